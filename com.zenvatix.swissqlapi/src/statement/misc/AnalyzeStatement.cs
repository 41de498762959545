/*
 * Holds the parts of an ANALYZE statement, set one by one through write-only properties, and
 * renders it for other databases. Only the SQL Server conversion produces a statement; every other
 * target returns the text Query not supported.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.misc
{
	public class AnalyzeStatement : SwisSQLStatement
	{
		private string analyzeString = null;
		//can be table,index or cluster
		private string tableString = null;
		private string tableName = null;
		//delete,compute,estimate
		private string analyzeOption = null;
		private string sampleNumber = null;
		//rows or percent
		private string rowsOrPercent = null;
		
		/// <summary>
		/// Always null; assignments are ignored.
		/// </summary>
		virtual public CommentClass CommentClass
		{
			get
			{
				return null;
			}
			
			set
			{
			}
			
		}

		/// <summary>
		/// Always null; assignments are ignored, so no context is kept.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return null;
			}
			
			set
			{
			}
			
		}

		virtual public string AnalyzeString
		{
			set
			{
				this.analyzeString = value;
			}
		}

		virtual public string TableString
		{
			set
			{
				this.tableString = value;
			}
		}

		virtual public string TableName
		{
			set
			{
				this.tableName = value;
			}
		}

		virtual public string AnalyzeOption
		{
			set
			{
				this.analyzeOption = value;
			}
		}

		virtual public string SampleNumber
		{
			set
			{
				this.sampleNumber = value;
			}
		}
		
		virtual public string RowsOrPercent
		{
			set
			{
				this.rowsOrPercent = value;
			}
		}
		
		public virtual string removeIndent(string formattedSqlString)
		{
			return formattedSqlString;
		}
		
		public virtual string toANSIString()
		{
			return "Query not supported";
		}
		
		public virtual string toDB2String()
		{
			return "Query not supported";
		}
		public virtual string toInformixString()
		{
			return "Query not supported";
		}
		
		/// <summary>
		/// Needs TABLE as the object kind and a table name. ESTIMATE with a sample counted in ROWS
		/// maps to a sampled UPDATE STATISTICS, for example emp, 10, ROWS gives UPDATE STATISTICS
		/// emp WITH SAMPLE 10 ROWS; COMPUTE maps to a plain UPDATE STATISTICS. PERCENT samples and
		/// other options fall through. Keyword checks ignore case.
		/// </summary>
		public virtual string toMSSQLServerString()
		{
			if ((tableString != null) && tableString.ToUpper().Equals("TABLE".ToUpper()))
			{
				if ((tableName != null) && (analyzeOption != null) && analyzeOption.ToUpper().Equals("ESTIMATE".ToUpper()) && (rowsOrPercent != null) && (sampleNumber != null) && rowsOrPercent.ToUpper().Equals("ROWS".ToUpper()))
				{
					return "UPDATE STATISTICS " + tableName + " WITH SAMPLE " + sampleNumber + " " + rowsOrPercent;
				}
				else if ((tableName != null) && (analyzeOption != null) && analyzeOption.ToUpper().Equals("COMPUTE".ToUpper()))
				{
					return "UPDATE STATISTICS " + tableName;
				}
			}
			return "Query not supported";
		}
		
		public virtual string toMySQLString()
		{
			return "Query not supported";
		}
		
		public virtual string toOracleString()
		{
			return "Query not supported";
		}
		
		public virtual string toPostgreSQLString()
		{
			return "Query not supported";
		}
		
		public virtual string toSybaseString()
		{
			return "Query not supported";
		}
		
		public virtual string toTimesTenString()
		{
			return "Query not supported";
		}
	}
}
