/*
 * Holds the value items of an INSERT, such as the rows of a VALUES list, and converts them for
 * each target database. Each to... method starts from copyObjectValues, walks the shared
 * ValuesList item by item, converts SelectColumn entries (and, in most methods,
 * SelectQueryStatement entries) with their own dialect methods, keeps other items such as "(" and
 * "," strings, and stores a new list on the copy. ToString joins the items with spaces and indents
 * rows using the static SelectQueryStatement.beautyTabCount. toOracle reads and then clears the
 * static InsertClause.isOracleDEFColTruncated flag, so that flag must be set before the call it is
 * meant for.
 */
using System;
using System.Collections;
using System.Text;

using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;

namespace com.zenvatix.swissqlapi.sql.statement.insert
{
	
	public class ValuesClause
	{
		private void  InitBlock()
		{
			tableColumn = new TableColumn();
		}
		virtual public string Values
		{
			get
			{
				return values;
			}
			
			set
			{
				this.values = value;
			}
			
		}
		virtual public string Default
		{
			get
			{
				return default_String;
			}
			
			set
			{
				this.default_String = value;
			}
			
		}
		/// <summary>
		/// Returns the live list, not a copy; clauses made by copyObjectValues point at this same
		/// list until a conversion gives them a new one.
		/// </summary>
		virtual public ArrayList ValuesList
		{
			get
			{
				return valuesList;
			}
			
			set
			{
				this.valuesList = value;
			}
			
		}
		/// <summary>
		/// Write-only; copyObjectValues passes it to the copy, and toSybase and toTimesTen hand it
		/// to each column and subquery before converting them.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
			
		}
		/// <summary>
		/// Write-only; read only by toDB2, which pairs its TableColumn entries with the value
		/// columns in order. copyObjectValues does not carry it to the copy.
		/// </summary>
		virtual public ArrayList InsertValList
		{
			set
			{
				this.insertValList = value;
			}
			
		}
		/// <summary>
		/// Printed by ToString between the default text and the values text; of the conversions
		/// only toOracle sets it on its result.
		/// </summary>
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObj;
			}
			
			set
			{
				this.commentObj = value;
			}
			
		}
		/// <summary>
		/// Keyword text that ToString prints upper-cased before the item list; default_String is
		/// printed the same way ahead of it.
		/// </summary>
		private string values;
		private string default_String;
		//could be column name/expression or 'default'.
		private System.Collections.ArrayList valuesList;
		private TableColumn tableColumn;
		private InsertClause insertClause;
		private UserObjectContext context = null;
		private ArrayList insertValList;
		private CommentClass commentObj;
		public ValuesClause()
		{
			InitBlock();
			valuesList = new ArrayList();
			//An array list containing the actual values to insert
			//This can be SelectColumn (specifically String, when there is
			//select * used, or TableColumn)
			values = new StringBuilder().ToString();
			default_String = new StringBuilder().ToString();
		}
		/// <summary>
		/// Rebuilds the list for Oracle. It first rewrites sequence calls written as NEXTVAL FOR
		/// name or NEXT VALUE FOR name into the table and column parts of the first column. It then
		/// converts each column, swaps outer double quotes for single quotes, and drops DEFAULT
		/// entries when InsertClause.isOracleDEFColTruncated is set. The sequence rewrite edits
		/// column objects of the shared list, so the original clause sees it too.
		/// </summary>
		public virtual ValuesClause toOracle()
		{
			ValuesClause oraValuesClause = copyObjectValues();
			oraValuesClause.CommentClass = this.commentObj;
			ArrayList oraValuesList = new ArrayList();
			ArrayList tempList = oraValuesClause.ValuesList;
			// The body also advances i to skip items that the sequence and DEFAULT cases consume,
			// so those items are never added to the output.
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					//FOR Oracle :
					//Sequence - SEQUENCE_NAME.NEXTVAL || SEQUENCE_NAME.NEXTVAL
					//CHANGES FOR UniSQL CONVERSION..⇐
					if (selCol.ColumnExpression != null)
					{
						ArrayList tempArrayList = selCol.ColumnExpression;
						if (tempArrayList[0] is TableColumn)
						{
							TableColumn table_Column = (TableColumn) tempArrayList[0];
							if (table_Column.getColumnName() != null)
							{
								string tabColName = table_Column.getColumnName();
								// Case-insensitive match on a first expression part named NEXTVAL.
								// Example: items NEXTVAL, FOR, s1 leave table name s1 and column
								// name NEXTVAL on the first column, and i += 2 skips the other
								// two.
								if (tabColName.ToUpper().Equals("NEXTVAL".ToUpper()))
								{
									// Index i + 2 must exist; otherwise the column is converted
									// unchanged.
									if (i + 2 < tempList.Count)
									{
										if (tempList[i + 1] is SelectColumn)
										{
											SelectColumn nextValue_Column = (SelectColumn) tempList[i + 1];
											ArrayList nvCol_Arraylist = nextValue_Column.ColumnExpression;
											for (int ni = 0; ni < nvCol_Arraylist.Count; ni++)
											{
												if (nvCol_Arraylist[ni] is TableColumn)
												{
													TableColumn for_Column = (TableColumn) nvCol_Arraylist[ni];
													if (for_Column.getColumnName() != null)
													{
														string for_String = for_Column.getColumnName();
														if (for_String.ToUpper().Equals("FOR".ToUpper()))
															for_String = "FOR";
														if (tempList[i + 2] is SelectColumn)
														{
															SelectColumn value_Column = (SelectColumn) tempList[i + 2];
															ArrayList value_Array = value_Column.ColumnExpression;
															for (int k = 0; k < value_Array.Count; k++)
															{
																if (value_Array[k] is TableColumn)
																{
																	TableColumn valueColumn = (TableColumn) value_Array[k];
																	if (for_Column.getColumnName() != null)
																	{
																		string value_String = valueColumn.getColumnName();
																		table_Column.setTableName(value_String);
																		table_Column.setColumnName("NEXTVAL");
																		i += 2;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
								else if (tabColName.ToUpper().Equals("NEXT".ToUpper()))
								{
									// Handles NEXT VALUE FOR name spread over four items: index i
									// + 3 must exist, the next item must hold VALUE and the one
									// after it FOR. Example: NEXT, VALUE, FOR, s1 leave table name
									// s1 and column name NEXTVAL, and i += 3 skips the last three.
									if (i + 3 < tempList.Count)
									{
										if (tempList[i + 1] is SelectColumn)
										{
											SelectColumn next_Column = (SelectColumn) tempList[i + 1];
											ArrayList nextCol_Arraylist = next_Column.ColumnExpression;
											for (int ni = 0; ni < nextCol_Arraylist.Count; ni++)
											{
												if (nextCol_Arraylist[ni] is TableColumn)
												{
													TableColumn value_Column = (TableColumn) nextCol_Arraylist[ni];
													if (value_Column.getColumnName() != null)
													{
														string value_String = value_Column.getColumnName();
														if (value_String.ToUpper().Equals("VALUE".ToUpper()))
														{
															if (tempList[i + 2] is SelectColumn)
															{
																SelectColumn for_Column = (SelectColumn) tempList[i + 2];
																ArrayList for_Arraylist = for_Column.ColumnExpression;
																for (int k = 0; k < for_Arraylist.Count; k++)
																{
																	if (for_Arraylist[k] is TableColumn)
																	{
																		TableColumn forColumn = (TableColumn) for_Arraylist[k];
																		if (value_Column.getColumnName() != null)
																		{
																			string for_String = forColumn.getColumnName();
																			if (for_String.ToUpper().Equals("FOR".ToUpper()))
																			{
																				if (tempList[i + 3] is SelectColumn)
																				{
																					SelectColumn final_Column = (SelectColumn) tempList[i + 3];
																					ArrayList final_Arraylist = final_Column.ColumnExpression;
																					for (int j = 0; j < final_Arraylist.Count; j++)
																					{
																						if (final_Arraylist[j] is TableColumn)
																						{
																							TableColumn column = (TableColumn) final_Arraylist[j];
																							if (column.getColumnName() != null)
																							{
																								string final_String = column.getColumnName();
																								table_Column.setTableName(final_String);
																								table_Column.setColumnName("NEXTVAL");
																								i += 3;
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					//CHANGES END FOR UniSQL CONVERSION..⇒
					SelectColumn oracleSelCol = selCol.toOracleSelect(null, null);
					// The text of the converted column picks the branch: an outer-quoted string, a
					// lone DEFAULT keyword, or anything else.
					string tempStr = oracleSelCol.ToString();
					// A result that starts and ends with a double quote is taken to be a
					// double-quoted string, and its outer characters are replaced by single quotes,
					// for example "abc" becomes 'abc'. Any quote inside the text is kept as it is.
					if (tempStr.StartsWith("\"") && tempStr.EndsWith("\""))
					{
						tempStr = "'" + tempStr.Substring(1, (tempStr.Length - 1) - (1)) + "'";
						oraValuesList.Add(tempStr);
					}
					else
					{
						//To handle MSSQLServer-to-Oracle default conversion...CRITICAL.
						string tempStr_trim = tempStr.Trim().ToLower();
						// Anything other than a lone DEFAULT keeps the converted column object,
						// not its text.
						if (!tempStr_trim.Equals("default"))
						{
							oraValuesList.Add(oracleSelCol);
						}
						else
						{
							// With the flag set, a DEFAULT value is dropped together with one
							// neighbouring item. Example: for (, a, ",", DEFAULT, ) the DEFAULT at
							// i = 3 has i + 2 == 5 == Count, so the comma already added is
							// removed, giving (, a, ). For (, DEFAULT, ",", b, ) the DEFAULT at i
							// = 1 skips the following comma instead, giving (, b, ).
							if (InsertClause.isOracleDEFColTruncated)
							{
								if (tempList.Count != i + 2)
								{
									//the value can be critical, when the default is also a term in VALUES(DEFAULT,..)
									//NOT THE DEFAULT IN THE COLUMN.
									i++;
								}
                                else
                                {
                                    // Expects at least one item already in the output list; with
                                    // none, RemoveAt throws.
                                    oraValuesList.RemoveAt(oraValuesList.Count - 1);
                                }
							}
							else
							{
								oraValuesList.Add(oracleSelCol);
							}
						}
					}
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement oraSelQueryStmt = (SelectQueryStatement) tempList[i];
					oraValuesList.Add(oraSelQueryStmt.toOracleSelect());
				}
				else
					oraValuesList.Add(tempList[i]);
			}
			oraValuesClause.ValuesList = oraValuesList;
			// The static flag is cleared after every call, so it applies to one conversion only
			// and must be set again before the next.
			InsertClause.isOracleDEFColTruncated = false;
			return oraValuesClause;
		}
		/// <summary>
		/// Converts each column for SQL Server and stores an outer-quoted result as a plain
		/// single-quoted string; subqueries go through toMSSQLServerSelect and other items are
		/// kept.
		/// </summary>
		public virtual ValuesClause toMSSQLServer()
		{
			ValuesClause mssValuesClause = copyObjectValues();
			ArrayList mssValuesList = new ArrayList();
			ArrayList tempList = mssValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					SelectColumn mssSelCol = selCol.toMSSQLServerSelect(null, null);
					string tempStr = mssSelCol.ToString();
					if (tempStr.StartsWith("\"") && tempStr.EndsWith("\""))
					{
						tempStr = "'" + tempStr.Substring(1, (tempStr.Length - 1) - (1)) + "'";
						mssValuesList.Add(tempStr);
					}
					else
					{
						mssValuesList.Add(mssSelCol);
					}
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement selQueryStatement = (SelectQueryStatement) tempList[i];
					mssValuesList.Add(selQueryStatement.toMSSQLServerSelect());
				}
				else
					mssValuesList.Add(tempList[i]);
			}
			mssValuesClause.ValuesList = mssValuesList;
			return mssValuesClause;
		}
		
		/// <summary>
		/// Besides converting columns for DB2, it pairs each value column with its target column
		/// from insertValList, rewrites name.NEXTVAL into NEXT VALUE FOR name, and passes quoted
		/// literals that contain line breaks through StringFunctions.replaceAll. These edits are
		/// made on column objects of the shared list.
		/// </summary>
		public virtual ValuesClause toDB2()
		{
			ValuesClause db2ValuesClause = copyObjectValues();
			ArrayList db2ValuesList = new ArrayList();
			ArrayList tempList = db2ValuesClause.ValuesList;
			// Position in insertValList; it counts value columns and NULL strings within the
			// current row and goes back to 0 at each "(" string.
			int valuesListIndex = 0;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					// insertValList is expected to line up with the value columns one-to-one, and
					// its index moves forward on values and starts again at each row's "(". If it
					// has fewer entries than a row has values, the cast or the index throws.
					if ((insertValList != null) && (insertValList.Count > 0))
					{
						selCol.CorrespondingTableColumn = (TableColumn) insertValList[valuesListIndex];
						valuesListIndex++;
					}
					//TABLE.NEXTVAL - NEXT VALUE FOR TABLE,
					//TABLE.CURRVAL - PREVIOUS VALUE FOR TABLE
					if (selCol.ColumnExpression != null)
					{
						ArrayList tempArrayList = selCol.ColumnExpression;
						if (tempArrayList[0] is TableColumn)
						{
							TableColumn table_Column = (TableColumn) tempArrayList[0];
							// Example: a first part with table name s1 and column NEXTVAL gets
							// table name "NEXT VALUE FOR " and column name s1. Without a table
							// name it is left alone.
							if (table_Column.getColumnName().ToUpper().ToUpper().Equals("NEXTVAL".ToUpper()))
							{
								string tableName = table_Column.getTableName();
								if (tableName != null)
								{
									table_Column.setTableName("NEXT VALUE FOR ");
									table_Column.setColumnName(tableName);
								}
							}
						}
						//ADDED FOR SQLServer insert : ON NEXTLINE FOR SQLServer to DB2
						else if (tempArrayList[0] is System.String)
						{
							string tempString = (string) tempArrayList[0];
							// Only literals starting with a quote are touched, once for \n and
							// once for \r; the result replaces the first expression part so the
							// later toDB2Select call works on it.
							if ((tempString.Trim().StartsWith("\'")) && tempString.IndexOf("\n") != - 1)
							{
								tempString = com.zenvatix.swissqlapi.util.misc.StringFunctions.replaceAll(" ", "\n", tempString);
								tempArrayList[0] = tempString;
							}
							if ((tempString.Trim().StartsWith("\'")) && tempString.IndexOf("\r") != - 1)
							{
								tempString = com.zenvatix.swissqlapi.util.misc.StringFunctions.replaceAll(" ", "\r", tempString);
								tempArrayList[0] = tempString;
							}
						}
					}
					// A column whose text is NULL is added unconverted; every other column goes
					// through toDB2Select.
					if (selCol.ToString().ToUpper().Equals("NULL".ToUpper()))
						db2ValuesList.Add(selCol);
					else
						db2ValuesList.Add(selCol.toDB2Select(null, null));
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement db2StateQueryStatement = (SelectQueryStatement) tempList[i];
					db2ValuesList.Add(db2StateQueryStatement.toDB2Select());
				}
				else
				{
					if (tempList[i] is System.String)
					{
						string tempStr = (string) tempList[i];
						if (tempStr.Equals("("))
							valuesListIndex = 0;
						// A NULL or CAST( NULL AS ... plain string still fills a target column, so
						// the index moves past it to keep later columns paired with the right
						// entry.
						if ((tempStr.ToUpper().Equals("NULL".ToUpper())) || (tempStr.Trim().IndexOf("CAST( NULL AS") != - 1))
							valuesListIndex++;
					}
					db2ValuesList.Add(tempList[i]);
				}
			}
			db2ValuesClause.ValuesList = db2ValuesList;
			return db2ValuesClause;
		}
		/// <summary>
		/// Converts columns and subqueries with their ANSI methods and copies every other item
		/// unchanged, with no quote or keyword handling.
		/// </summary>
		public virtual ValuesClause toANSI()
		{
			ValuesClause ansiValuesClause = copyObjectValues();
			ArrayList ansiValuesList = new ArrayList();
			ArrayList tempList = ansiValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					ansiValuesList.Add(selCol.toANSISelect(null, null));
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement selQueryStatement = (SelectQueryStatement) tempList[i];
					ansiValuesList.Add(selQueryStatement.toANSISelect());
				}
				else
					ansiValuesList.Add(tempList[i]);
			}
			ansiValuesClause.ValuesList = ansiValuesList;
			return ansiValuesClause;
		}
		/// <summary>
		/// Same pattern as toANSI, using the PostgreSQL conversions.
		/// </summary>
		public virtual ValuesClause toPostgreSQL()
		{
			ValuesClause pstValuesClause = copyObjectValues();
			ArrayList pstValuesList = new ArrayList();
			ArrayList tempList = pstValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					pstValuesList.Add(selCol.toPostgreSQLSelect(null, null));
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement selQueryStatement = (SelectQueryStatement) tempList[i];
					pstValuesList.Add(selQueryStatement.toPostgreSQLSelect());
				}
				else
					pstValuesList.Add(tempList[i]);
			}
			pstValuesClause.ValuesList = pstValuesList;
			return pstValuesClause;
		}
		/// <summary>
		/// Same pattern as toANSI, using the Informix conversions.
		/// </summary>
		public virtual ValuesClause toInformix()
		{
			ValuesClause infValuesClause = copyObjectValues();
			ArrayList infValuesList = new ArrayList();
			ArrayList tempList = infValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					infValuesList.Add(selCol.toInformixSelect(null, null));
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement selQueryStatement = (SelectQueryStatement) tempList[i];
					infValuesList.Add(selQueryStatement.toInformixSelect());
				}
				else
					infValuesList.Add(tempList[i]);
			}
			infValuesClause.ValuesList = infValuesList;
			return infValuesClause;
		}
		/// <summary>
		/// Only columns are converted; a SelectQueryStatement item has no branch here and is copied
		/// into the result as it is.
		/// </summary>
		public virtual ValuesClause toMySQL()
		{
			ValuesClause mysqlValuesClause = copyObjectValues();
			ArrayList mysqlValuesList = new ArrayList();
			ArrayList tempList = mysqlValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					mysqlValuesList.Add(selCol.toMySQLSelect(null, null));
				}
				else
					mysqlValuesList.Add(tempList[i]);
			}
			mysqlValuesClause.ValuesList = mysqlValuesList;
			return mysqlValuesClause;
		}
		/// <summary>
		/// Hands the clause's context to every column and subquery before converting it, then
		/// applies the same outer double-quote to single-quote swap as toOracle.
		/// </summary>
		public virtual ValuesClause toSybase()
		{
			ValuesClause sybValuesClause = copyObjectValues();
			ArrayList sybValuesList = new ArrayList();
			ArrayList tempList = sybValuesClause.ValuesList;
			for (int i = 0; i < tempList.Count; i++)
			{
				if (tempList[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) tempList[i];
					selCol.ObjectContext = context;
					SelectColumn sybSelCol = selCol.toSybaseSelect(null, null);
					string tempStr = sybSelCol.ToString();
					if (tempStr.StartsWith("\"") && tempStr.EndsWith("\""))
					{
						tempStr = "'" + tempStr.Substring(1, (tempStr.Length - 1) - (1)) + "'";
						sybValuesList.Add(tempStr);
					}
					else
					{
						sybValuesList.Add(sybSelCol);
					}
				}
				else if (tempList[i] is SelectQueryStatement)
				{
					SelectQueryStatement selQueryStatement = (SelectQueryStatement) tempList[i];
					selQueryStatement.ObjectContext = context;
					sybValuesList.Add(selQueryStatement.toSybaseSelect());
				}
				else
					sybValuesList.Add(tempList[i]);
			}
			sybValuesClause.ValuesList = sybValuesList;
			return sybValuesClause;
		}

        public virtual ValuesClause toTimesTen()
        {
            ValuesClause timesValuesClause = copyObjectValues();
            ArrayList timesValuesList = new ArrayList();
            ArrayList tempList = timesValuesClause.ValuesList;
            // Set once a converted column reads exactly 0, and stays set for the rest of the list.
            bool isIsolationLevel = false;
            for (int i = 0; i < tempList.Count; i++)
            {
                if (tempList[i] is SelectColumn)
                {
                    SelectColumn selCol = (SelectColumn)tempList[i];
                    selCol.ObjectContext = context;
                    SelectColumn timesSelCol = selCol.toTimesTenSelect(null, null);
                    string tempStr = timesSelCol.ToString();
                    if (tempStr.StartsWith("\"") && tempStr.EndsWith("\""))
                    {
                        tempStr = "'" + tempStr.Substring(1, (tempStr.Length - 1) - (1)) + "'";
                        timesValuesList.Add(tempStr);
                    }
                    else if (tempStr.Trim().Equals("0"))//SERIALIZABLE
                    {
                        isIsolationLevel = true;
                        timesValuesList.Add(timesSelCol);
                    }
                    else if ((tempStr.Trim().ToLower().StartsWith("x")) && (isIsolationLevel != false) && (selCol.ColumnExpression.Count == 1))
                    {
                        // X in IsolationLevel concated to Serialize. (SERIALIZABLE)
                        string IsolationString = timesValuesList[timesValuesList.Count - 1].ToString().Trim();
                        // The column is merged into the previous output entry instead of being
                        // added. Example: converted entries 0 then X1 leave one string entry 0X1
                        // in place of the 0 column. Only a single-part column starting with x or X
                        // qualifies.
                        timesValuesList[timesValuesList.Count - 1] = IsolationString + tempStr.Trim();
                    }
                    else
                    {
                        timesValuesList.Add(timesSelCol);
                    }
                }
                else if (tempList[i] is SelectQueryStatement)
                {
                    SelectQueryStatement selQueryStatement = (SelectQueryStatement)tempList[i];
                    selQueryStatement.ObjectContext = context;
                    timesValuesList.Add(selQueryStatement.toTimesTenSelect());
                }
                else
                    timesValuesList.Add(tempList[i]);
            }
            timesValuesClause.ValuesList = timesValuesList;
            return timesValuesClause;
        }

		/// <summary>
		/// Shallow copy: the new clause gets the same ValuesList object, the default and values
		/// text and the context, but not the comment or insertValList. Conversions read that shared
		/// list and give the copy a new one, so changes made to items in it also show in the
		/// original.
		/// </summary>
		public virtual ValuesClause copyObjectValues()
		{
			ValuesClause newValuesClauseObj = new ValuesClause();
			newValuesClauseObj.ValuesList = ValuesList;
			newValuesClauseObj.Default = default_String;
			newValuesClauseObj.Values = values;
			newValuesClauseObj.ObjectContext = context;
			return newValuesClauseObj;
		}
		/// <summary>
		/// Replaces line feeds and tabs with single spaces one for one; carriage returns and runs
		/// of spaces are left as they are.
		/// </summary>
		public virtual string removeIndent(string s_ri)
		{
			s_ri = s_ri.Replace('\n', ' ');
			s_ri = s_ri.Replace('\t', ' ');
			return s_ri;
		}
		/// <summary>
		/// Prints the default text, the comment, the values text, then every item followed by a
		/// space. A "(" string item gets tabs before it and a "," item gets a line break and tabs
		/// after it, so each comma-separated item starts on a new indented line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			if(default_String != null)
			{
				val.Append(default_String.ToUpper());
				val.Append(" ");
			}
			if(commentObj != null)
				val.Append(commentObj.ToString().Trim()+" ");
			if(values != null)
			{
				val.Append(values.ToUpper());
				val.Append(" ");
			}
			if(valuesList != null)
			{
				// The static indent is raised by two tabs for this list and lowered again after
				// it, so statements printed from items inside indent deeper and later output
				// returns to the earlier depth.
				int size = valuesList.Count;

				//start indent a new window for column expressions
				SelectQueryStatement.beautyTabCount+=2;

				for (int i = 0; i < size; i++)
				{
					string temp="";

					// Only string items are checked for brackets and commas; other items leave
					// temp empty and print through their own ToString.
					if(valuesList[i] is String)
						temp=(String)valuesList[i];
					
					//opening brace, add tab
					if(temp.Equals("("))
					{
						for (int j=0;j<SelectQueryStatement.beautyTabCount; j++)
							val.Append("\t");
					}

					val.Append(valuesList[i] + " ");
					//comma separated
					if(temp.Equals(","))
					{
						val.Append("\n");
						for (int j=0;j<SelectQueryStatement.beautyTabCount; j++)
							val.Append("\t");

					}

				}//end loop

				//undo previous indents
				SelectQueryStatement.beautyTabCount-=2;
			}
			return  val.ToString();
		}
	}
}
