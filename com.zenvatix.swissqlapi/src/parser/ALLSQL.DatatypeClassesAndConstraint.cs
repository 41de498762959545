/*
 * Turns the datatype and column-constraint parts of SQL column definitions into statement objects.
 * Each datatype method takes one type-name token from a fixed set of token kinds and stores its
 * text in DatatypeName. It then reads an optional bracketed size and optional trailing modifiers
 * into string properties of the same object. ConstraintClause reads optional prefix tokens, then
 * hands off to one sub-clause parser chosen by the next token kind. All the methods share the
 * parser's token stream: after each jj_consume_token, getToken(0).image supplies that token's
 * text. A required token that is missing ends the parse with a ParseException.
 */
using System;
using System.Data;

using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create ;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.drop;
using com.zenvatix.swissqlapi.sql.statement.misc;

namespace com.zenvatix.swissqlapi.sql.parser {
public partial class ALLSQL : ALLSQLConstants {
  /// <summary>
  /// Returns whatever ConstraintClause parses. The object built on the next line is replaced by
  /// that result before it is returned.
  /// </summary>
  public com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause Constraint(com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createColumn) {
     com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause =new com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause();
     constraintClause=ConstraintClause();
    {if (true) return constraintClause;}
  }
  /// <summary>
  /// Builds a NumericClass from one type-name token, an optional bracketed precision with an
  /// optional scale, and an optional trailing token 409. For token 434, a 428 token with image 10,
  /// token 19, a 428 token with image 2 and token 435, Precision is "10", Scale is "2", and
  /// OpenBrace and ClosedBrace are set.
  /// </summary>
  public Datatype NumericClass() {
    NumericClass numericClass;
     numericClass = new com.zenvatix.swissqlapi.sql.statement.create.NumericClass();

 // Holds the type name. Every branch appends exactly one image, except kind 373, which may add a
 // second image.
 StringBuilder  s= new StringBuilder();
 ;
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 355:
      jj_consume_token(355);
       s.Append(getToken(0).image);
      break;
    case 356:
      jj_consume_token(356);
        s.Append(getToken(0).image);
      break;
    case 357:
      jj_consume_token(357);
        s.Append(getToken(0).image);
      break;
    case 358:
      jj_consume_token(358);
        s.Append(getToken(0).image);
      break;
    case 359:
      jj_consume_token(359);
        s.Append( getToken(0).image);
      break;
    case 360:
      jj_consume_token(360);
       s.Append(getToken(0).image);
      break;
    case 361:
      jj_consume_token(361);
       s.Append(getToken(0).image);
      break;
    case 362:
      jj_consume_token(362);
       s.Append(getToken(0).image);
      break;
    case 367:
      jj_consume_token(367);
        s.Append(getToken(0).image);
      break;
    case 363:
      jj_consume_token(363);
        s.Append(getToken(0).image);
      break;
    case 364:
      jj_consume_token(364);
        s.Append(getToken(0).image);
      break;
    case 365:
      jj_consume_token(365);
       s.Append(getToken(0).image);
      break;
    case 366:
      jj_consume_token(366);
       s.Append(getToken(0).image);
      break;
    case 370:
      jj_consume_token(370);
       s.Append(getToken(0).image);
      break;
    case 371:
      jj_consume_token(371);
       s.Append(getToken(0).image);
      break;
    case 372:
      jj_consume_token(372);
       s.Append(getToken(0).image);
      break;
    case 373:
      jj_consume_token(373);
       s.Append(getToken(0).image);
      // Token 374 is taken only when jj_2_325 accepts the next tokens. If 373 has image A and 374
      // has image B, DatatypeName becomes "A B", joined by a single space.
      if (jj_2_325(2)) {
        jj_consume_token(374);
               s.Append(" " + getToken(0).image);
      } else {
        ;
      }
      break;
    case 375:
      jj_consume_token(375);
       s.Append(getToken(0).image);
      break;
    case 376:
      jj_consume_token(376);
       s.Append(getToken(0).image);
      break;
    case 377:
      jj_consume_token(377);
       s.Append(getToken(0).image);
      break;
    case 378:
      jj_consume_token(378);
       s.Append(getToken(0).image);
      break;
    // A next token outside the listed kinds leaves no numeric type to build, so the method throws
    // ParseException and nothing is returned.
    default:
      choiceGenerations[662] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
         numericClass.DatatypeName=s.ToString();
    // The whole bracketed part is optional. When it is present, tokens 434, 428 and 435 are
    // required, and only the 19 plus 428 pair is optional. Precision and Scale stay unset when
    // their tokens are absent.
    if (jj_2_326(2)) {
      jj_consume_token(434);
              numericClass.OpenBrace="(";
      jj_consume_token(428);
              numericClass.Precision = getToken(0).image;
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 19:
        jj_consume_token(19);
                   jj_consume_token(428);
        	   numericClass.Scale = getToken(0).image;
        break;
      default:
        choiceGenerations[663] = jj_gen;
         ;
        break;
      }
      jj_consume_token(435);
            numericClass.ClosedBrace=")";
    } else {
      ;
    }
    // An optional trailing token 409 is consumed but not stored, so the result looks the same with
    // or without it.
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 409:
      jj_consume_token(409);
      break;
    default:
      choiceGenerations[664] = jj_gen;
       ;
      break;
    }
         {if (true) return numericClass;}
  }

  /// <summary>
  /// Builds a CharacterClass in a fixed order. The steps are an optional National token, one type
  /// name, an optional bracketed size or value list, then optional Binary, Ascii/Unicode/Byte, "FOR
  /// BIT DATA" and NotLogged parts. Each later part is tried only after the earlier ones, so
  /// modifiers in another order are not taken here.
  /// </summary>
  public Datatype CharacterClass() {
    com.zenvatix.swissqlapi.sql.statement.create.CharacterClass characterClass;
     characterClass = new com.zenvatix.swissqlapi.sql.statement.create.CharacterClass();
     // Collects the image of each 424 token found inside the brackets, but only when the type-name
     // token was 410.
     ArrayList enumValues = new ArrayList();
     bool isEnum = false;
     ArrayList setValues = new ArrayList();
     bool isSet = false;
     StringBuilder s;
      // An optional 379 token in front of the type name is kept as National.
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 379:
        jj_consume_token(379);
                 characterClass.National = getToken(0).image;
        break;
      default:
        choiceGenerations[665] = jj_gen;
         ;
        break;
      }
                        s = new StringBuilder();
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 380:
        jj_consume_token(380);
             s.Append(getToken(0).image);
        break;
      // Kinds 381 and 398 share a branch. When jj_2_328 accepts the next three tokens, an optional
      // 398 is followed by a required 381. Otherwise a 398 is required and a 381 is optional. Both
      // paths give "A B" with one space when both tokens appear, but only the second path accepts
      // 398 on its own.
      case 381:
      case 398:
        if (jj_2_328(3)) {
          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 398:
            jj_consume_token(398);
                                    s.Append(getToken(0).image + " ");
            break;
          default:
            choiceGenerations[666] = jj_gen;
            ;
            break;
          }
          jj_consume_token(381);
              s.Append(getToken(0).image);
        } else {
          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 398:
            jj_consume_token(398);
              s.Append(getToken(0).image);
            if (jj_2_327(2)) {
              jj_consume_token(381);
                      s.Append(" " + getToken(0).image);
            } else {
              ;
            }
            break;
          default:
            choiceGenerations[667] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
        }
        break;
      case 382:
        jj_consume_token(382);
         s.Append(getToken(0).image);
        break;
      case 383:
        jj_consume_token(383);
             s.Append(getToken(0).image);
        break;
      case 384:
        jj_consume_token(384);
             s.Append(getToken(0).image);
        break;
      case 385:
        jj_consume_token(385);
             s.Append(getToken(0).image);
        break;
      case 386:
        jj_consume_token(386);
             s.Append(getToken(0).image);
        break;
      case 387:
        jj_consume_token(387);
             s.Append(getToken(0).image);
        break;
      case 389:
        jj_consume_token(389);
                 s.Append(getToken(0).image);
        break;
      case 388:
        jj_consume_token(388);
                s.Append(getToken(0).image);
        break;
      case 404:
        jj_consume_token(404);
               s.Append(getToken(0).image);
        break;
      case 405:
        jj_consume_token(405);
               s.Append(getToken(0).image);
        break;
      // Setting isEnum sends each 424 image inside the brackets into enumValues, and the bracket
      // result goes to EnumValues instead of Size.
      case 410:
        jj_consume_token(410);
                s.Append(getToken(0).image);
         isEnum=true;
        break;
      case 411:
        jj_consume_token(411);
                         s.Append(getToken(0).image);
        break;
      case 412:
        jj_consume_token(412);
               s.Append(getToken(0).image);
        break;
     case 413:
        jj_consume_token(413);
                	s.Append(getToken(0).image);
        break;
      default:
        choiceGenerations[668] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      characterClass.DatatypeName=s.ToString();
      // The bracketed part runs only when jj_2_329 accepts. An optional 390 token before it is
      // stored as Varying.
      if (jj_2_329(2)) {
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 390:
          jj_consume_token(390);
                     characterClass.Varying = getToken(0).image;
          break;
        default:
          choiceGenerations[669] = jj_gen;
          ;
          break;
        }
        jj_consume_token(434);
             characterClass.OpenBrace="(";
        bool moreSizeTokens = true;
        // Takes at least one token of kind 19, 419, 428, 429 or 424. It keeps going while the next
        // token is one of those kinds, and stops at anything else, normally the closing 435. A
        // first token outside these kinds throws ParseException.
        while (moreSizeTokens) {

          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 19:
          case 419:
            switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
            case 419:
              jj_consume_token(419);
                      break;
            case 19:
              jj_consume_token(19);
                     break;
            default:
              choiceGenerations[670] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            break;
          case 428:
            jj_consume_token(428);
                      break;
          case 429:
            jj_consume_token(429);
                      break;
          case 424:
            jj_consume_token(424);
         if(isEnum)
			enumValues.Add(getToken(0).image);
		else if(isSet)
			setValues.Add(getToken(0).image);
                break;
          default:
            choiceGenerations[670] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 19:
          case 419:
          case 424:
          case 428:
          case 429:
            ;
            break;
          default:
            choiceGenerations[671] = jj_gen;
            moreSizeTokens = false;
            break;
          }
        }
    // Size is the image of only the last token the loop consumed, not the whole list. For 428
    // "10", then 19, then 428 "5", Size is "5". If the list ends in a 19 token, Size is that
    // token's image.
    if(isEnum)
    	characterClass.EnumValues=enumValues;
	else if(isSet)
		characterClass.SetValues=setValues;
	else
    	        characterClass.Size = getToken(0).image;
        // An optional 294 token just before the closing bracket is consumed and dropped. A 294
        // after the bracket is handled below and stored as Byte.
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 294:
          jj_consume_token(294);
          break;
        default:
          choiceGenerations[672] = jj_gen;
          ;
          break;
        }
        jj_consume_token(435);
            characterClass.ClosedBrace=")";
      } else {
        ;
      }
      // A 399 token after the type is stored as Binary. If the 32, 401, 133 sequence follows
      // later, Binary is overwritten with "FOR BIT DATA", so the later form wins.
      if (jj_2_330(2)) {
        jj_consume_token(399);
             characterClass.Binary = getToken(0).image;
      } else {
        ;
      }
      // At most one of the 292, 293 and 294 kinds is taken here, setting Ascii, Unicode or Byte
      // respectively. Any other token after a passing lookahead throws ParseException.
      if (jj_2_331(2)) {
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 292:
          jj_consume_token(292);
                characterClass.Ascii = getToken(0).image;
          break;
        case 293:
          jj_consume_token(293);
                   characterClass.Unicode = getToken(0).image;
          break;
        case 294:
          jj_consume_token(294);
                 characterClass.Byte = getToken(0).image;
          break;
        default:
          choiceGenerations[673] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
      } else {
        ;
      }
      if (jj_2_332(2)) {
        jj_consume_token(32);
        jj_consume_token(401);
        jj_consume_token(133);
               characterClass.Binary="FOR BIT DATA";
      } else {
        ;
      }
      // Both tokens are required once jj_2_333 accepts, and their images are joined with one space
      // into NotLogged.
      if (jj_2_333(2)) {
        StringBuilder ns = new StringBuilder();
        jj_consume_token(47);
                ns.Append(getToken(0).image);
        jj_consume_token(224);
                       ns.Append(" " + getToken(0).image);
		characterClass.NotLogged=ns.ToString();
      } else {
        ;
      }
    {if (true) return characterClass;}
  }

  /// <summary>
  /// Builds a DateClass from one of seven type-name kinds, then optional extras. The first extra is
  /// a single bracketed 428 value stored as Size, with no scale. The second is a 76, optional 266,
  /// 217, 218 sequence stored as WithLocalTimeZone.
  /// </summary>
  public Datatype DateClass() {
     StringBuilder buff = new StringBuilder();
     StringBuilder buff2 = new StringBuilder();
     DateClass dateClass = new com.zenvatix.swissqlapi.sql.statement.create.DateClass();
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 219:
      jj_consume_token(219);
         buff.Append(getToken(0).image);
      break;
    case 391:
      jj_consume_token(391);
           buff.Append(getToken(0).image);
      break;
    case 217:
      jj_consume_token(217);
      buff.Append(getToken(0).image);
      break;
    case 392:
      jj_consume_token(392);
      buff.Append(getToken(0).image);
      break;
    case 414:
      jj_consume_token(414);
      buff.Append(getToken(0).image);
      break;
    case 415:
      jj_consume_token(415);
      buff.Append(getToken(0).image);
      break;
    case 220:
      jj_consume_token(220);
      buff.Append(getToken(0).image);
      break;
    default:
      choiceGenerations[674] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    dateClass.DatatypeName=buff.ToString();
    if (jj_2_334(2)) {
      jj_consume_token(434);
    dateClass.OpenBrace="(";
      jj_consume_token(428);
    dateClass.Size = getToken(0).image;
      jj_consume_token(435);
    dateClass.ClosedBrace=")";
    } else {
      ;
    }
    // Every image here is prefixed with a space, so WithLocalTimeZone starts with a space. For
    // images A, B and C with 266 absent, it is " A B C".
    if (jj_2_335(2)) {
      jj_consume_token(76);
                 buff2.Append(" " + getToken(0).image);
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 266:
        jj_consume_token(266);
                      buff2.Append(" " + getToken(0).image);
        break;
      default:
        choiceGenerations[675] = jj_gen;
        ;
        break;
      }
      jj_consume_token(217);
         buff2.Append(" " + getToken(0).image);
      jj_consume_token(218);
         buff2.Append(" " + getToken(0).image);
    dateClass.WithLocalTimeZone=buff2.ToString();
    } else {
      ;
    }
    {if (true) return dateClass;}
  }

  /// <summary>
  /// Builds a BinClass from one type-name token, an optional bracketed size with an optional
  /// Varying token before it, and an optional NotLogged pair.
  /// </summary>
  public Datatype BinClass() {
     StringBuilder buff = new StringBuilder();
     BinClass binClass = new com.zenvatix.swissqlapi.sql.statement.create.BinClass();
     StringBuilder openBrace;
     StringBuilder notLogged;
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 393:
      jj_consume_token(393);
       buff.Append(getToken(0).image);
      break;
    case 397:
      jj_consume_token(397);
         buff.Append(getToken(0).image);
      break;
    case 396:
      jj_consume_token(396);
       buff.Append(getToken(0).image);
      break;
    case 395:
      jj_consume_token(395);
       buff.Append(getToken(0).image);
      break;
    case 399:
      jj_consume_token(399);
       buff.Append(getToken(0).image);
      break;
    case 400:
      jj_consume_token(400);
         buff.Append(getToken(0).image);
      break;
    case 401:
      jj_consume_token(401);
       buff.Append(getToken(0).image);
      break;
    case 402:
      jj_consume_token(402);
      buff.Append(getToken(0).image);
      break;
    // A 398 token is optional here but 403 is required. When both are present, the 398 image gets
    // a trailing space, so the name reads "A B".
    case 398:
    case 403:
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 398:
        jj_consume_token(398);
                           buff.Append(getToken(0).image + " ");
        break;
      default:
        choiceGenerations[676] = jj_gen;
        ;
        break;
      }
      jj_consume_token(403);
              buff.Append(getToken(0).image);
      break;
    case 406:
      jj_consume_token(406);
            buff.Append(getToken(0).image);
      break;
    case 394:
      jj_consume_token(394);
        buff.Append(getToken(0).image);
      break;
    case 407:
      jj_consume_token(407);
       buff.Append(getToken(0).image);
      break;
    case 408:
      jj_consume_token(408);
      buff.Append(getToken(0).image);
      break;
    case 368:
      jj_consume_token(368);
       buff.Append(getToken(0).image);
      break;
    // Kind 369 always stores the fixed text "BOOLEAN" rather than the token's own image. Whatever
    // spelling produced that token, the type name is the same.
    case 369:
      jj_consume_token(369);
       buff.Append("BOOLEAN");
      break;
    default:
      choiceGenerations[677] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    binClass.DatatypeName=buff.ToString();
    // Inside the brackets exactly one 428 or 429 token is accepted and stored as Size. There is no
    // scale, so a second value throws ParseException at the 435 check.
    if (jj_2_336(2)) {
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 390:
        jj_consume_token(390);
                   binClass.Varying = getToken(0).image;
        break;
      default:
        choiceGenerations[678] = jj_gen;
        ;
        break;
      }
      jj_consume_token(434);
    binClass.OpenBrace="(";
      openBrace = new StringBuilder();
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 428:
        jj_consume_token(428);
                      openBrace.Append(getToken(0).image);
        break;
      case 429:
        jj_consume_token(429);
                         openBrace.Append(getToken(0).image);
        break;
      default:
        choiceGenerations[679] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
    binClass.Size = openBrace.ToString();
      jj_consume_token(435);
    binClass.ClosedBrace=")";
    } else {
      ;
    }
    // Same two-token NotLogged form as in CharacterClass, with the images joined by one space.
    if (jj_2_337(2)) {
      notLogged = new StringBuilder();
      jj_consume_token(47);
                notLogged.Append(getToken(0).image);
      jj_consume_token(224);
                       notLogged.Append(" " + getToken(0).image);
    binClass.NotLogged=notLogged.ToString();
    } else {
      ;
    }
    {if (true) return binClass;}
  }

  /// <summary>
  /// A leading 417 token is optional and stored as SchemaName. When it is present, the following
  /// 437 token is required but not stored. The 416 token is always required and becomes
  /// DatatypeName.
  /// </summary>
  public Datatype GeometryClass() {
     com.zenvatix.swissqlapi.sql.statement.create.GeometryClass geometry = new com.zenvatix.swissqlapi.sql.statement.create.GeometryClass();
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 417:
      jj_consume_token(417);
      geometry.SchemaName=getToken(0).image;
      jj_consume_token(437);
      break;
    default:
      choiceGenerations[680] = jj_gen;
      ;
      break;
    }
    jj_consume_token(416);
    geometry.DatatypeName=getToken(0).image;
    {if (true) return geometry;}
  }

  /// <summary>
  /// Reads an optional 263 token into AutoIncrement, and an optional 21 token into Constraint with
  /// an optional name from GenericObjectName. It then reads exactly one constraint body chosen by
  /// the next token kind. Any number of physical-attribute clauses may follow, and then an optional
  /// 135 or 137 token.
  /// </summary>
  public com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause ConstraintClause() {
     com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause;
     string constraintName = null;
     com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = null;
     // This NotNull object reaches constraintClause only in the 47/48/276 branch, where it is
     // replaced by the NotNull() result. Other branches leave constraintClause.NotNull untouched.
     com.zenvatix.swissqlapi.sql.statement.create.NotNull notNull = new com.zenvatix.swissqlapi.sql.statement.create.NotNull();
     constraintClause=new com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause();
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 263:
      jj_consume_token(263);
      constraintClause.AutoIncrement=getToken(0).image;
      break;
    default:
      choiceGenerations[681] = jj_gen;
      ;
      break;
    }
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 21:
      jj_consume_token(21);
      constraintClause.Constraint=getToken(0).image;
      // The name is taken only when jj_2_338 accepts. Without it, ConstraintName keeps its default
      // while Constraint still holds the 21 image.
      if (jj_2_338(2)) {
        constraintName = GenericObjectName();
              constraintClause.ConstraintName = constraintName ;
      } else {
        ;
      }
      break;
    default:
      choiceGenerations[682] = jj_gen;
      ;
      break;
    }
    // Check, default, primary/unique and foreign bodies all land in ConstraintType, while the
    // not-null body goes to NotNull. Each call therefore fills exactly one of the two. A next
    // token outside these kinds throws ParseException.
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 17:
      constraintType=CheckConstraintClause();
                                    constraintClause.ConstraintType=constraintType;
      break;
    case 22:
      constraintType=DefaultConstraintClause();
                                       constraintClause.ConstraintType=constraintType;
      break;
    case 172:
    case 277:
      constraintType=PrimaryOrUniqueConstraintClause();
                                                            constraintClause.ConstraintType=constraintType;
      break;
    case 280:
    case 281:
      constraintType=ForeignConstraintClause();
                                         constraintClause.ConstraintType=constraintType;
      break;
    case 47:
    case 48:
    case 276:
      notNull=NotNull();
                  constraintClause.NotNull=notNull;
      break;
    default:
      choiceGenerations[683] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    // Repeats PhysicalAttributesClauseWithoutDefault for as long as jj_2_339 accepts. Its return
    // values are not kept, so these clauses are consumed without leaving anything in
    // constraintClause.
    while (true) {
      if (jj_2_339(2)) {
        ;
      } else {
        break;
      }
      PhysicalAttributesClauseWithoutDefault();
    }
    // Once jj_2_340 accepts, a 135 or 137 token is consumed and dropped. Any other token here
    // throws ParseException.
    if (jj_2_340(2)) {
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 135:
        jj_consume_token(135);
        break;
      case 137:
        jj_consume_token(137);
        break;
      default:
        choiceGenerations[684] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
    } else {
      ;
    }
    {if (true) return constraintClause;}
  }

}
}
