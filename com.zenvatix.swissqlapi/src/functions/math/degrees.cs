/*
 * Rewrites a degrees call for each target dialect. Most to... methods keep the DEGREES name and
 * convert SelectColumn arguments with the dialect's select conversion. toOracle, toInformix and
 * toTimesTen instead render the first argument to text and put the whole arithmetic, the argument
 * times 180 divided by pi, into the function name. They then empty the argument list and switch
 * off the braces flag, so the name text alone carries the expression.
 */
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Summary description for com.zenvatix.swissqlapi.sql.functions.math.degrees.
	/// </summary>
	public class degrees : FunctionCalls
	{
		public degrees(){}

		/// <summary>
		/// At least one argument is required. Only the first is used, and any others are discarded
		/// when the list is emptied.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			StringBuilder FName = new StringBuilder();
			// A SelectColumn is converted for the dialect and then turned into text, and any other
			// argument contributes its ToString.
			if(functionArguments[0] is SelectColumn)
				FName.Append(((SelectColumn)functionArguments[0]).toOracleSelect(to_sqs, from_sqs).ToString());
			else
				FName.Append(functionArguments[0].ToString());

			// The multiplier is left for the database to evaluate. An argument rendered as 1
			// yields the name (1) * (180/3.14159265358979), about 57.2958. The parentheses around
			// the argument keep an expression such as a + b from being only partly multiplied.
			functionName.setColumnName("("+FName+") * (180/3.14159265358979)");
			OpenBracesForFunctionNameRequired = false;
			// The empty list is assigned straight to the field, so the argument now lives only
			// inside the name text.
			functionArguments = new ArrayList(10);
		}

		/// <summary>
		/// This keeps the DEGREES name and only converts the arguments, like the other renaming
		/// methods.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DEGREES");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			StringBuilder FName = new StringBuilder();
			if(functionArguments[0] is SelectColumn)
				FName.Append(((SelectColumn)functionArguments[0]).toInformixSelect(to_sqs, from_sqs).ToString());
			else
				FName.Append(functionArguments[0].ToString());

			// This builds the same text as toOracle, but from toInformixSelect output.
			functionName.setColumnName("("+FName+") * (180/3.14159265358979)");
			OpenBracesForFunctionNameRequired = false;
			functionArguments = new ArrayList(10);
		}

		/// <summary>
		/// This uses the same construction with toTimesTenSelect. Unlike the toTimesTen methods of
		/// ceil, cot and exp, it accepts any argument, because the arithmetic stays in the query
		/// instead of being computed here.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{	
			StringBuilder FName = new StringBuilder();
			if(functionArguments[0] is SelectColumn)
				FName.Append(((SelectColumn)functionArguments[0]).toTimesTenSelect(to_sqs, from_sqs).ToString());
			else
				FName.Append(functionArguments[0].ToString());

			functionName.setColumnName("("+FName+") * (180/3.14159265358979)");
			OpenBracesForFunctionNameRequired = false;
			functionArguments = new ArrayList(10);
		}

		
	}
}
