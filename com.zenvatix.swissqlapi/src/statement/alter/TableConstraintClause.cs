/*
 * Exposes set-only Constraint, ConstraintName and ColumnNames properties and a setConstraintType
 * method, all with empty bodies, so calls to them keep no state.
 */
using System;
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	
	public class TableConstraintClause
	{
		
		virtual public System.String Constraint
		{
			set
			{
			}
			
		}
		
		
		virtual public System.String ConstraintName
		{
			set
			{
			}
			
		}
		
		
		virtual public System.Collections.ArrayList ColumnNames
		{
			set
			{
			}
			
		}
		
		public TableConstraintClause()
		{
		}
		public virtual void setConstraintType()
		{
		}
	}
}
