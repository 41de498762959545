namespace com.zenvatix.swissqlapi.sql.statement.misc
{
	using System;
	using com.zenvatix.swissqlapi.sql.statement;

	/// <summary>
	/// SQL*Plus SET AUTOCOMMIT ON|OFF|n and SET DEFINE ON|OFF. Autocommit becomes the target's own
	/// session setting; DEFINE (substitution variables) exists only in SQL*Plus.
	/// </summary>
	public class SQLPlusStatement:SwisSQLStatement
	{
		private string setString, autoCommitString, defineString, equals, autoCommitState;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public string SetString
		{
			get
			{
				return setString;
			}
			set
			{
				setString = value;
			}
		}
		virtual public string AutoCommitString
		{
			get
			{
				return autoCommitString;
			}
			set
			{
				autoCommitString = value;
			}
		}
		virtual public string DefineString
		{
			get
			{
				return defineString;
			}
			set
			{
				defineString = value;
			}
		}
		/// <summary>The = or TO between the setting and its value.</summary>
		virtual public new string Equals
		{
			get
			{
				return equals;
			}
			set
			{
				equals = value;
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

		public SQLPlusStatement()
		{
		}

		/// <summary>The value: ON, OFF or a number of statements.</summary>
		public virtual void setAutoCommitState(string state)
		{
			autoCommitState = state;
		}

		/// <summary>True for ON or a number other than 0.</summary>
		private bool isOn()
		{
			string state = autoCommitState == null ? "" : autoCommitState.Trim().ToUpper();
			return state == "ON" || (state != "OFF" && state != "0" && state.Length > 0);
		}

		/// <summary>The text for a setting that the target has no statement for.</summary>
		private string noEquivalent(string database)
		{
			return "/* " + ToString() + " : no " + database + " equivalent */";
		}

		public virtual string toOracleString()
		{
			return ToString();
		}

		public virtual string toMSSQLServerString()
		{
			if (defineString != null)
				return noEquivalent("SQL Server");
			return "SET IMPLICIT_TRANSACTIONS " + (isOn() ? "OFF" : "ON");
		}

		public virtual string toSybaseString()
		{
			if (defineString != null)
				return noEquivalent("Sybase");
			return "SET CHAINED " + (isOn() ? "OFF" : "ON");
		}

		public virtual string toDB2String()
		{
			if (defineString != null)
				return noEquivalent("DB2");
			return "UPDATE COMMAND OPTIONS USING C " + (isOn() ? "ON" : "OFF");
		}

		public virtual string toPostgreSQLString()
		{
			// PostgreSQL commits each statement unless a transaction is begun; autocommit is a
			// setting of the client.
			return noEquivalent("PostgreSQL");
		}

		public virtual string toMySQLString()
		{
			if (defineString != null)
				return noEquivalent("MySQL");
			return "SET AUTOCOMMIT = " + (isOn() ? "1" : "0");
		}

		public virtual string toANSIString()
		{
			return noEquivalent("ANSI SQL");
		}

		public virtual string toInformixString()
		{
			return noEquivalent("Informix");
		}

		public virtual string toTimesTenString()
		{
			if (defineString != null)
				return noEquivalent("TimesTen");
			return "AUTOCOMMIT " + (isOn() ? "1" : "0");
		}

		public virtual string removeIndent(string formattedSqlString)
		{
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(setString == null ? "SET" : setString.ToUpper());
			if (autoCommitString != null)
				sb.Append(" " + autoCommitString.ToUpper());
			if (defineString != null)
				sb.Append(" " + defineString.ToUpper());
			if (equals != null)
				sb.Append(" " + equals.ToUpper());
			if (autoCommitState != null)
				sb.Append(" " + autoCommitState.ToUpper());
			return sb.ToString();
		}
	}
}
