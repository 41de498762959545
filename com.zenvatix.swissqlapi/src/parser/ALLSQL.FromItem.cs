/*
 * Turns one item of a FROM list into a FromTable, and reads multi-part object names as text.
 * FromItem picks the item's form through an ordered series of lookahead checks and fills the
 * FromTable's name from whichever sub-rule matched. It then reads an optional alias, an optional
 * hold-lock token and optional bracketed lock and hint groups. TableReference handles the
 * plain-name case and returns the concatenated images of the name parts and the tokens between
 * them. Both methods read the next token kind through jj_ntk_Renamed_Field, where -1 means jj_ntk
 * must fetch it.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using com.zenvatix.swissqlapi.sql.functions;
	using com.zenvatix.swissqlapi.sql.statement.select;

	public partial class ALLSQL
	{
		/// <summary>
		/// Parses one FROM item and returns it with its name, alias, lock and hint fields filled as
		/// found. TableName receives a string, FromClause, FunctionCalls or SelectQueryStatement
		/// depending on the branch taken, so consumers must check its runtime type. Input that
		/// matches none of the choices at a required point ends in ParseException.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.FromTable FromItem() {
			 string tableName = new string("".ToCharArray());
			 FromTable from = new FromTable();
			 System.Text.StringBuilder alias = new System.Text.StringBuilder( );
			 SelectQueryStatement query = new SelectQueryStatement();
			 FunctionCalls functionCall = new FunctionCalls();
			 string keywordValue;
			 FromClause nestedFromClause = new FromClause();
			 int tokenKind;
			// The checks run in order and the first match wins. Kind 419 starts this four-token
			// form but is also in the table-name switch below, so a 419 reaches TableReference
			// only when this lookahead fails. Only the first token's image is kept, as TableName;
			// the rest of the form is consumed without being stored.
			if (jj_2_117(4)) {
				jj_consume_token(419);
				 from.TableName = getToken(0).image;
				// CommentClass is set to this item here, before the rest of the form is read, and
				// again after any branch finishes.
				CommentClass = from;
				jj_consume_token(434);
				jj_consume_token(288);
				// A cached kind is reused; -1 means nothing has been peeked since the last
				// consume. Kind 445 is optional, and when it is absent its choice slot records the
				// current jj_gen.
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (tokenKind == 445) {
					jj_consume_token(445);
				} else {
					choiceGenerations[211] = jj_gen;
				}
				jj_consume_token(419);
				jj_consume_token(435);
			} else if (jj_2_118(3)) {
				nestedFromClause = ParseOpenXML(nestedFromClause);
				 from.TableName = nestedFromClause;
			} else if (jj_2_119(int.MaxValue)) {
				functionCall = FunctionCall();
				 from.TableName = functionCall;
			} else {
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				// Each listed kind sends the item to TableReference, whose string becomes
				// TableName; any other kind falls to the default, which tries the remaining forms.
				switch(tokenKind) {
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
				tableName = TableReference();
				 from.TableName = tableName;
					break;
				default:
					// None of the listed kinds was seen, so slot 213 is stamped. Three forms are
					// then tried in order: a bracketed nested FROM clause, a subquery with an
					// optional kind-58 prefix, and a function call that requires kind 58.
					choiceGenerations[213] = jj_gen;
					if (jj_2_120(3)) {
						jj_consume_token(434);
						// Only this branch assigns FromClauseOpenBraces and
						// FromClauseClosedBraces.
						from.FromClauseOpenBraces = "(";
						nestedFromClause = NewFromClause();
						 from.TableName = nestedFromClause;
						jj_consume_token(435);
						 from.FromClauseClosedBraces = ")";
					} else if (jj_2_121(3)) {
						tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
						if (tokenKind == 58) {
							jj_consume_token(58);
							 from.TableKeyword = getToken(0).image;
						} else {
							choiceGenerations[212] = jj_gen;
						}
						query = SubQuery();
						 from.TableName = query;
					} else {
						// In the last fallback, kind 58 is mandatory. Without it, slot 214 is
						// stamped, jj_consume_token(-1) is called and ParseException is thrown.
						tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
						if (tokenKind == 58) {
							jj_consume_token(58);
							 from.TableKeyword = getToken(0).image;
							jj_consume_token(434);
							functionCall = FunctionCall();
							 from.TableName = functionCall;
							jj_consume_token(435);
						} else {
							choiceGenerations[214] = jj_gen;
							jj_consume_token(-1);
							throw new ParseException();
						}
					}
					break;
				}
			}
			// Set again after the branch, so CommentClass refers to this item whichever form was
			// parsed.
			CommentClass = from;
			tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
			// Kind 12 sets IsAS, but an alias is still optional after it. If the alias lookahead
			// then fails, IsAS stays true and AliasName is not set.
			if (tokenKind == 12) {
				jj_consume_token(12);
				 from.IsAS = true;
				 alias.Append( " " + getToken(0).image );
			} else {
				choiceGenerations[215] = jj_gen;
			}
			// Kind 234 is excluded before the lookahead even though the alias switch lists it,
			// which leaves that token for the hold-lock step below, which accepts 234 or 235. For
			// example, a table followed directly by kind 234 gets HoldLock set and no alias.
			if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 234 && jj_2_122(2)) {
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				// Kinds 9, 16 and 20, and those in the long list, are parsed by
				// AllPossibleKeyWords, whose string becomes the alias. Kinds 419 and 424 to 427
				// are single tokens whose image is used directly. Any other kind stamps slot 216
				// and fails.
				switch(tokenKind) {
				case 9:
				case 16:
				case 20:
					keywordValue = AllPossibleKeyWords();
					 from.AliasName = keywordValue;
					break;
				case 425:
					jj_consume_token(425);
					 from.AliasName = getToken(0).image;
					break;
				case 427:
					jj_consume_token(427);
					 from.AliasName = getToken(0).image;
					break;
				case 424:
					jj_consume_token(424);
					 from.AliasName = getToken(0).image;
					break;
				case 419:
					jj_consume_token(419);
					 from.AliasName = getToken(0).image;
					break;
				case 426:
					jj_consume_token(426);
					 from.AliasName = getToken(0).image;
					break;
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
					keywordValue = AllPossibleKeyWords();
					 from.AliasName = keywordValue;
					break;
				default:
					choiceGenerations[216] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
			}
			// A two-token lookahead gates the optional hold-lock token; inside it, any kind other
			// than 234 or 235 fails through slot 217.
			if (jj_2_123(2)) {
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				switch(tokenKind) {
				case 234:
					jj_consume_token(234);
					break;
				case 235:
					jj_consume_token(235);
					break;
				default:
					choiceGenerations[217] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
				 // getToken(0) is the token just consumed, so HoldLock holds whichever of the two
				 // kinds appeared.
				 from.HoldLock = getToken(0).image;
			}
			// This four-token form is tried before the shorter lock form below. Its shape is: an
			// optional kind 76, then 434, then an optional kind-419 lock name followed by 19, then
			// 288, an optional 445, an index hint given bare or in its own 434/435 pair, and a
			// closing 435. Kind 76 is consumed here but, unlike in the shorter form, it is not
			// stored in With.
			if (jj_2_124(4)) {
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (tokenKind == 76) {
					jj_consume_token(76);
				} else {
					choiceGenerations[218] = jj_gen;
				}
				jj_consume_token(434);
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (tokenKind == 419) {
					jj_consume_token(419);
					 // This Lock value is replaced if the shorter lock form also matches
					 // afterwards, because that form assigns Lock too.
					 from.Lock = getToken(0).image;
					jj_consume_token(19);
				} else {
					choiceGenerations[219] = jj_gen;
				}
				jj_consume_token(288);
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (tokenKind == 445) {
					jj_consume_token(445);
				} else {
					choiceGenerations[220] = jj_gen;
				}
				// Both cases accept kind 419, 427 or 428 as the hint and store its image. The
				// wrapped case also consumes a 434 before the hint and a 435 after it.
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				switch(tokenKind) {
				case 434:
					jj_consume_token(434);
					tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
					switch(tokenKind) {
					case 419:
						jj_consume_token(419);
						 from.IndexHint = getToken(0).image;
						break;
					case 427:
						jj_consume_token(427);
						 from.IndexHint = getToken(0).image;
						break;
					case 428:
						jj_consume_token(428);
						 from.IndexHint = getToken(0).image;
						break;
					default:
						choiceGenerations[221] = jj_gen;
						jj_consume_token(-1);
						throw new ParseException();
					}
					jj_consume_token(435);
					break;
				case 419:
				case 427:
				case 428:
					// The cached kind that selected this case is read again, so the inner switch
					// picks the same token.
					tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
					switch(tokenKind) {
					case 419:
						jj_consume_token(419);
						break;
					case 427:
						jj_consume_token(427);
						break;
					case 428:
						jj_consume_token(428);
						break;
					default:
						choiceGenerations[222] = jj_gen;
						jj_consume_token(-1);
						throw new ParseException();
					}
					 from.IndexHint = getToken(0).image;
					break;
				default:
					choiceGenerations[223] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
				// This 435 is required after both hint shapes; if it is missing, jj_consume_token
				// fails.
				jj_consume_token(435);
			}
			// The shorter form is an optional kind 76, whose image goes to With, then 434, a
			// kind-419 token whose image goes to Lock, and 435. Because it is checked after the
			// hint group, one item can carry both forms, and its Lock then wins.
			if (jj_2_125(2)) {
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (tokenKind == 76) {
					jj_consume_token(76);
					 from.With = getToken(0).image;
				} else {
					choiceGenerations[224] = jj_gen;
				}
				jj_consume_token(434);
				jj_consume_token(419);
				 from.Lock = getToken(0).image;
				jj_consume_token(435);
			}
			// Fields for clauses that were not present are left with whatever value the FromTable
			// constructor gave them.
			return from;
		}
		/// <summary>
		/// Reads up to four OracleObjectName parts joined by kind-437 tokens, plus an optional
		/// trailing kind 421. It returns the images concatenated with no added spacing. Trace for a
		/// 437 b 437 c: "a" is read, then 437 and "b" through the optional name, then 437, and then
		/// the mandatory "c". In a 437 437 c, the middle part is skipped, giving "a", both 437
		/// images and "c".
		/// </summary>
		public string TableReference() {
			 string tableName = new string("".ToCharArray());
			 System.Text.StringBuilder tableMention = new System.Text.StringBuilder( );
			 tableName = OracleObjectName();
			 tableMention.Append( tableName );
			int tokenKind;
			tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
			// Without a first 437, slot 227 is stamped and only the single part, plus any kind
			// 421, is returned.
			if (tokenKind == 437) {
				jj_consume_token(437);
				 tableMention.Append( getToken(0).image );
				// The part between the first and second 437 is optional; the two-token lookahead
				// decides whether a name starts here.
				if (jj_2_126(2)) {
					tableName = OracleObjectName();
					 tableMention.Append( tableName );
				}
				tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				// A second 437 makes a final part mandatory; without it, slot 226 is stamped and
				// the name ends here.
				if (tokenKind == 437) {
					jj_consume_token(437);
					 tableMention.Append( getToken(0).image );
					// When the lookahead finds an optional name followed by another 437, that
					// segment is read first, which allows a fourth part. The switch's default
					// covers the case with no name and only stamps slot 225.
					if (jj_2_127(2)) {
						tokenKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
						switch(tokenKind) {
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
							tableName = OracleObjectName();
							 tableMention.Append( tableName );
							break;
						default:
							choiceGenerations[225] = jj_gen;
						break;
						}
						jj_consume_token(437);
						 tableMention.Append( getToken(0).image );
					}
					tableName = OracleObjectName();
					 tableMention.Append( tableName );
				} else {
					choiceGenerations[226] = jj_gen;
				}
			} else {
				choiceGenerations[227] = jj_gen;
			}
			// An optional trailing kind 421 has its image appended to the text.
			if (jj_2_128(2)) {
				jj_consume_token(421);
				 tableMention.Append( getToken(0).image );
			}
			return tableMention.ToString();
		}
	}
}
