namespace com.zenvatix.swissqlapi.sql.statement.create
{
	/// <summary>
	/// The kind part of a column or table constraint (PRIMARY KEY/UNIQUE, FOREIGN KEY, CHECK,
	/// DEFAULT). Each toXxxString rewrites it in place for that database; ToString prints it.
	/// </summary>
	public interface ConstraintType
	{
		UserObjectContext ObjectContext { set; }

		void toOracleString();

		void toMSSQLServerString();

		void toSybaseString();

		void toDB2String();

		void toPostgreSQLString();

		void toMySQLString();

		void toANSIString();

		void toInformixString();

		void toTimesTenString();

		ConstraintType copyObjectValues();
	}
}
