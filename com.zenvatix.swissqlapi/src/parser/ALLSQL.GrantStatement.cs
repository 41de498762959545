/*
 * Builds a GrantQueryStatement from the parser's token stream by consuming tokens in a fixed
 * order. Right after each token is consumed, its image is read through getToken(0) and copied into
 * the matching property. The method first tries a short form guarded by jj_2_368(3). Otherwise it
 * requires kind 87, then either the kind-7 form or a permission list, an object clause in one of
 * two orders, a security account list and two optional tails. It shares parser state with the rest
 * of the partial class: the cached next kind in jj_ntk_Renamed_Field, and the jj_gen counter
 * copied into choiceGenerations slots 807 to 819 whenever an optional part is skipped or a choice
 * fails. Input that matches no branch ends in jj_consume_token(-1) and a ParseException, so
 * callers get either a filled statement or an exception.
 */
using System;
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.parser
{
	using com.zenvatix.swissqlapi.sql.statement.alter;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using com.zenvatix.swissqlapi.sql.statement.delete;
	using com.zenvatix.swissqlapi.sql.statement.misc;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.statement.update;
	
	public partial class ALLSQL:ALLSQLConstants
	{
	      /// <summary>
	      /// Returns the statement built here; a property for a clause that is absent is never
	      /// assigned by this method, so it keeps whatever value GrantQueryStatement starts with.
	      /// </summary>
	      public com.zenvatix.swissqlapi.sql.statement.misc.GrantQueryStatement GrantQueryStatement()
		{
			// The lists are created up front and handed to the statement by reference;
			// grantStatementVector is only stored, empty, in the short form.
			com.zenvatix.swissqlapi.sql.statement.misc.GrantQueryStatement grantQStmt = new com.zenvatix.swissqlapi.sql.statement.misc.GrantQueryStatement();
			System.Collections.ArrayList grantStatementVector = new System.Collections.ArrayList();
			System.Collections.ArrayList securityAccountVector = new System.Collections.ArrayList();
			String tempSecurityAccount;
			System.Collections.ArrayList permissionVector = new System.Collections.ArrayList();
                        System.Collections.ArrayList columnNamesVector = new System.Collections.ArrayList();
			TableObject tabObj;
			String groupOrRoleName;
			String withGrantOption;
			int tempId;
			// Short form: kinds 87, 7 and 158 in that order, then one or more security accounts.
			// It has no object clause, no permission list and neither optional tail of the long
			// form, and AllPrivileges holds only the kind-7 image.
			if(jj_2_368(3))
			{
				jj_consume_token(87);
				grantQStmt.Grant = getToken(0).image;
				jj_consume_token(7);
				grantQStmt.AllPrivileges = getToken(0).image;
				grantQStmt.GrantStatementVector = grantStatementVector;
				jj_consume_token(158);
				grantQStmt.To = getToken(0).image;
				tempSecurityAccount = SecurityAccount();
				securityAccountVector.Add(tempSecurityAccount);
				// Accounts form a list separated by kind 19: after each account the loop consumes
				// one separator and parses another, so "a 19 b 19 c" yields [a, b, c]; any other
				// next kind ends the list.
				while(true)
				{
					// The next kind is reused from jj_ntk_Renamed_Field unless it holds -1, in
					// which case jj_ntk() supplies it; every decision below reads it the same way.
					tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
					if (tempId != 19)
					{
						// Each skipped option or failed choice writes jj_gen into its own
						// choiceGenerations slot, so slot numbers must stay distinct per decision
						// point.
						choiceGenerations[807] = jj_gen;
						break;
					}
							jj_consume_token(19);
					tempSecurityAccount = SecurityAccount();
					securityAccountVector.Add(tempSecurityAccount);
				}
				grantQStmt.SecurityAccountVector = securityAccountVector;
			}
			else
			{
				// Long form: only kind 87 may start it; any other kind falls through to the error
				// at the end of this method.
				tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
				if (tempId == 87)
				{
				jj_consume_token(87);
				grantQStmt.Grant = getToken(0).image;
				tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
				switch(tempId)
				{
													 // Kind 7 may be followed by an optional kind 88
													 // whose image is appended after one space, so images
													 // "X" and "Y" give AllPrivileges "X Y";
													 // PermissionVector is not assigned on this path.
													 case 7:
														 {
						jj_consume_token(7);
					    String temp;
						temp=getToken(0).image;
						tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
						if (tempId == 88)
						{
						jj_consume_token(88);
						temp=temp+" "+getToken(0).image;
						}
						else
						{
							choiceGenerations[808] = jj_gen;
						}
						grantQStmt.AllPrivileges = temp;
						break;
					}
													 // A permission list may start on any of these seven
													 // kinds; items are separated by kind 19 exactly as
													 // in the account list.
													 case 23:
													 case 38:
													 case 56:
													 case 71:
													 case 89:
													 case 244:
													 case 281:
														 {
						Permission();
						// Each entry is the image of the last token Permission() consumed, so if
						// that rule consumed several tokens only the final one is recorded.
						permissionVector.Add(getToken(0).image);
						while(true)
						{
							tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
							if (tempId != 19)
							{
								choiceGenerations[809] = jj_gen;
								break;
							}
								jj_consume_token(19);
							Permission();
							permissionVector.Add(getToken(0).image);
						}
						grantQStmt.PermissionVector = permissionVector;
						break;
					}
				// A token after kind 87 that is neither kind 7 nor a permission start stops
				// parsing here.
				default:
					choiceGenerations[810] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
				// The object clause has two orders: a bracketed column list (kinds 434 to 435)
				// then kind 49 and the table, or kind 49 and the table then an optional bracketed
				// column list. jj_2_365(2) and then jj_2_366(2) choose; if both fail a
				// ParseException is thrown.
				if (jj_2_365(2))
				{
					jj_consume_token(434);
					// The bracket properties receive fixed "(" and ")" strings, not token images.
					grantQStmt.ColumnOpenBraces = "(";
					Column();
                    columnNamesVector.Add(getToken(0).image);
					while(true)
					{
						tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
						if (tempId != 19)
						{
							choiceGenerations[811] = jj_gen;
							break;
						}
							jj_consume_token(19);
						Column();
                        columnNamesVector.Add(getToken(0).image);
					}
					jj_consume_token(435);
					grantQStmt.ColumnClosedBraces = ")";
					grantQStmt.ColumnNamesVector = columnNamesVector;
					// In this order the table is parsed after the column list, so TableOrView is
					// assigned last.
					jj_consume_token(49);
					grantQStmt.On = getToken(0).image;
					tabObj = TableObject();
					grantQStmt.TableOrView = tabObj;
				}
				else if (jj_2_366(2))
				{
					jj_consume_token(49);
					grantQStmt.On = getToken(0).image;
					tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
					// An optional kind 58 may sit between kind 49 and the table; it is consumed
					// but its image is kept nowhere.
					if (tempId == 58)
					{
						jj_consume_token(58);
					}
					else
					{
						choiceGenerations[812] = jj_gen;
					}
					tabObj = TableObject();
					grantQStmt.TableOrView = tabObj;
					tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
					// The trailing column list is taken only when the next kind is 434; otherwise
					// the bracket properties and ColumnNamesVector stay unassigned.
					if (tempId == 434)
					{
					jj_consume_token(434);
					grantQStmt.ColumnOpenBraces = "(";
					Column();
                    columnNamesVector.Add(getToken(0).image);
					while(true)
					{
						tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
						if (tempId != 19)
						{
							choiceGenerations[813] = jj_gen;
							break;
						}
							jj_consume_token(19);
						Column();
                        columnNamesVector.Add(getToken(0).image);
					}
					jj_consume_token(435);
					grantQStmt.ColumnClosedBraces = ")";
					grantQStmt.ColumnNamesVector = columnNamesVector;
					}
					else
					{
						choiceGenerations[814] = jj_gen;
					}
				}
				else
				{
					jj_consume_token(-1);
					throw new ParseException();
				}
				// Both object orders meet here: kind 158 and at least one security account are
				// required, parsed with the same kind-19 separated loop as the short form.
				jj_consume_token(158);
				grantQStmt.To = getToken(0).image;
				tempSecurityAccount = SecurityAccount();
				securityAccountVector.Add(tempSecurityAccount);
				while(true)
				{
					tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
					if (tempId != 19)
					{
						choiceGenerations[815] = jj_gen;
						break;
					}
						jj_consume_token(19);
					tempSecurityAccount = SecurityAccount();
					securityAccountVector.Add(tempSecurityAccount);
				}
				grantQStmt.SecurityAccountVector = securityAccountVector;
				tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
				// Optional tail of kinds 76, 87 and 246 in exactly that order; their images are
				// joined with two spaces each, so "A", "B" and "C" give WithGrantOption "A  B  C".
				// Once kind 76 is seen, the other two are mandatory.
				if (tempId == 76)
				{
					jj_consume_token(76);
				withGrantOption = getToken(0).image;
				jj_consume_token(87);
				withGrantOption=withGrantOption+"  "+getToken(0).image;
				jj_consume_token(246);
				withGrantOption=withGrantOption+"  "+getToken(0).image;
				grantQStmt.WithGrantOption = withGrantOption;
				}
				else
				{
					choiceGenerations[816] = jj_gen;
				}
				tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
				// Optional tail starting with kind 12: As receives its image, then a name is
				// parsed by Group() when jj_2_367(2) succeeds, otherwise by Role() when the next
				// kind appears in the case list below, else parsing fails.
				if (tempId == 12)
				{
				jj_consume_token(12);
				grantQStmt.As = getToken(0).image;
				if (jj_2_367(2))
					Group();
				else
				{
					tempId = (jj_ntk_Renamed_Field==-1 ? jj_ntk():jj_ntk_Renamed_Field);
					switch(tempId)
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
                        case 419:
                            {
					// The case list only decides whether Role() is called; a kind not listed
					// throws without Role() being tried.
					Role();
					break;
				}
				default:
					choiceGenerations[817] = jj_gen;
					jj_consume_token(-1);
					throw new ParseException();
				}
				}
				// GroupOrRole takes only the image of the last token consumed by Group() or
				// Role(); if that rule consumed more than one token, the earlier images are
				// dropped.
				groupOrRoleName = getToken(0).image;
				grantQStmt.GroupOrRole = groupOrRoleName;
				}
				else
				{
				choiceGenerations[818] = jj_gen;
				}
				}
				else
				{
			// Reached when the short-form check fails and the next kind is not 87.
			choiceGenerations[819] = jj_gen;
			jj_consume_token(-1);
			throw new ParseException();
				}
			}
			return grantQStmt;
		}
	    }
}
