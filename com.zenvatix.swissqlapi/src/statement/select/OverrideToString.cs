namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// Callback registered on a TableColumn or FunctionCalls that prints the object in place of
	/// its own ToString.
	/// </summary>
	public interface OverrideToString
	{
		string toString(object obj);
	}
}
