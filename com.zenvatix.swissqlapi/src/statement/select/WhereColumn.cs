/*
 * Converts one WHERE-clause operand, held as a flat list of string tokens and parsed objects, into
 * an operand for a chosen SQL dialect. Each to...Select method walks the list once, converts
 * parsed objects through their own method for the same dialect, and rewrites string tokens such as
 * date keywords, parameter markers and infix operators. Helper methods fold an operator and its
 * neighbours into POWER, MOD, CAST or BITAND-based expressions, blanking consumed slots with a
 * single space in the output and source lists. Several walks change this object's own tokens, so
 * converting is not read-only. ToString joins comment, braces and tokens with spaces.
 */
namespace com.zenvatix.swissqlapi.sql.statement.select
{
	using System;
	using ArrayList = System.Collections.ArrayList;
	using StringBuilder = System.Text.StringBuilder;
	using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using DeleteQueryStatement = com.zenvatix.swissqlapi.sql.statement.delete.DeleteQueryStatement;
	using UpdateQueryStatement = com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement;
	using TableClause = com.zenvatix.swissqlapi.sql.statement.update.TableClause;
	using TableExpression = com.zenvatix.swissqlapi.sql.statement.update.TableExpression;
	using TableObject = com.zenvatix.swissqlapi.sql.statement.update.TableObject;
	using CastingUtil = com.zenvatix.swissqlapi.util.misc.CastingUtil;
	using StringFunctions = com.zenvatix.swissqlapi.util.misc.StringFunctions;
	using MetadataInfoUtil = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
	
	public class WhereColumn
	{
		/// <summary>
		/// The ordered token list every conversion walks. Entries may be strings, TableColumn,
		/// FunctionCalls, SelectColumn, CaseStatement, SelectQueryStatement or nested WhereColumn
		/// objects, and other types are copied through untouched. ToString and getTableAlias read
		/// it, and ToString needs it to be non-null.
		/// </summary>
		virtual public ArrayList ColumnExpression
		{
			set
			{
				columnExpression = value;
			}
			
			get
			{
				return columnExpression;
			}
			
		}
		/// <summary>
		/// Write-only context. toSybaseSelect hands it to nested function calls, select columns,
		/// CASE expressions and subqueries before converting them and copies it onto its result;
		/// ToString pushes it into column, select-column and function tokens just before printing
		/// them.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
			
		}
		/// <summary>
		/// Set when this operand belongs to an UPDATE. toOracleSelect passes it to each column
		/// token, and handleTableColumn builds a FROM list from its table clauses and FROM items
		/// when no select statement is supplied.
		/// </summary>
		virtual public UpdateQueryStatement FromUQS
		{
			set
			{
				this.fromUQS = value;
			}
			
		}
		/// <summary>
		/// The DELETE counterpart of FromUQS, used in the same two places; wherever both are
		/// checked, the UPDATE statement is tried first.
		/// </summary>
		virtual public DeleteQueryStatement FromDQS
		{
			set
			{
				this.fromDQS = value;
			}
			
		}
		/// <summary>
		/// Optional comment printed, trimmed and followed by a space, before the opening brace. Of
		/// the conversions, only toOracleSelect carries it onto the result.
		/// </summary>
		virtual public CommentClass CommentClass
		{
			set
			{
				commentObj = value;
			}
			
			get
			{
				return commentObj;
			}
			
		}
		/// <summary>
		/// Read only by toDB2Select: for a left-hand column without a table name it supplies the
		/// table used for the type lookup, and whenever it is set the converted column's table
		/// qualifier is removed.
		/// </summary>
		virtual public System.String StmtTableName
		{
			set
			{
				stmtTableName = value;
			}
			
		}
		/// <summary>
		/// In toDB2Select a null value is filled from metadata by the first left-hand column and
		/// then kept, so later columns in the same operand reuse that type; a non-empty value is
		/// copied onto every converted column.
		/// </summary>
		virtual public System.String SourceDataType
		{
			set
			{
				this.sourceDataType = value;
			}
			
			get
			{
				return sourceDataType;
			}
			
		}
		/// <summary>
		/// Mapped through CastingUtil.getDataType and stamped onto each right-hand column token in
		/// toDB2Select.
		/// </summary>
		virtual public System.String TargetDataType
		{
			set
			{
				this.targetDataType = value;
			}
			
			get
			{
				return targetDataType;
			}
			
		}
		
		/// <summary>
		/// Marks this operand as the left side of a condition. toDB2Select then looks up the
		/// column's own type instead of applying TargetDataType, and toOracleSelect and
		/// toTimesTenSelect skip handleTableColumn, so double-quoted names are not turned into
		/// literals on this side.
		/// </summary>
		virtual public bool LHSExpr
		{
			set
			{
				this.lhs = value;
			}
			
			get
			{
				return lhs;
			}
			
		}
		
		virtual public TableColumn CorrTableColumn
		{
			get
			{
				return corrTableColumn;
			}
			
		}
		
		/// <summary>
		/// Read only by toDB2Select, where MetadataInfoUtil.getFromTable uses it to find the table
		/// of an unqualified left-hand column when StmtTableName is null.
		/// </summary>
		virtual public ArrayList FromTableList
		{
			set
			{
				this.fromTableList = value;
			}
			
		}
		private UserObjectContext context = null;
		private TableColumn corrTableColumn = null;
		private System.String targetDataType = null;
		private bool lhs = false;
		/// <summary>
		/// OpenBrace and CloseBrace are printed around the tokens; each conversion copies both
		/// unchanged, and null prints nothing for that side.
		/// </summary>
		private System.String OpenBrace;
		private ArrayList columnExpression;
		private System.String CloseBrace;
		private com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement fromUQS;
		private com.zenvatix.swissqlapi.sql.statement.delete.DeleteQueryStatement fromDQS;
		private System.String stmtTableName;
		private CommentClass commentObj;
		private ArrayList fromTableList = null;
		private System.String tableName = null;
		
		private System.String sourceDataType = null;

		public WhereColumn()
		{
		}
		
		public virtual void  setOpenBrace(System.String s_ob)
		{
			OpenBrace = s_ob;
		}
		public virtual void  setCloseBrace(System.String s_cb)
		{
			CloseBrace = s_cb;
		}
		public virtual System.String getOpenBrace()
		{
			return OpenBrace;
		}
		public virtual System.String getCloseBrace()
		{
			return CloseBrace;
		}
		
