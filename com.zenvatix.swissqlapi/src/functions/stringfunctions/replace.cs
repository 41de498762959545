/*
 * Rewrites a parsed REPLACE call for each target dialect. Oracle, SQL Server and Sybase convert
 * each column argument and, when its converted text contains a double quote, swap it for a
 * single-quoted string cut from that text. The other targets only convert column arguments. SQL
 * Server switches to a DBO.ORAREPLACE call when the inherited charToIntName flag is set. Otherwise
 * SQL Server, like Sybase's STR_REPLACE, appends an empty string literal as a third argument when
 * only two were given. TimesTen conversion throws a ConvertException.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using System.Collections;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{

    public class replace : FunctionCalls
    {
        public replace()
        {
        }

        /// <summary>
        /// Oracle keeps the REPLACE name; the work is in turning double-quoted arguments into
        /// single-quoted text.
        /// </summary>
        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    // The argument is converted first, so the quote test looks at the Oracle-side
                    // text.
                    SelectColumn sc = ((SelectColumn)FunctionArguments[i]).toOracleSelect(to_sqs, from_sqs);
                    String str = sc.ToString();
                    // A double quote anywhere in the converted text triggers the rewrite, not only
                    // a leading one.
                    if (str.IndexOf("\"") != -1)
                    {
                        // The new text takes Length - 3 characters starting at index 1 and wraps
                        // them in single quotes; it is added as a plain string, so later steps see
                        // text, not a SelectColumn.
                        str = "'" + str.Substring(1, str.Length-2 - 1) + "'";
                        fArguments.Add(str);
                    }
                    else
                    {
                        // Without a double quote the argument stays a converted SelectColumn.
                        fArguments.Add(((SelectColumn)FunctionArguments[i]).toOracleSelect(to_sqs, from_sqs));
                    }
                    
                }
                else
                {
                    // Entries that are not columns are kept as they are, with no quote check.
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // SQL Server gets the same quote handling as Oracle, using toMSSQLServerSelect.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
           
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    SelectColumn sc = ((SelectColumn)FunctionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs);
                    String str = sc.ToString();
                    if (str.IndexOf("\"") != -1)
                    {
                        str = "'" + str.Substring(1, str.Length-2 - 1) + "'";
                        fArguments.Add(str);
                    }
                    else
                    {
                        fArguments.Add(((SelectColumn)FunctionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                    }
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
            // charToIntName is inherited from FunctionCalls; when it is set, the call is emitted
            // as DBO.ORAREPLACE with the arguments built above and no padding.
            if (charToIntName)
            {
                functionName.setColumnName("ORAREPLACE");
                functionName.setTableName("DBO");
            }
            else if (FunctionArguments.Count == 2)
            {
                // fArguments and FunctionArguments are now the same list, so this appends to the
                // emitted arguments: REPLACE(col, 'x') becomes REPLACE(col, 'x', '').
                fArguments.Add("''");
        }
        }

        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Sybase names the function STR_REPLACE, and its arguments get the same quote handling
            // as Oracle.
            functionName.setColumnName("STR_REPLACE");
            ArrayList fArguments = new ArrayList(10);
           
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    SelectColumn sc = ((SelectColumn)FunctionArguments[i]).toSybaseSelect(to_sqs, from_sqs);
                    String str = sc.ToString();
                    if (str.IndexOf("\"") != -1)
                    {
                        str = "'" + str.Substring(1, str.Length-2 - 1) + "'";
                        fArguments.Add(str);
                    }
                    else
                    {
                        fArguments.Add(((SelectColumn)FunctionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                    }
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
            
            // A two-argument call is padded with an empty string as the third argument, so
            // STR_REPLACE(col, 'x') becomes STR_REPLACE(col, 'x', ''); calls with three arguments
            // are left alone.
            if (FunctionArguments.Count == 2)
            {
                // Appending to fArguments works because FunctionArguments was just set to the same
                // list.
                fArguments.Add("''");
            }
        }

        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // DB2 keeps REPLACE and only converts column arguments, with no quote handling or
            // padding.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toDB2Select(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // PostgreSQL keeps REPLACE and only converts column arguments.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // MySQL keeps REPLACE and only converts column arguments.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // ANSI output keeps REPLACE, converting column arguments with toANSISelect.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toANSISelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Informix keeps REPLACE and only converts column arguments.
            functionName.setColumnName("REPLACE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toInformixSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The message is fixed text, so it names REPLACE however the call was written.
            throw new ConvertException("\nThe function REPLACE is not supported in TimesTen 5.1.21\n");
        }
    }
}
