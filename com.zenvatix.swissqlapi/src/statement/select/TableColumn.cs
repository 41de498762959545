/*
 * Represents one column reference in a SQL statement: owner, table and column name parts plus an
 * optional subscript range, rendered back to text. Each toXxxSelect method builds a fresh
 * TableColumn for one target dialect. It first strips backtick and/or bracket quoting from this
 * instance's own name fields in place. It then maps special names such as DATE, SYSDATE or USER to
 * that dialect's built-in, rewrites or carries the subscript, and sets the separator after the
 * owner. ResultString assembles the parts, honouring a registered OverrideToString and a
 * UserObjectContext name map, and ToString adds DB2 casting for columns built by toDB2Select.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.util;
using System.Text;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.sql.parser;

using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.util.database;
using com.zenvatix.swissqlapi.util.misc;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;


namespace com.zenvatix.swissqlapi.sql.statement.select
{
	public class TableColumn
	{
		/// <summary>
		/// The three name parts that ResultString prints as owner, table and column. The conversion
		/// methods rewrite them in place on this instance while removing quotes, so a second
		/// conversion of the same object starts from the already unquoted names.
		/// </summary>
		private System.String OwnerName;
		private System.String TableName;
		private System.String ColumnName;
		/// <summary>
		/// Subscript bounds kept as text, such as "2" and "5". ResultString prints them as [2,5],
		/// while most conversions turn them into a substring call and leave them off the new
		/// column.
		/// </summary>
		private System.String startPosition;
		private System.String endPosition;
		/// <summary>
		/// Scratch results of the last subscript conversion on this instance. For start 2 and end
		/// 5, length is 5 - 2 + 1 = 4.
		/// </summary>
		private int startValue;
		private int endValue;
		private int length;
		/// <summary>
		/// Target type handed to DB2 casting in ToString. toDB2Select copies it onto the new column
		/// through the TargetDataType setter.
		/// </summary>
		private System.String targetDataType;
		/// <summary>
		/// When set, ResultString returns this object's output alone and ignores every other field.
		/// Each conversion passes it on to the new column.
		/// </summary>
		private OverrideToString override_to_string;
		/// <summary>
		/// Raw source type, filled from metadata by toDB2Select. The SourceDataType getter
		/// normalizes it before it is used for casting.
		/// </summary>
		private System.String sourceDataType;
		/// <summary>
		/// Update and delete statements that toOracleSelect searches for the table owning this
		/// column, in that order, when no SELECT statement is given.
		/// </summary>
		private com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement fromUQS;
		private com.zenvatix.swissqlapi.sql.statement.delete.DeleteQueryStatement fromDQS;
		/// <summary>
		/// Table name used as the key into the context map in ResultString. toOracleSelect passes
		/// it, or the table name as it was before quoting, to the new column.
		/// </summary>
		private System.String origTableName;
		private CommentClass commentObj;

		/// <summary>
		/// Set-only. A non-null context makes ResultString print the context's equivalent of the
		/// column name and, keyed by origTableName, of the table name.
		/// </summary>
		public virtual UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		/// <summary>
		/// Text placed between owner and table in ResultString; the table is always followed by a
		/// plain period. Conversions set ".." for SQL Server and Sybase and "." elsewhere, so owner
		/// db, table t and column c print as db..t.c or db.t.c.
		/// </summary>
		public virtual string Dot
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
		public virtual System.String StartPosition
		{
			get
			{
				return startPosition;
			}
			
			set
			{
				this.startPosition = value;
			}
			
		}
		public virtual System.String EndPosition
		{
			get
			{
				return endPosition;
			}
			
			set
			{
				this.endPosition = value;
			}
			
		}
		public virtual com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement FromUQS
		{
			set
			{
				this.fromUQS = value;
			}
			
		}
		public virtual com.zenvatix.swissqlapi.sql.statement.delete.DeleteQueryStatement FromDQS
		{
			set
			{
				this.fromDQS = value;
			}
			
		}
		/// <summary>
		/// When true, toOracleSelect and toTimesTenSelect leave the table and column names out of
		/// identifier quoting.
		/// </summary>
		public virtual bool IsFunctionName
		{
			set
			{
				isFunctionName = value;
			}
			
		}
		public virtual System.String OrigTableName
		{
			get
			{
				return origTableName;
			}
			
			set
			{
				this.origTableName = value;
			}
			
		}
		public virtual CommentClass CommentClass
		{
			get
			{
				
				return commentObj;
			}
			
			set
			{
				this.commentObj = value;
			}
			
		}
		/// <summary>
		/// When true, ToString wraps the rendered text in DB2 casting. Only toDB2Select sets it,
		/// and only on the column it returns.
		/// </summary>
		public virtual bool ToDB2
		{
			set
			{
				toDB2 = value;
			}
			
		}
		public virtual System.String TargetDataType
		{
			set
			{
				targetDataType = value;
			}
			
		}
		
		/// <summary>
		/// Yields a normalized type name for DB2 casting. The rendered name is computed first
		/// because it is the lookup key when no type is stored.
		/// </summary>
		public virtual System.String SourceDataType
		{
			get
			{
				//we have to get 'user defined functionname' coz we need to get its return type
				//the following line returns user defined function name not simple function name
				System.String fun_name = ResultString;
				
				//the following code is written to get scalar variables and function arguments also
				System.String result;
				// A stored type is first mapped from a PL/SQL type name to a DB2 one and then
				// normalized by CastingUtil.
				if(sourceDataType != null)
				{
					result = DB2DataTypeConverter.convertPLSQLTypeToDB2Type(sourceDataType);
					result = CastingUtil.getDataType(result);
				}
				else 
				{
					// With no stored type, the full rendered text is looked up in the global
					// variable-to-type map, so a qualified name is looked up with its prefix. With
					// no map at all the result is null.
					if(sourceDataType == null && com.zenvatix.swissqlapi.SwisSQLAPI.variableDatatypeMapping != null)
						result = CastingUtil.getDataType((System.String) com.zenvatix.swissqlapi.SwisSQLAPI.variableDatatypeMapping[fun_name]);
					else
					result = sourceDataType;
				}
				return result;
			}
			
			set
			{
				sourceDataType = value;
			}
			
		}
		/// <summary>
		/// Appends owner, dot, table plus period, column and any subscript, in that order. For
		/// owner s, table t, column c, start 2 and end 5, with no context or override, it gives
		/// s.t.c[2,5].
		/// </summary>
		public virtual System.String ResultString
		{
			get
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// An override replaces the whole rendering, subscript included.
				if(override_to_string != null)
				{
					sb.Append(override_to_string.toString(this));
				}
				else
				{
					if(OwnerName != null)
					{
						sb.Append(OwnerName);
						sb.Append(dot);
					}
					// A table part holding a sequence prefix such as NEXT VALUE FOR is printed
					// exactly as stored, with no period added, so it runs straight into the column
					// name. The first comparison is not trimmed, so it matches only with the
					// trailing space.
					if(TableName != null)
						if (TableName.ToUpper().Equals("NEXT VALUE FOR ".ToUpper()) || TableName.Trim().ToUpper().Equals("NEXTVAL FOR".ToUpper()) || TableName.Trim().ToUpper().Equals("PREVVAL FOR".ToUpper()))
						{
							sb.Append(TableName);
						}
						else
							if (context != null)
							{

								// The table prints under its context equivalent only when one
								// exists and differs from origTableName. A null origTableName, a
								// missing equivalent, or an equivalent equal to it keeps
								// TableName.
								string equi = null;
								if (origTableName != null)
								{
									Object o = context.getEquivalent(origTableName);
									if (o != null)
										equi = o.ToString();
								}
								if ((origTableName != null && origTableName.Equals(equi)) || equi == null)
								{
									sb.Append(TableName + ".");
								}
								else
								{
									sb.Append(equi + ".");
								}

							}
							else
							{
								sb.Append(TableName + ".");
							}
					// The column goes through the same map, and the lookup result is printed
					// through its ToString, so it has to be non-null for each column name.
					if(context!=null)
					{
						string tempEqui =  context.getEquivalent(ColumnName).ToString();
						sb.Append(tempEqui);
					}
					else
					{
						sb.Append(ColumnName);
					}
					// The opening bracket depends only on the start and the closing part only on
					// the end. Among converted columns, only toInformixSelect keeps the positions,
					// so only its output shows them.
					if (startPosition != null)
						sb.Append("[" + startPosition);
                    if (endPosition != null)
                    { 
						sb.Append("," + endPosition + "]");
                    }
				}
				
				return sb.ToString();
			}
			
		}

		/// <summary>
		/// Defaults to a single period; every conversion sets it explicitly on the new column.
		/// </summary>
		private System.String dot = ".";
		/// <summary>
		/// Null by default, which makes ResultString print names as stored. Only toSybaseSelect
		/// passes its context on.
		/// </summary>
		private UserObjectContext context = null;
		/// <summary>
		/// Read only by ToString; set through the ToDB2 property.
		/// </summary>
		private bool toDB2 = false;
		private bool isSoldavexRequirement = false;
		/// <summary>
		/// Set through the IsFunctionName property and read by the Oracle and TimesTen conversions
		/// to skip identifier quoting.
		/// </summary>
		private bool isFunctionName = false;
		
		public TableColumn()
		{
		}
		public virtual void  setOwnerName(System.String s_on)
		{
			OwnerName = s_on;
		}
		public virtual void  setTableName(System.String s_tn)
		{
			TableName = s_tn;
		}
		public virtual void  setColumnName(System.String s_cn)
		{
			ColumnName = s_cn;
		}
		/// <summary>
		/// Replaces any earlier override; passing null restores the default rendering in
		/// ResultString.
		/// </summary>
		public virtual void  registerOverrideToString(OverrideToString ots)
		{
			override_to_string = ots;
		}
		public virtual System.String getOwnerName()
		{
			return OwnerName;
		}
		public virtual System.String getTableName()
		{
			return TableName;
		}
		public virtual System.String getColumnName()
		{
			return ColumnName;
		}
		/// <summary>
		/// Builds the SQL Server form of this column. ColumnName must be non-null from the
		/// quoted-blank check onward, and to_sqs is not read.
		/// </summary>
		public virtual TableColumn toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The result is a new object, but this instance still changes, since its name fields
			// are unquoted in place below.
			TableColumn table_column = new TableColumn();

			if (TableName != null && TableName.StartsWith("`") && TableName.EndsWith("`"))
			{
				// Substring(1, Length - 2) drops the first and last character: `ab` of length 4
				// gives ab. A name that contained a space is then wrapped in double quotes
				// instead, e.g. `my col` becomes "my col".
				TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
				if (TableName.IndexOf(' ') != - 1)
					TableName = "\"" + TableName + "\"";
			}

			if (ColumnName != null && ColumnName.StartsWith("`") && ColumnName.EndsWith("`"))
			{
				ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
				if (ColumnName.IndexOf(' ') != - 1)
					ColumnName = "\"" + ColumnName + "\"";
			}

			if (OwnerName != null && OwnerName.StartsWith("`") && OwnerName.EndsWith("`"))
			{
				OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
				if (OwnerName.IndexOf(' ') != - 1)
					OwnerName = "\"" + OwnerName + "\"";
			}

			// A double-quoted name that is blank inside becomes a single-quoted string literal,
			// e.g. " " becomes ' '. Other double-quoted names are left as they are.
			if (ColumnName.StartsWith("\"") && ColumnName.EndsWith("\""))
			{
				string s = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
				if (s.Trim().Equals(""))
					ColumnName = "'" + s + "'";
			}

			table_column.setOwnerName(OwnerName);
			table_column.registerOverrideToString(override_to_string);
			table_column.setTableName(TableName);
			// Date keywords become GETDATE() unless the source is Sybase; for a Sybase source
			// CURRENT DATE falls to the timestamp branch and the rest stay unmapped. TIME becomes
			// CURRENT_TIME only when a source statement exists and has no FROM clause, and
			// SYSTIMESTAMP and CURRENT become CURRENT_TIMESTAMP.
			if ((ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper())) && !SwisSQLOptions.fromSybase)
			{
				table_column.setColumnName("GETDATE()");
			}
			else if (ColumnName.ToUpper().Equals("SYS_GUID".ToUpper()))
				table_column.setColumnName("NEWID()");
			else if (ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null)
				table_column.setColumnName("CURRENT_TIME");
			else if (ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
				table_column.setColumnName("CURRENT_TIMESTAMP");
			else if (ColumnName.ToUpper().Equals("USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()))
				if (SwisSQLOptions.fromSybase)
				{
					// USER and CURRENT_USER print as USER for a Sybase source and as SYSTEM_USER
					// otherwise.
					table_column.setColumnName("USER");
				}
				else
				{
					table_column.setColumnName("SYSTEM_USER");
				}
			else if (startPosition != null)
			{
				// Start "2" and end "5" give length 5 - 2 + 1 = 4 and SUBSTRING(col,2,4). Both
				// positions must be integer text; Int32.Parse throws otherwise, including when
				// only the start is set.
				startValue = System.Int32.Parse(startPosition);
				endValue = System.Int32.Parse(endPosition);
				length = endValue - startValue + 1;
				System.String columnName = getColumnName();

                table_column.setColumnName("SUBSTRING(" + columnName + "," + startValue + "," + length + ")");
                

				// Keeps the copy free of positions, so ResultString prints no [start,end] after
				// the substring call.
				table_column.StartPosition = null;
				table_column.EndPosition = null;
			}
			else
				    table_column.setColumnName(ColumnName);
		
			// Two dots follow the owner here, so owner db and table t print as db..t.
			table_column.Dot = new System.Text.StringBuilder("..").ToString();
			
			// A colon-prefixed name, e.g. :v, becomes @v. This runs last and so replaces any name
			// chosen above. The copy gets no context, so its names print without the equivalent
			// lookup.
			if (ColumnName.StartsWith(":"))
				table_column.setColumnName("@" + ColumnName.Substring(1));

			return table_column;
		}
		/// <summary>
		/// Builds the Sybase form. It follows toMSSQLServerSelect except that blank quoted names
		/// are not turned into literals, SYSTEM_USER also maps to USER, and the context is passed
		/// on.
		/// </summary>
		public virtual TableColumn toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn table_column = new TableColumn();
			if (TableName != null && TableName.StartsWith("`") && TableName.EndsWith("`"))
			{
				TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
				if (TableName.IndexOf(' ') != - 1)
					TableName = "\"" + TableName + "\"";
			}
			if (ColumnName != null && ColumnName.StartsWith("`") && ColumnName.EndsWith("`"))
			{
				ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
				if (ColumnName.IndexOf(' ') != - 1)
					ColumnName = "\"" + ColumnName + "\"";
			}
			if (OwnerName != null && OwnerName.StartsWith("`") && OwnerName.EndsWith("`"))
			{
				OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
				if (OwnerName.IndexOf(' ') != - 1)
					OwnerName = "\"" + OwnerName + "\"";
			}
			table_column.setOwnerName(OwnerName);
			table_column.registerOverrideToString(override_to_string);
			table_column.setTableName(TableName);
			
			// Unlike the SQL Server form, date keywords become GETDATE() for every source, so
			// CURRENT DATE never reaches the timestamp branch.
			if (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper()))
				table_column.setColumnName("GETDATE()");
			else if (ColumnName.ToUpper().Equals("SYS_GUID".ToUpper())) {
				table_column.setColumnName("NEWID()");
			}
			else if (ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null)
				table_column.setColumnName("CURRENT_TIME");
			else if (ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
				table_column.setColumnName("CURRENT_TIMESTAMP");
			else if (ColumnName.ToUpper().Equals("USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()) || ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()))
			{
				table_column.setColumnName("USER");
			}
			else if (startPosition != null)
			{
				// Same arithmetic as the SQL Server form: positions 3 and 7 give
				// SUBSTRING(col,3,5), and non-numeric or missing positions make Int32.Parse throw.
				startValue = System.Int32.Parse(startPosition);
				endValue = System.Int32.Parse(endPosition);
				length = endValue - startValue + 1;
				System.String columnName = getColumnName();
				table_column.setColumnName("SUBSTRING(" + columnName + "," + startValue + "," + length + ")");
				table_column.StartPosition = null;
				table_column.EndPosition = null;
			}
			else
				table_column.setColumnName(ColumnName);
		
			table_column.Dot = new System.Text.StringBuilder("..").ToString();
			
			// The context goes to the copy only for names that are not colon-prefixed, so a
			// converted @name is printed without the equivalent lookup.
			if (ColumnName.StartsWith(":"))
				table_column.setColumnName("@" + ColumnName.Substring(1));
			else
				table_column.ObjectContext = context;

			return table_column;
		}
		/// <summary>
		/// Builds the ANSI form, stripping both bracket and backtick quoting. Date, time, timestamp
		/// and user keywords map to CURRENT_DATE, CURRENT_TIME, CURRENT_TIMESTAMP and CURRENT_USER,
		/// and subscripts become SUBSTR calls.
		/// </summary>
		public virtual TableColumn toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn table_column = new TableColumn();
			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}

			table_column.registerOverrideToString(override_to_string);
			table_column.setOwnerName(OwnerName);
			table_column.setTableName(TableName);
			// A name starting with a single quote is a literal and stays. The name must not be
			// empty, as its first character is read.
			if (ColumnName[0] == '\'')
			{
				table_column.setColumnName(ColumnName);
			}
			else if (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT DATE".ToUpper()))
				table_column.setColumnName("CURRENT_DATE");
			else if (ColumnName.ToUpper().Equals("SYS_GUID".ToUpper()))
				table_column.setColumnName("NEWID()");
			else if ((ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null) || ColumnName.ToUpper().Equals("CURRENT TIME".ToUpper()))
				table_column.setColumnName("CURRENT_TIME");
			else if (ColumnName.ToUpper().Equals("TIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
				table_column.setColumnName("CURRENT_TIMESTAMP");
			else if (ColumnName.ToUpper().Equals("USER".ToUpper()) || ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()))
				table_column.setColumnName("CURRENT_USER");
			else if (startPosition != null)
			{
				// Positions 1 and 10 give length 10 - 1 + 1 = 10 and SUBSTR(col,1,10).
				startValue = System.Int32.Parse(startPosition);
				endValue = System.Int32.Parse(endPosition);
				length = endValue - startValue + 1;
				System.String columnName = getColumnName();

                table_column.setColumnName("SUBSTR(" + columnName + "," + startValue + "," + length + ")");
		
				table_column.StartPosition = null;
				table_column.EndPosition = null;
			}
			else
				    table_column.setColumnName(ColumnName);	

			// A single dot follows the owner, so owner s and table t print as s.t.
			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			return table_column;
		}
		/// <summary>
		/// Builds the DB2 form. It first records the source type on this instance, then copies
		/// source and target types to the new column and marks it so that its ToString applies DB2
		/// casting.
		/// </summary>
		public virtual TableColumn toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			//this is getting source DataType
			sourceDataType = MetadataInfoUtil.getDatatypeName(from_sqs, this);
				
			TableColumn table_column = new TableColumn();
			table_column.TargetDataType = targetDataType;
			// The copy gets the raw type; its SourceDataType getter converts it each time ToString
			// runs.
			table_column.SourceDataType = sourceDataType;
			// Only this conversion sets the flag, so only DB2 output is cast.
			table_column.ToDB2 = true;

			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}
			table_column.setOwnerName(OwnerName);
			table_column.registerOverrideToString(override_to_string);
			table_column.setTableName(TableName);
			// A null ColumnName does not throw in this method; it is passed on as null. A
			// double-quoted column is upper-cased, inside SUBSTR as well, and is never mapped to a
			// date or user keyword.
			if (ColumnName != null && ColumnName[0] == '"')
				if (startPosition != null)
				{
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
                    System.String columnName = getColumnName();

                    table_column.setColumnName("SUBSTR(" + columnName.ToUpper() + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
				else
					table_column.setColumnName(ColumnName.ToUpper());
			else
			{
				// Keywords map to DB2 forms written with a space. CURRENT_DATE becomes CURRENT
				// DATE, and SYSDATE becomes CURRENT TIMESTAMP, not CURRENT DATE.
				if (ColumnName != null && (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper())))
                    {
                        table_column.setColumnName("CURRENT DATE");
                    }
				else if (ColumnName != null && ((ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null) || ColumnName.ToUpper().Equals("CURRENT_TIME".ToUpper())))
                    {
                        table_column.setColumnName("CURRENT TIME");
                    }
				else if (ColumnName != null && (ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper())))
                    {
                        table_column.setColumnName("CURRENT TIMESTAMP");
                    }
				else if (ColumnName != null && (ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()) || ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper())))
                    {
                        table_column.setColumnName("USER");
                    }
				else if (startPosition != null)
				{
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String columnName = getColumnName();

                    table_column.setColumnName("SUBSTR(" + columnName + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
				else
					table_column.setColumnName(ColumnName);
            }

			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			return table_column;
		}
		/// <summary> This converts the select column to Oracle, Set the correct format specified by Oracle
		/// if it is a date, user, function columns
		/// 
		/// 
		/// </summary>
		public virtual TableColumn toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Builds the Oracle form. The new column carries the comment object and an original
			// table name for context lookups.
			TableColumn table_column = new TableColumn();
			table_column.CommentClass = commentObj;
			// Taken before the identifier quoting below rewrites TableName.
			if (origTableName == null && TableName != null)
				table_column.OrigTableName = TableName;

			// Marks an unqualified column written in double quotes. Such a name keeps its quotes
			// and is shortened below only when metadata ties it to a table.
			bool addColumnName = false;

			// Table names go through Oracle identifier quoting unless the column is flagged as a
			// function name.
			if (TableName != null && !isFunctionName)
				TableName = CustomizeUtil.objectNamesToQuotedIdentifier(TableName, SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);

			if (ColumnName != null && TableName == null)
				if (ColumnName.StartsWith("\"") && ColumnName.EndsWith("\""))
					addColumnName = true;

			if (ColumnName != null && !isFunctionName)
			{
				bool quotedIdentifier = true;

				// Unqualified, unquoted SYSDATE, ROWNUM and USER are normally left out of quoting,
				// so they print as the Oracle built-ins. They are quoted only when
				// MetadataInfoUtil.getTableOfColumn finds a table for this column in the source
				// statement.
				if (TableName == null)
					if (!ColumnName.StartsWith("[") && !ColumnName.StartsWith("\"") && !ColumnName.StartsWith("`"))
						if (ColumnName.ToUpper().Equals("sysdate".ToUpper()) ||
                            ColumnName.ToUpper().Equals("rownum".ToUpper()) ||
                            ColumnName.ToUpper().Equals("user".ToUpper()))
                        {

							quotedIdentifier = false;


							// The SELECT statement takes precedence. When from_sqs is given but
							// has no FROM clause, the update and delete statements are not
							// searched and the name stays unquoted.
							if (from_sqs != null)
							{
								FromClause fromClause = from_sqs.FromClause;

								if (fromClause != null)
								{

									FromTable fromTable = MetadataInfoUtil.getTableOfColumn(from_sqs, this);

									if (fromTable != null)
										quotedIdentifier = true;

								}

							}
							else if (fromUQS != null)
							{

								FromTable fromTable = MetadataInfoUtil.getTableOfColumn(fromUQS, this);

								if (fromTable != null)
									quotedIdentifier = true;

							}
							else if (fromDQS != null)
							{

								FromTable fromTable = MetadataInfoUtil.getTableOfColumn(fromDQS, this);

								if (fromTable != null)
									quotedIdentifier = true;

							}

						}

				if (quotedIdentifier)
					ColumnName = CustomizeUtil.objectNamesToQuotedIdentifier(ColumnName, SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
			}

			// Bracket and backtick stripping runs after identifier quoting, so it sees the names
			// as quoting left them.
			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}

			// Names other than single-quoted literals lose their double quotes, are cut to 30
			// characters and are re-quoted. A leading @ is not counted, so @ plus 34 characters
			// keeps @ and the first 30.
			if (!addColumnName)
			{
				if (!ColumnName.StartsWith("'"))
				{
					bool contains_double_quotes = false;
					if (ColumnName.StartsWith("\"") && ColumnName.EndsWith("\""))
					{
						ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
						contains_double_quotes = true;
					}

					// A 35-character quoted name keeps its first 30 inner characters. The quotes
					// are not counted and are put back, giving 32 characters in all.
					if (ColumnName.Length > 30)
						if (ColumnName.StartsWith("@"))
							ColumnName = ColumnName.Substring(0, (31) - (0));
						else
							ColumnName = ColumnName.Substring(0, (30) - (0));

					if (contains_double_quotes)
						ColumnName = "\"" + ColumnName + "\"";
				}
			}
			else
			{

				// For a double-quoted unqualified column, the same table lookup decides whether it
				// is cut to 30 characters. Without a match it keeps its full length and its
				// quotes.
				bool quotedIdentifier = false;


				if (from_sqs != null)
				{
					FromClause fromClause = from_sqs.FromClause;

					if (fromClause != null)
					{

						FromTable fromTable = MetadataInfoUtil.getTableOfColumn(from_sqs, this);

						if (fromTable != null)
							quotedIdentifier = true;

					}

				}
				else if (fromUQS != null)
				{

					FromTable fromTable = MetadataInfoUtil.getTableOfColumn(fromUQS, this);

					if (fromTable != null)
						quotedIdentifier = true;

				}
				else if (fromDQS != null)
				{

					FromTable fromTable = MetadataInfoUtil.getTableOfColumn(fromDQS, this);

					if (fromTable != null)
						quotedIdentifier = true;

				}

				if (quotedIdentifier)
				{

					bool contains_double_quotes = false;
					if (ColumnName.StartsWith("\"") && ColumnName.EndsWith("\""))
					{
						ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
						contains_double_quotes = true;
					}

					if (ColumnName.Length > 30)
						ColumnName = ColumnName.Substring(0, 30);

					if (contains_double_quotes)
						ColumnName = "\"" + ColumnName + "\"";

				}

			}

			// A DBO owner is replaced by PUSER when isSoldavexRequirement is set and dropped
			// otherwise. Since that flag is only ever false here, DBO is always dropped.
			if (OwnerName != null && OwnerName.ToUpper().Equals("DBO".ToUpper()) && isSoldavexRequirement)
			{
				table_column.setOwnerName("PUSER");
			}
			else if (OwnerName != null && OwnerName.ToUpper().Equals("DBO".ToUpper()))
			{

				table_column.setOwnerName(null);
			}
			else
				table_column.setOwnerName(OwnerName);
			table_column.registerOverrideToString(override_to_string);
			table_column.setTableName(TableName);
			// ColumnName must be non-empty here, as its first character is read. A double-quoted
			// column keeps its case except inside SUBSTR. Otherwise DATE, CURRENT_DATE and CURRENT
			// become SYSDATE, CURRENT_TIMESTAMP becomes systimestamp, and the four user keywords
			// become USER.
			if (ColumnName[0] == '"')
				if ((startPosition != null))
				{
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String columnName = getColumnName();
					table_column.setColumnName("SUBSTR(" + columnName.ToUpper() + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
				else
					table_column.setColumnName(ColumnName);
			else
				if (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
                    table_column.setColumnName("SYSDATE");
                else if ((ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null) || (ColumnName.ToUpper().Equals("CURRENT_TIME".ToUpper()) && !SwisSQLOptions.fromSybase))
				    table_column.setColumnName("TO_CHAR(SYSDATE,'HH:MI:SS')");
				else if (ColumnName.ToUpper().Equals("CURRENT_TIMESTAMP".ToUpper()))
					table_column.setColumnName("systimestamp");
				else if (ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()) || ColumnName.ToUpper().Equals("USER".ToUpper()) || ColumnName.ToUpper().Equals("SESSION_USER".ToUpper()))
					table_column.setColumnName("USER");
				else if (ColumnName.Trim().StartsWith("$"))
				{
					// A $-prefixed name whose remainder parses as a float loses the $, e.g. $12.50
					// becomes 12.50. Anything that fails to parse keeps the $ and is printed
					// unchanged.
					try
					{
						String result = ColumnName.Substring(1);
						// The parsed value is not kept; the parse only tests the text.
						float res = float.Parse(result);
						table_column.setColumnName(result);
					}
					catch (FormatException)
					{
						table_column.setColumnName(ColumnName);
					}
				}
				else if (startPosition != null)
				{
					// Positions 4 and 4 give length 1 and SUBSTR(col,4,1). A name starting with @
					// instead becomes a bind variable with a colon, e.g. @p becomes :p.
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String columnName = getColumnName();

                    table_column.setColumnName("SUBSTR(" + columnName + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
                else if (ColumnName.StartsWith("@"))
                    table_column.setColumnName(":" + ColumnName.Substring(1));
                else
                    table_column.setColumnName(ColumnName);
		
			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			// Overrides the value copied at the top whenever this instance already holds an
			// original table name.
			if (origTableName != null)
				table_column.OrigTableName = origTableName;
			return table_column;
		}
		/// <summary>
		/// Builds the Informix form. Subscripts are not rewritten; they are copied to the new
		/// column, so ResultString prints them as col[2,5].
		/// </summary>
		public virtual TableColumn toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn table_column = new TableColumn();
			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}

			table_column.setOwnerName(OwnerName);
			table_column.registerOverrideToString(override_to_string);
			table_column.setTableName(TableName);
			// ColumnName must be non-empty. A double-quoted column is upper-cased with or without
			// a subscript. Otherwise DATE, CURRENT_DATE and SYSDATE become CURRENT, and
			// SYSTEM_USER and CURRENT_USER become USER.
			if (ColumnName[0] == '"')
                if ((startPosition != null))
                {
                    table_column.StartPosition = startPosition;
                    table_column.EndPosition = endPosition;
                    table_column.setColumnName(ColumnName.ToUpper());
                }
                else
					table_column.setColumnName(ColumnName.ToUpper());
			else
				if (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()))
                    table_column.setColumnName("CURRENT");
				else if (ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()))
					table_column.setColumnName("USER");
				else if (startPosition != null)
				{
                    table_column.StartPosition = startPosition;
                    table_column.EndPosition = endPosition;
                    table_column.setColumnName(ColumnName);
                }
                else
					table_column.setColumnName(ColumnName);
		
			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			return table_column;
		}
		/// <summary>
		/// Builds the PostgreSQL form with bracket and backtick stripping. The owner is still
		/// unquoted on this instance even though the copy does not use it.
		/// </summary>
		public virtual TableColumn toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn table_column = new TableColumn();
			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}
            // let the generated query be conneceted to the db directly
			table_column.setOwnerName(null);
			table_column.setTableName(TableName);
			table_column.registerOverrideToString(override_to_string);
			// ColumnName must be non-empty. A quoted column is upper-cased inside SUBSTR and,
			// without a subscript, lower-cased only when setPostgreSQLSelectColumnToLowerCase is
			// on. Unquoted DATE maps to CURRENT_DATE, SYSDATE to CURRENT_TIMESTAMP, and USER and
			// SYSTEM_USER to CURRENT_USER.
			if (ColumnName[0] == '"')
				if ((startPosition != null))
                {
                    
                        startValue = System.Int32.Parse(startPosition);
                        endValue = System.Int32.Parse(endPosition);
                        length = endValue - startValue + 1;
                        System.String columnName = getColumnName();

                        table_column.setColumnName("SUBSTR(" + columnName.ToUpper() + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
                }
				else
					if (SwisSQLOptions.setPostgreSQLSelectColumnToLowerCase)
					{
						table_column.setColumnName(ColumnName.ToLower());
					}
					else
					{
						table_column.setColumnName(ColumnName);
					} 
			else
				if (ColumnName.ToUpper().Equals("DATE".ToUpper()))
					table_column.setColumnName("CURRENT_DATE");
				else if (ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null)
					table_column.setColumnName("CURRENT_TIME");
				else if (ColumnName.ToUpper().Equals("TIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
                    table_column.setColumnName("CURRENT_TIMESTAMP");
				else if (ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()) || ColumnName.ToUpper().Equals("USER".ToUpper()))
					table_column.setColumnName("CURRENT_USER");
				else if (startPosition != null)
				{
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String tempColumnName = getColumnName();
                    table_column.setColumnName("SUBSTR(" + tempColumnName + "," + startValue + "," + length + ")");

					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
                else
                    table_column.setColumnName(ColumnName);
		
			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			return table_column;
		}
		/// <summary>
		/// Builds the MySQL form. Only square brackets are stripped; backtick-quoted names, already
		/// MySQL's own quoting, pass unchanged.
		/// </summary>
		public virtual TableColumn toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn table_column = new TableColumn();
			if (TableName != null)
				if (TableName.StartsWith("[") && TableName.EndsWith("]"))
				{
					// A table or owner name with a space is re-quoted with backticks. A column
					// with a space gets double quotes, which the quoted-column branch below turns
					// into backticks: [my col] becomes "my col" and then `my col`.
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "`" + TableName + "`";
				}
			if (ColumnName != null)
				if (ColumnName.StartsWith("[") && ColumnName.EndsWith("]"))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if (OwnerName.StartsWith("[") && OwnerName.EndsWith("]"))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "`" + OwnerName + "`";
				}
			table_column.setOwnerName(OwnerName);
			table_column.setTableName(TableName);
			table_column.registerOverrideToString(override_to_string);
			// ColumnName must be non-empty. A double-quoted column has every double quote replaced
			// by a backtick, but inside SUBSTRING it is upper-cased and keeps its double quotes.
			if (ColumnName[0] == '"')
				if ((startPosition != null))
                {
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String columnName = getColumnName();
                        table_column.setColumnName("SUBSTRING(" + columnName.ToUpper() + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
				}
				else
					table_column.setColumnName(ColumnName.Replace('"', '`'));
			else
				if (ColumnName.ToUpper().Equals("DATE".ToUpper()))
					table_column.setColumnName("CURRENT_DATE");
				else if (ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null)
					table_column.setColumnName("CURRENT_TIME");
                else if (ColumnName.ToUpper().Equals("TIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("SYSTIMESTAMP".ToUpper()) || ColumnName.ToUpper().Equals("SYSDATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
                    table_column.setColumnName("CURRENT_TIMESTAMP");
                else if (ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()) || ColumnName.ToUpper().Equals("USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()))
					table_column.setColumnName("USER()");
				else if (startPosition != null)
				{
					// Subscripts use SUBSTRING with length end - start + 1, e.g. 2 and 5 give
					// SUBSTRING(col,2,4). The user keywords become the function call USER().
					startValue = System.Int32.Parse(startPosition);
					endValue = System.Int32.Parse(endPosition);
					length = endValue - startValue + 1;
					System.String columnName = getColumnName();
                        table_column.setColumnName("SUBSTRING(" + columnName + "," + startValue + "," + length + ")");
					table_column.StartPosition = null;
					table_column.EndPosition = null;
                }
                else
					table_column.setColumnName(ColumnName);
		
			table_column.Dot = new System.Text.StringBuilder(".").ToString();
			return table_column;
		}
		/// <summary>
		/// Builds the TimesTen form. Table quoting runs after bracket stripping, but column quoting
		/// runs before it. Table references can be swapped for their FROM-clause alias, and
		/// subscript positions are not passed to the new column.
		/// </summary>
		public virtual TableColumn toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			TableColumn tableColumn = new TableColumn();

			if (TableName != null)
				if ((TableName.StartsWith("[") && TableName.EndsWith("]")) || (TableName.StartsWith("`") && TableName.EndsWith("`")))
				{
					TableName = TableName.Substring(1, (TableName.Length - 1) - (1));
					if (TableName.IndexOf(' ') != - 1)
						TableName = "\"" + TableName + "\"";
				}
			if (TableName != null && !isFunctionName)
				TableName = CustomizeUtil.objectNamesToQuotedIdentifier(TableName, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
    		// USER is never quoted, and SYSDATE is left unquoted when the source database is
    		// Oracle.
    		if (ColumnName != null && !isFunctionName && !ColumnName.ToUpper().Equals("user".ToUpper()))
    			if(!(ColumnName.ToUpper().Equals("sysdate".ToUpper()) && SwisSQLOptions.SOURCE_DB_IS_ORACLE))
    				ColumnName = CustomizeUtil.objectNamesToQuotedIdentifier(ColumnName, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
			if (ColumnName != null)
				if ((ColumnName.StartsWith("[") && ColumnName.EndsWith("]")) || (ColumnName.StartsWith("`") && ColumnName.EndsWith("`")))
				{
					ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - (1));
					if (ColumnName.IndexOf(' ') != - 1)
						ColumnName = "\"" + ColumnName + "\"";
				}
			if (OwnerName != null)
				if ((OwnerName.StartsWith("[") && OwnerName.EndsWith("]")) || (OwnerName.StartsWith("`") && OwnerName.EndsWith("`")))
				{
					OwnerName = OwnerName.Substring(1, (OwnerName.Length - 1) - (1));
					if (OwnerName.IndexOf(' ') != - 1)
						OwnerName = "\"" + OwnerName + "\"";
				}
			// A DBO owner is dropped, compared case-insensitively; any other owner is kept.
			if (OwnerName != null && OwnerName.ToUpper().Equals("DBO".ToUpper()))
			{
				tableColumn.setOwnerName(null);
			}
			else
				tableColumn.setOwnerName(OwnerName);
			tableColumn.registerOverrideToString(override_to_string);

			bool aliasName = false;

			// Replaces the table prefix with its alias from the FROM clause. When several items
			// match, the last alias wins, but an item that matches with no alias stops the search
			// and keeps the plain table name. An unqualified column has nothing to replace.
			if (from_sqs != null && TableName != null)
			{

				FromClause fromClause = from_sqs.FromClause;

				// With no FROM clause, this empty list makes the loop below do nothing, so the
				// table name is kept.
				System.Collections.ArrayList fromItems = new System.Collections.ArrayList(10);

				if (fromClause != null)
					fromItems = fromClause.FromItemList;

				for (int i = 0; i < fromItems.Count; i++)
				{

					// Only plain table items whose name is a string are compared,
					// case-insensitively; other items are skipped.
					if (fromItems[i] is FromTable)
					{

						FromTable fromItem = (FromTable) (fromItems[i]);

						if (fromItem.TableName is string)
						{

							string tableName = (string) fromItem.TableName;

							if (tableName.ToUpper().Equals(TableName.ToUpper()) && fromItem.AliasName == null)
							{
								aliasName = false;
								break;
							}
							else if (tableName.ToUpper().Equals(TableName.ToUpper()) && fromItem.AliasName != null)
							{
								tableColumn.setTableName(fromItem.AliasName);
								aliasName = true;
							}

						}

					}

				}

			}

			if (!aliasName)
				tableColumn.setTableName(TableName);

			// ColumnName must be non-null here. DATE, CURRENT_DATE and CURRENT become SYSDATE.
			// TIME without a FROM clause, or CURRENT_TIME unless the source is Sybase, becomes
			// TO_CHAR(SYSDATE,'HH:MI:SS'), and the user keywords become USER.
			if (ColumnName.ToUpper().Equals("DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_DATE".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT".ToUpper()))
				tableColumn.setColumnName("SYSDATE");
			else if ((ColumnName.ToUpper().Equals("TIME".ToUpper()) && from_sqs != null && from_sqs.FromClause == null) || (ColumnName.ToUpper().Equals("CURRENT_TIME".ToUpper()) && !SwisSQLOptions.fromSybase))
				tableColumn.setColumnName("TO_CHAR(SYSDATE,'HH:MI:SS')");
			else if (ColumnName.ToUpper().Equals("SYSTEM_USER".ToUpper()) || ColumnName.ToUpper().Equals("CURRENT_USER".ToUpper()) || ColumnName.ToUpper().Equals("USER".ToUpper()))
				tableColumn.setColumnName("USER");
			else if (ColumnName.Trim().StartsWith("$"))
			{
				// As in toOracleSelect, the $ is dropped only when the rest parses as a float: $5
				// gives 5, while $abc stays $abc. A name starting with @ becomes :name afterwards.
				try
				{
					string result = ColumnName.Substring(1);
					float res = float.Parse(result);
					tableColumn.setColumnName(result);
				}
				catch (FormatException)
				{
					tableColumn.setColumnName(ColumnName);
				}
			}
			else if (ColumnName.StartsWith("@"))
				tableColumn.setColumnName(":" + ColumnName.Substring(1));
                else
				tableColumn.setColumnName(ColumnName);
		
			tableColumn.Dot = new System.Text.StringBuilder(".").ToString();

			return tableColumn;
		}
		/// <summary>
		/// Returns ResultString. For a column built by toDB2Select, it passes the text through
		/// CastingUtil with the normalized source type and the target type.
		/// </summary>
		public override System.String ToString()
		{
			String res = ResultString;
			
			// added this code to convert scalar variable casting to equivalent DB2 format casting, 
			// also works for Functions returning NUMBER etc
			if (toDB2)
			{
				// SourceDataType is read through its getter, so a raw type is normalized here and
				// a missing one is looked up by the rendered name.
				String casted_res = CastingUtil.getDB2DataTypeCastedParameter(SourceDataType, targetDataType, res);
				return casted_res;
			}
			else
				return res;
		}
	}
}
