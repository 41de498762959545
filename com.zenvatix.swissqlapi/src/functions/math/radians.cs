/*
 * Rewrites a parsed RADIANS call for each target SQL dialect. SQL Server, Sybase, DB2, PostgreSQL,
 * MySQL and ANSI SQL keep RADIANS and convert each SelectColumn argument with that dialect's
 * select conversion. Oracle, Informix and TimesTen instead write the degree-to-radian arithmetic
 * themselves. For them the converted first argument is embedded in the function name text, braces
 * are switched off and the argument list is emptied.
 */
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.functions.math;
using System.Collections;
using System.Text; 

namespace com.zenvatix.swissqlapi.sql.functions.math 
{
	public class radians : FunctionCalls
	{
		public radians():base()
		{
		}

		/// <summary>
		/// Only the first argument is used and any others are discarded. An empty argument list
		/// makes the index throw ArgumentOutOfRangeException.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{

			StringBuilder str=new StringBuilder();
			if (functionArguments[0] is SelectColumn)
				str.Append(((SelectColumn)functionArguments[0]).toOracleSelect(to_sqs,from_sqs).ToString());
			else
				str.Append(functionArguments[0].ToString());
			// The whole expression becomes the name. An argument printing as 180 gives (180) *
			// (3.14159265358979/180), about 3.14159. The parentheses around the argument make an
			// expression such as a + b get multiplied as a whole.
			functionName.setColumnName("(" + 
				str + 
				") * (3.14159265358979/180)");
			// Braces are switched off and the arguments are cleared because the argument already
			// sits inside the name text.
			this.OpenBracesForFunctionNameRequired=false;
			functionArguments =new ArrayList(10);
		}

		/// <summary>
		/// SQL Server has RADIANS itself, so only the arguments are converted.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toMSSQLServerSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toSybaseSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toDB2Select(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toPostgreSQLSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toMySQLSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RADIANS");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toANSISelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}
  
		/// <summary>
		/// Informix builds the same multiplication as Oracle, using the Informix select conversion
		/// for the argument.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			StringBuilder str=new StringBuilder();
			if (functionArguments[0] is SelectColumn)
				str.Append(((SelectColumn)functionArguments[0]).toInformixSelect(to_sqs,from_sqs).ToString());
			else
				str.Append(functionArguments[0].ToString());
			functionName.setColumnName("(" + 
				str + 
				") * (3.14159265358979/180)");
			this.OpenBracesForFunctionNameRequired=false;
			functionArguments =new ArrayList(10);
		}
		/// <summary>
		/// TimesTen builds the same multiplication as Oracle, using the TimesTen select conversion
		/// for the argument.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{

			StringBuilder str=new StringBuilder();
			if (functionArguments[0] is SelectColumn)
				str.Append(((SelectColumn)functionArguments[0]).toTimesTenSelect(to_sqs,from_sqs).ToString());
			else
				str.Append(functionArguments[0].ToString());
			functionName.setColumnName("(" + 
				str + 
				") * (3.14159265358979/180)");
			this.OpenBracesForFunctionNameRequired=false;
			functionArguments =new ArrayList(10);
		}
	}
}
