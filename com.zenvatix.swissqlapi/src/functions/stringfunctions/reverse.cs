/*
 * Rewrites a parsed REVERSE call for each target dialect. Oracle, SQL Server, Sybase, DB2,
 * PostgreSQL, MySQL and ANSI all keep the REVERSE name and differ only in which select converter
 * they apply. Each one walks FunctionArguments in order, converts every SelectColumn, copies any
 * other entry unchanged, and then installs the rebuilt list. TimesTen conversion throws a
 * ConvertException instead of producing SQL.
 */
using com.zenvatix.swissqlapi.sql.statement.select;
using System.Collections;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
    /// <summary>
    /// Holds no fields of its own; the only state is the inherited functionName and
    /// FunctionArguments, which each method changes in place.
    /// </summary>
    public class reverse : FunctionCalls
    {
        public reverse()
            : base()
        {
        }

        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Setting the name pins the output to REVERSE, whatever spelling was parsed.
            functionName.setColumnName("REVERSE");
            // The 10 is only a starting capacity; more arguments still fit.
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                // Only column entries need dialect conversion; other entries are kept as they are.
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toOracleSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            // Swapping in the new list means later output uses the Oracle forms of the columns, in
            // their original order.
            FunctionArguments = fArguments;
        }

        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // SQL Server keeps REVERSE and only converts column arguments with
            // toMSSQLServerSelect.
            functionName.setColumnName("REVERSE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Sybase keeps REVERSE and only converts column arguments with toSybaseSelect.
            functionName.setColumnName("REVERSE");
            ArrayList fArguments = new ArrayList(10);
            for (int i = 0; i < FunctionArguments.Count; i++)
            {
                if (FunctionArguments[i] is SelectColumn)
                {
                    fArguments.Add(((SelectColumn)FunctionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                }
                else
                {
                    fArguments.Add(FunctionArguments[i]);
                }
            }
            FunctionArguments = fArguments;
        }

        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // DB2 keeps REVERSE and only converts column arguments with toDB2Select.
            functionName.setColumnName("REVERSE");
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
            // PostgreSQL keeps REVERSE and only converts column arguments.
            functionName.setColumnName("REVERSE");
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
            // MySQL keeps REVERSE and only converts column arguments.
            functionName.setColumnName("REVERSE");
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
            // ANSI output keeps REVERSE, converting column arguments with toANSISelect.
            functionName.setColumnName("REVERSE");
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

        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The message is fixed text rather than built from functionName, so it reads REVERSE
            // regardless of how the call was written.
            throw new ConvertException("\nThe function REVERSE is not supported in TimesTen 5.1.21\n");
        }
    }
}
