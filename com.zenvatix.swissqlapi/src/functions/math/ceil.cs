/*
 * Rewrites a ceiling function call for each target dialect by renaming the call and converting its
 * arguments in place. Every to... method first walks the argument list, sends each SelectColumn
 * through the matching dialect's select conversion, keeps any other element as it is, and stores
 * the new list through FunctionArguments. The methods differ only in the name they set, CEIL or
 * CEILING. The exceptions are toInformix, which wraps the first argument in a CAST expression
 * followed by plus one, and toTimesTen, which folds a numeric literal into its ceiling at
 * conversion time and rejects any other SelectColumn.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Summary description for com.zenvatix.swissqlapi.sql.functions.math.ceil.
	/// </summary>
	public class ceil : FunctionCalls
	{
		public ceil(){}

		/// <summary>
		/// Argument count and order are kept, and the capacity of 10 is only an initial size, so
		/// longer argument lists still fit.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CEIL");

			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				// Only SelectColumn elements carry their own dialect conversion, so plain strings
				// and other objects are copied into the new list unchanged.
				if(functionArguments[i] is SelectColumn)
				{					
					functionArgs.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
					continue;
				}
				functionArgs.Add(functionArguments[i]);
			}
			// The list is replaced as a whole rather than edited, so the loop above reads the old
			// list while the new one is built.
			FunctionArguments = functionArgs;
		}

		/// <summary>
		/// This is the same walk as toOracle and differs only in the CEILING name and the
		/// toMSSQLServerSelect call.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CEILING");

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
			functionName.setColumnName("CEILING");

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
			functionName.setColumnName("CEIL");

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
			functionName.setColumnName("CEIL");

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
			functionName.setColumnName("CEILING");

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
			functionName.setColumnName("CEILING");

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
			// The name is emptied because the ceiling is expressed below through CAST and an
			// addition rather than a named call.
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

			// At least one argument is required, and pfarg is read after the converted list has
			// been assigned. Arguments after the first are dropped when the list is replaced at
			// the end.
			object pfarg = functionArguments[0];

			SelectColumn sc = new SelectColumn();

			ArrayList column = new ArrayList(10);
			TableColumn fnName = new TableColumn();
			fnName.setColumnName("CAST");

			FunctionCalls fnCalls = new FunctionCalls();
			// The CAST argument is plain text made from the first argument's ToString joined with
			// " AS INT", so an argument whose text is 4.2 yields "4.2 AS INT".
			String testFN = new StringBuilder(pfarg+" AS INT").ToString();
			ArrayList fnArgs = new ArrayList(10);
			ArrayList exp = new ArrayList(10);
			fnArgs.Add(testFN);
			fnCalls.FunctionName = fnName;
			fnCalls.FunctionArguments = fnArgs;
			// The order of elements matters: the CAST call comes first and the text "+ 1" follows
			// it.
			exp.Add(fnCalls);
			exp.Add("+ 1");
			sc.ColumnExpression = exp;
			column.Add(sc);

			// The single new SelectColumn becomes the whole argument list and replaces the
			// converted list stored above.
			FunctionArguments = column;
		}

		/// <summary>
		/// Only a SelectColumn whose expression is a single string is accepted. That string is
		/// parsed as a number and replaced by the text of its ceiling, so 2.3 becomes 3 and -2.3
		/// becomes -2.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CEIL");
			ArrayList functionArgs = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					SelectColumn column3 = ((SelectColumn)functionArguments[i]);
					ArrayList exp3 = column3.ColumnExpression;
					// Any other SelectColumn, including an expression with several elements,
					// throws ConvertException. Text that is not a number makes double.Parse throw
					// FormatException instead.
					if(exp3.Count==1 && exp3[0] is String)				
					{
						// The name and the braces flag are set for each folded literal, and they
						// apply to the whole call, not just to that argument.
						functionName.setColumnName("");
						OpenBracesForFunctionNameRequired = false;
						// The invariant culture reads and writes the number with a dot decimal
						// separator under any locale.
						functionArgs.Add(Math.Ceiling(double.Parse(exp3[0].ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
					else
						throw new ConvertException("\nThe function CEILING is not supported in TimesTen 5.1.21\n");
				}
				else
					functionArgs.Add(functionArguments[i]);
			}
			// Arguments that are not a SelectColumn were copied through unchanged, so they keep
			// the CEIL name unless a literal argument cleared it.
			FunctionArguments = functionArgs;
		}		
	}
}
