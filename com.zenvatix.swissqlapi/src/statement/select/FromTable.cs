using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// One source of a FROM clause: a table name, a sub-query, a bracketed FROM clause or a table
	/// function, with its alias, table hints, and, when it is joined, the join keywords and the ON
	/// condition or USING column list. Informix OUTER tables carry Outer and their brackets.
	/// The conversions return a new FromTable; the source is left as it is.
	/// </summary>
	[Serializable]
	public class FromTable
	{
		private object tableName;
		private string aliasName;
		private bool isAS;
		private string joinClause;
		private ArrayList joinExpression;
		private string onOrUsingJoin;
		private ArrayList usingList;
		private object outer;
		private object outerOpenBrace;
		private object outerClosedBrace;
		private string fromClauseOpenBraces;
		private string fromClauseClosedBraces;
		private string holdLock;
		private string indexHint;
		private string lockString;
		private string tableKeyword;
		private string with;
		private CommentClass commentObj;

		public FromTable()
		{
		}

		/// <summary>A string name, a SelectQueryStatement, a FromClause, a FunctionCalls or a TableObject.</summary>
		public virtual object TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public virtual string AliasName
		{
			get { return aliasName; }
			set { aliasName = value; }
		}

		public virtual bool IsAS
		{
			get { return isAS; }
			set { isAS = value; }
		}

		/// <summary>The join keywords in front of this table, e.g. LEFT OUTER JOIN.</summary>
		public virtual string JoinClause
		{
			get { return joinClause; }
			set { joinClause = value; }
		}

		/// <summary>The join condition: WhereExpression objects.</summary>
		public virtual ArrayList JoinExpression
		{
			get { return joinExpression; }
			set { joinExpression = value; }
		}

		/// <summary>ON or USING, as written.</summary>
		public virtual string OnOrUsingJoin
		{
			get { return onOrUsingJoin; }
			set { onOrUsingJoin = value; }
		}

		/// <summary>The USING columns, TableColumn objects with the separator strings between them.</summary>
		public virtual void setUsingList(ArrayList usingList)
		{
			this.usingList = usingList;
		}

		public virtual object Outer
		{
			get { return outer; }
			set { outer = value; }
		}

		public virtual object OuterOpenBrace
		{
			get { return outerOpenBrace; }
			set { outerOpenBrace = value; }
		}

		public virtual object OuterClosedBrace
		{
			get { return outerClosedBrace; }
			set { outerClosedBrace = value; }
		}

		public virtual string FromClauseOpenBraces
		{
			get { return fromClauseOpenBraces; }
			set { fromClauseOpenBraces = value; }
		}

		public virtual string FromClauseClosedBraces
		{
			get { return fromClauseClosedBraces; }
			set { fromClauseClosedBraces = value; }
		}

		/// <summary>SQL Server/Sybase HOLDLOCK or NOHOLDLOCK.</summary>
		public virtual string HoldLock
		{
			get { return holdLock; }
			set { holdLock = value; }
		}

		/// <summary>SQL Server/Sybase index hint: the index name or number.</summary>
		public virtual string IndexHint
		{
			get { return indexHint; }
			set { indexHint = value; }
		}

		/// <summary>SQL Server/Sybase lock hint such as NOLOCK.</summary>
		public virtual string Lock
		{
			get { return lockString; }
			set { lockString = value; }
		}

		/// <summary>The TABLE keyword in front of a sub-query or collection function.</summary>
		public virtual string TableKeyword
		{
			get { return tableKeyword; }
			set { tableKeyword = value; }
		}

		/// <summary>The WITH keyword of the table hint.</summary>
		public virtual string With
		{
			get { return with; }
			set { with = value; }
		}

		public virtual CommentClass CommentClass
		{
			get { return commentObj; }
			set { commentObj = value; }
		}

		public virtual FromTable toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convert(to_sqs, from_sqs, ISQLTranslator.ORACLE);
		}

		public virtual FromTable toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convert(to_sqs, from_sqs, ISQLTranslator.ANSI);
		}

		/// <summary>
		/// Converts each part for the target given by its code (SwisSQLAPI.convert's codes): the
		/// source object, the alias (Oracle takes no AS before a table alias), the join condition
		/// and USING columns, and the table hints, which only SQL Server and Sybase keep.
		/// </summary>
		public virtual FromTable convert(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			bool sqlServerLike = database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE;
			FromTable ft = new FromTable();
			ft.commentObj = commentObj;
			ft.tableName = convertSource(tableName, to_sqs, from_sqs, database);
			ft.aliasName = aliasName == null ? null : convertIdentifier(aliasName, database);
			ft.isAS = isAS && database != ISQLTranslator.ORACLE && database != ISQLTranslator.TIMESTEN;
			ft.joinClause = joinClause;
			ft.onOrUsingJoin = onOrUsingJoin;
			ft.outer = outer;
			ft.outerOpenBrace = outerOpenBrace;
			ft.outerClosedBrace = outerClosedBrace;
			ft.fromClauseOpenBraces = fromClauseOpenBraces;
			ft.fromClauseClosedBraces = fromClauseClosedBraces;
			ft.tableKeyword = tableKeyword;
			if (sqlServerLike)
			{
				ft.holdLock = holdLock;
				ft.indexHint = indexHint;
				ft.lockString = lockString;
				ft.with = with;
			}
			if (joinExpression != null)
			{
				ArrayList newJoinExpression = new ArrayList();
				for (int i = 0; i < joinExpression.Count; i++)
				{
					object item = joinExpression[i];
					if (item is WhereExpression)
						newJoinExpression.Add(SelectQueryStatement.convert((WhereExpression)item, to_sqs, from_sqs, database));
					else
						newJoinExpression.Add(item);
				}
				ft.joinExpression = newJoinExpression;
			}
			if (usingList != null)
			{
				ArrayList newUsingList = new ArrayList();
				for (int i = 0; i < usingList.Count; i++)
				{
					if (usingList[i] is TableColumn)
						newUsingList.Add(SelectQueryStatement.convert((TableColumn)usingList[i], to_sqs, from_sqs, database));
					else
						newUsingList.Add(usingList[i]);
				}
				ft.usingList = newUsingList;
			}
			return ft;
		}

		private static object convertSource(object source, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			if (source is string)
				return convertTableName((string)source, database);
			if (source is SelectQueryStatement)
				return ((SelectQueryStatement)source).convertTo(database);
			if (source is FromClause)
				return SelectQueryStatement.convert((FromClause)source, to_sqs, from_sqs, database);
			if (source is FunctionCalls)
				return SelectQueryStatement.convert((FunctionCalls)source, to_sqs, from_sqs, database);
			if (source is TableObject)
			{
				TableObject table = (TableObject)source;
				switch (database)
				{
					case ISQLTranslator.ORACLE: table.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: table.toMSSQLServer(); break;
					case ISQLTranslator.DB2: table.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: table.toPostgreSQL(); break;
					case 5: table.toMySQL(); break;
					case ISQLTranslator.INFORMIX: table.toInformix(); break;
					case ISQLTranslator.SYBASE: table.toSybase(); break;
					case ISQLTranslator.TIMESTEN: table.toTimesTen(); break;
					default: table.toANSISQL(); break;
				}
			}
			return source;
		}

		/// <summary>
		/// Converts a dotted table name part by part. The empty owner of db..table goes, and so
		/// does the dbo owner outside SQL Server and Sybase; quoted parts get the target's quotes,
		/// and an unquoted part that is a keyword of Oracle or SQL Server is quoted there.
		/// </summary>
		internal static string convertTableName(string name, int database)
		{
			if (name == null || name.Length == 0 || name.StartsWith("@") || name.StartsWith(":"))
				return name;
			bool sqlServerLike = database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE;
			ArrayList parts = splitName(name.Trim());
			ArrayList kept = new ArrayList();
			for (int i = 0; i < parts.Count; i++)
			{
				string part = (string)parts[i];
				if (part.Length == 0 && i < parts.Count - 1 && !sqlServerLike)
					continue;
				if (!sqlServerLike && i < parts.Count - 1 && unquote(part).ToLower().Equals("dbo"))
					continue;
				kept.Add(part);
			}
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < kept.Count; i++)
			{
				if (i > 0)
					sb.Append(".");
				string part = (string)kept[i];
				string converted = convertIdentifier(part, database);
				if (i == kept.Count - 1 && converted.Equals(part) && !isQuoted(part) && part.Length > 0)
				{
					if (database == ISQLTranslator.ORACLE)
						converted = CustomizeUtil.objectNamesToQuotedIdentifier(part, SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
					else if (database == ISQLTranslator.MSSQLSERVER)
						converted = CustomizeUtil.objectNamesToBracedIdentifier(part, SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER), null);
				}
				sb.Append(converted);
			}
			return sb.ToString();
		}

		/// <summary>Splits at the dots that stand outside quotes and brackets.</summary>
		private static ArrayList splitName(string name)
		{
			ArrayList parts = new ArrayList();
			StringBuilder current = new StringBuilder();
			char closing = '\0';
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				if (closing != '\0')
				{
					if (c == closing)
						closing = '\0';
				}
				else if (c == '[')
					closing = ']';
				else if (c == '"' || c == '`')
					closing = c;
				else if (c == '.')
				{
					parts.Add(current.ToString());
					current.Length = 0;
					continue;
				}
				current.Append(c);
			}
			parts.Add(current.ToString());
			return parts;
		}

		private static bool isQuoted(string identifier)
		{
			return identifier.Length > 1 && ((identifier.StartsWith("[") && identifier.EndsWith("]")) || (identifier.StartsWith("\"") && identifier.EndsWith("\"")) || (identifier.StartsWith("`") && identifier.EndsWith("`")));
		}

		private static string unquote(string identifier)
		{
			if (isQuoted(identifier))
				return identifier.Substring(1, identifier.Length - 2);
			return identifier;
		}

		/// <summary>
		/// Gives a quoted identifier the target's quotes: [x] for SQL Server and Sybase, `x` for
		/// MySQL, "x" for the others. An unquoted identifier stays as it is.
		/// </summary>
		internal static string convertIdentifier(string identifier, int database)
		{
			if (identifier == null || !isQuoted(identifier))
				return identifier;
			string plain = unquote(identifier);
			if (database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE)
				return "[" + plain + "]";
			if (database == 5)
				return "`" + plain + "`";
			return "\"" + plain + "\"";
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (joinClause != null)
				sb.Append(joinClause.Trim().ToUpper() + " ");
			if (commentObj != null && commentObj.ToString().Length > 0)
				sb.Append(commentObj.ToString().Trim() + " ");
			if (outer != null)
				sb.Append(outer.ToString().ToUpper() + " ");
			if (outerOpenBrace != null)
				sb.Append(outerOpenBrace);
			if (tableKeyword != null)
				sb.Append(tableKeyword.ToUpper() + " ");
			if (tableName is SelectQueryStatement)
			{
				SelectQueryStatement subQuery = (SelectQueryStatement)tableName;
				if (subQuery.OpenBrace == null)
					sb.Append("(" + subQuery.ToString() + ")");
				else
					sb.Append(subQuery.ToString());
			}
			else if (tableName is FromClause)
			{
				sb.Append(fromClauseOpenBraces == null ? "" : fromClauseOpenBraces);
				sb.Append(tableName.ToString());
				sb.Append(fromClauseClosedBraces == null ? "" : fromClauseClosedBraces);
			}
			else if (tableName != null)
				sb.Append(tableName.ToString());
			if (isAS)
				sb.Append(" AS");
			if (aliasName != null)
				sb.Append(" " + aliasName);
			if (holdLock != null)
				sb.Append(" " + holdLock.ToUpper());
			if (indexHint != null || lockString != null)
			{
				sb.Append(with == null ? " (" : " " + with.ToUpper() + " (");
				if (lockString != null)
					sb.Append(lockString.ToUpper());
				if (indexHint != null)
					sb.Append((lockString != null ? ", " : "") + "INDEX(" + indexHint + ")");
				sb.Append(")");
			}
			if (onOrUsingJoin != null)
				sb.Append(" " + onOrUsingJoin.Trim().ToUpper());
			else if (joinExpression != null && joinExpression.Count > 0)
				sb.Append(" ON");
			if (usingList != null)
			{
				sb.Append(" (");
				for (int i = 0; i < usingList.Count; i++)
				{
					if (usingList[i] is TableColumn)
						sb.Append(usingList[i].ToString());
					else
						sb.Append(usingList[i] + " ");
				}
				sb.Append(")");
			}
			else if (joinExpression != null)
			{
				for (int i = 0; i < joinExpression.Count; i++)
					sb.Append(" " + joinExpression[i].ToString());
			}
			if (outerClosedBrace != null)
				sb.Append(outerClosedBrace);
			return sb.ToString();
		}
	}
}
