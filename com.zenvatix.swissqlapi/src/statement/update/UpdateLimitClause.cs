using System;
using com.zenvatix.swissqlapi.sql.statement.select;
using System.Text;


namespace com.zenvatix.swissqlapi.sql.statement.update
{
	
	/// <summary> UpdateLimitClauseKeywords  LIMIT and dimension is the optional argument for the keyword </summary>
    /// <seealso cref="UpdateQueryStatement">
	/// </seealso>
	public class UpdateLimitClause
	{
		virtual public System.String Limit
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
		virtual public System.String Dimension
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
		private System.String limit;
		private System.String dimension;
		
		public UpdateLimitClause()
		{
		}
		

		/// <summary>  Converts all the UpdateQueryStatements to Oracle specific 
		/// objects.
		/// </summary>

		public virtual void  toOracleRowNum(UpdateQueryStatement uqs)
		{
            // Produces "ROWNUM < n+1", so LIMIT 10 becomes ROWNUM < 11, which keeps rows 1 through
            // 10.
            WhereItem wherItem = new WhereItem();
            WhereColumn wc = new WhereColumn();
            System.Collections.ArrayList col = new System.Collections.ArrayList(10);
            col.Add("ROWNUM");
            wc.ColumnExpression = col;
            wherItem.LeftWhereExp = wc;
            wherItem.Operator = "<";
            WhereColumn wc1 = new WhereColumn();
            System.Collections.ArrayList col1 = new System.Collections.ArrayList(10);
            // dimension must be a plain integer string; int.Parse throws on null, on anything
            // else, or on values beyond Int32.
            col1.Add((int.Parse(dimension) + 1)+"");
            wc1.ColumnExpression = col1;
            wherItem.RightWhereExp = wc1;
            // An existing WHERE is extended with AND, so the row limit applies on top of the
            // original condition, which is put in braces first when it joins several items (an OR
            // in it would otherwise bind the limit to its last branch); otherwise a new WHERE
            // clause holds only the limit.
            if (uqs.WhereExpression != null)
            {
                uqs.WhereClause = LimitClause.getGroupedWhereExpression(uqs.WhereExpression);
                uqs.WhereExpression.addOperator(" AND ");
                uqs.WhereExpression.addWhereItem(wherItem);
            }
            else
            {
                WhereExpression whereExp = new WhereExpression();
                whereExp.addWhereItem(wherItem);
                uqs.WhereClause = whereExp;
            }
        }
		/// <summary>  Converts all the other SQLQueryStatements to MySQL specific 
		/// objects.
        /// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
        /// </seealso></seealso>
        public virtual void toMySQLSelect()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to Oracle specific 
        /// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>

        public virtual void toOracleSelect()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to MSSQLServer specific 
		/// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>

        public virtual void toMSSQLServerSelect()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to Sybase specific 
		/// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>

        public virtual void toSybaseSelect()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to PostgreSQL specific 
		/// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>

        public virtual void toPostgreSQLSelect()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to DB2 specific 
		/// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>

        public virtual void toDB2Select()
        {
            //No implementation yet
        }

        /// <summary>  Converts all the other SQLQueryStatements to Informix specific 
		/// objects.
		/// </summary>
        /// <seealso cref="SelectQueryStatement">
        /// <seealso cref="SelectWithUnionQueryStatement">
        /// 
		/// </seealso></seealso>
        public virtual void toInformixSelect()
        {
            //No implementation yet
        }

        public override String ToString()
        {
            StringBuilder toStr = new StringBuilder();
            // Both limit and dimension must be set; a null limit throws on ToUpper. The extra
            // spaces give output like "  LIMIT   10 ".
            toStr.Append(" " + limit.ToUpper() + " ");
            toStr.Append(" " + dimension + " ");
            return toStr.ToString();
        }
	}
}
