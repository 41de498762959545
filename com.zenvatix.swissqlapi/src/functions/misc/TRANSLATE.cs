/*
 * Carries a TRANSLATE call over to each target. Oracle, DB2, PostgreSQL and ANSI SQL keep the
 * TRANSLATE name, while SQL Server calls DBO.TRANSLATE and also stores a message string on the
 * base class. Sybase converts the arguments and then throws ConvertException. Each converting
 * method builds a new argument list, turning SelectColumn entries through the target's select
 * conversion and copying the other entries as they are.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//TRANSLATE Function
	public class translate : FunctionCalls
	{
		public translate()
		{
		}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("TRANSLATE");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DBO.TRANSLATE");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					argList.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				}
				else
				{
					argList.Add(functionArguments[i]);
				}
			}
			base.FunctionArguments = argList;
			// Conversion still completes with the DBO.TRANSLATE name, and the message is stored on
			// the base class instead of being raised, unlike the Sybase path.
			base.ZenvaTixMessageString = "ZenvaTix SwisSQL Message : TRANSLATE() Function is not supported in SQLServer";
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn){
					argList.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				}
				else{
					argList.Add(functionArguments[i]);
				}
			}
			base.FunctionArguments = argList;
			// The argument list is rebuilt first, so FunctionArguments already holds the converted
			// arguments when the exception leaves the method.
			throw new ConvertException("TRANSLATE() is not supported in SQLServer");
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("TRANSLATE");
			ArrayList argList = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
			// After the new list is assigned, the second and third entries of functionArguments
			// are exchanged. For TRANSLATE(s, 'ab', 'xy'), 'ab' at index 1 and 'xy' at index 2
			// trade places. This needs at least three arguments, because with only two the index 2
			// makes the ArrayList indexer throw ArgumentOutOfRangeException.
			object swapobj=functionArguments[1];
			functionArguments[1]=functionArguments[2];
			functionArguments[2]=swapobj;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("TRANSLATE");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{

		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("TRANSLATE");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}
	}
}
