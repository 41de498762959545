/*
 * Holds one parsed SQL CASE expression and rewrites it for several target databases. The parts are
 * the CASE keyword text, an optional tested expression or subquery, the list of WHEN/THEN parts,
 * an optional ELSE value and the END text. Most to…Select methods build a fresh CaseStatement
 * whose parts are that dialect's conversions of this one's parts. toOracleSelect (when
 * SwisSQLAPI.convertCaseToDecode is set) and toInformixSelect instead write a DECODE expression
 * into decodeFunction and return this same object; they combine WHEN tests by adding 0/1 terms
 * from convertToBooleanFunction and passing items through the curr_whereItem field to
 * loadWhereItemsOperators. ToString prints decodeFunction when it is set and otherwise lays out
 * the CASE text using the shared SelectQueryStatement.beautyTabCount indentation counter.
 */
using System;
using com.zenvatix.swissqlapi.sql.exception;
namespace com.zenvatix.swissqlapi.sql.statement.select
{
	
	/// <summary> This class will help to parse the Case Statement
	/// 
	/// </summary>
    public class CaseStatement
    {
        /// <summary>
        /// Text of the CASE keyword as parsed; ToString writes it right after the indentation, and
        /// every to…Select conversion that builds a new object copies it unchanged.
        /// </summary>
        virtual public string CaseClause
        {
            get
            {
                return caseClause;
            }
            set
            {
                caseClause = value;
            }
            
        }
        /// <summary>
        /// Write-only. ToString hands this context to the case condition, subquery, WHEN parts and
        /// ELSE value before printing each, and toSybaseSelect is the only conversion that passes
        /// it on to the new object.
        /// </summary>
        virtual public UserObjectContext ObjectContext
        {
            set
            {
                this.context = value;
            }
            
        }
        /// <summary>
        /// Expression written between CASE and the first WHEN. When it is null, the DECODE builders
        /// treat each WHEN as a test that must come out true; when it is set, the WHEN values are
        /// compared against it directly.
        /// </summary>
        virtual public WhereExpression CaseCondition
        {
            get
            {
                return caseCondition;
            }
            set
            {
                caseCondition = value;
            }
            
        }
        /// <summary>
        /// Subquery written after CASE. ToString prints it on its own indented lines in
        /// parentheses, and the DECODE builders use it as the value the WHEN items are matched
        /// against when caseCondition is null.
        /// </summary>
        virtual public SelectQueryStatement SubQuery
        {
            get
            {
                return subquery;
            }
            set
            {
                subquery = value;
            }

        }
        /// <summary>
        /// Write-only setter for the WHEN/THEN list; read it back through WhenClauseList. Each
        /// element is cast to WhenStatement wherever the list is walked, and every conversion and
        /// ToString reads its Count, so it has to be set before any of them run.
        /// </summary>
        virtual public System.Collections.ArrayList WhenStatementList
        {
            set
            {
                whenStatementList = value;
            }
            
        }
        /// <summary>
        /// Text of the ELSE keyword. ToString prints the ELSE part only when this is non-null and
        /// then also reads elseStatement, so the two are expected to be set together.
        /// </summary>
        virtual public string ElseClause
        {
            get
            {
                return elseClause;
            }
            set
            {
                elseClause = value;
            }
            
        }
        /// <summary>
        /// Value after ELSE. The DECODE builders append its converted form as the DECODE default;
        /// when it is null they drop the trailing comma instead, so the DECODE ends without a
        /// default argument.
        /// </summary>
        virtual public SelectColumn ElseStatement
        {
            get
            {
                return elseStatement;
            }
            set
            {
                elseStatement = value;
            }
            
        }
        /// <summary>
        /// Text that closes the expression. ToString calls ToString on it without a null check, so
        /// the plain CASE form cannot be printed while this is null.
        /// </summary>
        virtual public string EndClause
        {
            get
            {
                return endClause;
            }
            set
            {
                endClause = value;
            }
            
        }
        /// <summary>
        /// Once non-null, ToString returns this string alone and ignores every other part. This is
        /// how the DECODE form produced by toOracleSelect and toInformixSelect replaces the CASE
        /// text.
        /// </summary>
        virtual public string DecodeFunction
        {
            get
            {
                return decodeFunction;
            }
            set
            {
                decodeFunction = value;
            }
            
        }
        /// <summary>
        /// Comment attached to the CASE. ToString places it, trimmed, on its own indented line
        /// before the CASE text, and the Oracle DECODE form writes it in front of DECODE( followed
        /// by a space.
        /// </summary>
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
        /// <summary>
        /// Read side of WhenStatementList. It returns the same list field, not a copy, so changes
        /// made through the returned list show in this object.
        /// </summary>
        virtual public System.Collections.ArrayList WhenClauseList
        {
            get
            {
                return whenStatementList;
            }
        }
        /// <summary>
        /// Read only by ToString and toSybaseSelect; it stays null unless ObjectContext is set.
        /// </summary>
        private UserObjectContext context = null;
		
		//Stores the complete CaseClause
		private System.String caseClause;
		
		//Stores the Expression found after the Case Clause
		private WhereExpression caseCondition;
        /// <summary>
        /// Converted for each dialect through the statement's own to…Select method, which takes no
        /// arguments.
        /// </summary>
        private SelectQueryStatement subquery;
        //Stores the List of Whencondition and ThenExpression ,this value takes priority when there is no caseCondition
        private System.Collections.ArrayList whenStatementList;
		
		//Stores the expression after Else Clause
		private System.String elseClause;
		/// <summary>
		/// Converted by each dialect with the same to_sqs/from_sqs pair that the WHEN parts
		/// receive.
		/// </summary>
		private SelectColumn elseStatement;
		//Stores the End Clause
		private System.String endClause;
		
		//Will be used when converting CaseStatement to Decode
		private System.String decodeFunction;

        /// <summary>
        /// Copied into the new object only by the non-DECODE Oracle path; the other copying
        /// conversions leave the copy without a comment.
        /// </summary>
        private CommentClass commentObj;

        /// <summary>
        /// Working list shared by toOracleSelect, toInformixSelect and loadWhereItemsOperators. The
        /// builders point it at the current WHEN condition's WhereItems and then call
        /// loadWhereItemsOperators, which reads it. Because it is reassigned rather than copied, it
        /// refers to that condition's own list afterwards.
        /// </summary>
        private System.Collections.ArrayList curr_whereItem;
        /// <summary>
        /// Gives curr_whereItem an empty starting list, so loadWhereItemsOperators finds a list
        /// even before a builder assigns one.
        /// </summary>
        private void  InitBlock()
        {
            curr_whereItem = new System.Collections.ArrayList(10);
        }
		
