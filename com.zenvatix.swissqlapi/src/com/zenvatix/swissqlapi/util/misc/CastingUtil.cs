/*
 * Builds DB2 SQL text that casts an expression from one data type to another, and supplies
 * case-insensitive lookup helpers. getDB2DataTypeCastedString returns the expression unchanged
 * when it already carries a matching cast. Otherwise it infers a missing source type from a
 * literal and wraps the expression in DB2 cast functions chosen by target and source type.
 * getDB2DataTypeCastedParameter runs the same conversion with the static functionParameter flag
 * raised, which adds one extra float-to-integer cast. getReturnDataType and getParameterDataType
 * forward to SwisSQLAPI.builtInFunctionDetails and give null while it is unset.
 */
using System;
using System.Collections;

using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.create;
using SupportClass = com.zenvatix.swissqlapi.util.SupportClass;
namespace com.zenvatix.swissqlapi.util.misc
{
	/// <summary> Contains utilities for Casting
	/// </summary>
	public class CastingUtil
	{
		/// <summary>
		/// Type names are matched by lowercase prefix, so "varchar(20)" counts as varchar, and expr
		/// must be non-null. The early returns below leave an expression alone when it already
		/// starts with the matching cast function, for example target double with expr DOUBLE(col).
		/// </summary>
		public static string getDB2DataTypeCastedString(string sourceDataType, string targetDataType, string expr)
		{
			if (targetDataType == null)
				return expr;
			
			if (expr.ToUpper().Equals("sysdate".ToUpper()))
				return expr;
			
			if (expr.Trim().ToLower().StartsWith("coalesce("))
				return expr;
			// If target type starts with char or varchar casting need not be done only conversion is required
			if (targetDataType.Trim().ToLower().StartsWith("varchar") || targetDataType.Trim().ToLower().StartsWith("char"))
			{
				// For a char or varchar target, a CHAR or VARCHAR call, a quoted literal, or
				// anything holding the || concatenation operator is already character data and is
				// returned as is.
				if (expr.Trim().ToLower().StartsWith("char") || expr.Trim().ToLower().StartsWith("varchar") || (expr.Trim().StartsWith("'") && expr.Trim().EndsWith("'")) || expr.IndexOf("||") != - 1)
				{
					return expr;
				}
			}
			// Expressions already cast to double need no further cast
			if (targetDataType.Trim().ToLower().StartsWith("double") && expr.Trim().ToLower().StartsWith("double"))
				return expr;

            // Expressions already cast to integer need no further cast
            if (targetDataType.Trim().ToLower().StartsWith("integer") && expr.Trim().ToLower().StartsWith("integer"))
                return expr;
			
			if (targetDataType.Trim().ToLower().StartsWith("timestamp") && expr.Trim().ToLower().StartsWith("timestamp"))
				return expr;
			
			if (targetDataType.Trim().ToLower().StartsWith("decimal") && expr.Trim().ToLower().StartsWith("decimal"))
				return expr;
			
			// With no source type, the trimmed literal decides it: quoted text is varchar, 42
			// parses as Int32 and becomes integer, 4.5 fails Int32 but parses as Single and
			// becomes decimal, and anything else leaves the source null.
			if (sourceDataType == null)
			{
				expr = expr.Trim();
				if (expr.StartsWith("'") && expr.EndsWith("'"))
				{
					sourceDataType = "varchar";
				}
				else
				{
					try
					{
                        Int32.Parse(expr);
                        sourceDataType = "integer";
					}
					catch (System.Exception e)
					{
						try
						{
                            Single.Parse(expr);
                            sourceDataType = "decimal"; //default to decimal as it can hold both whole and fractional numbers
						}
						catch (System.Exception e1)
						{
						}
					}
				}
				// Source still unknown, such as a column name: the cast comes from the target
				// alone and is returned at once, so col to varchar(10) yields
				// VARCHAR(RTRIM(CHAR(col))) and col to date yields DATE(CHAR(col)).
				if (sourceDataType == null)
				{
					targetDataType = targetDataType.Trim();
					if (targetDataType.ToUpper().Equals("float".ToUpper()) || targetDataType.Trim().ToUpper().Equals("double".ToUpper()))
						expr = "DOUBLE(" + expr + ")";
					else if (targetDataType.ToLower().StartsWith("decimal"))
						expr = "DECIMAL(" + expr + ")";
					else if (targetDataType.ToUpper().Equals("integer".ToUpper()))
						expr = "INTEGER(" + expr + ")";
					else if (targetDataType.ToUpper().Equals("timestamp".ToUpper()))
					{
						expr = expr.Trim();
						if (expr.ToUpper().Equals("current timestamp".ToUpper()))
							return expr;
						expr = "TIMESTAMP(" + expr + ")";
					}
					else if (targetDataType.ToLower().StartsWith("varchar"))
						expr = "VARCHAR(RTRIM(CHAR(" + expr + ")))";
					else if (targetDataType.ToLower().StartsWith("char"))
						expr = "RTRIM(CHAR(" + expr + "))";
					else
						expr = targetDataType.ToUpper() + "(CHAR(" + expr + "))";
					return expr;
				}
			}
			
			sourceDataType = sourceDataType.Trim();
			targetDataType = targetDataType.Trim();
			// Types are compared as whole trimmed strings ignoring case, so varchar(10) against
			// varchar(20) still reaches the branches below; any target not listed there, such as
			// date, becomes DATE(expr).
			if (!sourceDataType.ToLower().Equals(targetDataType.ToLower()))
			{
				if (targetDataType.ToLower().StartsWith("float") || targetDataType.ToLower().StartsWith("double"))
				{
					// Numeric literals need no cast to float or double, so 42 or 4.5 comes back as
					// is. Otherwise only char and varchar sources are wrapped in DOUBLE.
					try
					{
                        Int32.Parse(expr);
                        return expr;
					}
					catch (System.Exception e)
					{
						try
						{
                            Single.Parse(expr);
                            return expr;
						}
						catch (System.Exception e1)
						{
						}
					}
					if (sourceDataType.ToLower().Equals("varchar") || sourceDataType.ToLower().Equals("char"))
						expr = "DOUBLE(" + expr + ")";
				}
				else if (targetDataType.ToLower().StartsWith("decimal"))
				{
					// A character source cast to decimal gets precision 31 and scale 18, so
					// (varchar, decimal(10,2), col) yields DECIMAL(col ,31,18).
					if (sourceDataType.ToLower().Equals("varchar") || sourceDataType.ToLower().Equals("char"))
						expr = "DECIMAL(" + expr + " ,31,18)";
				}
				else if (targetDataType.ToLower().Equals("integer"))
				{
					// Character sources always get INTEGER(...); float or double sources get it
					// only while functionParameter is true, that is, when called through
					// getDB2DataTypeCastedParameter.
					if (sourceDataType.ToLower().Equals("varchar") || sourceDataType.ToLower().Equals("char"))
						expr = "INTEGER(" + expr + ")";
					else if (functionParameter)
						if (sourceDataType.ToLower().Equals("float") || sourceDataType.ToLower().Equals("double"))
							expr = "INTEGER(" + expr + ")";
				}
				else if (targetDataType.ToLower().Equals("bigint") || targetDataType.ToLower().Equals("smallint"))
				{
					if (sourceDataType.ToLower().Equals("varchar") || sourceDataType.ToLower().Equals("char"))
						expr = targetDataType.ToUpper() + "(" + expr + ")";
				}
				else if (targetDataType.ToLower().StartsWith("varchar"))
				{
					// If source data type is float or double or decimal or smallint or integer or bigint or
					// int or timestamp or date
                    string sourceTMP = sourceDataType.ToLower();
                    // Numeric and datetime sources pass through CHAR and then RTRIM, which removes
                    // CHAR's trailing blanks before VARCHAR. Char and varchar sources stay as they
                    // are, and any other source gets a plain VARCHAR.
                    if (sourceTMP.Equals("float") || sourceTMP.Equals("double") || sourceTMP.Equals("decimal") || sourceTMP.Equals("smallint") || sourceTMP.Equals("integer") || sourceTMP.Equals("bigint") || sourceTMP.Equals("int") || sourceTMP.Equals("timestamp") || sourceTMP.Equals("date"))
                    {
                        expr = "VARCHAR(RTRIM(CHAR(" + expr + ")))";
                    }
                    else if (!sourceDataType.ToLower().Equals("char") && !sourceDataType.ToLower().StartsWith("varchar"))
					{
						expr = "VARCHAR(" + expr + ")";
					}
				}
				else if (targetDataType.ToLower().StartsWith("char"))
				{
					// For a char target only a varchar source is kept; every other source,
					// including char of another length, is wrapped in RTRIM(CHAR(...)).
					if (sourceDataType.ToLower().Equals("varchar"))
					{
						// No changes
					}
					else
						expr = "RTRIM(CHAR(" + expr + "))";
				}
				else if (targetDataType.ToLower().StartsWith("timestamp"))
				{
					if (expr.Trim().ToUpper().Equals("current timestamp".ToUpper()))
						return expr;
					if (sourceDataType.ToLower().Equals("varchar") || sourceDataType.ToLower().Equals("char"))
						expr = "TIMESTAMP(" + expr + ")";
				}
				else
					expr = targetDataType.ToUpper() + "(" + expr + ")";
				return expr;
			}
			return expr;
		}
		
