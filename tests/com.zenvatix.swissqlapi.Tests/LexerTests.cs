/*
 * Drives the SQL token manager directly and the full parser once, checking token kinds, images,
 * positions, the comment chain and the exception type for each kind of error. Lex pulls tokens
 * until EOF and keeps the EOF token, whose image is empty, so every list ends with it.
 */
using System.Collections.Generic;
using System.IO;
using com.zenvatix.swissqlapi.sql.parser;
using static com.zenvatix.swissqlapi.sql.parser.ALLSQLConstants_Fields;
using Xunit;

namespace com.zenvatix.swissqlapi.Tests
{
    public class LexerTests
    {
        private static List<Token> Lex(string sql)
        {
            ALLSQLTokenManager lexer = new ALLSQLTokenManager(new JavaCharStream(new StringReader(sql), 1, 1));
            List<Token> tokens = new List<Token>();
            for (Token t = lexer.NextToken; ; t = lexer.NextToken)
            {
                tokens.Add(t);
                if (t.kind == EOF)
                    return tokens;
            }
        }

        // Each token kind the number and name automaton builds, one row for each way into it,
        // and the literal operators.
        [Theory]
        [InlineData("SeLeCt", K_SELECT)]
        [InlineData("select_x", S_IDENTIFIER)]
        [InlineData("&1", S_IDENTIFIER)]
        [InlineData(":x.y", S_BIND)]
        [InlineData("@v", S_BIND)]
        [InlineData("@@ver", S_GLOBAL_IDENTIFIER)]
        [InlineData(":1abc", S_NUMBER_BIND)]
        [InlineData("'it''s'", S_CHAR_LITERAL)]
        [InlineData("N'nat'", S_CHAR_LITERAL)]
        [InlineData("\"Q x\"", S_QUOTED_IDENTIFIER)]
        [InlineData("`bq`", S_QUOTED_IDENTIFIER_IN_MYSQL)]
        [InlineData("[br x]", S_QUOTED_IDENTIFIER_IN_SQLSERVER)]
        [InlineData("1.5E-3", S_NUMBER)]
        [InlineData(".5", S_NUMBER)]
        [InlineData("0x1F", S_NUMBER)]
        [InlineData("$1.5e3", S_NUMBER)]
        [InlineData("10MB", S_MEMORY)]
        [InlineData("::", K_CASTOP)]
        [InlineData("!~*", 455)]
        [InlineData("/*+", 458)]
        public void OneTokenOfEachKind(string text, int kind)
        {
            List<Token> tokens = Lex(text);
            // Two entries, the token plus EOF, prove the whole text became one token and was not
            // split.
            Assert.Equal(2, tokens.Count);
            Assert.Equal(kind, tokens[0].kind);
            // The image keeps the input exactly, so "SeLeCt" still matches K_SELECT while its case
            // is preserved.
            Assert.Equal(text, tokens[0].image);
        }

        // Comments are no tokens but hang on the next token, newest first.
        [Fact]
        public void CommentsAreSpecialTokensOfTheNextToken()
        {
            List<Token> tokens = Lex("a -- one\n/* two */ b");
            // Neither comment is in the list; the trailing "" is the EOF token.
            Assert.Equal(new[] { "a", "b", "" }, tokens.ConvertAll(t => t.image).ToArray());
            Token b = tokens[1];
            // specialToken on b is the nearest comment; that comment's own specialToken reaches
            // back to the older line comment.
            Assert.Equal(MULTI_LINE_COMMENT, b.specialToken.kind);
            Assert.Equal("/* two */", b.specialToken.image);
            Assert.Equal(LINE_COMMENT, b.specialToken.specialToken.kind);
            Assert.Equal("-- one", b.specialToken.specialToken.image);
            Assert.Equal(2, b.beginLine);
            Assert.Equal(11, b.beginColumn);
        }

        // The "*" of "/**/" closes the comment; it is no body text that runs on to a later "*/".
        [Fact]
        public void EmptyBlockCommentEndsAtItsClose()
        {
            List<Token> tokens = Lex("a /**/ b /* c */");
            Assert.Equal(new[] { "a", "b", "" }, tokens.ConvertAll(t => t.image).ToArray());
            Assert.Equal("/**/", tokens[1].specialToken.image);
        }

        [Fact]
        public void UnknownCharacterIsALexicalError()
        {
            // An é fits no token, so the token manager throws TokenMgrError rather than the
            // parser's ParseException.
            Assert.Throws<TokenMgrError>(() => Lex("a \u00e9"));
        }

        [Fact]
        public void WrongStatementNamesTheUnexpectedToken()
        {
            // currentToken is the last token the parser accepted; its next is the unexpected ")".
            // Counting "SELECT a FROM t )" from 1 puts that ")" at column 17.
            ParseException e = Assert.Throws<ParseException>(() => new ALLSQL(new StringReader("SELECT a FROM t )")).CompilationUnit());
            Assert.Equal(435, e.currentToken.next.kind);
            Assert.StartsWith("Encountered \")\" at line 1, column 17.", e.Message);
        }
    }
}
