/*
 * Parses a role name and builds a commit statement inside a larger recursive-descent SQL parser.
 * Role accepts either one of a long list of token kinds, which it hands to AllPossibleKeyWords, or
 * the single token kind 419. CommitStatement creates an empty statement and lets CommitTransaction
 * fill it. Both methods consume tokens from the parser's shared lookahead state, so they only give
 * correct results when called at the matching point of the token stream.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using CommitStatement = com.zenvatix.swissqlapi.sql.statement.misc.CommitStatement;

	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Consumes exactly one role-name construct, or records a failure and throws ParseException
		/// when the next token fits neither branch.
		/// </summary>
		public void Role() {
			// A field value of -1 means the next token kind has not been read yet, so jj_ntk()
			// fetches and caches it; otherwise the cached kind is reused without advancing.
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				// Every kind listed down to 408 shares one branch, so adding a kind here routes it
				// through AllPossibleKeyWords.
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
				{
					AllPossibleKeyWords();
					break;
				}
				case 419:
				{
					jj_consume_token(419);
					break;
				}
        default:
					// Slot 825 stores the current generation for this choice point before the
					// mismatch is raised.
					choiceGenerations[825] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
			}
		}

		public CommitStatement CommitStatement() {
			// The object is created before parsing so CommitTransaction can fill it in place; the
			// same instance is returned.
			CommitStatement stmt = new CommitStatement();
			CommitTransaction(stmt);
			return stmt;
		}
	}
}
