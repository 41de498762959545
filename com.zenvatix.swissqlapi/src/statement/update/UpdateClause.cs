using System;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	/// <summary> UpdateClause is an object representation of the update clause in an 
	/// UpdateQueryStatement which consists of a update and an optional specifier.
	/// </summary>
	/// <seealso cref="TableClause">
	/// </seealso>
	
	public  class UpdateClause
	{
		/// <summary>  Returns the update property </summary>
		/// <summary>  Sets the update property </summary>	
		virtual public System.String Update
		{
			get
			{
				return update;
			}
			
			set
			{
				this.update = value;
			}
			
		}
		/// <summary>  Returns the optionalSpecifier property </summary>
		/// <summary>  Sets the optionalSpecifier property </summary>	
		virtual public OptionalSpecifier OptionalSpecifier
		{
			get
			{
				return optionalSpecifier;
			}
			
			set
			{
				optionalSpecifier = value;
			}
			
		}
		private System.String update;
		private OptionalSpecifier optionalSpecifier;

        /// <summary>  Constructs a new UpdateClause and initializes all the 
		/// properties to default values.
		/// </summary>
		
		public UpdateClause()
		{
			this.update = null;
			optionalSpecifier = null;
		}
		
		/// <summary>  Converts the SQL statements to Generic Objects 
		/// which can be later converted to another database specific 
		/// objects.
		/// </summary>
		
		private void  toGeneric()
		{
			// Update modifiers held in optionalSpecifier are dropped for every target except
			// MySQL, which keeps them.
			optionalSpecifier = null;
		}
		
		/// <summary>  Converts the SQL statements to Oracle specific 
		/// objects.
		/// </summary>
		
		public virtual void  toOracle()
		{
			toGeneric();
		}
		
		/// <summary>  Converts the SQL statements to DB2 specific 
		/// objects.
		/// </summary>
		
		public virtual void  toDB2()
		{
			toGeneric();
		}
		
		/// <summary>  Converts the SQL statements to Informix specific 
		/// objects.
		/// </summary>
		
		public virtual void  toInformix()
		{
			toGeneric();
		}
		
		/// <summary>  Converts the SQL statements to SQLServer specific 
		/// objects.
		/// </summary>

		public virtual void  toSQLServer()
		{
            toGeneric();
        }
		
		/// <summary>  Converts the SQL statements to Sybase specific 
		/// objects.
		/// </summary>

		public virtual void  toSybase()
		{
			toGeneric();
		}
		
		/// <summary>  Converts the SQL statements to MySQL specific 
		/// objects.
		/// </summary>

		public virtual void  toMySQL()
		{
		}
		
		/// <summary>  Converts the SQL statements to PostgreSQL specific 
		/// objects.
		/// </summary>

		public virtual void  toPostgreSQL()
		{
			toGeneric();
		}
		
		/// <summary>  Converts the SQL statements to ANSISQL specific 
		/// objects.
		/// </summary>

		public virtual void  toANSISQL()
		{
			// Same effect as toGeneric; ANSI output never keeps an optional specifier.
			if (optionalSpecifier != null)
				optionalSpecifier = null;
		}
		/// <summary>  Converts the SQL statements to TimesTen specific objects.
        /// </summary>

        public virtual void toTimesTen()
        {
            toGeneric();
        }
		
		/// <summary>  Returns the String representation of this object. </summary>

		public  override System.String ToString()
		{
			System.Text.StringBuilder updateClauseBuffer = new System.Text.StringBuilder();
			if (this.update != null)
			{
				// The keyword is always written in upper case whatever case the input had.
				updateClauseBuffer.Append(this.update.ToUpper());
				updateClauseBuffer.Append(" ");
			}
			if (optionalSpecifier != null)
			{
				updateClauseBuffer.Append(optionalSpecifier.ToString());
				updateClauseBuffer.Append(" ");
			}
			return updateClauseBuffer.ToString();
		}
	}
}
