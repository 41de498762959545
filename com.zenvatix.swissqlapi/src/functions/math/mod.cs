using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.select;
namespace com.zenvatix.swissqlapi.sql.functions.math
{
	/// <summary>
	/// Rewrites MOD calls. SQL Server and Sybase get the % operator, PostgreSQL gets a CAST on the
	/// first operand, and the other dialects keep MOD.
	/// </summary>
	public class mod:FunctionCalls
	{
		public mod()
		{
		}

		/// <summary>
		/// This Method gets the Oracle specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toOracleSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MOD"); 
			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the MSSQLServer specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toMSSQLServerSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// An empty name with a single argument makes the output the bare expression "a % b",
			// because SQL Server has no MOD function.
			functionName.setColumnName(""); 

			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
			// This step needs at least two converted arguments. With fewer, indexing args[1]
			// throws ArgumentOutOfRangeException.
			ArrayList newArgs = new ArrayList(10);

			SelectColumn newSc1 = new SelectColumn();
			ArrayList expressionList1 = new ArrayList(10);
			// Both operands are kept in their original order, because % is not commutative. For
			// example, MOD(7, 3) becomes 7 % 3.
			expressionList1.Add( args[0] );
			expressionList1.Add( " % " );
			expressionList1.Add( args[1] );
			newSc1.ColumnExpression = expressionList1;
			newArgs.Add(newSc1);
			FunctionArguments = newArgs;

		}

		/// <summary>
		/// This Method gets the Sybase specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toSybaseSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// Sybase uses the same rewrite to the % operator as SQL Server.
			functionName.setColumnName(""); 

			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}

			FunctionArguments=args;
			// This is the same two-operand requirement as SQL Server. Any argument after the
			// second is dropped.
			ArrayList newArgs = new ArrayList(10);

			SelectColumn newSc1 = new SelectColumn();
			ArrayList expressionList1 = new ArrayList(10);
			expressionList1.Add( args[0] );
			expressionList1.Add( " % " );
			expressionList1.Add( args[1] );
			newSc1.ColumnExpression = expressionList1;
			newArgs.Add(newSc1);
			FunctionArguments = newArgs;


		}

		/// <summary>
		/// This Method gets the DB2 specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toDB2Select() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("MOD"); 

			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the PostgreSQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toPostgreSQLSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MOD"); 

			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;

			// This reads back the first converted argument, because functionArguments now returns
			// the list just assigned.
			object fArg1 = functionArguments[0];

			TableColumn newFunctionName = new TableColumn();
			newFunctionName.setOwnerName(functionName.getOwnerName());
			newFunctionName.setTableName(functionName.getTableName());
			newFunctionName.setColumnName("CAST"); 

			FunctionCalls newFunctionCall = new FunctionCalls();
			// The first operand becomes CAST(first AS NUMERIC): PostgreSQL has MOD for numeric
			// operands but none for double precision.
			string exp = new StringBuilder(fArg1 + " AS NUMERIC").ToString();
			ArrayList expVal= new ArrayList(10);
			expVal.Add(exp);

			newFunctionCall.FunctionName = newFunctionName;
			newFunctionCall.FunctionArguments = expVal;

			// The CAST call replaces the first argument in the same list, so the second operand is
			// not changed.
			functionArguments[0] = newFunctionCall;

		}

		/// <summary>
		/// This Method gets the MySQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toMySQLSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toMySQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MOD"); 
			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the ANSISQL specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toANSISelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("MOD"); 
			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the Informix specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toInformixSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
		  functionName.setColumnName("MOD"); 
		  ArrayList args=new ArrayList(10);
		  for(int i=0;i<functionArguments.Count;i++)
		  {
			if(functionArguments[i] is SelectColumn)
			{
			  args.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
			}
			else
			{
			  args.Add(functionArguments[i]);
			}
		  }
		  FunctionArguments=args;
		}

		/// <summary>
		/// This Method gets the TimesTen specified FunctionCalls.
		/// </summary>
		/// <param name="to_sqs">
		/// This variable is a SelectQueryStatement object which contains the database informatios
		/// of all objects in the query.
		/// This parameter is used for calling the toTimesTenSelect() method for columns in the 
		/// expression.
		/// </param>
		/// <param name="from_sqs">
		/// The from_sqs is used for finding the datatype and the actual name
		/// </param>
		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			// TimesTen keeps MOD and converts each column argument for TimesTen.
			functionName.setColumnName("MOD"); 
			ArrayList args=new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					args.Add(((SelectColumn)functionArguments[i]).toTimesTenSelect(to_sqs,from_sqs));
				}
				else
				{
					args.Add(functionArguments[i]);
				}
			}
			FunctionArguments=args;
		}

	}
}
