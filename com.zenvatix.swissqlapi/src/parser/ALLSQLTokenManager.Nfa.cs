/*
 * Runs a nondeterministic finite automaton over the characters of input_stream and records the
 * longest accepted prefix and its token kind. MatchTokenNfa starts from a single state. For each
 * character it walks every live state through a switch that tests that character, adds successor
 * states to the other half of jjstateSet and lowers a candidate kind. Characters below 64 and from
 * 64 to 127 are tested against 64-bit masks in two separate switches, and characters from 128 up
 * are tested through jjCanMove_0. After each character the best kind and its position are stored
 * in jjmatchedKind and jjmatchedPos, and the two halves of jjstateSet swap roles. The scan stops
 * when no successor state remains or reading the next character fails.
 */
using System;
using System.IO;

namespace com.zenvatix.swissqlapi.sql.parser {
    /// <summary> Token Manager. </summary>
    public partial class ALLSQLTokenManager : ALLSQLConstants
    {
        /// <summary>
        /// Returns the position one past the last character examined. The caller must already have
        /// put the first character in curChar, because the loop tests curChar before reading
        /// anything. Results go to jjmatchedKind and jjmatchedPos, and those change only at
        /// positions where some state accepts. So an earlier match survives later characters that
        /// merely keep states alive without accepting. startState selects which switch case handles
        /// the first character, and curPos is the offset of that first character.
        /// </summary>
        private int MatchTokenNfa(int startState, int curPos)
        {
            // startsAt is the lowest index of the half being read this round. Live states occupy
            // indices startsAt up to i - 1, and the switch loops walk them downward.
            int startsAt = 0;
            // Successors of the first character are written to the upper half, starting at index
            // 170, while the start state sits at index 0 of the lower half. The two halves never
            // overlap, so adding states cannot overwrite the states still being read.
            jjnewStateCnt = 170;
            // i is one past the last live entry, so with i = 1 and startsAt = 0 the first round
            // visits exactly one state: the start state.
            int i = 1;
            jjstateSet[0] = startState;
            // Int32.MaxValue means no state has accepted the current character yet. Every
            // accepting branch only ever lowers kind, so when several states accept at the same
            // position the smallest kind number wins. For example, 419 beats 428 in state 2.
            int kind = System.Int32.MaxValue;
            for (; ; )
            {
                // jjround is bumped once per character, before any successor of this round is
                // added. When the increment reaches Int32.MaxValue, ReInitRounds is called first,
                // so the counter is never incremented past that value inside this loop.
                if (++jjround == System.Int32.MaxValue)
                    ReInitRounds();
                // Characters 0 to 63 are handled here. l has exactly one bit set, at the
                // character's code, so each state tests a whole character class with one AND
                // against a constant mask; curChar 39 gives l = 1 << 39.
                if (curChar < 64)
                {
                    // Code 63 sets the sign bit, which is why some masks in this switch are
                    // negative numbers. A negative mask still tests individual bits the same way.
                    long l = (long)((UInt64)1L << curChar);
                    // A do-while is sound only because the method returns before looping again
                    // whenever the half to be read is empty. So at least one state is always
                    // present here.
                    do 
                    {
                        // Pops live states from the top of the current half down to startsAt.
                        // Successors go to jjnewStateCnt in the other half, so states added during
                        // this character are not visited again until the next one.
                        switch (jjstateSet[--i])
                        {
                            // State 33 is entered from state 2 or state 32 when a 64 to 127
                            // character falls in mask 70368744194048L. If its first mask fails, an
                            // apostrophe instead opens the quoted body of states 34 and 35, which
                            // accepts kind 424 rather than 419.
                            case 33: 
                                if ((287949004254216192L & l) != 0L)
                                {
                                    if (kind > 419)
                                        kind = 419;
                                    jjCheckNAdd(17);
                                }
                                else if (curChar == 39)
                                    jjCheckNAddTwoStates(34, 35);
                                // This test is independent of the chain above, so one character
                                // can both add state 17 alone and add the pair 16 and 17. kind
                                // stays at 419 or lower either way.
                                if ((103079215104L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                break;
                            
                            // State 171 repeats state 33's two mask tests for these characters but
                            // has no apostrophe branch, so no quoted body can start from it.
                            case 171: 
                                if ((287949004254216192L & l) != 0L)
                                {
                                    if (kind > 419)
                                        kind = 419;
                                    jjCheckNAdd(17);
                                }
                                if ((103079215104L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                break;
                            
                            // State 18 is reached from state 2 or state 26 on '@'. Its first chain
                            // tries, in order: a mask that adds successor group 0 to 10 without
                            // accepting, a mask that accepts kind 421, a period adding 140 and
                            // 142, '&' adding 86 and '?' adding 88. Only the first true test runs.
                            case 18: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(0, 10);
                                else if ((103079215104L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                    jjCheckNAddStates(11, 13);
                                }
                                else if (curChar == 46)
                                    jjCheckNAddTwoStates(140, 142);
                                else if (curChar == 38)
                                    jjCheckNAdd(86);
                                else if (curChar == 63)
                                    jjCheckNAdd(88);
                                // This second chain runs whatever the first chain did. '$' adds
                                // group 14 to 17, '0' adds state 92, and the last mask accepts
                                // kind 421 and adds state 77, which waits for a period.
                                if (curChar == 36)
                                    jjAddStates(14, 17);
                                else if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 92;
                                else if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                    jjCheckNAdd(77);
                                }
                                break;
                            
                            // In this range the bracketed body takes any character with no test.
                            // States 45 and 46 are simply re-added, and the closing check lives in
                            // the 64 to 127 switch.
                            case 45: 
                            case 173: 
                                jjCheckNAddTwoStates(45, 46);
                                break;
                            
                            // Both tests use the same mask, so a matching character adds states 54
                            // and 55 and also state 52. Kind 428 is accepted, and the second test
                            // cannot change it because it carries the same number.
                            case 172: 
                                if ((287948901175001088L & l) != 0L)
                                {
                                    if (kind>428)
                                        kind=428;
                                    jjCheckNAddTwoStates(54, 55);
                                }
                                if ((287948901175001088L & l) != 0L)
                                {
                                    if (kind>428)
                                        kind=428;
                                    jjCheckNAdd(52);
                                }
                                break;
                            
                            // State 2 has the widest fan-out of all the states. A mask character
                            // accepts kind 428 and adds group 18 to 28, whereas the same mask in
                            // state 18 accepts nothing, so these two states treat the same
                            // characters differently.
                            case 2: 
                                if ((287948901175001088L & l) != 0L)
                                {
                                    if (kind>428)
                                        kind=428;
                                    // Group 18 to 28 is the same group that state 164 adds, so
                                    // state 164 continues exactly what this branch starts.
                                    jjCheckNAddStates(18, 28);
                                }
                                else if ((103079215104L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                else if (curChar == 58)
                                    jjCheckNAddStates(29, 36);
                                else if (curChar == 46)
                                    jjCheckNAddTwoStates(52, 54);
                                else if (curChar == 34)
                                    jjCheckNAddTwoStates(39, 40);
                                else if (curChar == 39)
                                    jjCheckNAddTwoStates(28, 29);
                                else if (curChar == 38)
                                    jjCheckNAdd(13);
                                else if (curChar == 47)
                                    jjstateSet[jjnewStateCnt++] = 3;
                                else if (curChar == 45)
                                    jjstateSet[jjnewStateCnt++] = 0;
                                else if (curChar == 63)
                                    jjCheckNAdd(15);
                                // A separate chain from the one above. '$' opens group 37 to 40,
                                // the same group as state 50, and '0' moves to state 48, which
                                // needs one more character in the 64 to 127 range before kind 428
                                // can be accepted.
                                if (curChar == 36)
                                    jjAddStates(37, 40);
                                else if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 48;
                                else if ((-9223371761976868864L & l) != 0L)
                                {
                                    // This mask accepts kind 419 for a single character and adds
                                    // no successor. A match that begins with such a character
                                    // therefore ends at that character unless another chain keeps
                                    // states alive.
                                    if (kind > 419)
                                        kind = 419;
                                }
                                break;
                            
                            // State 170 repeats state 18's transitions for characters below 64. In
                            // the 64 to 127 range it only has the kind 421 mask and lacks state
                            // 18's second '@' branch.
                            case 170: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(0, 10);
                                else if ((103079215104L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                    jjCheckNAddStates(11, 13);
                                }
                                else if (curChar == 46)
                                    jjCheckNAddTwoStates(140, 142);
                                else if (curChar == 38)
                                    jjCheckNAdd(86);
                                else if (curChar == 63)
                                    jjCheckNAdd(88);
                                if (curChar == 36)
                                    jjAddStates(14, 17);
                                else if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 92;
                                else if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                    jjCheckNAdd(77);
                                }
                                break;
                            
                            // State 0 is entered after '-' from state 2. A second '-' accepts kind
                            // 5 and hands over to state 1, so two hyphens form the shortest kind 5
                            // match; any other character ends this path.
                            case 0: 
                                if (curChar != 45)
                                    break;
                                if (kind > 5)
                                    kind = 5;
                                jjCheckNAdd(1);
                                break;
                            
                            // State 1 re-adds itself and keeps kind 5 accepted at every step for
                            // characters in its mask. In the 64 to 127 range it has no test at
                            // all, and above that jjCanMove_0 decides, so kind 5 extends until a
                            // character outside these sets.
                            case 1: 
                                if ((-9217L & l) == 0L)
                                    break;
                                if (kind > 5)
                                    kind = 5;
                                jjCheckNAdd(1);
                                break;
                            
                            // State 3 is added by a '/' from state 2 or state 10. It advances only
                            // if a '*' follows immediately; any other character drops the path
                            // without accepting.
                            case 3: 
                                if (curChar == 42)
                                    jjstateSet[jjnewStateCnt++] = 4;
                                break;
                            
                            case 4: 
                                if ((-13194139533313L & l) != 0L)
                                    jjCheckNAddTwoStates(5, 6);
                                else if (curChar == 42)
                                    jjCheckNAddStates(41, 43);
                                break;
                            
                            // State 5 is the body loop: it keeps 5 and 6 live for every character
                            // in its mask, so state 6 is always ready when a '*' arrives.
                            case 5: 
                                if ((-4398046511105L & l) != 0L)
                                    jjCheckNAddTwoStates(5, 6);
                                break;
                            
                            // A '*' inside the body moves to group 41 to 43, and nothing is
                            // accepted at this step. The only accept for kind 6 shown here is
                            // state 9 on '/'.
                            case 6: 
                                if (curChar == 42)
                                    jjCheckNAddStates(41, 43);
                                break;
                            
                            // States 7 and 8 form a second body loop that also returns to state 6.
                            // State 7 uses a different mask from state 8, so the first character
                            // after entering state 7 is tested differently from those that follow.
                            case 7: 
                                if ((-145135534866433L & l) != 0L)
                                    jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            case 8: 
                                if ((-4398046511105L & l) != 0L)
                                    jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            // State 9 accepts kind 6 on '/' and adds no successor, so the kind 6
                            // match ends exactly at that character.
                            case 9: 
                                if (curChar == 47 && kind > 6)
                                    kind = 6;
                                break;
                            
                            // State 10 performs the same step that state 2 takes on '/', adding
                            // state 3.
                            case 10: 
                                if (curChar == 47)
                                    jjstateSet[jjnewStateCnt++] = 3;
                                break;
                            
                            // State 11 accepts kind 419 on one masked character and has no
                            // successor, so it can only end a match.
                            case 11: 
                                if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                }
                                break;
                            
                            // '&' must be followed by characters from state 13's mask. State 12
                            // itself never sets kind, so a lone '&' yields no kind 419 match;
                            // state 13 then loops, accepting at each character.
                            case 12: 
                                if (curChar == 38)
                                    jjCheckNAdd(13);
                                break;
                            
                            case 13: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 419)
                                    kind = 419;
                                jjCheckNAdd(13);
                                break;
                            
                            // State 14 is the same pattern as states 12 and 13 but starts with
                            // '?'. A lone '?' accepts nothing, and state 15 loops while accepting
                            // kind 419.
                            case 14: 
                                if (curChar == 63)
                                    jjCheckNAdd(15);
                                break;
                            
                            case 15: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 419)
                                    kind = 419;
                                jjCheckNAdd(15);
                                break;
                            
                            // State 16 adds itself and state 17, while state 17 only re-adds
                            // itself. Once a character passes only state 17's mask the run can no
                            // longer return to state 16's character set.
                            case 16: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind>419)
                                    kind=419;
                                jjCheckNAddTwoStates(16, 17);
                                break;
                            
                            // State 17's mask is the wider tail set of the kind 419 run. In the 64
                            // to 127 range states 16 and 17 share one mask, so the two differ only
                            // below 64.
                            case 17: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind>419)
                                    kind=419;
                                jjCheckNAdd(17);
                                break;
                            
                            // States 19 to 25 follow the same shapes as states 11 to 17 but accept
                            // kind 423. At equal positions kind 419 still wins because it is the
                            // smaller number.
                            case 19: 
                                if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>423)
                                        kind=423;
                                }
                                break;
                            
                            case 20: 
                                if (curChar == 38)
                                    jjCheckNAdd(21);
                                break;
                            
                            case 21: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 423)
                                    kind = 423;
                                jjCheckNAdd(21);
                                break;
                            
                            case 22: 
                                if (curChar == 63)
                                    jjCheckNAdd(23);
                                break;
                            
                            case 23: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 423)
                                    kind = 423;
                                jjCheckNAdd(23);
                                break;
                            
                            // State 24 is the kind 423 counterpart of state 16: it re-adds itself
                            // and state 25, while state 25 keeps only itself.
                            case 24: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind>423)
                                    kind=423;
                                jjCheckNAddTwoStates(24, 25);
                                break;
                            
                            case 25: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind>423)
                                    kind=423;
                                jjCheckNAdd(25);
                                break;
                            
