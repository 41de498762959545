/*
 * Parses a modify clause into a ModifyClause object and a drop clause into a DropClause object,
 * choosing each path by numeric token kind and by lookahead helpers. ModifyClause reads a required
 * leading token and an optional token 20, then takes one of two forms: column definitions, either
 * a single CreateColumn or a list between tokens 434 and 435 with optional storage attributes, or
 * a constraint form after token 21. The constraint form may call DropClause. DropClause then
 * delegates to DropColumn or DropConstraint. Any token that fits no alternative raises
 * ParseException.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.create;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.parser {
public partial class ALLSQL : ALLSQLConstants
{
  // This method Parser to return the instance of Modify Clause....
  public ModifyClause ModifyClause() {
    // Acts as the accumulator: each branch stores token images and sub-clause results in its
    // properties, and the same object is returned at the end.
    ModifyClause modifyClause = new ModifyClause();
    CreateColumn createColumn ;
    DropClause dropClause = null;
    // Holds every CreateColumn parsed in either column form; it is assigned to the clause only in
    // those forms, so the constraint form leaves CreateColumnVector unset.
    ArrayList createColumnVector = new ArrayList();
PartitionListAttributes partition;
string strdiskDefaultStorage = null;
string physicalCharacteristics = null;
	string diskSegStr = null;
	
    // The leading token is mandatory, and its image is kept so that the clause can reproduce the
    // keyword as written.
    jj_consume_token(143);
        modifyClause.Modify = getToken(0).image;
    // A two-token lookahead decides whether the optional token 20 is present before the form is
    // chosen.
    if (jj_2_270(2)) {
      jj_consume_token(20);
                      modifyClause.Column = getToken(0).image;
    }
    // The column form is tried first with a three-token lookahead; the constraint form is tried
    // only if that fails, and anything else is rejected below.
    if (jj_2_273(3)) {
        // When the cached kind is -1, jj_ntk() peeks at the next token without consuming it; the
        // large case list below is the set of kinds that can start an unbracketed column
        // definition.
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 9: case 16: case 17: case 20: case 21: case 22: case 25: case 28:
        case 29: case 30: case 32: case 45: case 46: case 47: case 48: case 53:
        case 55: case 59: case 60: case 61: case 62: case 63: case 64: case 65:
        case 66: case 67: case 68: case 74: case 75: case 77: case 78: case 80:
        case 83: case 84: case 86: case 88: case 89: case 90: case 92: case 95:
        case 97: case 98: case 99: case 100: case 101: case 103: case 108: case 119:
        case 125: case 130: case 131: case 132: case 133: case 134: case 137: case 138:
        case 140: case 143: case 145: case 146: case 150: case 151: case 152: case 154:
        case 155: case 156: case 160: case 161: case 162: case 163: case 165: case 166:
        case 167: case 168: case 170: case 172: case 174: case 179: case 181: case 182:
        case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204:
        case 206: case 207: case 213: case 214: case 215: case 217: case 219: case 220:
        case 221: case 222: case 224: case 225: case 227: case 228: case 229: case 230:
        case 231: case 232: case 233: case 234: case 237: case 239: case 240: case 242:
        case 243: case 244: case 245: case 250: case 251: case 252: case 255: case 257:
        case 261: case 262: case 263: case 265: case 266: case 268: case 269: case 270:
        case 271: case 272: case 274: case 276: case 277: case 278: case 279: case 280:
        case 281: case 282: case 288: case 290: case 293: case 295: case 302: case 303:
        case 305: case 306: case 307: case 312: case 315: case 319: case 320: case 321:
        case 323: case 328: case 331: case 334: case 343: case 344: case 345: case 347:
        case 349: case 352: case 353: case 354: case 355: case 356: case 357: case 358:
        case 359: case 360: case 361: case 362: case 363: case 364: case 365: case 368:
        case 369: case 371: case 372: case 373: case 374: case 375: case 376: case 377:
        case 378: case 379: case 380: case 381: case 383: case 390: case 391: case 393:
        case 394: case 395: case 396: case 397: case 398: case 399: case 400: case 403:
        case 404: case 406: case 407: case 408: case 419: case 424: case 425: case 426:
        case 427: case 428: case 438:
          // An unbracketed column form accepts exactly one column; lists require the bracketed
          // form under case 434.
          createColumn = CreateColumn();
          createColumnVector.Add(createColumn);
          // A trailing attribute is optional and is parsed only when the two-token lookahead
          // succeeds; then exactly one of disk segmentation, store-as or a run of physical
          // characteristics must follow.
          if (jj_2_272(2)) {
            switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 274:
            case 275:
              diskSegStr = DiskSegmentationClause();
modifyClause.DiskAttributes = diskSegStr;
              break;
            case 291:
              physicalCharacteristics = StoreAsClause();
            modifyClause.PhysicalCharacteristics=physicalCharacteristics;
              break;
            case 144: case 147: case 284: case 285: case 286: case 287:
            case 288: case 289: case 290: case 315: case 316: case 335: case 336:
                StringBuilder sb1 = new StringBuilder();
              // Repeats while jj_2_271(2) predicts another characteristic, so at least one is
              // always read. Each entry is followed by "\n\t", so results "A" and "B" become
              // "A\n\tB\n\t", trailing separator included.
              while(true) {
	                physicalCharacteristics = PhysicalCharacteristics();
					sb1.Append(physicalCharacteristics + "\n\t");
                if (!jj_2_271(2)) {
                  break;
                }
              }
            modifyClause.PhysicalCharacteristics=sb1.ToString();
              break;
            default:
              // Marks this choice point as passed for the current generation; consuming kind -1
              // never matches, which produces the error state before the exception is thrown.
              choiceGenerations[556] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
          }
			// The vector is stored even though this form adds only one column, so callers can read
			// both forms the same way.
			modifyClause.CreateColumnVector = createColumnVector;
          break;
        case 434:
            jj_consume_token(434);
                      // Keeping the opening token's image lets the clause reproduce the bracketed
                      // list.
                      modifyClause.OpenBrace=getToken(0).image;
            createColumn = CreateColumn();
      createColumnVector.Add(createColumn);
            while (true) {
              // Token kind 19 separates further columns; any other kind ends the list after the
              // columns read so far, which is always at least one.
              if (((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) != 19) {
                choiceGenerations[557] = jj_gen;
                break;
              }
              jj_consume_token(19);
                          createColumn = CreateColumn();
        createColumnVector.Add(createColumn);
            }
			// Unlike the unbracketed form, the attribute block here is optional by single-token
			// check: if the next kind is not in this set, the default branch just records the
			// choice and falls through to the closing token.
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
            case 144: case 147: case 274: case 275: case 284: case 285: case 286:
            case 287: case 288: case 289: case 290: case 291: case 315: case 316:
            case 335: case 336:
              switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
              case 274:
              case 275:
                diskSegStr = DiskSegmentationClause();
modifyClause.DiskAttributes = diskSegStr;
                break;
              case 291:
                physicalCharacteristics = StoreAsClause();
						modifyClause.PhysicalCharacteristics=physicalCharacteristics;
                break;
              case 144: case 147: case 284: case 285: case 286: case 287:
              case 288: case 289: case 290: case 315: case 316: case 335: case 336:
                StringBuilder sb2 = new StringBuilder();
                bool morePhysicalCharacteristics = true;
                // The loop continues only while the next token is again one of the characteristic
                // kinds, a one-token test rather than the jj_2_271 lookahead used in the other
                // form.
                while (morePhysicalCharacteristics) {
	                physicalCharacteristics = PhysicalCharacteristics();
					sb2.Append(physicalCharacteristics + "\n\t");
                  switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
                  case 144: case 147: case 284: case 285: case 286: case 287:
                  case 288: case 289: case 290: case 315: case 316: case 335: case 336:
                    break;
                  default:
                    choiceGenerations[558] = jj_gen;
                    morePhysicalCharacteristics = false;
                    break;
                  }
                }
				modifyClause.PhysicalCharacteristics = sb2.ToString();
                break;
              default:
                choiceGenerations[559] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
              }
              break;
            default:
              choiceGenerations[560] = jj_gen;
              break;
            }
			
            // The closing token 435 is required whether or not attributes were parsed; a missing
            // one fails inside jj_consume_token.
            jj_consume_token(435);
            modifyClause.ClosedBrace=getToken(0).image;
			modifyClause.CreateColumnVector = createColumnVector;			
          break;
        default:
          choiceGenerations[561] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
    } else if (jj_2_274(2)) {
      // The constraint form stores token 21's image and then requires exactly one of the sub-forms
      // below.
      jj_consume_token(21);
      modifyClause.Constraint = getToken(0).image;
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 127:
      case 134:
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 127:
          jj_consume_token(127);
          break;
        case 134:
          jj_consume_token(134);
          break;
        default:
          choiceGenerations[562] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        // Whichever of kinds 127 or 134 was just consumed is stored, followed by the required
        // token 419, whose image becomes the identifier.
        modifyClause.AllocateOrDeAllocate = getToken(0).image;
        jj_consume_token(419);
        modifyClause.AllocateOrDeAllocateIdentifier = getToken(0).image;
        break;
      case 23:
      case 136:
        // Kinds 23 and 136 are handed to DropClause, which may still choose its column form
        // through its own lookahead.
        dropClause = DropClause();
                                        modifyClause.DropClause = dropClause;
        break;
      case 284:
      case 285:
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 284:
          jj_consume_token(284);
          break;
        case 285:
          jj_consume_token(285);
          break;
        default:
          choiceGenerations[563] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        // getToken(0) is the token just consumed, so the stored value is the actual image of kind
        // 284 or 285.
        modifyClause.CacheOrNoCache = getToken(0).image;
        break;
      case 286:
      case 287:
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 286:
          jj_consume_token(286);
          break;
        case 287:
          jj_consume_token(287);
          break;
        default:
          choiceGenerations[564] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        modifyClause.LoggingOrNoLogging = getToken(0).image;
        break;
      case 144:
      case 147:
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 144:
          jj_consume_token(144);
          break;
        case 147:
          jj_consume_token(147);
          break;
        default:
          choiceGenerations[565] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        modifyClause.MonitoringOrNoMonitoring = getToken(0).image;
        break;
      case 164:
        partition = PartitionListAttributes();
        modifyClause.Partition = partition;
        break;
      case 290:
        // The storage form requires token 290, a bracketed storage clause, and then token 286 or
        // 287.
        strdiskDefaultStorage = null;
        jj_consume_token(290);
        modifyClause.Storage = getToken(0).image;
        jj_consume_token(434);
        strdiskDefaultStorage = StringStorageClause();
        jj_consume_token(435);
        switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
        case 286:
          jj_consume_token(286);
          break;
        case 287:
          jj_consume_token(287);
          break;
        default:
          choiceGenerations[566] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
        // The storage text and the trailing token image are joined with one space; a storage
        // clause of "X" followed by a token image "Y" yields "X Y".
        strdiskDefaultStorage = strdiskDefaultStorage + " " + getToken(0).image;
        modifyClause.PhysicalStorageAttributes = strdiskDefaultStorage;
        break;
      default:
        choiceGenerations[567] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
    } else {
      // Reached when neither lookahead matched; consuming kind -1 produces the error before
      // ParseException is thrown.
      jj_consume_token(-1);
      throw new ParseException();
    }
    {if (true) return modifyClause;}
  }
  // This method Parser to return the instance of Drop Clause....
  
  public DropClause DropClause() {
    // A new object is passed to the chosen helper, and whatever that helper returns replaces it as
    // the result.
    DropClause dropClause = new DropClause();
    // A column drop is tried first with a two-token lookahead; otherwise only kinds 23 or 136 are
    // accepted, as a constraint drop.
    if (jj_2_275(2)) {
      dropClause = DropColumn(dropClause);
    } else {
      switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
      case 23:
      case 136:
        dropClause = DropConstraint(dropClause);
        break;
      default:
        choiceGenerations[568] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
    }
			{if (true) return dropClause;}
  }
  
}
}
