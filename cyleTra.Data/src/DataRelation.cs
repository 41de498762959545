/*
 * Describes a link from a parent table column (the primary key side) to a child table column (the
 * foreign key side), tagged with a RelationType. Instances are filled through the setters, from a
 * bare name, or from a data dictionary reference entry whose cardinality text picks the type.
 * CompareTo orders relations by the four names and then by the type. Equals tests a relation
 * against a dictionary entry and ignores the type.
 */
using System;
using cyleTra.BO;
using cyleTra.BO.Info;
using cyleTra.BO.Base.Domain;
using System.Data;

namespace cyleTra.Data
{
	public class DataRelation : IComparable<DataRelation>
	{
		// Private Fields
		private String relationName;
		private String primaryKeyTableName;
		private String primaryKeyColumnName;
		private String foreignKeyTableName;
		private String foreignKeyColumnName;
		/// <summary>
		/// The parameterless constructor leaves this at the enum's zero value; the other two
		/// constructors set it explicitly.
		/// </summary>
		private RelationType relationType;

		// Public Properties
		public String RelationName
		{
			get { return relationName; }
			set { relationName = value; }
		}

		public String PrimaryKeyTableName
		{
			get { return primaryKeyTableName; }
			set { primaryKeyTableName = value; }
		}

		public String PrimaryKeyColumnName
		{
			get { return primaryKeyColumnName; }
			set { primaryKeyColumnName = value; }
		}

		public String ForeignKeyTableName
		{
			get { return foreignKeyTableName; }
			set { foreignKeyTableName = value; }
		}

		public String ForeignKeyColumnName
		{
			get { return foreignKeyColumnName; }
			set { foreignKeyColumnName = value; }
		}

		public RelationType RelationType
		{
			get { return relationType; }
			set { relationType = value; }
		}

		// Construtores
		public DataRelation() { }

		/// <summary>
		/// Only the name is set here. The four table and column names stay null, and String.Compare
		/// in CompareTo orders null before any non-null name.
		/// </summary>
		public DataRelation(string relationName)
		{
			this.relationName = relationName;
			this.relationType = RelationType.Unknown;
		}

		public DataRelation(SystemDataDictionaryInfoReferences relation)
		{
			this.relationName = relation.Name;

			String cardinality = relation.Cardinality;
			// Matching is exact and case-sensitive, so 1:n or 1 : N gives Unknown. The entry's
			// Cardinality must not be null here.
			if (cardinality.Equals("1:1"))
				this.relationType = RelationType.OneToOne;
			else if (cardinality.Equals("1:N"))
				this.relationType = RelationType.OneToMany;
			else this.relationType = RelationType.Unknown;

			this.primaryKeyTableName = relation.ParentName;
			this.primaryKeyColumnName = relation.ParentField;
			this.foreignKeyTableName = relation.ChildName;
			this.foreignKeyColumnName = relation.ChildField;
		}

		// IComparable<DataRelation> Members
		public int CompareTo(DataRelation other)
		{
			int result;

			// The first key that differs decides, in this order: primary table, primary column,
			// foreign table, foreign column. Keys are compared with culture rules, ignoring case,
			// so customer sorts before Order; ordinal order would reverse these two.
			if ((result = String.Compare(this.primaryKeyTableName, other.primaryKeyTableName, StringComparison.CurrentCultureIgnoreCase)) != 0)
				return result;
			if ((result = String.Compare(this.primaryKeyColumnName, other.primaryKeyColumnName, StringComparison.CurrentCultureIgnoreCase)) != 0)
				return result;
			if ((result = String.Compare(this.foreignKeyTableName, other.foreignKeyTableName, StringComparison.CurrentCultureIgnoreCase)) != 0)
				return result;
			if ((result = String.Compare(this.foreignKeyColumnName, other.foreignKeyColumnName, StringComparison.CurrentCultureIgnoreCase)) != 0)
				return result;
			
			// Relations equal on all four names are ordered by the underlying numbers of their
			// types; only the sign of the result counts.
			return Convert.ToInt32(this.relationType) - Convert.ToInt32(other.relationType);
		}

		/// <summary>
		/// As in CompareTo, names are compared ignoring case, and the type is ignored; the relation
		/// name only has to end with the dictionary name, so a prefixed name still matches.
		/// </summary>
		public Boolean Equals(SystemDataDictionaryInfoReferences relation)
		{
			String cardinality = relation.Cardinality;

			return String.Equals(this.primaryKeyTableName, relation.ParentName, StringComparison.CurrentCultureIgnoreCase) &&
					String.Equals(this.primaryKeyColumnName, relation.ParentField, StringComparison.CurrentCultureIgnoreCase) &&
					String.Equals(this.foreignKeyTableName, relation.ChildName, StringComparison.CurrentCultureIgnoreCase) &&
					String.Equals(this.foreignKeyColumnName, relation.ChildField, StringComparison.CurrentCultureIgnoreCase) &&
					this.relationName.EndsWith(relation.Name, StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
