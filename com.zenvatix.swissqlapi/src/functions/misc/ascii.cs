/*
 * Rewrites an ASCII function call for each target dialect by setting its name to ASCII and
 * converting its arguments. Every dialect method takes the same path: it walks the current
 * argument list, converts each SelectColumn through that dialect's select conversion with the
 * target and source statements, copies any other item as it is, and installs the new list.
 * TimesTen conversion is refused with a ConvertException.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	// ASCII - Converts a character to an integer
	// ASCII   ( string )

    public class ascii : FunctionCalls
    {
        public ascii()
        {
        }

        #region ordinary functions
        /// <summary>
        /// Converts for Oracle. Argument order and count are kept, so ASCII(x) stays ASCII(x'),
        /// where x' is the Oracle form of x.
        /// </summary>
        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("ASCII");
            // Builds a fresh list instead of editing in place, so the loop reads the unconverted
            // arguments while the result grows. The 10 is only a starting capacity, and more
            // arguments still fit.
            ArrayList dummyFunctionArguments = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                // Only SelectColumn items get translated; other entries are added as the same
                // object.
                if (functionArguments[i] is SelectColumn)
                    dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
                else
                    dummyFunctionArguments.Add(functionArguments[i]);				
            }
            // Installed only after the loop ends, so if a column conversion throws partway, the
            // argument list is not replaced.
            FunctionArguments = dummyFunctionArguments;
        }

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{			
			// Same name and argument handling as Oracle; only the per-column conversion call
			// differs, here the SQL Server one.
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                else
                    dummyFunctionArguments.Add(functionArguments[i]);				
            }
            FunctionArguments = dummyFunctionArguments;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{			
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                // Both statements are passed to each column conversion unchanged, as in every
                // other dialect method here.
                if (functionArguments[i] is SelectColumn)
                    dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                else
                    dummyFunctionArguments.Add(functionArguments[i]);				
            }
            FunctionArguments = dummyFunctionArguments;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{			
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
                else
                    dummyFunctionArguments.Add(functionArguments[i]);				
            }
            FunctionArguments = dummyFunctionArguments;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// PostgreSQL also keeps the ASCII name and converts only SelectColumn arguments.
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{			
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                else
                    dummyFunctionArguments.Add(functionArguments[i]);				
            }
            FunctionArguments = dummyFunctionArguments;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// For ANSI the column conversion is toANSISelect, and the argument layout is kept as
			// in the other dialects.
			functionName.setColumnName("ASCII");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				}
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Throws before touching the name or arguments, so a caller that catches
			// ConvertException still holds the call in its source form.
			throw new ConvertException("\nThe function ASCII is not supported in TimesTen 5.1.21\n");
		}
        #endregion ordinary functions
    }
}
