/*
 * Recursive-descent rules that read name text and bracketed lists of columns or row values from a
 * shared token stream. Each rule peeks at the next token kind, uses two-token syntactic lookahead
 * through the jj_2_N helpers where one kind cannot decide, consumes tokens with jj_consume_token
 * and reads the consumed text through getToken(0). GenericObjectName and ColumnName return the
 * text of one name; TableColumnList and ValuesList build flat ArrayLists that mix literal
 * punctuation strings with names, SelectColumn expressions or SelectQueryStatement subqueries.
 * ValuesClause wraps ValuesList plus two optional leading tokens and returns null when none of
 * them is present. Every consume advances the same cursor, so calls must match the token order,
 * and a mismatch ends the rule with a ParseException.
 */
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;

namespace com.zenvatix.swissqlapi.sql.parser {
  public partial class ALLSQL : ALLSQLConstants {

    /// <summary>
    /// Reads one name-like item and returns its text. The single-token forms 419, 425, 427, 426 and
    /// 424 return that token's image unchanged. The 53/428/438 arm allows a prefix before a
    /// required 428. The large keyword arm lets reserved words stand as names, delegating most of
    /// them to AllPossibleKeyWords. It accepts more kinds than ColumnName, for example 424, 426,
    /// 428, 108 and 252.
    /// </summary>
    public string GenericObjectName() {
        StringBuilder sb = new StringBuilder();
        string str;
        // A cached kind of -1 means the next token has not been inspected yet, so jj_ntk() reads
        // ahead and caches its kind; every switch in these rules uses the same idiom.
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 419:
	  jj_consume_token(419);
        // getToken(0) is the token just consumed, so the exact matched text goes into the result
        // rather than a fixed spelling.
        sb.Append(getToken(0).image);
        break;
        case 425:
	  jj_consume_token(425);
        sb.Append(getToken(0).image);
        break;
        case 427:
	  jj_consume_token(427);
        sb.Append(getToken(0).image);
        break;
        case 426:
	  jj_consume_token(426);
        sb.Append(getToken(0).image);
        break;
        case 424:
	  jj_consume_token(424);
        sb.Append(getToken(0).image);
        break;
        // Kinds 53 and 438 are optional prefixes before a mandatory 428. A 438 prefix is appended
        // and the 428 image follows it with no separator, so images x then y give "xy". A 53
        // prefix is consumed but left out of the text, so 53 then 428 gives only the 428 image.
        case 53:
        case 428:
        case 438:
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 53:
        case 438:
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 53:
	            jj_consume_token(53);
                break;
            case 438:
	            jj_consume_token(438);
        sb.Append(getToken(0).image);
                break;
            default:
              choiceGenerations[62] = jj_gen;
              jj_consume_token(-1);
                    throw new ParseException();
            }
            break;
        default:
              // When the next kind is 428 itself, no prefix is taken and control drops straight to
              // the 428 consume. The generation is recorded so that a later error can list 53 and
              // 438 as alternatives that were possible here.
              choiceGenerations[63] = jj_gen;
              break;
        }
        // The 428 is required in this arm; a prefix followed by anything else fails here and
        // aborts the rule.
        jj_consume_token(428);
        sb.Append(getToken(0).image);
        break;
        // Kinds that may serve as a name. The nested switch divides them: most are read by
        // AllPossibleKeyWords, while 32, 239, 240, 108 and 252 are consumed here and their image
        // appended directly.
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
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
                // On this path the text comes back from AllPossibleKeyWords rather than from
                // getToken(0), and this method consumes nothing itself before the call.
                str=AllPossibleKeyWords();
            sb.Append(str);
            break;
            case 32:
	      jj_consume_token(32);
            sb.Append(getToken(0).image);
            break;
            case 239:
	      jj_consume_token(239);
            sb.Append(getToken(0).image);
            break;
            case 240:
	      jj_consume_token(240);
            sb.Append(getToken(0).image);
            break;
            case 108:
	      jj_consume_token(108);
            sb.Append(getToken(0).image);
            break;
            case 252:
	      jj_consume_token(252);
            sb.Append(getToken(0).image);
            break;
            default:
                choiceGenerations[64] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            }
        break;
        default:
              // Any kind outside the listed arms ends the rule. choiceGenerations slot 65 keeps
              // the current generation so that error reporting can tell which alternatives were
              // expected at this point, and the forced consume of -1 then makes the failure
              // happen.
              choiceGenerations[65] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
        }
        // Only the text is returned; the token kinds that produced it are not kept, so callers
        // cannot tell a quoted form from a keyword form.
        return sb.ToString();
    }

    /// <summary>
    /// Reads a bracketed, comma-separated list of column names into a flat list that also records
    /// the punctuation as literal strings. For three names a, b, c the list is "(", a, ",", b, ",",
    /// c, ")", which is 2n+1 entries for n names. At least one name is required, because ColumnName
    /// is called before the loop begins.
    /// </summary>
    public ArrayList TableColumnList() {
        ArrayList tableColList = new ArrayList();
        string str = new string("".ToCharArray());
        // The opening kind 434 is recorded as the fixed string "(" rather than as the token's
        // image.
        jj_consume_token(434);
        tableColList.Add( "(");
        str = ColumnName();
        tableColList.Add( str);
        // jj_2_26(2) looks two tokens ahead, so a 19 continues the loop only when what follows it
        // can start a ColumnName. Otherwise the loop stops and the closing 435 must come next.
        while (jj_2_26(2) ) {
            jj_consume_token(19);
            tableColList.Add( ",");
            str = ColumnName();
            tableColList.Add( str);
        }
        // A missing 435 raises a ParseException from this consume, and the partly built list is
        // never returned.
        jj_consume_token(435);
        tableColList.Add( ")");
        return tableColList;
    }

    /// <summary>
    /// Reads one column name, optionally preceded by a qualifier of kind 419 or 427 and a 437
    /// separator. Only the final name's text is returned; the qualifier is consumed and dropped. It
    /// accepts fewer forms than GenericObjectName: there are no 424, 426 or 428 forms and no 108 or
    /// 252 tokens.
    /// </summary>
    public string ColumnName() {
        StringBuilder sb = new StringBuilder();
        string str;
        // Two-token lookahead is needed because 419 or 427 can also be the name itself. Only when
        // the token after it is 437 is the first token treated as a qualifier, so tokens q, 437, c
        // return c's image alone.
        if (jj_2_27(2)) {
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 419:
	        jj_consume_token(419);
                break;
            case 427:
	        jj_consume_token(427);
                break;
            default:
              choiceGenerations[66] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            // Once the qualifier branch is chosen the 437 separator is required, which the
            // lookahead has already confirmed.
            jj_consume_token(437);
        }
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 419:
	  jj_consume_token(419);
        sb.Append(getToken(0).image);
        break;
        case 425:
	  jj_consume_token(425);
        sb.Append(getToken(0).image);
        break;
        case 427:
	  jj_consume_token(427);
        sb.Append(getToken(0).image);
        break;
        // Keywords accepted as column names. The inner switch sends all of them except 32, 239 and
        // 240 to AllPossibleKeyWords.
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
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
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
                str=AllPossibleKeyWords();
            sb.Append(str);
            break;
            case 32:
	      jj_consume_token(32);
            sb.Append(getToken(0).image);
            break;
            case 239:
	      jj_consume_token(239);
            sb.Append(getToken(0).image);
            break;
            case 240:
	      jj_consume_token(240);
            sb.Append(getToken(0).image);
            break;
            default:
                choiceGenerations[67] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            }
        break;
        default:
            choiceGenerations[68] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
        }
        // The result is a single token's image or whatever AllPossibleKeyWords returned; the
        // qualifier never appears in it.
        return sb.ToString();
    }

    /// <summary>
    /// Parses up to three optional parts in a fixed order: a 22 token stored as Default, a 73 token
    /// stored as Values, and a row list stored as ValuesList. All three may appear together. flag
    /// stays true only when none of them matched. In that case null is returned and no token has
    /// been consumed, because lookahead and the kind check do not advance the stream, so callers
    /// can treat the clause as absent.
    /// </summary>
    public ValuesClause ValuesClause() {
        ValuesClause valuesClause = new ValuesClause();
        SelectQueryStatement SQ = new SelectQueryStatement();
        ReturningClause rningClause = new ReturningClause();
        ArrayList valuesList = new ArrayList();
        string str = new string("".ToCharArray());
        bool flag = true;
        // The 22 is taken only when jj_2_28 accepts it with two-token lookahead, and its image,
        // not a fixed string, becomes Default.
        if (jj_2_28(2)) {
            jj_consume_token(22);
            valuesClause.Default = getToken(0).image;
            flag = false;
        }
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 73:
            jj_consume_token(73);
            valuesClause.Values = getToken(0).image;
            // CommentClass is shared parser state and is pointed at this clause only on the 73
            // path; the 22 and list paths leave it unchanged.
            flag = false; CommentClass = valuesClause;
            break;
        default:
            choiceGenerations[69] = jj_gen;
            break;
        }
        // The list is created here and filled in place by ValuesList. It is attached to the clause
        // only after that rule returns without error.
        if (jj_2_29(2)) {
            ValuesList(valuesList);
            valuesClause.ValuesList = valuesList;
            flag = false;
        }
        if (!flag) {
            return valuesClause;
        } else {return null;}
    }

    /// <summary>
    /// Appends the items of one or more rows to the caller's list in source order. The list mixes
    /// SelectColumn objects from SQLSimpleExpression and SelectQueryStatement objects from SubQuery
    /// with the literal strings "(", "," and ")", so consumers must check the type of each element.
    /// Nothing is cleared first, so anything already in valuesList stays in front.
    /// </summary>
    public void ValuesList(ArrayList valuesList) {
        string str = new string("".ToCharArray());
        SelectColumn sc = new SelectColumn();
        SelectQueryStatement SQ = new SelectQueryStatement();
        // The first row's opening 434 is optional; when it is absent, nothing is recorded for it.
        if (jj_2_30(2)) {
            jj_consume_token(434);
            valuesList.Add( "(");
        }
        // An expression is tried first through two-token lookahead. A 434 leads into SubQuery only
        // when that check fails, so anything the check accepts as an expression is stored as a
        // SelectColumn, never as a subquery.
        if (jj_2_31(2)) {
            // A fresh SelectColumn is made for each item because the list holds references;
            // reusing one object would make every entry the same expression.
            sc = new SelectColumn();
            SQLSimpleExpression(sc);
            valuesList.Add(sc);
        } else {
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 434:
                SQ=SubQuery();
                valuesList.Add(SQ);
                break;
            default:
                choiceGenerations[70] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            }
        }
        // The loop runs while jj_2_32 predicts another item; the empty if-body means continue, and
        // the else branch leaves the loop.
        while (true) {
            if (jj_2_32(2)) {
            } else {
                break;
            }
            // The 19 separator is optional. Its default arm does nothing, so two items with no 19
            // between them are still accepted, and no "," string is recorded for them.
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 19:
                jj_consume_token(19);
                valuesList.Add( ",");
                break;
            default:
                choiceGenerations[71] = jj_gen;
                break;
            }
            if (jj_2_33(2)) {
                sc = new SelectColumn();
                SQLSimpleExpression(sc);
                valuesList.Add(sc);
            } else {
                switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                case 434:
                    SQ=SubQuery();
                    valuesList.Add(SQ);
                    break;
                default:
                    choiceGenerations[72] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
        }
        // The closing 435 of the first row is optional too and is checked independently of whether
        // the opening 434 was present.
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 435:
            jj_consume_token(435);
            valuesList.Add(")");
            break;
        default:
            choiceGenerations[73] = jj_gen;
            break;
        }
        // Each further group is a parenthesised row, so "VALUES (1, 2), (3, 4)" appends "(", e1,
        // ",", e2, ")", ",", "(", e3, ",", e4, ")" to the same flat list.
        while (true) {
            // jj_2_34 decides by two-token lookahead whether another row follows; if it does not,
            // the rule returns with the list as built so far.
            if (jj_2_34(2)) {
            } else {
                break;
            }
            // A 19 between rows is optional. After it, the next row's opening 434 is required by
            // the plain consume that follows.
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 19:
                jj_consume_token(19);
                valuesList.Add( ",");
                break;
            default:
                choiceGenerations[74] = jj_gen;
                break;
            } jj_consume_token(434);
            valuesList.Add( "(");
            if (jj_2_35(2)) {
                sc = new SelectColumn();
                SQLSimpleExpression(sc);
                valuesList.Add(sc);
            } else {
                switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                case 434:
                    SQ=SubQuery();
                    valuesList.Add(SQ);
                    break;
                default:
                    choiceGenerations[75] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
            // Items inside each later row follow the same rules as the first row: optional 19
            // separators, and an expression tried before a subquery.
            while (true) {
                if (jj_2_36(2)) {
                } else {
                    break;
                }
                switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                case 19:
                    jj_consume_token(19);
                    valuesList.Add( ",");
                    break;
                default:
                    choiceGenerations[76] = jj_gen;
                    break;
                }
                if (jj_2_37(2)) {
                    sc = new SelectColumn();
                    SQLSimpleExpression(sc);
                    valuesList.Add(sc);
                } else {
                    switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                    case 434:
                        SQ=SubQuery();
                        valuesList.Add(SQ);
                        break;
                    default:
                        choiceGenerations[77] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    }
                }
            }
            // A later row's closing 435 is optional, just like the first row's, and it is recorded
            // only when present.
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 435:
                jj_consume_token(435);
                valuesList.Add( ")");
                break;
            default:
                choiceGenerations[78] = jj_gen;
                break;
            }
        }
    }

    /// <summary>
    /// Consumes exactly one token of kind 419 and keeps nothing from it; any other kind raises a
    /// ParseException.
    /// </summary>
    public void CollectionExpression() {
        jj_consume_token(419);
    }

  }
}
