using System;
using System.Text.RegularExpressions;
using cyleTra.BO.Base.Domain;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.Data.Tests
{
    public class DataBaseUpdateTests : Banco
    {
        private static string Script(bool valorPadrao)
        {
            DataBaseUpdate update = new DataBaseUpdate();
            update.VerificaValorPadrao = valorPadrao;
            update.ProccessUpdate();
            return update.GetScript().ToString();
        }

        /// <summary>Runs a generated script on the server; MySQL's writer ends no statement with ';'.</summary>
        private static void Roda(string script)
        {
            if (DataBaseConfig.GetServerType() == vsDataBase.MySQL)
                script = Regex.Replace(script, @"\r?\n(?=(CREATE|ALTER|DROP|UPDATE|REPLACE) )", ";\n") + ";";
            Executa(script);
        }

        /// <summary>
        /// A database made by 004's CREATE script matches the dictionary: no statement. Without the
        /// table Pedido and the column Cliente.Ativo, the script creates them in the engine's form,
        /// and drops a column that the dictionary lacks; run on the server, the new Pedido numbers
        /// its rows itself (PostgreSQL has no update writer of its own and gets the SQL Server one,
        /// which it can't run).
        /// </summary>
        [Theory]
        [InlineData(vsDataBase.PostgreSQL, "ALTER TABLE [dbo].[Cliente] ADD [Ativo] boolean NULL", "CREATE TABLE [dbo].[Pedido] (", "ALTER TABLE [dbo].[cliente] DROP COLUMN [extra]")]
        [InlineData(vsDataBase.MySQL, "ALTER TABLE Cliente ADD Ativo TINYINT(1) NULL", "CREATE TABLE Pedido (", "ALTER TABLE Cliente DROP COLUMN Extra")]
        [InlineData(vsDataBase.Firebird, "ALTER TABLE Cliente ADD Ativo SMALLINT;", "CREATE GENERATOR GEN_ID_Pedido_ID;", "ALTER TABLE CLIENTE DROP EXTRA;")]
        public void UpdateScript(vsDataBase banco, string novaColuna, string novaTabela, string colunaDemais)
        {
            Novo(banco);
            Executa(CreateScript());
            string igual = Script(false);
            Assert.DoesNotMatch("ALTER|CREATE|DROP", igual);

            Executa("DROP TABLE Pedido; " + (banco == vsDataBase.Firebird ? "DROP SEQUENCE GEN_ID_Pedido_ID; " : "") + "ALTER TABLE Cliente DROP Ativo; ALTER TABLE Cliente ADD Extra INTEGER;");
            string falta = Script(false);
            Assert.Contains(novaColuna, falta);
            Assert.Contains(novaTabela, falta);
            Assert.Contains(colunaDemais, falta);
            Assert.DoesNotContain("Nome", falta.Substring(0, falta.IndexOf(novaTabela)));
            if (banco == vsDataBase.PostgreSQL)
                return;
            Roda(falta);
            Executa("INSERT INTO Cliente (ID, Nome) VALUES (1, 'A'); INSERT INTO Pedido (ClienteID, Valor) VALUES (1, 10);");
        }

        /// <summary>
        /// Default rows: an existing key is updated, a new one replaced into the table, a value the
        /// file leaves out written as NULL; the script runs on the server.
        /// </summary>
        [Theory]
        [InlineData(vsDataBase.MySQL, "REPLACE INTO Pedido SET ID = '1', ClienteID = '1', Valor = '10', Observacao = NULL")]
        [InlineData(vsDataBase.Firebird, "UPDATE OR INSERT INTO Pedido (ID, ClienteID, Valor, Observacao) VALUES ('1', '1', '10', NULL);")]
        public void DefaultValues(vsDataBase banco, string novaLinha)
        {
            Novo(banco);
            Executa(CreateScript());
            Executa("INSERT INTO Cliente (ID, Nome) VALUES (1, 'Velho');");
            string script = Script(true);
            Roda(script);
            Assert.Contains("UPDATE Cliente SET Nome = 'Consumidor', DataCadastro = '2026-01-01', Ativo = NULL WHERE ID = 1", script);
            Assert.Contains(novaLinha, script);
            Assert.DoesNotContain("INTO Cliente", script);
        }
    }
}
