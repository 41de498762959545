using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using cyleTra.BO.Base.Domain;
using Xunit;

namespace cyleTra.Data.Tests
{
    public class RichDataObjectTests : Banco
    {
        [Fact]
        public void CaptionsFromDictionary()
        {
            DataTable resultado = new DataTable();
            resultado.Columns.Add("Nome");
            resultado.Columns.Add("Total");
            resultado.Columns.Add("ID");
            new RichDataObject().RichDataTable("SELECT Cliente.Nome, Pedido.Valor AS Total, ID FROM Cliente INNER JOIN Pedido ON Pedido.ClienteID = Cliente.ID WHERE Pedido.Valor > 0",
                resultado, false);
            Assert.Equal(new[] { "Nome", "TOTAL", "Código" }, resultado.Columns.Cast<DataColumn>().Select(c => c.Caption));
            Assert.Equal("CLIENTE", resultado.Columns[2].ExtendedProperties["EntityName"]);

            // A CROSS JOIN whose table ends the query still adds that table.
            resultado = new DataTable();
            resultado.Columns.Add("Nome");
            new RichDataObject().RichDataTable("SELECT Nome FROM Pedido CROSS JOIN Cliente", resultado, false);
            Assert.Equal("CLIENTE", resultado.Columns[0].ExtendedProperties["EntityName"]);
        }

        /// <summary>
        /// With ShowAllColumns a column not marked ShowLists is captioned too; without it, it is removed. A field the
        /// dictionary lacks, plain or qualified, is removed and the captions after it stay in place.
        /// </summary>
        [Fact]
        public void ShowAllColumnsAndFieldsOutsideTheDictionary()
        {
            string dicionario = Files.GetSystemDataDictionaryFile();
            File.WriteAllText(dicionario, Regex.Replace(File.ReadAllText(dicionario), "(\"DataCadastro\">.*?<ShowLists>)True", "$1False", RegexOptions.Singleline));
            foreach (bool todas in new[] { true, false })
            {
                DataTable resultado = new DataTable();
                foreach (string coluna in new[] { "?column?", "ID", "Extra", "Nome", "DataCadastro" })
                    resultado.Columns.Add(coluna);
                new RichDataObject().RichDataTable("SELECT 1, ID, Cliente.Extra, Nome, DataCadastro FROM Cliente", resultado, todas);
                Assert.Equal(todas ? "ID=Código Nome=Nome DataCadastro=Data de cadastro" : "ID=Código Nome=Nome",
                    string.Join(" ", resultado.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + c.Caption)));
            }
        }
    }
}
