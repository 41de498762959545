/*
 * Rewrites a STUFF-style call for each dialect after converting any SelectColumn arguments with a
 * select conversion. Dialects that have no equivalent function get the new text spliced in
 * instead. Oracle, PostgreSQL and ANSI write a call with no name whose single argument is a
 * SelectColumn holding SUBSTR(prefix) || newText || SUBSTR(suffix), built from clones of the
 * argument list. Informix nests SUBSTR inside REPLACE, and TimesTen throws.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	/// <summary>
	/// Rewrites a replace-part-of-text call with arguments (text, start, length, newText). SQL
	/// Server and Sybase keep STUFF, and DB2 and MySQL write INSERT. Every other rewrite indexes up
	/// to position 3, so exactly four arguments are needed.
	/// </summary>
	public class stuff:FunctionCalls
	{
		public stuff()
		{
		}
		/// <summary>
		/// The piece is cut out by concatenation. The result is SUBSTR(text, 1, start-1) ||
		/// newText || SUBSTR(text, start+length). The name is set to empty so that only the
		/// wrapped expression is written.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			FunctionCalls fc = new FunctionCalls();
			// The list is cloned before it is trimmed. Cutting the clone to [text, 1, start-1]
			// for SUBSTR leaves the original four arguments untouched.
			ArrayList fargs = (ArrayList)functionArguments.Clone();
			// With STUFF(s, 3, 2, 'xy') this yields SUBSTR(s, 1, 3-1). The start text is joined
			// with "-1" as text, so the subtraction is left to the database.
			SupportClass.SetSize(fargs, 3);
			fargs[1] = "1";
			fargs[2] = functionArguments[1].ToString() + "-1";
			fc.FunctionArguments = fargs;
			TableColumn tc = new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("SUBSTR");
			fc.FunctionName = tc;
			// The tail call is SUBSTR(text, start+length), which runs to the end of the text.
			FunctionCalls fc1 = new FunctionCalls();
			ArrayList fargs1 = (ArrayList)functionArguments.Clone();
			// Slot 1 is set before SetSize drops the length and newText, which gives SUBSTR(s,
			// 3+2) for the example.
			fargs1[1] = (functionArguments[1].ToString() + "+" + functionArguments[2].ToString());
			SupportClass.SetSize(fargs1, 2);
			// Both SUBSTR calls share one TableColumn object for their name.
			fc1.FunctionName = tc;
			fc1.FunctionArguments = fargs1;
			SelectColumn sc = new SelectColumn();
			ArrayList fnlist2 = new ArrayList(10);
			fnlist2.Add(fc);
			fnlist2.Add("||");
			// newText is read from slot 3 here, before SetSize below cuts the list down to the
			// single concatenation column.
			fnlist2.Add(functionArguments[3]);
			fnlist2.Add("||");
			fnlist2.Add(fc1);
			sc.ColumnExpression = fnlist2;
			functionArguments[0] = sc;
			SupportClass.SetSize(functionArguments, 1);
		}
		/// <summary>
		/// SQL Server keeps STUFF with its four arguments in the same order, and only SelectColumn
		/// arguments are converted.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("STUFF");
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
			functionName.setColumnName("STUFF");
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
		/// DB2's INSERT(text, start, length, newText) takes the same arguments.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("INSERT");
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
		/// Builds SUBSTR(text, 0, start) || newText || SUBSTR(text, start+length, LENGTH(text) + 1
		/// -length) as one column with no name.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			SelectColumn sc = new SelectColumn();
			ArrayList fnlist2 = new ArrayList(10);
			FunctionCalls fc = new FunctionCalls();
			ArrayList fargs = (ArrayList)functionArguments.Clone();
			// Inserting "0" shifts start into slot 2, and SetSize 3 drops the rest, giving
			// SUBSTR(text, 0, start). In PostgreSQL a start of 0 counts one position before the
			// text, so SUBSTR(s, 0, 3) yields the first two characters, the same prefix as
			// Oracle's SUBSTR(s, 1, 3-1).
			fargs.Insert(1, "0");
			SupportClass.SetSize(fargs, 3);
			TableColumn tc = new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("SUBSTR");
			fc.FunctionName = tc;
			fc.FunctionArguments = fargs;
			FunctionCalls fc1 = new FunctionCalls();
			ArrayList fargs1 = (ArrayList)functionArguments.Clone();
			fargs1[1] = (functionArguments[1].ToString() + "+" + functionArguments[2].ToString());
			fc1.FunctionName = tc;
			fc1.FunctionArguments = fargs1;
			FunctionCalls fc2 = new FunctionCalls();
			TableColumn tc1 = new TableColumn();
			tc1.setOwnerName(functionName.getOwnerName());
			tc1.setTableName(functionName.getTableName());
			tc1.setColumnName("LENGTH");
			fc2.FunctionName = tc1;
			ArrayList fnm = new ArrayList(10);
			fnm.Add(functionArguments[0]);
			fc2.FunctionArguments = fnm;
			// LENGTH(text) is rendered to a string here and used only inside the length text. For
			// s of length 10, start 3 and length 2, the tail is SUBSTR(s, 3+2, LENGTH(s) + 1 -2),
			// which starts at position 5 with room for 9 characters and covers the remaining 6.
			String expr1 = ((String)fc2.ToString()) + " + 1 -" + functionArguments[2].ToString();
			// fargs1 is completed here after it was handed to fc1, and SetSize 3 drops newText
			// from the tail call.
			fargs1[2] = expr1;
			SupportClass.SetSize(fargs1, 3);
			fnlist2.Add(fc);
			fnlist2.Add("||");
			fnlist2.Add(functionArguments[3]);
			fnlist2.Add("||");
			fnlist2.Add(fc1);
			sc.ColumnExpression = fnlist2;
			// Slot 0 is replaced only after every original argument has been read, and then the
			// list is cut down to that single column.
			functionArguments[0] = sc;
			SupportClass.SetSize(functionArguments, 1);
		}
		/// <summary>
		/// MySQL's INSERT(text, start, length, newText) takes the same arguments.
		/// </summary>
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("INSERT");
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
		/// Produces the same concatenation as toPostgreSQL, including the SUBSTR(text, 0, start)
		/// prefix. Its SelectColumn arguments go through the PostgreSQL select conversion.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			SelectColumn sc = new SelectColumn();
			ArrayList fnlist2 = new ArrayList(10);
			FunctionCalls fc = new FunctionCalls();
			ArrayList fargs = (ArrayList)functionArguments.Clone();
			fargs.Insert(1, "0");
			SupportClass.SetSize(fargs, 3);
			TableColumn tc = new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("SUBSTR");
			fc.FunctionName = tc;
			fc.FunctionArguments = fargs;
			FunctionCalls fc1 = new FunctionCalls();
			ArrayList fargs1 = (ArrayList)functionArguments.Clone();
			fargs1[1] = (functionArguments[1].ToString() + "+" + functionArguments[2].ToString());
			fc1.FunctionName = tc;
			fc1.FunctionArguments = fargs1;
			FunctionCalls fc2 = new FunctionCalls();
			TableColumn tc1 = new TableColumn();
			tc1.setOwnerName(functionName.getOwnerName());
			tc1.setTableName(functionName.getTableName());
			tc1.setColumnName("LENGTH");
			fc2.FunctionName = tc1;
			ArrayList fnm = new ArrayList(10);
			fnm.Add(functionArguments[0]);
			fc2.FunctionArguments = fnm;
			String expr1 = ((String)fc2.ToString()) + " + 1 -" + functionArguments[2].ToString();
			fargs1[2] = expr1;
			SupportClass.SetSize(fargs1, 3);
			fnlist2.Add(fc);
			fnlist2.Add("||");
			fnlist2.Add(functionArguments[3]);
			fnlist2.Add("||");
			fnlist2.Add(fc1);
			sc.ColumnExpression = fnlist2;
			functionArguments[0] = sc;
			SupportClass.SetSize(functionArguments, 1);
		}
		/// <summary>
		/// This builds REPLACE(text, SUBSTR(text, start, length), newText).
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("REPLACE");
			ArrayList fnlist = new ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					fnlist.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					fnlist.Add(functionArguments[i]);
			}
			FunctionArguments = fnlist;
			FunctionCalls fc = new FunctionCalls();
			ArrayList fargs = (ArrayList)functionArguments.Clone();
			// The clone trimmed to [text, start, length] becomes the SUBSTR arguments.
			SupportClass.SetSize(fargs, 3);
			fc.FunctionArguments = fargs;
			TableColumn tc = new TableColumn();
			tc.setOwnerName(functionName.getOwnerName());
			tc.setTableName(functionName.getTableName());
			tc.setColumnName("SUBSTR");
			fc.FunctionName = tc;
			// Slot 1 takes the SUBSTR call, and removing slot 2 drops the length, so newText moves
			// into slot 2 and REPLACE gets three arguments.
			functionArguments[1] = fc;
			functionArguments.RemoveAt(2);
		}
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// This throws for any argument list, and the message carries the current name in upper
			// case.
			throw new ConvertException("\nThe built-in function " + this.functionName.getColumnName().ToUpper() + " is not supported in TimesTen 5.1.21\n");
		}
	}
}
