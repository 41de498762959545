namespace com.zenvatix.swissqlapi.sql.statement.create{
	using System;
	
	using UserObjectContext            = com.zenvatix.swissqlapi.sql.statement.UserObjectContext;
	using com.zenvatix.swissqlapi.config;
	/// <summary>
	/// Date and time column type, rewritten in place by the to*String methods; nothing is returned,
	/// so callers read the result from this object.
	/// </summary>
	public class DateClass:Datatype{
		private string datatypeName = null, openBrace = null, closedBrace = null, size = null, withLocalTimeZone=null;
		public virtual string DatatypeName{
			get{
				return datatypeName;
			}
			set{
				this.datatypeName =value;
			}
		}
		public virtual string OpenBrace{
			get {
				return openBrace;
			}
			set{
				openBrace = value;
			}
		}
		public virtual string ClosedBrace{
			get{
				return closedBrace;
			}
			set{
				closedBrace = value;
			}
		}
		public virtual string WithLocalTimeZone{
			get {
				return withLocalTimeZone;
			}
			set{
				withLocalTimeZone=value;
			}
		}
		
		public virtual string Size{
			get{
				return size;
			}
			set{
				this.size =value;
			}
		}
		public DateClass(){
		}
		//Translation of DataType to Informix String
		public virtual void toInformixString(){
			if(DatatypeName != null)
			{   
				   String str = DatatypeName;
					// Uses if and else-if for DATETIME and SMALLDATETIME; the TIMESTAMP check that
					// follows is separate but cannot match the same name.
					if(str.ToUpper().Equals("DATETIME".ToUpper()))
						DatatypeName= "DATETIME YEAR TO FRACTION";
					else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()))
						DatatypeName= "DATETIME YEAR TO DAY";
					// A size such as "timestamp(25,6)" is removed along with both braces, so no
					// empty "()" is left behind.
					if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
								{
						DatatypeName= "DATETIME YEAR TO FRACTION";
						//to ignore the length of the Timestamp, like "timestamp(25,6)".
						if(Size != null)
						{
							OpenBrace=null;
							Size=null;
							ClosedBrace=null;
						}
						}
				}
		}
		
		//Translation of DataType to DB2 String
		public virtual void toDB2String()
		{
			if(DatatypeName != null)
			{
				String str = DatatypeName;
				if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
				{
					if(Size != null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
				}
				else if(str.ToUpper().Equals("DATETIME".ToUpper()))
					DatatypeName="TIMESTAMP";
				else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()))
					DatatypeName="TIMESTAMP";
			}
			
		}
		//In Oracle Only DATE (no Time)
		public virtual void toOracleString(){
			//Translation of "DataType" to Oracle String
			String str = DatatypeName;
			
			if(DatatypeName != null)
			{
				// In Oracle there is only DATE (no time)
				DatatypeName="DATE";
				//Added for sizespecification not applicable in Oracle
				if(Size != null)
				{
					OpenBrace=null;
					Size=null;
					ClosedBrace=null;
				}
			}
		}
		
		//Translation of DataType to MSSQLServer String
		public virtual void toMSSQLServerString()
		{
			if(DatatypeName != null)
			{
				String str = DatatypeName;
				if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
				{
					// TIMESTAMP stays as it is when the source is Sybase or SQL Server; from any
					// other source it becomes DATETIME.
					if(SwisSQLOptions.fromSybase || SwisSQLOptions.fromSQLServer)
						DatatypeName="TIMESTAMP";
					else
						DatatypeName="DATETIME";
					//to ignore the length specification like "timestamp(25,6)"
					if(Size != null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
				}
				else if(str.ToUpper().Equals("DATE".ToUpper()))
					DatatypeName="DATETIME";
				else if(str.ToUpper().Equals("TIME".ToUpper()))
					DatatypeName="DATETIME";
			}
		}
		
		//Translation of DataType to Sybase String
		public virtual void toSybaseString(){
			
			if(DatatypeName != null)
			{
				String str = DatatypeName;
				
				if(str.ToUpper().Equals("TIMESTAMP".ToUpper())){
					DatatypeName="DATETIME";
					//to ignore the length specification like "timestamp(25,6)"
					if(Size != null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
				}
				else if(str.ToUpper().Equals("DATE".ToUpper()))
					DatatypeName="DATETIME";
				else if(str.ToUpper().Equals("TIME".ToUpper()))
					DatatypeName="DATETIME";
			}
		}
		
		//Translation of DataType to PostgreSQL String
		public virtual void toPostgreSQLString()
		{
			if(DatatypeName != null)
			{
				String str = DatatypeName;
				if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
				{
					//to ignore the length specification like "timestamp(25,6)"
					if(Size != null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
				}
				else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()) || str.ToUpper().Equals("DATETIME".ToUpper()))
					DatatypeName="TIMESTAMP";
			}
		}
		
		//Convertion of DateClass to MySQL
		public virtual void toMySQLString()
		{
			if(DatatypeName != null)
			{
				String str =DatatypeName;
				
				if(str.ToUpper().Equals("DATE".ToUpper()))
					DatatypeName="DATETIME";
				else if(str.ToUpper().Equals("TIME".ToUpper()))
					DatatypeName="DATETIME";
				else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()))
					DatatypeName="DATETIME";
				
			}
		}
		//Convertion of DateClass to ANSI
		public virtual void toANSIString(){
			//Translation of "DataType" to ANSI String
			if(DatatypeName != null)
			{
				String str = DatatypeName;{
					if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
					{
						//to ignore the length specification like "timestamp(25,6)" //Special Handling
						if(Size != null)
						{
							OpenBrace=null;
							Size=null;
							ClosedBrace=null;
						}
					}
					else if(str.ToUpper().Equals("DATETIME".ToUpper()))
						DatatypeName="TIMESTAMP";
					else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()))
						DatatypeName="TIMESTAMP";
				}
			}
		}
		//Convertion of DateClass to TimesTen
		public virtual void toTimesTenString(){
			if(DatatypeName != null)
			{
				String str = DatatypeName;{
					if(str.ToUpper().Equals("DATETIME".ToUpper()))
						DatatypeName="TIMESTAMP";
					else if(str.ToUpper().Equals("SMALLDATETIME".ToUpper()))
						DatatypeName="TIMESTAMP";
					else if(str.ToUpper().Equals("TIMESTAMP".ToUpper()))
					{
						//to ignore the length specification like "timestamp(25,6)" //Special Handling
						
						{
							OpenBrace=null;
							Size=null;
							ClosedBrace=null;
							WithLocalTimeZone=null;//Special Handling
						}
					}
				}
			}
		}
		//Method to copy the object values
		public virtual Datatype copyObjectValues(){
			DateClass dc = new DateClass();
			dc.ClosedBrace = closedBrace;
			dc.DatatypeName = DatatypeName;
			dc.OpenBrace = openBrace;
			dc.Size = Size;
			return dc;
		}
		
		//This method return string value for DateClass
		override public String ToString(){
			System.Text.StringBuilder stmt = new System.Text.StringBuilder();
			if(datatypeName != null)
				stmt.Append(datatypeName + " ");
			if(openBrace != null)
				stmt.Append(openBrace);
			if(size != null)
				stmt.Append(size);
			if(closedBrace != null)
				stmt.Append(closedBrace);
			return stmt.ToString();
		}
	}
}
