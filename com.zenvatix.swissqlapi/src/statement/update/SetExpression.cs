using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util.misc;

namespace com.zenvatix.swissqlapi.sql.statement.update
{
	/// <summary>
	/// Holds the assignment part of an UPDATE: the target columns, the operator text, and either a
	/// list of value expressions or a single subquery. The conversion methods rewrite these members
	/// in place, so one instance should be converted for one target only.
	/// </summary>
	public class SetExpression
	{
		private ArrayList columnList;
		private string equalto;
		private ArrayList expressionList;
		private SelectQueryStatement subQuery;

		public SetExpression()
		{
			columnList = new ArrayList();
      // Starts as an empty string, so ToString writes only the surrounding spaces until EqualTo is
      // set.
      equalto = new StringBuilder().ToString();
      // A non-null list here sends every conversion down the per-expression branch, so the
      // subquery form needs ExpressionList set to null by the caller.
      expressionList = new ArrayList();
		}
  	
		public virtual ArrayList ColumnList
		{
			set
			{
				this.columnList = value;
			}
			
			get
			{
				return columnList;
			}
			
		}
		public virtual string EqualTo
		{
			set
			{
				this.equalto = value;
			}
			
			get
			{
				return equalto;
			}
			
		}
		public virtual UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
		}
		public virtual SelectQueryStatement SubQuery
		{
			set
			{
				this.subQuery = value;
			}
			
			get
			{
				return subQuery;
			}
			
		}
		public virtual ArrayList ExpressionList
		{
			set
			{
				this.expressionList = value;
			}
			
			get
			{
				return expressionList;
			}
			
		}
		/// <summary>
		/// Passed on only by toSybase and ToString; no other conversion hands it to child objects.
		/// </summary>
		private UserObjectContext context = null;
  	
		public virtual void  toMySQL()
		{
			// The subquery form applies only when expressionList is null. Any other case goes to
			// the loop, which throws if expressionList is null and subQuery is null too.
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toMySQLSelect();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toMySQLSelect();
						// The converted object replaces the original in the list, because the
						// conversion call returns a new object.
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toMySQLSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			// Column entries that are not TableColumn, such as separator strings, stay as they
			// are.
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toMySQLSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}

