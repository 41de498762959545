/*
 * Parses a schema clause made of token 434, one or more column definitions separated by token 19,
 * and a closing token 435, and returns the result as an OpenXMLSchema holding three parallel
 * lists. Each column definition is a name, a data type read by FunctionDatatype, an optional
 * three-token group 434 428 435 that is consumed and discarded, and an optional pattern. At every
 * branch the parser peeks at the next token kind through jj_ntk_Renamed_Field, calling jj_ntk()
 * when that field holds -1, and a switch picks the alternative. Names and patterns are read from
 * getToken(0).image right after their tokens are consumed, so each Add must follow the consumption
 * it reads. Each column adds one entry to each list, so index i of names, types and patterns
 * always describes the same column.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement;

namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants {
		/// <summary>
		/// The caller must leave the token stream positioned at token 434. Each call builds a new
		/// OpenXMLSchema, and a mismatch at any choice point here ends the call with an exception
		/// instead of a partial result.
		/// </summary>
		public OpenXMLSchema OpenXMLSchema() 
		{
			// The result is filled in only at the end, after the closing token 435 has been
			// consumed, so a failed parse never produces a half-filled object.
			OpenXMLSchema schemaRow = new OpenXMLSchema();
			// The three lists are built in step, one entry per column, and their indexes must stay
			// aligned because a column's name, type and pattern are matched only by position.
			ArrayList columnNameList = new ArrayList();
			ArrayList columnTypeList = new ArrayList();
			// A column with no pattern gets an empty string here, so this list has the same count
			// as the other two.
			ArrayList columnPatternList = new ArrayList();
			// The clause must open with token 434. Any other kind makes jj_consume_token fail
			// before anything is recorded.
			jj_consume_token(434);
			string fnDataType;
			bool hasPattern;
			// The first column name may be token 419, token 427, or any kind in the long case
			// list, which AllPossibleKeyWords consumes. A new kind that should be allowed as a
			// name has to be added both here and in the matching case list inside the loop below.
			switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
			case 419:
				jj_consume_token(419);
				break;
			case 427:
				jj_consume_token(427);
				break;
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
				AllPossibleKeyWords();
				break;
			default:
				// No alternative matched, so the current generation is stored at this choice
				// point's own slot, 181, and jj_consume_token(-1) forces the failure. Each choice
				// point in this method uses a different slot, from 181 to 189.
				choiceGenerations[181] = jj_gen;
				jj_consume_token(-1);
				throw new ParseException();
			}

			// getToken(0) is the token just consumed, which is the name token or the last token
			// AllPossibleKeyWords read. This must run before FunctionDatatype, because that call
			// consumes further tokens and moves the current token past the name.
			columnNameList.Add(getToken(0).image);
			// The string returned for the type is stored unchanged, at the same index as the name
			// just added.
			fnDataType = FunctionDatatype();
			columnTypeList.Add(fnDataType);
		
			// The type is already in the list, so clearing the local does not change the schema.
			// The loop assigns it again for each later column.
			fnDataType = null;

			// The group is optional. If the next kind is 434, tokens 434, 428 and 435 must follow
			// in that order or jj_consume_token fails, and nothing from them is recorded. Any
			// other kind skips the group without consuming a token.
			switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
			case 434:
				jj_consume_token(434);
				jj_consume_token(428);
				jj_consume_token(435);
				break;
			default:
				choiceGenerations[182] = jj_gen;
				;
				break;
			}

			// An optional pattern starts when the next kind is 419, 424, 425 or one of the keyword
			// kinds. Kind 427 is accepted as a name but not as the start of a pattern. Any other
			// kind, such as 19 or 435, means the column has no pattern, and nothing is consumed.
			switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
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
			case 419:
			case 424:
			case 425:
				// The inner switch decides which of the same kinds to consume. A keyword pattern
				// is read through AllPossibleKeyWords, just like a keyword name.
				switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
				case 419:
					jj_consume_token(419);
					break;
				case 424:
					jj_consume_token(424);
					break;
				case 425:
					jj_consume_token(425);
					break;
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
					AllPossibleKeyWords();
					break;
				default:
					choiceGenerations[183] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
				// The flag tells the Add below whether getToken(0) really is the pattern. Without
				// it, the image of the last type token would be stored as the pattern.
				hasPattern = true;
				break;
			default:
				choiceGenerations[184] = jj_gen;
				// No token was consumed on this path, so the current token still belongs to the
				// type or to the discarded group.
				hasPattern = false;
				;
				break;
			}
			// This line runs whether or not a pattern was present, which keeps the pattern list
			// aligned with the name list. When the pattern is absent, an empty entry is recorded,
			// never null. For example, a column written as "a int" with no pattern records "".
			columnPatternList.Add(hasPattern ? getToken(0).image : "");
			// Each further column must be introduced by token 19, and the loop stops at the first
			// other kind. For example, the tokens 434, name, type, 19, name, type, pattern(424),
			// 435 give two passes through the parsing: one before the loop and one inside it. They
			// yield names [n1, n2], types [t1, t2] and patterns ["", p2].
			while (true) {
				if ((jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) != 19) {
					// When the loop exits, the current generation is recorded at slot 185 so that
					// token 19 is counted among the alternatives that were possible at this point.
					choiceGenerations[185] = jj_gen;
					break;
				}
				// The separator is consumed before the name is read, so getToken(0) below refers
				// to the name and not to the separator.
				jj_consume_token(19);
				// This name choice repeats the one used for the first column, with its own failure
				// slot, 186.
				switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
				case 419:
					jj_consume_token(419);
					break;
				case 427:
					jj_consume_token(427);
					break;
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
					AllPossibleKeyWords();
					break;
				default:
					choiceGenerations[186] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}

				// The ordering rule is the same as for the first column: the name image has to be
				// read before FunctionDatatype consumes more tokens.
				columnNameList.Add(getToken(0).image);
				fnDataType = FunctionDatatype();
				columnTypeList.Add(fnDataType);
			
				// The same optional 434 428 435 group as for the first column, with the choice
				// recorded at slot 187 when the group is absent.
				switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
				case 434:
					jj_consume_token(434);
					jj_consume_token(428);
					jj_consume_token(435);
					break;
				default:
					choiceGenerations[187] = jj_gen;
					;
					break;
				}
				// The same optional pattern choice as for the first column. Slots 188 and 189
				// record a failure inside the choice and an absent pattern.
				switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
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
				case 419:
				case 424:
				case 425:
					switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
					case 419:
						jj_consume_token(419);
						break;
					case 424:
						jj_consume_token(424);
						break;
					case 425:
						jj_consume_token(425);
						break;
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
						AllPossibleKeyWords();
						break;
					default:
						choiceGenerations[188] = jj_gen;
						jj_consume_token(-1);
						throw new ParseException();
					}
					hasPattern = true;
					break;
				default:
					choiceGenerations[189] = jj_gen;
					hasPattern = false;
					;
					break;
				}
				// As with the first column, a missing pattern records an empty entry instead
				// of null.
				columnPatternList.Add(hasPattern ? getToken(0).image : "");
			}
			// The loop stops at any kind other than 19, so that token must be 435 here. A stray
			// token after the last column makes the parse fail at this point.
			jj_consume_token(435);

			// After a successful parse the three lists always have the same count: two columns
			// give two names, two types and two patterns, even when a pattern is empty.
			schemaRow.ColumnNames = columnNameList;
			schemaRow.ColumnTypes = columnTypeList;
			schemaRow.ColumnPatterns = columnPatternList;
			// Only a fully parsed clause reaches this return.
			return schemaRow; 
		}

    }
}
