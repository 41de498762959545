/*
 * Converts a parsed CREATE statement for a table, view, index, sequence or database into the SQL
 * of one target database and renders it as text. Each to…Create method clones the statement with
 * copyObjectValues, clears the options its target does not take, rewrites the quoting of owner,
 * user and table names, and passes columns, index clauses, the sequence and the select to their
 * own per-target conversions before returning the adjusted copy. The matching to…String method
 * renders that copy with ToString, apart from the special CREATE DATABASE and CREATE TABLESPACE
 * text built for MySQL and Oracle. The static commentWhenConstraintNameTruncated is emptied at the
 * start of every conversion, can collect warnings during it, and is written out by ToString, so
 * each result should be rendered before the next conversion starts. Some conversions add extra
 * statements, such as drop scripts, split-out CREATE INDEX statements or an INSERT, and ToString
 * places these around the main statement.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.config.datatypes;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.create
{

	/// <summary>
	/// Represents the create query statement
	/// </summary> 
	public class CreateQueryStatement:SwisSQLStatement
	{
		/// <summary>
		/// Set only by the TimesTen conversion of CREATE TABLE ... AS SELECT. When it is non-null,
		/// ToString trims the text built so far, closes it with ';' and appends this INSERT header,
		/// so the select written next supplies its rows.
		/// </summary>
		public virtual InsertQueryStatement InsertQueryStatement
		{
			set
			{
				this.insertQueryStatement = value;
			}
			
			get
			{
				return insertQueryStatement;
			}
			
		}
		/// <summary>
		/// Write-only. ToString prepends dropString only when this flag is true. It must also be
		/// true before ToString adds a drop block for a sequence found among the pending extra
		/// statements.
		/// </summary>
		public virtual bool DropOption
		{
			set
			{
				this.includeDrop = value;
			}
			
		}
		/// <summary>
		/// Write-only. The SQL Server and Oracle conversions overwrite the source's dropString with
		/// a generated script and then pass it to the copy through this setter.
		/// </summary>
		public virtual string DropString
		{
			set
			{
				this.dropString = value;
				
			}
			
		}
        /// <summary>
        /// SETs the open brace
        /// </summary>
        public virtual string OpenBraces
		{
			
			set
			{
				
				this.openBrace = value;
				
			}			
		}
		
		/// <summary>
		/// When non-null, the MySQL and Oracle string methods ignore the rest of the statement and
		/// build CREATE DATABASE or CREATE TABLESPACE text from its name and size. The TimesTen
		/// conversion rejects such a statement.
		/// </summary>
		public virtual DatabaseObject DatabaseObject
		{
			get
			{
				return databaseObject;
			}
			
			set
			{
				this.databaseObject = value; 
			}
		}
		/// <summary>
		/// GET/SET the create 
		/// </summary>
		public virtual string Create
		{
			// Written upper-cased at the very start of the statement body. The SQL Server SELECT
			// ... INTO rewrite clears it so that only the select is emitted.
			get
			{
				return createString; 
			}
			
			set
			{
				this.createString = value;
				
			}
			
		}
		public virtual CommentClass CommentClass
		{
			get
			{
				return commentObject;
			}
			
			set
			{
				this.commentObject = value; 
			}
		}
		/// <summary>
		/// Static, so it is shared by every instance. Each conversion resets it to empty, the
		/// TimesTen conversion appends one-line warning comments, and ToString writes it ahead of
		/// the CREATE keyword when it is not empty. Converting a second statement before rendering
		/// the first therefore discards the first statement's messages.
		/// </summary>
		public static string commentWhenConstraintNameTruncated = "";
		/// <summary>
		/// GET/SET the create or replace options
		/// </summary>
		public virtual string CreateOrReplace
		{
			// Only the Oracle conversion keeps OR REPLACE; every other conversion clears it on the
			// copy.
			get
			{
				return createOrReplace; 
			}
			
			set
			{
				this.createOrReplace = value;
				
			}
			
		}
		
		/// <summary>
		/// SETs the materialized option
		/// </summary>
		public virtual string Materialized
		{
			// Besides being written upper-cased before TABLE or VIEW, a non-null value has further
			// effects. It makes the SQL Server conversion add WITH SCHEMABINDING, prefix FROM
			// tables with dbo. and build a unique clustered index. It also stops the TimesTen
			// conversion from rejecting a CREATE VIEW.
			set
			{
				this.materialized = value;
			}
			
		}

        /// <summary>
        /// GET/SET the table or view 
        /// </summary>
        public virtual string TableOrView
		{
			
			// Holds the TABLE or VIEW keyword. Several conversions compare it case-insensitively,
			// for example to choose between DROP TABLE and DROP VIEW or to use SELECT ... INTO for
			// SQL Server. ToString writes it upper-cased.
			set
			{
				this.tableOrView = value;
				
			}
			
			get
			{
				return tableOrView; 
			}
			
		}
		/// <summary>
		/// GET/SET the as 
		/// </summary>
		public virtual string As
		{
			// Written after the storage options and before the select. The SQL Server SELECT ...
			// INTO rewrite clears it together with the CREATE keyword.
			get
			{
				return as_Renamed;
			}
			
			set
			{
				this.as_Renamed = value;
				
			}
			
		}

        /// <summary>
        /// GET/SET the force option
        /// </summary>
        public virtual string Force
		{
			// Every conversion except Oracle clears FORCE on the copy.
			get
			{
				return force;
			}
			
			set
			{
				this.force = value;
				
			}
		}
		/// <summary>
		/// GET/SET the temporary option
		/// </summary>
		public virtual string Temp
		{
			
			// Holds the temporary-table keyword, which each target rewrites to its own form. For
			// example, TEMP becomes LOCAL TEMPORARY for ANSI and TEMPORARY for MySQL, and any
			// value becomes GLOBAL TEMPORARY for Oracle.
			set
			{
				this.temporary = value;
				
			}
			
			get
			{
				return temporary; 
			}
			
		}

        /// <summary>
        /// GET/SET the ON condition
        /// </summary>
        public virtual string OnCondition
		{
			
			// Written after the closing brace. SQL Server and Sybase keep it only when it starts
			// with 'ON DEFAULT', while Oracle and PostgreSQL drop exactly those values and keep
			// the rest.
			set
			{
				this.onCondition = value;
				
			}
			
			get
			{
				return onCondition; 
			}
			
		}
		/// <summary>
		/// GET/SET the heap
		/// </summary>
		public virtual string Heap
		{
			
			// Written after the closing brace. The Oracle conversion sets it to ORGANIZATION HEAP
			// when a primary or unique constraint carries a FILLFACTOR, and SQL Server and Sybase
			// clear it once they have moved the disk attributes.
			set
			{
				this.organisationHeap = value;
				
			}
			
			get
			{
				return organisationHeap; 
			}
			
		}
		public virtual string DiskAttributes
		{
			
			// Holds a PCTFREE or PCTUSED setting. SQL Server and Sybase turn it into a FILLFACTOR
			// on the first primary or unique constraint they find, and Oracle rebuilds it from
			// such a FILLFACTOR.
			set
			{
				this.diskAttribute = value;
			}
			
			get
			{
				return diskAttribute; 
			}

		}
		/// <summary>
		/// GET/SET the physical attributes
		/// </summary>
		public virtual string PhysicalCharacteristics
		{
			
			set
			{
				this.oraclePhysicalChar = value;
				
			}
			
			get
			{
				return oraclePhysicalChar; 
			}
			
		}
		public virtual string ClosedBraces
		{
			
			set
			{
				this.closedBrace = value;
			}
			
		}
		public virtual TableObject TableObject
		{
			
			// Passes the statement's name-mapping context to the table object before storing it,
			// so the name renders through the same context as the rest of the statement. A null
			// value is stored without that step.
			set
			{
                if (value!=null)
                    value.ObjectContext = context;
				this.tableObject = value;
				
			}
			
			get
			{
				return tableObject; 
			}
			
		}
		/// <summary>
		/// The query of a CREATE VIEW or CREATE TABLE ... AS. Most conversions replace the copy's
		/// reference with their own conversion of the source's select.
		/// </summary>
		public virtual SelectQueryStatement SelectQueryStatement
		{
			
			set
			{
				this.selectQueryStatement = value;
				
			}
			
			get
			{
				return selectQueryStatement; 
			}
			
		}
		/// <summary>
		/// GET/SET the with check option
		/// </summary>
		public virtual string WithCheckOption
		{
			
			// Written after the select, on its own indented line. No conversion clears it.
			set
			{
				this.withCheckOption = value;
				
			}
			
			get
			{
				return withCheckOption; 
			}
			
		}
		/// <summary>
		/// Holds CreateColumn entries. The conversions treat an entry with a null ColumnName as a
		/// table-level constraint whose ConstraintClause list carries the constraint, and that is
		/// how they tell column definitions apart from table constraints.
		/// </summary>
		public virtual ArrayList ColumnNames
		{
			get
			{
				return columnNames; 
			}
			
			set
			{
				this.columnNames = value;
				
			}
			
		}
		
		private string onCondition = null;
		
		//declaring the core variables for the create query statement
		private string createOrReplace;
		private string createString;
		private string tableOrView;
		private string as_Renamed;
		private string force;
		/// <summary>
		/// Set only by the ANSI conversion, which moves OnCondition here so that ToString writes it
		/// right after the table name instead of after the closing brace.
		/// </summary>
		private string onConditionForANSI;
		private string temporary;
		private TableObject tableObject;
		private SelectQueryStatement selectQueryStatement;
		private string withCheckOption;
		private string openBrace;
		private string closedBrace;
		private ArrayList columnNames;
		private string organisationHeap;
		private string diskAttribute;
		private string oraclePhysicalChar;
		private string materialized;
		/// <summary>
		/// The table-level constraint keyword and name, written right after the opening brace.
		/// Every conversion except Oracle clears both on the copy.
		/// </summary>
		private string constraint;
		private string constraintName;
		
		public virtual CreateIndexClause CreateIndexClause
		{
			
			set
			{
				this.createIndexClause = value;
			}
			
			get
			{
				return createIndexClause; 
			}
			
		}
		
		/// <summary>
		/// Index definitions written inside the column list. Most conversions remove this list from
		/// the copy and emit each index that does not cover a key column as a separate CREATE INDEX
		/// through IndexString. Informix and MySQL instead convert the entries in place.
		/// </summary>
		public virtual ArrayList CreateIndexVector
		{
			
			set
			{
				this.createIndexVector = value;
			}
			
			get
			{
				return createIndexVector; 
			}
			
		}
		
		/// <summary>
		/// When true, ToString writes ',\n\t' before each entry of CreateIndexVector so the entries
		/// continue the column list. When false, the entries are appended with no separator.
		/// </summary>
		public virtual bool CreateIndexClauseBooleanValue
		{
			get
			{
				return createIndexClauseBooleanValue; 
			}
			
			set
			{
				this.createIndexClauseBooleanValue = value; 
			}
		}

        /// <summary>
        /// GET/SET the table type
        /// </summary>
        public virtual string TypeString
		{
			
			// Most conversions clear TypeString and TypeIdentifier on the copy. The SQL Server
			// conversion first turns a 'comment' type into a block-comment table option.
			set
			{
				
				this.typeString = value;
			}
			
			get
			{
				return typeString;
			}
			
		}
		/// <summary>
		/// GET/SET the table type variables
		/// </summary>
		public virtual string TypeIdentifier
		{
			
			set
			{
				
				this.typeIdentifier = value;
				
			}
			
			get
			{
				return typeIdentifier;
			}
			
		}
		/// <summary>
		/// GET/SET the constraint
		/// </summary>
		public virtual string Constraint
		{
			
			set
			{
				this.constraint = value;
				
			}
			
			get
			{
				return constraint; 
			}
			
		}
		/// <summary>
		/// GET/SET the constraint name
		/// </summary>
		public virtual string ConstraintName
		{
			
			set
			{
				this.constraintName = value;
				
			}
			
			get
			{
				return constraintName; 
			}
			
		}
					
		/// <summary>
		/// Statements split out of the CREATE, each already starting with its own separator.
		/// ToString trims what it has built and then appends this text.
		/// </summary>
		private string indexString;
		private CreateIndexClause createIndexClause;
		private ArrayList createIndexVector;
		private bool createIndexClauseBooleanValue;
		private string typeString;
		private string typeIdentifier;
		
		private CommentClass commentObject;
		/// <summary>
		/// Set through the write-only CreateSequenceStatement property and read through the
		/// read-only CreateSequence property.
		/// </summary>
		private CreateSequenceStatement createSequence;
		
		/// <summary>
		/// SETs the create sequence statement
		/// </summary>
		public virtual CreateSequenceStatement CreateSequenceStatement
		{
			
			set
			{
				this.createSequence = value;
			}
			
		}
		/// <summary>
		/// GET/SET the create sequence string
		/// </summary>
		public virtual string CreateSequenceString
		{			
			// Set from a column's generated sequence during the Oracle conversion. ToString does
			// not write it; callers read it through this getter.
			get
			{
				return createSequenceStr;
			}
			
			set
			{
				this.createSequenceStr = value;
			}
			
		}
	
		/// <summary>
		/// SETs the ON Condition for sybase Quoted Identifier
		/// </summary>
		public virtual string OnForQuotedIdentifier
		{
			
			// Written after the heap clause. Every conversion except SQL Server clears this value
			// and QuotedIdentifierCondition.
			set
			{
				this.onConditionString = value;
			}
			
		}
		/// <summary>
		/// SETs the Quoted Identifier Condition for Sybase
		/// </summary>
		public virtual string QuotedIdentifierCondition
		{
			
			set
			{
				this.quotedIdentifierCondition = value;
			}
			
		}

        /// <summary>
        /// SETs the index
        /// </summary>
        public virtual string IndexString
		{
			
			set
			{
				this.indexString = value;		
				
			}
			
		}
		
		private string onConditionString;
		private string quotedIdentifierCondition;
		
		/// <summary>
		/// GET/SET the physicalAttributesVector
		/// </summary>
		public virtual ArrayList PhysicalAttributesVector
		{
			
			// Each entry is written on its own line near the end. Oracle and Sybase convert the
			// entries, Sybase after clearing their fill factor, and the other targets drop the
			// list.
			set
			{
				this.physicalAttributesVector = value;
			}
			
			get
			{
				return physicalAttributesVector;
			}
			
		}

        private ArrayList physicalAttributesVector;

        /// <summary>
        /// GET/SET the Ignore Or Replace string
        /// </summary>
        public virtual string IgnoreOrReplace
		{
			
			// MySQL is the only conversion that keeps this value and SelectStatementString; the
			// others clear both.
			set
			{
				this.ignoreOrReplace = value;
			}
			
			get
			{
				return ignoreOrReplace;
			}
			
		}
		
		private string ignoreOrReplace;
		private string selectStatementString;
		private DatabaseObject databaseObject;
		
		/// <summary>
		/// GET/SET the SelectStatement String
		/// </summary>
		public virtual string SelectStatementString
		{
			
			// Raw select text appended after the type options.
			set
			{
				this.selectStatementString = value;	
			}
			
			get
			{
				return selectStatementString;
			}
			
		}
		
		/// <summary>
		/// InitBlock has to run here because ToString reads the unique-index list's Count without a
		/// null check.
		/// </summary>
		public CreateQueryStatement()
		{
			InitBlock();
		}
		public virtual DatatypeMapping DatatypeMapping
		{
			// Write-only. The conversions pass the source's mapping to each CreateColumn they
			// convert, and only when the statement has a table object.
			set
			{
				this.mapping = value; 
			}
		}
		
		private DatatypeMapping mapping;

        /// <summary>
        /// GET/SET the with read only option
        /// </summary>
        public virtual string WithReadOnly
		{
			
			// Kept only by the Oracle conversion; every other conversion clears it.
			set
			{
				this.withReadOnly = value;
			}
			
			get
			{
				return withReadOnly; 
			}
			
		}
		
		private string withReadOnly;
        private string dropString;
        private string withSchemaBinding;
        private string indexedViewStmt;     // SQL Server for Indexed View .. Impl

        /// <summary>
        /// Lock and LockData are written upper-cased near the end of the output. Only the Sybase
        /// conversion keeps them on the copy.
        /// </summary>
        private string lock_Renamed;
        private string lockData;
		
		/// <summary>
		/// Flattens text by turning each newline and tab into a space. Carriage returns are left
		/// alone, so "a\r\n\tb" becomes "a\r  b".
		/// </summary>
		public virtual string removeIndent(string str)
		{
			str = str.Replace('\n', ' ');
			str = str.Replace('\t', ' ');
			return str;
		}
		
		/// <summary>
		/// Renders the statement built by toInformixCreate.
		/// </summary>
		public virtual string toInformixString()
		{ 			
			return toInformixCreate().ToString(); 			
		} 
		
		/// <summary>
		/// Builds the Informix form of a copy. It clears the options Informix output does not use
		/// and converts each column with the table name and datatype mapping. It removes bracket or
		/// backtick quoting from the owner, user and table name, and converts the select, index
		/// clauses and sequence. Inline indexes stay inside the column list instead of being split
		/// out.
		/// </summary>
		public virtual CreateQueryStatement toInformixCreate()
		{
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			// The option fields below are cleared on this copy only; the source keeps its own
			// values.
			CreateQueryStatement createObject = copyObjectValues();
			
			//setting unwanted variable options to null
			createObject.CreateOrReplace = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;

			// Only CreateColumn entries are converted. The table name and mapping are handed over
			// first so the column conversion can use them.
			if (createObject.ColumnNames != null)
			{
				
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						createCol.toInformixString();
					}
				}
			}
			
			//for removing the quoted identifiers
			//table names but for the column names
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				
				string owner = tableObj.Owner;
				string user = tableObj.User;
				string tName = tableObj.TableName;
				// Removes one pair of [] or `` around the owner and re-wraps the name in double
				// quotes only if it contains a space. For example, [Order Details] becomes "Order
				// Details" and [orders] becomes orders. The user and table name get the same
				// treatment.
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				tableObj.Owner = owner;
				tableObj.User = user;
				tableObj.TableName = tName;
				tableObj.toInformix();
			}
			
			//setting the unwanted fields to Null
			createObject.Temp = null;
			createObject.Force = null;
			createObject.Heap = null;
			createObject.PhysicalCharacteristics = null;
			createObject.DiskAttributes = null;
			createObject.OnCondition = null;
			
			//for removing the constraints on table and coulmn  lvel level
			createObject.Constraint = null;
			createObject.ConstraintName = null;
            if (this.SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toInformixSelect();
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toInformix();
			}
			// Informix keeps inline indexes inside the column list. Each entry is converted into a
			// new list that replaces the old one.
			if (createObject.CreateIndexVector != null)
			{
				ArrayList tempIndexClauseVector = new ArrayList(10);
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					CreateIndexClause temp = createIndicc.toInformix();
					tempIndexClauseVector.Add(temp);
				}
				createObject.CreateIndexVector = tempIndexClauseVector;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				// CreateSequence reads the sequence that copyObjectValues took from the source.
				// The converted sequence is written back through the setter.
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toInformix();
				createObject.CreateSequenceStatement = temp;
			}
			
			//means create table without physical strcuture
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
				
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		
		//For the Direct ANSI SQL
		public virtual string toANSIString()
		{ 			
			// Renders the statement built by toANSICreate.
			return toANSICreate().ToString();
		}
		
		
		/// <summary>
		/// Builds the ANSI form of a copy. Like the Informix path, it removes quoting and converts
		/// the columns. It also normalizes the table name, maps TEMP or TEMPORARY to LOCAL
		/// TEMPORARY, and moves the ON clause ahead of the column list. Each inline index that does
		/// not cover a key column is split into its own CREATE INDEX statement.
		/// </summary>
		public virtual CreateQueryStatement toANSICreate()
		{
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			CreateQueryStatement createObject = copyObjectValues();
			
			//setting unwanted variable options to null
			createObject.CreateOrReplace = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;
            if (createObject.ColumnNames != null)
			{
				
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						createCol.toANSIString();
					}
				}
			}
			
			//setting the unwanted fields to Null
			if (createObject.Temp != null)
			{
				string temp = createObject.Temp;
				// Only the exact keywords TEMP and TEMPORARY, compared case-insensitively, are
				// rewritten. Other values, such as GLOBAL TEMPORARY, pass through unchanged.
				if (temp.ToUpper().Equals(("TEMP").ToUpper()) || temp.ToUpper().Equals(("TEMPORARY").ToUpper()))
					createObject.Temp = "LOCAL TEMPORARY";
			}
			
			if (createObject.TableObject != null)
			{
					TableObject tObj = createObject.TableObject;
					string owner = tObj.Owner;
					string user = tObj.User;
					string tName = tObj.TableName;
					if (owner != null)
						if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
						{
							owner = owner.Substring(1, (owner.Length - 1) - 1);
							if (owner.IndexOf(' ') != - 1)
								owner = "\"" + owner + "\"";
						}
					if (user != null)
						if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
						{
							user = user.Substring(1, (user.Length - 1) - 1);
							if (user.IndexOf(' ') != - 1)
								user = "\"" + user + "\"";
						}
					if (tName != null)
						if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
						{
							tName = tName.Substring(1, (tName.Length - 1) - 1);
							if (tName.IndexOf(' ') != - 1)
								tName = "\"" + tName + "\"";
						}
					tObj.Owner = owner;
					tObj.User = user;
					tObj.TableName = tName;
				// normalizeNames runs after the bracket stripping, so it sees bare or
				// double-quoted names.
				com.zenvatix.swissqlapi.sql.statement.drop.DropStatement.normalizeNames(tObj, ISQLTranslator.ANSI);
				tObj.toANSISQL();
			}
			
			if (createObject.OnCondition != null)
			{
				// onConditionForANSI is a private field written directly on the copy. ToString
				// prints it between the table name and the opening brace.
				createObject.onConditionForANSI = createObject.OnCondition;
				createObject.OnCondition = null;
			}
			
			//setting the unwanted fields to Null			
			createObject.Force = null;
			createObject.Heap = null;
			createObject.DiskAttributes = null;
			createObject.PhysicalCharacteristics = null;
			
			//for removing the constraints on table and coulmn  lvel level
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			
            if (this.SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toANSISelect();
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toANSI();
			}
			// Each index that does not cover a key column is rewritten as CREATE INDEX ... ON the
			// table and appended after ';' with a split message, so the output becomes several
			// statements. The inline list is then removed from the copy.
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					// existsPKasIndex is true when any plain column of the index is the first
					// column of a primary or unique constraint. Such an index is dropped rather
					// than emitted.
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toANSI();
						tempString = tempString + ";\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toANSI();
				createObject.CreateSequenceStatement = temp;
			}
			
			//means create table without physical strcuture
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
						
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		//DB2 Conversion		
		public virtual string toDB2String()
		{ 			
			// Renders the statement built by toDB2Create.
			return toDB2Create().ToString();
		}
		
		//For the DB2 Conversion
		public virtual CreateQueryStatement toDB2Create()
		{
			//Reset the truncate count to 0, if it has reach the upper value (more than limit)
			if (SwisSQLAPI.truncateTableCount > 99)
				SwisSQLAPI.truncateTableCount = 0;
			//if truncate count for Indexes have reached the limit, then initialize it to zero
			if (SwisSQLAPI.truncateIndexCount > 99)
				SwisSQLAPI.truncateIndexCount = 0;
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			CreateQueryStatement createObject = copyObjectValues();
            
			//setting unwanted variable options to null
			createObject.CreateOrReplace = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;

			//for the rowid column in the create table
			if (createObject.ColumnNames != null)
			{
				ArrayList columnVector = createObject.ColumnNames;
				//collect the column names
				ArrayList columnNamesCollection = new ArrayList(10);
				
				// The RowId column is added only when the statement has a table object and the
				// global option for all DB2 tables is on.
				TableObject tObj = createObject.TableObject;
				if (tObj != null)
				{
					string tableName = tObj.TableName.ToLower().Trim();
					
					//add a datatype to the beginning
					if (SwisSQLOptions.addRowidColumnForAllDB2Tables)
					{
						if (tableName != null)
						{
							try
							{
								// Opens the RowId table list file and writes the trimmed,
								// lower-cased table name to it as one line.
								System.IO.FileStream afile = SupportClass.GetFileStream("conf/TablesHavingRowIdColumns.conf", true);
								System.IO.StreamWriter bfos = new System.IO.StreamWriter(afile);
								bfos.WriteLine(tableName);
								
								// The new column is VARCHAR(13) FOR BIT DATA named RowId. It is
								// placed first in the column list, so it is also the first column
								// the loop below converts.
								CreateColumn tCol = new CreateColumn();
								tCol.ColumnName = "RowId";
								CharacterClass datatype = new CharacterClass();
								datatype.DatatypeName = "VARCHAR";
								datatype.OpenBrace = "(";
								datatype.ClosedBrace = ")";
								datatype.Size = "13";
								datatype.Binary = "FOR BIT DATA";
								tCol.Datatype = datatype;
								columnVector.Insert(0, tCol);
								// The table name is added to the insert statement class's RowId
								// table list only if it is not already there.
								if (!InsertQueryStatement.tablesWithRowIDColumnsList.Contains(tableName))
									InsertQueryStatement.tablesWithRowIDColumnsList.Add(tableName);
								bfos.Close();
								afile.Close();
							}
							catch (System.Exception)
							{
							}
						}
					}
					
				}
				
				
				// columnNamesCollection grows as columns are visited. A table-level primary key
				// can therefore only match columns defined before it in the list.
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						columnNamesCollection.Add(createCol.ColumnName);
						
						ArrayList getConstraintVector = createCol.ConstraintClause;
						
						bool columnRemoved = false;
						// May delete this entry from columnVector; if it does, the flag makes the
						// loop step back one index so the next entry is not skipped.
						columnRemoved = removeCheckConstrWithDetFunctions(getConstraintVector, createCol, columnVector, i);
						
						// A nameless entry is a table-level constraint, and only its first
						// constraint is examined. If that constraint is a primary or unique key,
						// each listed column found among earlier columns is marked NOT NULL,
						// whether it was written plain, [bracketed] or `backquoted`.
						if (createCol.ColumnName == null && getConstraintVector != null)
						{
							ConstraintClause cConsCol = (ConstraintClause) getConstraintVector[0];
							ConstraintType cConsType = (ConstraintType) cConsCol.ConstraintType;
							if (cConsType != null)
							{
								//we have to send the primary key constraint and not anyother.
								if (cConsType is PrimaryOrUniqueConstraintClause)
								{
									PrimaryOrUniqueConstraintClause puConsType = (PrimaryOrUniqueConstraintClause) cConsType;
									if (puConsType.ConstraintColumnNames != null)
									{
										ArrayList columnNames = puConsType.ConstraintColumnNames;
										for (int j = 0; j < columnNames.Count; j++)
										{
											//we take the column name (with constraint name in the vector)
											string objectEquivalent = (string) puConsType.ConstraintColumnNames[j];
											//and check for the column name exists in the columnNameVector
											if (columnNamesCollection.Contains(objectEquivalent) || columnNamesCollection.Contains("[" + objectEquivalent + "]") || columnNamesCollection.Contains("`" + objectEquivalent + "`"))
											{
												//find the index of that column in the vector (to change the CreateCol)
												int index = columnNamesCollection.IndexOf(objectEquivalent);
												// Tries the bare name first, then the bracketed and
												// backquoted forms, matching the three spellings
												// that the Contains test accepts.
												if (index == - 1)
													index = columnNamesCollection.IndexOf("[" + objectEquivalent + "]");
												if (index == - 1)
													index = columnNamesCollection.IndexOf("`" + objectEquivalent + "`");
												
												CreateColumn cCol = (CreateColumn) columnVector[index];
												cCol.NullStatus = "NOT NULL";
												createCol.NotNullSetFromCreateQueryStatement = true;
												createCol.toDB2String();
											}
										}
									}
								}
								else
								{
									createCol.toDB2String();
								}
							}
						}
						else
						{
							createCol.toDB2String();
						}
						if (columnRemoved)
							i--;
					}
				}
			}
			
			//for removing the quoted identifiers
			//table names but for the column names
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				
				string owner = tableObj.Owner;
				string user = tableObj.User;
				string tName = tableObj.TableName;
				// Same bracket and backtick stripping as the other targets; a name containing a
				// space is re-wrapped in double quotes.
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				tableObj.Owner = owner;
				tableObj.User = user;
				tableObj.TableName = tName;
				tableObj.toDB2();
			}
			//Remove for MySQL since TEMP option only works for the MySQL
			createObject.Temp = null;
			
			//setting the unwanted fields to Null			
			createObject.Force = null;
			createObject.Heap = null;
			createObject.PhysicalCharacteristics = null;
			createObject.DiskAttributes = null;
			createObject.OnCondition = null;
			
			//for removing the constraints on table and column  lvel level
			createObject.Constraint = null;
			createObject.ConstraintName = null;

            if (this.SelectQueryStatement != null)
            {
                // For a view, the converted select loses its FETCH clause, and so does every
                // set-operator branch. The first branch's aliases are then merged with those of
                // the main select.
                SelectQueryStatement sqs = selectQueryStatement.toDB2Select();
                if (this.tableOrView.Trim().ToUpper().Equals("VIEW".ToUpper()))
                {
                    FromClause fClause = sqs.FromClause;
                    fClause.FetchClauseFromSQS = null;
                    if (sqs.SetOperatorClause != null)
                    {
                        SetOperatorClause soc = sqs.SetOperatorClause;
                        SelectQueryStatement innerSQS = soc.SelectQueryStatement;
                        removeFetchClause(innerSQS);
                        checkForColumnNames(sqs, innerSQS);
                    }
                }
                createObject.SelectQueryStatement = sqs;
            }
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toDB2();
			}
			// DB2 output separates the split-out CREATE INDEX statements with a line holding only
			// '@' instead of a semicolon.
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toDB2();
						tempString = tempString + "\n" + "@" + "\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toDB2();
				createObject.CreateSequenceStatement = temp;
			}
			
			//means create table without physical strcuture
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
			
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		
		//Procedure to remove FetchClause from all the subqueries
		private void removeFetchClause(SelectQueryStatement sqs)
		{
			// Walks the chain of set-operator branches recursively, deepest first, and clears each
			// select's FETCH clause. A null select ends the walk.
			if (sqs != null)
			{
				SetOperatorClause soc = sqs.SetOperatorClause;
				if (soc != null)
				{
					SelectQueryStatement tempSQS = soc.SelectQueryStatement;
					removeFetchClause(tempSQS);
				}
				FromClause fClause = sqs.FromClause;
				fClause.FetchClauseFromSQS = null;
			}
		}
		
		//Merges the alias names of the select items of the full query and the set operator subquery
		private void checkForColumnNames(SelectQueryStatement fullSQS, SelectQueryStatement subSQS)
		{
			// Aligns aliases position by position between the main select and its first
			// set-operator branch. A missing alias is copied from the other side, and differing
			// aliases take the main select's value. When neither side has an alias but both are
			// single plain columns with different names, both get the main column's name. For
			// SELECT a FROM t UNION SELECT b FROM u, both items get alias a.
			if (subSQS != null)
			{
				SelectStatement tsOrg = fullSQS.SelectStatement;
				SelectStatement tsNew = subSQS.SelectStatement;
				ArrayList v1 = tsOrg.getSelectItemList();
				ArrayList v2 = tsNew.getSelectItemList();
				
				//merge the AliasNames for each of the column
				for (int i = 0; i < v1.Count; i++)
				{
					Object o1 = v1[i];
					Object o2 = v2[i];
					if (o1 is SelectColumn && o2 is SelectColumn)
					{
						SelectColumn sC1 = (SelectColumn) o1;
						SelectColumn sC2 = (SelectColumn) o2;
						ArrayList ce1 = sC1.ColumnExpression;
						ArrayList ce2 = sC2.ColumnExpression;
						String a1 = sC1.AliasName;
						String a2 = sC2.AliasName;
						if (a1 != null && a2 == null)
							sC2.AliasName = a1;
						else if (a1 == null && a2 != null)
							sC1.AliasName = a2;
						else if (a1 != null && a2 != null)
						{
							if (!a1.ToUpper().Equals(a2.ToUpper()))
								sC2.AliasName = a1;
						}
						//did it, for Bugzilla Bug 20728
						else
						{
							// Only single-expression items are handled here. If just one side is a
							// plain column, the other side is aliased with that column's name.
							if (ce1.Count == 1 && ce2.Count == 1)
							{
								Object ob1 = ce1[0];
								Object ob2 = ce2[0];
								TableColumn tC1 = null, tC2 = null;
								if (ob1 is TableColumn && ob2 is TableColumn)
								{
									tC1 = (TableColumn) ob1;
									tC2 = (TableColumn) ob2;
									if (!tC1.getColumnName().ToUpper().Equals(tC2.getColumnName().ToUpper()))
									{
										sC1.AliasName = tC1.getColumnName();
										sC2.AliasName = tC1.getColumnName();
									}
								}
								else if (ob1 is TableColumn)
								{
									tC1 = (TableColumn) ob1;
									sC2.AliasName = tC1.getColumnName();
								}
								else if (ob2 is TableColumn)
								{
									tC2 = (TableColumn) ob2;
									sC1.AliasName = tC2.getColumnName();
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the clause's constraint type when it is a CHECK constraint and null otherwise.
		/// Callers use the null test as a yes/no check.
		/// </summary>
		private CheckConstraintClause isCheckConstraint(ConstraintClause cclause)
		{
			ConstraintType cType = cclause.ConstraintType;
			if (cType != null)
			{
				if (cType is CheckConstraintClause)
				{
					return (CheckConstraintClause) cType;
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// Returns the text of the left operand of the first where item in the first CHECK
		/// constraint that has where items, following nested expressions through leftWhereColumn.
		/// An empty string means no such constraint was found.
		/// </summary>
		private string getCheckConstraintClauseName(ArrayList v)
		{
			
			for (int i = 0; i < v.Count; i++)
			{
				ConstraintClause cClause = (ConstraintClause) v[i];
				CheckConstraintClause ccc = isCheckConstraint(cClause);
				if (ccc != null)
				{
					WhereExpression wExp = ccc.WhereExpression;
					ArrayList wVector = wExp.WhereItems;
					if (wVector != null)
						return leftWhereColumn(wVector[0]);
				}
			}
			return "";
		}
		
		/// <summary>
		/// Descends through the first item of nested where expressions until it reaches a
		/// WhereItem, then returns its left side as text. Anything else gives an empty string.
		/// </summary>
		private string leftWhereColumn(Object obj)
		{
			if (obj is WhereExpression)
			{
				WhereExpression wExp = (WhereExpression) obj;
				ArrayList wVector = wExp.WhereItems;
				if (wVector != null)
					return leftWhereColumn(wVector[0]);
			}
			else if (obj is WhereItem)
			{
				WhereItem wItem = (WhereItem) obj;
				return wItem.LeftWhereExp.ToString();
			}
			return "";
		}
		
		/// <summary>
		/// Case-insensitive membership test after trimming. A name that starts with a double or
		/// single quote loses its first and last characters, so "price" in quotes matches price.
		/// Null or empty input, or a null or empty list, gives false.
		/// </summary>
		private bool containsInVector(string str, ArrayList v)
		{
			if (str == null || str.ToUpper().Equals("".ToUpper()) || v == null || v.Count == 0)
				return false;
			else
			{
				str = str.Trim();
				if (str.StartsWith("\"") || str.StartsWith("'"))
					str = str.Substring(1, (str.Length - 1) - 1);
				
				for (int i = 0; i < v.Count; i++)
				{
					string cName = (string) v[i];
					cName = cName.Trim();
					if (cName.ToUpper().Equals(str.ToUpper()))
						return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Renders the statement built by toMSSQLServerCreate.
		/// </summary>
		public virtual string toMSSQLServerString()
		{
            return toMSSQLServerCreate().ToString();
		}
		
		/// <summary>
		/// Builds the SQL Server form of a copy. It keeps ON DEFAULT clauses, drops CHECK
		/// constraints on CLOB and BLOB columns, and turns PCTFREE or PCTUSED into a FILLFACTOR on
		/// a key constraint. It also generates an IF EXISTS drop script and rewrites CREATE TABLE
		/// ... AS SELECT into SELECT ... INTO. For a materialized view, it adds WITH SCHEMABINDING
		/// and a unique clustered index.
		/// </summary>
		public virtual CreateQueryStatement toMSSQLServerCreate()
		{
			CreateQueryStatement createObject = copyObjectValues();
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			
			createObject.Force = null;
			// copyObjectValues does not give the copy includeDrop or dropString, so they are
			// passed on here; dropString may be regenerated further down.
			createObject.DropOption = includeDrop;
			createObject.DropString = dropString;
            createObject.PhysicalCharacteristics = null;
			createObject.CreateOrReplace = null;
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;
            // Only an ON clause that starts with exactly 'ON DEFAULT', compared case-sensitively,
            // is kept.
            if (createObject.OnCondition != null && !createObject.OnCondition.StartsWith("ON DEFAULT"))
				createObject.OnCondition = null;
			// Any materialized keyword makes the view schema-bound. The keyword itself is removed
			// from the copy near the end of the method.
			if (this.materialized != null)
				createObject.withSchemaBinding = "WITH SCHEMABINDING";
			
			if (createObject.ColumnNames != null)
			{
				
				ArrayList columnVector = createObject.ColumnNames;
				// Collects the names of CLOB and BLOB columns so that table-level CHECK
				// constraints on them can be removed after all columns are converted.
				ArrayList columnNameComparatorVector = new ArrayList(10);
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						
						String colName = createCol.ColumnName;
						Datatype dType = createCol.Datatype;
						if (dType != null)
						{
							// The datatype is compared through its rendered text, so only a bare
							// CLOB or BLOB matches.
							if (dType.ToString().Trim().ToUpper().Equals("CLOB".ToUpper()) || dType.ToString().Trim().ToUpper().Equals("BLOB".ToUpper()))
							{
								columnNameComparatorVector.Add(colName);
								ArrayList v1 = createCol.ConstraintClause;
								if (v1 != null)
								{
									for (int j = 0; j < v1.Count; j++)
									{
										Object o1 = v1[j];
										if (o1 is ConstraintClause)
										{
											if (isCheckConstraint((ConstraintClause) o1) != null)
											{
												v1.RemoveAt(j);
											}
										}
									}
								}
							}
						}
						createCol.toMSSQLServerString();
					}
				}
				
				
				//now remove the check constraint with getdate()
				//that has been constructed with DateTime. iterate from the
				//vector once again to remove the left column from the columnNameComparatorVector.
				//first delete the columns for which check constraints comes with the check constraint.
				for (int i = 0; i < columnVector.Count; i++)
				{
					CreateColumn createCol = (CreateColumn) columnVector[i];
					// Only nameless, table-level entries are candidates. Such an entry is removed
					// when the left operand of its first CHECK constraint names a collected
					// column, and i steps back so the shifted slot is checked again.
					if (createCol != null && createCol.ColumnName == null)
					{
						ArrayList v1 = createCol.ConstraintClause;
						string chkClauseName = getCheckConstraintClauseName(v1);
						if (v1 != null && containsInVector(chkClauseName, columnNameComparatorVector))
						{
							Object columnRemoved = createCol;
							columnVector.Remove(columnRemoved);
							i--;
						}
					}
				}
				//add the primary key constraint on the column for which Diskattributes is set.
				if (createObject.DiskAttributes != null)
				{
					// Moves the disk attribute onto the first primary or unique constraint found.
					// PCTFREE 10 gives FILLFACTOR 10, and PCTUSED 40 gives FILLFACTOR 60 (100 -
					// 40). Heap and DiskAttributes are then cleared, so later key constraints only
					// get the NOT NULL flag.
					for (int i = 0; i < columnVector.Count; i++)
					{
						if (columnVector[i] is CreateColumn)
						{
							CreateColumn createCol = (CreateColumn) columnVector[i];
							ArrayList v1 = createCol.ConstraintClause;
							if (v1 != null)
							{
								for (int j = 0; j < v1.Count; j++)
								{
									ConstraintClause consCl = (ConstraintClause) v1[j];
									ConstraintType consType = consCl.ConstraintType;
									if (consType is PrimaryOrUniqueConstraintClause)
									{
										PrimaryOrUniqueConstraintClause pcc = (PrimaryOrUniqueConstraintClause) consType;
										createCol.NotNullSetFromCreateQueryStatement = true; // for adding not null in statement immedietly after the columndef
										string phyUsed = createObject.DiskAttributes;
										string trimmedAttribute = "";
										if (phyUsed != null)
										{
											trimmedAttribute = phyUsed;
											trimmedAttribute = trimmedAttribute.Substring(0, (7) - (0));
											trimmedAttribute = phyUsed.ToUpper();
											int temp = 0;
											if (trimmedAttribute.StartsWith("PCTFREE"))
											{
												// Substring(8) skips the seven-letter keyword and
												// the character after it, so the rest must parse as
												// an integer.
												phyUsed = phyUsed.Substring(8);
												temp = System.Int32.Parse(phyUsed);
											}
											else if (trimmedAttribute.StartsWith("PCTUSED"))
											{
												phyUsed = phyUsed.Substring(8);
												temp = System.Int32.Parse(phyUsed);
												temp = 100 - temp;
												phyUsed = "" + temp;
											}
											// An attribute that starts with neither keyword leaves
											// temp at 0, which gives FILLFACTOR 0.
											pcc.With = "WITH";
											Hashtable upperIDMap = new Hashtable();
											SupportClass.PutElement(upperIDMap, "FILLFACTOR", new System.Text.StringBuilder("" + temp).ToString());
											pcc.DiskAttr = upperIDMap;
											createObject.Heap = null;
											createObject.DiskAttributes = null;
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			
			//for removing the quoted identifiers
			//table names but for the column names
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				
				string owner = tableObj.Owner;
				string user = tableObj.User;
				string tName = tableObj.TableName;
				// With dropping enabled, a guarded drop script is generated: DROP TABLE for TABLE
				// and DROP VIEW for anything else. Each checks sysobjects using the name as it
				// stands before quoting is adjusted and ends with GO.
				if (tableOrView != null && includeDrop)
				{
					if (tableOrView.ToUpper().Equals(("TABLE").ToUpper()))
					{
						dropString = "--ZENVATIX DROP SCRIPTS\n" + "IF EXISTS ( SELECT name from sysobjects where name='" + tName + "' AND type='U')\n DROP TABLE " + tName + "\nGO\n";
					}
					else
					{
						dropString = "--ZENVATIX DROP SCRIPTS\n" + "IF EXISTS ( SELECT name from sysobjects where name='" + tName + "' AND type='V')\n DROP VIEW " + tName + "\nGO\n";
						
					}
					createObject.DropString = dropString;
				}
				
				// For SQL Server, only backtick quoting is removed; [bracketed] names are kept as
				// they are.
				if (owner != null)
					if (owner.StartsWith("`") && owner.EndsWith("`"))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if (user.StartsWith("`") && user.EndsWith("`"))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if (tName.StartsWith("`") && tName.EndsWith("`"))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
	                    if (tName.IndexOf(' ') != -1)
	                        tName = "\"" + tName + "\"";
					}
				// A GLOBAL TEMPORARY table gets the ## prefix, so orders becomes ##orders. Temp
				// itself is cleared just below.
				if (createObject.Temp != null && createObject.Temp.ToUpper().Equals(("GLOBAL TEMPORARY").ToUpper()))
					tName = "##" + tName;
				
				tableObj.Owner = owner;
				tableObj.User = user;
				tableObj.TableName = tName;
				tableObj.toMSSQLServer();
				com.zenvatix.swissqlapi.sql.statement.drop.DropStatement.keepOwnerDot(tableObj, ISQLTranslator.MSSQLSERVER);
			}
			createObject.Force = null;
			createObject.Temp = null;
			// CREATE TABLE ... AS SELECT becomes SELECT ... INTO the table. The CREATE and AS
			// keywords, the table object and the TABLE keyword are removed from the copy, so
			// ToString emits only the converted select with its INTO clause.
			if ((this.SelectQueryStatement != null) && (createObject.TableOrView != null) && createObject.TableOrView.ToUpper().Equals(("TABLE").ToUpper()))
			{
				createObject.Create = null;
				createObject.As = null;
				SelectQueryStatement tSqs = createObject.SelectQueryStatement;
				IntoStatement tIs = new IntoStatement();
				tIs.setIntoClause("INTO");
				// The INTO target is the table name converted above, rendered to text before the
				// table object is removed.
				tIs.setTableOrFileName(createObject.TableObject.ToString());
				tSqs.IntoStatement = tIs;
				createObject.TableObject = null;
				
				createObject.TableObject = null;
				createObject.TableOrView = null;
				createObject.SelectQueryStatement = tSqs.toMSSQLServerSelect();
			}
			else
			{
				SelectQueryStatement tSqs = createObject.SelectQueryStatement;
				if (tSqs != null)
				{
					// For other selects, a qualified FROM table loses its qualifier unless its
					// name contains dbo. in any case, so sales.orders becomes orders. For a
					// materialized view, the name then gets a dbo. prefix and becomes dbo.orders.
					FromClause fClause = tSqs.FromClause;
					if (fClause != null)
					{
						ArrayList fItemList = fClause.FromItemList;
						for (int i = 0; i < fItemList.Count; i++)
						{
							Object fItem = fItemList[i];
							if (fItem is FromTable)
							{
								FromTable fTable = (FromTable) fItem;
								fItem = fTable.TableName;
								if (fItem is string)
								{
									string tableName = (string) fItem;
									int tIndex = tableName.IndexOf(".");
									if (tIndex != - 1)
									{
										if (tableName.ToLower().IndexOf("dbo.") == - 1)
											tableName = tableName.Substring(tIndex + 1, tableName.Length - (tIndex + 1));
									}
									if (this.materialized != null)
										fTable.TableName = "dbo." + tableName;
									else
										fTable.TableName = tableName;
								}
							}
						}
					}
					createObject.SelectQueryStatement = tSqs.toMSSQLServerSelect();
				}
			}
			if (createObject.TypeIdentifier != null)
			{
				string tempTableOption = createObject.TypeIdentifier;
				if (createObject.TypeString != null && createObject.TypeString.ToUpper().Equals(("comment").ToUpper()))
				{
					this.mysqlCommentTableOption = "/*" + createObject.TypeString + tempTableOption + "*/";
					createObject.MysqlCommentTableOption = mysqlCommentTableOption;
				}
			}
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toMSSQLServer();
			}
			// The split-out CREATE INDEX statements are separated by ';' and a split message.
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toMSSQLServer();
						tempString = tempString + ";\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toMSSQLServer();
				createObject.CreateSequenceStatement = temp;
			}
			
			//means create table without physical strcuture
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
			
			//for full select query
			createObject.SelectStatementString = null;
			
			//for materialized (Indexed view)
			if (this.materialized != null)
			{
				// Builds the unique clustered index for an indexed view. The key columns come from
				// primaryKeyMetaData for the first FROM table listed there; without such metadata,
				// the first select item that is a plain column is used. For view v over a table
				// keyed on id, this gives CREATE UNIQUE CLUSTERED INDEX vindex_ADV ON v(id).
				string tName = createObject.TableObject.TableName;
				SelectQueryStatement tSqs = createObject.SelectQueryStatement;
				ArrayList sv = null;
				String primKey = "";
				if (tSqs != null)
				{
					FromClause fClause = tSqs.FromClause;
					if (fClause != null)
					{
						ArrayList fItemList = fClause.FromItemList;
						for (int i = 0; i < fItemList.Count; i++)
						{
							Object fItem = fItemList[i];
							if (fItem is FromTable)
							{
								FromTable fTable = (FromTable) fItem;
								fItem = fTable.TableName;
								if (fItem is string)
								{
									string tableName = (string) fItem;
									
									int tIndex = tableName.LastIndexOf(".");
									if (tIndex != - 1)
										tableName = tableName.Substring(tIndex + 1, tableName.Length - (tIndex + 1));
									// The metadata is looked up by the table name's last dotted
									// part in upper case, and each value is a list of key column
									// names.
									if (SwisSQLAPI.primaryKeyMetaData[tableName.ToUpper()] != null)
									{
										sv = (ArrayList) SwisSQLAPI.primaryKeyMetaData[tableName.ToUpper()];
										break;
									}
								}
							}
						}
					}
				}
				if (tSqs != null && sv == null)
				{
					SelectStatement sStmt = tSqs.SelectStatement;
					if (sStmt != null)
					{
						ArrayList sitemList = sStmt.getSelectItemList();
						for (int i = 0; i < sitemList.Count; i++)
						{
							Object sitem = sitemList[i];
							if (sitem is SelectColumn)
							{
								ArrayList sexpVec = ((SelectColumn) sitem).ColumnExpression;
								if (sexpVec.Count == 1)
								{
									sitem = sexpVec[0];
									if (sitem is TableColumn)
									{
										primKey = ((TableColumn) sitem).getColumnName();
										break;
									}
								}
								
							}
						}
					}
				}
				if (sv != null)
				{
					for (int i = 0; i < sv.Count; i++)
						if (!primKey.Equals(""))
							primKey = primKey + "," + sv[i];
						else
							primKey = (string) sv[0];
				}
				createObject.indexedViewStmt = "CREATE UNIQUE CLUSTERED INDEX " + tName + "index_ADV ON " + tName + "(" + primKey + ")";
				// MATERIALIZED is removed so that only the view and, through indexedViewStmt, its
				// index are emitted.
				createObject.Materialized = null;
			}
			
			return createObject;
		}
		
		//for the Sybase Conversion		
		public virtual string toSybaseString()
		{ 			
			// Renders the statement built by toSybaseCreate.
			return toSybaseCreate().ToString();
		}
		
		//For the Sybase Conversion
		public virtual CreateQueryStatement toSybaseCreate()
		{
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			// The Sybase copy drops temporary tables, keeps ON DEFAULT clauses and the Lock
			// options, and removes UNIQUE constraints that duplicate a primary key. It moves
			// PCTFREE or PCTUSED into a FILLFACTOR the same way SQL Server does and splits inline
			// indexes into CREATE INDEX statements.
			CreateQueryStatement createObject = copyObjectValues();
			
			//setting unwanted variable options to null
			createObject.Temp = null;
			createObject.Force = null;
			createObject.PhysicalCharacteristics = null;
			createObject.CreateOrReplace = null;
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
			if (createObject.OnCondition != null && !createObject.OnCondition.StartsWith("ON DEFAULT"))
				createObject.OnCondition = null;

			if (createObject.ColumnNames != null)
			{
				
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						createCol.toSybaseString();
					}
				}
				
				//remove the uniqueKey constraint on the column, if the primary exists on that column
				removeUniqueKeyConstrOnPKExists(columnVector);
                //check for the Disk Attributes... if it exists, then 
				//remove it and add it to the primary or column leve
				//constraint (if the constraint doesn't exist, then add it)
				if (createObject.DiskAttributes != null)
				{
					// Same FILLFACTOR derivation as for SQL Server, so PCTUSED 30 becomes
					// FILLFACTOR 70. The first primary or unique constraint found takes it, and
					// the disk attributes are then cleared.
					for (int i = 0; i < columnVector.Count; i++)
					{
						//should go into the primary or unique key constraint
						if (columnVector[i] is CreateColumn)
						{
							CreateColumn createCol = (CreateColumn) columnVector[i];
							//now add in the primary or unique key
							
							//get in the constraint class
							ArrayList v1 = createCol.ConstraintClause;
							if (v1 != null)
							{
								for (int j = 0; j < v1.Count; j++)
								{
									ConstraintClause consCl = (ConstraintClause) v1[j];
									ConstraintType consType = consCl.ConstraintType;
									if (consType is PrimaryOrUniqueConstraintClause)
									{
										PrimaryOrUniqueConstraintClause pcc = (PrimaryOrUniqueConstraintClause) consType;
										createCol.NotNullSetFromCreateQueryStatement = true; // for adding not null in statement immedietly after the columndef
										string phyUsed = createObject.DiskAttributes;
										string trimmedAttribute = "";
										if (phyUsed != null)
										{
											trimmedAttribute = phyUsed;
											trimmedAttribute = trimmedAttribute.Substring(0, (7) - (0));
											trimmedAttribute = phyUsed.ToUpper();
											int temp = 0;
											if (trimmedAttribute.StartsWith("PCTFREE"))
											{
												phyUsed = phyUsed.Substring(8);
												temp = System.Int32.Parse(phyUsed);
											}
											else if (trimmedAttribute.StartsWith("PCTUSED"))
											{
												phyUsed = phyUsed.Substring(8);
												temp = System.Int32.Parse(phyUsed);
												temp = 100 - temp;
												phyUsed = "" + temp;
											}
											pcc.With = "WITH";
											Hashtable upperIDMap = new Hashtable();
											SupportClass.PutElement(upperIDMap, "FILLFACTOR", new System.Text.StringBuilder("" + temp).ToString());
											pcc.DiskAttr = upperIDMap;
											createObject.Heap = null;
											createObject.DiskAttributes = null;
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			
			//for removing the quoted identifiers
			//table names but for the column names
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				
				string owner = tableObj.Owner;
				string user = tableObj.User;
				string tName = tableObj.TableName;
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				
				tableObj.Owner = owner;
				tableObj.User = user;
				tableObj.TableName = tName;
				tableObj.toSybase();
			}
			if (createObject.TableOrView != null && createObject.TableOrView.ToUpper().Equals(("VIEW").ToUpper()))
				createObject.TableObject.Dot = ".";
			
			createObject.Force = null;

            if (this.SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toSybaseSelect();
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toSybase();
			}
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toSybase();
						tempString = tempString + ";\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toSybase();
				createObject.CreateSequenceStatement = temp;
			}
			
			//for physical attributes like pctfree
			if (createObject.PhysicalAttributesVector != null)
			{
				// Each clause has its fill factor and value cleared before its Sybase conversion
				// is added to a new list that replaces the old one.
				ArrayList tempPhysicalAttributesVector = new ArrayList(10);
				for (int i = 0; i < createObject.PhysicalAttributesVector.Count; i++)
				{
					PhysicalAttributesClause temp1 = (PhysicalAttributesClause) createObject.PhysicalAttributesVector[i];
					temp1.FillFactor = null;
					temp1.FillFactorValue = null;
					tempPhysicalAttributesVector.Add(temp1.toSybase());
				}
				createObject.PhysicalAttributesVector = tempPhysicalAttributesVector;
			}
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		//returns the MySql Conversion string
		public virtual string toMySQLString()
		{
			
			// A database statement is rendered by hand as CREATE DATABASE with its plain name,
			// adding a SIZE option when a size is set. Any other statement goes through ToString.
			CreateQueryStatement createObject = toMySQLCreate();
			//changed to get the database object without quotedidentifier
			if (createObject.DatabaseObject != null)
				if (createObject.DatabaseObject.Size != null)
					return "CREATE DATABASE " + createObject.DatabaseObject.Name + " SIZE '" + createObject.DatabaseObject.Size;
				else
					return "CREATE DATABASE " + createObject.DatabaseObject.Name;
			else
				return createObject.ToString();
		}

        /// <summary>
        /// For the MYSQL conversion
        /// </summary>
        public virtual CreateQueryStatement toMySQLCreate()
		{
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			// For a database statement, the MySQL copy returns right after the option clean-up.
			// Otherwise temporary keywords become TEMPORARY and [] or double-quoted names are
			// re-quoted with backticks when they contain spaces. Indexes stay inline, and the
			// sizes of character columns that become TEXT are passed to table-level keys.
			CreateQueryStatement createObject = copyObjectValues();
			
			//setting the unwanted fields to Null			
			createObject.Force = null;
			createObject.Heap = null;
			createObject.DiskAttributes = null;
			createObject.PhysicalCharacteristics = null;
			createObject.CreateOrReplace = null;
			
			//for removing the constraints on table and column  lvel level
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;
			
			if (createObject.DatabaseObject != null)
				return createObject; // Database object has no columnnames or any constraints hence.
			
			
			if (createObject.Temp != null)
			{
				string temp = createObject.Temp;
				// GLOBAL TEMPORARY, LOCAL TEMPORARY and TEMP map to TEMPORARY; any other text is
				// left as it is.
				if ((temp.ToUpper().Equals(("GLOBAL TEMPORARY").ToUpper()) || temp.ToUpper().Equals(("LOCAL TEMPORARY").ToUpper())) || temp.ToUpper().Equals(("TEMP").ToUpper()))
					createObject.Temp = "TEMPORARY";
			}
			
			if (createObject.TableObject != null)
			{
				TableObject tObj = createObject.TableObject;
				
				string owner = tObj.Owner;
				string user = tObj.User;
				string tName = tObj.TableName;
				
				// MySQL quotes with backticks, so [x] and "x" lose their delimiters and only names
				// with a space get backticks. For example, "Order Items" becomes `Order Items`.
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("\"") && owner.EndsWith("\"")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "`" + owner + "`";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("\"") && user.EndsWith("\"")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "`" + user + "`";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("\"") && tName.EndsWith("\"")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "`" + tName + "`";
					}
				tObj.Owner = owner;
				tObj.User = user;
				tObj.TableName = tName;
				com.zenvatix.swissqlapi.sql.statement.drop.DropStatement.normalizeNames(tObj, 5);
				tObj.toMySQL();
			}
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toMySQL();
			}
			// Inline indexes stay part of the CREATE TABLE, and each one is converted into a new
			// list.
			if (createObject.CreateIndexVector != null)
			{
				ArrayList tempIndexClauseVector = new ArrayList(10);
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					tempIndexClauseVector.Add(createIndicc.toMySQL());
				}
				createObject.CreateIndexVector = tempIndexClauseVector;
			}
			
			if (createObject.OnCondition != null)
				createObject.OnCondition = null;
			
			//this hashtable is for columnName and datatype
			//that is going to be used at the time of creating
			//character string conversion for mysql.
			//so if type is text and the we found the corresponding
			//mysqlDatatype we have to supply the size to that text.
			Hashtable columnNameDatatypeMap = new Hashtable();
			
			//this change is made to take the textSize into the Table Constraint
			if (createObject.ColumnNames != null)
			{
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					Object ob = columnVector[i];
					
					if (ob is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) ob;
						
						//first check the datatype. 
						//if the datatype size required then get the datatypesize for that
						Datatype colDatatype = createCol.Datatype;
						// The size is read before the column conversion, while the type is still
						// CHAR, VARCHAR, NCHAR or NVARCHAR, because the conversion may change it
						// to TEXT.
						string dSize = null;
						int size = 0;
						if (colDatatype is CharacterClass)
						{
							string dName = colDatatype.DatatypeName;
							if (dName.ToUpper().Equals(("VARCHAR").ToUpper()) || dName.ToUpper().Equals(("CHAR").ToUpper()) || dName.ToUpper().Equals(("NCHAR").ToUpper()) || dName.ToUpper().Equals(("NVARCHAR").ToUpper()))
							{
								dSize = colDatatype.Size;
								if (dSize != null)
									size = System.Int32.Parse(dSize);
							}
						}
						
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						createCol.toMySQLString();
						string cName = createCol.ColumnName;
						if (cName != null)
						{
							Datatype cDatatype = createCol.Datatype;
							if (cDatatype is CharacterClass)
							{
								string datatypeName = cDatatype.DatatypeName;
								if (datatypeName.ToUpper().Equals(("TEXT").ToUpper()))
								{
									// Only a character column that came out as TEXT with an
									// original size above 255 is recorded. For example, a name
									// column declared VARCHAR(1000) and converted to TEXT maps
									// name to "1000".
									if (size > 255)
									{
										cName = createCol.ColumnName;
										Object mName = dSize;
										SupportClass.PutElement(columnNameDatatypeMap, cName, mName);
									}
								}
							}
						}
						// A nameless entry is a table-level constraint. Each primary or unique key
						// column found in the map has its size passed to the key. The map fills
						// while the loop runs, so only columns listed before the constraint are
						// found.
						if (cName == null)
						{
							ArrayList conCl = createCol.ConstraintClause;
							if (conCl != null)
							{
								int cCount = conCl.Count;
								for (int k = 0; k < cCount; k++)
								{
									Object consObj = conCl[k];
									if (consObj is ConstraintClause)
									{
										ConstraintClause cConsCol = (ConstraintClause) consObj;
										ConstraintType cConsType = cConsCol.ConstraintType;
										if (cConsType is PrimaryOrUniqueConstraintClause)
										{
											PrimaryOrUniqueConstraintClause puConsType = (PrimaryOrUniqueConstraintClause) cConsType;
											ArrayList concColVector = puConsType.ConstraintColumnNames;
											int klen = concColVector.Count;
											for (int k1 = 0; k1 < klen; k1++)
											{
												string key = (string) concColVector[k1];
												string val = (string) columnNameDatatypeMap[key];
												if (val != null)
													puConsType.addToColumnNameVsSize(key, val);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			
			//Fix for Bugzilla Bug 19270 and Bug 19267
			if (SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toMySQLSelect();
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toMySQL();
				createObject.CreateSequenceStatement = temp;
			}
			
			//means create table without physical strcuture
			createObject.PhysicalAttributesVector = null;
			
			return createObject;
		}
		
		//For the Oracle Conversion
		public virtual string toOracleString()
		{
			
			// A database statement becomes CREATE TABLESPACE with a datafile named after it and a
			// size in megabytes, defaulting to 5M. Otherwise the converted copy is rendered.
			CreateQueryStatement createObject = toOracleCreate();
			if (createObject.DatabaseObject != null)
			{
				if (createObject.DatabaseObject.Size != null)
					return "CREATE TABLESPACE " + createObject.DatabaseObject.Name + " LOGGING DATAFILE '" + createObject.DatabaseObject.Name + ".dbf' SIZE " + createObject.DatabaseObject.Size + "M RESUSE AUTOEXTEND ON MAXSIZE UNLIMITED";
				else
					return "CREATE TABLESPACE " + createObject.DatabaseObject.Name + " LOGGING DATAFILE '" + createObject.DatabaseObject.Name + ".dbf' " + "SIZE 5M RESUSE AUTOEXTEND ON MAXSIZE UNLIMITED";
			}
			else
				return createObject.ToString();
		}
		
		
		
		//for the Oracle Conversion
		public virtual CreateQueryStatement toOracleCreate()
		{
            // Starts the Oracle conversion. The reserved-word list is fetched once and passed to
            // CustomizeUtil.objectNamesToQuotedIdentifier for every table, column, constraint and
            // index name below.
            string[] keywords = null;
            // Each conversion starts a fresh record of renamed objects and hands it to the copy
            // through ModifiedObject at the end. Every rename below, from quoting or truncation,
            // adds an entry with the original and new names.
            modifiedObjects = new ModifiedObjectNames();
            ModifiedObjectAttr names = new ModifiedObjectAttr();
            string origTableName = null;

            if (SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE) != null)
                keywords = SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE);
			
			//Reset the truncate count to 0, if it has reach the upper value (more than limit)
			if (SwisSQLAPI.truncateTableCount > 99)
				SwisSQLAPI.truncateTableCount = 0;
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			CreateQueryStatement createObject = copyObjectValues();
			
			//For removing the IfExists for Create Table IF EXISTS for oracle
			createObject.DropOption = includeDrop;
			
			//setting unwanted variable options to null
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Lock = null;
            createObject.LockData = null;

			//Temporary tables become global temporary tables in oracle
			if (createObject.Temp != null)
				createObject.Temp = "GLOBAL TEMPORARY";
			
			if (createObject.TableObject != null)
			{
				System.Text.StringBuilder finalTableName = new System.Text.StringBuilder();
				TableObject tableObj = createObject.TableObject;
				
				string tName = tableObj.TableName;
				string owner = tableObj.Owner;
				string user = tableObj.User;
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				// The unquoted name is kept; it labels column renames and is compared with the
				// quoted form to decide whether to record a table rename.
				origTableName = tName;
				tName = CustomizeUtil.objectNamesToQuotedIdentifier(tName, keywords, names, ISQLTranslator.ORACLE);

                names.OriginalName = origTableName;
                if ((tName != null) && !tName.Equals(origTableName))
                {
                    names.ModifiedName = tName;
                    modifiedObjects.addModifiedObjectName(names);
                }

				// A name longer than 30 characters is cut and given _ADV plus the shared counter.
				// A 40-character unquoted name with counter 7 becomes its first 24 characters plus
				// _ADV7, 29 characters in all. A quoted name keeps 23 characters plus its closing
				// quote. The counter is reset at the start of this method once it passes 99, so
				// the suffix has at most two digits and the name stays within 30 characters.
				if (SwisSQLAPI.truncateTableNameForOracle)
				{
					if ((tName != null) && tName.Length > 30)
					{
                        names = new ModifiedObjectAttr();
                        names.OriginalName = origTableName;
						if (tName.IndexOf("\"") != - 1)
						{
							tName = tName.Substring(0, (23) - (0)) + "_ADV" + SwisSQLAPI.truncateTableCount + "\"";
                            names.ModifiedName = tName;
							SwisSQLAPI.truncateTableCount = SwisSQLAPI.truncateTableCount + 1;
						}
						else
						{
							tName = tName.Substring(0, (24) - (0)) + "_ADV" + SwisSQLAPI.truncateTableCount;
                            names.ModifiedName = tName;
							SwisSQLAPI.truncateTableCount = SwisSQLAPI.truncateTableCount + 1;
						}
                        names.ModifiedType = 1; // Modified Type - 1 -Table, 2-View, 3-Index, 4-Sequence, 5-Constraint
                        modifiedObjects.addModifiedObjectName(names);
                    }
				}
				tableObj.TableName = tName;
				
				if (owner != null)
					if (owner.ToUpper().Equals(("dbo").ToUpper()) || owner.ToUpper().Equals(("[dbo]").ToUpper()))
						tableObj.Owner = null;
				tableObj.Owner = owner;
				// A user of dbo, with or without brackets, is dropped; any other user is kept.
				if (user != null)
					if (user.ToUpper().Equals(("dbo").ToUpper()) || user.ToUpper().Equals(("[dbo]").ToUpper()))
					{
						tableObj.User = null;
					}
				else
				{
					tableObj.User = user;
				}

				if (this.isSoldavexRequirement)
				{
					tableObj.User = "PUSER";
				}

				// Splitting on '.' lets [] be removed from each part of a dotted name, which the
				// whole-name check above misses when only one part is bracketed. Parts that
				// contain a space are re-wrapped in double quotes.
				SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(tName, ".");
				int i = 0;
				ArrayList v = new ArrayList(10);
				for (; tokenizer.HasMoreTokens(); i++)
				{
					v.Add(tokenizer.NextToken());
				}
				for (int j = 0; j < v.Count; j++)
				{
					string tempTable = (string) v[j];
					
					if ((tempTable != null) && tempTable.StartsWith("[") && tempTable.EndsWith("]"))
					{
						tempTable = tempTable.Substring(1, (tempTable.Length - 1) - 1);
						if (tempTable.IndexOf(' ') != - 1)
							tempTable = "\"" + tempTable + "\"";
					}
					if (j > 0)
						finalTableName.Append(".");
					finalTableName.Append(tempTable);
				}
				
				tableObj.TableName = finalTableName.ToString();
				tableObj.toOracle();
			}
			//for Index Create statement
			if (createObject.CreateIndexClause != null)
			{
				// The index name is quoted only when it has at most 30 characters. A longer name
				// is left to the index conversion, and the converted clause is rendered first so
				// that the name it then holds can be recorded as the rename.
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
                TableObject tableName = cIndicc.IndexName;
                CreateIndexClause cIC = cIndicc.toOracle();
                if (tableName != null)
                {
                    string tName = tableName.TableName;
                    ModifiedObjectAttr names1 = new ModifiedObjectAttr();
                    string tempString = CustomizeUtil.objectNamesToQuotedIdentifier(tName, keywords, names1, ISQLTranslator.ORACLE);

                    names1.OriginalName = tName;
                    if (!tName.Equals(tempString) && tName.Length < 31)
                    {
                        tableName.TableName = tempString;
                        names1.ModifiedName = tempString;
                        modifiedObjects.addModifiedObjectName(names1);
                    }
                    if (tName.Length > 30)
                    {
                        cIC.ToString();
                        string onlyIndex = cIC.IndexName.TableName;
                        names1.ModifiedName = onlyIndex;
                        names1.ModifiedType = 1; // Modified Type - 1 -Table, 2-View, 3-Index, 4-Sequence, 5-Constraint
                        modifiedObjects.addModifiedObjectName(names1);
                    }
                }
                createObject.CreateIndexClause = cIC;
			}
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					// Oracle skips inline indexes that cover a key column or sit on a BLOB, CLOB
					// or TEXT-family column. The rest become CREATE INDEX statements separated by
					// a line holding '/'.
					if (!existsPKasIndex(createIndicc, createObject) && !isDatatypeBlobOrClob(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toOracle();
						tempString = tempString + "\n" + "/" + "\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			// Oracle drops only ON clauses that start with ON DEFAULT; any other ON clause is
			// kept.
			if (createObject.OnCondition != null && createObject.OnCondition.StartsWith("ON DEFAULT"))
				//setting unwanted variable options to null
				createObject.OnCondition = null;
			SupportClass.ListCollectionSupport columnCollection = new SupportClass.ListCollectionSupport();
			if (createObject.ColumnNames != null)
			{
				
				ArrayList columnVector = createObject.ColumnNames;
				// Counts LONG columns: the first one keeps LONG, and every later one becomes TEXT
				// with no size.
				int count = 0;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						
						string cName = createCol.ColumnName;
						if (cName != null)
						{
                            ModifiedObjectAttr tempName = new ModifiedObjectAttr();
							// Column names are quoted the same way as the table name, and each
							// change is recorded against the unquoted table name.
							createCol.ColumnName = CustomizeUtil.objectNamesToQuotedIdentifier(createCol.ColumnName, keywords, tempName, ISQLTranslator.ORACLE);
							string cName1 = createCol.ColumnName;
							if (!cName.Equals(cName1))
								{
									tempName.OriginalName = cName;
									tempName.ModifiedName = cName1;
                                    tempName.TableName = origTableName;
                                    modifiedObjects.addModifiedColumns(tempName);
								}
						}

						if (createObject.TableObject != null)
						{
							string tableNameForColumn = createObject.TableObject.TableName;
							string equivalentTableName = tableNameForColumn;
							// With a name-mapping context set, the column receives the table's
							// mapped equivalent name instead of the raw one.
							if (context != null)
								equivalentTableName = context.getEquivalent(tableNameForColumn).ToString();
							createCol.TableNameFromCreateQueryStmt = equivalentTableName;
							createCol.DatatypeMapping = mapping;
						}
						
						
						//truncate long Datatype without size to long(2000)
						if (createCol.Datatype != null)
						{
							Datatype tempDatatype = createCol.Datatype;
							if (tempDatatype is CharacterClass)
							{
								CharacterClass ccClass = (CharacterClass) tempDatatype;
								string cName1 = ccClass.DatatypeName;
								if (cName1.ToUpper().Equals(("LONG").ToUpper()))
								{
									count = count + 1;
									if (count > 1)
									{
										ccClass.DatatypeName = "TEXT";
										ccClass.OpenBrace = null;
										ccClass.ClosedBrace = null;
										ccClass.Size = null;
									}
								}
							}
						}
						//check out for CheckConstraint, if the expression exists with getdate
						//we have to remove it, because it has been changed in the datatype class (for oracle conversion)
						ArrayList getConstraintVector = createCol.ConstraintClause;
						
						bool columnRemoved = false;
						// Drops CHECK constraints that call getdate. If the whole entry is
						// removed, i steps back at the end of this iteration.
						columnRemoved = removeCheckConstrWithDetFunctions(getConstraintVector, createCol, columnVector, i);
						
						createCol.toOracleString();

                        // Converted names are collected for the 30-character truncation pass after
                        // the loop.
                        if (createCol.ColumnName != null)
                            columnCollection.Add(createCol.ColumnName);
						// A sequence generated by the column conversion is carried over to the
						// copy; if several columns generate one, the last one wins.
						if (createCol.CreateSequenceString != null)
							createObject.CreateSequenceString = createCol.CreateSequenceString;
						
						//for modifying the constraint name and the column name
						//if any one of them exceeds 30 chars
						
						if (getConstraintVector != null)
						{
							for (int j = 0; j < getConstraintVector.Count; j++)
							{
								
								ConstraintClause constCl = (ConstraintClause) getConstraintVector[j];
								string constName1 = constCl.ConstraintName;
                                names = new ModifiedObjectAttr();
                                names.OriginalName = constName1;
                                // A constraint name with an opening double quote but no closing
                                // one is closed first, so "pk_orders becomes "pk_orders", and this
                                // change is recorded before the reserved-word quoting runs.
                                if ((constName1 != null) && constName1.StartsWith("\"") && !constName1.EndsWith("\""))
                                {
                                    constCl.ConstraintName = constName1 + "\"";
                                    names.ModifiedType = 1;
                                    names.ModifiedName = constName1 + "\"";
                                    modifiedObjects.addModifiedConstraints(names);
                                }
                                constCl.ConstraintName = CustomizeUtil.objectNamesToQuotedIdentifier(constCl.ConstraintName, keywords, names, ISQLTranslator.ORACLE);
								string constName2 = constCl.ConstraintName;
								if (constName1 != null && !constName1.Equals(constName2))
								{
                                    names.ModifiedName = constName2;
                                    modifiedObjects.addModifiedConstraints(names);
								}
								if (constCl != null)
								{
									ConstraintType cType = constCl.ConstraintType;
									if (cType is PrimaryOrUniqueConstraintClause)
									{
										PrimaryOrUniqueConstraintClause puCons = (PrimaryOrUniqueConstraintClause) cType;
										
										// The CLUSTERED option is dropped, and the column is
										// flagged to get NOT NULL right after its definition.
										puCons.Clustered = null;
										createCol.NotNullSetFromCreateQueryStatement = true; // for adding not null in statement immedietly after the columndef
										
										ArrayList consColName = puCons.ConstraintColumnNames;
										columnNamesToQuotedIdentifier(consColName, keywords, origTableName);
										
										// A WITH FILLFACTOR moves to the table as ORGANIZATION
										// HEAP plus PCTFREE, and above 60 a PCTUSED of 100 minus
										// the value is added. So FILLFACTOR 80 gives PCTFREE 80
										// with PCTUSED 20, while 50 gives PCTFREE 50. A value that
										// does not parse is copied after PCTFREE as text.
										if (puCons.With != null)
										{
											//iterate the diskAttributes
											//to get the FILLFACTOR ATTRIBUTE !!
											object fillFactor = puCons.DiskAttr["FILLFACTOR"];
											if (fillFactor != null)
											{
												//Organisation heap works only with 60 or less ..
												string fillFactorString = fillFactor.ToString();
												createObject.Heap = "ORGANIZATION HEAP ";
												try
												{
													int fillFactorInt = System.Int32.Parse(fillFactorString);
													if (fillFactorInt <= 60)
														createObject.DiskAttributes = "PCTFREE " + fillFactorInt;
													else
														createObject.DiskAttributes = "PCTFREE " + fillFactorInt + ",\n\tPCTUSED " + (100 - fillFactorInt);
												}
												catch (System.Exception)
												{
													createObject.DiskAttributes = "PCTFREE " + fillFactorString;
												}
											}
											//then nullify the With and the diskattr so that it wont come in the oracle
											puCons.With = null;
											puCons.DiskAttr = null;
										}
									}
									else if (cType is ForeignConstraintClause)
									{
										// For a foreign key, the referenced table name is quoted
										// and the change recorded, and both the local and the
										// referenced column lists are quoted.
										ForeignConstraintClause fcc = (ForeignConstraintClause) cType;
										TableObject referencedTable = fcc.TableName;
                                        names = new ModifiedObjectAttr();
                                        if (referencedTable != null)
                                        {
                                            string tableString = referencedTable.TableName;
                                            if (tableString != null)
                                            {
                                                string tempString = CustomizeUtil.objectNamesToQuotedIdentifier(tableString, keywords, names, ISQLTranslator.ORACLE);
                                                if (!tempString.Equals(tableString))
                                                {
                                                    referencedTable.TableName = tempString;

                                                    names.OriginalName = tableString;
                                                    names.ModifiedName = tempString;
                                                    modifiedObjects.addModifiedObjectName(names);
                                                }
                                            }
                                        }
										//for converting constraintColumn names
										ArrayList constVect = fcc.ConstraintColumnNames;
										columnNamesToQuotedIdentifier(constVect, keywords, origTableName);
										
										//for converting refrenceActiveColumn names
										ArrayList refVect = fcc.ReferenceTableColumnNames;
										columnNamesToQuotedIdentifier(refVect, keywords, origTableName);
									}
                                    // Assigned for every constraint clause processed, so the copy
                                    // keeps the identity trigger text of the last one, which may
                                    // be null.
                                    createObject.TriggerForIdentity = constCl.TriggerForIdentity;
									
								}
							}
						}
						if (columnRemoved)
							i--;
					}
				}
				// Runs after all columns are converted, so primary key columns are known. A
				// matching UNIQUE entry listed after its primary key is removed.
				removeUniqueKeyConstrOnPKExists(columnVector);
				// truncateNames returns a map keyed by old column name, and a name with an entry
				// is replaced by its value. The map is applied to the column definitions and to
				// the column lists of primary, unique and foreign key constraints, so the keys
				// keep pointing at the renamed columns.
				Hashtable allColNames = com.zenvatix.swissqlapi.util.SwisSQLUtils.truncateNames(columnCollection, 30);
				for (int j = 0; j < columnVector.Count; j++)
				{
					Object ob = columnVector[j];
					if (ob is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) ob;
						string oldName = createCol.ColumnName;
						if (oldName != null)
						{
							string ncolName = (string) allColNames[oldName];
							if (ncolName != null)
								createCol.ColumnName = ncolName;
						}
						ArrayList constClAlso = createCol.ConstraintClause;
						if (constClAlso != null)
						{
							for (int k = 0; k < constClAlso.Count; k++)
							{
								ConstraintClause constCl = (ConstraintClause) constClAlso[k];
								if (constCl != null)
								{
									ConstraintType cType = constCl.ConstraintType;
									if (cType is PrimaryOrUniqueConstraintClause)
									{
										PrimaryOrUniqueConstraintClause puCons = (PrimaryOrUniqueConstraintClause) cType;
										ArrayList consColVector = puCons.ConstraintColumnNames;
										if (consColVector != null)
										{
											for (int l = 0; l < consColVector.Count; l++)
											{
												string cname = (string) consColVector[l];
												string rname = (string) allColNames[cname];
												if (rname != null)
													consColVector[l] = rname;
											}
										}
									}
									else if (cType is ForeignConstraintClause)
									{
										ForeignConstraintClause fcc = (ForeignConstraintClause) cType;
										ArrayList consColVector = fcc.ConstraintColumnNames;
										if (consColVector != null)
										{
											for (int l = 0; l < consColVector.Count; l++)
											{
												string cname = (string) consColVector[l];
												string rname = (string) allColNames[cname];
												if (rname != null)
													consColVector[l] = rname;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toOracleSelect();
			
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toOracle();
				createObject.CreateSequenceStatement = temp;
			}
			
			//for physical attributes like pctfree
			if (createObject.PhysicalAttributesVector != null)
			{
				// Oracle keeps the physical attribute clauses, converting each one into a new list
				// that replaces the old.
				ArrayList tempPhysicalAttributesVector = new ArrayList(10);
				for (int i = 0; i < createObject.PhysicalAttributesVector.Count; i++)
				{
					PhysicalAttributesClause temp1 = (PhysicalAttributesClause) createObject.PhysicalAttributesVector[i];
					tempPhysicalAttributesVector.Add(temp1.toOracle());
				}
				createObject.PhysicalAttributesVector = tempPhysicalAttributesVector;
			}
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
						
			//for full select query
			createObject.SelectStatementString = null;
			
			//for adding a drop script for the object to be aware of in PL/SQL
			string dTemp = "";
			// The drop script is built from the source's fields, not the copy's. The table object
			// is given the current context before its name is rendered.
			if (tableObject != null)
			{
                tableObject.ObjectContext = context;
				dTemp = tableObject.ToString();
			}
			// TABLE gets DROP TABLE ... CASCADE CONSTRAINTS, and any other kind gets a plain DROP
			// of that kind, each inside a PL/SQL block whose WHEN OTHERS handler discards any
			// error. Without a table or view keyword, an index statement drops its index instead.
			if (tableOrView != null)
			{
				if (tableOrView.ToUpper().Equals(("TABLE").ToUpper()))
				{
					dropString = "BEGIN \n" + "EXECUTE IMMEDIATE 'DROP " + tableOrView + " " + dTemp + " CASCADE CONSTRAINTS';\n" + "EXCEPTION WHEN OTHERS THEN NULL;\n" + "END;\n" + "/\n\n";
				}
				else
				{
					dropString = "BEGIN \n" + "EXECUTE IMMEDIATE 'DROP " + tableOrView + " " + dTemp + "';\n" + "EXCEPTION WHEN OTHERS THEN NULL;\n" + "END;\n" + "/\n\n";
				}
				
			}
			else if (createIndexClause != null)
			{
				if (createIndexClause.IndexName != null)
				{
                    createIndexClause.IndexName.ObjectContext = context;
					dTemp = createIndexClause.IndexName.ToString();
				}
				dropString = "BEGIN \n" + "EXECUTE IMMEDIATE 'DROP INDEX " + dTemp + "';\n" + "EXCEPTION WHEN OTHERS THEN NULL;\n" + "END;\n" + "/\n\n";
			}
			// ToString writes this script first, but only when DropOption is true.
			createObject.DropString = dropString;
            createObject.ModifiedObject = modifiedObjects;
			return createObject;
		}
		
		
		/// <summary>
		/// Replaces each string in the list, in place, with the result of the Oracle quoting, and
		/// records every change as a column rename under origTableName. A null list and non-string
		/// entries are left alone.
		/// </summary>
		private void columnNamesToQuotedIdentifier(ArrayList colNames, string[] keywords, string origTableName)
		{
			if (colNames != null)
			{
				for (int i = 0; i < colNames.Count; i++)
				{
					object ob = colNames[i];
					if (ob is string)
					{
						string colName1 = (string) ob;
						if (colName1 != null)
						{
							ModifiedObjectAttr names = new ModifiedObjectAttr();
							string tempString = CustomizeUtil.objectNamesToQuotedIdentifier(colName1, keywords, names, ISQLTranslator.ORACLE);
							colNames[i] = tempString;
							if (!tempString.Equals(colName1))
                            {
								names.TableName = origTableName;
                                names.OriginalName = colName1;
                                names.ModifiedName = tempString;
                                modifiedObjects.addModifiedColumns(names);
                            }
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Looks through one entry's CHECK constraints for a getdate call, compared
		/// case-insensitively, among the top-level terms on either side of each where item. If
		/// found in a nameless, table-level entry, the entry at index i is removed from the column
		/// list and true is returned so the caller can step back. In a named column, only that
		/// constraint is removed and the scan goes on. Returns false when the entry itself was not
		/// removed.
		/// </summary>
		private bool removeCheckConstrWithDetFunctions(ArrayList getConstraintVector, CreateColumn changeCreateColumn, ArrayList columnNamesVector, int i)
		{
			if (getConstraintVector != null)
			{
				for (int j = 0; j < getConstraintVector.Count; j++)
				{
					
					ConstraintClause conCl = (ConstraintClause) getConstraintVector[j];
					if (conCl != null)
					{
						
						if (conCl.ConstraintType is CheckConstraintClause)
						{
							CheckConstraintClause cCons = (CheckConstraintClause) conCl.ConstraintType;
							bool containsDeterministicFunc = false;
							WhereExpression wExp = cCons.WhereExpression;
							ArrayList wItemVector = wExp.WhereItems;
							int wItemVectorLen = wItemVector.Count;


                            for (int wLen = 0; wLen < wItemVectorLen; wLen++)
							{
								System.Object wItemObj = wItemVector[wLen];
								if (wItemObj is WhereItem)
								{
									WhereItem wItem = (WhereItem) wItemObj;
									//need only check out the left where columns
									WhereColumn leftWhereCol = wItem.LeftWhereExp;
									ArrayList lColumnExpVector = leftWhereCol.ColumnExpression;
									if (lColumnExpVector != null)
									{
										for (int k = 0; k < lColumnExpVector.Count; k++)
										{
											Object tExpObj = lColumnExpVector[k];
											if (tExpObj is FunctionCalls)
											{
												FunctionCalls fExpObj = (FunctionCalls) tExpObj;
												TableColumn fName = fExpObj.FunctionName;
												if (fName != null)
												{
													string fNameString = fName.getColumnName();
													if (fNameString.ToUpper().Equals(("getdate").ToUpper()))
														containsDeterministicFunc = true;
												}
											}
										}
									}
									WhereColumn rightWhereCol = wItem.RightWhereExp;
									if (rightWhereCol != null)
									{
										ArrayList rColumnExpVector = rightWhereCol.ColumnExpression;
										if (rColumnExpVector != null)
										{
											for (int k = 0; k < rColumnExpVector.Count; k++)
											{
												Object rExpObj = rColumnExpVector[k];
												if (rExpObj is FunctionCalls)
												{
													FunctionCalls rExpObj1 = (FunctionCalls) rExpObj;
													TableColumn rName = rExpObj1.FunctionName;
													if (rName != null)
													{
														string rNameString = rName.getColumnName();
														if (rNameString.ToUpper().Equals(("getdate").ToUpper()))
															containsDeterministicFunc = true;
													}
												}
											}
										}
									}
								}
							}
							if (containsDeterministicFunc)
							{
								if (changeCreateColumn.ColumnName == null)
								{
									columnNamesVector.RemoveAt(i);
									return true;
								}
								else
								{
									getConstraintVector.RemoveAt(j);
								}
							}
						}
					}
				}
			}
			return false;
		}
		
		//For the PostgreSQL Conversion		
		public virtual string toPostgreSQLString()
		{ 			
			// Renders the statement built by toPostgreSQLCreate.
			return toPostgreSQLCreate().ToString(); 			
		}
		
		//For the PostgreSQL Conversion
		public virtual CreateQueryStatement toPostgreSQLCreate()
		{
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			// The PostgreSQL copy turns GLOBAL and LOCAL TEMPORARY into TEMPORARY and removes
			// bracket and backtick quoting before normalizeNames. Inline indexes that do not cover
			// a key column become separate CREATE INDEX statements separated only by newlines.
			CreateQueryStatement createObject = copyObjectValues();
			//setting the unwanted object variables to null
			createObject.Force = null;
			createObject.Heap = null;
			createObject.PhysicalCharacteristics = null;
			createObject.CreateOrReplace = null;
			createObject.DiskAttributes = null;
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.Materialized = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;
            if (createObject.Temp != null)
			{
				string temp1 = createObject.Temp;
				if (temp1.ToUpper().Equals(("GLOBAL TEMPORARY").ToUpper()) || temp1.ToUpper().Equals(("LOCAL TEMPORARY").ToUpper()))
					createObject.Temp = "TEMPORARY";
			}
			
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				
				string owner = tableObj.Owner;
				string user = tableObj.User;
				string tName = tableObj.TableName;
				
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (user != null)
					if ((user.StartsWith("[") && user.EndsWith("]")) || (user.StartsWith("`") && user.EndsWith("`")))
					{
						user = user.Substring(1, (user.Length - 1) - 1);
						if (user.IndexOf(' ') != - 1)
							user = "\"" + user + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				tableObj.Owner = owner;
				tableObj.User = user;
				tableObj.TableName = tName;
				com.zenvatix.swissqlapi.sql.statement.drop.DropStatement.normalizeNames(tableObj, ISQLTranslator.POSTGRESQL);
				tableObj.toPostgreSQL();
			}
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toPostgreSQL();
			}
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toPostgreSQL();
						tempString = tempString + "\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString();
					}
				}
				// A leading newline is added because ToString appends IndexString right after the
				// trimmed statement, and these split statements carry no semicolon separator.
				createObject.IndexString = "\n" + tempString;
				createObject.CreateIndexVector = null;
			}
			
			// Tests the source's ON clause, which the copy shares, so ON DEFAULT clauses are
			// dropped and all others kept.
			if (onCondition!=null && onCondition.StartsWith("ON DEFAULT"))
				//setting unwanted variable options to null
				createObject.OnCondition = null;
			if (createObject.ColumnNames != null)
			{
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnVector[i];
						if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						createCol.toPostgreSQLString();
					}
				}
			}
			if (SelectQueryStatement != null)
                createObject.SelectQueryStatement = selectQueryStatement.toPostgreSQLSelect();
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toPostgreSQL();
				createObject.CreateSequenceStatement = temp;
			}
			
			//physical attributes are not needed
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
						
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		/// <summary>
        /// Removes the column entry holding a unique key constraint when a primary key
        /// constraint exists on the same columns.
        /// </summary>
        /// <param name="columnNamesVector"> Column Names Vector </param>
		private void removeUniqueKeyConstrOnPKExists(ArrayList columnNamesVector)
		{
			//for added temporary storage of primarykeycolumnnames. only  for this function scope.
			ArrayList primKeyColumn = new ArrayList();
			// Scans entries in order, collecting the lower-cased column names of every constraint
			// whose name text is 'primary key'. A constraint named 'unique' or 'unique key' is
			// removed, together with its whole entry, when its column list has the same length as
			// the collected list and matches it position by position, ignoring case. For example,
			// PRIMARY KEY (id) followed by UNIQUE (ID) removes the UNIQUE entry, while a unique
			// key seen before its primary key is kept.
			for (int i = 0; i < columnNamesVector.Count; i++)
			{
				//get the Column name objects
				if (columnNamesVector[i] is CreateColumn)
				{
					CreateColumn cCol = (CreateColumn) columnNamesVector[i];
					ArrayList v1 = cCol.ConstraintClause;
					if (v1 != null)
					{
						for (int j = 0; j < v1.Count; j++)
						{
							ConstraintClause consCl = (ConstraintClause) v1[j];
							if (consCl != null)
							{
								ConstraintType consType = consCl.ConstraintType;
								if (consType != null)
								{
									//get the constraintClause object (Unique/PrimaryKey)
									if (consType is PrimaryOrUniqueConstraintClause)
									{
										PrimaryOrUniqueConstraintClause pcc = (PrimaryOrUniqueConstraintClause) consType;
										if (pcc != null)
										{
											ArrayList pccColVector = pcc.ConstraintColumnNames;
											string pccConsName = pcc.ConstraintName;
											if (pccColVector != null && pccConsName != null)
											{
												if (pccConsName.Trim().ToUpper().Equals(("unique key").ToUpper()) || pccConsName.Trim().ToUpper().Equals(("unique").ToUpper()))
												{
													//if the primary key exists with the same column
													//number, change the unique Key.
													if (primKeyColumn.Count != 0)
													{
														if (pccColVector.Count == primKeyColumn.Count)
														{
															//get both the vectors and compare each element 
															for (int y = 0; y < pccColVector.Count; y++)
															{
																if (!primKeyColumn[y].ToString().ToUpper().Equals(pccColVector[y].ToString().ToUpper()))
																	break;
																if (y == pccColVector.Count - 1)
																{
																	columnNamesVector.RemoveAt(i);
																	i--;
																}
															}
														}
													}
												}
												if ((pccColVector.Count != 0) && pccConsName != null)
													if (pccConsName.Trim().ToUpper().Equals(("primary key").ToUpper()))
													{
														for (int ia = 0; ia < pccColVector.Count; ia++)
														{
															primKeyColumn.Add(pccColVector[ia].ToString().ToLower());
														}
													}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		//For the TimesTen Conversion		
		public virtual string toTimesTenString()
		{ 			
			// Renders the statement built by toTimesTenCreate.
			return toTimesTenCreate().ToString(); 			
		}
		
		//For the TimesTen Conversion
		public virtual CreateQueryStatement toTimesTenCreate()
		{
			
			//reseting the comment for constraint name
			commentWhenConstraintNameTruncated = "";
			// The TimesTen copy rejects CREATE DATABASE, plain views and #-prefixed tables with
			// ConvertException. It replaces UNIQUE constraints with separate CREATE UNIQUE INDEX
			// statements, removes CHECK constraints and moves column-level foreign keys to table
			// level. CREATE TABLE ... AS SELECT is split into a CREATE TABLE and an INSERT ...
			// SELECT.
			CreateQueryStatement createObject = copyObjectValues();
			
			//setting the unwanted object variables to null
			createObject.SelectQueryStatement = null;
			createObject.Heap = null;
			createObject.Temp = null;
			createObject.Force = null;
			createObject.PhysicalCharacteristics = null;
			createObject.CreateOrReplace = null;
			
			//for table level constraints
			createObject.Constraint = null;
			createObject.ConstraintName = null;
			createObject.OnForQuotedIdentifier = null;
			createObject.QuotedIdentifierCondition = null;
            createObject.WithReadOnly = null;
            createObject.Lock = null;
            createObject.LockData = null;
			
			
			if (createObject.DatabaseObject != null)
				throw new ConvertException("\n\n" + "CREATE DATABASE syntax is not supported in TimesTen 5.1.21" + "\n");
			if (createObject.Temp != null)
				throw new ConvertException("\n\n" + "Session specific Temporary Tables are not supported in TimesTen 5.1.21" + "\n");
			//Throw ConvertException if tableOrView is CREATE VIEW
			if (createObject.TableOrView != null && createObject.TableOrView.ToUpper().Equals(("view").ToUpper()) && createObject.materialized == null)
				throw new ConvertException("\n\n" + "CREATE VIEW is not supported in TimesTen 5.1.21" + "\n");
			if (createObject.OnCondition != null)
				//setting unwanted variable options to null
				createObject.OnCondition = null;
			if (createObject.DiskAttributes != null)
				//setting up the diskAttributes to null...
				createObject.DiskAttributes = null;
			
			
			if (createObject.TableObject != null)
			{
				TableObject tableObj = createObject.TableObject;
				string owner = tableObj.Owner;
				string tName = tableObj.TableName;
				
				
				if (owner != null)
					if ((owner.StartsWith("[") && owner.EndsWith("]")) || (owner.StartsWith("`") && owner.EndsWith("`")))
					{
						owner = owner.Substring(1, (owner.Length - 1) - 1);
						if (owner.IndexOf(' ') != - 1)
							owner = "\"" + owner + "\"";
					}
				if (tName != null)
					if ((tName.StartsWith("[") && tName.EndsWith("]")) || (tName.StartsWith("`") && tName.EndsWith("`")))
					{
						tName = tName.Substring(1, (tName.Length - 1) - 1);
						if (tName.IndexOf(' ') != - 1)
							tName = "\"" + tName + "\"";
					}
				// A name that still starts with # after unquoting is treated as a session
				// temporary table and rejected.
				if (tName != null && tName.StartsWith("#"))
					throw new ConvertException("\n\n" + "Session specific Temporary Tables are not supported in TimesTen 5.1.21" + "\n");
				tableObj.Owner = owner;
				tableObj.TableName = tName;
				tableObj.toTimesTen();
			}
			
			//the unique key constraint may pose some problem with the table alteration for timesten.
			//so create an unique index for the table ...which contains unique key constraint. If its an
			//alter table statement then should generate the create index statement. Have created an
			//arraylist to hold all those unique indices contained in a single create index clause.
			int indexRenameVariable = 0;
			
			if (createObject.ColumnNames != null)
			{
				ArrayList columnVector = createObject.ColumnNames;
				for (int i = 0; i < columnVector.Count; i++)
				{
					if (columnVector[i] is CreateColumn)
					{
						// Column names are quoted against the TimesTen reserved words, and no
						// rename record is kept for them.
						CreateColumn createCol = (CreateColumn) columnVector[i];
						
						//scan out for the double quotes and replace it with [] if exists
                        createCol.ColumnName = CustomizeUtil.objectNamesToQuotedIdentifier(createCol.ColumnName, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
                        
                        if (createObject.TableObject != null)
						{
							createCol.TableNameFromCreateQueryStmt = createObject.TableObject.TableName;
							createCol.DatatypeMapping = mapping;
						}
						
						//the removed unique constraint will be constructed independently
						//remove it from the constraint clause (either from the col or table level)
						ArrayList colConstVector = createCol.ConstraintClause;
						bool colWillBeDeleted = false;
						if (colConstVector != null)
						{
							for (int j = 0; j < colConstVector.Count; j++)
							{
								ConstraintClause consClObj = (ConstraintClause) colConstVector[j];
								ConstraintType consTypeObj = consClObj.ConstraintType;
								if (consTypeObj is PrimaryOrUniqueConstraintClause)
								{
									PrimaryOrUniqueConstraintClause puCons = (PrimaryOrUniqueConstraintClause) consTypeObj;
									//create an unique index now..
									string puConsName = puCons.ConstraintName;
									// Any primary-or-unique clause whose name text contains
									// 'unique' becomes a CREATE UNIQUE INDEX. It is named after
									// the table, cut to 22 characters, plus _index_ and a number
									// counted within this call, so table customer_orders gives
									// customer_orders_index_1 and then customer_orders_index_2.
									if (puConsName.ToLower().IndexOf("unique") != - 1)
									{
										CreateIndexClause cIndClause = new CreateIndexClause();
										cIndClause.IndexOrKey = "CREATE UNIQUE INDEX";
										TableObject tObj = new TableObject();
										string tabName = createObject.TableObject.TableName;
										if (tabName.Length > 22)
											tabName = tabName.Substring(0, (22) - (0));
										tObj.TableName = tabName + "_index_" + (++indexRenameVariable);
										cIndClause.IndexName = tObj;
										cIndClause.On = "ON";
										
										ArrayList getCons = puCons.ConstraintColumnNames;
										ArrayList tRemCons = new ArrayList();
										// A table-level entry indexes every listed column, while a
										// column-level constraint indexes its own column.
										if (getCons != null && createCol.ColumnName == null)
										{
											for (int k = 0; k < getCons.Count; k++)
											{
												string colName = (string) getCons[k];
												tRemCons.Add(createIndexColumn(colName));
											}
										}
										else if (createCol.ColumnName != null)
											tRemCons.Add(createIndexColumn(createCol.ColumnName));
										cIndClause.IndexColumns = tRemCons;
										cIndClause.TableOrView = createObject.TableObject;
										cIndClause.ClosedBraces = ")";
										cIndClause.OpenBraces = "(";
										
										CreateIndexClause tIndClause = cIndClause.toTimesTen();
										// The index is added to this statement's own list. The
										// copy later receives that same list object, so ToString
										// on the copy emits the index.
										ttUniqueIndexforUniqueCons.Add(tIndClause);
										
										// A table-level entry is removed entirely and the outer
										// index steps back, while a column keeps its definition
										// and loses only this constraint.
										if (createCol.ColumnName == null)
										{
											columnVector.RemoveAt(i--);
											colWillBeDeleted = true;
										}
										else
										{
											colConstVector.RemoveAt(j--);
										}
									}
								}
								else if (consTypeObj is CheckConstraintClause)
								{
									//check constraints are not supported in timesTen
									
									if (commentWhenConstraintNameTruncated.Trim().Length > 0)
									{
										// The CHECK message is added once per conversion. It goes
										// on a new line after existing messages and is skipped
										// when its text is already present.
										if (commentWhenConstraintNameTruncated.IndexOf("CHECK Constraint") == - 1)
											commentWhenConstraintNameTruncated = commentWhenConstraintNameTruncated + "\n" + "/* ZenvaTix SwisSQL Message : CHECK Constraint is " + "not supported in TimesTen 5.1.21 */";
									}
									else
									{
										if (commentWhenConstraintNameTruncated.IndexOf("CHECK Constraint") == - 1)
											commentWhenConstraintNameTruncated = "/* ZenvaTix SwisSQL Message : CHECK Constraint is " + "not supported in TimesTen 5.1.21 */";
									}
									
									//remove the check constraint
									if (createCol.ColumnName == null)
									{
										columnVector.RemoveAt(i--);
										colWillBeDeleted = true;
									}
									else
									{
										colConstVector.RemoveAt(j--);
									}
								}
								else if (consTypeObj is ForeignConstraintClause)
								{
									ForeignConstraintClause fcc = (ForeignConstraintClause) consTypeObj;
									//scenario 1:
									//if constraint name is null and the reftableObject also exists and the
									//inline constrained column exists...
									//scenario 2:
									//if the users renames the table which is not present in the system, we wont know
									//the column names...
									// for scenario 1
									if (fcc.ConstraintName == null && fcc.Reference != null && createCol.ColumnName != null)
									{
										//add a warning message
										if (commentWhenConstraintNameTruncated.Trim().Length > 0)
										{
											// A column-level foreign key with no name on its
											// FOREIGN KEY clause, a REFERENCES part and a named
											// column is rebuilt as a table-level constraint. The
											// warning is added only once.
											if (commentWhenConstraintNameTruncated.IndexOf("Referential Integrity Constraint") == - 1)
												commentWhenConstraintNameTruncated = commentWhenConstraintNameTruncated + "\n" + "/* ZenvaTix SwisSQL Message : Column-level Referential Integrity " + "Constraint is not supported in TimesTen 5.1.21. Constraint definition moved at the level of the table. */";
										}
										else
										{
											if (commentWhenConstraintNameTruncated.IndexOf("Referential Integrity Constraint") == - 1)
                                                commentWhenConstraintNameTruncated = "/* ZenvaTix SwisSQL Message : Column-level Referential Integrity Constraint is not supported in TimesTen 5.1.21. Constraint definition moved at the level of the table. */";
										}
										if (consClObj.ConstraintName == null)
										{
											consClObj.Constraint = "CONSTRAINT";
											
											// An unnamed constraint gets the column name, cut to
											// 25 characters, plus _CT_ and the next value of the
											// shared constraint counter. For example, column
											// cust_id with the counter moving to 3 gives
											// cust_id_CT_3.
											string consName = "_CT_" + (++SwisSQLAPI.truncateConstraintCount);
											if (createCol.ColumnName.Length > 25)
												consName = createCol.ColumnName.Substring(0, (25) - (0)) + consName;
											else
												consName = createCol.ColumnName + consName;
											consClObj.ConstraintName = consName;
										}
										// The FOREIGN KEY keyword is stored in the clause's
										// ConstraintName, and its column list becomes just this
										// column, so it renders as a table-level FOREIGN KEY
										// (column) REFERENCES ....
										fcc.ConstraintName = "FOREIGN KEY";
										//move the consClObj to the end of the columnVector...
										ArrayList cvec = new ArrayList(10);
										cvec.Add(createCol.ColumnName);
										fcc.ConstraintColumnNames = cvec;
										fcc.OpenBrace = "(";
										fcc.ClosedBrace = ")";
										// Without referenced columns, the referenced table's key
										// columns are copied from primaryKeyMetaData, matched
										// ignoring case. If there is no entry, a metadata warning
										// is added once and the referenced column list stays
										// unset.
										if (fcc.ReferenceTableColumnNames == null)
										{
											fcc.ReferenceOpenBrace = "(";
											fcc.ReferenceClosedBrace = ")";
											TableObject tObjToBeQueried = fcc.TableName;
											//query the hashtable primaryKeyMetaData and get the vector of primary keys
											//if no luck leave it like that only and give a warning message
											object dummyOb = com.zenvatix.swissqlapi.util.misc.CastingUtil.getValueIgnoreCase(SwisSQLAPI.primaryKeyMetaData, tObjToBeQueried.TableName);
											if (dummyOb != null)
											{
												ArrayList priPrimKey = (ArrayList) dummyOb;
												ArrayList copyPrimKey = new ArrayList(10);
												for (int k = 0; k < priPrimKey.Count; k++)
												{
													copyPrimKey.Add(priPrimKey[k]);
												}
												fcc.ReferenceTableColumnNames = copyPrimKey;
											}
											else
											{
												if (commentWhenConstraintNameTruncated.Trim().Length > 0)
												{
													if (commentWhenConstraintNameTruncated.IndexOf("Metadata") == - 1)
														commentWhenConstraintNameTruncated = commentWhenConstraintNameTruncated + "\n" + "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
												}
												else
												{
													if (commentWhenConstraintNameTruncated.IndexOf("Metadata") == - 1)
														commentWhenConstraintNameTruncated = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
												}
											}
										}
										// A new nameless entry at the end of the column list
										// carries the constraint. The loop visits it later like
										// any other table-level entry.
										CreateColumn dummyClObj = new CreateColumn();
										ArrayList conVect = new ArrayList(10);
										conVect.Add(consClObj);
										dummyClObj.ConstraintClause = conVect;
										
										//now add the dummyClObj to the end of the vector
										columnVector.Add(dummyClObj);
										
										//now remove that consClObj
										colConstVector.RemoveAt(j--);
									}
								}
							}
						}
						createObject.TTUniqueIndicesForUniqCons = ttUniqueIndexforUniqueCons;
						//this colWillBeDeleted prevents the Seg fault in the CreateColumn.toTimesTenString()
						//since its constraintClause got nulled. If the column being deleted is the column
						//for which the constraint has to be placed, toTimesTenString will fail.
						if (!colWillBeDeleted)
							createCol.toTimesTenString();
					}
				}
			}
			createObject.Force = null;

            // Only a materialized view gets this far, because plain views were rejected above; it
            // keeps the source's unconverted select.
            if (this.SelectQueryStatement != null && this.TableOrView.ToUpper().Equals("VIEW".ToUpper()))
                createObject.SelectQueryStatement = this.SelectQueryStatement;
			
			//for table as select for TimesTen the query is split into a create table and an insert
			if (this.SelectQueryStatement != null && this.TableOrView.ToUpper().Equals(("TABLE").ToUpper()))
			{
				// The table is rebuilt from its select: constructCQS makes a column-definition
				// statement, names from this statement's own column list replace the generated
				// names position by position, and the result is converted recursively. An INSERT
				// INTO header with the original select as its source is then attached, and
				// ToString joins the two with ';' and adds a split message.
				TableObject tableOb = createObject.TableObject;
				if (tableOb != null)
				{
					string tableName = tableOb.TableName;
					createObject = SwisSQLUtils.constructCQS(tableName, this.SelectQueryStatement, null);
					ArrayList v1 = createObject.ColumnNames;
					ArrayList v2 = this.ColumnNames;
					for (int i = 0; i < v1.Count; i++)
					{
						if (v2 != null && v2[i] != null && v1 != null && v1[i] != null)
						{
							string tempString = ((CreateColumn) v2[i]).ColumnName;
							((CreateColumn) v1[i]).ColumnName = tempString;
						}
					}
					createObject = createObject.toTimesTenCreate();
					InsertQueryStatement insertQS = new InsertQueryStatement();
					InsertClause iClause = new InsertClause();
					iClause.Insert = "INSERT";
					OptionalSpecifier optionalSp = new OptionalSpecifier();
					optionalSp.Into = "INTO";
					iClause.OptionalSpecifier = optionalSp;
					TableExpression tExp = new TableExpression();
					ArrayList tExpList = new ArrayList();
					TableClause tClause = new TableClause();
					TableObject tObj = new TableObject();
					tObj.TableName = tableName;
					tClause.TableObject = tObj;
					tExpList.Add(tClause);
					tExp.TableClauseList = tExpList;
					iClause.TableExpression = tExp;
					insertQS.InsertClause = iClause;
					createObject.InsertQueryStatement = insertQS;
					createObject.SelectQueryStatement = this.SelectQueryStatement;
				}
			}
			
			
			//for removing the Index column at the bottom of the create column clause in Oracle
			if (createObject.CreateIndexClause != null)
			{
				CreateIndexClause cIndicc = (CreateIndexClause) createObject.CreateIndexClause;
				createObject.CreateIndexClause = cIndicc.toTimesTen();
			}
			if (createObject.CreateIndexVector != null)
			{
				string tempString = "";
				// As with SQL Server, the split-out index statements are separated by ';' and a
				// split message.
				for (int i = 0; i < createObject.CreateIndexVector.Count; i++)
				{
					CreateIndexClause createIndicc = (CreateIndexClause) createObject.CreateIndexVector[i];
					if (!existsPKasIndex(createIndicc, createObject))
					{
						createIndicc.IndexOrKey = "CREATE INDEX";
						createIndicc.On = "ON";
						createIndicc.TableOrView = tableObject;
						CreateIndexClause cIC = createIndicc.toTimesTen();
						tempString = tempString + ";\n" + "/* ZenvaTix SwisSQL Message : Query split into multiple Queries.*/" + "\n" + cIC.ToString().Trim();
					}
				}
				createObject.IndexString = tempString;
				createObject.CreateIndexVector = null;
			}
			
			//nulling the type variables
			createObject.TypeIdentifier = null;
			createObject.TypeString = null;
			
			//for create seqeunce
			if (createObject.CreateSequence != null)
			{
				CreateSequenceStatement createSeq = createObject.CreateSequence;
				CreateSequenceStatement temp = createSeq.toTimesTen();
				createObject.CreateSequenceStatement = temp;
			}
			
			//physical attributes are not needed
			createObject.PhysicalAttributesVector = null;
			
			//for Create or Replace
			createObject.IgnoreOrReplace = null;
			
						
			//for full select query
			createObject.SelectStatementString = null;
			
			return createObject;
		}
		
		private IndexColumn createIndexColumn(string consColName)
		{
			// Wraps a constraint column name as an index column: a TableColumn inside a one-item
			// select column, the shape that existsPKasIndex and the index clause read.
			IndexColumn icObj = new IndexColumn();
			SelectColumn tempSelCol = new SelectColumn();
			ArrayList cVect = new ArrayList(10);
			TableColumn t1 = new TableColumn();
			t1.setColumnName(consColName);
			cVect.Add(t1);
			tempSelCol.ColumnExpression = cVect;
			icObj.IndexColumnName = tempSelCol;
			return icObj;
		}
		
		/// <summary>
		/// Returns a copy of the same object
		/// </summary>
		public virtual CreateQueryStatement copyObjectValues()
		{
			// Column entries are copied one at a time through CreateColumn.copyObjectValues into
			// this new list, so conversions can rewrite columns without changing the source's
			// list. Entries that are not CreateColumn objects are not carried over. Every other
			// member is assigned directly, so the table object, select and index clauses are
			// shared with the source.
			ArrayList newColumn = new ArrayList(10);
			// The new object gets none of includeDrop, dropString, mapping, isSoldavexRequirement,
			// withSchemaBinding, indexedViewStmt, triggerForIdentity or mysqlCommentTableOption.
			// This is why the SQL Server and Oracle conversions set DropOption and DropString on
			// the copy themselves.
			CreateQueryStatement newObject = new CreateQueryStatement();
			newObject.Create = Create;
            // The context is set before TableObject so that the TableObject setter passes this
            // context on to the table object.
            newObject.ObjectContext = this.context;
			newObject.CreateOrReplace = CreateOrReplace;
			newObject.TableOrView = TableOrView;
			newObject.As = As;
			newObject.Force = Force;
			newObject.Temp = Temp;
			newObject.OnCondition = OnCondition;
			newObject.Heap = Heap;
			newObject.DiskAttributes = DiskAttributes;
			newObject.TableObject = TableObject;
			newObject.SelectQueryStatement = SelectQueryStatement;
			newObject.WithCheckOption = WithCheckOption;
			newObject.ClosedBraces = closedBrace;
			newObject.OpenBraces = openBrace;
			newObject.PhysicalCharacteristics = oraclePhysicalChar;
			newObject.Constraint = Constraint;
			newObject.ConstraintName = ConstraintName;
			newObject.DatabaseObject = this.DatabaseObject;
			newObject.CreateIndexClause = this.CreateIndexClause;
			newObject.CreateIndexClauseBooleanValue = CreateIndexClauseBooleanValue;
			newObject.CreateIndexVector = CreateIndexVector;
			newObject.TypeString = typeString;
			newObject.TypeIdentifier = typeIdentifier;
			newObject.CreateSequenceStatement = CreateSequence;
			newObject.OnForQuotedIdentifier = onConditionString;
			newObject.QuotedIdentifierCondition = quotedIdentifierCondition;
			newObject.PhysicalAttributesVector = PhysicalAttributesVector;
			newObject.IgnoreOrReplace = IgnoreOrReplace;
			newObject.SelectStatementString = SelectStatementString;
            newObject.Materialized = this.materialized;
            newObject.WithReadOnly = this.withReadOnly;
            newObject.Lock = this.lock_Renamed;
            newObject.LockData = this.lockData;
			if (columnNames != null)
			{
				for (int i = 0; i < columnNames.Count; i++)
				{
					if (columnNames[i] is CreateColumn)
					{
						CreateColumn createCol = (CreateColumn) columnNames[i];
						if (createCol != null)
						{
							CreateColumn newCreateCol = createCol.copyObjectValues();
							newColumn.Add(newCreateCol);
						}
					}
				}
			}
			// The copy always gets a list, and an empty one takes the place of a null source list.
			newObject.ColumnNames = newColumn;
			return newObject;
		}
		
		// for PLSQL  .. to break single query into multiple queries
		private string singleQueryIntoMultipleQueriesForPLSQL()
		{
			// Reads the pending list of extra statements kept on SelectQueryStatement. ToString
			// clears it after writing it, so it is output only once.
			return SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
		}
		
		
		//Builds the converted create statement string
		public override string ToString()
		{
			// Assembles the output in a fixed order: drop script and pending extra statements,
			// warnings, CREATE header, name, the column list in braces, storage options, then AS
			// with its INSERT and select. View and type options come next, then the split-out
			// statements (indexes, TimesTen unique indexes and the indexed-view index), the lock
			// options, the split message and the identity trigger. Each part is written only when
			// its field is set.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			if (includeDrop && dropString != null)
				sb.Append(dropString);
			if (singleQueryIntoMultipleQueriesForPLSQL() != null)
			{
				string tempString = singleQueryIntoMultipleQueriesForPLSQL();
				
				// When dropping is enabled and the extra statements contain a sequence, its name
				// is read by skipping the 16-character 'CREATE  SEQUENCE' and the next two
				// characters, up to the next newline. A PL/SQL block that drops that sequence is
				// placed before them.
				if (tempString.IndexOf("CREATE  SEQUENCE") != - 1 && includeDrop)
				{
					string t1 = tempString.Substring(tempString.IndexOf("CREATE  SEQUENCE") + 18);
					t1 = t1.Substring(0, (t1.IndexOf("\n")) - (0));
					string seqencDrop = "BEGIN \n" + "EXECUTE IMMEDIATE 'DROP SEQUENCE " + t1 + "';\n" + "EXCEPTION WHEN OTHERS THEN NULL;\n" + "END;\n" + "/\n\n";
					
					sb.Append(seqencDrop);
				}
				sb.Append(tempString);
				//this is to clear out the Multiple queries being converted from single query
				SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
			}
			
			// Warnings collected by the latest conversion, held in the shared static field.
			if (commentWhenConstraintNameTruncated != null && (!commentWhenConstraintNameTruncated.Equals("")))
				sb.Append("\n" + commentWhenConstraintNameTruncated + "\n\n");
			if (createString != null)
			{
				sb.Append(createString.ToUpper() + " ");
			}
			
			if (createOrReplace != null)
			{
				sb.Append(createOrReplace + " ");
			}
			if (force != null)
			{
				sb.Append(force + " ");
			}
			
			if (temporary != null)
			{
				sb.Append(temporary + " ");
			}

            if (materialized != null)
            {
                sb.Append(materialized.ToUpper() + " ");
            }

            if (tableOrView != null)
			{
				sb.Append(tableOrView.ToUpper() + " ");
			}
			
			if (tableObject != null)
			{
                // Each child object is given the context right before it renders, so names resolve
                // through the current context even if it changed after the child was attached.
                tableObject.ObjectContext = this.context;
				sb.Append(tableObject.ToString() + " \n");
			}
            if (withSchemaBinding != null)
            {
                sb.Append(" " + withSchemaBinding + " "); // for SQL Server ... WITH SCHEMABINDING
            }
			// ANSI output puts the ON clause between the table name and the opening brace.
			if (onConditionForANSI != null)
			{
				sb.Append(onConditionForANSI + " \n\t");
			}
			
			if (openBrace != null)
				sb.Append(openBrace);
			if (constraint != null)
			{
				sb.Append("\n\t" + constraint.ToUpper());
			}
			// The table-level constraint name is mapped through the context when one is set.
			if (constraintName != null)
                if (context != null)
                {
                    string constraintNameString = context.getEquivalent(constraintName).ToString();
                    sb.Append(" " + constraintNameString);
                }
                else
                    sb.Append(" " + constraintName);
			if (columnNames != null)
			{
				for (int i = 0; i < columnNames.Count; i++)
				{
					if (columnNames[i] is CreateColumn)
					{
						CreateColumn cName = (CreateColumn) columnNames[i];
                        cName.ObjectContext = this.context;
						// The first column follows a newline and a tab; each later column is
						// preceded by a comma, newline and tab.
						if (i == 0)
							sb.Append("\n\t" + cName.ToString());
						else
							sb.Append(", \n\t" + cName.ToString());
					}
				}
			}
			
			if (createIndexClause != null)
			{
                createIndexClause.ObjectContext = this.context;
				sb.Append(createIndexClause.ToString());
			}
			if (createIndexVector != null)
			{
				for (int i = 0; i < createIndexVector.Count; i++)
				{
					CreateIndexClause cIndexC = (CreateIndexClause) createIndexVector[i];
					if (createIndexClauseBooleanValue)
						sb.Append(",\n\t");
                    cIndexC.ObjectContext = this.context;
					sb.Append(cIndexC.ToString().Trim());
				}
			}
			if (mysqlCommentTableOption != null)
				sb.Append("\n" + mysqlCommentTableOption + "\n");
			
			if (closedBrace != null)
				sb.Append("\n" + closedBrace + "\n");
			if (onCondition != null)
			{
				sb.Append("\t" + onCondition + " ");
			}
			if (organisationHeap != null)
			{
				sb.Append("\n\t" + organisationHeap + " ");
			}
			if (onConditionString != null)
			{
				sb.Append("\n\t" + onConditionString + " ");
			}
			if (quotedIdentifierCondition != null)
			{
				sb.Append(quotedIdentifierCondition + " ");
			}
			if (oraclePhysicalChar != null)
			{
				sb.Append("\n\t" + oraclePhysicalChar + " ");
			}
			if (diskAttribute != null)
			{
				sb.Append("\n\t" + diskAttribute + " ");
			}
			if (as_Renamed != null)
			{
				sb.Append(as_Renamed + " \n");
			}
			// When an INSERT is attached, the CREATE part is trimmed and closed with ';' and the
			// INSERT follows; the select appended next becomes its source.
			bool splitted = false;
			if (InsertQueryStatement != null)
			{
				splitted = true;
				sb = new System.Text.StringBuilder(sb.ToString().Trim());
				sb.Append(";\n\n" + InsertQueryStatement.ToString() + " ");
			}
			if (selectQueryStatement != null)
			{
                if (context != null)
                    selectQueryStatement.ObjectContext = this.context;
				sb.Append(selectQueryStatement.ToString());
			}
			
			if (withReadOnly != null)
				sb.Append(" " + withReadOnly);
				
			if (withCheckOption != null)
			{
				sb.Append("\n\t" + withCheckOption);
			}
			if (typeString != null)
				sb.Append("\t" + typeString.ToUpper());
			if (typeIdentifier != null)
				sb.Append(typeIdentifier + "\n");
			//for Create: OR Replace
			if (ignoreOrReplace != null)
				sb.Append("\t" + ignoreOrReplace + " ");
			if (selectStatementString != null)
				sb.Append(" " + selectStatementString + "\n");
			
			if (createSequence != null)
			{
                createSequence.ObjectContext = this.context;
				sb.Append(createSequence.ToString());
			}
			
			if (physicalAttributesVector != null)
			{
				for (int i = 0; i < physicalAttributesVector.Count; i++)
					sb.Append("\n\t" + ((PhysicalAttributesClause) physicalAttributesVector[i]).ToString());
			}
			//Fixing for indexString
			if (indexString != null)
			{
				// Replaces the whole builder content with its trimmed text, so the split-out
				// statements attach directly after the last character, each starting with its own
				// separator.
				string str1 = sb.ToString();
				str1 = str1.Trim();
				sb.Replace(sb.ToString(0, sb.Length), str1, 0, sb.Length);
				sb.Append(indexString);
			}
			//added for adding uniqueIndices for the unique key constraints...
			if (ttUniqueIndexforUniqueCons.Count > 0)
			{
				// Each TimesTen unique index follows the split message and ends with its own ';'.
				sb.Append(";\n\n" + "/* ZenvaTix SwisSQL Message : UNIQUE constraint is not supported in TimesTen 5.1.21. " + "Query split into multiple queries. */" + "\n");
				for (int i = 0; i < ttUniqueIndexforUniqueCons.Count; i++)
				{
					string objString = ttUniqueIndexforUniqueCons[i].ToString().Trim();
					sb.Append("\n" + objString + ";\n");
				}
			}
            // SQL Server Unique Index for the Table Creation .. Impl
            if (indexedViewStmt != null)
            {
                // The indexed view's clustered index follows a GO batch separator and an advisory
                // comment that includes a commented-out ALTER DATABASE line.
                sb.Append("\nGO\n" + "/* ZenvaTix SwisSQL Message: Compiling the below \" CREATE UNIQUE CLUSTERED INDEX \" statement might generate compilation " +
                            "error. Hence execute the below \" ALTER DATABASE \" statement by specifying the database name */ \n " +
                            "--ALTER DATABASE <dbname> SET ARITHABORT ON \n --GO\n");
                sb.Append("\n" + indexedViewStmt + "\n");
            }
            if (lock_Renamed != null)
                sb.Append(" " + lock_Renamed.ToUpper() + " ");
            if (lockData != null)
                sb.Append(lockData.ToUpper());
			//the split create table as select message comes at the end
			if (splitted)
				sb.Append(";\n\n" + "/* ZenvaTix SwisSQL Message : " + "\'CREATE TABLE AS SELECT\' is not supported in TimesTen 5.1.21. " + "Query split into multiple queries. */" + "\n");
			
			// for PL/SQL's trigger
			if (triggerForIdentity != null)
				sb.Append("\n\n/\n\n" + triggerForIdentity + "\n\t");
			
			return (sb.ToString());
		}
		
		/// <summary>
		/// If the string contains a backtick or a single quote anywhere, its first and last
		/// characters are dropped, so `id` becomes id. Otherwise it is returned unchanged.
		/// </summary>
		private string removeApstorphe(string str)
		{
			if (str.IndexOf("`") != - 1 || str.IndexOf("'") != - 1)
			{
				str = str.Substring(1, (str.Length - 1) - (1));
				return str;
			}
			else
				return str;
		}
		
		/// <summary>
		/// From every entry whose first constraint is a primary or unique key, collects that key's
		/// first column with quotes removed. Returns true as soon as any plain column of the index
		/// is one of them. The match is case-sensitive, so `ID` in a key does not match id in an
		/// index.
		/// </summary>
		private bool existsPKasIndex(CreateIndexClause createIndexClauseObject, CreateQueryStatement cqs)
		{
			ArrayList pkColumnNames = new ArrayList(10);
			ArrayList cnames = cqs.ColumnNames;
			if (cnames != null)
			{
				for (int i = 0; i < cnames.Count; i++)
				{
					Object ob = cnames[i];
					if (ob is CreateColumn)
					{
						CreateColumn cCol = (CreateColumn) cnames[i];
						ArrayList v1 = cCol.ConstraintClause;
						if (v1 != null)
						{
							ConstraintType cType = ((ConstraintClause) v1[0]).ConstraintType;
							if (cType != null)
							{
								if (cType is PrimaryOrUniqueConstraintClause)
								{
									ArrayList colNames = ((PrimaryOrUniqueConstraintClause) cType).ConstraintColumnNames;
									if (colNames != null)
									{
										ob = colNames[0];
										if (ob != null)
											pkColumnNames.Add(removeApstorphe((string) ob));
									}
								}
							}
						}
					}
				}
			}
			
			ArrayList indexClauseVect = createIndexClauseObject.IndexColumns;
			for (int j = 0; j < indexClauseVect.Count; j++)
			{
				Object jeleobj = indexClauseVect[j];
				if (jeleobj is IndexColumn)
				{
					ArrayList v = ((IndexColumn) jeleobj).IndexColumnName.ColumnExpression;
					for (int k = 0; k < v.Count; k++)
					{
						jeleobj = v[k];
						if (jeleobj is TableColumn)
						{
							string temp = removeApstorphe(((TableColumn) jeleobj).getColumnName());
							if (pkColumnNames.Contains(temp))
								return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Takes the text of the last IndexColumn in the index, since earlier ones are overwritten,
		/// and strips its quotes. It then finds the column with that name, ignoring case, and
		/// returns true if its datatype name is BLOB, CLOB, TEXT, MEDIUMTEXT or LONGTEXT. A
		/// multi-column index is therefore judged by its last column only.
		/// </summary>
		private bool isDatatypeBlobOrClob(CreateIndexClause createIndexClauseObject, CreateQueryStatement cqs)
		{
			string indexedColumn = "";
			ArrayList IndexColumns = createIndexClauseObject.IndexColumns;
			
			
			for (int j = 0; j < IndexColumns.Count; j++)
			{
				Object jeleobj = IndexColumns[j];
				if (jeleobj is IndexColumn)
				{
					indexedColumn = ((IndexColumn) jeleobj).IndexColumnName.ToString();
					indexedColumn = removeApstorphe(indexedColumn);
				}
			}
			ArrayList cnames = cqs.ColumnNames;
			if (cnames != null)
			{
				for (int i = 0; i < cnames.Count; i++)
				{
					Object ob = cnames[i];
					if (ob is CreateColumn)
					{
						CreateColumn cCol = (CreateColumn) cnames[i];
						string colName = cCol.ColumnName;
						if (colName != null)
						{
							colName = removeApstorphe(colName);
							if (indexedColumn.ToUpper().Equals(colName.ToUpper()))
							{
								string colType = cCol.Datatype.DatatypeName;
								if (colType != null)
								{
									if (colType.Trim().ToUpper().Equals(("BLOB").ToUpper()) || colType.Trim().ToUpper().Equals(("CLOB").ToUpper()) || colType.Trim().ToUpper().Equals(("TEXT").ToUpper()) || colType.Trim().ToUpper().Equals(("MEDIUMTEXT").ToUpper()) || colType.Trim().ToUpper().Equals(("LONGTEXT").ToUpper()))
										return true;
								}
							}
						}
					}
				}
			}
			return false;
		}
        /// <summary>
        /// Name-mapping context shared with child objects. Copies receive it, and ToString and the
        /// Oracle conversion give it to the table, columns, indexes, select and sequence before
        /// they render.
        /// </summary>
        private UserObjectContext context = null;
		private bool isSoldavexRequirement = false;
		private bool includeDrop = false;
        /// <summary>
        /// Filled only by the Oracle conversion, which also hands it to its copy.
        /// </summary>
        private ModifiedObjectNames modifiedObjects = null;

		private void  InitBlock()
		{
			ttUniqueIndexforUniqueCons = new System.Collections.ArrayList();
		}

        /// <summary>
        /// Private setter through which the TimesTen conversion gives the copy the same list object
        /// that the source filled.
        /// </summary>
        private System.Collections.ArrayList TTUniqueIndicesForUniqCons
        {
            set
            {
                this.ttUniqueIndexforUniqueCons = value;
            }
        }
		
		public virtual string Lock
		{
			get
			{
				return lock_Renamed;
			}
			
			set
			{
				this.lock_Renamed = value;
			}
			
		}
		public virtual string LockData
		{
			get
			{
				return lockData;
			}
			
			set
			{
				this.lockData = value;
			}
			
		}
        /// <summary>
        /// On the Oracle copy, this holds the record of renamed tables, columns, constraints and
        /// indexes built during that conversion.
        /// </summary>
        public virtual ModifiedObjectNames ModifiedObject
        {
            get
            {
                return modifiedObjects;
            }
            set
            {
                this.modifiedObjects = value;
            }
        }
		private string createSequenceStr;
		private InsertQueryStatement insertQueryStatement = null;
		private string triggerForIdentity;
		private string mysqlCommentTableOption;
		//To hold all Unique indices created for unique key constraint when target is timesTen...
		private System.Collections.ArrayList ttUniqueIndexforUniqueCons;

        /// <summary>
        /// Identity trigger text that ToString appends last, after a '/' line.
        /// </summary>
        public virtual string TriggerForIdentity
        {
            set
            {
                this.triggerForIdentity = value;
            }
        }

        /// <summary>
        /// A block comment that ToString writes just before the closing brace.
        /// </summary>
        public virtual string MysqlCommentTableOption
        {
            set
            {
                this.mysqlCommentTableOption = value;
            }
        }

        /// <summary>
        /// Read-only counterpart of the write-only CreateSequenceStatement property; both use the
        /// same field.
        /// </summary>
        public virtual CreateSequenceStatement CreateSequence
        {
            get
            {
                return this.createSequence;
            }
        }


        public virtual UserObjectContext ObjectContext
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }
	}
}
