using System.Text.RegularExpressions;
using com.zenvatix.swissqlapi.converter;
using com.zenvatix.swissqlapi.sql.exception;
using Xunit;

namespace com.zenvatix.swissqlapi.Tests
{
    public class StatementConversionTests
    {
        // Compared without whitespace and case: the statements print with their own line breaks.
        private static string Convert(string sql, int target)
        {
            return Regex.Replace(new SwisSQLAPI(sql).convert(target), @"\s+", "").ToUpperInvariant();
        }

        private const string CreateTypes = "CREATE TABLE t (id INT NOT NULL PRIMARY KEY, price DECIMAL(10,2) DEFAULT 0, name VARCHAR(50) NOT NULL, born DATETIME, pic IMAGE, big BIGINT, flag TINYINT CHECK (flag IN (0,1)), dept INT REFERENCES dept(id))";
        private const string CreateKeys = "CREATE TABLE t2 (id NUMBER(10) NOT NULL, amount NUMBER(12,2), n NUMBER, CONSTRAINT pk_t2 PRIMARY KEY (id), CONSTRAINT fk_t2 FOREIGN KEY (id) REFERENCES t(id) ON DELETE CASCADE ON UPDATE CASCADE)";
        private const string CreateAuto = "CREATE TABLE t (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(10))";
        private const string AddForeignKey = "ALTER TABLE [dbo].[Pedido] ADD CONSTRAINT [FK__PedidoCliente] FOREIGN KEY ([ClienteId]) REFERENCES [dbo].[Cliente] ([Id])";

