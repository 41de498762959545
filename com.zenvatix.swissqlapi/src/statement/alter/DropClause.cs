/*
 * Holds the DROP action of an ALTER TABLE and prints it. convert adjusts names and keywords for a
 * target and sets repeatDrop. ToString reads repeatDrop to print either one DROP for a list of
 * columns or one DROP per column. Constraint and partition drops print on a single line. ToString
 * uses the name context last set through ObjectContext.
 */
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary>
	/// The DROP part of ALTER TABLE: DROP [COLUMN] names [CASCADE|RESTRICT], DROP CONSTRAINT name,
	/// DROP PRIMARY KEY / UNIQUE (...) / CHECK ..., or DROP PARTITION. convert converts it in place
	/// and returns it.
	/// </summary>
	public class DropClause
	{
		private string drop;
		private string column;
		private ArrayList columnNamesVector;
		private string openBraces;
		private string closedBraces;
		private string restrictOrCascade;
		private string constraintTypeOrTrigger;
		private ArrayList columnOrConstraintOrTriggerNameVector;
		private string all;
		private string checkOrNoCheck;
		/// <summary>
		/// When set, the names after the constraint type print in parentheses, e.g. DROP UNIQUE (a,
		/// b).
		/// </summary>
		private bool openBracesForConstraint;
		private PartitionListAttributes partition;
		private string partitioningKey;
		/// <summary>
		/// Set only by convert: true makes ToString print DROP before each column; false prints one
		/// DROP for all of them.
		/// </summary>
		private bool repeatDrop = false;
		private UserObjectContext context = null;

		virtual public string Drop
		{
			get
			{
				return drop;
			}
			set
			{
				drop = value;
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
		virtual public ArrayList ColumnNamesVector
		{
			get
			{
				return columnNamesVector;
			}
			set
			{
				columnNamesVector = value;
			}
		}
		virtual public string OpenBraces
		{
			get
			{
				return openBraces;
			}
			set
			{
				openBraces = value;
			}
		}
		virtual public string ClosedBraces
		{
			get
			{
				return closedBraces;
			}
			set
			{
				closedBraces = value;
			}
		}
		virtual public string RestrictOrCascade
		{
			get
			{
				return restrictOrCascade;
			}
			set
			{
				restrictOrCascade = value;
			}
		}
		virtual public string ConstraintTypeOrTrigger
		{
			get
			{
				return constraintTypeOrTrigger;
			}
			set
			{
				constraintTypeOrTrigger = value;
			}
		}
		virtual public ArrayList ColumnOrConstraintOrTriggerNameVector
		{
			get
			{
				return columnOrConstraintOrTriggerNameVector;
			}
			set
			{
				columnOrConstraintOrTriggerNameVector = value;
			}
		}
		virtual public string All
		{
			get
			{
				return all;
			}
			set
			{
				all = value;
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
		virtual public bool OpenBracesForConstraint
		{
			get
			{
				return openBracesForConstraint;
			}
			set
			{
				openBracesForConstraint = value;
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
		virtual public string PartitioningKey
		{
			get
			{
				return partitioningKey;
			}
			set
			{
				partitioningKey = value;
			}
		}
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}

		public DropClause()
		{
		}

		/// <summary>
		/// A drop with a column name list, even of one name, is a column drop; every other drop
		/// prints in the non-column form.
		/// </summary>
		private bool isColumnDrop()
		{
			return columnNamesVector != null;
		}

		/// <summary>
		/// Converts for the target code (1 Oracle, 2 SQL Server, 3 DB2, 4 PostgreSQL, 5 MySQL,
		/// 6 Informix, 7 Sybase, 8 ANSI, 10 TimesTen). Oracle, SQL Server, Sybase, Informix and
		/// TimesTen drop all columns in one DROP, the others write DROP before each; Sybase,
		/// Informix and TimesTen write no COLUMN; DB2, PostgreSQL and ANSI keep CASCADE/RESTRICT.
		/// </summary>
		internal virtual DropClause convert(int target)
		{
			bool oneDrop = target == ISQLTranslator.ORACLE || target == ISQLTranslator.MSSQLSERVER || target == ISQLTranslator.SYBASE || target == ISQLTranslator.INFORMIX || target == ISQLTranslator.TIMESTEN;
			bool columnKeyword = target != ISQLTranslator.SYBASE && target != ISQLTranslator.INFORMIX && target != ISQLTranslator.TIMESTEN;
			columnNamesVector = DropStatement.convertNames(columnNamesVector, target);
			columnOrConstraintOrTriggerNameVector = DropStatement.convertNames(columnOrConstraintOrTriggerNameVector, target);
			if (target != ISQLTranslator.DB2 && target != ISQLTranslator.POSTGRESQL && target != ISQLTranslator.ANSI)
				restrictOrCascade = null;
			if (target == ISQLTranslator.INFORMIX)
				openBracesForConstraint = false;
			if (isColumnDrop())
			{
				column = columnKeyword ? "COLUMN" : null;
				// For columns a and b: Oracle and Informix give DROP (a, b); SQL Server gives DROP
				// COLUMN followed by the joined names; Sybase and TimesTen give DROP and the
				// joined names. With one column, Oracle gives DROP COLUMN a and Informix DROP a.
				if (oneDrop && columnNamesVector.Count > 1 && (target == ISQLTranslator.ORACLE || target == ISQLTranslator.INFORMIX))
				{
					// Oracle and Informix drop several columns as DROP (a, b).
					column = null;
					openBraces = "(";
					closedBraces = ")";
				}
				else
				{
					openBraces = null;
					closedBraces = null;
				}
				// DB2, PostgreSQL, MySQL and ANSI get one DROP per column, e.g. "DROP COLUMN a
				// CASCADE,\n\tDROP COLUMN b CASCADE" on DB2; MySQL has its CASCADE removed above.
				repeatDrop = !oneDrop;
			}
			return this;
		}

		public virtual DropClause toOracle()
		{
			return convert(ISQLTranslator.ORACLE);
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// A stored DROP word is upper-cased; DROP is used when none was stored.
			string dropWord = drop == null ? "DROP" : drop.ToUpper();
			if (isColumnDrop())
			{
				string cascade = restrictOrCascade == null ? "" : " " + restrictOrCascade.ToUpper();
				if (repeatDrop)
				{
					// One DROP [COLUMN] for each column.
					for (int i = 0; i < columnNamesVector.Count; i++)
					{
						string name = columnNamesVector[i].ToString();
						// In the repeated form, each name is mapped through the context one at a
						// time; the single form leaves mapping to joinNames.
						if (context != null)
							name = context.getEquivalent(name).ToString();
						// Later DROPs start on a new indented line after a comma, the same
						// separator AlterStatement puts between actions.
						sb.Append((i == 0 ? "" : ",\n\t") + dropWord + (column == null ? " " : " " + column.ToUpper() + " ") + name + cascade);
					}
					return sb.ToString();
				}
				sb.Append(dropWord + " ");
				if (column != null)
					sb.Append(column.ToUpper() + " ");
				if (openBraces != null)
					sb.Append(openBraces);
				sb.Append(DropStatement.joinNames(columnNamesVector, context));
				if (closedBraces != null)
					sb.Append(closedBraces);
				// CASCADE or RESTRICT goes last, after any closing parenthesis.
				return sb.ToString() + cascade;
			}
			// Non-column form: DROP, then CHECK or NOCHECK, the type, ALL, the names, the
			// partition, the partitioning key and CASCADE or RESTRICT, each only when set, e.g.
			// DROP CONSTRAINT c1.
			sb.Append(dropWord);
			if (checkOrNoCheck != null)
				sb.Append(" " + checkOrNoCheck.ToUpper());
			if (constraintTypeOrTrigger != null)
				sb.Append(" " + constraintTypeOrTrigger.ToUpper());
			if (all != null)
				sb.Append(" " + all.ToUpper());
			if (columnOrConstraintOrTriggerNameVector != null)
			{
				if (openBracesForConstraint)
					sb.Append(" (" + DropStatement.joinNames(columnOrConstraintOrTriggerNameVector, context) + ")");
				else
					sb.Append(" " + DropStatement.joinNames(columnOrConstraintOrTriggerNameVector, context));
			}
			if (partition != null)
				sb.Append(" " + partition.ToString());
			if (partitioningKey != null)
				sb.Append(" " + partitioningKey.ToUpper());
			if (restrictOrCascade != null)
				sb.Append(" " + restrictOrCascade.ToUpper());
			return sb.ToString();
		}
	}
}
