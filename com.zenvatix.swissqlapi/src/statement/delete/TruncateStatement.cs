/*
 * Holds a TRUNCATE statement and prints it for a target database. convert adds the TABLE keyword
 * when absent, drops the comment and converts the table name through
 * DropStatement.convertTableObject before ToString writes the text. Conversions change the
 * object's own fields. The IMMEDIATE that toDB2String sets stays on the object, so a later
 * conversion of the same object prints it too.
 */
namespace com.zenvatix.swissqlapi.sql.statement.delete
{
	using System;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// TRUNCATE [TABLE] name. Every target is given TRUNCATE TABLE; DB2 also needs IMMEDIATE.
	/// </summary>
	public class TruncateStatement:SwisSQLStatement
	{
		/// <summary>
		/// immediate is set only by toDB2String.
		/// </summary>
		private string truncateClause, tableString, immediate;
		private TableObject tableObject;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public string TruncateClause
		{
			get
			{
				return truncateClause;
			}
			set
			{
				truncateClause = value;
			}
		}
		/// <summary>The optional TABLE keyword as written.</summary>
		virtual public string TableString
		{
			get
			{
				return tableString;
			}
			set
			{
				tableString = value;
			}
		}
		virtual public TableObject TableObject
		{
			get
			{
				return tableObject;
			}
			set
			{
				tableObject = value;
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

		public TruncateStatement()
		{
		}

		private string convert(int target)
		{
			// A missing TABLE keyword is added for every target, so "truncate t" prints as
			// "TRUNCATE TABLE " followed by the converted name.
			if (tableString == null)
				tableString = "TABLE";
			commentObject = null;
			DropStatement.convertTableObject(tableObject, target);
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
			// This is set before convert and is appended after the name, as "TRUNCATE TABLE t
			// IMMEDIATE".
			immediate = "IMMEDIATE";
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
			// A null keyword prints as TRUNCATE, and a set one is upper-cased.
			sb.Append(truncateClause == null ? "TRUNCATE " : truncateClause.ToUpper() + " ");
			if (tableString != null)
				sb.Append(tableString.ToUpper() + " ");
			if (tableObject != null)
			{
				// The context is applied again on each print, so the name follows whatever context
				// is set at that moment.
				tableObject.ObjectContext = objectContext;
				sb.Append(tableObject.ToString());
			}
			if (immediate != null)
				sb.Append(" " + immediate);
			return sb.ToString();
		}
	}
}
