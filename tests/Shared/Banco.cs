using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using cyleTra.BO.Base.Domain;
using Xunit;
using static cyleTra.BO.Base.Constants;

// The tests share the domain folder that Files points at.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyleTra.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the DomainData folder shipped beside the program, chosen the way
    /// the IDE's DefineDominio does it (Files.SetDomainDataDir writes the pointer file next to the program).
    /// Its databases on 127.0.0.1 are made with the servers' own command-line clients.
    /// </summary>
    public abstract class Banco : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "cyletra-" + Guid.NewGuid().ToString("N"));

        protected Banco()
        {
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DomainData")))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            Files.SetDomainDataDir(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// An empty database and login named nome (password cyletra); for Firebird the file nome.fdb in the
        /// temp folder, as SYSDBA. The domain's settings then point at it.
        /// </summary>
        protected static void Novo(vsDataBase banco, string nome)
        {
            DataBaseConfig.SetServerType(banco);
            DataBaseConfig.SetHost("127.0.0.1");
            DataBaseConfig.SetPooling(false);
            DataBaseConfig.SetDataBaseName(nome);
            DataBaseConfig.SetLogin(nome);
            DataBaseConfig.SetPassword("cyletra");
            switch (banco)
            {
                case vsDataBase.PostgreSQL:
                    Run("runuser", "-u postgres -- psql -q -v ON_ERROR_STOP=1", "SET client_min_messages = warning; DROP DATABASE IF EXISTS " + nome + " WITH (FORCE);"
                        + "DROP ROLE IF EXISTS " + nome + "; CREATE ROLE " + nome + " LOGIN PASSWORD 'cyletra'; CREATE DATABASE " + nome + " OWNER " + nome + ";");
                    break;
                case vsDataBase.MySQL:
                    Run("mysql", "-u root", "DROP DATABASE IF EXISTS " + nome + "; CREATE DATABASE " + nome + ";"
                        + "CREATE OR REPLACE USER '" + nome + "'@'%' IDENTIFIED BY 'cyletra'; GRANT ALL ON " + nome + ".* TO '" + nome + "'@'%';");
                    break;
                case vsDataBase.Firebird:
                    // The SYSDBA password that the Debian package wrote at install.
                    string senha = Regex.Match(File.ReadAllText("/etc/firebird/3.0/SYSDBA.password"), "ISC_PASSWORD=\"?([^\"\\n]*)").Groups[1].Value;
                    string fdb = Path.Combine(Path.GetTempPath(), nome + ".fdb");
                    DataBaseConfig.SetDataBaseName(fdb);
                    DataBaseConfig.SetLogin("SYSDBA");
                    DataBaseConfig.SetPassword(senha);
                    File.Delete(fdb);
                    Run("isql-fb", "-bail -q", "CREATE DATABASE '127.0.0.1:" + fdb + "' USER 'SYSDBA' PASSWORD '" + senha + "';");
                    break;
            }
        }

        /// <summary>Runs an SQL script on the configured database with the engine's own client; returns the rows it printed.</summary>
        protected static string Executa(string sql)
        {
            string login = DataBaseConfig.GetLogin(), senha = DataBaseConfig.GetPassword(), banco = DataBaseConfig.GetDataBaseName();
            switch (DataBaseConfig.GetServerType())
            {
                case vsDataBase.PostgreSQL:
                    return Run("psql", "-At -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U " + login + " -d " + banco, sql, "PGPASSWORD=" + senha);
                case vsDataBase.MySQL:
                    return Run("mysql", "-N -h 127.0.0.1 -u " + login + " -p" + senha + " " + banco, sql);
                default:
                    return Run("isql-fb", "-bail -q -user " + login + " -password " + senha + " 127.0.0.1:" + banco, sql);
            }
        }

        private static string Run(string programa, string argumentos, string entrada, string ambiente = null)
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
                return saida;
            }
        }
    }
}
