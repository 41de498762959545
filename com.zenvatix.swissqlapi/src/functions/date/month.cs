/*
 * Rewrites a parsed month-number call for each target database, renaming the function and
 * rebuilding its argument list. Every toX method converts each SelectColumn argument with that
 * dialect's conversion and copies other arguments across unchanged before storing the list. Oracle
 * turns a single argument into TO_NUMBER(TO_CHAR(x,'MM')) and wraps a quoted literal in TO_DATE
 * first. TimesTen uses TO_CHAR(x,'MM'), and PostgreSQL uses DATE_PART with 'month' ahead of the
 * arguments. The other dialects keep the MONTH name.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class month:FunctionCalls 
	{
		public month () {}
		/// <summary>
		/// With one argument the result is TO_NUMBER(TO_CHAR(x,'MM')); any other count leaves MONTH
		/// over the converted arguments. Example: MONTH(order_date) becomes
		/// TO_NUMBER(TO_CHAR(order_date,'MM')).
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);

			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toOracleSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
			// The converted list was already stored, so this block only changes the shape when
			// exactly one argument is present.
			if (toArgumentValuesList.Count==1)
			{
				// The outer call is renamed and will own one SelectColumn whose expression is the
				// TO_CHAR call built below.
				functionName.setColumnName("TO_NUMBER");
				FunctionCalls toNumber = new FunctionCalls();
				TableColumn toChar = new TableColumn();
				toChar.setColumnName("TO_CHAR");
				toNumber.FunctionName = toChar;
				ArrayList toCharArgsList = new ArrayList(10);
				ArrayList toNumberArgstList = new ArrayList(10);
				SelectColumn selCol  = new SelectColumn();
				// A value whose trimmed text begins with a quote is a string literal, so it is
				// passed through TO_DATE before TO_CHAR takes its month.
				if(toArgumentValuesList[0].ToString().Trim().StartsWith("'"))
				{
					object morphedArgs = toArgumentValuesList[0];
					// A null result leaves TO_DATE with the literal alone.
					string toCharFormat =SwisSQLUtils.getDateFormat(morphedArgs.ToString().Trim(),ISQLTranslator.ORACLE);
					SelectColumn mysqlToDateSelCol = new SelectColumn();
					ArrayList mysqlToDateSelColExp = new ArrayList(10);
					FunctionCalls mysqlToDateFucCall = new FunctionCalls();
					TableColumn toDateTableCol = new TableColumn();
					toDateTableCol.setColumnName("TO_DATE");
					ArrayList toDataFunArgList = new ArrayList(10);
					toDataFunArgList.Add(morphedArgs);
					mysqlToDateFucCall.FunctionArguments = toDataFunArgList;
					mysqlToDateFucCall.FunctionName = toDateTableCol;
					mysqlToDateSelColExp.Add(mysqlToDateFucCall);
					mysqlToDateSelCol.ColumnExpression = mysqlToDateSelColExp;
					toCharArgsList.Add(mysqlToDateSelCol);
					if(toCharFormat != null)
					{
						// A format starting with '1900 replaces the literal as TO_DATE's first
						// argument, and 'YYYY-MM-DD HH24:MI:SS' becomes the mask. Any other format
						// is simply appended as the mask after the literal.
						if(!toCharFormat.StartsWith("\'1900"))
							toDataFunArgList.Add(toCharFormat);
						else
						{
							toDataFunArgList[0] = toCharFormat;
							toDataFunArgList.Add("\'YYYY-MM-DD HH24:MI:SS\'");
						}
					}
				}
				else
					toCharArgsList.Add(toArgumentValuesList[0]);
				// 'MM' is the two-digit month mask, so March yields '03', which TO_NUMBER turns
				// into 3.
				toCharArgsList.Add("'MM'");
				toNumber.FunctionArguments = toCharArgsList;
				toNumberArgstList.Add(toNumber);
				selCol.ColumnExpression = toNumberArgstList;
				ArrayList toNumberValuesList = new ArrayList(10);
				toNumberValuesList.Add(selCol);
				// This overwrites the list stored earlier, leaving the outer TO_NUMBER with
				// exactly one argument.
				this.FunctionArguments = toNumberValuesList;
			}
		}
		/// <summary>
		/// SQL Server, Sybase, DB2, MySQL, ANSI and Informix all keep MONTH. They differ only in
		/// which conversion call each SelectColumn goes through.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]); 
			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toSybaseSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toDB2Select(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);

			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATE_PART");
			ArrayList toArgumentValuesList = new ArrayList(10);
			// The field name is inserted ahead of the loop, so MONTH(d) becomes DATE_PART('month',
			// d).
			toArgumentValuesList.Add("'month'");
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
				
			}
			this.FunctionArguments =toArgumentValuesList;
			
		}
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toMySQLSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toANSISelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MONTH");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toInformixSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
		}
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Only the one-argument form gets arguments, giving TO_CHAR(x,'MM'), which stays text.
			// With any other count the list stored below is empty.
			functionName.setColumnName("TO_CHAR");
			ArrayList toArgumentValuesList = new ArrayList(10);
			if (functionArguments.Count == 1) 
			{
				if (functionArguments[0] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[0]).toTimesTenSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[0]);
				toArgumentValuesList.Add("'MM'");
			}
			this.FunctionArguments =toArgumentValuesList;
		}

	}
}
