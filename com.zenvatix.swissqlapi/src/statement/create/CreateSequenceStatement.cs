/*
 * Holds the clauses of a CREATE SEQUENCE statement as separate strings, a schema-qualified name
 * object and a datatype, and renders them back to SQL text. Each toX method starts from
 * copyObjectValues, then blanks, fills in or respells single clauses for one target database. It
 * also asks the TableObject to convert itself. The copy shares the TableObject and Datatype with
 * the source statement, so those conversions act on objects the source also holds. ToString writes
 * the clauses in a fixed order, with option clauses on tab-indented lines, and removeIndent can
 * flatten that text.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create{
	using System;
	
	
	using UserObjectContext            = com.zenvatix.swissqlapi.sql.statement.UserObjectContext;
	using TableObject                  = com.zenvatix.swissqlapi.sql.statement.update.TableObject;
	public class CreateSequenceStatement{
		/// <summary>
		/// Each field holds clause text as parsed, or null when the clause is absent. ToString
		/// skips null fields, so a translation drops a clause by setting it to null. The text in
		/// as_Renamed is never printed: a non-null value only produces a literal AS.
		/// </summary>
		private string sequence = null, as_Renamed = null, start = null, with = null, startValue = null, incrementString = null, incrementValue = null, maxValueOrNoMaxValue = null, minValueOrNoMinValue = null, cycleOrNoCycle = null, cacheOrNoCache = null, orderOrNoOrder = null;
		private com.zenvatix.swissqlapi.sql.statement.update.TableObject createTableObject = null;
		private Datatype datatype = null;
		/// <summary>
		/// Not used here except by ToString, which hands it to the TableObject just before
		/// rendering it.
		/// </summary>
		private UserObjectContext context = null;
		/// <summary>
		/// Write-only; copyObjectValues carries it into every translated copy.
		/// </summary>
		public virtual UserObjectContext ObjectContext{
			set{
				context = value;
			}
		}
		
		public virtual string Sequence{
			get{
				return sequence;
			}
			
			set{
				this.sequence = value;
			}
			
		}
		public virtual com.zenvatix.swissqlapi.sql.statement.update.TableObject SchemaName{
			get{
				return createTableObject;
			}
			
			set{
				this.createTableObject = value;
			}
			
		}
		/// <summary>
		/// Write-only: ToString checks only that the value is non-null and then writes the keyword
		/// AS.
		/// </summary>
		public virtual string As{
			set{
				this.as_Renamed = value;
			}
		}
		public virtual Datatype DataType{
			get{
				return datatype;
			}
			
			set{
				this.datatype = value;
			}
			
		}
		public virtual System.String Start{
			get{
				return start;
			}
			
			set{
				this.start = value;
			}
			
		}
		public virtual System.String With{
			set{
				this.with = value;
			}
		}
		public virtual System.String StartValue{
			get{
				return startValue;
			}
			
			set{
				this.startValue = value;
			}
			
		}
		public virtual string IncrementString{
			set{
				this.incrementString = value;
			}
		}
		public virtual System.String IncrementValue{
			get{
				return incrementValue;
			}
			
			set{
				this.incrementValue = value;
			}
			
		}
		public virtual System.String MaxValueOrNoMaxValue{
			get{
				return maxValueOrNoMaxValue;
			}
			
			set{
				this.maxValueOrNoMaxValue = value;
			}
			
		}
		public virtual System.String MinValueOrNoMinValue{
			get{
				return minValueOrNoMinValue;
			}
			
			set{
				this.minValueOrNoMinValue = value;
			}
			
		}
		public virtual System.String CycleOrNoCycle{
			get{
				return cycleOrNoCycle;
			}
			
			set{
				this.cycleOrNoCycle = value;
			}
			
		}
		public virtual System.String CacheOrNoCache{
			get{
				return cacheOrNoCache;
			}
			
			set{
				this.cacheOrNoCache = value;
			}
			
		}
		public virtual System.String OrderOrNoOrder{
			get{
				return orderOrNoOrder;
			}
			
			set{
				this.orderOrNoOrder = value;
			}
			
		}
		/// <summary>
		/// Builds a new statement with every field assigned through its property. SchemaName and
		/// DataType receive the same object references, not copies, so anything a translation does
		/// to them is visible through the source statement too.
		/// </summary>
		public virtual CreateSequenceStatement copyObjectValues(){
			CreateSequenceStatement createSequenceStatement = new CreateSequenceStatement();
			createSequenceStatement.As = this.as_Renamed;
			createSequenceStatement.CacheOrNoCache = this.cacheOrNoCache;
			createSequenceStatement.CycleOrNoCycle = this.cycleOrNoCycle;
			createSequenceStatement.DataType = this.datatype;
			createSequenceStatement.IncrementString = this.incrementString;
			createSequenceStatement.IncrementValue = this.incrementValue;
			createSequenceStatement.MaxValueOrNoMaxValue = this.maxValueOrNoMaxValue;
			createSequenceStatement.MinValueOrNoMinValue = this.minValueOrNoMinValue;
			createSequenceStatement.OrderOrNoOrder = this.orderOrNoOrder;
			createSequenceStatement.Sequence = this.sequence;
			createSequenceStatement.SchemaName = this.createTableObject;
			createSequenceStatement.Start = this.start;
			createSequenceStatement.StartValue = this.startValue;
			createSequenceStatement.With = this.with;
			createSequenceStatement.ObjectContext = this.context;
			return createSequenceStatement;
		}
		//Transalation of Sequence to ANSI Database
		public virtual CreateSequenceStatement toANSI(){
			// Only AS and the datatype are cleared for ANSI; every option clause passes through
			// with its parsed spelling.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			//ANSI_AS
			createSequenceStatement.As=null;
			//ANSI_DATATYPE
			createSequenceStatement.DataType =null;
			//ANSI_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toANSISQL();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to DB2 Database
		public virtual CreateSequenceStatement toDB2(){
			// DB2 keeps AS and the datatype and respells single-word options in two words, e.g.
			// NOMAXVALUE becomes NO MAXVALUE. The checks uppercase the stored text, so nomaxvalue
			// matches as well, but any other spelling is left as it is.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			//DB2
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toDB2();
			}	
			//DB2_DATATYPE
			if(createSequenceStatement.DataType !=null){
				Datatype dataType = createSequenceStatement.DataType; 
				// Called only for its effect on the Datatype object this copy shares with the
				// source statement.
				dataType.toDB2String();
				
			}
			//DB2_NOMAXVALUE
			if((createSequenceStatement.MaxValueOrNoMaxValue != null) && createSequenceStatement.MaxValueOrNoMaxValue.ToUpper().ToUpper().Equals("NOMAXVALUE".ToUpper()))
				createSequenceStatement.MaxValueOrNoMaxValue = "NO MAXVALUE";	
			//DB2_NOMINVALUE
			if((createSequenceStatement.MinValueOrNoMinValue != null) && createSequenceStatement.MinValueOrNoMinValue.ToUpper().ToUpper().Equals("NOMINVALUE".ToUpper()))
				createSequenceStatement.MinValueOrNoMinValue = "NO MINVALUE";
			//DB2_NOCYCLE
			if((createSequenceStatement.CycleOrNoCycle != null) && createSequenceStatement.CycleOrNoCycle.ToUpper().ToUpper().Equals("NOCYCLE".ToUpper()))
				createSequenceStatement.CycleOrNoCycle = "NO CYCLE";	
			//DB2_NOCACHE
			if((createSequenceStatement.CacheOrNoCache != null) && createSequenceStatement.CacheOrNoCache.ToUpper().ToUpper().Equals("NOCACHE".ToUpper()))
				createSequenceStatement.CacheOrNoCache = "NO CACHE";	
			//DB2_NOORDER
			if((createSequenceStatement.OrderOrNoOrder != null) && createSequenceStatement.OrderOrNoOrder.ToUpper().ToUpper().Equals("NOORDER".ToUpper()))
				createSequenceStatement.OrderOrNoOrder = "NO ORDER";
			// The source statement keeps its own strings; only the shared name and datatype
			// objects may have been touched.
			return createSequenceStatement;
		}
		//Transalation of Sequence to Informix Database
		public virtual CreateSequenceStatement toInformix(){
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// INFORMIX_AS
			createSequenceStatement.As=null;
			//FORMIX_DATATYPE
			createSequenceStatement.DataType =null;
			//INFORMIX_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toInformix();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to MSSQLServer Database
		public virtual CreateSequenceStatement toMSSQLServer(){
			// SQL Server drops AS and the datatype and fills missing START and INCREMENT clauses
			// with explicit defaults.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// MSSQLSERVER_AS
			createSequenceStatement.As=null;
			//MSSQLSERVER_DATATYPE
			createSequenceStatement.DataType =null;
			//MSSQLSERVER_START
			if(start == null)
			{
				// Tests this statement's start field, which equals the copy's. With no START
				// clause parsed, all three parts are written, so the output gains START WITH 1. A
				// parsed StartValue without a START keyword is overwritten by 1.
				createSequenceStatement.Start = "START";
				createSequenceStatement.With = "WITH";
				createSequenceStatement.StartValue = "1";
			}
			//MSSQLSERVER_INCREMENTSTRING
			if(incrementString == null)
			{
				// Likewise, an absent INCREMENT BY becomes INCREMENT BY 1, and any stored
				// IncrementValue is replaced.
				createSequenceStatement.IncrementString = "INCREMENT BY";
				createSequenceStatement.IncrementValue = "1";
			}
			//MSSQLSERVER_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toMSSQLServer();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to MySQL Database
		public virtual CreateSequenceStatement toMySQL(){
			// MySQL gets the same handling as ANSI and Informix: AS and the datatype are dropped,
			// the name is converted and the option clauses are left unchanged.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// MYSQL_AS
			createSequenceStatement.As=null;
			//MYSQL_DATATYPE
			createSequenceStatement.DataType =null;
			//MYSQL_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toMySQL();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to Oracle Database
		public virtual CreateSequenceStatement toOracle(){
			// Oracle respells the two-word options back to single words, the reverse of toDB2, and
			// may add a MINVALUE clause.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// ORACLE_AS
			createSequenceStatement.As=null;
			//ORACLE_DATATYPE
			createSequenceStatement.DataType =null;
			//ORACLE_START
			if(createSequenceStatement.Start != null)
			{
				String start=createSequenceStatement.Start;
				// Forces the keyword WITH whenever a START clause exists, so START 5 prints as
				// START WITH 5.
				createSequenceStatement.With = "WITH";
			}
			//ORACLE_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toOracle();
			}
			//ORACLE_NOMAXVALUE
			if((createSequenceStatement.MaxValueOrNoMaxValue != null) && createSequenceStatement.MaxValueOrNoMaxValue.ToUpper().ToUpper().Equals("NO MAXVALUE".ToUpper()))
				createSequenceStatement.MaxValueOrNoMaxValue = "NOMAXVALUE";	
			//ORACLE_NOMINVALUE
			if(createSequenceStatement.MinValueOrNoMinValue == null)
			{
				// A minimum is added only when no MIN clause was parsed and the start value is
				// zero. START WITH 0 yields MINVALUE 0, while START WITH 5 or a missing start
				// value adds nothing.
				if(startValue != null)
				{
					// int.Parse throws FormatException for text that is not a plain integer after
					// trimming, such as 1.5, and OverflowException outside the int range. Either
					// exception ends the whole translation.
					if(int.Parse(startValue.Trim()) == 0)
					{
						createSequenceStatement.MinValueOrNoMinValue = "MINVALUE 0";
					}
				}
			}
			else if(createSequenceStatement.MinValueOrNoMinValue.ToUpper().ToUpper().Equals("NO MINVALUE".ToUpper()))
				createSequenceStatement.MinValueOrNoMinValue = "NOMINVALUE";
			//ORACLE_NOCYCLE
			if((createSequenceStatement.CycleOrNoCycle != null) && createSequenceStatement.CycleOrNoCycle.ToUpper().ToUpper().Equals("NO CYCLE".ToUpper()))
				createSequenceStatement.CycleOrNoCycle = "NOCYCLE";	
			//ORACLE_NOCACHE
			if((createSequenceStatement.CacheOrNoCache != null) && createSequenceStatement.CacheOrNoCache.ToUpper().ToUpper().Equals("NO CACHE".ToUpper()))
				createSequenceStatement.CacheOrNoCache = "NOCACHE";	
			//ORACLE_NOORDER
			if((createSequenceStatement.OrderOrNoOrder != null) && createSequenceStatement.OrderOrNoOrder.ToUpper().ToUpper().Equals("NO ORDER".ToUpper()))
				createSequenceStatement.OrderOrNoOrder = "NOORDER";
			return createSequenceStatement;
		}
		//Transalation of Sequence to PostgreSQL Database
		public virtual CreateSequenceStatement toPostgreSQL(){
			// PostgreSQL drops AS, the datatype and the WITH keyword.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// PostgreSQL_AS
			createSequenceStatement.As=null;
			//PostgreSQL_DATATYPE
			createSequenceStatement.DataType =null;
			//PostgreSQL_START
			if(createSequenceStatement.Start != null)
			{
				String start=createSequenceStatement.Start;
				// A parsed START WITH 10 therefore prints as START 10.
				createSequenceStatement.With = null;
			}
			//PostgreSQL_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toPostgreSQL();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to Sybase Database
		public virtual CreateSequenceStatement toSybase(){
			// Same rules as toMSSQLServer: START WITH 1 and INCREMENT BY 1 are filled in when
			// those clauses are missing.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			// SYBASE_AS
			createSequenceStatement.As=null;
			//SYBASE_DATATYPE
			createSequenceStatement.DataType =null;
			//SYBASE_START
			if(start == null)
			{
				createSequenceStatement.Start = "START";
				createSequenceStatement.With = "WITH";
				createSequenceStatement.StartValue = "1";
			}
			//SYBASE_INCREMENTSTRING
			if(incrementString == null)
			{
				createSequenceStatement.IncrementString = "INCREMENT BY";
				createSequenceStatement.IncrementValue = "1";
			}
			//SYBASE_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toSybase();
			}
			return createSequenceStatement;
		}
		//Transalation of Sequence to TimesTen Database
		public virtual CreateSequenceStatement toTimesTen(){
			// TimesTen always loses the whole START clause and the ORDER option. It drops
			// NOMAXVALUE, NOMINVALUE and NOCYCLE but keeps explicit MAXVALUE, MINVALUE and CYCLE
			// clauses, and passes increment and cache through.
			CreateSequenceStatement createSequenceStatement = copyObjectValues();
			//TIMESTEN_AS
			createSequenceStatement.As=null;
			//TIMESTEN_DATATYPE
			createSequenceStatement.DataType =null;
			//TIMESTEN_START
			createSequenceStatement.Start =null;
			//TIMESTEN_WITH
			createSequenceStatement.With = null;
			//TIMESTEN_STARTVALUE
			createSequenceStatement.StartValue =null;
			//TIMESTEN_NOMAXVALUE
			if((createSequenceStatement.MaxValueOrNoMaxValue != null) && (createSequenceStatement.MaxValueOrNoMaxValue.Trim()).ToUpper().Equals("NOMAXVALUE".ToUpper()))
				createSequenceStatement.MaxValueOrNoMaxValue = null;	
			//TIMESTEN_NOMINVALUE
			if((createSequenceStatement.MinValueOrNoMinValue != null) && (createSequenceStatement.MinValueOrNoMinValue.Trim()).ToUpper().Equals("NOMINVALUE".ToUpper()))
				createSequenceStatement.MinValueOrNoMinValue = null;
			//TIMESTEN_ORDERORNOORDER
			createSequenceStatement.OrderOrNoOrder = null;
			//TIMESTEN_NOCYCLE
			if((createSequenceStatement.cycleOrNoCycle != null) && createSequenceStatement.cycleOrNoCycle.ToUpper().Equals("NOCYCLE".ToUpper()))
				createSequenceStatement.CycleOrNoCycle = null;	
			//TIMESTEN_SINGLE_DOTSSUPPORTED
			if(createSequenceStatement.SchemaName != null){
				TableObject schemaName=createSequenceStatement.SchemaName;
				schemaName.toTimesTen();
			}
			return createSequenceStatement;
		}
		
/// <summary>
/// Replaces each newline and tab with a space, one character for one, so ToString's layout
/// collapses to one line of the same length: \n\tINCREMENT BY 1 becomes two spaces then INCREMENT
/// BY 1.
/// </summary>
public virtual string removeIndent(string str){
			str = str.Replace('\n', ' ');
			
			str = str.Replace('\t', ' ');
			
			return str;
		}
		
		//This method return string value for Sequence
		override public string ToString(){
						// Clauses are appended in a fixed order whatever the parse order was, each
						// with its own leading separator. The result therefore starts with
						// whitespace, and it is empty only when every field is null. Most values
						// are uppercased, but the datatype, incrementString and incrementValue are
						// written as stored.
						System.Text.StringBuilder stringBuffer = new System.Text.StringBuilder();
			
			if (sequence != null)
				stringBuffer.Append(" "+sequence.ToUpper());
			if (createTableObject != null)
			{
				// Sets the context on the TableObject each time the statement is rendered.
				// Translated copies share that object, so the last statement rendered leaves its
				// context on it.
				createTableObject.ObjectContext = context;
				stringBuffer.Append("  " + createTableObject);
			}
			if (as_Renamed != null)
				stringBuffer.Append(" AS");
			if (datatype != null)
				stringBuffer.Append(" " + datatype);
			// START, INCREMENT and each option clause open a new tab-indented line, e.g. \n\tSTART
			// WITH 1\n\tINCREMENT BY 1.
			if (start != null)
				stringBuffer.Append("\n\t" + start.ToUpper());
			if (with != null)
				stringBuffer.Append(" " + with.ToUpper());
			if (startValue != null)
				stringBuffer.Append(" " + startValue.ToUpper());
			if (incrementString != null)
				stringBuffer.Append("\n\t" + incrementString);
			if (incrementValue != null)
				stringBuffer.Append(" " + incrementValue);
			if (maxValueOrNoMaxValue != null)
				stringBuffer.Append("\n\t" + maxValueOrNoMaxValue.ToUpper());
			if (minValueOrNoMinValue != null)
				stringBuffer.Append("\n\t" + minValueOrNoMinValue.ToUpper());
			if (cycleOrNoCycle != null)
				stringBuffer.Append("\n\t" + cycleOrNoCycle.ToUpper());
			if (cacheOrNoCache != null)
				stringBuffer.Append("\n\t" + cacheOrNoCache.ToUpper());
			if (orderOrNoOrder != null)
				stringBuffer.Append("\n\t" + orderOrNoOrder.ToUpper());
						return stringBuffer.ToString();
		}
	}
}
