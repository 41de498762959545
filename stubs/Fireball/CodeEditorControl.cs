// Stand-in for the Fireball code editor control, which no package registry serves. Written from
// frmCodeEditor's calls only: a plain multi-line TextBox over a SyntaxDocument, with open/save,
// undo/redo, clipboard, find/replace, go to line, caret and selection. The syntax calls only record
// the language; nothing is coloured.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Fireball.Syntax;

namespace Fireball.Windows.Forms.CodeEditor
{
	public enum ActiveView { TopLeft, TopRight, BottomLeft, BottomRight }
}

namespace Fireball.Windows.Forms
{
	public class TextPoint
	{
		public TextPoint(int x, int y) { X = x; Y = y; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	public class Row
	{
		public int Index { get; set; }
	}

	public class Caret
	{
		private readonly CodeEditorControl _owner;
		internal Caret(CodeEditorControl owner) { _owner = owner; }

		/// <summary>X is the column and Y the row of the caret, both 0-based.</summary>
		public TextPoint Position
		{
			get
			{
				string before = _owner.Box.Text.Substring(0, Math.Min(_owner.Box.SelectionStart, _owner.Box.Text.Length));
				int y = before.Split('\n').Length - 1;
				return new TextPoint(before.Length - before.LastIndexOf('\n') - 1, y);
			}
		}

		public Row CurrentRow
		{
			get { return new Row { Index = Position.Y }; }
		}
	}

	public class Selection
	{
		private readonly CodeEditorControl _owner;
		internal Selection(CodeEditorControl owner) { _owner = owner; }

		public int SelLength { get { return _owner.Box.SelectionLength; } }
		public string Text { get { return _owner.Box.SelectedText; } }
	}

	public class CodeEditorControl : Control
	{
		internal readonly TextBox Box = new TextBox();
		private SyntaxDocument _document;
		private string _fileName;
		private bool _syncing;
		private string _search = "";
		private FindReplaceForm _findForm;

		public CodeEditorControl()
		{
			Box.Multiline = true;
			Box.AcceptsTab = true;
			Box.AcceptsReturn = true;
			Box.WordWrap = false;
			Box.HideSelection = false;
			Box.ScrollBars = ScrollBars.Both;
			Box.Dock = DockStyle.Fill;
			Box.Font = new Font(FontFamily.GenericMonospace, 9F);
			Box.TextChanged += Box_TextChanged;
			Box.KeyUp += delegate { OnCaretChange(); };
			Box.MouseUp += delegate { OnCaretChange(); };
			Controls.Add(Box);
			Caret = new Caret(this);
			Selection = new Selection(this);
			Document = new SyntaxDocument();
		}

		public event EventHandler FileNameChanged;
		public event EventHandler CaretChange;

		public Caret Caret { get; private set; }
		public Selection Selection { get; private set; }
		public Language Language { get; set; }

		/// <summary>
		/// In this stub these settings are only stored and nothing acts on them. Setting
		/// AutoListVisible or InfoTipVisible shows no list or tip, the split values split nothing,
		/// and Copy puts plain text on the clipboard whatever CopyAsRTF holds. The Fireball
		/// control, by contrast, shows its auto-complete list and info tip, splits the view and
		/// copies as RTF when asked.
		/// </summary>
		public CodeEditor.ActiveView ActiveView { get; set; }
		public TextPoint AutoListPosition { get; set; }
		public string AutoListSelectedText { get; set; }
		public bool AutoListVisible { get; set; }
		public bool CopyAsRTF { get; set; }
		public int InfoTipCount { get; set; }
		public TextPoint InfoTipPosition { get; set; }
		public int InfoTipSelectedIndex { get; set; }
		public bool InfoTipVisible { get; set; }
		public bool LockCursorUpdate { get; set; }
		public bool ShowScopeIndicator { get; set; }
		public bool SmoothScroll { get; set; }
		public int SplitviewH { get; set; }
		public int SplitviewV { get; set; }
		public Color TabGuideColor { get; set; }
		public Color WhitespaceColor { get; set; }
		/// <summary>True after Open or Save, false after any edit.</summary>
		public bool Saved { get; set; }

		public bool ReadOnly
		{
			get { return Box.ReadOnly; }
			set { Box.ReadOnly = value; }
		}

		public SyntaxDocument Document
		{
			get { return _document; }
			set
			{
				if (_document != null) _document.Change -= Document_Change;
				_document = value;
				_document.Change += Document_Change;
				Document_Change(this, EventArgs.Empty);
			}
		}

		public string FileName
		{
			get { return _fileName; }
			set
			{
				if (_fileName == value) return;
				_fileName = value;
				FileNameChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public override string Text
		{
			get { return _document.Text; }
			set { _document.Text = value; }
		}

		private void Box_TextChanged(object sender, EventArgs e)
		{
			if (!_syncing) _document.SetText(Box.Text, true);
		}

		private void Document_Change(object sender, EventArgs e)
		{
			if (Box.Text != _document.Text)
			{
				// The caret and selection stay on their text: positions from the first changed character on move with it.
				string antes = Box.Text, novo = _document.Text;
				int p = 0, ini = Box.SelectionStart, fim = ini + Box.SelectionLength;
				while (p < antes.Length && p < novo.Length && antes[p] == novo[p]) p++;
				_syncing = true;
				Box.Text = novo;
				_syncing = false;
				ini = Math.Max(0, Math.Min(novo.Length, ini >= p ? ini + novo.Length - antes.Length : ini));
				fim = Math.Max(ini, Math.Min(novo.Length, fim >= p ? fim + novo.Length - antes.Length : fim));
				Box.Select(ini, fim - ini);
			}
			Saved = false;
			OnTextChanged(EventArgs.Empty);
		}

		protected virtual void OnCaretChange()
		{
			CaretChange?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Box.Focus();
		}

		public void Open(string fileName)
		{
			_document.Text = File.ReadAllText(fileName);
			_document.ResetHistory();
			Saved = true;
			FileName = fileName;
		}

		public void Save()
		{
			File.WriteAllText(_fileName, _document.Text);
			_document.Modified = false;
			Saved = true;
			// The title drops its "*" with the file name.
			FileNameChanged?.Invoke(this, EventArgs.Empty);
		}

		public void Save(string fileName)
		{
			FileName = fileName;
			Save();
		}

		public void Undo() { _document.Undo(); OnCaretChange(); }
		public void Redo() { _document.Redo(); OnCaretChange(); }
		public void Cut() { Box.Cut(); OnCaretChange(); }
		public void Copy() { Box.Copy(); }
		public void Paste() { Box.Paste(); OnCaretChange(); }
		public void SelectAll() { Box.SelectAll(); OnCaretChange(); }

		/// <summary>Deletes the selection, or the character after the caret when nothing is selected.</summary>
		public void Delete()
		{
			if (Box.ReadOnly) return;
			if (Box.SelectionLength == 0 && Box.SelectionStart < Box.Text.Length) Box.SelectionLength = 1;
			Box.SelectedText = "";
			OnCaretChange();
		}

		/// <summary>Puts the caret at the start of the given line (1-based, as servers number them).</summary>
		public void GotoLine(int line)
		{
			string[] lines = Box.Text.Split('\n');
			line = Math.Max(1, Math.Min(line, lines.Length));
			int pos = 0;
			for (int i = 0; i < line - 1; i++) pos += lines[i].Length + 1;
			Box.Select(pos, 0);
			Box.ScrollToCaret();
			OnCaretChange();
		}

		public void ShowFind() { ShowFindReplace(false); }
		public void ShowReplace() { ShowFindReplace(true); }

		private void ShowFindReplace(bool replace)
		{
			if (_findForm == null || _findForm.IsDisposed) _findForm = new FindReplaceForm(this);
			_findForm.SetMode(replace, Box.SelectionLength > 0 ? Box.SelectedText : _search);
			_findForm.Show(FindForm());
			_findForm.Activate();
		}

		/// <summary>Selects the next match of the last searched text after the caret, wrapping to the top.</summary>
		public bool FindNext()
		{
			if (_search.Length == 0) { ShowFind(); return false; }
			int from = Box.SelectionStart + Box.SelectionLength;
			int at = from > Box.Text.Length ? -1 : Box.Text.IndexOf(_search, from, StringComparison.OrdinalIgnoreCase);
			if (at < 0) at = Box.Text.IndexOf(_search, StringComparison.OrdinalIgnoreCase);
			if (at < 0) return false;
			Box.Select(at, _search.Length);
			Box.ScrollToCaret();
			OnCaretChange();
			return true;
		}

		public bool FindNext(string text)
		{
			_search = text ?? "";
			return FindNext();
		}

		/// <summary>Replaces the current match, if selected, then selects the next one.</summary>
		public bool Replace(string text, string replacement)
		{
			_search = text ?? "";
			if (!Box.ReadOnly && _search.Length > 0 && string.Equals(Box.SelectedText, _search, StringComparison.OrdinalIgnoreCase))
				Box.SelectedText = replacement;
			return FindNext();
		}

		public int ReplaceAll(string text, string replacement)
		{
			_search = text ?? "";
			if (Box.ReadOnly || _search.Length == 0) return 0;
			int count = 0;
			Box.Select(0, 0);
			while (FindNext() && Box.SelectionStart + _search.Length <= Box.Text.Length)
			{
				Box.SelectedText = replacement;
				count++;
			}
			return count;
		}
	}

	/// <summary>The find and replace box shown by ShowFind/ShowReplace.</summary>
	public class FindReplaceForm : Form
	{
		private readonly CodeEditorControl _editor;
		public readonly TextBox txtLocalizar = new TextBox();
		public readonly TextBox txtSubstituir = new TextBox();
		public readonly Button cmdProxima = new Button();
		public readonly Button cmdSubstituir = new Button();
		public readonly Button cmdSubstituirTudo = new Button();
		private readonly Label lblSubstituir = new Label();

		public FindReplaceForm(CodeEditorControl editor)
		{
			_editor = editor;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 90);
			Controls.Add(new Label { Text = "Localizar:", Location = new Point(8, 10), AutoSize = true });
			lblSubstituir.Text = "Substituir por:";
			lblSubstituir.Location = new Point(8, 38);
			lblSubstituir.AutoSize = true;
			txtLocalizar.SetBounds(100, 8, 170, 20);
			txtSubstituir.SetBounds(100, 36, 170, 20);
			cmdProxima.Text = "&Próxima";
			cmdProxima.SetBounds(276, 6, 100, 24);
			cmdSubstituir.Text = "&Substituir";
			cmdSubstituir.SetBounds(276, 34, 100, 24);
			cmdSubstituirTudo.Text = "Substituir &tudo";
			cmdSubstituirTudo.SetBounds(276, 62, 100, 24);
			cmdProxima.Click += delegate { _editor.FindNext(txtLocalizar.Text); };
			cmdSubstituir.Click += delegate { _editor.Replace(txtLocalizar.Text, txtSubstituir.Text); };
			cmdSubstituirTudo.Click += delegate { _editor.ReplaceAll(txtLocalizar.Text, txtSubstituir.Text); };
			Controls.AddRange(new Control[] { lblSubstituir, txtLocalizar, txtSubstituir, cmdProxima, cmdSubstituir, cmdSubstituirTudo });
			AcceptButton = cmdProxima;
		}

		internal void SetMode(bool replace, string text)
		{
			Text = replace ? "Substituir" : "Localizar";
			lblSubstituir.Visible = txtSubstituir.Visible = cmdSubstituir.Visible = cmdSubstituirTudo.Visible = replace;
			txtLocalizar.Text = text;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Hidden, not destroyed, so the next ShowFind reuses it.
			if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
			base.OnFormClosing(e);
		}
	}
}

namespace Fireball.CodeEditor.SyntaxFiles
{
	public enum SyntaxLanguage { Text, TSQL, MySql, InterBaseSql, SQL, XML, CSharp }

	public class LanguageList
	{
		internal static readonly string[][] Known = {
			new[] { "Text", "Texto (*.txt)|*.txt", ".txt" },
			new[] { "TSQL", "SQL Server (*.sql)|*.sql", ".sql" },
			new[] { "MySql", "MySQL (*.sql)|*.sql", ".sql" },
			new[] { "InterBaseSql", "Firebird (*.sql)|*.sql", ".sql" },
			new[] { "SQL", "SQL (*.sql)|*.sql", ".sql" },
			new[] { "XML", "XML (*.xml;*.ndt;*.ndti)|*.xml;*.ndt;*.ndti", ".xml.ndt.ndti" },
			new[] { "CSharp", "C# (*.cs)|*.cs", ".cs" } };

		public ArrayList ListLanguages()
		{
			ArrayList list = new ArrayList();
			foreach (string[] k in Known) list.Add(new global::Fireball.Syntax.Language(k[0], k[1]));
			return list;
		}
	}

	public static class CodeEditorSyntaxLoader
	{
		public static readonly LanguageList LanguageList = new LanguageList();

		public static void SetSyntax(global::Fireball.Windows.Forms.CodeEditorControl editor, SyntaxLanguage language)
		{
			string[] k = LanguageList.Known[(int)language];
			editor.Language = new global::Fireball.Syntax.Language(k[0], k[1]);
		}

		/// <summary>Chooses the language from the file's extension; unknown ones are plain text.</summary>
		public static void SetSyntax(global::Fireball.Windows.Forms.CodeEditorControl editor, string fileName)
		{
			string ext = Path.GetExtension(fileName).ToLowerInvariant();
			for (int i = LanguageList.Known.Length - 1; i > 0; i--)
				if (ext.Length > 0 && LanguageList.Known[i][2].Contains(ext)) { SetSyntax(editor, (SyntaxLanguage)i); return; }
			SetSyntax(editor, SyntaxLanguage.Text);
		}
	}
}
