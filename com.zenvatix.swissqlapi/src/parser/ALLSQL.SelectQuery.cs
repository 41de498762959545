/*
 * Recursive-descent routines that turn a token stream into select query objects: a SET-style value
 * list for inserts, full query statements, their optional trailing clauses, and the head of a
 * select (qualifiers, row limits, item list). Each routine creates or receives a statement object,
 * consumes tokens in a fixed clause order, and stores each optional clause on that object or skips
 * it when the next token kind or a jj_2_ lookahead check rules it out. The next token kind is read
 * through jj_ntk_Renamed_Field, which holds -1 until jj_ntk() has fetched it. Every choice that
 * falls to its default writes jj_gen into its own choiceGenerations slot. There are two parallel
 * families: SelectQueryStatement with SelectWithoutOrder, and NewSelectQueryStatement with
 * NewSelectWithoutOrder and NewSelectWithoutSetOperator, where the second family accepts fewer
 * clauses. SelectWithoutOrder also writes into the static MetadataInfoUtil.tempTableMetadata, so
 * parsing has effects beyond the objects it returns.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
    using System;
    using System.Collections;
    using System.Text;
    using com.zenvatix.swissqlapi.util.database;
    using com.zenvatix.swissqlapi.sql.statement.insert;
    using com.zenvatix.swissqlapi.sql.statement.select;
    using com.zenvatix.swissqlapi.sql.statement.update;
    
    public partial class ALLSQL : ALLSQLConstants {
        /// <summary>
        /// Consumes token 57 and keeps its image in Set, then parses a comma-separated list of
        /// values into SetList. SetList interleaves the parsed items with literal "," strings, so
        /// three values such as an expression, a subquery and another expression give five entries:
        /// SelectColumn, ",", SelectQueryStatement, ",", SelectColumn. SetList is assigned only
        /// after the whole list has parsed.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.insert.SetClauseInsert SetClauseInsert() {
            com.zenvatix.swissqlapi.sql.statement.insert.SetClauseInsert setClauseInsert = new com.zenvatix.swissqlapi.sql.statement.insert.SetClauseInsert();
            System.Collections.ArrayList setList = new System.Collections.ArrayList();
            string commaString = new System.String("".ToCharArray());
            com.zenvatix.swissqlapi.sql.statement.select.SelectColumn selectColumn = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
            com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement selectQueryStatement = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
            jj_consume_token(57);
            setClauseInsert.Set = getToken(0).image;
            // The first item has no leading comma. A two-token lookahead decides whether it is an
            // expression; the loop below handles every later item.
            if (jj_2_38(2)) {
                SQLSimpleExpression(selectColumn);
                setList.Add(selectColumn);
            } else {
                // When the expression lookahead fails, only a subquery starting with token 434 is
                // accepted; any other token ends the parse with ParseException.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 434: 
                    selectQueryStatement = SubQuery();
                    setList.Add(selectQueryStatement);
                    break;
                default: 
                    choiceGenerations[79] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
            // A three-token lookahead decides whether another comma-led item follows. When it
            // fails, the loop ends without consuming anything.
            while (jj_2_39(3)) {
                jj_consume_token(19);
                setList.Add(",");
                if (jj_2_40(2)) {
                    // A fresh SelectColumn is made for each item because SQLSimpleExpression fills
                    // the column it is given; reusing one would put the same object in the list
                    // twice.
                    selectColumn = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
                    SQLSimpleExpression(selectColumn);
                    setList.Add(selectColumn);
                } else {
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 434: 
                        selectQueryStatement = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
                        selectQueryStatement = SubQuery();
                        setList.Add(selectQueryStatement);
                        break;
                    default: 
                        choiceGenerations[80] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                }
            }
            setClauseInsert.SetList = setList;
            {
                return setClauseInsert;
            }
        }
        
        /// <summary>
        /// Parses one complete query. SelectWithoutOrder first fills the body into a new statement,
        /// then optional trailing clauses are tried in this fixed order: order, XML options,
        /// compute run, with, for update, with again, order again, limit, hint, fetch and the
        /// isolation part. The with and order clauses each have two slots. If the order clause
        /// matches in both, the later OrderByStatement replaces the earlier one. withClause
        /// receives the statement itself, so both of its slots write onto the same object.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement SelectQueryStatement() {
            com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement selectQueryStatement = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
            com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement orderByStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.ForUpdateStatement forUpdateStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.LimitClause limitClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.FetchClause fetchClause = null;
            com.zenvatix.swissqlapi.sql.statement.update.OptionalHintClause optionalHintClause;
            com.zenvatix.swissqlapi.sql.statement.select.XMLStatement xmlStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.ComputeByStatement computeByStatement = null;
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // The body is parsed into the same object, so every later clause adds to what
            // SelectWithoutOrder has already set on it.
            SelectWithoutOrder(selectQueryStatement);
            switch (jj_2_41(2)) {
            case true: 
                orderByStatement = orderClause();
                selectQueryStatement.OrderByStatement = orderByStatement;
                break;
            default: 
                break;
            }
            // An Int32.MaxValue lookahead lets the XML options check scan as far as it needs, not
            // a fixed number of tokens.
            switch (jj_2_42(System.Int32.MaxValue)) {
            case true: 
                xmlStatement = XMLOptionsClause();
                selectQueryStatement.XMLStatements = xmlStatement;
                break;
            default: 
                break;
            }
            // Token 304 starts a run of one or more compute clauses, collected in source order.
            // For example, three consecutive clauses give a three-element ComputeByStatements
            // list. Without 304 the property is left untouched.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 304: 
                computeByStatement = computeClause();
                list.Add(computeByStatement);
                while (true) {
                    if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 304) {
                        choiceGenerations[81] = jj_gen;
                        break;
                    }
                    computeByStatement = computeClause();
                    list.Add(computeByStatement);
                }
                selectQueryStatement.ComputeByStatements = list;
                break;
            default: 
                choiceGenerations[82] = jj_gen;
                break;
            }
            // withClause is tried both before and after forUpdateClause, so it is accepted on
            // either side of it.
            switch (jj_2_43(2)) {
            case true: 
                withClause(selectQueryStatement);
                break;
            default: 
                break;
            }
            switch (jj_2_44(2)) {
            case true: 
                forUpdateStatement = forUpdateClause();
                selectQueryStatement.ForUpdateStatement = forUpdateStatement;
                break;
            default: 
                break;
            }
            switch (jj_2_45(2)) {
            case true: 
                withClause(selectQueryStatement);
                break;
            default: 
                break;
            }
            // This is the second order clause slot, tried after the with and for-update checks. A
            // match here overwrites any OrderByStatement set by the first slot.
            switch (jj_2_46(2)) {
            case true: 
                orderByStatement = orderClause();
                selectQueryStatement.OrderByStatement = orderByStatement;
                break;
            default: 
                break;
            }
            switch (jj_2_47(2)) {
            case true: 
                limitClause = this.limitClause();
                selectQueryStatement.LimitClause = limitClause;
                break;
            default: 
                break;
            }
            // The hint (246) and fetch (247) clauses are chosen by the next token kind alone,
            // without a lookahead check.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 246: 
                optionalHintClause = OptionalHintClause();
                selectQueryStatement.OptionalHintClause = optionalHintClause;
                break;
            default: 
                choiceGenerations[83] = jj_gen;
                break;
            }
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 247: 
                fetchClause = this.fetchClause();
                selectQueryStatement.FetchClause = fetchClause;
                break;
            default: 
                choiceGenerations[84] = jj_gen;
                break;
            }
            // Token 115 must be followed by token 245 and then exactly one of 116, 117 or 118.
            // That last token's image becomes IsolationReadLevel, while AtIsolation gets a fixed
            // string rather than a token image.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 115: 
                jj_consume_token(115);
                selectQueryStatement.AtIsolation = "AT ISOLATION";
                jj_consume_token(245);
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 116: 
                    jj_consume_token(116);
                    break;
                case 117: 
                    jj_consume_token(117);
                    break;
                case 118: 
                    jj_consume_token(118);
                    break;
                default: 
                    choiceGenerations[85] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
                selectQueryStatement.IsolationReadLevel = getToken(0).image;
                break;
            default: 
                choiceGenerations[86] = jj_gen;
                break;
            }
            {
                return selectQueryStatement;
            }
        }

        /// <summary>
        /// Parses a query on the newer path. An unbounded lookahead tests whether a
        /// NewSelectWithoutOrder body can start here; if so, the body and its trailing options go
        /// into a fresh statement. Otherwise a leading 434 is required. The query inside is parsed
        /// by recursion and its returned object replaces s, then 435 is consumed. No brace is
        /// recorded on the returned object.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement NewSelectQueryStatement() {
            com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement s = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
            if (jj_2_48(System.Int32.MaxValue)) {
                NewSelectWithoutOrder(s);
                SelectQueryStatementOptions(s);
            } else {
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 434: 
                    jj_consume_token(434);
                    s = NewSelectQueryStatement();
                    jj_consume_token(435);
                    break;
                default: 
                    choiceGenerations[87] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
            {
                return s;
            }
        }
        
        /// <summary>
        /// Parses the trailing clauses after a NewSelectWithoutOrder body and stores each one on q,
        /// at most once and in this order: order (token 51), compute run (304), for update, limit,
        /// hint (246) and fetch (247). Unlike SelectQueryStatement it has no XML options, with
        /// clause or isolation part. It also detects the order clause by the next token kind, not
        /// by a lookahead check.
        /// </summary>
        public void SelectQueryStatementOptions(com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement q) {
            com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement orderByStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.ForUpdateStatement forUpdateStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.LimitClause limitClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.FetchClause fetchClause = null;
            com.zenvatix.swissqlapi.sql.statement.update.OptionalHintClause optionalHintClause;
            com.zenvatix.swissqlapi.sql.statement.select.ComputeByStatement computeByStatement = null;
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 51: 
                orderByStatement = orderClause();
                q.OrderByStatement = orderByStatement;
                break;
            default: 
                choiceGenerations[88] = jj_gen;
                break;
            }
            // This is the same one-or-more compute run as in SelectQueryStatement. list is created
            // fresh on each call, so q receives only this call's clauses.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 304: 
                computeByStatement = computeClause();
                list.Add(computeByStatement);
                while (true) {
                    if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 304) {
                        choiceGenerations[89] = jj_gen;
                        break;
                    }
                    computeByStatement = computeClause();
                    list.Add(computeByStatement);
                }
                q.ComputeByStatements = list;
                break;
            default: 
                choiceGenerations[90] = jj_gen;
                break;
            }
            // For update and limit use two-token lookahead checks, while hint and fetch below are
            // chosen by the next token kind.
            switch (jj_2_49(2)) {
            case true: 
                forUpdateStatement = forUpdateClause();
                q.ForUpdateStatement = forUpdateStatement;
                break;
            default: 
                break;
            }
            switch (jj_2_50(2)) {
            case true: 
                limitClause = this.limitClause();
                q.LimitClause = limitClause;
                break;
            default: 
                break;
            }
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 246: 
                optionalHintClause = OptionalHintClause();
                q.OptionalHintClause = optionalHintClause;
                break;
            default: 
                choiceGenerations[91] = jj_gen;
                break;
            }
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 247: 
                fetchClause = this.fetchClause();
                q.FetchClause = fetchClause;
                break;
            default: 
                choiceGenerations[92] = jj_gen;
                break;
            }
        }
        
        /// <summary>
        /// Parses one select body into q in this order: optional opening 434, token 56, hint, row
        /// limit, qualifiers, item list, then into, from, where, hierarchical, group/having, set
        /// operator, the closing-brace check and a second set operator. The SelectStatement that
        /// holds the head parts is attached to q only at the very end. If a ParseException is
        /// thrown midway, q may already carry clauses such as FromClause but no SelectStatement.
        /// </summary>
        public void SelectWithoutOrder(com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement q) {
            com.zenvatix.swissqlapi.sql.statement.select.SelectStatement selectStatement = new com.zenvatix.swissqlapi.sql.statement.select.SelectStatement();
            System.Collections.ArrayList list = null;
            com.zenvatix.swissqlapi.sql.statement.select.IntoStatement intoStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.FromClause fromClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.WhereExpression whereExpression = null;
            com.zenvatix.swissqlapi.sql.statement.select.HierarchicalQueryClause hierarchicalClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement groupByStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.HavingStatement havingStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause setOperatorClause = null;
            bool flag = false;
            com.zenvatix.swissqlapi.sql.statement.update.HintClause hintClause = null;
            com.zenvatix.swissqlapi.sql.statement.update.WhereCurrentClause whereCurrentClause = null;
            // A leading 434 marks a parenthesized body. flag remembers it so that the closing
            // check runs after the inner set operator has been tried.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 434: 
                jj_consume_token(434);
                flag = true;
                q.OpenBrace = "(";
                break;
            default: 
                choiceGenerations[93] = jj_gen;
                break;
            }
            jj_consume_token(56);
            selectStatement.SelectClause = getToken(0).image;
            // Either token 76 or token 458 can begin a hint clause.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 76: 
            case 458: 
                hintClause = HintClause();
                selectStatement.HintClause = hintClause;
                break;
            default: 
                choiceGenerations[94] = jj_gen;
                break;
            }
            // Two-token lookahead for token 233 followed by the integer token 428. Int32.Parse on
            // that image throws OverflowException for a value outside the Int32 range, e.g.
            // 3000000000, and that exception escapes instead of a ParseException.
            switch (jj_2_51(2)) {
            case true: 
                jj_consume_token(233);
                selectStatement.SelectRowSpecifier = getToken(0).image;
                jj_consume_token(428);
                selectStatement.SelectRowCount = System.Int32.Parse(getToken(0).image);
                break;
            default: 
                break;
            }
            // The three head parts are tried in a fixed order. rowSpecifier also accepts a 233 428
            // pair and would overwrite the SelectRowSpecifier and SelectRowCount set just above if
            // another such pair follows.
            selectQualifier(selectStatement);
            selectSpecialQualifier(selectStatement);
            rowSpecifier(selectStatement);
            // CommentClass is pointed at this statement before the item list is parsed.
            // selectQualifier and rowSpecifier may already have set it to the same object.
            CommentClass = selectStatement;
            list = SelectItemList();
            selectStatement.setSelectItemList(list);
            // Tokens 93 and 94 are accepted as a pair and then dropped; nothing about them reaches
            // the statement.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 93: 
                jj_consume_token(93);
                jj_consume_token(94);
                break;
            default: 
                choiceGenerations[95] = jj_gen;
                break;
            }
            // If the into target's name starts with #, [# or "#, a new Hashtable is stored in the
            // shared MetadataInfoUtil.tempTableMetadata under the name exactly as written,
            // brackets or quote included. The Hashtable is then filled with one key per
            // recognizable output column, each mapped to the string "type".
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 40: 
                intoStatement = IntoClause();
                q.IntoStatement = intoStatement;
                System.String tablename = (System.String) intoStatement.getTableOrFileName();
                if (tablename != null && (tablename.StartsWith("#") || tablename.StartsWith("[#")|| tablename.StartsWith("\"#"))) {
					System.Collections.Hashtable table = new System.Collections.Hashtable();
					SupportClass.PutElement(MetadataInfoUtil.tempTableMetadata, tablename, table);
					// A SelectColumn with an alias contributes that alias. Without an alias, it
					// contributes a name only when its ColumnExpression holds exactly one element
					// and that element is a TableColumn. Items that are not SelectColumn are
					// skipped. For example, with items aliased x, a lone TableColumn b and a
					// multi-element expression, the table for #t gets only the keys x and b.
					if(list != null) {
						for (int i = 0; i < list.Count; i++) {
							System.Object temp = list[i];
							if (temp is com.zenvatix.swissqlapi.sql.statement.select.SelectColumn) {
								com.zenvatix.swissqlapi.sql.statement.select.SelectColumn column = (com.zenvatix.swissqlapi.sql.statement.select.SelectColumn) temp;
								System.String alias_name = (System.String) column.AliasName;
								if(alias_name != null)
									SupportClass.PutElement(table, alias_name, "type");
								else {
									System.Collections.ArrayList var_list = column.ColumnExpression;
									if(var_list.Count == 1) {
										System.Object var = (System.Object)var_list[0];
										if (var is com.zenvatix.swissqlapi.sql.statement.select.TableColumn) {
											com.zenvatix.swissqlapi.sql.statement.select.TableColumn tempCol = (com.zenvatix.swissqlapi.sql.statement.select.TableColumn) var;
											SupportClass.PutElement(table, tempCol.getColumnName(), "type");
										}
									}
								}
							}
						}
					}
				}
                break;
            default: 
                choiceGenerations[96] = jj_gen;
                break;
            }
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 33: 
                fromClause = FromClause();
                q.FromClause = fromClause;
                break;
            default: 
                choiceGenerations[97] = jj_gen;
                break;
            }
            // For token 53 or 79, a three-token lookahead first tries WhereCurrentClause. Only if
            // that fails is an ordinary WhereClause parsed into q.WhereExpression.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 53:
            case 79: 
                switch (jj_2_52(3)) {
                case true: 
                    whereCurrentClause = WhereCurrentClause();
                    break;
                default: 
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 53:
                    case 79: 
                        whereExpression = WhereClause();
                        q.WhereExpression = whereExpression;
                        break;
                    default: 
                        choiceGenerations[98] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                    break;
                }
                break;
            default: 
                choiceGenerations[99] = jj_gen;
                break;
            }
            // Either token 169 or token 170 can begin the hierarchical clause.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 169:
            case 170: 
                hierarchicalClause = this.hierarchicalClause();
                q.HierarchicalQueryClause = hierarchicalClause;
                break;
            default: 
                choiceGenerations[100] = jj_gen;
                break;
            }
            // Group and having clauses are accepted in either order, each at most once: 34 may be
            // followed by 36, or 36 by 34.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 34:
            case 36: 
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 34: 
                    groupByStatement = groupByClause();
                    q.GroupByStatement = groupByStatement;
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 36: 
                        havingStatement = havingClause();
                        q.HavingStatement = havingStatement;
                        break;
                    default: 
                        choiceGenerations[101] = jj_gen;
                        break;
                    }
                    break;
                case 36: 
                    havingStatement = havingClause();
                    q.HavingStatement = havingStatement;
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 34: 
                        groupByStatement = groupByClause();
                        q.GroupByStatement = groupByStatement;
                        break;
                    default: 
                        choiceGenerations[102] = jj_gen;
                        break;
                    }
                    break;
                default: 
                    choiceGenerations[103] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
                break;
            default: 
                choiceGenerations[104] = jj_gen;
                break;
            }
            // The first set-operator check runs before the closing-brace check, so it belongs to
            // the parenthesized body. jj_2_54 below tries again after the check, and if both
            // match, the later SetOperatorClause replaces the earlier one on q.
            switch (jj_2_53(2)) {
            case true: 
                setOperatorClause = SETOperatorClause();
                q.SetOperatorClause = setOperatorClause;
                break;
            default: 
                break;
            }
            // The closing ")" is checked with NextToken.image but never consumed. On a mismatch
            // the method prints a message and throws a ParseException.
            if (flag) {
				System.String closeBrace = NextToken.image;
				if (!closeBrace.Equals(")")) {
					System.Console.Out.WriteLine("Expecting \")\". But encountered " + closeBrace);
					throw new ParseException();
				}
                // Only a body that began with 434 records both OpenBrace and CloseBrace. A body
                // without it leaves both unset.
                q.CloseBrace = ")";
                flag = false;
            }
            switch (jj_2_54(2)) {
            case true: 
                setOperatorClause = SETOperatorClause();
                q.SetOperatorClause = setOperatorClause;
                break;
            default: 
                break;
            }
            q.SelectStatement = selectStatement;
        }

        /// <summary>
        /// Parses a body plus an optional set operator into q. When the unbounded lookahead rules
        /// out a plain body, it instead requires 434, recurses on the same q, and then requires
        /// 435. Nested parentheses therefore all fill one object and leave no brace marker, unlike
        /// the OpenBrace and CloseBrace that SelectWithoutOrder records.
        /// </summary>
        public void NewSelectWithoutOrder(com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement q) {
            com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause setOperatorClause = null;
            bool flag = false;
            if (jj_2_56(System.Int32.MaxValue)) {
                NewSelectWithoutSetOperator(q);
                switch (jj_2_55(2)) {
                case true: 
                    setOperatorClause = SETOperatorClause();
                    q.SetOperatorClause = setOperatorClause;
                    break;
                default: 
                    break;
                }
            } else {
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 434: 
                    jj_consume_token(434);
                    NewSelectWithoutOrder(q);
                    jj_consume_token(435);
                    break;
                default: 
                    choiceGenerations[105] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
        }
        
        /// <summary>
        /// Parses a select body without a set operator into q, either directly from token 56 or,
        /// after 434, by recursing on the same q and then requiring 435. Compared with
        /// SelectWithoutOrder, it does not handle hint clauses, the 93/94 pair, WhereCurrentClause
        /// or temp-table registration, and it has no closing-brace check of its own.
        /// SelectStatement is attached to q only at the end of the direct branch; the recursive
        /// branch leaves that to the inner call.
        /// </summary>
        public void NewSelectWithoutSetOperator(com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement q) {
            com.zenvatix.swissqlapi.sql.statement.select.SelectStatement selectStatement = new com.zenvatix.swissqlapi.sql.statement.select.SelectStatement();
            System.Collections.ArrayList list = null;
            com.zenvatix.swissqlapi.sql.statement.select.IntoStatement intoStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.FromClause fromClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.WhereExpression whereExpression = null;
            com.zenvatix.swissqlapi.sql.statement.select.HierarchicalQueryClause hierarchicalClause = null;
            com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement groupByStatement = null;
            com.zenvatix.swissqlapi.sql.statement.select.HavingStatement havingStatement = null;
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 56: 
                jj_consume_token(56);
                selectStatement.SelectClause = getToken(0).image;
                // This is the same 233 plus integer 428 form, with the same Int32.Parse overflow
                // limit as in SelectWithoutOrder.
                switch (jj_2_57(2)) {
                case true: 
                    jj_consume_token(233);
                    selectStatement.SelectRowSpecifier = getToken(0).image;
                    jj_consume_token(428);
                    selectStatement.SelectRowCount = System.Int32.Parse(getToken(0).image);
                    break;
                default: 
                    break;
                }
                selectQualifier(selectStatement);
                selectSpecialQualifier(selectStatement);
                rowSpecifier(selectStatement);
                CommentClass = selectStatement;
                list = SelectItemList();
                selectStatement.setSelectItemList(list);
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 40: 
                    intoStatement = IntoClause();
                    q.IntoStatement = intoStatement;
                    break;
                default: 
                    choiceGenerations[106] = jj_gen;
                    break;
                }
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 33: 
                    fromClause = FromClause();
                    q.FromClause = fromClause;
                    break;
                default: 
                    choiceGenerations[107] = jj_gen;
                    break;
                }
                // Here, tokens 53 and 79 always lead to WhereClause; no WhereCurrentClause
                // alternative is tried.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 53:
                case 79: 
                    whereExpression = WhereClause();
                    q.WhereExpression = whereExpression;
                    break;
                default: 
                    choiceGenerations[108] = jj_gen;
                    break;
                }
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 169:
                case 170: 
                    hierarchicalClause = this.hierarchicalClause();
                    q.HierarchicalQueryClause = hierarchicalClause;
                    break;
                default: 
                    choiceGenerations[109] = jj_gen;
                    break;
                }
                // Group and having are accepted in either order, each at most once, as in
                // SelectWithoutOrder.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 34:
                case 36: 
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 34: 
                        groupByStatement = groupByClause();
                        q.GroupByStatement = groupByStatement;
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 36: 
                            havingStatement = havingClause();
                            q.HavingStatement = havingStatement;
                            break;
                        default: 
                            choiceGenerations[110] = jj_gen;
                            break;
                        }
                        break;
                    case 36: 
                        havingStatement = havingClause();
                        q.HavingStatement = havingStatement;
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 34: 
                            groupByStatement = groupByClause();
                            q.GroupByStatement = groupByStatement;
                            break;
                        default: 
                            choiceGenerations[111] = jj_gen;
                            break;
                        }
                        break;
                    default: 
                        choiceGenerations[112] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                    break;
                default: 
                    choiceGenerations[113] = jj_gen;
                    break;
                }
                q.SelectStatement = selectStatement;
                break;
            // A parenthesized body recurses on the same q, so its clauses land on the caller's
            // object.
            case 434: 
                jj_consume_token(434);
                NewSelectWithoutSetOperator(q);
                jj_consume_token(435);
                break;
            default: 
                choiceGenerations[114] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            }
        }
        
        /// <summary>
        /// Behind a two-token lookahead, reads one qualifier into s.SelectQualifier. It is either
        /// the image of 7 or 172 alone, or the image of 25 optionally followed by 49 and a
        /// parenthesized, comma-separated expression list. In the 25 case the stored text is the 25
        /// image, plus a space and the 49 image when that part is present. DistinctList is set in
        /// the 25 case and is empty when no list followed. CommentClass is set to s whenever any
        /// qualifier is taken.
        /// </summary>
        public void selectQualifier(com.zenvatix.swissqlapi.sql.statement.select.SelectStatement s) {
            com.zenvatix.swissqlapi.sql.statement.select.SelectColumn selectColumn = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
            System.Text.StringBuilder strBuffer = new System.Text.StringBuilder();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            switch (jj_2_58(2)) {
            case true: 
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 7: 
                    jj_consume_token(7);
                    s.SelectQualifier = getToken(0).image;
                    break;
                case 25: 
                    jj_consume_token(25);
                    strBuffer.Append(getToken(0).image);
                    CommentClass = s;
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 49: 
                        jj_consume_token(49);
                        strBuffer.Append(" " + getToken(0).image);
                        jj_consume_token(434);
                        SQLSimpleExpression(selectColumn);
                        list.Add(selectColumn);
                        // The loop stops at the first token that is not 19. The token after the
                        // list is then consumed as 435.
                        while (true) {
                            if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 19) {
                                choiceGenerations[115] = jj_gen;
                                break;
                            }
                            jj_consume_token(19);
                            selectColumn = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
                            SQLSimpleExpression(selectColumn);
                            list.Add(selectColumn);
						}
						jj_consume_token(435);
                        break;
                    default: 
                        choiceGenerations[116] = jj_gen;
                        break;
                    }
                    s.SelectQualifier = strBuffer.ToString();
                    s.DistinctList = list;
                    break;
                case 172: 
                    jj_consume_token(172);
                    s.SelectQualifier = getToken(0).image;
                    break;
                default: 
                    choiceGenerations[117] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
                CommentClass = s;
                break;
            default: 
                break;
            }
        }
        
        /// <summary>
        /// Stores the image of whichever of tokens 194, 197, 198 or 199 comes next. Any other token
        /// leaves SelectSpecialQualifier unset and consumes nothing.
        /// </summary>
        public void selectSpecialQualifier(com.zenvatix.swissqlapi.sql.statement.select.SelectStatement s) {
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 194:
            case 197:
            case 198:
            case 199: 
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 194: 
                    jj_consume_token(194);
                    s.SelectSpecialQualifier = getToken(0).image;
                    break;
                case 199: 
                    jj_consume_token(199);
                    s.SelectSpecialQualifier = getToken(0).image;
                    break;
                case 198: 
                    jj_consume_token(198);
                    s.SelectSpecialQualifier = getToken(0).image;
                    break;
                case 197: 
                    jj_consume_token(197);
                    s.SelectSpecialQualifier = getToken(0).image;
                    break;
                default: 
                    choiceGenerations[118] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
                break;
            default: 
                choiceGenerations[119] = jj_gen;
                break;
            }
        }
        
        /// <summary>
        /// Behind a two-token lookahead, parses one of two row-limit forms. Token 237 takes either
        /// an integer 428, stored in SelectRowCount, or a 419 whose image goes to
        /// SelectRowCountVariable. It may then be followed by 225 with an optional 76 226 pair,
        /// whose images are joined by single spaces into PercentSpecifier; three images p, q and r
        /// give "p q r". Token 233 must be followed by an integer 428.
        /// </summary>
        public void rowSpecifier(com.zenvatix.swissqlapi.sql.statement.select.SelectStatement s) {
            System.Text.StringBuilder strBuffer = new System.Text.StringBuilder();
            switch (jj_2_60(2)) {
            case true: 
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 237: 
                    jj_consume_token(237);
                    s.SelectRowSpecifier = getToken(0).image;
                    CommentClass = s;
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 428: 
                        jj_consume_token(428);
                        // Int32.Parse applies the same Int32 range limit here; a literal beyond
                        // 2147483647 throws OverflowException.
                        s.SelectRowCount = System.Int32.Parse(getToken(0).image);
                        break;
                    case 419: 
                        jj_consume_token(419);
                        s.SelectRowCountVariable = getToken(0).image;
                        break;
                    default: 
                        choiceGenerations[120] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                    switch (jj_2_59(2)) {
                    case true: 
                        jj_consume_token(225);
                        strBuffer.Append(getToken(0).image);
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 76: 
                            jj_consume_token(76);
                            strBuffer.Append(" " + getToken(0).image);
                            jj_consume_token(226);
                            strBuffer.Append(" " + getToken(0).image);
                            break;
                        default: 
                            choiceGenerations[121] = jj_gen;
                            break;
                        }
                        s.PercentSpecifier = strBuffer.ToString();
                        break;
                    default: 
                        break;
                    }
                    break;
                case 233: 
                    jj_consume_token(233);
                    s.SelectRowSpecifier = getToken(0).image;
                    jj_consume_token(428);
                    s.SelectRowCount = System.Int32.Parse(getToken(0).image);
                    break;
                default: 
                    choiceGenerations[122] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
                break;
            default: 
                break;
            }
        }
        
        /// <summary>
        /// Parses one or more select items separated by token 19, so the returned list is never
        /// empty. Each comma sets EndsWith on the item before it. The last item keeps whatever
        /// EndsWith SelectItem gave it: for three items, the first two get "," and the third is not
        /// touched here.
        /// </summary>
        public System.Collections.ArrayList SelectItemList() {
            com.zenvatix.swissqlapi.sql.statement.select.SelectColumn selectColumn = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            selectColumn = SelectItem();
            list.Add(selectColumn);
            while (true) {
                if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 19) {
                    choiceGenerations[123] = jj_gen;
                    break;
                }
                jj_consume_token(19);
                selectColumn.EndsWith = ",";
                selectColumn = SelectItem();
                list.Add(selectColumn);
            }
            {
                return list;
            }
        }
    }
}
