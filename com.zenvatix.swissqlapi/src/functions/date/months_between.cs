/*
 * Rewrites a parsed MONTHS_BETWEEN call for each target database. Every dialect method converts
 * each argument that is a SelectColumn through that column's own conversion for the same dialect,
 * copies any other argument unchanged, and replaces the argument list with the result. All targets
 * keep the MONTHS_BETWEEN name except SQL Server, which becomes DATEDIFF with a month unit and the
 * two dates swapped. The methods change functionName and FunctionArguments in place, so the
 * instance holds the converted form afterward.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.config;
namespace com.zenvatix.swissqlapi.sql.functions.date
{
	public class months_between:FunctionCalls
	{
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			// Arguments keep their order, and a nested column or expression is converted by
			// SelectColumn itself.
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toOracleSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			// The rebuilt list replaces the arguments through the property setter.
			this.FunctionArguments = argsList;
		}
		
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// DATEDIFF with a month unit counts month boundaries crossed, so it yields whole
			// numbers where MONTHS_BETWEEN can yield fractions.
			this.functionName.setColumnName("DATEDIFF");
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
			
			// Only the two-argument form is reshaped; any other count stays under DATEDIFF with
			// just the converted arguments.
			if (argsList.Count == 2)
			{
				ArrayList argsList2 = new ArrayList(10);
				// The unit goes in as a plain string, so it is not run through any column
				// conversion.
				argsList2.Add("month");
				// MONTHS_BETWEEN(end, start) subtracts its second date from its first, while
				// DATEDIFF subtracts its second argument from its third, so MONTHS_BETWEEN(end,
				// start) becomes DATEDIFF(month, start, end).
				argsList2.Add(argsList[1]);
				argsList2.Add(argsList[0]);
				this.FunctionArguments = argsList2;
			}
		}
		
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Sybase keeps the MONTHS_BETWEEN name, and only the arguments are converted.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toSybaseSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// DB2 keeps the name and converts the arguments with toDB2Select.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toDB2Select(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// PostgreSQL keeps the name and converts the arguments with toPostgreSQLSelect.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// MySQL keeps the name and converts the arguments with toMySQLSelect.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toMySQLSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// ANSI SQL keeps the name and converts the arguments with toANSISelect.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toANSISelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Informix keeps the name and converts the arguments with toInformixSelect.
			this.functionName.setColumnName("MONTHS_BETWEEN");
			
			ArrayList argsList = new ArrayList(10);
			
			for (int k = 0; k < this.functionArguments.Count; k++)
			{
				if (this.functionArguments[k] is SelectColumn)
					argsList.Add(((SelectColumn) this.functionArguments[k]).toInformixSelect(to_sqs, from_sqs));
				else
					argsList.Add(this.functionArguments[k]);
			}
			
			this.FunctionArguments = argsList;
		}
		/// <summary>
		/// Nothing is set up here, so functionName and functionArguments must be filled in before
		/// any conversion method runs, because every method reads them.
		/// </summary>
		public months_between()
		{
		}
	}
}
