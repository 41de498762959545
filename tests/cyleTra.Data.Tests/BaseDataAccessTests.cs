/*
 * Runs BaseDataAccess against a fresh database on each of three engines, built from the
 * dictionary's CREATE script. It checks its calls in turn: a parameterized insert read back, the
 * listings of tables, foreign keys and columns, and scalar queries. Every call before the two
 * CloseOnExit scalars keeps the connection open.
 */
using System;
using System.Data;
using System.Linq;
using cyleTra.BO.Base.Domain;
using Xunit;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.Data.Tests
{
    public class BaseDataAccessTests : Banco
    {
        [Theory]
        [InlineData(vsDataBase.PostgreSQL, Providers.PostgreSql)]
        [InlineData(vsDataBase.MySQL, Providers.MySql)]
        [InlineData(vsDataBase.Firebird, Providers.Firebird)]
        public void OwnCallsOnEachServer(vsDataBase banco, Providers provider)
        {
            Novo(banco);
            Executa(CreateScript());
            using (BaseDataAccess con = new BaseDataAccess(DataBaseConfig.GetConnectionString(), provider, false))
            {
                con.AddParameter("@id", 7);
                con.AddParameter("@nome", "Ana");
                // The two parameters added just above are bound to this insert, which must report
                // exactly one row.
                Assert.Equal(1, con.ExecuteNonQuery("INSERT INTO Cliente (ID, Nome) VALUES (@id, @nome)", ConnectionState.KeepOpen));
                Assert.Equal("Ana", con.ExecuteDataSet("SELECT Nome FROM Cliente", ConnectionState.KeepOpen).Tables[0].Rows[0][0]);

                // Names are upper-cased and sorted because engines report them in different case
                // and order; the script yields exactly these two tables.
                Assert.Equal(new[] { "CLIENTE", "PEDIDO" }, con.GetSchemaTables(DataBaseConfig.GetDataBaseName()).Rows
                    .Cast<DataRow>().Select(r => r["TABLE_NAME"].ToString().ToUpper()).OrderBy(n => n));

                DataRow fk = con.GetDataRelations(ConnectionState.KeepOpen, "Pedido").Rows.Cast<DataRow>().Single();
                // The constraint's name differs by engine, so only its presence is checked: any
                // text without "|" before the four fixed parts.
                Assert.Matches("^[^|]+[|]CLIENTE[|]ID[|]PEDIDO[|]CLIENTEID$", string.Join("|",
                    new[] { "FK_NAME", "PKTABLE_NAME", "PKCOLUMN_NAME", "FKTABLE_NAME", "FKCOLUMN_NAME" }.Select(c => fk[c].ToString().ToUpper())));

                DataRow id = con.GetSchemaColumnsTable("Cliente", ConnectionState.KeepOpen).Rows[0];
                // One string checks the first column's table, name, .NET type, key flag and
                // nullability at once; DataType prints as the type's full name.
                Assert.Equal("CLIENTE.ID System.Int32 True False", (id["BaseTableName"] + "." + id["ColumnName"]).ToUpper()
                    + " " + id["DataType"] + " " + id["IsKey"] + " " + id["AllowDBNull"]);

                // @nome is added again because the insert's parameters no longer apply to this
                // query.
                con.AddParameter("@nome", "Ana");
                Assert.Equal(7, Convert.ToInt32(con.ExecuteScalar("SELECT ID FROM Cliente WHERE Nome = @nome", ConnectionState.CloseOnExit)));
                // The parameters were for that command only.
                Assert.Equal(1, Convert.ToInt32(con.ExecuteScalar("SELECT COUNT(*) FROM Cliente", ConnectionState.CloseOnExit)));
            }
        }
    }
}
