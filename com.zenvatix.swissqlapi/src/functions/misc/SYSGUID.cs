/*
 * Rewrites a parsed unique-identifier call for each target database, where every method renames
 * the function and rebuilds its argument list. Oracle, PostgreSQL, MySQL, ANSI SQL and Informix
 * get SYS_GUID, SQL Server and Sybase get NEWID, and DB2 gets GENERATE_UNIQUE. Arguments that are
 * SelectColumn objects go through that target's own select conversion with the same to_sqs and
 * from_sqs pair, and anything else is copied over unchanged. The new list is then assigned to
 * FunctionArguments.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//SYSGUID Function
	public class sysguid : FunctionCalls
	{
		public sysguid()
		{
		}
		/// <summary>
		/// The loop keeps argument order and count. The 10 given to ArrayList is only a starting
		/// capacity, so more arguments still fit, and with no arguments the result is an empty
		/// list.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SYS_GUID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				// The type test picks the path: a SelectColumn is replaced by whatever
				// toOracleSelect returns, while strings and other tokens are added as the same
				// reference.
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		/// <summary>
		/// Same steps as the Oracle method, but it uses the SQL Server select conversion and the
		/// NEWID name.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NEWID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		/// <summary>
		/// Sybase shares the NEWID name with SQL Server, and only the select conversion differs.
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NEWID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn){
					argList.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				}
				else{
					argList.Add(functionArguments[i]);
				}
			}
			base.FunctionArguments = argList;
		}

		/// <summary>
		/// DB2 is the only target renamed to GENERATE_UNIQUE, and its arguments go through
		/// toDB2Select.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("GENERATE_UNIQUE");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SYS_GUID");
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
			functionName.setColumnName("SYS_GUID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("SYS_GUID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SYS_GUID");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}
	}
}
