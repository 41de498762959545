namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// CHECK (condition). The condition is a WhereExpression and is converted by its own
	/// toXxxSelect methods.
	/// </summary>
	public class CheckConstraintClause:ConstraintType
	{
		private string constraintName, openBrace, closedBrace;
		private WhereExpression whereExpression;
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

		public virtual void toOracleString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toOracleSelect(null, null);
		}

		public virtual void toMSSQLServerString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toMSSQLServerSelect(null, null);
		}

		public virtual void toSybaseString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toSybaseSelect(null, null);
		}

		public virtual void toDB2String()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toDB2Select(null, null);
		}

		public virtual void toPostgreSQLString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toPostgreSQLSelect(null, null);
		}

		public virtual void toMySQLString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toMySQLSelect(null, null);
		}

		public virtual void toANSIString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toANSISelect(null, null);
		}

		public virtual void toInformixString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toInformixSelect(null, null);
		}

		public virtual void toTimesTenString()
		{
			if (whereExpression != null)
				whereExpression = whereExpression.toTimesTenSelect(null, null);
		}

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
			sb.Append(constraintName == null ? "CHECK " : constraintName.ToUpper() + " ");
			sb.Append(openBrace == null ? "(" : openBrace);
			if (whereExpression != null)
			{
				whereExpression.ObjectContext = context;
				sb.Append(whereExpression.ToString().Trim());
			}
			sb.Append(closedBrace == null ? ")" : closedBrace);
			return sb.ToString() + " ";
		}
	}
}
