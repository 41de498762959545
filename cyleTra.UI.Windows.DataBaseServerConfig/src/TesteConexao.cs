using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Windows.Forms;
using cyleTra.BO.Base;
using cyleTra.BO.Base.Domain;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;
using Npgsql;

namespace cyleTra.UI.Windows.DataBaseServerConfig
{
    /// <summary>
    /// Testa a conexão com o servidor de banco de dados salvo na configuração.
    /// </summary>
    public class TesteConexao
    {
        /// <summary>
        /// Abre e fecha uma conexão com o tipo de servidor e a string de conexão salvos,
        /// e informa ao usuário se ela foi realizada (ou o erro, quando não).
        /// </summary>
        public void Testar()
        {
            try
            {
                using ( IDbConnection conexao = CriaConexao( DataBaseConfig.GetServerType(), DataBaseConfig.GetConnectionString() ) )
                {
                    conexao.Open();
                }

                MessageBox.Show( "Conexão realizada com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Não foi possível conectar ao servidor de banco de dados. Detalhes do erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Cria a conexão do provedor do tipo de servidor.
        /// </summary>
        private static IDbConnection CriaConexao( Constants.vsDataBase tipoServidor, string connectionString )
        {
            switch ( tipoServidor )
            {
                case Constants.vsDataBase.SQLServer2000:
                case Constants.vsDataBase.SQLServer2005:
                    return new SqlConnection( connectionString );
                case Constants.vsDataBase.Oracle:
                    return new OracleConnection( connectionString );
                case Constants.vsDataBase.PostgreSQL:
                    return new NpgsqlConnection( connectionString );
                case Constants.vsDataBase.MySQL:
                    return new MySqlConnection( connectionString );
                case Constants.vsDataBase.Firebird:
                    return new FbConnection( connectionString );
                default:
                    throw new NotSupportedException( "Não há provedor de acesso para o tipo de servidor " + tipoServidor + "." );
            }
        }
    }
}
