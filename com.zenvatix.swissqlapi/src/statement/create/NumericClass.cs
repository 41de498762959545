/*
 * Represents a numeric column type as a name with optional precision and scale, and rewrites it in
 * place for each target database. Each converter normalises the name with baseName and then picks
 * a branch by that name. Shared helpers handle the money types, float names and precision caps.
 * Every change goes through setType, which keeps scale and brackets consistent with precision. A
 * null name, or a name that no branch of that converter matches, is left exactly as it was.
 * ToString prints "(precision[,scale])" after the name only while both an open bracket and a
 * precision are present.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;

	/// <summary>
	/// Numeric column type (INT, SMALLINT, NUMBER, DECIMAL, FLOAT, MONEY, ...), rewritten in place by
	/// the to*String methods into the nearest type of the target database.
	/// </summary>
	public class NumericClass:Datatype
	{
		/// <summary>
		/// All fields start null. datatypeName keeps the caller's casing until a matching branch
		/// replaces it with an upper-case name.
		/// </summary>
		private string datatypeName = null, openBrace = null, closedBrace = null, precision = null, scale = null;

		public virtual string DatatypeName
		{
			get
			{
				return datatypeName;
			}
			set
			{
				datatypeName = value;
			}
		}
		public virtual string OpenBrace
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
		public virtual string ClosedBrace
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
		public virtual string Precision
		{
			get
			{
				return precision;
			}
			set
			{
				precision = value;
			}
		}
		public virtual string Scale
		{
			get
			{
				return scale;
			}
			set
			{
				scale = value;
			}
		}
		/// <summary>The size of a numeric type is its precision.</summary>
		public virtual string Size
		{
			get
			{
				return precision;
			}
			set
			{
				precision = value;
			}
		}

		public NumericClass()
		{
		}

		public virtual void toOracleString()
		{
			string name = baseName();
			// The money types are handled first, as NUMBER(19,4) or NUMBER(10,4). Further down,
			// NUMBER(*) becomes NUMBER(38), DOUBLE and FLOAT8 become FLOAT(126), and REAL and
			// FLOAT4 become FLOAT(63).
			if (name == null || setMoney(name, "NUMBER"))
				return;
			if (isInteger(name))
			{
				// Oracle has one numeric type; the integer types keep their range as digits.
				string digits = integerDigits(name);
				// Fixed-size integer types always take their digit count, so SMALLINT(3) still
				// becomes NUMBER(5). INT(8) and INTEGER(8) keep their precision as NUMBER(8), and
				// without a precision they become NUMBER(10).
				if (precision == null || name == "TINYINT" || name == "SMALLINT" || name == "BIGINT" || name == "INT2" || name == "INT8")
					setType("NUMBER", digits, null);
				else
					setType("NUMBER", precision, null);
			}
			else if (name == "NUMBER")
				setType("NUMBER", precision == "*" ? "38" : precision, scale);
			else if (name == "NUMERIC" || name == "DECIMAL" || name == "NUM" || name == "FIXED")
				setType("NUMBER", precision, scale);
			else if (name == "FLOAT8" || name.StartsWith("DOUBLE"))
				setType("FLOAT", "126", null);
			else if (name == "FLOAT4" || name == "REAL")
				setType("FLOAT", "63", null);
			else if (name == "FLOAT")
				setType("FLOAT", precision, null);
		}

		public virtual void toMSSQLServerString()
		{
			toSQLServerOrSybase(false);
		}

		public virtual void toSybaseString()
		{
			toSQLServerOrSybase(true);
		}

		/// <summary>
		/// Shared by SQL Server and Sybase. For example, NUMBER(50,2) becomes NUMERIC(38,2), while
		/// NUMBER and NUMBER(*) become FLOAT. MONEY, SMALLMONEY, REAL and FLOAT reach setFloat and
		/// are left as written.
		/// </summary>
		private void toSQLServerOrSybase(bool sybase)
		{
			string name = baseName();
			if (name == null)
				return;
			// The flag changes only BIGINT and INT8: Sybase gets NUMERIC(19), SQL Server gets
			// BIGINT.
			if (name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT8" || (name == "BIGINT" && sybase))
				setType(sybase ? "NUMERIC" : "BIGINT", sybase ? "19" : null, null);
			else if (isInteger(name))
				setType(name == "MEDIUMINT" || name == "INT4" || name == "INTEGER" ? "INT" : name, null, null);
			else if (name == "NUMBER")
			{
				// NUMBER without precision holds any number; NUMBER(p) is an integer of p digits.
				if (precision == null || precision == "*")
					setType("FLOAT", null, null);
				else
					setType("NUMERIC", limit(precision, 38), scale);
			}
			else if (name == "NUM" || name == "FIXED")
				setType("NUMERIC", limit(precision, 38), scale);
			else if (name == "NUMERIC" || name == "DECIMAL")
				setType(name, limit(precision, 38), scale);
			else
				setFloat(name, "FLOAT");
		}

		public virtual void toDB2String()
		{
			string name = baseName();
			if (name == null || setMoney(name, "DECIMAL"))
				return;
			// INT, SMALLINT and BIGINT keep their names; other integer names become INTEGER.
			// NUMBER without a precision becomes DOUBLE. The decimal names are capped at 31
			// digits, so NUMBER(40,5) becomes DECIMAL(31,5).
			if (name == "TINYINT" || name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT8")
				setType("BIGINT", null, null);
			else if (isInteger(name))
				setType(name == "INT" || name == "SMALLINT" || name == "BIGINT" ? name : "INTEGER", null, null);
			else if (name == "NUMBER" && (precision == null || precision == "*"))
				setType("DOUBLE", null, null);
			else if (name == "NUMBER" || name == "NUM" || name == "FIXED" || name == "NUMERIC" || name == "DECIMAL")
				setType("DECIMAL", limit(precision, 31), scale);
			else
				setFloat(name, "DOUBLE");
		}

		public virtual void toPostgreSQLString()
		{
			string name = baseName();
			if (name == null || setMoney(name, "NUMERIC"))
				return;
			// NUMBER(*) becomes plain NUMERIC, because setType drops the scale with the null
			// precision. NUMERIC and DECIMAL fall to setFloat and stay as written, with no cap.
			if (name == "TINYINT" || name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT8")
				setType("BIGINT", null, null);
			else if (isInteger(name))
				setType(name == "SMALLINT" || name == "BIGINT" ? name : "INTEGER", null, null);
			else if (name == "NUMBER" || name == "NUM" || name == "FIXED")
				setType("NUMERIC", precision == "*" ? null : limit(precision, 1000), scale);
			else
				setFloat(name, "DOUBLE PRECISION");
		}

		public virtual void toMySQLString()
		{
			string name = baseName();
			if (name == null || setMoney(name, "DECIMAL"))
				return;
			// There is no integer branch, so TINYINT, MEDIUMINT, INT, INTEGER and BIGINT stay as
			// written. NUMBER(70,30) becomes DECIMAL(65,30). FIXED, NUMERIC, DECIMAL, REAL, FLOAT
			// and plain DOUBLE are not matched and stay unchanged.
			if (name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT4")
				setType("INT", null, null);
			else if (name == "INT8")
				setType("BIGINT", null, null);
			else if (name == "NUMBER" && (precision == null || precision == "*"))
				setType("DOUBLE", null, null);
			else if (name == "NUMBER" || name == "NUM")
				setType("DECIMAL", limit(precision, 65), scale);
			else if (name == "FLOAT4")
				setType("FLOAT", null, null);
			else if (name == "FLOAT8" || name == "DOUBLE PRECISION")
				setType("DOUBLE", null, null);
		}

		public virtual void toANSIString()
		{
			string name = baseName();
			if (name == null || setMoney(name, "NUMERIC"))
				return;
			// NUMBER without a precision or with * becomes DOUBLE PRECISION. NUMBER(p,s) becomes
			// NUMERIC(p,s) with no cap.
			if (name == "TINYINT" || name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT8")
				setType("BIGINT", null, null);
			else if (isInteger(name))
				setType(name == "SMALLINT" || name == "BIGINT" ? name : "INTEGER", null, null);
			else if (name == "NUMBER" && (precision == null || precision == "*"))
				setType("DOUBLE PRECISION", null, null);
			else if (name == "NUMBER" || name == "NUM" || name == "FIXED")
				setType("NUMERIC", precision, scale);
			else
				setFloat(name, "DOUBLE PRECISION");
		}

		public virtual void toInformixString()
		{
			string name = baseName();
			if (name == null)
				return;
			// There is no setMoney call: MONEY stays as written, while SMALLMONEY becomes
			// MONEY(10,4). BIGINT and INT8 both end as INT8. NUMBER, NUM, FIXED and NUMERIC become
			// DECIMAL capped at 32, but DECIMAL itself is left as written.
			if (name == "TINYINT" || name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "BIGINT")
				setType("INT8", null, null);
			else if (isInteger(name))
				setType(name == "SMALLINT" || name == "INT8" ? name : "INTEGER", null, null);
			else if (name == "NUMBER" || name == "NUM" || name == "FIXED" || name == "NUMERIC")
				setType("DECIMAL", precision == "*" ? null : limit(precision, 32), scale);
			else if (name == "SMALLMONEY")
				setType("MONEY", "10", "4");
			else if (name == "FLOAT4" || name == "REAL")
				setType("SMALLFLOAT", null, null);
			else if (name == "FLOAT8" || name.StartsWith("DOUBLE"))
				setType("FLOAT", null, null);
		}

		public virtual void toTimesTenString()
		{
			string name = baseName();
			if (name == null || setMoney(name, "NUMBER"))
				return;
			// INT, INTEGER, TINYINT and BIGINT keep their names, and MEDIUMINT and INT4 become
			// INTEGER. NUMBER, NUMERIC, DECIMAL and FLOAT reach setFloat and stay unchanged.
			if (name == "INT2")
				setType("SMALLINT", null, null);
			else if (name == "INT8")
				setType("BIGINT", null, null);
			else if (isInteger(name))
				setType(name == "MEDIUMINT" || name == "INT4" ? "INTEGER" : name, null, null);
			else if (name == "NUM" || name == "FIXED")
				setType("NUMERIC", precision, scale);
			else
				setFloat(name, "DOUBLE");
		}

		/// <summary>The type name in upper case with single spaces, or null when there is none.</summary>
		private string baseName()
		{
			if (datatypeName == null)
				return null;
			string name = datatypeName.Trim().ToUpper();
			// A single Replace pass turns three spaces into two, so it repeats until none remain.
			// For example, " double   precision " becomes "DOUBLE PRECISION".
			while (name.IndexOf("  ") != -1)
				name = name.Replace("  ", " ");
			return name;
		}

		private static bool isInteger(string name)
		{
			// Only these exact names match. A name with extra words, such as INT UNSIGNED, falls
			// through to the later branches of each converter.
			return name == "INT" || name == "INTEGER" || name == "SMALLINT" || name == "TINYINT" || name == "BIGINT"
				|| name == "MEDIUMINT" || name == "INT2" || name == "INT4" || name == "INT8";
		}

		/// <summary>The number of decimal digits that hold every value of an integer type.</summary>
		private static string integerDigits(string name)
		{
			if (name == "TINYINT")
				return "3";
			if (name == "SMALLINT" || name == "INT2")
				return "5";
			if (name == "MEDIUMINT")
				return "7";
			if (name == "BIGINT" || name == "INT8")
				return "19";
			// INT, INTEGER and INT4 all land here.
			return "10";
		}

		/// <summary>Caps a precision at the target's maximum; a non-numeric precision is kept.</summary>
		private static string limit(string value, int max)
		{
			if (value == null)
				return null;
			// With max 38, "50" becomes "38", "12" stays "12", "*" becomes "38", and other text
			// such as "abc" is returned as given. A number beyond int's range raises
			// OverflowException out of this method.
			try
			{
				if (int.Parse(value.Trim()) > max)
					return max.ToString();
			}
			catch (FormatException)
			{
				if (value.Trim() == "*")
					return max.ToString();
			}
			return value;
		}

		/// <summary>MONEY and SMALLMONEY as the target's fixed-point type; false for other names.</summary>
		private bool setMoney(string name, string type)
		{
			// The precision and scale are the same for every target: (19,4) for MONEY and (10,4)
			// for SMALLMONEY.
			if (name == "MONEY")
				setType(type, "19", "4");
			else if (name == "SMALLMONEY")
				setType(type, "10", "4");
			else
				return false;
			return true;
		}

		/// <summary>FLOAT4 as REAL, FLOAT8 and DOUBLE [PRECISION] as the target's double type.</summary>
		private void setFloat(string name, string doubleType)
		{
			// Any other name, such as FLOAT, REAL or MONEY, leaves the type as it was.
			if (name == "FLOAT4")
				setType("REAL", null, null);
			else if (name == "FLOAT8" || name.StartsWith("DOUBLE"))
				setType(doubleType, null, null);
		}

		private void setType(string name, string newPrecision, string newScale)
		{
			datatypeName = name;
			precision = newPrecision;
			// A null precision clears the scale, and the brackets follow the precision. For
			// example, setType("NUMERIC", null, "2") yields plain NUMERIC.
			scale = newPrecision == null ? null : newScale;
			if (precision != null)
			{
				openBrace = "(";
				closedBrace = ")";
			}
			else
			{
				openBrace = null;
				closedBrace = null;
			}
		}

		public virtual Datatype copyObjectValues()
		{
			// Every field is a string, so the copy shares no changeable state with the original.
			NumericClass nc = new NumericClass();
			nc.DatatypeName = datatypeName;
			nc.OpenBrace = openBrace;
			nc.ClosedBrace = closedBrace;
			nc.Precision = precision;
			nc.Scale = scale;
			return nc;
		}

		public override string ToString()
		{
			System.Text.StringBuilder stmt = new System.Text.StringBuilder();
			if (datatypeName != null)
				stmt.Append(datatypeName);
			// Example: NUMBER, "(", "10" and "2" print "NUMBER(10,2)". A missing closedBrace still
			// closes with ")".
			if (openBrace != null && precision != null)
			{
				stmt.Append(openBrace + precision);
				if (scale != null)
					stmt.Append("," + scale);
				stmt.Append(closedBrace == null ? ")" : closedBrace);
			}
			return stmt.ToString();
		}
	}
}
