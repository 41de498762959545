/*
 * Speculative lookahead scans used by the SQL parser to test whether upcoming tokens fit a grammar
 * rule before committing to it. Each scan returns false on a match and true on a mismatch. Every
 * caller therefore chains required parts with early returns on true. All scans share one cursor,
 * jj_scanpos. Before any optional part, any alternative or any loop pass, the cursor is saved in a
 * local c and restored when that attempt fails, so the next attempt starts at the same token.
 * Loops repeat a sub-scan until it fails, then rewind past the failed pass and still report a
 * match.
 */
using  com.zenvatix.swissqlapi.sql.exception;
using  com.zenvatix.swissqlapi.sql.parser;
using  com.zenvatix.swissqlapi.sql.statement;
using  com.zenvatix.swissqlapi.sql.statement.select;
using  com.zenvatix.swissqlapi.sql.statement.insert;
using  com.zenvatix.swissqlapi.sql.statement.update;
using  com.zenvatix.swissqlapi.sql.statement.misc;
using com.zenvatix.swissqlapi.util;

namespace com.zenvatix.swissqlapi.sql.parser 
{
	public partial class ALLSQL : ALLSQLConstants
	{		private bool LookaheadChoice817()		{			Token c; c = jj_scanpos;			if (ScanKeyword25Alt()) jj_scanpos = c;			c = jj_scanpos;			if (ScanThreePartSeq()) 			{				jj_scanpos = c;				if (ScanFourPartSeq())				{					jj_scanpos = c;					if (ScanAsterisk())					{						jj_scanpos = c;						if (ScanWrappedRef()) return true;					}				}			}			c = jj_scanpos;			if (ScanParenKeyword53B()) jj_scanpos = c;			c = jj_scanpos;			if (ScanAs()) jj_scanpos = c;			c = jj_scanpos;			if (ScanDatatypeB())			{				jj_scanpos = c;				if (ScanIdentifierToken())				{					jj_scanpos = c;					if (ScanRepeatedComma()) return true;				}			}			return false;		}
		/// <summary>
		/// Each routine here is a speculative scan. It returns true when the tokens at jj_scanpos
		/// do not fit the rule, and false when they do. The early returns on true depend on that
		/// reversed sense. This one needs token 32 followed by a full ScanNameOrLiteral match, and
		/// neither part may be skipped.
		/// </summary>
		private bool LookaheadTokenThenRule307()		{			if (jj_scan_token(32)) return true;			if (ScanNameOrLiteral()) return true;			return false;		}
		/// <summary>
		/// Token 216 is required and ScanOptionalKeyword221 may follow it. The reset to c on
		/// failure means 216 alone is a full match. This rule is the third alternative tried in
		/// LookaheadChoice819.
		/// </summary>
		private bool LookaheadOptionalTail952()		{			if (jj_scan_token(216)) return true;			Token c; c = jj_scanpos;			if (ScanOptionalKeyword221()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Fails exactly when ScanParenthesizedList2 fails and consumes what it consumes.
		/// </summary>
		private bool LookaheadRule364()		{			if (ScanParenthesizedList2()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanNameOrLiteral fails. LookaheadSequence192 makes it optional.
		/// </summary>
		private bool LookaheadRule304()		{			if (ScanNameOrLiteral()) return true;			return false;		}
		/// <summary>
		/// Exactly one of tokens 175, 176 or 177 must appear, and each retry begins at c.
		/// LookaheadSequence192 makes the whole choice optional, so a missing side token does not
		/// fail the sequence.
		/// </summary>
		private bool LookaheadTrimSide303()		{			Token c; c = jj_scanpos;			if (jj_scan_token(175)) 			{				jj_scanpos = c;				if (jj_scan_token(176)) 				{					jj_scanpos = c;					if (jj_scan_token(177)) return true;				}			}			return false;		}
		/// <summary>
		/// Twelve ordered alternatives, from ScanDefault to ScanParenthesizedExpressionStart, are
		/// each started from the same saved position. The first that matches decides the
		/// prediction, so input fitting an earlier alternative never reaches a later one. The rule
		/// fails only when ScanParenthesizedExpressionStart, the last one, also fails.
		/// </summary>
		private bool LookaheadChoice819()		{			Token c; c = jj_scanpos;			if (ScanDefault()) 			{				jj_scanpos = c;				if (ScanNull())				{					jj_scanpos = c;					if (LookaheadOptionalTail952())					{						jj_scanpos = c;						if (ScanSpecRef())						{							jj_scanpos = c;							if (ScanExprRefB())							{								jj_scanpos = c;								if (ScanTableColumnB())								{									jj_scanpos = c;									if (ScanSelectPart())									{										jj_scanpos = c;										if (ScanNumberLiteral())										{											jj_scanpos = c;											if (ScanCharLiteral())											{												jj_scanpos = c;												if (ScanBind())												{													jj_scanpos = c;													if (ScanGlobalIdentifier())													{														jj_scanpos = c;														if (ScanParenthesizedExpressionStart()) return true;													}												}											}										}									}								}							}						}					}				}			}			return false;		}
		/// <summary>
		/// This is a fixed sequence, not a choice: 456, then 102, then 103 must all appear in that
		/// order. It is the ninth and last leading alternative in LookaheadNamedCall495.
		/// </summary>
		private bool LookaheadChoice698()		{			if (jj_scan_token(456)) return true;			if (jj_scan_token(102)) return true;			if (jj_scan_token(103)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 276. It is the seventh leading alternative in
		/// LookaheadNamedCall495.
		/// </summary>
		private bool ScanIdentity()		{			if (jj_scan_token(276)) return true;			return false;		}
		/// <summary>
		/// LookaheadTrimSide303 and LookaheadRule304 are each optional and rewound when absent.
		/// Token 33 and a primary expression are required, and two optional tails follow. A failed
		/// optional scan may already have consumed tokens, so the reset to c keeps token 33
		/// aligned. Example: 175, 33, then an expression matches with both tails absent. 33
		/// followed by an expression matches as well.
		/// </summary>
		private bool LookaheadSequence192()		{			Token c; c = jj_scanpos;			if (LookaheadTrimSide303()) jj_scanpos = c;			c = jj_scanpos;			if (LookaheadRule304()) jj_scanpos = c;			if (jj_scan_token(33)) return true;			if (ScanPrimaryExpression()) return true;			c = jj_scanpos;			if (ScanParenKeyword53C()) jj_scanpos = c;			c = jj_scanpos;			if (LookaheadTokenThenRule307()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// LookaheadSequence192 is tried first. LookaheadChoice817 is tried only after a rewind.
		/// The whole body stays optional to LookaheadNamedCall495, which restores the
		/// position if both fail.
		/// </summary>
		private bool LookaheadOptionalChoice699()		{			Token c; c = jj_scanpos;			if (LookaheadSequence192()) 			{				jj_scanpos = c;				if (LookaheadChoice817()) return true;			}			return false;		}
		/// <summary>
		/// Either ScanPlusOperator or ScanMinusOperator must match, with a rewind between the
		/// tries. LookaheadOptionalPrefix705 treats the whole choice as optional.
		/// </summary>
		private bool LookaheadOptionalToken818()		{			Token c; c = jj_scanpos;			if (ScanPlusOperator()) 			{				jj_scanpos = c;				if (ScanMinusOperator()) return true;			}			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_816 fails. It is the eighth leading alternative in
		/// LookaheadNamedCall495.
		/// </summary>
		private bool LookaheadRule697()		{			if (jj_3R_816()) return true;			return false;		}
		/// <summary>
		/// Three fixed tokens, 434, 53 and 435, in order. A 434 not followed by 53 fails here, and
		/// LookaheadRepeatedItem309 rewinds to before the 434.
		/// </summary>
		private bool LookaheadBracketed815()		{			if (jj_scan_token(434)) return true;			if (jj_scan_token(53)) return true;			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// The sign is optional, but the operand choice in LookaheadChoice819 is required. Example:
		/// a sign followed by a token that none of the twelve alternatives accept fails the whole
		/// rule, even though the sign itself matched.
		/// </summary>
		private bool LookaheadOptionalPrefix705()		{			Token c; c = jj_scanpos;			if (LookaheadOptionalToken818()) jj_scanpos = c;			if (LookaheadChoice819()) return true;			return false;		}
		/// <summary>
		/// Single-token check for 309. It is the sixth leading alternative in
		/// LookaheadNamedCall495.
		/// </summary>
		private bool ScanReverse()		{			if (jj_scan_token(309)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 221. It is the fifth leading alternative in
		/// LookaheadNamedCall495.
		/// </summary>
		private bool ScanGrouping()		{			if (jj_scan_token(221)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 55. It is the fourth leading alternative in
		/// LookaheadNamedCall495.
		/// </summary>
		private bool ScanReplace()		{			if (jj_scan_token(55)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 236. It is the second leading alternative in
		/// LookaheadNamedCall495 and is reached only after LookaheadRule188 fails.
		/// </summary>
		private bool ScanRight()		{			if (jj_scan_token(236)) return true;			return false;		}
		/// <summary>
		/// Token 19 and a primary expression are required. The bracketed 434 53 435 suffix is
		/// optional and rewound when incomplete. LookaheadConvertCall193 repeats this item zero or
		/// more times.
		/// </summary>
		private bool LookaheadRepeatedItem309()		{			if (jj_scan_token(19)) return true;			if (ScanPrimaryExpression()) return true;			Token c; c = jj_scanpos;			if (LookaheadBracketed815()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Either token 443 or token 444 matches.
		/// </summary>
		private bool LookaheadPowerOperator830()		{			Token c; c = jj_scanpos;			if (jj_scan_token(443)) 			{				jj_scanpos = c;				if (jj_scan_token(444)) return true;			}			return false;		}
		/// <summary>
		/// Fails exactly when ScanTableColumn fails. As the first leading alternative in
		/// LookaheadNamedCall495, a table column is preferred over every fixed keyword tried after
		/// it.
		/// </summary>
		private bool LookaheadRule188()		{			if (ScanTableColumn()) return true;			return false;		}
		/// <summary>
		/// An ordered choice of nine leading alternatives comes first. jj_scanpos is reset to c
		/// before each retry, so every alternative starts from the same token. The first one that
		/// matches wins, so reordering them changes which rule is predicted. After the choice,
		/// token 434 and token 435 must bracket an optional LookaheadOptionalChoice699 body. For
		/// example, a stream of 236, 434, 435 matches through ScanRight with an empty body.
		/// </summary>
		private bool LookaheadNamedCall495()		{			Token c; c = jj_scanpos;			if (LookaheadRule188()) 			{				jj_scanpos = c;				if (ScanRight()) 				{					jj_scanpos = c;					if (ScanLeft())					{						jj_scanpos = c;						if (ScanReplace())						{							jj_scanpos = c;							if (ScanGrouping())							{								jj_scanpos = c;								if (ScanReverse())								{									jj_scanpos = c;									if (ScanIdentity())									{										jj_scanpos = c;										if (LookaheadRule697())										{											jj_scanpos = c;											if (LookaheadChoice698()) return true;										}									}								}							}						}					}				}			}			if (jj_scan_token(434)) return true;			c = jj_scanpos;			if (LookaheadOptionalChoice699()) jj_scanpos = c;			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanTailRefB fails. It is the last alternative in
		/// LookaheadConstraintChoice274.
		/// </summary>
		private bool LookaheadRule369()		{			if (ScanTailRefB()) return true;			return false;		}
		/// <summary>
		/// One LookaheadOptionalPrefix705 operand is required. The loop then consumes any run of
		/// 443 or 444 tokens. At the first token that is neither, it restores the position and
		/// still reports a match.
		/// </summary>
		private bool LookaheadRepeatedOperand500()		{			if (LookaheadOptionalPrefix705()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadPowerOperator830()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Single-token check for 290. It is the sixth alternative in LookaheadConstraintChoice274.
		/// </summary>
		private bool ScanStorage()		{			if (jj_scan_token(290)) return true;			return false;		}
		/// <summary>
		/// Either ScanAsterisk or ScanSlash matches, with a rewind between the tries.
		/// </summary>
		private bool LookaheadOperatorChoice723()		{			Token c; c = jj_scanpos;			if (ScanAsterisk()) 			{				jj_scanpos = c;				if (ScanSlash()) return true;			}			return false;		}
		/// <summary>
		/// Fails exactly when LookaheadPartitionLessThan430 fails. That scan can consume many
		/// tokens before failing.
		/// </summary>
		private bool LookaheadRule367()		{			if (LookaheadPartitionLessThan430()) return true;			return false;		}
		/// <summary>
		/// Either token 144 or token 147. It is the fourth alternative in
		/// LookaheadConstraintChoice274.
		/// </summary>
		private bool LookaheadOptionalChoice366()		{			Token c; c = jj_scanpos;			if (jj_scan_token(144)) 			{				jj_scanpos = c;				if (jj_scan_token(147)) return true;			}			return false;		}
		/// <summary>
		/// Either token 286 or token 287. It is the third alternative in
		/// LookaheadConstraintChoice274.
		/// </summary>
		private bool LookaheadOptionalChoice365()		{			Token c; c = jj_scanpos;			if (jj_scan_token(286)) 			{				jj_scanpos = c;				if (jj_scan_token(287)) return true;			}			return false;		}
		/// <summary>
		/// One LookaheadRepeatedOperand500 is required. The loop then consumes ScanAsterisk or
		/// ScanSlash tokens until neither matches. Together with LookaheadRepeatedOperand500 and
		/// LookaheadRule301, this forms the nesting LookaheadRule301, then
		/// LookaheadOperatorGroup78, then this rule, then LookaheadRepeatedOperand500.
		/// </summary>
		private bool LookaheadOperandList220()		{			if (LookaheadRepeatedOperand500()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadOperatorChoice723()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// This requires 232, then 434, then a data type. That is followed by zero or more
		/// comma-led items, each of which may carry a bracketed 434 53 435 suffix, and then 435. A
		/// missing closing 435 fails the whole rule even after many items have matched.
		/// </summary>
		private bool LookaheadConvertCall193()		{			if (jj_scan_token(232)) return true;			if (jj_scan_token(434)) return true;			if (ScanDatatype()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadRepeatedItem309()) { jj_scanpos = c; break; }			}			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 441. It is the last operator alternative in
		/// LookaheadOperatorGroup78.
		/// </summary>
		private bool ScanPercent()		{			if (jj_scan_token(441)) return true;			return false;		}
		/// <summary>
		/// Either token 284 or token 285. It is the second alternative in
		/// LookaheadConstraintChoice274.
		/// </summary>
		private bool LookaheadOptionalChoice364()		{			Token c; c = jj_scanpos;			if (jj_scan_token(284)) 			{				jj_scanpos = c;				if (jj_scan_token(285)) return true;			}			return false;		}
		/// <summary>
		/// Either token 127 or token 134. It is the first alternative in
		/// LookaheadConstraintChoice274.
		/// </summary>
		private bool LookaheadOptionalChoice363()		{			Token c; c = jj_scanpos;			if (jj_scan_token(127)) 			{				jj_scanpos = c;				if (jj_scan_token(134)) return true;			}			return false;		}
		/// <summary>
		/// Single-token check for 418. It is the fifth operator alternative in
		/// LookaheadOperatorGroup78.
		/// </summary>
		private bool ScanAmpersand()		{			if (jj_scan_token(418)) return true;			return false;		}
		/// <summary>
		/// Both tokens must be 440 in a row. A lone 440 fails here and is left to
		/// ScanPipe.
		/// </summary>
		private bool LookaheadDoubleToken79()		{			if (jj_scan_token(440)) return true;			if (jj_scan_token(440)) return true;			return false;		}
		/// <summary>
		/// The CONVERT call is tried before the named call. Token 457 and an invocation
		/// may follow, and each is optional and rewound on failure.
		/// </summary>
		private bool LookaheadFunctionCall210()		{			Token c; c = jj_scanpos;			if (LookaheadConvertCall193()) 			{				jj_scanpos = c;				if (LookaheadNamedCall495()) return true;			}			c = jj_scanpos;			if (jj_scan_token(457)) jj_scanpos = c;			c = jj_scanpos;			if (ScanInvocation()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Token 21 must come first. The seven alternatives after it are ordered. LookaheadRule367
		/// in that list is a full partition scan and can consume many tokens before it fails,
		/// which is why the rewind to c before ScanStorage is needed.
		/// </summary>
		private bool LookaheadConstraintChoice274()		{			if (jj_scan_token(21)) return true;			Token c; c = jj_scanpos;			if (LookaheadOptionalChoice363()) 			{				jj_scanpos = c;				if (LookaheadOptionalChoice364()) 				{					jj_scanpos = c;					if (LookaheadOptionalChoice365())					{						jj_scanpos = c;						if (LookaheadOptionalChoice366())						{							jj_scanpos = c;							if (LookaheadRule367())							{								jj_scanpos = c;								if (ScanStorage())								{									jj_scanpos = c;									if (LookaheadRule369()) return true;								}							}						}					}				}			}			return false;		}
		/// <summary>
		/// Fails exactly when ScanKeywordPair291Or12 fails. It is the third alternative of
		/// LookaheadChoice592.
		/// </summary>
		private bool LookaheadRule758()		{			if (ScanKeywordPair291Or12()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_320 fails. LookaheadRepeatedRule757 repeats it.
		/// </summary>
		private bool LookaheadRule900()		{			if (jj_3R_320()) return true;			return false;		}
		/// <summary>
		/// One of six operator alternatives is required, followed by a required
		/// LookaheadOperandList220. Example with tokens 440 440 x: ScanPlusOperator and
		/// ScanMinusOperator fail and rewind, then LookaheadDoubleToken79 consumes both 440 tokens,
		/// and the operand list starts at x. With a single 440, LookaheadDoubleToken79 fails, the
		/// cursor returns to c and ScanPipe is tried.
		/// </summary>
		private bool LookaheadOperatorGroup78()		{			Token c; c = jj_scanpos;			if (ScanPlusOperator()) 			{				jj_scanpos = c;				if (ScanMinusOperator()) 				{					jj_scanpos = c;					if (LookaheadDoubleToken79())					{						jj_scanpos = c;						if (ScanPipe())						{							jj_scanpos = c;							if (ScanAmpersand())							{								jj_scanpos = c;								if (ScanPercent()) return true;							}						}					}				}			}			if (LookaheadOperandList220()) return true;			return false;		}
		/// <summary>
		/// One or more: the first LookaheadRule900 is mandatory, and the loop accepts any further
		/// ones until one fails.
		/// </summary>
		private bool LookaheadRepeatedRule757()		{			if (LookaheadRule900()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadRule900()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Ordered choice of jj_3R_319, then one or more jj_3R_320, then the keyword pair, each
		/// retried from c. LookaheadParenthesizedList362 makes it optional.
		/// </summary>
		private bool LookaheadChoice592()		{			Token c; c = jj_scanpos;			if (LookaheadRule756()) 			{				jj_scanpos = c;				if (LookaheadRepeatedRule757()) 				{					jj_scanpos = c;					if (LookaheadRule758()) return true;				}			}			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_319 fails. It is the first alternative of LookaheadChoice592.
		/// </summary>
		private bool LookaheadRule756()		{			if (jj_3R_319()) return true;			return false;		}
		/// <summary>
		/// Token 19 must be followed directly by 231. It is the second optional tail of
		/// LookaheadTypeSpec172.
		/// </summary>
		private bool LookaheadTokenPair468()		{			if (jj_scan_token(19)) return true;			if (jj_scan_token(231)) return true;			return false;		}
		/// <summary>
		/// One operand list is required, then any number of passes of LookaheadOperatorGroup78,
		/// each of which holds an operator and its operand list. An operator with no operand after
		/// it makes that pass fail. The rewind then leaves the operator unconsumed, and the rule
		/// still matches up to the last complete operand.
		/// </summary>
		private bool LookaheadRule301()		{			if (LookaheadOperandList220()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadOperatorGroup78()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Token 19 must be followed directly by 228. It is the first optional tail of
		/// LookaheadTypeSpec172.
		/// </summary>
		private bool LookaheadTokenPair363()		{			if (jj_scan_token(19)) return true;			if (jj_scan_token(228)) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanKeywordPair291Or12 fails. It is the third alternative of
		/// LookaheadChoice272.
		/// </summary>
		private bool LookaheadRule360()		{			if (ScanKeywordPair291Or12()) return true;			return false;		}
		/// <summary>
		/// Token 434 and ScanSequence316 are required. The loop then consumes ScanComma matches
		/// until one fails. LookaheadChoice592 is optional, and a closing 435 is required. If 435
		/// is absent, the whole rule fails however much came before it.
		/// </summary>
		private bool LookaheadParenthesizedList362()		{			if (jj_scan_token(434)) return true;			if (ScanSequence316()) return true;			Token c;			while (true) 			{				c = jj_scanpos;				if (ScanComma()) { jj_scanpos = c; break; }			}			c = jj_scanpos;			if (LookaheadChoice592()) jj_scanpos = c;			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_320 fails. LookaheadRepeatedRule359 repeats it.
		/// </summary>
		private bool LookaheadRule271()		{			if (jj_3R_320()) return true;			return false;		}
		/// <summary>
		/// Both parts are required: an operand expression from LookaheadRule301, then a comparison
		/// operator. This is LookaheadChoice186 without its leading 434.
		/// </summary>
		private bool LookaheadChoice187()		{			if (LookaheadRule301()) return true;			if (ScanComparisonOperator()) return true;			return false;		}
		/// <summary>
		/// Tokens 32 and 227 are required, then exactly one of 403, 229 or 230. Two optional tails
		/// follow in a fixed order: 19 228, then 19 231. Example: 32 227 229 19 231 makes
		/// LookaheadTokenPair363 fail at 231, so the cursor rewinds and LookaheadTokenPair468
		/// matches. If 19 231 comes before 19 228, the trailing 19 228 is left unconsumed.
		/// </summary>
		private bool LookaheadTypeSpec172()		{			if (jj_scan_token(32)) return true;			if (jj_scan_token(227)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(403)) 			{				jj_scanpos = c;				if (jj_scan_token(229)) 				{					jj_scanpos = c;					if (jj_scan_token(230)) return true;				}			}			c = jj_scanpos;			if (LookaheadTokenPair363()) jj_scanpos = c;			c = jj_scanpos;			if (LookaheadTokenPair468()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// One or more: the first LookaheadRule271 is mandatory, and the loop accepts any further
		/// ones.
		/// </summary>
		private bool LookaheadRepeatedRule359()		{			if (LookaheadRule271()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadRule271()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_319 fails. It is the first alternative of LookaheadChoice272.
		/// </summary>
		private bool LookaheadRule358()		{			if (jj_3R_319()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_326 fails. LookaheadPartitionLessThan430 repeats it after its
		/// closing 435.
		/// </summary>
		private bool LookaheadRule362()		{			if (jj_3R_326()) return true;			return false;		}
		/// <summary>
		/// Ordered choice of jj_3R_319, one or more jj_3R_320, then the keyword pair.
		/// LookaheadRule361 makes it optional.
		/// </summary>
		private bool LookaheadChoice272()		{			Token c; c = jj_scanpos;			if (LookaheadRule358()) 			{				jj_scanpos = c;				if (LookaheadRepeatedRule359()) 				{					jj_scanpos = c;					if (LookaheadRule360()) return true;				}			}			return false;		}
		/// <summary>
		/// Token 434 is required before the operand expression and the comparison operator.
		/// </summary>
		private bool LookaheadChoice186()		{			if (jj_scan_token(434)) return true;			if (LookaheadRule301()) return true;			if (ScanComparisonOperator()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by a primary expression. LookaheadPartitionLessThan430 repeats it
		/// inside its value list.
		/// </summary>
		private bool LookaheadItem1028()		{			if (jj_scan_token(19)) return true;			if (ScanPrimaryExpression()) return true;			return false;		}
		/// <summary>
		/// ScanSequence316 is required, and LookaheadChoice272 may follow it. When that optional
		/// choice fails, it is rewound.
		/// </summary>
		private bool LookaheadRule361()		{			if (ScanSequence316()) return true;			Token c; c = jj_scanpos;			if (LookaheadChoice272()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// LookaheadRule361 is tried first. LookaheadParenthesizedList362 is tried only after a
		/// rewind to c.
		/// </summary>
		private bool LookaheadChoice273()		{			Token c; c = jj_scanpos;			if (LookaheadRule361()) 			{				jj_scanpos = c;				if (LookaheadParenthesizedList362()) return true;			}			return false;		}
		/// <summary>
		/// Token 164 and an optional identifier come first. The fixed tokens 73, 313, 314 and 434
		/// follow. Then comes one primary expression, then any number of 19-led expressions, then
		/// 435, then any number of jj_3R_326 items. Example: 164 73 313 314 434 e 19 e 435 matches
		/// with no trailing items. Input that lacks the leading 164 fails at the first token.
		/// </summary>
		private bool LookaheadPartitionLessThan430()		{			if (jj_scan_token(164)) return true;			Token c; c = jj_scanpos;			if (ScanIdentifierToken()) jj_scanpos = c;			if (jj_scan_token(73)) return true;			if (jj_scan_token(313)) return true;			if (jj_scan_token(314)) return true;			if (jj_scan_token(434)) return true;			if (ScanPrimaryExpression()) return true;			while (true) 			{				c = jj_scanpos;				if (LookaheadItem1028()) { jj_scanpos = c; break; }			}			if (jj_scan_token(435)) return true;			while (true) 			{				c = jj_scanpos;				if (LookaheadRule362()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Token 26 followed by ScanRepeatedPrimary. It is the optional trailer in
		/// LookaheadFunctionArgs966 before token 29.
		/// </summary>
		private bool LookaheadOptionalClause1098()		{			if (jj_scan_token(26)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_326 fails. LookaheadSelectList881 repeats it.
		/// </summary>
		private bool LookaheadRule361b()		{			if (jj_3R_326()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanArgumentSequence fails.
		/// </summary>
		private bool LookaheadRule76()		{			if (ScanArgumentSequence()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanExpressionList fails. It is the second head alternative in
		/// LookaheadRule1097.
		/// </summary>
		private bool LookaheadRule1116()		{			if (ScanExpressionList()) return true;			return false;		}
		/// <summary>
		/// Token 164 is required, and the identifier after it is optional, so 164 alone matches.
		/// </summary>
		private bool LookaheadPartitionName969()		{			if (jj_scan_token(164)) return true;			Token c; c = jj_scanpos;			if (ScanIdentifierToken()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Token 36 followed by a required ScanArgumentSequence.
		/// </summary>
		private bool LookaheadAliasClause922()		{			if (jj_scan_token(36)) return true;			if (ScanArgumentSequence()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanArgumentSequence fails. It is the first head alternative in
		/// LookaheadRule1097.
		/// </summary>
		private bool LookaheadRule1115()		{			if (ScanArgumentSequence()) return true;			return false;		}
		/// <summary>
		/// Token 266 is required. The optional LookaheadPartitionName969 and any number of
		/// jj_3R_326 items follow, so 266 alone matches. It is the second alternative of
		/// LookaheadChoice734.
		/// </summary>
		private bool LookaheadSelectList881()		{			if (jj_scan_token(266)) return true;			Token c; c = jj_scanpos;			if (LookaheadPartitionName969()) jj_scanpos = c;			while (true) 			{				c = jj_scanpos;				if (LookaheadRule361b()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Token 19 followed by a full partition scan. LookaheadSelectStatement880 repeats it.
		/// </summary>
		private bool LookaheadCommaItem360()		{			if (jj_scan_token(19)) return true;			if (LookaheadPartitionLessThan430()) return true;			return false;		}
		/// <summary>
		/// Token 78, then a head that is an argument sequence or, after a rewind, an expression
		/// list. Tokens 69 and ScanRepeatedPrimary are required after the head.
		/// LookaheadFunctionArgs966 needs this item at least once.
		/// </summary>
		private bool LookaheadRule1097()		{			if (jj_scan_token(78)) return true;			Token c; c = jj_scanpos;			if (LookaheadRule1115()) 			{				jj_scanpos = c;				if (LookaheadRule1116()) return true;			}			if (jj_scan_token(69)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by ScanRepeatedPrimary. LookaheadNameList1066 repeats it.
		/// </summary>
		private bool LookaheadCommaName1090()		{			if (jj_scan_token(19)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by ScanRepeatedPrimary. LookaheadNameList1004 repeats it.
		/// </summary>
		private bool LookaheadCommaName1050()		{			if (jj_scan_token(19)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by a primary expression. LookaheadSelectStatement880 repeats it in its
		/// first parenthesized list.
		/// </summary>
		private bool LookaheadCommaExpression968()		{			if (jj_scan_token(19)) return true;			if (ScanPrimaryExpression()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by ScanRepeatedPrimary. LookaheadNameList300 repeats it.
		/// </summary>
		private bool LookaheadCommaName1114()		{			if (jj_scan_token(19)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Token 76 must be followed directly by 419. It is the optional last part of
		/// LookaheadRule921.
		/// </summary>
		private bool LookaheadRule185()		{			if (jj_scan_token(76)) return true;			if (jj_scan_token(419)) return true;			return false;		}
		/// <summary>
		/// One ScanRepeatedPrimary is required, then any number of 19-led ones.
		/// </summary>
		private bool LookaheadNameList1066()		{			if (ScanRepeatedPrimary()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadCommaName1090()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Fails exactly when ScanArgumentSequence fails.
		/// </summary>
		private bool LookaheadRule74()		{			if (ScanArgumentSequence()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanExpressionList fails. It is the third head alternative in
		/// LookaheadFunctionArgs966.
		/// </summary>
		private bool LookaheadRule1096()		{			if (ScanExpressionList()) return true;			return false;		}
		/// <summary>
		/// One ScanRepeatedPrimary is required, then any number of 19-led ones. It is the fallback
		/// in LookaheadRule921 when grouping sets do not match.
		/// </summary>
		private bool LookaheadNameList1004()		{			if (ScanRepeatedPrimary()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadCommaName1050()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_213 fails. It is the second head alternative in
		/// LookaheadFunctionArgs966.
		/// </summary>
		private bool LookaheadRule75()		{			if (jj_3R_213()) return true;			return false;		}
		/// <summary>
		/// One ScanRepeatedPrimary is required, then any number of 19-led ones. LookaheadRule183
		/// makes it optional inside its parentheses.
		/// </summary>
		private bool LookaheadNameList300()		{			if (ScanRepeatedPrimary()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadCommaName1114()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Fails exactly when ScanArgumentSequence fails. It is the first head alternative in
		/// LookaheadFunctionArgs966.
		/// </summary>
		private bool LookaheadRule1095()		{			if (ScanArgumentSequence()) return true;			return false;		}
		/// <summary>
		/// The fixed tokens 265, 164, 35 and 312 come first. Then comes a 434 … 435 list of primary
		/// expressions separated by 19. Last comes a 434 … 435 list of partition scans separated by
		/// 19, with at least one scan. Failure at any point, including the final 435, fails the
		/// whole rule, and LookaheadChoice734 then rewinds to try LookaheadSelectList881.
		/// </summary>
		private bool LookaheadSelectStatement880()		{			if (jj_scan_token(265)) return true;			if (jj_scan_token(164)) return true;			if (jj_scan_token(35)) return true;			if (jj_scan_token(312)) return true;			if (jj_scan_token(434)) return true;			if (ScanPrimaryExpression()) return true;			Token c;			while (true) 			{				c = jj_scanpos;				if (LookaheadCommaExpression968()) { jj_scanpos = c; break; }			}			if (jj_scan_token(435)) return true;			if (jj_scan_token(434)) return true;			if (LookaheadPartitionLessThan430()) return true;			while (true) 			{				c = jj_scanpos;				if (LookaheadCommaItem360()) { jj_scanpos = c; break; }			}			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 150.
		/// </summary>
		private bool ScanOverflow()		{			if (jj_scan_token(150)) return true;			return false;		}
		/// <summary>
		/// LookaheadSelectStatement880 is tried first. LookaheadSelectList881 is tried from the
		/// same position if it fails.
		/// </summary>
		private bool LookaheadChoice734()		{			Token c; c = jj_scanpos;			if (LookaheadSelectStatement880()) 			{				jj_scanpos = c;				if (LookaheadSelectList881()) return true;			}			return false;		}
		/// <summary>
		/// Single-token check for 332. It is the second alternative after 330 in
		/// LookaheadChoice1082.
		/// </summary>
		private bool ScanRecycle()		{			if (jj_scan_token(332)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 331. It is the first alternative after 330 in
		/// LookaheadChoice1082.
		/// </summary>
		private bool ScanKeep()		{			if (jj_scan_token(331)) return true;			return false;		}
		/// <summary>
		/// Token 15 comes first, then one of three heads tried in order. One or more
		/// LookaheadRule1097 items follow, then the optional 26 trailer, then token 29. Example:
		/// 15, an argument sequence, 78, an argument sequence, 69, a primary, then 29 matches
		/// without the trailer.
		/// </summary>
		private bool LookaheadFunctionArgs966()		{			if (jj_scan_token(15)) return true;			Token c; c = jj_scanpos;			if (LookaheadRule1095()) 			{				jj_scanpos = c;				if (LookaheadRule75())				{					jj_scanpos = c;					if (LookaheadRule1096()) return true;				}			}			if (LookaheadRule1097()) return true;			while (true) 			{				c = jj_scanpos;				if (LookaheadRule1097()) { jj_scanpos = c; break; }			}			c = jj_scanpos;			if (LookaheadOptionalClause1098()) jj_scanpos = c;			if (jj_scan_token(29)) return true;			return false;		}
		/// <summary>
		/// Single-token check for 153. It is the second alternative of LookaheadChoice586.
		/// </summary>
		private bool ScanPartitioning()		{			if (jj_scan_token(153)) return true;			return false;		}
		/// <summary>
		/// Token 26 followed by ScanRepeatedPrimary. It is the optional trailer in LookaheadRule77
		/// before token 29.
		/// </summary>
		private bool LookaheadRule1094()		{			if (jj_scan_token(26)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Single-token check for 48. It serves as the second alternative in LookaheadChoice819 and
		/// in LookaheadOptionalChoice1103.
		/// </summary>
		private bool ScanNull()		{			if (jj_scan_token(48)) return true;			return false;		}
		/// <summary>
		/// The parenthesized form of LookaheadRule183 is tried before a bare name list. This is one
		/// item of the LookaheadGroupingSets184 loop.
		/// </summary>
		private bool LookaheadRule1049()		{			Token c; c = jj_scanpos;			if (LookaheadRule183()) 			{				jj_scanpos = c;				if (LookaheadNameList1066()) return true;			}			return false;		}
		/// <summary>
		/// Token 434 is required, then an optional name list and a required 435, so an empty 434
		/// 435 matches. A trailing 19 is optional and rewound when absent. That lets consecutive
		/// items follow one another in the grouping-sets loop.
		/// </summary>
		private bool LookaheadRule183()		{			if (jj_scan_token(434)) return true;			Token c; c = jj_scanpos;			if (LookaheadNameList300()) jj_scanpos = c;			if (jj_scan_token(435)) return true;			c = jj_scanpos;			if (jj_scan_token(19)) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Fails exactly when LookaheadPartitionLessThan430 fails. It is the first alternative of
		/// LookaheadChoice586.
		/// </summary>
		private bool LookaheadRule752()		{			if (LookaheadPartitionLessThan430()) return true;			return false;		}
		/// <summary>
		/// Token 330 is required, then exactly one of ScanKeep, ScanRecycle or ScanDefault.
		/// </summary>
		private bool LookaheadChoice1082()		{			if (jj_scan_token(330)) return true;			Token c; c = jj_scanpos;			if (ScanKeep()) 			{				jj_scanpos = c;				if (ScanRecycle())				{					jj_scanpos = c;					if (ScanDefault()) return true;				}			}			return false;		}
		/// <summary>
		/// Fails exactly when ScanKeywordPair291Or12 fails. It is the third alternative of
		/// LookaheadChoice266.
		/// </summary>
		private bool LookaheadRule351()		{			if (ScanKeywordPair291Or12()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_320 fails. LookaheadRepeatedRule350 repeats it.
		/// </summary>
		private bool LookaheadRule265()		{			if (jj_3R_320()) return true;			return false;		}
		/// <summary>
		/// A full partition scan is tried first. Because it may consume tokens before failing, the
		/// cursor is reset to c before ScanPartitioning.
		/// </summary>
		private bool LookaheadChoice586()		{			Token c; c = jj_scanpos;			if (LookaheadRule752()) 			{				jj_scanpos = c;				if (ScanPartitioning()) return true;			}			return false;		}
		/// <summary>
		/// One or more: the first LookaheadRule265 is mandatory, and the loop accepts any further
		/// ones.
		/// </summary>
		private bool LookaheadRepeatedRule350()		{			if (LookaheadRule265()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadRule265()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// LookaheadSize359 is tried first. ScanNull is tried only after a
		/// rewind.
		/// </summary>
		private bool LookaheadOptionalChoice1103()		{			Token c; c = jj_scanpos;			if (LookaheadSize359()) 			{				jj_scanpos = c;				if (ScanNull()) return true;			}			return false;		}
		/// <summary>
		/// Exactly one of 428, 429 or 419 is required, and an identifier may follow. Example: 428
		/// followed by a non-identifier matches after consuming just 428.
		/// </summary>
		private bool LookaheadSize359()		{			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			c = jj_scanpos;			if (ScanIdentifierToken()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_319 fails. It is the first alternative of LookaheadChoice266.
		/// </summary>
		private bool LookaheadRule349()		{			if (jj_3R_319()) return true;			return false;		}
		/// <summary>
		/// All four parts are required in order: 78, an argument sequence, 69, then
		/// ScanRepeatedPrimary. LookaheadRule77 needs this item at least once.
		/// </summary>
		private bool LookaheadRule214()		{			if (jj_scan_token(78)) return true;			if (ScanArgumentSequence()) return true;			if (jj_scan_token(69)) return true;			if (ScanRepeatedPrimary()) return true;			return false;		}
		/// <summary>
		/// Token 329 is required, and the size-or-null part is optional, so 329 alone matches.
		/// </summary>
		private bool LookaheadChoice1081()		{			if (jj_scan_token(329)) return true;			Token c; c = jj_scanpos;			if (LookaheadOptionalChoice1103()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Ordered choice of jj_3R_319, one or more jj_3R_320, then the keyword pair, each retried
		/// from c.
		/// </summary>
		private bool LookaheadChoice266()		{			Token c; c = jj_scanpos;			if (LookaheadRule349()) 			{				jj_scanpos = c;				if (LookaheadRepeatedRule350()) 				{					jj_scanpos = c;					if (LookaheadRule351()) return true;				}			}			return false;		}
		/// <summary>
		/// Unlike its sibling alternatives, this is a fixed three-token sequence: 327, 328, 428. A
		/// 429 or 419 in the third place fails.
		/// </summary>
		private bool LookaheadChoice1080()		{			if (jj_scan_token(327)) return true;			if (jj_scan_token(328)) return true;			if (jj_scan_token(428)) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanChoice315 fails. LookaheadRule921 makes it optional.
		/// </summary>
		private bool LookaheadRule1002()		{			if (ScanChoice315()) return true;			return false;		}
		/// <summary>
		/// Tokens 221, 222 and 434 are required, then zero or more LookaheadRule1049 items, then
		/// 435. An empty 434 435 body matches.
		/// </summary>
		private bool LookaheadGroupingSets184()		{			if (jj_scan_token(221)) return true;			if (jj_scan_token(222)) return true;			if (jj_scan_token(434)) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadRule1049()) { jj_scanpos = c; break; }			}			if (jj_scan_token(435)) return true;			return false;		}
		/// <summary>
		/// Token 326 is required, then exactly one of 428, 429 or 419.
		/// </summary>
		private bool LookaheadChoice1079()		{			if (jj_scan_token(326)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			return false;		}
		/// <summary>
		/// Single-token check for 324. It is the fallback in LookaheadChoice1077.
		/// </summary>
		private bool ScanUnlimited()		{			if (jj_scan_token(324)) return true;			return false;		}
		/// <summary>
		/// Exactly one of 428, 429 or 419, with no leading keyword.
		/// </summary>
		private bool LookaheadOptionalToken1101()		{			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			return false;		}
		/// <summary>
		/// Token 325 is required, then exactly one of 428, 429 or 419.
		/// </summary>
		private bool LookaheadChoice1078()		{			if (jj_scan_token(325)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			return false;		}
		/// <summary>
		/// Token 15 is required, then one or more LookaheadRule214 items, an optional 26 trailer
		/// and token 29.
		/// </summary>
		private bool LookaheadRule77()		{			if (jj_scan_token(15)) return true;			if (LookaheadRule214()) return true;			Token c;			while (true) 			{				c = jj_scanpos;				if (LookaheadRule214()) { jj_scanpos = c; break; }			}			c = jj_scanpos;			if (LookaheadRule1094()) jj_scanpos = c;			if (jj_scan_token(29)) return true;			return false;		}
		/// <summary>
		/// Both alternatives begin with token 15. LookaheadRule77 needs 78 right after 15. When an
		/// argument head comes first instead, it fails, and LookaheadFunctionArgs966 is tried from
		/// the same position.
		/// </summary>
		private bool LookaheadRule829()		{			Token c; c = jj_scanpos;			if (LookaheadRule77()) 			{				jj_scanpos = c;				if (LookaheadFunctionArgs966()) return true;			}			return false;		}
		/// <summary>
		/// Token 323 is required, then either one of 428, 429 or 419, or ScanUnlimited after a
		/// rewind.
		/// </summary>
		private bool LookaheadChoice1077()		{			if (jj_scan_token(323)) return true;			Token c; c = jj_scanpos;			if (LookaheadOptionalToken1101()) 			{				jj_scanpos = c;				if (ScanUnlimited()) return true;			}			return false;		}
		/// <summary>
		/// Tokens 34 and 35 are required. LookaheadRule1002 and ScanAll are each optional. Grouping
		/// sets or a name list are required, and a 76 419 tail is optional. Example: 34 35 221 222
		/// 434 435 matches through LookaheadGroupingSets184 with an empty body.
		/// </summary>
		private bool LookaheadRule921()		{			if (jj_scan_token(34)) return true;			if (jj_scan_token(35)) return true;			Token c; c = jj_scanpos;			if (LookaheadRule1002()) jj_scanpos = c;			c = jj_scanpos;			if (ScanAll()) jj_scanpos = c;			c = jj_scanpos;			if (LookaheadGroupingSets184()) 			{				jj_scanpos = c;				if (LookaheadNameList1004()) return true;			}			c = jj_scanpos;			if (LookaheadRule185()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Token 19 followed by ScanSequence316.
		/// </summary>
		private bool LookaheadRule264()		{			if (jj_scan_token(19)) return true;			if (ScanSequence316()) return true;			return false;		}
		/// <summary>
		/// Token 322 is required, then exactly one of 428, 429 or 419.
		/// </summary>
		private bool LookaheadChoice1076()		{			if (jj_scan_token(322)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			return false;		}
		/// <summary>
		/// Same shape as LookaheadChoice1074 but led by 321: a size token, then an optional
		/// identifier.
		/// </summary>
		private bool LookaheadChoice1075()		{			if (jj_scan_token(321)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			c = jj_scanpos;			if (ScanIdentifierToken()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// Fails exactly when ScanDatatype fails.
		/// </summary>
		private bool LookaheadRule1021()		{			if (ScanDatatype()) return true;			return false;		}
		/// <summary>
		/// Token 19 followed by a table column. LookaheadRule806 repeats it.
		/// </summary>
		private bool LookaheadCommaName932()		{			if (jj_scan_token(19)) return true;			if (ScanTableColumn()) return true;			return false;		}
		/// <summary>
		/// ScanColumn is optional and rewound when absent. Token 434 and ScanSequence316 are
		/// required.
		/// </summary>
		private bool LookaheadRule357()		{			Token c; c = jj_scanpos;			if (ScanColumn()) jj_scanpos = c;			if (jj_scan_token(434)) return true;			if (ScanSequence316()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when jj_3R_320 fails.
		/// </summary>
		private bool LookaheadRule262()		{			if (jj_3R_320()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when ScanKeywordPair291Or12 fails.
		/// </summary>
		private bool LookaheadRule348()		{			if (ScanKeywordPair291Or12()) return true;			return false;		}
		/// <summary>
		/// Token 320 is required, then exactly one of 428, 429 or 419, then an optional identifier.
		/// </summary>
		private bool LookaheadChoice1074()		{			if (jj_scan_token(320)) return true;			Token c; c = jj_scanpos;			if (jj_scan_token(428)) 			{				jj_scanpos = c;				if (jj_scan_token(429)) 				{					jj_scanpos = c;					if (jj_scan_token(419)) return true;				}			}			c = jj_scanpos;			if (ScanIdentifierToken()) jj_scanpos = c;			return false;		}
		/// <summary>
		/// The rule is token 35, one table column, and then zero or more comma-led table
		/// columns.
		/// </summary>
		private bool LookaheadRule806()		{			if (jj_scan_token(35)) return true;			if (ScanTableColumn()) return true;			while (true) 			{				Token c; c = jj_scanpos;				if (LookaheadCommaName932()) { jj_scanpos = c; break; }			}			return false;		}
		/// <summary>
		/// Nine alternatives are tried from the same position. Their leading tokens are all
		/// different: 320, 321, 322, 323, 325, 326, 327, 329 and 330. At most one can get past its
		/// first token, so the order does not change which one matches.
		/// </summary>
		private bool LookaheadChoice1062()		{			Token c; c = jj_scanpos;			if (LookaheadChoice1074()) 			{				jj_scanpos = c;				if (LookaheadChoice1075()) 				{					jj_scanpos = c;					if (LookaheadChoice1076())					{						jj_scanpos = c;						if (LookaheadChoice1077())						{							jj_scanpos = c;							if (LookaheadChoice1078())							{								jj_scanpos = c;								if (LookaheadChoice1079())								{									jj_scanpos = c;									if (LookaheadChoice1080())									{										jj_scanpos = c;										if (LookaheadChoice1081())										{											jj_scanpos = c;											if (LookaheadChoice1082()) return true;										}									}								}							}						}					}				}			}			return false;		}
		/// <summary>
		/// Token 19 followed by a function call scan. Both parts are required.
		/// </summary>
		private bool LookaheadRule182()		{			if (jj_scan_token(19)) return true;			if (LookaheadFunctionCall210()) return true;			return false;		}
		/// <summary>
		/// Fails exactly when LookaheadRule829 fails.
		/// </summary>
		private bool LookaheadRule1020()		{			if (LookaheadRule829()) return true;			return false;		}
	}
}
