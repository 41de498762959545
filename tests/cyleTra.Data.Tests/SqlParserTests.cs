using Xunit;

namespace cyleTra.Data.Tests
{
    public class SqlParserTests
    {
        [Fact]
        public void TranslateMySqlParameters()
        {
            Assert.Equal("SELECT @@ROWCOUNT FROM t WHERE id = ?id", SqlParser.Translate(Providers.MySql, "SELECT @@ROWCOUNT FROM t WHERE id = @id"));
            Assert.Equal("SELECT * FROM t WHERE id = @id", SqlParser.Translate(Providers.PostgreSql, "SELECT * FROM t WHERE id = @id"));
        }
    }
}
