using System;
using System.Collections;
using System.IO;
using System.Text;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.util;
namespace com.zenvatix.swissqlapi.sql.statement.insert
{
	using System.Linq;
	using SelectStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectStatement;
	using SwisSQLOptions = com.zenvatix.swissqlapi.config.SwisSQLOptions;
	using TableClause = com.zenvatix.swissqlapi.sql.statement.update.TableClause;

	/// <summary> This class is the query statement class for the Insert Statement in ANSI,
	/// Oracle, DB2, MySQL, Informix, Sybase and SQL Server
	/// <p>
	/// The general syntax for Insert statement<br>
	/// INSERT [INTO]
	/// TableReference[({Column [AS] Alias [, Column
	/// [AS] Alias]...}) | DEFAULT VALUES]
	/// [VALUES ListOfValues [lockstatement]|
	/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
	/// [lockstatement] | DEFAULT }]...]
	/// [[WITH] [ SELECT ]]
	/// [RETURNING object_name.column_name [,object_name.column_name]... INTO variable_list>]
	///
	/// OR
	///
	/// INSERT [INTO]
	/// TableReference[({Column [AS] Alias [, Column
	/// [AS] Alias]...}) | DEFAULT VALUES]
	/// [VALUES ListOfValues [lockstatement]|
	/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
	/// [lockstatement] | DEFAULT }]...]
	/// [[WITH] [ SELECT ]]
	///
	/// OR
	///
	/// INSERT [INTO]
	/// TableReference[({Column [AS] Alias [, Column
	/// [AS] Alias]...}) | DEFAULT VALUES]
	/// [SelectQuerySpecification lockstatement | SelectQueryExpression
	/// [WITH ..] [[WITH] [ SELECT ]]
	/// [RETURNING Expression [,Expression]...]
	///
	/// OR
	///
	/// INSERT [INTO]
	/// TableReference [(Column [ , Column]... )]
	/// ListOfValues
	/// lockstatement
	/// [WITH ..] [[WITH] [ SELECT ]]
	///
	/// OR
	///
	/// INSERT [INTO]
	/// TableReference [(Column [ , Column]... )]
	/// SET [TABLE] tableReference [ , Column = { Value [,Value]...
	/// [lockstatement] | DEFAULT }]...
	/// [WITH ..]
	/// [[WITH] [ SELECT ]]
	///
	/// </p> </summary>
	[Serializable]
	public class InsertQueryStatement:SwisSQLStatement
	{
		
		private void InitBlock()
		{
			commonTableExprList = new System.Collections.ArrayList();
			lockTableList = new System.Collections.ArrayList();
		}
		
		virtual public CommentClass CommentClass
		{
			get
			{
				return this.commentObject;
			}
			
			set
			{
				this.commentObject = value;
			}
			
		}
		/// <summary> Retrieves the Insert Clause of the Insert Query Statement</summary>
		/// <returns> InsertClause
		/// </returns>
		/// <summary> Sets the Insert Clause of the Insert Query Statement
		/// 
		/// </summary>
		virtual public InsertClause InsertClause
		{
			get
			{
				return this.insertClause;
			}
			
			set
			{
				this.insertClause = value;
			}
			
		}
		/// <summary> Retrieves the Values Clause of the Insert Query Statement</summary>
		/// <returns> ValuesClause
		/// </returns>
		/// <summary> Sets the Values Clause of the Insert Query Statement
		/// 
		/// </summary>
		virtual public ValuesClause ValuesClause
		{
			get
			{
				return this.valuesClause;
			}
			
			set
			{
				this.valuesClause = value;
			}
			
		}
		/// <summary> Retrieves the Set Clause of the Insert Query Statement</summary>
		/// <returns> SetClauseInsert
		/// </returns>
		/// <summary> Sets the Set Clause of the Insert Query Statement
		/// 
		/// </summary>
		virtual public SetClauseInsert SetClause
		{
			get
			{
				return this.setClause;
			}
			
			set
			{
				this.setClause = value;
			}
			
		}
		/// <summary> Retrieves the SelectQueryStatement of the Insert Query Statement</summary>
		/// <returns> SelectQueryStatement
		/// </returns>
		/// <summary> Sets the SelectQueryStatement of the Insert Query Statement
		/// 
		/// </summary>
		virtual public SelectQueryStatement SubQuery
		{
			// Falls back to selectQueryStatement, so callers see one query whether it was parsed
			// as a sub query or as a plain trailing SELECT.
			get
			{
				if (subQuery != null)
					return subQuery;
				else
					return selectQueryStatement;
			}
			
			set
			{
				this.subQuery = value;
			}
			
		}
		/// <summary> Retrieves the ReturningClause of the Insert Query Statement</summary>
		/// <returns> ReturningClause
		/// </returns>
		/// <summary> Sets the ReturningClause of the Insert Query Statement
		/// 
		/// </summary>
		virtual public ReturningClause ReturningClause
		{
			get
			{
				return this.returningClause;
			}
			
			set
			{
				this.returningClause = value;
			}
			
		}
		/// <summary> Retrieves the SelectQueryStatement of the Insert Query Statement</summary>
		/// <returns> SelectQueryStatement
		/// </returns>
		/// <summary> Sets the SelectQueryStatement of the Insert Query Statement
		/// 
		/// </summary>
		virtual public SelectQueryStatement SelectQueryStatement
		{
			get
			{
				return this.selectQueryStatement;
			}
			
			set
			{
				this.selectQueryStatement = value;
			}
			
		}
		/// <summary> Sets the general comments that are printed before the queries
		/// generated from the Insert Query Statement
		/// </summary>
		virtual public System.String GeneralComments
		{
			set
			{
				this.generalComments = value;
			}
			
		}
		/// <summary> Sets the With String of the Insert Query Statement
		/// 
		/// </summary>
		virtual public System.String WithString
		{
			set
			{
				this.withString = value;
			}
			
		}
		/// <summary> Retrieves the Isolation Level of the Insert Query Statement</summary>
		/// <returns> String
		/// </returns>
		/// <summary> Sets the Isolation Level of the Insert Query Statement
		/// 
		/// </summary>
		virtual public System.String IsolationLevel
		{
			get
			{
				return this.isolationLevel;
			}
			
			set
			{
				this.isolationLevel = value;
			}
			
		}
		/// <summary> Sets the List of Common Table Expression of the Insert Query Statement</summary>
		virtual public System.Collections.ArrayList CommonTableExprList
		{
			set
			{
				this.commonTableExprList = value;
			}
			
		}
		
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return this.objectContext;
			}
			
