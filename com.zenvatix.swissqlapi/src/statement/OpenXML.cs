/*
 * Keeps the parts of an OPENXML row source as text and prints them back in SQL Server form. The
 * column list comes from OpenXMLSchema's own ToString.
 */
namespace com.zenvatix.swissqlapi.sql.statement
{
	using System;

	/// <summary>
	/// SQL Server's OPENXML(idoc, 'row pattern' [, flags]) WITH (schema), a row source in FROM.
	/// </summary>
	public class OpenXML
	{
		private string idoc, rowPattern, flag;
		private OpenXMLSchema schema;

		virtual public string Idoc
		{
			get
			{
				return idoc;
			}
			set
			{
				idoc = value;
			}
		}
		virtual public string RowPattern
		{
			get
			{
				return rowPattern;
			}
			set
			{
				rowPattern = value;
			}
		}
		virtual public string Flag
		{
			get
			{
				return flag;
			}
			set
			{
				flag = value;
			}
		}
		virtual public OpenXMLSchema Schema
		{
			get
			{
				return schema;
			}
			set
			{
				schema = value;
			}
		}

		public OpenXML()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("OPENXML (" + idoc + ", " + rowPattern);
			// The flags argument is optional, so a null flag prints only two arguments: idoc @h
			// with pattern '/r' gives OPENXML (@h, '/r').
			if (flag != null)
				sb.Append(", " + flag);
			sb.Append(")");
			if (schema != null)
				sb.Append(" WITH " + schema.ToString());
			return sb.ToString();
		}
	}
}
