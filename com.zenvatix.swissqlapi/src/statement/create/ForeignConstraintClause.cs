/*
 * Models a foreign-key reference: an optional local column list, the referenced table and its
 * columns, and MATCH, ON DELETE and ON UPDATE parts, each kept as keyword text plus action text.
 * Every per-database method first runs convert, which hands table and column-name conversion to
 * DropStatement. It then clears or rewrites the referential parts for that target. ToString prints
 * only what remains set, so clearing a field is how a part is dropped. An ON DELETE or ON UPDATE
 * part appears only when both its keyword and its action are non-null.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// [FOREIGN KEY (columns)] REFERENCES table [(columns)] [MATCH ...] [ON DELETE action]
	/// [ON UPDATE action]. The to*String methods drop what the target does not support.
	/// </summary>
	public class ForeignConstraintClause:ConstraintType
	{
		private string constraintName, openBrace, closedBrace, reference, referenceOpenBrace, referenceClosedBrace;
		private string match, onDelete, actionOnDelete, onUpdate, actionOnUpdate;
		/// <summary>
		/// convert replaces each list with DropStatement.convertNames's result. ToString skips a
		/// list that is null or empty.
		/// </summary>
		private ArrayList constraintColumnNames, referenceTableColumnNames;
		/// <summary>
		/// convert passes this object to DropStatement.convertTableObject without reassigning the
		/// field, so any change it makes has to happen inside this object.
		/// </summary>
		private TableObject tableName;
		private UserObjectContext context = null;

		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}
		/// <summary>The FOREIGN KEY keywords as written; null for a column's REFERENCES.</summary>
		virtual public string ConstraintName
		{
			get
			{
				return constraintName;
			}
			set
			{
				constraintName = value;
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
		virtual public ArrayList ConstraintColumnNames
		{
			get
			{
				return constraintColumnNames;
			}
			set
			{
				constraintColumnNames = value;
			}
		}
		/// <summary>The REFERENCES keyword as written.</summary>
		virtual public string Reference
		{
			get
			{
				return reference;
			}
			set
			{
				reference = value;
			}
		}
		virtual public TableObject TableName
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
		virtual public string ReferenceOpenBrace
		{
			get
			{
				return referenceOpenBrace;
			}
			set
			{
				referenceOpenBrace = value;
			}
		}
		virtual public string ReferenceClosedBrace
		{
			get
			{
				return referenceClosedBrace;
			}
			set
			{
				referenceClosedBrace = value;
			}
		}
		virtual public ArrayList ReferenceTableColumnNames
		{
			get
			{
				return referenceTableColumnNames;
			}
			set
			{
				referenceTableColumnNames = value;
			}
		}
		virtual public string Match
		{
			get
			{
				return match;
			}
			set
			{
				match = value;
			}
		}
		virtual public string OnDelete
		{
			get
			{
				return onDelete;
			}
			set
			{
				onDelete = value;
			}
		}
		virtual public string ActionOnDelete
		{
			get
			{
				return actionOnDelete;
			}
			set
			{
				actionOnDelete = value;
			}
		}
		virtual public string OnUpdate
		{
			get
			{
				return onUpdate;
			}
			set
			{
				onUpdate = value;
			}
		}
		virtual public string ActionOnUpdate
		{
			get
			{
				return actionOnUpdate;
			}
			set
			{
				actionOnUpdate = value;
			}
		}

		public ForeignConstraintClause()
		{
		}

		private void convert(int target)
		{
			DropStatement.convertTableObject(tableName, target);
			constraintColumnNames = DropStatement.convertNames(constraintColumnNames, target);
			referenceTableColumnNames = DropStatement.convertNames(referenceTableColumnNames, target);
		}

		private static bool isAction(string action, string name)
		{
			// The action is trimmed and upper-cased, and one pass of double-space collapsing is
			// applied. "set  null" matches "SET NULL", but three spaces only shrink to two and do
			// not match. A null action never matches.
			return action != null && action.Trim().ToUpper().Replace("  ", " ") == name;
		}

		/// <summary>Drops MATCH and ON UPDATE, and ON DELETE unless its action is one of kept.</summary>
		private void keepOnDelete(params string[] kept)
		{
			match = null;
			onUpdate = null;
			actionOnUpdate = null;
			// For example, toOracleString keeps "ON DELETE set null" but removes "ON DELETE
			// RESTRICT" together with its keyword. With no arguments, as from toSybaseString, ON
			// DELETE is always removed.
			foreach (string action in kept)
				if (isAction(actionOnDelete, action))
					return;
			onDelete = null;
			actionOnDelete = null;
		}

		public virtual void toOracleString()
		{
			convert(ISQLTranslator.ORACLE);
			// Oracle has no MATCH and no ON UPDATE; ON DELETE takes only CASCADE and SET NULL.
			keepOnDelete("CASCADE", "SET NULL");
		}

		public virtual void toMSSQLServerString()
		{
			convert(ISQLTranslator.MSSQLSERVER);
			// Only MATCH is removed. ON DELETE and ON UPDATE stay, with any action other than
			// RESTRICT kept as written.
			match = null;
			// RESTRICT is SQL Server's NO ACTION.
			if (isAction(actionOnDelete, "RESTRICT"))
				actionOnDelete = "NO ACTION";
			if (isAction(actionOnUpdate, "RESTRICT"))
				actionOnUpdate = "NO ACTION";
		}

		public virtual void toSybaseString()
		{
			convert(ISQLTranslator.SYBASE);
			// Sybase declares no referential actions.
			keepOnDelete();
		}

		public virtual void toDB2String()
		{
			convert(ISQLTranslator.DB2);
			match = null;
			// ON UPDATE survives only with an action other than these three, such as NO ACTION or
			// RESTRICT. ON DELETE is not touched.
			if (isAction(actionOnUpdate, "CASCADE") || isAction(actionOnUpdate, "SET NULL") || isAction(actionOnUpdate, "SET DEFAULT"))
			{
				onUpdate = null;
				actionOnUpdate = null;
			}
		}

		public virtual void toPostgreSQLString()
		{
			// MATCH, ON DELETE and ON UPDATE are kept as written; only the names are converted.
			convert(ISQLTranslator.POSTGRESQL);
		}

		public virtual void toMySQLString()
		{
			// Only MATCH is dropped; both referential actions stay.
			convert(5);
			match = null;
		}

		public virtual void toANSIString()
		{
			convert(ISQLTranslator.ANSI);
		}

		public virtual void toInformixString()
		{
			convert(ISQLTranslator.INFORMIX);
			// MATCH and ON UPDATE go, and ON DELETE stays only for CASCADE.
			keepOnDelete("CASCADE");
		}

		public virtual void toTimesTenString()
		{
			convert(ISQLTranslator.TIMESTEN);
			// Same rule as toInformixString: ON DELETE survives only with CASCADE.
			keepOnDelete("CASCADE");
		}

		/// <summary>
		/// Both column lists and the TableObject are shared with the copy. A later convert on the
		/// copy reassigns its own list fields but passes the shared table object to
		/// convertTableObject.
		/// </summary>
		public virtual ConstraintType copyObjectValues()
		{
			ForeignConstraintClause fc = new ForeignConstraintClause();
			fc.ConstraintName = constraintName;
			fc.OpenBrace = openBrace;
			fc.ClosedBrace = closedBrace;
			fc.ConstraintColumnNames = constraintColumnNames;
			fc.Reference = reference;
			fc.TableName = tableName;
			fc.ReferenceOpenBrace = referenceOpenBrace;
			fc.ReferenceClosedBrace = referenceClosedBrace;
			fc.ReferenceTableColumnNames = referenceTableColumnNames;
			fc.Match = match;
			fc.OnDelete = onDelete;
			fc.ActionOnDelete = actionOnDelete;
			fc.OnUpdate = onUpdate;
			fc.ActionOnUpdate = actionOnUpdate;
			fc.ObjectContext = context;
			return fc;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (constraintName != null)
				sb.Append(constraintName.ToUpper() + " ");
			if (constraintColumnNames != null && constraintColumnNames.Count > 0)
				sb.Append("(" + DropStatement.joinNames(constraintColumnNames, context) + ") ");
			// Assume joinNames returns "a" and "id" and the table prints as "t". Then "foreign
			// key", [a], t, [id] and "on delete cascade" give "FOREIGN KEY (a) REFERENCES t (id)
			// ON DELETE CASCADE ".
			sb.Append(reference == null ? "REFERENCES " : reference.ToUpper() + " ");
			if (tableName != null)
			{
				// The context is set just before printing, matching the context passed to
				// joinNames for the column lists.
				tableName.ObjectContext = context;
				sb.Append(tableName.ToString().Trim());
			}
			if (referenceTableColumnNames != null && referenceTableColumnNames.Count > 0)
				sb.Append(" (" + DropStatement.joinNames(referenceTableColumnNames, context) + ")");
			if (match != null)
				sb.Append(" " + match.ToUpper());
			if (onDelete != null && actionOnDelete != null)
				sb.Append(" " + onDelete.ToUpper() + " " + actionOnDelete.ToUpper());
			if (onUpdate != null && actionOnUpdate != null)
				sb.Append(" " + onUpdate.ToUpper() + " " + actionOnUpdate.ToUpper());
			return sb.ToString() + " ";
		}
	}
}