			set
			{
				this.objectContext = value;
			}
			
		}
		private UserObjectContext objectContext = null;
		
		private InsertClause insertClause;
		private ValuesClause valuesClause;
		private SetClauseInsert setClause;
		private ReturningClause returningClause;
		private SelectQueryStatement subQuery;
		private SelectQueryStatement selectQueryStatement;
		private System.Collections.ArrayList insertValList = null;
		private CommentClass commentObject;
		private System.Collections.ArrayList commonTableExprList;
		private System.Collections.ArrayList lockTableList;
		private System.String iqsString;
		private System.String cqsString;
		private System.String dqsString;
		private System.String generalComments;
		private System.String isolationLevel = null;
		private System.String withString = null;
        internal System.String subQueryOpenBrace = null;
        internal System.String subQueryCloseBrace = null;
		
		/// <summary> Constructor for the Insert Query Statement </summary>
		/// <seealso cref="SetClauseInsert">
		/// </seealso>
		/// <seealso cref="InsertClause">
		/// </seealso>
		/// <seealso cref="SelectQueryStatement">
		/// </seealso>
		/// <seealso cref="ReturningClause">
		/// </seealso>
		public InsertQueryStatement()
		{
			InitBlock();
			insertClause = null;
			valuesClause = null;
			setClause = null;
			returningClause = null;
			subQuery = null;
		}
		
		/// <summary> Add LOCK Custom Statement</summary>
		/// <param name="lockTableStt">
		/// </param>
		virtual public void  addLockTableList(System.String lockTableStt)
		{
			lockTableList.Add(lockTableStt);
		}
		
		/// <summary> Returns the Query generated by the Insert Query Statement
		/// The general syntax for Insert Statement in ANSI<br>
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [[WITH] [ SELECT ]]
		/// </summary>
		/// <returns> String Query
		/// </returns>
		public override System.String ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();	

			// Lock statements come first so the tables are locked before the insert runs; each
			// gets its own ";" terminator.
			for (int i = 0; i < lockTableList.Count; i++)
				buffer.Append(lockTableList[i] + ";\n");

			// The multi-query list is a static field on SelectQueryStatement shared by all
			// statements. It is cleared after use so a later statement's ToString does not print
			// the same queries again.
			if (singleQueryIntoMultipleQueriesForPLSQL() != null)
			{
				buffer.Append(singleQueryIntoMultipleQueriesForPLSQL());
				com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
			}

			// Order matters for the TimesTen rewrite: the CREATE of the helper table, then the
			// INSERT that fills it, then this insert, and last the DROP held in dqsString.
			if (cqsString != null)
				buffer.Append(cqsString.Trim() + ";\n\n");
			if (generalComments != null)
				buffer.Append(generalComments + "\n\n");
			if (iqsString != null)
				buffer.Append(iqsString.Trim() + ";\n\n");

			if (insertClause.LockStatement != null)
				buffer.Append(insertClause.LockStatement + "\n");

            if (objectContext != null)
                insertClause.ObjectContext = objectContext;

            // insertClause must be set before ToString is called; there is no null check here.
            buffer.Append(insertClause.ToString() + " \n");
			
			// VALUES and SET are exclusive when printed; if both are set, only VALUES appears.
			if (valuesClause != null)
            {
				valuesClause.ObjectContext = objectContext;
				buffer.Append(valuesClause.ToString() + " \n");
            }
			else if (setClause != null)
            {
                setClause.ObjectContext = objectContext;
				buffer.Append(setClause.ToString() + " \n");
            }

            if (returningClause != null)
                buffer.Append(returningClause.ToString() + " \n");

            // subQuery is wrapped in braces only for dialects whose conversion set
            // subQueryOpenBrace and subQueryCloseBrace; the others leave them null.
            if (subQuery != null)
            {
                subQuery.ObjectContext = objectContext;

                if (subQueryOpenBrace != null)
                    buffer.Append(subQueryOpenBrace);

                buffer.Append(subQuery.ToString());

                if (subQueryCloseBrace != null)
                    buffer.Append(subQueryCloseBrace + " \n");
            }
			
			if (commonTableExprList.Count != 0)
			{
				for (int i = 0; i < commonTableExprList.Count; i++)
				{
					buffer.Append(commonTableExprList[i]);
					if (i + 1 < commonTableExprList.Count)
						buffer.Append(",\n");
				}
				buffer.Append("\n");
			}
			if (selectQueryStatement != null)
            {
                selectQueryStatement.ObjectContext = objectContext;
				buffer.Append(selectQueryStatement.ToString());
            }
			// When a DROP follows, the main query is closed with ";" and the WITH string and
			// isolation level are left out. Every dialect method that can set dqsString clears
			// those two fields first.
			if (dqsString != null)
			{
				System.Text.StringBuilder temp = new System.Text.StringBuilder();
				temp.Append(buffer.ToString().Trim() + ";\n\n" + dqsString + "\n\n");
				return temp.ToString();
			}
			else
			{
				if (withString != null)
					buffer.Append(withString + " ");
				if (isolationLevel != null)
					buffer.Append(isolationLevel);
				return buffer.ToString();
			}
		}
		
		/// <summary> Replaces the new line and tab characters in the given string with spaces</summary>
		/// <param name="s_ri">The string to be processed
		/// </param>
		/// <returns> String
		/// </returns>
		public virtual System.String removeIndent(System.String s_ri)
		{
			s_ri = s_ri.Replace('\n', ' ');
			s_ri = s_ri.Replace('\t', ' ');
			return s_ri;
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to Informix Dialect
		/// </summary>
		/// <returns> String
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toInformixString()
		{
			// Informix output carries no WITH string or isolation level, so both are cleared
			// before ToString.
			withString = null;
			isolationLevel = null;
			insertClause.toInformix(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toInformix();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				// Informix output prints the sub query without braces.
				subQuery = subQuery.toInformixSelect();
				subQueryOpenBrace = null;
				subQueryCloseBrace = null;
			}
			// Select query exist w/o VALUES/SET. In this case selectQueryStatement will not be null and valuesClause and selQueryStatement will be null. VALUES/SET are optional constructs.
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toInformixSelect();
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to Oracle Dialect
		/// <p>
		/// The Syntax for the Insert Statement is as follows:<br>
		/// INSERT [INTO] TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [ VALUES ListOfValues|
		/// WITH IsolationLevel ListOfTables IN EXCLUSIVE MODE |
		/// SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...
		/// [[WITH] [ SELECT ]]
		/// ]
		/// </p></summary>
		/// <returns> String Query
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toOracleString()
		{
			// Unlike the other dialects, Oracle reads withString and isolationLevel below to build
			// LOCK TABLE statements, so they are cleared only at the end.
			insertClause.toOracle(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toOracle();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toOracleSelect();
				subQueryOpenBrace = "(";
				subQueryCloseBrace = ")";
			}
			// Each common table expression is replaced in place by its Oracle form, keeping the
			// list order.
			if (commonTableExprList.Count != 0)
			{
				for (int i = 0; i < commonTableExprList.Count; i++)
				{
					CommonTableExpression tempCTE = (CommonTableExpression) commonTableExprList[i];
					tempCTE = tempCTE.toOracle(this, this);
					System.Object temp2 = commonTableExprList[i];
					commonTableExprList[i] = tempCTE;
					System.Object generatedAux = temp2;
				}
			}
			
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toOracleSelect();
			
			// Only the isolation levels "RR" and "RS" (compared without regard to case) produce a
			// lock, in EXCLUSIVE MODE. The lock string is built once and grows with each table, so
			// with more than one table every added entry holds the text of all earlier tables too.
			if (withString != null && isolationLevel != null)
			{
				System.String lockTable = "LOCK TABLE ";
				System.Collections.ArrayList tableClauseList = InsertClause.TableExpression.TableClauseList;
				for (int i = 0; i < tableClauseList.Count; i++)
				{
					System.Object x = tableClauseList[i];
					if (x is TableClause)
					{
						TableClause tempiterObj = (TableClause) x;
						System.String tableName = tempiterObj.TableObject.TableName;
						lockTable += (tableName + " IN ");
						
						if (isolationLevel.Trim().ToUpper().Equals("RR".ToUpper()) || isolationLevel.Trim().ToUpper().Equals("RS".ToUpper()))
						{
							lockTable += "EXCLUSIVE MODE";
							addLockTableList(lockTable);
						}
					}
				}
			}
			// Cleared after use so ToString does not print the source WITH string and isolation
			// level next to the LOCK TABLE statements.
			withString = null;
			isolationLevel = null;
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to MySQL Dialect
		/// </summary>
		/// <returns> String
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toMySQLString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toMySQL(this);
			// MySQL keeps the SET form as it is, because setClause is not turned into VALUES here.
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toMySQL();
				this.ValuesClause = tempValuesClause;
			}
			// A sub query is not converted for MySQL; the conversion fails with ConvertException.
			if (subQuery != null)
				throw new ConvertException();
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toMySQLSelect();
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to SQL Server Dialect
		/// <p>
		/// The general syntax for Insert Statement<br>
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [[WITH] [ SELECT ]]
		/// </p></summary>
		/// <returns>  String </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toMSSQLServerString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toSQLServer(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toMSSQLServer();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toMSSQLServerSelect();
				subQueryOpenBrace = null;
				subQueryCloseBrace = null;
			}
			if (returningClause != null)
			{
				// The RETURNING variables are changed into one SELECT that assigns
				// SCOPE_IDENTITY(); for the variable v the output is "SELECT v =
				// SCOPE_IDENTITY()". With several variables, all their names are joined by spaces
				// in front of a single "=".
				if (SwisSQLOptions.isReturningClauseConversionNeeded)
				{
					SelectQueryStatement returningSelectQ = new SelectQueryStatement();
					SelectStatement selectStatement = new SelectStatement();
					SelectColumn selectColumn = new SelectColumn();
					System.Collections.ArrayList returningVarList = returningClause.getrhsVariableList();
					System.Text.StringBuilder columnListBuffer = new System.Text.StringBuilder();
					for (int i = 0, size = returningVarList.Count; i < size; i++)
					{
						columnListBuffer.Append(" " + returningVarList[i].ToString() + " ");
					}
					ArrayList selectColumn_ColumnExpression = new System.Collections.ArrayList(10);
                    selectColumn_ColumnExpression.Add(columnListBuffer + " = SCOPE_IDENTITY()");
					selectColumn.ColumnExpression = selectColumn_ColumnExpression;
					
					ArrayList selectStatement_SelectItemList = new System.Collections.ArrayList(10);
					selectStatement_SelectItemList.Add(selectColumn);
					selectStatement.setSelectItemList(selectStatement_SelectItemList);
					selectStatement.SelectClause = "SELECT";
					returningSelectQ.SelectStatement = selectStatement;
					
					selectQueryStatement = returningSelectQ;
				}
				// Dropped even when no conversion was wanted, because RETURNING is not printed for
				// SQL Server.
				returningClause = null;
			}
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toMSSQLServerSelect();
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to SYBASE Dialect
		/// <p>
		/// The general syntax for Insert Statement<br>
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [[WITH] [ SELECT ]]
		/// </p></summary>
		/// <returns>  String
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toSybaseString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toSybase(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toSybase();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toSybaseSelect();
				subQueryOpenBrace = null;
				subQueryCloseBrace = null;
			}
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toSybaseSelect();
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to PostgreSQL Dialect
		/// </summary>
		/// <returns> String
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toPostgreSQLString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toPostgres(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toPostgreSQL();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toPostgreSQLSelect();
				subQueryOpenBrace = "(";
				subQueryCloseBrace = ")";
			}
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toPostgreSQLSelect();
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to DB2 Dialect
		/// <p>
		/// The syntax for the Insert clause is<br> 
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [[WITH] [ SELECT ]]
		/// </p></summary>
		/// <returns> String Query
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toDB2String()
		{
			insertClause.toDB2(this);
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}

			// For a single-table insert whose table is listed in the row-id configuration, a
			// GENERATE_UNIQUE() value is put first in the sub query's select list. "RowId" is put
			// as the second column-list entry, just after "(", so column and value stay matched.
			if (subQuery != null)
			{
				TableExpression insertClause_TableExpression = insertClause.TableExpression;
				System.Collections.ArrayList insertClause_TableExpression_TableClauseList = insertClause_TableExpression.TableClauseList;
				if (insertClause_TableExpression_TableClauseList != null && insertClause_TableExpression_TableClauseList.Count == 1 && insertClause_TableExpression_TableClauseList[0] is TableClause)
				{
					System.Collections.ArrayList insertColList = insertClause.ColumnList;

					TableClause tableClause = (TableClause)insertClause_TableExpression_TableClauseList[0];
					TableObject tableObject = tableClause.TableObject;
					if (tableObject != null)
					{
						// Matched in lower case, because the configuration loader stores most
						// names in lower case.
						String tableName = tableObject.TableName.ToLower().Trim();
						
						if (SwisSQLOptions.addRowidColumnForAllDB2Tables && tableName != null && InsertQueryStatement.tablesWithRowIDColumnsList.Contains(tableName))
						{
							SelectStatement selectStatement = subQuery.SelectStatement;
							if (selectStatement.getSelectItemList() != null)
							{
								ArrayList selectItemList = selectStatement.getSelectItemList();
								SelectColumn newSelectColumn = new SelectColumn();
								TableColumn generateUniqueColumn = new TableColumn();
								generateUniqueColumn.setColumnName("GENERATE_UNIQUE()");
								ArrayList newSelectColumn_ColumnExpression = new System.Collections.ArrayList(10);
								newSelectColumn_ColumnExpression.Add(generateUniqueColumn);
								newSelectColumn.ColumnExpression = newSelectColumn_ColumnExpression;
								newSelectColumn.EndsWith = ",";
								
								// Entry 0 of the column list is taken to be "(", so inserting at 1
								// and 2 gives "( RowId , col1 ...".
								if (insertColList != null && insertColList.Count > 0)
								{
									// Add "RowId" and "," in the second position
									insertColList.Insert(1, "RowId");
									insertColList.Insert(2, ",");
								}
								
								// GENERATE_UNIQUE is added to the beginning of the select clause
								selectItemList.Insert(0, newSelectColumn);
							}
						}
					}
				}
				
				
				subQuery = subQuery.toDB2Select();
				subQueryOpenBrace = "(";
				subQueryCloseBrace = ")";
			}
			// Builds table-qualified columns from the column list, leaving out the bracket and
			// comma tokens. The VALUES clause or the SELECT below uses them to line up each value
			// with its target column.
			if (insertClause != null && insertClause.ColumnList != null)
			{
				System.Collections.ArrayList columnList = insertClause.ColumnList;
				insertValList = new System.Collections.ArrayList();
				// The first table clause is cast without a type check, so a column list on any
				// other kind of table expression fails here.
				TableClause tableClause = (TableClause) (insertClause.TableExpression.TableClauseList[0]);
				System.String tableName = tableClause.TableObject.TableName;
				for (int i = 0; i < columnList.Count; i++)
				{
					System.Object x = columnList[i];
					if (x is System.String)
					{
						System.String colStr = (System.String) x;
						// Skip "(", "," and ")" entries in insertValList
						/* NOTE: For INSERT INTO <TableName> example (column1, column2, ...) SELECT converted to
						here as SELECT ... This will cause mismatch in the number of columns in the
						column list and number of columns in select statement */
						if ( ! colStr.Trim().Equals("(") && ! colStr.Trim().Equals(",") && ! colStr.Trim().Equals(")"))
						{
							TableColumn newColumn = new TableColumn();
							newColumn.setTableName(tableName);
							newColumn.setColumnName(colStr);
							insertValList.Add(newColumn);
						}
					}
				}
			}
			if (valuesClause != null)
			{
				if (insertClause != null)
					if (insertValList != null && insertValList.Count > 0)
						valuesClause.InsertValList = insertValList;
				
				TableExpression insertClause_TableExpression = insertClause.TableExpression;
				System.Collections.ArrayList insertClause_TableExpression_TableClauseList = insertClause_TableExpression.TableClauseList;
				if (insertClause_TableExpression_TableClauseList != null && insertClause_TableExpression_TableClauseList.Count == 1 && insertClause_TableExpression_TableClauseList[0] is TableClause)
				{
					TableClause tableClause = (TableClause)insertClause_TableExpression_TableClauseList[0];
					TableObject tableObject = tableClause.TableObject;
					if (tableObject != null)
					{
						String tableName = tableObject.TableName.ToLower().Trim();
						System.Collections.ArrayList insertColList = insertClause.ColumnList;
						
						if (SwisSQLOptions.addRowidColumnForAllDB2Tables && tableName != null && InsertQueryStatement.tablesWithRowIDColumnsList.Contains(tableName))
						{
							System.Collections.ArrayList valuesList = valuesClause.ValuesList;
							SelectColumn newSelectColumn = new SelectColumn();
							TableColumn generateUniqueColumn = new TableColumn();
							generateUniqueColumn.setColumnName("GENERATE_UNIQUE()");
							ArrayList newSelectColumn_ColumnExpression = new System.Collections.ArrayList(10);
							newSelectColumn_ColumnExpression.Add(generateUniqueColumn);
							newSelectColumn.ColumnExpression = newSelectColumn_ColumnExpression;
							newSelectColumn.EndsWith = ",";
							
							if (insertColList != null && insertColList.Count > 0)
							{
								// Add "RowId" and "," in the second position
								insertColList.Insert(1, "RowId");
								insertColList.Insert(2, ",");
							}
							
							// GENERATE_UNIQUE is added after the opening brace of the values list
							valuesList.Insert(1, newSelectColumn);
						}
					}
				}
				
				ValuesClause tempValuesClause = valuesClause.toDB2();
				this.ValuesClause = tempValuesClause;
			}
			if (selectQueryStatement != null)
			{
				if (insertClause != null)
					if (insertValList != null && insertValList.Count > 0)
						selectQueryStatement.InsertValList = insertValList;
				
				selectQueryStatement = selectQueryStatement.toDB2Select();
			}
			return ToString();
		}
		
		/// <summary> Method to make the query generated by the query statement
		/// to ANSI Dialect
		/// <p>
		/// The general syntax for Insert Statement<br>
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [[WITH] [ SELECT ]]
		/// </p></summary>
		/// <returns> String Query
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toANSIString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toANSISQL(this);
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toANSI();
				this.ValuesClause = tempValuesClause;
			}
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toANSISelect();
				subQueryOpenBrace = "(";
				subQueryCloseBrace = ")";
			}
			if (selectQueryStatement != null)
				selectQueryStatement = selectQueryStatement.toANSISelect();
			return ToString();
		}
		
		
		/// <summary> Method to make the query generated by the query statement
		/// to TimesTen Dialect
		/// <p>
		/// The general syntax for Insert Statement<br>
		/// INSERT [INTO]
		/// TableReference[({Column [AS] Alias [, Column
		/// [AS] Alias]...}) | DEFAULT VALUES]
		/// [VALUES ListOfValues|
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]...
		/// | DEFAULT }]...]
		/// [Lockstatement]
		/// [[WITH] [ SELECT ]]
		/// </p></summary>
		/// <returns> String Query
		/// </returns>
		/// <throws>  ConvertException </throws>
		public virtual System.String toTimesTenString()
		{
			withString = null;
			isolationLevel = null;
			insertClause.toTimesTen(this);
			// TimesTen converts the SET form to a column list and VALUES.
			if (setClause != null)
			{
				setClause.toGeneric(this);
				setClause = null;
			}
			if (valuesClause != null)
			{
				ValuesClause tempValuesClause = valuesClause.toTimesTen();
				this.ValuesClause = tempValuesClause;
			}
			if (subQuery != null)
			{
				subQuery = subQuery.toTimesTenSelect();
				subQueryOpenBrace = "(";
				subQueryCloseBrace = ")";
			}
			// TimesTen allows no SELECT from the insert's own target table. The rows are first
			// copied into the helper table ADV_IQSTABLE1, and the main SELECT then reads from it.
			// The helper table is dropped afterwards.
			if (selectQueryStatement != null)
			{
				//----TimesTen doesn't allow any select statement over the target table
				//----in insert statement.Therefore we are creating new table from the
				//----select statement and creating a new select query from that 
				
				TableExpression insertClauseTableExpression = insertClause.TableExpression;
				System.Collections.ArrayList insertClauseTableClauseList = insertClauseTableExpression.TableClauseList;
				System.String insertClauseTableName = ((TableClause) (insertClauseTableClauseList[0])).TableObject.TableName;
				
				FromClause fromClause = selectQueryStatement.FromClause;
				if (fromClause != null)
				{
					System.Collections.ArrayList fromList = fromClause.FromItemList;
					if (fromList.Count == 1)
					{
						// The single FROM item is cast to FromTable without a check; only a plain
						// string table name is compared with the target, ignoring case.
						System.Object fromTableName = ((FromTable) (fromList[0])).TableName;
						if (fromTableName is System.String && fromTableName.ToString().ToUpper().Equals(insertClauseTableName.ToUpper()))
						{
							CreateQueryStatement tempCreate = SwisSQLUtils.constructCQS("ADV_IQSTABLE1", selectQueryStatement, this);
							cqsString = tempCreate.toTimesTenString();
							
							//-------Create IQS Query
							InsertQueryStatement tempNewInsert = new InsertQueryStatement();
							InsertClause insert = new InsertClause();
							insert.Insert = "INSERT";
							OptionalSpecifier optionalSpecifier = new OptionalSpecifier();
							optionalSpecifier.Into = "INTO";
							insert.OptionalSpecifier = optionalSpecifier;
							tempNewInsert.InsertClause = insert;
							TableExpression tableExpression = new TableExpression();
							System.Collections.ArrayList tableClauseList = new System.Collections.ArrayList();
							TableClause tableClause = new TableClause();
							TableObject tableObject = new TableObject();
							tableObject.TableName = "ADV_IQSTABLE1";
							tableClause.TableObject = tableObject;
							tableClauseList.Add(tableClause);
							tableExpression.TableClauseList = tableClauseList;
							insert.TableExpression = tableExpression;
							SelectQueryStatement selQuery = new SelectQueryStatement();
							selQuery.SelectStatement = selectQueryStatement.SelectStatement;
							FromClause fromclaus = new FromClause();
							fromclaus.setFromClause("FROM");
							System.Collections.ArrayList fromItemList = new System.Collections.ArrayList(10);
							FromTable fromTable = new FromTable();
							fromTable.TableName = fromTableName.ToString();
							fromItemList.Add(fromTable);
							fromclaus.FromItemList = fromItemList;
							selQuery.FromClause = fromclaus;
							tempNewInsert.SelectQueryStatement = selQuery;
							
							//adding columns for insertclause
							System.Collections.ArrayList thisSelectItemList = selectQueryStatement.SelectStatement.getSelectItemList();
							bool alias = false;
							for (int i = 0; i < thisSelectItemList.Count; i++)
							{
								System.Object x = thisSelectItemList[i];
								if (x is SelectColumn && ((SelectColumn) (x)).AliasName != null)
								{
									alias = true;
									break;
								}
							}
							// Without aliases, the column names of the generated table are used as
							// the helper insert's columns and as the select list, so the SELECT on the
							// helper table projects exactly the columns it holds.
							if (!alias)
							{								
								System.Collections.ArrayList createColumnsList = tempCreate.ColumnNames;
								System.Collections.ArrayList newSelectItemList = new System.Collections.ArrayList(10);
								
								ArrayList vec1 = new System.Collections.ArrayList();
								vec1.Add("(");
								for (int k = 0; k < createColumnsList.Count; k++)
								{
									TableColumn thisTableColumn = new TableColumn();
									thisTableColumn.setColumnName(((CreateColumn) (createColumnsList[k])).ColumnName);
									SelectColumn selColumn2 = new SelectColumn();
									ArrayList thisColumnExpression = new System.Collections.ArrayList(10);
									thisColumnExpression.Add(thisTableColumn);
									selColumn2.ColumnExpression = thisColumnExpression;
									// The last column gets no trailing ",", for both the select
									// item and the column list, giving "( a , b )".
									if (k != (createColumnsList.Count - 1))
										selColumn2.EndsWith = ",";
									newSelectItemList.Add(selColumn2);
									vec1.Add(thisTableColumn.getColumnName());
									if (k != (createColumnsList.Count - 1))
										vec1.Add(",");
								}
								vec1.Add(")");
								
								insert.ColumnList = vec1;
								selectQueryStatement.SelectStatement.setSelectItemList(newSelectItemList);
							}
							//finishing of creating columns for insertclause
							
							iqsString = tempNewInsert.ToString();
							dqsString = "DROP TABLE ADV_IQSTABLE1;";
							((FromTable) (fromList[0])).TableName = "ADV_IQSTABLE1";
						}
					}
				}
				selectQueryStatement = selectQueryStatement.toTimesTenSelect();
			}
			ReturningClause = null;
			return ToString();
		}
		
		/// <summary> Returns the queries generated when a single query is converted
		/// to multiple queries
		/// </summary>
		/// <returns> String query
		/// </returns>
		private System.String singleQueryIntoMultipleQueriesForPLSQL()
		{
			return com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
		}
		
		public static System.Collections.ArrayList tablesWithRowIDColumnsList = new System.Collections.ArrayList();

		static InsertQueryStatement()
		{
			try
			{
				FileStream fis = new FileStream("conf/TablesHavingRowIdColumns.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read);
				StreamReader in_Renamed = new StreamReader(fis);
				// The file is read as UTF-7 through a second reader on the same stream.
				StreamReader inputStream = new StreamReader(in_Renamed.BaseStream, System.Text.Encoding.UTF7);
				System.String lineBuffer = inputStream.ReadLine();
				while (lineBuffer != null)
				{
					if (lineBuffer.Trim().Equals("") || lineBuffer.Trim().StartsWith("--"))
                        lineBuffer = inputStream.ReadLine();
					else if (lineBuffer.Trim().IndexOf("--") != - 1)
					{
						// The text before a trailing "--" counts only if it is a single token; it
						// is added without being lowered.
						lineBuffer = lineBuffer.Trim().Substring(0, (lineBuffer.Trim().IndexOf("--")) - (0));
						SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(lineBuffer.Trim());
						if (tokenizer.Count == 1)
							InsertQueryStatement.tablesWithRowIDColumnsList.Add(tokenizer.NextToken());
					}
					else if (lineBuffer.Trim().IndexOf("/*") != -1)
					{
						if (!lineBuffer.Trim().StartsWith("/*"))
						{
							lineBuffer = lineBuffer.Trim().Substring(0, lineBuffer.Trim().IndexOf("/*"));
							SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(lineBuffer.Trim());
							if (tokenizer.Count == 1)
								InsertQueryStatement.tablesWithRowIDColumnsList.Add(tokenizer.NextToken());
						}
                        while (lineBuffer != null && lineBuffer.IndexOf("*/") == -1)
                        {
                            lineBuffer = inputStream.ReadLine();
                        }
                        if (lineBuffer != null && (lineBuffer.Trim().Length - 2) != lineBuffer.Trim().IndexOf("*/"))
                        {
                            lineBuffer = lineBuffer.Trim().Substring(lineBuffer.Trim().IndexOf("*/") + 2);
                            InsertQueryStatement.tablesWithRowIDColumnsList.Add(lineBuffer.ToLower());
                        }
                        else if (lineBuffer != null)
                            lineBuffer = inputStream.ReadLine();
					}
					else
					{
                        InsertQueryStatement.tablesWithRowIDColumnsList.Add(lineBuffer.ToLower());
						lineBuffer = inputStream.ReadLine();
					}
				}
				inputStream.Close();
				in_Renamed.Close();
				fis.Close();
			}
			catch (System.Exception)
			{
			}
		}
	}
	
	/// <summary> This class encapsulates the SetClause in the Insert Statement</summary>
	
	[Serializable]
	public class SetClauseInsert
	{
		virtual public System.String Set
		{
			get
			{
				return this.set_Renamed;
			}
			
			set
			{
				this.set_Renamed = value;
			}
			
		}
		virtual public System.Collections.ArrayList SetList
		{
			get
			{
				return this.setList;
			}
			
			set
			{
				this.setList = value;
			}
			
		}
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
			
		}
		private UserObjectContext context = null;
		/// <summary> The Set element in Insert Statement Set Clause</summary>
		private System.String set_Renamed;
		/// <summary> The Set List in Insert Statement Set Clause. This list contains three elements
		/// <br>
		/// <b>A</b> SelectColumn
		/// <br>
		/// <b>B</b> ":="
		/// <br>
		/// <b>C</b> ValueExpression
		/// 
		/// </summary>
		private System.Collections.ArrayList setList;
		
		/// <summary> Constructor for SetClauseInsert</summary>
		public SetClauseInsert()
		{
			setList = null;
			set_Renamed = null;
		}
		
		/// <summary> Method to convert the Set Clause in Insert Query Statement to
		/// Insert Query Statement <br>
		/// Conversion performed<br>
		/// [SET [TABLE] tableReference [ , Column = { Value [,Value]... | DEFAULT }]...]
		/// <br>
		/// is converted to<br>
		/// [({ Column [AS] Alias [, Column [AS] Alias]...}) ]<br>
		/// [VALUES ListOfValues]
		/// <br>
		/// </summary>
		/// <param name="q">The Insert Query Statement to which the conversion has to happen
		/// </param>
		public virtual void  toGeneric(InsertQueryStatement q)
		{
			// Turns the SET form into a column list on the insert clause and a VALUES clause on q,
			// both replacing what q held before. Callers clear their own setClause afterwards, so
			// ToString prints VALUES in its place.
			ValuesClause valuesClause1 = new ValuesClause();
			valuesClause1.Values = "VALUES";
			System.Collections.ArrayList valueList = new System.Collections.ArrayList();
			System.Collections.ArrayList columns = new System.Collections.ArrayList();
			
			// Both passes walk setList with the same skip rules, so the n-th column built here
			// lines up with the n-th value built in the second pass.
			int max = setList.Count;
			
			columns.Add("(");
			for (int i = 0; i < max; i++)
			{
				SelectColumn selcol = new SelectColumn();
				System.Collections.ArrayList l = new System.Collections.ArrayList(10);
				if (setList[i] is System.String && ((System.String) setList[i]).Equals(","))
					continue;
				else if (setList[i] is SelectColumn)
				{
                    ((SelectColumn)setList[i]).ObjectContext = context;
					System.Collections.ArrayList temp = ((SelectColumn) setList[i]).ColumnExpression;
					for (int j = 0; j < temp.Count; j++)
					{
						// Only the tokens before "=" form the column name; for the expression [a,
						// =, 1] the column list gets [a].
						if (temp[j] is System.String && ((System.String) temp[j]).Equals("="))
						{
							break;
						}
						l.Add(temp[j]);
					}
					selcol.ColumnExpression = l;
					
					columns.Add(selcol);
					columns.Add(",");
				}
				else
				{
					columns.Add(setList[i]);
					columns.Add(",");
				}
			}
			
			// The loops above append "," after every column, so the last "," is overwritten with
			// ")" to close the list, giving "( a , b )" for SET a = 1, b = 2. If setList is empty
			// or holds only "," entries, no "," is added, LastIndexOf returns -1 and the indexer
			// throws.
			System.Object temp2 = columns[columns.LastIndexOf(",")];
			columns[columns.LastIndexOf(",")] = ")";
			System.Object temp3 = temp2;
			
			InsertClause ic = q.InsertClause;
			ic.ColumnList = columns;
			valueList.Add("(");
			for (int i = 0; i < max; i++)
			{
				SelectColumn selcol = new SelectColumn();
				System.Collections.ArrayList l = new System.Collections.ArrayList(10);
				
				if (setList[i] is System.String && ((System.String) setList[i]).Equals(","))
					continue;
				else if (setList[i] is SelectColumn)
				{
					System.Collections.ArrayList temp = ((SelectColumn) setList[i]).ColumnExpression;
					bool flag = false;
					for (int j = 0; j < temp.Count; j++)
					{
						// The flag is set after the "=" token is checked, so "=" itself is never
						// copied; for [a, =, 1] the value list gets [1].
						if (flag == true)
							l.Add(temp[j]);
						if (temp[j] is System.String && ((System.String) temp[j]).Equals("="))
							flag = true;
					}
					selcol.ColumnExpression = l;
					
					valueList.Add(selcol);
					valueList.Add(",");
				}
				else
				{
					valueList.Add(setList[i]);
					valueList.Add(",");
				}
			}
			
			// Same closing step as for the column list: the trailing "," after the last value
			// becomes ")". If setList yields no values, LastIndexOf returns -1 and the indexer
			// throws.
			System.Object temp4 = valueList[valueList.LastIndexOf(",")];
			valueList[valueList.LastIndexOf(",")] = ")";
			System.Object temp5 = temp4;
			
			valuesClause1.ValuesList = valueList;
			q.ValuesClause = valuesClause1;
			q.InsertClause = ic;
			
			q.InsertClause = ic;
		}
		
		/// <summary> Returns the ANSI SQL String for the Set clause query</summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();
			if (this.set_Renamed != null)
				buffer.Append(this.set_Renamed.ToUpper() + " ");
			if (setList != null)
			{
				int max = setList.Count;
				for (int i = 0; i < max; i++)
				{
					// Only plain string entries go through the object context for name mapping;
					// other entries print through their own ToString.
					if (setList[i] is System.String)
						if (context != null)
						{
							// getEquivalent is called on every string entry once a context is set,
							// and its result must not be null, or ToString on it throws.
							System.String temp = context.getEquivalent(setList[i]).ToString();
							buffer.Append(temp + " ");
						}
						else
							buffer.Append(setList[i] + " ");
					else
						buffer.Append(setList[i] + " ");
				}
			}			
			return buffer.ToString();
		}
	}
	
}
