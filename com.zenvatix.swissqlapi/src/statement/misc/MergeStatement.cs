using System;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;

using StringFunctions = com.zenvatix.swissqlapi.util.misc.StringFunctions;
namespace com.zenvatix.swissqlapi.sql.statement.misc
{
	
	/// <summary> This class represents Merge statement, which is used to
	/// insert/update/delete a set of rows in one batch operation from
	/// another table.
	///
	/// The Syntax is as follows
	/// MERGE INTO tablename [alias]
	/// USING (table|view|subquery) [ alias]
	/// ON (condition)
	/// [ WHEN MATCHED THEN UPDATE SET
	/// column = value [ , column = value ]...
	/// ]
	/// [ WHEN NOT MATCHED THEN
	/// INSERT (column [ , column ]...)
	/// VALUES (value [ , value ]
	/// ]
	///
	///
	/// For example,
	/// 	MERGE INTO bonuses D
	/// 	USING  (SELECT employee_id, salary, department_id FROM employees
	/// 	WHERE department_id = 100) S
	/// 	ON (D.employee_id = S.employee_id)
	/// 	WHEN MATCHED THEN UPDATE SET
	/// 	D.bonus = D.bonus + S.salary*.01
	/// 	WHEN NOT MATCHED THEN INSERT (D.employee_id, D.bonus)
	/// 	VALUES (S.employee_id, S.salary*.01)
	/// </summary>
	public class MergeStatement:SwisSQLStatement
	{
		virtual public string MergeInto
		{
			get
			{
				return mergeInto;
			}
			
			set
			{
				mergeInto = value;
			}
			
		}


        virtual public com.zenvatix.swissqlapi.sql.statement.update.TableObject TableObject
		{
			get
			{
				return tableObj;
			}
			
			set
			{
				tableObj = value;
			}
			
		}
        virtual public System.String TableAlias
		{
			set
			{
				tableAlias = value;
			}
			
			get
			{
				return tableAlias;
			}
			
		}


		
		virtual public System.String Using
		{
			
			set
			{
				using_Renamed = value;
			}
			
			get
			{
				return using_Renamed;
			}
			
		}


        virtual public com.zenvatix.swissqlapi.sql.statement.select.FromTable FromTable
		{
			set
			{
				fromTable = value;
			}
			
			get
			{
				return fromTable;
			}
			
		}


		
		virtual public System.String ON
		{
			set
			{
				onClause = value;
			}
			
			get
			{
				return onClause;
			}
			
		}


		
		virtual public System.String ONOpenBrace
		{
			set
			{
				onOpenBrace = value;
			}
			
			get
			{
				return onOpenBrace;
			}
			
		}


		
		virtual public System.String ONClosedBrace
		{
			set
			{
				onClosedBrace = value;
			}
			
			get
			{
				return onClosedBrace;
			}
			
		}


		
		/// <summary> Gets the value of the WhenMatchedThen clause.</summary>
		/// <summary> Sets the value of the WhenMatchedThen clause.</summary>
		virtual public System.String WhenMatchedThen
		{
			set
			{
				whenMatchedThen = value;
			}
			
			get
			{
				return whenMatchedThen;
			}
			
		}


		
		/// <summary> Gets the value of the WhenNotMatchedThen clause.</summary>
		/// <summary> Sets the value of the WhenNotMatchedThen clause.</summary>
		virtual public System.String WhenNotMatchedThen
		{
			set
			{
				whenNotMatchedThen = value;
			}
			
			get
			{
				return whenNotMatchedThen;
			}
			
		}


        virtual public com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement UpdateQueryStatement
		{
			set
			{
				upQueryStmt = value;
			}
			
			get
			{
				return upQueryStmt;
			}
			
		}


        virtual public com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement InsertQueryStatement
		{
			set
			{
				insertQueryStmt = value;
			}
			
			get
			{
				return insertQueryStmt;
			}
			
		}


        virtual public com.zenvatix.swissqlapi.sql.statement.select.WhereExpression WhereExpression
		{
			set
			{
				whereExp = value;
			}
			
			get
			{
				return whereExp;
			}
			
		}


