/*
 * Matches fixed keyword and symbol literals one character at a time for the fourth and fifth
 * characters of a token. The set of literals still possible is kept as eight, then seven, 64-bit
 * masks, in which kind k is bit k % 64 of word k / 64. jjMoveStringLiteralDfa3_0 narrows the
 * incoming set, reads a character, and then does one of three things: it returns a completed
 * literal through jjStartNfaWithStates_0, records a match in jjmatchedKind and jjmatchedPos, or
 * passes the masks for literals that continue with that character to jjMoveStringLiteralDfa4_0.
 * jjMoveStringLiteralDfa4_0 does the same one position later and hands on to
 * jjMoveStringLiteralDfa5_0. When nothing survives, control goes to jjStartNfa_0; a read failure
 * ends in jjStopStringLiteralDfa_0 and a returned character count.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
	
	using System;
	
	/// <summary> Token Manager.</summary>
	public partial class ALLSQLTokenManager : ALLSQLConstants {
		
		/// <summary>
		/// Each oldN is the candidate set built by the previous step, and each activeN is the set
		/// of literals whose fourth character (index 3) is the one the previous step switched on.
		/// Their intersection is what can still match after this character.
		/// </summary>
		private int jjMoveStringLiteralDfa3_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6, long old7, long active7) {
			// The &= assignments overwrite the active parameters, so every later test and call in
			// this method uses the narrowed masks. If all eight intersections are zero, no literal
			// can still match, and the unnarrowed old sets are handed to jjStartNfa_0 at position
			// 1.
			if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6) | (active7 &= old7)) == 0L)
				return jjStartNfa_0(1, old0, old1, old2, old3, old4, old5, old6, old7);
			try {
				// Reads the character at index 3 into the shared curChar, which the switch below
				// and the called methods work from.
				curChar = input_stream.readChar();
			} catch (System.IO.IOException) {
				// When the read fails, the narrowed sets are passed to jjStopStringLiteralDfa_0 at
				// position 2, with the eighth word given as 0L. The method then returns 3, the
				// number of characters already read.
				jjStopStringLiteralDfa_0(2, active0, active1, active2, active3, active4, active5, active6, 0L);
				return 3;
			}
			// Upper- and lower-case letters share a case label, so literals match regardless of
			// letter case. Digits and '_' have one label each, and characters with no label, such
			// as 'J' or 'Z' here, fall through to the call after the switch.
			switch ((System.Char) curChar) {
				
				case '2': 
					// Worked example: 137438953472 is 2^37, bit 37 of word 5, and 5 * 64 + 37 =
					// 357, the kind passed on the next line. The '4' and '8' cases test bits 38
					// and 39 the same way, giving kinds 358 and 359.
					if ((active5 & 137438953472L) != 0L)
						return jjStartNfaWithStates_0(3, 357, 17);
					// No literal ends with this digit here, so control leaves the switch and falls
					// back to jjStartNfa_0 with the narrowed sets.
					break;
				
				case '4': 
					if ((active5 & 274877906944L) != 0L)
						return jjStartNfaWithStates_0(3, 358, 17);
					break;
				
				case '8': 
					if ((active5 & 549755813888L) != 0L)
						return jjStartNfaWithStates_0(3, 359, 17);
					break;

				case '_': 
					// No literal ends at '_' in this position. The constants select the literals
					// whose fifth character follows an underscore, and jjMoveStringLiteralDfa4_0
					// intersects them with the surviving active words. Only words 0 to 6 are
					// passed, because the next method takes seven pairs.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 9895604649984L, active2, 0L, active3, 72048L, active4, 1099511627776L, active5, 0L, active6, 4294967296L);
				
				
				case 'A':
				case 'a': 
					// Bit 5 of word 2 is kind 133 (2 * 64 + 5).
					if ((active2 & 32L) != 0L) {
						// Unlike the return-on-match branches, this only records kind 133 as
						// matched at position 3 and still continues to the next character.
						// Literals that end here and longer ones sharing this prefix are both kept
						// in play.
						jjmatchedKind = 133;
						jjmatchedPos = 3;
					}
					return jjMoveStringLiteralDfa4_0(active0, 576460752576315392L, active1, 105553116397696L, active2, 34426847360L, active3, 263298L, active4, 1729382257447142464L, active5, 7696652697600L, active6, 32769L);
				
				
				case 'B':
				case 'b': 
					// Bit 3 of word 6 gives kind 387 (6 * 64 + 3), and bit 9 on the next test
					// gives 393. The first test that is set returns, so the order of these checks
					// decides which kind wins.
					if ((active6 & 8L) != 0L)
						return jjStartNfaWithStates_0(3, 387, 171);
					if ((active6 & 512L) != 0L)
						return jjStartNfaWithStates_0(3, 393, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 36028797018964480L, active3, 0L, active4, 512L, active5, 9015995347763200L, active6, 65536L);
				
				
				case 'C':
				case 'c': 
					// 16777216 is 2^24, bit 24 of word 0, which is kind 24.
					if ((active0 & 16777216L) != 0L)
						return jjStartNfaWithStates_0(3, 24, 171);
					// 4503599627370496 is 2^52 in word 3, which is kind 244. It is only recorded,
					// and the 'c' continuation masks are still tried.
					if ((active3 & 4503599627370496L) != 0L) {
						jjmatchedKind = 244;
						jjmatchedPos = 3;
					}
					return jjMoveStringLiteralDfa4_0(active0, 35184372219904L, active1, 576460786696716288L, active2, 17179869184L, active3, 36028805608899072L, active4, 137514532864L, active5, 6935543426150563840L, active6, 134217728L);
				
				
				case 'D':
				case 'd': 
					if ((active1 & 16L) != 0L)
						return jjStartNfaWithStates_0(3, 68, 171);
					if ((active3 & 9007199254740992L) != 0L)
						return jjStartNfaWithStates_0(3, 245, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 140737488355328L, active3, 4466765987840L, active4, 0L, active5, 32768L, active6, 0L);
				
				
				case 'E':
				case 'e': 
					// The first two tests are independent returns. From the next test on, the
					// checks form one else-if chain.
					if ((active0 & 32768L) != 0L)
						return jjStartNfaWithStates_0(3, 15, 171);
					if ((active0 & 67108864L) != 0L)
						return jjStartNfaWithStates_0(3, 26, 171);
					// Bit 41 of word 0 records kind 41. Because the remaining tests are else-if
					// branches, when this bit is set none of them are checked, even a complete
					// match such as kind 60, and control goes straight to
					// jjMoveStringLiteralDfa4_0.
					if ((active0 & 2199023255552L) != 0L) {
						jjmatchedKind = 41;
						jjmatchedPos = 3;
					}
					else if ((active0 & 1152921504606846976L) != 0L)
						return jjStartNfaWithStates_0(3, 60, 171);
					else if ((active0 & 4611686018427387904L) != 0L)
						return jjStartNfaWithStates_0(3, 62, 171);
					else if ((active2 & 131072L) != 0L)
						return jjStartNfaWithStates_0(3, 145, 171);
					else if ((active2 & 1048576L) != 0L)
						return jjStartNfaWithStates_0(3, 148, 171);
					else if ((active3 & 33554432L) != 0L) {
						// Kinds 217 and 219 are recorded rather than returned, so the chain stops
						// checking and the 'e' continuations are still tried.
						jjmatchedKind = 217;
						jjmatchedPos = 3;
					}
					else if ((active3 & 67108864L) != 0L)
						return jjStartNfaWithStates_0(3, 218, 171);
					else if ((active3 & 134217728L) != 0L) {
						jjmatchedKind = 219;
						jjmatchedPos = 3;
					}
					else if ((active3 & 1125899906842624L) != 0L)
						return jjStartNfaWithStates_0(3, 242, 171);
					else if ((active4 & 274877906944L) != 0L)
						return jjStartNfaWithStates_0(3, 294, 171);
					else if ((active4 & 549755813888L) != 0L)
						return jjStartNfaWithStates_0(3, 295, 171);
					// The candidate masks for 'e' span all seven words, because many literals
					// continue with this letter at the fifth position.
					return jjMoveStringLiteralDfa4_0(active0, 2380183466424666112L, active1, 4611688217450711041L, active2, 576460752320219136L, active3, 2377970972265283585L, active4, 6926536231241121794L, active5, 2427756035047628L, active6, 3221225600L);
				
				
				case 'F':
				case 'f': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 0L, active3, 4194304L, active4, 262144L, active5, 1024L, active6, 0L);
				
				
				case 'G':
				case 'g': 
					// Bit 14 of word 6 (6 * 64 + 14 = 398) is recorded as matched, but there is no
					// else chain here, so the 'g' continuation always follows.
					if ((active6 & 16384L) != 0L) {
						jjmatchedKind = 398;
						jjmatchedPos = 3;
					}
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 288230376151711744L, active2, 2281701376L, active3, 4294967296L, active4, 72057595111669760L, active5, 0L, active6, 4203520L);
				
				
				case 'H':
				case 'h': 
					if ((active1 & 4096L) != 0L) {
						jjmatchedKind = 76;
						jjmatchedPos = 3;
					}
					else if ((active2 & 562949953421312L) != 0L)
						return jjStartNfaWithStates_0(3, 177, 171);
					else if ((active4 & long.MinValue) != 0L) {
						jjmatchedKind = 319;
						jjmatchedPos = 3;
					}
					// The negative word-2 constant equals -2^63 + 2^61, so it has bits 63 and 61
					// set, which are kinds 191 and 189. The masks treat the sign bit as an
					// ordinary member.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, -6917529027640810496L, active3, 17592186044420L, active4, 268435456L, active5, 0L, active6, 536870912L);
				
				
				case 'I':
				case 'i': 
					// No literal ends at 'i' in this position, so the masks are passed on
					// unconditionally.
					return jjMoveStringLiteralDfa4_0(active0, 69793284096L, active1, 1245245297035051008L, active2, 281475513679872L, active3, 18295873486192640L, active4, 140806207840256L, active5, 684617512375042608L, active6, 41947136L);
				
				
				case 'K':
				case 'k': 
					if ((active1 & 262144L) != 0L)
						return jjStartNfaWithStates_0(3, 82, 171);
					if ((active1 & 536870912L) != 0L)
						return jjStartNfaWithStates_0(3, 93, 171);
					if ((active1 & 17592186044416L) != 0L)
						return jjStartNfaWithStates_0(3, 108, 171);
					// Among the words tested, only word 3 (bit 13) can continue past 'k'.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 0L, active3, 8192L, active4, 0L, active5, 0L, active6, 0L);
				
				
				case 'L':
				case 'l': 
					// At most one of kinds 48, 252 and 369 is recorded. The first one set ends the
					// chain, and an earlier recorded kind stops a later complete match such as 372
					// from being returned.
					if ((active0 & 281474976710656L) != 0L) {
						jjmatchedKind = 48;
						jjmatchedPos = 3;
					}
					else if ((active3 & 1152921504606846976L) != 0L) {
						jjmatchedKind = 252;
						jjmatchedPos = 3;
					}
					else if ((active5 & 562949953421312L) != 0L) {
						jjmatchedKind = 369;
						jjmatchedPos = 3;
					}
					else if ((active5 & 4503599627370496L) != 0L)
						return jjStartNfaWithStates_0(3, 372, 171);
					return jjMoveStringLiteralDfa4_0(active0, 328762772798046720L, active1, 5502926848L, active2, 297272759778545744L, active3, 274877906944L, active4, 8724152320L, active5, 145522563496280064L, active6, 262416L);
				
				
				case 'M':
				case 'm': 
					// 8589934592 is 2^33, kind 33; bit 26 of word 6 on the next test is kind 410.
					if ((active0 & 8589934592L) != 0L)
						return jjStartNfaWithStates_0(3, 33, 171);
					if ((active6 & 67108864L) != 0L)
						return jjStartNfaWithStates_0(3, 410, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 4503599895805952L, active2, 19140298416324608L, active3, 549755830272L, active4, 2097184L, active5, 0L, active6, 0L);
				
				
				case 'N':
				case 'n': 
					// Kinds 69 and 78 return at once. Kind 83 is recorded and then skips the
					// remaining tests for 254 and 314.
					if ((active1 & 32L) != 0L)
						return jjStartNfaWithStates_0(3, 69, 171);
					if ((active1 & 16384L) != 0L)
						return jjStartNfaWithStates_0(3, 78, 171);
					if ((active1 & 524288L) != 0L) {
						jjmatchedKind = 83;
						jjmatchedPos = 3;
					}
					else if ((active3 & 4611686018427387904L) != 0L)
						return jjStartNfaWithStates_0(3, 254, 171);
					else if ((active4 & 288230376151711744L) != 0L)
						return jjStartNfaWithStates_0(3, 314, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 4398055956480L, active2, 4952097292300L, active3, 0L, active4, 1048580L, active5, 0L, active6, 0L);
				
				
				case 'O':
				case 'o': 
					// 1099511627776 is 2^40, kind 40, which returns. Kind 229 (bit 37 of word 3)
					// is only recorded.
					if ((active0 & 1099511627776L) != 0L)
						return jjStartNfaWithStates_0(3, 40, 171);
					if ((active3 & 137438953472L) != 0L) {
						jjmatchedKind = 229;
						jjmatchedPos = 3;
					}
					// The negative word-1 constant includes bit 63, kind 127, among the literals
					// continuing after 'o'.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, -9212675979147739072L, active2, 137439477761L, active3, 8796093022216L, active4, 6757600611795072L, active5, 65536L, active6, 32L);
				
				
				case 'P':
				case 'p': 
					// Bit 8 of word 2 is kind 136. Recording it or kind 215 skips the later
					// complete-match tests for 273, 331 and 354.
					if ((active2 & 256L) != 0L) {
						jjmatchedKind = 136;
						jjmatchedPos = 3;
					}
					else if ((active3 & 8388608L) != 0L) {
						jjmatchedKind = 215;
						jjmatchedPos = 3;
					}
					else if ((active4 & 131072L) != 0L)
						return jjStartNfaWithStates_0(3, 273, 171);
					else if ((active5 & 2048L) != 0L)
						return jjStartNfaWithStates_0(3, 331, 171);
					else if ((active5 & 17179869184L) != 0L)
						return jjStartNfaWithStates_0(3, 354, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 140737488355328L, active2, 1152931400479932416L, active3, 562949956042752L, active4, 1411772930064384L, active5, 0L, active6, 0L);
				
				
				case 'Q':
				case 'q': 
					// Among the words tested, only word 2 (bit 44, kind 172) continues past 'q'.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 17592186044416L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
				
				
				case 'R':
				case 'r': 
					// 8388608 is 2^23 in word 2, kind 151. 1152921504606846976 is 2^60 in word 5,
					// kind 380.
					if ((active2 & 8388608L) != 0L) {
						jjmatchedKind = 151;
						jjmatchedPos = 3;
					}
					else if ((active5 & 1152921504606846976L) != 0L) {
						jjmatchedKind = 380;
						jjmatchedPos = 3;
					}
					// The word-5 constant is negative, so it includes bit 63, kind 383. The space
					// after the minus sign does not change the value.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 180143985094852610L, active2, 218426780954918912L, active3, 16777216L, active4, 51539607552L, active5, - 9223372034690514944L, active6, 6L);
				
				
				case 'S':
				case 's': 
					// Each test is a separate return, so when several bits are set, the first
					// listed kind is returned.
					if ((active1 & 137438953472L) != 0L)
						return jjStartNfaWithStates_0(3, 101, 171);
					if ((active3 & 1073741824L) != 0L)
						return jjStartNfaWithStates_0(3, 222, 171);
					if ((active3 & 17179869184L) != 0L)
						return jjStartNfaWithStates_0(3, 226, 171);
					if ((active3 & 2251799813685248L) != 0L)
						return jjStartNfaWithStates_0(3, 243, 171);
					if ((active4 & 144115188075855872L) != 0L)
						return jjStartNfaWithStates_0(3, 313, 171);
					// The word-0 constant is negative and includes bit 63, kind 63.
					return jjMoveStringLiteralDfa4_0(active0, -9223372036718460928L, active1, 2147483648L, active2, 8589934592L, active3, 576603688815067136L, active4, 70368748372224L, active5, 8589934592L, active6, 0L);
				
				
				case 'T':
				case 't': 
					// Bit 3 of word 1 is kind 67. Bit 0 of word 4 two tests later is kind 256.
					if ((active1 & 8L) != 0L)
						return jjStartNfaWithStates_0(3, 67, 171);
					if ((active2 & 70368744177664L) != 0L)
						return jjStartNfaWithStates_0(3, 174, 171);
					if ((active2 & 4503599627370496L) != 0L)
						return jjStartNfaWithStates_0(3, 180, 171);
					if ((active4 & 1L) != 0L)
						return jjStartNfaWithStates_0(3, 256, 171);
					if ((active5 & 2L) != 0L)
						return jjStartNfaWithStates_0(3, 321, 171);
					// Kind 404 (bit 20 of word 6) is recorded after all the return checks, then
					// the 't' continuation runs.
					if ((active6 & 1048576L) != 0L) {
						jjmatchedKind = 404;
						jjmatchedPos = 3;
					}
					return jjMoveStringLiteralDfa4_0(active0, 33554432L, active1, 281492156579840L, active2, 68753031170L, active3, 131072L, active4, 54632533760940032L, active5, 270337L, active6, 0L);
				
				
				case 'U':
				case 'u': 
					// Every literal still possible after 'u' at index 3 is longer, so no match
					// test is made.
					return jjMoveStringLiteralDfa4_0(active0, 70385925095424L, active1, 512L, active2, 4611686293305294848L, active3, 144115188612726784L, active4, 524288L, active5, 8388864L, active6, 0L);
				
				
				case 'V':
				case 'v': 
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 16777216L, active2, 2097152L, active3, 1099511627776L, active4, 0L, active5, 167772160L, active6, 268435456L);
				
				
				case 'W':
				case 'w': 
					if ((active1 & 1024L) != 0L)
						return jjStartNfaWithStates_0(3, 74, 171);
					if ((active1 & 2305843009213693952L) != 0L)
						return jjStartNfaWithStates_0(3, 125, 171);
					// Only word 0 bit 14, kind 14, continues past 'w'.
					return jjMoveStringLiteralDfa4_0(active0, 16384L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
				
				
				case 'X':
				case 'x': 
					// Only word 6 bit 21, kind 405, continues after 'x'. Dfa4 returns that kind
					// when the next character is 't'.
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 2097152L);
				
				
				case 'Y':
				case 'y': 
					// 2147483648 is 2^31 in word 3, kind 223. 524288 is 2^19 in word 5, kind 339.
					if ((active3 & 2147483648L) != 0L)
						return jjStartNfaWithStates_0(3, 223, 171);
					if ((active5 & 524288L) != 0L)
						return jjStartNfaWithStates_0(3, 339, 171);
					return jjMoveStringLiteralDfa4_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 288230377225457664L, active6, 8606713920L);
				}
			// Reached by characters with no case label and by digits whose bit test failed. The
			// narrowed sets go to jjStartNfa_0 at position 2, with the eighth word 0L.
			return jjStartNfa_0(2, active0, active1, active2, active3, active4, active5, active6, 0L);
		}
		
		/// <summary>
		/// Handles index 4 with seven old/active pairs, one fewer than the previous step. Its
		/// fallbacks pass 0L for the eighth word.
		/// </summary>
		private int jjMoveStringLiteralDfa4_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6) {
			// Same narrowing as the previous step. When nothing survives, the old sets are handed
			// to jjStartNfa_0 at position 2.
			if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
				return jjStartNfa_0(2, old0, old1, old2, old3, old4, old5, old6, 0L);
			try {
				// Reads the fifth character, index 4, into curChar.
				curChar = input_stream.readChar();
			} catch (System.IO.IOException) {
				// At end of input the narrowed sets are stopped at position 3, and the method
				// returns 4, the characters read so far.
				jjStopStringLiteralDfa_0(3, active0, active1, active2, active3, active4, active5, active6, 0L);
				return 4;
			}
			switch ((System.Char) curChar) {
				
				case ' ': 
					// A space continues a literal here. 2305843009213693952 is 2^61 in word 2,
					// kind 189, one of the bits that the 'h' case of the previous step passed on.
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 0L, active2, 2305843009213693952L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
				
				case '2': 
					// 8796093022208 is 2^43, kind 43. The '4' case tests 2^44, kind 44. Both use
					// state 17 like the digit cases of the previous step.
					if ((active0 & 8796093022208L) != 0L)
						return jjStartNfaWithStates_0(4, 43, 17);
					break;
				
				case '4': 
					if ((active0 & 17592186044416L) != 0L)
						return jjStartNfaWithStates_0(4, 44, 17);
					break;

				case '_': 
					// Only words 3 and 4 have literals that continue with an underscore at this
					// position.
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 0L, active2, 0L, active3, 8196L, active4, 21990232555648L, active5, 0L, active6, 0L);
				
				
				case 'A':
				case 'a': 
					// The negative word-5 constant includes bit 63, kind 383, which the previous
					// step's 'r' case passed on.
					return jjMoveStringLiteralDfa5_0(active0, 36028797018963968L, active1, 18155170357575680L, active2, 1134695999865872L, active3, 68719476736L, active4, 17181983232L, active5, - 9223372036687003648L, active6, 805306368L);
				
				
				case 'B':
				case 'b': 
					// Bit 5 of word 6 is kind 389.
					if ((active6 & 32L) != 0L)
						return jjStartNfaWithStates_0(4, 389, 171);
					return jjMoveStringLiteralDfa5_0(active0, 576460752303423488L, active1, 0L, active2, 9007199254741120L, active3, 32L, active4, 0L, active5, 0L, active6, 10240L);
				
				
				case 'C':
				case 'c': 
					if ((active0 & 4398046511104L) != 0L)
						return jjStartNfaWithStates_0(4, 42, 171);
					// The negative word-1 constant includes bit 63, kind 127, passed on by the 'o'
					// case of the previous step.
					return jjMoveStringLiteralDfa5_0(active0, 72057594037927936L, active1, - 9223372036852678656L, active2, 4611686022722355200L, active3, 1048576L, active4, 536870912L, active5, 1073745920L, active6, 6L);
				
				
				case 'D':
				case 'd': 
					// 288230376151711744 is 2^58 in word 2, kind 186. Bit 47 of word 5 is kind
					// 367.
					if ((active2 & 288230376151711744L) != 0L)
						return jjStartNfaWithStates_0(4, 186, 171);
					if ((active5 & 140737488355328L) != 0L)
						return jjStartNfaWithStates_0(4, 367, 171);
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 134217728L, active2, 576460752303423488L, active3, 0L, active4, 0L, active5, 2149580800L, active6, 0L);
				
				
				case 'E':
				case 'e': 
					// Kind 58 is recorded when bit 58 of word 0 is set. Since the rest is an
					// else-if chain, none of the later complete-match tests run in that case.
					if ((active0 & 288230376151711744L) != 0L) {
						jjmatchedKind = 58;
						jjmatchedPos = 4;
					}
					else if ((active1 & 32768L) != 0L)
						return jjStartNfaWithStates_0(4, 79, 171);
					else if ((active1 & 288230376151711744L) != 0L)
						return jjStartNfaWithStates_0(4, 122, 171);
					else if ((active2 & 268435456L) != 0L)
						return jjStartNfaWithStates_0(4, 156, 171);
					else if ((active4 & 65536L) != 0L)
						return jjStartNfaWithStates_0(4, 272, 171);
					else if ((active4 & 268435456L) != 0L)
						return jjStartNfaWithStates_0(4, 284, 171);
					else if ((active4 & 34359738368L) != 0L)
						return jjStartNfaWithStates_0(4, 291, 171);
					else if ((active4 & 72057594037927936L) != 0L)
						return jjStartNfaWithStates_0(4, 312, 171);
					else if ((active4 & 2305843009213693952L) != 0L)
						return jjStartNfaWithStates_0(4, 317, 171);
					else if ((active4 & 4611686018427387904L) != 0L)
						return jjStartNfaWithStates_0(4, 318, 171);
					else if ((active5 & 536870912L) != 0L)
						return jjStartNfaWithStates_0(4, 349, 171);
					else if ((active6 & 1024L) != 0L)
						return jjStartNfaWithStates_0(4, 394, 171);
					else if ((active6 & 262144L) != 0L)
						return jjStartNfaWithStates_0(4, 402, 171);
					// When no test returned, the 'e' continuation masks are passed on.
					return jjMoveStringLiteralDfa5_0(active0, 16384L, active1, 36310290249286144L, active2, 20270604961972224L, active3, 142399657492480L, active4, 8589934848L, active5, 290271094932480L, active6, 0L);
				
				
				case 'F':
				case 'f': 
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 0L, active2, 4227072L, active3, 2162688L, active4, 134217728L, active5, 0L, active6, 0L);
				
				
				case 'G':
				case 'g': 
					// Bit 2 of word 4 is kind 258.
					if ((active4 & 4L) != 0L)
						return jjStartNfaWithStates_0(4, 258, 171);
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 1L, active2, 2147483660L, active3, 0L, active4, 2147483648L, active5, 34359738368L, active6, 4328521728L);
				
				
				case 'H':
				case 'h': 
					if ((active3 & 36028797018963968L) != 0L)
						return jjStartNfaWithStates_0(4, 247, 171);
					// Kind 282 is only recorded, so the 'h' continuation masks are still tried.
					if ((active4 & 67108864L) != 0L) {
						jjmatchedKind = 282;
						jjmatchedPos = 4;
					}
					return jjMoveStringLiteralDfa5_0(active0, 35184372088832L, active1, 576460752303423488L, active2, 0L, active3, 0L, active4, 0L, active5, 6917529027641081856L, active6, 134217728L);
				
				
				case 'I':
				case 'i': 
					if ((active4 & 68719476736L) != 0L)
						return jjStartNfaWithStates_0(4, 292, 171);
					// The negative word-0 constant includes bit 63, kind 63.
					return jjMoveStringLiteralDfa5_0(active0, - 9218868435046367232L, active1, 4503606355034112L, active2, 144256028676988928L, active3, 274882232448L, active4, 572846648592416L, active5, 306244774661464065L, active6, 65600L);
				
				
				case 'K':
				case 'k': 
					// Bit 17 of word 0 is kind 17. When it is recorded, the else branch for kind
					// 162 is not tested.
					if ((active0 & 131072L) != 0L) {
						jjmatchedKind = 17;
						jjmatchedPos = 4;
					}
					else if ((active2 & 17179869184L) != 0L)
						return jjStartNfaWithStates_0(4, 162, 171);
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 0L, active2, 0L, active3, 512L, active4, 0L, active5, 0L, active6, 0L);
				
				
				case 'L':
				case 'l': 
					// 1024 is 2^10 in word 4, kind 266.
					if ((active4 & 1024L) != 0L)
						return jjStartNfaWithStates_0(4, 266, 171);
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 67108864L, active2, 1153204079095185984L, active3, 13194139533312L, active4, 576460752311812096L, active5, 154248287242682560L, active6, 256L);
				
				
				case 'M':
				case 'm': 
					return jjMoveStringLiteralDfa5_0(active0, 1074790400L, active1, 9007199254740992L, active2, 67108864L, active3, 262144L, active4, 2251799813685248L, active5, 70368744178192L, active6, 0L);
				
				
				case 'N':
				case 'n': 
					// Bit 6 of word 1 is kind 70.
					if ((active1 & 64L) != 0L)
						return jjStartNfaWithStates_0(4, 70, 171);
					return jjMoveStringLiteralDfa5_0(active0, 2305843077933236224L, active1, 1224979107234709504L, active2, 526336L, active3, 0L, active4, 140737488355392L, active5, 36028797287399456L, active6, 0L);
				
				
				case 'O':
				case 'o': 
					// -9223372036854775808 is bit 63 of word 2 alone, kind 191. Together with the
					// 'h' and ' ' cases, this traces how that kind narrows position by position.
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 0L, active2, - 9223372036854775808L, active3, 18577348462903296L, active4, 137438961664L, active5, 576460752303423488L, active6, 16L);
				
				
				case 'P':
				case 'p': 
					// 17179869184 is 2^34, kind 34, which is recorded before the 'p' continuation.
					if ((active0 & 17179869184L) != 0L) {
						jjmatchedKind = 34;
						jjmatchedPos = 4;
					}
					return jjMoveStringLiteralDfa5_0(active0, 268435456L, active1, 70368744177664L, active2, 0L, active3, 70369281048592L, active4, 0L, active5, 256L, active6, 0L);
				
				
				case 'R':
				case 'r': 
					// Eight independent return tests. Bit 11 of word 0 (kind 11) is checked first,
					// and bit 0 of word 6 (kind 384) last.
					if ((active0 & 2048L) != 0L)
						return jjStartNfaWithStates_0(4, 11, 171);
					if ((active0 & 2251799813685248L) != 0L)
						return jjStartNfaWithStates_0(4, 51, 171);
					if ((active1 & 4611686018427387904L) != 0L)
						return jjStartNfaWithStates_0(4, 126, 171);
					if ((active2 & 16777216L) != 0L)
						return jjStartNfaWithStates_0(4, 152, 171);
					if ((active2 & 137438953472L) != 0L)
						return jjStartNfaWithStates_0(4, 165, 171);
					if ((active3 & 2305843009213693952L) != 0L)
						return jjStartNfaWithStates_0(4, 253, 171);
					if ((active4 & 2L) != 0L)
						return jjStartNfaWithStates_0(4, 257, 171);
					if ((active6 & 1L) != 0L)
						return jjStartNfaWithStates_0(4, 384, 171);
					return jjMoveStringLiteralDfa5_0(active0, 70643622084608L, active1, 610228953483266L, active2, 274877906945L, active3, 72057594038458633L, active4, 1221603597981323264L, active5, 35184372219904L, active6, 3221258240L);
				
				
				case 'S':
				case 's': 
					// Bit 33 of word 6 is kind 417, the highest kind tested in either method.
					if ((active2 & 35184372088832L) != 0L)
						return jjStartNfaWithStates_0(4, 173, 171);
					if ((active3 & 144115188075855872L) != 0L)
						return jjStartNfaWithStates_0(4, 249, 171);
					if ((active3 & 576460752303423488L) != 0L)
						return jjStartNfaWithStates_0(4, 251, 171);
					if ((active6 & 8589934592L) != 0L)
						return jjStartNfaWithStates_0(4, 417, 171);
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 146366987890589696L, active2, 0L, active3, 268435520L, active4, 524288L, active5, 0L, active6, 0L);
				
				
				case 'T':
				case 't': 
					// The return tests run first. Kind 360 is recorded only when none of them
					// fired, and then kind 405 is not tested.
					if ((active1 & 8388608L) != 0L)
						return jjStartNfaWithStates_0(4, 87, 171);
					if ((active2 & 536870912L) != 0L)
						return jjStartNfaWithStates_0(4, 157, 171);
					if ((active2 & 2199023255552L) != 0L)
						return jjStartNfaWithStates_0(4, 169, 171);
					if ((active3 & 2199023255552L) != 0L)
						return jjStartNfaWithStates_0(4, 233, 171);
					if ((active3 & 17592186044416L) != 0L)
						return jjStartNfaWithStates_0(4, 236, 171);
					if ((active3 & 281474976710656L) != 0L)
						return jjStartNfaWithStates_0(4, 240, 171);
					if ((active5 & 16384L) != 0L)
						return jjStartNfaWithStates_0(4, 334, 171);
					if ((active5 & 1099511627776L) != 0L) {
						jjmatchedKind = 360;
						jjmatchedPos = 4;
					}
					else if ((active6 & 2097152L) != 0L)
						return jjStartNfaWithStates_0(4, 405, 171);
					return jjMoveStringLiteralDfa5_0(active0, 144965632L, active1, 4398046511232L, active2, 69632L, active3, 0L, active4, 70368749420544L, active5, 6605659701248L, active6, 20971648L);
				
				
				case 'U':
				case 'u': 
					// Every literal still possible after 'u' here is longer, so the masks are
					// passed on without a match test.
					return jjMoveStringLiteralDfa5_0(active0, 4194304L, active1, 33554432L, active2, 36046939095040002L, active3, 0L, active4, 281474976710656L, active5, 72057594037927936L, active6, 8392704L);
				
				
				case 'W':
				case 'w': 
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 1125899906842624L, active2, 0L, active3, 32768L, active4, 0L, active5, 65536L, active6, 0L);
				
				
				case 'X':
				case 'x': 
					// 4294967296 is 2^32 in word 4, kind 288, which is recorded and then
					// continued.
					if ((active4 & 4294967296L) != 0L) {
						jjmatchedKind = 288;
						jjmatchedPos = 4;
					}
					return jjMoveStringLiteralDfa5_0(active0, 0L, active1, 8192L, active2, 16384L, active3, 0L, active4, 0L, active5, 67108876L, active6, 0L);
				
				
				case 'Y':
				case 'y': 
					// 72057594037927936 is 2^56 in word 2, kind 184. Bit 51 of word 5 is kind 371.
					if ((active2 & 72057594037927936L) != 0L)
						return jjStartNfaWithStates_0(4, 184, 171);
					if ((active5 & 2251799813685248L) != 0L)
						return jjStartNfaWithStates_0(4, 371, 171);
					return jjMoveStringLiteralDfa5_0(active0, 512L, active1, 131072L, active2, 0L, active3, 1026L, active4, 0L, active5, 0L, active6, 0L);
				}
			// Characters with no case, such as 'J', 'Q', 'V' or 'Z', and failed digit tests reach
			// this fallback at position 3.
			return jjStartNfa_0(3, active0, active1, active2, active3, active4, active5, active6, 0L);
		}
	}
}
