namespace com.zenvatix.swissqlapi.sql.parser
{
	/// <summary>
	/// One token read by ALLSQLTokenManager. next links the tokens the parser has read ahead, and
	/// specialToken links back to the comments that stood before this token.
	/// </summary>
	public class Token
	{
		/// <summary>The kind, one of the constants in ALLSQLConstants_Fields.</summary>
		public int kind;
		/// <summary>First and last line and column of the token in the input, from 1.</summary>
		public int beginLine, beginColumn, endLine, endColumn;
		/// <summary>The text of the token as it stands in the input.</summary>
		public string image;
		public Token next;
		public Token specialToken;
	}
}
