/*
 * Rewrites SQL object names into delimited identifiers for a target database. A name is left alone
 * when it is already delimited, a single-quoted literal, or a :variable. Otherwise it is delimited
 * when it holds a special character or starts with a digit, and then, if still undelimited, when
 * it matches a keyword. objectNamesToQuotedIdentifier uses double quotes, or an underscore suffix
 * for Oracle keywords when SwisSQLAPI.quotedOracleIdentifier is false, and
 * objectNamesToBracedIdentifier uses square brackets. Both record the kind of change in
 * modifiedAttr.ModifiedType: 2 for special characters, 3 for keywords.
 */
using System;
using System.Text;

using com.zenvatix.swissqlapi.sql.statement.create;
using ModifiedObjectAttr = com.zenvatix.swissqlapi.sql.statement.ModifiedObjectAttr;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
namespace com.zenvatix.swissqlapi.util.misc
{
	public class CustomizeUtil
	{
		public static string objectNamesToQuotedIdentifier(string objectName, string[] keywords, ModifiedObjectAttr modifiedAttr, int targetdb)
		{
			string[] specialTokens = new string[]{"%", "+", "-", "!", "*", "~", ":", ";", "{", "}", ",", "^", "<", ">", "\'", "|", "/", "\\"};
			if (objectName != null)
			{
				if (!(objectName.StartsWith("\"") && objectName.EndsWith("\"")))
				{
					if (!(objectName.StartsWith("'") && objectName.EndsWith("'")))
					{
						//Variables should not be converted for ex :=:emp_id so adding following check
						if (!objectName.StartsWith(":"))
						{
							for (int i = 0; i < specialTokens.Length; i++)
							{
								// The first matching token, or a leading digit, quotes the name
								// and ends the loop, so emp-id becomes "emp-id" and [1col] becomes
								// "1col" with its brackets dropped; a name with neither is
								// unchanged here.
								if (objectName.IndexOf(specialTokens[i]) != - 1 || isStartsWithNum(objectName))
								{
									if (objectName.StartsWith("["))
									{
										objectName = "\"" + objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "\"";
										if (modifiedAttr != null)
											modifiedAttr.ModifiedType = 2;
										break;
									}
									else
									{
										objectName = "\"" + objectName + "\"";
										if (modifiedAttr != null)
											modifiedAttr.ModifiedType = 2;
										break;
									}
								}
							}
						
							//added a condition following to quote only when objectname doesnt have quotes
							if (!objectName.StartsWith("\"") && keywords != null)
							{
								for (int i = 0; i < keywords.Length; i++)
								{
									// Bracketed or backquoted names are compared without their
									// delimiters, so [select] matches the keyword SELECT.
									if (objectName.StartsWith("[") || objectName.StartsWith("`"))
									{
										if (keywords[i].Trim().ToUpper().Equals(objectName.Trim().Substring(1, (objectName.Length - 1) - (1)).ToUpper()))
										{
											// When targetdb is ORACLE and quotedOracleIdentifier is
											// false, a '_' is appended instead of quotes, so
											// select becomes select_.
											if (targetdb == ISQLTranslator.ORACLE)
											{
												// A bracketed keyword also loses its brackets, so
												// [order] becomes order_ or "order".
												if (com.zenvatix.swissqlapi.SwisSQLAPI.quotedOracleIdentifier)
													objectName = "\"" + objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "\"";
												else
													objectName = objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "_";
											}
											else
												objectName = "\"" + objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "\"";
											if (modifiedAttr != null)
												modifiedAttr.ModifiedType = 3;
											break;
										}
									}
									else
									{
										if (keywords[i].Trim().ToUpper().Equals(objectName.Trim().ToUpper()))
										{
											if (targetdb == ISQLTranslator.ORACLE)
											{
												if (com.zenvatix.swissqlapi.SwisSQLAPI.quotedOracleIdentifier)
													objectName = "\"" + objectName + "\"";
												else
													objectName += "_";
											}
											else
												objectName = "\"" + objectName + "\"";
											if (modifiedAttr != null)
												modifiedAttr.ModifiedType = 3;
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return objectName;
		}

		//handles quoting for object names with special characters and numbers at the beginning
		public static string objectNamesToBracedIdentifier(string objectName, string[] keywords, ModifiedObjectAttr modifiedAttr
		)
		{
			string[] specialTokens = new string[]{"%", "+", "-", "!", "*", "~", ":", ";", "{", "}", ",", "^", "<", ">", "\'", "|"};
			if (objectName != null)
			{
				if (!(objectName.StartsWith("[") && objectName.EndsWith("]")))
				{
					if (!(objectName.StartsWith("'") && objectName.EndsWith("'")))
					{
						//Variables should not be converted for ex :=:emp_id so adding following check
						if (!objectName.StartsWith(":"))
						{
							for (int i = 0; i < specialTokens.Length; i++)
							{
								// Same rule as the double-quote version, except the token list
								// lacks slash and backslash, and a double-quoted name has its
								// quotes swapped for brackets.
								if (objectName.IndexOf(specialTokens[i]) != - 1 || isStartsWithNum(objectName))
								{
									if (objectName.StartsWith("\""))
									{
										objectName = "[" + objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "]";
										if (modifiedAttr != null)
											modifiedAttr.ModifiedType = 2;
										break;
									}
									else
									{
										objectName = "[" + objectName + "]";
										if (modifiedAttr != null)
											modifiedAttr.ModifiedType = 2;
										break;
									}
								}
							}
						
							//added a condition following to quote only when objectname doesnt have braces
							if (!objectName.StartsWith("[") && keywords != null)
							{
								for (int i = 0; i < keywords.Length; i++)
								{
									if (objectName.StartsWith("\"") || objectName.StartsWith("`"))
									{
										// A double-quoted or backquoted keyword loses its
										// delimiters and is bracketed, so "select" becomes
										// [select].
										if (keywords[i].Trim().ToUpper().Equals(objectName.Trim().Substring(1, (objectName.Length - 1) - (1)).ToUpper()))
										{
											objectName = "[" + objectName.Trim().Substring(1, (objectName.Length - 1) - (1)) + "]";
											if (modifiedAttr != null)
												modifiedAttr.ModifiedType = 3;
											break;
										}
									}
									else
									{
										if (keywords[i].Trim().ToUpper().Equals(objectName.Trim().ToUpper()))
										{
											objectName = "[" + objectName + "]";
											if (modifiedAttr != null)
												if (modifiedAttr != null)
													modifiedAttr.ModifiedType = 3;
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return objectName;
		}
		
		/// <summary>
		/// For each digit 0 to 9, a name starting with [ or a double quote first loses its first
		/// and last characters, then is tested for starting with that digit; [2col] gives true at j
		/// = 2.
		/// </summary>
		public static bool isStartsWithNum(string objectName)
		{
			for (int j = 0; j < 10; j++)
			{
				if (objectName.StartsWith("[") || objectName.StartsWith("\""))
				{
					objectName = objectName.Substring(1, (objectName.Length - 1) - (1));
				}
				if (objectName.StartsWith((new StringBuilder(j + "")).ToString()))
				{
					return true;
				}
			}
			return false;
		}
	}
}
