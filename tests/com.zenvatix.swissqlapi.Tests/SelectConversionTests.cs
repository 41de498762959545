using System.Text.RegularExpressions;
using com.zenvatix.swissqlapi.converter;
using com.zenvatix.swissqlapi.sql.exception;
using Xunit;

namespace com.zenvatix.swissqlapi.Tests
{
    public class SelectConversionTests
    {
        // Compared without whitespace and case: the statements print with their own line breaks.
        private static string Squash(string s)
        {
            return Regex.Replace(s, @"\s+", "").ToUpperInvariant();
        }

        private static string Convert(string sql, int target)
        {
            return Squash(new SwisSQLAPI(sql).convert(target));
        }

        // A SELECT comes out in each target's own forms: row limits, null functions, string
        // concatenation, dates, joins written either way, set operators, sub-queries and names.
        [Theory]
        [InlineData("SELECT TOP 5 a, b AS c FROM t WHERE x = 1 ORDER BY a", 1, "SELECTA,BASCFROMTWHEREX=1ANDROWNUM<6ORDERBYA")]
        [InlineData("SELECT TOP 5 a, b AS c FROM t WHERE x = 1 ORDER BY a", 5, "SELECTA,BASCFROMTWHEREX=1ORDERBYALIMIT5")]
        [InlineData("SELECT a FROM t WHERE ROWNUM <= 5", 2, "SELECTTOP5AFROMT")]
        [InlineData("SELECT a FROM t WHERE ROWNUM = 1", 4, "SELECTAFROMTLIMIT1")]
        [InlineData("SELECT a FROM t WHERE ROWNUM = 1", 6, "SELECTFIRST1AFROMT")]
        [InlineData("SELECT TOP n a FROM t", 2, "SELECTTOP(N)AFROMT")]
        [InlineData("SELECT a FROM t WHERE b = 1 LIMIT 5", 1, "SELECTAFROMTWHEREB=1ANDROWNUM<6")]
        [InlineData("SELECT a FROM t WHERE b = 1 OR c = 2 LIMIT 5", 1, "SELECTAFROMTWHERE(B=1ORC=2)ANDROWNUM<6")]
        [InlineData("SELECT TOP 5 a FROM t WHERE b = 1 OR c = 2", 1, "SELECTAFROMTWHERE(B=1ORC=2)ANDROWNUM<6")]
        [InlineData("SELECT a FROM t WHERE b = 1 OR c = 2 FETCH FIRST 5 ROWS ONLY", 1, "SELECTAFROMTWHERE(B=1ORC=2)ANDROWNUM<6")]
        [InlineData("SELECT a FROM t LIMIT 5", 8, "SELECTAFROMTFETCHFIRST5ROWSONLY")]
        [InlineData("SELECT NVL(a, 0) FROM t", 2, "SELECTISNULL(A,0)FROMT")]
        [InlineData("SELECT ISNULL(a, 0) FROM t", 1, "SELECTNVL(A,0)FROMT")]
        [InlineData("SELECT NVL(a, 0) FROM t", 4, "SELECTCOALESCE(A,0)FROMT")]
        [InlineData("SELECT NVL(a, b, 0) FROM t", 2, "SELECTCOALESCE(A,B,0)FROMT")]
        [InlineData("SELECT NULLIF(a || 'x', b) FROM t", 5, "SELECTNULLIF(CONCAT(A,'X'),B)FROMT")]
        [InlineData("SELECT a || b FROM t", 2, "SELECTCAST(AASVARCHAR)+CAST(BASVARCHAR)FROMT")]
        [InlineData("SELECT SUBSTRING(a, 1, 2), GETDATE() FROM t", 1, "SELECTSUBSTR(A,1,2),(SYSDATE)FROMT")]
        [InlineData("SELECT STUFF(a, 2, 0, 'x') FROM t", 1, "SELECT(SUBSTR(A,1,2-1)||'X'||SUBSTR(A,2+0))FROMT")]
        [InlineData("SELECT STUFF(a, 2, 0, 'x') FROM t", 5, "SELECTINSERT(A,2,0,'X')FROMT")]
        [InlineData("SELECT TRIM(LEADING 'x' FROM a) FROM t", 6, "SELECTTRIM(LEADING'X'FROMA)FROMT")]
        [InlineData("SELECT CONVERT(CHR(10), d, 106) FROM t", 1, "SELECTTO_CHAR(D,'DDMONYYYY')FROMT")]
        [InlineData("SELECT ~a FROM t", 1, "SELECT((0-A)-1)FROMT")]
        [InlineData("SELECT a FROM t WHERE b & ~c = 0", 1, "SELECTAFROMTWHEREBITAND(B,((0-C)-1))=0")]
        [InlineData("SELECT a FROM t WHERE b ^ ~c = 0", 1, "SELECTAFROMTWHERE((B+((0-C)-1))-BITAND(B,((0-C)-1))*2)=0")]
        [InlineData("SELECT a.x FROM t1 a, t2 b WHERE a.id = b.id (+) AND a.y = 1", 2, "SELECTA.XFROMT1ALEFTOUTERJOINT2BONA.ID=B.IDWHEREA.Y=1")]
        [InlineData("SELECT a.x FROM t1 a LEFT OUTER JOIN t2 b ON a.id = b.id", 1, "SELECTA.XFROMT1ALEFTOUTERJOINT2BONA.ID=B.ID")]
        [InlineData("SELECT t.a FROM t AS t", 1, "SELECTT.AFROMTT")]
        [InlineData("SELECT *, 1 FROM (t1 x JOIN t2 y ON x.id = y.id), t3 z", 1, "SELECTX.*,Y.*,Z.*,1FROM(T1XJOINT2YONX.ID=Y.ID),T3Z")]
        [InlineData("SELECT [my col] FROM [my table] WITH (NOLOCK)", 4, "SELECT\"MYCOL\"FROM\"MYTABLE\"")]
        [InlineData("SELECT a FROM t ORDER BY a DESC NULLS LAST", 2, "SELECTAFROMTORDERBYADESC")]
        [InlineData("SELECT a FROM t MINUS SELECT b FROM u", 4, "SELECTAFROMTEXCEPTSELECTBFROMU")]
        [InlineData("SELECT a FROM t WHERE b IN (SELECT TOP 3 c FROM u ORDER BY c)", 1, "SELECTAFROMTWHEREBIN(SELECTCFROMUWHEREROWNUM<4ORDERBYC)")]
        [InlineData("SELECT DISTINCT a, COUNT(*) FROM t GROUP BY a HAVING COUNT(*) > 1", 5, "SELECTDISTINCTA,COUNT(*)FROMTGROUPBYAHAVINGCOUNT(*)>1")]
        [InlineData("SELECT UPPER(a), COUNT(*) FROM t GROUP BY UPPER(a)", 7, "SELECTUPPER(A),COUNT(*)FROMTGROUPBYUPPER(A)")]
        [InlineData("SELECT t.a AS b, COUNT(*) FROM t GROUP BY t.b", 2, "SELECTT.AASB,COUNT(*)FROMTGROUPBYT.B")]
        [InlineData("SELECT a, COUNT(*) FROM t GROUP BY ROLLUP(a) UNION SELECT c, COUNT(*) FROM u GROUP BY c", 4, "SELECTA,COUNT(*)FROMTGROUPBYAUNIONALLSELECTNULL,COUNT(*)FROMTUNIONSELECTC,COUNT(*)FROMUGROUPBYC")]
        [InlineData("SELECT DISTINCT ON (a) a, b FROM t GROUP BY a HAVING MAX(b) > 1 OR MIN(b) < 0", 8, "SELECTMAX(A)A,MAX(B)BFROMTGROUPBYA,AHAVING(MAX(B)>1ORMIN(B)<0)AND(COUNT(*)<2)")]
        [InlineData("SELECT CASE WHEN a = 1 THEN 'x' ELSE 'y' END AS k FROM t", 2, "SELECTCASEWHENA=1THEN'X'ELSE'Y'ENDASKFROMT")]
        [InlineData("SELECT a FROM t WHERE CASE (SELECT MAX(b) FROM u) WHEN 1 THEN 1 ELSE 0 END = 1", 5, "SELECTAFROMTWHERECASE(SELECTMAX(B)FROMU)WHEN1THEN1ELSE0END=1")]
        [InlineData("SELECT 1", 1, "SELECT1FROMDUAL")]
        [InlineData("SELECT SYSDATE FROM dual", 2, "SELECTGETDATE()")]
        // Aliases, offsets, concatenation, window functions, dates and number functions: each
        // output is valid SQL of its target.
        [InlineData("SELECT 'x' AS k FROM t", 8, "SELECT'X'AS\"K\"FROMT")]
        [InlineData("SELECT a FROM t LIMIT 10 OFFSET 20", 4, "SELECTAFROMTLIMIT10OFFSET20")]
        [InlineData("SELECT a || b AS n FROM t WHERE a || 'x' = b", 5, "SELECTCONCAT(A,B)ASNFROMTWHERECONCAT(A,'X')=B")]
        [InlineData("SELECT ROW_NUMBER() OVER (PARTITION BY g ORDER BY a) FROM t", 2, "SELECTROW_NUMBER()OVER(PARTITIONBYGORDERBYA)FROMT")]
        [InlineData("SELECT COUNT(*) OVER () FROM t", 1, "SELECTCOUNT(*)OVER()FROMT")]
        [InlineData("SELECT a FROM t", 10, "SELECTAFROMT")]
        [InlineData("SELECT a FROM t WHERE d < CURRENT TIMESTAMP", 10, "SELECTAFROMTWHERED<SYSDATE")]
        [InlineData("SELECT a FROM t WHERE b ** 2 = 4", 10, "SELECTAFROMTWHEREPOWER(B,2)=4")]
        [InlineData("SELECT [my tab].[my col] FROM t", 5, "SELECT`MYTAB`.`MYCOL`FROMT")]
        [InlineData("SELECT MONTH(d) FROM t", 4, "SELECTDATE_PART('MONTH',D)FROMT")]
        [InlineData("SELECT CURRENT_DATE FROM t", 2, "SELECTGETDATE()FROMT")]
        [InlineData("SELECT TRUNC(n, 1) FROM t", 4, "SELECTTRUNC(CAST(NASNUMERIC),1)FROMT")]
        [InlineData("SELECT e.a FROM t e LEFT JOIN u m ON e.id = m.id WHERE m.id IS NULL", 2, "SELECTE.AFROMTELEFTJOINUMONE.ID=M.IDWHEREM.IDISNULL")]
        [InlineData("SELECT a FROM t LIMIT 10, 5", 8, "SELECTAFROMTOFFSET10ROWSFETCHFIRST5ROWSONLY")]
        [InlineData("SELECT TOP 3 a FROM t UNION SELECT TOP 5 b FROM u ORDER BY a", 4, "(SELECTAFROMTLIMIT3)UNION(SELECTBFROMULIMIT5)ORDERBYA")]
        [InlineData("SELECT YEAR(d) FROM t", 2, "SELECTYEAR(D)FROMT")]
        [InlineData("SELECT CONCAT_WS('-', a, b) FROM t", 1, "SELECT(A||'-'||B)FROMT")]
        [InlineData("SELECT CONCAT_WS('-', a, b) FROM t", 4, "SELECT(A||'-'||B)FROMT")]
        [InlineData("SELECT CONCAT_WS('-', a, b) FROM t", 8, "SELECTCONCAT(A,'-',B)FROMT")]
        [InlineData("SELECT MONTH('10:30 AM') FROM t", 1, "SELECTTO_NUMBER(TO_CHAR(TO_DATE('10:30AM','HH:MIAM'),'MM'))FROMT")]
        [InlineData("SELECT MAX(a) OVER (PARTITION BY g) FROM t", 10, "SELECTMAX(A)OVER(PARTITIONBYG)FROMT")]
        [InlineData("SELECT UNIX_TIMESTAMP() FROM t", 2, "SELECTDATEDIFF(SS,'1970-01-0100:00:00',GETUTCDATE())FROMT")]
        [InlineData("SELECT TO_CHAR(d, 'DD.MM.YYYY'), TO_CHAR(d, 'YYYY-MM-DD') FROM t", 3, "SELECTCHAR(DATE(D),EUR),CHAR(DATE(D),ISO)FROMT")]
        [InlineData("SELECT TO_CHAR(d, 'YYYY-MM-DD HH24:MI:SS') FROM t", 5, "SELECTDATE_FORMAT(D,'%Y-%M-%D%T')FROMT")]
        [InlineData("SELECT FLOOR(-3.2) FROM t", 6, "SELECTCAST((CASEWHEN-3.2<TRUNC(-3.2)THENTRUNC(-3.2)-1ELSETRUNC(-3.2)END)ASINT)FROMT")]
        [InlineData("SELECT LOG10(a), LOG(2, a) FROM t", 2, "SELECTLOG10(A),LOG(A,2)FROMT")]
        [InlineData("SELECT LOG10(a), LOG(2, a) FROM t", 5, "SELECTLOG10(A),LOG(2,A)FROMT")]
        [InlineData("SELECT LOG10(100) FROM t", 10, "SELECT2FROMT")]
        [InlineData("SELECT RAND(5) FROM t", 4, "SELECTRANDOM()FROMT")]
        [InlineData("SELECT TRUNC(-2.7), TRUNC(-12.345, 2) FROM t", 2, "SELECTROUND(-2.7,0,1),(ROUND(-12.345,0,1)+CAST(ROUND((-12.345-ROUND(-12.345,0,1))*POWER(10,2),0,1)/POWER(10,2)ASFLOAT))FROMT")]
        [InlineData("SELECT TRUNC(-2.7) FROM t", 5, "SELECTTRUNCATE(-2.7,0)FROMT")]
        [InlineData("SELECT TRUNC(d, 'MONTH') FROM t", 2, "SELECTCONVERT(DATETIME,CONVERT(VARCHAR,D,112))-DATEPART(DAY,D)+1FROMT")]
        [InlineData("SELECT a FROM t WHERE b MATCHES 'a?c*'", 4, "SELECTAFROMTWHEREBLIKE'A_C%'")]
        [InlineData("SELECT a FROM t WHERE b NOT MATCHES 'a?c*'", 2, "SELECTAFROMTWHEREBNOTLIKE'A_C%'")]
        [InlineData("SELECT a FROM t WHERE b LIKE '[ab]_c%'", 6, "SELECTAFROMTWHEREBMATCHES'[AB]?C*'")]
        [InlineData("SELECT TRUNC(SYSDATE, 'MM') FROM t", 2, "SELECTTRUNC(GETDATE(),'MM')FROMT")]
        [InlineData("SELECT SUBSTRING(a, 2) FROM t", 3, "SELECTSUBSTR(A,2)FROMT")]
        [InlineData("SELECT SUBSTRING(a, 2) FROM t", 4, "SELECTSUBSTRING(A,2)FROMT")]
        [InlineData("SELECT SUBSTRING(a, 2) FROM t", 5, "SELECTSUBSTRING(A,2)FROMT")]
        [InlineData("SELECT SUBSTRING(a, 1 + n, 3) FROM t", 4, "SELECTSUBSTRING(A,1+N,3)FROMT")]
        [InlineData("SELECT SUBSTRING(a, 1 + n, 3) FROM t", 5, "SELECTSUBSTRING(A,1+N,3)FROMT")]
        [InlineData("SELECT FLOOR(SYSDATE - d) FROM t", 2, "SELECTFLOOR((DATEDIFF(DD,0,GETDATE())+DATEPART(HH,GETDATE())/24.0+DATEPART(MI,GETDATE())/1440.0+DATEPART(SS,GETDATE())/86400.0)-(DATEDIFF(DD,0,D)+DATEPART(HH,D)/24.0+DATEPART(MI,D)/1440.0+DATEPART(SS,D)/86400.0))FROMT")]
        [InlineData("SELECT FLOOR(SYSDATE - d) FROM t", 7, "SELECTFLOOR((DATEDIFF(DD,'19000101',GETDATE())+DATEPART(HH,GETDATE())/24.0+DATEPART(MI,GETDATE())/1440.0+DATEPART(SS,GETDATE())/86400.0)-(DATEDIFF(DD,'19000101',D)+DATEPART(HH,D)/24.0+DATEPART(MI,D)/1440.0+DATEPART(SS,D)/86400.0))FROMT")]
        [InlineData("SELECT FLOOR(SYSDATE - d) FROM t", 3, "SELECTCAST(FLOOR(DOUBLE((DAYS(CURRENTTIMESTAMP)+HOUR(CURRENTTIMESTAMP)/24.0+MINUTE(CURRENTTIMESTAMP)/1440.0+SECOND(CURRENTTIMESTAMP)/86400.0))-DOUBLE((DAYS(D)+HOUR(D)/24.0+MINUTE(D)/1440.0+SECOND(D)/86400.0)))ASINTEGER)FROMT")]
        [InlineData("SELECT a, COUNT(*) FROM t WHERE b = 1 AND c = 2 GROUP BY ALL a", 4, "SELECTA,COUNT(*)FROMTWHEREB=1ANDC=2GROUPBYAUNIONALLSELECTA,0*NULLFROMTWHERENOT(B=1ANDC=2)GROUPBYA")]
        [InlineData("SELECT CONVERT(DATETIME, d, 2) FROM t", 1, "SELECTTO_DATE(D,'YY.MM.DD')FROMT")]
        public void SelectConvertsToTheTargetsForms(string sql, int target, string expected)
        {
            Assert.Equal(expected, Convert(sql, target));
        }

