/*
 * Handles the session-id form of an environment call for SQL Server and Sybase. When the first
 * argument reads 'SESSIONID' in any letter case, @@SPID becomes the only argument, the name is
 * cleared and the brace flag on the base class is turned off.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//USERENV Function
	public class userenv : FunctionCalls
	{
		public userenv()
		{
		}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			// functionArguments[0] is read without a count check, so a call with no arguments
			// makes the indexer throw ArgumentOutOfRangeException, and any other first argument
			// leaves argList empty. The quotes are part of the comparison, so 'sessionid' matches
			// but an unquoted sessionid does not.
			if(functionArguments[0].ToString().ToUpper().Equals("'sessionid'".ToUpper()))
				argList.Add("@@SPID");
			base.OpenBracesForFunctionNameRequired = false;
			base.FunctionArguments = argList;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			if(functionArguments[0].ToString().ToUpper().Equals("'sessionid'".ToUpper()))
				argList.Add("@@SPID");
			base.OpenBracesForFunctionNameRequired = false;
			base.FunctionArguments = argList;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
	}
}
