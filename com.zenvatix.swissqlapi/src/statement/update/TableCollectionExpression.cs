/*
 * Renders a table reference in an update statement as one string: the table text, then the
 * ToString of each collection expression item in list order, then the optional suffix, joined with
 * no separators.
 */
using System;
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	
	/// <summary> TableCollectionExpression represents a 
	/// TableCollectionExpression in an UpdateQueryStatement
	/// </summary>
	/// <seealso cref="UpdateQueryStatement">
	/// <seealso cref="FunctionCallsInPLSQLUtil">
	/// </seealso></seealso>
	
	public class TableCollectionExpression
	{
		virtual public System.String Table
		{
			get
			{
				return table;
			}
			
			set
			{
				table = value;
			}
			
		}
		virtual public System.String OptionalPlus
		{
			get
			{
				return optionalPlus;
			}
			
			set
			{
				optionalPlus = value;
			}
			
		}
		virtual public System.Collections.ArrayList CollectionExpList
		{
			get
			{
				return collectionExpList;
			}
			
			set
			{
				collectionExpList = value;
			}
			
		}
		
		private System.String table;
		/// <summary>
		/// Public as well as exposed by the property, so callers can fill the list either way; a
		/// null element would make ToString throw.
		/// </summary>
		public System.Collections.ArrayList collectionExpList;
		private System.String optionalPlus;
		public TableCollectionExpression()
		{
			collectionExpList = new System.Collections.ArrayList();
			// Both start as empty strings, so an unset table or suffix adds nothing to the output.
			table = new System.Text.StringBuilder().ToString();
			optionalPlus = new System.Text.StringBuilder().ToString();
		}
		
		public  override System.String ToString()
		{
			System.Text.StringBuilder tblCollExpBuf = new System.Text.StringBuilder();
			tblCollExpBuf.Append(table);
			int n = 0, CollectionExpListSize = collectionExpList.Count;
			for (; n < CollectionExpListSize; n++)
				tblCollExpBuf.Append(collectionExpList[n].ToString());
			// The setter can still make the suffix null; it is then skipped.
			if (optionalPlus != null)
				tblCollExpBuf.Append(optionalPlus);
			return tblCollExpBuf.ToString();
		}
	}
}
