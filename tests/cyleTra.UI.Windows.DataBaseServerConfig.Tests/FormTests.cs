/*
 * Drives the database settings form end to end. Each test writes or keeps the settings file, opens
 * the form on an STA thread of its own through NaTela, and works its private controls through
 * Campo by reflection. Message boxes and other modal dialogs block the UI thread, so ComDialogos
 * polls for them with a timer on that thread, noting the boxes and closing or answering them.
 * NaThread brings any failure back to the test thread. The constructor's copy of the file lets a
 * test prove that nothing was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using cyleTra.BO.Base.Domain;
using cyleTra.Tests;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.UI.Windows.DataBaseServerConfig.Tests
{
    /// <summary>
    /// The program's jobs, each through its form under Xvfb, on a fresh copy of the domain folder
    /// shipped beside the program (chosen with Files.SetDomainDataDir, as the IDE does).
    /// </summary>
    public class FormTests : Banco
    {
        private readonly string arquivo;
        /// <summary>
        /// xUnit builds a new instance for each test, so this holds the file as it was before the
        /// current test.
        /// </summary>
        private readonly string original;

        public FormTests()
        {
            arquivo = Files.GetDataBaseConfigFile();
            original = File.ReadAllText( arquivo );
        }

        [Fact]
        public void Load_fills_the_form_from_the_saved_settings()
        {
            // The nine values follow Grava's key order; server type 7 and Firebird type 1 must
            // show as combo indexes 6 and 1, the same mapping the Save test writes back.
            Grava( "7", "127.0.0.1", "/dados/exemplo.fdb", "SYSDBA", "segredo", "LATIN1", "latin1", "True", "1" );

            NaTela( f =>
            {
                Assert.Equal( 6, Campo<ComboBox>( f, "cmbTipoServidor" ).SelectedIndex );
                Assert.Equal( 1, Campo<ComboBox>( f, "cmbTipoServidorFirebird" ).SelectedIndex );
                Assert.Equal( "127.0.0.1 /dados/exemplo.fdb SYSDBA segredo LATIN1 latin1",
                    string.Join( " ", new[] { "txtNomeServidor", "txtNomeBD", "txtNomeUsuario", "txtSenha", "txtEncoding", "txtCharSet" }.Select( n => Campo<TextBox>( f, n ).Text ) ) );
                Assert.True( Campo<CheckBox>( f, "chkPooling" ).Checked );
            } );
        }

        [Fact]
        public void Each_server_type_enables_the_fields_of_its_handler()
        {
            // Encoding, CharSet, login, database, Firebird type enabled (1/0); "..." shown (+/-).
            string[] esperado = { "00110-", "00110-", "10110-", "01110-", "00110-", "00000+", "00111-" };

            NaTela( f =>
            {
                for ( int i = 0; i < esperado.Length; i++ )
                {
                    // The name is typed again before each switch because index 5 must clear it, as
                    // checked below, while every other type must leave it as typed.
                    Campo<TextBox>( f, "txtNomeBD" ).Text = "banco";
                    Campo<ComboBox>( f, "cmbTipoServidor" ).SelectedIndex = i;
                    // Each character is one control's Enabled flag in the order listed, then + or
                    // - for whether the locate button shows; index 5, for example, gives 00000+.
                    string estado = string.Concat( new[] { "txtEncoding", "txtCharSet", "txtNomeUsuario", "txtNomeBD", "cmbTipoServidorFirebird" }
                        .Select( n => Campo<Control>( f, n ).Enabled ? "1" : "0" ) ) + ( Campo<Button>( f, "cmdLocalizarBD" ).Visible ? "+" : "-" );
                    Assert.Equal( esperado[i], estado );
                    Assert.Equal( i == 5 ? "" : "banco", Campo<TextBox>( f, "txtNomeBD" ).Text );
                }
            } );
        }

        [Fact]
        public void Locate_puts_the_chosen_sdf_file_into_the_server_name()
        {
            // An empty file is enough, since only its path has to reach the form.
            string sdf = Path.Combine( Path.GetTempPath(), "cyletra_t007.sdf" );
            File.WriteAllText( sdf, "" );

            NaTela( f =>
            {
                // Index 5 is the type that shows the locate button, according to the table in the
                // previous test.
                Campo<ComboBox>( f, "cmbTipoServidor" ).SelectedIndex = 5;
                // The file dialog is not a message box, so ComDialogos hands it once to this
                // answer instead of closing it.
                string[] caixas = ComDialogos( () => Campo<Button>( f, "cmdLocalizarBD" ).PerformClick(), d =>
                {
                    // Mono's file dialog: go to the file's folder, type its name and press Open.
                    Control pasta = d.Controls.Cast<Control>().Single( c => c.GetType().Name == "MWFFileView" );
                    // ChangeDirectory is found by reflection with non-public flags and the exact
                    // parameter types object and string; its first argument is passed as null.
                    pasta.GetType().GetMethod( "ChangeDirectory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof( object ), typeof( string ) }, null )
                        .Invoke( pasta, new object[] { null, Path.GetDirectoryName( sdf ) } );
                    // The name box is the plain ComboBox whose text is not the *.sdf filter;
                    // subclasses and the filter combo are skipped.
                    d.Controls.OfType<ComboBox>().Single( c => c.GetType() == typeof( ComboBox ) && !c.Text.Contains( "*.sdf" ) ).Text = Path.GetFileName( sdf );
                    Button abrir = d.Controls.OfType<Button>().Single( b => b.Text == "Open" );
                    // BeginInvoke queues the click so it runs after this timer tick returns rather
                    // than inside it.
                    d.BeginInvoke( new Action( abrir.PerformClick ) );
                } );
                Assert.Empty( caixas );
                // The full path ends up in the server box, not just the folder or the file name.
                Assert.Equal( sdf, Campo<TextBox>( f, "txtNomeServidor" ).Text );
            } );
        }

        [Fact]
        public void Save_with_an_empty_server_name_warns_and_saves_nothing()
        {
            NaTela( f =>
            {
                // Spaces alone must still count as empty; the database name is changed too, so any
                // save would make the file differ from original.
                Campo<TextBox>( f, "txtNomeServidor" ).Text = "  ";
                Campo<TextBox>( f, "txtNomeBD" ).Text = "outro";
                Assert.Equal( new[] { "Aviso: Preencha o nome do servidor!" }, ComDialogos( () => Campo<Button>( f, "cmdOK" ).PerformClick() ) );
            } );
            Assert.Equal( original, File.ReadAllText( arquivo ) );
        }

        [Fact]
        public void Save_writes_every_field_to_the_settings_file()
        {
            NaTela( f =>
            {
                // Index 6 and Firebird index 0 must be saved as 7 and 0, the first and last values
                // checked below.
                Campo<ComboBox>( f, "cmbTipoServidor" ).SelectedIndex = 6;
                Campo<ComboBox>( f, "cmbTipoServidorFirebird" ).SelectedIndex = 0;
                string[] nomes = { "txtNomeServidor", "txtNomeBD", "txtNomeUsuario", "txtSenha", "txtEncoding", "txtCharSet" };
                string[] valores = { "servidor", "banco", "usuario", "senha", "WIN1252", "utf8mb4" };
                for ( int i = 0; i < nomes.Length; i++ )
                    Campo<TextBox>( f, nomes[i] ).Text = valores[i];
                Campo<CheckBox>( f, "chkPooling" ).Checked = true;
                Assert.Equal( new[] { "Informação: Alterações salvas com sucesso!" }, ComDialogos( () => Campo<Button>( f, "cmdOK" ).PerformClick() ) );
            } );

            XmlDocument xml = new XmlDocument();
            xml.Load( arquivo );
            // Each key's value attribute is read from appSettings and joined in Grava's order, so
            // a mismatch shows which field moved.
            Assert.Equal( "7 servidor banco usuario senha WIN1252 utf8mb4 True 0",
                string.Join( " ", new[] { "DataBaseServerType", "DataBaseServerHost", "DataBaseName", "DataBaseLogin", "DataBasePassword", "PostgreSQLEncoding", "MySQLCharSet", "Pooling", "ServerType" }
                    .Select( k => ( (XmlElement)xml.SelectSingleNode( "/configuration/appSettings/add[@key='" + k + "']" ) ).GetAttribute( "value" ) ) ) );
        }

        [Theory]
        [InlineData( "PostgreSQL", "Informação: Conexão realizada com sucesso!" )]
        [InlineData( "MySQL", "Informação: Conexão realizada com sucesso!" )]
        [InlineData( "Firebird", "Informação: Conexão realizada com sucesso!" )]
        [InlineData( "SQLServer2000", "Erro: Não foi possível conectar ao servidor de banco de dados." )]
        public void Test_connection_reports_the_outcome_with_the_saved_settings( string servidor, string mensagem )
        {
            string senha = "cyletra";
            if ( servidor == "PostgreSQL" )
            {
                // Novo makes cyletra_t007 again on that engine before the settings point at it;
                // the file's type codes 3, 4, 7 and 1 go with the four cases.
                Novo( vsDataBase.PostgreSQL, "cyletra_t007" );
                Grava( "3", "127.0.0.1", "cyletra_t007", "cyletra_t007", senha, "UTF8", "", "False", "0" );
            }
            else if ( servidor == "MySQL" )
            {
                Novo( vsDataBase.MySQL, "cyletra_t007" );
                Grava( "4", "127.0.0.1", "cyletra_t007", "cyletra_t007", senha, "", "utf8", "False", "0" );
            }
            else if ( servidor == "Firebird" )
            {
                Novo( vsDataBase.Firebird, "cyletra_t007" );
                // Firebird takes its database name and password from the shared configuration
                // instead of fixed strings.
                Grava( "7", "127.0.0.1", DataBaseConfig.GetDataBaseName(), "SYSDBA", DataBaseConfig.GetPassword(), "", "", "False", "0" );
            }
            else
                Grava( "1", "127.0.0.1", "master", "sa", senha, "", "", "False", "0" );

            NaTela( f =>
            {
                string[] caixas = ComDialogos( () => Campo<Button>( f, "cmdTesteConexao" ).PerformClick() );
                // Exactly one box must appear; StartsWith lets any text follow the expected
                // message.
                Assert.Single( caixas );
                Assert.StartsWith( mensagem, caixas[0] );
            } );
        }

        [Fact]
        public void Fechar_ends_the_program()
        {
            // NaThread is used instead of NaTela because the form must own the loop of
            // Application.Run, so that closing it ends that loop.
            NaThread( () =>
            {
                frmDataBaseServerConfig f = new frmDataBaseServerConfig();
                bool limite = false;
                // This timer ticks on the loop of this thread, so the click happens only once
                // Application.Run is pumping messages.
                System.Windows.Forms.Timer clique = new System.Windows.Forms.Timer { Interval = 500 };
                clique.Tick += ( s, e ) =>
                {
                    // Stopped first so the click isn't repeated while the fallback is being set
                    // up.
                    clique.Stop();
                    Campo<Button>( f, "cmdCancelar" ).PerformClick();
                    // Should Fechar not end the loop, the test ends it after a while and fails.
                    clique.Interval = 10000;
                    clique.Tick += ( s2, e2 ) => { limite = true; Application.ExitThread(); };
                    clique.Start();
                };
                clique.Start();
                Application.Run( f );
                clique.Dispose();
                // Only the fallback sets limite, so false means the button ended the loop before
                // the ten seconds ran out.
                Assert.False( limite );
                // A disposed form shows it was closed, not merely hidden.
                Assert.True( f.IsDisposed );
            } );
        }

        /// <summary>Writes the settings file: type, host, database, login, password, encoding, charset, pooling, Firebird type.</summary>
        private void Grava( params string[] valores )
        {
            // This order gives each positional value its meaning; fewer than nine values throw
            // IndexOutOfRangeException, and extra ones are ignored.
            string[] chaves = { "DataBaseServerType", "DataBaseServerHost", "DataBaseName", "DataBaseLogin", "DataBasePassword", "PostgreSQLEncoding", "MySQLCharSet", "Pooling", "ServerType" };
            XmlDocument xml = new XmlDocument();
            xml.LoadXml( "<configuration><appSettings/></configuration>" );
            for ( int i = 0; i < chaves.Length; i++ )
            {
                XmlElement add = xml.CreateElement( "add" );
                add.SetAttribute( "key", chaves[i] );
                add.SetAttribute( "value", valores[i] );
                // FirstChild is the empty appSettings element loaded just above.
                xml.DocumentElement.FirstChild.AppendChild( add );
            }
            // The whole file is overwritten, so keys not listed here are lost.
            xml.Save( arquivo );
        }

        private static T Campo<T>( Form f, string nome )
        {
            // Reads a private instance field by name; an unknown name makes GetField return null
            // and the call throw, and a wrong T throws InvalidCastException.
            return (T)f.GetType().GetField( nome, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( f );
        }

        /// <summary>Opens the program's form, then runs the job on it, on a UI thread of its own.</summary>
        private static void NaTela( Action<frmDataBaseServerConfig> job )
        {
            NaThread( () =>
            {
                // The form is disposed on this same thread once the job returns or throws.
                using ( frmDataBaseServerConfig f = new frmDataBaseServerConfig() )
                {
                    // A message box from Load would mean the settings did not load.
                    Assert.Empty( ComDialogos( () => { f.Show(); Application.DoEvents(); } ) );
                    job( f );
                }
            } );
        }

        private static void NaThread( Action acao )
        {
            Exception erro = null;
            // An exception can't cross threads by itself, so it is caught here and kept for the
            // test thread.
            Thread t = new Thread( () => { try { acao(); } catch ( Exception ex ) { erro = ex; } } );
            // WinForms and its dialogs need a single-threaded apartment.
            t.SetApartmentState( ApartmentState.STA );
            t.Start();
            t.Join();
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so a failed
            // assertion reads as if thrown on the test thread.
            if ( erro != null )
                ExceptionDispatchInfo.Capture( erro ).Throw();
        }

        /// <summary>
        /// Runs the action; a message box it opens is noted as "caption: text" and closed, another
        /// dialog is handed once to responde, else closed. Returns the notes.
        /// </summary>
        private static string[] ComDialogos( Action acao, Action<Form> responde = null )
        {
            List<string> caixas = new List<string>();
            // Dialogs already handed to responde; if one is still open on a later tick, it is
            // closed instead of being answered again.
            List<Form> respondidos = new List<Form>();
            // A WinForms timer made on the UI thread also ticks inside a modal dialog's own
            // message loop, which is how it reaches a box that blocks acao.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += ( s, e ) =>
            {
                // ToList copies the open forms first, because closing one changes
                // Application.OpenForms during the loop.
                foreach ( Form d in Application.OpenForms.Cast<Form>().Where( d => d.Modal ).ToList() )
                {
                    // Only a message box has a msgbox_text field; its note is title then text,
                    // such as "Aviso: Preencha o nome do servidor!".
                    FieldInfo texto = d.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
                    if ( texto != null )
                        caixas.Add( d.Text + ": " + texto.GetValue( d ) );
                    // A message box is always closed; any other dialog is answered once when
                    // responde is given, and closed otherwise.
                    if ( texto == null && responde != null && !respondidos.Contains( d ) )
                    {
                        respondidos.Add( d );
                        responde( d );
                    }
                    else
                        d.Close();
                }
            };
            timer.Start();
            try
            {
                // acao runs synchronously; any modal dialog it opens is handled by the timer from
                // inside that dialog's loop.
                acao();
            }
            finally
            {
                // The timer is disposed even when acao throws, so no tick outlives the call.
                timer.Dispose();
            }
            return caixas.ToArray();
        }
    }
}
