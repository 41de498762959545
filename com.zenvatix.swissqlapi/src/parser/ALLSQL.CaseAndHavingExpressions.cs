/*
 * Recursive-descent routines of the ALLSQL parser that turn the token stream into CaseStatement,
 * SelectColumn expression lists and TableColumn nodes. Each routine peeks at the next token kind
 * through jj_ntk_Renamed_Field, calling jj_ntk() when it holds -1. It uses the jj_2_* checks to
 * choose among alternatives, consumes tokens with jj_consume_token and reads the consumed text
 * back through getToken(0).image. The Having* methods form a chain (simple, multiplicative,
 * exponent, unary, primary) that all append into one shared ArrayList, so a whole expression ends
 * up as a flat sequence of operands and operator strings. HavingPrimaryExpression recurses into
 * CASExpression, TableColumn and back into HavingSimpleExpression for parenthesised parts, and
 * when no alternative fits, a routine records jj_gen in choiceGenerations and throws
 * ParseException.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.parser
{
	
	public partial class ALLSQL:ALLSQLConstants
	{
		/// <summary>
		/// Returns a CaseStatement in one of two forms. If the jj_2_77(3) check passes, there is no
		/// case operand and each condition comes from SQLExpression. Otherwise, if the next token
		/// kind is 15, an operand is parsed first, and each condition may be an SQLExpression or a
		/// plain WhereSimpleExpression. Both forms need at least one when arm, allow an optional
		/// else arm, and require the closing token kind 29. Any other start throws ParseException.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.CaseStatement CASExpression()
		{
			// sel_column is replaced before each use, but the operand branch writes into these
			// initial where_item and where_col objects.
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
			com.zenvatix.swissqlapi.sql.statement.select.CaseStatement case_statement = new com.zenvatix.swissqlapi.sql.statement.select.CaseStatement();
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
			com.zenvatix.swissqlapi.sql.statement.select.WhenStatement when_statement;
			com.zenvatix.swissqlapi.sql.statement.select.WhereExpression where_exp_1;
			System.Collections.ArrayList when_statement_list = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.select.WhereItem where_item = new com.zenvatix.swissqlapi.sql.statement.select.WhereItem();
			com.zenvatix.swissqlapi.sql.statement.select.WhereColumn where_col = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();

			if (jj_2_77(3))
			{
				jj_consume_token(15);
				// CommentClass is pointed at the new node as soon as its first token is read,
				// before nested parses such as TableColumn can set it to their own nodes.
				case_statement.CaseClause = getToken(0).image; CommentClass = case_statement;
				// Each pass parses one arm: token 78, a condition, token 69, then a result from
				// SQLSimpleExpression. The loop body runs at least once, so a missing first arm
				// fails in jj_consume_token(78). It repeats only while the next kind is 78, so two
				// arms leave a two-element WhenStatementList.
				while (true)
				{
					when_statement = new com.zenvatix.swissqlapi.sql.statement.select.WhenStatement();
					jj_consume_token(78);
					when_statement.setWhenClause(getToken(0).image);
					where_exp_1 = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
					where_exp_1 = SQLExpression();
					when_statement.setWhenCondition(where_exp_1);
					jj_consume_token(69);
					when_statement.setThenClause(getToken(0).image);
					// A new SelectColumn for every result keeps each WhenStatement's result
					// separate; sharing one object would let later arms overwrite earlier ones.
					sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
					SQLSimpleExpression(sel_column);
					when_statement.setThenStatement(sel_column);
					when_statement_list.Add(when_statement);
					if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 78)
					{
						choiceGenerations[143] = jj_gen;
						break;
					}
				}
				// The list is attached only after the loop, once every arm has been added.
				case_statement.WhenStatementList = when_statement_list;
				// The else arm is optional: kind 26 triggers it, and any other kind leaves
				// ElseClause and ElseStatement unset and only records jj_gen.
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 26:  {
						jj_consume_token(26);
						case_statement.ElseClause = getToken(0).image;
						sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
						SQLSimpleExpression(sel_column);
						case_statement.ElseStatement = sel_column;
						break;
						}
					
					default:
						choiceGenerations[144] = jj_gen;
						break;
					
				}
				// The closing kind 29 is mandatory, and its text is kept as EndClause.
				jj_consume_token(29);
				case_statement.EndClause = getToken(0).image;
			}
			else if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) == 15)
			{
				jj_consume_token(15);
				case_statement.CaseClause = getToken(0).image; CommentClass = case_statement;
				// The operand is chosen by trying SQLExpression (checked with int.MaxValue), then
				// SubQuery, then the token-kind switch for a plain WhereSimpleExpression. The
				// first check that passes wins, so input that fits several alternatives is taken
				// by the earliest.
				if (jj_2_74(2147483647))
				{
					where_exp_1 = SQLExpression();
					case_statement.CaseCondition = where_exp_1;
				}
				else if (jj_2_75(3))
				{
					select_statement = SubQuery();
					case_statement.SubQuery = select_statement;
				}
				else
				{
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 9:  case 15:  case 16:  case 20:  case 25:  case 28:  case 29:  case 30:  case 32:  case 45:  case 46:  case 48:  case 51:  case 53:  case 55:  case 59:  case 60:  case 61:  case 62:  case 63:  case 64:  case 65:  case 66:  case 67:  case 68:  case 74:  case 75:  case 77:  case 78:  case 83:  case 84:  case 86:  case 88:  case 89:  case 90:  case 92:  case 95:  case 97:  case 98:  case 99:  case 100:  case 101:  case 103:  case 119:  case 125:
						case 130:  case 131:  case 132:  case 133:  case 134:  case 137:  case 138:  case 140:  case 143:  case 145:  case 146:  case 150:  case 151:  case 152:  case 154:  case 155:  case 156:  case 160:  case 161:  case 162:  case 163:  case 165:  case 166:  case 167:  case 168:  case 170:  case 174:  case 179:  case 181:  case 182:  case 184:  case 186:  case 187:  case 193:  case 196:
						case 201:  case 203:  case 204:  case 206:  case 207:  case 213:  case 214:  case 215:  case 216:  case 217:  case 219:  case 220:  case 221:  case 222:  case 224:  case 225:  case 227:  case 228:  case 229:  case 230:  case 231:  case 232:  case 233:  case 234:  case 236:  case 237:  case 239:  case 240:  case 242:  case 243:  case 244:  case 245:  case 250:  case 251:  case 255:  case 256:  case 257:  case 261:  case 262:  case 263:  case 265:  case 266:  case 268:  case 269:  case 270:  case 271:  case 272:  case 274:  case 276:  case 278:  case 279:  case 281:  case 282:  case 288:  case 290:  case 292:  case 293:  case 295:
						case 302:  case 303:  case 305:  case 306:  case 307:  case 309:  case 312:  case 315:  case 319:  case 320:  case 321:  case 323:  case 328:  case 331:  case 334:  case 343:  case 344:  case 345:  case 347:  case 349:  case 352:  case 353:  case 354:  case 355:  case 356:  case 357:  case 358:  case 359:  case 360:  case 361:  case 362:  case 363:  case 364:  case 365:  case 366:  case 367:  case 368:  case 369:  case 370:  case 371:  case 372:  case 373:  case 374:  case 375:  case 376:  case 377:  case 378:  case 379:  case 380:
						case 381:  case 382:  case 383:  case 384:  case 385:  case 386:  case 387:  case 388:  case 389:  case 390:  case 391:  case 392:  case 393:  case 394:  case 395:  case 396:  case 397:  case 398:  case 399:  case 400:  case 401:  case 402:  case 403:  case 404:  case 405:  case 406:  case 407:  case 408:  case 410:  case 411:  case 412:  case 413:  case 414:  case 415:  case 416:  case 417:  case 419:  case 421:  case 422:  case 423:  case 424:  case 425:  case 426:  case 427:  case 428:  case 434:  case 438:  case 456:  
							// WhereSimpleExpression fills where_col and where_item. The column
							// becomes the item's left side, and the item is wrapped in a one-item
							// WhereExpression, so this alternative gives CaseCondition the same
							// type the SQLExpression branch does.
							WhereSimpleExpression(where_col, where_item);
							where_item.LeftWhereExp = where_col;
							where_exp_1 = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
							where_exp_1.addWhereItem(where_item);
							case_statement.CaseCondition = where_exp_1;
							break;
						
						default:
							choiceGenerations[145] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
				}
				// Same arm loop as the first form, except that each condition may also be a plain
				// simple expression.
				while (true)
				{
					when_statement = new com.zenvatix.swissqlapi.sql.statement.select.WhenStatement();
					// where_item and where_col are renewed for every arm because the previous
					// arm's WhereExpression still refers to the old objects. Reusing them would
					// let WhereSimpleExpression overwrite conditions already stored.
					where_item = new com.zenvatix.swissqlapi.sql.statement.select.WhereItem();
					where_col = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();
					jj_consume_token(78);
					when_statement.setWhenClause(getToken(0).image);
					where_exp_1 = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
					// SQLExpression is tried first. Only when that check fails does the switch
					// accept a WhereSimpleExpression, wrapped the same way as the operand above.
					if (jj_2_76(2147483647))
					{
						where_exp_1 = SQLExpression();
						when_statement.setWhenCondition(where_exp_1);
					}
					else
					{
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							case 9:  case 15:  case 16:  case 20:  case 25:  case 28:  case 29:  case 30:  case 32:  case 45:  case 46:  case 48:  case 51:  case 53:  case 55:  case 59:  case 60:  case 61:  case 62:  case 63:  case 64:  case 65:  case 66:  case 67:  case 68:  case 74:  case 75:  case 77:  case 78:  case 83:  case 84:  case 86:  case 88:  case 89:  case 90:  case 92:  case 95:  case 97:  case 98:  case 99:  case 100:  case 101:  case 103:  case 119:  case 125:
							case 130:  case 131:  case 132:  case 133:  case 134:  case 137:  case 138:  case 140:  case 143:  case 145:  case 146:  case 150:  case 151:  case 152:  case 154:  case 155:  case 156:  case 160:  case 161:  case 162:  case 163:  case 165:  case 166:  case 167:  case 168:  case 170:  case 174:  case 179:  case 181:  case 182:  case 184:  case 186:  case 187:  case 193:  case 196:
							case 201:  case 203:  case 204:  case 206:  case 207:  case 213:  case 214:  case 215:  case 216:  case 217:  case 219:  case 220:  case 221:  case 222:  case 224:  case 225:  case 227:  case 228:  case 229:  case 230:  case 231:  case 232:  case 233:  case 234:  case 236:  case 237:  case 239:  case 240:  case 242:  case 243:  case 244:  case 245:  case 250:  case 251:  case 255:  case 256:  case 257:  case 261:  case 262:  case 263:  case 265:  case 266:  case 268:  case 269:  case 270:  case 271:  case 272:  case 274:  case 276:  case 278:  case 279:  case 281:  case 282:  case 288:  case 290:  case 292:  case 293:  case 295:
							case 302:  case 303:  case 305:  case 306:  case 307:  case 309:  case 312:  case 315:  case 319:  case 320:  case 321:  case 323:  case 328:  case 331:  case 334:  case 343:  case 344:  case 345:  case 347:  case 349:  case 352:  case 353:  case 354:  case 355:  case 356:  case 357:  case 358:  case 359:  case 360:  case 361:  case 362:  case 363:  case 364:  case 365:  case 366:  case 367:  case 368:  case 369:  case 370:  case 371:  case 372:  case 373:  case 374:  case 375:  case 376:  case 377:  case 378:  case 379:  case 380:
							case 381:  case 382:  case 383:  case 384:  case 385:  case 386:  case 387:  case 388:  case 389:  case 390:  case 391:  case 392:  case 393:  case 394:  case 395:  case 396:  case 397:  case 398:  case 399:  case 400:  case 401:  case 402:  case 403:  case 404:  case 405:  case 406:  case 407:  case 408:  case 410:  case 411:  case 412:  case 413:  case 414:  case 415:  case 416:  case 417:  case 419:  case 421:  case 422:  case 423:  case 424:  case 425:  case 426:  case 427:  case 428:  case 434:  case 438:  case 456:  
								WhereSimpleExpression(where_col, where_item);
								where_item.LeftWhereExp = where_col;
								where_exp_1 = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
								where_exp_1.addWhereItem(where_item);
								when_statement.setWhenCondition(where_exp_1);
								break;
							
							default:
								choiceGenerations[146] = jj_gen; jj_consume_token(- 1); throw new ParseException();
							
						}
					}
					jj_consume_token(69);
					when_statement.setThenClause(getToken(0).image);
					sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
					SQLSimpleExpression(sel_column);
					when_statement.setThenStatement(sel_column);
					when_statement_list.Add(when_statement);
					if (((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) != 78)
					{
						choiceGenerations[147] = jj_gen;
						break;
					}
				}
				case_statement.WhenStatementList = when_statement_list;
				// As in the first form, the else arm is optional and kind 29 must close the
				// statement.
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 26:  {
						jj_consume_token(26);
						case_statement.ElseClause = getToken(0).image;
						sel_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
						SQLSimpleExpression(sel_column);
						case_statement.ElseStatement = sel_column;
						break;
						}
					
					default:
						choiceGenerations[148] = jj_gen;
						break;
					
				}
				jj_consume_token(29);
				case_statement.EndClause = getToken(0).image;
			}
			else
			{
				// Neither form starts here, so jj_gen goes to slot 149 and ParseException is
				// thrown; the caller never receives a half-built CaseStatement.
				choiceGenerations[149] = jj_gen; jj_consume_token(- 1); throw new ParseException();
				
			}
			return case_statement;
		}
		
		/// <summary>
		/// Builds sc's expression as one flat ArrayList: a multiplicative term, then, while
		/// jj_2_78(2) passes, an operator and another term. Operators are stored as fixed strings:
		/// kind 53 as "+", 438 as "-", two 440 tokens as "||", one 440 as "|", 418 as "&amp;", 441
		/// as "%". For a - b * c the list becomes [a, "-", b, "*", c], where a, b and c are
		/// whatever HavingPrimaryExpression added. Precedence shows only in parse order, not in
		/// nesting.
		/// </summary>
		public void  HavingSimpleExpression(SelectColumn sc)
		{
			System.Collections.ArrayList col_exp = new System.Collections.ArrayList();
			HavingMultiplicativeExpression(col_exp);
			while (true)
			{
				// The loop ends as soon as jj_2_78(2) fails, leaving the next token for the
				// caller.
				if (jj_2_78(2))
				{
					;
				}
				else
				{
					break;
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 53:  {
						jj_consume_token(53);
						col_exp.Add((System.Object) "+");
						break;
						}
					
					case 438:  {
						jj_consume_token(438);
						col_exp.Add((System.Object) "-");
						break;
						}
					
					default:
						choiceGenerations[150] = jj_gen;
						// The two-token check for a pair of 440 tokens must run before the
						// single-440 case. Otherwise the first 440 would be stored as "|" and the
						// second would be left for the operand parse.
						if (jj_2_79(2))
						{
							jj_consume_token(440);
							jj_consume_token(440);
							col_exp.Add((System.Object) "||");
						}
						else
						{
							switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
							{
								case 440:  {
									jj_consume_token(440);
									col_exp.Add((System.Object) "|");
									break;
									}
								
								case 418:  {
									jj_consume_token(418);
									col_exp.Add((System.Object) "&");
									break;
									}
								
								case 441:  {
									jj_consume_token(441);
									col_exp.Add((System.Object) "%");
									break;
									}
								
								default:
									choiceGenerations[151] = jj_gen; jj_consume_token(- 1); throw new ParseException();
								
							}
						}
						break;
					
				}
				HavingMultiplicativeExpression(col_exp);
			}
			// ColumnExpression is assigned only after the whole list is built, so a ParseException
			// thrown midway leaves sc's existing ColumnExpression in place.
			sc.ColumnExpression = col_exp;
		}
		/// <summary>
		/// Appends exponent-level terms joined by "*" (kind 439) or "/" (kind 442) into the
		/// caller's list. The first switch only peeks: any other kind returns without consuming a
		/// token, which ends the term.
		/// </summary>
		public void  HavingMultiplicativeExpression(System.Collections.ArrayList col_exp)
		{
			HavingExpotentExpression(col_exp);
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 439:  case 442:  break;
					
					default:
						choiceGenerations[152] = jj_gen; return;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 439:  {
						jj_consume_token(439);
						col_exp.Add((System.Object) "*");
						break;
						}
					
					case 442:  {
						jj_consume_token(442);
						col_exp.Add((System.Object) "/");
						break;
						}
					
					default:
						choiceGenerations[153] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				HavingExpotentExpression(col_exp);
			}
		}
		/// <summary>
		/// Works like the multiplicative level, but for kinds 443 and 444. It stores the operator's
		/// own token text rather than a fixed string, so the list keeps the operator as written.
		/// </summary>
		public void  HavingExpotentExpression(System.Collections.ArrayList col_exp)
		{
			HavingUnaryExpression(col_exp);
			while (true)
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 443:  case 444:  break;
					
					default:
						choiceGenerations[154] = jj_gen; return;
					
				}
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 443:  {
						jj_consume_token(443);
						break;
						}
					
					case 444:  {
						jj_consume_token(444);
						break;
						}
					
					default:
						choiceGenerations[155] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
				// getToken(0) is read after the switch has consumed the operator, so this adds the
				// operator's text and not the operand's.
				col_exp.Add(getToken(0).image);
				HavingUnaryExpression(col_exp);
			}
		}
		/// <summary>
		/// An optional leading 53 or 438 is stored as its own "+" or "-" entry before the operand.
		/// So -x becomes ["-", x] and a - -b becomes [a, "-", "-", b], and readers of the list must
		/// tell unary from binary signs by position.
		/// </summary>
		public void  HavingUnaryExpression(System.Collections.ArrayList col_exp)
		{
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 53:  case 438:  {
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 53:  {
							jj_consume_token(53);
							col_exp.Add((System.Object) "+");
							break;
							}
						
						case 438:  {
							jj_consume_token(438);
							col_exp.Add((System.Object) "-");
							break;
							}
						
						default:
							choiceGenerations[156] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
					break;
					}
				
				default:
					// With no sign, nothing is added and the operand follows directly.
					choiceGenerations[157] = jj_gen;
					break;
				
			}
			HavingPrimaryExpression(col_exp);
		}
		/// <summary>
		/// Appends exactly one operand to col_exp or throws. The operand is raw token text for
		/// kinds 22, 48, 428, 424, 421 and 423; a joined string for 216; or an object from
		/// SubQuery, FunctionCall, TableColumn, CASExpression or a parenthesised SelectColumn. The
		/// list therefore mixes strings and objects, and consumers must check each entry's type.
		/// </summary>
		public void  HavingPrimaryExpression(System.Collections.ArrayList col_exp)
		{
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn select_column = new com.zenvatix.swissqlapi.sql.statement.select.SelectColumn();
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls function_call = new com.zenvatix.swissqlapi.sql.functions.FunctionCalls();
			com.zenvatix.swissqlapi.sql.statement.select.TableColumn table_column = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement select_statement = new com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement();
			com.zenvatix.swissqlapi.sql.statement.select.CaseStatement case_statement = new com.zenvatix.swissqlapi.sql.statement.select.CaseStatement();

			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				
				case 22:  {
					jj_consume_token(22);
					col_exp.Add(getToken(0).image);
					break;
					}
				
				case 48:  {
					jj_consume_token(48);
					col_exp.Add(getToken(0).image);
					break;
					}
				
				// When jj_2_80(2) passes, kind 216 is followed by one of 217, 219 or 220. The two
				// texts are joined with a single space into one entry, so two tokens still yield
				// one operand.
				case 216:  {
					StringBuilder sb = new StringBuilder();
					
					jj_consume_token(216);
					sb.Append(getToken(0).image);
					if (jj_2_80(2))
					{
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							
							case 217:  {
								jj_consume_token(217);
								sb.Append(" " + getToken(0).image);
								break;
								}
							
							case 219:  {
								jj_consume_token(219);
								sb.Append(" " + getToken(0).image);
								break;
								}
							
							case 220:  {
								jj_consume_token(220);
								sb.Append(" " + getToken(0).image);
								break;
								}
							
							default:
								choiceGenerations[158] = jj_gen; jj_consume_token(- 1); throw new ParseException();
							
						}
					}
					col_exp.Add(sb.ToString());
					break;
					}
				
				default:
					choiceGenerations[159] = jj_gen;
					// The object-producing alternatives are tried in a fixed order: SubQuery, then
					// FunctionCall (checked with int.MaxValue), then TableColumn. The first check
					// that passes wins, and the switch on the next token kind runs only after all
					// three fail.
					if (jj_2_81(3))
					{
						select_statement = SubQuery();
						col_exp.Add(select_statement);
					}
					else if (jj_2_82(2147483647))
					{
						function_call = FunctionCall();
						col_exp.Add(function_call);
					}
					else if (jj_2_83(2))
					{
						table_column = TableColumn();
						col_exp.Add(table_column);
					}
					else
					{
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							// Kind 15 hands off to CASExpression, which makes its own choice
							// between its two forms.
							case 15:  {
								case_statement = CASExpression();
								col_exp.Add(case_statement);
								break;
								}
							
							case 428:  {
								jj_consume_token(428);
								col_exp.Add(getToken(0).image);
								break;
								}
							
							case 424:  {
								jj_consume_token(424);
								col_exp.Add(getToken(0).image);
								break;
								}
							
							case 421:  {
								jj_consume_token(421);
								col_exp.Add(getToken(0).image);
								break;
								}
							
							case 423:  {
								jj_consume_token(423);
								col_exp.Add(getToken(0).image);
								break;
								}
							
							// A parenthesised part is parsed by a recursive HavingSimpleExpression
							// into its own SelectColumn, with "(" and ")" recorded as braces. Its
							// inner operators stay in that column's list, not the outer one, which
							// is the only grouping the flat list keeps. Kind 435 must close it.
							case 434:  {
								jj_consume_token(434);
								select_column.setOpenBrace("(");
								HavingSimpleExpression(select_column);
								jj_consume_token(435);
								select_column.setCloseBrace(")");
								col_exp.Add(select_column);
								break;
								}
							
							default:
								choiceGenerations[160] = jj_gen; jj_consume_token(- 1); throw new ParseException();
							
						}
					}
					break;
				
			}
		}
		/// <summary>
		/// Parses a possibly dotted name and maps its parts onto owner, table and column. The parts
		/// are read into first, second, table_name and column_name in source order, and only at the
		/// end does the number of filled parts decide the mapping. Each part comes either from
		/// OracleObjectName or from a kind 167 token.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.TableColumn  TableColumn()
		{
			System.String first = null;
			System.String second = null;
			System.String table_name = null;
			System.String column_name = null;
			System.String inner_name = null;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			com.zenvatix.swissqlapi.sql.statement.select.TableColumn table_column = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();

			// The first part is required, and CommentClass is set to the new node once it is read.
			if (jj_2_84(2))
			{
				first = OracleObjectName();
				CommentClass = table_column;
			}
			else
			{
				switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
				{
					case 167:  {
						jj_consume_token(167);
						first = getToken(0).image; CommentClass = table_column;
						break;
						}
					
					default:
						choiceGenerations[161] = jj_gen; jj_consume_token(- 1); throw new ParseException();
					
				}
			}
			// When jj_2_87(5) passes, first gains a parenthesised suffix with no spaces, so pkg
			// and x give pkg(x). It must then be followed by a 437 separator and a second part,
			// and Dot becomes ".".
			if (jj_2_87(5))
			{
				jj_consume_token(434);
				first += "(";
				if (jj_2_85(2))
				{
					inner_name = OracleObjectName();
					first += inner_name;
				}
				else
				{
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 167:  {
							jj_consume_token(167);
							first += getToken(0).image;
							break;
							}
						
						default:
							choiceGenerations[162] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
				}
				jj_consume_token(435);
				first += ")";
				jj_consume_token(437);
				sb.Append(".");
				table_column.Dot = sb.ToString();
				if (jj_2_86(2))
					second = OracleObjectName();
				else
				{
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 167:  {
							jj_consume_token(167);
							second = getToken(0).image;
							break;
							}
						
						default:
							choiceGenerations[163] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
				}
			}
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				// Kind 447 reads two 428 tokens separated by kind 19 and closed by 448, and stores
				// their texts as StartPosition and EndPosition. The name parts are left unchanged.
				case 437:  case 447:  {
					switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
					{
						case 447:  {
							jj_consume_token(447);
							jj_consume_token(428);
							table_column.StartPosition = getToken(0).image;
							jj_consume_token(19);
							jj_consume_token(428);
							table_column.EndPosition = getToken(0).image;
							jj_consume_token(448);
							break;
							}
						
						case 437:  {
							// jj_2_90 handles two 437 tokens in a row before the next part, and
							// jj_2_91 handles a single one; both put the part in second. So a..c
							// and a.c map the same way at the end: table a, column c.
							if (jj_2_90(2))
							{
								jj_consume_token(437);
								sb.Append(".");
								jj_consume_token(437);
								sb.Append(".");
								if (jj_2_88(2))
									second = OracleObjectName();
								else
								{
									switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
									{
										case 167:  {
											jj_consume_token(167);
											second = getToken(0).image;
											break;
											}
										
										default:
											choiceGenerations[164] = jj_gen; jj_consume_token(- 1); throw new ParseException();
										
									}
								}
							}
							else if (jj_2_91(2))
							{
								jj_consume_token(437);
								sb.Append(".");
								if (jj_2_89(2))
									second = OracleObjectName();
								else
								{
									switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
									{
										case 167:  {
											jj_consume_token(167);
											second = getToken(0).image;
											break;
											}
										
										default:
											choiceGenerations[165] = jj_gen; jj_consume_token(- 1); throw new ParseException();
										
									}
								}
								// Dot records the separator text accumulated in sb so far.
								table_column.Dot = sb.ToString();
							}
							else
							{
								jj_consume_token(- 1);
								throw new ParseException();
							}
							// A further separator may add table_name and, after one more,
							// column_name. The jj_2_95 and jj_2_94 checks gate these steps, so
							// each trailing part is read only when its check passes.
							if (jj_2_95(2))
							{
								jj_consume_token(437);
								sb.Append(".");
								if (jj_2_94(2))
								{
									if (jj_2_92(2))
										table_name = OracleObjectName();
									else
									{
										switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
										{
											case 167:  {
												jj_consume_token(167);
												table_name = getToken(0).image;
												break;
												}
											
											default:
												choiceGenerations[166] = jj_gen; jj_consume_token(- 1); throw new ParseException();
											
										}
									}
									switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
									{
										case 437:  {
											jj_consume_token(437);
											if (jj_2_93(2))
												column_name = OracleObjectName();
											else
											{
												switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
												{
													case 167:  {
														jj_consume_token(167);
														column_name = getToken(0).image;
														break;
														}
													
													default:
														choiceGenerations[167] = jj_gen; jj_consume_token(- 1); throw new ParseException();
													
												}
											}
											break;
											}
										
										default:
											choiceGenerations[168] = jj_gen;
											break;
										
									}
								}
							}
							break;
							}
						
						default:
							choiceGenerations[169] = jj_gen; jj_consume_token(- 1); throw new ParseException();
						
					}
					break;
					}
				
				default:
					choiceGenerations[170] = jj_gen;
					break;
				
			}
			// The deepest filled part picks the mapping. For a.b.c, first=a, second=b and
			// table_name=c give owner a, table b, column c. With four parts the owner is first,
			// the table is table_name and the column is column_name, and second is not stored. Two
			// parts give table and column, and one part is just a column; OrigTableName is set
			// alongside the table name in each case that has one.
			if (column_name != null)
			{
				table_column.setOwnerName(first);
				table_column.setTableName(table_name);
				table_column.OrigTableName = table_name;
				table_column.setColumnName(column_name);
			}
			else if (table_name != null)
			{
				table_column.setOwnerName(first);
				table_column.setTableName(second);
				table_column.OrigTableName = second;
				table_column.setColumnName(table_name);
			}
			else if (second != null)
			{
				table_column.setTableName(first);
				table_column.OrigTableName = first;
				table_column.setColumnName(second);
			}
			else
				table_column.setColumnName(first);
			return table_column;
		}
	}
}
