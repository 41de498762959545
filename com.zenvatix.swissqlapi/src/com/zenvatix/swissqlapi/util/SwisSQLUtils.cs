using System;
using System.Collections;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.misc;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.functions;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.util
{
	public class SwisSQLUtils
	{
        /// <summary>
        /// Supporting SQL Server system functions
        /// </summary>
		static string[] sqlServerSystemFunctionsArray =  new string[] { 
													"abs",
													"acos",
													"app_name",
													"ascii",
													"asin",
													"atan",
													"atn2",
													"avg",
													"cast",
													"ceiling",
													"char",
													"charindex",
													"checksum",
													"coalesce",
													"col_length",
													"col_name",
													"contains",
													"convert",
													"cos",
													"cot",
													"count",
													"datalength",
													"dateadd",
													"datediff",
													"datename",
													"datepart",
													"difference",
													"degrees",
													"day",
													"exp",
													"floor",
													"getdate",
													"getutcdate",
													"isdate",
													"isnull",
													"isnumeric",
													"left",
													"len",
													"log",
													"log10",
													"lower",
													"ltrim",
													"max",
													"min",
													"month",
													"newid",
													"nullif",
													"object_id",
													"patindex",
													"quotename",
													"rand",
													"replace",
													"radians",
													"replicate",
													"reverse",
													"right",
													"round",
													"rtrim",
													"soundex",
													"space",
													"str",
													"substring",
													"stuff",
													"case",
													"user_name",
													"upper",
													"year",
												    "unicode"};

        /// <summary>
        /// Supporting Sybase system functions
        /// </summary>
		static string[] sybaseSystemFunctionsArray =  new string[] { 
													"abs",
													"acos",
													"app_name",
													"ascii",
													"asin",
													"atan",
													"atn2",
													"avg",
													"cast",
													"ceiling",
													"char",
													"charindex",
													"checksum",
													"coalesce",
													"col_length",
													"col_name",
													"contains",
													"convert",
													"cos",
													"cot",
													"count",
													"datalength",
													"dateadd",
													"datediff",
													"datename",
													"datepart",
													"day",
													"degrees",
													"exp",
													"floor",
													"getdate",
													"isdate",
													"isnull",
													"isnumeric",
													"left",
													"len",
													"log",
													"log10",
													"lower",
													"ltrim",
													"max",
													"min",
													"month",
													"newid",
													"nullif",
													"object_id",
													"patindex",
													"radians",
													"rand",
													"replace",
													"replicate",
													"reverse",
													"right",
													"round",
													"rtrim",
													"space",
													"str",
													"substring",
													"stuff",
													"case",
													"user_name",
													"upper"};

		static string[] oracleKeywordsArray = new string[] { "ACCESS",
					"ADD",
					"ALL",
					"ALTER",
					"AND",
					"ANY",
					"AS",
					"ASC",
					"AUDIT",
					"BETWEEN",
					"BY",
					"CHAR",
					"CHECK",
					"CLUSTER",
					"COLUMN",
					"COMMENT",
					"COMPRESS",
					"CONNECT",
					"CREATE",
					"CURRENT",
					"DATE",
					"DECIMAL",
					"DEFAULT",
					"DELETE",
					"DESC",
					"DISTINCT",
					"DROP",
					"ELSE",
					"EXCLUSIVE",
					"EXISTS",
					"FILE",
					"FLOAT",
					"FOR",
					"FROM",
					"GRANT",
					"GROUP",
					"HAVING",
					"IDENTIFIED",
					"IMMEDIATE",
					"IN",
					"INCREMENT",
					"INDEX",
					"INITIAL",
					"INSERT",
					"INTEGER",
					"INTERSECT",
					"INTO",
					"IS",
					"LEVEL",
					"LIKE",
					"LOCK",
					"LONG",
					"MAXEXTENTS",
					"MINUS",
					"MLSLABEL",
					"MODE",
					"MODIFY",
					"NOAUDIT",
					"NOCOMPRESS",
					"NOT",
					"NOWAIT",
					"NULL",
					"NUMBER",
					"OF",
					"OFFLINE",
					"ON",
					"ONLINE",
					"OPTION",
					"OR",
					"ORDER",
					"PCTFREE",
					"PRIOR",
					"PRIVILEGES",
					"PUBLIC",
					"RAW",
					"RENAME",
					"RESOURCE",
					"REVOKE",
					"ROW",
					"ROWID",
					"ROWNUM",
					"ROWS",
					"SELECT",
					"SESSION",
					"SET",
					"SHARE",
					"SIZE",
					"SMALLINT",
					"START",
					"SUCCESSFUL",
					"SYNONYM",
					"SYSDATE",
					"TABLE",
					"THEN",
					"TO",
					"TRIGGER",
					"UID",
					"UNION",
					"UNIQUE",
					"UPDATE",
					"USER",
					"VALIDATE",
					"VALUES",
					"VARCHAR",
					"VARCHAR2",
					"VIEW",
					"WHENEVER",
					"WHERE",
					"WITH"
};

        static string[] sqlServerKeywordsArray = new string[] { "ADD",
					"EXCEPT",
					"PERCENT",			
					"ALL",
					"EXEC",
					"PLAN",			
					"ALTER",
					"EXECUTE",
					"PRECISION",
					"AND",
					"EXISTS",
					"PRIMARY",
					"ANY",
					"EXIT",
					"PRINT",
					"AS",
					"FETCH",
					"PROC",
					"ASC",
					"FILE",
					"PROCEDURE",
					"AUTHORIZATION",
					"FILLFACTOR",
					"PUBLIC",
					"BACKUP",
					"FOR",
					"RAISERROR",
					"BEGIN",
					"FOREIGN",
					"READ",
					"BETWEEN",
					"FREETEXT",
					"READTEXT",
					"BREAK",
					"FREETEXTTABLE",
					"RECONFIGURE",
					"BROWSE",
					"FROM",
					"REFERENCES",
					"BULK",
					"FULL",
					"REPLICATION",
					"BY",
					"FUNCTION",
					"RESTORE",
					"CASCADE",
					"GOTO",
					"RESTRICT",
					"CASE",
					"GRANT",
					"RETURN",
					"CHECK",
					"GROUP",
					"REVOKE",
					"CHECKPOINT",
					"HAVING",
					"RIGHT",
					"CLOSE",
					"HOLDLOCK",
					"ROLLBACK",
					"CLUSTERED",
					"IDENTITY",
					"ROWCOUNT",
					"COALESCE",
					"IDENTITY_INSERT",
					"ROWGUIDCOL",
					"COLLATE",
					"IDENTITYCOL",
					"RULE",
					"COLUMN",
					"IF",
					"SAVE",
					"COMMIT",
					"IN",
					"SCHEMA",
					"COMPUTE",
					"INDEX",
					"SELECT",
					"CONSTRAINT",
					"INNER",
					"SESSION_USER",
					"CONTAINS",
					"INSERT",
					"SET",
					"CONTAINSTABLE",
					"INTERSECT",
					"SETUSER",
					"CONTINUE",
					"INTO",
					"SHUTDOWN",
					"CONVERT",
					"IS",
					"SOME",
					"CREATE",
					"JOIN",
					"STATISTICS",
					"CROSS",
					"KEY",
					"SYSTEM_USER",
					"CURRENT",
					"KILL",
					"TABLE",
					"CURRENT_DATE",
					"LEFT",
					"TEXTSIZE",
					"CURRENT_TIME",
					"LIKE",
					"THEN",
					"LINENO",
					"TO",
					"CURRENT_USER",
					"LOAD",
					"TOP",
					"CURSOR",
					"NATIONAL",
					"TRAN",
					"DATABASE",
					"NOCHECK",
					"TRANSACTION",
					"DBCC",
					"NONCLUSTERED",
					"TRIGGER",
					"DEALLOCATE",
					"NOT",
					"TRUNCATE",
					"DECLARE",
					"NULL",
					"TSEQUAL",
					"DEFAULT",
					"NULLIF",
					"UNION",
					"DELETE",
					"OF",
					"UNIQUE",
					"DENY",
					"OFF",
					"UPDATE",
					"DESC",
					"OFFSETS",
					"UPDATETEXT",
					"DISK",
					"ON",
					"USE",
					"DISTINCT",
					"OPEN",
					"USER",
					"DISTRIBUTED",
					"OPENDATASOURCE",
					"VALUES",
					"DOUBLE",
					"OPENQUERY",
					"VARYING",
					"DROP",
					"OPENROWSET",
					"VIEW",
					"DUMMY",
					"OPENXML",
					"WAITFOR",
					"DUMP",
					"OPTION",
					"WHEN",
					"ELSE",
					"OR",
					"WHERE",
					"END",
					"ORDER",
					"WHILE",
					"ERRLVL",
					"OUTER",
					"WITH",
					"ESCAPE",
					"OVER",
					"WRITETEXT"};

		
		static string[] timestenReservedWordsArray = new string[] {		"ABS",
			"ACTION",
			"ADD",
			"ADDMONTHS",
			"ALL",
			"ALLOWABLE",
			"ALTER",
			"AND",
			"ANY",
			"AS",
			"ASC",
			"ASYNCHRONOUS",
			"AUTHORIZATION",
			"AUTOREFRESH",
			"AVG",
			"BEGIN",
			"BETWEEN",
			"BIGINT",
			"BIGINTS",
			"BINARY",
			"BITAND",
			"BITNEG",
			"BITOR",
			"BULK",
			"BY",
			"CACHE",
			"CACHEONLY",
			"CALL",
			"CASCADE",
			"CHAR",
			"CHARACTER",
			"CHECK",
			"COLON",
			"COLUMN",
			"COMMA",
			"COMMIT",
			"COMPRESS",
			"CONCAT",
			"CONFLICTS",
			"CONNECT",
			"CONSTRAINT",
			"COUNT",
			"CREATE",
			"CS",
			"CURRENT",
			"CURRENT_SCHEMA",
			"CURRENT_USER",
			"CURRENTDATE",
			"CURRENTDATETIME",
			"CURRENTTIME",
			"CYCLE",
			"DATASTORE",
			"DATASTORE_OWNER",
			"DATE",
			"DATETIME",
			"DAY",
			"DDL",
			"DEBUG",
			"DEC",
			"DECIMAL",
			"DECLARE",
			"DEFAULT",
			"DELETE",
			"DELETE_FT",
			"DESC",
			"DIGIT",
			"DISABLE",
			"DISTINCT",
			"DOT",
			"DOUBLE",
			"DROP",
			"DURABLE",
			"DURATION",
			"ELEMENT",
			"ENCRYPTED",
			"EQU",
			"ESCAPE",
			"EVERY",
			"EXCEPTION",
			"EXCLOR",
			"EXISTS",
			"EXIT",
			"EXTERNALLY",
			"FAILTHRESHOLD",
			"FIRST",
			"FLOAT",
			"FLUSH",
			"FOR",
			"FOREIGN",
			"FRACTION",
			"FROM",
			"FULL",
			"GARBAGE",
			"GEQ",
			"GETDATE",
			"GRANT",
			"GROUP",
			"GRT",
			"HASH",
			"HAVING",
			"HEXSTRING",
			"HOUR",
			"ID",
			"IDENT",
			"IDENTIFIED",
			"IN",
			"INCREMENT",
			"INCREMENTAL",
			"INDEX",
			"INDICATOR",
			"INLINE",
			"INSERT",
			"INSERTONLY",
			"INSTANCE",
			"INT",
			"INTEGER",
			"INTERVAL",
			"INTO",
			"IS",
			"KEY",
			"LATENCY",
			"LBRACE",
			"LEQ",
			"LES",
			"LIKE",
			"LIMIT",
			"LOAD",
			"LOCAL",
			"LONG",
			"LOWER",
			"LPAREN",
			"MASTER",
			"MATERIALIZED",
			"MAX",
			"MAXVALUE",
			"MILLISECONDS",
			"MIN",
			"MINUS",
			"MINUTE",
			"MINUTES",
			"MINVALUE",
			"MOD",
			"MODE",
			"MONTH",
			"MULTI",
			"NAME",
			"NATIONAL",
			"NCHAR",
			"NEQ",
			"NO",
			"NONDURABLE",
			"NOT",
			"NOTIMPLEMENTED",
			"NQUOTESTR",
			"NULL",
			"NUMERIC",
			"NVARCHAR",
			"NVL",
			"OF",
			"OFF",
			"ON",
			"OR",
			"ORACLE",
			"ORACLEQUERY",
			"ORDER",
			"OUT_OF_LINE",
			"OUTERJOIN",
			"PAGES",
			"PAUSED",
			"PLUS",
			"PORT",
			"PRECISION",
			"PRIMARY",
			"PRIVATE",
			"PRIVILEGES",
			"PROPAGATE",
			"PROPAGATOR",
			"PUBLIC",
			"PUBLICREAD",
			"PUBLICROW",
			"QUIT",
			"QUOTESTR",
			"RBRACE",
			"RC",
			"READONLY",
			"REAL",
			"REALS",
			"RECEIPT",
			"REFERENCES",
			"REFRESH",
			"RELEASE",
			"REPLICATION",
			"REPORT",
			"REQUEST",
			"REQUIRED",
			"RESTRICT",
			"RESUME",
			"RETURN",
			"REVOKE",
			"ROLLBACK",
			"ROW",
			"ROWS",
			"RPAREN",
			"RR",
			"RTRIM",
			"RU",
			"SCHEMA",
			"SECOND",
			"SECONDS",
			"SECTION",
			"SELECT",
			"SELF",
			"SEMI",
			"SEQCACHE",
			"SEQCACHEONLY",
			"SEQUENCE",
			"SERVICES",
			"SESSION",
			"SESSION_USER",
			"SET",
			"SLASH",
			"SMALLINT",
			"SOME",
			"STAR",
			"START",
			"STATE",
			"STOPPED",
			"STORE",
			"SUBSCRIBER",
			"SUM",
			"SYNCHRONOUS",
			"SYSDATE",
			"SYSTEM",
			"SYSTEM_USER",
			"TABLE",
			"TIME",
			"TIMEOUT",
			"TIMESTAMP",
			"TINYINT",
			"TO",
			"TO_CHAR",
			"TO_DATE",
			"TOCHAR",
			"TODATE",
			"TOINTEGER",
			"TRAFFIC",
			"TRANSMIT",
			"TWOSAFE",
			"UNION",
			"UNIQUE",
			"UNLOAD",
			"UPDATE",
			"UPPER",
			"USER",
			"USERMANAGED",
			"VALUES",
			"VARBINARY",
			"VARCHAR",
			"VARYING",
			"VIEW",
			"WAIT",
			"WHEN",
			"WHERE",
			"WITH",
			"WORK",
			"WRITE",
			"WRITETHROUGH",
			"YEAR"};

		public SwisSQLUtils()
		{
		}

		/// <summary>
		/// Returns an array for SQL Server System Functions
		/// </summary>
		/// <param name="dialecttype">comes from SwisSQLOptions.source_dbtype</param>
		/// <returns>array of system functions or null if other than sqlserver, sybase</returns>
		public static String[] getSystemFunctions(int dialecttype)
		{
			// MSSQLSERVER and SYBASE select the two function lists. Any other code returns null, so
			// callers must check before use.
			if(dialecttype == ISQLTranslator.MSSQLSERVER)
				return sqlServerSystemFunctionsArray;
			else if(dialecttype == ISQLTranslator.SYBASE)
				return sybaseSystemFunctionsArray;
			else
				return null;
		}

		/// <summary>
		/// Returns an array of the reserved keywords
		/// </summary>
		/// <param name="dialecttype">comes from SwisSQLOptions.source_dbtype/target_dbtype.</param>
		/// <returns>array of reserved keywords or null if other than oracle, sqlserver, timesten</returns>
		public static String[] getKeywords(int dialecttype)
		{
			// ORACLE, MSSQLSERVER and TIMESTEN select a keyword list. Any other code returns null.
			if(dialecttype == ISQLTranslator.ORACLE)
				return oracleKeywordsArray;
			else if(dialecttype == ISQLTranslator.MSSQLSERVER)
				return sqlServerKeywordsArray;
			else if(dialecttype == ISQLTranslator.TIMESTEN)
				return timestenReservedWordsArray;
			else
				return null;
		}

		/// <summary>
		/// Creates CreateQueryStatement object from the parameters
		/// </summary>
		/// <param name="tableName">table name for which the columns need to be created</param>
		/// <param name="from_sqs">the from select query statement</param>
		/// <param name="to_sqs">the target select query statement</param>
		/// <returns></returns>
		public static CreateQueryStatement constructCQS(String tableName,SelectQueryStatement from_sqs,SwisSQLStatement to_sqs)
		{	
			// The statement is always returned. With no usable FROM tables or metadata it has an
			// empty column list.
			CreateQueryStatement cqs = new CreateQueryStatement();						
			cqs.Create = "CREATE";						  
			cqs.TableOrView = "TABLE";
			cqs.ClosedBraces = ")";            
			cqs.OpenBraces = "(";
			// The table object uses the parameter value. The tableName variable is reused below
			// for each source table.
			if(tableName != null) 
			{
				TableObject tableObj = new TableObject();
				tableObj.TableName = tableName;
				cqs.TableObject = tableObj;											
			}	

			//get all the SelectItems columns and the datatype
			SelectStatement s = from_sqs.SelectStatement;
			System.Collections.ArrayList selectList = s.getSelectItemList();
			System.Collections.ArrayList columnList = new System.Collections.ArrayList(10);				

			FromClause fc = from_sqs.FromClause;
			if(fc != null)
			{
				System.Collections.ArrayList fromTables = fc.FromItemList;							
				for(int i = 0; i < fromTables.Count; i++)
				{
					Object temp = fromTables[i];				
					if(temp is FromTable)
					{
						Object temp1 = ((FromTable)temp).TableName;
						if(temp1 is String)
						{
							tableName = temp1.ToString();
							// The schema or owner prefix is dropped so the metadata lookup uses
							// the bare name, e.g. "dbo.emp" becomes "emp".
							if(tableName.IndexOf(".") != -1)
								tableName = tableName.Substring(tableName.LastIndexOf(".")+1,tableName.Length-(tableName.LastIndexOf(".")+1));
							
							// The lookup is case-insensitive. It maps column names to type strings
							// such as "varchar(20)".
							System.Collections.Hashtable cols = (System.Collections.Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT,tableName);				
							// Without metadata for this table, only the message is set on the
							// target statement and no columns are added for it.
							if(cols == null)
							{
								//additional info needed...
								if(to_sqs is SelectQueryStatement)
									((SelectQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
								 else if(to_sqs is InsertQueryStatement)
									 ((InsertQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
							}
							else if(selectList.Count == 1 && selectList[0].ToString().Equals("*") && tableName != null)
							{
				 				//for all the columns in the table
								SupportClass.SetSupport colSet = new SupportClass.SetSupport(cols.Keys);
								System.Collections.IEnumerator itCol = colSet.GetEnumerator();
								
								while(itCol.MoveNext()) 
								{
									Object key = itCol.Current;
									CreateColumn cc = new CreateColumn();
									cc.ColumnName = key.ToString(); 
										
									Datatype d = constructDatatype((String)CastingUtil.getValueIgnoreCase(cols,key.ToString()));
									// A type that cannot be mapped still adds the column, with a
									// null Datatype, after setting the message.
									if(d == null)
									{
										//additional info needed...
										if(to_sqs is SelectQueryStatement)
											((SelectQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
										else if(to_sqs is InsertQueryStatement)
											((InsertQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
									}
									cc.Datatype = d;
									columnList.Add(cc);
								}
							}
							else
							{
								// Only select items that are a single bare column reference
								// produce a column. Expressions and function calls are skipped.
								// The alias, when present, names the created column.
								for(int i1 = 0; i1 < selectList.Count; i1++)
								{
									Object si = selectList[i1];																		

									if(si is SelectColumn)
									{
										SelectColumn sc = (SelectColumn)si;
										System.Collections.ArrayList columnExpList = sc.ColumnExpression;
										if(columnExpList.Count == 1)
										{
											if(columnExpList[0] is TableColumn)
											{
												CreateColumn cc = new CreateColumn();
												String cName = ((TableColumn)columnExpList[0]).getColumnName();											
												//only if the alias is not there we need to take the original column name

												if(sc.AliasName == null)
													cc.ColumnName = cName;
												else 
													cc.ColumnName = sc.AliasName;
										
												// The original column name, not the alias, is used
												// to look up the type.
												Datatype d = constructDatatype((String)CastingUtil.getValueIgnoreCase(cols,cName));
												if(d == null)
												{
													//additional info needed...
													if(to_sqs is SelectQueryStatement)
														((SelectQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
													else if(to_sqs is InsertQueryStatement)
														((InsertQueryStatement)to_sqs).GeneralComments = "/* ZenvaTix SwisSQL Message : Metadata of the source database required for accurate conversion */";
												}

												cc.Datatype = d;
												columnList.Add(cc);
											}						
										}
									}								
								}										
							}
						}
					}									
				}
			}
			cqs.ColumnNames = columnList;				
			return cqs;
		}

		/// <summary>
		/// method to construct the datatype from string data type
		/// </summary>
		/// <param name="datatypeName">name of the datatype with size(if given)</param>
		/// <returns></returns>
		public static Datatype constructDatatype(String datatypeName)
		{	
			String size = null;
			if(datatypeName != null)
			{
				//get the datatype if it is user defined
				//note that we are not supporting the user defined datatypes as itself
				//we are just considering the datatype it belongs to
				//to match the key we are removing the (with in the string
				//assume that right brace is found at the end of the string	
				
				int sep = datatypeName.IndexOf("(");
				// The user-defined type lookup key is the lower-cased name before any '('. For
				// example "MyType(10)" is looked up as "mytype", and the mapped base type replaces
				// the whole string.
				String key = datatypeName.ToLower();
				if(sep != -1)
					key = datatypeName.ToLower().Substring(0,sep);

				if(CreateColumn.UserDefinedDatatypes.ContainsKey(key))
					datatypeName = (String)CreateColumn.UserDefinedDatatypes[key];

				//check if the datatype has size or not	
				int openBraceIndex = datatypeName.IndexOf("(");
				if(openBraceIndex != -1)
				{
					// This assumes ')' is the last character. "numeric(10,2)" gives the size
					// "10,2" and the name "numeric".
					size = datatypeName.Substring(openBraceIndex+1,(datatypeName.Length - 1) -(openBraceIndex + 1));
					datatypeName = datatypeName.Substring(0,openBraceIndex);
				}
				//check for char/varchar types
				if( datatypeName.ToLower().IndexOf("char") != -1 || 
					datatypeName.ToLower().IndexOf("clob") != -1 || 
					datatypeName.ToUpper().Equals("text".ToUpper()))
				{
					CharacterClass c = new CharacterClass();
					c.DatatypeName = datatypeName.ToUpper();
					if(size != null)
					{
						c.OpenBrace = "(";
						c.Size = size;
						c.ClosedBrace = ")";
					}
					return c;
				}

				//check for date types
				if( datatypeName.ToLower().IndexOf("time") != -1 ||
					datatypeName.ToLower().IndexOf("date") != -1)
				{
					DateClass c = new DateClass();
					c.DatatypeName = datatypeName.ToUpper();
					return c;
				}	
			
				//check for numeric types
				if( datatypeName.ToLower().IndexOf("int") != -1 || 
					datatypeName.ToLower().IndexOf("number") != -1 || 
					datatypeName.ToLower().IndexOf("double") != -1 || 
					datatypeName.ToUpper().Equals("real".ToUpper()) || 
					datatypeName.ToUpper().Equals("float".ToUpper()) ||
					datatypeName.ToLower().IndexOf("dec") != -1 || 
					datatypeName.ToUpper().Equals("numeric".ToUpper()) || 
					datatypeName.ToLower().IndexOf("money") != -1)
				{
					NumericClass c = new NumericClass();
					c.DatatypeName = datatypeName.ToUpper();
					if(size != null)
					{
						c.OpenBrace = "(";
						c.Size = size;
						c.ClosedBrace = ")";
					}
					//in case of int the size is not required
					if( datatypeName.ToLower().IndexOf("int") != -1 || 
						datatypeName.ToLower().IndexOf("double") != -1 || 
						datatypeName.ToUpper().Equals("real".ToUpper()) || 
						datatypeName.ToUpper().Equals("float".ToUpper()))
					{
						// For these types any given size is dropped, e.g. "int(11)" becomes INT.
						c.OpenBrace = null;
						c.Size = null;
						c.ClosedBrace = null;
					}
					return c;
				}

				//check for bin types
				if( datatypeName.ToLower().IndexOf("blob") != -1 || 
					datatypeName.ToLower().IndexOf("binary") != -1 ||
					datatypeName.ToUpper().Equals("bit".ToUpper()) ||
					datatypeName.ToUpper().Equals("image".ToUpper()) ||
					datatypeName.ToLower().IndexOf("bool") != -1 ||
					datatypeName.ToUpper().Equals("raw".ToUpper()) ||
					datatypeName.ToUpper().Equals("longtext".ToUpper()) ||
					datatypeName.ToUpper().Equals("mediumtext".ToUpper()) ||
					datatypeName.ToUpper().Equals("tinytext".ToUpper()))
				{
					BinClass c = new BinClass();
					c.DatatypeName = datatypeName.ToUpper();
					if(size != null)
					{
						c.OpenBrace = "(";
						c.Size = size;
						c.ClosedBrace = ")";
					}
					return c;
				}
			}
			// Null is returned for a null input or a name that matches no group.
			return null;
		}
		 
		

		/// <summary>
		/// Converts SQLServer/Sybase date formats to other database formats
		/// </summary>
		/// <param name="dateTimeLiteralValue">The value that needs to be converted</param>
		/// <param name="targetdb">The output Database type</param>
		/// <returns>The converted date format</returns>
		public static String getDateFormat(String dateTimeLiteralValue,int targetdb)
		{
			// An empty literal maps to a fixed default date-time, and so does a quoted blank
			// further down. Any value that does not start with a quote returns null.
			if(dateTimeLiteralValue.Equals("''"))
				return "'1900-01-01 00:00:00'";
			else if(dateTimeLiteralValue.StartsWith("'"))
			{
				// Strips the enclosing quotes, taking the last character as the closing one. For
				// example "'2003-01-10'" becomes "2003-01-10".
				dateTimeLiteralValue = dateTimeLiteralValue.Substring(1,dateTimeLiteralValue.Length - 1 - 1);
				if(dateTimeLiteralValue.Trim().Length == 0)
					return "'1900-01-01 00:00:00'";
				
				String ret = "";
				bool frac_sec = false;		

				//Assuming that date is always comes before the time
				
				//the part containg the day month and year eg: Jan 1, 2002 or 1/2/2002
				String datePart = dateTimeLiteralValue;

				//the part containing the time eg: 5:89:89 AM or 4:5:8
				String timePart = "";			
				int ind = 0;
								
				//check the location of the delimieter
				//if none of the character is a [-/.] then a blank character can be the
				//delimiter which seperates the day month year from the hours min secs
				//but if a [-/.] is found then the delimiter can occur like the below
				//1/1/2002 5:6:7
				//or Sep 7, 2010 12:00:00:000AM 
				ind = dateTimeLiteralValue.IndexOf(" ");
				
				//the blank is taken as the date/time delimiter only if it
				//is found at index 5 or later and no ':' comes before it
				//Ex:	
				//2003-01-10 00:00:21.703		
				if(ind != -1 && ind >= 5 && dateTimeLiteralValue.Substring(0,ind).IndexOf(":") == -1)
				{
					// For "2003-01-10 00:00:21.703" the blank is at index 10, so the date part is
					// "2003-01-10" and the time part is "00:00:21.703".
					datePart = dateTimeLiteralValue.Substring(0,ind);
					timePart = dateTimeLiteralValue.Substring(ind + 1);
				}
				else
				{
					// There is no blank at index 5 or later. The value counts as a time only if it
					// has a ':' or an am/pm marker; otherwise the whole value stays the date part.
					if(dateTimeLiteralValue.IndexOf(":") != -1 || dateTimeLiteralValue.ToLower().IndexOf("am") != -1 || dateTimeLiteralValue.ToLower().IndexOf("pm") != -1)
					{
						timePart = dateTimeLiteralValue;
						datePart = "";
						String tp =timePart.ToLower();										
						if (tp.IndexOf("jan") != -1 || tp.IndexOf("feb") != -1 || 
							tp.IndexOf("mar") != -1 || tp.IndexOf("apr") != -1 || 
							tp.IndexOf("may") != -1 || tp.IndexOf("jun") != -1 || 
							tp.IndexOf("jul") != -1 || tp.IndexOf("aug") != -1 || 
							tp.IndexOf("sep") != -1 || tp.IndexOf("oct") != -1 || 
							tp.IndexOf("nov") != -1 || tp.IndexOf("dec") != -1) 
						{
							// A month name means the date is mixed in with the time, so the split
							// blank is searched from index 10. For "Sep 7, 2010 12:00:00:000AM" it
							// is found at 11, giving the date "Sep 7, 2010". If none is found, the
							// search falls back to starting at index 6.
							int tempInd = tp.Length >= 10 ? tp.IndexOf(" ",10) : -1;
							if(tempInd != -1)
							{
								datePart = timePart.Substring(0,tempInd);
								timePart = timePart.Substring(tempInd+1);
							}
							else if(tp.Length >= 6 && (tempInd = tp.IndexOf(" ",6)) != -1)
							{
								datePart = timePart.Substring(0,tempInd);
								timePart = timePart.Substring(tempInd+1);
							}
						}
					}
				}

				String datePart1 = datePart.ToLower();
				
				//if the datePart doesnt contain any of the month related text values
				//then it is assumed that it contains date/month/year with '-' or '/' as delimiter
				//Note that partial search of the month is done instead of exact search
				//since the month is used in different ways.
				if( (datePart1.IndexOf("jan") == -1) && 
					(datePart1.IndexOf("feb") == -1) && 
					(datePart1.IndexOf("mar") == -1) && 
					(datePart1.IndexOf("apr") == -1) && 
					(datePart1.IndexOf("may") == -1) && 
					(datePart1.IndexOf("jun") == -1) && 
					(datePart1.IndexOf("jul") == -1) && 
					(datePart1.IndexOf("aug") == -1) && 
					(datePart1.IndexOf("sep") == -1) && 
					(datePart1.IndexOf("oct") == -1) && 
					(datePart1.IndexOf("nov") == -1) && 
					(datePart1.IndexOf("dec") == -1))
				{
					// A date without a month name is read by its length and the position of its
					// first separator. "01/02/2002" gives MM/DD/YYYY, "01/02/02" gives MM/DD/YY
					// and "2002-01-02" gives YYYY-MM-DD. For any other length, sep stays empty.
					int len = datePart.Length;
					String sep = "";
				
					//in strings like 28/09/01 or 28/09 the YYYY represents 01 and YY represents 28 
					//The values will overflow if datePart is assigned by searching for ('/' or '-' or '.')
					//hence this implementation.
					
					if(len == 10 || len == 8)
					{
						ind = datePart.IndexOf("-");
						
						if(ind != -1) 
							sep = "-";
						else 
						{
							ind = datePart.IndexOf("/");
							if(ind != -1) 
								sep = "/";
							else 
							{
								ind = datePart.IndexOf(".");
								
								if(ind != -1) 
									sep = ".";
							}
						}
						// The mask is built only when the first separator is at index 2 or 4. Any
						// other position leaves ret empty for the date.
						if( (ind == 2) && ("" != sep))
						{
							if (len == 10)
								ret += "MM" + sep + "DD" + sep + "YYYY";
							else if(len == 8)
								ret += "MM" + sep + "DD" + sep + "YY";
						}
						else if( (ind == 4) && ("" != sep))
							ret += "YYYY" + sep + "MM" + sep + "DD";
					}
					
					// Digit-only dates: 8 characters give YYYYMMDD and 6 give YYMMDD. For target
					// 10 the literal is returned re-quoted and unchanged, and any time part is
					// ignored.
					if("" == sep)
					{
						if(len == 8)
						{
							//for this target the literal is returned as it is
							if(targetdb == ISQLTranslator.TIMESTEN)
								return "'"+dateTimeLiteralValue+"'";
							else
								ret += "YYYYMMDD";
						}
						else if(len == 6)
						{
							//for this target the literal is returned as it is
							if(targetdb == ISQLTranslator.TIMESTEN)
								return "'"+dateTimeLiteralValue+"'";
							else
								ret += "YYMMDD";
						}
					}
				}
				else 
				{
					// Double blanks are collapsed so that each word becomes exactly one token.
					while(datePart.IndexOf("  ") != -1) 
						datePart = datePart.Replace("  "," ");
					
					//this is when the datePart is for ex: Jan 1, 2004
					SupportClass.Tokenizer dateParts = new SupportClass.Tokenizer(datePart," ");

					bool assigned=true;
					while(dateParts.HasMoreTokens()) 
					{
						if(!assigned) 
							ret+=" ";
						
						String temp = dateParts.NextToken();
						// Each token is classified by its length alone. For example "Jan 1, 2004"
						// gives "MON DD YYYY", because "1," is two characters and becomes DD.
						// Tokens of any other length add only the separating blank.
						if (temp.Length == 3)
						{
							if (temp.IndexOf(",") != -1) 
								ret += "DD,";
							else 
								ret += "MON";
						}
						else if (temp.Length == 4)
						{
							if (temp.IndexOf(",") != -1) 
								ret += "MON,";
							else 
								ret += "YYYY";
						}
						else if (temp.Length == 2)
						{
							// Once DD has been placed, a later two-character token is read as a
							// two-digit year.
							if (ret.IndexOf("DD") != -1)
								ret += "YY";
							else 
								ret += "DD";
						}
						assigned=false;
					}
					// A single dashed token such as "01-Jan-2004" matches no token length, so it
					// is recognised here by its dashes at 2 and 6. Length 11 gives DD-MON-YYYY;
					// anything else gives DD-MON-YY.
					if(ret=="" && datePart.Length>0 && datePart.IndexOf(" ")==-1 && datePart.IndexOf("-")==2 && datePart.LastIndexOf("-")==6)
					{
						if(datePart.Length==11)
							ret="DD-MON-YYYY";
						else
							ret="DD-MON-YY";
					}
				}

				int tLen = timePart.Length;

				//if there is no time clause then just return the date clause
				if(tLen > 0)
				{
					if(ret != "") 
						ret +=" ";
					
					// The hour, minute, second and any colon-delimited fraction come out as
					// separate parts.
					String []times = timePart.Split((":").ToCharArray());
					int tempInd=0;
					
					//There are no delimiters for time specification for SQL Server or Sybase
					//So the last character is assumed to be the delimiter
					//for example 
					//the logic used here is difference from the original one
					//since there are some inputs like 5 : 12 PM
					//which gives the split array length as 1 but still the delimiters are applicable
					if(times.Length > 1)
					{
						// Three or more parts always give HH24:MI:SS. Only a fourth part sets
						// frac_sec.
						if(times.Length >= 3)
						{
							//this is because oracle supports hour(24 hours)::minutes::seconds#timezone
							ret += "HH24:MI:SS";
							if(times.Length > 3) 
							{
								frac_sec=true;
								if(targetdb == ISQLTranslator.ORACLE)
								{
									// For target 1 the fraction precision is the digit count. For
									// example "12:00:00:000" gives "HH24:MI:SS:FF3".
									String temp = times[3];
									ret += ":FF"+temp.Length; 
								}
							}
							else
							{
								//Normally in SQLServer fractional second part will be specified with '.' delimeter
								if(targetdb == ISQLTranslator.ORACLE)
								{
									// A dot fraction in the seconds, as in "00:00:21.703", gives
									// ".FF3" for target 1. It does not set frac_sec.
									String temp = times[2];
									int l = -1;
									if((l = temp.IndexOf(".")) != -1){
										temp = temp.Substring(l+1);
										ret += ".FF"+temp.Length; 
									}
								}
							}
						}
						else if((tempInd = timePart.ToLower().IndexOf("am")) != -1 || 
							(tempInd = timePart.ToLower().IndexOf("pm")) != -1)
						{
							//eg: 2 pm meaning only two time parts are given
							if(timePart.ToLower()[tempInd] == 'a')
								ret += "HH:MIAM";
							else if(timePart.ToLower()[tempInd] == 'p')
								ret += "HH:MIPM";
						}
						else
							ret += "HH24:MI";
					}
					else if((tempInd = timePart.ToLower().IndexOf("am")) != -1 || 
							(tempInd = timePart.ToLower().IndexOf("pm")) != -1)
					{
						// No colon, only an hour and a marker. The blanks copied before AM/PM
						// mirror the gap in the input. "10AM" gives "HHAM", "2PM" gives "HHPM" and
						// "2 PM" gives "HH PM".
						ret += "HH";

						String tp = timePart.Substring(1);
						if(CustomizeUtil.isStartsWithNum(tp))
						{
							if( tempInd != 2 )
							{
								int diff = tempInd - 2;
								for(int i = 0; i < diff; i++)
									ret += " ";
							}
						}
						else
						{
							if( tLen != 3)
							{
								int diff = tempInd - 1;
								for(int i = 0; i < diff; i++)
									ret += " ";
							}
						}
						if(timePart.ToLower()[tempInd] == 'a')
							ret += "AM";
						else if(timePart.ToLower()[tempInd] == 'p')
							ret += "PM";				
					}
				}
				
				// Null means nothing in the literal was recognised.
				if(ret == "")
					return null;
			
				//if the database is timesten and if the date&time is the only format(ie without millseconds)
				//the return that format. Because timesten supports date and timestamp only, and both 
				//are compatible to other. Timesten returns 'YYYY-MM-DD' or 'YYYY-MM-DD HH24:MI:SS' or 'HH24:MI:SS' for
				//Date, Timestamp and Time, where TO_DATE() which returns 'YYYY-MM-DD HH24:MI:SS' is not needed.
				if(targetdb == ISQLTranslator.TIMESTEN)
				{
					// For TIMESTEN, a plain date or a plain time without a colon fraction is
					// returned unquoted. A full date-time without a fraction returns null.
					if(ret.Equals("YYYY-MM-DD") || ret.Equals("YYYY-MM-DD HH24:MI:SS") || ret.Equals("HH24:MI:SS"))
					{
						if(!frac_sec)
						{
							if(ret.Equals("YYYY-MM-DD") || ret.Equals("HH24:MI:SS"))
								return ret;
							else
								return null;
						}
					}
				}
                else if(targetdb == ISQLTranslator.ORACLE)
                {
                    // For target 1, the DD-MON forms are returned as null rather than as a quoted
                    // mask.
                    if(ret.Equals("DD-MON-YYYY") || ret.Equals("DD-MON-YY"))
                        return null;
                }
				return "'"+ret+"'";				
			}
			else 
				return null;
		}

		/// <summary>
		/// Truncates the column/schema names that are longer than the valid length.
		/// Double quotes around a name are kept, and a truncated name that clashes with
		/// another name gets a numeric suffix.
		/// </summary>
		/// <param name="data">Arraylist of the column/Schema names for create table/Schema</param>
		/// <param name="validLength">Max allowable length.</param>
		/// <returns>mapping of the original names to the truncated names</returns>
		public static System.Collections.Hashtable truncateNames(SupportClass.ListCollectionSupport data, int validLength)
		{
			System.Collections.Hashtable nameMappings=new System.Collections.Hashtable();
			int size=data.Count;
			int numDuplicates=0;
			for(int i=0;i<size;i++)
			{
				if(data.Get(i) != null)
				{
					String tempString=(String)data.Get(i);
					bool doubleQuoted=false;
					// Quotes are removed before measuring, so they do not count toward
					// validLength. They are put back on the mapped name.
					if(tempString.StartsWith("\"") && tempString.EndsWith("\""))
					{
						tempString=tempString.Substring(1,(tempString.Length-1)-1);
						doubleQuoted=true;
					}
					// Names within the limit, and null entries, get no mapping entry.
					if(tempString.Length > validLength)
					{
						//Truncate the column name
						String truString=tempString.Substring(0,validLength);
						bool duplicate=false;
						//Check if the truncated form is already there in the mapping
						SupportClass.SetSupport keySet=new SupportClass.SetSupport(nameMappings.Keys);
						System.Collections.IEnumerator it=keySet.GetEnumerator();
						while(it.MoveNext()) 
						{
							Object key=it.Current;
							String val=(String)nameMappings[key];
							if(val.StartsWith("\"") && val.EndsWith("\""))
								val=val.Substring(1,(val.Length-1)-1);
							if(val.Equals(truString) && !key.Equals(tempString))
							{
								duplicate=true;
								break;
							}
						}
						//Check if the truncated names is there with in the List
						if(!duplicate)
						{
							// It also clashes with any listed name that is exactly validLength
							// long and equal to it, ignoring case.
							for(int j=0;j<size;j++)
							{
								String val=(String)data.Get(j);
								if(val.StartsWith("\"") && val.EndsWith("\""))
									val=val.Substring(1,(val.Length-1)-1);
								if(val.Length == validLength && val.ToUpper().Equals(truString.ToUpper()) )
								{
									duplicate=true;
									break;
								}
							}
						}																
						if(duplicate)
						{
							//Check is if the truncated name exceeds the validLentgh of the String by adding _2 to it. 
							//If so truncate it 1 char more
							String tempNumDup="" + numDuplicates;
							int trulen=tempNumDup.Length;
							String tempTrulen=""+(numDuplicates+1);
							if(tempTrulen.Length > trulen)
							{
								String nTruname=truString.Substring(0,validLength-(trulen+2));
								nTruname=nTruname+"_"+(numDuplicates+1);
								if(doubleQuoted)
									nTruname="\""+nTruname+"\"";
								SupportClass.PutElement(nameMappings,data.Get(i),nTruname);
								numDuplicates++;
							}
							else
							{
								String nTruname=truString.Substring(0,validLength-(trulen+1));
								nTruname=nTruname+"_"+(numDuplicates+1);
								if(doubleQuoted)
									nTruname="\""+nTruname+"\"";
								SupportClass.PutElement(nameMappings,data.Get(i),nTruname);
								numDuplicates++;
							}
						}
						else
						{
							if(doubleQuoted)
								truString="\""+ truString+"\"";
							SupportClass.PutElement(nameMappings,data.Get(i),truString);
						}
						
					}
				}
			}
			return nameMappings;
		}

		/// <summary>
		/// check if the column is an aggregate function
		/// </summary>
		/// <param name="scol">SelectColumn</param>
		/// <returns></returns>
		public static bool isAggregateFunction(SelectColumn scol)
		{
			if(scol != null)
			{
				ArrayList list = scol.ColumnExpression;
				for(int i=0; i< list.Count; i++) 
				{
					Object o = list[i];
					if(o is FunctionCalls) 
					{
						FunctionCalls fc = (FunctionCalls)o;
						TableColumn tc = fc.FunctionName;
						if(tc != null) 
						{
							String name = tc.getColumnName();
							// Matched ignoring case. Any function call in the expression counts,
							// so "max(a)+1" is treated as an aggregate.
							if(name.ToUpper().Equals("min".ToUpper()) || name.ToUpper().Equals("max".ToUpper()) || name.ToUpper().Equals("count".ToUpper()) || name.ToUpper().Equals("avg".ToUpper()) || name.ToUpper().Equals("sum".ToUpper()))
								return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Requires a non-empty ColumnExpression. When the group-by item starts with date_trunc, it
		/// takes the expression of a select item containing a date_trunc call; if several match,
		/// the last one wins.
		/// </summary>
		public static void checkAndReplaceGroupByItem(SelectColumn sc, SelectQueryStatement from_sqs)
		{
			ArrayList columnExpList = sc.ColumnExpression;
			if(columnExpList[0] is TableColumn)
			{
				TableColumn tc = (TableColumn)columnExpList[0];
				if(tc.getColumnName().ToLower().ToUpper().Equals(("date_trunc").ToUpper()))
				{
					ArrayList itemList = from_sqs.SelectStatement.getSelectItemList();
					for(int k=0; k<itemList.Count; k++)
					{
						if(itemList[k] is SelectColumn)
						{
							ArrayList innerColList = ((SelectColumn)itemList[k]).ColumnExpression;
							for(int l=0; l<innerColList.Count; l++)
							{
								if(innerColList[l] is TableColumn)
								{
									TableColumn itc = (TableColumn)innerColList[l];
									if(itc.getColumnName().ToLower().ToUpper().Equals(("date_trunc").ToUpper()))
									{
										sc.ColumnExpression = columnExpList;
									}
								}
								if(innerColList[l] is FunctionCalls)
								{
									FunctionCalls itc = (FunctionCalls)innerColList[l];
									if(itc.FunctionNameAsAString.ToLower().ToUpper().Equals(("date_trunc").ToUpper()))
									{
										sc.ColumnExpression = innerColList;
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
