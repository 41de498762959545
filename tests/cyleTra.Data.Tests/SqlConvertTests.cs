/*
 * Checks SqlConvert's literals under pt-BR, whose decimal comma must not reach SQL. Zero and empty
 * inputs become Null, except false, which becomes 0. Numbers keep a point, and dates follow each
 * provider's layout unless a format is given.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace cyleTra.Data.Tests
{
    public class SqlConvertTests
    {
        /// <summary>Under a comma-decimal culture (pt-BR) too, the literals keep the point.</summary>
        [Fact]
        public void LiteralsForBothBranches()
        {
            // The culture belongs to the thread and outlives this test, so it is saved here and
            // restored in finally even when an assertion fails.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Literais();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private static void Literais()
        {
            SqlConvert sql = new SqlConvert(Providers.MySql);
            Assert.Equal(new[] { "Null", "Null", "Null", "Null", "0", "Null" },
                new[] { sql.ToLong(0), sql.ToInt(0), sql.ToDouble(0), sql.ToString(""), sql.ToBoolean(false), sql.ToDecimal(0m) });
            // 0.25 and 1234.5 come out with a point although pt-BR would print 0,25 and 1234,5.
            Assert.Equal(new[] { "5000000000", "42", "1", "abc", "Null", "1234.5", "0.25", "2.5" },
                new[] { sql.ToLong(5000000000), sql.ToInt(42), sql.ToBoolean(true), sql.ToString("abc"), sql.ToFloat(0), sql.ToDecimal(1234.5m), sql.ToFloat(0.25), sql.ToDouble(2.5) });

            DateTime data = new DateTime(2020, 1, 31, 13, 5, 0);
            // SQL Server gets the year first with slashes and MySQL the day first; a format
            // argument replaces the layout, time included.
            Assert.Equal("'2020/01/31 13:05:00'", new SqlConvert(Providers.SqlServer).ToDate(data));
            Assert.Equal("'31/01/2020 13:05:00'", sql.ToDate(data));
            Assert.Equal("'2020-01-31'", sql.ToDate(data, "yyyy-MM-dd"));
        }
    }
}
