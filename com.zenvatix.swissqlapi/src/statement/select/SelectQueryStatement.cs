using System;
using System.Collections;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using com.zenvatix.swissqlapi.config.datatypes;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.update;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// A SELECT statement: the select list (SelectStatement) and its clauses. toXxxSelect builds
	/// the statement for a target database by handing each clause to the clause's own
	/// toXxxSelect(to_sqs, from_sqs), where to_sqs is the statement being built and from_sqs this
	/// one; toXxxString prints that result.
	/// </summary>
	[Serializable]
	public class SelectQueryStatement : SwisSQLStatement
	{
		/// <summary>The indentation depth (in tabs) shared by every clause while a statement prints.</summary>
		public static int beautyTabCount = 0;

		/// <summary>
		/// Extra statements a conversion had to split off from a single one; the statements that
		/// print them clear it.
		/// </summary>
		public static string singleQueryConvertedToMultipleQueryList = null;

		private SelectStatement selectStatement;
		private IntoStatement intoStatement;
		private FromClause fromClause;
		private WhereExpression whereExpression;
		private HierarchicalQueryClause hierarchicalQueryClause;
		private GroupByStatement groupByStatement;
		private HavingStatement havingStatement;
		private SetOperatorClause setOperatorClause;
		private OrderByStatement orderByStatement;
		private LimitClause limitClause;
		private FetchClause fetchClause;
		private ForUpdateStatement forUpdateStatement;
		private ArrayList computeByStatements;
		private XMLStatement xmlStatements;
		private OptionalHintClause optionalHintClause;
		private string atIsolation;
		private string isolationReadLevel;
		private string isolationLevel;
		private string withString;
		private string openBrace;
		private string closeBrace;
		private bool inSetOperation;
		private bool branchRowLimit;
		private string generalComments;
		private int sybaseTopRowCount;
		private int sqlDialect;
		private ArrayList insertValList;
		private DatatypeMapping datatypeMapping;
		private UserObjectContext context;
		private CommentClass commentObj;

		public SelectQueryStatement()
		{
		}

		public virtual SelectStatement SelectStatement
		{
			get { return selectStatement; }
			set { selectStatement = value; }
		}

		public virtual IntoStatement IntoStatement
		{
			get { return intoStatement; }
			set { intoStatement = value; }
		}

		public virtual FromClause FromClause
		{
			get { return fromClause; }
			set { fromClause = value; }
		}

		public virtual WhereExpression WhereExpression
		{
			get { return whereExpression; }
			set { whereExpression = value; }
		}

		public virtual HierarchicalQueryClause HierarchicalQueryClause
		{
			get { return hierarchicalQueryClause; }
			set { hierarchicalQueryClause = value; }
		}

		public virtual GroupByStatement GroupByStatement
		{
			get { return groupByStatement; }
			set { groupByStatement = value; }
		}

		public virtual HavingStatement HavingStatement
		{
			get { return havingStatement; }
			set { havingStatement = value; }
		}

		public virtual SetOperatorClause SetOperatorClause
		{
			get { return setOperatorClause; }
			set { setOperatorClause = value; }
		}

		public virtual OrderByStatement OrderByStatement
		{
			get { return orderByStatement; }
			set { orderByStatement = value; }
		}

		public virtual LimitClause LimitClause
		{
			get { return limitClause; }
			set { limitClause = value; }
		}

		public virtual FetchClause FetchClause
		{
			get { return fetchClause; }
			set { fetchClause = value; }
		}

		public virtual ForUpdateStatement ForUpdateStatement
		{
			get { return forUpdateStatement; }
			set { forUpdateStatement = value; }
		}

		/// <summary>SQL Server/Sybase COMPUTE clauses (ComputeByStatement objects).</summary>
		public virtual ArrayList ComputeByStatements
		{
			get { return computeByStatements; }
			set { computeByStatements = value; }
		}

		/// <summary>SQL Server FOR XML.</summary>
		public virtual XMLStatement XMLStatements
		{
			get { return xmlStatements; }
			set { xmlStatements = value; }
		}

		/// <summary>SQL Server OPTION (query hints).</summary>
		public virtual OptionalHintClause OptionalHintClause
		{
			get { return optionalHintClause; }
			set { optionalHintClause = value; }
		}

		/// <summary>Sybase AT ISOLATION and its level.</summary>
		public virtual string AtIsolation
		{
			get { return atIsolation; }
			set { atIsolation = value; }
		}

		public virtual string IsolationReadLevel
		{
			get { return isolationReadLevel; }
			set { isolationReadLevel = value; }
		}

		/// <summary>DB2 WITH UR/CS/RS/RR: WithString holds WITH, IsolationLevel the level.</summary>
		public virtual string IsolationLevel
		{
			get { return isolationLevel; }
			set { isolationLevel = value; }
		}

		public virtual string WithString
		{
			get { return withString; }
			set { withString = value; }
		}

		public virtual string OpenBrace
		{
			get { return openBrace; }
			set { openBrace = value; }
		}

		public virtual string CloseBrace
		{
			get { return closeBrace; }
			set { closeBrace = value; }
		}

		/// <summary>A message printed as a comment in front of the statement.</summary>
		public virtual string GeneralComments
		{
			get { return generalComments; }
			set { generalComments = value; }
		}

		/// <summary>The row count of a TOP for Sybase, which toSybaseString sets through SET ROWCOUNT.</summary>
		public virtual int SybaseTopRowCount
		{
			get { return sybaseTopRowCount; }
			set { sybaseTopRowCount = value; }
		}

		/// <summary>The target columns of the INSERT this SELECT feeds, matched to its select items.</summary>
		public virtual ArrayList InsertValList
		{
			get { return insertValList; }
			set { insertValList = value; }
		}

		public virtual DatatypeMapping DatatypeMapping
		{
			get { return datatypeMapping; }
			set { datatypeMapping = value; }
		}

		public virtual UserObjectContext ObjectContext
		{
			get { return context; }
			set { context = value; }
		}

		public virtual CommentClass CommentClass
		{
			get { return commentObj; }
			set { commentObj = value; }
		}

		/// <summary>The target code this statement was converted for; 0 for a parsed one.</summary>
		public virtual int getSQLDialect()
		{
			return sqlDialect;
		}

		public virtual SelectQueryStatement toOracleSelect()
		{
			return convertTo(ISQLTranslator.ORACLE);
		}

		public virtual SelectQueryStatement toMSSQLServerSelect()
		{
			return convertTo(ISQLTranslator.MSSQLSERVER);
		}

		public virtual SelectQueryStatement toDB2Select()
		{
			return convertTo(ISQLTranslator.DB2);
		}

		public virtual SelectQueryStatement toPostgreSQLSelect()
		{
			return convertTo(ISQLTranslator.POSTGRESQL);
		}

		public virtual SelectQueryStatement toMySQLSelect()
		{
			return convertTo(5);
		}

		public virtual SelectQueryStatement toInformixSelect()
		{
			return convertTo(ISQLTranslator.INFORMIX);
		}

		public virtual SelectQueryStatement toSybaseSelect()
		{
			return convertTo(ISQLTranslator.SYBASE);
		}

		public virtual SelectQueryStatement toANSISelect()
		{
			return convertTo(ISQLTranslator.ANSI);
		}

		public virtual SelectQueryStatement toTimesTenSelect()
		{
			return convertTo(ISQLTranslator.TIMESTEN);
		}

		public virtual string toOracleString()
		{
			return toOracleSelect().ToString();
		}

		public virtual string toMSSQLServerString()
		{
			return toMSSQLServerSelect().ToString();
		}

		public virtual string toDB2String()
		{
			return toDB2Select().ToString();
		}

		public virtual string toPostgreSQLString()
		{
			return toPostgreSQLSelect().ToString();
		}

		public virtual string toMySQLString()
		{
			return toMySQLSelect().ToString();
		}

		public virtual string toInformixString()
		{
			return toInformixSelect().ToString();
		}

		/// <summary>A TOP becomes SET ROWCOUNT around the statement.</summary>
		public virtual string toSybaseString()
		{
			SelectQueryStatement sybaseSelect = toSybaseSelect();
			if (sybaseSelect.SybaseTopRowCount > 0)
				return "SET ROWCOUNT " + sybaseSelect.SybaseTopRowCount + "\n" + sybaseSelect.ToString() + "\nSET ROWCOUNT 0";
			return sybaseSelect.ToString();
		}

		public virtual string toANSIString()
		{
			return toANSISelect().ToString();
		}

		public virtual string toTimesTenString()
		{
			return toTimesTenSelect().ToString();
		}

		/// <summary>Replaces each newline and tab with a space.</summary>
		public virtual string removeIndent(string formattedSqlString)
		{
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}

		/// <summary>
		/// Builds the statement for the target code. The select list goes first, since its
		/// conversion may add a row limit to the WHERE or LIMIT of the new statement, or move a
		/// function's ORDER BY into this one; then FROM, which the WHERE conversion reads when it
		/// turns old-style outer joins into JOINs; then WHERE, unless the select list has already
		/// put it there; then the rest. While the rest converts, the source WHERE says (CheckWhere)
		/// that the new statement holds it, so a LIMIT or FETCH that becomes a row-number
		/// condition is added to it. Oracle and TimesTen read a FROM-less select from DUAL, DB2
		/// from SYSIBM.SYSDUMMY1. SQL Server-only parts (FOR XML, OPTION, AT ISOLATION) stay only
		/// where the target takes them.
		/// </summary>
		internal SelectQueryStatement convertTo(int database)
		{
			SelectQueryStatement to_sqs = new SelectQueryStatement();
			to_sqs.sqlDialect = database;
			to_sqs.context = context;
			to_sqs.commentObj = commentObj;
			to_sqs.datatypeMapping = datatypeMapping;
			to_sqs.openBrace = openBrace;
			to_sqs.closeBrace = closeBrace;
			to_sqs.generalComments = generalComments;
			bool sqlServerLike = database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE;

			if (selectStatement != null)
			{
				selectStatement.ObjectContext = context;
				if (insertValList != null)
					selectStatement.InsertValList = insertValList;
				to_sqs.selectStatement = convert(selectStatement, to_sqs, this, database);
			}
			if (fromClause != null)
			{
				fromClause.ObjectContext = context;
				to_sqs.fromClause = convert(fromClause, to_sqs, this, database);
			}
			if (to_sqs.fromClause == null && (database == ISQLTranslator.ORACLE || database == ISQLTranslator.TIMESTEN || database == ISQLTranslator.DB2) && selectStatement != null)
			{
				FromClause dual = new FromClause();
				dual.setFromClause("FROM");
				ArrayList items = new ArrayList();
				items.Add(database == ISQLTranslator.DB2 ? "SYSIBM.SYSDUMMY1" : "DUAL");
				dual.FromItemList = items;
				to_sqs.fromClause = dual;
			}
			bool checkWhere = false;
			if (whereExpression != null)
			{
				whereExpression.ObjectContext = context;
				checkWhere = whereExpression.CheckWhere;
				if (to_sqs.whereExpression == null)
					to_sqs.whereExpression = convert(whereExpression, to_sqs, this, database);
				if (to_sqs.whereExpression != null)
					whereExpression.CheckWhere = true;
			}
			try
			{
				if (hierarchicalQueryClause != null)
					to_sqs.hierarchicalQueryClause = convert(hierarchicalQueryClause, to_sqs, this, database);
				if (groupByStatement != null && to_sqs.groupByStatement == null)
				{
					groupByStatement.ObjectContext = context;
					to_sqs.groupByStatement = convert(groupByStatement, to_sqs, this, database);
				}
				if (havingStatement != null && to_sqs.havingStatement == null)
				{
					havingStatement.ObjectContext = context;
					to_sqs.havingStatement = convert(havingStatement, to_sqs, this, database);
				}
				if (setOperatorClause != null && to_sqs.setOperatorClause == null)
				{
					setOperatorClause.ObjectContext = context;
					if (setOperatorClause.SelectQueryStatement != null)
						setOperatorClause.SelectQueryStatement.inSetOperation = true;
					to_sqs.setOperatorClause = convert(setOperatorClause, to_sqs, this, database);
				}
				if (orderByStatement != null)
					to_sqs.orderByStatement = orderByStatement.convert(to_sqs, this, database);
				if (limitClause != null)
				{
					// ANSI takes the standard FETCH FIRST n ROWS ONLY that the DB2 form writes, after
					// an OFFSET n ROWS when the LIMIT has an offset.
					LimitClause lc = convert(limitClause, to_sqs, this, database == ISQLTranslator.ANSI ? ISQLTranslator.DB2 : database);
					if (database == ISQLTranslator.ANSI && limitClause.OffSetStart != null)
						lc = new LimitClause { OffSetClause = "OFFSET", OffSetStart = limitClause.OffSetStart + " ROWS" };
					if (lc != null && lc.ToString().Trim().Length > 0)
						to_sqs.limitClause = lc;
				}
				if (fetchClause != null)
					to_sqs.fetchClause = convert(fetchClause, to_sqs, this, database);
				if (forUpdateStatement != null)
					to_sqs.forUpdateStatement = convert(forUpdateStatement, to_sqs, this, database);
				if (intoStatement != null)
					to_sqs.intoStatement = convert(intoStatement, to_sqs, this, database);
				if (computeByStatements != null && sqlServerLike)
				{
					ArrayList computes = new ArrayList();
					foreach (ComputeByStatement compute in computeByStatements)
						computes.Add(convert(compute, to_sqs, this, database));
					to_sqs.computeByStatements = computes;
				}
			}
			finally
			{
				if (whereExpression != null)
					whereExpression.CheckWhere = checkWhere;
			}
			if (database == ISQLTranslator.MSSQLSERVER)
				to_sqs.xmlStatements = xmlStatements;
			if (sqlServerLike)
				to_sqs.optionalHintClause = optionalHintClause;
			if (database == ISQLTranslator.SYBASE)
			{
				to_sqs.atIsolation = atIsolation;
				to_sqs.isolationReadLevel = isolationReadLevel;
			}
			if (database == ISQLTranslator.DB2)
			{
				to_sqs.withString = withString;
				to_sqs.isolationLevel = isolationLevel;
			}
			// A TOP or ROWNUM in a branch of a set operation limits that branch alone, so the row
			// limit it gives prints inside the branch's brackets.
			to_sqs.branchRowLimit = (setOperatorClause != null || inSetOperation) && limitClause == null && fetchClause == null
				&& (to_sqs.fetchClause != null || (to_sqs.limitClause != null && to_sqs.limitClause.ToString().Trim().Length > 0));
			return to_sqs;
		}

		/// <summary>Each target code's clause conversion, toXxxSelect(to_sqs, from_sqs); 0 and 9 read as ANSI.</summary>
		private static readonly string[] clauseConversions = { "toANSISelect", "toOracleSelect", "toMSSQLServerSelect", "toDB2Select",
			"toPostgreSQLSelect", "toMySQLSelect", "toInformixSelect", "toSybaseSelect", "toANSISelect", "toANSISelect", "toTimesTenSelect" };

		/// <summary>
		/// Calls the clause's toXxxSelect(to_sqs, from_sqs) for the target code, as declared on T.
		/// A clause that has no form for the target (CONNECT BY outside Oracle, Informix, SQL
		/// Server, Sybase and TimesTen; FOR UPDATE for PostgreSQL, MySQL and ANSI; FETCH FIRST for
		/// ANSI) stays as it is. An exception of the conversion is thrown on as it is.
		/// </summary>
		internal static T convert<T>(T clause, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			MethodInfo method = typeof(T).GetMethod(clauseConversions[database], new Type[] { typeof(SelectQueryStatement), typeof(SelectQueryStatement) });
			if (method == null)
				return clause;
			try
			{
				return (T)method.Invoke(clause, new object[] { to_sqs, from_sqs });
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		private void appendRowLimit(StringBuilder sb)
		{
			if (limitClause != null && limitClause.ToString().Trim().Length > 0)
			{
				newLine(sb);
				sb.Append(limitClause.ToString().Trim());
			}
			appendLine(sb, fetchClause);
		}

		internal static void newLine(StringBuilder sb)
		{
			sb.Append("\n");
			for (int i = 0; i < beautyTabCount; i++)
				sb.Append("\t");
		}

		/// <summary>Prints the clause, if any, on a new line.</summary>
		private static void appendLine(StringBuilder sb, object clause)
		{
			if (clause != null)
			{
				newLine(sb);
				sb.Append(clause.ToString());
			}
		}

		/// <summary>
		/// Prints the clauses in SQL order, each on a new line at the current indentation. The
		/// closing bracket of a bracketed select comes before its set operator, and a branch's own
		/// row limit before that bracket.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (generalComments != null)
			{
				sb.Append(generalComments);
				newLine(sb);
			}
			if (commentObj != null && commentObj.ToString().Length > 0)
				sb.Append(commentObj.ToString().Trim() + " ");
			if (openBrace != null || branchRowLimit)
				sb.Append(openBrace ?? "(");
			if (selectStatement != null)
			{
				selectStatement.ObjectContext = context;
				sb.Append(selectStatement.ToString());
			}
			appendLine(sb, intoStatement);
			if (fromClause != null)
			{
				fromClause.ObjectContext = context;
				sb.Append("\n");
				sb.Append(fromClause.ToString());
			}
			if (whereExpression != null)
			{
				whereExpression.ObjectContext = context;
				string where = whereExpression.ToString();
				if (where != null && where.Trim().Length > 0)
				{
					newLine(sb);
					sb.Append("WHERE ");
					sb.Append(where.Trim());
				}
			}
			appendLine(sb, hierarchicalQueryClause);
			if (groupByStatement != null)
			{
				groupByStatement.ObjectContext = context;
				sb.Append("\n");
				sb.Append(groupByStatement.ToString());
			}
			if (havingStatement != null)
			{
				havingStatement.ObjectContext = context;
				newLine(sb);
				sb.Append(havingStatement.ToString().TrimEnd());
			}
			if (branchRowLimit)
				appendRowLimit(sb);
			if (closeBrace != null || branchRowLimit)
				sb.Append(closeBrace ?? ")");
			if (setOperatorClause != null)
			{
				setOperatorClause.ObjectContext = context;
				sb.Append("\n");
				sb.Append(setOperatorClause.ToString());
			}
			if (orderByStatement != null)
			{
				string orderBy = orderByStatement.ToString();
				if (orderBy.Trim().Length > 0)
				{
					newLine(sb);
					sb.Append(orderBy.Trim());
				}
			}
			if (!branchRowLimit)
				appendRowLimit(sb);
			appendLine(sb, forUpdateStatement);
			if (computeByStatements != null)
				foreach (object compute in computeByStatements)
					appendLine(sb, compute);
			appendLine(sb, xmlStatements);
			appendLine(sb, optionalHintClause);
			if (atIsolation != null)
			{
				newLine(sb);
				sb.Append(atIsolation.ToUpper());
				if (isolationReadLevel != null)
					sb.Append(" " + isolationReadLevel.ToUpper());
			}
			if (withString != null)
			{
				newLine(sb);
				sb.Append(withString.ToUpper());
				if (isolationLevel != null)
					sb.Append(" " + isolationLevel.ToUpper());
			}
			return sb.ToString();
		}
	}
}
