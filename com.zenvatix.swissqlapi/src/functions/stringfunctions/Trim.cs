/*
 * Rewrites a parsed TRIM call for each target SQL dialect by changing the function node in place.
 * Every dialect method first builds a new argument list in which each SelectColumn is replaced by
 * the result of its own dialect conversion, then installs that list. For SQL Server, Sybase and
 * DB2, the LEADING, TRAILING or BOTH qualifier is then mapped to LTRIM, RTRIM or LTRIM(RTRIM(x)),
 * and the qualifier, trailing-string, FROM and length fields are cleared. For Informix the node
 * stays TRIM, and the side and an optional second argument are packed into the qualifier together
 * with a FROM keyword.
 */
using System ;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	/// <summary>
	/// Summary description for TRIM.
	/// </summary>
	public class trim : FunctionCalls
	{
		public trim()
		{
		
		}

        /// <summary>
        /// Oracle keeps the name TRIM and converts only the arguments, so the qualifier, FROM and
        /// trailing fields are left exactly as they were.
        /// </summary>
        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.functionName.setColumnName("TRIM");
			
			// Each SelectColumn is replaced by the value its dialect method returns, and every
			// other entry is added as the same object. The original list is only read, and the
			// node's arguments are swapped only after the whole list is built.
			ArrayList columnClone = new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(this.functionArguments[i] is SelectColumn)
					columnClone.Add(((SelectColumn)(this.functionArguments[i])).toOracleSelect(to_sqs,from_sqs));
				else
					columnClone.Add(this.functionArguments[i]);
			}
			this.FunctionArguments = columnClone;
		}
        /// <summary>
        /// SQL Server has three outcomes: a DBO-qualified TRIM when the shared flag is set,
        /// otherwise a single LTRIM or RTRIM, or the nested LTRIM(RTRIM(x)) for BOTH or for no
        /// qualifier.
        /// </summary>
        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			ArrayList columnClone = new ArrayList(10);
			// The qualifier is read into a local before any branch runs, because every branch that
			// matches sets ArgumentQualifier to null.
			string whatToTrim = this.ArgumentQualifier;
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(this.functionArguments[i] is SelectColumn)
					columnClone.Add(((SelectColumn)(this.functionArguments[i])).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					columnClone.Add(this.functionArguments[i]);
			}
			// The arguments are converted before the branches, so the functionArguments[0] picked
			// below is already the converted argument.
			this.FunctionArguments = columnClone;
			// charToIntName is a static flag on FunctionCalls, shared by all calls. When it is
			// true the name becomes TRIM with table name DBO, and the arguments and qualifier stay
			// unchanged.
			if(FunctionCalls.charToIntName == true){
				this.functionName.setColumnName("TRIM");
				this.functionName.setTableName("DBO");
			}
			else if(whatToTrim != null){
				// The qualifier is upper-cased before the comparison, so the match ignores case:
				// "leading" and "Leading" both reach this branch.
				if(whatToTrim.ToUpper().Equals("LEADING".ToUpper())){
					this.functionName.setColumnName("LTRIM");
					// These four fields are cleared so the LTRIM node carries no qualifier,
					// trailing string, FROM keyword or length.
					this.ArgumentQualifier = null;
					this.TrailingString = null;
					this.FromInTrim = null;
					this.LengthString = null;
					// Only the first argument is kept, and any further argument is dropped. An
					// empty argument list makes index 0 throw ArgumentOutOfRangeException.
					ArrayList temp = new ArrayList(10);
					temp.Add(this.functionArguments[0]);
					this.FunctionArguments = temp;
				}
				else if(whatToTrim.ToUpper().Equals("TRAILING".ToUpper())){
					this.functionName.setColumnName("RTRIM");
					this.ArgumentQualifier = null;
					this.TrailingString = null;
					this.FromInTrim = null;
					this.LengthString = null;
					ArrayList temp = new ArrayList(10);
					temp.Add(this.functionArguments[0]);
					this.FunctionArguments = temp;
				}
				else if(whatToTrim.ToUpper().Equals("BOTH".ToUpper())){
					this.functionName.setColumnName("LTRIM");
					this.ArgumentQualifier = null;
					this.TrailingString = null;
					this.FromInTrim = null;
					this.LengthString = null;
					// The inner call is a plain FunctionCalls whose name is a TableColumn set to
					// RTRIM, with the converted first argument as its only argument. It is then
					// the outer node's sole argument.
					FunctionCalls subFunc = new FunctionCalls();
					TableColumn subTc = new TableColumn();
					subTc.setColumnName("RTRIM");
					subFunc.FunctionName = subTc;
					ArrayList tempFuncArg = new ArrayList(10);
					tempFuncArg.Add(this.functionArguments[0]);
					subFunc.FunctionArguments = tempFuncArg;
					ArrayList tempArg = new ArrayList(10);
					tempArg.Add(subFunc);
					this.FunctionArguments = tempArg;
				}
			}
			else{
				this.functionName.setColumnName("LTRIM");
				this.ArgumentQualifier = null;
				this.TrailingString = null;
				this.FromInTrim = null;
				this.LengthString = null;
				FunctionCalls subFunc = new FunctionCalls();
				TableColumn subTc = new TableColumn();
				subTc.setColumnName("RTRIM");
				subFunc.FunctionName = subTc;
				ArrayList tempFuncArg = new ArrayList(10);
				tempFuncArg.Add(this.functionArguments[0]);
				subFunc.FunctionArguments = tempFuncArg;
				ArrayList tempArg = new ArrayList(10);
				tempArg.Add(subFunc);
				this.FunctionArguments = tempArg;
			}
			
		}
        /// <summary>
        /// Sybase uses the same mapping as SQL Server, without the charToIntName check.
        /// </summary>
        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            ArrayList columnClone = new ArrayList(10);
            string whatToTrim = this.ArgumentQualifier;
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toSybaseSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
            if (whatToTrim != null)
            {
                if (whatToTrim.ToUpper().Equals("LEADING".ToUpper()))
                {
                    this.functionName.setColumnName("LTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    ArrayList temp = new ArrayList(10);
                    temp.Add(this.functionArguments[0]);
                    this.FunctionArguments = temp;
                }
                else if (whatToTrim.ToUpper().Equals("TRAILING".ToUpper()))
                {
                    this.functionName.setColumnName("RTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    ArrayList temp = new ArrayList(10);
                    temp.Add(this.functionArguments[0]);
                    this.FunctionArguments = temp;
                }
                else if (whatToTrim.ToUpper().Equals("BOTH".ToUpper()))
                {
                    this.functionName.setColumnName("LTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    FunctionCalls subFunc = new FunctionCalls();
                    TableColumn subTc = new TableColumn();
                    subTc.setColumnName("RTRIM");
                    subFunc.FunctionName = subTc;
                    ArrayList tempFuncArg = new ArrayList(10);
                    tempFuncArg.Add(this.functionArguments[0]);
                    subFunc.FunctionArguments = tempFuncArg;
                    ArrayList tempArg = new ArrayList(10);
                    tempArg.Add(subFunc);
                    this.FunctionArguments = tempArg;
                }
            }
            else
            {
                this.functionName.setColumnName("LTRIM");
                this.ArgumentQualifier = null;
                this.TrailingString = null;
                this.FromInTrim = null;
                this.LengthString = null;
                FunctionCalls subFunc = new FunctionCalls();
                TableColumn subTc = new TableColumn();
                subTc.setColumnName("RTRIM");
                subFunc.FunctionName = subTc;
                ArrayList tempFuncArg = new ArrayList(10);
                tempFuncArg.Add(this.functionArguments[0]);
                subFunc.FunctionArguments = tempFuncArg;
                ArrayList tempArg = new ArrayList(10);
                tempArg.Add(subFunc);
                this.FunctionArguments = tempArg;
            }

        }

       
        /// <summary>
        /// DB2 uses the same LEADING, TRAILING and BOTH mapping to LTRIM, RTRIM and LTRIM(RTRIM(x))
        /// as Sybase.
        /// </summary>
        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            ArrayList columnClone = new ArrayList(10);
            string whatToTrim = this.ArgumentQualifier;
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toDB2Select(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
            if (whatToTrim != null)
            {
                if (whatToTrim.ToUpper().Equals("LEADING".ToUpper()))
                {
                    this.functionName.setColumnName("LTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    ArrayList temp = new ArrayList(10);
                    temp.Add(this.functionArguments[0]);
                    this.FunctionArguments = temp;
                }
                else if (whatToTrim.ToUpper().Equals("TRAILING".ToUpper()))
                {
                    this.functionName.setColumnName("RTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    ArrayList temp = new ArrayList(10);
                    temp.Add(this.functionArguments[0]);
                    this.FunctionArguments = temp;
                }
                else if (whatToTrim.ToUpper().Equals("BOTH".ToUpper()))
                {
                    this.functionName.setColumnName("LTRIM");
                    this.ArgumentQualifier = null;
                    this.TrailingString = null;
                    this.FromInTrim = null;
                    this.LengthString = null;
                    FunctionCalls subFunc = new FunctionCalls();
                    TableColumn subTc = new TableColumn();
                    subTc.setColumnName("RTRIM");
                    subFunc.FunctionName = subTc;
                    ArrayList tempFuncArg = new ArrayList(10);
                    tempFuncArg.Add(this.functionArguments[0]);
                    subFunc.FunctionArguments = tempFuncArg;
                    ArrayList tempArg = new ArrayList(10);
                    tempArg.Add(subFunc);
                    this.FunctionArguments = tempArg;
                }
            }
            else
            {
                this.functionName.setColumnName("LTRIM");
                this.ArgumentQualifier = null;
                this.TrailingString = null;
                this.FromInTrim = null;
                this.LengthString = null;
                FunctionCalls subFunc = new FunctionCalls();
                TableColumn subTc = new TableColumn();
                subTc.setColumnName("RTRIM");
                subFunc.FunctionName = subTc;
                ArrayList tempFuncArg = new ArrayList(10);
                tempFuncArg.Add(this.functionArguments[0]);
                subFunc.FunctionArguments = tempFuncArg;
                ArrayList tempArg = new ArrayList(10);
                tempArg.Add(subFunc);
                this.FunctionArguments = tempArg;
            }


        }
        /// <summary>
        /// PostgreSQL converts only the arguments. The name, qualifier and FROM fields are kept as
        /// they are.
        /// </summary>
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            ArrayList columnClone = new ArrayList(10);
            string whatToTrim = this.ArgumentQualifier;
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toPostgreSQLSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
        /// <summary>
        /// MySQL also converts only the arguments and leaves the name and trim fields unchanged.
        /// </summary>
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            ArrayList columnClone = new ArrayList(10);
            string whatToTrim = this.ArgumentQualifier;
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toMySQLSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
        /// <summary>
        /// ANSI SQL sets the name to TRIM and converts the arguments. The qualifier and FROM fields
        /// are not touched.
        /// </summary>
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            string whatToTrim = this.ArgumentQualifier;
            this.functionName.setColumnName("TRIM");
            ArrayList columnClone = new ArrayList(10);
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toANSISelect(to_sqs,from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
        /// <summary>
        /// Rewrites for Informix in the form TRIM(LEADING|TRAILING|BOTH [chars] FROM x), keeping a
        /// LEADING or TRAILING qualifier and using BOTH otherwise.
        /// </summary>
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("TRIM");
            // BOTH is the default, used when the qualifier is null, is BOTH, or is any other
            // value. LEADING and TRAILING, in any case, are kept in upper case.
            string trimSide = "BOTH";
            if (this.ArgumentQualifier != null && (this.ArgumentQualifier.ToUpper().Equals("LEADING") || this.ArgumentQualifier.ToUpper().Equals("TRAILING")))
                trimSide = this.ArgumentQualifier.ToUpper();
            ArrayList columnClone = new ArrayList(10);
            int i;
            for (i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toInformixSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            // This count equals columnClone.Count, because the loop adds exactly one entry for
            // each original argument.
            int columnsize = this.functionArguments.Count;
            if (columnsize > 1)
            {
                // A second argument that is a SelectColumn becomes part of the qualifier, using
                // the string form of its converted value. For example, LEADING with arguments
                // [col, c] gives the qualifier "LEADING " followed by c's string form, and leaves
                // the arguments as [col].
                if (columnClone[1] is SelectColumn)
                {
                    this.ArgumentQualifier = trimSide + " " + ((SelectColumn)columnClone[1]).ToString();
                    columnClone.RemoveAt(1);
                }
                else
                    this.ArgumentQualifier = trimSide;
            }
            else
            {
                        this.ArgumentQualifier = trimSide;
            }
            // FROM is always set, because a qualifier is always present by this point and the
            // qualifier ... FROM form needs it.
            this.FromInTrim = "FROM";
            this.FunctionArguments = columnClone;
        }
    }
}
