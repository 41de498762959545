using cyleTra.BO.Base.Domain;
using cyleTra.BO.Base.Sql;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.Data.Tests
{
    /// <summary>The shared helpers, with this project's empty database cyletra_t006 on 127.0.0.1.</summary>
    public abstract class Banco : cyleTra.Tests.Banco
    {
        protected static void Novo(vsDataBase banco)
        {
            Npgsql.NpgsqlConnection.ClearAllPools(); // the connection string always pools
            Novo(banco, "cyletra_t006");
        }

        /// <summary>The tables and references of the dictionary as 004's CREATE script writes them for the configured engine.</summary>
        protected static string CreateScript()
        {
            SqlScript script = new SqlScript(DataBaseConfig.GetServerType());
            script.BeginCreate();
            script.CreateTable("");
            foreach (cyleTra.BO.Info.SystemDataDictionaryInfoEntity e in new SystemDataDictionaryEntity().GetEntityList())
                script.CreateReferences(e.Name);
            script.EndCreate();
            return System.Text.Encoding.UTF8.GetString(script.GetStream().ToArray());
        }
    }
}
