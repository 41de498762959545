/*
 * Models one WITH-list entry: the optional WITH keyword, the name, an optional column list and the
 * bracketed sub-query. toOracle builds a new entry from this one, and ToString prints the parts in
 * that order.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.update;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// One named sub-query of a WITH list: [WITH] name [(columns)] AS (SELECT ...).
	/// </summary>
	[Serializable]
	public class CommonTableExpression
	{
		private string with;
		private TableObject viewName;
		private ArrayList columnList;
		private string asString;
		private SelectQueryStatement selectQueryStatement;

		public CommonTableExpression()
		{
		}

		public virtual string With
		{
			get { return with; }
			set { with = value; }
		}

		public virtual TableObject ViewName
		{
			get { return viewName; }
			set { viewName = value; }
		}

		/// <summary>The column list with its brackets and commas, as the parser reads it.</summary>
		public virtual ArrayList ColumnList
		{
			get { return columnList; }
			set { columnList = value; }
		}

		public virtual string As
		{
			get { return asString; }
			set { asString = value; }
		}

		public virtual SelectQueryStatement SelectQueryStatement
		{
			get { return selectQueryStatement; }
			set { selectQueryStatement = value; }
		}

		/// <summary>Converts the name and the sub-query for Oracle.</summary>
		public virtual CommonTableExpression toOracle(InsertQueryStatement to_iqs, InsertQueryStatement from_iqs)
		{
			CommonTableExpression cte = new CommonTableExpression();
			cte.with = with;
			cte.asString = asString;
			// The copy shares the same column list object with the source.
			cte.columnList = columnList;
			if (viewName != null)
			{
				// The same TableObject is handed to the copy, so source and copy share it and
				// whatever toOracle() does to it.
				viewName.toOracle();
				cte.viewName = viewName;
			}
			if (selectQueryStatement != null)
				cte.selectQueryStatement = selectQueryStatement.toOracleSelect();
			return cte;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (with != null)
				sb.Append(with.ToUpper() + " ");
			if (viewName != null)
				sb.Append(viewName.ToString());
			if (columnList != null)
			{
				sb.Append(" ");
				// The list already holds the brackets and commas, so items are joined with no
				// separator: (, a, ,, b, ) prints as " (a,b)".
				for (int i = 0; i < columnList.Count; i++)
					sb.Append(columnList[i]);
			}
			// A null asString prints AS, and a null sub-query still leaves an empty pair of
			// brackets.
			sb.Append(" " + (asString == null ? "AS" : asString.ToUpper()) + " (");
			if (selectQueryStatement != null)
				sb.Append(selectQueryStatement.ToString());
			sb.Append(")");
			return sb.ToString();
		}
	}
}
