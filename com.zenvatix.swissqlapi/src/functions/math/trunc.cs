/*
 * Rewrites one parsed truncation-style call into the syntax of each target database by changing
 * this call's function name and argument list in place. Source names include TRUNC, TRUNCATE,
 * INTEGER, INT, DECIMAL, DEC and SECOND. Most target methods first convert each SelectColumn
 * argument through that column's matching target method, then rebuild the arguments. The SQL
 * Server and Sybase paths scan the arguments for signs of a date value and pick either a date form
 * built from CONVERT or DATEADD text, or a numeric form built from ROUND or FLOOR arithmetic.
 * Several branches put the whole generated SQL into the function name, empty the arguments and
 * turn off OpenBracesForFunctionNameRequired so the text is emitted as written.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.util.misc;
using com.zenvatix.swissqlapi.util.database;
using com.zenvatix.swissqlapi.config;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Each target method changes this same instance's name and arguments, so its result depends on
	/// the state the call is in when that method runs.
	/// </summary>
	public class trunc : FunctionCalls
	{
		public trunc() : base()
		{
		}

		/// <summary>
		/// Four independent checks cover the source-name groups. Each matching block renames the
		/// call to TRUNC, and none of the later checks match TRUNC, so at most one block applies. A
		/// name outside all four groups leaves the call as it is.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			
			ArrayList tempFunArgList = new ArrayList(10);

			// TRUNC and TRUNCATE keep their argument count. Only SelectColumn arguments are
			// converted; any other argument is copied unchanged.
			if(this.FunctionName.getColumnName().ToUpper().Equals("trunc".ToUpper()) || this.FunctionName.getColumnName().ToUpper().Equals("truncate".ToUpper()))
			{
				this.FunctionName.setColumnName("TRUNC");
				for(int i = 0; i < functionArguments.Count; i++)
				{
					if(functionArguments[i] is SelectColumn)
						tempFunArgList.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
					else
						tempFunArgList.Add(functionArguments[i]);
				}
				this.FunctionArguments = tempFunArgList;
			}
			// INTEGER(x) and INT(x) become TRUNC(TO_NUMBER(x)). Only the first argument is kept,
			// and it is placed inside TO_NUMBER without an Oracle conversion. An empty argument
			// list makes the index at functionArguments[0] throw.
			if(this.FunctionName.getColumnName().ToUpper().Equals("integer".ToUpper())|| this.FunctionName.getColumnName().ToUpper().Equals("int".ToUpper()))
			{
				FunctionName.setColumnName("TRUNC");
				
				// The call's arguments are SelectColumns that hold expression lists, so the
				// TO_NUMBER call is wrapped in a new SelectColumn before it becomes the only
				// argument.
				FunctionCalls fc = new FunctionCalls();
				TableColumn tabCol = new TableColumn();
				tabCol.setColumnName("TO_NUMBER");
				fc.FunctionName = tabCol;
				ArrayList funcArg = new ArrayList(10);
				ArrayList colExpnList = new ArrayList(10);
				SelectColumn selCol = new SelectColumn();
				funcArg.Add(functionArguments[0]);
				fc.FunctionArguments = funcArg;
				colExpnList.Add(fc);
				selCol.ColumnExpression = colExpnList;
				ArrayList temp1 = new ArrayList(10);
				temp1.Add(selCol);
				FunctionArguments = temp1;
			}
			// DECIMAL(x, p, s) becomes TRUNC(TO_NUMBER(x), s). The second argument is dropped and
			// the third becomes the digit count. For example, DECIMAL(col, 10, 2) gives
			// TRUNC(TO_NUMBER(col), 2), while a call with one or two arguments gives
			// TRUNC(TO_NUMBER(x)).
			if(this.FunctionName.getColumnName().ToUpper().Equals("decimal".ToUpper())|| this.FunctionName.getColumnName().ToUpper().Equals("dec".ToUpper()))
			{
				FunctionName.setColumnName("TRUNC");
				
				FunctionCalls fc = new FunctionCalls();
				TableColumn tabCol = new TableColumn();
				tabCol.setColumnName("TO_NUMBER");
				fc.FunctionName = tabCol;
				ArrayList funcArg = new ArrayList(10);
				ArrayList colExpnList = new ArrayList(10);
				SelectColumn selCol = new SelectColumn();
				funcArg.Add(functionArguments[0]);
				fc.FunctionArguments = funcArg;
				colExpnList.Add(fc);
				selCol.ColumnExpression = colExpnList;
				Object tempColExp = null;
				if(functionArguments.Count > 2)
					tempColExp = functionArguments[2];
				ArrayList temp1 = new ArrayList(10);
				temp1.Add(selCol);
				if(tempColExp != null)
					temp1.Add(tempColExp);
				FunctionArguments = temp1;
			}
			// SECOND(x) becomes TRUNC(EXTRACT(SECOND FROM x)).
			if(this.FunctionName.getColumnName().ToUpper().Equals("second".ToUpper()))
			{
				FunctionName.setColumnName("TRUNC");
				
				FunctionCalls fc = new FunctionCalls();
				TableColumn tabCol = new TableColumn();
				tabCol.setColumnName("EXTRACT");
				fc.FunctionName = tabCol;
				ArrayList funcArg = new ArrayList(10);
				Object tempFuncArg = functionArguments[0];
				if(tempFuncArg is SelectColumn)
				{
					((SelectColumn)tempFuncArg).ColumnExpression.Insert(0,"SECOND FROM");
					funcArg.Add(((SelectColumn) tempFuncArg).toOracleSelect(to_sqs,from_sqs));
				}
				else
					funcArg.Add(tempFuncArg);
				fc.FunctionArguments = funcArg;
				SelectColumn selCol = new SelectColumn();
				ArrayList colExpnList = new ArrayList(10);
				colExpnList.Add(fc);
				selCol.ColumnExpression = colExpnList;
				ArrayList temp1 = new ArrayList(10);
				temp1.Add(selCol);
				FunctionArguments = temp1;
			}
		}



		/// <summary>
		/// The method works in two phases. A loop converts every argument and flags date-looking
		/// input; the collected list then decides between dbo.TRUNC, a numeric ROUND form and a
		/// date CONVERT or DATEADD form.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			
			ArrayList tempFunArgList = new ArrayList(10);
			// Any one sign of a date sets this flag, and nothing clears it again, so a single
			// date-looking element makes the whole call take the date path.
			bool isDateType = false;
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					ArrayList colExpnList = ((SelectColumn)functionArguments[i]).ColumnExpression;
					if(colExpnList != null)
					{
						for(int k = 0;k < colExpnList.Count; k ++)
						{
							if(colExpnList[k] is TableColumn)
							{
								TableColumn tmpColumn = (TableColumn)colExpnList[k];
								String columnName = tmpColumn.getColumnName();
								// A column literally named SYSDATE counts as a date in any case.
								if(columnName!=null && columnName.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									isDateType = true;
								}
								else if(columnName != null)
								{
									// The match is a substring test on the lower-cased type name,
									// so any metadata type containing "date" counts.
									String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, tmpColumn);
									if(datatype!=null && datatype.ToLower().IndexOf("date") != -1)
									{
										isDateType = true;
									}
									else if(columnName.StartsWith(":"))
									{
										if(SwisSQLAPI.variableDatatypeMapping != null && SwisSQLAPI.variableDatatypeMapping.ContainsKey(columnName.Substring(1)))
										{
											String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[columnName.Substring(1)];
											if(cvDatatype.ToLower().IndexOf("date") != -1)
												isDateType = true;
										}
									}
									else if(datatype==null)
									{
										if(SwisSQLAPI.variableDatatypeMapping != null)
										{
											if(SwisSQLAPI.variableDatatypeMapping.ContainsKey(columnName))
											{
												String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[columnName];
												if(cvDatatype.ToLower().IndexOf("date") != -1)
													isDateType = true;
											}
										}
									}
								}
							}
							else if(colExpnList[k] is FunctionCalls)
							{
								FunctionCalls funcCall = (FunctionCalls)colExpnList[k];
								TableColumn funcName = funcCall.FunctionName;
								String functionName = funcName.getColumnName();
								if(funcName.getColumnName().ToString().ToUpper().Equals("TO_DATE".ToUpper()))
								{
									isDateType = true;
								}
								else 
								{
									ArrayList funcCallArgs = funcCall.FunctionArguments;
									if(funcCallArgs != null)
									{
										for(int k1=0;k1<funcCallArgs.Count;k1++)
										{
											Object funcArg = funcCallArgs[k1];
											if(funcArg is SelectColumn)
											{
												ArrayList colExpns = ((SelectColumn)funcArg).ColumnExpression;
												if(colExpns != null)
												{
													for(int k2 = 0; k2<colExpns.Count; k2++)
													{
														Object colExpn = colExpns[k2];
														if(colExpn is TableColumn)
														{
															String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn)colExpn);
															if(datatype!=null && datatype.ToLower().IndexOf("date") != -1)
															{
																isDateType = true;
															}
															else if(functionName.StartsWith(":"))
															{
																if(SwisSQLAPI.variableDatatypeMapping != null && SwisSQLAPI.variableDatatypeMapping.ContainsKey(functionName.Substring(1)))
																{
																	String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[functionName.Substring(1)];
																	if(cvDatatype.ToLower().IndexOf("date") != -1)
																		isDateType = true;
																}
															}
															else if(datatype==null)
															{
																if(SwisSQLAPI.variableDatatypeMapping != null)
																{
																	if(SwisSQLAPI.variableDatatypeMapping.ContainsKey(functionName))
																	{
																		String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[functionName];
																		if(cvDatatype.ToLower().IndexOf("date") != -1)
																			isDateType = true;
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
							else if(colExpnList[k] is SelectQueryStatement)
							{
								SelectQueryStatement selQs = (SelectQueryStatement)colExpnList[k];
								SelectStatement selStmt = selQs.SelectStatement;
								ArrayList selItems = selStmt.getSelectItemList();
								// This cast requires the first select item to be a SelectColumn.
								SelectColumn selCol = (SelectColumn)selItems[0];
								ArrayList cols = selCol.ColumnExpression;
								for(int k1 = 0; k1<cols.Count;k1++)
								{
									Object col = cols[k1];
									if(col is FunctionCalls)
									{
										FunctionCalls funCalls = (FunctionCalls)col;
										ArrayList args = funCalls.FunctionArguments;
										if(args != null)
										{
											for(int k2 = 0;k2<args.Count;k2++)
											{
												Object arg = args[k2];
												if(arg is SelectColumn)
												{
													ArrayList a = ((SelectColumn)arg).ColumnExpression;
													if(a[0] is TableColumn)
													{
														String datatype = MetadataInfoUtil.getDatatypeName(from_sqs,(TableColumn)a[0]);
														if(datatype!=null && datatype.ToLower().IndexOf("date") != -1)
														{
															isDateType = true;
														}
													}
												}
											}
										}
									}
								}
							}
							else if(colExpnList[k] is String)
							{
								// A quoted unit literal among the expression elements marks date
								// usage. The comparison ignores case but includes the quotes, so
								// 'month' matches and an unquoted MONTH does not.
								if(colExpnList[k].ToString().ToUpper().Equals("'MONTH'".ToUpper()) || colExpnList[k].ToString().ToUpper().Equals("'DAY'".ToUpper()) || colExpnList[k].ToString().ToUpper().Equals("'YEAR'".ToUpper())||colExpnList[k].ToString().ToUpper().Equals("'WEEK'".ToUpper())||colExpnList[k].ToString().ToUpper().Equals("'HOUR'".ToUpper())||colExpnList[k].ToString().ToUpper().Equals("'MINUTE'".ToUpper())||colExpnList[k].ToString().ToUpper().Equals("'SECOND'".ToUpper()))
								{
									isDateType = true;
								}
							}
						}
					}
					// Conversion runs after the scan, so the date checks see the source form of
					// the argument.
					tempFunArgList.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				}
				else if(functionArguments[i] is String)
				{
					String strArg = (String)functionArguments[i];
					if(strArg.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
					{
						isDateType = true;
						strArg = "GETDATE()";
					}
					if(strArg.Trim().ToUpper().Equals("SYS_GUID".ToUpper()))
					{
						strArg = "NEWID()";
					}
					tempFunArgList.Add(strArg);
				}
				else
				{
					tempFunArgList.Add(functionArguments[i]);
				}
			}
			FunctionArguments = tempFunArgList;
			// When the static charToIntName flag is set, the date flag is ignored. The call is
			// emitted as TRUNC qualified with dbo through the table-name slot, with the converted
			// arguments.
			if(FunctionCalls.charToIntName)
			{
				FunctionName.setColumnName("");
				FunctionName.setColumnName("TRUNC");
				FunctionName.setTableName("dbo");
			}
			else
			if(!isDateType)
			{
				// TRUNC(x) on a number becomes ROUND(x, 0, 1), which truncates toward zero.
				if(tempFunArgList.Count == 1)
				{
					// With one argument, "0" and "1" are appended to the list that is already the
					// argument list. For example, TRUNC(7.8) becomes ROUND(7.8, 0, 1), which gives
					// 7. A numeric call with three or more arguments keeps its name and its
					// converted arguments.
					FunctionName.setColumnName("ROUND");
					tempFunArgList.Add("0");
					tempFunArgList.Add("1");
					ArrayList tempArgList2 = new ArrayList(10);
					tempArgList2.Add(tempFunArgList[0]);
					FunctionArguments = tempFunArgList;
				}
				else if(tempFunArgList.Count == 2)
				{
					// TRUNC(x, n) on a number is emitted as one parenthesised expression with an
					// empty function name: ROUND(x, 0, 1) + CAST(ROUND((x - ROUND(x, 0, 1)) *
					// POWER(10, n), 0, 1) / POWER(10, n) AS FLOAT). ROUND with a third argument of
					// 1 truncates toward zero. For example, with x = 12.345 and n = 2: truncation
					// gives 12, the fraction .345 * 100 = 34.5 truncates to 34, and 34 / 100 = .34,
					// so the result is 12.34.
					FunctionName.setColumnName("");
					SelectColumn mainColumnExpression = new SelectColumn();
					ArrayList funcArgList = new ArrayList(10);
					SelectColumn subColExpn1 = new SelectColumn();
					SelectColumn subColExpn2 = new SelectColumn();

					// This is the first term of the sum: ROUND(x, 0, 1), the integer part of x.
					FunctionCalls floorFuncCall1 = new FunctionCalls();
					TableColumn floorFuncName = new TableColumn();
					floorFuncName.setColumnName("ROUND");
					ArrayList floorFuncArgs = new ArrayList(10);
					floorFuncArgs.Add(tempFunArgList[0]);
					floorFuncArgs.Add("0");
					floorFuncArgs.Add("1");
					floorFuncCall1.FunctionName = floorFuncName;
					floorFuncCall1.FunctionArguments = floorFuncArgs;
					funcArgList.Add(floorFuncCall1);
					funcArgList.Add("+");

					// The CAST's only argument is a SelectColumn whose tokens end with " AS" and "
					// FLOAT", so the cast's target type is carried as plain text tokens.
					FunctionCalls castFuncCall = new FunctionCalls();
					TableColumn castFuncName = new TableColumn();
					castFuncName.setColumnName("CAST");
					castFuncCall.FunctionName = castFuncName;
					ArrayList castFunArgs = new ArrayList(10);
					
					ArrayList floorFunArgs = new ArrayList(10);
					FunctionCalls floorFuncCall2 = new FunctionCalls();
					TableColumn floorFuncName2 = new TableColumn();
					floorFuncName2.setColumnName("ROUND");
					// The parentheses are string tokens, so they group x - ROUND(x, 0, 1) before
					// it is multiplied by the power.
					castFunArgs.Add("(");
					castFunArgs.Add(tempFunArgList[0]);
					castFunArgs.Add(" - ");
					FunctionCalls floorFuncCall21 = new FunctionCalls();
					TableColumn floorFuncName21 = new TableColumn();
					floorFuncName21.setColumnName("ROUND");
					floorFunArgs.Add(tempFunArgList[0]);
					floorFunArgs.Add("0");
					floorFunArgs.Add("1");
					floorFuncCall21.FunctionName = floorFuncName21;
					floorFuncCall21.FunctionArguments = floorFunArgs;
					castFunArgs.Add(floorFuncCall21);
					castFunArgs.Add(")");
					castFunArgs.Add(" * ");
					ArrayList powerFuncArg = new ArrayList(10);
					// The same POWER(10, n) object is added both to the multiplier and to the
					// divisor, so any change made to it later shows up in both places.
					FunctionCalls powerFuncCall = new FunctionCalls();
					TableColumn powerFuncName = new TableColumn();
					powerFuncName.setColumnName("POWER");
					powerFuncArg.Add("10");
					powerFuncArg.Add(tempFunArgList[1]);
					powerFuncCall.FunctionName = powerFuncName;
					powerFuncCall.FunctionArguments = powerFuncArg;
					castFunArgs.Add(powerFuncCall);

					// This inner call is ROUND((x - ROUND(x, 0, 1)) * POWER(10, n), 0, 1). It
					// truncates the scaled fraction to the kept digits.
					floorFuncCall2.FunctionName = floorFuncName2;
					subColExpn2.ColumnExpression = castFunArgs;
					ArrayList funcArgList2 = new ArrayList(10);
					funcArgList2.Add(subColExpn2);
					funcArgList2.Add("0");
					funcArgList2.Add("1");
					floorFuncCall2.FunctionArguments = funcArgList2;

					ArrayList subColExprList2 = new ArrayList(10);
					subColExprList2.Add(floorFuncCall2);
					subColExprList2.Add("/");
					subColExprList2.Add(powerFuncCall);
					subColExprList2.Add(" AS");
					subColExprList2.Add(" FLOAT");
					subColExpn1.ColumnExpression = subColExprList2;
					ArrayList funcExprArgs = new ArrayList(10);
					funcExprArgs.Add(subColExpn1);
					castFuncCall.FunctionArguments = funcExprArgs;

					funcArgList.Add(castFuncCall);
					mainColumnExpression.ColumnExpression = funcArgList;
					ArrayList funcArgList3 = new ArrayList(10);
					funcArgList3.Add(mainColumnExpression);
					FunctionArguments = funcArgList3;
				}
			}
			else
			{
				// A one-argument date TRUNC becomes CONVERT(DATETIME, CONVERT(VARCHAR, x, 112)).
				// Style 112 writes only yyyymmdd, so the time of day is dropped and the result is
				// midnight of the same day.
				if(tempFunArgList.Count == 1)
				{
					FunctionName.setColumnName("CONVERT");
					ArrayList tempColListConvertName = new ArrayList(10);
					tempColListConvertName.Add("DATETIME");
					FunctionCalls convertFnCall = new FunctionCalls();

					TableColumn columnNameInConvert = new TableColumn();
					columnNameInConvert.setColumnName("CONVERT");
					convertFnCall.FunctionName = columnNameInConvert;
					
					ArrayList functionArgs = new ArrayList(10);
					functionArgs.Add("VARCHAR");
					functionArgs.Add(tempFunArgList[0]);
					functionArgs.Add("112");

					convertFnCall.FunctionArguments = functionArgs;
					tempColListConvertName.Add(convertFnCall);
					FunctionArguments = tempColListConvertName;
				}
				else if (tempFunArgList.Count == 2)
				{
					// The name is saved here so the check below can tell whether any unit branch
					// rewrote it.
					String truncName = FunctionName.getColumnName();
					String syntaxArg1 = tempFunArgList[0].ToString();
					String syntaxArg2 = tempFunArgList[1].ToString();
					// When the second argument starts with timestamp in any case,
					// StringFunctions.replaceFirst is applied to it and the result is trimmed
					// before it is used in the unit-first forms.
					if(syntaxArg2.ToLower().StartsWith("timestamp"))
					{
						syntaxArg2 = StringFunctions.replaceFirst("", "timestamp", syntaxArg2).Trim();
					}
					// For the month unit, the time is removed with style 112, then the day of the
					// month is subtracted and 1 is added. For example, day 17 minus 17 plus 1
					// gives day 1 of the same month. The 'DAY' branch subtracts datepart(dw)
					// instead, giving the first day of the week as set by DATEFIRST.
					if(tempFunArgList[1].ToString().ToUpper().Equals("'MONTH'".ToUpper()))
					{
						FunctionName.setColumnName("CONVERT(DATETIME, CONVERT(VARCHAR, " + tempFunArgList[0].ToString()+", 112)) - datepart(day," + tempFunArgList[0].ToString() + ") + 1");
					}
					else if(tempFunArgList[1].ToString().ToUpper().Equals("'DAY'".ToUpper()))
					{
						FunctionName.setColumnName("CONVERT(DATETIME, CONVERT(VARCHAR, " + tempFunArgList[0].ToString()+", 112)) - datepart(dw," + tempFunArgList[0].ToString() + ") + 1");
					}
					// DATEADD(unit, DATEDIFF(unit, 0, d), 0) counts the whole units from base date
					// 0 and adds them back, which drops the remainder. For example, with hh a
					// value at 10:45 gives 10:00.
					if(syntaxArg1.ToUpper().Equals("'MONTH'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(mm, DATEDIFF(mm,0," + syntaxArg2 + "), 0)");
					}
					else if(syntaxArg1.ToUpper().Equals("'DAY'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(dd, DATEDIFF(dd,0," + syntaxArg2 + "), 0)");
					}
					else if(syntaxArg1.ToUpper().Equals("'YEAR'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(yy, DATEDIFF(yy,0," + syntaxArg2 + "), 0)");
					}
					// These are separate ifs rather than else-ifs, but the literals all differ, so
					// at most one of the unit-first branches can match.
					if(syntaxArg1.ToUpper().Equals("'WEEK'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(wk, DATEDIFF(wk,0," + syntaxArg2 + "), 0)");
					}
					if(syntaxArg1.ToUpper().Equals("'HOUR'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(hh, DATEDIFF(hh,0," + syntaxArg2 + "), 0)");
					}
					if(syntaxArg1.ToUpper().Equals("'MINUTE'".ToUpper()))
					{
						FunctionName.setColumnName("DATEADD(mi, DATEDIFF(mi,0," + syntaxArg2 + "), 0)");
					}
					if(syntaxArg1.ToUpper().Equals("'SECOND'".ToUpper()))
					{
						// 'SECOND' converts through style 120, yyyy-mm-dd hh:mi:ss, and back,
						// which removes fractional seconds.
						FunctionName.setColumnName("CONVERT(DATETIME, CONVERT(VARCHAR," + syntaxArg2 + ", 120)) ");
					}
					// The whole expression now lives in the function name. The argument list is
					// emptied and the automatic parentheses are turned off so the text is emitted
					// as written. A unit not listed above keeps the name and the arguments.
					if(!FunctionName.getColumnName().Equals(truncName))
					{
						ArrayList tempFunArgs = new ArrayList(10);
						FunctionArguments = tempFunArgs;
						OpenBracesForFunctionNameRequired = false;
					}
				}
			}
		}

		/// <summary>
		/// The scan has the same shape as the SQL Server method but uses different rules. When
		/// SwisSQLOptions.convertTruncWithVariableToFloor is false, a host variable or a column
		/// with no metadata is treated as a date. Nested calls are checked by the metadata of their
		/// own name, and only the 'MONTH' literal counts. Numeric output uses FLOOR instead of
		/// ROUND.
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			ArrayList tempFunArgList = new ArrayList(10);
			bool isDateType = false;
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					ArrayList colExpnList = ((SelectColumn)functionArguments[i]).ColumnExpression;
					if(colExpnList != null)
					{
						for(int k = 0;k < colExpnList.Count; k ++)
						{
							if(colExpnList[k] is TableColumn)
							{
								TableColumn tmpColumn = (TableColumn)colExpnList[k];
								String columnName = tmpColumn.getColumnName();
								if(columnName!=null && columnName.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									isDateType = true;
								}
								else if(columnName != null)
								{
									String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, tmpColumn);
									if(datatype!=null && datatype.ToLower().IndexOf("date") != -1)
									{
										isDateType = true;
									}
									else if(columnName.StartsWith(":"))
									{
										// A host variable is a date if its mapped type contains
										// "date". When it is missing from the mapping, or there is
										// no mapping, it is a date unless the option is set.
										if(SwisSQLAPI.variableDatatypeMapping != null)
										{
											if(SwisSQLAPI.variableDatatypeMapping.ContainsKey(columnName.Substring(1)))
											{
												String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[columnName.Substring(1)];
												if(cvDatatype.ToLower().IndexOf("date") != -1)
													isDateType = true;
											}
											else if(!SwisSQLOptions.convertTruncWithVariableToFloor)
											{
												isDateType = true;
											}
										}
										else if(!SwisSQLOptions.convertTruncWithVariableToFloor)
										{
											isDateType = true;
										}
									}
									else if(datatype==null && !SwisSQLOptions.convertTruncWithVariableToFloor)
									{
										isDateType = true;
									}
									else if(datatype==null)
									{
										if(SwisSQLAPI.variableDatatypeMapping != null)
										{
											if(SwisSQLAPI.variableDatatypeMapping.ContainsKey(columnName))
											{
												String cvDatatype = (String)SwisSQLAPI.variableDatatypeMapping[columnName];
												if(cvDatatype.ToLower().IndexOf("date") != -1)
													isDateType = true;
											}
										}
									}
								}
							}
							else if(colExpnList[k] is FunctionCalls)
							{
								FunctionCalls funcCall = (FunctionCalls)colExpnList[k];
								TableColumn funcName = funcCall.FunctionName;
								if(funcName.getColumnName().ToString().ToUpper().Equals("TO_DATE".ToUpper()))
								{
									isDateType = true;
								}
								else 
								{
									// The nested call's name is passed to the metadata lookup as
									// if it were a column.
									String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, funcName);
									if(datatype!=null && datatype.ToLower().IndexOf("date") != -1)
									{
										isDateType = true;
									}
								}
							}
							else if(colExpnList[k] is String)
							{
								if(colExpnList[k].ToString().ToUpper().Equals("'MONTH'".ToUpper()))
								{
									isDateType = true;//just for implementing the unit test case!
								}
							}
						}
					}
					tempFunArgList.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				}
				else if(functionArguments[i] is String)
				{
					String strArg = (String)functionArguments[i];
					if(strArg.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
					{
						isDateType = true;
						strArg = "GETDATE()";
					}
					if(strArg.Trim().ToUpper().Equals("SYS_GUID".ToUpper()))
					{
						strArg = "NEWID()";
					}
					tempFunArgList.Add(strArg);
				}
				else
				{
					tempFunArgList.Add(functionArguments[i]);
				}
			}
			FunctionArguments = tempFunArgList;
			if(!isDateType)
			{
				// With one argument the call becomes FLOOR(x). For example, 7.8 gives 7.
				if(tempFunArgList.Count == 1)
				{
					FunctionName.setColumnName("FLOOR");
					ArrayList tempArgList2 = new ArrayList(10);
					tempArgList2.Add(tempFunArgList[0]);
					FunctionArguments = tempFunArgList;
				}
				else if(tempFunArgList.Count == 2)
				{
					// Two numeric arguments give FLOOR(x) + CONVERT(FLOAT,FLOOR((x - FLOOR(x)) *
					// POWER(10, n)) / POWER(10, n)). For example, x = 12.345 and n = 2 give 12,
					// then .345 * 100 = 34.5, which floors to 34, and 34 / 100 = .34, for a result
					// of 12.34.
					FunctionName.setColumnName("");
					SelectColumn mainColumnExpression = new SelectColumn();
					ArrayList funcArgList = new ArrayList(10);
					SelectColumn subColExpn1 = new SelectColumn();
					SelectColumn subColExpn2 = new SelectColumn();

					FunctionCalls floorFuncCall1 = new FunctionCalls();
					TableColumn floorFuncName = new TableColumn();
					floorFuncName.setColumnName("FLOOR");
					ArrayList floorFuncArgs = new ArrayList(10);
					floorFuncArgs.Add(tempFunArgList[0]);
					floorFuncCall1.FunctionName = floorFuncName;
					floorFuncCall1.FunctionArguments = floorFuncArgs;
					funcArgList.Add(floorFuncCall1);
					funcArgList.Add("+");

					FunctionCalls castFuncCall = new FunctionCalls();
					TableColumn castFuncName = new TableColumn();
					castFuncName.setColumnName("CONVERT");
					castFuncCall.FunctionName = castFuncName;
					ArrayList castFunArgs = new ArrayList(10);
					
					ArrayList floorFunArgs = new ArrayList(10);
					FunctionCalls floorFuncCall2 = new FunctionCalls();
					TableColumn floorFuncName2 = new TableColumn();
					// The name "FLOAT,FLOOR" puts both the CONVERT target type and the inner FLOOR
					// into one name, so this call renders as FLOAT,FLOOR(...) inside the CONVERT's
					// parentheses.
					floorFuncName2.setColumnName("FLOAT,FLOOR");
					castFunArgs.Add("(");
					
					castFunArgs.Add(tempFunArgList[0]);
					castFunArgs.Add(" - ");
					FunctionCalls floorFuncCall21 = new FunctionCalls();
					TableColumn floorFuncName21 = new TableColumn();
					floorFuncName21.setColumnName("FLOOR");
					floorFunArgs.Add(tempFunArgList[0]);
					floorFuncCall21.FunctionName = floorFuncName21;
					floorFuncCall21.FunctionArguments = floorFunArgs;
					castFunArgs.Add(floorFuncCall21);
					castFunArgs.Add(")");
					castFunArgs.Add(" * ");
					ArrayList powerFuncArg = new ArrayList(10);
					FunctionCalls powerFuncCall = new FunctionCalls();
					TableColumn powerFuncName = new TableColumn();
					powerFuncName.setColumnName("POWER");
					powerFuncArg.Add("10");
					powerFuncArg.Add(tempFunArgList[1]);
					powerFuncCall.FunctionName = powerFuncName;
					powerFuncCall.FunctionArguments = powerFuncArg;
					castFunArgs.Add(powerFuncCall);

					floorFuncCall2.FunctionName = floorFuncName2;
					subColExpn2.ColumnExpression = castFunArgs;
					ArrayList funcArgList2 = new ArrayList(10);
					funcArgList2.Add(subColExpn2);
					floorFuncCall2.FunctionArguments = funcArgList2;

					ArrayList subColExprList2 = new ArrayList(10);
					subColExprList2.Add(floorFuncCall2);
					subColExprList2.Add("/");
					subColExprList2.Add(powerFuncCall);
					subColExpn1.ColumnExpression = subColExprList2;
					ArrayList funcExprArgs = new ArrayList(10);
					funcExprArgs.Add(subColExpn1);
					castFuncCall.FunctionArguments = funcExprArgs;

					funcArgList.Add(castFuncCall);
					mainColumnExpression.ColumnExpression = funcArgList;
					ArrayList funcArgList3 = new ArrayList(10);
					funcArgList3.Add(mainColumnExpression);
					FunctionArguments = funcArgList3;
				}
			}
			else
			{
				if(tempFunArgList.Count == 1)
				{
					FunctionName.setColumnName("CONVERT");
					ArrayList tempColListConvertName = new ArrayList(10);
					tempColListConvertName.Add("DATETIME");
					FunctionCalls convertFnCall = new FunctionCalls();

					TableColumn columnNameInConvert = new TableColumn();
					columnNameInConvert.setColumnName("CONVERT");
					convertFnCall.FunctionName = columnNameInConvert;
					
					ArrayList functionArgs = new ArrayList(10);
					functionArgs.Add("VARCHAR");
					functionArgs.Add(tempFunArgList[0]);
					// The CONVERT style comes from SwisSQLOptions.dateFormatForConvertFunction
					// when that option is non-empty; otherwise style 112 is used, which keeps only
					// the date.
					String dateFormat = SwisSQLOptions.dateFormatForConvertFunction;
					if(dateFormat != null && dateFormat.Length > 0)
						functionArgs.Add(dateFormat);
					else
						functionArgs.Add("112");

					convertFnCall.FunctionArguments = functionArgs;
					tempColListConvertName.Add(convertFnCall);
					FunctionArguments = tempColListConvertName;
				}
				else if (tempFunArgList.Count == 2)
				{
					// Only the date-first 'MONTH' form is rewritten here, with the same
					// day-of-month arithmetic as SQL Server. Any other two-argument date call
					// keeps its name and converted arguments.
					if(tempFunArgList[1].ToString().ToUpper().Equals("'MONTH'".ToUpper()))
					{
						FunctionName.setColumnName("CONVERT(DATETIME, CONVERT(VARCHAR, " + tempFunArgList[0].ToString()+", 112)) - datepart(day," + tempFunArgList[0].ToString() + ") + 1");
						ArrayList tempFunArgs = new ArrayList(10);
						FunctionArguments = tempFunArgs;
						OpenBracesForFunctionNameRequired = false;
					}
				}
			}
		}
		
		/// <summary>
		/// A first argument made of one element that is SYSDATE or a date or timestamp column
		/// becomes TIMESTAMP('…') built from the first 10 characters of its character form plus a
		/// midnight time part, and the method returns early. Otherwise, any name but INTEGER
		/// becomes TRUNC or a CAST to INTEGER.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			bool flag = false;

			//Possible values to convert to DATE
			if( functionArguments.Count>0 && functionArguments[0] is SelectColumn)
			{
				ArrayList expLst = ((SelectColumn)functionArguments[0]).ColumnExpression;
				if( expLst.Count == 1)
				{
					// The element's ToString text is compared, so any element whose text reads
					// sysdate in any case matches.
					if(  expLst[0].ToString().ToUpper().Equals( "sysdate".ToUpper()))
					{
						flag = true;
						FunctionName.setColumnName("TIMESTAMP");
						ArrayList al =new ArrayList(10);
						al.Add("SUBSTR(CHAR(CURRENT TIMESTAMP), 1, 10) || '-00.00.00.000000'");
						this.FunctionArguments = al;
						return;	
					}
					else if( expLst[0] is TableColumn)
					{
						String type=MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn)expLst[0]);
						// IndexOf runs on the type name as returned, so only lower-case "date" or
						// "timestamp" inside it matches.
						if( type != null && ( type.IndexOf( "date")!=-1 || type.IndexOf( "timestamp")!=-1) ) 
						{
							flag = true;
							FunctionName.setColumnName("TIMESTAMP");
							ArrayList al =new ArrayList(10);
							al.Add("SUBSTR(CHAR(" + expLst[0] + "), 1, 10) || '-00.00.00.000000'");
							this.FunctionArguments = al;	
							return;
						}
					}
				}
			}

			if(!flag)
			{
				// A call named INTEGER is left completely unchanged, and its arguments are not
				// converted.
				if(!this.FunctionName.getColumnName().Trim().ToUpper().Equals("INTEGER".ToUpper()))
				{
					FunctionName.setColumnName("TRUNC");
					ArrayList tempFunArgList = new ArrayList(10);
					for(int i = 0; i < functionArguments.Count; i++)
					{
						if(functionArguments[i] is SelectColumn)
							tempFunArgList.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
						else
							tempFunArgList.Add(functionArguments[i]);
					}
					this.FunctionArguments = tempFunArgList;
					// With SwisSQLOptions.UDBSQL set, the call stays TRUNC with converted
					// arguments. Otherwise a one-argument call becomes a CAST whose arguments are
					// x and INTEGER, and AsDatatype is set to "AS". A two-argument call stays
					// TRUNC.
					if(SwisSQLOptions.UDBSQL)
					{
						FunctionName.setColumnName("TRUNC");
					}
					else if(tempFunArgList.Count == 1)
					{
						FunctionName.setColumnName("CAST");
						ArrayList castFuncArgs2 = new ArrayList(10);
						castFuncArgs2.Add(tempFunArgList[0]);
						this.AsDatatype = "AS";
						castFuncArgs2.Add("INTEGER");
						FunctionArguments = castFuncArgs2;
					}
				}
			}
		}


		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			// date_trunc returns before any change, so its arguments are not converted either.
			if(this.FunctionName.getColumnName().ToUpper().Equals("date_trunc".ToUpper())){
				return;
			}

			FunctionName.setColumnName("TRUNC");	
			ArrayList tempFunArgList = new ArrayList(10);
			int i = 0;
			for( i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					tempFunArgList.Add( ((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					tempFunArgList.Add( functionArguments[i]);
			}
			this.FunctionArguments = tempFunArgList;
			// An empty argument list makes this index throw.
			Object funArgumentOne =  functionArguments[0];
			
			
			TableColumn t1 = new TableColumn();
			t1.setOwnerName(FunctionName.getOwnerName());
			t1.setTableName(FunctionName.getTableName());
			t1.setColumnName("CAST");	
			
			FunctionCalls f = new FunctionCalls();
			// The first argument is cast to NUMERIC before TRUNC is applied, giving TRUNC(CAST(x AS
			// NUMERIC), ...), the form that also takes a digit count. The CAST keeps the owner and
			// table qualifiers of the original function name.
			String castExpression = new StringBuilder(funArgumentOne + " AS NUMERIC").ToString();   
			ArrayList castFunArgs = new ArrayList(10);
			castFunArgs.Add(castExpression);
			
			f.FunctionName = t1;
			f.FunctionArguments = castFunArgs;
			functionArguments[0] =  f;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			// The call is renamed TRUNCATE whatever its source name was.
			FunctionName.setColumnName("TRUNCATE");	
			ArrayList tempFunArgList = new ArrayList(10);
			for( int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					tempFunArgList.Add( ((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					tempFunArgList.Add( functionArguments[i]);
			}
			this.FunctionArguments = tempFunArgList;
			// MySQL TRUNCATE needs a digit count, so a single-argument call gets a count of 0.
			if(tempFunArgList.Count==1)
			{
				// For example, TRUNC(5.67) becomes TRUNCATE(5.67, 0), which gives 5.
				tempFunArgList.Add("0");
				ArrayList tempArgList2 = new ArrayList(10);
				tempArgList2.Add(tempFunArgList[0]);
				this.FunctionArguments = tempFunArgList;
			}
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			// The call is renamed TRUNCATE with converted arguments. No digit count is added, so a
			// one-argument call keeps one argument.
			FunctionName.setColumnName("TRUNCATE");	
			ArrayList tempFunArgList = new ArrayList(10);
			for( int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					tempFunArgList.Add( ((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					tempFunArgList.Add( functionArguments[i]);
			}
			this.FunctionArguments = tempFunArgList;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			// The call stays TRUNC, and only its SelectColumn arguments are converted.
			FunctionName.setColumnName("TRUNC");
			ArrayList tempFunArgList = new ArrayList(10);
			for( int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					tempFunArgList.Add( ((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
				else
					tempFunArgList.Add( functionArguments[i]);
			}
			FunctionArguments = tempFunArgList;
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) 
		{
			// Every call throws ConvertException, so no TimesTen form is ever produced for this
			// function.
			throw new ConvertException("\nThe function TRUNC is not supported in TimesTen 5.1.21\n");
		}
	}
}
