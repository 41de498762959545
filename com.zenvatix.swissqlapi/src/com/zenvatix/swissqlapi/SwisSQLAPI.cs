using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi
{
	/// <summary>
	/// The translator's entry: new SwisSQLAPI(sql).convert(target) parses one SQL statement and
	/// returns it in the target's dialect. Target codes: 1 Oracle, 2 SQL Server, 3 DB2,
	/// 4 PostgreSQL, 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI SQL, 10 TimesTen. The static members are
	/// the settings and metadata the conversions read; the metadata tables start empty.
	/// </summary>
	public class SwisSQLAPI
	{
		/// <summary>Type of each variable (name to type string).</summary>
		public static Hashtable variableDatatypeMapping = new Hashtable();

		/// <summary>Column types of the source tables: table name to (column name to type).</summary>
		public static Hashtable dataTypesFromMetaDataHT = new Hashtable();

		/// <summary>Column names of the source tables: table name to list of column names.</summary>
		public static Hashtable tableColumnListMetadata = new Hashtable();

		/// <summary>Primary key columns: table name to list of column names.</summary>
		public static Hashtable primaryKeyMetaData = new Hashtable();

		/// <summary>Column types of the target tables.</summary>
		public static Hashtable targetDataTypesMetaDataHash = new Hashtable();

		/// <summary>Owner or schema to print for the objects of each target, indexed by target code.</summary>
		public static string[] objectsOwnerName = new string[11];

		/// <summary>The user's name and type mappings, handed in by the caller; none by default.</summary>
		public static UserObjectContext objectContext;

		/// <summary>Return and parameter types of built-in functions; none by default.</summary>
		public static BuiltInFunctionDetails builtInFunctionDetails;

		/// <summary>Keep old-style (theta) outer joins for SQL Server and Sybase instead of writing JOINs.</summary>
		public static bool MSSQLSERVER_THETA = false;

		/// <summary>Quote Oracle identifiers that are keywords or hold special characters.</summary>
		public static bool quotedOracleIdentifier = false;

		/// <summary>Shorten table names longer than Oracle or DB2 allow.</summary>
		public static bool truncateTableNameForOracle = false;

		public static bool truncateTableNameForDB2 = false;

		/// <summary>Counters that make shortened table, index and constraint names unique.</summary>
		public static int truncateTableCount = 0;

		public static int truncateIndexCount = 0;

		public static int truncateConstraintCount = 0;

		/// <summary>Write a CASE expression as DECODE for Oracle.</summary>
		public static bool convertCaseToDecode = false;

		private string sql;

		public SwisSQLAPI(string sql)
		{
			this.sql = sql;
		}

		/// <summary>
		/// Parses the SQL and converts it for the target code. An empty or comment-only text gives
		/// "". ParseException and ConvertException reach the caller; an unknown target code throws
		/// ConvertException.
		/// </summary>
		public virtual string convert(int target)
		{
			SelectQueryStatement.beautyTabCount = 0;
			SwisSQLStatement statement = new ALLSQL(new System.IO.StringReader(sql == null ? "" : sql)).CompilationUnit();
			if (statement == null)
				return "";
			if (objectContext != null)
				statement.ObjectContext = objectContext;
			switch (target)
			{
				case ISQLTranslator.ORACLE:
					return statement.toOracleString();
				case ISQLTranslator.MSSQLSERVER:
					return statement.toMSSQLServerString();
				case ISQLTranslator.DB2:
					return statement.toDB2String();
				case ISQLTranslator.POSTGRESQL:
					return statement.toPostgreSQLString();
				case 5:
					return statement.toMySQLString();
				case ISQLTranslator.INFORMIX:
					return statement.toInformixString();
				case ISQLTranslator.SYBASE:
					return statement.toSybaseString();
				case ISQLTranslator.ANSI:
					return statement.toANSIString();
				case ISQLTranslator.TIMESTEN:
					return statement.toTimesTenString();
				default:
					throw new ConvertException("Unknown target database code " + target);
			}
		}
	}
}
