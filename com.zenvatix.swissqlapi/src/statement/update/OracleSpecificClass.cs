/*
 * Holds the parts of a returning clause in public fields; ToString writes the returning value
 * followed at once by the expressions joined with ", ", so "RETURNING " with "a" and "b" gives
 * "RETURNING a, b". The into and variableList fields are not written.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class OracleSpecificClass
	{
		public OracleSpecificClass()
		{
			returning = new System.Text.StringBuilder().ToString();
			into = new System.Text.StringBuilder().ToString();
			variableList = new System.Collections.ArrayList();
			expressionList = new System.Collections.ArrayList();
		}
		
		public override System.String ToString()
		{
			System.Text.StringBuilder strBuilderObj = new System.Text.StringBuilder();
			strBuilderObj.Append(returning);
			strBuilderObj.Append(System.String.Join(", ", expressionList.ToArray()));
			return strBuilderObj.ToString();
		}
		
		public System.Collections.ArrayList expressionList;
		public System.String into;
		public System.Collections.ArrayList variableList;
		public System.String returning;
	}
}
