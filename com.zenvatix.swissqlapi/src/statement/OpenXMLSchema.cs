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
		/// One entry per column. A pattern is a quoted string; for a column without one the
		/// parser records the last token read instead, which is not printed.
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
			for (int i = 0; i < count; i++)
			{
				if (i > 0)
					sb.Append(", ");
				sb.Append(columnNames[i]);
				if (columnTypes != null && i < columnTypes.Count && columnTypes[i] != null)
					sb.Append(" " + columnTypes[i]);
				if (columnPatterns != null && i < columnPatterns.Count && columnPatterns[i] != null && columnPatterns[i].ToString().StartsWith("'"))
					sb.Append(" " + columnPatterns[i]);
			}
			return sb.Append(")").ToString();
		}
	}
}
