/*
 * Rewrites a parsed RIGHT(string, count) call for each target database by renaming the inherited
 * functionName node and replacing the inherited argument list. Every target first converts each
 * SelectColumn argument with that dialect's select conversion and keeps other argument objects as
 * they are. Targets that have RIGHT keep the two arguments. The SUBSTR targets insert a computed
 * start position LENGTH(string)-count+1 as a new second argument, so the original count becomes
 * the SUBSTR length, and Informix wraps that start in DECODE and SIGN. The TimesTen conversion
 * throws instead of rewriting.
 */
namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	using System;
	using com.zenvatix.swissqlapi.sql.exception;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
	//This class handles the conversion for the right function accross databases.


	public class right:FunctionCalls
	{
		
		public right()
		{
		}
		
		/// <summary>
		/// Produces SUBSTR(string, LENGTH(string)-count+1, count). For RIGHT('abcdef', 2) the start
		/// is 6-2+1 = 5, so SUBSTR returns 2 characters from position 5, 'ef'. At least two
		/// arguments are required, because indexes 0 and 1 are read below and an ArrayList throws
		/// on fewer.
		/// </summary>
		public  override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The existing name node is renamed in place, so any owner or table qualifier it
			// carries stays on the output.
			functionName.setColumnName("SUBSTR");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			// Nested SelectColumn arguments are converted to Oracle syntax and all other entries
			// are added by reference; the new list replaces the old one only after every argument
			// has been visited.
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			//Add the LENGTH expression as the 2nd argument for the SUBSTR function.
			//The call should be like LENGTH(<ARG 1>)-<ARG 2>+1;
			
			SelectColumn newSelectColumn = new SelectColumn();
			// The start position is a flat token list that must keep this order: the LENGTH call,
			// the minus operator, the count argument, then the +1 token.
			System.Collections.ArrayList columnExpression = new System.Collections.ArrayList(10);
			FunctionCalls newFunctonCalls = new FunctionCalls();
			TableColumn newTableColumn = new TableColumn();
			// Unlike the PostgreSQL and ANSI paths, this LENGTH name gets no owner or table
			// qualifier.
			newTableColumn.setColumnName("LENGTH");
			newFunctonCalls.FunctionName=newTableColumn;
			System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
			// LENGTH takes only the string argument.
			newFunctionArguments1.Add(functionArguments[0]);
			newFunctonCalls.FunctionArguments=newFunctionArguments1;
			columnExpression.Add(newFunctonCalls);
			columnExpression.Add("-");
			columnExpression.Add(functionArguments[1]);
			columnExpression.Add("+1");
			newSelectColumn.ColumnExpression=columnExpression;
			
			// Inserting at index 1 shifts the count to index 2, where SUBSTR reads it as the
			// length; this is what turns RIGHT's count into a substring length.
			newFunctionArguments.Insert(1, newSelectColumn);
		}
		
		/// <summary>
		/// SQL Server has RIGHT, so only the arguments are converted and the name is set to RIGHT.
		/// </summary>
		public  override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RIGHT");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
            FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Same pass-through as SQL Server, with Sybase conversion of nested columns.
		/// </summary>
		public  override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RIGHT");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Same pass-through, with DB2 conversion of nested columns.
		/// </summary>
		public  override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RIGHT");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Same SUBSTR(string, LENGTH(string)-count+1, count) rewrite as the Oracle path, using
		/// PostgreSQL conversion of nested columns.
		/// </summary>
		public  override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTR");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			//Add the LENGTH expression as the 2nd argument for the SUBSTR function.
			//The call should be like LENGTH(<ARG 1>)-<ARG 2>+1;
			
			SelectColumn newSelectColumn = new SelectColumn();
			System.Collections.ArrayList columnExpression = new System.Collections.ArrayList(10);
			FunctionCalls newFunctonCalls = new FunctionCalls();
			TableColumn newTableColumn = new TableColumn();
			// Copying owner and table keeps the generated LENGTH call under the same qualifier as
			// the function being converted.
			newTableColumn.setOwnerName(functionName.getOwnerName());
			newTableColumn.setTableName(functionName.getTableName());
			newTableColumn.setColumnName("LENGTH");
			newFunctonCalls.FunctionName=newTableColumn;
			System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
			newFunctionArguments1.Add(functionArguments[0]);
			newFunctonCalls.FunctionArguments=newFunctionArguments1;
			columnExpression.Add(newFunctonCalls);
			columnExpression.Add("-");
			columnExpression.Add(functionArguments[1]);
			columnExpression.Add("+1");
			newSelectColumn.ColumnExpression=columnExpression;
			
			// After this insertion the call reads SUBSTR(string, start, count).
			functionArguments.Insert(1, newSelectColumn);
		}
		
		public  override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RIGHT");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Same SUBSTR rewrite as the PostgreSQL path, with ANSI conversion of nested columns.
		/// </summary>
		public  override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTR");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			//Add the LENGTH expression as the 2nd argument for the SUBSTR function.
			//The call should be like LENGTH(<ARG 1>)-<ARG 2>+1;
			
			SelectColumn newSelectColumn = new SelectColumn();
			System.Collections.ArrayList columnExpression = new System.Collections.ArrayList(10);
			FunctionCalls newFunctonCalls = new FunctionCalls();
			TableColumn newTableColumn = new TableColumn();
			newTableColumn.setOwnerName(functionName.getOwnerName());
			newTableColumn.setTableName(functionName.getTableName());
			newTableColumn.setColumnName("LENGTH");
			newFunctonCalls.FunctionName=newTableColumn;
			System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
			newFunctionArguments1.Add(functionArguments[0]);
			newFunctonCalls.FunctionArguments=newFunctionArguments1;
			columnExpression.Add(newFunctonCalls);
			columnExpression.Add("-");
			columnExpression.Add(functionArguments[1]);
			columnExpression.Add("+1");
			newSelectColumn.ColumnExpression=columnExpression;
			
			functionArguments.Insert(1, newSelectColumn);
		}
		
		/// <summary>
		/// Produces SUBSTR(string, DECODE(SIGN(start), -1, 0, start), count) with start =
		/// LENGTH(string)-count+1, so a count longer than the string never passes a negative start.
		/// For RIGHT('abc', 5) the start is 3-5+1 = -1, SIGN gives -1 and DECODE substitutes 0; for
		/// RIGHT('abc', 2) the start is 2 and passes through unchanged.
		/// </summary>
		public  override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("SUBSTR");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			
			SelectColumn newSelectColumn = new SelectColumn();
			System.Collections.ArrayList columnExpression = new System.Collections.ArrayList(10);
			FunctionCalls newFunctonCalls = new FunctionCalls();
			FunctionCalls newFunctonCalls1 = new FunctionCalls();
			FunctionCalls newFunctonCalls2 = new FunctionCalls();
			TableColumn newTableColumn = new TableColumn();
			TableColumn newTableColumn1 = new TableColumn();
			TableColumn newTableColumn2 = new TableColumn();
			// Only the DECODE name carries the original owner and table; LENGTH and SIGN stay
			// unqualified.
			newTableColumn2.setOwnerName(functionName.getOwnerName());
			newTableColumn2.setTableName(functionName.getTableName());
			newTableColumn.setColumnName("LENGTH");
			newFunctonCalls.FunctionName=newTableColumn;
			newTableColumn1.setColumnName("SIGN");
			newFunctonCalls1.FunctionName=newTableColumn1;
			newTableColumn2.setColumnName("DECODE");
			newFunctonCalls2.FunctionName=newTableColumn2;
			
			//LENGTH expression used inside the DECODE function
			System.Collections.ArrayList newFunctionArguments1 = new System.Collections.ArrayList(10);
			newFunctionArguments1.Add(functionArguments[0]);
			newFunctonCalls.FunctionArguments=newFunctionArguments1;
			columnExpression.Add(newFunctonCalls);
			columnExpression.Add("-");
			columnExpression.Add(functionArguments[1]);
			columnExpression.Add("+1");
			newSelectColumn.ColumnExpression=columnExpression;
			
			System.Collections.ArrayList newFunctionArguments2 = new System.Collections.ArrayList(10);
			// SIGN receives the whole start expression as its single argument.
			newFunctionArguments2.Add(newSelectColumn);
			newFunctonCalls1.FunctionArguments=newFunctionArguments2;
			
			//Start constructing the DECODE function
			System.Collections.ArrayList newFunctionArguments3 = new System.Collections.ArrayList(10);
			newFunctionArguments3.Add(newFunctonCalls1);
			newFunctionArguments3.Add("-1");
			newFunctionArguments3.Add("0");
			// The same start-expression object is placed both inside SIGN and as the DECODE
			// fallback, so a change to that node appears in both places.
			newFunctionArguments3.Add(newSelectColumn);
			newFunctonCalls2.FunctionArguments=newFunctionArguments3;
			
			//Add as the second argument for the SUBSTR function.
			functionArguments.Insert(1, newFunctonCalls2);
		}
		
		/// <summary>
		/// No conversion is attempted: the method always throws ConvertException, with the current
		/// function name in upper case in the message.
		/// </summary>
		public  override void  toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			throw new ConvertException("\nThe built-in function " + functionName.getColumnName().ToUpper() + " is not supported in TimesTen 5.1.21\n");
		}
	}
}
