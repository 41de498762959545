/*
 * Rewrites NEXT_DAY for Sybase only, and every other dialect method leaves the call as parsed.
 * toSybase converts the date argument, takes the day-name argument as raw text, and has
 * convertToCaseWhen build a CASE expression from dateadd and datepart(cdw, date). That expression
 * becomes the single argument, and the function name is set to an empty string.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.config;
namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class next_day:FunctionCalls
	{
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Only the first two arguments are read, and any further arguments are dropped.
			object firstArg = functionArguments[0];
			string firstArgStr = null;
			string secondArgStr = null;
			if (firstArg is SelectColumn)
				firstArgStr = ((SelectColumn) firstArg).toSybaseSelect(to_sqs, from_sqs).ToString();							
			else 
				firstArgStr = firstArg.ToString();
			
			// The day name is kept as raw text with its quotes, which is the form
			// convertToCaseWhen compares against.
			secondArgStr = functionArguments[1].ToString();
			
			string finalStr = convertToCaseWhen(firstArgStr, secondArgStr);
			
			// The generated CASE text replaces the name and arguments of the call.
			functionName.setColumnName("");							
			ArrayList argsList = new ArrayList(10);
            argsList.Add(finalStr);
			FunctionArguments = argsList;
		}
		
		private string convertToCaseWhen(string firstArg, string secondArg){
			// i stays 0 when the second argument is not a quoted weekday literal, for example a
			// column, and that forces the form that picks the day at run time.
			int i = 0;
			
			// The match ignores case but needs the quotes: 'friday' gives i = 5, while friday
			// without quotes gives 0.
			if(secondArg.ToUpper().Equals("'MONDAY'".ToUpper())){
				i = 1;
			}else if(secondArg.ToUpper().Equals("'TUESDAY'".ToUpper())){
				i = 2;
			}else if(secondArg.ToUpper().Equals("'WEDNESDAY'".ToUpper())){
				i = 3;
			}else if(secondArg.ToUpper().Equals("'THURSDAY'".ToUpper())){
				i = 4;				
			}else if(secondArg.ToUpper().Equals("'FRIDAY'".ToUpper())){
				i = 5;				
			}else if(secondArg.ToUpper().Equals("'SATURDAY'".ToUpper())){
				i = 6;			
			}else if(secondArg.ToUpper().Equals("'SUNDAY'".ToUpper())){
				i = 7;				
			}
			
			
			String finalStr = "";
			// With a known day and the option off, a single CASE is built for that day number. For
			// i = 5, a datepart value of 2 adds 5-2 = 3 days, and a value of 6 adds 12-6 = 6 days.
			// A value of exactly 5 adds 7 days, so the result is never the same day.
			if(i!=0 && !SwisSQLOptions.convertNextDayWithAllCase){
				finalStr = "\nCASE\n"+
				"WHEN datepart(cdw,"+firstArg+") >= "+i+
				" THEN dateadd(day,"+(i+7)+"-datepart(cdw,"+firstArg+")," + firstArg + ")\n"+
				"WHEN datepart(cdw,"+firstArg+") < "+i+" THEN dateadd(day,"+i+"-datepart(cdw,"+firstArg+") ," + firstArg + ")\n"+
				"END";
			}else{
				// Otherwise an outer CASE compares UPPER(secondArg) with each weekday name and
				// nests the same inner CASE for j = 1 to 7.
				finalStr += "\nCASE";
				for (int j = 1; j<8; j++){
					if(j == 1){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'MONDAY' THEN";
					}else if(j == 2){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'TUESDAY' THEN";
					}else if(j == 3){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'WEDNESDAY' THEN";
					}else if(j == 4){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'THURSDAY' THEN";
					}else if(j == 5){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'FRIDAY' THEN";
					}else if(j == 6){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'SATURDAY' THEN";
					}else if(j == 7){
						finalStr += "\nWHEN UPPER("+secondArg+") = 'SUNDAY' THEN";
					}
					finalStr += "\n\tCASE\n\tWHEN datepart(cdw,"+firstArg+") >= "+j+
					" THEN dateadd(day,"+(j+7)+"-datepart(cdw,"+firstArg+")," + firstArg + ")\n\tWHEN datepart(cdw,"+firstArg+") < "+j+" THEN dateadd(day,"+j+"-datepart(cdw,"+firstArg+") ," + firstArg + ")\n\tEND";	
				}
				finalStr += "\nEND";
			}
			
			return finalStr;
		}
		
		/// <summary>
		/// The DB2, PostgreSQL, MySQL, ANSI and Informix methods, like the Oracle and SQL Server
		/// ones, are empty.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
		public next_day()
		{
		}

		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		}
	}
}
