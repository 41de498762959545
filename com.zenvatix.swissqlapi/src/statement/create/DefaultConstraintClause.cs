/*
 * Holds a DEFAULT clause whose value is either plain text or a function call, with optional
 * brackets and a trailing FOR column part. Every per-database method funnels into convert. convert
 * rewrites the known current-date, current-timestamp and current-user keywords to the target's
 * spelling, or else converts the function, and it clears FOR outside SQL Server and Sybase.
 * ToString prints the text value when it is non-blank and the function only when it is not. The
 * text value therefore wins whenever both are set, both in conversion and in output.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using com.zenvatix.swissqlapi.sql.functions;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// DEFAULT value, where the value is a literal or name (DefaultValue) or a function call
	/// (DefaultFunction); SQL Server's ALTER TABLE form adds FOR column.
	/// </summary>
	public class DefaultConstraintClause:ConstraintType
	{
		/// <summary>
		/// columnName is printed only after forClause. It stays set even when convert clears
		/// forClause, so ALTER TABLE code can still read it.
		/// </summary>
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

		/// <summary>
		/// A value of only spaces counts as absent, so the function then decides what is converted
		/// and printed.
		/// </summary>
		private bool hasValue()
		{
			return defaultValue != null && defaultValue.Trim().Length > 0;
		}

		/// <summary>
		/// Converts for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL, 5 MySQL,
		/// 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen): a current-date, current-timestamp or
		/// current-user keyword becomes the target's own, a function its conversion; FOR column
		/// belongs only to SQL Server and Sybase, the others keep the column for ALTER TABLE's
		/// own form (AddClause).
		/// </summary>
		private void convert(int target, string date, string timestamp, string user)
		{
			// This runs first and for every target, even when there is neither a value nor a
			// function.
			if (target != ISQLTranslator.MSSQLSERVER && target != ISQLTranslator.SYBASE)
				forClause = null;
			if (hasValue())
			{
				// Matching uses the trimmed, upper-cased text, so " now " matches. "NOW()" or
				// "CURRENT  DATE" with two spaces does not match and is kept unchanged.
				string v = defaultValue.Trim().ToUpper();
				// A match replaces the whole value with the target's spelling. For example,
				// "sysdate" becomes "CURRENT DATE" under toDB2String and "TODAY" under
				// toInformixString.
				if (v == "SYSDATE" || v == "CURRENT DATE" || v == "CURRENT_DATE" || v == "CURRENT" || v == "TODAY")
					defaultValue = date;
				else if (v == "CURRENT_TIMESTAMP" || v == "CURRENT TIMESTAMP" || v == "SYSTIMESTAMP" || v == "NOW")
					defaultValue = timestamp;
				else if (v == "USER" || v == "CURRENT_USER" || v == "SYSTEM_USER" || v == "SESSION_USER")
					defaultValue = user;
			}
			// A non-blank value, whether or not it was just rewritten, leaves any function
			// unconverted. Without a function there is nothing more to do.
			if (hasValue() || defaultFunction == null)
				return;
			// The function is converted with null arguments and its result replaces the field. A
			// target code not listed leaves the function as it is.
			switch (target)
			{
				case ISQLTranslator.ORACLE: defaultFunction = defaultFunction.toOracleSelect(null, null); break;
				case ISQLTranslator.MSSQLSERVER: defaultFunction = defaultFunction.toMSSQLServerSelect(null, null); break;
				case ISQLTranslator.DB2: defaultFunction = defaultFunction.toDB2Select(null, null); break;
				case ISQLTranslator.POSTGRESQL: defaultFunction = defaultFunction.toPostgreSQLSelect(null, null); break;
				case 5: defaultFunction = defaultFunction.toMySQLSelect(null, null); break;
				case ISQLTranslator.INFORMIX: defaultFunction = defaultFunction.toInformixSelect(null, null); break;
				case ISQLTranslator.SYBASE: defaultFunction = defaultFunction.toSybaseSelect(null, null); break;
				case ISQLTranslator.ANSI: defaultFunction = defaultFunction.toANSISelect(null, null); break;
				case ISQLTranslator.TIMESTEN: defaultFunction = defaultFunction.toTimesTenSelect(null, null); break;
			}
		}

		public virtual void toOracleString()
		{
			convert(ISQLTranslator.ORACLE, "SYSDATE", "SYSTIMESTAMP", "USER");
		}

		public virtual void toMSSQLServerString()
		{
			convert(ISQLTranslator.MSSQLSERVER, "GETDATE()", "CURRENT_TIMESTAMP", "SYSTEM_USER");
		}

		public virtual void toSybaseString()
		{
			// Date and timestamp keywords both become GETDATE(), so after conversion the two
			// defaults print alike.
			convert(ISQLTranslator.SYBASE, "GETDATE()", "GETDATE()", "SUSER_NAME()");
		}

		public virtual void toDB2String()
		{
			convert(ISQLTranslator.DB2, "CURRENT DATE", "CURRENT TIMESTAMP", "USER");
		}

		public virtual void toPostgreSQLString()
		{
			convert(ISQLTranslator.POSTGRESQL, "CURRENT_DATE", "CURRENT_TIMESTAMP", "CURRENT_USER");
		}

		public virtual void toMySQLString()
		{
			// A current-date keyword also becomes CURRENT_TIMESTAMP here, the same as a timestamp
			// keyword.
			convert(5, "CURRENT_TIMESTAMP", "CURRENT_TIMESTAMP", "CURRENT_USER");
		}

		public virtual void toANSIString()
		{
			convert(ISQLTranslator.ANSI, "CURRENT_DATE", "CURRENT_TIMESTAMP", "CURRENT_USER");
		}

		public virtual void toInformixString()
		{
			convert(ISQLTranslator.INFORMIX, "TODAY", "CURRENT", "USER");
		}

		public virtual void toTimesTenString()
		{
			// Both date and timestamp keywords become SYSDATE.
			convert(ISQLTranslator.TIMESTEN, "SYSDATE", "SYSDATE", "USER");
		}

		/// <summary>
		/// The copy shares the FunctionCalls object with this clause.
		/// </summary>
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
			// For example, value "GETDATE()", forClause "for", columnName "c1" and no brackets
			// print "DEFAULT GETDATE() FOR c1 ".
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
			// FOR column survives only before conversion or after toMSSQLServerString or
			// toSybaseString, since convert clears forClause for every other target.
			if (forClause != null)
				sb.Append(" " + forClause.ToUpper() + " " + columnName);
			return sb.ToString() + " ";
		}
	}
}
