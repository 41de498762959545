/*
 * Two-value flag passed with data-access calls; the schema update passes KeepOpen for every call.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using FirebirdSql.Data.FirebirdClient;
using Npgsql;

namespace cyleTra.Data
{
	public enum ConnectionState
	{
		KeepOpen,
		CloseOnExit
	}

}
