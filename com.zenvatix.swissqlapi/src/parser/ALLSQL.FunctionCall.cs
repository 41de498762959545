/*
 * Parses one function call at the current token position into a FunctionCalls object, recording
 * its name, its argument list and any trailing clauses. One branch reads a CONVERT form whose
 * first argument is a Datatype. The other branch takes the name from TableColumn or from a fixed
 * set of keyword tokens, then reads an optional argument list that can take several shapes. Both
 * branches then accept an optional token of kind 457 and an optional window clause stored in Over,
 * PartitionBy and OrderBy. The method shares parser state with the rest of ALLSQL: the cached
 * next-token kind jj_ntk_Renamed_Field, jj_gen, the choiceGenerations slots and CommentClass.
 */
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement.create;

namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
	/// <summary>
	/// Builds and returns a new FunctionCalls on success. When no case matches at a required
	/// choice, it calls jj_consume_token(-1) and throws ParseException, so the caller gets nothing
	/// back for that input.
	/// </summary>
	public FunctionCalls FunctionCall()
	{
		// FunctionArguments is set from args only at the end, so everything parsed goes into the
		// local list first.
		FunctionCalls functioncall = new FunctionCalls();
		// Can hold Datatype objects, SelectColumn items and plain token image strings, in source
		// order; callers must check each element's type.
		System.Collections.ArrayList args = new System.Collections.ArrayList();
		string funcdtype = new string("".ToCharArray());
		string strBuff = new string("".ToCharArray());
		string strBuff1 = new string("".ToCharArray());
		// This default instance is replaced when TableColumn() is called; otherwise the keyword
		// cases below give it a fixed name.
		TableColumn tcol = new TableColumn();
		// Only the non-CONVERT, non-lookahead argument path uses this first instance, and there
		// SQLSimpleExpression or the ColumnExpression parts fill it in; every SelectItem() call
		// replaces it.
		SelectColumn item = new SelectColumn();
		// Stays null unless an order clause appears inside the window clause, and that null is
		// then stored as OrderBy.
		OrderByStatement orderBy = null;
		Datatype datatype;
		string click = new string("".ToCharArray());
		// Collects the pieces of a qualified or bare star argument, for example "t" and ".*" for
		// one name, before it becomes the item's ColumnExpression.
		ArrayList columnParts = new ArrayList();

		// The CONVERT form is chosen only when the jj_2_193(4) lookahead succeeds, and it is tried
		// before the token switch; token kind 232 also appears in that switch, so the order
		// matters.
		if (jj_2_193(4)) {
			jj_consume_token(232);
			tcol.setColumnName("CONVERT");
			functioncall.FunctionName=tcol;
			// CommentClass is a parser field shared with other rules, and it is pointed at this
			// call as soon as the name is known, before any argument is read.
			CommentClass=functioncall;

			jj_consume_token(434);
			// In this form the data type is always the first element of args, ahead of any
			// SelectItem arguments.
			datatype=Datatype();
			args.Add(datatype);

			// Reads zero or more further arguments, each introduced by token kind 19, until the
			// next token is of another kind. The cached kind is used when the field is not -1;
			// otherwise jj_ntk() supplies it.
			while (true) {
				if (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) != 19) {
					choiceGenerations[317] = jj_gen;
					break;
				}
				jj_consume_token(19);
				item=SelectItem();
				args.Add(item);
				// OuterJoin is only ever set to true here, never back to false, so one marked
				// argument marks the whole call.
				if(item.OuterJoin)functioncall.OuterJoin=true;
				// The three-token sequence 434, 53, 435 after an argument also sets OuterJoin; any
				// other next token leaves the flag as it is.
				switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				case 434:
					jj_consume_token(434);
					jj_consume_token(53);
					jj_consume_token(435);
					functioncall.OuterJoin=true;
					break;
				default:
					choiceGenerations[318] = jj_gen;
					break;
				}
			}
			jj_consume_token(435);
		}
		else {
			// Every kind that can start a non-CONVERT function name is listed here; any other kind
			// ends in ParseException.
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
			case 419:
			case 421:
			case 422:
			case 423:
			case 425:
			case 426:
			case 427:
			case 456:
				// The jj_2_188(2) lookahead has priority: when it succeeds, even a kind listed
				// below, such as 236, is parsed as an ordinary TableColumn.
				if (jj_2_188(2)) {
					tcol = TableColumn();
				} else {
					// Reached when the lookahead fails. A few keyword kinds map to fixed names,
					// for example kind 236 gives "RIGHT" and kind 256 gives "LEFT".
					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
					case 236:
						jj_consume_token(236);
						tcol.setColumnName("RIGHT");
						break;
					case 256:
						jj_consume_token(256);
						tcol.setColumnName("LEFT");
						break;
					case 55:
						jj_consume_token(55);
						tcol.setColumnName("REPLACE");
						break;
					case 221:
						jj_consume_token(221);
						tcol.setColumnName("GROUPING");
						break;
					case 309:
						jj_consume_token(309);
						tcol.setColumnName("REVERSE");
						break;
					case 276:
						jj_consume_token(276);
						tcol.setColumnName("IDENTITY");
						break;
					case 217:
					case 219:
					case 220:
					case 292:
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
						// The returned string becomes the function name, so a data-type keyword
						// can itself act as a function name.
						funcdtype=FunctionDatatype();
						tcol.setColumnName(funcdtype);
						break;
					case 456:
						// Kind 456 must be followed by kinds 102 and 103, and all three are
						// consumed before the name "GETDATE" is set.
						jj_consume_token(456);
						jj_consume_token(102);
						jj_consume_token(103);
						tcol.setColumnName("GETDATE");
						break;
					default:
						choiceGenerations[319] = jj_gen;
						jj_consume_token(-1);
						throw new ParseException();
					}
				}
				// Both naming paths end here, so tcol holds either the TableColumn result or the
				// default instance with a fixed name.
				functioncall.FunctionName=tcol;
				CommentClass=functioncall;

				jj_consume_token(434);
				// The whole argument list is optional. When the next kind is not listed, slot 333
				// is recorded, the closing kind 435 is consumed directly, and args stays empty.
				switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				case 7:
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
				case 33:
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
				case 172:
				case 174:
				case 175:
				case 176:
				case 177:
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
				case 439:
				case 446:
				case 456:
					// When the jj_2_192(3) lookahead succeeds, a single argument is read with
					// optional parts around a mandatory token of kind 33, in place of the general
					// argument list.
					if (jj_2_192(3)) {
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 175:
						case 176:
						case 177:
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 175:
								jj_consume_token(175);
								break;
							case 176:
								jj_consume_token(176);
								break;
							case 177:
								jj_consume_token(177);
								break;
							default:
								choiceGenerations[320] = jj_gen;
								jj_consume_token(-1);
								throw new ParseException();
							}
							// The qualifier text is the image of the token just consumed, read
							// through getToken(0), so the original spelling is kept.
							functioncall.ArgumentQualifier=getToken(0).image;
							break;
						default:
							choiceGenerations[321] = jj_gen;
							break;
						}
						// An optional leading name comes before the kind-33 token and is stored as
						// TrailingString; when it is absent, TrailingString is not assigned here.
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
							strBuff = GenericObjectName();
							functioncall.TrailingString=strBuff;
							break;
						default:
							choiceGenerations[322] = jj_gen;
							break;
						}
						// Kind 33 is required on this path. Its image goes into FromInTrim, and
						// the SelectItem after it is the only entry this path adds to args.
						jj_consume_token(33);
						functioncall.FromInTrim=getToken(0).image;
						item=SelectItem();
						args.Add(item);
						if(item.OuterJoin)functioncall.OuterJoin=true;
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 434:
							jj_consume_token(434);
							jj_consume_token(53);
							jj_consume_token(435);
							functioncall.OuterJoin=true;
							break;
						default:
							choiceGenerations[323] = jj_gen;
							break;
						}
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						// An optional kind-32 token follows, together with a name: its image is
						// stored as ForLength and the name as LengthString.
						case 32:
							jj_consume_token(32);
							functioncall.ForLength=getToken(0).image;
							strBuff1 = GenericObjectName();
							functioncall.LengthString=strBuff1;
							break;
						default:
							choiceGenerations[324] = jj_gen;
							break;
						}
					} else {
						// General argument path. Kind 439 is allowed here, so a bare star argument
						// is possible; the kind-33 path does not accept it.
						switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 7:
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
						case 172:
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
						case 439:
						case 446:
						case 456:
							// This qualifier is optional and can be kind 25, 7 or 172. The
							// jj_2_189(2) lookahead decides whether one is present, and
							// ArgumentQualifier is only assigned when it is.
							if (jj_2_189(2)) {
								switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
								case 25:
									jj_consume_token(25);
									break;
								case 7:
									jj_consume_token(7);
									break;
								case 172:
									jj_consume_token(172);
									break;
								default:
									choiceGenerations[325] = jj_gen;
									jj_consume_token(-1);
									throw new ParseException();
								}
								functioncall.ArgumentQualifier=getToken(0).image;
							}
							// A one-name star form: for input kinds name, 437, 439, columnParts
							// becomes ["name", ".*"], because the 437 and 439 tokens are recorded
							// together as ".*".
							if (jj_2_190(5)) {
								click = OracleObjectName();
								columnParts.Add(click);
								jj_consume_token(437);
								jj_consume_token(439);
								columnParts.Add(".*");
								item.ColumnExpression=columnParts;
							} else if (jj_2_191(5)) {
								click = OracleObjectName();
								columnParts.Add(click);
								jj_consume_token(437);
								columnParts.Add(".");
								click = OracleObjectName();
								columnParts.Add(click);
								jj_consume_token(437);
								jj_consume_token(439);
								columnParts.Add(".*");
								item.ColumnExpression=columnParts;
							} else {
								switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
								// A lone kind-439 token gives columnParts ["*"]; kind 439 is not
								// among the cases that lead to SQLSimpleExpression.
								case 439:
									jj_consume_token(439);
									columnParts.Add("*");
									item.ColumnExpression=columnParts;
									break;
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
									// SQLSimpleExpression fills the initial SelectColumn in place
									// instead of returning a new one, which is why item was
									// created up front.
									SQLSimpleExpression(item);
									break;
								default:
									choiceGenerations[326] = jj_gen;
									jj_consume_token(-1);
									throw new ParseException();
								}
							}
							// The first argument is added whether it came from a star form or from
							// an expression, and its OuterJoin flag carries over to the call.
							args.Add(item);
							if(item.OuterJoin)functioncall.OuterJoin=true;
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 434:
								jj_consume_token(434);
								jj_consume_token(53);
								jj_consume_token(435);
								functioncall.OuterJoin=true;
								break;
							default:
								choiceGenerations[327] = jj_gen;
								break;
							}
							// An optional kind-12 token: only its image is stored, in AsDatatype,
							// and nothing is added to args for it.
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
							case 12:
								jj_consume_token(12);
								functioncall.AsDatatype=getToken(0).image;
								break;
							default:
								choiceGenerations[328] = jj_gen;
								break;
							}
							// After the first argument, exactly one of three things follows: a
							// Datatype, a kind-419 token, or the list of further arguments
							// separated by kind 19.
							switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
								datatype = Datatype();
								// A Datatype here ends the argument list; no further kind-19
								// arguments are read after it.
								args.Add(datatype);
								break;
							case 419:
								jj_consume_token(419);
								// The raw image string goes into args, so callers can meet a
								// string element in this position.
								args.Add(getToken(0).image);
								break;
							case 218:
							case 374:
							case 390:
							case 409:
							case 418:
							case 420:
							case 422:
							case 423:
							case 424:
							case 425:
							case 426:
							// The listed kinds fall through to default together with every kind
							// not listed, so they all continue to the list of further arguments.
							// With no kind-19 token next, that list is simply empty.
							default:
								choiceGenerations[331] = jj_gen;
								// This loop is the same as the CONVERT loop: each kind-19 token is
								// followed by a SelectItem, which may carry the outer-join marker.
								while (true) {
									if (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) != 19) {
										choiceGenerations[329] = jj_gen;
										break;
									}
									jj_consume_token(19);
									item=SelectItem();
									args.Add(item);
									if(item.OuterJoin)functioncall.OuterJoin=true;
									switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
									case 434:
										jj_consume_token(434);
										jj_consume_token(53);
										jj_consume_token(435);
										functioncall.OuterJoin=true;
										break;
									default:
										choiceGenerations[330] = jj_gen;
										break;
									}
								}
								break;
							}
							break;
						default:
							choiceGenerations[332] = jj_gen;
							jj_consume_token(-1);
							throw new ParseException();
						}
					}
					break;
				default:
					choiceGenerations[333] = jj_gen;
					break;
				}
				// The closing kind 435 is required on every non-CONVERT path, whether an argument
				// list was present or not.
				jj_consume_token(435);
				break;
			default:
				choiceGenerations[334] = jj_gen;
				jj_consume_token(-1);
				throw new ParseException();
			}
		}
		// An optional kind-457 token after the call is consumed and not recorded.
		switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
		case 457:
			jj_consume_token(457);
			break;
		default:
			choiceGenerations[335] = jj_gen;
			break;
		}
		// The window clause is tried after both branches, only when the jj_2_195(2) lookahead
		// succeeds. It starts with kind 151, whose image is kept in Over.
		if (jj_2_195(2)) {
			jj_consume_token(151);
			functioncall.Over=getToken(0).image;
			jj_consume_token(434);
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
			case 164:
				// Builds the optional column qualifier that is placed before the partition column.
				StringBuilder sb=new StringBuilder();
				jj_consume_token(164);
				jj_consume_token(35);
				// When the jj_2_194(2) lookahead succeeds, a qualifier and its separator are
				// appended with no spaces, so images "t" and "." give "t.".
				if (jj_2_194(2)) {
					jj_consume_token(419);
					sb.Append(getToken(0).image);
					jj_consume_token(437);
					sb.Append(getToken(0).image);
				}
				jj_consume_token(419);
				// Exactly one column follows, so for "t", ".", "c" the result is "PARTITION BY
				// t.c", and without a qualifier it is "PARTITION BY c".
				functioncall.PartitionBy="PARTITION BY "+sb.ToString()+getToken(0).image;
				break;
			default:
				choiceGenerations[336] = jj_gen;
				break;
			}
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
			// The order clause is parsed only when the next kind is 51; otherwise orderBy keeps
			// its null value.
			case 51:
				orderBy = orderClause();
				break;
			default:
				choiceGenerations[337] = jj_gen;
				break;
			}
			jj_consume_token(435);
			// OrderBy is assigned only inside the window clause, so calls without one leave it as
			// FunctionCalls sets it.
			functioncall.OrderBy=orderBy;
		}
		// Set on every successful return, as an empty list for a call with no arguments.
		functioncall.FunctionArguments=args;
		return functioncall;
	}

}
}
