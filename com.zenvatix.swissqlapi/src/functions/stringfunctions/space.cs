/*
 * Rewrites a space call, which yields a string of a given number of blanks, for each target
 * dialect. Every to* method except TimesTen converts each SelectColumn argument with that
 * dialect's select conversion, copies other arguments as they are, and stores the list through
 * FunctionArguments. Oracle gets RPAD with a blank literal placed before the count. The other
 * dialects keep the SPACE name, and TimesTen raises a ConvertException instead of producing
 * output.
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
	*<p> StringFunction : space </p>
	*<p> Oracle Syntax : rpad(' ', value_expression) </p> 
	*<p> SQLServer synat: SPACE(integer_expression)</p>
	*/
	public class space : FunctionCalls
	{
		public space()
		{
		}

		/// <summary>
		/// Oracle has no SPACE, so the count becomes the length of a padded single blank: space(5)
		/// becomes RPAD(' ', 5), which is five blanks.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "RPAD" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toOracleSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			// The blank is added only when there is an argument; with an empty list the call is
			// left as RPAD with no arguments.
			if(tempFunArgs.Count!=0)
				tempFunArgs.Insert(0,"' '");
			FunctionArguments = tempFunArgs;
		}

		/// <summary>
		/// SQL Server keeps SPACE(n), and only the count expression is converted.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toMSSQLServerSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			// Storing through FunctionArguments is the last step, after every argument has been
			// converted.
			FunctionArguments = tempFunArgs;
		}

		/// <summary>
		/// Sybase, DB2, PostgreSQL, MySQL, ANSI and Informix follow the same pattern as SQL Server,
		/// each with its own select conversion.
		/// </summary>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toSybaseSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toDB2(SelectQueryStatement to_sqs , SelectQueryStatement from_sqs)
		{
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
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
			functionName.setColumnName( "SPACE" );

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
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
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
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toANSISelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// For Informix the SPACE name is written as it is; the arguments are converted and
			// nothing else changes.
			functionName.setColumnName( "SPACE" );

			ArrayList tempFunArgs = new ArrayList( 10 );
			for ( int i= 0; i < functionArguments.Count; i++ )
			{
				if( functionArguments[i] is SelectColumn )
					tempFunArgs.Add( ( (SelectColumn) functionArguments[i] ).toInformixSelect( to_sqs, from_sqs ) );
				else
					tempFunArgs.Add( functionArguments[i] );
			}
			FunctionArguments = tempFunArgs;
		}
		
		/// <summary>
		/// TimesTen conversion always fails. The thrown message names the function from
		/// functionName in upper case, and no arguments are converted before it is thrown.
		/// </summary>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			throw new ConvertException("\nThe built-in function " + functionName.getColumnName().ToUpper()+" is not supported in TimesTen 5.1.21\n");
		}
	}
}