                            // An apostrophe opens the kind 424 body. State 28 loops on masked
                            // characters, and state 29 watches for the closing apostrophe.
                            case 27: 
                                if (curChar == 39)
                                    jjCheckNAddTwoStates(28, 29);
                                break;
                            
                            case 28: 
                                if ((-549755813889L & l) != 0L)
                                    jjCheckNAddTwoStates(28, 29);
                                break;
                            
                            // A closing apostrophe records kind 424 and adds state 30. That state
                            // lets a second apostrophe continue the body instead of ending it.
                            case 29: 
                                if (curChar != 39)
                                    break;
                                if (kind > 424)
                                    kind = 424;
                                jjstateSet[jjnewStateCnt++] = 30;
                                break;
                            
                            // For input 'a''b', kind 424 is recorded at the second apostrophe. The
                            // third apostrophe then enters states 31 and 29 through this state,
                            // and the final apostrophe records 424 again four positions later, so
                            // the longer match replaces the shorter one.
                            case 30: 
                                if (curChar == 39)
                                    jjCheckNAddTwoStates(31, 29);
                                break;
                            
                            case 31: 
                                if ((-549755813889L & l) != 0L)
                                    jjCheckNAddTwoStates(31, 29);
                                break;
                            
                            // States 34 to 37 repeat the pattern of states 28 to 31 for a body
                            // opened from state 33. The doubled-apostrophe rule and kind 424 are
                            // the same.
                            case 34: 
                                if ((-549755813889L & l) != 0L)
                                    jjCheckNAddTwoStates(34, 35);
                                break;
                            
