namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQLTokenManager : ALLSQLConstants
	{
		// The lexer has the one lexical state DEFAULT.
		public int curLexState = 0;

		static ALLSQLTokenManager()
		{
			// Any character at all: every code above 127 may stand in a comment, a string or a
			// quoted name (jjCanMove_0).
			jjbitVec0 = new long[] { unchecked((long)0xfffffffffffffffeL), -1L, -1L, -1L };
			jjbitVec2 = new long[] { 0L, 0L, -1L, -1L };
			// The successor groups of MatchTokenNfa's states, addressed by the ranges it passes to
			// jjCheckNAddStates and jjAddStates. F1 = 94, 132, 134, 136 and F2 = 99, 100, 102, 104
			// are the name forms that follow the first and the second number of a kind 422 bind.
			//   0-10 digit after ':' or '@'      11-13 kind 421 name       14-17 '$' after ':' or '@'
			//  18-28 first digit of a number (forms 64 and 69) and of a size (165-169)
			//  29-36 after ':' or '@'            37-40 after '$'           41-43 '*' in a block comment
			//  44-45 backquoted body             46-60 exponent sign and number forms
			//  61-64 after '.' of kind 421       65-69 hex of kind 422     70-73 after '.' of kind 422
			//  74-184 the second number of kind 422, each state's successors plus F2
			// 185-187 kind 422 name             188-278 the first number of kind 422, plus F1
			// 279-282 size digits               283-286 after "@@"        287-288 double-quoted body
			// 289-297 after the exponent letter of the three number copies
			jjnextStates = new int[] {
			153, 154, 155, 143, 158, 159, 160, 94, 132, 134, 136, 89, 90, 77, 139, 141,
			152, 157, 65, 66, 67, 55, 70, 71, 72, 165, 167, 168, 169, 76, 85, 87,
			89, 91, 138, 162, 163, 51, 53, 64, 69, 6, 7, 9, 42, 43, 57, 59,
			60, 61, 62, 65, 66, 67, 55, 66, 67, 55, 70, 71, 72, 78, 79, 81,
			83, 93, 94, 132, 134, 136, 96, 106, 130, 131, 98, 99, 100, 102, 104, 107,
			109, 120, 125, 108, 99, 100, 102, 104, 110, 111, 99, 100, 102, 104, 113, 115,
			114, 99, 100, 102, 104, 116, 117, 118, 99, 100, 102, 104, 116, 99, 100, 102,
			104, 117, 118, 99, 100, 102, 104, 119, 99, 100, 102, 104, 121, 122, 123, 111,
			99, 100, 102, 104, 121, 111, 99, 100, 102, 104, 122, 123, 111, 99, 100, 102,
			104, 124, 111, 99, 100, 102, 104, 126, 127, 128, 99, 100, 102, 104, 126, 99,
			100, 102, 104, 127, 128, 99, 100, 102, 104, 129, 99, 100, 102, 104, 121, 122,
			123, 111, 126, 127, 128, 99, 100, 102, 104, 136, 137, 95, 140, 94, 132, 134,
			136, 142, 143, 94, 132, 134, 136, 145, 147, 146, 94, 132, 134, 136, 148, 149,
			150, 94, 132, 134, 136, 148, 94, 132, 134, 136, 149, 150, 94, 132, 134, 136,
			151, 94, 132, 134, 136, 153, 154, 155, 143, 94, 132, 134, 136, 153, 143, 94,
			132, 134, 136, 154, 155, 143, 94, 132, 134, 136, 156, 143, 94, 132, 134, 136,
			158, 159, 160, 94, 132, 134, 136, 158, 94, 132, 134, 136, 159, 160, 94, 132,
			134, 136, 161, 94, 132, 134, 136, 165, 167, 168, 169, 19, 20, 22, 24, 39,
			40, 56, 57, 59, 112, 113, 115, 144, 145, 147,
			};
			// Keywords and punctuation keep the case of the input, so images come from the input;
			// end of input has the empty image.
			jjstrLiteralImages = new string[460];
			jjstrLiteralImages[0] = "";
			// Kinds 1-4 (blanks) are skipped, 5 and 6 (comments) are special tokens, the rest are
			// tokens.
			jjtoToken = new long[] { -127L, -1L, -1L, -1L, -1L, -1L, -1L, 0xfffL };
			jjtoSpecial = new long[] { 96L, 0L, 0L, 0L, 0L, 0L, 0L, 0L };
		}

		public ALLSQLTokenManager(JavaCharStream stream)
		{
			InitBlock();
			input_stream = stream;
		}

		public virtual void ReInit(JavaCharStream stream)
		{
			jjmatchedPos = jjnewStateCnt = 0;
			curLexState = 0;
			input_stream = stream;
			ReInitRounds();
		}

		private void ReInitRounds()
		{
			jjround = unchecked((int)0x80000001);
			for (int i = 170; i-- > 0; )
				jjrounds[i] = unchecked((int)0x80000000);
		}

		protected internal virtual Token jjFillToken()
		{
			Token t = new Token();
			t.kind = jjmatchedKind;
			string im = jjstrLiteralImages[jjmatchedKind];
			t.image = (im == null) ? input_stream.GetImage() : im;
			t.beginLine = input_stream.BeginLine;
			t.beginColumn = input_stream.BeginColumn;
			t.endLine = input_stream.EndLine;
			t.endColumn = input_stream.EndColumn;
			return t;
		}

		private static bool jjCanMove_0(int hiByte, int i1, int i2, long l1, long l2)
		{
			switch (hiByte)
			{
				case 0:
					return ((jjbitVec2[i2] & l2) != 0L);
				default:
					return ((jjbitVec0[i1] & l1) != 0L);
			}
		}
	}
}
