/*
 * Rewrites a parsed CONTAINS call for each target database. Every dialect method keeps the name
 * CONTAINS, converts each SelectColumn argument with that dialect's select conversion, copies
 * other arguments unchanged, and then replaces the argument list with the new one. Each method
 * reads functionArguments, so the arguments must be set before any conversion runs. The SQL Server
 * version differs in keeping only the first two converted arguments.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	public class contains : FunctionCalls
	{
		public contains( )
		{
		}
	
		public override void toOracle( SelectQueryStatement to_sqs, SelectQueryStatement from_sqs ){
			functionName.setColumnName( "CONTAINS" );

			// The capacity of 10 is only a starting size; the list grows if there are more
			// arguments.
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				// Only SelectColumn arguments are converted against to_sqs and from_sqs; any other
				// argument is added as the same object, in its original position.
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toOracleSelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}

		public override void toMSSQLServer( SelectQueryStatement to_sqs, SelectQueryStatement from_sqs ){
			functionName.setColumnName( "CONTAINS" );
			
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toMSSQLServerSelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			// Any third or later argument is dropped here, so a three-argument call becomes a
			// two-argument CONTAINS. With fewer than two arguments, at1[i] throws
			// ArgumentOutOfRangeException.
			ArrayList at2 = new ArrayList( 2 );
			for ( int i = 0; i < 2 ; i++ ){
				at2.Add( at1[i] );
			}
			FunctionArguments = at2;
		}
		
		public override void toSybase( SelectQueryStatement to_sqs, SelectQueryStatement from_sqs ){
			functionName.setColumnName( "CONTAINS" );
			
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toSybaseSelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}	

		public override void toDB2( SelectQueryStatement to_sqs, SelectQueryStatement from_sqs ){
			functionName.setColumnName( "CONTAINS" );
			
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toDB2Select( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName( "CONTAINS" );
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toPostgreSQLSelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName( "CONTAINS" );
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toMySQLSelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}

		/// <summary>
		/// The ANSI form keeps every argument, unlike the SQL Server form, which trims the list to
		/// two.
		/// </summary>
		public override void toANSISQL( SelectQueryStatement to_sqs, SelectQueryStatement from_sqs ){
			functionName.setColumnName( "CONTAINS" );
            
			ArrayList at1 = new ArrayList( 10 );
			for ( int i = 0; i < functionArguments.Count ; i++ ){
				if( functionArguments[i] is SelectColumn )
					at1.Add( ((SelectColumn)functionArguments[i]).toANSISelect( to_sqs, from_sqs ) );
				else
					at1.Add( functionArguments[i] );
			}
			FunctionArguments = at1;
		}
	}
}
