namespace cyleTra.BO.Base
{
	public class Constants
	{
		public enum SortDirection
		{
			Ascending,
			Descending
		};

		/// <summary>
		/// Numeric values follow declaration order, from Nothing = 0 to Firebird = 7. Reordering
		/// the members changes any stored values.
		/// </summary>
		public enum vsDataBase
		{
			Nothing,
			SQLServer2000,
			Oracle,
			PostgreSQL,
			MySQL,
			SQLServer2005,
			SQLServerEverywhere,
			Firebird
		};
	}
}
