/*
 * Rewrites an exponential call for each target dialect and keeps the EXP name. Each to... method
 * converts SelectColumn arguments through the dialect's select conversion and stores the new list
 * through FunctionArguments. toPostgreSQL also wraps the first converted argument in a CAST to
 * FLOAT. toTimesTen replaces a numeric literal with its computed exponential and throws
 * ConvertException for any other SelectColumn.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Summary description for com.zenvatix.swissqlapi.sql.functions.math.exp.
	/// </summary>
	public class exp : FunctionCalls
	{
		public exp(){}

		/// <summary>
		/// Argument count and order are preserved. Only SelectColumn elements are converted, and
		/// other elements are copied as they are.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");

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
			functionName.setColumnName("EXP");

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
			functionName.setColumnName("EXP");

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

		/// <summary>
		/// This works in two passes: the usual dialect conversion, then a CAST wrap of the first
		/// argument, so the cast applies to the already converted argument.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");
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

			// At least one argument is required, and later arguments are left as they were
			// converted.
			object pfarg = functionArguments[0];
			TableColumn fnName = new TableColumn();
			// The CAST name copies the owner and table parts of the EXP name.
			fnName.setOwnerName(functionName.getOwnerName());
			fnName.setTableName(functionName.getTableName());
			fnName.setColumnName("CAST");
			FunctionCalls fnCalls = new FunctionCalls();
			// The cast text is the first argument's ToString joined with " AS FLOAT", so an
			// argument whose text is 2 yields "2 AS FLOAT".
			StringBuilder FName = new StringBuilder(pfarg+" AS FLOAT");
			ArrayList fnArgs = new ArrayList(10);
			fnArgs.Add(FName.ToString());
			fnCalls.FunctionName = fnName;
			fnCalls.FunctionArguments = fnArgs;
			// The first element is replaced in place, so the call stays EXP with a CAST call as
			// its first argument.
			functionArguments[0] = fnCalls;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");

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
			functionName.setColumnName("EXP");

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

		/// <summary>
		/// Unlike toPostgreSQL, this adds no cast and only converts the arguments.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			FunctionArguments = functionArgs;
		}

		/// <summary>
		/// A SelectColumn is folded only when its expression is a single string. 1 becomes about
		/// 2.71828 and 0 becomes 1.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("EXP");
			
			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{				
				if(functionArguments[i] is SelectColumn)
				{
					SelectColumn column3 = ((SelectColumn)functionArguments[i]);
					ArrayList exp3 = column3.ColumnExpression;
					// Any other SelectColumn shape throws ConvertException, and text that is not a
					// number fails earlier, in double.Parse, with FormatException.
					if(exp3.Count==1 && exp3[0] is String)				
					{
						// The name and braces flag are cleared once any literal is folded, and
						// this affects the whole call, including arguments copied through
						// unchanged.
						functionName.setColumnName("");
						OpenBracesForFunctionNameRequired = false;
						// The number is read and written in the invariant culture, and a large
						// exponent can produce an infinity that is emitted as text.
						functionArgs.Add(Math.Exp(double.Parse(exp3[0].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
					else
						throw new ConvertException("\nThe function EXP is not supported in TimesTen 5.1.21\n");
				}
				else
					functionArgs.Add(functionArguments[i]);
			}

			// Arguments that are not a SelectColumn reach this list untouched and sit among any
			// folded values in their original positions.
			FunctionArguments = functionArgs;
		}		
	}
}
