/*
 * Maps environment-style calls onto Oracle's SYS_CONTEXT, choosing the case from the upper-cased
 * source name and the argument count. DB_ID, DB_NAME, HOST_ID and HOST_NAME with no arguments get
 * USERENV plus a fixed attribute. DB_ID with an argument becomes a subquery string, and every
 * other call keeps its original name and arguments. TimesTen raises ConvertException.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//SYS CONTEXT Function
	public class sys_context : FunctionCalls
	{
		public sys_context(){
		}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			ArrayList argList = new ArrayList(10);
			String origName	= functionName.getColumnName();
			// fname is used only for comparison, while origName keeps the exact original spelling
			// so the fallback branch can restore it.
			String fname	= functionName.getColumnName().ToUpper();
			functionName.setColumnName("SYS_CONTEXT");
			if(fname.Equals("db_id".ToUpper())){
				
				if(functionArguments.Count == 0)
				{	
					argList.Add("'USERENV'");
					argList.Add("'CURRENT_SCHEMAID'");
				}else{

					// With an argument, the name is blanked and the call is replaced by one
					// argument holding a subquery string. The first argument's text is upper-cased
					// and appended after the equals sign, so an argument 'scott' ends the text
					// with = 'SCOTT'.
					functionName.setColumnName("");
					argList.Add("SELECT user_id SCHEMA_ID FROM all_users WHERE username = "+functionArguments[0].ToString().ToUpper());

				}
			
			}else if(fname.Equals("db_name".ToUpper()) && functionArguments.Count == 0){
				
				argList.Add("'USERENV'");
				argList.Add("'CURRENT_SCHEMA'");

			}else if(fname.Equals("host_id".ToUpper()) && functionArguments.Count == 0){
				
				argList.Add("'USERENV'");
				argList.Add("'CLIENT_IDENTIFIER'");				
			}else if(fname.Equals("host_name".ToUpper()) && functionArguments.Count == 0){
				
				argList.Add("'USERENV'");
				argList.Add("'HOST'");				
			}else{
				
				// The fallback also covers DB_NAME, HOST_ID or HOST_NAME called with arguments,
				// and these are added as they are, without toOracleSelect.
				functionName.setColumnName(origName);
				argList.AddRange(functionArguments);
			}
			base.FunctionArguments =  argList;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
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

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			throw new ConvertException("\nThe function "+functionName.getColumnName().ToUpper()+" is not supported in TimesTen 5.1.21\n");
		}
	}
}
