/*
 * Holds conversion settings as public static fields, so one value is shared by all code in the
 * application domain that reads it, and a change made anywhere stays in effect until it is set
 * again.
 */
namespace com.zenvatix.swissqlapi.config
{
	public class SwisSQLOptions
	{
		public static bool PLSQL = false;
		public static bool forStoredProcedureMigration = false;
		public static bool UDBSQL = false;
		public static bool fromSybase = false;
		public static bool fromSQLServer = false;
		public static bool addRowidColumnForAllDB2Tables = false;
		public static bool intToNumberConversionForPLSQL = false;
		public static bool caseWithEqualForDecode = false;
		public static bool convertTruncWithVariableToFloor = true;
		/// <summary>
		/// The only option held as text rather than a flag; its default is the string "112", and
		/// nothing here parses or checks it.
		/// </summary>
		public static System.String dateFormatForConvertFunction = "112";
		public static bool convertNextDayWithAllCase = true;
		public static bool isReturningClauseConversionNeeded = true;
		public static bool handleLOCK_HINTSforOracle = false;
		public static bool SOURCE_DB_IS_DB2 = false;
		public static bool SOURCE_DB_IS_ORACLE = false;
		public static bool TRUNCATE_ORACLE_SCHEMA_INFORMATION = false;
        public static bool sybaseNotNullConstraint = true;
        public static bool generateTriggerForIdentity = false;
        public static bool setPostgreSQLSelectColumnToLowerCase = false;
	}
}
