/*
 * Rewrites USER and SUSER_SID style calls for each target database. Each method except TimesTen
 * rebuilds the argument list, converting SelectColumn entries with the target's method and copying
 * other entries. Most targets then empty the name and, when there were no arguments, put a keyword
 * in its place. The SQL Server and Sybase methods rename the call instead, to SUSER_SID and
 * SUSER_ID, and Informix keeps the name. The TimesTen method decides from the current name alone,
 * so it reads whatever an earlier method on this object left there.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//This class is used for handling USER(), SUSER_SID()
	public class suser_sid : FunctionCalls
	{
        public suser_sid()
        {            
        }
		//USER(), SUSER_SID() to oracle
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// For Oracle the name is emptied: a call with no arguments becomes the bare keyword
			// UID, and a call with arguments keeps only its converted arguments.
			functionName.setColumnName("");
			ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
			fcArgs.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
            }
                else
                {
			fcArgs.Add(functionArguments[i]);
		}
            }
             // Count is zero only when the source call had no arguments, since each entry is
             // copied or converted one for one.
             if (fcArgs.Count == 0)
             {
                 fcArgs.Add("UID");
             }
			this.FunctionArguments = fcArgs;
		}
		
		//USER(), SUSER_SID() to MSSQL
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            // SQL Server keeps the call as SUSER_SID with its converted arguments; no default is
            // added for an empty list.
            functionName.setColumnName("SUSER_SID");
			ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
			fcArgs.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
		}
                else
                {
			fcArgs.Add(functionArguments[i]);
		}
            }
			this.FunctionArguments = fcArgs;
		}
		
		//USER(), SUSER_SID() to sybase 
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Sybase gets SUSER_ID, which is the name the TimesTen method checks for.
			functionName.setColumnName("SUSER_ID");
			ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
			fcArgs.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
		}
                else
                {
			fcArgs.Add(functionArguments[i]);
		}
            }
			this.FunctionArguments = fcArgs;
		}
		
		//USER(), SUSER_SID() to DB2
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Any converted arguments are kept; a call with no arguments becomes UID.
			functionName.setColumnName("");
			ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
			fcArgs.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
		}
                else
                {
			fcArgs.Add(functionArguments[i]);
		}
            }
			this.FunctionArguments = fcArgs;
			// UID is added only when there are no arguments.
			if (fcArgs.Count == 0)
			{
				fcArgs.Add("UID");
			}
			this.FunctionArguments = fcArgs;
		}

        //USER(), SUSER_SID() to PostgreSQL
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;
            // PostgreSQL uses CURRENT_USER as the replacement for a call with no arguments.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("CURRENT_USER");
                this.FunctionArguments = fcArgs;
            }
        }

        //USER(), SUSER_SID() to MySQL
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            // MySQL uses UID for the empty case, the same keyword as Oracle and DB2.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("UID");
            }
            this.FunctionArguments = fcArgs;
        }

        //USER(), SUSER_SID() to ANSISQL
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            if (fcArgs.Count == 0)
            {
                // ANSI output uses USER_ID for the empty case.
                fcArgs.Add("USER_ID");
            }
            this.FunctionArguments = fcArgs;
        }

        //USER(), SUSER_SID() to Informix
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Informix leaves functionName untouched, so the source name and its converted
            // arguments are kept; no default is added.
            ArrayList fcArgs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;
        }

        //USER(), SUSER_SID() to Timesten
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Only a name equal to SUSER_ID, ignoring case, fails. Any other name, such as
            // SUSER_SID or a name emptied by another target method, leaves the call unchanged.
            // Calling toSybase first on the same object sets SUSER_ID, so this check then throws.
            if (functionName.getColumnName().ToUpper().Equals("SUSER_ID".ToUpper()))
            {
            throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nThe function SUSER_ID is not supported in TimesTen 5.1.21\n");

            }
        }
    }
}
