/*
 * Rewrites a parsed NVL-style call for each target dialect, converting SelectColumn arguments
 * through that dialect's select conversion and keeping other arguments as they are. Oracle,
 * Informix and TimesTen keep NVL and, for more than two arguments, fold the list into nested
 * two-argument NVL calls. SQL Server and Sybase choose ISNULL or COALESCE. DB2, PostgreSQL, MySQL
 * and ANSI use COALESCE. The two write-only properties store a target data type and an
 * arithmetic-context flag that only the DB2 conversion passes on, so they must be set before toDB2
 * runs to have any effect.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;


namespace com.zenvatix.swissqlapi.sql.functions.misc
{
    public class nvl : FunctionCalls
	{
        /// <summary>
        /// False unless set through InArithmeticExpression; read only by toDB2.
        /// </summary>
        private bool inArithmeticExpr = false;
        /// <summary>
        /// Null until TargetDataType is set; read only by toDB2.
        /// </summary>
        private string targetDataType;

        /// <summary>
        /// Write-only: the value is kept for the DB2 conversion, and every other conversion here
        /// ignores it.
        /// </summary>
        public override bool InArithmeticExpression
        {
            set
            {
                inArithmeticExpr = value;
            }
        }

        public override string TargetDataType
        {
            set
            {
                targetDataType = value;
            }
        }

		public nvl()
		{
		}

		/// <summary>
		/// With two or fewer arguments, the converted list is stored as is under NVL. Longer lists
		/// are nested from the right, so that each NVL call gets exactly two arguments.
		/// </summary>
		public override void toOracle(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("NVL");
			ArrayList argVec = new ArrayList(10);
			for(int i = 0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
			int limitVal = functionArguments.Count;
			// Trace for a, b, c, d: step 0 removes c and d into NVL(c, d), and step 1 removes b
			// and pairs it with that call. Step 2 removes a and pairs it with NVL(b, NVL(c, d)).
			// This object then takes that last pair, giving NVL(a, NVL(b, NVL(c, d))).
			if(limitVal >2)
			{
				// One helper call and one argument pair per step, argCount minus one of each; for
				// four arguments that is 3.
				FunctionCalls[] inbuiltFunc = new FunctionCalls[limitVal-1];
				ArrayList[] existingArg = new ArrayList[limitVal-1];
				// Every helper call shares this one name object, which copies the owner and table
				// from the parsed name. Changing it later would therefore change every nested NVL
				// at once.
				TableColumn tc = new TableColumn();
				tc.setOwnerName(functionName.getOwnerName());
				tc.setTableName(functionName.getTableName());
				tc.setColumnName("NVL");
				// argCount keeps the original count, because limitVal shrinks by one with each
				// removal and marks the current end of the list.
				int argCount = limitVal;
				for(int i = 0;i<argCount-1;i++)
				{
					existingArg[i] = new ArrayList(10);
					inbuiltFunc[i] = new FunctionCalls();
					// The first step takes the last two arguments. Removing index limitVal-2
					// shifts the last one down to that index, which is why the second read uses
					// the decremented limitVal minus one.
					if(i == 0)
					{
						object obj1 = functionArguments[limitVal-2];
						functionArguments.RemoveAt(limitVal-2);
						existingArg[i].Add(obj1);
						limitVal = limitVal -1;
						obj1 = functionArguments[limitVal -1];
						functionArguments.RemoveAt(limitVal-1);
						existingArg[i].Add(obj1);
						limitVal = limitVal -1;
					}
					else
					{
						// Each later step removes the current last argument and pairs it with the
						// call built in the previous step, so each nesting level wraps the one
						// before.
						object temp = functionArguments[limitVal-1];
						functionArguments.RemoveAt(limitVal -1);
						existingArg[i].Add(temp);
						limitVal = limitVal -1;
						existingArg[i].Add(inbuiltFunc[i-1]);
					}
					inbuiltFunc[i].FunctionArguments = (existingArg[i]);
					inbuiltFunc[i].FunctionName = (tc);
				}
				// The last pair built holds the first original argument and the nested call over
				// the rest. It becomes this object's own argument list, so the outermost NVL is
				// this call itself.
				FunctionArguments = (existingArg[argCount-2]);
			}
		}

		/// <summary>
		/// Only a call named NVL, compared without regard to case, with at most two arguments
		/// becomes ISNULL. Any other call of this function becomes COALESCE.
		/// </summary>
		public override void toMSSQLServer(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
            if (functionName.getColumnName().ToUpper().Equals("NVL".ToUpper()) && functionArguments.Count <= 2)
                functionName.setColumnName("ISNULL");
            else
                functionName.setColumnName("COALESCE");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		public override void toSybase(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
            // The parsed name is tested before it is overwritten, so this check must stay ahead of
            // setColumnName. For example, NVL(a, b) becomes ISNULL(a, b) while NVL(a, b, c)
            // becomes COALESCE(a, b, c).
            if (functionName.getColumnName().ToUpper().Equals("NVL".ToUpper()) && functionArguments.Count <= 2)
                functionName.setColumnName("ISNULL");
            else
                functionName.setColumnName("COALESCE");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		/// <summary>
		/// Before each SelectColumn is converted, the stored data type and arithmetic flag are
		/// copied into it. Arguments that are not SelectColumn receive neither value.
		/// </summary>
		public override void toDB2(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COALESCE");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					((SelectColumn)functionArguments[i]).TargetDataType = targetDataType;
					((SelectColumn)functionArguments[i]).InArithmeticExpression = inArithmeticExpr;					
					argVec.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
				}
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		/// <summary>
		/// Renames to COALESCE, which accepts any number of arguments, so no nesting is needed for
		/// longer lists.
		/// </summary>
		public override void toPostgreSQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COALESCE");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
			}
			FunctionArguments = argVec;
		}

		/// <summary>
		/// Same COALESCE rename with arguments converted through toMySQLSelect, leaving the
		/// argument count unchanged.
		/// </summary>
		public override void toMySQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COALESCE");
            ArrayList argVec = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVec.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                else
                    argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
		}

		/// <summary>
		/// Same COALESCE rename with arguments converted through toANSISelect.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("COALESCE");
			ArrayList argVec = new ArrayList(10);
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argVec.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
        }

        /// <summary>
        /// Same right-nested folding into two-argument NVL calls as the Oracle conversion, after
        /// converting arguments through toInformixSelect.
        /// </summary>
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("NVL");
            ArrayList argVec = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVec.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
                else
                    argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
            int limitVal = functionArguments.Count;
            if (limitVal > 2)
            {
                FunctionCalls[] inbuiltFunc = new FunctionCalls[limitVal - 1];
                ArrayList[] existingArg = new ArrayList[limitVal - 1];
                TableColumn tc = new TableColumn();
                tc.setOwnerName(functionName.getOwnerName());
                tc.setTableName(functionName.getTableName());
                tc.setColumnName("NVL");
                int argCount = limitVal;
                for (int i = 0; i < argCount - 1; i++)
                {
                    existingArg[i] = new ArrayList(10);
                    inbuiltFunc[i] = new FunctionCalls();
                    if (i == 0)
                    {
                        object obj1 = functionArguments[limitVal - 2];
                        functionArguments.RemoveAt(limitVal - 2);
                        existingArg[i].Add(obj1);
                        limitVal = limitVal - 1;
                        obj1 = functionArguments[limitVal - 1];
                        functionArguments.RemoveAt(limitVal - 1);
                        existingArg[i].Add(obj1);
                        limitVal = limitVal - 1;
                    }
                    else
                    {
                        object temp = functionArguments[limitVal - 1];
                        functionArguments.RemoveAt(limitVal - 1);
                        existingArg[i].Add(temp);
                        limitVal = limitVal - 1;
                        existingArg[i].Add(inbuiltFunc[i - 1]);
                    }
                    inbuiltFunc[i].FunctionArguments = (existingArg[i]);
                    inbuiltFunc[i].FunctionName = (tc);
                }
                FunctionArguments = (existingArg[argCount - 2]);
            }
        }
        /// <summary>
        /// Same right-nested NVL folding as the Oracle conversion, after converting arguments
        /// through toTimesTenSelect; two or fewer arguments are kept flat.
        /// </summary>
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            functionName.setColumnName("NVL");
            ArrayList argVec = new ArrayList(10);
            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                    argVec.Add(((SelectColumn)functionArguments[i]).toTimesTenSelect(to_sqs, from_sqs));
                else
                    argVec.Add(functionArguments[i]);
            }
            FunctionArguments = argVec;
            int limitVal = functionArguments.Count;
            if (limitVal > 2)
            {
                FunctionCalls[] inbuiltFunc = new FunctionCalls[limitVal - 1];
                ArrayList[] existingArg = new ArrayList[limitVal - 1];
                TableColumn tc = new TableColumn();
                tc.setOwnerName(functionName.getOwnerName());
                tc.setTableName(functionName.getTableName());
                tc.setColumnName("NVL");
                int argCount = limitVal;
                for (int i = 0; i < argCount - 1; i++)
                {
                    existingArg[i] = new ArrayList(10);
                    inbuiltFunc[i] = new FunctionCalls();
                    if (i == 0)
                    {
                        object obj1 = functionArguments[limitVal - 2];
                        functionArguments.RemoveAt(limitVal - 2);
                        existingArg[i].Add(obj1);
                        limitVal = limitVal - 1;
                        obj1 = functionArguments[limitVal - 1];
                        functionArguments.RemoveAt(limitVal - 1);
                        existingArg[i].Add(obj1);
                        limitVal = limitVal - 1;
                    }
                    else
                    {
                        object temp = functionArguments[limitVal - 1];
                        functionArguments.RemoveAt(limitVal - 1);
                        existingArg[i].Add(temp);
                        limitVal = limitVal - 1;
                        existingArg[i].Add(inbuiltFunc[i - 1]);
                    }
                    inbuiltFunc[i].FunctionArguments = (existingArg[i]);
                    inbuiltFunc[i].FunctionName = (tc);
                }
                FunctionArguments = (existingArg[argCount - 2]);
            }
        }
	}
}