                            case 35: 
                                if (curChar != 39)
                                    break;
                                if (kind > 424)
                                    kind = 424;
                                jjstateSet[jjnewStateCnt++] = 36;
                                break;
                            
                            case 36: 
                                if (curChar == 39)
                                    jjCheckNAddTwoStates(37, 35);
                                break;
                            
                            case 37: 
                                if ((-549755813889L & l) != 0L)
                                    jjCheckNAddTwoStates(37, 35);
                                break;
                            
                            // A double quote opens the kind 425 body of states 39 and 40. Unlike
                            // the apostrophe states, state 40 adds no successor after closing, so
                            // no doubled quote continues this body.
                            case 38: 
                                if (curChar == 34)
                                    jjCheckNAddTwoStates(39, 40);
                                break;
                            
                            case 39: 
                                if ((-17179869185L & l) != 0L)
                                    jjCheckNAddTwoStates(39, 40);
                                break;
                            
                            // State 40 accepts kind 425 on the closing double quote, and the match
                            // ends there.
                            case 40: 
                                if (curChar == 34 && kind > 425)
                                    kind = 425;
                                break;
                            
                            // State 42 is the backtick body. Below 64 it takes any character,
                            // while in the 64 to 127 range it needs its mask and also uses group
                            // 44 to 45. State 43 accepts kind 426 on the closing backtick.
                            case 42: 
                                jjAddStates(44, 45);
                                break;
                            
