/*
 * Converts a parsed last-day-of-month call for each target database. Most dialects keep the
 * LAST_DAY name and only convert each SelectColumn argument through that dialect's call. For a
 * single argument, SQL Server and Sybase instead rebuild the call through a shared helper as a
 * DATEADD tree. That tree moves one month ahead and then steps back by the day number of the
 * shifted date. DB2 turns a single argument into one date-arithmetic text held in the function
 * name, and TimesTen throws ConvertException.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class last_day:FunctionCalls 
	{
		public last_day () {}
		public override  void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LAST_DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toOracleSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
		}

		public override  void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LAST_DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			// The list is set first so that calls with other than one argument still end up as
			// LAST_DAY with converted arguments. For one argument, the helper then overwrites both
			// the name and the arguments.
			this.FunctionArguments =toArgumentValuesList;
			//one Argument conversion to MSSQLServer
			if (toArgumentValuesList.Count == 1)
				this.lastDayWithOneArgForTsqls(toArgumentValuesList[0],true);
		}

		/*
			This method is to convert single argument passed to last_day function 
			for tsql compatible DB's. ie., SqlServer,Sybase....

			Conversion is
			LAST_DAY(Columnname) as MSSQLServer
			=> DATEADD(DD,-DAY(DATEADD(MM,1,Columnname)),DATEADD(MM,1,Columnname))

			@param Object.
			@param boolean.
			@return void.
		*/
		private void lastDayWithOneArgForTsqls(Object obj,bool isSQLServer)
		{
			// Example for 2024-01-15: DATEADD(M,1,x) gives 2024-02-15, DAY of that is 15, and
			// adding -15 days lands on 2024-01-31, the last day of the input's month.
			functionName.setColumnName("DATEADD");
			SelectColumn dateAddSelCol = new SelectColumn();
			ArrayList dateAddColExpList = new ArrayList(10);
			SelectColumn dateAddDayCol = new SelectColumn();
			ArrayList argList1 = new ArrayList(10);
			SelectColumn dateAddMonCol = new SelectColumn();
			ArrayList argList2 = new ArrayList(10);
			TableColumn tabCol1 = new TableColumn();
			// SQL Server gets the datepart abbreviations D and M, while Sybase gets DD and MM. The
			// single flag picks both the outer and the inner datepart together.
			if(isSQLServer)
				tabCol1.setColumnName("D");
			else
				tabCol1.setColumnName("DD");
			dateAddColExpList.Add(tabCol1);
			dateAddSelCol.ColumnExpression = dateAddColExpList;
			ArrayList funArgList = new ArrayList(10);
			FunctionCalls neg_day = new FunctionCalls();
			ArrayList negDayArgList = new ArrayList(10);
			SelectColumn negdateAddSelCol = new SelectColumn();
			TableColumn negDayFun = new TableColumn();
			// The minus sign sits inside the function name, so the nested DAY call is rendered
			// negated and the outer DATEADD adds a negative day count.
			negDayFun.setColumnName("-DAY");
			neg_day.FunctionName = negDayFun;
			ArrayList colExpList = new ArrayList(10);
			FunctionCalls funCal = new FunctionCalls();
			TableColumn mssqlDateAdd = new TableColumn();
			mssqlDateAdd.setColumnName("DATEADD");
			funCal.FunctionName = mssqlDateAdd;
			ArrayList funCalArgList = new ArrayList(10);
			SelectColumn funCalSelCol = new SelectColumn();
			ArrayList arrayList = new ArrayList(10);
			TableColumn tabCol2 = new TableColumn();
			if(isSQLServer)
				tabCol2.setColumnName("M");
			else
				tabCol2.setColumnName("MM");
			arrayList.Add(tabCol2);
			funCalSelCol.ColumnExpression = arrayList;
			funCalArgList.Add(funCalSelCol);
			funCalArgList.Add("1");
			funCalArgList.Add(obj);
			funCal.FunctionArguments = funCalArgList;
			colExpList.Add(funCal);
			negdateAddSelCol.ColumnExpression = colExpList;
			negDayArgList.Add(negdateAddSelCol);
			neg_day.FunctionArguments = negDayArgList;
			funArgList.Add(dateAddSelCol);
			argList1.Add(neg_day);
			dateAddDayCol.ColumnExpression = argList1;
			funArgList.Add(dateAddDayCol);
			// The same funCal object already sits inside the -DAY argument, so both month-shift
			// expressions share one instance; changing it after this point alters both places.
			argList2.Add(funCal);
			dateAddMonCol.ColumnExpression = argList2;
			funArgList.Add(dateAddMonCol);
			// The argument list is replaced with three entries: the datepart, the negative day
			// count, and the shifted date.
			this.FunctionArguments =funArgList;
		}

		public override  void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LAST_DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
			for (int counter=0;counter < functionArguments.Count; counter++)
			{
				if (functionArguments[counter] is SelectColumn)
					toArgumentValuesList.Add(((SelectColumn)functionArguments[counter]).toSybaseSelect(to_sqs, from_sqs));
				else
					toArgumentValuesList.Add(functionArguments[counter]);
			}
			this.FunctionArguments =toArgumentValuesList;
			if (toArgumentValuesList.Count == 1)
				this.lastDayWithOneArgForTsqls(toArgumentValuesList[0],false);
		}

		public override  void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Both stay null unless there is exactly one argument; in that case they hold the
			// converted argument text and the full expression.
			string firstfun = null;
			string lastfun = null;
			// Only the single-argument form is rewritten; otherwise the name and arguments stay as
			// parsed.
			if (functionArguments.Count == 1)
			{
				if (functionArguments[0] is SelectColumn)
					firstfun = ((SelectColumn)functionArguments[0]).toDB2Select(to_sqs, from_sqs).ToString();
				else if (functionArguments[0] is FunctionCalls)
					firstfun = ((FunctionCalls)functionArguments[0]).toDB2Select(to_sqs, from_sqs).ToString();
				else
					firstfun = functionArguments[0].ToString();
				// The argument text is used twice. For col this gives col + 1 MONTH - DAY(col + 1
				// MONTH) DAY, which adds a month and then subtracts that date's day number as a
				// labeled duration.
				lastfun = firstfun + " + 1 MONTH - DAY(" + firstfun + " + 1 MONTH) DAY";
				functionName.setColumnName(lastfun);
				// The flag is cleared together with the emptied argument list, leaving the whole
				// expression in the name text.
				OpenBracesForFunctionNameRequired = false;
				ArrayList toArgumentValuesList = new ArrayList(10);
				this.FunctionArguments =toArgumentValuesList;
			}
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("LAST_DAY");
			ArrayList toArgumentValuesList = new ArrayList(10);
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
			functionName.setColumnName("LAST_DAY");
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
			functionName.setColumnName("LAST_DAY");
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
			functionName.setColumnName("LAST_DAY");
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
			// This is thrown for every call regardless of its arguments, so callers translating to
			// TimesTen must handle ConvertException.
			throw new ConvertException("\nThe function LAST_DAY is not supported in TimesTen 5.1.21\n");
		}

	}
}
