/*
 * Holds fixed lookup tables of DB2 result types and parameter types, keyed by built-in and
 * oracle_-prefixed function names. The constructor creates both Hashtables and then fills them,
 * and the tables are written only during construction. The two getters trim and lowercase the name
 * before lookup, so case and surrounding spaces do not matter.
 */
using System;
using System.Collections;

using com.zenvatix.swissqlapi.sql.functions;
using SupportClass = com.zenvatix.swissqlapi.util.SupportClass;
namespace com.zenvatix.swissqlapi.util.misc
{
	public class DB2BuiltInFunctionDetails:BuiltInFunctionDetails
	{
		// holds the function name and return type e.g substr, returnType
		private Hashtable returnTypeHash;
		
		// holds the function name and parameter's returntype (ArrayList as value)
		private Hashtable parameterTypeHash;
		
		private void InitBlock()
		{
			returnTypeHash = new Hashtable();
			parameterTypeHash = new Hashtable();
		}
		
		/// <summary>
		/// InitBlock must run first, since populateDetails writes into the tables it creates.
		/// </summary>
		public DB2BuiltInFunctionDetails()
		{
			InitBlock();
			populateDetails();
		}
		
		public virtual string getReturnDataType(string builtInFunctionName)
		{
			// Unknown names give null. abs has parameter types here but no return type, and double
			// has a return type but no parameter types.
			return (string) returnTypeHash[builtInFunctionName.Trim().ToLower()];
		}
		
		/// <summary>
		/// paramNum is a zero-based position: (" Oracle_Substr ", 1) gives integer, while position
		/// 3 or an unknown function gives null.
		/// </summary>
		public virtual string getParameterDataType(string functionName, int paramNum)
		{
			ArrayList paramList = (ArrayList) parameterTypeHash[functionName.Trim().ToLower()];
			if (paramList != null && paramNum < paramList.Count)
				return (string) paramList[paramNum];
			else
				return null;
		}
		
		private void populateDetails()
		{
			populateReturnType();
			populateParameterTypes();
		}
		
		private void  populateReturnType()
		{
			SupportClass.PutElement(returnTypeHash, "oracle_substr", "varchar");
			SupportClass.PutElement(returnTypeHash, "oracle_to_char", "varchar");
			// can be bigint,float,double,decimal,integer,smallint
			SupportClass.PutElement(returnTypeHash, "double", "double");
			SupportClass.PutElement(returnTypeHash, "oracle_add_months", "timestamp");
			SupportClass.PutElement(returnTypeHash, "oracle_lastday", "timestamp");
			SupportClass.PutElement(returnTypeHash, "oracle_to_date", "timestamp");
			SupportClass.PutElement(returnTypeHash, "ltrim", "varchar");
			SupportClass.PutElement(returnTypeHash, "rtrim", "varchar");
			SupportClass.PutElement(returnTypeHash, "oracle_new_time", "timestamp");
		}
		
		private void  populateParameterTypes()
		{
			System.String[] substrPT = new System.String[]{"varchar", "integer", "integer"};
			// Each list keeps the array's order, so index 0 holds the first argument's type.
			SupportClass.PutElement(parameterTypeHash, "oracle_substr", addAndReturnList(substrPT));
			
			System.String[] to_char_pt = new System.String[]{"timestamp", "varchar"};
			SupportClass.PutElement(parameterTypeHash, "oracle_to_char", addAndReturnList(to_char_pt));
			
			System.String[] add_months_pt = new System.String[]{"timestamp", "integer"};
			SupportClass.PutElement(parameterTypeHash, "oracle_add_months", addAndReturnList(add_months_pt));
			
			System.String[] last_day_pt = new System.String[]{"timestamp"};
			SupportClass.PutElement(parameterTypeHash, "oracle_lastday", addAndReturnList(last_day_pt));
			
			System.String[] to_date_pt = new System.String[]{"varchar", "varchar"};
			SupportClass.PutElement(parameterTypeHash, "oracle_to_date", addAndReturnList(to_date_pt));
			
			System.String[] ltrim_pt = new System.String[]{"varchar"};
			SupportClass.PutElement(parameterTypeHash, "ltrim", addAndReturnList(ltrim_pt));
			
			System.String[] rtrim_pt = new System.String[]{"varchar"};
			SupportClass.PutElement(parameterTypeHash, "rtrim", addAndReturnList(rtrim_pt));
			
			System.String[] abs_pt = new System.String[]{"double"};
			SupportClass.PutElement(parameterTypeHash, "abs", addAndReturnList(abs_pt));
			
			System.String[] newTime_pt = new System.String[]{"timestamp", "varchar", "varchar"};
			SupportClass.PutElement(parameterTypeHash, "oracle_new_time", addAndReturnList(newTime_pt));
		}
		
		/// <summary> creates new ArrayList and adds the elements of the array and returns</summary>
		/// <returns> ArrayList having the elements of the array
		/// </returns>
		private ArrayList addAndReturnList(System.String[] arr)
		{
			// A null array gives null, which getParameterDataType then treats like an unknown
			// function.
			if (arr == null)
				return null;
			
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < arr.Length; i++)
				arrayList.Add(arr[i]);
			return arrayList;
		}
	}
}
