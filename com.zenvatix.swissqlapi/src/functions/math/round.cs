/*
 * Rewrites a parsed ROUND call for each target SQL dialect, converting each SelectColumn argument
 * with the dialect's select conversion. Oracle turns a three-argument call into ROUND or TRUNC
 * depending on the third argument, then drops that argument. SQL Server, DB2, PostgreSQL and
 * Informix turn a one-argument call into an integer CAST of ROUND(x,0), and Sybase turns it into
 * CONVERT to INTEGER. MySQL and ANSI SQL keep the call as it is, and TimesTen always raises
 * ConvertException.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.functions.math;
using com.zenvatix.swissqlapi.sql.exception;
using System.Collections;
using System.Text; 

namespace com.zenvatix.swissqlapi.sql.functions.math 
{
	public class round : FunctionCalls
	{
		public round():base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{		

			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toOracleSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
				// A third argument whose trimmed text is anything other than exactly 0 switches
				// the name to TRUNC, and the argument is then removed. So ROUND(12.345, 1, 1)
				// becomes TRUNC(12.345, 1), while ROUND(12.345, 1, 0) stays ROUND(12.345, 1).
				// Because the test compares text, 0.0 or 00 also selects TRUNC.
				if (idx == 2)
				{ 
					String str12 = fArg[2].ToString().Trim(); 
					if (!str12.Equals("0"))
						functionName.setColumnName("TRUNC");
					fArg.RemoveAt(2);
				}
			}
			FunctionArguments=fArg;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toMSSQLServerSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			
			// Only a call with one argument changes. The name becomes CAST and the sole argument
			// is the text ROUND(x,0) AS INTEGER, so ROUND(2.6) gets the argument ROUND(2.6,0) AS
			// INTEGER. A call that has a precision keeps ROUND with its converted arguments.
			if(functionArguments.Count==1)
			{
				functionName.setColumnName("CAST");
				ArrayList fArg1=new ArrayList(10);
				StringBuilder str=new StringBuilder();
				str.Append("ROUND(");
				// The converted argument is turned into text, so the nested ROUND is plain text
				// inside the CAST argument, not a separate function call.
				str.Append(functionArguments[0].ToString());
				str.Append(",0) AS INTEGER");
				fArg1.Add(str.ToString());
				FunctionArguments=fArg1;
			}
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toSybaseSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			
			// Sybase puts the type first: ROUND(2.6) becomes CONVERT with the argument
			// INTEGER,ROUND(2.6,0).
			if(functionArguments.Count==1)
			{
				functionName.setColumnName("CONVERT");
				ArrayList fArg1=new ArrayList(10);
				StringBuilder str=new StringBuilder();
				str.Append("INTEGER,ROUND(");
				str.Append(functionArguments[0].ToString());
				str.Append(",0)");
				fArg1.Add(str.ToString());
				FunctionArguments=fArg1;
			}
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toDB2Select(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			
			// DB2 gets the same integer CAST as SQL Server when there is one argument.
			if(functionArguments.Count==1)
			{
				functionName.setColumnName("CAST");
				ArrayList fArg1=new ArrayList(10);
				StringBuilder str=new StringBuilder();
				str.Append("ROUND(");
				str.Append(functionArguments[0].ToString());
				str.Append(",0) AS INTEGER");
				fArg1.Add(str.ToString());
				FunctionArguments=fArg1;
			}
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toPostgreSQLSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			
			// PostgreSQL gets the same integer CAST as SQL Server when there is one argument.
			if(functionArguments.Count==1)
			{
				functionName.setColumnName("CAST");
				ArrayList fArg1=new ArrayList(10);
				StringBuilder str=new StringBuilder();
				str.Append("ROUND(");
				str.Append(functionArguments[0].ToString());
				str.Append(",0) AS INTEGER");
				fArg1.Add(str.ToString());
				FunctionArguments=fArg1;
			}
		}

		/// <summary>
		/// MySQL keeps ROUND and its converted arguments, with no cast even for a single argument.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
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

		/// <summary>
		/// ANSI SQL keeps ROUND and its converted arguments, with no cast for a single argument.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("ROUND");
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
			functionName.setColumnName("ROUND");
			ArrayList fArg=new ArrayList(10);
			for (int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toInformixSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			
			// Informix gets the same integer CAST as SQL Server when there is one argument.
			if(functionArguments.Count==1)
			{
				functionName.setColumnName("CAST");
				ArrayList fArg1=new ArrayList(10);
				StringBuilder str=new StringBuilder();
				str.Append("ROUND(");
				str.Append(functionArguments[0].ToString());
				str.Append(",0) AS INTEGER");
				fArg1.Add(str.ToString());
				FunctionArguments=fArg1;
			}
		}
		/// <summary>
		/// Every TimesTen conversion fails, whatever the arguments.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			throw new ConvertException("\nThe function ROUND is not supported in TimesTen 5.1.21\n");
		}
	}
}
