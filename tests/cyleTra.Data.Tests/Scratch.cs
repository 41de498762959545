using System;
using System.Data;
using cyleTra.BO.Base.Domain;
using Xunit;
using Xunit.Abstractions;
using static cyleTra.BO.Base.Constants;
namespace cyleTra.Data.Tests
{
    public class Scratch : Banco
    {
        ITestOutputHelper o; public Scratch(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void S()
        {
            Novo(vsDataBase.MySQL);
            Executa(CreateScript() + "INSERT INTO Cliente (ID, Nome) VALUES (1, 'Velho');");
            DataTable t = new SystemDataDictionaryDefaultValue().GetListColumnsAndValues("Cliente").Tables[0];
            string field = new SystemDataDictionaryEntityColumns().GetEntityPrimaryKeyColumn("Cliente").Name;
            o.WriteLine(field);
            using (var con = new BaseDataAccess(DataBaseConfig.GetConnectionString(), Providers.MySql, true)) {
                con.AddParameter("@chave", t.Rows[0][field]);
                o.WriteLine("" + con.ExecuteScalar("SELECT COUNT(*) FROM Cliente WHERE " + field + " = @chave", ConnectionState.KeepOpen));
            }
            Novo(vsDataBase.PostgreSQL);
            Executa(CreateScript());
            DataBaseUpdate update = new DataBaseUpdate();
            update.ProccessUpdate();
            o.WriteLine(update.GetScript().ToString());
        }
    }
}
