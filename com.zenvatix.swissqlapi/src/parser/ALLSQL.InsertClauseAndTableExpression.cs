/*
 * Turns the token stream into objects for the head of an insert statement and for table
 * references. InsertClause reads token 38 and then calls OptionalSpecifier and
 * TableExpressionClause. TableExpressionClause builds each table through TableObject and reads its
 * suffixes through SampleClause, GenericObjectName and TableCollectionExpression.
 * CommonTableExpression, TableName and ReturningClause parse their own constructs from the same
 * building blocks. The methods share the cached next-token kind in jj_ntk_Renamed_Field, write
 * jj_gen into choiceGenerations slots 29 to 61 when a branch is not taken, and repoint
 * CommentClass at the object being built.
 */
using System;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.select;
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.parser
{

    public partial class ALLSQL : ALLSQLConstants
    {
        //with lock option

        public InsertClause InsertClause()
        {
            // Parses the start of an insert in a fixed order: token 38, the modifiers read by
            // OptionalSpecifier, the target table expression, an optional lock group, and an
            // optional column list. The image of each consumed keyword is copied into the matching
            // property, so the clause keeps the exact spelling of each keyword.
            InsertClause insertclause = new InsertClause();
            // Token 38 is required and is consumed before anything else; its image, read through
            // getToken(0), becomes Insert.
            jj_consume_token(38);
            // OptionalSpecifier runs before the table is parsed, so the modifiers it stores in
            // properties such as Ignore or Into must sit between token 38 and the table.
            // CommentClass points at this insert clause only until TableExpressionClause calls
            // TableObject, which repoints it at each table object it builds. The lock group is
            // tried only when the check jj_2_10 with argument 2 passes.
            insertclause.Insert = getToken(0).image; TableExpression tableexpression; OptionalSpecifier optionalspecifier = OptionalSpecifier(); insertclause.OptionalSpecifier = optionalspecifier; CommentClass = insertclause; tableexpression = TableExpressionClause(); insertclause.TableExpression = tableexpression; ArrayList arraylist; if (jj_2_10(2))
            {
                // The group is token 76, token 434, a first 419 token, any number of further
                // 19-and-419 pairs, and a closing 435. With and Lock hold the images of token 76
                // and of the first 419 token; the 419 tokens after it are consumed without being
                // stored.
                jj_consume_token(76);
                insertclause.With = getToken(0).image;
                jj_consume_token(434);
                jj_consume_token(419);
                insertclause.Lock = getToken(0).image;
                while (true)
                {
                    // The next kind comes from jj_ntk_Renamed_Field unless that holds -1, in which
                    // case jj_ntk() supplies it. Example: after the first 419, the tokens 19 419
                    // 19 419 435 run the loop body twice; on the third pass the kind is 435, slot
                    // 29 receives jj_gen and the loop ends with 435 still unread.
                    int j = jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field; if (j != 19)
                    {
                        choiceGenerations[29] = jj_gen;
                        break;
                    }
                    jj_consume_token(19);
                    jj_consume_token(419);
                }
                // Once token 76 has been consumed, the closing 435 is required; the group cannot
                // be left open.
                jj_consume_token(435);
            }

            // The column list is optional, and this check passes int.MaxValue as its argument
            // where the lock check passes 2. When the check fails, ColumnList keeps whatever value
            // the InsertClause constructor gave it.
            if (jj_2_11(2147483647))
            {
                arraylist = TableColumnList();
                insertclause.ColumnList = arraylist;
            }
            return insertclause;
        }

        public CommonTableExpression CommonTableExpression()
        {
            // Parses an optional token 76, a TableObject that becomes ViewName, an optional column
            // list, then token 12 and a query wrapped in tokens 434 and 435. Token 12 and the
            // wrapping tokens are required, while token 76 and the column list may be absent.
            CommonTableExpression commonTableExpression = new CommonTableExpression();
            TableObject TblObj = null;
            SelectQueryStatement selectquerystatement = null;
            ArrayList arraylist = null;
            // A single next-token test decides the leading 76, unlike the jj_2_12 check used for
            // the column list; when 76 is absent, With is not assigned and slot 30 records jj_gen.
            int j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (j == 76)
            {
                jj_consume_token(76);
                commonTableExpression.With = getToken(0).image;
            }

            else
            {
                choiceGenerations[30] = jj_gen;
            }
            // The name goes through TableObject, so it accepts the same dotted forms as a table
            // name and also repoints CommentClass at this TableObject.
            TblObj = TableObject();
            commonTableExpression.ViewName = TblObj;
            // As in InsertClause, the column list check passes int.MaxValue; when the list is
            // absent, ColumnList is left unassigned and the next token must be 12.
            if (jj_2_12(2147483647))
            {
                arraylist = TableColumnList();
                commonTableExpression.ColumnList = arraylist;
            }
            // Only the image of the 12 token is captured, into As. The token after it must be 434
            // and the query must be followed by 435, so SelectQueryStatement parses exactly what
            // lies between them.
            jj_consume_token(12);
            commonTableExpression.As = getToken(0).image;
            jj_consume_token(434);
            selectquerystatement = SelectQueryStatement();
            commonTableExpression.SelectQueryStatement = selectquerystatement;
            jj_consume_token(435);
            return commonTableExpression;

        }


        public OptionalSpecifier OptionalSpecifier()
        {
            // Reads up to five optional modifiers in one fixed order: at most one of 196 or 193,
            // then 195, 40, 33 and 223. The image of each one found goes into its own property;
            // one that is absent leaves its property untouched and writes jj_gen into its
            // choiceGenerations slot. Because the order is fixed, tokens 40 then 195 set only Into
            // and leave 195 for the caller: the 195 test comes first and sees 40.
            OptionalSpecifier optionalspecifier = new OptionalSpecifier();

            // The if governs the whole switch: only when jj_2_13 with argument 2 passes is a
            // choice between 196 and 193 required, and any other kind there ends in
            // jj_consume_token(-1) and a ParseException. Example: when the check passes and the
            // tokens are 196 195 40, LowPriority, Ignore and Into are set in turn.
            if (jj_2_13(2))
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                {
                    case 196:
                        jj_consume_token(196);
                        optionalspecifier.LowPriority = getToken(0).image;
                        break;
                    case 193:
                        jj_consume_token(193);
                        optionalspecifier.Delayed = getToken(0).image;
                        break;
                    default:
                        choiceGenerations[31] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                }
            // From here on, each modifier is a one-token test. The next kind is reread before each
            // test because consuming the previous modifier changes which token is next.
            int i = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (i == 195)
            {
                jj_consume_token(195);
                optionalspecifier.Ignore = getToken(0).image;
            }
            else
            {
                choiceGenerations[32] = jj_gen;
            }
            i = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (i == 40)
            {
                jj_consume_token(40);
                optionalspecifier.Into = getToken(0).image;
            }
            else
            {
                choiceGenerations[33] = jj_gen;
            }
            i = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (i == 33)
            {
                jj_consume_token(33);
                optionalspecifier.From = getToken(0).image;
            }
            else
            {
                choiceGenerations[34] = jj_gen;
            }
            i = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            // Token 223 is the last modifier tried. Whatever follows is left for the caller;
            // InsertClause passes it on to TableExpressionClause.
            if (i == 223)
            {
                jj_consume_token(223);
                optionalspecifier.Only = getToken(0).image;
            }
            else
            {
                choiceGenerations[35] = jj_gen;
            }
            return optionalspecifier;
        }

        /// <summary>
        /// Three forms are accepted: a list of table names separated by commas, a subquery in
        /// parentheses, or a collection expression that starts with token 58. The first form fills
        /// TableClauseList. The other two set SubQuery or TableCollectionExpression instead; a
        /// subquery's alias goes on a TableClause with an empty table name, alone in TableClauseList,
        /// and a collection's alias on a TableClause whose table is the collection, in its place.
        /// </summary>
        public TableExpression TableExpressionClause()
        {
            //Syntax  ( tableref, )+
            TableExpression tableexpression = new TableExpression();
            // One SampleClause object serves every table in the list. Each sample suffix found is
            // parsed into it and TableExpression.SampleClause is set to it, so when two tables
            // carry one, the later call overwrites Sample and SamplePercentList and a single
            // object is left describing both.
            SampleClause sampleclause = new SampleClause();
            // Dummytable is the TableClause for the table being parsed. A new one is made for each
            // table after a comma, while the subquery and collection forms use this first instance
            // to carry their alias.
            TableClause Dummytable = new TableClause();
            ArrayList list = new ArrayList();
            String tblName = new String("".ToCharArray());
            // In the table-list form this object is replaced by the result of TableObject(); the
            // subquery and collection forms keep it and fill its TableName themselves.
            TableObject tableobject = new TableObject();
            // One builder is used for the remote link, the partition and the subpartition text,
            // and it is cleared before each further table in the list, so each table gets only its
            // own suffix text. For example, a partition p yields a newline, the keyword image,
            // "(", a space, "p" and ")".
            System.Text.StringBuilder orclTblExpression = new System.Text.StringBuilder();

            SelectQueryStatement selectquerystatement = null;
            TableCollectionExpression tblCollExp = new TableCollectionExpression();


            // The form is chosen from the next kind alone. The long run of cases selects the
            // table-list form, which starts with TableObject; 434 selects a subquery, 58 a
            // collection expression, and any other kind ends in a ParseException.
            int j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            switch (j)
            {
                case 9:
                case 16:
                case 20:
                case 25:
                case 28:
                case 29:
                case 30:
                case 32:
                case 45:
                case 46:
                case 51:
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
                case 278:
                case 279:
                case 281:
                case 282:
                case 288:
                case 290:
                case 293:
                case 295:
                case 302:
                case 303:
                case 305:
                case 306:
                case 307:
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
                case 368:
                case 369:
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
                case 383:
                case 390:
                case 391:
                case 393:
                case 394:
                case 395:
                case 396:
                case 397:
                case 398:
                case 399:
                case 400:
                case 403:
                case 404:
                case 406:
                case 407:
                case 408:
                case 419:
                case 421:
                case 422:
                case 423:
                case 425:
                case 426:
                case 427:
                    // Table-list form: each table is a TableObject, then at most one suffix, then
                    // an optional alias, and its TableClause is added to list. Kind 168 appears
                    // both in the case list above and as the sample case below: as the first token
                    // it leads into TableObject, and only after a name does it select
                    // SampleClause.
                    tableobject = TableObject(); Dummytable.TableObject = tableobject;

                    // The suffix is a single switch, so a table takes at most one of a sample
                    // clause, a 436 link, a partition or a subpartition. When jj_2_14 passes but
                    // the kind is not 168, 436, 164 or 171, a ParseException is thrown.
                    if (jj_2_14(2))
                    {
                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                        switch (j)
                        {
                            case 168:
                                SampleClause(sampleclause);
                                tableexpression.SampleClause = sampleclause;
                                break;
                            case 436:

                                // The link text is "@" followed by the name from
                                // GenericObjectName. For the first table the builder is still
                                // empty here, so a name r gives "@r", which is passed to
                                // setdblink.
                                jj_consume_token(436);
                                orclTblExpression.Append("@");
                                tblName = GenericObjectName();
                                orclTblExpression.Append(tblName);
                                Dummytable.setdblink(orclTblExpression.ToString());
                                break;
                            case 164:
                            case 171:
                                j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                switch (j)
                                {
                                    // For the first table, the 434 and 435 around the partition
                                    // name are each optional. The text is a newline, the image of
                                    // the 164 token, "(" if present, a space and the name, then
                                    // ")" if present. Partition is assigned only when the closing
                                    // 435 is found, so a name without it leaves Partition unset
                                    // even though the builder holds the text.
                                    case 164:
                                        jj_consume_token(164);
                                        orclTblExpression.Append("\n");
                                        orclTblExpression.Append(getToken(0).image);
                                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                        if (j == 434)
                                        {
                                            jj_consume_token(434);
                                            orclTblExpression.Append("(");
                                        }
                                        else
                                        {
                                            choiceGenerations[36] = jj_gen;
                                        }
                                        tblName = GenericObjectName();
                                        orclTblExpression.Append(" ");
                                        orclTblExpression.Append(tblName);
                                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                        if (j == 435)
                                        {
                                            jj_consume_token(435);
                                            orclTblExpression.Append(")");
                                            Dummytable.Partition = orclTblExpression.ToString();
                                        }
                                        else
                                        {
                                            choiceGenerations[37] = jj_gen;
                                        }
                                        break;
                                    // Same steps as the partition case, with token 171, slots 38
                                    // and 39 for parentheses that are not there, and the result
                                    // stored in SubPartition only when the closing 435 is present.
                                    case 171:
                                        jj_consume_token(171);
                                        orclTblExpression.Append("\n");
                                        orclTblExpression.Append(getToken(0).image);
                                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                        if (j == 434)
                                        {
                                            jj_consume_token(434);
                                            orclTblExpression.Append("(");
                                        }
                                        else
                                        {
                                            choiceGenerations[38] = jj_gen;
                                        }
                                        tblName = GenericObjectName();
                                        orclTblExpression.Append(" ");
                                        orclTblExpression.Append(tblName);
                                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                        if (j == 435)
                                        {
                                            jj_consume_token(435);
                                            orclTblExpression.Append(")");
                                            Dummytable.SubPartition = orclTblExpression.ToString();
                                        }
                                        else
                                        {
                                            choiceGenerations[39] = jj_gen;
                                        }
                                        break;
                                    default:
                                        choiceGenerations[40] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();
                                }
                                break;
                            // A passing jj_2_14 check followed by a kind other than 168, 436, 164
                            // or 171 ends in jj_consume_token(-1) and a ParseException.
                            default:
                                choiceGenerations[41] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                    }

                    //oracle table alias
                    if (jj_2_15(2))
                    {
                        // When jj_2_15 passes, a 12 token before the alias is optional: both forms
                        // set Alias from GenericObjectName, and without 12 slot 42 records jj_gen.
                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                        if (j == 12)
                        {
                            jj_consume_token(12);
                        }
                        else
                        {
                            choiceGenerations[42] = jj_gen;
                        }
                        tblName = GenericObjectName();
                        Dummytable.Alias = tblName;
                    }

                    // The first table enters the list before the loop, so in this form list begins
                    // with a TableClause.
                    list.Add(Dummytable);

                    // Each pass consumes a 19 token and adds the string "," between clauses, so
                    // list alternates clauses and separators: for a, b, c it holds TableClause a,
                    // ",", TableClause b, ",", TableClause c. This check passes 3, where the
                    // suffix and alias checks pass 2.
                    while (jj_2_16(3))//for comma seperated table value
                    {
                        jj_consume_token(19);
                        list.Add(",");
                        // A fresh TableClause for each table keeps the earlier entries in list
                        // from being changed by this table's name, suffix or alias.
                        Dummytable = new TableClause();
                        // Clearing the shared builder keeps the previous table's link or partition
                        // text out of this table's suffix. Without it, a link "@a" on one table
                        // followed by a link to b on the next would give "@a@b".
                        orclTblExpression.Length = 0;
                        tableobject = TableObject(); Dummytable.TableObject = tableobject;
                        // The suffix for each later table offers the same four choices as for the
                        // first table, except that the partition and subpartition cases require
                        // both 434 and 435.
                        if (jj_2_17(2))
                        {
                            j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                            switch (j)
                            {
                                case 168:
                                    SampleClause(sampleclause);
                                    tableexpression.SampleClause = sampleclause;
                                    break;
                                case 436:

                                    jj_consume_token(436);
                                    orclTblExpression.Append("@");
                                    tblName = GenericObjectName();
                                    orclTblExpression.Append(tblName);
                                    Dummytable.setdblink(orclTblExpression.ToString());
                                    break;
                                case 164:
                                case 171:
                                    j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                                    switch (j)
                                    {
                                        // Here 434 and 435 are consumed without a test, so
                                        // Partition is set whenever this case completes. For a
                                        // name p the text is a newline, the image of the 164
                                        // token, and "( p)".
                                        case 164:
                                            jj_consume_token(164);
                                            orclTblExpression.Append("\n");
                                            orclTblExpression.Append(getToken(0).image);
                                            jj_consume_token(434);
                                            orclTblExpression.Append("(");
                                            tblName = GenericObjectName();
                                            orclTblExpression.Append(" ");
                                            orclTblExpression.Append(tblName);
                                            jj_consume_token(435);
                                            orclTblExpression.Append(")");
                                            Dummytable.Partition = orclTblExpression.ToString();
                                            break;
                                        // The subpartition counterpart of the previous case, with
                                        // token 171 and the result stored in SubPartition.
                                        case 171:
                                            jj_consume_token(171);
                                            orclTblExpression.Append("\n");
                                            orclTblExpression.Append(getToken(0).image);
                                            jj_consume_token(434);
                                            orclTblExpression.Append("(");
                                            tblName = GenericObjectName();
                                            orclTblExpression.Append(" ");
                                            orclTblExpression.Append(tblName);
                                            jj_consume_token(435);
                                            orclTblExpression.Append(")");
                                            Dummytable.SubPartition = orclTblExpression.ToString();
                                            break;
                                        default:
                                            choiceGenerations[43] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                    }
                                    break;
                                default:
                                    choiceGenerations[44] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                            }
                        }


                        // The alias of a later table is read as for the first one: an optional 12,
                        // then the name, with slot 45 recording a missing 12.
                        if (jj_2_18(2))
                        {
                            j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                            if (j == 12)
                            {
                                jj_consume_token(12);
                            }
                            else
                            {
                                choiceGenerations[45] = jj_gen;
                            }
                            tblName = GenericObjectName();
                            Dummytable.Alias = tblName;
                        }
                        // The table is added only after its suffix and alias are parsed, so the
                        // list entry already holds them.
                        list.Add(Dummytable);
                    }

                    // TableClauseList is assigned once, after the loop, and only in this form; a
                    // single table gives a one-element list with no separators.
                    tableexpression.TableClauseList = list;

                    break;
                case 434:
                    // Subquery form: SubQuery parses the query that starts with 434. Without an
                    // alias, TableClauseList is never assigned, so SubQuery alone describes the
                    // source.
                    selectquerystatement = SubQuery(); tableexpression.SubQuery = selectquerystatement;


                    if (jj_2_19(2))
                    {
                        // The 12 before the alias is optional and slot 46 records its absence; no
                        // "," entries are added, because this form yields at most one clause.
                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                        if (j == 12)
                        {
                            jj_consume_token(12);
                        }
                        else
                        {
                            choiceGenerations[46] = jj_gen;
                        }
                        tblName = GenericObjectName();
                        Dummytable.Alias = tblName;
                        // The empty table name is filled when TableExpression.toGeneric flattens the subquery.
                        tableobject.TableName = "";
                        Dummytable.TableObject = tableobject;
                        list.Add(Dummytable);
                        tableexpression.TableClauseList = list;
                    }

                    break;
                case 58:
                    // Collection form: TableCollectionExpression fills tblCollExp, which stays in
                    // the TableCollectionExpression property unless an alias follows.
                    TableCollectionExpression(tblCollExp); tableexpression.TableCollectionExpression = tblCollExp;
                    if (jj_2_20(2))
                    {
                        // The optional 12 and the alias name are read as in the other forms, with
                        // slot 47 recording a missing 12.
                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                        if (j == 12)
                        {
                            jj_consume_token(12);
                        }
                        else
                        {
                            choiceGenerations[47] = jj_gen;
                        }
                        tblName = GenericObjectName();
                        Dummytable.Alias = tblName;
                        // An aliased collection becomes the TableClause's table, so it is written
                        // before its alias, and not a second time after the list.
                        tableobject.TableName = tblCollExp.ToString();
                        Dummytable.TableObject = tableobject;
                        list.Add(Dummytable);
                        tableexpression.TableClauseList = list;
                        tableexpression.TableCollectionExpression = null;
                    }
                    break;
                default:
                    // Any kind outside the table-list kinds, 434 and 58 reaches
                    // jj_consume_token(-1) and a ParseException, which leaves this method
                    // uncaught.
                    choiceGenerations[48] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
            // SampleClause is set on the result only when some table in the list carried a sample
            // suffix; otherwise it keeps the TableExpression constructor's value.
            return tableexpression;
        }

        public TableObject TableObject()
        {
            string User = null;
            string TableName = null;
            string Owner = null;
            string Alias = null;

            System.Text.StringBuilder orclTblExpression = new System.Text.StringBuilder();
            // Reads a dotted name of one, two or three parts separated by 437 tokens, possibly
            // with an empty middle part, then an optional 421 token. The parts are mapped onto
            // User, Owner and TableName according to how many were read.
            TableObject tableobject = new TableObject();
            // The first part is always read into User; it is moved to TableName below when no 437
            // follows it.
            User = OracleObjectName();

            int j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            // A 437 after the first part starts a longer name; otherwise slot 50 records jj_gen
            // and the name has one part. When jj_2_21 passes, the middle name is optional, so both
            // a.b.c and a..c consume a second 437 and set DotDot to "..".
            if (j == 437)
            {
                jj_consume_token(437);

                if (jj_2_21(2))
                {
                    j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                    switch (j)
                    {
                        case 9:
                        case 16:
                        case 20:
                        case 25:
                        case 28:
                        case 29:
                        case 30:
                        case 32:
                        case 45:
                        case 46:
                        case 51:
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
                        case 278:
                        case 279:
                        case 281:
                        case 282:
                        case 288:
                        case 290:
                        case 293:
                        case 295:
                        case 302:
                        case 303:
                        case 305:
                        case 306:
                        case 307:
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
                        case 368:
                        case 369:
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
                        case 383:
                        case 390:
                        case 391:
                        case 393:
                        case 394:
                        case 395:
                        case 396:
                        case 397:
                        case 398:
                        case 399:
                        case 400:
                        case 403:
                        case 404:
                        case 406:
                        case 407:
                        case 408:
                        case 419:
                        case 421:
                        case 422:
                        case 423:
                        case 425:
                        case 426:
                        case 427:
                            Owner = OracleObjectName();
                            break;
                        default:
                            choiceGenerations[49] = jj_gen;
                            break;
                    }
                    jj_consume_token(437);

                    tableobject.DotDot = "..";
                }

                // After the first 437 the last part is always required, so for a.b the name b is
                // read here and Owner stays null.
                TableName = OracleObjectName();
            }
            else
            {
                choiceGenerations[50] = jj_gen;
            }
            // CommentClass is repointed at this object after the name parts and before the
            // optional 421 token. This replaces whatever the caller had set, such as the insert
            // clause.
            CommentClass = tableobject;

            // A 421 token right after the name is consumed when jj_2_22 passes. Its image is kept
            // in the local Alias and ends up in DatabaseName, not in any alias property.
            if (jj_2_22(2))
            {
                jj_consume_token(421);
                Alias = getToken(0).image;
            }

            // Mapping by the parts read: a gives TableName a; a.b gives User a, TableName b and
            // Dot "."; a.b.c gives User a, Owner b, TableName c and Dot "."; a..c is mapped like
            // a.b, with User a and TableName c, and keeps the DotDot set above. OrigTableName is
            // set together with TableName in each branch, so it starts equal to the parsed table
            // name.
            if (User != null && TableName == null && Owner == null)
            {
                tableobject.TableName = User;
                tableobject.OrigTableName = User;
            }
            else if (User != null && TableName != null && Owner == null)
            {
                tableobject.User = User;
                tableobject.TableName = TableName;
                tableobject.OrigTableName = TableName;
                tableobject.Dot = ".";
            }
            else if (User != null && TableName == null && Owner != null)
            {
                TableName = Owner;
                Owner = null;
                tableobject.User = User;
                tableobject.Owner = Owner;
                tableobject.TableName = TableName;
                tableobject.OrigTableName = TableName;
                tableobject.Dot = ".";
            }
            else if (User != null && TableName != null && Owner != null)
            {
                tableobject.User = User;
                tableobject.Owner = Owner;
                tableobject.TableName = TableName;
                tableobject.OrigTableName = TableName;
                tableobject.Dot = ".";
            }
            // DatabaseName is assigned only when the 421 token was read; otherwise it keeps the
            // constructor's value.
            if (Alias != null) tableobject.DatabaseName = Alias;

            return tableobject;
        }


        public TableColumn TableName()
        {

            string Owner = null;
            string TableName = null;
            string ColumnName = null;
            System.Text.StringBuilder orclColSplWord = new System.Text.StringBuilder();

            // Parses a dotted reference of up to three names and returns it as a TableColumn. A
            // run of consecutive 437 tokens counts as one separator, so a..b parses like a.b. The
            // local Owner holds the first name, whatever its final role turns out to be.
            TableColumn tablecolumn = new TableColumn();
            Owner = OracleObjectName();

            int j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (j == 437)
            {
                // The loop consumes the first 437 and then each directly following 437, setting
                // slot 51 when another kind appears; for a...b three 437 tokens are consumed
                // before b is read.
                while (true)
                {
                    jj_consume_token(437);
                    j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                    if (j != 437)
                    {
                        choiceGenerations[51] = jj_gen;
                        break;
                    }
                }

                TableName = OracleObjectName();

                // A second separator run is optional. The third name is read only if the next kind
                // is in the case list below; otherwise slot 53 is set and ColumnName stays null.
                // So s.t. followed by some other token maps like a two-name reference: table s,
                // column t.
                j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                if (j == 437)
                {
                    while (true)
                    {
                        jj_consume_token(437);
                        j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                        if (j != 437)
                        {
                            choiceGenerations[52] = jj_gen;
                            break;
                        }
                    }

                    j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                    switch (j)
                    {
                        case 9:
                        case 16:
                        case 20:
                        case 25:
                        case 28:
                        case 29:
                        case 30:
                        case 32:
                        case 45:
                        case 46:
                        case 51:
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
                        case 278:
                        case 279:
                        case 281:
                        case 282:
                        case 288:
                        case 290:
                        case 293:
                        case 295:
                        case 302:
                        case 303:
                        case 305:
                        case 306:
                        case 307:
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
                        case 368:
                        case 369:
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
                        case 383:
                        case 390:
                        case 391:
                        case 393:
                        case 394:
                        case 395:
                        case 396:
                        case 397:
                        case 398:
                        case 399:
                        case 400:
                        case 403:
                        case 404:
                        case 406:
                        case 407:
                        case 408:
                        case 419:
                        case 421:
                        case 422:
                        case 423:
                        case 425:
                        case 426:
                        case 427:
                            ColumnName = OracleObjectName();
                            break;
                        default:
                            choiceGenerations[53] = jj_gen;
                            break;
                    }
                }
                else
                {
                    choiceGenerations[54] = jj_gen;
                }
            }
            else
            {
                choiceGenerations[55] = jj_gen;
            }

            // With one name it becomes the table name; with two, the first is the table and the
            // second the column; with three, they are owner, table and column. Examples: t.c gives
            // table t and column c, s.t.c gives owner s, table t and column c. OrigTableName
            // copies whichever name became the table name.
            if (ColumnName == null && TableName == null)
            {
                tablecolumn.setTableName(Owner);
                tablecolumn.OrigTableName = Owner;
            }
            else if (ColumnName == null)
            {
                tablecolumn.setTableName(Owner);
                tablecolumn.OrigTableName = Owner;
                tablecolumn.setColumnName(TableName);
            }
            else
            {
                tablecolumn.setOwnerName(Owner);
                tablecolumn.setTableName(TableName);
                tablecolumn.OrigTableName = TableName;
                tablecolumn.setColumnName(ColumnName);
            }

            return tablecolumn;
        }

        public void SampleClause(SampleClause sc)
        {
            // Parses a 168 token, an optional 162 token, and a required 434, 428, 435 sequence
            // into the SampleClause the caller passes in. Sample ends up with the image of 162
            // when it is present, because that assignment comes after the one for 168; otherwise
            // it holds the image of 168.
            ArrayList list = new ArrayList();
            jj_consume_token(168);
            sc.Sample = getToken(0).image;
            int j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (j == 162)
            {
                jj_consume_token(162);
                sc.Sample = getToken(0).image;
            }
            else
            {
                choiceGenerations[56] = jj_gen;
            }

            // The bracket tokens are stored as the literal strings "(" and ")" around the image of
            // the 428 token, so a 428 token with image n gives the three entries "(", "n", ")". A
            // new list is assigned on each call, replacing any list left by an earlier table.
            jj_consume_token(434);
            list.Add("(");
            jj_consume_token(428);
            list.Add(getToken(0).image);
            jj_consume_token(435);
            list.Add(")");
            sc.SamplePercentList = list;
        }

        public void TableCollectionExpression(TableCollectionExpression tblCollExp)
        {
            // Fills the caller's TableCollectionExpression: Table gets the image of the 58 token,
            // collectionExpList gets "(", one further entry and ")", and OptionalPlus is set only
            // for a trailing 434 53 435 group.
            System.Text.StringBuilder optPlus = new System.Text.StringBuilder();
            jj_consume_token(58);
            tblCollExp.Table = getToken(0).image;
            jj_consume_token(434);
            tblCollExp.collectionExpList.Add("(");
            // The value returned by CollectionExpression is not kept; the entry added next is
            // getToken(0).image, the image of the last token CollectionExpression consumed.
            CollectionExpression();
            tblCollExp.collectionExpList.Add(getToken(0).image);
            jj_consume_token(435);
            tblCollExp.collectionExpList.Add(")");
            // The trailing group is read only when jj_2_23 passes. Its three tokens produce the
            // text "(+)" in OptionalPlus, built from literals rather than from the token images.
            if (jj_2_23(2))
            {
                jj_consume_token(434);
                optPlus.Append("(");
                jj_consume_token(53);
                optPlus.Append("+");
                jj_consume_token(435);
                optPlus.Append(")");
                tblCollExp.OptionalPlus = optPlus.ToString();
            }
        }


        public ReturningClause ReturningClause()
        {
            String param = new string("".ToCharArray());
            // list1 collects the target references after token 40 and list2 the returned items.
            // Both hold "," strings between entries, the same layout TableExpressionClause uses
            // for its table list.
            ArrayList list1 = new ArrayList();
            ArrayList list2 = new ArrayList();
            SelectColumn sc = new SelectColumn();


            ReturningClause rc = new ReturningClause();
            SelectQueryStatement sqs = new SelectQueryStatement();
            // Parses token 166, one or more returned items separated by 19, an optional 93 94
            // pair, token 40, and one or more target references separated by 19. Returning and
            // Into hold the images of 166 and 40.
            jj_consume_token(166); rc.Returning = getToken(0).image;

            int j;

            // An item is an expression when the jj_2_24 check passes; otherwise it must start with
            // 434 and is parsed by SubQuery. Any other kind ends in a ParseException, so the item
            // list is never empty.
            if (jj_2_24(2))
            {
                SQLSimpleExpression(sc);
                list2.Add(sc);
            }
            else
            {
                j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;

                if (j == 434)
                {
                    sqs = SubQuery();
                    list2.Add(sqs);
                }
                else
                {
                    choiceGenerations[57] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }

            // Each 19 token adds "," and one more item; any other kind records slot 58 and ends
            // the list. Example: x, followed by a subquery, gives ExpressionList holding the
            // SelectColumn for x, ",", and the SelectQueryStatement.
            while (true)
            {
                j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                if (j != 19)
                {
                    choiceGenerations[58] = jj_gen;
                    break;
                }

                jj_consume_token(19); list2.Add(",");
                if (jj_2_25(2))
                {
                    // A new SelectColumn is made for each item because SQLSimpleExpression is
                    // handed the object to fill. Reusing sc would put the same object in the list
                    // twice, and the second expression would overwrite the first.
                    sc = new SelectColumn();
                    SQLSimpleExpression(sc);
                    list2.Add(sc);
                }
                else
                {
                    j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;

                    if (j == 434)
                    {
                        sqs = new SelectQueryStatement();
                        sqs = SubQuery();
                        list2.Add(sqs);
                    }
                    else
                    {
                        choiceGenerations[59] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                }
            }

            rc.ExpressionList = list2;

            // The 93 94 pair is consumed without storing anything, so the result is the same with
            // or without it.
            j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
            if (j == 93)
            {
                jj_consume_token(93);
                jj_consume_token(94);
            }
            else
            {
                choiceGenerations[60] = jj_gen;
            }
            // Token 40 is required. The first TableReference result starts list1, and each further
            // 19 adds "," and another reference, so targets v1, v2 give the entries "v1", ",",
            // "v2".
            jj_consume_token(40); rc.Into = getToken(0).image;
            param = TableReference();
            list1.Clear(); list1.Add(param);
            while (true)
            {
                j = (jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field;
                if (j != 19)
                {
                    choiceGenerations[61] = jj_gen;
                    break;
                }
                jj_consume_token(19);
                list1.Add(",");
                param = TableReference();
                list1.Add(param);
            }
            // The target list is handed over through setrhsVariableList, while ExpressionList was
            // assigned directly above.
            rc.setrhsVariableList(list1);

            return rc;
        }

    }
}
