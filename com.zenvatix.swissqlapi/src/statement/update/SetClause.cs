/*
 * Holds the SET clause of an UPDATE statement and rewrites it in place for one target database per
 * call. Items come in one of two forms. One is setExpressionList, which holds SetExpression
 * objects and the separators between them. The other is expressionList, a flat run of columns,
 * operators, values and subqueries. When only the first form is present, every to* method except
 * toDB2 and toInformix converts each SetExpression and then flattens the results into
 * expressionList as strings. ToString prints expressionList when it has entries, and
 * setExpressionList otherwise.
 */
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.functions;
	using com.zenvatix.swissqlapi.util;
	using com.zenvatix.swissqlapi.sql.exception;
	using com.zenvatix.swissqlapi.util.database;

	public class SetClause
	{
		/// <summary>
		/// Target codes passed to convertSetExpressionListToExpressionList and, for ORACLE and
		/// TIMESTEN, to SwisSQLUtils.getDateFormat; within the flattening only TIMESTEN changes
		/// behaviour, by rejecting multi-column targets.
		/// </summary>
		private const int ORACLE = 1;
		private const int MSSQLSERVER = 2;
		private const int POSTGRESQL = 4;
		private const int MYSQL = 5;
		private const int SYBASE = 7;
		private const int ANSISQL = 8;
		private const int TIMESTEN = 10;

		/// <summary>
		/// Write-only; toSybase hands this context to SelectColumn items, and ToString hands it to
		/// items being rendered and maps plain tokens through its getEquivalent.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}

		/// <summary>
		/// Keyword text that ToString prints first, upper-cased; ToString needs it to be non-null.
		/// </summary>
		virtual public string Set
		{
			get
			{
				return set_Renamed;
			}
			
			set
			{
				set_Renamed = value;
			}
			
		}

		private UserObjectContext context = null;
		/// <summary>
		/// Flat item list; when it has entries, the to* methods work on it and ToString prints it
		/// instead of setExpressionList.
		/// </summary>
		virtual public ArrayList Expression
		{
			get
			{
				return expressionList;
			}
			
			set
			{
				expressionList = value;
			}
			
		}
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObj;
			}
			
			set
			{
				commentObj = value;
			}
			
		}
		/// <summary>
		/// SetExpression objects at even positions with separators at odd positions; used only
		/// while expressionList is empty.
		/// </summary>
		virtual public ArrayList SetExpressionList
		{
			get
			{
				return setExpressionList;
			}
			
			set
			{
				setExpressionList = value;
			}
			
		}
		/// <summary>
		/// Maps a key made of a table name plus a dot (table t gives "t.") to a TableColumn whose
		/// table and owner names are copied onto matching columns during conversion; null turns
		/// this remapping off.
		/// </summary>
		virtual public Hashtable OriginalTableName
		{
			get
			{
				return originalTableNameList;
			}
			
			set
			{
				originalTableNameList = value;
			}
			
		}

		/// <summary>
		/// Write-only; supplies the statement for MetadataInfoUtil lookups in toOracle, toDB2 and
		/// toTimesTen, and is set as FromUQS on items in toOracle and toTimesTen.
		/// </summary>
		virtual public UpdateQueryStatement FromUpdateQuerySatetemnt
		{
			set
			{
				fromUQS = value;
			}
			
		}

		private string set_Renamed;
		private ArrayList setExpressionList;
		private ArrayList expressionList;
		private Hashtable originalTableNameList;
		private UpdateQueryStatement fromUQS;
		private CommentClass commentObj;

		/// <summary>
		/// Only expressionList is created here; setExpressionList stays null, so it must be
		/// assigned before a to* method or ToString runs while expressionList is empty.
		/// </summary>
		public SetClause()
		{
			expressionList = new ArrayList();
		}

		/// <summary>
		/// Clears the comment so ToString emits none, then converts whichever item form is present,
		/// in place.
		/// </summary>
		public virtual void  toMySQL()
		{
			this.CommentClass = null;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				// Visits only even positions, where the SetExpression objects sit; the cast
				// assumes every even entry is a SetExpression.
				for (int index = 0; index < numCols; index += 2)
				{
					SetExpression setEx = (SetExpression) setExpressionList[index];
					setEx.toMySQL();
				}
				// Flattens the converted SetExpressions into strings in expressionList, so
				// ToString prints that list from here on.
				convertSetExpressionListToExpressionList(setExpressionList, MYSQL);
			}
			else
			{
				for (int index = 0; index < expressionList.Count; index++)
				{
					if (expressionList[index] is SelectQueryStatement)
					{
						this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toMySQLSelect();
					}
					else if (expressionList[index] is SelectColumn)
					{
						this.expressionList[index] = ((SelectColumn) expressionList[index]).toMySQLSelect(null, null);
					}
					// Kept separate from the chain above, so it also examines whatever a
					// conversion just stored at this index.
					if (expressionList[index] is TableColumn)
					{
						TableColumn tblColObj = (TableColumn) expressionList[index];
						// Builds the OriginalTableName key: column t.c looks up "t.".
						System.String nextElement = tblColObj.getTableName() + "." ;
						if (originalTableNameList != null)
							if (originalTableNameList.ContainsKey(nextElement))
							{
								// Copies table and owner from the mapped column before converting,
								// so the output names the mapped table.
								TableColumn origTableCol = (TableColumn) originalTableNameList[nextElement];
								tblColObj.setTableName(origTableCol.getTableName());
								tblColObj.setOwnerName(origTableCol.getOwnerName());
								expressionList[index] = tblColObj.toMySQLSelect(null, null);
							}
							else
								this.expressionList[index] = ((TableColumn) expressionList[index]).toMySQLSelect(null, null);
						else
							this.expressionList[index] = ((TableColumn) expressionList[index]).toMySQLSelect(null, null);
					}
				}
			}
        }//End of toMySQL()

        /// <summary>
        /// Leaves CommentClass in place, unlike the other targets. In the flat form, a TableColumn
        /// whose metadata datatype ends in datetime marks the following quoted literal for wrapping
        /// in TO_DATE.
        /// </summary>
        public virtual void toOracle()
        {
            if (expressionList == null || expressionList.Count == 0)
            {
                int numCols = setExpressionList.Count;
                // Entries that are not SetExpression are skipped rather than cast.
                for (int index = 0; index < numCols; index += 2)
                {
                    if (setExpressionList[index] is SetExpression)
                    {
                        SetExpression setEx = (SetExpression)setExpressionList[index];
                        setEx.toOracle();
                    }
                }
                convertSetExpressionListToExpressionList(setExpressionList, ORACLE);
            }
            else
            {
                // Carries the datatype of the most recent TableColumn forward to the value after
                // it; it is recomputed only when the next TableColumn is reached.
                bool isDateTimeDatatype = false;
                for (int index = 0; index < expressionList.Count; index++)
                {
                    if (expressionList[index] is SelectQueryStatement)
                    {
                        this.expressionList[index] = ((SelectQueryStatement)expressionList[index]).toOracleSelect();
                    }
                    else if (expressionList[index] is SelectColumn)
                    {
                        SelectColumn selCol = (SelectColumn)expressionList[index];
                        selCol.FromUQS = fromUQS;
                        bool containsNonFunctionalString = false;
                        ArrayList selColValsList = selCol.ColumnExpression;
                        // Only a lone quoted string literal qualifies; any other value goes
                        // straight to toOracleSelect.
                        if (selColValsList.Count == 1 && selColValsList[0] is string &&
                            selColValsList[0].ToString().Trim().StartsWith("'"))
                        {
                            String selValValue = selColValsList[0].ToString().Trim();
                            if (isDateTimeDatatype)
                            {
                                String dateFormat = SwisSQLUtils.getDateFormat(selValValue, ORACLE);
                                if (dateFormat != null)
                                {
                                    FunctionCalls functioncall = new FunctionCalls();
                                    TableColumn fName = new TableColumn();
                                    fName.setColumnName("TO_DATE");
                                    ArrayList dateFn = new ArrayList(10);
                                    // If the returned format starts with '1900, that string itself
                                    // is the first TO_DATE argument, with a fixed mask; otherwise
                                    // the literal is the argument and the returned string is the
                                    // mask.
                                    if (dateFormat.StartsWith("'1900"))
                                    {
                                        dateFn.Add(dateFormat);
                                        dateFn.Add("'YYYY-MM-DD HH24:MI:SS'");
                                    }
                                    else
                                    {
                                        dateFn.Add(selValValue);
                                        dateFn.Add(dateFormat);
                                    }

                                    functioncall.FunctionName = fName;
                                    functioncall.FunctionArguments = dateFn;
                                    selColValsList[0] = functioncall;
                                    expressionList[index] = selCol;
                                    // The rewritten SelectColumn is stored as it is, and this flag
                                    // makes the toOracleSelect call below get skipped for it.
                                    containsNonFunctionalString = true;
                                }
                            }
                        }
                        if (!containsNonFunctionalString)
                            this.expressionList[index] = ((SelectColumn)expressionList[index]).toOracleSelect(null, null);
                    }
                    if (expressionList[index] is TableColumn)
                    {
                        TableColumn tblCol = (TableColumn)expressionList[index];
                        tblCol.FromUQS = fromUQS;
                        string datatypeName = MetadataInfoUtil.getDatatypeName(fromUQS, tblCol);
                        isDateTimeDatatype = false;
                        // Lower-cases the datatype name before the suffix check, so DATETIME and
                        // DateTime also match.
                        if (datatypeName != null && datatypeName.ToLower().EndsWith("datetime"))
                            isDateTimeDatatype = true;
                        this.expressionList[index] = tblCol.toOracleSelect(null, null);
                    }
                }
            }
        }//End of toOracle()

		/// <summary>
		/// Counts subqueries and TableColumn items first. A subquery is turned into a SetExpression
		/// only when there is exactly one subquery, no aggregate appears in its select list, and
		/// there is at most one TableColumn.
		/// </summary>
		public virtual void  toMSSQLServer()
		{
			this.CommentClass = null;
			bool isRecordSetPresent = false;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index = 0; index < numCols; index += 2)
				{
					SetExpression setEx = (SetExpression) setExpressionList[index];
					setEx.toMSSQLServer();
				}
                convertSetExpressionListToExpressionList(setExpressionList, MSSQLSERVER);
			}
			else
			{
				int nRecSets=0,nBaseObjects=0;
				for (int index = 0; index < expressionList.Count; index ++)
					if (expressionList[index] is SelectQueryStatement) nRecSets++;
					else if (expressionList[index] is TableColumn) nBaseObjects++;
				// With exactly one subquery, the OriginalTableName remapping below is skipped for
				// every TableColumn.
				if (nRecSets == 1 ) isRecordSetPresent = true;
				for (int index = 0; index < expressionList.Count; index++)
				{
					if (expressionList[index] is SelectColumn)
					{
						this.expressionList[index] = ((SelectColumn) expressionList[index]).toMSSQLServerSelect(null, null);
					}
					else if (expressionList[index] is SelectQueryStatement)
					{
						bool hasAggrFunction=false;
						SelectStatement recordSetSelStmt = ((SelectQueryStatement) expressionList[index]).SelectStatement;
						ArrayList selItems = recordSetSelStmt.getSelectItemList();
						if (selItems != null)
						{
							// Checks each SelectColumn's own aggregate flag and, through
							// selectColumnHasAggrFunction, any aggregate nested in its expression.
							for (int selIndex=0 ; selIndex < selItems.Count ; selIndex++)
							{
								if (selItems[selIndex] is SelectColumn)
									if (((SelectColumn)selItems[selIndex]).AggregateFunction ||
									selectColumnHasAggrFunction(((SelectColumn)selItems[selIndex]).ColumnExpression,false))
										hasAggrFunction = true;
							}
						}

						if (nRecSets == 1 && !hasAggrFunction &&
							nBaseObjects <= 1)
						{
							// Needs at least three entries before the subquery. The entry at index
							// - 3 becomes the parenthesised column list of a new SetExpression,
							// and the subquery becomes its right side.
							if (index >= 3)
							{
								SetExpression newSEx = new SetExpression();
								ArrayList colList = new ArrayList();
								colList.Add("(");
								colList.Add(expressionList[index - 3]);
								colList.Add(")");
								newSEx.ColumnList = colList;
                                newSEx.EqualTo = "=";
								newSEx.SubQuery = (SelectQueryStatement)expressionList[index];
								newSEx.ExpressionList = null;
								ArrayList newSexList = new ArrayList();
								newSexList.Add(newSEx);
								// The set expression list is replaced by this single
								// SetExpression.
								SetExpressionList = newSexList;
								newSEx.toMSSQLServer();
								// Removes entries index + 1 down to index - 2; with the subquery
								// at index 4, positions 5, 4, 3 and 2 go.
								for (int index1 = index+1;index1 > index - 3;index1--)
									expressionList.RemoveAt(index1);
								// The working list is then swapped for the ExpressionList held by
								// the converted SetExpression. Index moves back three so the loop
								// carries on in that list.
								expressionList = newSEx.ExpressionList;
								index = index - 3;
							}
							else
							{
								// With fewer than three leading entries the subquery is only
								// converted in place.
								this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toMSSQLServerSelect();
							}
						}
						else
						{
							this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toMSSQLServerSelect();
						}
					}
					if (expressionList[index] is TableColumn)
					{
						TableColumn tblColObj = (TableColumn) expressionList[index];
						System.String nextElement = tblColObj.getTableName() + "." ;
						if ((originalTableNameList != null) && !isRecordSetPresent)
							if (originalTableNameList.ContainsKey(nextElement))
							{
								TableColumn origTableCol = (TableColumn) originalTableNameList[nextElement];
								tblColObj.setTableName(origTableCol.getTableName());
								tblColObj.setOwnerName(origTableCol.getOwnerName());
								expressionList[index] = tblColObj.toMSSQLServerSelect(null, null);
							}
							else
								this.expressionList[index] = ((TableColumn) expressionList[index]).toMSSQLServerSelect(null, null);
						else
							this.expressionList[index] = ((TableColumn) expressionList[index]).toMSSQLServerSelect(null, null);
					}
				}
			}
		}//End of toMSSQLServer()

		/// <summary>
		/// Follows toMSSQLServer, with two differences. The single-subquery rewrite has no limit on
		/// TableColumn items, and only the top-level aggregate flags of the select list are
		/// checked.
		/// </summary>
		public virtual void  toSybase()
		{
			this.CommentClass = null;
			bool isRecordSetPresent = false;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index = 0; index < numCols; index += 2)
				{
					SetExpression setEx = (SetExpression) setExpressionList[index];
					setEx.toSybase();
				}
				convertSetExpressionListToExpressionList(setExpressionList, SYBASE);
			}
			else
			{
				int nRecSets=0;
				for (int index = 0; index < expressionList.Count; index ++)
					if (expressionList[index] is SelectQueryStatement) nRecSets++;
				if (nRecSets == 1 ) isRecordSetPresent = true;
				for (int index = 0; index < expressionList.Count; index++)
				{
					if (expressionList[index] is SelectColumn)
					{
						((SelectColumn) expressionList[index]).ObjectContext = (context);
						// Each SelectColumn receives the object context before it is converted.
						this.expressionList[index] = ((SelectColumn) expressionList[index]).toSybaseSelect(null, null);
					}
					else if (expressionList[index] is SelectQueryStatement)
					{
						bool hasAggrFunction=false;
						SelectStatement recordSetSelStmt = ((SelectQueryStatement) expressionList[index]).SelectStatement;
						ArrayList selItems = recordSetSelStmt.getSelectItemList();
						if (selItems != null)
						{
							for (int selIndex=0 ; selIndex < selItems.Count ; selIndex++)
							{
								if (selItems[selIndex] is SelectColumn)
									if (((SelectColumn)selItems[selIndex]).AggregateFunction)
										hasAggrFunction = true;
							}
						}

						if (nRecSets == 1 && !hasAggrFunction)
						{
							if (index >= 3)
							{
								SetExpression newSEx = new SetExpression();
								ArrayList colList = new ArrayList();
								colList.Add("(");
								colList.Add(expressionList[index - 3]);
								colList.Add(")");
								newSEx.ColumnList = colList;
                                newSEx.EqualTo = "=";
								newSEx.SubQuery = (SelectQueryStatement)expressionList[index];
								newSEx.ExpressionList = null;
								ArrayList newSexList = new ArrayList();
								newSexList.Add(newSEx);
								SetExpressionList = newSexList;
								newSEx.toSybase();
								for (int index1 = index+1;index1 > index - 3;index1--)
									expressionList.RemoveAt(index1);
								expressionList = newSEx.ExpressionList;
								index = index - 3;
							}
							else
							{
								this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toSybaseSelect();
							}
						}
						else
						{
							this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toSybaseSelect();
						}
					}
					if (expressionList[index] is TableColumn)
					{
						TableColumn tblColObj = (TableColumn) expressionList[index];
						System.String nextElement = tblColObj.getTableName() + "." ;
						if ((originalTableNameList != null) && !isRecordSetPresent)
							if (originalTableNameList.ContainsKey(nextElement))
							{
								TableColumn origTableCol = (TableColumn) originalTableNameList[nextElement];
								tblColObj.setTableName(origTableCol.getTableName());
								tblColObj.setOwnerName(origTableCol.getOwnerName());
								expressionList[index] = tblColObj.toSybaseSelect(null, null);
							}
							else
								this.expressionList[index] = ((TableColumn) expressionList[index]).toSybaseSelect(null, null);
						else
							this.expressionList[index] = ((TableColumn) expressionList[index]).toSybaseSelect(null, null);
					}
				}
			}
        }//End of toSybase()

        /// <summary>
        /// Same steps as toMySQL, except that the OriginalTableName remapping copies only the table
        /// name, not the owner.
        /// </summary>
        public virtual void toPostgreSQL()
        {
            this.CommentClass = null;
            if (expressionList == null || expressionList.Count == 0)
            {
                int numCols = setExpressionList.Count;
                for (int index = 0; index < numCols; index += 2)
                {
                    SetExpression setEx = (SetExpression)setExpressionList[index];
                    setEx.toPostgreSQL();
                }
                convertSetExpressionListToExpressionList(setExpressionList, POSTGRESQL);
            }
            else
            {
                for (int index = 0; index < expressionList.Count; index++)
                {
                    if (expressionList[index] is SelectQueryStatement)
                    {
                        this.expressionList[index] = ((SelectQueryStatement)expressionList[index]).toPostgreSQLSelect();
                    }
                    else if (expressionList[index] is SelectColumn)
                    {
                        this.expressionList[index] = ((SelectColumn)expressionList[index]).toPostgreSQLSelect(null, null);
                    }
                    if (expressionList[index] is TableColumn)
                    {
                        TableColumn tblColObj = (TableColumn)expressionList[index];
                        String nextElement = tblColObj.getTableName() + ".";
                        if (originalTableNameList != null)
                            if (originalTableNameList.ContainsKey(nextElement))
                            {
                                TableColumn origTableCol = (TableColumn)originalTableNameList[nextElement];
                                tblColObj.setTableName(origTableCol.getTableName());
                                expressionList[index] = tblColObj.toPostgreSQLSelect(null, null);
                            }
                            else
                                this.expressionList[index] = ((TableColumn)expressionList[index]).toPostgreSQLSelect(null, null);
                        else
                            this.expressionList[index] = ((TableColumn)expressionList[index]).toPostgreSQLSelect(null, null);
                    }
                }
            }
		}//End of toPostgreSQL()

		/// <summary>
		/// In the SetExpression-only form each item is converted but nothing is flattened, so
		/// expressionList stays empty and ToString prints setExpressionList. In the flat form, NULL
		/// values are left unconverted, each value is linked to its column's table, and quoted
		/// literals assigned to numeric columns lose their quotes.
		/// </summary>
		public virtual void  toDB2()
		{
			this.CommentClass = null;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index = 0; index < numCols; index += 2)
				{
					SetExpression setEx = (SetExpression) setExpressionList[index];
					setEx.toDB2();
				}
			}
			else
			{
				for (int index = 0; index < expressionList.Count; index++)
				{
					if (expressionList[index] is SelectQueryStatement)
					{
						this.expressionList[index] = ((SelectQueryStatement) expressionList[index]).toDB2Select();
					}
					else if (expressionList[index] is SelectColumn)
					{
						SelectColumn selCol = (SelectColumn) expressionList[index];

						ArrayList SelColValsList = selCol.ColumnExpression;

						bool containsNULL = false;

						if (SelColValsList != null)
						{
							if ( SelColValsList.Count == 1)
							{
								object SelColVals = SelColValsList[0];
								if ( SelColVals is String )
								{
									String selectColumn = (System.String) SelColVals;
									// Compares case-insensitively, so null and Null are also left
									// as they are.
									if (selectColumn.ToUpper().Equals("NULL".ToUpper()))
									{
										containsNULL = true;
										expressionList[index] = selCol;
									}
								}
							}
						}

						if (!containsNULL)
						{
							// The entry two positions back is taken as the column being assigned.
							// When metadata finds its table, that table name is set on the column
							// and the column is linked to this value.
							if (((index - 2) >= 0))
							{
								object prevObject = expressionList[index - 2];
								if (prevObject is TableColumn)
								{
									TableColumn tc = (TableColumn)prevObject;

									com.zenvatix.swissqlapi.sql.statement.select.FromTable ft = MetadataInfoUtil.getTableOfColumn((SwisSQLStatement)this.fromUQS, tc);
									if (ft != null)
									{
										if (ft.TableName is string)
											tc.setTableName((string)ft.TableName);
										selCol.CorrespondingTableColumn = tc;
									}

								}
							}

							this.expressionList[index] = ((SelectColumn) expressionList[index]).toDB2Select(null, null);
						}

					}
					if (expressionList[index] is TableColumn)
					{
						// The column is converted first, and its datatype is then looked up on the
						// converted object, which the cast requires to still be a TableColumn.
						this.expressionList[index] = ((TableColumn) expressionList[index]).toDB2Select(null, null);

						string datatypname = MetadataInfoUtil.getDatatypeName(fromUQS, (TableColumn) expressionList[index]);

						if (datatypname != null)

							if (datatypname.ToLower().Trim().IndexOf("int") != - 1 || datatypname.ToLower().Trim().IndexOf("num") != - 1)
							{

								// A datatype containing int or num makes the value two positions
								// ahead, if it is a lone string starting with a quote, lose its
								// first and last characters, so '42' becomes 42. The loop converts
								// that value later, when it reaches it.
								if (index + 2 < expressionList.Count)
								{
									object obj = expressionList[index + 2];
									if (obj is SelectColumn)
									{
										SelectColumn selCol = (SelectColumn) obj;
										ArrayList SelColValsList = selCol.ColumnExpression;
										if (SelColValsList != null)
										{
											if ( SelColValsList.Count == 1)
											{
												object SelColVals = SelColValsList[0];
												if ( SelColVals is String )
												{
													String selectColumn = (System.String) SelColVals;
													if (selectColumn.StartsWith("'"))
													{
														SelColValsList[0] = selectColumn.Substring(1, (selectColumn.Length - 1) - (1));
													}
												}
											}
										}
									}//End of if obj is SelectColumn
								}//End of if ( index + 2 < expressionList.Count )
							}
					}//End of if expressionList[index] is TableColumn
				}
			}
		}//End of toDB2()

        /// <summary>
        /// Converts SetExpressions without flattening them, as toDB2 does; the flat form follows
        /// the same steps as toMySQL.
        /// </summary>
        public virtual void toInformix()
        {
            this.CommentClass = null;
            if (expressionList == null || expressionList.Count == 0)
            {
                int numCols = setExpressionList.Count;
                for (int index = 0; index < numCols; index += 2)
                {
                    SetExpression setEx = (SetExpression)setExpressionList[index];
                    setEx.toInformix();
                }
            }
            else
            {
                for (int index = 0; index < expressionList.Count; index++)
                {
                    if (expressionList[index] is SelectQueryStatement)
                    {
                        this.expressionList[index] = ((SelectQueryStatement)expressionList[index]).toInformixSelect();
                    }
                    else if (expressionList[index] is SelectColumn)
                    {
                        this.expressionList[index] = ((SelectColumn)expressionList[index]).toInformixSelect(null, null);
                    }
                    if (expressionList[index] is TableColumn)
                    {
                        TableColumn tblColObj = (TableColumn)expressionList[index];
                        String nextElement = tblColObj.getTableName() + ".";
                        if (originalTableNameList != null)
                            if (originalTableNameList.ContainsKey(nextElement))
                            {
                                TableColumn origTableCol = (TableColumn)originalTableNameList[nextElement];
                                tblColObj.setTableName(origTableCol.getTableName());
                                tblColObj.setOwnerName(origTableCol.getOwnerName());
                                expressionList[index] = tblColObj.toInformixSelect(null, null);
                            }
                            else
                                this.expressionList[index] = ((TableColumn)expressionList[index]).toInformixSelect(null, null);
                        else
                            this.expressionList[index] = ((TableColumn)expressionList[index]).toInformixSelect(null, null);
                    }
                }
            }
        }//End of toInformix()

		/// <summary>
		/// Same flow as toMySQL, using the ANSI conversions and the ANSISQL code for flattening.
		/// </summary>
		public virtual void  toANSISQL()
		{
			this.CommentClass = null;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index = 0; index < numCols; index += 2)
				{
					SetExpression setEx = (SetExpression) setExpressionList[index];
					setEx.toANSISQL();
				}
				convertSetExpressionListToExpressionList(setExpressionList, ANSISQL);
			}
            else
            {
                for (int index = 0; index < expressionList.Count; index++)
                {
                    if (expressionList[index] is SelectQueryStatement)
                    {
                        this.expressionList[index] = ((SelectQueryStatement)expressionList[index]).toANSISelect();
                    }
                    else if (expressionList[index] is SelectColumn)
                    {
                        this.expressionList[index] = ((SelectColumn)expressionList[index]).toANSISelect(null, null);
                    }
                    if (expressionList[index] is TableColumn)
                    {
                        TableColumn tblColObj = (TableColumn)expressionList[index];
                        String nextElement = tblColObj.getTableName() + ".";
                        if (originalTableNameList != null)
                            if (originalTableNameList.ContainsKey(nextElement))
                            {
                                TableColumn origTableCol = (TableColumn)originalTableNameList[nextElement];
                                tblColObj.setTableName(origTableCol.getTableName());
                                tblColObj.setOwnerName(origTableCol.getOwnerName());
                                expressionList[index] = tblColObj.toANSISelect(null, null);
                            }
                            else
                                this.expressionList[index] = ((TableColumn)expressionList[index]).toANSISelect(null, null);
                        else
                            this.expressionList[index] = ((TableColumn)expressionList[index]).toANSISelect(null, null);
                    }
                }
            }
        }//End of toANSISQL()

		/// <summary>
		/// Throws ConvertException for subqueries and DEFAULT values. Otherwise it rewrites quoted
		/// literals according to the datatype of the column before them, then converts.
		/// </summary>
		public virtual void  toTimesTen()
		{
			this.CommentClass = null;
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index = 0; index < numCols; index += 2)
				{
					if (setExpressionList[index] is SetExpression)
					{
						SetExpression setEx = (SetExpression) setExpressionList[index];
						setEx.toTimesTen();
					}
				}
				convertSetExpressionListToExpressionList(setExpressionList, TIMESTEN);
			}
			else
			{
				// Set from the preceding column's datatype: any date or time type, a datetime type
				// specifically, and national character types.
				bool isDateTimeDatatype = false, isDateTimeTypeDatatype=false, isCharDatatype=false;

				for (int index = 0; index < expressionList.Count; index++)
				{
					if (expressionList[index] is SelectQueryStatement)
					{
						throw new ConvertException("\nSubqueries are not supported in UPDATE statement's SET Clause in TimesTen 5.1.21\n");
					}
					else if (expressionList[index] is SelectColumn)
					{
						// Compares the SelectColumn's whole text with DEFAULT, ignoring case.
						if (expressionList[index].ToString().ToUpper().Equals("default".ToUpper()))
							throw new ConvertException("\nDEFAULT clause not supported in the UPDATE statemnet in TimesTen 5.1.21\n");

						bool containsNonFunctionalString = false;
						SelectColumn selCol = (SelectColumn) expressionList[index];

						selCol.FromUQS = fromUQS;
						ArrayList selColValsList = selCol.ColumnExpression;
						// Only a lone quoted string literal is rewritten; any other value goes
						// straight to toTimesTenSelect.
						if ( selColValsList.Count == 1 && selColValsList[0] is string && selColValsList[0].ToString().Trim().StartsWith("'") )
						{
							String selValValue = selColValsList[0].ToString().Trim();
							if (isDateTimeDatatype)
							{
								String dateFormat = SwisSQLUtils.getDateFormat(selValValue, TIMESTEN);
								if ( dateFormat != null )
								{
									// A plain date or plain time format is completed only for
									// datetime columns. A date gets a midnight time appended, and
									// a time such as '10:11:12' becomes '1900-01-01 10:11:12'.
									if ( dateFormat.Equals("YYYY-MM-DD") || dateFormat.Equals("HH24:MI:SS") )
									{
										// Hidden DATETIME datatype in TimesTen-IMDB
										if ( isDateTimeTypeDatatype )
										{
											if ( dateFormat.Equals("YYYY-MM-DD") )
												selValValue = (selValValue.Substring(0,selValValue.Length-1) +
															" 00:00:00'");
											else
												selValValue = ("'1900-01-01 " + selValValue.Substring(1));
											
											selColValsList[0] = selValValue;
											expressionList[index] = selCol;
											containsNonFunctionalString = true;
										}
										// Clearing the format ends date handling. For a column
										// that is not datetime, the literal is left unchanged and
										// flows on to toTimesTenSelect.
										dateFormat = null;
									}
									if( dateFormat != null )
									{
										// A returned format starting with '1900 replaces the
										// literal outright.
										if ( dateFormat.StartsWith("'1900") )
										{
											selColValsList[0] = dateFormat;
											expressionList[index] = selCol;
											containsNonFunctionalString = true;
										}
										else if ( dateFormat.Equals(selValValue))
										{
											// Drops the surrounding quotes. They are put back when
											// the rebuilt value is stored.
											selValValue=selValValue.Substring(1,selValValue.Length-1-1);
											// Splits at the first space, so anything after it is
											// kept as the time part and re-attached at the end.
											String time = "";
                                            int spaceIndex = 0;
                                            if ((spaceIndex = selValValue.IndexOf(" ")) != -1)
                                            {
												time=selValValue.Substring(spaceIndex+1);
												selValValue=selValValue.Substring(0,spaceIndex);
											}
											int len = selValValue.Length;
											// Eight characters get dashes after the fourth and
											// sixth, turning a compact YYYYMMDD value into
											// YYYY-MM-DD form.
											if(len==8)
											{
												selValValue=selValValue.Substring(0,4)+"-"+
													selValValue.Substring(4,2)+"-"+
													selValValue.Substring(6);
											}
											else if(len==6)
											{
												// Six characters carry a two-digit year: below 50
												// gets 20 in front (49 gives 2049), otherwise 19 (50
												// gives 1950). Int32.Parse throws FormatException
												// when those two characters are not digits.
												string year = selValValue.Substring(0,2);
												int iYear = Int32.Parse(year);
												if( iYear < 50)
													year="20"+year;
												else
													year="19"+year;
												selValValue=year+"-"+
													selValValue.Substring(2,2)+"-"+
													selValValue.Substring(4);
											}
											// A datetime column with no time part gets midnight
											// appended; otherwise any time split off earlier is
											// put back.
											if(isDateTimeTypeDatatype && time=="")
												selValValue=selValValue+" 00:00:00";
											else if(time!="")
												selValValue=selValValue+" "+time;
											selColValsList[0] = "'" + selValValue + "'";
											expressionList[index] = selCol;
											containsNonFunctionalString = true;
										}
										else
										{
											// Any other format wraps the literal as
											// TO_DATE(literal, format).
											FunctionCalls functioncall = new FunctionCalls();
											TableColumn fName = new TableColumn();
											fName.setColumnName("TO_DATE");
											ArrayList dateFn = new ArrayList(10);
											dateFn.Add(selValValue);
											dateFn.Add(dateFormat);
											functioncall.FunctionName = fName;
											functioncall.FunctionArguments = dateFn;
											selColValsList[0] = functioncall;
											expressionList[index] = selCol;
											containsNonFunctionalString = true;
										}
									}
								}
							}
							else if ( isCharDatatype )
							{
								// Prefixes a literal assigned to a national character column, so
								// 'abc' becomes N'abc'.
								selColValsList[0] = "N" + selValValue;
								expressionList[index] = selCol;
								containsNonFunctionalString = true;
							}
						}
						if (!containsNonFunctionalString)
							this.expressionList[index] = ((SelectColumn) expressionList[index]).toTimesTenSelect(null, null);	
					}
					if (expressionList[index] is TableColumn)
					{
						TableColumn tableCol = (TableColumn)expressionList[index] ;

						String datatypeName = MetadataInfoUtil.getDatatypeName(fromUQS,tableCol);
						// All three flags are reset at each column, so a value is judged only by
						// the column just before it.
						isDateTimeDatatype=isDateTimeTypeDatatype=isCharDatatype=false;
						// The date and time test is case-sensitive; only the datetime test
						// lower-cases the name first.
						if (datatypeName != null)
							if (datatypeName.IndexOf("date") != -1 ||
								datatypeName.IndexOf("time") != -1)
							{
								isDateTimeDatatype=true;					
								if (datatypeName.ToLower().IndexOf("datetime") != -1)
									isDateTimeTypeDatatype=true;
							}
							else if (datatypeName.IndexOf("unichar") != -1 ||
								datatypeName.IndexOf("univarchar") != -1 ||
								datatypeName.IndexOf("nchar") != -1 ||
								datatypeName.IndexOf("nvarchar") != -1 )
								isCharDatatype=true;
						this.expressionList[index] = tableCol.toTimesTenSelect(null, null);	

					}//End of if expressionList[index] is TableColumn
				}
			}
		}//End of toTimesTen()
		
		// To covert from SetExpressionList to ExpressionList during toTargetDatabase process
		private void convertSetExpressionListToExpressionList(ArrayList setExpressionList, int database)
		{
			// Appends to the expressionList field, and callers reach this only when that field is
			// empty; the parameter hides the field of the same name.
			int setExpLength = setExpressionList.Count;

			for (int index = 0; index < setExpLength; index++)
			{
				object obj = setExpressionList[index];
				// Separators between SetExpressions are copied over as their string form.
				if (!(obj is SetExpression))
					expressionList.Add(obj.ToString());
				else
				{
					SetExpression setExObj = (SetExpression) setExpressionList[index];
					ArrayList ColList = setExObj.ColumnList;
					ArrayList exprOfSetExpr = setExObj.ExpressionList;
					// For TimesTen, a column list of more than one entry is rejected before
					// anything is appended for this item.
					if ((database == TIMESTEN) && ColList != null && ( ColList.Count > 1 ) )
						throw new ConvertException("\nSET with multiple LHS COLUMNs is not supported in UPDATE statement in TimesTen 5.1.21\n");

					// A SetExpression with no expression list ends the whole conversion, keeping
					// whatever was appended before it.
					if (exprOfSetExpr == null)
						return;
					// Without a column list, this SetExpression's expression list replaces
					// everything gathered so far, and the items after it are ignored.
					if (ColList == null && exprOfSetExpr != null)
					{
						expressionList = exprOfSetExpr;
						break;
					}
					else
					{
						// A single column gives column, " = ", value. A longer list is read from
						// position 1 in steps of two, skipping position 0 and the separators. For
						// "( a , b )" (five entries) that takes a and b, with one ", " between
						// them, because only colListNum 1 is below 5 - 2.
						int colListNum = 1, coListLength = ColList.Count;
						if (coListLength == 1)
						{
							expressionList.Add(ColList[0].ToString());
							expressionList.Add(" = ");
                            // The value is appended only when the expression list has one or two
                            // entries; otherwise this assignment gets no right side.
                            if (exprOfSetExpr.Count == 1 || exprOfSetExpr.Count == 2)
                                expressionList.Add(exprOfSetExpr[0].ToString());
						}
						else
							for ( ; colListNum < coListLength ; colListNum += 2)
							{
								expressionList.Add(ColList[colListNum].ToString());
								expressionList.Add(" = ");
                                // With one or two expression entries every column takes the first;
                                // with more, the column at colListNum pairs with the expression at
                                // the same position.
                                if (exprOfSetExpr.Count == 1 || exprOfSetExpr.Count == 2)
                                    expressionList.Add(exprOfSetExpr[0].ToString());
                                else
							        expressionList.Add(exprOfSetExpr[colListNum].ToString());
								if (colListNum < (coListLength-2))
                                    expressionList.Add(", ");
							}//End of for loop
					}
				}
			}
		}//End of convertSetExpressionListToExpressionList

		public override System.String ToString()
		{
			// Builds the text as optional comment, keyword, tab, then the items of whichever list
			// is in use.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// The comment is trimmed and followed by a single space before the keyword.
			if (commentObj != null)
				sb.Append(commentObj.ToString().Trim()+" ");			
			sb.Append(set_Renamed.ToUpper());
			sb.Append("\t");
			// With no flat items, setExpressionList is printed entry by entry, and each
			// TableColumn in it receives the context first.
			if (expressionList == null || expressionList.Count == 0)
			{
				int numCols = setExpressionList.Count;
				for (int index1 = 0; index1 < numCols; index1++)
				{
					if (setExpressionList[index1] is TableColumn)
						((TableColumn)setExpressionList[index1]).ObjectContext = (context);
					sb.Append(setExpressionList[index1].ToString());
				}
			}
			else
			{
				// beautyTabCount is a static indentation level shared by all statements; it is
				// raised here and lowered again after the loop.
				SelectQueryStatement.beautyTabCount++;
				for (int index = 0, expLength = expressionList.Count; index < expLength; index++)
				{
					if (expressionList[index] is SelectQueryStatement)
					{
						sb.Append("\n");
						// Nested subqueries print on a new line, indented three levels deeper, and
						// the level is restored right after.
						SelectQueryStatement.beautyTabCount +=3;
						((SelectQueryStatement) expressionList[index]).ObjectContext = (context);
						sb.Append(expressionList[index]);
						SelectQueryStatement.beautyTabCount -=3;
						sb.Append("\t\t\t\t");
						// Advances index, so the entry right after the subquery is rendered in
						// this same pass by the checks below.
						index++;
					}
					// Typed items receive the context before rendering. Any other item goes
					// through context.getEquivalent when a context is set, or is printed as it is.
					if (expressionList[index] is TableColumn)
					{
						((TableColumn) expressionList[index]).ObjectContext = (context);
						sb.Append(expressionList[index]);
					}
					else if (expressionList[index] is FunctionCalls)
					{
						((FunctionCalls) expressionList[index]).ObjectContext = (context);
						sb.Append(expressionList[index]);
					}
					else if (expressionList[index] is SelectColumn)
					{
						((SelectColumn) expressionList[index]).ObjectContext = (context);
						sb.Append(expressionList[index]);
					}
					else if (context != null)
						sb.Append(context.getEquivalent(expressionList[index].ToString()));
					else
						sb.Append(expressionList[index]);

					// After a SelectColumn ending in a comma, output moves to a new indented line;
					// after a plain string ending in a comma, only a tab is added.
					if (expressionList[index] is SelectColumn)
					{
						((SelectColumn) expressionList[index]).ObjectContext = (context);
						if (expressionList[index].ToString().Trim().EndsWith(","))
							sb.Append("\n\t");
					}
					else if (expressionList[index] is System.String && ((System.String)expressionList[index]).EndsWith(","))
						sb.Append("\t");
				}
				SelectQueryStatement.beautyTabCount--;
			}
			return sb.ToString();
		}//End of ToString()

		/// <summary>
		/// Searches a column expression recursively, descending into SelectColumn expressions and
		/// FunctionCalls arguments. It returns true as soon as a SelectColumn has its aggregate
		/// flag set. inputVal is passed down and back up, so a true found deeper survives later
		/// items. A null list returns inputVal unchanged.
		/// </summary>
		private bool selectColumnHasAggrFunction(ArrayList colExp, bool inputVal)
		{
			bool retVal = inputVal;
			if (colExp != null)
			{
				for (int index = 0; index < colExp.Count; index++)
					if (colExp[index] is com.zenvatix.swissqlapi.sql.statement.select.SelectColumn)
					{
						if (((SelectColumn)colExp[index]).AggregateFunction)
							return true;
						ArrayList innerColExp = ((SelectColumn)colExp[index]).ColumnExpression;
						retVal = selectColumnHasAggrFunction(innerColExp, retVal);
					}
					else if (colExp[index] is FunctionCalls)
					{
						ArrayList innerColExp = ((FunctionCalls)colExp[index]).FunctionArguments;
						retVal = selectColumnHasAggrFunction(innerColExp, retVal);
					}
			}
			return retVal;
		}
	}
}
