/*
 * Exercises the data dictionary classes against the DomainData copy that Banco makes for each
 * test, so every fact starts from the same shipped data and none sees another's writes. The
 * asserts rely on that data: entities Cliente and Pedido, a reference Pedido_Cliente with Cliente
 * as parent, Cliente columns ID, Nome, DataCadastro and Ativo, default rows, procedures, triggers
 * and history version 1.0.0.0. Objects built without arguments read and write the file Files
 * points at. The history tests instead set DataDictionaryFile and FirstNode to read one version
 * held in the history file.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Info;
using cyleTra.Tests;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.BO.Base.Tests
{
    public class DictionaryTests : Banco
    {
        [Fact]
        public void Entities()
        {
            SystemDataDictionaryEntity entidades = new SystemDataDictionaryEntity();
            entidades.Insert(new SystemDataDictionaryInfoEntity { Name = "Produto", Description = "Produtos", FriendlyName = "Produtos" });
            // Update finds the entity by Name and replaces its Description and FriendlyName.
            entidades.Update(new SystemDataDictionaryInfoEntity { Name = "Produto", Description = "Itens", FriendlyName = "Itens" });
            Assert.Equal("Itens", entidades.GetSystemDataDictionaryInfoEntity("Produto").Description);
            entidades.Delete("Cliente");
            // The list keeps stored order: the shipped Pedido first, then the inserted Produto;
            // Cliente is gone after the Delete.
            Assert.Equal(new[] { "Pedido", "Produto" }, entidades.GetEntityList().Cast<SystemDataDictionaryInfoEntity>().Select(e => e.Name));
        }

        [Fact]
        public void Columns()
        {
            SystemDataDictionaryEntityColumns colunas = new SystemDataDictionaryEntityColumns();
            Assert.Equal("ID", colunas.GetEntityPrimaryKeyColumn("Cliente").Name);
            colunas.Insert(new SystemDataDictionaryInfoEntityColumns("Cliente", "Email", "E-mail", "E-mail", "Varchar", false, false, false, "80", "", true, true));
            Assert.Equal("Varchar", colunas.GetColumnType("Email", "Cliente"));
            colunas.Delete("Cliente", "Ativo");
            // Ativo is removed, and the inserted Email is appended after the shipped columns.
            Assert.Equal(new[] { "ID", "Nome", "DataCadastro", "Email" }, colunas.GetEntityColumnsListSimple("Cliente").Cast<string>());
            colunas.Update(new SystemDataDictionaryInfoEntityColumns("Cliente", "Email", "E-mail", "E-mail", "Varchar", false, false, false, "100", "", true, true));
            SystemDataDictionaryInfoEntityColumns email = colunas.GetSystemDataDictionaryInfoEntityColumn("Cliente", "Email");
            // Update rewrites the stored column, so the size inserted as 80 now reads back as 100.
            Assert.Equal("100", email.Size);
            Assert.False(email.Required);
        }

        [Fact]
        public void References()
        {
            SystemDataDictionaryReferences referencias = new SystemDataDictionaryReferences();
            // A self-reference on Pedido, so the search by child below finds it next to the
            // shipped Pedido_Cliente, giving 2.
            referencias.Insert(new SystemDataDictionaryInfoReferences { Name = "Pedido_Pedido", ParentName = "Pedido", ParentField = "ID", ChildName = "Pedido", ChildField = "ID", Cardinality = "1:1", Description = "" });
            referencias.Update(new SystemDataDictionaryInfoReferences { Name = "Pedido_Pedido", ParentName = "Pedido", ParentField = "ID", ChildName = "Pedido", ChildField = "ID", Cardinality = "1:N", Description = "" });
            Assert.Equal("1:N", referencias.GetSystemDataDictionaryInfoReference("Pedido_Pedido").Cardinality);
            Assert.Equal(2, referencias.GetSystemDataDictionaryInfoReferencesByChild("Pedido").Count);
            Assert.Equal("Pedido_Cliente", ((SystemDataDictionaryInfoReferences)referencias.GetSystemDataDictionaryInfoReferencesByParent("Cliente")[0]).Name);
            referencias.Delete("Pedido_Cliente");
            // After Pedido_Cliente is deleted, only the inserted Pedido_Pedido is left.
            Assert.Single(referencias.GetReferencesList());
        }

        [Fact]
        public void ReferencesOfAHistoryVersion()
        {
            // AddVersion copies the dictionary as it is now, before the reference is deleted on
            // the next line, so the version still holds Pedido_Cliente.
            new SystemDataDictionaryHistory().AddVersion(new SystemDataDictionaryInfoHistory { Version = "1.0.0.1", CreatedDate = DateTime.Now, Description = "" });
            new SystemDataDictionaryReferences().Delete("Pedido_Cliente");
            // The searches by entity read the version's own copy, not the changed dictionary.
            SystemDataDictionaryReferences refs = new SystemDataDictionaryReferences { DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile(), FirstNode = "//Version[@number='1.0.0.1']" };
            // All three searches below go through FirstNode into the version's copy, which is why
            // they still find Cliente as parent of Pedido.
            Assert.Equal("Cliente", refs.GetAllSystemDataDictionaryInfoReferences("Pedido")[0].ParentName);
            Assert.Equal("Cliente", ((SystemDataDictionaryInfoReferences)refs.GetSystemDataDictionaryInfoReferencesByChild("Pedido")[0]).ParentName);
            Assert.Equal("Pedido", ((SystemDataDictionaryInfoReferences)refs.GetSystemDataDictionaryInfoReferencesByParent("Cliente")[0]).ChildName);
        }

        /// <summary>Updating an entity or adding a module to one that is not in the dictionary changes nothing.</summary>
        [Fact]
        public void UnknownEntity()
        {
            SystemDataDictionaryEntity entidades = new SystemDataDictionaryEntity();
            // Produto is not in the shipped data, so this Update has nothing to match.
            entidades.Update(new SystemDataDictionaryInfoEntity { Name = "Produto", Description = "Itens", FriendlyName = "Itens" });
            new SystemDataDictionaryEntityModules().Insert(new SystemDataDictionaryInfoEntityModules { EntityName = "Produto", Name = "Cadastro" });
            // Neither call added Produto: the list still holds only the two shipped entities.
            Assert.Equal(new[] { "Cliente", "Pedido" }, entidades.GetEntityList().Cast<SystemDataDictionaryInfoEntity>().Select(e => e.Name));
        }

        [Fact]
        public void EntityModules()
        {
            SystemDataDictionaryEntityModules modulos = new SystemDataDictionaryEntityModules();
            modulos.Insert(new SystemDataDictionaryInfoEntityModules { EntityName = "Pedido", Name = "Cadastro" });
            // Cliente is already in Cadastro in the shipped data; the Insert adds Pedido, so the
            // module lists both.
            Assert.Equal(new[] { "Cliente", "Pedido" }, modulos.GetEntityListByModule("Cadastro").Cast<SystemDataDictionaryInfoEntity>().Select(e => e.Name));
            modulos.Delete("Pedido", "Vendas");
            // A module that is absent reads back as null, not as an empty object.
            Assert.Null(modulos.GetSystemDataDictionaryInfoEntityModule("Pedido", "Vendas"));
            // With the shipped Vendas module gone, Cadastro is the first module left for Pedido.
            Assert.Equal("Cadastro", ((SystemDataDictionaryInfoEntityModules)modulos.GetEntityModuleList("Pedido")[0]).Name);
        }

        [Fact]
        public void DefaultValues()
        {
            SystemDataDictionaryDefaultValue valores = new SystemDataDictionaryDefaultValue();
            // The default rows come back as a table; row 0 is the shipped Consumidor.
            DataSet ds = valores.GetListColumnsAndValues("Cliente");
            Assert.Equal("Consumidor", ds.Tables[0].Rows[0]["Nome"]);
            // Rows.Add fills columns by position, so the values go into the first two columns of
            // the table.
            ds.Tables[0].Rows.Add("2", "Fornecedor");
            // Save writes the whole table back for the entity, so the added row is stored as well.
            valores.Save(ds, "Cliente");
            valores.DeleteColumn("Cliente", "DataCadastro");
            DataTable dt = valores.GetListColumnsAndValues("Cliente").Tables[0];
            Assert.Equal(new[] { "Consumidor", "Fornecedor" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["Nome"]));
            // DeleteColumn removes the stored values, yet the column is still in the returned
            // table, so its cell reads as DBNull.
            Assert.Equal(DBNull.Value, dt.Rows[0]["DataCadastro"]);
            valores.Delete("Pedido");
            // With its rows deleted, Pedido still gets a table back, and that table has no rows.
            Assert.Empty(valores.GetListColumnsAndValues("Pedido").Tables[0].Rows);
        }

        [Fact]
        public void Procedures()
        {
            new SystemProcedure().Insert(new SystemProcedure("Limpa", "Limpa pedidos", vsDataBase.MySQL, "DELETE FROM Pedido;"));
            SystemProcedure lida = new SystemProcedure().GetSystemProcedure("Limpa", "4");
            Assert.Equal("DELETE FROM Pedido;", lida.Code);
            new SystemProcedure().Update(new SystemProcedure("Limpa", "Limpa tudo", vsDataBase.MySQL, "DELETE FROM Cliente;"));
            Assert.Equal("DELETE FROM Cliente;", new SystemProcedure().GetSystemProcedure("Limpa", "4").Code);
            // Two MySQL procedures: the shipped one plus Limpa.
            Assert.Equal(2, new SystemProcedure { DataBaseServerType = vsDataBase.MySQL }.GetProcedureListByDataBaseServerType().Count);
            // The delete is keyed by name and engine, so only the Firebird TotalPedidos goes; with
            // one insert and one delete the total stays at 4.
            new SystemProcedure("TotalPedidos") { DataBaseServerType = vsDataBase.Firebird }.Delete();
            Assert.Equal(4, new SystemProcedure().GetProcedureList().Count);
        }

        [Fact]
        public void Triggers()
        {
            new SystemTrigger().Insert(new SystemTrigger("Audita", "Auditoria", vsDataBase.PostgreSQL, "SELECT 1;"));
            Assert.Equal("SELECT 1;", new SystemTrigger().GetSystemTrigger("Audita", "3").Code);
            new SystemTrigger().Update(new SystemTrigger("Audita", "Auditoria", vsDataBase.PostgreSQL, "SELECT 2;"));
            Assert.Equal("SELECT 2;", new SystemTrigger().GetSystemTrigger("Audita", "3").Code);
            // Two PostgreSQL triggers: the shipped one plus Audita.
            Assert.Equal(2, new SystemTrigger { DataBaseServerType = vsDataBase.PostgreSQL }.GetTriggerListByDataBaseServerType().Count);
            // As with procedures, only the SQLServer2005 Pedido_Valor goes, and the total stays at
            // 4.
            new SystemTrigger("Pedido_Valor") { DataBaseServerType = vsDataBase.SQLServer2005 }.Delete();
            Assert.Equal(4, new SystemTrigger().GetTriggerList().Count);
        }

        [Fact]
        public void HistoryVersions()
        {
            SystemDataDictionaryHistory historico = new SystemDataDictionaryHistory();
            Assert.Equal("1.0.0.0", historico.GetActualVersion());
            historico.AddVersion(new SystemDataDictionaryInfoHistory { Version = "1.0.0.1", CreatedDate = new DateTime(2026, 12, 3, 14, 5, 0), Description = "Pedidos" });
            Assert.Equal("1.0.0.1", historico.GetActualVersion());
            // GetActualVersion is the newest version and GetLastVersion the one before it;
            // GetVersions lists them newest first.
            Assert.Equal("1.0.0.0", historico.GetLastVersion());
            Assert.Equal(new[] { "1.0.0.1", "1.0.0.0" }, historico.GetVersions().Cast<string>());
            SystemDataDictionaryInfoHistory v = historico.GetVersion("1.0.0.1");
            Assert.Equal(new DateTime(2026, 12, 3, 14, 5, 0), v.CreatedDate);
            // The new version holds a copy of the dictionary's entities, columns and references.
            SystemDataDictionaryEntityColumns colunas = new SystemDataDictionaryEntityColumns { DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile(), FirstNode = "//Version[@number='1.0.0.1']" };
            // The snapshot holds all 4 shipped Pedido columns.
            Assert.Equal(4, colunas.GetEntityColumnsList("Pedido").Count);
            SystemDataDictionaryReferences refs = new SystemDataDictionaryReferences { DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile(), FirstNode = "//Version[@number='1.0.0.1']" };
            Assert.Equal("Cliente", ((SystemDataDictionaryInfoReferences)refs.GetReferencesList()[0]).ParentName);
        }

        [Fact]
        public void HistoryVersionsAfterTheFirst()
        {
            SystemDataDictionaryHistory historico = new SystemDataDictionaryHistory();
            foreach (string versao in new[] { "1.0.0.9", "1.0.0.10" })
                historico.AddVersion(new SystemDataDictionaryInfoHistory { Version = versao, CreatedDate = DateTime.Now, Description = "" });
            Assert.Equal("1.0.0.10", historico.GetActualVersion());
            Assert.Equal("1.0.0.9", historico.GetLastVersion());
            // Each new version gets its own copy of the dictionary, and the lookups read the newest one.
            Assert.Equal("Clientes", historico.GetEntity("Cliente").Description);
            Assert.Equal("Varchar", historico.GetColumns("Cliente", "Nome").DataType);
            Assert.Equal("Cliente", historico.GetReferences("Pedido_Cliente").ParentName);
        }

        [Fact]
        public void CSharpTypes()
        {
            SystemDataDictionaryTypes tipos = new SystemDataDictionaryTypes();
            // With true the answer is the fully qualified name, System.Decimal; without it, the
            // short name, Int32.
            Assert.Equal("System.Decimal", tipos.GetCSharpType("Money", true));
            Assert.Equal("Int32", tipos.GetCSharpType("Integer"));
            // Counts every type the shipped type list holds.
            Assert.Equal(13, tipos.GetTypeList().Count);
        }
    }
}
