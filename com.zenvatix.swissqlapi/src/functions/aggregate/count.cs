/*
 * Turns a COUNT aggregate call into the form of a chosen target database. Each dialect method
 * writes COUNT as the function name, then walks the current arguments in order. Arguments that are
 * SelectColumn objects are replaced by what that column's dialect-specific select conversion
 * returns for the given to_sqs and from_sqs. Anything else goes into the new list untouched. The
 * rebuilt list replaces the old one through the FunctionArguments setter, so the result lives on
 * this object rather than in a return value.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate
{
	using System.Collections;

	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// Relies entirely on inherited members for the function name and its arguments.
	/// </summary>
	public class count : FunctionCalls
	{
		public count()
			: base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// COUNT is written the same for every target in this class.
			functionName.setColumnName("COUNT");
			// Starts a fresh list rather than editing functionArguments while looping over it.
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				// Only SelectColumn arguments are converted; a null or non-column argument fails
				// this test and is kept as it is.
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			// With no arguments the loop never runs and an empty list is assigned.
			FunctionArguments = parameters;
		
		}

		/// <summary>
		/// SQL Server target; same loop as toOracle but with toMSSQLServerSelect.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}

		/// <summary>
		/// DB2 target, using toDB2Select for column arguments.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
			
		}
	
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}
	
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}

		/// <summary>
		/// ANSI target; the column method is named toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}
   
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}

	   /// <summary>
	   /// TimesTen target, converting columns with toTimesTenSelect.
	   /// </summary>
	   public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COUNT");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toTimesTenSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			FunctionArguments = parameters;
		}

	}
}