		public static string getDB2DataTypeCastedParameter(string sourceDataType, string targetDataType, string expr)
		{
			// The flag is static and shared, so it is raised only around this one call and lowered
			// before returning.
			functionParameter = true;
			expr = getDB2DataTypeCastedString(sourceDataType, targetDataType, expr);
			functionParameter = false;
			return expr;
		}
		
		/// <summary>
		/// Drops any length or precision, so decimal(10,2) gives decimal; null gives null.
		/// </summary>
		public static string getDataType(string dataType)
		{
			if (dataType == null)
				return null;
			
			if (dataType.IndexOf("(") != - 1)
				return dataType.Substring(0, (dataType.IndexOf("(")) - (0));
			else
				return dataType;
		}
		
		
		public static System.String getReturnDataType(System.String builtInFunctionName)
		{
			if (com.zenvatix.swissqlapi.SwisSQLAPI.builtInFunctionDetails != null)
				return (com.zenvatix.swissqlapi.SwisSQLAPI.builtInFunctionDetails.getReturnDataType(builtInFunctionName));
			else
				return null;
		}
		
		public static string getParameterDataType(string builtInFunctionName, int paramNum)
		{
			if (com.zenvatix.swissqlapi.SwisSQLAPI.builtInFunctionDetails != null)
				return (com.zenvatix.swissqlapi.SwisSQLAPI.builtInFunctionDetails.getParameterDataType(builtInFunctionName, paramNum));
			else
				return null;
		}
		