                            // '0' adds state 48. State 48 has no case below 64, so the character
                            // after '0' must lie in the 64 to 127 range and in 48's mask before
                            // state 49 can accept.
                            case 47: 
                                if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 48;
                                break;
                            
                            // State 49 loops and accepts kind 428 on masked characters in both
                            // ranges. The '0' and the following character accept nothing on their
                            // own, so the shortest kind 428 match along this path is three
                            // characters.
                            case 49: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 428)
                                    kind = 428;
                                jjstateSet[jjnewStateCnt++] = 49;
                                break;
                            
                            // '$' adds group 37 to 40, the same group that state 2 adds on '$'.
                            case 50: 
                                if (curChar == 36)
                                    jjAddStates(37, 40);
                                break;
                            
                            // State 51 needs a period first. State 52 then accepts kind 428 on
                            // each masked character, so a period alone is never accepted here.
                            case 51: 
                                if (curChar == 46)
                                    jjCheckNAdd(52);
                                break;
                            
                            case 52: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(52);
                                break;
                            
                            case 53: 
                                if (curChar == 46)
                                    jjCheckNAdd(54);
                                break;
                            
                            // State 54 accepts kind 428 and keeps state 55 live alongside itself.
                            // State 55 has transitions only in the 64 to 127 range.
                            case 54: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(54, 55);
                                break;
                            
                            // State 56 moves on a masked character to group 46 to 47 without
                            // accepting. The acceptance, if any, comes from states in that group.
                            case 56: 
                                if ((43980465111040L & l) != 0L)
                                    jjAddStates(46, 47);
                                break;
                            
                            case 57: 
                                if (curChar == 46)
                                    jjCheckNAdd(58);
                                break;
                            
                            case 58: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(58);
                                break;
                            
                            // States 59 to 73 accept kind 428 at every masked character and fan
                            // out to different successor groups. Every accepting step overwrites
                            // jjmatchedPos, so the run ends at its last accepted character.
                            case 59: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddStates(48, 50);
                                break;
                            
                            case 60: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(60);
                                break;
                            
                            case 61: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(61, 62);
                                break;
                            
                            // State 62 accepts kind 428 on the period itself. A run through state
                            // 61 followed by '.' is therefore still a match that ends at the
                            // period, even if no masked character follows.
                            case 62: 
                                if (curChar != 46)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(63);
                                break;
                            
                            case 63: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(63);
                                break;
                            
                            // State 64 accepts kind 428 on each masked character and adds group 51
                            // to 54.
                            case 64: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddStates(51, 54);
                                break;
                            
                            case 65: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(65, 55);
                                break;
                            
                            case 66: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddStates(55, 57);
                                break;
                            
                            // Like state 62, state 67 accepts on '.' itself, and it also keeps
                            // state 55 live, so the 64 to 127 characters handled by state 55 may
                            // follow right after the period.
                            case 67: 
                                if (curChar != 46)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(68, 55);
                                break;
                            
                            case 68: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(68, 55);
                                break;
                            
                            case 69: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddStates(58, 60);
                                break;
                            
                            case 70: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(70);
                                break;
                            
                            case 71: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAddTwoStates(71, 72);
                                break;
                            
                            case 72: 
                                if (curChar != 46)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(73);
                                break;
                            
