/*
 * Rewrites a parsed call to SINH, COSH or TANH into a form each target SQL dialect can run. Every
 * dialect method first walks the argument list. It converts each SelectColumn through that
 * dialect's select conversion, passes other elements through, and stores the new list back on the
 * call. The Oracle path stops there and keeps the original function name. The other six paths then
 * test the name case-insensitively. For the three hyperbolic names, they blank the call's column
 * name and replace its arguments with one SelectColumn that spells the identity out with two EXP
 * calls.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions;
using System.Collections;


namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// A FunctionCalls subclass whose work is done entirely in the dialect overrides below. Each
	/// override changes this call in place through the FunctionName and FunctionArguments setters
	/// and returns nothing, so the caller reads the result from this same object afterwards.
	/// </summary>
	public class trigh:FunctionCalls
	{
		
		public trigh()
		{}
		/// <summary>
		/// Oracle conversion translates only the arguments and leaves the function name as parsed,
		/// so SINH, COSH or TANH reaches the output under its own name.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			string name = functionName.getColumnName().ToUpper();
 
           
            // Builds a fresh list instead of editing functionArguments in place. A SelectColumn
            // element becomes whatever toOracleSelect returns for the target and source
            // statements, and any other element, such as a plain string token, is copied across as
            // the same object. An empty argument list gives an empty result list.
            ArrayList convertedargs = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // Stores the converted list through the setter; nothing in the earlier list is
            // modified by this method.
            FunctionArguments = convertedargs;
		}
		/// <summary>
		/// SQL Server conversion converts the arguments first, then replaces a SINH, COSH or TANH
		/// call with arithmetic built from EXP. Any other name keeps its original name and only
		/// gets converted arguments.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            // The name is read exactly as parsed. Case is folded only at each comparison below, so
            // sinh, SINH and Sinh all match.
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // Each SelectColumn argument is run through toMSSQLServerSelect with both statements.
            // Non-SelectColumn elements are added unchanged, and argument order is kept.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // The converted list is stored before any branch runs. The branches below take their
            // operand from functionArguments[0].
            FunctionArguments = convertedargs;
            // "sinh".ToUpper() is "SINH", so this is a case-insensitive test on the parsed name.
            // The cosh and tanh tests work the same way, and at most one of the three branches
            // runs.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                // The replacement name copies the original owner and table qualifiers but has an
                // empty column name, so the call no longer carries the SINH name. The expression
                // built below becomes its only argument.
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                // sc holds the whole rewritten expression as an ordered list of text tokens and
                // nested calls.
                SelectColumn sc = new SelectColumn();
                // Only the first argument is used. On an empty argument list, ArrayList indexing
                // throws ArgumentOutOfRangeException here, after the name has already been blanked
                // above but before the arguments are replaced.
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                // colfc is the EXP(x) call and colfc1 the EXP(-(x)) call. Both are plain
                // FunctionCalls objects, not further hyperbolic rewrites.
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                // The EXP name takes the same owner and table as the call. colFunName copied those
                // same two values, so they match the original qualifier whichever object
                // functionName now refers to.
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                // One TableColumn instance is shared by both EXP calls, so changing exp afterwards
                // would rename both of them.
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                // The positive exponent keeps the argument object itself, as converted by the loop
                // above.
                args.Add(functionarg);
                // The negated exponent is built by string concatenation, which uses the argument's
                // ToString. The result is a single text element, so it gets no further dialect
                // conversion. The parentheses keep the negation over the whole operand: for a+1
                // the text is -(a+1), while a bare minus would give -a+1.
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                // Starts the expression with an empty token list. Elements are kept in insertion
                // order, so the order of the calls below is the written order of the SQL.
                sc.ColumnExpression = new ArrayList(10);
                // Builds (EXP(x) - EXP(-(x))) / 2, which is sinh x. The outer parentheses are
                // needed because division binds tighter than subtraction. Without them the output
                // would be EXP(x) - EXP(-(x))/2. For x = 1: (2.71828 - 0.36788) / 2 = 1.1752.
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                // The expression becomes the call's sole argument, so any second or later argument
                // of the original call is dropped here.
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // A plus here gives (EXP(x) + EXP(-(x))) / 2. For x = 1: (2.71828 + 0.36788) / 2 =
                // 1.5431. For x = 0 both terms are 1 and the result is 1.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                // Emits (EXP(x) - EXP(-(x))) / (EXP(x) + EXP(-(x))). For x = 1: 2.35040 / 3.08616
                // = 0.7616. Without the second pair of parentheses the output would divide only by
                // EXP(x) and then add EXP(-(x)).
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                // The same colfc and colfc1 objects are added a second time, so the operand is
                // written out four times in the resulting expression.
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// Sybase conversion has the same two-stage shape as the SQL Server method, with
		/// toSybaseSelect applied to SelectColumn arguments before the name test. Its three
		/// identities match the SQL Server ones exactly, but they are separate copies, so a change
		/// to one dialect's formula does not reach the others.
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // Conversion keeps argument positions. For arguments [col, "x"] the result is
            // [converted col, "x"], with the string element untouched.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // For a name outside the three matched below, storing this converted list is the
            // method's entire effect.
            FunctionArguments = convertedargs;
            // The tests form an if/else-if chain with no final else, so an unmatched name falls
            // through with no rewrite and no error.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                // The operand is whatever object sits at index 0, either a converted SelectColumn
                // or a raw element, and it goes into the EXP call unchanged.
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                // For an operand whose text is price, this element is the text -(price).
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 2: (7.38906 + 0.13534) / 2 = 3.7622. cosh is even, so x = -2 gives the
                // same figure.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                // The denominator group opens here. For x = 0.5 the full expression is (1.64872 -
                // 0.60653) / (1.64872 + 0.60653) = 1.04219 / 2.25525 = 0.4621.
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// DB2 conversion sends arguments through toDB2Select, then turns SINH, COSH and TANH into
		/// EXP arithmetic as the other dialect methods do. Each run builds new EXP call objects for
		/// this one instance.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // The loop reads functionArguments.Count on every pass. The list is not changed during
            // the loop, because results go into convertedargs.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            FunctionArguments = convertedargs;
            // Matching uses the name captured before FunctionName is replaced, so blanking the
            // name inside a branch cannot change which branch runs.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                // Owner and table survive the rewrite, so the empty-named call keeps the original
                // qualifier. Only the column name is cleared.
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                // For a negative operand such as -1 the text becomes -(-1). Without the
                // parentheses, "-" followed by "-1" would give --1, which SQL reads as the start
                // of a line comment.
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = -1: (0.36788 - 2.71828) / 2 = -1.1752, the negative of sinh 1, since
                // sinh is an odd function.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // Joining with a plus makes both terms positive, so for any real x the result is
                // at least 1. For x = 0.5: (1.64872 + 0.60653) / 2 = 1.1276.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                // Tokens are emitted in this order: (, EXP(x), -, EXP(-(x)), ), /, (, EXP(x), +,
                // EXP(-(x)), ). For x = 2: 7.25372 / 7.52439 = 0.9640.
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// PostgreSQL conversion follows the same flow, with toPostgreSQLSelect applied to
		/// arguments. Once a branch runs, the output no longer calls SINH, COSH or TANH by name.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // Only SelectColumn elements are dialect-converted. Strings and other element kinds
            // pass through as the same objects.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            FunctionArguments = convertedargs;
            // As in the other dialect methods, the test compares the upper-cased parsed name with
            // the upper-cased literal.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                // Setting FunctionName to the blank-named column is what removes SINH from this
                // call. Without this step the call would still carry the SINH name around its new
                // argument.
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                // The operand is fetched after the converted arguments were stored, so it is the
                // element that now sits first in functionArguments.
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // At x = 0 both EXP terms equal 1, so this branch yields (1 - 1) / 2 = 0.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 0.5: (1.64872 + 0.60653) / 2 = 1.1276. For x = -0.5 the terms swap
                // places and the sum is unchanged.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // At x = 0 the numerator is 1 - 1 = 0 and the denominator 1 + 1 = 2, so the
                // expression gives 0.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// MySQL conversion sends SelectColumn arguments through toMySQLSelect, then rewrites the
		/// three hyperbolic names into EXP-based arithmetic on the first argument.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // Arguments are converted one by one in their original order, and each result is added
            // at the matching position of convertedargs.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // Stored before the tests, so an unmatched name still leaves the call with
            // MySQL-converted arguments.
            FunctionArguments = convertedargs;
            // Only the exact names sinh, cosh and tanh, in any letter case, are rewritten. A name
            // such as asinh does not match.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                // Index 0 is the only argument read. Further arguments are discarded when the
                // argument list is replaced at the end of the branch.
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                // The negated operand is fixed text taken when this line runs. Later changes to
                // the operand object are not reflected in it, though they are in the first EXP.
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 0.5: (1.64872 - 0.60653) / 2 = 0.5211.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // With the plus, swapping x for -x only swaps the two terms. For x = 1 or x = -1
                // the result is 1.5431 either way.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                // For x = -1: (0.36788 - 2.71828) / (0.36788 + 2.71828) = -2.35040 / 3.08616 =
                // -0.7616. The sign follows the operand, and the value always lies strictly
                // between -1 and 1.
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// ANSI conversion converts arguments through toANSISelect, then applies the same three EXP
		/// identities used by the other non-Oracle methods.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // The ANSI form of each SelectColumn comes from toANSISelect with the target and
            // source statements. Every other element is carried over as it is.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // Assigning the converted list here replaces the parsed argument list for every path
            // through the method, matched or not.
            FunctionArguments = convertedargs;
            // The three tests are mutually exclusive. The first match decides the rewrite and the
            // others are skipped.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                // From here on this call has an empty column name and keeps only its owner and
                // table qualifiers.
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 2: (7.38906 - 0.13534) / 2 = 3.6269.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 2: (7.38906 + 0.13534) / 2 = 3.7622. Compared with sinh 2 = 3.6269, the
                // two results differ by EXP(-2) = 0.1353.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                // The divisor sits in its own parentheses, so the whole sum EXP(x) + EXP(-(x))
                // divides the numerator. For x = 1 that is 2.35040 / 3.08616 = 0.7616.
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                FunctionArguments = converted;
            }
		}
		/// <summary>
		/// Informix conversion runs toInformixSelect on SelectColumn arguments, then replaces SINH,
		/// COSH and TANH with EXP arithmetic like the other dialect methods.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
            string name = functionName.getColumnName();
            ArrayList convertedargs = new ArrayList(10);
            // Argument conversion happens whether or not the name later matches, so every call
            // handled here leaves with Informix-converted arguments.
            for (int i = 0; i < functionArguments.Count; i++)
                if (functionArguments[i] is SelectColumn)
                    convertedargs.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,
                        from_sqs));
                else
                    convertedargs.Add(functionArguments[i]);
            // The stored list holds the same number of elements as the original, in the same
            // order.
            FunctionArguments = convertedargs;
            // The name test runs on the value read before any renaming, with case folded on both
            // sides.
            if (name.ToUpper().Equals("sinh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                // The first argument is read here. A call parsed with no arguments fails at this
                // index, after its name has already been blanked.
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = 1 this gives (2.71828 - 0.36788) / 2 = 1.1752. For x = 0 it gives 0.
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("cosh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                // For x = -1: (0.36788 + 2.71828) / 2 = 1.5431, the same as for x = 1.
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("2");
                converted.Add(sc);
                FunctionArguments = converted;
            }
            else if (name.ToUpper().Equals("tanh".ToUpper()))
            {
                TableColumn colFunName = new TableColumn();
                colFunName.setOwnerName(functionName.getOwnerName());
                colFunName.setTableName(functionName.getTableName());
                colFunName.setColumnName("");
                FunctionName = colFunName;
                SelectColumn sc = new SelectColumn();
                object functionarg = functionArguments[0];
                ArrayList converted = new ArrayList(10);
                FunctionCalls colfc = new FunctionCalls();
                FunctionCalls colfc1 = new FunctionCalls();
                TableColumn exp = new TableColumn();
                exp.setOwnerName(functionName.getOwnerName());
                exp.setTableName(functionName.getTableName());
                exp.setColumnName("EXP");
                colfc.FunctionName = exp;
                colfc1.FunctionName = exp;
                ArrayList args = new ArrayList(10);
                ArrayList args1 = new ArrayList(10);
                args.Add(functionarg);
                args1.Add("-(" + functionarg + ")");
                colfc.FunctionArguments = args;
                colfc1.FunctionArguments = args1;
                sc.ColumnExpression = new ArrayList(10);
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("-");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                // For x = 2: (7.38906 - 0.13534) / (7.38906 + 0.13534) = 7.25372 / 7.52439 =
                // 0.9640.
                sc.addColumnExpressionElement("/");
                sc.addColumnExpressionElement("(");
                sc.addColumnExpressionElement(colfc);
                sc.addColumnExpressionElement("+");
                sc.addColumnExpressionElement(colfc1);
                sc.addColumnExpressionElement(")");
                converted.Add(sc);
                // The single SelectColumn replaces the argument list, so this call now carries
                // only the tanh expression.
                FunctionArguments = converted;
            }
		}
	}
}
