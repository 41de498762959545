/*
 * Prepares a MAX aggregate call for output in a chosen SQL dialect. Each override names the
 * function MAX and copies the arguments into a new list in their original order. A SelectColumn
 * argument is converted by the matching dialect method of that column, using the same to_sqs and
 * from_sqs this method received. Other arguments are carried over as the same objects. The
 * finished list then replaces the call's arguments through FunctionArguments, so callers see the
 * change on this object.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate
{
	using System.Collections;

	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// Has no state beyond what FunctionCalls supplies.
	/// </summary>
	public class max : FunctionCalls
	{
		public max()
			: base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The name is MAX for every dialect handled here.
			functionName.setColumnName("MAX");
			// Capacity 10 is a starting size only, not a limit on the number of arguments.
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				// Checked per argument: [colX, colY] gives two converted columns, while [colX, 3]
				// converts only colX.
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			// The new list has exactly as many entries as the old one, in the same order.
			FunctionArguments = parameters;
		}

		/// <summary>
		/// SQL Server target, converting columns with toMSSQLServerSelect.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MAX");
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
			functionName.setColumnName("MAX");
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

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MAX");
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
	
		/// <summary>
		/// PostgreSQL target, converting columns with toPostgreSQLSelect.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MAX");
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
			functionName.setColumnName("MAX");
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
			functionName.setColumnName("MAX");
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
			functionName.setColumnName("MAX");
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
			functionName.setColumnName("MAX");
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
