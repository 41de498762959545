using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util;

using com.zenvatix.swissqlapi.util.misc;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	
	/// <summary> TableExpression represents a TableExpression in an 
	/// UpdateQueryStatement in various databases.
	/// </summary>
	/// <seealso cref="UpdateQueryStatement">
	/// <seealso cref="TableClause">
	/// </seealso></seealso>
	
	public class TableExpression
	{
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
			
		}
		/// <summary>  Returns the tableClauseList object</summary>
		/// <summary>  Sets the tableClauseList object</summary>	
		virtual public System.Collections.ArrayList TableClauseList
		{
			get
			{
				return tableClauseList;
			}
			
			set
			{
				tableClauseList = value;
			}
			
		}
		/// <summary>  Returns the subQuery </summary>
		/// <summary>  Sets the subQuery </summary>	
		virtual public SelectQueryStatement SubQuery
		{
			get
			{
				return subQuery;
			}
			
			set
			{
				subQuery = value;
			}
			
		}
		/// <summary>  Returns the sampleClause </summary>
		/// <summary>  Sets the sampleClause </summary>	
		virtual public SampleClause SampleClause
		{
			get
			{
				return sampleClause;
			}
			
			set
			{
				sampleClause = value;
			}
			
		}
		/// <summary>  Returns the withClause </summary>
		/// <summary>  Sets the withClause </summary>	
		virtual public WithClause WithClause
		{
			get
			{
				return withClause;
			}
			
			set
			{
				withClause = value;
			}
			
		}
		virtual public System.String RemoteTable
		{
			get
			{
				return remoteTable;
			}
			
			set
			{
				remoteTable = value;
			}
			
		}
		virtual public TableCollectionExpression TableCollectionExpression
		{
			get
			{
				return tblCollExp;
			}
			
			set
			{
				tblCollExp = value;
			}
			
		}
		virtual public bool TableNameforAliasNameInDB2Insert
		{
			set
			{
				this.tableNameforAliasName = value;
			}
			
		}
        private bool tableNameforAliasName=false;
		private UserObjectContext context = null;
		
		private System.Collections.ArrayList tableClauseList;
		private SelectQueryStatement subQuery;
		private SampleClause sampleClause;
		private System.String remoteTable;
		private WithClause withClause;
		private TableCollectionExpression tblCollExp;
		/// <summary>  Constructs a new TableExpression and initializes all
		/// the other properties to default values.
		/// </summary>
		
		public TableExpression()
		{
			tableClauseList = null;
			subQuery = null;
			sampleClause = null;
			withClause = null;
			tblCollExp = null;
		}
		
		/// <summary>  Converts the other SQL statements to Generic objects 
		/// which can be later converted to any other Database specific
		/// objects.
		/// </summary>
		public virtual void  toGeneric()
		{
            if (subQuery == null)
            {
                // With no subquery, a first entry that is a TableClause carrying an alias makes
                // the method return early, leaving the sample, remote table, WITH and collection
                // parts in place. An empty list makes the index throw.
                if ((tableClauseList != null) && (tableClauseList[0] != null) && tableClauseList[0] is TableClause)
                {
                    TableClause dummyTableClause = ((TableClause)tableClauseList[0]);
                    if (dummyTableClause.Alias != null && !dummyTableClause.Alias.Equals(""))
                    {
                        return;
                    }
                }
            }
            else
            {
                // The subquery is flattened to the plain name of its first FROM table; this
                // assumes a FROM clause whose first item is a FromTable, otherwise the cast or the
                // index throws.
                FromClause fromClause = subQuery.FromClause;
                ArrayList fromItemList = fromClause.FromItemList;
                FromTable ftable = (FromTable)fromItemList[0];
                String TableName = (String)ftable.TableName;

                // After flattening, the list holds a string rather than a TableClause, so later
                // conversions skip it and ToString renders it as is. A subquery's alias keeps its
                // TableClause, which takes the table's name.
                TableClause aliased = tableClauseList == null ? null : tableClauseList[0] as TableClause;
                tableClauseList = new ArrayList();
                if (aliased != null)
                {
                    aliased.TableObject = new TableObject();
                    aliased.TableObject.TableName = TableName;
                    tableClauseList.Add(aliased);
                }
                else
                    tableClauseList.Add(TableName);
                subQuery = null;
            }
                // These parts have no generic form and are dropped for every target.
                sampleClause = null;
                remoteTable = null;
                withClause = null;
                tblCollExp = null;

        }
		
		/// <summary>  Converts all the other SQL statements to MySQL specific 
		/// objects.
		/// </summary>

		public virtual void  toMySQL()
		{
			if (subQuery != null)
				subQuery = subQuery.toMySQLSelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toMySQL();
						// Removed the alias after updating any other database to MySQL
						((TableClause) tableClauseList[i]).Alias = "";
					}
			} 
			// toGeneric runs after the aliases were set to an empty string; an empty alias does
			// not trigger the early return in toGeneric.
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to Oracle specific 
		/// objects.
		/// </summary>
		
		public virtual void  toOracle()
		{
			if (subQuery != null)
			{				
				subQuery = subQuery.toOracleSelect();
			}
			
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				
				for (int i = 0; i < tableClauseListSize; i++)
				{					
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toOracle();
					}
				}
			}

            toGeneric();
		}
		/// <summary>  Converts all the other SQL statements to MSSQLServer specific 
		/// objects.
		/// </summary>

		public virtual void  toMSSQLServer()
		{
			if (subQuery != null)
				subQuery = subQuery.toMSSQLServerSelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
						((TableClause) tableClauseList[i]).toMSSQLServer();
			} 
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to Sybase specific 
		/// objects.
		/// </summary>

		public virtual void  toSybase()
		{
			if (subQuery != null)
				subQuery = subQuery.toSybaseSelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toSybase();
						// Removed the alias after updating any other database to Sybase
						((TableClause) tableClauseList[i]).Alias = "";
					}
			}
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to PostgreSQL specific 
		/// objects.
		/// </summary>
		
		public virtual void  toPostgreSQL()
		{
			if (subQuery != null)
				subQuery = subQuery.toPostgreSQLSelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toPostgreSQL();
						// Removed the alias after updating any other database to PostgreSQL
						((TableClause) tableClauseList[i]).Alias = "";
					}
			}
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to DB2 specific 
		/// objects.
		/// </summary>

		public virtual void  toDB2()
		{
			if (subQuery != null)
				subQuery = subQuery.toDB2Select();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toDB2();
                        // The flag clears the alias only for the first TableClause; it is reset
                        // after that entry, so later entries keep their aliases.
                        if (tableNameforAliasName)
                            ((TableClause)tableClauseList[i]).Alias = "";
                        tableNameforAliasName = false;
					}
			}
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to Informix specific 
		/// objects.
		/// </summary>
		
		public virtual void  toInformix()
		{
			if (subQuery != null)
				subQuery = subQuery.toInformixSelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toInformix();
						// Removed the alias after updating any other database to Informix
						((TableClause) tableClauseList[i]).Alias = "";
					}
			}
			toGeneric();
		}
		
		/// <summary>  Converts all the other SQL statements to Ansi SQL specific 
		/// objects.
		/// </summary>

		public virtual void  toANSISQL()
		{
			if (subQuery != null)
				subQuery = subQuery.toANSISelect();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				for (int i = 0; i < tableClauseListSize; i++)
					if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
					{
						((TableClause) tableClauseList[i]).toANSISQL();
						// Removed the alias after updating any other database to ANSISQL
						((TableClause) tableClauseList[i]).Alias = "";
					}
			}
			toGeneric();
		}
		/// <summary>  Converts all the other SQL statements to TimesTen specific objects.
        /// </summary>

        public virtual void toTimesTen()
        {
            if (subQuery != null)
                subQuery = subQuery.toTimesTenSelect();
            if (tableClauseList != null)
            {
                int tableClauseListSize = tableClauseList.Count;
                for (int i = 0; i < tableClauseListSize; i++)
                    if ((tableClauseList[i] != null) && tableClauseList[i] is TableClause)
                        ((TableClause)tableClauseList[i]).toTimesTen();
            }
            toGeneric();
        }
		
		/// <summary>  Returns the string representation of this object</summary>
  
		public  override System.String ToString()
		{
			System.Text.StringBuilder tablebuf = new System.Text.StringBuilder();
			if (tableClauseList != null)
			{
				int tableClauseListSize = tableClauseList.Count;
				
                for (int i = 0; i < tableClauseListSize; i++)
                {
                    // Entries that are plain strings, as left by toGeneric, receive no context and
                    // are written directly.
                    if (tableClauseList[i] is TableClause)
                        ((TableClause)tableClauseList[i]).ObjectContext = context;
                    // Every list entry is followed by a space, and the subquery and other parts
                    // are appended directly after it without separators.
                    tablebuf.Append(tableClauseList[i].ToString() + " ");
                }
            }
			if (subQuery != null)
				tablebuf.Append("(" + subQuery + ")");
			if (sampleClause != null)
				tablebuf.Append(sampleClause);
			if (remoteTable != null)
				tablebuf.Append(remoteTable);
			if (withClause != null)
			{
				withClause.ObjectContext = context;
                tablebuf.Append(withClause);
            }
			if (tblCollExp != null)
				tablebuf.Append(tblCollExp);
			return tablebuf.ToString();
		}
	}
}
