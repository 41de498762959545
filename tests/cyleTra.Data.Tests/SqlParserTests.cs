using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.Data.Tests
{
    public class SqlParserTests : Banco
    {
        [Fact]
        public void TranslateMySqlParameters()
        {
            Assert.Equal("SELECT @@ROWCOUNT FROM t WHERE id = ?id", SqlParser.Translate(Providers.MySql, "SELECT @@ROWCOUNT FROM t WHERE id = @id"));
            Assert.Equal("SELECT * FROM t WHERE id = @id", SqlParser.Translate(Providers.PostgreSql, "SELECT * FROM t WHERE id = @id"));
        }

        /// <summary>Each statement of a SQL Server script is converted (IDENTITY, DATETIME, GETDATE()), and the result runs on PostgreSQL.</summary>
        [Fact]
        public void ConvertTwoStatementsForPostgreSql()
        {
            Novo(vsDataBase.PostgreSQL);
            Executa(SqlParser.Convert(Providers.PostgreSql, "CREATE TABLE t (id INT IDENTITY, criado DATETIME); INSERT INTO t (criado) VALUES (GETDATE())"));
            Assert.Equal("1|t\n", Executa("SELECT id, criado IS NOT NULL FROM t"));
        }

        /// <summary>A ';' inside a quoted value or a comment does not end the statement.</summary>
        [Fact]
        public void ConvertKeepsSemicolonsInLiteralsAndComments()
        {
            Novo(vsDataBase.PostgreSQL);
            Executa(SqlParser.Convert(Providers.PostgreSql, "CREATE TABLE t (nome VARCHAR(10)); /* a; b */ INSERT INTO t (nome) VALUES ('a;b')"));
            Assert.Equal("a;b\n", Executa("SELECT nome FROM t"));
        }
    }
}
