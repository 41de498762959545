/*
 * Rewrites USER_NAME and SUSER_SNAME style calls for each target database. Every method except
 * TimesTen rebuilds the argument list, converting SelectColumn entries with the target's method
 * and copying other entries. It then either renames the call, to SUSER_SNAME for SQL Server and
 * SUSER_NAME for Sybase, or empties the name. With no arguments most targets substitute a user
 * keyword. Oracle also turns a single user id into a lookup on DBA_USERS. TimesTen accepts only
 * the no-argument form.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{	
	//This class is used for handling USER_NAME() and SUSER_SNAME()
	public class suser_sname : FunctionCalls
	{
        public suser_sname()
        {            
        }
		//USER_NAME(), SUSER_SNAME() to oracle
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// For Oracle the name is emptied first; the branches below choose what the empty-named
			// call carries.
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
			this.FunctionArguments = fcArgs;
			// With no arguments the keyword USER is the only argument, so USER_NAME() becomes
			// USER.
			if(fcArgs.Count == 0)
			{
				fcArgs.Add("USER");				
				this.FunctionArguments = fcArgs;
			}
			else if(fcArgs.Count == 1)
				if(!((fcArgs[0].ToString().ToLower()).Equals("null")))
				{
				// This branch runs for exactly one argument whose text is not null in any letter
				// case. The argument text is appended unquoted, so USER_NAME(5) becomes "SELECT
				// USERNAME FROM DBA_USERS WHERE USER_ID = 5".
				ArrayList dummy = new ArrayList(10);
				String strArg = "SELECT USERNAME FROM DBA_USERS WHERE USER_ID = " + fcArgs[0].ToString();
				dummy.Add(strArg);
				this.FunctionArguments = dummy;				
				}
				else
				{
					// This else pairs with the null test, not with the count checks: a single null
					// argument is kept, the name stays empty and OpenBracesForFunctionNameRequired
					// is turned off. Two or more arguments match neither branch and keep their
					// converted list.
					functionName.setColumnName("");
					this.OpenBracesForFunctionNameRequired = false;
				}
			
		}
		
		//USER_NAME(), SUSER_SNAME() to MSSQL
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// SQL Server keeps SUSER_SNAME with the converted arguments; no default is added for
			// an empty list.
			functionName.setColumnName("SUSER_SNAME");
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
		
		//USER_NAME(), SUSER_SNAME() to sybase 
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Sybase renames the call to SUSER_NAME and, unlike SQL Server, fills an empty
			// argument list below.
			functionName.setColumnName("SUSER_NAME");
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
			// An empty call gets SYSTEM_USER as its only argument while the name stays SUSER_NAME.
			if(fcArgs.Count == 0)
			{
				fcArgs.Add("SYSTEM_USER");
				this.FunctionArguments = fcArgs;
			}
		}
		
		//USER_NAME(), SUSER_SNAME() to DB2
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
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
			// DB2 uses the keyword USER for a call with no arguments.
			if(fcArgs.Count == 0)
			{
				fcArgs.Add("USER");
				this.FunctionArguments = fcArgs;
			}
		}

        //USER_NAME(), SUSER_SNAME() to PostgreSQL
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
            // PostgreSQL uses CURRENT_USER for a call with no arguments.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("CURRENT_USER");
                this.FunctionArguments = fcArgs;
            }
        }

        //USER_NAME(), SUSER_SNAME() to MySQL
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
            this.FunctionArguments = fcArgs;
            // MySQL uses USER for a call with no arguments.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("USER");
                this.FunctionArguments = fcArgs;
            }
        }

        //USER_NAME(), SUSER_SNAME() to ANSISQL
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
            this.FunctionArguments = fcArgs;
            // ANSI output uses CURRENT_USER, the same keyword as PostgreSQL.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("CURRENT_USER");
                this.FunctionArguments = fcArgs;
            }
        }

        //USER_NAME(), SUSER_SNAME() to Informix
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("");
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
            // Informix uses USER for a call with no arguments, under an empty name.
            if (fcArgs.Count == 0)
            {
                fcArgs.Add("USER");
                this.FunctionArguments = fcArgs;
            }
        }

        //USER_NAME(), SUSER_SNAME() to Timesten
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // TimesTen accepts only the no-argument form. The name is emptied, USER is appended to
            // the existing list in place rather than to a new one, and
            // OpenBracesForFunctionNameRequired is turned off. Any argument raises
            // ConvertException.
            if (functionArguments.Count == 0)
            {
                functionName.setColumnName("");
                functionArguments.Add("USER");
                OpenBracesForFunctionNameRequired = false;
            }
            else
                throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nUnsupported SQL in TimesTen\n");
        }
    }
}
