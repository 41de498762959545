namespace com.zenvatix.swissqlapi.sql.functions.math{

	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.exception;

	/// <summary>
	/// Rewrites LOG and LOG10 calls. Depending on the dialect it chooses between a natural
	/// logarithm, base 10 or an explicit base, going by the incoming name and the argument count.
	/// </summary>
	public class log : FunctionCalls {

		public log() : base() {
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
			// The list is made before the name check because the log10 branch seeds it with the
			// base. The converted operand then lands after the base.
			ArrayList args = new ArrayList(10);
			// For Oracle, LOG10(x) becomes LOG(10, x), so "10" must be the first argument. Any
			// other name becomes LN.
			if (functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
				args.Add("10");
			} else {
				functionName.setColumnName("LN"); 
			}

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
				// When a second argument exists, the call has an explicit base, so it must be LOG
				// and not LN. This holds even if the first branch chose LN.
				if (i == 1){
					functionName.setColumnName("LOG"); 
				}
			}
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
			if (!functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
			}

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
			// A two-argument LOG with a literal 10 in the first position is rewritten to LOG10
			// and the base is dropped. For example, LOG(10, x) becomes LOG10(x). Any other base is
			// moved after the operand, as LOG(x, base).
			if (args.Count == 2){
				if(args[0] is SelectColumn){
					SelectColumn sc = (SelectColumn)args[0];
					// Only a SelectColumn whose first expression item is the string "10" counts as
					// the base. A null or empty expression skips the check, so no index error
					// occurs.
					if(sc.ColumnExpression != null && sc.ColumnExpression.Count != 0 && sc.ColumnExpression[0] is string ){
						string str = sc.ColumnExpression[0].ToString();
						if (str.Equals("10")){
							functionName.setColumnName("LOG10"); 
							// Removing from args also changes FunctionArguments, because both
							// refer to the same list assigned just above.
							args.RemoveAt(0);
						}
					}
				}
			}
			// A base other than 10 stays with LOG and goes second, after the operand.
			if (args.Count == 2){
				functionName.setColumnName("LOG");
				object b = args[0];
				args[0] = args[1];
				args[1] = b;
			}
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

			if (!functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
			}

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
			// This is the same base-10 reduction as in the SQL Server branch: LOG(10, x) becomes
			// LOG10(x).
			if (args.Count == 2){
				functionName.setColumnName("LOG10"); 
				if(args[0] is SelectColumn){
					SelectColumn sc = (SelectColumn)args[0];
					if(sc.ColumnExpression != null && sc.ColumnExpression.Count != 0 && sc.ColumnExpression[0] is string ){
						string str = sc.ColumnExpression[0].ToString();
						if (str.Equals("10")){
							args.RemoveAt(0);
						}
					}
				}
			}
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

			if (!functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
			}

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
			// DB2 applies the same two-argument rule: a literal base 10 is dropped and the call is
			// renamed LOG10.
			if (args.Count == 2){
				functionName.setColumnName("LOG10"); 
				if(args[0] is SelectColumn){
					SelectColumn sc = (SelectColumn)args[0];
					if(sc.ColumnExpression != null && sc.ColumnExpression.Count != 0 && sc.ColumnExpression[0] is string ){
						string str = sc.ColumnExpression[0].ToString();
						if (str.Equals("10")){
							args.RemoveAt(0);
						}
					}
				}
			}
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

			// PostgreSQL keeps LOG and passes every argument through without any base-10 rewrite.
			functionName.setColumnName("LOG");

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

			if (!functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
			}

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
			// MySQL applies the same rule. LOG(10, x) becomes LOG10(x), and one-argument LOG stays
			// as it is.
			if (args.Count == 2){
				if(args[0] is SelectColumn){
					SelectColumn sc = (SelectColumn)args[0];
					if(sc.ColumnExpression != null && sc.ColumnExpression.Count != 0 && sc.ColumnExpression[0] is string ){
						string str = sc.ColumnExpression[0].ToString();
						if (str.Equals("10")){
							functionName.setColumnName("LOG10"); 
							args.RemoveAt(0);
						}
					}
				}
			}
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

			if (!functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
				functionName.setColumnName("LOG");
			}

			ArrayList args = new ArrayList(10);

			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					args.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				} else {
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;			
			// ANSI output uses the same two-argument reduction to LOG10.
			if (args.Count == 2){
				if(args[0] is SelectColumn){
					SelectColumn sc = (SelectColumn)args[0];
					if(sc.ColumnExpression != null && sc.ColumnExpression.Count != 0 && sc.ColumnExpression[0] is string ){
						string str = sc.ColumnExpression[0].ToString();
						if (str.Equals("10")){
							functionName.setColumnName("LOG10"); 
							args.RemoveAt(0);
						}
					}
				}
			}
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
  
			// For Informix, a source LOG becomes the natural log LOGN. Every other name, such as
			// LOG10, becomes LOG10.
			if (functionName.getColumnName().ToUpper().Equals("log".ToUpper())){
				functionName.setColumnName("LOGN"); 
			} else {
				functionName.setColumnName("LOG10"); 
			}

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

		/// <summary>
		/// This Method gets the TimesTen specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			ArrayList args = new ArrayList(10);

			bool isLog10 = functionName.getColumnName().ToUpper().Equals("log10".ToUpper());
			// TimesTen gets constant folding only. A numeric literal is computed here, and a
			// column or expression argument is rejected.
			for(int i = 0; i < functionArguments.Count; i++) {
				if (functionArguments[i] is SelectColumn) {
					SelectColumn sc = (SelectColumn)functionArguments[i];
					ArrayList tar = sc.ColumnExpression; 
					// A literal is taken as a single string item in the expression. For example,
					// LOG(1) becomes the literal 0 with no function name and no parentheses.
					if(tar.Count == 1 && tar[0] is string){
						functionName.setColumnName("");
						OpenBracesForFunctionNameRequired = false;
						// Double.Parse throws a FormatException on a string that is not numeric,
						// and this stops the conversion. The invariant culture keeps the dot as
						// the decimal separator whatever the machine's settings.
						double num= System.Double.Parse(tar[0].ToString(), System.Globalization.CultureInfo.InvariantCulture);
						// A LOG10 source folds to the base-10 logarithm, and any other name to the
						// natural logarithm.
						args.Add((isLog10 ? System.Math.Log10(num) : System.Math.Log(num)).ToString(System.Globalization.CultureInfo.InvariantCulture));
					}
					else {
						// A non-literal argument under the name LOG or LOG10 throws a
						// ConvertException. Under any other name, the argument is left out of the
						// rebuilt list.
						if (functionName.getColumnName().ToUpper().Equals("log".ToUpper())){
							throw new ConvertException("\nThe function LOG is not supported in TimesTen 5.1.21\n");
						} else if (functionName.getColumnName().ToUpper().Equals("log10".ToUpper())){
							throw new ConvertException("\nThe function LOG10 is not supported in TimesTen 5.1.21\n");
						}
					}
				}else {
						args.Add(functionArguments[i]);
				}
			}
			FunctionArguments = args;
		}

	}
}
