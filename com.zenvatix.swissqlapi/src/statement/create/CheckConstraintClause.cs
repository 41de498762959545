/*
 * Holds a CHECK constraint as its keyword, optional brackets and a WhereExpression condition. Each
 * per-database method replaces the condition with what UpdateQueryStatement.convertWhere returns
 * for that target, and ToString then prints the result. The UserObjectContext set through
 * ObjectContext reaches the condition only at print time. copyObjectValues hands the copy the same
 * condition and context objects, not new ones.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// CHECK (condition). The condition is a WhereExpression and is converted by its own
	/// toXxxSelect methods (through UpdateQueryStatement.convertWhere).
	/// </summary>
	public class CheckConstraintClause:ConstraintType
	{
		/// <summary>
		/// Any of these may be null; ToString then falls back to the keyword CHECK and round
		/// brackets.
		/// </summary>
		private string constraintName, openBrace, closedBrace;
		private WhereExpression whereExpression;
		/// <summary>
		/// Write-only from outside. It is kept so ToString can pass it to the condition and
		/// copyObjectValues can carry it over.
		/// </summary>
		private UserObjectContext context = null;

		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}
		/// <summary>The CHECK keyword as written.</summary>
		virtual public string ConstraintName
		{
			get
			{
				return constraintName;
			}
			set
			{
				constraintName = value;
			}
		}
		virtual public string OpenBrace
		{
			get
			{
				return openBrace;
			}
			set
			{
				openBrace = value;
			}
		}
		virtual public string ClosedBrace
		{
			get
			{
				return closedBrace;
			}
			set
			{
				closedBrace = value;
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

		public CheckConstraintClause()
		{
		}

		/// <summary>
		/// The field is reassigned to convertWhere's result rather than left for in-place change.
		/// Calling a second converter therefore converts the output of the first.
		/// </summary>
		public virtual void toOracleString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.ORACLE);
		}

		public virtual void toMSSQLServerString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.MSSQLSERVER);
		}

		public virtual void toSybaseString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.SYBASE);
		}

		public virtual void toDB2String()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.DB2);
		}

		public virtual void toPostgreSQLString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.POSTGRESQL);
		}

		public virtual void toMySQLString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, 5);
		}

		public virtual void toANSIString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.ANSI);
		}

		public virtual void toInformixString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.INFORMIX);
		}

		public virtual void toTimesTenString()
		{
			whereExpression = UpdateQueryStatement.convertWhere(whereExpression, ISQLTranslator.TIMESTEN);
		}

		/// <summary>
		/// The copy shares the WhereExpression and context objects with this clause. A later
		/// converter call on either one reassigns only that object's own field.
		/// </summary>
		public virtual ConstraintType copyObjectValues()
		{
			CheckConstraintClause cc = new CheckConstraintClause();
			cc.ConstraintName = constraintName;
			cc.OpenBrace = openBrace;
			cc.ClosedBrace = closedBrace;
			cc.WhereExpression = whereExpression;
			cc.ObjectContext = context;
			return cc;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The keyword is upper-cased. For example, constraintName "check", no braces and a
			// condition printing as " a > 0 " give "CHECK (a > 0) ", with the trailing space this
			// method always adds.
			sb.Append(constraintName == null ? "CHECK " : constraintName.ToUpper() + " ");
			sb.Append(openBrace == null ? "(" : openBrace);
			if (whereExpression != null)
			{
				// The context is pushed into the condition just before printing, so it applies
				// even if it was set after the condition was assigned.
				whereExpression.ObjectContext = context;
				sb.Append(whereExpression.ToString().Trim());
			}
			sb.Append(closedBrace == null ? ")" : closedBrace);
			return sb.ToString() + " ";
		}
	}
}
