/*
 * Parses one select-list item and the operator-precedence chain beneath it, building a
 * SelectColumn whose ColumnExpression is a flat ArrayList. That list holds operator strings and
 * parsed operands (FunctionCalls, TableColumn, SelectQueryStatement, CaseStatement, Datatype,
 * nested SelectColumn) in source order. SQLSimpleExpression calls SQLMultiplicativeExpression,
 * then SQLExpotentExpression, SQLBooleanExpression, SQLUnaryExpression and SQLPrimaryExpression,
 * and every level appends to the same list it is handed. A parenthesised operand recurses back
 * into SQLSimpleExpression with a fresh SelectColumn, which is stored as one element. withClause
 * copies an isolation hint onto whichever statement type it receives. When a switch finds an
 * unexpected token kind, the code stores jj_gen in its choiceGenerations slot, consumes kind -1
 * and throws ParseException.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.drop;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement;

namespace com.zenvatix.swissqlapi.sql.parser{
public partial class ALLSQL : ALLSQLConstants {
  
///  Parse syntax for select column.
   
  public SelectColumn  SelectItem()  {
                       // Starts as an empty string; each branch overwrites it with
                       // OracleObjectName() before it is read.
                       string s = new System.String("".ToCharArray());
            SelectColumn sc = new SelectColumn();
            ArrayList arList = new ArrayList();
            string song;
        // The first alternative is tried with up to five tokens of lookahead and yields a
        // two-entry list of name plus ".*". For a qualified star on one name, the list becomes
        // [name, ".*"].
        if (jj_2_61(5)) {
            s=OracleObjectName();
                        arList.Add(s);
            // The shared CommentClass field is pointed at the column now being built, so it is set
            // before the following tokens are consumed.
            CommentClass=sc;
            jj_consume_token(437);
            jj_consume_token(439);
                        arList.Add(".*");
                sc.ColumnExpression = arList;
        }
         else if (jj_2_62(5)) {

            // The second alternative has two names joined by token 437 before the trailing star.
            // For a.b.* the list is [a, ".", b, ".*"], four entries, and the separators are stored
            // as strings.
            s=OracleObjectName();
                        arList.Add(s);
            CommentClass=sc;
            jj_consume_token(437);
                        arList.Add(".");
            s=OracleObjectName();
                        arList.Add(s);
            jj_consume_token(437);
            jj_consume_token(439);
                        arList.Add(".*");
                sc.ColumnExpression = arList;
        }
         else {
          // jj_ntk_Renamed_Field is -1 until the next token kind has been peeked; after that, the
          // cached kind is reused rather than peeking again.
          switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
          case 439:
            // A bare star item stores a one-element list ["*"].
            jj_consume_token(439);
                        arList.Add("*");
                        sc.ColumnExpression = arList;
            break;
          case 9: case 15: case 16: case 20: case 22: case 25: case 28: case 29: case 30: case 32:
          case 45: case 46: case 47: case 48: case 51: case 53: case 55: case 59: case 60: case 61:
          case 62: case 63: case 64: case 65: case 66: case 67: case 68: case 74: case 75: case 77:
          case 78: case 83: case 84: case 86: case 88: case 89: case 90: case 92: case 95: case 97:
          case 98: case 99: case 100: case 101: case 103: case 119: case 125: case 130: case 131: case 132:
          case 133: case 134: case 137: case 138: case 140: case 143: case 145: case 146: case 150: case 151:
          case 152: case 154: case 155: case 156: case 160: case 161: case 162: case 163: case 165: case 166:
          case 167: case 168: case 170: case 174: case 179: case 181: case 182: case 184: case 186: case 187:
          case 193: case 196: case 201: case 203: case 204: case 206: case 207: case 213: case 214: case 215:
          case 216: case 217: case 219: case 220: case 221: case 222: case 224: case 225: case 227: case 228:
          case 229: case 230: case 231: case 232: case 233: case 234: case 236: case 237: case 239: case 240:
          case 242: case 243: case 244: case 245: case 250: case 251: case 255: case 256: case 257: case 261:
          case 262: case 263: case 265: case 266: case 268: case 269: case 270: case 271: case 272: case 274:
          case 276: case 278: case 279: case 281: case 282: case 288: case 290: case 292: case 293: case 295:
          case 302: case 303: case 305: case 306: case 307: case 309: case 312: case 315: case 319: case 320:
          case 321: case 323: case 328: case 331: case 334: case 343: case 344: case 345: case 347: case 349:
          case 352: case 353: case 354: case 355: case 356: case 357: case 358: case 359: case 360: case 361:
          case 362: case 363: case 364: case 365: case 366: case 367: case 368: case 369: case 370: case 371:
          case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379: case 380: case 381:
          case 382: case 383: case 384: case 385: case 386: case 387: case 388: case 389: case 390: case 391:
          case 392: case 393: case 394: case 395: case 396: case 397: case 398: case 399: case 400: case 401:
          case 402: case 403: case 404: case 405: case 406: case 407: case 408: case 410: case 411: case 412:
          case 413: case 414: case 415: case 416: case 417: case 419: case 421: case 422: case 423: case 424:
          case 425: case 426: case 427: case 428: case 434: case 438: case 446: case 456:
            // Every other allowed start token goes to the full expression parser, which assigns
            // sc.ColumnExpression itself, so arList stays unused on this path.
            SQLSimpleExpression(sc);
            break;
          default:
            // The slot number identifies this choice point for error reporting; the -1 consume
            // then raises the mismatch.
            choiceGenerations[124] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
        }
                                 // CommentClass is reset to sc after SQLSimpleExpression, because
                                 // nested parsing, such as a parenthesised operand, points it at
                                 // other SelectColumn objects.
                                 CommentClass=sc;
        // The alias part is optional and is entered only when a two-token lookahead says an alias
        // follows; otherwise AliasName and IsAS are left untouched.
        if (jj_2_63(2)) {
          switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
          // AS is optional; its exact token text is kept in IsAS, and when it is missing only the
          // slot is recorded and parsing goes on to the alias.
          case 12:
            jj_consume_token(12);
                           sc.IsAS=getToken(0).image;
            break;
          default:
            choiceGenerations[125] = jj_gen;
            break;
          }
          // The alias can be a keyword-like word read through AllPossibleKeyWords or one of
          // several single-token kinds; in every case the raw text is stored in AliasName.
          switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
          case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 45: case 46: case 55:
          case 59: case 60: case 61: case 62: case 63: case 64: case 65: case 66: case 67: case 68:
          case 74: case 75: case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
          case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103: case 119: case 125:
          case 130: case 131: case 132: case 133: case 134: case 137: case 138: case 140: case 143: case 145:
          case 146: case 150: case 151: case 152: case 154: case 155: case 156: case 160: case 161: case 162:
          case 163: case 165: case 166: case 167: case 168: case 170: case 174: case 179: case 181: case 182:
          case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204: case 206: case 207:
          case 213: case 214: case 215: case 217: case 219: case 220: case 221: case 222: case 224: case 225:
          case 227: case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 237: case 242:
          case 243: case 244: case 245: case 250: case 251: case 255: case 257: case 261: case 262: case 263:
          case 265: case 266: case 268: case 269: case 270: case 271: case 272: case 274: case 278: case 279:
          case 281: case 282: case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
          case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328: case 331: case 334:
          case 343: case 344: case 345: case 347: case 349: case 352: case 353: case 354: case 355: case 356:
          case 357: case 358: case 359: case 360: case 361: case 362: case 363: case 364: case 365: case 368:
          case 369: case 371: case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
          case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395: case 396: case 397:
          case 398: case 399: case 400: case 403: case 404: case 406: case 407: case 408:
            song=AllPossibleKeyWords();
                                 sc.AliasName=song;
            break;
          case 425:
            jj_consume_token(425);
                                 sc.AliasName=getToken(0).image;
            break;
          case 427:
            jj_consume_token(427);
                                 sc.AliasName=getToken(0).image;
            break;
          case 424:
            jj_consume_token(424);
                                 sc.AliasName=getToken(0).image;
            break;
          case 419:
            jj_consume_token(419);
                                 sc.AliasName=getToken(0).image;
            break;
          case 426:
            jj_consume_token(426);
                                 sc.AliasName=getToken(0).image;
            break;
          case 239:
            jj_consume_token(239);
                                 sc.AliasName=getToken(0).image;
            break;
          // Once the lookahead has committed to an alias, a token that fits none of these kinds is
          // an error rather than an absent alias.
          default:
            choiceGenerations[126] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
        }
    // On every non-throwing path ColumnExpression has been set, either directly here or inside
    // SQLSimpleExpression.
    return sc;
  }

  /// <summary>
  /// Consumes token 76 and then token 419, and the image of the second becomes IsolationLevel. Both
  /// tokens are consumed whatever the statement type, but only the four listed statement classes
  /// are updated.
  /// </summary>
  public void withClause(SwisSQLStatement ss)  {
        jj_consume_token(76);
        jj_consume_token(419);
        // The type checks are separate ifs, not else-ifs, so a statement matching several of them
        // would get the fields set once for each.
        if(ss is SelectQueryStatement)
        {
                SelectQueryStatement sqs=(SelectQueryStatement)ss;
                sqs.WithString="WITH";
                sqs.IsolationLevel=getToken(0).image;
        }
        if(ss is InsertQueryStatement)
        {
                InsertQueryStatement iqs=(InsertQueryStatement)ss;
                iqs.WithString="WITH";
                iqs.IsolationLevel=getToken(0).image;
        }
        if(ss is UpdateQueryStatement)
        {
                UpdateQueryStatement uqs=(UpdateQueryStatement)ss;
                uqs.WithString="WITH";
                uqs.IsolationLevel=getToken(0).image;
        }
        if(ss is DeleteQueryStatement)
        {
                DeleteQueryStatement dqs=(DeleteQueryStatement)ss;
                dqs.WithString="WITH";
                dqs.IsolationLevel=getToken(0).image;
        }
     }

    /// <summary>
    /// Lowest precedence level: it reads one multiplicative operand, then loops while a two-token
    /// lookahead says an additive, concatenation, bitwise or relational operator follows.
    /// </summary>
    public void SQLSimpleExpression(SelectColumn sc) {
                        ArrayList colExpr = new ArrayList();
               System.String s = new System.String("".ToCharArray());
    // All operands and operators at and below this level go into colExpr, so the result for a+b*c
    // is [a, "+", b, "*", c] with no tree structure.
    SQLMultiplicativeExpression(colExpr);
                         CommentClass = sc;
    while (true) {
      // The loop ends as soon as the lookahead fails, which leaves the remaining tokens for the
      // caller.
      if (jj_2_64(2)) {
        ;
      } else {
        break;
      }
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 53:
        jj_consume_token(53);
                        colExpr.Add("+");
        break;
      case 438:
        jj_consume_token(438);
                        colExpr.Add("-");
        break;
      default:
        choiceGenerations[127] = jj_gen;
        // Two consecutive 440 tokens are merged into one "||" entry. This check comes before the
        // single-token switch, because otherwise the first 440 would be taken alone as "|".
        if (jj_2_65(2)) {
          jj_consume_token(440);
          jj_consume_token(440);
                        colExpr.Add("||");
        } else {
          switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
          case 440:
            jj_consume_token(440);
                        colExpr.Add("|");
            break;
          case 418:
            jj_consume_token(418);
                        colExpr.Add("&");
            break;
          case 441:
            jj_consume_token(441);
                        colExpr.Add("%");
            break;
          case 54:
            jj_consume_token(54);
                        // Tokens 54 and 99 are recorded by their own text rather than by a fixed
                        // string, so the original spelling is kept.
                        colExpr.Add(getToken(0).image);
            break;
          case 99:
            jj_consume_token(99);
                        colExpr.Add(getToken(0).image);
            break;
          case 445:
          case 446:
          case 449:
          case 450:
          case 451:
          case 452:
          case 453:
            // Relop consumes the relational operator and returns its text, so comparisons are
            // stored in the same flat list as arithmetic.
            s=Relop();
                        colExpr.Add(s);
            break;
          default:
            choiceGenerations[128] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
        }
        break;
      }
      // Each operator must be followed by another multiplicative operand; a trailing operator
      // therefore reaches the error paths below.
      SQLMultiplicativeExpression(colExpr);
    }
                       sc.ColumnExpression = colExpr;
                       // Only direct elements of colExpr are inspected. A FunctionCalls marked
                       // OuterJoin inside a parenthesised nested SelectColumn does not set the
                       // flag on sc.
                       for(int i=0;i<colExpr.Count;i++)if(colExpr[i] is FunctionCalls && (((FunctionCalls)colExpr[i]).OuterJoin == true) ) sc.OuterJoin = true;
  }

  /// <summary>
  /// Parses operands separated by 439 or 442, stored as "*" and "/". For x*y/z the calls append x,
  /// "*", y, "/", z in order.
  /// </summary>
  public void SQLMultiplicativeExpression(ArrayList col_exp) {
    SQLExpotentExpression(col_exp);
    while (true) {
      // This first switch only decides whether to continue; any other kind returns at once without
      // consuming anything.
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 439:
      case 442:
        ;
        break;
      default:
        choiceGenerations[129] = jj_gen;
        return;
      }
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 439:
        jj_consume_token(439);
                                  col_exp.Add("*");
        break;
      case 442:
        jj_consume_token(442);
                                  col_exp.Add("/");
        break;
      default:
        choiceGenerations[130] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      SQLExpotentExpression(col_exp);
    }
  }

  /// <summary>
  /// Same loop shape as the multiplicative level, one step tighter; tokens 443 and 444 are appended
  /// by their token image instead of a fixed string.
  /// </summary>
  public void SQLExpotentExpression(ArrayList col_exp) {
    SQLBooleanExpression(col_exp);
    while (true) {
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 443:
      case 444:
        ;
        break;
      default:
        choiceGenerations[131] = jj_gen;
        return;
      }
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 443:
        jj_consume_token(443);
        break;
      case 444:
        jj_consume_token(444);
        break;
      default:
        choiceGenerations[132] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
                                   // The image is read after either branch, so both operator kinds
                                   // share this one append.
                                   col_exp.Add(getToken(0).image);
      SQLBooleanExpression(col_exp);
    }
  }

  /// <summary>
  /// Lookahead depth 2147483647 (int.MaxValue) lets jj_2_66 scan as far as needed before committing
  /// to another 445 or 39 operator.
  /// </summary>
  public void SQLBooleanExpression(ArrayList col_exp) {
    SQLUnaryExpression(col_exp);
    while (true) {
      // Because this level is deeper than SQLSimpleExpression, a 445 that passes this lookahead is
      // taken here first, even though 445 is also one of Relop's start tokens.
      if (jj_2_66(2147483647)) {
        ;
      } else {
        break;
      }
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 445:
        jj_consume_token(445);
        break;
      case 39:
        jj_consume_token(39);
        break;
      default:
        choiceGenerations[133] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
                           col_exp.Add(getToken(0).image);
      SQLUnaryExpression(col_exp);
    }
  }

  /// <summary>
  /// At most one prefix sign token (stored as "+", "-" or "~") is taken here before the primary
  /// operand; without one, only the slot is recorded.
  /// </summary>
  public void SQLUnaryExpression(ArrayList col_exp) {
    switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
    case 53:
    case 438:
    case 446:
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 53:
        jj_consume_token(53);
                      col_exp.Add("+");
        break;
      case 438:
        jj_consume_token(438);
                      col_exp.Add("-");
        break;
      case 446:
        jj_consume_token(446);
                      col_exp.Add("~");
        break;
      default:
        choiceGenerations[134] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      break;
    default:
      choiceGenerations[135] = jj_gen;
      break;
    }
    SQLPrimaryExpression(col_exp);
  }

  /// <summary>
  /// The objects created here are defaults; most branches replace them with the values returned by
  /// the parser calls, and sc is only used in the parenthesised branch.
  /// </summary>
  public void SQLPrimaryExpression(ArrayList col_exp) {
    Datatype sd;
                        SelectColumn sc=new SelectColumn();
              FunctionCalls fc=new FunctionCalls();
              TableColumn tc=new TableColumn();
                        SelectQueryStatement sqs=new SelectQueryStatement();
              CaseStatement cs=new CaseStatement();

    switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
    case 22:
      jj_consume_token(22);
                        col_exp.Add(getToken(0).image);
      break;
    case 47:
    case 48:
      // Token 47 is optional before 48; both texts are joined with one space into a single list
      // entry, or only the 48 text when 47 is absent.
      StringBuilder limitString = new StringBuilder();
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 47:
        jj_consume_token(47);
                             limitString.Append(getToken(0).image + " ");
        break;
      default:
        choiceGenerations[136] = jj_gen;
        break;
      }
      jj_consume_token(48);
                                        limitString.Append(getToken(0).image);
                        col_exp.Add(limitString.ToString());
      break;
    case 216:
      // Token 216 may be followed by one of 217, 219 or 220, and the result is a single
      // space-joined entry; the follower is tried only when a two-token lookahead allows it.
      StringBuilder bs=new StringBuilder();
      jj_consume_token(216);
                        bs.Append(getToken(0).image);
      if (jj_2_67(2)) {
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 217:
          jj_consume_token(217);
                        bs.Append(" "+getToken(0).image);
          break;
        case 219:
          jj_consume_token(219);
                        bs.Append(" "+getToken(0).image);
          break;
        case 220:
          jj_consume_token(220);
                        bs.Append(" "+getToken(0).image);
          break;
        default:
          choiceGenerations[137] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
      }
                        col_exp.Add(bs.ToString());
        break;
    default:
      choiceGenerations[140] = jj_gen;
      // Checked before the subquery branch, since both start with token 434; the three-token
      // lookahead decides whether a parenthesised expression rather than a subquery follows.
      if (jj_2_70(3)) {
        jj_consume_token(434);
                        // The brace markers on the nested SelectColumn record the parentheses, and
                        // the whole group is added to the outer list as one element.
                        sc.setOpenBrace("(");
        SQLSimpleExpression(sc);
        jj_consume_token(435);
        // An optional 100 or 101 after the closing parenthesis is consumed but adds nothing to the
        // list.
        if (jj_2_68(2)) {
          switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
          case 100:
            jj_consume_token(100);
            break;
          case 101:
            jj_consume_token(101);
            break;
          default:
            choiceGenerations[138] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
        }
                        sc.setCloseBrace(")");
                        col_exp.Add(sc);
      } else {
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 434:
          // Reached only when jj_2_70 rejected the parenthesised-expression reading of token 434.
          sqs=SubQuery();
                        col_exp.Add(sqs);
          break;
        default:
          choiceGenerations[141] = jj_gen;
          // Two unbounded lookaheads both lead to FunctionCall; the first that matches is used,
          // and either way one FunctionCalls object is appended.
          if (jj_2_71(2147483647)) {
            fc=FunctionCall();
                        col_exp.Add(fc);
          } else if (jj_2_72(2147483647)) {
            fc=FunctionCall();
                        col_exp.Add(fc);
          } else if (jj_2_73(2)) {
            // TableColumn is tried only after both function-call lookaheads fail, using two tokens
            // of lookahead.
            tc=TableColumn();
                        col_exp.Add(tc);
          } else {
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 428:
              jj_consume_token(428);
                        col_exp.Add(getToken(0).image);
              // After 428, a following 100 appends "DAY" as a separate entry, while 101 is
              // consumed without adding anything.
              if (jj_2_69(2)) {
                switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                case 100:
                  jj_consume_token(100);
                        col_exp.Add("DAY");
                  break;
                case 101:
                  jj_consume_token(101);
                  break;
                default:
                  choiceGenerations[139] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
                }
              }
              break;
            case 424:
              jj_consume_token(424);
                        col_exp.Add(getToken(0).image);
              break;
            case 421:
              jj_consume_token(421);
                        col_exp.Add(getToken(0).image);
              break;
            case 423:
              jj_consume_token(423);
                        col_exp.Add(getToken(0).image);
              break;
            case 15:
              // Token 15 starts a CASE construct, which CASExpression parses into one
              // CaseStatement element.
              cs=CASExpression();
                        col_exp.Add(cs);
              break;
            case 217: case 219: case 220: case 355: case 356: case 357: case 358: case 359: case 360: case 361:
            case 362: case 363: case 364: case 365: case 366: case 367: case 368: case 369: case 370: case 371:
            case 372: case 373: case 375: case 376: case 377: case 378: case 379: case 380: case 381: case 382:
            case 383: case 384: case 385: case 386: case 387: case 388: case 389: case 391: case 392: case 393:
            case 394: case 395: case 396: case 397: case 398: case 399: case 400: case 401: case 402: case 403:
            case 404: case 405: case 406: case 407: case 408: case 410: case 411: case 412: case 413: case 414:
            case 415: case 416: case 417: case 427:
              // Data type tokens are parsed into a Datatype object and appended as one operand.
              sd=Datatype();
                                          col_exp.Add(sd);
              break;
            default:
              choiceGenerations[142] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
          }
          break;
        }
      }
      break;
    }
  }
 
}
}
