/*
 * Rewrites an rtrim call, which removes trailing characters, into the form each target SQL dialect
 * accepts. Every to* method first sets the function name, then converts each SelectColumn argument
 * with that dialect's select conversion, copies other arguments unchanged, and stores the new list
 * through FunctionArguments. SQL Server and Sybase also turn the two-argument form into a
 * SUBSTRING around a one-argument RTRIM. Informix turns the call into TRIM with a TRAILING
 * qualifier. The methods keep no state of their own beyond the function name and argument fields
 * they inherit from FunctionCalls.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions.stringfunctions;
using com.zenvatix.swissqlapi.util;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
/*
*<p> StringFunction : rtrim </p>
*<p> Oracle Syntax : rtrim(<i>column_name</i>, 'trim_characters') </p> 
*/
	public class rtrim : FunctionCalls
	{
		public rtrim()
		{
		}

		/// <summary>
		/// Oracle has RTRIM with an optional trim set, so only the arguments are converted and
		/// their order is kept.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( ( SelectColumn ) functionArguments[i] ).toOracleSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if (functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toMSSQLServerSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
			int argsCount = functionArguments.Count;
			// Only the two-argument form is rewritten; a single argument stays as RTRIM(x).
			if(argsCount == 2)
			{
				// A second argument whose first expression item is the literal ' ' stands for a
				// plain trim of spaces, and then the call stays RTRIM with both arguments.
				bool emptyString = false;
				if(functionArguments[1] is SelectColumn && ((SelectColumn)functionArguments[1]).ColumnExpression != null)
				{
					SelectColumn tempSCol = (SelectColumn)functionArguments[1];
					if(tempSCol.ColumnExpression.Count != 0 && tempSCol.ColumnExpression[0] is string)
					{	
						// The first expression item is compared together with its quotes, so a
						// column name or any other literal does not match.
						string temp = tempSCol.ColumnExpression[0].ToString();
						if(temp.Equals("' '"))
							emptyString = true;
					}
				}
				if(!emptyString)
				{
					// Any other trim set gives SUBSTRING(RTRIM(first), 1, second): for rtrim(name,
					// 'ab') the list becomes the nested RTRIM(name), the string 1, then 'ab'.
					functionName.setColumnName("SUBSTRING");
					FunctionCalls lFunctionCalls = new FunctionCalls();
				
					TableColumn ltableCol = new TableColumn();
					// The inner RTRIM copies the owner and table name of the outer function name,
					// so it is qualified the same way.
					ltableCol.setOwnerName(functionName.getOwnerName());
					ltableCol.setTableName(functionName.getTableName());
					ltableCol.setColumnName("RTRIM");

					ArrayList lFunctionArg = new ArrayList(10);
					lFunctionArg.Add(functionArguments[0]);

					lFunctionCalls.FunctionName = ltableCol;
					lFunctionCalls.FunctionArguments = lFunctionArg;

					ArrayList lSelColExpArr = new ArrayList(10);
					lSelColExpArr.Add(lFunctionCalls);

					SelectColumn lSelCol = new SelectColumn();
					lSelCol.ColumnExpression = lSelColExpArr;
				
					// The nested RTRIM replaces the first argument, and the string 1 is inserted
					// after it, which moves the original second argument to index 2.
					tempFunArgs[0] = lSelCol;
					tempFunArgs.Insert( 1 , "1" );
				}
			}
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList(10);
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toSybaseSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
			int argsCount = functionArguments.Count;

			// This is the same rewrite as for SQL Server but without the ' ' check, so any
			// two-argument call becomes SUBSTRING(RTRIM(first), 1, second).
			if(argsCount == 2)
			{
				functionName.setColumnName("SUBSTRING");
				FunctionCalls lFunctionCalls = new FunctionCalls();
				
				TableColumn ltableCol = new TableColumn();
				ltableCol.setOwnerName(functionName.getOwnerName());
				ltableCol.setTableName(functionName.getTableName());
				ltableCol.setColumnName("RTRIM");

				ArrayList lFunctionArg = new ArrayList(10);
				lFunctionArg.Add(functionArguments[0]);

				lFunctionCalls.FunctionName = ltableCol;
				lFunctionCalls.FunctionArguments = lFunctionArg;

				ArrayList lSelColExpArr = new ArrayList(10);
				lSelColExpArr.Add(lFunctionCalls);

				SelectColumn lSelCol = new SelectColumn();
				lSelCol.ColumnExpression = lSelColExpArr;
				
				tempFunArgs[0] = lSelCol;
				tempFunArgs.Insert( 1 , "1" );
			}
		}

		/// <summary>
		/// DB2, PostgreSQL, MySQL, ANSI and TimesTen keep the RTRIM name and change only the
		/// arguments.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs , SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList(10);
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toDB2Select( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toPostgreSQLSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toMySQLSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toANSISelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		/// <summary>
		/// Informix output is TRIM, with TRAILING in ArgumentQualifier and FROM in FromInTrim, so a
		/// trim set moves out of the argument list into the qualifier.
		/// </summary>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "TRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			int i;
			for ( i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toInformixSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			// The count is read from the unconverted list, which has as many items as tempFunArgs.
			int argsCount = functionArguments.Count;
			// A SelectColumn second argument has its text appended after TRAILING and is then
			// removed, leaving the string to trim as the only argument. A second argument of any
			// other type stays in the list, and only TRAILING is set.
			if(argsCount > 1)
			{
				if(tempFunArgs[1] is SelectColumn)
				{
					ArgumentQualifier = "TRAILING " + ((SelectColumn)tempFunArgs[1]).ToString();
					tempFunArgs.RemoveAt(1);
				}
				else
					ArgumentQualifier = "TRAILING";
			}
			else
				ArgumentQualifier = "TRAILING";
			FromInTrim = "FROM";
			FunctionArguments = tempFunArgs;
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RTRIM" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( ( SelectColumn ) functionArguments[i] ).toTimesTenSelect ( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i]  );
			}
			FunctionArguments = tempFunArgs;
		}
	}
}
