/*
 * Holds the parts of a PRIMARY KEY or UNIQUE constraint and rewrites them in place for one target
 * database before printing them. A caller fills the parts through the properties and calls one of
 * the to...String methods. That method nulls the clauses the target does not print and builds a
 * new ArrayList of rewritten column names. ToString then appends every non-null part in a fixed
 * order. The to...String methods change this instance, so a caller that still needs the source
 * form must take copyObjectValues first, and must not call a second target method on the same
 * instance.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
	public class PrimaryOrUniqueConstraintClause:ConstraintType
	{
		/// <summary>
		/// When this is set, ToString maps each column name through getEquivalent and no longer
		/// appends sizes from columnNameVsSize.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		/// <summary>
		/// The list may hold non-string items; every to...String method passes those through
		/// unchanged and only rewrites string entries.
		/// </summary>
		virtual public System.Collections.ArrayList ConstraintColumnNames
		{
			get
			{
				return constraintColumnNames;
			}
			
			set
			{
				constraintColumnNames = value;
			}
			
		}
		virtual public System.String ConstraintName
		{
			get
			{
				return constraintName;
			}
			
			set
			{
				constraintName = value;
			}
			
		}
		virtual public System.String Clustered
		{
			get
			{
				return clusteredStatus;
			}
			
			set
			{
				clusteredStatus = value;
			}
			
		}
		virtual public System.String With
		{
			get
			{
				return with;
			}
			
			set
			{
				with = value;
			}
			
		}
		virtual public System.Collections.Hashtable DiskAttr
		{
			get
			{
				return diskAttr;
			}
			
			set
			{
				diskAttr = value;
			}
			
		}
		virtual public System.String UsingIndex
		{
			get
			{
				return usingIndex;
			}
			
			set
			{
				usingIndex = value;
			}
			
		}
		/// <summary>
		/// Write-only, like ClosedBrace, OnString, OnIndexOrIdentifier and TableNameFromCQS;
		/// ToString emits the brace text exactly as given, so a null brace simply disappears from
		/// the output.
		/// </summary>
		virtual public System.String OpenBrace
		{
			set
			{
				openBrace = value;
			}
			
		}
		virtual public System.String ClosedBrace
		{
			set
			{
				closedBrace = value;
			}
			
		}
		virtual public System.String ColumnName
		{
			get
			{
				return columnName;
			}
			
			set
			{
				columnName = value;
			}
			
		}
		virtual public System.String OnString
		{
			set
			{
				onString = value;
			}
			
		}
		virtual public System.String OnIndexOrIdentifier
		{
			set
			{
				onIndexOrIdentifier = value;
			}
			
		}
		/// <summary>
		/// Maps a column name to text that ToString appends, upper-cased, right after that column;
		/// lookups use the name as it sits in the list after rewriting.
		/// </summary>
		virtual public System.Collections.Hashtable ConstrColumnSortClauseMap
		{
			get
			{
				return constrColSortClause;
			}
			
			set
			{
				constrColSortClause = value;
			}
			
		}
		virtual public System.String SortClause
		{
			get
			{
				return sortClause;
			}
			
			set
			{
				sortClause = value;
			}
			
		}
		/// <summary>
		/// Only its nullness matters: toOracleString truncates column names to 30 characters just
		/// when this is null.
		/// </summary>
		virtual public System.String TableNameFromCQS
		{
			set
			{
				tableNameFromCQS = value;
			}
			
		}
		
		private System.Collections.ArrayList constraintColumnNames;
		private System.String constraintName;
		private System.String clusteredStatus;
		private System.String with;
		private System.Collections.Hashtable diskAttr;
		private System.String openBrace;
		private System.String closedBrace;
		private System.String columnName;
		private System.String usingIndex;
		private System.String onString;
		private System.String onIndexOrIdentifier;
		private System.Collections.Hashtable constrColSortClause;
		private System.String sortClause;
		private System.String tableNameFromCQS;
		private UserObjectContext context = null;
		/// <summary>
		/// Column name to size text, filled by addToColumnNameVsSize and read only by ToString when
		/// no context is set; copyObjectValues does not carry it over.
		/// </summary>
		private System.Collections.IDictionary columnNameVsSize;
		
		public PrimaryOrUniqueConstraintClause()
		{
			columnNameVsSize = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// A repeated column name overwrites the earlier size, because the Hashtable indexer
		/// replaces the existing entry.
		/// </summary>
		public virtual void  addToColumnNameVsSize(System.String columnName, System.String size)
		{
			System.Object tempObject;
			tempObject = size;
			columnNameVsSize[columnName] = tempObject;
		}
		
		/// <summary>
		/// Clears every clause that this method does not keep, so ToString prints only name, braces
		/// and columns.
		/// </summary>
		public virtual void  toDB2String()
		{
			Clustered = null;
			With = null;
			DiskAttr = null;
			UsingIndex = null;
			OnString = null;
			OnIndexOrIdentifier = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			// With ColumnName set, the braces and column list are dropped, so ToString prints no
			// parenthesized list and the loop below is skipped.
			if (ColumnName != null)
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			// ConstraintName must be non-null when the list has entries, since ToUpper is called
			// on it for each column.
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						System.String tempConstraintName = ConstraintName;
						// Unlike the other targets, DB2 gets "UNIQUE " with a trailing space, and
						// ToString then adds another space after it.
						if (tempConstraintName.ToUpper().IndexOf("UNIQUE KEY") != - 1)
						{
							tempConstraintName = "UNIQUE ";
							ConstraintName = tempConstraintName;
						}
						// Example: "[Order Date]" loses its outer characters through Substring(1,
						// 12 - 2) to give "Order Date", which holds a space and becomes "\"Order
						// Date\""; "`id`" becomes plain id.
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		public virtual void  toMSSQLServerString()
		{
			// Joins the ON text and its identifier into UsingIndex, but when a column list exists
			// the step after the loop clears it again, so it is printed only for a constraint
			// without columns.
			if (onString != null)
			{
				UsingIndex = onString + " " + onIndexOrIdentifier;
			}
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					System.String tempConstraintName = ConstraintName;
					if (tempConstraintName.ToUpper().IndexOf("UNIQUE KEY") != - 1)
					{
						tempConstraintName = "UNIQUE";
						ConstraintName = tempConstraintName;
					}
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						System.String[] thisIsKeyword = null;
						System.String[] allKeywords;
						// Each column name is run through objectNamesToBracedIdentifier against
						// the SQL Server keyword list, and blank names are skipped; the keyword
						// list is fetched twice per column.
						if (com.zenvatix.swissqlapi.util.SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER) != null)
						{
							allKeywords = com.zenvatix.swissqlapi.util.SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER);
							if (columnNamees.Trim().Length > 0)
							{
								columnNamees = com.zenvatix.swissqlapi.util.misc.CustomizeUtil.objectNamesToBracedIdentifier(columnNamees, allKeywords, null);
							}
						}
						// Backtick quoting is stripped after the keyword step; a name with a space
						// is double-quoted.
						if (columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else if (usingIndex != null && tempConstraintName != null && tempConstraintName.ToUpper().IndexOf("UNIQUE") == - 1)
						{
							UsingIndex = null;
							ClosedBrace = null;
							OpenBrace = null;
							tempArrayList.Add("CLUSTERED(" + columnNamees + ")");
						}
						else
						{
							tempArrayList.Add(columnNamees);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				// Clears any ON text joined above, whether or not a column was wrapped.
				if (usingIndex != null)
				{
					UsingIndex = null;
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Keeps Clustered, With and disk attributes for Sybase and drops only the USING INDEX
		/// text.
		/// </summary>
		public virtual void  toSybaseString()
		{
			UsingIndex = null;
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					System.String tempConstraintName = ConstraintName;
					if (tempConstraintName.ToUpper().IndexOf("UNIQUE KEY") != - 1)
					{
						tempConstraintName = "UNIQUE";
						ConstraintName = tempConstraintName;
					}
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						// The sort-clause entry keyed by the backticked name is moved to the
						// unquoted key so ToString still finds it; this needs constrColSortClause
						// non-null, and a missing entry is moved as null.
						if (columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							System.String sortClauseTemp = (System.String) constrColSortClause[columnNamees];
							SupportClass.HashtableRemove(constrColSortClause, columnNamees);
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
							System.Object tempObject;
							tempObject = sortClauseTemp;
							constrColSortClause[columnNamees] = tempObject;
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Unlike the other targets, Oracle keeps Clustered, With and disk attributes and turns an
		/// ON identifier into USING text.
		/// </summary>
		public virtual void  toOracleString()
		{
			if (ColumnName != null)
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					System.String tempConstraintName = ConstraintName;
					if (tempConstraintName.ToUpper().IndexOf("UNIQUE KEY") != - 1)
					{
						tempConstraintName = "UNIQUE";
						ConstraintName = tempConstraintName;
					}
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						
						// Oracle keyword quoting runs first, and bracket or backtick quoting is
						// stripped after it; a name with a space is double-quoted.
						columnNamees = com.zenvatix.swissqlapi.util.misc.CustomizeUtil.objectNamesToQuotedIdentifier(columnNamees, com.zenvatix.swissqlapi.util.SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(columnNamees);
						}
						// The name just added is shortened to 30 characters, with quotes removed
						// before counting and put back after. Example: a quoted 35-character name
						// is cut to its first 30 characters, re-quoted, and written over the last
						// list entry.
						if (tableNameFromCQS == null)
						{
							bool wasQuoted = false;
							if (columnNamees.StartsWith("\"") && columnNamees.EndsWith("\""))
							{
								columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
								wasQuoted = true;
							}
							if (columnNamees.Length > 30)
							{
								columnNamees = columnNamees.Substring(0, (30) - (0));
								if (wasQuoted)
								{
									columnNamees = "\"" + columnNamees + "\"";
								}
								tempArrayList[tempArrayList.Count - 1] = columnNamees;
							}
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
			UsingIndex = usingIndex;
			// When ON text exists, onIndexOrIdentifier must be non-null; bracket or backtick
			// quotes are stripped from it as for columns.
			if (onString != null)
			{
				System.String usingIndexName = onIndexOrIdentifier;
				if (usingIndexName.StartsWith("[") && usingIndexName.EndsWith("]") || usingIndexName.StartsWith("`") && usingIndexName.EndsWith("`"))
				{
					usingIndexName = usingIndexName.Substring(1, (usingIndexName.Length - 1) - (1));
					if (usingIndexName.IndexOf(' ') != - 1)
					{
						usingIndexName = "\"" + usingIndexName + "\"";
					}
				}
				// An identifier equal to PRIMARY, ignoring case, gives no USING text, so
				// UsingIndex keeps the value it had; any other identifier gives "USING name". The
				// ON parts are cleared in both cases.
				if (!usingIndexName.ToUpper().Equals("primary".ToUpper()))
				{
					UsingIndex = "USING " + usingIndexName;
				}
				OnString = null;
				OnIndexOrIdentifier = null;
			}
		}
		
		/// <summary>
		/// Like the DB2 rewrite but leaves OnString and OnIndexOrIdentifier set; ToString never
		/// prints them, and the constraint name is left as it is.
		/// </summary>
		public virtual void  toPostgreSQLString()
		{
			Clustered = null;
			With = null;
			DiskAttr = null;
			UsingIndex = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			if (ColumnName != null)
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Matches the DB2 rewrite except that the constraint name is not rewritten.
		/// </summary>
		public virtual void  toANSIString()
		{
			Clustered = null;
			With = null;
			DiskAttr = null;
			UsingIndex = null;
			OnString = null;
			OnIndexOrIdentifier = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			if (ColumnName != null)
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// MySQL output uses backtick quoting for every string column name.
		/// </summary>
		public virtual void  toMySQLString()
		{
			Clustered = null;
			With = null;
			DiskAttr = null;
			UsingIndex = null;
			OnString = null;
			OnIndexOrIdentifier = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			// The column list is dropped only when ColumnName itself is among the listed columns,
			// matched with Equals.
			if (ColumnName != null && constraintColumnNames != null && constraintColumnNames.Contains(ColumnName))
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						// Example: "[Order Date]" or "\"Order Date\"" becomes "`Order Date`", a
						// name starting or ending with a backtick is kept as it is, and a bare id
						// becomes "`id`".
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("\"") && columnNamees.EndsWith("\""))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							columnNamees = "`" + columnNamees + "`";
							tempArrayList.Add(columnNamees);
						}
						else if (columnNamees.StartsWith("`") || columnNamees.EndsWith("`"))
						{
							tempArrayList.Add(columnNamees);
						}
						else
						{
							columnNamees = "`" + columnNamees + "`";
							tempArrayList.Add(columnNamees);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Informix gets the same rewrite as ANSI.
		/// </summary>
		public virtual void  toInformixString()
		{
			Clustered = null;
			With = null;
			DiskAttr = null;
			UsingIndex = null;
			OnString = null;
			OnIndexOrIdentifier = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			if (ColumnName != null)
			{
				OpenBrace = null;
				ConstraintColumnNames = null;
				ClosedBrace = null;
			}
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						if (columnNamees.StartsWith("[") && columnNamees.EndsWith("]") || columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Keeps OnString and OnIndexOrIdentifier but drops every other optional clause; only
		/// backtick quoting is stripped from names.
		/// </summary>
		public virtual void  toTimesTenString()
		{
			UsingIndex = null;
			ConstrColumnSortClauseMap = null;
			SortClause = null;
			With = null;
			DiskAttr = null;
			Clustered = null;
			if (constraintColumnNames != null)
			{
				System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList(10);
				for (int i = 0; i < constraintColumnNames.Count; i++)
				{
					System.String tempConstraintName = ConstraintName;
					if (tempConstraintName.ToUpper().IndexOf("UNIQUE KEY") != - 1)
					{
						tempConstraintName = "UNIQUE";
						ConstraintName = tempConstraintName;
					}
					if (constraintColumnNames[i] is System.String)
					{
						System.String columnNamees = (System.String) constraintColumnNames[i];
						if (columnNamees.StartsWith("`") && columnNamees.EndsWith("`"))
						{
							columnNamees = columnNamees.Substring(1, (columnNamees.Length - 1) - (1));
							if (columnNamees.IndexOf(' ') != - 1)
							{
								columnNamees = "\"" + columnNamees + "\"";
							}
							tempArrayList.Add(columnNamees);
						}
						else
						{
							tempArrayList.Add(constraintColumnNames[i]);
						}
					}
					else
					{
						tempArrayList.Add(constraintColumnNames[i]);
					}
				}
				ConstraintColumnNames = tempArrayList;
			}
		}
		
		/// <summary>
		/// Order of output: name, clustered text, sort clause, open brace, columns joined by ", "
		/// each with its optional size and sort text, closed brace, WITH, disk attributes as KEY =
		/// value, then USING text; each part is skipped when null. Example: name "primary key",
		/// braces "(" and ")", columns id and name, and size 10 for name, with no context, give
		/// "PRIMARY KEY (id, name(10)) ".
		/// </summary>
		public  override System.String ToString()
		{
			System.Text.StringBuilder constraintTypeBuff = new System.Text.StringBuilder();
			if (constraintName != null)
				constraintTypeBuff.Append(constraintName.ToUpper() + " ");
			if (clusteredStatus != null)
				constraintTypeBuff.Append(clusteredStatus + " ");
			if (sortClause != null)
				constraintTypeBuff.Append(sortClause.ToUpper() + " ");
			if (openBrace != null)
				constraintTypeBuff.Append(openBrace);
			if (constraintColumnNames != null)
			{
				for (int j = 0; j < constraintColumnNames.Count; j++)
				{
					System.String columnName = constraintColumnNames[j].ToString();
					// With a context set, the name is mapped once here, then mapped again for
					// output below; the sort-clause lookup uses the result of this first mapping.
					if (context != null)
					{
						System.String originalName = columnName;
						System.String equivName = context.getEquivalent(originalName).ToString();
						if (!originalName.Equals(equivName))
							columnName = equivName;
					}
					if (j == 0)
					{
						if (context != null)
						{
							System.String equivName = context.getEquivalent(columnName).ToString();
							constraintTypeBuff.Append(equivName);
						}
						else
						{
							constraintTypeBuff.Append(columnName);
							// Sizes are appended only without a context, looked up by the unmapped
							// column name.
							System.String size = (System.String) columnNameVsSize[columnName];
							if (size != null)
							{
								constraintTypeBuff.Append("(");
								constraintTypeBuff.Append(size);
								constraintTypeBuff.Append(")");
							}
						}
					}
					else
					{
						if (context != null)
						{
							System.String equivName = context.getEquivalent(columnName).ToString();
							constraintTypeBuff.Append(", " + equivName);
						}
						else
						{
							constraintTypeBuff.Append(", " + columnName);
							System.String size = (System.String) columnNameVsSize[columnName];
							if (size != null)
							{
								constraintTypeBuff.Append("(");
								constraintTypeBuff.Append(size);
								constraintTypeBuff.Append(")");
							}
						}
					}
					if (constrColSortClause != null && constrColSortClause[columnName] != null)
						constraintTypeBuff.Append(" " + ((System.String) constrColSortClause[columnName]).ToUpper());
				}
			}
			if (closedBrace != null)
				constraintTypeBuff.Append(closedBrace + " ");
			if (with != null)
				constraintTypeBuff.Append(with.ToUpper() + " ");
			// Each disk attribute is printed as its upper-cased key, " = " and its value, joined
			// by ", "; the order follows the key set returned by SetSupport.
			if (diskAttr != null && diskAttr.Count > 0)
			{
				SupportClass.SetSupport ss = new SupportClass.SetSupport(diskAttr.Keys);
				System.Collections.IEnumerator it = ss.GetEnumerator();
				bool first = true;
				while (it.MoveNext())
				{
					if (!first)
						constraintTypeBuff.Append(", ");
					System.Object key = it.Current;
					constraintTypeBuff.Append(key.ToString().ToUpper() + " = " + ((System.String) diskAttr[key]));
					first = false;
				}
				constraintTypeBuff.Append(" ");
			}
			if (usingIndex != null)
			{
				constraintTypeBuff.Append(usingIndex + " ");
			}
			return constraintTypeBuff.ToString();
		}
		
		/// <summary>
		/// The new instance gets the same column list and Hashtable objects, not clones, so an
		/// in-place change such as the sort-clause moves in toSybaseString shows in both instances;
		/// ColumnName, TableNameFromCQS and sizes are not copied.
		/// </summary>
		public virtual ConstraintType copyObjectValues()
		{
			PrimaryOrUniqueConstraintClause primaryOrUniqueConstraintClause = new PrimaryOrUniqueConstraintClause();
			primaryOrUniqueConstraintClause.ClosedBrace = closedBrace;
			primaryOrUniqueConstraintClause.ConstraintColumnNames = ConstraintColumnNames;
			primaryOrUniqueConstraintClause.ConstraintName = ConstraintName;
			primaryOrUniqueConstraintClause.OpenBrace = openBrace;
			primaryOrUniqueConstraintClause.ConstrColumnSortClauseMap = constrColSortClause;
			primaryOrUniqueConstraintClause.SortClause = sortClause;
			primaryOrUniqueConstraintClause.Clustered = Clustered;
			primaryOrUniqueConstraintClause.With = With;
			primaryOrUniqueConstraintClause.DiskAttr = DiskAttr;
			primaryOrUniqueConstraintClause.UsingIndex = UsingIndex;
			primaryOrUniqueConstraintClause.OnString = onString;
			primaryOrUniqueConstraintClause.OnIndexOrIdentifier = onIndexOrIdentifier;
			primaryOrUniqueConstraintClause.ObjectContext = context;
			return primaryOrUniqueConstraintClause;
		}
	}
}
