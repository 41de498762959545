/*
 * Continues case-insensitive matching of fixed string literals, one method per step from step 10
 * to step 18, each reading one more character into the shared curChar field from input_stream. The
 * candidate literals travel as seven 64-bit masks, where bit b of word w stands for token kind
 * 64*w+b. Each step ANDs the masks it was given with the ones the previous step selected. It then
 * reads a character and does one of three things: reports a completed literal, passes a narrower
 * set to the next step, or hands the current masks to jjStartNfa_0 when the character fits
 * nothing. From step 17 on, the parameter lists drop the words that earlier steps leave empty.
 */
namespace com.zenvatix.swissqlapi.sql.parser{
public partial class ALLSQLTokenManager : ALLSQLConstants
{
	/// <summary>
	/// Step 10 of the chain. The old* masks are the candidates from before the previous character.
	/// The active* masks are the subset the previous step chose for that character, so their AND is
	/// the set still possible here.
	/// </summary>
	private int jjMoveStringLiteralDfa10_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   // An empty intersection means no literal survived the previous character. Matching then
	   // falls back to jjStartNfa_0 with the older masks and position 8, one below the 9 used on
	   // end of input.
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(8, old0, old1, old2, old3, old4, old5, old6, 0L);
		// Only IOException from readChar is handled here, and the code treats it as the end of
		// input at this step.
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   // On end of input, the surviving masks go to jjStopStringLiteralDfa_0 with position 9,
		   // and the step returns its own number, 10.
		   jjStopStringLiteralDfa_0(9, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 10;
		}
		// Each letter case pairs an ASCII uppercase code with its lowercase code, for example 65
		// 'A' and 97 'a', which differ by 32, so literals match regardless of case. Code 95 is '_'
		// and has no pair.
		switch(curChar)
		{
			// '_' keeps three candidates alive for step 11: active1 bit 49 (562949953421312 =
			// 2^49) and active4 bits 41 and 43 (10995116277760 = 2^43 + 2^41).
			case (char)95:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 562949953421312L, active2, 0L, active3, 0L, active4, 10995116277760L, active5, 0L, active6, 0L);
			case (char)65:
			case (char)97:
				// A set bit here means a literal ends on this character. 281474976710656 is 2^48
				// in word 1, so the kind is 64*1+48 = 112. It goes to jjStartNfaWithStates_0 with
				// position 10 and state 171. The method returns at once, so the longer candidates
				// on the next line are not followed by this chain.
				if ((active1 & 281474976710656L) != 0L)
				   return jjStartNfaWithStates_0(10, 112, 171);
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 4398046511104L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			case (char)68:
			case (char)100:
				if ((active1 & 9007199254740992L) != 0L)
				   return jjStartNfaWithStates_0(10, 117, 171);
				// Without kind 117 (active1 2^53, 64+53), 'D' keeps only active5 bit 16 (65536)
				// for the next step.
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 65536L, active6, 0L);
			case (char)69:
			case (char)101:
				// Kind 325 is active5 bit 5: 32 = 2^5, and 5*64+5 = 325.
				if ((active5 & 32L) != 0L)
				   return jjStartNfaWithStates_0(10, 325, 171);
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 3298534885376L, active2, 0L, active3, 0L, active4, 8388608L, active5, 0L, active6, 1073741824L);
			case (char)73:
			case (char)105:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 4L, active4, 4398046511104L, active5, 0L, active6, 256L);
			case (char)76:
			case (char)108:
				if ((active5 & 1024L) != 0L)
				   return jjStartNfaWithStates_0(10, 330, 171);
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 18014398509481984L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)77:
			case (char)109:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 17592186044544L, active5, 0L, active6, 0L);
			case (char)78:
			case (char)110:
				if ((active1 & 1048576L) != 0L)
				   return jjStartNfaWithStates_0(10, 84, 171);
				// Besides kind 84 (active1 1048576 = 2^20), 'N' continues candidates in three
				// words: active2 34078720 (2^25 + 2^19), active3 bit 8 and active5 bit 15.
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 34078720L, active3, 256L, active4, 0L, active5, 32768L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 2251799813685248L, active2, 8796093022208L, active3, 128L, active4, 64L, active5, 8192L, active6, 0L);
			case (char)82:
			case (char)114:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 1125899906842624L, active2, 2305843009213693952L, active3, 64L, active4, 0L, active5, 0L, active6, 4294967296L);
			case (char)83:
			case (char)115:
				if ((active5 & 8589934592L) != 0L)
				   return jjStartNfaWithStates_0(10, 353, 171);
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 32L, active4, 0L, active5, 0L, active6, 0L);
			case (char)84:
			case (char)116:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 1048592L, active4, 0L, active5, 0L, active6, 0L);
			case (char)87:
			case (char)119:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 0L, active2, 0L, active3, 1024L, active4, 0L, active5, 0L, active6, 0L);
			case (char)89:
			case (char)121:
				return jjMoveStringLiteralDfa11_0(active0, 2147483648L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)90:
			case (char)122:
				return jjMoveStringLiteralDfa11_0(active0, 0L, active1, 8796093022208L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			// Any other character ends the literal search at this step. Unlike the later steps,
			// this default calls jjStartNfa_0 directly with position 9 and the intersected masks,
			// instead of breaking to a shared return.
			default :
				return jjStartNfa_0(9, active0, active1, active2, active3, active4, active5, active6, 0L);
		}
	}
	/// <summary>
	/// Step 11 follows the same contract as step 10 with every position moved up by one. The
	/// empty-set fallback uses 9, end of input uses 10, and the method returns 11.
	/// </summary>
	private int jjMoveStringLiteralDfa11_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(9, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(10, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 11;
		}
		switch(curChar)
		{
			case (char)95:
				return jjMoveStringLiteralDfa12_0(active0, 2147483648L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)65:
			case (char)97:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			case (char)67:
			case (char)99:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 32768L, active6, 0L);
			case (char)68:
			case (char)100:
				// Two kinds can end on 'D' here: kind 75 (active1 2048 = 2^11) and kind 279
				// (active4 8388608 = 2^23, 4*64+23). If neither bit is still set, break leads to
				// the jjStartNfa_0 call at the end of the method with position 10.
				if ((active1 & 2048L) != 0L)
				   return jjStartNfaWithStates_0(11, 75, 171);
				else if ((active4 & 8388608L) != 0L)
				   return jjStartNfaWithStates_0(11, 279, 171);
				break;
			case (char)69:
			case (char)101:
				if ((active1 & 8796093022208L) != 0L)
				   return jjStartNfaWithStates_0(11, 107, 171);
				else if ((active1 & 18014398509481984L) != 0L)
				   return jjStartNfaWithStates_0(11, 118, 171);
				// 1048640 in word 3 is 2^20 + 2^6, so two word-3 candidates continue together with
				// active4 bit 7 and active5 bit 16.
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 1048640L, active4, 128L, active5, 65536L, active6, 0L);
			case (char)71:
			case (char)103:
				if ((active2 & 524288L) != 0L)
				   return jjStartNfaWithStates_0(11, 147, 171);
				else if ((active2 & 33554432L) != 0L)
				   return jjStartNfaWithStates_0(11, 153, 171);
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 2199023255552L, active2, 0L, active3, 256L, active4, 0L, active5, 0L, active6, 0L);
			case (char)73:
			case (char)105:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 128L, active4, 0L, active5, 0L, active6, 0L);
			case (char)75:
			case (char)107:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 2199023255552L, active5, 0L, active6, 0L);
			case (char)77:
			case (char)109:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 256L);
			case (char)78:
			case (char)110:
				// Kind 115 (active1 2^51) is reported through jjStopAtPos, not
				// jjStartNfaWithStates_0, so this match ends at position 11 without the state-171
				// argument. The other kinds that end on this character all get that argument.
				if ((active1 & 2251799813685248L) != 0L)
				   return jjStopAtPos(11, 115);
				else if ((active2 & 8796093022208L) != 0L)
				   return jjStartNfaWithStates_0(11, 171, 171);
				else if ((active4 & 64L) != 0L)
				   return jjStartNfaWithStates_0(11, 262, 171);
				else if ((active5 & 8192L) != 0L)
				   return jjStartNfaWithStates_0(11, 333, 171);
				// 13194139533312 in word 4 is 2^43 + 2^41, the two word-4 candidates that '_'
				// selected at step 10.
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 13194139533312L, active5, 0L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 1125899906842624L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)80:
			case (char)112:
				if ((active1 & 4398046511104L) != 0L)
				   return jjStartNfaWithStates_0(11, 106, 171);
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 17592186044416L, active5, 0L, active6, 0L);
			case (char)82:
			case (char)114:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 564049465049088L, active2, 0L, active3, 1024L, active4, 0L, active5, 0L, active6, 0L);
			case (char)84:
			case (char)116:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 4L, active4, 0L, active5, 0L, active6, 0L);
			case (char)85:
			case (char)117:
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 0L, active3, 32L, active4, 0L, active5, 0L, active6, 0L);
			case (char)89:
			case (char)121:
				if ((active3 & 16L) != 0L)
				   return jjStartNfaWithStates_0(11, 196, 171);
				else if ((active6 & 4294967296L) != 0L)
				   return jjStartNfaWithStates_0(11, 416, 171);
				return jjMoveStringLiteralDfa12_0(active0, 0L, active1, 0L, active2, 2305843009213693952L, active3, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			default :
				break;
		}
		// Shared exit for characters that neither complete nor extend a candidate. The masks
		// already narrowed by the AND go to jjStartNfa_0 with position 10.
		return jjStartNfa_0(10, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Step 12 has the same contract. It falls back at position 10, stops at 11 on end of input and
	/// returns 12.
	/// </summary>
	private int jjMoveStringLiteralDfa12_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(10, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(11, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 12;
		}
		switch(curChar)
		{
			// A space continues two candidates, active2 bit 61 and active6 bit 31, so these
			// literals contain a space. Kind 189 (2^61 in word 2, 128+61) can be traced from step
			// 10: 'R', then 'Y' at step 11, this space, then 'K', 'E' and 'Y' in steps 13 to 15,
			// where jjStopAtPos reports it.
			case (char)32:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 2305843009213693952L, active3, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			case (char)95:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 1099511627776L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)65:
			case (char)97:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 2199023255552L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)67:
			case (char)99:
				return jjMoveStringLiteralDfa13_0(active0, 2147483648L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)68:
			case (char)100:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 17592186044416L, active5, 0L, active6, 0L);
			case (char)69:
			case (char)101:
				if ((active6 & 256L) != 0L)
				   return jjStartNfaWithStates_0(12, 392, 171);
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 2199023255552L, active5, 0L, active6, 0L);
			case (char)71:
			case (char)103:
				// 'G' can only complete kind 298 (active4 2^42, 256+42) and continues nothing.
				// Without that bit, the character falls through to the shared jjStartNfa_0 exit.
				if ((active4 & 4398046511104L) != 0L)
				   return jjStartNfaWithStates_0(12, 298, 171);
				break;
			case (char)73:
			case (char)105:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 1024L, active4, 0L, active5, 32768L, active6, 0L);
			case (char)76:
			case (char)108:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 32L, active4, 0L, active5, 0L, active6, 0L);
			case (char)77:
			case (char)109:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 1048576L, active4, 0L, active5, 0L, active6, 0L);
			case (char)78:
			case (char)110:
				if ((active3 & 128L) != 0L)
				   return jjStartNfaWithStates_0(12, 199, 171);
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 128L, active5, 65536L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 562949953421312L, active2, 0L, active3, 0L, active4, 8796093022208L, active5, 0L, active6, 0L);
			case (char)82:
			case (char)114:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			case (char)83:
			case (char)115:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 64L, active4, 0L, active5, 0L, active6, 0L);
			case (char)84:
			case (char)116:
				return jjMoveStringLiteralDfa13_0(active0, 0L, active1, 0L, active2, 0L, active3, 256L, active4, 0L, active5, 0L, active6, 0L);
			case (char)87:
			case (char)119:
				if ((active1 & 1125899906842624L) != 0L)
				   return jjStartNfaWithStates_0(12, 114, 171);
				break;
			case (char)89:
			case (char)121:
				if ((active3 & 4L) != 0L)
				   return jjStartNfaWithStates_0(12, 194, 171);
				break;
			default :
				break;
		}
		// Position 11 here matches the end-of-input position of this step and the empty-set
		// fallback of step 13.
		return jjStartNfa_0(11, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Step 13 has the same contract. It falls back at position 11, stops at 12 on end of input and
	/// returns 13.
	/// </summary>
	private int jjMoveStringLiteralDfa13_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(11, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(12, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 13;
		}
		switch(curChar)
		{
			case (char)32:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			case (char)66:
			case (char)98:
				// Kind 300 (active4 17592186044416 = 2^44) is the 'D' candidate from step 12, and
				// it ends here on 'B'.
				if ((active4 & 17592186044416L) != 0L)
				   return jjStartNfaWithStates_0(13, 300, 171);
				break;
			case (char)67:
			case (char)99:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 65536L, active6, 0L);
			case (char)69:
			case (char)101:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 1048576L, active4, 0L, active5, 32768L, active6, 0L);
			case (char)72:
			case (char)104:
				// 'H' first checks whether kind 200 (active3 2^8, 192+8) ends here. Only if it
				// doesn't does 'H' carry word 0 bit 31 (2147483648) on to step 14.
				if ((active3 & 256L) != 0L)
				   return jjStartNfaWithStates_0(13, 200, 171);
				return jjMoveStringLiteralDfa14_0(active0, 2147483648L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)75:
			case (char)107:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 2305843009213693952L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)80:
			case (char)112:
				if ((active1 & 2199023255552L) != 0L)
				   return jjStartNfaWithStates_0(13, 105, 171);
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 1099511627776L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)82:
			case (char)114:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 8796093022208L, active5, 0L, active6, 0L);
			case (char)84:
			case (char)116:
				// Kinds 197 (active3 2^5) and 263 (active4 2^7, 256+7) both end on 'T'. When
				// neither is set, 'T' still continues word 3 bit 10 and word 6 bit 31.
				if ((active3 & 32L) != 0L)
				   return jjStartNfaWithStates_0(13, 197, 171);
				else if ((active4 & 128L) != 0L)
				   return jjStartNfaWithStates_0(13, 263, 171);
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 1024L, active4, 0L, active5, 0L, active6, 2147483648L);
			case (char)85:
			case (char)117:
				return jjMoveStringLiteralDfa14_0(active0, 0L, active1, 0L, active2, 0L, active3, 64L, active4, 0L, active5, 0L, active6, 0L);
			case (char)87:
			case (char)119:
				if ((active1 & 562949953421312L) != 0L)
				   return jjStartNfaWithStates_0(13, 113, 171);
				break;
			case (char)89:
			case (char)121:
				if ((active4 & 2199023255552L) != 0L)
				   return jjStartNfaWithStates_0(13, 297, 171);
				break;
			default :
				break;
		}
		return jjStartNfa_0(12, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Step 14 has the same contract. It falls back at position 12, stops at 13 on end of input and
	/// returns 14.
	/// </summary>
	private int jjMoveStringLiteralDfa14_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(12, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(13, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 14;
		}
		switch(curChar)
		{
			case (char)65:
			case (char)97:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 1099511627776L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)69:
			case (char)101:
				if ((active3 & 1024L) != 0L)
				   return jjStartNfaWithStates_0(14, 202, 171);
				// When kind 202 (active3 2^10) has not ended, 'E' continues three candidates: word
				// 0 bit 31, word 2 bit 61 and word 4 bit 43.
				return jjMoveStringLiteralDfa15_0(active0, 2147483648L, active1, 0L, active2, 2305843009213693952L, active3, 0L, active4, 8796093022208L, active5, 0L, active6, 0L);
			case (char)73:
			case (char)105:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 65536L, active6, 0L);
			case (char)76:
			case (char)108:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 0L, active2, 0L, active3, 64L, active4, 0L, active5, 0L, active6, 0L);
			case (char)78:
			case (char)110:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 0L, active2, 0L, active3, 1048576L, active4, 0L, active5, 0L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			case (char)83:
			case (char)115:
				// Kind 335 (active5 32768 = 2^15, 320+15) ends on 'S'. No other candidate uses 'S'
				// at this step.
				if ((active5 & 32768L) != 0L)
				   return jjStartNfaWithStates_0(14, 335, 171);
				break;
			case (char)84:
			case (char)116:
				return jjMoveStringLiteralDfa15_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			default :
				break;
		}
		return jjStartNfa_0(13, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Step 15 has the same contract. It falls back at position 13, stops at 14 on end of input and
	/// returns 15.
	/// </summary>
	private int jjMoveStringLiteralDfa15_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(13, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(14, active0, active1, active2, active3, active4, active5, active6, 0L);
		   return 15;
		}
		switch(curChar)
		{
			case (char)32:
				return jjMoveStringLiteralDfa16_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			case (char)67:
			case (char)99:
				return jjMoveStringLiteralDfa16_0(active0, 2147483648L, active1, 0L, active2, 0L, active3, 0L, active4, 8796093022208L, active5, 0L, active6, 0L);
			case (char)69:
			case (char)101:
				return jjMoveStringLiteralDfa16_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 65536L, active6, 0L);
			case (char)71:
			case (char)103:
				return jjMoveStringLiteralDfa16_0(active0, 0L, active1, 1099511627776L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa16_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			case (char)84:
			case (char)116:
				// Two kinds can end on 'T': 198 (active3 2^6, 192+6) and 212 (active3 1048576 =
				// 2^20).
				if ((active3 & 64L) != 0L)
				   return jjStartNfaWithStates_0(15, 198, 171);
				else if ((active3 & 1048576L) != 0L)
				   return jjStartNfaWithStates_0(15, 212, 171);
				break;
			case (char)89:
			case (char)121:
				// This completes the kind 189 path traced at step 12, again through jjStopAtPos
				// rather than a state-171 call.
				if ((active2 & 2305843009213693952L) != 0L)
				   return jjStopAtPos(15, 189);
				break;
			default :
				break;
		}
		return jjStartNfa_0(14, active0, active1, active2, active3, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Every call from step 15 passes 0L for words 2 and 3, so those words are zero after the AND.
	/// That is why the end-of-input and fallback calls here pass 0L for them, and why step 17 has
	/// no parameters for them.
	/// </summary>
	private int jjMoveStringLiteralDfa16_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(14, old0, old1, old2, old3, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   jjStopStringLiteralDfa_0(15, active0, active1, 0L, 0L, active4, active5, active6, 0L);
		   return 16;
		}
		switch(curChar)
		{
			case (char)32:
				return jjMoveStringLiteralDfa17_0(active0, 0L, active1, 0L, active4, 0L, active5, 0L, active6, 1073741824L);
			case (char)69:
			case (char)101:
				// Kind 104 (active1 1099511627776 = 2^40) ends on 'E'. It entered through '_' at
				// step 12 and continued through 'P', 'A' and 'G'.
				if ((active1 & 1099511627776L) != 0L)
				   return jjStartNfaWithStates_0(16, 104, 171);
				break;
			case (char)75:
			case (char)107:
				return jjMoveStringLiteralDfa17_0(active0, 2147483648L, active1, 0L, active4, 0L, active5, 0L, active6, 0L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa17_0(active0, 0L, active1, 0L, active4, 8796093022208L, active5, 0L, active6, 0L);
			case (char)83:
			case (char)115:
				// If kind 336 (active5 2^16) does not end on 'S', the same 'S' continues word 6
				// bit 31 into step 17.
				if ((active5 & 65536L) != 0L)
				   return jjStartNfaWithStates_0(16, 336, 171);
				return jjMoveStringLiteralDfa17_0(active0, 0L, active1, 0L, active4, 0L, active5, 0L, active6, 2147483648L);
			default :
				break;
		}
		return jjStartNfa_0(15, active0, active1, 0L, 0L, active4, active5, active6, 0L);
	}
	/// <summary>
	/// Step 17 takes only words 0, 1, 4, 5 and 6. It falls back at position 15, stops at 16 on end
	/// of input and returns 17.
	/// </summary>
	private int jjMoveStringLiteralDfa17_0(long old0, long active0, long old1, long active1, long old4, long active4, long old5, long active5, long old6, long active6)
	{
	   if (((active0 &= old0) | (active1 &= old1) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(15, old0, old1, 0L, 0L, old4, old5, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   // Words 1 and 5 are passed as 0L because every call from step 16 gives 0L for both, so
		   // the AND always clears them.
		   jjStopStringLiteralDfa_0(16, active0, 0L, 0L, 0L, active4, 0L, active6, 0L);
		   return 17;
		}
		switch(curChar)
		{
			case (char)69:
			case (char)101:
				return jjMoveStringLiteralDfa18_0(active0, 0L, active4, 0L, active6, 2147483648L);
			case (char)77:
			case (char)109:
				return jjMoveStringLiteralDfa18_0(active0, 0L, active4, 8796093022208L, active6, 1073741824L);
			case (char)83:
			case (char)115:
				// Kind 31 (word 0, 2^31) ends here. Its path from step 10 reads 'Y', '_', 'C',
				// 'H', 'E', 'C', 'K', then this 'S'.
				if ((active0 & 2147483648L) != 0L)
				   return jjStartNfaWithStates_0(17, 31, 171);
				break;
			default :
				break;
		}
		return jjStartNfa_0(16, active0, 0L, 0L, 0L, active4, 0L, active6, 0L);
	}
	/// <summary>
	/// Step 18 takes only words 0, 4 and 6, because step 17 never continues any other word.
	/// </summary>
	private int jjMoveStringLiteralDfa18_0(long old0, long active0, long old4, long active4, long old6, long active6)
	{
	   if (((active0 &= old0) | (active4 &= old4) | (active6 &= old6)) == 0L)
		  return jjStartNfa_0(16, old0, 0L, 0L, 0L, old4, 0L, old6, 0L);
		try
		{
             curChar = (char)input_stream.readChar();
		} 
        catch(System.IO.IOException)
		{
		   // Word 0 is passed as 0L because step 17 always gives 0L for it, so no kind below 64 is
		   // still a candidate here.
		   jjStopStringLiteralDfa_0(17, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
		   return 18;
		}
		switch(curChar)
		{
			case (char)67:
			case (char)99:
				// Step 19 receives only words 4 and 6. 'C' keeps active6 bit 31 (kind 415), 'O'
				// keeps bit 30 (kind 414), and 'P' keeps active4 bit 43 (kind 299).
				return jjMoveStringLiteralDfa19_0(active4, 0L, active6, 2147483648L);
			case (char)79:
			case (char)111:
				return jjMoveStringLiteralDfa19_0(active4, 0L, active6, 1073741824L);
			case (char)80:
			case (char)112:
				return jjMoveStringLiteralDfa19_0(active4, 8796093022208L, active6, 0L);
			default :
				break;
		}
		// Only words 4 and 6 can still be nonzero, so the fallback passes 0L for the rest, with
		// position 17.
		return jjStartNfa_0(17, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
	}
}
}