        // TimesTen folds a literal at conversion time; under a decimal-comma culture the
        // number is still read and written with a dot.
        [Fact]
        public void TimesTenFoldKeepsTheDecimalDot()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("SELECT0.397940008672038FROMT", Convert("SELECT LOG10(2.5) FROM t", ISQLTranslator.TIMESTEN));
                Assert.Matches(@"^SELECT0\.\d+FROMT$", Convert("SELECT RAND() FROM t", ISQLTranslator.TIMESTEN));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // The cast that POWER gets keeps its blank before AS, which Squash would hide.
        [Fact]
        public void PowerCastKeepsItsBlank()
        {
            Assert.Contains("CAST(a AS FLOAT)", new SwisSQLAPI("SELECT POWER(a, 2) FROM t").convert(ISQLTranslator.MSSQLSERVER));
        }

        // FLOOR of a date difference turns dates into day numbers; a column the metadata
        // knows as a number stays a number.
        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(7)]
        public void FloorLeavesANumberColumnANumber(int target)
        {
            SwisSQLAPI.dataTypesFromMetaDataHT["floor_t"] = new System.Collections.Hashtable { { "ndays", "NUMBER" } };
            try
            {
                Assert.Contains("-NDAYS)", Convert("SELECT FLOOR(SYSDATE - ndays) FROM floor_t", target));
            }
            finally
            {
                SwisSQLAPI.dataTypesFromMetaDataHT.Remove("floor_t");
            }
        }

