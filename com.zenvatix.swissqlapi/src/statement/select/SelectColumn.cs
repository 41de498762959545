/*
 * Holds one SELECT-list item as an ordered token list that mixes TableColumn, FunctionCalls,
 * nested SelectColumn, CaseStatement, SelectQueryStatement and plain strings for operators,
 * literals and keywords, together with braces, AS, alias, suffix and comment. Each to...Select
 * method walks the tokens left to right, hands object tokens to their own dialect conversion,
 * rewrites operator and keyword strings, and returns a new SelectColumn with copied braces, AS,
 * suffix and a re-quoted alias. Shared helpers rewrite an operator from its two neighbours and
 * blank the consumed slots with " ". Several conversions write results back into this object, so
 * converting it changes the source. The remaining methods render text, detect aggregates and build
 * Oracle functions for subqueries.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.config;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.util;
using com.zenvatix.swissqlapi.util.database;
using com.zenvatix.swissqlapi.util.misc;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>This class represents the Select Column expression.</summary>
	public class SelectColumn
	{
		/// <summary>
		/// OpenBrace and CloseBrace are stored as given, written around the tokens by ToString, and
		/// copied unchanged by every conversion.
		/// </summary>
		private string OpenBrace;
		/// <summary>
		/// Token list of the item in source order. No constructor creates it, so ColumnExpression
		/// must be assigned before addColumnExpressionElement, ToString, TheCoreSelectItem or any
		/// conversion, all of which index it directly. The conversions read neighbours at i - 1 and
		/// i + 1, and several of them replace or remove entries here while they iterate.
		/// </summary>
		private ArrayList columnExpression;
		private string CloseBrace;
		/// <summary>
		/// Alias as written, which may carry single quotes, double quotes or square brackets.
		/// toSybaseSelect, toTimesTenSelect and toOracleSelect can overwrite this field while they
		/// build the converted alias, so a second conversion of the same object starts from the
		/// rewritten value.
		/// </summary>
		private string aliasName;
		/// <summary>
		/// Text of the AS keyword when the source had one. ToString writes it, preceded by a space,
		/// between the close brace and the alias. toPostgreSQLSelect supplies "AS" itself when an
		/// alias exists without it.
		/// </summary>
		private string isAS;
		/// <summary>
		/// Text that ToString appends straight after the alias, with no separating space.
		/// </summary>
		private string endsWith;
		/// <summary>
		/// Set from outside, by a parent toDB2Select that found arithmetic, to mark this item as an
		/// operand of that arithmetic. In toDB2Select it gives columns DOUBLE as target type,
		/// passes the arithmetic flag to functions, casts plain literals to DOUBLE and suppresses
		/// the outer VARCHAR(CHAR( wrapping.
		/// </summary>
		private bool inArithmeticExpr;
		/// <summary>
		/// Comment attached to the item. ToString writes it first, and while it is set, the
		/// comments carried by TableColumn tokens are not written.
		/// </summary>
		private CommentClass commentObj;
		/// <summary>
		/// UPDATE statement the item belongs to, if any. toOracleSelect hands it to each
		/// TableColumn, and handleTableColumn builds a FROM list from its tables when no from_sqs
		/// is given.
		/// </summary>
		private UpdateQueryStatement fromUQS;

		/// <summary>
		/// Context handed to child tokens during conversions and on every ToString. ToString also
		/// asks it for the equivalent of a name written before ".*".
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return context;
			}
			
			set
			{
				context = value;
			}
			
		}
		virtual public ArrayList ColumnExpression
		{
			get
			{
				return columnExpression;
			}
			
			set
			{
				columnExpression = value;
			}
			
		}
		virtual public string AliasName
		{
			get
			{
				return aliasName;
			}
			
			set
			{
				aliasName = value;
			}
			
		}
		virtual public string IsAS
		{
			get
			{
				return isAS;
			}
			
			set
			{
				isAS = value;
			}
			
		}
		virtual public string EndsWith
		{
			get
			{
				return endsWith;
			}
			
			set
			{
				endsWith = value;
			}
			
		}
		virtual public bool InsideDecodeFunction
		{
			get
			{
				return insideDecodeFunction;
			}
			
			set
			{
				insideDecodeFunction = value;
			}
			
		}
		virtual public bool InArithmeticExpression
		{
			get
			{
				return inArithmeticExpr;
			}
			
			set
			{
				inArithmeticExpr = value;
			}
			
		}
		/// <summary>
		/// Setting a non-null column also looks up its target type through MetadataInfoUtil: the
		/// full string is kept for toDB2Select's CAST(NULL AS ...) and the bare type is derived
		/// from it by CastingUtil.getDataType. Setting null clears only the column, and the two
		/// derived types keep their earlier values.
		/// </summary>
		virtual public TableColumn CorrespondingTableColumn
		{
			get
			{
				return corrTableColumn;
			}
			
			set
			{
				corrTableColumn = value;
				if (value != null)
				{
					targetDataTypeWithSize = MetadataInfoUtil.getTargetDataTypeForColumn(value);
					targetDataType = CastingUtil.getDataType(targetDataTypeWithSize);
				}
			}
			
		}
		/// <summary>
		/// Bare target type used by toDB2Select to choose casts. It is normally derived through
		/// CorrespondingTableColumn, but it can also be set directly, which leaves
		/// targetDataTypeWithSize unchanged.
		/// </summary>
		virtual public string TargetDataType
		{
			get
			{
				return targetDataType;
			}
			
			set
			{
				targetDataType = value;
			}
			
		}
		/// <summary>
		/// Marks an item taken from an UPDATE SET expression. toDB2Select then keeps "=" as an
		/// operator instead of reading "name = expr" as an alias assignment.
		/// </summary>
		virtual public bool SelectColFromUQSSetExpression
		{
			get
			{
				return isSelectColFromUQS;
			}
			
			set
			{
				isSelectColFromUQS = value;
			}
			
		}
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObj;
			}
			
			set
			{
				commentObj = value;
			}
			
		}
		virtual public UpdateQueryStatement FromUQS
		{
			set
			{
				fromUQS = value;
			}
			
		}
		/// <summary>
		/// Write-only flag. When it is true, toOracleSelect skips handleTableColumn, so
		/// double-quoted names in this item are not turned into string literals.
		/// </summary>
		virtual public bool IsOrderItem
		{
			set
			{
				isOrderItem = value;
			}
		}
		/// <summary>
		/// Joins each token's ToString, each followed by one space, leaving out braces, comments,
		/// AS and alias. Tokens [a, "+", b] give "a + b " with the trailing space.
		/// </summary>
		virtual public string TheCoreSelectItem
		{
			get
			{
				var selectItemSb = new StringBuilder();
				for (int i = 0; i < columnExpression.Count; i++)
				{
					selectItemSb.Append(columnExpression[i].ToString() + " ");
				}
				return selectItemSb.ToString();
			}
			
		}
		/// <summary>
		/// True when a FunctionCalls token, or a SelectColumn argument nested inside one, is avg,
		/// count, max, min or sum. It is computed anew on each read.
		/// </summary>
		virtual public bool AggregateFunction
		{
			get
			{
				bool retVal = containsAggregateFunction(this);
				return retVal;
			}
		}
		virtual public bool OuterJoin
		{
			get
			{
				return outerJoin;
			}
			set
			{
				outerJoin = value;
			}
		}
		private UserObjectContext context = null;
		private string targetDataType = null;
		/// <summary>
		/// Full target type string from metadata, from which targetDataType is derived. toDB2Select
		/// prefers it when it casts a bare NULL.
		/// </summary>
		private string targetDataTypeWithSize = null;
		private TableColumn corrTableColumn = null;
		private bool insideDecodeFunction = false;
		/// <summary>
		/// Per-token flags that toDB2Select resets before each string token. They are set when an
		/// operand of "||" is a variable mapped to CHAR or VARCHAR, and checkConcatenationString
		/// then leaves that DB2 operand without an RTRIM(CHAR()) wrapper.
		/// </summary>
		private bool leftTableColProcessed = false;
		private bool rightTableColProcessed = false;
		private bool isSelectColFromUQS = false;
		/// <summary>
		/// Written only through IsOrderItem and read by toOracleSelect.
		/// </summary>
		private bool isOrderItem = false;
		private bool outerJoin = false;
		
		/// <summary>Creates an empty select column.</summary>
		public SelectColumn() : base()
		{
		}

		/// <summary>This method adds an element to the column expression.</summary>
		/// <param name="o">
		/// </param>
		public virtual void addColumnExpressionElement(System.Object o)
		{
			// Appends to the list held in columnExpression. This throws if ColumnExpression was
			// never assigned.
			columnExpression.Add(o);
		}

		/// <summary>This method sets the open brace for the column expression.</summary>
		/// <param name="s_ob">
		/// </param>
		public virtual void setOpenBrace(System.String s_ob)
		{
			OpenBrace = s_ob;
		}

		/// <summary>This method returns the open brace of the column expression.</summary>
		/// <returns>String
		/// </returns>
		public virtual System.String getOpenBrace()
		{
			return OpenBrace;
		}

		/// <summary>This method sets the close brace for the column expression.</summary>
		/// <param name="s_cb">
		/// </param>
		public virtual void setCloseBrace(System.String s_cb)
		{
			CloseBrace = s_cb;
		}

		/// <summary>This method returns the close brace of the column expression.</summary>
		/// <returns>String
		/// </returns>
		public virtual System.String getCloseBrace()
		{
			return CloseBrace;
		}

		/// <summary>Method to convert to MS SQL Server Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The result is a new SelectColumn, but the TableColumn tokens of this item are
			// changed in place first: each receives the context and a possibly bracket-quoted
			// column name before its own conversion is called.
			var sc = new SelectColumn();
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			int EQ_REP = 0;
			// Set when the first FROM table is named DUAL, compared after trimming and ignoring
			// case. Column names in such a query are not bracket-quoted.
			bool FROM_DUAL = false;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
				FromClause from_clause = from_sqs.FromClause;
				if (from_clause != null)
				{
					FromTable from_table = from_clause.FromTablefromTheVector;
					// Only a table given as a plain string is tested. A derived table or any other
					// object leaves FROM_DUAL false.
					if (from_table != null && from_table.TableName is System.String)
					{
						var tableName = (string) from_table.TableName;
						tableName = tableName.Trim();
						if (tableName.ToUpper().Equals("DUAL".ToUpper()))
							FROM_DUAL = true;
					}
				}
			}
			string[] keywords = null;
			// The SQL Server keyword list is what the bracket-quoting helper consults. It stays
			// null when none is registered.
			if (SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER) != null)
				keywords = SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER);
			sc.setOpenBrace(OpenBrace);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					TableColumn so = (TableColumn) columnExpression[i];
					so.ObjectContext = context;
					if (so.getColumnName() != null)
					{
						var column = so.getColumnName();
						// Column names are bracket-quoted by the keyword list, except in SELECT
						// ... FROM DUAL and for the pseudo-columns that toMSSQLServerSelect maps.
						if ((column.Trim().Length > 0) && !FROM_DUAL && System.Array.IndexOf(new string[] { "USER", "CURRENT_DATE", "CURRENT_USER", "SYSTEM_USER" }, column.Trim().ToUpper()) == -1)
						{
							column = CustomizeUtil.objectNamesToBracedIdentifier(column, keywords, null);
						}
						so.setColumnName(column);
					}
					// The conversion runs on the renamed TableColumn, so the converted token
					// carries the bracketed name.
					selectNewVector.Add(so.toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					// A function token without a name is copied as it is, without a dialect
					// conversion.
					if (((FunctionCalls) columnExpression[i]).FunctionName == null)
					{
						selectNewVector.Add((FunctionCalls) columnExpression[i]);
					}
					else
					{
						selectNewVector.Add(((FunctionCalls) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
					}
				}
				else if (columnExpression[i] is SelectColumn)
				{
					// Nested items and WHERE-style columns are converted recursively by their own
					// SQL Server methods.
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is WhereColumn)
				{
					selectNewVector.Add(((WhereColumn) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toMSSQLServerSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					// A scalar subquery is converted at statement level, so to_sqs and from_sqs
					// are not passed on.
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toMSSQLServerSelect());
				}
				else if (columnExpression[i] is System.String)
				{
					// A keyword string matches only when the whole token equals the keyword,
					// ignoring case. "current date", "current" and "sysdate" all become GETDATE(),
					// and "sys_guid" becomes NEWID(). A token such as "CURRENT  DATE" with two
					// spaces falls through and is emitted unchanged.
					expVal = (System.String) columnExpression[i];
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
					{
						selectNewVector.Add("CURRENT_TIME");
					}
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
					{
						selectNewVector.Add("CURRENT_TIMESTAMP");
					}
					else if (expVal.ToUpper().Equals("SYS_GUID".ToUpper()))
					{
						selectNewVector.Add("NEWID()");
					}
					else if (expVal.ToUpper().Equals("SYSDATE".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()))
					{
						// createPowerFunction blanks the output slot of the left operand,
						// overwrites the right operand's input slot with " ", and appends
						// POWER(left, right). For [a, "**", 2] the output becomes [" ", POWER(a,
						// 2), " "]; the last blank appears when the loop reaches the overwritten
						// slot. The POWER arguments are taken from the input list.
						createPowerFunction(selectNewVector, columnExpression, i, true);
					}
					else
					{
						if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
							throw new ConvertException();
						else if (expVal.ToUpper().Equals("IS".ToUpper()))
						{
							// createDecodeFunction turns x IS NULL into DECODE(x, NULL, 1, 0) and
							// x IS NOT NULL into DECODE(x, NULL, 0, 1). The DECODE call just
							// appended is then replaced by its SQL Server conversion.
							createDecodeFunction(selectNewVector, columnExpression, i);
							FunctionCalls fc = (FunctionCalls) selectNewVector[selectNewVector.Count - 1];
							selectNewVector[selectNewVector.Count - 1] = fc.toMSSQLServerSelect(to_sqs, from_sqs);
						}
						else if (expVal.StartsWith(":"))
							selectNewVector.Add("@" + expVal.Substring(1));
						else if (expVal.ToUpper().Equals("/".ToUpper()))
						{
							// The divisor after "/" is wrapped in CONVERT(FLOAT, ...) so that the
							// quotient is computed in floating point, and i++ skips the divisor so
							// that it is not emitted a second time. For a / b the output is a,
							// "/", "CONVERT(FLOAT, b)". A "/" must be followed by a divisor token,
							// because the next slot is read directly.
							selectNewVector.Add("/");
							if (columnExpression[i + 1] is SelectColumn)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((SelectColumn) columnExpression[i + 1]).toMSSQLServerSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is TableColumn)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((TableColumn) columnExpression[i + 1]).toMSSQLServerSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is FunctionCalls)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((FunctionCalls) columnExpression[i + 1]).toMSSQLServerSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is CaseStatement)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((CaseStatement) columnExpression[i + 1]).toMSSQLServerSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is SelectQueryStatement)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((SelectQueryStatement) columnExpression[i + 1]).toMSSQLServerSelect() + ")");
								i++;
							}
							else if (columnExpression[i + 1] is System.String)
							{
								// A keyword divisor is mapped inside the CONVERT, so a / sysdate
								// gives "/", "CONVERT(FLOAT, GETDATE())". A divisor written :name
								// becomes @name without the CONVERT.
								expVal = (System.String) columnExpression[i + 1];
								if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_TIME)");
								}
								else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_DATE)");
								}
								else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_DATE)");
								}
								else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_TIMESTAMP)");
								}
								else if (expVal.ToUpper().Equals("SYS_GUID".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, NEWID())");
								}
								else if (expVal.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, GETDATE())");
								}
								else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
								{
									createPowerFunction(selectNewVector, columnExpression, i + 1, true);
								}
								else
								{
									if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
										throw new ConvertException();
									else if (expVal.ToUpper().Equals("IS".ToUpper()))
										throw new ConvertException();

									else if (expVal.StartsWith(":"))
										selectNewVector.Add("@" + expVal.Substring(1));
									else
										selectNewVector.Add("CONVERT(FLOAT, " + expVal + ")");
								}
								i++;
							}
							else if (expVal.ToUpper().Equals("||".ToUpper()))
							{
								selectNewVector.Add("+");
								i++;
							}
							else
							{
								// Any other divisor token, such as a WhereColumn, goes into
								// CONVERT(FLOAT, ...) as its ToString text.
								selectNewVector.Add("CONVERT(FLOAT, " + columnExpression[i + 1] + ")");
								i++;
							}
						}
						else if (expVal.ToUpper().Equals("||".ToUpper()))
						{
							// SQL Server concatenates with "+". checkConcatenationString first
							// wraps the left output slot and the right input token in CAST(... AS
							// VARCHAR), unless they are quoted literals or already cast, and then
							// "+" is emitted in place of "||".
							checkConcatenationString(selectNewVector, columnExpression, i, ISQLTranslator.MSSQLSERVER);
							selectNewVector.Add("+");
						}
						else
						{
							selectNewVector.Add(expVal);
						}
					}
				}
				else
				{
					// Tokens of any other type are copied unchanged.
					selectNewVector.Add(columnExpression[i]);
				}
			}
			// Braces, AS, suffix and alias are copied as they are. This target does not re-quote
			// the alias.
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			sc.AliasName = aliasName;
			return sc;
		}

		/// <summary>Method to convert to Sybase Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows the toMSSQLServerSelect mapping with these differences: there is no DUAL
			// check or bracket quoting, "^" is also a power operator, "||" becomes "+" with no
			// CAST wrapping, and a WhereColumn token is copied unchanged. The context is given to
			// the result and to each TableColumn, FunctionCalls and CaseStatement before it is
			// converted.
			var sc = new SelectColumn();
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			int EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			sc.setOpenBrace(OpenBrace);
			sc.ObjectContext = context;
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					((TableColumn) columnExpression[i]).ObjectContext = context;
					selectNewVector.Add(((TableColumn) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					((FunctionCalls) columnExpression[i]).ObjectContext = context;
					if (((FunctionCalls) columnExpression[i]).FunctionName == null)
					{
						selectNewVector.Add((FunctionCalls) columnExpression[i]);
					}
					else
					{
						selectNewVector.Add(((FunctionCalls) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
					}
				}
				else if (columnExpression[i] is SelectColumn)
				{
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					((CaseStatement) columnExpression[i]).ObjectContext = context;
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toSybaseSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toSybaseSelect());
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
					{
						selectNewVector.Add("CURRENT_TIME");
					}
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
					{
						selectNewVector.Add("CURRENT_TIMESTAMP");
					}
					else if (expVal.ToUpper().Equals("SYS_GUID".ToUpper()))
					{
						selectNewVector.Add("NEWID()");
					}
					else if (expVal.ToUpper().Equals("SYSDATE".ToUpper()))
					{
						selectNewVector.Add("GETDATE()");
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
					{
						createPowerFunction(selectNewVector, columnExpression, i, true);
					}
					else
					{
						if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
							throw new ConvertException();
						else if (expVal.ToUpper().Equals("IS".ToUpper()))
						{
							createDecodeFunction(selectNewVector, columnExpression, i);
							FunctionCalls fc = (FunctionCalls) selectNewVector[selectNewVector.Count - 1];
							selectNewVector[selectNewVector.Count - 1] = fc.toSybaseSelect(to_sqs, from_sqs);
						}
						else if (expVal.StartsWith(":"))
							selectNewVector.Add("@" + expVal.Substring(1));
						else if (expVal.ToUpper().Equals("/".ToUpper()))
						{
							selectNewVector.Add("/");
							if (columnExpression[i + 1] is SelectColumn)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((SelectColumn) columnExpression[i + 1]).toSybaseSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is TableColumn)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((TableColumn) columnExpression[i + 1]).toSybaseSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is FunctionCalls)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((FunctionCalls) columnExpression[i + 1]).toSybaseSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is CaseStatement)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((CaseStatement) columnExpression[i + 1]).toSybaseSelect(to_sqs, from_sqs) + ")");
								i++;
							}
							else if (columnExpression[i + 1] is SelectQueryStatement)
							{
								selectNewVector.Add("CONVERT(FLOAT, " + ((SelectQueryStatement) columnExpression[i + 1]).toSybaseSelect() + ")");
								i++;
							}
							else if (columnExpression[i + 1] is System.String)
							{
								expVal = (System.String) columnExpression[i + 1];
								if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_TIME)");
								}
								else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_DATE)");
								}
								else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_DATE)");
								}
								else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, CURRENT_TIMESTAMP)");
								}
								else if (expVal.ToUpper().Equals("SYS_GUID".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, NEWID())");
								}
								else if (expVal.ToUpper().Equals("SYSDATE".ToUpper()))
								{
									selectNewVector.Add("CONVERT(FLOAT, GETDATE())");
								}
								else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
								{
									createPowerFunction(selectNewVector, columnExpression, i + 1, true);
								}
								else
								{
									if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
										throw new ConvertException();
									else if (expVal.ToUpper().Equals("IS".ToUpper()))
										throw new ConvertException();

									else if (expVal.StartsWith(":"))
										selectNewVector.Add("@" + expVal.Substring(1));
									else
										selectNewVector.Add("CONVERT(FLOAT, " + expVal + ")");
								}
								i++;
							}
							else if (expVal.ToUpper().Equals("||".ToUpper()))
							{
								selectNewVector.Add("+");
								i++;
							}
							else
							{
								selectNewVector.Add("CONVERT(FLOAT, " + columnExpression[i + 1] + ")");
								i++;
							}
						}
						else if (expVal.ToUpper().Equals("||".ToUpper()))
						{
							selectNewVector.Add("+");
						}
						else
						{
							selectNewVector.Add(expVal);
						}
					}
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			// Checks for an alias that clashes with another select item. If some other item
			// consists of one bare column whose name equals this alias, and that item has no alias
			// or the same one, "_ADV" is appended. For SELECT a + 1 b, b FROM t the first item's
			// alias becomes b_ADV. The name match is case-sensitive, the other items are compared
			// by reference, and the field itself is changed.
			if (from_sqs != null)
			{
				SelectStatement selStatement = from_sqs.SelectStatement;
				if ((selStatement != null) && (aliasName != null))
				{
					ArrayList selItemList = selStatement.getSelectItemList();
					if (selItemList != null)
					{
						for (int i = 0; i < selItemList.Count; i++)
						{
							System.Object selItem = selItemList[i];
							if ((selItem is SelectColumn) && (!selItem.Equals(this)))
							{
								ArrayList selColumnExpr = ((SelectColumn) selItem).ColumnExpression;
								System.String selColAlias = ((SelectColumn) selItem).AliasName;
								if ((selColumnExpr != null) && (selColumnExpr.Count == 1))
								{
									System.Object memberofColumnExpr = selColumnExpr[0];
									if (memberofColumnExpr is TableColumn)
									{
										System.String colName = ((TableColumn) memberofColumnExpr).getColumnName();
										if ((colName != null) && (colName.Equals(aliasName)))
										{
											if ((selColAlias == null) || ((selColAlias != null) && (selColAlias.Equals(aliasName))))
											{
												aliasName = aliasName + "_ADV";
												break;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			sc.AliasName = aliasName;
			return sc;
		}

		/// <summary>Method to convert to TimesTen Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The comment object is shared with the result, and its dialect code is set to 10
			// before the tokens are converted.
			var sc = new SelectColumn();
			sc.CommentClass = commentObj;
			if (commentObj != null)
				commentObj.setSQLDialect(10);
			int EQ_REP = 0;
			if (from_sqs != null)
				EQ_REP = from_sqs.getSQLDialect();
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			sc.setOpenBrace(OpenBrace);
			// Runs first so that bare double-quoted names in columnExpression are rewritten in
			// place before any token is converted.
			handleTableColumn(columnExpression, from_sqs, ISQLTranslator.TIMESTEN);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					TableColumn to = (TableColumn) columnExpression[i];
					to.ObjectContext = context;
					selectNewVector.Add(to.toTimesTenSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					((FunctionCalls) columnExpression[i]).ObjectContext = context;
					var func = (FunctionCalls) columnExpression[i];
					// A user_name(...) call, recognised from its rendered text ignoring case,
					// becomes the keyword USER, and its arguments are dropped.
					if (func.ToString().Trim().ToLower().StartsWith("user_name("))
					{
						selectNewVector.Add("USER");
					}
					else
					{
						// Converted functions, nested items and subqueries are written back into
						// columnExpression. This object therefore changes, and later neighbour
						// checks that read position i - 1 see the converted token.
						FunctionCalls func1 = func.toTimesTenSelect(to_sqs, from_sqs);
						selectNewVector.Add(func1);
						columnExpression[i] = func1;
					}
				}
				else if (columnExpression[i] is SelectColumn)
				{
					SelectColumn selCol = ((SelectColumn) columnExpression[i]).toTimesTenSelect(to_sqs, from_sqs);
					selectNewVector.Add(selCol);
					columnExpression[i] = selCol;
				}
				else if (columnExpression[i] is CaseStatement)
				{
					// TimesTen conversion has no form for CASE, so any CASE token aborts the whole
					// item with ConvertException.
					throw new ConvertException("\nCASE statements are not supported in TimesTen 5.1.21\n");
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					var sqs = ((SelectQueryStatement) columnExpression[i]);
					var selQueryStmt = sqs.toTimesTenSelect();
					selectNewVector.Add(selQueryStmt);
					columnExpression[i] = selQueryStmt;
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					// CURRENT TIME becomes TO_CHAR(SYSDATE,'HH:MI:SS'), and CURRENT DATE and
					// CURRENT become SYSDATE. CURRENT TIMESTAMP, "::", "**" and "IS" add nothing
					// to the output.
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
						selectNewVector.Add("TO_CHAR(SYSDATE,'HH:MI:SS')");
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
						selectNewVector.Add("SYSDATE");
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
					{
					}
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
						selectNewVector.Add("SYSDATE");
					else if (expVal.ToUpper().Equals("%".ToUpper()))
					{
						// createModFunction builds MOD(left, right). It takes the left operand
						// from the last output slot, which is already converted, and the right
						// operand from the input. For [a, "%", 3] the output becomes [" ", MOD(a,
						// 3), " "].
						createModFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.Trim().StartsWith("$"))
					{
						// A money literal such as "$12.50" loses its dollar sign when the rest
						// parses as a float; the text "12.50" is emitted, not the parsed value.
						// "$abc" fails to parse and is kept whole. Parsing follows the current
						// culture.
						try
						{
							var no = expVal.Substring(1);
							float f = Single.Parse(no);
							selectNewVector.Add(no);
						}
						catch (FormatException)
						{
							selectNewVector.Add(expVal);
						}
					}
					else if (expVal.ToUpper().Equals("::".ToUpper()))
					{
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()))
					{
					}
					else if (expVal.ToUpper().Equals("IS".ToUpper()))
					{
					}
					else if (expVal.ToUpper().Equals("=".ToUpper()))
					{
						// This is the "alias = expr" form. The column name in the output slot just
						// before "=" becomes the alias, and that slot is blanked, so [total, "=",
						// a, "+", b] yields the expression a + b with alias total. This relies on
						// output and input positions still being aligned.
						if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.StartsWith("@"))
						selectNewVector.Add(":" + expVal.Substring(1));
					else if (expVal.ToUpper().Equals("+".ToUpper()) || expVal.ToUpper().Equals("||".ToUpper()))
					{
						// TimesTen concatenation is rewritten as CONCAT calls built by
						// concatFunction. When a pair is merged, the left operand already emitted
						// is removed from the output and the CONCAT takes its place. The right
						// operand is deleted from columnExpression so that the loop never visits
						// it. For ['Name: ', "||", col] the output is [CONCAT('Name: ', col)].
						System.String str = null;
						if (i - 1 >= 0 && (columnExpression[i - 1].ToString().Trim().StartsWith("'")))
						{
							// When SwisSQLOptions.fromSybase is set, the empty literal '' is
							// replaced by the one-space literal ' ' before it is merged.
							str = columnExpression[i - 1].ToString();
							if (str.ToUpper().Equals("''".ToUpper()) && SwisSQLOptions.fromSybase)
								str = "' '";
							if (i + 1 < columnExpression.Count && columnExpression[i + 1] is TableColumn)
							{
								selectNewVector.RemoveAt(selectNewVector.Count - 1);
								selectNewVector.Add(concatFunction(str, columnExpression[i + 1], to_sqs, from_sqs));
								columnExpression.RemoveAt(i + 1);
							}
							else if (i + 1 < columnExpression.Count && columnExpression[i + 1] is System.String && columnExpression[i + 1].ToString().Trim().StartsWith("'"))
							{
								if (columnExpression[i + 1].ToString().ToUpper().Equals("''".ToUpper()) && SwisSQLOptions.fromSybase)
									columnExpression[i + 1] = "' '";
								selectNewVector.RemoveAt(selectNewVector.Count - 1);
								selectNewVector.Add(concatFunction(str, columnExpression[i + 1], to_sqs, from_sqs));
								columnExpression.RemoveAt(i + 1);
							}
							else if (from_sqs != null)
							{
								// Without a FROM clause, any right operand whose text starts with
								// a quote is merged, not only plain string tokens.
								if (from_sqs.FromClause == null && i + 1 < columnExpression.Count && columnExpression[i + 1].ToString().Trim().StartsWith("'"))
								{
									if (columnExpression[i + 1].ToString().ToUpper().Equals("''".ToUpper()) && SwisSQLOptions.fromSybase)
										columnExpression[i + 1] = "' '";
									selectNewVector.RemoveAt(selectNewVector.Count - 1);
									selectNewVector.Add(concatFunction(str, columnExpression[i + 1], to_sqs, from_sqs));
									columnExpression.RemoveAt(i + 1);
								}
								else
									selectNewVector.Add(expVal);
							}
							else
								selectNewVector.Add(expVal);
						}
						else if (i + 1 < columnExpression.Count && columnExpression[i + 1].ToString().Trim().StartsWith("'"))
						{
							// Here the left operand is not a literal but the right one is; the
							// same '' to ' ' replacement applies.
							str = columnExpression[i + 1].ToString();
							if (str.ToUpper().Equals("''".ToUpper()) && SwisSQLOptions.fromSybase)
								str = "' '";
							// If the last output slot already holds a CONCAT call, it is nested
							// rather than replaced. For a || b || 'c' the earlier CONCAT(a, b)
							// becomes CONCAT(CONCAT(a, b), 'c'): the new call is added first, and
							// then the old call, now second from last, is removed.
							if (selectNewVector.Count > 0 && ((SupportClass.VectorLastElement(selectNewVector) is FunctionCalls) && ((FunctionCalls) selectNewVector[selectNewVector.Count - 1]).FunctionName.getColumnName().ToUpper().Equals("CONCAT".ToUpper())))
							{
								selectNewVector.Add(concatFunction(SupportClass.VectorLastElement(selectNewVector), str, to_sqs, from_sqs));
								selectNewVector.RemoveAt(selectNewVector.Count - 2);
								columnExpression.RemoveAt(i + 1);
							}
							else if (i - 1 >= 0 && columnExpression[i - 1] is TableColumn)
							{
								selectNewVector.RemoveAt(selectNewVector.Count - 1);
								selectNewVector.Add(concatFunction(columnExpression[i - 1], str, to_sqs, from_sqs));
								columnExpression.RemoveAt(i + 1);
							}
							else
								selectNewVector.Add(expVal);
						}
						else if (i - 1 >= 0 && columnExpression[i - 1] is TableColumn)
						{
							// Neither side is a literal, so metadata for the left column decides.
							// A type name containing "char" merges that column with the next token
							// into CONCAT; any other or unknown type keeps the operator. The next
							// token is read directly, so the operator must not come last.
							System.String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn) columnExpression[i - 1]);
							if ((datatype != null) && datatype.ToLower().IndexOf("char") != - 1)
							{
								selectNewVector.RemoveAt(selectNewVector.Count - 1);
								selectNewVector.Add(concatFunction(columnExpression[i - 1], columnExpression[i + 1], to_sqs, from_sqs));
								columnExpression.RemoveAt(i + 1);
							}
							else
								selectNewVector.Add(expVal);
						}
						else if (i + 1 < columnExpression.Count && columnExpression[i + 1] is TableColumn)
						{
							// The right side is a column. A CONCAT in the last slot is extended
							// with it; otherwise a char-typed right column is merged with the
							// token before the operator.
							System.String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn) columnExpression[i + 1]);
							if (selectNewVector.Count > 0 && ((SupportClass.VectorLastElement(selectNewVector) is FunctionCalls) && ((FunctionCalls) selectNewVector[selectNewVector.Count - 1]).FunctionName.getColumnName().ToUpper().Equals("CONCAT".ToUpper())))
							{
								selectNewVector.Add(concatFunction(SupportClass.VectorLastElement(selectNewVector), columnExpression[i + 1], to_sqs, from_sqs));
								selectNewVector.RemoveAt(selectNewVector.Count - 2);
								columnExpression.RemoveAt(i + 1);
							}
							else if ((datatype != null) && datatype.ToLower().IndexOf("char") != - 1)
							{
								selectNewVector.RemoveAt(selectNewVector.Count - 1);
								selectNewVector.Add(concatFunction(columnExpression[i - 1], columnExpression[i + 1], to_sqs, from_sqs));
								columnExpression.RemoveAt(i + 1);
							}
							else
								selectNewVector.Add(expVal);
						}
						else
							selectNewVector.Add(expVal);
					}
					else
						selectNewVector.Add(expVal);
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			// Only an alias not already set by the "=" form is processed. A single-quoted alias
			// becomes double-quoted ('Total' gives "Total"). A bracketed alias containing a space
			// keeps its text in double quotes ([Unit Price] gives "Unit Price"). Other bracketed
			// or plain aliases go through TimesTen identifier quoting, and the plain case also
			// stores its result back into aliasName.
			if (sc != null && sc.AliasName == null)
				if (aliasName != null && aliasName[0] == '\'')
					sc.AliasName = aliasName.Replace('\'', '"');
				else if (aliasName != null && aliasName.StartsWith("["))
				{
					var checkAlias = aliasName.Substring(1, (aliasName.Length - 1) - 1);
					if (checkAlias.IndexOf(" ") != - 1)
						sc.AliasName = "\"" + checkAlias + "\"";
					else
					{
						checkAlias = CustomizeUtil.objectNamesToQuotedIdentifier(checkAlias, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
						sc.AliasName = checkAlias;
					}
				}
				else
				{
					aliasName = CustomizeUtil.objectNamesToQuotedIdentifier(aliasName, SwisSQLUtils.getKeywords(ISQLTranslator.TIMESTEN), null, ISQLTranslator.TIMESTEN);
					sc.AliasName = aliasName;
				}
			return sc;
		}

		/// <summary>Making Concatination as FunctionCall for TimesTen
		///
		/// </summary>
		private FunctionCalls concatFunction(System.Object firstArg, System.Object secondArg, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Builds a FunctionCalls named CONCAT with exactly two arguments. TableColumn
			// arguments are converted for TimesTen here; strings, function calls and other objects
			// are used as given, which lets a previous CONCAT be passed in and nested.
			var concFunCall = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var functionName = new TableColumn();
			functionName.setColumnName("CONCAT");
			if (firstArg is TableColumn)
				firstArg = ((TableColumn) firstArg).toTimesTenSelect(to_sqs, from_sqs);
			if (secondArg is TableColumn)
				secondArg = ((TableColumn) secondArg).toTimesTenSelect(to_sqs, from_sqs);
			funArgVect.Add(firstArg);
			funArgVect.Add(secondArg);
			concFunCall.FunctionName = functionName;
			concFunCall.FunctionArguments = funArgVect;
			return(concFunCall);
		}
		
		/// <summary>Method to create Power function</summary>
		public virtual void  createPowerFunction(ArrayList v_ce, ArrayList columnExpression, int i, bool isPower)
		{
			// POWER is used when isPower is true and POW otherwise; toInformixSelect passes false.
			// Each operand is wrapped in its own SelectColumn argument. Index i needs a token on
			// both sides. The left output slot i - 1 is blanked, which assumes output and input
			// positions match, and the finished call is appended at the end of v_ce.
			var sc = new SelectColumn();
			var sc_1 = new SelectColumn();
			var sc_Vect = new ArrayList(10);
			var table_col = new TableColumn();
			var fc = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var funArgVect_1 = new ArrayList(10);
			if (isPower)
				table_col.setColumnName("POWER");
			else
				table_col.setColumnName("POW");
			fc.FunctionName = table_col;
			funArgVect.Add(columnExpression[i - 1]);
			v_ce[i - 1] = " ";
			sc.ColumnExpression = funArgVect;
			sc_Vect.Add(sc);
			
			funArgVect_1.Add(columnExpression[i + 1]);
			columnExpression[i + 1] = " ";
			sc_1.ColumnExpression = funArgVect_1;
			sc_Vect.Add(sc_1);
			
			fc.FunctionArguments = sc_Vect;
			v_ce.Add(fc);
		}

		/// <summary>Method to create the equivalent of the XOR operator</summary>
		public virtual void createXOREquivalentFunction(ArrayList v_ce, ArrayList columnExpression, int i, bool isPower, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, String str)
		{
			// Emits the bitwise identities from addition and BITAND. Because a + b equals (a OR b)
			// + (a AND b), OR is (a + b) - BITAND(a, b) and XOR is (a + b) - BITAND(a, b) * 2. For
			// a = 6 and b = 3, BITAND is 2, so OR is 9 - 2 = 7 and XOR is 9 - 4 = 5. The "* 2" is
			// added only when str is "^". Each operand is converted for Oracle twice, once for the
			// sum and once for BITAND.
			var sc1 = new SelectColumn();
			var sc2 = new SelectColumn();
			var sc = new SelectColumn();
			var funArgVect1 = new ArrayList(10);
			
			//For x + y 
			v_ce.Add("(");
			v_ce.Add("(");
			if (columnExpression[i - 1] is TableColumn)
				v_ce.Add(((TableColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is FunctionCalls)
				v_ce.Add(((FunctionCalls) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is SelectColumn)
				v_ce.Add(((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is CaseStatement)
				v_ce.Add(((CaseStatement) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is SelectQueryStatement)
				v_ce.Add(((SelectQueryStatement) columnExpression[i - 1]).toOracleSelect());
			else
				v_ce.Add(columnExpression[i - 1]);
			v_ce.Add("+");
			if (columnExpression[i + 1] is TableColumn)
				v_ce.Add(((TableColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is FunctionCalls)
				v_ce.Add(((FunctionCalls) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is SelectColumn)
				v_ce.Add(((SelectColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is CaseStatement)
				v_ce.Add(((CaseStatement) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is SelectQueryStatement)
				v_ce.Add(((SelectQueryStatement) columnExpression[i + 1]).toOracleSelect());
			else
				v_ce.Add(columnExpression[i + 1]);
			v_ce.Add(")");
			v_ce.Add("-");
			var funArgList = new ArrayList(10);
			var funArgVect2 = new ArrayList(10);
			
			//Function for 2*(x &/| y)
			var tableExp = new TableColumn();
			var fc = new FunctionCalls();
			tableExp.setColumnName("BITAND");
			fc.FunctionName = tableExp;
			if (columnExpression[i - 1] is TableColumn)
				funArgVect1.Add(((TableColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is FunctionCalls)
				funArgVect1.Add(((FunctionCalls) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is SelectColumn)
				funArgVect1.Add(((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is CaseStatement)
				funArgVect1.Add(((CaseStatement) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i - 1] is SelectQueryStatement)
				funArgVect1.Add(((SelectQueryStatement) columnExpression[i - 1]).toOracleSelect());
			else
				funArgVect1.Add(columnExpression[i - 1]);
			
			v_ce[i - 1] = " ";
			sc1.ColumnExpression = funArgVect1;
			funArgList.Add(sc1);
			if (columnExpression[i + 1] is TableColumn)
				funArgVect2.Add(((TableColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is FunctionCalls)
				funArgVect2.Add(((FunctionCalls) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is SelectColumn)
				funArgVect2.Add(((SelectColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is CaseStatement)
				funArgVect2.Add(((CaseStatement) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs));
			else if (columnExpression[i + 1] is SelectQueryStatement)
				funArgVect2.Add(((SelectQueryStatement) columnExpression[i + 1]).toOracleSelect());
			else
				funArgVect2.Add(columnExpression[i + 1]);
			// The right operand's input slot is overwritten with " ", so the caller's loop emits a
			// blank for it instead of converting it again.
			columnExpression[i + 1] = " ";
			sc2.ColumnExpression = funArgVect2;
			funArgList.Add(sc2);
			
			fc.FunctionArguments = funArgList;
			v_ce.Add(fc);
			
			if(str.Equals("^"))
			{
				v_ce.Add("*");
				v_ce.Add("2");
			}
			v_ce.Add(")");
		}

		/// <summary>Method to convert to ANSI92 Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The ANSI conversion sends every object token to its own toANSISelect and handles
			// strings only for quoted literals, "**", "=" and "IS". Keyword strings such as
			// CURRENT DATE pass through unchanged.
			var sc = new SelectColumn();
			int EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			sc.setOpenBrace(OpenBrace);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					selectNewVector.Add(((TableColumn) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					selectNewVector.Add(((FunctionCalls) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectColumn)
				{
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toANSISelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toANSISelect());
				}
				else if (columnExpression[i] is System.String)
				{
					// String tokens must be non-empty, since the first character is read without a
					// length check.
					expVal = (System.String) columnExpression[i];
					// A quoted literal stays as it is. This check runs before the operator checks.
					if (expVal[0] == '\'')
						selectNewVector.Add(expVal);
					else if (expVal.ToUpper().Equals("**".ToUpper()))
					{
						// x ** y becomes POWER(x, y) through createPowerFunction.
						createPowerFunction(selectNewVector, columnExpression, i, true);
					}
					else
					{
						if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
							throw new ConvertException();
						else if (expVal.ToUpper().Equals("=".ToUpper()))
						{
							// As in the other targets, the column name in the output slot before
							// "=" becomes the alias, and that slot is blanked.
							if (selectNewVector[i - 1] is TableColumn)
							{
								sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
							}
							selectNewVector[i - 1] = " ";
						}
						else if (expVal.ToUpper().Equals("IS".ToUpper()))
						{
							// IS NULL and IS NOT NULL tests become DECODE calls, which are then
							// converted for ANSI.
							createDecodeFunction(selectNewVector, columnExpression, i);
							FunctionCalls fc = (FunctionCalls) selectNewVector[selectNewVector.Count - 1];
							selectNewVector[selectNewVector.Count - 1] = fc.toANSISelect(to_sqs, from_sqs);
						}
						else
							selectNewVector.Add(expVal);
					}
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			// A single-quoted alias 'x' becomes "x", an alias already in double quotes is kept,
			// and any other alias is wrapped in double quotes, so total becomes "total". A
			// bracketed alias therefore keeps its brackets inside the quotes.
			if (sc != null && sc.AliasName == null)
				if (aliasName != null && aliasName[0] == '\'')
					sc.AliasName = aliasName.Replace('\'', '"');
				else if (aliasName != null && aliasName[0] == '"')
					sc.AliasName = aliasName;
				else if (aliasName != null)
					sc.AliasName = "\"" + aliasName + "\"";
			return sc;
		}

		/// <summary>Method to convert to DB2 Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// DB2 conversion runs in two passes over the tokens. The first pass only classifies:
			// it decides whether the item is numeric arithmetic, which drives the casts and the
			// optional CHAR or VARCHAR wrapping. The second pass converts each token and records
			// date operands used in date arithmetic. A final step rewrites those date columns into
			// day counts when "-" is present. Nested items inherit the arithmetic flag and the
			// corresponding table column.
			var sc = new SelectColumn();
			var EQ_REP = 0;
			var date_column = false;
			var addDaysAfterColList = false;
			var addVarcharAtFirst = false;
			var conc_f = false;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			sc.setOpenBrace(OpenBrace);
			// Date operands collected during the second pass. Each is later matched against the
			// output by its text and replaced with a day-count expression.
			var colsRemovedFromTheVector = new ArrayList();
			// useDaysFunction selects DAYS(DATE(col)) for the final replacement instead of the
			// fractional-day formula. hasArithmeticExpression holds the result of the first pass.
			var useDaysFunction = false;
			var hasArithmeticExpression = false;
			// conc_f is true when any token is exactly the string "||". It decides which wrapper
			// pair is opened before the second pass and closed after it.
			if (columnExpression.Contains("||"))
				conc_f = true;
			// First pass. The first binary operator (* / + -) after the start settles the result,
			// and the scan stops there. A char-typed column on either side, or for "+" any quoted
			// literal or string-returning function anywhere in the item, means the item is not
			// arithmetic. [price, "*", qty] with numeric columns gives true, and [name, "+",
			// "'x'"] gives false. An operator at position 0 is taken as unary and skipped.
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is System.String)
				{
					var colExp = (System.String) columnExpression[i];
					colExp = colExp.Trim();
					if (colExp.Equals("*") || colExp.Equals("/") || colExp.Equals("+") || colExp.Equals("-"))
					{
						if (i == 0)
						{
							continue;
						}
						else
						{
							object column = columnExpression[i - 1];
							if (column is TableColumn)
							{
								var tcCol = (TableColumn) column;
								String dtName = MetadataInfoUtil.getDatatypeName(from_sqs, tcCol);
								if ((dtName != null) && dtName.ToLower().IndexOf("char") != - 1)
								{
									break;
								}
							}
							// The right neighbour is read directly, so an operator must not end
							// the item.
							object columnRight = columnExpression[i + 1];
							if (columnRight is TableColumn)
							{
								var tcCol = (TableColumn) columnRight;
								String dtName = MetadataInfoUtil.getDatatypeName(from_sqs, tcCol);
								if ((dtName != null) && dtName.ToLower().IndexOf("char") != - 1)
								{
									break;
								}
							}
							// For "+" the whole item is searched, not only the neighbours. One
							// quoted literal or one function that returns a string is enough to
							// treat "+" as concatenation.
							if (colExp.Equals("+"))
							{
								bool hasStringTerm = false;
								for (int k = 0; k < columnExpression.Count; k++)
								{
									var colLeft = columnExpression[k];
									if (colLeft is System.String)
									{
										var str = colLeft.ToString();
										if (str.StartsWith("'") && str.EndsWith("'"))
										{
											hasStringTerm = true;
											break;
										}
									}
									else if (colLeft is FunctionCalls)
									{
										var fc = (FunctionCalls) colLeft;
										TableColumn funcName = fc.FunctionName;
										ArrayList funcArgs = fc.FunctionArguments;
										if ((funcName != null) && isFunctionReturningString(funcName.getColumnName(), funcArgs))
										{
											hasStringTerm = true;
											break;
										}
									}
								}
								if (hasStringTerm)
									break;
							}
							// Reached only for the first operator that passes every check above.
							hasArithmeticExpression = true;
							break;
						}
					}
				}
			}
			// With a VARCHAR target and arithmetic, the whole item is wrapped as VARCHAR(CHAR( ...
			// )), unless a "||" is present or the item already sits inside a parent's arithmetic.
			// With "||" and arithmetic, a CHAR( is opened instead, and each "||" later emits ") ||
			// CHAR(", so [a, "+", b, "||", c] becomes CHAR( a + b ) || CHAR( c ).
			if (targetDataType != null)
			{
				if (targetDataType.ToLower().StartsWith("varchar"))
					addVarcharAtFirst = hasArithmeticExpression;
				if (!(conc_f))
				{
					if (addVarcharAtFirst && !inArithmeticExpr)
					{
						selectNewVector.Add("VARCHAR(CHAR(");
					}
				}
			}
			if (conc_f)
			{
				if (hasArithmeticExpression)
				{
					selectNewVector.Add("CHAR(");
				}
			}
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					TableColumn so = (TableColumn) columnExpression[i];
					String columnName;
					String tableName;
					if (so.getColumnName() != null)
					{
						columnName = so.getColumnName();
						// Sequence pseudo-columns are renamed. INCREMENT_BY becomes INCREMENT.
						// seq.NEXTVAL and seq.CURRVAL move the sequence name into the column name
						// and put "NEXTVAL FOR " or "PREVVAL FOR " in the table-name slot. An
						// unqualified NEXTVAL stays NEXTVAL.
						if (columnName.ToUpper().Equals("INCREMENT_BY".ToUpper()))
						{
							columnName = "INCREMENT";
							so.setColumnName(columnName);
						}
						else if (columnName.ToUpper().Equals("NEXTVAL".ToUpper()))
						{
							tableName = so.getTableName();
							if ((tableName != null) && !tableName.Equals(""))
							{
								so.setTableName("NEXTVAL FOR ");
								so.setColumnName(tableName);
							}
							else
								so.setColumnName("NEXTVAL");
						}
						else if (columnName.ToUpper().Equals("CURRVAL".ToUpper()))
						{
							var tableName1 = so.getTableName();
							so.setTableName("PREVVAL FOR ");
							so.setColumnName(tableName1);
						}
					}
					// The column type comes from metadata for from_sqs. Failing that, it comes
					// from SwisSQLAPI.variableDatatypeMapping, looked up by the column's result
					// text ignoring case.
					String colType = MetadataInfoUtil.getDatatypeName(from_sqs, so);
					if (colType == null && SwisSQLAPI.variableDatatypeMapping != null)
						colType = (String) CastingUtil.getValueIgnoreCase(SwisSQLAPI.variableDatatypeMapping, so.ResultString);
					if (colType != null)
					{
						// Any type name containing date, timestamp or time marks the item as date
						// arithmetic, and the flag stays set for the rest of the item. The column
						// is recorded for the day-count rewrite, and addInDateColsIfPrevFnCall
						// also records a function call that stands before a "-" just emitted.
						if (colType.Trim().ToLower().IndexOf("date") != - 1 || colType.Trim().ToLower().IndexOf("timestamp") != - 1 || colType.ToLower().IndexOf("time") != - 1)
						{
							date_column = true;
							colsRemovedFromTheVector.Add(so);
							addInDateColsIfPrevFnCall(selectNewVector, colsRemovedFromTheVector);
						}
					}
					// Non-date columns get a target type. Inside arithmetic it is DOUBLE, unless
					// the item's target is exactly VARCHAR or CHAR, in which case that type is
					// used. Outside arithmetic it is the item's own target, which may be null.
					if (!date_column)
					{
						if (hasArithmeticExpression || inArithmeticExpr)
						{
							if (targetDataType == null)
							{
								so.TargetDataType = "DOUBLE";
							}
							else if (targetDataType != null)
							{
								if (!(targetDataType.ToUpper().Equals("varchar".ToUpper()) || targetDataType.ToUpper().Equals("char".ToUpper())))
								{
									so.TargetDataType = "DOUBLE";
								}
								else
								{
									so.TargetDataType = targetDataType;
								}
							}
						}
						else
						{
							so.TargetDataType = targetDataType;
						}
					}
					selectNewVector.Add(so.toDB2Select(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					// Functions receive the item's target type. TO_DATE and ORACLE_TO_DATE mark
					// date arithmetic, and the arithmetic flag is passed on only while no date
					// operand has been seen.
					var expr = (FunctionCalls) columnExpression[i];
					expr.TargetDataType = targetDataType;
					var funcName = expr.FunctionName;
					if (funcName != null)
					{
						if (funcName.getColumnName().ToUpper().Equals("TO_DATE".ToUpper()) || funcName.getColumnName().ToUpper().Equals("ORACLE_TO_DATE".ToUpper()))
							date_column = true;
					}
					if (hasArithmeticExpression && !date_column)
					{
						expr.InArithmeticExpression = true;
					}
					else if (inArithmeticExpr && !date_column)
					{
						expr.InArithmeticExpression = true;
					}
					selectNewVector.Add(((FunctionCalls) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
					// An NVL whose return type, as found by getReturnDataTypeForCoalesce, is date
					// or timestamp turns the item into date arithmetic, and the converted NVL call
					// is recorded as a date operand.
					if ((funcName != null) && funcName.getColumnName().ToUpper().Equals("NVL".ToUpper()))
					{
						String returnType = getReturnDataTypeForCoalesce(expr, "NVL", to_sqs, from_sqs);
						if (returnType != null)
							if (returnType.ToUpper().Equals("timestamp".ToUpper()) || returnType.ToUpper().Equals("date".ToUpper()))
							{
								date_column = true;
								colsRemovedFromTheVector.Add(selectNewVector[selectNewVector.Count - 1]);
							}
					}
				}
				else if (columnExpression[i] is SelectColumn)
				{
					// A nested item inherits the arithmetic flag and this item's table column.
					// Assigning CorrespondingTableColumn also recomputes the nested item's target
					// types.
					if (hasArithmeticExpression)
						((SelectColumn) columnExpression[i]).InArithmeticExpression = true;
					((SelectColumn) columnExpression[i]).CorrespondingTableColumn = corrTableColumn;
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toDB2Select(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toDB2Select());
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					rightTableColProcessed = false;
					leftTableColProcessed = false;
					// Outside arithmetic, an operand of "||" that is a variable mapped to CHAR or
					// VARCHAR is flagged, so checkConcatenationString leaves it unwrapped. The
					// token before "||" must exist, since position i - 1 is read directly.
					if (expVal.ToUpper().Equals("||".ToUpper()))
					{
						if (!hasArithmeticExpression)
						{
							if (columnExpression[i - 1] is TableColumn)
							{
								TableColumn leftTableCol = (TableColumn) columnExpression[i - 1];
								String leftTableColDataType = null;
								if (SwisSQLAPI.variableDatatypeMapping != null)
									leftTableColDataType = CastingUtil.getDataType((String) SwisSQLAPI.variableDatatypeMapping[leftTableCol.getColumnName()]);
								if (leftTableColDataType != null)
									if (leftTableColDataType.ToUpper().Equals("CHAR".ToUpper()) || leftTableColDataType.ToUpper().Equals("VARCHAR".ToUpper()))
										leftTableColProcessed = true;
							}
							if (columnExpression[i + 1] is TableColumn)
							{
								TableColumn rightTableCol = (TableColumn) columnExpression[i + 1];
								String rightTableColDataType = null;
								if (SwisSQLAPI.variableDatatypeMapping != null)
									rightTableColDataType = CastingUtil.getDataType((String) SwisSQLAPI.variableDatatypeMapping[rightTableCol.getColumnName()]);
								if (rightTableColDataType != null)
									if (rightTableColDataType.ToUpper().Equals("CHAR".ToUpper()) || rightTableColDataType.ToUpper().Equals("VARCHAR".ToUpper()))
										rightTableColProcessed = true;
							}
							// When the left operand is already a CHAR(...) call, the right operand
							// is wrapped in CHAR(...) too, unless it is already a one-argument
							// CHAR call or a flagged char variable. The wrapper replaces it in
							// columnExpression and is converted when the loop reaches it. When the
							// operator is second and the first output is CAST(NULL AS INT), that
							// slot is recast as CHAR instead.
							if (i > 0 && columnExpression[i - 1] is FunctionCalls)
							{
								FunctionCalls fc = (FunctionCalls) columnExpression[i - 1];
								if (fc.FunctionName != null && fc.FunctionName.getColumnName().ToUpper().Equals("CHAR".ToUpper()))
								{
									if (columnExpression.Count > i + 1 && columnExpression[i + 1] is FunctionCalls)
									{
										FunctionCalls fc1 = (FunctionCalls) columnExpression[i + 1];
										if (fc1.FunctionName != null && fc1.FunctionName.getColumnName().ToUpper().Equals("CHAR".ToUpper()) && fc1.FunctionArguments != null && fc1.FunctionArguments.Count == 1)
										{
										}
										else
										{
											var newFunctionCall = new FunctionCalls();
											var newFuncName = new TableColumn();
											newFuncName.setColumnName("CHAR");
											newFunctionCall.FunctionName = newFuncName;
											var newFunArgs = new ArrayList(10);
											var newSelectColumn = new SelectColumn();
											var newSelColExpr = new ArrayList(10);
											newSelColExpr.Add(columnExpression[i + 1]);
											newSelectColumn.ColumnExpression = newSelColExpr;
											newFunArgs.Add(newSelectColumn);
											newFunctionCall.FunctionArguments = newFunArgs;
											columnExpression[i + 1] = newFunctionCall;
										}
									}
									else if (!(rightTableColProcessed))
									{
										var newFunctionCall = new FunctionCalls();
										var newFuncName = new TableColumn();
										newFuncName.setColumnName("CHAR");
										newFunctionCall.FunctionName = newFuncName;
										var newFunArgs = new ArrayList(10);
										var newSelectColumn = new SelectColumn();
										var newSelColExpr = new ArrayList(10);
										newSelColExpr.Add(columnExpression[i + 1]);
										newSelectColumn.ColumnExpression = newSelColExpr;
										newFunArgs.Add(newSelectColumn);
										newFunctionCall.FunctionArguments = newFunArgs;
										columnExpression[i + 1] = newFunctionCall;
									}
								}
								else
									checkConcatenationString(selectNewVector, columnExpression, i, ISQLTranslator.DB2);
							}
							else if (i == 1 && selectNewVector[0].ToString().Trim().Equals("CAST(NULL AS INT)"))
								selectNewVector[0] = "CAST(NULL AS CHAR)";
							else
								checkConcatenationString(selectNewVector, columnExpression, i, ISQLTranslator.DB2);
							selectNewVector.Add(expVal);
						}
						else
							selectNewVector.Add(") || CHAR(");
					}
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
						selectNewVector.Add("CURRENT DATE");
					else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
					{
						// Both "**" and "^" become POWER(left, right).
						createPowerFunction(selectNewVector, columnExpression, i, true);
					}
					else if (expVal.ToUpper().Equals("%".ToUpper()))
					{
						createModFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.ToUpper().Equals("::".ToUpper()))
					{
						// x :: type becomes CAST(x AS type), and the CAST call is then converted
						// for DB2.
						createCastFunction(selectNewVector, columnExpression, i);
						var argCol = selectNewVector[selectNewVector.Count - 1];
						if (argCol is FunctionCalls)
						{
							selectNewVector[selectNewVector.Count - 1] = ((FunctionCalls) argCol).toDB2Select(to_sqs, from_sqs);
							((FunctionCalls) argCol).toDB2Select(to_sqs, from_sqs);
						}
					}
					else
					{
						if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
							throw new ConvertException();
						else if (expVal.ToUpper().Equals("=".ToUpper()))
						{
							// Outside an UPDATE SET expression, "name = expr" takes the alias from
							// the output slot before "=" and blanks that slot. Inside a SET
							// expression, "=" stays an operator.
							if (!(isSelectColFromUQS))
							{
								if (selectNewVector[i - 1] is TableColumn)
								{
									sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
								}
								selectNewVector[i - 1] = " ";
							}
							else
							{
								selectNewVector.Add("=");
							}
						}
						else if (expVal.ToUpper().Equals("IS".ToUpper()))
						{
							createDecodeFunction(selectNewVector, columnExpression, i);
							var fc = (FunctionCalls) selectNewVector[selectNewVector.Count - 1];
							selectNewVector[selectNewVector.Count - 1] = fc.toDB2Select(to_sqs, from_sqs);
						}
						else if (expVal.ToUpper().Equals("NULL".ToUpper()))
						{
							// A bare NULL is cast: to the full target type when metadata gave one,
							// else to the bare target type, else as CAST(NULL AS INT). Inside a
							// DECODE argument it stays NULL.
							if (!(insideDecodeFunction))
								if (targetDataTypeWithSize != null)
									selectNewVector.Add("CAST(NULL AS " + targetDataTypeWithSize + ")");
								else if (targetDataType != null)
									selectNewVector.Add("CAST(NULL AS " + targetDataType + ")");
								else
									selectNewVector.Add("CAST(NULL AS INT)");
							else
								selectNewVector.Add("NULL");
						}
						else
						{
							bool hasCharTerm = false;
							// A "+" is read as string concatenation, and " CONCAT " is emitted, in
							// these cases: a neighbouring string literal is quoted; the left
							// function returns a string or has a CharacterClass second argument;
							// the left column is char-typed; or the left column has another type
							// and the right function returns a string.
							if (expVal.Trim().Equals("+"))
							{
								object colLeft = null;
								if (i - 1 >= 0)
									colLeft = columnExpression[i - 1];
								object colRight = columnExpression[i + 1];
								if (colLeft is System.String || colRight is System.String)
								{
									if (colLeft.ToString().EndsWith("'") || colRight.ToString().StartsWith("'"))
									{
										hasCharTerm = true;
										selectNewVector.Add(" CONCAT ");
									}
								}
								else if (colLeft is FunctionCalls)
								{
									var fc = (FunctionCalls) colLeft;
									TableColumn funcName = fc.FunctionName;
									ArrayList funcArgs = fc.FunctionArguments;
									Object funcLastArg = null;
									if (funcArgs.Count >= 2)
										funcLastArg = funcArgs[1];
									if (funcLastArg is Datatype)
									{
										if (funcLastArg is CharacterClass)
										{
											hasCharTerm = true;
											selectNewVector.Add(" CONCAT ");
										}
									}
									else if ((funcName != null) && isFunctionReturningString(funcName.getColumnName(), funcArgs))
									{
										hasCharTerm = true;
										selectNewVector.Add(" CONCAT ");
									}
								}
								else if (colLeft is TableColumn)
								{
									var tcLeft = (TableColumn) colLeft;
									var typeLeft = MetadataInfoUtil.getDatatypeName(from_sqs, tcLeft);
									if (typeLeft != null)
										typeLeft = typeLeft.ToLower();
									if ((typeLeft != null) && (typeLeft.IndexOf("char") != - 1))
									{
										hasCharTerm = true;
										selectNewVector.Add(" CONCAT ");
									}
									else if (colRight is FunctionCalls)
									{
										var fc = (FunctionCalls) colRight;
										TableColumn funcName = fc.FunctionName;
										ArrayList funcArgs = fc.FunctionArguments;
										if ((funcName != null) && isFunctionReturningString(funcName.getColumnName(), funcArgs))
										{
											hasCharTerm = true;
											selectNewVector.Add(" CONCAT ");
										}
									}
								}
							}
							// Date arithmetic with + or -. If the right operand is not a column
							// and fewer than two date operands were seen, or if it is a numeric
							// column, the operator is followed by "(" and ") DAYS" is appended at
							// the end, so hiredate + 30 becomes hiredate + ( 30 ) DAYS. Otherwise,
							// as in date1 - date2, useDaysFunction is set and the operator is
							// emitted alone. Once the DAYS suffix is chosen, later operators skip
							// this branch.
							if (date_column && expVal != null && (expVal.Trim().Equals("+") || expVal.Trim().Equals("-")) && !addDaysAfterColList)
							{
								bool oneTableColUsedInExpr = false;
								if (columnExpression[i + 1] != null && columnExpression[i + 1] is TableColumn)
								{
									var columnDataType = MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn) columnExpression[i + 1]);
									if ((columnDataType == null) && SwisSQLAPI.variableDatatypeMapping != null)
										columnDataType = (String) SwisSQLAPI.variableDatatypeMapping[((TableColumn) columnExpression[i + 1]).getColumnName()];
									if ((columnDataType != null) && (columnDataType.ToLower().IndexOf("num") != - 1 || columnDataType.ToLower().IndexOf("int") != - 1 || columnDataType.ToLower().IndexOf("decimal") != - 1))
										oneTableColUsedInExpr = true;
								}
								if (!(columnExpression[i + 1] is TableColumn))
								{
									if (colsRemovedFromTheVector.Count < 2)
									{
										addDaysAfterColList = true;
										selectNewVector.Add(expVal);
										selectNewVector.Add("(");
									}
									else
									{
										useDaysFunction = true;
										selectNewVector.Add(expVal);
									}
								}
								else if (oneTableColUsedInExpr)
								{
									addDaysAfterColList = true;
									selectNewVector.Add(expVal);
									selectNewVector.Add("(");
								}
								else
								{
									useDaysFunction = true;
									selectNewVector.Add(expVal);
								}
							}
							else if (expVal.Trim().Equals("/"))
							{
								// DB2 divides integers as integers, so the output slot holding the
								// dividend is wrapped in DECIMAL(...) before "/" is emitted. a / b
								// becomes DECIMAL(a) / b.
								object leftColRemovedFromSelVect = SupportClass.VectorLastElement(selectNewVector);
								var decCallLeft = new FunctionCalls();
								var decTabClLeft = new TableColumn();
								decTabClLeft.setColumnName("DECIMAL");
								decCallLeft.FunctionName = decTabClLeft;
								var decFnArgsLeft = new ArrayList(10);
								decFnArgsLeft.Add(leftColRemovedFromSelVect);
								decCallLeft.FunctionArguments = decFnArgsLeft;
								selectNewVector[selectNewVector.Count - 1] = decCallLeft;
								selectNewVector.Add(expVal);
							}
							else if (!hasCharTerm)
							{
								// When no concatenation was detected, the remaining strings are
								// handled here. A quoted literal for a numeric target (decimal, or
								// a name containing num or int) is cast without its quotes.
								// Outside arithmetic, any string other than "-" goes through
								// CastingUtil.getDB2DataTypeCastedString with the target type, or
								// with DOUBLE inside a parent's arithmetic. Inside arithmetic,
								// strings pass through.
								if (targetDataType != null && (targetDataType.ToUpper().Equals("decimal".ToUpper()) || targetDataType.ToLower().IndexOf("num") != - 1 || targetDataType.IndexOf("int") != - 1) && expVal.Trim().StartsWith("'"))
								{
									// The quotes are removed by taking the text between the first
									// and last characters.
									selectNewVector.Add(CastingUtil.getDB2DataTypeCastedString(null, targetDataType, expVal.Substring(1, (expVal.Length - 1) - 1)));
								}
								else if (!(hasArithmeticExpression) && !(expVal.Trim().ToUpper().Equals("-".ToUpper())))
								{
									if (!inArithmeticExpr)
										selectNewVector.Add(CastingUtil.getDB2DataTypeCastedString(null, targetDataType, expVal));
									else
										selectNewVector.Add(CastingUtil.getDB2DataTypeCastedString(null, "DOUBLE", expVal));
								}
								else
									selectNewVector.Add(expVal);
							}
						}
					}
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			// Closes the wrappers opened before the second pass, under the same conditions.
			if (!(conc_f))
			{
				if (addVarcharAtFirst && !inArithmeticExpr)
				{
					selectNewVector.Add("))");
				}
			}
			if (conc_f)
			{
				if (hasArithmeticExpression)
				{
					selectNewVector.Add(")");
				}
			}
			// Final step for subtraction with date operands. For each recorded operand, the first
			// output slot whose text matches it, ignoring case, is replaced by a FunctionCalls
			// whose name holds the whole expression. With useDaysFunction the expression is
			// DAYS(DATE(col)). Otherwise it is an approximate day count, YEAR*365 + MONTH*31 + DAY
			// + HOUR/24.0 + MINUTE/1440.0 + SECOND/86400.0, in which 12:00 noon adds 0.5. This
			// step is skipped when the DAYS suffix was chosen.
			if (!addDaysAfterColList && columnExpression.Contains("-"))
			{
				for (int i = 0; i < colsRemovedFromTheVector.Count; i++)
				{
					for (int j = 0; j < selectNewVector.Count; j++)
					{
						if (selectNewVector[j].ToString().ToUpper().Equals(((System.String) colsRemovedFromTheVector[i].ToString()).ToUpper()))
						{
							if (useDaysFunction)
							{
								var dayFun = new FunctionCalls();
								var dayTblCl = new TableColumn();
								System.String colIn = colsRemovedFromTheVector[i].ToString();
								dayTblCl.setColumnName("DAYS(DATE(" + colIn + "))");
								dayFun.FunctionName = dayTblCl;
								dayFun.OpenBracesForFunctionNameRequired = false;
								selectNewVector.RemoveAt(j);
								selectNewVector.Insert(j, dayFun);
								break;
							}
							else
							{
								var dayFun = new FunctionCalls();
								var dayTblCl = new TableColumn();
								String colIn = colsRemovedFromTheVector[i].ToString();
								dayTblCl.setColumnName("(YEAR(" + colIn + ")*365 + MONTH(" + colIn + ")*31 + DAY(" + colIn + ") + HOUR(" + colIn + ")/24.0 + MINUTE(" + colIn + ")/1440.0 + SECOND(" + colIn + ")/86400.0)");
								dayFun.FunctionName = dayTblCl;
								dayFun.OpenBracesForFunctionNameRequired = false;
								selectNewVector.RemoveAt(j);
								selectNewVector.Insert(j, dayFun);
								break;
							}
						}
					}
				}
			}
			if (addDaysAfterColList)
				selectNewVector.Add(") DAYS");
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			// A single-quoted alias becomes double-quoted; any other alias is copied unchanged.
			if (sc != null && sc.AliasName == null)
				if ((aliasName != null) && aliasName[0] == '\'')
					sc.AliasName = aliasName.Replace('\'', '"');
				else
					sc.AliasName = aliasName;
			return sc;
		}

		/// <summary>Method to find whether the function return type is a string</summary>
		/// <param name="fnName">the function which has to be verified</param>
		/// <param name="args">the function arguments</param>
		/// <returns>true if the function returns a string, else false</returns>
		private bool isFunctionReturningString(String fnName, ArrayList args)
		{
			// Compares the name, ignoring case, with a fixed list of string functions. CONVERT
			// counts only when its first argument is a CharacterClass.
			if (fnName.ToUpper().Equals("substring".ToUpper()) || fnName.ToUpper().Equals("char".ToUpper()) || fnName.ToUpper().Equals("lower".ToUpper()) || fnName.ToUpper().Equals("ltrim".ToUpper()) || fnName.ToUpper().Equals("replicate".ToUpper()) || fnName.ToUpper().Equals("right".ToUpper()) || fnName.ToUpper().Equals("rtrim".ToUpper()) || fnName.ToUpper().Equals("space".ToUpper()) || fnName.ToUpper().Equals("stuff".ToUpper()) || fnName.ToUpper().Equals("upper".ToUpper()))
				return true;
			else if (fnName.ToUpper().Equals("convert".ToUpper()) && (args != null) && (args.Count > 0) && (args[0] is CharacterClass))
				return true;
			else
				return false;
		}

		/// <summary>Method to add the function call that precedes a '-' operator to the date columns</summary>
		/// <param name="v_ce">v_ce</param>
		/// <param name="dateColsWithArithExpr">dateColsWithArithExpr</param>
		private void addInDateColsIfPrevFnCall(ArrayList v_ce, ArrayList dateColsWithArithExpr)
		{
			// Looks at the last slot for a "-". When one is found, the function call before it is
			// also treated as a date operand, as in f(x) - datecol.
			var size = v_ce.Count;
			// Called when a date column is met, before that column is emitted, so the last slot is
			// the operator in front of it. For [f(x), "-", d], the output is [f(x), "-"] at that
			// moment, and f(x) is recorded.
			if (size > 1)
			{
				object operand = v_ce[size - 1];
				if (operand is System.String)
				{
					System.String operator_Renamed = (System.String) operand;
					if (operator_Renamed.Trim().Equals("-"))
					{
						object funcCall = v_ce[size - 2];
						if (funcCall is FunctionCalls)
							dateColsWithArithExpr.Add(funcCall);
					}
				}
			}
		}

		/// <summary>This method is used to check whether the columnExpression
		/// has the CHAR datatype or has single quotes and to append the
		/// CAST datatype(converting to the specified datatype).
		/// </summary>
		/// <param name="v_ce">
		/// </param>
		/// <param name="columnExpression">
		/// </param>
		/// <param name="i">
		/// </param>
		/// <param name="database">
		/// </param>
		public virtual void  checkConcatenationString(ArrayList v_ce, ArrayList columnExpression, int i, int database)
		{
			// Wraps the operands on both sides of a concatenation operator so that they are
			// character typed. DB2 gives RTRIM(CHAR(x)). MSSQLSERVER gives CAST(x AS VARCHAR),
			// INFORMIX CAST(x AS LVARCHAR) (an Informix VARCHAR needs a size).
			var sc = new SelectColumn();
			var sc_rep = new SelectColumn();
			var columnExpr = new ArrayList(10);
			var columnExpr_rep = new ArrayList(10);
			var funArgVect = new ArrayList(10);
			var funArgVect1 = new ArrayList(10);
			var funcName = new TableColumn();
			var fc = new FunctionCalls();
			var funcName1 = new TableColumn();
			var fc1 = new FunctionCalls();
			var selColTemp = new SelectColumn();
			var selColVectTemp = new ArrayList(10);
			var funcArgVectorTemp = new ArrayList(10);
			var funcNameRtrim = new TableColumn();
			var funcRtrimTemp = new FunctionCalls();
			var selColTemp1 = new SelectColumn();
			var selColVectTemp1 = new ArrayList(10);
			var funcArgVectorTemp1 = new ArrayList(10);
			var funcNameRtrim1 = new TableColumn();
			var funcRtrimTemp1 = new FunctionCalls();
			if (database == ISQLTranslator.DB2)
			{
				funcName.setColumnName("CHAR");
				funcNameRtrim.setColumnName("RTRIM");
			}
			else
				funcName.setColumnName("CAST");
			// The left operand is read from the output, where it is already converted, and
			// replaced there. The right operand is read from the input and replaced there, so the
			// loop converts the wrapper when it reaches it. Quoted literals, and operands whose
			// text already starts with cast, char( or rtrim(char(, are left alone. For SQL Server,
			// [qty, "||", 'pcs'] ends as CAST(qty AS VARCHAR) + 'pcs'.
			if (i - 1 <= v_ce.Count - 1)
			{
				object obj = v_ce[i - 1];
				// For DB2, a left operand flagged as a char variable is not wrapped; other targets
				// ignore the flag. The test reads the first character of the operand's text, so
				// that text must be non-empty.
				if (!leftTableColProcessed || database != ISQLTranslator.DB2)
					if (!(obj.ToString()[0] == '\'') && !obj.ToString().ToLower().StartsWith("cast") && !obj.ToString().ToLower().StartsWith("char(") && !obj.ToString().ToLower().StartsWith("rtrim(char("))
					{
						columnExpr.Add(obj);
						sc.ColumnExpression = columnExpr;
						funArgVect.Add(sc);
						
						if (database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.INFORMIX)
							funArgVect.Add(database == ISQLTranslator.MSSQLSERVER ? "VARCHAR" : "LVARCHAR");
						
						fc.FunctionArguments = funArgVect;
						fc.FunctionName = funcName;
						if (database != ISQLTranslator.DB2)
							fc.AsDatatype = "AS";
						// For DB2, the CHAR call becomes the single argument of RTRIM, giving
						// RTRIM(CHAR(x)). Other targets use CAST(x AS VARCHAR) or CAST(x AS
						// LVARCHAR), with AsDatatype set to "AS".
						if (database == ISQLTranslator.DB2)
						{
							selColVectTemp.Add(fc);
							selColTemp.ColumnExpression = selColVectTemp;
							funcArgVectorTemp.Add(selColTemp);
							funcRtrimTemp.FunctionArguments = funcArgVectorTemp;
							funcRtrimTemp.FunctionName = funcNameRtrim;
							v_ce[i - 1] = funcRtrimTemp;
						}
						else
							v_ce[i - 1] = fc;
					}
			}
			if (database == ISQLTranslator.DB2)
			{
				funcName1.setColumnName("CHAR");
				funcNameRtrim1.setColumnName("RTRIM");
			}
			else
				funcName1.setColumnName("CAST");
			// The right operand is wrapped the same way, and it must exist after the operator.
			object obj_1 = columnExpression[i + 1];
			if (!rightTableColProcessed || database != ISQLTranslator.DB2)
				if (!(obj_1.ToString()[0] == '\'') && !obj_1.ToString().ToLower().StartsWith("cast") && !obj_1.ToString().ToLower().StartsWith("char(") && !obj_1.ToString().ToLower().StartsWith("rtrim(char("))
				{
					columnExpr_rep.Add(obj_1);
					sc_rep.ColumnExpression = columnExpr_rep;
					funArgVect1.Add(sc_rep);
					
					if (database == ISQLTranslator.MSSQLSERVER || database == ISQLTranslator.INFORMIX)
						funArgVect1.Add(database == ISQLTranslator.MSSQLSERVER ? "VARCHAR" : "LVARCHAR");
					
					fc1.FunctionArguments = funArgVect1;
					fc1.FunctionName = funcName1;
					if (database != ISQLTranslator.DB2)
						fc1.AsDatatype = "AS";
					if (database == ISQLTranslator.DB2)
					{
						selColVectTemp1.Add(fc1);
						selColTemp1.ColumnExpression = selColVectTemp1;
						funcArgVectorTemp1.Add(selColTemp1);
						funcRtrimTemp1.FunctionArguments = funcArgVectorTemp1;
						funcRtrimTemp1.FunctionName = funcNameRtrim1;
						columnExpression[i + 1] = funcRtrimTemp1;
					}
					else
						columnExpression[i + 1] = fc1;
				}
		}
		
		/// <summary>
		/// String-building variant. It wraps the left output slot and the right input token as the
		/// text CAST ( x AS VARCHAR ) and replaces them with plain strings. Quoted literals, and
		/// text that already begins with lowercase "cast", are left as they are. Function calls are
		/// wrapped whatever their first character.
		/// </summary>
		public virtual void  checkConcatenationString(ArrayList v_ce, ArrayList columnExpression, int i, bool bool_Renamed)
		{
			if (v_ce[i - 1] is System.String)
			{
				var obj = (System.String) v_ce[i - 1];
				if (!(obj[0] == '\'') && obj.IndexOf("cast") != 0)
				{
					obj = "CAST ( " + obj + " AS VARCHAR ) ";
					v_ce[i - 1] = obj;
				}
			}
			else if (v_ce[i - 1] is FunctionCalls)
			{
				var fc_1 = (FunctionCalls) v_ce[i - 1];
				if (fc_1.ToString().IndexOf("cast") != 0)
				{
					var obj_1 = "CAST ( " + fc_1.ToString() + " AS VARCHAR ) ";
					v_ce[i - 1] = obj_1;
				}
			}
			else if (v_ce[i - 1] is TableColumn)
			{
				var tc_1 = (TableColumn) v_ce[i - 1];
				if (tc_1.ToString().IndexOf("cast") != 0 && tc_1.ToString()[0] != '\'')
				{
					var obj_1 = "CAST ( " + tc_1.ToString() + " AS VARCHAR ) ";
					v_ce[i - 1] = obj_1;
				}
			}
			
			if (columnExpression[i + 1] is System.String)
			{
				var obj_2 = (System.String) columnExpression[i + 1];
				if (!(obj_2[0] == '\'') && obj_2.IndexOf("cast") != 0)
				{
					obj_2 = "CAST ( " + obj_2 + " AS VARCHAR ) ";
					columnExpression[i + 1] = obj_2;
				}
			}
			else if (columnExpression[i + 1] is FunctionCalls)
			{
				var fc_1 = (FunctionCalls) columnExpression[i + 1];
				if (fc_1.ToString().IndexOf("cast") != 0)
				{
					var obj_2 = "CAST ( " + fc_1.ToString() + " AS VARCHAR ) ";
					columnExpression[i + 1] = obj_2;
				}
			}
			else if (columnExpression[i + 1] is TableColumn)
			{
				var tc_1 = (TableColumn) columnExpression[i + 1];
				if (tc_1.ToString().IndexOf("cast") != 0 && tc_1.ToString()[0] != '\'')
				{
					var obj_2 = "CAST ( " + tc_1.ToString() + " AS VARCHAR ) ";
					columnExpression[i + 1] = obj_2;
				}
			}
		}

		/// <summary>Method to convert to Oracle Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Oracle conversion. Unlike most targets, it writes converted function calls, nested
			// items, CASE statements and subqueries back into columnExpression, and it rewrites
			// this object's alias field, so the source item changes. Bitwise operators are turned
			// into BITAND arithmetic through createBitAnd, createBitOR and createBitXOR, and IS
			// tests become DECODE calls that are appended without a further Oracle conversion.
			var sc = new SelectColumn();
			sc.CommentClass = commentObj;
			var EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			// The Oracle keyword list drives the quoting of a name before ".*" and of the alias.
			string[] keywords = null;
			if (SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE) != null)
				keywords = SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE);
			sc.setOpenBrace(OpenBrace);
			// Items marked through IsOrderItem skip the quoted-name rewrite.
			if (!isOrderItem)
				handleTableColumn(columnExpression, from_sqs, ISQLTranslator.ORACLE);
			
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					TableColumn so = (TableColumn) columnExpression[i];
					if (fromUQS != null)
						so.FromUQS = fromUQS;
					so.ObjectContext = context;
					if (so.getColumnName() != null)
					{
						String columnName = so.getColumnName();
						// INCREMENT becomes INCREMENT_BY, the reverse of the rename in
						// toDB2Select.
						if (columnName.ToUpper().Equals("INCREMENT".ToUpper()))
						{
							columnName = "INCREMENT_BY";
						}
						so.setColumnName(columnName);
					}
					selectNewVector.Add(so.toOracleSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					((FunctionCalls) columnExpression[i]).ObjectContext = context;
					var func = (FunctionCalls) columnExpression[i];
					TableColumn funcName = func.FunctionName;
					if (funcName != null)
					{
						// An owner written dbo is dropped from the function name.
						if ((funcName.getTableName() != null) && funcName.getTableName().ToUpper().Equals("DBO".ToUpper()))
						{
							funcName.setTableName(null);
						}
					}
					// user_name(x) becomes a scalar subquery, SELECT USER ... WHERE UID = x. It is
					// built as a SelectQueryStatement, rendered with toOracleString and emitted
					// between "(" and ")". Without exactly one argument, the WHERE clause is left
					// out. This adds three output slots for one input token.
					if (columnExpression[i].ToString().Trim().ToLower().StartsWith("user_name("))
					{
						var sqs = new SelectQueryStatement();
						var ss = new SelectStatement();
						ss.SelectClause = "SELECT";
						var ssol = new ArrayList(10);
						var selCol = new SelectColumn();
						var selColExpr = new ArrayList(10);
						var tc = new TableColumn();
						tc.setColumnName("USER");
						selColExpr.Add(tc);
						selCol.ColumnExpression = selColExpr;
						ssol.Add(selCol);
						ss.setSelectItemList(ssol);
						sqs.SelectStatement = ss;
						
						var func1 = (FunctionCalls) columnExpression[i];
						ArrayList args = func1.FunctionArguments;
						if ((args != null) && args.Count == 1)
						{
							var whereExpr = new WhereExpression();
							var whereItems = new ArrayList(10);
							var whereItem = new WhereItem();
							var leftWhereColumn = new WhereColumn();
							var leftWhereExpr = new ArrayList(10);
							leftWhereExpr.Add("UID");
							leftWhereColumn.ColumnExpression = leftWhereExpr;
							whereItem.LeftWhereExp = leftWhereColumn;
							var rightWhereColumn = new WhereColumn();
							var rightWhereExpr = new ArrayList(10);
							rightWhereExpr.Add(args[0]);
							rightWhereColumn.ColumnExpression = rightWhereExpr;
							whereItem.RightWhereExp = rightWhereColumn;
							whereItem.Operator = "=";
							whereItems.Add(whereItem);
							whereExpr.WhereItem = whereItems;
							sqs.WhereExpression = whereExpr;
						}
						var selStmt = sqs.toOracleString();
						selectNewVector.Add("(");
						selectNewVector.Add(selStmt);
						selectNewVector.Add(")");
						columnExpression[i] = selStmt;
					}
					else
					{
						var fc = (FunctionCalls) columnExpression[i];
						bool convertFunction = false;
						// CONVERT(NTEXT, x) reduces to x alone, and that second argument is
						// emitted as it is. The first argument is read without a count check, so a
						// CONVERT call here must carry arguments.
						if ((fc.FunctionName != null) && fc.FunctionName.getColumnName().ToUpper().Equals("CONVERT".ToUpper()) && (fc.FunctionArguments[0] is CharacterClass))
						{
							var cc = (CharacterClass) fc.FunctionArguments[0];
							System.String dataTypeName = cc.DatatypeName;
							if (dataTypeName.ToUpper().Equals("NTEXT".ToUpper()))
							{
								selectNewVector.Add(fc.FunctionArguments[1]);
								convertFunction = true;
							}
						}
						if (!convertFunction)
						{
							FunctionCalls func1 = fc.toOracleSelect(to_sqs, from_sqs);
							selectNewVector.Add(func1);
							columnExpression[i] = func1;
						}
					}
				}
				else if (columnExpression[i] is SelectColumn)
				{
					SelectColumn selCol = ((SelectColumn) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
					selectNewVector.Add(selCol);
					columnExpression[i] = selCol;
				}
				else if (columnExpression[i] is CaseStatement)
				{
					CaseStatement caseStmt = ((CaseStatement) columnExpression[i]).toOracleSelect(to_sqs, from_sqs);
					selectNewVector.Add(caseStmt);
					columnExpression[i] = caseStmt;
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					var selQueryStmt = ((SelectQueryStatement) columnExpression[i]).toOracleSelect();
					selQueryStmt.ObjectContext = context;
					selectNewVector.Add(selQueryStmt);
					columnExpression[i] = selQueryStmt;
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					// A name followed by ".*", as in t.*, is quoted by the Oracle keyword rules.
					// Bracketed or backquoted names lose their delimiters and get double quotes
					// only when they contain a space, so [order items] becomes "order items".
					if (i + 1 < columnExpression.Count && columnExpression[i + 1].ToString().ToUpper().Equals(".*".ToUpper()))
					{
						expVal = CustomizeUtil.objectNamesToQuotedIdentifier(expVal, keywords, null, ISQLTranslator.ORACLE);
					}
					if (expVal != null)
						if (((expVal.StartsWith("[") && expVal.EndsWith("]")) || (expVal.StartsWith("`") && expVal.EndsWith("`"))))
						{
							expVal = expVal.Substring(1, (expVal.Length - 1) - 1).Trim();
							if (expVal.IndexOf(' ') != - 1)
								expVal = "\"" + expVal + "\"";
						}
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
						selectNewVector.Add("TO_CHAR(SYSDATE,'HH:MI:SS')");
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
						selectNewVector.Add("SYSDATE");
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						selectNewVector.Add("SYSTIMESTAMP");
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
						selectNewVector.Add("SYSDATE");
					else if (expVal.ToUpper().Equals("%".ToUpper()))
					{
						createModFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.ToUpper().Equals("&".ToUpper()))
					{
						// Bitwise AND. The left operand's text is taken from a converted
						// SelectColumn or FunctionCalls, or else gathered by walking back through
						// the tokens until an operator, a blank or a nested item. createBitAnd
						// then consumes the right side and any chained bitwise operators, the
						// BITAND text is emitted, and the left operand's output slot is blanked.
						// For [a, "&", b] the output is [" ", "BITAND(a,b)", " "].
						System.String cols = "";
						if (i >= 1)
						{
							if (columnExpression[i - 1] is SelectColumn)
							{
								cols = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							}
							else if (columnExpression[i - 1] is FunctionCalls)
							{
								cols = ((FunctionCalls) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							}
							else
							{
								for (var j = i - 1; j >= 0; j--)
								{
									System.String value_Renamed = null;
									if (columnExpression[j] is TableColumn)
										value_Renamed = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
										value_Renamed = columnExpression[j].ToString();
									if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
									{
										break;
									}
									else
									{
										cols += columnExpression[j].ToString();
									}
								}
							}
						}
						else
						{
							for (var k = i - 1; k >= 0; k--)
							{
								System.String value_Renamed = null;
								if (columnExpression[k] is TableColumn)
									value_Renamed = ((TableColumn) columnExpression[k]).toOracleSelect(to_sqs, from_sqs).ToString();
								else
									value_Renamed = columnExpression[k].ToString();
								if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[k] is SelectColumn)
								{
									break;
								}
								else
								{
									cols += columnExpression[k].ToString();
								}
							}
						}
						// Chained example: [a, "&", b, "|", c] gives the single string
						// ((BITAND(a,b)+c) - BITAND(BITAND(a,b),c)), and every consumed slot is
						// emitted as a blank.
						System.String ret_str = createBitAnd(cols, columnExpression, i + 1, to_sqs, from_sqs);
						selectNewVector.Add(ret_str);
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.Trim().StartsWith("$"))
					{
						// A money literal loses its dollar sign under the same parse rule as
						// toTimesTenSelect.
						try
						{
							var no = expVal.Substring(1);
							float f = Single.Parse(no);
							selectNewVector.Add(no);
						}
						catch (FormatException)
						{
							selectNewVector.Add(expVal);
						}
					}
					else if (expVal.ToUpper().Equals("::".ToUpper()))
					{
						// x :: type becomes CAST(x AS type), which is then converted for Oracle.
						createCastFunction(selectNewVector, columnExpression, i);
						object checkFunc = selectNewVector[selectNewVector.Count - 1];
						if (checkFunc is FunctionCalls)
						{
							selectNewVector[selectNewVector.Count - 1] = ((FunctionCalls) checkFunc).toOracleSelect(to_sqs, from_sqs);
							((FunctionCalls) checkFunc).toOracleSelect(to_sqs, from_sqs);
						}
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()))
					{
						createPowerFunction(selectNewVector, columnExpression, i, true);
					}
					else if (expVal.ToUpper().Equals("|".ToUpper()))
					{
						// Bitwise OR gathers the left operand in the same way and is emitted as
						// ((a+b) - BITAND(a,b)). For 6 | 3 that is 9 - 2 = 7.
						System.String cols = "";
						if (i >= 1)
						{
							if (columnExpression[i - 1] is SelectColumn)
							{
								cols = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							}
							else
							{
								for (var j = i - 1; j >= 0; j--)
								{
									System.String value_Renamed = null;
									if (columnExpression[j] is TableColumn)
										value_Renamed = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
										value_Renamed = columnExpression[j].ToString();
									if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
									{
										break;
									}
									else
									{
										cols += columnExpression[j].ToString();
									}
								}
							}
						}
						else
						{
							for (var j = i - 1; j >= 0; j--)
							{
								System.String value_Renamed = null;
								if (columnExpression[j] is TableColumn)
									value_Renamed = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
								else
									value_Renamed = columnExpression[j].ToString();
								if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
								{
									break;
								}
								else
								{
									cols += columnExpression[j].ToString();
								}
							}
						}
						System.String ret_str = createBitOR(cols, columnExpression, i + 1, to_sqs, from_sqs);
						selectNewVector.Add(ret_str);
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("~".ToUpper()))
					{
						// The "~" slot is emitted as a blank. A converted operand is consumed
						// here, so the loop skips it.
						selectNewVector.Add(" ");
						Object colRight = columnExpression[i + 1];
						if (colRight is TableColumn)
						{
							System.String col_r = ((TableColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							// Unary "~" on a column or nested expression is emitted as ((0 - x) -
							// 1). Other operand kinds are left as they are.
							selectNewVector.Add("((0 - " + col_r + ") - 1)");
							// ((0 - x) - 1) is the two's complement identity for bitwise NOT, so
							// ~5 is -6. i++ skips the operand that was just converted.
							i++;
						}
						if (colRight is SelectColumn)
						{
							System.String col_r = ((SelectColumn) columnExpression[i + 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							selectNewVector.Add("((0 - " + col_r + ") - 1)");
							i++;
						}
					}
					else if (expVal.ToUpper().Equals("^".ToUpper()))
					{
						// Bitwise XOR is emitted as ((a+b) - BITAND(a,b)*2), because the sum
						// counts the shared bits twice. For 6 ^ 3 that is 9 - 4 = 5.
						System.String cols = "";
						if (i >= 1)
						{
							if (columnExpression[i - 1] is SelectColumn)
							{
								cols = ((SelectColumn) columnExpression[i - 1]).toOracleSelect(to_sqs, from_sqs).ToString();
							}
							else
							{
								for (var j = i - 1; j >= 0; j--)
								{
									System.String value_Renamed = null;
									if (columnExpression[j] is TableColumn)
										value_Renamed = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
									else
										value_Renamed = columnExpression[j].ToString();
									if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
									{
										break;
									}
									else
									{
										cols += columnExpression[j].ToString();
									}
								}
							}
						}
						else
						{
							for (var j = i - 1; j >= 0; j--)
							{
								System.String value_Renamed = null;
								if (columnExpression[j] is TableColumn)
									value_Renamed = ((TableColumn) columnExpression[j]).toOracleSelect(to_sqs, from_sqs).ToString();
								else
									value_Renamed = columnExpression[j].ToString();
								if (value_Renamed.Trim().Equals("+") || value_Renamed.Trim().Equals("-") || value_Renamed.Trim().Equals("*") || value_Renamed.Trim().Equals("/") || value_Renamed.Trim().Equals("%") || value_Renamed.Trim().Equals("**") || value_Renamed.Trim().Equals("^") || value_Renamed.Trim().Equals("|") || value_Renamed.Trim().Equals("&") || value_Renamed.Trim().Equals(" ") || columnExpression[j] is SelectColumn)
								{
									break;
								}
								else
								{
									cols += columnExpression[j].ToString();
								}
							}
						}
						System.String ret_str = createBitXOR(cols, columnExpression, i + 1, to_sqs, from_sqs);
						selectNewVector.Add(ret_str);
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("IS".ToUpper()))
						createDecodeFunction(selectNewVector, columnExpression, i);
					else if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
						createDecodeFunction(selectNewVector, columnExpression, i);
					else if (expVal.ToUpper().Equals("=".ToUpper()))
					{
						// The "alias = expr" form. The column name in the output slot before "="
						// becomes the alias, and that slot is blanked.
						if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.StartsWith("@"))
						selectNewVector.Add(":" + expVal.Substring(1));
					else if ((expVal.StartsWith("0x")) || (expVal.StartsWith("0X")))
					{
						// A hex literal such as 0xFF is emitted as HEX_TO_NUMBER('FF'). The prefix
						// matches in either case.
						var orHex = expVal.Substring(2);
						selectNewVector.Add("HEX_TO_NUMBER('" + orHex + "')");
					}
					else
					{
						// A "+" next to a literal that starts with '- or ends with -' is always
						// treated as concatenation, so first + '-' + last becomes first || '-' ||
						// last.
						if (expVal.ToUpper().Equals("+".ToUpper()) && ((i - 1 >= 0 && ((columnExpression[i - 1].ToString().Trim().StartsWith("'-")) || (columnExpression[i - 1].ToString().Trim().EndsWith("-'")))) || (i + 1 < columnExpression.Count && ((columnExpression[i + 1].ToString().Trim().StartsWith("'-")) || (columnExpression[i + 1].ToString().Trim().EndsWith("-'"))))))
						{
							selectNewVector.Add("||");
						}
						else if (expVal.ToUpper().Equals("+".ToUpper()))
						{
							// With a literal on the left, "+" becomes "||" in these cases: the
							// literal is '' or the replaceAll check reduces it to nothing; the
							// right side is a column, a function or a literal; or there is no FROM
							// clause and the right text starts with a quote. Otherwise "+" stays.
							System.String str = null;
							if ((i - 1 >= 0 && columnExpression[i - 1].ToString().Trim().StartsWith("'")))
							{
								str = columnExpression[i - 1].ToString();
								if (str.Equals("''") || StringFunctions.replaceAll("", " ", str.Substring(1, (str.Length - 1) - 1)).Length == 0)
									selectNewVector.Add("||");
								else
								{
									if ((i + 1 < columnExpression.Count) && ((columnExpression[i + 1] is TableColumn) || (columnExpression[i + 1] is FunctionCalls)))
										selectNewVector.Add("||");
									else if ((i + 1 < columnExpression.Count && columnExpression[i + 1] is System.String && columnExpression[i + 1].ToString().Trim().StartsWith("'")))
										selectNewVector.Add("||");
									else if (from_sqs != null)
									{
										if (from_sqs.FromClause == null && i + 1 < columnExpression.Count && columnExpression[i + 1].ToString().Trim().StartsWith("'"))
											selectNewVector.Add("||");
										else
											selectNewVector.Add(expVal);
									}
									else
										selectNewVector.Add(expVal);
								}
							}
							else if ((i + 1 < columnExpression.Count && columnExpression[i + 1].ToString().Trim().StartsWith("'")))
							{
								// With a literal only on the right, "||" is used when that literal
								// is empty or the left side is a column or a function.
								str = columnExpression[i + 1].ToString();
								if (str.Equals("''") || StringFunctions.replaceAll("", " ", str.Substring(1, (str.Length - 1) - 1)).Length == 0)
									selectNewVector.Add("||");
								else
								{
									if ((i - 1 >= 0) && ((columnExpression[i - 1] is TableColumn) || (columnExpression[i - 1] is FunctionCalls)))
										selectNewVector.Add("||");
									else
										selectNewVector.Add(expVal);
								}
							}
							else if (i - 1 >= 0 && columnExpression[i - 1] is TableColumn)
								addConcatenationSymbol(from_sqs, selectNewVector, expVal, (TableColumn) columnExpression[i - 1]);
							else if (i + 1 < columnExpression.Count && columnExpression[i + 1] is TableColumn)
								addConcatenationSymbol(from_sqs, selectNewVector, expVal, (TableColumn) columnExpression[i + 1]);
							else
								selectNewVector.Add(expVal);
						}
						else if (expVal.ToUpper().Equals("CONCAT".ToUpper()))
						{
							// The CONCAT operator keyword becomes "||".
							selectNewVector.Add("||");
						}
						else
						{
							selectNewVector.Add(expVal);
						}
					}
				}
				else
					selectNewVector.Add(columnExpression[i]);
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			// The alias first goes through Oracle identifier quoting and is stored back in
			// aliasName. Then 'x' becomes "x", and [x] loses its brackets, keeping double quotes
			// only when it contains a space.
			if (sc != null && sc.AliasName == null)
			{
				aliasName = CustomizeUtil.objectNamesToQuotedIdentifier(aliasName, keywords, null, ISQLTranslator.ORACLE);
				if (aliasName != null && aliasName[0] == '\'')
					sc.AliasName = aliasName.Replace('\'', '"');
				else if (aliasName != null && aliasName.StartsWith("["))
				{
					var blockquote = aliasName.Substring(1, (aliasName.Length - 1) - 1);
					if (blockquote.IndexOf(" ") != - 1)
						sc.AliasName = "\"" + blockquote + "\"";
					else
						sc.AliasName = blockquote;
				}
				else
					sc.AliasName = aliasName;
			}
			return sc;
		}

		/// <summary>
		/// Rewrites bare double-quoted column names in place, before the conversion loop reads
		/// them, so that each target later sees a string literal or an identifier. The target code
		/// is ORACLE or TIMESTEN. Only columns without a table qualifier are touched.
		/// A quoted name followed by "=" is skipped because it is the alias of the "alias = expr"
		/// form.
		/// </summary>
		private void handleTableColumn(ArrayList colExpr, SelectQueryStatement from_sqs, int target)
		{
			for (int k = 0; k < colExpr.Count; k++)
			{
				if (colExpr[k] is TableColumn)
				{
					// An "alias" = expr pair is recognised as a quoted token directly followed by
					// "=".
					if ((k + 1 < colExpr.Count) && (colExpr[k + 1].ToString().ToUpper().Equals("=".ToUpper())) && (colExpr[k].ToString().StartsWith("\"")))
					{
						continue;
					}
					TableColumn tc = (TableColumn) colExpr[k];
					if (tc.getColumnName() != null && tc.getTableName() == null)
					{
						System.String value_Renamed = tc.getColumnName();
						// A quoted empty name "" becomes the empty literal '', or ' ' for TimesTen
						// when converting from Sybase.
						if (value_Renamed.Trim().Length > 0)
							if (value_Renamed.ToUpper().Equals("\"\"".ToUpper()))
								if (target == ISQLTranslator.TIMESTEN)
									if (SwisSQLOptions.fromSybase)
										tc.setColumnName("' '");
									else
										tc.setColumnName("''");
								else
                                    tc.setColumnName("''");
							else if (value_Renamed.StartsWith("\""))
							{
								// A "name" becomes a string literal unless metadata shows it is a
								// column of a FROM table. With neither from_sqs nor fromUQS
								// nothing changes, but a query without a FROM clause leaves
								// replace true, so SELECT "hello" gives 'hello'.
								bool replace = true;
								FromClause fc = null;
								if (from_sqs != null)
									fc = from_sqs.FromClause;
								else if (fromUQS != null)
								{
									// For an UPDATE, a FromClause is assembled from the updated
									// tables plus any FROM items, so that both sets are searched.
									fc = new FromClause();
									var fils = new ArrayList(10);
									fc.FromItemList = fils;
									TableExpression te = fromUQS.TableExpression;
									if (te != null)
									{
										System.Collections.IList tcl = te.TableClauseList;
										if (tcl != null)
										{
											for (var i = 0; i < tcl.Count; i++)
											{
												System.Object o = tcl[i];
												if (o is TableClause)
												{
													TableObject tabObj = ((TableClause) o).TableObject;
													System.String tabName = tabObj.TableName;
													var ft = new FromTable();
													ft.TableName = tabName;
													fils.Add(ft);
												}
											}
										}
									}
									FromClause frmCaluse = fromUQS.FromClause;
									if (frmCaluse != null)
									{
										System.Collections.IList fil = frmCaluse.FromItemList;
										if (fil != null)
										{
											for (var i = 0; i < fil.Count; i++)
												fils.Add(fil[i]);
										}
									}
								}
								else
									replace = false;
								if (fc != null)
								{
									System.String colname = value_Renamed.Trim().Substring(1, (value_Renamed.Trim().Length - 1) - 1); // column name
									System.Collections.IList fils = fc.FromItemList;
									if (fils != null)
									{
										// Each FROM table name loses its schema prefix and its
										// quoting before the metadata lookup, which ignores case.
										// A table whose metadata lists the column stops the search
										// with no change. The first table without metadata also
										// stops it, leaving replace true.
										for (var i = 0; i < fils.Count; i++)
										{
											System.Object o = fils[i];
											if (o is FromTable)
											{
												o = ((FromTable) o).TableName;
												if (o is System.String)
												{
													var tableN = (System.String) o; // table name
													var ind = tableN.LastIndexOf(".");
													if (ind != - 1)
														tableN = tableN.Substring(ind + 1);
													if (tableN.StartsWith("\"") || tableN.StartsWith("[") || tableN.StartsWith("`"))
														tableN = tableN.Substring(1, (tableN.Length - 1) - 1);
													var li = (SupportClass.ListCollectionSupport) CastingUtil.getValueIgnoreCase(SwisSQLAPI.tableColumnListMetadata, tableN);
													if (li != null)
													{
														if (CastingUtil.ContainsIgnoreCase(li, colname))
														{
															replace = false;
															break;
														}
													}
													else
													{
														break;
													}
												}
											}
										}
									}
								}
								if (replace)
								{
									// The leading double quote is swapped by replaceFirst and the
									// last character replaced by a single quote, so "abc" becomes
									// 'abc'.
									value_Renamed = StringFunctions.replaceFirst("'", "\"", value_Renamed);
									value_Renamed = value_Renamed.Trim().Substring(0, value_Renamed.Trim().Length - 1) + "'";
									tc.setColumnName(value_Renamed);
								}
							}
					}
				}
			}
		}
		
		/// <summary>
		/// Emits "||" when metadata types the column as char, or when there is no metadata and the
		/// column is a double-quoted name that is blank inside. Otherwise the original operator is
		/// kept.
		/// </summary>
		private void addConcatenationSymbol(SelectQueryStatement from_sqs, ArrayList v_ce, System.String s_ce, TableColumn tc)
		{
			System.String datatype = MetadataInfoUtil.getDatatypeName(from_sqs, tc);
			System.String colName = tc.getColumnName();
			if (datatype != null && datatype.ToLower().IndexOf("char") != - 1)
				v_ce.Add("||");
			else if (datatype == null && colName.StartsWith("\"") && colName.EndsWith("\""))
			{
				System.String colValue = colName.Substring(1, (colName.Length - 1) - 1);
				if (colValue.Trim().Equals(""))
					v_ce.Add("||");
				else
					v_ce.Add(s_ce);
			}
			else
				v_ce.Add(s_ce);
		}
		
		/// <summary>This method converts the bitwise AND operator into the
		/// BITAND function, chaining into the OR and XOR conversions
		/// when further bitwise operators follow.
		/// </summary>
		/// <param name="first_arg">
		/// </param>
		/// <param name="sec_arg">
		/// </param>
		/// <param name="startIndex">
		/// </param>
		private System.String createBitAnd(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Parses the right-hand side of a bitwise AND from sec_arg, starting at startIndex.
			// Converted objects and non-operator strings are appended to secondArg. Another "&",
			// "|" or "^" folds what was read into BITAND(first,second) and recurses into the
			// matching builder with that text as the new left operand. "~" negates the next token
			// and returns. Each consumed operator, and the slot before it, is set to " " in
			// sec_arg.
			System.String firstArg = "";
			System.String secondArg = "";
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				Object operand = sec_arg[i];
				if (operand is System.String)
				{
					System.String operator_Renamed = operand.ToString();
					if (operator_Renamed.Equals("&"))
					{
						object[] obj = {"BITAND(" , first_arg , "," , secondArg , ")"};
						first_arg = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitAnd(first_arg, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("|"))
					{
						System.String ret_val = "BITAND(" + first_arg + "," + secondArg + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitOR(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("^"))
					{
						System.String ret_val = "BITAND(" + first_arg + "," + secondArg + ")";
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitXOR(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("~"))
					{
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						object sec_col = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (sec_col is System.String)
						{
							System.String sec_val = sec_col.ToString();
							object[] obj = {"BITAND(" , first_arg , ",((0-" , sec_val , ")-1))"};
							return System.String.Concat(obj);
						}
						else if (sec_col is TableColumn)
						{
							TableColumn tc = ((TableColumn) sec_col).toOracleSelect(to_sqs, from_sqs);
							secondArg = secondArg + tc.ToString();
							System.String ret_val = "BITAND(" + first_arg + ",((0-" + secondArg + ")-1))";
							return ret_val;
						}
					}
					else
					{
						// Arithmetic operators end the right operand; other strings, blanks
						// included, are appended to it.
						if (operator_Renamed.Trim().Equals("+") || operator_Renamed.Trim().Equals("-") || operator_Renamed.Trim().Equals("*") || operator_Renamed.Trim().Equals("/") || operator_Renamed.Trim().Equals("%") || operator_Renamed.Trim().Equals("**") || operator_Renamed.Trim().Equals("^") || operator_Renamed.Trim().Equals("|") || operator_Renamed.Trim().Equals("&"))
						{
							break;
						}
						else
						{
							secondArg += operator_Renamed;
							continue;
						}
					}
				}
				else if (operand is TableColumn)
				{
					TableColumn tc = ((TableColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + tc.ToString();
				}
				else if (operand is FunctionCalls)
				{
					FunctionCalls fc = ((FunctionCalls) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + fc.ToString();
				}
				else if (operand is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) operand).toOracleSelect();
					secondArg = secondArg + sqs.ToString();
				}
				else if (operand is CaseStatement)
				{
					CaseStatement cs = ((CaseStatement) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + cs.ToString();
				}
				else if (operand is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + sc.ToString();
				}
				else
				{
					break;
				}
			}
			// Final form when the input ends or an operator stops the scan:
			// BITAND(first_arg,secondArg), with the slot before startIndex blanked.
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			object[] obj2 = {firstArg , "BITAND(" , first_arg , "," , secondArg , ")"};
			firstArg = System.String.Concat(obj2);
			return firstArg;
		}
		
		/// <summary>This method converts the bitwise XOR operator into an
		/// arithmetic expression built on the BITAND function.
		/// </summary>
		private System.String createBitXOR(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Performs the same scan as createBitAnd, but the folded form is ((a+b) -
			// BITAND(a,b)*2), which is bitwise XOR. For 6 ^ 3 that gives 9 - 2*2 = 5. A chained
			// "|" or "&" hands the folded text to that operator's builder.
			System.String firstArg = "";
			System.String secondArg = "";
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				Object operand = sec_arg[i];
				if (operand is System.String)
				{
					System.String operator_Renamed = operand.ToString();
					if (operator_Renamed.Equals("^"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
						first_arg = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitXOR(first_arg, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("|"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
						System.String ret_val = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitOR(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("&"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
						System.String ret_val = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitAnd(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("~"))
					{
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						object sec_col = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (sec_col is System.String)
						{
							System.String sec_val = sec_col.ToString();
							// A "~x" on the right is folded into the XOR as ((0 - x) - 1), and the
							// scan ends there.
							secondArg = "((0 - " + sec_val + ") - 1)";
							object[] obj2 = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
							return System.String.Concat(obj2);
						}
						else if (sec_col is TableColumn)
						{
							TableColumn tc = ((TableColumn) sec_col).toOracleSelect(to_sqs, from_sqs);
							secondArg = "((0 - " + secondArg + tc.ToString() + ") - 1)";
							object[] obj2 = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
							return System.String.Concat(obj2);
						}
					}
					else
					{
						if (operator_Renamed.Trim().Equals("+") || operator_Renamed.Trim().Equals("-") || operator_Renamed.Trim().Equals("*") || operator_Renamed.Trim().Equals("/") || operator_Renamed.Trim().Equals("%") || operator_Renamed.Trim().Equals("**") || operator_Renamed.Trim().Equals("^") || operator_Renamed.Trim().Equals("|") || operator_Renamed.Trim().Equals("&"))
						{
							break;
						}
						else
						{
							secondArg += operator_Renamed;
							continue;
						}
					}
				}
				else if (operand is TableColumn)
				{
					TableColumn tc = ((TableColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + tc.ToString();
				}
				else if (operand is FunctionCalls)
				{
					FunctionCalls tc = ((FunctionCalls) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + tc.ToString();
				}
				else if (operand is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) operand).toOracleSelect();
					secondArg = secondArg + sqs.ToString();
				}
				else if (operand is CaseStatement)
				{
					CaseStatement sct = ((CaseStatement) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + sct.ToString();
				}
				else if (operand is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + sc.ToString();
				}
				else
					break;
			}
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			object[] obj2_1 = {firstArg , "((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , ")*2)"};
			firstArg = System.String.Concat(obj2_1);
			return firstArg;
		}
		
		/// <summary>This method converts the bitwise OR operator into an
		/// arithmetic expression built on the BITAND function.
		/// </summary>
		private System.String createBitOR(System.String first_arg, ArrayList sec_arg, int startIndex, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Performs the same scan with the OR form ((a+b) - BITAND(a,b)); 6 | 3 gives 9 - 2 =
			// 7. A chained operator hands the folded text to the builder for that operator, and
			// "~" negates the next token and returns.
			System.String firstArg = "";
			System.String secondArg = "";
			for (int i = startIndex; i < sec_arg.Count; i++)
			{
				Object operand = sec_arg[i];
				if (operand is System.String)
				{
					System.String operator_Renamed = operand.ToString();
					if (operator_Renamed.Equals("|"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
						first_arg = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitOR(first_arg, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("^"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
						System.String ret_val = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitXOR(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("&"))
					{
						object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
						System.String ret_val = System.String.Concat(obj);
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						return createBitAnd(ret_val, sec_arg, i + 1, to_sqs, from_sqs);
					}
					else if (operator_Renamed.Equals("~"))
					{
						sec_arg[i - 1] = " ";
						sec_arg[i] = " ";
						object sec_col = sec_arg[i + 1];
						sec_arg[i + 1] = " ";
						if (sec_col is System.String)
						{
							System.String sec_val = sec_col.ToString();
							secondArg = "((0 - " + sec_val + ") - 1)";
							object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
							
							return System.String.Concat(obj);
						}
						else if (sec_col is TableColumn)
						{
							TableColumn tc = ((TableColumn) sec_col).toOracleSelect(to_sqs, from_sqs);
							secondArg = "((0 - " + secondArg + tc.ToString() + ") - 1)";
							object[] obj = {"((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
							
							return System.String.Concat(obj);
						}
					}
					else
					{
						if (operator_Renamed.Trim().Equals("+") || operator_Renamed.Trim().Equals("-") || operator_Renamed.Trim().Equals("*") || operator_Renamed.Trim().Equals("/") || operator_Renamed.Trim().Equals("%") || operator_Renamed.Trim().Equals("**") || operator_Renamed.Trim().Equals("^") || operator_Renamed.Trim().Equals("|") || operator_Renamed.Trim().Equals("&"))
						{
							break;
						}
						else
						{
							secondArg += operator_Renamed;
							continue;
						}
					}
				}
				else if (operand is TableColumn)
				{
					TableColumn tc = ((TableColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + tc.ToString();
				}
				else if (operand is FunctionCalls)
				{
					FunctionCalls tc = ((FunctionCalls) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + tc.ToString();
				}
				else if (operand is SelectQueryStatement)
				{
					SelectQueryStatement sqs = ((SelectQueryStatement) operand).toOracleSelect();
					secondArg = secondArg + sqs.ToString();
				}
				else if (operand is CaseStatement)
				{
					CaseStatement sct = ((CaseStatement) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + sct.ToString();
				}
				else if (operand is SelectColumn)
				{
					SelectColumn sc = ((SelectColumn) operand).toOracleSelect(to_sqs, from_sqs);
					secondArg = secondArg + sc.ToString();
				}
				else
					break;
			}
			sec_arg[startIndex - 1] = " ";
			columnExpression[startIndex] = " ";
			object[] obj2 = {firstArg , "((" , first_arg , "+" , secondArg , ") - BITAND(" , first_arg , "," , secondArg , "))"};
			firstArg = System.String.Concat(obj2);
			return firstArg;
		}

		/// <summary>
		/// Informix conversion. "||" operands are cast to LVARCHAR, "%" becomes MOD, "**" and "^"
		/// become POW, and IS tests become DECODE calls. A bare NULL is cast to INT, after which
		/// the arithmetic around it is removed. The alias is copied unchanged unless the "=" form
		/// supplied one.
		/// </summary>
		public virtual SelectColumn toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			var sc = new SelectColumn();
			var EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			sc.setOpenBrace(OpenBrace);
			var replaceStatement = false;
			var replaceStart = 0;
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					selectNewVector.Add(((TableColumn) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					selectNewVector.Add(((FunctionCalls) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectColumn)
				{
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toInformixSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toInformixSelect());
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					if (expVal.ToUpper().Equals("||".ToUpper()))
					{
						checkConcatenationString(selectNewVector, columnExpression, i, ISQLTranslator.INFORMIX);
						selectNewVector.Add(expVal);
					}
					else if (expVal.ToUpper().Equals("%".ToUpper()))
					{
						createModFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
					{
						createPowerFunction(selectNewVector, columnExpression, i, false);
					}
					else if (expVal.ToUpper().Equals("IS".ToUpper()))
					{
						createDecodeFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 5)
					{
						createDecodeFunction(selectNewVector, columnExpression, i);
					}
					else if (expVal.ToUpper().Equals("=".ToUpper()))
					{
						if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("NULL".ToUpper()))
					{
						// Only the most recent NULL is tracked. replaceStart is the count right
						// after its CAST is added, one past the cast's index.
						replaceStatement = true;
						selectNewVector.Add("CAST(NULL AS INT)");
						replaceStart = selectNewVector.Count;
					}
					else
						selectNewVector.Add(expVal);
				}
				else
					selectNewVector.Add(columnExpression[i]);
			}
			// Collapses arithmetic around the NULL. While an operator precedes the cast, that
			// operator is removed together with its left operand. Once the cast is at the front,
			// operators after it are removed with their right operands. [a, "+", NULL] and [NULL,
			// "+", a] both end as [CAST(NULL AS INT)]. The slots examined are cast to string.
			if ((selectNewVector != null))
			{
				if (replaceStatement)
					while (true)
					{
						if ((replaceStart != 0) || (replaceStart != selectNewVector.Count))
						{
							if (replaceStart > 1)
							{
								if (((System.String) selectNewVector[replaceStart - 2]).ToUpper().Equals("+".ToUpper()) || ((System.String) selectNewVector[replaceStart - 2]).ToUpper().Equals("-".ToUpper()) || ((System.String) selectNewVector[replaceStart - 2]).ToUpper().Equals("*".ToUpper()) || ((System.String) selectNewVector[replaceStart - 2]).ToUpper().Equals("||".ToUpper()) || ((System.String) selectNewVector[replaceStart - 2]).ToUpper().Equals("/".ToUpper()))
								{
									selectNewVector.RemoveAt(replaceStart - 2);
									selectNewVector.RemoveAt(replaceStart - 3);
									replaceStart -= 2;
									continue;
								}
							}
							else
							{
								if (replaceStart < selectNewVector.Count)
								{
									if (((System.String) selectNewVector[replaceStart]).ToUpper().Equals("+".ToUpper()) || ((System.String) selectNewVector[replaceStart]).ToUpper().Equals("-".ToUpper()) || ((System.String) selectNewVector[replaceStart]).ToUpper().Equals("*".ToUpper()) || ((System.String) selectNewVector[replaceStart]).ToUpper().Equals("||".ToUpper()) || ((System.String) selectNewVector[replaceStart]).ToUpper().Equals("/".ToUpper()))
									{
										selectNewVector.RemoveAt(replaceStart + 1);
										selectNewVector.RemoveAt(replaceStart);
										continue;
									}
								}
								else
								{
									break;
								}
							}
						}
						break;
					}
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			if (sc != null && sc.AliasName == null)
				sc.AliasName = aliasName;
			return sc;
		}
		
		/// <summary>Method to create Mod function</summary>
		public virtual void  createModFunction(ArrayList v_ce, ArrayList columnExpression, int i)
		{
			// Builds MOD(left, right). The left operand is the last output slot, already converted
			// by the caller's loop, and the output must not be empty. Slot i - 1 is blanked when
			// it exists, otherwise the last slot. The right operand comes from the input, and its
			// slot is overwritten with " ".
			var sc = new SelectColumn();
			var sc_1 = new SelectColumn();
			var sc_Vect = new ArrayList(10);
			var table_col = new TableColumn();
			var fc = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var funArgVect_1 = new ArrayList(10);
			
			table_col.setColumnName("MOD");
			fc.FunctionName = table_col;
			funArgVect.Add(v_ce[v_ce.Count - 1]);
			if (i - 1 < v_ce.Count)
				v_ce[i - 1] = " ";
			else
				v_ce[v_ce.Count - 1] = " ";
			sc.ColumnExpression = funArgVect;
			sc_Vect.Add(sc);
			
			funArgVect_1.Add(columnExpression[i + 1]);
			columnExpression[i + 1] = " ";
			sc_1.ColumnExpression = funArgVect_1;
			sc_Vect.Add(sc_1);
			
			fc.FunctionArguments = sc_Vect;
			v_ce.Add(fc);
		}
		
		/// <summary>Method to create BITAND function</summary>
		public virtual void  createBitAndFunction(ArrayList v_ce, ArrayList columnExpression, int i)
		{
			// Builds BITAND(left, right) from the input tokens on both sides of i, blanking the
			// slots the same way as createPowerFunction.
			var sc = new SelectColumn();
			var sc_1 = new SelectColumn();
			var sc_Vect = new ArrayList(10);
			var table_col = new TableColumn();
			var fc = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var funArgVect_1 = new ArrayList(10);
			table_col.setColumnName("BITAND");
			fc.FunctionName = table_col;
			funArgVect.Add(columnExpression[i - 1]);
			v_ce[i - 1] = " ";
			sc.ColumnExpression = funArgVect;
			sc_Vect.Add(sc);
			
			funArgVect_1.Add(columnExpression[i + 1]);
			columnExpression[i + 1] = " ";
			sc_1.ColumnExpression = funArgVect_1;
			sc_Vect.Add(sc_1);
			
			fc.FunctionArguments = sc_Vect;
			v_ce.Add(fc);
		}
		
		/// <summary>Method to create Cast function</summary>
		public virtual void  createCastFunction(ArrayList v_ce, ArrayList columnExpression, int i_count)
		{
			// Builds CAST with one SelectColumn argument that holds the left token, " AS " and the
			// right token, so x :: int yields a CAST of x AS int. Both neighbour slots are
			// blanked, and the call is appended.
			var sc = new SelectColumn();
			var sc_1 = new SelectColumn();
			var sc_Vect = new ArrayList(10);
			var table_col = new TableColumn();
			var fc = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var funArgVect_1 = new ArrayList(10);
			
			table_col.setColumnName("CAST");
			fc.FunctionName = table_col;
			funArgVect.Add(columnExpression[i_count - 1]);
			funArgVect.Add(" AS ");
			funArgVect.Add(columnExpression[i_count + 1]);
			v_ce[i_count - 1] = " ";
			columnExpression[i_count + 1] = " ";
			sc.ColumnExpression = funArgVect;
			sc_Vect.Add(sc);
			
			fc.FunctionArguments = sc_Vect;
			v_ce.Add(fc);
		}

		/// <summary>Method to create Decode function</summary>
		public virtual void  createDecodeFunction(ArrayList v_ce, ArrayList columnExpression, int i)
		{
			// Builds DECODE(x, y, a, b) from the tokens around i. For IS NULL the arguments are x,
			// NULL, 1, 0. A right token "not null" turns them into x, NULL, 0, 1. For any other
			// operator, such as the "=" path in toOracleSelect and toInformixSelect, they are x,
			// y, 0, 1. The left output slot and the right input slot are blanked as in the other
			// builders.
			var sc = new SelectColumn();
			var sc_1 = new SelectColumn();
			var sc_2 = new SelectColumn();
			var sc_3 = new SelectColumn();
			var sc_Vect = new ArrayList(10);
			var table_col = new TableColumn();
			var fc = new FunctionCalls();
			var funArgVect = new ArrayList(10);
			var funArgVect1 = new ArrayList(10);
			var funArgVect2 = new ArrayList(10);
			var funArgVect3 = new ArrayList(10);
			table_col.setColumnName("DECODE");
			fc.FunctionName = table_col;
			funArgVect.Add(columnExpression[i - 1]);
			v_ce[i - 1] = " ";
			sc.ColumnExpression = funArgVect;
			sc_Vect.Add(sc);
			bool hasNotNullAttached = false;
			var col1 = columnExpression[i + 1];
			var operatorExp = columnExpression[i];
			if (operatorExp.ToString().Trim().ToUpper().Equals("is".ToUpper()) && col1.ToString().Trim().ToUpper().Equals("not null".ToUpper()))
			{
				col1 = "NULL";
				hasNotNullAttached = true;
			}
			funArgVect1.Add(col1);
			columnExpression[i + 1] = " ";
			sc_1.ColumnExpression = funArgVect1;
			sc_Vect.Add(sc_1);
			if (!hasNotNullAttached && operatorExp.ToString().Trim().ToUpper().Equals("is".ToUpper()))
				funArgVect2.Add("1");
			else
				funArgVect2.Add("0");
			sc_2.ColumnExpression = funArgVect2;
			sc_Vect.Add(sc_2);
			if (!hasNotNullAttached && operatorExp.ToString().Trim().ToUpper().Equals("is".ToUpper()))
				funArgVect3.Add("0");
			else
				funArgVect3.Add("1");
			sc_3.ColumnExpression = funArgVect3;
			sc_Vect.Add(sc_3);
			fc.FunctionArguments = sc_Vect;
			v_ce.Add(fc);
		}

		/// <summary>Method to convert to PostgreSQL Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// PostgreSQL conversion. Keyword registers map to their underscore forms, "**" becomes
			// "^", "=" sets the alias, and IS tests become DECODE calls converted for PostgreSQL.
			// A NULL right after "/", at any position after the second token, aborts with
			// ConvertException.
			var sc = new SelectColumn();
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			int EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			sc.setOpenBrace(OpenBrace);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					selectNewVector.Add(((TableColumn) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					selectNewVector.Add(((FunctionCalls) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectColumn)
				{
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toPostgreSQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					selectNewVector.Add(((SelectQueryStatement) columnExpression[i]).toPostgreSQLSelect());
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
						selectNewVector.Add("CURRENT_TIME");
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
						selectNewVector.Add("CURRENT_DATE");
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						selectNewVector.Add("CURRENT_TIMESTAMP");
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
						selectNewVector.Add("CURRENT_DATE");
					else if (expVal.ToUpper().Equals("**".ToUpper()))
						selectNewVector.Add("^");
					else if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 2)
					{
						if (selectNewVector[i - 1] is System.String)
							sc.AliasName = (System.String) selectNewVector[i - 1];
						else if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						else
							throw new ConvertException();
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("=".ToUpper()))
					{
						if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("NULL".ToUpper()) && i > 1)
					{
						if (columnExpression[i - 1] is System.String && columnExpression[i - 1].Equals("/"))
							throw new ConvertException("Conversion failure.. divided by NULL is not supported");
						else
							selectNewVector.Add(expVal);
					}
					else if (expVal.ToUpper().Equals("IS".ToUpper()))
					{
						createDecodeFunction(selectNewVector, columnExpression, i);
						FunctionCalls fc = (FunctionCalls) selectNewVector[selectNewVector.Count - 1];
						selectNewVector[selectNewVector.Count - 1] = fc.toPostgreSQLSelect(to_sqs, from_sqs);
					}
					else
						selectNewVector.Add(expVal);
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			sc.ColumnExpression = selectNewVector;
			sc.setCloseBrace(CloseBrace);
			// An alias is always written with AS, which is supplied when the source left it out.
			if (aliasName != null && isAS == null)
				sc.IsAS = "AS";
			else
				sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			if (sc != null && sc.AliasName == null)
				if (aliasName != null && aliasName[0] == '\'')
					sc.AliasName = aliasName.Replace('\'', '"');
				else
					sc.AliasName = aliasName;
			return sc;
		}

		/// <summary>Method to convert to MySQL Select</summary>
		/// <param name="to_sqs">to_sqs</param>
		/// <param name="from_sqs">from_sqs</param>
		/// <returns></returns>
		public virtual SelectColumn toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// MySQL conversion. A scalar subquery in the item aborts with ConvertException, "::"
			// becomes CAST, and "**" and "^" become POWER. After the loop, concatForMySQL turns
			// any "||" chain into a single CONCAT call.
			var sc = new SelectColumn();
			var expVal = new StringBuilder().ToString();
			var selectNewVector = new ArrayList(10);
			int EQ_REP = 0;
			if (from_sqs != null)
			{
				from_sqs.getSQLDialect();
			}
			sc.setOpenBrace(OpenBrace);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is TableColumn)
				{
					selectNewVector.Add(((TableColumn) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is FunctionCalls)
				{
					selectNewVector.Add(((FunctionCalls) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is CaseStatement)
				{
					selectNewVector.Add(((CaseStatement) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectColumn)
				{
					selectNewVector.Add(((SelectColumn) columnExpression[i]).toMySQLSelect(to_sqs, from_sqs));
				}
				else if (columnExpression[i] is SelectQueryStatement)
				{
					throw new ConvertException("Conversion failure.. Subquery can't be supported in column expression");
				}
				else if (columnExpression[i] is System.String)
				{
					expVal = (System.String) columnExpression[i];
					if (expVal.ToUpper().Equals("CURRENT TIME".ToUpper()))
						selectNewVector.Add("CURRENT_TIME");
					else if (expVal.ToUpper().Equals("CURRENT DATE".ToUpper()))
						selectNewVector.Add("CURRENT_DATE");
					else if (expVal.ToUpper().Equals("CURRENT TIMESTAMP".ToUpper()))
						selectNewVector.Add("CURRENT_TIMESTAMP");
					else if (expVal.ToUpper().Equals("CURRENT".ToUpper()))
						selectNewVector.Add("CURRENT_DATE");
					else if (expVal.ToUpper().Equals("::".ToUpper()))
					{
						createCastFunction(selectNewVector, columnExpression, i);
						object checkFunc = selectNewVector[selectNewVector.Count - 1];
						if (checkFunc is FunctionCalls)
						{
							selectNewVector[selectNewVector.Count - 1] = ((FunctionCalls) checkFunc).toMySQLSelect(to_sqs, from_sqs);
							((FunctionCalls) checkFunc).toMySQLSelect(to_sqs, from_sqs);
						}
					}
					else if (expVal.ToUpper().Equals("**".ToUpper()) | expVal.ToUpper().Equals("^".ToUpper()))
						createPowerFunction(selectNewVector, columnExpression, i, true);
					else if (expVal.ToUpper().Equals("=".ToUpper()) && EQ_REP == 2)
					{
						if (selectNewVector[i - 1] is System.String)
							sc.AliasName = (System.String) selectNewVector[i - 1];
						else if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						else
							throw new ConvertException();
						selectNewVector[i - 1] = " ";
					}
					else if (expVal.ToUpper().Equals("=".ToUpper()))
					{
						if (selectNewVector[i - 1] is TableColumn)
						{
							sc.AliasName = ((TableColumn) selectNewVector[i - 1]).getColumnName();
						}
						selectNewVector[i - 1] = " ";
					}
					else
						selectNewVector.Add(expVal);
				}
				else
				{
					selectNewVector.Add(columnExpression[i]);
				}
			}
			// The keyword tokens are mapped before the split, so CONCAT receives converted pieces.
			sc.ColumnExpression = concatForMySQL(selectNewVector);
			sc.setCloseBrace(CloseBrace);
			sc.IsAS = isAS;
			sc.EndsWith = endsWith;
			if (sc != null && sc.AliasName == null)
				sc.AliasName = aliasName;
			return sc;
		}

		/// <summary>MySQL reads || as OR, so a || b || c becomes CONCAT(a, b, c).</summary>
		internal static ArrayList concatForMySQL(ArrayList expression)
		{
			// Splits the tokens at each exact "||" string into separate SelectColumn arguments.
			// Every token in the item joins that one CONCAT, so [x, "+", y, "||", z] becomes
			// CONCAT(x + y, z).
			ArrayList args = new ArrayList(10);
			SelectColumn arg = new SelectColumn();
			arg.ColumnExpression = new ArrayList(10);
			for (int i = 0; i < expression.Count; i++)
			{
				if ("||".Equals(expression[i]))
				{
					args.Add(arg);
					arg = new SelectColumn();
					arg.ColumnExpression = new ArrayList(10);
				}
				else
					arg.ColumnExpression.Add(expression[i]);
			}
			// With no "||" found, the caller gets back the same list object.
			if (args.Count == 0)
				return expression;
			// The tokens after the last "||" form the final argument.
			args.Add(arg);
			FunctionCalls concat = new FunctionCalls();
			TableColumn name = new TableColumn();
			name.setColumnName("CONCAT");
			concat.FunctionName = name;
			concat.FunctionArguments = args;
			ArrayList result = new ArrayList(1);
			result.Add(concat);
			return result;
		}
		
		/// <summary>Method to convert to string</summary>
		public override System.String ToString()
		{
			// Renders the comment, open brace, tokens, close brace, " AS", " alias" and suffix, in
			// that order. Tokens are separated by one space, except that the token before ".*" is
			// joined to it, so t .* becomes t.*. Subqueries are wrapped in parentheses. Each
			// render also pushes the context into child tokens and, when a context exists,
			// replaces a name before ".*" in the list with its equivalent, so rendering can change
			// the tokens.
			var retStr = new StringBuilder();
			if (commentObj != null)
				retStr.Append(commentObj.ToString().Trim() + " ");
			if (OpenBrace != null)
				retStr.Append(OpenBrace);
			for (int i = 0; i < columnExpression.Count; i++)
			{
				if (columnExpression[i] is SelectQueryStatement)
					retStr.Append("(" + columnExpression[i].ToString() + ")");
				else
				{
					if (columnExpression[i] is TableColumn)
					{
						var tableCol = (TableColumn) columnExpression[i];
						// Column comments are printed only when the item has no comment of its
						// own.
						if (commentObj == null)
						{
							CommentClass cc = tableCol.CommentClass;
							if (cc != null)
								retStr.Append(cc.ToString().Trim() + " ");
						}
						tableCol.ObjectContext = context;
					}
					else if (columnExpression[i] is FunctionCalls)
						((FunctionCalls) columnExpression[i]).ObjectContext = context;
					else if (columnExpression[i] is SelectColumn)
						((SelectColumn) columnExpression[i]).ObjectContext = context;
					else if (columnExpression[i] is CaseStatement)
						((CaseStatement) columnExpression[i]).ObjectContext = context;
					else if ((columnExpression[i] is System.String) && ((i + 1) < columnExpression.Count) && (columnExpression[i + 1].Equals(".*")))
					{
						if (context != null)
						{
							columnExpression[i] = context.getEquivalent(columnExpression[i]);
						}
					}
					if (i + 1 == columnExpression.Count)
						retStr.Append(columnExpression[i].ToString());
					else
					{
						System.String colExprStr = columnExpression[i].ToString() + " ";
						if ((i + 1 < columnExpression.Count) && columnExpression[i + 1].Equals(".*"))
							colExprStr = colExprStr.Trim();
						retStr.Append(colExprStr);
					}
				}
			}
			
			if (CloseBrace != null)
				retStr.Append(CloseBrace);
			
			if (isAS != null)
				retStr.Append(" " + isAS);
			
			if (aliasName != null)
				retStr.Append(" " + aliasName);
			
			if (endsWith != null)
				retStr.Append(endsWith);
			return retStr.ToString();
		}

		/// <summary>Method to check whether aggregate function is available</summary>
		public virtual bool containsAggregateFunction(SelectColumn sCol)
		{
			// Only FunctionCalls tokens are examined. Each name is compared, ignoring case, with
			// avg, count, max, min and sum; otherwise each SelectColumn argument is searched
			// recursively, so ROUND(SUM(x)) counts. A function without a name is skipped entirely.
			var colExpr = sCol.ColumnExpression;
			for (int i = 0; i < colExpr.Count; i++)
			{
				if (colExpr[i] is FunctionCalls)
				{
					System.String name = ((FunctionCalls) colExpr[i]).FunctionNameAsAString;
					if (name != null)
					{
						if (name.ToUpper().Equals("avg".ToUpper()) || name.ToUpper().Equals("count".ToUpper()) || name.ToUpper().Equals("max".ToUpper()) || name.ToUpper().Equals("min".ToUpper()) || name.ToUpper().Equals("sum".ToUpper()))
							return true;
						var args = ((FunctionCalls) colExpr[i]).FunctionArguments;
						if (args != null)
						{
							for (int j = 0; j < args.Count; j++)
							{
								if (args[j] is SelectColumn)
								{
									if (containsAggregateFunction((SelectColumn) args[j]))
										return true;
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>Method to create function for subquery in Oracle</summary>
		public virtual System.String generateFunctionForSubQuery(SelectQueryStatement sqs, ArrayList parameters)
		{
			// Builds Oracle DDL text: CREATE OR REPLACE FUNCTION TUSER.<alias>, or
			// TUSER.HASCHILDREN when there is no alias, returning INTEGER. The body is the
			// subquery text followed by RETURN FUNCTION_VAR and ends with a "/" line.
			var createFunction = "CREATE OR REPLACE FUNCTION ";
			var funcName = "TUSER.HASCHILDREN";
			if (aliasName != null)
				funcName = "TUSER." + aliasName;
			var funParam = new StringBuilder().ToString();
			// The static singleQueryConvertedToMultipleQueryList is cleared while the subquery is
			// rendered and restored afterwards.
			var backup = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
			SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
			var selText = sqs.ToString();
			SelectQueryStatement.singleQueryConvertedToMultipleQueryList = backup;
			// Newline-tab pairs become plain newlines before the text is placed in the body.
			selText = StringFunctions.replaceAll("\n\t", "\n", selText);
			// Each string parameter becomes "name INTEGER", and the entries are joined by a comma,
			// newline and tab, so ["p1", "p2"] gives "p1 INTEGER,\n\tp2 INTEGER".
			if (parameters != null && parameters.Count > 0)
			{
				for (int i = 0; i < parameters.Count; i++)
					if (parameters[i] is System.String)
						if (i > 0)
							funParam = funParam + ",\n\t" + (System.String) parameters[i] + " INTEGER";
						else
							funParam = funParam + (System.String) parameters[i] + " INTEGER";
			}
			createFunction = createFunction + funcName + "\n(\n\t" + funParam + "\n)\nRETURN INTEGER\nAS\n\tFUNCTION_VAR INTEGER;\nBEGIN\n\t" + selText.Trim() + ";\n\tRETURN FUNCTION_VAR;\nEND;\n/";
			return createFunction;
		}
		
		/// <summary>Method to find the parameter to be passed while creating the function</summary>
		public virtual ArrayList findTheParametersToBePassed(SelectQueryStatement sqs)
		{
			// Finds the outer references of a subquery: qualified columns whose qualifier is not a
			// table name or alias in its own FROM list, plus @variables, searched in the select
			// list and the WHERE clause. Derived tables with an alias add their own parameters
			// first, without duplicates. FROM names are compared trimmed and lowercase, so SELECT
			// ... FROM emp e WHERE e.dept = d.id returns only d.id.
			var parameters = new ArrayList(10);
			var fromItemList = new ArrayList(10);
			SelectStatement selectStmt = sqs.SelectStatement;
			ArrayList selectItemList = selectStmt.getSelectItemList();
			FromClause fc = sqs.FromClause;
			WhereExpression we = sqs.WhereExpression;
			if (fc != null)
			{
				var fromItms = fc.FromItemList;
				if (fromItms != null)
				{
					for (int i = 0; i < fromItms.Count; i++)
					{
						if (fromItms[i] is FromTable)
						{
							var fromTab = (FromTable) fromItms[i];
							if (fromTab.AliasName != null)
							{
								if (fromTab.TableName is SelectQueryStatement)
								{
									var subSqs = (SelectQueryStatement) fromTab.TableName;
									var temp = findTheParametersToBePassed(subSqs);
									if ((temp != null) && temp.Count > 0)
									{
										for (int j = 0; j < temp.Count; j++)
										{
											if (parameters.Contains(temp[j]))
												continue;
											else
												parameters.Add(temp[j]);
										}
									}
								}
								fromItemList.Add(fromTab.AliasName.Trim().ToLower());
							}
							else
							{
								System.Object o = fromTab.TableName;
								fromItemList.Add(o.ToString().Trim().ToLower());
							}
						}
					}
				}
			}
			if ((selectItemList != null))
				for (int i = 0; i < selectItemList.Count; i++)
					if (selectItemList[i] is SelectColumn)
					{
						var sCol = (SelectColumn) selectItemList[i];
						ArrayList colExpr = sCol.ColumnExpression;
						addParametersForTheFunction(parameters, colExpr, fromItemList);
					}
			processWhereExpressionColumns(we, parameters, fromItemList);
			return parameters;
		}
		
		/// <summary>Method to process WhereExpressionColumns to identify parameters</summary>
		public virtual void  processWhereExpressionColumns(WhereExpression we, ArrayList parameters, ArrayList fromItemList)
		{
			// Walks the WHERE items. The left and right column expressions of each WhereItem go to
			// addParametersForTheFunction, and nested WhereExpressions are searched recursively. A
			// null expression adds nothing.
			if (we != null)
			{
				var whereCol = we.WhereItems;
				if (whereCol != null)
				{
					for (int j = 0; j < whereCol.Count; j++)
					{
						if (whereCol[j] is WhereItem)
						{
							var whItem = (WhereItem) whereCol[j];
							WhereColumn tmpWhereLeft = whItem.LeftWhereExp;
							ArrayList tmpColExp;
							if (tmpWhereLeft != null)
							{
								tmpColExp = tmpWhereLeft.ColumnExpression;
								addParametersForTheFunction(parameters, tmpColExp, fromItemList);
							}
							WhereColumn tmpWhereRight = whItem.RightWhereExp;
							if (tmpWhereRight != null)
							{
								var colExp = tmpWhereRight.ColumnExpression;
								addParametersForTheFunction(parameters, colExp, fromItemList);
							}
						}
						else if (whereCol[j] is WhereExpression)
						{
							var temp = (WhereExpression) whereCol[j];
							processWhereExpressionColumns(temp, parameters, fromItemList);
						}
					}
				}
			}
		}
		
		/// <summary>Method to add parameters for the Oracle function creation</summary>
		/// <param name="parameters"></param>
		/// <param name="colExp"></param>
		/// <param name="fromItemList"></param>
		public virtual void  addParametersForTheFunction(ArrayList parameters, ArrayList colExp, ArrayList fromItemList)
		{
			// A qualified column whose lowercased qualifier is not in fromItemList is added once,
			// as its trimmed text; unqualified columns are ignored. Strings starting with @ are
			// added on every occurrence. Function arguments and nested items are searched
			// recursively.
			if (colExp != null)
			{
				for (int k = 0; k < colExp.Count; k++)
				{
					if (colExp[k] is TableColumn)
					{
						var tc = (TableColumn) colExp[k];
						if (tc.getTableName() != null)
						{
							if ((fromItemList != null) && fromItemList.Contains(tc.getTableName().ToLower()))
								continue;
							else
							{
								if (!parameters.Contains(tc.ToString().Trim()))
									parameters.Add(tc.ToString().Trim());
							}
						}
					}
					else if (colExp[k] is System.String)
					{
						if (((System.String) colExp[k]).Trim().StartsWith("@"))
							parameters.Add(colExp[k]);
					}
					else if (colExp[k] is FunctionCalls)
					{
						ArrayList funArg = ((FunctionCalls) colExp[k]).FunctionArguments;
						addParametersForTheFunction(parameters, funArg, fromItemList);
					}
					else if (colExp[k] is SelectColumn)
					{
						ArrayList selColExp = ((SelectColumn) colExp[k]).ColumnExpression;
						addParametersForTheFunction(parameters, selColExp, fromItemList);
					}
				}
			}
		}

		/// <summary>Method to get the return data type for coalesce (NVL) function
		/// Assuming that the function call has two arguments in our case
		/// There might be some small functions declared as values for the arguements
		/// In such cases, we need to extract the data type in which the small function returns
		/// eg: NVL(col1,nvl(col2,sysdate))
		/// </summary>
		/// <param name="functionCalls"></param>
		/// <returns></returns>
		public virtual System.String getReturnDataTypeForCoalesce(FunctionCalls functionCalls, System.String builtInFunctionName, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Tries each SelectColumn argument in order and returns the first type found. Each
			// argument is first run through toDB2Select, and any exception is written to standard
			// error and ignored. Its rendered text is then used as a column name for
			// MetadataInfoUtil.getTargetDataTypeForColumn. If that yields nothing and this item
			// has a corresponding table column, the type name looked up against that column's
			// table is returned, even when null. The method returns null when no argument
			// resolves.
			var functionArgs = functionCalls.FunctionArguments;
			if (functionArgs != null)
			{
				for (var i = 0; i < functionArgs.Count; i++)
				{
					if (functionArgs[i] is SelectColumn)
					{
						var sC = (SelectColumn) functionArgs[i];
						try
						{
							sC.toDB2Select(to_sqs, from_sqs);
						}
						catch (System.Exception e)
						{
							SupportClass.WriteStackTrace(e, Console.Error);
						}
						System.String columnName = sC.ToString();
						var tc = new TableColumn();
						tc.setColumnName(columnName);
						System.String targetType = MetadataInfoUtil.getTargetDataTypeForColumn(tc);
						if (targetType == null)
						{
							if (corrTableColumn != null)
							{
								tc.setTableName(corrTableColumn.getTableName());
								return MetadataInfoUtil.getDatatypeName(from_sqs, tc);
							}
						}
						else
							return targetType;
					}
				}
			}
			return null;
		}
	}
}
