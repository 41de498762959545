namespace com.zenvatix.swissqlapi.sql.parser
{
	using System.IO;

	/// <summary>
	/// The parser's runtime: construction, reading and checking tokens, lookahead scanning and the
	/// ParseException that names the unexpected token.
	/// </summary>
	public partial class ALLSQL : ALLSQLConstants
	{
		// The end-of-input token kind under its bare name (ALLSQLConstants_Fields holds the list of kinds).
		private const int EOF = ALLSQLConstants_Fields.EOF;

		// True while generateParseException replays the lookaheads to collect expected tokens.
		private bool jj_rescan = false;
		// Counts consumed tokens; every 100 the lookahead records that are done with let go of their tokens.
		private int jj_gc = 0;
		// The kind a failed jj_consume_token wanted, for the exception's message.
		private int jj_kind = -1;

		public ALLSQL(TextReader stream)
		{
			InitBlock();
			jj_input_stream = new JavaCharStream(stream, 1, 1);
			token_source = new ALLSQLTokenManager(jj_input_stream);
			Reset();
		}

		public virtual void ReInit(TextReader stream)
		{
			jj_input_stream.ReInit(stream, 1, 1);
			token_source.ReInit(jj_input_stream);
			Reset();
		}

		private void Reset()
		{
			token = new Token();
			jj_ntk_Renamed_Field = -1;
			jj_gen = 0;
			for (int i = 0; i < choiceGenerations.Length; i++)
				choiceGenerations[i] = -1;
			for (int i = 0; i < LookaheadCalls.Length; i++)
				LookaheadCalls[i] = new JJCalls();
		}

		private Token jj_consume_token(int kind)
		{
			Token oldToken;
			if ((oldToken = token).next != null)
				token = token.next;
			else
				token = token.next = token_source.NextToken;
			jj_ntk_Renamed_Field = -1;
			if (token.kind == kind)
			{
				jj_gen++;
				if (++jj_gc > 100)
				{
					jj_gc = 0;
					for (int i = 0; i < LookaheadCalls.Length; i++)
					{
						for (JJCalls c = LookaheadCalls[i]; c != null; c = c.next)
							if (c.gen < jj_gen)
								c.first = null;
					}
				}
				return token;
			}
			token = oldToken;
			jj_kind = kind;
			throw generateParseException();
		}

		/// <summary>
		/// A choice point of single tokens: consumes the next token when it is of one of the kinds,
		/// else records the choice point and fails as jj_consume_token does.
		/// </summary>
		private void jj_consume_one_of(int choice, params int[] kinds)
		{
			if (!jj_consume_optional(choice, kinds))
			{
				jj_consume_token(-1);
				throw new ParseException();
			}
		}

		/// <summary>
		/// An optional choice of single tokens: consumes the next token when it is of one of the
		/// kinds, else records the choice point and returns false.
		/// </summary>
		private bool jj_consume_optional(int choice, params int[] kinds)
		{
			int kind = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
			if (System.Array.IndexOf(kinds, kind) < 0)
			{
				choiceGenerations[choice] = jj_gen;
				return false;
			}
			jj_consume_token(kind);
			return true;
		}

		/// <summary>
		/// One token of a lookahead scan: true when the token at the scan position is not of the
		/// given kind. Reaching the lookahead limit on a match ends the scan with LookaheadSuccess.
		/// </summary>
		private bool jj_scan_token(int kind)
		{
			if (jj_scanpos == jj_lastpos)
			{
				lookaheadLimit--;
				if (jj_scanpos.next == null)
					jj_lastpos = jj_scanpos = jj_scanpos.next = token_source.NextToken;
				else
					jj_lastpos = jj_scanpos = jj_scanpos.next;
			}
			else
				jj_scanpos = jj_scanpos.next;
			if (jj_rescan)
			{
				int i = 0;
				Token tok = token;
				while (tok != null && tok != jj_scanpos)
				{
					i++;
					tok = tok.next;
				}
				if (tok != null)
					jj_add_error_token(kind, i);
			}
			if (jj_scanpos.kind != kind)
				return true;
			if (lookaheadLimit == 0 && jj_scanpos == jj_lastpos)
				throw lookaheadSuccess;
			return false;
		}

		/// <summary>The token index places ahead of the current one; 0 is the current token.</summary>
		public Token getToken(int index)
		{
			Token t = token;
			for (int i = 0; i < index; i++)
			{
				if (t.next != null)
					t = t.next;
				else
					t = t.next = token_source.NextToken;
			}
			return t;
		}

		/// <summary>The kind of the next token, read once and kept in jj_ntk_Renamed_Field.</summary>
		private int jj_ntk()
		{
			if ((PeekToken = token.next) == null)
				return (jj_ntk_Renamed_Field = (token.next = token_source.NextToken).kind);
			return (jj_ntk_Renamed_Field = PeekToken.kind);
		}

		private void jj_add_error_token(int kind, int pos)
		{
			if (pos >= 100)
				return;
			if (pos == jj_endpos + 1)
			{
				jj_lasttokens[jj_endpos++] = kind;
			}
			else if (jj_endpos != 0)
			{
				jj_expentry = new int[jj_endpos];
				System.Array.Copy(jj_lasttokens, jj_expentry, jj_endpos);
				bool exists = false;
				foreach (int[] oldentry in jj_expentries)
				{
					if (oldentry.Length == jj_expentry.Length)
					{
						exists = true;
						for (int i = 0; i < jj_expentry.Length; i++)
						{
							if (oldentry[i] != jj_expentry[i])
							{
								exists = false;
								break;
							}
						}
						if (exists)
							break;
					}
				}
				if (!exists)
					jj_expentries.Add(jj_expentry);
				if (pos != 0)
					jj_lasttokens[(jj_endpos = pos) - 1] = kind;
			}
		}

		/// <summary>
		/// The exception for the token after the current one: it names that token and lists the
		/// tokens that the choice points, the failed consume and the lookaheads expected there.
		/// </summary>
		public virtual ParseException generateParseException()
		{
			jj_expentries.Clear();
			int[][] la1 = { jj_la1_0_Renamed_Field, jj_la1_1_Renamed_Field, jj_la1_2_Renamed_Field, jj_la1_3_Renamed_Field,
				jj_la1_4_Renamed_Field, jj_la1_5_Renamed_Field, jj_la1_6_Renamed_Field, jj_la1_7_Renamed_Field,
				jj_la1_8_Renamed_Field, jj_la1_9_Renamed_Field, jj_la1_10_Renamed_Field, jj_la1_11_Renamed_Field,
				jj_la1_12_Renamed_Field, jj_la1_13_Renamed_Field, jj_la1_14_Renamed_Field };
			bool[] la1tokens = new bool[ALLSQLConstants_Fields.tokenImage.Length];
			if (jj_kind >= 0)
			{
				la1tokens[jj_kind] = true;
				jj_kind = -1;
			}
			for (int i = 0; i < choiceGenerations.Length; i++)
			{
				if (choiceGenerations[i] != jj_gen)
					continue;
				for (int w = 0; w < la1.Length; w++)
					for (int j = 0; j < 32 && w * 32 + j < la1tokens.Length; j++)
						if ((la1[w][i] & (1 << j)) != 0)
							la1tokens[w * 32 + j] = true;
			}
			for (int i = 0; i < la1tokens.Length; i++)
			{
				if (la1tokens[i])
					jj_expentries.Add(new int[] { i });
			}
			jj_endpos = 0;
			jj_rescan_token();
			jj_add_error_token(0, 0);
			int[][] exptokseq = new int[jj_expentries.Count][];
			for (int i = 0; i < jj_expentries.Count; i++)
				exptokseq[i] = (int[])jj_expentries[i];
			return new ParseException(token, exptokseq, ALLSQLConstants_Fields.tokenImage);
		}
	}
}
