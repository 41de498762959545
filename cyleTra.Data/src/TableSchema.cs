using System;
using cyleTra.BO.Info;

namespace cyleTra.Data
{
    /// <summary>
    /// This class represents a database table's schema.
    /// The table can be a user table created by a developer in the current database, a system table created by the 
    /// database engine or a temporary table.
    /// </summary>
    public class TableSchema : IComparable<TableSchema>
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and CompareTo allows for that.
        /// </summary>
        private string name;
        private string description;

        /// <summary>
        /// Gets or sets the name of this table schema.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets the current table schema description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Initializes a new instance of the TableSchema class. 
        /// </summary>
        public TableSchema() { }

        /// <summary>
        /// Initializes a new instance of the TableSchema class using the specified table schema name.
        /// </summary>
        /// <param name="name">The table name.</param>
        public TableSchema(string name) { this.name = name; }

        /// <summary>
        /// Initializes a new instance of the TableSchema class using the specified table schema information.
        /// This constructor create a strongly-typed copy from an existing table schema information <see cref="SystemDataDictionaryInfoEntity"/>.
        /// </summary>
        /// <param name="table">The table schema information from which the new TableSchema is created.</param>
        public TableSchema(SystemDataDictionaryInfoEntity table)
        {
            // Only name and description are copied from the entry, and table must not be null.
            this.name = table.Name;
            this.description = table.Description;
        }

        #region IComparable<TableSchema> Members

        /// <summary>
        /// Compares the current instance with another TableSchema instance.
        /// </summary>
        /// <param name="other">A TableSchema instance to compare with this instance.</param>
        /// <returns>A signed number indicating the relative values of the two TableSchema objects based on the alphabetic order of their names.</returns>
        /// <remarks>Table names are case insensitive.</remarks>
        public int CompareTo(TableSchema other)
        {
            // Order follows the current thread culture, so the same list can sort differently
            // under another culture. A null name sorts before any non-null name, and two null
            // names compare equal. other must not be null.
            return string.Compare(this.name, other.name, StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion
    }
}
