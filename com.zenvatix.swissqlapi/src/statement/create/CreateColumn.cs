/*
 * Rewrites one parsed CREATE TABLE column definition in place for a chosen SQL dialect, then
 * renders it as text. After the parser fills fields through the setters, one to<Dialect>String
 * call adjusts the column name quoting, converts each constraint clause, rebuilds
 * constraintNullVector, maps the datatype through mapDatatype or mapUserDatatype before built-in
 * rules, and rewrites the default; ToString then joins the pieces in a fixed order. Two static
 * type tables, filled by the conf-file readers or addToUserDefinedDataTypes, are shared by all
 * instances. The Oracle and TimesTen paths append CREATE SEQUENCE text to a static string on
 * SelectQueryStatement, and copyObjectValues gives a separate instance to convert.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.config.datatypes;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.create
{

	/// <summary>
	/// Keeps a column definition as separate text pieces and objects rather than one string, so
	/// each dialect method can replace single pieces. The dialect methods overwrite fields such as
	/// columnName, identity, nullStatus and defaultValue. A second conversion on the same instance
	/// therefore starts from values that were already converted, while copyObjectValues returns a
	/// fresh instance that can be converted instead.
	/// </summary>
	public class CreateColumn
	{
	    /// <summary>
	    /// Column name as parsed, possibly wrapped in [], backticks or double quotes; every dialect
	    /// method strips or adds this wrapping, and ToString may swap it for context.getEquivalent.
	    /// </summary>
	    private string columnName;
	    /// <summary>
	    /// Nullability text such as "NULL" or "NOT NULL"; the NotNull setter also writes it, and
	    /// the dialect methods add it to constraintNullVector.
	    /// </summary>
	    private string nullStatus;
	    /// <summary>
	    /// The DEFAULT keyword text as parsed, for example "DEFAULT" or "WITH DEFAULT "; ToString
	    /// upper-cases it, and the conversions turn "WITH DEFAULT " into "DEFAULT ".
	    /// </summary>
	    private string onDefault;
	    /// <summary>
	    /// Literal text of the default; when it is set, ToString prints it and ignores functionCall
	    /// and defaultExpList.
	    /// </summary>
	    private string defaultValue;
	    private string defaultOpenBrace;
	    private string defaultClosedBrace;
	    /// <summary>
	    /// Default given as a function call; the dialect methods replace it with the object
	    /// returned by the matching to&lt;Dialect&gt;Select call.
	    /// </summary>
	    private FunctionCalls functionCall;
	    /// <summary>
	    /// Identity text, either "IDENTITY" or "IDENTITY(seed,increment)". The parsing code cuts
	    /// off the first 8 characters, so any other form must have the same 8-character prefix
	    /// followed by a parenthesized list.
	    /// </summary>
	    private string identity;
	    internal Datatype datatype;
	    /// <summary>
	    /// Type name kept as plain text when no Datatype object was parsed; ToString prints it only
	    /// while datatype is null.
	    /// </summary>
	    private string userDefinedDatatype;
	    /// <summary>
	    /// ConstraintClause objects in parse order; the Oracle path reorders this list in place, so
	    /// it is shared with whatever object passed it in.
	    /// </summary>
	    private ArrayList constraintVector;
	    /// <summary>
	    /// Output list rebuilt by every dialect method. It mixes strings (nullability, ",\n\t"
	    /// separators), ConstraintClause objects and helper CreateColumn objects, and ToString
	    /// renders them in list order; while it is null, ToString falls back to constraintVector
	    /// and nullStatus.
	    /// </summary>
	    private ArrayList constraintNullVector;
	    /// <summary>
	    /// Last NotNull object passed to the setter; the Sybase and TimesTen paths build a new one
	    /// only while this is null.
	    /// </summary>
	    private NotNull notNull;
	    /// <summary>
	    /// Table name from the enclosing CREATE statement; it is used to build sequence names and
	    /// as the key for table-specific datatype mappings.
	    /// </summary>
	    private string tableNameFromCQS;
	    private string startString;
	    private string withString;
	    private string increment;
	    private string byString;
	    private string generated;
	    private string always;
	    private string byForAlways;
	    private string defaultForIdentity;
	    private string asForIdentity;
	    private string collate;
	    private string collationName;
	    /// <summary>
	    /// Auto-increment text; the dialect methods turn it into identity text, a sequence or an
	    /// AUTO_INCREMENT suffix, and then clear it or reuse it.
	    /// </summary>
	    private string autoIncrement;
	    /// <summary>
	    /// Optional table-specific and global datatype mappings that mapDatatype and
	    /// mapUserDatatype consult before any built-in conversion.
	    /// </summary>
	    private DatatypeMapping datatypeMapping;
	    /// <summary>
	    /// Storage level text that ToString prints followed by " ROW"; most dialect methods clear
	    /// it.
	    /// </summary>
	    private string datapageStorageLevel;
	    /// <summary>
	    /// Full CREATE SEQUENCE text, set only by the Oracle identity branch.
	    /// </summary>
	    private string createSequenceStr;
	    private ArrayList defaultExpList;
	    /// <summary>
	    /// Target type for a CAST around the default; createCastFunction uses it to rebuild the
	    /// default as a CAST call.
	    /// </summary>
	    internal Datatype castDatatype;
	    /// <summary>
	    /// Lower-cased user-defined type name mapped to base type text. It is static, so every
	    /// instance, and every thread using this class, reads and writes the same table.
	    /// </summary>
	    private static Hashtable userdefinedDatatypes = new Hashtable();
	    /// <summary>
	    /// Lower-cased source type (optionally with its size, such as "numeric(10,2)") mapped to
	    /// target type text. The Oracle path uses it, and while it is empty the Oracle path falls
	    /// back to the built-in type conversion.
	    /// </summary>
	    private static Hashtable userConfiguredDatatypes = new Hashtable();

	    virtual public string ColumnName
	    {
	        set
	        {
	            columnName = value;
	        }
	        get
	        {
	            return columnName;
	        }
	    }
	    /// <summary>
	    /// Write-only. ToString uses the context to translate the column name through getEquivalent
	    /// and hands it to nested constraints, functions and helper columns.
	    /// </summary>
	    virtual public UserObjectContext ObjectContext
	    {
	        set
	        {
	            this.context = value;
	        }
	    }
	    virtual public Datatype Datatype
	    {
	        set
	        {
	            this.datatype = value;
	        }
	        get
	        {
	            return datatype;
	        }
	    }
	    virtual public string UserDefinedDatatype
	    {
	        set
	        {
	            userDefinedDatatype = value;
	        }
	        get
	        {
	            return userDefinedDatatype;
	        }
	    }
	    /// <summary>
	    /// Holds the DEFAULT keyword text (onDefault), not the default value; the value is
	    /// DefaultValue.
	    /// </summary>
	    virtual public string Default
	    {
	        set
	        {
	            onDefault = value;
	        }
			
	        get
	        {
	            return onDefault;
	        }
			
	    }
	    public virtual string DefaultOpenBrace
	    {
	        set
	        {
	            this.defaultOpenBrace = value;
	        }
	    }
	    public virtual string DefaultClosedBrace
	    {
	        set
	        {
	            this.defaultClosedBrace = value;
	        }
	    }
	    virtual public string DefaultValue
	    {
	        set
	        {
	            defaultValue = value;
	        }
	        get
	        {
	            return defaultValue;
	        }
	    }
        virtual public FunctionCalls DefaultFunction
	    {
	        set
	        {
	            functionCall = value;
	        }
	        get
	        {
	            return functionCall;
	        }
	    }
	    virtual public ArrayList DefaultExpression
	    {
	        set
	        {
	            defaultExpList = value;
	        }
	        get
	        {
	            return defaultExpList;
	        }
	    }
	    virtual public string Identity {
			
	        set
	        {
	            identity = value;
	        }
			
	        get
	        {
	            return identity;
	        }
			
	    }
	    virtual public Datatype CastDatatype {
			
	        set
	        {
	            castDatatype = value;
	        }
			
	        get
	        {
	            return castDatatype;
	        }
			
	    }
	    /// <summary>
	    /// Copies six values out of the NotNull object, overwriting identity, nullStatus, start,
	    /// with, increment and by even when the object holds nulls. Setting Identity or NullStatus
	    /// before this setter therefore loses those values; the helper columns rely on this to
	    /// clear identity by passing a NotNull whose Identity is null.
	    /// </summary>
	    virtual public NotNull NotNull
	    {
	        set
	        {
	            this.notNull = value;
	            this.identity = value.Identity;
	            this.nullStatus = value.NullStatus;
	            this.startString = value.Start;
	            this.withString = value.With;
	            this.increment = value.Increment;
	            this.byString = value.By;
	        }
	    }
	    /// <summary>
	    /// Write-only; must be set before conversion for sequence naming and table-specific
	    /// mappings to use the table name.
	    /// </summary>
	    virtual public string TableNameFromCreateQueryStmt
	    {
	        set
	        {
	            tableNameFromCQS = value;
	        }
	    }

	    virtual public string NullStatus
	    {
	        get
	        {
	            return nullStatus;
	        }
	        set
	        {
	            nullStatus = value;
	        }
	    }
	    /// <summary>
	    /// When true, the primary or unique key handling in the dialect methods leaves NullStatus
	    /// as it is instead of forcing a value.
	    /// </summary>
	    virtual public bool NotNullSetFromCreateQueryStatement
	    {
	        set
	        {
	            this.notNullSetFromCreateQueryStatement = value;
	        }
	    }
	    virtual public ArrayList ConstraintClause
	    {
	        set
	        {
	            constraintVector = value;
	        }
	        get
	        {
	            return constraintVector;
	        }
	    }

	    virtual public string Collate {set{
		this.collate = value;
	    }}

	    virtual public string CollationName {set{
		this.collationName = value;
	    }}

	    virtual public string Generated { 
			set {this.generated = value;}
			get { return generated;}
	}

	    virtual public string Always {set{
		this.always = value;
	    }}

	    virtual public string ByForAlways {set{
		this.byForAlways = value;
	    }}

	    virtual public string DefaultForIdentity {set{
		this.defaultForIdentity = value;
	    }}

	    virtual public string IdentityAs {set{
		this.asForIdentity = value;
	    }}

	    virtual public string AutoIncrement {set {
		this.autoIncrement = value;
	    } get { return autoIncrement; }}

	    virtual public DatatypeMapping DatatypeMapping {set {datatypeMapping = value; }}

	    /// <summary>
	    /// When true, the DB2 and TimesTen paths do not add the null status to the output.
	    /// </summary>
	    virtual public bool AlterStatement
        {
	    	set 
	    	{
	    		this.isAlterStatement = value;
	    	}
	    }
    	
	    public virtual string DatapageStorageLevel{
		    get { return this.datapageStorageLevel; }
		    set { this.datapageStorageLevel = value; }
	    }

	    public virtual string CreateSequenceString
	    {
		    set { this.createSequenceStr = value; }
		    get { return this.createSequenceStr; }
	    }

	    /// <summary>
	    /// Returns the live static table itself, so changes made through it affect all instances.
	    /// </summary>
	    public static Hashtable UserDefinedDatatypes
	    {
	        get
	        {
	            return userdefinedDatatypes;
	        }
	    }

	    /// <summary>
	    /// Set only through NotNullSetFromCreateQueryStatement; it guards the NullStatus overrides
	    /// in the key handling.
	    /// </summary>
	    private bool notNullSetFromCreateQueryStatement = false;
	    /// <summary>
	    /// Set by the Oracle path for a BOOLEAN binary type; ToString then prints a NUMBER(1)
	    /// column with a 0-or-1 check.
	    /// </summary>
	    private bool booleanOracle = false;
	    /// <summary>
	    /// Set by the DB2 path for a BOOLEAN binary type; ToString then prints a SMALLINT column
	    /// with a 0-or-1 check.
	    /// </summary>
	    private bool booleanDb2 = false;
	    /// <summary>
	    /// Name translation context used by ToString; it stays null unless ObjectContext is set.
	    /// </summary>
	    private UserObjectContext context = null;
		private bool isAlterStatement=false;

        public CreateColumn()
        {
        }
		
		/// <summary>
		/// Converts the column for DB2. It unquotes the name, turns identity or auto-increment into
		/// a GENERATED BY DEFAULT AS IDENTITY clause, forces NOT NULL for key columns, maps types
		/// (DATE becomes TIMESTAMP, BOOLEAN is handled by ToString), and rewrites defaults and
		/// function defaults into DB2 keywords.
		/// </summary>
		public virtual void  toDB2String()
        {
			// The DB2 output carries no datapage storage clause, so ToString will not print one.
			this.DatapageStorageLevel = null;
            if (columnName != null)
            {
                // Strips one pair of [] or backticks by keeping the characters between the first
                // and the last. For example "[order id]" becomes "order id", and because it
                // contains a space it is wrapped as "\"order id\"".
                if ((columnName.StartsWith("[") && columnName.EndsWith("]")) || (columnName.StartsWith("`") && columnName.EndsWith("`")))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != - 1)
                        columnName = "\"" + columnName + "\"";
                }
            }

            // A new list on every call keeps entries from an earlier conversion out of the output.
            constraintNullVector = new ArrayList(10);
            if (identity != null)
            {
                System.Text.StringBuilder seqCreate = new System.Text.StringBuilder();
                // Plain IDENTITY becomes "GENERATED BY DEFAULT AS IDENTITY(START WITH 1 INCREMENT
                // BY 1)". When always is set, the "GENERATED BY DEFAULT AS " prefix is left out.
                if (identity.Trim().ToUpper().Equals("IDENTITY".ToUpper()))
                {
                    if (always == null)
                    {
                        seqCreate.Append("GENERATED");
                        seqCreate.Append(" BY");
                        seqCreate.Append(" DEFAULT");
                        seqCreate.Append(" AS ");
                    }
                    seqCreate.Append("IDENTITY(START");
                    seqCreate.Append(" WITH");
                    seqCreate.Append(" 1");
                    seqCreate.Append(" INCREMENT BY");
                    seqCreate.Append(" 1)");
                    identity = seqCreate.ToString();
                }
                else
                {
                    if (always == null)
                    {
                        seqCreate.Append("GENERATED");
                        seqCreate.Append(" BY");
                        seqCreate.Append(" DEFAULT");
                        seqCreate.Append(" AS ");
                    }
                    // Parses seed and increment. For "IDENTITY(100, 5)", Substring(8) gives "(100,
                    // 5)", stripping the outer characters gives "100, 5", and the tokens "100" and
                    // " 5" produce START WITH 100 and INCREMENT BY followed by " 5)". Text shorter
                    // than 8 characters throws here.
                    string commaSeperatedValue = (identity.Trim().Substring(8)).Trim();
                    commaSeperatedValue = commaSeperatedValue.Substring(1, (commaSeperatedValue.Length - 1) - 1);
                    SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(commaSeperatedValue, ",");
                    string start = tokenizer.NextToken();
                    seqCreate.Append("IDENTITY(START");
                    seqCreate.Append(" WITH");
                    seqCreate.Append(" " + start);
                    // With only a seed, as in "IDENTITY(10)", the increment defaults to 1.
                    if (tokenizer.Count > 0)
                    {
                        string increment = tokenizer.NextToken();
                        seqCreate.Append(" INCREMENT BY");
                        seqCreate.Append(" " + increment + ")");
                    }
                    else
                    {
                        seqCreate.Append(" INCREMENT BY");
                        seqCreate.Append(" 1)");
                    }
                    identity = seqCreate.ToString();
                }
            }

            // DB2 output carries no collation.
            Collate = null;
            CollationName = null;

			if(this.ConstraintClause!=null)
			{
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						if(currentConsClause!=null)
						{
							if (currentConsClause.ConstraintType != null)
							{
								ConstraintType constraintTyp = currentConsClause.ConstraintType;
								// A primary or unique constraint on a named column, or any named
								// constraint of that type, forces NOT NULL unless the create
								// statement has already set the nullability.
								if (constraintTyp is PrimaryOrUniqueConstraintClause)
									if (columnName!=null|| currentConsClause.ConstraintName!=null){
										if(!notNullSetFromCreateQueryStatement)
											NullStatus="NOT NULL";
									}

							}
							// Each clause gets the column name before its own DB2 conversion and
							// is added in parse order.
							currentConsClause.ColumnName = ColumnName;
							currentConsClause.toDB2String();
							constraintNullVector.Add(currentConsClause);
						}
					}
				}
			}

			// The null status follows the constraints. A plain "NULL" is left out, and nothing is
			// added for ALTER statements.
			if(nullStatus != null && !nullStatus.Trim().ToUpper().Equals("NULL".ToUpper()) && !isAlterStatement)
				constraintNullVector.Add(nullStatus);

			if(this.Datatype != null )
            {
                // A user mapping wins; the built-in DB2 type rules below run only when mapDatatype
                // returns false.
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    if (Datatype is DateClass)
                    {
                        DateClass dateDatatype = (DateClass) Datatype;
                        // DATE is renamed TIMESTAMP before the DateClass converts itself.
                        if (dateDatatype.DatatypeName.ToUpper().Equals("DATE".ToUpper()))
                            dateDatatype.DatatypeName = "TIMESTAMP";
                        dateDatatype.toDB2String();
                    }
                    else if (Datatype is BinClass)
                    {
                        BinClass binDatatype = (BinClass) Datatype;
                        // A BOOLEAN binary type is left unconverted, and booleanDb2 makes ToString
                        // print SMALLINT with a check that the column is 0 or 1.
                        if (binDatatype.DatatypeName.Trim().ToUpper().Equals("BOOLEAN".ToUpper()))
                            booleanDb2 = true;
                        else
                            binDatatype.toDB2String();
                    }
                    else
                    {
                        // For a character type, enum values are turned into a CHECK clause that is
                        // appended after the null status.
                        Datatype.toDB2String();
                        if (Datatype is CharacterClass)
                            enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                    }
                }
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count > 0)
            {
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userdefinedDatatypes.ContainsKey(userDefinedDatatype.ToLower().Trim()))
                        UserDefinedDatatype =
                            (string) userdefinedDatatypes[userDefinedDatatype.ToLower().Trim()];
                    else if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "VARGRAPHIC(36)";
                    else if (userDefinedDatatype.ToUpper().Equals("ROWID".ToUpper()))
                        UserDefinedDatatype = "CHAR(16) FOR BIT DATA";
                    else if (userDefinedDatatype.ToUpper().Equals("SQL_VARIANT".ToUpper()))
                        UserDefinedDatatype = "VARCHAR(800)";
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count <= 0)
            {
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "VARGRAPHIC(36)";
                    else if (userDefinedDatatype.ToUpper().Equals("ROWID".ToUpper()))
                        UserDefinedDatatype = "CHAR(16) FOR BIT DATA";
                    else if (userDefinedDatatype.ToUpper().Equals("SQL_VARIANT".ToUpper()))
                        UserDefinedDatatype = "VARCHAR(800)";
            }
			// Braces around a literal default are dropped before the value is rewritten for the
			// column's type.
			if(DefaultValue!=null)
			{
				DefaultOpenBrace = null;
				DefaultClosedBrace = null;
				if(this.Datatype!=null)
                {
                    Datatype Datatype = this.Datatype;
                    // Numeric columns lose quotes ('5' becomes 5), and character columns get
                    // double quotes turned into single ones ("abc" becomes 'abc').
                    if (Datatype is NumericClass && DefaultValue.StartsWith("'") && DefaultValue.EndsWith("'"))
                        DefaultValue = defaultValue.Substring(1, (defaultValue.Length - 1) - 1);
                    else if (Datatype is CharacterClass && DefaultValue.StartsWith("\"") &&
                             DefaultValue.EndsWith("\""))
                        DefaultValue = "'" + defaultValue.Substring(1, (defaultValue.Length - 1) - 1) + "'";
                    else if (this.Datatype is DateClass)
                    {
                        // The all-zero timestamp default becomes '0001-01-01 00:00:00', and
                        // SYSDATE becomes CURRENT TIMESTAMP.
                        if (defaultValue.Equals("'0000-00-00 00:00:00'") || defaultValue.Equals("0000-00-00 00:00:00"))
                            DefaultValue = "'0001-01-01 00:00:00'";
                        else if (defaultValue.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
                            DefaultValue = "CURRENT TIMESTAMP";
                    }
                    else if (Datatype is BinClass)
                    {
                        // A BLOB default is wrapped as BLOB(value).
                        BinClass binClass = (BinClass) Datatype;
                        if (binClass.DatatypeName.Trim().ToUpper().Equals("BLOB".ToUpper()))
                            DefaultValue = "BLOB(" + defaultValue + ")";
                    }
                }
                else
                {
                    // Without a Datatype object, date and user keywords are mapped by name:
                    // SYSDATE, CURRENT_DATE and CURRENT give CURRENT DATE, and SYSTEM_USER or
                    // CURRENT_USER give USER.
                    if (defaultValue.Trim().ToUpper().Equals("SYSDATE".ToUpper()))
                        DefaultValue = "CURRENT DATE";
                    else if (defaultValue.ToUpper().Equals("CURRENT_DATE".ToUpper()))
                        DefaultValue = "CURRENT DATE";
                    else if (defaultValue.ToUpper().Equals("CURRENT_TIME".ToUpper()))
                        DefaultValue = "CURRENT TIME";
                    else if (defaultValue.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()))
                        DefaultValue = "CURRENT TIMESTAMP";
                    else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
                        DefaultValue = "CURRENT DATE";
                    else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) ||
                             defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
                        DefaultValue = "USER";
                }
			}
            else if (DefaultFunction != null)
            {
                // GETDATE keeps its function but loses both the default braces and the braces
                // after the function name.
                if (DefaultFunction.FunctionName != null)
                {
                    String functionName = DefaultFunction.FunctionName.getColumnName();
                    if (functionName.ToUpper().Equals("GETDATE".ToUpper()))
                    {
                        this.DefaultClosedBrace = null;
                        this.DefaultOpenBrace = null;
                        functionCall.OpenBracesForFunctionNameRequired = false;
                    }
                    else if (functionName.ToUpper().Equals("EMPTY_CLOB".ToUpper()))
                    {
                        // EMPTY_CLOB removes the function default; the setter clears functionCall,
                        // so the conversion step below is skipped.
                        this.DefaultFunction = null;
                    }
                }
                // The remaining function is replaced by its DB2 form through the DefaultFunction
                // setter.
                if (functionCall != null)
                    DefaultFunction = functionCall.toDB2Select(null, null);
            }
			// Auto-increment overwrites any identity built above with a fixed start of 1 and
			// increment of 1. It is then cleared so ToString prints no separate AUTO_INCREMENT
			// text.
			if (this.autoIncrement !=  null)
				{
				    System.Text.StringBuilder seqCreate = new System.Text.StringBuilder();
                    seqCreate.Append("GENERATED");
                    seqCreate.Append(" BY");
                    seqCreate.Append(" DEFAULT");
                    seqCreate.Append(" AS ");
                    seqCreate.Append("IDENTITY(START");
                    seqCreate.Append(" WITH");
                    seqCreate.Append(" 1");
                    seqCreate.Append(" INCREMENT BY");
                    seqCreate.Append(" 1)");
                    identity = seqCreate.ToString();
					autoIncrement = null;
				}
			if(CastDatatype != null)
			{
			}			
		}

        /// <summary>
        /// Converts the column for SQL Server. It drops DB2 identity words, renames or brackets
        /// names that are SQL Server keywords, splits out table-level key helpers, turns
        /// auto-increment into IDENTITY(1,1), maps Oracle and DB2 default keywords to GETDATE(),
        /// NEWID() and SYSTEM_USER, and fills a bare DEFAULT with a value suited to the type.
        /// </summary>
        public virtual void toMSSQLServerString()
        {
			// SQL Server output carries no datapage storage clause.
			this.DatapageStorageLevel = null;
            constraintNullVector = new ArrayList(10);
            if (columnName != null)
            {
                // A column named FUNCTION in any case gets the suffix "_COLUMN"; for example
                // "function" becomes "function_COLUMN".
                if (columnName.ToUpper().Equals("FUNCTION".ToUpper()))
                    ColumnName = columnName + "_COLUMN";
            }

            // The GENERATED, ALWAYS, BY, DEFAULT and AS words belong to DB2-style identity syntax
            // and are not printed here.
            generated = null;
            always = null;
            asForIdentity = null;
            byForAlways = null;
            defaultForIdentity = null;
            asForIdentity = null;

            // When both Sybase options are on and the column has a type but no nullability, it
            // becomes NOT NULL.
            if (nullStatus == null && SwisSQLOptions.sybaseNotNullConstraint && SwisSQLOptions.fromSybase)
                if (this.Datatype != null || UserDefinedDatatype != null)
                    nullStatus = "NOT NULL";

            if (columnName != null)
            {
                // Only backtick quoting is removed here; bracketed names are already valid for SQL
                // Server.
                if (columnName.StartsWith("`") && columnName.EndsWith("`"))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != - 1)
                        columnName = "\"" + columnName + "\"";
                }

                /**Change If objecNames are keywords of MSSQL */
                String[] msKeywords = null;
                // When the keyword list is present, a non-blank name passes through
                // objectNamesToBracedIdentifier, which receives the SQL Server keyword list.
                if (SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER) != null)
                {
                    msKeywords = SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER);
                    if (columnName.Trim().Length > 0)
                        columnName = CustomizeUtil.objectNamesToBracedIdentifier(columnName,msKeywords,null);
                }
            }


			if (this.ConstraintClause != null)
			{
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						if(currentConsClause!=null)
						{
							// A primary or unique clause with its own column list is written at
							// table level. For a named column a ",\n\t" separator is added,
							// followed by a helper CreateColumn that has no column name.
							if(currentConsClause.ConstraintType is PrimaryOrUniqueConstraintClause)
							{
								currentConsClause.ColumnName = ColumnName;
								
								PrimaryOrUniqueConstraintClause primaryOrUniqueConstraint = (PrimaryOrUniqueConstraintClause)currentConsClause.ConstraintType;
								
								// The helper is added only if the inner loop marked it; the inner
								// loop tests each entry of ConstraintClause directly for
								// PrimaryOrUniqueConstraintClause.
								bool creatColumn=false;
								if(primaryOrUniqueConstraint.ConstraintColumnNames!=null)
								{
									if(columnName!=null)
									{
										constraintNullVector.Add(",\n\t");
										// The helper is cleared of null status and defaults,
										// passed through toOracleString, and then given a NotNull
										// with null status and identity so the setter wipes those
										// fields.
										CreateColumn cc=new CreateColumn();
										if(this.ConstraintClause!=null)
										{
											ArrayList temp=new ArrayList(10);
											for(int i=0;i<this.ConstraintClause.Count;i++)
											{
												if(this.ConstraintClause[i] is PrimaryOrUniqueConstraintClause)
												{
													temp.Add(this.ConstraintClause[i]);
													cc.NullStatus=null;
													cc.DefaultValue=null;
													cc.Default=null;
													cc.toOracleString();
													NotNull n=new NotNull();
													n.NullStatus=null;
													n.Identity=null;
													cc.NotNull=n;
													creatColumn=true;
												}

											}
											cc.ConstraintClause=temp;
										}
										if(creatColumn)
											constraintNullVector.Add(cc);
									}
								}
								// With a column list the column's own NullStatus becomes an empty
								// string unless the create statement set the nullability.
								if(primaryOrUniqueConstraint.ConstraintColumnNames != null)
								{
									if(!notNullSetFromCreateQueryStatement)
										NullStatus = "";
								}
							}

							// Auto-increment carried by a constraint becomes the column's IDENTITY
							// (1,1) and is removed from the constraint.
							if (currentConsClause.AutoIncrement != null)
							{
								Identity = "IDENTITY (1,1)";
								currentConsClause.AutoIncrement = null;
							}

							// Every non-null clause, including key clauses handled above, is
							// converted and added after any helper entries.
							currentConsClause.ColumnName = ColumnName;
							currentConsClause.toMSSQLServerString();
							constraintNullVector.Add(currentConsClause);
						}
					}
				}
			}

			// Unlike DB2, a plain "NULL" is also kept here.
			if(nullStatus!=null)
				constraintNullVector.Add(nullStatus);

			// Built-in conversion runs only when no user mapping applies; enum values of character
			// types become a CHECK clause.
			if(this.Datatype != null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    Datatype.toMSSQLServerString();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }

            // Default keywords are mapped by name to GETDATE(), NEWID() or SYSTEM_USER.
            // Sybase-style quotes become SQL quotes ("abc" becomes 'abc', and "" becomes a single
            // space), true and false become 1 and 0, and the all-zero timestamp becomes
            // '1753-01-01 00:00:00'.
            if (DefaultValue != null)
            {
                // This test is separate from the chain below. After SYSDATE becomes GETDATE(), the
                // chain compares the new text and matches nothing.
                if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
                    DefaultValue = "GETDATE()";
                if (defaultValue.ToUpper().Equals("SYS_GUID".ToUpper()))
                    DefaultValue = "NEWID()";
                else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_DATE".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_TIME".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("USER".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
                    DefaultValue = "SYSTEM_USER";
                else if (defaultValue.Equals("'0000-00-00 00:00:00'") || defaultValue.Equals("0000-00-00 00:00:00"))
                    DefaultValue = "'1753-01-01 00:00:00'";
                else if (defaultValue.Equals("\"\""))
                    DefaultValue = "' '";
                else if (defaultValue.StartsWith("\"") && defaultValue.EndsWith("\""))
                    DefaultValue = "'" + defaultValue.Substring(1, (defaultValue.Length - 1) - 1) + "'";
                else if (defaultValue.ToUpper().Equals("true".ToUpper()))
                    DefaultValue = "1";
                else if (defaultValue.ToUpper().Equals("false".ToUpper()))
                    DefaultValue = "0";
                else if (Default != null && Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }
            else if (DefaultFunction != null)
                DefaultFunction = functionCall.toMSSQLServerSelect(null, null);
            else if (Default != null)
            {
                // A DEFAULT keyword with no value gets a type-based value: 0 for numeric, '' for
                // binary, ' ' for character, '0001-01-01 00:00:00' for date, and NULL for other or
                // missing types.
                if (this.Datatype != null)
                    if (this.Datatype is NumericClass)
                        DefaultValue = "0";
                    else if (this.Datatype is BinClass)
                        DefaultValue = "''";
                    else if (this.Datatype is CharacterClass)
                        DefaultValue = "' '";
                    else if (this.Datatype is DateClass)
                        DefaultValue = "'0001-01-01 00:00:00'";
                    else
                        DefaultValue = "NULL";
                else
                    DefaultValue = "NULL";
                // "WITH DEFAULT " is DB2 wording; it is reduced to "DEFAULT ".
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }

            // User-defined names are changed here only when the static table is empty; ROWID then
            // becomes UNIQUEIDENTIFIER.
            if (userDefinedDatatype != null && userdefinedDatatypes.Count <= 0)
            {
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userDefinedDatatype.ToUpper().Equals("ROWID".ToUpper()))
                        UserDefinedDatatype = "UNIQUEIDENTIFIER";
            }

			// A column-level auto-increment overrides any identity already set.
			if(this.autoIncrement != null)
			{
				this.identity = "IDENTITY(1,1)";
				this.autoIncrement = null;
			}

			// The cast type is converted first, so the CAST call built around the default uses SQL
			// Server type text.
			if(CastDatatype != null)
			{
				CastDatatype.toMSSQLServerString();
				createCastFunction();
			}
        }

        /// <summary>
        /// Converts the column for Sybase. Default constraints move to the front, identity columns
        /// become NUMERIC with a bare IDENTITY, and table-level key or foreign key clauses get
        /// separators. SQL Server-style user types and default keywords are then mapped, mostly to
        /// GETDATE(), NEWID() and USER.
        /// </summary>
        public virtual void toSybaseString()
        {
            // A new output list on every call; default clauses are inserted at index 0 and
            // everything else is appended.
            constraintNullVector = new ArrayList(10);

			// asForIdentity is not cleared here because the datatype step below still reads it; it
			// is cleared at the end.
			generated = null;
			always = null;
			byForAlways = null;
			defaultForIdentity = null;

			// Only backtick quoting is removed; a name with spaces gets double quotes.
			if (columnName != null)
			{
				if (columnName.StartsWith("`") && columnName.EndsWith("`")) 
				{
					columnName = columnName.Substring(1,(columnName.Length-1)-1);
					if (columnName.IndexOf(' ') != -1)
						columnName="\"" +  columnName +  "\"";
				}
			}

			if(this.ConstraintClause!=null)
			{
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						if(currentConsClause!=null)
						{
							// The clause type is read before conversion, and the clause is
							// converted once here and, outside the default branch, once more
							// before it is added.
							ConstraintType constraintTyp = currentConsClause.ConstraintType;
							currentConsClause.ColumnName = ColumnName;
							currentConsClause.toSybaseString();
							// Inserting at index 0 makes default clauses print before every other
							// entry, in reverse of their parse order.
							if( constraintTyp is DefaultConstraintClause) 
								constraintNullVector.Insert(0,currentConsClause);
							else
							{

								// Auto-increment on a constraint becomes the column's IDENTITY and
								// is removed from the constraint.
								if (currentConsClause.AutoIncrement != null)
								{
									Identity = "IDENTITY";
									currentConsClause.AutoIncrement = null;
								}

								currentConsClause.ColumnName = ColumnName;

								// Once identity is set, its text is reduced to "IDENTITY". The
								// Datatype is cast to NumericClass, so a non-numeric type here
								// throws InvalidCastException, and a name without NUMERIC becomes
								// "NUMERIC (5,0)".
								if (Identity != null)
								{
									Identity = "IDENTITY";
									if(this.Datatype!=null)
									{
									    Datatype Datatype = this.Datatype;
									    NumericClass numClass = (NumericClass)Datatype;
									    string dtName = numClass.DatatypeName;
										if (dtName.IndexOf("NUMERIC") == -1)
										{
											numClass.DatatypeName="NUMERIC (5,0)";
										}
									}
								}

								// A primary or unique clause with its own column list is placed at
								// table level after a ",\n\t" separator, and NullStatus becomes an
								// empty string unless it was set from the create statement.
								if (constraintTyp is PrimaryOrUniqueConstraintClause)
								{
									PrimaryOrUniqueConstraintClause _PrimaryOrUniqueConstraintClause = (PrimaryOrUniqueConstraintClause)constraintTyp;
									if(_PrimaryOrUniqueConstraintClause.ConstraintColumnNames!=null)
									{
										if(columnName!=null)
										{
											constraintNullVector.Add(",\n\t");
											if(!notNullSetFromCreateQueryStatement)
												NullStatus = "";
											
										}
									}
								}

								// A foreign key with a column list on a named column also gets a
								// separator. When there is neither a column list nor a column
								// name, the constraint name is removed.
								if (constraintTyp is ForeignConstraintClause)
								{
									ForeignConstraintClause _ForeignConstraintClause = (ForeignConstraintClause)constraintTyp;
									if(_ForeignConstraintClause.ConstraintColumnNames!=null)
									{
										if(columnName!=null)
											constraintNullVector.Add(",\n\t");
									}
									else if(_ForeignConstraintClause.ConstraintColumnNames==null &&  columnName==null)
										_ForeignConstraintClause.ConstraintName=null;
								}
								currentConsClause.toSybaseString();					
								constraintNullVector.Add(currentConsClause);
							}
						}
					}

				}
			}

			// A default of null with DEFAULT keyword and no NotNull object builds one with status
			// NULL. The setter also copies that object's other fields over identity, start, with,
			// increment and by.
			if(onDefault!=null)
				if(onDefault.Trim().ToUpper().Equals("DEFAULT".ToUpper()))
					if(DefaultValue!=null)
						if(DefaultValue.Trim().ToUpper().Equals("null".ToUpper()))
							if(notNull==null) 
							{
								NotNull notNullObj = new NotNull();
								notNullObj.NullStatus = "NULL";
								this.NotNull = notNullObj;
							}

			// The null status goes after all constraint entries.
			if(this.NullStatus!=null)
				constraintNullVector.Add(this.NullStatus);


			if(this.Datatype != null )
            {
                // With identity or an identity AS clause, the type is replaced by plain NUMERIC
                // and any identity arguments are cut at the first '(', so "IDENTITY(1,1)" becomes
                // "IDENTITY".
                if ((Identity != null) || (asForIdentity != null))
                {
                    NumericClass numericClass = new NumericClass();
                    numericClass.DatatypeName = "NUMERIC";
                    this.Datatype = numericClass;
                    if (identity != null)
                        if (identity.IndexOf("(") != - 1)
                            identity = identity.Substring(0, (identity.IndexOf("(") + 1) - 1);
                }
                else if (!mapDatatype(this, datatypeMapping))
                {
                    // Without identity and without a user mapping, the built-in Sybase conversion
                    // runs, and enum values of character types become a CHECK clause.
                    Datatype Datatype = this.Datatype;
                    Datatype.toSybaseString();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count > 0)
            {
                // User types resolve through a user mapping, then the static table, then
                // UNIQUEIDENTIFIER to CHAR(36).
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userdefinedDatatypes.ContainsKey(userDefinedDatatype.ToLower().Trim()))
                        UserDefinedDatatype =
                            (string) userdefinedDatatypes[userDefinedDatatype.ToLower().Trim()];
                    else if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "CHAR(36)";
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count <= 0)
            {
                // Same as above when the static table is empty, without the table lookup.
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "CHAR(36)";
            }

            // Same keyword rewrites as SQL Server, except that user keywords become USER and the
            // all-zero timestamp is not handled.
            if (DefaultValue != null)
            {
                if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
                    DefaultValue = "GETDATE()";
                // After SYSDATE becomes GETDATE(), this chain compares the new text and matches
                // nothing, so the value stays GETDATE().
                if (defaultValue.ToUpper().Equals("SYS_GUID".ToUpper()))
                    DefaultValue = "NEWID()";
                else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_DATE".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_TIME".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
                    DefaultValue = "GETDATE()";
                else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
                    DefaultValue = "USER";
                else if (defaultValue.IndexOf("\"") != - 1)
                {
                    // Any value containing a double quote has its first and last characters
                    // replaced by single quotes; for example "abc" becomes 'abc'.
                    defaultValue = "'" + defaultValue.Substring(1, (defaultValue.Length - 1) - 1) + "'";
                    DefaultValue = defaultValue;
                }
                else if (defaultValue.ToUpper().Equals("true".ToUpper()))
                    DefaultValue = "1";
                else if (defaultValue.ToUpper().Equals("false".ToUpper()))
                    DefaultValue = "0";
                else if (Default != null && Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }
            else if (DefaultFunction != null)
                DefaultFunction = functionCall.toSybaseSelect(null, null);
            else if (Default != null)
            {
                // A DEFAULT keyword with no value gets a type-based value. For other or missing
                // types, NULL is used only when a NullStatus exists that is not NOT NULL;
                // otherwise DefaultValue stays null.
                if (this.Datatype != null)
                {
                    if (this.Datatype is NumericClass)
                        DefaultValue = "0";
                    else if (this.Datatype is BinClass)
                        DefaultValue = "''";
                    else if (this.Datatype is CharacterClass)
                        DefaultValue = "' '";
                    else if (this.Datatype is DateClass)
                        DefaultValue = "'0001-01-01 00:00:00'";
                    else if (NullStatus != null && !NullStatus.Trim().ToUpper().Equals("NOT NULL".ToUpper()))
                        DefaultValue = "NULL";
                }
                else if (NullStatus != null && !NullStatus.Trim().ToUpper().Equals("NOT NULL".ToUpper()))
                    DefaultValue = "NULL";
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }

			// Added for casting support
			if(CastDatatype != null)
			{
				// The cast type is converted to Sybase text before the default is wrapped in a
				// CAST call.
				CastDatatype.toSybaseString();
				createCastFunction();
			}

			// A column-level auto-increment becomes a bare IDENTITY. This runs after the datatype
			// step, so the type is not switched to NUMERIC here.
			if(this.autoIncrement != null)
			{
				this.identity = "IDENTITY";
				this.autoIncrement = null;
			}

			// Cleared only now because the datatype step above read it.
			asForIdentity = null;
        }
		
		/// <summary>
		/// Converts the column for Oracle. Names are unquoted and renamed or quoted when they are
		/// reserved, and identity or auto-increment becomes a separate CREATE SEQUENCE appended to
		/// the static split-query text. Default clauses are reordered to the front, the null status
		/// is placed by position, types go through the configured table or built-in rules, and
		/// default keywords and quoted dates become SYSDATE, USER or TO_DATE calls.
		/// </summary>
		public virtual void toOracleString()
        {
            // A new output list on every call keeps entries from an earlier conversion out.
            constraintNullVector = new ArrayList(10);

            // tempLoc and primaryLoc decide where the null status goes: while primaryLoc stays
            // true it is appended, and once a table-level key or a NotNull-bearing clause is seen
            // it is inserted at index tempLoc.
            int tempLoc = 0;
			bool primaryLoc = true;

			// Oracle output carries no collation, storage level or DB2 identity words.
			Collate = null;
			DatapageStorageLevel = null;					
			CollationName = null;

			generated = null;
			always = null;
			asForIdentity = null;
			byForAlways = null;
			defaultForIdentity = null;
			asForIdentity = null;

			// When both Sybase options are on and the column has a type but no nullability, it
			// becomes NOT NULL.
			if (nullStatus == null && SwisSQLOptions.sybaseNotNullConstraint && SwisSQLOptions.fromSybase) 
				if (this.Datatype != null || UserDefinedDatatype != null)
					nullStatus = "NOT NULL";
			
			if (columnName != null)
			{
				// Brackets or backticks are removed, and a name containing a space is then wrapped
				// in double quotes.
				if(columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("`") && columnName.EndsWith("`")) 
				{
					columnName = columnName.Substring(1,(columnName.Length-1)-1);
					//for column name containing spaces converted to Oracle case sensitive
					if (columnName.IndexOf(' ') != -1)
						columnName="\"" + columnName + "\"";
				}

				// The name SIZE in any case becomes SIZE_1.
				if (columnName.ToUpper().Equals("SIZE".ToUpper()))
					columnName = "SIZE_1";

				// The name then passes through objectNamesToQuotedIdentifier with the Oracle
				// keyword list, after the SIZE rename.
				columnName=CustomizeUtil.objectNamesToQuotedIdentifier(columnName,SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE),null,ISQLTranslator.ORACLE);
			}

			// Identity becomes a separate sequence, built from the column name and table name,
			// whose CREATE text joins the static split-query list; ToString then prints no
			// identity text. columnName must be non-null on this path.
			if (identity != null)
			{
					CreateSequenceStatement createSequence = new CreateSequenceStatement();
					TableObject sequenceObj = new TableObject();
					createSequence.Sequence = "SEQUENCE";
					// A name that starts with [ or a double quote takes the quoted-name branch;
					// after the stripping above, names containing spaces arrive here wrapped in
					// double quotes.
					string seqName = columnName;
					if (seqName.StartsWith("[") || seqName.StartsWith("\""))
					{
						seqName = "\"" + seqName.Substring(1);
						if (seqName.EndsWith("]") || seqName.EndsWith("\""))
							seqName = seqName.Substring(0,seqName.Length-1) + "\"";
						// With a table name, the length check uses table name plus column name
						// (without its quotes) plus "_SEQ", with no underscore between table and
						// column.
						if (tableNameFromCQS != null)
						{
							string seqTableName = tableNameFromCQS + seqName.Substring(1,(seqName.Length-1)-1) + "_SEQ";
							string sequenceTableName_1 = (tableNameFromCQS + seqName.Substring(1,(seqName.Length-1)-1));
							string sequenceTableName_2 = (tableNameFromCQS);
							// Over 29 characters the name is cut. For a 20-character table and
							// 12-character column the candidate has 36 characters; table plus
							// column has 32, which is over 25, so its first 26 characters plus
							// "_SEQ" give 30 characters.
							if (seqTableName.Length > 29)
							{
								if (sequenceTableName_1.Length > 25)
								{
									seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
									if (seqTableName.StartsWith("\""))								
									{
										seqTableName=StringFunctions.replaceAll("","\"",seqTableName);
										seqTableName="\"" + seqTableName + "\"";
									}
								}
								else if (sequenceTableName_2.Length > 25)
								{
									seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
									if (sequenceTableName_2.StartsWith("\""))								
									{
										seqTableName=StringFunctions.replaceAll("","\"",sequenceTableName_2);
										seqTableName="\"" + seqTableName + "\"";
									}

								}
								
								// A result over 27 characters keeps only its first 28 characters
								// inside double quotes; shorter results are quoted whole.
								if (seqTableName.Length > 27)
								{
									sequenceObj.TableName = "\"" + seqTableName.Substring(0, 28) + "\"";
									string temp = sequenceObj.TableName;
									if (temp.StartsWith("\""))
									{
										temp=StringFunctions.replaceAll("","\"",temp);
										temp="\"" + temp + "\"";
										sequenceObj.TableName=temp;
									}
								}
								else
								{
									sequenceObj.TableName = "\"" + seqTableName + "\"";										
									string temp = sequenceObj.TableName;
									if (temp.StartsWith("\""))
									{
										temp=StringFunctions.replaceAll("","\"",temp);
										temp="\"" + temp + "\"";
										sequenceObj.TableName=temp;

									}

								}
							}
							else if (seqTableName.Length > 27)
							{
								// Between 28 and 29 characters the name becomes table, underscore,
								// column and the shorter suffix "_S" inside double quotes.
								sequenceObj.TableName = "\"" + tableNameFromCQS + "_" + seqName + "_S\"";
								string seqtable = sequenceObj.TableName;
								if (seqtable.StartsWith("\""))
								{
									seqtable=StringFunctions.replaceAll("","\"",seqtable);
									seqtable="\"" + seqtable + "\"";
									sequenceObj.TableName=seqtable;
								}
							}	
							else
							{
								// Up to 27 characters the name is table, underscore, column and
								// "_SEQ" inside double quotes.
								sequenceObj.TableName = "\"" + tableNameFromCQS + "_" + seqName + "_SEQ\"";
								string seqtable = sequenceObj.TableName;
								if (seqtable.StartsWith("\""))
								{
									seqtable=StringFunctions.replaceAll("","\"",seqtable);
									seqtable="\"" + seqtable + "\"";
									sequenceObj.TableName=seqtable;
								}

							}
						}
						else
						{
							// Without a table name the sequence is the quoted column name plus
							// "_SEQ".
							sequenceObj.TableName = seqName + "_SEQ";
							string seqtable = sequenceObj.TableName;
							if (seqtable.StartsWith("\""))
							{
								seqtable=StringFunctions.replaceAll("","\"",seqtable);
								seqtable="\"" + seqtable + "\"";
								sequenceObj.TableName=seqtable;
							}
						}
					}
					else 
					{
						// For unquoted names the length check includes an underscore. Table ORDERS
						// and column ID give ORDERS_ID_SEQ, 13 characters, which is used as is.
						if (tableNameFromCQS != null)
						{
							string seqTableName = tableNameFromCQS + "_" + seqName + "_SEQ";
							string sequenceTableName_1 = (tableNameFromCQS + "_" + seqName);
							string sequenceTableName_2 = (tableNameFromCQS);
							// Over 29 characters, for example a 30-character table and a
							// 5-character column (40 in all), table plus underscore plus column is
							// 36, which is over 25, so its first 26 characters plus "_SEQ" are
							// used without further cutting.
							if (seqTableName.Length > 29)
							{
								if (sequenceTableName_1.Length > 25)
									seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
								else if (sequenceTableName_2.Length > 25)
									seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
								sequenceObj.TableName = seqTableName;
								string seqtable = sequenceObj.TableName;
								if (seqtable.StartsWith("\""))
								{
									seqtable=StringFunctions.replaceAll("","\"",seqtable);
									seqtable="\"" + seqtable + "\"";
									sequenceObj.TableName=seqtable;
								}
							}
							else
							{
								sequenceObj.TableName = tableNameFromCQS + "_" + seqName + "_SEQ";
								string seqtable = sequenceObj.TableName;
								if (seqtable.StartsWith("\""))
								{
									seqtable=StringFunctions.replaceAll("","\"",seqtable);
									seqtable="\"" + seqtable + "\"";
									sequenceObj.TableName=seqtable;
								}
							}
						}
						else
						{
							// Without a table name the sequence is named after the column alone.
							sequenceObj.TableName = columnName + "_SEQ";
							string seqtable = sequenceObj.TableName;
							if (seqtable.StartsWith("\""))
							{
								seqtable=StringFunctions.replaceAll("","\"",seqtable);
								seqtable="\"" + seqtable + "\"";
								sequenceObj.TableName=seqtable;
							}
						}
					}
					// The sequence name travels in a TableObject set as the statement's schema
					// name.
					createSequence.SchemaName = sequenceObj;
					// Plain IDENTITY gives START WITH 1 INCREMENT BY 1.
					if (identity.Trim().ToUpper().Equals("IDENTITY".ToUpper()))
					{
						createSequence.Start ="START";
						createSequence.With ="WITH";
						createSequence.StartValue = "1";
						createSequence.IncrementString="INCREMENT BY";
						createSequence.IncrementValue = "1";
					}
					else
					{
						// Seed and increment are parsed as in the DB2 path: "IDENTITY(0,2)" gives
						// start "0" and increment "2".
						string commaSeperatedValue = (identity.Trim().Substring(8)).Trim();
						commaSeperatedValue = commaSeperatedValue.Substring(1,(commaSeperatedValue.Length-1)-1);
						SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(commaSeperatedValue,",");
						string start = tokenizer.NextToken();
						createSequence.Start ="START";
						createSequence.With ="WITH";
						createSequence.StartValue  = start;
						// A start of 0 also sets MINVALUE 0. Int32.Parse throws FormatException
						// when the seed is not an integer.
						if(Int32.Parse(start) == 0)
						{
							createSequence.MinValueOrNoMinValue = "MINVALUE 0";  
						}

						if (tokenizer.Count > 0)
						{
							string increment = tokenizer.NextToken();
							createSequence.IncrementString="INCREMENT BY";
							createSequence.IncrementValue = increment;
						}

						else
						{
							createSequence.IncrementString="INCREMENT BY";
							createSequence.IncrementValue = "1";
						}
					}
					// The CREATE SEQUENCE text is appended to a static string shared by all
					// conversions, or starts it when it is null, followed by slash separators and
					// a message comment.
					if (SelectQueryStatement.singleQueryConvertedToMultipleQueryList != null)
						SelectQueryStatement.singleQueryConvertedToMultipleQueryList = SelectQueryStatement.singleQueryConvertedToMultipleQueryList + "CREATE " + createSequence.ToString() + "\n/\n/\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";
					else 
						SelectQueryStatement.singleQueryConvertedToMultipleQueryList = "CREATE " + createSequence.ToString() + "\n/\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";

					//For view support creating sequence, because view doesn't process split query like query.
					createSequenceStr = "CREATE " + createSequence.ToString();
					
					// Clearing identity keeps ToString from printing it, since the sequence
					// replaces it.
					identity = null;
			}


			if(this.ConstraintClause!=null)
			{
				// Set once a primary or unique clause has been handled; later plain clauses
				// carrying a NotNull are then converted but not added.
				bool multConstraint = false;
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					// DEFAULT clauses are collected, removed from the list and inserted again at
					// indexes 0, 1 and so on. This changes the ConstraintClause list itself, so
					// defaults print before other constraints.
					ArrayList defVector = new ArrayList(10);
					for(int s=0;s<collVector.Count;s++)
					{
						ConstraintClause defaultConsClause1 = (ConstraintClause)collVector[s];
						if(defaultConsClause1!=null && defaultConsClause1.ConstraintType is DefaultConstraintClause)
						{
							defVector.Add(defaultConsClause1);
							collVector.RemoveAt(s);
						}
					}
					if(defVector.Count>0)
					{
						for(int v=0;v<defVector.Count;v++)
						{
							if(v<collVector.Count)
								collVector.Insert(v,defVector[v]);
							else
								collVector.Add(defVector[v]);
						}
					}
					// Each clause is given the table name and the converted column name so that
					// its own Oracle conversion can name sequences.
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						currentConsClause.TableNameFromCQS = tableNameFromCQS;
						currentConsClause.ColumnNameForSequence = columnName;
						if(currentConsClause!=null)
						{
							// A primary or unique clause with a column list on a named column gets
							// the same ",\n\t" separator and helper column as in the SQL Server
							// path. It also records its index in tempLoc so the null status is
							// inserted there.
							if(currentConsClause.ConstraintType is PrimaryOrUniqueConstraintClause)
							{
								multConstraint = true;
								currentConsClause.ColumnName = ColumnName;
								PrimaryOrUniqueConstraintClause primaryOrUniqueConstraint = (PrimaryOrUniqueConstraintClause)currentConsClause.ConstraintType;

								bool creatColumn=false;
								if(primaryOrUniqueConstraint.ConstraintColumnNames!=null)
								{
									if(columnName!=null)
									{
										constraintNullVector.Add(",\n\t");
										CreateColumn cc=new CreateColumn();
										if(this.ConstraintClause!=null)
										{
											ArrayList temp=new ArrayList(10);
											for(int i=0;i<this.ConstraintClause.Count;i++)
											{
												if(this.ConstraintClause[i] is PrimaryOrUniqueConstraintClause)
												{
													temp.Add(this.ConstraintClause[i]);
													cc.NullStatus=null;
													cc.DefaultValue=null;
													cc.Default=null;
													cc.toOracleString();
													NotNull n=new NotNull();
													n.NullStatus=null;
													n.Identity=null;
													cc.NotNull=n;
													creatColumn=true;
												}

											}
											cc.ConstraintClause=temp;
										}
										if(creatColumn)
											constraintNullVector.Add(cc);
										primaryLoc = false;
										tempLoc = z;
									}
									
								}
								
								// Every primary or unique clause is then converted and added,
								// whether or not a helper was added.
								currentConsClause.toOracleString();
								constraintNullVector.Add(currentConsClause);
							}
							else if(currentConsClause.ConstraintType is DefaultConstraintClause)
							{
								DefaultConstraintClause defaultConstraint = (DefaultConstraintClause)currentConsClause.ConstraintType;
								// From Sybase, a DEFAULT NULL clause on a NOT NULL column changes
								// the status to NULL.
								if (defaultConstraint.DefaultValue != null && defaultConstraint.DefaultValue.ToUpper().Equals("NULL".ToUpper()) && SwisSQLOptions.fromSybase && nullStatus != null && nullStatus.ToUpper().Equals("NOT NULL".ToUpper()))
									nullStatus = "NULL";

								// A named default clause on a named column loses its CONSTRAINT
								// keyword and name before conversion.
								if(columnName!=null && defaultConstraint.ConstraintName!=null)
								{
									currentConsClause.Constraint = null;
									currentConsClause.ConstraintName = null;
									currentConsClause.toOracleString();
									constraintNullVector.Add(currentConsClause);
								}
								else
								{
									currentConsClause.toOracleString();
									constraintNullVector.Add(currentConsClause);
								}


							}
							else if(currentConsClause.ConstraintType is CheckConstraintClause)
							{
								// Check and foreign key clauses are converted and added in order
								// with no extra handling.
								currentConsClause.toOracleString();
								constraintNullVector.Add(currentConsClause);
							}
							else if(currentConsClause.ConstraintType is ForeignConstraintClause)
							{
								currentConsClause.toOracleString();
								constraintNullVector.Add(currentConsClause);
							}
							else
							{
								// Any other clause carrying a NotNull fixes the null status
								// position at this index, and it is added only if no primary or
								// unique clause came before it.
								if (currentConsClause.NotNull != null)
								{
									primaryLoc = false;
									tempLoc = z;
									currentConsClause.toOracleString();
									// multConstraint is read at this point, so a NotNull-bearing
									// clause that precedes the key clause in the list is still
									// added.
									if (!multConstraint)
										constraintNullVector.Add(currentConsClause);
								}
								else
								{
									currentConsClause.toOracleString();
									constraintNullVector.Add(currentConsClause);
								}
							}
						}
					}
				}
			}
            
        // The null status is inserted at tempLoc when a position was recorded. Otherwise it is
        // appended, and from Sybase a literal NULL default appends "NULL" in place of the status.
        if(NullStatus!=null)
				if(!primaryLoc)
					constraintNullVector.Insert(tempLoc,NullStatus);
			
				else if (SwisSQLOptions.fromSybase)
                {
                    // DefaultValue here is still the value before the default rewrites further
                    // down.
                    if(DefaultValue != null && DefaultValue.ToUpper().Equals("NULL".ToUpper()))
                        constraintNullVector.Add("NULL");
                    else
					constraintNullVector.Add(NullStatus);
                }
				else
					constraintNullVector.Add(NullStatus);

			// A user mapping wins; otherwise either the built-in Oracle conversion or the
			// configured type table is used.
			if(this.Datatype != null )
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    // BOOLEAN sets booleanOracle so ToString prints NUMBER(1) with a 0-or-1 check.
                    if (Datatype is BinClass)
                    {
                        BinClass binDatatype = (BinClass) Datatype;
                        if (binDatatype.DatatypeName.Trim().ToUpper().Equals("BOOLEAN".ToUpper()))
                            booleanOracle = true;
                    }
                    // With no configured types loaded, the built-in conversion runs. A VARCHAR2 or
                    // NVARCHAR2 result without size gets a size of 1, so VARCHAR with no length
                    // ends up as VARCHAR2(1). Enum values become a CHECK clause only on this
                    // branch.
                    if (userConfiguredDatatypes.Count == 0)
                        if (Datatype is CharacterClass)
                        {
                            CharacterClass cClass = (CharacterClass) Datatype;
                            Datatype.toOracleString();
                            if (Datatype.DatatypeName.ToUpper().Equals("varchar2".ToUpper()) ||
                                Datatype.DatatypeName.ToUpper().Equals("nvarchar2".ToUpper()))
                                if (cClass.Size == null)
                                {
                                    cClass.Size = "1";
                                    cClass.OpenBrace = "(";
                                    cClass.ClosedBrace = ")";
                                }
                            enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                        }
                        else
	                        Datatype.toOracleString();
                    else if (Datatype is DateClass)
                    {
                        // The configured table is searched first by name plus size, such as
                        // "datetime(3)", and then by the bare name; both keys are lower-cased.
                        DateClass dc = (DateClass) Datatype;
                        string key = new System.Text.StringBuilder().ToString() + dc.DatatypeName.Trim();
                        string keyWOSize = key;
                        bool sizeStat = false;
                        if (dc.Size != null && !dc.Size.Trim().Equals(""))
                        {
                            key = key + "(" + dc.Size.Trim() + ")";
                            sizeStat = true;
                        }
                        // A sized-key hit with a value such as "TIMESTAMP(6)" sets name TIMESTAMP,
                        // size 6 and braces. A value without parentheses replaces only the name
                        // and clears the size only when the source had none.
                        if (userConfiguredDatatypes.ContainsKey(key.ToLower()))
                        {
                            string val = userConfiguredDatatypes[key.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                dc.DatatypeName = tname;
                                string tsize = val.Substring(val.IndexOf("(") + 1,
                                                             (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                dc.Size = tsize;
                                dc.OpenBrace = "(";
                                dc.ClosedBrace = ")";
                            }
                            else
                            {
                                dc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    dc.Size = null;
                                    dc.OpenBrace = null;
                                    dc.ClosedBrace = null;
                                }
                            }
                        }
                        else if (userConfiguredDatatypes.ContainsKey(keyWOSize.ToLower()))
                        {
                            // A bare-name hit applies a value's size only when the source had no
                            // size; a sized source then goes through the built-in conversion
                            // instead.
                            string val = userConfiguredDatatypes[keyWOSize.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                if (!sizeStat)
                                {
                                    string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                    dc.DatatypeName = tname;
                                    string tsize = val.Substring(val.IndexOf("(") + 1,
                                                                 (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                    dc.Size = tsize;
                                    dc.OpenBrace = "(";
                                    dc.ClosedBrace = ")";
                                }
                                else
                                    Datatype.toOracleString();
                            }
                            else
                            {
                                dc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    dc.Size = null;
                                    dc.OpenBrace = null;
                                    dc.ClosedBrace = null;
                                }
                            }
                        }
                        else
                            Datatype.toOracleString();
                    }
                    else if (Datatype is NumericClass)
                    {
                        // Numeric keys include precision and scale: DECIMAL with precision 10 and
                        // scale 2 looks up "decimal(10,2)" first and then "decimal".
                        NumericClass nc = (NumericClass) Datatype;
                        string key = new System.Text.StringBuilder().ToString() + nc.DatatypeName.Trim();
                        string keyWOSize = key;
                        bool sizeStat = false;
                        if (nc.Precision != null && !nc.Precision.Trim().Equals(""))
                        {
                            if (nc.Scale != null && !nc.Scale.Trim().Equals(""))
                                key = key + "(" + nc.Precision.Trim() + "," + nc.Scale + ")";
                            else
                                key = key + "(" + nc.Precision.Trim() + ")";
                            sizeStat = true;
                        }
                        if (userConfiguredDatatypes.ContainsKey(key.ToLower()))
                        {
                            string val = userConfiguredDatatypes[key.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                nc.DatatypeName = tname;
                                string tsize = val.Substring(val.IndexOf("(") + 1,
                                                             (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                // A value such as "NUMBER(12,4)" is split at the comma into
                                // precision 12 and scale 4; "NUMBER(12)" sets precision only and
                                // leaves any existing scale.
                                if (tsize.IndexOf(",") != - 1)
                                {
                                    String precision = tsize.Substring(0, (tsize.IndexOf(",") + 1) - 1);
                                    nc.Precision = precision;
                                    String scale = tsize.Substring(tsize.IndexOf(",") + 1);
                                    nc.Scale = scale;
                                    nc.OpenBrace = "(";
                                    nc.ClosedBrace = ")";
                                }
                                else
                                {
                                    nc.Precision = tsize;
                                    nc.OpenBrace = "(";
                                    nc.ClosedBrace = ")";
                                }
                            }
                            else
                            {
                                nc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    nc.Precision = null;
                                    nc.Scale = null;
                                    nc.OpenBrace = null;
                                    nc.ClosedBrace = null;
                                }
                            }
                        }
                        else if (userConfiguredDatatypes.ContainsKey(keyWOSize.ToLower()))
                        {
                            // The bare-name lookup follows the same rules as for dates: a value's
                            // size is used only when the source had none.
                            string val = userConfiguredDatatypes[keyWOSize.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                if (!sizeStat)
                                {
                                    string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                    nc.DatatypeName = tname;
                                    string tsize = val.Substring(val.IndexOf("(") + 1,
                                                                 (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                    if (tsize.IndexOf(",") != - 1)
                                    {
                                        String precision = tsize.Substring(0, (tsize.IndexOf(",") + 1) - 1);
                                        nc.Precision = precision;
                                        String scale = tsize.Substring(tsize.IndexOf(",") + 1);
                                        nc.Scale = scale;
                                        nc.OpenBrace = "(";
                                        nc.ClosedBrace = ")";
                                    }
                                    else
                                    {
                                        nc.Precision = tsize;
                                        nc.OpenBrace = "(";
                                        nc.ClosedBrace = ")";
                                    }
                                }
                                else
                                    Datatype.toOracleString();
                            }
                            else
                            {
                                nc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    nc.Precision = null;
                                    nc.Scale = null;
                                    nc.OpenBrace = null;
                                    nc.ClosedBrace = null;
                                }
                            }
                        }
                        else
                            Datatype.toOracleString();
                    }
                    else if (Datatype is CharacterClass)
                    {
                        // Character types use the same size-then-name lookup; here the enum values
                        // are not turned into a CHECK clause.
                        CharacterClass cc = (CharacterClass) Datatype;
                        string key = new System.Text.StringBuilder().ToString() + cc.DatatypeName.Trim();
                        bool sizeStat = false;
						string keyWOSize = key;
                        if (cc.Size != null && !cc.Size.Trim().Equals(""))
                        {
                            key = key + "(" + cc.Size.Trim() + ")";
                            sizeStat = true;
                        }
                        if (userConfiguredDatatypes.ContainsKey(key.ToLower()))
                        {
                            string val = userConfiguredDatatypes[key.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                cc.DatatypeName = tname;
                                string tsize = val.Substring(val.IndexOf("(") + 1,
                                                             (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                cc.Size = tsize;
                                cc.OpenBrace = "(";
                                cc.ClosedBrace = ")";
                            }
                            else
                            {
                                cc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    cc.Size = null;
                                    cc.OpenBrace = null;
                                    cc.ClosedBrace = null;
                                }
                            }
                        }
						else if (userConfiguredDatatypes.ContainsKey(keyWOSize.ToLower()))
                        {
							string val = userConfiguredDatatypes[keyWOSize.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                if (!sizeStat)
                                {
                                    string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                    cc.DatatypeName = tname;
                                    string tsize = val.Substring(val.IndexOf("(") + 1,
                                                                 (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                    cc.Size = tsize;
                                    cc.OpenBrace = "(";
                                    cc.ClosedBrace = ")";
                                }
                                else
                                    Datatype.toOracleString();
                            }
                            else
                            {
                                cc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    cc.Size = null;
                                    cc.OpenBrace = null;
                                    cc.ClosedBrace = null;
                                }
                            }
                        }
                        else
                        {
                            // With no configured match, the built-in conversion runs, and an
                            // unsized VARCHAR2 or NVARCHAR2 gets a size of 1.
                            Datatype.toOracleString();
                            if (Datatype.DatatypeName.ToUpper().Equals("varchar2".ToUpper()) ||
                                Datatype.DatatypeName.ToUpper().Equals("nvarchar2".ToUpper()))
                                if (cc.Size == null)
                                {
                                    cc.Size = "1";
                                    cc.OpenBrace = "(";
                                    cc.ClosedBrace = ")";
                                }
                        }
                    }
                    else if (Datatype is BinClass)
                    {
                        // Binary types use the same size-then-name lookup with a single Size
                        // value.
                        BinClass bc = (BinClass) Datatype;
                        string key = new System.Text.StringBuilder().ToString() + bc.DatatypeName.Trim();
                        bool sizeStat = false;
						string keyWOSize = key;
                        if (bc.Size != null && !bc.Size.Trim().Equals(""))
                        {
                            key = key + "(" + bc.Size.Trim() + ")";
                            sizeStat = true;
                        }
                        if (userConfiguredDatatypes.ContainsKey(key.ToLower()))
                        {
                            string val = userConfiguredDatatypes[key.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                bc.DatatypeName = tname;
                                string tsize = val.Substring(val.IndexOf("(") + 1,
                                                             (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                bc.Size = tsize;
                                bc.OpenBrace = "(";
                                bc.ClosedBrace = ")";
                            }
                            else
                            {
                                bc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    bc.Size = null;
                                    bc.OpenBrace = null;
                                    bc.ClosedBrace = null;
                                }
                            }
                        }
						else if (userConfiguredDatatypes.ContainsKey(keyWOSize.ToLower()))
                        {
							string val = userConfiguredDatatypes[keyWOSize.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                if (!sizeStat)
                                {
                                    string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                    bc.DatatypeName = tname;
                                    string tsize = val.Substring(val.IndexOf("(") + 1,
                                                                 (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                    bc.Size = tsize;
                                    bc.OpenBrace = "(";
                                    bc.ClosedBrace = ")";
                                }
                                else
                                    Datatype.toOracleString();
                            }
                            else
                            {
                                bc.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    bc.Size = null;
                                    bc.OpenBrace = null;
                                    bc.ClosedBrace = null;
                                }
                            }
                        }
                        else
                            Datatype.toOracleString();
                    }
                    else if (Datatype is QuotedIdentifierDatatype)
                    {
                        // Quoted-identifier types are keyed like numerics, with precision and
                        // optional scale.
                        QuotedIdentifierDatatype qd = (QuotedIdentifierDatatype) Datatype;
                        string key = new System.Text.StringBuilder().ToString() + qd.DatatypeName.Trim();
						string keyWOSize = key;
                        bool sizeStat = false;
                        if (qd.Precision != null && !qd.Precision.Trim().Equals(""))
                        {
                            if (qd.Scale != null && !qd.Scale.Trim().Equals(""))
                                key = key + "(" + qd.Precision.Trim() + "," + qd.Scale + ")";
                            else
                                key = key + "(" + qd.Precision.Trim() + ")";
                            sizeStat = true;
                        }
                        if (userConfiguredDatatypes.ContainsKey(key.ToLower()))
                        {
                            string val = userConfiguredDatatypes[key.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                qd.DatatypeName = tname;
                                string tsize = val.Substring(val.IndexOf("(") + 1,
                                                             (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                if (tsize.IndexOf(",") != - 1)
                                {
                                    String precision = tsize.Substring(0, (tsize.IndexOf(",") + 1) - 1);
                                    qd.Precision = precision;
                                    String scale = tsize.Substring(tsize.IndexOf(",") + 1);
                                    qd.Scale = scale;
                                    qd.OpenBrace = "(";
                                    qd.ClosedBrace = ")";
                                }
                                else
                                {
                                    qd.Precision = tsize;
                                    qd.OpenBrace = "(";
                                    qd.ClosedBrace = ")";
                                }
                            }
                            else
                            {
                                qd.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    qd.Precision = null;
                                    qd.Scale = null;
                                    qd.OpenBrace = null;
                                    qd.ClosedBrace = null;
                                }
                            }
                        }
						else if (userConfiguredDatatypes.ContainsKey(keyWOSize.ToLower()))
                        {
							string val = userConfiguredDatatypes[keyWOSize.ToLower()].ToString();
                            if (val.IndexOf("(") != - 1 && val.IndexOf(")") != - 1 && val.IndexOf("(") < val.IndexOf(")"))
                            {
                                if (!sizeStat)
                                {
                                    string tname = val.Substring(0, (val.IndexOf("(") + 1) - 1);
                                    qd.DatatypeName = tname;
                                    string tsize = val.Substring(val.IndexOf("(") + 1,
                                                                 (val.IndexOf(")") - (val.IndexOf("(") + 1)));
                                    if (tsize.IndexOf(",") != - 1)
                                    {
                                        String precision = tsize.Substring(0, (tsize.IndexOf(",") + 1) - 1);
                                        qd.Precision = precision;
                                        String scale = tsize.Substring(tsize.IndexOf(",") + 1);
                                        qd.Scale = scale;
                                        qd.OpenBrace = "(";
                                        qd.ClosedBrace = ")";
                                    }
                                    else
                                    {
                                        qd.Precision = tsize;
                                        qd.OpenBrace = "(";
                                        qd.ClosedBrace = ")";
                                    }
                                }
                                else
                                    Datatype.toOracleString();
                            }
                            else
                            {
                                qd.DatatypeName = val;
                                if (!sizeStat)
                                {
                                    qd.Precision = null;
                                    qd.Scale = null;
                                    qd.OpenBrace = null;
                                    qd.ClosedBrace = null;
                                }
                            }
                        }
                        else
                            Datatype.toOracleString();
                    }
                }
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count > 0)
            {
                // User types resolve through a user mapping, then the static table, then
                // UNIQUEIDENTIFIER to CHAR(36) and SQL_VARIANT to SYS.ANYDATA.
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userdefinedDatatypes.ContainsKey(userDefinedDatatype.ToLower().Trim()))
                        UserDefinedDatatype =
                            (string) userdefinedDatatypes[userDefinedDatatype.ToLower().Trim()];
                    else if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "CHAR(36)";
                    else if (userDefinedDatatype.ToUpper().Equals("SQL_VARIANT".ToUpper()))
                        UserDefinedDatatype = "SYS.ANYDATA";
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count <= 0)
            {
                // Same as above when the static table is empty, without the table lookup.
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                        UserDefinedDatatype = "CHAR(36)";
                    else if (userDefinedDatatype.ToUpper().Equals("SQL_VARIANT".ToUpper()))
                        UserDefinedDatatype = "SYS.ANYDATA";
            }

			// Current date and time keywords in both spellings become SYSDATE, and SYSTEM_USER or
			// CURRENT_USER become USER.
			if(DefaultValue!=null)
			{
				if(defaultValue.ToUpper().Equals("CURRENT_DATE".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT_TIME".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
					DefaultValue = "SYSDATE";
				else if(defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
					DefaultValue = "USER";
				else if(defaultValue.StartsWith("'") || defaultValue.StartsWith("\"")) // Bug Id: #4717, added || condition. While converting MSSQL defaults table attribute to Oracle failed.
					if(this.Datatype is DateClass) 
					{
                        // For date columns the quoted value is normalized to single quotes first,
                        // so "2001-01-01" becomes '2001-01-01'.
                        if (defaultValue.StartsWith("\""))
                            defaultValue = "'" + defaultValue.Substring(1);
                        if (defaultValue.EndsWith("\""))
                            defaultValue = defaultValue.Substring(0, defaultValue.Length - 1) + "'";

						// The all-zero timestamp becomes a TO_DATE call for 0001-01-01 with an
						// explicit format mask.
						if (defaultValue.Equals("'0000-00-00 00:00:00'") || defaultValue.Equals("0000-00-00 00:00:00"))
							DefaultValue = "TO_DATE('0001-01-01 00:00:00', 'YYYY-MM-DD HH24:MI:SS')";
						else
						{
                            // When getDateFormat returns a format, the default becomes
                            // TO_DATE(value, format). When the returned text starts with '1900,
                            // that text is the date argument and a fixed mask is used instead.
                            String dateFormatValue = SwisSQLUtils.getDateFormat(defaultValue,ISQLTranslator.ORACLE);
							if(dateFormatValue != null)
							{
								FunctionCalls fc = new FunctionCalls();
								TableColumn functionName = new TableColumn();
								functionName.setColumnName("TO_DATE");
								ArrayList list = new ArrayList(10);
                                if (dateFormatValue.StartsWith("'1900"))
                                {
                                    list.Add(dateFormatValue);
                                    list.Add("'YYYY-MM-DD HH24:MI:SS'");
                                }
                                else 
                                {
                                    list.Add(defaultValue);
                                    list.Add(dateFormatValue);
                                }
								fc.FunctionName = functionName;
								fc.FunctionArguments = list;
								// Moving the default into DefaultFunction and clearing
								// DefaultValue makes ToString print the function.
								DefaultFunction = fc;
								DefaultValue = null;
							}
						}
					}
					else if(this.Datatype is CharacterClass) 
					{
						// For CHAR-type names with a size, a quoted default longer than the column
						// is dropped together with its DEFAULT keyword. CHAR(3) with 'abcd' gives
						// 6 - 2 = 4, which is over 3. Int32.Parse requires the size text to be an
						// integer.
						CharacterClass cc = (CharacterClass)this.Datatype;
						string dtName = cc.DatatypeName;
						if (dtName != null)
							if (dtName.IndexOf("char") != - 1 || dtName.IndexOf("CHAR") != - 1)
								if (cc.Size != null)
								{
									int colSize = Int32.Parse(cc.Size);
									int columnSize = defaultValue.Length - 2;
									if( columnSize > colSize)
									{
										DefaultValue = null;
										Default = null;
										DefaultOpenBrace = null;
										DefaultClosedBrace = null;
									}
								}
						}
					// This block is not part of the quoted-value branch above; it runs for every
					// default that is still set.
					if(DefaultValue!=null)
					{
                        // Each dot-separated part has a leading [ or double quote turned into a
                        // single quote, and likewise a trailing one. For example [dbo].[x] becomes
                        // 'dbo'.'x', while '1.5' splits into two parts and rejoins unchanged.
                        SupportClass.Tokenizer st = new SupportClass.Tokenizer(DefaultValue, ".");
						ArrayList list = new ArrayList(10);
						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						while(st.HasMoreTokens())
							list.Add(st.NextToken());
						for(int i=0; i<list.Count; i++)
						{
							string value = (string)list[i];
							if (value.StartsWith("[") || value.StartsWith("\"")) 
								value = "'" + value.Substring(1);
							if (value.EndsWith("]") || value.EndsWith("\"")) 
								value = value.Substring(0,value.Length-1) + "'";
							if (i > 0)
								sb.Append(".");
							sb.Append(value);
						}
						DefaultValue = sb.ToString();
					}
				if (Default != null && Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
					Default = "DEFAULT ";
				// From Sybase, a literal NULL default also makes the status NULL.
				if (SwisSQLOptions.fromSybase)
					if (DefaultValue != null && DefaultValue.ToUpper().Equals("NULL".ToUpper()))
						nullStatus = "NULL";
			}
            else if (DefaultFunction != null)
                DefaultFunction = functionCall.toOracleSelect(null, null);
            else if (DefaultExpression != null)
            {
                // Expression defaults keep their items in order, with SelectColumn items replaced
                // by their Oracle form.
                ArrayList defArrlist = new ArrayList();
                for (int c = 0; c < defaultExpList.Count; c++)
                {
                    if (defaultExpList[c] is SelectColumn)
                    {
                        SelectColumn s = (SelectColumn) defaultExpList[c];
                        defArrlist.Add(s.toOracleSelect(null, null));
                    }
                    else
                        defArrlist.Add(defaultExpList[c]);
                }
                DefaultExpression = defArrlist;
            }
            else if (Default != null)
            {
                // A DEFAULT keyword with no value gets a type-based value; date columns get a
                // TO_DATE call for 0001-01-01.
                if (this.Datatype != null)
                    if (this.Datatype is NumericClass)
                        DefaultValue = "0";
                    else if (this.Datatype is BinClass)
                        DefaultValue = "''";
                    else if (this.Datatype is CharacterClass)
                        DefaultValue = "' '";
                    else if (this.Datatype is DateClass)
                        DefaultValue = "TO_DATE('0001-01-01 00:00:00', 'YYYY-MM-DD HH24:MI:SS')";
                    else
                        DefaultValue = "NULL";
                else
                    DefaultValue = "NULL";
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }

			// Auto-increment becomes a sequence starting at 1 with an increment of 1. Its CREATE
			// text joins the static split-query list with a message asking for manual work, but
			// createSequenceStr is not set on this path.
			if(this.autoIncrement != null)
			{
				CreateSequenceStatement createSequence = new CreateSequenceStatement();
				TableObject sequenceObj = new TableObject();
				createSequence.Sequence = "SEQUENCE";
				string seqName = columnName;
				if (seqName.StartsWith("[") || seqName.StartsWith("\""))
				{
					seqName = "\"" + seqName.Substring(1);
					if (seqName.EndsWith("]") || seqName.EndsWith("\""))
						seqName = seqName.Substring(0,seqName.Length-1) + "\"";
					if (tableNameFromCQS != null)
					{
						// For quoted names the naming and cutting match the identity branch,
						// without the quote rewriting.
						string seqTableName = tableNameFromCQS + seqName.Substring(1,(seqName.Length-1)-1) + "_SEQ";
						string sequenceTableName_1 = (tableNameFromCQS + seqName.Substring(1,(seqName.Length-1)-1));
						string sequenceTableName_2 = (tableNameFromCQS);
						if (seqTableName.Length > 29)
						{
							if (sequenceTableName_1.Length > 25)
								seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
							else if (sequenceTableName_2.Length > 25)
								seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
							if (seqTableName.Length > 27)
								sequenceObj.TableName = "\"" + seqTableName.Substring(0, 28) + "\"";
							else
								sequenceObj.TableName = "\"" + seqTableName + "\"";
						}
						else if (seqTableName.Length > 27)
							sequenceObj.TableName = "\"" + tableNameFromCQS + "_" + seqName + "_S\"";
						else
							sequenceObj.TableName = "\"" + tableNameFromCQS + "_" + seqName + "_SEQ\"";
					}
					else
						sequenceObj.TableName = seqName + "_SEQ";
				}
				else 
				{
					if (tableNameFromCQS != null)
					{
						// Here the length check joins table and column with no underscore, while
						// the short name uses one. ORDERS and ID give ORDERSID_SEQ (12 characters)
						// for the check and ORDERS_ID_SEQ as the name.
						string seqTableName = tableNameFromCQS + seqName + "_SEQ";
						string sequenceTableName_1 = (tableNameFromCQS + seqName);
						string sequenceTableName_2 = (tableNameFromCQS);
						if (seqTableName.Length > 29)
						{
							if (sequenceTableName_1.Length > 25)
								seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
							else if (sequenceTableName_2.Length > 25)
								seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
							sequenceObj.TableName = seqTableName;
						}
						else
							sequenceObj.TableName = tableNameFromCQS + "_" + seqName + "_SEQ";
					}
					else
						sequenceObj.TableName = columnName + "_SEQ";
				}
				createSequence.SchemaName = sequenceObj;
				createSequence.Start ="START";
				createSequence.With ="WITH";
				createSequence.StartValue = "1";
				createSequence.IncrementString="INCREMENT BY";
				createSequence.IncrementValue = "1";
				if (SelectQueryStatement.singleQueryConvertedToMultipleQueryList != null)
					SelectQueryStatement.singleQueryConvertedToMultipleQueryList = SelectQueryStatement.singleQueryConvertedToMultipleQueryList + "CREATE " + createSequence.ToString() + "\n/\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. Manual Intervention required */\n";
				else 
					SelectQueryStatement.singleQueryConvertedToMultipleQueryList = "CREATE " + createSequence.ToString() + "\n/\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. Manual Intervention required */\n";
				// Cleared so ToString prints no auto-increment text.
				autoIncrement = null;
			}
			if(CastDatatype != null)
			{
				// The cast type is converted to Oracle text before the default is wrapped in a
				// CAST call.
				CastDatatype.toOracleString();
				createCastFunction();
			}
		}

        /// <summary>
        /// Converts the column for PostgreSQL. Identity and auto-increment are folded into one
        /// identity phrase, names are unquoted, constraints are converted in order, built-in types
        /// and enum CHECKs are applied, and date and user keywords map to CURRENT_DATE,
        /// CURRENT_TIME, CURRENT_TIMESTAMP and CURRENT_USER.
        /// </summary>
        public virtual void toPostgreSQLString()
        {
            constraintNullVector = new ArrayList(10);
            // An identity or auto-increment column is PostgreSQL's identity column.
            string identityColumn = (Identity != null || AutoIncrement != null) ? "GENERATED BY DEFAULT AS IDENTITY" : null;
            // Identity text is dropped and the phrase is stored in AutoIncrement, so ToString
            // prints it upper-cased after the constraints. Seed and increment from "IDENTITY(5,2)"
            // are not carried over.
            Identity = null;
            AutoIncrement = identityColumn;
            // PostgreSQL output carries no collation, storage level or DB2 identity words.
            Collate = null;
            CollationName = null;
            DatapageStorageLevel = null;

            generated = null;
            always = null;
            asForIdentity = null;
            byForAlways = null;
            defaultForIdentity = null;
            asForIdentity = null;

            // Brackets or backticks are removed, and a name with spaces gets double quotes.
            if (columnName != null)
            {
                if (columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("`") && columnName.EndsWith("`"))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != -1)
                        columnName = "\"" + columnName + "\"";
                }
            }

            // Every non-null clause gets the column name, is converted and is added in order;
            // there is no table-level key splitting here.
            if (this.ConstraintClause != null)
            {
                ArrayList collVector = this.ConstraintClause;
                if (collVector != null)
                {
                    for (int z = 0; z < collVector.Count; z++)
                    {
                        ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
                        if (currentConsClause != null)
                        {
                            currentConsClause.ColumnName = ColumnName;

                            currentConsClause.toPostgreSQLString();
                            constraintNullVector.Add(currentConsClause);
                        }
                    }

                }
            }

            // The null status follows the constraints.
            if (nullStatus != null)
                constraintNullVector.Add(nullStatus);


            // Built-in conversion runs only when no user mapping applies.
            if (this.Datatype != null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    Datatype.toPostgreSQLString();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }

            // Only the spaced or bare forms are mapped; CURRENT_DATE, CURRENT_TIME and
            // CURRENT_TIMESTAMP are already valid and pass unchanged.
            if (DefaultValue != null)
            {
                if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
                    DefaultValue = "CURRENT_DATE";
                else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()))
                    DefaultValue = "CURRENT_DATE";
                else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()))
                    DefaultValue = "CURRENT_TIME";
                else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
                    DefaultValue = "CURRENT_TIMESTAMP";
                else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
                    DefaultValue = "CURRENT_DATE";
                else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) || defaultValue.ToUpper().Equals("USER".ToUpper()))
                    DefaultValue = "CURRENT_USER";
            }
            else if (DefaultFunction != null)
                DefaultFunction = functionCall.toPostgreSQLSelect(null, null);
            else if (Default != null)
            {
                // A DEFAULT keyword with no value becomes DEFAULT NULL whatever the type.
                DefaultValue = "NULL";
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }
            if (CastDatatype != null)
            {
                CastDatatype.toPostgreSQLString();
                // The cast is written with the :: operator after the default; for example '0' with
                // an INTEGER cast type prints as '0' followed by :: and the cast type's ToString
                // text.
                DefaultValue = DefaultValue + "::" + CastDatatype;
            }
        }

        /// <summary>
        /// Converts the column for MySQL. Names get backtick quoting, identity moves onto the first
        /// constraint as AUTO_INCREMENT (or onto the column when there are no constraints), LONG
        /// types lose their default, and date and user defaults map to quoted keywords or USER().
        /// </summary>
        public virtual void toMySQLString()
        {
            constraintNullVector = new ArrayList(10);
            Collate = null;
            CollationName = null;

            // MySQL output carries no collation, storage level or DB2 identity words.
            generated = null;
            always = null;
            asForIdentity = null;
            byForAlways = null;
            DatapageStorageLevel = null;
            defaultForIdentity = null;
            asForIdentity = null;

            if (columnName != null)
            {
                // Names in [] or double quotes are requoted with backticks, so [Order] becomes
                // `Order`. Unquoted names get backticks too, and a name with a backtick at either
                // end is left as it is.
                if (columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("\"") && columnName.EndsWith("\""))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    columnName = "`" + columnName + "`";
                }
                else if (!columnName.StartsWith("`") && !columnName.EndsWith("`"))
                    columnName = "`" + columnName + "`";
            }

            if (this.ConstraintClause != null)
            {
                ArrayList collVector = this.ConstraintClause;
                if (collVector != null)
                {
                    for (int z = 0; z < collVector.Count; z++)
                    {
                        ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
                        if (currentConsClause != null)
                        {
                            // Only the first non-null clause gets AUTO_INCREMENT, because Identity
                            // is cleared right after.
                            if (Identity != null)
                            {
                                currentConsClause.AutoIncrement = "AUTO_INCREMENT";
                                Identity = null;
                            }
                            currentConsClause.ColumnName = ColumnName;
                            // Primary or unique clauses with a column list get the same ",\n\t"
                            // separator and helper column as the SQL Server path; the helper is
                            // still built through toOracleString.
                            if (currentConsClause.ConstraintType is PrimaryOrUniqueConstraintClause)
                            {
                                PrimaryOrUniqueConstraintClause primaryOrUniqueConstraint = (PrimaryOrUniqueConstraintClause)currentConsClause.ConstraintType;

                                bool creatColumn = false;
                                if (primaryOrUniqueConstraint.ConstraintColumnNames != null)
                                {
                                    if (columnName != null)
                                    {
                                        constraintNullVector.Add(",\n\t");
                                        CreateColumn cc = new CreateColumn();
                                        if (this.ConstraintClause != null)
                                        {
                                            ArrayList temp = new ArrayList(10);
                                            for (int i = 0; i < this.ConstraintClause.Count; i++)
                                            {
                                                if (this.ConstraintClause[i] is PrimaryOrUniqueConstraintClause)
                                                {
                                                    temp.Add(this.ConstraintClause[i]);
                                                    cc.NullStatus = null;
                                                    cc.DefaultValue = null;
                                                    cc.Default = null;
                                                    cc.toOracleString();
                                                    NotNull n = new NotNull();
                                                    n.NullStatus = null;
                                                    n.Identity = null;
                                                    cc.NotNull = n;
                                                    creatColumn = true;
                                                }

                                            }
                                            cc.ConstraintClause = temp;
                                        }
                                        if (creatColumn)
                                            constraintNullVector.Add(cc);
                                    }

                                }
                            }


                            currentConsClause.toMySQLString();
                            constraintNullVector.Add(currentConsClause);
                        }
                    }

                }
            }
            else
            {
                // With no constraint to carry it, the identity becomes the column's own
                // AUTO_INCREMENT.
                if (Identity != null)
                    AutoIncrement = "AUTO_INCREMENT";
                // Identity is cleared in both branches, so ToString never prints IDENTITY text for
                // MySQL.
                Identity = null;
            }

            // The null status follows the constraints.
            if (nullStatus != null)
                constraintNullVector.Add(nullStatus);

            if (this.Datatype != null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    if (Datatype is CharacterClass)
                    {

                        CharacterClass cc = (CharacterClass)Datatype;
                        // A character type named LONG loses both the DEFAULT keyword and its value
                        // before type conversion.
                        if (cc.DatatypeName != null && cc.DatatypeName.ToUpper().Equals("LONG".ToUpper()))
                        {
                            Default = null;
                            DefaultValue = null;
                        }

                    }
                    Datatype.toMySQLString();
                }
            }

            // Date keywords become quoted strings such as 'CURRENT_DATE', except CURRENT
            // TIMESTAMP, which stays the unquoted CURRENT_TIMESTAMP. User keywords become USER(),
            // and true or false become 1 or 0.
            if (DefaultValue != null)
            {
                if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
                    DefaultValue = "'CURRENT_DATE'";
                else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()))
                    DefaultValue = "'CURRENT_DATE'";
                else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()))
                    DefaultValue = "'CURRENT_TIME'";
                else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
                    DefaultValue = "CURRENT_TIMESTAMP";
                else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
                    DefaultValue = "'CURRENT_DATE'";
                else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
                    DefaultValue = "USER()";
                else if (defaultValue.ToUpper().Equals("true".ToUpper()))
                    DefaultValue = "1";
                else if (defaultValue.ToUpper().Equals("false".ToUpper()))
                    DefaultValue = "0";
                // MySQL defaults are printed without the parsed braces.
                DefaultOpenBrace = null;
                DefaultClosedBrace = null;
            }
            else if (DefaultFunction != null)
            {
                FunctionCalls funCalls = DefaultFunction;
                TableColumn func_name = funCalls.FunctionName;
                // A GETDATE() default becomes the literal 'CURRENT_DATE', and the function is
                // dropped.
                if (func_name != null && func_name.getColumnName().ToUpper().Equals("getdate".ToUpper()))
                {
                    DefaultValue = "'CURRENT_DATE'";
                    DefaultFunction = null;
                }
                else
                    DefaultFunction = functionCall.toMySQLSelect(null, null);
            }
            else if (Default != null)
            {
                // A DEFAULT keyword with no value becomes DEFAULT NULL without braces.
                this.DefaultOpenBrace = null;
                this.DefaultClosedBrace = null;
                DefaultValue = "NULL";
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }

            if (CastDatatype != null)
            {
            }

        }
		
		/// <summary>
		/// Converts the column for ANSI SQL. Identity, auto-increment, collation, storage level and
		/// DB2 identity words are dropped, names are unquoted, constraints and types are converted
		/// in order, and date and user keywords map to their standard underscore forms.
		/// </summary>
		public virtual void  toANSIString()
        {
            constraintNullVector = new ArrayList(10);
            Identity = null;
            DatapageStorageLevel = null;
            AutoIncrement = null;
            Collate = null;
            CollationName = null;

            generated = null;
            always = null;
            asForIdentity = null;
            byForAlways = null;
            defaultForIdentity = null;
            asForIdentity = null;

            // Brackets or backticks are removed, and a name with spaces gets double quotes.
            if (columnName != null)
            {
                if (columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("`") && columnName.EndsWith("`"))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != -1)
                        columnName = "\"" + columnName + "\"";
                }
            }

			
			// Every non-null clause gets the column name, is converted and is added in order.
			if(this.ConstraintClause!=null)
			{
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						if(currentConsClause!=null)
						{
							currentConsClause.ColumnName = ColumnName;
							currentConsClause.toANSIString();
							constraintNullVector.Add(currentConsClause);
						}
					}
				}
			}
			
			// The null status follows the constraints.
			if(this.NullStatus!=null)
				constraintNullVector.Add(this.NullStatus);
			
			
			// Built-in conversion runs only when no user mapping applies; enum values of character
			// types become a CHECK clause.
			if(this.Datatype!=null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    Datatype.toANSIString();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }

			// SYSDATE and the spaced keyword forms become CURRENT_DATE, CURRENT_TIME or
			// CURRENT_TIMESTAMP, and USER becomes CURRENT_USER.
			if(DefaultValue!=null)
			{
				if(defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
					DefaultValue = "CURRENT_DATE";
				else if(defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()))
						DefaultValue = "CURRENT_DATE";
					else if(defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()))
							DefaultValue = "CURRENT_TIME";
						else if(defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
								DefaultValue = "CURRENT_TIMESTAMP";
							else if(defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
									DefaultValue = "CURRENT_DATE";
								else if(defaultValue.ToUpper().Equals("USER".ToUpper()))
										DefaultValue = "CURRENT_USER";				
			}
			else if(DefaultFunction!=null)
				DefaultFunction = functionCall.toANSISelect(null,null);
			else if(Default!=null)
				{
				// A DEFAULT keyword with no value becomes DEFAULT NULL.
				DefaultValue = "NULL";	
					if(Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
						Default = "DEFAULT ";	
				}

			// The cast type is converted to ANSI text before the default is wrapped in a CAST
			// call.
			if(CastDatatype != null)
			{
				CastDatatype.toANSIString();
				createCastFunction();
			}
		}

        /// <summary>
        /// Converts the column for Informix. Identity and DB2-only parts are dropped, NOT NULL is
        /// placed before the constraints, default clauses move to the front, and date keywords
        /// become TODAY while quoted literals switch to double quotes.
        /// </summary>
        public virtual void toInformixString()
        {
            constraintNullVector = new ArrayList(10);
            // Informix output carries no identity, auto-increment, storage level, collation or DB2
            // identity words.
            Identity = null;
            AutoIncrement = null;
            DatapageStorageLevel = null;
            Collate = null;
            CollationName = null;

            generated = null;
            always = null;
            asForIdentity = null;
            byForAlways = null;
            defaultForIdentity = null;
            asForIdentity = null;

            // Brackets or backticks are removed, and a name with spaces gets double quotes.
            if (columnName != null)
            {
                if (columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("`") && columnName.EndsWith("`"))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != -1)
                        columnName = "\"" + columnName + "\"";
                }
            }

            // A plain NULL status is cleared so nothing is printed; any other status is added
            // before the constraints, unlike the other dialects.
            if (NullStatus != null)
            {
                if (NullStatus.Trim().ToUpper().Equals("NULL".ToUpper()))
                    NullStatus = null;
                else
                    constraintNullVector.Add(NullStatus);
            }

            if (this.ConstraintClause != null)
            {
                ArrayList collVector = this.ConstraintClause;
                if (collVector != null)
                {
                    for (int z = 0; z < collVector.Count; z++)
                    {
                        ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
                        if (currentConsClause != null)
                        {
                            ConstraintType constraintTyp = currentConsClause.ConstraintType;
                            currentConsClause.ColumnName = ColumnName;
                            currentConsClause.toInformixString();
                            // Default clauses are inserted at index 0, ahead of the null status
                            // and in reverse parse order.
                            if (constraintTyp is DefaultConstraintClause)
                                constraintNullVector.Insert(0, currentConsClause);
                            else
                                constraintNullVector.Add(currentConsClause);


                        }
                    }

                }
            }

            // Built-in conversion runs only when no user mapping applies; enum values of character
            // types become a CHECK clause.
            if (this.Datatype != null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    Datatype.toInformixString();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }

            // Default braces are dropped for Informix.
            if (DefaultValue != null)
            {
                DefaultOpenBrace = null;
                DefaultClosedBrace = null;
                // SYSDATE and the spaced CURRENT forms become TODAY, and user keywords become
                // USER. A value containing single quotes has all of them replaced by double
                // quotes, so 'abc' becomes "abc".
                if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
                    DefaultValue = "TODAY";
                else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()))
                    DefaultValue = "TODAY";
                else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()))
                    DefaultValue = "TODAY";
                else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
                    DefaultValue = "TODAY";
                else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) ||
                         defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
                    DefaultValue = "USER";
                else if (defaultValue.IndexOf("'") != - 1)
                    DefaultValue = defaultValue.Replace('\'', '\"');
            }
            else if (DefaultFunction != null)
                DefaultFunction = functionCall.toInformixSelect(null, null);
            else if (Default != null)
            {
                // A DEFAULT keyword with no value becomes DEFAULT NULL.
                DefaultValue = "NULL";
                if (Default.ToUpper().Equals("WITH DEFAULT ".ToUpper()))
                    Default = "DEFAULT ";
            }
        }

        /// <summary>
        /// Converts the column for TimesTen. Default clauses and defaults are removed and reported
        /// once through a shared message, key clauses lose their constraint names, Sybase NOT NULL
        /// is applied when there is no primary key, and identity or auto-increment turns the type
        /// into INT and adds a CREATE SEQUENCE to the static split-query text.
        /// </summary>
        public virtual void toTimesTenString()
        {
            constraintNullVector = new ArrayList(10);
            // asForIdentity is not cleared until the end of the method.
            generated = null;
            always = null;
            byForAlways = null;
            defaultForIdentity = null;
            this.DatapageStorageLevel = null;

            // Brackets or backticks are removed, and a name with spaces gets double quotes.
            if (columnName != null)
            {
                if (columnName.StartsWith("[") && columnName.EndsWith("]") || columnName.StartsWith("`") && columnName.EndsWith("`"))
                {
                    columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                    if (columnName.IndexOf(' ') != -1)
                        columnName = "\"" + columnName + "\"";
                }
            }
			// Becomes true when a PRIMARY KEY clause is seen; the Sybase NOT NULL rule below then
			// does not apply.
			bool bool_primaryKey = false;
			if(this.ConstraintClause!=null)
			{
				ArrayList collVector = this.ConstraintClause;
				if(collVector!=null)
				{
					for(int z=0;z<collVector.Count;z++)
					{
						ConstraintClause currentConsClause = (ConstraintClause)collVector[z];
						if(currentConsClause!=null)
						{
							ConstraintType constraintTyp = currentConsClause.ConstraintType;
							currentConsClause.ColumnName = ColumnName;
							currentConsClause.toTimesTenString();
							// Default clauses are not added to the output. The message text is
							// added to CreateQueryStatement.commentWhenConstraintNameTruncated
							// only while that static text does not yet contain "DEFAULT
							// Constraint", so it appears once however many columns hit it.
							if(constraintTyp is DefaultConstraintClause) 
							{
								// When the shared text already holds something, the message is
								// added on a new line; when it holds only whitespace, the message
								// replaces it.
								if(CreateQueryStatement.commentWhenConstraintNameTruncated.Trim().Length>0&&CreateQueryStatement.commentWhenConstraintNameTruncated.IndexOf("DEFAULT Constraint")==-1)
									CreateQueryStatement.commentWhenConstraintNameTruncated+="\n/* ZenvaTix SwisSQL Message : DEFAULT Constraint is not supported in TimesTen 5.1.21 */";
								else if(CreateQueryStatement.commentWhenConstraintNameTruncated.IndexOf("DEFAULT Constraint")==-1)
									CreateQueryStatement.commentWhenConstraintNameTruncated="/* ZenvaTix SwisSQL Message : DEFAULT Constraint is not supported in TimesTen 5.1.21 */";
							}
							else
							{
								// Auto-increment carried by a constraint is dropped; only the
								// column's own auto-increment produces a sequence.
								if (currentConsClause.AutoIncrement != null)
									currentConsClause.AutoIncrement = null;

								currentConsClause.ColumnName = ColumnName;

								if (constraintTyp is PrimaryOrUniqueConstraintClause)
								{
									PrimaryOrUniqueConstraintClause _PrimaryOrUniqueConstraintClause = (PrimaryOrUniqueConstraintClause)constraintTyp;
									// Key clauses lose the CONSTRAINT keyword and their name.
									if (currentConsClause.Constraint != null)
									{
										currentConsClause.Constraint = null;
										currentConsClause.ConstraintName = null;
									}
									// The key clause's name text tells primary from unique; a null
									// name would throw here.
									if (_PrimaryOrUniqueConstraintClause.ConstraintName.ToUpper().Equals("PRIMARY KEY".ToUpper()))
										bool_primaryKey = true;

									// Clauses are converted a second time here, after the first
									// conversion above, and then added in order.
									currentConsClause.toTimesTenString();					
									constraintNullVector.Add(currentConsClause);
								}
						
								else
								{
									currentConsClause.toTimesTenString();					
									constraintNullVector.Add(currentConsClause);

								}
							}
						}
					}

				}
			}

            // A default of null with DEFAULT keyword and no NotNull object builds one with status
            // NULL; the setter also copies that object's identity and sequence fields.
            if (onDefault != null)
                if (onDefault.Trim().ToUpper().Equals("DEFAULT".ToUpper()))
                    if (DefaultValue != null)
                        if (DefaultValue.Trim().ToUpper().Equals("null".ToUpper()))
                            if (notNull == null)
                            {
                                NotNull notNullObj = new NotNull();
                                notNullObj.NullStatus = "NULL";
                                this.NotNull = notNullObj;
                            }

            // For CREATE statements the status is added. With no status, the Sybase options, a
            // named column and no primary key, NOT NULL is added.
            if (!isAlterStatement)
                if (this.NullStatus != null)
                    constraintNullVector.Add(this.NullStatus);
                else
                {
                    if (	( !bool_primaryKey )
                            && ColumnName != null 
                            && SwisSQLOptions.fromSybase
                            && SwisSQLOptions.sybaseNotNullConstraint
                    ) {
                        constraintNullVector.Add("NOT NULL");
                    }
                }

            if (this.Datatype != null)
            {
                if (!mapDatatype(this, datatypeMapping))
                {
                    Datatype Datatype = this.Datatype;
                    Datatype.toTimesTenString();
                    // The converted type name is upper-cased.
                    Datatype.DatatypeName = (Datatype.DatatypeName).ToUpper();
                    if (Datatype is CharacterClass)
                        enumValuesConvertedToCheckConstraints(Datatype, constraintNullVector);
                }
            }
            else if (userDefinedDatatype != null && userdefinedDatatypes.Count > 0)
            {
                // A user type found in the static table is parsed by constructDatatype and printed
                // in TimesTen form. When parsing returns null, the base type text is used as it
                // is; UNIQUEIDENTIFIER is left unchanged.
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                {
                    if (userdefinedDatatypes.ContainsKey(userDefinedDatatype.ToLower().Trim()))
                    {
                        string userDefinedType = (string) userdefinedDatatypes[userDefinedDatatype.ToLower().Trim()];
                        Datatype tempDataType = SwisSQLUtils.constructDatatype(userDefinedType);
                        if (tempDataType != null)
                        {
                            tempDataType.toTimesTenString();
                            UserDefinedDatatype = tempDataType.ToString();
                        }
                        else
                            UserDefinedDatatype = userDefinedType;
                    }
                    else if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                    {
                    }
                }
            }
            else
                if (userDefinedDatatype != null && userdefinedDatatypes.Count <= 0)
            {
                if (!mapUserDatatype(this, datatypeMapping, userDefinedDatatype))
                    if (userDefinedDatatype.ToUpper().Equals("UNIQUEIDENTIFIER".ToUpper()))
                    {
                    }
            }

            // Any kind of default causes the same one-time message as a default clause.
            if (DefaultFunction != null || DefaultValue != null || Default != null)
            {
                if (CreateQueryStatement.commentWhenConstraintNameTruncated.Trim().Length > 0 && CreateQueryStatement.commentWhenConstraintNameTruncated.IndexOf("DEFAULT Constraint") == - 1)
                    CreateQueryStatement.commentWhenConstraintNameTruncated += "\n/* ZenvaTix SwisSQL Message : DEFAULT Constraint is not supported in TimesTen 5.1.21 */";
                else if (CreateQueryStatement.commentWhenConstraintNameTruncated.IndexOf("DEFAULT Constraint") == - 1)
                    CreateQueryStatement.commentWhenConstraintNameTruncated = "/* ZenvaTix SwisSQL Message : DEFAULT Constraint is not supported in TimesTen 5.1.21 */";
            }

            // Every form of default is removed so ToString prints no DEFAULT part.
            if (DefaultValue != null)
            {
                Default = null;
                DefaultValue = null;
                DefaultClosedBrace = null;
                DefaultOpenBrace = null;
            }
            else if (DefaultFunction != null)
            {
                DefaultFunction = null;
                Default = null;
            }
            else if (Default != null)
                Default = null;

            // Identity turns a numeric type into a bare INT and becomes a sequence named by
            // setTableNameAfterTruncation.
            if (identity != null)
            {
                Datatype tempDatatype = this.Datatype;
                if (tempDatatype is NumericClass)
                {
                    NumericClass nd = (NumericClass) tempDatatype;
                    nd.DatatypeName = "INT";
                    nd.Size = null;
                    nd.Precision = null;
                    nd.Scale = null;
                    nd.OpenBrace = null;
                    nd.ClosedBrace = null;
                }
                CreateSequenceStatement createSequence = new CreateSequenceStatement();
                TableObject sequenceObj = new TableObject();
                createSequence.Sequence = "SEQUENCE";
                string seqName = columnName;
                setTableNameAfterTruncation(seqName, sequenceObj);

                createSequence.SchemaName = sequenceObj;
                // "IDENTITY(10,2)" sets MINVALUE 10 and INCREMENT BY 2 with no START WITH. Plain
                // IDENTITY sets neither.
                if (!identity.Trim().ToUpper().Equals("IDENTITY".ToUpper()))
                {
                    string commaSeperatedValue = (identity.Trim().Substring(8)).Trim();
                    commaSeperatedValue = commaSeperatedValue.Substring(1, (commaSeperatedValue.Length - 1) - 1);
                    SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(commaSeperatedValue, ",");
                    string start = tokenizer.NextToken();
                    createSequence.MinValueOrNoMinValue = "MINVALUE " + start;
                    if (tokenizer.Count > 0)
                    {
                        string increment = tokenizer.NextToken();
                        createSequence.IncrementString = "INCREMENT BY";
                        createSequence.IncrementValue = increment;
                    }
                    else
                    {
                        createSequence.IncrementString = "INCREMENT BY";
                        createSequence.IncrementValue = "1";
                    }
                }
                // Appended to the static split-query text with a semicolon separator and a message
                // comment, or starts that text when it is null.
                if (SelectQueryStatement.singleQueryConvertedToMultipleQueryList != null)
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = SelectQueryStatement.singleQueryConvertedToMultipleQueryList + "CREATE " + createSequence.ToString() + ";\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";
                else
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = "CREATE " + createSequence.ToString() + ";\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";
                // Cleared so ToString prints no identity text.
                Identity = null;
            }

            // Auto-increment also needs a Datatype, which it rewrites as a bare INT, and produces
            // a sequence with no start or increment options.
            if (this.autoIncrement != null)
            {
                this.Datatype.DatatypeName = "INT";
                this.Datatype.Size = null;
                this.Datatype.OpenBrace = null;
                this.Datatype.ClosedBrace = null;
                CreateSequenceStatement createSequence = new CreateSequenceStatement();
                TableObject sequenceObj = new TableObject();
                createSequence.Sequence = "SEQUENCE";
                string seqName = columnName;
                setTableNameAfterTruncation(seqName, sequenceObj);
                createSequence.SchemaName = sequenceObj;
                if (SelectQueryStatement.singleQueryConvertedToMultipleQueryList != null)
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = SelectQueryStatement.singleQueryConvertedToMultipleQueryList + "CREATE " + createSequence.ToString() + ";\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";
                else
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = "CREATE " + createSequence.ToString() + ";\n\n/* ZenvaTix SwisSQL Message : Query split into multiple Queries. */\n\n";
                autoIncrement = null;
            }

            // Cleared only at the end of the method.
            asForIdentity = null;
        }
		
		/// <summary>
		/// Sets tableObj.TableName to a sequence name derived from the column and table names,
		/// using the same cutting rules as the Oracle identity branch. A quoted column gives a
		/// double-quoted name; an unquoted one gives table_column_SEQ.
		/// </summary>
		private void  setTableNameAfterTruncation(string sourceColumnName, TableObject tableObj)
		{
			// A column starting with [ or a double quote is rewritten to start with a double
			// quote, and a closing ] or double quote is rewritten to one too.
			if (sourceColumnName.StartsWith("[") || sourceColumnName.StartsWith("\"")) 
			{
				sourceColumnName = "\"" + sourceColumnName.Substring(1);
				if (sourceColumnName.EndsWith("]") || sourceColumnName.EndsWith("\""))
					sourceColumnName = sourceColumnName.Substring(0,sourceColumnName.Length-1) + "\"";
				// The length check joins table and column text with no underscore. A 20-character
				// table and a 12-character column give 36 characters, over 29, so 26 characters
				// plus "_SEQ" are used.
				if (tableNameFromCQS != null)
				{
					string seqTableName = tableNameFromCQS + sourceColumnName.Substring(1,(sourceColumnName.Length-1)-1) + "_SEQ";
					string sequenceTableName_1 = (tableNameFromCQS + sourceColumnName.Substring(1,(sourceColumnName.Length-1)-1));
					string sequenceTableName_2 = (tableNameFromCQS);
					if (seqTableName.Length > 29)
					{
						if (sequenceTableName_1.Length > 25)
						{
							seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
							if (seqTableName.StartsWith("\""))
							{
								seqTableName=StringFunctions.replaceAll("","\"",seqTableName);
								seqTableName="\"" + seqTableName + "\"";
							}
						}
						else if (sequenceTableName_2.Length > 25)
						{
							seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
							if (sequenceTableName_2.StartsWith("\""))
							{
								seqTableName=StringFunctions.replaceAll("","\"",sequenceTableName_2);
								seqTableName="\"" + seqTableName + "\"";
							}
						}
						// A cut name over 27 characters keeps its first 28 characters inside
						// double quotes.
						if (seqTableName.Length > 27)
						{
							tableObj.TableName = "\"" + seqTableName.Substring(0, 28) + "\"";
							string temp = tableObj.TableName;
							if (temp.StartsWith("\""))
							{
								temp=StringFunctions.replaceAll("","\"",temp);
								temp="\"" + temp + "\"";
								tableObj.TableName=temp;
							}
						}
						else
						{
							tableObj.TableName = "\"" + seqTableName + "\"";
							string temp = tableObj.TableName;
							if (temp.StartsWith("\""))
							{
								temp=StringFunctions.replaceAll("","\"",temp);
								temp="\"" + temp + "\"";
								tableObj.TableName=temp;
							}
						}
					}
					else if (seqTableName.Length > 27)
					{
						// At 28 or 29 characters the name uses the shorter suffix "_S".
						tableObj.TableName = "\"" + tableNameFromCQS + "_" + sourceColumnName + "_S\"";
						string seqtable = tableObj.TableName;
						if (seqtable.StartsWith("\""))
						{
							seqtable=StringFunctions.replaceAll("","\"",seqtable);
							seqtable="\"" + seqtable + "\"";
							tableObj.TableName=seqtable;
						}
					}
					else					
					{
						tableObj.TableName = "\"" + tableNameFromCQS + "_" + sourceColumnName + "_SEQ\"";
						string seqtable = tableObj.TableName;
						if (seqtable.StartsWith("\""))
						{
							seqtable=StringFunctions.replaceAll("","\"",seqtable);
							seqtable="\"" + seqtable + "\"";
							tableObj.TableName=seqtable;
						}
					}
				}
				else
				{
					// Without a table name the quoted column plus "_SEQ" is used.
					tableObj.TableName = sourceColumnName + "_SEQ";
					string seqtable = tableObj.TableName;
					if (seqtable.StartsWith("\""))
					{
						seqtable=StringFunctions.replaceAll("","\"",seqtable);
						seqtable="\"" + seqtable + "\"";
						tableObj.TableName=seqtable;
					}
				}
			}
			else 
			{
				// Unquoted names use table, underscore, column and "_SEQ". ORDERS and ID give
				// ORDERS_ID_SEQ; above 29 characters, the first 26 characters of table_column (or
				// of the table) plus "_SEQ" are used.
				if (tableNameFromCQS != null)
				{
					string seqTableName = tableNameFromCQS + "_" + sourceColumnName + "_SEQ";
					string sequenceTableName_1 = (tableNameFromCQS + "_" + sourceColumnName);
					string sequenceTableName_2 = (tableNameFromCQS);
					if (seqTableName.Length > 29)
					{
						if (sequenceTableName_1.Length > 25)
							seqTableName = sequenceTableName_1.Substring(0,26) + "_SEQ";
						else if (sequenceTableName_2.Length > 25)
							seqTableName = sequenceTableName_2.Substring(0,26) + "_SEQ";
						tableObj.TableName = seqTableName;
						string seqtable = tableObj.TableName;
						if (seqtable.StartsWith("\""))
						{
							seqtable=StringFunctions.replaceAll("","\"",seqtable);
							seqtable="\"" + seqtable + "\"";
							tableObj.TableName=seqtable;
						}
					}
					else
					{
						tableObj.TableName = tableNameFromCQS + "_" + sourceColumnName + "_SEQ";
						string seqtable = tableObj.TableName;
						if (seqtable.StartsWith("\""))
						{
							seqtable=StringFunctions.replaceAll("","\"",seqtable);
							seqtable="\"" + seqtable + "\"";
							tableObj.TableName=seqtable;
						}
					}
				}
				else
				{
					// The columnName field is used here; both callers pass that same field as
					// sourceColumnName.
					tableObj.TableName = columnName + "_SEQ";
					string seqtable = tableObj.TableName;
					if (seqtable.StartsWith("\""))
					{
						seqtable=StringFunctions.replaceAll("","\"",seqtable);
						seqtable="\"" + seqtable + "\"";
						tableObj.TableName=seqtable;
					}
				}
			}
		}
		
		/// <summary>
		/// Builds a separate column holding the parsed state so it can be converted independently.
		/// Constraint clauses and the datatype are copied through their own copyObjectValues, while
		/// function, expression, cast type and context references are shared.
		/// </summary>
		public virtual CreateColumn copyObjectValues()
        {
            CreateColumn createcolumn = new CreateColumn();
            // Null clauses are skipped, so the copy's list can be shorter than the original.
            ArrayList constraintClause = this.ConstraintClause;
            if (constraintClause != null)
            {
                ArrayList constraintClauseList = new ArrayList(10);
                for (int i = 0; i < constraintClause.Count; i++)
                {
                    ConstraintClause constraintClauseObj = (ConstraintClause) constraintClause[i];
                    if (constraintClauseObj != null)
                    {
                        ConstraintClause conCls = constraintClauseObj.copyObjectValues();
                        constraintClauseList.Add(conCls);
                    }
                }
                createcolumn.ConstraintClause = constraintClauseList;
            }
            // Only parsed state is copied; constraintNullVector, the table name, datatypeMapping,
            // the NotNull object and the boolean flags are not, so those must be set again before
            // converting the copy.
            createcolumn.ColumnName = ColumnName;
            createcolumn.ObjectContext = context;
            // Only the six listed Datatype subclasses are copied; any other subclass leaves the
            // copy's Datatype null.
            Datatype col_datatype = this.Datatype;
            if (col_datatype != null)
            {
                Datatype dataType = null;
                if (col_datatype is NumericClass)
                {
                    NumericClass numClass = (NumericClass) col_datatype;
                    dataType = numClass.copyObjectValues();
                }
                else if (col_datatype is CharacterClass)
                {
                    CharacterClass charClass = (CharacterClass) col_datatype;
                    dataType = charClass.copyObjectValues();
                }
                else if (col_datatype is DateClass)
                {
                    DateClass dateClass = (DateClass) col_datatype;
                    dataType = dateClass.copyObjectValues();
                }
                else if (col_datatype is BinClass)
                {
                    BinClass binClass = (BinClass) col_datatype;
                    dataType = binClass.copyObjectValues();
                }
                else if (col_datatype is GeometryClass)
                {
                    GeometryClass geoClass = (GeometryClass) col_datatype;
                    dataType = geoClass.copyObjectValues();
                }
                else if (col_datatype is QuotedIdentifierDatatype)
                {
                    QuotedIdentifierDatatype quotedClass = (QuotedIdentifierDatatype) col_datatype;
                    dataType = quotedClass.copyObjectValues();
                }
                createcolumn.Datatype = dataType;
            }
            // The setters copy references to strings, which cannot change, so sharing them is
            // harmless; DefaultFunction, the expression list and the cast type are the same
            // objects in both columns.
            createcolumn.UserDefinedDatatype = userDefinedDatatype;
            createcolumn.Default = Default;
            createcolumn.DefaultOpenBrace = defaultOpenBrace;
            createcolumn.DefaultValue = DefaultValue;
            createcolumn.DefaultClosedBrace = defaultClosedBrace;
            createcolumn.Identity = Identity;
            createcolumn.NullStatus = NullStatus;
            createcolumn.DefaultFunction = DefaultFunction;
            createcolumn.Collate = collate;
            createcolumn.CollationName = collationName;

            createcolumn.Generated = generated;
            createcolumn.Always = always;
            createcolumn.ByForAlways = byForAlways;
            createcolumn.DefaultForIdentity = defaultForIdentity;
            createcolumn.IdentityAs = asForIdentity;
            createcolumn.AutoIncrement = autoIncrement;
            createcolumn.DatapageStorageLevel = datapageStorageLevel;
            createcolumn.DefaultExpression = defaultExpList;
            createcolumn.CastDatatype = castDatatype;
            return createcolumn;
        }

        /// <summary>
        /// Applies a user datatype mapping to the column's Datatype and returns true when one
        /// matched, which makes the caller skip its built-in conversion. The sources are checked in
        /// order: the global object context per table and column, the table-specific map, then the
        /// global map keyed by type with size and then by bare name.
        /// </summary>
        private bool mapDatatype(CreateColumn changeCreateColumn, DatatypeMapping mapping)
        {
            Datatype col_datatype = changeCreateColumn.Datatype;
            if (col_datatype != null)
            {
                string datatype = col_datatype.DatatypeName;
                if (datatype != null)
                {
                    // The object context has the first say; its result replaces the name and, when
                    // it contains parentheses, the size.
                    if (SwisSQLAPI.objectContext != null)
                    {
                        object type = SwisSQLAPI.objectContext.getMappedDatatype(tableNameFromCQS,
                                                                                 changeCreateColumn.ColumnName, datatype);
                        if (type != null)
                        {
                            string column_type = (string) type;
                            // "VARCHAR2(50)" splits into name VARCHAR2 and size 50 with braces.
                            // For a quoted-identifier type the same text also becomes its
                            // Precision.
                            if (column_type.IndexOf("(") != - 1)
                            {
                                col_datatype.DatatypeName = column_type.Substring(0, (column_type.IndexOf("(") + 1) - 1);
                                col_datatype.OpenBrace = "(";
                                col_datatype.ClosedBrace = ")";
                                col_datatype.Size = column_type.Substring(column_type.IndexOf("(") + 1,
                                                                          (column_type.IndexOf(")") -
                                                                           (column_type.IndexOf("(") + 1)));
                                if (col_datatype is QuotedIdentifierDatatype)
                                    ((QuotedIdentifierDatatype) col_datatype).Precision =
                                        column_type.Substring(column_type.IndexOf("(") + 1,
                                                              (column_type.IndexOf(")") -
                                                               (column_type.IndexOf("(") + 1)));
                            }
                            else
                                col_datatype.DatatypeName = column_type;
                            return true;
                        }
                    }
                    // File-based mappings are consulted only when the object context found
                    // nothing.
                    if (mapping != null)
                    {
                        Hashtable tableSpecificMap = mapping.TableSpecificDatatypeMapping;
                        if (tableSpecificMap != null && tableNameFromCQS != null)
                        {
                            // The table is looked up lower-cased, then with one pair of delimiters
                            // stripped. When the direct key matched, tableName stays null and the
                            // first lookup below returns the column map.
                            bool tableExist = tableSpecificMap.ContainsKey(tableNameFromCQS.ToLower());
                            string tableName = null;
                            if (!tableExist)
                            {
                                tableName = removeDelimiter(tableNameFromCQS.ToLower());
                                tableExist = tableSpecificMap.ContainsKey(tableName);
                            }

                            if (tableExist)
                            {
                                Hashtable columnSpecificMap = 
                                    (Hashtable)tableSpecificMap[tableNameFromCQS.ToLower()];
                                if (columnSpecificMap == null)
                                    columnSpecificMap = (Hashtable) tableSpecificMap[tableName];
                                if (columnSpecificMap != null)
                                {
                                    string column_type = (string)
                                                         columnSpecificMap[
                                                             changeCreateColumn.ColumnName.ToLower()];
                                    // The column is looked up lower-cased, then without
                                    // delimiters; ColumnName must be non-null on this path.
                                    if (column_type == null)
                                        column_type =
                                            (string) columnSpecificMap[
                                                removeDelimiter(changeCreateColumn.ColumnName.ToLower())];
                                    if (column_type != null)
                                    {
                                        if (column_type.IndexOf("(") != - 1)
                                        {
                                            col_datatype.DatatypeName = column_type.Substring(0, (column_type.IndexOf("(") + 1) - 1);
                                            col_datatype.OpenBrace = "(";
                                            col_datatype.ClosedBrace = ")";
                                            col_datatype.Size = column_type.Substring(column_type.IndexOf("(") + 1,
                                                                                      (column_type.IndexOf(")") -
                                                                                       (column_type.IndexOf("(") + 1)));
                                            if (col_datatype is QuotedIdentifierDatatype)
                                                ((QuotedIdentifierDatatype) col_datatype).Precision = column_type.Substring(column_type.IndexOf("(") + 1, (column_type.IndexOf(")") - (column_type.IndexOf("(") + 1)));
                                        }
                                        else
                                            col_datatype.DatatypeName = column_type;
                                        return true;
                                    }
                                }
                            }
                        }

                        // The global map is keyed by type text. DECIMAL with precision 10 and
                        // scale 2 looks up "decimal(10,2)", a sized VARCHAR looks up
                        // "varchar(20)", and a character type with FOR BIT DATA gets that suffix
                        // in its key.
                        Hashtable globalSpecMap = mapping.GlobalDatatypeMapping;
                        if (globalSpecMap != null)
                        {
                            string origDatatype = datatype;
                            if (col_datatype is NumericClass)
                            {
                                NumericClass numClass = (NumericClass) col_datatype;
                                if (numClass.Precision != null)
                                {
                                    datatype = datatype + "(" + numClass.Precision;
                                    if (numClass.Scale != null)
                                        datatype = datatype + "," + numClass.Scale;
                                    datatype += ")";
                                }
                            }
                            else if (col_datatype.OpenBrace != null)
                                datatype = datatype + "(" + col_datatype.Size + ")";
                            CharacterClass charDatatype = null;
                            if (col_datatype is CharacterClass)
                            {
                                charDatatype = (CharacterClass) col_datatype;
                                if ((charDatatype.Binary != null && charDatatype.Binary.ToUpper().IndexOf("FOR BIT DATA") != - 1))
                                    datatype += " FOR BIT DATA";
                            }
                            // A sized key that maps to a value with parentheses takes the value's
                            // name and size.
                            if (globalSpecMap.ContainsKey(datatype.ToLower()))
                            {
                                string column_type =
                                    (string) globalSpecMap[datatype.ToLower()];
                                if (column_type.IndexOf("(") != - 1)
                                {
                                    col_datatype.DatatypeName = column_type.Substring(0, (column_type.IndexOf("(") + 1) - 1);
                                    col_datatype.OpenBrace = "(";
                                    col_datatype.ClosedBrace = ")";
                                    col_datatype.Size = column_type.Substring(column_type.IndexOf("(") + 1,
                                                                              (column_type.IndexOf(")") -
                                                                               (column_type.IndexOf("(") + 1)));
                                    if (col_datatype is QuotedIdentifierDatatype)
                                        ((QuotedIdentifierDatatype) col_datatype).Precision =
                                            column_type.Substring(column_type.IndexOf("(") + 1,
                                                                  (column_type.IndexOf(")") -
                                                                   (column_type.IndexOf("(") + 1)));
                                }
                                else
                                {
                                    // A sized key that maps to a bare value, such as "varchar(20)"
                                    // to "TEXT", clears size, braces, precision and scale so the
                                    // target prints without them.
                                    if (datatype.IndexOf("(") != - 1)
                                    {
                                        col_datatype.DatatypeName = column_type;
                                        //bug.id fix 5033
                                        col_datatype.OpenBrace = null;
                                        col_datatype.ClosedBrace = null;
                                        col_datatype.Size = null;
                                        if (col_datatype is NumericClass)
                                        {
                                            NumericClass numClass = (NumericClass) col_datatype;
                                            numClass.Precision = null;
                                            numClass.Scale = null;
                                        }
                                    }
                                    else
                                        col_datatype.DatatypeName = column_type;
                                }
                                // FOR BIT DATA was part of the matched key, so it is cleared from
                                // the type.
                                if ((charDatatype != null) && (charDatatype.Binary != null))
                                    charDatatype.Binary = null;
                                return true;
                            }
                            //bug id: #5033 
                            else if (globalSpecMap.ContainsKey(origDatatype.ToLower()))
                            {
                                // Fallback on the bare name: "varchar" mapped to "NVARCHAR2(100)"
                                // sets size 100, while a mapping to "VARCHAR2" keeps the source
                                // size, so varchar(20) becomes VARCHAR2(20).
                                string column_type = (string) globalSpecMap[origDatatype.ToLower()];
                                if (column_type.IndexOf("(") != - 1)
                                {
                                    string s_size = column_type.Substring(column_type.IndexOf("(") + 1, (column_type.IndexOf(")") - (column_type.IndexOf("(") + 1)));
                                    col_datatype.OpenBrace = "(";
                                    col_datatype.ClosedBrace = ")";
                                    col_datatype.Size = s_size;
                                    column_type = column_type.Substring(0, (column_type.IndexOf("(") + 1) - 1);
                                }
                                col_datatype.DatatypeName = column_type;
                                return true;
                            }
                        }
                    }
                }
            }
            // False leaves the Datatype untouched and lets the caller apply its own rules.
            return false;
        }

        /// <summary>
        /// Maps a user-defined type name and returns true when a mapping was found. It uses the
        /// same object-context, table-specific and global order as mapDatatype, but writes the
        /// whole mapped text into UserDefinedDatatype, and its global key is the lower-cased name
        /// alone with no size.
        /// </summary>
        public virtual bool mapUserDatatype(CreateColumn changeCreateColumn, DatatypeMapping mapping, string datatypeName)
        {
            // The object context is asked with the column's own name and the given type name.
            if (SwisSQLAPI.objectContext != null)
            {
                object type = SwisSQLAPI.objectContext.getMappedDatatype(tableNameFromCQS,
                                                                         changeCreateColumn.ColumnName, datatypeName);
                if (type != null)
                {
                    UserDefinedDatatype = (string) type;
                    return true;
                }
            }

            // Table names are tried lower-cased and then without delimiters, and column names the
            // same way; ColumnName must be non-null on this path.
            if (mapping != null)
            {
                Hashtable tableSpecificMap = mapping.TableSpecificDatatypeMapping;
                if (tableSpecificMap != null && tableNameFromCQS != null)
                {
                    bool tableExist = tableSpecificMap.ContainsKey(tableNameFromCQS.ToLower());
                    string tableName = null;
                    if (!tableExist)
                    {
                        tableName = removeDelimiter(tableNameFromCQS.ToLower());
                        tableExist = tableSpecificMap.ContainsKey(tableName);
                    }

                    if (tableExist)
                    {
                            Hashtable columnSpecificMap =
                                (Hashtable) tableSpecificMap[tableNameFromCQS.ToLower()];
                            if (columnSpecificMap == null)
                                columnSpecificMap = (Hashtable)tableSpecificMap[tableName];
                            if (columnSpecificMap != null)
                            {
                                string column_type =
                                    (string)
                                    columnSpecificMap[
                                        changeCreateColumn.ColumnName.ToLower()];
                                if (column_type == null)
                                    column_type =
                                        (string)
                                        columnSpecificMap[
                                            removeDelimiter(changeCreateColumn.ColumnName.ToLower())];
                                if (column_type != null)
                                {
                                    UserDefinedDatatype = column_type;
                                    return true;
                                }
                            }
                    }
                }

                Hashtable globalSpecMap = mapping.GlobalDatatypeMapping;
                if (globalSpecMap != null && globalSpecMap.ContainsKey(datatypeName.ToLower()))
                {
                    string column_type =
                        (string) globalSpecMap[datatypeName.ToLower()];
                    UserDefinedDatatype = column_type;
                    return true;
                }
            }
            // False leaves UserDefinedDatatype unchanged for the caller's fixed fallbacks.
            return false;
        }

	    /// <summary>
	    /// Strips one matching pair of [], double quotes or backticks, so "[orders]" gives
	    /// "orders". A name with only one delimiter, or an empty name, is returned unchanged.
	    /// </summary>
	    private string removeDelimiter(string name)
	    {
	        if (name.StartsWith("[") && name.EndsWith("]") || name.StartsWith("\"") && name.EndsWith("\"") || name.StartsWith("`") && name.EndsWith("`"))
	        {
	            return name.Substring(1, (name.Length - 1) - 1);
	        }

	        return name;
	    }

	    /// <summary>
	    /// Renders the column in a fixed order: name, type, collation, the DEFAULT keyword with
	    /// braces and value, function or expression, DB2 identity words, identity, then the
	    /// constraint and null entries. After those come auto-increment, any null status not yet
	    /// printed, and the storage level.
	    /// </summary>
	    public override string ToString()
        {
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();

			// With a context the name is replaced by its getEquivalent result; every piece ends
			// with a space.
			if(columnName != null)
				if(context!=null)
				{
					string cName=context.getEquivalent(columnName).ToString();
                    stringbuilder.Append(cName + " ");
				}
				else
                    stringbuilder.Append(columnName + " ");

            // A type whose text is BOOLEAN prints SMALLINT or NUMBER(1) with a check that the
            // column is 0 or 1, depending on which conversion set its flag; otherwise it prints
            // unchanged.
            if (datatype != null)
                if (datatype.ToString().Trim().ToUpper().Equals("BOOLEAN".ToUpper()))
                {
                    if (booleanDb2)
                        stringbuilder.Append("SMALLINT CHECK(" + columnName + "=0 or " +
                                             columnName + "=1) ");
                    else if (booleanOracle)
                        stringbuilder.Append("NUMBER(1) CHECK(" + columnName + "=0 or " +
                                             columnName + "=1) ");
                    else
                        stringbuilder.Append(datatype.ToString() + " ");
                }
                else
                    stringbuilder.Append(datatype.ToString() + " ");
            else if (userDefinedDatatype != null)
                stringbuilder.Append(userDefinedDatatype + " ");

			// Collation parts print only when a conversion left them set.
			if(collate!=null)
				stringbuilder.Append(collate + " ");

			if(collationName!=null)
				stringbuilder.Append(collationName + " ");  


			// The DEFAULT keyword text is upper-cased, so "default " prints as "DEFAULT ".
			if(onDefault!=null)
				stringbuilder.Append(onDefault.ToUpper() + " ");
					
			if (defaultOpenBrace != null)
				stringbuilder.Append(defaultOpenBrace + " ");
			
			// A literal value wins over a function, and a function wins over an expression list;
			// only one of the three is printed.
			if (defaultValue != null)
				stringbuilder.Append(defaultValue + " ");

			else if (DefaultFunction != null)
			{
	            // The default function gets the context so names inside it are translated too.
	            functionCall.ObjectContext = context;
				stringbuilder.Append(functionCall + " ");
			}
			else if (DefaultExpression != null)
			{
				for(int item = 0; item < defaultExpList.Count; item++)
					stringbuilder.Append(defaultExpList[item] + " ");
			}

			if (defaultClosedBrace != null)
				stringbuilder.Append(defaultClosedBrace + " ");

			// These five DB2 identity words print with a leading space and, except
			// defaultForIdentity, upper-cased.
			if (generated != null)
				stringbuilder.Append(" " + generated.ToUpper());

			if (always != null)
				stringbuilder.Append(" " + always.ToUpper());

			if (byForAlways != null)
				stringbuilder.Append(" " + byForAlways.ToUpper());

			if (defaultForIdentity != null)
				stringbuilder.Append(" " + defaultForIdentity);

			if (asForIdentity != null)
				stringbuilder.Append(" " + asForIdentity.ToUpper() + " ");

			// Identity text prints as converted, for example "IDENTITY (1,1)" or the DB2 GENERATED
			// clause.
			if (identity != null)
				stringbuilder.Append(identity + " ");

			// After any conversion this list exists, and it replaces the raw constraint list in
			// the output.
			if(constraintNullVector!=null)
			{

				for(int z=0;z<constraintNullVector.Count;z++)
				{
					if(constraintNullVector[z] is string)
                    {
								string tempStr = stringbuilder.ToString().Trim();
                            // NOT NULL is added only if the text built so far does not already
                            // contain NOT NULL anywhere, which avoids printing it twice.
                            if ( ( (string) constraintNullVector[z] ).Trim().ToUpper().Equals("NOT NULL"))
                              {
							    if (tempStr.ToUpper().IndexOf("NOT NULL") == - 1)
                                    stringbuilder.Append(( ( (string) constraintNullVector[z] ).ToUpper() ) + " ");
                            }
                            else if ( ( ( (string) constraintNullVector[z] ).ToUpper() ).Equals("null".ToUpper()) || ( ( (string) constraintNullVector[z] ).ToUpper() ).Equals("not null".ToUpper()))
                                stringbuilder.Append(( ( (string) constraintNullVector[z] ).ToUpper() ) + " ");
                            else
                                stringbuilder.Append(( (string) constraintNullVector[z] ) + " ");
					}
					else if(constraintNullVector[z] is ConstraintClause)
					{
						// Nested clauses and helper columns get the context before they render, so
						// their names are translated too.
						ConstraintClause constraintCls=(ConstraintClause)constraintNullVector[z];
						constraintCls.ObjectContext = context;
						stringbuilder.Append(constraintCls.ToString());
					}
					else if (constraintNullVector[z] is CreateColumn)
					{
						CreateColumn createcolumn = (CreateColumn) constraintNullVector[z];
						createcolumn.ObjectContext = context;
						stringbuilder.Append(createcolumn.ToString());
					}
				}


			}
			else if(constraintVector!=null || this.nullStatus!=null)
			{
				// Before any conversion the raw clauses print in order, followed by the
				// upper-cased status.
				if(constraintVector!=null)
				{
					for(int loc=0;loc<constraintVector.Count;loc++)
					{
						ConstraintClause constraintCls=(ConstraintClause)constraintVector[loc];
						constraintCls.ObjectContext = context;
						stringbuilder.Append(constraintCls.ToString());
					}
				}
				if(this.nullStatus!=null)
					stringbuilder.Append(nullStatus.ToUpper()+ " ");
			}

			// Holds the PostgreSQL identity phrase or MySQL AUTO_INCREMENT after conversion, and
			// prints upper-cased with spaces around it.
			if(autoIncrement!=null)
				stringbuilder.Append(" "+ autoIncrement.ToUpper() + " ");

			// A non-NULL status is printed here only if NOT NULL is not already in the text. A
			// status already added from constraintNullVector is therefore not repeated.
			if(nullStatus!=null)
				if(!nullStatus.Trim().ToUpper().Equals("NULL"))
				{
					string tempStr = stringbuilder.ToString().Trim();
					
					if (tempStr.ToUpper().IndexOf("NOT NULL") == - 1)
						stringbuilder.Append(nullStatus.ToUpper() + " ");

				}
			
			// The storage level is followed by " ROW".
			if (datapageStorageLevel != null)
				stringbuilder.Append(datapageStorageLevel.ToUpper() + " ROW");

            return stringbuilder.ToString();
        }

        /// <summary>
        /// Registers a type in both static tables; null arguments are ignored. The key is stored as
        /// given, while the conversions look up the static table with trimmed lower-case names.
        /// </summary>
        public static void addToUserDefinedDataTypes(string type, string basetype)
        {
			if(type!=null && basetype!=null)
            {
                SupportClass.PutElement(userdefinedDatatypes, type, basetype);
                SupportClass.PutElement(userConfiguredDatatypes, type, basetype);
            }
        }

        /// <summary>
        /// Checks the configured-type table with the exact key, with no lower-casing.
        /// </summary>
        public static bool isTypePresent(string type)
        {
            return userConfiguredDatatypes.ContainsKey(type);
        }

        /// <summary>
        /// Loads type=basetype lines from a conf path relative to the current directory into the
        /// user-defined table. Keys are lower-cased and trimmed, and values are trimmed. Blank
        /// lines are skipped, text after "--" is dropped, a line with more or fewer than one "=" is
        /// ignored, and errors are written to standard error while entries read so far are kept.
        /// </summary>
        public static void readUserDefinedDatatypes()
        {
            try
            {
                System.IO.FileStream file = new System.IO.FileStream("conf/SQLServerUDDBaseTypeEquivalents.conf",
                                                                     System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader streamReader = new System.IO.StreamReader(file);
                // The file is read through a second reader over the same stream with UTF-7
                // decoding.
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(streamReader.BaseStream, System.Text.Encoding.UTF7);
                string line = new System.Text.StringBuilder().ToString();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (line.Trim().Equals(""))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    if (line.Trim().IndexOf("/*") != - 1)
                    {
                        int loc;
                        if ((loc = line.Trim().IndexOf("/*")) != - 1)
                        {
                            if (loc > 0)
                            {
                                line = line.Substring(0, line.IndexOf("/*"));
                                SupportClass.Tokenizer valueTokenizer = new SupportClass.Tokenizer(line, "=");
                                if (valueTokenizer.Count == 2)
                                {
                                    string type = valueTokenizer.NextToken().Trim().ToLower();
                                    string basetype = valueTokenizer.NextToken().Trim();
                                    SupportClass.PutElement(userdefinedDatatypes, type, basetype);
                                }
                            }
                            while (line != null)
                                if (line.IndexOf("*/") == - 1)
                                    line = reader.ReadLine();
                                else
                                    break;
                            if (line != null)
                                line = reader.ReadLine();
                        }
                        continue;
                    }
                    // An inline "--" comment is removed before the line is split on "=".
                    if (line.Trim().IndexOf("--") != - 1)
                        line = line.Substring(0, line.IndexOf("--"));
                    SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(line, "=");
                    if (tokenizer.Count == 2)
                    {
                        string type = tokenizer.NextToken().Trim().ToLower();
                        string basetype = tokenizer.NextToken().Trim();
                        SupportClass.PutElement(userdefinedDatatypes, type, basetype);
                    }
                    line = reader.ReadLine();
                }
                reader.Close();
                streamReader.Close();
                file.Close();
            }
            catch (System.Exception streamExcep)
            {
                SupportClass.WriteStackTrace(streamExcep, Console.Error);
            }
        }

        /// <summary>
        /// Turns a character type's enum values into a check of the form column = value joined by
        /// OR. If the column already has CHECK clauses, the expression is added with OR to each of
        /// them; otherwise a new CHECK clause goes into the given output list. EnumValues is then
        /// cleared, so a second call adds nothing.
        /// </summary>
        private void enumValuesConvertedToCheckConstraints(Datatype datatype, ArrayList constraintNullVector)
        {
            ArrayList enumList = ((CharacterClass) (datatype)).EnumValues;
            if (enumList != null && enumList.Count != 0)
            {
                // For column status with enum values 'a' and 'b', the expression reads status =
                // 'a' OR status = 'b'. The column name is taken at call time, after the dialect's
                // name conversion.
                WhereExpression whExp = new WhereExpression();
                WhereColumn wChkCol = new WhereColumn();
                ArrayList containerList5 = new ArrayList(10);
                containerList5.Add(columnName);
                wChkCol.ColumnExpression = containerList5;
                for (int i = 0; i < enumList.Count; i++)
                {
                    WhereItem whEle = new WhereItem();
                    whEle.LeftWhereExp = wChkCol;
                    WhereColumn wRightCol = new WhereColumn();
                    ArrayList containerList1 = new ArrayList(10);
                    containerList1.Add(enumList[i]);
                    wRightCol.ColumnExpression = containerList1;
                    whEle.RightWhereExp = wRightCol;
                    whEle.Operator = "=";
                    whExp.addWhereItem(whEle);
                    // OR is added between items only, not after the last one.
                    if (i != enumList.Count - 1)
                        whExp.addOperator("OR");
                }

                // Existing checks are found in the parsed constraint list, not in the output list;
                // every entry is cast and read, so it must be a non-null ConstraintClause.
                ArrayList constraintList = ConstraintClause;
                bool constraintCheckPresent = false;
                if (constraintList != null)
                {
                    for (int i = 0; i < constraintList.Count; i++)
                    {
                        ConstraintClause constCls = (ConstraintClause) constraintList[i];
                        ConstraintType constType = constCls.ConstraintType;
                        if (constType != null && constType is CheckConstraintClause)
                        {
                            constraintCheckPresent = true;
                            CheckConstraintClause chkCls = (CheckConstraintClause) constType;
                            WhereExpression chkexp = chkCls.WhereExpression;
                            if (chkexp != null)
                            {
                                // The same expression object is attached to each existing check.
                                chkexp.addOperator("OR");
                                chkexp.addWhereExpression(whExp);
                            }
                        }
                    }
                }

                // A new clause is created only when no existing check took the expression; it is
                // named CHECK and wrapped in parentheses.
                if (!constraintCheckPresent)
                {
                    ConstraintClause constraintClause = new ConstraintClause();
                    CheckConstraintClause checkClause = new CheckConstraintClause();
                    checkClause.OpenBrace = "(";
                    checkClause.ClosedBrace = ")";
                    checkClause.WhereExpression = whExp;
                    checkClause.ConstraintName = "CHECK";
                    constraintClause.ConstraintType = checkClause;
                    constraintNullVector.Add(constraintClause);
                }
            }
            ((CharacterClass) (datatype)).EnumValues = null;
        }             

        /// <summary>
        /// Loads source-to-target type lines from a second conf file into the configured-type
        /// table, using the same line, comment and "=" rules as readUserDefinedDatatypes. Errors
        /// are dropped with no report, so a missing file leaves the table empty and the Oracle path
        /// uses its built-in conversion.
        /// </summary>
        public static void readUserConfiguredDatatypes()
        {
            try
            {
                System.IO.FileStream file = new System.IO.FileStream(
                    "conf/MSSQLServerToOracleDatatype.conf",System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader streamReader = new System.IO.StreamReader(file);
                System.IO.StreamReader reader =
                    new System.IO.StreamReader(streamReader.BaseStream, System.Text.Encoding.UTF7);
                string line = new System.Text.StringBuilder().ToString();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (line.Trim().Equals(""))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    if (line.Trim().IndexOf("/*") != - 1)
                    {
                        int loc;
                        if ((loc = line.Trim().IndexOf("/*")) != - 1)
                        {
                            if (loc > 0)
                            {
                                line = line.Substring(0, line.IndexOf("/*"));
                                SupportClass.Tokenizer valueTokenizer = new SupportClass.Tokenizer(line, "=");
                                if (valueTokenizer.Count == 2)
                                {
                                    string type = valueTokenizer.NextToken().Trim().ToLower();
                                    string basetype = valueTokenizer.NextToken().Trim();
                                    SupportClass.PutElement(userConfiguredDatatypes, type.ToLower(), basetype);
                                }
                            }
                            while (line != null)
                                if (line.IndexOf("*/") == - 1)
                                    line = reader.ReadLine();
                                else
                                    break;
                            if (line != null)
                                line = reader.ReadLine();
                        }
                        continue;
                    }
                    if (line.Trim().IndexOf("--") != - 1)
                        line = line.Substring(0, line.IndexOf("--"));
                    SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(line, "=");
                    if (tokenizer.Count == 2)
                    {
                        string type = tokenizer.NextToken().Trim().ToLower();
                        string basetype = tokenizer.NextToken().Trim();
                        SupportClass.PutElement(userConfiguredDatatypes, type.ToLower(), basetype);
                    }
                    line = reader.ReadLine();
                }
                reader.Close();
                streamReader.Close();
                file.Close();
            }
            catch (System.Exception)
            {
            }
        }

	    /// <summary>
	    /// Turns the current default into CAST(default AS castType): a FunctionCalls named CAST
	    /// with one SelectColumn argument holding DefaultValue, " AS " and the cast type. It stores
	    /// that as the default function and clears DefaultValue so ToString prints the call.
	    /// Callers convert CastDatatype first.
	    /// </summary>
	    public virtual void createCastFunction()
        {
            SelectColumn castColumn = new SelectColumn();
            ArrayList funcContainer = new ArrayList(10);
            TableColumn functionName = new TableColumn();
            // This local hides the functionCall field; the DefaultFunction setter below then
            // stores it in the field.
            FunctionCalls functionCall = new FunctionCalls();
            ArrayList castSelectContainer = new ArrayList(10);

            functionName.setColumnName("CAST");
            functionCall.FunctionName = functionName;

            castSelectContainer.Add(DefaultValue);
            castSelectContainer.Add(" AS ");
            castSelectContainer.Add(CastDatatype);
            castColumn.ColumnExpression = castSelectContainer;
            funcContainer.Add(castColumn);

            functionCall.FunctionArguments = funcContainer;
            DefaultFunction = functionCall;
            DefaultValue = null;
        }
    }
}
