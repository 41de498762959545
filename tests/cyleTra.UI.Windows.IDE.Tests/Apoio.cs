using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using cyleTra.BO.Base.Domain;
using Xunit;
using static cyleTra.BO.Base.Constants;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyleTra.UI.Windows.IDE.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the domain folder shipped beside the program (chosen with
    /// General.DefineDominio, as the IDE's menu does) and runs its screens on an STA thread of its own.
    /// </summary>
    public abstract class Apoio : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "cyletra-t003-" + Guid.NewGuid().ToString("N"));
        private static readonly string Fdb = Path.Combine(Path.GetTempPath(), "cyletra_t003.fdb");

        protected Apoio()
        {
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DomainData")))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            Assert.True(General.DefineDominio(Dir + Path.DirectorySeparatorChar));
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>An empty database cyletra_t003 on 127.0.0.1, made with the engine's own client; the domain's settings point at it.</summary>
        protected static void Banco(vsDataBase banco)
        {
            DataBaseConfig.SetServerType(banco);
            DataBaseConfig.SetHost("127.0.0.1");
            DataBaseConfig.SetDataBaseName("cyletra_t003");
            DataBaseConfig.SetLogin("cyletra_t003");
            DataBaseConfig.SetPassword("cyletra");
            // The database is dropped and made again: the pooled connections to the old one go.
            Npgsql.NpgsqlConnection.ClearAllPools();
            if (banco == vsDataBase.PostgreSQL)
                Roda("runuser", "-u postgres -- psql -q -v ON_ERROR_STOP=1", "SET client_min_messages = warning; DROP DATABASE IF EXISTS cyletra_t003 WITH (FORCE);"
                    + "DROP ROLE IF EXISTS cyletra_t003; CREATE ROLE cyletra_t003 LOGIN PASSWORD 'cyletra'; CREATE DATABASE cyletra_t003 OWNER cyletra_t003;");
            else if (banco == vsDataBase.MySQL)
                Roda("mysql", "-u root", "DROP DATABASE IF EXISTS cyletra_t003; CREATE DATABASE cyletra_t003;"
                    + "CREATE OR REPLACE USER 'cyletra_t003'@'%' IDENTIFIED BY 'cyletra'; GRANT ALL ON cyletra_t003.* TO 'cyletra_t003'@'%';");
            else
            {
                string senha = Regex.Match(File.ReadAllText("/etc/firebird/3.0/SYSDBA.password"), "ISC_PASSWORD=\"?([^\"\\n]*)").Groups[1].Value;
                DataBaseConfig.SetDataBaseName(Fdb);
                DataBaseConfig.SetLogin("SYSDBA");
                DataBaseConfig.SetPassword(senha);
                File.Delete(Fdb);
                Roda("isql-fb", "-q", "CREATE DATABASE '127.0.0.1:" + Fdb + "' USER 'SYSDBA' PASSWORD '" + senha + "';");
            }
        }

        private static void Roda(string programa, string argumentos, string entrada)
        {
            ProcessStartInfo psi = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(entrada);
                p.StandardInput.Close();
                string erro = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0 && erro == "", programa + ": " + erro);
            }
        }

        /// <summary>Runs the job with the IDE's main window open, on a UI thread of its own.</summary>
        protected static void NaTela(Action<frmMain> job)
        {
            // Mono's file dialogs fall back to the desktop folder, and report it when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Exception erro = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    using (frmMain main = new frmMain())
                    {
                        main.Show();
                        Application.DoEvents();
                        job(main);
                    }
                }
                catch (Exception ex) { erro = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        /// <summary>Lets the window's messages and timers run until the condition holds.</summary>
        protected static void Espera(Func<bool> condicao)
        {
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!condicao() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicao(), "tempo esgotado");
        }

        /// <summary>Runs the action; each modal window it opens is handed to responde (by default closed). Returns the message boxes' texts.</summary>
        protected static string[] ComDialogos(Action acao, Action<Form> responde = null)
        {
            List<string> caixas = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible).ToList())
                {
                    FieldInfo texto = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (texto != null)
                        caixas.Add((string)texto.GetValue(d));
                    if (responde != null && texto == null)
                        responde(d);
                    else
                        d.Close();
                }
            };
            timer.Start();
            try { acao(); }
            finally { timer.Dispose(); }
            return caixas.ToArray();
        }

        protected static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        protected static IEnumerable<Control> Todos(Control pai)
        {
            return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }

        protected static T Controle<T>(Control pai, string nome) where T : Control
        {
            return (T)pai.Controls.Find(nome, true).First();
        }
    }
}
