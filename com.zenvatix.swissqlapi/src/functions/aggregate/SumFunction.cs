/*
 * Rewrites a parsed SUM call for each target dialect. Every method forces the function name to
 * SUM. It then builds a new argument list in which each SelectColumn argument is replaced by its
 * translation for the same dialect, and every other argument object is carried over as is. The new
 * list is installed through the FunctionArguments property only after the loop, so the list being
 * read does not change during iteration. The SQL Server path adds one more step that nests a lone
 * argument inside a CONVERT call.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate {
	using System.Collections;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
	public class SumFunction:FunctionCalls {
		public SumFunction() {
		}
		/// <summary>
		/// to_sqs and from_sqs are only passed through to each argument's toOracleSelect; this
		/// method does not read them itself.
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// The name is overwritten without checking it, so whatever spelling was parsed, for
			// example sum, comes out as SUM.
			functionName.setColumnName("SUM");
			// The capacity of 10 is only a starting size; the list grows if there are more
			// arguments.
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				// Only SelectColumn arguments translate themselves. Other entries, such as plain
				// strings, go into the new list unchanged and keep their position.
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toOracleSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			// The translated list replaces the old one in a single assignment, so argument order
			// and count are preserved.
			FunctionArguments = temp;
		}
		/// <summary>
		/// The first part matches toOracle, with arguments going through toMSSQLServerSelect
		/// instead.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;

			// This check runs after translation, so the wrapped value is already in SQL Server
			// form. With zero arguments, or two or more, the translated list is left as it is.
			if (functionArguments.Count == 1)
			{
				// A single argument is wrapped as CONVERT(FLOAT, value)
				SelectColumn select = new SelectColumn();
				// The CONVERT call is a plain FunctionCalls built here and never translated
				// itself, so its name and arguments stay exactly as set below.
				com.zenvatix.swissqlapi.sql.functions.FunctionCalls mod = new com.zenvatix.swissqlapi.sql.functions.FunctionCalls();
				com.zenvatix.swissqlapi.sql.statement.select.TableColumn funcnameconvert = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
				funcnameconvert.setColumnName("CONVERT");
				mod.FunctionName = funcnameconvert;
				System.Collections.ArrayList convertargs = new System.Collections.ArrayList(10);
				// FLOAT is added as a literal string ahead of the value, which gives the argument
				// order FLOAT then value.
				convertargs.Add("FLOAT");
				convertargs.Add(functionArguments[0]);
				mod.FunctionArguments = convertargs;
				// The CONVERT call becomes the only item of a new SelectColumn's expression, and
				// that SelectColumn becomes the single SUM argument. For SUM(price) the tree is
				// SUM, then the SelectColumn, then CONVERT with FLOAT and price.
				System.Collections.ArrayList xyz = new System.Collections.ArrayList(10);
				xyz.Add(mod);
				select.ColumnExpression = xyz;
				System.Collections.ArrayList temp1 = new System.Collections.ArrayList(10);
				temp1.Add(select);
				// This replaces the one-item argument list with the wrapper, so the original
				// argument is now reachable only through CONVERT.
				FunctionArguments = temp1;
			}
		}
		/// <summary>
		/// Same steps as toOracle, with arguments going through toSybaseSelect; no CONVERT wrapping
		/// is applied here.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toSybaseSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		/// <summary>
		/// Same steps as toOracle, with arguments going through toDB2Select.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toDB2Select(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMySQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		/// <summary>
		/// The ANSI path translates arguments with toANSISelect, whose name differs from the
		/// ANSISQL method name.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toANSISelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toInformixSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		/// <summary>
		/// Same steps as toOracle, with arguments going through toTimesTenSelect.
		/// </summary>
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("SUM");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toTimesTenSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
	}
}
