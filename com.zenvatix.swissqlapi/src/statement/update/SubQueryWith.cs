/*
 * Holds a select subquery and a WITH clause. Each dialect method converts only the subquery,
 * replacing the stored reference with the converted select, while the WITH clause is left
 * unchanged. ToString then joins the subquery text and the clause text.
 */
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class SubQueryWith
	{
		private SelectQueryStatement subQuery;
		private WithClause withClause;
		/// <summary>
		/// Both fields start as new objects, so ToString and the conversions work before any setter
		/// runs; a setter given null makes those calls skip that part.
		/// </summary>
		public SubQueryWith()
		{
			subQuery = new SelectQueryStatement();
			withClause = new WithClause();
		}
		public virtual SelectQueryStatement SubQuery
		{
			set
			{
				this.subQuery = value;
			}
		}
		
		public virtual WithClause WithClause
		{
			set
			{
				this.withClause = value;
			}
		}

		public virtual void  toMySQL()
		{
			if (subQuery != null)
				subQuery = subQuery.toMySQLSelect();
		}
		
		public virtual void  toOracle()
		{
			if (subQuery != null)
				subQuery = subQuery.toOracleSelect();
		}
		
		public virtual void  toMSSQLServer()
		{
			if (subQuery != null)
				subQuery = subQuery.toMSSQLServerSelect();
		}
		
		public virtual void  toSybase()
		{
			if (subQuery != null)
				subQuery = subQuery.toSybaseSelect();
		}
		
		public virtual void  toPostgreSQL()
		{
			if (subQuery != null)
			{
				subQuery = subQuery.toPostgreSQLSelect();
			}
		}
		public virtual void  toDB2()
		{
			if (subQuery != null)
			{
				subQuery = subQuery.toDB2Select();
			}
		}
		public virtual void  toInformix()
		{
			if (subQuery != null)
			{
				subQuery = subQuery.toInformixSelect();
			}
		}
		public virtual void  toANSISQL()
		{
			if (subQuery != null)
			{
				subQuery = subQuery.toANSISelect();
			}
		}
		/// <summary>
		/// Subquery text comes first and the WITH clause text follows directly, with no separator
		/// added between them.
		/// </summary>
		public override string ToString()
		{
			StringBuilder buffString = new StringBuilder();
			if (subQuery != null)
				buffString.Append(subQuery.ToString());
			
			if (withClause != null)
				buffString.Append(withClause.ToString());
			
			return buffString.ToString();
		}
	}
}
