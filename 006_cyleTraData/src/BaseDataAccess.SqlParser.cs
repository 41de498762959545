namespace cyleTra.Data
{
    /// <summary>
    /// Liga o BaseDataAccess ao SqlParser; fica fora do build junto com SqlParser.cs até o
    /// tradutor (008) compilar.
    /// </summary>
    public partial class BaseDataAccess
    {
        partial void ParseSql(ref string sql)
        {
            sql = SqlParser.Convert(_provider, sql);
        }
    }
}