		/// <summary>
		/// ToSQLServer method to convert Where Column to MS SQL Server query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns>WhereColumn DataStructure</returns>
		public virtual WhereColumn toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// Every conversion builds a fresh WhereColumn for its result. The braces are copied
			// even when columnExpression is null, in which case the result's list is left null.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			// Converted tokens are appended here in source order, one output entry per source
			// token, so output index i matches source index i; the operator helpers rely on that
			// when they blank output slot i-1.
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					
					// Parsed objects are converted by their own method for the same target, so
					// nested operands and function arguments recurse through this same walk.
					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectColumn)
					{
						tempArrayList.Add(((SelectColumn) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						// Subqueries convert themselves without the outer statements.
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toMSSQLServerSelect());
					}
					else if (columnExpression[i] is System.String)
					{
						// Keyword tests upper-case both sides, so they ignore case but not
						// spacing: CURRENT DATE written with two spaces passes through unchanged.
						resolveString = (System.String) columnExpression[i];
						if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIME");
						}
						else if (resolveString.ToUpper().Equals("SYS_GUID".ToUpper()))
						{
							tempArrayList.Add("NEWID()");
						}
						else if (resolveString.ToUpper().Equals("SYSDATE".ToUpper()))
						{
							tempArrayList.Add("GETDATE()");
						}
						else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIMESTAMP");
						}
						else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
						{
							// A bare CURRENT is taken as the current date.
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("**".ToUpper()) || resolveString.ToUpper().Equals("^".ToUpper()))
						{
							// function call should be created POWER(<expr>,<exponentiation>)
							createPowerFunction(tempArrayList, columnExpression, i);
						}
						//create CAST() function
						else if (resolveString.ToUpper().Equals("::".ToUpper()))
						{
							//create CAST(<expr> AS <datatype>)
							createCastFunction(tempArrayList, columnExpression, i);
						}
						else if (resolveString.StartsWith(":"))
						{
							// Host variables become @ parameters, e.g. :empId becomes @empId. This
							// test has to stay after the '::' test, because '::' also starts with
							// a colon.
							tempArrayList.Add("@" + resolveString.Substring(1));
						}
						else if (resolveString.ToUpper().Equals("||".ToUpper()))
						{
							// The || concatenation operator becomes +.
							tempArrayList.Add("+");
						}
						else
						{
							tempArrayList.Add(resolveString);
						}
					}
					else
					{
						// Tokens of any other type are copied by reference.
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		/// <summary>
		/// toSybaseSelect() method to convert Where Column to Sybase query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Same walk as toMSSQLServerSelect, with two changes: this object's context is set on
			// nested parsed objects before they are converted, and a token starting with a double
			// quote becomes a single-quoted literal before any keyword test.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);

			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{

					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						((FunctionCalls) columnExpression[i]).ObjectContext = context;
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectColumn)
					{
						((SelectColumn) columnExpression[i]).ObjectContext = context;
						tempArrayList.Add(((SelectColumn) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						((CaseStatement) columnExpression[i]).ObjectContext = context;
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						((SelectQueryStatement) columnExpression[i]).ObjectContext = context;
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toSybaseSelect());
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
                        // String tokens must be non-empty here, since the first character is read
                        // without a length check. Every double quote in the token is replaced, so
                        // "abc" becomes 'abc'.
                        if (resolveString[0] == '"')
                        {
                            tempArrayList.Add(resolveString.Replace('"', '\''));
                        }
						else if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIME");
						}
						else if (resolveString.ToUpper().Equals("SYS_GUID".ToUpper()))
						{
							tempArrayList.Add("NEWID()");
						}
						else if (resolveString.ToUpper().Equals("SYSDATE".ToUpper()))
						{
							tempArrayList.Add("GETDATE()");
						}
						else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIMESTAMP");
						}
						else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("**".ToUpper()) || resolveString.ToUpper().Equals("^".ToUpper()))
						{
							// function call should be created POWER(<expr>,<exponentiation>)
							createPowerFunction(tempArrayList, columnExpression, i);
						}
						//create CAST() function
						else if (resolveString.ToUpper().Equals("::".ToUpper()))
						{
							//create CAST(<expr> AS <datatype>)
							createCastFunction(tempArrayList, columnExpression, i);
						}
						else if (resolveString.StartsWith(":"))
						{
							tempArrayList.Add("@" + resolveString.Substring(1));
						}
						else if (resolveString.ToUpper().Equals("||".ToUpper()))
						{
							tempArrayList.Add("+");
						}
						else
						{
							tempArrayList.Add(resolveString);
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			// Only this conversion copies the context onto its result.
			wc.ObjectContext = context;
			return wc;
		}

		/// <summary>
		/// Folds the infix operator at i_count into POWER(left, right). The left argument is the
		/// source token before the operator, unconverted, and the right argument is the source
		/// token after it; each is wrapped in its own WhereColumn. The operator needs a token on
		/// each side, or the index reads go out of range.
		/// </summary>
		public virtual void  createPowerFunction(ArrayList v_ce, ArrayList columnExpression, int i_count)
		{
			WhereColumn wc = new WhereColumn();
			WhereColumn wc1 = new WhereColumn();
			ArrayList final_v_ce = new ArrayList(10);

			TableColumn tc = new TableColumn();
			FunctionCalls fc = new FunctionCalls();

			ArrayList tempCExp = new ArrayList(10);
			ArrayList tempCExp1 = new ArrayList(10);

			tc.setColumnName("POWER");
			fc.FunctionName = tc;

			//prepare the where column for first argument
			tempCExp.Add(columnExpression[i_count - 1]);
			// The left operand was already emitted into output slot i_count-1, so that slot is
			// blanked; the function call appended below takes the operator's place.
			v_ce[i_count - 1] = " ";
			wc.ColumnExpression = tempCExp;
			final_v_ce.Add(wc);

			//prepare the where column for second argument
			tempCExp1.Add(columnExpression[i_count + 1]);
			// The right operand is blanked in the source list itself, so the caller's loop reaches
			// a single space at i_count+1 and emits that instead. Example: [a, **, 2] ends as ['
			// ', POWER call with arguments a and 2, ' '].
			columnExpression[i_count + 1] = " ";
			wc1.ColumnExpression = tempCExp1;
				
			final_v_ce.Add(wc1);
						
			fc.FunctionArguments = final_v_ce;
			v_ce.Add(fc);
		}
		
		/// <summary>
		/// toANSISelect() method to convert WhereColumn to ANSI Select Query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Lighter walk in which only ** is folded. There is no SelectColumn branch, so
			// SelectColumn tokens reach the final else and are copied unconverted.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toANSISelect());
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
                        // Single-quoted literals stay. Only "**" becomes POWER here; "^" passes through.
                        if (resolveString[0] == '\'')
                        {
                            tempArrayList.Add(resolveString);
                        }
						else if (resolveString.ToUpper().Equals("**".ToUpper()))
						{
							//function call should be created POWER(<expr>,<exponentiation>)
							createPowerFunction(tempArrayList, columnExpression, i);
						}
						else
						{
							tempArrayList.Add(resolveString);
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		
		/// <summary>
		/// toDB2Select() method to convert WhereColumn to DB2 Select Statement
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// This walk also edits this object's column tokens in place (names, table names, data
			// types) before converting them, and rewrites quoted dates, NULL, division, % and date
			// arithmetic.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					if (columnExpression[i] is TableColumn)
					{
						// SEQUENCE_NAME is renamed SEQNAME on the source column object itself, so
						// this operand keeps the new name after the call.
						TableColumn tc = (TableColumn) columnExpression[i];
						System.String col_name;
						//if sequence_name add as seqname
						if (tc.getColumnName() != null)
						{
							col_name = tc.getColumnName();
							if (col_name.ToUpper().Equals("SEQUENCE_NAME".ToUpper()))
								col_name = "SEQNAME";
							tc.setColumnName(col_name);
						}
						TableColumn ctc;
						// For a left-hand column a separate copy carries the resolved table for
						// the type lookup: StmtTableName when set (also written onto the source
						// column), otherwise the table found in FromTableList. Its type is looked
						// up only while sourceDataType is still null. A right-hand column instead
						// receives the mapped TargetDataType.
						if (LHSExpr)
						{
							ctc = new TableColumn();
							ctc.setColumnName(tc.getColumnName());
							if (tc.getTableName() == null)
							{
								if (stmtTableName != null)
								{
									ctc.setTableName(stmtTableName);
									tc.setTableName(stmtTableName);
								}
								else
									ctc.setTableName(MetadataInfoUtil.getFromTable(fromTableList, tc));
							}
							else
								ctc.setTableName(tc.getTableName());
							if (sourceDataType == null)
								sourceDataType = MetadataInfoUtil.getTargetDataTypeForColumn(ctc);
						}
						else
							tc.TargetDataType = CastingUtil.getDataType(targetDataType);
						// The column converts only after these edits, so the renamed column and
						// its type information are what the conversion sees.
						TableColumn tc1 = tc.toDB2Select(to_sqs, from_sqs);
						if (tc1 != null)
						{
							// A non-empty source type is copied onto the converted column, and a
							// set StmtTableName removes its qualifier. A null result is still
							// added below; ToString skips null tokens.
							if (sourceDataType != null && !sourceDataType.ToUpper().Equals("".ToUpper()))
								tc1.SourceDataType = sourceDataType;
							if (stmtTableName != null)
								tc1.setTableName(null);
						}

						tempArrayList.Add(tc1);
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toDB2Select());
					}
					else if (columnExpression[i] is SelectColumn)
					{
						tempArrayList.Add(((SelectColumn) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
                        // A token starting with a double quote becomes a single-quoted literal; as
                        // in the other walks with this test, the token must be non-empty.
                        if (resolveString[0] == '"')
                        {
                            tempArrayList.Add(resolveString.Replace('"', '\''));
                        }
						else
						{

							//to get the string representation of 03-DEC-2001 in '' as '03-DEC-2001'
							if (resolveString.StartsWith("'"))
							{
								// A single-quoted token containing - or / is treated as a date and
								// reordered with the DB2 flag, which also turns month names into
								// numbers; continue then skips every operator test for it. See
								// convertToOracleDateFormat for the layouts.
								if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
								{
									if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
									{
										if (resolveString.IndexOf("-") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "-", true));
										else
											if (resolveString.IndexOf("/") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "/", true));
									}
									continue;
								}
							}
							// ^ means exponentiation in this walk, so both ** and ^ become POWER,
							// % becomes MOD and :: becomes CAST, each through the helpers that
							// blank neighbour slots.
							if (resolveString.ToUpper().Equals("**".ToUpper()) || resolveString.ToUpper().Equals("^".ToUpper()))
							{
								//function call should be created POWER(<expr>,<exponentiation>)
								createPowerFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("%".ToUpper()))
							{
								//function call should be created MOD(<expr>,<exponentiation>)
								createModFunction(tempArrayList, columnExpression, i);
							}
							//create CAST() function
							else if (resolveString.ToUpper().Equals("::".ToUpper()))
							{
								//create CAST(<expr> AS <datatype>)
								createCastFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
							{
								// A bare CURRENT becomes CURRENT DATE.
								tempArrayList.Add("CURRENT DATE");
							}
							else if (resolveString.ToUpper().Equals("NULL".ToUpper()))
							{
								//<C1>.<col1> IS NULL is converted to <C1>.<col1> IS CAST(NULL AS <Data type>)
								tempArrayList.Add("CAST(NULL AS INT)");
							}
							else if (resolveString.Trim().Equals("/"))
							{
								// For division, the last output token (the converted left operand)
								// is replaced by a CAST call whose single argument is its printed
								// text followed by AS DECIMAL, and the / is appended after it.
								// Example: [qty, /, 4] gives [CAST call on qty AS DECIMAL, /, 4].
								System.Object prev = SupportClass.VectorLastElement(tempArrayList);
								FunctionCalls f1 = new FunctionCalls();
								TableColumn col = new TableColumn();
								col.setColumnName("CAST");
								f1.FunctionName = col;
								
								ArrayList cast_args = new ArrayList(10);
								cast_args.Add(prev + " AS DECIMAL");
								f1.FunctionArguments = cast_args;
								tempArrayList[tempArrayList.Count - 1] = f1;
								tempArrayList.Add(resolveString);
								
							}
							//to fix the issue of 
							//SELECT * FROM Table_Holidays WHERE Date_Holiday = CURDATE() - 15
							//TO   SELECT * FROM Table_Holidays WHERE Date_Holiday = CURDATE() - 15days
							//Since on subtracting date - int, DB2 is not returning date back except timestamp
							//on converting the int to timestamp, the range becomes too lengthy so added days, so the result is the same as in Sybase					
							else
							{
								// After the token is appended, the last three outputs are checked:
								// if they are a column, then + or -, then this token, and the
								// column's type is DATE or TIMESTAMP, DAYS is appended as a fourth
								// token. Example: [hire_date, -, 15] becomes [hire_date, -, 15,
								// DAYS].
								tempArrayList.Add(resolveString);
								int lastIndex = tempArrayList.Count;
								if (lastIndex > 2)
								{
									System.Object obj = tempArrayList[lastIndex - 2];
									if (obj is System.String)
									{
										System.String objAsString = (System.String) obj;
										if (objAsString.Trim().Equals("+") || objAsString.Trim().Equals("-"))
										{
											System.Object possibleTableColumn = tempArrayList[lastIndex - 3];
											if (possibleTableColumn is TableColumn)
											{
												TableColumn possibleTC = (TableColumn) possibleTableColumn;
												// The column's type is first taken from the source
												// statement's metadata; a DATE or TIMESTAMP there
												// appends DAYS and continue skips the second source.
												System.String dataTypeName = MetadataInfoUtil.getDatatypeName(from_sqs, possibleTC);
												if (dataTypeName != null)
												{
													if (dataTypeName.ToUpper().Equals("TIMESTAMP".ToUpper()) || dataTypeName.ToUpper().Equals("DATE".ToUpper()))
													{
														tempArrayList.Add("DAYS");
														continue;
													}
												}
												//get the datatype from Create statement
												if (SwisSQLAPI.variableDatatypeMapping != null)
												{
													// Otherwise the type is looked up by bare column
													// name in SwisSQLAPI.variableDatatypeMapping, when
													// that map exists.
													System.String dataType = (System.String) SwisSQLAPI.variableDatatypeMapping[possibleTC.getColumnName()];
													if (dataType != null)
													{
														if (dataType.ToUpper().Equals("TIMESTAMP".ToUpper()) || dataType.ToUpper().Equals("DATE".ToUpper()))
															tempArrayList.Add("DAYS");
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		
		/// <summary>
		/// Unlike most walks, this one writes converted objects back into this object's token list
		/// and folds bitwise &amp;, | and ^ into BITAND arithmetic; ^ therefore means XOR here and
		/// only ** becomes POWER.
		/// </summary>
		public virtual WhereColumn toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			// Only this walk carries the comment onto the result.
			wc.CommentClass = commentObj;
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					if (columnExpression[i] is TableColumn)
					{
						TableColumn tc = (TableColumn) columnExpression[i];
						
						// The column gets the UPDATE statement when one is set, otherwise the
						// DELETE statement.
						if (fromUQS != null)
							tc.FromUQS = fromUQS;
						else if(fromDQS != null)
							tc.FromDQS = fromDQS;
						
						// Right-hand double-quoted names may be turned into string literals here,
						// before the rename and conversion below.
						if (!LHSExpr)
							handleTableColumn(tc, from_sqs, ISQLTranslator.ORACLE);
						
						System.String col_name;
						if (tc.getColumnName() != null)
						{
							col_name = tc.getColumnName();
							// SEQNAME becomes SEQUENCE_NAME on the source column, the reverse of
							// the DB2 rename.
							if (col_name.ToUpper().Equals("SEQNAME".ToUpper()))
								col_name = "SEQUENCE_NAME";
							tc.setColumnName(col_name);
						}
						tempArrayList.Add(tc.toOracleSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						// Converted function, select-column, CASE, subquery and nested-operand
						// objects replace the originals in the source list, so later reads of
						// those slots, such as the backward operand scans for bitwise operators,
						// see the converted copies.
						FunctionCalls fc = ((FunctionCalls) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
						tempArrayList.Add(fc);
						columnExpression[i] = fc;
					}
					else if (columnExpression[i] is SelectColumn)
					{
						SelectColumn scCopy = ((SelectColumn) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
						tempArrayList.Add(scCopy);
						columnExpression[i] = scCopy;
					}
					else if (columnExpression[i] is CaseStatement)
					{
						CaseStatement cs = ((CaseStatement) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
						tempArrayList.Add(cs);
						columnExpression[i] = cs;
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						SelectQueryStatement sqsCopy = ((SelectQueryStatement) columnExpression[i]).toOracleSelect();
						tempArrayList.Add(sqsCopy);
						columnExpression[i] = sqsCopy;
					}
					else if (columnExpression[i] is WhereColumn)
					{
						WhereColumn wcCopy = ((WhereColumn) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
						tempArrayList.Add(wcCopy);
						columnExpression[i] = wcCopy;
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
                        if (resolveString[0] == '"')
                        {
                            tempArrayList.Add(resolveString.Replace('"', '\''));
                        }
						else
						{
							
							//to get the string representation of 03-DEC-2001 in '' as '03-DEC-2001'
							if (resolveString.StartsWith("'"))
							{
								// Quoted dates are reordered without the DB2 flag, so month names
								// and month numbers above 12 stay as written; see
								// convertToOracleDateFormat.
								if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
								{
									if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
									{
										if (resolveString.IndexOf("-") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "-", false));
										else
											if (resolveString.IndexOf("/") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "/", false));
									}
									continue;
								}
							}
							// Date keywords become SYSDATE-based expressions; CURRENT TIMESTAMP
							// maps to SYSTIMESTAMP and bare CURRENT to SYSDATE.
							if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
							{
								tempArrayList.Add("TO_CHAR(SYSDATE,'HH:MI:SS')");
							}
							else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
							{
								tempArrayList.Add("SYSDATE");
							}
							else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
							{
								tempArrayList.Add("SYSTIMESTAMP");
							}
							else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
							{
								tempArrayList.Add("SYSDATE");
							}
							else if (resolveString.ToUpper().Equals("%".ToUpper()))
							{
								// % becomes MOD; see createModFunction.
								createModFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("&".ToUpper()))
							{
								// For &, the left operand text is taken from the previous token
								// when it is a select column or function call, converted and
								// printed; otherwise the code walks backward from i-1, appending
								// each token's text until it meets an operator, a blank slot or a
								// select column. Example: [a, &, b] gives firstarg a.
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
									else if (columnExpression[i - 1] is FunctionCalls)
										firstarg = ((FunctionCalls) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								// createBitAnd gathers the right operand from i+1 onward, folds
								// any chained bitwise operators and blanks what it used in the
								// source list. For [a, &, b] it returns BITAND(a,b), and the
								// output ends as [' ', BITAND(a,b), ' '].
								System.String functionName = createBitAnd(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								
								// The left operand already sits in output slot i-1, so it is
								// blanked; this relies on output and source slots lining up.
								tempArrayList[i - 1] = " ";
							}
							else if (resolveString.ToUpper().Equals("|".ToUpper()))
							{
								// | is handled like &, except that a function call before it is
								// not special-cased and goes through the backward scan.
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								System.String functionName = createBitOR(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								tempArrayList[i - 1] = " ";
							}
							else if (resolveString.ToUpper().Equals("^".ToUpper()))
							{
								// ^ is bitwise XOR in this walk and is folded with createBitXOR
								// the same way.
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								System.String functionName = createBitXOR(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								tempArrayList[i - 1] = " ";
							}
							//create CAST() function
							else if (resolveString.ToUpper().Equals("::".ToUpper()))
							{
								//create CAST(<expr> AS <datatype>)
								createCastFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("**".ToUpper()))
							{
								//function call should be created POWER(<expr>,<exponentiation>)
								createPowerFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.StartsWith("@"))
							{
								// @name parameters become :name bind variables, the reverse of the
								// colon rule in the SQL Server walk.
								tempArrayList.Add(":" + resolveString.Substring(1));
							}
							//for hex to number conversion 
							else if (resolveString.StartsWith("0x") || resolveString.StartsWith("0X"))
							{
								// Hex literals keep their digits as a quoted argument: 0x1F
								// becomes HEX_TO_NUMBER('1F').
								System.String hexString = resolveString.Substring(2);
								tempArrayList.Add("HEX_TO_NUMBER('" + hexString + "')");
							}
							else
							{
								tempArrayList.Add(resolveString);
							}
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		//Function to determine '&' Operator
		/// <summary>
		/// createBitAnd()
		/// </summary>
		/// <param name="first_arg">Argument 1</param>
		/// <param name="sec_arg">Arg1 operator Arg2</param>
		/// <param name="startIndex">This will be the index of Arg2 in the from_sqs.columnExpression</param>
		/// <param name="to_sqs">toStatement</param>
		/// <param name="from_sqs">fromStatement</param>
		/// <returns></returns>
		private System.String createBitAnd(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Gathers the right operand of & into secString by scanning sec_arg from startIndex:
			// strings are appended as text, parsed objects are converted with toOracleSelect and
			// appended, and the scan ends at an arithmetic operator string or an object of another
			// type. Meeting &, | or ^ first folds what was gathered into
			// BITAND(first_arg,secString) and recurses with that as the new left operand, so
			// chains fold left to right with no precedence. Example: [a, &, b, |, c] gives the OR
			// form of BITAND(a,b) and c.
			System.String returnStatement = "";
			System.String secString = "";
			System.Object tempOb = sec_arg[startIndex];
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				System.Object ob = sec_arg[i];
				if (ob is System.String)
				{
					System.String obAsString = ob.ToString();
					if (obAsString.Equals("&"))
					{
						// Chained &: the token before this one is blanked and the fold continues
						// past the operator.
						System.String previousString = "BITAND(" + first_arg + "," + secString + ")";
						sec_arg[i - 1] = " ";
						return createBitAnd(previousString, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("|"))
					{
						// For | or ^ after the operand, both the operand slot and the operator are
						// blanked before switching to the other builder.
						System.String s = "BITAND(" + first_arg + "," + secString + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("^"))
					{
						System.String s = "BITAND(" + first_arg + "," + secString + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitXOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("~"))
					{
						// For "~", the token after it is the operand, so it is read from i + 1 and
						// the operator, its predecessor and the operand are blanked. The result is
						// returned at once, so nothing after the operand is folded in.
						System.String s = "BITAND(" + first_arg + "," + sec_arg + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						tempOb = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (tempOb is System.String)
						{
							System.String stemp = tempOb.ToString();
							// (0-y)-1 equals ~y in two's complement, so ~5 is written as
							// ((0-5)-1), which is -6.
							return "BITAND(" + first_arg + ",((0-" + tempOb + ")-1))";
						}
						else if (tempOb is TableColumn)
						{
							TableColumn tc = ((TableColumn) tempOb).toOracleSelect(to_sqs, from_sqs);
							secString += tc.ToString();
							return "BITAND(" + first_arg + ",((0-" + secString + ")-1))";
						}
					}
					else
					{
						if (obAsString.Trim().Equals("+") || obAsString.Trim().Equals("-") || obAsString.Trim().Equals("*") || obAsString.Trim().Equals("/") || obAsString.Trim().Equals("%") || obAsString.Trim().Equals("**") || obAsString.Trim().Equals("^") || obAsString.Trim().Equals("|") || obAsString.Trim().Equals("&"))
						{
							// An arithmetic operator ends the right operand and is left for the
							// main loop. Example: [a, &, b, +, c] returns BITAND(a,b), and the
							// main loop then emits ' ', +, c after it.
							break;
						}
						else
							secString += obAsString;
					}
				}
				else if (ob is TableColumn)
				{
					TableColumn tc = ((TableColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += tc.ToString();
				}
				else if (ob is FunctionCalls)
				{
					FunctionCalls fc = ((FunctionCalls) ob).toOracleSelect(to_sqs, from_sqs);
					secString += fc.ToString();
				}
				else if (ob is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) ob).toOracleSelect();
					secString += sqs.ToString();
				}
				else if (ob is CaseStatement)
				{
					CaseStatement cs = ((CaseStatement) ob).toOracleSelect(to_sqs, from_sqs);
					secString += cs.ToString();
				}
				else if (ob is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += sc.ToString();
				}
				else
				{
					break;
				}
			}
			// At every call site here sec_arg is this object's own token list, so these two lines
			// blank the operator before startIndex and the first right-hand token in that same
			// list.
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			returnStatement += "BITAND(" + first_arg + "," + secString + ")";
			return returnStatement;
		}
		
		//Function to determine '^' Operator
		/// <summary>
		/// createBitXOR()
		/// </summary>
		/// <param name="first_arg">Argument 1</param>
		/// <param name="sec_arg">Arg1 operator Arg2</param>
		/// <param name="startIndex">This will be the index of Arg2 in the from_sqs.columnExpression</param>
		/// <param name="to_sqs">toStatement</param>
		/// <param name="from_sqs">fromStatement</param>
		/// <returns></returns>
		private System.String createBitXOR(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Same scan as createBitAnd, but the fold uses the identity x XOR y = (x + y) -
			// 2*BITAND(x, y). Example: 6 and 3 give 9 - 2*2 = 5, which is 6 XOR 3.
			System.String returnStatement = "";
			System.String secString = "";
			System.Object tempOb = sec_arg[startIndex];
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				System.Object ob = sec_arg[i];
				if (ob is System.String)
				{
					System.String obAsString = ob.ToString();
					if (obAsString.Equals("^"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
						sec_arg[i - 1] = " ";
						return createBitXOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("|"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("&"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitAnd(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("~"))
					{
						System.String s = "BITAND(" + first_arg + "," + sec_arg + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						tempOb = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (tempOb is System.String)
						{
							System.String stemp = tempOb.ToString();
							// For ~y the right operand becomes ((0 - y) - 1), its two's-complement
							// complement, and is XORed with the left operand at once; nothing
							// after it is folded.
							secString = "((0 - " + tempOb + ") - 1)";
							return "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
						}
						else if (tempOb is TableColumn)
						{
							TableColumn tc = ((TableColumn) tempOb).toOracleSelect(to_sqs, from_sqs);
							secString = "((0 - " + secString + tc.ToString() + ") - 1)";
							return "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
						}
					}
					else
					{
						if (obAsString.Trim().Equals("+") || obAsString.Trim().Equals("-") || obAsString.Trim().Equals("*") || obAsString.Trim().Equals("/") || obAsString.Trim().Equals("%") || obAsString.Trim().Equals("**") || obAsString.Trim().Equals("^") || obAsString.Trim().Equals("|") || obAsString.Trim().Equals("&"))
						{
							break;
						}
						else
							secString += obAsString;
					}
				}
				else if (ob is TableColumn)
				{
					TableColumn tc = ((TableColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += tc.ToString();
				}
				else if (ob is FunctionCalls)
				{
					FunctionCalls fc = ((FunctionCalls) ob).toOracleSelect(to_sqs, from_sqs);
					secString += fc.ToString();
				}
				else if (ob is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) ob).toOracleSelect();
					secString += sqs.ToString();
				}
				else if (ob is CaseStatement)
				{
					CaseStatement cs = ((CaseStatement) ob).toOracleSelect(to_sqs, from_sqs);
					secString += cs.ToString();
				}
				else if (ob is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += sc.ToString();
				}
				else
				{
					break;
				}
			}
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			returnStatement += "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + ")*2)";
			return returnStatement;
		}
		
		//Function to determine '|' Operator
		/// <summary>
		/// createBitOR()
		/// </summary>
		/// <param name="first_arg">Argument 1</param>
		/// <param name="sec_arg">Arg1 operator Arg2</param>
		/// <param name="startIndex">This will be the index of Arg2 in the from_sqs.columnExpression</param>
		/// <param name="to_sqs">toStatement</param>
		/// <param name="from_sqs">fromStatement</param>
		/// <returns></returns>
		private System.String createBitOR(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Same scan as createBitAnd, but the fold uses x OR y = (x + y) - BITAND(x, y).
			// Example: 6 and 3 give 9 - 2 = 7, which is 6 OR 3.
			System.String returnStatement = "";
			System.String secString = "";
			System.Object tempOb = sec_arg[startIndex];
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				System.Object ob = sec_arg[i];
				if (ob is System.String)
				{
					System.String obAsString = ob.ToString();
					if (obAsString.Equals("|"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
						sec_arg[i - 1] = " ";
						return createBitOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("^"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitXOR(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("&"))
					{
						System.String s = "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitAnd(s, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (obAsString.Equals("~"))
					{
						System.String s = "BITAND(" + first_arg + "," + sec_arg + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						tempOb = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (tempOb is System.String)
						{
							System.String stemp = tempOb.ToString();
							// ~y is written as ((0 - y) - 1) and ORed with the left operand
							// immediately, ending the fold.
							secString = "((0 - " + tempOb + ") - 1)";
							return "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
						}
						else if (tempOb is TableColumn)
						{
							TableColumn tc = ((TableColumn) tempOb).toOracleSelect(to_sqs, from_sqs);
							secString = "((0 - " + secString + tc.ToString() + ") - 1)";
							return "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
						}
					}
					else
					{
						if (obAsString.Trim().Equals("+") || obAsString.Trim().Equals("-") || obAsString.Trim().Equals("*") || obAsString.Trim().Equals("/") || obAsString.Trim().Equals("%") || obAsString.Trim().Equals("**") || obAsString.Trim().Equals("^") || obAsString.Trim().Equals("|") || obAsString.Trim().Equals("&"))
						{
							break;
						}
						else
							secString += obAsString;
					}
				}
				else if (ob is TableColumn)
				{
					TableColumn tc = ((TableColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += tc.ToString();
				}
				else if (ob is FunctionCalls)
				{
					FunctionCalls fc = ((FunctionCalls) ob).toOracleSelect(to_sqs, from_sqs);
					secString += fc.ToString();
				}
				else if (ob is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) ob).toOracleSelect();
					secString += sqs.ToString();
				}
				else if (ob is CaseStatement)
				{
					CaseStatement cs = ((CaseStatement) ob).toOracleSelect(to_sqs, from_sqs);
					secString += cs.ToString();
				}
				else if (ob is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) ob).toOracleSelect(to_sqs, from_sqs);
					secString += sc.ToString();
				}
				else
				{
					break;
				}
			}
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			returnStatement += "((" + first_arg + "+" + secString + ") - BITAND(" + first_arg + "," + secString + "))";
			return returnStatement;
		}
		
		//Method to convert the Sybase's '03-DEC-2003' to Oracle's date format :DD-MON-YY
		private System.String convertToOracleDateFormat(System.String originalString, System.String hiphenOrSlash, bool convertDateFormatForDB2)
		{
			// Splits the literal on the given separator; only a three-part value is rewritten, and
			// anything else is returned exactly as passed in.
			SupportClass.Tokenizer st1 = new SupportClass.Tokenizer(originalString, hiphenOrSlash);
			int tokenCount = st1.Count;
			ArrayList daymonthyear = new ArrayList(10);

			//Single quote is treated as a delimiter, so we fix for all those cases where everything is enclosed in single quote
			//all those cases where we find a '03's is taken as single quote treated as token, so count is 1 
			//handling for all those cases

			if (tokenCount == 3)
			{
				while (st1.HasMoreTokens())
				{
					daymonthyear.Add(st1.NextToken());
				}
				System.String first = (System.String) daymonthyear[0];
				System.String second = (System.String) daymonthyear[1];
				System.String third = (System.String) daymonthyear[2];
				
				// The surrounding single quotes stay attached to the outer parts, so they are
				// stripped here and put back when the result is returned.
				if (first.StartsWith("'"))
				{
					first = first.Substring(1);
				}
				if (third.EndsWith("'"))
				{
					third = third.Substring(0, (third.Length - 1) - (0));
				}
				
				System.String str = "";
				// Part lengths choose the layout. A two-character first part matching one of these
				// five length patterns is read as day-month-year and returned year first. Example:
				// parts '03, DEC and 2001' strip to 03, DEC, 2001 (lengths 2, 3, 4) and become
				// '2001-DEC-03', or '2001-12-03' with the DB2 flag.
				if ((first.Length == 2 && second.Length == 2 && third.Length == 2) || (first.Length == 2 && second.Length == 2 && third.Length == 4) || (first.Length == 2 && second.Length == 3 && third.Length == 4) || (first.Length == 2 && second.Length > 3 && third.Length == 4) || (first.Length == 2 && second.Length > 3 && third.Length == 2))
				{
					//Format is Day - Month - year and need to convert month in number if not
					try
					{
						//If it's only a number
						int month = System.Int32.Parse(second);
						// With the DB2 flag, a numeric middle part above 12 trades places with the
						// first part, so 03-25-2001 becomes 2001-03-25. Without the flag the order
						// is only reversed, giving 2001-25-03.
						if (month > 12)
						{
							//if first is 31 or whatever
							if (convertDateFormatForDB2)
							{
								//if the second is greater than 12, then it converts the month into first position
								System.String temp = second;
								second = first;
								first = temp;
							}
						}
					}
					catch (System.FormatException ex)
					{
						//If it's a string error will come, so the error is caught and process is continued
						if (convertDateFormatForDB2)
							second = convertMonthsToEquivalentMonthValue(second);
					}
					// Reaching here after a non-numeric middle part means Int32.Parse threw
					// FormatException; with the DB2 flag that part has been mapped to a month
					// number, otherwise it is kept as written.
					str = third + hiphenOrSlash + second + hiphenOrSlash + first;
				}
					//y-m-d
				else if ((first.Length == 4 && second.Length == 3 && third.Length == 2) || (first.Length == 4 && second.Length > 3 && third.Length == 2) || (first.Length == 4 && second.Length == 2 && third.Length == 2))
				{
					//Format is Year - Month - day and need to convert month in number if not
					try
					{
						//If it's only a number
						int month = System.Int32.Parse(second);
						// A four-character first part with a two-character last part is read as
						// year-month-day and keeps its order; with the DB2 flag a numeric middle
						// part above 12 trades places with the day, so 2001-25-03 becomes
						// 2001-03-25.
						if (month > 12)
						{
							//if second is somethingstring or a number greater than 12
							if (convertDateFormatForDB2)
							{
								//if the second is greater than 12, then it converts the month into third position as day-month-year
								System.String temp = second;
								second = third;
								third = temp;
							}
						}
					}
					catch (System.FormatException ex)
					{
						//If it's a string error will come, so the error is caught and process is continued
						if (convertDateFormatForDB2)
							second = convertMonthsToEquivalentMonthValue(second);
					}
					str = first + hiphenOrSlash + second + hiphenOrSlash + third;
				}
				else
				{
					//if the format is anything other than the above mentioned, it just converts the string as it is
					str = first + hiphenOrSlash + second + hiphenOrSlash + third;
				}
				// Any other three-part layout is rejoined in its original order; the three-part
				// result is re-wrapped in single quotes.
				return "'" + str + "'";
			}
			return originalString;
		}
		
		private System.String convertMonthsToEquivalentMonthValue(System.String monthName)
		{
			// Month names match only after trimming and upper-casing, in three-letter or full
			// English form; September is accepted only as SEP or SEPTEMBER.
			monthName = monthName.Trim().ToUpper();
			if (monthName.Equals("JAN") || monthName.Equals("JANUARY"))
				return "01";
			if (monthName.Equals("FEB") || monthName.Equals("FEBRUARY"))
				return "02";
			if (monthName.Equals("MAR") || monthName.Equals("MARCH"))
				return "03";
			if (monthName.Equals("APR") || monthName.Equals("APRIL"))
				return "04";
			if (monthName.Equals("MAY"))
				return "05";
			if (monthName.Equals("JUN") || monthName.Equals("JUNE"))
				return "06";
			if (monthName.Equals("JUL") || monthName.Equals("JULY"))
				return "07";
			if (monthName.Equals("AUG") || monthName.Equals("AUGUST"))
				return "08";
			if (monthName.Equals("SEP") || monthName.Equals("SEPTEMBER"))
				return "09";
			if (monthName.Equals("OCT") || monthName.Equals("OCTOBER"))
				return "10";
			if (monthName.Equals("NOV") || monthName.Equals("NOVEMBER"))
				return "11";
			if (monthName.Equals("DEC") || monthName.Equals("DECEMBER"))
				return "12";
			
			// Anything else comes back trimmed and upper-cased, e.g. ' Sept ' returns SEPT.
			return monthName;
		}
		
		
		/// <summary>
		/// toInformixSelect() method to convert where column to informix select query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// In this walk CURRENT DATE becomes CURRENT, quoted dates are reordered without the
			// DB2 flag, % becomes MOD and both ** and ^ become POWER. SelectColumn tokens have no
			// branch and are copied unconverted.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toInformixSelect());
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
						if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							tempArrayList.Add("CURRENT");
						}
						else
						{
							//to get the string representation of 03-DEC-2003 in '' as '03-DEC-2003'
							if (resolveString.StartsWith("'"))
							{
								if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
								{
									if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
									{
										if (resolveString.IndexOf("-") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "-", false));
										else
											if (resolveString.IndexOf("/") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "/", false));
									}
									continue;
								}
							}
							if (resolveString.ToUpper().Equals("%".ToUpper()))
							{
								createModFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("**".ToUpper()) || resolveString.ToUpper().Equals("^".ToUpper()))
							{
								//function call should be created POWER(<expr>,<exponentiation>)
								createPowerFunction(tempArrayList, columnExpression, i);
							}
							else
							{
								tempArrayList.Add(resolveString);
							}
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			
			return wc;
		}
		
		
		/// <summary>
		/// createModFunction() method to convert Mod function in SQL statement
		/// </summary>
		/// <param name="v_ce">new Vector of columnExpression</param>
		/// <param name="columnExpression">Original ColumnExpression Vector</param>
		/// <param name="i_count">ColumnExpression Vector count</param>
		public virtual void  createModFunction(ArrayList v_ce, ArrayList columnExpression, int i_count)
		{
			// Folds % into MOD(left, right). Unlike createPowerFunction, the left argument is the
			// last entry already in the output list, which is the converted left operand; the
			// right argument is the raw source token after the operator.
			WhereColumn wc = new WhereColumn();
			WhereColumn wc1 = new WhereColumn();
			ArrayList final_v_ce = new ArrayList(10);
			
			TableColumn tc = new TableColumn();
			FunctionCalls fc = new FunctionCalls();
			
			ArrayList tempCExp = new ArrayList(10);
			ArrayList tempCExp1 = new ArrayList(10);
			
			tc.setColumnName("MOD");
			fc.FunctionName = tc;
			
			//prepare the where column for first argument
			tempCExp.Add(v_ce[v_ce.Count - 1]);
			// Output slot i_count-1, which is that same last entry while the lists line up, is
			// blanked, and the right operand is blanked in the source list. Example: [a, %, 3]
			// gives [' ', MOD call with arguments a and 3, ' '].
			v_ce[i_count - 1] = " ";
			wc.ColumnExpression = tempCExp;
			final_v_ce.Add(wc);
			
			//prepare the where column for second argument
			tempCExp1.Add(columnExpression[i_count + 1]);
			columnExpression[i_count + 1] = " ";
			wc1.ColumnExpression = tempCExp1;
			
			final_v_ce.Add(wc1);
			
			fc.FunctionArguments = final_v_ce;
			v_ce.Add(fc);
		}
		
		
		/// <summary>
		/// createCastFunction() method to convert the :: operator to a CAST function in the SQL statement
		/// </summary>
		/// <param name="v_ce">Holds the column expression</param>
		/// <param name="columnExpression">Original ColumnExpression Vector</param>
		/// <param name="i_count">ColumnExpression Vector count</param>
		public virtual void  createCastFunction(ArrayList v_ce, ArrayList columnExpression, int i_count)
		{
			// Folds :: into CAST with one argument: a WhereColumn holding the left source token,
			// the text ' AS ' and the right source token, whose printed text is those three joined
			// with spaces, e.g. col AS INTEGER. Output slot i_count-1 and source slot i_count+1
			// are blanked as in createPowerFunction.
			WhereColumn wc = new WhereColumn();
			WhereColumn wc1 = new WhereColumn();
			ArrayList final_v_ce = new ArrayList(10);
			
			TableColumn tc = new TableColumn();
			FunctionCalls fc = new FunctionCalls();
			
			ArrayList tempCExp = new ArrayList(10);
			ArrayList tempCExp1 = new ArrayList(10);
			
			tc.setColumnName("CAST");
			fc.FunctionName = tc;
			
			//preparing arraylist for the argument <expr> AS <datatype>
			tempCExp.Add(columnExpression[i_count - 1]);
			tempCExp.Add(" AS ");
			tempCExp.Add(columnExpression[i_count + 1]);
			v_ce[i_count - 1] = " ";
			columnExpression[i_count + 1] = " ";
			wc.ColumnExpression = tempCExp;
			final_v_ce.Add(wc);
			
			fc.FunctionArguments = final_v_ce;
			v_ce.Add(fc);
		}
		
		
		/// <summary>
		/// toPostgreSQLSelect() method to convert Where column to Postgre SQL Select query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// Only date keywords and ** change in this walk; ** becomes the ^ operator in place,
			// so no function is built and no neighbour slots are blanked. SelectColumn tokens are
			// copied unconverted.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					
					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toPostgreSQLSelect());
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
						if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIME");
						}
						else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIMESTAMP");
						}
						else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("**".ToUpper()))
						{
							tempArrayList.Add("^");
						}
						else
						{
							tempArrayList.Add(resolveString);
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		
		/// <summary>
		/// toMySQLSelect() method to convert Where column to MySQL Select Query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns></returns>
		public virtual WhereColumn toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// Date keywords, POWER and CAST folding work as in the SQL Server walk, but with no
			// parameter or || rewriting; SelectColumn tokens are copied unconverted.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					
					if (columnExpression[i] is TableColumn)
					{
						tempArrayList.Add(((TableColumn) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						tempArrayList.Add(((FunctionCalls) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is WhereColumn)
					{
						tempArrayList.Add(((WhereColumn) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is CaseStatement)
					{
						tempArrayList.Add(((CaseStatement) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						tempArrayList.Add(((SelectQueryStatement) columnExpression[i]).toMySQLSelect());
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
						if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIME");
						}
						else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							tempArrayList.Add("CURRENT_DATE");
						}
						else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						{
							tempArrayList.Add("CURRENT_TIMESTAMP");
						}
						else if (resolveString.ToUpper().Equals("**".ToUpper()) || resolveString.ToUpper().Equals("^".ToUpper()))
						{
							// function call should be created POWER(<expr>,<exponentiation>)
							createPowerFunction(tempArrayList, columnExpression, i);
						}
						//create CAST() function
						else if (resolveString.ToUpper().Equals("::".ToUpper()))
						{
							//create CAST(<expr> AS <datatype>)
							createCastFunction(tempArrayList, columnExpression, i);
						}
						else
						{
							tempArrayList.Add(resolveString);
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				// The finished list goes through SelectColumn.concatForMySQL, and its return
				// value, not tempArrayList itself, becomes the result's list.
				wc.ColumnExpression = SelectColumn.concatForMySQL(tempArrayList);
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}
		
		
		/// <summary>
		/// toTimesTenSelect() method to convert where column to TimesTen select query
		/// </summary>
		/// <param name="to_sqs"> To SelectQueryStatement DataStructure</param>
		/// <param name="from_sqs"> From SelectQueryStatement DataStructure</param>
		/// <returns> WhereColumn DataStructure</returns>
		public virtual WhereColumn toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows toOracleSelect closely, writing converted objects back into this list and
			// folding bitwise operators with the same builders.
			WhereColumn wc = new WhereColumn();
			System.String resolveString = new StringBuilder().ToString();
			ArrayList tempArrayList = new ArrayList(10);
			wc.setOpenBrace(OpenBrace);
			if (columnExpression != null)
			{
				for (int i = 0; i < columnExpression.Count; i++)
				{
					if (columnExpression[i] is TableColumn)
					{
						TableColumn tc = (TableColumn) columnExpression[i];
						// Unlike the Oracle walk, no UPDATE or DELETE statement is passed to the
						// column and no SEQNAME rename is done; handleTableColumn runs with the
						// TIMESTEN target, which changes how an empty "" name is written.
						if (!LHSExpr)
							handleTableColumn(tc, from_sqs, ISQLTranslator.TIMESTEN);
						tempArrayList.Add(tc.toTimesTenSelect(to_sqs, from_sqs));
					}
					else if (columnExpression[i] is FunctionCalls)
					{
						FunctionCalls fc = ((FunctionCalls) columnExpression[i]).toTimesTenSelect(to_sqs, from_sqs);
						tempArrayList.Add(fc);
						columnExpression[i] = fc;
					}
					else if (columnExpression[i] is SelectColumn)
					{
						SelectColumn scCopy = ((SelectColumn) columnExpression[i]).toTimesTenSelect(to_sqs, from_sqs);
						tempArrayList.Add(scCopy);
						columnExpression[i] = scCopy;
					}
					else if (columnExpression[i] is CaseStatement)
					{
						// A CASE expression anywhere in the list aborts the conversion with
						// ConvertException; by then, earlier objects have already been converted
						// and written back into this list.
						throw new ConvertException("\nCASE statements are not supported in TimesTen 5.1.21\n");
					}
					else if (columnExpression[i] is SelectQueryStatement)
					{
						SelectQueryStatement sqsCopy = ((SelectQueryStatement) columnExpression[i]).toTimesTenSelect();
						tempArrayList.Add(sqsCopy);
						columnExpression[i] = sqsCopy;
					}
					else if (columnExpression[i] is WhereColumn)
					{
						WhereColumn wcCopy = ((WhereColumn) columnExpression[i]).toTimesTenSelect(to_sqs, from_sqs);
						tempArrayList.Add(wcCopy);
						columnExpression[i] = wcCopy;
					}
					else if (columnExpression[i] is System.String)
					{
						resolveString = (System.String) columnExpression[i];
						if (resolveString[0] == '"')
						{
							tempArrayList.Add(resolveString.Replace('"', '\''));
						}
						else
						{
							//to get the string representation of 03-DEC-2001 in '' as '03-DEC-2001'
							if (resolveString.StartsWith("'"))
							{
								if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
								{
									if (resolveString.IndexOf("-") != - 1 || resolveString.IndexOf("/") != - 1)
									{
										if (resolveString.IndexOf("-") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "-", false));
										else
											if (resolveString.IndexOf("/") != - 1)
											tempArrayList.Add(convertToOracleDateFormat(resolveString, "/", false));
									}
									continue;
								}
							}
							if (resolveString.ToUpper().Equals("CURRENT TIME".ToUpper()))
							{
								tempArrayList.Add("TO_CHAR(SYSDATE,'HH:MI:SS')");
							}
							else if (resolveString.ToUpper().Equals("CURRENT DATE".ToUpper()))
							{
								tempArrayList.Add("SYSDATE");
							}
							else if (resolveString.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
							{
								// CURRENT TIMESTAMP maps to SYSDATE here, where the Oracle walk
								// uses SYSTIMESTAMP.
								tempArrayList.Add("SYSDATE");
							}
							else if (resolveString.ToUpper().Equals("CURRENT".ToUpper()))
							{
								tempArrayList.Add("SYSDATE");
							}
							else if (resolveString.ToUpper().Equals("%".ToUpper()))
							{
								createModFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("&".ToUpper()))
							{
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toTimesTenSelect(to_sqs, from_sqs).ToString();
									else if (columnExpression[i - 1] is FunctionCalls)
										firstarg = ((FunctionCalls) columnExpression[i - 1]).toTimesTenSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								System.String functionName = createBitAnd(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								
								tempArrayList[i - 1] = " ";
							}
							else if (resolveString.ToUpper().Equals("|".ToUpper()))
							{
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toTimesTenSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								System.String functionName = createBitOR(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								
								tempArrayList[i - 1] = " ";
							}
							else if (resolveString.ToUpper().Equals("^".ToUpper()))
							{
								System.String firstarg = "";
								if (i >= 1)
								{
									if (columnExpression[i - 1] is SelectColumn)
										firstarg = ((SelectColumn) columnExpression[i - 1]).toTimesTenSelect(to_sqs, from_sqs).ToString();
									else
									{
										for (int j = i - 1; j >= 0; j--)
										{
											System.String s = null;
											if (columnExpression[j] is TableColumn)
												s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
											else
												s = columnExpression[j].ToString();
											
											if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
												break;
											else
												firstarg += columnExpression[j].ToString();
										}
									}
								}
								else
								{
									for (int j = i - 1; j >= 0; j--)
									{
										System.String s = null;
										if (columnExpression[j] is TableColumn)
											s = ((TableColumn) columnExpression[j]).toTimesTenSelect(to_sqs, from_sqs).ToString();
										else
											s = columnExpression[j].ToString();
										
										if (s.Trim().Equals("+") || s.Trim().Equals("-") || s.Trim().Equals("*") || s.Trim().Equals("/") || s.Trim().Equals("%") || s.Trim().Equals("**") || s.Trim().Equals("^") || s.Trim().Equals("|") || s.Trim().Equals("&") || s.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
											break;
										else
											firstarg += columnExpression[j].ToString();
									}
								}
								System.String functionName = createBitXOR(firstarg, columnExpression, i + 1, to_sqs, from_sqs);
								
								tempArrayList.Add(functionName);
								tempArrayList[i - 1] = " ";
							}
							else if (resolveString.ToUpper().Equals("::".ToUpper()))
							{
								//create CAST(<expr> AS <datatype>)
								createCastFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.ToUpper().Equals("**".ToUpper()))
							{
								//function call should be created POWER(<expr>,<exponentiation>)
								createPowerFunction(tempArrayList, columnExpression, i);
							}
							else if (resolveString.StartsWith("@"))
							{
								tempArrayList.Add(":" + resolveString.Substring(1));
							}
							//for hex to number conversion 
							else if (resolveString.StartsWith("0x") || resolveString.StartsWith("0X"))
							{
								System.String hexString = resolveString.Substring(2);
								tempArrayList.Add("HEX_TO_NUMBER('" + hexString + "')");
							}
							else
							{
								tempArrayList.Add(resolveString);
							}
						}
					}
					else
					{
						tempArrayList.Add(columnExpression[i]);
					}
				}
				wc.ColumnExpression = tempArrayList;
			}
			wc.setCloseBrace(CloseBrace);
			return wc;
		}

		/// <summary>
		/// Decides whether an unqualified double-quoted name is a column or a string literal. An
		/// empty "" always becomes an empty string literal; for TIMESTEN with Sybase
		/// input it becomes ' '. Other quoted names become single-quoted literals unless a FROM
		/// table's column metadata lists them.
		/// </summary>
		private void  handleTableColumn(TableColumn tc, SelectQueryStatement from_sqs, int target)
		{
			System.String column = tc.getColumnName();
			
			// Handle Double Quotes in Where Clause
			if (column != null && tc.getTableName() == null && column.Trim().Length > 0)
			{
				if (column.ToUpper().Equals("\"\"".ToUpper()))
				{
					if (target == ISQLTranslator.TIMESTEN)
					{
						if (com.zenvatix.swissqlapi.config.SwisSQLOptions.fromSybase)
							tc.setColumnName("' '");
						else
							tc.setColumnName("''");
					}
					else
						tc.setColumnName("''");
				}
				else if (column.StartsWith("\""))
				{
					// flag set means the name is treated as a literal. It is cleared when there is
					// no statement to take a FROM list from, when a FROM table's metadata lists
					// the name, or when a FROM table has no metadata at all.
					bool flag = true;
					
					//if there is a double quote it can be of string like "Hello World". No table column will never have " except in few exceptions
					FromClause fromClause = null;
					
					// The FROM list comes from the select statement when one is given, otherwise
					// from the UPDATE statement, otherwise from the DELETE statement.
					if ((from_sqs) != null)
					{
						fromClause = (from_sqs).FromClause;
					}
					else if (fromUQS != null)
					{
						// For UPDATE, a FROM clause is built from the names of the statement's
						// table clauses, followed by the items of its own FROM clause.
						fromClause = new FromClause();
						ArrayList fromItemList = new ArrayList();
						fromClause.FromItemList = fromItemList;
						TableExpression te = fromUQS.TableExpression;
						if (te != null)
						{
							ArrayList tableExpList = te.TableClauseList;
							if (tableExpList != null)
							{
								for (int tecounter = 0; tecounter < tableExpList.Count; tecounter++)
								{
									System.Object tobj = tableExpList[tecounter];
									if (tobj is TableClause)
									{
										TableObject tableObj = ((TableClause) tobj).TableObject;
										System.String tableName = tableObj.TableName;
										FromTable fromTable = new FromTable();
										fromTable.TableName = tableName;
										
										fromItemList.Add(fromTable);
									}
								}
							}
						}
						
						FromClause fc = fromUQS.FromClause;
						if (fc != null)
						{
							ArrayList fromArrayList = fc.FromItemList;
							if (fromArrayList != null)
							{
								for (int counter = 0; counter < fromArrayList.Count; counter++)
									fromItemList.Add(fromArrayList[counter]);
							}
						}
					}

					else if (fromDQS != null)
					{
						// DELETE statements are gathered the same way: table-clause names first,
						// then their FROM items.
						fromClause = new FromClause();
						ArrayList fromItemList = new ArrayList();
						fromClause.FromItemList = fromItemList;
						TableExpression te = fromDQS.TableExpression;
						if (te != null)
						{
							ArrayList tableExpList = te.TableClauseList;
							if (tableExpList != null)
							{
								for (int tecounter = 0; tecounter < tableExpList.Count; tecounter++)
								{
									System.Object tobj = tableExpList[tecounter];
									if (tobj is TableClause)
									{
										TableObject tableObj = ((TableClause) tobj).TableObject;
										System.String tableName = tableObj.TableName;
										FromTable fromTable = new FromTable();
										fromTable.TableName = tableName;
										fromItemList.Add(fromTable);
									}
								}
							}
						}
											
						FromClause fc = fromDQS.FromClause;
						if (fc != null)
						{
							ArrayList fromArrayList = fc.FromItemList;
							if (fromArrayList != null)
							{
								for (int counter = 0; counter < fromArrayList.Count; counter++)
								{
									fromItemList.Add(fromArrayList[counter]);
								}
							}
						}
					}
					else
					{
						flag = false;
					}
					
					if (fromClause != null)
					{
						// The first and last characters of the trimmed name are dropped for the
						// lookup, so "Hello" is searched as Hello.
						System.String tempColumn = (column.Trim()).Substring(1, (column.Trim().Length - 1) - (1));
						
						ArrayList fromItemList = fromClause.FromItemList;
						if (fromItemList != null)
						{
							for (int fromListCounter = 0; fromListCounter < fromItemList.Count; fromListCounter++)
							{
								System.Object fromListObject = fromItemList[fromListCounter];
								
								// Only FromTable items whose name is a string take part; other
								// FROM items neither confirm nor reject the name.
								if (fromListObject is FromTable)
								{
									fromListObject = ((FromTable) fromListObject).TableName;
									if (fromListObject is System.String)
									{
										System.String tableName = (System.String) fromListObject;
										// Each table name loses any schema prefix up to the last
										// dot and one layer of double quotes, brackets or
										// backticks, so dbo.[Orders] is looked up as Orders.
										int lastDot = tableName.LastIndexOf(".");
										if (lastDot != - 1)
										{
											tableName = tableName.Substring(lastDot + 1);
										}
										if (tableName.StartsWith("\"") || tableName.StartsWith("[") || tableName.StartsWith("`"))
										{
											tableName = tableName.Substring(1, (tableName.Length - 1) - (1));
										}
										//Now checking whether this column is from the tables defined in the FROM clause
										SupportClass.ListCollectionSupport columnList = (SupportClass.ListCollectionSupport) com.zenvatix.swissqlapi.util.misc.CastingUtil.getValueIgnoreCase(SwisSQLAPI.tableColumnListMetadata, tableName);
										if (columnList != null)
										{
											if (CastingUtil.ContainsIgnoreCase(columnList, tempColumn))
											{
												//this column is in the from table, then this is a real column_name and not a string
												flag = false;
												break;
											}
										}
										else
										{
											// A FROM table without metadata stops the search and
											// keeps the name as a column, since its columns cannot
											// be checked.
											flag = false;
											break; 
										}
									}
								}
							}
						}
					}

					if (flag)
					{
						column = com.zenvatix.swissqlapi.util.misc.StringFunctions.replaceFirst("'", "\"", column);
						// After StringFunctions.replaceFirst, the last character of the trimmed
						// text is dropped and a single quote is appended, so the closing double
						// quote becomes a single quote.
						column = (column.Trim()).Substring(0, (column.Trim().Length - 1) - (0));
						column = column + "'";
						tc.setColumnName(column);
					}
				}
			}
		}


		//Function to convert an operator to a BITAND function call
		public virtual void  createBitAndFunction(ArrayList v_ce, ArrayList columnExpression, int i)
		{
			// Builds BITAND(left, right) from the operator at i, with each argument wrapped in a
			// SelectColumn rather than a WhereColumn; slots are handled as in createPowerFunction,
			// with output slot i-1 and source slot i+1 blanked and the call appended in the
			// operator's place.
			SelectColumn sc = new SelectColumn();
			SelectColumn sc1 = new SelectColumn();
			ArrayList final_v_ce = new ArrayList(10);
			
			TableColumn tc = new TableColumn();
			FunctionCalls fc = new FunctionCalls();
			
			ArrayList tempCExp = new ArrayList(10);
			ArrayList tempCExp1 = new ArrayList(10);
			
			tc.setColumnName("BITAND");
			fc.FunctionName = tc;
			
			//prepare the select column for first argument
			tempCExp.Add(columnExpression[i - 1]);
			v_ce[i - 1] = " ";
			sc.ColumnExpression = tempCExp;
			final_v_ce.Add(sc);
			
			//prepare the select column for second argument
			tempCExp1.Add(columnExpression[i + 1]);
			columnExpression[i + 1] = " ";
			sc1.ColumnExpression = tempCExp1;
			
			final_v_ce.Add(sc1);
			
			fc.FunctionArguments = final_v_ce;
			v_ce.Add(fc);
		}
		
		public override System.String ToString()
		{
			// Prints the trimmed comment and a space, the open brace, each non-null token followed
			// by a space, and the close brace. Example: braces ( and ) with tokens [a, =, 1] print
			// as (a = 1 ). columnExpression must be non-null here.
			System.Text.StringBuilder toStrng = new System.Text.StringBuilder();
			
			if (commentObj != null)
			{
				toStrng.Append(commentObj.ToString().Trim() + " ");
			}
			
			if (OpenBrace != null)
			{
				toStrng.Append(OpenBrace);
			}
			
			// The context is pushed into column, select-column and function tokens right before
			// they print, so printing changes those objects.
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
					((TableColumn) columnExpression[i]).ObjectContext = context;
				else if (columnExpression[i] is SelectColumn)
					((SelectColumn) columnExpression[i]).ObjectContext = context;
				else if (columnExpression[i] is FunctionCalls)
					((FunctionCalls) columnExpression[i]).ObjectContext = context;
				
				if (columnExpression[i] != null)
					toStrng.Append(columnExpression[i].ToString() + " ");
			}
			
			if (CloseBrace != null)
			{
				toStrng.Append(CloseBrace);
			}
			
			return toStrng.ToString();
		}
		
		/// <summary>
		/// Returns the qualifier of the first token that yields one, scanning in order: a column
		/// returns its table name at once, even when that is null; a function call searches its
		/// select-column arguments and skips null or empty answers; a string starting with '
		/// returns an empty string; a dotted string returns the text before its first dot, e.g.
		/// e.salary gives e. Other tokens are passed over, and null means none was found.
		/// </summary>
		public virtual System.String getTableAlias()
		{
			if (ColumnExpression != null)
			{
				if (ColumnExpression.Count > 0)
				{
					for (int i = 0; i < ColumnExpression.Count; i++)
					{
						if (ColumnExpression[i] is TableColumn)
						{
							TableColumn fc = (TableColumn) ColumnExpression[i];
							return (System.String) fc.getTableName();
						}
						else if (ColumnExpression[i] is FunctionCalls)
						{
							ArrayList arg_list = ((FunctionCalls) ColumnExpression[i]).FunctionArguments;
							for (int j = 0; j < arg_list.Count; j++)
							{
								if (arg_list[j] is SelectColumn)
								{
									System.String tableName = getTableAlias((SelectColumn) arg_list[j]);
									if (tableName != null && !(tableName.Equals("")))
										return tableName;
								}
							}
						}
						else if (ColumnExpression[i] is System.String)
						{
							System.String theString = (System.String) ColumnExpression[i];
							if (theString.StartsWith("'"))
							{
								//theString is just a string without any table names
								return "";
							}
							int dotLocation = theString.IndexOf(".");
							if (dotLocation != - 1)
							{
								return theString.Substring(0, dotLocation);
							}
						}
					}
				}
			}
			return null;
		}

		
		/// <summary>
		/// Applies the same rules to a select column's tokens, except that an empty answer from a
		/// nested argument is returned rather than skipped.
		/// </summary>
		private System.String getTableAlias(SelectColumn sc)
		{
			if (sc != null)
			{
				if (sc.ColumnExpression != null)
				{
					if (sc.ColumnExpression.Count > 0)
					{
						for (int i = 0; i < sc.ColumnExpression.Count; i++)
						{
							if (sc.ColumnExpression[i] is TableColumn)
							{
								TableColumn fc = (TableColumn) sc.ColumnExpression[i];
								return (System.String) fc.getTableName();
							}
							else if (sc.ColumnExpression[i] is FunctionCalls)
							{
								ArrayList arg_list = ((FunctionCalls) sc.ColumnExpression[i]).FunctionArguments;
								for (int j = 0; j < arg_list.Count; j++)
								{
									if (arg_list[j] is SelectColumn)
									{
										System.String tableName = getTableAlias((SelectColumn) arg_list[j]);
										if (tableName != null)
											return tableName;
									}
								}
							}
							else if (sc.ColumnExpression[i] is System.String)
							{
								System.String theString = (System.String) sc.ColumnExpression[i];
								if (theString.StartsWith("'"))
								{
									//theString is just a string without any table names
									return "";
								}
								int dotLocation = theString.IndexOf(".");
								if (dotLocation != - 1)
								{
									return theString.Substring(0, dotLocation);
								}
							}
						}
					}
				}
			}
			return null;
		}//End of getTableAlias
	}
}