        // UPDATE, DELETE, INSERT, CREATE TABLE / INDEX, ALTER TABLE, DROP and TRUNCATE come out
        // in the target's own types and syntax (SQL Server 2, Oracle 1, MySQL 5, PostgreSQL 4,
        // ANSI 8).
        [Theory]
        [InlineData("UPDATE emp SET sal = sal * 2, name = 'x' WHERE id = 1", 5, "UPDATE`EMP`SETSAL=SAL*2,NAME='X'WHEREID=1")]
        [InlineData("UPDATE t SET a = 1 WHERE b = 2 LIMIT 10", 1, "UPDATETSETA=1WHEREB=2ANDROWNUM<11")]
        [InlineData("UPDATE t SET a = 1 WHERE b = 2 LIMIT 10", 2, "UPDATETOP(10)TSETA=1WHEREB=2")]
        [InlineData("UPDATE t SET a = 1 WHERE b = 2 OR c = 3 LIMIT 10", 1, "UPDATETSETA=1WHERE(B=2ORC=3)ANDROWNUM<11")]
        [InlineData("UPDATE [dbo].[t] SET [a] = GETDATE() WHERE [b] IS NULL", 4, "UPDATETSETA=(CURRENT_TIMESTAMP)WHEREBISNULL")]
        [InlineData("UPDATE [my user].t SET a = 1", 1, "UPDATE\"MYUSER\".TSETA=1")]
        [InlineData("UPDATE [my user].t SET a = 1", 5, "UPDATE`MYUSER`.`T`SETA=1")]
        [InlineData("UPDATE t SAMPLE (10) e SET e.a = 1", 5, "UPDATE`T`SETA=1")]
        [InlineData("UPDATE TABLE(c) v SET v.a = 1", 1, "UPDATETABLE(C)VSETV.A=1")]
        [InlineData("UPDATE t SET (a, c) = (SELECT (MAX(b)), d FROM u WHERE u.id = t.id)", 7, "UPDATETSETA=(SELECT(MAX(B))FROMUWHEREU.ID=T.ID),C=(SELECTDFROMUWHEREU.ID=T.ID)")]
        [InlineData("DELETE FROM emp WHERE id = 1 AND name LIKE 'a%'", 1, "DELETEFROMEMPWHEREID=1ANDNAMELIKE'A%'")]
        [InlineData("DELETE t WHERE id = 3", 8, "DELETEFROMTWHEREID=3")]
        [InlineData("DELETE FROM t WHERE b = 2 OR c = 3 LIMIT 10", 1, "DELETEFROMTWHERE(B=2ORC=3)ANDROWNUM<11")]
        [InlineData("DELETE FROM t WHERE id = 1 RETURNING id INTO :x", 4, "DELETEFROMTWHEREID=1RETURNINGID")]
        [InlineData("INSERT INTO emp (id, name) VALUES (1, 'a')", 1, "INSERTINTOEMP(ID,NAME)VALUES(1,'A')")]
        [InlineData("INSERT INTO emp (id, name) SELECT id, name FROM old_emp WHERE id > 3", 4, "INSERTINTOEMP(ID,NAME)SELECTID,NAMEFROMOLD_EMPWHEREID>3")]
        [InlineData("MERGE INTO t USING s ON (t.id = s.id) WHEN MATCHED THEN UPDATE SET t.a = s.a WHEN NOT MATCHED THEN INSERT VALUES (s.id, s.a)", 1, "MERGEINTOTUSINGSON(T.ID=S.ID)WHENMATCHEDTHENUPDATESETT.A=S.AWHENNOTMATCHEDTHENINSERTVALUES(S.ID,S.A)")]
        [InlineData(CreateTypes, 1, "CREATETABLET(IDNUMBER(10)PRIMARYKEYNOTNULL,PRICENUMBER(10,2)DEFAULT0,NAMEVARCHAR2(50)NOTNULL,BORNDATE,PICBLOB,BIGNUMBER(19),FLAGNUMBER(3)CHECK(FLAGIN(0,1)),DEPTNUMBER(10)REFERENCESDEPT(ID))")]
        [InlineData(CreateTypes, 4, "CREATETABLET(IDINTEGERPRIMARYKEYNOTNULL,PRICEDECIMAL(10,2)DEFAULT0,NAMEVARCHAR(50)NOTNULL,BORNTIMESTAMP,PICTEXT,BIGBIGINT,FLAGSMALLINTCHECK(FLAGIN(0,1)),DEPTINTEGERREFERENCESDEPT(ID))")]
        [InlineData(CreateKeys, 2, "CREATETABLET2(IDNUMERIC(10)NOTNULL,AMOUNTNUMERIC(12,2),NFLOAT,CONSTRAINTPK_T2PRIMARYKEY(ID),CONSTRAINTFK_T2FOREIGNKEY(ID)REFERENCEST(ID)ONDELETECASCADEONUPDATECASCADE)")]
        [InlineData(CreateKeys, 5, "CREATETABLE`T2`(`ID`DECIMAL(10)NOTNULL,`AMOUNT`DECIMAL(12,2),`N`DOUBLE,CONSTRAINTPK_T2PRIMARYKEY(`ID`),CONSTRAINTFK_T2FOREIGNKEY(ID)REFERENCES`T`(ID)ONDELETECASCADEONUPDATECASCADE)")]
        [InlineData(CreateKeys, 1, "CREATETABLET2(IDNUMBER(10)NOTNULL,AMOUNTNUMBER(12,2),NNUMBER,CONSTRAINTPK_T2PRIMARYKEY(ID),CONSTRAINTFK_T2FOREIGNKEY(ID)REFERENCEST(ID)ONDELETECASCADE)")]
        [InlineData(CreateKeys, 8, "CREATETABLET2(IDNUMERIC(10)NOTNULL,AMOUNTNUMERIC(12,2),NDOUBLEPRECISION,CONSTRAINTPK_T2PRIMARYKEY(ID),CONSTRAINTFK_T2FOREIGNKEY(ID)REFERENCEST(ID)ONDELETECASCADEONUPDATECASCADE)")]
        [InlineData(CreateAuto, 2, "CREATETABLET(IDINTIDENTITY(1,1)PRIMARYKEY,NAMEVARCHAR(10))")]
        [InlineData(CreateAuto, 1, "CREATETABLET(IDNUMBER(10)PRIMARYKEY,NAMEVARCHAR2(10))/CREATESEQUENCET_ID_SEQSTARTWITH1INCREMENTBY1/CREATEORREPLACETRIGGERT_ID_TRBEFOREINSERTONTFOREACHROWBEGINSELECTT_ID_SEQ.NEXTVALINTO:NEW.IDFROMDUAL;END;")]
        [InlineData(CreateAuto, 4, "CREATETABLET(IDINTEGERGENERATEDBYDEFAULTASIDENTITYPRIMARYKEY,NAMEVARCHAR(10))")]
        [InlineData("CREATE TABLE t3 (d DATE DEFAULT SYSDATE, c VARCHAR2(20) DEFAULT 'x' NOT NULL, CONSTRAINT ck CHECK (n > 0))", 2, "CREATETABLET3(DDATETIMEDEFAULTGETDATE(),CVARCHAR(20)DEFAULT'X'NOTNULL,CONSTRAINTCKCHECK(N>0))")]
        [InlineData("CREATE INDEX ix_t ON t (name, born)", 5, "CREATEINDEX`IX_T`ON`T`(NAME,BORN)")]
        [InlineData("ALTER TABLE t ADD a INT, b VARCHAR(5) NOT NULL", 1, "ALTERTABLETADD(ANUMBER(10),BVARCHAR2(5)NOTNULL)")]
        [InlineData("ALTER TABLE t ADD a INT, b VARCHAR(5) NOT NULL", 4, "ALTERTABLETADDCOLUMNAINTEGER,ADDCOLUMNBVARCHAR(5)NOTNULL")]
        [InlineData("ALTER TABLE t DROP COLUMN a, b", 1, "ALTERTABLETDROP(A,B)")]
        [InlineData("ALTER TABLE t DROP COLUMN a, b", 5, "ALTERTABLE`T`DROPCOLUMNA,DROPCOLUMNB")]
        [InlineData(AddForeignKey, 2, "ALTERTABLE[DBO].[PEDIDO]ADDCONSTRAINT[FK__PEDIDOCLIENTE]FOREIGNKEY([CLIENTEID])REFERENCES[DBO].[CLIENTE]([ID])")]
        [InlineData(AddForeignKey, 4, "ALTERTABLEPEDIDOADDCONSTRAINTFK__PEDIDOCLIENTEFOREIGNKEY(CLIENTEID)REFERENCESCLIENTE(ID)")]
        [InlineData("ALTER TABLE t DROP CONSTRAINT fk_dept", 8, "ALTERTABLETDROPCONSTRAINTFK_DEPT")]
        [InlineData("ALTER TABLE t RENAME COLUMN a TO b", 2, "EXECSP_RENAME'T.A','B','COLUMN'")]
        [InlineData("DROP TABLE IF EXISTS t1, t2 CASCADE", 1, "DROPTABLET1CASCADECONSTRAINTS;DROPTABLET2CASCADECONSTRAINTS")]
        [InlineData("DROP TABLE IF EXISTS t1, t2 CASCADE", 2, "DROPTABLEIFEXISTST1,T2")]
        [InlineData("TRUNCATE t", 5, "TRUNCATETABLE`T`")]
        // Types, index forms, column names and values come out whole.
        [InlineData("CREATE TABLE t (a VARCHAR(10) UNICODE)", 4, "CREATETABLET(ANATIONALCHARVARYING(10))")]
        [InlineData("CREATE TABLE t (a [NATIONAL CHAR](10), b [BLOB](10))", 2, "CREATETABLET(ANCHAR(10),BIMAGE)")]
        [InlineData("CREATE CLUSTERED INDEX ix ON t (a)", 4, "CREATEINDEXIXONTUSINGBTREE(A)")]
        [InlineData("INSERT INTO t (\"my col\", b) VALUES (1, 2)", 8, "INSERTINTOT(\"MYCOL\",B)VALUES(1,2)")]
        [InlineData("INSERT INTO t SET a = 1, b = 'x'", 10, "INSERTINTOT(A,B)VALUES(1,'X')")]
        [InlineData("INSERT INTO t (a) VALUES (UPPER('say \"hi\"'))", 1, "INSERTINTOT(A)VALUES(UPPER('SAY\"HI\"'))")]
        [InlineData("INSERT INTO t (a) VALUES (UPPER('say \"hi\"'))", 7, "INSERTINTOT(A)VALUES(UPPER('SAY\"HI\"'))")]
        [InlineData("CREATE TABLE t (a INT, b INT, c INT, PRIMARY KEY (a, c), UNIQUE (b, c))", 1, "CREATETABLET(ANUMBER(10),BNUMBER(10),CNUMBER(10),PRIMARYKEY(A,C),UNIQUE(B,C))")]
        public void StatementConvertsToTheTargetsForms(string sql, int target, string expected)
        {
            Assert.Equal(expected, Convert(sql, target));
        }

