/*
 * Rewrites a number-to-text STR call for each target dialect. SQL Server, Sybase, DB2, PostgreSQL,
 * MySQL and ANSI keep the name STR. They only pass each SelectColumn argument through that
 * dialect's select conversion. Oracle and Informix rename the call to SUBSTR and nest ROUND,
 * TO_CHAR and LPAD inside it, choosing the shape by argument count, with a width of 10 when none
 * is given. Every method first converts the inherited argument list and then reshapes it in place,
 * and TimesTen throws.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	public class StrFunction:FunctionCalls
	{
		public StrFunction()
		{
		}
		/// <summary>
		/// Builds SUBSTR(LPAD(TO_CHAR(ROUND(x[, d])), n), 1, n), where x is the number, n the width
		/// and d the decimals. LPAD pads the rounded text on the left to n characters, and SUBSTR
		/// then takes characters 1 to n. For example STR(price, 6) becomes
		/// SUBSTR(LPAD(TO_CHAR(ROUND(price)), 6), 1, 6).
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTR");
			ArrayList fnlist = new ArrayList(10);
			// SelectColumn arguments are converted to Oracle form, while literals and other
			// objects are copied through as they are.
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			// Two arguments are (number, width). After this branch the list holds three items, so
			// the else-if keeps it out of the three-argument branch. Both branches leave three
			// items, so the one-argument check below is skipped as well.
			if (functionArguments.Count == 2)
			{
				// The local names do not match their roles here: round holds ROUND, fc holds
				// TO_CHAR and to_char holds LPAD.
				FunctionCalls fc = new FunctionCalls();
				FunctionCalls round = new FunctionCalls();
				FunctionCalls to_char = new FunctionCalls();
				TableColumn tcr = new TableColumn();
				TableColumn tctochar = new TableColumn();
				TableColumn tcl = new TableColumn();
				// Each helper function name copies the owner and table qualifiers of the original
				// function name.
				tcr.setOwnerName(functionName.getOwnerName());
				tcr.setTableName(functionName.getTableName());
				tcr.setColumnName("ROUND");
				tctochar.setOwnerName(functionName.getOwnerName());
				tctochar.setTableName(functionName.getTableName());
				tctochar.setColumnName("TO_CHAR");
				tcl.setOwnerName(functionName.getOwnerName());
				tcl.setTableName(functionName.getTableName());
				tcl.setColumnName("LPAD");
				ArrayList fnm1 = new ArrayList(10);
				ArrayList fnm2 = new ArrayList(10);
				ArrayList fnm3 = new ArrayList(10);
				round.FunctionName = tcr;
				fc.FunctionName = tctochar;
				to_char.FunctionName = tcl;
				// ROUND(number) feeds TO_CHAR, and that text feeds LPAD with the width as its pad
				// length.
				fnm1.Add(functionArguments[0]);
				round.FunctionArguments = fnm1;
				fnm2.Add(round);
				fc.FunctionArguments = fnm2;
				fnm3.Add(fc);
				fnm3.Add(functionArguments[1]);
				to_char.FunctionArguments = fnm3;
				// The list becomes [LPAD(...), "1", width]. The width is saved in o2 before slot 1
				// is overwritten with the start position, and then it is appended as the SUBSTR
				// length.
				functionArguments[0] = to_char;
				Object o2 = functionArguments[1];
				functionArguments[1] = "1";
				functionArguments.Add(o2);
			}
			else if (functionArguments.Count == 3)
			{
				// Three arguments are (number, width, decimals), and the decimals become ROUND's
				// second argument instead of staying in SUBSTR.
				FunctionCalls fc = new FunctionCalls();
				FunctionCalls round = new FunctionCalls();
				FunctionCalls to_char = new FunctionCalls();
				TableColumn tcr = new TableColumn();
				TableColumn tctochar = new TableColumn();
				TableColumn tcl = new TableColumn();
				tcr.setOwnerName(functionName.getOwnerName());
				tcr.setTableName(functionName.getTableName());
				tcr.setColumnName("ROUND");
				tctochar.setOwnerName(functionName.getOwnerName());
				tctochar.setTableName(functionName.getTableName());
				tctochar.setColumnName("TO_CHAR");
				tcl.setOwnerName(functionName.getOwnerName());
				tcl.setTableName(functionName.getTableName());
				tcl.setColumnName("LPAD");
				ArrayList fnm1 = new ArrayList(10);
				ArrayList fnm2 = new ArrayList(10);
				ArrayList fnm3 = new ArrayList(10);
				round.FunctionName = tcr;
				fc.FunctionName = tctochar;
				to_char.FunctionName = tcl;
				fnm1.Add(functionArguments[0]);
				// The decimals are removed before the width is read, so index 1 still holds the
				// width and the list shrinks to two items. For example STR(x, 8, 2) gives ROUND(x,
				// 2) and finally SUBSTR(LPAD(TO_CHAR(ROUND(x, 2)), 8), 1, 8).
				Object o2 = functionArguments[2];
				functionArguments.RemoveAt(2);
				fnm1.Add(o2);
				round.FunctionArguments = fnm1;
				fnm2.Add(round);
				fc.FunctionArguments = fnm2;
				fnm3.Add(fc);
				fnm3.Add(functionArguments[1]);
				to_char.FunctionArguments = fnm3;
				functionArguments[0] = to_char;
				// As in the two-argument case, the width moves to the end and slot 1 becomes the
				// start position 1.
				Object o3 = functionArguments[1];
				functionArguments[1] = "1";
				functionArguments.Add(o3);
			}
			// A lone number gets the default width 10, giving SUBSTR(LPAD(TO_CHAR(ROUND(x)), 10),
			// 1, 10). This plain if stands outside the chain above and is only reached with one
			// argument, because the earlier branches leave three.
			if (functionArguments.Count == 1)
			{
				FunctionCalls fc = new FunctionCalls();
				FunctionCalls round = new FunctionCalls();
				FunctionCalls to_char = new FunctionCalls();
				FunctionCalls to_char1 = new FunctionCalls();
				TableColumn tcr = new TableColumn();
				TableColumn tctochar = new TableColumn();
				TableColumn tcl = new TableColumn();
				TableColumn tctolength = new TableColumn();
				tcr.setOwnerName(functionName.getOwnerName());
				tcr.setTableName(functionName.getTableName());
				tcr.setColumnName("ROUND");
				tctochar.setOwnerName(functionName.getOwnerName());
				tctochar.setTableName(functionName.getTableName());
				tctochar.setColumnName("TO_CHAR");
				tcl.setOwnerName(functionName.getOwnerName());
				tcl.setTableName(functionName.getTableName());
				tcl.setColumnName("LPAD");
				tctolength.setOwnerName(functionName.getOwnerName());
				tctolength.setTableName(functionName.getTableName());
				tctolength.setColumnName("LENGTH");
				ArrayList fnm1 = new ArrayList(10);
				ArrayList fnm2 = new ArrayList(10);
				ArrayList fnm3 = new ArrayList(10);
				ArrayList fnm4 = new ArrayList(10);
				// The names are shuffled differently here: to_char holds ROUND, fc holds TO_CHAR
				// and round holds LPAD.
				to_char.FunctionName = tcr;
				fc.FunctionName = tctochar;
				round.FunctionName = tcl;
				to_char1.FunctionName = tctolength;
				fnm2.Add(functionArguments[0]);
				to_char.FunctionArguments = fnm2;
				fnm1.Add(to_char);
				fc.FunctionArguments = fnm1;
				fnm3.Add(fc);
				// The pad width is the string "10", and the StringBuilder round trip yields the
				// same string.
				fnm3.Add(new StringBuilder("10").ToString());
				round.FunctionArguments = fnm3;
				fnm4.Add(functionArguments[0]);
				to_char1.FunctionArguments = fnm4;
				// Slot 0 becomes the LPAD call, and then the start 1 and the length 10 are
				// appended for SUBSTR.
				functionArguments[0] = round;
				functionArguments.Add(new StringBuilder("1").ToString());
				functionArguments.Add(new StringBuilder("10").ToString());
			}
		}
		/// <summary>
		/// SQL Server keeps STR with its arguments in the same order, and only SelectColumn
		/// arguments are converted.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// This is the same pass-through as toMSSQLServer, using the Sybase select conversion.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// This is the same pass-through, using the DB2 select conversion.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// This is the same pass-through, using the PostgreSQL select conversion.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// This is the same pass-through, using the MySQL select conversion.
		/// </summary>
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// This is the same pass-through, using the ANSI select conversion.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
		}
		/// <summary>
		/// Follows the Oracle rewrite for one and two arguments. There is no three-argument branch,
		/// so a call with decimals stays SUBSTR(number, width, decimals) with only its SelectColumn
		/// arguments converted.
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTR");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			// As in the Oracle rewrite, (number, width) becomes
			// SUBSTR(LPAD(TO_CHAR(ROUND(number)), width), 1, width), and three items are left, so
			// the next check is skipped.
			if (functionArguments.Count == 2)
			{
				FunctionCalls fc = new FunctionCalls();
				FunctionCalls round = new FunctionCalls();
				FunctionCalls to_char = new FunctionCalls();
				TableColumn tcr = new TableColumn();
				TableColumn tctochar = new TableColumn();
				TableColumn tcl = new TableColumn();
				tcr.setOwnerName(functionName.getOwnerName());
				tcr.setTableName(functionName.getTableName());
				tcr.setColumnName("ROUND");
				tctochar.setOwnerName(functionName.getOwnerName());
				tctochar.setTableName(functionName.getTableName());
				tctochar.setColumnName("TO_CHAR");
				tcl.setOwnerName(functionName.getOwnerName());
				tcl.setTableName(functionName.getTableName());
				tcl.setColumnName("LPAD");
				ArrayList fnm1 = new ArrayList(10);
				ArrayList fnm2 = new ArrayList(10);
				ArrayList fnm3 = new ArrayList(10);
				round.FunctionName = tcr;
				fc.FunctionName = tctochar;
				to_char.FunctionName = tcl;
				fnm1.Add(functionArguments[0]);
				round.FunctionArguments = fnm1;
				fnm2.Add(round);
				fc.FunctionArguments = fnm2;
				fnm3.Add(fc);
				fnm3.Add(functionArguments[1]);
				to_char.FunctionArguments = fnm3;
				functionArguments[0] = to_char;
				Object o2 = functionArguments[1];
				functionArguments[1] = "1";
				functionArguments.Add(o2);
			}
			// A single number gets the width 10, as in the Oracle rewrite.
			if (functionArguments.Count == 1)
			{
				FunctionCalls fc = new FunctionCalls();
				FunctionCalls round = new FunctionCalls();
				FunctionCalls to_char = new FunctionCalls();
				FunctionCalls to_char1 = new FunctionCalls();
				TableColumn tcr = new TableColumn();
				TableColumn tctochar = new TableColumn();
				TableColumn tcl = new TableColumn();
				TableColumn tctolength = new TableColumn();
				tcr.setOwnerName(functionName.getOwnerName());
				tcr.setTableName(functionName.getTableName());
				tcr.setColumnName("ROUND");
				tctochar.setOwnerName(functionName.getOwnerName());
				tctochar.setTableName(functionName.getTableName());
				tctochar.setColumnName("TO_CHAR");
				tcl.setOwnerName(functionName.getOwnerName());
				tcl.setTableName(functionName.getTableName());
				tcl.setColumnName("LPAD");
				tctolength.setOwnerName(functionName.getOwnerName());
				tctolength.setTableName(functionName.getTableName());
				tctolength.setColumnName("LENGTH");
				ArrayList fnm1 = new ArrayList(10);
				ArrayList fnm2 = new ArrayList(10);
				ArrayList fnm3 = new ArrayList(10);
				ArrayList fnm4 = new ArrayList(10);
				to_char.FunctionName = tcr;
				fc.FunctionName = tctochar;
				round.FunctionName = tcl;
				to_char1.FunctionName = tctolength;
				fnm2.Add(functionArguments[0]);
				to_char.FunctionArguments = fnm2;
				fnm1.Add(to_char);
				fc.FunctionArguments = fnm1;
				fnm3.Add(fc);
				fnm3.Add(new StringBuilder("10").ToString());
				round.FunctionArguments = fnm3;
				fnm4.Add(functionArguments[0]);
				to_char1.FunctionArguments = fnm4;
				functionArguments[0] = round;
				functionArguments.Add(new StringBuilder("1").ToString());
				functionArguments.Add(new StringBuilder("10").ToString());
			}
		}
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Nothing is converted before the throw, and the message uses the function's current
			// name in upper case.
			throw new ConvertException("\nThe built-in function " + this.functionName.getColumnName().ToUpper() + " is not supported in TimesTen 5.1.21\n");
		}
	}
}
