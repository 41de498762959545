/*
 * Rewrites a parsed DATEADD or DATE_ADD call into the form each target database expects, by
 * changing the function name and reshaping the argument list in place. Every conversion method
 * except toTimesTen first converts each SelectColumn argument with the target's matching select
 * conversion, then rearranges the arguments by the date part named in the first argument. The
 * Oracle path also turns a literal date into a quoted string followed by a format mask, using
 * dateFormatConversion, which calls monthFormat and yearFormat. Those three helpers share results
 * through instance fields, so a call can see values left by an earlier one. TimesTen always
 * throws, and PostgreSQL throws for any date part other than a day.
 */
using System;
using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
namespace com.zenvatix.swissqlapi.sql.functions.date
{
	
	/// <summary> This class diplays the dateadd function and its methods<br>
	/// </br>
    /// </summary>
	public class dateadd:FunctionCalls
	{
		/// <summary>
		/// Digit count of the year field most recently passed to yearFormat; only yearFormat writes
		/// it.
		/// </summary>
		private int yearSize;
        /// <summary>
        /// Trimmed copy of the latest text given to dateFormatConversion, replaced on every call;
        /// the fallback at the end of that method uses the untrimmed parameter instead.
        /// </summary>
        private string dateFormatString = (string) null;
        /// <summary>
        /// Last value produced by monthFormat, either a two-digit month number or the unchanged
        /// input when no month name matched.
        /// </summary>
        private string monthFormat_Renamed_Field = (string) null;
        /// <summary>
        /// Year mask fragment last chosen by yearFormat; it starts as null and keeps its previous
        /// value when yearFormat gets a size it does not handle.
        /// </summary>
        private string yearFormat_Renamed_Field = (string) null;
        public dateadd()
		{
		}
		/// <summary>
		/// Maps a year's digit count to an Oracle year mask: 1 gives "Y", 2 gives "YY" and 4 gives
		/// "YYYY". Any other count, for example 3, leaves the field as it was and returns that, so
		/// on a new instance the result is null, and concatenating null into a mask adds nothing.
		/// After a call with 4, a call with 3 still returns "YYYY".
		/// </summary>
		public virtual string yearFormat(int num)
		{
			yearSize = num;
			switch (yearSize)
			{
				case 1: 
					yearFormat_Renamed_Field = "Y"; 
					break;
				
				case 2: 
					yearFormat_Renamed_Field = "YY"; 
					break;
				
				case 4: 
					yearFormat_Renamed_Field = "YYYY"; 
					break;
				}
			return yearFormat_Renamed_Field;
		}
        /// <summary> <p>This method changes the size of the year depending upon the 
        /// dateformat passed as a parameter.</p>
		/// </summary>
		/// <param name="str">
		///The format of the date
		///</param>

