using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
namespace com.zenvatix.swissqlapi.sql.statement.delete
{
	
	/// <summary>
	/// Keeps the limit keyword and its row count as separate strings; the count is parsed only for
	/// Oracle.
	/// </summary>
	public  class DeleteLimitClause
	{
		virtual public string Limit
		{
			get
			{
				return limit;
			}
			
			set
			{
				limit = value;
			}
			
		}
		virtual public string Dimension
		{
			get
			{
				return dimension;
			}
			
			set
			{
				dimension = value;
			}
			
		}
		private string limit;
		private string dimension;
		//constructor
		public  DeleteLimitClause()
		{
		}

		/// <summary>
		/// Method to convert the LIMIT clause to Oracle.
		/// </summary>
		/// <param name="uqs">
		/// A type <see cref="DeleteQueryStatement"/>
		/// </param>
		/// 
		public virtual void  toOracleRowNum(DeleteQueryStatement uqs)
		{
			WhereExpression whereEx = new WhereExpression();
			WhereItem whereItem = new WhereItem();
			
			WhereColumn leftWhere = new WhereColumn();
			ArrayList col1 = new ArrayList(10);
			col1.Add("ROWNUM");
			leftWhere.ColumnExpression = col1;
			whereItem.LeftWhereExp = leftWhere;
			whereItem.Operator = "<";
			
			WhereColumn rightWhere = new WhereColumn();
			ArrayList col = new ArrayList(10);
			// Strict "<" needs count plus one: a dimension of "10" gives ROWNUM < 11, which keeps
			// rows 1 through 10. Parsing throws if the dimension is not an integer.
			col.Add((System.Int32.Parse(dimension) + 1) + "");
			rightWhere.ColumnExpression = col;
			whereItem.RightWhereExp = rightWhere;
			
			// An existing condition gets this item appended after an AND, in braces first when it
			// joins several items (an OR in it would otherwise bind the limit to its last branch);
			// otherwise a new expression holding only this item becomes the where clause.
			if (uqs.WhereExpression != null)
			{
				uqs.WhereClause = LimitClause.getGroupedWhereExpression(uqs.WhereExpression);
				uqs.WhereExpression.addOperator("AND");
				uqs.WhereExpression.addWhereItem(whereItem);
			}
			else
			{
				whereEx.addWhereItem(whereItem);
				uqs.WhereClause = whereEx;
			}
		}

		/// <summary>
		/// Method to return the string representation of the statement.
		/// </summary>
		/// 
		public override string ToString()
		{
			StringBuilder data = new StringBuilder();
			// Throws if the limit keyword was never set.
			data.Append(limit.ToUpper());
			data.Append(" ");
			data.Append(dimension);
			
			return data.ToString();
		}
	}
}
