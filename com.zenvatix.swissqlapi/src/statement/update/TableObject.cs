using System;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	/// <summary> TableObject is an object representation of the  table clause in an 
	/// UpdateQueryStatement which can be specific one of the database SQL 
	/// queries. It constructs a table object specific to the SQL statement which 
	/// composed of suffix, owner and table name.
	/// </summary>
	/// <seealso cref="TableClause">
	/// </seealso>
	
	public class TableObject
	{
		/// <summary>  Returns the user name </summary>
		/// <summary>  Sets the user name </summary>	
		virtual public System.String User
		{
			get
			{
				return user;
			}
			
			set
			{
				user = value;
			}
			
		}
		/// <summary>  Returns the owner name </summary>
		/// <summary>  Sets the owner name </summary>	
		virtual public System.String Owner
		{
			get
			{
				return owner;
			}
			
			set
			{
				owner = value;
			}
			
		}
		/// <summary>  Returns the database name </summary>
		/// <summary>  Sets the database name </summary>	
		virtual public System.String DatabaseName
		{
			get
			{
				return databaseName;
			}
			
			set
			{
				databaseName = value;
			}
			
		}
		/// <summary>  Returns the commentClass </summary>
		/// <summary>  Sets the commentClass </summary>	
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObj;
			}
			
			set
			{
				commentObj = value;
			}
			
		}
		/// <summary>  Returns the tableName </summary>
		/// <summary>  Sets the tableName </summary>	
		virtual public System.String TableName
		{
			get
			{
				return tableName;
			}
			
			set
			{
				tableName = value;
			}
			
		}
		/// <summary>  Returns the dot property </summary>
		/// <summary>  Sets the dot property </summary>	
		virtual public System.String Dot
		{
			get
			{
				return dot;
			}
			
			set
			{
				dot = value;
			}
			
		}
		/// <summary>  Returns the dotDot property </summary>
		/// <summary>  Sets the dotDot property </summary>	
		virtual public System.String DotDot
		{
			get
			{
				return dotDot;
			}
			
			set
			{
				dotDot = value;
			}
			
		}
		/// <summary>  Returns the origTableName property </summary>
		/// <summary>  Sets the origTableName property </summary>	
		virtual public System.String OrigTableName
		{
			get
			{
				return origTableName;
			}
			
			set
			{
				origTableName = value;
			}
			
		}
		/// <summary>  Returns the tableType </summary>
		/// <summary>  Sets the tableType </summary>	
		virtual public System.String TableType
		{
			get
			{
				return tableType;
			}
			
			set
			{
				tableType = value;
			}
			
		}
		
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		private System.String user;
		private System.String owner;
		private System.String tableName;
		private System.String dot;
		private System.String dotDot;
		private System.String origTableName;
		private System.String databaseName;
		private CommentClass commentObj;
		private UserObjectContext context = null;
		private System.String tableType = "";
        private bool isSoldavexRequirement = false;
		
		/// <summary>  Constructs a new TableObject and initializes all the 
		/// properties to default values.
		/// </summary>

		public TableObject()
		{
		}
		
		/// <summary>  Converts the table object specific to MySQL.</summary>

		public virtual void  toMySQL()
		{
			// Setting the property to null discards any comment, so it is not rendered before the
			// MySQL table name.
			CommentClass = null;
			dot = new System.Text.StringBuilder(".").ToString();
            // Any name that neither starts nor ends with a backtick is wrapped, so "orders"
            // becomes `orders`; TableClause has already removed brackets and double quotes. This
            // throws if tableName is null.
            if (!tableName.StartsWith("`") && !tableName.EndsWith("`"))
                tableName = "`" + tableName + "`";
            owner = null;
		}
		
		/// <summary>  Converts the table object specific to Oracle.</summary>

		public virtual void  toOracle()
		{
            // isSoldavexRequirement is false and never set here, so this branch never runs.
            if (user != null && isSoldavexRequirement)
                user = "PUSER";
			dot = new System.Text.StringBuilder(".").ToString();
			// Owner is cleared before the dotDot check below, so the owner "dbo" test in that
			// branch never finds a non-null owner.
			owner = null;
			if (user != null)
			{
				user = (System.String) CustomizeUtil.objectNamesToQuotedIdentifier(user, SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
				if (dotDot != null)
				{
					// In the user.dbo..table form (dotDot set), a "tempdb" user is dropped after
					// quoting; comparison is case-insensitive.
					if (user.ToUpper().Equals("tempdb".ToUpper()))
						user = null;
				}
			}
			tableName = (System.String) CustomizeUtil.objectNamesToQuotedIdentifier(tableName, SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
			if (dotDot != null)
			{
				if (owner != null)
				{
					if (owner.ToUpper().Equals("dbo".ToUpper()))
						owner = null;
				}
			}
			else
			{
				if (user != null)
				{
					if (user.ToUpper().Equals("dbo".ToUpper()))
						user = null;
				}
			}
		}
		
		/// <summary>  Converts the table object specific to MSSQLServer.</summary>

		public virtual void  toMSSQLServer()
		{
			CommentClass = null;
			// SQL Server and Sybase join user to table with "..", so a user with no owner renders
			// as "user..table".
			dot = new System.Text.StringBuilder("..").ToString();
			if (!tableName.StartsWith("\"") && (!tableName.StartsWith("[")))
			{
				System.String[] keywords = SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER);
				// Blank names are left alone so that bracing does not act on whitespace.
				if (tableName.Trim().Length > 0)
					tableName = CustomizeUtil.objectNamesToBracedIdentifier(tableName, keywords, null);
			}
			
			//Truncate User name and owner for ordinary tables(Indexes). 
			if (com.zenvatix.swissqlapi.config.SwisSQLOptions.TRUNCATE_ORACLE_SCHEMA_INFORMATION && TableType.ToUpper().Equals("INDEX".ToUpper()))
			{
				user = null;
				owner = null;
			}
		}
		/// <summary>  Converts the table object specific to Sybase.  </summary>

		public virtual void  toSybase()
		{
			CommentClass = null;
			dot = new System.Text.StringBuilder("..").ToString();
		}
		
		/// <summary>  Converts the table object specific to PostgreSQL.</summary>

		public virtual void  toPostgreSQL()
		{
			dot = new System.Text.StringBuilder(".").ToString();
			owner = null;
			CommentClass = null;
		}
		
		/// <summary>  Converts the table object specific to DB2.</summary>

		public virtual void  toDB2()
		{
			CommentClass = null;
			dot = new System.Text.StringBuilder(".").ToString();
			owner = null;
            // Index 3 of objectsOwnerName holds a configured DB2 schema; when it is set, it
            // replaces whatever user the statement carried.
            String schemaname = (String)SwisSQLAPI.objectsOwnerName[3];
            if (schemaname != null)
                user = schemaname;
		}
		
		/// <summary>  Converts the table object specific to Informix.  </summary>
		
		public virtual void  toInformix()
		{
			dot = new System.Text.StringBuilder(".").ToString();
			owner = null;
			CommentClass = null;
		}
		
		/// <summary>  Converts the table object specific to ANSISQL.  </summary>

		public virtual void  toANSISQL()
		{
			dot = new System.Text.StringBuilder(".").ToString();
			owner = null;
			CommentClass = null;
		}

        /// <summary>  Converts the table object specific to TimesTen.</summary>

        public virtual void toTimesTen()
        {
            CommentClass = null;
            // When dotDot is set, the user part is always dropped; otherwise a user of "dbo" in
            // any case is dropped.
            if (dotDot != null)
            {
                user = null;
                if (owner != null)
                {
                    if (owner.ToUpper().Equals("dbo".ToUpper()))
                        owner = null;
                }
            }
            else
            {
                if (user != null)
                {
                    if (user.ToUpper().Equals("dbo".ToUpper()))
                        user = null;
                }
            }
            tableName = (System.String)CustomizeUtil.objectNamesToQuotedIdentifier(tableName, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
        }
		
		/// <summary>  Returns the converted SQL statement</summary>

		public  override System.String ToString()
		{
			System.Text.StringBuilder tableObjBuff = new System.Text.StringBuilder();
			if (commentObj != null)
				tableObjBuff.Append(commentObj.ToString().Trim() + " ");
			if (user != null)
			{
				tableObjBuff.Append(user);
				// With an owner present, user and owner are joined by a single "." and the
				// dialect's dot is not used; with no owner, dot supplies the separator, e.g.
				// "user..tbl".
				if (owner != null)
					tableObjBuff.Append(".");
				else
					tableObjBuff.Append(dot);
			}
			if (owner != null)
			{
				tableObjBuff.Append(owner);
				tableObjBuff.Append(".");
			}
			if (tableName != null)
			{
				if (context != null)
				{
					System.String applocalizedTableName = null;
					if (origTableName != null)
					{
						System.Object obj = context.getEquivalent(origTableName);
						if (obj != null)
							applocalizedTableName = obj.ToString();
					} 
					// The original name is kept when the context has no equivalent or maps it to
					// itself; only a different mapped name replaces tableName.
					if ((origTableName != null) && origTableName.Equals(applocalizedTableName) || applocalizedTableName == null)
						tableObjBuff.Append(tableName);
					else
						tableObjBuff.Append(applocalizedTableName);
				}
				else
					tableObjBuff.Append(tableName);
			}
			// databaseName is appended directly after the table name with no separator.
			if (databaseName != null)
				tableObjBuff.Append(databaseName);
			return tableObjBuff.ToString();
		}
	}
}
