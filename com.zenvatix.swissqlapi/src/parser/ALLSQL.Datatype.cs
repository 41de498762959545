/*
 * Parses a column datatype, and a column's identity or nullability clause, into create-statement
 * objects. Datatype peeks at the next token kind and either dispatches on it directly or runs a
 * two-token lookahead, then hands off to a per-family parser or to QuotedIdentifierDatatype.
 * NotNull reads either an identity keyword with an optional parenthesized option list, or a bare
 * null clause. For the list, it rebuilds part of the option text in a builder and stores each
 * option on the NotNull object. All of these methods share the parser's token stream, the cached
 * next-token kind, and the choiceGenerations record, which default branches fill with the current
 * jj_gen.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using System.Text;

	public partial class ALLSQL : ALLSQLConstants
	{
		public com.zenvatix.swissqlapi.sql.statement.create.Datatype Datatype()
		{
		  com.zenvatix.swissqlapi.sql.statement.create.Datatype d;
		  // The next token kind comes from jj_ntk_Renamed_Field, or from jj_ntk() when that cache
		  // holds -1, so the switches below peek at the token without consuming it.
		  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		  {
			// These 21 kinds pick the numeric family on a single token of lookahead.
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
			case 367:
			case 370:
			case 371:
			case 372:
			case 373:
			case 375:
			case 376:
			case 377:
			case 378:
			  d = NumericClass();
				break;
			default:
				choiceGenerations[626] = jj_gen;
				// A two-token lookahead for BinClass runs before the single-token switch below, so
				// the kinds listed there are checked only if it fails.
				if (jj_2_311(2))
				{
			  d = BinClass();
				}
				else
				{
				  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
				  {
					// These 18 kinds lead to the character family.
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
					case 398:
					case 404:
					case 405:
					case 410:
					case 411:
					case 412:
					case 413:
				  d = CharacterClass();
					  break;
					case 217:
					case 219:
					case 220:
					case 391:
					case 392:
					case 414:
					case 415:
				  d = DateClass();
					  break;
					case 416:
					case 417:
				  d = GeometryClass();
					  break;
					// Kind 427 is the only kind routed to QuotedIdentifierDatatype.
					case 427:
				  d = QuotedIdentifierDatatype();
					  break;
					// No family matched, so the generation is recorded for this choice point and a
					// ParseException ends the parse.
					default:
						{
						  choiceGenerations[627] = jj_gen;
						  jj_consume_token(-1);
						  throw new ParseException();
						}
				  }
				}
				break;
		  }
		  return d;
		}

	  public com.zenvatix.swissqlapi.sql.statement.create.Datatype QuotedIdentifierDatatype()
	  {
		com.zenvatix.swissqlapi.sql.statement.create.QuotedIdentifierDatatype q = new com.zenvatix.swissqlapi.sql.statement.create.QuotedIdentifierDatatype();
		jj_consume_token(427);
		string tmp = getToken(0).image;
		// The name is the token image without its first and last character, so an image of length
		// 6 gives a 4-character name; Substring throws for an image shorter than 2 characters.
		q.DatatypeName = tmp.Substring(1,tmp.Length-1-1);
		// Optional kind 390 is kept verbatim in Varying.
		if (jj_2_312(2))
		{
		  jj_consume_token(390);
				q.Varying = getToken(0).image;
		}
		// The optional size part is kind 434, then a 428 token as Precision, then an optional kind
		// 19 with a second 428 as Scale, then 435. For example, 428 images "10" and "2" give
		// Precision "10" and Scale "2"; OpenBrace and ClosedBrace are fixed text, not token
		// images.
		if (jj_2_313(2))
		{
		  jj_consume_token(434);
				q.OpenBrace = "(";
		  jj_consume_token(428);
				q.Precision = getToken(0).image;
		  // Without kind 19, Scale is left unset.
		  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		  {
			case 19:
			  jj_consume_token(19);
		  jj_consume_token(428);
				q.Scale = getToken(0).image;
				break;
			default:
				choiceGenerations[628] = jj_gen;
				break;
		  }
		  jj_consume_token(435);
				q.ClosedBrace = ")";
		}
		return q;
	}

	  public com.zenvatix.swissqlapi.sql.statement.create.NotNull NotNull()
	  {
		// identityToken gathers the null-clause text, while b gathers the identity text that
		// becomes Identity.
		StringBuilder identityToken = new StringBuilder();
		com.zenvatix.swissqlapi.sql.statement.create.NotNull notNull = new com.zenvatix.swissqlapi.sql.statement.create.NotNull();
		switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		{
		  // Kind 276 starts the identity form, and its image plus a space begins b.
		  case 276:
			StringBuilder b = new StringBuilder();
		  jj_consume_token(276);
				b.Append(getToken(0).image + " ");
		  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		  {
			// After 434, options are read in a loop until the next token cannot start or separate
			// one, and then 435 must close the list.
			case 434:
			  jj_consume_token(434);
					b.Append("(");
			  bool moreOptions = true;
			  // seedIndex is the position in b of a default seed "1" written by the kind 344
			  // branch, or -1 when there is no seed to replace.
			  int seedIndex = -1;
			  while (moreOptions)
			  {
			    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			    {
				  // A 428, 19, 428 sequence is copied into b with no separators added, so the
				  // three images run together.
				  case 428:
					  jj_consume_token(428);
						b.Append(getToken(0).image);
					  jj_consume_token(19);
						b.Append(getToken(0).image);
					  jj_consume_token(428);
						b.Append(getToken(0).image);
					  break;
				  case 169:
					  jj_consume_token(169);
							notNull.Start = getToken(0).image;
							// startAt marks where this option's value text begins in b, so the
							// value can be moved afterwards.
							int startAt = b.Length;
					  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					  {
						case 76:
						  jj_consume_token(76);
								notNull.With = getToken(0).image;
						  break;
						default:
							choiceGenerations[629] = jj_gen;
							break;
					  }
					  // An optional 53 or 438 image is written to b immediately before the value.
					  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					  {
						case 53:
						case 438:
						{
						  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						  {
							case 53:
							  jj_consume_token(53);
								break;
							case 438:
							  jj_consume_token(438);
								break;
							default:
								choiceGenerations[630] = jj_gen;
							  jj_consume_token(-1);
							  throw new ParseException();
						  }
									b.Append(getToken(0).image);
							break;
						  }
						default:
							choiceGenerations[631] = jj_gen;
							break;
					  }
				  jj_consume_token(428);
							b.Append(getToken(0).image);
							// If kind 344 already wrote a default seed, the value just appended is
							// cut from the end and put in place of that seed. Trace: with b "K
							// (1,5" and seedIndex 3, appending "10" gives "K (1,510" with startAt
							// 6; removing "10", then the "1" at 3, then inserting "10" at 3 yields
							// "K (10,5".
							if (seedIndex >= 0)
							{
							  string seed = b.ToString(startAt, b.Length - startAt);
							  b.Remove(startAt, seed.Length).Remove(seedIndex, 1).Insert(seedIndex, seed);
							  // The reset means a later kind 169 value stays where it was
							  // appended.
							  seedIndex = -1;
							}
					break;
				  case 19:
					// A kind 19 token between options is consumed and not written to b.
					jj_consume_token(19);
					break;
				  case 344:
						{
						  // temp holds an optional 53 or 438 image so that it lands after the
						  // comma and before the number; a 438 image s with number 5 adds "," + s
						  // + "5".
						  string temp = "";
						  jj_consume_token(344);
								notNull.Increment = getToken(0).image;
						  jj_consume_token(35);
								notNull.By = getToken(0).image;
								// When no START has been seen yet, "1" is written as the seed.
								// This keeps the identity text in "seed,increment" form, so
								// INCREMENT BY 5 alone gives "(1,5)". If START comes after
								// INCREMENT, its value later replaces this default seed.
								if (notNull.Start == null)
								{
								  seedIndex = b.Length;
								  b.Append("1");
								}
						  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						  {
							case 53:
							case 438:
							{
							  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							  {
								case 53:
								  jj_consume_token(53);
									break;
								case 438:
								  jj_consume_token(438);
									break;
								default:
									choiceGenerations[632] = jj_gen;
								  jj_consume_token(-1);
								  throw new ParseException();
							  }
										temp = getToken(0).image;
								break;
							  }
							default:
								choiceGenerations[633] = jj_gen;
								break;
						  }
						  jj_consume_token(428);
								b.Append("," + temp + getToken(0).image);
					  break;
						}

				  default:
					  choiceGenerations[643] = jj_gen;
					  // The remaining options are tried in order with two-token lookaheads:
					  // max-value kinds, then the min counterparts, then cycle, then cache, and
					  // finally a plain switch for the order kinds. Kind 271 appears in several
					  // groups, so the token after it decides the group. These options set only
					  // notNull fields and never touch b.
					  if (jj_2_314(2))
					  {
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
						  case 345:
						{
						  // max concatenates the keyword image, a space, any 53 or 438 image, and
						  // the 428 number.
						  string max = "";
						  jj_consume_token(345);
								max = getToken(0).image + " ";
						  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						  {
							case 53:
							case 438:
							{
							  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							  {
								case 53:
								  jj_consume_token(53);
									break;
								case 438:
								  jj_consume_token(438);
									break;
								default:
									choiceGenerations[634] = jj_gen;
								  jj_consume_token(-1);
								  throw new ParseException();
							  }
										max = max + " " + getToken(0).image;
								break;
							  }
							default:
								choiceGenerations[635] = jj_gen;
								break;
						  }
						  jj_consume_token(428);
									max += getToken(0).image;
								notNull.MaxValueOrNoMaxValue = max;
						  break;
						  }
						case 346:
						  jj_consume_token(346);
									notNull.MaxValueOrNoMaxValue = getToken(0).image;
						  break;
						// Kind 271 followed by 345 is stored as the two images joined by a space.
						case 271:
						{
						  string temp3 = "";
						  string temp4 = "";
						  jj_consume_token(271);
								temp3 = getToken(0).image;
						  jj_consume_token(345);
								temp4 = temp3 + " " + getToken(0).image; notNull.MaxValueOrNoMaxValue = temp4;
						  break;
						}
						default:
							choiceGenerations[636] = jj_gen;
						  jj_consume_token(-1);
						  throw new ParseException();
						}
					  }
					  else
					  {
						if (jj_2_315(2))
						{
						  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						  {
							case 347:
							{
							  string min = "";
							  jj_consume_token(347);
									min = getToken(0).image + " ";
							  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							  {
								case 53:
								case 438:
								{
								  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								  {
									case 53:
									  jj_consume_token(53);
										break;
									case 438:
									  jj_consume_token(438);
										break;
									default:
										choiceGenerations[637] = jj_gen;
									  jj_consume_token(-1);
									  throw new ParseException();
								  }
											min = min + " " + getToken(0).image;
									break;
								  }
								default:
	  						choiceGenerations[638] = jj_gen;
								break;
							  }
							  jj_consume_token(428);
										min += getToken(0).image;
									notNull.MinValueOrNoMinValue = min;
							  break;
							}
							case 348:
							  jj_consume_token(348);
										notNull.MinValueOrNoMinValue = getToken(0).image;
							  break;
							// Kind 271 followed by 347 is stored the same way, in
							// MinValueOrNoMinValue.
							case 271:
							{
							  string temp1 = "";
							  string temp2 = "";
							  jj_consume_token(271);
									temp1 = getToken(0).image;
							  jj_consume_token(347);
									temp2 = temp1 + " " + getToken(0).image; notNull.MinValueOrNoMinValue = temp2;
							  break;
							}
							default:
								choiceGenerations[639] = jj_gen;
							  jj_consume_token(-1);
							  throw new ParseException();
						  }
						}
						else
						{
						  if (jj_2_316(2))
						  {
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
							  case 349:
								jj_consume_token(349);
									 notNull.CycleOrNoCycle = getToken(0).image;
								  break;
								case 350:
								  jj_consume_token(350);
									 notNull.CycleOrNoCycle = getToken(0).image;
								  break;
								// Kind 271 must be followed by 349, and the joined images go into
								// CycleOrNoCycle.
								case 271:
							  {
								string temp8 = "";
								string temp9 = "";
								jj_consume_token(271);
									  temp8 = getToken(0).image;
								  jj_consume_token(349);
									  temp9 = temp8 + " " + getToken(0).image; notNull.CycleOrNoCycle = temp9;
								  break;
								}
								default:
									choiceGenerations[640] = jj_gen;
								  jj_consume_token(-1);
								  throw new ParseException();
							}
						  }
						  else
						  {
							if (jj_2_317(2))
							{
							  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							  {
								case 284:
							  {
								string temp6 = "";
								string temp7 = "";
								jj_consume_token(284);
									  temp6 = getToken(0).image;
									  // Cache gets the fixed text "CACHE", while CacheOrNoCache
									  // holds the keyword image, a space and the number.
									  notNull.Cache = "CACHE"; 
								  jj_consume_token(428);
									  temp7 = temp6 + " " + getToken(0).image; notNull.CacheOrNoCache = temp7;
								  break;
								}
								case 285:
								  jj_consume_token(285);
									  notNull.CacheOrNoCache = getToken(0).image;
								  break;
								case 271:
							  {
								string temp12 = "";
								string temp13 = "";
								jj_consume_token(271);
									  temp12 = getToken(0).image;
								  jj_consume_token(284);
									  temp13 = temp12 + " " + getToken(0).image; notNull.CacheOrNoCache = temp13;
								  break;
								}
								default:
									choiceGenerations[641] = jj_gen;
								  jj_consume_token(-1);
								  throw new ParseException();
							  }
							}
							else
							{
							  // When no lookahead matched, only kind 51, kind 351, or 271 followed
							  // by 51 is accepted here; anything else raises ParseException.
							  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							  {
								case 51:
								case 271:
								case 351:
								  {
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
									  case 51:
										jj_consume_token(51);
									  notNull.OrderOrNoOrder = getToken(0).image;
										break;
									  case 351:
										jj_consume_token(351);
									  notNull.OrderOrNoOrder = getToken(0).image;
										break;
									  case 271:
									{
										string temp10 = "";
										string temp11 = "";
										jj_consume_token(271);
									  temp10 = getToken(0).image;
										jj_consume_token(51);
									  temp11 = temp10 + " " + getToken(0).image; notNull.OrderOrNoOrder = temp11;
										break;
									  }
									  default:
										  choiceGenerations[642] = jj_gen;
										jj_consume_token(-1);
										throw new ParseException();
									}
									break;
								  }
								  default:
									  choiceGenerations[644] = jj_gen;
		  							jj_consume_token(-1);
		  							throw new ParseException();
							  }
							}
						  }
						}
					  }
						break;
			    }
			    // The loop goes on only while the next kind can begin an option or is 19. Because
			    // the body runs at least once, 434 followed directly by 435 falls through the
			    // default chain and throws.
			    switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			    {
				  case 19:
				  case 51:
				  case 169:
				  case 271:
				  case 284:
				  case 285:
				  case 344:
				  case 345:
				  case 346:
				  case 347:
				  case 348:
				  case 349:
				  case 350:
				  case 351:
				  case 428:
					  break;
				  default:
					  choiceGenerations[645] = jj_gen;
					  moreOptions = false;
					  break;
			    }
			  }
		  jj_consume_token(435);
					b.Append(")");
			break;
		  default:
			choiceGenerations[646] = jj_gen;
			break;
		  }
		  // Identity is always set in this branch; without a list it is just the keyword image
		  // plus a trailing space.
		  notNull.Identity = b.ToString();
		  // An optional null clause may follow: an optional kind 47, then a required 48. Without
		  // 47, NullStatus starts with a space, as " " plus the 48 image.
		  if (jj_2_318(2))
		  {
		  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		  {
			case 47:
			  jj_consume_token(47);
					identityToken.Append(getToken(0).image);
				break;
			default:
				choiceGenerations[647] = jj_gen;
				break;
		  }
		  jj_consume_token(48);
				identityToken.Append(" " + getToken(0).image);
				notNull.NullStatus = identityToken.ToString();
		  }
			break;
		// Without an identity keyword only the null clause is parsed, and Identity stays unset.
		case 47:
		case 48:
		{
		  switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
		  {
			case 47:
			  jj_consume_token(47);
					identityToken.Append(getToken(0).image);
				break;
			default:
				choiceGenerations[648] = jj_gen;
				break;
		  }
		  jj_consume_token(48);
		  identityToken.Append(" " + getToken(0).image);
		  notNull.NullStatus = identityToken.ToString();
		  break;
		}
		// A token that is neither an identity keyword nor part of a null clause records the
		// generation and raises ParseException.
		default:
			choiceGenerations[649] = jj_gen;
		  jj_consume_token(-1);
		  throw new ParseException();
	  }
	  return notNull;
	}
  }

}
