/*
 * Rewrites a parsed CAST(expression AS datatype) call in place for each target dialect, using the
 * function name, argument list and AS keyword inherited from FunctionCalls. Each dialect method
 * except the empty toMySQL walks functionArguments in order and builds a new list. It converts
 * SelectColumn arguments with the matching dialect converter. It remaps Datatype arguments through
 * mapDatatype, or through the datatype's own conversion when no mapping applies, and then assigns
 * the new list back to FunctionArguments. The last converted expression is passed to mapDatatype
 * so column-specific mappings can be found, which means the expression must come before the
 * datatype. The Oracle path also inspects the source expression and may replace CAST with TO_DATE,
 * RAWTOHEX, TRIM or a bare expression.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.functions.date;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.config.datatypes;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.util.database;

namespace com.zenvatix.swissqlapi.sql.functions.misc
{
	/// <summary>
	/// MSSQL-Server Syntax
	/// CAST ( expression AS data_type )
	/// </summary>
	public class cast : FunctionCalls
	{
		public cast()
		{
		}

		#region Oracle specific code
		/// <summary>
		/// Converts SQLServer Select Query To Oracle Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Matches the name without regard to case; once renamed to CAST here, the DECIMAL
			// check further down no longer matches, so at most one of the two blocks rewrites a
			// call.
			if(functionName.getColumnName().ToUpper().Equals("cast".ToUpper()))
			{
				functionName.setColumnName("CAST");

				// al collects the converted arguments in their original order and replaces
				// functionArguments at the end; the later post-processing edits al, never the
				// original list.
				ArrayList al = new ArrayList(10);
				// temp holds the most recently converted expression and is what mapDatatype uses
				// to find a column name, so a datatype appearing before any expression is mapped
				// without column context.
				SelectColumn temp=null;
				// These flags describe the source expression and only influence the datatype
				// branch when they are set on an earlier pass of the loop.
				bool date_related = false,char_related=false, string_related=false;
				for(int i=0;i<functionArguments.Count;i++)
				{
					if(functionArguments[i] is SelectColumn)
					{
						SelectColumn sc = (SelectColumn)(functionArguments[i]);
						ArrayList columnExpression = sc.ColumnExpression;
						// Only a single-token expression (a bare column, variable or function
						// call) is inspected; compound expressions leave every flag false.
						if(columnExpression.Count == 1)
						{
							Object temp_object = columnExpression[0];
							if(temp_object is TableColumn)
							{
								TableColumn tc = (TableColumn)temp_object; 
								String columnName = tc.getColumnName();
								String dataType = null;
								// Metadata lookup is attempted only when the statement has a FROM
								// clause; otherwise dataType stays null and the variable mapping
								// below is consulted.
								if(from_sqs != null && from_sqs.FromClause!=null)
									dataType = MetadataInfoUtil.getDatatypeName(from_sqs,tc);
								if(dataType != null)
								{
									// A substring match, so types such as datetime or
									// smalldatetime all count as date-related.
									if(dataType.ToLower().IndexOf("date")!=-1)
										date_related = true;
								}
								else if(dataType == null && SwisSQLAPI.variableDatatypeMapping != null)
								{
									// Fallback for names with no metadata type, used only when
									// there is no FROM clause, which covers variables registered
									// in SwisSQLAPI.variableDatatypeMapping.
									if(from_sqs == null || (from_sqs != null && from_sqs.FromClause == null) || from_sqs == null)
									{
										if(SwisSQLAPI.variableDatatypeMapping.ContainsKey(columnName))
										{
											String variableDatatype = (String)SwisSQLAPI.variableDatatypeMapping[columnName];
										
											// Date wins over char here. A type starting with char
											// sets both char_related and string_related, varchar
											// sets only string_related, and nchar sets only
											// char_related.
											if(variableDatatype.ToLower().IndexOf("date")!=-1)
												date_related = true;
											else if(variableDatatype.ToLower().StartsWith("char") || variableDatatype.ToLower().StartsWith("nchar"))
												char_related = true;

											if(variableDatatype.ToLower().StartsWith("char") || variableDatatype.ToLower().StartsWith("varchar"))
												string_related = true;
										}
									}
								}
								if(dataType != null)
								{
									// Metadata-typed columns get the same char and string
									// classification as variables, but it is computed separately
									// from the date test, so it is not exclusive with it.
									if(dataType.ToLower().StartsWith("char") || dataType.ToLower().StartsWith("nchar"))
										char_related = true;
								}

								if(dataType != null)
								{
									if(dataType.ToLower().StartsWith("char") || dataType.ToLower().StartsWith("varchar"))
										string_related = true;
								}
							}
							else if(temp_object is FunctionCalls)
							{
								FunctionCalls fc = (FunctionCalls)temp_object;
								TableColumn fn = fc.FunctionName;	
								if(fn != null)
								{			
									string FunctionName = fn.getColumnName();
									// A getdate() call marks the expression as date-valued, and
									// RIGHT or SUBSTR marks it as a string.
									if(FunctionName.ToUpper().Equals("getdate".ToUpper()))
										date_related= true;

									else if(FunctionName.ToUpper().Equals("right".ToUpper()) || FunctionName.ToUpper().Equals("SUBSTR".ToUpper()))
										string_related= true;
								}
							}
						}
						// Each expression is converted twice: one result goes into al for output,
						// and the other into temp for mapDatatype, so later edits to al[0] do not
						// reach temp.
						al.Add(((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs));
						temp = ((SelectColumn)functionArguments[i]).toOracleSelect(to_sqs,from_sqs);
					}
					else if(functionArguments[i] is Datatype)
					{
						Datatype dt = (Datatype)functionArguments[i] ;
						com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
						if(from_sqs != null)
							datatype_mapping = from_sqs.DatatypeMapping;

						// mapDatatype returns true when a configured mapping has already rewritten
						// dt; in that case the default Oracle handling inside this block is
						// skipped, but the PL/SQL, date and flag handling below still run.
						if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						{
							
							bool isFloat=false;
							if(dt is NumericClass)
							{
								String datatypename = dt.DatatypeName;
								// money and smallmoney are remembered so their precision and scale
								// can be stripped after conversion.
								if(datatypename.ToUpper().Equals("money".ToUpper())||datatypename.ToUpper().Equals("smallmoney".ToUpper()))
									isFloat=true;
							}
							else if(dt is BinClass)
							{
								String datatypename = dt.DatatypeName;
								if(datatypename.ToUpper().Equals("varbinary".ToUpper())) //to handle varbinary datatype
								{
									// The call becomes RAWTOHEX over whatever arguments were
									// gathered so far, the datatype is dropped, and the method
									// returns before the remaining arguments are processed.
									functionName.setColumnName("RAWTOHEX"); //since raw(n) supports only <=2000 characters
									FunctionArguments = al;
									return;
								}
							}
							// dt is rendered through its own Oracle conversion, so the name checks
							// below (raw, number) test the converted name.
							dt.toOracleString();
					    
							if(SwisSQLOptions.fromSQLServer)
							{
								bool isFromClauseExists = false;
								// Set when the outer statement is a single-column SELECT with no
								// FROM clause whose item is not an assignment. An assignment is
								// detected when the item has at least three tokens and the second
								// one is "="; for example, SELECT @v = CAST(...) is excluded.
								if(from_sqs != null && from_sqs.SelectStatement.getSelectItemList() != null && from_sqs.SelectStatement.getSelectItemList().Count == 1 && (from_sqs.SelectStatement.getSelectItemList()[0] is SelectColumn) && from_sqs.FromClause == null)
								{
									if(((SelectColumn)from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression.Count < 3 || !(((SelectColumn)from_sqs.SelectStatement.getSelectItemList()[0]).ColumnExpression[1]).ToString().Equals("="))//this is to avoid cast is set to null
										isFromClauseExists = true ;
								}
								// In that case binary types now named raw or number, and money
								// types, are emitted without size, precision or braces.
								if(isFromClauseExists)
									if(dt is BinClass) //constraints in Binary datatype are not there in Oracle
									{
										BinClass bin = (BinClass)dt;
										String temp1 = bin.DatatypeName;
										String t2 = bin.Size;
										if(temp1.ToUpper().Equals("raw".ToUpper()) || temp1.ToUpper().Equals("number".ToUpper()))
										{
											bin.Size = null;
											bin.OpenBrace = null;
											bin.ClosedBrace = null;
										}
									}
									else if(isFloat)
									{
										NumericClass nc = (NumericClass)dt;
										nc.OpenBrace = null;
										nc.ClosedBrace = null;
										nc.Precision = null;
										nc.Scale = null;
									}
							}

						} //end of mapDatatype check

						// In PL/SQL mode, size, precision and braces are cleared for the numeric,
						// binary, character and date classes, and dt is always appended, which
						// also bypasses the TO_DATE rewrite below.
						if(SwisSQLOptions.PLSQL)
						{
							if(dt is NumericClass)
							{	
								NumericClass nc = (NumericClass)dt;
								nc.OpenBrace = null;
								nc.Precision = null;
								nc.Scale = null;
								nc.ClosedBrace = null;
							}
							else if(dt is BinClass)
							{	
								BinClass nc = (BinClass)dt;
								nc.ClosedBrace = null;
								nc.Size = null;
								nc.OpenBrace = null;
							}
							else if(dt is CharacterClass)
							{	
								CharacterClass nc = (CharacterClass)dt;
								nc.ClosedBrace = null;
								nc.Size = null;
								nc.OpenBrace = null;
							}
							else if(dt is DateClass)
							{	
								DateClass nc = (DateClass)dt;
								nc.ClosedBrace = null;
								nc.Size = null;
								nc.OpenBrace = null;
							}

							al.Add(dt);
							//all these conversions are done because we wont be able to declare datatype of this kind in PL/SQL
						}
						else if( dt is DateClass)
						{
							// Outside PL/SQL, a cast to a date type becomes TO_DATE and dt is not
							// added to al. The helper replaces al[0] with the first original
							// argument after rewriting its first string token as a date format.
							functionName.setColumnName("TO_DATE") ;
							convertTheDateFunctionWithDateFormatDefinition(functionArguments,al);		

							//to remove the datesize since to_date is a function it can take only (exp,format) without size
							DateClass DateTemp = (DateClass)dt;
							DateTemp.ClosedBrace = null;
							DateTemp.Size = null;
							DateTemp.OpenBrace = null;
						}
						else
							al.Add(dt);

						// For a SQL Server source, a date-valued expression cast to a numeric type
						// becomes a plain subtraction with no function name, braces or AS. For
						// example, CAST(hire_date AS int) becomes "hire_date -
						// TO_DATE('01-JAN-1900')", which is the Oracle day count from that date.
						// Only al[0] survives, as a string.
						if(SwisSQLOptions.fromSQLServer)
						{
							if(dt is NumericClass)  //to tackle with int datatype in SQL server
							{	
								if(date_related)
								{
									functionName.setColumnName("");
									OpenBracesForFunctionNameRequired = false;
									AsDatatype = null;
									String var = al[0].ToString();
									al.Clear();
									al.Add(var+" - TO_DATE('01-JAN-1900')");
								}
							}
						}

						// A char source cast to a numeric or binary type has its expression
						// wrapped as TRIM(expr); al[0] is replaced by a new FunctionCalls that
						// holds the original converted expression as its sole argument.
						if(char_related)
						{
							if(dt is NumericClass || dt is BinClass)
							{	
								Object towork = al[0];
								FunctionCalls trim_function = new FunctionCalls();
								TableColumn trim_funcname = new TableColumn();
								trim_funcname.setColumnName("TRIM");
								trim_function.FunctionName = trim_funcname;
								ArrayList temp_arrlist = new ArrayList(10);
								temp_arrlist.Add(towork);
								trim_function.FunctionArguments = temp_arrlist;
								al[0] = trim_function;
							}
						}

						// A string source cast to any of these character types loses the CAST
						// entirely. The name, AS and braces are cleared and the last element of
						// al, normally the datatype just appended, is removed; for example,
						// CAST(SUBSTR(x,1,3) AS varchar(10)) becomes just the converted SUBSTR
						// call.
						if(string_related)
						{
							if(dt is CharacterClass)
							{	
								String towork = dt.DatatypeName;
								if(towork.ToUpper().Equals("nchar".ToUpper()) || towork.ToUpper().Equals("nvarchar2".ToUpper()) || towork.ToUpper().Equals("varchar2".ToUpper()) || towork.ToUpper().Equals("char".ToUpper()) || towork.ToUpper().Equals("varchar".ToUpper()))
								{
									functionName.setColumnName("");
									AsDatatype = null;
									OpenBracesForFunctionNameRequired = false;
									Object o = al[al.Count - 1];
									al.RemoveAt(al.Count - 1);
									Object temp_al = o;
								}								
							}
						}
					}
					else
					{
						// Arguments that are neither expressions nor parsed datatypes are matched
						// by their text: uniqueidentifier becomes CHAR(36), sql_variant becomes
						// SYS.ANYDATA, and anything else, including null, is copied as is.
						Object temp_object = functionArguments[i];
						if(temp_object!=null && temp_object.ToString().ToUpper().Equals("uniqueidentifier".ToUpper()))
							al.Add("CHAR(36)");
						else if(temp_object!=null && temp_object.ToString().ToUpper().Equals("sql_variant".ToUpper()))
							al.Add("SYS.ANYDATA");
						else
							al.Add(functionArguments[i]);
					}
				}
				FunctionArguments = al;

			}
			// Handles DECIMAL(expr[, p[, s]]) by building CAST(expr AS NUMBER(p[,s])). When more than
			// one argument is given, precision and any scale must be present as single-token
			// SelectColumns.
			if(functionName.getColumnName().ToUpper().Equals("decimal".ToUpper()) || functionName.getColumnName().ToUpper().Equals("dec".ToUpper()) )
			{
				// Reached only for calls that arrived named DECIMAL or DEC. The first argument is
				// passed through unconverted, and precision and scale are read as the first token
				// of arguments two and three, which must be strings or the cast throws
				// InvalidCastException. For example, DECIMAL(x,10,2) gives CAST(x AS
				// NUMBER(10,2)), and DECIMAL(x) gives CAST(x AS NUMBER).
				functionName.setColumnName("CAST");

				ArrayList al = new ArrayList(10);
				al.Add(functionArguments[0]);

				AsDatatype = "AS";
				NumericClass dateClass = new NumericClass();
				dateClass.DatatypeName = "NUMBER";
				if(functionArguments.Count > 1)
				{
				
					SelectColumn id1 = (SelectColumn)(functionArguments[1]);
					SelectColumn id2 = functionArguments.Count > 2 ? (SelectColumn)(functionArguments[2]) : null;
					ArrayList precisionArray = id1.ColumnExpression;
					ArrayList variablearray = id2 != null ? id2.ColumnExpression : null;
					String precision = (String)precisionArray[0];
					String scale = variablearray != null ? (String)variablearray[0] : null;
					dateClass.Precision = precision;
					dateClass.Scale = scale;
					dateClass.OpenBrace = "(";
					dateClass.ClosedBrace = ")";
				}
				al.Add(dateClass);

				 FunctionArguments = al;
			}			
		}
		#endregion

		#region SQLServer specific code
		/// <summary>
		/// Converts Oracle Select Query To SQLServer Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{						
			// The name is forced to CAST even if the call arrived under another name. Each
			// datatype is either mapped or rendered by toMSSQLServerString, in argument order.
			functionName.setColumnName("CAST");
			ArrayList al = new ArrayList(10);
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					al.Add(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;
				
					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						dt.toMSSQLServerString();
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}
			FunctionArguments = al;
		}
		#endregion

		#region Sybase specific code
		/// <summary>
		/// Converts SQLServer Select Query To Sybase Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Sybase output uses CONVERT, which takes the datatype first and has no AS keyword, so
			// AsDatatype is cleared.
			functionName.setColumnName("CONVERT");
			AsDatatype=null;

			ArrayList al = new ArrayList(10);
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					
					al.Add(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;
				
					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						dt.toSybaseString();
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}
			// Only the first two converted arguments are kept, swapped into
			// datatype-then-expression order. With fewer than two arguments the call is left with
			// an empty argument list, and any arguments beyond the second are dropped.
			ArrayList temp_al = new ArrayList(10);
			if(al.Count>1)
			{
				temp_al.Add(al[1]);
				temp_al.Add(al[0]);
			}

			FunctionArguments = temp_al;
		}
		#endregion

		#region DB2 specific code
		/// <summary>
		/// Converts SQLServer Select Query To DB2 Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
		
			functionName.setColumnName("CAST");

			ArrayList al = new ArrayList(10);
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					al.Add(((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;

					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
					{
						// Reads al[0], so the converted expression must already have been added; a
						// datatype given as the first argument would make this index fail.
						if(dt is CharacterClass && dt.DatatypeName.ToUpper().Equals("VARCHAR".ToUpper()))
						{
							if(dt.Size == null)
							{
								dt.Size = "100"; //default value to be given for varchar
								dt.OpenBrace = "(";
								dt.ClosedBrace = ")";
							}
						
							// Every TableColumn token in the converted expression is replaced by
							// the text "CHAR(col)". For example, CAST(id AS VARCHAR) becomes
							// CAST(CHAR(id) AS VARCHAR(100)) before toDB2String runs on the
							// datatype.
							Object towork = al[0];
							if(towork is SelectColumn)
							{
								SelectColumn sc = (SelectColumn)towork;
								ArrayList columnExpression = sc.ColumnExpression;
								int len = columnExpression.Count;
								for(int j=0;j<len;j++)
								{
									Object temp_object = columnExpression[j];
									if(temp_object is TableColumn)
									{
										TableColumn tc = (TableColumn)temp_object; 
										String towork1 = "CHAR(" + temp_object   + ")";
										columnExpression[j] = towork1;
									}
								}
							}
						}
						dt.toDB2String();
					}
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}
			FunctionArguments = al;
		}
		#endregion

		#region PostgreSQL specific code
		/// <summary>
		/// Converts SQLServer Select Query To PostgreSQL Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{						
			// Same flow as the SQL Server path, with toPostgreSQLString as the fallback rendering
			// and the name forced to CAST.
			functionName.setColumnName("CAST");
			ArrayList al = new ArrayList(10);
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					al.Add(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;
				
					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						dt.toPostgreSQLString();
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}
			FunctionArguments = al;
		}
		#endregion

		#region MYSQL specific code
		/// <summary>
		/// Converts SQLServer Select Query To MySQL Select Query.
		/// </summary>
		/// <param name="to_sqs"></param>
		/// <param name="from_sqs"></param>
		public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
		}
		#endregion

		#region ANSISQL specific code
		/// <summary>
		/// Same flow as the SQL Server path, rendering unmapped datatypes with toANSIString.
		/// </summary>
		public override void toANSISQL(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			functionName.setColumnName("CAST");
			
			ArrayList al = new ArrayList(10);
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					al.Add(((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toANSISelect(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;

					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						dt.toANSIString();
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}

			FunctionArguments = al;

		}
		#endregion

		#region Informix specific code

		public override void toInformix(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
		{
			// Informix output uses the postfix form expr::datatype, so the function name and AS
			// are emptied and "::" is inserted after the first argument. That insertion needs at
			// least one argument, or Insert throws.
			functionName.setColumnName("");
			
			ArrayList al = new ArrayList(10);
			AsDatatype = "";
			SelectColumn temp=null;
			for(int i=0;i<functionArguments.Count;i++)
			{
				if(functionArguments[i] is SelectColumn)
				{
					al.Add(((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs));
					temp = ((SelectColumn)functionArguments[i]).toInformixSelect(to_sqs,from_sqs);
				}
				else if(functionArguments[i] is Datatype)
				{
					Datatype dt = (Datatype)functionArguments[i] ;
					com.zenvatix.swissqlapi.config.datatypes.DatatypeMapping datatype_mapping = null;
					if(from_sqs != null)
						datatype_mapping = from_sqs.DatatypeMapping;

					if(!mapDatatype(dt,datatype_mapping,temp,from_sqs))
						dt.toInformixString();
					al.Add(dt);
				}
				else al.Add(functionArguments[i]);
			}
			al.Insert(1,"::");
			FunctionArguments = al;

			return;
		}
		#endregion

		/// <summary>
		/// Only functionArguments[0] is ever examined, whatever the loop index. The first String
		/// token in its column expression goes through dateadd.dateFormatConversion, one trailing
		/// ")" is removed, and the modified first argument is stored into arguments[0], which must
		/// already exist. If there is no string token, nothing changes.
		/// </summary>
		public virtual void convertTheDateFunctionWithDateFormatDefinition(ArrayList functionArguments,ArrayList arguments)
		{

			for(int i = 0; i < functionArguments.Count;i++)
			{
				if(functionArguments[0] is SelectColumn)
				{
					SelectColumn id1 = (SelectColumn)(functionArguments[0]);
					ArrayList temp1 = id1.ColumnExpression ;
					if(temp1 != null)
					{
						for(int j=0;j<temp1.Count;j++)
						{
							if(temp1[j] is String)
							{
								String temp2 = (String)temp1[j];
								dateadd dateadd_object =new dateadd();
								temp2 = dateadd_object.dateFormatConversion(temp2);
								if(temp2.Trim().EndsWith(")"))
									temp2 = temp2.Substring(0,temp2.Length -1 );
								temp1[j] = temp2;
								id1.ColumnExpression = temp1;
								arguments[0] = id1 ;
								return;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Looks up a replacement type in a fixed order: object-context mappings, then
		/// table-specific mappings, then global mappings. The first hit rewrites dataType in place
		/// and returns true. A mapped value such as "VARCHAR2(50)" is split into the name VARCHAR2
		/// and the size "50", which also becomes Precision for a QuotedIdentifierDatatype; a value
		/// holding "(" must also hold a later ")".
		/// </summary>
		private bool mapDatatype(Datatype dataType,DatatypeMapping mapping,SelectColumn sc,SelectQueryStatement from_sqs)
		{
			// for RDBMS to RDBMS SQL conversion including stored procedures and triggers where the task may span across select, update, delete, insert and create statements
			// for RDBMS to RDBMS Datamigration
			if(dataType != null)
			{
				String datatypeName = dataType.DatatypeName;
				if(datatypeName != null)
				{
					if(SwisSQLAPI.objectContext != null)
					{
						String columnName = null;
						if(sc != null)
						{
							ArrayList temp = sc.ColumnExpression;
							if(temp != null)
							{
								// When the expression holds several table columns, the last one
								// found supplies the column name.
								for(int i=0;i<temp.Count;i++)
								{
									if(temp[i] is TableColumn)
										columnName = ((TableColumn)temp[i]).getColumnName();

								}
							}
						}
						// Without a FROM clause, the object context is asked for a type keyed only
						// on the datatype name. A miss falls through, past the table lookup (which
						// needs a FROM clause), to the configured mappings.
						if(from_sqs == null || (from_sqs != null && from_sqs.FromClause == null))
						{
							Object o = SwisSQLAPI.objectContext.getMappedDatatype(null,null,datatypeName);
							if(o!=null)
							{
								String o1 = (String)o;
								if(o1 != null)
								{
									if(o1.IndexOf("(")!=-1)
									{
										dataType.DatatypeName = o1.Substring(0,o1.IndexOf("("));
										dataType.OpenBrace = "(";
										dataType.ClosedBrace = ")";
										dataType.Size = o1.Substring(o1.IndexOf("(")+1,o1.IndexOf(")") - (o1.IndexOf("(")+1));
										if(dataType is QuotedIdentifierDatatype)
											((QuotedIdentifierDatatype)dataType).Precision = o1.Substring(o1.IndexOf("(")+1,o1.IndexOf(")") - (o1.IndexOf("(")+1));

									}
									else
										dataType.DatatypeName = o1;
									return true;
								}
							}
						}
						if(columnName != null && from_sqs != null)
						{
							FromClause temp1 = from_sqs.FromClause;
							if(temp1 != null)
							{
								ArrayList FromItemList = temp1.FromItemList;
								if(FromItemList != null)
								{
									for(int i=0;i<FromItemList.Count;i++)
									{
										if(FromItemList[i] is FromTable)
										{
											// Each FROM table is tried in order, keyed on the
											// lowercased table name, the column name as written
											// and the source datatype name; the first table giving
											// a non-null value wins.
											Object o = SwisSQLAPI.objectContext.getMappedDatatype(((FromTable)FromItemList[i]).TableName.ToString().ToLower(),columnName,datatypeName);
											if(o != null)
											{
												String o1 = (String)o;
												if(o1 != null)
												{
													if(o1.IndexOf("(")!=-1)
													{
														dataType.DatatypeName = o1.Substring(0,o1.IndexOf("("));
														dataType.OpenBrace = "(";
														dataType.ClosedBrace = ")";
														dataType.Size = o1.Substring(o1.IndexOf("(")+1,o1.IndexOf(")") - (o1.IndexOf("(")+1));
														if(dataType is QuotedIdentifierDatatype)
															((QuotedIdentifierDatatype)dataType).Precision = o1.Substring(o1.IndexOf("(")+1,o1.IndexOf(")") - (o1.IndexOf("(")+1));
													}
													else
														dataType.DatatypeName = o1;
													return true;
												}
											}
										}
									}
								}
							}
						}
					}

					if(mapping != null)
					{
						// Table-specific mappings are keyed by lowercased table name, each holding
						// a table of lowercased column name to target type; derived tables and
						// other non-FromTable items are skipped.
						Hashtable tableSpecificDatatypeMapping = mapping.TableSpecificDatatypeMapping ;
						if(tableSpecificDatatypeMapping != null)
						{
							String columnName = null;
							if(sc != null)
							{
								ArrayList temp = sc.ColumnExpression;
								if(temp != null)
								{
									for(int i=0;i<temp.Count;i++)
									{
										if(temp[i] is TableColumn)
											columnName = ((TableColumn)temp[i]).getColumnName();

									}
								}
							}
							
							if(columnName != null &&  from_sqs!=null)
							{
								FromClause temp = from_sqs.FromClause;
								if(temp != null)
								{
									ArrayList FromItemList = temp.FromItemList;
									if(FromItemList != null)
									{
										for(int i=0;i<FromItemList.Count;i++)
										{
											if(FromItemList[i] is FromTable)
											{
												if(tableSpecificDatatypeMapping.ContainsKey(((FromTable)FromItemList[i]).TableName.ToString().ToLower()))
												{
													Hashtable morphTypes = (Hashtable)(tableSpecificDatatypeMapping[((FromTable)FromItemList[i]).TableName.ToString().ToLower()]);
													if(morphTypes != null)
													{
														String morphType = (String)morphTypes[columnName.ToLower()];
														if(morphType != null)
														{
															if(morphType.IndexOf("(")!=-1)
															{
																dataType.DatatypeName = morphType.Substring(0,morphType.IndexOf("("));
																dataType.OpenBrace = "(";
																dataType.ClosedBrace = ")";
																dataType.Size = morphType.Substring(morphType.IndexOf("(")+1,morphType.IndexOf(")") - (morphType.IndexOf("(")+1));
																if(dataType is QuotedIdentifierDatatype)
																	((QuotedIdentifierDatatype)dataType).Precision = morphType.Substring(morphType.IndexOf("(")+1,morphType.IndexOf(")") - (morphType.IndexOf("(")+1));

															}
															else
																dataType.DatatypeName = morphType;
															return true;
														}
													}
												}
											}
										}
									}
								}
							}

						}
						
						Hashtable globalDatatypeMapping = mapping.GlobalDatatypeMapping ;
						if(globalDatatypeMapping != null)
						{
							
							// temp keeps the bare name while datatypeName gains the size when
							// braces are present, so a varchar(10) is looked up first as
							// "varchar(10)" and then as "varchar".
							String temp = datatypeName ;
							if(dataType.OpenBrace != null)
							   datatypeName = datatypeName + "(" + dataType.Size + ")";

							if(globalDatatypeMapping.ContainsKey(datatypeName.ToLower()))
							{
								String morphType = (String)globalDatatypeMapping[datatypeName.ToLower()];
								if(morphType.IndexOf("(")!=-1)
								{
									dataType.DatatypeName = morphType.Substring(0,morphType.IndexOf("("));
									dataType.OpenBrace = "(";
									dataType.ClosedBrace = ")";
									dataType.Size = morphType.Substring(morphType.IndexOf("(")+1,morphType.IndexOf(")") - (morphType.IndexOf("(")+1));
									if(dataType is QuotedIdentifierDatatype)
										((QuotedIdentifierDatatype)dataType).Precision = morphType.Substring(morphType.IndexOf("(")+1,morphType.IndexOf(")") - (morphType.IndexOf("(")+1));
								}
								else if(datatypeName.IndexOf("(") != -1)
								{
									dataType.DatatypeName = morphType;
									dataType.OpenBrace = null;
									dataType.ClosedBrace = null;
									dataType.Size = null;
								}
								else
									dataType.DatatypeName = morphType;

								return true;
							}
							// A bare-name match replaces only the name and keeps the existing size
							// and braces; for example, varchar(10) with a key "varchar" mapped to
							// "nvarchar" yields nvarchar(10).
							if(globalDatatypeMapping.ContainsKey(temp.ToLower()))
							{
								String morphType = (String)globalDatatypeMapping[temp.ToLower()];
								dataType.DatatypeName = morphType;
								
								return true;
							}
						}

					}
				}
			}
			// No mapping matched, so callers fall back to the dialect's own datatype conversion.
			return false;
		}

	}
}
