/*
 * Rewrites a parsed UPPER call for each target SQL dialect by changing the function node in place.
 * Each method sets the function name, UCASE for DB2 and UPPER for every other dialect here. It
 * then builds a new argument list in which each SelectColumn is replaced by the value of its
 * matching dialect conversion and other entries are added as the same objects. Finally it installs
 * that list as the node's arguments.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	/// <summary>
	/// Summary description for upper.
	/// </summary>
	public class upper : FunctionCalls
	{
		public upper()
		{
		
		}

        /// <summary>
        /// Oracle sets the name to UPPER before converting, so the name is correct whatever the
        /// parser stored.
        /// </summary>
        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.functionName.setColumnName("UPPER");
			// The new list is filled from the original, which is only read, and replaces it only
			// after every argument is converted. A call with no arguments ends up with an empty
			// list.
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
        /// SQL Server follows the same pattern with toMSSQLServerSelect, and the name is UPPER.
        /// </summary>
        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.functionName.setColumnName("UPPER");
			ArrayList columnClone = new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(this.functionArguments[i] is SelectColumn)
					columnClone.Add(((SelectColumn)(this.functionArguments[i])).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					columnClone.Add(this.functionArguments[i]);
			}
			this.FunctionArguments = columnClone;
		}

        /// <summary>
        /// Sybase converts each column through toSybaseSelect and keeps the name UPPER.
        /// </summary>
        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			this.functionName.setColumnName("UPPER");
			ArrayList columnClone = new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(this.functionArguments[i] is SelectColumn)
					columnClone.Add(((SelectColumn)(this.functionArguments[i])).toSybaseSelect(to_sqs,from_sqs));
				else
					columnClone.Add(this.functionArguments[i]);
			}
			this.FunctionArguments = columnClone;
		}

        /// <summary>
        /// DB2 is the only dialect here that changes the name, and it uses UCASE instead of UPPER.
        /// </summary>
        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{	
			this.functionName.setColumnName("UCASE");
			ArrayList columnClone = new ArrayList(10);
			for(int i=0;i<this.functionArguments.Count;i++)
			{
				if(this.functionArguments[i] is SelectColumn)
					columnClone.Add(((SelectColumn)(this.functionArguments[i])).toDB2Select(to_sqs,from_sqs));
				else
					columnClone.Add(this.functionArguments[i]);
			}
			this.FunctionArguments = columnClone;
		}

        /// <summary>
        /// PostgreSQL keeps UPPER and converts columns with toPostgreSQLSelect.
        /// </summary>
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("UPPER");
            ArrayList columnClone = new ArrayList(10);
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
        /// MySQL keeps UPPER and converts columns with toMySQLSelect.
        /// </summary>
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("UPPER");
            ArrayList columnClone = new ArrayList(10);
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
        /// ANSI SQL keeps UPPER and converts columns through toANSISelect.
        /// </summary>
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("UPPER");
            ArrayList columnClone = new ArrayList(10);
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toANSISelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
        /// <summary>
        /// Informix keeps UPPER and converts columns with toInformixSelect.
        /// </summary>
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("UPPER");
            ArrayList columnClone = new ArrayList(10);
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toInformixSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
        /// <summary>
        /// TimesTen keeps UPPER and converts columns with toTimesTenSelect.
        /// </summary>
        public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            this.functionName.setColumnName("UPPER");
            ArrayList columnClone = new ArrayList(10);
            for (int i = 0; i < this.functionArguments.Count; i++)
            {
                if (this.functionArguments[i] is SelectColumn)
                    columnClone.Add(((SelectColumn)(this.functionArguments[i])).toTimesTenSelect(to_sqs, from_sqs));
                else
                    columnClone.Add(this.functionArguments[i]);
            }
            this.FunctionArguments = columnClone;
        }
	}
}
