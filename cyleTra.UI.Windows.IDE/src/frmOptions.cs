/*
 * Shows an options dialog that edits three code-generation namespaces, stored in a DomainInfo
 * record, and two application settings: the SQL Server GO flag and a prefix to strip from entity
 * names. On load, frmOptions_Load copies the current values from a new DomainInfo and Settings
 * into the controls. The tree on the left only changes which tab page of tabGeral is shown. OK
 * copies the controls back, calls Update on the DomainInfo, saves Settings and closes. Cancel,
 * which Esc also triggers through CancelButton, closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using cyleTra.BO.Base.Domain;

namespace cyleTra.UI.Windows.IDE
{
	public class frmOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdOK;
		private System.Windows.Forms.TreeView trvOpcoes;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabGeral;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNamespaceClasseBasica;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrefixoRemoverEntidade;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.CheckBox chkGOSqlServer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNamespaceClasseAcessoDados;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNamespaceClasseCamadaNegociosLogica;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código gerado pelo Windows Form Designer

		/// <summary>
		/// The node Name values set here are the keys trvOpcoes_AfterSelect compares, and the order
		/// of Tabs.AddRange fixes the tab indices it selects, so renaming a node or reordering tabs
		/// breaks that navigation.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Classe básica de mapeamento de dados");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Classe de acesso a dados");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Classe da camada de negócios lógica");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Geração de código", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Script de banco de dados");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Editor de textos");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtPrefixoRemoverEntidade = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNamespaceClasseBasica = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.chkGOSqlServer = new System.Windows.Forms.CheckBox();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtNamespaceClasseAcessoDados = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtNamespaceClasseCamadaNegociosLogica = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.cmdOK = new Infragistics.Win.Misc.UltraButton();
			this.trvOpcoes = new System.Windows.Forms.TreeView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabGeral = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrefixoRemoverEntidade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseBasica)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseAcessoDados)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseCamadaNegociosLogica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabGeral)).BeginInit();
			this.tabGeral.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.txtPrefixoRemoverEntidade);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.txtNamespaceClasseBasica);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(328, 212);
			// 
			// txtPrefixoRemoverEntidade
			// 
			this.txtPrefixoRemoverEntidade.Location = new System.Drawing.Point(3, 59);
			this.txtPrefixoRemoverEntidade.Name = "txtPrefixoRemoverEntidade";
			this.txtPrefixoRemoverEntidade.Size = new System.Drawing.Size(237, 22);
			this.txtPrefixoRemoverEntidade.TabIndex = 48;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(3, 43);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(255, 22);
			this.ultraLabel1.TabIndex = 49;
			this.ultraLabel1.Text = "Remover seguinte prefixo do nome da entidade:";
			// 
			// txtNamespaceClasseBasica
			// 
			this.txtNamespaceClasseBasica.Location = new System.Drawing.Point(3, 17);
			this.txtNamespaceClasseBasica.Name = "txtNamespaceClasseBasica";
			this.txtNamespaceClasseBasica.Size = new System.Drawing.Size(306, 22);
			this.txtNamespaceClasseBasica.TabIndex = 42;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(3, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(255, 22);
			this.ultraLabel2.TabIndex = 45;
			this.ultraLabel2.Text = "Namespace:";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.chkGOSqlServer);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(328, 212);
			// 
			// chkGOSqlServer
			// 
			this.chkGOSqlServer.AutoSize = true;
			this.chkGOSqlServer.Location = new System.Drawing.Point(3, 0);
			this.chkGOSqlServer.Name = "chkGOSqlServer";
			this.chkGOSqlServer.Size = new System.Drawing.Size(325, 17);
			this.chkGOSqlServer.TabIndex = 0;
			this.chkGOSqlServer.Text = "Inserir palavra chave \"GO\" após cada instrução do SQL Server";
			this.chkGOSqlServer.UseVisualStyleBackColor = true;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.txtNamespaceClasseAcessoDados);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(328, 212);
			// 
			// txtNamespaceClasseAcessoDados
			// 
			this.txtNamespaceClasseAcessoDados.Location = new System.Drawing.Point(3, 17);
			this.txtNamespaceClasseAcessoDados.Name = "txtNamespaceClasseAcessoDados";
			this.txtNamespaceClasseAcessoDados.Size = new System.Drawing.Size(306, 22);
			this.txtNamespaceClasseAcessoDados.TabIndex = 47;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(3, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(255, 27);
			this.ultraLabel4.TabIndex = 48;
			this.ultraLabel4.Text = "Namespace:";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.txtNamespaceClasseCamadaNegociosLogica);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel5);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(328, 212);
			// 
			// txtNamespaceClasseCamadaNegociosLogica
			// 
			this.txtNamespaceClasseCamadaNegociosLogica.Location = new System.Drawing.Point(3, 17);
			this.txtNamespaceClasseCamadaNegociosLogica.Name = "txtNamespaceClasseCamadaNegociosLogica";
			this.txtNamespaceClasseCamadaNegociosLogica.Size = new System.Drawing.Size(306, 22);
			this.txtNamespaceClasseCamadaNegociosLogica.TabIndex = 48;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(3, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(255, 22);
			this.ultraLabel5.TabIndex = 49;
			this.ultraLabel5.Text = "Namespace:";
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(328, 212);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancelar.HotTracking = true;
			this.cmdCancelar.Location = new System.Drawing.Point(416, 252);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(80, 24);
			this.cmdCancelar.TabIndex = 10;
			this.cmdCancelar.Text = "&Cancelar";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.HotTracking = true;
			this.cmdOK.Location = new System.Drawing.Point(328, 252);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(80, 24);
			this.cmdOK.TabIndex = 9;
			this.cmdOK.Text = "&OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// trvOpcoes
			// 
			this.trvOpcoes.Location = new System.Drawing.Point(1, -1);
			this.trvOpcoes.Name = "trvOpcoes";
			treeNode1.Name = "GeracaoClasseBasica";
			treeNode1.Text = "Classe básica de mapeamento de dados";
			treeNode2.Name = "GeracaoAcessoDados";
			treeNode2.Text = "Classe de acesso a dados";
			treeNode3.Name = "GeracaoCamadaLogica";
			treeNode3.Text = "Classe da camada de negócios lógica";
			treeNode4.Name = "GeracaoCodigo";
			treeNode4.Text = "Geração de código";
			treeNode5.Name = "ScriptBD";
			treeNode5.Text = "Script de banco de dados";
			treeNode6.Name = "EditorTextos";
			treeNode6.Text = "Editor de textos";
			this.trvOpcoes.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6});
			this.trvOpcoes.Size = new System.Drawing.Size(161, 239);
			this.trvOpcoes.TabIndex = 11;
			this.trvOpcoes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvOpcoes_AfterSelect);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(168, 230);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(333, 8);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			// 
			// tabGeral
			// 
			this.tabGeral.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabGeral.Controls.Add(this.ultraTabPageControl1);
			this.tabGeral.Controls.Add(this.ultraTabPageControl2);
			this.tabGeral.Controls.Add(this.ultraTabPageControl3);
			this.tabGeral.Controls.Add(this.ultraTabPageControl4);
			this.tabGeral.Controls.Add(this.ultraTabPageControl5);
			this.tabGeral.Location = new System.Drawing.Point(168, 12);
			this.tabGeral.Name = "tabGeral";
			this.tabGeral.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabGeral.Size = new System.Drawing.Size(328, 212);
			this.tabGeral.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
			this.tabGeral.TabIndex = 13;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "tab1";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "tab2";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "tab3";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "tab4";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab5.Text = "tab5";
			this.tabGeral.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(328, 212);
			// 
			// frmOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancelar;
			this.ClientSize = new System.Drawing.Size(510, 288);
			this.Controls.Add(this.tabGeral);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.trvOpcoes);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.cmdOK);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Opções";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrefixoRemoverEntidade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseBasica)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseAcessoDados)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNamespaceClasseCamadaNegociosLogica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabGeral)).EndInit();
			this.tabGeral.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public frmOptions()
		{
			InitializeComponent();
		}

		private void cmdCancelar_Click( object sender, System.EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Maps the selected node to a tab by index: the parent GeracaoCodigo shares tab 0 with
		/// GeracaoClasseBasica, ScriptBD goes to 1, GeracaoAcessoDados to 2 and GeracaoCamadaLogica
		/// to 3. EditorTextos matches no branch, so the current tab stays.
		/// </summary>
		private void trvOpcoes_AfterSelect( object sender, System.Windows.Forms.TreeViewEventArgs e )
		{
			if( e.Node.Name == "GeracaoCodigo" || 
				e.Node.Name == "GeracaoClasseBasica" )
			{
				tabGeral.SelectedTab = tabGeral.Tabs[0];

				return;
			}

			if( e.Node.Name == "ScriptBD" )
			{
				tabGeral.SelectedTab = tabGeral.Tabs[1];

				return;
			}

			if( e.Node.Name == "GeracaoAcessoDados" )
			{
				tabGeral.SelectedTab = tabGeral.Tabs[2];

				return;
			}

			if( e.Node.Name == "GeracaoCamadaLogica" )
			{
				tabGeral.SelectedTab = tabGeral.Tabs[3];

				return;
			}
		}

		/// <summary>
		/// Both sources are created new here, and cmdOK_Click creates its own, so the form holds no
		/// state between opening and saving.
		/// </summary>
		private void frmOptions_Load( object sender, System.EventArgs e )
		{
			cyleTra.UI.Windows.IDE.Properties.Settings _opcoes = new cyleTra.UI.Windows.IDE.Properties.Settings();
			
			DomainInfo _opcoesClasse = new DomainInfo().GetDomainInfo();

			txtNamespaceClasseAcessoDados.Text = _opcoesClasse.SolutionClasseAcessoDados;
			txtNamespaceClasseBasica.Text = _opcoesClasse.SolutionClasseBasica;
			txtNamespaceClasseCamadaNegociosLogica.Text = _opcoesClasse.SolutionClasseApresentacaoLogica;

			chkGOSqlServer.Checked = _opcoes.GerarGOScriptSQLServer;

			txtPrefixoRemoverEntidade.Text = _opcoes.PrefixoRemoverEntidade;
		}

		private void cmdOK_Click( object sender, System.EventArgs e )
		{
			cyleTra.UI.Windows.IDE.Properties.Settings _opcoes = new cyleTra.UI.Windows.IDE.Properties.Settings();

			DomainInfo _opcoesClasse = new DomainInfo().GetDomainInfo();

			_opcoesClasse.SolutionClasseAcessoDados = txtNamespaceClasseAcessoDados.Text;
			_opcoesClasse.SolutionClasseBasica = txtNamespaceClasseBasica.Text;
			_opcoesClasse.SolutionClasseApresentacaoLogica = txtNamespaceClasseCamadaNegociosLogica.Text;
			// The same object is both the target and the argument of Update and carries the three
			// namespace edits. Settings are written separately by Save below, so if Update throws,
			// the settings are never saved.
			_opcoesClasse.Update( _opcoesClasse );
			
			_opcoes.GerarGOScriptSQLServer = chkGOSqlServer.Checked;

			_opcoes.PrefixoRemoverEntidade = txtPrefixoRemoverEntidade.Text;

			_opcoes.Save();

			Close();
		}
	}
}
