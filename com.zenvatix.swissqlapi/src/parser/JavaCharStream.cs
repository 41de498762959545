namespace com.zenvatix.swissqlapi.sql.parser
{
	using System.IO;

	/// <summary>
	/// The character source of ALLSQLTokenManager. The whole input is read at once; readChar and
	/// BeginToken throw IOException at its end, which is how the lexer sees end of input. Lines and
	/// columns count from 1, a tab counts as one column, and "\r\n" ends one line.
	/// </summary>
	public class JavaCharStream
	{
		private string buffer;
		private int[] bufline;
		private int[] bufcolumn;
		// Index of the last character handed out, and of the first character of the current token.
		private int bufpos;
		private int tokenBegin;

		public JavaCharStream(TextReader dstream, int startline, int startcolumn)
		{
			ReInit(dstream, startline, startcolumn);
		}

		public virtual void ReInit(TextReader dstream, int startline, int startcolumn)
		{
			buffer = dstream.ReadToEnd();
			bufline = new int[buffer.Length];
			bufcolumn = new int[buffer.Length];
			int line = startline, column = startcolumn;
			for (int i = 0; i < buffer.Length; i++)
			{
				bufline[i] = line;
				bufcolumn[i] = column++;
				char c = buffer[i];
				if (c == '\n' || (c == '\r' && (i + 1 == buffer.Length || buffer[i + 1] != '\n')))
				{
					line++;
					column = 1;
				}
			}
			bufpos = -1;
			tokenBegin = 0;
		}

		/// <summary>Starts a new token with the next character and returns it.</summary>
		public virtual char BeginToken()
		{
			char c = readChar();
			tokenBegin = bufpos;
			return c;
		}

		public virtual char readChar()
		{
			if (bufpos + 1 >= buffer.Length)
				throw new IOException("End of input");
			return buffer[++bufpos];
		}

		/// <summary>Puts back the last amount characters read, so they are read again.</summary>
		public virtual void backup(int amount)
		{
			bufpos -= amount;
		}

		/// <summary>The text from the start of the current token to the last character read.</summary>
		public virtual string GetImage()
		{
			return bufpos < tokenBegin ? "" : buffer.Substring(tokenBegin, bufpos - tokenBegin + 1);
		}

		public virtual int BeginLine
		{
			get { return Line(tokenBegin); }
		}

		public virtual int BeginColumn
		{
			get { return Column(tokenBegin); }
		}

		public virtual int EndLine
		{
			get { return Line(bufpos); }
		}

		public virtual int EndColumn
		{
			get { return Column(bufpos); }
		}

		// Positions past either end (empty input, or end of input) take the nearest character's.
		private int Line(int pos)
		{
			return buffer.Length == 0 ? 1 : bufline[System.Math.Max(0, System.Math.Min(pos, buffer.Length - 1))];
		}

		private int Column(int pos)
		{
			if (buffer.Length == 0)
				return 0;
			int last = buffer.Length - 1;
			return pos > last ? bufcolumn[last] + 1 : bufcolumn[System.Math.Max(0, pos)];
		}
	}
}
