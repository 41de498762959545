using System.Text.RegularExpressions;
using com.zenvatix.swissqlapi;
using com.zenvatix.swissqlapi.converter;
using com.zenvatix.swissqlapi.sql.parser;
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
            Assert.Contains(expected, Squash(new SwisSQLAPI(sql).convert(ISQLTranslator.ANSI)));
        }

        // A lock word is no alias, each listed table and each USING join keeps its own parts,
        // the identity keeps its seed and increment apart, a WITH option takes its value, and a
        // select opened by "(" without its ")" is refused (null here).
        [Theory]
        [InlineData("SELECT t.a FROM t HOLDLOCK WHERE t.a = 1", 4, "SELECTT.AFROMTWHERET.A=1")]
        [InlineData("UPDATE t1 a, t2 b SET a.x = b.y WHERE a.id = b.id", 2, "UPDATET1A,T2BSETA.X=B.YWHEREA.ID=B.ID")]
        [InlineData("SELECT * FROM t JOIN u USING (a) JOIN v USING (b)", 8, "SELECT*FROMTJOINUUSING(A)JOINVUSING(B)")]
        [InlineData("CREATE TABLE t (id INT IDENTITY (INCREMENT BY 5, START WITH 100) NOT NULL)", 2, "CREATETABLET(IDINTIDENTITY(100,5)NOTNULL)")]
        [InlineData("CREATE UNIQUE INDEX ix ON t (a) WITH IGNORE_DUP_KEY = 1", 2, "CREATEUNIQUEINDEXIXONT(A)WITHIGNORE_DUP_KEY=1")]
        [InlineData("(SELECT a FROM t", 8, null)]
        public void StatementPartsParseApart(string sql, int target, string expected)
        {
            if (expected == null)
                Assert.Throws<ParseException>(() => new SwisSQLAPI(sql).convert(target));
            else
                Assert.Equal(expected, Squash(new SwisSQLAPI(sql).convert(target)));
        }
    }
}