        // A view or a table made from a SELECT keeps its AS.
        [Theory]
        [InlineData("CREATE VIEW v AS SELECT emp_name FROM emp", 4, "CREATEVIEWVASSELECTEMP_NAMEFROMEMP")]
        [InlineData("CREATE TABLE t2 AS SELECT a FROM t", 5, "CREATETABLE`T2`ASSELECTAFROMT")]
        public void ViewAndTableFromSelectKeepAs(string sql, int target, string expected)
        {
            Assert.Equal(expected, Convert(sql, target));
        }

        // The rows of a multi-row INSERT stay apart; DB2 and TimesTen match each row's values
        // to the column list.
        [Theory]
        [InlineData(4)]
        [InlineData(3)]
        [InlineData(10)]
        public void MultiRowInsertKeepsTheCommaBetweenRows(int target)
        {
            Assert.Equal("INSERTINTOT(A,B)VALUES(6,'FA'),(7,'GI')", Convert("INSERT INTO t (a, b) VALUES (6, 'Fa'), (7, 'Gi')", target));
        }

        // The SELECT of an INSERT ... SELECT is converted for MySQL as well.
        [Fact]
        public void InsertSelectConvertsItsSelectForMySql()
        {
            Assert.Equal("INSERTINTO`T2`SELECTCONCAT(A,B)FROMT", Convert("INSERT INTO t2 SELECT a || b FROM t", 5));
        }

