namespace com.zenvatix.swissqlapi.sql.statement.drop
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// DROP [MATERIALIZED] TABLE|VIEW|INDEX|SEQUENCE|... [IF EXISTS] name [, name]...
	/// [CASCADE|RESTRICT] [CONSTRAINTS]. A target that drops one object per statement gets one
	/// statement per name.
	/// </summary>
	public class DropStatement:SwisSQLStatement
	{
		private string drop, materializedView, tableOrSequence, ifExists, restrictOrCascade, constraints;
		private ArrayList tableNameVector;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public string Drop
		{
			get
			{
				return drop;
			}
			set
			{
				drop = value;
			}
		}
		virtual public string MaterializedView
		{
			get
			{
				return materializedView;
			}
			set
			{
				materializedView = value;
			}
		}
		/// <summary>The kind of object: TABLE, VIEW, INDEX, SEQUENCE, ...</summary>
		virtual public string TableOrSequence
		{
			get
			{
				return tableOrSequence;
			}
			set
			{
				tableOrSequence = value;
			}
		}
		virtual public string IfExists
		{
			get
			{
				return ifExists;
			}
			set
			{
				ifExists = value;
			}
		}
		/// <summary>The names to drop, as TableObjects.</summary>
		virtual public ArrayList TableNameVector
		{
			get
			{
				return tableNameVector;
			}
			set
			{
				tableNameVector = value;
			}
		}
		virtual public string RestrictOrCascade
		{
			get
			{
				return restrictOrCascade;
			}
			set
			{
				restrictOrCascade = value;
			}
		}
		/// <summary>The CONSTRAINTS of Oracle's CASCADE CONSTRAINTS.</summary>
		virtual public string Constraints
		{
			get
			{
				return constraints;
			}
			set
			{
				constraints = value;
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

		public DropStatement()
		{
		}

		private bool isTable()
		{
			return tableOrSequence != null && tableOrSequence.Trim().ToUpper() == "TABLE";
		}

		private bool isIndex()
		{
			return tableOrSequence != null && tableOrSequence.Trim().ToUpper() == "INDEX";
		}

		private bool isCascade()
		{
			return restrictOrCascade != null && restrictOrCascade.Trim().ToUpper() == "CASCADE";
		}

		/// <summary>
		/// Converts the names for the target and sets the options it keeps; returns the text with
		/// one statement per name when single is true.
		/// </summary>
		private string convert(int target, bool keepIfExists, bool single)
		{
			if (!keepIfExists)
				ifExists = null;
			if (tableNameVector != null)
				for (int i = 0; i < tableNameVector.Count; i++)
					if (tableNameVector[i] is TableObject)
					{
						convertTableObject((TableObject) tableNameVector[i], target);
						if (isIndex())
							convertIndexName((TableObject) tableNameVector[i], target);
					}
			commentObject = null;
			if (!single || tableNameVector == null || tableNameVector.Count < 2)
				return ToString();
			// One DROP for each name, each with the same options.
			ArrayList all = tableNameVector;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < all.Count; i++)
			{
				ArrayList one = new ArrayList();
				one.Add(all[i]);
				tableNameVector = one;
				if (i > 0)
					sb.Append(";\n");
				sb.Append(ToString());
			}
			tableNameVector = all;
			return sb.ToString();
		}

		public virtual string toOracleString()
		{
			// Oracle drops dependent foreign keys with CASCADE CONSTRAINTS; RESTRICT is its default.
			if (isTable() && isCascade())
				constraints = "CONSTRAINTS";
			else
			{
				restrictOrCascade = null;
				constraints = null;
			}
			return convert(ISQLTranslator.ORACLE, false, true);
		}

		public virtual string toMSSQLServerString()
		{
			restrictOrCascade = null;
			constraints = null;
			materializedView = null;
			return convert(ISQLTranslator.MSSQLSERVER, true, false);
		}

		public virtual string toSybaseString()
		{
			restrictOrCascade = null;
			constraints = null;
			materializedView = null;
			return convert(ISQLTranslator.SYBASE, false, false);
		}

		public virtual string toDB2String()
		{
			restrictOrCascade = null;
			constraints = null;
			return convert(ISQLTranslator.DB2, false, true);
		}

		public virtual string toPostgreSQLString()
		{
			constraints = null;
			return convert(ISQLTranslator.POSTGRESQL, true, false);
		}

		public virtual string toMySQLString()
		{
			constraints = null;
			materializedView = null;
			// MySQL drops one index per statement.
			return convert(5, true, isIndex());
		}

		public virtual string toANSIString()
		{
			constraints = null;
			materializedView = null;
			return convert(ISQLTranslator.ANSI, false, true);
		}

		public virtual string toInformixString()
		{
			constraints = null;
			materializedView = null;
			return convert(ISQLTranslator.INFORMIX, false, true);
		}

		public virtual string toTimesTenString()
		{
			restrictOrCascade = null;
			constraints = null;
			return convert(ISQLTranslator.TIMESTEN, false, true);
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
			sb.Append(drop == null ? "DROP " : drop.ToUpper() + " ");
			if (materializedView != null)
				sb.Append(materializedView.ToUpper() + " ");
			if (tableOrSequence != null)
				sb.Append(tableOrSequence.ToUpper() + " ");
			if (ifExists != null)
				sb.Append(ifExists.ToUpper() + " ");
			if (tableNameVector != null)
			{
				for (int i = 0; i < tableNameVector.Count; i++)
				{
					object name = tableNameVector[i];
					if (name is TableObject)
						((TableObject) name).ObjectContext = objectContext;
					sb.Append(i == 0 ? name.ToString() : ", " + name.ToString());
				}
			}
			if (restrictOrCascade != null)
				sb.Append(" " + restrictOrCascade.ToUpper());
			if (constraints != null)
				sb.Append(" " + constraints.ToUpper());
			return sb.ToString();
		}

		/// <summary>
		/// Converts a table, view, index or sequence name for the target code (1 Oracle, 2 SQL
		/// Server, 3 DB2, 4 PostgreSQL, 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen). Targets
		/// other than SQL Server and Sybase lose the [] quotes and the dbo owner.
		/// </summary>
		public static void convertTableObject(TableObject tableObject, int target)
		{
			if (tableObject == null)
				return;
			normalizeNames(tableObject, target);
			TableClause tableClause = new TableClause();
			tableClause.TableObject = tableObject;
			switch (target)
			{
				case ISQLTranslator.ORACLE:
					tableClause.toOracle();
					break;
				case ISQLTranslator.MSSQLSERVER:
					tableClause.toMSSQLServer();
					break;
				case ISQLTranslator.DB2:
					tableClause.toDB2();
					break;
				case ISQLTranslator.POSTGRESQL:
					tableClause.toPostgreSQL();
					break;
				case 5:
					tableClause.toMySQL();
					break;
				case ISQLTranslator.INFORMIX:
					tableClause.toInformix();
					break;
				case ISQLTranslator.SYBASE:
					tableClause.toSybase();
					break;
				case ISQLTranslator.ANSI:
					tableClause.toANSISQL();
					break;
				case ISQLTranslator.TIMESTEN:
					tableClause.toTimesTen();
					break;
			}
			keepOwnerDot(tableObject, target);
		}

		/// <summary>
		/// DROP INDEX table.index: SQL Server and Sybase keep the table before a single dot, MySQL
		/// writes DROP INDEX index ON table, and the others name the index alone.
		/// </summary>
		private static void convertIndexName(TableObject index, int target)
		{
			string table = index.Owner != null ? index.Owner : index.User;
			if (table == null)
				return;
			if (target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE)
			{
				if (index.Owner == null)
					index.Dot = ".";
				return;
			}
			index.User = null;
			index.Owner = null;
			if (target == 5)
				index.TableName = index.TableName + " ON " + table;
		}

		/// <summary>
		/// The SQL Server and Sybase conversion joins a qualifier to the table with "..", which
		/// names a database; dbo is the owner of the table in the current database, so dbo.table
		/// keeps its single dot.
		/// </summary>
		public static void keepOwnerDot(TableObject tableObject, int target)
		{
			if (tableObject == null || (target != ISQLTranslator.MSSQLSERVER && target != ISQLTranslator.SYBASE))
				return;
			string user = tableObject.User == null ? "" : tableObject.User.Trim('[', ']').ToUpper();
			if (user == "DBO" && tableObject.DotDot == null)
				tableObject.Dot = ".";
		}

		/// <summary>
		/// Outside SQL Server and Sybase, drops the [] quotes and the dbo owner of a table name.
		/// </summary>
		public static void normalizeNames(TableObject tableObject, int target)
		{
			if (tableObject == null || target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE)
				return;
			tableObject.TableName = convertName(tableObject.TableName, target);
			tableObject.User = convertName(tableObject.User, target);
			tableObject.Owner = convertName(tableObject.Owner, target);
			if (tableObject.Owner != null && tableObject.Owner.ToUpper() == "DBO")
				tableObject.Owner = null;
			if (tableObject.User != null && tableObject.User.ToUpper() == "DBO")
			{
				tableObject.User = tableObject.Owner;
				tableObject.Owner = null;
			}
		}

		/// <summary>Converts each column name of the list; see convertName.</summary>
		public static ArrayList convertNames(ArrayList names, int target)
		{
			if (names == null)
				return null;
			ArrayList converted = new ArrayList(names.Count);
			for (int i = 0; i < names.Count; i++)
				converted.Add(names[i] is string ? convertName((string) names[i], target) : names[i]);
			return converted;
		}

		/// <summary>The names joined with ", ", each as the user's object context maps it.</summary>
		public static string joinNames(ArrayList names, UserObjectContext context)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < names.Count; i++)
			{
				string name = names[i].ToString();
				if (context != null)
					name = context.getEquivalent(name).ToString();
				sb.Append(i == 0 ? name : ", " + name);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Puts a name quoted with [], `` or "" into the target's quotes when it needs them (a
		/// space in it), or else leaves it bare; SQL Server and Sybase keep their [] names.
		/// </summary>
		public static string convertName(string name, int target)
		{
			if (name == null)
				return null;
			string trimmed = name.Trim();
			if (trimmed.Length < 2)
				return name;
			char first = trimmed[0], last = trimmed[trimmed.Length - 1];
			if (!((first == '[' && last == ']') || (first == '`' && last == '`') || (first == '"' && last == '"')))
				return name;
			if ((target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE) && first == '[')
				return name;
			// A double-quoted name may be a keyword; the targets that know "" keep it quoted.
			if (first == '"' && target != ISQLTranslator.MSSQLSERVER && target != ISQLTranslator.SYBASE && target != 5)
				return name;
			string inner = trimmed.Substring(1, trimmed.Length - 2);
			if (inner.IndexOf(' ') == -1 && inner.IndexOf('-') == -1)
				return inner;
			if (target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE)
				return "[" + inner + "]";
			if (target == 5)
				return "`" + inner + "`";
			return "\"" + inner + "\"";
		}
	}
}
