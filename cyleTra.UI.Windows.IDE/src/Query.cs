using System.Data;
using cyleTra.BO.Base.Domain;
using cyleTra.Data;

namespace cyleTra.UI.Windows.IDE
{
    /// <summary>
    /// Executa o código do editor no banco de dados configurado (DataBaseConfig). Cada chamada
    /// abre a conexão e a fecha ao terminar.
    /// </summary>
    public class Query
    {
        /// <summary>
        /// Com Traduzir, o SQL passa antes pelo SqlParser para o dialeto do servidor configurado.
        /// </summary>
        public DataSet ExecuteCommandDataSet(string Sql, bool Traduzir)
        {
            using (BaseDataAccess con = Conecta(Traduzir))
                return con.ExecuteDataSet(Sql, cyleTra.Data.ConnectionState.CloseOnExit);
        }

        public int ExecuteCommandNoQuery(string Sql)
        {
            using (BaseDataAccess con = Conecta(false))
                return con.ExecuteNonQuery(Sql, cyleTra.Data.ConnectionState.CloseOnExit);
        }

        private static BaseDataAccess Conecta(bool Traduzir)
        {
            return new BaseDataAccess(DataBaseConfig.GetConnectionString(), DataBaseUpdate.RetornaProviderConfigurado(), Traduzir);
        }
    }
}
