/*
 * Recursive-descent routines that turn a token stream into statement objects: one alters a column,
 * one drops one or more named objects, one reads a column definition, and two others each consume
 * a single token. AlterColumnClause calls CreateColumn for the column definition and then reads
 * optional trailing clauses in a fixed order. All routines share the parser's token state.
 * jj_consume_token advances past a token of the given kind, and getToken(0).image then gives that
 * token's text. The next token's kind is cached in jj_ntk_Renamed_Field, where -1 means it must be
 * fetched with jj_ntk(). Choices come from that kind or from jj_2_N predicates that look N tokens
 * ahead; a required choice with no match stores jj_gen in choiceGenerations and throws
 * ParseException, while an optional one only stores jj_gen and moves on.
 */
using System;
using System.Collections;
using System.Text;

using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.drop;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.select;
	
namespace com.zenvatix.swissqlapi.sql.parser
{
	
public partial class ALLSQL : ALLSQLConstants
{
    /// <summary>
    /// Builds an AlterColumnClause from a kind-11 token, an optional kind-20 token, and a full
    /// column definition. These are followed by optional storage, collation, add, drop and
    /// set-default parts, in that fixed order. Each part is tried once, so a part written out of
    /// this order is not read here and is left in the stream for the caller. Fields of parts that
    /// are absent stay at whatever the new AlterColumnClause holds by default.
    /// </summary>
    public com.zenvatix.swissqlapi.sql.statement.alter.AlterColumnClause AlterColumnClause()
    {
        // The single result object; every branch below writes into it, and it is returned even
        // when no optional part matched.
        com.zenvatix.swissqlapi.sql.statement.alter.AlterColumnClause alterColumn = new com.zenvatix.swissqlapi.sql.statement.alter.AlterColumnClause();
        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createColumn = null;
        String disk = null;
        String physical = null;
        // The leading token is required; if the next token is not kind 11, jj_consume_token fails
        // before any field is set.
        jj_consume_token(11);
        // getToken(0) is read right after the consume, so it holds the text of the kind-11 token
        // just matched, kept verbatim in Alter.
        alterColumn.Alter = getToken(0).image;
        // Two-token lookahead decides whether the optional kind-20 token is present before the
        // column definition; without it the parse goes straight to CreateColumn.
        if (jj_2_281(2))
        {
            jj_consume_token(20);
            alterColumn.Column = getToken(0).image;
        }
        // The whole column definition (name, type, constraints, defaults) is delegated to
        // CreateColumn, which also consumes its tokens, so the checks below see only what follows
        // the definition.
        createColumn = CreateColumn();
        alterColumn.CreateColumn = createColumn;
        // The storage part is optional and guarded by lookahead; once inside, one of the three
        // forms below must match or a ParseException is thrown.
        if (jj_2_283(2))
        {
            // Uses the cached next-token kind when one is present (not -1); otherwise jj_ntk()
            // looks it up. The same pattern recurs at every switch in this file.
            int jj_ntk_renamed_field = jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field;
            switch (jj_ntk_renamed_field)
            {
                case 274:
                case 275:
                    {
                        // Kinds 274 and 275 both start the disk segmentation form; its text is
                        // stored as returned, without change.
                        disk = DiskSegmentationClause();
                        alterColumn.DiskAttributes = disk;
                        break;
                    }

                // Any of these kinds starts a run of physical characteristics; the run is read by
                // the loop below, not just one item.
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
                        // Collects every characteristic into one string, because
                        // PhysicalCharacteristics receives a single string value.
                        StringBuilder builder = new StringBuilder();
                        // A do-while reads at least one item and continues while a two-token
                        // lookahead says another follows. Each item is appended with "\n\t" after
                        // it, so items "A" and "B" become "A\n\tB\n\t", trailing separator
                        // included.
                        do
                        {
                            physical = PhysicalCharacteristics();
                            builder.Append(physical + "\n\t");
                        } while (jj_2_282(2));
                        alterColumn.PhysicalCharacteristics = builder.ToString();
                        break;
                    }

                // Kind 291 takes the store-as form; its result goes into the same
                // PhysicalCharacteristics field as the loop above, so the two forms share one
                // field.
                case 291:
                    {
                        physical = StoreAsClause();
                        alterColumn.PhysicalCharacteristics = physical;
                        break;
                    }

                // Reached only if the lookahead above let the storage part start with a kind none
                // of these cases handle; the choice is recorded and parsing fails.
                default:
                    choiceGenerations[585] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();

            }
        }
        // Optional collation part, chosen directly on the next kind rather than by a lookahead
        // predicate; any kind other than 132 skips it.
        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
        {
            case 132:
                {
                    // Once kind 132 is seen, a kind-419 token must follow for the collation name;
                    // a missing name throws from jj_consume_token.
                    jj_consume_token(132);
                    alterColumn.Collate = getToken(0).image;
                    jj_consume_token(419);
                    alterColumn.CollationName = getToken(0).image;
                    // The null-ability suffix is only allowed after a collation here; without a
                    // kind-132 token these tokens are not read by this routine.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 47:
                        case 48:
                            {
                                // Kind 48 alone stores its single token text; kind 47 must be
                                // followed by 48 and both texts are joined.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 48:
                                        {
                                            jj_consume_token(48);
                                            alterColumn.NullOrNotNull = getToken(0).image;
                                            break;
                                        }

                                    // Two-token form: with images X and Y the stored value is "X
                                    // Y", a single space between them.
                                    case 47:
                                        {
                                            jj_consume_token(47);
                                            string not = getToken(0).image;
                                            jj_consume_token(48);
                                            string nullVar = not + " " + getToken(0).image;
                                            alterColumn.NullOrNotNull = nullVar;
                                            break;
                                        }

                                    // Unreachable from the outer cases 47 and 48, which are both
                                    // handled above; kept as the standard required-choice failure.
                                    default:
                                        choiceGenerations[586] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();

                                }
                                break;
                            }

                        // No null-ability suffix after the collation; only the choice is recorded.
                        default:
                            choiceGenerations[587] = jj_gen;
                            break;
                    }
                    break;
                }

