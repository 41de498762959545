/*
 * Rewrites an NVL2 call in a parsed SELECT for each target database. Every target method first
 * rebuilds the argument list. It converts each SelectColumn entry with the matching dialect method
 * and copies any other entry as it is. The Oracle method keeps the NVL2 name. The SQL Server,
 * Sybase, DB2, PostgreSQL, MySQL, ANSI and Informix methods empty the name. When exactly three
 * arguments are present, they also replace the argument list with one string: a CASE WHEN
 * expression, or a DECODE call for Informix. Each method changes functionName and the argument
 * list of this same object in place.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;


namespace com.zenvatix.swissqlapi.sql.functions.misc
{
    //This class is used for handling NVL2()
    public class nvl2 : FunctionCalls
    {
        public nvl2()
        {
        }
        //nvl2() to oracle 
        public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The name stays NVL2 for Oracle and no rewrite follows, so the argument count is not
            // checked here and any number of arguments passes through converted.
            functionName.setColumnName("NVL2");
            // A fresh list receives the converted arguments in their original order; 10 is only
            // the starting capacity, so calls with more arguments still fit.
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                // Only SelectColumn entries are converted; any other entry, such as a plain
                // string, is copied unchanged into the new list.
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            // The converted list becomes the call's argument list; the source entries are not
            // edited, only replaced.
            this.FunctionArguments = fcArgs;
        }
        
        //nvl2() to MSSQL
        public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The NVL2 name is emptied for SQL Server. With three arguments the call is carried by
            // the CASE string built below; with any other count the converted arguments remain
            // under the empty name.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    // Nested expressions are converted to SQL Server form before being turned into
                    // text for the CASE string.
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                // NVL2(e, a, b) gives a when e is not null and b otherwise, so the third argument
                // goes in the IS NULL branch and the second in ELSE. For arguments x, y, z the
                // text is "CASE WHEN x  IS NULL THEN z  ELSE y END", with a double space where a
                // trailing space meets a leading one.
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                // Each entry is inserted through ToString, so whatever text the converted entry
                // renders is placed into the expression verbatim.
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                // A one-entry list holding only the CASE text replaces the three separate
                // arguments.
                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                // This assigns the field directly, while the conversion above went through the
                // FunctionArguments property.
                functionArguments = fat;
            }
        }
        
        //nvl2() to sybase
        public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Sybase follows the same steps as SQL Server: the name is emptied, the arguments are
            // converted with the Sybase methods, and a three-argument call becomes the CASE
            // string.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                // Same layout as for SQL Server: the third argument is the IS NULL result and the
                // second the ELSE result.
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
        
        //nvl2() to DB2
        public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // DB2 gets the same treatment, with the arguments converted by toDB2Select.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                // Same CASE layout; for x, y, z the text is "CASE WHEN x  IS NULL THEN z  ELSE y
                // END".
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
        //nvl2() to PostgreSQL
        public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // PostgreSQL gets the same treatment, with the arguments converted by
            // toPostgreSQLSelect.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
        //nvl2() to MySQL
        public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // MySQL gets the same treatment, with the arguments converted by toMySQLSelect.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
        //nvl2() to ANSI SQL
        public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // ANSI output gets the same treatment, with the arguments converted by toANSISelect.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code converts nvl2 to CASE WHEN
            if (functionArguments.Count == 3)
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("CASE WHEN ");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(" IS NULL THEN ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(" ELSE ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append("END");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
        //nvl2() to Informix
        public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Informix follows the same steps, except that the three-argument form is written as
            // DECODE instead of CASE.
            functionName.setColumnName("");
            ArrayList fcArgs = new ArrayList(10);

            for (int i = 0; i < functionArguments.Count; i++)
            {
                if (functionArguments[i] is SelectColumn)
                {
                    fcArgs.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs, from_sqs));
                }
                else
                {
                    fcArgs.Add(functionArguments[i]);
                }
            }
            this.FunctionArguments = fcArgs;

            //Below used code for Informix
            if (functionArguments.Count == 3)
            {
                // The arguments are placed as DECODE(first, NULL, third, second), matching the IS
                // NULL and ELSE results of the CASE form. For x, y, z the text is "DECODE (x ,
                // NULL, z , y )".
                System.Text.StringBuilder temp = new System.Text.StringBuilder();
                temp.Append("DECODE (");
                temp.Append(functionArguments[0].ToString() + " ");
                temp.Append(", NULL, ");
                temp.Append(functionArguments[2].ToString() + " ");
                temp.Append(", ");
                temp.Append(functionArguments[1].ToString() + " ");
                temp.Append(")");

                ArrayList fat = new ArrayList(10);
                fat.Add(temp.ToString());
                functionArguments = fat;
            }
        }
    }
}
