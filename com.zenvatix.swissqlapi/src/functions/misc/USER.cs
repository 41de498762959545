/*
 * Replaces a current-user call with a bare keyword for each target: the function name is cleared
 * and the argument list becomes one string. Oracle, DB2 and Informix get USER, SQL Server and
 * Sybase get SYSTEM_USER, and PostgreSQL and ANSI SQL get CURRENT_USER.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//USER Function
	public class user : FunctionCalls
	{
		public user()
		{
		}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Any parsed arguments are dropped, not converted, because the new list holds only the
			// keyword. The result therefore does not depend on what was inside the original
			// parentheses.
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
            argList.Add("USER");
			base.FunctionArguments = argList;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			// SQL Server and Sybase take the same keyword, so these two methods produce the same
			// result.
			argList.Add("SYSTEM_USER");
			base.FunctionArguments = argList;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			argList.Add("SYSTEM_USER");
			base.FunctionArguments = argList;
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			argList.Add("USER");
			base.FunctionArguments = argList;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			argList.Add("CURRENT_USER");
			base.FunctionArguments = argList;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{

		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			argList.Add("CURRENT_USER");
			base.FunctionArguments = argList;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList argList = new ArrayList(10);
			argList.Add("USER");
			base.FunctionArguments = argList;
		}
	}
}
