using System.Data;

namespace cyleTra.Data
{
    /// <summary>
    /// Consultas e comandos livres, usados pelo editor de consultas do IDE (Query).
    /// </summary>
    public partial class BaseDataAccess
    {
        public DataSet ExecuteDataSet(string sql, ConnectionState state)
        {
            if (_enableSqlParser)
                ParseSql(ref sql);
            DataSet ds = new DataSet();
            ds.Tables.Add(Fill(sql, state));
            return ds;
        }

        public int ExecuteNonQuery(string sql, ConnectionState state)
        {
            if (_enableSqlParser)
                ParseSql(ref sql);
            return Execute(sql, state, delegate(IDbCommand cmd) { return cmd.ExecuteNonQuery(); });
        }
    }
}
