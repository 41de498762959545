namespace com.zenvatix.swissqlapi.sql.statement.select
{
	using System.Collections;
	using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
	using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
	using StringFunctions = com.zenvatix.swissqlapi.util.misc.StringFunctions;
	using MetadataInfoUtil = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil;
	using SwisSQLUtils =com.zenvatix.swissqlapi.util.SwisSQLUtils;

	/// <summary>
	/// Describes the WHERE expression
	/// </summary>
	public partial class WhereExpression
	{
		/// <summary>
		/// Target codes handed to the join-rebuilding helpers as the database argument. In the
		/// outer-table branch of setNewFromClauseWithANSIJoin they select which WhereItem converter
		/// runs, and they are passed on to FromTable.convert and WhereItem.convert. DB_ORACLE is
		/// the only code that makes that method reorder the items by FROM order first.
		/// </summary>
		private const int DB_ORACLE = 1;
		private const int DB_MSSQL = 2;
		private const int DB_DB2 = 3;
		private const int DB_POSTGRESQL = 4;
		private const int DB_MYSQL = 5;
		private const int DB_INFORMIX = 6;
		private const int DB_SYBASE = 7;
		private const int DB_ANSI = 8;
		private const int DB_TIMESTEN = 10;

		//string for open Brace
		private string openBraces;
		
		//string for close Brace
		private string closeBraces;
		
		//vector of whereItem objects of type WhereItem
		private ArrayList whereItems;
		
		//Object of RownumClause
		private RownumClause rownumClause;
		
		//Operators like = , <, >, etc
		private ArrayList operators;
		
		//fromData which is after WHERE
		private string beginOperator;
		
		//to Caluse whether thereexpression has Where Keyword
		private bool checkWhere;

		/// <summary>
		/// Copied into the converted expression only by toMSSQLServerSelect; no other member here
		/// reads it.
		/// </summary>
		private string concatenation;

		/// <summary>
		/// Carried over only by toOracleSelect; every other conversion leaves the new expression
		/// without it.
		/// </summary>
		private CommentClass commentObj;

		/// <summary>
		/// thiss is tablename o the stmt containing the whereexpression
		/// this is required for dealing with outer joins which involves
		/// the same table again and again eg 
		/// select * from table1 a,table2 b
		/// where a.col1 (+) = b.col2 and b.col3 (+) = a.col4
		/// to generate
		/// select * from table1 a left outer join table2 b on a.col1 = b.col2 AND NULL IS NULL
		/// left outer join (table2 b1 left outer join table1 a1 on b1.col3 = a1.col4 AND NULL IS NULL)
		/// 
		/// Thats why we need the tablename in new FROM_ITEM in this csae its table2 (i.e which table is preserved here)
		/// Above the left outer join yields all rows of first part if they have no match on second part
		/// similarly reight outer joins
		/// for this reason we require the whereitems multiplied by number of preserved tables
		/// and the join expression is arranged as a tree
		/// where each node contains a preserved table, corresponding to whereitem (which includes preservation information)
		/// </summary>
		private string stmtTableName;

		/// <summary>
		/// Defaults to false. When true, the conversions that rebuild joins (all except
		/// toOracleSelect and toTimesTenSelect) rewrite the FROM clause of to_sqs after converting
		/// the items. addWhereExpression does not set it, so nested groups added that way leave the
		/// FROM rewrite to the outermost expression.
		/// </summary>
		private bool topLevel = false;

		/// <summary>
		/// Copied into WhereItems by addWhereItem and by the WhereItem setter, into every child by
		/// ToString, and into the new FromClause built by setNewFromClauseWithANSIJoin.
		/// </summary>
		private UserObjectContext context = null;

		/// <summary>
		/// Read only by ToString: when true, the operator after a nested expression that renders to
		/// null is left out instead of printed.
		/// </summary>
		private bool isToOracle = false;

		/// <summary>
		/// Handed to each WhereItem, together with stmtTableName, only in toDB2Select.
		/// </summary>
		private ArrayList fromTableList = null;

		/// <summary>
		/// Write-only. Items already held do not change at once; they pick up the new context at
		/// the next ToString or conversion.
		/// </summary>
		public virtual UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
		}

		/// <summary>
		/// Write-only; only toDB2Select reads the stored list.
		/// </summary>
		public virtual ArrayList FromTableList
		{
			set
			{
				fromTableList = value;
			}
		}

		/// <summary>
		/// Write-only; like FromTableList, it reaches the items only through toDB2Select.
		/// </summary>
		public virtual string StmtTableName
		{
			set
			{
				stmtTableName = value;
			}
		}

		public virtual bool TopLevel
		{
			get
			{
				return topLevel;
			}
			set
			{
				topLevel = value;
			}
		}

		/// <summary>
		/// Printed, followed by a space, before the open braces; a null value prints nothing.
		/// </summary>
		public virtual string BeginOperator
		{
			get
			{
				return beginOperator;
			}
			set
			{
				beginOperator = value;
			}
		}

		/// <summary>
		/// Assigning a list pushes this expression's context into each WhereItem in it, while
		/// nested WhereExpressions and nulls are stored untouched. The list itself is kept rather
		/// than copied, so later changes made through the caller's reference show up here.
		/// </summary>
		public virtual ArrayList WhereItem
		{
			get
			{
				return whereItems;
			}
			set
			{
				if (value != null)
				{
					for (int c = 0; c < value.Count; c++)
						if (value[c] is WhereItem)
							((WhereItem) value[c]).ObjectContext = context;
				}
				whereItems = value;
			}
		}

		/// <summary>
		/// Operators are positional: entry k joins item k to item k+1, so n items normally carry
		/// n-1 operators. The getter returns the live list, which the conversions extend and
		/// rewrite in place through newWhereExpression.Operator.
		/// </summary>
		public virtual ArrayList Operator
		{
			get
			{
				return operators;
			}
			set
			{
				operators = value;
			}
		}

		/// <summary>
		/// Holds every open-brace character for this level as one string, printed right before the
		/// first item.
		/// </summary>
		public virtual string OpenBrace
		{
			get
			{
				return openBraces;
			}
			set
			{
				openBraces = value;
			}
		}

		/// <summary>
		/// Printed after the last item; when the braces are the only output, ToString returns null
		/// instead.
		/// </summary>
		public virtual string CloseBrace
		{
			get
			{
				return closeBraces;
			}
			set
			{
				closeBraces = value;
			}
		}

		/// <summary>
		/// Stored and copied across by each conversion; nothing else in this class reads it.
		/// </summary>
		public virtual bool CheckWhere
		{
			get
			{
				return checkWhere;
			}
			set
			{
				checkWhere = value;
			}
		}

		public virtual string Concatenation
		{
			get
			{
				return concatenation;
			}
			set
			{
				concatenation = value;
			}
		}

		/// <summary>
		/// A ROWNUM limit attached to this level. The conversions that handle it turn it into a
		/// row-limit clause on to_sqs and still copy the same object onto the new expression.
		/// </summary>
		public virtual RownumClause RownumClause
		{
			get
			{
				return rownumClause;
			}
			set
			{
				rownumClause = value;
			}
		}

		/// <summary>
		/// Write-only switch, read only by ToString.
		/// </summary>
		public virtual bool ToOracle
		{
			set
			{
				isToOracle = value;
			}
		}

		public virtual CommentClass CommentClass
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

		/// <summary>
		/// Returns the same list as the WhereItem getter.
		/// </summary>
		public virtual ArrayList WhereItems
		{
			get
			{
				return whereItems;
			}
		}

		/// <summary>
		/// Instantiates a new instance of this class 
		/// </summary>
		public WhereExpression()
		{
			// Braces start as empty strings; ToString skips empty and null braces alike.
			openBraces = new System.Text.StringBuilder("").ToString();
			closeBraces = new System.Text.StringBuilder("").ToString();
			// Both lists start empty; 10 is only an initial capacity.
			whereItems = new ArrayList(10);
			operators = new ArrayList(10);
		}
		
		/// <summary>
		/// Sets all the whereItem objects in a vector
		/// </summary>
		/// <param name="wi">representing the vector of whereItem objects to set
		/// </param>
		public virtual void  addWhereItem(WhereItem wi)
		{
			// The context is copied at add time, so an item added before ObjectContext is set
			// keeps the older value until ToString or a conversion pushes the context again.
			wi.ObjectContext = context;
			whereItems.Add(wi);
			return ;
		}
		
		/// <summary>
		/// Sets all the subWhereExpression objects in a vector
		/// </summary>
		/// <param name="we">representing the vector of subWhereExpression objects to set
		/// </param>
		public virtual void  addWhereExpression(WhereExpression we)
		{
			// Unlike addWhereItem, this sets no context. Like it, it adds no operator, so callers
			// follow with addOperator to keep each connector between the right pair of items.
			whereItems.Add(we);
			return ;
		}
		
		/// <summary>
		/// Sets all the operators in a vector
		/// </summary>
		/// <param name="opr">representing the vector of operators to set
		/// </param>
		public virtual void  addOperator(string opr)
		{
			// Appends at the end, so the operator falls between the last item added and the next
			// one; handleRegularExpression builds its groups by calling addWhereItem, addOperator
			// and addWhereItem in that order.
			operators.Add(opr);
			return ;
		}
		/// <summary>
		/// Characters accumulate: two calls with "(" give "((", printed together before the first
		/// item.
		/// </summary>
		public virtual void  addOpenBrace(string s)
		{
			openBraces += s;
			return ;
		}
		
		public virtual void  addCloseBrace(string s)
		{
			closeBraces += s;
			return ;
		}
		
		/// <summary>
		/// Drops one brace from each side, so "((" and "))" become "(" and ")". The close brace is
		/// trimmed only when an open brace exists, so an expression with close braces alone keeps
		/// them.
		/// </summary>
		public virtual void  removeBrace()
		{
			if (openBraces != null && openBraces.Length > 0)
			{
				openBraces = openBraces.Substring(1);
				if (closeBraces != null && closeBraces.Length > 0)
					closeBraces = closeBraces.Substring(1);
			}
			return ;
		}
		
		/// <summary>
		/// Removes the last operator and reports whether there was one; an empty list is left
		/// unchanged and gives false.
		/// </summary>
		public virtual bool removeOperator()
		{
			if (operators.Count != 0)
			{
				operators.RemoveAt(operators.Count - 1);
				return true;
			}
			else
				return false;
		}
		
		/// <summary>
		/// To String method to convert the WhereExpression object to String of query
		/// </summary>
		/// <returns> String version of the object of WhereExpression class
		/// </returns>
		public override string ToString()
		{
			// After each item's text come a newline, SelectQueryStatement.beautyTabCount tabs and
			// the upper-cased operator, so the output has one condition per line. The begin
			// operator and open braces come first and the close braces last.
			System.Text.StringBuilder output = new System.Text.StringBuilder();
			
			if (beginOperator != null)
				output.Append(beginOperator + " ");
			if (openBraces != null && !openBraces.Equals(""))
				output.Append(openBraces);
			
			for (int i = 0; i < whereItems.Count; i++)
			{
				string tmp = null;
				// Null entries, such as outer-join items removed by a conversion, print nothing,
				// but the loop still decides below whether their operator is printed.
				if (whereItems[i] != null)
				{
					// The current context is pushed into the child before rendering, so children
					// created without it still render with it.
					if (whereItems[i] is WhereItem)
						((WhereItem) whereItems[i]).ObjectContext = context;
					else if (whereItems[i] is WhereExpression)
						((WhereExpression) whereItems[i]).ObjectContext = context;
					tmp = whereItems[i].ToString();
					if (tmp != null)
						output.Append(tmp);
				}
				// If the last item is a nested expression that rendered to null, the connector
				// printed after the previous item would dangle, so the text is trimmed and a
				// trailing OR or AND cut off. With beautyTabCount 0, "a = 1\n OR\t" trims to "a =
				// 1\n OR" and then becomes "a = 1\n ".
				if (i == operators.Count && whereItems[i] is WhereExpression && tmp == null)
				{
					string curropStr = output.ToString().Trim();
					if (curropStr.EndsWith("OR"))
						curropStr = curropStr.Substring(0, (curropStr.Length - 2) - (0));
					else if (curropStr.EndsWith("AND"))
						curropStr = curropStr.Substring(0, (curropStr.Length - 3) - (0));
					output = new System.Text.StringBuilder(curropStr);
				}

				// &AND marks a connector next to an item that a conversion dropped, and skipping
				// it keeps the text joined. With items [x, null, y] and operators [&AND, AND], x
				// is printed, the &AND is skipped, the null prints nothing, and AND then joins y.
				if (i < operators.Count && ((string) operators[i]).ToUpper().Equals("&AND".ToUpper()))
				{
					continue;
				}
				// ANSIAND and ANSIOR are never printed here; toOracleSelect, toInformixSelect and
				// toTimesTenSelect turn them into AND and OR. Other operators follow any
				// WhereItem, even one that printed nothing, and follow a nested expression only
				// when it printed text.
				if (i < operators.Count && !((string) operators[i]).ToUpper().Equals("ANSIAND".ToUpper()) &&
				    !((string) operators[i]).ToUpper().Equals("ANSIOR".ToUpper()))
				    if (!(whereItems[i] is WhereExpression) || tmp != null)
				    {
				        output.Append("\n");
				        for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
				            output.Append("\t");
				        output.Append(" " + ((string) operators[i]).ToUpper() + "\t");
				    }
				    else if (tmp == null && !isToOracle)
				    {
				        // A nested expression that printed nothing still gets its operator, unless
				        // isToOracle is set.
				        output.Append("\n");
				        for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
				            output.Append("\t");
				        output.Append(" " + ((string) operators[i]).ToUpper() + "\t");
				    }
			}
			if (closeBraces != null && !closeBraces.Equals(""))
				output.Append(closeBraces);
			string returnStmt = output.ToString();
			// A bracketed group whose items all vanished prints just "()". Returning null lets a
			// parent's ToString and the conversions, through their checks on
			// tmpWhereExpression.ToString(), treat the group as absent.
			if (returnStmt.Equals("()"))
				return null;
			return returnStmt;
		}
		
		/// <summary>
		/// toMySQLSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The ROWNUM condition becomes a LIMIT on to_sqs before the items are converted;
			// without to_sqs it is only copied across at the end.
			if (rownumClause != null && to_sqs != null)
			{
				addLimitClause(to_sqs, from_sqs);
			}
			
			// A fresh expression is built so this one stays unchanged. The brace and
			// begin-operator strings are shared, while the operator list is copied, so the &AND
			// rewrites and appended connectors below touch only the copy.
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			// Each source item gives zero, one or several entries in newWhereItems, in source
			// order.
			for (int i = 0; i < whereItems.Count; i++)
			{
				if (whereItems[i] is WhereItem)
				{
					WhereItem whereItem = (WhereItem) whereItems[i];
					// Only items without outer-join markers are converted here; items that carry a
					// marker go to the else branch below.
					if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
					{
						// An ALL, ANY or SOME comparison against a value list is replaced by the
						// WhereItem's own expansion, WhereItemsReplacingEqualsClause, with each
						// part converted in turn. One connector per gap is appended to the
						// operator list, AND for ALL and OR otherwise, so three replacement items
						// add two connectors.
						if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
						{
							ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
							for (int k = 0; k < whereItemsToBeAdded.Count; k++)
							{
								newWhereItems.Add(((WhereItem) whereItemsToBeAdded[k]).toMySQLSelect(to_sqs, from_sqs));
								if (k != (whereItemsToBeAdded.Count - 1))
									if ((whereItem.Operator2.ToUpper()) == ("ALL"))
										newWhereExpression.Operator.Add("AND");
									else
										newWhereExpression.Operator.Add("OR");
							}
						}
						else
							newWhereItems.Add(whereItem.toMySQLSelect(to_sqs, from_sqs));
						// For a WhereItem that still holds a ROWNUM condition, the connector
						// beside it is marked &AND so ToString leaves it out. The one before is
						// marked, or the one after if the one before is already &AND, and for the
						// first item the one after. With operators [AND, AND] and the ROWNUM item
						// at index 1, they become [&AND, AND].
						if (whereItem.RownumClause != null)
						{
							if (i != 0)
							{
								string tmpStr = (string) newWhereExpression.Operator[i - 1];
								if (!tmpStr.Equals("&AND"))
									newWhereExpression.Operator[i - 1] = "&AND";
								else if (newWhereExpression.Operator.Count > i)
									newWhereExpression.Operator[i] = "&AND";
							}
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
					}
					else
					{
						// An outer-join item is left as a null placeholder, with its connector
						// marked &AND by the same rule as a ROWNUM item. Its condition is rebuilt
						// into the FROM clause by the top-level expression's
						// setNewFromClauseWithANSIJoin, which flattens nested groups.
						newWhereItems.Add(null);
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
				else if (whereItems[i] is WhereExpression)
				{
					// Nested groups convert recursively. When the converted group renders to null,
					// its connector is suppressed the same way as for a dropped item.
					WhereExpression tmpWhereExpression = ((WhereExpression) whereItems[i]).toMySQLSelect(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			// Assigning through the WhereItem setter copies the new expression's context into each
			// converted item.
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            // Only the outermost expression rebuilds the FROM clause; the converted expression is
            // passed in so its operators can be pruned when FROM tables carry Outer markers.
            if (topLevel)
                setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_MYSQL, newWhereExpression);
            return newWhereExpression;
		}
		
		/// <summary>
		/// toDB2Select
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// addFetchClause itself returns early when to_sqs is null, which is why this guard
			// checks only the ROWNUM clause.
			if (rownumClause != null)
			{
				addFetchClause(to_sqs, from_sqs);
			}
			
			// Same copying scheme as toMySQLSelect: braces shared, operators copied into a new
			// list.
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			for (int i = 0; i < whereItems.Count; i++)
			{
				// A null entry is kept as null so later entries stay at the index of their
				// operators; it then matches neither branch below.
				if (whereItems[i] == null)
					newWhereItems.Add(null);
				if (whereItems[i] is WhereItem)
				{
					WhereItem whereItem = (WhereItem) whereItems[i];
                    // Only this conversion hands FromTableList and StmtTableName to the items
                    // before converting them.
                    whereItem.FromTableList = fromTableList;
                    whereItem.StmtTableName = stmtTableName;
					// Outer-join items become null placeholders as in toMySQLSelect. This
					// conversion splits only ALL/ANY/SOME items, not multi-column IN lists.
					if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
					{
						if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
						{
							ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
							for (int k = 0; k < whereItemsToBeAdded.Count; k++)
							{
								newWhereItems.Add(((WhereItem) whereItemsToBeAdded[k]).toDB2Select(to_sqs, from_sqs));
								if (k != (whereItemsToBeAdded.Count - 1))
									if ((whereItem.Operator2.ToUpper()) == ("ALL"))
										newWhereExpression.Operator.Add("AND");
									else
										newWhereExpression.Operator.Add("OR");
							}
						}
						else
							newWhereItems.Add(whereItem.toDB2Select(to_sqs, from_sqs));
						if (whereItem.RownumClause != null)
						{
							if (i != 0)
							{
								string tmpStr = (string) newWhereExpression.Operator[i - 1];
								if (!tmpStr.Equals("&AND"))
									newWhereExpression.Operator[i - 1] = "&AND";
								else if (newWhereExpression.Operator.Count > i)
									newWhereExpression.Operator[i] = "&AND";
							}
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
					}
					else
					{
						newWhereItems.Add(null);
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
				else if (whereItems[i] is WhereExpression)
				{
					WhereExpression tmpWhereExpression = ((WhereExpression) whereItems[i]).toDB2Select(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            if (topLevel)
                setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_DB2, newWhereExpression);
            return newWhereExpression;
		}

		/// <summary>
		/// toPostgreSQLSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{

			// ROWNUM becomes LIMIT, as in toMySQLSelect.
			if (rownumClause != null && to_sqs != null)
			{
				addLimitClause(to_sqs, from_sqs);
			} 

			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			
			ArrayList newWhereItems = new ArrayList(10);
            for (int i = 0; i < whereItems.Count; i++)
            {
                if (whereItems[i] == null)
                    newWhereItems.Add(null);
                if (whereItems[i] is WhereItem)
                {
                    WhereItem whereItem = (WhereItem)whereItems[i];
                    if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
                    {
                        // A multi-column IN against a literal list, with a comma among the left
                        // columns and no subquery, is replaced by WhereItemsReplacingInClause
                        // joined by AND. This test runs before the ALL/ANY/SOME one, so an item
                        // matching both is split only as an IN.
                        if (isWhereItemInClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingInClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
                                newWhereItems.Add(((WhereItem)whereItemsToBeAdded[k]).toPostgreSQLSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    newWhereExpression.Operator.Add("AND");
                            }
                        }
                        else if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
                                newWhereItems.Add(((WhereItem)whereItemsToBeAdded[k]).toPostgreSQLSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    if ((whereItem.Operator2.ToUpper()) == ("ALL"))
                                        newWhereExpression.Operator.Add("AND");
                                    else
                                        newWhereExpression.Operator.Add("OR");
                            }
                        }
                        else
                            newWhereItems.Add(whereItem.toPostgreSQLSelect(to_sqs, from_sqs));
                        if (whereItem.RownumClause != null)
                        {
                            if (i != 0)
                            {
                                string tmpStr = (string)newWhereExpression.Operator[i - 1];
                                if (!tmpStr.Equals("&AND"))
                                    newWhereExpression.Operator[i - 1] = "&AND";
                                else if (newWhereExpression.Operator.Count > i)
                                    newWhereExpression.Operator[i] = "&AND";
                            }
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
                        }
                    }
                    //Do the similar procedure for the columns having outer join syntax.
                    else
                    {
                        newWhereItems.Add(null);
                        if (i != 0)
                        {
                            if (!((string)newWhereExpression.Operator[i - 1]).Equals("&AND"))
                                newWhereExpression.Operator[i - 1] = "&AND";
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
                        }
                        else if (newWhereExpression.Operator.Count > i)
                            newWhereExpression.Operator[i] = "&AND";
                    }
                }
				else if(whereItems[i] is WhereExpression) 
				{
					WhereExpression tmpWhereExpression = ((WhereExpression)whereItems[i]).toPostgreSQLSelect(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            if (topLevel)
                setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_POSTGRESQL, newWhereExpression);
            return newWhereExpression;
		}
		
		/// <summary>
		/// toMSSQLServerSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// ROWNUM becomes TOP on to_sqs. An existing row specifier, a subquery or a function
			// call fails with ConvertException; a column name becomes SelectRowCountVariable, and
			// a lone literal becomes the count.
			if (rownumClause != null && to_sqs != null)
			{
				string rownumValue = "0";
				if (to_sqs.SelectStatement.SelectRowSpecifier != null)
					throw new ConvertException();
				if (rownumClause.RownumValue is SelectQueryStatement)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				if (rownumClause.RownumValue is SelectColumn)
				{
					SelectColumn selectColumn = (SelectColumn) rownumClause.RownumValue;
					ArrayList columnExpr = selectColumn.ColumnExpression;
					for (int k = 0; k < columnExpr.Count; k++)
					{
						if (columnExpr[k] is FunctionCalls)
							throw new ConvertException("Conversion failure.. Function calls can't be converted");
						if (columnExpr[k] is TableColumn)
						{
                            // <= and = keep the column as written; every other operator takes one
                            // off, so ROWNUM < n with column n gives the variable text "n - 1".
                            if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                                to_sqs.SelectStatement.SelectRowCountVariable = ((TableColumn)columnExpr[k]).ToString();
                            else
                                to_sqs.SelectStatement.SelectRowCountVariable = ((TableColumn)columnExpr[k]).ToString() + " - 1";
						}
						else if (columnExpr[k] is string && columnExpr.Count == 1)
							rownumValue = (string) columnExpr[k];
						else
							throw new ConvertException("Conversion failure.. Expression can't be converted");
					}
				}

				// With literal 10, ROWNUM <= 10 gives TOP 10 and ROWNUM < 10 gives TOP 9.
				// Int32.Parse throws FormatException for a literal that is not a plain integer,
				// such as a quoted one.
				to_sqs.SelectStatement.SelectRowSpecifier = "TOP";
                if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue);
				else
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue) - 1;
			}
			
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			newWhereExpression.Concatenation = concatenation;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			// Records that an outer-join item was dropped. Once the FROM clause is rebuilt,
			// addWhereExpToANSIJOIN can then move matching leftover items into the join
			// conditions.
			bool outerJoinItems = false;
            for (int i = 0; i < whereItems.Count; i++)
            {
                if (whereItems[i] == null)
                    newWhereItems.Add(null);
                if (whereItems[i] is WhereItem)
                {
                    WhereItem whereItem = (WhereItem)whereItems[i];
                    if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
                    {
                        if (isWhereItemInClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingInClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
                                newWhereItems.Add(((WhereItem)whereItemsToBeAdded[k]).toMSSQLServerSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    newWhereExpression.Operator.Add("AND");
                            }
                        }
                        else if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
                                newWhereItems.Add(((WhereItem)whereItemsToBeAdded[k]).toMSSQLServerSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    if (whereItem.Operator2.ToUpper() == ("ALL"))
                                        newWhereExpression.Operator.Add("AND");
                                    else
                                        newWhereExpression.Operator.Add("OR");
                            }
                        }
                        else
                        {
                            WhereColumn leftWhere = whereItem.LeftWhereExp;
                            // A tuple IN with a subquery, such as (a, b) IN (SELECT x, y FROM t),
                            // is replaced by one IN item per left column, a IN (SELECT x FROM t)
                            // and b IN (SELECT y FROM t). The k-th left column is paired with the
                            // k-th select item, and the parts are joined by AND.
                            if (whereItem.Operator != null
                                  && whereItem.Operator.ToUpper() == ("IN")
                                  && whereItem.RightWhereSubQuery != null
                                  && leftWhere != null && leftWhere.ColumnExpression != null
                                  && leftWhere.ColumnExpression.Count > 1
                                  && leftWhere.ColumnExpression.Contains(","))
                            {
                                ArrayList leftExpression = new ArrayList(10);
                                WhereColumn leftWhereExpression = whereItem.LeftWhereExp;
                                if (leftWhereExpression.ColumnExpression != null
                                       && leftWhereExpression.ColumnExpression.Count != 1
                                       && leftWhereExpression.ColumnExpression.Contains(","))
                                {
                                    // The comma separators are skipped, so the column list [a,
                                    // ",", b] yields the two columns a and b.
                                    ArrayList columns = leftWhereExpression.ColumnExpression;
                                    for (int lc = 0; lc < columns.Count; lc++)
                                    {
                                        if (columns[lc].ToString().ToUpper() != ((",")))
                                        {
                                            leftExpression.Add(columns[lc]);
                                        }
                                    }
                                }
                                // Each new subquery reuses the original select clause and FROM
                                // clause objects and gets a select list of just one item.
                                SelectQueryStatement rightSubQuery = whereItem.RightWhereSubQuery;
                                ArrayList columnsList = rightSubQuery.SelectStatement.getSelectItemList();
                                for (int lc = 0; lc < leftExpression.Count; lc++)
                                {
                                    WhereItem newWhereItem = new WhereItem();
                                    newWhereItem.LeftWhereExp = (WhereColumn)leftExpression[lc];
                                    newWhereItem.Operator = "IN";
                                    SelectQueryStatement newSQS = new SelectQueryStatement();
                                    SelectStatement selectStatement = new SelectStatement();
                                    object selectItem = columnsList[lc];
                                    // EndsWith is cleared on the original select item itself,
                                    // which is placed into the new list unchanged, so the source
                                    // subquery sees the change too.
                                    if (selectItem is SelectColumn)
                                        ((SelectColumn)selectItem).EndsWith = null;
                                    ArrayList newList = new ArrayList(10);
                                    newList.Add(selectItem);
                                    selectStatement.SelectClause = rightSubQuery.SelectStatement.SelectClause;
                                    selectStatement.setSelectItemList(newList);
                                    newSQS.SelectStatement = selectStatement;
                                    newSQS.FromClause = rightSubQuery.FromClause;
                                    WhereExpression whereExpr = null;
                                    // The subquery's WHERE is converted again for each split
                                    // column, so every new subquery holds its own converted
                                    // expression.
                                    if (rightSubQuery.WhereExpression != null)
                                        whereExpr = rightSubQuery.WhereExpression.toMSSQLServerSelect(rightSubQuery, newSQS);
                                    newSQS.WhereExpression = whereExpr;
                                    // GROUP BY is carried over only when the kept select item is
                                    // an aggregate function, as decided by
                                    // SwisSQLUtils.isAggregateFunction.
                                    if (selectItem is SelectColumn &&
                                        SwisSQLUtils.isAggregateFunction((SelectColumn)selectItem))
                                        newSQS.GroupByStatement = rightSubQuery.GroupByStatement;
                                    newWhereItem.RightWhereSubQuery = newSQS;
                                    newWhereItems.Add(newWhereItem.toMSSQLServerSelect(to_sqs, from_sqs));
                                    // Connectors between the split parts are appended with
                                    // addOperator, one fewer than the number of left columns.
                                    if (lc < (leftExpression.Count - 1))
                                        newWhereExpression.addOperator("AND");
                                }
                            }
                            else
                                newWhereItems.Add(whereItem.toMSSQLServerSelect(to_sqs, from_sqs));
                        }
                        // ROWNUM items get their connector marked &AND; at index 0 the first
                        // operator is marked whenever one exists.
                        if (whereItem.RownumClause != null)
                        {
                            if (i != 0)
                            {
                                string opAtIndex = (string)newWhereExpression.Operator[i - 1];
                                if (!opAtIndex.Equals("&AND"))
                                    newWhereExpression.Operator[i - 1] = "&AND";
                                else if (newWhereExpression.Operator.Count > i)
                                    newWhereExpression.Operator[i] = "&AND";
                            }
                            else
                            {
                                if (newWhereExpression.Operator.Count > 0)
                                    newWhereExpression.Operator[0] = "&AND";
                            }
                        }
                    }
                    //the columns having outer join syntax are added as well
                    else if (!SwisSQLAPI.MSSQLSERVER_THETA)
                    {
                        // Reached only when SwisSQLAPI.MSSQLSERVER_THETA is clear. The outer-join
                        // item leaves WHERE as a null placeholder, and its condition is rebuilt as
                        // a join when the FROM clause is rewritten.
                        outerJoinItems = true;
                        newWhereItems.Add(null);
                        if (i != 0)
                        {
                            if (!((string)newWhereExpression.Operator[i - 1]).Equals("&AND"))
                                newWhereExpression.Operator[i - 1] = "&AND";
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
                        }
                        else if (newWhereExpression.Operator.Count > i)
                            newWhereExpression.Operator[i] = "&AND";
                    }
                    else
                    {
                        // With SwisSQLAPI.MSSQLSERVER_THETA set, an outer-join item is converted
                        // in place and stays in WHERE, and no FROM rebuild follows.
                        newWhereItems.Add(((WhereItem)whereItems[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                    }
                }
				else if(whereItems[i] is WhereExpression) 
				{
					WhereExpression tmpWhereExpression = ((WhereExpression)whereItems[i]).toMSSQLServerSelect(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
                            string opAtIndex = (string)newWhereExpression.Operator[i - 1];
                            if (!opAtIndex.Equals("&AND"))
                                newWhereExpression.Operator[i - 1] = "&AND";
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            //the Where Expression is added to the ANSI JOIN clause in case of outer join columns also
            if (!SwisSQLAPI.MSSQLSERVER_THETA && topLevel)
            {
                setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_MSSQL, newWhereExpression);
                // Items left in WHERE that have only a left side are pulled into the join
                // condition built here from outer-join items; joins written as such keep them.
                if (outerJoinItems)
                    addWhereExpToANSIJOIN(to_sqs, newWhereExpression);
            }
            return newWhereExpression;
		}

        /// <summary>
        /// toSybaseSelect
        /// </summary>
        /// <returns> the converted WhereExpression
        /// </returns>
        public virtual WhereExpression toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            if (rownumClause != null && to_sqs != null)
            {
                string rownumValue = "0";
                // A TOP, which Sybase holds as SybaseTopRowCount, and a ROWNUM don't go together.
                if (to_sqs.SelectStatement.SelectRowSpecifier != null || to_sqs.SybaseTopRowCount > 0)
                    throw new ConvertException();
                // Only a lone literal gives a row count, since SybaseTopRowCount is an integer.
                // Unlike toMSSQLServerSelect, a column name is rejected here rather than kept as a
                // variable.
                if (rownumClause.RownumValue is SelectQueryStatement)
                    throw new ConvertException("Conversion failure.. Subquery can't be converted");
                if (rownumClause.RownumValue is SelectColumn)
                {
                    SelectColumn selectColumn = (SelectColumn)rownumClause.RownumValue;
                    ArrayList columnExpr = selectColumn.ColumnExpression;
                    for (int k = 0; k < columnExpr.Count; k++)
                    {
                        if (columnExpr[k] is FunctionCalls)
                            throw new ConvertException("Conversion failure.. Function calls can't be converted");
                        if (columnExpr[k] is TableColumn)
                            throw new ConvertException("Conversion failure.. Identifier can't be converted");
                        else if (columnExpr[k] is string && columnExpr.Count == 1)
                            rownumValue = (string)columnExpr[k];
                        else
                            throw new ConvertException("Conversion failure.. Expression can't be converted");
                    }
                }

                // The limit becomes SET ROWCOUNT around the statement, as a TOP does.
                if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                    to_sqs.SybaseTopRowCount = System.Int32.Parse(rownumValue);
                else
                    to_sqs.SybaseTopRowCount = System.Int32.Parse(rownumValue) - 1;
            }

            WhereExpression newWhereExpression = new WhereExpression();
            newWhereExpression.OpenBrace = openBraces;
            newWhereExpression.CloseBrace = closeBraces;
			// The context is set before the items are assigned, because the WhereItem setter
			// copies it into every converted item. It is also pushed into each source item and
			// nested expression before they are converted.
			newWhereExpression.ObjectContext = context;
            if (beginOperator != null)
                newWhereExpression.BeginOperator = beginOperator;
            if (operators != null)
            {
                ArrayList newOperators = new ArrayList(10);
                for (int i = 0; i < operators.Count; i++)
                {
                    string opr = (string)operators[i];
                    newOperators.Add(opr);
                }
                newWhereExpression.Operator = newOperators;
            }
            ArrayList newWhereItems = new ArrayList(10);

            for (int i = 0; i < whereItems.Count; i++)
            {
                if (whereItems[i] == null)
                    newWhereItems.Add(null);
                if (whereItems[i] is WhereItem)
                {
                    WhereItem whereItem = (WhereItem)whereItems[i];
					whereItem.ObjectContext = context;
                    if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
                    {
                        if (isWhereItemInClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingInClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
								WhereItem wItem = (WhereItem)whereItemsToBeAdded[k];
								wItem.ObjectContext = context;
                                newWhereItems.Add(wItem.toSybaseSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    newWhereExpression.Operator.Add("AND");
                            }
                        }
                        else if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
                        {
                            ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
                            for (int k = 0; k < whereItemsToBeAdded.Count; k++)
                            {
								WhereItem wItem = (WhereItem)whereItemsToBeAdded[k];
								wItem.ObjectContext = context;
                                newWhereItems.Add(wItem.toSybaseSelect(to_sqs, from_sqs));
                                if (k != (whereItemsToBeAdded.Count - 1))
                                    if (whereItem.Operator2.ToUpper() == ("ALL"))
                                        newWhereExpression.Operator.Add("AND");
                                    else
                                        newWhereExpression.Operator.Add("OR");
                            }
                        }
                        else
                            newWhereItems.Add(whereItem.toSybaseSelect(to_sqs, from_sqs));
                        if (whereItem.RownumClause != null)
                        {
                            if (i != 0)
                            {
                                string opAtIndex = (string)newWhereExpression.Operator[i - 1];
                                if (!opAtIndex.Equals("&AND"))
                                    newWhereExpression.Operator[i - 1] = "&AND";
                                else if (newWhereExpression.Operator.Count > i)
                                    newWhereExpression.Operator[i] = "&AND";
                            }
                            else
                            {
                                if (newWhereExpression.Operator.Count > 0)
                                    newWhereExpression.Operator[0] = "&AND";
                            }
                        }
                    }
					//the columns having outer join syntax are added as well
					else if (!SwisSQLAPI.MSSQLSERVER_THETA)
					{
						newWhereItems.Add(null);
						if (i != 0)
						{
                            string opAtIndex = (string)newWhereExpression.Operator[i - 1];
                            if (!opAtIndex.Equals("&AND"))
                                newWhereExpression.Operator[i - 1] = "&AND";
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
					else
					{
						// With SwisSQLAPI.MSSQLSERVER_THETA set, the outer-join item is converted
						// in place and stays in WHERE.
						newWhereItems.Add(((WhereItem)whereItems[i]).toSybaseSelect(to_sqs, from_sqs));
					}
                }
                else if (whereItems[i] is WhereExpression)
                {
					((WhereExpression)whereItems[i]).ObjectContext = context;
                    WhereExpression tmpWhereExpression = ((WhereExpression)whereItems[i]).toSybaseSelect(to_sqs, from_sqs);
                    newWhereItems.Add(tmpWhereExpression);
                    if (tmpWhereExpression.ToString() == null)
                    {
                        if (i != 0)
                        {
                            string opAtIndex = (string)newWhereExpression.Operator[i - 1];
                            if (!opAtIndex.Equals("&AND"))
                                newWhereExpression.Operator[i - 1] = "&AND";
                            else if (newWhereExpression.Operator.Count > i)
                                newWhereExpression.Operator[i] = "&AND";
                        }
                        else if (newWhereExpression.Operator.Count > i)
                            newWhereExpression.Operator[i] = "&AND";
                    }
                }
            }
            newWhereExpression.WhereItem = newWhereItems;
            newWhereExpression.CheckWhere = checkWhere;
            newWhereExpression.RownumClause = rownumClause;
			//the Where Expression is added to the ANSI JOIN clause in case of outer join columns also
			if (!SwisSQLAPI.MSSQLSERVER_THETA && topLevel)
				setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_SYBASE, newWhereExpression);
            return newWhereExpression;
        }
        
        
        /// <summary>
		/// toOracleSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Items are converted one to one here, with no ROWNUM handling, no splitting, no
			// outer-join removal and no FROM rebuild. ANSIAND and ANSIOR become printable AND and
			// OR, and LIKE patterns with a bracket group are rewritten after conversion.
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			newWhereExpression.CommentClass = commentObj;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					
					// ToString does not print ANSIAND or ANSIOR, so they are renamed here to keep
					// them in the output.
					if (opr != null && opr.ToUpper().Equals("ANSIAND".ToUpper()))
						newOperators.Add("AND");
					else if (opr != null && opr.ToUpper().Equals("ANSIOR".ToUpper()))
						newOperators.Add("OR");
					else
						newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			for (int i = 0; i < whereItems.Count; i++)
			{
				// The static SelectQueryStatement.singleQueryConvertedToMultipleQueryList is saved
				// and cleared before each item and restored after it. Every item therefore
				// converts with it null, and the caller's value is back in place once the loop
				// ends.
				string tmpStrCheck = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
				SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
				
				if (whereItems[i] == null)
					newWhereItems.Add(null);
				else if (whereItems[i] is WhereItem)
				{
					WhereItem whrItm = ((WhereItem) whereItems[i]).toOracleSelect(to_sqs, from_sqs);
					newWhereItems.Add(whrItm);
					// Every branch above adds exactly one entry, so newWhereItems[i] is the item
					// just converted; handleRegularExpression may replace that entry with a whole
					// WhereExpression.
					if (whrItm != null)
					{
						string operat = whrItm.Operator;
						if (operat != null)
							if (((operat.ToUpper()).Equals(("like".ToUpper()))) || ((operat.ToUpper()).Equals(("not like".ToUpper()))))
							{
								handleRegularExpression(newWhereItems, i);
							}
					}
				}
				else if (whereItems[i] is WhereExpression)
					newWhereItems.Add(((WhereExpression) whereItems[i]).toOracleSelect(to_sqs, from_sqs));
				
				SelectQueryStatement.singleQueryConvertedToMultipleQueryList = tmpStrCheck;
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
			return newWhereExpression;
		}
		
		/// <summary>
		/// toInformixSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// ROWNUM becomes FIRST n. Only a lone literal is accepted; subqueries, function calls,
			// column names and longer expressions each throw ConvertException.
			if (rownumClause != null && to_sqs != null)
			{
				string rownumValue = "0";
				if (to_sqs.SelectStatement.SelectRowSpecifier != null)
					throw new ConvertException();
				if (rownumClause.RownumValue is SelectQueryStatement)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				if (rownumClause.RownumValue is SelectColumn)
				{
					SelectColumn selectColumn = (SelectColumn) rownumClause.RownumValue;
					ArrayList columnExpr = selectColumn.ColumnExpression;
					for (int k = 0; k < columnExpr.Count; k++)
					{
						if (columnExpr[k] is FunctionCalls)
							throw new ConvertException("Conversion failure.. Function calls can't be converted");
						if (columnExpr[k] is TableColumn)
							throw new ConvertException("Conversion failure.. Identifier can't be converted");
						else if (columnExpr[k] is string && columnExpr.Count == 1)
							rownumValue = (string) columnExpr[k];
						else
							throw new ConvertException("Conversion failure.. Expression can't be converted");
					}
				}
				to_sqs.SelectStatement.InformixRowSpecifier = "FIRST";
                // Informix FIRST treats "<=" and "=" as the literal count. "<" gets one
                // subtracted.
                if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue);
				else
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue) - 1;
			}
			
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					
					if (opr != null && opr.ToUpper().Equals("ANSIAND".ToUpper()))
						newOperators.Add("AND");
					else if (opr != null && opr.ToUpper().Equals("ANSIOR".ToUpper()))
						newOperators.Add("OR");
					else
						newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			for (int i = 0; i < whereItems.Count; i++)
			{
				if (whereItems[i] == null)
					newWhereItems.Add(null);
				if (whereItems[i] is WhereItem)
				{
					WhereItem whereItem = (WhereItem) whereItems[i];
					// Outer-join items are not removed in this conversion. They are converted in
					// place, and a top-level expression then lists the outer tables through
					// setNewFromClauseWithInformixJoin.
					if (isWhereItemInClauseIsMultipleAndNotSubquery(whereItem))
					{
						ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingInClause;
						for (int k = 0; k < whereItemsToBeAdded.Count; k++)
						{
							newWhereItems.Add(((WhereItem) whereItemsToBeAdded[k]).toInformixSelect(to_sqs, from_sqs));
							if (k != (whereItemsToBeAdded.Count - 1))
								newWhereExpression.Operator.Add("AND");
						}
					}
					else if (isWhereItemEqualsClauseIsMultipleAndNotSubquery(whereItem))
					{
						ArrayList whereItemsToBeAdded = whereItem.WhereItemsReplacingEqualsClause;
						for (int k = 0; k < whereItemsToBeAdded.Count; k++)
						{
							newWhereItems.Add(((WhereItem) whereItemsToBeAdded[k]).toInformixSelect(to_sqs, from_sqs));
							if (k != (whereItemsToBeAdded.Count - 1))
								if (whereItem.Operator2.ToUpper() == ("ALL"))
									newWhereExpression.Operator.Add("AND");
								else
									newWhereExpression.Operator.Add("OR");
						}
					}
					else
						newWhereItems.Add(whereItem.toInformixSelect(to_sqs, from_sqs));
					if (whereItem.RownumClause != null)
					{
						if (i != 0)
						{
							string opAtIndex = (string)newWhereExpression.Operator[i - 1];
							if (!opAtIndex.Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else
						{
							if (newWhereExpression.Operator.Count > 0)
								newWhereExpression.Operator[0] = "&AND";
						}
					}
				}
				else if (whereItems[i] is WhereExpression)
				{
					WhereExpression tmpWhereExpression = ((WhereExpression) whereItems[i]).toInformixSelect(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
							string opAtIndex = (string)newWhereExpression.Operator[i - 1];
							if (!opAtIndex.Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            // setNewFromClauseWithInformixJoin does not receive the new expression and leaves its
            // operators untouched.
            if (topLevel)
                setNewFromClauseWithInformixJoin(to_sqs, from_sqs, DB_INFORMIX);
            return newWhereExpression;
		}
		
		/// <summary>
		/// toAnsiSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Plain items are converted one to one, with no ROWNUM, IN or ALL/ANY/SOME handling.
			// Outer-join items become null placeholders and, for a top-level expression, become
			// joins through DB_ANSI.
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			for (int i = 0; i < whereItems.Count; i++)
			{
				if (whereItems[i] == null)
					newWhereItems.Add(null);
				if (whereItems[i] is WhereItem)
				{
					WhereItem whereItem = (WhereItem) whereItems[i];
					if (whereItem.getLeftJoin() == null && whereItem.getRightJoin() == null)
					{
						newWhereItems.Add(whereItem.toANSISelect(to_sqs, from_sqs));
						if (whereItem.RownumClause != null)
						{
							if (i != 0)
							{
								string tmpStr = (string) newWhereExpression.Operator[i - 1];
								if (!tmpStr.Equals("&AND"))
									newWhereExpression.Operator[i - 1] = "&AND";
								else if (newWhereExpression.Operator.Count > i)
									newWhereExpression.Operator[i] = "&AND";
							}
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
					}
					else
					{
						newWhereItems.Add(null);
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
				else if (whereItems[i] is WhereExpression)
				{
					WhereExpression tmpWhereExpression = ((WhereExpression) whereItems[i]).toANSISelect(to_sqs, from_sqs);
					newWhereItems.Add(tmpWhereExpression);
					if (tmpWhereExpression.ToString() == null)
					{
						if (i != 0)
						{
							if (!((string) newWhereExpression.Operator[i - 1]).Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
            if (topLevel)
                setNewFromClauseWithANSIJoin(to_sqs, from_sqs, DB_ANSI, newWhereExpression);
            return newWhereExpression;
		}
		
		/// <summary>
		/// toTimesTenSelect
		/// </summary>
		/// <returns> the converted WhereExpression
		/// </returns>
		public virtual WhereExpression toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			
			// ROWNUM becomes FIRST n through SelectRowSpecifier. As in toMSSQLServerSelect, a
			// column name is kept as SelectRowCountVariable, with " - 1" appended for operators
			// other than <= and =.
			if (rownumClause != null && to_sqs != null)
			{
				string rownumValue = "0";
				if (to_sqs.SelectStatement.SelectRowSpecifier != null)
					throw new ConvertException();
				if (rownumClause.RownumValue is SelectQueryStatement)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				if (rownumClause.RownumValue is SelectColumn)
				{
					SelectColumn selectColumn = (SelectColumn) rownumClause.RownumValue;
					ArrayList columnExpr = selectColumn.ColumnExpression;
					for (int k = 0; k < columnExpr.Count; k++)
					{
						if (columnExpr[k] is FunctionCalls)
							throw new ConvertException("Conversion failure.. Function calls can't be converted");
						if (columnExpr[k] is TableColumn)
                            if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                                to_sqs.SelectStatement.SelectRowCountVariable = ((TableColumn)columnExpr[k]).ToString();
							else
								to_sqs.SelectStatement.SelectRowCountVariable = ((TableColumn) columnExpr[k]).ToString() + " - 1";
						else if (columnExpr[k] is string && columnExpr.Count == 1)
							rownumValue = (string) columnExpr[k];
						else
							throw new ConvertException("Conversion failure.. Expression can't be converted");
					}
				}
				to_sqs.SelectStatement.SelectRowSpecifier = "FIRST";

                if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue);
				else
					to_sqs.SelectStatement.SelectRowCount = System.Int32.Parse(rownumValue) - 1;
			}
			
			WhereExpression newWhereExpression = new WhereExpression();
			newWhereExpression.OpenBrace = openBraces;
			newWhereExpression.CloseBrace = closeBraces;
			if (beginOperator != null)
				newWhereExpression.BeginOperator = beginOperator;
			if (operators != null)
			{
				ArrayList newOperators = new ArrayList(10);
				for (int i = 0; i < operators.Count; i++)
				{
					string opr = (string) operators[i];
					if (opr != null && opr.ToUpper().Equals("ANSIAND".ToUpper()))
						newOperators.Add("AND");
					else if (opr != null && opr.ToUpper().Equals("ANSIOR".ToUpper()))
						newOperators.Add("OR");
					else
						newOperators.Add(opr);
				}
				newWhereExpression.Operator = newOperators;
			}
			ArrayList newWhereItems = new ArrayList(10);
			for (int i = 0; i < whereItems.Count; i++)
			{
				// Saved, cleared and restored around each item, as in toOracleSelect.
				string tmpStrCheck = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
				SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
				if (whereItems[i] == null)
					newWhereItems.Add(null);
				else if (whereItems[i] is WhereItem)
				{
					newWhereItems.Add(((WhereItem) whereItems[i]).toTimesTenSelect(to_sqs, from_sqs));
					// The rownum item became FIRST: its operator goes too, as in the other targets.
					if (((WhereItem) whereItems[i]).RownumClause != null)
					{
						if (i != 0)
						{
							string tmpStr = (string) newWhereExpression.Operator[i - 1];
							if (!tmpStr.Equals("&AND"))
								newWhereExpression.Operator[i - 1] = "&AND";
							else if (newWhereExpression.Operator.Count > i)
								newWhereExpression.Operator[i] = "&AND";
						}
						else if (newWhereExpression.Operator.Count > i)
							newWhereExpression.Operator[i] = "&AND";
					}
				}
				else if (whereItems[i] is WhereExpression)
					newWhereItems.Add(((WhereExpression) whereItems[i]).toTimesTenSelect(to_sqs, from_sqs));
				SelectQueryStatement.singleQueryConvertedToMultipleQueryList = tmpStrCheck;
			}
			newWhereExpression.WhereItem = newWhereItems;
			newWhereExpression.CheckWhere = checkWhere;
			newWhereExpression.RownumClause = rownumClause;
			return newWhereExpression;
		}
		
		
		/// <summary>
		/// Method to handle indexed Regular Expression
		/// </summary>
		/// <param name="whereItemsList">
		/// </param>
		/// <param name="i">
		/// </param>
		private void  handleRegularExpression(ArrayList whereItemsList, int i)
		{
			// Rewrites a LIKE or NOT LIKE whose pattern holds a bracket group, such as 'a[xy]b',
			// into plain conditions and replaces whereItemsList[i] with the resulting
			// WhereExpression. Only the first quoted literal on the right side with a non-empty
			// group is handled, since the loop breaks after it.
			WhereItem whi = (WhereItem) whereItemsList[i];
			
			WhereColumn rightWhereC = whi.RightWhereExp;
			WhereColumn leftWhereC = whi.LeftWhereExp;
			string operat = whi.Operator;
			
			bool biDirectional = false;
			// NOT LIKE changes how the pieces combine: single-character variants are joined by AND
			// instead of OR, and the SUBSTR tests turn into IN or NOT BETWEEN with an added OR
			// column NOT LIKE.
			if (operat.ToUpper().Equals("not like".ToUpper()))
			{
				biDirectional = true;
			}
			
			if (rightWhereC != null)
			{
				ArrayList columnNames = rightWhereC.ColumnExpression;
				for (int columnItrt = 0; columnItrt < columnNames.Count; columnItrt++)
				{
					object temp = columnNames[columnItrt];
					// Only quoted literals are scanned; column references and other values are
					// left untouched.
					if (temp is string && ((string) temp).StartsWith("'"))
					{
						string val = (string) temp;
						// Only the first [ and the first ] are used, so at most one group per
						// pattern is handled.
						int stStart = val.IndexOf("[");
						int stEnd = val.IndexOf("]");
						// Both brackets must exist with at least one character between them; an
						// empty "[]" is passed over.
						if (stStart != - 1 && stEnd != - 1 && (stEnd != stStart + 1))
						{
							string tempVal = val.Substring(stStart + 1, (stEnd) - (stStart + 1)); // [ means BEGIN and ] means END
							// preRegex is the group exactly as written, taken before the
							// parentheses are stripped, so it can be found again in the pattern.
							// For '[(ab)]', tempVal becomes ab while preRegex stays [(ab)].
							string preRegex = "[" + tempVal + "]";

							if (tempVal.StartsWith("(") && tempVal.EndsWith(")") && tempVal.Length > 2)
							{
								tempVal = tempVal.Substring(1, (tempVal.Length - 1) - (1));
							}

							// Every replacement condition below is collected in this parenthesised
							// group.
							WhereExpression newWhereExpression = new WhereExpression();
							newWhereExpression.OpenBrace = "(";
							newWhereExpression.CloseBrace = ")";
							
							//In TeraData syntax {^a-z} means negation from a-z , ^{a-z} means a-z or ^ to be inclusive,
							//where as[a-z] in Oracle means including ^ also.
							if (tempVal.StartsWith("^"))
							{
								// After the caret, either a range such as a-c or a plain list such
								// as xyz gives the excluded characters, each quoted as a token, so
								// a-c gives 'a', 'b' and 'c'.
								tempVal = tempVal.Substring(1);
								if (tempVal.StartsWith("(") && tempVal.EndsWith(")") && tempVal.Length > 2)
								{
									tempVal = tempVal.Substring(1, (tempVal.Length - 1) - (1));
								}
								
								ArrayList tokens = new ArrayList();
								if (tempVal.Length == 3 && tempVal.IndexOf("-") == 1)
								{
									// Range ends are taken by character code, and every code from
									// the first to the last character is included, so 0-9 gives
									// ten tokens.
									int initialVal = (int) tempVal[0];
									int finalVal = (int) tempVal[2];
									for (int regExItr = initialVal; regExItr <= finalVal; regExItr++)
									{
										tokens.Add("'" + ((char) regExItr) + "'");
									}
								}
								else
								{
									for (int regExItr = 0; regExItr < tempVal.Length; regExItr++)
									{
										tokens.Add("'" + tempVal[regExItr] + "'");
									}
								}
								
								// A pattern starting with % gets a REPLACE test per token. The
								// pattern itself has the group replaced by _, while
								// newWhereItemRegEx drops the leading and trailing % so the group
								// can take each token in turn. '%a[^xy]b%' gives the pattern
								// '%a_b%' and the search texts 'axb' and 'ayb'.
								if (val.StartsWith("'%"))
								{
									string changeUnderScore = StringFunctions.replaceFirst("_", preRegex, val);
									columnNames[columnItrt] = changeUnderScore;
									
									string newWhereItemRegEx = val;
									newWhereItemRegEx = "'" + newWhereItemRegEx.Substring(2);
									if (newWhereItemRegEx.EndsWith("%'"))
										newWhereItemRegEx = newWhereItemRegEx.Substring(0, (newWhereItemRegEx.Length - 2) - (0)) + "'";
									
									WhereExpression tokenExpression = new WhereExpression();
									tokenExpression.OpenBrace = "(";
									tokenExpression.CloseBrace = ")";
									
									for (int tokenItr = 0; tokenItr < tokens.Count; tokenItr++)
									{
										string token = tokens[tokenItr].ToString();
										// Substring(1, 1) strips the quotes around the token, so
										// "'x'" becomes "x".
										token = token.Substring(1, (2) - (1));
										WhereItem newWhereItem = new WhereItem();
										WhereColumn newWhereColumnExpression = new WhereColumn();
										ArrayList newColumnExpression = new ArrayList(10);
										newWhereColumnExpression.ColumnExpression = newColumnExpression;
										// Each condition reads REPLACE(column, text-with-token,
										// 'x') LIKE pattern, for example REPLACE(col, 'axb', 'x')
										// LIKE '%a_b%'; the left column's expression is reused
										// inside a new SelectColumn.
										FunctionCalls tempFunctionCalls = new FunctionCalls();
										TableColumn tempTableColumn = new TableColumn();
										tempTableColumn.setColumnName("REPLACE");
										tempFunctionCalls.FunctionName = tempTableColumn;
										ArrayList columnList = new ArrayList(10);
										tempFunctionCalls.FunctionArguments = columnList;
										
										SelectColumn tempSelectColumn = new SelectColumn();
										tempSelectColumn.ColumnExpression = leftWhereC.ColumnExpression;
										columnList.Add(tempSelectColumn);
										string tempTempVal = StringFunctions.replaceFirst(token, preRegex, newWhereItemRegEx);

										columnList.Add(tempTempVal);
										columnList.Add("'x'");
										newColumnExpression.Add(tempFunctionCalls);
										
										newWhereItem.LeftWhereExp = newWhereColumnExpression;
										newWhereItem.Operator = "LIKE";
										newWhereItem.RightWhereExp = rightWhereC;
										
										// For LIKE, the token conditions sit directly in the group
										// joined by AND; for NOT LIKE, they are collected in
										// tokenExpression instead.
										if (biDirectional)
										{
											tokenExpression.addWhereItem(newWhereItem);
										}
										else
										{
											newWhereExpression.addWhereItem(newWhereItem);
										}
										if ((tokenItr + 1) < tokens.Count)
											if (biDirectional)
											{
												tokenExpression.addOperator("AND");
											}
											else
											{
												newWhereExpression.addOperator("AND");
											}
									}
									
									// For NOT LIKE, the outer group loses its braces and holds a
									// single item with no left side, operator NOT and
									// tokenExpression on the right, which gives NOT (...).
									if (biDirectional)
									{
										newWhereExpression.OpenBrace = null;
										newWhereExpression.CloseBrace = null;
										WhereItem upperLevelWhereItem = new WhereItem();
										upperLevelWhereItem.LeftWhereExp = null;
										upperLevelWhereItem.Operator = "NOT";
										WhereColumn whrNewCol = new WhereColumn();
										ArrayList newList = new ArrayList(10);
										newList.Add(tokenExpression);
										whrNewCol.ColumnExpression = newList;
										upperLevelWhereItem.RightWhereExp = whrNewCol;
										newWhereExpression.addWhereItem(upperLevelWhereItem);
									}
								}
								else
								{
									// Without a leading %, the pattern keeps _ in place of the
									// group, and a second test checks the one character there.
									// SUBSTR(column, stStart, 1) reaches it because stStart counts
									// the opening quote: in 'a[^xy]' the bracket is at index 2 of
									// the literal text, which is the second character of the
									// value.
									WhereItem newWhereItem = new WhereItem();
									newWhereItem.LeftWhereExp = leftWhereC;
									newWhereItem.Operator = "LIKE";
									string changeUnderScore = StringFunctions.replaceFirst("_", preRegex, val);
									columnNames[columnItrt] = changeUnderScore;
									newWhereItem.RightWhereExp = rightWhereC;
									
									
									WhereItem newWhereItem1 = new WhereItem();
									WhereColumn newWhereColumnExpression = new WhereColumn();
									ArrayList newColumnExpression = new ArrayList(10);
									FunctionCalls newFunctionCall = new FunctionCalls();
									ArrayList funcArgs = new ArrayList(10);
									funcArgs.Add(leftWhereC);
									funcArgs.Add(stStart + "");
									funcArgs.Add("1");
									TableColumn tableCol = new TableColumn();
									tableCol.setColumnName("SUBSTR");
									newFunctionCall.FunctionName = tableCol;
									newFunctionCall.FunctionArguments = funcArgs;
									
									newColumnExpression.Add(newFunctionCall);
									newWhereColumnExpression.ColumnExpression = newColumnExpression;
									newWhereItem1.LeftWhereExp = newWhereColumnExpression;

									// With LIKE and an excluded group, the test is NOT IN over the
									// tokens. With NOT LIKE it is IN, plus an OR with the plain
									// NOT LIKE, giving (col LIKE 'a_' AND SUBSTR(col, 2, 1) IN
									// ('x', 'y')) OR col NOT LIKE 'a_'.
									if (biDirectional)
										newWhereItem1.Operator = "IN";
									else
										newWhereItem1.Operator = "NOT IN";
									WhereColumn whcRight = new WhereColumn();
									ArrayList columnList = new ArrayList(10);
									// The right side is built as the literal list ( 'x' , 'y' ),
									// with comma elements between the tokens.
									columnList.Add("(");
									for (int columnItr = 0; columnItr < tokens.Count; columnItr++)
									{
										columnList.Add(tokens[columnItr]);
										if ((columnItr + 1) < tokens.Count)
											columnList.Add(",");
									}
									columnList.Add(")");
									whcRight.ColumnExpression = columnList;
									newWhereItem1.RightWhereExp = whcRight;
									
									if (biDirectional)
									{
										WhereExpression newWhereExpressionL1 = new WhereExpression();
										newWhereExpressionL1.OpenBrace = "(";
										newWhereExpressionL1.CloseBrace = ")";
										newWhereExpressionL1.addWhereItem(newWhereItem);
										newWhereExpressionL1.addOperator("AND");
										newWhereExpressionL1.addWhereItem(newWhereItem1);
										
										newWhereExpression.addWhereExpression(newWhereExpressionL1);
										newWhereExpression.addOperator("OR");
										
										WhereItem newWhereItemFinal = new WhereItem();
										newWhereItemFinal.LeftWhereExp = leftWhereC;
										newWhereItemFinal.Operator = "NOT LIKE";
										newWhereItemFinal.RightWhereExp = rightWhereC;
										newWhereExpression.addWhereItem(newWhereItemFinal);
									}
									else
									{
										// For LIKE, the result is col LIKE 'a_' AND SUBSTR(col, 2,
										// 1) NOT IN ('x', 'y').
										newWhereExpression.addWhereItem(newWhereItem);
										newWhereExpression.addOperator("AND");
										newWhereExpression.addWhereItem(newWhereItem1);
									}
								}
								
								// The whole original item is replaced by the generated group.
								whereItemsList[i] = newWhereExpression;
							}
							else if ((tempVal.Length == 3) && (tempVal.IndexOf("-") == 1))
							{
								// A range with a leading % gives one condition per character, with
								// the group replaced by that character and the original operator
								// kept. '%[a-c]' gives col LIKE '%a' OR col LIKE '%b' OR col LIKE
								// '%c', joined by AND instead for NOT LIKE.
								if (val.StartsWith("'%"))
								{
									int initialVal = (int) tempVal[0];
									int finalVal = (int) tempVal[2];
									for (int i2 = initialVal; i2 <= finalVal; i2++)
									{
										WhereItem newWhereItem = new WhereItem();
										
										newWhereItem.LeftWhereExp = leftWhereC;
										newWhereItem.Operator = whi.Operator;
										string changeUnderScore = StringFunctions.replaceFirst(((char) i2) + "", preRegex, val);
										
										// The shared column list is overwritten on each pass and
										// then copied, so each condition gets its own snapshot,
										// while rightWhereC ends up holding the last variant.
										columnNames[columnItrt] = changeUnderScore;
										ArrayList newColumns = new ArrayList(10);
										int forCount;
										for (forCount = 0; forCount < columnNames.Count; forCount++)
											newColumns.Add(columnNames[forCount]);
										WhereColumn newWhereColumn = new WhereColumn();
										newWhereColumn.ColumnExpression = newColumns;
										newWhereColumn.setOpenBrace(rightWhereC.getOpenBrace());
										newWhereColumn.setCloseBrace(rightWhereC.getCloseBrace());
										newWhereItem.RightWhereExp = newWhereColumn;
										newWhereExpression.addWhereItem(newWhereItem);
										if (i2 + 1 <= finalVal)
											if (biDirectional)
											{
												newWhereExpression.addOperator("AND");
											}
											else
											{
												newWhereExpression.addOperator("OR");
											}
									}
									
									whereItemsList[i] = newWhereExpression;
								}
								else
								{
									// Without a leading %, a range becomes a LIKE with _ in place
									// of the group plus a SUBSTR range test, so 'a[0-9]' gives col
									// LIKE 'a_' AND SUBSTR(col, 2, 1) BETWEEN '0' AND '9'.
									string lowVal = "'" + tempVal[0] + "'";
									string highVal = "'" + tempVal[2] + "'";
									
									WhereItem likeWhereItem = new WhereItem();
									likeWhereItem.LeftWhereExp = leftWhereC;
									likeWhereItem.Operator = "LIKE";
									string changeUnderScore = StringFunctions.replaceFirst("_", preRegex, val);
									columnNames[columnItrt] = changeUnderScore;
									likeWhereItem.RightWhereExp = rightWhereC;
									
									WhereItem betweenWhereItem = new WhereItem();
									WhereColumn newWhereColumnExpression = new WhereColumn();
									ArrayList newColumnExpression = new ArrayList(10);
									FunctionCalls newFunctionCall = new FunctionCalls();
									ArrayList funcArgs = new ArrayList(10);
									funcArgs.Add(leftWhereC);
									funcArgs.Add(stStart + "");
									funcArgs.Add("1");
									TableColumn tableCol = new TableColumn();
									tableCol.setColumnName("SUBSTR");
									newFunctionCall.FunctionName = tableCol;
									newFunctionCall.FunctionArguments = funcArgs;
									newColumnExpression.Add(newFunctionCall);
									newWhereColumnExpression.ColumnExpression = newColumnExpression;
									betweenWhereItem.LeftWhereExp = newWhereColumnExpression;
									
									// NOT LIKE turns this into (col LIKE 'a_' AND SUBSTR(col, 2,
									// 1) NOT BETWEEN '0' AND '9') OR col NOT LIKE 'a_'.
									if (biDirectional)
										betweenWhereItem.Operator = "NOT BETWEEN";
									else
										betweenWhereItem.Operator = "BETWEEN";
									WhereColumn whcRight = new WhereColumn();
									ArrayList rangeList = new ArrayList(10);
									rangeList.Add(lowVal);
									// The BETWEEN bounds are stored as low, AND, high in a single
									// column list.
									rangeList.Add("AND");
									rangeList.Add(highVal);
									whcRight.ColumnExpression = rangeList;
									betweenWhereItem.RightWhereExp = whcRight;
									
									if (biDirectional)
									{
										WhereExpression newWhereExpressionL1 = new WhereExpression();
										newWhereExpressionL1.OpenBrace = "(";
										newWhereExpressionL1.CloseBrace = ")";
										newWhereExpressionL1.addWhereItem(likeWhereItem);
										newWhereExpressionL1.addOperator("AND");
										newWhereExpressionL1.addWhereItem(betweenWhereItem);
										
										newWhereExpression.addWhereExpression(newWhereExpressionL1);
										newWhereExpression.addOperator("OR");
										
										WhereItem newWhereItemFinal = new WhereItem();
										newWhereItemFinal.LeftWhereExp = leftWhereC;
										newWhereItemFinal.Operator = "NOT LIKE";
										newWhereItemFinal.RightWhereExp = rightWhereC;
										newWhereExpression.addWhereItem(newWhereItemFinal);
									}
									else
									{
										newWhereExpression.addWhereItem(likeWhereItem);
										newWhereExpression.addOperator("AND");
										newWhereExpression.addWhereItem(betweenWhereItem);
									}
									
									whereItemsList[i] = newWhereExpression;
								}
							}
							else
						    {
						        // Any other group is a list of characters, and each gets one
						        // condition. printHex is the text before the [ and printOp the
						        // text after the ], so 'ab[xy]c' gives col LIKE 'abxc' OR col LIKE
						        // 'abyc'.
						        string printHex = val.Substring(0, (stStart) - (0));
						        string printOp = val.Substring((stEnd + 1));
						        for (int i1 = 0; i1 < tempVal.Length; i1++)
						        {
						            string newVal = null;
						            bool escape = false;
						            if (tempVal.Length == 1)
						            {									
						                // A one-character group holding % or _ is escaped with a
						                // backslash and gets ESCAPE '\' appended, so '[%]' matches
						                // a literal percent sign instead of any text.
						                if (tempVal[0] == '%' || tempVal[0] == '_')
						                {
						                    newVal = printHex + "\\" + tempVal[0] + printOp;
						                    escape = true;
						                }
						                else
						                {
						                    newVal = printHex + tempVal[i1] + printOp;
						                }
						            }
						            else
						            {
						                newVal = printHex + tempVal[i1] + printOp;
						            }
						            columnNames[columnItrt] = newVal;
						            ArrayList newColumns = new ArrayList(10);
						            int forCount;
						            for (forCount = 0; forCount < columnNames.Count; forCount++)
						                newColumns.Add(columnNames[forCount]);
						            // The ESCAPE clause goes into the copied column list, right
						            // after the pattern.
						            if (escape)
						            {
						                newColumns.Add("ESCAPE");
						                newColumns.Add("'\\'");
						            }
						
						            WhereItem newWhereItem = new WhereItem();
						            newWhereItem.LeftWhereExp = leftWhereC;
						            newWhereItem.Operator = operat;
						            WhereColumn newWhereColumn = new WhereColumn();
						            newWhereColumn.ColumnExpression = newColumns;
						            newWhereColumn.setOpenBrace(rightWhereC.getOpenBrace());
						            newWhereColumn.setCloseBrace(rightWhereC.getCloseBrace());
						            newWhereItem.RightWhereExp = newWhereColumn;
						            newWhereExpression.addWhereItem(newWhereItem);
						            // Variants are joined by OR for LIKE and by AND for NOT LIKE,
						            // so the negated form must miss every variant.
						            if (i1 + 1 < tempVal.Length)
						                if (biDirectional)
						                {
						                    newWhereExpression.addOperator("AND");
						                }
						                else
						                {
						                    newWhereExpression.addOperator("OR");
						                }
						        }
						        whereItemsList[i] = newWhereExpression;
						    }
						    // Stops after the first bracket pattern found; later literals in the
						    // same column list stay as they are.
						    break;
						}
					}
				}
			}
		}

		
		/// <summary>
		/// set the from clause as FROM table1 JOIN table2 ON condition following ANSI-SQL Standard
		/// still the theta-join condition in the where clause is maintained
		/// Note: The where items associated with outer join is included in the FROM Clause and
		/// not in examined while processing the where item
		/// </summary>
		/// <param name="to_sqs">
		/// </param>
		/// <param name="from_sqs">
		/// </param>
		/// <param name="database">
		/// </param>
		/// <param name="whereExpression">
		/// </param>
		private void setNewFromClauseWithANSIJoin(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database, WhereExpression whereExpression)
		{
			// Rebuilds to_sqs.FromClause in one of two ways. When no FROM table carries an Outer
			// marker, items with join markers are grouped by table pair and turned into LEFT or
			// RIGHT OUTER JOIN ... ON chains. Otherwise the marked tables get LEFT OUTER JOIN,
			// with ON conditions taken from the items that reach them. The new clause replaces the
			// old one only when at least one join was set up.
			bool outerTablesPresent = false;
			// With no source statement, the FROM clause is left as it is.
			if (from_sqs == null)
				return ;
			FromClause fc = to_sqs.FromClause;
			if (fc != null)
			{
				FromClause newFromClause = new FromClause();
				ArrayList newfromItemList = new ArrayList(10);
				newFromClause.setFromClause("FROM");
				newFromClause.FromItemList = newfromItemList;
				newFromClause.ObjectContext = context;
				// tempfromItemList is the live FROM list of to_sqs. getFromItemAfterConversion
				// removes each table as it is placed, so what remains afterwards are the tables
				// that no join mentioned.
				ArrayList tempfromItemList = fc.FromItemList;
				
				// orgfromItemList is read only in the Outer-marker branch below.
				ArrayList orgfromItemList = fc.changeOrderForOuter(tempfromItemList);
				
				for (int i = 0; i < tempfromItemList.Count; i++)
				{
					if (tempfromItemList[i] is FromTable)
					{
						FromTable ft = (FromTable) tempfromItemList[i];
						if (ft.Outer != null)
							outerTablesPresent = true;
					}
				}
				
				ArrayList originalwhereItemList = new ArrayList(10);
				ArrayList originaloperatorList = new ArrayList(10);
				// Items are flattened across nested groups; the operator list filled alongside is
				// not read here.
				loadWhereItemsOperators(originalwhereItemList, originaloperatorList);
				
				// joinExpression needs a slot for every group, and there are at most as many
				// groups as the larger of the table count and the item count.
				int whereItemListLen = tempfromItemList.Count;
				if (whereItemListLen < originalwhereItemList.Count)
					whereItemListLen = originalwhereItemList.Count;
				ArrayList[] joinExpression = new ArrayList[whereItemListLen];
				bool canSetFrom = false;
				
				if (!outerTablesPresent)
				{
					if (database == DB_ORACLE)
					{
						originalwhereItemList = arrangeTheWhereItemListAccordingToTheOrderInFromItemList(originalwhereItemList, tempfromItemList);
					}
					// groupWhereItems drops items without join markers and leaves one item per
					// table group, with joinExpression[k] holding that group's converted
					// conditions. orderWhereItems then moves items that share a table next to each
					// other and keeps joinExpression aligned.
					groupWhereItems(originalwhereItemList, joinExpression, to_sqs, from_sqs, database);
					orderWhereItems(originalwhereItemList, joinExpression);
					int i1 = 0;
					bool canSetFrom1 = false;
					// Collects conditions that turn out not to be joins, where getJoinType returns
					// null; they are added to the last ON expression afterwards.
					WhereExpression nwhereExpression = new WhereExpression();
					nwhereExpression.ObjectContext = context;
					for (int k = 0; k < originalwhereItemList.Count; k++)
					{
						WhereItem whit = (WhereItem) originalwhereItemList[k];
						canSetFrom = true;
						string table1Alias = getTableAliasWhereL(whit);
						// The first group seeds the chain. Its left table goes in without a join,
						// and its right table is attached with the type from getJoinType; when
						// that type is null, the condition goes to nwhereExpression instead.
						if (k == 0)
						{
							if (table1Alias != null)
								newfromItemList.Insert(i1, getFromItemAfterConversion(tempfromItemList, table1Alias, database));
							else
							{
								FromTable ft1 = null;
								// Without a qualifier, the table is resolved by column metadata,
								// which also qualifies the item's columns in place.
								ft1 = getFromTableForNoAlias(whit, false, from_sqs, tempfromItemList, database);
								newfromItemList.Insert(i1, ft1);
							}
							i1++;
							string table2Alias;
							table2Alias = getTableAliasWhereR(whit);
							
							FromTable ft2 = null;
							if (table2Alias != null)
								ft2 = getFromItemAfterConversion(tempfromItemList, table2Alias, database);
							else
								ft2 = getFromTableForNoAlias(whit, true, from_sqs, tempfromItemList, database);
							string jc = getJoinType(whit, ft2);
							if (jc == null)
							{
								if (nwhereExpression.WhereItems != null && nwhereExpression.WhereItems.Count != 0)
									nwhereExpression.addOperator("AND");
								// A group's converted conditions sit in joinExpression[k][0]; when
								// present, they are used instead of the raw item.
								if (joinExpression != null && joinExpression[k] != null && joinExpression[k].Count != 0 && joinExpression[k][0] is WhereExpression)
									nwhereExpression.addWhereExpression((WhereExpression) joinExpression[k][0]);
								else
								{
									nwhereExpression.addWhereItem(whit);
									// The join markers are cleared once the item is kept as a
									// plain condition.
									whit.setLeftJoin(null);
									whit.setRightJoin(null);
								}
							}
							else
							{
								ft2.JoinClause = jc;
								ft2.OnOrUsingJoin = " ON ";
								ft2.JoinExpression = joinExpression[k];
								newfromItemList.Insert(i1, ft2);
								i1++;
							}
						}
						else
						{
							// Later groups attach the table named on the left. When that table is
							// already placed or absent, the right alias is tried, and then
							// metadata.
							FromTable ft2 = getFromItemAfterConversion(tempfromItemList, table1Alias, database);
                            //Move the table to new from clause if it alias is not available.
                            if (ft2 == null)
                            {
                                string tableAliasWhere = getTableAliasWhereR(whit);
                                if (tableAliasWhere != null)
                                    ft2 = getFromItemAfterConversion(tempfromItemList, tableAliasWhere, database);
                                else
                                    ft2 = getFromTableForNoAlias(whit, true, from_sqs, tempfromItemList, database);
                            }
							// This overload may flip the item first, when an earlier item used the
							// same right-hand table, so that the table both items share ends up on
							// the left.
							string jc = getJoinType(ft2, originalwhereItemList, k);
							if (jc == null)
							{
								if (nwhereExpression.WhereItems != null && nwhereExpression.WhereItems.Count != 0)
									nwhereExpression.addOperator("AND");
								
								whit.setLeftJoin(null);
								whit.setRightJoin(null);
								if (joinExpression != null && joinExpression[k] != null && joinExpression[k].Count != 0 && joinExpression[k][0] is WhereExpression)
									nwhereExpression.addWhereExpression((WhereExpression) joinExpression[k][0]);
								else nwhereExpression.addWhereItem(whit);
							}
							else
							{
								ft2.JoinClause = jc;
								ft2.OnOrUsingJoin = " ON ";
								ft2.JoinExpression = joinExpression[k];
								string whitTable2Alias = getTableAliasWhereR(whit);
								string whitTable1Alias = getTableAliasWhereL(whit);
								// When the attached table is the item's right side, the order
								// already fits. When it is the left side, the right-hand table is
								// fetched and takes over the join, and the two are swapped: the
								// left table is inserted first without a join, and the right table
								// follows carrying the join.
								if (whitTable2Alias != null && ft2.AliasName != null && ft2.AliasName.ToUpper().Equals(whitTable2Alias.ToUpper()) || ((ft2.AliasName == null) && ft2.TableName.ToString().ToUpper().Equals(whitTable2Alias.ToUpper())))
								{
								}
								else if (ft2.AliasName != null && ft2.AliasName.ToUpper().Equals(whitTable1Alias.ToUpper()) || ((ft2.AliasName == null) && ft2.TableName.ToString().ToUpper().Equals(whitTable1Alias.ToUpper())))
								{
									if (tempfromItemList.Count > 1)
									{
										//need to shift
										string table2Alias = getTableAliasWhereR(whit);
										FromTable ft1 = getFromItemAfterConversion(tempfromItemList, table2Alias, database);
										jc = getJoinType(whit, ft1);
										if (ft1 != null)
										{
											ft1.JoinClause = jc;
											ft1.OnOrUsingJoin = " ON ";
											ft1.JoinExpression = ft2.JoinExpression;
											ft2.JoinClause = null;
											ft2.JoinExpression = null;
											ft2.OnOrUsingJoin = null;
											
											//swap newFromItemlist[i1] and ft1 positions in the vector
											FromTable temp = ft2;
											ft2 = ft1;
											ft1 = temp;
										}
										if (ft1 != null)
											if (k > tempfromItemList.Count)
											{
												newfromItemList.Insert(i1, ft1);
												i1++;
											}
											else
											{
												newfromItemList.Insert(i1, ft1);
												i1++;
											}
										canSetFrom1 = true;
									}
									else if (tempfromItemList.Count == 1)
									{
										//need to shift
										string table2Alias = getTableAliasWhereR(whit);
										FromTable ft1 = getFromItemAfterConversion(tempfromItemList, table2Alias, database);
										jc = getJoinType(whit, ft1);
										if (ft1 != null)
										{
											ft1.JoinClause = jc;
											ft1.OnOrUsingJoin = " ON ";
											ft1.JoinExpression = ft2.JoinExpression;
											ft2.JoinClause = null;
											ft2.JoinExpression = null;
											ft2.OnOrUsingJoin = null;
											
											//swap newFromItemlist[i1] and ft1 positions in the vector
											FromTable temp = ft2;
											ft2 = ft1;
											ft1 = temp;
										}
										if (ft1 != null)
										{
											newfromItemList.Insert(i1, ft1);
											i1++;
											canSetFrom1 = true;
										}
									}
								}
								else
								{
									System.Console.Out.WriteLine("WhereExpression: It should never come here");
									
									if (tempfromItemList.Count > 1)
									{
										if (k > tempfromItemList.Count)
										{
											FromTable ft1 = null;
											if (tempfromItemList[0] is FromTable)
												ft1 = (FromTable) tempfromItemList[0];
											if (ft1 != null)
											{
												ft1.JoinClause = jc;
												ft1.OnOrUsingJoin = " ON ";
												ft1.JoinExpression = ft2.JoinExpression;
												ft2.JoinClause = null;
												ft2.JoinExpression = null;
												ft2.OnOrUsingJoin = null;
												
												//swap newFromItemlist[i1] and ft1 positions in the vector
												FromTable temp = ft2;
												ft2 = ft1;
												ft1 = temp;
											}
											newfromItemList.Insert(i1, ft1);
											i1++;
										}
										else
										{
											FromTable ft1 = null;
											if (tempfromItemList[k - 1] is FromTable)
												ft1 = (FromTable) tempfromItemList[k - 1];
											if (ft1 != null)
											{
												ft1.JoinClause = jc;
												ft1.OnOrUsingJoin = " ON ";
												ft1.JoinExpression = ft2.JoinExpression;
												ft2.JoinClause = null;
												ft2.JoinExpression = null;
												ft2.OnOrUsingJoin = null;
												
												//swap newFromItemlist[i1] and ft1 positions in the vector
												FromTable temp = ft2;
												ft2 = ft1;
												ft1 = temp;
											}
											newfromItemList.Insert(i1, ft1);
											i1++;
										}
										canSetFrom1 = true;
									}
									else if (tempfromItemList.Count == 1)
									{
										if (ft2.AliasName != null)
										{
											FromTable ft1 = null;
											if (tempfromItemList[0] is FromTable)
												ft1 = (FromTable) tempfromItemList[0];
											if (ft1 != null)
											{
												ft1.JoinClause = jc;
												ft1.OnOrUsingJoin = " ON ";
												ft1.JoinExpression = ft2.JoinExpression;
												ft2.JoinClause = null;
												ft2.JoinExpression = null;
												ft2.OnOrUsingJoin = null;
												
												//swap newFromItemlist[i1] and ft1 positions in the vector
												FromTable temp = ft2;
												ft2 = ft1;
												ft1 = temp;
											}
											newfromItemList.Insert(i1, ft1);
											i1++;
											canSetFrom1 = true;
										}
									}
								}
								
								// atLeast one Outer occurrence is found - so set the from Clause
								newfromItemList.Insert(i1, ft2);
								i1++;
							}
						}
					}
					
					// Leftover conditions are merged into the last FROM table, scanning from the
					// end, whose join expression holds a WhereExpression. The group is added as a
					// nested item and AND is appended afterwards, which still lands between the
					// old last item and the group because operators are positional.
					if (nwhereExpression.WhereItems != null && nwhereExpression.WhereItems.Count != 0)
					{
						for (int i = newfromItemList.Count - 1; i >= 0; i--)
						{
							if (newfromItemList[i] is FromTable)
							{
								FromTable ft = (FromTable) newfromItemList[i];
								if (ft.JoinExpression != null && ft.JoinExpression.Count != 0)
								{
									ArrayList joinExp = ft.JoinExpression;
									bool isInnerLoop = false;
									for (int j = joinExp.Count - 1; j >= 0; j--)
									{
										if (joinExp[j] is WhereExpression)
										{
											((WhereExpression) joinExp[j]).addWhereExpression(nwhereExpression);
											((WhereExpression) joinExp[j]).addOperator("AND");
											isInnerLoop = true;
											break;
										}
									}
									if (isInnerLoop)
									{
										break;
									}
								}
							}
						}
					}
					
					
					// Tables that no join mentioned are appended after the joined chain.
					if (tempfromItemList.Count > 0)
					{
						
						for (int it = 0; it < tempfromItemList.Count; it++)
						{
							FromTable ft2 = null;
							if (tempfromItemList[it] is FromTable)
								ft2 = (FromTable) tempfromItemList[it];
							newfromItemList.Add(ft2);
						}
					}
				}
				else// if outer is present
				{
					// Outer-marker branch: plain items are set aside and kept in WHERE, while
					// items touching an outer table stay in originalwhereItemList to become ON
					// conditions.
					ArrayList outerTables = fc.getOuterFromTableNames(tempfromItemList);
					Hashtable complete = new Hashtable();
					ArrayList newWhereItems = new ArrayList(10);
					bool bracketOpened = false;
					// complete maps each kept item's original flattened index, as a string, to the
					// item.
					moveOuterWhereItemsAsANSIJoins(complete, originalwhereItemList, outerTables);
					//if the complete whereitem list has no where items then remove
					//the operators too from the where expressions;
					//otherwise the operator remains in the where expression even though
					//it is not used there, appears in the joinExpression and causes a syntax error
					if (originalwhereItemList.Count > 0)
					{
						// For each index not in complete, meaning an item moved to a join, one
						// operator is removed: the one before it, or for index 0 the one after.
						// indexDecrementCount accounts for earlier removals. With items 0 to 2 and
						// item 1 moved, operators [op0, op1] become [op1].
						ArrayList operators = whereExpression.Operator;
						int operatorsCount = operators.Count;
						int indexDecrementCount = 0;
						for (int i = 0; i <= operatorsCount; i++)
						{
							string check = i + "";
							if (!complete.ContainsKey(check))
							{
								if ((i - indexDecrementCount) != 0)
								{
									if (operators.Count > 0)
									{
										operators.RemoveAt(i - 1 - indexDecrementCount);
										indexDecrementCount++;
									}
								}
								else
								{
									if (operators.Count > 0)
									{
										operators.RemoveAt(i - indexDecrementCount);
										indexDecrementCount++;
									}
								}
							}
						}
						whereExpression.Operator = operators;
					}
					
					// The kept items are reassembled in their original order, each converted by
					// the WhereItem method for the target database, and become the WHERE items of
					// the converted expression. The bound equals the original item count, since
					// each index is either in complete or still in originalwhereItemList.
					for (int i1 = 0; i1 < ((complete.Count) + (originalwhereItemList.Count)); i1++)
					{
						string ik = i1 + "";
						if (complete[ik] != null)
						{
							object wIttobeAdded = complete[ik];
							if (wIttobeAdded is WhereItem)
								if (database == DB_ORACLE)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toOracleSelect(to_sqs, from_sqs);
								else if (database == DB_MSSQL)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toMSSQLServerSelect(to_sqs, from_sqs);
								else if (database == DB_SYBASE)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toSybaseSelect(to_sqs, from_sqs);
								else if (database == DB_DB2)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toDB2Select(to_sqs, from_sqs);
								else if (database == DB_MYSQL)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toMySQLSelect(to_sqs, from_sqs);
								else if (database == DB_ANSI)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toANSISelect(to_sqs, from_sqs);
								else if (database == DB_POSTGRESQL)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toPostgreSQLSelect(to_sqs, from_sqs);
								else if (database == DB_INFORMIX)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toInformixSelect(to_sqs, from_sqs);
								else if (database == DB_TIMESTEN)
									wIttobeAdded = ((WhereItem) wIttobeAdded).toTimesTenSelect(to_sqs, from_sqs);
							newWhereItems.Add(wIttobeAdded);
						}
					}
					whereExpression.WhereItem = newWhereItems;
					
					// finalwhereItemList collects the names (alias or table name) of the tables
					// seen so far, so an ON condition is attached only once its other table is
					// already in the chain.
					ArrayList finalwhereItemList = new ArrayList(10);
					ArrayList haveMoved = new ArrayList(10);
					bool isInnerOuterCommon = false;
					for (int i = 0; i < orgfromItemList.Count; i++)
					{
						string leftWhereTable = new System.Text.StringBuilder().ToString();
						FromTable ft = (FromTable) orgfromItemList[i];
						string tableWhere = new System.Text.StringBuilder().ToString();
						if (ft.AliasName != null)
						{
							tableWhere = ft.AliasName;
							finalwhereItemList.Add(tableWhere);
						}
						else
						{
							tableWhere = ft.TableName.ToString();
							finalwhereItemList.Add(tableWhere);
						}
						ArrayList jE = new ArrayList(10);
						// bracketOpened marks tables inside an outer group opened by
						// OuterOpenBrace. These are joined too, and their conditions wait in
						// haveMoved until the table that carries OuterClosedBrace.
						if (ft.Outer != null || bracketOpened)
						{
							canSetFrom = true;
							// At the first joined table, the plain tables between the first one
							// and this one get CROSS JOIN for DB_MSSQL and DB_POSTGRESQL, and
							// INNER JOIN ON 1 = 1 otherwise. The loop starts at 1, so the first
							// table keeps no join.
							if (!isInnerOuterCommon)
							{
								if (database == DB_MSSQL || database == DB_POSTGRESQL)
								{
									for (int outerTablesCnt = 1; outerTablesCnt < i; outerTablesCnt++)
									{
										FromTable inner = (FromTable) orgfromItemList[outerTablesCnt];
										inner.JoinClause = "CROSS JOIN";
									}
								}
								else
								{
									for (int outerTablesCnt = 1; outerTablesCnt < i; outerTablesCnt++)
									{
										FromTable inner = (FromTable) orgfromItemList[outerTablesCnt];
										
										//	T1 JOIN T2 T3 JOIN T4
										//	is not valid. So maintain
										//	(T1 JOIN T2) JOIN T3 JOIN T4
										//Always use INNER JOIN
										inner.JoinClause = "INNER JOIN";
										inner.OnOrUsingJoin = "ON";
										ArrayList jexprs = new ArrayList(10);
										WhereItem newWI = new WhereItem();
										WhereColumn wtempCol = new WhereColumn();
										ArrayList newTC = new ArrayList(10);
										newTC.Add("1");
										wtempCol.ColumnExpression = newTC;
										newWI.LeftWhereExp = wtempCol;
										newWI.RightWhereExp = wtempCol;
										newWI.Operator = "=";
										jexprs.Add(newWI);
										inner.JoinExpression = jexprs;
									}
								}
								isInnerOuterCommon = true;
							}
							// The outer table itself gets LEFT OUTER JOIN. Tables inside an open
							// group get CROSS JOIN, or else INNER JOIN with an "ON 1 = 1 " prefix
							// that is used when the group closes.
							if (!bracketOpened)
								ft.JoinClause = "LEFT OUTER JOIN";
							else if ((database == DB_MSSQL || database == DB_POSTGRESQL))
								ft.JoinClause = "CROSS JOIN";
							else
							{
								ft.JoinClause = "INNER JOIN";
								leftWhereTable = "ON 1 = 1 ";
							}
							
							// The Outer and OuterOpenBrace markers are cleared once they have been
							// turned into join settings.
							ft.Outer = null;
							if (ft.OuterOpenBrace != null)
							{
								ft.OuterOpenBrace = null;
								bracketOpened = true;
							}

							if (originalwhereItemList != null)
							{
								for (int k = 0; k < originalwhereItemList.Count; k++)
								{
									WhereItem wit = (WhereItem) originalwhereItemList[k];
									WhereColumn wc1 = wit.LeftWhereExp;
									WhereColumn wc2 = wit.RightWhereExp;
									string wIT1 = new System.Text.StringBuilder().ToString();
									string wIT2 = new System.Text.StringBuilder().ToString();
									// Each item's table qualifiers come from the first element of
									// each side: a TableColumn's table, or the text before the
									// first dot of a string.
									if (wc1 != null && wc1.ColumnExpression[0] is TableColumn)
									{
										TableColumn tempTableCol = new TableColumn();
										tempTableCol = (TableColumn) wc1.ColumnExpression[0];
										wIT1 = tempTableCol.getTableName();
									}
									if (wc1 != null && wc1.ColumnExpression[0] is string)
									{
										string str = (string) wc1.ColumnExpression[0];
										if (str.IndexOf(".") != - 1)
											wIT1 = str.Substring(0, (str.IndexOf(".")) - (0));
									}
									if (wc2 != null && wc2.ColumnExpression[0] is TableColumn)
									{
										TableColumn tempTableCol = new TableColumn();
										tempTableCol = (TableColumn) wc2.ColumnExpression[0];
										wIT2 = tempTableCol.getTableName();
									}
									if (wc2 != null && wc2.ColumnExpression[0] is string)
									{
										string str = (string) wc2.ColumnExpression[0];
										if (str.IndexOf(".") != - 1)
											wIT2 = str.Substring(0, (str.IndexOf(".")) - (0));
									}
									
									
									// An item joins this table when one side names it and the
									// other names a table already in the chain, or when its left
									// side names it and its right side starts with a plain string.
									if (tableWhere.ToUpper().Equals(wIT2.ToUpper()) && finalwhereItemList.Contains(wIT1) || (tableWhere.ToUpper().Equals(wIT1.ToUpper()) && finalwhereItemList.Contains(wIT2)) || (tableWhere.ToUpper().Equals(wIT1.ToUpper()) && wc2 != null && wc2.ColumnExpression[0] is string))
									{
										if (!bracketOpened)
										{
											// Outside a group, only conditions found while
											// haveMoved is empty go into the ON list, and
											// Operator1 AND is set on items past the first index.
											if (haveMoved.Count == 0)
											{
												jE.Add(wit);
												ft.OnOrUsingJoin = "ON";
											}
											if (k > 0)
												wit.Operator1 = "AND";
										}
										else
										{
											// Inside a group, conditions are held back in
											// haveMoved, and each one after the first is marked
											// with AND.
											haveMoved.Add(wit);
											if (haveMoved.Count > 1)
												wit.Operator1 = "AND";
										}
									}
								}
							}
							
							ft.JoinExpression = jE;
							
							// The table that closes the group takes the held-back conditions after
							// its own and ends the group.
							if (ft.OuterClosedBrace != null)
							{
								ft.OuterClosedBrace = null;
								ft.OnOrUsingJoin = leftWhereTable + "ON";
								bracketOpened = false;
								for (int t = 0; t < haveMoved.Count; t++)
									jE.Add(haveMoved[t]);
							}
						}
						// A table with OuterClosedBrace but no Outer marker, met outside a group,
						// also receives the held-back conditions.
						if (ft.OuterClosedBrace != null)
						{
							ft.OuterClosedBrace = null;
							ft.OnOrUsingJoin = leftWhereTable + "ON";
							for (int t = 0; t < haveMoved.Count; t++)
								jE.Add(haveMoved[t]);
						}
						// The reordered original list, with the join settings written onto its
						// tables, becomes the new FROM list.
						newFromClause.FromItemList = orgfromItemList;
					}
				}
				if (canSetFrom)
					to_sqs.FromClause = newFromClause;
			}
			return ;
		}
		
		
		/// <summary>
		/// Gets the FromTable object matching the given alias or table name and removes it from the list
		/// </summary>
		/// <param name="fromItemList">
		/// </param>
		/// <param name="tableAliasWhere">
		/// </param>
		/// <returns> 
		/// </returns>
		private FromTable getFromItem(ArrayList fromItemList, string tableAliasWhere)
		{
			
			for (int i = 0; i < fromItemList.Count; i++)
			{
				FromTable ft = (FromTable) fromItemList[i];
				if (ft.AliasName != null && ft.AliasName.Equals(tableAliasWhere))
				{
					fromItemList.RemoveAt(i);
					return ft;
				}
				else if (ft.TableName.Equals(tableAliasWhere))
				{
					fromItemList.RemoveAt(i);
					return ft;
				}
			}
			
			return null;
		}
		
		private FromTable getFromItemAfterConversion(ArrayList fromItemList, string tableAliasWhere, int database)
		{
			// Matches case-insensitively on the alias, then on the table name. The match is
			// removed from the list so it cannot be placed twice, and FromTable.convert of it for
			// the target is returned; a null name or no match gives null.
			for (int i = 0; i < fromItemList.Count; i++)
			{
				FromTable ft = (FromTable) fromItemList[i];
				if (ft != null && tableAliasWhere != null && ft.AliasName != null && ft.AliasName.ToUpper().Equals(tableAliasWhere.ToUpper()))
				{
					fromItemList.RemoveAt(i);
					return ft.convert(null, null, database);
				}
				else if ((tableAliasWhere != null && (tableAliasWhere.ToUpper().Equals(ft.TableName.ToString().ToUpper()))))
				{
					fromItemList.RemoveAt(i);
					return ft.convert(null, null, database);
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// gets the alias of the LHS of the where Item
		/// </summary>
		/// <param name="wit">
		/// </param>
		/// <returns>the TableName of the String 
		/// </returns>
		private string getTableAliasWhereL(WhereItem wit)
		{
			// Returns the table qualifier of the first left-side element that has one: a
			// TableColumn's table, a qualifier found inside a function argument, or the text
			// before the first dot of a string. Unqualified strings are skipped, and null means
			// nothing was found.
			WhereColumn wc = wit.LeftWhereExp;
			if (wc != null && wc.ColumnExpression != null && wc.ColumnExpression.Count > 0)
			{
				TableColumn tableColumn;
				for (int i = 0; i < wc.ColumnExpression.Count; i++)
				{
					if (wc.ColumnExpression[i] is TableColumn)
					{
						tableColumn = (TableColumn) wc.ColumnExpression[i] ;
						return tableColumn.getTableName();
					}
					else if (wc.ColumnExpression[i] is FunctionCalls)
					{
						
						// Function arguments are searched through the SelectColumn overload of
						// getTableAliasWhereR; an empty result is ignored and the search goes on.
						ArrayList funcArgs = ((FunctionCalls) wc.ColumnExpression[i]).FunctionArguments;
						for (int k = 0; k < funcArgs.Count; k++)
							if (funcArgs[k] is SelectColumn)
							{
								string tableName = getTableAliasWhereR((SelectColumn) funcArgs[k]);
								if (tableName != null && !tableName.Equals(""))
									return tableName;
							}
					}
					else if (wc.ColumnExpression[i] is string)
					{
						string strVal = (string) wc.ColumnExpression[i];
						if (strVal.IndexOf(".") == - 1)
						{
							continue;// if there is no "." then omit checking the above
						}
						else
						{
							// The substring starts at 0, so the whole prefix before the first
							// "." is returned.
							return strVal.Substring(0, (strVal.IndexOf(".")) - (0));
						}
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// gets the string representing the RHS of the where Item's Table Name
		/// </summary>
		/// <param name="wit">
		/// </param>
		/// <returns> the String representing the RHS table name
		/// </returns>
		private string getTableAliasWhereR(WhereItem wit)
		{
			// Same search on the right side, except that a quoted literal stops it with "".
			// Callers can thus tell a literal side ("") from a side with no table (null); for a.x
			// = 'abc' this returns "".
			WhereColumn wc = wit.RightWhereExp;
			if (wc != null && wc.ColumnExpression != null && wc.ColumnExpression.Count > 0)
			{
				TableColumn tableColumn;
				for (int i = 0; i < wc.ColumnExpression.Count; i++)
				{
					if (wc.ColumnExpression[i] is TableColumn)
					{
						tableColumn = (TableColumn) wc.ColumnExpression[i] ;
						return tableColumn.getTableName();
					}
					else if (wc.ColumnExpression[i] is FunctionCalls)
					{
						
						ArrayList funcArgs = ((FunctionCalls) wc.ColumnExpression[i]).FunctionArguments;
						for (int k = 0; k < funcArgs.Count; k++)
						{
							if (funcArgs[k] is SelectColumn)
							{
								string tableName = getTableAliasWhereR((SelectColumn) funcArgs[k]);
								if (tableName != null && !tableName.Equals(""))
									return tableName;
							}
						}
					}
					else if (wc.ColumnExpression[i] is string)
					{
						string strVal = (string) wc.ColumnExpression[i];
						if (strVal.StartsWith("'"))
							return "";
						if (strVal.IndexOf(".") == - 1)
						{
							continue;// if there is no "." then omit checking the above
						}
						else
						{
							return strVal.Substring(0, (strVal.IndexOf(".")) - (0));
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// gets the string representing the table name of the select column
		/// </summary>
		/// <param name="sc">
		/// </param>
		/// <returns> the String representing the table name
		/// </returns>
		private string getTableAliasWhereR(SelectColumn sc)
		{
			// Searches a select column the same way, recursing into nested function arguments;
			// here an empty result from a nested argument is returned as it is.
			if (sc != null && sc.ColumnExpression != null && sc.ColumnExpression.Count > 0)
			{
				for (int i = 0; i < sc.ColumnExpression.Count; i++)
				{
					if (sc.ColumnExpression[i] is TableColumn)
					{
						TableColumn tableColumn = (TableColumn) sc.ColumnExpression[i] ;
						return tableColumn.getTableName();
					}
					else if (sc.ColumnExpression[i] is FunctionCalls)
					{
						ArrayList funcArgs = ((FunctionCalls) sc.ColumnExpression[i]).FunctionArguments;
						for (int k = 0; k < funcArgs.Count; k++)
						{
							if (funcArgs[k] is SelectColumn)
							{
								string tableName = getTableAliasWhereR((SelectColumn) funcArgs[k]);
								if (tableName != null)
									return tableName;
							}
						}
					}
					else if (sc.ColumnExpression[i] is string)
					{
						string strVal = (string) sc.ColumnExpression[i];
						if (strVal.StartsWith("'"))
							return "";
						if (strVal.IndexOf(".") == - 1)
						{
							continue;// if there is no "." then omit checking the above
						}
						else
						{
							return strVal.Substring(0, (strVal.IndexOf(".")) - (0));
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Finds the table of an unqualified side by column metadata, looking at TableColumns and
		/// strings directly and one level into function arguments. Each hit overwrites ft, so the
		/// last resolvable element decides. The lookups also qualify the side's columns and remove
		/// the table from fromItemList.
		/// </summary>
		private FromTable getFromTableForNoAlias(WhereItem wit, bool right, SelectQueryStatement from_sqs, ArrayList fromItemList, int database)
		{
			WhereColumn wc = null;
			FromTable ft = null;
			if (right)
				wc = wit.RightWhereExp;
			else
				wc = wit.LeftWhereExp;
			if (wc != null)
			{
				ArrayList cols = wc.ColumnExpression;
				if (cols != null && cols.Count > 0)
				{
					for (int k = 0; k < cols.Count; k++)
					{
						if (cols[k] is TableColumn)
						{
							ft = getFromTableForTableColumnOrString(cols[k], ft, from_sqs, fromItemList, database, wc);
						}
						else if (cols[k] is FunctionCalls)
						{
							FunctionCalls fc = (FunctionCalls)cols[k];
							ArrayList args = fc.FunctionArguments;
							if (args != null)
							{
								for (int i = 0; i < args.Count; i++)
								{
									if (args[i] is TableColumn)
									{
										ft = getFromTableForTableColumnOrString(args[i], ft, from_sqs, fromItemList, database, wc);
									}
									if (args[i] is SelectColumn)
									{
										SelectColumn sc = (SelectColumn) args[i];
										ArrayList scCols = sc.ColumnExpression;
										if (scCols != null)
										{
											for (int j = 0; j < scCols.Count; j++)
											{
												if (scCols[j] is TableColumn)
												{
													ft = getFromTableForTableColumnOrString(scCols[j], ft, from_sqs, fromItemList, database, wc);
												}
											}
										}
									}
								}
							}
						}
						else if (cols[k] is string)
						{
							ft = getFromTableForTableColumnOrString(cols[k], ft, from_sqs, fromItemList, database, wc);
						}
					}
				}
			}
			
			return ft;
		}

		/// <summary>
		/// Looks up the column's table with MetadataInfoUtil.getTableOfColumn on from_sqs and takes
		/// the converted table out of fromItemList. It then rewrites the whole WhereColumn to carry
		/// the alias, or the table name when there is no alias. An element of any other type leaves
		/// ft as it was passed in.
		/// </summary>
		private FromTable getFromTableForTableColumnOrString(object object_Renamed, FromTable ft, SelectQueryStatement from_sqs, ArrayList fromItemList, int database, WhereColumn whc)
		{
			if (object_Renamed is TableColumn)
			{
				TableColumn tc = (TableColumn) object_Renamed;
				ft = MetadataInfoUtil.getTableOfColumn(from_sqs, tc);
			}
			else if (object_Renamed is string)
				ft = MetadataInfoUtil.getTableOfColumn(from_sqs, object_Renamed.ToString());
			
			if (ft != null && ft.TableName != null)
			{
				string tableName = ft.TableName.ToString();
				string aliasName = ft.AliasName;
				if (aliasName != null)
					tableName = ft.AliasName;
				// The result is null when an earlier lookup already took this table out of the
				// list.
				ft = getFromItemAfterConversion(fromItemList, tableName, database);
				for (int j = 0; j < whc.ColumnExpression.Count; j++)
				{
					object cCol = whc.ColumnExpression[j];
					if (cCol != null)
					{
						if (cCol is TableColumn)
						{
							TableColumn cTC = (TableColumn) cCol;
							cTC.setTableName(tableName);
						}
						else if (cCol is FunctionCalls)
						{
							FunctionCalls fc = (FunctionCalls) cCol;
							ArrayList args = fc.FunctionArguments;
							if (args != null)
							{
								for (int j1 = 0; j1 < args.Count; j1++)
								{
									if (args[j1] is SelectColumn)
									{
										SelectColumn sc = (SelectColumn) args[j1];
										ArrayList cols = sc.ColumnExpression;
										if (cols != null)
										{
											for (int k = 0; k < cols.Count; k++)
											{
												if (cols[k] is TableColumn)
												{
													TableColumn tc = (TableColumn) cols[k];
													tc.setTableName(tableName);
												}
											}
										}
									}
								}
							}
						}
						else if (cCol is string)
						{
							// Bare string columns gain the qualifier. With alias t1, "col1"
							// becomes "t1.col1", and every string in the list equal to it,
							// ignoring case, is replaced the same way.
							object tmpOrg = cCol;
							cCol = tableName + "." + cCol.ToString();
							
							ArrayList cols = whc.ColumnExpression;
							if (cols != null)
							{
								for (int k = 0; k < cols.Count; k++)
								{
									if (cols[k] is string && cols[k].ToString().ToUpper().Equals(tmpOrg.ToString().ToUpper()))
									{
										cols[k] = cCol;
									}
								}
							}
						}
					}
				}
				return ft;
			}
			return ft;
		}
		
		/// <summary>
		/// gets the join type of the specified where Items
		/// </summary>
		/// <param name="wit">The where item used for joining two
		/// </param>
		/// <returns>the join type eg "LEFT OUTER JOIN" or "RIGHT OUTER JOIN" or null
		/// </returns>
		private string getJoinType(WhereItem wit)
		{
			if (wit.getLeftJoin() != null)
				return new System.Text.StringBuilder(" LEFT OUTER JOIN ").ToString();
			else if (wit.getRightJoin() != null)
				return new System.Text.StringBuilder(" RIGHT OUTER JOIN ").ToString();
			else
				return null;
		}
		
		/// <summary>
		/// Before the join type is decided, the current item is flipped if any earlier item has the
		/// same right-hand table alias, as given by WhereColumn.getTableAlias. The sides swap and a
		/// left marker becomes a right one and the reverse. The flip changes the item in the
		/// caller's list.
		/// </summary>
		private string getJoinType(FromTable ft, ArrayList whereItemList, int position_of_curr_wit)
		{
			bool replace = false;
			WhereItem curr_wit = (WhereItem) whereItemList[position_of_curr_wit];
			WhereColumn tempWhc = curr_wit.RightWhereExp;
			for (int i = 0; i < position_of_curr_wit; i++)
			{
				WhereItem wit = (WhereItem) whereItemList[i];
				if (wit != null && curr_wit != null)
				{
					WhereColumn wc = wit.RightWhereExp;
					if (tempWhc != null && wc != null)
					{
						string table2Alias = tempWhc.getTableAlias();
						string table1Alias = wc.getTableAlias();
						if (table2Alias != null && table1Alias != null)
						{
							if (tempWhc.getTableAlias().Equals(wc.getTableAlias()))
							{
								replace = true;
								break;
							}
						}
					}
				}
			}
			if (replace)
			{
				WhereColumn tmpWhc = curr_wit.LeftWhereExp;
				curr_wit.RightWhereExp = tmpWhc;
				curr_wit.LeftWhereExp = tempWhc;
				string tempLeft = curr_wit.getLeftJoin();
				string tempRight = curr_wit.getRightJoin();
				if (tempLeft != null)
				{
					curr_wit.setRightJoin(tempLeft);
					curr_wit.setLeftJoin(null);
				}
				if (tempRight != null)
				{
					curr_wit.setLeftJoin(tempRight);
					curr_wit.setRightJoin(null);
				}
			}
			return getJoinType(curr_wit, ft);
		}

		
		/// <summary>
		/// gets the join type of the specified where Items
		/// </summary>
		/// <param name="wit">The where item used for joining two
		/// </param>
		/// <returns>the join type eg "LEFT OUTER JOIN" or "RIGHT OUTER JOIN" or null
		/// </returns>
		private string getJoinType(WhereItem wit, FromTable ft)
		{
			// Compares the table's alias, or its name, with each side of the item, ignoring case.
			// A left marker gives LEFT OUTER JOIN when the table is on the right and RIGHT OUTER
			// JOIN when it is on the left; a right marker gives the reverse. No marker, no table,
			// or a table on neither side gives null, which callers treat as a plain condition.
			string jt = null;
			if (ft != null)
			{
				if (ft.AliasName != null)
					jt = ft.AliasName;
				else
					jt = ft.TableName.ToString();
				
				
				string leftWhereTable = getTableAliasWhereL(wit);
				string rightWhereTable = getTableAliasWhereR(wit);
				
				if (wit.getLeftJoin() != null)
				{
					if (rightWhereTable != null && rightWhereTable.ToUpper().Equals(jt.ToUpper()))
						return new System.Text.StringBuilder(" LEFT OUTER JOIN ").ToString();
					if (leftWhereTable != null && leftWhereTable.ToUpper().Equals(jt.ToUpper()))
						return new System.Text.StringBuilder(" RIGHT OUTER JOIN ").ToString();
				}
				else if (wit.getRightJoin() != null)
				{
					if (leftWhereTable != null && leftWhereTable.ToUpper().Equals(jt.ToUpper()))
						return new System.Text.StringBuilder(" LEFT OUTER JOIN ").ToString();
					if (rightWhereTable != null && rightWhereTable.ToUpper().Equals(jt.ToUpper()))
						return new System.Text.StringBuilder(" RIGHT OUTER JOIN ").ToString();
				}
			}
			return null;
		}

		
		/// <summary>
		/// Loads the Where Item in the where Items object of the where expression to the
		/// vectors, expanding all the inner WhereExpression to one where Item vectors
		/// and Vector of Operator having the operators used in the where Expressions
		/// </summary>
		/// <param name="whereItemList">a Vector 
		/// </param>
		/// <param name="operatorList"> a vector of operators for adding the operator for each
		/// fwhere item - i.e the operators are also brought to the same level as the whereitems
		/// </param>
		public virtual void  loadWhereItemsOperators(ArrayList whereItemList, ArrayList operatorList)
		{
			// Works depth first, so the items of a nested group appear where the group stood, and
			// nulls are skipped. For each item, the whole operator list of its own level, not a
			// single operator, is added to operatorList.
			for (int i = 0; i < whereItems.Count; i++)
			{
				object tempObj = whereItems[i];
				if (tempObj is WhereItem)
				{
					whereItemList.Add(tempObj);
					operatorList.Add(operators);
				}
				else if (tempObj is WhereExpression)
				{
					WhereExpression tempWhrExp = (WhereExpression) tempObj;
					tempWhrExp.loadWhereItemsOperators(whereItemList, operatorList);
				}
			}
		}
		
		/// <summary>
		/// Group the whereItems of the same type namely corresponding to
		/// two tables used
		/// asssumes that the numberof WHereItems and numebr of joinExpressions is same
		/// </summary>
		private void  groupWhereItems(ArrayList whereItemList, ArrayList[] joinExpression, WhereExpression newWhereExpression)
		{
			//the whereItemList is group of where items usually corresponding to AND operators
			string[] table1 = new string[whereItemList.Count];
			string[] table2 = new string[whereItemList.Count];
			ArrayList vecTableNames = new ArrayList(10);
			ArrayList wIOuter = new ArrayList(10);
			ArrayList myOper = new ArrayList(10);
			
			//this is used to remove all the whereItems which do not contain the continuous
			int outerWhereItemLengths = - 1;
			for (int i = 0; i < whereItemList.Count; i++)
			{
				TableColumn whrTableColumn1;
				
				WhereItem wit2 = (WhereItem) whereItemList[i];
				WhereColumn wc1 = wit2.LeftWhereExp;
				WhereColumn wc2 = wit2.RightWhereExp;
				
				if (wit2.getLeftJoin() == null && wit2.getRightJoin() == null)
				{
					wIOuter.Add(wit2);
					whereItemList.RemoveAt(i);
					outerWhereItemLengths++;
					i--;
				}
				else
				{
					if (wc1.ColumnExpression != null)
					{
						if (wc1.ColumnExpression[0] is TableColumn)
						{
							whrTableColumn1 = (TableColumn) wc1.ColumnExpression[0] ;
							table1[i] = whrTableColumn1.getTableName();
						}
						if (wc1.ColumnExpression[0] is string)
						{
							string str = (string) wc1.ColumnExpression[0];
							if (str.IndexOf('.') != - 1)
								table1[i] = str.Substring(0, (str.IndexOf(".")) - (0));
						}
					}
					if (wc2.ColumnExpression != null)
					{
						if (wc2.ColumnExpression[0] is TableColumn)
						{
							whrTableColumn1 = (TableColumn) wc2.ColumnExpression[0] ;
							table2[i] = whrTableColumn1.getTableName();
						}
						if (wc2.ColumnExpression[0] is string)
						{
							string str = (string) wc2.ColumnExpression[0];
							if (str.IndexOf('.') != - 1)
								table2[i] = str.Substring(0, (str.IndexOf(".")) - (0));
						}
					}

					bool present = false;
					for (int j = 0; j < vecTableNames.Count; j++)
					{
						string str = (string) vecTableNames[j];
						if (str.Equals(table1[i] + table2[i]))
						{
							vecTableNames.Add(table1[i] + table2[i]);
							present = true;
							break;
						}
						else if (str.Equals(table2[i] + table1[i]))
						{
							vecTableNames.Add(table2[i] + table1[i]);
							present = true;
							break;
						}
					}
					if (!present)
						vecTableNames.Add(table1[i] + table2[i]);
				}
			}
			//REMOVE THE WHEREITEMS WHICH ARE REFERING TO THE SAME COLUMN
			int outerLen = outerWhereItemLengths;
			for (int i = 0; i < outerLen; i++)
				myOper.Add(" AND ");


			newWhereExpression.Operator = myOper;
			newWhereExpression.WhereItem = wIOuter;

			bool removed = false;
			int joinSize = vecTableNames.Count;
			for (int i = 0; i < joinSize; i++)
			{
				joinExpression[i] = new ArrayList(10);
				int k;
				WhereItem temp = (WhereItem) whereItemList[i];
				joinExpression[i].Add(temp);
				int[] removeIndex = new int[whereItemList.Count];
				int index = 0;
				for (k = i + 1; k < joinSize; k++)
				{
					if (vecTableNames[i].Equals(vecTableNames[k]))
					{
						removeIndex[index++] = k;
						removed = true;
					}
				}
				if (removed)
				{
					for (int p = 0; p < removeIndex.Length && (removeIndex[p] != 0); p++)
					{
						joinExpression[i].Add(new System.Text.StringBuilder("AND").ToString());
						object toBeRemoved = whereItemList[removeIndex[p]];
						whereItemList.RemoveAt(removeIndex[p]);
						WhereItem wiToBeAdded = (WhereItem) toBeRemoved;
						wiToBeAdded.MovedToFromClause = true;
						vecTableNames.RemoveAt(removeIndex[p]);
						decrement(removeIndex);
						wiToBeAdded.setLeftJoin(null);
						wiToBeAdded.setRightJoin(null);
						joinExpression[i].Add(wiToBeAdded);
						joinSize--;
						k--;
					}
					removed = false;
				}
			}
		}

		/// <summary>
		/// Shifts the pending removal indexes down by one after an element before them was
		/// removed from the list.
		/// </summary>
		private void decrement(int[] indexes)
		{
			for (int i = 0; i < indexes.Length; i++)
				if (indexes[i] > 0)
					indexes[i]--;
		}
		
		/// <summary>
		/// Reduces the flattened list to one item per group of joins and fills joinExpression[k]
		/// with a single WhereExpression holding that group's converted conditions joined by AND.
		/// Items without join markers are removed from the caller's list along the way.
		/// </summary>
		private void  groupWhereItems(ArrayList whereItemList, ArrayList[] joinExpression, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			//the whereItemList is group of where items usually corresponding to AND operators
			string[] table1 = new string[whereItemList.Count];
			string[] table2 = new string[whereItemList.Count];
			ArrayList vecTableNames = new ArrayList(10);
			WhereExpression wExp = null;
			
			// A right-marked item comparing a table to a literal (quoted, negative or integer) is
			// moved to a position past a later right-marked item that uses the same left table and
			// has tables on both sides. i-- then rechecks whatever item now sits at i.
			for (int i = 0; i < whereItemList.Count; i++)
			{
				WhereItem wit = (WhereItem) whereItemList[i];
				if (wit != null && wit.getRightJoin() != null)
				{
					WhereColumn wc1 = wit.LeftWhereExp;
					WhereColumn wc2 = wit.RightWhereExp;
					if (wc1 == null || wc2 == null)
						continue;

					string strAlias = getTableAliasName(wc1);
					int val = - 1;
					bool isInt = false;
					try
					{
						// A failed Int32.Parse just means the right side is not an integer; the
						// exception is swallowed.
						val = System.Int32.Parse(wc2.ToString().Trim());
						isInt = true;
					}
					catch (System.Exception)
					{
					}
					if (strAlias != null && !((strAlias).Equals("")) && (wc2.ToString().Trim().StartsWith("'") || wc2.ToString().Trim().StartsWith("-") || isInt))
					{
						for (int j = i + 1; j < whereItemList.Count; j++)
						{
							WhereItem nxtWit = (WhereItem) whereItemList[j];
							if (nxtWit.getRightJoin() != null)
							{
								WhereColumn wc11 = nxtWit.LeftWhereExp;
								WhereColumn wc22 = nxtWit.RightWhereExp;
								string strAlias1 = getTableAliasName(wc11);
								string strAlias2 = getTableAliasName(wc22);
								if (strAlias1 != null && !((strAlias1).Equals("")) && (strAlias2 != null && !((strAlias2).Equals(""))) && (strAlias1.Equals(strAlias)))
								{
									object tmpObjToBeAdded = whereItemList[i];
									whereItemList.RemoveAt(i);
									WhereItem curWhrItem = (WhereItem) tmpObjToBeAdded;
									whereItemList.Insert(j + 1, curWhrItem);
									i--;
									break;
								}
							}
						}
					}
				}
			}
			
			// Second pass: plain items leave the list, and for each remaining item table1[i] and
			// table2[i] record the table on each side, "" when it is unknown.
			for (int i = 0; i < whereItemList.Count; i++)
			{
				WhereItem wit2 = (WhereItem) whereItemList[i];
				if (wit2.getLeftJoin() == null && wit2.getRightJoin() == null)
				{
					whereItemList.RemoveAt(i);
					i--;
				}
				else
				{
					TableColumn tc = new TableColumn();
					WhereColumn wc1 = wit2.LeftWhereExp;
					WhereColumn wc2 = wit2.RightWhereExp;
					if (wc1 != null && wc1.ColumnExpression != null)
					{
						if (wc1.ColumnExpression[0] is TableColumn)
						{
							tc = (TableColumn) wc1.ColumnExpression[0] ;
							// A TableColumn without a table name, or a "?" placeholder, is
							// resolved through metadata with the alias preferred; a column that
							// cannot be resolved gives "".
							if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
							{
								string tableName = null;
								FromTable ft = MetadataInfoUtil.getTableOfColumn(from_sqs, tc); 
								if (ft != null)
								{
									tableName = ft.AliasName;
									if (tableName != null)
										table1[i] = tableName;
									else
										table1[i] = ft.TableName.ToString();
								}
								else
								{
									table1[i] = "";
								}
							}
							else
							{
								table1[i] = tc.getTableName();
							}
						}
						if (wc1.ColumnExpression[0] is FunctionCalls)
						{
							FunctionCalls tmpFn = (FunctionCalls) wc1.ColumnExpression[0];
							// Function arguments are flattened with putObjectsInOneList, and only
							// the first leaf is examined.
							ArrayList col = putObjectsInOneList(tmpFn.FunctionArguments);
							if (col.Count > 0)
							{
								if (col[0] is TableColumn)
								{
									tc = (TableColumn) col[0];
									if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
									{
										table1[i] = "";
									}
									else
									{
										table1[i] = tc.getTableName();
									}
								}
								if (col[0] is SelectColumn)
								{
									SelectColumn whSCol = (SelectColumn) col[0];
									if (whSCol.ColumnExpression != null)
									{
										for (int mcount = 0; mcount < whSCol.ColumnExpression.Count; mcount++)
										{
											if (whSCol.ColumnExpression[mcount] is TableColumn)
											{
												tc = (TableColumn) whSCol.ColumnExpression[mcount];
												if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
												{
													table1[i] = "";
												}
												else
												{
													table1[i] = tc.getTableName();
												}
											}
										}
									}
								}
								if (col[0] is string)
								{
									string table1Name = (string) col[0];
									if (table1Name.IndexOf('.') != - 1)
										table1[i] = table1Name.Substring(0, (table1Name.IndexOf(".")) - (0));
									else
										table1[i] = "";
								}
							}
							else
							{
								table1[i] = tc.getTableName();
							}
						}
						if (wc1.ColumnExpression[0] is string)
						{
							string str = (string) wc1.ColumnExpression[0];
							if (str.IndexOf('.') != - 1)
								table1[i] = str.Substring(0, (str.IndexOf(".")) - (0));
							else
								table1[i] = "";
						}
					}
					else
						table1[i] = ""; // send a null value if the whereitem RHS is NULL
												// eg table1.col1 (+) = NULL; in all such cases the join
												// conditon is fullfilled and thus no condition refering to this col should be till.
					if (wc2 != null && wc2.ColumnExpression != null)
					{
						if (wc2.ColumnExpression[0] is SelectColumn)
						{
							ArrayList selCols = ((SelectColumn) wc2.ColumnExpression[0]).ColumnExpression;
							for (int k = 0; k < selCols.Count; k++)
							{
								if (selCols[k] is TableColumn)
								{
									tc = (TableColumn) selCols[k];
									if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
									{
										table2[i] = "";
									}
									else
									{
										table2[i] = tc.getTableName();
									}
									break;
								}
							}
						}
						
						if (wc2.ColumnExpression[0] is TableColumn)
						{
							tc = (TableColumn) wc2.ColumnExpression[0] ;
							if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
							{
								string tableName = null;

								FromTable ft = MetadataInfoUtil.getTableOfColumn(from_sqs, tc); 
								if (ft != null)
								{
									tableName = ft.AliasName;
									if (tableName != null)
										table2[i] = tableName;
									else
										table2[i] = ft.TableName.ToString();
								}
								else
								{
									table2[i] = "";
								}
							}
							else
							{
								table2[i] = tc.getTableName();
							}
						}
						if (wc2.ColumnExpression[0] is FunctionCalls)
						{
							FunctionCalls tmpFn = (FunctionCalls) wc2.ColumnExpression[0];
							ArrayList col = putObjectsInOneList(tmpFn.FunctionArguments);
							if (col.Count > 0)
							{
								if (col[0] is TableColumn)
								{
									tc = (TableColumn) col[0] ;
									if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
									{
										table2[i] = "";
									}
									else
									{
										table2[i] = tc.getTableName();
									}
								}
								else if (col[0] is SelectColumn)
								{
									SelectColumn whSCol = (SelectColumn) col[0];
									if (whSCol.ColumnExpression != null)
									{
										for (int mcount = 0; mcount < whSCol.ColumnExpression.Count; mcount++)
										{
											if (whSCol.ColumnExpression[mcount] is TableColumn)
											{
												tc = (TableColumn) whSCol.ColumnExpression[mcount];
												if (tc.getTableName() == null && tc.getColumnName().Trim().Equals("?"))
												{
													table2[i] = "";
												}
												else
												{
													table2[i] = tc.getTableName();
												}
											}
										}
									}
								}
								else if (col[0] is string)
								{
									string table2Name = (string) col[0];
									if (table2Name.IndexOf('.') != - 1)
										table2[i] = table2Name.Substring(0, (table2Name.IndexOf(".")) - (0));
									else
										table2[i] = "";
								}
							}
							else
							{
								table2[i] = tc.getTableName();
							}
						}
						
						if (wc2.ColumnExpression[0] is string)
						{
							string str = (string) wc2.ColumnExpression[0];
							if (str.IndexOf('.') != - 1)
								table2[i] = str.Substring(0, (str.IndexOf(".")) - (0));
							else
								table2[i] = "";
						}
					}
					else
						table2[i] = "";
				
					// Each item adds one table-pair key "t1-t2" to vecTableNames, written in the
					// same orientation as any earlier matching key, so an item on a and b followed
					// by one on b and a both give "a-b".
					bool present = false;
					for (int j = 0; j < vecTableNames.Count; j++)
					{
						if (table1[i] != null && table2[i] != null)
						{
							string str = (string) vecTableNames[j];
							string uRight = new System.Text.StringBuilder(table1[i]).Append("-").Append(table2[i]).ToString();
							string dRight = new System.Text.StringBuilder(table2[i]).Append("-").Append(table1[i]).ToString();
							if (str.Equals(uRight))
							{
								vecTableNames.Add(uRight);
								present = true;
								break;
							}
							else if (str.Equals(dRight))
							{
								vecTableNames.Add(dRight);
								present = true;
								break;
							}
						}
					}
					if (!present)
						if (table1[i] != null && table2[i] != null)
							vecTableNames.Add(new System.Text.StringBuilder().Append(table1[i]).Append("-").Append(table2[i]).ToString());
				}
			}
			
			bool removed = false;
			int joinSize = vecTableNames.Count;
			// Third pass: item i starts group i. Every later item with the same key, or whose
			// one-sided key names a table in this key, joins that group; "a-" is cut to "a", which
			// is found in "a-b".
			for (int i = 0; i < joinSize; i++)
			{
				wExp = new WhereExpression();
				joinExpression[i] = new ArrayList(10);
				WhereItem temp = (WhereItem) whereItemList[i];
				wExp.addWhereItem(temp.convert(to_sqs, from_sqs, database));
				int[] removeIndex = new int[whereItemList.Count];
				int index = 0;
				for (int k = i + 1; k < joinSize; k++)
				{
					if (vecTableNames[i].Equals(vecTableNames[k]))
					{
						removeIndex[index++] = k;
						removed = true;
					}
					else
					{
						//the table names are added every time for the same where item
						string str1 = (string) vecTableNames[i];
						string str11 = (string) vecTableNames[k];
						if (str11.EndsWith("-"))
							str11 = str11.Substring(0, (str11.Length - 1) - (0));
						else if (str11.StartsWith("-"))
							str11 = str11.Substring(1);
						
						if (str1.IndexOf("-" + str11) != - 1 || str1.IndexOf(str11 + "-") != - 1)
						{
							removeIndex[index++] = k;
							removed = true;
						}
					}
				}
				if (removed)
				{
					// removeIndex holds positions in ascending order, taken before any removal, so
					// subtracting p allows for the p entries already removed: positions 2 and 4
					// become removals at 2 and 3. The scan stops at the first 0, which is never a
					// real position since k starts above i.
					for (int p = 0; p < removeIndex.Length && (removeIndex[p] != 0); p++)
					{
						wExp.addOperator("AND");
						object tmp = whereItemList[removeIndex[p] - p];
						whereItemList.RemoveAt(removeIndex[p] - p);
						WhereItem tmpWit = (WhereItem) tmp;
						vecTableNames.RemoveAt(removeIndex[p] - p);

						wExp.addWhereItem(tmpWit.convert(to_sqs, from_sqs, database));
						joinSize--;
					}
					removed = false;
				}
				
				// Removed items leave whereItemList as well, so afterwards whereItemList[k] and
				// joinExpression[k] describe the same group.
				joinExpression[i].Add(wExp);
			}
		}
		
		/// <summary>
		/// Order the whereItemList and the joinExpression list to sequence the ANSI-SQL join order
		/// 
		/// requirereds the whereItemList and the joinExpression to be same - simply re-arranges the where items
		/// and flatulates it to an anxial CROSS JOIN grpah
		/// ensures that each node has at least one join condition
		/// </summary>
		/// <param name="whereItemList">the list of all whereItems
		/// </param>
		/// <param name="joinExpression">the expression representing the joins (in the format W1 AND W2 AND W3, W4, W5 AND W6)
		/// </param>
		public virtual void  orderWhereItems(ArrayList whereItemList, ArrayList[] joinExpression)
		{
			// For each item i, later items sharing any table with it (compared ignoring case) are
			// pulled up right after it and after the ones pulled before them. joinExpression
			// entries are rotated the same way, so each stays with its item. With pairs [a-b, c-d,
			// b-c], b-c is pulled to index 1, giving [a-b, b-c, c-d].
			int size = whereItemList.Count;
			
			for (int i = 0; i < size; i++)
			{
				WhereItem wit = (WhereItem) whereItemList[i];
				
				string leftAlias = getTableAliasWhereL(wit);
				string rightAlias = getTableAliasWhereR(wit);
				
				int incrLoc = i + 1;
				for (int j = i + 1; j < size; j++)
				{
					WhereItem wit1 = (WhereItem) whereItemList[j];
					
					string cleftAlias = getTableAliasWhereL((WhereItem) wit1);
					string crightAlias = getTableAliasWhereR((WhereItem) wit1);
					if ((leftAlias != null && cleftAlias != null && leftAlias.ToUpper().Equals(cleftAlias.ToUpper())) || ((leftAlias != null && crightAlias != null && leftAlias.ToUpper().Equals(crightAlias.ToUpper()))) || ((rightAlias != null && cleftAlias != null && rightAlias.ToUpper().Equals(cleftAlias.ToUpper()))) || ((rightAlias != null && crightAlias != null && rightAlias.ToUpper().Equals(crightAlias.ToUpper()))))
					{
						object tmpObj = whereItemList[j];
						whereItemList.RemoveAt(j);
						whereItemList.Insert(incrLoc, tmpObj);
						// The rotation shifts entries incrLoc to j-1 up by one slot and puts the
						// moved item's entry at incrLoc.
						ArrayList tmpJElement = joinExpression[incrLoc];
						for (int p = incrLoc; p < j; p++)
						{
							ArrayList tmpElement = joinExpression[p + 1];
							joinExpression[p + 1] = tmpJElement;
							tmpJElement = tmpElement;
						}
						joinExpression[incrLoc] = tmpJElement;
						incrLoc += 1;
					}
				}
			}
		}
		
		/// <summary>
		/// arrange the where item list according to the From Clause
		/// flatuens the where expressions. but maintains the join order
		/// IMPORTANT: if the from items are not joined inih the where Item, then they are joined
		/// AT THE END
		/// </summary>
		/// <param name="whereItemList">
		/// </param>
		/// <param name="fromItemList">
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual ArrayList arrangeTheWhereItemListAccordingToTheOrderInFromItemList(ArrayList whereItemList, ArrayList fromItemList)
		{
			// For every pair of FROM tables in order (first with second, first with third, and so
			// on), the items joining that pair are moved to the new list; items matching no pair
			// are appended at the end.
			ArrayList newwhereItemList = new ArrayList(10);
			
			ArrayList originalwhereItemList = whereItemList;
			ArrayList originalfromItemList = fromItemList;
			
			for (int i = 0; i < originalfromItemList.Count; i++)
			{
				FromTable ft1 = null;
				// to deal with fromClause as well; like T1, T2 , (T3 INNER JOIN T4) AS T5
				if (originalfromItemList[i] is FromTable)
					ft1 = (FromTable) originalfromItemList[i];
				else if (originalfromItemList[i] is FromClause)
				{
					// For a nested FromClause entry, the last FromTable inside it stands for the
					// whole entry.
					ArrayList tmpI = ((FromClause) originalfromItemList[i]).FromItemList;
					for (int k = 0; k < tmpI.Count; k++)
						if (tmpI[k] is FromTable)
							ft1 = (FromTable) tmpI[k];
						else
							arrangeTheWhereItemListAccordingToTheOrderInFromItemList(whereItemList, tmpI);
				}
				for (int j = i + 1; j < originalfromItemList.Count; j++)
				{
					FromTable ft2 = null;
					// to deal with fromClasue as well; like T1, T2 , (T3 INNER JOIN T4) AS T5
					if (originalfromItemList[j] is FromTable)
						ft2 = (FromTable) originalfromItemList[j];
					else if (originalfromItemList[j] is FromClause)
					{
						ArrayList tmpI = ((FromClause) originalfromItemList[j]).FromItemList;
						for (int k = 0; k < tmpI.Count; k++)
							if (tmpI[k] is FromTable)
								ft2 = (FromTable) tmpI[k];
							else
								arrangeTheWhereItemListAccordingToTheOrderInFromItemList(whereItemList, tmpI);
					}
					
					orderTheWhereItemAccordingToTheFromItem(ft1, ft2, newwhereItemList, originalwhereItemList);
				}
				
			}
			
			for (int i = 0; i < originalwhereItemList.Count; i++)
				newwhereItemList.Add(originalwhereItemList[i]);
			return newwhereItemList;
		}
		
		
		/// <summary>
		/// moves the where items joining the two from items to the arranged list
		/// </summary>
		/// <param name="ft1">
		/// </param>
		/// <param name="ft2">
		/// </param>
		/// <param name="arrangeWhereItemList">
		/// </param>
		/// <param name="originalWhereItemList">
		/// </param>
		public virtual void  orderTheWhereItemAccordingToTheFromItem(FromTable ft1, FromTable ft2, ArrayList arrangeWhereItemList, ArrayList originalWhereItemList)
		{
			// noOfArrangeItems records the list size before this pair, and every match is inserted
			// at that position, so matches for one pair end up in reverse of their original order:
			// m1 then m2 gives [m2, m1]. Items written the other way round are flipped, with sides
			// and join markers swapped, so their left side names ft1.
			int noOfArrangeItems = arrangeWhereItemList.Count;
			
			for (int i = 0; i < originalWhereItemList.Count; i++)
			{
				WhereItem wit = (WhereItem) originalWhereItemList[i];
				
				string leftAlias = getTableAliasWhereL(wit);
				string rightAlias = getTableAliasWhereR(wit);
				string table1 = ft1.AliasName;
				string table2 = ft2.AliasName;
				if (table1 == null)
					table1 = ft1.TableName.ToString();
				if (table2 == null)
					table2 = ft2.TableName.ToString();

				if (table1.ToUpper().Equals(leftAlias.ToUpper()) && table2.ToUpper().Equals(rightAlias.ToUpper()))
				{
					//add the right to the same location
					if( arrangeWhereItemList.Count > noOfArrangeItems)
						arrangeWhereItemList.Insert(noOfArrangeItems,wit);
					else
						arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
				else if ((table1.ToUpper().Equals(rightAlias.ToUpper()) && table2.ToUpper().Equals(leftAlias.ToUpper())))
				{
					WhereColumn leftWhereCol = wit.LeftWhereExp;
					WhereColumn rightWhereCol = wit.RightWhereExp;
					string leftJoin = wit.getLeftJoin();
					string rightJoin = wit.getRightJoin();
					wit.setLeftJoin(rightJoin);
					wit.setRightJoin(leftJoin);
					wit.LeftWhereExp = rightWhereCol;
					wit.RightWhereExp = leftWhereCol;

					//add the right to the same location
					if(arrangeWhereItemList.Count > noOfArrangeItems)
						arrangeWhereItemList.Insert(noOfArrangeItems,wit );
					else
						arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
				else if ((leftAlias == null && table1.ToUpper().Equals(rightAlias.ToUpper())))
				{
					// Items whose other side is a literal or has no table are matched on ft1 alone
					// and appended at the end of the list.
					arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
				else if (leftAlias != null && leftAlias.Trim().Equals("") && table1.ToUpper().Equals(rightAlias.ToUpper()))
				{
					arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
				else if (rightAlias == null && table1.ToUpper().Equals(leftAlias.ToUpper()))
				{
					arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
				else if (rightAlias != null && rightAlias.Trim().Equals("") && table1.ToUpper().Equals(leftAlias.ToUpper()))
				{
					arrangeWhereItemList.Add(wit);
					originalWhereItemList.RemoveAt(i);
					i--;
					//original whereitems size is reducd
				}
			}
		}

		/// <summary>
		/// This method is used to convert the RowNumClause WhereItem to Fetch Clause
		/// </summary>
		/// <param name="to_sqs">
		/// </param>
		/// <param name="from_sqs">
		///  
		/// </param>
		private void  addFetchClause(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Turns the ROWNUM limit into FETCH FIRST n ROWS ONLY, so ROWNUM < 11 gives FETCH
			// FIRST 10 ROWS ONLY. A column gives FetchCountVariable instead, with " - 1" for
			// operators other than <= and =.
			if (to_sqs == null)
				return ;
			FetchClause fc = new FetchClause();
 
            string rownumValue = "0";
            if (rownumClause.RownumValue is SelectQueryStatement)
                throw new ConvertException("Conversion failure.. Subquery can't be converted");
			if (rownumClause.RownumValue is SelectColumn)
			{
				SelectColumn selectColumn = (SelectColumn) rownumClause.RownumValue;
				ArrayList columnExpr = selectColumn.ColumnExpression;
				for (int k = 0; k < columnExpr.Count; k++)
				{
					if (columnExpr[k] is FunctionCalls)
						throw new ConvertException("Conversion failure.. Function calls can't be converted");
					if (columnExpr[k] is TableColumn)
                        if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                            fc.FetchCountVariable = ((TableColumn)columnExpr[k]).ToString();
						else
							fc.FetchCountVariable = ((TableColumn) columnExpr[k])+ "" + " - 1";
					else if (columnExpr[k] is string && columnExpr.Count == 1)
						rownumValue = (string) columnExpr[k];
					else
						throw new ConvertException("Conversion failure.. Expression can't be converted");
				}
			}

			fc.setFetchFirstClause("FETCH FIRST");
			fc.setRowOnlyClause("ROWS ONLY");
            // <= and = copy the literal text as written. Only the other operators parse it, and a
            // non-integer literal then makes Int32.Parse throw FormatException.
            if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                fc.setFetchCount(rownumValue);
			else
				fc.setFetchCount((System.Int32.Parse(rownumValue) - 1) + "");
			// A second fetch clause on the same statement is rejected with ConvertException.
			if (to_sqs.FetchClause != null)
				throw new ConvertException();
			
			to_sqs.FetchClause = fc;
			SelectStatement tmpss = to_sqs.SelectStatement;
			// Select-list columns named rownum, in any case, are renamed to ROW_NUMBER() OVER().
			if (tmpss != null)
			{
				ArrayList columns = tmpss.getSelectItemList();
				if (columns != null)
				{
					for (int count = 0; count < columns.Count; count++)
					{
						if (columns[count] is SelectColumn)
						{
							SelectColumn tmpSC = (SelectColumn) columns[count];
							if (tmpSC != null)
							{
								ArrayList col = tmpSC.ColumnExpression;
								if (col != null)
								{
									for (int cc = 0; cc < col.Count; cc++)
									{
										if (col[cc] is TableColumn)
										{
											TableColumn tmpCol = (TableColumn) col[cc];
											if (tmpCol != null)
											{
												string columnName = tmpCol.getColumnName();
												if (columnName != null && columnName.ToLower().Equals("rownum"))
												{
													tmpCol.setColumnName("ROW_NUMBER() OVER()");
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			
			// Any LIMIT clause is cleared, so the statement carries only the fetch clause.
			to_sqs.LimitClause = null;
			return ;
		}
		
		/// <summary>
		/// This method is used to convert the RowNumClause WhereItem to Limit Clause eg for mysql
		/// </summary>
		/// <param name="to_sqs">
		/// </param>
		/// <param name="from_sqs">
		///  
		/// </param>
		private void  addLimitClause(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Accepts only a single literal; subqueries, function calls, column names and longer
			// expressions each throw ConvertException with a message naming the kind. The caller
			// checks to_sqs for null first.
			LimitClause newLc = new LimitClause();
			string rownumValue = new System.Text.StringBuilder("0").ToString();
			if (rownumClause.RownumValue is SelectQueryStatement)
				throw new ConvertException(" SubQuery are not allowed in Limit clause");
			if (rownumClause.RownumValue is SelectColumn)
			{
				SelectColumn selectColumn = (SelectColumn) rownumClause.RownumValue;
				ArrayList columnExpr = selectColumn.ColumnExpression;
				for (int k = 0; k < columnExpr.Count; k++)
				{
                    if (columnExpr[k] is FunctionCalls)
                        throw new ConvertException(" Function calls are not allowed in Limit clause");
                    if (columnExpr[k] is TableColumn)
                        throw new ConvertException(" Identifier is not allowed in Limit clause");
				    if (columnExpr[k] is string && columnExpr.Count == 1)
						rownumValue = (string) columnExpr[k];
					else
						throw new ConvertException(" Expression are not allowed in Limit clause");
				}
			}
			
			newLc.setLimitClause("LIMIT");
            // LIMIT subtracts one for every operator except "<=" and "=". For example, ROWNUM = 5
            // gives LIMIT 5, and ROWNUM < 5 gives LIMIT 4.
            if (rownumClause.Operator.Equals("<=") || rownumClause.Operator.Equals("="))
                newLc.LimitValue = rownumValue + "";
			else
				newLc.LimitValue = (System.Int32.Parse(rownumValue) - 1) + "";
			// An existing LIMIT is rejected; the new one replaces any FETCH clause.
			if (to_sqs.LimitClause != null)
				throw new ConvertException();
			
			to_sqs.LimitClause = newLc;
			to_sqs.FetchClause = null;
			return ;
		}

		/// <summary>
		/// sets the metadata is required if an inner join is used as a theta join (a join in the where Clause)
		/// </summary>
		private bool isMetaDataRequired(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Decides whether table names must come from metadata by reading a table qualifier
			// from both sides of the flattened items that carry join markers. A string side that
			// is neither quoted nor an integer is cut at its first dot. For an unqualified name
			// such as col1 the dot is missing, Substring throws, and the outer catch returns true.
			FromClause fc = to_sqs.FromClause;
			if (fc != null)
			{
				ArrayList originalwhereItemList = new ArrayList(10);
				ArrayList originaloperatorList = new ArrayList(10);
				loadWhereItemsOperators(originalwhereItemList, originaloperatorList);
				
				string[] table1 = new string[originalwhereItemList.Count];
				string[] table2 = new string[originalwhereItemList.Count];
				
				ArrayList vecTableNames = new ArrayList(10);
				for (int i = 0; i < originalwhereItemList.Count; i++) // removes the Items Which have no Continous Joins
				{
					TableColumn whrTableColumn1;
					
					WhereItem wit2 = (WhereItem) originalwhereItemList[i];
					WhereColumn wc1 = wit2.LeftWhereExp;
					WhereColumn wc2 = wit2.RightWhereExp;
					
					try
					{
						if (wit2.getLeftJoin() == null && wit2.getRightJoin() == null)
						{
							originalwhereItemList.RemoveAt(i);
							i--;
							continue;
						}
						if (wc1.ColumnExpression != null)
						{
							if (wc1.ColumnExpression[0] is TableColumn)
							{
								whrTableColumn1 = (TableColumn) wc1.ColumnExpression[0] ;
								table1[i] = whrTableColumn1.getTableName();
							}
							if (wc1.ColumnExpression[0] is string)
							{
								string str = (string) wc1.ColumnExpression[0];
								if (!str.StartsWith("'"))
								{
									try
									{
										// A successful int.Parse means a numeric literal, which
										// needs no table. Only FormatException is caught here, so
										// other failures reach the outer catch.
										int.Parse(str);
									}
									catch (System.FormatException)
									{
										//touch this only when str is not an integer.
										table1[i] = str.Substring(0, (str.IndexOf(".")) - (0));
									}
								}
							}
						}
						if (wc2.ColumnExpression != null)
						{
							if (wc2.ColumnExpression[0] is TableColumn)
							{
								whrTableColumn1 = (TableColumn) wc2.ColumnExpression[0] ;
								table2[i] = whrTableColumn1.getTableName();
							}
							if (wc2.ColumnExpression[0] is string)
							{
								string str = (string) wc2.ColumnExpression[0];
								if (!str.StartsWith("'"))
								{
									try
									{
										int.Parse(str);
									}
									catch (System.FormatException)
									{
										table2[i] = str.Substring(0, (str.IndexOf(".")) - (0));
									}
								}
							}
						}

						vecTableNames.Add(table1[i] + table2[i]);
					}
					catch (System.Exception)
					{
						return true;
					}
					return false;
				}
				return false;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Method to check whether the Where Item is a Multiple 'IN' start - Added for CONCAT
		/// </summary>
		private bool isWhereItemInClauseIsMultipleAndNotSubquery(WhereItem whereItem)
		{
			// True for IN or NOT IN against a literal list with no subquery, when the left side
			// has several elements and one of them is a "," separator, as in (a, b) IN ((1, 2),
			// (3, 4)).
			string operator1 = whereItem.Operator;
			SelectQueryStatement newSqs = whereItem.RightWhereSubQuery;
			WhereColumn rightWhereExp = whereItem.RightWhereExp;
			if (operator1 != null)
				if (operator1.ToUpper().Equals("IN".ToUpper()) || operator1.ToUpper().Equals("NOT IN".ToUpper()))
					if (rightWhereExp != null && newSqs == null)
					{
						WhereColumn whereExpression1 = whereItem.LeftWhereExp;
						if (whereExpression1.ColumnExpression != null 
						    && whereExpression1.ColumnExpression.Count != 1)
						{
							ArrayList columns = whereExpression1.ColumnExpression;
							for (int i = 0; i < columns.Count; i++)
								if (columns[i].ToString().Trim().Equals(","))
									return true;
						}
					}
			return false;
		}

		/// <summary>
		/// Method to check whether the Where Item is a Multiple 'ALL|ANY|SOME' start - Added for CONCAT
		/// </summary>
		private bool isWhereItemEqualsClauseIsMultipleAndNotSubquery(WhereItem whereItem)
		{
			// True when Operator2 is ALL, ANY or SOME, in any case, and the right side is a value
			// list rather than a subquery. The number of values is not checked, so a single value
			// also counts.
			string operator1 = whereItem.Operator2;
			SelectQueryStatement newSqs = whereItem.RightWhereSubQuery;
			WhereColumn rightWhereExp = whereItem.RightWhereExp;
			if (operator1 != null)
				if (operator1.ToUpper().Equals("ALL".ToUpper()) || operator1.ToUpper().Equals("ANY".ToUpper()) || operator1.ToUpper().Equals("SOME".ToUpper()))
					if (rightWhereExp != null && newSqs == null)
						return true;
			return false;
		}

		/// <summary>
		/// Set new From Clause with Informix join (RHS table in OUTER) 
		/// </summary>
		/// <param name="to_sqs">
		/// </param>
		/// <param name="from_sqs">
		/// </param>
		private void  setNewFromClauseWithInformixJoin(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			// Rewrites the FROM clause so that every outer table is listed in one OUTER (...)
			// entry at the front, while the join conditions stay in WHERE. A query whose
			// outer-join tables can only be found through metadata is refused with
			// ConvertException.
			if (from_sqs == null)
				return ;
			FromClause fc = to_sqs.FromClause;
			FromClause newFromClause;
			ArrayList newfromItemList = new ArrayList(10);
			string outerTables;
			if (fc != null)
			{
				newFromClause = new FromClause();
				newfromItemList = new ArrayList(10);
				newFromClause.setFromClause("FROM");
				newFromClause.FromItemList = newfromItemList;
				ArrayList oldfromItemList = fc.FromItemList;
				ArrayList originalwhereItemList = new ArrayList(10);
				ArrayList originaloperatorList = new ArrayList(10);
				loadWhereItemsOperators(originalwhereItemList, originaloperatorList);
				ArrayList[] joinExpression = new ArrayList[oldfromItemList.Count];
				if (isMetaDataRequired(to_sqs, from_sqs))
				{
					outerTables = new System.Text.StringBuilder().ToString();
					outerTables = "The given query involves theta join to INFORMIX join.\n" + 
						"It needs metadata for conversion";
					throw new ConvertException(outerTables);
				}
				// Called for its effect on originalwhereItemList, which loses its plain items and
				// keeps one item per table group; joinExpression is not read afterwards.
				groupWhereItems(originalwhereItemList, joinExpression, to_sqs, from_sqs, database);
				bool canSetFrom = false;
				
				ArrayList outerTablesList = new ArrayList(10);
				// The outer table is the right side of a left-marked item and the left side of a
				// right-marked one; each name is listed once.
				for (int k = 0; k < originalwhereItemList.Count; k++)
				{
					WhereItem wit = (WhereItem) originalwhereItemList[k];
					if (wit.getLeftJoin() != null)
					{
						if (!(outerTablesList.Contains(getTableAliasWhereR(wit))))
							outerTablesList.Add(getTableAliasWhereR(wit));
					}
					else if (wit.getRightJoin() != null)
					{
						if (!(outerTablesList.Contains(getTableAliasWhereL(wit))))
							outerTablesList.Add(getTableAliasWhereL(wit));
					}
				}
				ArrayList newFromItemsList = new ArrayList(10);
				System.Text.StringBuilder strBldr = new System.Text.StringBuilder();
				bool tablesAdded = false;
				// Non-outer tables keep their order, while outer tables are added to the OUTER
				// text instead. Table orders with alias o and table items without an alias give
				// "OUTER (orders o, items ) ".
				for (int k = 0; k < oldfromItemList.Count; k++)
				{
					FromTable ft1 = null;
					if (oldfromItemList[k] is FromTable)
						ft1 = (FromTable) oldfromItemList[k];
					if (outerTablesList != null && ft1 != null)
					{
						if (outerTablesList.Contains(ft1.AliasName) || outerTablesList.Contains(ft1.TableName.ToString()))
						{
							if (!tablesAdded)
								strBldr.Append("OUTER (");
							canSetFrom = true;
							for (int j = 0; j < outerTablesList.Count; j++)
							{
								if (ft1.AliasName != null && ft1.AliasName.ToUpper().Equals(((string) outerTablesList[j]).ToUpper()))
								{
									if (tablesAdded)
										strBldr.Append(", ");
									else 
										tablesAdded = true;
									strBldr.Append(ft1.TableName.ToString() + " ");
									strBldr.Append(ft1.AliasName);
								}
								else if (((string) outerTablesList[j]).ToUpper().Equals(ft1.TableName.ToString().ToUpper()))
								{
									if (tablesAdded)
										strBldr.Append(", ");
									else 
										tablesAdded = true;
									strBldr.Append(ft1.TableName.ToString() + " ");
								}
							}
							continue;
						}
					}
					newFromItemsList.Add(ft1);
				}
				if (tablesAdded)
				{
					strBldr.Append(") ");
					FromTable ft1 = new FromTable();
					// The OUTER text is stored as the table name of a new FromTable, placed first
					// in the new list.
					ft1.TableName = strBldr.ToString(); // this FromTable specifically meant for Informix
					newFromItemsList.Insert(0, ft1);
				}
				newFromClause.FromItemList = newFromItemsList;
				if (canSetFrom)
					to_sqs.FromClause = newFromClause;
			}
			return ;
		}

		/// <summary>
		/// Moved WhereItems  ->   OUTER JOIN 
		/// </summary>
		/// <param name="whereItemList">
		/// </param>
		/// <param name="whereItemsToBeMovedToFromClause">
		/// </param>
		/// <param name="outerTableNames">
		/// </param>
		private void  moveOuterWhereItemsAsANSIJoins(Hashtable whereItemList, ArrayList whereItemsToBeMovedToFromClause, ArrayList outerTableNames)
		{
			// Moves each item that touches no outer table, or lacks a side, into the hashtable
			// under its original index as a string; items touching an outer table stay in the list
			// for the ON clauses. With no outer table names, every item moves.
			int movedWhereItemsCount = whereItemsToBeMovedToFromClause.Count;
			int insertionPoint = 0;
			if (outerTableNames != null)
			{
				for (int i = 0; i < movedWhereItemsCount; i++)
				{
					// insertionPoint counts removals, so i - insertionPoint is the item's current
					// position. For [p, q, r] with only q touching an outer table, p moves under
					// "0", q stays at 0, and r moves under "2".
					WhereItem tmpWhItm = (WhereItem) whereItemsToBeMovedToFromClause[i - insertionPoint];
					WhereColumn table_1 = tmpWhItm.LeftWhereExp;
					WhereColumn table_2 = tmpWhItm.RightWhereExp;
					string left = new System.Text.StringBuilder("").ToString();
					string right = new System.Text.StringBuilder("").ToString();
					if (table_1 != null && table_1.ColumnExpression != null && table_2 != null && table_2.ColumnExpression != null)
					{
						if (table_1.ColumnExpression[0] is TableColumn)
						{
							TableColumn tableColumn = new TableColumn();
							tableColumn = (TableColumn) table_1.ColumnExpression[0] ;
							left = tableColumn.getTableName();
						}
						if (table_1.ColumnExpression[0] is string)
						{
							string str = (string) table_1.ColumnExpression[0];
							if(str.IndexOf(".") != - 1) left = str.Substring(0, (str.IndexOf(".")) - (0));
						}
						if (table_2.ColumnExpression[0] is TableColumn)
						{
							TableColumn tableColumn = new TableColumn();
							tableColumn = (TableColumn) table_2.ColumnExpression[0] ;
							right = tableColumn.getTableName();
						}
						if (table_2.ColumnExpression[0] is string)
						{
							string str = (string) table_2.ColumnExpression[0];
							if (str.IndexOf(".") != - 1) right = str.Substring(0, (str.IndexOf(".")) - (0));
						}
						// a where item referring to an outer table stays in the list
						if (!outerTableNames.Contains(right) && !outerTableNames.Contains(left))
						{
							string val = new System.Text.StringBuilder().Append("").Append(i).ToString();
							SupportClass.PutElement(whereItemList,val,whereItemsToBeMovedToFromClause[i - insertionPoint]);
							whereItemsToBeMovedToFromClause.RemoveAt(i - insertionPoint);
							insertionPoint++;
						}
					}
					else
					{
						string val = new System.Text.StringBuilder().Append("").Append(i).ToString();
						SupportClass.PutElement(whereItemList,val,whereItemsToBeMovedToFromClause[i - insertionPoint]);
						whereItemsToBeMovedToFromClause.RemoveAt(i - insertionPoint);
						insertionPoint++;
					}
				}
			}
			else
			{
				for (int i = 0; i < movedWhereItemsCount; i++)
				{
					string val = new System.Text.StringBuilder().Append("").Append(i).ToString();
					SupportClass.PutElement(whereItemList,val,whereItemsToBeMovedToFromClause[i - insertionPoint]);
					whereItemsToBeMovedToFromClause.RemoveAt(i - insertionPoint);
					insertionPoint++;
				}
			}
		}

		/// <summary>
		/// Flattens the select columns and function arguments of the list into one list
		/// </summary>
		/// <param name="columnList">
		/// </param>
		private ArrayList putObjectsInOneList(ArrayList columnList)
		{
			// Flattens nested SelectColumns and function arguments depth first, keeping the leaves
			// in order. A function over a select column holding t.a, "+" and "1" gives [t.a, "+",
			// "1"]; a null list gives an empty one.
			ArrayList foundTable = new ArrayList(10);
			if (columnList != null)
				for (int i = 0; i < columnList.Count; i++)
					if (columnList[i] is SelectColumn)
					{
						SelectColumn whSCol = (SelectColumn) columnList[i];
						ArrayList tmpFoundTable = putObjectsInOneList(whSCol.ColumnExpression);
						foundTable.AddRange(tmpFoundTable);
					}
					else if (columnList[i] is FunctionCalls)
					{
						FunctionCalls tmpFn = (FunctionCalls) columnList[i];
						ArrayList tmpFoundTable = putObjectsInOneList(tmpFn.FunctionArguments);
						foundTable.AddRange(tmpFoundTable);
					}
					else
						foundTable.Add(columnList[i]);
			return foundTable;
		}

		/// <summary>
		/// get the Table Alias Name for the WhereColumn.
		/// </summary>
		/// <param name="wc">
		/// </param>
		/// <returns> 
		/// </returns>
		private string getTableAliasName(WhereColumn wc)
		{
			// Reads the table qualifier from the first element only. It gives "" for an
			// unqualified string, a missing expression or a "?" placeholder, while a TableColumn
			// with no table name and a real column name gives that null table name.
			TableColumn tc = new TableColumn();
			string wc1Table = "";
			if (wc != null && wc.ColumnExpression != null)
			{
				if (wc.ColumnExpression[0] is TableColumn)
				{
					tc = (TableColumn) wc.ColumnExpression[0] ;
					if (tc.getTableName() == null && tc.getColumnName().Trim().Equals("?"))
					{
						wc1Table = "";
					}
					else
					{
						wc1Table = tc.getTableName();
					}
				}
				if (wc.ColumnExpression[0] is FunctionCalls)
				{
					FunctionCalls tmpFn = (FunctionCalls) wc.ColumnExpression[0];
					ArrayList col = putObjectsInOneList(tmpFn.FunctionArguments);
					if (col.Count > 0)
					{
						if (col[0] is TableColumn)
						{
							tc = (TableColumn) col[0] ;
							if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
							{
								wc1Table = "";
							}
							else
							{
								wc1Table = tc.getTableName();
							}
						}
						if (col[0] is SelectColumn)
						{
							SelectColumn whSCol = (SelectColumn) col[0];
							if (whSCol.ColumnExpression != null)
							{
								for (int mcount = 0; mcount < whSCol.ColumnExpression.Count; mcount++)
								{
									if (whSCol.ColumnExpression[mcount] is TableColumn)
									{
										tc = (TableColumn) whSCol.ColumnExpression[mcount];
										if (tc.getTableName() == null || tc.getColumnName().Trim().Equals("?"))
										{
											wc1Table = "";
										}
										else
										{
											wc1Table = tc.getTableName();
										}
									}
								}
							}
						}
						if (col[0] is string)
						{
							string wc1Name = (string) col[0];
							if (wc1Name.IndexOf('.') != - 1)
								wc1Table = wc1Name.Substring(0, (wc1Name.IndexOf(".")) - (0));
							else
								wc1Table = "";
						}
					}
					else
					{
						wc1Table = tc.getTableName();
					}
				}

				if (wc.ColumnExpression[0] is string)
				{
					string str = (string) wc.ColumnExpression[0];
					if (str.IndexOf('.') != - 1)
						wc1Table = str.Substring(0, (str.IndexOf(".")) - (0));
					else
						wc1Table = "";
				}
			}
			else
				wc1Table = "";
			
			return wc1Table;
		}

		/// <summary>
		/// Adds a where expression to ANSIJoin clause
		/// </summary>
		/// <param name="to_sqs">
		/// </param>
		/// <param name="we">
		/// </param>
		private void  addWhereExpToANSIJOIN(SelectQueryStatement to_sqs, WhereExpression we)
		{
			// Moves items left in WHERE into join conditions. For each FROM table whose join
			// expression holds a WhereExpression, every WhereItem there with both sides is
			// compared with each WHERE item that has a left side and no right side. When that
			// item's left text equals either side of the join condition, it is appended to the
			// join expression and removed from we with one adjacent operator.
			if (to_sqs != null)
			{
				if (to_sqs.FromClause != null)
				{
					if (to_sqs.FromClause.FromItemList != null)
					{
						ArrayList fromItems = to_sqs.FromClause.FromItemList;
						for (int i = 0; i < fromItems.Count; i++)
						{
							if (fromItems[i] is FromTable)
							{
								FromTable ft = (FromTable) fromItems[i];
								if (ft != null)
								{
									if (ft.JoinExpression != null)
									{
										for (int j = 0; j < ft.JoinExpression.Count; j++)
										{
											if (ft.JoinExpression[j] is WhereExpression)
											{
												WhereExpression wwe = (WhereExpression) ft.JoinExpression[j];
												if (wwe != null)
												{
													ArrayList wewhI = wwe.WhereItems;
													for (int k = 0; k < wewhI.Count; k++)
													{
														if (wewhI[k] is WhereItem)
														{
															WhereItem wwei = (WhereItem) wewhI[k];
															if (wwei.LeftWhereExp != null && wwei.RightWhereExp != null )
															{
																WhereColumn wwecLeftWC = wwei.LeftWhereExp;
																WhereColumn wwecRightWC = wwei.RightWhereExp;
																ArrayList weItems = we.WhereItems;
																ArrayList weOperators = we.Operator;
																for (int l = 0; l < weItems.Count; l++)
																{
																	if (weItems[l] is WhereItem)
																	{
																		WhereItem we_whIt = (WhereItem) weItems[l];
																		if (we_whIt != null)
																		if (we_whIt.LeftWhereExp != null && we_whIt.RightWhereExp == null)
																		{
																			WhereColumn tmpwwecLeftWC = we_whIt.LeftWhereExp;
																			if (wwecLeftWC.ToString().Equals((new System.Text.StringBuilder(tmpwwecLeftWC.ToString()).ToString())) || wwecRightWC.ToString().Equals((new System.Text.StringBuilder(tmpwwecLeftWC.ToString()).ToString())))
																			{ 
																				// The operator before the moved item goes with it,
																				// with &AND becoming a plain AND. For the first
																				// item, the operator after it is used, and that same
																				// operator is then removed from we.
																				if (l > 0)
																				{
																					if (weOperators[l - 1].ToString().ToUpper().Equals("&AND".ToUpper()))
																					{
																						if (weOperators.Count > 0)
																							((WhereExpression) ft.JoinExpression[j]).addOperator("AND");
																					}
																					else
																					{
																						if (weOperators.Count > 0)
																							((WhereExpression) ft.JoinExpression[j]).addOperator((string) weOperators[l - 1]);
																					}
																				}
																				else if (l == 0)
																				{
																					if (weOperators.Count > 0)
																						((WhereExpression) ft.JoinExpression[j]).addOperator((string) weOperators[l]);
																				}
																				((WhereExpression) ft.JoinExpression[j]).addWhereItem(we_whIt);
																				SupportClass.VectorRemoveElement(we.WhereItems,weItems[l]);
																				if (l == 0)
																				{
																					if (we.Operator.Count > 0)
																						we.Operator.RemoveAt(l);
																				}
																				else if (l > 0)
																				{
																					if (we.Operator.Count > 0)
																						we.Operator.RemoveAt(l - 1);
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
