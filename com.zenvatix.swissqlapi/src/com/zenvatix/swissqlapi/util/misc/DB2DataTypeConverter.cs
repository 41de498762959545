/*
 * Maps an Oracle or PL/SQL data type string to a DB2 one by its lowercase prefix. A first pass
 * maps integer, number(38), natural and positive to fixed types. A second chain handles numeric,
 * number and float, raw, decimal, varchar, string, char, the national-character types, the binary
 * types and date, reading any length or precision between the parentheses. A length that cannot be
 * parsed falls back to a default type, and types matched by neither pass come back lowercased. The
 * input must be non-null.
 */
using System;
using SupportClass = com.zenvatix.swissqlapi.util.SupportClass;
namespace com.zenvatix.swissqlapi.util.misc
{
	/// <summary> Utility to convert the CREATE TABLE datatypes of Oracle syntax to DB2 
	/// datatypes syntax
	/// </summary>
	public class DB2DataTypeConverter
	{
		/// <summary> Converts the given datatype to lower case and replaces those that belongs
		/// to Oracle with the corresponding DB2 one and returns the changed string
		/// </summary>
		public static string convertPLSQLTypeToDB2Type(string datatype)
		{
			datatype = datatype.ToLower(); // should not convert to caps since it may need to be quoted as in varchar2 -> "VARCHAR"
			
			if (datatype.StartsWith("integer"))
				datatype = "INTEGER";
			else if (datatype.StartsWith("number(38)") || datatype.StartsWith("natural") || datatype.StartsWith("positive"))
				datatype = "DECIMAL(31,0)";
			
			// Uppercase results of the first pass, such as INTEGER or DECIMAL(31,0), match none of
			// the lowercase prefixes below and pass through unchanged. numeric(10,2) becomes
			// DECIMAL(10,2), and a bare numeric becomes DECIMAL(31,0).
			if (datatype.StartsWith("numeric"))
			{
				if (datatype.IndexOf(",") != - 1)
					datatype = datatype.Replace("numeric", "DECIMAL");
				else
					datatype = "DECIMAL(31,0)";
			}
			
			// A number with a precision and no scale holds whole numbers, so it is converted to
			// SMALLINT, INTEGER, BIGINT or DECIMAL by its precision. A float, with or without a
			// precision, stays FLOAT.
			else if (datatype.StartsWith("number") || datatype.StartsWith("float"))
			{
				// With a scale, number becomes DECIMAL and a precision over 31 is clamped:
				// number(40,35) gives DECIMAL(40,35), and then precision 40 > 31 and scale 35 > 31
				// yield DECIMAL(31,31).
				if (datatype.IndexOf(",") != - 1)
				{
					datatype = datatype.Replace("number", "DECIMAL");
					System.String str1 = datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(",")) - (datatype.IndexOf("(") + 1));
					int prec = Int32.Parse(str1);
					if (prec > 31)
					{
						System.String newnum = datatype.Substring(0, (datatype.IndexOf("(")) - (0));
						System.String str = datatype.Substring(datatype.IndexOf("(") + 1, (datatype.Length) - (datatype.IndexOf("(") + 1));
						System.String str2 = str.Substring(str.IndexOf(",") + 1, (str.IndexOf(")")) - (str.IndexOf(",") + 1));
						int scale = Int32.Parse(str2);
						if (scale > 31)
							str2 = "31";
						datatype = newnum + "(" + 31 + "," + str2 + ")";
					}
				}
				else if (datatype.StartsWith("float"))
					datatype = "FLOAT";
				else
				{
					// The precision picks the smallest integer type: number(4) gives SMALLINT,
					// number(8) INTEGER, number(18) BIGINT and number(25) DECIMAL(25). A bare
					// number leaves precStr as the whole word, so the parse fails, a message is
					// printed and the type becomes FLOAT.
					System.String precStr = datatype.IndexOf("(") != - 1 ? datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(")")) - (datatype.IndexOf("(") + 1)) : datatype;
					try
					{
						int precision = Int32.Parse(precStr);
						
						if (precision < 5)
							datatype = "SMALLINT";
						else if (precision < 10)
							datatype = "INTEGER";
						else if (precision < 19)
							datatype = "BIGINT";
						else if (precision < 32)
							datatype = "DECIMAL(" + precision + ")";
						else if (precision >= 32)
							datatype = "DECIMAL(32,0)";
					}
					catch (System.FormatException e)
					{
						System.Console.Out.WriteLine("EXCEPTION IN VARIABLEDECLARATION IN DATATYPE : " + datatype);
						SupportClass.WriteStackTrace(e, System.Console.Error);
						datatype = "FLOAT";
					}
				}
			}
			else if (datatype.StartsWith("raw"))
			{
				// raw(100) gives CHAR(100), raw(1000) gives VARCHAR(1000) and raw(40000) gives
				// BLOB(40000); a bare raw fails to parse and becomes BLOB.
				System.String precStr = datatype.IndexOf("(") != - 1 ? datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(")")) - (datatype.IndexOf("(") + 1)) : datatype;
				try
				{
					int precision = Int32.Parse(precStr);
					if (precision <= 254)
						datatype = datatype.Replace("raw", "CHAR");
					else if (precision > 254 && precision <= 32672)
						datatype = datatype.Replace("raw", "VARCHAR");
					else if (precision > 32672)
						datatype = datatype.Replace("raw", "BLOB");
				}
				catch (System.FormatException e)
				{
					System.Console.Out.WriteLine("EXCEPTION IN VARIABLEDECLARATION IN DATATYPE : " + datatype);
					SupportClass.WriteStackTrace(e, System.Console.Error);
					datatype = "BLOB";
				}
			}
			else if (datatype.StartsWith("decimal"))
			{
				if (datatype.IndexOf(",") != - 1)
					datatype = datatype.Replace("decimal", "DECIMAL");
				else
					datatype = "DECIMAL(31,0)";
			}
			else if (datatype.StartsWith("varchar"))
			{
				// varchar2(100) gives VARCHAR(100) and varchar2(40000) gives VARCHAR(32672). A
				// non-numeric length such as varchar2(100 byte) falls back to VARCHAR(3999). A
				// bare varchar2 becomes VARCHAR(32672), and a bare varchar is left as is.
				if (datatype.IndexOf("(") != - 1)
				{
					//added the vartype because of variables like varchara
					System.String varType = datatype.Substring(0, (datatype.IndexOf("(")) - (0));
					System.String precStr = datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(")")) - (datatype.IndexOf("(") + 1));
					try
					{
						int precision = Int32.Parse(precStr);
						if (precision < 32672)
							datatype = datatype.Replace(varType, "VARCHAR");
						else
							datatype = "VARCHAR(32672)";
					}
					catch (System.Exception e)
					{
						datatype = "VARCHAR(3999)";
					}
				}
				else if (datatype.ToUpper().Equals("VARCHAR2".ToUpper()))
					datatype = "VARCHAR(32672)";
			}
			else if (datatype.StartsWith("string"))
			{
				// string(5000) gives VARCHAR(4000); a bare string fails to parse and becomes
				// VARCHAR(3999).
				System.String variableType = datatype.IndexOf("(") != - 1 ? datatype.Substring(0, (datatype.IndexOf("(")) - (0)) : datatype;
				System.String precStr = datatype.IndexOf("(") != - 1 ? datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(")")) - (datatype.IndexOf("(") + 1)) : datatype;
				try
				{
					int precision = Int32.Parse(precStr);
					if (precision < 4000)
						datatype = datatype.Replace(variableType, "VARCHAR");
					else
						datatype = "VARCHAR(4000)";
				}
				catch (System.Exception e)
				{
					datatype = "VARCHAR(3999)";
				}
			}
			else if (datatype.StartsWith("char"))
			{
				System.String variableType = datatype.IndexOf("(") != - 1 ? datatype.Substring(0, (datatype.IndexOf("(")) - (0)) : datatype;
				// A bare char defaults to length 1 and becomes CHAR; char(300) is over 254 and
				// becomes VARCHAR(4000).
				System.String precStr = datatype.IndexOf("(") != - 1 ? datatype.Substring(datatype.IndexOf("(") + 1, (datatype.IndexOf(")")) - (datatype.IndexOf("(") + 1)) : "1";
				try
				{
					int precision = Int32.Parse(precStr);
					if (precision <= 254)
						datatype = datatype.Replace(variableType, "CHAR");
					else
						datatype = "VARCHAR(4000)";
				}
				catch (System.Exception e)
				{
					datatype = "VARCHAR(3999)";
				}
			}
			else if (datatype.StartsWith("national") || datatype.StartsWith("nvarchar") || datatype.StartsWith("nchar"))
			{
				// The name before any '(' is replaced, so nchar(10) becomes VARCHAR(10) and a bare
				// nchar becomes VARCHAR.
				System.String variableType = datatype.IndexOf("(") != - 1 ? datatype.Substring(0, (datatype.IndexOf("(")) - (0)) : datatype;
				datatype = datatype.Replace(variableType, "VARCHAR");
			}
			else if (datatype.StartsWith("bfile") || datatype.StartsWith("longraw") || datatype.StartsWith("blob"))
			{
				// bfile, longraw and blob all become BLOB, keeping any parenthesised suffix.
				System.String variableType = datatype.IndexOf("(") != - 1 ? datatype.Substring(0, (datatype.IndexOf("(")) - (0)) : datatype;
				datatype = datatype.Replace(variableType, "BLOB");
			}
			else if (datatype.ToUpper().Equals("DATE".ToUpper()))
			{
				// Only the whole word date matches here. Other unmatched types, such as clob, are
				// returned lowercased.
				datatype = "TIMESTAMP";
			}
			
			return datatype;
		}
	}
}
