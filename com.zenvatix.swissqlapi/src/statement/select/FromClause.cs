using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// The FROM clause of a SELECT: its sources in order (FromTable objects, bracketed FromClause
	/// objects, or plain strings that the code builds), the joined ones carrying their join
	/// keywords. A bracketed clause inside another one has no FROM keyword and prints its brackets.
	/// </summary>
	[Serializable]
	public class FromClause
	{
		private string fromClause;
		private ArrayList fromItemList;
		private string openBraces;
		private string closedBraces;
		private CommentClass commentObj;
		private UserObjectContext context;
		private OpenXML openXML;
		private object fetchClauseFromSQS;

		public FromClause()
		{
		}

		/// <summary>The FROM keyword as written.</summary>
		public virtual void setFromClause(string fromClause)
		{
			this.fromClause = fromClause;
		}

		public virtual string getFromClause()
		{
			return fromClause;
		}

		public virtual ArrayList FromItemList
		{
			get { return fromItemList; }
			set { fromItemList = value; }
		}

		public virtual string OpenBraces
		{
			get { return openBraces; }
			set { openBraces = value; }
		}

		public virtual string ClosedBraces
		{
			get { return closedBraces; }
			set { closedBraces = value; }
		}

		public virtual CommentClass CommentClass
		{
			get { return commentObj; }
			set { commentObj = value; }
		}

		public virtual UserObjectContext ObjectContext
		{
			get { return context; }
			set { context = value; }
		}

		/// <summary>The OPENXML rowset whose alias stands in the FromTable that has no table name.</summary>
		public virtual OpenXML OpenXML
		{
			get { return openXML; }
			set { openXML = value; }
		}

		/// <summary>A FETCH FIRST clause carried over from the statement, if any.</summary>
		public virtual object FetchClauseFromSQS
		{
			get { return fetchClauseFromSQS; }
			set { fetchClauseFromSQS = value; }
		}

		/// <summary>The first FromTable of the list, or null.</summary>
		public virtual FromTable FromTablefromTheVector
		{
			get
			{
				if (fromItemList != null)
					for (int i = 0; i < fromItemList.Count; i++)
						if (fromItemList[i] is FromTable)
							return (FromTable)fromItemList[i];
				return null;
			}
		}

		/// <summary>The names (alias, else table name) of the Informix OUTER tables of the list.</summary>
		public virtual ArrayList getOuterFromTableNames(ArrayList fromItems)
		{
			ArrayList names = new ArrayList();
			if (fromItems == null)
				return names;
			for (int i = 0; i < fromItems.Count; i++)
			{
				FromTable ft = fromItems[i] as FromTable;
				if (ft != null && ft.Outer != null)
				{
					if (ft.AliasName != null)
						names.Add(ft.AliasName);
					else if (ft.TableName != null)
						names.Add(ft.TableName.ToString());
				}
			}
			return names;
		}

		/// <summary>
		/// A new list with the same items, the non-OUTER ones first and the OUTER ones after
		/// them, each group in its original order.
		/// </summary>
		public virtual ArrayList changeOrderForOuter(ArrayList fromItems)
		{
			ArrayList ordered = new ArrayList();
			ArrayList outerTables = new ArrayList();
			for (int i = 0; i < fromItems.Count; i++)
			{
				FromTable ft = fromItems[i] as FromTable;
				if (ft != null && ft.Outer != null)
					outerTables.Add(ft);
				else
					ordered.Add(fromItems[i]);
			}
			ordered.AddRange(outerTables);
			return ordered;
		}

		public virtual FromClause toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.ORACLE);
		}

		public virtual FromClause toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.MSSQLSERVER);
		}

		public virtual FromClause toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.DB2);
		}

		public virtual FromClause toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.POSTGRESQL);
		}

		public virtual FromClause toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, 5);
		}

		public virtual FromClause toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.INFORMIX);
		}

		public virtual FromClause toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.SYBASE);
		}

		public virtual FromClause toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.ANSI);
		}

		public virtual FromClause toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convertTo(to_sqs, from_sqs, ISQLTranslator.TIMESTEN);
		}

		/// <summary>
		/// Converts every source for the target. SQL Server, Sybase and PostgreSQL have no DUAL
		/// table: a DUAL source is dropped there, and a clause left without sources converts to
		/// null, so the statement prints no FROM.
		/// </summary>
		private FromClause convertTo(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			FromClause fc = new FromClause();
			fc.fromClause = fromClause;
			fc.openBraces = openBraces;
			fc.closedBraces = closedBraces;
			fc.commentObj = commentObj;
			fc.context = context;
			fc.openXML = openXML;
			fc.fetchClauseFromSQS = fetchClauseFromSQS;
			bool noDual = database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE || database == ISQLTranslator.POSTGRESQL;
			ArrayList items = new ArrayList();
			if (fromItemList != null)
			{
				for (int i = 0; i < fromItemList.Count; i++)
				{
					object item = fromItemList[i];
					if (noDual && isDual(item))
						continue;
					if (item is FromTable)
					{
						FromTable ft = ((FromTable)item).convert(to_sqs, from_sqs, database);
						// SQL Server, PostgreSQL, MySQL and Sybase refuse a sub-query in FROM
						// without an alias: it gets one named after its place.
						if (ft.AliasName == null && ft.TableName is SelectQueryStatement && (database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.POSTGRESQL || database == 5 || database == ISQLTranslator.SYBASE))
							ft.AliasName = "SUBQUERY" + (i + 1);
						items.Add(ft);
					}
					else if (item is FromClause)
						items.Add(((FromClause)item).convertTo(to_sqs, from_sqs, database));
					else if (item is string)
						items.Add(FromTable.convertTableName((string)item, database));
					else
						items.Add(item);
				}
				if (items.Count == 0 && fromItemList.Count > 0 && openXML == null)
					return null;
			}
			fc.fromItemList = items;
			return fc;
		}

		private static bool isDual(object item)
		{
			object name = item;
			if (item is FromTable)
			{
				FromTable ft = (FromTable)item;
				if (ft.JoinClause != null)
					return false;
				name = ft.TableName;
			}
			return name is string && ((string)name).Trim().ToUpper().Equals("DUAL");
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (fromClause != null)
			{
				for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
					sb.Append("\t");
				sb.Append(fromClause.ToUpper());
			}
			if (commentObj != null && commentObj.ToString().Length > 0)
				sb.Append(" " + commentObj.ToString().Trim());
			if (openBraces != null && fromClause != null)
				sb.Append(" " + openBraces);
			// The WHERE conversion that rebuilds the list for JOINs may leave null slots.
			ArrayList items = new ArrayList();
			if (fromItemList != null)
				for (int i = 0; i < fromItemList.Count; i++)
					if (fromItemList[i] != null)
						items.Add(fromItemList[i]);
			int count = items.Count;
			SelectQueryStatement.beautyTabCount += 2;
			for (int i = 0; i < count; i++)
			{
				object item = items[i];
				bool joined = item is FromTable && ((FromTable)item).JoinClause != null;
				if (i > 0 && !joined)
					sb.Append(",");
				if (count > 1 && fromClause != null)
					SelectQueryStatement.newLine(sb);
				if (i > 0 || fromClause != null)
					sb.Append(" ");
				if (item is FromTable && ((FromTable)item).TableName == null && openXML != null)
					sb.Append(openXML.ToString());
				if (item is FromClause && ((FromClause)item).fromClause == null)
					sb.Append(((FromClause)item).openBraces + item.ToString() + ((FromClause)item).closedBraces);
				else
					sb.Append(item.ToString());
			}
			SelectQueryStatement.beautyTabCount -= 2;
			if (closedBraces != null && fromClause != null)
				sb.Append(closedBraces);
			return sb.ToString();
		}
	}
}
