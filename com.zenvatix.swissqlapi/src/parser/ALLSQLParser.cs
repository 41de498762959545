/*
 * Parsing routines for several statement kinds: each method checks the kind of the next token,
 * consumes the expected token with jj_consume_token, and copies getToken(0).image, the token just
 * consumed, into a statement object that it builds and returns. Branches read the next kind from
 * the cached jj_ntk_Renamed_Field, or from jj_ntk() when that field holds -1. The case labels are
 * the only kinds accepted at that point. A missing optional part stores jj_gen in its
 * choiceGenerations slot and parsing goes on, while a required choice with no match stores jj_gen,
 * calls jj_consume_token(-1) and throws ParseException. AllPossibleKeyWords, FromItem and
 * TableObject parse sub-parts on the same token stream.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
	public partial class ALLSQL : ALLSQLConstants {

		/// <summary>
		/// Reads a two-token name: token 436 followed by either a keyword kind or token 419. It
		/// returns both token images joined together.
		/// </summary>
		public string TransactionNameVariable() {
			jj_consume_token(436);
			// Right after jj_consume_token, getToken(0) is the token just consumed, so this
			// captures the image of token 436 before the cursor moves on.
			string transactionName = getToken(0).image;
			// Both branches end with the second half of the name as the last consumed token, which
			// is what the concatenation below relies on. The case list must stay identical to the
			// one in TransactionName so that both methods accept the same names.
			switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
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
				
				case 419:
					jj_consume_token(419);
					break;
				
				default:
					// This choice is required, so any other token kind ends the parse here with
					// ParseException instead of yielding a one-token name.
					choiceGenerations[831] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				
			}
			// The images are joined with no separator. For example, a first image "A" and a second
			// image "b" give "Ab".
			transactionName += getToken(0).image;
			return transactionName;
		}

				/// <summary>
				/// Accepts the same tokens as the second half of TransactionNameVariable but
				/// records and returns nothing. The consumed text can be reached only through
				/// getToken(0) straight after the call.
				/// </summary>
				public void TransactionName() {
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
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
			
			case 419:
				jj_consume_token(419);
				break;
			
			default:
				choiceGenerations[832] = jj_gen;
				jj_consume_token(-1);
				throw new ParseException();
			
		}
				}

				/// <summary>
				/// Builds an empty SQLPlusStatement and lets AutoCommit fill it from the token
				/// stream.
				/// </summary>
				public com.zenvatix.swissqlapi.sql.statement.misc.SQLPlusStatement SQLPlusStatement() {
					com.zenvatix.swissqlapi.sql.statement.misc.SQLPlusStatement sqlPlusStmt = new com.zenvatix.swissqlapi.sql.statement.misc.SQLPlusStatement();
					AutoCommit(sqlPlusStmt);
					return sqlPlusStmt;
				}

				/// <summary>
				/// Parses four positions in order: token 57, then one of 85/31/16 or token 124,
				/// then an optional 158 or 445, then a required 428, 49 or 86.
				/// </summary>
				public void AutoCommit(com.zenvatix.swissqlapi.sql.statement.misc.SQLPlusStatement sqlPlusStmt) {
					jj_consume_token(57);
					sqlPlusStmt.SetString = getToken(0).image;
					// Only one of AutoCommitString and DefineString is set, depending on the
					// branch taken. The other keeps whatever value the new object started with.
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 85:
			case 31:
			case 16:
				switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
					case 85:
						jj_consume_token(85);
						break;
					
					case 31:
						jj_consume_token(31);
						break;
					
					case 16:
						jj_consume_token(16);
						break;
					
				default:
					choiceGenerations[833] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				
			}
				sqlPlusStmt.AutoCommitString = getToken(0).image;
				break;
			
			case 124:
				jj_consume_token(124);
				sqlPlusStmt.DefineString = getToken(0).image;
				break;
			
			default:
				choiceGenerations[834] = jj_gen;
				jj_consume_token(-1);
				throw new ParseException();
			
		}
					// This middle part is optional. When it is absent, Equals is left unset and no
					// token is consumed.
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 158:
			case 445:
				switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
					case 445:
						jj_consume_token(445);
						break;
					
					case 158:
						jj_consume_token(158);
						break;
					
				default:
					choiceGenerations[835] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				
			}
					sqlPlusStmt.Equals = getToken(0).image;
					break;
			
		default:
			choiceGenerations[836] = jj_gen;
			break;
		
	}
					// This final token is required in both earlier branches, including the 124
					// branch.
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 428:
				jj_consume_token(428);
				break;
			
			case 49:
				jj_consume_token(49);
				break;
			
			case 86:
				jj_consume_token(86);
				break;
			
		default:
			choiceGenerations[837] = jj_gen;
			jj_consume_token(-1);
			throw new ParseException();
		
	}
					// The image of the final token is passed to setAutoCommitState whichever
					// branch set the earlier fields.
					sqlPlusStmt.setAutoCommitState(getToken(0).image);
				}

				
				/// <summary>
				/// Parses token 125, then a required 91 or 419 as the column, then an optional
				/// FROM-style part and an optional pattern part, in that fixed order.
				/// </summary>
				public com.zenvatix.swissqlapi.sql.statement.misc.ShowStatement ShowStatement() {
					com.zenvatix.swissqlapi.sql.statement.misc.ShowStatement showState = new com.zenvatix.swissqlapi.sql.statement.misc.ShowStatement();
					com.zenvatix.swissqlapi.sql.statement.select.FromTable fromItem;
					jj_consume_token(125);
					showState.Show = getToken(0).image;
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 91:
				jj_consume_token(91);
				break;
			
			case 419:
				jj_consume_token(419);
				break;
			
			default:
				choiceGenerations[838] = jj_gen;
				jj_consume_token(-1);
				throw new ParseException();
			
		}
					showState.SelectColumn = getToken(0).image;
					// When token 33 is present, its image goes to From and FromItem parses the
					// table that follows. Without it, both From and FromItem stay unset.
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 33:
				jj_consume_token(33);
				showState.From = getToken(0).image;
				fromItem = FromItem();
				showState.FromItem = fromItem;
				break;
			
		default:
			choiceGenerations[839] = jj_gen;
			break;
		
	}
					// Token 41 is optional, but once it is consumed a pattern token (419, 424 or
					// 425) must follow or ParseException is thrown.
					switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
			case 41:
				jj_consume_token(41);
				showState.Like = getToken(0).image;
				switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
					case 419:
						jj_consume_token(419);
						break;
					
					case 424:
						jj_consume_token(424);
						break;
					
					case 425:
						jj_consume_token(425);
						break;
					
				default:
					choiceGenerations[840] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				
			}
				showState.LikePattern = getToken(0).image;
				break;
			
		default:
			choiceGenerations[841] = jj_gen;
			break;
		
	}
					return showState;
				}
				

/// <summary>
/// Parses a rigid token sequence with only one optional token (195). Every other token is required,
/// in exactly this order.
/// </summary>
public com.zenvatix.swissqlapi.sql.statement.misc.ImportStatement ImportStatement() {
    com.zenvatix.swissqlapi.sql.statement.misc.ImportStatement importStatement = new com.zenvatix.swissqlapi.sql.statement.misc.ImportStatement() ;
	jj_consume_token(68);
	jj_consume_token(133);
	jj_consume_token(266);
	jj_consume_token(90);
	// Fixed text is stored here rather than the consumed images, so the stored wording does not
	// depend on how the four tokens were written.
	importStatement.LoadData = "LOAD DATA LOCAL INFILE" ;
	jj_consume_token(424);
	// Substring(1, Length - 2) drops the first and last characters. For example, a 7-character
	// image keeps the 5 characters from index 1 to 5. An image shorter than 2 characters makes
	// Length - 2 negative, and Substring throws ArgumentOutOfRangeException.
	importStatement.FileName = getToken(0).image.Substring(1, getToken(0).image.Length - 2) ;
	string ignoreClause = "" ;
	// Token 195 may be present or absent. In either case parsing continues with token 40.
	switch((jj_ntk_Renamed_Field == - 1) ? jj_ntk():jj_ntk_Renamed_Field) {
	case 195:
		jj_consume_token(195);
		break;
	
default:
	choiceGenerations[842] = jj_gen;
	break;
	
}
				ignoreClause += "IGNORE " ;
				jj_consume_token(40);
				ignoreClause += "INTO " ;
				jj_consume_token(58);
				ignoreClause += "TABLE" ;
				importStatement.IntoTable = ignoreClause ;
				jj_consume_token(419);
				importStatement.TableName = getToken(0).image ;
				// These three tokens must appear, but their images are not stored.
				jj_consume_token(91);
				jj_consume_token(92);
				jj_consume_token(35);
				importStatement.FieldsTerminated = "FIELDS TERMINATED BY" ;
				jj_consume_token(424);
				// The delimiter token goes through the same first-and-last-character removal as
				// the file name, with the same minimum length of 2.
				importStatement.setDelimiter(getToken(0).image.Substring(1, getToken(0).image.Length - 2)) ;
				return importStatement ;
}
/// <summary>
/// Parses token 18, an optional token 96, then tokens 97, 419 and 32, and a table reference,
/// filling one field per part. The result is returned as the base SwisSQLStatement type.
/// </summary>
public com.zenvatix.swissqlapi.sql.statement.SwisSQLStatement CreateSynonymStatement() {
    com.zenvatix.swissqlapi.sql.statement.create.CreateSynonymStatement createSynonymStatement = new com.zenvatix.swissqlapi.sql.statement.create.CreateSynonymStatement();
    com.zenvatix.swissqlapi.sql.statement.update.TableObject tableName = null;
	jj_consume_token(18);
	createSynonymStatement.Create = getToken(0).image ;
	// Public is set only when token 96 follows; otherwise it keeps its initial value.
	switch((jj_ntk_Renamed_Field == -1) ? jj_ntk():jj_ntk_Renamed_Field) {
	case 96:
		jj_consume_token(96);
		createSynonymStatement.Public = getToken(0).image ;
		break;
	
default:
	choiceGenerations[843] = jj_gen;
	break;
	
}
				jj_consume_token(97);
				createSynonymStatement.Synonym = getToken(0).image ;
				jj_consume_token(419);
				createSynonymStatement.SynonymName = getToken(0).image ;
				jj_consume_token(32);
				createSynonymStatement.For = getToken(0).image ;
				// TableObject() consumes the rest of the target reference, so this must come after
				// token 32 has been consumed.
				tableName = TableObject();
    createSynonymStatement.TableName = tableName ;
	return createSynonymStatement ;
}

/// <summary>
/// Parses token 160, an optional token 58, and then a table reference.
/// </summary>
public com.zenvatix.swissqlapi.sql.statement.delete.TruncateStatement TruncateStatement() {
    com.zenvatix.swissqlapi.sql.statement.delete.TruncateStatement truncateStatement = new com.zenvatix.swissqlapi.sql.statement.delete.TruncateStatement();
    com.zenvatix.swissqlapi.sql.statement.update.TableObject tableObject = new com.zenvatix.swissqlapi.sql.statement.update.TableObject() ;
	jj_consume_token(160);
	truncateStatement.TruncateClause = getToken(0).image ;
	// When token 58 is absent, TableString stays unset and the table reference is parsed straight
	// away.
	switch((jj_ntk_Renamed_Field == -1) ? jj_ntk():jj_ntk_Renamed_Field) {
	case 58:
		jj_consume_token(58);
		truncateStatement.TableString = getToken(0).image ;
		break;
	
default:
	choiceGenerations[844] = jj_gen;
	break;
	
}
				// The object returned by TableObject() replaces the one created at the start of
				// the method, so only the parsed reference is stored.
				tableObject = TableObject();
    truncateStatement.TableObject = tableObject ;
	return truncateStatement ;
}

	}
}
