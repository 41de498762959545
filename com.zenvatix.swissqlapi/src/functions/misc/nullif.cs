/*
 * Rewrites a parsed NULLIF call for each target dialect, converting SelectColumn arguments through
 * that dialect's select conversion and passing other arguments through. SQL Server, Sybase, DB2,
 * PostgreSQL and ANSI set the name NULLIF, while MySQL keeps the parsed name. Oracle and Informix
 * turn a two-argument call into DECODE, whose single argument is a prebuilt text of the form a , b
 * , NULL , a, and leave other argument counts under the parsed name. The TimesTen conversion
 * throws instead of converting.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
    public class nullif : FunctionCalls
	{
		public nullif()
		{
		}

		/// <summary>
		/// Only an exact count of two triggers the DECODE form. With one or three arguments, the
		/// name is left as parsed and only the arguments are converted.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
            FunctionArguments = argVec;
            // The count is read after the converted list has been assigned, so obj1 and obj2 below
            // are already in Oracle form.
            if (functionArguments.Count == 2)
            {
                functionName.setColumnName("DECODE");
                //first argument in boject1 to store the first argument in nullif.
                object obj1 = functionArguments[0];

                //second argument in boject2 to store the second argument in nullif.
                object obj2 = functionArguments[1];


                //remove the  2 argument in nullif function.
                SupportClass.SetSize(functionArguments, 1);

                //converted arguments are stored in stringbuffer and objects are comined to form array
                System.Text.StringBuilder NewFunctionbuffer = new System.Text.StringBuilder();
                // Example: NULLIF(x, 0) yields the single argument x , 0 , NULL , x, so x equal to
                // 0 maps to NULL and any other x returns x itself. The first argument is written
                // twice, once as the compared value and once as the default.
                NewFunctionbuffer.Append(obj1.ToString());
                NewFunctionbuffer.Append(" , ");
                NewFunctionbuffer.Append(obj2.ToString());
                NewFunctionbuffer.Append(" , NULL , ");
                NewFunctionbuffer.Append(obj1.ToString());

                //the combined arguments are set to the function arguments.
                ArrayList newvec = new ArrayList(10);
                // Replacing the list with one string means the DECODE call carries exactly one
                // argument object, whose text already holds the separating commas.
                newvec.Add(NewFunctionbuffer.ToString());
                FunctionArguments = newvec;
            }
		}

		/// <summary>
		/// Sets the name to NULLIF and converts the arguments in their original order, with no
		/// rewrite of the call's shape.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NULLIF");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NULLIF");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		/// <summary>
		/// Same shape as the SQL Server conversion, with arguments converted through toDB2Select.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NULLIF");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NULLIF");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		/// <summary>
		/// The name stays exactly as parsed, and each argument is converted for MySQL.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
			
		}

		/// <summary>
		/// Sets the name to NULLIF and converts SelectColumn arguments through toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NULLIF");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
        }

        /// <summary>
        /// Same DECODE rewrite as the Oracle conversion, with arguments converted through
        /// toInformixSelect; only a two-argument call is renamed.
        /// </summary>
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            ArrayList argVec = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVec.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
                else
                    argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
            if (functionArguments.Count == 2)
            {
                functionName.setColumnName("DECODE");
                //first argument in boject1 to store the first argument in nullif.
                object obj1 = functionArguments[0];

                //second argument in boject2 to store the second argument in nullif.
                object obj2 = functionArguments[1];


                //remove the  2 argument in nullif function.
                SupportClass.SetSize(functionArguments, 1);

                //converted arguments are stored in stringbuffer and objects are comined to form array
                System.Text.StringBuilder NewFunctionbuffer = new System.Text.StringBuilder();
                NewFunctionbuffer.Append(obj1.ToString());
                NewFunctionbuffer.Append(" , ");
                NewFunctionbuffer.Append(obj2.ToString());
                NewFunctionbuffer.Append(" , NULL , ");
                NewFunctionbuffer.Append(obj1.ToString());

                //the combined arguments are set to the function arguments.
                ArrayList newvec = new ArrayList(10);
                newvec.Add(NewFunctionbuffer.ToString());
                FunctionArguments = newvec;
            }
        }

        /// <summary>
        /// Throws ConvertException for every call, so any query using NULLIF stops converting for
        /// TimesTen at this point.
        /// </summary>
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            throw new ConvertException("\nThe function NULLIF is not supported in TimesTen 5.1.21\n");
        }

	}
}
