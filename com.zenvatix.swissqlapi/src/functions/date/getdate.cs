/*
 * Maps current-date calls to each target database's form, either by renaming the function or by
 * emptying its name and putting a dialect keyword in as the only argument. Oracle tells a
 * GETUTCDATE call apart from any other name. SQL Server and Sybase rename only a NOW call, and
 * PostgreSQL leaves NOW as it is. DB2, MySQL, ANSI and Informix rewrite every call to their
 * keyword. Each method that replaces the list drops the incoming arguments.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class getdate:FunctionCalls 
	{
		public getdate () {}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{	
			ArrayList toArgumentValuesList = new ArrayList(10);
			// The name is compared case-insensitively, so getutcdate() becomes
			// SYS_EXTRACT_UTC(SYSTIMESTAMP); any other name falls through to the SYSDATE branch.
			if ((functionName.getColumnName() != null) && functionName.getColumnName().ToUpper().Equals("GETUTCDATE".ToUpper()))
			{
				functionName.setColumnName("SYS_EXTRACT_UTC");
				SelectColumn selCol = new SelectColumn();
				ArrayList val = new ArrayList(10);
				val.Add("SYSTIMESTAMP");
				selCol.ColumnExpression = val;
				toArgumentValuesList.Add(selCol);
			}
			else
			{
				// With the name blanked, the call is left holding just the SYSDATE keyword as its
				// argument.
				functionName.setColumnName("");
				toArgumentValuesList.Add("SYSDATE");
			}
			this.FunctionArguments = toArgumentValuesList;
		}
		public override  void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Uppercasing both sides makes the match case-insensitive. Names other than NOW, such
			// as GETDATE, keep their name and arguments.
			if(functionName.getColumnName().ToLower().ToUpper().Equals("now".ToUpper()))
			{
				functionName.setColumnName("GETDATE");
				ArrayList toArgumentValuesList = new ArrayList(10);
				this.FunctionArguments = toArgumentValuesList;
			}
		}
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			if(functionName.getColumnName().ToLower().ToUpper().Equals("now".ToUpper()))
			{
				functionName.setColumnName("GETDATE");
				ArrayList toArgumentValuesList = new ArrayList(10);
				this.FunctionArguments = toArgumentValuesList;
			}
		}
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList toArgumentValuesList = new ArrayList(10);
			// DB2 spells this keyword with a space rather than an underscore.
			toArgumentValuesList.Add("CURRENT TIMESTAMP");
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// A NOW call is returned untouched; any other name becomes CURRENT_TIMESTAMP.
			if(functionName.getColumnName().ToLower().ToUpper().Equals("now".ToUpper()))
				return;
			functionName.setColumnName("");
			ArrayList toArgumentValuesList = new ArrayList(10);
			toArgumentValuesList.Add("CURRENT_TIMESTAMP");
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList toArgumentValuesList = new ArrayList(10);
			toArgumentValuesList.Add("CURRENT_TIMESTAMP");
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList toArgumentValuesList = new ArrayList(10);
			toArgumentValuesList.Add("CURRENT_TIMESTAMP");
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList toArgumentValuesList = new ArrayList(10);
			toArgumentValuesList.Add("CURRENT");
			this.FunctionArguments = toArgumentValuesList;
		}
	}
}
