namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	using com.zenvatix.swissqlapi.sql.statement.select;
	
	/*
	* class to handle the CONCAT(string 1,string 2) Function
	* SYNTAX: CONCAT(string 1,string 2)
	*/	
	
	public class concat : FunctionCalls
	{
		/*
		* Function to handle converting CONCAT to ORACLE dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to ORACLE
		* @param from_sqs SelectQueryStatement
		*/
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			// Two arguments stay as Oracle CONCAT; more arguments switch to the || operator below.
			functionName.setColumnName("CONCAT");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			//Concat function in Oracle takes exactly two arguments
			//So we replace it with string concatenation expressions for Concat functions with more than two arguments
			if (functionArguments.Count > 2)
			{
				// An empty name makes the call print as the bare expression held in the single
				// remaining argument.
				functionName.setColumnName("");
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				// Every slot up to Count-2 points at the same growing expression, and the list is
				// then cut to one; for a, b, c the result is a || b || c.
				for (int i = 0; i < functionArguments.Count - 1; i++)
				{
					colExpr.Add(new System.Text.StringBuilder("||").ToString());
					colExpr.Add(functionArguments[i + 1]);
					col.ColumnExpression = colExpr;
					functionArguments[i] = col;
				}
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		
		/*
		* Function to handle converting CONCAT to MSSQLSERVER dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to MSSQLSERVER
		* @param from_sqs SelectQueryStatement
		*/
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// CONCAT_WS(sep, a, b) is written as a + sep + b, since the first argument is the
			// separator.
			if (functionName.getColumnName().ToUpper().Equals("concat_ws".ToUpper()))
			{
				functionName.setColumnName("");
				System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
				int i;
				for (i = 0; i < functionArguments.Count; i++)
					if (functionArguments[i] is SelectColumn)
						arglist.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					else
						arglist.Add(functionArguments[i]);
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				System.Object sep_colname = arglist[0];
				// Literal NULL arguments are skipped so they do not null out the + chain,
				// mirroring CONCAT_WS ignoring NULLs.
				for (int k = 1; k < arglist.Count; k++)
				{
					if (k == (arglist.Count - 1))
					{
						if (arglist[k] is SelectColumn)
						{
							SelectColumn temp = (SelectColumn) arglist[k];
							if (temp.ColumnExpression.Count == 1 && temp.ColumnExpression[0] is System.String)
							{
								System.String value_Renamed = temp.ColumnExpression[0].ToString();
								if (value_Renamed.ToUpper().Equals("null".ToUpper()))
								{
									// When the last argument is NULL, the trailing "+ sep +" added
									// after the previous item is dropped; for sep, a, NULL only a
									// remains. This assumes at least one item was already
									// appended.
									int colExprSize = colExpr.Count;
									colExpr.RemoveAt(colExprSize - 1);
									colExpr.RemoveAt(colExprSize - 2);
									colExpr.RemoveAt(colExprSize - 3);
									break;
								}
							}
						}
						colExpr.Add(arglist[k]);
						break;
					}
					else
					{
						if (arglist[k] is SelectColumn)
						{
							SelectColumn temp2 = (SelectColumn) arglist[k];
							if (temp2.ColumnExpression.Count == 1 && temp2.ColumnExpression[0] is System.String)
							{
								System.String value_Renamed = temp2.ColumnExpression[0].ToString();
								if (value_Renamed.ToUpper().Equals("null".ToUpper()))
								{
									continue;
								}
							}
						}
						colExpr.Add(arglist[k]);
						colExpr.Add(new System.Text.StringBuilder("+").ToString());
						colExpr.Add(sep_colname);
						colExpr.Add(new System.Text.StringBuilder("+").ToString());
					}
				}
				col.ColumnExpression = colExpr;
				functionArguments.Clear();
				functionArguments.Add(col);
			}
			else
			{
				functionName.setColumnName("");
				System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
				for (int i = 0; i < functionArguments.Count; i++)
					if (functionArguments[i] is SelectColumn)
						arglist.Add(((SelectColumn) functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					else
						arglist.Add(functionArguments[i]);
				this.FunctionArguments = arglist;
				// SQL Server CONCAT is written with the + operator; one argument is left as it is
				// with an empty name.
				if (functionArguments.Count == 2)
				{
					SelectColumn col = new SelectColumn();
					System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
					colExpr.Add(functionArguments[0]);
					colExpr.Add(new System.Text.StringBuilder("+").ToString());
					colExpr.Add(functionArguments[1]);
					col.ColumnExpression = colExpr;
					functionArguments[0] = col;
					SupportClass.SetSize(functionArguments, 1);
				}
				else if (functionArguments.Count > 2)
				{
					SelectColumn col = new SelectColumn();
					System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
					colExpr.Add(functionArguments[0]);
					for (int i = 0; i < functionArguments.Count - 1; i++)
					{
						colExpr.Add(new System.Text.StringBuilder("+").ToString());
						colExpr.Add(functionArguments[i + 1]);
						col.ColumnExpression = colExpr;
						functionArguments[i] = col;
					}
					SupportClass.SetSize(functionArguments, 1);
				}
			}
		}
		
		/*
		* Function to handle converting CONCAT to SYBASE dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to SYBASE
		* @param from_sqs SelectQueryStatement
		*/
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			functionName.setColumnName("");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			this.FunctionArguments = arglist;
			// Sybase uses + for string joining; for a, b, c the result is a + b + c.
			if (functionArguments.Count == 2)
			{
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				colExpr.Add(new System.Text.StringBuilder("+").ToString());
				colExpr.Add(functionArguments[1]);
				col.ColumnExpression = colExpr;
				functionArguments[0] = col;
				SupportClass.SetSize(functionArguments, 1);
			}
			else if (functionArguments.Count > 2)
			{
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				for (int i = 0; i < functionArguments.Count - 1; i++)
				{
					colExpr.Add(new System.Text.StringBuilder("+").ToString());
					colExpr.Add(functionArguments[i + 1]);
					col.ColumnExpression = colExpr;
					functionArguments[i] = col;
				}
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		
		/*
		* Function to handle converting CONCAT to DB2 dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to DB2
		* @param from_sqs SelectQueryStatement
		* Reference: http://publib.boulder.ibm.com/infocenter/db2luw/v8/topic/com.ibm.db2.udb.doc/admin/r0006739.htm#r0006739__concat
		*/
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			functionName.setColumnName("CONCAT");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			//In DB2 2 arguments accept for CONCAT function
			//So we replace it with string concatenation expressions for Concat functions with more than two arguments
			if (functionArguments.Count > 2)
			{
				functionName.setColumnName("");
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				for (int i = 0; i < functionArguments.Count - 1; i++)
				{
					colExpr.Add(new System.Text.StringBuilder("||").ToString());
					colExpr.Add(functionArguments[i + 1]);
					col.ColumnExpression = colExpr;
					functionArguments[i] = col;
				}
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		
		/*
		* Function to handle converting CONCAT to POSTGRESQL dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to POSTGRESQL
		* @param from_sqs SelectQueryStatement
		*/
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			functionName.setColumnName("");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			// Unlike the other dialects, exactly two arguments are also turned into ||, so CONCAT
			// never reaches the PostgreSQL output.
			if (functionArguments.Count >= 2)
			{
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				for (int i = 0; i < functionArguments.Count - 1; i++)
				{
					colExpr.Add(new System.Text.StringBuilder("||").ToString());
					colExpr.Add(functionArguments[i + 1]);
					col.ColumnExpression = colExpr;
					functionArguments[i] = col;
				}
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		
		/*
		* Function to handle converting CONCAT to MYSQL dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to MYSQL
		* @param from_sqs SelectQueryStatement
		*/
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The source name is kept as CONCAT_WS or CONCAT, since MySQL supports both directly.
			if (functionName.getColumnName().ToUpper().Equals("concat_ws".ToUpper()))
				functionName.setColumnName("CONCAT_WS");
			else
				functionName.setColumnName("CONCAT");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting CONCAT to ANSI dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to ANSI
		* @param from_sqs SelectQueryStatement
		*/
		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			functionName.setColumnName("CONCAT");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			FunctionArguments = arglist;
		}
		
		/*
		* Function to handle converting CONCAT to Informix dialect
		* @param to_sqs represents the object of SelectQueryStatement which has to be converted to Informix
		* @param from_sqs SelectQueryStatement
		*/
		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.FunctionArguments = separated(functionArguments);
			functionName.setColumnName("CONCAT");
			System.Collections.ArrayList arglist = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
				if (functionArguments[i] is SelectColumn)
					arglist.Add(((SelectColumn) functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					arglist.Add(functionArguments[i]);
			
			this.FunctionArguments = arglist;
			//Concat function in Informix takes exactly two arguments
			//So we replace it with string concatenation expressions for Concat functions with more than two arguments
			if (functionArguments.Count > 2)
			{
				functionName.setColumnName("");
				SelectColumn col = new SelectColumn();
				System.Collections.ArrayList colExpr = new System.Collections.ArrayList(10);
				colExpr.Add(functionArguments[0]);
				for (int i = 0; i < functionArguments.Count - 1; i++)
				{
					colExpr.Add(new System.Text.StringBuilder("||").ToString());
					colExpr.Add(functionArguments[i + 1]);
					col.ColumnExpression = colExpr;
					functionArguments[i] = col;
				}
				SupportClass.SetSize(functionArguments, 1);
			}
		}
		
		// CONCAT_WS(sep, a, b, c) is joined as the values a, sep, b, sep, c, so the separator
		// stands between the values and not before them.
		private System.Collections.ArrayList separated(System.Collections.ArrayList args)
		{
			if (!functionName.getColumnName().ToUpper().Equals("concat_ws".ToUpper()))
				return args;
			System.Collections.ArrayList joined = new System.Collections.ArrayList(10);
			for (int i = 1; i < args.Count; i++)
			{
				if (i > 1)
					joined.Add(args[0]);
				joined.Add(args[i]);
			}
			return joined;
		}
	}
}
