/*
 * Holds the parts of a MySQL LOAD DATA statement and prints it for each target. SQL Server, DB2,
 * PostgreSQL and Informix get their own bulk-load statement, and MySQL gets the source rebuilt by
 * ToString. Oracle, Sybase, ANSI and TimesTen throw ConvertException instead. Every output reads
 * the fields filled through the properties and setDelimiter, resolves the table through table(),
 * and wraps the file name and separator with quote().
 */
namespace com.zenvatix.swissqlapi.sql.statement.misc
{
	using System;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.exception;

	/// <summary>
	/// MySQL's LOAD DATA LOCAL INFILE 'file' [IGNORE] INTO TABLE name FIELDS TERMINATED BY 'c',
	/// written as the bulk load statement of the target (BULK INSERT, COPY, IMPORT, LOAD FROM).
	/// </summary>
	public class ImportStatement:SwisSQLStatement
	{
		/// <summary>
		/// loadData, intoTable and fieldsTerminated hold keywords as written, and ToString prints a
		/// default keyword for each that is null; delimiter is set only through setDelimiter.
		/// </summary>
		private string loadData, fileName, intoTable, tableName, fieldsTerminated, delimiter;
		private CommentClass commentObject;
		private UserObjectContext objectContext = null;

		virtual public string LoadData
		{
			get
			{
				return loadData;
			}
			set
			{
				loadData = value;
			}
		}
		/// <summary>The file name without its quotes.</summary>
		virtual public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}
		virtual public string IntoTable
		{
			get
			{
				return intoTable;
			}
			set
			{
				intoTable = value;
			}
		}
		virtual public string TableName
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
		virtual public string FieldsTerminated
		{
			get
			{
				return fieldsTerminated;
			}
			set
			{
				fieldsTerminated = value;
			}
		}
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObject;
			}
			set
			{
				commentObject = value;
			}
		}
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return objectContext;
			}
			set
			{
				objectContext = value;
			}
		}

		public ImportStatement()
		{
		}

		/// <summary>The field separator without its quotes.</summary>
		public virtual void setDelimiter(string delimiter)
		{
			this.delimiter = delimiter;
		}

		/// <summary>
		/// Doubles embedded single quotes and wraps the text as a literal, so O'Brien.csv becomes
		/// 'O''Brien.csv'; null gives ''.
		/// </summary>
		private static string quote(string text)
		{
			return "'" + (text == null ? "" : text.Replace("'", "''")) + "'";
		}

		/// <summary>
		/// Without a context or a table name the raw name is returned, and a null name prints as
		/// nothing in the concatenations below.
		/// </summary>
		private string table()
		{
			if (objectContext != null && tableName != null)
				return objectContext.getEquivalent(tableName).ToString();
			return tableName;
		}

		public virtual string toOracleString()
		{
			throw new ConvertException("LOAD DATA has no Oracle statement; use SQL*Loader or an external table");
		}

		public virtual string toMSSQLServerString()
		{
			// The WITH part appears only when a delimiter is set; table t, file a.csv and
			// delimiter , give BULK INSERT t FROM 'a.csv' WITH (FIELDTERMINATOR = ',').
			return "BULK INSERT " + table() + " FROM " + quote(fileName) + (delimiter == null ? "" : " WITH (FIELDTERMINATOR = " + quote(delimiter) + ")");
		}

		public virtual string toSybaseString()
		{
			throw new ConvertException("LOAD DATA has no Sybase statement; use bcp");
		}

		public virtual string toDB2String()
		{
			// COLDEL takes the separator character directly, unquoted: a ; delimiter gives
			// MODIFIED BY COLDEL;.
			return "IMPORT FROM " + quote(fileName) + " OF DEL" + (delimiter == null ? "" : " MODIFIED BY COLDEL" + delimiter) + " INSERT INTO " + table();
		}

		public virtual string toPostgreSQLString()
		{
			return "COPY " + table() + " FROM " + quote(fileName) + (delimiter == null ? "" : " WITH DELIMITER " + quote(delimiter));
		}

		public virtual string toMySQLString()
		{
			return ToString();
		}

		public virtual string toANSIString()
		{
			throw new ConvertException("LOAD DATA has no ANSI SQL statement");
		}

		public virtual string toInformixString()
		{
			return "LOAD FROM " + quote(fileName) + (delimiter == null ? "" : " DELIMITER " + quote(delimiter)) + " INSERT INTO " + table();
		}

		public virtual string toTimesTenString()
		{
			throw new ConvertException("LOAD DATA has no TimesTen statement; use ttBulkCp");
		}

		public virtual string removeIndent(string formattedSqlString)
		{
			formattedSqlString = formattedSqlString.Replace('\n', ' ');
			formattedSqlString = formattedSqlString.Replace('\t', ' ');
			return formattedSqlString;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append((loadData == null ? "LOAD DATA LOCAL INFILE" : loadData) + " " + quote(fileName));
			sb.Append(" " + (intoTable == null ? "INTO TABLE" : intoTable) + " " + table());
			// The FIELDS clause depends only on delimiter, so a fieldsTerminated keyword without a
			// delimiter is not printed.
			if (delimiter != null)
				sb.Append(" " + (fieldsTerminated == null ? "FIELDS TERMINATED BY" : fieldsTerminated) + " " + quote(delimiter));
			return sb.ToString();
		}
	}
}
