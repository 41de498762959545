using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// ORDER BY (or ORDER SIBLINGS BY) and its items. The item list holds SelectColumn objects;
	/// a string in the list after an item is that item's modifier (ASC, DESC, NULLS FIRST,
	/// NULLS LAST), a string standing alone is an item as written.
	/// </summary>
	[Serializable]
	public class OrderByStatement
	{
		private string orderClause;
		private ArrayList orderItemList;
		private CommentClass commentObj;

		public OrderByStatement()
		{
		}

		public virtual void setOrderClause(string orderClause)
		{
			this.orderClause = orderClause;
		}

		public virtual void setOrderItemList(ArrayList orderItemList)
		{
			this.orderItemList = orderItemList;
		}

		public virtual ArrayList getOrderItemList()
		{
			return orderItemList;
		}

		/// <summary>Appends the given items after the ones already there.</summary>
		public virtual void addOrderItems(ArrayList items)
		{
			if (items == null)
				return;
			if (orderItemList == null)
				orderItemList = new ArrayList();
			orderItemList.AddRange(items);
		}

		public virtual CommentClass CommentClass
		{
			get { return commentObj; }
			set { commentObj = value; }
		}

		private static bool isModifier(object item)
		{
			if (!(item is string))
				return false;
			string text = ((string)item).Trim().ToUpper();
			return text.Equals("ASC") || text.Equals("DESC") || text.StartsWith("NULLS");
		}

		public virtual OrderByStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			return convert(to_sqs, from_sqs, 5);
		}

		/// <summary>
		/// Converts each item for the target code (SwisSQLAPI.convert's codes). SQL Server,
		/// Sybase, MySQL and Informix have no NULLS FIRST/LAST, so the modifier is dropped there;
		/// SIBLINGS is Oracle's alone.
		/// </summary>
		internal OrderByStatement convert(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			OrderByStatement obs = new OrderByStatement();
			obs.commentObj = commentObj;
			obs.orderClause = orderClause;
			if (orderClause != null && database != ISQLTranslator.ORACLE && orderClause.ToUpper().IndexOf("SIBLINGS") != -1)
				obs.orderClause = "ORDER BY";
			if (orderItemList == null)
				return obs;
			bool noNullsOrder = database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.SYBASE || database == 5 || database == ISQLTranslator.INFORMIX;
			ArrayList items = new ArrayList();
			for (int i = 0; i < orderItemList.Count; i++)
			{
				object item = orderItemList[i];
				if (item is SelectColumn)
				{
					SelectColumn sc = (SelectColumn)item;
					sc.IsOrderItem = true;
					items.Add(SelectQueryStatement.convert(sc, to_sqs, from_sqs, database));
				}
				else if (isModifier(item) && noNullsOrder && ((string)item).Trim().ToUpper().StartsWith("NULLS"))
					continue;
				else
					items.Add(item);
			}
			obs.orderItemList = items;
			return obs;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (commentObj != null && commentObj.ToString().Length > 0)
				sb.Append(commentObj.ToString().Trim() + " ");
			if (orderClause != null)
				sb.Append(orderClause.ToUpper());
			if (orderItemList == null)
				return sb.ToString();
			bool first = true;
			for (int i = 0; i < orderItemList.Count; i++)
			{
				object item = orderItemList[i];
				if (item == null)
					continue;
				if (isModifier(item))
				{
					sb.Append(" " + ((string)item).Trim().ToUpper());
					continue;
				}
				if (!first)
					sb.Append(",");
				sb.Append(" " + item.ToString().Trim());
				first = false;
			}
			return sb.ToString();
		}
	}
}
