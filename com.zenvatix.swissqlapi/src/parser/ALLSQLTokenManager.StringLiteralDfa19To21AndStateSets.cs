/*
 * Continues case-insensitive keyword matching at input positions 19 to 21, where bitmasks active4
 * and active6 track the literals still possible. Each step intersects the incoming masks and reads
 * one character. It then passes a narrower mask pair to the next step. On a mismatch, an empty
 * mask or end of input, it falls back to jjStartNfa_0 or jjStopStringLiteralDfa_0. The remaining
 * helpers push NFA state indices into jjstateSet, using jjrounds to skip states already added in
 * the current jjround.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQLTokenManager : ALLSQLConstants
	{
		private int jjMoveStringLiteralDfa19_0(long old4, long active4, long old6, long active6)
		{
			long o = active4 & old4;
			active4 = o;
			// Only bits set in both the previous and the new masks survive; if none remain, the
			// NFA restarts with the old masks.
			if ((o | (active6 &= old6)) == 0L)
				return jjStartNfa_0(17, 0L, 0L, 0L, 0L, old4, 0L, old6, 0L);
			try
			{
				curChar = input_stream.readChar();
			}
			catch (System.IO.IOException)
			{
				// At end of input, the surviving candidates go to jjStopStringLiteralDfa_0, and
				// the position reached is returned.
				jjStopStringLiteralDfa_0(18, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
				return 19;
			}
			System.Char j = curChar;
			switch (j)
			{
				
				// Upper and lower case share a branch; 'n' keeps only bit 30 of active6
				// (1073741824).
				case 'N':
				case 'n':
					return jjMoveStringLiteralDfa20_0(active4, 0L, active6, 1073741824L);
				
				case 'O':
				case 'o':
					return jjMoveStringLiteralDfa20_0(active4, 0L, active6, 2147483648L);
				
				case 'U':
				case 'u':
					return jjMoveStringLiteralDfa20_0(active4, 8796093022208L, active6, 0L);
				
			}
			return jjStartNfa_0(18, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
		}
		private int jjMoveStringLiteralDfa20_0(long old4, long active4, long old6, long active6)
		{
			long o = active4 & old4;
			active4 = o;
			if ((o | (active6 &= old6)) == 0L)
				return jjStartNfa_0(18, 0L, 0L, 0L, 0L, old4, 0L, old6, 0L);
			try
			{
				curChar = input_stream.readChar();
			}
			catch (System.IO.IOException)
			{
				jjStopStringLiteralDfa_0(19, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
				return 20;
			}
			switch (curChar)
			{
				
				case 'N':
				case 'n':
					return jjMoveStringLiteralDfa21_0(active4, 0L, active6, 2147483648L);

				case 'T':
				case 't':
					// 't' keeps two candidates at once: bit 43 of active4 and bit 30 of active6.
					return jjMoveStringLiteralDfa21_0(active4, 8796093022208L, active6, 1073741824L);
				
			}
			return jjStartNfa_0(19, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
		}
		private int jjMoveStringLiteralDfa21_0(long old4, long active4, long old6, long active6)
		{
			long o = active4 & old4;
			active4 = o;
			if ((o | (active6 &= old6)) == 0L)
				return jjStartNfa_0(19, 0L, 0L, 0L, 0L, old4, 0L, old6, 0L);
			try
			{
				curChar = input_stream.readChar();
			}
			catch (System.IO.IOException)
			{
				jjStopStringLiteralDfa_0(20, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
				return 21;
			}
			switch (curChar)
			{
				
				case 'D':
				case 'd':
					// A final letter completes only if its bit survived the whole path, e.g. 'o',
					// 'n', 'd' keeps bit 31 through positions 19 to 21.
					if ((active6 & 2147483648L) != 0L)
						return jjStopAtPos(21, 415);
					break;

					
				
				case 'E':
				case 'e':
					if ((active4 & 8796093022208L) != 0L)
						return jjStartNfaWithStates_0(21, 299, 171);
					break;

					
				
				case 'H':
				case 'h':
					if ((active6 & 1073741824L) != 0L)
						return jjStopAtPos(21, 414);
					break;
					
			}
			return jjStartNfa_0(20, 0L, 0L, 0L, 0L, active4, 0L, active6, 0L);
		}
		private void jjCheckNAdd(int state)
		{
			// Skipping when jjrounds already equals jjround stops a state being queued twice in
			// one round.
			if (jjrounds[state] != jjround)
			{
				int[] tempAux;
				int tempAux2;
				tempAux = jjstateSet; tempAux2 = jjnewStateCnt++; tempAux[tempAux2] = state;
				jjrounds[state] = jjround;
			}
		}
		private void jjAddStates(int start, int end)
		{
			// Unlike jjCheckNAddStates, this copies jjnextStates[start..end] with no duplicate
			// check; start equal to end adds one state.
			do 
			{
				int[] tempAux;
				int tempAux2;
				tempAux = jjstateSet; tempAux2 = jjnewStateCnt++; tempAux[tempAux2] = jjnextStates[start];
			}
			while (start++ != end);
		}
		private void jjCheckNAddTwoStates(int state1, int state2)
		{
			jjCheckNAdd(state1);
			jjCheckNAdd(state2);
		}
		private void jjCheckNAddStates(int start, int end)
		{
			do 
			{
				jjCheckNAdd(jjnextStates[start]);
			}
			while (start++ != end);
		}
		/// <summary>
		/// Adds two consecutive jjnextStates entries, each checked for duplicates.
		/// </summary>
		private void jjCheckNAddStates(int start)
		{
			jjCheckNAdd(jjnextStates[start]);
			jjCheckNAdd(jjnextStates[start + 1]);
		}
	}
}