        // A PostgreSQL INSERT loses the [] quotes and the dbo owner, as UPDATE does.
        [Fact]
        public void PostgreSqlInsertNormalizesNames()
        {
            Assert.Equal("INSERTINTOT(A)VALUES(1)", Convert("INSERT INTO [dbo].[t] ([a]) VALUES (1)", ISQLTranslator.POSTGRESQL));
        }

        // A column's new type takes ALTER COLUMN ... TYPE in PostgreSQL and ANSI (NOT NULL apart)
        // and MODIFY in MySQL.
        [Theory]
        [InlineData("ALTER TABLE t MODIFY phone VARCHAR(60)", 4, "ALTERTABLETALTERCOLUMNPHONETYPEVARCHAR(60)")]
        [InlineData("ALTER TABLE t ALTER COLUMN phone VARCHAR(60) NOT NULL", 8, "ALTERTABLETALTERCOLUMNPHONETYPEVARCHAR(60),ALTERCOLUMNPHONESETNOTNULL")]
        [InlineData("ALTER TABLE t ALTER COLUMN phone VARCHAR(60)", 5, "ALTERTABLE`T`MODIFY`PHONE`VARCHAR(60)")]
        public void ColumnTypeChangeTakesTheTargetsForm(string sql, int target, string expected)
        {
            Assert.Equal(expected, Convert(sql, target));
        }

        // Where the target drops the alias of the updated or deleted table (or subquery), the
        // columns it qualified take the table's name and the SET columns none.
        [Theory]
        [InlineData("UPDATE emp e SET e.salary = e.salary + 1 WHERE e.id = 1", 4, "UPDATEEMPSETSALARY=EMP.SALARY+1WHEREEMP.ID=1")]
        [InlineData("DELETE FROM emp e WHERE e.id = 1", 8, "DELETEFROMEMPWHEREEMP.ID=1")]
        [InlineData("UPDATE (SELECT a FROM t) v SET v.a = 1 WHERE v.a = 2", 4, "UPDATETSETA=1WHERET.A=2")]
        [InlineData("DELETE FROM (SELECT a FROM t) v WHERE v.a = 2", 5, "DELETEFROMTWHERET.A=2")]
        public void DroppedAliasLeavesNoQualifierBehind(string sql, int target, string expected)
        {
            Assert.Equal(expected, Convert(sql, target));
        }

        // SQL Server's UPDATE/DELETE ... FROM joins take PostgreSQL's FROM/USING and MySQL's
        // multi-table forms; a target without such a form throws ConvertException (null here).
        [Theory]
        [InlineData("UPDATE t SET a = u.b FROM t JOIN u ON t.id = u.id WHERE u.c = 1", 4, "UPDATETSETA=U.BFROMUWHERET.ID=U.IDAND(U.C=1)")]
        [InlineData("UPDATE t SET a = u.b FROM t JOIN u ON t.id = u.id", 5, "UPDATETJOINUONT.ID=U.IDSETA=U.B")]
        [InlineData("DELETE t FROM t JOIN u ON t.id = u.id", 4, "DELETEFROMTUSINGUWHERET.ID=U.ID")]
        [InlineData("DELETE t FROM t JOIN u ON t.id = u.id", 5, "DELETE`T`FROMTJOINUONT.ID=U.ID")]
        [InlineData("UPDATE t SET a = u.b FROM t JOIN u ON t.id = u.id", 8, null)]
        [InlineData("UPDATE t SET a = u.b FROM t LEFT JOIN u ON t.id = u.id", 4, null)]
        public void JoinedUpdateAndDeleteTakeTheTargetsForm(string sql, int target, string expected)
        {
            if (expected == null)
                Assert.Throws<ConvertException>(() => Convert(sql, target));
            else
                Assert.Equal(expected, Convert(sql, target));
        }

