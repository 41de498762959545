using System;
using System.Collections;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// The INTO part of a SELECT: a new table (SELECT ... INTO [TEMP] [TABLE] t, SQL Server,
	/// PostgreSQL, Informix) or a list of host variables (SELECT ... INTO :a, :b). A name that
	/// starts with # is a SQL Server temporary table.
	/// </summary>
	[Serializable]
	public class IntoStatement
	{
		private string intoClause;
		private string tableQualifier;
		private string fileQualifier;
		private string tableKeyword;
		private string tableOrFileName;
		private ArrayList varrayList;

		public IntoStatement()
		{
		}

		public virtual void setIntoClause(string intoClause)
		{
			this.intoClause = intoClause;
		}

		/// <summary>TEMP or the like, printed before the table name.</summary>
		public virtual void setTableQualifier(string tableQualifier)
		{
			this.tableQualifier = tableQualifier;
		}

		/// <summary>The file qualifier of an INTO OUTFILE/DUMPFILE target.</summary>
		public virtual void setFileQualifier(string fileQualifier)
		{
			this.fileQualifier = fileQualifier;
		}

		public virtual void setTableKeyword(string tableKeyword)
		{
			this.tableKeyword = tableKeyword;
		}

		public virtual void setTableOrFileName(string tableOrFileName)
		{
			this.tableOrFileName = tableOrFileName;
		}

		public virtual string getTableOrFileName()
		{
			return tableOrFileName;
		}

		/// <summary>Adds one host variable of a variable list.</summary>
		public virtual void addVarray(string variable)
		{
			if (varrayList == null)
				varrayList = new ArrayList();
			varrayList.Add(variable);
		}

		private IntoStatement copy()
		{
			IntoStatement into = new IntoStatement();
			into.intoClause = intoClause == null ? "INTO" : intoClause;
			into.tableQualifier = tableQualifier;
			into.fileQualifier = fileQualifier;
			into.tableKeyword = tableKeyword;
			into.tableOrFileName = tableOrFileName;
			if (varrayList != null)
				into.varrayList = new ArrayList(varrayList);
			return into;
		}

		private bool isTempTable()
		{
			return tableOrFileName != null && (tableOrFileName.StartsWith("#") || tableOrFileName.StartsWith("[#") || tableOrFileName.StartsWith("\"#"));
		}

		/// <summary>The table name without the # marks of a SQL Server temporary table.</summary>
		private string plainTableName()
		{
			string name = tableOrFileName;
			string open = "";
			if (name.StartsWith("[") || name.StartsWith("\""))
			{
				open = name.Substring(0, 1);
				name = name.Substring(1);
			}
			name = name.TrimStart('#');
			if (open.Equals("["))
				return name.TrimEnd(']');
			return open + name;
		}

		/// <summary>
		/// SQL Server and Sybase keep the target; a temporary table stays a # table, and a TEMP
		/// qualifier from another dialect becomes the # prefix.
		/// </summary>
		public virtual IntoStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			IntoStatement into = copy();
			if (tableQualifier != null && tableQualifier.ToUpper().StartsWith("TEMP") && tableOrFileName != null && !isTempTable())
				into.tableOrFileName = "#" + tableOrFileName;
			into.tableQualifier = null;
			into.tableKeyword = null;
			return into;
		}

		public virtual IntoStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toMSSQLServerSelect(to_sqs, from_sqs);
		}

		/// <summary>PostgreSQL and Informix write a temporary table as INTO TEMP name.</summary>
		public virtual IntoStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			IntoStatement into = copy();
			if (tableOrFileName != null && isTempTable())
			{
				into.tableOrFileName = plainTableName();
				into.tableQualifier = "TEMP";
			}
			return into;
		}

		public virtual IntoStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toPostgreSQLSelect(to_sqs, from_sqs);
		}

		/// <summary>
		/// Oracle, DB2, MySQL, ANSI and TimesTen keep INTO for host variables only; the name of a
		/// temporary table loses its # marks.
		/// </summary>
		public virtual IntoStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			IntoStatement into = copy();
			if (tableOrFileName != null && isTempTable())
				into.tableOrFileName = plainTableName();
			into.tableQualifier = null;
			return into;
		}

		public virtual IntoStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toOracleSelect(to_sqs, from_sqs);
		}

		public virtual IntoStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toOracleSelect(to_sqs, from_sqs);
		}

		public virtual IntoStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toOracleSelect(to_sqs, from_sqs);
		}

		public virtual IntoStatement toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return toOracleSelect(to_sqs, from_sqs);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(intoClause == null ? "INTO" : intoClause.ToUpper());
			if (tableQualifier != null)
				sb.Append(" " + tableQualifier.ToUpper());
			if (fileQualifier != null)
				sb.Append(" " + fileQualifier.ToUpper());
			if (tableKeyword != null)
				sb.Append(" " + tableKeyword.ToUpper());
			if (tableOrFileName != null)
				sb.Append(" " + tableOrFileName);
			if (varrayList != null)
			{
				for (int i = 0; i < varrayList.Count; i++)
				{
					if (i > 0)
						sb.Append(",");
					sb.Append(" " + varrayList[i]);
				}
			}
			return sb.ToString();
		}
	}
}
