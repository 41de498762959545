namespace cyleTra.UI.Windows.DataBaseServerConfig
{
    partial class frmDataBaseServerConfig
    {
        private System.Windows.Forms.ComboBox cmbTipoServidor;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkPooling;
        private System.Windows.Forms.ComboBox cmbTipoServidorFirebird;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNomeServidor;
        private System.Windows.Forms.Label lblNomeBancoDados;
        private System.Windows.Forms.Label lblNomeUsuario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.Label lblCharSet;
        private System.Windows.Forms.Label lblPooling;
        private System.Windows.Forms.Label lblTipoServidorFirebird;
        private System.Windows.Forms.TextBox txtNomeServidor;
        private System.Windows.Forms.TextBox txtNomeBD;
        private System.Windows.Forms.TextBox txtNomeUsuario;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.TextBox txtEncoding;
        private System.Windows.Forms.TextBox txtCharSet;
        private System.Windows.Forms.Button cmdLocalizarBD;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdTesteConexao;

        private System.ComponentModel.Container components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmDataBaseServerConfig ) );
            this.cmbTipoServidor = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkPooling = new System.Windows.Forms.CheckBox();
            this.cmbTipoServidorFirebird = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNomeServidor = new System.Windows.Forms.Label();
            this.lblNomeBancoDados = new System.Windows.Forms.Label();
            this.lblNomeUsuario = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.lblCharSet = new System.Windows.Forms.Label();
            this.lblPooling = new System.Windows.Forms.Label();
            this.lblTipoServidorFirebird = new System.Windows.Forms.Label();
            this.txtNomeServidor = new System.Windows.Forms.TextBox();
            this.txtNomeBD = new System.Windows.Forms.TextBox();
            this.txtNomeUsuario = new System.Windows.Forms.TextBox();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.txtEncoding = new System.Windows.Forms.TextBox();
            this.txtCharSet = new System.Windows.Forms.TextBox();
            this.cmdLocalizarBD = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdTesteConexao = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTipoServidor
            // 
            this.cmbTipoServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoServidor.Items.AddRange( new object[] {
            "SQL Server 2000",
            "Oracle",
            "PostgreSQL",
            "MySQL",
            "SQL Server 2005",
            "SQL Server Everywhere",
            "Firebird"} );
            this.cmbTipoServidor.Location = new System.Drawing.Point( 182, 64 );
            this.cmbTipoServidor.Name = "cmbTipoServidor";
            this.cmbTipoServidor.Size = new System.Drawing.Size( 238, 21 );
            this.cmbTipoServidor.TabIndex = 0;
            this.cmbTipoServidor.SelectedIndexChanged += new System.EventHandler( this.cmbTipoServidor_SelectedIndexChanged );
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cyleTra.UI.Windows.DataBaseServerConfig.Properties.Resources.App;
            this.pictureBox1.Location = new System.Drawing.Point( 21, 12 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 40, 39 );
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 64, 16 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 331, 40 );
            this.label1.TabIndex = 35;
            this.label1.Text = "Configure abaixo o acesso ao servidor de banco de dados para uso com o domínio ativo.";
            // 
            // chkPooling
            // 
            this.chkPooling.AutoSize = true;
            this.chkPooling.Location = new System.Drawing.Point( 182, 289 );
            this.chkPooling.Name = "chkPooling";
            this.chkPooling.Size = new System.Drawing.Size( 15, 14 );
            this.chkPooling.TabIndex = 8;
            this.chkPooling.UseVisualStyleBackColor = true;
            // 
            // cmbTipoServidorFirebird
            // 
            this.cmbTipoServidorFirebird.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoServidorFirebird.Items.AddRange( new object[] {
            "Classic ou Super Server",
            "Embedded"} );
            this.cmbTipoServidorFirebird.Location = new System.Drawing.Point( 182, 313 );
            this.cmbTipoServidorFirebird.Name = "cmbTipoServidorFirebird";
            this.cmbTipoServidorFirebird.Size = new System.Drawing.Size( 238, 21 );
            this.cmbTipoServidorFirebird.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 22, 67 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 88, 13 );
            this.label2.TabIndex = 44;
            this.label2.Text = "Tipo de servidor:";
            // 
            // lblNomeServidor
            // 
            this.lblNomeServidor.AutoSize = true;
            this.lblNomeServidor.Location = new System.Drawing.Point( 22, 100 );
            this.lblNomeServidor.Name = "lblNomeServidor";
            this.lblNomeServidor.Size = new System.Drawing.Size( 158, 13 );
            this.lblNomeServidor.TabIndex = 45;
            this.lblNomeServidor.Text = "Nome ou endereço do servidor:";
            // 
            // lblNomeBancoDados
            // 
            this.lblNomeBancoDados.AutoSize = true;
            this.lblNomeBancoDados.Location = new System.Drawing.Point( 22, 132 );
            this.lblNomeBancoDados.Name = "lblNomeBancoDados";
            this.lblNomeBancoDados.Size = new System.Drawing.Size( 132, 13 );
            this.lblNomeBancoDados.TabIndex = 46;
            this.lblNomeBancoDados.Text = "Nome do banco de dados:";
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.AutoSize = true;
            this.lblNomeUsuario.Location = new System.Drawing.Point( 22, 164 );
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size( 91, 13 );
            this.lblNomeUsuario.TabIndex = 47;
            this.lblNomeUsuario.Text = "Nome de usuário:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 22, 196 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 41, 13 );
            this.label3.TabIndex = 48;
            this.label3.Text = "Senha:";
            // 
            // lblEncoding
            // 
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point( 22, 228 );
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size( 54, 13 );
            this.lblEncoding.TabIndex = 49;
            this.lblEncoding.Text = "Encoding:";
            // 
            // lblCharSet
            // 
            this.lblCharSet.AutoSize = true;
            this.lblCharSet.Location = new System.Drawing.Point( 22, 259 );
            this.lblCharSet.Name = "lblCharSet";
            this.lblCharSet.Size = new System.Drawing.Size( 50, 13 );
            this.lblCharSet.TabIndex = 50;
            this.lblCharSet.Text = "CharSet:";
            // 
            // lblPooling
            // 
            this.lblPooling.AutoSize = true;
            this.lblPooling.Location = new System.Drawing.Point( 22, 289 );
            this.lblPooling.Name = "lblPooling";
            this.lblPooling.Size = new System.Drawing.Size( 109, 13 );
            this.lblPooling.TabIndex = 51;
            this.lblPooling.Text = "Pooling de conexões:";
            // 
            // lblTipoServidorFirebird
            // 
            this.lblTipoServidorFirebird.AutoSize = true;
            this.lblTipoServidorFirebird.Location = new System.Drawing.Point( 22, 316 );
            this.lblTipoServidorFirebird.Name = "lblTipoServidorFirebird";
            this.lblTipoServidorFirebird.Size = new System.Drawing.Size( 127, 13 );
            this.lblTipoServidorFirebird.TabIndex = 52;
            this.lblTipoServidorFirebird.Text = "Tipo de servidor Firebird:";
            // 
            // txtNomeServidor
            // 
            this.txtNomeServidor.Location = new System.Drawing.Point( 182, 97 );
            this.txtNomeServidor.Name = "txtNomeServidor";
            this.txtNomeServidor.Size = new System.Drawing.Size( 199, 21 );
            this.txtNomeServidor.TabIndex = 1;
            // 
            // txtNomeBD
            // 
            this.txtNomeBD.Location = new System.Drawing.Point( 182, 129 );
            this.txtNomeBD.Name = "txtNomeBD";
            this.txtNomeBD.Size = new System.Drawing.Size( 238, 21 );
            this.txtNomeBD.TabIndex = 3;
            // 
            // txtNomeUsuario
            // 
            this.txtNomeUsuario.Location = new System.Drawing.Point( 183, 161 );
            this.txtNomeUsuario.Name = "txtNomeUsuario";
            this.txtNomeUsuario.Size = new System.Drawing.Size( 237, 21 );
            this.txtNomeUsuario.TabIndex = 4;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point( 183, 193 );
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.Size = new System.Drawing.Size( 237, 21 );
            this.txtSenha.TabIndex = 5;
            // 
            // txtEncoding
            // 
            this.txtEncoding.Location = new System.Drawing.Point( 183, 225 );
            this.txtEncoding.Name = "txtEncoding";
            this.txtEncoding.Size = new System.Drawing.Size( 237, 21 );
            this.txtEncoding.TabIndex = 6;
            // 
            // txtCharSet
            // 
            this.txtCharSet.Location = new System.Drawing.Point( 183, 256 );
            this.txtCharSet.Name = "txtCharSet";
            this.txtCharSet.Size = new System.Drawing.Size( 237, 21 );
            this.txtCharSet.TabIndex = 7;
            // 
            // cmdLocalizarBD
            // 
            this.cmdLocalizarBD.Location = new System.Drawing.Point( 390, 95 );
            this.cmdLocalizarBD.Name = "cmdLocalizarBD";
            this.cmdLocalizarBD.Size = new System.Drawing.Size( 30, 23 );
            this.cmdLocalizarBD.TabIndex = 2;
            this.cmdLocalizarBD.Text = "...";
            this.cmdLocalizarBD.UseVisualStyleBackColor = true;
            this.cmdLocalizarBD.Click += new System.EventHandler( this.cmdLocalizarBD_Click );
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point( 331, 354 );
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size( 89, 23 );
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "&Fechar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler( this.cmdCancelar_Click );
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cmdOK.Location = new System.Drawing.Point( 129, 354 );
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size( 92, 23 );
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "&Salvar";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler( this.cmdOK_Click );
            // 
            // cmdTesteConexao
            // 
            this.cmdTesteConexao.Location = new System.Drawing.Point( 227, 354 );
            this.cmdTesteConexao.Name = "cmdTesteConexao";
            this.cmdTesteConexao.Size = new System.Drawing.Size( 98, 23 );
            this.cmdTesteConexao.TabIndex = 54;
            this.cmdTesteConexao.Text = "&Testar conexão";
            this.cmdTesteConexao.UseVisualStyleBackColor = true;
            this.cmdTesteConexao.Click += new System.EventHandler( this.cmdTesteConexao_Click );
            // 
            // frmDataBaseServerConfig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 14 );
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size( 445, 390 );
            this.Controls.Add( this.cmdTesteConexao );
            this.Controls.Add( this.cmdOK );
            this.Controls.Add( this.cmdCancelar );
            this.Controls.Add( this.cmdLocalizarBD );
            this.Controls.Add( this.txtCharSet );
            this.Controls.Add( this.txtEncoding );
            this.Controls.Add( this.txtSenha );
            this.Controls.Add( this.txtNomeUsuario );
            this.Controls.Add( this.txtNomeBD );
            this.Controls.Add( this.txtNomeServidor );
            this.Controls.Add( this.lblTipoServidorFirebird );
            this.Controls.Add( this.lblPooling );
            this.Controls.Add( this.lblCharSet );
            this.Controls.Add( this.lblEncoding );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.lblNomeUsuario );
            this.Controls.Add( this.lblNomeBancoDados );
            this.Controls.Add( this.lblNomeServidor );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.cmbTipoServidorFirebird );
            this.Controls.Add( this.chkPooling );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.cmbTipoServidor );
            this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataBaseServerConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do banco de dados";
            this.Load += new System.EventHandler( this.frmDataBaseServerConfig_Load );
            this.Activated += new System.EventHandler( this.frmDataBaseServerConfig_Activated );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
