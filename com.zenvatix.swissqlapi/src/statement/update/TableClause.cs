using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util.misc;
using com.zenvatix.swissqlapi.util;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	/// <summary> 
	/// TableClause is an object which represents the table clause in any query for 
	/// various databases. TableClause is a collection of TableObjects  and a table 
	/// object is a collection of owner, table name and suffix Used in UpdateQueryStatement
	/// </summary>
	/// <seealso cref="UpdateQueryStatement">
	/// <seealso cref="TableObject">
	/// </seealso></seealso>
	
	public  class TableClause
	{
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		/// <summary>  Returns the table object </summary>
		/// <summary>  Sets the table object </summary>	
		virtual public TableObject TableObject
		{
			get
			{
				return tableObject;
			}
			
			set
			{
				tableObject = value;
			}
			
		}
		/// <summary>  Returns the subpartition name </summary>
		/// <summary>  Sets the subpartition name </summary>	
		virtual public System.String SubPartition
		{
			get
			{
				return subPartition;
			}
			
			set
			{
				subPartition = value;
			}
			
		}
		/// <summary>  Returns the partition name </summary>
		/// <summary>  Sets the partition name </summary>	
		virtual public System.String Partition
		{
			get
			{
				return partition;
			}
			
			set
			{
				partition = value;
			}
			
		}
		/// <summary>  Returns the alias name </summary>
		/// <summary>  Sets the alias name </summary>	
		virtual public System.String Alias
		{
			get
			{
				return alias;
			}
			
			set
			{
				alias = value;
			}
			
		}

		virtual public bool ToMSSQLServer
		{
			set
			{
				isToMSSQLServer = value;
			}
		}
		private UserObjectContext context = null;
		private TableObject tableObject;
		private System.String dblink;
		private System.String partition;
		private System.String subPartition;
		private System.String alias;
		private bool isToMSSQLServer = false;
		/// <summary>  Constructs a new TableClause and initializes all the 
		/// properties to default values.
		///  </summary>
		
		public TableClause()
		{
			tableObject = null;
			dblink = null;
			partition = null;
			subPartition = null;
			alias = null;

        }
		
		/// <summary>  Sets the dblink name </summary>
		public virtual void  setdblink(System.String s)
		{
			dblink = s;
		}
			
		/// <summary>  Gets the dblink name </summary>
		public virtual System.String getdblink()
		{
			return dblink;
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// MySQL specific objects.
		///  </summary>
		
		public virtual void  toMySQL()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					// A name wrapped in brackets or double quotes loses both delimiters, so
					// "[Order Items]" becomes "Order Items" before MySQL quoting is applied.
					if ((tableName.StartsWith("[") && tableName.EndsWith("]")) || (tableName.StartsWith("\"") && tableName.EndsWith("\"")))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					// Only names holding a space get backticks here; TableObject.toMySQL later
					// backticks every name that is not already wrapped, so this step just keeps "a
					// b" from being split.
					if (!tableName.StartsWith("`") && tableName.IndexOf(' ') != - 1)
						tableName = "`" + tableName + "`";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					// Bracket and double-quote quoting is stripped from the user part; if it has a
					// space and is not already backticked, it gets backticks around it.
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("\"") && user.EndsWith("\"")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("`") && user.IndexOf(' ') != - 1)
						user = "`" + user + "`";
					tableObject.User = user;
				}
				tableObject.toMySQL();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// Oracle specific objects.
		///  </summary>

		public virtual void  toOracle()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					// Brackets and backticks are removed so the name can be re-quoted with double
					// quotes; a name already in double quotes passes through unchanged.
					if ((tableName.StartsWith("[") && tableName.EndsWith("]")) || (tableName.StartsWith("`") && tableName.EndsWith("`")))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					if (!tableName.StartsWith("\"") && tableName.IndexOf(' ') != - 1)
						tableName = "\"" + tableName + "\"";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					// Like the table name, the user is wrapped in double quotes when it holds a
					// space and is not already double-quoted.
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && user.IndexOf(' ') != - 1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}
				tableObject.toOracle();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// SQLServer specific objects.
		///  </summary>

		public virtual void  toMSSQLServer()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					// Only backtick quoting is removed; bracket and double-quote forms are both
					// accepted by SQL Server and are left as they are.
					if (tableName.StartsWith("`") && tableName.EndsWith("`"))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					if (!tableName.StartsWith("\"") && !tableName.StartsWith("[") && tableName.IndexOf(' ') != - 1)
						tableName = "[" + tableName + "]";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					if (user.StartsWith("`") && user.EndsWith("`"))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && !user.StartsWith("[") && user.IndexOf(' ') != - 1)
						user = "[" + user + "]";
					tableObject.User = user;
				}
				tableObject.toMSSQLServer();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// Sybase specific objects.
		///  </summary>

		public virtual void  toSybase()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					if (tableName.StartsWith("`") && tableName.EndsWith("`"))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					if (!tableName.StartsWith("\"") && !tableName.StartsWith("[") && tableName.IndexOf(' ') != - 1)
						tableName = "[" + tableName + "]";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					if (user.StartsWith("`") && user.EndsWith("`"))
						user = user.Substring(1, (user.Length - 1) - 1);
					// The Sybase user part gets double quotes while the table name gets brackets,
					// so "my user.my table" becomes "my user".[my table].
					if (!user.StartsWith("\"") && !user.StartsWith("[") && user.IndexOf(' ') != - 1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}
				tableObject.toSybase();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// PostgreSQL specific objects.
		///  </summary>
		
		public virtual void  toPostgreSQL()
		{
			// PostgreSQL leaves quoting of the table name and user untouched; only TableObject's
			// own conversion runs.
			if (tableObject != null)
				tableObject.toPostgreSQL();
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// DB2 specific objects.
		///  </summary>

		public virtual void  toDB2()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					String tname = tableObject.TableName;
					if ((tname.StartsWith("[") && tname.EndsWith("]")) || (tname.StartsWith("`") && tname.EndsWith("`")))
						tname = tname.Substring(1, (tname.Length - 1) - 1);
					if (!tname.StartsWith("\"") && tname.IndexOf(' ') != -1)
						tname = "\"" + tname + "\"";
					tableObject.TableName = tname;
				}
				if (tableObject.User != null)
				{
					String user = tableObject.User;
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && user.IndexOf(' ') != -1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}

				tableObject.toDB2();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// Informix specific objects.
		///  </summary>

		public virtual void  toInformix()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					if ((tableName.StartsWith("[") && tableName.EndsWith("]")) || (tableName.StartsWith("`") && tableName.EndsWith("`")))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					if (!tableName.StartsWith("\"") && tableName.IndexOf(' ') != - 1)
						tableName = "\"" + tableName + "\"";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && user.IndexOf(' ') != - 1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}
				tableObject.toInformix();
			}
		}
		
		/// <summary>  Converts all the other SQL statement objects to 
		/// Ansi SQL specific objects.
		///  </summary>

		public virtual void  toANSISQL()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					if ((tableName.StartsWith("[") && tableName.EndsWith("]")) || (tableName.StartsWith("`") && tableName.EndsWith("`")))
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
					if (!tableName.StartsWith("\"") && tableName.IndexOf(' ') != - 1)
						tableName = "\"" + tableName + "\"";
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && user.IndexOf(' ') != - 1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}
				tableObject.toANSISQL();
			}
		}
		/// <summary>  Converts all the other SQL statement objects to 
		/// TimesTen specific objects.
		///  </summary>

		public virtual void  toTimesTen()
		{
			if (tableObject != null)
			{
				if (tableObject.TableName != null)
				{
					System.String tableName = tableObject.TableName;
					// For TimesTen, a name with a space is quoted only if it arrived in brackets
					// or backticks; an unquoted "a b" is left bare, unlike the other targets.
					if ((tableName.StartsWith("[") && tableName.EndsWith("]")) || (tableName.StartsWith("`") && tableName.EndsWith("`")))
					{
						tableName = tableName.Substring(1, (tableName.Length - 1) - 1);
						if (tableName.IndexOf(' ') != - 1)
							tableName = "\"" + tableName + "\"";
					}
					tableObject.TableName = tableName;
				}
				if (tableObject.User != null)
				{
					System.String user = tableObject.User;
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						user = user.Substring(1, (user.Length - 1) - 1);
					if (!user.StartsWith("\"") && user.IndexOf(' ') != - 1)
						user = "\"" + user + "\"";
					tableObject.User = user;
				}
				tableObject.toTimesTen();
			}
		}
		
		/// <summary>  Returns the string representation for this object.</summary>
		public  override System.String ToString()
		{
			System.Text.StringBuilder tableClauseBuffer = new System.Text.StringBuilder();
			if (tableObject != null)
			{
				// The context is handed down at render time so TableObject can substitute a
				// localized name for the original table name.
				if (context != null)
					tableObject.ObjectContext = context;
				// When rendering for SQL Server with an alias set, the table object itself is
				// dropped and only the trailing parts (dblink, partitions, alias) are written.
				if (!isToMSSQLServer)
				{
					tableClauseBuffer.Append(tableObject.ToString());
					tableClauseBuffer.Append(" ");
				}
				else if (alias != null)
					tableClauseBuffer.Append("");
				else
				{
					tableClauseBuffer.Append(tableObject.ToString());
					tableClauseBuffer.Append(" ");
				}
			}
			// Each part is followed by a space, so the result always ends in a trailing space when
			// anything is written and is empty when every part is null.
			if (dblink != null)
			{
				tableClauseBuffer.Append(dblink);
				tableClauseBuffer.Append(" ");
			}
			if (partition != null)
			{
				tableClauseBuffer.Append(partition);
				tableClauseBuffer.Append(" ");
			}
			if (subPartition != null)
			{
				tableClauseBuffer.Append(subPartition);
				tableClauseBuffer.Append(" ");
			}
			if (alias != null)
			{
				tableClauseBuffer.Append(alias);
				tableClauseBuffer.Append(" ");
			}
			return tableClauseBuffer.ToString();
		}
	}
}
