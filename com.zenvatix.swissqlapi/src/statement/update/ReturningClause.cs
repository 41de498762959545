/*
 * Holds a returning clause as a keyword, an expression list, an into keyword and a variable list,
 * and ToString writes them out in that order.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class ReturningClause
	{
		virtual public System.String Returning
		{
			get
			{
				return returning;
			}
			
			set
			{
				returning = value;
			}
			
		}
		virtual public System.String Into
		{
			get
			{
				return into;
			}
			
			set
			{
				into = value;
			}
			
		}
		/// <summary>
		/// Maps to lhsExpressionList; the variable list is reached through the separate get and set
		/// methods below rather than a property.
		/// </summary>
		virtual public System.Collections.ArrayList ExpressionList
		{
			get
			{
				return lhsExpressionList;
			}
			
			set
			{
				lhsExpressionList = value;
			}
			
		}
		public ReturningClause()
		{
			returning = new System.Text.StringBuilder().ToString();
			into = new System.Text.StringBuilder().ToString();
			rhsVariableList = new System.Collections.ArrayList();
			lhsExpressionList = new System.Collections.ArrayList();
		}
		
		public virtual void  setrhsVariableList(System.Collections.ArrayList al)
		{
			rhsVariableList = al;
		}
		
		public virtual System.Collections.ArrayList getrhsVariableList()
		{
			return rhsVariableList;
		}
		
		/// <summary>
		/// Items are separated only by spaces, so any commas must be inside the stored items;
		/// returning "returning", expressions "a" and "b", into "into" and variable "x" give
		/// "RETURNING a b INTO x ". Both keywords are upper-cased here and so must not be null.
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder strBuilderObj = new System.Text.StringBuilder();
			
			strBuilderObj.Append(returning.ToUpper()+" ");
			for (int i = 0, j = lhsExpressionList.Count; i < j; i++)
				strBuilderObj.Append(lhsExpressionList[i].ToString()+" ");
			strBuilderObj.Append(into.ToUpper());
			for (int i = 0, j = rhsVariableList.Count; i < j; i++)
				strBuilderObj.Append(" " + rhsVariableList[i].ToString() + " ");
			return strBuilderObj.ToString();
		}
		
		public System.Collections.ArrayList lhsExpressionList;
		public System.String into;
		public System.Collections.ArrayList rhsVariableList;
		public System.String returning;
	}
}
