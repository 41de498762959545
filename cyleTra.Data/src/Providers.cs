/*
 * Provider kinds; RetornaProviderConfigurado maps configured server types onto five of them.
 */
using System.Data.OleDb;
using System.Data.SqlClient;

namespace cyleTra.Data
{
	public enum Providers
	{
		SqlServer,
		OleDb,
		Oracle,
		ODBC,
		MySql,
		PostgreSql,
        Firebird,
        Ansi
	}
}
