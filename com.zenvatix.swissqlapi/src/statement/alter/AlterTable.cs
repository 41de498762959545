/*
 * Holds one action of an ALTER TABLE and prints it. convert rewrites the action for a target in
 * place and returns the same object. Clause objects convert themselves, rename names and their
 * surrounding words are set for the target, and a CHANGE column definition goes through
 * AddClause.convertColumn. AlterStatement then sets the name context, uses isRename and
 * toSQLServerRename when targeting SQL Server, and calls ToString, which joins each set part in a
 * fixed order.
 */
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// One action of ALTER TABLE: ADD, DROP, MODIFY, ALTER COLUMN, RENAME, CHANGE COLUMN, CHECK /
	/// NOCHECK CONSTRAINT, ENABLE / DISABLE TRIGGER, OWNER TO, partition and storage options. The
	/// ADD, DROP, MODIFY and ALTER COLUMN parts are converted by their own classes.
	/// </summary>
	public class AlterTable
	{
		private AddClause addClause;
		private DropClause dropClause;
		private ModifyClause modifyClause;
		private AlterColumnClause alterColumnClause;
		/// <summary>
		/// Set for a rename action; isRename and convert test it for null.
		/// </summary>
		private string rename;
		private string renameColumn;
		private string toTableName;
		/// <summary>
		/// In a rename, holds the new table name for RENAME TO u, or the old column name for RENAME
		/// COLUMN a TO b.
		/// </summary>
		private string tableName;
		private string asOrTo;
		/// <summary>
		/// In a column rename, holds the new column name; its being set selects the column form in
		/// convert and toSQLServerRename.
		/// </summary>
		private string columnName;
		private string overflow;
		private string storage;
		private string storageClause;
		private string move;
		private string truncate;
		private string split;
		private string exchange;
		private PartitionListAttributes partition;
		private string allocateExtent;
		private string allocateExtentIdentifier;
		private string deAllocateUnused;
		private string deAllocateUnusedIdentifier;
		private string checkOrNoCheck;
		private string constraint;
		private string constraintAll;
		/// <summary>
		/// Constraint names printed after CHECK or NOCHECK CONSTRAINT, separated by ", ".
		/// </summary>
		private ArrayList constraintNameVector;
		private string owner;
		private string ownerTo;
		private string ownerName;
		private string change;
		private string changeColumn;
		private CreateColumn createColumn;
		private string enableOrDisable;
		private string trigger;
		private string triggerAll;
		private ArrayList triggerNameVector;
		private string data;
		private string capture;
		private string noneOrChanges;
		private ArrayList physicalAttributesClauseVector;
		/// <summary>
		/// When set, physical attributes are separated by ", " instead of a space.
		/// </summary>
		private string comma;
		/// <summary>
		/// Name mapping handed to the clause objects and the CHANGE column just before each prints.
		/// </summary>
		private UserObjectContext context = null;

		virtual public AddClause AddClause
		{
			get
			{
				return addClause;
			}
			set
			{
				addClause = value;
			}
		}
		virtual public DropClause DropClause
		{
			get
			{
				return dropClause;
			}
			set
			{
				dropClause = value;
			}
		}
		virtual public ModifyClause ModifyClause
		{
			get
			{
				return modifyClause;
			}
			set
			{
				modifyClause = value;
			}
		}
		virtual public AlterColumnClause AlterColumnClause
		{
			get
			{
				return alterColumnClause;
			}
			set
			{
				alterColumnClause = value;
			}
		}
		virtual public string Rename
		{
			get
			{
				return rename;
			}
			set
			{
				rename = value;
			}
		}
		virtual public string RenameColumn
		{
			get
			{
				return renameColumn;
			}
			set
			{
				renameColumn = value;
			}
		}
		virtual public string ToTableName
		{
			get
			{
				return toTableName;
			}
			set
			{
				toTableName = value;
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
		virtual public string AsOrTo
		{
			get
			{
				return asOrTo;
			}
			set
			{
				asOrTo = value;
			}
		}
		virtual public string ColumnName
		{
			get
			{
				return columnName;
			}
			set
			{
				columnName = value;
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
		virtual public string StorageClause
		{
			get
			{
				return storageClause;
			}
			set
			{
				storageClause = value;
			}
		}
		virtual public string Move
		{
			get
			{
				return move;
			}
			set
			{
				move = value;
			}
		}
		virtual public string Truncate
		{
			get
			{
				return truncate;
			}
			set
			{
				truncate = value;
			}
		}
		virtual public string Split
		{
			get
			{
				return split;
			}
			set
			{
				split = value;
			}
		}
		virtual public string Exchange
		{
			get
			{
				return exchange;
			}
			set
			{
				exchange = value;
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
		virtual public string AllocateExtent
		{
			get
			{
				return allocateExtent;
			}
			set
			{
				allocateExtent = value;
			}
		}
		virtual public string AllocateExtentIdentifier
		{
			get
			{
				return allocateExtentIdentifier;
			}
			set
			{
				allocateExtentIdentifier = value;
			}
		}
		virtual public string DeAllocateUnused
		{
			get
			{
				return deAllocateUnused;
			}
			set
			{
				deAllocateUnused = value;
			}
		}
		virtual public string DeAllocateUnusedIdentifier
		{
			get
			{
				return deAllocateUnusedIdentifier;
			}
			set
			{
				deAllocateUnusedIdentifier = value;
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
		virtual public string Constraint
		{
			get
			{
				return constraint;
			}
			set
			{
				constraint = value;
			}
		}
		virtual public string ConstraintAll
		{
			get
			{
				return constraintAll;
			}
			set
			{
				constraintAll = value;
			}
		}
		virtual public ArrayList ConstraintNameVector
		{
			get
			{
				return constraintNameVector;
			}
			set
			{
				constraintNameVector = value;
			}
		}
		virtual public string Owner
		{
			get
			{
				return owner;
			}
			set
			{
				owner = value;
			}
		}
		virtual public string OwnerTo
		{
			get
			{
				return ownerTo;
			}
			set
			{
				ownerTo = value;
			}
		}
		virtual public string OwnerName
		{
			get
			{
				return ownerName;
			}
			set
			{
				ownerName = value;
			}
		}
		virtual public string Change
		{
			get
			{
				return change;
			}
			set
			{
				change = value;
			}
		}
		virtual public string ChangeColumn
		{
			get
			{
				return changeColumn;
			}
			set
			{
				changeColumn = value;
			}
		}
		virtual public CreateColumn CreateColumn
		{
			get
			{
				return createColumn;
			}
			set
			{
				createColumn = value;
			}
		}
		virtual public string EnableOrDisable
		{
			get
			{
				return enableOrDisable;
			}
			set
			{
				enableOrDisable = value;
			}
		}
		virtual public string Trigger
		{
			get
			{
				return trigger;
			}
			set
			{
				trigger = value;
			}
		}
		virtual public string TriggerAll
		{
			get
			{
				return triggerAll;
			}
			set
			{
				triggerAll = value;
			}
		}
		virtual public ArrayList TriggerNameVector
		{
			get
			{
				return triggerNameVector;
			}
			set
			{
				triggerNameVector = value;
			}
		}
		virtual public string Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}
		virtual public string Capture
		{
			get
			{
				return capture;
			}
			set
			{
				capture = value;
			}
		}
		virtual public string NoneOrChanges
		{
			get
			{
				return noneOrChanges;
			}
			set
			{
				noneOrChanges = value;
			}
		}
		virtual public ArrayList PhysicalAttributesClauseVector
		{
			get
			{
				return physicalAttributesClauseVector;
			}
			set
			{
				physicalAttributesClauseVector = value;
			}
		}
		virtual public string Comma
		{
			get
			{
				return comma;
			}
			set
			{
				comma = value;
			}
		}
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}

		public AlterTable()
		{
		}

		/// <summary>True for RENAME TO new name and RENAME COLUMN old TO new.</summary>
		internal virtual bool isRename()
		{
			// A set ADD, DROP, MODIFY or ALTER COLUMN clause makes the action a non-rename even
			// when rename is set.
			return rename != null && addClause == null && dropClause == null && modifyClause == null && alterColumnClause == null;
		}

		/// <summary>SQL Server renames through sp_rename, a procedure call of its own.</summary>
		internal virtual string toSQLServerRename(string table)
		{
			// Quotes in the table name are doubled to fit inside a string literal, e.g. o'x
			// becomes o''x.
			table = table.Replace("'", "''");
			// Column form, e.g. renaming column a to b on t, gives EXEC sp_rename 't.a', 'b',
			// 'COLUMN'; the table form for t to u gives EXEC sp_rename 't', 'u'.
			if (renameColumn != null || columnName != null)
				return "EXEC sp_rename '" + table + "." + tableName + "', '" + columnName + "', 'COLUMN'";
			return "EXEC sp_rename '" + table + "', '" + tableName + "'";
		}

		/// <summary>
		/// Converts the action for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL,
		/// 5 MySQL, 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen); table is the altered table's name.
		/// </summary>
		internal virtual AlterTable convert(int target, string table)
		{
			if (addClause != null)
				addClause = addClause.convert(target, table);
			if (dropClause != null)
				dropClause = dropClause.convert(target);
			if (modifyClause != null)
			{
				// Codes with no case here, TimesTen among them, get the ANSI form.
				switch (target)
				{
					case ISQLTranslator.ORACLE: modifyClause = modifyClause.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: modifyClause = modifyClause.toMSSQLServer(); break;
					case ISQLTranslator.DB2: modifyClause = modifyClause.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: modifyClause = modifyClause.toPostgreSQL(); break;
					case 5: modifyClause = modifyClause.toMySQL(); break;
					case ISQLTranslator.INFORMIX: modifyClause = modifyClause.toInformix(); break;
					case ISQLTranslator.SYBASE: modifyClause = modifyClause.toSybase(); break;
					default: modifyClause = modifyClause.toANSI(); break;
				}
			}
			if (alterColumnClause != null)
			{
				// Same dispatch as MODIFY, again falling back to the ANSI form for any other code.
				switch (target)
				{
					case ISQLTranslator.ORACLE: alterColumnClause = alterColumnClause.toOracle(); break;
					case ISQLTranslator.MSSQLSERVER: alterColumnClause = alterColumnClause.toMSSQLServer(); break;
					case ISQLTranslator.DB2: alterColumnClause = alterColumnClause.toDB2(); break;
					case ISQLTranslator.POSTGRESQL: alterColumnClause = alterColumnClause.toPostgreSQL(); break;
					case 5: alterColumnClause = alterColumnClause.toMySQL(); break;
					case ISQLTranslator.INFORMIX: alterColumnClause = alterColumnClause.toInformix(); break;
					case ISQLTranslator.SYBASE: alterColumnClause = alterColumnClause.toSybase(); break;
					default: alterColumnClause = alterColumnClause.toANSI(); break;
				}
			}
			if (rename != null)
			{
				// Both names go through the target's naming rules before the words around them are
				// set.
				tableName = DropStatement.convertName(tableName, target);
				columnName = DropStatement.convertName(columnName, target);
				// RENAME COLUMN old TO new; the table form is RENAME TO new.
				if (columnName != null)
				{
					// ToString prints rename, renameColumn, toTableName, tableName, asOrTo and
					// columnName in that order, so these words give RENAME COLUMN a TO b.
					// toTableName is cleared so no TO lands before the old name. The table form
					// instead gets toTableName TO, giving RENAME TO u.
					renameColumn = "COLUMN";
					asOrTo = "TO";
					toTableName = null;
				}
				else
					toTableName = "TO";
			}
			if (createColumn != null)
				AddClause.convertColumn(createColumn, target);
			// Returns the object itself; AlterStatement ignores the result and keeps using the
			// list entry.
			return this;
		}

		/// <summary>
		/// Appends each part that is set in a fixed order, clause objects first, then rename and
		/// storage words, partition operations, extents, constraint, owner, CHANGE, trigger, data
		/// capture and physical attributes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (addClause != null)
			{
				// Each clause gets the context right before it prints, so it can map names as it
				// prints.
				addClause.ObjectContext = context;
				sb.Append(addClause.ToString());
			}
			if (dropClause != null)
			{
				dropClause.ObjectContext = context;
				sb.Append(dropClause.ToString());
			}
			if (modifyClause != null)
			{
				modifyClause.ObjectContext = context;
				sb.Append(modifyClause.ToString());
			}
			if (alterColumnClause != null)
			{
				alterColumnClause.ObjectContext = context;
				sb.Append(alterColumnClause.ToString());
			}
			// Set words are joined by single spaces with none at the start, e.g. rename RENAME,
			// toTableName TO and tableName u give RENAME TO u.
			string[] words = { rename, renameColumn, toTableName, tableName, asOrTo, columnName, overflow, storage };
			foreach (string word in words)
				if (word != null)
					sb.Append((sb.Length == 0 ? "" : " ") + word);
			if (storageClause != null)
				sb.Append(" (" + storageClause + ")");
			// Partition operations are upper-cased and followed by the partition's own text.
			string[] partitionWords = { move, truncate, split, exchange };
			foreach (string word in partitionWords)
				if (word != null)
					sb.Append((sb.Length == 0 ? "" : " ") + word.ToUpper());
			if (partition != null)
				sb.Append(" " + partition.ToString());
			if (allocateExtent != null)
				sb.Append(allocateExtent.ToUpper() + " " + allocateExtentIdentifier);
			if (deAllocateUnused != null)
				sb.Append(deAllocateUnused.ToUpper() + " " + deAllocateUnusedIdentifier);
			if (constraint != null)
			{
				// CHECK or NOCHECK is optional before CONSTRAINT; ALL, the names, or both follow,
				// e.g. NOCHECK CONSTRAINT c1, c2.
				sb.Append((checkOrNoCheck == null ? "" : checkOrNoCheck.ToUpper() + " ") + constraint.ToUpper());
				if (constraintAll != null)
					sb.Append(" " + constraintAll.ToUpper());
				if (constraintNameVector != null)
					for (int i = 0; i < constraintNameVector.Count; i++)
						sb.Append((i == 0 ? " " : ", ") + constraintNameVector[i]);
			}
			if (owner != null)
				sb.Append(owner.ToUpper() + " " + (ownerTo == null ? "TO" : ownerTo.ToUpper()) + " " + ownerName);
			if (change != null)
			{
				// CHANGE, and COLUMN when stored, are followed by the whole column definition,
				// printed with the context set.
				sb.Append(change.ToUpper() + " " + (changeColumn == null ? "" : changeColumn.ToUpper() + " "));
				if (createColumn != null)
				{
					createColumn.ObjectContext = context;
					sb.Append(createColumn.ToString().Trim());
				}
			}
			if (trigger != null)
			{
				// E.g. DISABLE TRIGGER ALL, or ENABLE TRIGGER tr1, tr2 with each name trimmed.
				sb.Append((enableOrDisable == null ? "" : enableOrDisable.ToUpper() + " ") + trigger.ToUpper());
				if (triggerAll != null)
					sb.Append(" " + triggerAll.ToUpper());
				if (triggerNameVector != null)
					for (int i = 0; i < triggerNameVector.Count; i++)
						sb.Append((i == 0 ? " " : ", ") + triggerNameVector[i].ToString().Trim());
			}
			if (data != null)
				sb.Append(data.ToUpper() + " " + (capture == null ? "" : capture.ToUpper()) + " " + (noneOrChanges == null ? "" : noneOrChanges.ToUpper()));
			if (physicalAttributesClauseVector != null)
				for (int i = 0; i < physicalAttributesClauseVector.Count; i++)
					sb.Append((sb.Length == 0 ? "" : (comma != null ? ", " : " ")) + physicalAttributesClauseVector[i].ToString());
			return sb.ToString();
		}
	}
}
