/*
 * Converts CHR-style code-to-character calls and CHAR calls for each target. The Oracle method
 * does the most work: a two-argument CHAR becomes TO_CHAR with the format names ISO, JIS, EUR, USA
 * and LOCAL turned into date masks. In other Oracle cases the new name depends on the source
 * setting and the original name. SQL Server, Sybase, MySQL, ANSI SQL and Informix rename to CHAR,
 * PostgreSQL renames to CHR, and DB2 keeps the name, each converting SelectColumn arguments and
 * copying the rest. TimesTen rejects only the CHAR name.
 */
using System;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using System.Collections;
using com.zenvatix.swissqlapi.config;

namespace com.zenvatix.swissqlapi.sql.functions.stringfunctions
{
	//CHR Function
	public class chr : FunctionCalls
	{
		public chr()
		{
		}
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			
			int cnt = functionArguments.Count,l;
			ArrayList arglist = new ArrayList(10);
			// The two-argument test separates CHAR(value, format) from a one-argument character
			// call. The name match ignores case, so char, Char and CHAR all qualify.
			if( (functionName.getColumnName().ToUpper().Equals("char".ToUpper())) && cnt == 2){
				functionName.setColumnName("TO_CHAR");
				object obj= functionArguments[0];
				if(obj is SelectColumn) 
					arglist.Add(((SelectColumn)obj).toOracleSelect(to_sqs,from_sqs));
				else
					arglist.Add(obj);
				// The second argument is converted only when it is a SelectColumn whose first
				// expression element is not a TableColumn, because a TableColumn there is read as
				// a format name.
				object obj1= functionArguments[1];
				if(obj1 is SelectColumn){
					ArrayList op = ((SelectColumn)obj1).ColumnExpression;
					object o2 = op[0];
					if(o2 is TableColumn){
						String nmStr = ((TableColumn)o2).getColumnName();
						// For CHAR(d, ISO), the first element is a TableColumn named ISO, so it
						// becomes the string 'YYYY-MM-DD', and EUR gives 'DD.MM.YYYY'. An unlisted
						// name such as XYZ is left as it is.
						if(nmStr.ToUpper().Equals("ISO".ToUpper()) || nmStr.ToUpper().Equals("JIS".ToUpper()))
							op[0] = "'YYYY-MM-DD'";
						else if(nmStr.ToUpper().Equals("EUR".ToUpper()))
							op[0] = "'DD.MM.YYYY'";
						else if(nmStr.ToUpper().Equals("USA".ToUpper()))
							op[0] = "'MM/DD/YYYY'";
						else if(nmStr.ToUpper().Equals("LOCAL".ToUpper()))
							op[0] = "'MM-DD-YYYY'";
						// The SelectColumn is added as the same object without calling
						// toOracleSelect, so the format literal or unmatched name is not run
						// through the Oracle conversion.
						arglist.Add(obj1);
					}else{
						arglist.Add(((SelectColumn)obj1).toOracleSelect(to_sqs,from_sqs));
					}
				}else
					arglist.Add(obj1);

			}else{
				// When the source is DB2, a CHAR call outside the two-argument form also becomes
				// TO_CHAR. From other sources, CHAR falls through to CHR.
				if(SwisSQLOptions.SOURCE_DB_IS_DB2 && functionName.getColumnName().ToUpper().Equals("char".ToUpper()))
					functionName.setColumnName("TO_CHAR");
				else{
					String xy = functionName.getColumnName();
					functionName.setColumnName("CHR");
					// Only NCHAR switches to NCHR, and every other name, CHR included, ends up as
					// CHR. So NCHAR(65) gives NCHR(65), and CHAR(65) from a non-DB2 source gives
					// CHR(65).
					if(xy != null && xy.ToUpper().Equals("NCHAR".ToUpper()))
						functionName.setColumnName("NCHR");
				}
				for(l=0;l<cnt;l++){
					if(functionArguments[l] is SelectColumn)
						arglist.Add(((SelectColumn)functionArguments[l]).toOracleSelect(to_sqs,from_sqs));
					else
						arglist.Add(functionArguments[l]);
				}
			}
			base.FunctionArguments = arglist;
		}

		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CHAR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}
		
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("CHAR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// DB2 keeps the parsed name and only converts the arguments.
			int cnt = functionArguments.Count,l;
			ArrayList arglist = new ArrayList(10);
            for (l = 0; l < cnt; l++)
            {
                if (functionArguments[l] is SelectColumn)
                    arglist.Add(((SelectColumn)functionArguments[l]).toDB2Select(to_sqs, from_sqs));
                else
                    arglist.Add(functionArguments[l]);
            }
	
			base.FunctionArguments = arglist;

		}

		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CHR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CHAR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toANSISQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("CHAR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toInformix(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			functionName.setColumnName("CHAR");
			ArrayList argList = new ArrayList(10);
			for (int i=0;i<functionArguments.Count;i++){
				if(functionArguments[i] is SelectColumn)
					argList.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
				else
					argList.Add(functionArguments[i]);
			}
			base.FunctionArguments = argList;
		}

		public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs){
			// Any other name, such as CHR, passes through this method without error and without
			// changes to the name or arguments.
			if(functionName.getColumnName().ToUpper().Equals("CHAR".ToUpper()))
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nThe function CHAR is not supported in TimesTen 5.1.21\n");
		}
	}
}
