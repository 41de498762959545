// Stand-in for the Fireball code editor's document model (Fireball.Syntax), which no package
// registry serves. Written from frmCodeEditor's calls only: the text, its lines, the modified flag,
// insertion at a row/column and an undo/redo history. No colouring.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fireball.Syntax
{
	public class SyntaxDocument : Component
	{
		private string _text = "";
		private readonly List<string> _history = new List<string> { "" };

		public SyntaxDocument() { }

		public SyntaxDocument(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>Raised after every change of Text.</summary>
		public event EventHandler Change;

		public int MaxUndoBufferSize { get; set; } = 1000;
		public bool Modified { get; set; }
		/// <summary>Position in the history: Undo moves it back, Redo forward.</summary>
		public int UndoStep { get; set; }

		public string Text
		{
			get { return _text; }
			set { SetText(value ?? "", true); }
		}

		public string[] Lines
		{
			get { return _text.Replace("\r\n", "\n").Split('\n'); }
			set { Text = string.Join(Environment.NewLine, value); }
		}

		internal void SetText(string value, bool record)
		{
			if (value == _text) return;
			_text = value;
			Modified = true;
			if (record)
			{
				if (UndoStep < 0 || UndoStep >= _history.Count) UndoStep = _history.Count - 1;
				_history.RemoveRange(UndoStep + 1, _history.Count - UndoStep - 1);
				_history.Add(value);
				if (_history.Count > MaxUndoBufferSize + 1) _history.RemoveAt(0);
				UndoStep = _history.Count - 1;
			}
			Change?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Inserts text at column x of row y (both 0-based).</summary>
		public void InsertText(string text, int x, int y, bool storeUndo)
		{
			string[] lines = Lines;
			y = Math.Max(0, Math.Min(y, lines.Length - 1));
			x = Math.Max(0, Math.Min(x, lines[y].Length));
			lines[y] = lines[y].Insert(x, text);
			SetText(string.Join(Environment.NewLine, lines), storeUndo);
		}

		public void Undo()
		{
			if (UndoStep > 0) { UndoStep--; SetText(_history[UndoStep], false); }
		}

		public void Redo()
		{
			if (UndoStep < _history.Count - 1) { UndoStep++; SetText(_history[UndoStep], false); }
		}

		/// <summary>Starts a new history, as after opening a file.</summary>
		internal void ResetHistory()
		{
			_history.Clear();
			_history.Add(_text);
			UndoStep = 0;
			Modified = false;
		}
	}

	public class Language
	{
		public Language(string name, string filters)
		{
			Name = name;
			FileDialogFilters = filters;
		}

		public string Name { get; private set; }
		public string FileDialogFilters { get; private set; }
	}
}
