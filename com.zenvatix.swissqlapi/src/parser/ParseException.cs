namespace com.zenvatix.swissqlapi.sql.parser
{
	using System;
	using System.Text;

	/// <summary>
	/// Thrown by ALLSQL when the tokens do not fit the grammar. Made by generateParseException, it
	/// names the token found and its place, and the tokens that could have stood there.
	/// </summary>
	public class ParseException : Exception
	{
		/// <summary>The last token read correctly; its next is the one that did not fit.</summary>
		public Token currentToken;

		public ParseException()
		{
		}

		public ParseException(Token currentTokenVal, int[][] expectedTokenSequencesVal, string[] tokenImageVal)
			: base(Describe(currentTokenVal, expectedTokenSequencesVal, tokenImageVal))
		{
			currentToken = currentTokenVal;
		}

		private static string Describe(Token currentToken, int[][] expected, string[] tokenImage)
		{
			StringBuilder found = new StringBuilder();
			int maxSize = 1;
			foreach (int[] sequence in expected)
				maxSize = Math.Max(maxSize, sequence.Length);
			Token tok = currentToken.next;
			for (int i = 0; i < maxSize && tok != null; i++, tok = tok.next)
			{
				if (i != 0)
					found.Append(" ");
				if (tok.kind == 0)
				{
					found.Append(tokenImage[0]);
					break;
				}
				found.Append(TokenMgrError.addEscapes(tok.image));
			}
			Token next = currentToken.next ?? currentToken;
			StringBuilder message = new StringBuilder("Encountered \"" + found + "\" at line " + next.beginLine + ", column " + next.beginColumn + ".");
			if (expected.Length > 0)
			{
				message.Append(expected.Length == 1 ? " Was expecting:" : " Was expecting one of:");
				foreach (int[] sequence in expected)
				{
					message.Append(Environment.NewLine).Append("    ");
					foreach (int kind in sequence)
						message.Append(tokenImage[kind]).Append(" ");
					if (sequence.Length > 0 && sequence[sequence.Length - 1] != 0)
						message.Append("...");
				}
			}
			return message.ToString();
		}
	}
}
