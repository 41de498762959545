using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.util.misc;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// LimitClause : This class holds the limitClause , offsetClause of the SQL Select Statement.
	/// </summary>
	public class LimitClause
	{
		/// <summary>
		///  Holds the limit clause of the SELECT statement
		/// </summary>
		public string limitClause;
		/// <summary>
		///  Holds the limit value of the SELECT statement
		/// </summary>
		public string limitValue;
		/// <summary>
		/// Holds the offset clause of the SELECT statement
		/// </summary>
		public string offsetClause;
		/// <summary>
		/// Holds the offset value of the SELECT statement
		/// </summary>
		public string offsetStart;

		/// <summary>
		/// Gets the limit Value of the SQL Statement .
		/// Sets the limit Value of the SQL Statement .
		/// <para>
		/// Example :
		/// Select * from emp Limit 10 ;
		/// here </br>
		/// 10 -> LimitValue
		/// </para>
		/// </summary>
		virtual public System.String LimitValue
		{
			get
			{
				return limitValue;
			}
			set
			{
				this.limitValue = value;
			}
		}
		/// <summary>
		/// Gets the Offset start value of the SQL Statement .
		/// Sets the Offset start value of the SQL Statement .
		/// <para>
		/// Example :
		/// Select * from emp Limit 10 Offset 30;
		/// here </br>
		/// 30 -> offsetStart
		/// </para>
		/// </summary>
		virtual public System.String OffSetStart
		{
			get
			{
				return offsetStart;
			}
			set
			{
				this.offsetStart = value;
			}
		}

		/// <summary>
		/// Gets the Offset clause of the SQL Statement .
		/// Sets the Offset clause of the SQL Statement .
		/// <para>
		/// Example :
		/// Select * from emp Limit 10 Offset 30;
		/// here </br>
		/// OFFSET -> offsetClause
		/// </para>
		/// </summary>
		virtual public System.String OffSetClause
		{
			get
			{
				return offsetClause;
			}
			set
			{
				this.offsetClause = value;
			}
		}

		/// <summary>
		/// Sets the LIMIT Clause in the LimitClause
		/// <para>
		/// Example :
		/// Select * from emp Limit 10
		/// 
		/// Here </br>
		/// Limit -> Limit Clause
		/// 
		/// Select * from emp fetch first 10 rows only
		/// 
		/// Here </br>
		/// fetch first -> Limit Clause
		/// 
		/// </para>
		/// </summary>
		/// <param name="s_lc">Limit clause (Select ... LIMIT ...)</param>
		virtual public void setLimitClause(System.String s_lc)
		{
			this.limitClause = s_lc;
		}

		/// <summary>
		/// Constructor of LimitClause.
		/// </summary>
		public LimitClause()
		{
		}

		/// <summary>
		/// This method converts select query from MySQL to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Returns an empty LimitClause when there is no limit or the limit is ALL. With an
			// offset, the count and offset swap places and no offset clause is copied, so ToString
			// prints "LIMIT offset,count". For example, LIMIT 10 OFFSET 30 becomes "LIMIT 30,10".
			LimitClause tempLimitClause = new LimitClause();
			// Uppercasing both sides makes the ALL test case-insensitive, so "all" and "All" match
			// too.
			if (this.limitValue != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
			{
				// The swap only makes sense alongside the comma form printed by ToString, which is
				// used whenever OffSetClause is null.
				if (this.offsetStart != null)
				{
					tempLimitClause.setLimitClause(this.limitClause);
					tempLimitClause.LimitValue = this.offsetStart;
					tempLimitClause.OffSetStart = this.limitValue;
				}
				else
				{
					tempLimitClause.LimitValue = this.limitValue;
					tempLimitClause.OffSetStart = this.offsetStart;
					tempLimitClause.setLimitClause(this.limitClause);
				}
			}
			return tempLimitClause;
		}

		/// <summary>
		/// This method converts select query from PostgreSQL to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			LimitClause tempLimitClause = new LimitClause();
			if (this.limitValue != null)
			{
				if (this.offsetStart != null)
				{
					tempLimitClause.setLimitClause(this.limitClause);
					tempLimitClause.LimitValue = this.limitValue;
					tempLimitClause.OffSetClause = "OFFSET";
					tempLimitClause.OffSetStart = this.offsetStart;
				}
				else
				{
					tempLimitClause.LimitValue = this.limitValue;
					tempLimitClause.OffSetStart = this.offsetStart;
					tempLimitClause.setLimitClause(this.limitClause);
				}
			}
			return tempLimitClause;
		}

		/// <summary>
		/// This method converts select query from MSSQLServer to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Once limitClause is non-null, limitValue must be non-null as well, because it is
			// dereferenced here.
			if (this.limitClause != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
			{
                to_sqs.SelectStatement.SelectRowSpecifier = "TOP";
                to_sqs.SelectStatement.SelectRowCount = Int32.Parse(limitValue);

				if (this.offsetStart != null)
				{
					SelectQueryStatement tempSelectQueryStatement = new SelectQueryStatement();

					// These clauses are shared by reference with to_sqs rather than copied, so the
					// subquery sees any later change to them.
					tempSelectQueryStatement.DatatypeMapping = to_sqs.DatatypeMapping;
					tempSelectQueryStatement.FromClause = to_sqs.FromClause;
					tempSelectQueryStatement.GroupByStatement = to_sqs.GroupByStatement;
					tempSelectQueryStatement.HavingStatement = to_sqs.HavingStatement;
					tempSelectQueryStatement.IntoStatement = to_sqs.IntoStatement;
					tempSelectQueryStatement.OrderByStatement = to_sqs.OrderByStatement;
					tempSelectQueryStatement.SetOperatorClause = to_sqs.SetOperatorClause;
					tempSelectQueryStatement.ForUpdateStatement = to_sqs.ForUpdateStatement;

					// The WHERE clause is cloned because the NOT IN item is added to
					// to_sqs.WhereExpression below. A shared instance would put the subquery
					// inside itself.
					if (to_sqs.WhereExpression != null)
						tempSelectQueryStatement.WhereExpression = getClonedWhereExpression(to_sqs.WhereExpression);

					SelectStatement selectStmt = to_sqs.SelectStatement;
					ArrayList activeSelectItemList = selectStmt.getSelectItemList();

					SelectStatement tempSelectStatement = new SelectStatement();
					tempSelectStatement.SelectClause = "SELECT";
					tempSelectStatement.SelectRowSpecifier = "TOP";
					// The inner TOP uses the offset, so the subquery lists exactly the rows to
					// skip.
					tempSelectStatement.SelectRowCount = Convert.ToInt32(this.offsetStart);
					tempSelectQueryStatement.SelectStatement = tempSelectStatement;

					ArrayList tempSelectItemList = new ArrayList(10);
					tempSelectStatement.setSelectItemList(tempSelectItemList);
					
					SelectColumn tempSelectColumn = new SelectColumn();
					WhereItem tempWhereItem = new WhereItem();
					WhereColumn tempWhereColumn = new WhereColumn();

					// The select list must hold at least one item, because index 0 is read without
					// a check.
					Object obj = activeSelectItemList[0];
					bool isSelectAll = false;

					// Only a lone "*" or "alias.*" counts as select-all. In that case a real
					// column name has to be found from the metadata, since "*" cannot stand on the
					// left of NOT IN.
					if (activeSelectItemList.Count == 1 && obj is SelectColumn)
					{
						ArrayList tempColumnExpression = ((SelectColumn)obj).ColumnExpression;
						if (tempColumnExpression.Count == 1)
						{
							Object tmpColumn = tempColumnExpression[0];
							if (tmpColumn is String && tmpColumn.ToString().Equals("*")) //select * from 
								isSelectAll = true;
						}
						else if (tempColumnExpression.Count == 2)
						{
							Object tmpColumn = tempColumnExpression[1];
							if (tmpColumn is String && tmpColumn.ToString().Equals(".*")) //select employee.* from employee
								isSelectAll = true;
						}
					}

					if (isSelectAll)
					{
						FromClause tempFromClause = tempSelectQueryStatement.FromClause;
						if (tempFromClause != null)
						{
							ArrayList fromItemList = tempFromClause.FromItemList;
							// The first plain FromTable wins. Subquery items are skipped, and the
							// loop stops after the first table it handles.
							for (int index = 0; index < fromItemList.Count; index++) //as we are not sure about the position of fromTable!!
							{
								Object obj3 = fromItemList[index];
								if (obj3 is FromTable) //here we dont want to consider subquery
								{
									Object tableName = ((FromTable)obj3).TableName;
									String alias = ((FromTable)obj3).AliasName;
									if (tableName is String)
									{
										String tempTableName = tableName.ToString();
										// Without an alias, the full table name, including any
										// schema prefix, is used to qualify the column.
										if (alias == null)
											alias = tempTableName;
										//the below code is to trim the tablename and get its schema and the table name
										//sochema -> dbo in here and table name -> employee
										int dotPosition = tempTableName.IndexOf(".");
										// Only the part after the first dot is looked up, so
										// "dbo.employee" is searched as "employee".
										if (dotPosition != -1)
											tempTableName = tempTableName.Substring(dotPosition + 1, tempTableName.Length - (dotPosition + 1));

										Hashtable datatypes = (Hashtable) CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tempTableName);
										// With no metadata for the table, a message is put on the
										// statement and no column is chosen.
										if(datatypes == null){
											to_sqs.GeneralComments="/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
											break;
										}
										SupportClass.SetSupport supportSet = new SupportClass.SetSupport(datatypes.Keys);
										IEnumerator enumerator = supportSet.GetEnumerator();
										// The first key of the column set becomes the key column.
										// Which one that is depends on the set's enumeration
										// order.
										enumerator.MoveNext();
										ArrayList columnExpression = new ArrayList(10);
										columnExpression.Add(alias + "." + enumerator.Current.ToString());
										tempSelectColumn.ColumnExpression = columnExpression;
										tempSelectItemList.Add(tempSelectColumn);
										tempWhereColumn.ColumnExpression = columnExpression;
										tempWhereItem.LeftWhereExp = tempWhereColumn;
										break;
									}
								}
							}
						}
					}
					else 
					{
						// When not selecting all, the first select item's expression is used both
						// as the subquery column and as the left side of NOT IN.
						if (obj is SelectColumn)
						{
							ArrayList tempColumnExpression = ((SelectColumn)obj).ColumnExpression;
							tempSelectColumn.ColumnExpression = tempColumnExpression;
							tempSelectItemList.Add(tempSelectColumn);
							tempWhereColumn.ColumnExpression = tempColumnExpression;
							tempWhereItem.LeftWhereExp = tempWhereColumn;
						}
					}

					tempWhereItem.Operator = "NOT IN"; 
					tempWhereItem.RightWhereSubQuery = tempSelectQueryStatement;

					WhereExpression currentWhere = to_sqs.WhereExpression;
					if (currentWhere != null)
					{
						// AND is appended to the existing operator list. The new item is then
						// added after the existing items, which keeps operators and items in step.
						ArrayList tempOperator = currentWhere.Operator;
						if (tempOperator != null && tempOperator.Count > 0)
						{
							tempOperator.Add("AND");
						} 
						else 
						{
							tempOperator = new ArrayList(10);
							tempOperator.Add("AND");
							currentWhere.Operator = tempOperator;
						}

						currentWhere.WhereItems.Add(tempWhereItem);
					} 
					else 
					{
						WhereExpression tempWhereExp = new WhereExpression();

						ArrayList tempWhereItemList = new ArrayList(10);
						tempWhereItemList.Add(tempWhereItem);
						tempWhereExp.WhereItem = tempWhereItemList;

						to_sqs.WhereExpression = tempWhereExp;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// This method converts select query from Sybase to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            if (this.limitClause != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
            {
				to_sqs.SelectStatement.SelectRowSpecifier = "TOP";
				to_sqs.SelectStatement.SelectRowCount = Int32.Parse(limitValue);
			}
			return null;
		}

		/// <summary>
		/// This method converts select query from Informix to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            if (this.limitClause != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
            {
				to_sqs.SelectStatement.InformixRowSpecifier = "FIRST";
				to_sqs.SelectStatement.SelectRowCount = Int32.Parse(limitValue);
			}
			return null;
		}

        /// <summary>
        /// This method converts select query from DB2 to specified DB select query.
        /// </summary>
        /// <param name="to_sqs">Converted SELECT Statement.</param>
        /// <param name="from_sqs">Raw SELECT Statement.</param>
        virtual public LimitClause toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FetchClause db2FetchClause = new FetchClause();
            if (to_sqs.FetchClause != null)
                throw new ConvertException();
            // ALL or a missing limit leaves the statement without a FETCH FIRST clause.
            if (this.limitClause != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
            {
                db2FetchClause.setFetchFirstClause("FETCH FIRST");
                db2FetchClause.setFetchCount(limitValue);
                db2FetchClause.setRowOnlyClause("ROWS ONLY");
                to_sqs.FetchClause = db2FetchClause;
            }
            return null;
        }

		/// <summary>
		/// This method converts select query from Oracle to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// An offset of ALL has no row number form, so it is rejected before any change is
			// made.
			if (this.offsetStart!= null && this.offsetStart.ToUpper().Equals("ALL".ToUpper()))
				throw new ConvertException("Invalid 'OFFSET' value");
			LimitClause tempLimitClause = new LimitClause();
			if (this.limitClause != null && this.offsetStart == null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
			{
				WhereExpression where = from_sqs.WhereExpression;
				WhereItem whereitem = new WhereItem();
				ArrayList columnExpression = new ArrayList(10);
                WhereColumn column = new WhereColumn();
                columnExpression.Add("ROWNUM");
				column.ColumnExpression=columnExpression;
				whereitem.LeftWhereExp=column;
				whereitem.Operator = "<";
                columnExpression = new ArrayList(10);
                column = new WhereColumn();
                // For example, LIMIT 10 gives ROWNUM < 11, which keeps rows 1 to 10.
                columnExpression.Add(Convert.ToString(Int32.Parse(limitValue) + 1));
				column.ColumnExpression=columnExpression;
				whereitem.RightWhereExp = column;
				// When CheckWhere is set, to_sqs already holds the converted WHERE clause and the
				// item is appended to it. Otherwise the source WHERE clause is converted first,
				// and its result replaces to_sqs.WhereExpression. Either WHERE is put in braces
				// first when it joins several items.
				if (where != null && where.CheckWhere)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(to_sqs.WhereExpression);
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
					
				else if (where != null)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(where.toOracleSelect(to_sqs, from_sqs));
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
				else 
				{
					// With no source WHERE clause, the item is still joined with AND to any WHERE
					// clause the converted statement has gained elsewhere.
					WhereExpression tempWhere = new WhereExpression();
					tempWhere.addWhereItem(whereitem);
					if (to_sqs != null && to_sqs.WhereExpression != null) 
					{
						to_sqs.WhereExpression.addOperator("AND");
						to_sqs.WhereExpression.addWhereExpression(tempWhere);
					} 
					else 
						to_sqs.WhereExpression = tempWhere;
				}
				
			}
			else if (this.limitClause != null && this.offsetStart != null && this.limitValue.ToUpper().Equals("ALL".ToUpper()))
			{
				WhereItem whereitem = new WhereItem();
				WhereColumn column = new WhereColumn();
				ArrayList columnExpression = new ArrayList(10);
				SelectQueryStatement subQuery = new SelectQueryStatement();
				SelectStatement select_statement = new SelectStatement();
				FromClause fromClause = new FromClause();
				TableColumn tablecolumn = new TableColumn();
				WhereExpression where = new WhereExpression ();
				FromClause from = to_sqs.FromClause;
				WhereExpression whereclause = from_sqs.WhereExpression;

				columnExpression.Add("ROWID");
				column.ColumnExpression=columnExpression;
				whereitem.LeftWhereExp=column;
				whereitem.Operator = "NOT IN";
				whereitem.RightWhereSubQuery = subQuery;

				select_statement.SelectClause = "select";
				ArrayList select_itemlist = new ArrayList(10);
				ArrayList columnlist = new ArrayList(10);
				columnlist.Add("ROWID");
				SelectColumn column1 = new SelectColumn();
				column1.ColumnExpression = columnlist;
				select_itemlist.Add(column1);
				select_statement.setSelectItemList(select_itemlist);

				// The subquery reads from the same FROM item list as the outer query. The list
				// object is shared, not copied.
				fromClause.setFromClause(from.getFromClause());
				fromClause.FromItemList = from.FromItemList;

				WhereItem whereitem1 = new WhereItem();
				ArrayList columnExpression1 = new ArrayList(10);
				WhereColumn column2 = new WhereColumn();
				columnExpression1.Add("ROWNUM");
				column2.ColumnExpression=columnExpression1;
				whereitem1.LeftWhereExp=column2;
				whereitem1.Operator = "<";
				columnExpression1 = new ArrayList(10);
				column2 = new WhereColumn();
				// For example, OFFSET 30 gives ROWNUM < 31, which selects the 30 rows to skip.
				columnExpression1.Add(Convert.ToString(Int32.Parse(offsetStart) + 1));
				column2.ColumnExpression=columnExpression1;
				whereitem1.RightWhereExp = column2;

				subQuery.SelectStatement=select_statement;
				subQuery.FromClause = fromClause;
				where.addWhereItem(whereitem1);
				subQuery.WhereExpression=where;

				if (whereclause != null && whereclause.CheckWhere)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(to_sqs.WhereExpression);
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
				else if (whereclause != null)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(whereclause.toOracleSelect(to_sqs, from_sqs));
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
				else 
				{
					WhereExpression tempWhere = new WhereExpression();
					tempWhere.addWhereItem(whereitem);
					if (to_sqs != null && to_sqs.WhereExpression != null)
					{
						to_sqs.WhereExpression.addOperator("AND");
						to_sqs.WhereExpression.addWhereExpression(tempWhere);
					} 
					else 
						to_sqs.WhereExpression = tempWhere;
				}
			}
			else if (this.limitClause != null && this.offsetStart != null && !this.limitValue.ToUpper().Equals("ALL".ToUpper()))
			{
				WhereItem whereitem = new WhereItem();
				WhereColumn column = new WhereColumn();
				ArrayList columnExpression = new ArrayList(10);
				SelectQueryStatement subQuery = new SelectQueryStatement();
				SelectStatement select_statement = new SelectStatement();
				FromClause fromClause = new FromClause();
				TableColumn tablecolumn = new TableColumn();
				WhereExpression where = new WhereExpression ();
				FromClause from = to_sqs.FromClause;

				columnExpression.Add("ROWID");
				column.ColumnExpression=columnExpression;
				whereitem.LeftWhereExp=column;
				whereitem.Operator = "IN";
				whereitem.RightWhereSubQuery = subQuery;
		
				select_statement.SelectClause = "select";
				ArrayList select_itemlist = new ArrayList(10);

				ArrayList columnlist = new ArrayList(10);
				columnlist.Add("ROWID");

				SelectColumn column1 = new SelectColumn();
				column1.ColumnExpression=columnlist;

				select_itemlist.Add(column1);
				select_statement.setSelectItemList(select_itemlist);

				fromClause.setFromClause(from.getFromClause());
				fromClause.FromItemList = from.FromItemList;
				WhereItem whereitem1 = new WhereItem();
				ArrayList columnExpression1 = new ArrayList(10);
				WhereColumn column2 = new WhereColumn();
				columnExpression1.Add("ROWNUM");
				column2.ColumnExpression=columnExpression1;
				whereitem1.LeftWhereExp=column2;
				whereitem1.Operator = "<";
				columnExpression1 = new ArrayList(10);
				column2 = new WhereColumn();
				// For example, LIMIT 10 OFFSET 30 gives ROWNUM < 41 for the first query and ROWNUM
				// < 31 for the MINUS query, which leaves rows 31 to 40.
				columnExpression1.Add(Convert.ToString(Int32.Parse(limitValue) + Int32.Parse(offsetStart) + 1));
				column2.ColumnExpression=columnExpression1;
				whereitem1.RightWhereExp = column2;

				subQuery.SelectStatement=select_statement;
				subQuery.FromClause = fromClause;
				where.addWhereItem(whereitem1);
				subQuery.WhereExpression=where;

				WhereItem whereitem2 = new WhereItem();
				WhereExpression where1 = new WhereExpression ();
				WhereExpression whereclause = from_sqs.WhereExpression;
				ArrayList columnExpression2 = new ArrayList(10);
				WhereColumn column3 = new WhereColumn();
				columnExpression2.Add("ROWNUM");
				column3.ColumnExpression=columnExpression2;
				whereitem2.LeftWhereExp=column3;
				whereitem2.Operator = "<";
				columnExpression2 = new ArrayList(10);
				column3 = new WhereColumn();
				columnExpression2.Add(Convert.ToString(Int32.Parse(offsetStart) + 1));
				column3.ColumnExpression=columnExpression2;
				whereitem2.RightWhereExp = column3;

				SelectQueryStatement subQuery2 = new SelectQueryStatement();
				// The MINUS query reuses the same select statement and FROM clause objects as the
				// first subquery, so both always select ROWID from the same tables.
				subQuery2.SelectStatement=select_statement;
				subQuery2.FromClause = fromClause;
				where1.addWhereItem(whereitem2);
				subQuery2.WhereExpression=where1;
				SetOperatorClause set_ope = new SetOperatorClause();
				set_ope.setSetClause("minus");
				set_ope.SelectQueryStatement = subQuery2;

				subQuery.SetOperatorClause=set_ope;

				if (whereclause != null && whereclause.CheckWhere)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(to_sqs.WhereExpression);
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
				else if (whereclause != null)
				{
					to_sqs.WhereExpression = getGroupedWhereExpression(whereclause.toOracleSelect(to_sqs, from_sqs));
					to_sqs.WhereExpression.addOperator("AND");
					to_sqs.WhereExpression.addWhereItem(whereitem);
				}
				else 
				{
					WhereExpression tempWhere = new WhereExpression();
					tempWhere.addWhereItem(whereitem);
					if (to_sqs != null && to_sqs.WhereExpression != null)
					{
						to_sqs.WhereExpression.addOperator("AND");
						to_sqs.WhereExpression.addWhereExpression(tempWhere);
					} 
					else 
						to_sqs.WhereExpression = tempWhere;
				}			
			}
			tempLimitClause = null;
			return tempLimitClause;
		}

		/// <summary>
		/// Returns the given WHERE expression put in braces inside a new one when it joins several
		/// items, else the expression itself, so that a condition ANDed to the result applies to
		/// all of it (an OR in it would otherwise bind the condition to its last branch).
		/// </summary>
		/// <param name="whereExpression">WHERE expression a condition is to be ANDed to.</param>
		internal static WhereExpression getGroupedWhereExpression(WhereExpression whereExpression)
		{
			if (whereExpression.Operator.Count == 0)
				return whereExpression;
			WhereExpression grouped = new WhereExpression();
			grouped.addOpenBrace("(");
			grouped.addWhereExpression(whereExpression);
			grouped.addCloseBrace(")");
			WhereExpression tempWhereExpression = new WhereExpression();
			tempWhereExpression.addWhereExpression(grouped);
			return tempWhereExpression;
		}

		/// <summary>
		/// Returns a copy of the given WHERE expression with its operators and items cloned.
		/// </summary>
		/// <param name="whereExpression">WHERE expression to copy.</param>
		private WhereExpression getClonedWhereExpression(WhereExpression whereExpression)
		{
			WhereExpression tempWhereExpression = new WhereExpression();
			ArrayList tempWhereItem = new ArrayList(10);
			ArrayList currentWhereItem = new ArrayList(10);

			tempWhereExpression.Operator = (ArrayList)whereExpression.Operator.Clone();
			ArrayList currentWhereItems = whereExpression.WhereItems;
			for (int i=0;i<currentWhereItems.Count;i++)
				if (currentWhereItems[i] is WhereItem)
				{
					WhereItem whereItem = (WhereItem) ((WhereItem) currentWhereItems[i]).Clone();
					tempWhereItem.Add(whereItem);
				}
				else if (currentWhereItems[i] is WhereExpression)
				{
				
					tempWhereItem.Add(getClonedWhereExpression((WhereExpression)currentWhereItems[i]));
				}
			tempWhereExpression.WhereItem = tempWhereItem;

			return tempWhereExpression;
		}

		/// <summary>
		/// This method converts select query from TimesTen to specified DB select query.
		/// </summary>
		/// <param name="to_sqs">Converted SELECT Statement.</param>
		/// <param name="from_sqs">Raw SELECT Statement.</param>
		virtual public LimitClause toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            if (this.limitClause != null && (!this.limitValue.ToUpper().Equals("ALL".ToUpper())))
            {
				to_sqs.SelectStatement.SelectRowSpecifier = "FIRST";
				to_sqs.SelectStatement.SelectRowCount = Int32.Parse(limitValue);
			}
			return null;
		}

		/// <summary>
		/// Prints the clause in upper case. An offset without an offset clause uses the comma form,
		/// for example "LIMIT 30,10". With a clause it prints, for example, "LIMIT 10 OFFSET 30".
		/// </summary>
		public override System.String ToString()
		{
			StringBuilder res = new StringBuilder();
			if (this.limitClause != null)
				res.Append(limitClause.ToUpper());
			if (limitValue != null)
				res.Append(" " + this.limitValue.ToUpper());
			if (offsetClause != null)
				res.Append(" " + offsetClause.ToUpper());
			if (offsetStart != null)
				if (offsetClause == null)
					res.Append("," + offsetStart.ToUpper()); 
				else
					res.Append(" " + offsetStart.ToUpper());
			return res.ToString();
		}
	}
}
