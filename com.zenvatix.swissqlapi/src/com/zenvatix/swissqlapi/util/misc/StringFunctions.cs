using System;
using System.Text;
namespace com.zenvatix.swissqlapi.util.misc
{
	/// <summary> Provides methods to manipulate strings</summary>
	public class StringFunctions
	{
		/// <summary> replaces the first occurance of string "replaceThis"
		/// with the string "replaceWith" in String original
		/// and returns the changed String
		/// </summary>
		public static string replaceFirst(string replaceWith, string replaceThis, string original)
		{
            // Only the first match is replaced. If replaceThis is not found, original is returned
            // unchanged.
            StringBuilder temp = new StringBuilder(original);
			int len = replaceThis.Length;
			int index = original.IndexOf(replaceThis);
			if (index >= 0)
				temp = temp.Replace(temp.ToString(index, (index + len) - (index)), replaceWith, index, (index + len) - (index));
			
			return temp.ToString();
		}
		
		/// <summary> replaces all occurances of string "replaceThis"
		/// with the string "replaceWith" in String original
		/// and returns the changed String
		/// </summary>
		public static string replaceAll(string replaceWith, string replaceThis, string original)
		{
			// An empty search string would match at every position and never advance, so the input
			// is returned as is.
			if (replaceThis.Length == 0)
				return original;
			
			string originalCopy = original;
			
			StringBuilder temp = new StringBuilder();
			
			while (true)
			{
				int index = originalCopy.IndexOf(replaceThis);
				if (index == - 1)
				{
					if (originalCopy.Length > 0)
					{
						temp.Append(originalCopy);
					}
					break;
				}
				temp.Append(originalCopy.Substring(0, (index) - (0)) + replaceWith);
				// The search resumes after the replaced text, so a replacement containing
				// replaceThis is not replaced again.
				originalCopy = originalCopy.Substring(index + (replaceThis.Length));
			}
			
			return temp.ToString();
		}
	}
}
