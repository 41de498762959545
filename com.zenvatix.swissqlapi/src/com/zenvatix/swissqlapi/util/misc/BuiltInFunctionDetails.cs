namespace com.zenvatix.swissqlapi.util.misc
{
	/// <summary>
	/// Return and parameter types of a database's built-in functions, as CastingUtil asks for
	/// them through SwisSQLAPI.builtInFunctionDetails.
	/// </summary>
	public interface BuiltInFunctionDetails
	{
		string getReturnDataType(string builtInFunctionName);

		string getParameterDataType(string functionName, int paramNum);
	}
}
