/*
 * Signals a failed query conversion; ToString returns only the stored message, leaving out the
 * type name and stack trace that Exception.ToString would add.
 */
using System;

namespace com.zenvatix.swissqlapi.sql.exception
{
	
	public class ConvertException:System.Exception
	{
		internal System.String ErrorMessage;
		public ConvertException():base("Conversion Failure.. Invalid Query..")
		{
			ErrorMessage = "Conversion Failure.. Invalid Query..";
		}
		
		public ConvertException(System.String s_errmeg):base(s_errmeg)
		{
			ErrorMessage = s_errmeg;
		}
		
		public override System.String ToString()
		{
			return ErrorMessage;
		}
	}
}
