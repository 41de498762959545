namespace com.zenvatix.swissqlapi.converter
{
	/// <summary>
	/// The target database codes that SwisSQLAPI.convert takes and the clause classes compare
	/// against.
	/// </summary>
	public sealed class ISQLTranslator
	{
		public const int ORACLE = 1;
		public const int MSSQLSERVER = 2;
		public const int DB2 = 3;
		public const int POSTGRESQL = 4;
		public const int INFORMIX = 6;
		public const int SYBASE = 7;
		public const int ANSI = 8;
		public const int TIMESTEN = 10;

		private ISQLTranslator()
		{
		}
	}
}
