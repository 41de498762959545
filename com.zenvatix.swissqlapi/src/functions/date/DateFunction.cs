/*
 * Rewrites a parsed DATE-style function call for each target dialect. Each to... method renames
 * the call held in functionName and builds a fresh argument list. It does this by translating
 * every SelectColumn argument through that dialect's select conversion, while other arguments pass
 * through unchanged, and then stores the list back through FunctionArguments. The Oracle path
 * alone inspects argument content: a one-argument SYSDATE call whose expression starts with a
 * string is matched against date layouts by getDB2DateFormat and its helper, and a recognised
 * layout adds an explicit format mask for TO_DATE. SQL Server and Sybase prepend DATETIME so the
 * call reads CONVERT(DATETIME, ...).
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
namespace com.zenvatix.swissqlapi.sql.functions.date
{
	
	/// <summary> 
	/// Converts the DATE function into the equivalent call of each target database.
	/// </summary>
	public class DateFunction:FunctionCalls
	{
		public DateFunction()
		{
		}
		
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// The original name is read before the rename because the SYSDATE test below needs it;
			// every path ends with the call named TO_DATE.
			string funcName = functionName.getColumnName();
			functionName.setColumnName("TO_DATE");
			System.Collections.ArrayList toOracleArgList = new System.Collections.ArrayList(10);
			int n = functionArguments.Count;
			// Only a single-argument SYSDATE call gets format detection; any other name or
			// argument count falls to the plain per-argument translation in the else branch.
			if (funcName.ToUpper().Equals("SYSDATE".ToUpper()) && n == 1)
			{
				//sysdate() conversion
				object arg = functionArguments[0];
				if (arg is SelectColumn)
				{
					object value_Renamed = ((SelectColumn) arg).ColumnExpression[0];
					string oracleDateFormat = null;
					if (value_Renamed is string)
					{
						// When a layout is recognised the literal is kept as written,
						// untranslated, and a second argument holding the quoted mask is appended,
						// giving TO_DATE(literal, mask); an unrecognised string or a non-string
						// expression is translated normally instead.
						if ((oracleDateFormat = getDB2DateFormat((string) value_Renamed)) != null)
						{
							toOracleArgList.Add(arg);
							SelectColumn sc = new SelectColumn();
							System.Collections.ArrayList al = new System.Collections.ArrayList(1);
							al.Add(oracleDateFormat);
							sc.ColumnExpression = al;
							toOracleArgList.Add(sc);
						}
						else
							toOracleArgList.Add(((SelectColumn) arg).toOracleSelect(to_sqs, from_sqs));
					}
					else
						toOracleArgList.Add(((SelectColumn) arg).toOracleSelect(to_sqs, from_sqs));
				}
				else
					toOracleArgList.Add(arg);
			}
			else
			{
				for (int i = 0; i < n; i++)
				{
					object arg = functionArguments[i];
					if (arg is SelectColumn)
						toOracleArgList.Add(((SelectColumn) arg).toOracleSelect(to_sqs, from_sqs));
					else
						toOracleArgList.Add(arg);
				}
			}
			// The new list replaces the arguments only after it is fully built, so
			// functionArguments is read unchanged throughout the method.
			FunctionArguments = toOracleArgList;
		}
		
		/// <summary>
		/// Picks a layout from the first separator found, tested in the order dot, slash, hyphen,
		/// and returns the mask with its own quotes, or null. The year token must be five
		/// characters because the literal keeps its closing quote: '01.02.2003' splits into '01, 02
		/// and 2003' and so yields 'DD.MM.YYYY'. A string containing both dots and slashes is only
		/// tried as dotted.
		/// </summary>
		private string getDB2DateFormat(string date)
		{
			if (date.IndexOf(".") != - 1)
			{
				SupportClass.Tokenizer strtok = new SupportClass.Tokenizer(date, ".");
				if (strtok.Count == 3)
				{
					strtok.NextToken();
					strtok.NextToken();
					string temp = strtok.NextToken();
					if (temp.Length == 5)
						return "'DD.MM.YYYY'";
				}
			}
			else
				if (date.IndexOf("/") != - 1)
				{
					SupportClass.Tokenizer strtok = new SupportClass.Tokenizer(date, "/");
					if (strtok.Count == 3)
					{
						strtok.NextToken();
						strtok.NextToken();
						string temp = strtok.NextToken();
						if (temp.Length == 5)
							return "'MM/DD/YYYY'";
					}
				}
				else
					if (date.IndexOf("-") != - 1)
						return getDB2DateFormatForHyphenatedDate(date);
			return null;
		}
		
		/// <summary>
		/// The year may sit at either end here: '01-02-2003' has a five-character third token 2003'
		/// and gives 'MM-DD-YYYY', while '2003-01-02' has a five-character first token '2003 and
		/// gives 'YYYY-MM-DD'; any other token count or length gives null.
		/// </summary>
		private string getDB2DateFormatForHyphenatedDate(string date)
		{
			SupportClass.Tokenizer strtok = new SupportClass.Tokenizer(date, "-");
			if (strtok.Count == 3)
			{
				string token1 = strtok.NextToken();
				strtok.NextToken();
				string token3 = strtok.NextToken();
				if (token3.Length == 5)
					return "'MM-DD-YYYY'";
				else if (token1.Length == 5)
					return "'YYYY-MM-DD'";			
			}
			return null;
		}
		
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONVERT");
			System.Collections.ArrayList toMSSQLArgList = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					toMSSQLArgList.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					toMSSQLArgList.Add(functionArguments[i]);
			}
			// DATETIME is inserted after the loop, so it is not passed through
			// toMSSQLServerSelect, and it becomes the first argument of CONVERT.
			toMSSQLArgList.Insert(0, "DATETIME");
			FunctionArguments = toMSSQLArgList;
		}
		
		/// <summary>
		/// Produces the same CONVERT(DATETIME, ...) form as SQL Server, translating SelectColumn
		/// arguments with toMSSQLServerSelect.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONVERT");
			System.Collections.ArrayList toSybaseArgList = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					toSybaseArgList.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					toSybaseArgList.Add(functionArguments[i]);
			}
			toSybaseArgList.Insert(0, "DATETIME");
			FunctionArguments = toSybaseArgList;
		}

        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("DATE");
            System.Collections.ArrayList toDB2ArgList = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    toDB2ArgList.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
                else
                    toDB2ArgList.Add(functionArguments[i]);
            }
            FunctionArguments = toDB2ArgList;
        }

		/// <summary>
		/// The function name is left as parsed; only the arguments are translated.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            System.Collections.ArrayList toPGSQLArgList = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					toPGSQLArgList.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					toPGSQLArgList.Add(functionArguments[i]);
			}
            FunctionArguments = toPGSQLArgList;
		}
		
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The name is set to an empty string, so only the translated arguments remain of the
			// call.
			functionName.setColumnName("");
			System.Collections.ArrayList toMySQLArgList = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					toMySQLArgList.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					toMySQLArgList.Add(functionArguments[i]);
			}
			FunctionArguments = toMySQLArgList;
		}
        /// <summary>
        /// Keeps the call named DATE and translates SelectColumn arguments with toANSISelect.
        /// </summary>
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
			functionName.setColumnName("DATE");
			System.Collections.ArrayList toANSISQLArgList = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
                    toANSISQLArgList.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
                    toANSISQLArgList.Add(functionArguments[i]);
			}
			FunctionArguments = toANSISQLArgList;
         }       
	}
}
