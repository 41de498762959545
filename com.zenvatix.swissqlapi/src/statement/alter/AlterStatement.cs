/*
 * Holds one parsed ALTER statement and prints it for a chosen database. Each to...String method
 * passes a target code to convert, which converts the table name and each AlterTable action in
 * place and then picks the statement's shape. On SQL Server, renames go out as separate sp_rename
 * calls. On databases other than MySQL and PostgreSQL, several actions become one ALTER per action
 * through splitActions, which reuses ToString. Text that action conversions leave in a static
 * field of SelectQueryStatement is printed ahead of the result, and the field is then cleared.
 */
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// ALTER [IGNORE] TABLE|VIEW name action [, action]... (AlterTable), or ALTER SESSION SET
	/// parameter = value. A database that takes one action per statement gets one ALTER TABLE for
	/// each action.
	/// </summary>
	public class AlterStatement:SwisSQLStatement
	{
		private string alter;
		private string ignore;
		private string tableOrView;
		private string session;
		private TableObject tableName;
		private string setString;
		/// <summary>
		/// The actions, printed in order. AlterTable entries are converted and given the context;
		/// other entries print through their own ToString. convertActions and splitActions may
		/// replace this list.
		/// </summary>
		private ArrayList alterStatementVector;
		private bool commaBooleanValue;
		private string parameter;
		private string parameterValue;
		private string onCondition;
		private string quotedIdentifier;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public string Alter
		{
			get
			{
				return alter;
			}
			set
			{
				alter = value;
			}
		}
		virtual public string Ignore
		{
			get
			{
				return ignore;
			}
			set
			{
				ignore = value;
			}
		}
		virtual public string TableOrView
		{
			get
			{
				return tableOrView;
			}
			set
			{
				tableOrView = value;
			}
		}
		virtual public string Session
		{
			get
			{
				return session;
			}
			set
			{
				session = value;
			}
		}
		virtual public TableObject TableName
		{
			get
			{
				return tableName;
			}
			set
			{
				tableName = value;
			}
		}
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
		virtual public ArrayList AlterStatementVector
		{
			get
			{
				return alterStatementVector;
			}
			set
			{
				alterStatementVector = value;
			}
		}
		virtual public bool CommaBooleanValue
		{
			get
			{
				return commaBooleanValue;
			}
			set
			{
				commaBooleanValue = value;
			}
		}
		virtual public string Parameter
		{
			get
			{
				return parameter;
			}
			set
			{
				parameter = value;
			}
		}
		virtual public string ParameterValue
		{
			get
			{
				return parameterValue;
			}
			set
			{
				parameterValue = value;
			}
		}
		virtual public string OnCondition
		{
			get
			{
				return onCondition;
			}
			set
			{
				onCondition = value;
			}
		}
		virtual public string QuotedIdentifier
		{
			get
			{
				return quotedIdentifier;
			}
			set
			{
				quotedIdentifier = value;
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

		public AlterStatement()
		{
		}

		/// <summary>
		/// Converts the table name and every action for the target code (1 Oracle, 2 SQL Server,
		/// 3 DB2, 4 PostgreSQL, 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen).
		/// </summary>
		private string convert(int target)
		{
			string text = convertActions(target);
			// A column conversion may need statements of its own first, such as Oracle's CREATE
			// SEQUENCE for an identity column; they are printed once, before the ALTER.
			string before = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
			// The field is static and shared, so it is read only after convertActions has run and
			// is cleared at once; left set, the next statement converted could print the same text
			// ahead of its own.
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
			return before == null ? text : before + text;
		}

		private string convertActions(int target)
		{
			// Any comment read with the statement is left out of every converted form.
			commentObject = null;
			// IGNORE is MySQL's.
			if (target != 5)
				ignore = null;
			// The ANSI form of the name is taken before the table object goes through
			// convertTableObject, and it is what each action's convert receives as the table name.
			string plainName = tableName == null ? null : DropStatement.convertName(tableName.TableName, ISQLTranslator.ANSI);
			DropStatement.convertTableObject(tableName, target);
			// With no action list, as for ALTER SESSION SET parameter = value, there is nothing to
			// convert or split.
			if (alterStatementVector == null)
				return ToString();
			for (int i = 0; i < alterStatementVector.Count; i++)
				if (alterStatementVector[i] is AlterTable)
					((AlterTable) alterStatementVector[i]).convert(target, plainName);
			if (target == ISQLTranslator.MSSQLSERVER && tableName != null)
			{
				// SQL Server renames with sp_rename instead of ALTER TABLE.
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				ArrayList others = new ArrayList();
				foreach (object action in alterStatementVector)
				{
					if (action is AlterTable && ((AlterTable) action).isRename())
						sb.Append((sb.Length == 0 ? "" : ";\n") + ((AlterTable) action).toSQLServerRename(tableName.ToString().Trim()));
					else
						others.Add(action);
				}
				if (sb.Length > 0)
				{
					if (others.Count == 0)
						return sb.ToString();
					// The renames are removed from the action list for good, so the remaining
					// actions print as ALTER statements and the sp_rename calls follow them. E.g.
					// ADD x plus RENAME TO u on t gives the ALTER TABLE t text for ADD x, then
					// ";\nEXEC sp_rename 't', 'u'".
					alterStatementVector = others;
					return splitActions() + ";\n" + sb.ToString();
				}
			}
			// MySQL and PostgreSQL take a list of actions; the others one kind of action at a
			// time, so each action gets its own statement.
			if (target == 5 || target == ISQLTranslator.POSTGRESQL || alterStatementVector.Count < 2)
				return ToString();
			return splitActions();
		}

		/// <summary>
		/// Prints one ALTER per action by swapping a one-item list into alterStatementVector for
		/// each ToString call, then putting the full list back, so every statement repeats the same
		/// header. E.g. actions A and B on t give "ALTER TABLE t\n\tA;\nALTER TABLE t\n\tB", with
		/// no semicolon after the last.
		/// </summary>
		private string splitActions()
		{
			ArrayList all = alterStatementVector;
			if (all.Count < 2)
				return ToString();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < all.Count; i++)
			{
				ArrayList one = new ArrayList();
				one.Add(all[i]);
				alterStatementVector = one;
				sb.Append((i == 0 ? "" : ";\n") + ToString());
			}
			alterStatementVector = all;
			return sb.ToString();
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
			// 5 is the MySQL code that convertActions and AlterTable.convert test for.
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
		/// Turns each newline and tab into a space, so "ALTER TABLE t\n\tADD c" becomes "ALTER
		/// TABLE t  ADD c", with two spaces.
		/// </summary>
		public virtual string removeIndent(string formattedSqlString)
		{
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}

		/// <summary>
		/// Parts print in a fixed order when set: comment, ALTER, IGNORE, TABLE or VIEW, SESSION,
		/// name, SET, parameter = value, actions, then the ON part. Keywords are upper-cased; the
		/// name, parameter and value print as stored.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (commentObject != null)
				sb.Append(commentObject.ToString().Trim() + " ");
			sb.Append(alter == null ? "ALTER" : alter.ToUpper());
			if (ignore != null)
				sb.Append(" " + ignore.ToUpper());
			if (tableOrView != null)
				sb.Append(" " + tableOrView.ToUpper());
			if (session != null)
				sb.Append(" " + session.ToUpper());
			if (tableName != null)
			{
				// The context is set on the table and on each action just before they print, so a
				// context set after conversion still applies.
				tableName.ObjectContext = objectContext;
				sb.Append(" " + tableName.ToString().Trim());
			}
			if (setString != null)
				sb.Append(" " + setString.ToUpper());
			if (parameter != null)
				sb.Append(" " + parameter + " = " + parameterValue);
			if (alterStatementVector != null)
			{
				for (int i = 0; i < alterStatementVector.Count; i++)
				{
					if (alterStatementVector[i] is AlterTable)
						((AlterTable) alterStatementVector[i]).ObjectContext = objectContext;
					// The first action starts on a new indented line and each later one follows a
					// comma, e.g. "ALTER TABLE t\n\tA,\n\tB".
					sb.Append((i == 0 ? "\n\t" : ",\n\t") + alterStatementVector[i].ToString().Trim());
				}
			}
			if (onCondition != null)
				sb.Append(" " + onCondition.ToUpper() + " " + quotedIdentifier);
			return sb.ToString();
		}
	}
}
