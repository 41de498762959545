namespace com.zenvatix.swissqlapi.sql.statement
{
	using System;
	using System.Collections;

	/// <summary>
	/// The WITH (column type ['pattern'], ...) part of OPENXML: the columns of the rows it makes.
	/// </summary>
	public class OpenXMLSchema
	{
		private ArrayList columnNames, columnTypes, columnPatterns;

		virtual public ArrayList ColumnNames
		{
			get
			{
				return columnNames;
			}
			set
			{
				columnNames = value;
			}
		}
		virtual public ArrayList ColumnTypes
		{
			get
			{
				return columnTypes;
			}
			set
			{
				columnTypes = value;
			}
		}
		/// <summary>
		/// The column patterns. They are printed only when there is one for every column, since
		/// otherwise it is unknown which column each belongs to.
		/// </summary>
		virtual public ArrayList ColumnPatterns
		{
			get
			{
				return columnPatterns;
			}
			set
			{
				columnPatterns = value;
			}
		}

		public OpenXMLSchema()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("(");
			int count = columnNames == null ? 0 : columnNames.Count;
			bool patterns = columnPatterns != null && columnPatterns.Count == count;
			for (int i = 0; i < count; i++)
			{
				if (i > 0)
					sb.Append(", ");
				sb.Append(columnNames[i]);
				if (columnTypes != null && i < columnTypes.Count && columnTypes[i] != null)
					sb.Append(" " + columnTypes[i]);
				if (patterns)
					sb.Append(" " + columnPatterns[i]);
			}
			return sb.Append(")").ToString();
		}
	}
}
