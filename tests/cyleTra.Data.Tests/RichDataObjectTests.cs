using System.Data;
using System.Linq;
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
        }
    }
}