		//Constructor doesn't take any arguments
		public CaseStatement()
		{
            // InitBlock runs first so curr_whereItem is ready; the assignments after it set each
            // part to null, the same values C# already gives reference fields.
            InitBlock();
			caseClause = null;
			caseCondition = null;
			whenStatementList = null;
			elseClause = null;
			elseStatement = null;
			endClause = null;
			decodeFunction = null;
		}

        /// <summary>
        /// Turns one WhereItem into SQL text that evaluates to 1 when the test holds and 0
        /// otherwise, so callers can add several of these and compare the sum. The branch depends
        /// on which right side is present: none (a null test), a plain expression, or a subquery.
        /// Within each branch the operator string picks the DECODE pattern, and unknown operators
        /// throw ConvertException. Unlike the WhereExpression overload, it also handles IN, NOT IN,
        /// BETWEEN and EXISTS.
        /// </summary>
        public virtual System.String convertToBooleanFunction(WhereItem wi)
        {
            // Only one branch appends to this builder, so the result is a single DECODE
            // expression.
            System.Text.StringBuilder stringBuffer = new System.Text.StringBuilder();

            // A right subquery takes priority. The first test needs both right sides absent, the
            // second needs an expression without a subquery, and the last catches any subquery.
            if (wi.RightWhereExp == null && wi.RightWhereSubQuery == null)
            {
                // An IS NULL style test has no right side. The word NOT in the item's text,
                // outside the tested expression, switches the result from 1 to 0 for a null value.
                System.String queryType = wi.ToString().ToUpper();
                // For col IS NOT NULL, removing the upper-cased left text leaves a remainder
                // containing IS NOT NULL, so the output is DECODE( col, NULL , 0 , 1 ).
                System.String leftText = wi.LeftWhereExp.ToString().ToUpper();
                // An empty left text is skipped because String.Replace throws on an empty search
                // string.
                if (leftText.Length > 0)
                    queryType = queryType.Replace(leftText, "");
                if (queryType.IndexOf("NOT") == -1)
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp.ToString() + ", NULL , 1 , 0 )");
                else
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp.ToString() + ", NULL , 0 , 1 )");
            }
            else if (wi.RightWhereExp != null && wi.RightWhereSubQuery == null)
            {
                // The symbol operators are matched exactly as written. IN, NOT IN and BETWEEN are
                // compared after ToUpper, so they match in any letter case.
                System.String operator_Renamed = wi.Operator;
                if (operator_Renamed.Equals("="))
                {//(a = b) ==> Decode(a,b,1,0)
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp.ToString() + "," + wi.RightWhereExp.ToString());
                    stringBuffer.Append(",1,0)");
                }
                else if (operator_Renamed.Equals("!=") || operator_Renamed.Equals("<>") || operator_Renamed.Equals("^="))
                {//(a != b) ==> Decode(a,b,0,1)
                    stringBuffer.Append("DECODE(" + wi.LeftWhereExp.ToString() + "," + wi.RightWhereExp.ToString());
                    stringBuffer.Append(",0,1)");
                }
                else if (operator_Renamed.Equals("<"))
                {//(a < b) ==> Decode(ABS(a-b),(a-b),0,0,0,1)
                    // Worked example for a=3, b=5: ABS(a-b)=2 and a-b=-2, so neither search value
                    // matches and DECODE returns its default 1. For a=5, b=3 both sides give 2 and
                    // the result is 0. For a=b both are 0, the first search matches, and the
                    // result is 0.
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),");
                    stringBuffer.Append("(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),0,0,0,1 )");
                }
                else if (operator_Renamed.Equals(">"))
                {//(a > b) ==> Decode(ABS(a-b),0,0,(a-b),1,0)
                    // For a=5, b=3: ABS is 2, which is not 0, and it equals a-b=2, so the result
                    // is 1. For a=3, b=5, a-b is -2, nothing matches and the default 0 is
                    // returned; a=b hits the first pair and gives 0.
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    stringBuffer.Append("),0,0, ");
                    stringBuffer.Append("(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),1,0 )");
                }
                else if (operator_Renamed.Equals("<="))
                {//(a <= b) ==> Decode(ABS(a-b),0,1,(a-b),0,1)
                    // Equality is caught first by the 0 search and gives 1. If a>b, ABS equals a-b
                    // and gives 0. If a<b, nothing matches and the default 1 is returned.
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    stringBuffer.Append("),"); stringBuffer.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),0,1 )");
                }
                else if (operator_Renamed.Equals(">="))
                {//(a >= b) ==> Decode(ABS(a-b),0,1,(a-b),1,0)
                    // Same shape as <= with the last two results swapped: a=b gives 1, a>b gives 1
                    // through the a-b match, and a<b falls to the default 0.
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    stringBuffer.Append("),"); stringBuffer.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),1,0)");
                }
                else if (operator_Renamed.ToUpper().Equals("IN".ToUpper()))
                {
                    // Builds DECODE( a, v1,1, v2,1, ..., 0 ): each listed value maps to 1 and
                    // anything else falls to the default 0. The left side is appended as an
                    // object, so StringBuilder renders it through its ToString.
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp);
                    stringBuffer.Append(",");
                    // The right side's ColumnExpression holds the parsed list as separate tokens,
                    // including its brackets and commas.
                    WhereColumn columns = wi.RightWhereExp;
                    if (columns.ColumnExpression != null)
                    {
                        // A single entry is written as one search value, as in DECODE( a,x,1,0 ).
                        if (columns.ColumnExpression.Count == 1)
                            stringBuffer.Append(columns.ColumnExpression[0].ToString() + ",1");
                        else
                        {
                            for (int i = 0; i < columns.ColumnExpression.Count; i++)
                            {
                                // Bracket and comma tokens of the parsed list are skipped, so only
                                // the values become DECODE search arguments.
                                if ((")".Equals(columns.ColumnExpression[i].ToString().Trim())) || ("(".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                    continue;
                                else if (!(",".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                {
                                    stringBuffer.Append(columns.ColumnExpression[i].ToString() + ",");
                                    stringBuffer.Append("1");
                                    // The separator is left out for the value at index Count-2,
                                    // the slot just before the closing bracket. For ( x , y ) the
                                    // tokens are (, x, comma, y, ), so y at index 3 gets no
                                    // trailing comma, and appending ,0 then gives DECODE(
                                    // a,x,1,y,1,0 ).
                                    if (i != columns.ColumnExpression.Count - 2)
                                        stringBuffer.Append(",");
                                }
                            }
                        }
                    }
                    stringBuffer.Append(",0 )");
                }
                else if (operator_Renamed.ToUpper().Equals("NOT IN".ToUpper()))
                {
                    // Mirror of IN with the results reversed: every listed value maps to 0 and the
                    // default is 1. For a NOT IN (x, y) this gives DECODE( a,x,0,y,0,1 ).
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp);
                    stringBuffer.Append(",");
                    WhereColumn columns = wi.RightWhereExp;
                    if (columns.ColumnExpression != null)
                    {
                        if (columns.ColumnExpression.Count == 1)
                            stringBuffer.Append(columns.ColumnExpression[0].ToString() + ",0");
                        else
                        {
                            // The final token goes through its own branch, which would pair it
                            // with 1 instead of 0. In a bracketed list that token is the closing
                            // bracket, and it is skipped there too.
                            for (int i = 0; i < columns.ColumnExpression.Count; i++)
                                if (i < columns.ColumnExpression.Count - 1)
                                {
                                    if ((")".Equals(columns.ColumnExpression[i].ToString().Trim())) || ("(".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                        continue;
                                    else if (!(",".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                    {
                                        stringBuffer.Append(columns.ColumnExpression[i].ToString() + ",");
                                        stringBuffer.Append("0");
                                        if (i != columns.ColumnExpression.Count - 2)
                                            stringBuffer.Append(",");
                                    }
                                }
                                else
                                {
                                    if ((")".Equals(columns.ColumnExpression[i].ToString().Trim())) || ("(".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                        continue;
                                    else if (!(",".Equals(columns.ColumnExpression[i].ToString().Trim())))
                                    {
                                        stringBuffer.Append(columns.ColumnExpression[i].ToString() + ",");
                                        stringBuffer.Append("1");
                                        if (i != columns.ColumnExpression.Count - 2)
                                            stringBuffer.Append(",");
                                    }
                                }
                        }
                    }
                    stringBuffer.Append(",1 )");
                }
                else if (operator_Renamed.ToUpper().Equals("BETWEEN".ToUpper()))
                {	//Between condition is default inclusive
                    //(a Between (b And c)) ==> (a>=b And a<=c)
                    //Oracle support Between left_to_right,otherwise it doesn't produce the result.Since arguments are assumed to be ordered as left
                    //to right,we use Decode(GREATEST(a,b),a,DECODE(LEAST(a,c),a,1,0),0)

                    System.String leftColumnFunction = wi.LeftWhereExp.ToString();
                    // The result has the form DECODE( GREATEST(a, p), a, DECODE(LEAST(a, q), a, 1,
                    // 0), 0 ), where p is the list's first entry and q its third. For a=5, p=1,
                    // q=9 both inner calls return a and the result is 1; for a=10, LEAST returns 9
                    // and the inner DECODE gives 0.
                    stringBuffer.Append("DECODE( GREATEST(" + leftColumnFunction + ",");

                    System.String highColumnFunction = "";
                    System.String lowColumnFunction = "";
                    // Values are taken only when the right side has exactly three tokens with AND,
                    // in any letter case, in the middle.
                    WhereColumn columns = wi.RightWhereExp;
                    if (columns.ColumnExpression != null &&
                        columns.ColumnExpression.Count == 3 &&
                        columns.ColumnExpression[1].ToString().Trim().ToUpper().Equals("AND".ToUpper()))
                    {
                        highColumnFunction = columns.ColumnExpression[0].ToString();
                        lowColumnFunction = columns.ColumnExpression[2].ToString();
                    }
                    stringBuffer.Append(highColumnFunction + "), " + leftColumnFunction + ", DECODE(LEAST(" + leftColumnFunction + "," + lowColumnFunction + ")," + leftColumnFunction + ",1,0),0)");
                }
                else
                    throw new ConvertException("Current operator yet to be supported ");
            }
            else if (wi.RightWhereSubQuery != null)
            {
                // Same patterns as the expression branch, with the subquery text wrapped in
                // parentheses wherever it stands in place of b.
                System.String operator_Renamed = wi.Operator;
                if (operator_Renamed.Equals("="))
                {//(a = b) ==> Decode(a,b,1,0)
                    stringBuffer.Append("DECODE( " + wi.LeftWhereExp.ToString() + ",(" + wi.RightWhereSubQuery.ToString() + ")");
                    stringBuffer.Append(",1,0)");
                }
                else if (operator_Renamed.Equals("!=") || operator_Renamed.Equals("<>") || operator_Renamed.Equals("^="))
                {//(a != b) ==> Decode(a,b,0,1)
                    stringBuffer.Append("DECODE(" + wi.LeftWhereExp.ToString() + ",(" + wi.RightWhereSubQuery.ToString() + ")");
                    stringBuffer.Append(",0,1)");
                }
                else if (operator_Renamed.Equals("<"))
                {//(a < b) ==> Decode(ABS(a-b),(a-b),0,0,0,1)
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),");
                    stringBuffer.Append("(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),0,0,0,1 )");
                }
                else if (operator_Renamed.Equals(">"))
                {//(a > b) ==> Decode(ABS(a-b),0,0,(a-b),1,0)
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),0,0 ,");
                    stringBuffer.Append("(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),1,0 )");
                }
                else if (operator_Renamed.Equals("<="))
                {//(a <= b) ==> Decode(ABS(a-b),0,1,(a-b),0,1)
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),");
                    stringBuffer.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),0,1 )");
                }
                else if (operator_Renamed.Equals(">="))
                {//(a >= b) ==> Decode(ABS(a-b),0,1,(a-b),1,0)
                    stringBuffer.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),");
                    stringBuffer.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),1,0)");
                }
                else if ("exists".ToUpper().Equals(operator_Renamed.Trim().ToUpper()))
                {
                    // EXISTS becomes DECODE( 1 , (subquery ),1,0 ). The subquery is narrowed to
                    // select the constant 1 from at most one row, so it yields 1 when a row
                    // exists; when no row comes back its value is null, nothing matches, and the
                    // default 0 is returned.
                    stringBuffer.Append("DECODE( 1 , (");
                    SelectQueryStatement subquery = wi.RightWhereSubQuery;
                    System.Collections.ArrayList selectItem = new System.Collections.ArrayList(10);
                    selectItem.Add("1");
                    // Builds the extra test ROWNUM < 2 by hand from two one-element column lists,
                    // which limits the subquery to its first row.
                    WhereItem rownum = new WhereItem();
                    WhereColumn rownum_val1 = new WhereColumn();
                    WhereColumn rownum_val2 = new WhereColumn();
                    System.Collections.ArrayList v1_express_list = new System.Collections.ArrayList(10);
                    System.Collections.ArrayList v2_express_list = new System.Collections.ArrayList(10);
                    v1_express_list.Add("ROWNUM");
                    v2_express_list.Add("2");
                    rownum_val1.ColumnExpression = v1_express_list;
                    rownum_val2.ColumnExpression = v2_express_list;
                    rownum.LeftWhereExp = rownum_val1;
                    rownum.RightWhereExp = rownum_val2;
                    rownum.Operator = "<";
                    // The ROWNUM test is joined with AND to an existing WHERE, or it becomes the
                    // only item of a new WHERE assigned to the subquery. These edits are made on
                    // the statement obtained from RightWhereSubQuery before it is rendered.
                    WhereExpression subquery_expression = subquery.WhereExpression;
                    if (subquery_expression != null)
                    {
                        subquery_expression.addOperator("AND");
                        subquery_expression.addWhereItem(rownum);
                    }
                    else
                    {
                        subquery_expression = new WhereExpression();
                        subquery_expression.addWhereItem(rownum);
                        subquery.WhereExpression = subquery_expression;
                    }
                    // Replacing the select list with the single item 1 means the subquery's own
                    // columns do not appear in the output.
                    subquery.SelectStatement.setSelectItemList(selectItem);
                    stringBuffer.Append(subquery.ToString() + " ),1,0 )");
                }
                else
                    throw new ConvertException("Current operator yet to be supported");
            }

            return stringBuffer.ToString();
        }
        
        //Convert Case Condition to Boolean Function
        public virtual System.String convertToBooleanFunction(WhereExpression caseCondition)
        {
            // Handles at most two tests: an unbraced expression with one item, a braced expression
            // whose single item holds one test, or a braced expression with two items where the
            // second is a WhereExpression. Only null tests and comparison operators are accepted;
            // IN, BETWEEN, EXISTS and others throw ConvertException. The parameter hides the
            // caseCondition field, so the field is not read here.
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            // Set when a second test is found, so that the closing arguments of the outer DECODE
            // are appended after the first test.
            bool closeOuterDecode = false;
            
            //Converts Case Conditions to Multiple Decode Functions if there are Multiple Conditions
            if (caseCondition.OpenBrace == null && caseCondition.WhereItems.Count > 1)
                throw new ConvertException("Multiple Conditions yet to be supported  1");
            // A braced expression with one nested expression is accepted only when that inner
            // expression holds a single item.
            if (caseCondition.OpenBrace != null && caseCondition.WhereItems.Count == 1)
            {
                if (caseCondition.WhereItems[0] is WhereExpression)
                {
                    WhereExpression localWexp = (WhereExpression) caseCondition.WhereItems[0];
                    if (localWexp.WhereItems.Count > 1)
                        throw new ConvertException("Conversion Failure..Multiple Conditions are not supported 2");
                }
            }
            else if (caseCondition.WhereItems.Count > 1 && caseCondition.WhereItems[1] is WhereExpression)
            {
                // Reached only for a braced expression with more than one item, because the
                // unbraced case has already thrown. The second item is converted first by
                // recursion, and the text becomes DECODE(2, second + first , 1 , 0 ). The sum is 2
                // only when both tests give 1; for example a=1 and b=5 with tests a = 1 and b > 2
                // give 1 + 1 = 2, so the result is 1.
                System.String funcStr = convertToBooleanFunction((WhereExpression) caseCondition.WhereItems[1]);
                strb.Append("DECODE(2,");
                strb.Append(funcStr);
                strb.Append(" + ");
                closeOuterDecode = true;
            }
            
            //Store each condition as whereItem
            WhereItem wi = new WhereItem();
            // When the first item is an expression, only its first WhereItem is converted.
            if (caseCondition.WhereItems[0] is WhereExpression)
            {
                WhereExpression we = (WhereExpression) caseCondition.WhereItems[0];
                wi = (WhereItem) we.WhereItems[0];
            }
            else
                wi = (WhereItem) caseCondition.WhereItems[0];
            
            // From here the single test is converted with the same DECODE patterns the WhereItem
            // overload uses for null tests and for comparisons against an expression or a
            // subquery.
            if (wi.RightWhereExp == null && wi.RightWhereSubQuery == null)
            {
                System.String queryType = wi.ToString().ToUpper();
                System.String leftText = wi.LeftWhereExp.ToString().ToUpper();
                if (leftText.Length > 0)
                    queryType = queryType.Replace(leftText, "");
                if (queryType.IndexOf("NOT") == -1)
                    strb.Append("DECODE( " + wi.LeftWhereExp.ToString() + ", NULL , 1 , 0 )");
                else
                    strb.Append("DECODE( " + wi.LeftWhereExp.ToString() + ", NULL , 0 , 1 )");
            }
            else if (wi.RightWhereExp != null && wi.RightWhereSubQuery == null)
            {
                // Only =, the three not-equal spellings, <, >, <= and >= are matched; anything
                // else, including IN and BETWEEN, throws.
                System.String operator_Renamed = wi.Operator;
                if (operator_Renamed.Equals("="))
                {//(a = b) ==> Decode(a,b,1,0)
                    strb.Append("DECODE( " + wi.LeftWhereExp.ToString() + "," + wi.RightWhereExp.ToString());
                    strb.Append(",1,0)");
                }
                else if (operator_Renamed.Equals("!=") || operator_Renamed.Equals("<>") || operator_Renamed.Equals("^="))
                {
                    //(a != b) ==> Decode(a,b,0,1)
                    strb.Append("DECODE(" + wi.LeftWhereExp.ToString() + "," + wi.RightWhereExp.ToString());
                    strb.Append(",0,1)");
                }
                else if (operator_Renamed.Equals("<"))
                {	//(a < b) ==> Decode(ABS(a-b),(a-b),0,0,0,1)
                    // For a=3, b=5 this yields 1: ABS is 2 and a-b is -2, neither search matches,
                    // so the default 1 applies.
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),");
                    strb.Append("(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),0,0,0,1 )");
                }
                else if (operator_Renamed.Equals(">"))
                {//(a > b) ==> Decode(ABS(a-b),0,0,(a-b),1,0)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    strb.Append("),0,0, ");
                    strb.Append("(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),1,0 )");
                }
                else if (operator_Renamed.Equals("<="))
                {//(a <= b) ==> Decode(ABS(a-b),0,1,(a-b),0,1)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    strb.Append("),"); strb.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),0,1 )");
                }
                else if (operator_Renamed.Equals(">="))
                {	//(a >= b) ==> Decode(ABS(a-b),0,1,(a-b),1,0)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString());
                    strb.Append("),"); strb.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - " + wi.RightWhereExp.ToString() + "),1,0)");
                }
                else
                    throw new ConvertException("Conversion Failure..operator not supported");
            }
            else if (wi.RightWhereSubQuery != null)
            {
                // A right subquery is parenthesised and used in place of b in each pattern; EXISTS
                // is not handled in this overload and throws.
                System.String operator_Renamed = wi.Operator;
                if (operator_Renamed.Equals("="))
                {	//(a = b) ==> Decode(a,b,1,0)
                    strb.Append("DECODE( " + wi.LeftWhereExp.ToString() + ",(" + wi.RightWhereSubQuery.ToString() + ")");
                    strb.Append(",1,0)");
                }
                else if (operator_Renamed.Equals("!=") || operator_Renamed.Equals("<>") || operator_Renamed.Equals("^="))
                {	//(a != b) ==> Decode(a,b,0,1)
                    strb.Append("DECODE(" + wi.LeftWhereExp.ToString() + ",(" + wi.RightWhereSubQuery.ToString() + ")");
                    strb.Append(",0,1)");
                }
                else if (operator_Renamed.Equals("<"))
                {	//(a < b) ==> Decode(ABS(a-b),(a-b),0,0,0,1)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),");
                    strb.Append("(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),0,0,0,1 )");
                }
                else if (operator_Renamed.Equals(">"))
                {//(a > b) ==> Decode(ABS(a-b),0,0,(a-b),1,0)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),0,0 ,");
                    strb.Append("(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),1,0 )");
                }
                else if (operator_Renamed.Equals("<="))
                {	//(a <= b) ==> Decode(ABS(a-b),0,1,(a-b),0,1)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + " ) ),");
                    strb.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),0,1 )");
                }
                else if (operator_Renamed.Equals(">="))
                {	//(a >= b) ==> Decode(ABS(a-b),0,1,(a-b),1,0)
                    strb.Append("DECODE(ABS(" + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),");
                    strb.Append(" 0,1,( " + wi.LeftWhereExp.ToString() + " - (" + wi.RightWhereSubQuery.ToString() + ") ),1,0)");
                }
                else
                    throw new ConvertException("Conversion Failure..operator not supported");
            }
            
            // Closes the DECODE(2, ... opened above, so the combined text ends with the first test
            // followed by , 1 , 0 ).
            if (closeOuterDecode)
                strb.Append(" , 1 , 0 )");
            return strb.ToString();
        }
		
		
		/// <summary> This method is used to Convert CaseStatement into MySQL CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Copies this CASE into a new object with each part converted for MySQL. The CASE,
            // ELSE and END texts and decodeFunction are copied unchanged, while context and
            // comment are not carried over.
            CaseStatement converted = new CaseStatement();
            // Any exception during conversion is written to standard error and thrown on, so no
            // partly filled copy is returned.
            try
            {
                System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
                converted.CaseClause = caseClause; //MySQL Allows Case Statement
                if (caseCondition != null)
                    converted.CaseCondition = caseCondition.toMySQLSelect(to_sqs, from_sqs);
                // whenStatementList must be non-null because its Count is read without a check.
                // The elements are converted in list order, so the WHEN order is kept.
                for (int i = 0; i < whenStatementList.Count; i++)
                    newList.Add(((WhenStatement) whenStatementList[i]).toMySQLSelect(to_sqs, from_sqs));
                if (subquery != null)
                    converted.SubQuery = subquery.toMySQLSelect();
                converted.WhenStatementList = newList;
                converted.ElseClause = elseClause;
                if (elseStatement != null)
                    converted.ElseStatement = elseStatement.toMySQLSelect(to_sqs, from_sqs);
                converted.EndClause = endClause;
                converted.DecodeFunction = decodeFunction;
            }
            catch (System.Exception e)
            {
                // The message shows from_sqs through its ToString, and
                // SupportClass.WriteStackTrace then writes the exception's trace to the same
                // stream.
                System.Console.Error.WriteLine("Exception in Query : " + from_sqs);
                SupportClass.WriteStackTrace(e, System.Console.Error);
                throw;
            }
            return converted;
        }

		/// <summary> This method is used to Convert CaseStatement into Postgre SQL CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Same copy-and-convert steps as toMySQLSelect using the PostgreSQL conversions of
            // each part, but without the try/catch, so exceptions pass straight out with nothing
            // logged.
            CaseStatement converted = new CaseStatement();
            
            System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
            converted.CaseClause = caseClause;
            if (caseCondition != null)
                converted.CaseCondition = caseCondition.toPostgreSQLSelect(to_sqs, from_sqs);
            for (int i = 0; i < whenStatementList.Count; i++)
                newList.Add(((WhenStatement) whenStatementList[i]).toPostgreSQLSelect(to_sqs, from_sqs));
            if (subquery != null)
                converted.SubQuery = subquery.toPostgreSQLSelect();
            converted.WhenStatementList = newList;
            converted.ElseClause = elseClause;
            if (elseStatement != null)
                converted.ElseStatement = elseStatement.toPostgreSQLSelect(to_sqs, from_sqs);
            converted.EndClause = endClause;
            converted.DecodeFunction = decodeFunction;
            return converted;
        }

        /// <summary> This method is used to Convert CaseStatement into ANSI SQL CaseStatement
        /// 
        /// </summary>
        /// <param name="to_sqs">The SelectQueryStatement to be converted
        /// </param>
        /// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
        /// </param>
        public virtual CaseStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // ANSI version of the same steps. Because decodeFunction is copied, a DECODE text set
            // earlier on this object would still replace the CASE text when the copy is printed.
            CaseStatement converted = new CaseStatement();

            System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
            converted.CaseClause = caseClause;
            if (caseCondition != null)
                converted.CaseCondition = caseCondition.toANSISelect(to_sqs, from_sqs);
            for (int i = 0; i < whenStatementList.Count; i++)
                newList.Add(((WhenStatement)whenStatementList[i]).toANSISelect(to_sqs, from_sqs));
            if (subquery != null)
                converted.SubQuery = subquery.toANSISelect();
            converted.WhenStatementList = newList;
            converted.ElseClause = elseClause;
            if (elseStatement != null)
                converted.ElseStatement = elseStatement.toANSISelect(to_sqs, from_sqs);
            converted.EndClause = endClause;
            converted.DecodeFunction = decodeFunction;
            return converted;
        }

		/// <summary> This method is used to Convert CaseStatement into DB2 CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // DB2 version of the same steps. Parts that are null stay null in the copy because
            // each conversion runs only behind its null check.
            CaseStatement converted = new CaseStatement();
            System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
            converted.CaseClause = caseClause;
            if (caseCondition != null)
                converted.CaseCondition = caseCondition.toDB2Select(to_sqs, from_sqs);
            for (int i = 0; i < whenStatementList.Count; i++)
                newList.Add(((WhenStatement) whenStatementList[i]).toDB2Select(to_sqs, from_sqs));
            if (subquery != null)
                converted.SubQuery = subquery.toDB2Select();
            converted.WhenStatementList = newList;
            converted.ElseClause = elseClause;
            if (elseStatement != null)
                converted.ElseStatement = elseStatement.toDB2Select(to_sqs, from_sqs);
            converted.EndClause = endClause;
            converted.DecodeFunction = decodeFunction;
            return converted;
        }

		/// <summary> This method is used to Convert CaseStatement into MSSQLServer CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            CaseStatement converted = new CaseStatement();
            System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
            converted.CaseClause = caseClause;
            // The condition is first copied as it is and then replaced by its converted form when
            // non-null; a null condition leaves the copy's condition null either way.
            converted.CaseCondition = caseCondition;
            if (caseCondition != null)
                converted.CaseCondition = caseCondition.toMSSQLServerSelect(to_sqs, from_sqs);
            // The subquery is converted before the WHEN parts here, while the MySQL, PostgreSQL,
            // ANSI, DB2, Sybase and Oracle copies convert the WHEN parts first.
            if (subquery != null)
                converted.SubQuery = subquery.toMSSQLServerSelect();
            for (int i = 0; i < whenStatementList.Count; i++)
                newList.Add(((WhenStatement) whenStatementList[i]).toMSSQLServerSelect(to_sqs, from_sqs));
            converted.WhenStatementList = newList;
            converted.ElseClause = elseClause;
            if (elseStatement != null)
                converted.ElseStatement = elseStatement.toMSSQLServerSelect(to_sqs, from_sqs);
            converted.EndClause = endClause;
            converted.DecodeFunction = decodeFunction;
            return converted;
        }

		/// <summary> This method is used to Convert CaseStatement into Sybase CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            CaseStatement converted = new CaseStatement();
            System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
            converted.CaseClause = caseClause;
            // Sybase is the only conversion that copies context into the new object, so the copy's
            // ToString passes that context on to its parts.
            converted.ObjectContext = context;
            converted.CaseCondition = caseCondition;
            if (caseCondition != null)
                converted.CaseCondition = caseCondition.toSybaseSelect(to_sqs, from_sqs);
            for (int i = 0; i < whenStatementList.Count; i++)
                newList.Add(((WhenStatement) whenStatementList[i]).toSybaseSelect(to_sqs, from_sqs));
            if (subquery != null)
                converted.SubQuery = subquery.toSybaseSelect();
            converted.WhenStatementList = newList;
            converted.ElseClause = elseClause;
            if (elseStatement != null)
                converted.ElseStatement = elseStatement.toSybaseSelect(to_sqs, from_sqs);
            converted.EndClause = endClause;
            converted.DecodeFunction = decodeFunction;
            return converted;
        }
		
		//Converts Case statement in query into corresponding Oracle functionality
        public virtual CaseStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Two outcomes depend on the shared SwisSQLAPI.convertCaseToDecode flag. When it is
            // set, the whole CASE becomes a DECODE string stored in this object's decodeFunction,
            // and this same object is returned. Otherwise a new CaseStatement is built from Oracle
            // conversions of each part, as in the other dialects.
            if (SwisSQLAPI.convertCaseToDecode)
            {
                //Convert the Case Statement in Query to corresponding Decode Statement in Oracle
                System.Text.StringBuilder decodeFun = new System.Text.StringBuilder();
                if (commentObj != null)
                    decodeFun.Append(commentObj.ToString().Trim() + " ");
                // The builder grows as DECODE(selector, search1, result1, search2, result2, ...,
                // default), with a comma after every result. That last comma is either followed by
                // the ELSE value or removed.
                decodeFun.Append("DECODE(");
                // Without a case condition there are two forms. A searched CASE (no subquery)
                // turns each WHEN into a 0/1 test compared against 1, and a CASE over a subquery
                // compares the subquery's result with each WHEN value.
                if (caseCondition == null)
                {
                    if (subquery == null)
                    {
                        // Selector 1 means the first WHEN whose combined test evaluates to 1
                        // supplies its THEN value, which matches CASE's first-true-wins order.
                        decodeFun.Append("1 ,");
                        for (int i = 0; i < whenStatementList.Count; i++)
                        {
                            WhenStatement ws = ((WhenStatement)whenStatementList[i]).toOracleSelect(to_sqs, from_sqs);
                            System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                            System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                            // Points curr_whereItem at the converted WHEN condition's items, so
                            // loadWhereItemsOperators can flatten nested expressions into
                            // whereitemlist. Each item in that list then becomes one 0/1 term of
                            // the sum.
                            curr_whereItem = ws.getWhenCondition().WhereItems;
                            loadWhereItemsOperators(whereitemlist, operatorlist);
                            // The inner DECODE( n , t1 + t2 + ... , 1 , 0 ) gives 1 only when all
                            // n terms are 1. For WHEN a = 1 AND b > 2 with a=1 and b=5, both terms
                            // are 1 and the sum 2 equals n=2, so the outer DECODE selects this
                            // THEN value.
                            decodeFun.Append(" DECODE( " + whereitemlist.Count + " ,");
                            for (int j = 0; j < whereitemlist.Count; j++)
                            {
                                decodeFun.Append(convertToBooleanFunction((WhereItem)whereitemlist[j]) + "");
                                if (j != whereitemlist.Count - 1)
                                    decodeFun.Append(" + ");
                            }
                            decodeFun.Append(" , 1 , 0 ) ");
                            decodeFun.Append(",");
                            decodeFun.Append(ws.getThenStatement().ToString());
                            decodeFun.Append(",");
                        }
                    }
                    else
                    {
                        // Wraps the subquery in a one-item SelectColumn, so it is converted and
                        // printed the way a subquery column would be, with null query arguments.
                        SelectColumn sc = new SelectColumn();
                        System.Collections.ArrayList scolList = new System.Collections.ArrayList(10);
                        scolList.Add(subquery);
                        sc.ColumnExpression = scolList;
                        SelectColumn convertedsc = sc.toOracleSelect(null, null);
                        // singleQueryConvertedToMultipleQueryList is a shared static value. It is
                        // saved, set to null while the converted subquery is rendered, and then
                        // put back, so the rendering sees null and the outer value survives the
                        // call.
                        System.String tempStr = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
                        SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
                        decodeFun.Append(convertedsc.ToString());
                        SelectQueryStatement.singleQueryConvertedToMultipleQueryList = tempStr;
                        decodeFun.Append(",");

                        for (int i = 0; i < whenStatementList.Count; i++)
                        {
                            WhenStatement ws = ((WhenStatement)whenStatementList[i]).toOracleSelect(to_sqs, from_sqs);
                            System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                            System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                            // In this form the WHEN value is compared directly, so only the first
                            // item of the WHEN condition is written as the search argument; a null
                            // first item leaves an empty search slot before the comma.
                            curr_whereItem = ws.getWhenCondition().WhereItems;
                            if (curr_whereItem[0] != null)
                                decodeFun.Append(curr_whereItem[0].ToString());
                            decodeFun.Append(",");
                            decodeFun.Append(ws.getThenStatement().ToString());
                            decodeFun.Append(",");
                        }
                    }
                }
                else
                {
                    // The tested expression becomes the DECODE selector, rendered with the same
                    // save, null and restore of the shared static value as the subquery form.
                    WhereExpression we = ((WhereExpression)caseCondition).toOracleSelect(to_sqs, from_sqs);
                    System.String tempStr = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
                    decodeFun.Append(we.ToString());
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = tempStr;
                    decodeFun.Append(",");

                    for (int i = 0; i < whenStatementList.Count; i++)
                    {

                        WhenStatement ws = ((WhenStatement)whenStatementList[i]).toOracleSelect(to_sqs, from_sqs);
                        System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                        System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                        curr_whereItem = ws.getWhenCondition().WhereItems;
                        if (curr_whereItem[0] != null)
                            decodeFun.Append(curr_whereItem[0].ToString());
                        decodeFun.Append(",");
                        decodeFun.Append(ws.getThenStatement().ToString());
                        decodeFun.Append(",");
                    }
                }
                // With an ELSE, its converted value follows the last comma as the default; without
                // one, the trailing comma is removed. For CASE x WHEN 1 THEN 'a' END this yields
                // about DECODE(x,1,'a') once the closing bracket is added.
                if (elseStatement != null)
                    decodeFun.Append(elseStatement.toOracleSelect(to_sqs, from_sqs));
                else
                    decodeFun.Remove(decodeFun.ToString().LastIndexOf(','), 1);
                decodeFun.Append(")");
                decodeFunction = decodeFun.ToString();
                // Returning this rather than a copy means the caller's object now carries
                // decodeFunction, and its ToString prints the DECODE text from then on.
                return this;
            }
            else
            {
                // Copy path: like the other dialects, but the comment is carried over and
                // decodeFunction is copied as it currently stands.
                CaseStatement converted = new CaseStatement();
                System.Collections.ArrayList newList = new System.Collections.ArrayList(10);
                converted.CaseClause = caseClause;	//Supports Case Clause
                converted.CommentClass = commentObj;
                if (caseCondition != null)
                    converted.CaseCondition = caseCondition.toOracleSelect(to_sqs, from_sqs);
                for (int i = 0; i < whenStatementList.Count; i++)
                    newList.Add(((WhenStatement) whenStatementList[i]).toOracleSelect(to_sqs, from_sqs));
                if (subquery != null)
                    converted.SubQuery = subquery.toOracleSelect();
                converted.WhenStatementList = newList;
                converted.ElseClause = elseClause;
                if (elseStatement != null)
                    converted.ElseStatement = elseStatement.toOracleSelect(to_sqs, from_sqs);
                converted.EndClause = endClause;
                converted.DecodeFunction = decodeFunction;
                return converted;
            }
        }
		
		
		//Used for converting a whereItem to operands and operator
        public virtual void  loadWhereItemsOperators(System.Collections.ArrayList whereItemList, System.Collections.ArrayList operatorList)
        {
            // Flattens the current condition: plain WhereItems are appended in order, nested
            // WhereExpressions fill both lists through their own loadWhereItemsOperators, and
            // elements of any other type are passed over here. The caller must set curr_whereItem
            // before calling.
            for (int i = 0; i < curr_whereItem.Count; i++)
            {
                System.Object o = curr_whereItem[i];
                if (o is WhereItem)
                    whereItemList.Add(o);
                else if (o is WhereExpression)
                {
                    WhereExpression wexp = (WhereExpression) o;
                    wexp.loadWhereItemsOperators(whereItemList, operatorList);
                }
            }
        }
        public override System.String ToString()
        {
            System.Text.StringBuilder strBuf = new System.Text.StringBuilder();
            // When a DECODE text exists it is the whole output; the layout below runs only for the
            // CASE form.
            if (decodeFunction != null)
                strBuf.Append(decodeFunction);
            else
            {
                // beautyTabCount is a shared static indent level. It is raised once for the CASE
                // and END lines and once more for the WHEN and ELSE lines, then lowered twice, so
                // it ends where it started. Starting from 0, CASE gets one tab, each WHEN and the
                // ELSE two, and END one.
                SelectQueryStatement.beautyTabCount++;
                if (commentObj != null)
                {
                    strBuf.Append("\n");
                    for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                        strBuf.Append("\t");
                    strBuf.Append(commentObj.ToString().Trim());
                }
                strBuf.Append("\n");
                for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                    strBuf.Append("\t");
                strBuf.Append(caseClause);
                if (caseCondition != null)
                {
                    // Context is pushed into each part right before it is printed, so every part
                    // renders with this CASE's context.
                    caseCondition.ObjectContext = this.context;
                    strBuf.Append(" " + caseCondition.ToString());
                }
                if (subquery != null)
                {
                    subquery.ObjectContext = this.context;
                    strBuf.Append("\n");
                    for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                        strBuf.Append("\t");
                    // The subquery is printed inside parentheses, with each bracket on its own
                    // line at the CASE indent.
                    strBuf.Append("(");
                    strBuf.Append(" " + subquery.ToString());
                    strBuf.Append("\n");
                    for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                        strBuf.Append("\t");
                    strBuf.Append(")");
                }
                SelectQueryStatement.beautyTabCount++;
                // Each WHEN part goes on its own line at the raised indent, in list order.
                for (int i = 0; i < whenStatementList.Count; i++)
                {
                    ((WhenStatement) whenStatementList[i]).ObjectContext = this.context;
                    strBuf.Append("\n");
                    for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
                        strBuf.Append("\t");
                    strBuf.Append(" " + ((WhenStatement) whenStatementList[i]).ToString());
                }
                if (elseClause != null)
                {
                    strBuf.Append("\n");
                    for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                        strBuf.Append("\t");
                    strBuf.Append(" " + elseClause);
                    // elseStatement is read without a check whenever elseClause is set.
                    elseStatement.ObjectContext = this.context;
                    strBuf.Append(" " + elseStatement.ToString());
                }
                SelectQueryStatement.beautyTabCount--;
                strBuf.Append("\n");
                for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                    strBuf.Append("\t");
                // endClause must be non-null here, since ToString is called on it directly.
                strBuf.Append(" " + endClause.ToString());
                SelectQueryStatement.beautyTabCount--;
            }
            return strBuf.ToString();
        }
		
		
		/// <summary> This method is used to Convert CaseStatement into Informix CaseStatement
		/// 
		/// </summary>
		/// <param name="to_sqs">The SelectQueryStatement to be converted
		/// </param>
		/// <param name="from_sqs">The SelectQueryStatement that is used to convert to_sqs
		/// </param>
        public virtual CaseStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            //Convert the the Case Statement in Query to corresponding Decode Statement in Informix
            
            System.Text.StringBuilder decodeFun = new System.Text.StringBuilder();
            
            // Same DECODE construction as the Oracle flag path, but with no flag check, no leading
            // comment, and the Informix conversions of each part. The result is stored in
            // decodeFunction and this object is returned.
            decodeFun.Append("DECODE(");
            if (caseCondition == null)
            {
                if (subquery == null)
                {
                    decodeFun.Append("1 ,");
                    for (int i = 0; i < whenStatementList.Count; i++)
                    {
                        WhenStatement ws = ((WhenStatement)whenStatementList[i]).toInformixSelect(to_sqs, from_sqs);
                        System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                        System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                        curr_whereItem = ws.getWhenCondition().WhereItems;
                        loadWhereItemsOperators(whereitemlist, operatorlist);
                        // Each WHEN again becomes DECODE( n , sum of 0/1 terms , 1 , 0 ) compared
                        // against the selector 1, so a WHEN is chosen only when all n terms are 1.
                        decodeFun.Append(" DECODE( " + whereitemlist.Count + " ,");
                        for (int j = 0; j < whereitemlist.Count; j++)
                        {
                            decodeFun.Append(convertToBooleanFunction((WhereItem)whereitemlist[j]) + "");
                            if (j != whereitemlist.Count - 1)
                                decodeFun.Append(" + ");
                        }
                        decodeFun.Append(" , 1 , 0 ) ");
                        decodeFun.Append(",");
                        decodeFun.Append(ws.getThenStatement().ToString());
                        decodeFun.Append(",");
                    }
                }
                else
                {
                    SelectColumn sc = new SelectColumn();
                    System.Collections.ArrayList scolList = new System.Collections.ArrayList(10);
                    scolList.Add(subquery);
                    sc.ColumnExpression = scolList;
                    // The subquery selector is converted through a one-item SelectColumn, and the
                    // shared static value is saved, set to null and restored around its rendering,
                    // as in the Oracle path.
                    SelectColumn convertedsc = sc.toInformixSelect(null, null);
                    System.String tempStr = SelectQueryStatement.singleQueryConvertedToMultipleQueryList;
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = null;
                    decodeFun.Append(convertedsc.ToString());
                    SelectQueryStatement.singleQueryConvertedToMultipleQueryList = tempStr;
                    decodeFun.Append(",");

                    for (int i = 0; i < whenStatementList.Count; i++)
                    {
                        WhenStatement ws = ((WhenStatement)whenStatementList[i]).toInformixSelect(to_sqs, from_sqs);
                        System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                        System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                        curr_whereItem = ws.getWhenCondition().WhereItems;
                        if (curr_whereItem[0] != null)
                            decodeFun.Append(curr_whereItem[0].ToString());
                        decodeFun.Append(",");
                        decodeFun.Append(ws.getThenStatement().ToString());
                        decodeFun.Append(",");
                    }
                }
            }
            else
            {
                // Here the converted condition is appended as an object, so its ToString runs
                // without the shared static value being cleared first.
                decodeFun.Append(caseCondition.toInformixSelect(to_sqs, from_sqs));
                decodeFun.Append(",");
                for (int i = 0; i < whenStatementList.Count; i++)
                {
                    WhenStatement ws = ((WhenStatement)whenStatementList[i]).toInformixSelect(to_sqs, from_sqs);
                    System.Collections.ArrayList whereitemlist = new System.Collections.ArrayList(10);
                    System.Collections.ArrayList operatorlist = new System.Collections.ArrayList(10);

                    curr_whereItem = ws.getWhenCondition().WhereItems;
                    if (curr_whereItem[0] != null)
                        decodeFun.Append(curr_whereItem[0].ToString());
                    decodeFun.Append(",");
                    decodeFun.Append(ws.getThenStatement().ToString());
                    decodeFun.Append(",");
                }
            }
            // The ELSE value becomes the default argument; without it the last comma is removed,
            // so the DECODE ends at the final THEN value.
            if (elseStatement != null)
                decodeFun.Append(elseStatement.toInformixSelect(to_sqs, from_sqs));
            else
                decodeFun.Remove(decodeFun.ToString().LastIndexOf(','), 1);
            decodeFun.Append(")");
            decodeFunction = decodeFun.ToString();
            
            // Callers get this same object, whose ToString now prints only the DECODE text.
            return this;
        }
    }
}
