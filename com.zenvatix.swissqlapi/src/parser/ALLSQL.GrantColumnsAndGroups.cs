/*
 * Two parser productions, Column and Group, each match one name at the current input position by
 * looking at the kind of the next token. Both follow the same path: a kind in a fixed set is
 * handed to AllPossibleKeyWords, kind 419 is consumed directly, and any other kind records the
 * current jj_gen in choiceGenerations and ends with a ParseException. They share the parser's
 * lookahead state (jj_ntk_Renamed_Field, jj_gen) and the choiceGenerations array with the rest of
 * the partial class ALLSQL. Their token sets are identical, so a change to one list usually has to
 * be weighed against the other.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        #region Productions

        /*
         * Column definitions
         * The names of columns cannot be keywords,but all the reserved words
         * can be used as column names. So we Iinclude all the reserved words
         * also in our grammar.
         */
        public void Column()
        {
            
            // A value of -1 in jj_ntk_Renamed_Field means no next-token kind is held yet, so
            // jj_ntk() is called to obtain it; otherwise the held kind is reused and no further
            // lookup is made. The switch only inspects the kind; no token is consumed until a
            // branch is chosen.
            switch ((jj_ntk_Renamed_Field == -1)?jj_ntk():jj_ntk_Renamed_Field)
            {
                // Every kind in this run of cases falls through to the single AllPossibleKeyWords
                // call below. For example, if the next token has kind 9 or 408, Column does not
                // consume it itself but lets AllPossibleKeyWords do the matching. A kind missing
                // from this list takes the default branch and fails, even if AllPossibleKeyWords
                // could accept it, so adding a word means adding its kind here as well.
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
                    // AllPossibleKeyWords does the actual consuming for the listed kinds; Column
                    // returns as soon as it does, with no value, so a caller sees success only as
                    // the absence of an exception.
                    AllPossibleKeyWords();
                    break;
                // Kind 419 is the one kind this production consumes itself, with exactly one
                // jj_consume_token call, instead of going through AllPossibleKeyWords.
                case 419:
                    jj_consume_token(419);
                    break;
                default:
                    // Slot 823 belongs to this choice point alone; storing jj_gen there marks the
                    // generation at which no alternative matched, keeping it separate from the
                    // slot Group uses.
                    choiceGenerations[823] = jj_gen;
                    // jj_consume_token is called with -1, a kind outside every case above, before
                    // the explicit throw; the ParseException that follows ends Column without
                    // consuming input in this branch.
                    jj_consume_token(-1);
                    throw new ParseException();
            }
        }

        //Matching Group 
        public void Group()
        {
            // Same lookahead as in Column: a -1 in jj_ntk_Renamed_Field triggers jj_ntk(),
            // otherwise the held kind is used. Group therefore accepts exactly the same token
            // kinds as Column and differs only in the choiceGenerations slot it writes on failure.
            switch ((jj_ntk_Renamed_Field == -1)?jj_ntk():jj_ntk_Renamed_Field)
            {
                // This list matches Column's case for case; if kind 16 is next, Group calls
                // AllPossibleKeyWords just as Column would. Editing only one of the two lists
                // would make a name valid as a column but not as a group, or the reverse.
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
                    // Matching of every listed kind is left to AllPossibleKeyWords, so the set of
                    // accepted spellings for a group is whatever that production allows within
                    // these kinds.
                    AllPossibleKeyWords();
                    break;
                // As in Column, kind 419 is consumed directly here; one token is taken and Group
                // returns.
                case 419:
                    jj_consume_token(419);
                    break;
                default:
                    // Slot 824 is Group's own entry in choiceGenerations; saving jj_gen there
                    // records this failed choice without touching slot 823 used by Column.
                    choiceGenerations[824] = jj_gen;
                    // The call with kind -1 precedes the throw in the same way as in Column; after
                    // it Group always raises a ParseException, so callers must catch it or let
                    // parsing stop.
                    jj_consume_token(-1);
                    throw new ParseException();
            }
        }
        #endregion
    }
}
