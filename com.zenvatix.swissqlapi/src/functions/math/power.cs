/*
 * Rewrites a parsed POWER call for each target SQL dialect. Each method renames the function and
 * passes every SelectColumn argument through that dialect's own select conversion, keeping other
 * arguments unchanged. SQL Server, Sybase and PostgreSQL also wrap the first converted argument in
 * a float CAST or CONVERT call. TimesTen folds a suitable two-argument call into a computed
 * literal and otherwise raises ConvertException. Each method changes this instance's name and
 * argument list in place.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.functions.math;
using com.zenvatix.swissqlapi.sql.exception;
using System.Collections;

namespace com.zenvatix.swissqlapi.sql.functions.math 
{
	public class power : FunctionCalls
	{
		public power():base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("POWER");
			// The converted arguments go into a new list that is assigned only after the loop
			// ends, so a conversion that throws leaves the old argument list as it was.
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toOracleSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}
		
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("POWER");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toMSSQLServerSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			// Wraps the first argument in a CAST call whose only argument is that argument's text
			// followed by AS FLOAT. A first argument printing as 2 gives the cast argument 2 AS
			// FLOAT, and the second argument is left as it is.
			ArrayList castArg=new ArrayList(10);
			FunctionCalls fcCast=new FunctionCalls();
			TableColumn tc=new TableColumn();
			// The CAST name takes the owner and table name of the POWER name, so both are
			// qualified the same way.
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("CAST");
			// The argument becomes text here through string concatenation. An empty argument list
			// makes this index throw ArgumentOutOfRangeException.
			castArg.Add(functionArguments[0] + " AS FLOAT");
			fcCast.FunctionArguments=castArg;
			fcCast.FunctionName=tc;
			functionArguments[0] = fcCast;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("POWER");
			ArrayList fArg=new ArrayList(10);
			for(int idx=0;idx<functionArguments.Count;idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toSybaseSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			ArrayList castArg=new ArrayList(10);
			FunctionCalls fcCast=new FunctionCalls();
			TableColumn tc=new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			// Sybase's CONVERT takes the type first, so the single argument text is FLOAT followed
			// by a comma and the first argument.
			tc.setColumnName("CONVERT");
			castArg.Add("FLOAT, " + functionArguments[0]);
			fcCast.FunctionArguments=castArg;
			fcCast.FunctionName=tc;
			functionArguments[0] = fcCast;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("POWER");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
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
			// PostgreSQL gets POW together with the same AS FLOAT cast of the first argument that
			// SQL Server gets.
			functionName.setColumnName("POW");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toPostgreSQLSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
			ArrayList castArg=new ArrayList(10);
			FunctionCalls fcCast=new FunctionCalls();
			TableColumn tc=new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("CAST");
			castArg.Add(functionArguments[0] + " AS FLOAT");
			fcCast.FunctionArguments=castArg;
			fcCast.FunctionName=tc;
			functionArguments[0] = fcCast;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// MySQL gets POW and keeps the converted arguments without a cast.
			functionName.setColumnName("POW");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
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
			functionName.setColumnName("POWER");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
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
			// Informix gets POW without a cast.
			functionName.setColumnName("POW");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
			{
				if (functionArguments[idx] is SelectColumn)
					fArg.Add((((SelectColumn)functionArguments[idx]).toInformixSelect(to_sqs,from_sqs)));
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("POWER");
			ArrayList fArg=new ArrayList(10);
			for ( int idx=0; idx < functionArguments.Count; idx++)
			{
				// A SelectColumn argument that cannot be folded raises ConvertException. Arguments
				// that are not SelectColumn pass through unchanged, so a call that has no
				// SelectColumn arguments keeps POWER.
				if (functionArguments[idx] is SelectColumn)
				{
					SelectColumn sc = (SelectColumn)functionArguments[idx];
					ArrayList columnExpr = sc.ColumnExpression;
					// Folding needs exactly two arguments, with the first being a SelectColumn
					// whose column expression begins with a string, and it runs only at the first
					// index. Both arguments' texts are parsed as doubles, so text that is not a
					// number throws FormatException. Arguments printing as 2 and 3 give the text
					// 8.
					if(functionArguments.Count == 2  && columnExpr[0] is string && idx == 0)
					{
						// Clearing the name hides POWER in the output. It also makes the check
						// below pass for a second SelectColumn, which is then dropped instead of
						// rejected.
						functionName.setColumnName("");
						this.OpenBracesForFunctionNameRequired = false;
						// The double is read and written in the invariant culture before it is
						// stored as the argument.
						fArg.Add(System.Math.Pow(double.Parse(functionArguments[0].ToString(), System.Globalization.CultureInfo.InvariantCulture),double.Parse(functionArguments[1].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
					else if(!functionName.getColumnName().ToUpper().Equals("".ToUpper()))
						throw new ConvertException("\nThe function POWER is not supported in TimesTen 5.1.21\n");
				}
				else
					fArg.Add(functionArguments[idx]);
			}
			FunctionArguments=fArg;
		}
	}
}
