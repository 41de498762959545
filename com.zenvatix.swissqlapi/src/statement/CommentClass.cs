using System;
using System.Collections;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement
{
	/// <summary>
	/// The comments the parser found in front of a token, kept in source order, and printed
	/// back with the clause that owns them. The clauses print the text trimmed and followed by
	/// more SQL on the same line, so a line comment (-- or #) is printed as a block comment.
	/// </summary>
	[Serializable]
	public class CommentClass
	{
		private ArrayList specialToken;

		public CommentClass()
		{
		}

		/// <summary>The comment token images, oldest first.</summary>
		public virtual ArrayList SpecialToken
		{
			get { return specialToken; }
			set { specialToken = value; }
		}

		/// <summary>Comments print the same for every target, so the target code is not kept.</summary>
		public virtual void setSQLDialect(int dialect)
		{
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (specialToken == null)
				return "";
			for (int i = 0; i < specialToken.Count; i++)
			{
				if (specialToken[i] == null)
					continue;
				string comment = specialToken[i].ToString().Trim();
				if (comment.Length == 0)
					continue;
				if (comment.StartsWith("--") || comment.StartsWith("#"))
				{
					string text = comment.StartsWith("#") ? comment.Substring(1) : comment.Substring(2);
					comment = "/*" + text.Replace("*/", "* /") + " */";
				}
				if (sb.Length > 0)
					sb.Append(" ");
				sb.Append(comment);
			}
			return sb.ToString();
		}
	}
}
