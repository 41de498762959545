/*
 * Exercises the domain layer. It covers the connection string built for each database engine, the
 * paths of the domain's files, the Solution info (title, version, status, namespaces) read and
 * written back, and the module and data-map assembly lists. Some tests change static settings
 * through DataBaseConfig.SetServerType, SetMySQLCharSet or Files.SetDomainDataDir. Others edit the
 * domain XML file on disk and read it back through the domain classes. The expected values, such
 * as exemplo, Exemplo, Vendas and Cadastro, are read from the domain's files and are not set here.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using cyleTra.BO.Base.Domain;
using cyleTra.Tests;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.BO.Base.Tests
{
    public class DomainTests : Banco
    {
        [Fact]
        public void ConnectionStringPerEngine()
        {
            // Each engine has its own string format. The Oracle and SQL Server strings are parsed
            // with their client builders and checked by key, and the others are compared as text
            // prefixes.
            DataBaseConfig.SetServerType(vsDataBase.Oracle);
            var oracle = new System.Data.OracleClient.OracleConnectionStringBuilder(DataBaseConfig.GetConnectionString());
            Assert.Equal("exemplo", oracle.UserID);

            DataBaseConfig.SetServerType(vsDataBase.SQLServer2005);
            var sql = new System.Data.SqlClient.SqlConnectionStringBuilder(DataBaseConfig.GetConnectionString());
            Assert.Equal("exemplo", sql.InitialCatalog);
            Assert.True(sql.MultipleActiveResultSets);

            DataBaseConfig.SetServerType(vsDataBase.PostgreSQL);
            Assert.StartsWith("Server=127.0.0.1;Database=exemplo;User Id=exemplo;Password=exemplo;Encoding=UTF8;", DataBaseConfig.GetConnectionString());
            DataBaseConfig.SetServerType(vsDataBase.MySQL);
            // The charset is set before the string is read, and the expected CharSet=latin1 shows
            // the setting is written into the MySQL string.
            DataBaseConfig.SetMySQLCharSet("latin1");
            Assert.StartsWith("Server=127.0.0.1;Database=exemplo;User ID=exemplo;Password=exemplo;CharSet=latin1;", DataBaseConfig.GetConnectionString());
            DataBaseConfig.SetServerType(vsDataBase.Firebird);
            Assert.Contains("User=exemplo;Password=exemplo;ServerType=0;", DataBaseConfig.GetConnectionString());
            // With vsDataBase.Nothing no string is built, so the result is empty.
            DataBaseConfig.SetServerType(vsDataBase.Nothing);
            Assert.Equal("", DataBaseConfig.GetConnectionString());
        }

        [Fact]
        public void DomainFolderAndFilePaths()
        {
            // Every domain file path checked below must exist and lie under Dir, the folder these
            // tests work in.
            Assert.True(File.Exists(Files.GetDomainBaseDataFile()));
            foreach (string f in new[] { Files.GetSystemDataDictionaryFile(), Files.GetHistorySystemDataDictionaryFile(),
                Files.GetSystemDataDictionaryTypesFile(), Files.GetSystemDefaultDataFile(), Files.GetSystemProceduresFile(),
                Files.GetSystemTriggersFile(), Files.GetDataBaseConfigFile() })
            {
                Assert.True(File.Exists(f), f);
                Assert.StartsWith(Dir, f);
            }
            // No entry for it in cyleTra.Domain.xml.
            Assert.Equal("", Files.GetLicenseFile());

            // As shipped: the pointer names DomainData, relative to the program's folder as current directory.
            string atual = Environment.CurrentDirectory;
            // SetDomainDataDir receives a relative name, so the current directory is switched to
            // the program folder for it to resolve. The finally block restores it for the tests
            // that follow.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                Files.SetDomainDataDir("DomainData");
                Assert.True(File.Exists(Path.GetFullPath(Files.GetSystemDataDictionaryFile())));
                // The server type is read from the newly chosen domain's own configuration.
                Assert.Equal(vsDataBase.PostgreSQL, DataBaseConfig.GetServerType());
            }
            finally
            {
                Environment.CurrentDirectory = atual;
            }
        }

        [Fact]
        public void SolutionInfoIsReadAndUpdated()
        {
            DomainInfo info = new DomainInfo().GetDomainInfo();
            Assert.Equal("Exemplo", info.SolutionTitle);
            Assert.Equal("1.0.0.0", info.Version);
            Assert.Equal("Exemplo.Data", info.SolutionClasseAcessoDados);

            info.Version = "1.1.0.0";
            info.SolutionClasseBasica = "Outro.BO";
            // Update writes the changes from a separate instance, and a third instance reads them
            // back. This proves the values were stored and that the untouched title survives.
            new DomainInfo().Update(info);
            DomainInfo lido = new DomainInfo().GetDomainInfo();
            Assert.Equal("1.1.0.0", lido.Version);
            Assert.Equal("Outro.BO", lido.SolutionClasseBasica);
            Assert.Equal("Exemplo", lido.SolutionTitle);
        }

        [Fact]
        public void SolutionInfoDefaultIsBuilt()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(Files.GetDomainBaseDataFile());
            doc.DocumentElement.RemoveChild(doc.SelectSingleNode("//Solution"));
            doc.Save(Files.GetDomainBaseDataFile());
            Assert.Equal("1.0.0.0", new DomainInfo().GetDomainInfo().Version);
            Assert.Equal("Desenvolvimento", new DomainInfo().GetDomainInfo().VersionStatus);
        }

        [Fact]
        public void SolutionInfoUpdateAddsAMissingVersionWithItsStatus()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(Files.GetDomainBaseDataFile());
            System.Xml.XmlNode versao = doc.SelectSingleNode("//Solution/Version");
            versao.ParentNode.RemoveChild(versao);
            doc.Save(Files.GetDomainBaseDataFile());
            // Update must recreate the missing Version node. The read-back joins version and
            // status so that one check covers both.
            new DomainInfo().Update(new DomainInfo { Version = "2.0.0.0", VersionStatus = "Produção" });
            DomainInfo lido = new DomainInfo().GetDomainInfo();
            Assert.Equal("2.0.0.0 Produção", lido.Version + " " + lido.VersionStatus);
        }

        [Fact]
        public void ModulesAreKept()
        {
            DomainModuleInfo modulos = new DomainModuleInfo();
            modulos.Insert(new DomainModuleInfo { Name = "Financeiro", Title = "Financeiro" });
            modulos.Update(new DomainModuleInfo { Name = "Financeiro", Title = "Contas" });
            Assert.Equal("Contas", modulos.GetDomainModuleInfo("Financeiro").Title);
            // After the update, deleting Cadastro leaves Vendas first and the inserted Financeiro
            // last, in the list's stored order.
            modulos.Delete("Cadastro");
            Assert.Equal(new[] { "Vendas", "Financeiro" }, modulos.GetModuleInfoList().Cast<DomainModuleInfo>().Select(m => m.Name));
        }

        [Fact]
        public void DataMapAssembliesAreKept()
        {
            new DataMapAssemblies().Insert(new DataMapAssemblies("Outro.Data.dll"));
            // Deletes by name through an instance built with that name, which leaves only the
            // inserted entry in the list.
            new DataMapAssemblies("Exemplo.Data.dll").Delete();
            ArrayList lista = new DataMapAssemblies().GetDataMapAssembliesList();
            Assert.Equal(new[] { "Outro.Data.dll" }, lista.Cast<DataMapAssemblies>().Select(a => a.Name));
        }
    }
}
