/*
 * Rewrites a cotangent call for each target dialect. Most to... methods rename the call COT,
 * convert each SelectColumn argument with that dialect's select conversion and store the new list
 * through FunctionArguments. toOracle and toInformix instead empty the name and turn the first
 * argument into the expression 1 / TAN(argument). toTimesTen computes the cotangent of a numeric
 * literal at conversion time and throws ConvertException for anything else.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Summary description for com.zenvatix.swissqlapi.sql.functions.math.cot.
	/// </summary>
	public class cot : FunctionCalls
	{
		public cot(){}

		/// <summary>
		/// The arguments are converted first, and the 1 / TAN expression is then built around the
		/// converted first argument, so TAN receives input already in dialect form.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The outer call's name is emptied, and the cotangent is built instead as a division
			// by TAN inside its first argument.
			functionName.setColumnName("");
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
			// At least one argument is required. Only the first is wrapped, and later arguments
			// stay as they were converted.
			object pfarg = functionArguments[0];

			FunctionCalls fnCalls = new FunctionCalls();
			TableColumn fnName = new TableColumn();
			// The TAN name copies the owner and table parts of the original function name, so a
			// qualified call keeps its qualifier.
			fnName.setOwnerName(functionName.getOwnerName());
			fnName.setTableName(functionName.getTableName());
			fnName.setColumnName("TAN");

			ArrayList fnArgArray = new ArrayList(10);
			fnArgArray.Add(pfarg);
			fnCalls.FunctionName = fnName;
			fnCalls.FunctionArguments = fnArgArray;

			// The expression elements come in order: the text 1, the text /, then the TAN call.
			// For an argument x this gives 1 / TAN(x).
			SelectColumn column = new SelectColumn();
			column.ColumnExpression = new ArrayList(10);
			column.addColumnExpressionElement("1");
			column.addColumnExpressionElement("/");
			column.addColumnExpressionElement(fnCalls);


			// The first element is replaced in place, where the renaming methods assign a whole
			// new list.
			functionArguments[0] = column;
		}

		/// <summary>
		/// This is the same argument walk as the other renaming methods, and only the select
		/// conversion it calls differs.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COT");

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
			functionName.setColumnName("COT");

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
			functionName.setColumnName("COT");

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
			functionName.setColumnName("COT");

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
			functionName.setColumnName("COT");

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
			functionName.setColumnName("COT");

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
		/// The construction matches toOracle, but the arguments go through toInformixSelect before
		/// TAN wraps the first one.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");

			ArrayList functionArgs = new ArrayList(10);
			for(int i = 0; i< functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);			
			}
			FunctionArguments = functionArgs;

			object pfarg = functionArguments[0];

			FunctionCalls fnCalls = new FunctionCalls();
			TableColumn fnName = new TableColumn();
			fnName.setOwnerName(functionName.getOwnerName());
			fnName.setTableName(functionName.getTableName());
			fnName.setColumnName("TAN");

			ArrayList fnArgArray = new ArrayList(10);
			fnArgArray.Add(pfarg);
			fnCalls.FunctionName = fnName;
			fnCalls.FunctionArguments = fnArgArray;

			SelectColumn column = new SelectColumn();
			column.ColumnExpression = new ArrayList(10);
			column.addColumnExpressionElement("1");
			column.addColumnExpressionElement("/");
			column.addColumnExpressionElement(fnCalls);

			functionArguments[0] = column;
		}

		/// <summary>
		/// Each argument must be a SelectColumn holding a single string. That string is parsed and
		/// replaced by the text of 1 divided by its tangent, so 1 gives about 0.642. 0 gives
		/// Infinity, because Math.Tan(0) is 0 and double division by zero does not throw.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// An empty argument list leaves the call untouched, because every write happens inside
			// the loop.
			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				// Here an argument that is not a SelectColumn throws ConvertException, whereas
				// ceil and exp pass such arguments through. The message uses the function name as
				// it currently stands, upper-cased.
				if(functionArguments[i] is SelectColumn)
				{
					SelectColumn column3 = ((SelectColumn)functionArguments[i]);
					ArrayList exp3 = column3.ColumnExpression;
					if(exp3.Count==1 && exp3[0] is String)				
					{
						// Text that is not a number makes double.Parse throw FormatException
						// rather than ConvertException.
						functionArgs.Add((1/Math.Tan(double.Parse(exp3[0].ToString(), System.Globalization.CultureInfo.InvariantCulture))).ToString(System.Globalization.CultureInfo.InvariantCulture));
						functionName.setColumnName("");
						// FunctionArguments is reassigned for each folded argument, so after the
						// loop it holds every value computed so far.
						FunctionArguments = functionArgs;
						OpenBracesForFunctionNameRequired = false;
					}
					else
						throw new ConvertException("\nThe built-in function "+functionName.getColumnName().ToUpper()+" is not supported in TimesTen 5.1.21\n");					
				}
				else
					throw new ConvertException("\nThe built-in function "+functionName.getColumnName().ToUpper()+" is not supported in TimesTen 5.1.21\n");
			}			
		}		
	}
}
