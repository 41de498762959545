namespace com.zenvatix.swissqlapi.sql.statement
{
	/// <summary>
	/// Mapping of the user's object names and column types, handed in by the API's caller through
	/// SwisSQLAPI.objectContext. The statements pass it down to their clauses, which ask it for the
	/// name or type to print.
	/// </summary>
	public interface UserObjectContext
	{
		/// <summary>The name the target uses for the given object name.</summary>
		object getEquivalent(object name);

		/// <summary>
		/// The target type for a column's type, or null when none is mapped. Table and column may
		/// be null for a mapping that applies everywhere.
		/// </summary>
		object getMappedDatatype(string tableName, string columnName, string datatype);
	}
}
