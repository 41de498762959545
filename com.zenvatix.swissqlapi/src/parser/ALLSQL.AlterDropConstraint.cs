/*
 * Parses the part of an ALTER-style drop clause that follows the drop keyword, and fills a
 * DropClause with what it finds. It is one method of the partial ALLSQL parser. It reads token
 * kinds through jj_ntk, consumes tokens with jj_consume_token and takes each stored text from
 * getToken(0).image. Two-token lookaheads (jj_2_278, jj_2_279, jj_2_280) settle the choices that
 * one token cannot. The caller's DropClause is changed in place and the same object is returned.
 * Any token kind a branch does not list ends the parse with ParseException, and fields already set
 * before that point keep their values.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.delete;


namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {


        /// <summary>
        /// Reads tokens in a fixed order. First comes one of two drop kinds. Then comes one of
        /// three forms: a typed target with an optional name list and an optional trailing kind; a
        /// partition list; or the kind 153 and 255 pair. Each piece goes into its own DropClause
        /// property. For example, the kinds 136, 172, a name, 19, a name and 270 give Drop as the
        /// image of 136 and ConstraintTypeOrTrigger as the image of 172. The same input gives a
        /// two-element name list and RestrictOrCascade as the image of 270.
        /// </summary>
        public DropClause DropConstraint(DropClause dropConstraint)
        {

            // Holds only the most recent GenericObjectName result; every name is also appended to
            // the list below, so this local never carries more than one value forward.
            string name = null;
            // A new list is made on each call, so the DropClause always receives its own list. It
            // is stored only after the whole name run parses, so a failure partway leaves the
            // property as it was.
            ArrayList columnOrConstraintOrTriggerNameVector = new ArrayList();
            // Used only by the kind 277 branch, which joins that token's image with the image of
            // the following kind 255 token.
            string typeType;
            // Receives the type text for every typed form except kind 277. Depending on the
            // branch, it ends up in CheckOrNoCheck or in ConstraintTypeOrTrigger.
            string typeName;
            // Set only on the kind 164 branch, from PartitionListAttributes.
            PartitionListAttributes partitionListAttributes = null;
            // Set only on the kind 153 branch. The existing comment on that case describes how its
            // two images are joined.
            string partitioningKey = null;


            // The clause must open with kind 136 or kind 23; nothing else is accepted here.
            // Whichever is consumed becomes the current token whose image is read just after the
            // switch.
            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 136:
                    jj_consume_token(136);
                    break;
                case 23:
                    jj_consume_token(23);
                    break;
                default:
                    // Every default branch that fails follows the same pattern. It records jj_gen
                    // in its own choiceGenerations slot (574 to 584 in this method), calls
                    // jj_consume_token(-1) and throws ParseException.
                    choiceGenerations[574] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
            // getToken(0) is the token just consumed, so Drop gets the text of the kind 136 or
            // kind 23 token. Drop is set before any later step can fail.
            dropConstraint.Drop = getToken(0).image;

            // Picks among three forms. The nine kinds listed first lead to a typed target. Kind
            // 164 leads to a partition list. Kind 153 leads to a fixed two-token pair. Any other
            // kind is rejected through slot 584.
            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 17:
                case 21:
                case 135:
                case 137:
                case 146:
                case 172:
                case 277:
                case 280:
                case 288:
                    // Splits the typed forms. Kind 277 has its own short branch with no name list.
                    // The other eight kinds share the path that may read a name list and a
                    // trailing kind.
                    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        case 17:
                        case 21:
                        case 135:
                        case 137:
                        case 146:
                        case 172:
                        case 280:
                        case 288:
                            // Cleared before each use, so text from an earlier branch can never
                            // leak into the stored type.
                            typeName = "";
                            // A two-token lookahead decides whether the input is the kind 17 or
                            // kind 146 form that must be followed by kind 21. That form is stored
                            // in CheckOrNoCheck. When the lookahead fails, the single-keyword type
                            // forms below are tried instead.
                            if (jj_2_278(2))
                            {
                                switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 17:
                                        jj_consume_token(17);
                                        // The text of kind 17 is kept so it can be joined with the
                                        // kind 21 image below.
                                        typeName = getToken(0).image;
                                        break;
                                    case 146:
                                        jj_consume_token(146);
                                        typeName = getToken(0).image;
                                        break;
                                    default:
                                        choiceGenerations[575] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();
                                }
                                // Kind 21 is required after kind 17 or kind 146. If it is missing,
                                // jj_consume_token fails and the parse stops here.
                                jj_consume_token(21);
                                // Joins the two images with one space. For example, an image "p"
                                // followed by an image "q" is stored as "p q".
                                typeName = typeName + " " + getToken(0).image;
                                // This form stores only CheckOrNoCheck. ConstraintTypeOrTrigger
                                // stays untouched in this path.
                                dropConstraint.CheckOrNoCheck = typeName;
                            }
                            else
                            {
                                // Reached when the two-token lookahead fails. Kind 146 is absent
                                // from this list, so a kind 146 that did not match its two-token
                                // form is rejected through slot 578. A lone kind 17 is accepted
                                // below as a plain type.
                                switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                {
                                    case 17:
                                    case 21:
                                    case 135:
                                    case 137:
                                    case 172:
                                    case 280:
                                    case 288:
                                        // Each of these branches leaves typeName as either one
                                        // token image or two images joined by a single space. That
                                        // text is then stored once, after the switch.
                                        switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                        {
                                            case 172:
                                                jj_consume_token(172);
                                                // Kind 172 is a one-token type; its image alone
                                                // becomes the type text.
                                                typeName = getToken(0).image;
                                                break;
                                            case 280:
                                                jj_consume_token(280);
                                                typeName = getToken(0).image;
                                                // Kind 280 must be followed by kind 255, and the
                                                // stored text is the two images joined by a space.
                                                jj_consume_token(255);
                                                typeName = typeName + " " + getToken(0).image;
                                                break;
                                            case 288:
                                                jj_consume_token(288);
                                                // Kinds 288, 17 and 21 each stand alone as the whole
                                                // type text.
                                                typeName = getToken(0).image;
                                                break;
                                            case 17:
                                                jj_consume_token(17);
                                                typeName = getToken(0).image;
                                                break;
                                            case 21:
                                                jj_consume_token(21);
                                                typeName = getToken(0).image;
                                                break;
                                            case 135:
                                            case 137:
                                                // Kinds 135 and 137 share a tail: either one must be
                                                // followed by kind 159, and the two images are
                                                // joined.
                                                switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                                {
                                                    case 137:
                                                        jj_consume_token(137);
                                                        typeName = getToken(0).image;
                                                        break;
                                                    case 135:
                                                        jj_consume_token(135);
                                                        typeName = getToken(0).image;
                                                        break;
                                                    default:
                                                        // Slot 576 guards the inner choice between kinds 135
                                                        // and 137. That choice is entered only for those two
                                                        // kinds, so this default exists only to complete the
                                                        // switch.
                                                        choiceGenerations[576] = jj_gen;
                                                        jj_consume_token(-1);
                                                        throw new ParseException();
                                                }
                                                // A missing kind 159 after kind 135 or kind 137 ends
                                                // the parse at this call.
                                                jj_consume_token(159);
                                                typeName = typeName + " " + getToken(0).image;
                                                break;
                                            default:
                                                choiceGenerations[577] = jj_gen;
                                                jj_consume_token(-1);
                                                throw new ParseException();
                                        }
                                        // Stored after the switch, so the property is written only
                                        // when the whole one- or two-token type parsed.
                                        dropConstraint.ConstraintTypeOrTrigger = typeName;
                                        break;
                                    default:
                                        // Slot 578 catches the kinds that reached this path but
                                        // are not single-keyword types. Kind 146 without its kind
                                        // 21 partner is one of them.
                                        choiceGenerations[578] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();
                                }
                            }
                            // After the type, one of three things must follow: kind 7, a bare name
                            // list, or a name list inside kinds 434 and 435. Any other kind is
                            // rejected through slot 580, so the name part is required for every
                            // typed form except kind 277.
                            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                            {
                                case 7:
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
                                case 438:
                                    // Kind 7 is stored on its own in All. Every other listed kind
                                    // starts a name read by GenericObjectName.
                                    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 7:
                                            jj_consume_token(7);
                                            // With kind 7, no names are read and the name list
                                            // property is not set.
                                            dropConstraint.All = getToken(0).image;
                                            break;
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
                                        case 438:
                                            // The first name is read without a separator. Every
                                            // further name must be preceded by kind 19.
                                            name = GenericObjectName();
                                            columnOrConstraintOrTriggerNameVector.Add(name);
                                            // Repeats while the two-token lookahead matches a
                                            // separator followed by another name. For example,
                                            // three names separated by two kind 19 tokens make the
                                            // loop consume two separators and end with a list of
                                            // three entries.
                                            while (true)
                                            {
                                                // The lookahead only tests the input and consumes
                                                // nothing. When it fails, the loop exits before
                                                // touching kind 19, so a trailing separator is left
                                                // for the next switch to handle or reject.
                                                if (jj_2_279(2))
                                                {
                                                    ;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                                jj_consume_token(19);
                                                name = GenericObjectName();
                                                columnOrConstraintOrTriggerNameVector.Add(name);
                                            }
                                            // The list is stored once, after the loop, so it holds
                                            // every name in input order.
                                            dropConstraint.ColumnOrConstraintOrTriggerNameVector = columnOrConstraintOrTriggerNameVector;
                                            break;
                                        default:
                                            choiceGenerations[579] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                    }
                                    break;
                                case 434:
                                    // The opening kind 434 marks the bracketed form. The flag set
                                    // below lets the DropClause tell it apart from the bare list,
                                    // since both fill the same name list.
                                    jj_consume_token(434);
                                    // Set before the names are read, so it stays true even if a
                                    // later name or the closing kind 435 fails to parse.
                                    dropConstraint.OpenBracesForConstraint = true;
                                    name = GenericObjectName();
                                    columnOrConstraintOrTriggerNameVector.Add(name);
                                    while (true)
                                    {
                                        // Works as in the bare list: a kind 19 and another name
                                        // are read only when the two-token lookahead matches.
                                        if (jj_2_280(2))
                                        {
                                            ;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                        jj_consume_token(19);
                                        name = GenericObjectName();
                                        columnOrConstraintOrTriggerNameVector.Add(name);
                                    }
                                    // The bracketed list must end with kind 435. Without it the
                                    // parse fails, and the name list is not stored.
                                    jj_consume_token(435);
                                    dropConstraint.ColumnOrConstraintOrTriggerNameVector = columnOrConstraintOrTriggerNameVector;
                                    break;
                                default:
                                    choiceGenerations[580] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                            }
                            // The trailing kind is optional. Only kind 268 or kind 270 is consumed
                            // here, and anything else is left in the input for the caller.
                            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                            {
                                case 268:
                                case 270:
                                    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                                    {
                                        case 268:
                                            jj_consume_token(268);
                                            break;
                                        case 270:
                                            jj_consume_token(270);
                                            break;
                                        default:
                                            choiceGenerations[581] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                    }
                                    // Stores the image of whichever of kind 268 or kind 270 was
                                    // consumed.
                                    dropConstraint.RestrictOrCascade = getToken(0).image;
                                    break;
                                default:
                                    // Unlike the other defaults, this one records its slot and
                                    // simply continues. An absent trailing kind is therefore not
                                    // an error, and RestrictOrCascade stays unset.
                                    choiceGenerations[582] = jj_gen;
                                    break;
                            }
                            break;
                        case 277:
                            // Kind 277 must be followed by kind 255. This branch reads no name
                            // list and no trailing kind, so the method returns straight after
                            // storing the joined images.
                            jj_consume_token(277);
                            typeType = getToken(0).image;
                            jj_consume_token(255);
                            typeType = typeType + " " + getToken(0).image;
                            // Kind 277 shares ConstraintTypeOrTrigger with the single-keyword
                            // types. Its text always holds two images, for example "m" and "n"
                            // stored as "m n".
                            dropConstraint.ConstraintTypeOrTrigger = typeType;
                            break;
                        default:
                            // Slot 583 covers the inner split between kind 277 and the other eight
                            // kinds. The outer switch already limited entry to those nine kinds.
                            choiceGenerations[583] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                    }
                    break;
                case 164:
                    // PartitionListAttributes reads the rest of this form itself. Its result is
                    // stored as it is, and no name list or trailing kind is parsed here.
                    partitionListAttributes = PartitionListAttributes();
                    dropConstraint.Partition = partitionListAttributes;
                    break;
                // Kind 153 must be followed by kind 255. Like the other pairs, the two images
                // here are joined with a single separating space. For example, the images "ab"
                // and "cd" are stored as "ab cd".
                case 153:
                    jj_consume_token(153);
                    partitioningKey = getToken(0).image;
                    jj_consume_token(255);
                    partitioningKey = partitioningKey + " " + getToken(0).image;
                    dropConstraint.PartitioningKey = partitioningKey;
                    break;
                default:
                    // Slot 584 rejects any kind after the drop keyword that starts none of the
                    // three forms. Drop has already been set on the DropClause by this point.
                    choiceGenerations[584] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
            // Returns the same object the caller passed in. Only the properties matching the
            // parsed form have been written; the rest keep whatever values they held before the
            // call.
            return dropConstraint;
        }

    }
}
