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
			Firebird,
			// Nomes de outra versão que o 003 e o 006 ainda comparam; GetServerType nunca os devolve.
			DB2,
			SqlServerConexaoTerceiroModuloFiscalWeb,
			Access
		};
	}
}
