/*
 * Builds option clause text from a keyword and a list of query hints. Both are write-only and are
 * read back only through ToString.
 */
using System;
using com.zenvatix.swissqlapi.config;
using Tokenizer = SupportClass.Tokenizer;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class OptionalHintClause
	{
		public virtual System.String Option
		{
			set
			{
				this.option = value;
			}
			
		}
		public virtual System.Collections.ArrayList QueryHintList
		{
			set
			{
				queryHintList = value;
			}
			
		}
		
		public OptionalHintClause()
		{
			queryHintList = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Each hint is preceded by one space, so option "OPTION" with hints "A" and "B" gives
		/// "OPTION A B"; a null option adds nothing.
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder x = new System.Text.StringBuilder();
			x.Append(option);
			for (int i = 0; i < queryHintList.Count; i++)
				x.Append(System.String.Concat(" ", queryHintList[i]));
			return x.ToString();
		}
		
		private System.String option;
		private System.Collections.ArrayList queryHintList;
	}
}
