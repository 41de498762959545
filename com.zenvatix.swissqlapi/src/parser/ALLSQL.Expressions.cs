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
				if (!jj_consume_optional(242, 10, 50))
					return where_exp;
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

			if (jj_2_145(2147483647))
			{
				if (jj_consume_optional(244, 47))
					not_string = getToken(0).image;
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
			if (jj_2_136(2))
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
			if (jj_consume_optional(245, 47))
				not_string = getToken(0).image;
			if (jj_consume_optional(246, 27))
			{
				where_item.Operator1 = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
				select_statement = SubQuery();
				where_item.RightWhereSubQuery = select_statement;
				return where_item;
			}
			if (not_string != null)
				where_item.BeginOperator = not_string;
			// A parenthesised list with a comma is a row value, as in "(a, b) IN (...)". The list
			// keeps its brackets and commas as strings, which the IN rewriting skips.
			if (jj_2_153(2147483647))
			{
				System.Collections.ArrayList row_list = new System.Collections.ArrayList();
				WhereParenthesizedList(row_list, where_item);
				left_col.ColumnExpression = row_list;
			}
			else
			{
				WherePriorExpression(jj_2_152(2), left_col, where_item);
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
					if (jj_consume_optional(248, 439))
						where_item.setLeftJoin("*");
					s = Relop();
					where_item.Operator = s;
					if (jj_2_161(2))
					{
						jj_consume_token(439);
						where_item.setRightJoin("*");
					}
					if (jj_2_162(2))
					{
						if (jj_consume_optional(250, 7, 242, 259))
							where_item.Operator2 = getToken(0).image;
						// After ANY, ALL or SOME either a query or a value list follows.
						if (jj_2_159(2147483647))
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
						WherePriorExpression(jj_2_160(2), right_col, where_item);
						where_item.RightWhereExp = right_col;
					}
					break;
					}
				
				case 39:  {
					if (jj_2_178(3))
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
					if (jj_consume_optional(252, 47))
						not_string = getToken(0).image;
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 37:  {
							jj_consume_token(37);
							where_item.Operator = (not_string != null)?not_string + " " + getToken(0).image:getToken(0).image;
							if (jj_2_176(2147483647))
							{
								jj_consume_token(434);
								if (jj_2_175(2147483647))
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
							bool braced = !jj_2_177(2147483647);
							if (braced)
							{
								jj_consume_one_of(253, 434);
								right_list.Add("(");
							}
							WhereExpressionListItem(right_list, where_item);
							jj_consume_token(10);
							right_list.Add(getToken(0).image);
							WhereExpressionListItem(right_list, where_item);
							if (braced)
							{
								jj_consume_token(435);
								right_list.Add(")");
							}
							right_col.ColumnExpression = right_list;
							where_item.RightWhereExp = right_col;
							break;
							}
						
						case 41:  case 42:  case 43:  case 44:  case 45:  {
							jj_consume_one_of(254, 41, 45, 42, 43, 44);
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
		/// [PRIOR] operand: the PRIOR of a CONNECT BY condition, when its lookahead matched, is kept
		/// as the first string of the operand.
		/// </summary>
		public void  WherePriorExpression(bool prior, com.zenvatix.swissqlapi.sql.statement.select.WhereColumn where_col, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			System.String prior_string = null;
			if (prior)
			{
				jj_consume_token(165);
				prior_string = getToken(0).image;
			}
			WhereSimpleExpression(where_col, where_item);
			if (prior_string != null)
				where_col.ColumnExpression.Insert(0, prior_string);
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
				if (!jj_consume_optional(257, 19))
					break;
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
				// The operators are single characters, so their images are the operators as written.
				if (jj_consume_optional(259, 53, 438))
					col_exp.Add(getToken(0).image);
				else if (jj_2_164(2))
				{
					jj_consume_token(440);
					jj_consume_token(440);
					col_exp.Add("||");
				}
				else
				{
					jj_consume_one_of(260, 440, 418, 441, 54);
					col_exp.Add(getToken(0).image);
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
				jj_consume_one_of(262, 439, 442);
				col_exp.Add(getToken(0).image);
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
				if (!jj_consume_optional(263, 28, 443, 444))
					return;
				col_exp.Add(getToken(0).image);
				WherePrimaryExpression(col_exp, where_item);
			}
		}
		
		public void  WherePrimaryExpression(System.Collections.ArrayList col_exp, com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item)
		{
			SQLUnaryExpression(col_exp);
			if (jj_2_170(3))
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
			if (jj_2_179(2))
			{
				if (jj_consume_optional(266, 449, 450, 451))
					sb.Append(getToken(0).image);
				jj_consume_token(445);
				sb.Append(getToken(0).image);
			}
			else if (jj_2_180(2))
			{
				if (jj_consume_optional(268, 449, 451))
					sb.Append(getToken(0).image);
				jj_consume_token(450);
				sb.Append(getToken(0).image);
			}
			else if (jj_2_181(2))
			{
				if (jj_consume_optional(269, 449))
					sb.Append(getToken(0).image);
				jj_consume_token(451);
				sb.Append(getToken(0).image);
			}
			else
			{
				jj_consume_one_of(270, 452, 446, 453);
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
			if (jj_consume_optional(272, 52))
				sb.Append(" " + getToken(0).image);
			jj_consume_token(35);
			sb.Append(" " + getToken(0).image);
			order_by.setOrderClause(sb.ToString());
			OrderItem(order_items);
			while (true)
			{
				if (!jj_consume_optional(273, 19))
					break;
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
			if (jj_consume_optional(275, 13, 24))
				order_items.Add(getToken(0).image);
			if (jj_consume_optional(277, 173))
			{
				System.String nulls_string = getToken(0).image;
				jj_consume_one_of(276, 233, 174);
				order_items.Add(nulls_string + " " + getToken(0).image);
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

			jj_consume_token(34);
			CommentClass = group_by;
			System.String group_string = getToken(0).image;
			jj_consume_token(35);
			group_by.setGroupClause(group_string + " " + getToken(0).image);
			if (jj_consume_optional(278, 7))
				group_by.setALLOption(true);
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
					GroupItemList(set_items, 279);
					jj_consume_token(435);
					group_items.Add(set_items);
					if (!jj_consume_optional(280, 19))
						break;
				}
				jj_consume_token(435);
			}
			else
				GroupItemList(group_items, 281);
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
		/// "item, item, ..." of GROUP BY, each a SelectColumn; choice is the choice point of its ",".
		/// </summary>
		public void  GroupItemList(System.Collections.ArrayList items, int choice)
		{
			do
			{
				com.zenvatix.swissqlapi.sql.statement.select.SelectColumn sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
				SQLSimpleExpression(sel_column);
				items.Add(sel_column);
			}
			while (jj_consume_optional(choice, 19));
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
				if (!jj_consume_optional(282, 19))
					break;
			}
			compute_by.FunctionNameVector = function_list;
			if (jj_consume_optional(284, 35))
			{
				compute_by.By = getToken(0).image;
				column_list = new System.Collections.ArrayList();
				while (true)
				{
					column_list.Add(TableColumn());
					if (!jj_consume_optional(283, 19))
						break;
				}
				compute_by.TableNameVector = column_list;
			}
			return compute_by;
		}
		
		/// <summary>
		/// A keyword that may also stand as a name (alias, column, table). Returns the token image
		/// as written. The accepted kinds are those of its scan, ScanKeywordChoice.
		/// </summary>
		public System.String AllPossibleKeyWords()
		{
			jj_consume_one_of(285, scanKeywordChoiceKinds);
			return getToken(0).image;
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
		
	}
}
