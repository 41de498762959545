/*
 * Recursive-descent rules on the ALLSQL partial class that read SQL constraint and storage clauses
 * from the token stream, each returning either a filled ConstraintType object or a rebuilt text
 * fragment. The rules pick a path from the kind of the next token, taken from jj_ntk_Renamed_Field
 * when it is not -1 and from jj_ntk() otherwise, or from jj_2_NNN(2) calls, and after each
 * jj_consume_token they read getToken(0).image to copy the consumed text. In an optional choice
 * that finds no match, the default records jj_gen in a choiceGenerations slot and moves on; in a
 * required one it also calls jj_consume_token(-1) and throws ParseException.
 * PhysicalCharacteristics calls TablespaceClause, and both build on StringStorageClause and
 * OracleObjectName, so spacing in the returned text depends on each append.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.drop;
using com.zenvatix.swissqlapi.util;

namespace com.zenvatix.swissqlapi.sql.parser {
  public partial class ALLSQL : ALLSQLConstants {
  /// <summary>
  /// Builds a ForeignConstraintClause from these parts in order: an optional named prefix with a
  /// local column list, a required kind 281 followed by a TableObject, an optional referenced
  /// column list, an optional match part, and up to two action parts. An optional part that is
  /// absent leaves its properties unassigned. For example, ConstraintName and ConstraintColumnNames
  /// keep whatever the new object starts with when the first token is not kind 280.
  /// </summary>
  public  ConstraintType ForeignConstraintClause() {
     ForeignConstraintClause forconst = new ForeignConstraintClause();
         ArrayList constrColNames = new ArrayList();
         // btName and rtName hold each column name just read from GenericObjectName before it is
         // added to its list.
         String btName; //base table name
         String rtName; // references table name
         // sbuf collects the prefix text, while btoken and rotoken are reused across the match
         // part and the action parts.
         StringBuilder sbuf = new StringBuilder();
         StringBuilder btoken = new StringBuilder();
         StringBuilder rotoken = new StringBuilder();
         TableObject rtname = null;
         ArrayList refConstrColNames = new ArrayList();
    // The prefix is optional: only kind 280 enters it, and kind 255 must follow; the two images
    // are joined by one space into ConstraintName.
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 280:
      jj_consume_token(280);
      sbuf.Append(getToken(0).image);
      jj_consume_token(255);
      sbuf.Append(" " + getToken(0).image);
      forconst.ConstraintName = sbuf.ToString();
      // The local column list stays optional even after the prefix; when present it holds one or
      // more GenericObjectName values separated by kind 19 tokens.
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 434:
        jj_consume_token(434);
        forconst.OpenBrace = "(";
                     btName = GenericObjectName();
                     constrColNames.Add(btName);
        // One name is read before this loop and one more each time the next kind is 19, so "(a, b,
        // c)" yields a list of three names.
        while (true) {
          switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
          case 19:
            ;
            break;
          default:
            choiceGenerations[704] = jj_gen;
            goto label_76;
          }
          jj_consume_token(19);
                  btName = GenericObjectName();
                     constrColNames.Add(btName);
        }
        label_76:
                 forconst.ConstraintColumnNames = constrColNames;
        jj_consume_token(435);
        forconst.ClosedBrace = ")";
        break;
      default:
        choiceGenerations[705] = jj_gen;
        break;
      }
      break;
    default:
      choiceGenerations[706] = jj_gen;
      break;
    }
    // Kind 281 is required whether or not the prefix was present; its image goes into Reference
    // and the following TableObject into TableName.
    jj_consume_token(281);
      forconst.Reference = getToken(0).image;
      rtname = TableObject();
      forconst.TableName = rtname;
    // Optional referenced column list, parsed the same way as the local one but into
    // refConstrColNames and the Reference brace properties.
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 434:
      jj_consume_token(434);
      forconst.ReferenceOpenBrace = "(";
                  rtName = GenericObjectName();
                  refConstrColNames.Add(rtName);
      while (true) {
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 19:
          ;
          break;
        default:
          choiceGenerations[707] = jj_gen;
          goto label_77;
        }
        jj_consume_token(19);
               rtName = GenericObjectName();
                  refConstrColNames.Add(rtName);
      }
      label_77:
               forconst.ReferenceTableColumnNames = refConstrColNames;
      jj_consume_token(435);
      forconst.ReferenceClosedBrace = ")";
      break;
    default:
      choiceGenerations[708] = jj_gen;
      break;
    }
    // Optional match part: kind 282 followed by exactly one of kinds 252 or 267, stored as the two
    // images joined by a space; any other second token throws.
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 282:
      btoken.Length = 0;
      jj_consume_token(282);
      btoken.Append(getToken(0).image);
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 252:
        jj_consume_token(252);
        break;
      case 267:
        jj_consume_token(267);
        break;
      default:
        choiceGenerations[709] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      btoken.Append(" " + getToken(0).image);
      forconst.Match = btoken.ToString();
      break;
    default:
      choiceGenerations[710] = jj_gen;
      ;
      break;
    }
    // The action parts may come in either order, each at most once. When jj_2_352(2) is false none
    // are parsed. Otherwise jj_2_351(2) selects the path that starts with the kinds 49 and 23 part
    // (OnDelete/ActionOnDelete), and the else branch takes the path that starts with kinds 49 and
    // 71 (OnUpdate/ActionOnUpdate).
    if (jj_2_352(2)) {
      if (jj_2_351(2)) {
        // Both builders are shared by every action part, so each part empties them first. Without
        // this, a delete part followed by an update part would give an ActionOnUpdate that begins
        // with the delete action's text.
        rotoken.Length = 0;
        btoken.Length = 0;
        jj_consume_token(49);
        rotoken.Append(getToken(0).image);
        jj_consume_token(23);
        rotoken.Append(" " + getToken(0).image);
        forconst.OnDelete = rotoken.ToString();
        // An action has one of four shapes: kind 270 alone, kind 57 followed by 48 or 22, kind 271
        // followed by 269, or kind 268 alone. Two-token shapes are joined by a space, so 57 then
        // 48 gives the image of 57, a space, and the image of 48. This four-way choice is written
        // out in all four action blocks, so any change to the accepted actions must be repeated in
        // each.
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 270:
          jj_consume_token(270);
          btoken.Append(getToken(0).image);
          break;
        case 57:
          jj_consume_token(57);
          btoken.Append(getToken(0).image);
          switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
          case 48:
            jj_consume_token(48);
            break;
          case 22:
            jj_consume_token(22);
            break;
          default:
            choiceGenerations[711] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          btoken.Append(" " + getToken(0).image);
          break;
        case 271:
          jj_consume_token(271);
          btoken.Append(getToken(0).image);
          jj_consume_token(269);
          btoken.Append(" " + getToken(0).image);
          break;
        case 268:
          jj_consume_token(268);
          btoken.Append(getToken(0).image);
          break;
        default:
          choiceGenerations[712] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        forconst.ActionOnDelete = btoken.ToString();
        // After a delete part, a second part is read only when jj_2_349(2) is true, and it must be
        // the kinds 49 and 71 form.
        if (jj_2_349(2)) {
          rotoken.Length = 0;
          btoken.Length = 0;
          jj_consume_token(49);
          rotoken.Append(getToken(0).image);
          jj_consume_token(71);
          rotoken.Append(" " + getToken(0).image);
          forconst.OnUpdate = rotoken.ToString();
          switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
          case 270:
            jj_consume_token(270);
            btoken.Append(getToken(0).image);
            break;
          case 57:
            jj_consume_token(57);
            btoken.Append(getToken(0).image);
            switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 48:
              jj_consume_token(48);
              break;
            case 22:
              jj_consume_token(22);
              break;
            default:
              choiceGenerations[713] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            btoken.Append(" " + getToken(0).image);
            break;
          case 271:
            jj_consume_token(271);
            btoken.Append(getToken(0).image);
            jj_consume_token(269);
            btoken.Append(" " + getToken(0).image);
            break;
          case 268:
            jj_consume_token(268);
            btoken.Append(getToken(0).image);
            break;
          default:
            choiceGenerations[714] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          forconst.ActionOnUpdate = btoken.ToString();
        } else {
          ;
        }
      } else {
        // On this path the next kind must be 49, or choiceGenerations[719] is set and
        // ParseException thrown; kind 71 is then required, so this branch reads only the
        // update-first order.
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 49:
          rotoken.Length = 0;
          btoken.Length = 0;
          jj_consume_token(49);
          rotoken.Append(getToken(0).image);
          jj_consume_token(71);
          rotoken.Append(" " + getToken(0).image);
          forconst.OnUpdate = rotoken.ToString();
          switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
          case 270:
            jj_consume_token(270);
            btoken.Append(getToken(0).image);
            break;
          case 57:
            jj_consume_token(57);
            btoken.Append(getToken(0).image);
            switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 48:
              jj_consume_token(48);
              break;
            case 22:
              jj_consume_token(22);
              break;
            default:
              choiceGenerations[715] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            btoken.Append(" " + getToken(0).image);
            break;
          case 271:
            jj_consume_token(271);
            btoken.Append(getToken(0).image);
            jj_consume_token(269);
            btoken.Append(" " + getToken(0).image);
            break;
          case 268:
            jj_consume_token(268);
            btoken.Append(getToken(0).image);
            break;
          default:
            choiceGenerations[716] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          forconst.ActionOnUpdate = btoken.ToString();
          // The optional follow-up here is the delete part, guarded by jj_2_350(2), mirroring the
          // delete-first branch above.
          if (jj_2_350(2)) {
            rotoken.Length = 0;
            btoken.Length = 0;
            jj_consume_token(49);
            rotoken.Append(getToken(0).image);
            jj_consume_token(23);
            rotoken.Append(" " + getToken(0).image);
            forconst.OnDelete = rotoken.ToString();
            switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 270:
              jj_consume_token(270);
              btoken.Append(getToken(0).image);
              break;
            case 57:
              jj_consume_token(57);
              btoken.Append(getToken(0).image);
              switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
              case 48:
                jj_consume_token(48);
                break;
              case 22:
                jj_consume_token(22);
                break;
              default:
                choiceGenerations[717] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
              }
              btoken.Append(" " + getToken(0).image);
              break;
            case 271:
              jj_consume_token(271);
              btoken.Append(getToken(0).image);
              jj_consume_token(269);
              btoken.Append(" " + getToken(0).image);
              break;
            case 268:
              jj_consume_token(268);
              btoken.Append(getToken(0).image);
              break;
            default:
              choiceGenerations[718] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            forconst.ActionOnDelete = btoken.ToString();
          } else {
            ;
          }
          break;
        default:
          choiceGenerations[719] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
      }
    } else {
      ;
    }
    return forconst;
  }

  /// <summary>
  /// Reads kind 17, whose image becomes ConstraintName, then a required kind 434, the expression
  /// returned by SQLExpression, and a required kind 435. The braces are recorded as the literal
  /// strings "(" and ")" rather than as token images.
  /// </summary>
  public  ConstraintType CheckConstraintClause() {
    CheckConstraintClause chkconst = new CheckConstraintClause();
    WhereExpression whereExp = new WhereExpression();
    WhereItem witem = new WhereItem();
    bool z = false;
    jj_consume_token(17);
    chkconst.ConstraintName = getToken(0).image;
    jj_consume_token(434);
    chkconst.OpenBrace = "(";
    whereExp=SQLExpression();
    chkconst.WhereExpression = whereExp;
    jj_consume_token(435);
    chkconst.ClosedBrace = ")";
    return chkconst;
  }

  /// <summary>
  /// Builds a DefaultConstraintClause from kind 22, any number of kinds 434, one default value, any
  /// number of closing kinds 435, and an optional trailing kind 32 part. The default value is a
  /// FunctionCall when jj_2_353(2) is true, and otherwise a single GenericObjectName or kind 48
  /// image. In the function case, DefaultValue receives the empty text of sbuf.
  /// </summary>
  public  ConstraintType DefaultConstraintClause() {
    DefaultConstraintClause dftconst = new DefaultConstraintClause();
    StringBuilder sbuf = new StringBuilder();
    String columnName = null;
    bool hasOpenBrace=false;
   FunctionCalls funcCalls = new FunctionCalls();
    jj_consume_token(22);
    dftconst.ConstraintName = getToken(0).image;
    // Consumes every leading kind 434 but only records that at least one was seen, so "((" and "("
    // both set OpenBrace to "(" and hasOpenBrace to true; the number of openings is not matched
    // against the closings later.
    while (true) {
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 434:
        ;
        break;
      default:
        choiceGenerations[720] = jj_gen;
        goto label_82;
      }
      jj_consume_token(434);
      dftconst.OpenBrace="(";
 hasOpenBrace=true;    }
    label_82:
    if (jj_2_353(2)) {
      funcCalls = FunctionCall();
    dftconst.DefaultFunction = funcCalls;
    } else {
      // These cases are the token kinds accepted here as the start of a GenericObjectName. The
      // list differs from the one in StorageClause, so editing one leaves the other unchanged.
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 32:
      case 45: case 46: case 53: case 55: case 59: case 60: case 61: case 62:
      case 63: case 64: case 65: case 66: case 67: case 68: case 74: case 75:
      case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
      case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103:
      case 108: case 119: case 125: case 130: case 131: case 132: case 133: case 134:
      case 137: case 138: case 140: case 143: case 145: case 146: case 150: case 151:
      case 152: case 154: case 155: case 156: case 160: case 161: case 162: case 163:
      case 165: case 166: case 167: case 168: case 170: case 174: case 179: case 181:
      case 182: case 184: case 186: case 187: case 193: case 196: case 201: case 203:
      case 204: case 206: case 207: case 213: case 214: case 215: case 217: case 219:
      case 220: case 221: case 222: case 224: case 225: case 227: case 228: case 229:
      case 230: case 231: case 232: case 233: case 234: case 237: case 239: case 240:
      case 242: case 243: case 244: case 245: case 250: case 251: case 252: case 255:
      case 257: case 261: case 262: case 263: case 265: case 266: case 268: case 269:
      case 270: case 271: case 272: case 274: case 278: case 279: case 281: case 282:
      case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
      case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328:
      case 331: case 334: case 343: case 344: case 345: case 347: case 349: case 352:
      case 353: case 354: case 355: case 356: case 357: case 358: case 359: case 360:
      case 361: case 362: case 363: case 364: case 365: case 368: case 369: case 371:
      case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
      case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395:
      case 396: case 397: case 398: case 399: case 400: case 403: case 404: case 406:
      case 407: case 408: case 419: case 424: case 425: case 426: case 427: case 428:
      case 438:
        columnName = GenericObjectName();
        sbuf.Append(columnName);
        break;
      case 48:
        jj_consume_token(48);
        sbuf.Append(getToken(0).image);
        break;
      default:
        choiceGenerations[721] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
    }
    dftconst.DefaultValue = sbuf.ToString();
    // Consumes closing kinds 435 while jj_2_354(2) holds. Before each one it returns early if the
    // next token's image is "," or the token after next has kind EOF. That early return skips the
    // brace consume, the ClosedBrace assignment and the kind 32 part, so those stay unset.
    while (true) {
      if (jj_2_354(2)) {
        ;
      } else {
        break;
      }
      if((getToken(1).image.Equals(",")) || (getToken(2).kind == EOF)) {
        return dftconst;
      }
      jj_consume_token(435);
    }
    // ClosedBrace is set whenever an opening was consumed, even if the loop above consumed no
    // closing.
    if(hasOpenBrace){
      dftconst.ClosedBrace = ")";
      hasOpenBrace=false;
    }
    // Optional trailing part: kind 32 followed by kind 419 or 427. The image of 32 goes into
    // ForClause and the second image into ColumnName.
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 32:
      jj_consume_token(32);
      dftconst.ForClause = getToken(0).image;
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 419:
        jj_consume_token(419);
        break;
      case 427:
        jj_consume_token(427);
        break;
      default:
        choiceGenerations[722] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      dftconst.ColumnName = getToken(0).image;
      break;
    default:
      choiceGenerations[723] = jj_gen;
      ;
      break;
    }
    return dftconst;
  }

  /// <summary>
  /// Reads a fixed four-token sequence: kind 49, then 261 or 22, then 23 or 264, then 243. It
  /// returns their images joined by single spaces, so images "a", "b", "c" and "d" give "a b c d".
  /// Any other kind at either choice point throws ParseException.
  /// </summary>
  public  String OnCommitOrDelete() {
    StringBuilder onsbuf = new StringBuilder();
    jj_consume_token(49);
    onsbuf.Append(getToken(0).image);
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 261:
      jj_consume_token(261);
      break;
    case 22:
      jj_consume_token(22);
      break;
    default:
      choiceGenerations[724] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    onsbuf.Append(" " + getToken(0).image);
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 23:
      jj_consume_token(23);
      break;
    case 264:
      jj_consume_token(264);
      break;
    default:
      choiceGenerations[725] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    onsbuf.Append(" " + getToken(0).image);
    jj_consume_token(243);
    onsbuf.Append(" " + getToken(0).image);
    return onsbuf.ToString();
  }

  /// <summary>
  /// Requires kind 274 or 275 followed by kind 428 or 419, and returns the two images separated by
  /// one space. No other first token is accepted, so the result is never empty.
  /// </summary>
  public  String DiskSegmentationClause() {
    StringBuilder sbuf = new StringBuilder();
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    case 274:
      jj_consume_token(274);
      sbuf.Append(getToken(0).image);
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 428:
        jj_consume_token(428);
        break;
      case 419:
        jj_consume_token(419);
        break;
      default:
        choiceGenerations[726] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      sbuf.Append(" " + getToken(0).image);
      break;
    case 275:
      jj_consume_token(275);
      sbuf.Append(getToken(0).image);
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 428:
        jj_consume_token(428);
        break;
      case 419:
        jj_consume_token(419);
        break;
      default:
        choiceGenerations[727] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      sbuf.Append(" " + getToken(0).image);
      break;
    default:
      choiceGenerations[728] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    return sbuf.ToString();
  }

  /// <summary>
  /// Accepts any kind in the listed set and consumes exactly the kind it peeked, so one
  /// jj_consume_token(kind) call covers every case; it returns that token's image. The set is not
  /// contiguous: 367 to 369 are absent, while 217, 219, 220 and 292 lie outside the main range.
  /// </summary>
  public  String FunctionDatatype() {
    int kind = jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field;
    switch (kind) {
    case 355: case 356: case 357: case 358: case 359: case 360: case 361: case 362:
    case 363: case 364: case 365: case 366:
    case 370: case 371: case 372: case 373: case 374: case 375: case 376: case 377:
    case 378: case 379: case 380: case 381: case 382: case 383: case 384: case 385:
    case 386: case 387: case 388: case 389: case 390:
    case 219: case 217: case 391: case 220:
    case 392: case 393: case 394: case 395: case 396: case 397: case 398: case 399:
    case 400: case 401: case 402: case 403: case 404: case 405: case 406: case 407:
    case 408:
    case 292:
      jj_consume_token(kind);
      break;
    default:
      choiceGenerations[729] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    return getToken(0).image;
  }

       /// <summary>
       /// Parses exactly one physical attribute per call and returns it as text; to read several
       /// attributes, call it repeatedly. Most branches put a space before the image, but the kind
       /// 290 branch starts without one and ends with a trailing space, so spacing in the results
       /// is not uniform.
       /// </summary>
       public   String PhysicalCharacteristics() {
    StringBuilder returnValue = new StringBuilder();
    String sString = new string("".ToCharArray());
    switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
    // Each paired case (144/147, 284/285, 286/287, 335/336) consumes whichever of its two kinds
    // comes next and appends it with a leading space.
    case 144:
    case 147:
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 144:
        jj_consume_token(144);
        break;
      case 147:
        jj_consume_token(147);
        break;
      default:
        choiceGenerations[733] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      returnValue.Append(" " + getToken(0).image);
      break;
    // TablespaceClause supplies its own leading space, so none is added here.
    case 289:
      sString=TablespaceClause();
      returnValue.Append(sString);
      break;
    case 284:
    case 285:
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 284:
        jj_consume_token(284);
        break;
      case 285:
        jj_consume_token(285);
        break;
      default:
        choiceGenerations[730] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      returnValue.Append(" " + getToken(0).image);
      break;
    case 286:
    case 287:
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 286:
        jj_consume_token(286);
        break;
      case 287:
        jj_consume_token(287);
        break;
      default:
        choiceGenerations[731] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      returnValue.Append(" " + getToken(0).image);
      break;
    case 335:
    case 336:
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 335:
        jj_consume_token(335);
        break;
      case 336:
        jj_consume_token(336);
        break;
      default:
        choiceGenerations[732] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      returnValue.Append(" " + getToken(0).image);
      break;
    // Kind 288 is followed by one or more OracleObjectName values; the loop reads one first and
    // continues while jj_2_355(2) is true.
    case 288:
      jj_consume_token(288);
      returnValue.Append(" " + getToken(0).image);
      for (;;) {
        sString=OracleObjectName();
        returnValue.Append(" " + sString);
        if (jj_2_355(2)) {
          ;
        } else {
          break;
        }
      }
      break;
    // Kind 290 must be followed by kind 434 and at least one StringStorageClause; more are read
    // while the next kind is one of the nine listed kinds. Traced with clauses "x" and "y", the
    // result is the 290 image, a space and the 434 image, then " x" and " y", then the 435 image
    // and a trailing space.
    case 290:
      jj_consume_token(290);
      returnValue.Append(getToken(0).image);
      jj_consume_token(434);
      returnValue.Append(" " + getToken(0).image);
      sString=StringStorageClause();
      returnValue.Append(" " + sString);
      while (true) {
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 320:
        case 321:
        case 322:
        case 323:
        case 325:
        case 326:
        case 327:
        case 329:
        case 330:
          ;
          break;
        default:
          choiceGenerations[734] = jj_gen;
          goto label_86;
        }
        sString=StringStorageClause();
        returnValue.Append(" " + sString);
      }
      label_86:
      jj_consume_token(435);
      returnValue.Append(getToken(0).image + " ");
      break;
    // Kind 315 may be followed by kinds 434, 119, 428 and 435 in that order, or by kind 428 alone;
    // kind 316 stands alone. None of these tokens is appended, so this branch returns an empty
    // string.
    case 315:
    case 316:
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 315:
        jj_consume_token(315);
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 434:
          jj_consume_token(434);
          jj_consume_token(119);
          jj_consume_token(428);
          jj_consume_token(435);
          break;
        case 428:
          jj_consume_token(428);
          break;
        default:
          choiceGenerations[735] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        break;
      case 316:
        jj_consume_token(316);
        break;
      default:
        choiceGenerations[736] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      break;
    default:
      choiceGenerations[737] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    return returnValue.ToString();
  }  
  
 /**
     * Method to take the tablespace clause may be used for create Tablespace statement
     * @return the parsed String i.e converted String
     */
     public  String TablespaceClause() {
    // Requires kind 289 and an OracleObjectName; the storage part after it is optional and is read
    // only when jj_2_356(2) is true. The opening brace is written as a literal " (" and each
    // StringStorageClause result is followed by a space. So clauses "a" and "b" give " T n S (a b
    // )", where T, n and S are the 289 image, the name and the 290 image.
    StringBuilder returnValue = new StringBuilder();
    String sString = new string("".ToCharArray());
    String funcString = new string("".ToCharArray());
    jj_consume_token(289);
    returnValue.Append(" " + getToken(0).image);
    sString=OracleObjectName();
    returnValue.Append(" " + sString);
    if (jj_2_356(2)) {
      jj_consume_token(290);
      returnValue.Append(" " + getToken(0).image);
      jj_consume_token(434);
      returnValue.Append(" (");
      // Unlike the 290 branch of PhysicalCharacteristics, this loop reads a clause before checking
      // the next kind, so at least one clause is read; the continuation set is the same nine
      // kinds.
      while (true) {
        funcString=StringStorageClause();
        returnValue.Append(funcString + " ");
        switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
        case 320:
        case 321:
        case 322:
        case 323:
        case 325:
        case 326:
        case 327:
        case 329:
        case 330:
          ;
          break;
        default:
          choiceGenerations[738] = jj_gen;
          goto label_88;
        }
      }
      label_88:
      jj_consume_token(435);
      returnValue.Append(" )");
    }
    return returnValue.ToString();
  }

  /**
     * Method to take the Storage clause may be used from different statements
     * like create ,alter or others which has storage clause
     * @return the parsed String i.e converted String
     */
     public  String StorageClause() {
    // Starts with a required kind 290 and a literal " (", then reads one or more OracleObjectName
    // values, each with a leading space, while the next kind is in the listed set. So names "a"
    // and "b" give " S ( a b )", with S the 290 image.
    StringBuilder returnValue = new StringBuilder();
    String sString = new string("".ToCharArray());
    String funcString = new string("".ToCharArray());
    jj_consume_token(290);
    returnValue.Append(" " + getToken(0).image);
    jj_consume_token(434);
    returnValue.Append(" (");
    while (true) {
      sString=OracleObjectName();
      returnValue.Append(" " + sString);
      // This continuation set differs from the GenericObjectName start set in
      // DefaultConstraintClause: it includes 51, 236 and 421 to 423 and omits 53 and 438, so a
      // next token of kind 53 ends the loop here.
      switch (jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
      case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 32:
      case 45: case 46: case 51: case 55: case 59: case 60: case 61: case 62:
      case 63: case 64: case 65: case 66: case 67: case 68: case 74: case 75:
      case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
      case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103:
      case 119: case 125: case 130: case 131: case 132: case 133: case 134: case 137:
      case 138: case 140: case 143: case 145: case 146: case 150: case 151: case 152:
      case 154: case 155: case 156: case 160: case 161: case 162: case 163: case 165:
      case 166: case 167: case 168: case 170: case 174: case 179: case 181: case 182:
      case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204:
      case 206: case 207: case 213: case 214: case 215: case 217: case 219: case 220:
      case 221: case 222: case 224: case 225: case 227: case 228: case 229: case 230:
      case 231: case 232: case 233: case 234: case 236: case 237: case 239: case 240:
      case 242: case 243: case 244: case 245: case 250: case 251: case 255: case 256:
      case 257: case 261: case 262: case 263: case 265: case 266: case 268: case 269:
      case 270: case 271: case 272: case 274: case 278: case 279: case 281: case 282:
      case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
      case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328:
      case 331: case 334: case 343: case 344: case 345: case 347: case 349: case 352:
      case 353: case 354: case 355: case 356: case 357: case 358: case 359: case 360:
      case 361: case 362: case 363: case 364: case 365: case 368: case 369: case 371:
      case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
      case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395:
      case 396: case 397: case 398: case 399: case 400: case 403: case 404: case 406:
      case 407: case 408: case 419: case 421: case 422: case 423: case 425: case 426:
      case 427:
        ;
        break;
      default:
        choiceGenerations[739] = jj_gen;
        goto label_90;
      }
    }
    label_90:
    jj_consume_token(435);
    returnValue.Append(" )");
    return returnValue.ToString();
  }

 }
}
