/*
 * Describes a named reference from a parent entity's column to a child entity's column, with a
 * free-form cardinality string, and supplies a comparer that orders references by Name. The
 * comparer works like the entity comparer: its direction is chosen once at construction, nulls go
 * first when ascending and last when descending, and non-null entries are ordered by
 * string.CompareTo on Name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace cyleTra.BO.Info
{
    [DataContract()]
    public class SystemDataDictionaryInfoReferences
    {
        private string _name;
        private string _description;
        private string _parentname;
        private string _parentfield;
        private string _childname;
        private string _childfield;
        /// <summary>
        /// Kept as a plain string; nothing here limits cardinality to a set of allowed values.
        /// </summary>
        private string _cardinality;

        [Category("General"), Description("Nome da referência.")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Category("General"), Description("Descrição da referência.")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [Category("General"), Description("Nome da entidade pai.")]
        public string ParentName
        {
            get { return _parentname; }
            set { _parentname = value; }
        }

        [Category("General"), Description("Nome da coluna da entidade pai.")]
        public string ParentField
        {
            get { return _parentfield; }
            set { _parentfield = value; }
        }

        [Category("General"), Description("Nome da entidade filha.")]
        public string ChildName
        {
            get { return _childname; }
            set { _childname = value; }
        }

        [Category("General"), Description("Nome da coluna da entidade filha.")]
        public string ChildField
        {
            get { return _childfield; }
            set { _childfield = value; }
        }

        [Category("General"), Description("Define a cardinalidade da coluna.")]
        public string Cardinality
        {
            get { return _cardinality; }
            set { _cardinality = value; }
        }

        public SystemDataDictionaryInfoReferences() { }
        /// <summary>
        /// Sets only the name; parent, child, cardinality and description stay null.
        /// </summary>
        public SystemDataDictionaryInfoReferences(string Name)
        {
            _name = Name;
        }

        /// <summary>
        /// Arguments are assigned by position, and all seven are strings, so passing ParentField
        /// and ChildName in swapped order still compiles.
        /// </summary>
        public SystemDataDictionaryInfoReferences(string Name, string Description, string ParentName, string ParentField, string ChildName, string ChildField, string Cardinality)
        {
            _name = Name;
            _description = Description;
            _parentname = ParentName;
            _parentfield = ParentField;
            _childname = ChildName;
            _childfield = ChildField;
            _cardinality = Cardinality;
        }
    }

    [Serializable()]
    public class SystemDataDictionaryInfoReferencesComparer : IComparer
    {
        /// <summary>
        /// Ascending, value 0, unless a direction is passed to the constructor.
        /// </summary>
        private InfoConstants.SortDirection m_direction;

        public SystemDataDictionaryInfoReferencesComparer() { }
        public SystemDataDictionaryInfoReferencesComparer(InfoConstants.SortDirection direction)
        {
            m_direction = direction;
        }

        int IComparer.Compare(object x, object y)
        {
            // Any non-null argument of another type makes these casts throw InvalidCastException.
            SystemDataDictionaryInfoReferences xValue = (SystemDataDictionaryInfoReferences)x;
            SystemDataDictionaryInfoReferences yValue = (SystemDataDictionaryInfoReferences)y;
            if (xValue == null && yValue == null)
                return 0;
            // Ascending returns -1 here, so a null x sorts before a non-null y; descending returns
            // 1 and moves it after.
            if (xValue == null && yValue != null)
            {
                if (m_direction != InfoConstants.SortDirection.Ascending)
                    return 1;
                else
                    return -1;
            }
            if (xValue != null && yValue == null)
            {
                if (m_direction != InfoConstants.SortDirection.Ascending)
                    return -1;
                else
                    return 1;
            }
            // Ascending example: "Child" against "Parent" gives "Child".CompareTo("Parent"), which
            // is negative, so "Child" sorts first. A null Name on the operand that CompareTo is
            // called on throws NullReferenceException, while a null Name passed as the argument
            // makes CompareTo return 1.
            if (m_direction != InfoConstants.SortDirection.Ascending)
                return yValue.Name.CompareTo(xValue.Name);
            else
                return xValue.Name.CompareTo(yValue.Name);
        }
    }
}
