/*
 * Checks the SQL layer: column type names per engine, the creation script that SqlScript builds
 * from the copied dictionary, the text of that script for SQL Server, and the XmlConvert round
 * trip. The PostgreSQL, MySQL and Firebird tests make a real database with Banco.Novo, run the
 * script through the engine's own client and compare the rows printed back. Those tests need the
 * local servers and clients; the SQL Server test only inspects the text.
 */
using System;
using System.Data;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Base.Sql;
using cyleTra.Tests;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.BO.Base.Tests
{
    public class SqlTests : Banco
    {
        [Fact]
        public void SqlTypePerEngine()
        {
            // Each engine's exact spelling, case included, for a 60-character Varchar and for Bit.
            var esperado = new[] {
                (vsDataBase.SQLServer2000, "NVARCHAR(60)", "BIT"), (vsDataBase.Oracle, "varchar2(60)", "int"),
                (vsDataBase.PostgreSQL, "varchar(60)", "boolean"), (vsDataBase.MySQL, "VARCHAR(60)", "TINYINT(1)"),
                (vsDataBase.SQLServerEverywhere, "NVARCHAR(60)", "BIT"), (vsDataBase.Firebird, "VARCHAR(60)", "SMALLINT") };
            foreach (var (banco, varchar, bit) in esperado)
            {
                // The engine is set before each new DbType, since GetSqlType answers for the
                // configured engine.
                DataBaseConfig.SetServerType(banco);
                Sql.DbType tipo = new Sql.DbType();
                Assert.Equal(varchar, tipo.GetSqlType("Varchar", "60"));
                Assert.Equal(bit, tipo.GetSqlType("Bit", ""));
            }
        }

        /// <summary>
        /// The script as the IDE would build it for the configured engine: tables, default rows and
        /// references per entity of the dictionary, then procedures and triggers.
        /// </summary>
        private static string CreateScript(vsDataBase banco)
        {
            DataBaseConfig.SetServerType(banco);
            SqlScript script = new SqlScript(banco);
            // All tables are created before any references, so every foreign key points at a table
            // that already exists; BeginCreate and EndCreate bracket the whole script.
            script.BeginCreate();
            foreach (cyleTra.BO.Info.SystemDataDictionaryInfoEntity e in new SystemDataDictionaryEntity().GetEntityList())
                script.CreateTable(e.Name);
            // An empty entity name writes the default rows of every entity in one call.
            script.CreateDefaultData("");
            foreach (cyleTra.BO.Info.SystemDataDictionaryInfoEntity e in new SystemDataDictionaryEntity().GetEntityList())
                script.CreateReferences(e.Name);
            script.CreateStoredProcedures(banco);
            script.CreateTriggers(banco);
            script.EndCreate();
            // GetStream is read only after EndCreate, so the closing statements are in the text.
            return System.Text.Encoding.UTF8.GetString(script.GetStream().ToArray());
        }

        /// <summary>The default rows are there, the sample trigger fills Valor, Valor keeps the cents, and the sample procedure sums it.</summary>
        private const string Verifica = "INSERT INTO Pedido (ID, ClienteID) VALUES (2, 1); INSERT INTO Pedido (ID, ClienteID, Valor) VALUES (3, 1, 12.34); "
            + "SELECT Nome FROM Cliente; SELECT Valor FROM Pedido WHERE ID = 2; ";

        [Fact]
        public void CreateScriptPostgreSql()
        {
            Novo(vsDataBase.PostgreSQL, "cyletra_t004");
            Executa(CreateScript(vsDataBase.PostgreSQL));
            string saida = Executa(Verifica + "SELECT TotalPedidos(1);");
            // psql -At prints bare values, one per line, plus an "INSERT 0 1" status for each
            // insert, which is dropped here. The 0 is Pedido 2, inserted without Valor.
            Assert.Equal("Consumidor\n0\n22.34\n", saida.Replace("INSERT 0 1\n", ""));
        }

        [Fact]
        public void CreateScriptMySql()
        {
            Novo(vsDataBase.MySQL, "cyletra_t004");
            Executa(CreateScript(vsDataBase.MySQL));
            string saida = Executa(Verifica + "CALL TotalPedidos(1);");
            // mysql -N prints no column names, and Valor comes back with four decimal places.
            Assert.Equal("Consumidor\n0.0000\n22.3400\n", saida);
        }

        [Fact]
        public void CreateScriptFirebird()
        {
            Novo(vsDataBase.Firebird, "cyletra_t004");
            Executa(CreateScript(vsDataBase.Firebird));
            string saida = Executa("SET LIST ON; " + Verifica + "SELECT total FROM TotalPedidos(1);");
            // SET LIST ON makes isql print each column name before its value, so the regex matches
            // name and value pairs.
            Assert.Matches(@"NOME\s+Consumidor\s+VALOR\s+0.0000\s+TOTAL\s+22.34\s*$", saida);
        }

        [Fact]
        public void CreateScriptSqlServerText()
        {
            string sql = CreateScript(vsDataBase.SQLServer2005);
            // The script writes platform line endings, so the expected text is converted to
            // Environment.NewLine.
            Assert.Contains("CREATE TABLE [dbo].[Pedido] (\r\n ID INT IDENTITY not null,".Replace("\r\n", Environment.NewLine), sql);
            Assert.Contains("insert into [dbo].[Cliente](ID,Nome,DataCadastro) values (1,'Consumidor','2026-01-01')", sql);
            Assert.Contains("ALTER TABLE [dbo].[Pedido] ADD CONSTRAINT [FK__Pedido_Cliente] FOREIGN KEY ([ClienteID]) REFERENCES [dbo].[Cliente] ([ID])", sql);
            Assert.Contains("CREATE PROCEDURE TotalPedidos @p_cliente INT", sql);
            // The script must end by committing its named transaction, followed by a GO batch
            // separator.
            Assert.EndsWith("COMMIT TRANSACTION _b_" + Environment.NewLine + "GO" + Environment.NewLine, sql);
        }

        /// <summary>An empty entity name takes every entity in one call.</summary>
        [Fact]
        public void CreateScriptForAllEntitiesAtOnce()
        {
            SqlScript firebird = new SqlScript(vsDataBase.Firebird);
            // For Firebird, CreateTable("") writes the foreign keys as well, with no
            // CreateReferences call.
            firebird.CreateTable("");
            firebird.EndCreate();
            Assert.Contains("FOREIGN KEY (ClienteID) REFERENCES Cliente(ID)", System.Text.Encoding.UTF8.GetString(firebird.GetStream().ToArray()));
            // With DisableAutoIncrement set, the default rows keep their explicit IDs, wrapped in
            // SET IDENTITY_INSERT ON for each table.
            SqlScript sqlServer = new SqlScript(vsDataBase.SQLServer2005) { DisableAutoIncrement = true };
            sqlServer.CreateTable("");
            sqlServer.CreateDefaultData("");
            sqlServer.EndCreate();
            Assert.Contains("SET IDENTITY_INSERT [dbo].[Pedido] ON", System.Text.Encoding.UTF8.GetString(sqlServer.GetStream().ToArray()));
        }

        [Fact]
        public void XmlConvertRoundTrip()
        {
            DataTable dt = new DataTable("Cliente");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Nome", typeof(string));
            // "<&>" has to survive XML escaping; the int type of ID coming back shows the column
            // types travel with the XML.
            dt.Rows.Add(1, "Consumidor <&>");
            DataTable lido = cyleTra.BO.Base.Xml.XmlConvert.ToDataTable(cyleTra.BO.Base.Xml.XmlConvert.ToXmlString(dt));
            Assert.Equal(typeof(int), lido.Columns["ID"].DataType);
            Assert.Equal("Consumidor <&>", lido.Rows[0]["Nome"]);
        }
    }
}