                            case 73: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>428)
                                    kind=428;
                                jjCheckNAdd(73);
                                break;
                            
                            // A period adds states 52 and 54, the same pair that state 2 adds on
                            // '.'.
                            case 74: 
                                if (curChar == 46)
                                    jjCheckNAddTwoStates(52, 54);
                                break;
                            
                            // ':' below 64 here and '@' in the 64 to 127 switch both add group 29
                            // to 36, mirroring state 2's two branches into that group.
                            case 75: 
                                if (curChar == 58)
                                    jjCheckNAddStates(29, 36);
                                break;
                            
                            // State 76 accepts kind 421 on a single masked character and adds
                            // state 77. There a period opens group 61 to 64, so the run can
                            // continue past a period.
                            case 76: 
                                if ((-9223371761976868864L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAdd(77);
                                break;
                            
                            // State 77 itself never accepts. A trailing period after a kind 421
                            // run is therefore not part of the match unless something in group 61
                            // to 64 accepts.
                            case 77: 
                                if (curChar == 46)
                                    jjCheckNAddStates(61, 64);
                                break;
                            
                            // State 78 accepts kind 421 on one character and has no successor.
                            case 78: 
                                if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                }
                                break;
                            
                            case 79: 
                                if (curChar == 38)
                                    jjCheckNAdd(80);
                                break;
                            
                            case 80: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAdd(80);
                                break;
                            
                            case 81: 
                                if (curChar == 63)
                                    jjCheckNAdd(82);
                                break;
                            
                            case 82: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAdd(82);
                                break;
                            
                            case 83: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(83, 84);
                                break;
                            
                            case 84: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAdd(84);
                                break;
                            
                            // '&' or '?' followed by masked characters gives kind 421 through
                            // states 85 to 88. These states keep state 77 live, so a period may
                            // follow the run.
                            case 85: 
                                if (curChar == 38)
                                    jjCheckNAdd(86);
                                break;
                            
                            // State 86 re-adds itself and state 77 at each accepted character, so
                            // every position of the run can be followed by a period.
                            case 86: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(86, 77);
                                break;
                            
                            case 87: 
                                if (curChar == 63)
                                    jjCheckNAdd(88);
                                break;
                            
                            case 88: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(88, 77);
                                break;
                            
                            // State 89 accepts kind 421 and adds group 11 to 13, the same group
                            // that state 18 adds in its kind 421 branch.
                            case 89: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddStates(11, 13);
                                break;
                            
                            case 90: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(90, 77);
                                break;
                            
                            // States 91 to 93 are the '0' pattern again. State 92 needs a 64 to
                            // 127 character, and state 93 tests masks in both ranges and adds
                            // group 65 to 69 without accepting.
                            case 91: 
                                if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 92;
                                break;
                            
                            // State 93 never sets kind. Any match through here is recorded only by
                            // a state in group 65 to 69.
                            case 93: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(65, 69);
                                break;
                            
                            // States 94 and 95 are the kind 422 counterparts of states 76 and 77.
                            // Here a period adds group 70 to 73 through jjAddStates rather than
                            // the checked variant.
                            case 94: 
                                if ((-9223371761976868864L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAdd(95);
                                break;
                            
                            // State 95 itself does not accept, so a period ends a kind 422 match
                            // only if group 70 to 73 accepts.
                            case 95: 
                                if (curChar == 46)
                                    jjAddStates(70, 73);
                                break;
                            
                            // States 96 to 98 repeat the '0' pattern with group 74 to 78.
                            case 96: 
                                if (curChar == 48)
                                    jjstateSet[jjnewStateCnt++] = 97;
                                break;
                            
                            case 98: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(74, 78);
                                break;
                            
                            // States 99 to 105 follow the same layout as states 78 to 84 but
                            // accept kind 422.
                            case 99: 
                                if ((-9223371761976868864L & l) != 0L)
                                {
                                    if (kind>422)
                                        kind=422;
                                }
                                break;
                            
                            case 100: 
                                if (curChar == 38)
                                    jjCheckNAdd(101);
                                break;
                            
                            case 101: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAdd(101);
                                break;
                            
                            case 102: 
                                if (curChar == 63)
                                    jjCheckNAdd(103);
                                break;
                            
                            case 103: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAdd(103);
                                break;
                            
                            case 104: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAddTwoStates(104, 105);
                                break;
                            
                            case 105: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAdd(105);
                                break;
                            
                            // '$' adds group 79 to 82 from this state.
                            case 106: 
                                if (curChar == 36)
                                    jjAddStates(79, 82);
                                break;
                            
                            // States 107 to 131 never set kind. They only pass through successor
                            // groups, so a path through them is recorded only when a later state
                            // accepts.
                            case 107: 
                                if (curChar == 46)
                                    jjCheckNAdd(108);
                                break;
                            
                            case 108: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(83, 87);
                                break;
                            
                            case 109: 
                                if (curChar == 46)
                                    jjCheckNAdd(110);
                                break;
                            
                            case 110: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(88, 93);
                                break;
                            
                            case 112: 
                                if ((43980465111040L & l) != 0L)
                                    jjAddStates(94, 95);
                                break;
                            
                            case 113: 
                                if (curChar == 46)
                                    jjCheckNAdd(114);
                                break;
                            
                            case 114: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(96, 100);
                                break;
                            
                            case 115: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(101, 107);
                                break;
                            
                            case 116: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(108, 112);
                                break;
                            
                            case 117: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(113, 118);
                                break;
                            
                            // A period in state 118 and a masked character in state 119 add the
                            // same group 119 to 123. That group is reached both across the period
                            // and at each character after it.
                            case 118: 
                                if (curChar == 46)
                                    jjCheckNAddStates(119, 123);
                                break;
                            
                            case 119: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(119, 123);
                                break;
                            
                            case 120: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(124, 131);
                                break;
                            
                            case 121: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(132, 137);
                                break;
                            
                            case 122: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(138, 144);
                                break;
                            
                            case 123: 
                                if (curChar == 46)
                                    jjCheckNAddStates(145, 150);
                                break;
                            
                            case 124: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(145, 150);
                                break;
                            
                            case 125: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(151, 157);
                                break;
                            
                            case 126: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(158, 162);
                                break;
                            
                            case 127: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(163, 168);
                                break;
                            
                            case 128: 
                                if (curChar == 46)
                                    jjCheckNAddStates(169, 173);
                                break;
                            
                            case 129: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(169, 173);
                                break;
                            
                            // A period adds states 108 and 110, so both continuations after the
                            // period are tried at once.
                            case 130: 
                                if (curChar == 46)
                                    jjCheckNAddTwoStates(108, 110);
                                break;
                            
                            case 131: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(174, 184);
                                break;
                            
                            case 132: 
                                if (curChar == 38)
                                    jjCheckNAdd(133);
                                break;
                            
                            // States 132 to 137 accept kind 422 and keep state 95 live. This lets
                            // a period follow the run, as states 85 to 90 do for kind 421.
                            case 133: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 422)
                                    kind = 422;
                                jjCheckNAddTwoStates(133, 95);
                                break;
                            
                            case 134: 
                                if (curChar == 63)
                                    jjCheckNAdd(135);
                                break;
                            
                            case 135: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 422)
                                    kind = 422;
                                jjCheckNAddTwoStates(135, 95);
                                break;
                            
                            // State 136 accepts kind 422 and adds group 185 to 187, in both
                            // character ranges.
                            case 136: 
                                if ((103079215104L & l) == 0L)
                                    break;
                                if (kind > 422)
                                    kind = 422;
                                jjCheckNAddStates(185, 187);
                                break;
                            
                            case 137: 
                                if ((287949004254216192L & l) == 0L)
                                    break;
                                if (kind > 422)
                                    kind = 422;
                                jjCheckNAddTwoStates(137, 95);
                                break;
                            
                            // '$' adds group 14 to 17, the same group that state 18 adds on '$'.
                            case 138: 
                                if (curChar == 36)
                                    jjAddStates(14, 17);
                                break;
                            
                            case 139: 
                                if (curChar == 46)
                                    jjCheckNAdd(140);
                                break;
                            
                            case 140: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(188, 192);
                                break;
                            
                            case 141: 
                                if (curChar == 46)
                                    jjCheckNAdd(142);
                                break;
                            
                            case 142: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(193, 198);
                                break;
                            
                            case 144: 
                                if ((43980465111040L & l) != 0L)
                                    jjAddStates(199, 200);
                                break;
                            
                            case 145: 
                                if (curChar == 46)
                                    jjCheckNAdd(146);
                                break;
                            
                            case 146: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(201, 205);
                                break;
                            
                            case 147: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(206, 212);
                                break;
                            
                            case 148: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(213, 217);
                                break;
                            
                            case 149: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(218, 223);
                                break;
                            
                            case 150: 
                                if (curChar == 46)
                                    jjCheckNAddStates(224, 228);
                                break;
                            
                            case 151: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(224, 228);
                                break;
                            
                            case 152: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(229, 236);
                                break;
                            
                            case 153: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(237, 242);
                                break;
                            
                            case 154: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(243, 249);
                                break;
                            
                            case 155: 
                                if (curChar == 46)
                                    jjCheckNAddStates(250, 255);
                                break;
                            
                            case 156: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(250, 255);
                                break;
                            
                            case 157: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(256, 262);
                                break;
                            
                            case 158: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(263, 267);
                                break;
                            
                            case 159: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(268, 273);
                                break;
                            
                            case 160: 
                                if (curChar == 46)
                                    jjCheckNAddStates(274, 278);
                                break;
                            
                            case 161: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(274, 278);
                                break;
                            
                            // A period adds states 140 and 142, the same pair as state 18's period
                            // branch. States 139 to 161 never accept on their own.
                            case 162: 
                                if (curChar == 46)
                                    jjCheckNAddTwoStates(140, 142);
                                break;
                            
                            // State 163 performs state 18's first branch by itself, adding group 0
                            // to 10 without accepting.
                            case 163: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(0, 10);
                                break;
                            
                            // State 164 performs state 2's first branch by itself: it accepts kind
                            // 428 and adds group 18 to 28.
                            case 164: 
                                if ((287948901175001088L & l) == 0L)
                                    break;
                                if (kind > 428)
                                    kind = 428;
                                jjCheckNAddStates(18, 28);
                                break;
                            
                            // State 165 adds group 279 to 282 without accepting.
                            case 165: 
                                if ((287948901175001088L & l) != 0L)
                                    jjCheckNAddStates(279, 282);
                                break;
                            
                        }
                    }
                    while (i != startsAt);
                }
                else if (curChar < 128)
                {
                    // Characters 64 to 127 are handled here. The bit index is the code minus 64,
                    // so the same mask number describes a different character set here than below
                    // 64. '@' (64) gives l = 1, and '`' (96) gives l = 1 << 32.
                    long l = (long)((UInt64)1L << (curChar & 0x3F));
                    do 
                    {
                        switch (jjstateSet[--i])
                        {
                            // In this range state 1 has no test. Every character from 64 to 127
                            // extends the kind 5 run.
                            case 1: 
                                if (kind > 5)
                                    kind = 5;
                                jjstateSet[jjnewStateCnt++] = 1;
                                break;
                            
                            // States 4, 5, 7 and 8 take every character in this range
                            // unconditionally. Only the checks below 64 can leave or close the
                            // body.
                            case 4: 
                                jjCheckNAddTwoStates(5, 6);
                                break;
                            
                            case 5: 
                                jjCheckNAddTwoStates(5, 6);
                                break;
                            
                            case 7: 
                                jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            case 8: 
                                jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            // States 16 and 17 share one mask in this range, so here the only
                            // difference between them is that state 16 also re-adds itself.
                            case 16: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>419)
                                    kind=419;
                                jjCheckNAddTwoStates(16, 17);
                                break;
                            
                            case 17: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>419)
                                    kind=419;
                                jjCheckNAdd(17);
                                break;
                            
                            // A masked character accepts kind 421 and adds group 11 to 13.
                            // Otherwise a second '@' adds group 283 to 286 without accepting.
                            case 18: 
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind>421)
                                        kind=421;
                                    jjCheckNAddStates(11, 13);
                                }
                                else if (curChar == 64)
                                    jjCheckNAddStates(283, 286);
                                break;
                            
                            // '@' has two effects in state 2: the first chain adds group 29 to 36,
                            // and the second chain adds state 18. '[' opens the bracketed body of
                            // states 45 and 46, and '`' opens the backtick body of states 42 and
                            // 43.
                            case 2: 
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                else if (curChar == 64)
                                    jjCheckNAddStates(29, 36);
                                else if (curChar == 91)
                                    jjCheckNAddTwoStates(45, 46);
                                else if (curChar == 96)
                                    jjCheckNAddTwoStates(42, 43);
                                // A character in this mask goes to state 33 on its own. The next
                                // character then decides between the apostrophe body and the kind
                                // 419 run.
                                if ((70368744194048L & l) != 0L)
                                    jjstateSet[jjnewStateCnt++] = 33;
                                else if (curChar == 64)
                                    jjstateSet[jjnewStateCnt++] = 18;
                                break;
                            
                            // In this range state 170 only accepts kind 421 on its mask; it has no
                            // '@' branch, unlike state 18.
                            case 170: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind > 421)
                                    kind = 421;
                                jjCheckNAddStates(11, 13);
                                break;
                            
                            case 24: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind > 423)
                                    kind = 423;
                                jjCheckNAddTwoStates(24, 25);
                                break;
                            
                            case 25: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind > 423)
                                    kind = 423;
                                jjCheckNAdd(25);
                                break;
                            
                            // '@' adds state 18, the same step as state 2's second chain.
                            case 26: 
                                if (curChar == 64)
                                    jjstateSet[jjnewStateCnt++] = 18;
                                break;
                            
                            // In this range the apostrophe bodies of states 28 and 31 take every
                            // character, because the closing apostrophe lies below 64.
                            case 28: 
                                jjCheckNAddTwoStates(28, 29);
                                break;
                            
                            case 31: 
                                jjCheckNAddTwoStates(31, 29);
                                break;
                            
                            // State 32 mirrors state 2's step into state 33 for characters in the
                            // same mask.
                            case 32: 
                                if ((70368744194048L & l) != 0L)
                                    jjstateSet[jjnewStateCnt++] = 33;
                                break;
                            
                            // Both tests use the same mask, so a character adds state 17 and also
                            // states 16 and 17, accepting kind 419.
                            case 33: 
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAdd(17);
                                }
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind>419)
                                        kind=419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                break;
                            
                            case 34: 
                                jjCheckNAddTwoStates(34, 35);
                                break;
                            
                            case 37: 
                                jjCheckNAddTwoStates(37, 35);
                                break;
                            
                            // In this range state 39 uses group 287 to 288, whereas below 64 it
                            // re-adds states 39 and 40 directly.
                            case 39: 
                                jjAddStates(287, 288);
                                break;
                            
                            // A backtick opens the kind 426 body; state 41 only reacts to that
                            // character.
                            case 41: 
                                if (curChar == 96)
                                    jjCheckNAddTwoStates(42, 43);
                                break;
                            
                            // State 42 continues the backtick body on characters in its mask.
                            case 42: 
                                if ((-4294967297L & l) != 0L)
                                    jjCheckNAddTwoStates(42, 43);
                                break;
                            
                            // The closing backtick accepts kind 426 and adds nothing, so the match
                            // ends there.
                            case 43: 
                                if (curChar == 96 && kind > 426)
                                    kind = 426;
                                break;
                            
                            // '[' opens the bracketed body. Below 64 the body takes every
                            // character, so only this range can end it.
                            case 44: 
                                if (curChar == 91)
                                    jjCheckNAddTwoStates(45, 46);
                                break;
                            
                            case 45: 
                                if ((-536870913L & l) != 0L)
                                    jjCheckNAddTwoStates(45, 46);
                                break;
                            
                            // ']' accepts kind 427 with no successor, so the bracketed match ends
                            // at the first ']' that reaches state 46.
                            case 46: 
                                if (curChar == 93 && kind > 427)
                                    kind = 427;
                                break;
                            
                            // State 173 combines states 45 and 46 with else-if. A character passed
                            // by 45's mask re-enters the body and skips the ']' test in this
                            // state.
                            case 173: 
                                if ((-536870913L & l) != 0L)
                                    jjCheckNAddTwoStates(45, 46);
                                else if (curChar == 93 && kind > 427)
                                    kind = 427;
                                break;
                            
                            // State 48 is the character right after '0'. A character in this mask
                            // leads to state 49, which does the accepting.
                            case 48: 
                                if ((72057594054705152L & l) != 0L)
                                    jjCheckNAdd(49);
                                break;
                            
                            // Kind 428 is accepted here for characters in this range that pass the
                            // mask; below 64 state 49 uses a different mask.
                            case 49: 
                                if ((541165879422L & l) != 0L)
                                {
                                    if (kind > 428)
                                        kind = 428;
                                    jjCheckNAdd(49);
                                }
                                break;
                            
                            // States 55, 111 and 143 each move on the same mask to their own group
                            // and accept nothing themselves.
                            case 55: 
                                if ((139586437152L & l) != 0L)
                                    jjAddStates(289, 291);
                                break;
                            
                            case 75: 
                                if (curChar == 64)
                                    jjCheckNAddStates(29, 36);
                                break;
                            
                            case 83: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(83, 84);
                                break;
                            
                            case 84: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAdd(84);
                                break;
                            
                            case 89: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddStates(11, 13);
                                break;
                            
                            case 90: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>421)
                                    kind=421;
                                jjCheckNAddTwoStates(90, 77);
                                break;
                            
                            // States 92, 93, 97 and 98 repeat the step after '0' for the two
                            // groups 65 to 69 and 74 to 78.
                            case 92: 
                                if ((72057594054705152L & l) != 0L)
                                    jjCheckNAdd(93);
                                break;
                            
                            case 93: 
                                if ((541165879422L & l) != 0L)
                                    jjCheckNAddStates(65, 69);
                                break;
                            
                            case 97: 
                                if ((72057594054705152L & l) != 0L)
                                    jjCheckNAdd(98);
                                break;
                            
                            case 98: 
                                if ((541165879422L & l) != 0L)
                                    jjCheckNAddStates(74, 78);
                                break;
                            
                            case 104: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAddTwoStates(104, 105);
                                break;
                            
                            case 105: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAdd(105);
                                break;
                            
                            case 111: 
                                if ((139586437152L & l) != 0L)
                                    jjAddStates(292, 294);
                                break;
                            
                            case 136: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAddStates(185, 187);
                                break;
                            
                            case 137: 
                                if ((576460745995190270L & l) == 0L)
                                    break;
                                if (kind>422)
                                    kind=422;
                                jjCheckNAddTwoStates(137, 95);
                                break;
                            
                            case 143: 
                                if ((139586437152L & l) != 0L)
                                    jjAddStates(295, 297);
                                break;
                            
                            // Kind 429 comes only from states 166 and 169, and only on characters
                            // from 64 to 127. Neither state adds a successor, so a kind 429 match
                            // ends at that character.
                            case 166: 
                                if ((17179869188L & l) != 0L)
                                {
                                    if (kind > 429)
                                        kind = 429;
                                }
                                break;
                            
                            // States 167 and 168 each lead to state 166 on a character from their
                            // own mask, so kind 429 through them needs two characters.
                            case 167: 
                                if ((35184372097024L & l) != 0L)
                                    jjCheckNAdd(166);
                                break;
                            
                            case 168: 
                                if ((8796093024256L & l) != 0L)
                                    jjCheckNAdd(166);
                                break;
                            
                            case 169: 
                                if ((44530220935296L & l) != 0L)
                                {
                                    if (kind > 429)
                                        kind = 429;
                                }
                                break;
                            
                            // State 171 repeats state 33's two tests for this range.
                            case 171: 
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind > 419)
                                        kind = 419;
                                    jjCheckNAdd(17);
                                }
                                if ((576460745995190270L & l) != 0L)
                                {
                                    if (kind > 419)
                                        kind = 419;
                                    jjCheckNAddTwoStates(16, 17);
                                }
                                break;
                            
                        }
                    }
                    while (i != startsAt);
                }
                else
                {
                    // Characters from 128 up are handled here. hiByte is the upper 8 bits; i1 and
                    // l1 pick the word and bit for hiByte, and i2 and l2 pick them for the low
                    // byte. curChar 0x00E9 gives hiByte 0, i1 0, l1 1, i2 3 and l2 1L << 41.
                    int hiByte = (int)(curChar >> 8);
                    int i1 = hiByte >> 6;
                    long l1 = 1L << (hiByte & 0x3F);
                    int i2 = (curChar & 0xff) >> 6;
                    long l2 = 1L << (curChar & 0x3F);
                    do 
                    {
                        // Only the body loops and quoted states have cases here, so every other
                        // live state dies on such a character. Each move depends on jjCanMove_0
                        // accepting the five values.
                        switch (jjstateSet[--i])
                        {
                            // State 1 keeps kind 5 accepted when jjCanMove_0 allows the character,
                            // just as it does in the lower ranges.
                            case 1: 
                                if (!jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    break;
                                if (kind > 5)
                                    kind = 5;
                                jjstateSet[jjnewStateCnt++] = 1;
                                break;
                            
                            case 4: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(5, 6);
                                break;
                            
                            case 5: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(5, 6);
                                break;
                            
                            case 7: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            case 8: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(8, 6);
                                break;
                            
                            case 28: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(28, 29);
                                break;
                            
                            case 31: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(31, 29);
                                break;
                            
                            case 34: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(34, 35);
                                break;
                            
                            case 37: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(37, 35);
                                break;
                            
                            // State 39 uses group 287 to 288 here, as in the 64 to 127 range.
                            case 39: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjAddStates(287, 288);
                                break;
                            
                            // State 42 uses the same group 44 to 45 here as in the 64 to 127
                            // range, and only if jjCanMove_0 allows the character.
                            case 42: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjAddStates(44, 45);
                                break;
                            
                            case 45: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(45, 46);
                                break;
                            
                            // State 173 behaves as state 45 here. No closing bracket can lie in
                            // this range, so it only continues the body.
                            case 173: 
                                if (jjCanMove_0(hiByte, i1, i2, l1, l2))
                                    jjCheckNAddTwoStates(45, 46);
                                break;
                            
                        }
                    }
                    while (i != startsAt);
                }
                // This runs after every live state has seen the character. The smallest kind
                // accepted at this position overwrites any earlier match, so the final values
                // describe the longest accepted prefix. jjmatchedPos is set before curPos
                // advances, so it holds the offset of the match's last character.
                if (kind != System.Int32.MaxValue)
                {
                    jjmatchedKind = kind;
                    jjmatchedPos = curPos;
                    // Resetting kind means the next character starts with no accept. A position
                    // where nothing accepts then leaves the previous match in place.
                    kind = System.Int32.MaxValue;
                }
                // Advancing before the emptiness check means the returned position always counts
                // the character just processed, including the one that ended every path.
                ++curPos;
                // This swaps the two halves. i becomes the end of the entries just written,
                // jjnewStateCnt restarts at the old startsAt, and startsAt becomes 170 minus that.
                // After the first character with two states added, i = 172, jjnewStateCnt = 0 and
                // startsAt = 170, so the loop goes on. If nothing was added, i equals the new
                // startsAt and the method returns.
                if ((i = jjnewStateCnt) == (startsAt = 170 - (jjnewStateCnt = startsAt)))
                    return curPos;
                // The next character is read only when successor states remain, so input stops
                // being consumed as soon as every path has died.
                try { curChar = input_stream.readChar(); }
                catch (System.IO.IOException)
                {
                    // End of input or a read failure ends the scan without an error. The match
                    // recorded so far stays in jjmatchedKind and jjmatchedPos, and the return
                    // value counts the characters processed.
                    return curPos;
                }
            }
        }
    }
}
