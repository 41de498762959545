/*
 * Rewrites a parsed DATEDIFF(datepart, date1, date2) call, held as a FunctionCalls node with a
 * name and an argument list, into an equivalent expression for each target SQL dialect. Each to...
 * method first runs every SelectColumn argument through that dialect's select conversion. For a
 * three-argument call it then reads the date part from the first argument and replaces the node's
 * name and argument list in place. The Oracle path is the largest. Quoted date literals go through
 * dateFormatConversion, which uses monthFormat and yearFormat to build the tail of a to_date or
 * TO_TIMESTAMP call. The difference is then written as MONTHS_BETWEEN or as plain date
 * subtraction, scaled to the requested unit. The helper methods write their intermediate results
 * into instance fields, so each call overwrites what the previous call left there.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.create;
using Token = com.zenvatix.swissqlapi.sql.parser.Token;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.sql.functions;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.functions.date
{
	
	/// <summary>The datediff function returns a specified date part of a specified date. 
	/// date1 is the first date, date2 is the second date, datepart tells how many units (seconds, minutes, hours, days, etc.)
	///</summary>
	
	public class datediff:FunctionCalls
	{
		/// <summary>
		/// Digit count of the year token most recently passed to yearFormat; it is written there
		/// and never read elsewhere in this class.
		/// </summary>
		private int yearSize;
		/// <summary>
		/// Trimmed copy of the literal most recently handled by dateFormatConversion, kept on the
		/// instance rather than in a local.
		/// </summary>
		private System.String dateFormatString = null;
		/// <summary>
		/// Scratch value for monthFormat: the input month text, replaced by its two-digit number
		/// when it is a recognised abbreviation.
		/// </summary>
		private System.String monthFormat_Renamed_Field = null;
		/// <summary>
		/// Last pattern produced by yearFormat. It is not reset between calls, so a later call with
		/// an unsupported length returns whatever an earlier call left, or null on a fresh
		/// instance.
		/// </summary>
		private System.String yearFormat_Renamed_Field = null;
		
		/// <summary>
		/// Does no setup of its own; the name and argument list it converts are the ones held in
		/// the inherited FunctionCalls state.
		/// </summary>
		public datediff()
		{
		}
		
		
		/// <summary>
		/// Maps the digit count of a year token to the year part of an Oracle date pattern, for
		/// example 4 gives "YYYY" and 2 gives "YY". dateFormatConversion uses the result to build
		/// the pattern that goes with a rewritten literal.
		/// </summary>
		public virtual System.String yearFormat(int num)
		{
			yearSize = num;
			
			// Only 1, 2 and 4 have cases; any other length, such as 3, leaves the field unchanged,
			// so the method returns the previous pattern rather than a new one.
			switch (yearSize)
			{
				
				case 1:  yearFormat_Renamed_Field = "Y";
					break;
				
				case 2:  yearFormat_Renamed_Field = "YY";
					break;
				
				case 4:  yearFormat_Renamed_Field = "YYYY";
					break;
				}
			
			return yearFormat_Renamed_Field;
		}
		
		/// <summary>
		/// Turns a quoted date literal into the tail of an Oracle to_date call: a reordered
		/// literal, a comma, a matching pattern and the closing parenthesis. The caller has already
		/// written "to_date(" or "TO_TIMESTAMP(" in front of it. For example, '21-Sep-2003' yields
		/// '09-21-2003' ,'MM-DD-YYYY'). It returns "" when a hyphen or slash literal matches no
		/// known layout. When the literal has neither separator, it returns whatever the fallback
		/// lookup gives, which may be null.
		/// </summary>
		public virtual System.String dateFormatConversion(System.String str)
		{
			int dateFormatFound = 0;
			dateFormatString = str;
			// Trimming lets a literal with surrounding spaces still begin and end with its quote,
			// so the quote characters fall away as delimiters in the tokenizers below.
			dateFormatString = dateFormatString.Trim();
			int fStringLen = dateFormatString.Length;
			System.Text.StringBuilder mmDDYYYYFormat = new System.Text.StringBuilder();
			System.Text.StringBuilder mmDDYYYYHHMMSSFormat = new System.Text.StringBuilder();
			// Only the presence of each separator is used. A hyphen anywhere wins over a slash, so
			// a literal containing both is split on hyphens.
			int firstHyphenIndex = dateFormatString.IndexOf((System.Char) '-');
			int firstForwardIndex = dateFormatString.IndexOf((System.Char) '/');
			//If we have a combination of both the formats:  21/05 September 2003- In this case hyphen should be given a higher priority than the forward slash
			System.Collections.ArrayList tokenForwardArray = new System.Collections.ArrayList();
			// Slash, space and the single quote are all delimiters, so the enclosing quotes never
			// form tokens. '2003/09/21 10:20:30' splits into 2003, 09, 21 and 10:20:30, four
			// tokens.
			SupportClass.Tokenizer dateForwardSt = new SupportClass.Tokenizer(dateFormatString, "/ '");
			while (dateForwardSt.HasMoreTokens())
				tokenForwardArray.Add(dateForwardSt.NextToken());
			
			System.Collections.ArrayList tokenHyphenArray = new System.Collections.ArrayList();
			// Space is a delimiter here too, so a trailing time becomes a fourth token.
			// '2003-09-21 10:20:30' gives 2003, 09, 21, 10:20:30, which the four-token branch
			// handles.
			SupportClass.Tokenizer dateHyphenSt = new SupportClass.Tokenizer(dateFormatString, "- '");
			while (dateHyphenSt.HasMoreTokens())
				tokenHyphenArray.Add(dateHyphenSt.NextToken());
			
			//This String will be used to return the final format string. First parse the arguments with '-' Separator
			System.String retMMDDYYYYFormat = "";
			//Date format in yyyy-Mon-dd or Mon-yyyy-dd or dd-Mon-yyyy format separated by '-'
			if (firstHyphenIndex != - 1)
			{
				// Three tokens means a date with no time part. The middle token is tested as a
				// month name first, and only when it is not a name are the numeric layouts tried.
				if (tokenHyphenArray.Count == 3)
				{
					//To get the Month Value
					System.String monthValue = (System.String) tokenHyphenArray[1];
					monthValue = monthValue.Trim();
					System.String retFormat = null;
					System.String retYearFormat = null;
					// The month-name test ignores case and accepts only three-letter English
					// abbreviations; a full name such as September does not match and falls to the
					// numeric layouts.
					if (monthValue.ToUpper().Equals("Jan".ToUpper()) || monthValue.ToUpper().Equals("feb".ToUpper()) || monthValue.ToUpper().Equals("mar".ToUpper()) || monthValue.ToUpper().Equals("apr".ToUpper()) || monthValue.ToUpper().Equals("may".ToUpper()) || monthValue.ToUpper().Equals("jun".ToUpper()) || monthValue.ToUpper().Equals("jul".ToUpper()) || monthValue.ToUpper().Equals("aug".ToUpper()) || monthValue.ToUpper().Equals("sep".ToUpper()) || monthValue.ToUpper().Equals("oct".ToUpper()) || monthValue.ToUpper().Equals("nov".ToUpper()) || monthValue.ToUpper().Equals("dec".ToUpper()))
					{
						// retFormat becomes the two-digit month, for example "09" for Sep; it
						// replaces the name when the literal is rebuilt.
						retFormat = monthFormat(monthValue);
						// This test does not trim the token, unlike the ones after it.
						// '21-Sep-2003' takes this path: the result is 09-21-2003, with the month
						// moved first, and is later paired with 'MM-DD-YYYY'.
						if (((System.String) tokenHyphenArray[2]).Length == 4)
						{
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenHyphenArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "-" + dateValue1 + "-" + yearValue;
						}
						else if (((System.String) tokenHyphenArray[0]).Trim().Length == 4)
						{
							// '2003-Sep-21' lands here because its last token is two characters;
							// it is rebuilt as 2003-09-21 and later paired with 'YYYY-MM-DD'.
							dateFormatFound = 2;
							//second bit set to ensure the format found is yyyy-Mon-dd format
							System.String yearValue = (System.String) tokenHyphenArray[0];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[2];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = yearValue + "-" + retFormat + "-" + dateValue1;
						}
						else if (((System.String) tokenHyphenArray[2]).Trim().Length == 2 || ((System.String) tokenHyphenArray[2]).Trim().Length == 1)
						{
							// A one- or two-digit year in last place, as in '21-Sep-03', gives
							// 09-21-03 and a 'MM-DD-YY' pattern. If none of these three tests
							// match, the numeric layouts below are not tried and the result stays
							// "".
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenHyphenArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "-" + dateValue1 + "-" + yearValue;
						}
					}
					else if (((System.String) tokenHyphenArray[0]).Trim().Length == 4)
					{
						// Numeric month with the year first, as in '2003-09-21': the tokens are
						// rejoined unchanged and later paired with 'YYYY-MM-DD'.
						dateFormatFound = 2;
						//second bit set to ensure the format found is yyyy-Mon-dd format
						System.String yearValue = (System.String) tokenHyphenArray[0];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						monthValue = (System.String) tokenHyphenArray[1];
						monthValue = monthValue.Trim();
						System.String dateValue = (System.String) tokenHyphenArray[2];
						dateValue = dateValue.Trim();
						retMMDDYYYYFormat = yearValue + "-" + monthValue + "-" + dateValue;
					}
					else if (((System.String) tokenHyphenArray[2]).Trim().Length == 4)
					{
						// Numeric date with a four-digit year last, as in '09-21-2003'. The tokens
						// keep their order, and code 1 later applies 'MM-DD-YYYY', so the first
						// token is read as the month.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenHyphenArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenHyphenArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenHyphenArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "-" + monthValue1 + "-" + yearValue;
					}
					else if (((System.String) tokenHyphenArray[1]).Trim().Length == 4)
					{
						// Year in the middle, as in '09-2003-21': code 3 later pairs it with
						// 'MM-YYYY-DD', so the first token is read as month and the last as day.
						dateFormatFound = 3;
						// forth bit set to ensure the format found is Mon-yyyy-dd
						System.String yearValue = (System.String) tokenHyphenArray[1];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String monthValue1 = (System.String) tokenHyphenArray[0];
						monthValue1 = monthValue1.Trim();
						System.String dayValue = (System.String) tokenHyphenArray[2];
						dayValue = dayValue.Trim();
						retMMDDYYYYFormat = monthValue1 + "-" + yearValue + "-" + dayValue;
					}
					else if (((System.String) tokenHyphenArray[2]).Trim().Length == 2 || ((System.String) tokenHyphenArray[2]).Trim().Length == 1)
					{
						// Numeric date with a one- or two-digit year last, as in '09-21-03', gets
						// 'MM-DD-YY'; '09-21-3' would get 'MM-DD-Y'.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenHyphenArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenHyphenArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenHyphenArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "-" + monthValue1 + "-" + yearValue;
					}
					// Code 1 wraps the literal in quotes and adds the pattern and a closing
					// parenthesis, which closes the to_date( the caller opened. '09-21-2003'
					// becomes '09-21-2003' ,'MM-DD-YYYY').
					if (dateFormatFound == 1)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM-DD-" + retYearFormat + "')";
					}
					else if (dateFormatFound == 2)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'" + retYearFormat + "-MM-DD')";
					}
					else if (dateFormatFound == 3)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM-" + retYearFormat + "-DD')";
					}
					// When no layout matched, dateFormatFound is still 0, none of the wrappers
					// applies, and "" is returned.
					return retMMDDYYYYFormat;
				}
				else if (tokenHyphenArray.Count == 4)
				{
					// Same month-name test as the three-token case, on the middle token.
					System.String monthValue = (System.String) tokenHyphenArray[1];
					monthValue = monthValue.Trim();
					System.String retFormat = null;
					System.String retYearFormat = null;
					if (monthValue.ToUpper().Equals("Jan".ToUpper()) || monthValue.ToUpper().Equals("feb".ToUpper()) || monthValue.ToUpper().Equals("mar".ToUpper()) || monthValue.ToUpper().Equals("apr".ToUpper()) || monthValue.ToUpper().Equals("may".ToUpper()) || monthValue.ToUpper().Equals("jun".ToUpper()) || monthValue.ToUpper().Equals("jul".ToUpper()) || monthValue.ToUpper().Equals("aug".ToUpper()) || monthValue.ToUpper().Equals("sep".ToUpper()) || monthValue.ToUpper().Equals("oct".ToUpper()) || monthValue.ToUpper().Equals("nov".ToUpper()) || monthValue.ToUpper().Equals("dec".ToUpper()))
					{
						// As above, the month name becomes its two-digit number before the literal
						// is rebuilt.
						retFormat = monthFormat(monthValue);
						if (((System.String) tokenHyphenArray[2]).Length == 4)
						{
							// '21-Sep-2003 10:20:30' lands here: the date part becomes 09-21-2003,
							// and the time is added after the layout is chosen.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenHyphenArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "-" + dateValue1 + "-" + yearValue;
						}
						else if (((System.String) tokenHyphenArray[0]).Trim().Length == 4)
						{
							// Year first with a month name, as in '2003-Sep-21 10:20:30', gives
							// 2003-09-21 before the time is added.
							dateFormatFound = 2;
							//second bit set to ensure the format found is yyyy-Mon-dd format
							System.String yearValue = (System.String) tokenHyphenArray[0];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[2];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = yearValue + "-" + retFormat + "-" + dateValue1;
						}
						else if (((System.String) tokenHyphenArray[2]).Trim().Length == 2 || ((System.String) tokenHyphenArray[2]).Trim().Length == 1)
						{
							// Two-digit year last with a month name, as in '21-Sep-03 08:00:00',
							// gives 09-21-03.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenHyphenArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenHyphenArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "-" + dateValue1 + "-" + yearValue;
						}
					}
					else if (((System.String) tokenHyphenArray[0]).Trim().Length == 4)
					{
						// Numeric year-first date with a time, as in '2003-09-21 10:20:30'; the
						// date tokens are rejoined unchanged.
						dateFormatFound = 2;
						//second bit set to ensure the format found is yyyy-Mon-dd format
						System.String yearValue = (System.String) tokenHyphenArray[0];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						monthValue = (System.String) tokenHyphenArray[1];
						monthValue = monthValue.Trim();
						System.String dateValue = (System.String) tokenHyphenArray[2];
						dateValue = dateValue.Trim();
						retMMDDYYYYFormat = yearValue + "-" + monthValue + "-" + dateValue;
					}
					else if (((System.String) tokenHyphenArray[2]).Trim().Length == 4)
					{
						// Numeric date with a four-digit year last; as in the three-token case,
						// the first token is later read as the month.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenHyphenArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenHyphenArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenHyphenArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "-" + monthValue1 + "-" + yearValue;
					}
					else if (((System.String) tokenHyphenArray[1]).Trim().Length == 4)
					{
						// Year in the middle followed by a time; later paired with 'MM-YYYY-DD
						// HH24:MI:SS'.
						dateFormatFound = 3;
						// forth bit set to ensure the format found is Mon-yyyy-dd
						System.String yearValue = (System.String) tokenHyphenArray[1];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String monthValue1 = (System.String) tokenHyphenArray[0];
						monthValue1 = monthValue1.Trim();
						System.String dayValue = (System.String) tokenHyphenArray[2];
						dayValue = dayValue.Trim();
						retMMDDYYYYFormat = monthValue1 + "-" + yearValue + "-" + dayValue;
					}
					else if (((System.String) tokenHyphenArray[2]).Trim().Length == 2 || ((System.String) tokenHyphenArray[2]).Trim().Length == 1)
					{
						// Numeric date with a short year last followed by a time; later paired
						// with a 'MM-DD-YY HH24:MI:SS' pattern.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenHyphenArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenHyphenArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenHyphenArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "-" + monthValue1 + "-" + yearValue;
					}
					
					
					// The time token is added whether or not a layout matched. With no match the
					// result is just a space and the time, for example " 10:20:30", and it is
					// returned without quotes or pattern.
					retMMDDYYYYFormat = retMMDDYYYYFormat + " " + tokenHyphenArray[3];
					if (dateFormatFound == 1)
					{
						// The time part is always read as 24-hour hours, minutes and seconds, so a
						// time token in any other shape will not match the pattern at run time.
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM-DD-" + retYearFormat + " HH24:MI:SS')";
					}
					else if (dateFormatFound == 2)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'" + retYearFormat + "-MM-DD HH24:MI:SS')";
					}
					else if (dateFormatFound == 3)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM-" + retYearFormat + "-DD HH24:MI:SS')";
					}
				}
				// Also reached when the hyphen split gives neither three nor four tokens, for
				// example '2003-09', in which case "" is returned.
				return retMMDDYYYYFormat;
			}
			else if (firstForwardIndex != - 1)
			{
				// The slash layouts are only tried when the literal has no hyphen at all; the
				// rules mirror the hyphen branch with "/" as the separator.
				if (tokenForwardArray.Count == 3)
				{
					// The middle slash token is the month candidate, exactly as in the hyphen
					// branch.
					System.String monthValue = (System.String) tokenForwardArray[1];
					monthValue = monthValue.Trim();
					System.String retFormat = null;
					System.String retYearFormat = null;
					// Same case-insensitive three-letter month-name test as for hyphenated
					// literals.
					if (monthValue.ToUpper().Equals("Jan".ToUpper()) || monthValue.ToUpper().Equals("feb".ToUpper()) || monthValue.ToUpper().Equals("mar".ToUpper()) || monthValue.ToUpper().Equals("apr".ToUpper()) || monthValue.ToUpper().Equals("may".ToUpper()) || monthValue.ToUpper().Equals("jun".ToUpper()) || monthValue.ToUpper().Equals("jul".ToUpper()) || monthValue.ToUpper().Equals("aug".ToUpper()) || monthValue.ToUpper().Equals("sep".ToUpper()) || monthValue.ToUpper().Equals("oct".ToUpper()) || monthValue.ToUpper().Equals("nov".ToUpper()) || monthValue.ToUpper().Equals("dec".ToUpper()))
					{
						// The month name becomes its two-digit number, for example "09" for Sep.
						retFormat = monthFormat(monthValue);
						if (((System.String) tokenForwardArray[2]).Length == 4)
						{
							// '21/Sep/2003' becomes 09/21/2003 and later gets 'MM/DD/YYYY'.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd/Mon/yyyy format
							System.String yearValue = (System.String) tokenForwardArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "/" + dateValue1 + "/" + yearValue;
						}
						else if (((System.String) tokenForwardArray[0]).Trim().Length == 4)
						{
							// '2003/Sep/21' becomes 2003/09/21 with a 'YYYY/MM/DD' pattern.
							dateFormatFound = 2;
							//second bit set to ensure the format found is yyyy/Mon/dd format
							System.String yearValue = (System.String) tokenForwardArray[0];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[2];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = yearValue + "/" + retFormat + "/" + dateValue1;
						}
						else if (((System.String) tokenForwardArray[2]).Trim().Length == 2 || ((System.String) tokenForwardArray[2]).Trim().Length == 1)
						{
							// A one- or two-digit year last with a month name, as in '21/Sep/03',
							// gives 09/21/03 and 'MM/DD/YY'.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd/Mon/yyyy format
							System.String yearValue = (System.String) tokenForwardArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "/" + dateValue1 + "/" + yearValue;
						}
					}
					else if (((System.String) tokenForwardArray[0]).Trim().Length == 4)
					{
						// '2003/09/21' is rejoined unchanged and paired with 'YYYY/MM/DD'.
						dateFormatFound = 2;
						//second bit set to ensure the format found is yyyy/Mon/dd format
						System.String yearValue = (System.String) tokenForwardArray[0];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						monthValue = (System.String) tokenForwardArray[1];
						monthValue = monthValue.Trim();
						System.String dateValue = (System.String) tokenForwardArray[2];
						dateValue = dateValue.Trim();
						retMMDDYYYYFormat = yearValue + "/" + monthValue + "/" + dateValue;
					}
					else if (((System.String) tokenForwardArray[2]).Trim().Length == 4)
					{
						// '09/21/2003' keeps its order and gets 'MM/DD/YYYY', so the first token
						// is read as the month.
						dateFormatFound = 1;
						//first bit set to ensure the format found is Mon/dd/yyyy format
						System.String yearValue = (System.String) tokenForwardArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue = (System.String) tokenForwardArray[0];
						dateValue = dateValue.Trim();
						System.String monthValue1 = (System.String) tokenForwardArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue + "/" + monthValue1 + "/" + yearValue;
					}
					else if (((System.String) tokenForwardArray[1]).Trim().Length == 4)
					{
						// Year in the middle, as in '09/2003/21', gives 'MM/YYYY/DD'.
						dateFormatFound = 3;
						// forth bit set to ensure the format found is Mon/yyyy/dd
						System.String yearValue = (System.String) tokenForwardArray[1];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String monthValue1 = (System.String) tokenForwardArray[0];
						monthValue1 = monthValue1.Trim();
						System.String dayValue = (System.String) tokenForwardArray[2];
						dayValue = dayValue.Trim();
						retMMDDYYYYFormat = monthValue1 + "/" + yearValue + "/" + dayValue;
					}
					else if (((System.String) tokenForwardArray[2]).Trim().Length == 2 || ((System.String) tokenForwardArray[2]).Trim().Length == 1)
					{
						// '09/21/03' keeps its order and gets 'MM/DD/YY'.
						dateFormatFound = 1;
						//first bit set to ensure the format found is Mon/dd/yyyy format
						System.String yearValue = (System.String) tokenForwardArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue = (System.String) tokenForwardArray[0];
						dateValue = dateValue.Trim();
						System.String monthValue1 = (System.String) tokenForwardArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue + "/" + monthValue1 + "/" + yearValue;
					}
					
					// Same wrapping as the hyphen branch with slashes in the pattern; the closing
					// parenthesis ends the caller's to_date(.
					if (dateFormatFound == 1)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM/DD/" + retYearFormat + "')";
					}
					else if (dateFormatFound == 2)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'" + retYearFormat + "/MM/DD')";
					}
					else if (dateFormatFound == 3)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM/" + retYearFormat + "/DD')";
					}
					// An unmatched three-token slash literal returns "".
					return retMMDDYYYYFormat;
				}
				else if (tokenForwardArray.Count == 4)
				{
					// The month candidate is again the middle token; the time token at position 3
					// is left alone until after the layout is chosen.
					System.String monthValue = (System.String) tokenForwardArray[1];
					monthValue = monthValue.Trim();
					System.String retFormat = null;
					System.String retYearFormat = null;
					if (monthValue.ToUpper().Equals("Jan".ToUpper()) || monthValue.ToUpper().Equals("feb".ToUpper()) || monthValue.ToUpper().Equals("mar".ToUpper()) || monthValue.ToUpper().Equals("apr".ToUpper()) || monthValue.ToUpper().Equals("may".ToUpper()) || monthValue.ToUpper().Equals("jun".ToUpper()) || monthValue.ToUpper().Equals("jul".ToUpper()) || monthValue.ToUpper().Equals("aug".ToUpper()) || monthValue.ToUpper().Equals("sep".ToUpper()) || monthValue.ToUpper().Equals("oct".ToUpper()) || monthValue.ToUpper().Equals("nov".ToUpper()) || monthValue.ToUpper().Equals("dec".ToUpper()))
					{
						// As in the other branches, a month name is replaced by its two-digit
						// number before the literal is rebuilt.
						retFormat = monthFormat(monthValue);
						if (((System.String) tokenForwardArray[2]).Length == 4)
						{
							// '21/Sep/2003 10:20:30' has its date part rebuilt as 09/21/2003
							// before the time is added.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenForwardArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "/" + dateValue1 + "/" + yearValue;
						}
						else if (((System.String) tokenForwardArray[0]).Trim().Length == 4)
						{
							// Year first with a month name, as in '2003/Sep/21 10:20:30', gives
							// 2003/09/21 before the time is added.
							dateFormatFound = 2;
							//second bit set to ensure the format found is yyyy/Mon/dd format
							System.String yearValue = (System.String) tokenForwardArray[0];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[2];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = yearValue + "/" + retFormat + "/" + dateValue1;
						}
						else if (((System.String) tokenForwardArray[2]).Trim().Length == 2 || ((System.String) tokenForwardArray[2]).Trim().Length == 1)
						{
							// A one- or two-digit year last with a month name, followed by a time,
							// gives MM/DD/YY order before the time is added.
							dateFormatFound = 1;
							//first bit set to ensure the format found is dd-Mon-yyyy format
							System.String yearValue = (System.String) tokenForwardArray[2];
							yearValue = yearValue.Trim();
							int yearFormatSize = yearValue.Length;
							retYearFormat = yearFormat(yearFormatSize);
							System.String dateValue1 = (System.String) tokenForwardArray[0];
							dateValue1 = dateValue1.Trim();
							retMMDDYYYYFormat = retFormat + "/" + dateValue1 + "/" + yearValue;
						}
					}
					else if (((System.String) tokenForwardArray[0]).Trim().Length == 4)
					{
						// A numeric year-first date with a time is rejoined unchanged before the
						// time is added.
						dateFormatFound = 2;
						//second bit set to ensure the format found is yyyy/Mon/dd format
						System.String yearValue = (System.String) tokenForwardArray[0];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						monthValue = (System.String) tokenForwardArray[1];
						monthValue = monthValue.Trim();
						System.String dateValue = (System.String) tokenForwardArray[2];
						dateValue = dateValue.Trim();
						retMMDDYYYYFormat = yearValue + "/" + monthValue + "/" + dateValue;
					}
					else if (((System.String) tokenForwardArray[2]).Trim().Length == 4)
					{
						// A four-digit year last keeps the token order, so the first token is
						// again read as the month.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenForwardArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenForwardArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenForwardArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "/" + monthValue1 + "/" + yearValue;
					}
					else if (((System.String) tokenForwardArray[1]).Trim().Length == 4)
					{
						// Year in the middle followed by a time; later paired with 'MM/YYYY/DD
						// HH24:MI:SS'.
						dateFormatFound = 3;
						// forth bit set to ensure the format found is Mon/yyyy/dd
						System.String yearValue = (System.String) tokenForwardArray[1];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String monthValue1 = (System.String) tokenForwardArray[0];
						monthValue1 = monthValue1.Trim();
						System.String dayValue = (System.String) tokenForwardArray[2];
						dayValue = dayValue.Trim();
						retMMDDYYYYFormat = monthValue1 + "/" + yearValue + "/" + dayValue;
					}
					else if (((System.String) tokenForwardArray[2]).Trim().Length == 2 || ((System.String) tokenForwardArray[2]).Trim().Length == 1)
					{
						// A numeric date with a short year last, followed by a time, keeps its
						// order and gets 'MM/DD/YY HH24:MI:SS'.
						dateFormatFound = 1;
						//first bit set to ensure the format found is dd-Mon-yyyy format
						System.String yearValue = (System.String) tokenForwardArray[2];
						yearValue = yearValue.Trim();
						int yearFormatSize = yearValue.Length;
						retYearFormat = yearFormat(yearFormatSize);
						System.String dateValue1 = (System.String) tokenForwardArray[0];
						dateValue1 = dateValue1.Trim();
						System.String monthValue1 = (System.String) tokenForwardArray[1];
						monthValue1 = monthValue1.Trim();
						retMMDDYYYYFormat = dateValue1 + "/" + monthValue1 + "/" + yearValue;
					}
					
					// The time token is added with a single space even when no layout matched,
					// which leaves an unwrapped " time" string.
					retMMDDYYYYFormat = retMMDDYYYYFormat + " " + tokenForwardArray[3];
					if (dateFormatFound == 1)
					{
						// '09/21/2003 10:20:30' ends as '09/21/2003 10:20:30' ,'MM/DD/YYYY
						// HH24:MI:SS').
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM/DD/" + retYearFormat + " HH24:MI:SS')";
					}
					else if (dateFormatFound == 2)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'" + retYearFormat + "/MM/DD HH24:MI:SS')";
					}
					else if (dateFormatFound == 3)
					{
						retMMDDYYYYFormat =  "'" + retMMDDYYYYFormat + "' ,'MM/" + retYearFormat + "/DD HH24:MI:SS')";
					}
				}
				// Slash literals split into neither three nor four tokens return "".
				return retMMDDYYYYFormat;
			}
			else
			{
				// In this branch the result is still the initial empty string, so the lookup below
				// always runs for literals with neither separator.
				if (retMMDDYYYYFormat.Equals(""))
				{
					// The untrimmed original argument is handed to SwisSQLUtils.getDateFormat with
					// the Oracle translator constant, and its answer decides the rest of the tail.
					retMMDDYYYYFormat = SwisSQLUtils.getDateFormat(str, ISQLTranslator.ORACLE);
					if (retMMDDYYYYFormat != null)
					{
						// A result starting with '1900 is used as the whole literal and only gets
						// the fixed 'YYYY-MM-DD HH24:MI:SS' pattern and closing parenthesis. Any
						// other non-null result becomes the pattern placed after the original
						// literal, as in str, result). A null result is passed on as null.
						if (retMMDDYYYYFormat.StartsWith("'1900"))
							retMMDDYYYYFormat += ", 'YYYY-MM-DD HH24:MI:SS')";
						else
							retMMDDYYYYFormat = str + ", " + retMMDDYYYYFormat + ")";
					}
					else
						retMMDDYYYYFormat = null;
				}
				// May be null here, unlike the other branches, which return at worst an empty
				// string.
				return retMMDDYYYYFormat;
			}
		}
		
		/// <summary>
		/// Converts a three-letter month abbreviation, matched without regard to case, to its
		/// two-digit number, so "sep", "Sep" and "SEP" all give "09". dateFormatConversion only
		/// calls it after its own month-name test, so there a match is guaranteed.
		/// </summary>
		public virtual System.String monthFormat(System.String str)
		{
			monthFormat_Renamed_Field = str;
			// Each comparison upper-cases both sides, which is why the literals can be written in
			// any case.
			if (monthFormat_Renamed_Field.ToUpper().Equals("Jan".ToUpper()))
				monthFormat_Renamed_Field = "01";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Feb".ToUpper()))
				monthFormat_Renamed_Field = "02";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Mar".ToUpper()))
				monthFormat_Renamed_Field = "03";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Apr".ToUpper()))
				monthFormat_Renamed_Field = "04";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("May".ToUpper()))
				monthFormat_Renamed_Field = "05";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Jun".ToUpper()))
				monthFormat_Renamed_Field = "06";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Jul".ToUpper()))
				monthFormat_Renamed_Field = "07";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Aug".ToUpper()))
				monthFormat_Renamed_Field = "08";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Sep".ToUpper()))
				monthFormat_Renamed_Field = "09";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Oct".ToUpper()))
				monthFormat_Renamed_Field = "10";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Nov".ToUpper()))
				monthFormat_Renamed_Field = "11";
			else if (monthFormat_Renamed_Field.ToUpper().Equals("Dec".ToUpper()))
				monthFormat_Renamed_Field = "12";
			
			// Input that is not one of the twelve abbreviations comes back unchanged, for example
			// "September" or "09".
			return monthFormat_Renamed_Field;
		}
		
		/// <summary>
		/// Builds the Oracle form of DATEDIFF. Arguments are converted first, and then, for three
		/// arguments, the date part picks the shape. Month, year and quarter become ROUND over
		/// MONTHS_BETWEEN, divided by 12 or 3 for years and quarters. Days, weeks, hours, minutes
		/// and seconds become ROUND over plain date subtraction scaled to the unit. Milliseconds
		/// become a sum of EXTRACT terms over timestamps. Quoted literals are wrapped in to_date or
		/// TO_TIMESTAMP with a pattern from dateFormatConversion.
		/// </summary>
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Each SelectColumn is converted to its Oracle form; other argument objects, such as
			// plain strings, are copied as they are.
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			// The converted list replaces the argument list before the date part is read, so the
			// checks below see Oracle-converted arguments.
			FunctionArguments = updatedArguments;
			
			// Only the three-argument form is rewritten; any other count keeps the name DATEDIFF
			// and just the converted arguments.
			if (functionArguments.Count == 3)
			{
				System.Object o = functionArguments[0];
				// The date part may come quoted. A surrounding pair of double or single quotes is
				// removed, so "'mm'" and mm compare the same.
				System.String option = o.ToString().Trim();
				if (option.StartsWith("\"") && option.EndsWith("\""))
					option = option.Substring(1,(option.Length - 1) - 1);
				else if (option.StartsWith("'") && option.EndsWith("'"))
					option = option.Substring(1,(option.Length - 1) - 1);
				
				// Month, mm and m, in any case, select the MONTHS_BETWEEN form.
				if (option.ToUpper().Equals("month".ToUpper()) || option.ToUpper().Equals("mm".ToUpper()) || option.ToUpper().Equals("m".ToUpper()))
				{
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String dateRet1 = "";
					// Only an argument whose text starts with a single quote is treated as a date
					// literal and given a to_date( prefix plus the converted tail.
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						// For '2003-09-21' this yields '2003-09-21' ,'YYYY-MM-DD'), so dateSb1
						// reads to_date('2003-09-21' ,'YYYY-MM-DD').
						dateRet1 = dateFormatConversion(functionArguments[1].ToString());
					}
					else
						dateRet1 = functionArguments[1].ToString();
					// For an unquoted argument, such as a column name, dateSb1 holds just its raw
					// text, because no to_date( was added.
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionArguments[2].ToString());
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					// The outer call is renamed ROUND, because MONTHS_BETWEEN returns fractional
					// months.
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList args11 = new System.Collections.ArrayList(10);
					// The inner function takes the owner and table name of the original function
					// name, so a qualified call stays qualified.
					TableColumn l1 = new TableColumn();
					l1.setOwnerName(functionName.getOwnerName());
					l1.setTableName(functionName.getTableName());
					l1.setColumnName("MONTHS_BETWEEN");
					
					// The second date is added first because MONTHS_BETWEEN subtracts its second
					// argument from its first. MONTHS_BETWEEN(second, first) is therefore positive
					// when the second date is later.
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn y = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String z = y.ToString();
						z = z.Trim();
						int indexofForwardSlash1 = z.IndexOf('/');
						int indexofHyphen1 = z.IndexOf('-');
						// A column that renders as (Sysdate) is passed through untouched. One
						// whose text contains a hyphen or slash, or whose conversion changed the
						// text, gets the to_date form. Anything else, such as a bare column name,
						// is used as its trimmed text.
						if (z.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[2]);
						else if (indexofHyphen1 != - 1 || indexofForwardSlash1 != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							args11.Add(dateSb2);
						else
							args11.Add(z);
					}
					// The first date goes second, completing MONTHS_BETWEEN(second, first), and is
					// chosen by the same three-way rule.
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							args11.Add(dateSb1);
						else
							args11.Add(w);
					}
					// A plain FunctionCalls node carries MONTHS_BETWEEN, so it is rendered with
					// its own argument list and not through this class's conversions.
					FunctionCalls fn1 = new FunctionCalls();
					fn1.FunctionName = l1;
					fn1.FunctionArguments = args11;
					// The new argument list has a single SelectColumn whose expression is the
					// MONTHS_BETWEEN call, so ROUND wraps exactly that. From 2003-01-15 to
					// 2003-04-15 this gives 3.
					System.Collections.ArrayList args10 = new System.Collections.ArrayList(10);
					args10.Add(fn1);
					SelectColumn sc = new SelectColumn();
					sc.ColumnExpression = args10;
					System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
					newFunctionArguments.Add(sc);
					FunctionArguments = newFunctionArguments;
				}
				else if (option.ToUpper().Equals("year".ToUpper()) || option.ToUpper().Equals("yyyy".ToUpper()) || option.ToUpper().Equals("yy".ToUpper()))
				{
					// Year, yyyy and yy reuse the MONTHS_BETWEEN construction and divide by 12
					// afterwards.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionArguments[1].ToString());
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionArguments[2].ToString());
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					// ROUND again wraps the whole expression, so the division result is rounded,
					// not truncated.
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList args11 = new System.Collections.ArrayList(10);
					TableColumn l1 = new TableColumn();
					l1.setOwnerName(functionName.getOwnerName());
					l1.setTableName(functionName.getTableName());
					l1.setColumnName("MONTHS_BETWEEN");
					// Second date first, as in the month case, so later dates give positive years.
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn y = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String z = y.ToString();
						z = z.Trim();
						int indexofForwardSlash1 = z.IndexOf('/');
						int indexofHyphen1 = z.IndexOf('-');
						if (z.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[2]);
						else if (indexofHyphen1 != - 1 || indexofForwardSlash1 != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							args11.Add(dateSb2);
						else
							args11.Add(z);
					}
					
					// The first date is chosen with the same (Sysdate), separator and changed-text
					// rule.
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							args11.Add(dateSb1);
						else
							args11.Add(w);
					}
					// The MONTHS_BETWEEN node is built exactly as in the month branch, with the
					// qualifier taken from the original name.
					FunctionCalls fn1 = new FunctionCalls();
					fn1.FunctionName = l1;
					fn1.FunctionArguments = args11;
					System.Collections.ArrayList yearArguments = new System.Collections.ArrayList(10);
					yearArguments.Add(fn1);
					// The divisor is added as raw text after the call inside the ROUND argument.
					// 30 months gives 30 / 12 = 2.5, and ROUND turns that into 3.
					yearArguments.Add(" / 12");
					SelectColumn sc = new SelectColumn();
					sc.ColumnExpression = yearArguments;
					System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
					newFunctionArguments.Add(sc);
					FunctionArguments = newFunctionArguments;
				}
				else if (option.ToUpper().Equals("quarter".ToUpper()) || option.ToUpper().Equals("qq".ToUpper()) || option.ToUpper().Equals("q".ToUpper()))
				{
					// Quarter, qq and q use months divided by 3.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionArguments[1].ToString());
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionArguments[2].ToString());
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					// As with years, ROUND wraps the divided value.
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList args11 = new System.Collections.ArrayList(10);
					TableColumn l1 = new TableColumn();
					l1.setOwnerName(functionName.getOwnerName());
					l1.setTableName(functionName.getTableName());
					l1.setColumnName("MONTHS_BETWEEN");
					// The argument order and selection rule match the month branch.
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn y = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String z = y.ToString();
						z = z.Trim();
						int indexofForwardSlash1 = z.IndexOf('/');
						int indexofHyphen1 = z.IndexOf('-');
						if (z.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[2]);
						else if (indexofHyphen1 != - 1 || indexofForwardSlash1 != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							args11.Add(dateSb2);
						else
							args11.Add(z);
					}
					
					// The first date is added last so that it is the value subtracted.
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							args11.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							args11.Add(dateSb1);
						else
							args11.Add(w);
					}
					// This is the same MONTHS_BETWEEN node as in the month and year branches.
					FunctionCalls fn1 = new FunctionCalls();
					fn1.FunctionName = l1;
					fn1.FunctionArguments = args11;
					System.Collections.ArrayList quarterArguments = new System.Collections.ArrayList(10);
					quarterArguments.Add(fn1);
					// 7 months gives 7 / 3 = 2.33, rounded to 2; 8 months gives 2.67, rounded to
					// 3.
					quarterArguments.Add(" / 3");
					SelectColumn sc = new SelectColumn();
					sc.ColumnExpression = quarterArguments;
					System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
					newFunctionArguments.Add(sc);
					FunctionArguments = newFunctionArguments;
				}
				else if (option.ToUpper().Equals("dayofyear".ToUpper()) || option.ToUpper().Equals("dd".ToUpper()) || option.ToUpper().Equals("dy".ToUpper()) || option.ToUpper().Equals("d".ToUpper()) || option.ToUpper().Equals("y".ToUpper()) || option.ToUpper().Equals("day".ToUpper()) || option.ToUpper().Equals("weekday".ToUpper()) || option.ToUpper().Equals("dw".ToUpper()))
				{
					// These eight day names all become a plain subtraction of the two dates, since
					// subtracting Oracle dates gives days. dayofyear and weekday are counted as
					// plain days here too.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionVal1);
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionVal2);
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					// The expression is built as a flat list of pieces, second date, minus sign,
					// first date, inside ROUND. From 2003-09-11 to 2003-09-21 the result is 10.
					System.Collections.ArrayList dayOfYearArguments = new System.Collections.ArrayList(10);
					// ROUND drops any time-of-day fraction, so a gap of 10.6 days gives 11.
					functionName.setColumnName("ROUND");
					
					// The second date comes first, making the result positive when it is later, by
					// the same selection rule as the other branches.
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							dayOfYearArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							dayOfYearArguments.Add(dateSb2);
						else
							dayOfYearArguments.Add(w);
					}
					// Only the operator text separates the two date pieces; no extra parentheses
					// are added, because ROUND's own parentheses enclose the subtraction.
					dayOfYearArguments.Add(" - ");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							dayOfYearArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							dayOfYearArguments.Add(dateSb1);
						else
							dayOfYearArguments.Add(w);
					}
					// The flat expression becomes the single argument of ROUND.
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = dayOfYearArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					FunctionArguments = newFunctionArguments1;
				}
				else if (option.ToUpper().Equals("week".ToUpper()) || option.ToUpper().Equals("wk".ToUpper()) || option.ToUpper().Equals("ww".ToUpper()))
				{
					// Week, wk and ww divide the day difference by 7.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionVal1);
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionVal2);
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					System.Collections.ArrayList weekArguments = new System.Collections.ArrayList(10);
					functionName.setColumnName("ROUND");
					// An explicit opening parenthesis makes the subtraction happen before the
					// division added at the end.
					weekArguments.Add("(");
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							weekArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							weekArguments.Add(dateSb2);
						else
							weekArguments.Add(w);
					}
					weekArguments.Add(" - ");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							weekArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							weekArguments.Add(dateSb1);
						else
							weekArguments.Add(w);
					}
					// A 10-day gap gives (10) / 7 = 1.43, rounded to 1; an 11-day gap gives 1.57,
					// rounded to 2.
					weekArguments.Add(") / 7");
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = weekArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					FunctionArguments = newFunctionArguments1;
				}
				else if (option.ToUpper().Equals("hour".ToUpper()) || option.ToUpper().Equals("hh".ToUpper()))
				{
					// Hour and hh multiply the day difference by 24.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionVal1);
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionVal2);
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList hourArguments = new System.Collections.ArrayList(10);
					// The parentheses group the subtraction so the whole difference is scaled, not
					// just the first date.
					hourArguments.Add("(");
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							hourArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							hourArguments.Add(dateSb2);
						else
							hourArguments.Add(w);
					}
					hourArguments.Add(" - ");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							hourArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							hourArguments.Add(dateSb1);
						else
							hourArguments.Add(w);
					}
					// 1.5 days gives 36 hours; 0.1 day gives 2.4, rounded to 2.
					hourArguments.Add(") * 24");
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = hourArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					FunctionArguments = newFunctionArguments1;
				}
				else if (option.ToUpper().Equals("minute".ToUpper()) || option.ToUpper().Equals("mi".ToUpper()) || option.ToUpper().Equals("n".ToUpper()))
				{
					// Minute, mi and n multiply the day difference by 1440, that is 24 times 60.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionVal1);
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionVal2);
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList minuteArguments = new System.Collections.ArrayList(10);
					// Grouping parenthesis for the subtraction, as in the hour branch.
					minuteArguments.Add("(");
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							minuteArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							minuteArguments.Add(dateSb2);
						else
							minuteArguments.Add(w);
					}
					minuteArguments.Add(" - ");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							minuteArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							minuteArguments.Add(dateSb1);
						else
							minuteArguments.Add(w);
					}
					// 0.25 day gives 0.25 * 24 * 60 = 360 minutes.
					minuteArguments.Add(") *24*60");
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = minuteArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					FunctionArguments = newFunctionArguments1;
				}
				else if (option.ToUpper().Equals("second".ToUpper()) || option.ToUpper().Equals("ss".ToUpper()) || option.ToUpper().Equals("s".ToUpper()))
				{
					// Second, ss and s multiply the day difference by 86400, that is 24 times 60
					// times 60.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						dateSb1.Append("to_date(");
						dateRet1 = dateFormatConversion(functionVal1);
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						dateSb2.Append("to_date(");
						dateRet2 = dateFormatConversion(functionVal2);
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					functionName.setColumnName("ROUND");
					System.Collections.ArrayList secondArguments = new System.Collections.ArrayList(10);
					// Grouping parenthesis for the subtraction, closed by the multiplier text at
					// the end.
					secondArguments.Add("(");
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							secondArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							secondArguments.Add(dateSb2);
						else
							secondArguments.Add(w);
					}
					secondArguments.Add(" - ");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							secondArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							secondArguments.Add(dateSb1);
						else
							secondArguments.Add(w);
					}
					// 0.001 day gives 86.4 seconds, rounded to 86.
					secondArguments.Add(") *24*60*60");
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = secondArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					FunctionArguments = newFunctionArguments1;
				}
					//		To get the seconds with milliseconds part added
				else if (option.ToUpper().Equals("millisecond".ToUpper()) || option.ToUpper().Equals("ms".ToUpper()))
				{
					// Milliseconds need fractional seconds, so literals become timestamps and the
					// difference is summed from its EXTRACT fields instead of being scaled.
					System.Text.StringBuilder dateSb1 = new System.Text.StringBuilder();
					System.String functionVal1 = functionArguments[1].ToString();
					System.String dateRet1 = "";
					if (functionArguments[1].ToString().StartsWith("'"))
					{
						// TO_TIMESTAMP replaces to_date so fractional seconds can be parsed; the
						// tail still comes from dateFormatConversion.
						dateSb1.Append("TO_TIMESTAMP(");
						dateRet1 = dateFormatConversion(functionVal1);
						// Patterns ending in :SS') get fractional seconds added. 'YYYY-MM-DD
						// HH24:MI:SS') loses its last two characters and becomes 'YYYY-MM-DD
						// HH24:MI:SS.FF'). Date-only patterns keep their form.
						if (dateRet1 != null && dateRet1.EndsWith(":SS')"))
							dateRet1 = dateRet1.Substring(0, (dateRet1.Length - 2) - 0) + ".FF')";
					}
					else
						dateRet1 = functionArguments[1].ToString();
					dateSb1.Append(dateRet1);
					
					System.Text.StringBuilder dateSb2 = new System.Text.StringBuilder();
					System.String functionVal2 = functionArguments[2].ToString();
					System.String dateRet2 = "";
					if (functionArguments[2].ToString().StartsWith("'"))
					{
						// The second literal gets the same TO_TIMESTAMP prefix as the first.
						dateSb2.Append("TO_TIMESTAMP(");
						dateRet2 = dateFormatConversion(functionVal2);
						// The same .FF extension is applied to the second literal's pattern.
						if (dateRet2 != null && dateRet2.EndsWith(":SS')"))
							dateRet2 = dateRet2.Substring(0, (dateRet2.Length - 2) - 0) + ".FF')";
					}
					else
						dateRet2 = functionArguments[2].ToString();
					dateSb2.Append(dateRet2);
					
					System.Collections.ArrayList millisecondArguments = new System.Collections.ArrayList(10);
					//EXTRACT(day from (date2 - date1)) * 86400000 + EXTRACT(hour from (date2 - date1)) * 3600000 + EXTRACT(minute from (date2 - date1)) * 60000 + EXTRACT(second from (date2 - date1)) * 1000
					millisecondArguments.Add("EXTRACT(DAY FROM(");
					// The second date is chosen by the same (Sysdate), separator and changed-text
					// rule as the other branches.
					if (updatedArguments[2] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[2]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							millisecondArguments.Add(functionArguments[2]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet2 != null && !dateRet2.ToUpper().Equals(functionArguments[2].ToString().ToUpper())))
							millisecondArguments.Add(dateSb2);
						else
							millisecondArguments.Add(w);
					}
					// The minus sign goes between the two dates so the interval runs from the
					// first date to the second.
					millisecondArguments.Add("-");
					if (updatedArguments[1] is SelectColumn)
					{
						SelectColumn v = ((SelectColumn) updatedArguments[1]).toOracleSelect(to_sqs, from_sqs);
						System.String w = v.ToString();
						w = w.Trim();
						int indexofForwardSlash = w.IndexOf('/');
						int indexofHyphen = w.IndexOf('-');
						if (w.ToUpper().Equals("(Sysdate)".ToUpper()))
							millisecondArguments.Add(functionArguments[1]);
						else if (indexofHyphen != - 1 || indexofForwardSlash != - 1 || (dateRet1 != null && !dateRet1.ToUpper().Equals(functionArguments[1].ToString().ToUpper())))
							millisecondArguments.Add(dateSb1);
						else
							millisecondArguments.Add(w);
					}
					// 86400000 is the number of milliseconds in a day, applied to the day field of
					// the interval.
					millisecondArguments.Add(")) * 86400000 +");
					millisecondArguments.Add("EXTRACT(HOUR FROM(");
					// Positions 1 and 3 are reused as the two dates; they hold them only when both
					// date arguments were SelectColumns, otherwise fewer pieces were added and the
					// positions shift.
					millisecondArguments.Add(millisecondArguments[1]);
					millisecondArguments.Add("-");
					millisecondArguments.Add(millisecondArguments[3]);
					// 3600000 milliseconds per hour.
					millisecondArguments.Add(")) * 3600000 +");
					millisecondArguments.Add("EXTRACT(MINUTE FROM(");
					millisecondArguments.Add(millisecondArguments[1]);
					millisecondArguments.Add("-");
					millisecondArguments.Add(millisecondArguments[3]);
					// 60000 milliseconds per minute.
					millisecondArguments.Add(")) * 60000 +");
					millisecondArguments.Add("EXTRACT(SECOND FROM(");
					millisecondArguments.Add(millisecondArguments[1]);
					millisecondArguments.Add("-");
					millisecondArguments.Add(millisecondArguments[3]);
					// The seconds field keeps its fraction, so 4.5 seconds gives 4500. An interval
					// of 1 day, 2 hours, 3 minutes and 4.5 seconds sums to 86400000 + 7200000 +
					// 180000 + 4500 = 93784500.
					millisecondArguments.Add(")) * 1000");
					SelectColumn sc1 = new SelectColumn();
					sc1.ColumnExpression = millisecondArguments;
					System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
					newFunctionArguments1.Add(sc1);
					
					// The function call and the arguments are already taken care added to millisecondArguments, so change the value to a empty string so the if case in
					// FunctionCalls.java - toString will not write openingBraces, functionArguments, closingBraces.
					functionName.setColumnName("");
					// Unlike the other branches, this one has no ROUND wrapper, because the whole
					// expression is already in the argument list and the name is emptied.
					OpenBracesForFunctionNameRequired = false;
					FunctionArguments = newFunctionArguments1;
				}
			}
		}
		
		/// <summary>
		/// Keeps DATEDIFF as it is for SQL Server and converts only its arguments. The exception is
		/// a call named unix_timestamp, which this class also serves and which is rewritten as a
		/// DATEDIFF in seconds from the 1970 epoch.
		/// </summary>
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// SelectColumn arguments get their SQL Server form; others are copied unchanged.
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			
			// The name comparison ignores case, so UNIX_TIMESTAMP and unix_timestamp are both
			// rewritten.
			if (FunctionName.getColumnName().ToUpper().Equals("unix_timestamp".ToUpper()))
			{
				//unix_timestamp() ==> datediff(ss,'1970-01-01 00:00:00',getutcdate())
				updatedArguments.Insert(0, "ss");
				// Inserting at positions 0 and 1 shifts any argument the call had to position 2,
				// where it becomes the end point of the difference.
				updatedArguments.Insert(1, "'1970-01-01 00:00:00'");
				// A count of exactly 2 here means the original call had no arguments, so the
				// current UTC time is used as the end point.
				if (updatedArguments.Count == 2)
					updatedArguments.Add("getutcdate()");
				// A supplied getdate() call, found as the first element of a SelectColumn
				// expression, is renamed GETUTCDATE, so both the epoch and the end point are UTC.
				// A string end point is left alone.
				if (updatedArguments[2] is SelectColumn)
				{
					SelectColumn scol = (SelectColumn) updatedArguments[2];
					System.Collections.ArrayList expr = scol.ColumnExpression;
					if (expr != null && expr[0] is FunctionCalls)
					{
						FunctionCalls funcCall = (FunctionCalls) expr[0];
						if (funcCall.FunctionName.getColumnName().ToUpper().Equals("getdate".ToUpper()))
							funcCall.FunctionName.setColumnName("GETUTCDATE");
					}
				}
				// Only the unix_timestamp path changes the name; a real DATEDIFF call keeps its
				// own.
				functionName.setColumnName("DATEDIFF");
			}
			
			// Applied on every path, so a plain DATEDIFF call ends with the same date part and
			// converted arguments it came with.
			FunctionArguments = updatedArguments;
			
		}
		
		/// <summary>
		/// For Sybase only the arguments are converted; the name and the order of date part and
		/// dates are kept.
		/// </summary>
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = updatedArguments;
		}
		
		/// <summary>
		/// Builds DB2 forms by subtracting the same DB2 function applied to each date: MONTH, DAYS,
		/// WEEK or, through dateDiffToDB2, YEAR, QUARTER, DAYOFYEAR, DAYOFWEEK, HOUR, MINUTE or
		/// SECOND. The name is emptied so the subtraction stands alone. Each term takes only one
		/// field of its date, so calendar values are compared, not the elapsed time between the
		/// dates.
		/// </summary>
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// Arguments are converted to their DB2 form before the date part is examined.
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			FunctionArguments = updatedArguments;
			
			// Only three-argument calls are rewritten; others keep DATEDIFF and the converted
			// arguments.
			if (functionArguments.Count == 3)
			{
				System.Object o = functionArguments[0];
				// Unlike the Oracle path, quotes are not removed here, so a quoted date part such
				// as 'mm' matches no branch and the call keeps its name.
				System.String option = o.ToString().Trim();
				// The name is cleared as soon as the branch is taken, even if neither argument
				// shape below applies.
				if (option.ToUpper().Equals("month".ToUpper()) || option.ToUpper().Equals("mm".ToUpper()) || option.ToUpper().Equals("m".ToUpper()))
				{
					functionName.setColumnName("");
					// arg1 holds the third argument, the second date, so it becomes the first
					// operand of the subtraction.
					System.Object arg1 = functionArguments[2];
					
					if (arg1 is SelectColumn)
					{
						functionName.setColumnName("");
						SelectColumn scol = new SelectColumn();
						System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
						System.Object arg2 = functionArguments[1];
						
						TableColumn tc1 = new TableColumn();
						// MONTH returns month-of-year, so the result is a difference of month
						// numbers. A second date in January and a first date in December give 1 -
						// 12 = -11.
						tc1.setColumnName("MONTH");
						FunctionCalls fc1 = new FunctionCalls();
						System.Collections.ArrayList funcArgs1 = new System.Collections.ArrayList(10);
						funcArgs1.Add(arg1);
						fc1.FunctionName = tc1;
						fc1.FunctionArguments = funcArgs1;
						funcArgs.Add(fc1);
						
						// The operator is stored as raw text between the two function nodes in one
						// SelectColumn expression.
						funcArgs.Add(" - ");
						
						TableColumn tc2 = new TableColumn();
						tc2.setColumnName("MONTH");
						FunctionCalls fc2 = new FunctionCalls();
						System.Collections.ArrayList funcArgs2 = new System.Collections.ArrayList(10);
						funcArgs2.Add(arg2);
						fc2.FunctionName = tc2;
						fc2.FunctionArguments = funcArgs2;
						// MONTH of the first date is the subtracted operand, completing
						// MONTH(second) - MONTH(first).
						funcArgs.Add(fc2);
						scol.ColumnExpression = funcArgs;
						System.Collections.ArrayList newFunctionArgs = new System.Collections.ArrayList(10);
						newFunctionArgs.Add(scol);
						// The single SelectColumn replaces all three arguments, dropping the date
						// part.
						FunctionArguments = newFunctionArgs;
					}
					else if (arg1 is System.String)
					{
						// When the second date is a plain string, both dates are joined as text,
						// second minus first, into the first slot.
						functionArguments[0] = arg1 + " - " + functionArguments[1].ToString();
						// Cutting the list to one element removes the date part and the two
						// original dates, leaving only the joined expression.
						SupportClass.SetSize(functionArguments, 1);
					}
				}
				
				else if (option.ToUpper().Equals("day".ToUpper()) || option.ToUpper().Equals("dd".ToUpper()) || option.ToUpper().Equals("d".ToUpper()))
				{
					// Day, dd and d use DAYS, which gives each date as a running day count, so the
					// subtraction yields the number of days between them.
					functionName.setColumnName("");
					System.Object arg1 = functionArguments[2];
					
					if (arg1 is SelectColumn)
					{
						functionName.setColumnName("");
						SelectColumn scol = new SelectColumn();
						System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
						System.Object arg2 = functionArguments[1];
						
						TableColumn tc1 = new TableColumn();
						// DAYS of the second date minus DAYS of the first; 2004-02-01 against
						// 2004-01-01 gives 31.
						tc1.setColumnName("DAYS");
						FunctionCalls fc1 = new FunctionCalls();
						System.Collections.ArrayList funcArgs1 = new System.Collections.ArrayList(10);
						funcArgs1.Add(arg1);
						fc1.FunctionName = tc1;
						fc1.FunctionArguments = funcArgs1;
						funcArgs.Add(fc1);
						
						funcArgs.Add(" - ");
						
						TableColumn tc2 = new TableColumn();
						tc2.setColumnName("DAYS");
						FunctionCalls fc2 = new FunctionCalls();
						System.Collections.ArrayList funcArgs2 = new System.Collections.ArrayList(10);
						funcArgs2.Add(arg2);
						fc2.FunctionName = tc2;
						fc2.FunctionArguments = funcArgs2;
						funcArgs.Add(fc2);
						scol.ColumnExpression = funcArgs;
						System.Collections.ArrayList newFunctionArgs = new System.Collections.ArrayList(10);
						newFunctionArgs.Add(scol);
						FunctionArguments = newFunctionArgs;
					}
					else if (arg1 is System.String)
					{
						// String fallback: the second date minus the first as raw text, without
						// any DAYS call.
						functionArguments[0] = arg1 + " - " + functionArguments[1].ToString();
						SupportClass.SetSize(functionArguments, 1);
					}
				}
				
				else if (option.ToUpper().Equals("week".ToUpper()) || option.ToUpper().Equals("wk".ToUpper()) || option.ToUpper().Equals("ww".ToUpper()))
				{
					// Week, wk and ww subtract WEEK values, which count week-of-year.
					functionName.setColumnName("");
					System.Object arg1 = functionArguments[2];
					
					if (arg1 is SelectColumn)
					{
						functionName.setColumnName("");
						SelectColumn scol = new SelectColumn();
						System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
						System.Object arg2 = functionArguments[1];
						
						TableColumn tc1 = new TableColumn();
						// WEEK of each date, second minus first, built the same way as the MONTH
						// case.
						tc1.setColumnName("WEEK");
						FunctionCalls fc1 = new FunctionCalls();
						System.Collections.ArrayList funcArgs1 = new System.Collections.ArrayList(10);
						funcArgs1.Add(arg1);
						fc1.FunctionName = tc1;
						fc1.FunctionArguments = funcArgs1;
						funcArgs.Add(fc1);
						
						funcArgs.Add(" - ");
						
						TableColumn tc2 = new TableColumn();
						tc2.setColumnName("WEEK");
						FunctionCalls fc2 = new FunctionCalls();
						System.Collections.ArrayList funcArgs2 = new System.Collections.ArrayList(10);
						funcArgs2.Add(arg2);
						fc2.FunctionName = tc2;
						fc2.FunctionArguments = funcArgs2;
						funcArgs.Add(fc2);
						scol.ColumnExpression = funcArgs;
						System.Collections.ArrayList newFunctionArgs = new System.Collections.ArrayList(10);
						newFunctionArgs.Add(scol);
						FunctionArguments = newFunctionArgs;
					}
					else if (arg1 is System.String)
					{
						// In the string fallback, *7 is written directly after the first date's
						// text, so it applies to that operand only.
						functionArguments[0] = arg1 + " - " + functionArguments[1].ToString() + "*7";
						SupportClass.SetSize(functionArguments, 1);
					}
				}
				
				else if (option.ToUpper().Equals("year".ToUpper()) || option.ToUpper().Equals("yy".ToUpper()))
				{
					// Only year and yy reach this branch; yyyy and y are not matched here and
					// leave the call unchanged.
					dateDiffToDB2("YEAR");
				}
				
				else if (option.ToUpper().Equals("quarter".ToUpper()) || option.ToUpper().Equals("qq".ToUpper()))
				{
					// Quarter and qq map to QUARTER; the single-letter q is not recognised on this
					// path.
					dateDiffToDB2("QUARTER");
				}
				
				else if (option.ToUpper().Equals("dayofyear".ToUpper()) || option.ToUpper().Equals("dy".ToUpper()))
				{
					// DAYOFYEAR gives each date's day number within its year, so dates in
					// different years are compared only by position in the year.
					dateDiffToDB2("DAYOFYEAR");
				}
				
				else if (option.ToUpper().Equals("weekday".ToUpper()) || option.ToUpper().Equals("dw".ToUpper()))
				{
					// Weekday and dw map to DAYOFWEEK.
					dateDiffToDB2("DAYOFWEEK");
				}
				
				else if (option.ToUpper().Equals("hour".ToUpper()) || option.ToUpper().Equals("hh".ToUpper()))
				{
					// Hour and hh compare the hour fields of the two values.
					dateDiffToDB2("HOUR");
				}
				
				else if (option.ToUpper().Equals("minute".ToUpper()) || option.ToUpper().Equals("mi".ToUpper()))
				{
					// Minute and mi compare minute fields; n is not recognised on this path.
					dateDiffToDB2("MINUTE");
				}
				
				else if (option.ToUpper().Equals("second".ToUpper()) || option.ToUpper().Equals("ss".ToUpper()))
				{
					// Second and ss compare second fields; s is not recognised on this path.
					dateDiffToDB2("SECOND");
				}
			}
		}
		
		/// <summary>
		/// Shared builder for the remaining DB2 parts: it replaces the arguments with fnName(second
		/// date) - fnName(first date). It reads position 2, so it relies on toDB2 having confirmed
		/// three arguments.
		/// </summary>
		private void  dateDiffToDB2(System.String fnName)
		{
			// The name is cleared so the rendered result is the bare subtraction.
			functionName.setColumnName("");
			System.Object arg1 = functionArguments[2];
			
			// There is no string fallback here. A plain-string second date leaves the original
			// three arguments with an empty name.
			if (arg1 is SelectColumn)
			{
				functionName.setColumnName("");
				SelectColumn scol = new SelectColumn();
				System.Collections.ArrayList funcArgs = new System.Collections.ArrayList(10);
				// arg2 is the first date, which becomes the subtracted operand.
				System.Object arg2 = functionArguments[1];
				
				TableColumn tc1 = new TableColumn();
				tc1.setColumnName(fnName);
				FunctionCalls fc1 = new FunctionCalls();
				System.Collections.ArrayList funcArgs1 = new System.Collections.ArrayList(10);
				funcArgs1.Add(arg1);
				fc1.FunctionName = tc1;
				fc1.FunctionArguments = funcArgs1;
				funcArgs.Add(fc1);
				
				funcArgs.Add(" - ");
				
				TableColumn tc2 = new TableColumn();
				tc2.setColumnName(fnName);
				FunctionCalls fc2 = new FunctionCalls();
				System.Collections.ArrayList funcArgs2 = new System.Collections.ArrayList(10);
				funcArgs2.Add(arg2);
				fc2.FunctionName = tc2;
				fc2.FunctionArguments = funcArgs2;
				funcArgs.Add(fc2);
				scol.ColumnExpression = funcArgs;
				System.Collections.ArrayList newFunctionArgs = new System.Collections.ArrayList(10);
				newFunctionArgs.Add(scol);
				FunctionArguments = newFunctionArgs;
			}
		}
		
		
		/// <summary>
		/// Renames the call to DATE_MI and, for three arguments with a day-type date part, keeps
		/// the two dates in the order second date, first date. Any other date part throws
		/// ConvertException, so only day differences convert on this path.
		/// </summary>
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The rename happens before the argument count is checked, so calls with other counts
			// are also renamed DATE_MI.
			functionName.setColumnName("DATE_MI");
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			// Arguments are converted to their PostgreSQL form before the date part is read.
			FunctionArguments = updatedArguments;
			
			if (functionArguments.Count == 3)
			{
				System.Object o = functionArguments[0];
				System.String option = o.ToString().Trim();
				// Eight day-type names are accepted, matched without regard to case; as in the DB2
				// path, the date part is not unquoted.
				if (option.ToUpper().Equals("day".ToUpper()) || option.ToUpper().Equals("dd".ToUpper()) || option.ToUpper().Equals("d".ToUpper()) || option.ToUpper().Equals("dayofyear".ToUpper()) || option.ToUpper().Equals("dy".ToUpper()) || option.ToUpper().Equals("y".ToUpper()) || option.ToUpper().Equals("weekday".ToUpper()) || option.ToUpper().Equals("dw".ToUpper()))
				{
					//Three arguments are converted to two arguments eg: DATEDIFF(day,'2004/01/01','2004/02/01')
					System.Object d1 = functionArguments[2];
					// The second date moves into the first slot, overwriting the date part; the
					// first date stays in the second slot.
					functionArguments[0] = d1;
					functionArguments[1] = functionArguments[1];
					// Cutting to two elements drops the old third slot.
					// DATEDIFF(day,'2004/01/01','2004/02/01') becomes
					// DATE_MI('2004/02/01','2004/01/01').
					SupportClass.SetSize(functionArguments, 2);
				}
				else
					throw new ConvertException("DATEDIFF function is supported only for 'DAY' in PostgreSQL");
			}
		}
		
		
		/// <summary>
		/// For MySQL only the arguments are converted; the name and argument order are kept.
		/// </summary>
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			FunctionArguments = updatedArguments;
		}
		
		/// <summary>
		/// For ANSI SQL only the arguments are converted; no date part is interpreted.
		/// </summary>
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			FunctionArguments = updatedArguments;
		}
		
		/// <summary>
		/// For Informix only the arguments are converted, as in the Sybase and MySQL paths.
		/// </summary>
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			System.Collections.ArrayList updatedArguments = new System.Collections.ArrayList(10);
			for (int i = 0;i < functionArguments.Count;i++)
			{
				if (functionArguments[i] is SelectColumn)
					updatedArguments.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					updatedArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = updatedArguments;
		}
		
		/// <summary>
		/// DATEDIFF has no TimesTen conversion; this method always throws ConvertException instead
		/// of changing the node.
		/// </summary>
		public override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			throw new ConvertException("\nThe function DATEDIFF is not supported in TimesTen 5.1.21\n");
		}
	}
}
