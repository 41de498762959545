using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Base.Sql;
using Xunit;
using static cyleTra.BO.Base.Constants;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyleTra.Data.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the shipped DomainData folder (Files.SetDomainDataDir, as
    /// the IDE's DefineDominio), and an empty database cyletra_t006 on 127.0.0.1 that the servers'
    /// own command-line clients create; the domain's settings file then points at it.
    /// </summary>
    public abstract class Banco : IDisposable
    {
        protected readonly string Dir;
        private static readonly string Fdb = Path.Combine(Path.GetTempPath(), "cyletra_t006.fdb");

        protected Banco()
        {
            Dir = Path.Combine(Path.GetTempPath(), "cyletra-t006-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DomainData")))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            Files.SetDomainDataDir(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        protected static void Novo(vsDataBase banco)
        {
            DataBaseConfig.SetServerType(banco);
            DataBaseConfig.SetHost("127.0.0.1");
            DataBaseConfig.SetPooling(false);
            DataBaseConfig.SetDataBaseName("cyletra_t006");
            DataBaseConfig.SetLogin("cyletra_t006");
            DataBaseConfig.SetPassword("cyletra");
            switch (banco)
            {
                case vsDataBase.PostgreSQL:
                    Npgsql.NpgsqlConnection.ClearAllPools(); // the connection string always pools
                    Run("runuser", "-u postgres -- psql -q -v ON_ERROR_STOP=1", "SET client_min_messages = warning; DROP DATABASE IF EXISTS cyletra_t006 WITH (FORCE);"
                        + "DROP ROLE IF EXISTS cyletra_t006; CREATE ROLE cyletra_t006 LOGIN PASSWORD 'cyletra'; CREATE DATABASE cyletra_t006 OWNER cyletra_t006;");
                    break;
                case vsDataBase.MySQL:
                    Run("mysql", "-u root", "DROP DATABASE IF EXISTS cyletra_t006; CREATE DATABASE cyletra_t006;"
                        + "CREATE OR REPLACE USER 'cyletra_t006'@'%' IDENTIFIED BY 'cyletra'; GRANT ALL ON cyletra_t006.* TO 'cyletra_t006'@'%';");
                    break;
                case vsDataBase.Firebird:
                    string senha = Regex.Match(File.ReadAllText("/etc/firebird/3.0/SYSDBA.password"), "ISC_PASSWORD=\"?([^\"\\n]*)").Groups[1].Value;
                    DataBaseConfig.SetDataBaseName(Fdb);
                    DataBaseConfig.SetLogin("SYSDBA");
                    DataBaseConfig.SetPassword(senha);
                    File.Delete(Fdb);
                    Run("isql-fb", "-q", "CREATE DATABASE '127.0.0.1:" + Fdb + "' USER 'SYSDBA' PASSWORD '" + senha + "';");
                    break;
            }
        }

        /// <summary>Runs an SQL script on the configured database with the engine's own client.</summary>
        protected static void Executa(string sql)
        {
            switch (DataBaseConfig.GetServerType())
            {
                case vsDataBase.PostgreSQL:
                    Run("psql", "-q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U cyletra_t006 -d cyletra_t006", sql, "PGPASSWORD=cyletra");
                    break;
                case vsDataBase.MySQL:
                    Run("mysql", "-h 127.0.0.1 -u cyletra_t006 -pcyletra cyletra_t006", sql);
                    break;
                default:
                    Run("isql-fb", "-bail -q -user SYSDBA -password " + DataBaseConfig.GetPassword() + " 127.0.0.1:" + Fdb, sql);
                    break;
            }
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

        private static void Run(string programa, string argumentos, string entrada, string ambiente = null)
        {
            ProcessStartInfo psi = new ProcessStartInfo(programa, argumentos)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            if (ambiente != null)
                psi.EnvironmentVariables[ambiente.Split('=')[0]] = ambiente.Split('=')[1];
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(entrada);
                p.StandardInput.Close();
                var erro = p.StandardError.ReadToEndAsync();
                string saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0 && erro.Result == "", programa + " " + p.ExitCode + ": " + erro.Result + saida + "\n--- entrada:\n" + entrada);
            }
        }
    }
}
