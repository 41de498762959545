namespace com.zenvatix.swissqlapi.sql.statement.create
{
	/// <summary>
	/// A column or cast type (BinClass, CharacterClass, DateClass, GeometryClass, NumericClass,
	/// QuotedIdentifierDatatype). Each toXxxString rewrites the type in place for that database;
	/// ToString prints it.
	/// </summary>
	public interface Datatype
	{
		string DatatypeName { get; set; }

		string OpenBrace { get; set; }

		string ClosedBrace { get; set; }

		string Size { get; set; }

		void toOracleString();

		void toMSSQLServerString();

		void toSybaseString();

		void toDB2String();

		void toPostgreSQLString();

		void toMySQLString();

		void toANSIString();

		void toInformixString();

		void toTimesTenString();

		Datatype copyObjectValues();
	}
}