		/// <summary>
		/// Tries the exact name, then its lowercase and uppercase forms, then scans every key
		/// comparing ToString() in uppercase. A key stored with a null value also leads to the
		/// later lookups. Gives null when nothing matches.
		/// </summary>
		public static object getValueIgnoreCase(IDictionary ht, string variableName)
		{
			object value_Renamed = ht[variableName];
			if (value_Renamed == null)
				value_Renamed = ht[variableName.ToLower()];
			if (value_Renamed == null)
				value_Renamed = ht[variableName.ToUpper()];
			if (value_Renamed == null)
			{
				//to check for keys with combination of cases
				SupportClass.SetSupport set = new SupportClass.SetSupport(ht.Keys);
				System.Collections.IEnumerator iterator = set.GetEnumerator();
				while (iterator.MoveNext())
				{
					object key = iterator.Current;
					if (key.ToString().ToUpper().Equals(variableName.ToUpper()))
						return ht[key];
				}
			}
			return value_Renamed;
		}
		
		/// <summary>
		/// Same order as getValueIgnoreCase: three direct Contains checks, then a scan that
		/// compares only string elements, ignoring case.
		/// </summary>
		public static bool ContainsIgnoreCase(SupportClass.ListCollectionSupport list, string variableName)
		{
			if (list.Contains(variableName) || list.Contains(variableName.ToLower()) || list.Contains(variableName.ToUpper()))
				return true;
			else
			{
				for (int i = 0; i < list.Count; i++)
				{
					object key = list.Get(i);
					if (key is System.String)
					{
						System.String stKey = (System.String) key;
						if (stKey.ToUpper().Equals(variableName.ToUpper()))
							return true;
					}
				}
			}
			return false;
		}
		
		public static bool functionParameter = false;
	}
}
