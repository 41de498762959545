/*
 * Rewrites a parsed LEAST call for each target dialect. Each conversion method first converts
 * every SelectColumn argument through that dialect's select conversion and passes any other
 * argument through unchanged. Oracle and ANSI keep a LEAST call. SQL Server, Sybase, DB2,
 * PostgreSQL and MySQL instead build a nested CASE expression into the CaseString field once there
 * are two or more arguments. ToString returns that CASE text, re-indented, in place of the call
 * whenever the field is set, so a conversion has to run before the object is printed for the CASE
 * form to appear.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util.misc;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
    public class least : FunctionCalls
	{
		/// <summary>
		/// Holds the nested CASE text built by the CASE-producing conversions. It stays null until
		/// one of them sees at least two arguments, and nothing here clears it afterwards. So
		/// ToString keeps returning it even if a later conversion on the same object keeps the
		/// LEAST form.
		/// </summary>
		private string CaseString;

		public least()
		{
		}

		/// <summary>
		/// Keeps the LEAST name and the order and length of the argument list. Only SelectColumn
		/// arguments are rewritten, so literals and other objects reach the output as they were
		/// parsed, and CaseString is not touched.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
            functionName.setColumnName("LEAST");
            ArrayList argVector = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVector.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
                else
                    argVector.Add(functionArguments[i]);
            }
            // The converted list replaces the parsed arguments only after the loop, so the loop
            // reads the original objects throughout.
            FunctionArguments = argVector;
		}

		/// <summary>
		/// The CASE block sits inside the argument loop, so the CASE chain is rebuilt from scratch
		/// after each argument is added. Only the pass after the last argument decides the final
		/// CaseString, and that pass covers every argument. While only one argument has been added,
		/// the function name is set to empty instead.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LEAST");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
				if(argVec.Count > 0)
				{
					// localVector never holds more than one entry: the CASE text built so far,
					// which the next step wraps.
					ArrayList localVector = new ArrayList();
					System.Text.StringBuilder CaseBuffer = new System.Text.StringBuilder();//stores the value as "CASE WHEN argnumber1 < argnumber2 THEN argnumber1 ELSE argnumber2 END"
					if(argVec.Count > 1)
					{
						string tabSpaces= "\n";
						// Trace for arguments a, b, c: at cod 1 localVector is empty, so the else
						// branch makes CASE WHEN a < b THEN a ELSE b END and stores it. At cod 2
						// that text X is wrapped as CASE WHEN X < c THEN X ELSE c END, so each
						// level keeps the smaller of the running result and the next argument.
						for(int cod = 1; cod<argVec.Count;cod++)
						{
							// The else branch runs only at cod 1, while localVector is still
							// empty. Every later step takes this branch and nests the previous
							// CASE text, because pairing argVec[cod-1] with argVec[cod] alone
							// would drop the earlier comparisons.
							if(localVector.Count == 1)
							{
								object obj = tabSpaces + "CASE WHEN "
									+ localVector[0].ToString()+ " < "
                                    + argVec[cod].ToString() + " THEN " 
									+ localVector[0].ToString() +" ELSE " 
                                    + argVec[cod].ToString() + " END";
								// Each step overwrites CaseBuffer, so after the loop it holds only
								// the outermost expression, which already contains all the inner
								// ones.
								CaseBuffer = new System.Text.StringBuilder(obj.ToString());
								localVector[0] = obj;
							}
							else
							{
								CaseBuffer = new System.Text.StringBuilder(tabSpaces + "CASE WHEN " +argVec[cod-1].ToString() +" < "+ argVec[cod].ToString()+ " THEN " + argVec[cod-1].ToString()  + " ELSE " + argVec[cod].ToString() + " END");
								localVector.Add(CaseBuffer.ToString());
								
							}
						}
						// Every CASE text produced here starts with a newline, which is what the
						// indent check in ToString relies on.
						CaseString =CaseBuffer.ToString();
					}
					else
					{  
						//leaves functionname blank.as LEAST function has only one argument
						//key word "LEAST is not supported so in case single argument remove 
						//LEAST keyword adn use only argument.
						functionName.setColumnName("");
					}
				}
			}

            
			// The converted arguments are stored even when CaseString is set, but ToString ignores
			// them in that case.
			FunctionArguments = argVec;
		}

		/// <summary>
		/// Same CASE rewriting as the SQL Server conversion, with arguments converted through
		/// toSybaseSelect. A change to the CASE format has to be made in each of the five copies to
		/// keep the dialects alike.
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
            functionName.setColumnName("LEAST");
            ArrayList argVector = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVector.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                else
                    argVector.Add(functionArguments[i]);
                if (argVector.Count > 0)
                {
                    ArrayList localVector = new ArrayList();
                    System.Text.StringBuilder CaseBuffer = new System.Text.StringBuilder();//stores the value as "CASE WHEN argnumber1 < argnumber2 THEN argnumber1 ELSE argnumber2 END"
                    if (argVector.Count > 1)
                    {
                        string tabSpaces = "\n";
                        for (int cod = 1; cod < argVector.Count; cod++)
                        {
                            if (localVector.Count == 1)
                            {
                                object obj = tabSpaces + "CASE WHEN "
                                    + localVector[0].ToString() + " < "
                                    + argVector[cod].ToString() + " THEN "
                                    + localVector[0].ToString() + " ELSE "
                                    + argVector[cod].ToString() + " END";
                                CaseBuffer = new System.Text.StringBuilder(obj.ToString());
                                localVector[0] = obj;
                            }
                            else
                            {
                                CaseBuffer = new System.Text.StringBuilder(tabSpaces + "CASE WHEN " + argVector[cod - 1].ToString() + " < " + argVector[cod].ToString() + " THEN " + argVector[cod - 1].ToString() + " ELSE " + argVector[cod].ToString() + " END");
                                localVector.Add(CaseBuffer.ToString());
                            }
                        }

                        CaseString = CaseBuffer.ToString();
                    }
                    else
                    {
                        //leaves functionname blank.as LEAST function has only one argument
                        //key word "LEAST is not supported so in case single argument remove 
                        //LEAST keyword adn use only argument.
                        functionName.setColumnName("");
                    }
                }
            }
            FunctionArguments = argVector;
		}

		/// <summary>
		/// Same CASE rewriting, with arguments converted through toDB2Select. With no arguments the
		/// loop never runs, so the name stays LEAST, CaseString is untouched and an empty argument
		/// list is stored.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LEAST");
            ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
				if(argVec.Count > 0)
				{
                    ArrayList localVector = new ArrayList();
					System.Text.StringBuilder CaseBuffer = new System.Text.StringBuilder();//stores the value as "CASE WHEN argnumber1 < argnumber2 THEN argnumber1 ELSE argnumber2 END"
					if(argVec.Count > 1)
					{
						string tabSpaces= "\n";
						for(int cod = 1; cod<argVec.Count;cod++)
						{
							if(localVector.Count == 1)
							{
								object obj = tabSpaces + "CASE WHEN "
									+ localVector[0].ToString()+ " < "
                                    + argVec[cod].ToString() + " THEN " 
									+ localVector[0].ToString() +" ELSE " 
                                    + argVec[cod].ToString() + " END";
								CaseBuffer = new System.Text.StringBuilder(obj.ToString());
								localVector[0] = obj;
							}
							else
							{
								CaseBuffer = new System.Text.StringBuilder(tabSpaces + "CASE WHEN " +argVec[cod-1].ToString() +" < "+ argVec[cod].ToString()+ " THEN " + argVec[cod-1].ToString()  + " ELSE " + argVec[cod].ToString() + " END");
								localVector.Add(CaseBuffer.ToString());
							}
						}
						CaseString = CaseBuffer.ToString();
					}
					else
					{
						//leaves functionname blank.as LEAST function has only one argument
						//key word "LEAST is not supported so in case single argument remove 
						//LEAST keyword adn use only argument.
						functionName.setColumnName("");
					}
				}
			}

            FunctionArguments = argVec;
		}

		/// <summary>
		/// Same CASE rewriting, with arguments converted through toPostgreSQLSelect. The
		/// comparisons are built from ToString of each converted argument, so whatever those
		/// objects print, including nested calls, appears inside the CASE text.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LEAST");
            ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
				if(argVec.Count > 0)
				{
                    ArrayList localVector = new ArrayList();
					System.Text.StringBuilder CaseBuffer = new System.Text.StringBuilder();//stores the value as "CASE WHEN argnumber1 < argnumber2 THEN argnumber1 ELSE argnumber2 END"
					if(argVec.Count > 1)
					{
						string tabSpaces= "\n";
						for(int cod = 1; cod<argVec.Count;cod++)
						{
							if(localVector.Count == 1)
							{
								object obj = tabSpaces + "CASE WHEN "
									+ localVector[0].ToString()+ " < "
                                    + argVec[cod].ToString() + " THEN " 
									+ localVector[0].ToString() +" ELSE " 
                                    + argVec[cod].ToString() + " END";
								CaseBuffer = new System.Text.StringBuilder(obj.ToString());
								localVector[0] = obj;
							}
							else
							{
								CaseBuffer = new System.Text.StringBuilder(tabSpaces + "CASE WHEN " +argVec[cod-1].ToString() +" < "+ argVec[cod].ToString()+ " THEN " + argVec[cod-1].ToString()  + " ELSE " + argVec[cod].ToString() + " END");
								localVector.Add(CaseBuffer.ToString());
							}
						}
						CaseString = CaseBuffer.ToString();
					}
					else
					{
						//leaves functionname blank.as LEAST function has only one argument
						//key word "LEAST is not supported so in case single argument remove 
						//LEAST keyword adn use only argument.
						functionName.setColumnName("");
					}
				}
			}
            FunctionArguments = argVec;
		}
        /// <summary>
        /// Same CASE rewriting, with arguments converted through toMySQLSelect. Each level repeats
        /// its inner text twice, so output grows quickly: with three arguments, a and b each appear
        /// four times and c twice.
        /// </summary>
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("LEAST");
            ArrayList argVec = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVec.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                else
                    argVec.Add(functionArguments[i]);
                if (argVec.Count > 0)
                {
                    ArrayList localVector = new ArrayList();
                    System.Text.StringBuilder CaseBuffer = new System.Text.StringBuilder();//stores the value as "CASE WHEN argnumber1 < argnumber2 THEN argnumber1 ELSE argnumber2 END"
                    if (argVec.Count > 1)
                    {
                        string tabSpaces = "\n";
                        for (int cod = 1; cod < argVec.Count; cod++)
                        {
                            if (localVector.Count == 1)
                            {
                                object obj = tabSpaces + "CASE WHEN "
                                    + localVector[0].ToString() + " < "
                                    + argVec[cod].ToString() + " THEN "
                                    + localVector[0].ToString() + " ELSE "
                                    + argVec[cod].ToString() + " END";
                                CaseBuffer = new System.Text.StringBuilder(obj.ToString());
                                localVector[0] = obj;
                            }
                            else
                            {
                                CaseBuffer = new System.Text.StringBuilder(tabSpaces + "CASE WHEN " + argVec[cod - 1].ToString() + " < " + argVec[cod].ToString() + " THEN " + argVec[cod - 1].ToString() + " ELSE " + argVec[cod].ToString() + " END");
                                localVector.Add(CaseBuffer.ToString());
                            }
                        }
                        CaseString = CaseBuffer.ToString();
                    }
                    else
                    {
                        //leaves functionname blank.as LEAST function has only one argument
                        //key word "LEAST is not supported so in case single argument remove 
                        //LEAST keyword adn use only argument.
                        functionName.setColumnName("");
                    }
                }
            }
            FunctionArguments = argVec;
        }

		/// <summary>
		/// Like the Oracle conversion, this keeps LEAST and only rewrites SelectColumn arguments,
		/// here through toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
            functionName.setColumnName("LEAST");
            ArrayList argVector = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVector.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
                else
                    argVector.Add(functionArguments[i]);
            }
            FunctionArguments = argVector;
		}

		/// <summary>
		/// When a CASE form exists, it is returned instead of the name and arguments. Otherwise the
		/// name is set back to LEAST before the base class prints the call.
		/// </summary>
		public override string ToString()
		{
			if(CaseString!= null) 
			{
                // Builds the indent for the current nesting depth: a newline followed by
                // beautyTabCount minus one tabs. For example, beautyTabCount 3 gives a newline
                // plus two tabs, while 0 or 1 gives a bare newline.
                string tabSpaces = "\n";
				for(int i = 1; i< SelectQueryStatement.beautyTabCount;i++)
				{
					tabSpaces = tabSpaces + "\t";
				}
				// Every CASE text contains a newline, so a bare-newline indent always matches and
				// nothing is rewritten. When a deeper indent is not found, the text is passed
				// through StringFunctions.replaceAll together with the indent and a plain newline.
				if(CaseString.IndexOf(tabSpaces) == -1)
				{
					// The rewritten text is stored back in the field rather than only returned, so
					// it persists for later calls.
					CaseString = StringFunctions.replaceAll(tabSpaces,"\n",CaseString);
				}
				return CaseString;
			}
			else
			{
				functionName.setColumnName("LEAST");
				return base.ToString();
			}
		}
	}
}
