/*
 * Parses two small grammar pieces of the ALLSQL parser: a security account name and a single
 * permission keyword. Both methods get the next token's kind from jj_ntk_Renamed_Field, calling
 * jj_ntk() only when that field holds -1, and then switch on that kind. SecurityAccount consumes
 * one token, or hands keyword-like kinds to AllPossibleKeyWords, and returns the matched token's
 * image as a string. Permission consumes one of seven fixed kinds and returns nothing. On any
 * unlisted kind, each choice point stores jj_gen in its own slot of choiceGenerations, calls
 * jj_consume_token(-1) and throws ParseException.
 */
using System.Text;

namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
        /// <summary>
        /// Returns the text of one account token. Three shapes are accepted: kind 96 alone, kind
        /// 427 alone, or any kind in the long keyword list plus 419. Each shape appends exactly one
        /// image to x. For example, if the next token has kind 427, the 427 branch consumes it and
        /// the returned string is that token's image. Input that fits none of these shapes raises
        /// ParseException instead of returning an empty string.
        /// </summary>
        public string SecurityAccount()
        {
            // On every path that returns, x gets exactly one Append, so the builder never joins
            // several tokens here.
            StringBuilder x = new StringBuilder();
            // jj_ntk_Renamed_Field caches the lookahead kind, and -1 means it has not been read
            // yet, in which case jj_ntk() supplies it. This test consumes nothing, so the nested
            // switch below sees the same kind.
            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 96:
                    jj_consume_token(96);
                    // The image is read from getToken(0) after the consume, not before, and every
                    // successful branch of this method keeps that order.
                    x.Append(getToken(0).image);
                    break;
                // This group of kinds, together with 419, falls through to a second switch that
                // decides how the token is consumed.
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
                    // Nothing has been consumed since the outer switch, so this reads the same
                    // cached kind that chose this branch. Its case list matches the outer group
                    // one for one.
                    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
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
                            // Keyword-like kinds are passed to AllPossibleKeyWords instead of
                            // being consumed directly here. The call is made as a statement, and
                            // the text appended comes from getToken(0) after it returns.
                            AllPossibleKeyWords();
                            break;
                        case 419:
                            // Kind 419 is the only member of this group that is consumed directly,
                            // without going through AllPossibleKeyWords.
                            jj_consume_token(419);
                            break;
                        default:
                            choiceGenerations[820] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                    }
                    // Shared by both inner branches: however the token was consumed, its image is
                    // appended once, after consumption.
                    x.Append(getToken(0).image);
                    break;
                case 427:
                    // Kind 427 is handled like kind 96: consume it, then append its image.
                    jj_consume_token(427);
                    x.Append(getToken(0).image);
                    break;
                default:
                    // Slot 821 belongs to this outer choice and is separate from slot 820 used by
                    // the inner switch. Each failure point records jj_gen under its own index
                    // before calling jj_consume_token(-1) and throwing.
                    choiceGenerations[821] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
            // Only the three successful branches reach this line, so the string holds the image of
            // a single token.
            return x.ToString();
        }

        /// <summary>
        /// Matches exactly one permission token from seven allowed kinds (56, 23, 38, 71, 89, 244,
        /// 281) and advances past it. It builds and returns no text, so a caller that needs the
        /// permission's spelling has to get it some other way, for example from getToken(0) after
        /// the call, as SecurityAccount does for its own tokens.
        /// </summary>
        public void Permission()
        {
            // Same cached lookahead test as in SecurityAccount. Each case below consumes exactly
            // the kind it matched.
            switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                case 56:
                    jj_consume_token(56);
                    break;
                case 23:
                    jj_consume_token(23);
                    break;
                case 38:
                    jj_consume_token(38);
                    break;
                case 71:
                    jj_consume_token(71);
                    break;
                // Kinds 89, 244 and 281 also appear in SecurityAccount's keyword group, so the
                // same token kind can satisfy either method, depending on which one the caller
                // invokes.
                case 89:
                    jj_consume_token(89);
                    break;
                case 244:
                    jj_consume_token(244);
                    break;
                case 281:
                    jj_consume_token(281);
                    break;
                default:
                    // Slot 822 records jj_gen for this choice. Any kind outside the seven ends in
                    // ParseException, so Permission never returns without having consumed a token.
                    choiceGenerations[822] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
            }
        }
	}
}
