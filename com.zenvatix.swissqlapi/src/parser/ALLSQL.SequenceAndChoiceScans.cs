/*
 * Implements lookahead scans that test whether the tokens at jj_scanpos fit one grammar fragment.
 * Each method returns false on a match, with jj_scanpos moved past the fragment, and true on a
 * mismatch, as the way callers reset and retry on a true result shows. All methods share the
 * jj_scanpos cursor. jj_scan_token checks a single token kind, and the other scans build on it in
 * four ways: sequences that stop at the first failing part, ordered choices that save the cursor
 * and restore it before each next alternative, optionals that restore it after a failed attempt,
 * and loops that repeat until an attempt fails, then restore and stop.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
		private bool ScanQuotedIdentifier()
		{
			if (jj_scan_token(425)) return true;
			return false;
		}

		private bool ScanChoice304()
		{
			// Ordered choice of two. c holds the start so the second alternative begins at the
			// same token as the first; if both fail, the method returns true.
			Token c = jj_scanpos;
			if (ScanDefaultThenIdentityOrNull())
			{
				// The restore is needed because a failed first alternative may already have
				// advanced jj_scanpos partway through its tokens.
				jj_scanpos = c;
				if (ScanIdentityOrNullThenDefault()) return true;
			}
			return false;
		}

		private bool ScanBy()
		{
			if (jj_scan_token(35)) return true;
			return false;
		}

		private bool ScanRule162Alt204()
		{
			// Wrappers like this one forward a single scan unchanged, so their result and cursor
			// movement are exactly those of the wrapped scan.
			if (ScanRepeatedPrimary()) return true;
			return false;
		}

		private bool ScanRule381Alt302()
		{
			if (ScanNamedItem()) return true;
			return false;
		}

		private bool ScanChoice122()
		{
			// Six alternatives, each tried from the same start c. The first that matches wins, and
			// later ones are never tried, even if one of them would cover more tokens.
			Token c = jj_scanpos;
			if (ScanQuotedIdentifier())
			{
				jj_scanpos = c;
				if (ScanQuotedIdentifierInSqlServer())
				{
					jj_scanpos = c;
					if (ScanCharLiteral())
					{
						jj_scanpos = c;
						if (ScanIdentifierToken())
						{
							jj_scanpos = c;
							if (ScanQuotedIdentifierInMySql())
							{
								jj_scanpos = c;
								// Only when all five earlier forms fail does ScanDeclaration
								// decide; its failure makes the whole choice fail.
								if (ScanDeclaration()) return true;
							}
						}
					}
				}
			}
			return false;
		}

		private bool ScanRule385Alt606()
		{
			if (ScanIdentityOrNull()) return true;
			return false;
		}

		/// <summary>
		/// Token 171, then an optional ScanOpenParen, then a required ScanNameOrLiteral.
		/// </summary>
		private bool ScanSequence450()
		{
			if (jj_scan_token(171)) return true;
			Token c = jj_scanpos;
			// If ScanOpenParen fails partway, resetting to c makes the optional part consume
			// nothing, so ScanNameOrLiteral starts right after token 171.
			if (ScanOpenParen()) jj_scanpos = c;
			if (ScanNameOrLiteral()) return true;
			return false;
		}

		private bool ScanChoice608()
		{
			// Despite the name, this is a sequence. Token 80 is required, and then ScanAlways or
			// ScanBy must follow, so 80 followed by neither makes the method fail even where a
			// caller treats the whole thing as optional.
			if (jj_scan_token(80)) return true;
			Token c = jj_scanpos;
			if (ScanAlways())
			{
				jj_scanpos = c;
				if (ScanBy()) return true;
			}
			return false;
		}

		private bool ScanRule213Alt207()
		{
			if (jj_3R_213()) return true;
			return false;
		}

		private bool ScanSequence390()
		{
			Token c = jj_scanpos;
			// Optional prefix: a failed ScanChoice608 leaves the cursor back at c, so the named
			// items start at the original position.
			if (ScanChoice608()) jj_scanpos = c;
			// At least one ScanRule381Alt302 is required; the loop below then takes as many more
			// as match.
			if (ScanRule381Alt302()) return true;
			while (true)
			{
				// Each pass saves the cursor, so the failing attempt that ends the loop gives back
				// any tokens it read. For example, items A and B followed by a non-item leave
				// jj_scanpos just after B.
				c = jj_scanpos;
				if (ScanRule381Alt302())
				{
					jj_scanpos = c;
					break;
				}
			}
			c = jj_scanpos;
			if (ScanChoice304()) jj_scanpos = c;
			return false;
		}

		private bool ScanRule381Alt299()
		{
			if (ScanNamedItem()) return true;
			return false;
		}

		private bool ScanSequence503()
		{
			// The four parts are checked in strict order with no restore here, so callers that try
			// another alternative after a failure must reset the cursor themselves.
			if (jj_scan_token(58)) return true;
			if (jj_scan_token(434)) return true;
			if (LookaheadFunctionCall210()) return true;
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanChoice605()
		{
			// Same body as ScanChoice608: token 80, then ScanAlways or else ScanBy.
			if (jj_scan_token(80)) return true;
			Token c = jj_scanpos;
			if (ScanAlways())
			{
				jj_scanpos = c;
				if (ScanBy()) return true;
			}
			return false;
		}

		private bool ScanSequence449()
		{
			if (jj_scan_token(164)) return true;
			Token c = jj_scanpos;
			if (ScanOpenParen()) jj_scanpos = c;
			if (ScanNameOrLiteral()) return true;
			return false;
		}

		private bool ScanSequence121()
		{
			// Optional ScanTable, then a required jj_3R_213.
			Token c = jj_scanpos;
			if (ScanTable()) jj_scanpos = c;
			if (jj_3R_213()) return true;
			return false;
		}

		/// <summary>
		/// Same shape as ScanSequence390, with ScanChoice605 as the prefix and ScanIdentityOrNull as
		/// the optional tail.
		/// </summary>
		private bool ScanSequence387()
		{
			Token c = jj_scanpos;
			if (ScanChoice605()) jj_scanpos = c;
			// One or more ScanRule381Alt299 items follow the optional prefix; zero items make the
			// whole sequence fail.
			if (ScanRule381Alt299()) return true;
			while (true)
			{
				c = jj_scanpos;
				if (ScanRule381Alt299())
				{
					jj_scanpos = c;
					break;
				}
			}
			c = jj_scanpos;
			if (ScanRule385Alt606()) jj_scanpos = c;
			return false;
		}

		private bool ScanRule381Alt297()
		{
			if (ScanNamedItem()) return true;
			return false;
		}

		private bool ScanRule211Alt202()
		{
			if (ScanTableColumn()) return true;
			return false;
		}

		private bool ScanRule210Alt119()
		{
			if (LookaheadFunctionCall210()) return true;
			return false;
		}

		private bool ScanLoop298()
		{
			// One or more: the first ScanRule381Alt297 must match, so zero items make this loop
			// fail.
			if (ScanRule381Alt297()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanRule381Alt297())
				{
					jj_scanpos = c;
					break;
				}
			}
			return false;
		}

		private bool ScanChoice155()
		{
			// ScanSequence449 and ScanSequence450 differ only in their lead token, 164 versus 171,
			// so at most one of them can pass its first check at a given start.
			Token c = jj_scanpos;
			if (ScanSequence449())
			{
				jj_scanpos = c;
				if (ScanSequence450()) return true;
			}
			return false;
		}

		private bool ScanSequence120()
		{
			// Strict three-part sequence: token 434, a ScanSimpleTerm, then token 435.
			if (jj_scan_token(434)) return true;
			if (ScanSimpleTerm()) return true;
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanRule706Alt502()
		{
			if (ScanCallOperand()) return true;
			return false;
		}

		private bool ScanChoice386()
		{
			if (jj_scan_token(80)) return true;
			Token c = jj_scanpos;
			if (ScanAlways())
			{
				jj_scanpos = c;
				if (ScanBy()) return true;
			}
			return false;
		}

		private bool ScanRule210Alt501()
		{
			if (LookaheadFunctionCall210()) return true;
			return false;
		}

		private bool ScanChoice154()
		{
			// Despite the name, this is a two-part sequence: token 436, then a ScanNameOrLiteral.
			if (jj_scan_token(436)) return true;
			if (ScanNameOrLiteral()) return true;
			return false;
		}

		private bool ScanRule239Alt118()
		{
			if (ScanStatementBody()) return true;
			return false;
		}

		private bool ScanRule211Alt201()
		{
			if (ScanTableColumn()) return true;
			return false;
		}

		private bool ScanRule448Alt153()
		{
			if (ScanOrderKeyword2()) return true;
			return false;
		}

		/// <summary>
		/// Only the leading ScanIdentityOrNull is required. The two following parts are each
		/// optional, and each restores the position on its own.
		/// </summary>
		private bool ScanSequence300()
		{
			if (ScanIdentityOrNull()) return true;
			Token c = jj_scanpos;
			if (ScanChoice386()) jj_scanpos = c;
			c = jj_scanpos;
			// Because ScanLoop298 is one-or-more, making it optional here gives zero or more named
			// items after the optional ScanChoice386.
			if (ScanLoop298()) jj_scanpos = c;
			return false;
		}

		private bool ScanSequence117()
		{
			// Strict sequence 419, 434, 288, an optional 445, then 419 and 435. For example, 419
			// 434 288 419 435 matches with 445 skipped.
			if (jj_scan_token(419)) return true;
			if (jj_scan_token(434)) return true;
			if (jj_scan_token(288)) return true;
			Token c = jj_scanpos;
			if (jj_scan_token(445)) jj_scanpos = c;
			if (jj_scan_token(419)) return true;
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanRule383Alt293()
		{
			if (ScanWithDefault()) return true;
			return false;
		}

		/// <summary>
		/// ScanSequence300 is tried before ScanSequence387. Both may begin with a
		/// ScanIdentityOrNull, so this order decides which one wins on such input.
		/// </summary>
		private bool ScanChoice301()
		{
			Token c = jj_scanpos;
			if (ScanSequence300())
			{
				// ScanSequence300 can only fail inside its leading ScanIdentityOrNull, since its
				// later parts are optional, and that attempt may have moved the cursor; hence the
				// reset before ScanSequence387.
				jj_scanpos = c;
				if (ScanSequence387()) return true;
			}
			return false;
		}

		private bool ScanChoice14()
		{
			// Three alternatives from the same start: ScanRule448Alt153, then ScanChoice154, then
			// ScanChoice155.
			Token c = jj_scanpos;
			if (ScanRule448Alt153())
			{
				jj_scanpos = c;
				if (ScanChoice154())
				{
					jj_scanpos = c;
					if (ScanChoice155()) return true;
				}
			}
			return false;
		}

		private bool ScanAutoIncrement()
		{
			if (jj_scan_token(263)) return true;
			return false;
		}

		private bool ScanRule381Alt292()
		{
			if (ScanNamedItem()) return true;
			return false;
		}

		/// <summary>
		/// A required ScanWithDefault, an optional 263, then an optional ScanChoice301.
		/// </summary>
		private bool ScanSequence306()
		{
			if (ScanWithDefault()) return true;
			Token c = jj_scanpos;
			if (ScanAutoIncrement()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanChoice301()) jj_scanpos = c;
			return false;
		}

		private bool ScanChoice237()
		{
			// Seven alternatives for the main item are tried in order from c, and the first match
			// wins. Five optional trailers follow in a fixed order.
			Token c = jj_scanpos;
			if (ScanSequence117())
			{
				jj_scanpos = c;
				if (ScanRule239Alt118())
				{
					jj_scanpos = c;
					if (ScanRule210Alt501())
					{
						jj_scanpos = c;
						if (ScanRule706Alt502())
						{
							jj_scanpos = c;
							if (ScanSequence120())
							{
								jj_scanpos = c;
								if (ScanSequence121())
								{
									jj_scanpos = c;
									if (ScanSequence503()) return true;
								}
							}
						}
					}
				}
			}
			// From here every part is optional, so once one of the seven alternatives matches,
			// this method cannot fail. Each trailer resets to its own saved position when it is
			// absent.
			c = jj_scanpos;
			if (ScanAs()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanChoice122()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanBooleanKeyword()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanIndexHint()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanTableHint()) jj_scanpos = c;
			return false;
		}

		private bool ScanChoice600()
		{
			if (jj_scan_token(80)) return true;
			Token c = jj_scanpos;
			if (ScanAlways())
			{
				jj_scanpos = c;
				if (ScanBy()) return true;
			}
			return false;
		}

		private bool ScanSequence384()
		{
			Token c = jj_scanpos;
			if (ScanChoice600()) jj_scanpos = c;
			if (ScanRule381Alt292()) return true;
			while (true)
			{
				c = jj_scanpos;
				if (ScanRule381Alt292())
				{
					jj_scanpos = c;
					break;
				}
			}
			c = jj_scanpos;
			// The optional tail is a single ScanWithDefault; when it is absent, the cursor stays
			// after the last named item.
			if (ScanRule383Alt293()) jj_scanpos = c;
			return false;
		}

		private bool ScanRule381Alt290()
		{
			if (ScanNamedItem()) return true;
			return false;
		}

		private bool ScanSequence1051()
		{
			// Optional ScanComma before the required 419, so repeated items may come with or
			// without a leading ScanComma.
			Token c = jj_scanpos;
			if (ScanComma()) jj_scanpos = c;
			if (jj_scan_token(419)) return true;
			return false;
		}

		private bool ScanChoice382()
		{
			if (jj_scan_token(80)) return true;
			Token c = jj_scanpos;
			if (ScanAlways())
			{
				jj_scanpos = c;
				if (ScanBy()) return true;
			}
			return false;
		}

		private bool ScanSequence291()
		{
			Token c = jj_scanpos;
			if (ScanChoice382()) jj_scanpos = c;
			if (ScanRule381Alt290()) return true;
			while (true)
			{
				c = jj_scanpos;
				if (ScanRule381Alt290())
				{
					jj_scanpos = c;
					break;
				}
			}
			return false;
		}

		private bool ScanChoice1048()
		{
			// Sequence: token 19, then a full ScanChoice237 item with its optional trailers.
			if (jj_scan_token(19)) return true;
			if (ScanChoice237()) return true;
			return false;
		}

		private bool ScanSequence294()
		{
			// ScanWithDefault is required, and the ScanSequence291 run of named items is optional;
			// so this sequence, and therefore ScanChoice295, matches whenever ScanWithDefault
			// does.
			if (ScanWithDefault()) return true;
			Token c = jj_scanpos;
			if (ScanSequence291()) jj_scanpos = c;
			return false;
		}

		/// <summary>
		/// ScanSequence294 is tried first. It needs only a ScanWithDefault, so ScanSequence384
		/// is reached only when that operand form does not match.
		/// </summary>
		private bool ScanChoice295()
		{
			Token c = jj_scanpos;
			if (ScanSequence294())
			{
				jj_scanpos = c;
				if (ScanSequence384()) return true;
			}
			return false;
		}

		private bool ScanSequence556()
		{
			// Tokens 76, 434 and one 419, zero or more ScanSequence1051, then 435. For example, 76
			// 434 419 419 435 matches with one loop pass and no ScanComma.
			if (jj_scan_token(76)) return true;
			if (jj_scan_token(434)) return true;
			if (jj_scan_token(419)) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanSequence1051())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanRule229Alt879()
		{
			if (ScanKeywordChoice()) return true;
			return false;
		}

		private bool ScanChoice1091()
		{
			// Either token 419 or token 428, with 419 tried first.
			Token c = jj_scanpos;
			if (jj_scan_token(419))
			{
				jj_scanpos = c;
				if (jj_scan_token(428)) return true;
			}
			return false;
		}

		private bool ScanSequence305()
		{
			// Same shape as ScanSequence306, but the required lead is ScanIdentityOrNull instead
			// of ScanWithDefault, and the optional tail is ScanChoice295 instead of ScanChoice301.
			if (ScanIdentityOrNull()) return true;
			Token c = jj_scanpos;
			if (ScanAutoIncrement()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanChoice295()) jj_scanpos = c;
			return false;
		}

		private bool ScanDelayed()
		{
			if (jj_scan_token(193)) return true;
			return false;
		}

		private bool ScanLowPriority()
		{
			if (jj_scan_token(196)) return true;
			return false;
		}

		private bool ScanRule240Alt113()
		{
			if (ScanParenthesizedArgs()) return true;
			return false;
		}

		private bool ScanLoop114()
		{
			if (ScanRule240Alt113()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanRule240Alt113())
				{
					jj_scanpos = c;
					break;
				}
			}
			return false;
		}

		private bool ScanChoice307()
		{
			// ScanSequence305 and ScanSequence306 each succeed as soon as their required first
			// part matches. So ScanSequence390 is reached only when neither ScanIdentityOrNull nor
			// ScanWithDefault fits at the start.
			Token c = jj_scanpos;
			if (ScanSequence305())
			{
				jj_scanpos = c;
				if (ScanSequence306())
				{
					jj_scanpos = c;
					if (ScanSequence390()) return true;
				}
			}
			return false;
		}

		private bool ScanSequence1067()
		{
			// Token 434, one or more ScanChoice1091 items, then 435. An empty pair such as 434 435
			// does not match.
			if (jj_scan_token(434)) return true;
			if (ScanChoice1091()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanChoice1091())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanChoice13()
		{
			Token c = jj_scanpos;
			// Either ScanLowPriority (196) or ScanDelayed (193), tried in that order.
			if (ScanLowPriority())
			{
				jj_scanpos = c;
				if (ScanDelayed()) return true;
			}
			return false;
		}

		private bool ScanOn()
		{
			if (jj_scan_token(49)) return true;
			return false;
		}

		private bool ScanSequence288()
		{
			if (jj_scan_token(132)) return true;
			if (ScanNameOrLiteral()) return true;
			return false;
		}

		private bool ScanSequence730()
		{
			// The lead is 419, ScanRule229Alt879 or 252, tried in that order from c.
			Token c = jj_scanpos;
			if (jj_scan_token(419))
			{
				jj_scanpos = c;
				if (ScanRule229Alt879())
				{
					jj_scanpos = c;
					if (jj_scan_token(252)) return true;
				}
			}
			// An optional ScanSequence1067 may follow whichever lead matched.
			c = jj_scanpos;
			if (ScanSequence1067()) jj_scanpos = c;
			return false;
		}

		private bool ScanSequence243()
		{
			// Optional ScanOn, a required ScanParenthesizedArgs, then zero or more further
			// ScanParenthesizedArgs through the optional one-or-more ScanLoop114.
			Token c = jj_scanpos;
			if (ScanOn()) jj_scanpos = c;
			if (ScanParenthesizedArgs()) return true;
			c = jj_scanpos;
			if (ScanLoop114()) jj_scanpos = c;
			return false;
		}

		/// <summary>
		/// One of 19, 10 or 50, followed by a ScanTableColumn. The three tokens are tried in
		/// that order, and the first match wins.
		/// </summary>
		private bool ScanSequence1089()
		{
			Token c = jj_scanpos;
			if (jj_scan_token(19))
			{
				jj_scanpos = c;
				if (jj_scan_token(10))
				{
					jj_scanpos = c;
					if (jj_scan_token(50)) return true;
				}
			}
			if (ScanTableColumn()) return true;
			return false;
		}

		private bool ScanSequence555()
		{
			// Token 458, one or more ScanSequence730, then 459.
			if (jj_scan_token(458)) return true;
			if (ScanSequence730()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanSequence730())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(459)) return true;
			return false;
		}

		private bool ScanChoice315()
		{
			// ScanSequence555 is tried first; ScanSequence556 is tried from the same start if it
			// fails.
			Token c = jj_scanpos;
			if (ScanSequence555())
			{
				jj_scanpos = c;
				if (ScanSequence556()) return true;
			}
			return false;
		}

		private bool ScanSequence610()
		{
			// Token 419 is required; a following ScanOpenParen is optional.
			if (jj_scan_token(419)) return true;
			Token c = jj_scanpos;
			if (ScanOpenParen()) jj_scanpos = c;
			return false;
		}

		private bool ScanRule150Alt12()
		{
			if (ScanParenthesizedList2()) return true;
			return false;
		}

		private bool ScanChoice391()
		{
			// ScanDatatype, through ScanRule308Alt609, is tried before the 419 form of
			// ScanSequence610, so input that fits both is taken as a datatype.
			Token c = jj_scanpos;
			if (ScanRule308Alt609())
			{
				jj_scanpos = c;
				if (ScanSequence610()) return true;
			}
			return false;
		}

		private bool ScanRule308Alt609()
		{
			if (ScanDatatype()) return true;
			return false;
		}

		/// <summary>
		/// Tokens 258 and 434, a ScanTableColumn, zero or more ScanSequence1089, then 435.
		/// </summary>
		private bool ScanSequence242()
		{
			if (jj_scan_token(258)) return true;
			if (jj_scan_token(434)) return true;
			if (ScanTableColumn()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanSequence1089())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanRule150Alt447()
		{
			if (ScanParenthesizedList2()) return true;
			return false;
		}

		private bool ScanSequence1088()
		{
			// Same body as ScanSequence1089: one of 19, 10 or 50, then a ScanTableColumn.
			Token c = jj_scanpos;
			if (jj_scan_token(19))
			{
				jj_scanpos = c;
				if (jj_scan_token(10))
				{
					jj_scanpos = c;
					if (jj_scan_token(50)) return true;
				}
			}
			if (ScanTableColumn()) return true;
			return false;
		}

		private bool ScanSequence178()
		{
			// Strict four-token sequence 79, 216, 260, 419, with nothing optional.
			if (jj_scan_token(79)) return true;
			if (jj_scan_token(216)) return true;
			if (jj_scan_token(260)) return true;
			if (jj_scan_token(419)) return true;
			return false;
		}

		private bool ScanRule150Alt11()
		{
			if (ScanParenthesizedList2()) return true;
			return false;
		}

		/// <summary>
		/// Only ScanNameOrLiteral is required. Each later part is optional and restores the
		/// position on its own, so these may appear in any subset but only in this order.
		/// </summary>
		private bool ScanSequence309()
		{
			if (ScanNameOrLiteral()) return true;
			Token c = jj_scanpos;
			if (ScanChoice391()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanSequence288()) jj_scanpos = c;
			c = jj_scanpos;
			if (jj_scan_token(155)) jj_scanpos = c;
			c = jj_scanpos;
			// ScanChoice307 comes last. Since every part after ScanNameOrLiteral is optional,
			// ScanSequence309 fails only when ScanNameOrLiteral fails.
			if (ScanChoice307()) jj_scanpos = c;
			return false;
		}

		/// <summary>
		/// If ScanSequence309 fails, ScanRepeatedClauses is tried from the same start. The
		/// ScanInOrOffRow after them is optional either way.
		/// </summary>
		private bool ScanSequence316()
		{
			Token c = jj_scanpos;
			if (ScanSequence309())
			{
				jj_scanpos = c;
				// Following from ScanSequence309, ScanRepeatedClauses is reached only when no
				// ScanNameOrLiteral matches at the start.
				if (ScanRepeatedClauses()) return true;
			}
			c = jj_scanpos;
			if (ScanInOrOffRow()) jj_scanpos = c;
			return false;
		}

		private bool ScanSequence149()
		{
			// Optional ScanWith, a required ScanOperandWithTail, an optional ScanRule150Alt447,
			// then tokens 12 and 434. The scan stops after 434 without checking what follows.
			Token c = jj_scanpos;
			if (ScanWith()) jj_scanpos = c;
			if (ScanOperandWithTail()) return true;
			c = jj_scanpos;
			if (ScanRule150Alt447()) jj_scanpos = c;
			if (jj_scan_token(12)) return true;
			if (jj_scan_token(434)) return true;
			return false;
		}

		private bool ScanChoice115()
		{
			// Despite the name, this is a sequence: ScanParenthesizedArgs followed by token 258.
			if (ScanParenthesizedArgs()) return true;
			if (jj_scan_token(258)) return true;
			return false;
		}

		private bool ScanRule239Alt1047()
		{
			if (ScanStatementBody()) return true;
			return false;
		}

		/// <summary>
		/// ScanParenthesizedArgs, tokens 258 and 434, a ScanTableColumn, zero or more
		/// ScanSequence1088, then 435.
		/// </summary>
		private bool ScanChoice241()
		{
			if (ScanParenthesizedArgs()) return true;
			if (jj_scan_token(258)) return true;
			if (jj_scan_token(434)) return true;
			if (ScanTableColumn()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanSequence1088())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanChoice116()
		{
			// If ScanChoice241 fails anywhere, the cursor returns to c. ScanSequence243 may then
			// still match the same leading ScanParenthesizedArgs that ScanChoice241 began with.
			Token c = jj_scanpos;
			if (ScanChoice241())
			{
				jj_scanpos = c;
				if (ScanSequence242())
				{
					jj_scanpos = c;
					if (ScanSequence243()) return true;
				}
			}
			return false;
		}

		private bool ScanSequence825()
		{
			if (jj_scan_token(253)) return true;
			Token c = jj_scanpos;
			if (jj_scan_token(319)) jj_scanpos = c;
			return false;
		}

		private bool ScanOuter()
		{
			if (jj_scan_token(257)) return true;
			return false;
		}

		private bool ScanSequence824()
		{
			if (jj_scan_token(252)) return true;
			Token c = jj_scanpos;
			if (ScanOuter()) jj_scanpos = c;
			return false;
		}

		private bool ScanRule237Alt112()
		{
			if (ScanChoice237()) return true;
			return false;
		}

		private bool ScanSequence10()
		{
			if (jj_scan_token(76)) return true;
			if (jj_scan_token(434)) return true;
			return false;
		}

		private bool ScanSequence823()
		{
			if (jj_scan_token(236)) return true;
			Token c = jj_scanpos;
			if (ScanOuter()) jj_scanpos = c;
			return false;
		}

		private bool ScanSequence822()
		{
			// Token 256 with an optional ScanOuter (257). ScanSequence823 and ScanSequence824 have
			// the same shape with 236 and 252, and ScanSequence825 uses 253 with an optional 319.
			if (jj_scan_token(256)) return true;
			Token c = jj_scanpos;
			if (ScanOuter()) jj_scanpos = c;
			return false;
		}

		private bool ScanCross()
		{
			if (jj_scan_token(251)) return true;
			return false;
		}

		private bool ScanSequence287()
		{
			if (jj_scan_token(352)) return true;
			if (jj_scan_token(27)) return true;
			return false;
		}

		private bool ScanChoice708()
		{
			// Five alternatives whose lead tokens are all different (251, 256, 236, 252, 253), so
			// at most one of them can match at a given start.
			Token c = jj_scanpos;
			if (ScanCross())
			{
				jj_scanpos = c;
				if (ScanSequence822())
				{
					jj_scanpos = c;
					if (ScanSequence823())
					{
						jj_scanpos = c;
						if (ScanSequence824())
						{
							jj_scanpos = c;
							if (ScanSequence825()) return true;
						}
					}
				}
			}
			return false;
		}

		private bool ScanRule239Alt1046()
		{
			if (ScanStatementBody()) return true;
			return false;
		}

		private bool ScanChoice707()
		{
			// Either token 46 or token 255, with 46 tried first.
			Token c = jj_scanpos;
			if (jj_scan_token(46))
			{
				jj_scanpos = c;
				if (jj_scan_token(255)) return true;
			}
			return false;
		}

		private bool ScanRule178Alt200()
		{
			if (ScanSequence178()) return true;
			return false;
		}

		private bool ScanSequence506()
		{
			Token c = jj_scanpos;
			// ScanChoice707 and ScanChoice708 are both optional, so token 254 may appear alone or
			// after either or both.
			if (ScanChoice707()) jj_scanpos = c;
			c = jj_scanpos;
			if (ScanChoice708()) jj_scanpos = c;
			// Token 254 is the first required part; if it is missing, the whole scan fails.
			if (jj_scan_token(254)) return true;
			c = jj_scanpos;
			// Required choice: ScanRule237Alt112 first, then ScanRule239Alt1047 from the same
			// start if it fails.
			if (ScanRule237Alt112())
			{
				jj_scanpos = c;
				if (ScanRule239Alt1047()) return true;
			}
			c = jj_scanpos;
			if (ScanChoice116()) jj_scanpos = c;
			// Zero or more ScanChoice1048 repeats, each a 19 followed by a ScanChoice237 item. For
			// example, 254, an item, 19, an item, 19, an item matches with two passes.
			while (true)
			{
				c = jj_scanpos;
				if (ScanChoice1048())
				{
					jj_scanpos = c;
					break;
				}
			}
			return false;
		}

		private bool ScanRule237Alt111()
		{
			if (ScanChoice237()) return true;
			return false;
		}

		private bool ScanSequence1065()
		{
			if (jj_scan_token(19)) return true;
			if (ScanChoice237()) return true;
			return false;
		}

		private bool ScanSequence110()
		{
			if (jj_scan_token(257)) return true;
			if (ScanChoice237()) return true;
			return false;
		}

		private bool ScanRule149Alt8()
		{
			if (ScanSequence149()) return true;
			return false;
		}

		private bool ScanLoop9()
		{
			// One or more ScanSequence149 in a row; the first is required.
			if (ScanRule149Alt8()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanRule149Alt8())
				{
					jj_scanpos = c;
					break;
				}
			}
			return false;
		}

		private bool ScanRule148Alt6()
		{
			if (ScanCommaSeparatedItem()) return true;
			return false;
		}

		private bool ScanRule146Alt7()
		{
			if (jj_3R_146()) return true;
			return false;
		}

		private bool ScanSequence109()
		{
			// Tokens 257 and 434, a ScanChoice237, zero or more ScanSequence1065 (a 19 plus
			// another ScanChoice237), then 435.
			if (jj_scan_token(257)) return true;
			if (jj_scan_token(434)) return true;
			if (ScanChoice237()) return true;
			while (true)
			{
				Token c = jj_scanpos;
				if (ScanSequence1065())
				{
					jj_scanpos = c;
					break;
				}
			}
			if (jj_scan_token(435)) return true;
			return false;
		}

		private bool ScanChoice505()
		{
			// Token 19 is required, then one of four forms. ScanSequence109 and ScanSequence110
			// both begin with 257; ScanSequence109 is tried first, and ScanSequence110 is tried
			// from the same start when it fails anywhere.
			if (jj_scan_token(19)) return true;
			Token c = jj_scanpos;
			if (ScanSequence109())
			{
				jj_scanpos = c;
				if (ScanSequence110())
				{
					jj_scanpos = c;
					if (ScanRule237Alt111())
					{
						jj_scanpos = c;
						if (ScanRule239Alt1046()) return true;
					}
				}
			}
			return false;
		}

		private bool ScanRule147Alt5()
		{
			if (ScanSelectItem()) return true;
			return false;
		}

	}
}
