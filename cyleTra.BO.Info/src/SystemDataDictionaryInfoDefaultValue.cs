/*
 * Holds one default value, keyed by entity name and column name, as three plain string properties
 * with no validation; every field stays null until assigned.
 */
using System.Runtime.Serialization;

namespace cyleTra.BO.Info
{
    [DataContract()]
    public class SystemDataDictionaryInfoDefaultValue
    {
        /// <summary>
        /// Nothing here checks that these names match a known entity or column.
        /// </summary>
        private string _entity;
        private string _column;
        private string _value;

        public string EntityName
        {
            get { return _entity; }
            set { _entity = value; }
        }

        public string Column
        {
            get { return _column; }
            set { _column = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public SystemDataDictionaryInfoDefaultValue() { }
    }
}
