/*
 * Holds one range partition of a CREATE TABLE and prints it back as SQL text. toOracle builds a
 * new instance that shares the keyword strings. It converts each SelectColumn bound through
 * toOracleSelect and each PhysicalAttributesClause through its own toOracle, and keeps any other
 * element as it is. ToString writes the keyword, the name, the bound prefix, the bounds, a closing
 * parenthesis and the attributes, in that order.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.select;

	/// <summary>
	/// One range partition: PARTITION [name] VALUES LESS THAN (value, ...) [physical attributes].
	/// Only Oracle has this form, so toOracle is the one conversion.
	/// </summary>
	public class PartitionListAttributes
	{
		/// <summary>
		/// partitionTableString must carry the opening parenthesis itself, because ToString appends
		/// only the closing one.
		/// </summary>
		private string partition, partitionName, partitionTableString;
		private ArrayList valuesList, partitionPhysicalAttributes;

		virtual public string Partition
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
		virtual public string PartitionName
		{
			get
			{
				return partitionName;
			}
			set
			{
				partitionName = value;
			}
		}
		/// <summary>"VALUES LESS THAN ( " as written.</summary>
		virtual public string PartitionTableString
		{
			get
			{
				return partitionTableString;
			}
			set
			{
				partitionTableString = value;
			}
		}
		/// <summary>The bound values, as SelectColumns.</summary>
		virtual public ArrayList ValuesList
		{
			get
			{
				return valuesList;
			}
			set
			{
				valuesList = value;
			}
		}
		/// <summary>The partition's PhysicalAttributesClauses.</summary>
		virtual public ArrayList PartitionPhysicalAttributes
		{
			get
			{
				return partitionPhysicalAttributes;
			}
			set
			{
				partitionPhysicalAttributes = value;
			}
		}

		public PartitionListAttributes()
		{
		}

		/// <summary>
		/// The copy gets new ArrayLists, so adding to or removing from them leaves this object's
		/// lists alone. A null list stays null in the copy.
		/// </summary>
		public virtual PartitionListAttributes toOracle()
		{
			PartitionListAttributes pla = new PartitionListAttributes();
			pla.Partition = partition;
			pla.PartitionName = partitionName;
			pla.PartitionTableString = partitionTableString;
			if (valuesList != null)
			{
				ArrayList values = new ArrayList();
				for (int i = 0; i < valuesList.Count; i++)
					values.Add(valuesList[i] is SelectColumn ? ((SelectColumn) valuesList[i]).toOracleSelect(null, null) : valuesList[i]);
				pla.ValuesList = values;
			}
			if (partitionPhysicalAttributes != null)
			{
				ArrayList attributes = new ArrayList();
				for (int i = 0; i < partitionPhysicalAttributes.Count; i++)
					attributes.Add(partitionPhysicalAttributes[i] is PhysicalAttributesClause ? ((PhysicalAttributesClause) partitionPhysicalAttributes[i]).toOracle() : partitionPhysicalAttributes[i]);
				pla.PartitionPhysicalAttributes = attributes;
			}
			return pla;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// A null keyword prints as PARTITION, and a set one is upper-cased.
			sb.Append(partition == null ? "PARTITION " : partition.ToUpper() + " ");
			if (partitionName != null)
				sb.Append(partitionName + " ");
			if (partitionTableString != null)
				sb.Append(partitionTableString.ToUpper());
			// Bounds are trimmed and joined with ", ". For example, a name p1, the prefix "VALUES
			// LESS THAN ( " and bounds 10 and MAXVALUE give "PARTITION p1 VALUES LESS THAN ( 10,
			// MAXVALUE)".
			if (valuesList != null)
				for (int i = 0; i < valuesList.Count; i++)
					sb.Append((i == 0 ? "" : ", ") + valuesList[i].ToString().Trim());
			// The closing parenthesis is written whether or not the prefix or any bounds are set.
			sb.Append(")");
			if (partitionPhysicalAttributes != null)
				for (int i = 0; i < partitionPhysicalAttributes.Count; i++)
					sb.Append(" " + partitionPhysicalAttributes[i].ToString());
			return sb.ToString();
		}
	}
}
