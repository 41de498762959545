/*
 * Parses a column's default clause and fills the CreateColumn passed in with what it reads. The
 * method peeks at the next token kind, consumes tokens in order, and reads each consumed token's
 * text through getToken(0).image. Before any token of an alternative is consumed, a two-token
 * lookahead call guards it. The value part is either wrapped in a token 434 and token 435 pair,
 * where a simple expression, a function call or a literal or name may appear, or left unwrapped,
 * where only a function call or a literal or name may appear. An optional token 54 followed by a
 * datatype can close the clause, and an unexpected kind at a required choice throws
 * ParseException.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.alter;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.config;


namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Call this with the token stream at the clause start. On return the stream sits just
		/// after the last token the clause consumed. The method writes only to createColumn, and
		/// the branch taken decides which of DefaultValue, DefaultFunction, DefaultExpression and
		/// the brace properties get set, so a caller cannot assume all of them hold values.
		/// </summary>
		public void Default(CreateColumn createColumn)
		{
			// Collects the leading keyword images, each followed by one space. With the optional
			// token present, Default becomes "A B ", and without it "B ", always with a trailing
			// space.
			StringBuilder defaultValue = new StringBuilder();
			// A separate builder for the two-token literal made of token 216 and a following 217,
			// 219 or 220.
			StringBuilder defaultValue1 = new StringBuilder();
			string str;
			FunctionCalls fnName = new FunctionCalls();
			ArrayList lstDefaultExpression = new ArrayList();
			SelectColumn simpleExpr = new SelectColumn();
			Datatype datatype;
			// Peeks at the next token kind and reuses the cached kind in jj_ntk_Renamed_Field when
			// it is not -1, so the same token is not looked up twice. Every switch below repeats
			// this pattern.
			int kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
			if (kind == 76)
			{
				jj_consume_token(76);
				defaultValue.Append(getToken(0).image + " ");
			}
			else
			{
				// The optional token is absent, so the current jj_gen goes into choice slot 650
				// and nothing is consumed.
				choiceGenerations[650] = jj_gen;
				;
			}
			// Token 22 is required, and a missing one fails here before anything is stored on
			// createColumn.
			jj_consume_token(22);
			defaultValue.Append(getToken(0).image + " ");
			// Default is stored before the value is parsed, so it stays set even when the
			// lookahead below rejects the value part.
			createColumn.Default=defaultValue.ToString();
			// The whole value part is optional. If this two-token lookahead fails, the method
			// returns with only Default set and never reaches the cast check.
			if (jj_2_324(2))
			{
				kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				switch (kind)
				{
					
					case 434: 
						// Consumes one or more 434 tokens while the lookahead still matches, yet
						// DefaultOpenBrace records a single "(" however many were consumed.
						do 
						{
							jj_consume_token(434);
						}
						while (jj_2_319(2));
						createColumn.DefaultOpenBrace="(";
						// The alternatives are tried in order: a simple expression first, then a
						// function call, then the token-kind switch. The first one whose lookahead
						// matches wins.
						if (jj_2_320(2))
						{
                            // lstDefaultExpression is new on each call, so DefaultExpression holds
                            // exactly one SelectColumn from this path.
                            simpleExpr = new SelectColumn();
							SQLSimpleExpression(simpleExpr);
                            lstDefaultExpression.Add(simpleExpr);
                            createColumn.DefaultExpression=lstDefaultExpression;
						}
						else if (jj_2_321(2))
						{
							// The FunctionCall result goes to DefaultFunction, and this path
							// leaves DefaultValue and DefaultExpression untouched.
							fnName = FunctionCall();
							   createColumn.DefaultFunction=fnName;
						}
						else
						{
							kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
							switch (kind)
							{
								
								// Token 216 alone sets nothing. DefaultValue is set only when 217,
								// 219 or 220 follows, to the two images joined by one space, so
								// images "P" and "Q" give "P Q".
								case 216: 
									jj_consume_token(216);
									defaultValue1.Append(getToken(0).image);
									kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
									switch (kind)
									{
										
										case 217: 
										case 219: 
										case 220: 
											kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
											switch (kind)
											{
												
												case 217: 
													jj_consume_token(217);
													break;
												
												case 219: 
													jj_consume_token(219);
													break;
												
												case 220: 
													jj_consume_token(220);
													break;
												
												default: 
													choiceGenerations[654] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
												
											}
											defaultValue1.Append(" " + getToken(0).image);
											createColumn.DefaultValue=defaultValue1.ToString();
											break;
										
										default: 
											choiceGenerations[655] = jj_gen;
											break;
										
									}
									break;
								
								// Token 48 is taken as a single token, and its image becomes
								// DefaultValue unchanged.
								case 48: 
									jj_consume_token(48);
									createColumn.DefaultValue=getToken(0).image;
									break;
								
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
								case 419: 
								case 424: 
								case 425: 
								case 426: 
								case 427: 
								case 428: 
								case 438: 
									// Any kind in this list starts a name. GenericObjectName
									// consumes it and returns its text, which becomes the base of
									// DefaultValue.
									str=GenericObjectName();
									kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
									switch (kind)
									{
										
										// When 438 or 442 follows the first name, exactly two more
										// separator-name pairs are required. Names N1, N2, N3 with
										// separator images S1, S2 yield "N1S1N2S2N3", with no
										// spaces added. A single extra segment hits ParseException
										// at the second separator switch.
										case 438:  case 442: 
											StringBuilder buffer=new StringBuilder();
											string genericObjName=null;
											kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
											switch (kind)
											{
												
												case 438: 
													jj_consume_token(438);
													break;
												
												case 442: 
													jj_consume_token(442);
													break;
												
												default: 
													choiceGenerations[651] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
												
											}
											// Separator images are appended directly between the
											// name texts, without padding.
											buffer.Append(getToken(0).image);
											genericObjName=GenericObjectName();
											buffer.Append(genericObjName);
											kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
											switch (kind)
											{
												
												case 438: 
													jj_consume_token(438);
													break;
												
												case 442: 
													jj_consume_token(442);
													break;
												
												default: 
													choiceGenerations[652] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
												
											}
											buffer.Append(getToken(0).image);
											genericObjName=GenericObjectName();
											buffer.Append(genericObjName);
											// Both extra segments are joined onto the first name's
											// text before DefaultValue is assigned below.
											str += buffer.ToString();
											break;
										
										default: 
											choiceGenerations[653] = jj_gen;
											;
											break;
										
									}
									createColumn.DefaultValue=str;
									break;
								
								// Once the expression and function-call lookaheads have both
								// failed, any kind not listed here fails the wrapped value with
								// ParseException.
								default: 
									choiceGenerations[656] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
								
							}
						}
						// Token 435 is required after the wrapped value and is recorded as ")" in
						// DefaultClosedBrace.
						jj_consume_token(435);
						createColumn.DefaultClosedBrace=")";
						
						// Consumes further 435 tokens while the lookahead keeps matching and
						// neither stop test below holds.
						while (true)
						{
							if (jj_2_322(2))
							{
								;
							}
							else
							{
								break;
							}
							// Returns at once when the next token's image is "," or the token
							// after it has kind 0. This return leaves the method without reaching
							// the optional token 54 cast check.
							if (getToken(1).image.Equals(",") || getToken(2).kind == 0)
							{
								return ;
							}
							jj_consume_token(435);
						}
						break;
					
					// This is the unwrapped value. Its kind list is wider than the inner name
					// list, so kinds found only here, such as 51, 236 or 456, parse only when the
					// function-call lookahead matches and otherwise throw.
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
					case 48:
					case 51:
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
					case 216: 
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
					case 252: 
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
					case 276: 
					case 278: 
					case 279: 
					case 281: 
					case 282: 
					case 288: 
					case 290: 
					case 292: 
					case 293: 
					case 295: 
					case 302: 
					case 303: 
					case 305: 
					case 306: 
					case 307: 
					case 309: 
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
					case 366: 
					case 368: 
					case 369: 
					case 370: 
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
					case 382: 
					case 383: 
					case 384: 
					case 385: 
					case 386: 
					case 387: 
					case 388: 
					case 389: 
					case 390: 
					case 391: 
					case 392: 
					case 393: 
					case 394: 
					case 395: 
					case 396: 
					case 397: 
					case 398: 
					case 399: 
					case 400: 
					case 401: 
					case 402: 
					case 403: 
					case 404: 
					case 405: 
					case 406: 
					case 407: 
					case 408: 
					case 419: 
					case 421: 
					case 422:  case 423: 
					case 424: 
					case 425: 
					case 426: 
					case 427: 
					case 428: 
					case 438: 
					case 456: 
						// Only a function call or a literal or name is accepted here. Unlike the
						// wrapped form, there is no simple-expression alternative.
						if (jj_2_323(2))
						{
							fnName = FunctionCall();
							  createColumn.DefaultFunction=fnName;
						}
						else
						{
							kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
							switch (kind)
							{
								
								// Same handling of 216 as in the wrapped form: DefaultValue is set
								// only when 217, 219 or 220 follows, otherwise it is left
								// unchanged.
								case 216: 
									jj_consume_token(216);
									defaultValue1.Append(getToken(0).image);
									kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
									switch (kind)
									{
										
										case 217: 
										case 219: 
										case 220: 
											kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
											switch (kind)
											{
												
												case 217: 
													jj_consume_token(217);
													break;
												
												case 219: 
													jj_consume_token(219);
													break;
												
												case 220: 
													jj_consume_token(220);
													break;
												
												default: 
													choiceGenerations[657] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
												
											}
											defaultValue1.Append(" " + getToken(0).image);
											createColumn.DefaultValue=defaultValue1.ToString();
											break;
										
										default: 
											choiceGenerations[658] = jj_gen;
											break;
										
									}
									break;
								
								case 48: 
									jj_consume_token(48);
									createColumn.DefaultValue=getToken(0).image;
									break;
								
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
								case 419: 
								case 424: 
								case 425: 
								case 426: 
								case 427: 
								case 428: 
								case 438: 
									// Unlike the wrapped form, no separator-name segments are read
									// after the name, so a following 438 or 442 is left
									// unconsumed.
									str=GenericObjectName();
									createColumn.DefaultValue=str;
									break;
								
								default: 
									choiceGenerations[659] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
								
							}
						}
						break;
					
					// A next token outside both lists fails the clause with ParseException, even
					// though the outer lookahead passed.
					default: 
						choiceGenerations[660] = jj_gen;
						jj_consume_token(- 1);
						throw new ParseException();
					
				}
				// The optional cast sets CastDatatype when token 54 is followed by a datatype. It
				// is reached after either value form, unless the "," or kind 0 test above returned
				// early.
				kind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
				if (kind == 54)
				{
					jj_consume_token(54);
					// Datatype() consumes the type after token 54, and its result is stored
					// unchanged.
					datatype = Datatype();
					createColumn.CastDatatype=datatype;
				}
				else
				{
					choiceGenerations[661] = jj_gen;
					;
				}
			}
		}
	}
}