        /// <returns>
        ///  the converted date expression with its format mask.
        /// </returns>
		public virtual string dateFormatConversion(string str)
		{
			// The field only records the input. All parsing below works on the trimmed text, and
			// the fallback lookup at the end is given the original str.
			dateFormatString = str;
			int count = 0;
			dateFormatString = dateFormatString.Trim();
			int len = (dateFormatString).Length;
			System.Text.StringBuilder sbuf = new System.Text.StringBuilder();
			System.Text.StringBuilder monthFormat_Renamed_Field = new System.Text.StringBuilder();
			// Both positions are checked before any parsing. A hyphen anywhere in the text selects
			// the hyphen path, even when slashes are also present, so the slash path runs only for
			// text without a hyphen.
			int hyphenpos = dateFormatString.IndexOf((System.Char) '-');
			int slashpos = dateFormatString.IndexOf((System.Char) '/');
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			// Tokens for the slash path. Slash, space and single quote are all delimiters, so
			// quotes around a literal are dropped and a time part after a space becomes its own
			// token. For example, '12/03/2005 10:20:30' yields four tokens.
			SupportClass.Tokenizer su = new SupportClass.Tokenizer(dateFormatString, "/ '");
			while (su.HasMoreTokens())
				arrayList.Add(su.NextToken());
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			// Tokens for the hyphen path, built the same way but with hyphen, space and quote as
			// delimiters. For example, '2005-03-12' yields "2005", "03" and "12".
			SupportClass.Tokenizer st = new SupportClass.Tokenizer(dateFormatString, "- '");
			while (st.HasMoreTokens())
				list.Add(st.NextToken());
			// for format "-"
			string dateFormat = "";
			// This local hides the field of the same name. yearFormat still writes the field, and
			// its return value is copied into this local, which the masks below read.
			string yearFormat_Renamed_Field = null;
			// Hyphen path. Exactly three tokens means a date alone, and four tokens means a date
			// followed by a time. Any other count leaves dateFormat empty, which triggers the
			// fallback at the end.
			if (hyphenpos != - 1)
			{
                // count records the field order that was found: 1 means month-day-year, 2 means
                // year-month-day and 3 means month-year-day. It stays 0 when no branch matches.
                if (list.Count == 3)
				{
                    // A three-letter month name, in any letter case, in the middle position is
                    // converted to digits before the fields are reordered.
                    string monthString = (string)list[1];
					monthString = monthString.Trim();
					// second data field is a month name
					if (
						monthString.ToUpper().Equals(("Jan").ToUpper()) || 
                        monthString.ToUpper().Equals(("feb").ToUpper()) ||
                        monthString.ToUpper().Equals(("mar").ToUpper()) || 
                        monthString.ToUpper().Equals(("apr").ToUpper()) ||
                        monthString.ToUpper().Equals(("may").ToUpper()) || 
                        monthString.ToUpper().Equals(("jun").ToUpper()) ||
                        monthString.ToUpper().Equals(("jul").ToUpper()) || 
                        monthString.ToUpper().Equals(("aug").ToUpper()) ||
                        monthString.ToUpper().Equals(("sep").ToUpper()) || 
                        monthString.ToUpper().Equals(("oct").ToUpper()) ||
                        monthString.ToUpper().Equals(("nov").ToUpper()) || 
                        monthString.ToUpper().Equals(("dec").ToUpper())
                        )
                    {
                        // monthFormat turns the name into a two-digit number; for example, "Mar"
                        // becomes "03".
                        string monthFormat_Renamed_Field1 = monthFormat(monthString);
                        // The year is last. For example, "12-Mar-2005" gives the tokens 12, Mar
                        // and 2005, which are reordered to "03-12-2005" with mask MM-DD-YYYY. This
                        // length test runs on the untrimmed token, unlike the tests that follow.
                        if (((string)list[2]).Length == 4)
                        {
                            count = 1;
                            string year = (string)list[2];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)list[0];
                            day = day.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "-" + day + "-" + year;
                        }
                        else if (((string)list[0]).Trim().Length == 4)
                        {
                            // The year is first. For example, "2005-Mar-12" becomes "2005-03-12"
                            // with mask YYYY-MM-DD.
                            count = 2;
                            string year = (string)list[0];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)list[2];
                            day = day.Trim();
                            dateFormat = year + "-" + monthFormat_Renamed_Field1 + "-" + day;
                        }
                        else if (((string)list[2]).Trim().Length == 2 || ((string)list[2]).Trim().Length == 1)
                        {
                            // The last field is one or two digits, and its length sets the year
                            // mask. For example, "12-Mar-05" gives "03-12-05" with mask MM-DD-YY:
                            // the first token goes in the middle and the last token is read as the
                            // year.
                            count = 1;
                            string day = (string)list[2];
                            day = day.Trim();
                            int yrs = day.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string year = (string)list[0];
                            year = year.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "-" + year + "-" + day;
                        }
                    }

                    else if (((string)list[0]).Trim().Length == 4)
                    {
                        // Numeric month, year first. For example, "2005-03-12" keeps its order,
                        // and count 2 gives mask YYYY-MM-DD. This test comes before the
                        // short-last-field test, so "12" at the end never makes this text read as
                        // a two-digit year.
                        count = 2;
                        string year = (string)list[0];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[1];
                        monthString = monthString.Trim();
                        string day = (string)list[2];
                        day = day.Trim();
                        dateFormat = year + "-" + monthString + "-" + day;
                    }

                    else if (((string)list[2]).Trim().Length == 4)
                    {
                        // Numeric month, year last. For example, "03-12-2005" keeps its order with
                        // mask MM-DD-YYYY.
                        count = 1;
                        string year = (string)list[2];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string day = (string)list[1];
                        day = day.Trim();
                        dateFormat = monthString + "-" + day + "-" + year;
                    }

                    else if (((string)list[1]).Trim().Length == 4)
                    {
                        // Year in the middle. For example, "03-2005-12" keeps its order with mask
                        // MM-YYYY-DD.
                        count = 3;
                        string year = (string)list[1];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string day = (string)list[2];
                        day = day.Trim();
                        dateFormat = monthString + "-" + year + "-" + day;
                    }
                    else if (((string)list[2]).Trim().Length == 2 || ((string)list[2]).Trim().Length == 1)
                    {
                        // No four-digit field and a short last field: this is read as
                        // month-day-year with a one- or two-digit year. For example, "03-12-05"
                        // gives mask MM-DD-YY.
                        count = 1;
                        string day = (string)list[2];
                        day = day.Trim();
                        int yrs = day.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string year = (string)list[1];
                        year = year.Trim();
                        dateFormat = monthString + "-" + year + "-" + day;
                    }
                    // The result is the quoted date, a comma and the quoted mask, followed by a
                    // closing parenthesis but no opening function name. For example, "2005-03-12"
                    // becomes '2005-03-12' ,'YYYY-MM-DD'). toOracle either puts "to_date(" in
                    // front or removes the final parenthesis. When count is still 0, nothing is
                    // wrapped and dateFormat stays as built.
                    if (count == 1)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM-DD-" + yearFormat_Renamed_Field + "')";
                    }
                    else if (count == 2)
                    {
                        dateFormat = "'" + dateFormat + "' ,'" + yearFormat_Renamed_Field + "-MM-DD')";
                    }
                    else if (count == 3)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM-" + yearFormat_Renamed_Field + "-DD')";
                    }
				}
                else if (list.Count == 4)
				{
                    // Four tokens: the same field rules as the three-token case, with the fourth
                    // token taken as a time of day.
                    string monthString = (string)list[1];
					monthString = monthString.Trim();
					// second data field is a month name
                    if (
                        monthString.ToUpper().Equals(("Jan").ToUpper()) || 
                        monthString.ToUpper().Equals(("feb").ToUpper()) ||
                        monthString.ToUpper().Equals(("mar").ToUpper()) || 
                        monthString.ToUpper().Equals(("apr").ToUpper()) ||
                        monthString.ToUpper().Equals(("may").ToUpper()) || 
                        monthString.ToUpper().Equals(("jun").ToUpper()) ||
                        monthString.ToUpper().Equals(("jul").ToUpper()) || 
                        monthString.ToUpper().Equals(("aug").ToUpper()) ||
                        monthString.ToUpper().Equals(("sep").ToUpper()) || 
                        monthString.ToUpper().Equals(("oct").ToUpper()) ||
                        monthString.ToUpper().Equals(("nov").ToUpper()) || 
                        monthString.ToUpper().Equals(("dec").ToUpper())
                        )
                    {
                        string monthFormat_Renamed_Field1 = monthFormat(monthString);
                        // Same as the three-token case: year last after a month name. For example,
                        // "12-Mar-2005 10:20:30" is reordered to "03-12-2005" before the time is
                        // added.
                        if (((string)list[2]).Length == 4)
                        {
                            count = 1;
                            string year = (string)list[2];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)list[0];
                            day = day.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "-" + day + "-" + year;
                        }
                        else if (((string)list[0]).Trim().Length == 4)
                        {
                            count = 2;
                            string year = (string)list[0];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)list[2];
                            day = day.Trim();
                            dateFormat = year + "-" + monthFormat_Renamed_Field1 + "-" + day;
                        }
                        else if (((string)list[2]).Trim().Length == 2 || ((string)list[2]).Trim().Length == 1)
                        {
                            count = 1;
                            string day = (string)list[2];
                            day = day.Trim();
                            int yrs = day.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string year = (string)list[0];
                            year = year.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "-" + year + "-" + day;
                        }
                    }

                    else if (((string)list[0]).Trim().Length == 4)
                    {
                        // Same numeric year-first rule as above; the time token is added after the
                        // branches.
                        count = 2;
                        string year = (string)list[0];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[1];
                        monthString = monthString.Trim();
                        string day = (string)list[2];
                        day = day.Trim();
                        dateFormat = year + "-" + monthString + "-" + day;
                    }

                    else if (((string)list[2]).Trim().Length == 4)
                    {
                        count = 1;
                        string year = (string)list[2];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string day = (string)list[1];
                        day = day.Trim();
                        dateFormat = monthString + "-" + day + "-" + year;
                    }

                    else if (((string)list[1]).Trim().Length == 4)
                    {
                        count = 3;
                        string year = (string)list[1];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string day = (string)list[2];
                        day = day.Trim();
                        dateFormat = monthString + "-" + year + "-" + day;
                    }
                    else if (((string)list[2]).Trim().Length == 2 || ((string)list[2]).Trim().Length == 1)
                    {
                        count = 1;
                        string day = (string)list[2];
                        day = day.Trim();
                        int yrs = day.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)list[0];
                        monthString = monthString.Trim();
                        string year = (string)list[1];
                        year = year.Trim();
                        dateFormat = monthString + "-" + year + "-" + day;
                    }
                    // The time token is added after a space before quoting. For example,
                    // "2005-03-12 10:20:30" becomes '2005-03-12 10:20:30' ,'YYYY-MM-DD
                    // HH24:MI:SS'). When no branch matched, this still makes dateFormat non-empty
                    // (a space and the time), so the fallback below is skipped.
                    dateFormat = dateFormat + " " + list[3];
                    if (count == 1)
                    {
                        // 24-hour clock, minute and second are added to the month-day-year mask.
                        dateFormat = "'" + dateFormat + "' ,'MM-DD-" + yearFormat_Renamed_Field + " HH24:MI:SS')";
                    }
                    else if (count == 2)
                    {
                        dateFormat = "'" + dateFormat + "' ,'" + yearFormat_Renamed_Field + "-MM-DD HH24:MI:SS')";
                    }
                    else if (count == 3)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM-" + yearFormat_Renamed_Field + "-DD HH24:MI:SS')";
                    }
				}
			}

            //for format "/"
            else if (slashpos != -1)
            {
                // Slash path, reached only when the text has no hyphen. It applies the same
                // token-count and field-order rules as the hyphen path, joins with "/", and
                // produces masks such as MM/DD/YYYY.
                if (arrayList.Count == 3)
                {
                    string monthString = (string)arrayList[1];
                    monthString = monthString.Trim();

                    // second data field is a month name
                    if (
                        monthString.ToUpper().Equals(("Jan").ToUpper()) ||
                        monthString.ToUpper().Equals(("feb").ToUpper()) ||
                        monthString.ToUpper().Equals(("mar").ToUpper()) ||
                        monthString.ToUpper().Equals(("apr").ToUpper()) ||
                        monthString.ToUpper().Equals(("may").ToUpper()) ||
                        monthString.ToUpper().Equals(("jun").ToUpper()) ||
                        monthString.ToUpper().Equals(("jul").ToUpper()) ||
                        monthString.ToUpper().Equals(("aug").ToUpper()) ||
                        monthString.ToUpper().Equals(("sep").ToUpper()) ||
                        monthString.ToUpper().Equals(("oct").ToUpper()) ||
                        monthString.ToUpper().Equals(("nov").ToUpper()) ||
                        monthString.ToUpper().Equals(("dec").ToUpper())
                        )
                    {
                        string monthFormat_Renamed_Field1 = monthFormat(monthString);
                        // For example, "12/Mar/2005" becomes "03/12/2005" with mask MM/DD/YYYY.
                        if (((string)arrayList[2]).Length == 4)
                        {
                            count = 1;
                            string year = (string)arrayList[2];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)arrayList[0];
                            day = day.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "/" + day + "/" + year;
                        }
                        else if (((string)arrayList[0]).Trim().Length == 4)
                        {
                            count = 2;
                            string year = (string)arrayList[0];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)arrayList[2];
                            day = day.Trim();
                            dateFormat = year + "/" + monthFormat_Renamed_Field1 + "/" + day;
                        }
                        else if (((string)arrayList[2]).Trim().Length == 2 || ((string)arrayList[2]).Trim().Length == 1)
                        {
                            count = 1;
                            string day = (string)arrayList[2];
                            day = day.Trim();
                            int yrs = day.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string year = (string)arrayList[0];
                            year = year.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "/" + year + "/" + day;
                        }
                    }

                    else if (((string)arrayList[0]).Trim().Length == 4)
                    {
                        // For example, "2005/03/12" keeps its order with mask YYYY/MM/DD.
                        count = 2;
                        string year = (string)arrayList[0];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[1];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        dateFormat = year + "/" + monthString + "/" + day;
                    }

                    else if (((string)arrayList[2]).Trim().Length == 4)
                    {
                        // For example, "03/12/2005" keeps its order with mask MM/DD/YYYY.
                        count = 1;
                        string year = (string)arrayList[2];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[1];
                        day = day.Trim();
                        dateFormat = monthString + "/" + day + "/" + year;
                    }

                    else if (((string)arrayList[1]).Trim().Length == 4)
                    {
                        // For example, "03/2005/12" keeps its order with mask MM/YYYY/DD.
                        count = 3;
                        string year = (string)arrayList[1];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        dateFormat = monthString + "/" + year + "/" + day;
                    }
                    else if (((string)arrayList[2]).Trim().Length == 2 || ((string)arrayList[2]).Trim().Length == 1)
                    {
                        count = 1;
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        int yrs = day.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string year = (string)arrayList[1];
                        year = year.Trim();
                        dateFormat = monthString + "/" + year + "/" + day;
                    }
                    // The wrapping matches the hyphen path but uses slashes in the mask. For
                    // example, '2005/03/12' ,'YYYY/MM/DD').
                    if (count == 1)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM/DD/" + yearFormat_Renamed_Field + "')";
                    }
                    else if (count == 2)
                    {
                        dateFormat = "'" + dateFormat + "' ,'" + yearFormat_Renamed_Field + "/MM/DD')";
                    }
                    else if (count == 3)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM/" + yearFormat_Renamed_Field + "/DD')";
                    }
                }
                else if (arrayList.Count == 4)
                {
                    // Slash date with a time token; the branch rules repeat the three-token slash
                    // case.
                    string monthString = (string)arrayList[1];
                    monthString = monthString.Trim();

                    // second data field is a month name
                    if (
                        monthString.ToUpper().Equals(("Jan").ToUpper()) ||
                        monthString.ToUpper().Equals(("feb").ToUpper()) ||
                        monthString.ToUpper().Equals(("mar").ToUpper()) ||
                        monthString.ToUpper().Equals(("apr").ToUpper()) ||
                        monthString.ToUpper().Equals(("may").ToUpper()) ||
                        monthString.ToUpper().Equals(("jun").ToUpper()) ||
                        monthString.ToUpper().Equals(("jul").ToUpper()) ||
                        monthString.ToUpper().Equals(("aug").ToUpper()) ||
                        monthString.ToUpper().Equals(("sep").ToUpper()) ||
                        monthString.ToUpper().Equals(("oct").ToUpper()) ||
                        monthString.ToUpper().Equals(("nov").ToUpper()) ||
                        monthString.ToUpper().Equals(("dec").ToUpper())
                        )
                    {
                        string monthFormat_Renamed_Field1 = monthFormat(monthString);
                        if (((string)arrayList[2]).Length == 4)
                        {
                            count = 1;
                            string year = (string)arrayList[2];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)arrayList[0];
                            day = day.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "/" + day + "/" + year;
                        }
                        else if (((string)arrayList[0]).Trim().Length == 4)
                        {
                            count = 2;
                            string year = (string)arrayList[0];
                            year = year.Trim();
                            int yrs = year.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string day = (string)arrayList[2];
                            day = day.Trim();
                            dateFormat = year + "/" + monthFormat_Renamed_Field1 + "/" + day;
                        }
                        else if (((string)arrayList[2]).Trim().Length == 2 || ((string)arrayList[2]).Trim().Length == 1)
                        {
                            count = 1;
                            string day = (string)arrayList[2];
                            day = day.Trim();
                            int yrs = day.Length;
                            yearFormat_Renamed_Field = yearFormat(yrs);
                            string year = (string)arrayList[0];
                            year = year.Trim();
                            dateFormat = monthFormat_Renamed_Field1 + "/" + year + "/" + day;
                        }
                    }

                    else if (((string)arrayList[0]).Trim().Length == 4)
                    {
                        count = 2;
                        string year = (string)arrayList[0];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[1];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        dateFormat = year + "/" + monthString + "/" + day;
                    }

                    else if (((string)arrayList[2]).Trim().Length == 4)
                    {
                        count = 1;
                        string year = (string)arrayList[2];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[1];
                        day = day.Trim();
                        dateFormat = monthString + "/" + day + "/" + year;
                    }

                    else if (((string)arrayList[1]).Trim().Length == 4)
                    {
                        count = 3;
                        string year = (string)arrayList[1];
                        year = year.Trim();
                        int yrs = year.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        dateFormat = monthString + "/" + year + "/" + day;
                    }
                    else if (((string)arrayList[2]).Trim().Length == 2 || ((string)arrayList[2]).Trim().Length == 1)
                    {
                        count = 1;
                        string day = (string)arrayList[2];
                        day = day.Trim();
                        int yrs = day.Length;
                        yearFormat_Renamed_Field = yearFormat(yrs);
                        monthString = (string)arrayList[0];
                        monthString = monthString.Trim();
                        string year = (string)arrayList[1];
                        year = year.Trim();
                        dateFormat = monthString + "/" + year + "/" + day;
                    }
                    // The time is added before quoting, as in the hyphen path. For example,
                    // "03/12/2005 10:20:30" gives '03/12/2005 10:20:30' ,'MM/DD/YYYY HH24:MI:SS').
                    dateFormat = dateFormat + " " + arrayList[3];
                    if (count == 1)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM/DD/" + yearFormat_Renamed_Field + " HH24:MI:SS')";
                    }
                    else if (count == 2)
                    {
                        dateFormat = "'" + dateFormat + "' ,'" + yearFormat_Renamed_Field + "/MM/DD HH24:MI:SS')";
                    }
                    else if (count == 3)
                    {
                        dateFormat = "'" + dateFormat + "' ,'MM/" + yearFormat_Renamed_Field + "/DD HH24:MI:SS')";
                    }
                }
            }
			// This point is reached with an empty result when there is no separator, when a
			// separator is present with a token count other than 3 or 4, or when a three-token
			// date matched no branch.
			if (dateFormat.Equals(""))
			{
				// The lookup is asked for an Oracle mask for the original, untrimmed text. A null
				// result means no conversion, so the input is returned unchanged, and toOracle
				// later treats that as "not a literal date".
				dateFormat = com.zenvatix.swissqlapi.util.SwisSQLUtils.getDateFormat(str,ISQLTranslator.ORACLE);
				if (dateFormat != null)
				{
					// A result starting with '1900 is completed with a fixed full date-time mask.
					// Any other result is placed after the original text as the second part of a
					// "text, mask)" pair.
					if (dateFormat.StartsWith("'1900"))
						dateFormat += ", 'YYYY-MM-DD HH24:MI:SS')";
					else
						dateFormat = str + ", " + dateFormat + ")";
				}
				else
					return str;
			}
			
			// The result is either the converted text or the input itself. toOracle compares the
			// two to decide whether a conversion took place.
			return dateFormat;
		}
        /// <summary> <p>This method converts a three-letter month name
        /// into the two-digit <code>MM</code> format.
        /// </summary>
        public virtual string monthFormat(string str)
        {
            // Matching ignores letter case. For example, "mar", "MAR" and "Mar" all give "03". Any
            // other text, including a full month name such as "March", is returned unchanged. The
            // result is also kept in the field.
            monthFormat_Renamed_Field = str;
            if (monthFormat_Renamed_Field.ToUpper().Equals(("Jan").ToUpper()))
                monthFormat_Renamed_Field = "01";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Feb").ToUpper()))
                monthFormat_Renamed_Field = "02";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Mar").ToUpper()))
                monthFormat_Renamed_Field = "03";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Apr").ToUpper()))
                monthFormat_Renamed_Field = "04";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("May").ToUpper()))
                monthFormat_Renamed_Field = "05";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Jun").ToUpper()))
                monthFormat_Renamed_Field = "06";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Jul").ToUpper()))
                monthFormat_Renamed_Field = "07";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Aug").ToUpper()))
                monthFormat_Renamed_Field = "08";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Sep").ToUpper()))
                monthFormat_Renamed_Field = "09";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Oct").ToUpper()))
                monthFormat_Renamed_Field = "10";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Nov").ToUpper()))
                monthFormat_Renamed_Field = "11";
            else if (monthFormat_Renamed_Field.ToUpper().Equals(("Dec").ToUpper()))
                monthFormat_Renamed_Field = "12";
            return monthFormat_Renamed_Field;
        }

        /// <summary> <p>This method convert  value Microsoft SQL into
        /// Oracle equivalent value .
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The original name is captured before renaming, because the DATE_ADD test inside the
            // loop needs it.
            string fnName = this.functionName.getColumnName();
            bool oracleFormat = true;
            // TO_DATE is the default. The year, quarter and month branches change it to
            // ADD_MONTHS, the millisecond branch to TO_TIMESTAMP, and the time-unit branches blank
            // it for SYSDATE.
            this.functionName.setColumnName("TO_DATE");
            // alist holds only the date-bearing arguments, while orgArgs holds every argument
            // converted to Oracle form. The date part and the count are read from orgArgs.
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            System.Collections.ArrayList orgArgs = new System.Collections.ArrayList(10);
            int noOfArguments;
            for (noOfArguments = 0; noOfArguments < functionArguments.Count; noOfArguments++)
            {
                if (functionArguments[noOfArguments] is SelectColumn)
                    orgArgs.Add(((SelectColumn)functionArguments[noOfArguments]).toOracleSelect(to_sqs, from_sqs));
                else
                    orgArgs.Add(functionArguments[noOfArguments]);
                // In DATEADD(part, count, date), the date is the third argument.
                if (noOfArguments == 2 && functionArguments[noOfArguments] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[noOfArguments]).toOracleSelect(to_sqs, from_sqs));
                // For DATE_ADD, the second argument also carries the date. It is added at index 1,
                // before the index-2 argument, so with three DATE_ADD arguments the second
                // argument ends up in alist[0].
                if (fnName != null && fnName.Trim().ToUpper().Equals("DATE_ADD".ToUpper()) && noOfArguments == 1 && functionArguments[noOfArguments] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[noOfArguments]).toOracleSelect(to_sqs, from_sqs));
            }

            // This is an empty string. It is filled below with the converted date part and later
            // with the count text.
            string value = (new System.Text.StringBuilder()).ToString();
            // The date expression must be present. Outside DATE_ADD, a call with fewer than three
            // arguments, or whose third argument is not a SelectColumn, leaves alist empty, and
            // this index throws ArgumentOutOfRangeException.
            SelectColumn sc = (SelectColumn)alist[0];
            string sc1 = sc.ToString();
            // retValue is either the literal plus mask, or sc1 unchanged when no format was found.
            // Later steps compare retValue with sc1 to tell the two cases apart.
            string retValue = dateFormatConversion(sc1);
            // value for TO_DATE symbol Value
            string ToDateValue = null;
            // The date part is read only when the first argument is a SelectColumn. Otherwise no
            // branch runs, oracleFormat stays true, and a plain TO_DATE rewrite follows.
            if (orgArgs[0] is SelectColumn)
            {
                SelectColumn sc2 = ((SelectColumn)orgArgs[0]).toOracleSelect(to_sqs, from_sqs);
                value = sc2.ToString();
                value = value.Trim();
                // Years are expressed as months for ADD_MONTHS. For example, DATEADD(year, 2,
                // '2005-03-12') becomes the argument text to_date('2005-03-12'
                // ,'YYYY-MM-DD'),2*12.
                if (value.ToUpper().Equals("year".ToUpper()) || value.ToUpper().Equals("yy".ToUpper()) || value.ToUpper().Equals("yyyy".ToUpper()))
                {
                    oracleFormat = false;

                    System.Text.StringBuilder sbuffer = new System.Text.StringBuilder();
                    functionName.setColumnName("ADD_MONTHS");

                    if (alist[0] is SelectColumn)
                    {
                        SelectColumn sc3 = ((SelectColumn)alist[0]).toOracleSelect(to_sqs, from_sqs);
                        string first_exp = (sc3).ToString();
                        // The variable names are the other way round: hyphenpos holds the slash
                        // index and slashpos the hyphen index. The test below accepts either, so
                        // the result does not depend on the names.
                        int hyphenpos = first_exp.IndexOf((System.Char) '/');
                        int slashpos = first_exp.IndexOf((System.Char) '-');
                        // Trim the sring to check the Sysdate function
                        first_exp = first_exp.Trim();
                        // SYSDATE, rendered as "(Sysdate)", is passed through as the date without
                        // conversion.
                        if (first_exp.ToUpper().Equals("(Sysdate)".ToUpper()))
                            sbuffer.Append(first_exp);
                        else
                            if (hyphenpos != -1 || slashpos != -1 || !retValue.Equals(sc1))
                            {
                                // "to_date(" is added only when the conversion changed the text.
                                // It pairs with the closing parenthesis already at the end of
                                // retValue, giving to_date('…' ,'mask').
                                if (!sc1.ToUpper().Equals(retValue.ToUpper()))
                                    sbuffer.Append("to_date(");
                                sbuffer.Append(retValue);
                            }
                            else
                                sbuffer.Append(first_exp);
                    }
                    // The count is the second original argument, so a call with fewer than two
                    // arguments throws here. Multiplying by 12 turns years into the months
                    // ADD_MONTHS expects.
                    if (orgArgs[1] is SelectColumn)
                    {
                        SelectColumn scol = ((SelectColumn)orgArgs[1]).toOracleSelect(to_sqs, from_sqs);
                        value = scol.ToString();
                        sbuffer.Append("," + value + "*12");
                    }
                    // The single builder now holds both the date and the count, separated by a
                    // comma. It replaces the date as the only argument, so ADD_MONTHS receives
                    // both through one entry.
                    alist[0] = sbuffer;
                }
                else if (value.ToUpper().Equals("quarter".ToUpper()) || value.ToUpper().Equals("qq".ToUpper()) || value.ToUpper().Equals("q".ToUpper()))
                {
                    // A quarter is three months. For example, DATEADD(qq, 1, d) gives
                    // ADD_MONTHS(d,1*3).
                    oracleFormat = false;
                    System.Text.StringBuilder sbuffer = new System.Text.StringBuilder();
                    functionName.setColumnName("ADD_MONTHS");
                    // Specia TO_DATE value
                    if (alist[0] is SelectColumn)
                    {
                        SelectColumn firstscolumn = ((SelectColumn)alist[0]).toOracleSelect(to_sqs, from_sqs);
                        string first_exp = (firstscolumn).ToString().Trim();
                        int hyphenpos = first_exp.IndexOf((System.Char) '/');
                        int slashpos = first_exp.IndexOf((System.Char) '-');
                        // Trim the sring to check the Sysdate function
                        if (first_exp.ToUpper().Equals("(Sysdate)".ToUpper()))
                            sbuffer.Append(first_exp);
                        else
                            if (hyphenpos != -1 || slashpos != -1 || !retValue.Equals(sc1))
                            {
                                if (!sc1.ToUpper().Equals(retValue.ToUpper()))
                                    sbuffer.Append("to_date(");
                                sbuffer.Append(retValue);
                            }
                            else
                                sbuffer.Append(first_exp);
                    }
                    // Value for Symbol TO_DATE
                    if (orgArgs[1] is SelectColumn)
                    {
                        SelectColumn scol = ((SelectColumn)orgArgs[1]).toOracleSelect(to_sqs, from_sqs);
                        value = scol.ToString();
                        sbuffer.Append("," + value + "*3");
                    }
                    alist[0] = sbuffer;
                }
                else if (value.ToUpper().Equals("month".ToUpper()) || value.ToUpper().Equals("mm".ToUpper()) || value.ToUpper().Equals("m".ToUpper()))
                {
                    // Months map directly. The count is appended without a multiplier, so
                    // DATEADD(mm, 4, d) gives ADD_MONTHS(d,4).
                    oracleFormat = false;
                    System.Text.StringBuilder sbuffer = new System.Text.StringBuilder();
                    functionName.setColumnName("ADD_MONTHS");
					// Value for TO_DATE
                    if (alist[0] is SelectColumn)
                    {
                        SelectColumn scol = ((SelectColumn)alist[0]).toOracleSelect(to_sqs, from_sqs);
                        string first_exp = (scol).ToString().Trim();
                        int hyphenpos = first_exp.IndexOf((System.Char) '/');
                        int slashpos = first_exp.IndexOf((System.Char) '-');
                        // Trim the sring to check the Sysdate function
                        if (first_exp.ToUpper().Equals("(Sysdate)".ToUpper()))
                            sbuffer.Append(first_exp);
                        else
                            if (hyphenpos != -1 || slashpos != -1 || !retValue.Equals(sc1))
                            {
                                if (!sc1.ToUpper().Equals(retValue.ToUpper()))
                                    sbuffer.Append("to_date(");
                                sbuffer.Append(retValue);
                            }
                            else
                                sbuffer.Append(first_exp);
                    }
                    // Value for TO_DATE symbol
                    if (orgArgs[1] is SelectColumn)
                    {
                        SelectColumn scol = ((SelectColumn)orgArgs[1]).toOracleSelect(to_sqs, from_sqs);
                        value = scol.ToString();
                        sbuffer.Append("," + value);
                    }
                    alist[0] = sbuffer;
                }
                else if (value.ToUpper().Equals("week".ToUpper()) || value.ToUpper().Equals("wk".ToUpper()) || value.ToUpper().Equals("ww".ToUpper()))
                {
                    // A week is recorded as 7 in the inherited ToDateExpression. ToDateValue stays
                    // null, so below the count goes to ToDateSymbolValue and the date is not
                    // rewritten with an added term.
                    ToDateExpression = "7";
                }
                else if (value.ToUpper().Equals("dayofyear".ToUpper()) || value.ToUpper().Equals("day".ToUpper()) || value.ToUpper().Equals("y".ToUpper()) || value.ToUpper().Equals("dy".ToUpper()) || value.ToUpper().Equals("dd".ToUpper()) || value.ToUpper().Equals("d".ToUpper()) || value.ToUpper().Equals("weekday".ToUpper()) || value.ToUpper().Equals("dw".ToUpper()))
                {
                    // Every day-like part, including dayofyear, weekday and their abbreviations,
                    // is treated as one day.
                    ToDateExpression = "1";
                }
                else if (value.ToUpper().Equals("hour".ToUpper()) || value.ToUpper().Equals("hh".ToUpper()))
                {
                    // Oracle date arithmetic counts in days, so one hour is 1/24. For SYSDATE the
                    // name is blanked, so no TO_DATE is wrapped around it.
                    ToDateValue = "1/24";
                    if (sc1.ToUpper().Equals("(Sysdate)".ToUpper()))
                        functionName.setColumnName("");
                }
                else if (value.ToUpper().Equals("minute".ToUpper()) || value.ToUpper().Equals("mi".ToUpper()) || value.ToUpper().Equals("n".ToUpper()))
                {
                    // One minute is 1/24/60 of a day, which is 1/1440. SYSDATE is again left
                    // unwrapped.
                    ToDateValue = "1/24/60";
                    if (sc1.ToUpper().Equals("(Sysdate)".ToUpper()))
                        functionName.setColumnName("");
                }
                else if (value.ToUpper().Equals("second".ToUpper()) || value.ToUpper().Equals("ss".ToUpper()) || value.ToUpper().Equals("s".ToUpper()))
                {
                    // One second is 1/24/60/60 of a day, which is 1/86400.
                    ToDateValue = "1/24/60/60";
                    if (sc1.ToUpper().Equals("(Sysdate)".ToUpper()))
                        functionName.setColumnName("");
                }
                else if (value.ToUpper().Equals("millisecond".ToUpper()) || value.ToUpper().Equals("ms".ToUpper()))
                {
                    // Fractional seconds need TO_TIMESTAMP. A mask ending in :SS') loses its last
                    // two characters and gains .FF'), so 'YYYY-MM-DD HH24:MI:SS') becomes
                    // 'YYYY-MM-DD HH24:MI:SS.FF').
                    functionName.setColumnName("TO_TIMESTAMP");
                    ToDateValue = "1/24/60/60/60";
                    if (retValue.EndsWith(":SS')"))
                        retValue = retValue.Substring(0, (retValue.Length - 2)) + ".FF')";
                }
            }
            // Value for TO_DATE(stringExression (specifies what to Add)
            if (oracleFormat)
            {
                // This runs for every date part except year, quarter and month, and when the first
                // argument was not a SelectColumn.
                if (alist[0] is SelectColumn)
                {
                    SelectColumn scol = ((SelectColumn)alist[0]).toOracleSelect(to_sqs, from_sqs);
                    string first_exp = (scol).ToString();
                    first_exp = first_exp.Trim();
                    int hyphenpos = first_exp.IndexOf((System.Char) '/');
                    int slashpos = first_exp.IndexOf((System.Char) '-');
                    // Text containing a slash or a hyphen, or one the conversion changed, is
                    // treated as a literal date.
                    if (hyphenpos != -1 || slashpos != -1 || !retValue.Equals(sc1))
                    {
                        if (!sc1.ToUpper().Equals(retValue.ToUpper()))
                            retValue = retValue.Substring(0, (retValue.Length - 1));
                        // The date argument is now a plain string rather than a SelectColumn. This
                        // sends the hour, minute and second cases to the else branch below.
                        alist[0] = retValue;
                    }
                }
                // A call with fewer than two arguments throws here when reading the count.
                if (orgArgs[1] is SelectColumn)
                {
                    SelectColumn scol = ((SelectColumn)orgArgs[1]).toOracleSelect(to_sqs, from_sqs);
                    value = scol.ToString();
                    // Week, day and other parts have no fraction, so only the count is recorded in
                    // the inherited ToDateSymbolValue.
                    if (ToDateValue == null)
                        ToDateSymbolValue = value;
                    else
                    {
                        object obArg0 = alist[0];
                        // The date is still a SelectColumn, for example SYSDATE or a column, so
                        // the offset is added to its expression. For example, an hour count of 5
                        // adds "+ (1/24 * 5)".
                        if (obArg0 is SelectColumn)
                        {
                            SelectColumn cusc = (SelectColumn)obArg0;
                            System.Collections.ArrayList al = cusc.ColumnExpression;
                            al.Add("+ (" + ToDateValue + " * " + value + ")");
                            alist[0] = cusc;
                        }
                        else
                        {
                            // For a rewritten literal, the fraction and the count go into the
                            // inherited properties instead of into the expression.
                            ToDateExpression = ToDateValue;
                            ToDateSymbolValue = value;
                        }
                    }
                }
            }
            // The new list holds only the date expression. The date part and the count were folded
            // into it or moved into the inherited properties.
            FunctionArguments = alist;
        }

        /// <summary> <p>Convert database specific query format
        /// to Microsoft SQL queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            // The original name is kept to tell MySQL-style DATE_ADD apart from a DATEADD that is
            // already in SQL Server form.
            string functionName = this.functionName.getColumnName();
            bool functionDateadd = false;
            if (functionName != null && functionName.Trim().ToUpper().Equals("DATE_ADD".ToUpper()))
                functionDateadd = true;
            // Both source spellings come out as DATEADD.
            this.functionName.setColumnName("DATEADD");
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            // Only DATE_ADD(date, INTERVAL n DAY) with two arguments is reshaped; any other
            // argument count is only renamed and converted.
            if (functionDateadd)
            {
                int noOfArgs = alist.Count;
                string dayOrWeek1 = null;
                string intervalString1 = null;
                if (noOfArgs == 2)
                {
                    // The second argument's expression is scanned for the interval parts.
                    if (alist[1] is SelectColumn)
                    {
                        SelectColumn container = (SelectColumn)alist[1];
                        System.Collections.ArrayList ce = container.ColumnExpression;
                        if (ce != null)
                        {
                            System.Collections.ArrayList tmp = new System.Collections.ArrayList(10);
                            for (int j = 0; j < ce.Count; j++)
                            {
                                if (ce[j] is System.String)
                                {
                                    string sTemp = (System.String)ce[j];
                                    // A DAY token is removed and remembered as the SQL Server date
                                    // part "dd". Matching trims and ignores letter case.
                                    if (sTemp.Trim().ToUpper().Equals("DAY".ToUpper()))
                                        dayOrWeek1 = "dd";
                                    else
                                        tmp.Add(ce[j]);
                                }
                                else if (ce[j] is TableColumn)
                                {
                                    TableColumn tc = (TableColumn)ce[j];
                                    string cn = tc.getColumnName();
                                    // A column named INTERVAL is also removed, so only the count
                                    // remains in the expression.
                                    if (cn != null && cn.Trim().ToUpper().Equals("INTERVAL".ToUpper()))
                                        intervalString1 = cn;
                                    else
                                        tmp.Add(ce[j]);
                                }
                                else
                                    tmp.Add(ce[j]);
                            }
                            // The expression list is emptied and refilled with the kept items, so
                            // the second argument keeps its object but loses the DAY and INTERVAL
                            // tokens. For example, INTERVAL 5 DAY leaves 5.
                            ce.Clear();
                            ce.AddRange(tmp);
                        }
                    }
                    // Only day intervals are reordered; other units keep the original two-argument
                    // order.
                    if (dayOrWeek1 != null)
                    {
                        SelectColumn col = null;
                        if (alist[0] is SelectColumn)
                        {
                            object ob = alist[0];
                            // The date leaves the front of the list. A non-SelectColumn first
                            // argument stays in place, after the inserted "dd".
                            alist.RemoveAt(0);
                            col = (SelectColumn)ob;
                        }
                        // SQL Server takes the date part first, as in DATEADD(dd, n, date).
                        alist.Insert(0, "dd");
                        if (col != null)
                        {
                            System.Collections.ArrayList ce = col.ColumnExpression;
                            // This handles a date that is a single nested column holding one table
                            // column, the shape produced for CURRENT_TIMESTAMP.
                            if (ce != null && ce.Count == 1 && ce[0] is SelectColumn)
                            {
                                SelectColumn container = (SelectColumn)ce[0];
                                System.Collections.ArrayList ce1 = container.ColumnExpression;
                                if (ce1 != null && ce1.Count == 1 && ce1[0] is TableColumn)
                                {
                                    TableColumn tc = (TableColumn)ce1[0];
                                    string cn = tc.getColumnName();
                                    if (cn != null && cn.Trim().ToUpper().Equals("[CURRENT_TIMESTAMP]".ToUpper()))
                                    {
                                        // Square brackets are stripped. For example,
                                        // "[CURRENT_TIMESTAMP]" (19 characters) gives Substring(1,
                                        // 17), which is "CURRENT_TIMESTAMP", so the result is read
                                        // as the built-in value rather than as a quoted name.
                                        cn = cn.Substring(1, (cn.Length - 1) - 1);
                                        tc.setColumnName(cn);
                                    }
                                }
                            }
                            // The date goes last. For example, DATE_ADD(CURRENT_TIMESTAMP,
                            // INTERVAL 5 DAY) ends with the arguments dd, 5 and CURRENT_TIMESTAMP.
                            alist.Add(col);
                        }
                    }
                }
            }
            //Set and return the new functionArguments
            FunctionArguments = alist;
            //Numeric value to datetime
            if (charToIntName && functionArguments.Count == 3)
            {
                // When the inherited charToIntName flag is set, an Oracle-style date part in the
                // first position is mapped to the SQL Server spelling, with or without quotes.
                object ob = functionArguments[0];
                string value = (ob.ToString()).Trim();
                // The bare HH24 becomes HH. Matching ignores letter case.
                if (value.ToUpper().Equals("HH24".ToUpper()))
                {
                    value = "HH";
                    alist[0] = value;
                }
                else if (value.StartsWith("'") && value.EndsWith("'"))
                {
                    // The surrounding quotes are stripped before comparing. For example, "'MI'"
                    // has length 4, so Substring(1, 2) gives MI, which is then stored without
                    // quotes.
                    if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("HH24".ToUpper()))
                    {
                        value = "HH";
                        alist[0] = value;
                    }
                    else if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("MI".ToUpper()))
                    {
                        value = "MI";
                        alist[0] = value;
                    }
                    else if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("SS".ToUpper()))
                    {
                        value = "SS";
                        alist[0] = value;
                    }
                }
            }
        }

        /// <summary> <p>Convert database specific query format
        /// to Sybase queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // This follows the SQL Server path without the rename and without the DATE_ADD
            // reshaping, so the function keeps its current name.
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            //Set and return the new functionArguments
            FunctionArguments = alist;
            //Numeric value to datetime
            if (charToIntName && functionArguments.Count == 3)
            {
                // This applies the same HH24, MI and SS mapping as the SQL Server path, under the
                // same flag and argument-count conditions.
                object ob = functionArguments[0];
                string value = (ob.ToString()).Trim();
                if (value.ToUpper().Equals("HH24".ToUpper()))
                {
                    value = "HH";
                    alist[0] = value;
                }
                else if (value.StartsWith("'") && value.EndsWith("'"))
                {
                    if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("HH24".ToUpper()))
                    {
                        value = "HH";
                        alist[0] = value;
                    }
                    else if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("MI".ToUpper()))
                    {
                        value = "MI";
                        alist[0] = value;
                    }
                    else if (value.Substring(1, (value.Length - 1) - 1).ToUpper().Equals("SS".ToUpper()))
                    {
                        value = "SS";
                        alist[0] = value;
                    }
                }
            }
        }

        /// <summary> <p>Convert database specific query format
        /// to DB2 queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Arguments are converted first. The date-part branches below then turn the call into
            // a plain expression of the form date + duration.
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            //Set and return the new functionArguments
            FunctionArguments = alist;
            // Only the three-argument form is rewritten. Any other count keeps the name and the
            // converted arguments.
            if (functionArguments.Count == 3)
            {
                object ob0 = functionArguments[0];
                string value = (ob0.ToString()).Trim();
                // Months use DB2's MONTHS duration.
                if (value.ToUpper().Equals("month".ToUpper()) || value.ToUpper().Equals("mm".ToUpper()) || value.ToUpper().Equals("m".ToUpper()))
                {
                    // An empty name leaves only the arithmetic expression, with no function
                    // wrapper.
                    this.functionName.setColumnName("");
                    object ob2 = functionArguments[2];
                    if (ob2 is SelectColumn)
                    {
                        System.Collections.ArrayList ce = ((SelectColumn)ob2).ColumnExpression;
                        // A quoted literal alone is cast with DATE(…) so the addition applies to a
                        // date. For example, '2005-03-12' becomes DATE('2005-03-12').
                        if (ce.Count == 1 && ce[0].ToString().StartsWith("'"))
                            ce[0] = "DATE(" + ce[0].ToString() + ")";
                        ce.Add("+");
                        // For example, DATEADD(mm, 2, '2005-03-12') becomes DATE('2005-03-12') + 2
                        // MONTHS.
                        ce.Add(functionArguments[1].ToString() + " MONTHS");
                        // The extended date expression becomes the first argument, and SetSize
                        // with 1 cuts the list down to that single entry.
                        functionArguments[0] = ob2;
                        SupportClass.SetSize(functionArguments, 1);
                    }
                    else if (ob2 is System.String)
                    {
                        // A date given as a raw string gets the count appended after "+", with no
                        // unit added.
                        functionArguments[0] = ob2 + " + " + functionArguments[1].ToString();
                        SupportClass.SetSize(functionArguments, 1);
                    }
                }
                else if (value.ToUpper().Equals("day".ToUpper()) || value.ToUpper().Equals("dd".ToUpper()) || value.ToUpper().Equals("d".ToUpper()))
                {
                    this.functionName.setColumnName("");
                    object ob2 = functionArguments[2];
                    if (ob2 is SelectColumn)
                    {
                        System.Collections.ArrayList ce = ((SelectColumn)ob2).ColumnExpression;
                        if (ce.Count == 1 && ce[0].ToString().StartsWith("'"))
                            ce[0] = "DATE(" + ce[0].ToString() + ")";
                        ce.Add("+");
                        ce.Add(functionArguments[1].ToString() + " DAYS");
                        functionArguments[0] = ob2;
                        SupportClass.SetSize(functionArguments, 1);
                    }
                    else if (ob2 is System.String)
                    {
                        functionArguments[0] = ob2 + " + " + functionArguments[1].ToString();
                        SupportClass.SetSize(functionArguments, 1);
                    }
                }
                else if (value.ToUpper().Equals("week".ToUpper()) || value.ToUpper().Equals("wk".ToUpper()) || value.ToUpper().Equals("ww".ToUpper()))
                {
                    this.functionName.setColumnName("");
                    object ob2 = functionArguments[2];
                    if (ob2 is SelectColumn)
                    {
                        System.Collections.ArrayList ce = ((SelectColumn)ob2).ColumnExpression;
                        if (ce.Count == 1 && ce[0].ToString().StartsWith("'"))
                            ce[0] = "DATE(" + ce[0].ToString() + ")";
                        ce.Add("+");
                        // Weeks are turned into days. For example, a count of 3 gives "(3 * 7)
                        // DAYS".
                        ce.Add("(" + functionArguments[1].ToString() + " * 7) DAYS");
                        functionArguments[0] = ob2;
                        SupportClass.SetSize(functionArguments, 1);
                    }
                    else if (ob2 is System.String)
                    {
                        // For a string date, the count is multiplied by 7 with no unit, as in d +
                        // 3*7.
                        functionArguments[0] = ob2 + " + " + functionArguments[1].ToString() + "*7";
                        SupportClass.SetSize(functionArguments, 1);
                    }
                }
                else if (value.ToUpper().Equals("year".ToUpper()) || value.ToUpper().Equals("yy".ToUpper()))
                    dateaddToDB2("YEARS");
                else if (value.ToUpper().Equals("quarter".ToUpper()) || value.ToUpper().Equals("qq".ToUpper()))
                {
                    // A quarter is added as 91 days. Only a SelectColumn date is rewritten; a
                    // string date keeps all three arguments under the blanked name.
                    this.functionName.setColumnName("");
                    object ob2 = functionArguments[2];
                    if (ob2 is SelectColumn)
                    {
                        System.Collections.ArrayList ce = ((SelectColumn)ob2).ColumnExpression;
                        if (ce.Count == 1 && ce[0].ToString().StartsWith("'"))
                            ce[0] = "DATE(" + ce[0].ToString() + ")";
                        ce.Add("+");
                        ce.Add("(" + functionArguments[1].ToString() + " * 91) DAYS");
                        functionArguments[0] = ob2;
                        SupportClass.SetSize(functionArguments, 1);
                    }
                }
                else if (value.ToUpper().Equals("hour".ToUpper()) || value.ToUpper().Equals("hh".ToUpper()))
                    dateaddToDB2("HOURS");
                else if (value.ToUpper().Equals("minute".ToUpper()) || value.ToUpper().Equals("mi".ToUpper()))
                    dateaddToDB2("MINUTES");
                else if (value.ToUpper().Equals("second".ToUpper()) || value.ToUpper().Equals("ss".ToUpper()))
                    dateaddToDB2("SECONDS");
            }
        }

        /// <summary>
        /// Shared DB2 rewrite for the units that take a labelled duration (YEARS, HOURS, MINUTES,
        /// SECONDS). It blanks the name, wraps a lone quoted literal in DATE(…), adds "+ count
        /// unit", and leaves that date as the only argument. A non-SelectColumn date gets only the
        /// blank name.
        /// </summary>
        private void dateaddToDB2(string fnName)
        {
            this.functionName.setColumnName("");
            object ob2 = functionArguments[2];
            if (ob2 is SelectColumn)
            {
                System.Collections.ArrayList ce = ((SelectColumn) ob2).ColumnExpression;
                if (ce.Count == 1 && ce[0].ToString().StartsWith("'"))
                    ce[0] = "DATE(" + ce[0].ToString() + ")";
                ce.Add("+");
                // For example, fnName "HOURS" and a count of 6 add "6 HOURS" after the "+".
                ce.Add(functionArguments[1].ToString() + " " + fnName);
                functionArguments[0] = ob2;
                SupportClass.SetSize(functionArguments, 1);
            }
        }

        /// <summary> <p>Convert database specific query format
        /// to PostgreSQL queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // DATE_PLI is used as the target function name for every argument shape.
            this.functionName.setColumnName("DATE_PLI");
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            //Set and return the new functionArguments
            FunctionArguments = alist;
            // Only the three-argument form is reshaped; other counts pass through after the
            // argument conversion.
            if (functionArguments.Count == 3)
            {
                object obArg0 = functionArguments[0];
                string val = (obArg0.ToString()).Trim();
                if (val.ToUpper().Equals("day".ToUpper()) || val.ToUpper().Equals("dd".ToUpper()) || val.ToUpper().Equals("d".ToUpper()))
                {
                    // Day parts become (date, count): the date moves to the front and the list is
                    // cut to two entries, so DATEADD(dd, 5, d) becomes DATE_PLI(d, 5).
                    object obparam1 = functionArguments[2];
                    functionArguments[0] = obparam1;
                    functionArguments[1] = functionArguments[1];
                    SupportClass.SetSize(functionArguments, 2);
                }
                else
                {
                    // Every three-argument call whose date part is not day, dd or d fails the
                    // conversion.
                    throw new ConvertException("DATEADD function is supported only for 'DAY' in PostgreSQL");
                }
            }
            
        }

        /// <summary> Convert database specific query format
        /// to MySQL queries.
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // MySQL's DATE_ADD takes the date and then an INTERVAL expression.
            this.functionName.setColumnName("DATE_ADD");
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            //Set and return the new functionArguments
            FunctionArguments = alist;
            // Only the three-argument form is reshaped. The count and unit are built into one new
            // SelectColumn.
            if (functionArguments.Count == 3)
            {
                object ob0 = functionArguments[0];
                string value = (ob0.ToString()).Trim();
                object ob2 = functionArguments[2];
                // The date from the third position moves to the front.
                functionArguments[0] = ob2;
                SelectColumn arg1 = new SelectColumn();
                System.Collections.ArrayList tmp = new System.Collections.ArrayList(10);
                // The interval text is built from the keyword, the trimmed count and a unit. For
                // example, DATEADD(dd, 3, d) becomes DATE_ADD(d, INTERVAL 3 DAY).
                tmp.Add("INTERVAL ");
                tmp.Add(functionArguments[1].ToString().Trim());
                if (value.ToUpper().Equals("month".ToUpper()) || value.ToUpper().Equals("mm".ToUpper()) || value.ToUpper().Equals("m".ToUpper()))
                {
                    tmp.Add(" MONTH");
                }
                else if (value.ToUpper().Equals("day".ToUpper()) || value.ToUpper().Equals("dd".ToUpper()) || value.ToUpper().Equals("d".ToUpper()))
                {
                    tmp.Add(" DAY");
                }
                else if (value.ToUpper().Equals("week".ToUpper()) || value.ToUpper().Equals("wk".ToUpper()) || value.ToUpper().Equals("ww".ToUpper()))
                {
                    // Weeks become days, so a count of 2 gives INTERVAL 2*7 DAY.
                    tmp.Add("*7 DAY");
                }
                // Parts other than month, day or week get no unit, leaving just "INTERVAL n".
                arg1.ColumnExpression = tmp;
                functionArguments[1] = arg1;
                // Only the date and the interval remain.
                SupportClass.SetSize(functionArguments, 2);
            }
        }

        /// <summary> <p>Convert database specific query format
        /// to ANSI SQL queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Only the arguments are converted; the name and the argument order are unchanged.
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[i]);
            }
            FunctionArguments = alist;
        }

        /// <summary> <p>Convert database specific query format
        /// to Informix queries.
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The name is blanked because the result is a bare "date + n UNITS part" expression.
            this.functionName.setColumnName("");
            System.Collections.ArrayList alist = new System.Collections.ArrayList(10);
            int noOfArgs;
            for (noOfArgs = 0; noOfArgs < functionArguments.Count; noOfArgs++)
            {
                if (functionArguments[noOfArgs] is SelectColumn)
                    alist.Add(((SelectColumn)functionArguments[noOfArgs]).toInformixSelect(to_sqs, from_sqs));
                else
                    alist.Add(functionArguments[noOfArgs]);
            }
            FunctionArguments = alist;
            System.Collections.ArrayList newArgs = new System.Collections.ArrayList(10);
            // The rewrite needs at least three arguments with a SelectColumn date part. Only full
            // part names match (DAY, MONTH, YEAR, HOUR, MINUTE, SECOND, MILLISECOND), compared
            // trimmed and ignoring letter case.
            if (functionArguments.Count > 2 && functionArguments[0] is SelectColumn)
            {
                string firstString = ((SelectColumn)functionArguments[0]).ToString();
                if (firstString.Trim().ToUpper().Equals("DAY".ToUpper()))
                {
                    // The count and the date must both be SelectColumns. For example, DATEADD(DAY,
                    // 5, d) gives "d + 5 UNITS DAY".
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS DAY");
                }
                else if (firstString.Trim().ToUpper().Equals("MONTH".ToUpper()))
                {
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS MONTH");
                }
                else if (firstString.Trim().ToUpper().Equals("YEAR".ToUpper()))
                {
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS YEAR");
                }
                else if (firstString.Trim().ToUpper().Equals("HOUR".ToUpper()))
                {
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS HOUR");
                }
                else if (firstString.Trim().ToUpper().Equals("MINUTE".ToUpper()))
                {
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS MINUTE");
                }
                else if (firstString.Trim().ToUpper().Equals("SECOND".ToUpper()))
                {
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " UNITS SECOND");
                }
                else if (firstString.Trim().ToUpper().Equals("MILLISECOND".ToUpper()))
                {
                    // Milliseconds are expressed as seconds: a count of 250 gives "d + 250 * 0.001
                    // UNITS SECOND".
                    if (functionArguments[1] is SelectColumn && functionArguments[2] is SelectColumn)
                        newArgs.Add(((SelectColumn)functionArguments[2]).ToString() + " + " + ((SelectColumn)functionArguments[1]).ToString() + " * 0.001 UNITS SECOND");
                }
                // This replaces the three arguments with the single expression string. When no
                // part matched, or the count or the date was not a SelectColumn, the list set here
                // is empty.
                FunctionArguments = newArgs;
            }
        }
        
        /// <summary> <p>Convert database specific query format
        /// to TimesTen queries.(Not Supported)
        /// </p>
        /// </summary>
        /// <param name="to_sqs">
        /// The to database SelectQueryStatement.
        /// </param>
        /// <param name="from_sqs">
        /// The from database SelectQueryStatement.
        /// </param>      
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Every TimesTen conversion of this function throws ConvertException.
            throw new ConvertException("\nThe function DATEADD is not supported in TimesTen 5.1.21\n");
        }
	}
}
