namespace com.zenvatix.swissqlapi.sql.statement.select
{
	
	
	
	/// <summary> This class represents the Hierarcical queries.
	/// 
	/// </summary>
	using System;
	using com.zenvatix.swissqlapi.sql.exception;
	using com.zenvatix.swissqlapi.sql.statement.select;
	
	/// <summary>
	/// Holds the START WITH and CONNECT BY parts of a hierarchical query. Each conversion copies
	/// the keyword text as it is and converts only the two conditions.
	/// </summary>
	public class HierarchicalQueryClause
	{
		public HierarchicalQueryClause()
		{
           // Both keyword strings start out empty rather than null, and both conditions start as
           // empty expressions. This way ToString and the conversions work on a fresh instance.
           StartWithClause  = new System.Text.StringBuilder().ToString();
		    StartWithCondition = new WhereExpression();
			ConnectByClause = new System.Text.StringBuilder().ToString();
            ConnectByCondition = new WhereExpression();
        }
    
		/// <summary> sets the StartWithClause
		/// 
		/// </summary>
		public virtual void  setStartWithClause(System.String s_swc)
		{
			this.StartWithClause = s_swc;
		}
		
		/// <summary> sets the StartWithCondition
		/// 
		/// </summary>		
		public virtual void  setStartWithCondition(WhereExpression we_swc)
		{
			// A null can be set here. ToString then omits the condition, but the conversion
			// methods would dereference it.
			this.StartWithCondition = we_swc;
		}
		
		
		/// <summary> sets the ConnectByClause
		/// 
		/// </summary>		
		public virtual void  setConnectByClause(System.String s_cbc)
		{
			this.ConnectByClause = s_cbc;
		}
		
		/// <summary> sets the ConnectByCondition
		/// 
		/// </summary>		
		public virtual void  setConnectByCondition(WhereExpression we_cbc)
		{
			this.ConnectByCondition = we_cbc;
		}
		
		
		/// <summary> return the StartWithClause
		/// 
		/// </summary>		
		public virtual System.String getStartWithClause()
		{
			return StartWithClause;
		}
		
		/// <summary> return the StartWithCondition
		/// 
		/// </summary>	
		public virtual WhereExpression getStartWithCondition()
		{
			return StartWithCondition;
		}
		
		/// <summary> return the ConnectByClause
		/// 
		/// </summary>			
		public virtual System.String getConnectByClause()
		{
			return ConnectByClause;
		}
		
		/// <summary> return the ConnectByCondition
		/// 
		/// </summary>		
		public virtual WhereExpression getConnectByCondition()
		{
			return ConnectByCondition;
		}
		
		/// <summary> converts the HierarchicalQueryClause into Oracle format
		/// 
		/// </summary>	
		public virtual HierarchicalQueryClause toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// A new object is returned. The keyword strings are shared, and the conditions are
			// replaced by converted copies from WhereExpression.
			HierarchicalQueryClause hqc = new HierarchicalQueryClause();
			hqc.setStartWithClause(this.StartWithClause);
			hqc.setConnectByClause(this.ConnectByClause);
			hqc.setStartWithCondition(this.StartWithCondition.toOracleSelect(to_sqs, from_sqs));
			hqc.setConnectByCondition(this.ConnectByCondition.toOracleSelect(to_sqs, from_sqs));
			return hqc;
		}
		
		
		/// <summary> converts the HierarchicalQueryClause into Informix format
		/// 
		/// </summary>	
		public virtual HierarchicalQueryClause toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HierarchicalQueryClause hqc = new HierarchicalQueryClause();
			hqc.setStartWithClause(this.StartWithClause);
			hqc.setConnectByClause(this.ConnectByClause);
			hqc.setStartWithCondition(this.StartWithCondition.toInformixSelect(to_sqs, from_sqs));
			hqc.setConnectByCondition(this.ConnectByCondition.toInformixSelect(to_sqs, from_sqs));
			return hqc;
		}

		
		/// <summary> converts the HierarchicalQueryClause into MS SQLServer 2000,2005 format
		/// 
		/// </summary>	
		public virtual HierarchicalQueryClause toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HierarchicalQueryClause hqc = new HierarchicalQueryClause();
			hqc.setStartWithClause(this.StartWithClause);
			hqc.setConnectByClause(this.ConnectByClause);
			hqc.setStartWithCondition(this.StartWithCondition.toMSSQLServerSelect(to_sqs, from_sqs));
			hqc.setConnectByCondition(this.ConnectByCondition.toMSSQLServerSelect(to_sqs, from_sqs));
			return hqc;
		}
		
		
		
		/// <summary> converts the HierarchicalQueryClause into Sybase format
		/// 
		/// </summary>	
		public virtual HierarchicalQueryClause toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			HierarchicalQueryClause hqc = new HierarchicalQueryClause();
			hqc.setStartWithClause(this.StartWithClause);
			hqc.setConnectByClause(this.ConnectByClause);
			hqc.setStartWithCondition(this.StartWithCondition.toSybaseSelect(to_sqs, from_sqs));
			hqc.setConnectByCondition(this.ConnectByCondition.toSybaseSelect(to_sqs, from_sqs));
			return hqc;
		}
		
		/// <summary> converts the HierarchicalQueryClause into TimesTen format
		/// 
		/// </summary>	
		public virtual HierarchicalQueryClause toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		    throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nHierarchial Query Clause(START WITH...CONNECT BY PRIOR) is not supported in TimesTen 5.1.21\n");
		}
		
		/// <summary> productes the HierarchicalQueryClause statement in String format
		/// 
		/// </summary>	
		public override System.String ToString()
		{
			System.Text.StringBuilder hqcString = new System.Text.StringBuilder("");

            if (StartWithClause != null)
				hqcString.Append(StartWithClause.ToUpper());
            if (StartWithCondition != null)
				hqcString.Append(" " + StartWithCondition.ToString());
            if (ConnectByClause != null)
				hqcString.Append(" " + ConnectByClause.ToUpper());
            if (ConnectByCondition != null)
				hqcString.Append(" " + ConnectByCondition.ToString());
			
			return hqcString.ToString();
		}
		
		//Holds the start with clause in Hierachial Query Clause
		private System.String StartWithClause;
		
		//Holds the start with condition in Hierachial Query Clause
		private WhereExpression StartWithCondition;
		
		//Holds the connect by clause in Hierachial Query Clause
		private System.String ConnectByClause;
		
		//Holds the connect by condition in Hierachial Query Clause
		private WhereExpression ConnectByCondition;
	}
}
