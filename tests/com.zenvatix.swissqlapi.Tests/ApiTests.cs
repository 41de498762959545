using com.zenvatix.swissqlapi.converter;
using com.zenvatix.swissqlapi.sql.parser;
using Xunit;

// Mono has crashed when several test threads load the translator's classes at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace com.zenvatix.swissqlapi.Tests
{
    public class ApiTests
    {
        // An empty or comment-only piece (what SqlParser sends after a trailing ';') gives "";
        // a wrong statement lets the parser's ParseException out.
        [Theory]
        [InlineData("")]
        [InlineData("  -- only a comment")]
        public void EmptyTextConvertsToNothing(string sql)
        {
            Assert.Equal("", new SwisSQLAPI(sql).convert(ISQLTranslator.MSSQLSERVER));
        }

        [Fact]
        public void WrongStatementThrowsParseException()
        {
            Assert.Throws<ParseException>(() => new SwisSQLAPI("SELECT FROM WHERE").convert(ISQLTranslator.ORACLE));
        }
    }
}
