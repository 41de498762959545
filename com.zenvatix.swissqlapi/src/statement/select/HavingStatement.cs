/*
 * Converts a SQL HAVING clause (a keyword plus a list of items) into other dialects and renders it
 * as text. For most dialects, when the source query has no GROUP BY, each WhereExpression item is
 * moved into the target query's WHERE clause and joined with AND. Before that move,
 * processWhereExpressionInHaving walks the condition tree, and
 * convertAggregateFunctionIntoSubQuery replaces each AVG, COUNT, MAX, MIN or SUM call with a
 * parenthesized scalar subquery over the target's first table. With a GROUP BY, and always for
 * MySQL and Sybase, each WhereExpression item is converted by its own dialect method into a new
 * HavingStatement. ToString pushes the stored UserObjectContext into the items before rendering
 * them.
 */
namespace com.zenvatix.swissqlapi.sql.statement.select
{
	
	
	/// <summary> This class represents Having Statement
	/// The Having clause is used to filter groups.
	/// 
	/// </summary>
	using System;
	using System.Collections;
	using System.Text;
	using com.zenvatix.swissqlapi.sql.functions;
	/*
	*Formats of Having statement:
	*HAVING
	*(
	* condition
	*) | group_expression
	*{ =
	* | <>
	* | >
	* | >=
	* | <
	* | <=
	* | !=
	* | ^=
	*} expression
	*/
	public class HavingStatement
	{

		/// <summary> Sets the Having Clause.eg.'HAVING'
		/// param s_hc represents the Having Clause
		/// </summary>
		public virtual void  setHavingClause(System.String s_hc)
		{
			this.HavingClause = s_hc;
		}

		/// <summary> 
        /// Adds the HavingItems to the list.
		/// param o_hi represents the items
		/// </summary>
		public virtual void  addHavingItems(System.Object o_hi)
		{
			// HavingItems is never initialized in this class, so setHavingItems must have supplied
			// a list before this call, or Add throws.
			this.HavingItems.Add(o_hi);
		}

		/// <summary> 
        /// Sets the HavingItems to the list
		/// param v_hi
		/// </summary>
		public virtual void  setHavingItems(System.Collections.ArrayList v_hi)
		{
			// The caller's ArrayList is stored by reference, so later changes through either side
			// affect the same list.
			this.HavingItems = v_hi;
		}

		/// <summary> returns the Having Clause
		/// 
		/// </summary>
		public virtual System.String getHavingClause()
		{
			return HavingClause;
		}
		/// <summary> returns the HavingItems as a list
		/// 
		/// </summary>
		public virtual System.Collections.ArrayList getHavingItems()
		{
			// Returns the live list, and convertAggregateFunctionIntoSubQuery can rewrite elements
			// inside its conditions in place.
			return HavingItems;
		}

