namespace com.zenvatix.swissqlapi.sql.statement
{
	/// <summary>
	/// A parsed SQL statement. Each toXxxString converts it to the named database's dialect and
	/// returns the text; SwisSQLAPI.convert picks the method by the target code.
	/// </summary>
	public interface SwisSQLStatement
	{
		UserObjectContext ObjectContext { get; set; }

		CommentClass CommentClass { get; set; }

		string toOracleString();

		string toMSSQLServerString();

		string toSybaseString();

		string toDB2String();

		string toPostgreSQLString();

		string toMySQLString();

		string toANSIString();

		string toInformixString();

		string toTimesTenString();

		string removeIndent(string formattedSqlString);
	}
}
