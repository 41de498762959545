/*
 * Continues matching fixed keyword and literal tokens at input positions 5 and 6, with letters
 * matched without regard to case. Each step reads one character and narrows seven 64-bit masks of
 * still-possible token kinds, where bit b of word N stands for kind 64*N+b. It then finishes a
 * token, records a provisional match, or passes narrowed masks on. jjMoveStringLiteralDfa5_0 hands
 * its survivors to jjMoveStringLiteralDfa6_0, which hands its survivors to
 * jjMoveStringLiteralDfa7_0; when no candidate is left or a character fits no literal, control
 * goes to jjStartNfa_0. The steps share curChar, input_stream, jjmatchedKind and jjmatchedPos, so
 * each reads where the step before it stopped.
 */
using System.IO;

namespace com.zenvatix.swissqlapi.sql.parser
{
	/// <summary> Token Manager.
	/// 
	/// </summary>
	public partial class ALLSQLTokenManager : ALLSQLConstants
	{
		         /// <summary>
		         /// Step for the character at position 5. Each oldN argument holds the kinds still
		         /// alive after position 4, and each activeN holds the kinds the caller lets
		         /// continue after the character it just matched. For example, bit 41 of word 5
		         /// (2199023255552 = 2^41) is kind 5*64+41 = 361. The result is whatever the helper
		         /// it ends in returns, or 5 at end of input.
		         /// </summary>
		         private int jjMoveStringLiteralDfa5_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6){
                  // Each activeN is intersected with its oldN in place, so only kinds that were
                  // alive and also fit the last character remain; the single OR tests all seven
                  // words for zero at once. If nothing survives, jjStartNfa_0 gets position 3 with
                  // the old masks, and the trailing 0L fills its eighth mask argument.
                  if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
                     return jjStartNfa_0(3, old0, old1, old2, old3, old4, old5, old6, 0L);
                  // The character goes into the shared curChar field, which the switch below
                  // reads.
                  try { curChar = input_stream.readChar(); }
                  catch(System.IO.IOException e) {
                     // A read failure ends the step: the narrowed masks are reported at position 4
                     // and the method returns 5, one more than that position, without testing any
                     // kind.
                     jjStopStringLiteralDfa_0(4, active0, active1, active2, active3, active4, active5, active6, 0L);
                     return 5;
                  }
                  // Letter cases come in pairs of codes, such as 65 'A' with 97 'a', which makes
                  // keywords case-insensitive; 52 '4', 56 '8' and 95 '_' have one code each. Codes
                  // with no case here, and cases that break, reach the fallback after the switch.
                  switch((int)curChar)
                  {
                    case 52:
                        // A '4' completes kind 361 only if bit 41 of active5 survived. The digit
                        // cases pass state 17, where the letter cases pass 171.
                        if ((active5 & 2199023255552L) != 0L)
                           return jjStartNfaWithStates_0(5, 361, 17);
                        break;
                    case 56:
                        if ((active5 & 4398046511104L) != 0L)
                           return jjStartNfaWithStates_0(5, 362, 17);
                        break;
                    case 95:
                       // An underscore completes nothing at this position; it only carries kinds
                       // in words 1 and 3 forward, and the next step intersects them again.
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 1125899906842624L, active2, 0L, active3, 1024L, active4, 0L, active5, 0L, active6, 0L);
                    case 65:
                    case 97:
                       // Masks can be negative when bit 63 is set: -9223301668109484032 includes
                       // the sign bit of word 1, so kind 64+63 = 127 is among the kinds continued
                       // after an 'A'.
                       return jjMoveStringLiteralDfa6_0(active0, 2882374131335036928L, active1, -9223301668109484032L, active2, 9007203549708288L, active3, 0L, active4, 1206964700269512704L, active5, 6917880871364329985L, active6, 134217728L);
                    case 66:
                    case 98:
                        // Kind 388 is bit 4 of active6 (6*64+4); if it is not alive, break sends a
                        // 'B' to the fallback.
                        if ((active6 & 16L) != 0L)
                           return jjStartNfaWithStates_0(5, 388, 171);
                        break;
                    case 67:
                    case 99:
                        // At most one kind completes per character. The else-if chain tests bits
                        // in ascending kind order, so if both kind 96 (bit 32 of active1) and kind
                        // 209 (bit 17 of active3) are alive, kind 96 is returned.
                        if ((active1 & 4294967296L) != 0L)
                           return jjStartNfaWithStates_0(5, 96, 171);
                        else if ((active3 & 131072L) != 0L)
                           return jjStartNfaWithStates_0(5, 209, 171);
                        // If no completing bit is set, the 'C' still continues with these masks.
                        // The next step ANDs them with the current active words, so a kind
                        // survives only if it is in both.
                        return jjMoveStringLiteralDfa6_0(active0, 36028797018963968L, active1, 1073741824L, active2, 4398046773248L, active3, 274877906944L, active4, 0L, active5, -9223372036854775776L, active6, 0L);
                    case 68:
                    case 100:
                        if ((active2 & 8589934592L) != 0L)
                           return jjStartNfaWithStates_0(5, 161, 171);
                        else if ((active3 & 4294967296L) != 0L)
                           return jjStartNfaWithStates_0(5, 224, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 281474976710656L, active2, 0L, active3, 8796093022208L, active4, 137438969856L, active5, 65536L, active6, 256L);
                    case 69:
                    case 101:
                        // The chain for 'E' is the longest at this position, and it is checked in
                        // ascending kind order from 18 (bit 18 of active0) up to 373.
                        if ((active0 & 262144L) != 0L)
                           return jjStartNfaWithStates_0(5, 18, 171);
                        else if ((active0 & 8388608L) != 0L)
                           return jjStartNfaWithStates_0(5, 23, 171);
                        else if ((active0 & 268435456L) != 0L)
                           return jjStartNfaWithStates_0(5, 28, 171);
                        else if ((active1 & 128L) != 0L)
                           return jjStartNfaWithStates_0(5, 71, 171);
                        else if ((active1 & 67108864L) != 0L)
                           return jjStartNfaWithStates_0(5, 90, 171);
                        else if ((active1 & 36028797018963968L) != 0L)
                           return jjStartNfaWithStates_0(5, 119, 171);
                        else if ((active1 & 72057594037927936L) != 0L)
                           return jjStartNfaWithStates_0(5, 120, 171);
                        else if ((active1 & 1152921504606846976L) != 0L)
                           return jjStartNfaWithStates_0(5, 124, 171);
                        else if ((active2 & 1L) != 0L)
                           return jjStartNfaWithStates_0(5, 128, 171);
                        else if ((active2 & 4L) != 0L)
                        {
                           // Kind 130 (bit 2 of active2, 128+2) is recorded as the match so far at
                           // position 5 instead of being returned. Control then drops to the
                           // continuation call, so a longer literal sharing these characters can
                           // still replace it.
                           jjmatchedKind = 130;
                           jjmatchedPos = 5;
                        }
                        else if ((active2 & 512L) != 0L)
                           return jjStartNfaWithStates_0(5, 137, 171);
                        else if ((active2 & 67108864L) != 0L)
                           return jjStartNfaWithStates_0(5, 154, 171);
                        else if ((active2 & 1099511627776L) != 0L)
                           return jjStartNfaWithStates_0(5, 168, 171);
                        else if ((active2 & 17592186044416L) != 0L)
                           return jjStartNfaWithStates_0(5, 172, 171);
                        else if ((active3 & 8L) != 0L)
                        {
                           // The same recording is done for kind 195 (bit 3 of active3, 192+3):
                           // jjmatchedKind and jjmatchedPos are set and the step continues.
                           jjmatchedKind = 195;
                           jjmatchedPos = 5;
                        }
                        else if ((active4 & 140737488355328L) != 0L)
                           return jjStartNfaWithStates_0(5, 303, 171);
                        else if ((active5 & 9007199254740992L) != 0L)
                           return jjStartNfaWithStates_0(5, 373, 171);
                        // This line is reached when no bit in the chain matched, and also after
                        // either recording branch; any branch that returns skips it.
                        return jjMoveStringLiteralDfa6_0(active0, 35184372170752L, active1, 721138890332700672L, active2, 5764607525181722632L, active3, 524290L, active4, 1202865759322112L, active5, 36507222016L, active6, 4315938816L);
                    case 71:
                    case 103:
                        // 68719476736 is 2^36 in word 0, so this is kind 36.
                        if ((active0 & 68719476736L) != 0L)
                           return jjStartNfaWithStates_0(5, 36, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 2147483648L, active1, 140737488355328L, active2, 0L, active3, 128L, active4, 19344130048L, active5, 0L, active6, 0L);
                    case 72:
                    case 104:
                       // After an 'H', only bit 29 of word 4 and bits 1 and 2 of word 6 (kinds
                       // 285, 385 and 386) go on.
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 536870912L, active5, 0L, active6, 6L);
                    case 73:
                    case 105:
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 4398046513154L, active2, 612771024433840128L, active3, 539230240L, active4, 17592187097280L, active5, 144150372452139216L, active6, 128L);
                    case 75:
                    case 107:
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 0L, active2, 0L, active3, 8192L, active4, 0L, active5, 0L, active6, 0L);
                    case 76:
                    case 108:
                        if ((active4 & 512L) != 0L)
                           return jjStartNfaWithStates_0(5, 265, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 4194304L, active1, 18014398526259200L, active2, 4194432L, active3, 4194304L, active4, 576460752303423488L, active5, 1241518080L, active6, 10240L);
                    case 77:
                    case 109:
                        if ((active1 & 17179869184L) != 0L)
                           return jjStartNfaWithStates_0(5, 98, 171);
                        else if ((active2 & 549755813888L) != 0L)
                           return jjStartNfaWithStates_0(5, 167, 171);
                        // Kinds 98 (bit 34 of active1) and 167 (bit 39 of active2) complete on
                        // 'M'; otherwise kinds in words 1, 3, 5 and 6 continue.
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 9007199254749184L, active2, 0L, active3, 64L, active4, 0L, active5, 73183493961555968L, active6, 8392704L);
                    case 78:
                    case 110:
                        if ((active0 & 1048576L) != 0L)
                           return jjStartNfaWithStates_0(5, 20, 171);
                        else if ((active3 & 18014398509481984L) != 0L)
                           return jjStartNfaWithStates_0(5, 246, 171);
                        else if ((active4 & 8192L) != 0L)
                           return jjStartNfaWithStates_0(5, 269, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 4503599660924928L, active1, 268435456L, active2, 18155410875753472L, active3, 558362542080L, active4, 1100585369600L, active5, 864691128463523840L, active6, 33620032L);
                    case 79:
                    case 111:
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 2296881940004864L, active2, 65600L, active3, 4398046615808L, active4, 0L, active5, 0L, active6, 0L);
                    case 80:
                    case 112:
                        if ((active2 & 1125899906842624L) != 0L)
                           return jjStartNfaWithStates_0(5, 178, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 0L, active2, 2305843009213693952L, active3, 4L, active4, 2251799813685248L, active5, 32768L, active6, 0L);
                    case 82:
                    case 114:
                        if ((active5 & 8796093022208L) != 0L)
                           return jjStartNfaWithStates_0(5, 363, 171);
                        else if ((active6 & 536870912L) != 0L)
                           return jjStartNfaWithStates_0(5, 413, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 2097152L, active1, 1L, active2, 8796095119362L, active3, 564049465049105L, active4, 2097408L, active5, 8590066688L, active6, 268435456L);
                    case 83:
                    case 115:
                        if ((active0 & 134217728L) != 0L)
                           return jjStartNfaWithStates_0(5, 27, 171);
                        else if ((active1 & 512L) != 0L)
                           return jjStartNfaWithStates_0(5, 73, 171);
                        else if ((active1 & 131072L) != 0L)
                           return jjStartNfaWithStates_0(5, 81, 171);
                        else if ((active1 & 134217728L) != 0L)
                           return jjStartNfaWithStates_0(5, 91, 171);
                        else if ((active5 & 256L) != 0L)
                           return jjStartNfaWithStates_0(5, 328, 171);
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 0L, active2, 2251799813685248L, active3, 72057594037928448L, active4, 9578953891119104L, active5, 18014398509481984L, active6, 0L);
                    case 84:
                    case 116:
                        if ((active0 & 274877906944L) != 0L)
                           return jjStartNfaWithStates_0(5, 38, 171);
                        else if ((active0 & 72057594037927936L) != 0L)
                        {
                           // Kind 56 is bit 56 of active0 and is recorded, not returned. The
                           // continuation below passes 0L for word 0, so kind 56 cannot grow
                           // further, but kinds in other words can; that is why the step goes on
                           // instead of returning.
                           jjmatchedKind = 56;
                           jjmatchedPos = 5;
                        }
                        else if ((active1 & 34359738368L) != 0L)
                           return jjStartNfaWithStates_0(5, 99, 171);
                        else if ((active2 & 2048L) != 0L)
                           return jjStartNfaWithStates_0(5, 139, 171);
                        else if ((active2 & 34359738368L) != 0L)
                           return jjStartNfaWithStates_0(5, 163, 171);
                        else if ((active3 & 70368744177664L) != 0L)
                           return jjStartNfaWithStates_0(5, 238, 171);
                        else if ((active3 & 140737488355328L) != 0L)
                           return jjStartNfaWithStates_0(5, 239, 171);
                        else if ((active4 & 32L) != 0L)
                        {
                           // Kind 261 (bit 5 of active4, 256+5) is recorded the same way before
                           // the 'T' continuation.
                           jjmatchedKind = 261;
                           jjmatchedPos = 5;
                        }
                        else if ((active4 & 4503599627370496L) != 0L)
                           return jjStartNfaWithStates_0(5, 308, 171);
                        else if ((active5 & 36028797018963968L) != 0L)
                           return jjStartNfaWithStates_0(5, 375, 171);
                        // After a 'T' the continuation covers words 1 to 5; word 0 and word 6 are
                        // cleared.
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 4503599660924928L, active2, 144115256828903440L, active3, 68988960768L, active4, 281474976710656L, active5, 12L, active6, 0L);
                    case 85:
                    case 117:
                       // After a 'U', only bit 63 of word 2 (kind 191) and bit 23 of word 4
                       // continue. Kind 191 completes if the next character is 'T'.
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 0L, active2, -9223372036854775808L, active3, 0L, active4, 8388608L, active5, 0L, active6, 0L);
                    case 86:
                    case 118:
                       return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 2199023255552L, active2, 0L, active3, 0L, active4, 0L, active5, 335544320L, active6, 3221225472L);
                    case 89:
                    case 121:
                        if ((active2 & 32768L) != 0L)
                           return jjStartNfaWithStates_0(5, 143, 171);
                        else if ((active5 & 1048576L) != 0L)
                           return jjStartNfaWithStates_0(5, 340, 171);
                        else if ((active6 & 32768L) != 0L)
                           return jjStartNfaWithStates_0(5, 399, 171);
                        // A 'Y' that completes nothing here keeps only kind 97 (bit 33 of word 1).
                        // The next step completes it on an 'M'.
                        return jjMoveStringLiteralDfa6_0(active0, 0L, active1, 8589934592L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
                    case 90:
                    case 122:
                       // After a 'Z', only bits 63 and 9 of word 0 continue, since
                       // -9223372036854775296 is the sign bit plus 512. The next step completes
                       // kind 9 or kind 63 on an 'E'.
                       return jjMoveStringLiteralDfa6_0(active0, -9223372036854775296L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
                  }
                  // This fallback handles codes outside the switch and the cases that broke out:
                  // jjStartNfa_0 gets position 4 and the masks narrowed at entry.
                  return jjStartNfa_0(4, active0, active1, active2, active3, active4, active5, active6, 0L);
               }
		/// <summary>
		/// Step for the character at position 6, using the same mask layout and ending in
		/// jjMoveStringLiteralDfa7_0. In its chains the state passed is 171 throughout.
		/// </summary>
		private int jjMoveStringLiteralDfa6_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
		{
			// If the intersection is empty, jjStartNfa_0 gets position 4 and the masks as the
			// previous step passed them.
			if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
				return jjStartNfa_0(4, old0, old1, old2, old3, old4, old5, old6, 0L);
			try { curChar = input_stream.readChar(); }
			catch (System.IO.IOException e)
			{
				// At end of input after six characters, the masks are reported at position 5 and
				// the method returns 6.
				jjStopStringLiteralDfa_0(5, active0, active1, active2, active3, active4, active5, active6, 0L);
				return 6;
			}
			// Here the default label sits inside the switch, so every code returns from within it.
			switch((int)curChar)
			{
				
				// An underscore at position 6 only continues kinds in words 1, 3, 4 and 5; none
				// completes here.
				case 95:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 844424930131968L, active2, 0L, active3, 1048576L, active4, 2199023255552L, active5, 1024L, active6, 0L);
				
				case 65: 
				// 68719476736 is 2^36 in word 3, so kind 192+36 = 228 completes on an 'A'.
				case 97:  if ((active3 & 68719476736L) != 0L)
					return jjStartNfaWithStates_0(6, 228, 171);
				return jjMoveStringLiteralDfa7_0(active0, 2097152L, active1, 268437504L, active2, 576460752303423488L, active3, 562950221856832L, active4, 0L, active5, 576460761229041664L, active6, 3221291270L);
				
				case 66: 
				case 98:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 4096L);
				
				case 67: 
				case 99:  if ((active3 & 262144L) != 0L)
					return jjStartNfaWithStates_0(6, 210, 171);
				else if ((active5 & 35184372088832L) != 0L)
					return jjStartNfaWithStates_0(6, 365, 171);
				return jjMoveStringLiteralDfa7_0(active0, 33554432L, active1, 1048576L, active2, 9007199254741056L, active3, 4398046511104L, active4, 134221824L, active5, 8388608L, active6, 268435456L);
				
				case 68: 
				// Completions for 'D' are tested from word 0 up to word 4 (kinds 16, 123, 190,
				// 193, 275) before the continuation.
				case 100:  if ((active0 & 65536L) != 0L)
					return jjStartNfaWithStates_0(6, 16, 171);
				else if ((active1 & 576460752303423488L) != 0L)
					return jjStartNfaWithStates_0(6, 123, 171);
				else if ((active2 & 4611686018427387904L) != 0L)
					return jjStartNfaWithStates_0(6, 190, 171);
				else if ((active3 & 2L) != 0L)
					return jjStartNfaWithStates_0(6, 193, 171);
				else if ((active4 & 524288L) != 0L)
					return jjStartNfaWithStates_0(6, 275, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 1125899906842626L, active2, 134217728L, active3, 0L, active4, 1099511627776L, active5, 4194304L, active6, 0L);
				
				case 69: 
				// The first test, bit 9 of active0 (512), and the later sign-bit test for kind 63
				// end the paths that a 'Z' started in the previous step. The chain still runs in
				// ascending kind order: 9, 55, 63 and upward.
				case 101:  if ((active0 & 512L) != 0L)
					return jjStartNfaWithStates_0(6, 9, 171);
				else if ((active0 & 36028797018963968L) != 0L)
					return jjStartNfaWithStates_0(6, 55, 171);
				else if ((active0 & -9223372036854775808L) != 0L)
					return jjStartNfaWithStates_0(6, 63, 171);
				else if ((active1 & 33554432L) != 0L)
					return jjStartNfaWithStates_0(6, 89, 171);
				else if ((active2 & 2L) != 0L)
					return jjStartNfaWithStates_0(6, 129, 171);
				else if ((active2 & 16L) != 0L)
					return jjStartNfaWithStates_0(6, 132, 171);
				else if ((active2 & 128L) != 0L)
					return jjStartNfaWithStates_0(6, 135, 171);
				else if ((active2 & 144115188075855872L) != 0L)
					return jjStartNfaWithStates_0(6, 185, 171);
				else if ((active3 & 4194304L) != 0L)
					return jjStartNfaWithStates_0(6, 214, 171);
				else if ((active4 & 16384L) != 0L)
					return jjStartNfaWithStates_0(6, 270, 171);
				else if ((active4 & 262144L) != 0L)
					return jjStartNfaWithStates_0(6, 274, 171);
				else if ((active4 & 536870912L) != 0L)
					return jjStartNfaWithStates_0(6, 285, 171);
				else if ((active4 & 17179869184L) != 0L)
					return jjStartNfaWithStates_0(6, 290, 171);
				else if ((active4 & 137438953472L) != 0L)
					return jjStartNfaWithStates_0(6, 293, 171);
				else if ((active4 & 281474976710656L) != 0L)
					return jjStartNfaWithStates_0(6, 304, 171);
				else if ((active4 & 9007199254740992L) != 0L)
					return jjStartNfaWithStates_0(6, 309, 171);
				else if ((active5 & 4096L) != 0L)
					return jjStartNfaWithStates_0(6, 332, 171);
				else if ((active5 & 1073741824L) != 0L)
					return jjStartNfaWithStates_0(6, 350, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 142936528388096L, active2, 0L, active3, 72057594037936129L, active4, 576460752303423488L, active5, 16875532L, active6, 33554432L);
				
				case 70: 
				case 102:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 2097152L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
				
				case 71: 
				case 103:  if ((active2 & 8192L) != 0L)
					return jjStartNfaWithStates_0(6, 141, 171);
				else if ((active2 & 140737488355328L) != 0L)
					return jjStartNfaWithStates_0(6, 175, 171);
				else if ((active4 & 1073741824L) != 0L)
					return jjStartNfaWithStates_0(6, 286, 171);
				else if ((active6 & 64L) != 0L)
					return jjStartNfaWithStates_0(6, 390, 171);
				return jjMoveStringLiteralDfa7_0(active0, 4503599627370496L, active1, 70368744177664L, active2, 1024L, active3, 32L, active4, 0L, active5, 0L, active6, 0L);
				
				case 72: 
				case 104:  if ((active2 & 2251799813685248L) != 0L)
					return jjStartNfaWithStates_0(6, 179, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 128L, active4, 0L, active5, 0L, active6, 0L);
				
				case 73: 
				case 105:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 27021597764222976L, active2, 343630938112L, active3, 274877906960L, active4, 2147483648L, active5, 90071992547409920L, active6, 0L);
				
				case 75: 
				case 107:  if ((active2 & 262144L) != 0L)
					return jjStartNfaWithStates_0(6, 146, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 1024L, active4, 0L, active5, 0L, active6, 0L);
				
				case 76: 
				case 108:  if ((active0 & 70368744177664L) != 0L)
					return jjStartNfaWithStates_0(6, 46, 171);
				else if ((active1 & 8192L) != 0L)
					return jjStartNfaWithStates_0(6, 77, 171);
				else if ((active4 & 2048L) != 0L)
					return jjStartNfaWithStates_0(6, 267, 171);
				else if ((active5 & 1L) != 0L)
				{
					// Kind 320 is bit 0 of active5 (5*64+0), which an 'A' at position 5 let
					// continue. An 'L' here records it at position 6 and continues to
					// jjMoveStringLiteralDfa7_0.
					jjmatchedKind = 320;
					jjmatchedPos = 6;
				}
				else if ((active5 & 512L) != 0L)
					return jjStartNfaWithStates_0(6, 329, 171);
				else if ((active5 & 70368744177664L) != 0L)
					return jjStartNfaWithStates_0(6, 366, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 2251799813685248L, active2, 36028797018963968L, active3, 8796095119360L, active4, 1152921504606846976L, active5, 262144L, active6, 0L);
				
				case 77: 
				// Kind 97 (bit 33 of active1) completes here; it is the kind that a 'Y' at
				// position 5 carried forward.
				case 109:  if ((active1 & 8589934592L) != 0L)
					return jjStartNfaWithStates_0(6, 97, 171);
				return jjMoveStringLiteralDfa7_0(active0, 2305843009213693952L, active1, 2097152L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 128L);
				
				case 78: 
				case 110:  if ((active0 & 16384L) != 0L)
					return jjStartNfaWithStates_0(6, 14, 171);
				else if ((active1 & 2147483648L) != 0L)
					return jjStartNfaWithStates_0(6, 95, 171);
				else if ((active4 & 16777216L) != 0L)
				{
					// Kind 280 is bit 24 of active4 (16777216 = 2^24, 256+24), and it is recorded
					// rather than returned.
					jjmatchedKind = 280;
					jjmatchedPos = 6;
				}
				else if ((active5 & 281474976710656L) != 0L)
					return jjStartNfaWithStates_0(6, 368, 171);
				return jjMoveStringLiteralDfa7_0(active0, 2147483648L, active1, 0L, active2, 281474976710656L, active3, 536870912L, active4, 54060787748044928L, active5, 144115188075855872L, active6, 0L);
				
				case 79: 
				case 111:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 1L, active2, 4194304L, active3, 0L, active4, 0L, active5, 1125899906842624L, active6, 4294977536L);
				
				case 80: 
				case 112:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 8589934592L, active5, 0L, active6, 0L);
				
				case 82: 
				case 114:  if ((active2 & 2147483648L) != 0L)
					return jjStartNfaWithStates_0(6, 159, 171);
				else if ((active4 & 70368744177664L) != 0L)
				{
					// Kind 302 is bit 46 of active4 (256+46), and it is recorded, then possibly
					// overtaken by a longer literal.
					jjmatchedKind = 302;
					jjmatchedPos = 6;
				}
				else if ((active5 & 2147483648L) != 0L)
					return jjStartNfaWithStates_0(6, 351, 171);
				else if ((active5 & 34359738368L) != 0L)
					return jjStartNfaWithStates_0(6, 355, 171);
				else if ((active5 & 2305843009213693952L) != 0L)
				{
					// Kind 381 is bit 61 of active5 (320+61); it is reached only if every earlier
					// test in the 'R' chain failed.
					jjmatchedKind = 381;
					jjmatchedPos = 6;
				}
				else if ((active6 & 134217728L) != 0L)
					return jjStartNfaWithStates_0(6, 411, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 2305843009213759488L, active3, 98308L, active4, 2251799817879552L, active5, 4611686018427387936L, active6, 0L);
				
				case 83: 
				case 115:  if ((active0 & 35184372088832L) != 0L)
					return jjStartNfaWithStates_0(6, 45, 171);
				else if ((active2 & 8L) != 0L)
					return jjStartNfaWithStates_0(6, 131, 171);
				return jjMoveStringLiteralDfa7_0(active0, 576460752303423488L, active1, 0L, active2, 0L, active3, 524288L, active4, 1125899915231232L, active5, 192L, active6, 0L);
				
				case 84: 
				// The chain for 'T' covers words 0 to 5. Kind 191 is tested through the sign-bit
				// mask of active2 (128+63), which completes the 'U' path from the previous step.
				case 116:  if ((active0 & 4194304L) != 0L)
					return jjStartNfaWithStates_0(6, 22, 171);
				else if ((active1 & 1073741824L) != 0L)
					return jjStartNfaWithStates_0(6, 94, 171);
				else if ((active1 & 144115188075855872L) != 0L)
					return jjStartNfaWithStates_0(6, 121, 171);
				else if ((active2 & 4398046511104L) != 0L)
					return jjStartNfaWithStates_0(6, 170, 171);
				else if ((active2 & 18014398509481984L) != 0L)
					return jjStartNfaWithStates_0(6, 182, 171);
				else if ((active2 & -9223372036854775808L) != 0L)
					return jjStartNfaWithStates_0(6, 191, 171);
				else if ((active3 & 16384L) != 0L)
					return jjStartNfaWithStates_0(6, 206, 171);
				else if ((active3 & 16777216L) != 0L)
					return jjStartNfaWithStates_0(6, 216, 171);
				else if ((active3 & 8589934592L) != 0L)
					return jjStartNfaWithStates_0(6, 225, 171);
				else if ((active3 & 1099511627776L) != 0L)
					return jjStartNfaWithStates_0(6, 232, 171);
				else if ((active5 & 288230376151711744L) != 0L)
					return jjStartNfaWithStates_0(6, 378, 171);
				// The continuation after 'T' spans all seven words. Two of them, words 1 and 5,
				// use negative masks because bit 63 is among their survivors.
				return jjMoveStringLiteralDfa7_0(active0, 1073741824L, active1, -9218864039180828672L, active2, 1152930304995360768L, active3, 549755813888L, active4, 571746047492096L, active5, -9223372036852678640L, active6, 8388608L);
				
				case 85: 
				case 117:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 512L, active4, 0L, active5, 167772160L, active6, 0L);
				
				case 86: 
				case 118:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 256L, active5, 0L, active6, 0L);
				
				case 87: 
				case 119:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 45079976738816L, active2, 0L, active3, 6400L, active4, 0L, active5, 0L, active6, 0L);
				
				case 88: 
				case 120:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 4096L, active3, 0L, active4, 4398046511104L, active5, 0L, active6, 20971520L);
				
				case 89: 
				case 121:  if ((active4 & 2097152L) != 0L)
					return jjStartNfaWithStates_0(6, 277, 171);
				return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 16384L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
				
				case 90: 
				case 122:  return jjMoveStringLiteralDfa7_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 64L, active5, 0L, active6, 0L);
				// For any other code, jjStartNfa_0 gets position 5 and the masks narrowed at the
				// top of this step.
				default:  return jjStartNfa_0(5, active0, active1, active2, active3, active4, active5, active6, 0L);
				
			}
		}
	}
}
