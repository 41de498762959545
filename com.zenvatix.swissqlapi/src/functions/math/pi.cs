using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Rewrites PI(). Dialects without a PI function get a numeric literal, and empty methods leave
	/// PI() as written.
	/// </summary>
	public class pi:FunctionCalls
	{
				
		/// <summary>
		/// This literal is the text emitted for Oracle, DB2, ANSI and Informix. It is kept as a
		/// fixed string so the output digits do not depend on how a double is formatted.
		/// </summary>
		private string piString = "3.141592653589793116"; 

		public pi()
		{
		}


		/// <summary>
		/// This Method gets the Oracle specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){

			// An empty function name with the literal as its only argument makes the output a bare
			// number in place of PI().
			functionName.setColumnName(""); 
			ArrayList args = new ArrayList(10);
			args.Add(piString);

			FunctionArguments=args;

		}

		/// <summary>
		/// This Method gets the MSSQLServer specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){

		}

		/// <summary>
		/// This Method gets the Sybase specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){

		}
		
		/// <summary>
		/// This Method gets the DB2 specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){

			functionName.setColumnName("");
			ArrayList args = new ArrayList(10);
			// DB2 gets the same fixed literal as Oracle.
			args.Add(piString);

			FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the PostgreSQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){

		}

		/// <summary>
		/// This Method gets the MySQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toMySQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){

		}

		/// <summary>
		/// This Method gets the ANSISQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>

		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){
			// ANSI output gets the same fixed literal.
			functionName.setColumnName(""); 
			ArrayList args = new ArrayList(10);
			args.Add(piString);

			FunctionArguments = args;
		}
		/// <summary>
		/// This Method gets the Informix specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toInformix(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){
			// Informix output gets the same fixed literal.
			functionName.setColumnName(""); 
			ArrayList args = new ArrayList(10);
			args.Add(piString);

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
		
		public override void toTimesTen(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs){
			functionName.setColumnName(""); 
			ArrayList args = new ArrayList(10);
			// TimesTen instead formats Math.PI as a double through string concatenation. The
			// digits and the decimal separator therefore follow .NET formatting and the current
			// culture, and can differ from piString.
			args.Add(System.Math.PI + "" );

			FunctionArguments = args;
		}
	}
}
