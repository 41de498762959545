/*
 * Builds the main MDI window in code: a menu, a toolbar, a status bar and a docked read-only
 * output box. Most editing commands are wrapped by Ed, which resolves the active frmCodeEditor at
 * click time. DefineEstadoInicial disables the public menu and toolbar fields. Output lines
 * accumulate in an Output object, and its whole text is copied into the output box on each write.
 * Conectado holds the result of the last connection check and is cleared after the server settings
 * dialog closes. DadosPadroes builds its own form and wires its controls through closures.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Info;
using cyleTra.Data;
using cyleTra.UI.Base.Windows.Common;

namespace cyleTra.UI.Windows.IDE
{
	/// <summary>
	/// Janela principal do IDE: contêiner MDI dos editores (frmCodeEditor). Os menus e botões são
	/// habilitados pelo editor ativo, e os comandos vão para ele.
	/// </summary>
	public class frmMain : Form
	{
		/// <summary>
		/// These menu items are public and start disabled. Their Ed handlers do nothing while no
		/// code editor is the active child.
		/// </summary>
		public ToolStripMenuItem mnuSalvar, mnuSalvarComo;
		public ToolStripMenuItem mnuDesfazer, mnuRepetir, mnuRecortar, mnuCopiar, mnuColar, mnuExcluir, mnuSelecionarTudo, mnuLocalizar, mnuLocalizarProxima, mnuSubstituir;
		/// <summary>
		/// mnuTraduzirSql is a check item, and its Checked state is mirrored on the tspTraduzirSql
		/// button in both directions.
		/// </summary>
		public ToolStripMenuItem mnuExecutarConsulta, mnuTraduzirSql;
		public ToolStripMenuItem mnuExibirPainelSql, mnuExibirPainelResultados;
		public ToolStripMenuItem mnuComentarCodigo, mnuExecutarCodigo;
		/// <summary>
		/// Despite the tsp prefix, tspTraduzirSql and tspExibirPainelResultados are toolbar buttons
		/// like the tsb fields.
		/// </summary>
		public ToolStripButton tsbSalvar, tsbRecortar, tsbCopiar, tsbColar, tsbExecutarConsulta, tspTraduzirSql, tsbExibirPainelSql, tspExibirPainelResultados, tsbComentarCodigo, tsbExecutarCodigo;
		public StatusStrip stbPrincipal;
		public ToolStripStatusLabel tsslStatus, tsslLinha, tsslColuna;
		/// <summary>Janela de saída; o texto fica em m_saida.</summary>
		public JanelaSaida m_outputWindow;
		/// <summary>
		/// True only after ConectarBD succeeds. It becomes false when ConectarBD fails and after
		/// the server configuration dialog closes.
		/// </summary>
		public bool Conectado;
		/// <summary>
		/// Holds the full output text. The output box only shows a copy of it.
		/// </summary>
		private Output m_saida = new Output();

		public frmMain()
		{
			MenuStrip mnuPrincipal = new MenuStrip();
			ToolStrip tlbPrincipal = new ToolStrip();
			stbPrincipal = new StatusStrip();

			// The fields are assigned inside the initializer. Handlers that use fields assigned
			// later, such as tspTraduzirSql, run only on click, after the toolbar has been built.
			mnuPrincipal.Items.AddRange(new ToolStripItem[] {
				Menu("&Arquivo",
					Item("&Nova consulta", delegate { NovaConsulta(); }, Keys.Control | Keys.N),
					Item("&Abrir...", delegate { Abrir(); }, Keys.Control | Keys.O),
					mnuSalvar = Item("&Salvar", Ed(e => e.Salvar()), Keys.Control | Keys.S),
					mnuSalvarComo = Item("Salvar &como...", Ed(e => e.SalvarComo()), Keys.None),
					new ToolStripSeparator(),
					Item("Sai&r", delegate { Close(); }, Keys.None)),
				Menu("&Editar",
					mnuDesfazer = Item("&Desfazer", Ed(e => e.Desfazer()), Keys.Control | Keys.Z),
					mnuRepetir = Item("&Repetir", Ed(e => e.Repetir()), Keys.Control | Keys.Y),
					new ToolStripSeparator(),
					mnuRecortar = Item("Recor&tar", Ed(e => e.Recortar()), Keys.Control | Keys.X),
					mnuCopiar = Item("&Copiar", Ed(e => e.Copiar()), Keys.Control | Keys.C),
					mnuColar = Item("C&olar", Ed(e => e.Colar()), Keys.Control | Keys.V),
					mnuExcluir = Item("&Excluir", Ed(e => e.ExcluirTexto()), Keys.None),
					mnuSelecionarTudo = Item("Selecionar &tudo", Ed(e => e.SelecionarTudo()), Keys.Control | Keys.A),
					new ToolStripSeparator(),
					mnuLocalizar = Item("&Localizar...", Ed(e => e.LocalizarTexto()), Keys.Control | Keys.F),
					mnuLocalizarProxima = Item("Localizar &próxima", Ed(e => e.LocalizarProximoTexto()), Keys.F3),
					mnuSubstituir = Item("&Substituir...", Ed(e => e.SubstituirTexto()), Keys.Control | Keys.H)),
				Menu("E&xibir",
					mnuExibirPainelSql = Item("Painel &SQL", delegate { AlternaPainel(mnuExibirPainelSql); }, Keys.None),
					mnuExibirPainelResultados = Item("Painel de &resultados", delegate { AlternaPainel(mnuExibirPainelResultados); }, Keys.None),
					Item("Janela de &saída", delegate { m_outputWindow.Visible = !m_outputWindow.Visible; }, Keys.None)),
				Menu("&Consulta",
					Item("&Conectar", delegate { ConectarBD(); }, Keys.None),
					mnuExecutarConsulta = Item("&Executar consulta", Ed(e => e.ExecutarConsulta()), Keys.F5),
					mnuTraduzirSql = Item("&Traduzir SQL", delegate { tspTraduzirSql.Checked = mnuTraduzirSql.Checked; }, Keys.None)),
				Menu("C&ódigo",
					mnuComentarCodigo = Item("&Comentar", Ed(e => e.Comentar()), Keys.Control | Keys.K),
					mnuExecutarCodigo = Item("&Executar", Ed(e => e.ExecutarCodigo()), Keys.Control | Keys.F5)),
				Menu("&Ferramentas",
					Item("&Servidor de banco de dados...", delegate { new frmDataBaseServerConfig().ShowDialog(this); Conectado = false; }, Keys.None),
					Item("&Domínio...", delegate { EscolheDominio(); }, Keys.None),
					Item("Dados &padrão...", delegate { DadosPadroes(); }, Keys.None),
					new ToolStripSeparator(),
					Item("&Opções...", delegate { new frmOptions().ShowDialog(this); }, Keys.None)),
				Menu("&Janela")});
			// With CheckOnClick the menu item flips its own Checked state before its Click handler
			// copies that state to the toolbar button.
			mnuTraduzirSql.CheckOnClick = true;
			// The last top-level menu, "&Janela", becomes the MDI window list, so it must stay
			// last in the array.
			mnuPrincipal.MdiWindowListItem = (ToolStripMenuItem)mnuPrincipal.Items[mnuPrincipal.Items.Count - 1];

			// The Traduzir button has no CheckOnClick. Its handler flips the menu's check and
			// copies the result to itself: from unchecked, both become checked.
			tlbPrincipal.Items.AddRange(new ToolStripItem[] {
				Botao("Nova", delegate { NovaConsulta(); }),
				Botao("Abrir", delegate { Abrir(); }),
				tsbSalvar = Botao("Salvar", Ed(e => e.Salvar())),
				new ToolStripSeparator(),
				tsbRecortar = Botao("Recortar", Ed(e => e.Recortar())),
				tsbCopiar = Botao("Copiar", Ed(e => e.Copiar())),
				tsbColar = Botao("Colar", Ed(e => e.Colar())),
				new ToolStripSeparator(),
				tsbExecutarConsulta = Botao("Executar", Ed(e => e.ExecutarConsulta())),
				tspTraduzirSql = Botao("Traduzir", delegate { mnuTraduzirSql.Checked = tspTraduzirSql.Checked = !mnuTraduzirSql.Checked; }),
				tsbExibirPainelSql = Botao("SQL", delegate { AlternaPainel(mnuExibirPainelSql); }),
				tspExibirPainelResultados = Botao("Resultados", delegate { AlternaPainel(mnuExibirPainelResultados); }),
				new ToolStripSeparator(),
				tsbComentarCodigo = Botao("Comentar", Ed(e => e.Comentar())),
				tsbExecutarCodigo = Botao("Executar código", Ed(e => e.ExecutarCodigo()))});

			// Spring lets the status text take the free width and pushes the line and column
			// labels to the right. Those two labels start hidden.
			tsslStatus = new ToolStripStatusLabel("Pronto") { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
			tsslLinha = new ToolStripStatusLabel("Ln 0") { Name = "tsslLinha", Visible = false };
			tsslColuna = new ToolStripStatusLabel("Col 0") { Name = "tsslColuna", Visible = false };
			stbPrincipal.Items.AddRange(new ToolStripItem[] { tsslStatus, tsslLinha, tsslColuna });

			m_outputWindow = new JanelaSaida { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Bottom, Height = 120 };

			IsMdiContainer = true;
			Text = "cyleTra Studio";
			ClientSize = new Size(980, 660);
			// Docking is laid out from the last added control inward. This order puts the status
			// bar at the bottom edge with the output box above it, and the menu above the toolbar.
			Controls.Add(m_outputWindow);
			Controls.Add(tlbPrincipal);
			Controls.Add(mnuPrincipal);
			Controls.Add(stbPrincipal);
			MainMenuStrip = mnuPrincipal;
			// Runs last because it reads every field assigned above.
			DefineEstadoInicial();
		}

		/// <summary>Passa o comando ao editor ativo; sem editor ativo, não faz nada.</summary>
		private EventHandler Ed(Action<frmCodeEditor> comando)
		{
			// The active child is looked up each time the handler fires, not when the handler is
			// created. An active child of another form type is also ignored.
			return delegate
			{
				frmCodeEditor editor = ActiveMdiChild as frmCodeEditor;
				if (editor != null)
					comando(editor);
			};
		}

		private static ToolStripMenuItem Menu(string texto, params ToolStripItem[] itens)
		{
			ToolStripMenuItem menu = new ToolStripMenuItem(texto);
			menu.DropDownItems.AddRange(itens);
			return menu;
		}

		/// <summary>
		/// Keys.None leaves the item without a shortcut.
		/// </summary>
		private ToolStripMenuItem Item(string texto, EventHandler clique, Keys atalho)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(texto, null, clique);
			item.ShortcutKeys = atalho;
			return item;
		}

		private ToolStripButton Botao(string texto, EventHandler clique)
		{
			return new ToolStripButton(texto, null, clique) { DisplayStyle = ToolStripItemDisplayStyle.Text };
		}

		/// <summary>Sem editor aberto, só os comandos que abrem janelas ficam habilitados.</summary>
		private void DefineEstadoInicial()
		{
			// Items missing from this list stay enabled, such as Nova consulta, Abrir, Conectar,
			// the Exibir output toggle and the Ferramentas entries.
			foreach (ToolStripItem item in new ToolStripItem[] { mnuSalvar, mnuSalvarComo, mnuDesfazer, mnuRepetir, mnuRecortar, mnuCopiar, mnuColar, mnuExcluir,
				mnuSelecionarTudo, mnuLocalizar, mnuLocalizarProxima, mnuSubstituir, mnuExecutarConsulta, mnuTraduzirSql, mnuExibirPainelSql, mnuExibirPainelResultados,
				mnuComentarCodigo, mnuExecutarCodigo, tsbSalvar, tsbRecortar, tsbCopiar, tsbColar, tsbExecutarConsulta, tspTraduzirSql, tsbExibirPainelSql,
				tspExibirPainelResultados, tsbComentarCodigo, tsbExecutarCodigo })
				item.Enabled = false;
		}

		private void AlternaPainel(ToolStripMenuItem menu)
		{
			// The pane state is kept on the menu item. The toolbar pane buttons pass the menu item
			// too, so both controls share one state.
			menu.Checked = !menu.Checked;
			// Builds an Ed handler and calls it at once, so the active editor, if any, updates its
			// panes and buttons from the new check state.
			Ed(e => e.DefineEstadoBotoesClick())(this, EventArgs.Empty);
		}

		/// <summary>
		/// The new editor is in Consulta mode, maximized, and returned to the caller.
		/// </summary>
		public frmCodeEditor NovaConsulta()
		{
			frmCodeEditor editor = new frmCodeEditor();
			editor.Modo = frmCodeEditor.ModoEditor.Consulta;
			editor.MdiParent = this;
			editor.WindowState = FormWindowState.Maximized;
			editor.Show();
			return editor;
		}

		private void Abrir()
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				d.Filter = "SQL (*.sql)|*.sql|Modelo do cyleTra (*.ndt)|*.ndt|" + frmCodeEditor.GetDialogFileFilters();
				if (d.ShowDialog(this) == DialogResult.OK)
					AbrirArquivo(d.FileName);
			}
		}

		/// <summary>Um .ndt abre no modo Modelo; o editor passa um .sql para o modo ScriptSql.</summary>
		public frmCodeEditor AbrirArquivo(string NomeArquivo)
		{
			frmCodeEditor editor = new frmCodeEditor();
			// The lowercase compare catches ".NDT" as well. Other extensions keep the editor's
			// default mode.
			if (NomeArquivo.ToLower().EndsWith(".ndt"))
				editor.Modo = frmCodeEditor.ModoEditor.Modelo;
			editor.MdiParent = this;
			// The mode and MdiParent are set before the file is loaded, so the editor opens it in
			// the right mode and window.
			editor.AbrirArquivo(NomeArquivo);
			editor.WindowState = FormWindowState.Maximized;
			editor.Show();
			return editor;
		}

		/// <summary>Abre e fecha uma conexão com o servidor configurado para confirmar que ele responde.</summary>
		public void ConectarBD()
		{
			try
			{
				// Sets the wait cursor. The finally block resets it on success and on failure.
				Tela.Tempo();
				// Reading the schema tables serves only as a connection probe, and the result is
				// discarded. The using block closes the connection.
				using (BaseDataAccess con = new BaseDataAccess(DataBaseConfig.GetConnectionString(), DataBaseUpdate.RetornaProviderConfigurado(), false))
					con.GetSchemaTables(DataBaseConfig.GetDataBaseName());
				// Reached only when the probe throws nothing.
				Conectado = true;
				SetaStatus("Conectado a " + DataBaseConfig.GetHost() + " (" + DataBaseConfig.GetDataBaseName() + ")");
			}
			catch (Exception ex)
			{
				Conectado = false;
				Tela.ExibeErro("Não foi possível conectar ao servidor de banco de dados: " + ex.Message);
			}
			finally
			{
				Tela.TempoPronto();
			}
		}

		private void EscolheDominio()
		{
			using (FolderBrowserDialog d = new FolderBrowserDialog())
			{
				d.Description = "Pasta do domínio (cyleTra.Domain.xml)";
				// DefineDominio runs only when the dialog returns OK. The path gets a trailing
				// directory separator, and a false result shows the warning.
				if (d.ShowDialog(this) == DialogResult.OK && !General.DefineDominio(d.SelectedPath + Path.DirectorySeparatorChar))
					Tela.ExibeAviso("Não existe definição de domínio na pasta '" + d.SelectedPath + "'. Por favor, tente outro.");
			}
		}

		/// <summary>
		/// Lista as linhas de dados padrão de uma entidade; Novo e Alterar abrem frmAddDefaultData.
		/// </summary>
		public Form DadosPadroes()
		{
			// A new modeless form is built on each call and owned by the main window.
			Form f = new Form { Text = "Dados padrão", ClientSize = new Size(560, 320), ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent };
			ComboBox cmbEntidade = new ComboBox { Name = "cmbEntidade", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
			DataGridView grdDados = new DataGridView { Name = "grdDados", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
			Button cmdAlterar = new Button { Name = "cmdAlterar", Text = "&Alterar" };
			Button cmdNovo = new Button { Name = "cmdNovo", Text = "&Novo" };
			botoes.Controls.AddRange(new Control[] { cmdAlterar, cmdNovo });
			// The grid is added first, so it is docked last and fills the space between the combo
			// box and the button panel.
			f.Controls.AddRange(new Control[] { grdDados, cmbEntidade, botoes });

			foreach (SystemDataDictionaryInfoEntity entidade in new SystemDataDictionaryEntity().GetEntityList())
				cmbEntidade.Items.Add(entidade.Name);

			// Shared by the closures below. carrega replaces it on each load, and edita passes the
			// current set to the dialog.
			DataSet dados = null;
			EventHandler carrega = delegate
			{
				// Runs only after an entity is selected or after a dialog closes. edita returns
				// early when nothing is selected.
				dados = new SystemDataDictionaryDefaultValue().GetListColumnsAndValues((string)cmbEntidade.SelectedItem);
				grdDados.DataSource = dados.Tables[0];
			};
			Action<int> edita = delegate(int linha)
			{
				if (cmbEntidade.SelectedItem == null) return;
				frmAddDefaultData d = new frmAddDefaultData();
				d.EntityName = (string)cmbEntidade.SelectedItem;
				d.ListaCampos = new SystemDataDictionaryEntityColumns().GetEntityColumnsList((string)cmbEntidade.SelectedItem);
				d.dsDadosPadroes = dados;
				// -1 comes from Novo, for a new row. Alterar passes the grid's current row index.
				d.SelectedIndex = linha;
				d.ShowDialog(f);
				// Reloads the grid after the dialog closes, whatever its result.
				carrega(null, EventArgs.Empty);
			};
			cmbEntidade.SelectedIndexChanged += carrega;
			cmdNovo.Click += delegate { edita(-1); };
			cmdAlterar.Click += delegate { if (grdDados.CurrentRow != null) edita(grdDados.CurrentRow.Index); };
			// Setting the index raises SelectedIndexChanged, so the first entity's data loads
			// before the form appears. With no entities the grid stays empty.
			if (cmbEntidade.Items.Count > 0)
				cmbEntidade.SelectedIndex = 0;
			f.Show(this);
			return f;
		}

		public void LimpaSaida()
		{
			// Clears both the stored text and the visible box, so they stay equal.
			m_saida.Clear();
			m_outputWindow.Text = "";
		}

		public void ExcreveLinhaSaida(string Texto)
		{
			m_saida.WriteLn(Texto);
			// The whole text is replaced on each write. The caret is then moved to the end and
			// scrolled into view so the newest line shows.
			m_outputWindow.Text = m_saida.OutputText;
			m_outputWindow.SelectionStart = m_outputWindow.Text.Length;
			m_outputWindow.ScrollToCaret();
		}

		public void SetaStatus(string Texto)
		{
			tsslStatus.Text = Texto;
			// Refresh repaints the status bar at once, so the text appears even while the UI
			// thread stays busy afterwards.
			stbPrincipal.Refresh();
		}

		public void LimpaStatus()
		{
			SetaStatus("Pronto");
		}
	}

	/// <summary>Janela de saída, encaixada embaixo da janela principal.</summary>
	public class JanelaSaida : TextBox
	{
		/// <summary>
		/// Only makes the box visible. It does not move focus to it.
		/// </summary>
		public void Activate()
		{
			Visible = true;
		}
	}
}
