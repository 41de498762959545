using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.UI.Windows.IDE.Tests
{
    /// <summary>
    /// The shared helpers, with the domain copy chosen again with General.DefineDominio, as the IDE's menu
    /// does; each test runs its screens on an STA thread of its own.
    /// </summary>
    public abstract class Apoio : cyleTra.Tests.Banco
    {
        protected Apoio()
        {
            Assert.True(General.DefineDominio(Dir + Path.DirectorySeparatorChar));
        }

        /// <summary>An empty database cyletra_t003 on 127.0.0.1; the domain's settings point at it.</summary>
        protected static void Banco(vsDataBase banco)
        {
            // The database is dropped and made again: the pooled connections to the old one go.
            Npgsql.NpgsqlConnection.ClearAllPools();
            Novo(banco, "cyletra_t003");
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