		/// <summary> Used to hold the updateQueryStatement as string ;If we try to convert the
		/// updateqeury statement using updateQueryStatement.updateQuerytoANSI()','
		/// we will encounter some null pointer exception so we keep the query as string
		/// to avoid that exception.
		/// </summary>
		virtual public System.String UpdateQueryStatementString
		{
			set
			{
				upQueryStmtString = value;
			}
			
			get
			{
				return upQueryStmtString;
			}
			
		}


		/// <summary> Used to hold the insertQueryStatement as string ;If we try to convert the
		/// insertQuery statement using insertQueryStatement.insertQuerytoANSI()','
		/// we will encounter some null pointer exception so we keep the query as string
		/// to avoid that exception.
		/// </summary>
		virtual public System.String InsertQueryStatementString
		{
			set
			{
				insertQueryStmtString = value;
			}
			
			get
			{
				return insertQueryStmtString;
			}
			
		}


        private System.String mergeInto;
        private System.String tableAlias;
        private System.String using_Renamed;
        private com.zenvatix.swissqlapi.sql.statement.update.TableObject tableObj;
        private com.zenvatix.swissqlapi.sql.statement.select.FromTable fromTable;
        private System.String onClause;
        private System.String onOpenBrace;
        private System.String onClosedBrace;
        private System.String whenMatchedThen;
        private System.String whenNotMatchedThen;
        private com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement upQueryStmt;
        private com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement insertQueryStmt;
        private com.zenvatix.swissqlapi.sql.statement.select.WhereExpression whereExp;
		private System.String upQueryStmtString;
		private System.String insertQueryStmtString;

        public virtual CommentClass CommentClass
        {
            // A fresh CommentClass is returned on every read, and the setter discards its value,
            // so comments attached through this property are never kept.
            get
            {
                return new CommentClass();
            }
            set
            {
                
            }
        }

        /// <summary>
        /// The getter always returns null and the setter ignores its value, so no object context is
        /// stored for a MERGE.
        /// </summary>
        public virtual UserObjectContext ObjectContext
        {
            get
            {
                return null;
            }
            set
            {
               
            }
        }    

        /// <summary> Returns the ANSI string representing the Merge sql statement </summary>
        public virtual System.String toANSIString()
		{
			// The string form comes from a new converted statement, so calling this again reruns
			// the conversion, including the in-place TableObject conversion.
			return toANSIMerge().ToString();
		}
		/// <summary> Returns the DB2 string representing the Merge sql statement </summary>
		public virtual System.String toDB2String()
		{
			return toDB2Merge().ToString();
		}
		/// <summary> Returns the Informix string representing the Merge sql statement </summary>
		public virtual System.String toInformixString()
		{
			return toInformixMerge().ToString();
		}
		/// <summary> Returns the MSSQLServer string representing the Merge sql statement </summary>
		public virtual System.String toMSSQLServerString()
		{
			return toMSSQLServerMerge().ToString();
		}
		/// <summary> Returns the MySQL string representing the Merge sql statement </summary>
		public virtual System.String toMySQLString()
		{
			return toMySQLMerge().ToString();
		}
		/// <summary> Returns the Oracle string representing the Merge sql statement </summary>
		public virtual System.String toOracleString()
		{
			return toOracleMerge().ToString();
		}
		/// <summary> Returns the PostgreSQL string representing the Merge sql statement </summary>
		public virtual System.String toPostgreSQLString()
		{
			return toPostgreSQLMerge().ToString();
		}
		/// <summary> Returns the Sybase string representing the Merge sql statement </summary>
		public virtual System.String toSybaseString()
		{
			return toSybaseMerge().ToString();
		}
		/// <summary> Returns the TimesTen string representing the Merge sql statement </summary>
		public virtual System.String toTimesTenString()
		{
			return toTimesTenMerge().ToString();
		}
		
