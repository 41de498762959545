/*
 * Reads one hint clause from the parser's token stream, rebuilds its text piece by piece and
 * returns it in a new HintClause. The first lookahead kind picks one of two shapes. The first is a
 * 458 … 459 block holding one or more named hints, each with an optional parenthesized argument
 * list, and its text goes to OracleHint. The second is a 76 token followed by a parenthesized list
 * of 419 tokens, and its text goes to SQLServerHint. Every choice reads the next token kind
 * through the cached jj_ntk_Renamed_Field and consumes tokens in grammar order, and a kind that no
 * branch accepts ends in ParseException.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Each call moves the token stream past the clause it reads. When a ParseException is
		/// thrown, no HintClause is returned.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.update.HintClause HintClause()
		{
			// Collects the clause text from the images of consumed tokens, plus only the spacing
			// and punctuation that this method writes itself.
			System.Text.StringBuilder hintString = new System.Text.StringBuilder();
			// Starts with neither hint property set, and each successful branch below fills in
			// exactly one of them.
			com.zenvatix.swissqlapi.sql.statement.update.HintClause hintClause = new com.zenvatix.swissqlapi.sql.statement.update.HintClause();
			// jj_ntk_Renamed_Field caches the kind of the next token, and -1 means it has not been
			// looked at yet, so jj_ntk() is called to fetch it. Every switch in this method opens
			// with the same idiom.
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
			{
				case 458: 
					jj_consume_token(458);
					hintString.Append("/*+");
					// Stays true while the token after the current hint can start another hint.
					// Only the third switch inside the loop clears it.
					bool moreHints = true;
					while (moreHints)
					{
						// Reads a hint name. At least one hint is required, so if 459 or any
						// unlisted kind comes straight after 458, the default branch throws.
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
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
							{
								// Keyword kinds are handed to AllPossibleKeyWords instead of being
								// consumed here. The append that follows this switch then reads
								// the last consumed token's image as the hint name.
								AllPossibleKeyWords();
								break;
							}
							
							case 419: 
							{
								// Kinds 419 and 252 are also accepted as hint names and are
								// consumed directly.
								jj_consume_token(419);
								break;
							}
							
							case 252: 
							{
								jj_consume_token(252);
								break;
							}
							
							case 26: 
							case 27: 
							case 47: 
							case 48: 
							case 49: 
							case 50: 
							case 51: 
							case 52: 
							case 53: 
							case 54: 
							case 56: 
							case 57: 
							case 58: 
							case 69: 
							case 70: 
							case 71: 
							case 72: 
							case 73: 
							case 76: 
							case 79: 
							case 80: 
							case 81: 
							case 82: 
							case 85: 
							case 87: 
							case 91: 
							case 93: 
							case 94: 
							case 96: 
							case 102: 
							case 120: 
							case 121: 
							case 122: 
							case 123: 
							case 124: 
							case 126: 
							case 127: 
							case 128: 
							case 129: 
							case 135: 
							case 136: 
							case 139: 
							case 141: 
							case 142: 
							case 144: 
							case 147: 
							case 148: 
							case 149: 
							case 153: 
							case 157: 
							case 158: 
							case 159: 
							case 164: 
							case 169: 
							case 171: 
							case 172: 
							case 173: 
							case 175: 
							case 176: 
							case 177: 
							case 178: 
							case 180: 
							case 183: 
							case 185: 
							case 188: 
							case 189: 
							case 190: 
							case 191: 
							case 192: 
							case 194: 
							case 195: 
							case 197: 
							case 198: 
							case 199: 
							case 200: 
							case 202: 
							case 205: 
							case 208: 
							case 209: 
							case 210: 
							case 211: 
							case 212: 
							case 216: 
							case 218: 
							case 223: 
							case 226: 
							case 235: 
							case 236: 
							case 238: 
							case 239: 
							case 240: 
							case 241: 
							case 246: 
							case 247: 
							case 248: 
							case 249: 
							case 253: 
							case 254: 
							case 256: 
							case 258: 
							case 259: 
							case 260: 
							case 264: 
							case 267: 
							case 273: 
							case 275: 
							case 276: 
							case 277: 
							case 280: 
							case 283: 
							case 284: 
							case 285: 
							case 286: 
							case 287: 
							case 289: 
							case 291: 
							case 292: 
							case 294: 
							case 296: 
							case 297: 
							case 298: 
							case 299: 
							case 300: 
							case 301: 
							case 304: 
							case 308: 
							case 309: 
							case 310: 
							case 311: 
							case 313: 
							case 314: 
							case 316: 
							case 317: 
							case 318: 
							case 322: 
							case 324: 
							case 325: 
							case 326: 
							case 327: 
							case 329: 
							case 330: 
							case 332: 
							case 333: 
							case 335: 
							case 336: 
							case 337: 
							case 338: 
							case 339: 
							case 340: 
							case 341: 
							case 342: 
							case 346: 
							case 348: 
							case 350: 
							case 351: 
							case 366: 
							case 367: 
							case 370: 
							case 382: 
							case 384: 
							case 385: 
							case 386: 
							case 387: 
							case 388: 
							case 389: 
							case 392: 
							case 401: 
							case 402: 
							case 405: 
							case 409: 
							case 410: 
							case 411: 
							case 412: 
							case 413: 
							case 414: 
							case 415: 
							case 416: 
							case 417: 
							case 418: 
							default: 
							{
								// Each choice point in this method records jj_gen in its own
								// choiceGenerations slot, numbered 367 to 374 here, before it
								// fails or skips.
								choiceGenerations[367] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
							}
							
						}
						hintString.Append(getToken(0).image + " ");
						// An argument list is optional, and only kind 434 opens one.
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							
							case 434: 
							{
								jj_consume_token(434);
								// A literal "(" is written in place of the image of token 434.
								hintString.Append("(");
								// Reads one or more arguments, each a 419 or 428 token. If nothing
								// stands between 434 and the closing token, the default branch
								// below throws.
								for (; ; )
								{
									switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
									{
										
										case 419: 
										{
											jj_consume_token(419);
											break;
										}
										
										case 428: 
										{
											jj_consume_token(428);
											break;
										}
										
										default: 
										{
											choiceGenerations[368] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
										}
										
									}
									// Arguments are appended with no separator, so consecutive
									// arguments a and b come out as "(ab)".
									hintString.Append(getToken(0).image);
									// Peeks at the next kind without consuming it. Another 419 or
									// 428 continues the list, and anything else ends it and must
									// then be the closing 435.
									int argumentKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
									if (argumentKind != 419 && argumentKind != 428)
									{
										choiceGenerations[369] = jj_gen;
										break;
									}
								}
								jj_consume_token(435);
								hintString.Append(")");
								break;
							}
							
							default: 
							{
								// With no 434 next, the hint has no argument list and nothing
								// extra is written.
								choiceGenerations[370] = jj_gen;
								break;
							}
							
						}
						// Decides whether another hint follows. The kinds that continue the loop
						// are the keyword kinds plus 252 and 419, which is the same set the
						// hint-name switch accepts, so the loop never carries on into a kind that
						// the next pass would reject.
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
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
							{
								break;
							}
							
							case 26: 
							case 27: 
							case 47: 
							case 48: 
							case 49: 
							case 50: 
							case 51: 
							case 52: 
							case 53: 
							case 54: 
							case 56: 
							case 57: 
							case 58: 
							case 69: 
							case 70: 
							case 71: 
							case 72: 
							case 73: 
							case 76: 
							case 79: 
							case 80: 
							case 81: 
							case 82: 
							case 85: 
							case 87: 
							case 91: 
							case 93: 
							case 94: 
							case 96: 
							case 102: 
							case 120: 
							case 121: 
							case 122: 
							case 123: 
							case 124: 
							case 126: 
							case 127: 
							case 128: 
							case 129: 
							case 135: 
							case 136: 
							case 139: 
							case 141: 
							case 142: 
							case 144: 
							case 147: 
							case 148: 
							case 149: 
							case 153: 
							case 157: 
							case 158: 
							case 159: 
							case 164: 
							case 169: 
							case 171: 
							case 172: 
							case 173: 
							case 175: 
							case 176: 
							case 177: 
							case 178: 
							case 180: 
							case 183: 
							case 185: 
							case 188: 
							case 189: 
							case 190: 
							case 191: 
							case 192: 
							case 194: 
							case 195: 
							case 197: 
							case 198: 
							case 199: 
							case 200: 
							case 202: 
							case 205: 
							case 208: 
							case 209: 
							case 210: 
							case 211: 
							case 212: 
							case 216: 
							case 218: 
							case 223: 
							case 226: 
							case 235: 
							case 236: 
							case 238: 
							case 239: 
							case 240: 
							case 241: 
							case 246: 
							case 247: 
							case 248: 
							case 249: 
							case 253: 
							case 254: 
							case 256: 
							case 258: 
							case 259: 
							case 260: 
							case 264: 
							case 267: 
							case 273: 
							case 275: 
							case 276: 
							case 277: 
							case 280: 
							case 283: 
							case 284: 
							case 285: 
							case 286: 
							case 287: 
							case 289: 
							case 291: 
							case 292: 
							case 294: 
							case 296: 
							case 297: 
							case 298: 
							case 299: 
							case 300: 
							case 301: 
							case 304: 
							case 308: 
							case 309: 
							case 310: 
							case 311: 
							case 313: 
							case 314: 
							case 316: 
							case 317: 
							case 318: 
							case 322: 
							case 324: 
							case 325: 
							case 326: 
							case 327: 
							case 329: 
							case 330: 
							case 332: 
							case 333: 
							case 335: 
							case 336: 
							case 337: 
							case 338: 
							case 339: 
							case 340: 
							case 341: 
							case 342: 
							case 346: 
							case 348: 
							case 350: 
							case 351: 
							case 366: 
							case 367: 
							case 370: 
							case 382: 
							case 384: 
							case 385: 
							case 386: 
							case 387: 
							case 388: 
							case 389: 
							case 392: 
							case 401: 
							case 402: 
							case 405: 
							case 409: 
							case 410: 
							case 411: 
							case 412: 
							case 413: 
							case 414: 
							case 415: 
							case 416: 
							case 417: 
							case 418: 
							default: 
							{
								// Any other kind ends the hint list. The token is not consumed
								// here, so it must be the 459 that closes the block.
								choiceGenerations[371] = jj_gen;
								moreHints = false;
								break;
							}
							
						}
					}
					
					jj_consume_token(459);
					hintString.Append("*/");
					hintClause.OracleHint = hintString.ToString();
					break;
				
				// The second shape starts with a 76 token whose own image begins the text, then
				// needs 434 and at least one 419 token.
				case 76: 
				{
					jj_consume_token(76);
					hintString.Append(getToken(0).image);
					jj_consume_token(434);
					// In this shape no space separates the 76 image from "(", unlike the hint
					// names of the first shape.
					hintString.Append("(");
					jj_consume_token(419);
					hintString.Append(getToken(0).image);
					// The loop continues while the next kind is 19 or 419. A 19 writes "," and
					// must be followed by another 419, while a 419 directly after the previous one
					// is accepted with nothing written between them. For example, images X, a, 19,
					// b give "X(a,b)", and X, a, b give "X(ab)".
					for (; ; )
					{
						int separatorKind = (jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field;
						if (separatorKind != 19 && separatorKind != 419)
						{
							choiceGenerations[372] = jj_gen;
							break;
						}
						switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field)
						{
							
							case 19: 
							{
								jj_consume_token(19);
								hintString.Append(",");
								break;
							}
							
							// When no 19 is present, the following 419 is appended directly to the
							// previous image.
							default: 
							{
								choiceGenerations[373] = jj_gen;
								break;
							}
							
						}
						// This token is consumed in both cases, so a trailing 19 before the
						// closing token cannot be satisfied.
						jj_consume_token(419);
						hintString.Append(getToken(0).image);
					}
					
					// After the list, token 435 closes the clause and ")" is written.
					jj_consume_token(435);
					hintString.Append(")");
					// Only SQLServerHint is set in this shape, and OracleHint stays unset.
					hintClause.SQLServerHint = hintString.ToString();
					break;
				}
				
				// When the first kind is neither 458 nor 76, no clause can start here, so the
				// method throws instead of returning an empty HintClause.
				default: 
				{
					choiceGenerations[374] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
				}
				
			}
			// The returned object has exactly one hint property filled in, chosen by which shape
			// was read.
			return hintClause;
		}
	}
}
