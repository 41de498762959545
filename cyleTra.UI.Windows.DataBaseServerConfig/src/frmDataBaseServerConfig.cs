/*
 * Lets the user view, test and save the database connection settings kept by DataBaseConfig. On
 * load, the stored server type is mapped to an index in the server type combo, and the remaining
 * fields are filled from DataBaseConfig. Saving maps the index back and writes every text field
 * and the pooling check box. Changing the combo selection enables or disables fields for the
 * chosen server. Both mappings depend on the item order set in the designer, from 0 (SQL Server
 * 2000) to 6 (Firebird).
 */
using System;
using System.Windows.Forms;
using cyleTra.UI.Base.Windows.Common;
using cyleTra.BO.Base;
using cyleTra.BO.Base.Domain;


namespace cyleTra.UI.Windows.DataBaseServerConfig
{
    /// <summary>
    /// Form responsável pela configuração do servidor de banco de dados.
    /// </summary>
    public partial class frmDataBaseServerConfig : System.Windows.Forms.Form
    {

        public frmDataBaseServerConfig()
        {
            // Builds the controls and hooks up the Load, Activated, button and combo handlers, so
            // the settings are read only once the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// Faz a atualizão do cursor do mouse para o formato de tela pronta.
        /// </summary>
        private void frmDataBaseServerConfig_Activated( object sender, EventArgs e )
        {
            // Activated fires each time the form regains focus, including when a message box or
            // the file dialog closes, so TempoPronto runs again then.
            Tela.TempoPronto();
        }

        /// <summary>
        /// Evento que faz a mudança do formato dos campos de acordo com o valor
        /// da combo de tipo de servidor de banco de dados.
        /// </summary>
        private void cmbTipoServidor_SelectedIndexChanged( object sender, EventArgs e )
        {
            // The branches compare the displayed item text, so these strings must match the combo
            // items exactly. SQL Server 2000, Oracle and SQL Server 2005 fall to the final else.
            // Every branch sets the same eleven controls, so the result depends only on the
            // current choice, not on the previous one.
            if ( cmbTipoServidor.Text == "PostgreSQL" )
            {
                lblEncoding.Enabled = true;
                txtEncoding.Enabled = true;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = true;
                txtNomeUsuario.Enabled = true;
                lblNomeBancoDados.Enabled = true;
                txtNomeBD.Enabled = true;
                cmdLocalizarBD.Visible = false;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
            else if ( cmbTipoServidor.Text == "MySQL" )
            {
                lblEncoding.Enabled = false;
                txtEncoding.Enabled = false;
                lblCharSet.Enabled = true;
                txtCharSet.Enabled = true;
                lblNomeUsuario.Enabled = true;
                txtNomeUsuario.Enabled = true;
                lblNomeBancoDados.Enabled = true;
                txtNomeBD.Enabled = true;
                cmdLocalizarBD.Visible = false;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
            else if ( cmbTipoServidor.Text == "SQL Server Everywhere" )
            {
                lblEncoding.Enabled = false;
                txtEncoding.Enabled = false;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = false;
                txtNomeUsuario.Enabled = false;
                // Once cleared and disabled, the user and database names are saved empty for this
                // type. During load, the stored values are written back afterwards, so they still
                // appear (disabled).
                txtNomeUsuario.Text = "";
                lblNomeBancoDados.Enabled = false;
                txtNomeBD.Enabled = false;
                txtNomeBD.Text = "";
                // The browse button is shown only for this type, and the file it picks goes into
                // the server name box.
                cmdLocalizarBD.Visible = true;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
            else if ( cmbTipoServidor.Text == "Firebird" )
            {
                lblEncoding.Enabled = false;
                txtEncoding.Enabled = false;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = true;
                txtNomeUsuario.Enabled = true;
                lblNomeBancoDados.Enabled = true;
                txtNomeBD.Enabled = true;
                cmdLocalizarBD.Visible = false;
                // The Firebird sub-type combo is enabled only in this branch.
                cmbTipoServidorFirebird.Enabled = true;
                lblTipoServidorFirebird.Enabled = true;
            }
            else
            {
                // This branch handles SQL Server 2000, Oracle, SQL Server 2005 and any unmatched
                // text. The server name, password and pooling controls are never changed by this
                // handler.
                lblEncoding.Enabled = false;
                txtEncoding.Enabled = false;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = true;
                txtNomeUsuario.Enabled = true;
                lblNomeBancoDados.Enabled = true;
                txtNomeBD.Enabled = true;
                cmdLocalizarBD.Visible = false;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
        }

        /// <summary>
        /// Carrega as configurações para os campos quando o form é carregado.
        /// </summary>
        private void frmDataBaseServerConfig_Load( object sender, EventArgs e )
        {
            CarregaConfiguracoes();
        }

        /// <summary>
        /// Carrega os campos com as configurações definidas.
        /// </summary>
        private void CarregaConfiguracoes()
        {
            try
            {
                // A stored type with no branch below leaves SelectedIndex at -1, so the change
                // handler does not run and every field keeps its designer state.
                Constants.vsDataBase tipoServidor = DataBaseConfig.GetServerType();

                // Setting SelectedIndex raises SelectedIndexChanged at once. For SQL Server
                // Everywhere that handler clears the user and database names, which is why the
                // text fields are filled only after this chain. The indices must match the
                // designer item order.
                if ( tipoServidor == Constants.vsDataBase.SQLServer2000 )
                    cmbTipoServidor.SelectedIndex = 0;
                else if ( tipoServidor == Constants.vsDataBase.Oracle )
                    cmbTipoServidor.SelectedIndex = 1;
                else if ( tipoServidor == Constants.vsDataBase.PostgreSQL )
                    cmbTipoServidor.SelectedIndex = 2;
                else if ( tipoServidor == Constants.vsDataBase.MySQL )
                    cmbTipoServidor.SelectedIndex = 3;
                else if ( tipoServidor == Constants.vsDataBase.SQLServer2005 )
                    cmbTipoServidor.SelectedIndex = 4;
                else if ( tipoServidor == Constants.vsDataBase.SQLServerEverywhere )
                    cmbTipoServidor.SelectedIndex = 5;
                else if ( tipoServidor == Constants.vsDataBase.Firebird )
                {
                    cmbTipoServidor.SelectedIndex = 6;
                    // Only Firebird reads the sub-type; for other types the sub-type combo keeps
                    // no selection.
                    CarregaTipoServidorFirebird();
                }

                // All fields load whatever the server type, so values in disabled fields are still
                // shown and will be written again on save.
                txtNomeServidor.Text = DataBaseConfig.GetHost();
                txtNomeBD.Text = DataBaseConfig.GetDataBaseName();
                txtNomeUsuario.Text = DataBaseConfig.GetLogin();
                txtSenha.Text = DataBaseConfig.GetPassword();
                txtEncoding.Text = DataBaseConfig.GetPostgreSQLEncoding();
                txtCharSet.Text = DataBaseConfig.GetMySQLCharSet();
                chkPooling.Checked = DataBaseConfig.GetPooling();

            }
            catch ( Exception ex )
            {
                // An exception from any getter stops loading at that point, so later fields keep
                // their defaults while the form stays open.
                MessageBox.Show( "Ocorreu um erro ao carregar as configurações. Detalhes do erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Verificar e carrega o tipo de servidor Firebird.
        /// </summary>
        private void CarregaTipoServidorFirebird()
        {
            // A stored value of 0 selects "Classic ou Super Server"; any other value, for example
            // 1 or 2, selects "Embedded".
            if ( DataBaseConfig.GetServerTypeConfig() == 0 )
                cmbTipoServidorFirebird.SelectedIndex = 0;
            else
                cmbTipoServidorFirebird.SelectedIndex = 1;
        }

        /// <summary>
        /// Salva as configurações de acordo com o valor definido nos campos.
        /// </summary>
        private void SalvaConfiguracoes()
        {
            try
            {
                // Index -1 (no selection) matches no branch, so the stored server type is left
                // unchanged while the settings below are still written.
                if ( cmbTipoServidor.SelectedIndex == 0 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.SQLServer2000 );
                else if ( cmbTipoServidor.SelectedIndex == 1 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.Oracle );
                else if ( cmbTipoServidor.SelectedIndex == 2 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.PostgreSQL );
                else if ( cmbTipoServidor.SelectedIndex == 3 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.MySQL );
                else if ( cmbTipoServidor.SelectedIndex == 4 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.SQLServer2005 );
                else if ( cmbTipoServidor.SelectedIndex == 5 )
                    DataBaseConfig.SetServerType( Constants.vsDataBase.SQLServerEverywhere );
                else if ( cmbTipoServidor.SelectedIndex == 6 )
                {
                    DataBaseConfig.SetServerType( Constants.vsDataBase.Firebird );
                    // Any index other than 0, including -1 when nothing is chosen, is saved as 1.
                    // For other server types SetServerTypeConfig is not called, so the previous
                    // sub-type stays stored.
                    if ( cmbTipoServidorFirebird.SelectedIndex == 0 )
                        DataBaseConfig.SetServerTypeConfig( 0 );
                    else
                        DataBaseConfig.SetServerTypeConfig( 1 );
                }


                // Every field is written whether or not it is enabled for the chosen type; for
                // example, the PostgreSQL encoding is also saved when MySQL is selected.
                DataBaseConfig.SetHost( txtNomeServidor.Text );
                DataBaseConfig.SetDataBaseName( txtNomeBD.Text );
                DataBaseConfig.SetLogin( txtNomeUsuario.Text );
                DataBaseConfig.SetPassword( txtSenha.Text );
                DataBaseConfig.SetPostgreSQLEncoding( txtEncoding.Text );
                DataBaseConfig.SetMySQLCharSet( txtCharSet.Text );
                DataBaseConfig.SetPooling( chkPooling.Checked );

                // Reached only if every setter returned. If one throws, the setters before it have
                // already run and the error message is shown instead.
                MessageBox.Show( "Alterações salvas com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Ocorreu um erro ao salvar as configurações. Detalhes do erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Validar a informação inserida antes de 
        /// realizar al,gum procedimento com o banco de dados.
        /// </summary>
        private bool Validar()
        {
            // Only the server name is required, and Trim makes a value of spaces count as empty.
            // For SQL Server Everywhere, the browsed file path fills this field.
            if ( txtNomeServidor.Text.Trim() == "" )
            {
                MessageBox.Show( "Preencha o nome do servidor!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                txtNomeServidor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Localiza manualmente o banco de dados SQL Server Everywhere
        /// </summary>
        private void cmdLocalizarBD_Click( object sender, EventArgs e )
        {
            // With Multiselect off, FileName holds the single chosen path. If the dialog is
            // cancelled, the server name is left unchanged.
            OpenFileDialog Caixa = new OpenFileDialog();

            Caixa.Multiselect = false;
            Caixa.Filter = "SQL Server Everywhere (*.sdf)|*.sdf";
            Caixa.Title = "Localizar banco de dados";

            if ( Caixa.ShowDialog() == DialogResult.OK )
            {
                txtNomeServidor.Text = Caixa.FileName;
            }
        }

        /// <summary>
        /// Processo de salvamento das alterações realizadas na config.
        /// </summary>
        private void cmdOK_Click( object sender, EventArgs e )
        {
            // A missing server name shows the warning without calling Tempo or TempoPronto.
            // SalvaConfiguracoes catches its own exceptions, so TempoPronto is reached after both
            // success and failure.
            if ( Validar() )
            {
                Tela.Tempo();

                SalvaConfiguracoes();

                Tela.TempoPronto();
            }
        }

        /// <summary>
        /// Fecha o form de configuração.
        /// </summary>
        private void cmdCancelar_Click( object sender, EventArgs e )
        {
            this.Close();
            // Exit stops the application's message loop, ending Application.Run in Main. Pressing
            // Escape also lands here, because the designer makes this button the form's
            // CancelButton.
            Application.Exit();
        }

        /// <summary>
        /// Processo de teste de conexão com o servidor de banco de dados solicitado na configuração.
        /// </summary>
        private void cmdTesteConexao_Click(object sender, EventArgs e)
        {
            Tela.Tempo();

            // Nothing from the form's fields is passed to TesteConexao or Testar.
            TesteConexao Teste = new TesteConexao();
            Teste.Testar();

            // TempoPronto runs only after Testar returns.
            Tela.TempoPronto();
        }

    }
}
