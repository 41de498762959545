/*
 * Translates a bitwise AND call into each target dialect. Most dialect methods keep the BITAND
 * name, convert every SelectColumn argument through that dialect's select conversion and copy
 * other items unchanged. SQL Server, Sybase and TimesTen instead clear the function name. SQL
 * Server and TimesTen then fold exactly two arguments into one SelectColumn holding the infix
 * expression first & second. Operands are converted before any folding, so the folded expression
 * holds operands that are already converted.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	//BITAND is a binary AND operator that requires two integer expressions  . The bits in the result are set only if both expressions have the corresponding bit setso exec bitand 00101110, 11000110select BITAND(P_ID,7)R_ID from ParentTable----------00000110

	//Examples:---------

	//select bitand(columnname1,columnname2) from tablename --Oracle

	public class bitand : FunctionCalls
	{
		public bitand()
		{
		}

		#region ordinary functions
		/// <summary>
		/// Oracle keeps BITAND, with its arguments converted one by one in order.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("BITAND");
		    ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				// Non-SelectColumn entries are added as the same object, without conversion.
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The empty name drops BITAND, because the operation is expressed below with the &
			// operator instead of a function.
			functionName.setColumnName("");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));					
				else
					dummyFunctionArguments.Add(functionArguments[i]);					
			}
			// Assigned here so that calls with other than two arguments still end up with their
			// converted list under the empty name.
			FunctionArguments = dummyFunctionArguments;

		    // Folding needs exactly two operands. For example, BITAND(a, 7) becomes one argument
		    // whose expression is the sequence a, &, 7.
		    if(dummyFunctionArguments.Count == 2)
		    {
                ArrayList arg = new ArrayList();
                arg.Add(dummyFunctionArguments[0]);
                arg.Add("&");
                arg.Add(dummyFunctionArguments[1]);
		        
                // A new SelectColumn wraps the three-part expression so that the argument list can
                // hold it as a single entry.
                SelectColumn sc = new SelectColumn();
                sc.ColumnExpression = arg;
                    
                ArrayList s = new ArrayList();
                s.Add(sc);
                    
                // Replaces the two-entry list set above with the one-entry list.
                FunctionArguments = s;
		    }
		}

		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Sybase clears the name as SQL Server does, but keeps the converted operands as
			// separate arguments with no & folding.
			functionName.setColumnName("");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				}
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// DB2 keeps the BITAND name, and its operands go through the DB2 column conversion.
			functionName.setColumnName("BITAND");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;						
		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// PostgreSQL output keeps the BITAND name as well.
			functionName.setColumnName("BITAND");
		    ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// MySQL also keeps BITAND; only the column conversion differs.
			functionName.setColumnName("BITAND");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else
				dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("BITAND");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Informix keeps BITAND, with operands converted for Informix.
			functionName.setColumnName("BITAND");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
				else
					dummyFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = dummyFunctionArguments;			
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// TimesTen follows the SQL Server path: an empty name, converted operands, then
			// folding of exactly two operands into one & expression.
			functionName.setColumnName("");
			ArrayList dummyFunctionArguments = new ArrayList(10);
			for (int i=0; i < functionArguments.Count; i++)
			{
				if(functionArguments[i] is SelectColumn)
					dummyFunctionArguments.Add(((SelectColumn)functionArguments[i]).toTimesTenSelect(to_sqs,from_sqs));					
				else
					dummyFunctionArguments.Add(functionArguments[i]);					
			}
			FunctionArguments = dummyFunctionArguments;

			// With three operands, say BITAND(a, b, c), no folding happens and the three converted
			// operands stay as separate arguments.
			if(dummyFunctionArguments.Count == 2)
			{
				ArrayList arg = new ArrayList();
				arg.Add(dummyFunctionArguments[0]);
				arg.Add("&");
				arg.Add(dummyFunctionArguments[1]);
		        
				SelectColumn sc = new SelectColumn();
				sc.ColumnExpression = arg;
                    
				ArrayList s = new ArrayList();
				s.Add(sc);
                    
				FunctionArguments = s;
			}
		}
        #endregion ordinary functions
	}
}
