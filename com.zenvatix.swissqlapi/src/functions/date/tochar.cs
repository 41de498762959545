/*
 * Rewrites an Oracle-style TO_CHAR call, held as a function name plus an ordered argument list,
 * into the matching expression for each target database. Each to... method first converts
 * SelectColumn arguments through that target's own select conversion and stores the new list. For
 * the targets that need it, the method then reads the format argument and reshapes the list in
 * place. SQL Server and Sybase become CONVERT(type, value, style), DB2 becomes CHAR(value,
 * USA|EUR|ISO) or a SUBSTR expression, and MySQL becomes DATE_FORMAT with % specifiers. When a
 * result cannot be written as a name with arguments, the whole expression goes into the function
 * name and DummyArgs empties the list. The static FunctionCalls.charToIntName flag makes SQL
 * Server and Sybase route the format through dbo helper functions, and
 * processFunctionArgumentsForNorvano rewrites nested @variables.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.sql.functions;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	/// <summary>
	/// The conversion methods change this object's functionName and argument list instead of
	/// returning a new call, so running one twice would reprocess an already rewritten list.
	/// </summary>
	public class tochar:FunctionCalls
	{
		public tochar()
		{
		}
		/// <summary>
		/// This method converts functions to Oracle
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)			
		{
			
			// Only SelectColumn arguments are converted; strings and other objects are copied over
			// as they are, and argument order and count are kept, so the name and the format
			// argument stay as parsed.
			ArrayList arguments= new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if (this.functionArguments[i] is SelectColumn)
					arguments.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					arguments.Add(functionArguments[i]);
			}
			// Assigned back through the FunctionArguments property so the converted list replaces
			// the parsed one.
			this.FunctionArguments=arguments;
		}

		/// <summary>
		/// This method converts functions from Oracle to MSSQLSERVER
		/// </summary>
		
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)		
		{
			// Renamed before anything else; the DATEPART and fixed-layout branches further down
			// overwrite the name again.
			functionName.setColumnName("CONVERT");
			ArrayList arguments= new ArrayList(10);
			// SelectColumn arguments go through toMSSQLServerSelect; bare string arguments are
			// checked for the Oracle pseudo-columns below.
			for(int i=0;i<functionArguments.Count;i++)
			{
				if (this.functionArguments[i] is SelectColumn)
					arguments.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else if(functionArguments[i] is String)
				{
					String arg = (String)functionArguments[i];
					// SYSDATE and SYS_GUID match after trimming and in any letter case, and become
					// GETDATE() and NEWID(); any other string is kept unchanged.
					if(arg.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
						arg="GETDATE()";
					else if (arg.Trim().ToUpper().Equals("SYS_GUID".ToUpper()))
						arg="NEWID()";
					arguments.Add(arg);
				}
				else
					arguments.Add(functionArguments[i]);
			}
			// Reshaping below runs only for a two-argument call whose format is a SelectColumn or
			// a plain string, or for a one-argument call; any other shape keeps CONVERT with the
			// converted arguments as they are.
			this.FunctionArguments=arguments;

			// The first element of the format column's expression decides the branch: a string
			// token, a TableColumn, or a nested FunctionCalls.
			if(functionArguments.Count == 2 && functionArguments[1] is SelectColumn)
			{
				SelectColumn s = (SelectColumn)functionArguments[1];
				if(s.ColumnExpression[0] is string)
				{
					String ss = (String)s.ColumnExpression[0];
					// In charToIntName mode the format is not matched against known patterns; each
					// sub-branch instead aims at (VARCHAR(23), value, style), where the style is
					// derived from the format through dbo helpers.
					if(FunctionCalls.charToIntName)
					{
						// A quoted literal or @variable format goes through dbo.FetchSqlDtFormat,
						// e.g. TO_CHAR(d, 'DD/MM/YYYY') becomes CONVERT(VARCHAR(23), d,
						// dbo.FetchSqlDtFormat('DD/MM/YYYY')). The value moves to index 1 before
						// index 0 is overwritten, otherwise it would be lost.
						if((ss.Trim().StartsWith("'") && ss.EndsWith("'")) || ss.Trim().StartsWith("@"))
						{
							functionArguments[1] = functionArguments[0];
							functionArguments[0]="VARCHAR(23)";
							functionArguments.Add("dbo.FetchSqlDtFormat("+ss+")");
						}
						else if(ss.Trim().ToUpper().StartsWith("DBO.CONVERTSQLSERVERDATEFORMAT"))
						{
							// 30 is the length of the DBO.CONVERTSQLSERVERDATEFORMAT prefix, so
							// remStr is what follows the helper name; e.g.
							// "dbo.ConvertSqlServerDateFormat(@fmt)" leaves "(@fmt)".
							String remStr = ss.Trim().Substring(30);
							if(remStr.Trim().StartsWith("(") && remStr.Trim().EndsWith(")"))
							{
								// Drops the outer parentheses of the trimmed remainder: "(@fmt)"
								// has length 6, so Substring(1, 4) gives "@fmt", which becomes the
								// style directly instead of the helper call.
								remStr = remStr.Trim().Substring(1,remStr.Trim().Length-1-1);
								functionArguments[1] = functionArguments[0];
								functionArguments[0]="VARCHAR(23)";
								functionArguments.Add(remStr);
							}
							else
							{
								// Without wrapping parentheses the helper text is kept whole as
								// the third argument; inserting at index 2 first keeps it from
								// being overwritten when indexes 1 and 0 are reassigned.
								arguments.Insert(2,functionArguments[1]);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
						}
						else
						{
							// Any character that is not a letter or digit, including a space, dot
							// or parenthesis, marks the format as more than a bare name.
							bool isSpecialChars = false;
							for (int strIndex = 0 ; strIndex < ss.Length; strIndex++)
								if(!Char.IsLetterOrDigit(ss[strIndex])) {isSpecialChars=true;}

							if(!isSpecialChars)
							{
								// A bare name becomes a call to a dbo function with INT appended,
								// e.g. DateFmt becomes dbo.DateFmtINT(), used as the style.
								ss="dbo."+ ss.Trim() +  "INT()";
								arguments.Add(ss);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
							else if(ss.IndexOf('(') != -1)
							{
								// A call keeps its arguments and gets INT inserted before its
								// first parenthesis; the text before it is trimmed, so "dbo.GetFmt
								// (x)" becomes "dbo.GetFmtINT(x)".
								ss = ss.Substring(0,ss.IndexOf('(')).Trim()+ "INT"+ ss.Substring(ss.IndexOf("("));
								arguments.Add(ss);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
							else
							{
								// Formats with special characters but no parenthesis are used as
								// the style unchanged.
								arguments.Insert(2,functionArguments[1]);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
						}
					}
					else
					{
						// hasTime is true when the format holds HH:MI together with AM or PM
						// anywhere in its text, or holds HH24:MI:SS; HH24:MI:SS alone is enough
						// because it does not contain HH:MI. It selects the two-part output that
						// adds the time with style 108.
						bool hasTime = ((ss.ToUpper().IndexOf("HH:MI") != -1) && ((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1);
						// Patterns are tested as substrings of the upper-cased format, so a longer
						// pattern must come before a shorter one it contains: MM/DD/YYY precedes
						// MM/DD/YY, YYYYMMDD precedes YYMMDD, and DD MON YYYY HH:MI:SS precedes DD
						// MON YYYY. Each pattern is paired with one CONVERT style number.
						if(ss.ToUpper().IndexOf("MM/DD/YYY") != -1)
						{
							// The value moves to index 1 before index 0 becomes the type, and the
							// time part below reads index 1 again to get the value a second time.
							functionArguments[1] = functionArguments[0];
							functionArguments[0] = "VARCHAR(23)";
							if(hasTime)
							{
								// The text closes the first CONVERT and opens a second, so with
								// the arguments written comma-separated, 'MM/DD/YYYY HH24:MI:SS'
								// reads as CONVERT(VARCHAR(23), d, 101) + ' ' + CONVERT(VARCHAR,
								// d, 108).
								functionArguments.Add("101) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[1]);
								functionArguments.Add("108");
							}
							else
								functionArguments.Add("101");
						}
						else if(ss.ToUpper().IndexOf("DD.MM.YYY") != -1)
						{
							functionArguments[1] = functionArguments[0];
							functionArguments[0] = "VARCHAR(23)";
							if(hasTime)
							{
								functionArguments.Add("104) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[1]);
								functionArguments.Add("108");
							}
							else
								functionArguments.Add("104");
						}
						else if(ss.ToUpper().IndexOf("DD/MM/YYYY") != -1)
						{
							// Four year letters are required here; the two-digit DD/MM/YY form is
							// matched further down with style 3.
							functionArguments[1] = functionArguments[0];
							functionArguments[0] = "VARCHAR(23)";
							if(hasTime)
							{
								functionArguments.Add("103) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[1]);
								functionArguments.Add("108");
							}
							else
								functionArguments.Add("103");
						}
						else if(ss.ToUpper().IndexOf("YYYY.MM.DD") != -1)
						{
							functionArguments[1] = functionArguments[0];
							functionArguments[0] = "VARCHAR(23)";
							if(hasTime)
							{
								functionArguments.Add("102) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[1]);
								functionArguments.Add("108");
							}
							else
								functionArguments.Add("102");
						}
						else if(ss.ToUpper().IndexOf("YYY-MM-DD") != -1)
						{
							// YYY-MM-DD produces a DATETIME, not text: by default the value is
							// first converted with style 112 and that text is converted back,
							// giving CONVERT(DATETIME, CONVERT(VARCHAR(23), d, 112)). The nested
							// CONVERT copies owner and table from this call's name.
							FunctionCalls conv = new FunctionCalls();
							TableColumn tc = new TableColumn();
							tc.setOwnerName(functionName.getOwnerName());
							// The nested conversion is skipped only when HH24:MI:SS, HH:MI and AM
							// or PM are all present; then the value goes to DATETIME directly. If
							// any one of them is missing, the nested form is used.
							if((ss.ToUpper().IndexOf("HH24:MI:SS") == -1) || (ss.ToUpper().IndexOf("HH:MI") == -1) || 
								((ss.ToUpper().IndexOf("AM") == -1) && (ss.ToUpper().IndexOf("PM") == -1)))
							{
								tc.setTableName(functionName.getTableName());
								tc.setColumnName("CONVERT");
								conv.FunctionName=tc;
								ArrayList convertFnArg = new ArrayList(10);
								convertFnArg.Add("VARCHAR(23)");
								convertFnArg.Add(functionArguments[0]);
								convertFnArg.Add("112");
								conv.FunctionArguments=convertFnArg;
								functionArguments[1]=conv;
							}
							else
								functionArguments[1]=functionArguments[0];
							// Set last because both paths above read index 0 for the value first.
							functionArguments[0]="DATETIME";
						}
						else if(ss.ToUpper().IndexOf("YYYY/MM/DD") != -1)
						{
							// From this pattern on the steps run in another order: the time part
							// appends index 0 while it still holds the value, and only afterwards
							// are indexes 1 and 0 overwritten. Without a time the style is
							// inserted at index 2 before those overwrites, aiming at (VARCHAR(23),
							// d, 111).
							if(hasTime)
							{
								functionArguments.Add("111) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"111");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("YYYYMMDD") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("112) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"112");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD MON YYYY HH:MI:SS") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("113) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"113");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD-MM-YYY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("105) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"105");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD MON YYYY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("106) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"106");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MON DD, YYYY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("107) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"107");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MON DD YYYY HH:MI:SS") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("109) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"109");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MM-DD-YYY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("110) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"110");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD-MM-YY") != -1)
						{
							// Two-digit year form; unlike the others its time part opens
							// CONVERT(VARCHAR(12) instead of plain VARCHAR.
							if(hasTime)
							{
								functionArguments.Add("5) + ' ' + CONVERT(VARCHAR(12)");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"5");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("YY.MM.DD") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("2) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"2");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD/MM/YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("3) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"3");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MM/DD/YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("1) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"1");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD.MM.YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("4) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"4");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("DD MON YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("6) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"6");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MON DD, YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("7) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"7");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MON DD YYYY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("9) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"9");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("MM-DD-YY") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("10) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"10");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("YY/MM/DD") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("11) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"11");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.ToUpper().IndexOf("YYMMDD") != -1)
						{
							if(hasTime)
							{
								functionArguments.Add("12) + ' ' + CONVERT(VARCHAR");
								functionArguments.Add(functionArguments[0]);
								functionArguments.Add("108");
							}
							else
								arguments.Insert(2,"12");
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(hasTime)
						{
							// With no date pattern but a time, only style 108 is used:
							// CONVERT(VARCHAR(23), d, 108).
							functionArguments[1]=functionArguments[0];
							functionArguments[0]="VARCHAR(23)";
							functionArguments.Add("108");
						}
						else if(ss.Trim().StartsWith("'") && ss.EndsWith("'") && (ss.ToLower().IndexOf('x') != -1))
						{
							// A quoted format containing x in either case yields
							// CONVERT(BINARY(4), d) with no style.
							functionArguments[1]=functionArguments[0];
							functionArguments[0]="BINARY(4)";
						}
						else if(ss.ToUpper().Equals("'YYYY'"))
						{
							// Single-part formats compared whole, quotes included, switch the call
							// to DATEPART: 'YYYY' gives DATEPART(YYYY, d). Any extra character,
							// such as a trailing space, sends the format to the last branch
							// instead.
							functionName.setColumnName("DATEPART");
							arguments[1]=functionArguments[0];
							arguments[0]="YYYY";
						}
						else if(ss.ToUpper().Equals("'MM'"))
						{
							functionName.setColumnName("DATEPART");
							arguments[1]=functionArguments[0];
							arguments[0]="MM";
						}
						else if(ss.ToUpper().Equals("'DD'"))
						{
							functionName.setColumnName("DATEPART");
							arguments[1]=functionArguments[0];
							arguments[0]="DD";
						}
						else if(ss.ToUpper().Equals("'DDMMYYYYHHMMSS'"))
						{
							// datalateral is the text form of the value argument; it is repeated
							// in every part of the expression.
							string datalateral = functionArguments[0].ToString();
							// No CONVERT style gives this layout, so it is built as text: day and
							// month padded to two digits, four-digit year, then hour, minute and
							// second each padded to two. For 5 March 2021 14:07:09 the result is
							// 05032021140709.
							string caseExpr = "CASE WHEN LEN(DATENAME(d, " + datalateral + ")) = 1 THEN  '0'+ DATENAME(d, " + datalateral
								+ ") ELSE DATENAME(d, " + datalateral + ") END + RIGHT('0' + CAST(MONTH(" + datalateral + ") AS VARCHAR), 2) + DATENAME(yyyy, "
								+ datalateral + ") + RIGHT('0' + DATENAME(hh, " + datalateral + "), 2) + RIGHT('0' + DATENAME(mi, " + datalateral + "), 2) + RIGHT('0' + DATENAME(ss, " + datalateral + "), 2)";
							// The whole expression is stored as the function name, and DummyArgs
							// then removes the argument list.
							functionName.setColumnName(caseExpr);
							DummyArgs();
						}
						else
						{
							// Any other format is dropped, leaving CONVERT(VARCHAR(23), d) with no
							// style.
							functionArguments[1]=functionArguments[0];
							functionArguments[0]="VARCHAR(23)";
						}
					}
				}
				else if(s.ColumnExpression[0] is TableColumn)
				{
					TableColumn tc = (TableColumn)s.ColumnExpression[0];
					// A column or variable used as the format is handled through its text form.
					String colName = tc.ToString();
					if(FunctionCalls.charToIntName)
					{
						// An @variable format goes through dbo.FetchSqlDtFormat, as in the string
						// branch.
						if(colName.Trim().StartsWith("@"))
						{
							functionArguments[1] = functionArguments[0];
							functionArguments[0]="VARCHAR(23)";
							functionArguments.Add("dbo.FetchSqlDtFormat("+colName+")");
						}
						else
						{
							bool isSpecialChars = false;
							for (int strIndex = 0 ; strIndex < colName.Length; strIndex++)
							{
								if(!Char.IsLetterOrDigit(colName[strIndex])) {isSpecialChars=true;}
							}
							if(!isSpecialChars)
							{
								// A bare name that already ends in INT, in any case, is used as
								// the style as it is; other bare names get a dbo. prefix and an
								// INT() suffix, e.g. Fmt becomes dbo.FmtINT().
								if(colName.ToUpper().EndsWith("INT"))
								{
									arguments.Insert(2,functionArguments[1]);
									arguments[1]=functionArguments[0];
									arguments[0]="VARCHAR(23)";
								}
								else
								{
									colName="dbo."+ colName.Trim() +  "INT()";
									arguments.Add(colName);
									arguments[1]=functionArguments[0];
									arguments[0]="VARCHAR(23)";
								}
							}
							else if(colName.IndexOf('(') != -1)
							{
								// A qualified or parenthesised name gets INT inserted before its
								// first parenthesis, as in the string branch.
								colName = colName.Substring(0,colName.IndexOf('(')).Trim()+ "INT"+ colName.Substring(colName.IndexOf("("));
								arguments.Add(colName);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
							else
							{
								arguments.Insert(2,functionArguments[1]);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR(23)";
							}
						}
					}
					else
					{
						// Without charToIntName the column itself becomes the style: (VARCHAR(23),
						// d, column). It is inserted at index 2 before index 1 is overwritten.
						functionArguments.Insert(2,functionArguments[1]);
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR(23)";
					}
				}
				else if(s.ColumnExpression[0] is FunctionCalls)
				{
					// A nested function call as format: in charToIntName mode it is adjusted in
					// place first, and in every case it then goes in as the third argument.
					FunctionCalls tempFuncCall = (FunctionCalls)s.ColumnExpression[0];
					if(FunctionCalls.charToIntName)
					{
						TableColumn tc = tempFuncCall.FunctionName;
						if(tc.getColumnName().ToUpper().Equals("CONVERTSQLSERVERDATEFORMAT".ToUpper()))
						{
							// A nested CONVERTSQLSERVERDATEFORMAT call has its name blanked and
							// its table and owner cleared; its argument list is left in place.
							tc.setColumnName("");
							tc.setTableName(null);
							tc.setOwnerName(null);
						}
						else if(tempFuncCall.FunctionArguments.Count == 0)
						{
							// A call without arguments gets INT appended to its name: GetFmt()
							// becomes GetFmtINT().
							tc.setColumnName(tc.getColumnName().Trim()+"INT");
						}
						else
						{
							// Other calls keep their name; each @variable found in their
							// arguments, at any depth, is wrapped in dbo.FetchSqlDtFormat.
							processFunctionArgumentsForNorvano(tempFuncCall.FunctionArguments);
						}
					}
					// The call is inserted at index 2 before indexes 1 and 0 are reassigned,
					// giving (VARCHAR(23), d, call).
					arguments.Insert(2,functionArguments[1]);
					arguments[1]=functionArguments[0];
					arguments[0]="VARCHAR(23)";
				}
			}
			else if(functionArguments.Count == 2 && functionArguments[1] is string)
			{
				// A format held as a plain string follows the same rules as above. The date
				// patterns are in a different order and have no DATEPART or fixed-layout cases,
				// and YYY-MM-DD is tested after the two-digit patterns. Every date branch moves
				// the value into index 1 before appending.
				String ss = (String)functionArguments[1];
				if(FunctionCalls.charToIntName)
				{
					if((ss.Trim().StartsWith("'") && ss.EndsWith("'")) || ss.Trim().StartsWith("@"))
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0]="VARCHAR(23)";
						functionArguments.Add("dbo.FetchSqlDtFormat("+ss+")");
					}
					else if(ss.Trim().ToUpper().StartsWith("DBO.CONVERTSQLSERVERDATEFORMAT"))
					{
						String remStr = ss.Trim().Substring(30);
						if(remStr.Trim().StartsWith("(") && remStr.Trim().EndsWith(")"))
						{
							remStr = remStr.Trim().Substring(1,remStr.Trim().Length-1-1);
							functionArguments[1] = functionArguments[0];
							functionArguments[0]="VARCHAR(23)";
							functionArguments.Add(remStr);
						}
						else
						{
							arguments.Insert(2,functionArguments[1]);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
					}
					else
					{
						bool isSpecialChars = false;
						for (int strIndex = 0 ; strIndex < ss.Length; strIndex++)
							if(!Char.IsLetterOrDigit(ss[strIndex])) {isSpecialChars=true;}

						if(!isSpecialChars)
						{
							ss="dbo."+ ss.Trim() +  "INT()";
							arguments.Add(ss);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else if(ss.IndexOf('(') != -1)
						{
							ss = ss.Substring(0,ss.IndexOf('(')).Trim()+ "INT"+ ss.Substring(ss.IndexOf("("));
							arguments.Add(ss);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
						else
						{
							arguments.Insert(2,functionArguments[1]);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR(23)";
						}
					}
				}
				else
				{
					bool hasTime = ((ss.ToUpper().IndexOf("HH:MI") != -1) && ((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1);
					// Same substring rule: each four-digit pattern here is tested before the
					// two-digit pattern it contains.
					if(ss.ToUpper().IndexOf("MM/DD/YYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("101) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("101");
					}
					else if(ss.ToUpper().IndexOf("YYYY.MM.DD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("102) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("102");
					}
					else if(ss.ToUpper().IndexOf("DD/MM/YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("103) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("103");
					}
					else if(ss.ToUpper().IndexOf("DD.MM.YYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("104) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("104");
					}
					else if(ss.ToUpper().IndexOf("DD-MM-YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("105) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("105");
					}
					else if(ss.ToUpper().IndexOf("DD MON YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("106) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("106");
					}
					else if(ss.ToUpper().IndexOf("MON DD, YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("107) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("107");
					}
					else if(ss.ToUpper().IndexOf("MON DD YYYY HH:MI:SS") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("109) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("109");
					}
					else if(ss.ToUpper().IndexOf("MM-DD-YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("110) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("110");
					}
					else if(ss.ToUpper().IndexOf("YY.MM.DD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("2) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("2");
					}
					else if(ss.ToUpper().IndexOf("YYYY/MM/DD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("111) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("111");
					}
					else if(ss.ToUpper().IndexOf("YYYYMMDD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("112) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("112");
					}
					else if(ss.ToUpper().IndexOf("MM/DD/YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("1) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("1");
					}
					else if(ss.ToUpper().IndexOf("DD/MM/YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("3) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("3");
					}
					else if(ss.ToUpper().IndexOf("DD.MM.YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("4) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("4");
					}
					else if(ss.ToUpper().IndexOf("DD-MM-YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("5) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("5");
					}
					else if(ss.ToUpper().IndexOf("DD-MON YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("6) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("6");
					}
					else if(ss.ToUpper().IndexOf("MON DD, YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("7) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("7");
					}
					else if(ss.ToUpper().IndexOf("MON DD YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("9) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("9");
					}
					else if(ss.ToUpper().IndexOf("MM-DD-YY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("10) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("10");
					}
					else if(ss.ToUpper().IndexOf("YY/MM/DD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("11) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("11");
					}
					else if(ss.ToUpper().IndexOf("YYMMDD") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR(23)";
						if(hasTime)
						{
							functionArguments.Add("12) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("12");
						}
						else
							functionArguments.Add("12");
					}
					else if(ss.ToUpper().IndexOf("YYY-MM-DD") != -1)
					{
						// Same DATETIME rule as above: nested CONVERT with style 112 unless
						// HH24:MI:SS, HH:MI and AM or PM all appear.
						FunctionCalls conv =new FunctionCalls();
						TableColumn tc = new TableColumn();
						tc.setOwnerName(functionName.getOwnerName());
						if((ss.ToUpper().IndexOf("HH24:MI:SS") == -1) || (ss.ToUpper().IndexOf("HH:MI") == -1) || 
							((ss.ToUpper().IndexOf("AM") == -1) && (ss.ToUpper().IndexOf("PM") == -1)))
						{
							tc.setTableName(functionName.getTableName());
							tc.setColumnName("CONVERT");
							conv.FunctionName=tc;

							ArrayList convertFnArg = new ArrayList(10);
							convertFnArg.Add("VARCHAR(23)");
							convertFnArg.Add(functionArguments[0]);
							convertFnArg.Add("112");
							conv.FunctionArguments=convertFnArg;
							functionArguments[1]=conv;
						}
						else
							functionArguments[1]=functionArguments[0];
						functionArguments[0]="DATETIME";
					}
					else if(hasTime)
					{
						// Time-only format: CONVERT(VARCHAR(23), d, 108).
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR(23)";
						functionArguments.Add("108");
					}
					else if(ss.Trim().StartsWith("'") && ss.EndsWith("'") && (ss.ToLower().IndexOf('x') != -1))
					{
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="BINARY(4)";
					}
					else
					{
						arguments.Insert(2,functionArguments[1]);
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR(23)";
					}
				}
			}
			else if(functionArguments.Count == 1)
			{
				// A single argument becomes CONVERT(VARCHAR(23), d): the value shifts to index 1
				// and the type takes index 0.
				arguments.Insert(1,functionArguments[0]);
				arguments[0]="VARCHAR(23)";
			}
		}
		
		/// <summary>
		/// Sybase counterpart of the SQL Server rewrite, using VARCHAR without a length. Only
		/// MM/DD/YYYY, DD.MM.YYYY, YYYY-MM-DD and time-only formats get a style; any other format
		/// in a SelectColumn is reduced to CONVERT(VARCHAR, d).
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONVERT");			
			ArrayList arguments= new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if (this.functionArguments[i] is SelectColumn)
					arguments.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				else if(functionArguments[i] is String)
				{
					String arg = (String)functionArguments[i];
					// Same pseudo-column replacement as for SQL Server: SYSDATE and SYS_GUID in
					// any case become GETDATE() and NEWID().
					if(arg.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
						arg="GETDATE()";
					else if (arg.Trim().ToUpper().Equals("SYS_GUID".ToUpper()))
						arg="NEWID()";
					arguments.Add(arg);
				}
				else
					arguments.Add(functionArguments[i]);
			}
			this.FunctionArguments=arguments;

			if(functionArguments.Count == 2 && functionArguments[1] is SelectColumn)
			{
				SelectColumn s = (SelectColumn)functionArguments[1];
				if(s.ColumnExpression[0] is string)
				{
					String ss = (string)s.ColumnExpression[0];
					// A string format inside a SelectColumn is matched against patterns here even
					// when charToIntName is set.
					if(ss.ToUpper().IndexOf("MM/DD/YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR";
						// Same time test as hasTime in the SQL Server method, written inline:
						// HH:MI with AM or PM, or HH24:MI:SS.
						if(((ss.ToUpper().IndexOf("HH:MI") != -1 ) && ((ss.ToUpper().IndexOf("AM")!=-1) ||(ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1))
						{
							functionArguments.Add("101) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("101");
					}
					else if(ss.ToUpper().IndexOf("DD.MM.YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0]="VARCHAR";
						if(((ss.ToUpper().IndexOf("HH:MI") != -1 ) && ((ss.ToUpper().IndexOf("AM")!=-1) ||(ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1))
						{
							functionArguments.Add("104) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("104");
					}
					else if (ss.ToUpper().IndexOf("YYYY-MM-DD") != -1)
					{
						
						FunctionCalls conv = new FunctionCalls();
						TableColumn tc = new TableColumn();
						tc.setOwnerName(functionName.getOwnerName());
						// A direct CONVERT(DATETIME, d) is used only when HH24:MI:SS, HH:MI and AM
						// or PM are all present; otherwise the result is CONVERT(DATETIME,
						// CONVERT(VARCHAR, d, 112)).
						if((ss.ToUpper().IndexOf("HH24:MI:SS") != -1 ) && (ss.ToUpper().IndexOf("HH:MI") != -1) && 
							((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!= -1)))
							functionArguments[1]=functionArguments[0];

						else
						{
							tc.setTableName(functionName.getTableName());
							tc.setColumnName("CONVERT");
							conv.FunctionName=tc;
							ArrayList convertFnArg = new ArrayList(10);
							convertFnArg.Add("VARCHAR");
							convertFnArg.Add(functionArguments[0]);
							convertFnArg.Add("112");
							conv.FunctionArguments=convertFnArg;
							functionArguments[1]=conv;
						}
						functionArguments[0]="DATETIME";
					}
					else if((ss.ToUpper().IndexOf("HH24:MI:SS") != -1 ) || ((ss.ToUpper().IndexOf("HH:MI") != -1) && 
						((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!= -1))))
					{
						// Time-only format: CONVERT(VARCHAR, d, 108).
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
						functionArguments.Add("108");
					}
					else
					{
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
					}
				}
				else if(s.ColumnExpression[0] is TableColumn)
				{
					TableColumn tc = (TableColumn)s.ColumnExpression[0];
					String colName = tc.ToString();
					// charToIntName handling of a column format mirrors the SQL Server method,
					// with VARCHAR as the type.
					if(FunctionCalls.charToIntName)
					{
						if(colName.Trim().StartsWith("@"))
						{
							functionArguments[1] = functionArguments[0];
							functionArguments[0]="VARCHAR";
							functionArguments.Add("dbo.FetchSqlDtFormat("+colName+")");
						}
						else
						{
							bool isSpecialChars = false;
							for (int strIndex = 0 ; strIndex < colName.Length; strIndex++)
							{
								if(!Char.IsLetterOrDigit(colName[strIndex])) {isSpecialChars=true;}
							}
							if(!isSpecialChars)
							{
								if(colName.ToUpper().EndsWith("INT"))
								{
									arguments.Insert(2,functionArguments[1]);
									arguments[1]=functionArguments[0];
									arguments[0]="VARCHAR";
								}
								else
								{
									colName="dbo."+ colName.Trim() +  "INT()";
									arguments.Add(colName);
									arguments[1]=functionArguments[0];
									arguments[0]="VARCHAR";
								}
							}
							else if(colName.IndexOf('(') != -1)
							{
								colName = colName.Substring(0,colName.IndexOf('(')).Trim()+ "INT"+ colName.Substring(colName.IndexOf("("));
								arguments.Add(colName);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR";
							}
							else
							{
								arguments.Insert(2,functionArguments[1]);
								arguments[1]=functionArguments[0];
								arguments[0]="VARCHAR";
							}
						}
					}
					else
					{
						// Without charToIntName the column becomes the style: (VARCHAR, d,
						// column).
						functionArguments.Insert(2,functionArguments[1]);
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
					}
				}
				else if(s.ColumnExpression[0] is FunctionCalls)
				{
					// Nested call as format: adjusted as in the SQL Server method, then placed
					// third behind VARCHAR and the value.
					FunctionCalls tempFuncCall = (FunctionCalls)s.ColumnExpression[0];
					if(FunctionCalls.charToIntName)
					{
						TableColumn tc = tempFuncCall.FunctionName;
						if(tc.getColumnName().ToUpper().Equals("CONVERTSQLSERVERDATEFORMAT".ToUpper()))
						{
							tc.setColumnName("");
							tc.setTableName(null);
							tc.setOwnerName(null);
						}
						else if(tempFuncCall.FunctionArguments.Count == 0)
						{
							tc.setColumnName(tc.getColumnName().Trim()+"INT");
						}
						else
						{
							processFunctionArgumentsForNorvano(tempFuncCall.FunctionArguments);
						}
					}
					arguments.Insert(2,functionArguments[1]);
					arguments[1]=functionArguments[0];
					arguments[0]="VARCHAR";
				}
			}
			else if(functionArguments.Count == 2 && functionArguments[1] is string)
			{
				String ss = (String)functionArguments[1];
				// For a plain string format, charToIntName takes precedence over the pattern list
				// below, exactly as in the SQL Server method.
				if(FunctionCalls.charToIntName)
				{
					if((ss.Trim().StartsWith("'") && ss.EndsWith("'")) || ss.Trim().StartsWith("@"))
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0]="VARCHAR";
						functionArguments.Add("dbo.FetchSqlDtFormat("+ss+")");
					}
					else if(ss.Trim().ToUpper().StartsWith("DBO.CONVERTSQLSERVERDATEFORMAT"))
					{
						// 30 skips the DBO.CONVERTSQLSERVERDATEFORMAT prefix; a parenthesised
						// remainder such as "(@fmt)" becomes the style "@fmt".
						String remStr = ss.Trim().Substring(30);
						if(remStr.Trim().StartsWith("(") && remStr.Trim().EndsWith(")"))
						{
							remStr = remStr.Trim().Substring(1,remStr.Trim().Length-1-1);
							functionArguments[1] = functionArguments[0];
							functionArguments[0]="VARCHAR";
							functionArguments.Add(remStr);
						}
						else
						{
							arguments.Insert(2,functionArguments[1]);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR";
						}
					}
					else
					{
						bool isSpecialChars = false;
						for (int strIndex = 0 ; strIndex < ss.Length; strIndex++)
							if(!Char.IsLetterOrDigit(ss[strIndex])) {isSpecialChars=true;}

						if(!isSpecialChars)
						{
							// A bare name becomes dbo.nameINT(), used as the style.
							ss="dbo."+ ss.Trim() +  "INT()";
							arguments.Add(ss);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR";
						}
						else if(ss.IndexOf('(') != -1)
						{
							ss = ss.Substring(0,ss.IndexOf('(')).Trim()+ "INT"+ ss.Substring(ss.IndexOf("("));
							arguments.Add(ss);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR";
						}
						else
						{
							arguments.Insert(2,functionArguments[1]);
							arguments[1]=functionArguments[0];
							arguments[0]="VARCHAR";
						}
					}
				}
				else
				{
					// Same four cases as the SelectColumn branch, tested in the same order.
					if(ss.ToUpper().IndexOf("MM/DD/YYYY") != -1)
					{
						functionArguments[1] = functionArguments[0];
						functionArguments[0] = "VARCHAR";
						if(((ss.ToUpper().IndexOf("HH:MI") != -1 ) && ((ss.ToUpper().IndexOf("AM")!=-1) ||(ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1))
						{
							functionArguments.Add("101) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else
							functionArguments.Add("101");
					}
					else if(ss.ToUpper().IndexOf("DD.MM.YYYY") != -1)
					{
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
						if(((ss.ToUpper().IndexOf("HH:MI") != -1 ) && ((ss.ToUpper().IndexOf("AM")!=-1) ||(ss.ToUpper().IndexOf("PM")!=-1))) || (ss.ToUpper().IndexOf("HH24:MI:SS") != -1))
						{
							functionArguments.Add("104) + ' ' + CONVERT(VARCHAR");
							functionArguments.Add(functionArguments[1]);
							functionArguments.Add("108");
						}
						else functionArguments.Add("104");
					}
					else if (ss.ToUpper().IndexOf("YYYY-MM-DD") != -1)
					{
						FunctionCalls conv =new FunctionCalls();
						TableColumn tc = new TableColumn();
						tc.setOwnerName(functionName.getOwnerName());
						// Direct DATETIME conversion only when all three time tokens are present;
						// otherwise the nested style-112 form is built.
						if((ss.ToUpper().IndexOf("HH24:MI:SS") != -1 ) && (ss.ToUpper().IndexOf("HH:MI") != -1) && 
							((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!= -1)))
						{								
							functionArguments[1]=functionArguments[0];
						}
						else
						{
							tc.setTableName(functionName.getTableName());
							tc.setColumnName("CONVERT");
							conv.FunctionName=tc;

							ArrayList convertFnArg = new ArrayList(10);
							convertFnArg.Add("VARCHAR");
							convertFnArg.Add(functionArguments[0]);
							convertFnArg.Add("112");
							conv.FunctionArguments=convertFnArg;
							functionArguments[1]=conv;
						}
						functionArguments[0]="DATETIME";
					}
					else if((ss.ToUpper() .IndexOf("HH24:MI:SS") != -1) || ((ss.ToUpper().IndexOf("HH:MI") != -1 ) && 
						((ss.ToUpper().IndexOf("AM")!=-1) || (ss.ToUpper().IndexOf("PM")!= -1))))
					{
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
						functionArguments.Add("108");
					}
					else
					{
						arguments.Insert(2,functionArguments[1]);
						functionArguments[1]=functionArguments[0];
						functionArguments[0]="VARCHAR";
					}
				}
			}
			else if(functionArguments.Count == 1)
			{
				// A single argument becomes CONVERT(VARCHAR, d).
				arguments.Insert(1,functionArguments[0]);
				arguments[0]="VARCHAR";
			}
		}

		/// <summary>
		/// DB2: the name becomes CHAR. With the UDBSQL option and two arguments, the call is only
		/// renamed TO_CHAR and keeps its converted arguments. Otherwise the format chooses between
		/// CHAR(value, USA|EUR|ISO), the same with a time part added, or a full SUBSTR expression
		/// written into the function name.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CHAR");
			ArrayList arguments = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)arguments.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else arguments.Add(functionArguments[i]);
			}
			this.FunctionArguments=arguments;
			// SwisSQLOptions.UDBSQL is read as a global switch; when it is set, none of the format
			// handling below runs.
			if(SwisSQLOptions.UDBSQL)
			{
				if(arguments.Count == 2)
				{
					functionName.setColumnName("TO_CHAR");
				}
			}
			else
			{
				if(functionArguments.Count == 2 && functionArguments[1] is SelectColumn)
				{
					// Both arguments are cast to SelectColumn, so this path expects the value
					// argument to be a SelectColumn too; C# throws InvalidCastException for any
					// other type.
					SelectColumn leftSelCol = (SelectColumn)functionArguments[0];
					SelectColumn rightSelCol = (SelectColumn)functionArguments[1];
					String leftSelColStr = "";
					TableColumn leftTableCol = null;
					// leftSelColStr holds the bare column name only when the value is a plain
					// column; for any other expression it stays empty, and an empty name later
					// means no separate time part is added.
					if(leftSelCol.ColumnExpression[0] is TableColumn)
					{
						leftTableCol = new TableColumn();
						leftTableCol = (TableColumn)leftSelCol.ColumnExpression[0];
						leftSelColStr = leftTableCol.getColumnName();
					}				
					if(rightSelCol.ColumnExpression[0] is string)
					{
						String str1 = (String)rightSelCol.ColumnExpression[0];

						// The value is wrapped in DATE(...) so CHAR formats only its date part;
						// when a time is wanted, it is added as a second CHAR.
						ArrayList timeArg = new ArrayList(10);
						timeArg.Add(functionArguments[0]);
						FunctionCalls timeFn= new FunctionCalls();
						TableColumn tcolTime = new TableColumn();
						tcolTime.setColumnName("DATE");
						timeFn.FunctionName=tcolTime;
						timeFn.FunctionArguments=timeArg;
						functionArguments[0]=timeFn;
					
						// For CURRENT TIMESTAMP or CURRENT DATE the date part uses CURRENT DATE
						// instead of DATE(...), and leftSelColStr becomes CURRENT TIME so the time
						// comes from that register. E.g. TO_CHAR(CURRENT TIMESTAMP, 'MM/DD/YYYY
						// HH24:MI:SS') gives CHAR(CURRENT DATE, USA) || ' ' || CHAR(CURRENT TIME,
						// ISO).
						if(leftSelColStr.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) || leftSelColStr.ToUpper().Equals("CURRENT DATE".ToUpper()))
						{
							functionArguments[0]="CURRENT DATE";
							leftSelColStr = "CURRENT TIME";
						}
						
						if(str1.ToUpper().IndexOf("MM/DD/YYYY") != -1)
						{
							if(!leftSelColStr.Equals(""))
							{
								// The date keeps USA; the time uses USA for HH:MI with AM or PM
								// and ISO for HH24:MI:SS. For a column hire_date with 'MM/DD/YYYY
								// HH:MI AM' the arguments read CHAR(DATE(hire_date), USA) || ' '
								// || CHAR(hire_date, USA).
								if(( str1.ToUpper().IndexOf("HH:MI") != -1 ) && ((str1.ToUpper().IndexOf("AM")!=-1) ||(str1.ToUpper().IndexOf("PM")!=-1)))
								{
									functionArguments[1]="USA) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("USA");
								}
								else if(str1.ToUpper().IndexOf("HH24:MI:SS") != -1)
								{
									functionArguments[1]="USA) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("ISO");
								}
								else
									functionArguments[1]="USA";
							}
							else
							{
								// With no plain column name only the date is formatted, even when
								// the format asks for a time.
								functionArguments[1]="USA";
							}
						}
						else if(str1.ToUpper().IndexOf("DD.MM.YYYY") != -1)
						{
							if(!leftSelColStr.Equals(""))
							{
								if(( str1.ToUpper().IndexOf("HH:MI") != -1 ) && ((str1.ToUpper().IndexOf("AM")!=-1) ||(str1.ToUpper().IndexOf("PM")!=-1)))
								{
									// EUR date with a time part; the AM/PM time form still uses
									// USA.
									functionArguments[1]="EUR) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("USA");
								}
								else if(str1.ToUpper().IndexOf("HH24:MI:SS") != -1)
								{
									functionArguments[1]="EUR) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("EUR");
								}
								else
									functionArguments[1]="EUR";
							}
							else
							{
								functionArguments[1]="EUR";
							}
						}
						else if(str1.ToUpper().IndexOf("YYYY-MM-DD") != -1)
						{
							if(!leftSelColStr.Equals(""))
							{
								if(( str1.ToUpper().IndexOf("HH:MI") != -1 ) && ((str1.ToUpper().IndexOf("AM")!=-1) ||(str1.ToUpper().IndexOf("PM")!=-1)))
								{
									functionArguments[1]="ISO) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("USA");
								}
								else if(str1.ToUpper().IndexOf("HH24:MI:SS") != -1)
								{
									functionArguments[1]="ISO) || ' ' || CHAR(" +leftSelColStr;
									functionArguments.Add("ISO");
								}
								else
									functionArguments[1]="ISO";
							}
							else
							{
								functionArguments[1]="ISO";
							}
						}
						else
						{
							
							// Layouts with no matching CHAR keyword are cut out of CHAR(value,
							// EUR), whose text the SUBSTR positions read as day 1-2, month 4-5 and
							// year 7-10, and rejoined with the wanted separator. For 5 March 2021
							// the EUR text 05.03.2021 becomes 05-03-2021.
							if(str1.ToUpper().IndexOf("DD-MM-YYYY") != -1)
							{
								
								// functionArguments[0] is joined in through its text form, so
								// DATE(...) or CURRENT DATE appears three times in the name.
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+ ", EUR), 1,2) || '-' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2) || '-' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 7,4)");
								// setIfTime appends a time part when the format asks for one;
								// DummyArgs then empties the argument list because the name now
								// carries the whole expression.
								setIfTime(leftSelColStr,str1,leftTableCol);								
								DummyArgs();
								
							}
							else if(str1.ToUpper().IndexOf("YYYY-DD-MM") != -1)
							{
								
								// Same source text, reordered as year, day, month.
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+ ", EUR), 7,4) || '-' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 1,2) || '-' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2)");
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();	
							}
							else if(str1.ToUpper().IndexOf("YYYY.DD.MM") != -1)
							{
								
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+ ", EUR), 7,4) || '.' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 1,2) || '.' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2)");				
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();							
							}
							else if(str1.ToUpper().IndexOf("YYYY.MM.DD") != -1)
							{
								
								// Same source text with the positions reversed to year, month,
								// day.
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+ ", EUR), 7,4) || '.' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2) || '.' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 1,2)");
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();							
							}
							else if (str1.ToUpper().IndexOf("YYYY/MM/DD") != -1)
							{
								
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+", EUR), 7,4) || '/' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2) || '/' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 1,2)");
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();
							}
							else if(str1.ToUpper().IndexOf("DD/MM/YYYY") != -1)
							{
								
								this.functionName.setColumnName("SUBSTR(CHAR("+functionArguments[0]+", EUR), 1,2) || '/' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 4,2) || '/' || SUBSTR(CHAR("+functionArguments[0]+", EUR), 7,4)");
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();
							}
							else if((str1.ToUpper().IndexOf("HH:MI") != -1) && ((str1.ToUpper().IndexOf("AM")!=-1) || (str1.ToUpper().IndexOf("PM")!= -1)) && (str1.ToUpper().IndexOf("YY") == -1))
							{
								// Time-only formats with no YY: earlier, CURRENT TIMESTAMP and
								// CURRENT DATE already set leftSelColStr to CURRENT TIME, so all
								// three end up formatting CURRENT TIME, with USA here for the
								// AM/PM form.
								if(leftSelColStr.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) || leftSelColStr.ToUpper().Equals("CURRENT TIME".ToUpper()))
									functionArguments[0]="CURRENT TIME";
								functionArguments[1]="USA";
							}
							else if((str1.ToUpper().IndexOf("HH24:MI:SS") != -1) && (str1.ToUpper().IndexOf("YY") == -1))
							{
								// The 24-hour time-only form uses ISO.
								if(leftSelColStr.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) || leftSelColStr.ToUpper().Equals("CURRENT TIME".ToUpper()))
									functionArguments[0]="CURRENT TIME";
								functionArguments[1]="ISO";
							}
							else if(str1.ToUpper().IndexOf("YYYY.IW") != -1)
							{
								// Year and week number joined by a dot, each trimmed of any
								// padding CHAR adds; week numbers are not zero-padded, so year
								// 2021 week 9 gives 2021.9.
								this.functionName.setColumnName("LTRIM(RTRIM(CHAR(YEAR("+functionArguments[0]+")))) || '.' || LTRIM(RTRIM(CHAR(WEEK("+functionArguments[0]+"))))");
								DummyArgs();
							}
							else if(str1.ToUpper().IndexOf("YYYY.MM") != -1)
							{
								// Year and month the same way, e.g. 2021.3 for March.
								this.functionName.setColumnName("LTRIM(RTRIM(CHAR(YEAR("+functionArguments[0]+")))) || '.' || LTRIM(RTRIM(CHAR(MONTH("+functionArguments[0]+"))))");
								DummyArgs();
							}
							else if(str1.ToUpper().IndexOf("HH") == -1)
							{
								// Any other format without HH becomes plain CHAR(value, USA).
								functionArguments[1]="USA";
							}
							else
							{
								// A remaining format that contains HH gets CHAR(value, USA) as
								// text plus the time part from setIfTime.
								this.functionName.setColumnName("CHAR("+functionArguments[0]+", USA)");
								setIfTime(leftSelColStr,str1,leftTableCol);
								DummyArgs();
							}
						}
					}
				}
			}	
		}
		
		/// <summary>
		/// PostgreSQL: only SelectColumn arguments are converted; the name and format are left
		/// unchanged.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{	
			ArrayList arguments= new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)arguments.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else arguments.Add(functionArguments[i]);
			}
			this.FunctionArguments=arguments;
		}
		public override void toMySQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// MySQL: renamed DATE_FORMAT. Only a format held in a SelectColumn whose expression
			// starts with a string is translated; other format shapes keep their text.
			functionName.setColumnName("DATE_FORMAT");
			ArrayList arguments = new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)arguments.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else arguments.Add(functionArguments[i]);
			}
			this.FunctionArguments=arguments;
			if(functionArguments.Count == 2 && functionArguments[1] is SelectColumn)
			{
				SelectColumn s = (SelectColumn)functionArguments[1];				
				if(s.ColumnExpression[0] is string)
				{					
					String ss = (String)s.ColumnExpression[0];
					String dateString = "";
					// Three date layouts are recognised, each optionally followed by a time; a
					// format with only a time maps to %T or %r alone. E.g. 'DD.MM.YYYY HH:MI AM'
					// gives '%d.%m.%Y %r'.
					if(ss.ToUpper().IndexOf("MM/DD/YYYY") != -1)
					{
						dateString = "%m/%d/%Y";
						// HH:MI:SS and HH24:MI:SS are checked before HH:MI, so
						// both get %T.
						if(ss.ToUpper().IndexOf("HH:MI:SS") != -1 || ss.ToUpper().IndexOf("HH24:MI:SS") != -1)
							dateString += " %T";
						else if( ss.ToUpper().IndexOf("HH:MI") != -1 )
							if(ss.ToUpper().IndexOf("AM")!=-1 ||ss.ToUpper().IndexOf("PM")!=-1)
								dateString += " %r";
					}
					else if(ss.ToUpper().IndexOf("DD.MM.YYYY") != -1)
					{
						dateString = "%d.%m.%Y";
						if(ss.ToUpper().IndexOf("HH:MI:SS") != -1 || ss.ToUpper().IndexOf("HH24:MI:SS") != -1)
							dateString += " %T";
						else if( ss.ToUpper().IndexOf("HH:MI") != -1 )
							if(ss.ToUpper().IndexOf("AM")!=-1 ||ss.ToUpper().IndexOf("PM")!=-1)
								dateString += " %r";
					}
					else if(ss.ToUpper().IndexOf("YYYY-MM-DD") != -1)
					{
						dateString = "%Y-%m-%d";
						if(ss.ToUpper().IndexOf("HH:MI:SS") != -1 || ss.ToUpper().IndexOf("HH24:MI:SS") != -1)
							dateString += " %T";
						else if( ss.ToUpper().IndexOf("HH:MI") != -1 )
							if(ss.ToUpper().IndexOf("AM")!=-1 ||ss.ToUpper().IndexOf("PM")!=-1)
								dateString += " %r";
					}
					else if (ss.ToUpper().IndexOf("HH24:MI:SS") != -1)
						dateString = "%T";
					else if((ss.ToUpper().IndexOf("HH:MI") != -1) && (ss.ToUpper().IndexOf("AM")!=-1 ||ss.ToUpper().IndexOf("PM")!=-1))
						dateString = "%r";
					else
						throw new ConvertException("DATE FORMAT : " +ss +" is yet to be supported in to_char()");
					// The pattern is quoted as a SQL string literal and replaces the format
					// SelectColumn outright; an unmatched format has already thrown
					// ConvertException by this point.
					dateString="'"+dateString+"'";
					functionArguments[1]=dateString;
				}
			}
		}
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// ANSI SQL has no conversion here; every call throws.
			throw new ConvertException("tochar() yet to be supported");
		}
		private void processFunctionArgumentsForNorvano(ArrayList colExp)
		{
			if(colExp != null)
			{
				for(int i=0;i<colExp.Count;i++)
				{
					if(colExp[i] is TableColumn)
					{
						// A TableColumn @variable is replaced by a FetchSqlDtFormat call that
						// takes the variable as its argument, as the string branch below
						// does with the variable text.
						if(((TableColumn)colExp[i]).getColumnName().StartsWith("@"))
						{
							FunctionCalls dbFn =new FunctionCalls();
							TableColumn tc = new TableColumn();
							tc.setColumnName("FetchSqlDtFormat");
							// The table name dbo acts as the qualifier of the helper function,
							// matching the dbo. prefix used in the string form.
							tc.setTableName("dbo");
							dbFn.FunctionName=tc;
							ArrayList dbFnArgs = new ArrayList(10);
							dbFnArgs.Add(colExp[i]);
							dbFn.FunctionArguments=dbFnArgs;
							colExp[i]=dbFn;
						}
					}
					else if(colExp[i] is string)
					{
						if(((String)colExp[i]).Trim().StartsWith("@"))
						{
							// E.g. "@fmt" becomes "dbo.FetchSqlDtFormat(@fmt)"; the check trims,
							// but the untrimmed text goes inside the parentheses.
							colExp[i] = "dbo.FetchSqlDtFormat("+(String)colExp[i]+")";
						}
					}
					else if(colExp[i] is SelectColumn)
					{

						System.Collections.ArrayList ce =((SelectColumn)colExp[i]).ColumnExpression;
						processFunctionArgumentsForNorvano(ce);
					}
					else if(colExp[i] is FunctionCalls)
					{
						System.Collections.ArrayList ce1 =((FunctionCalls)colExp[i]).FunctionArguments;
						processFunctionArgumentsForNorvano(ce1);
					}
				}
			}
		}

		/// <summary>
		/// Used after the whole result has been written into functionName: replaces the argument
		/// list with an empty one and sets OpenBracesForFunctionNameRequired to false.
		/// </summary>
		private void DummyArgs()
		{
			ArrayList arguments= new ArrayList(10);
			this.FunctionArguments=arguments;
			this.OpenBracesForFunctionNameRequired=false;
			
		}
		/// <summary>
		/// Appends a DB2 time part to the expression already in the function name: CHAR(..., USA)
		/// for HH:MI with AM or PM, CHAR(..., ISO) for HH24:MI:SS, nothing otherwise. The CURRENT
		/// TIME register is formatted as it is; any other non-empty name formats TIME(column) and
		/// needs tc non-null; an empty name adds nothing.
		/// </summary>
		private void setIfTime(string datetimeToBeChangedString,string format,TableColumn tc)
		{
			if (datetimeToBeChangedString.Equals("CURRENT TIME"))
			{
				if(( format.ToUpper().IndexOf("HH:MI") != -1 ) && ((format.ToUpper().IndexOf("AM")!=-1) ||(format.ToUpper().IndexOf("PM")!=-1)))
				{
					this.functionName.setColumnName(functionName.getColumnName()+" || ' ' || CHAR("+datetimeToBeChangedString+", USA)");
				}
				else if(format.ToUpper().IndexOf("HH24:MI:SS") != -1)
				{
					this.functionName.setColumnName(functionName.getColumnName()+" || ' ' || CHAR("+datetimeToBeChangedString+", ISO)");
				}
				
			}
			else if(datetimeToBeChangedString !="")
			{
				if(( format.ToUpper().IndexOf("HH:MI") != -1 ) && ((format.ToUpper().IndexOf("AM")!=-1) ||(format.ToUpper().IndexOf("PM")!=-1)))
				{
					// tc is null when the value was not a plain column, and then no time part is
					// added.
					if(tc !=null)
					this.functionName.setColumnName(functionName.getColumnName()+" || ' ' || CHAR(TIME("+tc.ToString()+"), USA)");
				}
				else if(format.ToUpper().IndexOf("HH24:MI:SS") != -1)
				{
					if(tc !=null)
					this.functionName.setColumnName(functionName.getColumnName()+" || ' ' || CHAR(TIME("+tc.ToString()+"), ISO)");
				}
				
			}
		}

		public override void toTimesTen(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// TimesTen: arguments are not converted; the call is only checked. A first argument
			// whose SelectColumn starts with a quoted string literal throws ConvertException, and
			// anything else passes through unchanged.
			ArrayList functionArgs=this.FunctionArguments;
			if(functionArgs!=null && functionArgs.Count>0 && functionArgs[0]!=null && functionArgs[0] is SelectColumn)
			{
				ArrayList selectColumnExpr=((SelectColumn)functionArgs[0]).ColumnExpression;
				if(selectColumnExpr[0]!=null && selectColumnExpr[0] is string && selectColumnExpr[0].ToString().StartsWith("'"))
				throw new ConvertException("\nTO_CHAR(literal_string) is not supported in TimesTen 5.1.21\n");
			}
		}
	}
}
