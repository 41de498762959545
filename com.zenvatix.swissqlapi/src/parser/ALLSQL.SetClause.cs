/*
 * Parses the assignment list that follows token kind 57 into a SetClause, in one of two shapes
 * chosen by a lookahead before anything else is read. In the grouped shape, each assignment
 * becomes a SetExpression. Its ColumnList holds the targets, and its right side is either a
 * SubQuery or an ExpressionList. These SetExpressions, with "," strings between them, are gathered
 * into SetExpressionList. In the flat shape, every target, separator, " = " and value is appended
 * in reading order to one list, which becomes Expression. Both shapes reuse the scratch list
 * columnList, copying it into the result and clearing it at each hand-off, and call TableColumn,
 * GenericObjectName, SQLSimpleExpression and SubQuery for the pieces. A token that fits no
 * alternative ends the parse in a ParseException, and no SetClause is returned.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
	using System;
	using System.Collections;
	using System.Text;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.statement.update;
	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Builds and returns a new SetClause from the token stream. The next token must be of kind
		/// 57, or the first consume fails. The clause has either SetExpressionList or Expression
		/// filled in, depending on which branch the opening lookahead picks. Neither branch sets
		/// both.
		/// </summary>
		public SetClause SetClause() {
                      StringBuilder setColumn = new StringBuilder();
                      string tablename = new string("".ToCharArray());
                      SelectQueryStatement select = new SelectQueryStatement();
                      SelectColumn selectColumn = new SelectColumn();
                      SetClause setClause = new SetClause();
                      // columnList is the single scratch list for every target list and value
                      // list. Each hand-off copies it with new ArrayList and then clears it, so
                      // entries from one part never carry into the next. listColumn collects the
                      // grouped-form result.
                      ArrayList columnList = new ArrayList(), listColumn = new ArrayList(), expressionList = new ArrayList();
                      SetExpression setExpression = new SetExpression();
                      TableColumn tablecolumn = new TableColumn();
		// The method begins by consuming token kind 57 unconditionally. Any other kind fails the
		// parse here, before any list is built.
		jj_consume_token(57);
                                 // getToken(0) is the token just consumed, so Set keeps that
                                 // token's text exactly as it appeared in the input.
                                 setClause.Set = getToken(0).image;
                                 // Points the parser's CommentClass field at this clause before
                                 // any nested rule runs. This method never restores the field to
                                 // its earlier value.
                                 CommentClass = setClause;
			// Int32.MaxValue lets jj_2_219 scan as far as needed before choosing the
			// grouped form. Whatever it rejects falls through to the plain list in the else
			// branch. If this choice is made wrong, both branches run to their own errors instead
			// of backtracking.
			if (jj_2_219(Int32.MaxValue)) {
				// Reads the next token's kind, calling jj_ntk only when the cached
				// jj_ntk_Renamed_Field is -1. Every switch in this method uses this same idiom.
				switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				// Token 434 is optional before the first target. When present, it is recorded as
				// "(" at the head of columnList, so the target list keeps its punctuation as
				// separate string entries.
				case 434:
					jj_consume_token(434);
                                                         columnList.Add("(");
					break;
				default:
					// When an optional or repeated part is absent, the current jj_gen is written
					// into a slot of choiceGenerations. The slots used in this method run from 375
					// to 398, and each choice point has its own slot.
					choiceGenerations[375] = jj_gen;
					;
					break;
				}
				// TableColumn is tried first, with a two-token lookahead. A token kind that could
				// start either form therefore goes to TableColumn whenever that lookahead
				// succeeds, and GenericObjectName is used only otherwise.
				if (jj_2_201(2)) {
				tablecolumn = this.TableColumn();
                                                            columnList.Add(tablecolumn);
				} else {
					// Fallback target: one of the listed token kinds must start a
					// GenericObjectName. Its result is a plain string, not a TableColumn, so
					// ColumnList entries can be TableColumn objects, strings from
					// GenericObjectName, or punctuation strings, and readers must check each
					// entry's type.
					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
                          tablename = this.GenericObjectName();
                          columnList.Add(tablename);
						break;
					default:
						choiceGenerations[376] = jj_gen;
						// No alternative matches here. The parser is given token kind -1 and a
						// ParseException is thrown, so the partially built SetClause is discarded.
						jj_consume_token(-1);
						throw new ParseException();
					}
				}

				// Each token of kind 19 adds another target and is kept as a "," string between
				// them. For example, targets a, b, c give columnList entries for a, ",", b, ",",
				// c, after any leading "(".
				while (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) == 19) {
					jj_consume_token(19);
                      columnList.Add(",");
					if (jj_2_202(2)) {
					tablecolumn = this.TableColumn();
                                columnList.Add(tablecolumn);
					} else {
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
                          tablename = this.GenericObjectName();
                          columnList.Add(tablename);
							break;
						default:
							choiceGenerations[378] = jj_gen;
							jj_consume_token(-1);
							throw new ParseException();
						}
					}

				}
				// Slot 377 is written once, when the comma loop ends because the next token is no
				// longer kind 19.
				choiceGenerations[377] = jj_gen;
				// Token 435 is optional after the last target. When present, it is appended as
				// ")". This check does not depend on whether a "(" was read earlier.
				switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				case 435:
					jj_consume_token(435);
                                                                          columnList.Add(")");
					break;
				default:
					choiceGenerations[379] = jj_gen;
					;
					break;
				}
                          // The target list is copied into this SetExpression and columnList is
                          // emptied. Without the Clear, the values parsed next would be appended
                          // after the targets in the same list.
                          setExpression.ColumnList = new ArrayList(columnList);
						  columnList.Clear();
				// Token 445 is required between targets and values. EqualTo gets the literal "="
				// rather than the token's text.
				jj_consume_token(445);
                          setExpression.EqualTo = "=";
				// When the two-token lookahead predicts a subquery, the right side is stored only
				// in SubQuery, and ExpressionList is set to null. A consumer can therefore use
				// ExpressionList being null to tell the two right-side forms apart.
				if (jj_2_207(2)) {
				select = this.SubQuery();
                            setExpression.SubQuery = select;
                            setExpression.ExpressionList = null;
				} else {
					// Value list: the next token must be one of these kinds, which include 434, so
					// a value list may open with a parenthesis. Any other kind here is a parse
					// error.
					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
					case 9:
					case 15:
					case 16:
					case 20:
					case 22:
					case 25:
					case 28:
					case 29:
					case 30:
					case 32:
					case 45:
					case 46:
					case 47:
					case 48:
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
					case 446:
					case 456:
						// The opening parenthesis is consumed only when jj_2_203
						// predicts a parenthesised list rather than a parenthesised subquery.
						// Otherwise token 434 stays in place for SubQuery in the else branch.
						if (jj_2_203(2)) {
						jj_consume_token(434);
                                  columnList.Add("(");
						}
						// A plain value is parsed into a fresh SelectColumn that
						// SQLSimpleExpression fills in place. Creating a new one each time keeps
						// every list entry a separate object instead of repeated references to one
						// object.
						if (jj_2_204(2)) {
                       selectColumn = new SelectColumn();
						this.SQLSimpleExpression(selectColumn);
                                columnList.Add(selectColumn);
						} else {
							// When the value is not a simple expression, only token 434 is
							// accepted. SubQuery is then called with that token still unread, and
							// the resulting statement becomes a list entry beside the plain
							// values.
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 434:
							      select = this.SubQuery();
                                   columnList.Add(select);
							break;
							default:
								choiceGenerations[380] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
						}
						// This loop continues only while jj_2_205 predicts a comma
						// followed by another value. A comma that begins the next assignment group
						// is therefore left for the outer loop that starts at line 796.
						while (jj_2_205(2)) {
						jj_consume_token(19);
                            columnList.Add(",");
						if (jj_2_206(2)) {
                           selectColumn = new SelectColumn();
						this.SQLSimpleExpression(selectColumn);
                                   columnList.Add(selectColumn);
						} else {
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 434:
							      select = this.SubQuery();
                                    columnList.Add(select);
								break;
							default:
								choiceGenerations[381] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
						}

						}
						// Token 435 after the values is optional and is appended as ")". Together
						// with the optional opening, a list such as (1, 2) becomes "(", value,
						// ",", value, ")".
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 435:
							jj_consume_token(435);
								columnList.Add(")");
							break;
						default:
							choiceGenerations[382] = jj_gen;
							;
							break;
						}
                            // The value list is copied into ExpressionList and columnList is
                            // cleared, so the next assignment group starts with an empty scratch
                            // list. SubQuery is not set on this path.
                            setExpression.ExpressionList = new ArrayList(columnList);
							 columnList.Clear();
						break;
					default:
						choiceGenerations[383] = jj_gen;
						jj_consume_token(-1);
						throw new ParseException();
					}
				}

					// The finished SetExpression is stored, and a new one is created so the next
					// group does not overwrite the stored object. For example, (a, b) = (1, 2), c
					// = 3 leaves listColumn as the first SetExpression, ",", then the second, if
					// the lookaheads choose the list paths.
					listColumn.Add(setExpression);
					setExpression = new SetExpression();


				// Further assignment groups follow, each introduced by a token of kind 19. The
				// comma is stored in listColumn as a "," string, so listColumn alternates
				// SetExpression objects and separator strings.
				while (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) == 19) {
					jj_consume_token(19);
                      listColumn.Add(",");

					// Each later group repeats the first group's target grammar: optional "(",
					// then targets separated by kind 19, then optional ")". It uses its own
					// choiceGenerations slots, 385 to 389.
					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
					case 434:
						jj_consume_token(434);
                                                          columnList.Add("(");
						break;
					default:
						choiceGenerations[385] = jj_gen;
						;
						break;
					}
					// As with the first target, TableColumn wins whenever its two-token lookahead
					// succeeds. GenericObjectName is the fallback over the same set of token
					// kinds.
					if (jj_2_208(2)) {
					tablecolumn = this.TableColumn();
                                    columnList.Add(tablecolumn);
					} else {
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
							tablename = this.GenericObjectName();
										columnList.Add(tablename);
							break;
						default:
							choiceGenerations[386] = jj_gen;
							jj_consume_token(-1);
							throw new ParseException();
						}
					}

					// The comma loop inside a later group's target list. It stops at the first
					// token not of kind 19, which must then be an optional 435 or the required
					// 445.
					while (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) == 19) {
						jj_consume_token(19);
                                columnList.Add(",");
						if (jj_2_209(2)) {
						tablecolumn = this.TableColumn();
                                   columnList.Add(tablecolumn);
						} else {
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
                           tablename = this.GenericObjectName();
                           columnList.Add(tablename);
								break;
							default:
								choiceGenerations[388] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
						}

					}
					choiceGenerations[387] = jj_gen;
					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
					case 435:
						jj_consume_token(435);
                                                                              columnList.Add(")");
						break;
					default:
						choiceGenerations[389] = jj_gen;
						;
						break;
					}
                              // Copies and clears the targets of this group, for the same reason
                              // as in the first group: the values that follow reuse columnList.
                              setExpression.ColumnList = new ArrayList(columnList);
							  columnList.Clear();
					jj_consume_token(445);
                                setExpression.EqualTo = "=";
					// Subquery detection here uses a three-token lookahead, where the first group
					// uses two. When it succeeds, SubQuery is set, ExpressionList is set to null,
					// and columnList is cleared, though it is already empty after the copy just
					// above.
					if (jj_2_214(3)) {
                                select = this.SubQuery();
                                   setExpression.SubQuery = select;
                                   setExpression.ExpressionList = null;
                                   columnList.Clear();

					} else {
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 9:
						case 15:
						case 16:
						case 20:
						case 22:
						case 25:
						case 28:
						case 29:
						case 30:
						case 32:
						case 45:
						case 46:
						case 47:
						case 48:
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
						case 446:
						case 456:
							// As in the first group, token 434 is consumed here only when the
							// lookahead predicts a parenthesised value list. Otherwise it is left
							// for SubQuery below.
							if (jj_2_210(2)) {
							jj_consume_token(434);
                                               columnList.Add("(");
							}
							// Each value is either a SQLSimpleExpression parsed into a new
							// SelectColumn or, when token 434 is next, a SubQuery added as a list
							// entry.
							if (jj_2_211(2)) {
                          selectColumn = new SelectColumn();
							this.SQLSimpleExpression(selectColumn);
                                       columnList.Add(selectColumn);
							} else {
								switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
								case 434:
									select = this.SubQuery();
                                      columnList.Add(select);
								break;
								default:
									choiceGenerations[390] = jj_gen;
									jj_consume_token(-1);
									throw new ParseException();
								}
							}
							// The loop takes another value only while jj_2_212 predicts one after
							// the comma. A comma that starts the next group is left for the
							// enclosing loop.
							while (jj_2_212(2)) {
							jj_consume_token(19);
                            columnList.Add(",");
							if (jj_2_213(2)) {
                          selectColumn = new SelectColumn();
							this.SQLSimpleExpression(selectColumn);
                                      columnList.Add(selectColumn);
							} else {
								switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
								case 434:
                                          select = this.SubQuery();
                                      columnList.Add(select);
								break;
								default:
									choiceGenerations[391] = jj_gen;
									jj_consume_token(-1);
									throw new ParseException();
								}
							}

							}
							// Optional 435 closing the value list, appended as ")". The open and
							// close parentheses are checked separately.
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 435:
								jj_consume_token(435);
                                                columnList.Add(")");
                                break;
							default:
								choiceGenerations[392] = jj_gen;
								;
								break;
							}

                      // Stores the value list and clears columnList, so it is empty when the
                      // enclosing loop reads the next group's targets.
                      setExpression.ExpressionList = new ArrayList(columnList);
							  columnList.Clear();
							break;
						default:
							choiceGenerations[393] = jj_gen;
							jj_consume_token(-1);
							throw new ParseException();
						}
					}

					    // Saves this group and replaces setExpression with a new object for the
					    // next pass of the enclosing loop.
					    listColumn.Add(setExpression);
						setExpression = new SetExpression();
				}
				// Slot 384 is written when no further token of kind 19 follows the last group.
				choiceGenerations[384] = jj_gen;
                  // listColumn itself, not a copy, becomes SetExpressionList. This branch never
                  // sets Expression.
                  setClause.SetExpressionList = listColumn;
			} else {
			// Flat form: the first token must be one of these kinds. The set includes 19, so a
			// leading comma is accepted, and any other kind is a parse error.
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
			case 9:
			case 16:
			case 19:
			case 20:
			case 25:
			case 28:
			case 29:
			case 30:
			case 32:
			case 45:
			case 46:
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
			case 252:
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
			case 424:
			case 425:
			case 426:
			case 427:
			case 428:
			case 438:
					// Each pass reads one optional leading comma, one target, the equals token and
					// one value. The loop repeats while jj_2_218 succeeds, so a leading
					// comma is accepted even on the first pass. This is why case 19 is in the
					// outer switch of this branch.
					do {
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 19:
							jj_consume_token(19);
                                      // A comma is recorded as two strings, "," followed by a
                                      // newline and four spaces. For example, a = 1, b = 2 yields
                                      // entries a, " = ", value, ",", "\n    ", b, " = ", value.
                                      columnList.Add(",");
                                      columnList.Add("\n    ");
							break;
						default:
							choiceGenerations[394] = jj_gen;
							;
							break;
						}
						// Targets follow the same rule as in the grouped form: TableColumn when
						// its two-token lookahead succeeds, otherwise GenericObjectName over the
						// listed kinds. In the flat form there is no surrounding parenthesis for
						// the targets.
						if (jj_2_215(2)) {
						tablecolumn = this.TableColumn();
                                columnList.Add(tablecolumn);
						} else {
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
					    tablename = this.GenericObjectName();
                        columnList.Add(tablename);
								break;
							default:
								choiceGenerations[395] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
						}

						// Token 445 is required after each target. Unlike EqualTo in the grouped
						// form, the flat list stores " = " with surrounding spaces as its own
						// entry.
						jj_consume_token(445);
                    columnList.Add(" = ");
						// When the three-token lookahead predicts a subquery, the statement is
						// wrapped in separate "(" and ")" string entries, giving three entries for
						// one value.
						if (jj_2_217(3)) {
					select = this.SubQuery();
                      columnList.Add("(");
                      columnList.Add(select);
                      columnList.Add(")");
						} else {
							// Otherwise the value must start with one of these kinds. A single
							// value is read per assignment, with no comma-separated value list,
							// before the do-while condition is checked again.
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 9:
							case 15:
							case 16:
							case 20:
							case 22:
							case 25:
							case 28:
							case 29:
							case 30:
							case 32:
							case 45:
							case 46:
							case 47:
							case 48:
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
							case 446:
							case 456:
							// A simple expression is parsed into a new SelectColumn and appended
							// as one entry.
							if (jj_2_216(3)) {
                           selectColumn = new SelectColumn();
							this.SQLSimpleExpression(selectColumn);
                                 columnList.Add(selectColumn);
							} else {
								switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
								// The fallback subquery on token 434 is appended alone, without
								// the "(" and ")" strings added in the lookahead path above. Code
								// reading Expression can therefore meet a subquery in either form.
								case 434:
								     select = this.SubQuery();
                                    columnList.Add(select);
								break;
								default:
									choiceGenerations[396] = jj_gen;
									jj_consume_token(-1);
									throw new ParseException();
								}
							}
								break;
							default:
								choiceGenerations[397] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
						}

					} while (jj_2_218(2));
					// Expression receives a copy of the whole flat list. This branch never sets
					// SetExpressionList.
					setClause.Expression = new ArrayList(columnList);
				break;
				default:
					choiceGenerations[398] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
			}
			// The clause is returned only after one of the two branches has filled its list. Every
			// failure path throws before reaching this point.
			return setClause;
		}
	}
}