            // No collation part; parsing continues with the add part.
            default:
                choiceGenerations[588] = jj_gen;
                break;
        }
        // Optional add part, guarded by two-token lookahead; once kind 8 is consumed, one of the
        // two following forms is required.
        if (jj_2_284(2))
        {
            jj_consume_token(8);
            alterColumn.Add = getToken(0).image;
            // Kind 156 needs a kind-419 identifier after it; kind 155 stands alone.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                // Scope is also written by the drop part below, so when both parts use kind 156
                // the drop part's text is the one left in Scope.
                case 156:
                    {
                        jj_consume_token(156);
                        alterColumn.Scope = getToken(0).image;
                        jj_consume_token(419);
                        alterColumn.AddScopeIdentifier = getToken(0).image;
                        break;
                    }

                // Shares AddOrDropRowguidcol with the drop part; whichever part runs later leaves
                // its text there.
                case 155:
                    {
                        jj_consume_token(155);
                        alterColumn.AddOrDropRowguidcol = getToken(0).image;
                        break;
                    }

                // Kind 8 with neither follower is a syntax error.
                default:
                    choiceGenerations[589] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();

            }
        }
        // Optional drop part, guarded by lookahead; after kind 136 one of three forms must follow.
        if (jj_2_285(2))
        {
            jj_consume_token(136);
            alterColumn.Drop = getToken(0).image;
            // Kind 22 stores its text alone; kind 156 requires kind 268 or 270 after it; kind 155
            // stands alone.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                // DefaultString written here is overwritten by the set-default part below if that
                // part also appears.
                case 22:
                    {
                        jj_consume_token(22);
                        alterColumn.DefaultString = getToken(0).image;
                        break;
                    }

                // The scope text overwrites any value set by the add part's kind-156 form.
                case 156:
                    {
                        jj_consume_token(156);
                        alterColumn.Scope = getToken(0).image;
                        // RestrictOrCascade gets the text of whichever of 268 or 270 was consumed;
                        // one of them is required after kind 156.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 268:
                                {
                                    jj_consume_token(268);
                                    alterColumn.RestrictOrCascade = getToken(0).image;
                                    break;
                                }

                            case 270:
                                {
                                    jj_consume_token(270);
                                    alterColumn.RestrictOrCascade = getToken(0).image;
                                    break;
                                }

                            default:
                                choiceGenerations[590] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();

                        }
                        break;
                    }

                // Same field as the add part's kind-155 form.
                case 155:
                    {
                        jj_consume_token(155);
                        alterColumn.AddOrDropRowguidcol = getToken(0).image;
                        break;
                    }

                // Kind 136 with none of 22, 156 or 155 after it is a syntax error.
                default:
                    choiceGenerations[591] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();

            }
        }
        // Optional set-default part, chosen on the next kind being 57; it is the last thing read
        // before returning.
        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
        {
            // The order 57 then 22 then a value is fixed; a missing kind-22 token throws from
            // jj_consume_token.
            case 57:
                {
                    jj_consume_token(57);
                    alterColumn.SetString = getToken(0).image;
                    jj_consume_token(22);
                    alterColumn.DefaultString = getToken(0).image;
                    // Two-token lookahead picks a kind-419 value first; only if that fails is the
                    // next kind tested for 424 or 428.
                    if (jj_2_286(2))
                    {
                        jj_consume_token(419);
                        alterColumn.DefaultValue = getToken(0).image;
                    }
                    else
                    {
                        // In every branch the value's text is stored in DefaultValue as it
                        // appears, without change.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 424:
                                {
                                    jj_consume_token(424);
                                    alterColumn.DefaultValue = getToken(0).image;
                                    break;
                                }

                            case 428:
                                {
                                    jj_consume_token(428);
                                    alterColumn.DefaultValue = getToken(0).image;
                                    break;
                                }

                            // After kinds 57 and 22, a value of kind 419, 424 or 428 is required.
                            default:
                                choiceGenerations[592] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();

                        }
                    }
                    break;
                }

            // No set-default part; the clause is complete.
            default:
                choiceGenerations[593] = jj_gen;
                break;
        }
        // Returns the clause with only the fields of the parts actually matched filled in.
        return alterColumn;
    }

    /// <summary>
    /// Consumes one kind-171 token and returns nothing. The PhysicalAttributesClause it creates is
    /// neither filled nor returned, so callers get no data from this routine, only the token
    /// advance.
    /// </summary>
    public void partitionDetails()
    {
        com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause attributesClause = new com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause();
        jj_consume_token(171);
    }

    /// <summary>
    /// Consumes one kind-290 token, failing through jj_consume_token if the next token is a
    /// different kind; nothing is recorded.
    /// </summary>
    public void physicalStorageAttributes()
    {
        jj_consume_token(290);
    }

    /// <summary>
    /// Builds a DropStatement from a kind-136 token, an object-kind keyword form, an optional
    /// two-token pair, one or more table objects, and an optional trailing option. The table
    /// objects are collected in order into TableNameVector.
    /// </summary>
    public com.zenvatix.swissqlapi.sql.statement.drop.DropStatement dropStatement()
    {
        com.zenvatix.swissqlapi.sql.statement.drop.DropStatement dropStatement = new com.zenvatix.swissqlapi.sql.statement.drop.DropStatement();
        com.zenvatix.swissqlapi.sql.statement.update.TableObject tableObject = new com.zenvatix.swissqlapi.sql.statement.update.TableObject();
        // Holds the TableObject results in source order; it always has at least one entry, because
        // the first TableObject call is unconditional.
        ArrayList tableNameVector = new ArrayList();
        jj_consume_token(136);
        dropStatement.Drop = getToken(0).image;
        // Picks the object-kind form; each form stores the text of its last required token in
        // TableOrSequence.
        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
        {
            case 58:
            case 241:
                {
                    // Kind 241 is an optional prefix that is consumed but not stored; kind 58 must
                    // follow either way.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 241:
                            {
                                jj_consume_token(241);
                                break;
                            }

                        default:
                            choiceGenerations[594] = jj_gen;
                            break;
                    }
                    // The kind-58 token's text goes into TableOrSequence, so any kind-241 prefix
                    // leaves no trace in the result.
                    jj_consume_token(58);
                    dropStatement.TableOrSequence = getToken(0).image;
                    break;
                }

            case 74:
            case 75:
                {
                    // Kind 75 is an optional prefix kept in MaterializedView; kind 74 is then
                    // required and stored in TableOrSequence.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 75:
                            {
                                jj_consume_token(75);
                                dropStatement.MaterializedView = getToken(0).image;
                                break;
                            }

                        default:
                            choiceGenerations[595] = jj_gen;
                            break;
                    }
                    jj_consume_token(74);
                    dropStatement.TableOrSequence = getToken(0).image;
                    break;
                }

            // Kinds 59, 343 and 288 are each single-token forms that store their text directly.
            case 59:
                {
                    jj_consume_token(59);
                    dropStatement.TableOrSequence = getToken(0).image;
                    break;
                }

            case 343:
                {
                    jj_consume_token(343);
                    dropStatement.TableOrSequence = getToken(0).image;
                    break;
                }

            case 288:
                {
                    jj_consume_token(288);
                    dropStatement.TableOrSequence = getToken(0).image;
                    break;
                }

            // The next token starts none of the object-kind forms, so the drop cannot be parsed.
            default:
                choiceGenerations[596] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();

        }
        // Two-token lookahead checks for the kind-352 then kind-27 pair before any table object is
        // read.
        if (jj_2_287(2))
        {
            string exist = "";
            jj_consume_token(352);
            exist = getToken(0).image;
            jj_consume_token(27);
            // The pair's two texts are joined with one space; with images X and Y, IfExists
            // becomes "X Y".
            exist = exist + " " + getToken(0).image;
            dropStatement.IfExists = exist;
        }
        // The first table object is required; the list is never empty when the method returns
        // normally.
        tableObject = TableObject();
        tableNameVector.Add(tableObject);
        // Each further table object must be preceded by a kind-19 token; the loop stops at the
        // first next token of another kind.
        while ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
        {
            jj_consume_token(19);
            tableObject = TableObject();
            tableNameVector.Add(tableObject);
        }
        // Records the generation at which the list loop ended.
        choiceGenerations[597] = jj_gen;
        // The list object itself is stored, so the result refers to the same ArrayList that was
        // filled above.
        dropStatement.TableNameVector = tableNameVector;
        // Optional trailing option, chosen on the next kind being 268, 270 or 272.
        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
        {
            case 268:
            case 270:
            case 272:
                {
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        // Kind 272 is consumed but not recorded in the statement.
                        case 272:
                            {
                                jj_consume_token(272);
                                break;
                            }

                        // Kinds 268 and 270 both store their text in RestrictOrCascade.
                        case 268:
                            {
                                jj_consume_token(268);
                                dropStatement.RestrictOrCascade = getToken(0).image;
                                break;
                            }

                        // Only the kind-270 form may be followed by an optional kind-353 token,
                        // whose text goes into Constraints.
                        case 270:
                            {
                                jj_consume_token(270);
                                dropStatement.RestrictOrCascade = getToken(0).image;
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 353:
                                        {
                                            jj_consume_token(353);
                                            dropStatement.Constraints = getToken(0).image;
                                            break;
                                        }

                                    default:
                                        choiceGenerations[598] = jj_gen;
                                        break;
                                }
                                break;
                            }

                        default:
                            choiceGenerations[599] = jj_gen;

                            jj_consume_token(-1);
                            throw new ParseException();

                    }
                    break;
                }

            // No trailing option; the statement ends after the table objects.
            default:
                choiceGenerations[600] = jj_gen;
                break;
        }
        // Fields for absent optional parts are left as the new DropStatement holds them by
        // default.
        return dropStatement;
    }

    /// <summary>
    /// Builds one CreateColumn. A definition that starts with a name, found by three-token
    /// lookahead, takes an optional type, an optional collation, an optional kind-155 token and an
    /// optional attribute tail. One without a name must consist of an optional identity clause
    /// followed by constraints. Both then may end with a storage-level pair. The attribute tail
    /// comes in three orderings: not-null first, default first, or constraints first.
    /// </summary>
    public com.zenvatix.swissqlapi.sql.statement.create.CreateColumn CreateColumn()
    {
        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createColumn = new com.zenvatix.swissqlapi.sql.statement.create.CreateColumn();
        com.zenvatix.swissqlapi.sql.statement.create.Datatype dataTypeClass;
        String columnName = null;
        // This initial object is only a placeholder; every use below replaces it with the result
        // of a Constraint call.
        com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraints = new com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause();
        // One list is shared by every constraint loop in this method, so all Constraint results
        // land in it in source order, and ConstraintClause always refers to this same list.
        ArrayList constraintsVector = new ArrayList();
        com.zenvatix.swissqlapi.sql.statement.create.NotNull notnul = new com.zenvatix.swissqlapi.sql.statement.create.NotNull();
        // Three tokens of lookahead decide whether the definition begins with a column name;
        // otherwise the else branch at the end requires the constraints-only form.
        if (jj_2_309(3))
        {
            // GenericObjectName consumes the name and returns its text, which is stored directly.
            columnName = GenericObjectName();
            createColumn.ColumnName = columnName;
            // The type is optional: if the next kind is in neither case list, the choice is
            // recorded and no type is set.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 217:
                case 219:
                case 220:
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
                case 427:
                    {
                        // Repeats the outer kinds so each can be routed: all but 419 go to
                        // Datatype(), and 419 is read as a user-defined type name.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 217:
                            case 219:
                            case 220:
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
                            case 427:
                                {
                                    dataTypeClass = Datatype();
                                    createColumn.Datatype = dataTypeClass;
                                    break;
                                }

                            // A kind-419 token here is a user-defined type name, optionally
                            // followed by a bracketed pair of numbers.
                            case 419:
                                {
                                    StringBuilder vString = new StringBuilder();
                                    // Only this first token's text is appended; the bracketed
                                    // tokens that follow are consumed but never added to vString.
                                    jj_consume_token(419);
                                    vString.Append(getToken(0).image);
                                    // Kind 434 opens the optional suffix: one kind-428 token, then
                                    // optionally kind 19 and another kind-428 token, then a
                                    // required kind-435 token.
                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 434:
                                            {
                                                jj_consume_token(434);
                                                // The values of the kind-428 tokens are not kept
                                                // anywhere in the column.
                                                jj_consume_token(428);
                                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                {
                                                    case 19:
                                                        {
                                                            jj_consume_token(19);
                                                            jj_consume_token(428);
                                                            break;
                                                        }

                                                    default:
                                                        choiceGenerations[601] = jj_gen;
                                                        break;
                                                }
                                                // A suffix opened by kind 434 must end with kind
                                                // 435, or jj_consume_token fails.
                                                jj_consume_token(435);
                                                break;
                                            }

                                        default:
                                            choiceGenerations[602] = jj_gen;
                                            break;
                                    }
                                    // With name text "T" and any suffix, UserDefinedDatatype is
                                    // just "T", since only the first token was appended.
                                    createColumn.UserDefinedDatatype = vString.ToString();
                                    break;
                                }

                            default:
                                choiceGenerations[603] = jj_gen;

                                jj_consume_token(-1);
                                throw new ParseException();

                        }
                        break;
                    }

                // No type follows the name; the definition continues with the optional collation.
                default:
                    choiceGenerations[604] = jj_gen;
                    break;
            }
            // Two-token lookahead for the collation; the name after kind 132 is read with
            // GenericObjectName, so it may be any form that routine accepts.
            if (jj_2_288(2))
            {
                jj_consume_token(132);
                createColumn.Collate = getToken(0).image;
                columnName = GenericObjectName();
                createColumn.CollationName = columnName;
            }
            // An optional kind-155 token is consumed and discarded; it sets no field.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 155:
                    {
                        jj_consume_token(155);
                        break;
                    }

                default:
                    choiceGenerations[605] = jj_gen;
                    break;
            }
            // Guards the whole attribute tail; if the lookahead fails, the definition has only
            // name, type and collation before the storage-level check.
            if (jj_2_307(2))
            {
                // Three-token lookahead selects the not-null-first ordering; if it fails, a
                // default-first or a constraints-first ordering is tried.
                if (jj_2_305(3))
                {
                    notnul = NotNull();
                    createColumn.NotNull = notnul;
                    // Optional kind-263 token, kept as AutoIncrement, allowed only directly after
                    // the not-null part in this ordering.
                    if (jj_2_289(2))
                    {
                        jj_consume_token(263);
                        createColumn.AutoIncrement = getToken(0).image;
                    }
                    // Lookahead decides whether anything follows the not-null part; if not, the
                    // tail ends here.
                    if (jj_2_295(2))
                    {
                        // Either a default comes next, with an optional identity clause and
                        // constraints after it, or the constraints-first form is required.
                        if (jj_2_294(2))
                        {
                            Default(createColumn);
                            // After the default, the identity clause and constraints are one
                            // optional unit; when entered, at least one constraint is required.
                            if (jj_2_291(2))
                            {
                                // Kind 80 starts the identity clause: kind 81 alone, or kind 35
                                // then kind 22, followed in both cases by a required kind-12
                                // token. The same shape repeats in every ordering below and writes
                                // the same fields.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 80:
                                        {
                                            jj_consume_token(80);
                                            createColumn.Generated = getToken(0).image;
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 81:
                                                    {
                                                        jj_consume_token(81);
                                                        createColumn.Always = getToken(0).image;
                                                        break;
                                                    }

                                                case 35:
                                                    {
                                                        jj_consume_token(35);
                                                        createColumn.ByForAlways = getToken(0).image;
                                                        jj_consume_token(22);
                                                        createColumn.DefaultForIdentity = getToken(0).image;
                                                        break;
                                                    }

                                                default:
                                                    choiceGenerations[606] = jj_gen;
                                                    jj_consume_token(-1);
                                                    throw new ParseException();

                                            }
                                            // The kind-12 token closes the identity clause in both
                                            // forms; a missing one throws from jj_consume_token.
                                            jj_consume_token(12);
                                            createColumn.IdentityAs = getToken(0).image;
                                            break;
                                        }

                                    default:
                                        choiceGenerations[607] = jj_gen;
                                        break;
                                }
                                // Reads at least one constraint and continues while two-token
                                // lookahead says another follows; every result is appended to the
                                // shared list.
                                while (true)
                                {
                                    constraints = Constraint(createColumn);
                                    constraintsVector.Add(constraints);
                                    if (jj_2_290(2))
                                    {
                                    }
                                    else
                                        break;
                                }
                                // Stores the shared list; later loops may add more entries to the
                                // same list, and the reference stays the same.
                                createColumn.ConstraintClause = constraintsVector;
                            }
                        }
                        else
                        {
                            // These kinds can start an identity clause or a constraint; only kind
                            // 80 enters the identity clause, and every other listed kind goes
                            // straight to the constraint loop.
                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                            {
                                case 17:
                                case 21:
                                case 22:
                                case 47:
                                case 48:
                                case 80:
                                case 172:
                                case 263:
                                case 276:
                                case 277:
                                case 280:
                                case 281:
                                    {
                                        // A next kind other than 80 records the choice and leaves
                                        // the token for Constraint to consume.
                                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                        {
                                            case 80:
                                                {
                                                    jj_consume_token(80);
                                                    createColumn.Generated = getToken(0).image;
                                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                    {
                                                        case 81:
                                                            {
                                                                jj_consume_token(81);
                                                                createColumn.Always = getToken(0).image;
                                                                break;
                                                            }

                                                        case 35:
                                                            {
                                                                jj_consume_token(35);
                                                                createColumn.ByForAlways = getToken(0).image;
                                                                jj_consume_token(22);
                                                                createColumn.DefaultForIdentity = getToken(0).image;
                                                                break;
                                                            }

                                                        default:
                                                            choiceGenerations[608] = jj_gen;
                                                            jj_consume_token(-1);
                                                            throw new ParseException();

                                                    }
                                                    jj_consume_token(12);
                                                    createColumn.IdentityAs = getToken(0).image;
                                                    break;
                                                }

                                            default:
                                                choiceGenerations[609] = jj_gen;
                                                break;
                                        }
                                        // The constraints are required in this form; Constraint is
                                        // called at least once.
                                        while (true)
                                        {
                                            constraints = Constraint(createColumn);
                                            constraintsVector.Add(constraints);
                                            if (jj_2_292(2))
                                            {
                                            }
                                            else
                                                break;
                                        }
                                        createColumn.ConstraintClause = constraintsVector;
                                        // In this branch a default may only come after the
                                        // constraints, and only if lookahead finds one.
                                        if (jj_2_293(2))
                                            Default(createColumn);
                                        break;
                                    }

                                default:
                                    choiceGenerations[610] = jj_gen;

                                    jj_consume_token(-1);
                                    throw new ParseException();

                            }
                        }
                    }
                }
                else
                {
                    // Default-first ordering, chosen by lookahead; if it fails, the tail must
                    // begin with the identity clause or constraints.
                    if (jj_2_306(2))
                    {
                        Default(createColumn);
                        // Optional kind-263 token directly after the default, stored in
                        // AutoIncrement.
                        if (jj_2_296(2))
                        {
                            jj_consume_token(263);
                            createColumn.AutoIncrement = getToken(0).image;
                        }
                        // Lookahead decides whether anything follows the default; if not, the tail
                        // ends after it.
                        if (jj_2_301(2))
                        {
                            // Three-token lookahead picks a not-null part next; otherwise a
                            // constraints-first form with an optional trailing not-null part is
                            // required.
                            if (jj_2_300(3))
                            {
                                notnul = NotNull();
                                createColumn.NotNull = notnul;
                                // After the not-null part, the identity clause is optional and is
                                // decided on the next kind being 80.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 80:
                                        {
                                            jj_consume_token(80);
                                            createColumn.Generated = getToken(0).image;
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 81:
                                                    {
                                                        jj_consume_token(81);
                                                        createColumn.Always = getToken(0).image;
                                                        break;
                                                    }

                                                case 35:
                                                    {
                                                        jj_consume_token(35);
                                                        createColumn.ByForAlways = getToken(0).image;
                                                        jj_consume_token(22);
                                                        createColumn.DefaultForIdentity = getToken(0).image;
                                                        break;
                                                    }

                                                default:
                                                    choiceGenerations[611] = jj_gen;
                                                    jj_consume_token(-1);
                                                    throw new ParseException();

                                            }
                                            jj_consume_token(12);
                                            createColumn.IdentityAs = getToken(0).image;
                                            break;
                                        }

                                    default:
                                        choiceGenerations[612] = jj_gen;
                                        break;
                                }
                                // Constraints are optional after the not-null part here, unlike
                                // the other forms, where reaching the loop means at least one is
                                // required.
                                if (jj_2_298(2))
                                {
                                    while (true)
                                    {
                                        constraints = Constraint(createColumn);
                                        constraintsVector.Add(constraints);
                                        if (jj_2_297(2))
                                        {
                                        }
                                        else
                                            break;
                                    }
                                    createColumn.ConstraintClause = constraintsVector;
                                }
                            }
                            else
                            {
                                // The same set of starting kinds as elsewhere; a next token
                                // outside it makes the default-first ordering fail.
                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 17:
                                    case 21:
                                    case 22:
                                    case 47:
                                    case 48:
                                    case 80:
                                    case 172:
                                    case 263:
                                    case 276:
                                    case 277:
                                    case 280:
                                    case 281:
                                        {
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 80:
                                                    {
                                                        jj_consume_token(80);
                                                        createColumn.Generated = getToken(0).image;
                                                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                        {
                                                            case 81:
                                                                {
                                                                    jj_consume_token(81);
                                                                    createColumn.Always = getToken(0).image;
                                                                    break;
                                                                }

                                                            case 35:
                                                                {
                                                                    jj_consume_token(35);
                                                                    createColumn.ByForAlways = getToken(0).image;
                                                                    jj_consume_token(22);
                                                                    createColumn.DefaultForIdentity = getToken(0).image;
                                                                    break;
                                                                }

                                                            default:
                                                                choiceGenerations[613] = jj_gen;
                                                                jj_consume_token(-1);
                                                                throw new ParseException();

                                                        }
                                                        jj_consume_token(12);
                                                        createColumn.IdentityAs = getToken(0).image;
                                                        break;
                                                    }

                                                default:
                                                    choiceGenerations[614] = jj_gen;
                                                    break;
                                            }
                                            // At least one constraint, more while lookahead finds
                                            // them, all appended to the shared list.
                                            while (true)
                                            {
                                                constraints = Constraint(createColumn);
                                                constraintsVector.Add(constraints);
                                                if (jj_2_299(2))
                                                {
                                                }
                                                else
                                                    break;
                                            }
                                            createColumn.ConstraintClause = constraintsVector;
                                            // Kinds 47, 48 and 276 start a trailing not-null part;
                                            // any other kind ends the tail without one.
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                            {
                                                case 47:
                                                case 48:
                                                case 276:
                                                    {
                                                        notnul = NotNull();
                                                        createColumn.NotNull = notnul;
                                                        break;
                                                    }

                                                default:
                                                    choiceGenerations[615] = jj_gen;
                                                    break;
                                            }
                                            break;
                                        }

                                    default:
                                        choiceGenerations[616] = jj_gen;

                                        jj_consume_token(-1);
                                        throw new ParseException();

                                }
                            }
                        }
                    }
                    else
                    {
                        // Constraints-first ordering: a next kind outside this set means the tail
                        // cannot be parsed, and ParseException is thrown.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 17:
                            case 21:
                            case 22:
                            case 47:
                            case 48:
                            case 80:
                            case 172:
                            case 263:
                            case 276:
                            case 277:
                            case 280:
                            case 281:
                                {
                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 80:
                                            {
                                                jj_consume_token(80);
                                                createColumn.Generated = getToken(0).image;
                                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                {
                                                    case 81:
                                                        {
                                                            jj_consume_token(81);
                                                            createColumn.Always = getToken(0).image;
                                                            break;
                                                        }

                                                    case 35:
                                                        {
                                                            jj_consume_token(35);
                                                            createColumn.ByForAlways = getToken(0).image;
                                                            jj_consume_token(22);
                                                            createColumn.DefaultForIdentity = getToken(0).image;
                                                            break;
                                                        }

                                                    default:
                                                        choiceGenerations[617] = jj_gen;
                                                        jj_consume_token(-1);
                                                        throw new ParseException();

                                                }
                                                jj_consume_token(12);
                                                createColumn.IdentityAs = getToken(0).image;
                                                break;
                                            }

                                        default:
                                            choiceGenerations[618] = jj_gen;
                                            break;
                                    }
                                    // At least one constraint, with more read while two-token
                                    // lookahead finds another.
                                    while (true)
                                    {
                                        constraints = Constraint(createColumn);
                                        constraintsVector.Add(constraints);
                                        if (jj_2_302(2))
                                        {
                                        }
                                        else
                                            break;
                                    }
                                    createColumn.ConstraintClause = constraintsVector;
                                    // Lookahead guards an optional trailing default and not-null
                                    // pair, which may appear in either order.
                                    if (jj_2_304(2))
                                    {
                                        // Kinds 22 and 76 start with the default and may be
                                        // followed by a not-null part; kinds 47, 48 and 276 start
                                        // with the not-null part and may be followed by a default.
                                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                        {
                                            case 22:
                                            case 76:
                                                {
                                                    Default(createColumn);
                                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                                    {
                                                        case 47:
                                                        case 48:
                                                        case 276:
                                                            {
                                                                notnul = NotNull();
                                                                createColumn.NotNull = notnul;
                                                                break;
                                                            }

                                                        default:
                                                            choiceGenerations[619] = jj_gen;
                                                            break;
                                                    }
                                                    break;
                                                }

                                            // Not-null first, then a default only if lookahead
                                            // finds one.
                                            case 47:
                                            case 48:
                                            case 276:
                                                {
                                                    notnul = NotNull();
                                                    createColumn.NotNull = notnul;
                                                    // Default receives the column and is called for its
                                                    // work on it; any value it returns is not kept here.
                                                    if (jj_2_303(2))
                                                        Default(createColumn);
                                                    break;
                                                }

                                            default:
                                                choiceGenerations[620] = jj_gen;

                                                jj_consume_token(-1);
                                                throw new ParseException();

                                        }
                                    }
                                    break;
                                }

                            default:
                                choiceGenerations[621] = jj_gen;

                                jj_consume_token(-1);
                                throw new ParseException();

                        }
                    }
                }
            }
        }
        else
        {
            // Definition without a leading name: only the identity clause and constraints form is
            // accepted, and at least one constraint must follow.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 17:
                case 21:
                case 22:
                case 47:
                case 48:
                case 80:
                case 172:
                case 263:
                case 276:
                case 277:
                case 280:
                case 281:
                    {
                        // The identity clause is optional even here; a next kind other than 80
                        // passes straight to the constraint loop.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                        {
                            case 80:
                                {
                                    jj_consume_token(80);
                                    createColumn.Generated = getToken(0).image;
                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 81:
                                            {
                                                jj_consume_token(81);
                                                createColumn.Always = getToken(0).image;
                                                break;
                                            }

                                        case 35:
                                            {
                                                jj_consume_token(35);
                                                createColumn.ByForAlways = getToken(0).image;
                                                jj_consume_token(22);
                                                createColumn.DefaultForIdentity = getToken(0).image;
                                                break;
                                            }

                                        default:
                                            choiceGenerations[622] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();

                                    }
                                    jj_consume_token(12);
                                    createColumn.IdentityAs = getToken(0).image;
                                    break;
                                }

                            default:
                                choiceGenerations[623] = jj_gen;
                                break;
                        }
                        // Constraint results are appended to the shared list, which is then stored
                        // in ConstraintClause.
                        while (true)
                        {
                            constraints = Constraint(createColumn);
                            constraintsVector.Add(constraints);
                            if (jj_2_308(2))
                            {
                            }
                            else
                                break;
                        }
                        createColumn.ConstraintClause = constraintsVector;
                        break;
                    }

                default:
                    choiceGenerations[624] = jj_gen;

                    jj_consume_token(-1);
                    throw new ParseException();

            }
        }
        // Optional storage-level ending, checked in both the named and the unnamed cases, by
        // two-token lookahead.
        if (jj_2_310(2))
        {
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 37:
                    {
                        jj_consume_token(37);
                        break;
                    }

                case 86:
                    {
                        jj_consume_token(86);
                        break;
                    }

                default:
                    choiceGenerations[625] = jj_gen;

                    jj_consume_token(-1);
                    throw new ParseException();

            }
            // getToken(0) here is whichever of kind 37 or 86 the switch just consumed, so one
            // assignment covers both cases.
            createColumn.DatapageStorageLevel = getToken(0).image;
            // A kind-250 token must follow the storage level; it is consumed but its text is not
            // stored.
            jj_consume_token(250);
        }
        // Returns the column; fields for parts that were not present keep the values the new
        // CreateColumn starts with.
        return createColumn;
    }
}
}
