namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;

	/// <summary>
	/// The DROP part of ALTER TABLE: DROP [COLUMN] names [CASCADE|RESTRICT], DROP CONSTRAINT name,
	/// DROP PRIMARY KEY / UNIQUE (...) / CHECK ..., or DROP PARTITION. The toXxx methods convert it
	/// in place and return it.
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
		private bool openBracesForConstraint;
		private PartitionListAttributes partition;
		private string partitioningKey;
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

		private bool isColumnDrop()
		{
			return columnNamesVector != null;
		}

		/// <summary>
		/// Converts the names; oneDrop: all columns in one DROP; columnKeyword: write COLUMN;
		/// cascade: keep CASCADE/RESTRICT.
		/// </summary>
		private DropClause convert(int target, bool oneDrop, bool columnKeyword, bool cascade)
		{
			columnNamesVector = DropStatement.convertNames(columnNamesVector, target);
			columnOrConstraintOrTriggerNameVector = DropStatement.convertNames(columnOrConstraintOrTriggerNameVector, target);
			if (!cascade)
				restrictOrCascade = null;
			if (isColumnDrop())
			{
				column = columnKeyword ? "COLUMN" : null;
				if (oneDrop && columnNamesVector.Count > 1 && target == 1)
				{
					// Oracle drops several columns as DROP (a, b).
					column = null;
					openBraces = "(";
					closedBraces = ")";
				}
				else
				{
					openBraces = null;
					closedBraces = null;
				}
				repeatDrop = !oneDrop;
			}
			return this;
		}


		public virtual DropClause toOracle()
		{
			return convert(1, true, true, false);
		}

		public virtual DropClause toMSSQLServer()
		{
			return convert(2, true, true, false);
		}

		public virtual DropClause toSybase()
		{
			return convert(7, true, false, false);
		}

		public virtual DropClause toDB2()
		{
			return convert(3, false, true, true);
		}

		public virtual DropClause toPostgreSQL()
		{
			return convert(4, false, true, true);
		}

		public virtual DropClause toMySQL()
		{
			return convert(5, false, true, false);
		}

		public virtual DropClause toANSI()
		{
			return convert(8, false, true, true);
		}

		public virtual DropClause toInformix()
		{
			openBracesForConstraint = false;
			convert(6, true, false, false);
			if (isColumnDrop() && columnNamesVector.Count > 1)
			{
				openBraces = "(";
				closedBraces = ")";
			}
			return this;
		}

		public virtual DropClause toTimesTen()
		{
			return convert(10, true, false, false);
		}

		private string names(ArrayList list)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < list.Count; i++)
			{
				string name = list[i].ToString();
				if (context != null)
					name = context.getEquivalent(name).ToString();
				sb.Append(i == 0 ? name : ", " + name);
			}
			return sb.ToString();
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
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
						if (context != null)
							name = context.getEquivalent(name).ToString();
						sb.Append((i == 0 ? "" : ",\n\t") + dropWord + (column == null ? " " : " " + column.ToUpper() + " ") + name + cascade);
					}
					return sb.ToString();
				}
				sb.Append(dropWord + " ");
				if (column != null)
					sb.Append(column.ToUpper() + " ");
				if (openBraces != null)
					sb.Append(openBraces);
				sb.Append(names(columnNamesVector));
				if (closedBraces != null)
					sb.Append(closedBraces);
				return sb.ToString() + cascade;
			}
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
					sb.Append(" (" + names(columnOrConstraintOrTriggerNameVector) + ")");
				else
					sb.Append(" " + names(columnOrConstraintOrTriggerNameVector));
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
