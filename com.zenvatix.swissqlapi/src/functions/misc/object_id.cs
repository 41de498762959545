/*
 * Rewrites an OBJECT_ID call for each target database. Only the Oracle method changes the call,
 * turning it into a subquery on user_objects. The SQL Server, Sybase, DB2, PostgreSQL, MySQL, ANSI
 * and Informix methods leave the name and arguments untouched, and the TimesTen method refuses the
 * call.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//This class is used for handling OBJECT_ID()
	public class object_id : FunctionCalls
	{
        public object_id()
        {            
        }
		//object_id() to oracle
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{            
            // The name is emptied and the single string below carries the whole call. The first
            // argument is uppercased as a whole, so 'emp' gives "SELECT object_id FROM
            // user_objects WHERE object_name = 'EMP'". An empty argument list makes
            // functionArguments[0] throw, and any arguments after the first are dropped.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);
            fcArgs.Add("SELECT object_id FROM user_objects WHERE object_name = "+((functionArguments[0]).ToString()).ToUpper());
            this.FunctionArguments = fcArgs;
		}
		
		//object_id() to MSSQL
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		//object_id() to sybase 
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		//object_id() to DB2
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

        //object_id() to PostgreSQL
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //object_id() to MySQL
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //object_id() to ANSISQL
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //object_id() to Informix
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //object_id() to Timesten
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Conversion to TimesTen fails with ConvertException for every OBJECT_ID call,
            // whatever its arguments.
            throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nThe function OBJECT_ID is not supported in TimesTen 5.1.21\n");
        }
    }
}
