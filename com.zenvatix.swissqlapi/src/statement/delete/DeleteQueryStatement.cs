/*
 * Holds a parsed DELETE statement, rewrites it in place for one target database and prints it.
 * Every toXxxString calls convert, which changes the fields before ToString runs: it drops
 * clauses, converts the others and turns LIMIT into TOP or ROWNUM. A second conversion of the same
 * object therefore starts from the converted form. The join, hint, WHERE, alias and
 * trailing-clause work goes through static helpers of UpdateQueryStatement.
 */
namespace com.zenvatix.swissqlapi.sql.statement.delete
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// DELETE [FROM] table [FROM ...] [hint] [WHERE ... | WHERE CURRENT OF cursor] [OPTION (...)]
	/// [RETURNING ...] [LIMIT n] [WITH isolation]. Each toXxxString hands every clause to its own
	/// conversion for that database, drops what the database lacks, and prints.
	/// </summary>
	public class DeleteQueryStatement:SwisSQLStatement
	{
		private DeleteClause deleteClause;
		private TableExpression tableExpression;
		private FromClause fromClause;
		private HintClause hintClause;
		private WhereCurrentClause whereCurrentClause;
		private WhereExpression whereExpression;
		private OptionalHintClause optionalHintClause;
		private ReturningClause returningClause;
		private DeleteLimitClause deleteLimitClause;
		/// <summary>
		/// topClause has no property. Only convert sets it, for SQL Server from the limit, and
		/// ToString reads it.
		/// </summary>
		private string withString, isolationLevel, topClause;
		private CommentClass commentObject;
		/// <summary>
		/// ToString hands this context to the table expression and the second FROM each time it
		/// prints.
		/// </summary>
		private UserObjectContext objectContext = null;

		virtual public DeleteClause DeleteClause
		{
			get
			{
				return deleteClause;
			}
			set
			{
				deleteClause = value;
			}
		}
		virtual public TableExpression TableExpression
		{
			get
			{
				return tableExpression;
			}
			set
			{
				tableExpression = value;
			}
		}
		/// <summary>SQL Server's second FROM, naming the tables the condition joins.</summary>
		virtual public FromClause FromClause
		{
			get
			{
				return fromClause;
			}
			set
			{
				fromClause = value;
			}
		}
		virtual public HintClause HintClause
		{
			get
			{
				return hintClause;
			}
			set
			{
				hintClause = value;
			}
		}
		virtual public WhereCurrentClause WhereCurrentClause
		{
			get
			{
				return whereCurrentClause;
			}
			set
			{
				whereCurrentClause = value;
			}
		}
		/// <summary>The WHERE condition; the same as WhereExpression.</summary>
		virtual public WhereExpression WhereClause
		{
			get
			{
				return whereExpression;
			}
			set
			{
				whereExpression = value;
			}
		}
		virtual public WhereExpression WhereExpression
		{
			get
			{
				return whereExpression;
			}
			set
			{
				whereExpression = value;
			}
		}
		virtual public OptionalHintClause OptionalHintClause
		{
			get
			{
				return optionalHintClause;
			}
			set
			{
				optionalHintClause = value;
			}
		}
		virtual public ReturningClause ReturningClause
		{
			get
			{
				return returningClause;
			}
			set
			{
				returningClause = value;
			}
		}
		virtual public DeleteLimitClause DeleteLimitClause
		{
			get
			{
				return deleteLimitClause;
			}
			set
			{
				deleteLimitClause = value;
			}
		}
		virtual public string WithString
		{
			get
			{
				return withString;
			}
			set
			{
				withString = value;
			}
		}
		virtual public string IsolationLevel
		{
			get
			{
				return isolationLevel;
			}
			set
			{
				isolationLevel = value;
			}
		}
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObject;
			}
			set
			{
				commentObject = value;
			}
		}
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return objectContext;
			}
			set
			{
				objectContext = value;
			}
		}

		public DeleteQueryStatement()
		{
		}

		/// <summary>
		/// Converts every clause for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL,
		/// 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen) and returns the text.
		/// </summary>
		private string convert(int target)
		{
			// Comments are dropped for every target.
			commentObject = null;
			// The WITH isolation clause is kept only for DB2.
			if (target != ISQLTranslator.DB2)
			{
				withString = null;
				isolationLevel = null;
			}
			if (target != ISQLTranslator.MSSQLSERVER)
				optionalHintClause = null;
			// The join is handled before the WHERE conversion below because convertJoin can
			// replace both the condition and fromClause, which it takes by ref.
			whereExpression = UpdateQueryStatement.convertJoin(target, tableExpression, ref fromClause, whereExpression);
			if (deleteClause != null)
			{
				switch (target)
				{
					case ISQLTranslator.ORACLE: deleteClause.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: deleteClause.toSQLServer(); break;
					case ISQLTranslator.DB2: deleteClause.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: deleteClause.toPostgreSQL(); break;
					// 5 is the MySQL target code, matching toMySQLString.
					case 5: deleteClause.toMySQL(); break;
					case ISQLTranslator.INFORMIX: deleteClause.toInformix(); break;
					case ISQLTranslator.SYBASE: deleteClause.toSybase(); break;
					case ISQLTranslator.ANSI:
						deleteClause.toANSISQL();
						// ANSI SQL writes DELETE FROM table.
						if (deleteClause.OptionalSpecifier == null)
						{
							deleteClause.OptionalSpecifier = new OptionalSpecifier();
							deleteClause.OptionalSpecifier.From = "FROM";
						}
						break;
					case ISQLTranslator.TIMESTEN: deleteClause.toTimesTen(); break;
				}
			}
			hintClause = UpdateQueryStatement.convertHint(hintClause, target);
			// LIMIT in a DELETE is MySQL's. Oracle limits the rows through ROWNUM and SQL Server
			// through TOP; DB2, PostgreSQL and ANSI have no such limit, and Informix, Sybase and
			// TimesTen delete every row that matches.
			if (target != 5 && deleteLimitClause != null)
			{
				if (target == ISQLTranslator.ORACLE)
					deleteLimitClause.toOracleRowNum(this);
				else if (target == ISQLTranslator.MSSQLSERVER)
					topClause = "TOP (" + deleteLimitClause.Dimension + ")";
				else if (target == ISQLTranslator.DB2 || target == ISQLTranslator.POSTGRESQL || target == ISQLTranslator.ANSI)
					throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion failure.. UPDATE or DELETE with LIMIT can't be converted");
				deleteLimitClause = null;
			}
			if (whereExpression != null)
			{
				// setFromStatement gets this statement before the condition is converted.
				UpdateQueryStatement.setFromStatement(whereExpression, null, this);
				whereExpression = UpdateQueryStatement.convertWhere(whereExpression, target);
			}
			// The alias is read before convertEnd, which can change the FROM and RETURNING
			// clauses, and dropAlias uses that earlier value.
			string alias = UpdateQueryStatement.aliasOf(tableExpression);
			UpdateQueryStatement.convertEnd(target, tableExpression, ref fromClause, ref returningClause, whereCurrentClause);
			UpdateQueryStatement.dropAlias(this, alias, tableExpression, null);
			// PostgreSQL names the joined tables in USING; MySQL writes DELETE t FROM t JOIN u.
			if (target == ISQLTranslator.POSTGRESQL && fromClause != null)
				fromClause.setFromClause("USING");
			// This relies on deleteClause and its OptionalSpecifier being set whenever a second
			// FROM exists. Removing the first FROM gives DELETE t FROM t JOIN u.
			if (target == 5 && fromClause != null)
				deleteClause.OptionalSpecifier.From = null;
			return ToString();
		}

		public virtual string toOracleString()
		{
			return convert(ISQLTranslator.ORACLE);
		}

		public virtual string toMSSQLServerString()
		{
			return convert(ISQLTranslator.MSSQLSERVER);
		}

		public virtual string toSybaseString()
		{
			return convert(ISQLTranslator.SYBASE);
		}

		public virtual string toDB2String()
		{
			return convert(ISQLTranslator.DB2);
		}

		public virtual string toPostgreSQLString()
		{
			return convert(ISQLTranslator.POSTGRESQL);
		}

		public virtual string toMySQLString()
		{
			return convert(5);
		}

		public virtual string toANSIString()
		{
			return convert(ISQLTranslator.ANSI);
		}

		public virtual string toInformixString()
		{
			return convert(ISQLTranslator.INFORMIX);
		}

		public virtual string toTimesTenString()
		{
			return convert(ISQLTranslator.TIMESTEN);
		}

		/// <summary>
		/// Each newline and tab becomes one space, so the length is unchanged and runs of spaces
		/// are not collapsed.
		/// </summary>
		public virtual string removeIndent(string formattedSqlString)
		{
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (commentObject != null)
				sb.Append(commentObject.ToString().Trim() + " ");
			if (deleteClause != null)
			{
				string delete = deleteClause.ToString();
				// TOP follows the DELETE keyword, before FROM.
				if (topClause != null && delete.ToUpper().StartsWith("DELETE"))
					delete = delete.Substring(0, 6) + " " + topClause + delete.Substring(6);
				sb.Append(delete);
			}
			if (tableExpression != null)
			{
				tableExpression.ObjectContext = objectContext;
				sb.Append(tableExpression.ToString());
			}
			if (fromClause != null)
			{
				fromClause.ObjectContext = objectContext;
				// The second FROM goes on its own line, trimmed.
				sb.Append("\n" + fromClause.ToString().Trim());
			}
			if (hintClause != null && hintClause.ToString() != null)
				sb.Append(" " + hintClause.ToString());
			UpdateQueryStatement.appendWhere(sb, whereCurrentClause, whereExpression, objectContext);
			if (optionalHintClause != null)
				sb.Append("\n" + optionalHintClause.ToString());
			// appendEnd adds the RETURNING, LIMIT and WITH isolation parts after the WHERE and
			// OPTION text built so far.
			return UpdateQueryStatement.appendEnd(sb, returningClause, deleteLimitClause, withString, isolationLevel);
		}
	}
}
