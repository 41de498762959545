/*
 * Members of the partial parser class ALLSQL that turn the token stream into an object-name string
 * and into the FROM-clause objects FromClause, FromTable and OpenXML. Each choice point takes the
 * next token kind from the cached jj_ntk_Renamed_Field, calling jj_ntk() only when the cache holds
 * -1, then consumes with jj_consume_token and reads text through getToken(0).image. FromClause
 * consumes its keyword and hands the rest to NewFromClause. ParseOpenXML calls OpenXML, which
 * reads a fixed token sequence and finishes with OpenXMLSchema, then builds a FromTable that is
 * appended to the clause's item list. Where a required choice meets an unlisted kind, jj_gen is
 * stored in a choiceGenerations slot for that choice and a ParseException is thrown.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    using System.Collections;
    using System.Text;
    using com.zenvatix.swissqlapi.sql.exception;
    using com.zenvatix.swissqlapi.sql.statement;
    using com.zenvatix.swissqlapi.sql.statement.create;
    using com.zenvatix.swissqlapi.sql.statement.delete;
    using com.zenvatix.swissqlapi.sql.statement.insert;
    using com.zenvatix.swissqlapi.sql.statement.select;
    using com.zenvatix.swissqlapi.sql.statement.update;
    using com.zenvatix.swissqlapi.sql.functions;
    using com.zenvatix.swissqlapi.util;

    public partial class ALLSQL
    {
		/// <summary>
		/// Returns the text of one name, built by appending token images to sbuf; most branches
		/// contribute one token, the keyword branch contributes whatever AllPossibleKeyWords
		/// returns, and the 421 branch may contribute two tokens joined back to back with no
		/// separator.
		/// </summary>
		public string OracleObjectName()
		{  StringBuilder sbuf = new StringBuilder();
		  // Assigned only in the keyword branch, where it carries the string from
		  // AllPossibleKeyWords into sbuf.
		  string retval;
			// The kind is read once from the cache, or from jj_ntk() when the cache is -1, and it
			// alone picks the branch.
			switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			{
				// Each of these six single-kind cases consumes exactly the kind it matched and
				// appends that token's image, so the result is one token's text.
				case 422:
					jj_consume_token(422);
					sbuf.Append(getToken(0).image);
					break;
				case 51:
					jj_consume_token(51);
					sbuf.Append(getToken(0).image);
					break;
				case 419:
					jj_consume_token(419);
					sbuf.Append(getToken(0).image);
					break;
				case 426:
					jj_consume_token(426);
					sbuf.Append(getToken(0).image);
					break;
				case 425:
					jj_consume_token(425);
					sbuf.Append(getToken(0).image);
					break;
				case 427:
					jj_consume_token(427);
					sbuf.Append(getToken(0).image);
					break;
                // This long list of kinds is the same set ParseOpenXML accepts as an alias
                // keyword, plus 32, 236, 239, 240 and 256; all of them route into the same
                // keyword-or-fallback decision below.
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
                   
                    // When jj_2_96(2) holds, the whole name is delegated to AllPossibleKeyWords;
                    // otherwise only the six kinds in the inner switch can still succeed.
                    if (jj_2_96(2))
                    {
				// The returned string is appended as-is, so any text AllPossibleKeyWords assembles
				// becomes the whole result of this method.
				retval = AllPossibleKeyWords();
				sbuf.Append(retval);
                    }
                    else
                    {
			// The kind is read again here, though nothing has been consumed since the outer
			// switch; it accepts only 32, 239, 240, 237, 256 and 236, all of which also appear in
			// the outer list.
			switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			{
				case 32:
					jj_consume_token(32);
					sbuf.Append(getToken(0).image);
					break;
				case 239:
					jj_consume_token(239);
					sbuf.Append(getToken(0).image);
					break;
				case 240:
					jj_consume_token(240);
					sbuf.Append(getToken(0).image);
					break;
				case 237:
					jj_consume_token(237);
					sbuf.Append(getToken(0).image);
					break;
				case 256:
					jj_consume_token(256);
					sbuf.Append(getToken(0).image);
					break;
				case 236:
					jj_consume_token(236);
					sbuf.Append(getToken(0).image);
					break;
				// Any other kind from the outer list that failed jj_2_96(2) lands here, so most of
				// that list only succeeds through the keyword route.
				default:
					// Slot 171 belongs to this inner choice only, keeping its record apart from
					// the outer choice's slot 172.
					choiceGenerations[171] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
			}
                    }
					break;
				// Kind 421 is consumed unconditionally; a 427 token after it is optional and
				// decided by jj_2_97(2).
				case 421:
					jj_consume_token(421);
					sbuf.Append(getToken(0).image);
					// If the check holds, the two images are appended with nothing between them,
					// so the returned name is the first token's text immediately followed by the
					// second's.
					if (jj_2_97(2))
					{
						jj_consume_token(427);
						sbuf.Append(getToken(0).image);
					}
					break;
				// A single 423 token makes the whole name.
				case 423:
					jj_consume_token(423);
					sbuf.Append(getToken(0).image);
					break;
				// An unlisted kind stores jj_gen in slot 172 before the ParseException is thrown,
				// and no text is returned.
				default:
					choiceGenerations[172] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
			}
			// On every successful path sbuf has received at least one append, so the result comes
			// from the input tokens rather than a default.
			return sbuf.ToString();
		}

                /// <summary>
                /// Consumes the FROM keyword token, parses the remainder through NewFromClause, and
                /// stores the keyword text on the resulting object.
                /// </summary>
                public FromClause FromClause()
                {
                        FromClause fromClause=new FromClause();
                        // Kind 33 is required; any other token here fails inside jj_consume_token
                        // before any clause object is built.
                        jj_consume_token(33);
                        // The keyword text must be captured now, because NewFromClause consumes
                        // further tokens and getToken(0) would then point past it.
                        string FromClauseKeyWord = getToken(0).image;
                        // The object returned by NewFromClause replaces the one created above, so
                        // only its contents are returned.
                        fromClause = NewFromClause();
                        // The keyword text is set after NewFromClause returns, so that value is
                        // what the returned clause holds.
                        fromClause.setFromClause (FromClauseKeyWord);
                        return fromClause;
                }

                /// <summary>
                /// Adds an OPENXML source to an existing clause: the OpenXML object is placed on fc
                /// itself, while alias, WITH and lock text go on a new FromTable that is appended
                /// to fc's item list; fc must not be null and is returned as the same instance.
                /// </summary>
                public FromClause ParseOpenXML(FromClause fc)
                {
                        // This initial instance is replaced by the return value of OpenXML()
                        // below.
                        OpenXML oxml = new OpenXML();
                        // ft collects the alias, With and Lock values found after the OPENXML
                        // call; properties not matched below keep their initial values.
                        FromTable ft = new FromTable();
                        StringBuilder sb = new StringBuilder();
                        // OpenXML consumes the full call, from its opening keyword through the
                        // optional token after the closing kind 435 and the schema.
                        oxml = this.OpenXML();
                        // The OpenXML object is stored on the clause, not on ft, so callers find
                        // it on fc while the alias lives in the item list.
                        fc.OpenXML = oxml ;

                        // An optional kind 12 before the alias sets IsAS, so later code can tell
                        // whether the alias had that prefix.
                        if (jj_2_98(2))
                        {
                            jj_consume_token(12);
                            ft.IsAS=true ;
                            sb.Append(" "+getToken(0).image);
                        }

                        // The alias is parsed only when jj_2_99(2) holds; once it holds, the token
                        // must be one of the kinds below or a ParseException follows.
                        if ( jj_2_99(2)) {
                                // This list is the same set OracleObjectName routes to the keyword
                                // decision minus 32, 236, 239, 240 and 256; any of these is parsed
                                // as a keyword alias.
                                switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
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
                                case 408:
                                        // AllPossibleKeyWords consumes the keyword and returns its
                                        // text, which becomes the alias directly.
                                        ft.AliasName = AllPossibleKeyWords();
                                        break;
                                // For kinds 425, 427, 424 and 419 the alias is the single consumed
                                // token's image.
                                case 425:
                                        jj_consume_token(425);
                                        
                                        ft.AliasName = getToken(0).image;
                                        break;
                                case 427:
                                        jj_consume_token(427);
                                        
                                        ft.AliasName = getToken(0).image;
                                        break;
                                case 424:
                                        jj_consume_token(424);
                                        
                                        ft.AliasName = getToken(0).image;
                                        break;
                                case 419:
                                        jj_consume_token(419);
                                        
                                        ft.AliasName = getToken(0).image;
                                        break;
                                // Reaching here means jj_2_99(2) held but the kind is not an
                                // accepted alias; slot 173 records jj_gen before the exception.
                                default:
                                        choiceGenerations[173] = jj_gen;
                                        jj_consume_token(-1);
                                        throw new ParseException();
                                }
                        }

                        // This block is checked with argument 3 and only checks syntax: its tokens
                        // are consumed but none of their text is stored on ft or fc.
                        if (jj_2_102(3)) {
					// A leading 76 is optional; when absent, slot 174 records jj_gen and parsing
					// continues without error.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
						case 76:
							jj_consume_token(76);
							break;
						default:
							choiceGenerations[174] = jj_gen;
							break;
					}
					// After the optional 76, kinds 434 and 288 are both required in that order.
					jj_consume_token(434);
					jj_consume_token(288);
					// Three forms are accepted next: a lone 445 when jj_2_100(2) holds, otherwise
					// either a lone 434 or 445 followed by 434; anything else throws with slot
					// 175.
					if (jj_2_100(2)) {
						jj_consume_token(445);
					} else {
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
							case 434:
								jj_consume_token(434);
								break;
							case 445:
								jj_consume_token(445);
								jj_consume_token(434);
								break;
							default:
								choiceGenerations[175] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
						}
					}
					// A single 419 token follows whichever of the three forms was taken.
					jj_consume_token(419);
					// The block closes with two 435 tokens when jj_2_101(2) holds, otherwise
					// exactly one; a missing 435 throws with slot 176.
					if (jj_2_101(2)) {
						jj_consume_token(435);
						jj_consume_token(435);
					} else {
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
							case 435:
								jj_consume_token(435);
								break;
							default:
								choiceGenerations[176] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
						}
					}
			}
                        // Checked after the block above, so both blocks can match in sequence;
                        // this one records its values on ft.
                        if (jj_2_103(2)) {
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
						case 76:
							jj_consume_token(76);
					                 // With is assigned only when the optional 76 is present;
					                 // otherwise it keeps its initial value and slot 177 records
					                 // jj_gen.
					                 ft.With = getToken(0).image;
							break;
						default:
							choiceGenerations[177] = jj_gen;
							break;
					}
					// The lock text must sit between 434 and 435 as a single 419 token.
					jj_consume_token(434);
                                        jj_consume_token(419);
					// Read right after consuming 419, so Lock holds that token's image.
					ft.Lock=getToken(0).image;
					jj_consume_token(435);

                        }
                        // The list is read from fc so that ft is added after any items the clause
                        // already holds instead of replacing them.
                        System.Collections.ArrayList li = fc.FromItemList;

                        // A clause without an item list gets a fresh ArrayList, which then holds
                        // ft as its only entry.
                        if (li == null)
                            li = new ArrayList();

                        // ft is appended even when no alias, With or Lock was found, so every
                        // successful call adds exactly one item.
                        li.Add(ft);
                        fc.FromItemList = li ;
                        // fc is the instance passed in, now carrying the OpenXML object and one
                        // more item in its list.
                        return fc;

                }

                /// <summary>
                /// Reads an OPENXML call as a fixed sequence: keyword, opening 434, 421 document,
                /// 19, 424 row pattern, an optional 19, an optional 428 flag, closing 435, an
                /// optional 76, and then the schema.
                /// </summary>
                public OpenXML OpenXML()
                {
                        OpenXML oxml = new OpenXML();
                        // This instance is replaced by the return value of OpenXMLSchema() at the
                        // end.
                        OpenXMLSchema oxmlSchema = new OpenXMLSchema();

                        // All consumes up to the 424 are required; a different kind at any of them
                        // stops parsing before the object is returned.
                        jj_consume_token(77);
                        jj_consume_token(434);
                        jj_consume_token(421);
                        // Idoc keeps the image of the 421 token just consumed.
                        string idoc = getToken(0).image;
                        oxml.Idoc = idoc ;
                        // Kind 19 is required here, between the document token and the row
                        // pattern.
                        jj_consume_token(19);
                        jj_consume_token(424);
                        // RowPattern keeps the image of the 424 token.
                        oxml.RowPattern = getToken(0).image ;

                        // A second 19 is optional, so the input may end the arguments after the
                        // row pattern or continue toward a flag; slot 178 records jj_gen when it
                        // is absent.
                        switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 19:
                                jj_consume_token(19);
                                break;
                        default:
                                choiceGenerations[178] = jj_gen;
                                break;
                        }
                        // The 428 flag is optional; when missing, Flag keeps its initial value and
                        // slot 179 records jj_gen.
                        switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 428:
                                jj_consume_token(428);
                                // Read right after the consume, so Flag is the 428 token's text.
                                oxml.Flag = getToken(0).image;
                                break;
                        default:
                                choiceGenerations[179] = jj_gen;
                                break;
                        }
                        // The closing 435 is required whether or not the second 19 and the flag
                        // appeared.
                        jj_consume_token(435);
                        // An optional 76 may follow the closing token; it is consumed but no text
                        // from it is stored, and slot 180 records its absence.
                        switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 76:
                                jj_consume_token(76);
                                break;
                        default:
                                choiceGenerations[180] = jj_gen;
                                break;
                        }
                        // The schema is parsed last, so it is only reached after every required
                        // token above has been matched.
                        oxmlSchema = OpenXMLSchema();
                        oxml.Schema = oxmlSchema ;
                        // Returns the object with Idoc, RowPattern, Schema and, when present, Flag
                        // filled in; ParseOpenXML then places it on the clause.
                        return oxml;
                }

    }
}