        // DB2 casts a column by its type from the metadata: a float with a precision is still a
        // float, cast like one where an integer is compared, and an nchar with no length is a
        // VARCHAR.
        [Theory]
        [InlineData("float(10)", "SELECTAFROMDB2_TWHEREDB2_T.X=INTEGER(DB2_T.F)")]
        [InlineData("nchar", "SELECTAFROMDB2_TWHEREDB2_T.X=INTEGER(DB2_T.F)")]
        public void Db2CastsAColumnByItsMetadataType(string type, string expected)
        {
            SwisSQLAPI.dataTypesFromMetaDataHT["db2_t"] = new System.Collections.Hashtable { { "f", type } };
            SwisSQLAPI.targetDataTypesMetaDataHash["db2_t"] = new System.Collections.Hashtable { { "x", "integer" } };
            try
            {
                Assert.Equal(expected, Convert("SELECT a FROM db2_t WHERE db2_t.x = db2_t.f", ISQLTranslator.DB2));
            }
            finally
            {
                SwisSQLAPI.dataTypesFromMetaDataHT.Remove("db2_t");
                SwisSQLAPI.targetDataTypesMetaDataHash.Remove("db2_t");
            }
        }

        // The words each function writes keep their blanks, and the casts name a type (blank
        // runs count as one).
        [Theory]
        [InlineData("SELECT SUBSTRING(emp_name FROM 1 FOR 2) FROM emp", 4, "SUBSTRING(emp_name FROM 1 FOR 2)")]
        [InlineData("SELECT MOD(emp_id, 4) FROM emp", 4, "MOD(CAST(emp_id AS NUMERIC), 4)")]
        [InlineData("SELECT CEIL(rate) FROM emp", 6, "(CAST(rate AS INT) + 1)")]
        [InlineData("SELECT EXP(rate) FROM emp", 4, "EXP(CAST(rate AS FLOAT))")]
        [InlineData("SELECT emp_name || '-' || dept_id FROM emp", 6, "CAST(emp_name AS LVARCHAR) || '-' || (dept_id :: LVARCHAR)")]
        public void FunctionsKeepTheirBlanks(string sql, int target, string expected)
        {
            Assert.Contains(expected, Regex.Replace(new SwisSQLAPI(sql).convert(target), @"\s+", " "));
        }

