using System;
using com.zenvatix.swissqlapi.util.database;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.parser;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	/// <summary>
	/// Rewrites a CONVERT(datatype, expression [, style]) call in place for each target database by
	/// renaming functionName, setting AsDatatype and replacing FunctionArguments.
	/// functionArguments[0] is the target type and functionArguments[1] the value being converted,
	/// so most targets must swap the two into CAST(value AS type) order.
	/// </summary>
	public class convert : FunctionCalls
	{
		public convert()
			: base()
		{
		}
		
		/// <summary>
		/// Oracle translation. A number cast of a date turns into date arithmetic, and a char or
		/// date cast with a style code turns into TO_CHAR or TO_DATE with a format mask. DECIMAL,
		/// NUMERIC and NUMBER casts become TO_NUMBER, and everything else stays a CAST with swapped
		/// arguments. The method indexes lstFuncArgs[0] and lstFuncArgs[1] without a count check,
		/// so it needs at least two arguments.
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CAST");
			AsDatatype = "AS";
			
			// Holds the converted arguments in source order, with the type at index 0 and the
			// value at index 1. The later branches rely on that order when they pick
			// lstFuncArgs[1] as the value.
			System.Collections.ArrayList lstFuncArgs = new System.Collections.ArrayList(10);
			// Ends up as the last TableColumn found in any SelectColumn argument. It is later used
			// to look up the column's real type, for example to spot uniqueidentifier.
			TableColumn firstArg = null;
			string first_arg_typename = null;
			// isExpDate, isExpChar, isExpString and isExpBinary describe the type of the value
			// being converted, not the target type. They come from table metadata or, when there
			// is no FROM clause, from declared variable types.
			bool isExpDate = false;
			
			bool isExpChar = false;
			bool isExpString = false;
			bool isExpBinary = false;
			
			// Type detection only runs for the plain two-argument form. With a style argument all
			// four flags stay false.
			if (functionArguments.Count == 2)
			{
				object argument = functionArguments[1];
				if (argument is SelectColumn)
				{
					SelectColumn sc = (SelectColumn) argument;
					System.Collections.ArrayList pureColArray = sc.ColumnExpression;
					if (pureColArray.Count == 1)
					{
						object scObj = pureColArray[0];
						if (scObj is TableColumn)
						{
							TableColumn colObj = (TableColumn) scObj;
							String colName = colObj.getColumnName();
							String tableDatatype = null;
							// Table metadata can only be looked up when the source query has a
							// FROM clause. Otherwise tableDatatype stays null and the variable
							// mapping below is consulted.
							if (from_sqs != null && from_sqs.FromClause != null)
								tableDatatype = MetadataInfoUtil.getDatatypeName(from_sqs, colObj);
							
							// Any type name containing "date", such as datetime or smalldatetime,
							// counts as a date.
							if (tableDatatype != null && tableDatatype.ToLower().IndexOf("date") != - 1)
								isExpDate = true;
							else if (tableDatatype == null && SwisSQLAPI.variableDatatypeMapping != null)
							{
								// Only a standalone SELECT or a variable reference with no FROM
								// clause is resolved through the declared variable types.
								if (from_sqs == null || (from_sqs != null && from_sqs.FromClause == null) || from_sqs == null)
								{
									// Variables that are not registered leave every flag false, so
									// the value is treated as an untyped expression.
									if (SwisSQLAPI.variableDatatypeMapping.ContainsKey(colName))
									{
										String datatype = ((String) SwisSQLAPI.variableDatatypeMapping[colName]);
										if (datatype.ToLower().IndexOf("date") != - 1)
											isExpDate = true;
										else if (datatype.ToLower().StartsWith("char") || datatype.ToLower().StartsWith("nchar"))
											isExpChar = true;
										else if (datatype.ToLower().StartsWith("binary") || datatype.ToLower().StartsWith("varbinary"))
											isExpBinary = true;
										
										// This is not an else-if, so char sets both isExpChar and
										// isExpString, while varchar sets only isExpString.
										if (datatype.ToLower().StartsWith("char") || datatype.ToLower().StartsWith("varchar"))
											isExpString = true;
									} //end of ContainsKey IF
								} //end of ! FROM_DETECTED
							}
							
							
							// These three checks repeat the variable-based classification for
							// table columns. As above, char sets both isExpChar and isExpString.
							if (tableDatatype != null)
							{
								if (tableDatatype.ToLower().StartsWith("char") || tableDatatype.ToLower().StartsWith("nchar"))
									isExpChar = true;
							}
							if (tableDatatype != null)
							{
								if (tableDatatype.ToLower().StartsWith("char") || tableDatatype.ToLower().StartsWith("varchar"))
									isExpString = true;
							}
							if (tableDatatype != null)
							{
								if (tableDatatype.ToLower().StartsWith("binary") || tableDatatype.ToLower().StartsWith("varbinary"))
									isExpBinary = true;
							}
						}
						else if (scObj is FunctionCalls)
						{
							FunctionCalls fc = (FunctionCalls) scObj;
							TableColumn fName = fc.FunctionName;
							if (fName != null)
							{
								String fnm = fName.getColumnName();
								// GETDATE() is the one function result that is known to be a date
								// without metadata.
								if (fnm.ToUpper().Equals("getdate".ToUpper()))
									isExpDate = true;
							}
						}
						else if (scObj is SelectColumn)
						{
							SelectColumn sc2 = (SelectColumn) scObj;
							System.Collections.ArrayList lst = sc2.ColumnExpression;
							if (lst.Count == 1)
							{
								Object obj = lst[0];
								if (obj is TableColumn)
								{
									TableColumn tcObj = (TableColumn) obj;
									// A bare SYSDATE reference, possibly already turned into
									// Oracle form, is also treated as a date.
									if (tcObj.getColumnName().ToUpper().Equals("sysdate".ToUpper()))
										isExpDate = true;
								}
							} //end of IF for count of 1 Check
						}
					}
				}
				
				// A number cast of a date returns the day offset from 1900-01-01. For example, a
				// date of 03-JAN-1900 gives 2.
				if (isExpDate)
				{
					object arg1 = functionArguments[0];
					if (arg1 is Datatype)
					{
						Datatype dtype = (Datatype) arg1;
						if (dtype is NumericClass)
						{
							// The argument is converted first so that the subtraction is built on
							// Oracle syntax.
							if (argument is SelectColumn)
								argument = ((SelectColumn) argument).toOracleSelect(to_sqs, from_sqs);
							// Blanking the name, the brace and the AS keyword makes the output the
							// bare expression "arg - TO_DATE(...)" rather than a function call.
							functionName.setColumnName("");
							OpenBracesForFunctionNameRequired = false;
							AsDatatype = null;
							lstFuncArgs.Add(argument + " - TO_DATE('01-JAN-1900')");
							FunctionArguments = lstFuncArgs;
							return ;
						}
					}
				}
			}
			
			
			/* Handling Function Call */
			bool isDatatypeBinRelated = false;
			bool isNcharDatatypeFrmFirstarg = false;
			// Converts each argument in its original position. Datatype arguments are translated
			// to Oracle type names and adjusted for size before they are added.
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					SelectColumn sc = (SelectColumn) functionArguments[i];
					System.Collections.ArrayList colExpr = sc.ColumnExpression;
					if (colExpr != null)
					{
						// Scans the whole expression and keeps the last TableColumn, so in "a + b"
						// firstArg ends up as b.
						for (int j = 0; j < colExpr.Count; j++)
						{
							Object cObj = colExpr[j];
							if (cObj is TableColumn)
								firstArg = (TableColumn) cObj;
						}
					}
					lstFuncArgs.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
					
					// isDatatypeBinRelated is set only after a Datatype argument has been
					// processed. Because the type comes first, it is already known when the value
					// at index 1 arrives. When a char value goes to a binary or numeric type, the
					// value is wrapped in TRIM, which removes char padding.
					if (isExpChar && isDatatypeBinRelated != false)
					{
						Object lastArg = SupportClass.VectorLastElement(lstFuncArgs);
						FunctionCalls funcObj = new FunctionCalls();
						TableColumn tcObj = new TableColumn();
						tcObj.setColumnName("TRIM");
						funcObj.FunctionName = tcObj;
						System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
						funcArgs.Add(lastArg);
						funcObj.FunctionArguments = funcArgs;
						lstFuncArgs[lstFuncArgs.Count - 1] = funcObj;
					}
					else if (isExpString)
					{
						// This only fires when the value is a string and the target type was nchar
						// or nvarchar2. The CAST is dropped and the value is emitted bare, because
						// RemoveAt(0) removes the type from the argument list.
						if (isNcharDatatypeFrmFirstarg == true)
						{
							functionName.setColumnName("");
							AsDatatype = null;
							OpenBracesForFunctionNameRequired = false;
							lstFuncArgs.RemoveAt(0);
							FunctionArguments = lstFuncArgs;
							return ;
						}
					} //End of ColName Checking for Char registers
				}
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					bool isBinChck = false;
					// Binary or varbinary with no size is flagged here. After Oracle translation,
					// which the check below expects to produce RAW, it receives a default size.
					if (dtype is BinClass)
					{
						BinClass bClass = (BinClass) dtype;
						String bName = bClass.DatatypeName;
						if (bName.ToUpper().Equals("binary".ToUpper()) || bName.ToUpper().Equals("varbinary".ToUpper()))
						{
							if (bClass.Size == null)
								isBinChck = true;
						}
					}
					
					// Must run before the DatatypeName checks below, because those look for the
					// Oracle names raw, nchar and nvarchar2 that this call produces.
					dtype.toOracleString();
					
					if (SwisSQLOptions.fromSQLServer)
					{
						// sel_check is true for a single-item SELECT with no FROM clause whose
						// item is not an "x = expr" assignment. In that case the size is stripped
						// so the cast has no length.
						bool sel_check = false;
						if (from_sqs != null)
						{
							// The check for an "=" at index 1 tells a variable assignment like "@v
							// = CONVERT(...)" apart from a plain projected expression.
							if (from_sqs.SelectStatement.getSelectItemList() != null && from_sqs.SelectStatement.getSelectItemList().Count == 1 && (from_sqs.SelectStatement.getSelectItemList()[0] is SelectColumn) && from_sqs.FromClause == null)
							{
								if (((SelectColumn) from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression.Count < 3 || ! ((SelectColumn) from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression[1].ToString().Equals("="))
									sel_check = true;
							}
						}
						if (dtype is BinClass)
						{
							BinClass biDType = (BinClass) dtype;
							String name = biDType.DatatypeName;
							if (name.ToUpper().Equals("raw".ToUpper()))
							{
								if (isBinChck && ! sel_check)
								{
									// RAW and NCHAR need a length in a CAST. When the source
									// omitted one, 30 is used.
									biDType.Size = "30";
									biDType.OpenBrace = "(";
									biDType.ClosedBrace = ")";
								}
								else if (sel_check)
								{
									biDType.Size = null;
									biDType.OpenBrace = null;
									biDType.ClosedBrace = null;
								}
							}
						}
						else if (dtype is CharacterClass)
						{
							CharacterClass chDtype = (CharacterClass) dtype;
							String name = chDtype.DatatypeName;
							String size = chDtype.Size;
							if (name.ToUpper().Equals("nchar".ToUpper()) || name.ToUpper().Equals("nvarchar2".ToUpper()))
							{
								if (size == null && ! sel_check)
								{
									chDtype.Size = "30";
									chDtype.OpenBrace = "(";
									chDtype.ClosedBrace = ")";
								}
								else if (sel_check)
								{
									chDtype.Size = null;
									chDtype.OpenBrace = null;
									chDtype.ClosedBrace = null;
								}
							}
						} //End of IsCharClass Check
					}
					
					// Binary and numeric targets turn on TRIM wrapping of a char value that
					// follows.
					if (dtype is BinClass || dtype is NumericClass)
						isDatatypeBinRelated = true;
					else if (dtype is CharacterClass)
					{
						String name = dtype.DatatypeName;
						if (name.ToUpper().Equals("nchar".ToUpper()) || name.ToUpper().Equals("nvarchar2".ToUpper()))
							isNcharDatatypeFrmFirstarg = true;
					}
					lstFuncArgs.Add(dtype);
				}
				else
					lstFuncArgs.Add(functionArguments[i]); // May be a String 
            }

            // Everything from here on uses the rebuilt lstFuncArgs with the type at index 0 and
            // the value at index 1. It rewrites the call according to the target type text.
            if (functionArguments[0] is Datatype)
            {
                // Skips this block only for the literal case, where there are exactly two
                // arguments, the value contains a quote and the target is CHAR or VARCHAR. That
                // case is handled with SUBSTR or a bare literal further down.
                if (functionArguments.Count != 2 || functionArguments[1].ToString().IndexOf("'") == - 1 || !(((Datatype) functionArguments[0]).ToString().Trim().ToUpper().StartsWith("CHAR") || ((Datatype) functionArguments[0]).ToString().Trim().ToUpper().StartsWith("VARCHAR")))
                {

                    /* Place TO_CHAR function whenf converting from Date to char */
                    Datatype arg1 = (Datatype)functionArguments[0];
                    // A char target becomes TO_CHAR(value[, mask]). The mask comes from the style
                    // code, or from a default when the value is known to be a date.
                    if (arg1.ToString().Trim().ToUpper().StartsWith("CHAR") || arg1.ToString().Trim().ToUpper().StartsWith("VARCHAR"))
                    {
                        if (firstArg != null)
                            first_arg_typename = MetadataInfoUtil.getDatatypeName(from_sqs, firstArg);
                        // uniqueidentifier values skip TO_CHAR and keep a CAST with swapped
                        // arguments, because the name and AS keyword set at entry are left
                        // untouched.
                        if (first_arg_typename != null && first_arg_typename.ToLower().StartsWith("uniqueidentifier"))
                        {
                            System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                            funcArg.Add(lstFuncArgs[1]);
                            funcArg.Add(lstFuncArgs[0]);
                            FunctionArguments = funcArg;
                        }
                        else
                        {
                            System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                            functionName.setColumnName("TO_CHAR");
                            asDatatype = null;
                            funcArg.Add(lstFuncArgs[1]);
                            // When a third argument is present it is a numeric style code. Each
                            // known code is replaced by an Oracle mask, and unknown or non-numeric
                            // codes are passed through unchanged.
                            if (functionArguments.Count > 2)
                            {
                                if (functionArguments[2] is SelectColumn)
                                {
                                    SelectColumn expSel = (SelectColumn)functionArguments[2];
                                    System.Collections.ArrayList expSelData = expSel.ColumnExpression;
                                    if (expSelData != null && expSelData.Count == 1)
                                        if (expSelData[0] is String)
                                        {
                                            String fSelect = (String)expSelData[0];
                                            try
                                            {
                                                // Int32.Parse throws FormatException for non-numeric
                                                // text. The catch below then passes the original
                                                // argument through.
                                                int val = Int32.Parse(fSelect);
                                                // Codes 100 to 121 are four-digit-year styles and 0
                                                // to 21 are the two-digit-year shortcuts. For
                                                // example, style 103 gives TO_CHAR(x, 'DD/MM/YYYY').
                                                if (val == 100)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'Mon DD YYYY HH:MIAM'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 101)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'MM/DD/YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 102)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY.MM.DD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 103)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD/MM/YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 104)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD.MM.YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 105)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD-MM-YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 106)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD Mon YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 107)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'MON DD, YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 108)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 109)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'Mon DD YYYY HH:MI:SSAM'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 110)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'MM-DD-YYYY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 111)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY/MM/DD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 112)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYYMMDD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 113)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD Mon YYYY HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 114)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 120)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY-MM-DD HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 121)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY-MM-DD HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 0)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'Mon DD YYYY HH:MIAM'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                //Added all short cut Date Formats after this
                                                else if (val == 1)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'MM/DD/YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 2)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YY.MM.DD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 3)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD/MM/YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 4)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD.MM.YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 5)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD-MM-YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 6)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD Mon YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 7)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'Mon DD, YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 8)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 9)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'Mon DD YYYY HH:MI:SSAM'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 10)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'MM-DD-YY'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 11)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YY/MM/DD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 12)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYMMDD'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 13)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'DD MON YYYY HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 14)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 20)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY MM DD HH24:MI:SS'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else if (val == 21)
                                                {
                                                    SelectColumn newCol = new SelectColumn();
                                                    System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                    newColarray.Add("'YYYY MM DD HH24:MI:SS.FF3'");
                                                    newCol.ColumnExpression = newColarray;
                                                    funcArg.Add(newCol);
                                                }
                                                else
                                                    funcArg.Add(functionArguments[2]);
                                            }
                                            catch (FormatException fe)
                                            {
                                                funcArg.Add(functionArguments[2]);
                                            }
                                        }
                                        else
                                            funcArg.Add(functionArguments[2]);
                                    else
                                        funcArg.Add(functionArguments[2]);
                                }
                            }
                            else if (isExpDate)
                            {
                                SelectColumn newCol = new SelectColumn();
                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                newColarray.Add("'Mon DD YYYY HH:MIAM'");
                                newCol.ColumnExpression = newColarray;
                                funcArg.Add(newCol);
                            }
                            else if (isExpBinary)
                            {
                                functionName.setColumnName("CAST");
                                asDatatype = "AS";
                                funcArg.Add(lstFuncArgs[0]);
                                if (SwisSQLOptions.fromSQLServer)
                                {
                                    bool sc_check = false;
                                    if (from_sqs != null)
                                    {
                                        if (from_sqs.SelectStatement.getSelectItemList() != null && from_sqs.SelectStatement.getSelectItemList().Count == 1 && (from_sqs.SelectStatement.getSelectItemList()[0] is SelectColumn) && from_sqs.FromClause == null)
                                        {
                                            if (((SelectColumn) from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression.Count < 3 || ! ((SelectColumn) from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression[1].ToString().Equals("="))
                                                sc_check = true;
                                        }
                                    }
                                    CharacterClass chDtype = (CharacterClass) lstFuncArgs[0];
                                    String size = chDtype.Size;
                                    // As with RAW above, a char type with no size gets 30, except
                                    // in a bare SELECT where the size is removed.
                                    if (size == null && ! sc_check)
                                    {
                                        chDtype.Size = "30";
                                        chDtype.OpenBrace = "(";
                                        chDtype.ClosedBrace = ")";
                                    }
                                    else if (sc_check)
                                    {
                                        chDtype.Size = null;
                                        chDtype.OpenBrace = null;
                                        chDtype.ClosedBrace = null;
                                    }
                                }
                            }
                            FunctionArguments = funcArg;
                        }
                    }
                    else if (arg1.ToString().Trim().ToUpper().Equals("DATE".ToUpper()) || arg1.ToString().Trim().ToUpper().Equals("DATETIME".ToUpper()))
                    {
                        System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                        functionName.setColumnName("TO_DATE");
                        asDatatype = null;
                        funcArg.Add(lstFuncArgs[1]);
                        if (functionArguments.Count > 2)
                        {
                            if (functionArguments[2] is SelectColumn)
                            {
                                SelectColumn expSel = (SelectColumn)functionArguments[2];
                                System.Collections.ArrayList expSelData = expSel.ColumnExpression;
                                if (expSelData != null && expSelData.Count == 1)
                                    if (expSelData[0] is String)
                                    {
                                        String fSelect = (String)expSelData[0];
                                        try
                                        {
                                            int val = Int32.Parse(fSelect);
                                            if (val == 103)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD/MM/YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 102)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY.MM.DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 121 || val == 120)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY-MM-DD HH24:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 111)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY/MM/DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 101)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM DD YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 104)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD.MM.YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 105)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MM-YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 106)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 107)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD, YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 108 || val == 8)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'HH24:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 110)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM-DD-YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 112)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYYMMDD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 113)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 14 || val == 114)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'HH24:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 120 || val == 121)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY-MM-DD HH24:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 1) //Shortcut Checks Start 
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM/DD/YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 2)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YY.MM.DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 3)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD/MM/YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 4)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD.MM.YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 5)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MM-YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 6)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MON YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 7)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD, YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 9 || val == 109)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'Mon DD YYYY HH:MI:SSAM'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 10)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM-DD-YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 11)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YY/MM/DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 12)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYMMDD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 13)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 0 || val == 100)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'Mon DD YYYY HH:MIAM'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 20)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY MM DD HH24:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 21)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY MM DD HH24:MI:SS.FF3'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else
                                                funcArg.Add(functionArguments[2]);
                                        }
                                        catch (FormatException fe)
                                        {
                                            funcArg.Add(functionArguments[2]);
                                        }
                                    }
                                    else
                                        funcArg.Add(functionArguments[2]);
                                else
                                    funcArg.Add(functionArguments[2]);
                            }
                        }
                        else if (functionArguments.Count == 2)
                        {
                            // This appends a mask ahead of any mask from getDateFormat below, so
                            // both can end up in funcArg.
                            if (functionArguments[1].ToString().ToUpper().IndexOf("'MM'") != - 1 && functionArguments[1].ToString().ToUpper().IndexOf("'YYYY'") != - 1)
                                funcArg.Add("'YYYY-MM-DD'");
                            if (functionArguments[1].ToString().StartsWith("'"))
                            {
                                String dateFormat = SwisSQLUtils.getDateFormat(functionArguments[1].ToString().Trim(), ISQLTranslator.ORACLE);
                                if (dateFormat != null)
                                    if (dateFormat.StartsWith("'1900"))
                                    {
                                        funcArg[0] = dateFormat;
                                        funcArg.Add("'YYYY-MM-DD HH24:MI:SS'");
                                    }
                                    else
                                    {
                                        // Masks with fractional seconds need TO_TIMESTAMP, because
                                        // TO_DATE does not accept FF.
                                        if (dateFormat.IndexOf(".FF") != - 1 || dateFormat.IndexOf(":FF") != - 1)
                                            functionName.setColumnName("TO_TIMESTAMP");
                                        funcArg.Add(dateFormat);
                                    }
                            }
                        }
                        FunctionArguments = funcArg;
                    }
                    else if (((Datatype)functionArguments[0]).ToString().ToUpper().Trim().StartsWith("DECIMAL") || ((Datatype)functionArguments[0]).ToString().ToUpper().Trim().StartsWith("NUMERIC") || ((Datatype)functionArguments[0]).ToString().ToUpper().Trim().StartsWith("NUMBER"))
                    {
                        // The numeric targets DECIMAL, NUMERIC and NUMBER drop the type and
                        // precision and become TO_NUMBER(value).
                        functionName.setColumnName("TO_NUMBER");
                        System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                        asDatatype = null;
                        funcArg.Add(lstFuncArgs[1]);
                        FunctionArguments = funcArg;
                    }
                    else
                    {
                        // Any other target type becomes CAST(value AS type).
                        System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                        funcArg.Insert(0, lstFuncArgs[1]);
                        funcArg.Insert(1, lstFuncArgs[0]);
                        FunctionArguments = funcArg;
                    }
                    return ;
                }
            }
            // Reached when the target type was parsed as a SelectColumn rather than a Datatype,
            // for example CHAR(...) or DECIMAL(...) parsed as a function call. It maps to TO_CHAR
            // or TO_NUMBER in the same way as the Datatype path.
            if (functionArguments[0] is SelectColumn)
                {
                    SelectColumn sc = (SelectColumn) functionArguments[0];
                    if (sc.ColumnExpression != null && sc.ColumnExpression.Count > 0 && sc.ColumnExpression[0] is FunctionCalls)
                    {
                        FunctionCalls fc = (FunctionCalls) sc.ColumnExpression[0];
                        TableColumn fname = fc.FunctionName;
                        // Because of operator precedence, the fname null check only guards the
                        // CHAR comparison. The CHR and VARCHAR comparisons call fname directly.
                        if (fname != null && fname.getColumnName().ToUpper().Equals("CHAR".ToUpper()) || fname.getColumnName().ToUpper().Equals("CHR".ToUpper()) || fname.getColumnName().ToUpper().Equals("VARCHAR".ToUpper()))
                        {
                            System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                            functionName.setColumnName("TO_CHAR");
                            asDatatype = null;
                            funcArg.Add(lstFuncArgs[1]);
                            if (functionArguments.Count > 2 && functionArguments[2] is SelectColumn)
                            {
                                SelectColumn expSel = (SelectColumn)functionArguments[2];
                                System.Collections.ArrayList expSelData = expSel.ColumnExpression;
                                if (expSelData != null && expSelData.Count == 1)
                                    if (expSelData[0] is String)
                                    {
                                        String fSelect = (String)expSelData[0];
                                        try
                                        {
                                            int val = Int32.Parse(fSelect);
                                            // This style table has its own masks, which differ
                                            // from the Datatype-path TO_CHAR table for several
                                            // codes, for example 108 and 120.
                                            if (val == 103)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD/MM/YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 102)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY.MM.DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 121 || val == 120)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY-MM-DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 111)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYY/MM/DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 101)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM/DD/YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 104)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD.MM.YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 105)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MM-YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 106)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 107)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD, YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 108)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'HH:MI:SS'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 109)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 110)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM-DD-YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 112)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYYYMMDD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 113)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 2)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YY.MM.DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 3)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD/MM/YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 4)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD.MM.YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 5)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MM-YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 6)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD-MON YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 7)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD, YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 9)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MON DD YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 10)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'MM-DD-YY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 11)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YY/MM/DD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 12)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'YYMMDD'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else if (val == 13)
                                            {
                                                SelectColumn newColumn = new SelectColumn();
                                                System.Collections.ArrayList newColarray = new System.Collections.ArrayList(10);
                                                newColarray.Add("'DD MON YYYY'");
                                                newColumn.ColumnExpression = newColarray;
                                                funcArg.Add(newColumn);
                                            }
                                            else
                                                funcArg.Add(functionArguments[2]);
                                        }
                                        catch (FormatException fe)
                                        {
                                            funcArg.Add(functionArguments[2]);
                                        }
                                    }
                                    else
                                        funcArg.Add(functionArguments[2]);
                                else
                                    funcArg.Add(functionArguments[2]);
                            }
                            FunctionArguments = funcArg;
                        }
                        else if (fname.getColumnName().Trim().ToUpper().Equals("DECIMAL".ToUpper()) || fname.getColumnName().Trim().ToUpper().Equals("NUMERIC".ToUpper()))
                        {
                            functionName.setColumnName("TO_NUMBER");
                            System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                            asDatatype = null;
                            funcArg.Add(lstFuncArgs[1]);
                            FunctionArguments = funcArg;
                        }
                    }
                    else
                    {
                        // The target is a plain column-like expression. sql_variant and
                        // uniqueidentifier are mapped to Oracle types by their text.
                        System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                        funcArg.Insert(0, lstFuncArgs[1]);
                        if (lstFuncArgs[0].ToString().ToUpper().Equals("sql_variant".ToUpper()))
                            funcArg.Insert(1, "SYS.ANYDATA");
                        else if (lstFuncArgs[0].ToString().ToUpper().Equals("uniqueidentifier".ToUpper()))
                            funcArg.Insert(1, "CHAR(36)");
                        else
                            funcArg.Insert(1, lstFuncArgs[0]);
                        FunctionArguments = funcArg;
                    }
                }
                else
                {
                    /* When First arg is some new String */
                    if (functionArguments.Count == 2 && functionArguments[1].ToString().IndexOf("'") != - 1)
                    {
                        if (((Datatype)functionArguments[0]).ToString().Trim().ToUpper().StartsWith("CHAR") || ((Datatype)functionArguments[0]).ToString().Trim().ToUpper().StartsWith("VARCHAR"))
                        {
                            // The parentheses mean an explicit length was given. Longer literals
                            // are truncated with SUBSTR, and shorter ones are emitted as the
                            // literal itself.
                            if (lstFuncArgs[0].ToString().IndexOf("(") != - 1)
                            {
                                // This strips the surrounding quotes. For example, 'abcd' gives
                                // abcd with a length of 4.
                                String arg = lstFuncArgs[1].ToString().Substring(1, (lstFuncArgs[1].ToString().Length - 1) - 1);
                                // Int32.Parse throws if Size is not numeric.
                                int size = Int32.Parse(((Datatype)lstFuncArgs[0]).Size);
                                if (arg.Length > size)
                                {
                                    functionName.setColumnName("SUBSTR");
                                    AsDatatype = null;
                                    // This rewrites functionArguments directly instead of
                                    // FunctionArguments, giving SUBSTR('literal', 1, size).
                                    functionArguments.Clear();
                                    functionArguments.Add(lstFuncArgs[1]);
                                    functionArguments.Add("1");
                                    functionArguments.Add(size);
                                }
                                else if (arg.Length <= size)
                                {
                                    // The literal becomes the "function name" with no braces and
                                    // no arguments, so only the literal is output.
                                    functionName.setColumnName(lstFuncArgs[1].ToString());
                                    System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
                                    FunctionArguments = funcArgs;
                                    AsDatatype = null;
                                    OpenBracesForFunctionNameRequired = false;
                                }
                            } //End of OpenBraces Check
							else
							{
								functionName.setColumnName(lstFuncArgs[1].ToString());
								System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
								FunctionArguments = funcArgs;
								AsDatatype = null;
								OpenBracesForFunctionNameRequired = false;
							}
                            return ;
                        } //End IF of Main Char Check 
                    } //End IF of myDATATYPE Check
                    // Reached by literal values with a non-char target. It emits a CAST with
                    // swapped arguments.
                    System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
                    funcArg.Insert(0, lstFuncArgs[1]);
                    funcArg.Insert(1, lstFuncArgs[0]);
                    FunctionArguments = funcArg;
                    return ;
                    }
		}
		
		/// <summary>
		/// SQL Server keeps the CONVERT form and argument order. Only each argument is translated
		/// for the target.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONVERT");
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toMSSQLServerString();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			FunctionArguments = funcArgs;
		}
		
		/// <summary>
		/// Sybase uses the same CONVERT syntax and order, with Sybase type names.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONVERT");
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toSybaseString();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			FunctionArguments = funcArgs;
		}
		
		/// <summary>
		/// DB2 CAST(value AS type). This needs at least two arguments, and any style argument is
		/// dropped.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CAST");
			AsDatatype = "AS";
			
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toDB2String();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			
			System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
			funcArg.Insert(0, funcArgs[1]);
			funcArg.Insert(1, funcArgs[0]);
			// FunctionArguments is replaced before the CHAR fix-up below. The fix-up edits the
			// original value expression through pureColArray, so it must still reach the output
			// through the same shared object.
			FunctionArguments = funcArg;
			
			/* When need to handle CHAR as explicitly datatype was given */
			if (functionArguments.Count == 2)
			{
				Object arg1 = functionArguments[1];
				if (arg1 is CharacterClass)
				{
					CharacterClass cClass = (CharacterClass) arg1;
					if (cClass.DatatypeName.ToUpper().Equals("varchar".ToUpper()))
					{
						Object firstArg = functionArguments[0];
						if (firstArg is SelectColumn)
						{
							System.Collections.ArrayList pureColArray = ((SelectColumn) firstArg).ColumnExpression;
							if (pureColArray.Count == 1 && pureColArray[0] is FunctionCalls)
							{
								FunctionCalls fc = (FunctionCalls) pureColArray[0];
								TableColumn fname = fc.FunctionName;
								if (fname != null && isIntegerRetFunction(fname.getColumnName()))
								{
									String size = cClass.Size;
									// Uses a default length of 30 when VARCHAR has none. For
									// example, CONVERT(VARCHAR, YEAR(d)) becomes
									// RTRIM(CAST(YEAR(d) AS CHAR(30))).
									if (size == null)
										size = "30";
									// Integer-returning date parts are cast through CHAR and then
									// right-trimmed to drop the padding.
									pureColArray[0] = "RTRIM(CAST(" + pureColArray[0] + " AS CHAR(" + size + ")))";
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Case-insensitive match on the DB2 date-part functions whose results are integers.
		/// </summary>
		private bool isIntegerRetFunction(String fnName)
		{
			if (fnName.ToUpper().Equals("day".ToUpper()) || fnName.ToUpper().Equals("month".ToUpper()) || fnName.ToUpper().Equals("year".ToUpper()) || fnName.ToUpper().Equals("quarter".ToUpper()) || fnName.ToUpper().Equals("week".ToUpper()) || fnName.ToUpper().Equals("dayofyear".ToUpper()) || fnName.ToUpper().Equals("dayofweek".ToUpper()) || fnName.ToUpper().Equals("hour".ToUpper()) || fnName.ToUpper().Equals("minute".ToUpper()) || fnName.ToUpper().Equals("second".ToUpper()))
				return true;
			
			return false;
		}
		
		/// <summary>
		/// PostgreSQL CAST(value AS type). This needs at least two arguments, and any style
		/// argument is dropped.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CAST");
			AsDatatype = "AS";
			
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toPostgreSQLString();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			
			System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
			funcArg.Insert(0, funcArgs[1]);
			funcArg.Insert(1, funcArgs[0]);
			FunctionArguments = funcArg;
		}
		
		/// <summary>
		/// MySQL handles only CONVERT whose value is GETDATE(). Every other call is left exactly as
		/// parsed.
		/// </summary>
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			/* FIRST HANDLE FOR GETDATE() FUNCTION AS SECOND ARGUMENT */
			int noOfFuncArgs = functionArguments.Count;
			bool isGetDate = false;
			String fName = null;
			SelectColumn scArg = null;
			if (noOfFuncArgs > 1)
			{
				if (functionArguments[1] is SelectColumn)
					scArg = (SelectColumn) functionArguments[1];
			}
			// Returns null unless the value is a single function-call expression.
			fName = getFunctionNameFromSelectColumn(scArg);
			if (fName != null && fName.Trim().ToUpper().Equals("GetDate".ToUpper()))
				isGetDate = true;
			
			if (isGetDate)
			{
				bool isChaDtyp = false;
				functionName.setColumnName("CONVERT");
				System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
				for (int i = 0; i < functionArguments.Count; i++)
				{
					if (functionArguments[i] is SelectColumn)
						funcArgs.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
					else if (functionArguments[i] is CharacterClass)
						isChaDtyp = true;
					else
						funcArgs.Add(functionArguments[i]);
				}
				
				// With a style argument, the whole value is replaced by CURDATE(), so only the
				// date part is kept.
				if (noOfFuncArgs == 3)
				{
					funcArgs.Clear();
					funcArgs.Add("CURDATE() ");
				}
				
				if (isChaDtyp)
					funcArgs.Add("CHAR");
				
				FunctionArguments = funcArgs;
			} //End
		}
		
		/// <summary>
		/// ANSI CAST(value AS type). This needs at least two arguments, and any style argument is
		/// dropped.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CAST");
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			AsDatatype = "AS";
			
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toANSIString();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			
			System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
			funcArg.Insert(0, funcArgs[1]);
			funcArg.Insert(1, funcArgs[0]);
			FunctionArguments = funcArg;
		}
		
		/// <summary>
		/// Informix uses the value::type cast syntax. The blank name and AS keyword make the output
		/// just the three pieces.
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			AsDatatype = "";
			
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					funcArgs.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else if (functionArguments[i] is Datatype)
				{
					Datatype dtype = (Datatype) functionArguments[i];
					dtype.toInformixString();
					funcArgs.Add(dtype);
				}
				else
					funcArgs.Add(functionArguments[i]); // May be a String , or integer
			}
			
			System.Collections.ArrayList funcArg = new System.Collections.ArrayList(10);
			// The final order is value, "::", type. Insert(2, ...) works because the list holds
			// exactly two items at that point.
			funcArg.Insert(0, funcArgs[1]);
			funcArg.Add("::");
			funcArg.Insert(2, funcArgs[0]);
			FunctionArguments = funcArg;
		}
		
		/// <summary>
		/// TimesTen supports char targets through TO_CHAR and date or time targets through TO_DATE.
		/// Any other two-argument target throws. The value argument must be a SelectColumn.
		/// </summary>
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
			if (functionArguments.Count == 2)
			{
				if (functionArguments[0] is Datatype)
				{
					Datatype dtObj = (Datatype) functionArguments[0];
					String dtObjStr = dtObj.DatatypeName;
					
					// Any type name containing "char", such as varchar or nchar, qualifies.
					if (dtObjStr.ToLower().IndexOf("char") != - 1)
					{
						functionName.setColumnName("TO_CHAR");
						funcArgs.Add(((SelectColumn) functionArguments[1]).toTimesTenSelect(to_sqs, from_sqs));
						FunctionArguments = funcArgs;
					}
					else if (dtObjStr.ToLower().IndexOf("date") != - 1 || dtObjStr.ToLower().IndexOf("time") != - 1)
					{
						functionName.setColumnName("TO_DATE");
						funcArgs.Add(((SelectColumn) functionArguments[1]).toTimesTenSelect(to_sqs, from_sqs));
						//Added to handle date formats for currect TO_DATE
						if (functionArguments[1].ToString().Trim().StartsWith("'"))
						{
							String cvDtFormat_sl = functionArguments[1].ToString().Trim();
							String dateFormat = SwisSQLUtils.getDateFormat(cvDtFormat_sl, ISQLTranslator.TIMESTEN);
							if (dateFormat != null)
							{
								// These are the default formats, which are given no mask. A
								// DATETIME target needs a full timestamp literal, so a date-only
								// value gets 00:00:00 and a time-only value gets a 1900-01-01
								// date.
								if (dateFormat.Equals("YYYY-MM-DD") || dateFormat.Equals("HH24:MI:SS"))
								{
									if (dtObjStr.ToLower().IndexOf("datetime") != - 1)
									{
										if (dateFormat.Equals("YYYY-MM-DD"))
											cvDtFormat_sl = cvDtFormat_sl.Substring(0, (cvDtFormat_sl.Length - 1) - 0) + " 00:00:00'";
										else
											cvDtFormat_sl = "'1900-01-01 " + cvDtFormat_sl.Substring(1);
										
										((SelectColumn) funcArgs[0]).ColumnExpression[0] = cvDtFormat_sl;
									}
									dateFormat = null;
								}
							}
							
							
							if (dateFormat != null)
							{
								if (dateFormat.StartsWith("'1900"))
									((SelectColumn) funcArgs[0]).ColumnExpression[0] = dateFormat;
								else if (dateFormat.Equals(cvDtFormat_sl))
								{
									cvDtFormat_sl = cvDtFormat_sl.Substring(1, (cvDtFormat_sl.Length - 1) - 1);
									int cvDtLength = cvDtFormat_sl.Length;
									if (cvDtLength == 8)
										cvDtFormat_sl = cvDtFormat_sl.Substring(0, (4) - 0) + "-" + cvDtFormat_sl.Substring(4, (6) - 4) + "-" + cvDtFormat_sl.Substring(6);
									else if (cvDtLength == 6)
									{
										String yr = cvDtFormat_sl.Substring(0, (2) - 0);
										int yr_int = (System.Int32.Parse(yr));
										// Two-digit years are pivoted at 50. For example, 040506
										// becomes 2004-05-06 and 990506 becomes 1999-05-06.
										if (yr_int < 50)
											yr = "20" + yr;
										else
											yr = "19" + yr;
										
										cvDtFormat_sl = yr + "-" + cvDtFormat_sl.Substring(2, (4) - 2) + "-" + cvDtFormat_sl.Substring(4);
									}
									((SelectColumn) funcArgs[0]).ColumnExpression[0] = "'" + cvDtFormat_sl + "'";
								}
								else
									funcArgs.Add(dateFormat);
							}
						}//End
						FunctionArguments = funcArgs;
					}
					else
						throw new ConvertException("\nThe function CONVERT is not supported in TimesTen 5.1.21\n");
				}
			}
			else if (functionArguments.Count == 3)
			{
				// The style argument is ignored, and TO_DATE is given only the value.
				functionName.setColumnName("TO_DATE");
				funcArgs.Add(((SelectColumn) functionArguments[1]).toTimesTenSelect(to_sqs, from_sqs));
				FunctionArguments = funcArgs;
			}
		}
		
		/// <summary>
		/// Gets the function name from a SelectColumn that is exactly one function call. It returns
		/// null when there is no column, or when the column is anything else.
		/// </summary>
		private String getFunctionNameFromSelectColumn(SelectColumn selCol)
		{
			String functionName = null;
			if (selCol != null)
			{
				System.Collections.ArrayList argArr = selCol.ColumnExpression;
				if (argArr != null && argArr.Count == 1 && (argArr[0] is FunctionCalls))
				{
					FunctionCalls fc = (FunctionCalls) argArr[0];
					TableColumn fName = fc.FunctionName;
					if (fName != null)
						functionName = fName.getColumnName();
				}
			}
			return functionName;
		}
	}
}
