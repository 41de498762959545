/*
 * Rewrites a parsed RPAD(string, length[, pad]) call for each target database by renaming the
 * inherited function name node and replacing its argument list, after converting any SelectColumn
 * arguments with the target dialect's select conversion. Oracle, PostgreSQL, MySQL, ANSI SQL and
 * Informix keep RPAD. For SQL Server and Sybase the name is set to empty and sqlServerConversion
 * builds one concatenation expression from REPLICATE, LEN and SUBSTRING. SQL Server can instead
 * take a CONVERT(VARCHAR, ...) branch, chosen by the shared FunctionCalls.charToIntName flag and
 * the flattening helper. DB2 builds CONCAT of the string with a SUBSTR of a REPEAT of the pad.
 */
namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	using System;
	using System.Text;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
	using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
	
	
	//This class handles the conversion for the rpad function accross databases.
	
	public class rpad:FunctionCalls
	{
		
		public rpad()
		{
		}
		
		/// <summary>
		/// Oracle has RPAD, so the arguments are only converted one by one.
		/// </summary>
		public  override void  toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RPAD");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Blanks the function name, converts the arguments, then chooses between two rewrites.
		/// With the static FunctionCalls.charToIntName flag set, the arguments are flattened, and
		/// fewer than three flattened items produce CONVERT(VARCHAR, items...). In every other
		/// case, including whenever the flag is off, the expression from sqlServerConversion
		/// becomes the single argument.
		/// </summary>
		public  override void  toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The name stays empty on the sqlServerConversion paths and is replaced by CONVERT
			// only on the short flattened path.
			functionName.setColumnName("");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
            FunctionArguments = newFunctionArguments;
			
			if (FunctionCalls.charToIntName)
			{
				// Flattening works on the converted list. For example, a TableColumn and the
				// unquoted string 10 flatten to just the column, because strings are kept only
				// when they start with @ or a quote; the count is then 1 and the CONVERT branch is
				// taken.
				System.Collections.ArrayList processedArguments = norvanoRPADProcessing(newFunctionArguments);
				if (processedArguments.Count < 3)
				{
					functionName.setColumnName("CONVERT");
					
					// Prepending VARCHAR makes the type the first CONVERT argument, followed by
					// the flattened items in their original order.
					processedArguments.Insert(0, "VARCHAR");
					
					FunctionArguments = processedArguments;
				}
				else
				{
					// The converted, unflattened arguments are passed here; the flattened list is
					// discarded.
					System.Collections.ArrayList arguments = sqlServerConversion(functionName, functionArguments);
					FunctionArguments = arguments;
				}
			}
			else
			{
				System.Collections.ArrayList arguments = sqlServerConversion(functionName, functionArguments);
				FunctionArguments = arguments;
			}
		}
		
		/// <summary>
		/// Same REPLICATE/SUBSTRING rewrite as SQL Server, without the charToIntName branch.
		/// </summary>
		public  override void  toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			
			System.Collections.ArrayList arguments = sqlServerConversion(functionName, functionArguments);
			FunctionArguments = arguments;
		}
		
		/// <summary>
		/// Produces CONCAT(string, SUBSTR(REPEAT(pad, (length/LENGTH(pad)+1)), 1,
		/// length-LENGTH(string))). For RPAD('ab', 5, 'xy') with integer arithmetic, REPEAT builds
		/// 'xy' 5/2+1 = 3 times, giving 'xyxyxy'; SUBSTR keeps 5-2 = 3 characters, 'xyx'; CONCAT
		/// then gives 'abxyx'. The extra repetition makes the repeated pad at least as long as the
		/// gap. At least two arguments are required.
		/// </summary>
		public  override void  toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CONCAT");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			int i;
			for (i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			
			FunctionArguments = newFunctionArguments;
			
			int n = functionArguments.Count;
			Object arg1 = functionArguments[0];
			Object arg2 = functionArguments[1];
			Object arg3;
		
			if (n > 2)
				arg3 = functionArguments[2];
			else
				arg3 = new System.Text.StringBuilder("' '").ToString(); //Add <SPACE> as the third argument if the pAD string is not given.
			
			FunctionCalls functionLENGTH = new FunctionCalls();
			FunctionCalls functionLENGTH1 = new FunctionCalls();
			FunctionCalls functionREPEAT = new FunctionCalls();
			FunctionCalls functionSUBSTR = new FunctionCalls();
			System.Collections.ArrayList functionLENGTHSET1 = new System.Collections.ArrayList(10);
			System.Collections.ArrayList functionLENGTHSET2 = new System.Collections.ArrayList(10);
			System.Collections.ArrayList functionLENGTHSET3 = new System.Collections.ArrayList(10);
			System.Collections.ArrayList functionSUBSTRSET = new System.Collections.ArrayList(10);
			TableColumn functionNameLENGTH = new TableColumn();
			// Each helper name copies the original owner and table qualifier.
			functionNameLENGTH.setOwnerName(functionName.getOwnerName());
			functionNameLENGTH.setTableName(functionName.getTableName());
			functionNameLENGTH.setColumnName("LENGTH");
			TableColumn functionNameREPEAT = new TableColumn();
			functionNameREPEAT.setOwnerName(functionName.getOwnerName());
			functionNameREPEAT.setTableName(functionName.getTableName());
			functionNameREPEAT.setColumnName("REPEAT");
			TableColumn functionNameSUBSTR = new TableColumn();
			functionNameSUBSTR.setOwnerName(functionName.getOwnerName());
			functionNameSUBSTR.setTableName(functionName.getTableName());
			functionNameSUBSTR.setColumnName("SUBSTR");
			
			//1st arg to LENGTH function from PAD
			functionLENGTHSET1.Add(arg1);
			
			//2nd arg to LENGTH function from PAD
			functionLENGTHSET2.Add(arg3);
			
			functionLENGTH.FunctionName=functionNameLENGTH;
			// Both LENGTH calls share one TableColumn name object, so renaming it affects both.
			functionLENGTH1.FunctionName=functionNameLENGTH;
			functionREPEAT.FunctionName=functionNameREPEAT;
			functionSUBSTR.FunctionName=functionNameSUBSTR;
			
			functionLENGTH.FunctionArguments=functionLENGTHSET1;
			functionLENGTH1.FunctionArguments=functionLENGTHSET2;
			
			SelectColumn functionArgument1 = new SelectColumn();
			functionArgument1.ColumnExpression = new System.Collections.ArrayList(10);
			// The repeat count is ( length / LENGTH(pad) + 1 ), held as one token list.
			functionArgument1.addColumnExpressionElement("(");
			functionArgument1.addColumnExpressionElement(arg2);
			functionArgument1.addColumnExpressionElement("/");
			functionArgument1.addColumnExpressionElement(functionLENGTH1);
			functionArgument1.addColumnExpressionElement("+");
			functionArgument1.addColumnExpressionElement("1");
			functionArgument1.addColumnExpressionElement(")");
			functionLENGTHSET3.Add(arg3);
			functionLENGTHSET3.Add(functionArgument1);
			functionREPEAT.FunctionArguments=functionLENGTHSET3;
			
			SelectColumn functionArgument2 = new SelectColumn();
			functionArgument2.ColumnExpression = new System.Collections.ArrayList(10);
			// The SUBSTR length is length minus LENGTH(string), the number of pad characters
			// needed.
			functionArgument2.addColumnExpressionElement(arg2);
			functionArgument2.addColumnExpressionElement("-");
			functionArgument2.addColumnExpressionElement(functionLENGTH);
			functionSUBSTRSET.Add(functionREPEAT);
			functionSUBSTRSET.Add("1");
			functionSUBSTRSET.Add(functionArgument2);
			functionSUBSTR.FunctionArguments=functionSUBSTRSET;
			// Index 0 gets the string back and index 1 the padding; these are the two CONCAT
			// operands.
			functionArguments[1] = functionSUBSTR;
			functionArguments[0] = arg1;
			
			// The list is sized to two entries, so a third pad-string argument does not remain as
			// a CONCAT operand.
			SupportClass.SetSize(functionArguments, 2);
		}
		
		/// <summary>
		/// PostgreSQL keeps RPAD; only the arguments are converted.
		/// </summary>
		public  override void  toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RPAD");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// MySQL keeps RPAD; only the arguments are converted.
		/// </summary>
		public  override void  toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RPAD");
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
		/// ANSI output keeps RPAD; only the arguments are converted.
		/// </summary>
		public  override void  toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RPAD");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		
		/// <summary>
		/// Informix keeps RPAD; only the arguments are converted.
		/// </summary>
		public  override void  toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("RPAD");
			System.Collections.ArrayList newFunctionArguments = new System.Collections.ArrayList(10);
			for (int i = 0; i < functionArguments.Count; i++)
			{
				if (functionArguments[i] is SelectColumn)
					newFunctionArguments.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
				else
					newFunctionArguments.Add(functionArguments[i]);
			}
			FunctionArguments = newFunctionArguments;
		}
		/// <summary>
		/// Flattens an argument tree into one list of leaf items, depth first and in order.
		/// TableColumn items are kept. Strings are kept only when, after trimming, they begin with
		/// @ or a single quote. SelectColumn expressions and FunctionCalls arguments are recursed
		/// into, and their kept items are appended in place. Nulls, other strings and other types
		/// are dropped. A null list yields an empty list; the result is never null.
		/// </summary>
		private System.Collections.ArrayList norvanoRPADProcessing(System.Collections.ArrayList functionArguments)
		{
			System.Collections.ArrayList processedArguments = new System.Collections.ArrayList(10);
			if (functionArguments != null)
			{
				for (int i = 0; i < functionArguments.Count; i++)
				{
                    if (functionArguments[i] != null)
                    {
                        if (functionArguments[i] is TableColumn)
                            processedArguments.Add(functionArguments[i]);
                        else if (functionArguments[i] is System.String)
                        {
                            // Trim only affects the test; the untrimmed string is what gets added.
                            if (((System.String)functionArguments[i]).Trim().StartsWith("@"))
                                processedArguments.Add(functionArguments[i]);
                            else if (((System.String)functionArguments[i]).Trim().StartsWith("'"))
                                processedArguments.Add(functionArguments[i]);
                        }
                        else if (functionArguments[i] is SelectColumn)
                        {
                            System.Collections.ArrayList columnArguments = ((SelectColumn)functionArguments[i]).ColumnExpression;
                            // Recursion descends through nested expressions, so operator and
                            // number tokens inside them are dropped while their column and
                            // quoted-literal leaves are kept.
                            System.Collections.ArrayList processedColumn = norvanoRPADProcessing(columnArguments);
                            if (processedColumn != null)
                            {
                                for (int index = 0; index < processedColumn.Count; index++)
                                    processedArguments.Add(processedColumn[index]);
                            }
                        }
                        else if (functionArguments[i] is FunctionCalls)
                        {
                            // For a nested function call only its arguments are flattened; the
                            // call's own name is not added.
                            System.Collections.ArrayList column = ((FunctionCalls)functionArguments[i]).FunctionArguments;
                            System.Collections.ArrayList processedColumn = norvanoRPADProcessing(column);
                            if (processedColumn != null)
                            {
                                for (int index = 0; index < processedColumn.Count; index++)
                                    processedArguments.Add(processedColumn[index]);
                            }
                        }
                    }
				}
			}
			return processedArguments;
		}
		/// <summary>
		/// The token order encodes ( string + REPLICATE(pad, (length - LEN(string)) / LEN(pad) ) +
		/// SUBSTRING(pad, 1, (length - LEN(string)) % LEN(pad)) ), returned as the sole argument.
		/// Whole copies of the pad cover the quotient and a prefix of the pad covers the remainder.
		/// For RPAD('ab', 7, 'xy'): 7-2 = 5, so 5/2 = 2 copies give 'xyxy' and 5%2 = 1 gives 'x',
		/// and 'abxyxyx' has length 7. At least two arguments are required. The functionName
		/// parameter only supplies owner and table for the helper names.
		/// </summary>
		private System.Collections.ArrayList sqlServerConversion(TableColumn functionName, System.Collections.ArrayList functionArguments)
		{
			System.Collections.ArrayList arguments = new System.Collections.ArrayList(10);

			int n = functionArguments.Count;
			Object arg1 = functionArguments[0];
			Object arg2 = functionArguments[1];
			Object arg3;
			
			if (n > 2)
				arg3 = functionArguments[2];
			else
				arg3 = new System.Text.StringBuilder("' '").ToString(); //Add <SPACE> as the third argument if the pAD string is not given.
			
			SelectColumn mainStatement = new SelectColumn();

			FunctionCalls replicateFunCall = new FunctionCalls();
			TableColumn replicateFunName = new TableColumn();
			replicateFunName.setOwnerName(functionName.getOwnerName());
			replicateFunName.setTableName(functionName.getTableName());
			replicateFunName.setColumnName("REPLICATE");
			System.Collections.ArrayList replicateFunArgs = new System.Collections.ArrayList(10);
			// REPLICATE takes the pad first, then the count expression built below.
			replicateFunArgs.Add(arg3);

			SelectColumn replicateSelCol = new SelectColumn();
			TableColumn lenFunName = new TableColumn();
			TableColumn len2FunName = new TableColumn();
			lenFunName.setOwnerName(functionName.getOwnerName());
			len2FunName.setOwnerName(functionName.getOwnerName());
			lenFunName.setTableName(functionName.getTableName());
			len2FunName.setTableName(functionName.getTableName());
			lenFunName.setColumnName("LEN");
			len2FunName.setColumnName("LEN");

			System.Collections.ArrayList lenFunArgs = new System.Collections.ArrayList(10);
			lenFunArgs.Add(arg1);
			FunctionCalls lenFunCall = new FunctionCalls();
			lenFunCall.FunctionName=lenFunName;
			lenFunCall.FunctionArguments=lenFunArgs;
			System.Collections.ArrayList replicateArgCol = new System.Collections.ArrayList(10);
			// This opening parenthesis has no closing token in this list. Closing parentheses are
			// spread over the outer and SUBSTRING token lists, so the parentheses balance only
			// across all three lists and must be edited together.
			replicateArgCol.Add("(");
			replicateArgCol.Add(arg2);
			replicateArgCol.Add(" - ");
			replicateArgCol.Add(lenFunCall);
			replicateSelCol.ColumnExpression=replicateArgCol;
			replicateFunArgs.Add(replicateSelCol);
			replicateFunCall.FunctionName=replicateFunName;
			replicateFunCall.FunctionArguments=replicateFunArgs;

			System.Collections.ArrayList lenFunArgs2 = new System.Collections.ArrayList(10);
			// The LEN(string) and LEN(pad) call objects are each referenced in two places, so a
			// change to either node shows in both the REPLICATE and SUBSTRING parts.
			lenFunArgs2.Add(arg3);
			FunctionCalls lenFunCall2 = new FunctionCalls();
			lenFunCall2.FunctionName=len2FunName;
			lenFunCall2.FunctionArguments=lenFunArgs2;
			
			SelectColumn substringSelCol = new SelectColumn();
			TableColumn substringFunName = new TableColumn();
			substringFunName.setOwnerName(functionName.getOwnerName());
			substringFunName.setTableName(functionName.getTableName());
			substringFunName.setColumnName("SUBSTRING");

			System.Collections.ArrayList substringFunArgs = new System.Collections.ArrayList(10);
			substringFunArgs.Add(arg3);
			// SUBSTRING starts at position 1, so the remainder is filled from the beginning of the
			// pad.
			substringFunArgs.Add(" 1 ");
			
			System.Collections.ArrayList columnArgs = new System.Collections.ArrayList(10);
			columnArgs.Add(" ( ");
			columnArgs.Add(arg2);
			columnArgs.Add(" - ");
			columnArgs.Add(lenFunCall);
			columnArgs.Add(" ) % ");
			columnArgs.Add(lenFunCall2);
			columnArgs.Add(") ");
			substringSelCol.ColumnExpression=columnArgs;
			substringFunArgs.Add(substringSelCol);
			
			FunctionCalls substringFunCall = new FunctionCalls();
			substringFunCall.FunctionName=substringFunName;
			substringFunCall.FunctionArguments=substringFunArgs;

			mainStatement.ColumnExpression = new System.Collections.ArrayList(10);
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(" ( ");
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(arg1);
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(" + ");
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(replicateFunCall);
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(" / ");
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(lenFunCall2);
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(" ) ");
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(" + ");
			((System.Collections.ArrayList) mainStatement.ColumnExpression).Add(substringFunCall);
			// The returned list holds only this one expression, which replaces all original
			// arguments.
			arguments.Add(mainStatement);
			return arguments;
		}
	}
}
