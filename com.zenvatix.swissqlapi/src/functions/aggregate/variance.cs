/*
 * Maps the variance aggregate names VAR, VARP, VAR_POP and VARIANCE between dialects and
 * translates the arguments for the same target. Each method first chooses the output name, then
 * rebuilds the argument list: SelectColumn entries are translated and other entries are copied
 * unchanged. Only the Oracle, SQL Server and DB2 paths look at the incoming name, comparing it
 * case-insensitively. The other paths write VARIANCE whatever name was parsed, so a population
 * form such as VARP is renamed VARIANCE there.
 */
namespace com.zenvatix.swissqlapi.sql.functions.aggregate {
	using System.Collections;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	public class variance:FunctionCalls {
		public variance() {
		}
		public override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// Both sides are upper-cased, so var, Var and VAR all match. A name that is neither
			// VAR nor VARP, such as VARIANCE or VAR_POP, keeps its parsed spelling.
			if (functionName.getColumnName().ToUpper().Equals("VAR".ToUpper()))
				functionName.setColumnName("VARIANCE");
			else if (functionName.getColumnName().ToUpper().Equals("VARP".ToUpper()))
				functionName.setColumnName("VAR_POP");
			// The new list is built separately and installed only when the loop ends, so the
			// original list is not modified while it is read.
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toOracleSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// VARP and VAR_POP both map to VARP, and every other name, including VARIANCE, falls
			// to VAR. For example, var_pop(x) becomes VARP(x) and variance(x) becomes VAR(x).
			if (functionName.getColumnName().ToUpper().Equals("VARP".ToUpper()) || functionName.getColumnName().ToUpper().Equals("VAR_POP".ToUpper()))
				functionName.setColumnName("VARP");
			else
				functionName.setColumnName("VAR");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// The name is set without checking the old one, so VAR(x) and VARP(x) both become
			// VARIANCE(x).
			functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toSybaseSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// VAR is rewritten as upper-case VAR. VARP, VAR_POP or any other name becomes
			// VARIANCE.
			if (functionName.getColumnName().ToUpper().Equals("VAR".ToUpper()))
				functionName.setColumnName("VAR");
			else
				functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toDB2Select(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// The name is set without a check, as in the Sybase path; arguments go through
			// toPostgreSQLSelect.
			functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toMySQLSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// The name is set without a check; arguments go through toANSISelect.
			functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toANSISelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
		public override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs) {
			// The name is set without a check; arguments go through toInformixSelect, and the list
			// is replaced in the same way as in the other methods.
			functionName.setColumnName("VARIANCE");
			System.Collections.ArrayList temp = new System.Collections.ArrayList(10);
			for (int count = 0; count < functionArguments.Count; count++)
			{
				if (functionArguments[count] is SelectColumn)
					temp.Add(((SelectColumn) functionArguments[count]).toInformixSelect(to_sqs, from_sqs));
				else
					temp.Add(functionArguments[count]);
			}
			FunctionArguments = temp;
		}
	}
}
