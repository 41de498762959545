/*
 * Hosts a docked editor window for plain text, XML templates, SQL scripts or SQL queries, and Load
 * lays it out by running ConfiguraVisualizacao for the mode set through Modo. Queries and scripts
 * run off the UI thread. RunQuery starts RunAsyncCall with BeginInvoke, RunAsyncCallback stores
 * the DataSet and elapsed time in fields, and ExecutionTimer polls the IAsyncResult on the UI
 * thread until HandleExecutionResult fills the grid and messages. A failure on the worker thread
 * is stored in _currentException and rethrown on the UI thread. Many methods cast MdiParent to
 * frmMain to drive the main window's menus, output window and status bar, so the form must be an
 * MDI child of frmMain.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Threading;
using cyleTra.UI.Base.Windows.Common;
using cyleTra.Data;
using cyleTra.BO.Base.Domain;
using WeifenLuo.WinFormsUI.Docking;
using Fireball.Windows.Forms;
using Fireball.Windows.Forms.CodeEditor;

namespace cyleTra.UI.Windows.IDE
{
	/// <summary>
	/// A dock window whose single CodeEditorControl serves every editor mode; the lower split panel
	/// holds the result grid and the message text, and the toolbar's dialect buttons rewrite the
	/// query text in place.
	/// </summary>
	public class frmCodeEditor : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		/// <summary>
		/// Matches RunAsyncCall so RunQuery can start it with BeginInvoke and RunAsyncCallback can
		/// finish it with EndInvoke.
		/// </summary>
		private delegate DataSet RunAsyncCallDelegate(string command);
		/// <summary>
		/// Container that owns the image lists, the syntax document and ExecutionTimer, so Dispose
		/// releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private Fireball.Syntax.SyntaxDocument syntaxDocument1;
		private System.Windows.Forms.ImageList imlQuery;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Polls for the end of an asynchronous run. RunQuery enables it, and its own Tick disables
		/// it once the call completes. No Interval is set, so it runs at the WinForms default of
		/// 100 ms.
		/// </summary>
		private System.Windows.Forms.Timer ExecutionTimer;
		/// <summary>
		/// The one text surface for every mode; its Saved, FileName and ReadOnly flags drive the
		/// close prompt, the title asterisk and the dialect conversion.
		/// </summary>
		private Fireball.Windows.Forms.CodeEditorControl cecCodigo;
		private System.Windows.Forms.ToolStrip tlbCode;
		/// <summary>
		/// Dialect buttons; tlbCode_ItemClicked matches their Name strings, so renaming one stops
		/// its conversion from running.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsbSqlPadrao;
		private System.Windows.Forms.ToolStripButton tsbSqlServer;
		private System.Windows.Forms.ToolStripButton tsbOracle;
		private System.Windows.Forms.ToolStripButton tsbMySql;
		private System.Windows.Forms.ToolStripButton tsbPostgreSql;
		private System.Windows.Forms.ToolStripButton tsbAnsi;

		private System.Windows.Forms.TabControl tabResult;
		private System.Windows.Forms.TabPage tpgResults;
		private System.Windows.Forms.TabPage tpgMessages;
		private System.Windows.Forms.DataGridView grdResult;
		private System.Windows.Forms.RichTextBox txtMessages;
		private System.Windows.Forms.StatusStrip stbQuery;
		private System.Windows.Forms.ToolStripStatusLabel sslStatus;
		private System.Windows.Forms.ToolStripStatusLabel sslHost;
		private System.Windows.Forms.ToolStripStatusLabel sslDatabaseName;
		private System.Windows.Forms.ToolStripStatusLabel sslExecutionTime;
		private System.Windows.Forms.ToolStripStatusLabel sslRowsAfected;
		/// <summary>
		/// Decides which panes show, which main-window menus are enabled, how Comentar marks a line
		/// and whether the worker fetches a DataSet or runs a script; AbrirArquivo may switch it to
		/// ScriptSql.
		/// </summary>
		public enum ModoEditor
		{
			Normal = 0,
			Modelo = 1,
			Consulta = 2,
			ConsultaSomenteResultados = 3,
			ScriptSql = 4
		}
		/// <summary>
		/// Set by DefineTipoConsulta from the first seven characters of the query text.
		/// </summary>
		public enum TipoConsulta
		{
			Select = 0,
			Insert = 1,
			Delete = 2,
			Update = 3,
			Other = 4
		}
		/// <summary>
		/// One value per dialect button; SqlPadrao restores the user's text while the others show a
		/// read-only translation.
		/// </summary>
		public enum TipoCodigoSql
		{
			SqlPadrao = 0,
			SqlServer = 1,
			Oracle = 2,
			MySql = 3,
			PostgreSql = 4,
			Ansi = 5
		}
		private ModoEditor _modo = ModoEditor.Normal;
		/// <summary>
		/// Written by RunAsyncCallback on a pool thread and read on the UI thread by
		/// ExecutionTimer_Tick once the call reports completion; it is null after a script run or a
		/// failed run.
		/// </summary>
		private DataSet _currentDataSet;
		/// <summary>
		/// Holds only the ExecuteCommandNoQuery return of the last command in a script run; each
		/// command overwrites it.
		/// </summary>
		private int _currentScriptReturn;
		/// <summary>
		/// Carries a worker-thread failure to the UI thread, where HandleExecutionResult rethrows
		/// it; it is cleared after handling so the next run starts without it.
		/// </summary>
		private Exception _currentException;
		private TimeSpan _currentExecutionTime;
		/// <summary>
		/// Handle of the run in progress. ExecutionTimer_Tick dereferences it, so the timer must
		/// not be enabled before RunQuery assigns it.
		/// </summary>
		private IAsyncResult _asyncResult;
		/// <summary>
		/// Editable query text that every dialect conversion starts from; set by TextoEditor and by
		/// caret moves while the editor is writable.
		/// </summary>
		private string _sql;
		private TipoConsulta _tipoConsulta;

		/// <summary>
		/// Disposes the designer container's components only on an explicit dispose, then always
		/// calls the docking base.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCodeEditor));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.syntaxDocument1 = new Fireball.Syntax.SyntaxDocument(this.components);
			this.imlQuery = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.cecCodigo = new Fireball.Windows.Forms.CodeEditorControl();
			this.tlbCode = new System.Windows.Forms.ToolStrip();
			this.tsbSqlPadrao = new System.Windows.Forms.ToolStripButton();
			this.tsbSqlServer = new System.Windows.Forms.ToolStripButton();
			this.tsbOracle = new System.Windows.Forms.ToolStripButton();
			this.tsbMySql = new System.Windows.Forms.ToolStripButton();
			this.tsbPostgreSql = new System.Windows.Forms.ToolStripButton();
			this.tsbAnsi = new System.Windows.Forms.ToolStripButton();
			this.tabResult = new System.Windows.Forms.TabControl();
			this.tpgResults = new System.Windows.Forms.TabPage();
			this.grdResult = new System.Windows.Forms.DataGridView();
			this.tpgMessages = new System.Windows.Forms.TabPage();
			this.txtMessages = new System.Windows.Forms.RichTextBox();
			this.ExecutionTimer = new System.Windows.Forms.Timer(this.components);
			this.stbQuery = new System.Windows.Forms.StatusStrip();
			this.sslStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.sslHost = new System.Windows.Forms.ToolStripStatusLabel();
			this.sslDatabaseName = new System.Windows.Forms.ToolStripStatusLabel();
			this.sslExecutionTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.sslRowsAfected = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tlbCode.SuspendLayout();
			this.tabResult.SuspendLayout();
			this.tpgResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
			this.tpgMessages.SuspendLayout();
			this.stbQuery.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "salvar.ico");
			this.imageList1.Images.SetKeyName(1, "Colar_16x16.ico");
			this.imageList1.Images.SetKeyName(2, "Copiar_16x16.ico");
			this.imageList1.Images.SetKeyName(3, "Recortar_16x16.ico");
			this.imageList1.Images.SetKeyName(4, "Excluir.ico");
			this.imageList1.Images.SetKeyName(5, "Executar.ico");
			this.imageList1.Images.SetKeyName(6, "Comentar.ico");
			this.imageList1.Images.SetKeyName(7, "Query execute.ico");
			this.imageList1.Images.SetKeyName(8, "Totais.ico");
			this.imageList1.Images.SetKeyName(9, "Novo Filtro.ICO");
			this.imageList1.Images.SetKeyName(10, "Query SQL pane.ico");
			this.imageList1.Images.SetKeyName(11, "Query result pane.ico");
			this.imageList1.Images.SetKeyName(12, "Query parser.ico");
			this.imageList1.Images.SetKeyName(13, "Desfazer.ico");
			this.imageList1.Images.SetKeyName(14, "Repetir.ico");
			this.imageList1.Images.SetKeyName(15, "Pesquisar texto.ico");
			this.imageList1.Images.SetKeyName(16, "Procurar proximo texto.ico");
			this.imageList1.Images.SetKeyName(17, "Substituir texto.ico");
			// 
			// syntaxDocument1
			// 
			this.syntaxDocument1.Lines = new string[] {
        ""};
			this.syntaxDocument1.MaxUndoBufferSize = 1000;
			this.syntaxDocument1.Modified = false;
			this.syntaxDocument1.UndoStep = 0;
			// 
			// imlQuery
			// 
			this.imlQuery.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlQuery.ImageStream")));
			this.imlQuery.TransparentColor = System.Drawing.Color.Transparent;
			this.imlQuery.Images.SetKeyName(0, "Query mensagens.ico");
			this.imlQuery.Images.SetKeyName(1, "Tabela2.ico");
			this.imlQuery.Images.SetKeyName(2, "Aviso.ico");
			this.imlQuery.Images.SetKeyName(3, "Query sucesso.ico");
			this.imlQuery.Images.SetKeyName(4, "BD Conectado.ico");
			this.imlQuery.Images.SetKeyName(5, "BD Desconectado.ico");
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.cecCodigo);
			this.splitContainer1.Panel1.Controls.Add(this.tlbCode);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabResult);
			this.splitContainer1.Size = new System.Drawing.Size(669, 400);
			this.splitContainer1.SplitterDistance = 237;
			this.splitContainer1.TabIndex = 10;
			// 
			// cecCodigo
			// 
			this.cecCodigo.ActiveView = Fireball.Windows.Forms.CodeEditor.ActiveView.BottomRight;
			this.cecCodigo.AutoListPosition = null;
			this.cecCodigo.AutoListSelectedText = "a123";
			this.cecCodigo.AutoListVisible = false;
			this.cecCodigo.CopyAsRTF = false;
			this.cecCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cecCodigo.Document = this.syntaxDocument1;
			this.cecCodigo.InfoTipCount = 1;
			this.cecCodigo.InfoTipPosition = null;
			this.cecCodigo.InfoTipSelectedIndex = 1;
			this.cecCodigo.InfoTipVisible = false;
			this.cecCodigo.Location = new System.Drawing.Point(0, 0);
			this.cecCodigo.LockCursorUpdate = false;
			this.cecCodigo.Name = "cecCodigo";
			this.cecCodigo.Saved = false;
			this.cecCodigo.ShowScopeIndicator = false;
			this.cecCodigo.Size = new System.Drawing.Size(669, 217);
			this.cecCodigo.SmoothScroll = false;
			this.cecCodigo.SplitviewH = -4;
			this.cecCodigo.SplitviewV = -4;
			this.cecCodigo.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(219)))), ((int)(((byte)(214)))));
			this.cecCodigo.TabIndex = 1;
			this.cecCodigo.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
			this.cecCodigo.FileNameChanged += new System.EventHandler(this.cecCodigo_FileNameChanged);
			this.cecCodigo.CaretChange += new System.EventHandler(this.cecCodigo_CaretChange);
			this.cecCodigo.TextChanged += new System.EventHandler(this.cecCodigo_TextChanged);
			// 
			// tlbCode
			// 
			this.tlbCode.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlbCode.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tlbCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSqlPadrao,
            this.tsbSqlServer,
            this.tsbOracle,
            this.tsbMySql,
            this.tsbPostgreSql,
            this.tsbAnsi});
			this.tlbCode.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tlbCode.Location = new System.Drawing.Point(0, 217);
			this.tlbCode.Name = "tlbCode";
			this.tlbCode.Size = new System.Drawing.Size(669, 20);
			this.tlbCode.TabIndex = 0;
			this.tlbCode.Text = "toolStrip1";
			this.tlbCode.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlbCode_ItemClicked);
			// 
			// tsbSqlPadrao
			// 
			this.tsbSqlPadrao.Checked = true;
			this.tsbSqlPadrao.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbSqlPadrao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbSqlPadrao.Image = ((System.Drawing.Image)(resources.GetObject("tsbSqlPadrao.Image")));
			this.tsbSqlPadrao.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSqlPadrao.Name = "tsbSqlPadrao";
			this.tsbSqlPadrao.Size = new System.Drawing.Size(67, 17);
			this.tsbSqlPadrao.Text = "SQL padrão";
			// 
			// tsbSqlServer
			// 
			this.tsbSqlServer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbSqlServer.Image = ((System.Drawing.Image)(resources.GetObject("tsbSqlServer.Image")));
			this.tsbSqlServer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSqlServer.Name = "tsbSqlServer";
			this.tsbSqlServer.Size = new System.Drawing.Size(65, 17);
			this.tsbSqlServer.Text = "SQL Server";
			// 
			// tsbOracle
			// 
			this.tsbOracle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbOracle.Image = ((System.Drawing.Image)(resources.GetObject("tsbOracle.Image")));
			this.tsbOracle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOracle.Name = "tsbOracle";
			this.tsbOracle.Size = new System.Drawing.Size(42, 17);
			this.tsbOracle.Text = "Oracle";
			// 
			// tsbMySql
			// 
			this.tsbMySql.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbMySql.Image = ((System.Drawing.Image)(resources.GetObject("tsbMySql.Image")));
			this.tsbMySql.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbMySql.Name = "tsbMySql";
			this.tsbMySql.Size = new System.Drawing.Size(44, 17);
			this.tsbMySql.Text = "MySQL";
			// 
			// tsbPostgreSql
			// 
			this.tsbPostgreSql.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbPostgreSql.Image = ((System.Drawing.Image)(resources.GetObject("tsbPostgreSql.Image")));
			this.tsbPostgreSql.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPostgreSql.Name = "tsbPostgreSql";
			this.tsbPostgreSql.Size = new System.Drawing.Size(67, 17);
			this.tsbPostgreSql.Text = "PostgreSQL";
			// 
			// tsbAnsi
			// 
			this.tsbAnsi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbAnsi.Image = ((System.Drawing.Image)(resources.GetObject("tsbAnsi.Image")));
			this.tsbAnsi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAnsi.Name = "tsbAnsi";
			this.tsbAnsi.Size = new System.Drawing.Size(35, 17);
			this.tsbAnsi.Text = "ANSI";
			// 
			// tabResult
			// 
			this.tabResult.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabResult.Controls.Add(this.tpgResults);
			this.tabResult.Controls.Add(this.tpgMessages);
			this.tabResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabResult.ImageList = this.imlQuery;
			this.tabResult.Location = new System.Drawing.Point(0, 0);
			this.tabResult.Multiline = true;
			this.tabResult.Name = "tabResult";
			this.tabResult.SelectedIndex = 0;
			this.tabResult.Size = new System.Drawing.Size(669, 159);
			this.tabResult.TabIndex = 0;
			// 
			// tpgResults
			// 
			this.tpgResults.Controls.Add(this.grdResult);
			this.tpgResults.ImageIndex = 1;
			this.tpgResults.Location = new System.Drawing.Point(4, 4);
			this.tpgResults.Name = "tpgResults";
			this.tpgResults.Padding = new System.Windows.Forms.Padding(3);
			this.tpgResults.Size = new System.Drawing.Size(661, 132);
			this.tpgResults.TabIndex = 0;
			this.tpgResults.Text = "Resultados";
			this.tpgResults.UseVisualStyleBackColor = true;
			// 
			// grdResult
			// 
			this.grdResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			this.grdResult.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.grdResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdResult.Location = new System.Drawing.Point(3, 3);
			this.grdResult.Name = "grdResult";
			this.grdResult.ReadOnly = true;
			this.grdResult.AllowUserToAddRows = false;
			this.grdResult.Size = new System.Drawing.Size(655, 126);
			this.grdResult.TabIndex = 0;
			// 
			// tpgMessages
			// 
			this.tpgMessages.Controls.Add(this.txtMessages);
			this.tpgMessages.ImageIndex = 0;
			this.tpgMessages.Location = new System.Drawing.Point(4, 4);
			this.tpgMessages.Name = "tpgMessages";
			this.tpgMessages.Padding = new System.Windows.Forms.Padding(3);
			this.tpgMessages.Size = new System.Drawing.Size(661, 132);
			this.tpgMessages.TabIndex = 1;
			this.tpgMessages.Text = "Mensagens";
			this.tpgMessages.UseVisualStyleBackColor = true;
			// 
			// txtMessages
			// 
			this.txtMessages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMessages.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMessages.Location = new System.Drawing.Point(3, 3);
			this.txtMessages.Name = "txtMessages";
			this.txtMessages.Size = new System.Drawing.Size(655, 126);
			this.txtMessages.TabIndex = 1;
			this.txtMessages.Text = "";
			// 
			// ExecutionTimer
			// 
			this.ExecutionTimer.Tick += new System.EventHandler(this.ExecutionTimer_Tick);
			// 
			// stbQuery
			// 
			this.stbQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslStatus,
            this.sslHost,
            this.sslDatabaseName,
            this.sslExecutionTime,
            this.sslRowsAfected});
			this.stbQuery.Location = new System.Drawing.Point(0, 400);
			this.stbQuery.Name = "stbQuery";
			this.stbQuery.Size = new System.Drawing.Size(669, 22);
			this.stbQuery.TabIndex = 15;
			// 
			// sslStatus
			// 
			this.sslStatus.Name = "sslStatus";
			this.sslStatus.Size = new System.Drawing.Size(405, 17);
			this.sslStatus.Spring = true;
			this.sslStatus.Text = "Desconectado";
			this.sslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sslHost
			// 
			this.sslHost.Name = "sslHost";
			this.sslHost.Size = new System.Drawing.Size(57, 17);
			this.sslHost.Text = "(localhost)";
			this.sslHost.ToolTipText = "Servidor de banco de dados ativo";
			// 
			// sslDatabaseName
			// 
			this.sslDatabaseName.Name = "sslDatabaseName";
			this.sslDatabaseName.Size = new System.Drawing.Size(90, 17);
			this.sslDatabaseName.Text = "(DataBase name)";
			this.sslDatabaseName.ToolTipText = "Catálogo ativo";
			// 
			// sslExecutionTime
			// 
			this.sslExecutionTime.Name = "sslExecutionTime";
			this.sslExecutionTime.Size = new System.Drawing.Size(51, 17);
			this.sslExecutionTime.Text = "00:00:00";
			this.sslExecutionTime.ToolTipText = "Tempo de execução";
			// 
			// sslRowsAfected
			// 
			this.sslRowsAfected.Name = "sslRowsAfected";
			this.sslRowsAfected.Size = new System.Drawing.Size(51, 17);
			this.sslRowsAfected.Text = "0 linha(s)";
			this.sslRowsAfected.ToolTipText = "Quantidade de linhas retornadas";
			// 
			// frmCodeEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(669, 422);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.stbQuery);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCodeEditor";
			this.TabText = "Documento";
			this.Text = "Documento";
			this.Deactivate += new System.EventHandler(this.frmCodeEditor_Deactivate);
			this.Load += new System.EventHandler(this.frmCodeEditor_Load);
			this.Shown += new System.EventHandler(this.frmCodeEditor_Shown);
			this.Activated += new System.EventHandler(this.frmCodeEditor_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCodeEditor_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCodeEditor_FormClosing);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tlbCode.ResumeLayout(false);
			this.tlbCode.PerformLayout();
			this.tabResult.ResumeLayout(false);
			this.tpgResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
			this.tpgMessages.ResumeLayout(false);
			this.stbQuery.ResumeLayout(false);
			this.stbQuery.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Propriedades
		public TipoConsulta TipoConsultaAtiva
		{ 
			get { return _tipoConsulta; } 
			set { _tipoConsulta = value; }
		}

		public ModoEditor Modo
		{
			get { return _modo; }
			set { _modo = value; }
		}

		/// <summary>
		/// Writing the text also stores it in _sql, so the dialect buttons have source text before
		/// the user first moves the caret.
		/// </summary>
		public string TextoEditor
		{
			get { return cecCodigo.Document.Text; }
			set 
			{
				cecCodigo.Document.Text = value;
				_sql = value;
			}
		}
		
		/// <summary>
		/// Null or empty until the editor opens or saves a file; Salvar uses that to decide on Save
		/// As.
		/// </summary>
		public string NomeArquivo
		{
			get { return cecCodigo.FileName; }
		}
		#endregion

		#region Construtores

		public frmCodeEditor()
		{
			InitializeComponent();
		}
		#endregion
		
		#region Eventos executados pelo formulário
		/// <summary>
		/// Only Normal, Modelo and ScriptSql windows ask about unsaved changes; query windows close
		/// without a prompt because e.Cancel is left untouched for them.
		/// </summary>
		private void frmCodeEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_modo == ModoEditor.Normal || _modo == ModoEditor.Modelo || _modo == ModoEditor.ScriptSql)
			{
				if (cecCodigo.Saved == false)
				{
					DialogResult Opcao = MessageBox.Show("Deseja salvar as alterações no arquivo '" + cecCodigo.FileName + "'?",  "cyleTra Studio", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

					// Setting Cancel to true keeps the window open; No lets it close, and Yes once the
					// file is saved (a cancelled Save As keeps it open).
					if (Opcao == DialogResult.No)
						e.Cancel = false;
					else if (Opcao == DialogResult.Yes)
					{
						Salvar();
						e.Cancel = !cecCodigo.Saved;
					}
					else
						e.Cancel = true;
				}
				else
				{
					e.Cancel = false;
				}
			}
		}

		/// <summary>
		/// Hides the line and column indicators that frmCodeEditor_Load showed in the main status
		/// bar.
		/// </summary>
		private void frmCodeEditor_FormClosed(object sender, FormClosedEventArgs e)
		{
			((frmMain)MdiParent).stbPrincipal.Items["tsslLinha"].Visible = false;
			((frmMain)MdiParent).stbPrincipal.Items["tsslColuna"].Visible = false;
		}

		/// <summary>
		/// The layout is built here from _modo, so Modo must be set before the form loads for panes
		/// and menus to match it.
		/// </summary>
		private void frmCodeEditor_Load(object sender, System.EventArgs e)
		{
			//Altera a visibilidade de alguns componentes de acordo com o modo
			ConfiguraVisualizacao();
			((frmMain)MdiParent).stbPrincipal.Items["tsslLinha"].Visible = true;
			((frmMain)MdiParent).stbPrincipal.Items["tsslColuna"].Visible = true;
		}

		/// <summary>
		/// A results-only window has its code panel collapsed, so the editor is not given focus
		/// there.
		/// </summary>
		private void frmCodeEditor_Shown(object sender, System.EventArgs e)
		{
			if (_modo != ModoEditor.ConsultaSomenteResultados)
			{
				cecCodigo.Focus();
			}
		}

		/// <summary>
		/// Activated and Deactivate toggle the main window's edit and mode menus, so only the
		/// active editor leaves them enabled.
		/// </summary>
		private void frmCodeEditor_Activated(object sender, EventArgs e)
		{
			DefineEstadoMenusJanelaPrincipal(true);
		}

		private void frmCodeEditor_Deactivate(object sender, EventArgs e)
		{
			DefineEstadoMenusJanelaPrincipal(false);
		}

		/// <summary>
		/// Dispatches on the clicked button's Name; a click on any other item does nothing.
		/// </summary>
		private void tlbCode_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "tsbSqlPadrao":
					ConverteCodigoSql(TipoCodigoSql.SqlPadrao);
					break;
				case "tsbSqlServer":
					ConverteCodigoSql(TipoCodigoSql.SqlServer);
					break;
				case "tsbOracle":
					ConverteCodigoSql(TipoCodigoSql.Oracle);
					break;
				case "tsbMySql":
					ConverteCodigoSql(TipoCodigoSql.MySql);
					break;
				case "tsbPostgreSql":
					ConverteCodigoSql(TipoCodigoSql.PostgreSql);
					break;
				case "tsbAnsi":
					ConverteCodigoSql(TipoCodigoSql.Ansi);
					break;
			}
		}
		#endregion

		#region Métodos executados pelo formulário
		/// <summary>
		/// Sets the file and edit commands to the flag in every mode, and adds the query group for
		/// the Consulta modes or the run-code group for Modelo and ScriptSql; Normal touches only
		/// file and edit.
		/// </summary>
		private void DefineEstadoMenusJanelaPrincipal(bool Ativado)
		{
			//Esta função habilita ou desabilita os menus da janela principal
			//Isso faz com que, ao ativar/desativar uma janela de trabalho, alguns
			//menus sejam habilitados/desabilitados

			//Menu Arquivo
			((frmMain)MdiParent).mnuSalvar.Enabled = Ativado;
			((frmMain)MdiParent).tsbSalvar.Enabled = Ativado;
			((frmMain)MdiParent).mnuSalvarComo.Enabled = Ativado;

			//Menu Editar
			((frmMain)MdiParent).mnuDesfazer.Enabled = Ativado;
			((frmMain)MdiParent).mnuRepetir.Enabled = Ativado;
			((frmMain)MdiParent).mnuRecortar.Enabled = Ativado;
			((frmMain)MdiParent).tsbRecortar.Enabled = Ativado;
			((frmMain)MdiParent).mnuCopiar.Enabled = Ativado;
			((frmMain)MdiParent).tsbCopiar.Enabled = Ativado;
			((frmMain)MdiParent).mnuColar.Enabled = Ativado;
			((frmMain)MdiParent).tsbColar.Enabled = Ativado;
			((frmMain)MdiParent).mnuExcluir.Enabled = Ativado;
			((frmMain)MdiParent).mnuSelecionarTudo.Enabled = Ativado;
			((frmMain)MdiParent).mnuLocalizar.Enabled = Ativado;
			((frmMain)MdiParent).mnuLocalizarProxima.Enabled = Ativado;
			((frmMain)MdiParent).mnuSubstituir.Enabled = Ativado;

			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				//Menu Query
				((frmMain)MdiParent).mnuExecutarConsulta.Enabled = Ativado;
				((frmMain)MdiParent).tsbExecutarConsulta.Enabled = Ativado;
				((frmMain)MdiParent).mnuTraduzirSql.Enabled = Ativado;
				((frmMain)MdiParent).tspTraduzirSql.Enabled = Ativado;

				//Menu Exibir
				((frmMain)MdiParent).mnuExibirPainelResultados.Enabled = Ativado;
				((frmMain)MdiParent).tsbExibirPainelSql.Enabled = Ativado;
				((frmMain)MdiParent).mnuExibirPainelSql.Enabled = Ativado;
				((frmMain)MdiParent).tspExibirPainelResultados.Enabled = Ativado;

				//Menu Formatar
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = Ativado;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = Ativado;
			}
			else if (_modo == ModoEditor.Modelo || _modo == ModoEditor.ScriptSql)
			{
				//Menu Codigo
				((frmMain)MdiParent).mnuExecutarCodigo.Enabled = Ativado;
				((frmMain)MdiParent).tsbExecutarCodigo.Enabled = Ativado;

				//Menu Formatar
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = Ativado;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = Ativado;
			}
		}

		//Eventos utilizados pelos painéis

		//Desfaz a ação anterior
		public void Desfazer()
		{
			cecCodigo.Undo();
		}

		//Retorna a última ação desfeita
		public void Repetir()
		{
			cecCodigo.Redo();
		}

		//Recorta o texto selecionado para a área de transferência
		public void Recortar()
		{
			cecCodigo.Cut();
		}
		
		//Copia o texto selecionado para a área de transferência
		public void Copiar()
		{
			cecCodigo.Copy();
		}
		
		//Cola o texto da área de transferência no texto atual
		public void Colar()
		{
			cecCodigo.Paste();
		}
		
		//Exclui o texto selecionado
		public void ExcluirTexto()
		{
			cecCodigo.Delete();
		}
		
		//Seleciona todo o texto da janela atual
		public void SelecionarTudo()
		{
			cecCodigo.SelectAll();
		}

		//Exibe a janela Localizar, para procurar algum texto no editor
		public void LocalizarTexto()
		{
			cecCodigo.ShowFind();
		}

		//Procura a próxima ocorrência do texto pesquisado
		public void LocalizarProximoTexto()
		{
			cecCodigo.FindNext();
		}

		//Exibe a caixa de diálogo Substituir, que permite a troca de palavras
		public void SubstituirTexto()
		{
			cecCodigo.ShowReplace();
		}

		//Executa um código qualquer (modelo ou script SQL)
		public void ExecutarCodigo()
		{
			// Modelo runs the template, and ScriptSql goes through RunQuery after a connection
			// check. Normal and the query modes do nothing here, since queries run through
			// ExecutarConsulta.
			if (_modo == ModoEditor.Modelo)
			{
				ExecutarTemplate();
			}
			else if (_modo == ModoEditor.ScriptSql)
			{
				frmMain f = (frmMain)MdiParent;
				if (f.Conectado == false)
				{
					if (MessageBox.Show("Você não está conectado ao servidor de banco de dados. Deseja conectar agora?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// After connecting, the host, database and connection labels are refreshed
						// before the run so the status bar matches the new connection.
						f.ConectarBD();
						AtualizaStatusBancoDadosQry();
						RunQuery();
					}
					else
					{
						Tela.ExibeAviso("Só é possível executar códigos SQL quando conectado a um servidor de banco de dados!");
						return;
					}
				}
				else
					RunQuery();
			}
		}

		//Executa uma consulta SQL
		public void ExecutarConsulta()
		{
			// Same connection check as the ScriptSql path of ExecutarCodigo, limited to the two
			// query modes.
			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				frmMain f = (frmMain)MdiParent;
				if (f.Conectado == false)
				{
					if (MessageBox.Show("Você não está conectado ao servidor de banco de dados. Deseja conectar agora?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						f.ConectarBD();
						AtualizaStatusBancoDadosQry();
						this.RunQuery();
					}
					else
					{
						Tela.ExibeAviso("Só é possível executar uma consulta quando conectado a um servidor de banco de dados!");
						return;
					}
				}
				else
					this.RunQuery();
			}
		}

		//Configura a forma do formulário de acordo com o modelo, script SQL ou consulta
		private void ConfiguraVisualizacao()
		{
			// Plain text hides everything except the editor.
			if (_modo == ModoEditor.Normal)
			{
				this.splitContainer1.Panel2Collapsed = true;
				this.stbQuery.Visible = false;
				this.tlbCode.Visible = false;
				this.tabResult.Visible = false;
			}
			else if (_modo == ModoEditor.Modelo)
			{
				// Templates keep the result panes hidden; their output goes to the main window's
				// output window in ExecutarTemplate.
				this.splitContainer1.Panel2Collapsed = true;
				this.stbQuery.Visible = false;
				this.tlbCode.Visible = false;

				((frmMain)MdiParent).mnuExecutarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbExecutarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = true;
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = true;
			}
			else if (_modo == ModoEditor.Consulta)
			{
				// Query mode shows both panels; DefineEstadoBotoes(true, true) then sets the pane
				// toggles to match that layout.
				this.splitContainer1.Panel2Collapsed = false;

				this.stbQuery.Visible = true;
				AtualizaStatusBancoDadosQry();

				DefineSintaxeEditorQry();
				this.tlbCode.Visible = true;

				this.tabResult.Visible = true;

				((frmMain)MdiParent).mnuExecutarConsulta.Enabled = true;
				((frmMain)MdiParent).tsbExecutarConsulta.Enabled = true;
				((frmMain)MdiParent).mnuTraduzirSql.Enabled = true;
				((frmMain)MdiParent).tspTraduzirSql.Enabled = true;
				((frmMain)MdiParent).mnuExibirPainelResultados.Enabled = true;
				((frmMain)MdiParent).tsbExibirPainelSql.Enabled = true;
				((frmMain)MdiParent).mnuExibirPainelSql.Enabled = true;
				((frmMain)MdiParent).tspExibirPainelResultados.Enabled = true;
				((frmMain)MdiParent).mnuExecutarCodigo.Enabled = false;
				((frmMain)MdiParent).tsbExecutarCodigo.Enabled = false;
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = true;

				DefineEstadoBotoes(true, true);
			}
			else if (_modo == ModoEditor.ConsultaSomenteResultados)
			{
				// Results-only mode collapses the code panel, and DefineEstadoBotoes(false, true)
				// then keeps only the result panel shown and checks only its toggle.
				this.splitContainer1.Panel1Collapsed = true;
				this.stbQuery.Visible = true;

				AtualizaStatusBancoDadosQry();
				DefineSintaxeEditorQry();
				this.tlbCode.Visible = true;

				this.tabResult.Visible = true;

				((frmMain)MdiParent).mnuExecutarConsulta.Enabled = true;
				((frmMain)MdiParent).tsbExecutarConsulta.Enabled = true;
				((frmMain)MdiParent).mnuTraduzirSql.Enabled = true;
				((frmMain)MdiParent).tspTraduzirSql.Enabled = true;
				((frmMain)MdiParent).mnuExibirPainelResultados.Enabled = true;
				((frmMain)MdiParent).tsbExibirPainelSql.Enabled = true;
				((frmMain)MdiParent).mnuExibirPainelSql.Enabled = true;
				((frmMain)MdiParent).tspExibirPainelResultados.Enabled = true;
				((frmMain)MdiParent).mnuExecutarCodigo.Enabled = false;
				((frmMain)MdiParent).tsbExecutarCodigo.Enabled = false;
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = true;

				DefineEstadoBotoes(false, true);
			}
			else if (_modo == ModoEditor.ScriptSql)
			{
				// Scripts show the result area but disable the query, translation and pane-toggle
				// menus; they run through the run-code commands instead.
				this.splitContainer1.Panel2Collapsed = false;

				this.stbQuery.Visible = true;
				AtualizaStatusBancoDadosQry();

				DefineSintaxeEditorQry();
				this.tlbCode.Visible = true;
				this.tabResult.Visible = true;
				this.tabResult.TabPages[0].Hide();
				((frmMain)MdiParent).mnuExecutarConsulta.Enabled = false;
				((frmMain)MdiParent).tsbExecutarConsulta.Enabled = false;
				((frmMain)MdiParent).mnuTraduzirSql.Enabled = false;
				((frmMain)MdiParent).tspTraduzirSql.Enabled = false;
				((frmMain)MdiParent).mnuExibirPainelResultados.Enabled = false;
				((frmMain)MdiParent).tsbExibirPainelSql.Enabled = false;
				((frmMain)MdiParent).mnuExibirPainelSql.Enabled = false;
				((frmMain)MdiParent).tspExibirPainelResultados.Enabled = false;
				((frmMain)MdiParent).mnuExecutarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbExecutarCodigo.Enabled = true;
				((frmMain)MdiParent).mnuComentarCodigo.Enabled = true;
				((frmMain)MdiParent).tsbComentarCodigo.Enabled = true;

				DefineEstadoBotoes(true, true);
			}
		}

		private void DefineSintaxeEditorQry()
		{
			// Chooses the highlighting from the configured server type rather than from a file
			// name. SQL Server and any unlisted type get T-SQL, Firebird gets InterBase SQL, and
			// DB2 and Oracle share the generic SQL syntax.
			cyleTra.BO.Base.Constants.vsDataBase s = DataBaseConfig.GetServerType();
			
			if (s == cyleTra.BO.Base.Constants.vsDataBase.SQLServer2000)
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.TSQL);
			else if (s == cyleTra.BO.Base.Constants.vsDataBase.MySQL)
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.MySql);
			else if (s == cyleTra.BO.Base.Constants.vsDataBase.Firebird)
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.InterBaseSql);
			else if (s == cyleTra.BO.Base.Constants.vsDataBase.DB2)
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.SQL);
			else if (s == cyleTra.BO.Base.Constants.vsDataBase.Oracle)
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.SQL);
			else
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.TSQL);
		}

		//Comenta códigos em script, consulta ou modelo
		public void Comentar()
		{
			// Templates and plain text get "//" and queries and SQL scripts get "--", inserted at
			// column 0 of the caret's row.
			if ((_modo == ModoEditor.Normal) | (_modo == ModoEditor.Modelo))
			{
				// Inserts once, on the caret's row only; a selection spanning several lines is not
				// marked line by line.
				cecCodigo.Document.InsertText("//", 0, cecCodigo.Caret.Position.Y, true);
			}
			else if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados || _modo == ModoEditor.ScriptSql)
			{
				cecCodigo.Document.InsertText("--", 0, cecCodigo.Caret.Position.Y, true);
			}
		}

		//Abre um arquivo
		public void AbrirArquivo(string NomeArquivo)
		{
			// Paired with the Tela.TempoPronto call at the end of the method.
			Tela.Tempo();

			//Abre o arquivo NomeArquivo no editor de códigos
			cecCodigo.Open(NomeArquivo);

			//Identifica o tipo de arquivo e 
			//De acordo com a extensão, redefine o modo do editor para SQL
			if (NomeArquivo.ToLower().EndsWith("sql"))
			{
				// The test is on the lowercased name's last three characters, so "Q.SQL" switches
				// to ScriptSql; this branch sets no syntax.
				_modo = ModoEditor.ScriptSql;
			}
			//No modo Modelo, atualiza a sintaxe do editor para XML
			else if (_modo == ModoEditor.Modelo)
			{
				// Templates are highlighted as XML whatever their extension; other files get the
				// syntax the loader picks from the file name.
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.XML);
			}
			//De acordo com a extensão, atualiza a sintaxe do editor
			else
			{
				Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, NomeArquivo);
			}

			Tela.TempoPronto();
		}

		//Salva o arquivo atual
		public void Salvar()
		{
			// A window that was never saved has no file name, so saving falls through to the Save
			// As dialog.
			if (cecCodigo.FileName == null || cecCodigo.FileName == string.Empty)
				SalvarComo();
			else
				cecCodigo.Save();
		}

		//Salva o arquivo atual com um nome diferente
		public void SalvarComo()
		{
			// The filter follows the mode. Templates get only *.ndt and start in the templates
			// folder, query windows get *.sql, and scripts and plain text get every language the
			// syntax loader lists.
			SaveFileDialog D = new SaveFileDialog();
			D.Title = "Salvar como";

			if (_modo == ModoEditor.Modelo)
			{
				D.Filter = "Modelo do cyleTra (*.ndt)|*.ndt";
				D.InitialDirectory = General.DIRETORIO_TEMPLATES;
			}
			else if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				D.Filter = "SQL (*.sql)|*.sql";
			}
			else
			{
				D.Filter = GetDialogFileFilters();
			}


			// A cancelled dialog saves nothing and leaves Saved false, which
			// frmCodeEditor_FormClosing reads to keep the window open.
			if (D.ShowDialog() == DialogResult.OK)
			{
				cecCodigo.Save(D.FileName);

				// Highlighting is reapplied after saving because the new name may carry a
				// different extension.
				if (_modo == ModoEditor.Modelo)
				{
					Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, Fireball.CodeEditor.SyntaxFiles.SyntaxLanguage.XML);
				}
				else
				{
					Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.SetSyntax(cecCodigo, D.FileName);
				}
			}
		}

		//Métodos e eventos diversos
		private void AtualizaStatusLinhas()
		{
			((frmMain)MdiParent).tsslLinha.Text = "Ln " + (cecCodigo.Caret.CurrentRow.Index).ToString();
			((frmMain)MdiParent).tsslColuna.Text = "Col " + (cecCodigo.Caret.Position.X).ToString();
		}

		/// <summary>
		/// Marks unsaved edits with a trailing asterisk. An unnamed window gets one appended only
		/// once, so "Documento" becomes "Documento*", while a named file has its title rebuilt as
		/// the file name plus "*".
		/// </summary>
		private void cecCodigo_TextChanged(object sender, EventArgs e)
		{
			//Define o evento TextChanged do editor de texto
			//Efeito: Se o arquivo não foi salvo, ao alterar o conteúdo, o texto do documento é alterado para
			//exibir um asterisco, como no Visual Studio

			if (cecCodigo.FileName == null || cecCodigo.FileName == string.Empty)
			{
				if (!this.Text.EndsWith("*"))
				{
					this.Text += "*";
					this.TabText = this.Text;
				}
			}
			else
			{
				if (cecCodigo.Saved == false)
				{
					this.Text = cecCodigo.FileName + "*";
					this.TabText = cecCodigo.FileName + "*";
				}
			}
		}

		/// <summary>
		/// Resets title and tab text to the bare file name, which also drops any asterisk added by
		/// cecCodigo_TextChanged.
		/// </summary>
		private void cecCodigo_FileNameChanged(object sender, EventArgs e)
		{
			//Define o evento FileNameChanged do editor de texto
			//Efeito: atualiza o texto do formulário com o nome completo do arquivo

			this.Text = cecCodigo.FileName;
			this.TabText = cecCodigo.FileName;
		}

		/// <summary>
		/// Fires on every caret move, so it also keeps the main window's line and column labels
		/// current.
		/// </summary>
		private void cecCodigo_CaretChange(object sender, EventArgs e)
		{
			//Define o evento CaretChange do editor de códigos
			//Efeito: atualiza as informações de linha e coluna na barra de status
			AtualizaStatusLinhas();

			if ((_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados) && !cecCodigo.ReadOnly)
			{
				// Snapshot of the query as the user edits it. The dialect buttons convert from
				// this copy, not from the read-only translation displayed.
				_sql = cecCodigo.Document.Text;
			}
		}

		//Executa um código Modelo
		private void ExecutarTemplate()
		{
			// Any failure here, whether saving, copying or running, ends in a single error box
			// with the exception message.
			try
			{
				Tela.Tempo();
				Application.DoEvents();

				//Exibe a janela de resultados
				((frmMain)MdiParent).m_outputWindow.Activate();

				//Limpa a janela de saída
				((frmMain)MdiParent).LimpaSaida();

				((frmMain)MdiParent).ExcreveLinhaSaida("------ Compilação iniciada: Modelo: " + cecCodigo.FileName + " ------");
				((frmMain)MdiParent).ExcreveLinhaSaida("");
				((frmMain)MdiParent).Refresh();

				//Verifica se o arquivo foi salvo

				if (cecCodigo.Saved == false)
				{
					// Saving first means the copy below reads the text as shown in the editor; an
					// unnamed template goes through Save As.
					Salvar();
				}

				TemplateExecute E = new TemplateExecute((frmMain)MdiParent);
				// The greedy match strips everything up to the last backslash or slash, e.g.
				// "C:\t\a.ndt" or "/t/a.ndt" gives "a.ndt".
				string arq = System.Text.RegularExpressions.Regex.Replace(cecCodigo.FileName, @"^.*[\\/]", "");
				// The template is copied next to the executable, overwriting any earlier copy, and
				// ExecuteTemplate later receives only the bare name, for example "a.ndt".
				string path = System.IO.Path.Combine(Application.StartupPath, arq);

				File.Copy(cecCodigo.FileName, path, true);

				// Every ".ndt" in the full path is replaced, so "C:\t\a.ndt" gives "C:\t\a.ndti";
				// when that companion file is absent the copy is skipped.
				string configFile = cecCodigo.FileName.Replace(".ndt", ".ndti");

				if (File.Exists(configFile))
				{
					// Uma string que indica o caminho completo do arquivo
					string configPath = System.IO.Path.Combine(Application.StartupPath, arq.Replace(".ndt", ".ndti"));
					// Realiza a cópia do arquivo de configuração
					File.Copy(configFile, configPath, true);
				}

				E.ExecuteTemplate(arq);

				((frmMain)MdiParent).ExcreveLinhaSaida("------ Fim da execução ------");
				((frmMain)MdiParent).Refresh();

				Tela.TempoPronto();
			}
			catch (Exception E)
			{
				Tela.ExibeErro("Ocorreu o seguinte erro ao tentar executar o modelo: " + E.Message); 
			}
		}

		//Subroutine to Run a query of any type.
		public void RunQuery()
		{
			// An empty editor stops here, before any state is touched or the timer started.
			if (cecCodigo.Document.Text.Length <= 0)
			{
				Tela.ExibeAviso("Não há código para processar!");
                return;
			}

			// Lets pending paint and input messages run before the status and output updates that
			// follow.
			Application.DoEvents();

			frmMain mainForm = (frmMain)this.MdiParent;
			string sql;

			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				// DefineTipoConsulta reads the first seven characters, so a text of seven or fewer
				// skips it and keeps the previous TipoConsultaAtiva.
				if (cecCodigo.Document.Text.Length > 7)
					DefineTipoConsulta();

				mainForm.SetaStatus("Executando consulta...");
			}
			else
			{
				mainForm.SetaStatus("Executando script...");
			}

			string stack = "";
			
			Tela.Tempo();

			sql = "";

			try
			{
				//Executa uma consulta
				mainForm.LimpaSaida();
				LimpaMsg();
				mainForm.ExcreveLinhaSaida("------ Execução SQL ------");
				mainForm.ExcreveLinhaSaida("");
				mainForm.Refresh();

				if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
				{
					//Seleciona a página de mensagens
					tabResult.SelectedTab = tabResult.TabPages[1];
				}

				txtMessages.ForeColor = Color.Black;

				// A non-empty selection is run on its own; otherwise the whole document is run.
				if (cecCodigo.Selection.SelLength != 0)
				{
					sql = cecCodigo.Selection.Text;
				}
				else
				{
					sql = cecCodigo.Document.Text;
				}

                Query qry = new Query();

				DateTime start = System.DateTime.Now;
				mainForm.ExcreveLinhaSaida(start.ToLongTimeString() + " - Executando...");
				// The editor stays disabled until HandleExecutionResult re-enables it on both its
				// success and its error path, so the text cannot change during a run.
				cecCodigo.Enabled = false;
				RunAsyncCallDelegate dlgt = new RunAsyncCallDelegate(this.RunAsyncCall);
				AsyncCallback cb = new AsyncCallback(RunAsyncCallback);
				// The start time travels as AsyncState so the callback can measure the elapsed
				// time. RunAsyncCall runs on a thread-pool thread, and the callback follows on
				// that same thread.
				_asyncResult = dlgt.BeginInvoke(sql, cb, start);
				// Enabled only after _asyncResult is assigned, because the Tick handler reads it.
				ExecutionTimer.Enabled = true;

			}
			catch (Exception Ex)
			{
				// Handles failures raised on the UI thread while preparing or starting the call;
				// errors inside the worker are caught in RunAsyncCall instead.
				string strMsg = Ex.Message;

				mainForm.ExcreveLinhaSaida("Ocorreu um erro ao executar o código SQL.");

				DefineStatusQryErro();

				tabResult.SelectedTab = tabResult.TabPages[0];
				txtMessages.ForeColor = Color.Red;

				_currentDataSet = null;
				AtualizaGrid();
				Tela.TempoPronto();

				LimpaMsg();

				if (Ex is XmlException)
                    ExcreveLinhaMsg(stack + "\n\nMensagem de exceção XML\n" + strMsg);
				else
                    ExcreveLinhaMsg(stack + "\n\nMensagem do servidor\n" + strMsg);

				// It's probably a syntax error
				// "Line #: some error message here"
				if (Ex.Message.IndexOf("Line") > -1)
				{
					// Vai quebrar aqui, se o servidor estiver configurado para saída em português 
					// Por que coloca a mensagem 'Linha' em vez de 'Line'

					try
					{
						// Into "#: some error message here"
						int startGoto = Ex.Message.IndexOf("Line") + 4;
						// Into "#"
						int length = Ex.Message.IndexOf(":", startGoto) - startGoto;
						string theLine = Ex.Message.Substring(startGoto, length);
						int lineNum = Convert.ToInt32(theLine);
						cecCodigo.GotoLine(lineNum);
					}
					catch 
					{
						return;
					}
				}
			}
		}

		//This function serves as our callback upon completion of the async call (RunAsyncCall)
		//It stores the returned DataSet and the execution time
		private void RunAsyncCallback(IAsyncResult ar)
		{
			// Runs on the worker thread, not the UI thread, so it only stores results in fields;
			// ExecutionTimer_Tick does all the UI work.
			frmMain mainForm = (frmMain)this.MdiParent;

			Thread currentThread = Thread.CurrentThread;

			DateTime start = (DateTime)ar.AsyncState;

			// The delegate is recovered from the framework's AsyncResult because EndInvoke must be
			// called on the same delegate that began the call; its DataSet becomes
			// _currentDataSet.
			RunAsyncCallDelegate dlgt = (RunAsyncCallDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;

			//Seta as variáveis para o término da consulta
			_currentDataSet = dlgt.EndInvoke(ar);

			DateTime end = System.DateTime.Now;
			end.Subtract(start);

			// Wall-clock time from the start passed by RunQuery to the end of the call, shown
			// later in the status bar and the message text.
			_currentExecutionTime = System.DateTime.Now.Subtract(start);
		}

		//This function handles the asynchronous processing of our Query
		private DataSet RunAsyncCall(string command)
		{
			// Every exception is caught and stored in _currentException with a null result, so
			// EndInvoke does not rethrow and the UI thread decides how to report it.
			try
			{
				Thread currentThread = Thread.CurrentThread;

				//Em modo consulta, chama ExecuteCommandDataSet para que seja exibido o resultado da consulta
				if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
				{
					Query qry = new Query();
					// The translation flag is the check state of the main window's translate menu
					// at the moment the worker reads it.
					DataSet ds = qry.ExecuteCommandDataSet(command, ((cyleTra.UI.Windows.IDE.frmMain)MdiParent).mnuTraduzirSql.Checked);
					return ds;
				}
				//Se for um script sql, executa
				else 
				{
                    Query qry = new Query();
					ScriptSql script = new ScriptSql();
					// The script splits the text RunQuery passes (the selection or the whole
					// editor, saved or not), written to a temporary file for ScriptSql to read.
					string arquivo = Path.GetTempFileName();
					File.WriteAllText(arquivo, command);
					script.NomeArquivo = arquivo;
					string[] comandos = script.ProcessaArquivo();
					File.Delete(arquivo);

					// Commands run one at a time in the order ProcessaArquivo returns them. A
					// failure ends the loop with the earlier commands already run, and only the
					// last return value is kept.
					foreach (string cmd in comandos)
					{
						_currentScriptReturn = qry.ExecuteCommandNoQuery(cmd);
					}
					// Scripts return no DataSet, so HandleExecutionResult skips the message and
					// grid update and only re-enables the editor.
					return null;
				}
			}
			catch (Exception Ex)
			{
				_currentException = Ex;
				return null;
			}
		}

		//Atualiza a barra de status com o texto definido
		private void DefineStatusQry(string Texto)
		{
			// Finds the status label by its Name key; Refresh repaints it at once, even while the
			// UI thread is busy.
			stbQuery.Items["sslStatus"].Text = Texto;
			stbQuery.Refresh();
		}

		//Define o status da execução como sucesso
		private void DefineStatusQrySucesso()
		{
			string Texto;
			// The wording depends on the mode: the query modes report a Consulta, and scripts
			// report Código.
			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
				Texto = "Consulta executada com sucesso";
			else
				Texto = "Código executado com sucesso";

			stbQuery.Items["sslStatus"].Text = Texto;
			stbQuery.Refresh();
		}

		//Define o status da execução como falha
		private void DefineStatusQryErro()
		{
			string Texto;
			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
				Texto = "Consulta executada com erros";
			else
				Texto = "Código executado com erros";

			stbQuery.Items["sslStatus"].Text = Texto;
			stbQuery.Refresh();
		}

		//Atualiza o status do banco de dados - host e nome do banco
		private void AtualizaStatusBancoDadosQry()
		{
            // Host and database name come from DataBaseConfig, while the connected or disconnected
            // text follows the main window's Conectado flag.
            stbQuery.Items["sslHost"].Text = DataBaseConfig.GetHost();
            stbQuery.Items["sslDatabaseName"].Text = DataBaseConfig.GetDataBaseName();

			frmMain f = (frmMain)MdiParent;
			if (f.Conectado)
			{
				stbQuery.Items["sslStatus"].Text = "Conectado";
			}
			else
			{
				stbQuery.Items["sslStatus"].Text = "Desconectado";
			}
		}

		//Atualiza o grid com os resultados da consulta
		private void AtualizaGrid()
		{
			try
			{
				// When _currentDataSet is null, as the error paths set it, reading Tables throws,
				// and the catch appends that failure to the message text.
				grdResult.DataSource = _currentDataSet.Tables[0];
				grdResult.AutoGenerateColumns = true;
			}
			catch (Exception Ex)
			{
				ExcreveLinhaMsg("Erro ao preencher grid: " + Ex.Message);
			}
		}

		//Evento executado pelo timer da consulta
		//Efeito: verifica se o resultado da consulta foi retornado e a exibe no grid
		//ou no painel de mensagens
		private void ExecutionTimer_Tick(object sender, System.EventArgs e)
		{
			// Each tick does nothing until the worker reports completion. The first completed tick
			// stops the timer before handling, so each result is processed once.
			if (_asyncResult.IsCompleted)
			{
				ExecutionTimer.Enabled = false;
				HandleExecutionResult(_currentDataSet, _currentExecutionTime);
				// Cleared after handling so a later run does not see a leftover error.
				_currentException = null;

				//Escreve uma mensagem na janea de saída, indicando que o script foi executado
				frmMain f = (frmMain)this.MdiParent;
				f.ExcreveLinhaSaida(System.DateTime.Now.ToLongTimeString() + " - Execução completada");
				f.ExcreveLinhaSaida("");
				f.ExcreveLinhaSaida("------ Fim da execução ------");
				f.Refresh();

				// TimeSpan.ToString gives values such as "00:00:01.2500000" here, while the
				// message text uses the shorter Hours:Minutes:Seconds:Milliseconds form.
				stbQuery.Items["sslExecutionTime"].Text = _currentExecutionTime.ToString();
				// The row count is read from the grid, so after a script or an error it shows
				// whatever the grid last held.
				stbQuery.Items["sslRowsAfected"].Text = grdResult.RowCount.ToString() + " linha(s)";

				f.LimpaStatus();
				Tela.TempoPronto();
				
			}

		}
		
		//Exibe o resultado da execução de uma consulta
		private void HandleExecutionResult(DataSet ds, TimeSpan executionTime)
		{
			string resultados = "";
			string msgConsulta = "";
			frmMain mainForm = (frmMain)MdiParent;

			try
			{
				// Rethrowing the worker's exception here sends worker failures into the same catch
				// block as UI-thread failures.
				if (_currentException != null)
					throw _currentException;

				// If our DataSet has results, handle it here dependent upon the input
				if (ds != null) 
				{	
					if (ds.Tables.Count > 0) 
					{
						// Shows hours, minutes, seconds and milliseconds, e.g. 1 min 5.25 s appears as
						// "0:1:5:250".
						resultados = "Número de linhas: " + ds.Tables[0].Rows.Count + "\t\nTempo de execução: " + executionTime.Hours + ":" + executionTime.Minutes + ":" + executionTime.Seconds + ":" + executionTime.Milliseconds + "\n\n";
						msgConsulta += resultados;
					}

					if (resultados == "" && ds.Tables.Count > 0)
					{
						resultados = "Número de linhas: " + ds.Tables[0].Rows.Count + "\t\nTempo de execução: " + executionTime.Hours + ":" + executionTime.Minutes + ":" + executionTime.Seconds + ":" + executionTime.Milliseconds;
					}
					// Appends the row count and time to the message text, marks the run as
					// successful and binds the first table to the grid.
					EscreveMsg(resultados);
					DefineStatusQrySucesso();
					AtualizaGrid();
				}

				cecCodigo.Enabled = true;
			}
			catch (Exception Ex)
			{
				_currentException = null;
				string strMsg = Ex.Message;
				//Habilita novamente o painel do editor de códigos
				cecCodigo.Enabled = true;
				
				// Exact message matches get a usage hint appended; any other text is shown as
				// received.
				if (strMsg == "Database cannot be null, the empty string, or string of only whitespace.")
					strMsg = strMsg + "\nRight click on a database node in the Microsoft SQL Servers window to the left. Click [Use database].";
				if (strMsg == "ORA-00933: SQL command not properly ended")
				{
					strMsg = strMsg + "\n\n------------------- QueryCommander hint -------------------";
					strMsg = strMsg + "\nTo execute batch statements, be sure to delimit each statement with a semi colon (;).\n\n";
				}

				EscreveMsg(strMsg);
				
				//Remove o texto 'Execução completada' e insere a mensagem de erro
				mainForm.LimpaStatus();
				mainForm.ExcreveLinhaSaida("Ocorreu um erro ao executar a consulta.");

				//Exibe a barra de status com a indicação de erro
				DefineStatusQryErro();

				//Seleciona a página de mensagens
				tabResult.SelectedTab = tabResult.TabPages[1];
				txtMessages.ForeColor = Color.Red;

				_currentDataSet = null;
				AtualizaGrid();
				Tela.TempoPronto();

				// It's probably a syntax error
				// "Line #: some error message here"
				if (Ex.Message.IndexOf("Line") > -1)
				{
					try
					{
						// Into "#: some error message here"
						int startGoto = Ex.Message.IndexOf("Line") + 4;
						// Into "#"
						int length = Ex.Message.IndexOf(":", startGoto) - startGoto;

						// Same "Line N:" extraction as in RunQuery; if parsing fails, the stored
						// error is cleared and the method returns without moving the caret.
						string theLine = Ex.Message.Substring(startGoto, length);

						int lineNum = Convert.ToInt32(theLine);
						cecCodigo.GotoLine(lineNum);
					}
					catch 
					{
						_currentException = null;
						return;
					}
				}
			}
		}

		//Converte o código sql e exibe na forma correspondente ao SGBD informado
		private void ConverteCodigoSql(TipoCodigoSql TipoCodigo)
		{
			Tela.Tempo();

			//Converte o código no editor apenas se estiver no modo Consulta
			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				try
				{
					// Every conversion starts from _sql, never from the editor's current text, so
					// switching from one translated dialect to another does not translate a
					// translation.
					if (TipoCodigo == TipoCodigoSql.SqlPadrao)
					{
						cecCodigo.Document.Text = this._sql;
						cecCodigo.ReadOnly = false;
					}
					else if (TipoCodigo == TipoCodigoSql.SqlServer)
					{
						cecCodigo.Document.Text = SqlParser.Convert(Providers.SqlServer, this._sql);
						// Translated text is read-only, which also stops cecCodigo_CaretChange
						// from copying it into _sql; only SqlPadrao makes the editor writable
						// again.
						cecCodigo.ReadOnly = true;
					}
					else if (TipoCodigo == TipoCodigoSql.Oracle)
					{
						cecCodigo.Document.Text = SqlParser.Convert(Providers.Oracle, this._sql);
						cecCodigo.ReadOnly = true;
					}
					else if (TipoCodigo == TipoCodigoSql.MySql)
					{
						cecCodigo.Document.Text = SqlParser.Convert(Providers.MySql, this._sql);
						cecCodigo.ReadOnly = true;
					}
					else if (TipoCodigo == TipoCodigoSql.PostgreSql)
					{
						cecCodigo.Document.Text = SqlParser.Convert(Providers.PostgreSql, this._sql);
						cecCodigo.ReadOnly = true;
					}
					else if (TipoCodigo == TipoCodigoSql.Ansi)
					{
						cecCodigo.Document.Text = SqlParser.Convert(Providers.Ansi, this._sql);
						cecCodigo.ReadOnly = true;
					}

				}
				catch (Exception Ex)
				{
					//Limpa as mensagens e insere a mensagem de erro
					LimpaMsg();
					//Mostra a página de mensagens
					EscreveMsg(Ex.Message);
					// A failed conversion leaves the editor text and ReadOnly state as they were
					// and shows the error in red on the Mensagens tab.
					tabResult.SelectedTab = tabResult.TabPages[1];
					txtMessages.ForeColor = Color.Red;
				}

				Tela.TempoPronto();
			}

		}

		//Define o tipo de consulta (select, insert, update ou delete)
		private void DefineTipoConsulta()
		{
			if (_modo == ModoEditor.Consulta || _modo == ModoEditor.ConsultaSomenteResultados)
			{
				// Only the first seven characters are tested, so the keyword must start within
				// them. "select *" and " select" both match SELECT, while two leading spaces or a
				// leading comment push it out and give Other.
				string strFirst7 = cecCodigo.Document.Text.Substring(0, 7);
				strFirst7 = strFirst7.ToUpper();

				if (strFirst7.Contains("SELECT"))
				{
					_tipoConsulta = TipoConsulta.Select;
					DefineOpcoesConsultaSelect(true);
				}
				else if (strFirst7.Contains("DELETE"))
				{
					_tipoConsulta = TipoConsulta.Delete;
					DefineOpcoesConsultaSelect(false);
				}
				else if (strFirst7.Contains("UPDATE"))
				{
					_tipoConsulta = TipoConsulta.Update;
					DefineOpcoesConsultaSelect(false);
				}
				else if (strFirst7.Contains("INSERT"))
				{
					_tipoConsulta = TipoConsulta.Insert;
					DefineOpcoesConsultaSelect(false);
				}
				else
				{
					_tipoConsulta = TipoConsulta.Other;
					DefineOpcoesConsultaSelect(false);
				}
			}
			else if (_modo == ModoEditor.ScriptSql)
			{
				_tipoConsulta = TipoConsulta.Other;
				DefineOpcoesConsultaSelect(false);
			}
		}

		 //Define estado dos botões Sql - Código e Mensagens - Resultados
		private void DefineOpcoesConsultaSelect(bool Ativa)
		{
			// The pane show/hide commands are enabled only for SELECT; every other query type
			// disables them.
			frmMain f = (frmMain)MdiParent;

			f.mnuExibirPainelSql.Enabled = Ativa;
			f.tsbExibirPainelSql.Enabled = Ativa;
			f.mnuExibirPainelResultados.Enabled = Ativa;
			f.tspExibirPainelResultados.Enabled = Ativa;
		}

		/// <summary>
		/// Reads the check state of the main window's pane menu items and reapplies it through
		/// DefineEstadoBotoes, keeping menu, toolbar button and split panels in step.
		/// </summary>
		public void DefineEstadoBotoesClick()
		{
			//Define o estado dos botões e opções de menu das janelas Pane 1 e Pane 2
			//Lê o estado dos botões
			bool ExibirModelo = ((frmMain)MdiParent).mnuExibirPainelSql.Checked;
			bool ExibirResultado = ((frmMain)MdiParent).mnuExibirPainelResultados.Checked;

			//Chama o método que define o estado dos botões Pane 1 e Pane 2
			DefineEstadoBotoes(ExibirModelo, ExibirResultado);
		}

		/// <summary>
		/// Sets the check marks on both the menu item and the toolbar button of each pane, then
		/// collapses the matching panel. SplitContainer keeps one panel visible, so asking for both
		/// hidden leaves only the code panel shown.
		/// </summary>
		private void DefineEstadoBotoes(bool AtivaExibirPainelSql, bool AtivaExibirPainelResultados)
		{
			((frmMain)MdiParent).mnuExibirPainelSql.Checked = AtivaExibirPainelSql;
			((frmMain)MdiParent).tsbExibirPainelSql.Checked = AtivaExibirPainelSql;

			//Exibe/oculta o painel de código acordo com o estado do botão
			if (AtivaExibirPainelSql)
				splitContainer1.Panel1Collapsed = false;
			else
				splitContainer1.Panel1Collapsed = true;

			//Exibe/oculta o painel de resultado acordo com o estado do botão
			((frmMain)MdiParent).mnuExibirPainelResultados.Checked = AtivaExibirPainelResultados;
			((frmMain)MdiParent).tspExibirPainelResultados.Checked = AtivaExibirPainelResultados;

			if (AtivaExibirPainelResultados)
				splitContainer1.Panel2Collapsed = false;
			else
				splitContainer1.Panel2Collapsed = true;
		}

		//Gera o filtro para exibição de arquivos na tela SaveAs
		public static string GetDialogFileFilters()
		{
			// Set up our return variable.
			string strFileTypes = null;

			// Get all languages...
			
			ArrayList langs = Fireball.CodeEditor.SyntaxFiles.CodeEditorSyntaxLoader.LanguageList.ListLanguages();
			StringBuilder allSupported = new StringBuilder();

			// Loop through and construct the Save File Dialog filter
			for (int count = 0; count < langs.Count; count++)
			{
				Fireball.Syntax.Language language = (Fireball.Syntax.Language)langs[count];

				// Add in the delimiter
				allSupported.Append(language.FileDialogFilters);

				// No separator follows the last language because the all-files entry starts with
				// its own pipe.
				if (count < langs.Count - 1)
					allSupported.Append("|");
			}

			// Add "All files" option
			allSupported.Append("|Todos os arquivos|*.*");

			strFileTypes = allSupported.ToString();  
			return strFileTypes;
		}

		//Coloca uma mensagem na área de resultados
		public void EscreveMsg(string Texto)
		{
			// Appends without any separator, unlike ExcreveLinhaMsg.
			txtMessages.Text += Texto;
		}

		//Coloca uma mensagem (linha) na área de resultados
		public void ExcreveLinhaMsg(string Texto)
		{
			// The first line is written without a prefix and later ones get CRLF in front, so the
			// text never starts with a blank line.
			if (txtMessages.Text == "")
				txtMessages.Text += Texto;
			else
				txtMessages.Text += "\r\n" + Texto;
		}

		//Limpa as mensagens do painel de resultado
		public void LimpaMsg()
		{
			// Called before each run and on error paths so each run's messages start from an empty
			// box.
			txtMessages.Text = "";
		}
		#endregion
	}
}
