/*
 * Parses a FROM clause from the parser's token stream and returns it as a FromClause object. The
 * method reads the next token kind with jj_ntk, or reuses the cached jj_ntk_Renamed_Field. It
 * picks a branch with the jj_2_* lookahead predicates, advances with jj_consume_token, and writes
 * jj_gen into a choiceGenerations slot whenever an optional part is skipped. Control runs in three
 * stages: one leading item, then more items each introduced by a kind-19 token, then a loop of
 * joins that each carry their own join text and an optional condition. Every parsed item goes into
 * a local list in source order. At the end that list is merged into the clause's FromItemList. A
 * nested clause is parsed by calling this method again, and that call reassigns the shared
 * CommentClass field.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        /// <summary>
        /// Returns a FromClause whose FromItemList holds FromTable objects, plus FromClause objects
        /// for nested groups, in the order they appear. Throws ParseException as soon as the next
        /// token fits none of the alternatives at a decision point; tokens consumed up to that
        /// point are not put back.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.select.FromClause NewFromClause()
        {
            // Holds the item parsed most recently. It is reused by every stage, and the join loop
            // sets JoinClause, JoinExpression, OnOrUsingJoin and the using list on whatever it
            // refers to.
            com.zenvatix.swissqlapi.sql.statement.select.FromTable temp_from = new com.zenvatix.swissqlapi.sql.statement.select.FromTable();

            // Collects the parsed items in source order; it is merged into from.FromItemList only
            // at the very end.
            var templist = new System.Collections.ArrayList();

            // Receives each list that JOINExpression returns; within one join it is overwritten as
            // more condition lists are read.
            var joinlist = new System.Collections.ArrayList();

            // The result object; ParseOpenXML takes it and returns the instance to keep using, so
            // the final merge works on whatever that call handed back.
            var from = new com.zenvatix.swissqlapi.sql.statement.select.FromClause();

            // Used only by the nested-clause branch, where the inner clause becomes a single entry
            // in templist.
            FromClause temp_fromClause;

            // Builds the join text for one join from token images; it is cleared at the start of
            // every join iteration.
            System.Text.StringBuilder b = new System.Text.StringBuilder();

            com.zenvatix.swissqlapi.sql.statement.select.TableColumn temp_tc = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();

            // Replaced with a new list per join, so each join's column list starts empty.
            System.Collections.ArrayList usingExprnList = new System.Collections.ArrayList();

            // Accumulates the merged condition when one join has several consecutive condition
            // lists.
            System.Collections.ArrayList joinlist1 = new System.Collections.ArrayList();

            // Set before any token is consumed, so CommentClass refers to this clause while it is
            // parsed; a nested call at the recursion below sets it to the inner clause and it
            // stays there afterwards.
            CommentClass = from;

            // The alternatives are tested in order, each with three tokens of lookahead, and the
            // first predicate that matches wins; the plain FromItem form is tried only after the
            // four more specific forms fail.
            if (jj_2_104(3))
            {
                // Form: kind 257, kind 434, then items separated by kind 19, closed by kind 435.
                // Only the first item of the group gets Outer and OuterOpenBrace.
                jj_consume_token(257);
                jj_consume_token(434);
                temp_from = FromItem();
                temp_from.Outer = "OUTER";
                temp_from.OuterOpenBrace = "(";
                templist.Add(temp_from);
                // Reads the rest of the group; each kind-19 token must be followed by another
                // FromItem.
                while (true)
                {
                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                    if (kind != 19)
                    {
                        // Records the generation at which this loop stopped, as at every other
                        // optional point in the method.
                        choiceGenerations[190] = jj_gen;
                        break;
                    }
                    jj_consume_token(19);
                    temp_from = FromItem();
                    templist.Add(temp_from);
                }
                // Closes the group and marks its last item. For a group of three items, the first
                // carries Outer and OuterOpenBrace, the third carries OuterClosedBrace, and the
                // middle one carries neither.
                jj_consume_token(435);
                System.Collections.ArrayList temp_templist = templist;
                // The last element is the FromTable just added by this group, so the cast matches
                // even when templist holds a nested FromClause earlier.
                com.zenvatix.swissqlapi.sql.statement.select.FromTable ft = (com.zenvatix.swissqlapi.sql.statement.select.FromTable)temp_templist[temp_templist.Count - 1];
                ft.OuterClosedBrace = ")";
            }
            else if (jj_2_105(3))
            {
                // Single-item form: kind 257 followed by exactly one FromItem, marked Outer but
                // with no brace markers.
                jj_consume_token(257);
                temp_from = FromItem();
                temp_from.Outer = "OUTER";
                templist.Add(temp_from);
            }
            else if (jj_2_106(3))
            {
                // Nested group: the recursive call parses a whole FromClause between kinds 434 and
                // 435. It is added to templist as one entry, and its brace strings are set only
                // after the closing token is consumed.
                jj_consume_token(434);
                temp_fromClause = NewFromClause();
                templist.Add(temp_fromClause);
                jj_consume_token(435);
                temp_fromClause.OpenBraces = "(";
                temp_fromClause.ClosedBraces = ")";
            }
            else if (jj_2_107(3))
            {
                // ParseOpenXML handles this form itself and adds nothing to templist; its result
                // replaces from.
                from = ParseOpenXML(from);
            }
            else if (jj_2_108(3))
            {
                temp_from = FromItem();
                templist.Add(temp_from);
            }
            else
            {
                // No leading form matched, so the parse fails here.
                jj_consume_token(-1);
                throw new ParseException();
            }
            // Each kind-19 token introduces one more item. The nested-clause form is not accepted
            // here, and the ParseOpenXML form is chosen by checking only whether the next kind is
            // 77, after the lookahead predicates fail.
            while (true)
            {
                int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                if (kind != 19)
                {
                    choiceGenerations[191] = jj_gen;
                    break;
                }
                jj_consume_token(19);
                if (jj_2_109(3))
                {
                    // Same grouped form as the leading item: only the group's first item gets
                    // Outer and the open-brace marker.
                    jj_consume_token(257);
                    jj_consume_token(434);
                    temp_from = FromItem();
                    temp_from.Outer = "OUTER";
                    temp_from.OuterOpenBrace = "(";
                    templist.Add(temp_from);
                    while (true)
                    {
                        int innerKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                        if (innerKind != 19)
                        {
                            choiceGenerations[192] = jj_gen;
                            break;
                        }
                        jj_consume_token(19);
                        temp_from = FromItem();
                        templist.Add(temp_from);
                    }
                    jj_consume_token(435);
                    // Marks the last item of this group with the closing brace, just as the
                    // leading group does.
                    System.Collections.ArrayList temp_templist = templist;
                    com.zenvatix.swissqlapi.sql.statement.select.FromTable ft = (com.zenvatix.swissqlapi.sql.statement.select.FromTable)temp_templist[temp_templist.Count - 1];
                    ft.OuterClosedBrace = ")";
                }
                else if (jj_2_110(3))
                {
                    jj_consume_token(257);
                    temp_from = FromItem();
                    temp_from.Outer = "OUTER";
                    templist.Add(temp_from);
                }
                else if (jj_2_111(3))
                {
                    temp_from = FromItem();
                    templist.Add(temp_from);
                }
                else
                {
                    // Fallback after the lookahead predicates: ParseOpenXML only when the next
                    // kind is 77, otherwise a ParseException.
                    int openXmlKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                    if (openXmlKind == 77)
                    {
                        from = ParseOpenXML(from);
                    }
                    else
                    {
                        choiceGenerations[193] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                }
            }
            // One iteration per join: an optional first keyword, an optional second keyword group,
            // a required kind 254, the joined item, an optional condition, then any number of
            // kind-19 items. The loop ends when the next kind is not one that can start a join.
            while (true)
            {
                // Per-join state is reset so that text and column lists from the previous join
                // don't carry into this one.
                bool hasJoin = false;
                b.Length = 0;
                usingExprnList = new System.Collections.ArrayList();
                joinlist1 = new System.Collections.ArrayList();
                // These eight kinds are the union of the tokens that can begin either keyword
                // group and kind 254 itself; any other kind ends the join loop.
                switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                    case 46:
                    case 236:
                    case 251:
                    case 252:
                    case 253:
                    case 254:
                    case 255:
                    case 256:
                        hasJoin = true;
                        break;
                    default:
                        choiceGenerations[194] = jj_gen;
                        break;
                }
                if (!hasJoin)
                    break;
                switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                    // First optional keyword: kind 46 or kind 255. Its image is appended with a
                    // trailing space.
                    case 46:
                    case 255:
                        switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) {
                            case 46:
                                jj_consume_token(46);
                                break;
                            case 255:
                                jj_consume_token(255);
                                break;
                            default:
                                choiceGenerations[195] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                            }
                        b.Append(getToken(0).image + " ");
                        break;
                    default:
                        choiceGenerations[196] = jj_gen;
                        break;
                }
                // Second optional group: kind 251 alone; kind 256, 236 or 252, each optionally
                // followed by kind 257; or kind 253 optionally followed by kind 319. Kind 319 is
                // consumed but never added to b.
                switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) {
                    case 236:
                    case 251:
                    case 252:
                    case 253:
                    case 256:
                        switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                        {
                            case 251:
                                jj_consume_token(251);
                                b.Append(getToken(0).image + " ");
                                break;
                            case 256:
                                jj_consume_token(256);
                                b.Append(getToken(0).image + " ");
                                {
                                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (kind != 257)
                                    {
                                        choiceGenerations[197] = jj_gen;
                                    }
                                    else
                                    {
                                        jj_consume_token(257);
                                        b.Append(getToken(0).image + " ");
                                    }
                                }
                                break;
                            case 236:
                                jj_consume_token(236);
                                b.Append(getToken(0).image + " ");
                                {
                                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (kind != 257)
                                    {
                                        choiceGenerations[198] = jj_gen;
                                    }
                                    else
                                    {
                                        jj_consume_token(257);
                                        b.Append(getToken(0).image + " ");
                                    }
                                }
                                break;
                            case 252:
                                jj_consume_token(252);
                                b.Append(getToken(0).image + " ");
                                {
                                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (kind != 257)
                                    {
                                        choiceGenerations[199] = jj_gen;
                                    }
                                    else
                                    {
                                        jj_consume_token(257);
                                        b.Append(getToken(0).image + " ");
                                    }
                                }
                                break;
                            case 253:
                                jj_consume_token(253);
                                b.Append(getToken(0).image + " ");
                                {
                                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (kind != 319)
                                    {
                                        choiceGenerations[200] = jj_gen;
                                    }
                                    else
                                    {
                                        jj_consume_token(319);
                                    }
                                }
                                break;
                            default:
                                choiceGenerations[201] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                        break;
                    // When the next kind is 254 or 255, or any kind not listed, no second group is
                    // read.
                    case 254:
                    case 255:
                    default:
                        choiceGenerations[202] = jj_gen;
                        break;
                }
                // Kind 254 is required. Its image ends b without a trailing space, so tokens 255,
                // 252, 257, 254 give b as their four images separated by single spaces.
                jj_consume_token(254);
                b.Append(getToken(0).image);
                // Two-token-deep lookahead of three chooses a FromItem as the joined item, and
                // that item receives the join text; otherwise only the ParseOpenXML form, chosen
                // by kind 77, is accepted.
                if (jj_2_112(3))
                {
                    temp_from = FromItem();
                    temp_from.JoinClause = b.ToString();
                }
                else
                {
                    int openXmlKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                    if (openXmlKind == 77)
                    {
                        from = ParseOpenXML(from);
                    }
                    else
                    {
                        choiceGenerations[203] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                }
                // The join condition is optional and is tested with two tokens of lookahead.
                // Inside it, an unbounded lookahead selects the form that starts with
                // JOINExpression and continues with kind 258; otherwise the switch below applies.
                if (jj_2_116(2))
                {
                    if (jj_2_115(int.MaxValue))
                    {
                        // Form: a condition list, then kind 258, whose image is stored as
                        // OnOrUsingJoin, then a 434…435 group of TableColumns.
                        joinlist = JOINExpression();
                        temp_from.JoinExpression = joinlist;
                        jj_consume_token(258);
                        temp_from.OnOrUsingJoin = getToken(0).image;
                        jj_consume_token(434);
                        temp_tc = TableColumn();
                        usingExprnList.Add(temp_tc);
                        // Columns are separated by kind 10, 19 or 50, and each separator's image
                        // is kept between the columns. Three columns therefore give five entries:
                        // column, separator text, column, separator text, column.
                        while (true)
                        {
                            int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                            if (kind != 10 && kind != 19 && kind != 50)
                            {
                                choiceGenerations[204] = jj_gen;
                                break;
                            }
                            int separatorKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                            switch (separatorKind)
                            {
                                case 19:
                                    jj_consume_token(19);
                                    break;
                                case 10:
                                    jj_consume_token(10);
                                    break;
                                case 50:
                                    jj_consume_token(50);
                                    break;
                                default:
                                    choiceGenerations[205] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                            }
                            usingExprnList.Add(getToken(0).image);
                            temp_tc = TableColumn();
                            usingExprnList.Add(temp_tc);
                        }
                        jj_consume_token(435);
                        // usingExprnList is created afresh for each join, so each USING join gets
                        // a list that holds only its own columns.
                        temp_from.setUsingList(usingExprnList);
                    }
                    else
                    {
                        // Without the unbounded match, either kind 258 starts a column group with
                        // no preceding condition, or one of the listed kinds starts a condition.
                        switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) {
                            case 258:
                                // Same column-group parsing as above, but JoinExpression is not
                                // set on this path.
                                jj_consume_token(258);
                                temp_from.OnOrUsingJoin = getToken(0).image;
                                jj_consume_token(434);
                                temp_tc = TableColumn();
                                usingExprnList.Add(temp_tc);
                                while (true)
                                {
                                    int kind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (kind != 10 && kind != 19 && kind != 50)
                                    {
                                        choiceGenerations[206] = jj_gen;
                                        break;
                                    }
                                    switch (jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                                    {
                                        case 19:
                                            jj_consume_token(19);
                                            break;
                                        case 10:
                                            jj_consume_token(10);
                                            break;
                                        case 50:
                                            jj_consume_token(50);
                                            break;
                                        default:
                                            choiceGenerations[207] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                    }
                                    usingExprnList.Add(getToken(0).image);
                                    temp_tc = TableColumn();
                                    usingExprnList.Add(temp_tc);
                                }
                                jj_consume_token(435);
                                temp_from.setUsingList(usingExprnList);
                                break;
                            // The next-token kinds that can begin a condition; any other kind
                            // fails at the default case.
                            case 9:
                            case 15:
                            case 16:
                            case 20:
                            case 25:
                            case 27:
                            case 28:
                            case 29:
                            case 30:
                            case 32:
                            case 45:
                            case 46:
                            case 47:
                            case 48:
                            case 49:
                            case 51:
                            case 53:
                            case 55:
                            case 59:
                            case 60:
                            case 61:
                            case 62:
                            case 63:
                            case 64:
                            case 65:
                            case 66:
                            case 67:
                            case 68:
                            case 74:
                            case 75:
                            case 77:
                            case 78:
                            case 83:
                            case 84:
                            case 86:
                            case 88:
                            case 89:
                            case 90:
                            case 92:
                            case 95:
                            case 97:
                            case 98:
                            case 99:
                            case 100:
                            case 101:
                            case 103:
                            case 119:
                            case 125:
                            case 130:
                            case 131:
                            case 132:
                            case 133:
                            case 134:
                            case 137:
                            case 138:
                            case 140:
                            case 143:
                            case 145:
                            case 146:
                            case 150:
                            case 151:
                            case 152:
                            case 154:
                            case 155:
                            case 156:
                            case 160:
                            case 161:
                            case 162:
                            case 163:
                            case 165:
                            case 166:
                            case 167:
                            case 168:
                            case 170:
                            case 174:
                            case 179:
                            case 181:
                            case 182:
                            case 184:
                            case 186:
                            case 187:
                            case 193:
                            case 196:
                            case 201:
                            case 203:
                            case 204:
                            case 206:
                            case 207:
                            case 213:
                            case 214:
                            case 215:
                            case 216:
                            case 217:
                            case 219:
                            case 220:
                            case 221:
                            case 222:
                            case 224:
                            case 225:
                            case 227:
                            case 228:
                            case 229:
                            case 230:
                            case 231:
                            case 232:
                            case 233:
                            case 234:
                            case 236:
                            case 237:
                            case 239:
                            case 240:
                            case 242:
                            case 243:
                            case 244:
                            case 245:
                            case 250:
                            case 251:
                            case 255:
                            case 256:
                            case 257:
                            case 261:
                            case 262:
                            case 263:
                            case 265:
                            case 266:
                            case 268:
                            case 269:
                            case 270:
                            case 271:
                            case 272:
                            case 274:
                            case 276:
                            case 278:
                            case 279:
                            case 281:
                            case 282:
                            case 288:
                            case 290:
                            case 292:
                            case 293:
                            case 295:
                            case 302:
                            case 303:
                            case 305:
                            case 306:
                            case 307:
                            case 309:
                            case 312:
                            case 315:
                            case 319:
                            case 320:
                            case 321:
                            case 323:
                            case 328:
                            case 331:
                            case 334:
                            case 343:
                            case 344:
                            case 345:
                            case 347:
                            case 349:
                            case 352:
                            case 353:
                            case 354:
                            case 355:
                            case 356:
                            case 357:
                            case 358:
                            case 359:
                            case 360:
                            case 361:
                            case 362:
                            case 363:
                            case 364:
                            case 365:
                            case 366:
                            case 367:
                            case 368:
                            case 369:
                            case 370:
                            case 371:
                            case 372:
                            case 373:
                            case 374:
                            case 375:
                            case 376:
                            case 377:
                            case 378:
                            case 379:
                            case 380:
                            case 381:
                            case 382:
                            case 383:
                            case 384:
                            case 385:
                            case 386:
                            case 387:
                            case 388:
                            case 389:
                            case 390:
                            case 391:
                            case 392:
                            case 393:
                            case 394:
                            case 395:
                            case 396:
                            case 397:
                            case 398:
                            case 399:
                            case 400:
                            case 401:
                            case 402:
                            case 403:
                            case 404:
                            case 405:
                            case 406:
                            case 407:
                            case 408:
                            case 410:
                            case 411:
                            case 412:
                            case 413:
                            case 414:
                            case 415:
                            case 416:
                            case 417:
                            case 419:
                            case 421:
                            case 422:
                            case 423:
                            case 424:
                            case 425:
                            case 426:
                            case 427:
                            case 428:
                            case 434:
                            case 438:
                            case 456:
                                {
                                    // Optional kind 49, whose image becomes OnOrUsingJoin; without
                                    // it, OnOrUsingJoin is left untouched on this path.
                                    int onKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                                    if (onKind != 49)
                                    {
                                        choiceGenerations[208] = jj_gen;
                                    }
                                    else
                                    {
                                        jj_consume_token(49);
                                        temp_from.OnOrUsingJoin = getToken(0).image;
                                    }
                                }
                                // The first condition list is stored at once; it stays the result
                                // unless more lists follow.
                                joinlist = JOINExpression();
                                temp_from.JoinExpression = joinlist;
                                // With two tokens of lookahead, this checks whether further
                                // condition lists follow the first one; if so, they are folded
                                // into joinlist1.
                                if (jj_2_114(2))
                                {
                                    while (true)
                                    {
                                        // Seeds the accumulator with the first list, once, while
                                        // the accumulator is still empty.
                                        if (joinlist1.Count == 0)
                                            joinlist1.AddRange(joinlist);

                                        joinlist = JOINExpression();
                                        // Only the first element of each list is merged, and only
                                        // when both are WhereExpression objects. Any other new
                                        // list leaves joinlist1 unchanged.
                                        if (joinlist.Count != 0 && joinlist1[0] is WhereExpression && joinlist[0] is WhereExpression) {
                                            var joincondn1 = (WhereExpression)joinlist1[0];
                                            var joincondn2 = (WhereExpression)joinlist[0];
                                            // AND is added only when the accumulated expression
                                            // already has items, so merging conditions c1 and c2
                                            // gives c1, AND, c2 inside one WhereExpression.
                                            if (joincondn1.WhereItems != null && joincondn1.WhereItems.Count > 0)
                                                joincondn1.addOperator("AND");
                                            joincondn1.addWhereExpression(joincondn2);
                                            System.Collections.ArrayList temp_joinlist1 = joinlist1;
                                            // The accumulator is emptied and refilled with just
                                            // the merged expression, so any elements after its
                                            // first are dropped.
                                            temp_joinlist1.RemoveRange(0, temp_joinlist1.Count);
                                            joinlist1.Add(joincondn1);
                                        }
                                        // The empty branch means another condition list follows
                                        // and the loop continues; otherwise merging stops.
                                        if (jj_2_113(2))
                                        {
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // The merged list replaces the single list stored earlier.
                                    temp_from.JoinExpression = joinlist1;
                                }
                                break;
                            default:
                                choiceGenerations[209] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                    }
                }
                // The joined item is added only after its condition is parsed, so it follows the
                // items before it in templist.
                templist.Add(temp_from);
                // Items after a join, each introduced by kind 19, are plain FromItems with no join
                // text.
                while (true)
                {
                    int commaKind = jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field;
                    if (commaKind != 19)
                    {
                        choiceGenerations[210] = jj_gen;
                        break;
                    }
                    jj_consume_token(19);
                    temp_from = FromItem();
                    templist.Add(temp_from);
                }
            }
            {
                // If from already has a FromItemList when parsing ends, templist's items are
                // appended after its existing entries; otherwise templist itself becomes the list.
                // An existing list of one entry plus two parsed items gives three entries, with
                // the existing one first.
                System.Collections.ArrayList templist1 = from.FromItemList;
                if (templist1 == null)
                    templist1 = templist;
                else
                {
                    {
                        for (int i = 0; i < templist.Count; i++)
                            templist1.Add(templist[i]);
                    }
                }
                from.FromItemList = templist1;
            }
            {
                // The returned clause has its FromItemList set; a nested clause also has its brace
                // strings set, by the caller that parsed it.
                return from;
            }
        }
    }

}
