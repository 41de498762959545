namespace com.zenvatix.swissqlapi.util
{
	/// <summary>
	/// The name under which the util classes reach the global SupportClass helpers; everything is
	/// inherited from it.
	/// </summary>
	public class SupportClass : global::SupportClass
	{
	}
}
