/*
 * Parses one constraint clause from the token stream into a PrimaryOrUniqueConstraintClause and
 * returns it as a ConstraintType. The single method reads the clause left to right. First a
 * required head (token 277 with 255, or token 172 with optional extras) builds ConstraintName.
 * Then come optional parts: clustering, sort, a column list between tokens 434 and 435 with
 * per-column sort tokens and an index part, disk attributes, an ON-style target, and trailing
 * tokens that are consumed but not stored. Switch-based choices read the next token kind through
 * the cached jj_ntk_Renamed_Field, and text is copied into the clause from getToken(0).image right
 * after each consume. A choice with no matching branch throws ParseException, so no partly built
 * clause is returned.
 */
using System;

using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.drop;
using com.zenvatix.swissqlapi.sql.exception;

using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.misc;
using com.zenvatix.swissqlapi.sql.statement.update;



using System.Text;

using System.Collections;
using com.zenvatix.swissqlapi.sql.parser;

using com.zenvatix.swissqlapi.sql;

namespace com.zenvatix.swissqlapi.sql.parser {
    public partial class ALLSQL : ALLSQLConstants {
        /// <summary>
        /// Parses the clause and returns the filled PrimaryOrUniqueConstraintClause typed as
        /// ConstraintType. Apart from the parser's token position, it keeps no state between calls.
        /// Callers get either the clause or an exception, never a partly read result. Properties
        /// for parts that do not appear in the input keep whatever values the clause already had
        /// after construction.
        /// </summary>
        public ConstraintType PrimaryOrUniqueConstraintClause() {
            // The result object. Each recognised part writes to it as soon as it is read, so the
            // order of assignments follows the order of the clause text.
            PrimaryOrUniqueConstraintClause cc = new PrimaryOrUniqueConstraintClause();
            // Column names in the order they appear, one entry per name, repeats included. It is
            // handed to ConstraintColumnNames only when the column list is present.
            ArrayList ccn = new ArrayList();
            // Holds the most recently parsed column name, so that a sort token that follows can be
            // keyed to it in constrColSortMap.
            string cd = null;
            // Collects the constraint's head keywords and any optional name or identifier, joined by
            // single spaces. The result becomes ConstraintName.
            StringBuilder constraintName = new StringBuilder();
            // Maps a column name to the image of the sort token written after it. Columns without
            // a sort token get no entry, so a Hashtable lookup for them yields null. Because
            // Hashtable.Add is used, giving the same column name a sort token twice throws
            // ArgumentException rather than ParseException.
            Hashtable constrColSortMap = new Hashtable();
            // Required head. The next token kind is taken from jj_ntk_Renamed_Field, computed by
            // jj_ntk only when the cache holds -1, and selects between the 277 form and the 172
            // form. Any other kind falls to the default and throws.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 277: {
                        jj_consume_token(277);
                        // getToken(0) is read right after the consume, so the appended image is
                        // that of the token just taken. The first image goes in with no leading
                        // space and each later one with one space; for example, images K and L
                        // give "K L".
                        constraintName.Append(getToken(0).image);
                        // In this form 255 is not optional, unlike the 172 form below, and no name
                        // part can follow it.
                        jj_consume_token(255);
                        constraintName.Append(" " + getToken(0).image);
                        break;
                    }
                case 172: {
                        jj_consume_token(172);
                        constraintName.Append(getToken(0).image);
                        // In the 172 form the following 255 is optional. When the next kind is
                        // anything else, the default records the choice point and the name stays
                        // the single 172 image.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 255: {
                                    jj_consume_token(255);
                                    constraintName.Append(" " + getToken(0).image);
                                    // jj_2_342(2) decides whether a name part follows 255. When it
                                    // returns false nothing more is consumed and the name stays
                                    // two images long, such as "K L".
                                    if (jj_2_342(2)) {
                                        // jj_2_341(2) is tried first, so token 426 can be taken
                                        // here as a single token. When that check fails, the
                                        // switch below still accepts 426 through
                                        // GenericObjectName, since 426 is also in its case list.
                                        if (jj_2_341(2)) {
                                            jj_consume_token(426);
                                            constraintName.Append(" " + getToken(0).image);
                                        } else {
                                            // Each listed kind starts a GenericObjectName. Any
                                            // other kind here is an error, because jj_2_342 has
                                            // already chosen to read a name part.
                                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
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
                                                case 108:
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
                                                case 237:
                                                case 239:
                                                case 240:
                                                case 242:
                                                case 243:
                                                case 244:
                                                case 245:
                                                case 250:
                                                case 251:
                                                case 252:
                                                case 255:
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
                                                case 424:
                                                case 425:
                                                case 426:
                                                case 427:
                                                case 428:
                                                case 438: {
                                                        // The return value of GenericObjectName is not kept.
                                                        // The appended text is getToken(0).image read after
                                                        // the call returns, which is the image of the last
                                                        // token that call consumed.
                                                        GenericObjectName();
                                                        constraintName.Append(" " + getToken(0).image);
                                                        break;
                                                    }
                                                default:
                                                    // Records jj_gen in slot 685 of choiceGenerations
                                                    // before failing. Slots 685 through 703 in this
                                                    // method each belong to exactly one choice point.
                                                    choiceGenerations[685] = jj_gen;
                                                    // No case matched. After the call with kind -1 the
                                                    // method throws ParseException, so cc is never
                                                    // returned.
                                                    jj_consume_token(-1);
                                                    throw new ParseException();
                                            }
                                        }
                                    }
                                    break;
                                }
                            default:
                                // A missing 255 is not an error here. Only the generation is
                                // recorded, and the name keeps the single 172 image.
                                choiceGenerations[686] = jj_gen;
                                break;
                        }
                        break;
                    }
                default:
                    // Neither head form matched, so the clause cannot start at this token.
                    choiceGenerations[687] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
            // ConstraintName is fixed at this point; nothing later in the method appends to
            // constraintName.
            cc.ConstraintName = constraintName.ToString();
            // Optional clustering part. Both 278 and 279 are consumed, but only 279 stores its
            // image in Clustered; after 278, Clustered keeps the value the clause already had.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 278:
                case 279: {
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 278: {
                                    jj_consume_token(278);
                                    break;
                                }
                            case 279: {
                                    jj_consume_token(279);
                                    cc.Clustered = getToken(0).image;
                                    break;
                                }
                            default:
                                choiceGenerations[688] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                        break;
                    }
                default:
                    // No clustering token: only the generation is recorded and nothing is
                    // consumed.
                    choiceGenerations[689] = jj_gen;
                    break;
            }
            // Optional sort token placed before any column list. Its image, from kind 13 or 24,
            // goes to SortClause, which is separate from the per-column sort images kept in
            // constrColSortMap.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 13:
                case 24: {
                        // The inner switch repeats the outer kind test so that 13 and 24 each get
                        // their own consume. The outer default is what makes the whole part
                        // optional.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 13: {
                                    jj_consume_token(13);
                                    break;
                                }
                            case 24: {
                                    jj_consume_token(24);
                                    break;
                                }
                            default:
                                choiceGenerations[690] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                        // Set after the inner switch, so getToken(0) is whichever of the two
                        // tokens was consumed.
                        cc.SortClause = getToken(0).image;
                        break;
                    }
                default:
                    choiceGenerations[691] = jj_gen;
                    break;
            }
            // The column list is optional, and the index part is nested inside it. Without 434
            // next, ConstraintColumnNames, ConstrColumnSortClauseMap, OpenBrace, ClosedBrace and
            // UsingIndex are all left unassigned.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 434: {
                        jj_consume_token(434);
                        // OpenBrace is set from a fixed string, not from the token image.
                        cc.OpenBrace = "(";
                        // Once 434 is consumed, at least one name is required. cd keeps that name
                        // so a following sort token can be keyed to it.
                        cd = GenericObjectName();
                        ccn.Add(cd);
                        // The sort token after the first name is guarded by jj_2_343(2), while
                        // names after separators use a plain switch on the next kind. In both
                        // places the image is stored under the name just read.
                        if (jj_2_343(2)) {
                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                case 13: {
                                        jj_consume_token(13);
                                        break;
                                    }
                                case 24: {
                                        jj_consume_token(24);
                                        break;
                                    }
                                default:
                                    choiceGenerations[692] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                            }
                            // Keyed by the first column's name. This Add cannot collide, because
                            // the map is empty until now.
                            constrColSortMap.Add(cd, getToken(0).image);
                        }
                        // Each further column must be introduced by token 19, and the loop ends at
                        // the first next token that is not 19. A consumed 19 always commits the
                        // loop to reading another name.
                        while (true) {
                            if ((jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) != 19) {
                                // Leaving the loop records the generation for slot 693 without
                                // consuming anything.
                                choiceGenerations[693] = jj_gen;
                                break;
                            }
                            jj_consume_token(19);
                            // cd is overwritten for every column, so the map below always pairs a
                            // sort token with the name directly before it.
                            cd = GenericObjectName();
                            ccn.Add(cd);
                            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                case 13:
                                case 24: {
                                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                            case 13: {
                                                    jj_consume_token(13);
                                                    break;
                                                }
                                            case 24: {
                                                    jj_consume_token(24);
                                                    break;
                                                }
                                            default:
                                                choiceGenerations[694] = jj_gen;
                                                jj_consume_token(-1);
                                                throw new ParseException();
                                        }
                                        // Example: for names a, b, a where only the second a
                                        // carries a sort token, ccn holds [a, b, a] and the map
                                        // holds only a. If both a entries carried one, the second
                                        // Add would throw ArgumentException because key a is
                                        // already present.
                                        constrColSortMap.Add(cd, getToken(0).image);
                                        break;
                                    }
                                default:
                                    choiceGenerations[695] = jj_gen;
                                    break;
                            }
                        }
                        // ccn always holds at least one name here, because the first
                        // GenericObjectName is mandatory. The sort map may be empty.
                        cc.ConstraintColumnNames = ccn;
                        cc.ConstrColumnSortClauseMap = constrColSortMap;
                        jj_consume_token(435);
                        // Like OpenBrace, ClosedBrace comes from a fixed string, and it is set
                        // only after token 435 is consumed.
                        cc.ClosedBrace = ")";
                        // Optional index part, reachable only after the column list. Once 258 is
                        // seen, 288 must follow it.
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 258: {
                                    String temp = new string("".ToCharArray());
                                    StringBuilder str = new StringBuilder();
                                    jj_consume_token(258);
                                    str.Append(getToken(0).image + " ");
                                    jj_consume_token(288);
                                    str.Append(getToken(0).image);
                                    // jj_2_344(2) decides whether TablespaceClause runs. When it
                                    // is false, the starting value of temp is never appended.
                                    if (jj_2_344(2)) {
                                        temp = TablespaceClause();
                                        str.Append(temp);
                                    }
                                    // UsingIndex is set only inside this case; without 258 it
                                    // keeps its earlier value.
                                    cc.UsingIndex = str.ToString();
                                    break;
                                }
                            default:
                                choiceGenerations[696] = jj_gen;
                                break;
                        }
                        break;
                    }
                default:
                    choiceGenerations[697] = jj_gen;
                    break;
            }
            // Optional attribute part, chosen by jj_2_347(2). Token 76 is stored in With, then a
            // loop reads one or more entries into DiskAttr, each made of a key token, token 445
            // and a value token 428.
            if (jj_2_347(2)) {
                jj_consume_token(76);
                cc.With = getToken(0).image;
                // A new table is built on each call and attached to cc only after the loop ends.
                Hashtable DiskAttr = new Hashtable();
                while (true) {
                    // key is reset on every pass and reassigned from the consumed token before
                    // use, so its starting value is never stored.
                    string key = "";
                    // The key must be one of kinds 283, 104, 105 or 106. Any other kind throws, so
                    // the loop can never add an entry without a key.
                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 283: {
                                jj_consume_token(283);
                                break;
                            }
                        case 104: {
                                jj_consume_token(104);
                                break;
                            }
                        case 105: {
                                jj_consume_token(105);
                                break;
                            }
                        case 106: {
                                jj_consume_token(106);
                                break;
                            }
                        default:
                            choiceGenerations[698] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                    }
                    key = getToken(0).image;
                    // Kinds 445 and 428 are both required after the key. Only the image of 428 is
                    // kept, as the value.
                    jj_consume_token(445);
                    jj_consume_token(428);
                    // Keys are upper-cased before Add, so two entries whose key images differ only
                    // in letter case collide, and the second Add throws ArgumentException. For
                    // example, key image k with value image 8 stores K mapped to 8.
                    DiskAttr.Add(key.ToUpper(), getToken(0).image);
                    // A 19 between entries is optional: jj_2_345(2) consumes it when present, and
                    // entries may also follow each other with no separator.
                    if (jj_2_345(2)) jj_consume_token(19);
                    // The loop continues only while jj_2_346(2) is true. The body has already
                    // added one entry by then, so DiskAttr is never empty when attached.
                    if (jj_2_346(2)) {
                    } else {
                        break;
                    }
                }
                // Attached only when 76 was taken; otherwise DiskAttr on cc is untouched.
                cc.DiskAttr = DiskAttr;
            }
            // Optional target part, chosen by jj_2_348(2). Token 49 goes to OnString, and the
            // image of the part that follows goes to OnIndexOrIdentifier.
            if (jj_2_348(2)) {
                jj_consume_token(49);
                cc.OnString = getToken(0).image;
                // This case list for AllPossibleKeyWords differs from the GenericObjectName list
                // above; for example, 32, 53 and 108 appear only there. Kinds 22, 419, 425 and 427
                // are taken here as single tokens.
                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                    case 9:
                    case 16:
                    case 20:
                    case 25:
                    case 28:
                    case 29:
                    case 30:
                    case 45:
                    case 46:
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
                    case 237:
                    case 242:
                    case 243:
                    case 244:
                    case 245:
                    case 250:
                    case 251:
                    case 255:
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
                    case 408: {
                            // The return value of AllPossibleKeyWords is not used.
                            // OnIndexOrIdentifier takes getToken(0).image, the image of the last
                            // token that call consumed.
                            AllPossibleKeyWords();
                            break;
                        }
                    case 22: {
                            jj_consume_token(22);
                            break;
                        }
                    case 419: {
                            jj_consume_token(419);
                            break;
                        }
                    case 425: {
                            jj_consume_token(425);
                            break;
                        }
                    case 427: {
                            jj_consume_token(427);
                            break;
                        }
                    default:
                        choiceGenerations[699] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                }
                // Read after the switch, so it holds the image of the token consumed last by
                // whichever branch ran.
                cc.OnIndexOrIdentifier = getToken(0).image;
            }
            // Optional trailing part. Kinds 337 to 342 are consumed, and 338 may be followed by
            // 187 or 192, but none of these images is stored in cc, so they are accepted and
            // dropped.
            switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 337:
                case 338:
                case 339:
                case 340:
                case 341:
                case 342: {
                        switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 337: {
                                    jj_consume_token(337);
                                    break;
                                }
                            case 338: {
                                    jj_consume_token(338);
                                    // Only 338 may be followed by a second token; 337 and 339 to
                                    // 342 stand alone.
                                    switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                        case 187:
                                        case 192: {
                                                switch (jj_ntk_Renamed_Field == -1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                                    case 187: {
                                                            jj_consume_token(187);
                                                            break;
                                                        }
                                                    case 192: {
                                                            jj_consume_token(192);
                                                            break;
                                                        }
                                                    default:
                                                        choiceGenerations[700] = jj_gen;
                                                        jj_consume_token(-1);
                                                        throw new ParseException();
                                                }
                                                break;
                                            }
                                        default:
                                            // Having no 187 or 192 after 338 is allowed; only the
                                            // generation is recorded.
                                            choiceGenerations[701] = jj_gen;
                                            break;
                                    }
                                    break;
                                }
                            case 339: {
                                    jj_consume_token(339);
                                    break;
                                }
                            case 340: {
                                    jj_consume_token(340);
                                    break;
                                }
                            case 341: {
                                    jj_consume_token(341);
                                    break;
                                }
                            case 342: {
                                    jj_consume_token(342);
                                    break;
                                }
                            default:
                                choiceGenerations[702] = jj_gen;
                                jj_consume_token(-1);
                                throw new ParseException();
                        }
                        break;
                    }
                default:
                    // No trailing token: nothing is consumed.
                    choiceGenerations[703] = jj_gen;
                    break;
            }
            // Reached only when no choice point above threw. cc then carries whichever optional
            // parts were found, plus the required ConstraintName.
            return cc;
        }
    }
}
