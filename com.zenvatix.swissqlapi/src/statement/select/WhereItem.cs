using System.Collections;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	using System;
	using System.Text;
	using com.zenvatix.swissqlapi.sql.functions;
	using com.zenvatix.swissqlapi.sql.exception;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.util;
	using MetadataInfoUtil = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil;
	using CustomizeUtil = com.zenvatix.swissqlapi.util.misc.CustomizeUtil;
	using StringFunctions = com.zenvatix.swissqlapi.util.misc.StringFunctions;
	using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

	/// <summary> WhereItem Class</summary>
	public class WhereItem
	{
		//	-----------------------------------------------------------------------------------------

		//	This class is used to construct the items in Where clause and holds the item list
		//	
		//	parameter notation is as follows:
		//	variable_parameter
		//	 variable -> the variable which is used to hold the parameter value
		//	 parameter-> datatype of the variable

		//	-----------------------------------------------------------------------------------------

		virtual public UserObjectContext ObjectContext
		{
			// Write-only. ToString and toSybaseSelect push the stored context into nested
			// expressions and column tokens. toSybaseSelect, toOracleSelect, toTimesTenSelect and
			// Clone also copy it onto the items they build.
			set
			{
				context = value;
			}
			
		}
		
		/// <summary>
		/// Null until ObjectContext is set. ToString and toSybaseSelect assign it to nested
		/// expressions and columns as it is, null included.
		/// </summary>
		private UserObjectContext context = null;
		
		/// <summary>
		/// Raw strings of parenthesis characters that ToString prints before and after the item,
		/// for example "((" and ")". removeBraces trims them one character at a time.
		/// </summary>
		private string openBraces;
		private string closeBraces;

		/// <summary>
		/// Left side of the comparison. Its ColumnExpression token list may hold strings,
		/// TableColumn, SelectColumn, FunctionCalls or nested WhereColumn objects, and the code
		/// below tests for each of these kinds.
		/// </summary>
		private WhereColumn leftWhereExp;

		/// <summary>
		/// Right-hand token list. ToString prints it only when rightWhereSubQuery is null.
		/// </summary>
		private WhereColumn rightWhereExp;
		/// <summary>
		/// Outer-join markers. ToString understands "+" and "*". A RightJoin "+" prints as "(+)"
		/// after the left side, and a LeftJoin "+" prints as " (+)" after the first right token. A
		/// "*" on either side attaches to the comparison operator, as in "*=" or "=*".
		/// </summary>
		private string LeftJoin;
		private string RightJoin;

		/// <summary>
		/// Subquery on the right. When it is set, ToString prints it in parentheses instead of
		/// rightWhereExp, and the converters that split quantifiers over lists skip the split.
		/// </summary>
		private SelectQueryStatement rightWhereSubQuery;
		/// <summary>
		/// Extra tokens that ToString prints after the subquery text, inside its parentheses, with
		/// the same " (+)" handling as the right expression.
		/// </summary>
		private WhereColumn rightWhereSubQueryExp;

		/// <summary>
		/// beginOperator and operator1 print, in that order, before the left side. operator_Renamed
		/// is the comparison between the two sides. operator2 and operator3 follow it and are
		/// upper-cased on output.
		/// </summary>
		private string beginOperator;
		private string operator1;
		private string operator_Renamed;
		private string operator2;
		private string operator3;

		/// <summary>
		/// When set, ToString prints only this clause and toOracleSelect keeps it. Every other
		/// to...Select method drops the item by returning null.
		/// </summary>
		private RownumClause rownumClause;

		/// <summary> Gets/Sets the LeftWhereExp</summary>
		virtual public WhereColumn LeftWhereExp
		{
			get
			{
				return leftWhereExp;
			}
			
			set
			{
				// Every assignment, including those made in Clone and in the converters, flags the
				// expression as a left-hand side. A null value is stored without setting the flag.
				leftWhereExp = value;
				if (leftWhereExp != null)
					leftWhereExp.LHSExpr = true;
			}
			
		}
		
		/// <summary> Gets/Sets the MovedToFromClause</summary>
		virtual public bool MovedToFromClause
		{
			get
			{
				return movedToFromClause;
			}
			
			set
			{
				movedToFromClause = value;
			}
			
		}

		/// <summary>
		/// When true, every to...Select method returns null at once, so the caller gets no item for
		/// this condition.
		/// </summary>
		private bool movedToFromClause = false;
        /// <summary>
        /// containsColumnVariable sets this when it scans a function named CONTAINS, and nothing in
        /// the class resets it, so it stays true for later calls on the same item.
        /// toMSSQLServerSelect uses it to skip the right side and the operator mapping.
        /// </summary>
        private bool isContainsFunction = false;
		/// <summary> Construct the empty Where Item</summary>
		/// <returns> the generated WhereItem
		/// 
		/// </returns>
		public WhereItem()
		{
			// Braces start as empty strings. A new item therefore prints no parentheses, and
			// removeBraces does nothing until OpenBrace or CloseBrace is set.
			openBraces = new StringBuilder("").ToString();
			closeBraces = new StringBuilder("").ToString();
		}

		/// <summary> Gets/Sets the openBraces.</summary>
		virtual public string OpenBrace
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
		
		/// <summary> Gets/Sets the closeBraces</summary>
		virtual public string CloseBrace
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
		
		/// <summary> to set the rightJoin value.</summary>
		/// <param name="s_rj">rightJoin value
		/// 
		/// </param>
		public virtual void  setRightJoin(string s_rj)
		{
			RightJoin = s_rj;
		}
		
		
		/// <summary> to set the leftJoin value.</summary>
		/// <param name="s_lj">leftJoin value
		/// 
		/// </param>
		public virtual void  setLeftJoin(string s_lj)
		{
			LeftJoin = s_lj;
		}
		
		/// <summary> to get the rightJoin value.</summary>
		/// <returns> the rightJoin value
		/// 
		/// </returns>
		public virtual string getRightJoin()
		{
			return RightJoin;
		}
		
		
		/// <summary> to get the leftJoin value.</summary>
		/// <returns> the leftJoin value
		/// 
		/// </returns>
		public virtual string getLeftJoin()
		{
			return LeftJoin;
		}
		
		/// <summary> Removes one opening brace and, if present, one closing brace.</summary>
		public virtual void  removeBraces()
		{
			// The closing brace is trimmed only when an opening one was. "((" with "))" becomes
			// "(" with ")". An empty openBraces leaves closeBraces as it is, whatever it holds.
			if (openBraces != null && openBraces.Length > 0)
			{
				openBraces = openBraces.Substring(1);
				if (closeBraces != null && closeBraces.Length > 0)
					closeBraces = closeBraces.Substring(1);
			}
		}
		
		/// <summary> Gets/Sets the rightWhereExp.</summary>

		virtual public WhereColumn RightWhereExp
		{
			get
			{
				return rightWhereExp;
			}
			
			set
			{
				rightWhereExp = value;
			}
			
		}
		
		/// <summary> Gets/Sets the operator, which can be '=','>','<' etc. </summary>
		virtual public string Operator
		{
			get
			{
				return operator_Renamed;
			}
			
			set
			{
				operator_Renamed = value;
			}
			
		}
		
		/// <summary> Gets/Sets the operator1, which can be 'AND','OR' etc. </summary>
		virtual public string Operator1
		{
			get
			{
				return operator1;
			}
			
			set
			{
				operator1 = value;
			}
			
		}
		
		/// <summary> Gets/Sets the operator2, which can be 'ALL','ANY' etc. </summary>
		virtual public string Operator2
		{
			get
			{
				return operator2;
			}
			
			set
			{
				operator2 = value;
			}
			
		}
		
		/// <summary> Gets/Sets the operator3, which can be 'AND','OR' etc. </summary>
		virtual public string Operator3
		{
			get
			{
				return operator3;
			}
			
			set
			{
				operator3 = value;
			}
			
		}
		
		/// <summary> Gets/Sets the beginOperator. </summary>
		virtual public string BeginOperator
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

		/// <summary> Gets/Sets the SubQuery when there is no left operand.</summary>
		virtual public SelectQueryStatement RightWhereSubQuery
		{
			get
			{
				return rightWhereSubQuery;
			}
			
			set
			{
				rightWhereSubQuery = value;
			}
			
		}

		/// <summary> Gets/Sets the rightWhereSubQueryExp.</summary>

		virtual public WhereColumn RightWhereSubQueryExp
		{
			get
			{
				return rightWhereSubQueryExp;
			}
			
			set
			{
				rightWhereSubQueryExp = value;
			}
			
		}
		
		
		/// <summary> Gets/Sets the FromTableList. </summary>
		virtual public System.Collections.ArrayList FromTableList
		{
			set
			{
				fromTableList = value;
			}
			
		}
		private System.Collections.ArrayList fromTableList;
		
		
		/// <summary> Gets/Sets the StmtTableName. </summary>		
		virtual public string StmtTableName
		{
			set
			{
				stmtTableName = value;
			}
			
		}
		private string stmtTableName;
		
		
		
		/// <summary> Gets the to RownumClause</summary>
		virtual public RownumClause RownumClause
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
		
		/// <summary> Gets if it is a Join Item.</summary>
		//		This method will return whether the given where item is a Join Item or not by checking if both the WhereColumns
		//		are of type TableColumn 
		virtual public bool ItAJoinItem
		{
			get
			{
				// True only when both sides exist and the first token of each is a TableColumn.
				// For a.x = b.y the result is true; for a.x = 5, where 5 is a string token, it is
				// false. Only element 0 is inspected, so a non-null list must hold at least one
				// token.
				System.Collections.ArrayList leftCols = null;
				System.Collections.ArrayList rightCols = null;
			
				WhereColumn wc = LeftWhereExp;
				if (wc != null)
					leftCols = wc.ColumnExpression;
			
				wc = RightWhereExp;
				if (wc != null)
					rightCols = wc.ColumnExpression;
			
				if (leftCols != null && !(leftCols[0] is TableColumn) || rightCols != null && !(rightCols[0] is TableColumn) || leftCols == null || rightCols == null)
					return false;
				return true;
			}
			
		}
		
		/// <summary> Gets the	WhereItemsReplacing the InClause.</summary>
		//	Gets the list of WhereItems initialized based on the RightWhereSubQuery, RightWhereExp and LeftWhereExp of this WhereItem
		virtual public System.Collections.ArrayList WhereItemsReplacingInClause
		{
			get
			{
				// Expands a row comparison such as (a, b) IN (1, 2) into separate single-token
				// items, here a = 1 and b = 2. Both sides are stripped of ",", "(" and ")" string
				// tokens and then paired by position. The items come back with no connecting
				// operators. LeftWhereExp and RightWhereExp must both be set, and the right side
				// must hold at least as many cleaned values as the left, or the indexing throws.
				System.Collections.ArrayList whereItemList = new System.Collections.ArrayList(10);
				string oper = Operator;
            
				SelectQueryStatement sub_query = RightWhereSubQuery;
				WhereColumn tmp_right_exp = RightWhereExp;
				WhereColumn left_where_exp = LeftWhereExp;
				WhereColumn right_where_exp = RightWhereExp;
            
				System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
				System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
            
				System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
				System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
				System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
				System.Collections.ArrayList complete_list = new System.Collections.ArrayList(10);
            
				// Non-string tokens are always kept. A string token is dropped only when it is
				// exactly a comma or a parenthesis, so a token such as "(a" stays.
				for (int i = 0; i < leftExpList.Count; i++)
				{
					if (leftExpList[i] is System.String)
					{
						System.String tmp = (System.String) leftExpList[i];
						if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
						{						
							complete_list.Add(leftExpList[i]);
						}
					}
					else
					{
						complete_list.Add(leftExpList[i]);
					}
				}
				for (int i = 0; i < rightExpList.Count; i++)
				{
					if (rightExpList[i] is System.String)
					{
						System.String tmp = (System.String) rightExpList[i];
						if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
						{						
							rightofNewExp.Add(rightExpList[i]);
						}
					}
					else
					{
						rightofNewExp.Add(rightExpList[i]);
					}
				}
				// One item is built per cleaned left token. Extra right values beyond the left
				// count are ignored.
				for (int i = 0; i < complete_list.Count; i++)
				{
					WhereItem item_to_add = new WhereItem();
					WhereColumn wc_l = new WhereColumn();
					WhereColumn wc_r = new WhereColumn();
                
					System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                
					left_list.Add(complete_list[i]);
					right_list.Add(rightofNewExp[i]);
                
					wc_l.ColumnExpression = left_list;
					wc_r.ColumnExpression = right_list;
                
					item_to_add.LeftWhereExp = wc_l;
					item_to_add.RightWhereExp = wc_r;
					// Only IN, in any case, gives "="; NOT IN and every other operator give "!=".
					// Operator must be set before this getter runs, because its value is
					// upper-cased here.
					if (operator_Renamed.ToUpper().Equals("IN".ToUpper()))
						item_to_add.Operator = "=";
					else
						item_to_add.Operator = "!=";
					whereItemList.Add(item_to_add);
				}
				return whereItemList;
			}
		}
		/// <summary> Gets the	WhereItemsReplacing the EqualsClause.</summary>
		//	Gets the list of WhereItems initialized based on the RightWhereSubQuery, RightWhereExp and LeftWhereExp of this WhereItem
		virtual public System.Collections.ArrayList WhereItemsReplacingEqualsClause
		{
			get
			{
				// Expands a quantified comparison such as x > ALL (1, 2, 3) into x > 1, x > 2 and
				// x > 3, pairing the first cleaned left token with each cleaned right value. The
				// comparison operator is copied only when Operator2 is ALL, ANY or SOME in any
				// case; otherwise the new items have no operator. Operator2 must be non-null,
				// since its value is upper-cased for that test.
				System.Collections.ArrayList whereItemList = new System.Collections.ArrayList(10);
				string oper = Operator2;
            
				SelectQueryStatement sub_query = RightWhereSubQuery;
				WhereColumn tmp_right_exp = RightWhereExp;
				WhereColumn left_where_exp = LeftWhereExp;
				WhereColumn right_where_exp = RightWhereExp;
            
				System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
				System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
            
				System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
				System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
				System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
				System.Collections.ArrayList complete_list = new System.Collections.ArrayList(10);
            
				for (int i = 0; i < leftExpList.Count; i++)
				{
					if (leftExpList[i] is System.String)
					{
						System.String tmp = (System.String) leftExpList[i];
						if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
						{						
							complete_list.Add(leftExpList[i]);
						}
					}
					else
					{
						complete_list.Add(leftExpList[i]);
					}
				}
				for (int i = 0; i < rightExpList.Count; i++)
				{
					if (rightExpList[i] is System.String)
					{
						System.String tmp = (System.String) rightExpList[i];
						if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
						{						
							rightofNewExp.Add(rightExpList[i]);
						}
					}
					else
					{
						rightofNewExp.Add(rightExpList[i]);
					}
				}
				// The loop runs over the right values rather than the left ones. The result
				// therefore has exactly one item per cleaned right token, and a longer left side
				// contributes only its first token.
				for (int i = 0; i < rightofNewExp.Count; i++)
				{
					WhereItem item_to_add = new WhereItem();
					WhereColumn wc_l = new WhereColumn();
					WhereColumn wc_r = new WhereColumn();
                
					System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                
					left_list.Add(complete_list[0]);
					right_list.Add(rightofNewExp[i]);
                
					wc_l.ColumnExpression = left_list;
					wc_r.ColumnExpression = right_list;
                
					item_to_add.LeftWhereExp = wc_l;
					item_to_add.RightWhereExp = wc_r;
					if (operator2.ToUpper().Equals("ALL".ToUpper()) || operator2.ToUpper().Equals("ANY".ToUpper()) || operator2.ToUpper().Equals("SOME".ToUpper()))
						item_to_add.Operator = Operator;
					whereItemList.Add(item_to_add);
				}
				return whereItemList;
			}
		}
		
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		//	This method converts the whereItems into strings and returns,
		//	In this the OperatorCode used by SwisSQL is changed into the particular DB code
		public  virtual WhereItem toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Returns null for items moved to the FROM clause or carrying a rownum clause. The
			// operator chain runs only when the source operator is non-null; otherwise the result
			// has no operator. The mappings are: ^= to <>, !> to <=, !< to >=, ~ and ~* to LIKE,
			// MATCHES to LIKE, and IN lists wrapped in parentheses. Any other operator is copied.
			// A quantifier over a list of several values is split, and the extra comparisons are
			// written into from_sqs.WhereExpression.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			// The braces are copied as the same strings, so both items print the same parentheses.
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			// Each side is converted by its own WhereColumn method, passing the same two
			// statements. The operator rewrites further down edit the objects these calls return.
			if (leftWhereExp != null)
				toWhereItem.LeftWhereExp = leftWhereExp.toMySQLSelect(to_sqs, from_sqs);
		
			if (rightWhereExp != null)
				toWhereItem.RightWhereExp = rightWhereExp.toMySQLSelect(to_sqs, from_sqs);
		
			// The subquery's trailing expression is converted only when a subquery exists. A
			// RightWhereSubQueryExp without a subquery is therefore not carried over.
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toMySQLSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toMySQLSelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
				toWhereItem.Operator = "<=";
			else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
				toWhereItem.Operator = ">=";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				// For ~ and ~*, the pattern becomes a contains-style LIKE. A subquery on the right
				// throws ConvertException. The converted right expression must exist, because its
				// token list is read without a null test.
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					// Exactly one right token is accepted. A right side of several tokens throws
					// ConvertException instead of producing a partial pattern.
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure..Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					// The pattern keeps its quote style: 'abc' becomes '%abc%', "abc" becomes
					// "%abc%", and an unquoted token such as col becomes '%col%'. Every quote of
					// that kind is replaced by a space before trimming, so quotes inside the text
					// also turn into spaces.
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			
			else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
			{
				// MATCHES becomes LIKE and NOT MATCHES becomes NOT LIKE. The right token list of
				// the converted expression is then replaced, in place, by a one-element list built
				// from its first token.
				if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
					toWhereItem.Operator = "LIKE";
				else
					toWhereItem.Operator = "NOT LIKE";
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					// MATCHES wildcards are rewritten for LIKE: '*' becomes '%' and '?' becomes
					// '_'. For example, 'ab*?' becomes 'ab%_'. Only the first right token is kept.
					if (tmp.IndexOf("*") != - 1)
						tmp = tmp.Replace('*', '%');
					if (tmp.IndexOf("?") != - 1)
						tmp = tmp.Replace('?', '_');
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
			}
			else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null)
			{
				// An IN list whose first token is not a string, such as a bare TableColumn or a
				// function call, gets "(" and ")" tokens around it so that it prints as a
				// parenthesised list. A list that already starts with a string token, normally
				// "(", is left alone. Because | binds tighter than &&, the null check on the right
				// expression applies to both IN and NOT IN.
				WhereColumn tmp_wc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
				System.Collections.ArrayList tmp_param_list = tmp_wc.ColumnExpression;
				if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
				{
					tmp_wce.Add("(");
					for (int m = 0; m < tmp_param_list.Count; m++)
					{
						tmp_wce.Add(tmp_param_list[m]);
					}
					tmp_wce.Add(")");
					tmp_wc.ColumnExpression = tmp_wce;
				}
				toWhereItem.Operator = operator_Renamed;
			}
			else
				toWhereItem.Operator = operator_Renamed;
		
			/// split up operator2 into two where items.
			if (operator2 != null && toWhereItem.RightWhereSubQuery == null && toWhereItem.RightWhereExp != null)
			{
				// With a quantifier such as ALL or ANY and a right side of several tokens, the
				// single quantified comparison is expanded into simple comparisons. For x > ALL
				// (1, 2, 3), this item becomes x > 1, while x > 2 and x > 3 are appended to
				// from_sqs.WhereExpression. Each appended item is preceded by AND for ALL and by
				// OR for any other quantifier. The appended items carry the source operator text,
				// not the mapped one.
				WhereColumn right_where_exp = toWhereItem.RightWhereExp;
				WhereColumn left_where_exp = toWhereItem.LeftWhereExp;
				// A right side with exactly one token is left as it is. Its quantifier is then
				// dropped, because Operator2 is copied further down only when a subquery remains.
				if (right_where_exp != null && right_where_exp.ColumnExpression.Count != 1)
				{
					System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_list1 = new System.Collections.ArrayList(10);
					System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
					System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
					System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
					System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
					// The list names are swapped here: rightofNewExp collects the cleaned left
					// tokens, and leftofNewExp collects the cleaned right tokens. Only string
					// commas and parentheses are dropped.
					for (int i = 0; i < leftExpList.Count; i++)
					{
						if (leftExpList[i] is System.String)
						{
							System.String tmp = (System.String) leftExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								rightofNewExp.Add(leftExpList[i]);
							}
						}
						else
						{
							rightofNewExp.Add(leftExpList[i]);
						}
					}
					for (int i = 0; i < rightExpList.Count; i++)
					{
						if (rightExpList[i] is System.String)
						{
							System.String tmp = (System.String) rightExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								leftofNewExp.Add(rightExpList[i]);
							}
						}
						else
						{
							leftofNewExp.Add(rightExpList[i]);
						}
					}
					// The converted sides now hold only their first cleaned tokens, which are x
					// and 1 in the example. Each side needs at least one cleaned token, or
					// indexing element 0 throws.
					tmp_list.Add(rightofNewExp[0]);
					tmp_list1.Add(leftofNewExp[0]);
					left_where_exp.ColumnExpression = tmp_list;
					right_where_exp.ColumnExpression = tmp_list1;
					for (int i = 1; i < leftofNewExp.Count; i++)
					{
						WhereItem item_to_add = new WhereItem();
						WhereColumn wc_l = new WhereColumn();
						WhereColumn wc_r = new WhereColumn();
                    
						System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
						System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                    
						left_list.Add(rightofNewExp[0]);
						right_list.Add(leftofNewExp[i]);
                    
						wc_l.ColumnExpression = left_list;
						wc_r.ColumnExpression = right_list;
                    
						item_to_add.LeftWhereExp = wc_l;
						item_to_add.RightWhereExp = wc_r;
						item_to_add.Operator = operator_Renamed;
                    
						// leftExpList still refers to the left side's original token list, so this
						// test uses its raw count. With a single left token the test never
						// matches, and every appended item is preceded by AND or OR. With more raw
						// left tokens, the item at index count - 1 is appended without an operator
						// before it.
						if (i == (leftExpList.Count - 1))
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						else
						{
							if (operator2.ToUpper().Equals("ALL".ToUpper()))
								from_sqs.WhereExpression.addOperator("AND");
							else
								from_sqs.WhereExpression.addOperator("OR");
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						}
					}
				}
			}
			// The quantifier survives only alongside a subquery, as in x > ALL (SELECT ...). Every
			// list case has either been split above or lost its quantifier.
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
		
			// The new item's markers start null, and these calls leave them null, so outer-join
			// markers from the source never reach this output.
			if (LeftJoin != null)
				toWhereItem.setLeftJoin(null);
			if (RightJoin != null)
				toWhereItem.setRightJoin(null);
		
			return toWhereItem;
		}
		/// <summary> This method checks if the where item has rownum as the left where
		/// expression that is the part equivalent to the limit clause in
		/// postgres.If yes sets the limit statement and returns
		/// true.otherwise returns false
		/// </summary>
		//	This method checks if the where item has rownum as the left where 
		//	expression that is the part equivalent to the limit clause in 
		//	postgres.If yes sets the limit statement and returns true.otherwise 
		//	returns false
		public virtual bool convertRownumToLimitClause(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{			
			// Recognises ROWNUM < n and turns it into a LIMIT clause on to_sqs. When a left side
			// is present, it must be exactly one TableColumn named ROWNUM, in any case. A null
			// left side skips that test entirely. Any other shape returns false and changes
			// nothing.
			if (leftWhereExp != null)
			{
				System.Collections.ArrayList leftExpList = leftWhereExp.ColumnExpression;
				if (leftExpList != null && leftExpList.Count == 1 && leftExpList[0] is TableColumn)
				{
					TableColumn tabCol = (TableColumn) leftExpList[0];
					if (!tabCol.getColumnName().ToUpper().Equals("ROWNUM".ToUpper()))
						return false;
				}
				else
					return false;
			}
			
			// Only the exact operator text "<" qualifies. ROWNUM <= 10 and ROWNUM = 1 both return
			// false and stay ordinary conditions.
			if (operator_Renamed == null || !operator_Renamed.Equals("<"))
				return false;
			if (rightWhereExp != null)
			{
				// A LIMIT already present on from_sqs throws ConvertException.
				if (from_sqs.LimitClause != null)
					throw new ConvertException();
				LimitClause limClause = new LimitClause();
				limClause.setLimitClause("LIMIT");
				// ROWNUM < n keeps n - 1 rows, so ROWNUM < 10 gives LIMIT 9; the right value must
				// be a whole number, or Parse throws.
				limClause.LimitValue = (System.Int32.Parse(rightWhereExp.toMySQLSelect(to_sqs, from_sqs).ToString().Trim()) - 1) + "";
				// The limit is stored on to_sqs. This item itself is left unchanged.
				to_sqs.LimitClause = limClause;
			}
			else
				return false;
			return true;
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Before converting, this method hands the statement table name and the FROM table
			// list to both source expressions, so those source objects are modified. Its operator
			// mapping covers only ~, ~* and MATCHES; ^=, !>, !< and IN lists are copied unchanged.
			// Afterwards it adjusts date comparisons and unquotes string literals compared with
			// numeric columns.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			// The FROM table list is copied to the result by reference. The statement table name
			// is not.
			toWhereItem.FromTableList = fromTableList;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
			{
				leftWhereExp.StmtTableName = stmtTableName;
				leftWhereExp.FromTableList = fromTableList;
				toWhereItem.LeftWhereExp = leftWhereExp.toDB2Select(to_sqs, from_sqs);
			}
		
			if (rightWhereExp != null)
			{
				// The right side receives the left side's source data type as its target type
				// before its own conversion runs, so that conversion already sees it.
				if (leftWhereExp != null)
					rightWhereExp.TargetDataType = leftWhereExp.SourceDataType;
				rightWhereExp.StmtTableName = stmtTableName;
				rightWhereExp.FromTableList = fromTableList;
				toWhereItem.RightWhereExp = rightWhereExp.toDB2Select(to_sqs, from_sqs);
			}
		
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toDB2Select();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toDB2Select(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				// Same ~ and ~* rewrite as toMySQLSelect: a subquery throws, a right side of
				// several tokens throws, and a single token is wrapped in % while keeping its
				// quote style.
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			
			else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
			{
				if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
					toWhereItem.Operator = "LIKE";
				else
					toWhereItem.Operator = "NOT LIKE";
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					if (tmp.IndexOf("*") != - 1)
						tmp = tmp.Replace('*', '%');
					if (tmp.IndexOf("?") != - 1)
						tmp = tmp.Replace('?', '_');
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
			}
			else
				toWhereItem.Operator = operator_Renamed;
		
			/// split up operator2 into two where items.
			if (operator2 != null && toWhereItem.RightWhereSubQuery == null && toWhereItem.RightWhereExp != null)
			{
				// Same quantifier split as toMySQLSelect, appending to from_sqs.WhereExpression.
				// Here the right side's token list must also be non-null for the split to run.
				WhereColumn right_where_exp = toWhereItem.RightWhereExp;
				WhereColumn left_where_exp = toWhereItem.LeftWhereExp;
				if (right_where_exp.ColumnExpression != null && right_where_exp.ColumnExpression.Count != 1)
				{
					System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_list1 = new System.Collections.ArrayList(10);
					System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
					System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
					System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
					System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
					for (int i = 0; i < leftExpList.Count; i++)
					{
						if (leftExpList[i] is System.String)
						{
							System.String tmp = (System.String) leftExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								rightofNewExp.Add(leftExpList[i]);
							}
						}
						else
						{
							rightofNewExp.Add(leftExpList[i]);
						}
					}
					for (int i = 0; i < rightExpList.Count; i++)
					{
						if (rightExpList[i] is System.String)
						{
							System.String tmp = (System.String) rightExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								leftofNewExp.Add(rightExpList[i]);
							}
						}
						else
						{
							leftofNewExp.Add(rightExpList[i]);
						}
					}
					tmp_list.Add(rightofNewExp[0]);
					tmp_list1.Add(leftofNewExp[0]);
					left_where_exp.ColumnExpression = tmp_list;
					right_where_exp.ColumnExpression = tmp_list1;
					for (int i = 1; i < leftofNewExp.Count; i++)
					{
						WhereItem item_to_add = new WhereItem();
						WhereColumn wc_l = new WhereColumn();
						WhereColumn wc_r = new WhereColumn();
                    
						System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
						System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                    
						left_list.Add(rightofNewExp[0]);
						right_list.Add(leftofNewExp[i]);
                    
						wc_l.ColumnExpression = left_list;
						wc_r.ColumnExpression = right_list;
                    
						item_to_add.LeftWhereExp = wc_l;
						item_to_add.RightWhereExp = wc_r;
						item_to_add.Operator = operator_Renamed;
                    
						if (i == (leftExpList.Count - 1))
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						else
						{
							if (operator2.ToUpper().Equals("ALL".ToUpper()))
								from_sqs.WhereExpression.addOperator("AND");
							else
								from_sqs.WhereExpression.addOperator("OR");
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						}
					}
				}
			}
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
			if (LeftJoin != null)
				toWhereItem.setLeftJoin(null);
			if (RightJoin != null)
				toWhereItem.setRightJoin(null);
			// Date handling: when the converted left side starts with a call to TIMESTAMP or DATE,
			// a right side that starts with CHAR or SUBSTR is wrapped in TIMESTAMP.
			bool isDateType = false;
			string dType = "";
			
			/// checks if left where exp is a datetime type
			WhereColumn wc = toWhereItem.LeftWhereExp;
			if (wc != null)
			{
				System.Object obj = null;
				System.Collections.ArrayList colExpr = wc.ColumnExpression;
				if (colExpr != null)
					obj = colExpr[0];				
				
				// Only the first left token is inspected, and only its function name matters; its
				// arguments are not examined.
				if (obj != null && obj is FunctionCalls)
				{
					System.Collections.ArrayList params_Renamed = ((FunctionCalls) obj).FunctionArguments;
					System.String field_name = ((FunctionCalls) obj).FunctionNameAsAString;
					if (field_name != null)
						if (field_name.ToUpper().Equals("TIMESTAMP".ToUpper()))
					{
						dType = "TIMESTAMP";
						isDateType = true;
					}
					else if (field_name.ToUpper().Equals("DATE".ToUpper()))
					{
						dType = "DATE";
						isDateType = true;
					}
				}
			}
			
			/// using the above datetype, modify the rightwhereExp of added where item
			if (isDateType)
			{
				/// left where exp is a date type
				wc = toWhereItem.RightWhereExp;
				if (wc != null)
				{
					System.Object obj = null;
					System.Collections.ArrayList colExpr = wc.ColumnExpression;
					if (colExpr != null)
						obj = colExpr[0];
					// For TIMESTAMP(ts) = CHAR(c), the right side becomes TIMESTAMP(CHAR(c),
					// '00.00.00'). The original call and that literal become the two arguments of
					// a new TIMESTAMP call, which replaces the whole right token list, so any
					// tokens after the first are dropped.
					if (obj != null && obj is FunctionCalls)
					{
						FunctionCalls fc = (FunctionCalls) obj;
						System.Collections.ArrayList newEntry = new System.Collections.ArrayList(10);
						System.Collections.ArrayList params_Renamed = fc.FunctionArguments;
						System.String field_name = fc.FunctionNameAsAString;
						if (field_name != null)
							if (field_name.ToUpper().Equals("CHAR".ToUpper()) || field_name.ToUpper().Equals("SUBSTR".ToUpper()))
						{
							newEntry.Add(fc);
							newEntry.Add("'00.00.00'");
							FunctionCalls fcNew = new FunctionCalls();
							TableColumn tc_new = new TableColumn();
							tc_new.setColumnName("TIMESTAMP");
							fcNew.FunctionName = tc_new;
							fcNew.FunctionArguments = newEntry;
							System.Collections.ArrayList fc_new_list = new System.Collections.ArrayList(10);
							fc_new_list.Add(fcNew);
							wc.ColumnExpression = fc_new_list;
							toWhereItem.RightWhereExp = wc;
						}
					}
				}
			}
			// Numeric columns compared with quoted literals: the data type of the left side's
			// TableColumn tokens is looked up through MetadataInfoUtil against from_sqs.
			WhereColumn wc_chk = toWhereItem.LeftWhereExp;
			System.String datatype = null;
			if (wc_chk != null)
			{
				System.Collections.ArrayList colExpr = wc_chk.ColumnExpression;
				if (colExpr != null)
				{
					for (int a = 0; a < colExpr.Count; a++)
					{
						System.Object obj = colExpr[a];
						// Each TableColumn overwrites datatype, so for a left side such as a + b
						// the type of b decides.
						if (obj is TableColumn)
							datatype = MetadataInfoUtil.getDatatypeName(from_sqs, (TableColumn) obj);
					}
				}
			}
			WhereColumn wcInRight = toWhereItem.RightWhereExp;
			if (datatype != null)
				if (datatype.IndexOf("int") != - 1 || datatype.IndexOf("num") != - 1)
				if (wcInRight != null && wcInRight.ColumnExpression != null && wcInRight.ToString().Trim().StartsWith("'"))
			{
				// The quotes are cut when three things hold: the type name contains "int" or "num"
				// (case-sensitive), the printed right side starts with a quote, and the right side
				// has a single token. Cutting removes the first and last characters, so col = '42'
				// becomes col = 42. Right sides with more tokens stay quoted.
				System.Collections.ArrayList colEx = wcInRight.ColumnExpression;
				if (colEx != null && colEx.Count == 1)
					colEx[0] = colEx[0].ToString().Trim().Substring(1, (colEx[0].ToString().Trim().Length) - 1 - 1);
			}
			return toWhereItem;
		}

		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Does not expand quantifiers. ^= and != both become <>, !> becomes <=, !< becomes >=,
			// ~ and MATCHES become LIKE forms, and IN lists are parenthesised as in toMySQLSelect.
			// Operator2 and Operator3 are copied whenever set, so x > ALL (1, 2) keeps its
			// quantifier as written.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
				toWhereItem.LeftWhereExp = leftWhereExp.toANSISelect(to_sqs, from_sqs);
		
			if (rightWhereExp != null)
				toWhereItem.RightWhereExp = rightWhereExp.toANSISelect(to_sqs, from_sqs);
		
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toANSISelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toANSISelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()) || operator_Renamed.ToUpper().Equals("!=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
				toWhereItem.Operator = "<=";
			else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
				toWhereItem.Operator = ">=";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			
			else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
			{
				if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
					toWhereItem.Operator = "LIKE";
				else
					toWhereItem.Operator = "NOT LIKE";
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					if (tmp.IndexOf("*") != - 1)
						tmp = tmp.Replace('*', '%');
					if (tmp.IndexOf("?") != - 1)
						tmp = tmp.Replace('?', '_');
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
			}
			else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null)
			{
				WhereColumn tmp_wc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
				System.Collections.ArrayList tmp_param_list = tmp_wc.ColumnExpression;
				if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
				{
					tmp_wce.Add("(");
					for (int m = 0; m < tmp_param_list.Count; m++)
					{
						tmp_wce.Add(tmp_param_list[m]);
					}
					tmp_wce.Add(")");
					tmp_wc.ColumnExpression = tmp_wce;
				}
				toWhereItem.Operator = operator_Renamed;
			}
			else
				toWhereItem.Operator = operator_Renamed;
		
			// Unlike toMySQLSelect, Operator2 is copied even when no subquery is present.
			if (operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
		
			if (LeftJoin != null)
				toWhereItem.setLeftJoin(null);
			if (RightJoin != null)
				toWhereItem.setRightJoin(null);
		
			return toWhereItem;
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// The mapping matches toMySQLSelect, except that ~ and ~* have no branch and are
			// copied unchanged; MATCHES still becomes LIKE. Quantifiers over lists are split into
			// from_sqs.WhereExpression as in toMySQLSelect.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
				toWhereItem.LeftWhereExp = leftWhereExp.toPostgreSQLSelect(to_sqs, from_sqs);
		
			if (rightWhereExp != null)
				toWhereItem.RightWhereExp = rightWhereExp.toPostgreSQLSelect(to_sqs, from_sqs);
		
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toPostgreSQLSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toPostgreSQLSelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
				toWhereItem.Operator = "<=";
			else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
				toWhereItem.Operator = ">=";
			else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
			{
				// MATCHES rewrite as in toMySQLSelect: '*' becomes '%' and '?' becomes '_',
				// applied to the first right token only.
				if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
					toWhereItem.Operator = "LIKE";
				else
					toWhereItem.Operator = "NOT LIKE";
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					if (tmp.IndexOf("*") != - 1)
						tmp = tmp.Replace('*', '%');
					if (tmp.IndexOf("?") != - 1)
						tmp = tmp.Replace('?', '_');
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
			}
			else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null)
			{
				WhereColumn tmp_wc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
				System.Collections.ArrayList tmp_param_list = tmp_wc.ColumnExpression;
				if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
				{
					tmp_wce.Add("(");
					for (int m = 0; m < tmp_param_list.Count; m++)
					{
						tmp_wce.Add(tmp_param_list[m]);
					}
					tmp_wce.Add(")");
					tmp_wc.ColumnExpression = tmp_wce;
				}
				toWhereItem.Operator = operator_Renamed;
			}
			else
				toWhereItem.Operator = operator_Renamed;
		
			/// split up operator2 into two where items.
			if (operator2 != null && toWhereItem.RightWhereSubQuery == null && toWhereItem.RightWhereExp != null)
			{
				// Quantifier split as in toMySQLSelect. For example, x = ANY (1, 2) leaves x = 1
				// here and appends OR x = 2 to from_sqs.WhereExpression.
				WhereColumn right_where_exp = toWhereItem.RightWhereExp;
				WhereColumn left_where_exp = toWhereItem.LeftWhereExp;
				if (right_where_exp.ColumnExpression != null && right_where_exp.ColumnExpression.Count != 1)
				{
					System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_list1 = new System.Collections.ArrayList(10);
					System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
					System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
					System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
					System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
					for (int i = 0; i < leftExpList.Count; i++)
					{
						if (leftExpList[i] is System.String)
						{
							System.String tmp = (System.String) leftExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								rightofNewExp.Add(leftExpList[i]);
							}
						}
						else
						{
							rightofNewExp.Add(leftExpList[i]);
						}
					}
					for (int i = 0; i < rightExpList.Count; i++)
					{
						if (rightExpList[i] is System.String)
						{
							System.String tmp = (System.String) rightExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								leftofNewExp.Add(rightExpList[i]);
							}
						}
						else
						{
							leftofNewExp.Add(rightExpList[i]);
						}
					}
					tmp_list.Add(rightofNewExp[0]);
					tmp_list1.Add(leftofNewExp[0]);
					left_where_exp.ColumnExpression = tmp_list;
					right_where_exp.ColumnExpression = tmp_list1;
					for (int i = 1; i < leftofNewExp.Count; i++)
					{
						WhereItem item_to_add = new WhereItem();
						WhereColumn wc_l = new WhereColumn();
						WhereColumn wc_r = new WhereColumn();
                    
						System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
						System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                    
						left_list.Add(rightofNewExp[0]);
						right_list.Add(leftofNewExp[i]);
                    
						wc_l.ColumnExpression = left_list;
						wc_r.ColumnExpression = right_list;
                    
						item_to_add.LeftWhereExp = wc_l;
						item_to_add.RightWhereExp = wc_r;
						item_to_add.Operator = operator_Renamed;
                    
						if (i == (leftExpList.Count - 1))
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						else
						{
							if (operator2.ToUpper().Equals("ALL".ToUpper()))
								from_sqs.WhereExpression.addOperator("AND");
							else
								from_sqs.WhereExpression.addOperator("OR");
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						}
					}
				}
			}
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
			if (LeftJoin != null)
				toWhereItem.setLeftJoin(null);
			if (RightJoin != null)
				toWhereItem.setRightJoin(null);
			return toWhereItem;
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		//	This method converts the whereItems into strings and returns,
		//	In this the OperatorCode used by SwisSQL is changed into the particular DB code
		public  virtual WhereItem toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Scans the source expressions for variables and literals; the result decides whether
			// outer-join markers are kept when SwisSQLAPI.MSSQLSERVER_THETA is on. A CONTAINS call
			// found in a scan switches off the right side's conversion and the operator mapping.
			// Row comparisons against a subquery, such as (a, b) IN (SELECT ...), become EXISTS or
			// NOT EXISTS, with correlating conditions added to the subquery.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			bool isVariable = false;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			// Variables are detected on the source tokens, not on the converted ones. This scan
			// runs before the right side is looked at, and it is also where isContainsFunction
			// gets set.
			if (leftWhereExp != null)
			{
				toWhereItem.LeftWhereExp = leftWhereExp.toMSSQLServerSelect(to_sqs, from_sqs);
				System.Collections.ArrayList tmp_ce = leftWhereExp.ColumnExpression;
				if (tmp_ce != null)
					if (containsColumnVariable(tmp_ce, false))
						isVariable = true;
			}
			// When isContainsFunction is set, by the left scan just above or by an earlier scan of
			// this item, the right side is not converted and the result has no right expression.
			if (rightWhereExp != null && !isContainsFunction)
			{
				toWhereItem.RightWhereExp = rightWhereExp.toMSSQLServerSelect(to_sqs, from_sqs);
				System.Collections.ArrayList tmp_ce = rightWhereExp.ColumnExpression;
				if (tmp_ce != null)
					if (containsColumnVariable(tmp_ce, false))
						isVariable = true;
			}
			// With MSSQLSERVER_THETA off, the new item keeps the null markers it started with.
			if (!SwisSQLAPI.MSSQLSERVER_THETA)
			{
				if (LeftJoin != null)
					toWhereItem.setLeftJoin(null);
				if (RightJoin != null)
                {
					toWhereItem.setLeftJoin(null);
                }
            }
			else
			{
				// With the flag on, markers are copied only when neither side holds a variable, a
				// quoted string or an integer literal, as judged by containsColumnVariable. A "+"
				// marker becomes "*", which ToString prints as "*=" for LeftJoin and "=*" for
				// RightJoin. Any other marker value is copied as it is.
				if (!isVariable)
				{
					if (LeftJoin != null)
						if (LeftJoin.ToUpper().Equals("+".ToUpper()))
						toWhereItem.setLeftJoin("*");
					else
						toWhereItem.setLeftJoin(LeftJoin);
					if (RightJoin != null)
						if (RightJoin.ToUpper().Equals("+".ToUpper()))
						toWhereItem.setRightJoin("*");
					else
						toWhereItem.setRightJoin(RightJoin);
				}
			}
			// The subquery and its trailing expression are converted after the join markers. The
			// EXISTS rewrite below edits this converted subquery.
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toMSSQLServerSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toMSSQLServerSelect(to_sqs, from_sqs);
			}
			/// code to check MATCHES operator
			if (operator_Renamed != null && !isContainsFunction)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				// Same ~ and ~* rewrite as toMySQLSelect. The whole mapping chain is skipped when
				// isContainsFunction is set, which leaves the result's operator null.
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			
			else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
			{
				if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
					toWhereItem.Operator = "LIKE";
				else
					toWhereItem.Operator = "NOT LIKE";
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					if (tmp.IndexOf("*") != - 1)
						tmp = tmp.Replace('*', '%');
					if (tmp.IndexOf("?") != - 1)
						tmp = tmp.Replace('?', '_');
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
			}
			else
			{				
				// BETWEEN keeps its operator but loses every "(" and ")" string token on the
				// right; for example, tokens "(", 1, AND, 5, ")" become 1 AND 5. Commas and all
				// other tokens stay.
				if ((operator_Renamed.ToUpper().Equals("BETWEEN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT BETWEEN".ToUpper())) && (toWhereItem.RightWhereExp != null))
				{
					WhereColumn right_where_exp = toWhereItem.RightWhereExp;
					System.Collections.ArrayList newRight = right_where_exp.ColumnExpression;
					if (newRight != null)
					{
						System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
						for (int i = 0; i < newRight.Count; i++)
						{
							if (newRight[i] is System.String)
							{
								System.String tmp = (System.String) newRight[i];
								if (tmp.ToUpper().Equals("(".ToUpper()) || tmp.ToUpper().Equals(")".ToUpper()))
								{						
								}
								else
								{	
									rightofNewExp.Add(tmp);
								}
							}
							else
							{
								rightofNewExp.Add(newRight[i]);
							}
						}
						right_where_exp.ColumnExpression = rightofNewExp;
					}
					toWhereItem.Operator = operator_Renamed;
				}							
				else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null && toWhereItem.RightWhereSubQuery == null)
				{
					// IN with a plain value list is parenthesised as in toMySQLSelect, and only
					// when no subquery is present.
					WhereColumn tmp_wc = toWhereItem.RightWhereExp;
					WhereColumn tmp_wc_l = toWhereItem.LeftWhereExp;
					WhereColumn tmp_wc_r = toWhereItem.RightWhereExp;
					System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_param_list = tmp_wc_r.ColumnExpression;
					if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
					{
						tmp_wce.Add("(");
						for (int m = 0; m < tmp_param_list.Count; m++)
						{
							tmp_wce.Add(tmp_param_list[m]);
						}
						tmp_wce.Add(")");
						tmp_wc_r.ColumnExpression = tmp_wce;
					}
					toWhereItem.Operator = operator_Renamed;
				}
				else if ((operator_Renamed.ToUpper().Equals("IN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT IN".ToUpper())) && toWhereItem.RightWhereSubQuery != null)
				{
					// EXISTS rewrite, outer table name: it comes from the first FROM item of
					// from_sqs, using the alias when there is one. A string table name loses
					// everything up to and including its first dot, so "sales.orders" gives
					// "orders" and "a.b.c" gives "b.c". With no dot, the whole name is used.
					System.String table_name = null;
					if (from_sqs != null)
					{
						FromTable ft = null;
						if (from_sqs.FromClause != null && from_sqs.FromClause.FromItemList[0] is FromTable)
						{
							ft = (FromTable) from_sqs.FromClause.FromItemList[0];
							if (ft.AliasName != null)
								table_name = ft.AliasName;
							else if (ft.TableName is System.String)
							{
								table_name = ft.TableName.ToString();
								int idx = table_name.IndexOf(".");
								if (idx == - 1)
									idx = table_name.IndexOf("..");
								table_name = table_name.Substring(idx + 1);
							}
							else
								table_name = ft.TableName.ToString();
						}
					}
					WhereColumn tmp_lwe = toWhereItem.LeftWhereExp;
					// Only a multi-token left side that contains a "," string token is rewritten.
					// A single column IN (SELECT ...) keeps its IN operator.
					if (tmp_lwe.ColumnExpression != null && tmp_lwe.ColumnExpression.Count != 1 && tmp_lwe.ColumnExpression.Contains(","))
					{
						System.Collections.ArrayList vals_not_exists = new System.Collections.ArrayList(10);
						// The left values are flattened in order, and unqualified columns get the
						// outer table name found above. For example, (a, b) yields t1.a and t1.b
						// when the outer table is t1.
						removeCommaBracesFromExpressionList(tmp_lwe, vals_not_exists, table_name);
						// The left side is removed because the values now live inside the
						// subquery. The item then prints as " EXISTS" followed by the
						// parenthesised subquery.
						toWhereItem.LeftWhereExp = null;
						if (operator_Renamed.ToUpper().Equals("IN".ToUpper()))
							toWhereItem.Operator = "EXISTS";
						else if (operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()))
							toWhereItem.Operator = "NOT EXISTS";
						/// for each value in the valueslist for NOT EXISTS closure
						/// need to add one where item
						/// to the RightSubQuery select list and where clause
						SelectQueryStatement rightSubQuery = toWhereItem.RightWhereSubQuery;
						/// get the select list of this
						System.String table_name_inner_select = null;
						// The inner name comes from the subquery's first FROM item, which must be
						// a FromTable. It uses the alias, or else the full table name without dot
						// stripping.
						FromTable t_fr = (FromTable) rightSubQuery.FromClause.FromItemList[0];
						if (t_fr.AliasName == null)
						{
						}
						if (t_fr.AliasName != null)
							table_name_inner_select = t_fr.AliasName;
						else
							table_name_inner_select = t_fr.TableName.ToString();
						// For the i-th select item, an equality innerColumn = value_i is built, so
						// (a, b) IN (SELECT x, y FROM t2) adds t2.x = t1.a and t2.y = t1.b to the
						// subquery. There must be at least as many flattened left values as select
						// items, or vals_not_exists[i] throws.
						System.Collections.ArrayList selList = rightSubQuery.SelectStatement.getSelectItemList();
						for (int i = 0; i < selList.Count; i++)
						{
							WhereItem tmpItem = new WhereItem();
							WhereColumn tmpWc = new WhereColumn();
							WhereColumn tmpWc1 = new WhereColumn();
							System.Collections.ArrayList tmpAl = new System.Collections.ArrayList(10);
                        
							System.Collections.ArrayList ar4 = new System.Collections.ArrayList(10);
                        
							SelectColumn selCol = (SelectColumn) selList[i];
							System.Collections.ArrayList selColl = selCol.ColumnExpression;
							System.String tmpStr = null;
							// The inner column text comes from the select item's first token. A
							// string is used as written. A TableColumn without a table is first
							// qualified with the inner name. A nested SelectColumn has its own
							// first token treated the same way. Any other kind leaves the text
							// null.
							if (selColl[0] is System.String)
								tmpStr = (System.String) selColl[0];
							else if (selColl[0] is TableColumn)
							{
								TableColumn tmpTc = (TableColumn) selColl[0];
								if (tmpTc.getTableName() == null)
									tmpTc.setTableName(table_name_inner_select);
								tmpStr = tmpTc.ToString();
							}
							else if (selColl[0] is SelectColumn)
							{
								SelectColumn tmpSC = (SelectColumn) selColl[0];
								System.Collections.ArrayList scChild = tmpSC.ColumnExpression;
								if (scChild[0] is System.String)
									tmpStr = (System.String) scChild[0];
								else if (scChild[0] is TableColumn)
								{
									TableColumn tmpTc = (TableColumn) scChild[0];
									if (tmpTc.getTableName() == null)
										tmpTc.setTableName(table_name_inner_select);
									tmpStr = tmpTc.ToString();
								}
							}
							tmpAl.Add(tmpStr);
							tmpWc.ColumnExpression = tmpAl;
							ar4.Add(vals_not_exists[i]);
							tmpWc1.ColumnExpression = ar4;
							tmpItem.Operator = "=";
							tmpItem.LeftWhereExp = tmpWc;
							tmpItem.RightWhereExp = tmpWc1;
							// An existing, non-empty WHERE gets the new item followed by an AND
							// operator. Otherwise a fresh WhereExpression holding only this item
							// is installed.
							if (rightSubQuery.WhereExpression != null && !rightSubQuery.WhereExpression.ToString().ToUpper().Equals("".ToUpper()))
							{
								rightSubQuery.WhereExpression.addWhereItem(tmpItem);
								rightSubQuery.WhereExpression.addOperator("AND");
							}
							else
							{
								WhereExpression new_we = new WhereExpression();
								new_we.addWhereItem(tmpItem);
								rightSubQuery.WhereExpression = new_we;
							}
						}
						toWhereItem.RightWhereSubQuery = rightSubQuery;
					}
					else
						toWhereItem.Operator = operator_Renamed;
				}
				else
					toWhereItem.Operator = operator_Renamed;
			}
			/// split up operator2 into two where items.
			if (operator2 != null && toWhereItem.RightWhereSubQuery == null && toWhereItem.RightWhereExp != null)
			{
				// Quantifier split, same as in toMySQLSelect.
				WhereColumn right_where_exp = toWhereItem.RightWhereExp;
				WhereColumn left_where_exp = toWhereItem.LeftWhereExp;
				if (right_where_exp.ColumnExpression != null && right_where_exp.ColumnExpression.Count != 1)
				{
					System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_list1 = new System.Collections.ArrayList(10);
					System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
					System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
					System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
					System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
					for (int i = 0; i < leftExpList.Count; i++)
					{
						if (leftExpList[i] is System.String)
						{
							System.String tmp = (System.String) leftExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								rightofNewExp.Add(leftExpList[i]);
							}
						}
						else
						{
							rightofNewExp.Add(leftExpList[i]);
						}
					}
					for (int i = 0; i < rightExpList.Count; i++)
					{
						if (rightExpList[i] is System.String)
						{
							System.String tmp = (System.String) rightExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								leftofNewExp.Add(rightExpList[i]);
							}
						}
						else
						{
							leftofNewExp.Add(rightExpList[i]);
						}
					}
					tmp_list.Add(rightofNewExp[0]);
					tmp_list1.Add(leftofNewExp[0]);
					left_where_exp.ColumnExpression = tmp_list;
					right_where_exp.ColumnExpression = tmp_list1;
					for (int i = 1; i < leftofNewExp.Count; i++)
					{
						WhereItem item_to_add = new WhereItem();
						WhereColumn wc_l = new WhereColumn();
						WhereColumn wc_r = new WhereColumn();
                    
						System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
						System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                    
						left_list.Add(rightofNewExp[0]);
						right_list.Add(leftofNewExp[i]);
                    
						wc_l.ColumnExpression = left_list;
						wc_r.ColumnExpression = right_list;
                    
						item_to_add.LeftWhereExp = wc_l;
						item_to_add.RightWhereExp = wc_r;
						item_to_add.Operator = operator_Renamed;
                    
						if (i == (leftExpList.Count - 1))
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						else
						{
							if (operator2.ToUpper().Equals("ALL".ToUpper()))
								from_sqs.WhereExpression.addOperator("AND");
							else
								from_sqs.WhereExpression.addOperator("OR");
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						}
					}
				}
			}
			// As in toMySQLSelect, the quantifier is kept only next to a subquery.
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;

			// With a CONTAINS call on the left, the operator mapping above is skipped and the
			// result has no Operator. A source operator of "=" or "<" instead becomes a leading
			// NOT in Operator1; a bare CONTAINS has none and stays as it is. This reads the
			// Operator property of this source item, not of the result.
			if (isContainsFunction && operator_Renamed != null)
				if (Operator.Trim().Equals("=")|| Operator.Trim().Equals("<"))
					toWhereItem.Operator1 = "NOT";
			return toWhereItem;
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		//	This method converts the whereItems into strings and returns,
		//	In this the OperatorCode used by SwisSQL is changed into the particular DB code
		public  virtual WhereItem toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows toMSSQLServerSelect closely, with three differences. It first pushes this
			// item's context into the source expressions and their TableColumn, SelectColumn and
			// FunctionCalls tokens. It never reads isContainsFunction. In the EXISTS rewrite it
			// also replaces the subquery's select list with "*".
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			bool isVariable = false;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
			{
				// The context reaches the expression and its tokens before the expression's own
				// toSybaseSelect runs, so that conversion sees it.
				leftWhereExp.ObjectContext = context;
				System.Collections.ArrayList tmp_ce = leftWhereExp.ColumnExpression;
				if (tmp_ce != null)
				{
					for (int i = 0; i < tmp_ce.Count; i++)
					{
						if (tmp_ce[i] is TableColumn)
						
							((TableColumn) tmp_ce[i]).ObjectContext = context;
						
						else if (tmp_ce[i] is SelectColumn)
						
							((SelectColumn) tmp_ce[i]).ObjectContext = context;
						
						else if (tmp_ce[i] is FunctionCalls)
						
							((FunctionCalls) tmp_ce[i]).ObjectContext = context;
					}
				}
				
				toWhereItem.ObjectContext = context;
				toWhereItem.LeftWhereExp = leftWhereExp.toSybaseSelect(to_sqs, from_sqs);
				tmp_ce = leftWhereExp.ColumnExpression;
				if (tmp_ce != null)
					if (containsColumnVariable(tmp_ce, false))
						isVariable = true;
			}
			if (rightWhereExp != null)
			{
				rightWhereExp.ObjectContext = context;
				toWhereItem.ObjectContext = context;
				System.Collections.ArrayList tmp_ce = rightWhereExp.ColumnExpression;
				if (tmp_ce != null)
				{
					for (int i = 0; i < tmp_ce.Count; i++)
					{
						if (tmp_ce[i] is TableColumn)
						
							((TableColumn) tmp_ce[i]).ObjectContext = context;
						
						else if (tmp_ce[i] is SelectColumn)
						
							((SelectColumn) tmp_ce[i]).ObjectContext = context;
						
						else if (tmp_ce[i] is FunctionCalls)
						
							((FunctionCalls) tmp_ce[i]).ObjectContext = context;
					}
				}
				
				toWhereItem.RightWhereExp = rightWhereExp.toSybaseSelect(to_sqs, from_sqs);
				tmp_ce = rightWhereExp.ColumnExpression;
				if (tmp_ce != null)
					if (containsColumnVariable(tmp_ce, false))
					isVariable = true;
			}
			// Join markers follow the same MSSQLSERVER_THETA rules as in toMSSQLServerSelect.
			if (!SwisSQLAPI.MSSQLSERVER_THETA)
			{
				if (LeftJoin != null)
					toWhereItem.setLeftJoin(null);
				if (RightJoin != null)
					toWhereItem.setLeftJoin(null);
			}
			else
			{
				if (!isVariable)
				{
					if (LeftJoin != null)
						if (LeftJoin.ToUpper().Equals("+".ToUpper()))
						toWhereItem.setLeftJoin("*");
					else
						toWhereItem.setLeftJoin(LeftJoin);
					if (RightJoin != null)
						if (RightJoin.ToUpper().Equals("+".ToUpper()))
						toWhereItem.setRightJoin("*");
					else
						toWhereItem.setRightJoin(RightJoin);
				}
			}
			if (rightWhereSubQuery != null)
			{
				// The subquery receives the same context before its conversion.
				rightWhereSubQuery.ObjectContext = context;
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toSybaseSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toSybaseSelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			else
			{				
				// BETWEEN is tested before MATCHES here, but its parenthesis stripping is the same
				// as in toMSSQLServerSelect.
				if ((operator_Renamed.ToUpper().Equals("BETWEEN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT BETWEEN".ToUpper())) && (toWhereItem.RightWhereExp != null))
				{
					WhereColumn right_where_exp = toWhereItem.RightWhereExp;
					System.Collections.ArrayList newRight = right_where_exp.ColumnExpression;
					if (newRight != null)
					{
						System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
						for (int i = 0; i < newRight.Count; i++)
						{
							if (newRight[i] is System.String)
							{
								System.String tmp = (System.String) newRight[i];
								if (tmp.ToUpper().Equals("(".ToUpper()) || tmp.ToUpper().Equals(")".ToUpper()))
								{						
								}
								else
								{	
									rightofNewExp.Add(tmp);
								}
							}
							else
							{
								rightofNewExp.Add(newRight[i]);
							}
						}
						right_where_exp.ColumnExpression = rightofNewExp;
					}
					toWhereItem.Operator = operator_Renamed;
				}							
				else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
				{
					if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
						toWhereItem.Operator = "LIKE";
					else
						toWhereItem.Operator = "NOT LIKE";
					WhereColumn tmpWc = toWhereItem.RightWhereExp;
					System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
					System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
					if (left_list != null)
					{
						System.String tmp = left_list[0].ToString();
						if (tmp.IndexOf("*") != - 1)
							tmp = tmp.Replace('*', '%');
						if (tmp.IndexOf("?") != - 1)
							tmp = tmp.Replace('?', '_');
						newRightExpList.Add(tmp);
						tmpWc.ColumnExpression = newRightExpList;
					}
				}
				else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null && toWhereItem.RightWhereSubQuery == null)
				{
					WhereColumn tmp_wc = toWhereItem.RightWhereExp;
					WhereColumn tmp_wc_l = toWhereItem.LeftWhereExp;
					WhereColumn tmp_wc_r = toWhereItem.RightWhereExp;
					System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_param_list = tmp_wc_r.ColumnExpression;
					if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
					{
						tmp_wce.Add("(");
						for (int m = 0; m < tmp_param_list.Count; m++)
						{
							tmp_wce.Add(tmp_param_list[m]);
						}
						tmp_wce.Add(")");
						tmp_wc_r.ColumnExpression = tmp_wce;
					}
					toWhereItem.Operator = operator_Renamed;
				}
				else if ((operator_Renamed.ToUpper().Equals("IN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT IN".ToUpper())) && toWhereItem.RightWhereSubQuery != null)
				{
					// Same outer-table naming as toMSSQLServerSelect, except that
					// from_sqs.FromClause is used without a null test.
					System.String table_name = null;
					if (from_sqs != null)
					{
						FromTable ft = null;
						if (from_sqs.FromClause.FromItemList[0] is FromTable)
						{
							ft = (FromTable) from_sqs.FromClause.FromItemList[0];
							if (ft.AliasName != null)
								table_name = ft.AliasName;
							else if (ft.TableName is System.String)
							{
								table_name = ft.TableName.ToString();
								int idx = table_name.IndexOf(".");
								if (idx == - 1)
									idx = table_name.IndexOf("..");
								table_name = table_name.Substring(idx + 1);
							}
							else
								table_name = ft.TableName.ToString();
						}
					}
					WhereColumn tmp_lwe = toWhereItem.LeftWhereExp;
					if (tmp_lwe.ColumnExpression != null && tmp_lwe.ColumnExpression.Count != 1 && tmp_lwe.ColumnExpression.Contains(","))
					{
						System.Collections.ArrayList vals_not_exists = new System.Collections.ArrayList(10);
						removeCommaBracesFromExpressionList(tmp_lwe, vals_not_exists, table_name);
						toWhereItem.LeftWhereExp = null;
						if (operator_Renamed.ToUpper().Equals("IN".ToUpper()))
							toWhereItem.Operator = "EXISTS";
						else if (operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()))
							toWhereItem.Operator = "NOT EXISTS";
						/// for each value in the valueslist for NOT EXISTS closure
						/// need to add one where item
						/// to the RightSubQuery select list and where clause
						SelectQueryStatement rightSubQuery = toWhereItem.RightWhereSubQuery;
						/// get the select list of this
						System.String table_name_inner_select = null;
						FromTable t_fr = (FromTable) rightSubQuery.FromClause.FromItemList[0];
						if (t_fr.AliasName == null)
						{
						}
						if (t_fr.AliasName != null)
							table_name_inner_select = t_fr.AliasName;
						else
							table_name_inner_select = t_fr.TableName.ToString();
						System.Collections.ArrayList selList = rightSubQuery.SelectStatement.getSelectItemList();
						int i;
						WhereItem tmpItem;
						WhereColumn tmpWc;
						WhereColumn tmpWc1;
						System.Collections.ArrayList tmpAl;
						System.Collections.ArrayList ar4;
						SelectColumn selCol;
						System.Collections.ArrayList selColl;
						System.String tmpStr;
						TableColumn tmpTc;
						SelectColumn tmpSC;
						System.Collections.ArrayList scChild;
						TableColumn tmpTc1;
						WhereExpression new_we;
						// Builds the same correlating equalities as toMSSQLServerSelect, and also
						// gives each new item this item's context.
						for (i = 0; i < selList.Count; i++)
						{
							tmpItem = new WhereItem();
							tmpItem.ObjectContext = context;
                        
							tmpWc = new WhereColumn();
							tmpWc1 = new WhereColumn();
							tmpAl = new System.Collections.ArrayList(10);
                        
							ar4 = new System.Collections.ArrayList(10);
                        
							selCol = (SelectColumn) selList[i];
							selColl = selCol.ColumnExpression;
							tmpStr = null;
							if (selColl[0] is System.String)
								tmpStr = (System.String) selColl[0];
							else if (selColl[0] is TableColumn)
							{
								tmpTc = (TableColumn) selColl[0];
								if (tmpTc.getTableName() == null)
									tmpTc.setTableName(table_name_inner_select);
								tmpStr = tmpTc.ToString();
							}
							else if (selColl[0] is SelectColumn)
							{
								tmpSC = (SelectColumn) selColl[0];
								scChild = tmpSC.ColumnExpression;
								if (scChild[0] is System.String)
									tmpStr = (System.String) scChild[0];
								else if (scChild[0] is TableColumn)
								{
									tmpTc1 = (TableColumn) scChild[0];
									if (tmpTc1.getTableName() == null)
										tmpTc1.setTableName(table_name_inner_select);
									tmpStr = tmpTc1.ToString();
								}
							}
							tmpAl.Add(tmpStr);
							tmpWc.ColumnExpression = tmpAl;
							ar4.Add(vals_not_exists[i]);
							tmpWc1.ColumnExpression = ar4;
							tmpItem.Operator = "=";
							tmpItem.LeftWhereExp = tmpWc;
							tmpItem.RightWhereExp = tmpWc1;
							if (rightSubQuery.WhereExpression != null && !rightSubQuery.WhereExpression.ToString().ToUpper().Equals("".ToUpper()))
							{
								rightSubQuery.WhereExpression.addWhereItem(tmpItem);
								rightSubQuery.WhereExpression.addOperator("AND");
							}
							else
							{
								new_we = new WhereExpression();
								new_we.addWhereItem(tmpItem);
								rightSubQuery.WhereExpression = new_we;
							}
						}
						// After the correlations are added, the select list is replaced by a
						// single "*". (a, b) IN (SELECT x, y FROM t2) therefore prints roughly as
						// EXISTS (SELECT * FROM t2 WHERE ...).
						System.Collections.ArrayList selList1 = new System.Collections.ArrayList(10);
						selList1.Add("*");
						rightSubQuery.SelectStatement.setSelectItemList(selList1);
						toWhereItem.RightWhereSubQuery = rightSubQuery;
					}
					else
						toWhereItem.Operator = operator_Renamed;
				}
				else
					toWhereItem.Operator = operator_Renamed;
			}
			/// split up operator2 into two where items.
			if (operator2 != null && toWhereItem.RightWhereSubQuery == null && toWhereItem.RightWhereExp != null)
			{
				// Quantifier split, same as in toMySQLSelect.
				WhereColumn right_where_exp = toWhereItem.RightWhereExp;
				WhereColumn left_where_exp = toWhereItem.LeftWhereExp;
				if (right_where_exp.ColumnExpression != null && right_where_exp.ColumnExpression.Count != 1)
				{
					System.Collections.ArrayList tmp_list = new System.Collections.ArrayList(10);
					System.Collections.ArrayList tmp_list1 = new System.Collections.ArrayList(10);
					System.Collections.ArrayList leftExpList = left_where_exp.ColumnExpression;
					System.Collections.ArrayList rightExpList = right_where_exp.ColumnExpression;
					System.Collections.ArrayList leftofNewExp = new System.Collections.ArrayList(10);
					System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
					for (int i = 0; i < leftExpList.Count; i++)
					{
						if (leftExpList[i] is System.String)
						{
							System.String tmp = (System.String) leftExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								rightofNewExp.Add(leftExpList[i]);
							}
						}
						else
						{
							rightofNewExp.Add(leftExpList[i]);
						}
					}
					for (int i = 0; i < rightExpList.Count; i++)
					{
						if (rightExpList[i] is System.String)
						{
							System.String tmp = (System.String) rightExpList[i];
							if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
							{						
								leftofNewExp.Add(rightExpList[i]);
							}
						}
						else
						{
							leftofNewExp.Add(rightExpList[i]);
						}
					}
					tmp_list.Add(rightofNewExp[0]);
					tmp_list1.Add(leftofNewExp[0]);
					left_where_exp.ColumnExpression = tmp_list;
					right_where_exp.ColumnExpression = tmp_list1;
					for (int i = 1; i < leftofNewExp.Count; i++)
					{
						WhereItem item_to_add = new WhereItem();
						WhereColumn wc_l = new WhereColumn();
						WhereColumn wc_r = new WhereColumn();
                    
						System.Collections.ArrayList left_list = new System.Collections.ArrayList(10);
						System.Collections.ArrayList right_list = new System.Collections.ArrayList(10);
                    
						left_list.Add(rightofNewExp[0]);
						right_list.Add(leftofNewExp[i]);
                    
						wc_l.ColumnExpression = left_list;
						wc_r.ColumnExpression = right_list;
                    
						item_to_add.LeftWhereExp = wc_l;
						item_to_add.RightWhereExp = wc_r;
						item_to_add.Operator = operator_Renamed;
                    
						if (i == (leftExpList.Count - 1))
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						else
						{
							if (operator2.ToUpper().Equals("ALL".ToUpper()))
								from_sqs.WhereExpression.addOperator("AND");
							else
								from_sqs.WhereExpression.addOperator("OR");
							from_sqs.WhereExpression.addWhereItem(item_to_add);
						}
					}
				}
			}
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;


			return toWhereItem;
		}
		/// <summary>
		/// Flattens a WhereColumn's tokens into v_nce in order, dropping "," "(" and ")" strings
		/// and descending into nested WhereColumns. TableColumns without a table name are given
		/// table_name, which changes those objects in place. Other strings are kept, and tokens of
		/// any other type, such as function calls, are skipped. For tokens "(", a, ",", 'x', ")"
		/// with table_name t1, the result is t1.a and 'x'.
		/// </summary>
		public virtual void  removeCommaBracesFromExpressionList(WhereColumn wc, System.Collections.ArrayList v_nce, System.String table_name)
		{
			System.Collections.ArrayList colList = wc.ColumnExpression;
			if (colList != null)
			{
				for (int i = 0; i < colList.Count; i++)
				{
					if (colList[i] is System.String)
					{
						System.String tmp = (System.String) colList[i];
						if (!tmp.ToUpper().Equals(",".ToUpper()) && !tmp.ToUpper().Equals("(".ToUpper()) && !tmp.ToUpper().Equals(")".ToUpper()))
						{						
							v_nce.Add(colList[i]);}
					}
					else if (colList[i] is TableColumn)
					{
						TableColumn tmp = (TableColumn) colList[i];
						if (tmp.getTableName() == null)
							tmp.setTableName(table_name);
						v_nce.Add(tmp);
					}
					else if (colList[i] is WhereColumn)
					{
						// Nested WhereColumns add their flattened tokens at this position, so the
						// overall order of values is preserved.
						removeCommaBracesFromExpressionList((WhereColumn) colList[i], v_nce, table_name);
					}
				}
			}
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Unlike the other converters, this one keeps rownum items, turns comparisons with
			// null into IS NULL, and wraps date literals compared with datetime columns in
			// TO_DATE. It also infers "+" outer-join markers from the outer tables of from_sqs.
			// This item's own operator and its right-side tokens can be changed along the way.
			if (movedToFromClause)
				return null;
		
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
		
			// A rownum item returns with just its braces and rownum clause; leading operators and
			// expressions are not copied.
			if (rownumClause != null)
			{
				if (from_sqs != null)
				{
					FromClause fc = from_sqs.FromClause;
					if (fc != null)
					{
						// When MetadataInfoUtil finds a table in from_sqs that owns a column named
						// rownum, the clause text is rewritten by
						// CustomizeUtil.objectNamesToQuotedIdentifier using the keywords for
						// ISQLTranslator.ORACLE. The rownumClause object is changed in place and
						// is shared with the result.
						FromTable t = MetadataInfoUtil.getTableOfColumn(from_sqs, "rownum");
						if (t != null)
							rownumClause.setRownumClause(CustomizeUtil.objectNamesToQuotedIdentifier(rownumClause.getRownumClause(), SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE));
					}
				}
				
				toWhereItem.RownumClause = rownumClause;
				return toWhereItem;
			}
			else
			{
				if (beginOperator != null)
					toWhereItem.BeginOperator = beginOperator;
				if (operator1 != null)
					toWhereItem.Operator1 = operator1;
				// The result gets this item's context before each side is converted.
				if (leftWhereExp != null)
				{
					toWhereItem.ObjectContext = context;
					toWhereItem.LeftWhereExp = leftWhereExp.toOracleSelect(to_sqs, from_sqs);
				}
				if (rightWhereExp != null)
				{
					toWhereItem.ObjectContext = context;
					System.Collections.ArrayList colExprList = rightWhereExp.ColumnExpression;
					// Single-token right sides get the special handling below; right sides with
					// more tokens are simply converted.
					if (colExprList != null && colExprList.Count == 1)
					
						if (colExprList[0] is System.String && colExprList[0].ToString().Trim().ToUpper().Equals("null".ToUpper()))
					{
						// col = null becomes col IS NULL. The result has no right side, and the
						// source item's own operator is overwritten, so the mapping below copies
						// "IS NULL" and any later conversion of this item sees it too. The token
						// test ignores case and surrounding spaces.
						toWhereItem.RightWhereExp = null;
						operator_Renamed = "IS NULL";
					}
					else if (colExprList[0] is System.String && colExprList[0].ToString().Trim().StartsWith("'"))
					{
						// A quoted literal can change only when the converted left side's first
						// token is a TableColumn with a known data type.
						WhereColumn wc = toWhereItem.LeftWhereExp;
						bool stmtAdded = false;
						if (wc != null)
						{
							System.Object wc_chld = wc.ColumnExpression[0];
							if (wc_chld is TableColumn)
							{
								// The data type is looked up against to_sqs here, whereas
								// toDB2Select uses from_sqs.
								System.String datatype = MetadataInfoUtil.getDatatypeName(to_sqs, (TableColumn) wc_chld);
								if (datatype != null)
								{
									System.String rightExpr = colExprList[0].ToString().Trim();
									// Only type names ending in datetime, in any case, qualify.
									// When SwisSQLUtils.getDateFormat returns null, the literal is
									// converted normally.
									if (datatype.ToLower().EndsWith("datetime"))
									{
										System.String dateFormat = SwisSQLUtils.getDateFormat(rightExpr, ISQLTranslator.ORACLE);
										if (dateFormat != null)
										{ 
											FunctionCalls fc = new FunctionCalls();
											TableColumn tc = new TableColumn();
											tc.setColumnName("TO_DATE");
											System.Collections.ArrayList params_Renamed = new System.Collections.ArrayList(10);
											// A returned format starting with '1900 is passed as
											// the value itself, with a fixed 'YYYY-MM-DD
											// HH24:MI:SS' format. Otherwise the original literal
											// is paired with the returned format, giving
											// TO_DATE(literal, format).
											if (dateFormat.StartsWith("'1900")) // added condition for original value with time.
											
											{
												params_Renamed.Add(dateFormat);
												params_Renamed.Add("'YYYY-MM-DD HH24:MI:SS'"); // destination format
											}
											else
											{
												params_Renamed.Add(rightExpr);
												params_Renamed.Add(dateFormat); // destination format
											}
											fc.FunctionName = tc;
											fc.FunctionArguments = params_Renamed;
											
											// The TO_DATE call replaces the token inside the
											// source expression's own list, and the result shares
											// that source expression without converting it.
											colExprList[0] = fc;
											toWhereItem.RightWhereExp = rightWhereExp;
											stmtAdded = true;
										}
									}
								}
							}
						}
						// Any literal that did not get a TO_DATE call goes through the normal
						// conversion.
						if (!stmtAdded)
						
							toWhereItem.RightWhereExp = rightWhereExp.toOracleSelect(to_sqs, from_sqs);
					}
					else
						
						toWhereItem.RightWhereExp = rightWhereExp.toOracleSelect(to_sqs, from_sqs);
					
					else
						toWhereItem.RightWhereExp = rightWhereExp.toOracleSelect(to_sqs, from_sqs);
				}
			
				// BEGIN MSSQL TO ORACLE PLUS FOR JOINS
				/// check if atleast one outer join is present
				/// check if table name preceeds to the right of the where item
				/// .. no need to alter where exps
				/// else set the outerjoins to be + for the table names in the from clause
				if (from_sqs != null && from_sqs.FromClause != null)
				{
					// Outer-join inference: v_joins holds the outer table names that the FROM
					// clause of from_sqs reports. It runs only when that list is non-null and both
					// converted sides exist.
					System.Collections.ArrayList fc_ar = from_sqs.FromClause.FromItemList;
					System.Collections.ArrayList v_joins = from_sqs.FromClause.getOuterFromTableNames(fc_ar);
					bool joinOpMade = false;
					if (v_joins != null && toWhereItem.LeftWhereExp != null && toWhereItem.RightWhereExp != null)
					{
						WhereColumn leftWhereExp = toWhereItem.LeftWhereExp;
						WhereColumn rightWhereExp = toWhereItem.RightWhereExp;
					
						/// code to handle possibility right_join
						if (leftWhereExp.ColumnExpression != null)
						{
							System.Collections.ArrayList wc_object_list = leftWhereExp.ColumnExpression;
							System.String lwce_tab_name = new System.Text.StringBuilder().ToString();
						
							// Each left token names a table, through TableColumn.getTableName or,
							// for a string, the text before its first dot. When that table is in
							// v_joins, the right token at the same position is examined too, so
							// the right side needs a token at that index.
							for (int ii = 0; ii < wc_object_list.Count; ii++)
							{
								if (leftWhereExp.ColumnExpression[ii] is TableColumn)
								{
									TableColumn tc = (TableColumn) leftWhereExp.ColumnExpression[ii];
									lwce_tab_name = tc.getTableName();
								}
								else if (leftWhereExp.ColumnExpression[ii] is System.String)
								{
									System.String ss = (System.String) leftWhereExp.ColumnExpression[ii];
									if (ss.IndexOf(".") != - 1)
										lwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
								}
								if (v_joins.Contains(lwce_tab_name))
								{
									// atleast one left join
									// now check if the where exp is having right to left join
									// swap when it is so.
									System.String rwce_tab_name = new System.Text.StringBuilder().ToString();
									if (rightWhereExp.ColumnExpression[ii] is TableColumn)
									{
										TableColumn tc = (TableColumn) rightWhereExp.ColumnExpression[ii];
										rwce_tab_name = tc.getTableName();
									}
									else if (rightWhereExp.ColumnExpression[ii] is System.String)
									{
										System.String ss = (System.String) rightWhereExp.ColumnExpression[ii];
										if (ss.IndexOf(".") != - 1)
											rwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
									}
									// A right table that is not in the list gives -1. When the
									// left table comes later in v_joins than the right one,
									// RightJoin becomes "+". For example, with v_joins [t1, t2]
									// and t2.c = t1.c, the indexes 1 and 0 give t2.c(+) = t1.c.
									int leftIdx = v_joins.IndexOf(lwce_tab_name);
									int rightIdx = v_joins.IndexOf(rwce_tab_name);
								
									/// outer join exists .. then set the right or left esp
									if (leftIdx > rightIdx)
									{
										toWhereItem.setRightJoin("+");
										joinOpMade = true;
									}
								}
							}
						}
						/// code to handle possibility left_join
						if (rightWhereExp.ColumnExpression != null)
						{
							// Otherwise, any right token whose table is in v_joins sets LeftJoin
							// to "+", which prints after the first right token, unless a right
							// join was already chosen.
							System.String rwce_tab_name = new System.Text.StringBuilder().ToString();
							for (int ii = 0; ii < rightWhereExp.ColumnExpression.Count; ii++)
							{
								if (rightWhereExp.ColumnExpression[ii] is TableColumn)
								{
									TableColumn tc = (TableColumn) rightWhereExp.ColumnExpression[ii];
									rwce_tab_name = tc.getTableName();
								}
								else if (rightWhereExp.ColumnExpression[ii] is System.String)
								{
									System.String ss = (System.String) rightWhereExp.ColumnExpression[ii];
									if (ss.IndexOf(".") != - 1)
										rwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
								}
								if (v_joins.Contains(rwce_tab_name) && !joinOpMade)
								
									toWhereItem.setLeftJoin("+");
							}
						}
					}
				}
				// Markers carried by the source item override the inferred ones: "*" becomes "+",
				// and any other value is copied as it is.
				if (LeftJoin != null)
					if (LeftJoin.ToUpper().Equals("*".ToUpper()))
					toWhereItem.setLeftJoin("+");
				else
					toWhereItem.setLeftJoin(LeftJoin);
				if (RightJoin != null)
					if (RightJoin.ToUpper().Equals("*".ToUpper()))
					toWhereItem.setRightJoin("+");
				else
					toWhereItem.setRightJoin(RightJoin);
				//END MSSQL TO ORACLE PLUS FOR JOINS
			
				if (rightWhereSubQuery != null)
				{
					// The subquery is converted after the join handling, so the operator mapping
					// below sees it.
					toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toOracleSelect();
				
					if (rightWhereSubQueryExp != null)
						toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toOracleSelect(to_sqs, from_sqs);
				}
				/// code to check MATCHES operator
				if (operator_Renamed != null)
					if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
					toWhereItem.Operator = "<=";
				else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
					toWhereItem.Operator = ">=";
				else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
				{
					// Same ~ rewrite as toMySQLSelect. ^= has no branch in this method and is
					// copied unchanged.
					toWhereItem.Operator = "LIKE";
					if (toWhereItem.RightWhereSubQuery != null)
						throw new ConvertException("Conversion failure.. Subquery can't be converted");
					WhereColumn tmpWc = toWhereItem.RightWhereExp;
					System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
					System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
					if (leftList != null)
					{
						if (leftList.Count != 1)
							throw new ConvertException("Conversion failure.. Expression can't be converted");
						System.String tmp = leftList[0].ToString();
						if (tmp[0] == '\'')
						{
							tmp = tmp.Replace('\'', ' ').Trim();
							tmp = "'%" + tmp + "%'";
						}
						else if (tmp[0] == '"')
						{
							tmp = tmp.Replace('"', ' ').Trim();
							tmp = "\"%" + tmp + "%\"";
						}
						else
						{
							tmp = "'%" + tmp + "%'";
						}
						newRightExpList.Add(tmp);
						tmpWc.ColumnExpression = newRightExpList;
					}
					toWhereItem.RightWhereExp = tmpWc;
				}
				else
				{					
					// BETWEEN loses its "(" and ")" string tokens on the right, as in
					// toMSSQLServerSelect, and MATCHES becomes LIKE, as in toMySQLSelect.
					if ((operator_Renamed.ToUpper().Equals("BETWEEN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT BETWEEN".ToUpper())) && (toWhereItem.RightWhereExp != null))
					{
						WhereColumn right_where_exp = toWhereItem.RightWhereExp;
						System.Collections.ArrayList newRight = right_where_exp.ColumnExpression;
						if (newRight != null)
						{
							System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
							for (int i = 0; i < newRight.Count; i++)
							{
								if (newRight[i] is System.String)
								{
									System.String tmp = (System.String) newRight[i];
									if (tmp.ToUpper().Equals("(".ToUpper()) || tmp.ToUpper().Equals(")".ToUpper()))
									{						
									}
									else
									{	
										rightofNewExp.Add(tmp);
									}
								}
								else
								{
									rightofNewExp.Add(newRight[i]);
								}
							}
							right_where_exp.ColumnExpression = rightofNewExp;
						}
						toWhereItem.Operator = operator_Renamed;
					}							
					else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
					{
						if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
							toWhereItem.Operator = "LIKE";
						else
							toWhereItem.Operator = "NOT LIKE";
						WhereColumn tmpWc = toWhereItem.RightWhereExp;
						System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
						System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
						if (left_list != null)
						{
							System.String tmp = left_list[0].ToString();
							if (tmp.IndexOf("*") != - 1)
								tmp = tmp.Replace('*', '%');
							if (tmp.IndexOf("?") != - 1)
								tmp = tmp.Replace('?', '_');
							newRightExpList.Add(tmp);
							tmpWc.ColumnExpression = newRightExpList;
						}
					}						
					else
						toWhereItem.Operator = operator_Renamed;
				}
				
				// Quantifiers are never split here; Operator2 and Operator3 are copied whenever
				// set.
				if (operator2 != null)
					toWhereItem.Operator2 = operator2;
				if (operator3 != null)
					toWhereItem.Operator3 = operator3;
				return toWhereItem;
			}
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// For LIKE, the mapping goes the other way: a pattern that holds "[" becomes MATCHES,
			// with '*' and '?' wildcards. IN lists and multi-column IN subqueries are handled as
			// in toMSSQLServerSelect. Quantifiers over lists are neither split nor kept.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
				toWhereItem.LeftWhereExp = leftWhereExp.toInformixSelect(to_sqs, from_sqs);
		
			if (rightWhereExp != null)
				toWhereItem.RightWhereExp = rightWhereExp.toInformixSelect(to_sqs, from_sqs);
		
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toInformixSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toInformixSelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("^=".ToUpper()))
				toWhereItem.Operator = "<>";
			else if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
				toWhereItem.Operator = "<=";
			else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
				toWhereItem.Operator = ">=";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expressions can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			else if (operator_Renamed.ToUpper().Equals("LIKE".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT LIKE".ToUpper()))
			{
				// Only the first right token is examined and, when rewritten, kept. The presence
				// of "[" is what selects MATCHES: 'a_%' stays a LIKE, while '[ab]_%' becomes
				// '[ab]?*' under MATCHES.
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (left_list != null)
				{
					System.String tmp = left_list[0].ToString();
					// A LIKE pattern containing '[' becomes MATCHES: '%' becomes '*' and '_'
					// becomes '?'. Without '[' the LIKE operator is kept as it is.
					if (tmp.IndexOf("[") != - 1)
					{
						if (operator_Renamed.ToUpper().Equals("LIKE".ToUpper()))
							toWhereItem.Operator = "MATCHES";
						else
							toWhereItem.Operator = "NOT MATCHES";
						if (tmp.IndexOf("%") != - 1)
							tmp = tmp.Replace('%', '*');
						if (tmp.IndexOf("_") != - 1)
							tmp = tmp.Replace('_', '?');
						newRightExpList.Add(tmp);
						tmpWc.ColumnExpression = newRightExpList;
					}
					else
					{
						toWhereItem.Operator = operator_Renamed;
					}
				}
			}
			else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()) | operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()) && toWhereItem.RightWhereExp != null && toWhereItem.RightWhereSubQuery == null)
			{
				// IN lists are parenthesised, as in toMySQLSelect.
				WhereColumn tmp_wc = toWhereItem.RightWhereExp;
				WhereColumn tmp_wc_l = toWhereItem.LeftWhereExp;
				WhereColumn tmp_wc_r = toWhereItem.RightWhereExp;
				System.Collections.ArrayList tmp_wce = new System.Collections.ArrayList(10);
				System.Collections.ArrayList tmp_param_list = tmp_wc_r.ColumnExpression;
				if (tmp_param_list != null && tmp_param_list.Count > 0 && !(tmp_param_list[0] is System.String))
				{
					tmp_wce.Add("(");
					for (int m = 0; m < tmp_param_list.Count; m++)
					{
						tmp_wce.Add(tmp_param_list[m]);
					}
					tmp_wce.Add(")");
					tmp_wc_r.ColumnExpression = tmp_wce;
				}
				toWhereItem.Operator = operator_Renamed;
			}
			else if ((operator_Renamed.ToUpper().Equals("IN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT IN".ToUpper())) && toWhereItem.RightWhereSubQuery != null)
			{
				// EXISTS rewrite as in toMSSQLServerSelect, with two differences:
				// from_sqs.FromClause is used without a null test, and the subquery's WHERE is
				// appended to whenever it exists, even when it prints as empty.
				System.String table_name = null;
				if (from_sqs != null)
				{
					FromTable ft = null;
					if (from_sqs.FromClause.FromItemList[0] is FromTable)
					{
						ft = (FromTable) from_sqs.FromClause.FromItemList[0];
						if (ft.AliasName != null)
							table_name = ft.AliasName;
						else if (ft.TableName is System.String)
						{
							table_name = ft.TableName.ToString();
							int idx = table_name.IndexOf(".");
							if (idx == - 1)
								idx = table_name.IndexOf("..");
							table_name = table_name.Substring(idx + 1);
						}
						else
							table_name = ft.TableName.ToString();
					}
				}
				WhereColumn tmp_lwe = toWhereItem.LeftWhereExp;
				if (tmp_lwe.ColumnExpression != null && tmp_lwe.ColumnExpression.Count != 1 && tmp_lwe.ColumnExpression.Contains(","))
				{
					System.Collections.ArrayList vals_not_exists = new System.Collections.ArrayList(10);
					removeCommaBracesFromExpressionList(tmp_lwe, vals_not_exists, table_name);
					toWhereItem.LeftWhereExp = null;
					if (operator_Renamed.ToUpper().Equals("IN".ToUpper()))
						toWhereItem.Operator = "EXISTS";
					else if (operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()))
						toWhereItem.Operator = "NOT EXISTS";
					/// for each value in the valueslist for NOT EXISTS closure
					/// need to add one where item
					/// to the RightSubQuery select list and where clause
					SelectQueryStatement rightSubQuery = toWhereItem.RightWhereSubQuery;
					/// get the select list of this
					System.String table_name_inner_select = null;
					FromTable t_fr = (FromTable) rightSubQuery.FromClause.FromItemList[0];
					if (t_fr.AliasName == null)
					{
					}
					if (t_fr.AliasName != null)
						table_name_inner_select = t_fr.AliasName;
					else
						table_name_inner_select = t_fr.TableName.ToString();
					System.Collections.ArrayList selList = rightSubQuery.SelectStatement.getSelectItemList();
					for (int i = 0; i < selList.Count; i++)
					{
						WhereItem tmpItem = new WhereItem();
						WhereColumn tmpWc = new WhereColumn();
						WhereColumn tmpWc1 = new WhereColumn();
						System.Collections.ArrayList tmpAl = new System.Collections.ArrayList(10);
                    
						System.Collections.ArrayList ar4 = new System.Collections.ArrayList(10);
                    
						SelectColumn selCol = (SelectColumn) selList[i];
						System.Collections.ArrayList selColl = selCol.ColumnExpression;
						System.String tmpStr = null;
						if (selColl[0] is System.String)
							tmpStr = (System.String) selColl[0];
						else if (selColl[0] is TableColumn)
						{
							TableColumn tmpTc = (TableColumn) selColl[0];
							if (tmpTc.getTableName() == null)
								tmpTc.setTableName(table_name_inner_select);
							tmpStr = tmpTc.ToString();
						}
						else if (selColl[0] is SelectColumn)
						{
							SelectColumn tmpSC = (SelectColumn) selColl[0];
							System.Collections.ArrayList scChild = tmpSC.ColumnExpression;
							if (scChild[0] is System.String)
								tmpStr = (System.String) scChild[0];
							else if (scChild[0] is TableColumn)
							{
								TableColumn tmpTc = (TableColumn) scChild[0];
								if (tmpTc.getTableName() == null)
									tmpTc.setTableName(table_name_inner_select);
								tmpStr = tmpTc.ToString();
							}
						}
						tmpAl.Add(tmpStr);
						tmpWc.ColumnExpression = tmpAl;
						ar4.Add(vals_not_exists[i]);
						tmpWc1.ColumnExpression = ar4;
						tmpItem.Operator = "=";
						tmpItem.LeftWhereExp = tmpWc;
						tmpItem.RightWhereExp = tmpWc1;
						if (rightSubQuery.WhereExpression != null)
						{
							rightSubQuery.WhereExpression.addWhereItem(tmpItem);
							rightSubQuery.WhereExpression.addOperator("AND");
						}
						else
						{
							WhereExpression new_we = new WhereExpression();
							new_we.addWhereItem(tmpItem);
							rightSubQuery.WhereExpression = new_we;
						}
					}
					toWhereItem.RightWhereSubQuery = rightSubQuery;
				}
				else
					toWhereItem.Operator = operator_Renamed;
			}
			else
				toWhereItem.Operator = operator_Renamed;
		
			if (toWhereItem.RightWhereSubQuery != null && operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
			if (LeftJoin != null)
				toWhereItem.setLeftJoin(null);
			if (RightJoin != null)
				toWhereItem.setRightJoin(null);
			return toWhereItem;
		}
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem convert(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs, int database)
		{
			// Routes to one converter by database code. ISQLTranslator.ANSI, DB2, MSSQLSERVER,
			// SYBASE, POSTGRESQL and INFORMIX each pick their own method, and the literal 5 picks
			// toMySQLSelect. toOracleSelect and toTimesTenSelect are not among the branches.
			if (database == ISQLTranslator.ANSI)
				return toANSISelect(to_sqs, from_sqs);
			else if (database == ISQLTranslator.DB2)
				return toDB2Select(to_sqs, from_sqs);
			else if (database == ISQLTranslator.MSSQLSERVER)
				return toMSSQLServerSelect(to_sqs, from_sqs);
			else if (database == ISQLTranslator.SYBASE)
				return toSybaseSelect(to_sqs, from_sqs);
			else if (database == 5)
				return toMySQLSelect(to_sqs, from_sqs);
			else if (database == ISQLTranslator.POSTGRESQL)
				return toPostgreSQLSelect(to_sqs, from_sqs);
			else if (database == ISQLTranslator.INFORMIX)
				return toInformixSelect(to_sqs, from_sqs);
			// Any other code returns null without converting anything.
			return null;
		}
		
		/// <summary> This method converts the whereItems into strings and returns,
		/// In this the OperatorCode used by SwisSQL is changed into the particular DB code
		/// </summary>
		public  virtual WhereItem toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
		{
			// Follows toOracleSelect, including IS NULL for comparisons with null and the
			// outer-join inference, but it rewrites date and time literals itself before falling
			// back to TO_DATE. It also adds an N prefix for national character columns and
			// rewrites quote characters in LIKE patterns that begin with a double quote. Unlike
			// toOracleSelect, it drops rownum items.
			if (movedToFromClause)
				return null;
			if (rownumClause != null)
				return null;
			WhereItem toWhereItem = new WhereItem();
		
			toWhereItem.OpenBrace = openBraces;
			toWhereItem.CloseBrace = closeBraces;
			if (beginOperator != null)
				toWhereItem.BeginOperator = beginOperator;
			if (operator1 != null)
				toWhereItem.Operator1 = operator1;
		
			if (leftWhereExp != null)
			{	
				toWhereItem.ObjectContext = context;
				toWhereItem.LeftWhereExp = leftWhereExp.toTimesTenSelect(to_sqs, from_sqs);
			}
			if (rightWhereExp != null)
			{	
				toWhereItem.ObjectContext = context;
				System.Collections.ArrayList colExprList = rightWhereExp.ColumnExpression;
				// A one-token right side is checked for null, quoted literals and double-quoted
				// LIKE patterns. A three-token right side of the form pattern escape char under
				// "like" gets quote handling. Everything else is converted normally.
				if (colExprList != null && colExprList.Count == 1)
				
					if (colExprList[0] is System.String && colExprList[0].ToString().Trim().ToUpper().Equals("null".ToUpper()))
				{
					// As in toOracleSelect, col = null becomes col IS NULL and this item's own
					// operator is changed.
					toWhereItem.RightWhereExp = null;
					operator_Renamed = "IS NULL";
				}
				else if (colExprList[0] is System.String && colExprList[0].ToString().Trim().StartsWith("'"))
				{
					WhereColumn wc = toWhereItem.LeftWhereExp;
					bool stmtAdded = false;
					if (wc != null)
					{
						System.Object wc_chld = wc.ColumnExpression[0];
						if (wc_chld is TableColumn)
						{
							System.String datatype = MetadataInfoUtil.getDatatypeName(to_sqs, (TableColumn) wc_chld);
							if (datatype != null)
							{
								System.String rightExpr = colExprList[0].ToString().Trim();
								// Literals compared with columns whose type name contains date or
								// time, in any case, are rewritten. The format is detected by
								// SwisSQLUtils.getDateFormat for ISQLTranslator.TIMESTEN.
								if (datatype.ToLower().IndexOf("date") != - 1 || datatype.ToLower().IndexOf("time") != - 1)
								{
									System.String dateFormat = SwisSQLUtils.getDateFormat(rightExpr, ISQLTranslator.TIMESTEN);
									if (dateFormat != null)
									{ /// MAY BE DATE, TIME, OR TIMESTAMP, NO DIRECT CORRESPONDENCE IN SQL SERVER.
								
										// A plain date or plain time literal is handled here only
										// for datetime columns. '2004-01-02' gets " 00:00:00"
										// added before its closing quote, and '10:20:30' gets
										// '1900-01-01 ' put after its opening quote. For other
										// date or time types nothing changes here, and the literal
										// is converted normally.
										if (dateFormat.Equals("YYYY-MM-DD") || dateFormat.Equals("HH24:MI:SS"))
										{
											if (datatype.ToLower().IndexOf("datetime") != - 1)
											{
												if (dateFormat.Equals("YYYY-MM-DD"))
													rightExpr = rightExpr.Substring(0, rightExpr.Length - 1) + " 00:00:00'";
												else
													rightExpr = "'1900-01-01 " + rightExpr.Substring(1);
												colExprList[0] = rightExpr;
												toWhereItem.RightWhereExp = rightWhereExp;
												stmtAdded = true;
											}
											// Clearing the format keeps the steps below from
											// touching a literal that was already handled, or
											// deliberately left alone, above.
											dateFormat = null;
										}
									}
										
									if (dateFormat != null)
									{ 
										// A returned format beginning with '1900 replaces the
										// token outright.
										if (dateFormat.StartsWith("'1900")) // added condition for original value with time.
										{
											colExprList[0] = dateFormat;
											toWhereItem.RightWhereExp = rightWhereExp;
											stmtAdded = true;
										}
										else if (dateFormat.Equals(rightExpr))                                             
										{ /// if the value is in any of the format, convert accordingly.
									
											/// Strtoken should have 0,1,x.
											/// x could be a blank, or it could be time following
											/// a blank. So separate the blank first.
											rightExpr = rightExpr.Substring(1, (rightExpr.Length - 1) - 1);
											// When the detected format equals the literal itself,
											// the quotes are removed and anything after the first
											// blank is held apart as a time, so '20040102 10:20'
											// gives 20040102 and 10:20.
											System.String trailTime = "";
											int blknIdx;
											if ((blknIdx = rightExpr.IndexOf(" ")) != - 1)
											{
												trailTime = rightExpr.Substring(blknIdx + 1);
												rightExpr = rightExpr.Substring(0, (blknIdx) - (0));
											}
										
											// Eight characters are split into year, month and day,
											// so 20040102 becomes 2004-01-02. Other lengths, apart
											// from six, pass through unchanged.
											int leng = rightExpr.Length;
											if (leng == 8)
												rightExpr = rightExpr.Substring(0, (4) - (0)) + "-" + rightExpr.Substring(4, (6) - (4)) + "-" + rightExpr.Substring(6);
											else if (leng == 6)
											{
												// Six characters use a two-digit year pivot: below
												// 50 means 20xx, otherwise 19xx. 040102 becomes
												// 2004-01-02, and 990102 becomes 1999-01-02.
												// Int32.Parse throws if the first two characters are
												// not digits.
												System.String strYear = rightExpr.Substring(0, (2) - (0));
												int y_val = System.Int32.Parse(strYear);
												if (y_val < 50)
													strYear = "20" + strYear;
												else
													strYear = "19" + strYear;
												rightExpr = strYear + "-" + rightExpr.Substring(2, (4) - (2)) + "-" + rightExpr.Substring(4);
											}
											// A column whose type is exactly time, in any case,
											// gets " 00:00:00" when no time was given. Otherwise
											// any held time is put back after a blank.
											if (datatype.ToLower().ToUpper().Equals("time".ToUpper()) && trailTime.Equals(""))
												rightExpr = rightExpr + " 00:00:00";
											else if (!trailTime.Equals(""))
												rightExpr = rightExpr + " " + trailTime;
											// The rebuilt value replaces the token in the source
											// list without surrounding quotes, for example
											// 2004-01-02 10:20.
											colExprList[0] = rightExpr;
											toWhereItem.RightWhereExp = rightWhereExp;
											stmtAdded = true;
										}
										else
										{
											/// USE THE FUNCTIONS , TO_DATE,TO_CHAR
											FunctionCalls fc = new FunctionCalls();
											// Any other detected format becomes TO_DATE(literal,
											// format), which replaces the token in the source
											// list.
											TableColumn tc = new TableColumn();
											tc.setColumnName("TO_DATE");
											System.Collections.ArrayList params_Renamed = new System.Collections.ArrayList(10);
											params_Renamed.Add(rightExpr);
											params_Renamed.Add(dateFormat); /// destination format
											fc.FunctionName = tc;
											fc.FunctionArguments = params_Renamed;
										
											colExprList[0] = fc;
											toWhereItem.RightWhereExp = rightWhereExp;
											stmtAdded = true;
										}
									}
								}
								else if (datatype.IndexOf("unichar") != - 1 || datatype.IndexOf("univarchar") != - 1 || datatype.IndexOf("nchar") != - 1 || datatype.IndexOf("nvarchar") != - 1)
								{
									// For type names containing unichar, univarchar, nchar or
									// nvarchar (case-sensitive), the literal gets an N prefix, so
									// 'abc' becomes N'abc'.
									colExprList[0] = "N" + rightExpr;
									toWhereItem.RightWhereExp = rightWhereExp;
									stmtAdded = true;
								}
							}
						}
					}
					if (!stmtAdded)
					
						toWhereItem.RightWhereExp = rightWhereExp.toTimesTenSelect(to_sqs, from_sqs);
				}
				else if (colExprList[0].ToString().Trim().StartsWith("\"") && operator_Renamed.ToUpper().Equals("like".ToUpper()))
				{
					// A LIKE pattern that begins with a double quote has its quote characters
					// rewritten by StringFunctions.replaceAll before the normal conversion; the
					// LIKE test ignores case. The token is changed in the source list.
					colExprList[0] = StringFunctions.replaceAll("'", "\"", colExprList[0].ToString());
					toWhereItem.RightWhereExp = rightWhereExp.toTimesTenSelect(to_sqs, from_sqs);
				}
				else
					
					toWhereItem.RightWhereExp = rightWhereExp.toTimesTenSelect(to_sqs, from_sqs);
			
				else if (colExprList != null && colExprList.Count == 3 && colExprList[1].ToString().ToUpper().Equals("escape".ToUpper()) && operator_Renamed.Equals("like"))
				{
					// The three-token form needs the middle token to read escape, in any case, and
					// the operator to be exactly "like" in lower case. The pattern and escape
					// tokens that begin with a double quote get the same quote rewrite.
					if (colExprList[0].ToString().Trim().StartsWith("\""))
						colExprList[0] = StringFunctions.replaceAll("'", "\"", colExprList[0].ToString());
					if (colExprList[2].ToString().Trim().StartsWith("\""))
						colExprList[2] = StringFunctions.replaceAll("'", "\"", colExprList[2].ToString());
					toWhereItem.RightWhereExp = rightWhereExp.toTimesTenSelect(to_sqs, from_sqs);
				}
				else
					toWhereItem.RightWhereExp = rightWhereExp.toTimesTenSelect(to_sqs, from_sqs);
			}
		
			
			// CODE FOR MSSQLSERVER TO TIMESTEN CONVERTION FOR THETA JOIN... ONLY FOR JOINS
			if (from_sqs != null && from_sqs.FromClause != null)
			{
				// Outer-join inference, the same as in toOracleSelect.
				System.Collections.ArrayList fc_ar = from_sqs.FromClause.FromItemList;
				System.Collections.ArrayList v_joins = from_sqs.FromClause.getOuterFromTableNames(fc_ar);
				bool joinOpMade = false;
				if (v_joins != null && toWhereItem.LeftWhereExp != null && toWhereItem.RightWhereExp != null)
				{
					WhereColumn leftWhereExp = toWhereItem.LeftWhereExp;
					WhereColumn rightWhereExp = toWhereItem.RightWhereExp;
				
					/// code to handle possibility right_join
					if (leftWhereExp.ColumnExpression != null)
					{
						System.Collections.ArrayList wc_object_list = leftWhereExp.ColumnExpression;
						System.String lwce_tab_name = new System.Text.StringBuilder().ToString();
					
						for (int ii = 0; ii < wc_object_list.Count; ii++)
						{
							if (leftWhereExp.ColumnExpression[ii] is TableColumn)
							{
								TableColumn tc = (TableColumn) leftWhereExp.ColumnExpression[ii];
								lwce_tab_name = tc.getTableName();
							}
							else if (leftWhereExp.ColumnExpression[ii] is System.String)
							{
								System.String ss = (System.String) leftWhereExp.ColumnExpression[ii];
								if (ss.IndexOf(".") != - 1)
									lwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
							}
							if (v_joins.Contains(lwce_tab_name))
							{
								// atleast one left join
								// now check if the where exp is having right to left join
								// swap when it is so.
								System.String rwce_tab_name = new System.Text.StringBuilder().ToString();
								if (rightWhereExp.ColumnExpression[ii] is TableColumn)
								{
									TableColumn tc = (TableColumn) rightWhereExp.ColumnExpression[ii];
									rwce_tab_name = tc.getTableName();
								}
								else if (rightWhereExp.ColumnExpression[ii] is System.String)
								{
									System.String ss = (System.String) rightWhereExp.ColumnExpression[ii];
									if (ss.IndexOf(".") != - 1)
										rwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
								}
								int leftIdx = v_joins.IndexOf(lwce_tab_name);
								int rightIdx = v_joins.IndexOf(rwce_tab_name);
							
								/// outer join exists .. then set the right or left esp
								if (leftIdx > rightIdx)
								{
									toWhereItem.setRightJoin("+");
									joinOpMade = true;
								}
							}
						}
					}
					/// code to handle possibility left_join
					if (rightWhereExp.ColumnExpression != null)
					{
						System.String rwce_tab_name = new System.Text.StringBuilder().ToString();
						for (int ii = 0; ii < rightWhereExp.ColumnExpression.Count; ii++)
						{
							if (rightWhereExp.ColumnExpression[ii] is TableColumn)
							{
								TableColumn tc = (TableColumn) rightWhereExp.ColumnExpression[ii];
								rwce_tab_name = tc.getTableName();
							}
							else if (rightWhereExp.ColumnExpression[ii] is System.String)
							{
								System.String ss = (System.String) rightWhereExp.ColumnExpression[ii];
								if (ss.IndexOf(".") != - 1)
									rwce_tab_name = ss.Substring(0, (ss.IndexOf(".")) - (0));
							}
							if (v_joins.Contains(rwce_tab_name) && !joinOpMade)
							
								toWhereItem.setLeftJoin("+");
						}
					}
				}
			}
		
			// A source LeftJoin "*" becomes "+". When the right side starts with a string token,
			// such as a literal, the marker moves to RightJoin, so it prints after the left column
			// rather than after the literal. Any other LeftJoin value is copied over the inferred
			// one.
			if (LeftJoin != null)
				if (LeftJoin.ToUpper().Equals("*".ToUpper()))
			{
				toWhereItem.setLeftJoin("+");
				WhereColumn tmp_rWhExp = toWhereItem.RightWhereExp;
				if (tmp_rWhExp != null && tmp_rWhExp.ColumnExpression[0] is System.String)
				{
					toWhereItem.setRightJoin("+");
					toWhereItem.setLeftJoin(null);
				}
			}
			else
				toWhereItem.setLeftJoin(LeftJoin);
			// A source RightJoin "*" becomes "+", and any other value is copied over the inferred
			// one.
			if (RightJoin != null)
				if (RightJoin.ToUpper().Equals("*".ToUpper()))
				toWhereItem.setRightJoin("+");
			else
				toWhereItem.setRightJoin(RightJoin);
		
			// Subquery conversion and the operator mapping then proceed as in toOracleSelect.
			if (rightWhereSubQuery != null)
			{
				toWhereItem.RightWhereSubQuery = rightWhereSubQuery.toTimesTenSelect();
			
				if (rightWhereSubQueryExp != null)
					toWhereItem.RightWhereSubQueryExp = rightWhereSubQueryExp.toTimesTenSelect(to_sqs, from_sqs);
			}
		
			/// code to check MATCHES operator
			if (operator_Renamed != null)
				if (operator_Renamed.ToUpper().Equals("!>".ToUpper()))
				toWhereItem.Operator = "<=";
			else if (operator_Renamed.ToUpper().Equals("!<".ToUpper()))
				toWhereItem.Operator = ">=";
			else if (operator_Renamed.ToUpper().Equals("~".ToUpper()) | operator_Renamed.ToUpper().Equals("~*".ToUpper()))
			{
				toWhereItem.Operator = "LIKE";
				if (toWhereItem.RightWhereSubQuery != null)
					throw new ConvertException("Conversion failure.. Subquery can't be converted");
				WhereColumn tmpWc = toWhereItem.RightWhereExp;
				System.Collections.ArrayList leftList = tmpWc.ColumnExpression;
				System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
				if (leftList != null)
				{
					if (leftList.Count != 1)
						throw new ConvertException("Conversion failure.. Expression can't be converted");
					System.String tmp = leftList[0].ToString();
					if (tmp[0] == '\'')
					{
						tmp = tmp.Replace('\'', ' ').Trim();
						tmp = "'%" + tmp + "%'";
					}
					else if (tmp[0] == '"')
					{
						tmp = tmp.Replace('"', ' ').Trim();
						tmp = "\"%" + tmp + "%\"";
					}
					else
					{
						tmp = "'%" + tmp + "%'";
					}
					newRightExpList.Add(tmp);
					tmpWc.ColumnExpression = newRightExpList;
				}
				toWhereItem.RightWhereExp = tmpWc;
			}
			else
			{					
				if ((operator_Renamed.ToUpper().Equals("BETWEEN".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT BETWEEN".ToUpper())) && (toWhereItem.RightWhereExp != null))
				{
					WhereColumn right_where_exp = toWhereItem.RightWhereExp;
					System.Collections.ArrayList newRight = right_where_exp.ColumnExpression;
					if (newRight != null)
					{
						System.Collections.ArrayList rightofNewExp = new System.Collections.ArrayList(10);
						for (int i = 0; i < newRight.Count; i++)
						{
							if (newRight[i] is System.String)
							{
								System.String tmp = (System.String) newRight[i];
								if (tmp.ToUpper().Equals("(".ToUpper()) || tmp.ToUpper().Equals(")".ToUpper()))
								{						
								}
								else
								{	
									rightofNewExp.Add(tmp);
								}
							}
							else
							{
								rightofNewExp.Add(newRight[i]);
							}
						}
						right_where_exp.ColumnExpression = rightofNewExp;
					}
					toWhereItem.Operator = operator_Renamed;
				}							
				else if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()) || operator_Renamed.ToUpper().Equals("NOT MATCHES".ToUpper()))
				{
					if (operator_Renamed.ToUpper().Equals("MATCHES".ToUpper()))
						toWhereItem.Operator = "LIKE";
					else
						toWhereItem.Operator = "NOT LIKE";
					WhereColumn tmpWc = toWhereItem.RightWhereExp;
					System.Collections.ArrayList left_list = tmpWc.ColumnExpression;
					System.Collections.ArrayList newRightExpList = new System.Collections.ArrayList(10);
					if (left_list != null)
					{
						System.String tmp = left_list[0].ToString();
						if (tmp.IndexOf("*") != - 1)
							tmp = tmp.Replace('*', '%');
						if (tmp.IndexOf("?") != - 1)
							tmp = tmp.Replace('?', '_');
						newRightExpList.Add(tmp);
						tmpWc.ColumnExpression = newRightExpList;
					}
				}						
				else
					toWhereItem.Operator = operator_Renamed;
			}				
			// Operator2 and Operator3 are copied whenever set; quantifiers are not split.
			if (operator2 != null)
				toWhereItem.Operator2 = operator2;
			if (operator3 != null)
				toWhereItem.Operator3 = operator3;
			return toWhereItem;
		}
		/// <summary> Converts the Where Item into a string and returns,
		/// </summary>
		/// <returns> converted Where Items as a String.
		/// 
		/// </returns>
		public override System.String ToString()
		{
			// Prints the item as SQL text in this order: opening braces, beginOperator, operator1,
			// the left side with its markers, the operator, operator2 and operator3, then the
			// subquery or the right side, then closing braces. A rownum clause prints alone.
			if (rownumClause != null)
				return rownumClause.ToString();
			System.Text.StringBuilder toWhereItem = new System.Text.StringBuilder();
		
			if (openBraces != null && !openBraces.Equals(""))
				toWhereItem.Append(openBraces);
			if (beginOperator != null)
				toWhereItem.Append(beginOperator + " ");
			if (operator1 != null)
				toWhereItem.Append(operator1 + " ");

			System.Collections.ArrayList newLeftExp;
			int i;
			if (leftWhereExp != null)
			{
				// The context is pushed into the left expression and its TableColumn, SelectColumn
				// and FunctionCalls tokens before they print, so printing also changes those
				// objects.
				leftWhereExp.ObjectContext = context;
				newLeftExp = leftWhereExp.ColumnExpression;
				if (newLeftExp != null)
				{
					for (i = 0; i < newLeftExp.Count; i++)
					{
						if (newLeftExp[i] is TableColumn)
						
							((TableColumn) newLeftExp[i]).ObjectContext = context;
						
						else if (newLeftExp[i] is SelectColumn)
						
							((SelectColumn) newLeftExp[i]).ObjectContext = context;
						
						else if (newLeftExp[i] is FunctionCalls)
						
							((FunctionCalls) newLeftExp[i]).ObjectContext = context;
					}
				}
				toWhereItem.Append(leftWhereExp.ToString());
				// A RightJoin "+" prints as "(+)" straight after the left side, as in a.x(+) =
				// b.y. A LeftJoin "*" adds " *" at that point instead. Both markers print only
				// when a left side exists.
				if (RightJoin != null)
					if (RightJoin.Equals("+"))
					toWhereItem.Append("(" + RightJoin + ")");
				if (LeftJoin != null)
					if (LeftJoin.Equals("*"))
					toWhereItem.Append(" *");
			}
			if (operator_Renamed != null)
			{
				// With LeftJoin "*", the operator follows the " *" with no space, giving a.x *=
				// b.y. A RightJoin "*" is appended straight after the operator, giving a.x =* b.y.
				if (LeftJoin != null && LeftJoin.Equals("*"))
					toWhereItem.Append(operator_Renamed);
				else
					toWhereItem.Append(" " + operator_Renamed);
				if (RightJoin != null)
					if (RightJoin.Equals("*"))
					toWhereItem.Append(RightJoin);
			}
			// operator2 and operator3 print in upper case, so a quantifier stored as all prints as
			// ALL.
			if (operator2 != null)
				toWhereItem.Append(" " + operator2.ToUpper());
			if (operator3 != null)
				toWhereItem.Append(" " + operator3.ToUpper());
		
			bool joinOpMade;
			System.Collections.ArrayList newRightExp;
			int j;
			if (rightWhereSubQuery != null)
			{	
				// The subquery starts on a new line, indented by one tab per nesting level.
				// beautyTabCount is a static counter on SelectQueryStatement that is raised before
				// the subquery prints and lowered afterwards, so a nested subquery printed inside
				// it is indented one tab deeper.
				toWhereItem.Append("\n");
				SelectQueryStatement.beautyTabCount++;
				for (i = 0; i < SelectQueryStatement.beautyTabCount; i++)
				{
					toWhereItem.Append("\t");
				}
				toWhereItem.Append("(");
				toWhereItem.Append("\n ");
				rightWhereSubQuery.ObjectContext = context;
				toWhereItem.Append(rightWhereSubQuery.ToString());
				// The subquery's trailing expression prints inside the parentheses, each token
				// after a space, with " (+)" after the first token when LeftJoin is "+". Its
				// TableColumns also receive the context.
				if (rightWhereSubQueryExp != null)
				{
					joinOpMade = false;
					newRightExp = rightWhereSubQueryExp.ColumnExpression;
					if (newRightExp != null)
					{
						for (j = 0; j < newRightExp.Count; j++)
						{
							if (newRightExp[j] is TableColumn)
								((TableColumn) newRightExp[j]).ObjectContext = context;
							if (newRightExp[j] is TableColumn && !joinOpMade)
							{
								toWhereItem.Append(" " + newRightExp[j].ToString());
								if (LeftJoin != null)
								
									if (LeftJoin.Equals("+"))
								{
									toWhereItem.Append(" (" + LeftJoin + ")");
									joinOpMade = true;
								}
							}
							else
							{
								toWhereItem.Append(" " + newRightExp[j].ToString());
							}
							if (LeftJoin != null)
							
								if (LeftJoin.Equals("+") && !joinOpMade)
							{
								toWhereItem.Append(" (" + LeftJoin + ")");
								joinOpMade = true;
							}
						}
					}
				}
				
				for (i = 0; i < SelectQueryStatement.beautyTabCount; i++)
				{
					toWhereItem.Append("\t");
				}
				toWhereItem.Append(")");
			
				SelectQueryStatement.beautyTabCount--;
			}
			else if (rightWhereExp != null)
			{
				// The right side prints its own open brace, then its tokens each after a space,
				// then its close brace. The close brace prints only when the token list is
				// non-null.
				rightWhereExp.ObjectContext = context;
				joinOpMade = false;
			
				if (rightWhereExp.getOpenBrace() != null)
					toWhereItem.Append(rightWhereExp.getOpenBrace());
				newRightExp = rightWhereExp.ColumnExpression;
				if (newRightExp != null)
				{
				
					for (i = 0; i < newRightExp.Count; i++)
					{
						// " (+)" follows the first right token when LeftJoin is "+", so a.x = b.y
						// prints as a.x = b.y (+). Only a TableColumn met before that point gets
						// the context; TableColumns after it go to the generic branch.
						if (newRightExp[i] is TableColumn && !joinOpMade)
						{
							((TableColumn) newRightExp[i]).ObjectContext = context;
							toWhereItem.Append(" " + newRightExp[i].ToString());
							if (LeftJoin != null)
								
								if (LeftJoin.Equals("+"))
							{
								toWhereItem.Append(" (" + LeftJoin + ")");
								joinOpMade = true;
							}
						}
						else if (newRightExp[i] is SelectColumn)
						{
							((SelectColumn) newRightExp[i]).ObjectContext = context;
							toWhereItem.Append(" " + newRightExp[i].ToString());
						}
						else if (newRightExp[i] is FunctionCalls)
						{
							((FunctionCalls) newRightExp[i]).ObjectContext = context;
							toWhereItem.Append(" " + newRightExp[i].ToString());
						}
						else
						{
							toWhereItem.Append(" " + newRightExp[i].ToString());
						}
						if (LeftJoin != null)
							
							if (LeftJoin.Equals("+") && !joinOpMade)
						{
							toWhereItem.Append(" (" + LeftJoin + ")");
							joinOpMade = true;
						}
					}
					if (rightWhereExp.getCloseBrace() != null)
						toWhereItem.Append(rightWhereExp.getCloseBrace());
				}
			}
			
			if (closeBraces != null && !closeBraces.Equals(""))
				
				toWhereItem.Append(closeBraces);
			System.String temp = toWhereItem.ToString();
			// An item that holds nothing but one pair of braces prints as "()", and ToString
			// returns null for it instead.
			if (temp.Equals("()"))
				return null;
			return temp;
		}
		/// <summary> To clone a WhereItem</summary>
		public System.Object Clone()
		{
			// Shallow copy: the expression objects, the subquery and the rownum clause are shared
			// with the source, so edits made through either item show in both. BeginOperator,
			// RightWhereSubQueryExp, MovedToFromClause, the FROM table list, the statement table
			// name and the CONTAINS flag are not copied and keep their defaults.
			WhereItem wi = new WhereItem();
			wi.RownumClause = rownumClause;
			wi.OpenBrace = openBraces;
			wi.Operator1 = operator1;
			wi.LeftWhereExp = leftWhereExp;
			wi.Operator = operator_Renamed;
			wi.Operator2 = operator2;
			wi.Operator3 = operator3;
			wi.RightWhereSubQuery = rightWhereSubQuery;
			wi.RightWhereExp = rightWhereExp;
			wi.CloseBrace = closeBraces;
			wi.setLeftJoin(LeftJoin);
			wi.setRightJoin(RightJoin);
			wi.ObjectContext = context;
			return wi;
		}
		
		/// <summary>
		/// Reports whether the tokens include a variable or a literal, searching through nested
		/// SelectColumns and function arguments. A token counts when it is a TableColumn or string
		/// starting with "@", a string starting with a quote, or a string that Int32.Parse accepts.
		/// bool_Renamed carries the answer through the recursion and is only ever set to true. As a
		/// side effect, a function named CONTAINS, in any case and ignoring surrounding spaces,
		/// sets isContainsFunction.
		/// </summary>
		private bool containsColumnVariable(System.Collections.ArrayList colExp, bool bool_Renamed)
		{
			if (colExp != null)
			{
				for (int k = 0; k < colExp.Count; k++)
				{
					if (colExp[k] is TableColumn)
					{
						// A TableColumn counts as a variable when its printed text starts with
						// "@", as in @id.
						if (((TableColumn) colExp[k]).ToString().StartsWith("@"))
						bool_Renamed = true;
					}
					else if (colExp[k] is SelectColumn)
					{
						System.Collections.ArrayList chld_colexp = ((SelectColumn) colExp[k]).ColumnExpression;
						// The current answer is passed in and returned, so a true found earlier
						// survives a nested scan that finds nothing.
						bool_Renamed = containsColumnVariable(chld_colexp, bool_Renamed);
					}
					else if (colExp[k] is FunctionCalls)
					{
						FunctionCalls fc = (FunctionCalls) colExp[k];
						System.Collections.ArrayList fc_arglist = fc.FunctionArguments;
                        System.String fc_s = fc.FunctionNameAsAString;
                        // The function name is trimmed and upper-cased, so it must be non-null. A
                        // call named contains or CONTAINS sets the flag either way.
                        if (fc_s.Trim().ToUpper().Equals("CONTAINS".ToUpper()))
                            isContainsFunction = true;
						bool_Renamed = containsColumnVariable(fc_arglist, bool_Renamed);
					}
					else if (colExp[k] is System.String)
					{
						System.String s = (System.String) colExp[k];
						// Strings are tested for "@" and the quote after trimming, so " @v" and
						// "'abc'" both count.
						if (s.Trim().StartsWith("@"))
							bool_Renamed = true;
						else if (s.Trim().StartsWith("'")) //added to check for string values also 
							bool_Renamed = true;
						else
						{
							///To check constant numeric values
							try
							{
								// The untrimmed string goes to Int32.Parse. "42" counts, while
								// "4.2", "x" and "" fail with FormatException and are ignored.
								// Only FormatException is caught, so a digit string beyond the
								// Int32 range raises OverflowException to the caller.
								int ir = System.Int32.Parse(s);
								bool_Renamed = true;
							}
							catch (System.FormatException)
							{
							}
						}
					}
				}
			}
			return bool_Renamed;
		}
	}
}
