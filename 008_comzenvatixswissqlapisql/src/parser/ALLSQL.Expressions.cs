using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.parser
{
	
	public partial class ALLSQL:ALLSQLConstants
	{
		/// <summary>
		/// Parses a search condition: one or more operands joined by AND or OR. Each operand is
		/// either a parenthesised condition, kept as a nested WhereExpression with its braces, or a
		/// single WhereItem. The connectors are kept in Operator in source order, so the n-th
		/// operator stands between the n-th and the (n+1)-th item.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.WhereExpression SQLExpression()
		{
			com.zenvatix.swissqlapi.sql.statement.select.WhereExpression where_exp = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();

			SQLLogicalOperand(where_exp);
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 10:  case 50:  break;
					
					default:
						choiceGenerations[242] = jj_gen;
						return where_exp;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 10:  {
						jj_consume_token(10);
						break;
						}
					
					case 50:  {
						jj_consume_token(50);
						break;
						}
					
					default:
						choiceGenerations[243] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				where_exp.addOperator(getToken(0).image);
				SQLLogicalOperand(where_exp);
			}
		}
		
		/// <summary>
		/// One operand of SQLExpression. The unbounded lookahead takes "[NOT] ( condition )" as a
		/// nested expression; a parenthesised value such as "(a + b) = c" does not match it and is
		/// read as the left side of a WhereItem instead.
		/// </summary>
		public void  SQLLogicalOperand(com.zenvatix.swissqlapi.sql.statement.select.WhereExpression where_exp)
		{
			com.zenvatix.swissqlapi.sql.statement.select.WhereExpression sub_exp;
			com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item;
			System.String not_string = null;

			if (LookaheadMatches145(2147483647))
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 47:  {
						jj_consume_token(47);
						not_string = getToken(0).image;
						break;
						}
					
					default:
						choiceGenerations[244] = jj_gen;
						break;
					
				}
				jj_consume_token(434);
				sub_exp = SQLExpression();
				jj_consume_token(435);
				sub_exp.OpenBrace = "(";
				sub_exp.CloseBrace = ")";
				if (not_string != null)
					sub_exp.BeginOperator = not_string;
				where_exp.addWhereExpression(sub_exp);
			}
			else
			{
				where_item = SQLCondition();
				where_exp.addWhereItem(where_item);
				if (where_item.RownumClause != null)
					where_exp.RownumClause = where_item.RownumClause;
			}
		}
		
		/// <summary>
		/// One condition: [NOT] EXISTS (query), or a left operand followed by a comparison, [NOT]
		/// IN, [NOT] BETWEEN, [NOT] LIKE or IS [NOT] NULL. A leading NOT is kept as BeginOperator,
		/// except before EXISTS, where it becomes part of Operator1.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.WhereItem SQLCondition()
		{
			com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item = new com.zenvatix.swissqlapi.sql.statement.select.WhereItem();
			com.zenvatix.swissqlapi.sql.statement.select.WhereColumn left_col = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement;
			System.String not_string = null;

			// ROWNUM compared with a value is kept as a RownumClause, which the other targets
			// turn into TOP, FIRST or LIMIT.
			if (LookaheadMatches136(2))
			{
				com.zenvatix.swissqlapi.sql.statement.select.RownumClause rownum_clause = new com.zenvatix.swissqlapi.sql.statement.select.RownumClause();
				com.zenvatix.swissqlapi.sql.statement.select.SelectColumn sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
				jj_consume_token(167);
				rownum_clause.setRownumClause(getToken(0).image);
				rownum_clause.Operator = Relop();
				SQLSimpleExpression(sel_column);
				rownum_clause.RownumValue = sel_column;
				where_item.RownumClause = rownum_clause;
				return where_item;
			}
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 47:  {
					jj_consume_token(47);
					not_string = getToken(0).image;
					break;
					}
				
				default:
					choiceGenerations[245] = jj_gen;
					break;
				
			}
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 27:  {
					jj_consume_token(27);
					where_item.Operator1 = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
					select_statement = SubQuery();
					where_item.RightWhereSubQuery = select_statement;
					return where_item;
					}
				
				default:
					choiceGenerations[246] = jj_gen;
					break;
				
			}
			if (not_string != null)
				where_item.BeginOperator = not_string;
			// A parenthesised list with a comma is a row value, as in "(a, b) IN (...)". The list
			// keeps its brackets and commas as strings, which the IN rewriting skips.
			if (LookaheadMatches153(2147483647))
			{
				System.Collections.ArrayList row_list = new System.Collections.ArrayList();
				WhereParenthesizedList(row_list, where_item);
				left_col.ColumnExpression = row_list;
			}
			else
			{
				System.String prior_string = null;
				if (LookaheadMatches152(2))
				{
					jj_consume_token(165);
					prior_string = getToken(0).image;
				}
				WhereSimpleExpression(left_col, where_item);
				if (prior_string != null)
					left_col.ColumnExpression.Insert(0, prior_string);
			}
			where_item.LeftWhereExp = left_col;
			SQLConditionRest(where_item);
			return where_item;
		}
		
		/// <summary>
		/// The part of a condition after its left operand. The operator text is stored as written,
		/// with two-word operators joined by one space ("NOT IN", "IS NOT NULL").
		/// </summary>
		public void  SQLConditionRest(com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			com.zenvatix.swissqlapi.sql.statement.select.WhereColumn right_col = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement;
			System.Collections.ArrayList right_list;
			System.String s;
			System.String not_string = null;

			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 439:  case 445:  case 446:  case 449:  case 450:  case 451:  case 452:  case 453:  {
					// "a *= b" is the left outer join of the Sybase dialect; "a =* b" the right one.
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 439:  {
							jj_consume_token(439);
							where_item.setLeftJoin("*");
							break;
							}
						
						default:
							choiceGenerations[248] = jj_gen;
							break;
						
					}
					s = Relop();
					where_item.Operator = s;
					if (LookaheadMatches161(2))
					{
						jj_consume_token(439);
						where_item.setRightJoin("*");
					}
					if (LookaheadMatches162(2))
					{
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							case 7:  case 242:  case 259:  {
								switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
								{
									case 259:  {
										jj_consume_token(259);
										break;
										}
									
									case 7:  {
										jj_consume_token(7);
										break;
										}
									
									case 242:  {
										jj_consume_token(242);
										break;
										}
									
									default:
										choiceGenerations[249] = jj_gen; jj_consume_token(- 1); throw new ParseException();
									
								}
								where_item.Operator2 = getToken(0).image;
								break;
								}
							
							default:
								choiceGenerations[250] = jj_gen;
								break;
							
						}
						// After ANY, ALL or SOME either a query or a value list follows.
						if (LookaheadMatches159(2147483647))
						{
							select_statement = SubQuery();
							where_item.RightWhereSubQuery = select_statement;
						}
						else
						{
							switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
							{
								case 434:  {
									right_list = new System.Collections.ArrayList();
									WhereParenthesizedList(right_list, where_item);
									right_col.ColumnExpression = right_list;
									where_item.RightWhereExp = right_col;
									break;
									}
								
								default:
									choiceGenerations[251] = jj_gen; jj_consume_token(- 1); throw new ParseException();
								
							}
						}
					}
					else
					{
						System.String prior_string = null;
						if (LookaheadMatches160(2))
						{
							jj_consume_token(165);
							prior_string = getToken(0).image;
						}
						WhereSimpleExpression(right_col, where_item);
						if (prior_string != null)
							right_col.ColumnExpression.Insert(0, prior_string);
						where_item.RightWhereExp = right_col;
					}
					break;
					}
				
				case 39:  {
					if (LookaheadMatches178(3))
					{
						jj_consume_token(39);
						s = getToken(0).image;
						jj_consume_token(47);
						s += " " + getToken(0).image;
					}
					else
					{
						jj_consume_token(39);
						s = getToken(0).image;
					}
					jj_consume_token(48);
					s += " " + getToken(0).image;
					where_item.Operator = s;
					break;
					}
				
				case 14:  case 37:  case 41:  case 42:  case 43:  case 44:  case 45:  case 47:  {
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 47:  {
							jj_consume_token(47);
							not_string = getToken(0).image;
							break;
							}
						
						default:
							choiceGenerations[252] = jj_gen;
							break;
						
					}
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 37:  {
							jj_consume_token(37);
							where_item.Operator = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
							if (LookaheadMatches176(2147483647))
							{
								jj_consume_token(434);
								if (LookaheadMatches175(2147483647))
								{
									right_list = new System.Collections.ArrayList();
									right_list.Add("(");
									WhereListItems(right_list, where_item);
									right_list.Add(")");
									right_col.ColumnExpression = right_list;
									where_item.RightWhereExp = right_col;
								}
								else
								{
									select_statement = SelectQueryStatement();
									where_item.RightWhereSubQuery = select_statement;
								}
								jj_consume_token(435);
							}
							else
							{
								right_list = new System.Collections.ArrayList();
								WhereExpressionListItem(right_list, where_item);
								right_col.ColumnExpression = right_list;
								where_item.RightWhereExp = right_col;
							}
							break;
							}
						
						case 14:  {
							jj_consume_token(14);
							where_item.Operator = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
							right_list = new System.Collections.ArrayList();
							// The bounds may stand in brackets; the brackets are kept as strings,
							// which the BETWEEN conversions drop.
							if (LookaheadMatches177(2147483647))
							{
								WhereExpressionListItem(right_list, where_item);
								jj_consume_token(10);
								right_list.Add(getToken(0).image);
								WhereExpressionListItem(right_list, where_item);
							}
							else
							{
								switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
								{
									case 434:  {
										jj_consume_token(434);
										right_list.Add("(");
										WhereExpressionListItem(right_list, where_item);
										jj_consume_token(10);
										right_list.Add(getToken(0).image);
										WhereExpressionListItem(right_list, where_item);
										jj_consume_token(435);
										right_list.Add(")");
										break;
										}
									
									default:
										choiceGenerations[253] = jj_gen; jj_consume_token(- 1); throw new ParseException();
									
								}
							}
							right_col.ColumnExpression = right_list;
							where_item.RightWhereExp = right_col;
							break;
							}
						
						case 41:  case 42:  case 43:  case 44:  case 45:  {
							switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
							{
								case 41:  {
									jj_consume_token(41);
									break;
									}
								
								case 45:  {
									jj_consume_token(45);
									break;
									}
								
								case 42:  {
									jj_consume_token(42);
									break;
									}
								
								case 43:  {
									jj_consume_token(43);
									break;
									}
								
								case 44:  {
									jj_consume_token(44);
									break;
									}
								
								default:
									choiceGenerations[254] = jj_gen; jj_consume_token(- 1); throw new ParseException();
								
							}
							where_item.Operator = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
							// ESCAPE is read by WhereSimpleExpression as part of the pattern.
							WhereSimpleExpression(right_col, where_item);
							where_item.RightWhereExp = right_col;
							break;
							}
						
						default:
							choiceGenerations[255] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
					break;
					}
				
				default:
					choiceGenerations[256] = jj_gen; jj_consume_token(- 1); throw new ParseException();
				
			}
		}
		
		/// <summary>
		/// "( item, item, ... )" appended to the list with the brackets and commas as strings.
		/// </summary>
		public void  WhereParenthesizedList(System.Collections.ArrayList list, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			jj_consume_token(434);
			list.Add("(");
			WhereListItems(list, where_item);
			jj_consume_token(435);
			list.Add(")");
		}
		
		/// <summary>
		/// "item, item, ..." appended to the list with the commas as strings.
		/// </summary>
		public void  WhereListItems(System.Collections.ArrayList list, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			WhereExpressionListItem(list, where_item);
			while (true)
			{
				if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
				{
					choiceGenerations[257] = jj_gen;
					break;
				}
				jj_consume_token(19);
				list.Add(",");
				WhereExpressionListItem(list, where_item);
			}
		}
		
		/// <summary>
		/// One value of a list, flattened into the caller's list.
		/// </summary>
		public void  WhereExpressionListItem(System.Collections.ArrayList list, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			com.zenvatix.swissqlapi.sql.statement.select.WhereColumn where_col = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();
			WhereSimpleExpression(where_col, where_item);
			list.AddRange(where_col.ColumnExpression);
		}
		
		/// <summary>
		/// One side of a condition as a flat list of operands and operator strings, like
		/// SQLSimpleExpression but without the comparison operators, which belong to the
		/// condition. An Oracle outer-join mark "(+)" after an operand is stored on the item: as
		/// its right join when the left side is being read, as its left join otherwise.
		/// </summary>
		public void  WhereSimpleExpression(com.zenvatix.swissqlapi.sql.statement.select.WhereColumn where_col, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			System.Collections.ArrayList col_exp = new System.Collections.ArrayList();
			WhereMultiplicativeExpression(col_exp, where_item);
			CommentClass = where_col;
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 53:  case 54:  case 418:  case 438:  case 440:  case 441:  break;
					
					default:
						choiceGenerations[258] = jj_gen;
						where_col.ColumnExpression = col_exp;
						return;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 53:  {
						jj_consume_token(53);
						col_exp.Add("+");
						break;
						}
					
					case 438:  {
						jj_consume_token(438);
						col_exp.Add("-");
						break;
						}
					
					default:
						choiceGenerations[259] = jj_gen;
						if (LookaheadMatches164(2))
						{
							jj_consume_token(440);
							jj_consume_token(440);
							col_exp.Add("||");
						}
						else
						{
							switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
							{
								case 440:  {
									jj_consume_token(440);
									col_exp.Add("|");
									break;
									}
								
								case 418:  {
									jj_consume_token(418);
									col_exp.Add("&");
									break;
									}
								
								case 441:  {
									jj_consume_token(441);
									col_exp.Add("%");
									break;
									}
								
								case 54:  {
									jj_consume_token(54);
									col_exp.Add(getToken(0).image);
									break;
									}
								
								default:
									choiceGenerations[260] = jj_gen; jj_consume_token(- 1); throw new ParseException();
								
							}
						}
						break;
					
				}
				WhereMultiplicativeExpression(col_exp, where_item);
			}
		}
		
		/// <summary>
		/// "*" is taken as multiplication only when "=" does not follow it, so that "a *= b"
		/// stays an outer-join comparison.
		/// </summary>
		public void  WhereMultiplicativeExpression(System.Collections.ArrayList col_exp, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			WhereExpotentExpression(col_exp, where_item);
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 439:  if (getToken(2).kind == 445) { choiceGenerations[261] = jj_gen; return; } break;
					case 442:  break;
					
					default:
						choiceGenerations[261] = jj_gen; return;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 439:  {
						jj_consume_token(439);
						col_exp.Add("*");
						break;
						}
					
					case 442:  {
						jj_consume_token(442);
						col_exp.Add("/");
						break;
						}
					
					default:
						choiceGenerations[262] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				WhereExpotentExpression(col_exp, where_item);
			}
		}
		
		/// <summary>
		/// The exponent operators, and ESCAPE, which binds its character to the LIKE pattern before
		/// it. The operator is stored by its token image.
		/// </summary>
		public void  WhereExpotentExpression(System.Collections.ArrayList col_exp, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			WherePrimaryExpression(col_exp, where_item);
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 28:  case 443:  case 444:  break;
					
					default:
						choiceGenerations[263] = jj_gen; return;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 443:  {
						jj_consume_token(443);
						break;
						}
					
					case 444:  {
						jj_consume_token(444);
						break;
						}
					
					case 28:  {
						jj_consume_token(28);
						break;
						}
					
					default:
						choiceGenerations[264] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				col_exp.Add(getToken(0).image);
				WherePrimaryExpression(col_exp, where_item);
			}
		}
		
		public void  WherePrimaryExpression(System.Collections.ArrayList col_exp, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			SQLUnaryExpression(col_exp);
			if (LookaheadMatches170(3))
			{
				jj_consume_token(434);
				jj_consume_token(53);
				jj_consume_token(435);
				if (where_item.LeftWhereExp == null)
					where_item.setRightJoin("+");
				else
					where_item.setLeftJoin("+");
			}
		}
		
		/// <summary>
		/// A comparison operator, returned as the concatenated token images ("=", "<>", ">=",
		/// "!=", "!<", "^=", "~", ...).
		/// </summary>
		public System.String Relop()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (LookaheadMatches179(2))
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 449:  case 450:  case 451:  {
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							case 449:  {
								jj_consume_token(449);
								break;
								}
							
							case 450:  {
								jj_consume_token(450);
								break;
								}
							
							case 451:  {
								jj_consume_token(451);
								break;
								}
							
							default:
								choiceGenerations[265] = jj_gen; jj_consume_token(- 1); throw new ParseException();
							
						}
						sb.Append(getToken(0).image);
						break;
						}
					
					default:
						choiceGenerations[266] = jj_gen;
						break;
					
				}
				jj_consume_token(445);
				sb.Append(getToken(0).image);
			}
			else if (LookaheadMatches180(2))
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 449:  case 451:  {
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							case 449:  {
								jj_consume_token(449);
								break;
								}
							
							case 451:  {
								jj_consume_token(451);
								break;
								}
							
							default:
								choiceGenerations[267] = jj_gen; jj_consume_token(- 1); throw new ParseException();
							
						}
						sb.Append(getToken(0).image);
						break;
						}
					
					default:
						choiceGenerations[268] = jj_gen;
						break;
					
				}
				jj_consume_token(450);
				sb.Append(getToken(0).image);
			}
			else if (LookaheadMatches181(2))
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 449:  {
						jj_consume_token(449);
						sb.Append(getToken(0).image);
						break;
						}
					
					default:
						choiceGenerations[269] = jj_gen;
						break;
					
				}
				jj_consume_token(451);
				sb.Append(getToken(0).image);
			}
			else
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 452:  {
						jj_consume_token(452);
						break;
						}
					
					case 446:  {
						jj_consume_token(446);
						break;
						}
					
					case 453:  {
						jj_consume_token(453);
						break;
						}
					
					default:
						choiceGenerations[270] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				sb.Append(getToken(0).image);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// "( query )". The brackets are not stored: the owners of a sub-query (select columns,
		/// where items, FROM items) print their own.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement SubQuery()
		{
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement;
			jj_consume_token(434);
			select_statement = SelectQueryStatement();
			jj_consume_token(435);
			return select_statement;
		}
		
		/// <summary>
		/// A query inside one or more pairs of brackets, "((SELECT ...))"; the innermost statement
		/// is returned.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement SubQueryWithMultipleBraces()
		{
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement;
			jj_consume_token(434);
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 434:  {
					select_statement = SubQueryWithMultipleBraces();
					break;
					}
				
				default:
					choiceGenerations[271] = jj_gen;
					select_statement = SelectQueryStatement();
					break;
				
			}
			jj_consume_token(435);
			return select_statement;
		}
		
		/// <summary>
		/// ORDER [SIBLINGS] BY item [ASC|DESC] [NULLS FIRST|LAST], ... Each item is a SelectColumn
		/// marked IsOrderItem; its ordering words follow it in the list as strings.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement orderClause()
		{
			com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement order_by = new com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement();
			System.Collections.ArrayList order_items = new System.Collections.ArrayList();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			jj_consume_token(51);
			CommentClass = order_by;
			sb.Append(getToken(0).image);
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 52:  {
					jj_consume_token(52);
					sb.Append(" " + getToken(0).image);
					break;
					}
				
				default:
					choiceGenerations[272] = jj_gen;
					break;
				
			}
			jj_consume_token(35);
			sb.Append(" " + getToken(0).image);
			order_by.setOrderClause(sb.ToString());
			OrderItem(order_items);
			while (true)
			{
				if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
				{
					choiceGenerations[273] = jj_gen;
					break;
				}
				jj_consume_token(19);
				OrderItem(order_items);
			}
			order_by.setOrderItemList(order_items);
			return order_by;
		}
		
		public void  OrderItem(System.Collections.ArrayList order_items)
		{
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
			SQLSimpleExpression(sel_column);
			sel_column.IsOrderItem = true;
			order_items.Add(sel_column);
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 13:  case 24:  {
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 13:  {
							jj_consume_token(13);
							break;
							}
						
						case 24:  {
							jj_consume_token(24);
							break;
							}
						
						default:
							choiceGenerations[274] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
					order_items.Add(getToken(0).image);
					break;
					}
				
				default:
					choiceGenerations[275] = jj_gen;
					break;
				
			}
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 173:  {
					jj_consume_token(173);
					System.String nulls_string = getToken(0).image;
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 233:  {
							jj_consume_token(233);
							break;
							}
						
						case 174:  {
							jj_consume_token(174);
							break;
							}
						
						default:
							choiceGenerations[276] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
					order_items.Add(nulls_string + " " + getToken(0).image);
					break;
					}
				
				default:
					choiceGenerations[277] = jj_gen;
					break;
				
			}
		}
		
		/// <summary>
		/// GROUP BY [ALL] item, ... | GROUP BY GROUPING SETS ((a, b), (c), ...) and an optional
		/// WITH CUBE / WITH ROLLUP.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement groupByClause()
		{
			com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement group_by = new com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement();
			System.Collections.ArrayList group_items = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn sel_column;

			jj_consume_token(34);
			CommentClass = group_by;
			System.String group_string = getToken(0).image;
			jj_consume_token(35);
			group_by.setGroupClause(group_string + " " + getToken(0).image);
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 7:  {
					jj_consume_token(7);
					group_by.setALLOption(true);
					break;
					}
				
				default:
					choiceGenerations[278] = jj_gen;
					break;
				
			}
			if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) == 221)
			{
				jj_consume_token(221);
				group_string = getToken(0).image;
				jj_consume_token(222);
				group_by.setGroupingSetClause(group_string + " " + getToken(0).image);
				group_by.OpenBraces = "(";
				group_by.ClosedBraces = ")";
				jj_consume_token(434);
				while (true)
				{
					System.Collections.ArrayList set_items = new System.Collections.ArrayList();
					jj_consume_token(434);
					while (true)
					{
						sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
						SQLSimpleExpression(sel_column);
						set_items.Add(sel_column);
						if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
						{
							choiceGenerations[279] = jj_gen;
							break;
						}
						jj_consume_token(19);
					}
					jj_consume_token(435);
					group_items.Add(set_items);
					if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
					{
						choiceGenerations[280] = jj_gen;
						break;
					}
					jj_consume_token(19);
				}
				jj_consume_token(435);
			}
			else
			{
				while (true)
				{
					sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
					SQLSimpleExpression(sel_column);
					group_items.Add(sel_column);
					if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
					{
						choiceGenerations[281] = jj_gen;
						break;
					}
					jj_consume_token(19);
				}
			}
			group_by.setGroupByItemList(group_items);
			// WITH CUBE and WITH ROLLUP; any other WITH is left for the statement's own WITH
			// clause.
			if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) == 76 && getToken(2).kind == 419 && (getToken(2).image.ToUpper().Equals("CUBE") || getToken(2).image.ToUpper().Equals("ROLLUP")))
			{
				jj_consume_token(76);
				jj_consume_token(419);
				group_by.setWithOption(getToken(0).image);
			}
			return group_by;
		}
		
		/// <summary>
		/// HAVING condition. The condition is the only having item.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.HavingStatement havingClause()
		{
			com.zenvatix.swissqlapi.sql.statement.select.HavingStatement having = new com.zenvatix.swissqlapi.sql.statement.select.HavingStatement();
			System.Collections.ArrayList having_items = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.select.WhereExpression where_exp;

			jj_consume_token(36);
			CommentClass = having;
			having.setHavingClause(getToken(0).image);
			where_exp = SQLExpression();
			having_items.Add(where_exp);
			having.setHavingItems(having_items);
			return having;
		}
		
		/// <summary>
		/// COMPUTE aggregate, ... [BY column, ...] (Sybase and SQL Server).
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.ComputeByStatement computeClause()
		{
			com.zenvatix.swissqlapi.sql.statement.select.ComputeByStatement compute_by = new com.zenvatix.swissqlapi.sql.statement.select.ComputeByStatement();
			System.Collections.ArrayList function_list = new System.Collections.ArrayList();
			System.Collections.ArrayList column_list;

			jj_consume_token(304);
			compute_by.Compute = getToken(0).image;
			while (true)
			{
				function_list.Add(FunctionCall());
				if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
				{
					choiceGenerations[282] = jj_gen;
					break;
				}
				jj_consume_token(19);
			}
			compute_by.FunctionNameVector = function_list;
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 35:  {
					jj_consume_token(35);
					compute_by.By = getToken(0).image;
					column_list = new System.Collections.ArrayList();
					while (true)
					{
						column_list.Add(TableColumn());
						if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 19)
						{
							choiceGenerations[283] = jj_gen;
							break;
						}
						jj_consume_token(19);
					}
					compute_by.TableNameVector = column_list;
					break;
					}
				
				default:
					choiceGenerations[284] = jj_gen;
					break;
				
			}
			return compute_by;
		}
		
		/// <summary>
		/// A keyword that may also stand as a name (alias, column, table). Returns the token image
		/// as written. The accepted kinds are those of its scan, ScanKeywordChoice.
		/// </summary>
		public System.String AllPossibleKeyWords()
		{
			int kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
			if (System.Array.IndexOf(scanKeywordChoiceKinds, kind) >= 0)
			{
				jj_consume_token(kind);
				return getToken(0).image;
			}
			choiceGenerations[285] = jj_gen; jj_consume_token(- 1); throw new ParseException();
		}
		
		// Scan routines of the productions above: true on mismatch, as jj_scan_token.
		
		/// <summary>Scan of SubQueryWithMultipleBraces.</summary>
		private bool jj_3R_146()
		{
			if (jj_scan_token(434)) return true;
			Token xsp;
			xsp = jj_scanpos;
			if (jj_3R_146())
			{
				jj_scanpos = xsp;
				if (ScanOperandBlock()) return true;
			}
			if (jj_scan_token(435)) return true;
			return false;
		}
		
		/// <summary>Scan of orderClause.</summary>
		private bool jj_3R_171()
		{
			if (jj_scan_token(51)) return true;
			Token xsp;
			xsp = jj_scanpos;
			if (jj_scan_token(52)) jj_scanpos = xsp;
			if (jj_scan_token(35)) return true;
			if (ScanOrderItem()) return true;
			while (true)
			{
				xsp = jj_scanpos;
				if (jj_scan_token(19) || ScanOrderItem()) { jj_scanpos = xsp; break; }
			}
			return false;
		}
		
		/// <summary>Scan of OrderItem.</summary>
		private bool ScanOrderItem()
		{
			if (ScanRepeatedPrimary()) return true;
			Token xsp;
			xsp = jj_scanpos;
			if (jj_scan_token(13))
			{
				jj_scanpos = xsp;
				if (jj_scan_token(24)) jj_scanpos = xsp;
			}
			xsp = jj_scanpos;
			if (jj_scan_token(173))
				jj_scanpos = xsp;
			else
			{
				Token ysp = jj_scanpos;
				if (jj_scan_token(233))
				{
					jj_scanpos = ysp;
					if (jj_scan_token(174)) return true;
				}
			}
			return false;
		}
		
		/// <summary>Scan of Relop.</summary>
		private bool jj_3R_204()
		{
			if (ScanUnaryOperator()) return true;
			return false;
		}
		
		/// <summary>Scan of SubQuery.</summary>
		private bool jj_3R_213()
		{
			if (jj_scan_token(434)) return true;
			if (ScanOperandBlock()) return true;
			if (jj_scan_token(435)) return true;
			return false;
		}
		
		/// <summary>The query inside the brackets after IN.</summary>
		private bool jj_3R_538()
		{
			if (ScanOperandBlock()) return true;
			return false;
		}
		
		/// <summary>Relop: ["!"] "&lt;".</summary>
		private bool jj_3_181()
		{
			if (ScanOptionalToken449Then451()) return true;
			return false;
		}
	}
}
