using System.Text.RegularExpressions;
using com.zenvatix.swissqlapi;
using Xunit;

namespace com.zenvatix.swissqlapi.Tests
{
    public class GrammarTests
    {
        // The printed text is compared without whitespace and case, since the statements print
        // with their own line breaks and tabs.
        private static string Squash(string s)
        {
            return Regex.Replace(s, @"\s+", "").ToUpperInvariant();
        }

        // Each WHERE form, ORDER BY and sub-queries parse and print back to ANSI SQL with the
        // same condition; the Sybase outer join becomes a JOIN.
        [Theory]
        [InlineData("SELECT a FROM t WHERE a = 1 AND (b <> 2 OR NOT c < 3)", "A=1AND(B<>2ORNOTC<3)")]
        [InlineData("SELECT a FROM t WHERE a >= 1 AND b <> 2 AND c !< 3", "A>=1ANDB<>2ANDC>=3")]
        [InlineData("SELECT a FROM t WHERE a IN (1, 2)", "AIN(1,2)")]
        [InlineData("SELECT a FROM t WHERE a NOT IN (SELECT b FROM u WHERE c IN (SELECT d FROM v))", "ANOTIN(SELECTBFROMUWHERECIN(SELECTDFROMV))")]
        [InlineData("SELECT a FROM t WHERE a BETWEEN 1 AND 5", "ABETWEEN1AND5")]
        [InlineData("SELECT a FROM t WHERE a LIKE 'x%'", "ALIKE'X%'")]
        [InlineData("SELECT a FROM t WHERE a IS NULL OR b IS NOT NULL", "AISNULLORBISNOTNULL")]
        [InlineData("SELECT a FROM t WHERE EXISTS (SELECT 1 FROM u WHERE u.id = t.id)", "EXISTS(SELECT1FROMUWHEREU.ID=T.ID)")]
        [InlineData("SELECT a, b FROM t ORDER BY a ASC, b DESC", "ORDERBYAASC,BDESC")]
        [InlineData("SELECT t.a FROM t, u WHERE t.id *= u.id", "FROMTLEFTOUTERJOINUONT.ID=U.ID")]
        public void ConditionsAndClausesPrintBack(string sql, string expected)
        {
            Assert.Contains(expected, Squash(new SwisSQLAPI(sql).convert(8)));
        }
    }
}
