/*
 * Matches fixed token literals one character at a time after a token's first character has been
 * read. Eight 64-bit masks mark which literal kinds are still possible, and bit b of word w stands
 * for kind w*64+b, so bit 59 of active6 is kind 443. The first stage reads the character at index
 * 1 and calls the second stage, pairing its surviving masks with per-character masks. The second
 * stage intersects each pair, reads the character at index 2 and hands on to a third stage in the
 * same way. A completed literal leaves through jjStopAtPos or jjStartNfaWithStates_0, and a dead
 * end goes to jjStartNfa_0, with curChar, jjmatchedKind and jjmatchedPos shared as fields.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
    public partial class ALLSQLTokenManager : ALLSQLConstants {

        /// <summary>
        /// Reads the character at index 1 of the token; each activeN holds the literal kinds still
        /// possible after index 0, with word N covering kinds N*64 through N*64+63.
        /// </summary>
        private int jjMoveStringLiteralDfa1_0(long active0, long active1, long active2, long active3, long active4, long active5, long active6, long active7) {
            // A read failure, such as reaching the end of input, ends literal matching at index 0
            // with the unchanged masks; the 1 returned follows the same pattern as the 2 returned
            // by the next stage's failure path.
            try { curChar = input_stream.readChar(); }
            catch(System.IO.IOException) {
                jjStopStringLiteralDfa_0(0, active0, active1, active2, active3, active4, active5, active6, active7);
                return 1;
            }
            // Every letter has its upper-case and lower-case labels on one branch, so literal
            // matching ignores letter case here; punctuation characters must match exactly.
            switch(curChar) {
                case '*':
                    // 576460752303423488 is 2^59, so in word 6 this is kind 6*64+59 = 443; because
                    // of the else-if order, 443 wins over 453 (word 7, bit 5) when both are still
                    // possible.
                    if ((active6 & 576460752303423488L) != 0L)
                        return jjStopAtPos(1, 443);
                    else if ((active7 & 32L) != 0L)
                        return jjStopAtPos(1, 453);
                    // Neither two-character literal was possible, so only word 7 bit 10 (kind 458)
                    // survives as a candidate; the next stage completes it only if '+' follows.
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 1024L);
                case '/':
                    // 2048 is 2^11, giving kind 448+11 = 459; if that bit is clear, the break
                    // leads to the NFA fallback after the switch.
                    if ((active7 & 2048L) != 0L)
                        return jjStopAtPos(1, 459);
                    break;
                case ':':
                    // 18014398509481984 is 2^54 in word 0, which is kind 54, matching the kind
                    // passed to jjStopAtPos.
                    if ((active0 & 18014398509481984L) != 0L)
                        return jjStopAtPos(1, 54);
                    break;
                case '=':
                    if ((active7 & 16L) != 0L)
                        return jjStopAtPos(1, 452);
                    break;
                case 'A':
                case 'a':
                    // Each call pairs the surviving masks with the set of literals whose character
                    // at index 1 is this letter, and the next stage keeps only their intersection.
                    // Negative constants simply have bit 63 set; in word 0 that is kind 63.
                    return jjMoveStringLiteralDfa2_0(active0, -7205653781957017600L, active1, 576567611089750528L, active2, 4575136636215330L, active3, 134260736L, active4, -8538823785057335296L, active5, 7493989779980156936L, active6, 590016L, active7, 0L);
                case 'B':
                case 'b':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 16L, active7, 0L);
                case 'C':
                case 'c':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 268435456L, active3, 0L, active4, 794624L, active5, 32L, active6, 33L, active7, 0L);
                case 'D':
                case 'd':
                    return jjMoveStringLiteralDfa2_0(active0, 256L, active1, 4398046511104L, active2, 0L, active3, 0L, active4, 1048576L, active5, 0L, active6, 12884901888L, active7, 0L);
                case 'E':
                case 'e':
                    return jjMoveStringLiteralDfa2_0(active0, 252201579162124288L,  active1, 1495197277726244864L,  active2, 4776208417259782209L,  active3, -9177773080954534909L,  active4, 153122387364286465L,  active5, 76631562418534402L,  active6, 9441280L, active7, 0L);
                case 'F':
                case 'f':
                    // Kind 260 (word 4, bit 4) is complete at this point, but longer literals can
                    // share its prefix, so it is recorded as the current match at index 1 and
                    // matching goes on instead of stopping.
                    if ((active4 & 16L) != 0L) {
                        jjmatchedKind = 260;
                        jjmatchedPos = 1;
                    }
                    else if ((active5 & 4294967296L) != 0L)
                        return jjStartNfaWithStates_0(1, 352, 171);
                    // Also reached after kind 260 is recorded, so the next stage can still find a
                    // longer literal that begins with these two characters.
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 4611686018431582208L, active2, 0L, active3, 140737488355328L, active4, 0L, active5, 0L, active6, 262144L, active7, 0L);
                case 'G':
                case 'g':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 562949953421312L, active2, 0L, active3, 8L, active4, 2199023255552L, active5, 0L, active6, 0L, active7, 0L);
                case 'H':
                case 'h':
                    return jjMoveStringLiteralDfa2_0(active0, 196608L, active1, 2449958197289599008L, active2, 12L, active3, 512L, active4, 288230376151711744L, active5, -8070450532247928832L, active6, 0L, active7, 0L);
                case 'I':
                case 'i':
                    return jjMoveStringLiteralDfa2_0(active0, 6922065612650840064L, active1, 134222857L, active2, -6916403127734239104L, active3, 144416471743729668L, active4, 134217728L, active5, 324399910793248772L, active6, 16943104L, active7, 0L);
                case 'L':
                case 'l':
                    return jjMoveStringLiteralDfa2_0(active0, 67111040L, active1, -9222105399459446784L, active2, 17179869184L, active3, 549755813888L, active4, 70368748372480L, active5, 7696581394432L, active6, 520L, active7, 0L);
                case 'M':
                case 'm':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 576460752303423488L, active3, 103079215104L, active4, 0L, active5, 145241087982698496L, active6, 1280L, active7, 0L);
                case 'N':
                case 'n':
                    // Only the first set bit in this else-if chain counts. Kind 37 is preferred
                    // over kind 49, and kind 102 (word 1, bit 38) goes to the NFA only when
                    // neither of them is possible.
                    if ((active0 & 137438953472L) != 0L) {
                        jjmatchedKind = 37;
                        jjmatchedPos = 1;
                    }
                    else if ((active0 & 562949953421312L) != 0L) {
                        jjmatchedKind = 49;
                        jjmatchedPos = 1;
                    }
                    else if ((active1 & 274877906944L) != 0L)
                        return jjStartNfaWithStates_0(1, 102, 171);
                    return jjMoveStringLiteralDfa2_0(active0, 1374926407168L, active1, 81064793359777856L, active2, 17600775995904L, active3, 2377900605399105536L, active4, 18155277731758088L, active5, 1065168928785L, active6, 3724541952L, active7, 0L);
                case 'O':
                case 'o':
                    // 1073741824 is 2^30 in word 2, kind 158, and 32768 is bit 15 of word 4, kind
                    // 271; both are only recorded. Kind 301 (word 4, bit 45) leaves through
                    // jjStartNfaWithStates_0.
                    if ((active2 & 1073741824L) != 0L) {
                        jjmatchedKind = 158;
                        jjmatchedPos = 1;
                    }
                    else if ((active4 & 32768L) != 0L) {
                        jjmatchedKind = 271;
                        jjmatchedPos = 1;
                    }
                    else if ((active4 & 35184372088832L) != 0L)
                        return jjStartNfaWithStates_0(1, 301, 171);
                    return jjMoveStringLiteralDfa2_0(active0, 140743933952000L, active1, 4803251979681812L, active2, 1162496636115451920L, active3, 4903343576685559824L, active4, 1161101874900829216L, active5, 12103453330472960L, active6, 4218880L, active7, 0L);
                case 'P':
                case 'p':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 8320L, active2, 536870912L, active3, 18014398509481984L, active4, 0L, active5, 512L, active6, 536870912L, active7, 0L);
                case 'Q':
                case 'q':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 0L, active3, 96L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case 'R':
                case 'r':
                    // Kind 50 (word 0, bit 50) has no alternative branch, and the return below is
                    // unconditional, so matching continues to the next stage after every 'R' or
                    // 'r'.
                    if ((active0 & 1125899906842624L) != 0L) {
                        jjmatchedKind = 50;
                        jjmatchedPos = 1;
                    }
                    return jjMoveStringLiteralDfa2_0(active0, 2251825583751168L, active1, 26738688L, active2, 36310415877079296L, active3, 576460752840294400L, active4, 4398048608576L, active5, 18014398509482432L, active6, 0L, active7, 0L);
                case 'S':
                case 's':
                    // Kind 12 (word 0, bit 12) is recorded for a possible longer match, while kind
                    // 39 (bit 39) ends in the NFA only if kind 12 is not possible.
                    if ((active0 & 4096L) != 0L) {
                        jjmatchedKind = 12;
                        jjmatchedPos = 1;
                    }
                    else if ((active0 & 549755813888L) != 0L)
                        return jjStartNfaWithStates_0(1, 39, 171);
                    return jjMoveStringLiteralDfa2_0(active0, 1342185472L, active1, 0L, active2, 0L, active3, 0L, active4, 68719476740L, active5, 0L, active6, 0L, active7, 0L);
                case 'T':
                case 't':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 2251799813685504L, active2, 2199023255552L, active3, 131200L, active4, 6918100825227132928L, active5, 0L, active6, 2097152L, active7, 0L);
                case 'U':
                case 'u':
                    return jjMoveStringLiteralDfa2_0(active0, 281474976710656L, active1, 4833935360L, active2, 360331950654754816L, active3, 1152921642068869120L, active4, 130L, active5, 61572651172864L, active6, 0L, active7, 0L);
                case 'V':
                case 'v':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 2L, active2, 12582912L, active3, 256L, active4, 0L, active5, 0L, active6, 6L, active7, 0L);
                case 'W':
                case 'w':
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 16777216L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case 'X':
                case 'x':
                    return jjMoveStringLiteralDfa2_0(active0, 134217728L, active1, 8796126576640L, active2, 3072L, active3, 4574243249455104L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case 'Y':
                case 'y':
                    // 34359738368 is 2^35, so kind 35 is recorded; the call below still narrows
                    // the candidates toward longer literals.
                    if ((active0 & 34359738368L) != 0L) {
                        jjmatchedKind = 35;
                        jjmatchedPos = 1;
                    }
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 25769803776L, active2, 0L, active3, 262144L, active4, 824633720832L, active5, 536870912L, active6, 0L, active7, 0L);
                case '~':
                    // Kind 454 (word 7, bit 6) is recorded. Only word 7 bit 7 is passed on, and
                    // the next stage completes it as kind 455 when '*' follows.
                    if ((active7 & 64L) != 0L) {
                        jjmatchedKind = 454;
                        jjmatchedPos = 1;
                    }
                    return jjMoveStringLiteralDfa2_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 128L);
            }
            // Reached when the character continues no literal or a case only breaks; jjStartNfa_0
            // receives index 0 and the masks exactly as they arrived, without any narrowing.
            return jjStartNfa_0(0, active0, active1, active2, active3, active4, active5, active6, active7);
        }

        /// <summary>
        /// Combines each oldN, the kinds the caller still had, with activeN, the literals that have
        /// the observed character at index 1, and then reads the character at index 2.
        /// </summary>
        private int jjMoveStringLiteralDfa2_0(long old0, long active0, long old1, long active1, long old2, long active2, long old3, long active3, long old4, long active4, long old5, long active5, long old6, long active6, long old7, long active7) {
            // The &= assignments overwrite the activeN parameters with the intersections, so every
            // bit test and call below works on the narrowed sets; word 7 is folded in on the next
            // line.
            long ba = (active0 &= old0) | (active1 &= old1) | (active2 &= old2) | (active3 &= old3) | (active4 &= old4) | (active5 &= old5) | (active6 &= old6);
            // Example: after 'b' the previous stage offered only word 6 bit 4 (kind 388). If the
            // caller's active6 lacked that bit, all words are zero, and the NFA restarts at index
            // 0 with the old masks from before narrowing.
            if ((ba | (active7 &= old7)) == 0L)
                return jjStartNfa_0(0, old0, old1, old2, old3, old4, old5, old6, old7);
            try { curChar = input_stream.readChar(); }
            catch(System.IO.IOException) {
                // End of input here stops literal matching at index 1 with the narrowed masks and
                // returns 2.
                jjStopStringLiteralDfa_0(1, active0, active1, active2, active3, active4, active5, active6, active7);
                return 2;
            }
            switch(curChar) {
                case ' ':
                    // A space at index 2 keeps only word 1 bit 51 (kind 115), so that literal has
                    // a space as its third character.
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 2251799813685248L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case '*':
                    // Word 7 bit 7 is passed on only by the '~' branch of the previous stage, so
                    // kind 455 needs '~' at index 1 and '*' here.
                    if ((active7 & 128L) != 0L)
                        return jjStopAtPos(2, 455);
                    break;
                case '+':
                    // Word 7 bit 10 is passed on only by the previous stage's '*' branch, so kind
                    // 458 ends with '*' and then '+'.
                    if ((active7 & 1024L) != 0L)
                        return jjStopAtPos(2, 458);
                    break;
                case 'A':
                case 'a':
                    return jjMoveStringLiteralDfa3_0(active0, 66048L, active1, 144115188085817360L, active2, 424411488322124L, active3, 9007199254872064L, active4, 288802122198286336L, active5, -7920705844637859840L, active6, 1286L, active7, 0L);
                case 'B':
                case 'b':
                    return jjMoveStringLiteralDfa3_0(active0, 292733975779082240L, active1, 4294967296L, active2, 8796093022208L, active3, 0L, active4, 8589934592L, active5, 0L, active6, 0L, active7, 0L);
                case 'C':
                case 'c':
                    // Kind 13 (word 0, bit 13) is a complete three-character literal; it is
                    // recorded at index 2 while the next stage looks for a longer one.
                    if ((active0 & 8192L) != 0L) {
                        jjmatchedKind = 13;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 268435456L, active1, 9024791440785408L, active2, 263168L, active3, 70368744185856L, active4, 2251869338469376L, active5, 70370371571712L, active6, 536870928L, active7, 0L);
                case 'D':
                case 'd':
                    // Kinds 8, 10 and 29 (word 0 bits 8, 10 and 29) end at index 2 and go to the
                    // NFA with state 171. They are checked in that order against the narrowed word
                    // 0; kind 8 is reachable because the 'D' branch of the previous stage passed
                    // bit 8.
                    if ((active0 & 256L) != 0L)
                        return jjStartNfaWithStates_0(2, 8, 171);
                    else if ((active0 & 1024L) != 0L)
                        return jjStartNfaWithStates_0(2, 10, 171);
                    else if ((active0 & 536870912L) != 0L)
                        return jjStartNfaWithStates_0(2, 29, 171);
                    return jjMoveStringLiteralDfa3_0(active0, 2251799813685248L, active1, 128L, active2, 4611686018427437056L, active3, 0L, active4, 1103806595072L, active5, 72057594037944320L, active6, 8392704L, active7, 0L);
                case 'E':
                case 'e':
                    // 256 in word 1 is bit 8, kind 64+8 = 72, which ends here; otherwise the call
                    // narrows toward longer literals.
                    if ((active1 & 256L) != 0L)
                        return jjStartNfaWithStates_0(2, 72, 171);
                    return jjMoveStringLiteralDfa3_0(active0, 393216L, active1, 4398214341666L, active2, 108086391069474816L, active3, 4504166563054080L, active4, 1048832L, active5, 18014398509484224L, active6, 2097152L, active7, 0L);
                case 'F':
                case 'f':
                    // 4194304 is 2^22 in word 1, kind 86; it is recorded and matching continues,
                    // so a longer literal can replace it.
                    if ((active1 & 4194304L) != 0L) {
                        jjmatchedKind = 86;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 4194304L, active1, 1152921504673955840L, active2, 2251799813685249L, active3, 140737488355329L, active4, 33554433L, active5, 132096L, active6, 0L, active7, 0L);
                case 'G':
                case 'g':
                    if ((active1 & 4L) != 0L) {
                        jjmatchedKind = 66;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 108086391056891904L, active2, 18014398509481984L, active3, 17596481011972L, active4, 1073741888L, active5, 36028797018963968L, active6, 0L, active7, 0L);
                case 'H':
                case 'h':
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 0L, active2, 0L, active3, 8796093022208L, active4, 0L, active5, 0L, active6, 1L, active7, 0L);
                case 'I':
                case 'i':
                    return jjMoveStringLiteralDfa3_0(active0, 134217728L, active1, 16777280L, active2, 288248107924193280L, active3, 4611686018427387904L, active4, 18014535950532612L, active5, 262145L, active6, 402915328L, active7, 0L);
                case 'K':
                case 'k':
                    return jjMoveStringLiteralDfa3_0(active0, 32985348833280L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case 'L':
                case 'l':
                    // Kind 7 (word 0, bit 7) takes precedence over kind 227 (word 3, bit 35).
                    // Either one is only recorded, and the call below still tries for longer
                    // literals.
                    if ((active0 & 128L) != 0L) {
                        jjmatchedKind = 7;
                        jjmatchedPos = 2;
                    }
                    else if ((active3 & 34359738368L) != 0L) {
                        jjmatchedKind = 227;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 2378182078237769728L, active1, -9222105397848964607L, active2, 9042384163704848L, active3, 1152925973521368162L, active4, 140739770056704L, active5, 2621456L, active6, 32L, active7, 0L);
                case 'M':
                case 'm':
                    if ((active5 & 17592186044416L) != 0L) {
                        jjmatchedKind = 364;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 1152921504606846976L, active1, 4503599627370496L, active2, 1729383356422422528L, active3, 1970325149990912L, active4, 1407374883553312L, active5, 43980800655360L, active6, 0L, active7, 0L);
                case 'N':
                case 'n':
                    return jjMoveStringLiteralDfa3_0(active0, 2097152L, active1, 562992903159808L, active2, 4398131511296L, active3, 2449959296868552712L, active4, 72059793069572096L, active5, 290482184689549316L, active6, 21030912L, active7, 0L);
                case 'O':
                case 'o':
                    return jjMoveStringLiteralDfa3_0(active0, 25769803776L, active1, 2305843009213693952L, active2, 17450402048L, active3, 576460752840294400L, active4, 4449586119168L, active5, 852140838879488L, active6, 4294967816L, active7, 0L);
                case 'P':
                case 'p':
                    // 35184372088832 is 2^45 in word 3, kind 192+45 = 237, which ends here instead
                    // of continuing.
                    if ((active3 & 35184372088832L) != 0L)
                        return jjStartNfaWithStates_0(2, 237, 171);
                    return jjMoveStringLiteralDfa3_0(active0, 36028797018963968L, active1, 8796093022208L, active2, 2L, active3, 274877906944L, active4, 1152922054362660864L, active5, 0L, active6, 0L, active7, 0L);
                case 'Q':
                case 'q':
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 8388608L, active6, 0L, active7, 0L);
                case 'R':
                case 'r':
                    if ((active0 & 4294967296L) != 0L) {
                        jjmatchedKind = 32;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 2147483648L, active1, 306526249906601984L, active2, 68753031168L, active3, 2207629967488L, active4, 7494007372147394560L, active5, 6917529027642195968L, active6, 65600L, active7, 0L);
                case 'S':
                case 's':
                    return jjMoveStringLiteralDfa3_0(active0, 274995380224L, active1, 2218350608392L, active2, 4573968371556480L, active3, 32768L, active4, -9074753249151528960L, active5, 0L, active6, 8623489024L, active7, 0L);
                case 'T':
                case 't':
                    // Kind 47 (2^47 in word 0) goes straight to the NFA. Otherwise the first of
                    // kinds 57, 356 and 401 that is still possible is recorded, and matching
                    // continues.
                    if ((active0 & 140737488355328L) != 0L)
                        return jjStartNfaWithStates_0(2, 47, 171);
                    else if ((active0 & 144115188075855872L) != 0L) {
                        jjmatchedKind = 57;
                        jjmatchedPos = 2;
                    }
                    else if ((active5 & 68719476736L) != 0L) {
                        jjmatchedKind = 356;
                        jjmatchedPos = 2;
                    }
                    else if ((active6 & 131072L) != 0L) {
                        jjmatchedKind = 401;
                        jjmatchedPos = 2;
                    }
                    return jjMoveStringLiteralDfa3_0(active0, 576567406005078016L, active1, 5188252323849181184L, active2, -6915839902902908896L, active3, 126100928217481216L, active4, 274945810562L, active5, 576461748735836704L, active6, 3221225600L, active7, 0L);
                case 'U':
                case 'u':
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 0L, active2, 12884901888L, active3, 0L, active4, 70368748371968L, active5, 9007199254740992L, active6, 67108864L, active7, 0L);
                case 'V':
                case 'v':
                    return jjMoveStringLiteralDfa3_0(active0, 68719476736L, active1, 0L, active2, 131072L, active3, 0L, active4, 9007199254740992L, active5, 4194304L, active6, 0L, active7, 0L);
                case 'W':
                case 'w':
                    // Kinds 103 (word 1, bit 39) and 250 (word 3, bit 58) are recorded for a
                    // possible longer match, and kind 403 (word 6, bit 19) ends in the NFA. Only
                    // the first of the three that is available applies.
                    if ((active1 & 549755813888L) != 0L) {
                        jjmatchedKind = 103;
                        jjmatchedPos = 2;
                    }
                    else if ((active3 & 288230376151711744L) != 0L) {
                        jjmatchedKind = 250;
                        jjmatchedPos = 2;
                    }
                    else if ((active6 & 524288L) != 0L)
                        return jjStartNfaWithStates_0(2, 403, 171);
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 131072L, active2, 144115772325625856L, active3, 2251799813750800L, active4, 0L, active5, 32768L, active6, 0L, active7, 0L);
                case 'X':
                case 'x':
                    // long.MinValue is bit 63 alone, so word 0 keeps kind 63; 2L * 1024L is 2048,
                    // bit 11 of word 3, which is kind 203.
                    return jjMoveStringLiteralDfa3_0(active0, long.MinValue, active1, 1099511627776L, active2, 0L, active3, 2L * 1024L, active4, 36028797018963968L, active5, 140737521917962L , active6, 1048576L, active7, 0L);
                case 'Y':
                case 'y':
                    if ((active1 & 68719476736L) != 0L) {
                        jjmatchedKind = 100;
                        jjmatchedPos = 2;
                    }
                    else if ((active3 & long.MinValue) != 0L)
                        return jjStartNfaWithStates_0(2, 255, 171);
                    else if ((active4 & 8L) != 0L)
                        return jjStartNfaWithStates_0(2, 259, 171);
                    return jjMoveStringLiteralDfa3_0(active0, 0L, active1, 137438953472L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
                case 'Z':
                case 'z':
                    return jjMoveStringLiteralDfa3_0(active0, 4611686018427387904L, active1, 0L, active2, 0L, active3, 0L, active4, 0L, active5, 0L, active6, 0L, active7, 0L);
            }
            // No literal continues with this character, so the NFA restarts from index 1 with the
            // narrowed masks. The dead end at the top of this method instead used index 0 and the
            // old masks.
            return jjStartNfa_0(1, active0, active1, active2, active3, active4, active5, active6, active7);
        }
    }
}
