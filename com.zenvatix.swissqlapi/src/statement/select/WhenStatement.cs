/*
 * Holds one WHEN ... THEN ... branch of a CASE expression. It stores the keyword text for each
 * half as raw strings, the condition as a WhereExpression and the result as a SelectColumn. Each
 * dialect converter builds a new instance: it copies both keyword strings and converts the
 * condition and the result through the same-named method on each part, passing both query
 * statements through. ToString joins the four pieces with single spaces, using whatever context
 * was last assigned.
 */
using System;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	
	
	
	public class WhenStatement
	{
		/// <summary>
		/// Write-only. The stored context is pushed into the condition and the result only when
		/// ToString runs, not at assignment.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
			
		}
		/// <summary>
		/// Keyword text is kept as given and printed verbatim, so conversions never rewrite its
		/// spelling or case.
		/// </summary>
		private System.String WhenClause;
		private WhereExpression WhenCondition;
		
		private System.String ThenClause;
		private SelectColumn ThenStatement;
		/// <summary>
		/// Stays null unless ObjectContext is set. ToString then passes null on to both parts.
		/// </summary>
		private UserObjectContext context = null;
		
		public WhenStatement()
		{
			WhenClause = null;
			WhenCondition = null;
			ThenClause = null;
			ThenStatement = null;
		}
		virtual public void  setWhenClause(System.String s_when_clause)
		{
			WhenClause = s_when_clause;
			return ;
		}
		
		virtual public void  setWhenCondition(WhereExpression we_when_condition)
		{
			WhenCondition = we_when_condition;
			return ;
		}
		
		virtual public void  setThenClause(System.String s_then_clause)
		{
			ThenClause = s_then_clause;
			return ;
		}
		
		virtual public void  setThenStatement(SelectColumn sc_then_statement)
		{
			ThenStatement = sc_then_statement;
			return ;
		}
		
		
		virtual public System.String getWhenClause()
		{
			return WhenClause;
		}
		
		virtual public WhereExpression getWhenCondition()
		{
			return WhenCondition;
		}
		
		virtual public System.String getThenClause()
		{
			return ThenClause;
		}
		
		virtual public SelectColumn getThenStatement()
		{
			return ThenStatement;
		}
		
		
		/// <summary>
		/// Requires WhenCondition and ThenStatement to be set; either one null throws
		/// NullReferenceException here. The other seven converters share this pattern and this
		/// precondition.
		/// </summary>
		virtual public WhenStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toOracleSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toOracleSelect(to_sqs,from_sqs));

			
			return nvl;
		}

		virtual public WhenStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toInformixSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toInformixSelect(to_sqs,from_sqs));

			
			return nvl;
		}
		virtual public WhenStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toDB2Select(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toDB2Select(to_sqs,from_sqs));

			
			return nvl;
		}
		virtual public WhenStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toMSSQLServerSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toMSSQLServerSelect(to_sqs,from_sqs));

			
			return nvl;
		}
		
		virtual public WhenStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toSybaseSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toSybaseSelect(to_sqs,from_sqs));

			
			return nvl;
		}
		virtual public WhenStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toPostgreSQLSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toPostgreSQLSelect(to_sqs,from_sqs));
			// Of the eight converters, only this one copies the context into the new instance.
			// Results from the others start with a null context.
			nvl.ObjectContext = context;
			return nvl;
		}
		
		virtual public WhenStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toMySQLSelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toMySQLSelect(to_sqs,from_sqs));

			
			return nvl;
		}
		
		virtual public WhenStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			WhenStatement nvl = new WhenStatement();
			nvl.setWhenClause(WhenClause);
			nvl.setWhenCondition(WhenCondition.toANSISelect(to_sqs,from_sqs));
			nvl.setThenClause(ThenClause);
			nvl.setThenStatement(ThenStatement.toANSISelect(to_sqs,from_sqs));
			
			
			return nvl;
		}
		/// <summary>
		/// Example: "WHEN", a condition printing "a = 1", "THEN" and a result printing "'x'" give
		/// "WHEN a = 1 THEN 'x'". A null WhenClause adds nothing, and a null ThenClause leaves a
		/// double space.
		/// </summary>
		public  override System.String ToString()
		{
			System.Text.StringBuilder when_clause = new System.Text.StringBuilder();
			when_clause.Append(WhenClause);
			// Assigning the context to the parts before printing changes their state. That context
			// remains on those shared objects after this call returns.
			WhenCondition.ObjectContext = context;
			when_clause.Append(" " + WhenCondition.ToString());
			when_clause.Append(" " + ThenClause);
			ThenStatement.ObjectContext = context;
			when_clause.Append(" " + ThenStatement.ToString());
			return when_clause.ToString();
		}
	}
}