		public virtual void  toOracle()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toOracleSelect();
			}
			else
			{
				// Unlike the MySQL path, a bare TableColumn among the values is also converted
				// here.
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toOracleSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toOracleSelect(null, null);
						var _ = expressionList[ctr] = tcolumn;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toOracleSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toOracleSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}
		public virtual void  toMSSQLServer()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				// The subquery is scanned for aggregates, including ones nested inside expressions
				// and function arguments, before it is converted. Without aggregates it goes to
				// the UPDATE ... FROM form; with them each column gets its own scalar subquery.
				bool aggrFuncExists = false;
				SelectStatement firstStmt = subQuery.SelectStatement;
				ArrayList selectsublist = firstStmt.getSelectItemList();
				if ((ArrayList) selectsublist != null)
				{
					for (int i = 0; i < selectsublist.Count; i++)
					{
						if (selectsublist[i] is SelectColumn)
						{
							if (((SelectColumn) selectsublist[i]).AggregateFunction || selectColumnHasAggrFunction(((SelectColumn) selectsublist[i]).ColumnExpression, false))
							{
								aggrFuncExists = true;
							}
						}
					}
				}
				if (!aggrFuncExists)
				{
					// To handle the case like:
					//  Update Table0  Set 
					//   ( Col1 , Col2 ,  Col3, Col4, Col5, Col6, Col7, Col8, Col9, Col10 
					//   ) 
					//   = (
					//   SELECT 
					//   Table1.Col1, Table1.Col2, Table1.Col3, Table1.Col4, Table1.Col5, Table1.Col6, Table1.Col7, Table1.Col8, Table1.Col9, Table1.Col10
					//     From Table1
					//     WHERE (Table1.Col1 = Table0.Col1 ) 
					// )
					// Where Table0.Col1 In ( Select Table1.Col1 From Table1 ) Proper
					newConversionForNorvano();
					// newConversionForNorvano has already replaced expressionList and set
					// columnList to null, so the column loop below is skipped on purpose.
					return ;
				}
				
				subQuery = subQuery.toMSSQLServerSelect();
				ArrayList temp = new ArrayList();
				SelectStatement stmt = subQuery.SelectStatement;
				ArrayList sublist = stmt.getSelectItemList();
				if ((ArrayList) sublist != null)
				{
					// To handle the case like:
					//  Update Table0  Set 
					//   ( Col1 , Col2 ,  Col3, Col4, Col5, Col6, Col7, Col8, Col9, Col10 
					//   ) 
					//   = (
					//   SELECT 
					//   ( max(Table1.Col1 ) ), ( max(Table1.Col2 ) ), ( max(Table1.Col3 ) ), ( max(Table1.Col4 ) ), ( max(Table1.Col5 ) ), ( max(Table1.Col6 ) ), ( max(Table1.Col7 ) ), ( max(Table1.Col8 ) ), ( max(Table1.Col9 ) ), ( max(Table1.Col10 ) ) 
					//     From Table1
					//     WHERE (Table1.Col1 = Table0.Col1 ) 
					// )
					// Where Table0.Col1 In ( Select Table1.Col1 From Table1 ) to
					// Update Table0 Set Col1 = ( Select max ( Table1.Col1 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col2 = ( Select max ( Table1.Col2 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col3 = ( Select max ( Table1.Col3 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col4 = ( Select max ( Table1.Col4 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col5 = ( Select max ( Table1.Col5 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col6 = ( Select max ( Table1.Col6 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col7 = ( Select max ( Table1.Col7 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col8 = ( Select max ( Table1.Col8 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col9 = ( Select max ( Table1.Col9 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col10 = ( Select max ( Table1.Col10 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) 
					
					for (int i = 0; i < sublist.Count; i++)
					{
						// Stays empty if the select item is not a SelectColumn, and still takes up
						// a slot so the positions keep lining up with the target columns.
						SelectColumn selCol = new SelectColumn();
						if (sublist[i] is SelectColumn)
						{
							SelectColumn temSelCol = (SelectColumn) sublist[i];
							ArrayList colExpr = temSelCol.ColumnExpression;
							ArrayList tempList = new ArrayList(10);
							if ((ArrayList) colExpr != null)
							{
								for (int j = 0; j < colExpr.Count; j++)
								{
									// The expression parts become strings, so each new subquery
									// holds text only and has no object shared with the converted
									// subquery.
									tempList.Add(colExpr[j].ToString());
								}
							}
							
							selCol.ColumnExpression = tempList;
						}
						ArrayList altc2 = new ArrayList(10);
						altc2.Add(selCol);
						
						SelectQueryStatement sqs = new SelectQueryStatement();
						SelectStatement sstmt = new SelectStatement();
						sstmt.DistinctList = stmt.DistinctList;
						sstmt.SelectClause = stmt.SelectClause;
						sstmt.SelectQualifier = stmt.SelectQualifier;
						sstmt.SelectRowCount = stmt.SelectRowCount;
						sstmt.SelectRowSpecifier = stmt.SelectRowSpecifier;
						sstmt.SelectSpecialQualifier = stmt.SelectSpecialQualifier;
						sstmt.setSelectItemList(altc2);
						sqs.SelectStatement = sstmt;
						// Every per-column subquery reuses the same FROM, WHERE, GROUP BY and
						// HAVING objects as the original subquery.
						sqs.FromClause = subQuery.FromClause;
						sqs.WhereExpression = subQuery.WhereExpression;
						sqs.GroupByStatement = subQuery.GroupByStatement;
						sqs.ForUpdateStatement = subQuery.ForUpdateStatement;
						sqs.IntoStatement = subQuery.IntoStatement;
						sqs.SetOperatorClause = subQuery.SetOperatorClause;
						sqs.HavingStatement = subQuery.HavingStatement;
						if (sublist.Count > 1)
						{
							// When there is more than one column, an empty string goes in ahead of
							// each subquery. For two columns the list becomes "", (q1), "", (q2):
							// four entries.
							temp.Add("");
						}
						
						string subquerystring = sqs.toMSSQLServerString();
						// Leading tabs from the nested rendering are removed so the text lines up
						// under the opening bracket added below.
						subquerystring = StringFunctions.replaceAll("\n\t\t\t\t", "\n", subquerystring);
						temp.Add("\n\t\t\t\t(\n\t\t\t\t" + subquerystring + ")\n\t");
					}
				}
				
				// Both setters run together to switch to the expression-list form, which ToString
				// then renders in place of the subquery.
				SubQuery = null;
				ExpressionList = temp;
			}
			else
			{
				// Conversion for:
				//  Update Table0  Set 
				//   ( Col1 , Col2 ,  Col3, Col4) 
				//   = ( SELECT 
				//   max(Table1.Col1 ) , max(Table1.Col2 ) , max(Table1.Col3 ) , max(Table1.Col4 ) 
				//     From Table1 )
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toMSSQLServerSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toMSSQLServerSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toMSSQLServerSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}
		public virtual void  toSybase()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				// Aggregates nested inside expressions and function arguments are counted here as
				// well as top-level aggregate flags.
				bool aggrFuncExists = false;
				SelectStatement firstStmt = subQuery.SelectStatement;
				ArrayList selectsublist = firstStmt.getSelectItemList();
				if ((ArrayList) selectsublist != null)
				{
					for (int i = 0; i < selectsublist.Count; i++)
					{
						if (selectsublist[i] is SelectColumn && (((SelectColumn) selectsublist[i]).AggregateFunction || selectColumnHasAggrFunction(((SelectColumn) selectsublist[i]).ColumnExpression, false)))
						{
							aggrFuncExists = true;
						}
					}
				}
				if (!aggrFuncExists)
				{
					// To handle the case like:
					//  Update Table0  Set 
					//   ( Col1 , Col2 ,  Col3, Col4, Col5, Col6, Col7, Col8, Col9, Col10 
					//   ) 
					//   = (
					//   SELECT 
					//   Table1.Col1, Table1.Col2, Table1.Col3, Table1.Col4, Table1.Col5, Table1.Col6, Table1.Col7, Table1.Col8, Table1.Col9, Table1.Col10
					//     From Table1
					//     WHERE (Table1.Col1 = Table0.Col1 ) 
					// )
					// Where Table0.Col1 In ( Select Table1.Col1 From Table1 ) Proper
					newConversionForNorvano();
					return ;
				}
				
				subQuery = subQuery.toSybaseSelect();
				ArrayList temp = new ArrayList();
				SelectStatement stmt = subQuery.SelectStatement;
				ArrayList sublist = stmt.getSelectItemList();
				if ((ArrayList) sublist != null)
				{
					// To handle the case like:
					//  Update Table0  Set 
					//   ( Col1 , Col2 ,  Col3, Col4, Col5, Col6, Col7, Col8, Col9, Col10 
					//   ) 
					//   = (
					//   SELECT 
					//   ( max(Table1.Col1 ) ), ( max(Table1.Col2 ) ), ( max(Table1.Col3 ) ), ( max(Table1.Col4 ) ), ( max(Table1.Col5 ) ), ( max(Table1.Col6 ) ), ( max(Table1.Col7 ) ), ( max(Table1.Col8 ) ), ( max(Table1.Col9 ) ), ( max(Table1.Col10 ) ) 
					//     From Table1
					//     WHERE (Table1.Col1 = Table0.Col1 ) 
					// )
					// Where Table0.Col1 In ( Select Table1.Col1 From Table1 ) to
					// Update Table0 Set Col1 = ( Select max ( Table1.Col1 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col2 = ( Select max ( Table1.Col2 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col3 = ( Select max ( Table1.Col3 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col4 = ( Select max ( Table1.Col4 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col5 = ( Select max ( Table1.Col5 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col6 = ( Select max ( Table1.Col6 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col7 = ( Select max ( Table1.Col7 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col8 = ( Select max ( Table1.Col8 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col9 = ( Select max ( Table1.Col9 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) , Col10 = ( Select max ( Table1.Col10 ) From Table1 Where ( Table1.Col1 = Table0.Col1 ) ) 
					
					for (int i = 0; i < sublist.Count; i++)
					{
						SelectColumn selCol = new SelectColumn();
						if (sublist[i] is SelectColumn)
						{
							SelectColumn temSelCol = (SelectColumn) sublist[i];
							ArrayList colExpr = temSelCol.ColumnExpression;
							ArrayList tempList = new ArrayList(10);
							if ((ArrayList) colExpr != null)
							{
								for (int j = 0; j < colExpr.Count; j++)
								{
									tempList.Add(colExpr[j].ToString());
								}
							}
							
							selCol.ColumnExpression = tempList;
						}
						ArrayList altc2 = new ArrayList(10);
						altc2.Add(selCol);
						
						SelectQueryStatement sqs = new SelectQueryStatement();
						SelectStatement sstmt = new SelectStatement();
						sstmt.DistinctList = stmt.DistinctList;
						sstmt.SelectClause = stmt.SelectClause;
						sstmt.SelectQualifier = stmt.SelectQualifier;
						sstmt.SelectRowCount = stmt.SelectRowCount;
						sstmt.SelectRowSpecifier = stmt.SelectRowSpecifier;
						sstmt.SelectSpecialQualifier = stmt.SelectSpecialQualifier;
						sstmt.setSelectItemList(altc2);
						sqs.SelectStatement = sstmt;
						sqs.FromClause = subQuery.FromClause;
						sqs.WhereExpression = subQuery.WhereExpression;
						sqs.GroupByStatement = subQuery.GroupByStatement;
						sqs.ForUpdateStatement = subQuery.ForUpdateStatement;
						sqs.IntoStatement = subQuery.IntoStatement;
						sqs.SetOperatorClause = subQuery.SetOperatorClause;
						sqs.HavingStatement = subQuery.HavingStatement;
						if (sublist.Count > 1)
						{
							temp.Add("");
						}
						
						string subquerystring = sqs.toSybaseString();
						subquerystring = StringFunctions.replaceAll("\n\t\t\t\t", "\n", subquerystring);
						temp.Add("\n\t\t\t\t(\n\t\t\t\t" + subquerystring + ")\n\t");
					}
				}
				
				SubQuery = null;
				ExpressionList = temp;
			}
			else
			{
				// Conversion for:
				//  Update Table0  Set 
				//   ( Col1 , Col2 ,  Col3, Col4) 
				//   = ( SELECT 
				//   max(Table1.Col1 ) , max(Table1.Col2 ) , max(Table1.Col3 ) , max(Table1.Col4 ) 
				//     From Table1 )
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						// The context goes to each child before conversion; the MSSQLServer path
						// does not pass it on.
						stmt.ObjectContext = context;
						stmt = stmt.toSybaseSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol.ObjectContext = context;
						scol = scol.toSybaseSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toSybaseSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}

		public virtual void  toPostgreSQL()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toPostgreSQLSelect();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toPostgreSQLSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toPostgreSQLSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toPostgreSQLSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}
		public virtual void  toDB2()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toDB2Select();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toDB2Select();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
      // The column is flagged as coming from an UPDATE SET so that the DB2 conversion can handle
      // it differently.
      scol.SelectColFromUQSSetExpression = true;
						scol = scol.toDB2Select(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toDB2Select(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}
		public virtual void  toInformix()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toInformixSelect();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toInformixSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toInformixSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toInformixSelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}
		public virtual void  toANSISQL()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toANSISelect();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toANSISelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toANSISelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
			}
			if ((ArrayList) columnList != null)
			{
				for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
				{
					object expr = columnList[ctr];
					if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toANSISelect(null, null);
						var _ = columnList[ctr] = tcolumn;
					}
				}
			}
		}

		public virtual void  toTimesTen()
		{
			if ((ArrayList) expressionList == null && subQuery != null)
			{
				subQuery = subQuery.toTimesTenSelect();
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					object expr = expressionList[ctr];
					if (expr is SelectQueryStatement)
					{
						SelectQueryStatement stmt = (SelectQueryStatement) expr;
						stmt = stmt.toTimesTenSelect();
						var _ = expressionList[ctr] = stmt;
					}
					else if (expr is TableColumn)
					{
						TableColumn tcolumn = (TableColumn) expr;
						tcolumn = tcolumn.toTimesTenSelect(null, null);
						var _ = expressionList[ctr] = tcolumn;
					}
					else if (expr is SelectColumn)
					{
						SelectColumn scol = (SelectColumn) expr;
						scol = scol.toTimesTenSelect(null, null);
						var _ = expressionList[ctr] = scol;
					}
				}
				// Here the target columns are converted only in the expression-list branch, so the
				// subquery form leaves them as they are.
				if ((ArrayList) columnList != null)
				{
					for (int ctr = 0, end = columnList.Count; ctr < end; ctr++)
					{
						object expr = columnList[ctr];
						if (expr is TableColumn)
						{
							TableColumn tcolumn = (TableColumn) expr;
							tcolumn = tcolumn.toTimesTenSelect(null, null);
							var _ = columnList[ctr] = tcolumn;
						}
					}
				}
			}
		}
		public override string ToString()
		{
			StringBuilder sbBuff = new StringBuilder();
			if ((ArrayList) columnList != null)
			{
				for (int i = 0, end = columnList.Count; i < end; i++)
				{
					if (columnList[i] is TableColumn)
						((TableColumn) columnList[i]).ObjectContext = context;
					sbBuff.Append(columnList[i].ToString());
				}
			}
			
			// The operator is always written with one space on each side, even when it is empty.
			sbBuff.Append(" " + equalto + " ");
			if ((ArrayList) expressionList == null)
			{
				// The subquery form expects subQuery to be non-null and throws otherwise.
				for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
					sbBuff.Append("\t");
				
				sbBuff.Append("(");
				sbBuff.Append(subQuery.ToString());
				sbBuff.Append(")");
			}
			else
			{
				for (int ctr = 0, end = expressionList.Count; ctr < end; ctr++)
				{
					// Each expression starts on its own line, indented to the current beauty tab
					// depth.
					sbBuff.Append("\n");
					for (int k = 0; k < SelectQueryStatement.beautyTabCount; k++)
						sbBuff.Append("\t");
					
					sbBuff.Append(expressionList[ctr].ToString());
				}
			}
			
			return sbBuff.ToString();
		}

    /// <summary>
    /// Rewrites a multi-column subquery assignment as column-by-column assignments whose values
    /// come straight from the subquery's first FROM table. Both the Sybase and MSSQLServer paths
    /// call it, and it always uses the MSSQLServer conversion of the subquery.
    /// </summary>
    public virtual void  newConversionForNorvano()
		{
			// To perform the conversion
			//  Update Table0  Set 
			//   ( Col1 , Col2 ,  Col3, Col4, Col5, Col6, Col7, Col8 ) 
			//   = (
			//   SELECT 
			//   Col1, Col2, Col3, Col4, Col5, Col6, Col7, Col8
			//     From Table1
			//     WHERE (Table1.Col1 = Table0.Col1 ) ) 
			// ) 
			//       Where Table0.Col1 In ( Select Table1.Col1 From Table1 )
			//   =>
			// Update Table0 Set Table0.Col1 = Table1.Col1 , Table0.Col2 = Table1.Col2 , Table0.Col3 = Table1.Col3 , Table0.Col4 = Table1.Col4 , Table0.Col5 = Table1.Col5 , Table0.Col6 = Table1.Col6 , Table0.Col7 = Table1.Col7 , Table0.Col8 = Table1.Col8 
			// From Table0 , Table1 
			//   Where Table0.Col1 in ( Select Table1.Col1 From Table1 )
			
			ArrayList vec = new ArrayList();
			subQuery = subQuery.toMSSQLServerSelect();
			SelectStatement stmt = subQuery.SelectStatement;
			ArrayList selectcolumnlist = stmt.getSelectItemList();
			FromClause subqueryfromclause = subQuery.FromClause;
			ArrayList subqueryfromitemlist = subqueryfromclause.FromItemList;
			ArrayList newcolumnlist = new ArrayList();
			// Remove Commas, Brackets if is there in columnlist and prepare
			// the newcolumnlist with the column.
			for (int ctr = 0; ctr < columnList.Count; ctr++)
			{
				// Separator tokens are removed from columnList itself, and the index steps back so
				// the item that shifts into this slot is still checked.
				if (columnList[ctr].ToString().Trim().Equals(",") || columnList[ctr].ToString().Trim().Equals("(") || columnList[ctr].ToString().Trim().Equals(")"))
				{
					columnList.RemoveAt(ctr);
					ctr--;
				}
				else
				{
					newcolumnlist.Add(columnList[ctr]);
				}
			}
			// Throw an exception if newcolumnlist and selectcolumnlist differ in size
			if (selectcolumnlist.Count != newcolumnlist.Count)
			{
				// Each target column needs exactly one select item, since they are paired by
				// position.
				string row = "ColumnList size does not match Select column size";
				throw new ConvertException(row);
			}
			for (int i = 0; i < newcolumnlist.Count; i++)
			{
				vec.Add(newcolumnlist[i]);
				vec.Add(" = ");
				// Only the first FROM item is used to qualify columns; its alias is used if it has
				// one.
				FromTable ft = (FromTable) subqueryfromitemlist[0];
				string tableaname = null;
				if (ft.AliasName != null)
				{
					tableaname = ft.AliasName;
				}
				else
				{
					tableaname = ft.TableName.ToString();
				}
				
				// Only the first part of each select item's expression is checked, and the item is
				// cast to SelectColumn without a check.
				object obj = ((SelectColumn) selectcolumnlist[i]).ColumnExpression[0];
				if (obj is TableColumn)
				{
					TableColumn tc = (TableColumn) obj;
					// Unqualified columns get the table name, but built-in values and @variables
					// are left unqualified because a table prefix would make them invalid.
					if (tc.getTableName() == null && !tc.getColumnName().ToUpper().Equals("GETDATE()".ToUpper()) && !tc.getColumnName().ToUpper().Equals("SYSTEM_USER".ToUpper()) && !tc.getColumnName().ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()) && !tc.getColumnName().Trim().StartsWith("@"))
						tc.setTableName(tableaname);
					// for the select operators aggregation of the select column can only be done if it was added as a columnexpression and not selectcolumn objects
					vec.Add(selectcolumnlist[i]);
				}
				else
					vec.Add(selectcolumnlist[i]);
			}
			expressionList = vec;
			// The column names now sit in expressionList as "col = value" triples, so clearing
			// columnList keeps ToString from writing them twice.
			columnList = null;
		}
    /// <summary>
    /// Returns true as soon as an aggregate is found at any depth of nested select columns or
    /// function arguments. Otherwise it returns inputVal unchanged.
    /// </summary>
    private bool selectColumnHasAggrFunction(ArrayList colExp, bool inputVal)
    {
		    bool returnVal = inputVal;
        if (colExp != null)
        {
          for (int k = 0; k < colExp.Count; k++)
          {
            if (colExp[k] is SelectColumn)
            {
              if (((SelectColumn) colExp[k]).AggregateFunction)
			  return true;
                ArrayList subColExp = ((SelectColumn) colExp[k]).ColumnExpression;
                returnVal = selectColumnHasAggrFunction(subColExp, returnVal);
            }
            else if (colExp[k] is FunctionCalls)
            {
                ArrayList funcArg = ((FunctionCalls) colExp[k]).FunctionArguments;
                returnVal = selectColumnHasAggrFunction(funcArg, returnVal);
            }
          }
        }
        return returnVal;
    }
	}
}
