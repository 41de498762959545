/*
 * Rewrites a two-argument month-adding call, taking the date and then the month count, into each
 * dialect's date arithmetic. Every method except the ANSI one first rebuilds the argument list,
 * translating SelectColumn entries for the target and copying the rest. When exactly two arguments
 * remain, SQL Server and Sybase prepend a month datepart. DB2, MySQL and Informix instead split a
 * leading minus sign off the count to choose between addition and subtraction, which requires the
 * second argument to be a SelectColumn. The PostgreSQL path ends by throwing ConvertException.
 */
namespace com.zenvatix.swissqlapi.sql.functions.date {
	using System.Collections;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
	public class addmonths:FunctionCalls {
		public addmonths() {
		}
		/// <summary>
		/// The Oracle form keeps the parsed name and argument order and only translates each
		/// argument.
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toOracleSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("DATEADD");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			// Example: the arguments (d, 3) first become (d, 3, d) and then (M, 3, d), giving
			// DATEADD(M, 3, d). A copy of the date is appended before index 0 is overwritten, so
			// the date is not lost. Any other argument count skips this step and keeps the
			// translated order.
			if (functionArguments.Count == 2)
			{
				functionArguments.Add(functionArguments[0]);
				functionArguments[0] = "M";
			}
		}
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("DATEADD");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toSybaseSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			if (functionArguments.Count == 2)
			{
				functionArguments.Add(functionArguments[0]);
				// Sybase uses the datepart MM instead of M; the reordering is otherwise the same.
				functionArguments[0] = "MM";
			}
		}
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toDB2Select(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			if (functionArguments.Count == 2)
			{
				SelectColumn sc = new SelectColumn();
				System.Collections.ArrayList addmonthargs = new System.Collections.ArrayList(10);
				// The date comes first in the combined expression, followed by the sign and the
				// month term.
				addmonthargs.Add(functionArguments[0]);
				System.Object obj = new System.Text.StringBuilder().ToString();
				// Only the first item of the translated count's expression is examined. A
				// TableColumn is compared through its ToString, and a string is compared directly.
				System.Object select = ((SelectColumn) functionArguments[1]).ColumnExpression[0];
				if (select is TableColumn)
				{
					TableColumn tclpossign = (TableColumn) select;
					obj = tclpossign.ToString();
				}
				else if (select is System.String)
					obj = (System.String) select;
				// A count parsed as a minus sign followed by 2 gives the items d, -, and "2
				// MONTHS"; a plain 3 gives d, +, and "3  MONTHS". The minus case needs a second
				// expression item to hold the magnitude.
				if ("-".Equals(obj))
				{
					addmonthargs.Add("-");
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[1] + "  MONTHS");
				}
				else
				{
					addmonthargs.Add("+");
					addmonthargs.Add(select + "  MONTHS");
				}
				sc.ColumnExpression = addmonthargs;
				// The combined SelectColumn replaces the date at index 0. SupportClass.SetSize is
				// then given 1, the count of arguments that now carry the whole expression.
				functionArguments[0] = sc;
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				// The name is set inside the loop, so with zero arguments it is never changed.
				functionName.setColumnName("DATE_PLI");
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			if (functionArguments.Count == 2)
			{
				SelectColumn sc = new SelectColumn();
				System.Collections.ArrayList addmonthargs = new System.Collections.ArrayList(10);
				System.Object obj = new System.Text.StringBuilder().ToString();
				if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is TableColumn)
				{
					TableColumn tclpossign = (TableColumn) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
					obj = tclpossign.ToString();
				}
				else if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is System.String)
					obj = (System.String) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
				// A leading minus keeps only the magnitude at ColumnExpression[1] and switches the
				// name to DATE_MI; otherwise the first item is kept. The rebuilt SelectColumn
				// replaces the count at index 1.
				if ("-".Equals(obj))
				{
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[1]);
					functionName.setColumnName("DATE_MI");
				}
				else
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[0]);
				sc.ColumnExpression = addmonthargs;
				functionArguments[1] = sc;
			}
			// This throw follows the rewrite above, so a PostgreSQL target always gets
			// ConvertException here, and the changes already made to this instance remain.
			throw new ConvertException("ADD_MONTHS function is not supported in PostgreSQL");
		}
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("DATE_ADD");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMySQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			// DATE_ADD is the default name. A negative count switches it to DATE_SUB with the
			// magnitude, so (d, -2) becomes d followed by the items " INTERVAL " and "2  MONTHS"
			// under DATE_SUB.
			if (functionArguments.Count == 2)
			{
				SelectColumn sc = new SelectColumn();
				System.Collections.ArrayList addmonthargs = new System.Collections.ArrayList(10);
				// The " INTERVAL " string is always the first item of the rebuilt count, ahead of
				// the month term.
				addmonthargs.Add(" INTERVAL ");
				System.Object obj = new System.Text.StringBuilder().ToString();
				if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is TableColumn)
				{
					TableColumn tclpossign = (TableColumn) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
					obj = tclpossign.ToString();
				}
				else if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is System.String)
					obj = (System.String) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
				if ("-".Equals(obj))
				{
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[1] + "  MONTHS");
					functionName.setColumnName("DATE_SUB");
				}
				else
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[0] + "  MONTHS");
				sc.ColumnExpression = addmonthargs;
				// Unlike DB2, the date stays a separate first argument, and only the count at
				// index 1 is replaced.
				functionArguments[1] = sc;
			}
		}
		/// <summary>
		/// Left empty: the ANSI form keeps the parsed name and the untranslated arguments.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
		}
		/// <summary>
		/// Informix keeps the parsed function name and builds the same date, sign and count layout
		/// as DB2, with the suffix "  UNITS MONTH".
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toInformixSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
			if (functionArguments.Count == 2)
			{
				SelectColumn sc = new SelectColumn();
				System.Collections.ArrayList addmonthargs = new System.Collections.ArrayList(10);
				addmonthargs.Add(functionArguments[0]);
				System.Object obj = new System.Text.StringBuilder().ToString();
				if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is TableColumn)
				{
					TableColumn tclpossign = (TableColumn) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
					obj = tclpossign.ToString();
				}
				else if (((SelectColumn) functionArguments[1]).ColumnExpression[0] is System.String)
					obj = (System.String) ((SelectColumn) functionArguments[1]).ColumnExpression[0];
				// For example, (d, 3) gives the items d, +, and "3  UNITS MONTH", and a count of
				// minus 4 gives d, -, and "4  UNITS MONTH".
				if ("-".Equals(obj))
				{
					addmonthargs.Add("-");
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[1] + "  UNITS MONTH");
				}
				else
				{
					addmonthargs.Add("+");
					addmonthargs.Add(((SelectColumn) functionArguments[1]).ColumnExpression[0] + "  UNITS MONTH");
				}
				sc.ColumnExpression = addmonthargs;
				// As in DB2, the combined expression takes index 0, and SetSize is given 1
				// afterwards.
				functionArguments[0] = sc;
				SupportClass.SetSize(functionArguments, 1);
			}
		}
	}
}
