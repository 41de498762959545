using System;
using System.Data;
using System.Linq;
using cyleTra.BO.Base.Domain;
using Xunit;
using Xunit.Abstractions;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.Data.Tests
{
    public class BaseDataAccessTests : Banco
    {
        ITestOutputHelper o; public BaseDataAccessTests(ITestOutputHelper o) { this.o = o; }

        [Theory]
        [InlineData(vsDataBase.PostgreSQL, Providers.PostgreSql)]
        [InlineData(vsDataBase.MySQL, Providers.MySql)]
        [InlineData(vsDataBase.Firebird, Providers.Firebird)]
        public void OwnCallsOnEachServer(vsDataBase banco, Providers provider)
        {
            Novo(banco);
            Executa(CreateScript());
            o.WriteLine(CreateScript());
            Executa("ALTER TABLE Pedido ADD CONSTRAINT FK_Pedido_Cliente FOREIGN KEY (ClienteID) REFERENCES Cliente (ID);"
                + "INSERT INTO Cliente (ID, Nome) VALUES (7, 'Ana');");
            using (BaseDataAccess con = new BaseDataAccess(DataBaseConfig.GetConnectionString(), provider, false))
            {
                foreach (DataRow r in con.GetSchemaTables(DataBaseConfig.GetDataBaseName()).Rows) o.WriteLine("T " + r["TABLE_NAME"]);
                foreach (DataRow r in con.GetDataRelations(ConnectionState.KeepOpen, "Pedido").Rows) o.WriteLine("R " + string.Join("|", r.ItemArray));
                DataTable cols = con.GetSchemaColumnsTable("Cliente", ConnectionState.KeepOpen);
                foreach (DataRow r in cols.Rows) o.WriteLine("C " + string.Join("|", new[]{"BaseTableName","ColumnName","DataType","ColumnSize","IsKey","IsAutoIncrement","AllowDBNull"}.Select(c => c + "=" + r[c])));
                con.AddParameter("@nome", "Ana");
                o.WriteLine("S " + con.ExecuteScalar("SELECT ID FROM Cliente WHERE Nome = @nome", ConnectionState.CloseOnExit));
            }
        }
    }
}
