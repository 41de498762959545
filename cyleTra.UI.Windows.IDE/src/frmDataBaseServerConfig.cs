/*
 * Loads the database connection settings from DataBaseConfig into the controls when the form
 * loads, lets the user edit them, and writes them back when OK is clicked. The server-type combo
 * drives which fields are enabled: its SelectedIndexChanged handler switches labels and inputs on
 * or off for the chosen server. Load and save both map combo positions to vsDataBase values, so
 * the item order in InitializeComponent must match both methods. OK runs Validar, then
 * SalvaConfiguracoes, then closes. Cancel closes without saving anything.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static cyleTra.BO.Base.Constants;
using cyleTra.BO.Base.Domain;
using cyleTra.UI.Base.Windows.Common;

#endregion

namespace cyleTra.UI.Windows.IDE
{
    /// <summary>
    /// Tela para configuração do servidor de bando de dados.
    /// </summary>
    public class frmDataBaseServerConfig : Form
    {
        /// <summary>
        /// Marked DialogResult.Cancel and set as the form's CancelButton, so Esc or a click closes
        /// the dialog without calling SalvaConfiguracoes.
        /// </summary>
        private Button cmdCancelar;
        private Button cmdLocalizarBD;
        private Button cmdOK;
        private CheckBox chkPooling;

        /// <summary>
        /// Variável necessária para o designer.
        /// </summary>
        private Container components;

        /// <summary>
        /// Item positions 0 to 6 are the indexes CarregaConfiguracoes sets and SalvaConfiguracoes
        /// reads. The change handler compares its Text against these exact item strings.
        /// </summary>
        private ComboBox cmbTipoServidor;
        /// <summary>
        /// Index 0 is stored as config value 0, and index 1 as config value 1, through
        /// Get/SetServerTypeConfig. It is only enabled while Firebird is selected.
        /// </summary>
        private ComboBox cmbTipoServidorFirebird;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblEncoding;
        private Label lblCharSet;
        private Label lblPooling;
        private Label lblNomeServidor;
        private Label lblNomeBancoDados;
        private Label lblNomeUsuario;
        private Label lblTipoServidorFirebird;
        private PictureBox pictureBox1;
        private TextBox txtNomeServidor;
        private TextBox txtNomeBD;
        private TextBox txtNomeUsuario;
        /// <summary>
        /// Masked with the system password character.
        /// </summary>
        private TextBox txtSenha;
        private TextBox txtEncoding;
        private TextBox txtCharSet;

        public frmDataBaseServerConfig()
        {
            //
            // Necessário para suporte ao Designer do Windows Forms
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Limpe os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, never from the
            // finalizer path. The base form then disposes its child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Métodos e eventos da tela

        /// <summary>
        /// Field wiring happens here, before Load runs. This is why setting SelectedIndex in
        /// CarregaConfiguracoes already fires the enable/disable handler. TabIndex runs from 0 to
        /// 11 through the inputs and buttons. BeginInit and SuspendLayout are paired with EndInit
        /// and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbTipoServidor = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.chkPooling = new CheckBox();
            this.cmbTipoServidorFirebird = new ComboBox();
            this.label2 = new Label();
            this.lblNomeServidor = new Label();
            this.lblNomeBancoDados = new Label();
            this.lblNomeUsuario = new Label();
            this.label3 = new Label();
            this.lblEncoding = new Label();
            this.lblCharSet = new Label();
            this.lblPooling = new Label();
            this.lblTipoServidorFirebird = new Label();
            this.txtNomeServidor = new TextBox();
            this.txtNomeBD = new TextBox();
            this.txtNomeUsuario = new TextBox();
            this.txtSenha = new TextBox();
            this.txtEncoding = new TextBox();
            this.txtCharSet = new TextBox();
            this.cmdLocalizarBD = new Button();
            this.cmdCancelar = new Button();
            this.cmdOK = new Button();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            //
            // cmbTipoServidor
            //
            this.cmbTipoServidor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoServidor.Items.AddRange(new object[] {
            "SQL Server 2000",
            "Oracle",
            "PostgreSQL",
            "MySQL",
            "SQL Server 2005",
            "SQL Server Compact Edition",
            "Firebird"});
            this.cmbTipoServidor.Location = new Point(160, 64);
            this.cmbTipoServidor.Name = "cmbTipoServidor";
            this.cmbTipoServidor.Size = new Size(238, 21);
            this.cmbTipoServidor.TabIndex = 0;
            this.cmbTipoServidor.SelectedIndexChanged += new EventHandler(this.cmbTipoServidor_SelectedIndexChanged);
            //
            // pictureBox1
            //
            this.pictureBox1.Image = (Image)global::cyleTra.UI.Windows.IDE.Properties.Resources.Conexao_BD;
            this.pictureBox1.Location = new Point(24, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            //
            // label1
            //
            this.label1.Location = new Point(64, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(331, 40);
            this.label1.TabIndex = 35;
            this.label1.Text = "Configure abaixo o acesso ao servidor de banco de dados para uso com o domínio ativo.";
            //
            // chkPooling
            //
            this.chkPooling.AutoSize = true;
            this.chkPooling.Location = new Point(160, 289);
            this.chkPooling.Name = "chkPooling";
            this.chkPooling.Size = new Size(15, 14);
            this.chkPooling.TabIndex = 8;
            this.chkPooling.UseVisualStyleBackColor = true;
            //
            // cmbTipoServidorFirebird
            //
            this.cmbTipoServidorFirebird.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoServidorFirebird.Items.AddRange(new object[] {
            "Classic ou Super Server",
            "Embedded"});
            this.cmbTipoServidorFirebird.Location = new Point(160, 313);
            this.cmbTipoServidorFirebird.Name = "cmbTipoServidorFirebird";
            this.cmbTipoServidorFirebird.Size = new Size(238, 21);
            this.cmbTipoServidorFirebird.TabIndex = 9;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(88, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Tipo de servidor:";
            //
            // lblNomeServidor
            //
            this.lblNomeServidor.AutoSize = true;
            this.lblNomeServidor.Location = new Point(22, 100);
            this.lblNomeServidor.Name = "lblNomeServidor";
            this.lblNomeServidor.Size = new Size(95, 13);
            this.lblNomeServidor.TabIndex = 45;
            this.lblNomeServidor.Text = "Nome do servidor:";
            //
            // lblNomeBancoDados
            //
            this.lblNomeBancoDados.AutoSize = true;
            this.lblNomeBancoDados.Location = new Point(22, 132);
            this.lblNomeBancoDados.Name = "lblNomeBancoDados";
            this.lblNomeBancoDados.Size = new Size(132, 13);
            this.lblNomeBancoDados.TabIndex = 46;
            this.lblNomeBancoDados.Text = "Nome do banco de dados:";
            //
            // lblNomeUsuario
            //
            this.lblNomeUsuario.AutoSize = true;
            this.lblNomeUsuario.Location = new Point(22, 164);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new Size(91, 13);
            this.lblNomeUsuario.TabIndex = 47;
            this.lblNomeUsuario.Text = "Nome de usuário:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(22, 196);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Senha:";
            //
            // lblEncoding
            //
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new Point(22, 228);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new Size(54, 13);
            this.lblEncoding.TabIndex = 49;
            this.lblEncoding.Text = "Encoding:";
            //
            // lblCharSet
            //
            this.lblCharSet.AutoSize = true;
            this.lblCharSet.Location = new Point(22, 259);
            this.lblCharSet.Name = "lblCharSet";
            this.lblCharSet.Size = new Size(50, 13);
            this.lblCharSet.TabIndex = 50;
            this.lblCharSet.Text = "CharSet:";
            //
            // lblPooling
            //
            this.lblPooling.AutoSize = true;
            this.lblPooling.Location = new Point(22, 289);
            this.lblPooling.Name = "lblPooling";
            this.lblPooling.Size = new Size(109, 13);
            this.lblPooling.TabIndex = 51;
            this.lblPooling.Text = "Pooling de conexões:";
            //
            // lblTipoServidorFirebird
            //
            this.lblTipoServidorFirebird.AutoSize = true;
            this.lblTipoServidorFirebird.Location = new Point(22, 316);
            this.lblTipoServidorFirebird.Name = "lblTipoServidorFirebird";
            this.lblTipoServidorFirebird.Size = new Size(127, 13);
            this.lblTipoServidorFirebird.TabIndex = 52;
            this.lblTipoServidorFirebird.Text = "Tipo de servidor Firebird:";
            //
            // txtNomeServidor
            //
            this.txtNomeServidor.Location = new Point(160, 97);
            this.txtNomeServidor.Name = "txtNomeServidor";
            this.txtNomeServidor.Size = new Size(199, 21);
            this.txtNomeServidor.TabIndex = 1;
            //
            // txtNomeBD
            //
            this.txtNomeBD.Location = new Point(160, 129);
            this.txtNomeBD.Name = "txtNomeBD";
            this.txtNomeBD.Size = new Size(238, 21);
            this.txtNomeBD.TabIndex = 3;
            //
            // txtNomeUsuario
            //
            this.txtNomeUsuario.Location = new Point(161, 161);
            this.txtNomeUsuario.Name = "txtNomeUsuario";
            this.txtNomeUsuario.Size = new Size(237, 21);
            this.txtNomeUsuario.TabIndex = 4;
            //
            // txtSenha
            //
            this.txtSenha.Location = new Point(161, 193);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.Size = new Size(237, 21);
            this.txtSenha.TabIndex = 5;
            //
            // txtEncoding
            //
            this.txtEncoding.Location = new Point(161, 225);
            this.txtEncoding.Name = "txtEncoding";
            this.txtEncoding.Size = new Size(237, 21);
            this.txtEncoding.TabIndex = 6;
            //
            // txtCharSet
            //
            this.txtCharSet.Location = new Point(161, 256);
            this.txtCharSet.Name = "txtCharSet";
            this.txtCharSet.Size = new Size(237, 21);
            this.txtCharSet.TabIndex = 7;
            //
            // cmdLocalizarBD
            //
            this.cmdLocalizarBD.Location = new Point(365, 96);
            this.cmdLocalizarBD.Name = "cmdLocalizarBD";
            this.cmdLocalizarBD.Size = new Size(30, 23);
            this.cmdLocalizarBD.TabIndex = 2;
            this.cmdLocalizarBD.Text = "...";
            this.cmdLocalizarBD.UseVisualStyleBackColor = true;
            this.cmdLocalizarBD.Click += new EventHandler(this.cmdLocalizarBD_Click);
            //
            // cmdCancelar
            //
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.cmdCancelar.Location = new Point(318, 354);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new Size(80, 23);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            //
            // cmdOK
            //
            this.cmdOK.Location = new Point(232, 354);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(80, 23);
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "&OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            //
            // frmDataBaseServerConfig
            //
            this.AutoScaleBaseSize = new Size(5, 14);
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new Size(419, 390);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdLocalizarBD);
            this.Controls.Add(this.txtCharSet);
            this.Controls.Add(this.txtEncoding);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtNomeUsuario);
            this.Controls.Add(this.txtNomeBD);
            this.Controls.Add(this.txtNomeServidor);
            this.Controls.Add(this.lblTipoServidorFirebird);
            this.Controls.Add(this.lblPooling);
            this.Controls.Add(this.lblCharSet);
            this.Controls.Add(this.lblEncoding);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNomeUsuario);
            this.Controls.Add(this.lblNomeBancoDados);
            this.Controls.Add(this.lblNomeServidor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTipoServidorFirebird);
            this.Controls.Add(this.chkPooling);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbTipoServidor);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataBaseServerConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Servidor de banco de dados";
            this.Activated += new EventHandler(this.frmDataBaseServerConfig_Activated);
            this.Load += new EventHandler(this.frmDataBaseServerConfig_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs each time the form becomes active, not only on its first display.
        /// </summary>
        private void frmDataBaseServerConfig_Activated(object sender, EventArgs e)
        {
            Tela.TempoPronto();
        }

        /// <summary>
        /// Branches on the display text, so renaming an item in the designer sends it to the final
        /// else branch. For example, Oracle, SQL Server 2000 and SQL Server 2005 all land there:
        /// user and database stay enabled, while encoding, charset and the Firebird type are
        /// disabled.
        /// </summary>
        private void cmbTipoServidor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoServidor.Text == "PostgreSQL")
            {
                // Encoding only applies to PostgreSQL, so the MySQL charset field is disabled
                // here.
                lblEncoding.Enabled = true;
                txtEncoding.Enabled = true;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = true;
                txtNomeUsuario.Enabled = true;
                lblNomeBancoDados.Enabled = true;
                txtNomeBD.Enabled = true;
                // The "..." locate button is hidden for every type except SQL Server Compact
                // Edition.
                cmdLocalizarBD.Visible = false;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
            else if (cmbTipoServidor.Text == "MySQL")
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
            else if (cmbTipoServidor.Text == "SQL Server Compact Edition")
            {
                lblEncoding.Enabled = false;
                txtEncoding.Enabled = false;
                lblCharSet.Enabled = false;
                txtCharSet.Enabled = false;
                lblNomeUsuario.Enabled = false;
                txtNomeUsuario.Enabled = false;
                // User and database name are cleared and disabled for Compact Edition. If OK is
                // pressed, empty strings are saved for them.
                txtNomeUsuario.Text = "";
                lblNomeBancoDados.Enabled = false;
                txtNomeBD.Enabled = false;
                txtNomeBD.Text = "";
                // For Compact Edition, the server-name box holds the file path, filled through
                // cmdLocalizarBD.
                cmdLocalizarBD.Visible = true;
                cmbTipoServidorFirebird.Enabled = false;
                lblTipoServidorFirebird.Enabled = false;
            }
            else if (cmbTipoServidor.Text == "Firebird")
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
        /// Fires once before the dialog is first shown, so the fields hold stored values when they
        /// become visible.
        /// </summary>
        private void frmDataBaseServerConfig_Load(object sender, EventArgs e)
        {
            //
            // Carrega configurações.
            //
            this.CarregaConfiguracoes();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The server type is selected before the text fields are filled. Example: for Compact
        /// Edition, the change handler clears user and database name, but the lines below then
        /// overwrite them with the stored login and database name. If the stored type matches none
        /// of the seven values, no item is selected and the handler does not run. In that case
        /// every control keeps its designer state, including the visible "..." button.
        /// </summary>
        private void CarregaConfiguracoes()
        {
            //
            // Tipo de servidor
            //
            vsDataBase tipoServidor = DataBaseConfig.GetServerType();

            if (tipoServidor == vsDataBase.SQLServer2000)
                this.cmbTipoServidor.SelectedIndex = 0;

            if (tipoServidor == vsDataBase.Oracle)
                this.cmbTipoServidor.SelectedIndex = 1;

            if (tipoServidor == vsDataBase.PostgreSQL)
                this.cmbTipoServidor.SelectedIndex = 2;

            if (tipoServidor == vsDataBase.MySQL)
                this.cmbTipoServidor.SelectedIndex = 3;

            if (tipoServidor == vsDataBase.SQLServer2005)
                this.cmbTipoServidor.SelectedIndex = 4;

            if (tipoServidor == vsDataBase.SQLServerEverywhere)
                this.cmbTipoServidor.SelectedIndex = 5;

            if (tipoServidor == vsDataBase.Firebird)
            {
                this.cmbTipoServidor.SelectedIndex = 6;
                // The sub-type is loaded only for Firebird. For any other type the Firebird combo
                // stays with no selection.
                this.CarregaTipoServidorFirebird();
            }

            //
            // Nome do servidor
            //
            this.txtNomeServidor.Text = DataBaseConfig.GetHost();

            //
            // Nome do banco de dados
            //
            this.txtNomeBD.Text = DataBaseConfig.GetDataBaseName();

            //
            // Nome do usuário
            //
            this.txtNomeUsuario.Text = DataBaseConfig.GetLogin();

            //
            // Senha
            //
            this.txtSenha.Text = DataBaseConfig.GetPassword();

            //
            // Encoding
            //
            this.txtEncoding.Text = DataBaseConfig.GetPostgreSQLEncoding();

            //
            // CharSet
            //
            this.txtCharSet.Text = DataBaseConfig.GetMySQLCharSet();

            //
            // Pooling
            //
            this.chkPooling.Checked = DataBaseConfig.GetPooling();
        }

        /// <summary>
        /// A stored value of 0 selects "Classic ou Super Server". Any other value, such as 1 or 2,
        /// selects "Embedded".
        /// </summary>
        private void CarregaTipoServidorFirebird()
        {
            if (DataBaseConfig.GetServerTypeConfig() == 0)
            {
                this.cmbTipoServidorFirebird.SelectedIndex = 0;
                return;
            }
            this.cmbTipoServidorFirebird.SelectedIndex = 1;
        }

        /// <summary>
        /// Each combo index writes one vsDataBase value, mirroring CarregaConfiguracoes. With no
        /// selection (index -1), no server type is written, yet the fields below are still saved.
        /// </summary>
        private void SalvaConfiguracoes()
        {
            //
            // Tipo de servidor
            //
            if (cmbTipoServidor.SelectedIndex == 0)
                DataBaseConfig.SetServerType(vsDataBase.SQLServer2000);
            else
            {
                if (cmbTipoServidor.SelectedIndex == 1)
                    DataBaseConfig.SetServerType(vsDataBase.Oracle);
                else
                {
                    if (cmbTipoServidor.SelectedIndex == 2)
                        DataBaseConfig.SetServerType(vsDataBase.PostgreSQL);
                    else
                    {
                        if (cmbTipoServidor.SelectedIndex == 3)
                            DataBaseConfig.SetServerType(vsDataBase.MySQL);
                        else
                        {
                            if (cmbTipoServidor.SelectedIndex == 4)
                                DataBaseConfig.SetServerType(vsDataBase.SQLServer2005);
                            else
                            {
                                if (cmbTipoServidor.SelectedIndex == 5)
                                    DataBaseConfig.SetServerType(vsDataBase.SQLServerEverywhere);
                                else
                                {
                                    if (cmbTipoServidor.SelectedIndex == 6)
                                    {
                                        DataBaseConfig.SetServerType(vsDataBase.Firebird);

                                        // Index 0 stores 0. Any other index, including -1 when
                                        // nothing is selected, stores 1.
                                        if (cmbTipoServidorFirebird.SelectedIndex == 0)
                                            DataBaseConfig.SetServerTypeConfig(0);
                                        else
                                            DataBaseConfig.SetServerTypeConfig(1);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Only the field setters are guarded. An exception from them shows its message, and
            // the caller then still closes the form. Errors from the server-type calls above are
            // not caught here.
            try
            {
                //
                // Nome do servidor
                //
                DataBaseConfig.SetHost(txtNomeServidor.Text);

                //
                // Nome do banco de dados
                //
                DataBaseConfig.SetDataBaseName(txtNomeBD.Text);

                //
                // Nome do usuário
                //
                DataBaseConfig.SetLogin(txtNomeUsuario.Text);

                //
                // Senha
                //
                DataBaseConfig.SetPassword(txtSenha.Text);

                //
                // Encoding
                //
                DataBaseConfig.SetPostgreSQLEncoding(txtEncoding.Text);

                //
                // CharSet
                //
                DataBaseConfig.SetMySQLCharSet(txtCharSet.Text);

                //
                // Pooling
                //
                DataBaseConfig.SetPooling(chkPooling.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the server name is required. Text that is empty or only spaces fails, shows a
        /// warning and puts focus back on the field so the user can correct it.
        /// </summary>
        private bool Validar()
        {
            if (txtNomeServidor.Text.Trim() == "")
            {
                MessageBox.Show("Preencha o nome do servidor!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeServidor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Single-file picker limited to .sdf files. The chosen path goes into the server-name box,
        /// because the database-name box is disabled for Compact Edition. Cancelling the picker
        /// leaves the box unchanged.
        /// </summary>
        private void cmdLocalizarBD_Click(object sender, EventArgs e)
        {
            //
            // Criando estrutura do OpenFileDialog
            //
            using (OpenFileDialog localizarBanco = new OpenFileDialog())
            {
                localizarBanco.Multiselect = false;
                localizarBanco.Filter = "SQL Server Everywhere (*.sdf)|*.sdf";
                localizarBanco.Title = "Localizar banco de dados";
            
                if (localizarBanco.ShowDialog() == DialogResult.OK)
                    txtNomeServidor.Text = localizarBanco.FileName;
            }
        }

        /// <summary>
        /// Steps run in order: validate, Tela.Tempo, save, close, then Tela.TempoPronto. A failed
        /// validation leaves the dialog open and saves nothing.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (this.Validar())
            {
                Tela.Tempo();
                this.SalvaConfiguracoes();
                this.Close();
                Tela.TempoPronto();
            }
        }

        #endregion Métodos
    }
}
