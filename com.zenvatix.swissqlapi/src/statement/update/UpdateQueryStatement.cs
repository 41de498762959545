namespace com.zenvatix.swissqlapi.sql.statement.update
{
	using System;
	using System.Collections;
	using System.Reflection;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// UPDATE [hint] table SET ... [FROM ...] [WHERE ... | WHERE CURRENT OF cursor] [OPTION (...)]
	/// [ORDER BY ...] [RETURNING ...] [LIMIT n] [WITH isolation]. Each toXxxString hands every
	/// clause to its own conversion for that database, drops what the database lacks, and prints.
	/// </summary>
	public class UpdateQueryStatement:SwisSQLStatement
	{
		private UpdateClause updateClause;
		private TableExpression tableExpression;
		private HintClause hintClause;
		private SetClause setClause;
		private FromClause fromClause;
		private WhereCurrentClause whereCurrentClause;
		private WhereExpression whereExpression;
		private OptionalHintClause optionalHintClause;
		private OrderByStatement orderByStatement;
		private ReturningClause returningClause;
		private UpdateLimitClause updateLimitClause;
		private string withString, isolationLevel, topClause;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public UpdateClause UpdateClause
		{
			get
			{
				return updateClause;
			}
			set
			{
				updateClause = value;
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
		virtual public SetClause SetClause
		{
			get
			{
				return setClause;
			}
			set
			{
				setClause = value;
			}
		}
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
		virtual public OrderByStatement OrderByStatement
		{
			get
			{
				return orderByStatement;
			}
			set
			{
				orderByStatement = value;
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
		virtual public UpdateLimitClause UpdateLimitClause
		{
			get
			{
				return updateLimitClause;
			}
			set
			{
				updateLimitClause = value;
			}
		}
		/// <summary>The WITH of DB2's WITH isolation-level.</summary>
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

		public UpdateQueryStatement()
		{
		}

		/// <summary>
		/// Lets the columns of the WHERE condition look up their table through this statement.
		/// </summary>
		internal static void setFromStatement(WhereExpression where, UpdateQueryStatement uqs, com.zenvatix.swissqlapi.sql.statement.delete.DeleteQueryStatement dqs)
		{
			if (where == null || where.WhereItem == null)
				return;
			ArrayList items = where.WhereItem;
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i] is WhereExpression)
					setFromStatement((WhereExpression) items[i], uqs, dqs);
				else if (items[i] is WhereItem)
				{
					WhereColumn[] sides = { ((WhereItem) items[i]).LeftWhereExp, ((WhereItem) items[i]).RightWhereExp };
					foreach (WhereColumn side in sides)
					{
						if (side == null)
							continue;
						if (uqs != null)
							side.FromUQS = uqs;
						else
							side.FromDQS = dqs;
					}
				}
			}
		}

		/// <summary>
		/// Converts every clause for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL,
		/// 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen) and returns the text.
		/// </summary>
		private string convert(int target)
		{
			commentObject = null;
			if (target != ISQLTranslator.DB2)
			{
				withString = null;
				isolationLevel = null;
			}
			if (target != ISQLTranslator.MSSQLSERVER)
				optionalHintClause = null;
			whereExpression = convertJoin(target, tableExpression, ref fromClause, whereExpression);
			if (updateClause != null)
			{
				switch (target)
				{
					case ISQLTranslator.ORACLE: updateClause.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: updateClause.toSQLServer(); break;
					case ISQLTranslator.DB2: updateClause.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: updateClause.toPostgreSQL(); break;
					case 5: updateClause.toMySQL(); break;
					case ISQLTranslator.INFORMIX: updateClause.toInformix(); break;
					case ISQLTranslator.SYBASE: updateClause.toSybase(); break;
					case ISQLTranslator.ANSI: updateClause.toANSISQL(); break;
					case ISQLTranslator.TIMESTEN: updateClause.toTimesTen(); break;
				}
			}
			hintClause = convertHint(hintClause, target);
			// The SET values and the WHERE columns read the table's column types through this
			// statement, so they are converted before the table names change.
			if (setClause != null)
			{
				setClause.FromUpdateQuerySatetemnt = this;
				switch (target)
				{
					case ISQLTranslator.ORACLE: setClause.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: setClause.toMSSQLServer(); break;
					case ISQLTranslator.DB2: setClause.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: setClause.toPostgreSQL(); break;
					case 5: setClause.toMySQL(); break;
					case ISQLTranslator.INFORMIX: setClause.toInformix(); break;
					case ISQLTranslator.SYBASE: setClause.toSybase(); break;
					case ISQLTranslator.ANSI: setClause.toANSISQL(); break;
					case ISQLTranslator.TIMESTEN: setClause.toTimesTen(); break;
				}
			}
			// ORDER BY and LIMIT in an UPDATE are MySQL's. Oracle limits the rows through ROWNUM
			// and SQL Server through TOP; DB2, PostgreSQL and ANSI have no such limit, and
			// Informix, Sybase and TimesTen update every row that matches.
			if (target != 5)
			{
				orderByStatement = null;
				if (updateLimitClause != null)
				{
					if (target == ISQLTranslator.ORACLE)
						updateLimitClause.toOracleRowNum(this);
					else if (target == ISQLTranslator.MSSQLSERVER)
						topClause = "TOP (" + updateLimitClause.Dimension + ")";
					else if (target == ISQLTranslator.DB2 || target == ISQLTranslator.POSTGRESQL || target == ISQLTranslator.ANSI)
						throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion failure.. UPDATE or DELETE with LIMIT can't be converted");
					updateLimitClause = null;
				}
			}
			else if (orderByStatement != null)
				orderByStatement = orderByStatement.toMySQLSelect(null, null);
			if (whereExpression != null)
			{
				setFromStatement(whereExpression, this, null);
				whereExpression = convertWhere(whereExpression, target);
			}
			string alias = aliasOf(tableExpression);
			convertEnd(target, tableExpression, ref fromClause, ref returningClause, whereCurrentClause);
			dropAlias(this, alias, tableExpression, setClause);
			// MySQL joins the tables in place of the updated one: UPDATE t JOIN u ON ... SET.
			if (target == 5 && fromClause != null)
			{
				fromClause.setFromClause(null);
				tableExpression.TableClauseList = new ArrayList();
				tableExpression.TableClauseList.Add(fromClause.ToString().Trim());
				fromClause = null;
			}
			return ToString();
		}

		/// <summary>
		/// SQL Server's UPDATE ... FROM and DELETE ... FROM join more tables. PostgreSQL takes them
		/// without the target table, whose inner-join condition joins the WHERE; MySQL takes them
		/// with the target. The other targets have no such form. Returns the WHERE.
		/// </summary>
		internal static WhereExpression convertJoin(int target, TableExpression tables, ref FromClause from, WhereExpression where)
		{
			if (from == null || target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE)
				return where;
			if ((target != ISQLTranslator.POSTGRESQL && target != 5) || aliasOf(tables) != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion failure.. UPDATE or DELETE with FROM can't be converted");
			TableClause table = (TableClause) tables.TableClauseList[0];
			ArrayList items = from.FromItemList;
			int k = 0;
			for (; k < items.Count; k++)
			{
				FromTable item = items[k] as FromTable;
				if (item != null && bareName(item.AliasName != null ? item.AliasName : item.TableName) == bareName(table.TableObject.TableName))
					break;
			}
			if (target == 5)
			{
				if (k == items.Count)
				{
					FromTable first = new FromTable();
					first.TableName = table.TableObject.TableName;
					items.Insert(0, first);
				}
				return where;
			}
			if (k == items.Count)
				return where;
			FromTable named = (FromTable) items[k];
			// The join that ties the target to the other tables becomes a WHERE condition.
			FromTable joined = k > 0 ? named : items.Count > 1 ? items[1] as FromTable : null;
			if (joined != null && joined.JoinClause != null)
			{
				string join = joined.JoinClause.Trim().ToUpper();
				if ((join != "JOIN" && join != "INNER JOIN" && join != "CROSS JOIN") || (joined.OnOrUsingJoin != null && joined.OnOrUsingJoin.Trim().ToUpper() != "ON"))
					throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion failure.. UPDATE or DELETE with FROM can't be converted");
				if (joined.JoinExpression != null)
					foreach (object condition in joined.JoinExpression)
					{
						WhereExpression both = new WhereExpression();
						both.addWhereExpression((WhereExpression) condition);
						if (where != null && where.WhereItems.Count > 0)
						{
							where.addOpenBrace("(");
							where.addCloseBrace(")");
							both.addOperator("AND");
							both.addWhereExpression(where);
						}
						where = both;
					}
				joined.JoinClause = null;
				joined.JoinExpression = null;
				joined.OnOrUsingJoin = null;
			}
			// UPDATE e ... FROM emp e: the target takes the table's name and alias.
			if (named.AliasName != null)
			{
				table.TableObject.TableName = named.TableName.ToString();
				table.Alias = named.AliasName;
			}
			items.RemoveAt(k);
			if (items.Count == 0)
				from = null;
			return where;
		}

		/// <summary>A table name without owner and quotes, upper-cased.</summary>
		private static string bareName(object name)
		{
			string text = name == null ? "" : name.ToString();
			return text.Substring(text.LastIndexOf('.') + 1).Trim('[', ']', '"', '`').ToUpper();
		}

		/// <summary>The alias of the updated or deleted table, or null.</summary>
		internal static string aliasOf(TableExpression tables)
		{
			if (tables == null || tables.TableClauseList == null || tables.TableClauseList.Count == 0 || !(tables.TableClauseList[0] is TableClause))
				return null;
			string alias = ((TableClause) tables.TableClauseList[0]).Alias;
			return alias == null || alias.Trim().Length == 0 ? null : alias.Trim();
		}

		/// <summary>
		/// Most targets drop the alias of the updated or deleted table (see TableExpression); the
		/// columns it qualified then take the table's name, and the SET columns no qualifier.
		/// </summary>
		internal static void dropAlias(SwisSQLStatement statement, string alias, TableExpression tables, SetClause set)
		{
			if (alias == null || aliasOf(tables) != null)
				return;
			if (set != null && set.Expression != null)
				foreach (object item in set.Expression)
					if (item is TableColumn && alias.Equals(((TableColumn) item).getTableName(), StringComparison.OrdinalIgnoreCase))
						((TableColumn) item).setTableName(null);
			requalify(statement, alias, ((TableClause) tables.TableClauseList[0]).TableObject.TableName, new System.Runtime.Serialization.ObjectIDGenerator());
		}

		/// <summary>Gives table for the alias qualifier of every column reached from node.</summary>
		private static void requalify(object node, string alias, string table, System.Runtime.Serialization.ObjectIDGenerator seen)
		{
			bool first;
			if (node == null || node is string || node.GetType().IsValueType)
				return;
			seen.GetId(node, out first);
			if (!first)
				return;
			if (node is TableColumn)
			{
				if (alias.Equals(((TableColumn) node).getTableName(), StringComparison.OrdinalIgnoreCase))
					((TableColumn) node).setTableName(table);
			}
			else if (node is IList)
				foreach (object item in (IList) node)
					requalify(item, alias, table, seen);
			else if (node.GetType().Namespace != null && node.GetType().Namespace.StartsWith("com.zenvatix.swissqlapi"))
				for (Type type = node.GetType(); type != typeof(object); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						requalify(field.GetValue(node), alias, table, seen);
		}

		/// <summary>
		/// Converts what UPDATE and DELETE share after the WHERE condition: the table names, the
		/// FROM tables and RETURNING. MySQL has no WHERE CURRENT OF.
		/// </summary>
		internal static void convertEnd(int target, TableExpression tables, ref FromClause from, ref ReturningClause returning, WhereCurrentClause whereCurrent)
		{
			convertTables(tables, target);
			if (from != null)
				from = convertFrom(from, target);
			// RETURNING ... INTO is Oracle's; PostgreSQL returns the rows without INTO.
			if (target != ISQLTranslator.ORACLE && target != ISQLTranslator.POSTGRESQL)
				returning = null;
			else if (target == ISQLTranslator.POSTGRESQL && returning != null)
				returning.into = null;
			if (target == 5 && whereCurrent != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("WHERE CURRENT OF is not supported by MySQL");
		}

		/// <summary>Converts the hint for the target; the targets without hints drop it.</summary>
		internal static HintClause convertHint(HintClause hint, int target)
		{
			if (hint == null)
				return null;
			switch (target)
			{
				case ISQLTranslator.ORACLE: hint.toOracle(); break;
				case ISQLTranslator.MSSQLSERVER: hint.toSQLServer(); break;
				case ISQLTranslator.DB2: hint.toDB2(); break;
				case ISQLTranslator.POSTGRESQL: hint.toPostgreSQL(); break;
				case 5: hint.toMySQL(); break;
				case ISQLTranslator.INFORMIX: hint.toInformix(); break;
				default: return null;
			}
			return hint;
		}

		/// <summary>
		/// Converts the table names for the target: [] quotes and the dbo owner go outside SQL
		/// Server and Sybase.
		/// </summary>
		internal static void convertTables(TableExpression tableExpression, int target)
		{
			if (tableExpression == null)
				return;
			if (tableExpression.TableClauseList != null)
				foreach (object table in tableExpression.TableClauseList)
					if (table is TableClause)
						DropStatement.normalizeNames(((TableClause) table).TableObject, target);
			switch (target)
			{
				case ISQLTranslator.ORACLE: tableExpression.toOracle(); break;
				case ISQLTranslator.MSSQLSERVER: tableExpression.toMSSQLServer(); break;
				case ISQLTranslator.DB2: tableExpression.toDB2(); break;
				case ISQLTranslator.POSTGRESQL: tableExpression.toPostgreSQL(); break;
				case 5: tableExpression.toMySQL(); break;
				case ISQLTranslator.INFORMIX: tableExpression.toInformix(); break;
				case ISQLTranslator.SYBASE: tableExpression.toSybase(); break;
				case ISQLTranslator.ANSI: tableExpression.toANSISQL(); break;
				case ISQLTranslator.TIMESTEN: tableExpression.toTimesTen(); break;
			}
			if (tableExpression.TableClauseList != null)
				foreach (object table in tableExpression.TableClauseList)
					if (table is TableClause)
						DropStatement.keepOwnerDot(((TableClause) table).TableObject, target);
		}

		internal static WhereExpression convertWhere(WhereExpression where, int target)
		{
			if (where == null)
				return null;
			switch (target)
			{
				case ISQLTranslator.ORACLE: return where.toOracleSelect(null, null);
				case ISQLTranslator.MSSQLSERVER: return where.toMSSQLServerSelect(null, null);
				case ISQLTranslator.DB2: return where.toDB2Select(null, null);
				case ISQLTranslator.POSTGRESQL: return where.toPostgreSQLSelect(null, null);
				case 5: return where.toMySQLSelect(null, null);
				case ISQLTranslator.INFORMIX: return where.toInformixSelect(null, null);
				case ISQLTranslator.SYBASE: return where.toSybaseSelect(null, null);
				case ISQLTranslator.ANSI: return where.toANSISelect(null, null);
				default: return where.toTimesTenSelect(null, null);
			}
		}

		internal static FromClause convertFrom(FromClause from, int target)
		{
			switch (target)
			{
				case ISQLTranslator.ORACLE: return from.toOracleSelect(null, null);
				case ISQLTranslator.MSSQLSERVER: return from.toMSSQLServerSelect(null, null);
				case ISQLTranslator.DB2: return from.toDB2Select(null, null);
				case ISQLTranslator.POSTGRESQL: return from.toPostgreSQLSelect(null, null);
				case 5: return from.toMySQLSelect(null, null);
				case ISQLTranslator.INFORMIX: return from.toInformixSelect(null, null);
				case ISQLTranslator.SYBASE: return from.toSybaseSelect(null, null);
				case ISQLTranslator.ANSI: return from.toANSISelect(null, null);
				default: return from.toTimesTenSelect(null, null);
			}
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
			if (updateClause != null)
				sb.Append(updateClause.ToString());
			if (topClause != null)
				sb.Append(topClause + " ");
			if (tableExpression != null)
			{
				tableExpression.ObjectContext = objectContext;
				sb.Append(tableExpression.ToString());
			}
			if (hintClause != null && hintClause.ToString() != null)
				sb.Append(hintClause.ToString() + " ");
			if (setClause != null)
			{
				setClause.ObjectContext = objectContext;
				sb.Append("\n" + setClause.ToString().TrimEnd());
			}
			if (fromClause != null)
			{
				fromClause.ObjectContext = objectContext;
				sb.Append("\n" + fromClause.ToString().Trim());
			}
			appendWhere(sb, whereCurrentClause, whereExpression, objectContext);
			if (optionalHintClause != null)
				sb.Append("\n" + optionalHintClause.ToString());
			if (orderByStatement != null)
				sb.Append("\n" + orderByStatement.ToString().Trim());
			return appendEnd(sb, returningClause, updateLimitClause, withString, isolationLevel);
		}

		/// <summary>Prints WHERE CURRENT OF cursor, or else the WHERE condition.</summary>
		internal static void appendWhere(System.Text.StringBuilder sb, WhereCurrentClause whereCurrent, WhereExpression where, UserObjectContext context)
		{
			if (whereCurrent != null)
				sb.Append("\n" + whereCurrent.ToString());
			else if (where != null)
			{
				where.ObjectContext = context;
				string text = where.ToString().Trim();
				if (text.Length > 0)
					sb.Append("\nWHERE " + text);
			}
		}

		/// <summary>
		/// Prints the end UPDATE and DELETE share: RETURNING, the LIMIT and DB2's WITH isolation
		/// level; returns the whole text.
		/// </summary>
		internal static string appendEnd(System.Text.StringBuilder sb, ReturningClause returning, object limit, string with, string isolation)
		{
			if (returning != null)
			{
				// PostgreSQL returns the rows without INTO; Oracle keeps RETURNING ... INTO.
				if (returning.into == null || returning.rhsVariableList == null || returning.rhsVariableList.Count == 0)
				{
					sb.Append("\nRETURNING ");
					for (int i = 0; i < returning.lhsExpressionList.Count; i++)
						sb.Append(returning.lhsExpressionList[i].ToString() + " ");
				}
				else
					sb.Append("\n" + returning.ToString());
			}
			if (limit != null)
				sb.Append("\n" + limit.ToString());
			if (with != null)
				sb.Append(" " + with);
			if (isolation != null)
				sb.Append(" " + isolation);
			return sb.ToString().TrimEnd();
		}
	}
}
