/*
 * Rewrites a parsed RAND call for each target SQL dialect. SQL Server, Sybase, DB2, MySQL and ANSI
 * SQL keep a RAND or RANDOM name and convert each SelectColumn argument with the dialect's select
 * conversion. PostgreSQL switches to RANDOM and drops the arguments. Oracle replaces the call with
 * dbms_random.value. TimesTen replaces a call with no arguments by a random number made during
 * conversion, while Informix, and TimesTen with any argument, raise ConvertException.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.functions.math;
using com.zenvatix.swissqlapi.sql.exception;
using System.Collections;

namespace com.zenvatix.swissqlapi.sql.functions.math 
{
	public class rand : FunctionCalls
	{
		public rand():base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// With the name blank, braces off and dbms_random.value as the only argument, that
			// text stands in place of the call. Any seed argument is discarded.
			functionName.setColumnName("");
			this.OpenBracesForFunctionNameRequired = false;
			ArrayList fArg=new ArrayList(10);
			fArg.Add("dbms_random.value");
			FunctionArguments=fArg;
		}
		
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RAND");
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
			functionName.setColumnName("RAND");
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
			functionName.setColumnName("RAND");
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
			// PostgreSQL uses RANDOM, which takes no arguments, so any seed is dropped.
			functionName.setColumnName("RANDOM");
			// Each argument is still converted, but the results are thrown away when an empty list
			// is assigned below.
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toPostgreSQLSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=new ArrayList(10);
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RAND");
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
			// ANSI SQL also gets RANDOM, but unlike PostgreSQL it keeps the converted arguments.
			functionName.setColumnName("RANDOM");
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
  
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Every Informix conversion fails, whatever the arguments.
			throw new ConvertException("No support for Random in Informix");
		}
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// RAND set here is replaced on the path with no arguments and is never used on the
			// throwing path.
			functionName.setColumnName("RAND");
			ArrayList fArg=new ArrayList(10);
			// Only RAND with no arguments converts. It becomes the value of
			// SupportClass.Random.NextDouble() written in the invariant culture, so it always uses
			// a period as the decimal point. The number is fixed when the query is converted, not
			// chosen when the query runs.
			if(functionArguments.Count == 0)
			{
				functionName.setColumnName("");
				this.OpenBracesForFunctionNameRequired = false;
				fArg.Add(SupportClass.Random.NextDouble().ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			else
				throw new ConvertException("\nThe function RAND is not supported in TimesTen 5.1.21\n");
			// Any seed argument has already raised ConvertException, so only the literal reaches
			// this assignment.
			FunctionArguments=fArg;
		}
	}
}
