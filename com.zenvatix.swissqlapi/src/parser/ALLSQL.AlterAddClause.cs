/*
 * Parses the clause that follows ADD in an ALTER statement and returns it as an AddClause object.
 * The method reads tokens from the parser's shared stream in three steps: an optional leading pair
 * of tokens, one required token, and then one of three mutually exclusive alternatives. The
 * alternatives are a constraint or index over a parenthesized name list, one or more column
 * definitions, or a partition or overflow specification. Each piece of recognized text is copied
 * straight into a property of the AddClause as soon as its token is consumed. At each failed
 * choice the method stamps the matching slot of choiceGenerations with jj_gen before throwing
 * ParseException.
 */
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.create;
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        #region Public Methods

        /// <summary>
        /// Builds a single AddClause from the current token position, consuming every token of the
        /// clause. The caller must have positioned the stream just before the optional leading
        /// token 76 or the required token 8. Any token that fits none of the required alternatives
        /// ends in a ParseException. No partial AddClause is returned in that case.
        /// </summary>
        public AddClause AddClause()
        {
            // Properties left unset stay at whatever AddClause's constructor gives them. Callers
            // can therefore tell which alternative matched by which properties are filled.
            AddClause addClause = new AddClause();
            // Each list is created empty up front but is attached to addClause only on the branch
            // that fills it. A list attached this way always holds at least one entry, because
            // every loop adds an item before it checks for a separator.
            ArrayList createColumnVector = new ArrayList();
            ArrayList indexColumnVector = new ArrayList();
            ArrayList columnNameVector = new ArrayList();
            CreateColumn createColumn = null;
            CreateColumn generateCreateColumn = null;
            ConstraintClause constraintClause = null;
            PartitionListAttributes partitionListAttributes = null;
            // Holds the names read between tokens 434 and 435 on the partitioning path. It is
            // stored as ColumnArrayList, not as IndexColumnVector.
            ArrayList partitionDefinitionVector = new ArrayList();
            string partitionDefinition = null;
            string columnName;
            string diskClause = null;
            string stringValue = null;
            string physicalCharacteristics = null;
            string constraintClauseValue = null;
            StringBuilder strBuff;

            //Added 14/01/11 support for Altering With NoCheck 
            if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) == 76)
            {
                // Optional prefix: when the next token kind is 76, its text goes into With.
                // Exactly one of kinds 146 or 17 must then follow, and that token's text goes into
                // CheckOrNoCheck.
                jj_consume_token(76);
                addClause.With = getToken(0).image;
                // The ternary reuses the cached next-token kind unless the cache holds -1. In that
                // case jj_ntk() is called to fill it, so several peeks in a row cost one lookup.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                {
                    case 146:
                        jj_consume_token(146);
                        addClause.CheckOrNoCheck = getToken(0).image;
                        break;
                    case 17:
                        jj_consume_token(17);
                        addClause.CheckOrNoCheck = getToken(0).image;
                        break;
                    default:
                        // A token other than 146 or 17 after 76 is a syntax error. The choice slot
                        // is stamped, the call with -1 runs, and the explicit throw ends the
                        // method if that call returns.
                        choiceGenerations[538] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                }
            }
            else
            {
                // Without token 76 the prefix is skipped, and the slot is stamped so this choice
                // point is marked as not taken.
                choiceGenerations[539] = jj_gen;
                ;
            }
            // Token 8 is required on every path. Its text is kept in Add, so the keyword is stored
            // as written in the input rather than as a fixed string.
            jj_consume_token(8);
            addClause.Add = getToken(0).image;
            // The jj_2_268 test with argument 3 chooses the constraint/index branch. It is tried
            // before jj_2_269, so input that satisfies both is always parsed as a constraint or
            // index.
            if (jj_2_268(3))
            {
                // This empty-string start is overwritten in every case that does not throw, so the
                // stored value is never left empty.
                constraintClauseValue = "";

                // Kinds 172, 288 and 140 follow one pattern: the keyword text goes into
                // constraintClauseValue and the next token, kind 419, goes into
                // UniqueConstraintName. Kind 277 instead pairs with kind 255 and sets no name.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                {
                    case 172:
                        {
                            jj_consume_token(172);
                            constraintClauseValue = getToken(0).image;
                            jj_consume_token(419);
                            addClause.UniqueConstraintName = getToken(0).image;
                            break;
                        }

                    case 277:
                        {
                            jj_consume_token(277);
                            constraintClauseValue = getToken(0).image;
                            jj_consume_token(255);
                            // Both token texts are joined with one space; for example, images "A"
                            // and "B" give "A B". Only this case builds a two-word value.
                            constraintClauseValue = constraintClauseValue + " " + getToken(0).image;
                            break;
                        }

                    case 288:
                        {
                            jj_consume_token(288);
                            constraintClauseValue = getToken(0).image;
                            jj_consume_token(419);
                            addClause.UniqueConstraintName = getToken(0).image;
                            break;
                        }

                    case 140:
                        {
                            jj_consume_token(140);
                            constraintClauseValue = getToken(0).image;
                            jj_consume_token(419);
                            addClause.UniqueConstraintName = getToken(0).image;
                            break;
                        }

                    // Any other token after a true jj_2_268 test is rejected here, even though the
                    // lookahead accepted it.
                    default:
                        {
                            choiceGenerations[540] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                        }

                }

                // The chosen keyword text is stored even when UniqueConstraintName stays unset, as
                // it does for the 277 case.
                addClause.UniqueOrPrimaryOrIndexOrFullText = constraintClauseValue;

                // Kind 434 opens the name list and kind 435 closes it. The list needs at least one
                // GenericObjectName, and further names each follow a kind-19 token.
                jj_consume_token(434);
                columnName = null;

                columnName = GenericObjectName();
                indexColumnVector.Add(columnName);

                // The loop continues while the next kind is 19 and stops at any other token. A
                // trailing 19 with no name after it makes GenericObjectName fail rather than end
                // the list.
                while (true)
                {
                    if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 19)
                    {
                        choiceGenerations[541] = jj_gen;
                        break;
                    }
                    jj_consume_token(19);
                    columnName = GenericObjectName();
                    indexColumnVector.Add(columnName);
                }
                // The list is attached before the closing token is consumed. If kind 435 is
                // missing, the exception propagates anyway and the partly filled addClause is
                // never returned.
                addClause.IndexColumnVector = indexColumnVector;
                jj_consume_token(435);
            }
            else if (jj_2_269(2))
            {
                // jj_2_267 picks the column list without surrounding 434/435. When it fails, the
                // parenthesized form below is required instead.
                if (jj_2_267(2))
                {
                    // An optional kind-20 token may come before the first column. Its text lands
                    // in Column only when it is present.
                    if (jj_2_260(2))
                    {
                        jj_consume_token(20);
                        addClause.Column = getToken(0).image;
                    }
                    // CreateColumn parses one column definition. Each result is appended in input
                    // order, so the vector's order matches the order in the statement.
                    createColumn = CreateColumn();
                    createColumnVector.Add(createColumn);

                    while (true)
                    {
                        // The loop runs while jj_2_261 accepts, then consumes a kind-19 separator
                        // and another column. A lone trailing 19 that the lookahead rejects is
                        // left for the parser's caller.
                        if (jj_2_261(2))
                        {
                            ;
                        }
                        else
                        {
                            break;
                        }
                        jj_consume_token(19);
                        // CommaBooleanValue becomes true only when a second or later column is
                        // read. It stays unset for a single-column list.
                        addClause.CommaBooleanValue = true;
                        createColumn = CreateColumn();
                        createColumnVector.Add(createColumn);
                    }

                    addClause.CreateColumnVector = createColumnVector;

                    // The optional position clause follows the whole list. Kind 233 fills First.
                    // Kind 126 or 128 fills After or Before and then needs a kind-419 token for
                    // BeforeOrAfterColumnName. Any other token skips the clause.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 126:
                        case 128:
                        case 233:
                            {
                                // The outer switch has already limited the token to 126, 128 or
                                // 233, so the inner defaults can only be reached if that guarantee
                                // fails.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 233:
                                        {
                                            jj_consume_token(233);
                                            addClause.First = getToken(0).image;
                                            break;
                                        }

                                    case 126:
                                    case 128:
                                        {
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 126:
                                                    {
                                                        jj_consume_token(126);
                                                        addClause.After = getToken(0).image;
                                                        break;
                                                    }

                                                case 128:
                                                    {
                                                        jj_consume_token(128);
                                                        addClause.Before = getToken(0).image;
                                                        break;
                                                    }

                                                default:
                                                    {
                                                        choiceGenerations[542] = jj_gen;
                                                        jj_consume_token(-1);
                                                        throw new ParseException();
                                                    }

                                            }
                                            // The kind-419 token after 126 or 128 is required. Its
                                            // text names the reference column for the position.
                                            jj_consume_token(419);
                                            addClause.BeforeOrAfterColumnName = getToken(0).image;
                                            break;
                                        }

                                    default:
                                        {
                                            choiceGenerations[543] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                        }

                                }
                                break;
                            }

                        // No position token is an allowed outcome here, so nothing is consumed and
                        // parsing goes on with the storage check.
                        default:
                            {
                                choiceGenerations[544] = jj_gen;
                                ;
                            }
                            break;
                    }
                    // The storage clause is optional and guarded by jj_2_263. Once the guard
                    // accepts, the next token must match one of the listed kinds or a
                    // ParseException follows.
                    if (jj_2_263(2))
                    {
                        // The 274/275 kinds go to DiskSegmentationClause and kind 291 goes to
                        // StoreAsClause. The longer list of kinds starts one or more
                        // PhysicalCharacteristics items. Both of the latter write
                        // PhysicalCharacteristics, but only one is reached per parse.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 274:
                            case 275:
                                {
                                    diskClause = DiskSegmentationClause();
                                    addClause.DiskAttributes = diskClause;
                                    break;
                                }

                            case 291:
                                {
                                    physicalCharacteristics = StoreAsClause();
                                    addClause.PhysicalCharacteristics = physicalCharacteristics;
                                    break;
                                }

                            case 144:
                            case 147:
                            case 284:
                            case 285:
                            case 286:
                            case 287:
                            case 288:
                            case 289:
                            case 290:
                            case 315:
                            case 316:
                            case 335:
                            case 336:
                                {
                                    // Each PhysicalCharacteristics result is followed by "\n\t",
                                    // including the last one. For example, items P1 and P2 give
                                    // "P1\n\tP2\n\t", so the stored text always ends with the
                                    // separator.
                                    strBuff = new StringBuilder();
                                    while (true)
                                    {
                                        physicalCharacteristics = PhysicalCharacteristics();
                                        strBuff.Append(physicalCharacteristics + "\n\t");
                                        if (jj_2_262(2))
                                        {
                                            ;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // The whole joined text replaces PhysicalCharacteristics, and
                                    // jj_2_262 decides whether another item follows.
                                    addClause.PhysicalCharacteristics = strBuff.ToString();
                                    break;
                                }

                            default:
                                {
                                    choiceGenerations[545] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                                }

                        }
                    }
                }
                else
                {
                    // The parenthesized form must start with kind 20 or 434. Any other token is a
                    // syntax error, because this is the only choice left once jj_2_267 fails.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 434:
                        case 20:
                            {
                                // The kind-20 token is optional here too. The slot is stamped only
                                // when it is absent.
                                if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) == 20)
                                {
                                    jj_consume_token(20);
                                    addClause.Column = getToken(0).image;
                                }
                                else
                                {
                                    choiceGenerations[546] = jj_gen;
                                    ;
                                }
                                // Kind 434 must follow, whether or not kind 20 was present.
                                // OpenBrace is set to the fixed string "(" and not to the token's
                                // text.
                                jj_consume_token(434);
                                addClause.OpenBrace = "(";
                                createColumn = CreateColumn();
                                createColumnVector.Add(createColumn);

                                // This loop works like the unparenthesized one but is guarded by
                                // jj_2_264. CommaBooleanValue again becomes true only after a
                                // separator is consumed.
                                while (true)
                                {
                                    if (jj_2_264(2))
                                    {
                                        ;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                    jj_consume_token(19);
                                    addClause.CommaBooleanValue = true;
                                    createColumn = CreateColumn();
                                    createColumnVector.Add(createColumn);
                                }

                                addClause.CreateColumnVector = createColumnVector;

                                // The position clause here sits inside the parentheses, before the
                                // required kind-435 token. The unparenthesized form places it
                                // after the last column.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 126:
                                    case 128:
                                    case 233:
                                        {
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 233:
                                                    {
                                                        jj_consume_token(233);
                                                        addClause.First = getToken(0).image;
                                                        break;
                                                    }

                                                case 126:
                                                case 128:
                                                    {
                                                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                        {
                                                            case 126:
                                                                {
                                                                    jj_consume_token(126);
                                                                    addClause.After = getToken(0).image;
                                                                    break;
                                                                }

                                                            case 128:
                                                                {
                                                                    jj_consume_token(128);
                                                                    addClause.Before = getToken(0).image;
                                                                    break;
                                                                }

                                                            default:
                                                                {
                                                                    choiceGenerations[547] = jj_gen;
                                                                    jj_consume_token(-1);
                                                                    throw new ParseException();
                                                                }

                                                        }
                                                        jj_consume_token(419);
                                                        addClause.BeforeOrAfterColumnName = getToken(0).image;
                                                        break;
                                                    }

                                                default:
                                                    {
                                                        choiceGenerations[548] = jj_gen;
                                                        jj_consume_token(-1);
                                                        throw new ParseException();
                                                    }

                                            }
                                            break;
                                        }

                                    default:
                                        {
                                            choiceGenerations[549] = jj_gen;
                                            ;
                                        }
                                        break;
                                }
                                // The closing token is required. ClosedBrace is set to the fixed
                                // string ")" to match OpenBrace.
                                jj_consume_token(435);
                                addClause.ClosedBrace = ")";

                                // The storage options are parsed after the closing token, under
                                // the jj_2_266 guard, with the same three routes as the
                                // unparenthesized form.
                                if (jj_2_266(2))
                                {
                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 274:
                                        case 275:
                                            {
                                                diskClause = DiskSegmentationClause();
                                                addClause.DiskAttributes = diskClause;
                                                break;
                                            }

                                        case 291:
                                            {
                                                physicalCharacteristics = StoreAsClause();
                                                addClause.PhysicalCharacteristics = physicalCharacteristics;
                                                break;
                                            }

                                        case 144:
                                        case 147:
                                        case 284:
                                        case 285:
                                        case 286:
                                        case 287:
                                        case 288:
                                        case 289:
                                        case 290:
                                        case 315:
                                        case 316:
                                        case 335:
                                        case 336:
                                            {
                                                // The same joining rule applies: every item, the
                                                // last included, is followed by "\n\t".
                                                strBuff = new StringBuilder();
                                                while (true)
                                                {
                                                    physicalCharacteristics = PhysicalCharacteristics();
                                                    strBuff.Append(physicalCharacteristics + "\n\t");
                                                    if (jj_2_265(2))
                                                    {
                                                        ;
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                                addClause.PhysicalCharacteristics = strBuff.ToString();
                                                break;
                                            }

                                        default:
                                            {
                                                choiceGenerations[550] = jj_gen;
                                                jj_consume_token(-1);
                                                throw new ParseException();
                                            }

                                    }
                                }
                                break;
                            }

                        // This default covers only the case where the peeked token is neither 20
                        // nor 434.
                        default:
                            {
                                choiceGenerations[551] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                            }

                    }
                }
            }
            else
            {
                // This point is reached when neither jj_2_268 nor jj_2_269 accepts. The clause
                // must then begin with kind 164, 153 or 150, or parsing fails.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                {
                    case 164:
                    case 153:
                        {
                            // Kind 164 is left entirely to PartitionListAttributes and stored as
                            // Partition. Kind 153 is parsed inline below.
                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                            {
                                case 164:
                                    {
                                        partitionListAttributes = PartitionListAttributes();
                                        addClause.Partition = partitionListAttributes;
                                        break;
                                    }

                                case 153:
                                    {
                                        // Tokens 153 and 255 are stored as Partitioning and
                                        // PartitionKey. A kind-434 list of at least one name
                                        // separated by kind 19 and closed by kind 435 follows.
                                        jj_consume_token(153);
                                        addClause.Partitioning = getToken(0).image;
                                        jj_consume_token(255);
                                        addClause.PartitionKey = getToken(0).image;
                                        jj_consume_token(434);
                                        partitionDefinition = GenericObjectName();
                                        partitionDefinitionVector.Add(partitionDefinition);
                                        // Names are gathered in input order until the next token
                                        // is not kind 19.
                                        while (true)
                                        {
                                            if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 19)
                                            {
                                                choiceGenerations[552] = jj_gen;
                                                break;
                                            }
                                            jj_consume_token(19);
                                            partitionDefinition = GenericObjectName();
                                            partitionDefinitionVector.Add(partitionDefinition);
                                        }
                                        jj_consume_token(435);
                                        addClause.ColumnArrayList = partitionDefinitionVector;
                                        // The suffix is optional. If kind 258 appears, kind 141
                                        // must follow, and their texts fill Using and Hashing.
                                        if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) == 258)
                                        {
                                            jj_consume_token(258);
                                            addClause.Using = getToken(0).image;
                                            jj_consume_token(141);
                                            addClause.Hashing = getToken(0).image;
                                        }
                                        else
                                        {
                                            choiceGenerations[553] = jj_gen;
                                            ;
                                        }
                                        break;
                                    }

                                default:
                                    {
                                        choiceGenerations[554] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();
                                    }

                            }
                            break;
                        }

                    // Overflow form: kinds 150 and 290 fill Overflow and Storage. A
                    // StringStorageClause result must then sit between kinds 434 and 435.
                    case 150:
                        {
                            jj_consume_token(150);
                            addClause.Overflow = getToken(0).image;
                            jj_consume_token(290);
                            addClause.Storage = getToken(0).image;
                            jj_consume_token(434);
                            // The string returned by StringStorageClause is stored unchanged in
                            // PhysicalStorageAttributes. The brackets around it are consumed but
                            // not recorded.
                            stringValue = StringStorageClause();
                            addClause.PhysicalStorageAttributes = stringValue;
                            jj_consume_token(435);
                            break;
                        }

                    // A token of any kind other than 164, 153 or 150 ends the parse with a
                    // ParseException.
                    default:
                        {
                            choiceGenerations[555] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                        }

                }
            }
            // Only a parse that reaches this point returns. The result carries exactly the
            // properties set along the one branch that matched.
            return addClause;
        }
        #endregion Public Methods

    }
}
