namespace cyleTra.UI.Windows.ProjectUpgrade
{
  partial class frmMain
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.cmdAtualizar = new System.Windows.Forms.Button();
      this.lstProjetos = new System.Windows.Forms.ListView();
      this.NomeProjeto = new System.Windows.Forms.ColumnHeader();
      this.LocalizacaoProjeto = new System.Windows.Forms.ColumnHeader();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.pbProgresso = new System.Windows.Forms.ProgressBar();
      this.fdArquivo = new System.Windows.Forms.OpenFileDialog();
      this.fbPasta = new System.Windows.Forms.FolderBrowserDialog();
      this.cmdCancelar = new System.Windows.Forms.Button();
      this.mnuMain = new System.Windows.Forms.MenuStrip();
      this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.adicionarProjetoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.adicionarsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.excluirProjetositeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolAdicionarProjeto = new System.Windows.Forms.ToolStripButton();
      this.toolAdicionarSite = new System.Windows.Forms.ToolStripButton();
      this.toolExcluir = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolVersao = new System.Windows.Forms.ToolStripButton();
      this.toolAtualizarVersao = new System.Windows.Forms.ToolStripButton();
      this.mnuMain.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmdAtualizar
      // 
      this.cmdAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdAtualizar.Enabled = false;
      this.cmdAtualizar.Location = new System.Drawing.Point(242, 246);
      this.cmdAtualizar.Name = "cmdAtualizar";
      this.cmdAtualizar.Size = new System.Drawing.Size(83, 23);
      this.cmdAtualizar.TabIndex = 0;
      this.cmdAtualizar.Text = "&Atualizar";
      this.cmdAtualizar.UseVisualStyleBackColor = true;
      this.cmdAtualizar.Click += new System.EventHandler(this.cmdAtualizar_Click);
      // 
      // lstProjetos
      // 
      this.lstProjetos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NomeProjeto,
            this.LocalizacaoProjeto});
      this.lstProjetos.Dock = System.Windows.Forms.DockStyle.Top;
      this.lstProjetos.Location = new System.Drawing.Point(0, 49);
      this.lstProjetos.Name = "lstProjetos";
      this.lstProjetos.Size = new System.Drawing.Size(417, 188);
      this.lstProjetos.TabIndex = 2;
      this.lstProjetos.UseCompatibleStateImageBehavior = false;
      this.lstProjetos.View = System.Windows.Forms.View.Details;
      this.lstProjetos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstProjetos_KeyDown);
      // 
      // NomeProjeto
      // 
      this.NomeProjeto.Text = "Projeto";
      this.NomeProjeto.Width = 256;
      // 
      // LocalizacaoProjeto
      // 
      this.LocalizacaoProjeto.Text = "Path";
      this.LocalizacaoProjeto.Width = 150;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Abrir projeto.ico");
      this.imageList1.Images.SetKeyName(1, "Abrir site.ico");
      this.imageList1.Images.SetKeyName(2, "Atualizar.ico");
      this.imageList1.Images.SetKeyName(3, "Excluir.ico");
      // 
      // pbProgresso
      // 
      this.pbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pbProgresso.Location = new System.Drawing.Point(0, 280);
      this.pbProgresso.Name = "pbProgresso";
      this.pbProgresso.Size = new System.Drawing.Size(417, 21);
      this.pbProgresso.TabIndex = 7;
      // 
      // fdArquivo
      // 
      this.fdArquivo.InitialDirectory = "C:\\";
      this.fdArquivo.Title = "Selecionar projeto";
      // 
      // fbPasta
      // 
      this.fbPasta.Description = "Escolha a pasta onde está o projeto WEB";
      this.fbPasta.RootFolder = System.Environment.SpecialFolder.MyComputer;
      // 
      // cmdCancelar
      // 
      this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdCancelar.Location = new System.Drawing.Point(331, 246);
      this.cmdCancelar.Name = "cmdCancelar";
      this.cmdCancelar.Size = new System.Drawing.Size(83, 23);
      this.cmdCancelar.TabIndex = 12;
      this.cmdCancelar.Text = "&Sair";
      this.cmdCancelar.UseVisualStyleBackColor = true;
      this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
      // 
      // mnuMain
      // 
      this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.ajudaToolStripMenuItem});
      this.mnuMain.Location = new System.Drawing.Point(0, 0);
      this.mnuMain.Name = "mnuMain";
      this.mnuMain.Size = new System.Drawing.Size(417, 24);
      this.mnuMain.TabIndex = 13;
      this.mnuMain.Text = "menuStrip1";
      // 
      // arquivoToolStripMenuItem
      // 
      this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adicionarProjetoToolStripMenuItem,
            this.adicionarsiteToolStripMenuItem,
            this.excluirProjetositeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.sairToolStripMenuItem});
      this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
      this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
      this.arquivoToolStripMenuItem.Text = "&Arquivo";
      // 
      // adicionarProjetoToolStripMenuItem
      // 
      this.adicionarProjetoToolStripMenuItem.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Abrir_projeto;
      this.adicionarProjetoToolStripMenuItem.Name = "adicionarProjetoToolStripMenuItem";
      this.adicionarProjetoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
      this.adicionarProjetoToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.adicionarProjetoToolStripMenuItem.Text = "&Adicionar projeto";
      this.adicionarProjetoToolStripMenuItem.Click += new System.EventHandler(this.adicionarProjetoToolStripMenuItem_Click);
      // 
      // adicionarsiteToolStripMenuItem
      // 
      this.adicionarsiteToolStripMenuItem.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Abrir_site;
      this.adicionarsiteToolStripMenuItem.Name = "adicionarsiteToolStripMenuItem";
      this.adicionarsiteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this.adicionarsiteToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.adicionarsiteToolStripMenuItem.Text = "Adicionar &site";
      this.adicionarsiteToolStripMenuItem.Click += new System.EventHandler(this.adicionarsiteToolStripMenuItem_Click);
      // 
      // excluirProjetositeToolStripMenuItem
      // 
      this.excluirProjetositeToolStripMenuItem.Enabled = false;
      this.excluirProjetositeToolStripMenuItem.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Excluir;
      this.excluirProjetositeToolStripMenuItem.Name = "excluirProjetositeToolStripMenuItem";
      this.excluirProjetositeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
      this.excluirProjetositeToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.excluirProjetositeToolStripMenuItem.Text = "&Excluir projeto/site";
      this.excluirProjetositeToolStripMenuItem.Click += new System.EventHandler(this.excluirProjetositeToolStripMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
      // 
      // sairToolStripMenuItem
      // 
      this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
      this.sairToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
      this.sairToolStripMenuItem.Text = "Sa&ir";
      this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
      // 
      // ajudaToolStripMenuItem
      // 
      this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
      this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
      this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
      this.ajudaToolStripMenuItem.Text = "Aj&uda";
      // 
      // sobreToolStripMenuItem
      // 
      this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
      this.sobreToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.sobreToolStripMenuItem.Text = "&Sobre...";
      this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdicionarProjeto,
            this.toolAdicionarSite,
            this.toolExcluir,
            this.toolStripButton1,
            this.toolVersao,
            this.toolAtualizarVersao});
      this.toolStrip1.Location = new System.Drawing.Point(0, 24);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(417, 25);
      this.toolStrip1.TabIndex = 14;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // toolAdicionarProjeto
      // 
      this.toolAdicionarProjeto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolAdicionarProjeto.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Abrir_projeto;
      this.toolAdicionarProjeto.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolAdicionarProjeto.Name = "toolAdicionarProjeto";
      this.toolAdicionarProjeto.Size = new System.Drawing.Size(23, 22);
      this.toolAdicionarProjeto.Text = "Adicionar projeto";
      this.toolAdicionarProjeto.Click += new System.EventHandler(this.toolAdicionarProjeto_Click);
      // 
      // toolAdicionarSite
      // 
      this.toolAdicionarSite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolAdicionarSite.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Abrir_site;
      this.toolAdicionarSite.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolAdicionarSite.Name = "toolAdicionarSite";
      this.toolAdicionarSite.Size = new System.Drawing.Size(23, 22);
      this.toolAdicionarSite.Text = "Adicionar site";
      this.toolAdicionarSite.Click += new System.EventHandler(this.toolAdicionarSite_Click);
      // 
      // toolExcluir
      // 
      this.toolExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolExcluir.Enabled = false;
      this.toolExcluir.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Excluir;
      this.toolExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolExcluir.Name = "toolExcluir";
      this.toolExcluir.Size = new System.Drawing.Size(23, 22);
      this.toolExcluir.Text = "Excluir projeto/site";
      this.toolExcluir.Click += new System.EventHandler(this.toolExcluir_Click);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(127, 22);
      this.toolStripButton1.Text = "Atualizar para a versão:";
      // 
      // toolVersao
      // 
      this.toolVersao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolVersao.Image = ((System.Drawing.Image)(resources.GetObject("toolVersao.Image")));
      this.toolVersao.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolVersao.Name = "toolVersao";
      this.toolVersao.Size = new System.Drawing.Size(38, 22);
      this.toolVersao.Text = "1.0.0";
      this.toolVersao.ToolTipText = "Versão para atualização";
      // 
      // toolAtualizarVersao
      // 
      this.toolAtualizarVersao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolAtualizarVersao.Image = global::cyleTra.UI.Windows.ProjectUpgrade.Properties.Resources.Atualizar;
      this.toolAtualizarVersao.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolAtualizarVersao.Name = "toolAtualizarVersao";
      this.toolAtualizarVersao.Size = new System.Drawing.Size(23, 22);
      this.toolAtualizarVersao.Text = "Atulizar versão";
      this.toolAtualizarVersao.Click += new System.EventHandler(this.toolAtualizarVersao_Click);
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(417, 301);
      this.Controls.Add(this.cmdCancelar);
      this.Controls.Add(this.pbProgresso);
      this.Controls.Add(this.lstProjetos);
      this.Controls.Add(this.cmdAtualizar);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.mnuMain);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.mnuMain;
      this.MaximizeBox = false;
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "cyleTra Project Upgrade Utility";
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.mnuMain.ResumeLayout(false);
      this.mnuMain.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button cmdAtualizar;
    private System.Windows.Forms.ListView lstProjetos;
    private System.Windows.Forms.ProgressBar pbProgresso;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ColumnHeader NomeProjeto;
    private System.Windows.Forms.ColumnHeader LocalizacaoProjeto;
    private System.Windows.Forms.OpenFileDialog fdArquivo;
    private System.Windows.Forms.FolderBrowserDialog fbPasta;
    private System.Windows.Forms.Button cmdCancelar;
    private System.Windows.Forms.MenuStrip mnuMain;
    private System.Windows.Forms.ToolStripMenuItem arquivoToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem adicionarProjetoToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem ajudaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem adicionarsiteToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem excluirProjetositeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolAdicionarProjeto;
    private System.Windows.Forms.ToolStripButton toolAdicionarSite;
    private System.Windows.Forms.ToolStripButton toolExcluir;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolVersao;
    private System.Windows.Forms.ToolStripButton toolAtualizarVersao;
  }
}