		/// <summary> returns HavingStatment'ANSI format
		/// 
		/// </summary>
		public virtual HavingStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The code is passed down to convertAggregateFunctionIntoSubQuery, which tests only
			// for 1 and 5, so 6 takes neither special path.
			int database = 6;
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			// Without a GROUP BY, the HAVING conditions are moved into the target WHERE, with
			// aggregates turned into subqueries first. This changes to_sqs as a side effect.
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						// The rewrite happens in place on the original item, so the source query's
						// HAVING tree is changed as well.
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							// Appends the item to the existing WHERE and adds an AND to join it,
							// so "WHERE a = 1" plus "SUM(x) > 5" becomes an AND of both.
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					// This is set on every pass, so any non-empty item list makes the method
					// return null, meaning no HAVING remains. With an empty list, an empty
					// HavingStatement with no keyword and no items is returned.
					hs = null;
				}
			}
			else
			{
				// With a GROUP BY, the keyword is copied and each WhereExpression item is
				// converted by its own ANSI method. Items of any other type are left out of the
				// result.
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toANSISelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'DB2 format
		/// 
		/// </summary>
		public virtual HavingStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows the same two-way flow as toANSISelect, with dialect code 2 and DB2 item
			// conversion.
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			int database = 2;
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toDB2Select(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'MySQL format
		/// 
		/// </summary>
		//Does not change anything in the Format
		public virtual HavingStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Unlike most dialects, this converts item by item even when the source has no GROUP
			// BY, and it never touches to_sqs.WHERE.
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			hs.setHavingClause(this.HavingClause);
			for (int i = 0; i < this.HavingItems.Count; i++)
			{
				if (this.HavingItems[i] is WhereExpression)
				{
					a_hi.Add(((WhereExpression) this.HavingItems[i]).toMySQLSelect(to_sqs, from_sqs));
				}
			}
			hs.setHavingItems(a_hi);
			return hs;
		}
	
		/// <summary> returns HavingStatment'PostgreSQL format
		/// 
		/// </summary>
		public virtual HavingStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows the same flow as toANSISelect, with code 4 and PostgreSQL item conversion.
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			int database = 4;
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'MSSQLServer format
		/// 
		/// </summary>
		public virtual HavingStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			// Code 1 also makes convertAggregateFunctionIntoSubQuery look inside the arguments of
			// non-aggregate functions.
			int database = 1;
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							// Only when appending to an existing WHERE is the moved item also
							// passed through toMSSQLServerSelect. When it becomes the whole WHERE,
							// it is used exactly as processed.
							we = we.toMSSQLServerSelect(to_sqs, from_sqs);
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'Sybase format
		/// 
		/// </summary>
		public virtual HavingStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Like the MySQL path, this always converts item by item and leaves to_sqs unchanged.
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			hs.setHavingClause(this.HavingClause);
			for (int i = 0; i < this.HavingItems.Count; i++)
			{
				if (this.HavingItems[i] is WhereExpression)
				{
					a_hi.Add(((WhereExpression) this.HavingItems[i]).toSybaseSelect(to_sqs, from_sqs));
				}
			}
			hs.setHavingItems(a_hi);
			return hs;
		}
	
		/// <summary> returns HavingStatment'Oracle format
		/// 
		/// </summary>
		public virtual HavingStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HavingStatement hs = new HavingStatement();
            // Only the Oracle conversion carries the comment object over to the result, and it is
            // lost if the no-GROUP-BY branch returns null.
            hs.CommentClass = commentObj;
			ArrayList  a_hi = new ArrayList(10);
			int database = 0;
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toOracleSelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'Informix format
		/// 
		/// </summary>
		public virtual HavingStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			// Follows the same flow as toANSISelect, with code 3 and Informix item conversion.
			int database = 3;
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						processWhereExpressionInHaving(to_sqs, we, database);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toInformixSelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		/// <summary> returns HavingStatment'TimesTen format
		/// 
		/// </summary>
		public virtual HavingStatement toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HavingStatement hs = new HavingStatement();
			ArrayList  a_hi = new ArrayList(10);
			if (from_sqs.GroupByStatement == null)
			{
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						WhereExpression we = (WhereExpression) this.HavingItems[i];
						// The dialect code is passed as the literal 10, which matches neither
						// special value tested in convertAggregateFunctionIntoSubQuery.
						processWhereExpressionInHaving(to_sqs, we, 10);
						if (to_sqs.WhereExpression != null)
						{
							WhereExpression we_whereStmt = to_sqs.WhereExpression;
							we_whereStmt.addWhereExpression(we);
							we_whereStmt.addOperator("AND");
						}
						else
							to_sqs.WhereExpression = we;
					}
					hs = null;
				}
			}
			else
			{
				hs.setHavingClause(this.HavingClause);
				for (int i = 0; i < this.HavingItems.Count; i++)
				{
					if (this.HavingItems[i] is WhereExpression)
					{
						a_hi.Add(((WhereExpression) this.HavingItems[i]).toTimesTenSelect(to_sqs, from_sqs));
					}
				}
				hs.setHavingItems(a_hi);
			}
			return hs;
		}
	
		// CommentObject will store the reference for CommentClass object.
        private UserObjectContext context = null;
        /// <summary>
        /// This is the clause keyword as parsed. ToString upper-cases it and requires it to be
        /// non-null.
        /// </summary>
        private System.String HavingClause;
        /// <summary>
        /// Mixed-type list of HAVING items. ToString renders every element, but the conversions
        /// keep only WhereExpression elements.
        /// </summary>
        private System.Collections.ArrayList HavingItems;
        private CommentClass commentObj;

        /// <summary>
        /// When set, the comment is trimmed and printed before the HAVING keyword.
        /// </summary>
        public virtual CommentClass CommentClass
        {
            set
            {
                this.commentObj = value;
            }
            get
            {
                return this.commentObj;
            }
        }
        
        /// <summary>
        /// This property is write-only. Its value reaches the items only when ToString assigns it
        /// to them.
        /// </summary>
        public virtual UserObjectContext ObjectContext
        {
            set
            {
                context = value;
            }
        }

		public override System.String ToString()
		{
            StringBuilder sb = new StringBuilder("");
            if (commentObj != null)
                sb.Append(commentObj.ToString().Trim() + " ");
			// For example, a keyword of "having" with one item renders as "HAVING " followed by
			// that item and a trailing space.
			sb.Append(this.HavingClause.ToUpper() + " ");
			for (int i = 0; i < this.HavingItems.Count; i++)
			{
				// Each known item type gets the context just before it renders, so the context in
				// effect at ToString time is the one applied.
				if (this.HavingItems[i] is WhereExpression)
					((WhereExpression) this.HavingItems[i]).ObjectContext = context;
				else if (this.HavingItems[i] is SelectQueryStatement)
					((SelectQueryStatement) this.HavingItems[i]).ObjectContext = context;
				else if (this.HavingItems[i] is SelectColumn)
					((SelectColumn) this.HavingItems[i]).ObjectContext = context;
				else if (this.HavingItems[i] is FunctionCalls)
					((FunctionCalls) this.HavingItems[i]).ObjectContext = context;
				sb.Append(this.HavingItems[i].ToString() + " ");
			}
			return sb.ToString();
		}
		

		/// <summary> converting the AggregateFunction to SubQuery for other databases format
		/// 
		/// </summary>
		public virtual void  convertAggregateFunctionIntoSubQuery(System.Collections.ArrayList columnExpression, SelectQueryStatement toSQS, int database)
		{
			// Rewrites columnExpression in place. For example, with FROM emp e, dept d, the entry
			// SUM(sal) becomes "(SELECT SUM(sal) FROM emp e)", keeping only the first FromTable.
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is FunctionCalls)
				{
					FunctionCalls function = (FunctionCalls) columnExpression[i];
					System.String functionName = function.FunctionNameAsAString;
					if (functionName != null)
					{
						// The name match ignores case, so "Sum" and "sum" are both treated as
						// aggregates.
						if (functionName.ToUpper().Equals("avg".ToUpper()) || functionName.ToUpper().Equals("count".ToUpper()) || functionName.ToUpper().Equals("max".ToUpper()) || functionName.ToUpper().Equals("min".ToUpper()) || functionName.ToUpper().Equals("sum".ToUpper()))
						{
							SelectQueryStatement sqs = new SelectQueryStatement();
							SelectStatement select = new SelectStatement();
							System.Collections.ArrayList selectItemList = new System.Collections.ArrayList(10);
							SelectColumn sc = new SelectColumn();
							System.Collections.ArrayList exprList = new System.Collections.ArrayList(10);
							
							sqs.CloseBrace = ")";
							sqs.OpenBrace = "(";
							
							// The same FunctionCalls object is placed inside the subquery, not a
							// copy.
							exprList.Add((FunctionCalls) columnExpression[i]);
							
							sc.ColumnExpression = exprList;
							selectItemList.Add(sc);
							
							select.SelectClause = "SELECT";
							select.setSelectItemList(selectItemList);
							
							sqs.SelectStatement = select;
							
							if (toSQS != null)
							{
								if (toSQS.FromClause != null)
								{
									FromClause fromClause = toSQS.FromClause;
									FromClause fc = new FromClause();
									
									// Copies the FROM keyword and then keeps only the first
									// FromTable item. Joins or other item types before it are
									// skipped, and if none is a FromTable, the list is empty.
									fc.setFromClause(fromClause.getFromClause());
									System.Collections.ArrayList fromItemList = fromClause.FromItemList;
									
									if (fromItemList != null)
									{
										System.Collections.ArrayList fcList = new System.Collections.ArrayList(10);
										for (int j = 0; j < fromItemList.Count; j++)
										{
											if (fromItemList[j] is FromTable)
											{
												fcList.Add(fromItemList[j]);
												break;
											}
										}
										// When the source FromItemList is null, this assignment is
										// skipped and the new FromClause keeps its own default
										// list.
										fc.FromItemList = fcList;
									}
									sqs.FromClause = fc;
								}
							}
							// Replaces the function call in the caller's list, so the WhereColumn
							// that owns this list now holds a subquery.
							columnExpression[i] = sqs;
							
							if (database == 5)
							{
								// For code 5, the list has already been rewritten when the
								// exception is thrown.
								throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion Failure.. Invalid Query..");
							}
						}
						else if (database == 1)
						{
							// For code 1, arguments that are SelectColumns are searched
							// recursively, so an aggregate nested inside another function is also
							// wrapped.
							System.Collections.ArrayList fnArgs = function.FunctionArguments;
							if (fnArgs != null)
							{
								for (int j = 0; j < fnArgs.Count; j++)
								{
									System.Object argument = fnArgs[j];
									if (argument is SelectColumn)
									{
                                        convertAggregateFunctionIntoSubQuery(((SelectColumn)argument).ColumnExpression, toSQS, database);
									}
								}
							}
						}
					}
				}
			}
			return ;
		}
	
		/// <summary> processes the WhereExpression of HavingStatement
		/// 
		/// </summary>
		public virtual void  processWhereExpressionInHaving(SelectQueryStatement sqs, WhereExpression we, int database)
		{
			// Recursively visits the WHERE tree. Nested WhereExpressions recurse, and each
			// WhereItem has its left and right column expressions rewritten. A null expression is
			// ignored.
			if (we != null)
			{
				for (int i = 0; i < we.WhereItems.Count; i++)
				{
					if (we.WhereItems[i] is WhereExpression)
					{
						WhereExpression we1 = (WhereExpression) we.WhereItems[i];
						processWhereExpressionInHaving(sqs, we1, database);
					}
					// This is a separate test, not an else, so an element matching both types
					// would be processed both ways.
					if (we.WhereItems[i] is WhereItem)
					{
						WhereItem whitem = (WhereItem) we.WhereItems[i];
						WhereColumn wc = whitem.LeftWhereExp;
						if (wc != null)
						{
							System.Collections.ArrayList wce = wc.ColumnExpression;
							if (wce != null)
							{
								convertAggregateFunctionIntoSubQuery(wce, sqs, database);
							}
						}
						WhereColumn wce_R = whitem.RightWhereExp;
						if (wce_R != null)
						{
							System.Collections.ArrayList wceR = wce_R.ColumnExpression;
							// This re-reads the same property as wceR, so the check is equivalent
							// to testing wceR for null.
							if (wce_R.ColumnExpression != null)
							{
								convertAggregateFunctionIntoSubQuery(wceR, sqs, database);
							}
						}
					}
				}
			}
		}
	}
}
