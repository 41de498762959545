namespace com.zenvatix.swissqlapi.sql.functions.math
{
	using System;
	using System.Collections;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
	/// <summary>*
	/// The DBMS routine truncates to an integer value. If the argument value.
	/// is a negative integer, the result is the integer with the largest absolute value that
	/// is less than or equal to the argument value. Otherwise, the result is the largest
	/// integer value less than or equal to the argument value.Please refer to the syntax
	/// FUNCTION FLOOR (expression).
	/// </summary>
	public class floor : FunctionCalls
	{
		public floor()
		{
		}

		/// <summary>
		/// This method is overrided for Oracle.
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				// Oracle already has FLOOR with the same meaning, so only the arguments are
				// translated and there is no special handling for dates.
				if (functionArguments[i] is SelectColumn)
				{
					SelectColumn col = (SelectColumn) functionArguments[i];
					fArguments.Add(col.toOracleSelect(to_sqs, from_sqs));
				}
				else
				{
					// Arguments that are not SelectColumns are passed through unchanged.
					fArguments.Add(functionArguments[i]);
				}
			}
			// The translated list replaces the arguments, so each method runs once for each
			// FunctionCalls object. A second call would work on arguments that are already
			// translated.
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for Microsoft SQL Server
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					// to handle sysdate and date keywords
					ArrayList columnExp = ((SelectColumn) functionArguments[i]).ColumnExpression;
					bool hasDateVlaue = false;
					if (columnExp != null)
					{
						for (int j = 0; j < columnExp.Count; j++)
						{
							if (columnExp[j] is TableColumn)
							{
								TableColumn tc = (TableColumn) columnExp[j];
								String colName = tc.getColumnName();
								if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									hasDateVlaue = true;
									// A date has no floor of its own, so it is turned into a
									// number: the days since 1900-01-01 plus the time of day as a
									// fraction. For 1900-01-03 12:00:00 this is 2 + 0.5 = 2.5,
									// which floors to 2. The difference of two such values is a
									// true count of days between dates.
									columnExp[j] = "(DATEDIFF(dd,0,GETDATE()) + DATEPART(hh,GETDATE())/24.0 + DATEPART(mi,GETDATE())/1440.0 + DATEPART(ss,GETDATE())/86400.0)";
								}
								else if (colName != null)
								{
									// The date check uses the metadata of the source query. A
									// column whose type is unknown (null) is converted only if a
									// date was already seen earlier in the expression.
									String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
									// hasDateVlaue is set only by an earlier element in the same
									// expression, so a TO_DATE or SYSDATE must come before a
									// column for that column to be converted as well.
									if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
									{
										String strObj = tc.ToString();
										columnExp[j] = "(DATEDIFF(dd,0," + strObj + ") + DATEPART(hh," + strObj + ")/24.0 + DATEPART(mi," + strObj + ")/1440.0 + DATEPART(ss," + strObj + ")/86400.0)";
									}
								}
							}
							else if (columnExp[j] is FunctionCalls)
							{
								FunctionCalls fnCall = (FunctionCalls) columnExp[j];
								String fnCallName = fnCall.FunctionName.getColumnName();
								// fnCallName is used without a null check, so a function call with
								// no name would throw here.
								if (fnCallName.ToUpper().Equals("TO_DATE".ToUpper()))
								{
									hasDateVlaue = true;
									// TO_DATE is translated to the target dialect first, and that
									// text is then put into each date part of the numeric formula.
									// The call is therefore written four times in the output.
									fnCall = fnCall.toMSSQLServerSelect(to_sqs, from_sqs);
									columnExp[j] = "(DATEDIFF(dd,0," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)";
								}
								else if (fnCallName.ToUpper().Equals("TRUNC".ToUpper()))
								{
									ArrayList funArgs = fnCall.FunctionArguments;
									if (funArgs != null)
									{
										// This assumes TRUNC has at least one argument. An empty
										// but non-null list throws here.
										object arg1 = funArgs[0];
										if (arg1 is SelectColumn)
										{
											ArrayList cl = ((SelectColumn) arg1).ColumnExpression;
											// j is the index of the TRUNC call in the outer
											// expression, so a match on any inner column replaces
											// the whole TRUNC call with the numeric formula.
											for (int j2 = 0; j2 < cl.Count; j2++)
											{
												arg1 = cl[j2];
												if (arg1 is TableColumn)
												{
													TableColumn tc = (TableColumn) arg1;
													String colName = tc.getColumnName();
													if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
													{
														hasDateVlaue = true;
														// The whole TRUNC call is translated, not just its
														// column, so the date is truncated before it is
														// turned into a number. A TRUNC with a non-date
														// column is left unchanged.
														fnCall = fnCall.toMSSQLServerSelect(to_sqs, from_sqs);
														columnExp[j] = "(DATEDIFF(dd,0," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)";
													}
													else if (colName != null)
													{
														String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
														if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
														{
															fnCall = fnCall.toMSSQLServerSelect(to_sqs, from_sqs);
															columnExp[j] = "(DATEDIFF(dd,0," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)";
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
					// The elements replaced above are still inside the original SelectColumn, so
					// this translation carries the numeric date expressions into the argument
					// list.
					fArguments.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for Sybase interface.
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					// to handle sysdate and date keywords
					ArrayList columnExp = ((SelectColumn) functionArguments[i]).ColumnExpression;
					bool hasDateVlaue = false;
					if (columnExp != null)
					{
						for (int j = 0; j < columnExp.Count; j++)
						{
							if (columnExp[j] is TableColumn)
							{
								TableColumn tc = (TableColumn) columnExp[j];
								String colName = tc.getColumnName();
								if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									hasDateVlaue = true;
									// Sybase uses the same GETDATE, DATEDIFF and DATEPART formula
									// as SQL Server, with the 1900-01-01 start written as a string.
									tc.setColumnName("(DATEDIFF(dd,'19000101',GETDATE()) + DATEPART(hh,GETDATE())/24.0 + DATEPART(mi,GETDATE())/1440.0 + DATEPART(ss,GETDATE())/86400.0)");
								}
								else if (colName != null)
								{
									String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
									if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
									{
										String strObj = tc.ToString();
										tc.setColumnName("(DATEDIFF(dd,'19000101'," + strObj + ") + DATEPART(hh," + strObj + ")/24.0 + DATEPART(mi," + strObj + ")/1440.0 + DATEPART(ss," + strObj + ")/86400.0)");
										tc.setTableName(null); // since this is the dateadd expression above TableReference object is not required
									}
								}
							}
							else if (columnExp[j] is FunctionCalls)
							{
								FunctionCalls fnCall = (FunctionCalls) columnExp[j];
								String fnCallName = fnCall.FunctionName.getColumnName();
								if (fnCallName.ToUpper().Equals("TO_DATE".ToUpper()))
								{
									hasDateVlaue = true;
									fnCall = fnCall.toSybaseSelect(to_sqs, from_sqs);
									TableColumn tc = new TableColumn();
									tc.setColumnName("(DATEDIFF(dd,'19000101'," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)");
									columnExp[j] = tc;
								}
								else if (fnCallName.ToUpper().Equals("TRUNC".ToUpper()))
								{
									ArrayList funArgs = fnCall.FunctionArguments;
									if (funArgs != null)
									{
										object arg1 = funArgs[0];
										if (arg1 is SelectColumn)
										{
											ArrayList cl = ((SelectColumn) arg1).ColumnExpression;
											for (int j2 = 0; j2 < cl.Count; j2++)
											{
												arg1 = cl[j2];
												if (arg1 is TableColumn)
												{
													TableColumn tc = (TableColumn) arg1;
													String colName = tc.getColumnName();
													if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
													{
														hasDateVlaue = true;
														fnCall = fnCall.toSybaseSelect(to_sqs, from_sqs);
														TableColumn tc1 = new TableColumn();
														tc1.setColumnName("(DATEDIFF(dd,'19000101'," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)");
														columnExp[j] = tc1;
													}
													else if (colName != null)
													{
														String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
														if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
														{
															fnCall = fnCall.toSybaseSelect(to_sqs, from_sqs);
															TableColumn tc1 = new TableColumn();
															tc1.setColumnName("(DATEDIFF(dd,'19000101'," + fnCall.ToString() + ") + DATEPART(hh," + fnCall.ToString() + ")/24.0 + DATEPART(mi," + fnCall.ToString() + ")/1440.0 + DATEPART(ss," + fnCall.ToString() + ")/86400.0)");
															columnExp[j] = tc1;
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
					fArguments.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for IBM DB2.
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					// to handle sysdate and date keywords
					ArrayList columnExp = ((SelectColumn) functionArguments[i]).ColumnExpression;
					bool hasDateVlaue = false;
					if (columnExp != null)
					{
						for (int j = 0; j < columnExp.Count; j++)
						{
							if (columnExp[j] is TableColumn)
							{
								TableColumn tc = (TableColumn) columnExp[j];
								String colName = tc.getColumnName();
								if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									hasDateVlaue = true;
									// DB2 uses CURRENT TIMESTAMP, DAYS and HOUR, MINUTE and SECOND
									// in place of GETDATE, DATEDIFF and DATEPART, for the same
									// count of days.
									tc.setColumnName("(DAYS(CURRENT TIMESTAMP) + HOUR(CURRENT TIMESTAMP)/24.0 + MINUTE(CURRENT TIMESTAMP)/1440.0 + SECOND(CURRENT TIMESTAMP)/86400.0)");
								}
								else if (colName != null)
								{
									String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
									if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
									{
										String strObj = tc.ToString();
										tc.setColumnName("(DAYS(" + strObj + ") + HOUR(" + strObj + ")/24.0 + MINUTE(" + strObj + ")/1440.0 + SECOND(" + strObj + ")/86400.0)");
										tc.setTableName(null); // since this is the dateadd expression above TableReference object is not required
									}
								}
							}
							else if (columnExp[j] is FunctionCalls)
							{
								FunctionCalls fnCall = (FunctionCalls) columnExp[j];
								String fnCallName = fnCall.FunctionName.getColumnName();
								if (fnCallName.ToUpper().Equals("TO_DATE".ToUpper()))
								{
									hasDateVlaue = true;
									fnCall = fnCall.toDB2Select(to_sqs, from_sqs);
									TableColumn tc = new TableColumn();
									tc.setColumnName("(DAYS(" + fnCall.ToString() + ") + HOUR(" + fnCall.ToString() + ")/24.0 + MINUTE(" + fnCall.ToString() + ")/1440.0 + SECOND(" + fnCall.ToString() + ")/86400.0)");
									columnExp[j] = tc;
								}
								else if (fnCallName.ToUpper().Equals("TRUNC".ToUpper()))
								{
									ArrayList funArgs = fnCall.FunctionArguments;
									if (funArgs != null)
									{
										object arg1 = funArgs[0];
										if (arg1 is SelectColumn)
										{
											ArrayList cl = ((SelectColumn) arg1).ColumnExpression;
											for (int j2 = 0; j2 < cl.Count; j2++)
											{
												arg1 = cl[j2];
												if (arg1 is TableColumn)
												{
													TableColumn tc = (TableColumn) arg1;
													String colName = tc.getColumnName();
													if (colName != null && colName.ToUpper().Equals("SYSDATE".ToUpper()))
													{
														hasDateVlaue = true;
														fnCall = fnCall.toDB2Select(to_sqs, from_sqs);
														TableColumn tc1 = new TableColumn();
														tc1.setColumnName("(DAYS(" + fnCall.ToString() + ") + HOUR(" + fnCall.ToString() + ")/24.0 + MINUTE(" + fnCall.ToString() + ")/1440.0 + SECOND(" + fnCall.ToString() + ")/86400.0)");
														columnExp[j] = tc1;
													}
													else if (colName != null)
													{
														String dataType = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.getDatatypeName(from_sqs, tc);
														if ((dataType != null && dataType.ToLower().IndexOf("date") != -1) || (dataType == null && hasDateVlaue)) // here hasDateVlaue is used since if it is TO_DATE function then DatType will be null.
														{
															fnCall = fnCall.toDB2Select(to_sqs, from_sqs);
															TableColumn tc1 = new TableColumn();
															tc1.setColumnName("(DAYS(" + fnCall.ToString() + ") + HOUR(" + fnCall.ToString() + ")/24.0 + MINUTE(" + fnCall.ToString() + ")/1440.0 + SECOND(" + fnCall.ToString() + ")/86400.0)");
															columnExp[j] = tc1;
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
					fArguments.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			// The name is switched to CAST only after the arguments are translated, so the result
			// is CAST(FLOOR(arg) AS INTEGER). The argument is floored before the cast, so a
			// negative argument such as -3.2 gives -4.
			if (fArguments.Count > 0)
			{
				fArguments[0] = "FLOOR(" + fArguments[0].ToString() + ")";
			}
			functionName.setColumnName("CAST");
			AsDatatype = "AS";
			// The target type is appended as the last argument and relies on AsDatatype "AS" to
			// join it to the expression before it.
			fArguments.Add("INTEGER");
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for PostgreSQL
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					fArguments.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for MySql
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					fArguments.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for ANSISQL
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					fArguments.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for Informix database.
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// This empty name is overwritten by CAST below, so only the final name reaches the
			// output.
			functionName.setColumnName(@"");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					fArguments.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			// Like DB2, Informix gets a CAST to INT, applied to the argument rounded down with
			// TRUNC so that negative values are floored.
			if (fArguments.Count > 0)
			{
				String s = fArguments[0].ToString();
				fArguments[0] = "(CASE WHEN " + s + " < TRUNC(" + s + ") THEN TRUNC(" + s + ") - 1 ELSE TRUNC(" + s + ") END)";
			}
			functionName.setColumnName("CAST");
			AsDatatype = "AS";
			fArguments.Add("INT");
			FunctionArguments = fArguments;
		}

		/// <summary>
		/// This method is overrided for TimesTen database.
		/// </summary>
		/// <param name="to_sqs">- This parameter cannot be null.</param>
		/// <param name="from_sqs">- This parameter cannot be null.</param>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("FLOOR");
			ArrayList fArguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					SelectColumn selCol = (SelectColumn) functionArguments[i];
					ArrayList exp = selCol.ColumnExpression;
					// Only a lone literal number can be folded here; any column, expression or
					// date input throws a ConvertException instead of producing SQL.
					if (exp.Count == 1 && exp[0] is System.String)
					{
						// Clearing the name inside the loop means the function name stays empty
						// even if a later argument is not a SelectColumn.
						functionName.setColumnName(@"");
						OpenBracesForFunctionNameRequired = false;
						// The floor is computed in .NET at translation time and the name is
						// cleared with braces off, so the output is the bare number, e.g. "3.7"
						// becomes "3" and "-3.2" becomes "-4". The invariant culture reads and
						// writes the number with a dot whatever the machine's settings.
						fArguments.Add(System.Math.Floor(double.Parse(exp[0].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
					else
					{
						throw new ConvertException("\nThe function FLOOR is not supported in TimesTen 5.1.21\n");
					}
				}
				else
				{
					fArguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = fArguments;
		}
	}

}
