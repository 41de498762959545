/*
 * Describes one data-dictionary entity by name, friendly name and description, and sorts such
 * entities by Name through an IComparer whose direction is fixed when it is constructed. The
 * comparer puts null entries before all others when ascending and after them when descending, then
 * compares names with string.CompareTo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace cyleTra.BO.Info
{
    [DataContract()]
    public class SystemDataDictionaryInfoEntity : IDisposable
    {
        private string _name;
        private string _description;
        private string _friendlyname;

        [Category("General"), Description("Nome da entidade.")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Category("General"), Description("Descrição da entidade.")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [Category("General"), Description("Nome amigável da entidade.")]
        public string FriendlyName
        {
            get { return _friendlyname; }
            set { _friendlyname = value; }
        }

        /// <summary>
        /// Leaves all three strings null; the one-argument form sets only the name.
        /// </summary>
        public SystemDataDictionaryInfoEntity() { }

        public SystemDataDictionaryInfoEntity(string Name)
        {
            _name = Name;
        }

        public SystemDataDictionaryInfoEntity(string Name, string FriendlyName, string Description)
        {
            _name = Name;
            _friendlyname = FriendlyName;
            _description = Description;
        }

        /// <summary>
        /// Holds no resources, so disposing does nothing; it only lets the entity sit in a using
        /// block.
        /// </summary>
        public void Dispose()
        {
            ;
        }

    }

    [Serializable()]
    public class SystemDataDictionaryInfoEntityComparer : IComparer
    {
        /// <summary>
        /// Stays Ascending, value 0, when the parameterless constructor is used.
        /// </summary>
        private InfoConstants.SortDirection m_direction;

        public SystemDataDictionaryInfoEntityComparer() { }
        public SystemDataDictionaryInfoEntityComparer(InfoConstants.SortDirection direction)
        {
            m_direction = direction;
        }

        int IComparer.Compare(object x, object y)
        {
            // These casts throw InvalidCastException for any argument that is neither null nor a
            // SystemDataDictionaryInfoEntity.
            SystemDataDictionaryInfoEntity xValue = (SystemDataDictionaryInfoEntity)x;
            SystemDataDictionaryInfoEntity yValue = (SystemDataDictionaryInfoEntity)y;
            if (xValue == null && yValue == null)
                return 0;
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
            // Descending swaps the operands: names "A" and "B" give "B".CompareTo("A"), which is
            // positive, so "B" comes first; a null Name on the operand that CompareTo is called on
            // throws NullReferenceException.
            if (m_direction != InfoConstants.SortDirection.Ascending)
                return yValue.Name.CompareTo(xValue.Name);
            else
                return xValue.Name.CompareTo(yValue.Name);
        }
    }
}
