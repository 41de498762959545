/*
 * Builds an AlterStatement tree from the token stream by recursive descent. alterStatement reads a
 * head token, an optional flag token and a required target token. It then reads either a
 * TableObject or one fixed token, then either a run of AlterTable clauses or an identifier-value
 * pair, then an optional trailing clause. AlterTable parses one clause per call: it tries the
 * AddClause guard first, otherwise it picks a form by the next token's kind, and it fills only
 * that form's fields. Every decision reads the next kind from jj_ntk_Renamed_Field and calls
 * jj_ntk() only when that field holds -1; each token's text is taken from getToken(0) right after
 * it is consumed. When a required choice finds no listed kind, its choiceGenerations slot gets
 * jj_gen, jj_consume_token(-1) is called and a ParseException is thrown; optional choices record
 * the slot and go on.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.update;

namespace com.zenvatix.swissqlapi.sql.parser
{
public partial class ALLSQL : ALLSQLConstants
{

  /// <summary>
  /// Returns the filled AlterStatement; fields belonging to branches not taken are never written
  /// here. The steps run in a fixed order: head token, optional 195, 58 or 95, target, body, then
  /// the optional 49 tail.
  /// </summary>
  public AlterStatement alterStatement() {
AlterStatement aS = new AlterStatement();
    // Collects AlterTable results in parse order; it reaches AlterStatementVector only on the
    // clause-list branch, so on the identifier-value branch it is discarded.
    ArrayList AlterTableVector = new ArrayList(); 
    jj_consume_token(11);
    // getToken(0) is read right after each consume so the image is that of the token just taken;
    // the same pattern repeats throughout this file.
    aS.Alter = getToken(0).image;
          
    // Optional element: on 195 its image goes to Ignore; otherwise the generation is recorded and
    // parsing continues with nothing consumed.
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 195:
      jj_consume_token(195);
      aS.Ignore = getToken(0).image;
      break;
    default:
      choiceGenerations[515] = jj_gen;
      ;
      break;
    }
    // Required choice between 58 and 95; only the matching field, TableOrView or Session, is
    // written, and any other kind is a parse error.
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 58:
      jj_consume_token(58);
      aS.TableOrView = getToken(0).image;
      break;
    case 95:
      jj_consume_token(95);
      aS.Session = getToken(0).image;
      break;
    default:
      choiceGenerations[516] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    // Target: any listed kind starts a TableObject sub-parse whose result goes to TableName, while
    // kind 57 stores its own image in SetString instead.
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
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
      TableObject TO = TableObject();
                         aS.TableName = TO;
      break;
    case 57:
      jj_consume_token(57);
      aS.SetString = getToken(0).image;
      break;
    default:
      choiceGenerations[517] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }

      // Body: the listed kinds open the clause-list form and 419 opens the identifier-value form;
      // anything else fails below.
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 8:
      case 11:
      case 17:
      case 22:
      case 23:
      case 37:
      case 76:
      case 127:
      case 130:
      case 133:
      case 134:
      case 135:
      case 136:
      case 137:
      case 138:
      case 143:
      case 145:
      case 146:
      case 150:
      case 152:
      case 154:
      case 157:
      case 160:
      case 274:
      case 275:
      case 283:
      case 285:
      case 286:
      case 287:
      case 289:
      case 290:
      case 296:
      case 297:
      case 298:
      case 299:
      case 300:
      case 303:
      case 304:
      case 306:
      case 307:
      case 308:
      case 309:
      case 310:
      case 311:
        // The first clause is required; the kinds listed above are the ones allowed to start it.
        AlterTable A = AlterTable();
                   AlterTableVector.Add(A);
      // More clauses follow while the next kind is in this set, which is the entry set plus 19. A
      // 19 may therefore come before each extra clause but is not required: for clauses a, b, c
      // with 19 only between a and b, the list holds a, b and c in that order.
      while (true) {
        bool moreAlterTables;
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
case 8:
case 11:
case 17:
case 19:
case 22:
case 23:
case 37:
case 76:
case 127:
case 130:
case 133:
case 134:
case 135:
case 136:
case 137:
case 138:
case 143:
case 145:
case 146:
case 150:
case 152:
case 154:
case 157:
case 160:
case 274:
case 275:
case 283:
case 285:
case 286:
case 287:
case 289:
case 290:
case 296:
case 297:
case 298:
case 299:
case 300:
case 303:
case 304:
case 306:
case 307:
case 308:
case 309:
case 310:
case 311:
          moreAlterTables = true;
          break;
        default:
          choiceGenerations[518] = jj_gen;
          moreAlterTables = false;
          break;
        }
        if (!moreAlterTables) {
          break;
        }
        // Kind 19 is optional between clauses; a single occurrence sets CommaBooleanValue to true
        // for the whole statement, with no record of which clauses it separated.
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 19:
          jj_consume_token(19);
        aS.CommaBooleanValue = true ;
          break;
        default:
          choiceGenerations[519] = jj_gen;
          ;
          break;
        }
        // The A from the first clause is reused for each later one, and every result is appended,
        // so list order matches source order.
        A = AlterTable();
                   AlterTableVector.Add(A);
      }
       aS.AlterStatementVector = AlterTableVector;
        break;
      // Identifier-value form: the 419 image goes to Parameter, a 445 token is then required, and
      // the value is a 424 or another 419, whichever image was consumed ending up in
      // ParameterValue.
      case 419:
        jj_consume_token(419);
      aS.Parameter = getToken(0).image;
        jj_consume_token(445);
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 424:
          jj_consume_token(424);
          break;
        case 419:
          jj_consume_token(419);
          break;
        default:
          choiceGenerations[520] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
         aS.ParameterValue = getToken(0).image;
        break;
      default:
        choiceGenerations[521] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
       // Optional tail: 49 stores its image in OnCondition and must then be followed by 427 or
       // 419, whose image is kept in QuotedIdentifier; without 49 nothing more is read.
       switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 49:
        jj_consume_token(49);
      aS.OnCondition = getToken(0).image;
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 427:
          jj_consume_token(427);
          break;
        case 419:
          jj_consume_token(419);
          break;
        default:
          choiceGenerations[522] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
      aS.QuotedIdentifier = getToken(0).image;
          break;
      default:
        choiceGenerations[523] = jj_gen;
        ;
        break;
      }
    return aS;
  }

  /// <summary>
  /// Parses one clause and returns a new AlterTable with only that clause's fields set. The
  /// AddClause guard runs before the token switch, so when it succeeds the switch is skipped even
  /// if the next kind is also listed below. Kinds such as 8, which no case lists, can succeed only
  /// through that guard.
  /// </summary>
  public AlterTable AlterTable() {
AlterColumnClause AlterColumn = null;
    DropClause Drop = null;
    ModifyClause Modify = null;
    CreateColumn Column = null;
    PhysicalAttributesClause PhysicalAttributes = null;
    ArrayList PhysicalAttributesVector = new ArrayList();
AlterTable aT = new AlterTable();
    if (jj_2_259(2)) {
      AddClause Add = AddClause();
                           aT.AddClause = Add;
    } else {
    switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
    case 11:
      AlterColumn = AlterColumnClause();
                                        aT.AlterColumnClause = AlterColumn;
      break;
    case 23:
    case 136:
      Drop = DropClause();
                           aT.DropClause = Drop;
      break;
    case 143:
        Modify = ModifyClause();
                                       aT.ModifyClause = Modify;
        break;
      // Rename form: an optional prefix is 20 (RenameColumn) or 12/158 (ToTableName). A required
      // 419 fills TableName, then an optional 12/158 goes to AsOrTo and must be followed by a 419
      // for ColumnName.
      case 154:
        jj_consume_token(154);
      aT.Rename = getToken(0).image;
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 12:
        case 20:
        case 158:
          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 20:
            jj_consume_token(20);
          aT.RenameColumn = getToken(0).image;
            break;
          case 12:
          case 158:
            switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
            case 12:
              jj_consume_token(12);
            aT.ToTableName = getToken(0).image;
              break;
            case 158:
              jj_consume_token(158);
            aT.ToTableName = getToken(0).image;
              break;
            default:
              choiceGenerations[524] = jj_gen;
              jj_consume_token(-1);
              throw new ParseException();
            }
            break;
          default:
            choiceGenerations[525] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          break;
        default:
          choiceGenerations[526] = jj_gen;
          ;
          break;
        }
        jj_consume_token(419);
              aT.TableName = getToken(0).image;
        // 12 and 158 write the same field, so AsOrTo holds the text of whichever one was used.
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 12:
        case 158:
          switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
          case 12:
            jj_consume_token(12);
          aT.AsOrTo = getToken(0).image;
            break;
          case 158:
            jj_consume_token(158);
          aT.AsOrTo = getToken(0).image;
            break;
          default:
            choiceGenerations[527] = jj_gen;
            jj_consume_token(-1);
            throw new ParseException();
          }
          jj_consume_token(419);
        aT.ColumnName = getToken(0).image;
          break;
        default:
          choiceGenerations[528] = jj_gen;
          ;
          break;
        }
        break;
    // Overflow form: the images of 150 and 290 go to Overflow and Storage, and the text that
    // StringStorageClause returns between the required 434 and 435 tokens goes to StorageClause.
    case 150:
      string storage = null;
      jj_consume_token(150);
      aT.Overflow = getToken(0).image;
      jj_consume_token(290);
      aT.Storage = getToken(0).image;
      jj_consume_token(434);
                         storage = StringStorageClause();
                                          aT.StorageClause = storage;
      jj_consume_token(435);
      break;
    // One of four tokens decides which field (Move, Truncate, Split or Exchange) gets its image;
    // all four then share one PartitionListAttributes parse stored in Partition.
    case 138:
    case 145:
    case 157:
    case 160:
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 145:
        jj_consume_token(145);
      aT.Move = getToken(0).image;
        break;
      case 160:
        jj_consume_token(160);
      aT.Truncate = getToken(0).image;
        break;
      case 157:
        jj_consume_token(157);
      aT.Split = getToken(0).image;
        break;
      case 138:
        jj_consume_token(138);
      aT.Exchange = getToken(0).image;
        break;
      default:
        choiceGenerations[529] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      PartitionListAttributes partition = PartitionListAttributes();
                                          aT.Partition = partition;
      break;
    // The two token images are joined with one space, so images X and Y give AllocateExtent "X Y";
    // the following 419 image is kept separately in AllocateExtentIdentifier.
    case 127:
      string alloc_extent = null;
      jj_consume_token(127);
      alloc_extent = getToken(0).image;
      jj_consume_token(139);
      alloc_extent = alloc_extent + " " + getToken(0).image;
      jj_consume_token(419);
       aT.AllocateExtentIdentifier = getToken(0).image;
                        aT.AllocateExtent = alloc_extent;
      break;
    // Same shape as the previous case, using 134 and 161, and fills DeAllocateUnused and
    // DeAllocateUnusedIdentifier.
    case 134:
      string dealloc_unused = null;
      jj_consume_token(134);
      dealloc_unused = getToken(0).image;
      jj_consume_token(161);
      dealloc_unused = dealloc_unused + " " + getToken(0).image;
      jj_consume_token(419);
      aT.DeAllocateUnusedIdentifier = getToken(0).image; 
                                  aT.DeAllocateUnused = dealloc_unused;
      break;
    // Constraint form: 17 or 146 goes to CheckOrNoCheck, 21 is required, and then comes either 7
    // alone (ConstraintAll) or a list of 419 names.
    case 146:
    case 17:
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 17:
        jj_consume_token(17);
      aT.CheckOrNoCheck = getToken(0).image;
        break;
      case 146:
        jj_consume_token(146);
      aT.CheckOrNoCheck = getToken(0).image;
        break;
      default:
        choiceGenerations[530] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      jj_consume_token(21);
      aT.Constraint = getToken(0).image;
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 7:
        jj_consume_token(7);
        aT.ConstraintAll = getToken(0).image;
        break;
      case 419:
        ArrayList cnstrt_vector = new ArrayList();
        jj_consume_token(419);
              cnstrt_vector.Add(getToken(0).image);
        // Each round needs jj_2_254(2) to succeed before a 19 and another 419 are consumed; when
        // it fails the list ends, so a single name gives a one-element ConstraintNameVector.
        while (true) {
          if (jj_2_254(2)) {
          } else {
            break;
          }
          jj_consume_token(19);
          jj_consume_token(419);
                               cnstrt_vector.Add(getToken(0).image);
        }
       aT.ConstraintNameVector = cnstrt_vector ;
        break;
      default:
        choiceGenerations[531] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      break;
    // Owner form: three tokens in fixed order, 152, 158 and 419, fill Owner, OwnerTo and
    // OwnerName.
    case 152:
      jj_consume_token(152);
      aT.Owner = getToken(0).image;
      jj_consume_token(158);
      aT.OwnerTo = getToken(0).image;
      jj_consume_token(419);
      aT.OwnerName = getToken(0).image;
      break;
    // Change form: the 130 and 20 images go to Change and ChangeColumn, then a full CreateColumn
    // parse fills CreateColumn.
    case 130:
      jj_consume_token(130);
      aT.Change = getToken(0).image;
      jj_consume_token(20);
      aT.ChangeColumn = getToken(0).image;
      Column = CreateColumn();
                         aT.CreateColumn = Column;
      break;
    // Trigger form: 137 or 135 goes to EnableOrDisable and 159 is required for Trigger. After
    // that, either 7 alone sets TriggerAll, or one or more CreateColumn parses fill
    // TriggerNameVector.
    case 137:
    case 135:
      // The list holds CreateColumn objects rather than strings; it is created before the 7 branch
      // is known and stays unassigned on that branch.
      ArrayList trigger = new ArrayList();
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 137:
        jj_consume_token(137);
        break;
      case 135:
        jj_consume_token(135);
        break;
      default:
        choiceGenerations[532] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      aT.EnableOrDisable = getToken(0).image;
      jj_consume_token(159);
      aT.Trigger = getToken(0).image;
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 7:
        jj_consume_token(7);
        aT.TriggerAll = getToken(0).image;
        break;
      case 9:
      case 16:
      case 17:
      case 20:
      case 21:
      case 22:
      case 25:
      case 28:
      case 29:
      case 30:
      case 32:
      case 45:
      case 46:
      case 47:
      case 48:
      case 53:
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
      case 80:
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
      case 172:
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
      case 276:
      case 277:
      case 278:
      case 279:
      case 280:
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
      case 426:
      case 427:
      case 428:
      case 438:
                   Column = CreateColumn();
                   trigger.Add(Column);
        // Further entries are read only while jj_2_255(2) succeeds, and each needs a 19 first.
        while (true) {
          if (jj_2_255(2)) {
          } else {
            break;
          }
          jj_consume_token(19);
          Column = CreateColumn();
                               trigger.Add(Column);
        }
                          aT.TriggerNameVector = trigger;
        break;
      default:
        choiceGenerations[533] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      break;
    // Data form: 133 and then a required 129 fill Data and Capture, and 148 or 131 fills
    // NoneOrChanges.
    case 133:
      jj_consume_token(133);
      aT.Data = getToken(0).image;
      jj_consume_token(129);
      aT.Capture = getToken(0).image;
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 148:
        jj_consume_token(148);
        aT.NoneOrChanges = getToken(0).image;
        break;
      case 131:
        jj_consume_token(131);
        aT.NoneOrChanges = getToken(0).image;
        break;
      default:
        choiceGenerations[534] = jj_gen;
        jj_consume_token(-1);
        throw new ParseException();
      }
      break;
    // Physical-attribute form: if jj_2_258(2) succeeds, one or more PhysicalAttributesClause
    // parses follow with no separator, for as long as jj_2_256(2) succeeds. Otherwise the clause
    // must open with 76, whose image is not stored, and each later entry needs a 19. Both paths
    // fill the same list.
    case 22:
    case 37:
    case 76:
    case 274:
    case 275:
    case 283:
    case 285:
    case 286:
    case 287:
    case 289:
    case 290:
    case 296:
    case 297:
    case 298:
    case 299:
    case 300:
    case 303:
    case 304:
    case 306:
    case 307:
    case 308:
    case 309:
    case 310:
    case 311:
      if (jj_2_258(2)) {
        while (true) {
          PhysicalAttributes = PhysicalAttributesClause();
                                   PhysicalAttributesVector.Add(PhysicalAttributes);
          if (jj_2_256(2)) {
          } else {
            break;
          }
        }
                          aT.PhysicalAttributesClauseVector = PhysicalAttributesVector;
      } else {
        switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
        case 76:
          jj_consume_token(76);
          PhysicalAttributes = PhysicalAttributesClause();
                                   PhysicalAttributesVector.Add(PhysicalAttributes);
          while (true) {
            if (jj_2_257(2)) {
            } else {
              break;
            }
            jj_consume_token(19);
          // Comma is overwritten at every 19, so it holds only the last separator's image and is
          // never written when there is a single entry.
          aT.Comma = getToken(0).image;
            PhysicalAttributes = PhysicalAttributesClause();
                                     PhysicalAttributesVector.Add(PhysicalAttributes);
          }
                          aT.PhysicalAttributesClauseVector = PhysicalAttributesVector;
          break;
        default:
          choiceGenerations[535] = jj_gen;
          jj_consume_token(-1);
          throw new ParseException();
        }
      }
      break;
    default:
      choiceGenerations[536] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
    }
    }
    // aT is returned on the AddClause path too, where AddClause is the only field set.
    return aT;
  }

  /// <summary>
  /// Consumes a run of 290 tokens and stops at the first token of another kind, which it leaves in
  /// place. The first 290 is consumed before any check, so at least one is required. Nothing is
  /// stored or returned.
  /// </summary>
  public void attributes() {
    while (true) {
      jj_consume_token(290);
      switch (jj_ntk_Renamed_Field==-1?jj_ntk():jj_ntk_Renamed_Field) {
      case 290:
        ;
        break;
      default:
        choiceGenerations[537] = jj_gen;
        return;
      }
    }
  }
}
}