		/// <summary> Converts the current object to the corresponding ANSI
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the ANSI Merge Statement</returns>
		public virtual MergeStatement toANSIMerge()
		{
			try
			{
				// Each field is copied only when it is set, so clauses that are null on this
				// statement stay null on the result and ToString omits them.
				MergeStatement retMergeStmt = new MergeStatement();
				
				if (mergeInto != null)
					retMergeStmt.MergeInto = mergeInto;
				if (tableObj != null)
				{
					// toANSISQL is called on the same TableObject that is then handed to the
					// result, so the source statement and the returned statement share one
					// TableObject and the source's copy is converted as well.
					tableObj.toANSISQL();
					retMergeStmt.TableObject = tableObj;
				}
				if (tableAlias != null)
					retMergeStmt.TableAlias = tableAlias;
				if (using_Renamed != null)
					retMergeStmt.Using = using_Renamed;
				if (fromTable != null)
					retMergeStmt.FromTable = fromTable.toANSISelect(null, null);
				if (onClause != null)
					retMergeStmt.ON = onClause;
				if (onOpenBrace != null)
					retMergeStmt.ONOpenBrace = onOpenBrace;
				if (whereExp != null)
					retMergeStmt.WhereExpression = whereExp.toANSISelect(null, null);
				if (onClosedBrace != null)
					retMergeStmt.ONClosedBrace = onClosedBrace;
				if (whenMatchedThen != null)
					retMergeStmt.WhenMatchedThen = whenMatchedThen;
				if (upQueryStmt != null)
					retMergeStmt.UpdateQueryStatementString = upQueryStmt.toANSIString();
				if (whenNotMatchedThen != null)
					retMergeStmt.WhenNotMatchedThen = whenNotMatchedThen;
				if (insertQueryStmt != null)
				{
					System.String insString = insertQueryStmt.toANSIString();
					// StringFunctions.replaceFirst is applied with "INTO" to the converted INSERT
					// text before storing it, so the stored INSERT text differs from what
					// InsertQueryStatement.toANSIString() returns; ToString prints it right after
					// WHEN NOT MATCHED THEN.
					insString = StringFunctions.replaceFirst("", "INTO", insString);
					retMergeStmt.InsertQueryStatementString = insString;
				}
				
				return retMergeStmt;
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		
		
		/// <summary> Converts the current object to the corresponding DB2
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the DB2 Merge Statement</returns>
		public virtual MergeStatement toDB2Merge()
		{
			try
			{
				// The DB2 conversion always throws, so toDB2String never returns a value.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		
		/// <summary> Converts the current object to the corresponding Oracle
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the Oracle Merge Statement</returns>
		public virtual MergeStatement toOracleMerge()
		{
			// Unlike toANSIMerge, there is no try/catch here, but the effect is the same: a
			// ConvertException from the nested conversions reaches the caller unchanged.
			MergeStatement retMergeStmt = new MergeStatement();
			
			if (mergeInto != null)
				retMergeStmt.MergeInto = mergeInto;
			if (tableObj != null)
			{
				// Same sharing as in the ANSI path: toOracle changes this statement's TableObject,
				// and the result holds that same reference.
				tableObj.toOracle();
				retMergeStmt.TableObject = tableObj;
			}
			if (tableAlias != null)
				retMergeStmt.TableAlias = tableAlias;
			if (using_Renamed != null)
				retMergeStmt.Using = using_Renamed;
			if (fromTable != null)
				retMergeStmt.FromTable = fromTable.toOracleSelect(null, null);
			if (onClause != null)
				retMergeStmt.ON = onClause;
			if (onOpenBrace != null)
				retMergeStmt.ONOpenBrace = onOpenBrace;
			if (whereExp != null)
				retMergeStmt.WhereExpression = whereExp.toOracleSelect(null, null);
			if (onClosedBrace != null)
				retMergeStmt.ONClosedBrace = onClosedBrace;
			if (whenMatchedThen != null)
				retMergeStmt.WhenMatchedThen = whenMatchedThen;
			if (upQueryStmt != null)
				retMergeStmt.UpdateQueryStatementString = upQueryStmt.toOracleString();
			if (whenNotMatchedThen != null)
				retMergeStmt.WhenNotMatchedThen = whenNotMatchedThen;
			if (insertQueryStmt != null)
			{
				System.String insString = insertQueryStmt.toOracleString();
				// Same INTO edit as the ANSI path, applied to the Oracle INSERT text.
				insString = StringFunctions.replaceFirst("", "INTO", insString);
				retMergeStmt.InsertQueryStatementString = insString;
			}
			
			return retMergeStmt;
		}
		
		/// <summary> Converts the current object to the corresponding MSSQLServer
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the MSSQLServer Merge Statement</returns>
		public virtual MergeStatement toMSSQLServerMerge()
		{
			try
			{
				// The SQL Server conversion always throws, and toMSSQLServerString propagates that
				// ConvertException.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Converts the current object to the corresponding MySQL
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the MySQL Merge Statement</returns>
		public virtual MergeStatement toMySQLMerge()
		{
			try
			{
				// The MySQL conversion always throws.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Converts the current object to the corresponding PostgreSQL
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the PostgreSQL Merge Statement</returns>
		public virtual MergeStatement toPostgreSQLMerge()
		{
			try
			{
				// The PostgreSQL conversion always throws.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Converts the current object to the corresponding Informix
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the Informix Merge Statement</returns>
		public virtual MergeStatement toInformixMerge()
		{
			try
			{
				// The Informix conversion always throws.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Converts the current object to the corresponding Sybase
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the Sybase Merge Statement</returns>
		public virtual MergeStatement toSybaseMerge()
		{
			try
			{
				// The Sybase conversion always throws.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Converts the current object to the corresponding TimesTen
		/// Merge Statement.
		///
		/// </summary>
		/// <returns> the TimesTen Merge Statement</returns>
		public virtual MergeStatement toTimesTenMerge()
		{
			try
			{
				// The TimesTen conversion always throws.
				throw new ConvertException("Merge query yet to be supported");
			}
			catch (ConvertException ce)
			{
				throw ce;
			}
		}
		/// <summary> Returns the string representation of the Object represented by
		/// Merge Object.
		/// </summary>
		public override System.String ToString()
		{
			// The append order below is the clause order of the emitted MERGE: target, alias,
			// USING source, ON with its brace tokens around the condition, then the matched and
			// not-matched parts. Reordering these appends reorders the SQL text. Keyword fields
			// such as MergeInto and ON are printed verbatim, so they must already hold their
			// keyword text.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			if (mergeInto != null)
				sb.Append(MergeInto + " ");
			if (tableObj != null)
				sb.Append(TableObject.ToString() + " ");
			if (tableAlias != null)
				sb.Append(TableAlias).Append("\n");
			if (using_Renamed != null)
				sb.Append(Using + " ");
			if (fromTable != null)
				sb.Append(FromTable.ToString()).Append("\n");
			if (onClause != null)
				sb.Append(ON + " ");
			// The brace tokens are appended without spaces, so the parenthesis sits directly
			// against the condition text, for example "(D.id = S.id)".
			if (onOpenBrace != null)
				sb.Append(ONOpenBrace);
			if (whereExp != null)
				sb.Append(WhereExpression.ToString());
			if (onClosedBrace != null)
				sb.Append(ONClosedBrace).Append("\n");
			if (whenMatchedThen != null)
				sb.Append(WhenMatchedThen + "\n");
			// Either the converted text or the raw statement is printed here. When both are null,
			// string concatenation treats null as empty, so only "\n" is appended.
			if (UpdateQueryStatementString != null)
				sb.Append(UpdateQueryStatementString + "\n");
			else
				sb.Append(upQueryStmt + "\n");
			if (whenNotMatchedThen != null)
				sb.Append(WhenNotMatchedThen + "\n");
			// Unlike the UPDATE branch, the converted INSERT text is appended without a trailing
			// newline, while the fallback raw statement gets one.
			if (InsertQueryStatementString != null)
				sb.Append(InsertQueryStatementString);
			else
				sb.Append(insertQueryStmt + "\n");
			
			return sb.ToString();
		}
		
		//Internal methods for pretty formating of the string
		public virtual System.String removeIndent(System.String formattedSqlString)
		{
			// Characters are replaced one for one, so the length stays the same: "a\n\tb" becomes
			// "a  b", with two spaces. Runs of whitespace are not collapsed, and a null argument
			// throws.
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}
	}
}
