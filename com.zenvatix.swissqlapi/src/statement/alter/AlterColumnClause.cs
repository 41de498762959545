/*
 * Holds one parsed column clause of an ALTER TABLE statement and rewrites it for other SQL
 * dialects. Each toX method first takes a copy through copyObjectValues. It then nulls the
 * keywords the target lacks, rewrites others such as ALTER into MODIFY, calls the matching
 * conversion on the nested CreateColumn, and throws ConvertException for combinations it refuses.
 * ToString joins every non-null field in a fixed order, so clearing a field is how a conversion
 * drops its text. The context given through ObjectContext reaches the nested column objects only
 * when the clause is printed.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	/// <summary>
	/// Every string field is printed by ToString when it is non-null, most of them upper-cased;
	/// null means that piece is left out of the output.
	/// </summary>
	public class AlterColumnClause
	{
		public virtual System.String Alter
		{
			get
			{
				return alter;
			}
			
			set
			{
				this.alter = value;
			}
			
		}
		public virtual System.String Column
		{
			get
			{
				return column;
			}
			
			set
			{
				this.column = value;
			}
			
		}
      public virtual System.String ColumnName
      {
         get
         {
            return columnName;
         }
         set
         {
            this.columnName = value;
         }
         
      }
		public virtual System.String Add
		{
			get
			{
				return add;
			}
			
			set
			{
				this.add = value;
			}
			
		}
		public virtual System.String Scope
		{
			get
			{
				return scope;
			}
			
			set
			{
				this.scope = value;
			}
			
		}
		/// <summary>
		/// Write-only; copyObjectValues passes the stored context on, and ToString pushes it into
		/// createColumn and selectColumn just before printing them.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				this.context = value;
			}
		}
		public virtual System.String AddScopeIdentifier
		{
			get
			{
				return addScopeIdentifier;
			}
			
			set
			{
				this.addScopeIdentifier = value;
			}
			
		}
		public virtual System.String Drop
		{
			get
			{
				return drop;
			}
			
			set
			{
				this.drop = value;
			}
			
		}
		public virtual System.String SetString
		{
			get
			{
				return setString;
			}
			
			set
			{
				this.setString = value;
			}
			
		}
		public virtual System.String DefaultString
		{
			get
			{
				return defaultString;
			}
			
			set
			{
				this.defaultString = value;
			}
			
		}
		public virtual System.String RestrictOrCascade
		{
			get
			{
				return restrictOrCascade;
			}
			
			set
			{
				this.restrictOrCascade = value;
			}
			
		}
		public virtual System.String DefaultValue
		{
			get
			{
				return defaultValue;
			}
			
			set
			{
				this.defaultValue = value;
			}
			
		}
		public virtual SelectColumn DefaultFunctionCalls
		{
			get
			{
				return selectColumn;
			}
			
			set
			{
				this.selectColumn = value;
			}


		}
		public virtual CreateColumn CreateColumn
		{
			get
			{
				return createColumn;
			}
			
			set
			{
				this.createColumn = value;
			}
			
		}
		public virtual System.String DiskAttributes
		{
			get
			{
				return diskAttributes;
			}
			
			set
			{
				this.diskAttributes = value;
			}
			
		}
		public virtual System.String PhysicalCharacteristics
		{
			get
			{
				return physicalCharacteristics;
			}
			
			set
			{
				this.physicalCharacteristics = value;
			}
			
		}
		public virtual System.String Collate
		{
			get
			{
				return collate;
			}
			
			set
			{
				this.collate = value;
			}
			
		}
		public virtual System.String CollationName
		{
			get
			{
				return collationName;
			}
			
			set
			{
				this.collationName = value;
			}
			
		}
		/// <summary>
		/// Write-only; copyObjectValues, toSybase and ToString read the nullOrNotNull field
		/// directly.
		/// </summary>
		public virtual System.String NullOrNotNull
		{
			set
			{
				nullOrNotNull = value;
			}
			
		}
		public virtual System.String AddOrDropRowguidcol
		{
			get
			{
				return addOrDropRowguidcol;
			}
			
			set
			{
				this.addOrDropRowguidcol = value;
			}
			
		}
		public virtual System.String Rowguidcol
		{
			get
			{
				return rowguidcol;
			}
			
			set
			{
				this.rowguidcol = value;
			}
			
		}
		public virtual System.String DataTypeStr
		{
			get
			{
				return dataTypeStr;
			}
			
			set
			{
				this.dataTypeStr = value;
			}
			
		}
		public virtual Datatype DataType
		{
			get
			{
				return dataType;
			}
			
			set
			{
				this.dataType = value;
			}
			
		}


		private System.String alter;
		private System.String column;
		private System.String columnName;
		private System.String add;
		private System.String scope;
		private System.String addScopeIdentifier;
		private System.String drop;
		private System.String setString;
		private System.String defaultString;
		private System.String restrictOrCascade;
		private System.String defaultValue;
		private FunctionCalls defaultFunctionCalls;
		private SelectColumn selectColumn;
		private UserObjectContext context = null;
		
		/// <summary>
		/// ToString prints these two near its end, but copyObjectValues does not carry them, so
		/// every converted clause starts with both null.
		/// </summary>
		private System.String dataTypeStr = null;
		private Datatype dataType = null;
		
		
		private CreateColumn createColumn;
		private System.String diskAttributes;
		private System.String physicalCharacteristics;
		private System.String collate;
		private System.String collationName;
		private System.String nullOrNotNull;
		private System.String addOrDropRowguidcol;
		private System.String rowguidcol;
		/// <summary>
		/// Set by toPostgreSQL and toANSI for a new column type: ALTER COLUMN name TYPE type.
		/// </summary>
		private bool typeChange = false;
		
		public AlterColumnClause()
		{
		}
		
		/// <summary>
		/// Produces Oracle's MODIFY form. The COLUMN keyword, collation, ADD and scope-identifier
		/// text are dropped. A FILLFACTOR on a primary or unique constraint becomes PCTFREE, and
		/// any DefaultString makes the conversion fail.
		/// </summary>
		public virtual AlterColumnClause toOracle()
		{
         AlterColumnClause newAlt = copyObjectValues();
			// MODIFY replaces the keyword only when one was parsed; a null Alter stays null.
			if (newAlt.Alter != null)
				newAlt.Alter = "MODIFY";
			newAlt.Column = null;
			
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;				
				// call the column clause's toOracle method			
				createClm.toOracleString();
				
				// if the column size is more than 30 then truncate it to 30 bytes
				// to match oracle's guidelienes
            System.String newCol = createClm.ColumnName;
				if (newCol != null)
				{
               // A quoted name of 35 inner characters loses its quotes, is cut to its first 30 and
               // quoted again, giving 32 characters; an unquoted 31-character name becomes its
               // first 30. Names of 30 or fewer are left as they were, quotes included, because
               // the name is written back only inside the length check.
               bool quotedIden = false;
					// if the column name contains double quotes then
					// truncate it to 30 bytes and add double quotes
					if (newCol.StartsWith("\"") && newCol.EndsWith("\""))
					{
						newCol = newCol.Substring(1, (newCol.Length - 1) - (1));
						quotedIden = true;
					}
					if (newCol.Length > 30)
					{
						newCol = newCol.Substring(0, (30) - (0));
						if (quotedIden)
							newCol = "\"" + newCol + "\"";
						// createClm is the same object the source clause holds, so the shortened
						// name is also seen through the original clause.
						createClm.ColumnName = newCol;
					}
				}
				
				//We should not write the constraint clause when we are modifying the
				//column not adding the column and its constraints
				System.Collections.ArrayList constraintClauseList = createClm.ConstraintClause;
				if (constraintClauseList != null)
				{
					for (int clCount = 0; clCount < constraintClauseList.Count; clCount++)
					{
						ConstraintClause pcClause = (ConstraintClause) constraintClauseList[clCount];
						if (pcClause != null)
						{
							ConstraintType pcType = pcClause.ConstraintType;
							if (pcType is PrimaryOrUniqueConstraintClause)
							{
								PrimaryOrUniqueConstraintClause pClause = (PrimaryOrUniqueConstraintClause) pcType;
								pClause.Clustered = null;
								if (pClause.With != null)
								{
                           // A FILLFACTOR of 80 is carried over as PCTFREE 80 on the returned
                           // clause. The WITH list is then removed from the constraint.
                           System.Object disks = pClause.DiskAttr[@"FILLFACTOR"];
									if (disks != null)
									{
										System.String fVal = disks.ToString();
										newAlt.DiskAttributes = "PCTFREE " + fVal;
									}
									pClause.With = null;
									pClause.DiskAttr = null;
								}
								// With a column name present the constraint belongs to that column
								// alone, so its own parenthesised column list is dropped.
								if (createClm.ColumnName != null)
								{
									pClause.OpenBrace = null;
									pClause.ConstraintColumnNames = null;
									pClause.ClosedBrace = null;
								}
							}
						}
					}
				}
			}
			
			//MSSQLServer COLLATE
			newAlt.Collate = null;
			newAlt.CollationName = null;
			
			//No need to convert these data
			newAlt.Add = null;
			newAlt.AddScopeIdentifier = null;
			
			// Drop is cleared only together with a ROWGUIDCOL add or drop; a plain DROP text is
			// kept.
			if (newAlt.AddOrDropRowguidcol != null)
			{
				newAlt.AddOrDropRowguidcol = null;
				newAlt.Drop = null;
			}
			//These functionalities are not supported
			if (newAlt.DefaultString != null)
			{
				newAlt.SetString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			return newAlt;
		}
		
		/// <summary>
		/// Always sets the COLUMN keyword. It also turns PCTFREE or PCTUSED disk text into a WITH
		/// FILLFACTOR on the first primary or unique constraint of the column.
		/// </summary>
		public virtual AlterColumnClause toMSSQLServer()
		{
         AlterColumnClause newAlt = copyObjectValues();
			newAlt.Column = "COLUMN";
			
			//Convert the primary constraint stuff disk Attribute stuff to with clause
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;				
				// call the column clause's toMSSQLServer method			
				createClm.toMSSQLServerString();
				
				
				if (newAlt.DiskAttributes != null)
				{
					CreateColumn crtCol = newAlt.CreateColumn;
					System.Collections.ArrayList constraintClauseList = crtCol.ConstraintClause;
					if (constraintClauseList != null)
					{
						for (int clCount = 0; clCount < constraintClauseList.Count; clCount++)
						{
							ConstraintClause pcClause = (ConstraintClause) constraintClauseList[clCount];
							ConstraintType pcType = pcClause.ConstraintType;
							if (pcType is PrimaryOrUniqueConstraintClause)
							{
								PrimaryOrUniqueConstraintClause pClause = (PrimaryOrUniqueConstraintClause) pcType;
								System.String doPCT = newAlt.DiskAttributes;
								System.String ckkValue2 = "";
								if (doPCT != null)
								{
									int newVal = 0;
									ckkValue2 = doPCT;
									// The disk text must be at least seven characters long or
									// Substring throws. The prefix tests below then run on the
									// whole upper-cased text.
									ckkValue2 = ckkValue2.Substring(0, (7) - (0));
									ckkValue2 = doPCT.ToUpper();
									// Substring(8) skips the seven-letter keyword and one
									// separator. PCTFREE 10 gives FILLFACTOR 10, while PCTUSED 40
									// is parsed and inverted to 100 - 40 = 60. A non-numeric
									// PCTUSED value makes Int32.Parse throw FormatException, and
									// text with neither prefix is used whole.
									if (ckkValue2.StartsWith("PCTFREE"))
										doPCT = doPCT.Substring(8);
									else if (ckkValue2.StartsWith("PCTUSED"))
									{
										doPCT = doPCT.Substring(8);
										newVal = Int32.Parse(doPCT);
										newVal = 100 - newVal;
										doPCT = "" + newVal;
									}
									// Only the first primary or unique constraint receives the
									// WITH clause. DiskAttributes is cleared so ToString does not
									// also print the raw PCTFREE text, and the loop stops.
									pClause.With = "WITH";
									System.Collections.Hashtable params_Renamed = new System.Collections.Hashtable();
									SupportClass.PutElement(params_Renamed, "FILLFACTOR", new System.Text.StringBuilder("" + doPCT).ToString());
									pClause.DiskAttr = params_Renamed;
									newAlt.DiskAttributes = null;
									break;
								}
							}
						}
					}
				}
			}
			//no need to convert these data
			newAlt.ColumnName = null;
			newAlt.Scope = null;
			newAlt.AddScopeIdentifier = null;
			// As in toOracle, a DefaultString aborts with ConvertException; DefaultFunctionCalls
			// and RestrictOrCascade are cleared only after that check passes.
			if (newAlt.DefaultString != null)
			{
				newAlt.SetString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			newAlt.DefaultFunctionCalls = null;
			newAlt.RestrictOrCascade = null;
			
			return newAlt;
		}
		
		/// <summary>
		/// Same MODIFY rewrite as toOracle, but collation is kept in Sybase's SORTKEY spelling and
		/// every storage, ADD, DROP and ROWGUIDCOL piece is removed.
		/// </summary>
		public virtual AlterColumnClause toSybase()
		{
         AlterColumnClause newAlt = copyObjectValues();
			if (newAlt.Alter != null)
				newAlt.Alter = "MODIFY";
			newAlt.Column = null;
			
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;
				// call the column clause's toSybaseString method			
				createClm.toSybaseString();
			}
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			newAlt.Add = null;
			newAlt.Drop = null;
			newAlt.AddOrDropRowguidcol = null;
			newAlt.ColumnName = null;
			newAlt.Scope = null;
			newAlt.AddScopeIdentifier = null;
			//These functionalities are not supported by Sybase
			if (newAlt.DefaultString != null)
			{
				newAlt.SetString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			newAlt.DefaultFunctionCalls = null;
			newAlt.RestrictOrCascade = null;
			
			// Collate and CollationName are read from this clause rather than the copy. A parsed
			// COLLATE keyword is printed as SORTKEY with the original collation name, and the null
			// constraint text stays as copied.
			if (collate != null)
				newAlt.Collate = "SORTKEY";
			
			if (collationName != null)
				newAlt.CollationName = collationName;
			
			if (nullOrNotNull != null)
				newAlt.NullOrNotNull = nullOrNotNull;
			
			return newAlt;
		}
		
		/// <summary>
		/// Refuses any clause that carries an ALTER keyword. Otherwise it clears every text and
		/// nested field the copy received.
		/// </summary>
		public virtual AlterColumnClause toDB2()
		{
         AlterColumnClause newAlt = copyObjectValues();
			if (newAlt.Alter != null)
				throw new ConvertException("Conversion Failure.. Invalid Query");
			newAlt.Column = null;
			newAlt.ColumnName = null;
			newAlt.Add = null;
			newAlt.Scope = null;
			newAlt.CreateColumn = null;
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			newAlt.AddOrDropRowguidcol = null;
			newAlt.Rowguidcol = null;
			newAlt.AddScopeIdentifier = null;
			newAlt.Drop = null;
			newAlt.SetString = null;
			newAlt.DefaultString = null;
			newAlt.RestrictOrCascade = null;
			newAlt.DefaultValue = null;
			newAlt.DefaultFunctionCalls = null;
			newAlt.Collate = null;
			newAlt.CollationName = null;
			newAlt.NullOrNotNull = null;
			return newAlt;
		}
		
		/// <summary>
		/// Rejects a SET keyword with ConvertException. When the nested column carries a data type,
		/// typeChange makes ToString print the type-change form instead of the ALTER and COLUMN
		/// keywords.
		/// </summary>
		public virtual AlterColumnClause toANSI()
		{
         AlterColumnClause newAlt = copyObjectValues();
			newAlt.Add = null;
			if (newAlt.SetString != null)
			{
				newAlt.DefaultString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;
				// call the column clause's toANSIString method
				createClm.toANSIString();
				// Read after toANSIString has run, so the flag follows the data type as that
				// conversion left it.
				newAlt.typeChange = createClm.Datatype != null;
			}
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			newAlt.Collate = null;
			newAlt.CollationName = null;
			newAlt.NullOrNotNull = null;
			if (newAlt.AddOrDropRowguidcol != null)
			{
				newAlt.AddOrDropRowguidcol = null;
				newAlt.Drop = null;
			}
			newAlt.Rowguidcol = null;
			return newAlt;
		}
		
		/// <summary>
		/// Maps known default keywords to MySQL spellings and converts a default function
		/// expression. It switches to MODIFY when the nested column carries a data type.
		/// </summary>
		public virtual AlterColumnClause toMySQL()
		{
         AlterColumnClause newAlt = copyObjectValues();
			if (this.DefaultValue != null)
			{
				// The comparison ignores case. sysdate, CURRENT DATE and CURRENT become
				// CURRENT_DATE; CURRENT TIME and CURRENT TIMESTAMP take underscores; SYSTEM_USER
				// and CURRENT_USER become USER(). Any other value is kept as copied.
				if (defaultValue.ToUpper().Equals("SYSDATE".ToUpper()))
					newAlt.DefaultValue = "CURRENT_DATE";
				else if (defaultValue.ToUpper().Equals("CURRENT DATE".ToUpper()))
					newAlt.DefaultValue = "CURRENT_DATE";
				else if (defaultValue.ToUpper().Equals("CURRENT TIME".ToUpper()))
					newAlt.DefaultValue = "CURRENT_TIME";
				else if (defaultValue.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
					newAlt.DefaultValue = "CURRENT_TIMESTAMP";
				else if (defaultValue.ToUpper().Equals("CURRENT".ToUpper()))
					newAlt.DefaultValue = "CURRENT_DATE";
				else if (defaultValue.ToUpper().Equals("SYSTEM_USER".ToUpper()) || defaultValue.ToUpper().Equals("CURRENT_USER".ToUpper()))
					newAlt.DefaultValue = "USER()";
				
			}

			else if (DefaultFunctionCalls != null)
			{
				// Reached only when DefaultValue is null. The converted SelectColumn replaces the
				// shared one on the copy only, so the source clause keeps its own.
				SelectColumn selCol = newAlt.DefaultFunctionCalls;
				SelectColumn convertedCol = selCol.toMySQLSelect(null, null);
				newAlt.DefaultFunctionCalls = convertedCol;
			}
			
			newAlt.Add = null;
			newAlt.Scope = null;
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;
				// call the column clause's toMySQLString method
				createClm.toMySQLString();
				// MySQL's ALTER COLUMN only sets or drops the default; a new type takes MODIFY.
				if (createClm.Datatype != null)
				{
					newAlt.Alter = "MODIFY";
					// Clearing Column drops the COLUMN keyword, so the output reads MODIFY
					// followed by the column definition.
					newAlt.Column = null;
				}
			}
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			if (newAlt.AddOrDropRowguidcol != null)
			{
				newAlt.AddOrDropRowguidcol = null;
				newAlt.Drop = null;
			}
			newAlt.Rowguidcol = null;
			newAlt.AddScopeIdentifier = null;
			newAlt.RestrictOrCascade = null;
			newAlt.Collate = null;
			newAlt.CollationName = null;
			newAlt.NullOrNotNull = null;
			return newAlt;
		}
		
		/// <summary>
		/// Follows the same rules as toANSI: a SET keyword aborts, and a data type on the nested
		/// column switches ToString to the type-change form. Scope, RestrictOrCascade and collation
		/// are also cleared here.
		/// </summary>
		public virtual AlterColumnClause toPostgreSQL()
		{
         AlterColumnClause newAlt = copyObjectValues();
			if (newAlt.SetString != null)
			{
				newAlt.DefaultString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			newAlt.Add = null;
			newAlt.Scope = null;
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;
				// call the column clause's toPostgreSQLString method
				createClm.toPostgreSQLString();
				newAlt.typeChange = createClm.Datatype != null;
			}
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			if (newAlt.AddOrDropRowguidcol != null)
			{
				newAlt.AddOrDropRowguidcol = null;
				newAlt.Drop = null;
			}
			newAlt.Rowguidcol = null;
			newAlt.AddScopeIdentifier = null;
			newAlt.RestrictOrCascade = null;
			newAlt.Collate = null;
			newAlt.CollationName = null;
			newAlt.NullOrNotNull = null;
			return newAlt;
		}
		
		/// <summary>
		/// Same MODIFY rewrite as toOracle and toSybase, but a SET keyword rather than
		/// DefaultString aborts the conversion. The nested column is converted before the
		/// surrounding fields are cleared.
		/// </summary>
		public virtual AlterColumnClause toInformix()
		{
         AlterColumnClause newAlt = copyObjectValues();
			if (newAlt.Alter != null)
				newAlt.Alter = "MODIFY";
			
			if (newAlt.CreateColumn != null)
			{
				CreateColumn createClm = newAlt.CreateColumn;
				// call the column clause's toInformix method
				createClm.toInformixString();
			}
			newAlt.Column = null;
			newAlt.ColumnName = null;
			newAlt.Add = null;
			newAlt.Scope = null;
			
			newAlt.DiskAttributes = null;
			newAlt.PhysicalCharacteristics = null;
			newAlt.AddOrDropRowguidcol = null;
			newAlt.Rowguidcol = null;
			newAlt.AddScopeIdentifier = null;
			newAlt.Drop = null;
			if (newAlt.SetString != null)
			{
				newAlt.DefaultString = null;
				newAlt.DefaultValue = null;
				throw new ConvertException("Conversion Failure.. Invalid Query");
			}
			newAlt.RestrictOrCascade = null;
			newAlt.DefaultFunctionCalls = null;
			newAlt.Collate = null;
			newAlt.CollationName = null;
			newAlt.NullOrNotNull = null;
			return newAlt;
		}
		
		/// <summary>
		/// Shallow copy: the strings, the CreateColumn and SelectColumn objects and the context are
		/// shared, so work done through createClm in the toX methods also changes what the source
		/// clause holds. Rowguidcol, dataTypeStr, dataType and typeChange are not copied and start
		/// at their defaults.
		/// </summary>
		public virtual AlterColumnClause copyObjectValues()
		{
         AlterColumnClause newAltObj = new AlterColumnClause();
			newAltObj.Alter = this.Alter;
			newAltObj.Column = this.Column;
			newAltObj.ColumnName = this.ColumnName;
			newAltObj.Add = this.Add;
			newAltObj.Scope = this.Scope;
			newAltObj.AddScopeIdentifier = this.AddScopeIdentifier;
			newAltObj.Drop = this.Drop;
			newAltObj.SetString = this.SetString;
			newAltObj.DefaultString = this.DefaultString;
			newAltObj.RestrictOrCascade = this.RestrictOrCascade;
			newAltObj.DefaultValue = this.DefaultValue;
			newAltObj.DefaultFunctionCalls = this.DefaultFunctionCalls;
			newAltObj.CreateColumn = this.CreateColumn;
			newAltObj.DiskAttributes = this.DiskAttributes;
			newAltObj.PhysicalCharacteristics = this.PhysicalCharacteristics;
			newAltObj.Collate = this.Collate;
			newAltObj.CollationName = this.CollationName;
			newAltObj.NullOrNotNull = this.nullOrNotNull;
			newAltObj.AddOrDropRowguidcol = this.AddOrDropRowguidcol;
			newAltObj.ObjectContext = context;
			return newAltObj;
		}


		/// <summary>
		/// Replaces the newline and tab that ToString puts before the column definition with
		/// spaces, one character for one, so the length is unchanged. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public virtual System.String removeIndent(System.String str)
		{
			str = str.Replace('\n', ' ');
			str = str.Replace('\t', ' ');
			return str;
		}

		/// <summary>
		/// Builds the clause in a fixed order. First come the keywords and the column definition,
		/// then storage and collation text, then the ADD, DROP, SET and DEFAULT pieces. The default
		/// value or expression, the data type and the ROWGUIDCOL text follow last.
		/// </summary>
		public override System.String ToString()
		{
         System.Text.StringBuilder retVal = new System.Text.StringBuilder();
			// In type-change mode the ALTER and COLUMN keywords are left out, and the column part
			// comes from ModifyClause.toTypeChange instead of the plain definition.
			if (alter != null && !typeChange)
				retVal.Append(this.alter.ToUpper());
			if (column != null && !typeChange)
				retVal.Append(" " + column.ToUpper());
			if (createColumn != null)
			{
				// The context is pushed into the nested column each time before printing, because
				// copyObjectValues carries it only onto the clause itself.
				createColumn.ObjectContext = context;
				retVal.Append(typeChange ? ModifyClause.toTypeChange(createColumn, context) : "\n\t" + createColumn.ToString());
			}
			if (diskAttributes != null)
				retVal.Append(" " + diskAttributes.ToUpper());
			if (physicalCharacteristics != null)
				retVal.Append(" " + physicalCharacteristics.ToUpper());
			if (collate != null)
			{
				retVal.Append("\n" + collate.ToUpper());
			}
			if (collationName != null)
				retVal.Append(" " + collationName);
			if (nullOrNotNull != null)
				retVal.Append(" " + nullOrNotNull.ToUpper());
			
			if (add != null)
				retVal.Append("\n" + add.ToUpper());
			if (drop != null)
				retVal.Append("\n" + drop.ToUpper());
			if (setString != null)
				retVal.Append("\n" + setString.ToUpper());
			if (defaultString != null)
				retVal.Append(" " + defaultString.ToUpper());
			if (scope != null)
				retVal.Append(" " + scope.ToUpper());
			if (addScopeIdentifier != null)
				retVal.Append(" " + addScopeIdentifier);
			if (restrictOrCascade != null)
				retVal.Append(" " + restrictOrCascade.ToUpper());
			// defaultValue, collationName, addScopeIdentifier, dataTypeStr and dataType are
			// appended as given rather than upper-cased, so the case of literals survives.
			if (defaultValue != null)
				retVal.Append(" " + defaultValue);
			if (selectColumn != null)
			{
				// The field printed here is selectColumn, the SelectColumn held by the
				// DefaultFunctionCalls property.
				selectColumn.ObjectContext = context;
				retVal.Append(" " + selectColumn);
			}
			
			if (dataTypeStr != null)
				retVal.Append(" " + dataTypeStr);
			if (dataType != null)
				retVal.Append(" " + dataType);
			if (addOrDropRowguidcol != null)
				retVal.Append(" " + addOrDropRowguidcol.ToUpper());
			
			return retVal.ToString();
		}
	}
}
