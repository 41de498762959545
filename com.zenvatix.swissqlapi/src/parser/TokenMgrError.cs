/*
 * Builds the text of a lexical error. LexicalError names the line and column, the character found
 * or end of input, and the text read before it. Each piece passes through addEscapes, which
 * ParseException also uses on token images.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using System;
	using System.Text;

	/// <summary>
	/// Thrown by ALLSQLTokenManager when no token kind fits the input at the current position.
	/// </summary>
	public class TokenMgrError : ApplicationException
	{
		/// <summary>No token kind matched the input.</summary>
		internal const int LEXICAL_ERROR = 0;

		public TokenMgrError(bool EOFSeen, int lexState, int errorLine, int errorColumn, string errorAfter, char curChar, int reason)
			: base(LexicalError(EOFSeen, lexState, errorLine, errorColumn, errorAfter, curChar))
		{
		}

		protected internal static string addEscapes(string str)
		{
			StringBuilder retval = new StringBuilder();
			foreach (char ch in str)
			{
				switch (ch)
				{
					case '\0': continue;
					case '\b': retval.Append("\\b"); continue;
					case '\t': retval.Append("\\t"); continue;
					case '\n': retval.Append("\\n"); continue;
					case '\f': retval.Append("\\f"); continue;
					case '\r': retval.Append("\\r"); continue;
					case '"': retval.Append("\\\""); continue;
					case '\'': retval.Append("\\'"); continue;
					case '\\': retval.Append("\\\\"); continue;
					default:
						if (ch < 0x20 || ch > 0x7e)
							retval.Append("\\u" + ((int)ch).ToString("x4"));
						else
							retval.Append(ch);
						continue;
				}
			}
			return retval.ToString();
		}

		protected internal static string LexicalError(bool EOFSeen, int lexState, int errorLine, int errorColumn, string errorAfter, char curChar)
		{
			// At end of input no character is shown. Otherwise it is printed escaped and then as
			// its decimal code, so a tab gives "\t" (9).
			return "Lexical error at line " + errorLine + ", column " + errorColumn + ".  Encountered: "
				+ (EOFSeen ? "<EOF> " : ("\"" + addEscapes(curChar.ToString()) + "\"") + " (" + (int)curChar + "), ")
				+ "after : \"" + addEscapes(errorAfter) + "\"";
		}
	}
}
