/*
 * Holds a table hint in either SQL Server or Oracle form and rewrites it for a target database.
 * toOracle reduces a SQL Server hint to the lock hints it keeps, toSQLServer drops the Oracle
 * hint, and the other targets clear both. ToString then returns whichever hint is still set,
 * preferring the SQL Server one.
 */
using System;
using com.zenvatix.swissqlapi.config;
using Tokenizer = SupportClass.Tokenizer;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class HintClause
	{
		virtual public System.String OracleHint
		{
			get
			{
				return oracleHint;
			}
			
			set
			{
				this.oracleHint = value;
			}
			
		}
		virtual public System.String SQLServerHint
		{
			get
			{
				return msSQLServerHint;
			}
			
			set
			{
				this.msSQLServerHint = value;
			}
			
		}
		public HintClause()
		{
		}
		
		/// <summary> Converts MSSQLServer Hint to Oracle</summary>
		public virtual void  toOracle()
		{
			
			// Used both as the prefix stripped from the input and as the prefix written back in
			// the output.
			System.String withParam = "WITH";
			System.Text.StringBuilder tempBuff = new System.Text.StringBuilder();
			bool foundLockHints = false;
			
			if (msSQLServerHint != null)
			{
				// The check is case-sensitive, so only an upper-case WITH is removed; Substring(4)
				// skips exactly its four letters.
				if (msSQLServerHint.Trim().StartsWith(withParam))
					msSQLServerHint = msSQLServerHint.Trim().Substring(4).Trim();
				
				if (msSQLServerHint.StartsWith("("))
					msSQLServerHint = msSQLServerHint.Substring(1);
				
				if (msSQLServerHint.EndsWith(")"))
					msSQLServerHint = msSQLServerHint.Substring(0, (msSQLServerHint.Length - 1) - (0));
				
				// A comma anywhere means a comma-separated list; otherwise hints are taken as
				// space-separated words.
				System.String splitter = null;
				if (msSQLServerHint.IndexOf((System.String) ",") > - 1)
					splitter = ",";
				else
					splitter = " ";
				
				// For example "WITH (NOLOCK, UPDLOCK)" is stripped to "NOLOCK, UPDLOCK", split on
				// commas, NOLOCK is dropped and UPDLOCK is kept, giving "WITH(UPDLOCK)".
				Tokenizer tokenizer = new Tokenizer(msSQLServerHint, splitter);
				for (int i = 0; tokenizer.HasMoreTokens(); i++)
				{
					System.String token = tokenizer.NextToken().Trim();
					
					// These hints are matched case-insensitively and left out of the result.
					if (token.ToUpper().Equals("NOLOCK".ToUpper()) || token.ToUpper().Equals("ROWLOCK".ToUpper()) || token.ToUpper().Equals("XLOCK".ToUpper()))
					{
					}
					else if (token.ToUpper().Equals("UPDLOCK".ToUpper()) || token.ToUpper().Equals("TABLOCK".ToUpper()) || token.ToUpper().Equals("TABLOCKX".ToUpper()) || token.ToUpper().Equals("UPDLOCK".ToUpper()))
					{
						// A comma goes before a kept hint only once the WITH( prefix has been
						// written, so the first kept hint gets no leading comma even when earlier
						// tokens were dropped.
						if (i > 0)
						{
							if (foundLockHints)
								tempBuff.Append(",");
						}
						if (!foundLockHints)
						{
							tempBuff.Append(withParam);
							tempBuff.Append("(");
							foundLockHints = true;
						}
						tempBuff.Append(token);
					}
				}
				if (foundLockHints)
					tempBuff.Append(")");
			}
			
			msSQLServerHint = tempBuff.ToString();
			// When the handleLOCK_HINTSforOracle option is off the result is discarded, so
			// ToString falls back to the Oracle hint.
			if (!SwisSQLOptions.handleLOCK_HINTSforOracle)
				msSQLServerHint = null;
		}
		
		/// <summary> Converts Oracle Hint to MSSQLServer</summary>
		public virtual void  toSQLServer()
		{
			// Only the Oracle hint is cleared; the SQL Server hint is left as it was.
			if (oracleHint != null)
				oracleHint = null;
		}
		public virtual void  toDB2()
		{
			makeNull();
		}
		public virtual void  toMySQL()
		{
			makeNull();
		}
		public virtual void  toPostgreSQL()
		{
			makeNull();
		}
		public virtual void  toInformix()
		{
			makeNull();
		}
		public virtual void  makeNull()
		{
			oracleHint = null;
			msSQLServerHint = null;
		}
		/// <summary>
		/// Returns null when neither hint is set.
		/// </summary>
		public override System.String ToString()
		{
			if (msSQLServerHint != null)
				return msSQLServerHint;
			else if (oracleHint != null)
				return oracleHint;
			else
				return null;
		}
		
		private System.String msSQLServerHint;
		private System.String oracleHint;
	}
}
