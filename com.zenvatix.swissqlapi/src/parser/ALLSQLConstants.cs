namespace com.zenvatix.swissqlapi.sql.parser
{
	/// <summary>
	/// Marker that the parser and the lexer list as their base. The token kinds and their images
	/// are in ALLSQLConstants_Fields; an interface cannot carry them for this framework.
	/// </summary>
	public interface ALLSQLConstants
	{
	}
}
