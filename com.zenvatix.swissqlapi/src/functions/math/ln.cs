namespace com.zenvatix.swissqlapi.sql.functions.math{
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// Rewrites a natural logarithm call for each target dialect. Each method renames the function
	/// first, then rebuilds the argument list from a fresh list so the call holds only converted
	/// arguments.
	/// </summary>
	public class ln : FunctionCalls {

		public ln() : base() {
		}

		/// <summary>
		/// This Method gets the Oracle specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toOracleSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// Oracle spells the natural logarithm LN, so the name is set before the arguments are
			// converted.
			functionName.setColumnName("LN"); 

			ArrayList args = new ArrayList(10);

			// SelectColumn arguments are converted to the target dialect one at a time. Any other
			// argument is copied as it stands, and the argument order is kept.
			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			// Assigning the new list replaces the old arguments. Without this the call would still
			// hold the unconverted source columns.
			FunctionArguments = args;
		}

		/// <summary>
		/// This Method gets the MSSQLServer specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toMSSQLServerSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// SQL Server writes the natural logarithm as LOG with a single argument, so LN is
			// renamed here.
			functionName.setColumnName("LOG");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}

		/// <summary>
		/// This Method gets the Sybase specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toSybaseSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// Sybase also uses single-argument LOG for the natural logarithm.
			functionName.setColumnName("LOG");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}
		
		/// <summary>
		/// This Method gets the DB2 specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toDB2Select() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// DB2 keeps the name LN. The arguments still have to be converted for DB2.
			functionName.setColumnName("LN");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}

		/// <summary>
		/// This Method gets the PostgreSQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toPostgreSQLSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			functionName.setColumnName("LN");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}
		/// <summary>
		/// This Method gets the MySQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toMySQLSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// MySQL's LOG with one argument is the natural logarithm, so the rename keeps the
			// meaning.
			functionName.setColumnName("LOG");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}

		/// <summary>
		/// This Method gets the ANSISQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toANSISelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// ANSI output uses LN, the same name as Oracle and DB2.
			functionName.setColumnName("LN");

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}
		/// <summary>
		/// This Method gets the Informix specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toInformixSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			// Informix calls the natural logarithm LOGN. The name must differ from LOG, which the
			// log class uses for other forms.
			functionName.setColumnName("LOGN"); 

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}

	}
}