        // A row limit that DB2, PostgreSQL and ANSI can't write throws rather than changing every
        // matching row.
        [Theory]
        [InlineData("UPDATE t SET a = 1 WHERE b = 2 LIMIT 10", 4)]
        [InlineData("DELETE FROM t WHERE b = 2 LIMIT 10", 8)]
        public void UpdateAndDeleteLimitThrowWhereTheTargetHasNone(string sql, int target)
        {
            Assert.Throws<ConvertException>(() => Convert(sql, target));
        }

        // DROP INDEX table.index keeps the table in SQL Server's form, moves it after ON in
        // MySQL's and leaves it out elsewhere.
        [Theory]
        [InlineData(2, "DROPINDEXT.IX")]
        [InlineData(5, "DROPINDEX`IX`ONT")]
        [InlineData(4, "DROPINDEXIX")]
        public void DropIndexNamesTheIndex(int target, string expected)
        {
            Assert.Equal(expected, Convert("DROP INDEX t.ix", target));
        }

        // SQL Server's ADD CONSTRAINT ... DEFAULT value FOR column sets that column's default.
        [Theory]
        [InlineData(4, "ALTERTABLETALTERCOLUMNASETDEFAULT0")]
        [InlineData(5, "ALTERTABLE`T`ALTERASETDEFAULT0")]
        [InlineData(1, "ALTERTABLETMODIFYADEFAULT0")]
        public void DefaultForColumnSetsTheColumnsDefault(int target, string expected)
        {
            Assert.Equal(expected, Convert("ALTER TABLE t ADD CONSTRAINT df DEFAULT 0 FOR a", target));
        }

        // The CREATE TABLE that 004's SqlScript writes for SQL Server translates to every target
        // the IDE offers: the dbo owner stays only in SQL Server, the identity column takes the
        // target's form.
        [Theory]
        [InlineData(2, "CREATETABLE[DBO].[CLIENTE](IDINTIDENTITYNOTNULL,NOMENVARCHAR(50)NULL,VALORMONEYNULL,NASCIMENTODATETIMENULL,FOTOIMAGENULL,PRIMARYKEY(ID))")]
        [InlineData(1, "CREATETABLECLIENTE(IDNUMBER(10)NOTNULL,NOMENVARCHAR2(50)NULL,VALORNUMBER(19,4)NULL,NASCIMENTODATENULL,FOTOBLOBNULL,PRIMARYKEY(ID))")]
        [InlineData(5, "CREATETABLE`CLIENTE`(`ID`INTNOTNULLAUTO_INCREMENT,`NOME`NATIONALVARCHAR(50)NULL,`VALOR`DECIMAL(19,4)NULL,`NASCIMENTO`DATETIMENULL,`FOTO`LONGBLOBNULL,PRIMARYKEY(`ID`))")]
        [InlineData(4, "CREATETABLECLIENTE(IDINTEGERNOTNULLGENERATEDBYDEFAULTASIDENTITY,NOMENATIONALCHARVARYING(50)NULL,VALORNUMERIC(19,4)NULL,NASCIMENTOTIMESTAMPNULL,FOTOTEXTNULL,PRIMARYKEY(ID))")]
        [InlineData(8, "CREATETABLECLIENTE(IDINTEGERNOTNULL,NOMENVARCHAR(50)NULL,VALORNUMERIC(19,4)NULL,NASCIMENTOTIMESTAMPNULL,FOTOBLOBNULL,PRIMARYKEY(ID))")]
        public void SqlServerScriptTranslates(int target, string expected)
        {
            string script = "CREATE TABLE [dbo].[Cliente] (\n Id INT IDENTITY not null,\n Nome NVARCHAR(50) null,\n Valor MONEY null,\n"
                + " Nascimento DATETIME null,\n Foto Image null,\n primary key (Id)\n)";
            Assert.EndsWith(expected, Convert(script, target));
        }
    }
}
