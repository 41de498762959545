/*
 * Rewrites a parsed SUBSTR or SUBSTRING call into the form each target database accepts. Every
 * conversion method first saves the source function name and converts each SelectColumn argument
 * with that dialect's select converter, collecting the results in a new list that it assigns back
 * to FunctionArguments. The saved name then picks the fix-ups applied to that list. A negative
 * SUBSTR start becomes an expression counted from the string length. A non-positive SUBSTRING
 * start is folded into start 1 with a shorter length. FROM/FOR keywords become commas, and a
 * missing length is supplied as a length call.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.exception;
namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	
	/// <summary>
	/// Holds no fields of its own and works only on the inherited function name, argument list and
	/// FromInTrim, ForLength and trailingString values. Each to* override changes those in place,
	/// so each instance should be converted only once.
	/// </summary>
	public  class substring:FunctionCalls
	{
		public substring()
		{
		}
		
		
		/// <summary>
		/// Renames the call to SUBSTR for Oracle. A SUBSTRING source either has its literal
		/// non-positive start folded (comma form) or has its FROM/FOR keywords replaced by commas.
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The source name is captured before the rename below, because the branch choice
			// further down depends on whether the call was written as SUBSTR or SUBSTRING.
			String col_name = functionName.getColumnName();
			functionName.setColumnName("SUBSTR");
			
			//Converting datatypes of arguments which are "SelectColumn" and adding them to the functionArguments arraylist
			ArrayList updated_function_arguments = new ArrayList(10);
			// Arguments that are not SelectColumn objects are copied unchanged, so the new list
			// keeps the same count and positions as the old one.
			for (int i = 0; i < functionArguments.Count; i++ )
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				// Three or more arguments means the comma form with a length. Arguments 1 and 2
				// are cast to SelectColumn without a check, so this path expects both to be column
				// expressions.
				if (functionArguments.Count > 2)
				{
					SelectColumn scol = (SelectColumn) functionArguments[1];
					SelectColumn scol1 = (SelectColumn) functionArguments[2];
					if (scol.ColumnExpression[0] is String)
					{
						// The start and length texts are built by joining every token of the
						// expression, so a start parsed as the tokens "-" and "2" becomes "-2"
						// before it is parsed as a number.
						String arg = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol.ColumnExpression.Count; i++)
						{
							arg += scol.ColumnExpression[i].ToString();
						}
						String arg1 = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol1.ColumnExpression.Count; i++)
						{
							arg1 += scol1.ColumnExpression[i].ToString();
						}
						try
						{
							// A start at or below zero is folded: SUBSTRING(s, -2, 5) gives nLen =
							// 5 + (-2) - 1 = 2, so the call becomes SUBSTRING(s, 1, 2). With a
							// start of 0 and a length of 5, nLen is 4.
							if (Int32.Parse(arg) <= 0)
							{
								int nLen = (Int32.Parse(arg1) + Int32.Parse(arg) - 1);
								
								// Each slot is removed and then re-inserted at the same index, so
								// the list keeps its length and index 2 still refers to the length
								// argument. The replacements are plain strings, not SelectColumn
								// objects.
								functionArguments.RemoveAt(1);
								functionArguments.Insert(1, "1");
								
								System.String insertObj = "" + nLen;
								functionArguments.RemoveAt(2);
								functionArguments.Insert(2, insertObj);
							}
						}
						catch (System.FormatException)
						{
						}
					}
				}
				else
				{
					// With fewer than three arguments, the call is taken to be the FROM/FOR form.
					// Turning both keywords into commas makes SUBSTRING(s FROM 2 FOR 3) come out
					// as SUBSTR(s , 2 , 3).
					if (FromInTrim != null && FromInTrim.ToUpper().Equals("FROM".ToUpper()))
						FromInTrim = ",";
					if (ForLength != null && ForLength.ToUpper().Equals("FOR".ToUpper()))
						ForLength = ",";
				}
			}
			
		}
		
		/// <summary>
		/// Renames the call to SUBSTRING for SQL Server. A SUBSTR source gets a LEN length or a
		/// length-based start, and a SUBSTRING source in FROM/FOR form gets commas and, when
		/// needed, a LEN length.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			functionName.setColumnName("SUBSTRING");
			
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++ )
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				// SQL Server's SUBSTRING requires a length, so a two-argument SUBSTR(s, n) gets
				// LEN(s) appended. A two-argument call only gets this length; its start is not
				// rewritten by the negative-start branch below.
				if (functionArguments.Count == 2)
				{
					// The LEN call is built by hand: a FunctionCalls whose name column is LEN,
					// with owner and table copied from this call's name. Its only argument is the
					// already converted first argument.
					FunctionCalls len = new FunctionCalls();
					TableColumn dummy = new TableColumn();
					dummy.setOwnerName(functionName.getOwnerName());
					dummy.setTableName(functionName.getTableName());
					dummy.setColumnName("LEN");
					ArrayList updated_function_arguments_len = new ArrayList(10);
					updated_function_arguments_len.Add(functionArguments[0]);
					len.FunctionArguments = updated_function_arguments_len;
					len.FunctionName = dummy;
					functionArguments.Add(len);
				}
				else
				{
					// The negative-start rewrite is used only when the start is a SelectColumn
					// with more than one token whose first token is "-". A single token such as
					// "-3" does not match.
					if (functionArguments.Count > 1 && functionArguments[1] is SelectColumn && ((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
					{
						SelectColumn scol = (SelectColumn) functionArguments[1];
						if (scol.ColumnExpression[0] is String)
						{
							String first_elm = (String) scol.ColumnExpression[0];
							if ("-".ToUpper().Equals(first_elm.ToUpper()))
							{
								// The start is wrapped in parentheses and then extended, so
								// SUBSTR(s, -3, 2) becomes SUBSTRING(s, (-3 + LEN(s) + 1), 2). For
								// a 10-character s, this gives start 8, which is three characters
								// from the end.
								scol.setOpenBrace("(");
								scol.setCloseBrace(")");
								FunctionCalls len = new FunctionCalls();
								TableColumn dummy = new TableColumn();
								dummy.setOwnerName(functionName.getOwnerName());
								dummy.setTableName(functionName.getTableName());
								dummy.setColumnName("LEN");
								ArrayList updated_function_arguments_len = new ArrayList(10);
								updated_function_arguments_len.Add(functionArguments[0]);
								len.FunctionArguments = updated_function_arguments_len;
								len.FunctionName = dummy;

								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement(len);
								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement("1");
							}
						}
					}
				}
			}
			if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				// A single argument means the FROM/FOR syntax was parsed. Its start and length
				// live in FromInTrim, ForLength and trailingString rather than in the list.
				if (functionArguments.Count == 1)
				{
					if (FromInTrim != null && FromInTrim.ToUpper().Equals("FROM".ToUpper()))
						FromInTrim = ",";
					if (ForLength != null)
					{
						if (ForLength.ToUpper().Equals("FOR".ToUpper()))
							ForLength = ",";
					}
					else if (trailingString != null)
					{
						// When there is no FOR clause but trailingString is set,
						// LEN(trailingString) is appended as the length. This gives SQL Server the
						// third argument it needs.
						FunctionCalls len = new FunctionCalls();
						TableColumn dummy = new TableColumn();
						dummy.setOwnerName(functionName.getOwnerName());
						dummy.setTableName(functionName.getTableName());
						dummy.setColumnName("LEN");
						ArrayList updated_function_arguments_len = new ArrayList(10);
						updated_function_arguments_len.Add(trailingString);
						len.FunctionArguments = updated_function_arguments_len;
						len.FunctionName = dummy;
						functionArguments.Add(len);
					}
				}
			}
		}
		
		/// <summary>
		/// Performs the same steps as the SQL Server conversion, including the LEN-based length and
		/// the negative-start rewrite, and renames the call to SUBSTRING.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			functionName.setColumnName("SUBSTRING");
			
			
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				if (functionArguments.Count == 2)
				{
					FunctionCalls len = new FunctionCalls();
					TableColumn dummy = new TableColumn();
					dummy.setOwnerName(functionName.getOwnerName());
					dummy.setTableName(functionName.getTableName());
					dummy.setColumnName("LEN");
					ArrayList updated_function_arguments_len = new ArrayList(10);
					updated_function_arguments_len.Add(functionArguments[0]);
					len.FunctionArguments = updated_function_arguments_len;
					len.FunctionName = dummy;
					functionArguments.Add(len);
				}
				else
				{
					if (functionArguments.Count > 1 && functionArguments[1] is SelectColumn && ((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
					{
						SelectColumn scol = (SelectColumn) functionArguments[1];
						if (scol.ColumnExpression[0] is String)
						{
							String first_elm = (String) scol.ColumnExpression[0];
							if ("-".ToUpper().Equals(first_elm.ToUpper()))
							{
								scol.setOpenBrace("(");
								scol.setCloseBrace(")");
								FunctionCalls len = new FunctionCalls();
								TableColumn dummy = new TableColumn();
								dummy.setOwnerName(functionName.getOwnerName());
								dummy.setTableName(functionName.getTableName());
								dummy.setColumnName("LEN");
								ArrayList updated_function_arguments_len = new ArrayList(10);
								updated_function_arguments_len.Add(functionArguments[0]);
								len.FunctionArguments = updated_function_arguments_len;
								len.FunctionName = dummy;

								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement(len);
								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement("1");
							}
						}
					}
				}
			}
			if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				if (functionArguments.Count == 1)
				{
					if (FromInTrim != null && FromInTrim.ToUpper().Equals("FROM".ToUpper()))
						FromInTrim = ",";
					if (ForLength != null)
					{
						if (ForLength.ToUpper().Equals("FOR".ToUpper()))
							ForLength = ",";
					}
					else if (trailingString != null)
					{
						FunctionCalls len = new FunctionCalls();
						TableColumn dummy = new TableColumn();
						dummy.setOwnerName(functionName.getOwnerName());
						dummy.setTableName(functionName.getTableName());
						dummy.setColumnName("LEN");
						ArrayList updated_function_arguments_len = new ArrayList(10);
						updated_function_arguments_len.Add(trailingString);
						len.FunctionArguments = updated_function_arguments_len;
						len.FunctionName = dummy;
						functionArguments.Add(len);
					}
				}
			}
		}
		
		/// <summary>
		/// Renames the call to SUBSTR for DB2 and converts each argument. It handles CURRENT
		/// TIMESTAMP arguments specially, then applies the LENGTH-based negative-start rewrite for
		/// SUBSTR or the start folding and FROM/FOR handling for SUBSTRING.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			functionName.setColumnName("SUBSTR");
			
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				// This check is repeated on each pass but looks at functionArguments[i]. The
				// shortcut fires when the converted first argument reads CURRENT TIMESTAMP and
				// arguments 1 and 2 read "1" and "10".
				if (functionArguments.Count == 3 && functionArguments[0] != null && functionArguments[0] is SelectColumn)
				{
					Object funObj = ((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs);
					if (funObj != null)
					{
						String fStr = funObj.ToString();
						if (fStr.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						{
							if (functionArguments[1] != null && functionArguments[1].ToString().ToUpper().Equals("1".ToUpper()))
							{
								if (functionArguments[2] != null && functionArguments[2].ToString().ToUpper().Equals("10".ToUpper()))
								{
									// In that case the whole call becomes CHAR(CURRENT DATE). The
									// break stops the loop, so the list holds only that one
									// argument.
									functionName.setColumnName("CHAR");
									updated_function_arguments.Add("CURRENT DATE");
									break;
								}
							}
						}
					}
				}
				if (functionArguments[i] is SelectColumn)
				{
					Object currObj = ((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs);
					// Any other argument that converts to CURRENT TIMESTAMP is wrapped in
					// CHAR(...), so SUBSTR receives a character value instead of a timestamp.
					if (currObj.ToString().ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
					{
						FunctionCalls charFunction = new FunctionCalls();
						TableColumn charColumn = new TableColumn();
						charColumn.setColumnName("CHAR");
						ArrayList dummy = new ArrayList(10);
						dummy.Add(currObj);
						charFunction.FunctionArguments = dummy;
						charFunction.FunctionName = charColumn;
						updated_function_arguments.Add(charFunction);
					}
					else
					{
						updated_function_arguments.Add(currObj);
					}
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				// Argument 1 is cast to SelectColumn without a type check, so a SUBSTR call here
				// is expected to have a column-expression start.
				if (functionArguments.Count > 1 && ((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
				{
					SelectColumn scol = (SelectColumn) functionArguments[1];
					if (scol.ColumnExpression[0] is String)
					{
						String first_elm = (String) scol.ColumnExpression[0];
						if ("-".ToUpper().Equals(first_elm.ToUpper()))
						{
							scol.setOpenBrace("(");
							scol.setCloseBrace(")");
							FunctionCalls len = new FunctionCalls();
							TableColumn dummy = new TableColumn();
							dummy.setOwnerName(functionName.getOwnerName());
							dummy.setTableName(functionName.getTableName());
							// DB2 uses LENGTH instead of LEN, so SUBSTR(s, -3) becomes SUBSTR(s,
							// (-3 + LENGTH(s) + 1)).
							dummy.setColumnName("LENGTH");
							ArrayList updated_function_arguments_len = new ArrayList(10);
							updated_function_arguments_len.Add(functionArguments[0]);
							len.FunctionArguments = updated_function_arguments_len;
							len.FunctionName = dummy;

							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement(len);
							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement("1");
						}
					}
				}
			}
			else if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				// Uses the same folding as the Oracle conversion. For example, SUBSTRING(s, 0, 4)
				// gives nLen = 4 + 0 - 1 = 3 and becomes SUBSTR(s, 1, 3).
				if (functionArguments.Count > 2)
				{
					SelectColumn scol1 = (SelectColumn) functionArguments[1];
					SelectColumn scol2 = (SelectColumn) functionArguments[2];
					if (scol1.ColumnExpression[0] is String)
					{
						String arg1 = (new System.Text.StringBuilder()).ToString();
						for (int j = 0; j < scol1.ColumnExpression.Count; j++)
						{
							arg1 += scol1.ColumnExpression[j].ToString();
						}
						String arg2 = (new System.Text.StringBuilder()).ToString();
						for (int j = 0; j < scol2.ColumnExpression.Count; j++)
						{
							arg2 += scol2.ColumnExpression[j].ToString();
						}
						try
						{
							if (Int32.Parse(arg1) <= 0)
							{
								int nLen = (Int32.Parse(arg2) + Int32.Parse(arg1) - 1);
								
								functionArguments.RemoveAt(1);
								functionArguments.Insert(1, "1");
								
								System.String insertObj = "" + nLen;
								functionArguments.RemoveAt(2);
								functionArguments.Insert(2, insertObj);
							}
						}
						catch (System.FormatException)
						{
						}
					}
				}
				else
				{
					if (FromInTrim != null && FromInTrim.ToUpper().Equals("FROM".ToUpper()))
						FromInTrim = ",";
					if (ForLength != null && ForLength.ToUpper().Equals("FOR".ToUpper()))
						ForLength = ",";
				}
			}
		}
		
		/// <summary>
		/// Keeps the source spelling for PostgreSQL. The name is set only inside the SUBSTR and
		/// SUBSTRING branches, so any other source name passes through with just its arguments
		/// converted.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				functionName.setColumnName("SUBSTR");
				// Handles a negative SUBSTR start with LENGTH, in the same way as the DB2
				// conversion. Argument 1 is cast to SelectColumn unchecked.
				if (functionArguments.Count > 1 && ((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
				{
					SelectColumn scol = (SelectColumn) functionArguments[1];
					if (scol.ColumnExpression[0] is String)
					{
						String first_elm = (String) scol.ColumnExpression[0];
						if ("-".ToUpper().Equals(first_elm.ToUpper()))
						{
							scol.setOpenBrace("(");
							scol.setCloseBrace(")");
							FunctionCalls len = new FunctionCalls();
							TableColumn dummy = new TableColumn();
							dummy.setOwnerName(functionName.getOwnerName());
							dummy.setTableName(functionName.getTableName());
							dummy.setColumnName("LENGTH");
							ArrayList updated_function_arguments_len = new ArrayList(10);
							updated_function_arguments_len.Add(functionArguments[0]);
							len.FunctionArguments = updated_function_arguments_len;
							len.FunctionName = dummy;

							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement(len);
							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement("1");
						}
					}
				}
			}
			else if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				functionName.setColumnName("SUBSTRING");
				
				// Only the comma form with a length has its start folded. FROM/FOR syntax is left
				// unchanged for this target.
				if (functionArguments.Count > 2)
				{
					
					SelectColumn scol1 = (SelectColumn) functionArguments[1];
					SelectColumn scol2 = (SelectColumn) functionArguments[2];
					if (scol1.ColumnExpression[0] is String)
					{
						String arg1 = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol1.ColumnExpression.Count; i++)
						{
							arg1 += scol1.ColumnExpression[i].ToString();
						}
						String arg2 = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol2.ColumnExpression.Count; i++)
						{
							arg2 += scol2.ColumnExpression[i].ToString();
						}
						try
						{
							if (Int32.Parse(arg1) <= 0)
							{
								int nLen = (Int32.Parse(arg2) + Int32.Parse(arg1) - 1);
								
								functionArguments.RemoveAt(1);
								functionArguments.Insert(1, "1");
								
								System.String insertObj = "" + nLen;
								functionArguments.RemoveAt(2);
								functionArguments.Insert(2, insertObj);
							}
						}
						catch (System.FormatException)
						{
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Renames the call to SUBSTRING for MySQL. It applies the LENGTH-based negative-start
		/// rewrite to SUBSTR sources and start folding to SUBSTRING sources with a length. FROM/FOR
		/// keywords are left as they are.
		/// </summary>
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			functionName.setColumnName("SUBSTRING");
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				// There is no argument-count check before argument 1 is read here, so a SUBSTR
				// source is expected to have at least a start argument.
				if (((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
				{
					SelectColumn scol = (SelectColumn) functionArguments[1];
					if (scol.ColumnExpression[0] is String)
					{
						String first_elm = (String) scol.ColumnExpression[0];
						if ("-".ToUpper().Equals(first_elm.ToUpper()))
						{
							scol.setOpenBrace("(");
							scol.setCloseBrace(")");
							FunctionCalls len = new FunctionCalls();
							TableColumn dummy = new TableColumn();
							dummy.setOwnerName(functionName.getOwnerName());
							dummy.setTableName(functionName.getTableName());
							dummy.setColumnName("LENGTH");
							ArrayList updated_function_arguments_len = new ArrayList(10);
							updated_function_arguments_len.Add(functionArguments[0]);
							len.FunctionArguments = updated_function_arguments_len;
							len.FunctionName = dummy;

							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement(len);
							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement("1");
						}
					}
				}
			}
			else if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				if (functionArguments.Count > 2)
				{
					SelectColumn scol1 = (SelectColumn) functionArguments[1];
					SelectColumn scol2 = (SelectColumn) functionArguments[2];
					if (scol1.ColumnExpression[0] is String)
					{
						String arg1 = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol1.ColumnExpression.Count; i++)
						{
							arg1 += scol1.ColumnExpression[i].ToString();
						}
						String arg2 = (new System.Text.StringBuilder()).ToString();
						for (int i = 0; i < scol2.ColumnExpression.Count; i++)
						{
							arg2 += scol2.ColumnExpression[i].ToString();
						}
						try
						{
							if (Int32.Parse(arg1) <= 0)
							{
								int nLen = (Int32.Parse(arg2) + Int32.Parse(arg1) - 1);
								
								functionArguments.RemoveAt(1);
								functionArguments.Insert(1, "1");
								
								System.String insertObj = "" + nLen;
								functionArguments.RemoveAt(2);
								functionArguments.Insert(2, insertObj);
							}
						}
						catch (System.FormatException)
						{
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Uses SUBSTR for Informix when the source has explicit comma arguments, and applies the
		/// LENGTH-based negative-start rewrite in both the SUBSTR and SUBSTRING branches.
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			String col_name = functionName.getColumnName();
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					updated_function_arguments.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
			if (col_name.ToUpper().Equals("SUBSTR".ToUpper()))
			{
				functionName.setColumnName("SUBSTR");
				if (functionArguments.Count > 1 && ((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
				{
					SelectColumn scol = (SelectColumn) functionArguments[1];
					if (scol.ColumnExpression[0] is String)
					{
						String first_elm = (String) scol.ColumnExpression[0];
						if ("-".ToUpper().Equals(first_elm.ToUpper()))
						{
							scol.setOpenBrace("(");
							scol.setCloseBrace(")");
							FunctionCalls len = new FunctionCalls();
							TableColumn dummy = new TableColumn();
							dummy.setOwnerName(functionName.getOwnerName());
							dummy.setTableName(functionName.getTableName());
							dummy.setColumnName("LENGTH");
							ArrayList updated_function_arguments_len = new ArrayList(10);
							updated_function_arguments_len.Add(functionArguments[0]);
							len.FunctionArguments = updated_function_arguments_len;
							len.FunctionName = dummy;

							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement(len);
							scol.addColumnExpressionElement("+");
							scol.addColumnExpressionElement("1");
							}
					}
				}
			}
			else if (col_name.ToUpper().Equals("SUBSTRING".ToUpper()))
			{
				functionName.setColumnName("SUBSTRING");
				if (functionArguments.Count > 1)
				{
					functionName.setColumnName("SUBSTR");
					
					if (((SelectColumn) functionArguments[1]).ColumnExpression.Count > 1)
					{
						SelectColumn scol = (SelectColumn) functionArguments[1];
						if (scol.ColumnExpression[0] is String)
						{
							String first_elm = (String) scol.ColumnExpression[0];
							if ("-".ToUpper().Equals(first_elm.ToUpper()))
							{
								scol.setOpenBrace("(");
								scol.setCloseBrace(")");
								FunctionCalls len = new FunctionCalls();
								TableColumn dummy = new TableColumn();
								dummy.setOwnerName(functionName.getOwnerName());
								dummy.setTableName(functionName.getTableName());
								dummy.setColumnName("LENGTH");
								ArrayList updated_function_arguments_len = new ArrayList(10);
								updated_function_arguments_len.Add(functionArguments[0]);
								len.FunctionArguments = updated_function_arguments_len;
								len.FunctionName = dummy;

								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement(len);
								scol.addColumnExpressionElement("+");
								scol.addColumnExpressionElement("1");
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Every call converted to ANSI SQL fails with a ConvertException, whatever the arguments.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			throw new ConvertException("substring yet to be supported ");
		}
		
		/// <summary>
		/// Handles only one case for TimesTen: a three-argument call on a single-token string
		/// literal, which is evaluated during conversion and replaced by its result. Any other form
		/// throws a ConvertException.
		/// </summary>
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTRING");
			ArrayList updated_function_arguments = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
				{
					SelectColumn scol = (SelectColumn) functionArguments[i];
					ArrayList scolExp = scol.ColumnExpression;
					// The folding path reads arguments 1 and 2 directly, so it is taken only when
					// all three are present.
					if (scolExp.Count == 1 && scolExp[0] is String && i == 0 && functionArguments.Count == 3 && ((SelectColumn) functionArguments[1]).ColumnExpression[0] is String && ((SelectColumn) functionArguments[2]).ColumnExpression[0] is String)
					{
						// Clearing the name and turning off the braces makes the call print as
						// just the literal result. Because of that cleared name, the else branch
						// does not throw on later passes, so arguments 1 and 2 are skipped and are
						// not added to the list.
						functionName.setColumnName("");
						OpenBracesForFunctionNameRequired = false;
						// Strips the first and last characters (the quotes). The 1-based start
						// becomes 0-based, and the end is capped at the string length. For
						// example, 'HELLO', 2, 3 gives iStart 1 and end 4, which yields 'ELL'. A
						// length of 10 caps the end at 5, which yields 'ELLO'.
						String strWithInQuotes = scolExp[0].ToString().Substring(1, (scolExp[0].ToString().Length - 1) - 1);
						int iStart = System.Int32.Parse(functionArguments[1].ToString()) - 1;
						int iLength = System.Int32.Parse(functionArguments[2].ToString());
						int ievalEnd = iStart + iLength;
						if (ievalEnd > strWithInQuotes.Length)
						{
							ievalEnd = strWithInQuotes.Length;
						}
						updated_function_arguments.Add("'" + strWithInQuotes.Substring(iStart, ievalEnd - iStart) + "'");
					}
					else
					{
						// This is reached at index 0 when the literal case does not match, while
						// the name is still SUBSTRING. That is why any non-literal first argument
						// aborts the conversion.
						if (!functionName.getColumnName().ToUpper().Equals("".ToUpper()))
						{
							throw new ConvertException("\nThe function SUBSTRING is not supported in TimesTen 5.1.21\n");
						}
					}
				}
				else
				{
					updated_function_arguments.Add(functionArguments[i]);
				}
			}
			FunctionArguments = updated_function_arguments;
		}
	}
}
