/*
 * Holds one ALTER TABLE ADD as the parser filled it, then shapes and prints it for a target
 * database. convert must run before ToString: it clears the parts the target does not write,
 * converts the names and column definitions, and sets the layout fields (add, column, openBrace,
 * closedBrace, repeatAdd). ToString then assembles the text from the fields alone. ObjectContext
 * must be set before ToString, which hands it to every CreateColumn as it prints.
 */
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// The ADD part of ALTER TABLE: ADD [COLUMN] column definitions or table constraints (as
	/// CreateColumns), ADD PRIMARY KEY / UNIQUE / INDEX (columns), or ADD PARTITION. convert
	/// converts the columns with CreateColumn's own conversion and sets the form that database
	/// writes.
	/// </summary>
	public class AddClause
	{
		private string with;
		private string checkOrNoCheck;
		/// <summary>
		/// Verb printed in place of ADD. Null prints ADD, and setDefault sets MODIFY or ALTER.
		/// </summary>
		private string add;
		private string uniqueConstraintName;
		private string uniqueOrPrimaryOrIndexOrFullText;
		private ArrayList indexColumnVector;
		/// <summary>
		/// Either "COLUMN" or null, set by convert and printed before each item that is a column
		/// definition.
		/// </summary>
		private string column;
		private ArrayList createColumnVector;
		private bool commaBooleanValue;
		private string first;
		private string after;
		private string before;
		private string beforeOrAfterColumnName;
		private string diskAttributes;
		private string physicalCharacteristics;
		/// <summary>
		/// convert sets openBrace and closedBrace only when the target wraps several items in one
		/// pair of parentheses.
		/// </summary>
		private string openBrace;
		private string closedBrace;
		private PartitionListAttributes partition;
		private string partitioning;
		private string partitionKey;
		private ArrayList columnArrayList;
		private string usingString;
		private string hashing;
		private string overflow;
		private string storage;
		private string physicalStorageAttributes;
		/// <summary>
		/// When true, ToString starts each item after the first on a new line with its own verb.
		/// </summary>
		private bool repeatAdd = false;
		private UserObjectContext context = null;

		virtual public string With
		{
			get
			{
				return with;
			}
			set
			{
				with = value;
			}
		}
		virtual public string CheckOrNoCheck
		{
			get
			{
				return checkOrNoCheck;
			}
			set
			{
				checkOrNoCheck = value;
			}
		}
		virtual public string Add
		{
			get
			{
				return add;
			}
			set
			{
				add = value;
			}
		}
		virtual public string UniqueConstraintName
		{
			get
			{
				return uniqueConstraintName;
			}
			set
			{
				uniqueConstraintName = value;
			}
		}
		virtual public string UniqueOrPrimaryOrIndexOrFullText
		{
			get
			{
				return uniqueOrPrimaryOrIndexOrFullText;
			}
			set
			{
				uniqueOrPrimaryOrIndexOrFullText = value;
			}
		}
		virtual public ArrayList IndexColumnVector
		{
			get
			{
				return indexColumnVector;
			}
			set
			{
				indexColumnVector = value;
			}
		}
		virtual public string Column
		{
			get
			{
				return column;
			}
			set
			{
				column = value;
			}
		}
		virtual public ArrayList CreateColumnVector
		{
			get
			{
				return createColumnVector;
			}
			set
			{
				createColumnVector = value;
			}
		}
		virtual public bool CommaBooleanValue
		{
			get
			{
				return commaBooleanValue;
			}
			set
			{
				commaBooleanValue = value;
			}
		}
		virtual public string First
		{
			get
			{
				return first;
			}
			set
			{
				first = value;
			}
		}
		virtual public string After
		{
			get
			{
				return after;
			}
			set
			{
				after = value;
			}
		}
		virtual public string Before
		{
			get
			{
				return before;
			}
			set
			{
				before = value;
			}
		}
		virtual public string BeforeOrAfterColumnName
		{
			get
			{
				return beforeOrAfterColumnName;
			}
			set
			{
				beforeOrAfterColumnName = value;
			}
		}
		virtual public string DiskAttributes
		{
			get
			{
				return diskAttributes;
			}
			set
			{
				diskAttributes = value;
			}
		}
		virtual public string PhysicalCharacteristics
		{
			get
			{
				return physicalCharacteristics;
			}
			set
			{
				physicalCharacteristics = value;
			}
		}
		virtual public string OpenBrace
		{
			get
			{
				return openBrace;
			}
			set
			{
				openBrace = value;
			}
		}
		virtual public string ClosedBrace
		{
			get
			{
				return closedBrace;
			}
			set
			{
				closedBrace = value;
			}
		}
		virtual public PartitionListAttributes Partition
		{
			get
			{
				return partition;
			}
			set
			{
				partition = value;
			}
		}
		virtual public string Partitioning
		{
			get
			{
				return partitioning;
			}
			set
			{
				partitioning = value;
			}
		}
		virtual public string PartitionKey
		{
			get
			{
				return partitionKey;
			}
			set
			{
				partitionKey = value;
			}
		}
		virtual public ArrayList ColumnArrayList
		{
			get
			{
				return columnArrayList;
			}
			set
			{
				columnArrayList = value;
			}
		}
		virtual public string Using
		{
			get
			{
				return usingString;
			}
			set
			{
				usingString = value;
			}
		}
		virtual public string Hashing
		{
			get
			{
				return hashing;
			}
			set
			{
				hashing = value;
			}
		}
		virtual public string Overflow
		{
			get
			{
				return overflow;
			}
			set
			{
				overflow = value;
			}
		}
		virtual public string Storage
		{
			get
			{
				return storage;
			}
			set
			{
				storage = value;
			}
		}
		virtual public string PhysicalStorageAttributes
		{
			get
			{
				return physicalStorageAttributes;
			}
			set
			{
				physicalStorageAttributes = value;
			}
		}
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}

		public AddClause()
		{
		}

		/// <summary>
		/// Converts for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL, 5 MySQL,
		/// 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen). Oracle and Informix write several columns as
		/// ADD (a, b); DB2, PostgreSQL, MySQL, ANSI and TimesTen write ADD before each column, and all
		/// of them but MySQL write COLUMN before a column definition.
		/// </summary>
		internal virtual AddClause convert(int target, string tableName)
		{
			// Oracle and Informix wrap the items in parentheses. SQL Server and Sybase use neither
			// parentheses nor a repeated verb. Every other code repeats the verb.
			bool parens = target == ISQLTranslator.ORACLE || target == ISQLTranslator.INFORMIX;
			bool repeat = !parens && target != ISQLTranslator.MSSQLSERVER && target != ISQLTranslator.SYBASE;
			// Code 5 repeats ADD but prints no COLUMN keyword.
			bool columnKeyword = repeat && target != 5;
			// WITH CHECK / NOCHECK belongs to SQL Server.
			if (target != ISQLTranslator.MSSQLSERVER && target != ISQLTranslator.SYBASE)
			{
				with = null;
				checkOrNoCheck = null;
			}
			// FIRST / AFTER / BEFORE place a column in MySQL and Informix only.
			if (target != 5 && target != ISQLTranslator.INFORMIX)
			{
				first = null;
				after = null;
				before = null;
				beforeOrAfterColumnName = null;
			}
			if (target != ISQLTranslator.ORACLE)
			{
				diskAttributes = null;
				physicalCharacteristics = null;
			}
			// Index column names are converted even when there are no column definitions, so this
			// runs before the early return.
			indexColumnVector = DropStatement.convertNames(indexColumnVector, target);
			// With no definitions, the layout fields keep whatever values they already held.
			if (createColumnVector == null)
				return this;
			bool anyColumn = false;
			for (int i = 0; i < createColumnVector.Count; i++)
			{
				// Items that are not CreateColumn are skipped here but still count toward several
				// below.
				CreateColumn createColumn = createColumnVector[i] as CreateColumn;
				if (createColumn == null)
					continue;
				// The column is marked as part of an ALTER, and its constraints and itself receive
				// the table name, before its conversion runs.
				createColumn.AlterStatement = true;
				if (createColumn.ConstraintClause != null)
					foreach (object constraint in createColumn.ConstraintClause)
						if (constraint is ConstraintClause)
							((ConstraintClause) constraint).TableNameFromCQS = tableName;
				createColumn.TableNameFromCreateQueryStmt = tableName;
				// The returned text is discarded. ToString prints the item later through its own
				// ToString.
				convertColumn(createColumn, target);
				// A CreateColumn with a null ColumnName is a bare table constraint. Only named
				// ones make COLUMN appear.
				if (createColumn.ColumnName != null)
					anyColumn = true;
			}
			// A single nameless item may be SQL Server's DEFAULT ... FOR column. setDefault gives
			// it the column's name, so it then counts as a column.
			if (createColumnVector.Count == 1 && setDefault(createColumnVector[0] as CreateColumn, target))
				anyColumn = true;
			// Adding only a constraint (no named column) leaves COLUMN out even for DB2.
			column = columnKeyword && anyColumn ? "COLUMN" : null;
			bool several = createColumnVector.Count > 1;
			// Take two items printing "a INT" and "b INT". Oracle gives ADD (a INT, b INT). DB2
			// gives ADD COLUMN a INT, then a newline, a tab and ADD COLUMN b INT. SQL Server gives
			// ADD a INT, b INT. A single item never takes parentheses or a repeated verb.
			openBrace = parens && several ? "(" : null;
			closedBrace = parens && several ? ")" : null;
			repeatAdd = repeat && several;
			return this;
		}

		/// <summary>
		/// SQL Server's ADD [CONSTRAINT name] DEFAULT value FOR column: DB2, PostgreSQL, MySQL and
		/// ANSI write ALTER [COLUMN] column SET DEFAULT value, Oracle MODIFY column DEFAULT value.
		/// </summary>
		private bool setDefault(CreateColumn createColumn, int target)
		{
			// Only a single nameless column carrying constraints qualifies, and only for Oracle,
			// DB2, PostgreSQL, code 5 and ANSI. Every other case returns false and leaves the
			// clause unchanged.
			if (createColumn == null || createColumn.ColumnName != null || createColumn.ConstraintClause == null || (target != ISQLTranslator.ORACLE && target != ISQLTranslator.DB2 && target != ISQLTranslator.POSTGRESQL && target != 5 && target != ISQLTranslator.ANSI))
				return false;
			foreach (object item in createColumn.ConstraintClause)
			{
				ConstraintClause constraint = item as ConstraintClause;
				DefaultConstraintClause value = constraint == null ? null : constraint.ConstraintType as DefaultConstraintClause;
				// The first default constraint naming a FOR column is used, and later ones are
				// ignored.
				if (value == null || value.ColumnName == null)
					continue;
				// The FOR column becomes the item's name, so ToString prints it after the verb.
				createColumn.ColumnName = DropStatement.convertName(value.ColumnName, target);
				constraint.Constraint = null;
				// For Oracle the default is written as MODIFY column DEFAULT. The others write
				// ALTER [COLUMN] column SET DEFAULT. Oracle prints no COLUMN because its
				// columnKeyword is false.
				value.ConstraintName = target == ISQLTranslator.ORACLE ? "DEFAULT" : "SET DEFAULT";
				add = target == ISQLTranslator.ORACLE ? "MODIFY" : "ALTER";
				return true;
			}
			return false;
		}

		/// <summary>Converts a column definition with its own conversion for the target code.</summary>
		internal static void convertColumn(CreateColumn createColumn, int target)
		{
			// A target code outside these cases leaves the column unconverted.
			switch (target)
			{
				case ISQLTranslator.ORACLE: createColumn.toOracleString(); break;
				case ISQLTranslator.MSSQLSERVER: createColumn.toMSSQLServerString(); break;
				case ISQLTranslator.DB2: createColumn.toDB2String(); break;
				case ISQLTranslator.POSTGRESQL: createColumn.toPostgreSQLString(); break;
				case 5: createColumn.toMySQLString(); break;
				case ISQLTranslator.INFORMIX: createColumn.toInformixString(); break;
				case ISQLTranslator.SYBASE: createColumn.toSybaseString(); break;
				case ISQLTranslator.ANSI: createColumn.toANSIString(); break;
				case ISQLTranslator.TIMESTEN: createColumn.toTimesTenString(); break;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// convert clears WITH and CHECK/NOCHECK except for SQL Server and Sybase, so other
			// targets never print them.
			if (with != null)
				sb.Append(with.ToUpper() + " ");
			if (checkOrNoCheck != null)
				sb.Append(checkOrNoCheck.ToUpper() + " ");
			// The chosen verb is reused for the repeated ADD, so a MODIFY or ALTER repeats as
			// well.
			string addWord = add == null ? "ADD" : add.ToUpper();
			sb.Append(addWord);
			// This is the ADD PRIMARY KEY / UNIQUE / INDEX form, where the optional name comes
			// before the column list.
			if (uniqueOrPrimaryOrIndexOrFullText != null)
			{
				sb.Append(" " + uniqueOrPrimaryOrIndexOrFullText.ToUpper());
				if (uniqueConstraintName != null)
					sb.Append(" " + uniqueConstraintName);
				if (indexColumnVector != null)
				{
					sb.Append(" (");
					for (int i = 0; i < indexColumnVector.Count; i++)
						sb.Append((i == 0 ? "" : ", ") + indexColumnVector[i]);
					sb.Append(")");
				}
			}
			if (createColumnVector != null)
			{
				if (openBrace != null)
					sb.Append(" " + openBrace);
				for (int i = 0; i < createColumnVector.Count; i++)
				{
					object item = createColumnVector[i];
					if (item is CreateColumn)
						((CreateColumn) item).ObjectContext = context;
					// Anything other than a CreateColumn counts as a column. Only a nameless
					// CreateColumn (a constraint) goes without COLUMN.
					bool isColumn = !(item is CreateColumn) || ((CreateColumn) item).ColumnName != null;
					string text = item.ToString().Trim();
					if (i > 0)
						sb.Append(repeatAdd ? ",\n\t" + addWord : ",");
					// The first item follows "(" directly, with no space, so the output reads "(a
					// INT".
					if (i == 0 && openBrace != null)
						sb.Append(text);
					else
						sb.Append(" " + (column != null && isColumn ? column.ToUpper() + " " : "") + text);
				}
				if (closedBrace != null)
					sb.Append(closedBrace);
			}
			// FIRST, AFTER and BEFORE with the column name follow the items. convert keeps them
			// only for code 5 and Informix.
			if (first != null)
				sb.Append(" " + first.ToUpper());
			if (after != null)
				sb.Append(" " + after.ToUpper());
			if (before != null)
				sb.Append(" " + before.ToUpper());
			if (beforeOrAfterColumnName != null)
				sb.Append(" " + beforeOrAfterColumnName);
			if (diskAttributes != null)
				sb.Append(" " + diskAttributes);
			if (physicalCharacteristics != null)
				sb.Append(" " + physicalCharacteristics.Trim());
			if (partition != null)
				sb.Append(" " + partition.ToString());
			// With a null key the partitioning word is still followed by a space.
			if (partitioning != null)
				sb.Append(" " + partitioning.ToUpper() + " " + (partitionKey == null ? "" : partitionKey.ToUpper()));
			if (columnArrayList != null)
			{
				sb.Append(" (");
				for (int i = 0; i < columnArrayList.Count; i++)
					sb.Append((i == 0 ? "" : ", ") + columnArrayList[i]);
				sb.Append(")");
			}
			if (usingString != null)
				sb.Append(" " + usingString.ToUpper() + " " + (hashing == null ? "" : hashing.ToUpper()));
			if (overflow != null)
				sb.Append(" " + overflow.ToUpper());
			if (storage != null)
				sb.Append(" " + storage.ToUpper());
			// Physical storage attributes are printed inside their own parentheses, last of all.
			if (physicalStorageAttributes != null)
				sb.Append(" (" + physicalStorageAttributes + ")");
			return sb.ToString();
		}
	}
}
