/*
 * Continues matching fixed keyword literals at character positions 7, 8 and 9 of a token, one
 * method per position, each passing its narrowed candidates to the next. Candidates are kept as
 * seven 64-bit masks, where bit b of activeN stands for token kind 64*N+b. Each step keeps only
 * the kinds present in both the previous step's mask and the one it proposed, then reads one
 * character into curChar and branches on it. A literal that ends there returns through
 * jjStartNfaWithStates_0, while one that may still grow records jjmatchedKind and jjmatchedPos and
 * continues. A dead end goes to jjStartNfa_0, and end of input goes to jjStopStringLiteralDfa_0.
 */
using System.IO;
namespace com.zenvatix.swissqlapi.sql.parser {
public partial class ALLSQLTokenManager : ALLSQLConstants
{
	/// <summary>
	/// Called after the character at index 6 has been read. Each oldN is the set of kinds still
	/// live before that character, and each activeN is the set the previous step proposed for it.
	/// Returns whatever the completing, fallback or next-step call returns, or 7 when input runs
	/// out.
	/// </summary>
	private int jjMoveStringLiteralDfa7_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   // The compound assignments narrow every activeN in place before the OR tests them, so the
	   // later switch sees only kinds that survived both masks. Example: old3 = 0x1 and active3 =
	   // 0x8001 leave active3 = 0x1.
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0)
	      return jjStartNfa_0(5, old0, old1, old2, old3, old4, old5, old6, 0L);
	      // The read sits outside the if and runs on every path that reaches it, because the if
	      // branch already returned.
	      try { curChar = input_stream.readChar(); }
	      catch(System.IO.IOException) {
	      // End of input comes here as an IOException. The surviving masks are handed on with
	      // position 6, the last index actually read, and no further character is inspected.
	      jjStopStringLiteralDfa_0(6, active0, active1, active2, active3, active4, active5, active6, 0L);
	      // The value returned is the index of the character that could not be read.
	      return 7;
	   }
	   // Every letter has an upper-case and a lower-case label on the same body, so keyword
	   // matching ignores case. Symbols such as '_' and '2' have a single label.
	   switch(curChar)
	   {
	      // Digit endings use state 17 instead of the 171 that letter endings use. Bit 62 of
	      // active5 gives kind 5*64+62 = 382.
	      case '2':
	         if ((active5 & 0x4000000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 382, 17);
	         break;
	      case '_':
	         // A bare return means no literal ends at '_'. Each word is passed beside the mask of
	         // kinds that may continue with this character, and the next step intersects the two
	         // pairs.
	         return jjMoveStringLiteralDfa8_0(active0, 0x80000000L, active1, 0x80000000000L, active2, 0L, active3, 0x120L, active4, 0x100000000000L, active5, 0L, active6, 0L);
	      case 'A':
	      case 'a':
	         // Every pair is a live mask followed by the kinds wanted after 'A'. An all-zero
	         // proposal removes that word's kinds from the next step.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x8000000000000L, active2, 0x40L, active3, 0L, active4, 0x200000040L, active5, 0x400000L, active6, 0L);
	      case 'B':
	      case 'b':
	         // Bit 11 of active6 is kind 6*64+11 = 395. A completed literal returns at once, so
	         // later tests in this case are not reached for that input.
	         if ((active6 & 0x800L) != 0L)
	            return jjStartNfaWithStates_0(7, 395, 171);
	         if ((active6 & 0x2000L) != 0L)
	            return jjStartNfaWithStates_0(7, 397, 171);
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0x20000L, active6, 0L);
	      case 'C':
	      case 'c':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0x8000000L, active3, 0x100000000000000L, active4, 0x2000080L, active5, 0L, active6, 0L);
	      case 'D':
	      case 'd':
	         // Bit 0 of active3 gives kind 3*64+0 = 192, and bit 15 (0x8000) gives 207. The first
	         // set bit tested decides the result.
	         if ((active3 & 0x1L) != 0L)
	            return jjStartNfaWithStates_0(7, 192, 171);
	         if ((active3 & 0x8000L) != 0L)
	            return jjStartNfaWithStates_0(7, 207, 171);
	         if ((active6 & 0x2000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 409, 171);
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x3000000000000L, active2, 0L, active3, 0L, active4, 0x20000000000L, active5, 0L, active6, 0L);
	      case 'E':
	      case 'e':
	         // The 'E' case tests many separate kinds. Because each test returns, the order of the
	         // checks matters only when more than one of these bits is set at once.
	         if ((active0 & 0x40000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 30, 171);
	         if ((active0 & 0x800000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 59, 171);
	         if ((active0 & 0x2000000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 61, 171);
	         if ((active1 & 0x2L) != 0L)
	            return jjStartNfaWithStates_0(7, 65, 171);
	         // Bit 63 is the long sign bit. The constant 0x8000000000000000 is too large for long,
	         // so it needs unchecked to become a negative long, and it stands for kind 64+63 =
	         // 127.
	         if ((active1 & unchecked((long)0x8000000000000000L)) != 0L)
	            return jjStartNfaWithStates_0(7, 127, 171);
	         if ((active2 & 0x400L) != 0L)
	            return jjStartNfaWithStates_0(7, 138, 171);
	         if ((active2 & 0x100000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 160, 171);
	         if ((active2 & 0x1000000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 188, 171);
	         if ((active3 & 0x200000L) != 0L)
	            return jjStartNfaWithStates_0(7, 213, 171);
	         if ((active4 & 0x100L) != 0L)
	            return jjStartNfaWithStates_0(7, 264, 171);
	         if ((active5 & 0x200000L) != 0L)
	            return jjStartNfaWithStates_0(7, 341, 171);
	         if ((active5 & 0x800000L) != 0L)
	            return jjStartNfaWithStates_0(7, 343, 171);
	         if ((active5 & 0x2000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 345, 171);
	         if ((active5 & 0x8000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 347, 171);
	         if ((active6 & 0x80L) != 0L)
	            return jjStartNfaWithStates_0(7, 391, 171);
	         // Kinds that did not finish on 'E' but can still grow carry on. Example: 0x30 in
	         // active5 keeps kinds 324 and 325, and 324 ends on 'D' in the next step.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x10400000010000L, active2, 0L, active3, 0x400L, active4, 0x8010000400000L, active5, unchecked((long)0x8000000000000030L), active6, 0x800000L);
	      case 'G':
	      case 'g':
	         if ((active2 & 0x1000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 176, 171);
	         if ((active3 & 0x20000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 221, 171);
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x1000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0x2000L, active6, 0L);
	      case 'H':
	      case 'h':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0x10000000L);
	      case 'I':
	      case 'i':
	         return jjMoveStringLiteralDfa8_0(active0, 0x200000L, active1, 0L, active2, 0x2000080000010000L, active3, 4L, active4, 0x20C0000000000L, active5, 0x200000000L, active6, 0L);
	      case 'K':
	      case 'k':
	         if ((active2 & 0x20000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 181, 171);
	         if ((active3 & 0x40000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 234, 171);
	         // 'K' has no continuation, so an unmatched 'K' breaks to the NFA fallback below.
	         break;
	      case 'L':
	      case 'l':
	         if ((active4 & 0x800000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 315, 171);
	         if ((active5 & 0x800000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 379, 171);
	         // 0xc0001000 in active6 keeps kinds 396, 414 and 415. In the next step 414 and 415 go
	         // on with a space and 396 goes on with 'O'.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x800L, active2, 0x200000L, active3, 0x40L, active4, 0x1000000000000000L, active5, 0x14040000L, active6, 0xc0001000L);
	      case 'M':
	      case 'm':
	         if ((active3 & 0x200L) != 0L)
	            return jjStartNfaWithStates_0(7, 201, 171);
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x200000L, active2, 0L, active3, 0x10010000L, active4, 0L, active5, 0L, active6, 0x100000000L);
	      case 'N':
	      case 'n':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0x4000000000L, active3, 0L, active4, 0x80000000L, active5, 0x10400000100800CL, active6, 0L);
	      case 'O':
	      case 'o':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0x1002080000L, active3, 0x80000000010L, active4, 0L, active5, 0x40000000000000L, active6, 0L);
	      case 'P':
	      case 'p':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x20000000000L, active2, 0x4000L, active3, 0L, active4, 0L, active5, 0x10400L, active6, 0L);
	      case 'R':
	      case 'r':
	         // Unlike the returning tests, this records kind 385 (active6 bit 1) as the best match
	         // so far and still continues. A longer literal with the same start, such as kind 386
	         // ending with '2' in the next step, can then win. If no longer literal matches, the
	         // recorded kind remains.
	         if ((active6 & 0x2L) != 0L)
	         {
	            jjmatchedKind = 385;
	            jjmatchedPos = 7;
	         }
	         // 0x10004 keeps kinds 386 and 400 alive. The next step completes 386 on '2' (with
	         // state 17) and 400 on 'Y'.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x2000000000000L, active4, 0L, active5, 0L, active6, 0x10004L);
	      case 'S':
	      case 's':
	         if ((active0 & 0x10000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 52, 171);
	         if ((active1 & 0x200000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 109, 171);
	         if ((active1 & 0x800000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 111, 171);
	         // This if/else-if chain allows only one outcome. If kind 203 (active3 bit 11) is
	         // recorded, the tests for 204, 231, 306, 310 and 311 are skipped even when their bits
	         // are set, and control falls through to the continuation below.
	         if ((active3 & 0x800L) != 0L)
	         {
	            jjmatchedKind = 203;
	            jjmatchedPos = 7;
	         }
	         else if ((active3 & 0x1000L) != 0L)
	            return jjStartNfaWithStates_0(7, 204, 171);
	         else if ((active3 & 0x8000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 231, 171);
	         else if ((active4 & 0x4000000000000L) != 0L)
	         {
	            // Kind 306 is active4 bit 50 (4*64+50). Like 203, it records a match and continues
	            // instead of returning.
	            jjmatchedKind = 306;
	            jjmatchedPos = 7;
	         }
	         else if ((active4 & 0x40000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 310, 171);
	         else if ((active4 & 0x80000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 311, 171);
	         // Reached after a recorded match or after no test hit. The longer literals proposed
	         // here continue either way.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x10000000000L, active2, 0L, active3, 0x180000L, active4, 0L, active5, 0L, active6, 0L);
	      case 'T':
	      case 't':
	         if ((active0 & 0x2000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 25, 171);
	         if ((active2 & 0x1000L) != 0L)
	            return jjStartNfaWithStates_0(7, 140, 171);
	         if ((active2 & 0x80000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 183, 171);
	         if ((active3 & 0x4000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 230, 171);
	         if ((active4 & 0x1000L) != 0L)
	            return jjStartNfaWithStates_0(7, 268, 171);
	         // The same pattern as 'S': kind 327 (active5 bit 7) is only recorded, and the else-if
	         // chain stops the returning tests below it.
	         if ((active5 & 0x80L) != 0L)
	         {
	            jjmatchedKind = 327;
	            jjmatchedPos = 7;
	         }
	         else if ((active5 & 0x200000000000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 377, 171);
	         else if ((active6 & 0x400000L) != 0L)
	            return jjStartNfaWithStates_0(7, 406, 171);
	         else if ((active6 & 0x1000000L) != 0L)
	            return jjStartNfaWithStates_0(7, 408, 171);
	         // Decimal constants are masks too. 64L is 0x40 in active5 (kind 326), which ends on
	         // 'S' in the next step, and 256L in active6 is kind 392.
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x20000010100000L, active2, 0x800000000000000L, active3, 0x80L, active4, 0x8800000L, active5, 64L, active6, 256L);
	      case 'U':
	      case 'u':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x4000000000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'W':
	      case 'w':
	         if ((active2 & 0x400000L) != 0L)
	            return jjStartNfaWithStates_0(7, 150, 171);
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x1L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'Y':
	      case 'y':
	         // Kind 276 (active4 bit 20) is recorded at index 7, and the 'Y' continuation keeps
	         // kinds 106 and 205 alive.
	         if ((active4 & 0x100000L) != 0L)
	         {
	            jjmatchedKind = 276;
	            jjmatchedPos = 7;
	         }
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x40000000000L, active2, 0L, active3, 0x2000L, active4, 0L, active5, 0L, active6, 0L);
	      case 'Z':
	      case 'z':
	         return jjMoveStringLiteralDfa8_0(active0, 0L, active1, 0x40000000000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      default :
	         break;
	   }
	   // Reached when curChar matches no case or a case breaks. The surviving masks are handed on
	   // with position 6, so no literal is taken to extend past the previous character.
	   return jjStartNfa_0(6, active0, active1, active2, active3, active4, active5, active6, 0L);
	}

	/// <summary>
	/// Runs after index 7 has been consumed, with the same contract as the step before. Its own
	/// read is at index 8, and it returns 8 when input ends.
	/// </summary>
	private int jjMoveStringLiteralDfa8_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   // Intersecting before reading makes a kind survive only if the previous step both had it
	   // live and proposed it for the character just matched.
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0)
	      return jjStartNfa_0(6, old0, old1, old2, old3, old4, old5, old6, 0L);
	      try { curChar = input_stream.readChar(); }
	      catch(System.IO.IOException) {
	      // The position passed is 7, the last index successfully read.
	      jjStopStringLiteralDfa_0(7, active0, active1, active2, active3, active4, active5, active6, 0L);
	      return 8;
	   }
	   switch(curChar)
	   {
	      // A space can be part of a literal. Only kinds 414 and 415 (active6 bits 30 and 31)
	      // continue past it, so multi-word literals are matched here character by character.
	      case ' ':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0xc0000000L);
	      case '2':
	         if ((active6 & 4L) != 0L)
	            return jjStartNfaWithStates_0(8, 386, 17);
	         break;
	      case '_':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x50000000000L, active2, 0L, active3, 0x80L, active4, 0L, active5, 0L, active6, 0L);
	      case 'A':
	      case 'a':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x41020000000000L, active2, 0L, active3, 0x10000L, active4, 0L, active5, 0x20L, active6, 0x10000000L);
	      case 'C':
	      case 'c':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x80000000000L, active4, 0x2080200000000L, active5, 0L, active6, 0L);
	      case 'D':
	      case 'd':
	         if ((active1 & 0x10000L) != 0L)
	            return jjStartNfaWithStates_0(8, 80, 171);
	         if ((active1 & 0x10000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 116, 171);
	         if ((active4 & 0x400000L) != 0L)
	            return jjStartNfaWithStates_0(8, 278, 171);
	         if ((active5 & 0x10L) != 0L)
	            return jjStartNfaWithStates_0(8, 324, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0x8000L, active6, 0L);
	      case 'E':
	      case 'e':
	         if ((active2 & 0x4000L) != 0L)
	            return jjStartNfaWithStates_0(8, 142, 171);
	         if ((active2 & 0x800000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 187, 171);
	         // The 'E' continuation narrows several words at once. 0x100000100 in active6 keeps
	         // kinds 392 and 416, and both continue on 'T' in the next step.
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x11000000L, active2, 0L, active3, 0x80000L, active4, 0x1000000002800000L, active5, 0x4000000012000L, active6, 0x100000100L);
	      case 'G':
	      case 'g':
	         if ((active2 & 0x4000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 166, 171);
	         if ((active4 & 0x80000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 287, 171);
	         break;
	      case 'I':
	      case 'i':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x300800L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'K':
	      case 'k':
	         return jjMoveStringLiteralDfa9_0(active0, 0x80000000L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'L':
	      case 'l':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x140L, active4, 0L, active5, 0x20000L, active6, 0L);
	      case 'M':
	      case 'm':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0x2000000000000000L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'N':
	      case 'n':
	         // Kind 164 (active2 bit 36) is recorded at index 8. The else-if prevents the kind 374
	         // test when 164's bit is set, and the continuation below then keeps longer literals
	         // such as kind 21.
	         if ((active2 & 0x1000000000L) != 0L)
	         {
	            jjmatchedKind = 164;
	            jjmatchedPos = 8;
	         }
	         else if ((active5 & 0x40000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 374, 171);
	         // active0 0x200000 is kind 21, which completes on 'T' at index 9 in the next step.
	         return jjMoveStringLiteralDfa9_0(active0, 0x200000L, active1, 0L, active2, 0x2010000L, active3, 0L, active4, 0L, active5, 0x200000000L, active6, 0L);
	      case 'O':
	      case 'o':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0x8200000L, active3, 0x4L, active4, 0x8000000L, active5, 0x400L, active6, 0x1000L);
	      case 'P':
	      case 'p':
	         if ((active3 & 0x10000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 220, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x4000000000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'R':
	      case 'r':
	         // Same sign-bit constant as before, here for kind 5*64+63 = 383.
	         if ((active5 & unchecked((long)0x8000000000000000L)) != 0L)
	            return jjStartNfaWithStates_0(8, 383, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0x80000L, active3, 0x30L, active4, 0x80L, active5, 0L, active6, 0L);
	      case 'S':
	      case 's':
	         if ((active1 & 0x400000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 110, 171);
	         if ((active3 & 0x2000L) != 0L)
	            return jjStartNfaWithStates_0(8, 205, 171);
	         if ((active5 & 0x40L) != 0L)
	            return jjStartNfaWithStates_0(8, 326, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x80000000000L, active2, 0L, active3, 0L, active4, 0x8040000000000L, active5, 0L, active6, 0L);
	      case 'T':
	      case 't':
	         if ((active3 & 0x100000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 248, 171);
	         if ((active5 & 0x1000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 344, 171);
	         if ((active5 & 0x100000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 376, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x28000000000001L, active2, 0x80000000040L, active3, 0x100000L, active4, 0x100000000040L, active5, 0x40000cL, active6, 0L);
	      case 'U':
	      case 'u':
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0x2000000000000L, active2, 0L, active3, 0L, active4, 0x20000000000L, active5, 0x14000000L, active6, 0L);
	      case 'X':
	      case 'x':
	         if ((active4 & 0x10000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 296, 171);
	         // 0x800000 in active6 keeps only kind 407, which ends with 'T' at index 9.
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0x800000L);
	      case 'Y':
	      case 'y':
	         if ((active3 & 0x2000000000000L) != 0L)
	            return jjStartNfaWithStates_0(8, 241, 171);
	         if ((active5 & 0x40000L) != 0L)
	            return jjStartNfaWithStates_0(8, 338, 171);
	         // Kind 400 completes here after the 'R' continuation at index 7.
	         if ((active6 & 0x10000L) != 0L)
	            return jjStartNfaWithStates_0(8, 400, 171);
	         return jjMoveStringLiteralDfa9_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x400L, active4, 0L, active5, 0L, active6, 0L);
	      default :
	         break;
	   }
	   // The fallback gets position 7 and the masks that survived this step's intersection.
	   return jjStartNfa_0(7, active0, active1, active2, active3, active4, active5, active6, 0L);
	}

	/// <summary>
	/// Last step shown. It reads index 9, hands its survivors to jjMoveStringLiteralDfa10_0, and
	/// returns 9 at end of input.
	/// </summary>
	private int jjMoveStringLiteralDfa9_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   // An empty intersection sends the pre-character masks to jjStartNfa_0 with position 7.
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0)
	      return jjStartNfa_0(7, old0, old1, old2, old3, old4, old5, old6, 0L);
	      try { curChar = input_stream.readChar(); }
	      catch(System.IO.IOException) {
	      // Position 8 is the last character read before input ran out.
	      jjStopStringLiteralDfa_0(8, active0, active1, active2, active3, active4, active5, active6, 0L);
	      return 9;
	   }
	   switch(curChar)
	   {
	      case '_':
	         // After '_' only kinds 114, 198, 202 and 333 continue. 0x440 in active3 is bits 6 and
	         // 10.
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x4000000000000L, active2, 0L, active3, 0x440L, active4, 0L, active5, 0x2000L, active6, 0L);
	      case 'A':
	      case 'a':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0x2000000000000000L, active3, 0x100000L, active4, 0L, active5, 0L, active6, 0L);
	      case 'B':
	      case 'b':
	         if ((active6 & 0x1000L) != 0L)
	            return jjStartNfaWithStates_0(9, 396, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x40000000000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'D':
	      case 'd':
	         if ((active1 & 0x10000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 92, 171);
	         if ((active3 & 0x80000L) != 0L)
	            return jjStartNfaWithStates_0(9, 211, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0x80000000L);
	      case 'E':
	      case 'e':
	         if ((active2 & 0x40L) != 0L)
	            return jjStartNfaWithStates_0(9, 134, 171);
	         if ((active4 & 0x200000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 289, 171);
	         if ((active5 & 0x20000L) != 0L)
	            return jjStartNfaWithStates_0(9, 337, 171);
	         if ((active5 & 0x400000L) != 0L)
	            return jjStartNfaWithStates_0(9, 342, 171);
	         if ((active5 & 0x4000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 346, 171);
	         if ((active5 & 0x10000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 348, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0x80000000L, active1, 0x20000000000000L, active2, 0L, active3, 0x120L, active4, 0x100000000080L, active5, 0x8000L, active6, 0L);
	      case 'G':
	      case 'g':
	         if ((active2 & 0x10000L) != 0L)
	            return jjStartNfaWithStates_0(9, 144, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x60000000000L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      case 'H':
	      case 'h':
	         // Kind 64 is bit 0 of active1. With no continuation, other inputs break to the
	         // fallback.
	         if ((active1 & 0x1L) != 0L)
	            return jjStartNfaWithStates_0(9, 64, 171);
	         break;
	      case 'I':
	      case 'i':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x8080000000000L, active2, 0x80002080000L, active3, 0x10L, active4, 0x40L, active5, 0L, active6, 0L);
	      case 'J':
	      case 'j':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x80L, active4, 0L, active5, 0L, active6, 0L);
	      case 'K':
	      case 'k':
	         if ((active3 & 0x80000000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 235, 171);
	         break;
	      case 'L':
	      case 'l':
	         if ((active2 & 0x8000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 155, 171);
	         if ((active4 & 0x1000000000000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 316, 171);
	         break;
	      case 'N':
	      case 'n':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0x10000L, active6, 0L);
	      case 'O':
	      case 'o':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x100000L, active2, 0L, active3, 0L, active4, 0L, active5, 0x400L, active6, 0L);
	      case 'P':
	      case 'p':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x2010000000000L, active2, 0L, active3, 0L, active4, 0x20000000000L, active5, 0L, active6, 0L);
	      case 'R':
	      case 'r':
	         if ((active4 & 0x8000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 283, 171);
	         if ((active6 & 0x10000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 412, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0x4L, active4, 0x800000L, active5, 0L, active6, 0L);
	      case 'S':
	      case 's':
	         if ((active1 & 0x1000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 88, 171);
	         if ((active4 & 0x2000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 281, 171);
	         // Kind 305 is recorded at index 9 and matching continues. This skips the 307, 322 and
	         // 323 tests and proposes kinds 299 and 325 for the next character.
	         if ((active4 & 0x2000000000000L) != 0L)
	         {
	            jjmatchedKind = 305;
	            jjmatchedPos = 9;
	         }
	         else if ((active4 & 0x8000000000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 307, 171);
	         else if ((active5 & 0x4L) != 0L)
	            return jjStartNfaWithStates_0(9, 322, 171);
	         else if ((active5 & 0x8L) != 0L)
	            return jjStartNfaWithStates_0(9, 323, 171);
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0x80000000000L, active5, 0x20L, active6, 0L);
	      case 'T':
	      case 't':
	         // Kind 21 (active0 bit 21) is recorded rather than returned, so longer literals
	         // proposed below may still replace it. The else-if tests for 85, 208 and 407 run only
	         // when bit 21 is clear.
	         if ((active0 & 0x200000L) != 0L)
	         {
	            jjmatchedKind = 21;
	            jjmatchedPos = 9;
	         }
	         else if ((active1 & 0x200000L) != 0L)
	            return jjStartNfaWithStates_0(9, 85, 171);
	         else if ((active3 & 0x10000L) != 0L)
	            return jjStartNfaWithStates_0(9, 208, 171);
	         else if ((active6 & 0x800000L) != 0L)
	            return jjStartNfaWithStates_0(9, 407, 171);
	         // These continuations cover every live word except active0, whose proposal is zero.
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x1000000000000L, active2, 0L, active3, 0L, active4, 0x40000000000L, active5, 0x200000000L, active6, 0x100000100L);
	      case 'W':
	      case 'w':
	         if ((active2 & 0x200000L) != 0L)
	            return jjStartNfaWithStates_0(9, 149, 171);
	         break;
	      case 'Y':
	      case 'y':
	         if ((active5 & 0x4000000000000L) != 0L)
	            return jjStartNfaWithStates_0(9, 370, 171);
	         // Only kind 414 survives a 'Y' that does not complete kind 370.
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0x40000000L);
	      case 'Z':
	      case 'z':
	         return jjMoveStringLiteralDfa10_0(active0, 0L, active1, 0x800L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
	      default :
	         break;
	   }
	   // The fallback receives position 8 and the masks left after this step's intersection.
	   return jjStartNfa_0(8, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
}
}
