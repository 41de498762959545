namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using com.zenvatix.swissqlapi.sql.functions;

	/// <summary>
	/// DEFAULT value, where the value is a literal or name (DefaultValue) or a function call
	/// (DefaultFunction); SQL Server's ALTER TABLE form adds FOR column.
	/// </summary>
	public class DefaultConstraintClause:ConstraintType
	{
		private string constraintName, defaultValue, openBrace, closedBrace, forClause, columnName;
		private FunctionCalls defaultFunction;
		private UserObjectContext context = null;

		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}
		/// <summary>The DEFAULT keyword as written.</summary>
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
		virtual public string DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				defaultValue = value;
			}
		}
		virtual public FunctionCalls DefaultFunction
		{
			get
			{
				return defaultFunction;
			}
			set
			{
				defaultFunction = value;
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
		/// <summary>The FOR keyword of DEFAULT value FOR column.</summary>
		virtual public string ForClause
		{
			get
			{
				return forClause;
			}
			set
			{
				forClause = value;
			}
		}
		virtual public string ColumnName
		{
			get
			{
				return columnName;
			}
			set
			{
				columnName = value;
			}
		}

		public DefaultConstraintClause()
		{
		}

		private bool hasValue()
		{
			return defaultValue != null && defaultValue.Trim().Length > 0;
		}

		/// <summary>Replaces a current-date or current-user keyword by the target's own.</summary>
		private void mapValue(string date, string timestamp, string user)
		{
			if (!hasValue())
				return;
			string v = defaultValue.Trim().ToUpper();
			if (v == "SYSDATE" || v == "CURRENT DATE" || v == "CURRENT_DATE" || v == "CURRENT" || v == "TODAY")
				defaultValue = date;
			else if (v == "CURRENT_TIMESTAMP" || v == "CURRENT TIMESTAMP" || v == "SYSTIMESTAMP" || v == "NOW")
				defaultValue = timestamp;
			else if (v == "USER" || v == "CURRENT_USER" || v == "SYSTEM_USER" || v == "SESSION_USER")
				defaultValue = user;
		}

		/// <summary>FOR column belongs only to SQL Server and Sybase.</summary>
		private void dropForClause()
		{
			forClause = null;
			columnName = null;
		}

		public virtual void toOracleString()
		{
			dropForClause();
			mapValue("SYSDATE", "SYSTIMESTAMP", "USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toOracleSelect(null, null);
		}

		public virtual void toMSSQLServerString()
		{
			mapValue("GETDATE()", "CURRENT_TIMESTAMP", "SYSTEM_USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toMSSQLServerSelect(null, null);
		}

		public virtual void toSybaseString()
		{
			mapValue("GETDATE()", "GETDATE()", "SUSER_NAME()");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toSybaseSelect(null, null);
		}

		public virtual void toDB2String()
		{
			dropForClause();
			mapValue("CURRENT DATE", "CURRENT TIMESTAMP", "USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toDB2Select(null, null);
		}

		public virtual void toPostgreSQLString()
		{
			dropForClause();
			mapValue("CURRENT_DATE", "CURRENT_TIMESTAMP", "CURRENT_USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toPostgreSQLSelect(null, null);
		}

		public virtual void toMySQLString()
		{
			dropForClause();
			mapValue("CURRENT_TIMESTAMP", "CURRENT_TIMESTAMP", "CURRENT_USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toMySQLSelect(null, null);
		}

		public virtual void toANSIString()
		{
			dropForClause();
			mapValue("CURRENT_DATE", "CURRENT_TIMESTAMP", "CURRENT_USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toANSISelect(null, null);
		}

		public virtual void toInformixString()
		{
			dropForClause();
			mapValue("TODAY", "CURRENT", "USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toInformixSelect(null, null);
		}

		public virtual void toTimesTenString()
		{
			dropForClause();
			mapValue("SYSDATE", "SYSDATE", "USER");
			if (!hasValue() && defaultFunction != null)
				defaultFunction = defaultFunction.toTimesTenSelect(null, null);
		}

		public virtual ConstraintType copyObjectValues()
		{
			DefaultConstraintClause dc = new DefaultConstraintClause();
			dc.ConstraintName = constraintName;
			dc.DefaultValue = defaultValue;
			dc.DefaultFunction = defaultFunction;
			dc.OpenBrace = openBrace;
			dc.ClosedBrace = closedBrace;
			dc.ForClause = forClause;
			dc.ColumnName = columnName;
			dc.ObjectContext = context;
			return dc;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(constraintName == null ? "DEFAULT " : constraintName.ToUpper() + " ");
			if (openBrace != null)
				sb.Append(openBrace);
			if (hasValue())
				sb.Append(defaultValue);
			else if (defaultFunction != null)
			{
				defaultFunction.ObjectContext = context;
				sb.Append(defaultFunction.ToString().Trim());
			}
			if (closedBrace != null)
				sb.Append(closedBrace);
			if (forClause != null)
				sb.Append(" " + forClause.ToUpper() + " " + columnName);
			return sb.ToString() + " ";
		}
	}
}
