namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.util;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
	
	/*
	* class to handle the DATENAME Function
	* DATENAME (datepart , date ) , datepart. 
	* SYNTAX :DATENAME ( datepart , date )
	* Arguments 
	* datepart - Is the part of the date to return. Following are dateparts that can be used in SQL Server
	* DATENAME Examples
	* 1. USE AdventureWorks SELECT DATENAME(month, '2000-01-01') AS 'Month Name'
	* GO Here is the result set.
	* Month Name
	* -----------
	* January
	* (1 row(s) affected)
	*  2. USE AdventureWorks SELECT DATENAME(weekday, '2000-01-31') AS 'Weekday' GO Here is the result set.
	*  Weekday ---------- Monday (1 row(s) affected) 
	*/	
	
	public class datename : FunctionCalls
	{		
		/*
		* Function to handle converting DATENAME to ORACLE dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to ORACLE
		* <pre>
		* datepart MONTH,MM,M can be replaced with 'MONTH'
		* datepart YY,YYYY,YEAR can be replaced with 'YYYY'
		* datepart DY,DAYOFYEAR,Y can be replaced with 'DDD'
		* datepart DAY,DD,D can be replaced with 'DD'
		* datepart WK,WEEK,WW can be replaced with 'WW'
		* datepart QUARTER,QQ and Q can be replaced with 'Q'
		* datepart WEEKDAY,DW can be replaced with 'DAY'
		* datepart HOUR, HH can be replaced with 'HH24'	
		* datepart MINUTE,MI and N can be replaced with 'MI'	
		* datepart SECOND and SS can be replaced with 'SS'
		* datepart MILLISECOND and MS can be replaced with 'FF'</pre>
		* @param from_sqs SelectQueryStatement
		*/	
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The Oracle form is TO_CHAR(date, 'format'), so the two source arguments are swapped
			// and the datepart becomes a quoted format mask.
			functionName.setColumnName("TO_CHAR");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			
			// Only the two-argument form is rewritten; any other count keeps TO_CHAR with the
			// converted arguments in their original order.
			if (arglist.Count == 2)
			{
				System.Collections.ArrayList newarglist = new System.Collections.ArrayList(10);
				// The date goes first because TO_CHAR takes the value before the format mask.
				newarglist.Add(arglist[1]);
				if (arglist[0] is SelectColumn)
				{
					if (((SelectColumn) arglist[0]).ColumnExpression != null && ((SelectColumn) arglist[0]).ColumnExpression.Count > 0)
					{
						if (((SelectColumn) arglist[0]).ColumnExpression[0] is TableColumn)
						{
							TableColumn datepart = (TableColumn) ((SelectColumn) arglist[0]).ColumnExpression[0];
							// A datepart is recognised only as an unqualified name; a qualified
							// column such as t.month is passed through as an expression instead.
							if (datepart.getTableName() == null && datepart.getColumnName() != null)
							{
								bool isTimeStamp = false;
								if (datepart.getColumnName().ToUpper().Equals("month".ToUpper()) || datepart.getColumnName().ToUpper().Equals("MM".ToUpper()) || datepart.getColumnName().ToUpper().Equals("M".ToUpper()))
									newarglist.Add("'MONTH'");
								else if (datepart.getColumnName().ToUpper().Equals("YY".ToUpper()) || datepart.getColumnName().ToUpper().Equals("YYYY".ToUpper()) || datepart.getColumnName().ToUpper().Equals("YEAR".ToUpper()))
									newarglist.Add("'YYYY'");
								else if (datepart.getColumnName().ToUpper().Equals("DAYOFYEAR".ToUpper()) || datepart.getColumnName().ToUpper().Equals("DY".ToUpper()) || (datepart.getColumnName().ToUpper().Equals("Y".ToUpper())))
									newarglist.Add("'DDD'");
								else if (datepart.getColumnName().ToUpper().Equals("DAY".ToUpper()) || datepart.getColumnName().ToUpper().Equals("DD".ToUpper()) || (datepart.getColumnName().ToUpper().Equals("D".ToUpper())))
									newarglist.Add("'DD'");
								else if (datepart.getColumnName().ToUpper().Equals("WEEK".ToUpper()) || datepart.getColumnName().ToUpper().Equals("WK".ToUpper()) || datepart.getColumnName().ToUpper().Equals("W".ToUpper()) || datepart.getColumnName().ToUpper().Equals("WW".ToUpper()))
									newarglist.Add("'WW'");
								else if (datepart.getColumnName().ToUpper().Equals("QUARTER".ToUpper()) || datepart.getColumnName().ToUpper().Equals("QQ".ToUpper()) || datepart.getColumnName().ToUpper().Equals("Q".ToUpper()))
									newarglist.Add("'Q'");
								else if (datepart.getColumnName().ToUpper().Equals("WEEKDAY".ToUpper()) || datepart.getColumnName().ToUpper().Equals("DW".ToUpper()))
									newarglist.Add("'DAY'");
								else if (datepart.getColumnName().ToUpper().Equals("HOUR".ToUpper()) || datepart.getColumnName().ToUpper().Equals("HH".ToUpper()))
									newarglist.Add("'HH24'");
								else if (datepart.getColumnName().ToUpper().Equals("MINUTE".ToUpper()) || datepart.getColumnName().ToUpper().Equals("MI".ToUpper()) || (datepart.getColumnName().ToUpper().Equals("N".ToUpper())))
									newarglist.Add("'MI'");
								else if (datepart.getColumnName().ToUpper().Equals("SECOND".ToUpper()) || datepart.getColumnName().ToUpper().Equals("SS".ToUpper()) || (datepart.getColumnName().ToUpper().Equals("S".ToUpper())))
									newarglist.Add("'SS'");
								else if (datepart.getColumnName().ToUpper().Equals("MILLISECOND".ToUpper()) || (datepart.getColumnName().ToUpper().Equals("MS".ToUpper())))
								{
									// Oracle's FF mask reads fractional seconds, which exist only
									// on timestamps, so the flag later makes the literal go
									// through TO_TIMESTAMP rather than TO_DATE.
									newarglist.Add("'FF'");
									isTimeStamp = true;
								}
								else
									newarglist.Add("' || " + arglist[0] + " || '");
								// Only a quoted literal date is wrapped in a conversion call; a
								// column or expression is already a date value and is left as it
								// is.
								if (arglist[1].ToString().Trim().StartsWith("'"))
								{
									System.Object date = arglist[1];
									// The format is derived from the literal itself so the
									// conversion call can parse it; a null result leaves the call
									// with the literal as its only argument.
									System.String format = SwisSQLUtils.getDateFormat(date.ToString().Trim(), ISQLTranslator.ORACLE);
									com.zenvatix.swissqlapi.sql.statement.select.SelectColumn col = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
									System.Collections.ArrayList SelColexpr = new System.Collections.ArrayList(10);
									com.zenvatix.swissqlapi.sql.functions.FunctionCalls func = new com.zenvatix.swissqlapi.sql.functions.FunctionCalls();
									com.zenvatix.swissqlapi.sql.statement.select.TableColumn functionname = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
									if (isTimeStamp)
										functionname.setColumnName("TO_TIMESTAMP");
									else
										functionname.setColumnName("TO_DATE");
									System.Collections.ArrayList funcArguments = new System.Collections.ArrayList(10);
									funcArguments.Add(date);
									func.FunctionArguments = funcArguments;
									func.FunctionName = functionname;
									SelColexpr.Add(func);
									col.ColumnExpression = SelColexpr;
									// Replaces the raw literal placed at index 0 earlier, so
									// TO_CHAR receives the converted date rather than a string.
									newarglist[0] = col;
									if (format != null)
									{
										//If Format returns 1900 then change the format as YYYY-MM-DD HH24:MI:SS
										//Bug#497
										if (format.StartsWith("'1900"))
										{
											// When the derived format starts with '1900, that
											// value replaces the literal as the first argument and
											// a fixed full date-time mask is paired with it.
											funcArguments[0] = format;
											funcArguments.Add("'YYYY-MM-DD HH24:MI:SS'");
										}
										else
											funcArguments.Add(format);
									}
								}
							}
						}
					}
					else
						newarglist.Add("' || " + arglist[0] + " || '");
				}
				else
					newarglist.Add("' || " + arglist[0] + " || '");
				// Assigned only after every branch has added exactly one format entry at index 1.
				FunctionArguments = newarglist;
			}
		}
		
		/*
		* Function to handle converting DATENAME to MSSQLSERVER dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to MSSQLSERVER
		* @param from_sqs SelectQueryStatement
		*/
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// SQL Server already has DATENAME, so only the arguments are converted and the call is
			// kept as written.
			functionName.setColumnName("DATENAME");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to SYBASE dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to SYBASE
		* @param from_sqs SelectQueryStatement
		*/
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to DB2 dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to DB2
		* @param from_sqs SelectQueryStatement
		*/
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			// Only the two-argument form is mapped; other counts keep DATENAME with the converted
			// arguments.
			if (arglist.Count == 2)
			{
				// The datepart is read as text before removal, so matching depends on how the
				// argument renders, such as "yy" or "year".
				System.String colname = arglist[0].ToString();
				//removing the datepart argument
				arglist.RemoveAt(0);
				FunctionCalls func = new FunctionCalls();
				com.zenvatix.swissqlapi.sql.statement.select.TableColumn functionname = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
				// Month and weekday set the outer name directly to MONTHNAME or DAYNAME, which
				// already return text; the remaining parts produce numbers through an inner
				// function.
				if (colname.ToUpper().Equals("yy".ToUpper()) || colname.ToUpper().Equals("year".ToUpper()))
					functionname.setColumnName("YEAR");
				else if (colname.ToUpper().Equals("quarter".ToUpper()) || colname.ToUpper().Equals("qq".ToUpper()))
					functionname.setColumnName("QUARTER");
				else if (colname.ToUpper().Equals("dd".ToUpper()) || colname.ToUpper().Equals("day".ToUpper()))
					functionname.setColumnName("DAY");
				else if (colname.ToUpper().Equals("month".ToUpper()) || colname.ToUpper().Equals("mm".ToUpper()))
					functionName.setColumnName("MONTHNAME");
				else if (colname.ToUpper().Equals("week".ToUpper()) || colname.ToUpper().Equals("wk".ToUpper()))
					functionname.setColumnName("WEEK");
				else if (colname.ToUpper().Equals("dayofyear".ToUpper()) || colname.ToUpper().Equals("dy".ToUpper()))
					functionname.setColumnName("DAYOFYEAR");
				else if (colname.ToUpper().Equals("weekday".ToUpper()) || colname.ToUpper().Equals("dw".ToUpper()))
					functionName.setColumnName("DAYNAME");
				else if (colname.ToUpper().Equals("hour".ToUpper()) || colname.ToUpper().Equals("hh".ToUpper()))
					functionname.setColumnName("HOUR");
				else if (colname.ToUpper().Equals("minute".ToUpper()) || colname.ToUpper().Equals("mi".ToUpper()))
					functionname.setColumnName("MINUTE");
				else if (colname.ToUpper().Equals("second".ToUpper()) || colname.ToUpper().Equals("ss".ToUpper()))
					functionname.setColumnName("SECOND");
				else
					functionname.setColumnName("");
				// For parts other than month and weekday the inner function is wrapped in CHAR so
				// the result is text, as DATENAME returns; for example DATENAME(yy, d) becomes
				// CHAR(YEAR(d)).
				if (!(colname.ToUpper().Equals("month".ToUpper()) || colname.ToUpper().Equals("mm".ToUpper()) || colname.ToUpper().Equals("weekday".ToUpper()) || colname.ToUpper().Equals("dw".ToUpper())))
				{
					func.FunctionArguments = arglist;
					func.FunctionName = functionname;
					SelectColumn col = new SelectColumn();
					System.Collections.ArrayList SelColexpr = new System.Collections.ArrayList(10);
					SelColexpr.Add(func);
					col.ColumnExpression = SelColexpr;
					System.Collections.ArrayList newarglist = new System.Collections.ArrayList(10);
					newarglist.Add(col);
					FunctionArguments = newarglist;
					functionName.setColumnName("CHAR");
				}
			}
		}
		
		/*
		* Function to handle converting DATENAME to POSTGRESQL dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to POSTGRESQL
		* @param from_sqs SelectQueryStatement
		*/
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to MYSQL dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to MYSQL
		* @param from_sqs SelectQueryStatement
		*/
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to ANSI dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to ANSI
		* @param from_sqs SelectQueryStatement
		*/
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to Informix dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to Informix
		* @param from_sqs SelectQueryStatement
		*/
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATENAME");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting DATENAME to TimesTen dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to TimesTen
		* @param from_sqs SelectQueryStatement
		*/
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Requires exactly two arguments; any other count leaves TO_CHAR with no arguments at
			// all.
			functionName.setColumnName("TO_CHAR");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			if (functionArguments.Count == 2)
			{
				if (functionArguments[1] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[1]).toTimesTenSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[1]);
				// The datepart is cast without a type check, so a non-SelectColumn first argument
				// throws InvalidCastException.
				SelectColumn datepart = (SelectColumn) functionArguments[0];
				System.String temp = datepart.ColumnExpression[0].ToString();
				// A datepart outside this list adds no format, leaving TO_CHAR with only the date.
				if (temp.ToUpper().Equals("year".ToUpper()) || temp.ToUpper().Equals("yy".ToUpper()))
					arglist.Add("'YYYY'");
				else if (temp.ToUpper().Equals("quarter".ToUpper()) || temp.ToUpper().Equals("qq".ToUpper()))
					arglist.Add("'Q'");
				else if (temp.ToUpper().Equals("month".ToUpper()) || temp.ToUpper().Equals("mm".ToUpper()))
					arglist.Add("'MONTH'");
				else if (temp.ToUpper().Equals("day".ToUpper()) || temp.ToUpper().Equals("dd".ToUpper()))
					arglist.Add("'DD'");
				else if (temp.ToUpper().Equals("hour".ToUpper()) || temp.ToUpper().Equals("hh".ToUpper()))
					arglist.Add("'HH24'");
				else if (temp.ToUpper().Equals("minute".ToUpper()) || temp.ToUpper().Equals("mi".ToUpper()))
					arglist.Add("'MI'");
				else if (temp.ToUpper().Equals("second".ToUpper()) || temp.ToUpper().Equals("ss".ToUpper()))
					arglist.Add("'SS'");
			}
			FunctionArguments = arglist;
		}
	}
}
