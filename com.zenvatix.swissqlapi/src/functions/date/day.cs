/*
 * Rewrites a parsed day-of-month call for each target database by renaming the function and
 * replacing its argument list. Each toX method walks the current arguments and converts every
 * SelectColumn through that dialect's conversion call. It keeps any other object as is, then
 * stores the new list through FunctionArguments. Oracle and TimesTen need a different shape:
 * Oracle wraps the value as TO_NUMBER(TO_CHAR(x,'DD')) and adds TO_DATE around a quoted literal,
 * while TimesTen uses TO_CHAR(x,'DD'). PostgreSQL gets DATE_PART with 'day' placed before the
 * converted arguments.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.util;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class day:FunctionCalls 
	{
		public day () {}
		/// <summary>
		/// With exactly one argument this produces TO_NUMBER(TO_CHAR(x,'DD')); with any other count
		/// the call stays DAY over the converted arguments. Example: DAY(hire_date) becomes
		/// TO_NUMBER(TO_CHAR(hire_date,'DD')).
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);

			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toOracleSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			// The list is stored before the one-argument check, so the call still holds converted
			// arguments when the count is not one.
			this.FunctionArguments =toArgumentValuesList;
			if (toArgumentValuesList.Count == 1)
			{
				// The outer call is renamed and receives a single SelectColumn whose expression is
				// the inner TO_CHAR call, so TO_NUMBER ends up wrapping TO_CHAR.
				functionName.setColumnName("TO_NUMBER");
				FunctionCalls toNumber = new FunctionCalls();
				TableColumn toChar = new TableColumn();
				toChar.setColumnName("TO_CHAR");
				toNumber.FunctionName = toChar;
				ArrayList toCharArgsList = new ArrayList(10);
				ArrayList toNumberArgstList = new ArrayList(10);
				SelectColumn selCol  = new SelectColumn();
				// A converted argument whose trimmed text starts with a quote is treated as a
				// string literal. It is turned into a date with TO_DATE before TO_CHAR extracts
				// the day.
				if(toArgumentValuesList[0].ToString().Trim().StartsWith("'"))
				{
					object morphedArgs = toArgumentValuesList[0];
					// The result may be null; in that case TO_DATE gets only the literal and no
					// format mask.
					string toCharFormat = SwisSQLUtils.getDateFormat(morphedArgs.ToString().Trim(),ISQLTranslator.ORACLE);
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
					// When the format starts with '1900, it takes the literal's place as TO_DATE's
					// first argument and the fixed mask becomes the second. Otherwise the literal
					// stays first and the format is added after it as the mask.
					if(toCharFormat != null)
					{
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
				// 'DD' is TO_CHAR's day-of-month mask, and TO_NUMBER then turns that text into a
				// number; for example, '06' becomes 6.
				toCharArgsList.Add("'DD'");
				toNumber.FunctionArguments = toCharArgsList;
				toNumberArgstList.Add(toNumber);
				selCol.ColumnExpression = toNumberArgstList;
				ArrayList toNumberValuesList = new ArrayList(10);
				toNumberValuesList.Add(selCol);
				// This replaces the list set earlier, so afterwards the outer call has exactly one
				// argument.
				this.FunctionArguments = toNumberValuesList;
			}
		}
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);

			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]); 
			}
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toSybaseSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toDB2Select(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);

			}
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DATE_PART");
			ArrayList toArgumentValuesList = new ArrayList(10);
			// The field name is added before the loop so it comes first: DAY(d) becomes
			// DATE_PART('day', d).
			toArgumentValuesList.Add("'day'");
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
				
			}
			this.FunctionArguments = toArgumentValuesList;
			
		}
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toMySQLSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments = toArgumentValuesList;
		}
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toANSISelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments = toArgumentValuesList;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("DAY");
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
		/// <summary>
		/// Only a single argument is converted, giving TO_CHAR(x,'DD'); with any other count the
		/// argument list is set empty. Unlike Oracle, the result is left as text and no TO_DATE is
		/// added for literals.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("TO_CHAR");
			ArrayList toArgumentValuesList = new ArrayList(10);
			if (functionArguments.Count == 1) 
			{
				//TimesTen Conversion
				if (functionArguments[0] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[0]).toTimesTenSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[0]);
				toArgumentValuesList.Add("'DD'");
			}
			this.FunctionArguments =toArgumentValuesList;
		}

	}
}
