/*
 * Rewrites a SERVERPROPERTY call for each target database. The Oracle method handles one case, a
 * lone 'servername' argument, which it replaces with a query on v$instance. Every other Oracle
 * call passes through unchanged. The SQL Server, Sybase, DB2, PostgreSQL, MySQL, ANSI and Informix
 * methods do nothing, and the TimesTen method throws.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//This class is used for handling serverproperty()
	public class serverproperty : FunctionCalls
	{
        public serverproperty()
        {            
        }
		//serverproperty() to oracle
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			ArrayList fcArgs = new ArrayList(10);
            // The match ignores case but includes the quotes, so 'ServerName' matches. An unquoted
            // servername, or a second argument, leaves the call untouched. The name is only
            // emptied inside the branch, so an unmatched call keeps SERVERPROPERTY and its
            // original arguments.
            if (functionArguments.Count == 1 && functionArguments[0].ToString().ToUpper().Equals("'servername'".ToUpper())) // No I18N
            {
			functionName.setColumnName("");
			// The host name query becomes the only argument under an empty name, in place of the
			// original 'servername' literal.
			fcArgs.Add("SELECT host_name FROM v$instance");
			this.FunctionArguments = fcArgs;
		}
	}
		
		//serverproperty() to MSSQL
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		//serverproperty() to sybase 
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		//serverproperty() to DB2
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}

        //serverproperty() to PostgreSQL
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //serverproperty() to MySQL
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //serverproperty() to ANSISQL
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //serverproperty() to Informix
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
        }

        //serverproperty() to Timesten
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Every SERVERPROPERTY call, matched or not, stops conversion to TimesTen with
            // ConvertException.
            throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nThe function SERVERPROPERTY is not supported in TimesTen 5.1.21\n");
        }
    }
}