        // A simple CASE never matches NULL, so a DECODE with a NULL search value becomes a
        // searched CASE with IS NULL, as the SQL Server conversion writes it.
        [Theory]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(7)]
        public void DecodeOfNullTestsIsNull(int target)
        {
            Assert.Equal("SELECTCASEWHENDEPT_IDISNULLTHEN'NONE'ELSE'SOME'ENDFROMEMP", Convert("SELECT DECODE(dept_id, NULL, 'none', 'some') FROM emp", target));
        }

        // When CASE is written as DECODE, an IS NULL test becomes a 1/0 DECODE; NOT in the
        // column's name does not make it IS NOT NULL.
        [Fact]
        public void IsNullTestOfANoteColumnBecomesDecode()
        {
            var sqs = (com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement)new com.zenvatix.swissqlapi.sql.parser.ALLSQL(new System.IO.StringReader("SELECT a FROM t WHERE note IS NULL")).CompilationUnit();
            var test = (com.zenvatix.swissqlapi.sql.statement.select.WhereItem)sqs.WhereExpression.WhereItems[0];
            Assert.Equal("DECODE(NOTE,NULL,1,0)", Squash(new com.zenvatix.swissqlapi.sql.statement.select.CaseStatement().convertToBooleanFunction(test)));
        }

        // A bare CONTAINS predicate, with no operator, stays as it is for SQL Server.
        [Fact]
        public void BareContainsConvertsForSqlServer()
        {
            var sqs = (com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement)new com.zenvatix.swissqlapi.sql.parser.ALLSQL(new System.IO.StringReader("SELECT a FROM t WHERE CONTAINS(a, 'x') > 0")).CompilationUnit();
            var item = (com.zenvatix.swissqlapi.sql.statement.select.WhereItem)sqs.WhereExpression.WhereItems[0];
            item.Operator = null;
            item.RightWhereExp = null;
            Assert.Equal("CONTAINS(A,'X')", Squash(item.toMSSQLServerSelect(new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement(), sqs).ToString()));
        }

        // ROWNUM < n keeps n - 1 rows, so its LIMIT is n - 1.
        [Fact]
        public void RownumLessThanGivesLimitOfOneLess()
        {
            var rownum = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
            rownum.setColumnName("ROWNUM");
            var item = new com.zenvatix.swissqlapi.sql.statement.select.WhereItem();
            item.LeftWhereExp = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn { ColumnExpression = new System.Collections.ArrayList { rownum } };
            item.Operator = "<";
            item.RightWhereExp = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn { ColumnExpression = new System.Collections.ArrayList { "10" } };
            var to = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
            Assert.True(item.convertRownumToLimitClause(to, new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement()));
            Assert.Equal("9", to.LimitClause.LimitValue);
        }

        // A ROWNUM condition becomes the target's row limit and leaves no operator behind.
        [Theory]
        [InlineData(10, "SELECTFIRST2*FROMEMPWHEREDEPT_ID=10")]
        [InlineData(7, "SETROWCOUNT2SELECT*FROMEMPWHEREDEPT_ID=10SETROWCOUNT0")]
        public void RownumBecomesTheRowLimit(int target, string expected)
        {
            Assert.Equal(expected, Convert("SELECT * FROM emp WHERE ROWNUM <= 2 AND dept_id = 10", target));
        }

        // PostgreSQL (like SQL Server, MySQL and Sybase) refuses a sub-query in FROM without an
        // alias, so it gets one.
        [Fact]
        public void DerivedTableGetsAnAlias()
        {
            Assert.Equal("SELECT*FROM(SELECTEMP_NAMEFROMEMP)SUBQUERY1", Convert("SELECT * FROM (SELECT emp_name FROM emp)", ISQLTranslator.POSTGRESQL));
        }

        // ANSI has no TOP or FIRST, and MySQL no sub-query among the columns, nor in a CASE
        // there: each ends in the code's own ConvertException.
        [Theory]
        [InlineData("SELECT TOP 5 a FROM t ORDER BY a", 8)]
        [InlineData("SELECT a, (SELECT MAX(b) FROM u) AS m FROM t", 5)]
        [InlineData("SELECT CASE WHEN a = 1 THEN (SELECT MAX(b) FROM u) ELSE 0 END FROM t", 5)]
        public void TargetRefusesWhatItLacks(string sql, int target)
        {
            Assert.Throws<ConvertException>(() => new SwisSQLAPI(sql).convert(target));
        }

        // Good input ends in converted text or the code's own ConvertException: TimesTen folds
        // only a SUBSTRING of a literal with three arguments, and refuses the FROM/FOR form.
        [Fact]
        public void TimesTenRefusesSubstringFromFor()
        {
            Assert.Throws<ConvertException>(() => new SwisSQLAPI("SELECT SUBSTRING(emp_name FROM 1 FOR 2) FROM emp").convert(ISQLTranslator.TIMESTEN));
        }
    }
}
