/*
 * Renames a standard-deviation aggregate call to the spelling each target database uses and
 * converts its arguments for that target. SQL Server gets STDEV, MySQL gets STD, and Oracle,
 * Sybase, DB2, PostgreSQL, ANSI and Informix get STDDEV. After the name is set, the same loop as
 * the other aggregates runs: SelectColumn arguments are replaced by their dialect conversion using
 * to_sqs and from_sqs, and other arguments are kept. The result is assigned back through
 * FunctionArguments. Eight dialect methods are overridden here.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate
{
	using System.Collections;

	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;

	public class stddeviation : FunctionCalls
	{
		public stddeviation()
			: base()
		{
		}

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Oracle spelling is STDDEV.
			functionName.setColumnName("STDDEV");
			ArrayList parameters = new ArrayList(10);
			for(int i = 0; i < functionArguments.Count; i++)
			{
				// Only SelectColumn arguments go through conversion; other values, null included,
				// are copied as they are.
				if(functionArguments[i] is SelectColumn)
					parameters.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					parameters.Add(functionArguments[i]);
			}
			// The rebuilt list keeps the original order and count.
			FunctionArguments = parameters;
		}

		/// <summary>
		/// Differs from the Oracle version only in the name: SQL Server uses STDEV, with one D.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STDEV");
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
			functionName.setColumnName("STDDEV");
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
			functionName.setColumnName("STDDEV");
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
		/// PostgreSQL target, using the name STDDEV.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STDDEV");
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
		/// MySQL target; the name becomes STD, the only target in this class that uses that
		/// spelling.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STD");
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
		/// ANSI target uses STDDEV and converts columns with toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STDDEV");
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
		/// Informix target, using the name STDDEV and converting columns with toInformixSelect.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STDDEV");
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

	}
}
