/*
 * Rewrites an AVG aggregate call inside a parsed SELECT for one target database at a time. Each
 * dialect override sets the function name to AVG, then builds a new argument list. In that list
 * every SelectColumn argument is swapped for the result of its own matching dialect conversion,
 * with to_sqs and from_sqs passed straight through, and any other argument is kept as the same
 * object. The new list is assigned back through FunctionArguments, so the call is changed in place
 * and nothing is returned.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate
{
	using System.Collections;

	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// Declares no fields of its own; the name and argument list it edits are inherited from
	/// FunctionCalls.
	/// </summary>
	public class avg : FunctionCalls
	{
		public avg()
			: base()
		{
		}

		/// <summary>
		/// Oracle target: the name is set to AVG and only the arguments need conversion.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("AVG");
			// The 10 is only the starting capacity; ArrayList grows as needed, so calls with more
			// arguments still work.
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				// A null argument fails the is test and is copied unchanged; an empty argument
				// list leaves parameters empty.
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			// Order and count of arguments are kept: for [colA, 5] the result is [colA converted
			// for Oracle, 5].
			FunctionArguments = parameters;
		}

		/// <summary>
		/// Same steps as toOracle, with toMSSQLServerSelect applied to column arguments.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("AVG");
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
			functionName.setColumnName("AVG");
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
		/// DB2 target; AVG keeps its name and only column arguments are converted.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("AVG");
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
			functionName.setColumnName("AVG");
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
			functionName.setColumnName("AVG");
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
		/// The ANSI target converts columns with toANSISelect, a name that drops the SQL suffix
		/// this method has.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("AVG");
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
   
		/// <summary>
		/// Informix target, converting columns with toInformixSelect.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("AVG");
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
			functionName.setColumnName("AVG");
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
