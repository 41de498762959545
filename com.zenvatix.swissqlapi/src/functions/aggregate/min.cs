/*
 * Adapts a MIN aggregate call to one target database per call. Every dialect method here sets the
 * function name to MIN and loops over the existing arguments. Each SelectColumn argument becomes
 * the value returned by its own conversion for that same dialect, given the to_sqs and from_sqs
 * passed in. Non-column arguments, null included, pass through unchanged. The loop's output list
 * is then handed to the FunctionArguments setter, replacing the previous arguments on this object.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate
{
	using System.Collections;

	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// Carries no fields of its own; it edits the inherited function name and argument list.
	/// </summary>
	public class min : FunctionCalls
	{
		public min()
			: base()
		{
		}

		/// <summary>
		/// Oracle target; MIN is written unchanged and the arguments are converted.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MIN");
			// The argument list is rebuilt in a new ArrayList instead of being edited while it is
			// iterated.
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				// Anything that is not a SelectColumn, such as a literal, is copied into the new
				// list without conversion.
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			// Zero arguments give an empty list, which still replaces the old one.
			FunctionArguments = parameters;
		}
                                                           
		/// <summary>
		/// SQL Server target, converting columns with toMSSQLServerSelect.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MIN");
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
			functionName.setColumnName("MIN");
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
		/// DB2 target, converting columns with toDB2Select.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MIN");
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
			functionName.setColumnName("MIN");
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
	
		/// <summary>
		/// MySQL target, converting columns with toMySQLSelect.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MIN");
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
		/// ANSI target; column conversion goes through toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MIN");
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
			functionName.setColumnName("MIN");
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
			functionName.setColumnName("MIN");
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
