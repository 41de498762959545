/*
 * Lookahead checks for the ALLSQL parser: each method tests whether the upcoming tokens fit one
 * grammar shape, moving the shared cursor jj_scanpos forward without building any result. A true
 * result is treated as a miss throughout, so a chain of `if (x()) return true;` lines is a
 * required sequence, and reaching `return false` means the whole shape matched. For a choice, the
 * method saves jj_scanpos in the local xsp before each try and restores it on a miss, so every
 * alternative starts from the same token. Optional parts restore on a miss and carry on, and
 * `while (true)` loops repeat a part until it misses, then undo that last partial attempt. Small
 * token checks combine into larger shapes: signed primaries into operator chains, and the form
 * that starts with token 56 into a nested, bracketable query shape with optional clauses.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
    using com.zenvatix.swissqlapi.sql.exception;
    using com.zenvatix.swissqlapi.sql.parser;

    public partial class ALLSQL : ALLSQLConstants {
        /// <summary>
        /// Single-token check that matches only when the next token is kind 296. It is the first of
        /// the six choices in ScanLiteralAlternatives.
        /// </summary>
        private bool ScanPadIndex() {
            if (jj_scan_token(296)) return true;
            return false;
        }

        /// <summary>
        /// Requires token 47, then exactly one of the kinds 41, 45, 42, 43 or 44. For example, 47
        /// followed by 43 matches after three rewinds, while 47 followed by any other kind misses.
        /// </summary>
        private bool ScanNotLikeOperator() {
            // A missing 47 ends the scan at once, so none of the five alternatives below is tried.
            if (jj_scan_token(47)) return true;
            Token xsp;
            // Saves the position just after 47, so each of the five single-token tries starts from
            // the same token.
            xsp = jj_scanpos;
            if (jj_scan_token(41)) {
                jj_scanpos = xsp;
                if (jj_scan_token(45)) {
                    jj_scanpos = xsp;
                    if (jj_scan_token(42)) {
                        jj_scanpos = xsp;
                        if (jj_scan_token(43)) {
                            jj_scanpos = xsp;
                            // Only a miss on 44, the last choice, fails the whole method.
                            if (jj_scan_token(44)) return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The first part accepts either NOT and a LIKE-family keyword (ScanNotLikeOperator) or the
        /// keyword alone (ScanLikeOperator). An expression list must follow in both cases.
        /// </summary>
        private bool ScanLikeCondition() {
            Token xsp;
            xsp = jj_scanpos;
            // When ScanNotLikeOperator matches, ScanLikeOperator is never tried. That first match
            // stands even if the expression list after it then fails, because nothing returns to
            // the second alternative.
            if (ScanNotLikeOperator()) {
                // Rewinds before the second alternative, because ScanNotLikeOperator may have
                // consumed token 47 before failing.
                jj_scanpos = xsp;
                if (ScanLikeOperator()) return true;
            }
            // Required after either operator form; a miss here fails the condition even though the
            // operator part matched.
            if (ScanExpressionList()) return true;
            return false;
        }

        /// <summary>
        /// WITH TIES: token 76 must be followed by token 226.
        /// </summary>
        private bool ScanWithTies() {
            if (jj_scan_token(76)) return true;
            if (jj_scan_token(226)) return true;
            return false;
        }

        /// <summary>
        /// Six-way choice, tried from ScanPadIndex through ScanSortInTempDb. Each miss restores
        /// jj_scanpos from xsp, and the method fails only when the last choice, ScanSortInTempDb,
        /// also misses.
        /// </summary>
        private bool ScanLiteralAlternatives() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPadIndex()) {
                jj_scanpos = xsp;
                if (ScanToken283Then445()) {
                    jj_scanpos = xsp;
                    if (ScanIgnoreDupKey()) {
                        jj_scanpos = xsp;
                        if (ScanDropExisting()) {
                            jj_scanpos = xsp;
                            if (ScanStatisticsNoRecompute()) {
                                jj_scanpos = xsp;
                                if (ScanSortInTempDb()) return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Requires token 233 immediately followed by 428. jj_3_57 checks the same pair.
        /// </summary>
        private bool ScanKeywordPair233Or428() {
            if (jj_scan_token(233)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Accepts either a literal alternative or a suffixed token, and fails when neither
        /// matches; callers that want it optional rewind on failure.
        /// </summary>
        private bool ScanLiteralOrSuffixedToken() {
            Token xsp;
            xsp = jj_scanpos;
            // ScanSuffixedToken is tried only after ScanLiteralAlternatives misses, and it starts
            // from the same saved position.
            if (ScanLiteralAlternatives()) {
                jj_scanpos = xsp;
                if (ScanSuffixedToken()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 225 is required and the ScanWithTies pair after it is optional. So 225 alone
        /// matches, and so does 225 76 226. For 225 76 followed by anything but 226, the rewind
        /// undoes the 76 and the method still matches 225 alone.
        /// </summary>
        private bool ScanToken225Optional() {
            if (jj_scan_token(225)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // On a ScanWithTies miss, the cursor goes back to just after 225, dropping any 76 that
            // was consumed.
            if (ScanWithTies()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Requires token 291 followed by token 12.
        /// </summary>
        private bool ScanKeywordPair291Or12() {
            if (jj_scan_token(291)) return true;
            if (jj_scan_token(12)) return true;
            return false;
        }

        /// <summary>
        /// Token 237, then a required number literal or identifier token, then an optional
        /// ScanToken225Optional tail. For example, 237 followed by a number and then 225 matches.
        /// 237 followed by neither operand misses.
        /// </summary>
        private bool ScanOptionalModifier() {
            if (jj_scan_token(237)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // The number literal is tried first; ScanIdentifierToken runs only after the rewind.
            if (ScanNumberLiteral()) {
                jj_scanpos = xsp;
                if (ScanIdentifierToken()) return true;
            }
            // A fresh save is needed here because xsp still holds the position before the operand.
            xsp = jj_scanpos;
            // This part is optional: a miss rewinds to after the operand and the method still
            // succeeds.
            if (ScanToken225Optional()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Bracketed range: 434, expression list, 10, expression list, 435, all required in this
        /// order. jj_3R_276 tries it only after the unbracketed jj_3R_520 misses.
        /// </summary>
        private bool ScanBetweenExpression() {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionList()) return true;
            if (jj_scan_token(10)) return true;
            if (ScanExpressionList()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Chooses ScanOptionalModifier, or else the 233 428 pair from the same start, and fails
        /// only when both miss.
        /// </summary>
        private bool jj_3_60() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalModifier()) {
                jj_scanpos = xsp;
                if (ScanKeywordPair233Or428()) return true;
            }
            return false;
        }

        /// <summary>
        /// Makes jj_3_60 optional. It always returns false and rewinds when jj_3_60 misses, so this
        /// step in jj_3R_480 can never fail.
        /// </summary>
        private bool jj_3R_643() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_60()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Thin wrapper whose result is exactly that of ScanSelectItemPrefix.
        /// </summary>
        private bool jj_3_259() {
            if (ScanSelectItemPrefix()) return true;
            return false;
        }

        /// <summary>
        /// Requires token 290 followed by 434. jj_3R_572 checks the same pair.
        /// </summary>
        private bool jj_3_356() {
            if (jj_scan_token(290)) return true;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 197; it is the last of the four choices in jj_3R_789.
        /// </summary>
        private bool ScanSqlBigResult() {
            if (jj_scan_token(197)) return true;
            return false;
        }

        /// <summary>
        /// Expression list, token 10, expression list. This is the same sequence as jj_3R_520,
        /// without the 434 and 435 that ScanBetweenExpression adds around it.
        /// </summary>
        private bool jj_3_177() {
            if (ScanExpressionList()) return true;
            if (jj_scan_token(10)) return true;
            if (ScanExpressionList()) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 198; it is the third choice in jj_3R_789.
        /// </summary>
        private bool ScanSqlSmallResult() {
            if (jj_scan_token(198)) return true;
            return false;
        }

        /// <summary>
        /// Token 289 followed by an object name. Both are required.
        /// </summary>
        private bool jj_3R_421() {
            // jj_3R_566 wraps this method, which makes it the first of the eight choices in
            // jj_3R_320.
            if (jj_scan_token(289)) return true;
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 199; it is the second choice in jj_3R_789.
        /// </summary>
        private bool ScanStraightJoin() {
            if (jj_scan_token(199)) return true;
            return false;
        }

        /// <summary>
        /// Unbracketed range form: expression list, 10, expression list. jj_3R_276 tries it before
        /// the bracketed ScanBetweenExpression.
        /// </summary>
        private bool jj_3R_520() {
            if (ScanExpressionList()) return true;
            if (jj_scan_token(10)) return true;
            if (ScanExpressionList()) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 194; it is the first choice in jj_3R_789.
        /// </summary>
        private bool ScanHighPriority() {
            if (jj_scan_token(194)) return true;
            return false;
        }

        /// <summary>
        /// One of four single-token options, tried in the order 194, 199, 198, 197. Each option is
        /// one token, so the order does not change which inputs match; it only sets how many
        /// rewinds happen before a match.
        /// </summary>
        private bool jj_3R_789() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanHighPriority()) {
                jj_scanpos = xsp;
                if (ScanStraightJoin()) {
                    jj_scanpos = xsp;
                    if (ScanSqlSmallResult()) {
                        jj_scanpos = xsp;
                        if (ScanSqlBigResult()) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Wrapper around ScanOperandBlock; jj_3_176 uses it as the second body inside its
        /// brackets.
        /// </summary>
        private bool jj_3R_297() {
            if (ScanOperandBlock()) return true;
            return false;
        }

        /// <summary>
        /// One repetition step for jj_3R_482: token 19 followed by another ScanRepeatedPrimary.
        /// </summary>
        private bool jj_3R_1043() {
            if (jj_scan_token(19)) return true;
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// Optional ScanNot, required token 14, then either the plain range of jj_3R_520 or the
        /// bracketed ScanBetweenExpression. For example, 14 list 10 list matches through the first
        /// branch, and 14 434 list 10 list 435 can match through the second.
        /// </summary>
        private bool jj_3R_276() {
            Token xsp;
            xsp = jj_scanpos;
            // If ScanNot misses, the cursor is put back so that token 14 is tested at the original
            // position.
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(14)) return true;
            // Saves the position after 14, so the bracketed form starts from the same token if the
            // plain range misses.
            xsp = jj_scanpos;
            if (jj_3R_520()) {
                jj_scanpos = xsp;
                if (ScanBetweenExpression()) return true;
            }
            return false;
        }

        /// <summary>
        /// Optional wrapper around jj_3R_789. It always returns false, so zero or one of the four
        /// single-token options may appear.
        /// </summary>
        private bool jj_3R_642() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_789()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 315 followed by either an opening parenthesis or token 428.
        /// </summary>
        private bool jj_3R_735() {
            if (jj_scan_token(315)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOpenParen()) {
                jj_scanpos = xsp;
                if (jj_scan_token(428)) return true;
            }
            return false;
        }

        /// <summary>
        /// Matches only token 172; it is the last choice in jj_3_58.
        /// </summary>
        private bool ScanUnique() {
            if (jj_scan_token(172)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanExpressionSequence; jj_3_176 uses it as the first body tried inside
        /// its brackets.
        /// </summary>
        private bool jj_3_175() {
            if (ScanExpressionSequence()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanExpressionSequence; jj_3R_277 uses it as the unbracketed form, tried
        /// after jj_3_176.
        /// </summary>
        private bool jj_3R_523() {
            if (ScanExpressionSequence()) return true;
            return false;
        }

        /// <summary>
        /// Either the 315 form of jj_3R_735 or the single token 316. It is the last of the eight
        /// choices in jj_3R_320.
        /// </summary>
        private bool jj_3R_573() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_735()) {
                jj_scanpos = xsp;
                if (jj_scan_token(316)) return true;
            }
            return false;
        }

        /// <summary>
        /// Bracketed list: 49, 434, one ScanRepeatedPrimary, any number of 19 ScanRepeatedPrimary
        /// pairs, then 435. For example, 49 434 P 19 P 19 P 435 matches with two loop passes. 49
        /// 434 435 misses, because the first primary is required.
        /// </summary>
        private bool jj_3R_482() {
            if (jj_scan_token(49)) return true;
            if (jj_scan_token(434)) return true;
            if (ScanRepeatedPrimary()) return true;
            // Each pass saves the position first. When jj_3R_1043 misses, the partial attempt,
            // such as a 19 with no primary after it, is undone, so 435 is tested right after the
            // last complete pair.
            while (true) {
                Token xsp;
                xsp = jj_scanpos;
                if (jj_3R_1043()) {
                    jj_scanpos = xsp;
                    break;

                }
            }
            // The closing 435 is required; a list that stops without it misses as a whole.
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Token 290 followed by 434; it is the seventh choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_572() {
            if (jj_scan_token(290)) return true;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanOracleObjectName; jj_3R_571 uses it both as the required first name
        /// and in the repeat loop.
        /// </summary>
        private bool jj_3_355() {
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Token 288 followed by one or more object names.
        /// </summary>
        private bool jj_3R_571() {
            if (jj_scan_token(288)) return true;
            if (jj_3_355()) return true;
            // Repeats greedily until an object name fails, then rewinds past the failed
            // attempt. Because jj_3_355 always advances when it succeeds, the loop ends on the
            // first mismatch.
            while (true) {
                Token xsp;
                xsp = jj_scanpos;
                if (jj_3_355()) {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Either token 144 or token 147; it is the fifth choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_570() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(144)) {
                jj_scanpos = xsp;
                if (jj_scan_token(147)) return true;
            }
            return false;
        }

        /// <summary>
        /// Either token 335 or token 336; it is the fourth choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_569() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(335)) {
                jj_scanpos = xsp;
                if (jj_scan_token(336)) return true;
            }
            return false;
        }

        /// <summary>
        /// Either token 286 or token 287; it is the third choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_568() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(286)) {
                jj_scanpos = xsp;
                if (jj_scan_token(287)) return true;
            }
            return false;
        }

        /// <summary>
        /// Either token 284 or token 285; it is the second choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_567() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(284)) {
                jj_scanpos = xsp;
                if (jj_scan_token(285)) return true;
            }
            return false;
        }

        /// <summary>
        /// Wrapper around jj_3R_421 (289 then an object name); it is the first choice in jj_3R_320.
        /// </summary>
        private bool jj_3R_566() {
            if (jj_3R_421()) return true;
            return false;
        }

        /// <summary>
        /// Token 25, optionally followed by the bracketed list of jj_3R_482. So 25 with no 49 after
        /// it still matches.
        /// </summary>
        private bool ScanDistinctOn() {
            if (jj_scan_token(25)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // A partial jj_3R_482, such as 49 without 434 after it, is rolled back, leaving the
            // cursor just after 25.
            if (jj_3R_482()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 434, then either an expression sequence or the ScanOperandBlock form, then token 435.
        /// </summary>
        private bool jj_3_176() {
            // jj_3R_277 tries this bracketed form before the unbracketed jj_3R_523.
            if (jj_scan_token(434)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // ScanExpressionSequence is tried first. The ScanOperandBlock form is tried from the
            // same saved position only after it misses.
            if (jj_3_175()) {
                jj_scanpos = xsp;
                if (jj_3R_297()) return true;
            }
            // Whichever body matched must be followed by 435. If the body tried first matches but
            // 435 does not follow, the other body is not retried and the whole form misses.
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Eight-way choice, tried in order: the 289 object-name form, four two-token choices
        /// (284/285, 286/287, 335/336, 144/147), the 288 name list, the 290 434 pair, and the
        /// 315/316 forms. It fails only when jj_3R_573 also misses.
        /// </summary>
        private bool jj_3R_320() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_566()) {
                jj_scanpos = xsp;
                if (jj_3R_567()) {
                    jj_scanpos = xsp;
                    if (jj_3R_568()) {
                        jj_scanpos = xsp;
                        if (jj_3R_569()) {
                            jj_scanpos = xsp;
                            if (jj_3R_570()) {
                                jj_scanpos = xsp;
                                if (jj_3R_571()) {
                                    jj_scanpos = xsp;
                                    if (jj_3R_572()) {
                                        jj_scanpos = xsp;
                                        if (jj_3R_573()) return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// One of ScanAll, ScanDistinctOn or ScanUnique, tried in that order from the same
        /// position.
        /// </summary>
        private bool jj_3_58() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAll()) {
                jj_scanpos = xsp;
                if (ScanDistinctOn()) {
                    jj_scanpos = xsp;
                    if (ScanUnique()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Optional wrapper around jj_3_58. It always returns false, so the first prefix group in
        /// jj_3R_480 may be absent.
        /// </summary>
        private bool jj_3R_641() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_58()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Same layout as jj_3R_276 but keyed on token 37: optional ScanNot, required 37, then the
        /// bracketed jj_3_176 or the bare sequence of jj_3R_523.
        /// </summary>
        private bool jj_3R_277() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(37)) return true;
            // Saves the position after 37, so the unbracketed sequence starts from the same token
            // when the bracketed form misses.
            xsp = jj_scanpos;
            if (jj_3_176()) {
                jj_scanpos = xsp;
                if (jj_3R_523()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 439 followed by a table column.
        /// </summary>
        private bool jj_3R_295() {
            // jj_3_173 tries this only after jj_3R_294 misses. So 439 followed by 445 is taken by
            // jj_3R_537 before this form is reached.
            if (jj_scan_token(439)) return true;
            if (ScanTableColumn()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around LookaheadRule921; it is the optional tail in jj_3R_813.
        /// </summary>
        private bool jj_3R_938() {
            if (LookaheadRule921()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanDatatype; it is the last of the thirteen primary forms in jj_3R_535.
        /// </summary>
        private bool jj_3R_722() {
            if (ScanDatatype()) return true;
            return false;
        }

        /// <summary>
        /// Token 439 followed by 445; it is the second choice in jj_3R_294.
        /// </summary>
        private bool jj_3R_537() {
            if (jj_scan_token(439)) return true;
            if (jj_scan_token(445)) return true;
            return false;
        }

        /// <summary>
        /// Bracketed form of jj_3R_180: 434, a nested jj_3R_180, then 435. The recursion lets a
        /// jj_3R_480 shape be wrapped in any number of bracket pairs, each of which must be closed.
        /// </summary>
        private bool jj_3R_481() {
            if (jj_scan_token(434)) return true;
            if (jj_3R_180()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around LookaheadAliasClause922; it is the optional tail in jj_3R_812.
        /// </summary>
        private bool jj_3R_937() {
            if (LookaheadAliasClause922()) return true;
            return false;
        }

        /// <summary>
        /// Token 434, a ScanOperandBlock body, then token 435.
        /// </summary>
        private bool jj_3R_213() {
            if (jj_scan_token(434)) return true;
            if (ScanOperandBlock()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// LookaheadAliasClause922 is required, then LookaheadRule921 is optional. Together with
        /// jj_3R_812, this lets jj_3R_683 accept the two parts in either order.
        /// </summary>
        private bool jj_3R_813() {
            if (LookaheadAliasClause922()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_938()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 76 followed by 245. It shares its first token with ScanWithTies, which needs 226
        /// instead.
        /// </summary>
        private bool jj_3_253() {
            if (jj_scan_token(76)) return true;
            if (jj_scan_token(245)) return true;
            return false;
        }

        /// <summary>
        /// Tries jj_3R_812 (921 first), then jj_3R_813 (922 first). For example, 921 922 and 921
        /// alone match the first form; 922 921 and 922 alone fall through to the second.
        /// </summary>
        private bool jj_3R_683() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_812()) {
                jj_scanpos = xsp;
                if (jj_3R_813()) return true;
            }
            return false;
        }

        /// <summary>
        /// LookaheadRule921 is required and LookaheadAliasClause922 is optional.
        /// </summary>
        private bool jj_3R_812() {
            if (LookaheadRule921()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_937()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanHierarchicalClause; it is the fourth optional clause in jj_3R_480.
        /// </summary>
        private bool ScanQueryAlternative() {
            if (ScanHierarchicalClause()) return true;
            return false;
        }

        /// <summary>
        /// Table column followed by the exact tokens 434, 53, 435.
        /// </summary>
        private bool jj_3R_536() {
            // A miss at any of these four steps sends jj_3R_294 back to before the column, where
            // it tries the 439 445 pair.
            if (ScanTableColumn()) return true;
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(53)) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// The column form of jj_3R_536 is tried before the 439 445 pair of jj_3R_537.
        /// </summary>
        private bool jj_3R_294() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_536()) {
                jj_scanpos = xsp;
                if (jj_3R_537()) return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts three shapes: a column then 434 53 435, 439 then 445, or 439 then a column.
        /// jj_3R_295 is tried last, only after both forms inside jj_3R_294 have missed.
        /// </summary>
        private bool jj_3_173() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_294()) {
                jj_scanpos = xsp;
                if (jj_3R_295()) return true;
            }
            return false;
        }

        /// <summary>
        /// Wrapper around LookaheadRule829; it is the seventh primary form in jj_3R_535.
        /// </summary>
        private bool jj_3R_716() {
            if (LookaheadRule829()) return true;
            return false;
        }

        /// <summary>
        /// Token 271 followed by 284; it is the third choice in jj_3_252.
        /// </summary>
        private bool jj_3R_344() {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(284)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanWhereClause; it is the third optional clause in jj_3R_480.
        /// </summary>
        private bool jj_3R_681() {
            if (ScanWhereClause()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanTableColumn; it is the sixth primary form in jj_3R_535.
        /// </summary>
        private bool jj_3_174() {
            if (ScanTableColumn()) return true;
            return false;
        }

        /// <summary>
        /// 55-way single-token choice over the kinds 355–366, 370–390, 219, 217, 391, 220, 392–408
        /// and 292, in that order; kinds 367 to 369 are not among them. Each choice is one token,
        /// so the order only affects how many rewinds happen before a match.
        /// </summary>
        private bool jj_3R_816() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(355)) {
                jj_scanpos = xsp;
                if (jj_scan_token(356)) {
                    jj_scanpos = xsp;
                    if (jj_scan_token(357)) {
                        jj_scanpos = xsp;
                        if (jj_scan_token(358)) {
                            jj_scanpos = xsp;
                            if (jj_scan_token(359)) {
                                jj_scanpos = xsp;
                                if (jj_scan_token(360)) {
                                    jj_scanpos = xsp;
                                    if (jj_scan_token(361)) {
                                        jj_scanpos = xsp;
                                        if (jj_scan_token(362)) {
                                            jj_scanpos = xsp;
                                            if (jj_scan_token(363)) {
                                                jj_scanpos = xsp;
                                                if (jj_scan_token(364)) {
                                                    jj_scanpos = xsp;
                                                    if (jj_scan_token(365)) {
                                                        jj_scanpos = xsp;
                                                        if (jj_scan_token(366)) {
                                                            jj_scanpos = xsp;
                                                            if (jj_scan_token(370)) {
                                                                jj_scanpos = xsp;
                                                                if (jj_scan_token(371)) {
                                                                    jj_scanpos = xsp;
                                                                    if (jj_scan_token(372)) {
                                                                        jj_scanpos = xsp;
                                                                        if (jj_scan_token(373)) {
                                                                            jj_scanpos = xsp;
                                                                            if (jj_scan_token(374)) {
                                                                                jj_scanpos = xsp;
                                                                                if (jj_scan_token(375)) {
                                                                                    jj_scanpos = xsp;
                                                                                    if (jj_scan_token(376)) {
                                                                                        jj_scanpos = xsp;
                                                                                        if (jj_scan_token(377)) {
                                                                                            jj_scanpos = xsp;
                                                                                            if (jj_scan_token(378)) {
                                                                                                jj_scanpos = xsp;
                                                                                                if (jj_scan_token(379)) {
                                                                                                    jj_scanpos = xsp;
                                                                                                    if (jj_scan_token(380)) {
                                                                                                        jj_scanpos = xsp;
                                                                                                        if (jj_scan_token(381)) {
                                                                                                            jj_scanpos = xsp;
                                                                                                            if (jj_scan_token(382)) {
                                                                                                                jj_scanpos = xsp;
                                                                                                                if (jj_scan_token(383)) {
                                                                                                                    jj_scanpos = xsp;
                                                                                                                    if (jj_scan_token(384)) {
                                                                                                                        jj_scanpos = xsp;
                                                                                                                        if (jj_scan_token(385)) {
                                                                                                                            jj_scanpos = xsp;
                                                                                                                            if (jj_scan_token(386)) {
                                                                                                                                jj_scanpos = xsp;
                                                                                                                                if (jj_scan_token(387)) {
                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                    if (jj_scan_token(388)) {
                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                        if (jj_scan_token(389)) {
                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                            if (jj_scan_token(390)) {
                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                if (jj_scan_token(219)) {
                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                    if (jj_scan_token(217)) {
                                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                                        if (jj_scan_token(391)) {
                                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                                            if (jj_scan_token(220)) {
                                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                                if (jj_scan_token(392)) {
                                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                                    if (jj_scan_token(393)) {
                                                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                                                        if (jj_scan_token(394)) {
                                                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                                                            if (jj_scan_token(395)) {
                                                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                                                if (jj_scan_token(396)) {
                                                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                                                    if (jj_scan_token(397)) {
                                                                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                                                                        if (jj_scan_token(398)) {
                                                                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                                                                            if (jj_scan_token(399)) {
                                                                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                                                                if (jj_scan_token(400)) {
                                                                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                                                                    if (jj_scan_token(401)) {
                                                                                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                                                                                        if (jj_scan_token(402)) {
                                                                                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                                                                                            if (jj_scan_token(403)) {
                                                                                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                                                                                if (jj_scan_token(404)) {
                                                                                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                                                                                    if (jj_scan_token(405)) {
                                                                                                                                                                                                                        jj_scanpos = xsp;
                                                                                                                                                                                                                        if (jj_scan_token(406)) {
                                                                                                                                                                                                                            jj_scanpos = xsp;
                                                                                                                                                                                                                            if (jj_scan_token(407)) {
                                                                                                                                                                                                                                jj_scanpos = xsp;
                                                                                                                                                                                                                                if (jj_scan_token(408)) {
                                                                                                                                                                                                                                    jj_scanpos = xsp;
                                                                                                                                                                                                                                    // This is the last alternative; a miss here means
                                                                                                                                                                                                                                    // none of the 55 kinds is next, and the method
                                                                                                                                                                                                                                    // fails.
                                                                                                                                                                                                                                    if (jj_scan_token(292)) return true;
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Wrapper around ScanOuterJoinColumn; it is the fifth primary form in jj_3R_535.
        /// </summary>
        private bool jj_3R_715() {
            if (ScanOuterJoinColumn()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanKeyword33Group; it is the second optional clause in jj_3R_480,
        /// checked after the jj_3R_679 target.
        /// </summary>
        private bool jj_3R_680() {
            if (ScanKeyword33Group()) return true;
            return false;
        }

        /// <summary>
        /// Token 284 followed by 428; it is the first choice in jj_3_252.
        /// </summary>
        private bool jj_3R_342() {
            if (jj_scan_token(284)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// One of three shapes: 284 428, ScanNoCache, or 271 284. jj_3_249, jj_3_250 and jj_3_251
        /// use the same three-way layout, each with its own tokens.
        /// </summary>
        private bool jj_3_252() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_342()) {
                jj_scanpos = xsp;
                if (ScanNoCache()) {
                    jj_scanpos = xsp;
                    if (jj_3R_344()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Token 275 followed by either 428 or 419.
        /// </summary>
        private bool jj_3R_565() {
            if (jj_scan_token(275)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(428)) {
                jj_scanpos = xsp;
                if (jj_scan_token(419)) return true;
            }
            return false;
        }

        /// <summary>
        /// Wrapper around ScanIntoTarget; it is the first optional clause after the expression list
        /// in jj_3R_480.
        /// </summary>
        private bool jj_3R_679() {
            if (ScanIntoTarget()) return true;
            return false;
        }

        /// <summary>
        /// Token 274 followed by either 428 or 419.
        /// </summary>
        private bool jj_3R_564() {
            if (jj_scan_token(274)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(428)) {
                jj_scanpos = xsp;
                if (jj_scan_token(419)) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 271 followed by 349; it is the third choice in jj_3_251.
        /// </summary>
        private bool jj_3R_341() {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(349)) return true;
            return false;
        }

        /// <summary>
        /// Either 274 or 275, each followed by 428 or 419. For example, 275 419 matches through
        /// jj_3R_565 after jj_3R_564 misses on its first token.
        /// </summary>
        private bool jj_3R_319() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_564()) {
                jj_scanpos = xsp;
                if (jj_3R_565()) return true;
            }
            return false;
        }

        /// <summary>
        /// Bracketed ScanRepeatedPrimary: 434, the primary, then 435. It is the fourth primary form
        /// in jj_3R_535.
        /// </summary>
        private bool jj_3_172() {
            if (jj_scan_token(434)) return true;
            if (ScanRepeatedPrimary()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Token 437 followed by 419; it is the last optional part of jj_3R_714.
        /// </summary>
        private bool jj_3R_1061() {
            if (jj_scan_token(437)) return true;
            if (jj_scan_token(419)) return true;
            return false;
        }

        /// <summary>
        /// One of ScanCycle, ScanNoCycle, or the pair 271 349, tried in that order.
        /// </summary>
        private bool jj_3_251() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanCycle()) {
                jj_scanpos = xsp;
                if (ScanNoCycle()) {
                    jj_scanpos = xsp;
                    if (jj_3R_341()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Thin wrapper whose result is exactly that of LookaheadFunctionCall210.
        /// </summary>
        private bool jj_3_171() {
            if (LookaheadFunctionCall210()) return true;
            return false;
        }

        /// <summary>
        /// Token 271 followed by 347; it is the third choice in jj_3_250.
        /// </summary>
        private bool jj_3R_338() {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(347)) return true;
            return false;
        }

        /// <summary>
        /// The exact trio 434 53 435, optional after the call in jj_3R_714. The same trio closes
        /// jj_3R_536.
        /// </summary>
        private bool jj_3_170() {
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(53)) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Token 49 followed by either 261 or 22.
        /// </summary>
        private bool jj_3R_317() {
            if (jj_scan_token(49)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(261)) {
                jj_scanpos = xsp;
                if (jj_scan_token(22)) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 233 followed by 428; jj_3R_480 treats it as optional right after 56.
        /// </summary>
        private bool jj_3_57() {
            if (jj_scan_token(233)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// LookaheadFunctionCall210 is required, followed by two optional parts in a fixed order:
        /// the 434 53 435 trio, then the 437 419 pair. A call followed by 437 419 matches with the
        /// trio skipped; a trio placed after the pair is left unconsumed.
        /// </summary>
        private bool jj_3R_714() {
            if (LookaheadFunctionCall210()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_170()) jj_scanpos = xsp;
            // A fresh save is needed, so a miss on the pair rewinds only to after the trio or the
            // call.
            xsp = jj_scanpos;
            if (jj_3R_1061()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 347 followed by 428; it is the first choice in jj_3_250.
        /// </summary>
        private bool jj_3R_336() {
            if (jj_scan_token(347)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanQualifiedItem2; it is the optional tail in jj_3_56.
        /// </summary>
        private bool jj_3R_181() {
            if (ScanQualifiedItem2()) return true;
            return false;
        }

        /// <summary>
        /// One of the pair 347 428, ScanNoMinValue, or the pair 271 347.
        /// </summary>
        private bool jj_3_250() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_336()) {
                jj_scanpos = xsp;
                if (ScanNoMinValue()) {
                    jj_scanpos = xsp;
                    if (jj_3R_338()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Either the jj_3R_480 form that starts with 56, or a bracketed jj_3R_180 through
        /// jj_3R_481. The recursion handles nested brackets.
        /// </summary>
        private bool jj_3R_180() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_480()) {
                jj_scanpos = xsp;
                if (jj_3R_481()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 56, an optional 233 428 pair, three optional prefix groups, a required
        /// ScanExpressionList2, then five optional clauses in a fixed order. For example, 56
        /// followed directly by an expression list matches with every optional part skipped.
        /// </summary>
        private bool jj_3R_480() {
            if (jj_scan_token(56)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // The 233 428 pair is optional; a miss rewinds to just after 56.
            if (jj_3_57()) jj_scanpos = xsp;
            // jj_3R_641, jj_3R_642 and jj_3R_643 always return false, so these three checks cannot
            // fail here. They only move the cursor past whatever optional prefix is present.
            if (jj_3R_641()) return true;
            if (jj_3R_642()) return true;
            if (jj_3R_643()) return true;
            // The only required step after 56; a miss here fails the whole form.
            if (ScanExpressionList2()) return true;
            // Each optional clause saves and restores on its own, so a missing clause does not
            // stop the later ones being tried. The order is still fixed: a clause that appears
            // after a later one is left for the caller.
            xsp = jj_scanpos;
            if (jj_3R_679()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_3R_680()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_3R_681()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanQueryAlternative()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_3R_683()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 271 followed by 345; it is the third choice in jj_3_249.
        /// </summary>
        private bool jj_3R_335() {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(345)) return true;
            return false;
        }

        /// <summary>
        /// One of ScanTime, ScanDate or ScanTimestamp, tried in that order.
        /// </summary>
        private bool jj_3_169() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanTime()) {
                jj_scanpos = xsp;
                if (ScanDate()) {
                    jj_scanpos = xsp;
                    if (ScanTimestamp()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Token 345 followed by 428; it is the first choice in jj_3_249.
        /// </summary>
        private bool jj_3R_333() {
            if (jj_scan_token(345)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Token 216, with an optional ScanTime, ScanDate or ScanTimestamp after it. It is the
        /// second primary form in jj_3R_535.
        /// </summary>
        private bool jj_3R_713() {
            if (jj_scan_token(216)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_169()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// One of the pair 345 428, ScanNoMaxValue, or the pair 271 345.
        /// </summary>
        private bool jj_3_249() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_333()) {
                jj_scanpos = xsp;
                if (ScanNoMaxValue()) {
                    jj_scanpos = xsp;
                    if (jj_3R_335()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Wrapper around ScanQualifiedItem2; it is the optional tail in jj_3R_470.
        /// </summary>
        private bool jj_3_55() {
            if (ScanQualifiedItem2()) return true;
            return false;
        }

        /// <summary>
        /// Bracketed jj_3R_176: 434, a nested jj_3R_176, then 435. The recursion allows any depth
        /// of matched brackets.
        /// </summary>
        private bool jj_3R_471() {
            if (jj_scan_token(434)) return true;
            if (jj_3R_176()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Thirteen-way choice over primary forms. Each miss rewinds to the saved position, and
        /// only a miss on the last form, ScanDatatype, fails the primary.
        /// </summary>
        private bool jj_3R_535() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNull()) {
                jj_scanpos = xsp;
                if (jj_3R_713()) {
                    jj_scanpos = xsp;
                    // jj_3R_714 starts with an expression tail, so it is tried before the
                    // parenthesized forms jj_3_172 and jj_3R_213. A leading 434 is therefore first
                    // tested against the expression tail.
                    if (jj_3R_714()) {
                        jj_scanpos = xsp;
                        // Reached only after jj_3R_714 misses, and covers the 434 primary 435
                        // shape from the same start.
                        if (jj_3_172()) {
                            jj_scanpos = xsp;
                            if (jj_3R_715()) {
                                jj_scanpos = xsp;
                                if (jj_3_174()) {
                                    jj_scanpos = xsp;
                                    if (jj_3R_716()) {
                                        jj_scanpos = xsp;
                                        if (ScanNumberLiteral()) {
                                            jj_scanpos = xsp;
                                            if (ScanCharLiteral()) {
                                                jj_scanpos = xsp;
                                                if (ScanBind()) {
                                                    jj_scanpos = xsp;
                                                    if (ScanGlobalIdentifier()) {
                                                        jj_scanpos = xsp;
                                                        // The parenthesized ScanOperandBlock form comes after the
                                                        // single-token forms. Only ScanDatatype is
                                                        // left as a fallback.
                                                        if (jj_3R_213()) {
                                                            jj_scanpos = xsp;
                                                            if (jj_3R_722()) return true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// jj_3R_180 followed by an optional ScanQualifiedItem2, the same shape as jj_3R_470.
        /// </summary>
        private bool jj_3_56() {
            if (jj_3R_180()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_181()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Either jj_3R_470, or a bracketed jj_3R_176 through jj_3R_471. For example, 434 434 X 435
        /// 435, where X fits jj_3R_470, matches through two levels of jj_3R_471.
        /// </summary>
        private bool jj_3R_176() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_470()) {
                jj_scanpos = xsp;
                if (jj_3R_471()) return true;
            }
            return false;
        }

        /// <summary>
        /// jj_3R_180 is required and ScanQualifiedItem2 after it is optional.
        /// </summary>
        private bool jj_3R_470() {
            if (jj_3R_180()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_55()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanNameOrLiteral; it is the second operand choice in jj_3R_905.
        /// </summary>
        private bool jj_3R_980() {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// Token 12 followed by a required ScanDatatype.
        /// </summary>
        private bool jj_3_248() {
            if (jj_scan_token(12)) return true;
            if (ScanDatatype()) return true;
            return false;
        }

        /// <summary>
        /// Either ScanPlusOperator or ScanMinusOperator, from the same start.
        /// </summary>
        private bool jj_3R_534() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOperator()) {
                jj_scanpos = xsp;
                if (ScanMinusOperator()) return true;
            }
            return false;
        }

        /// <summary>
        /// Wrapper around LookaheadFunctionCall210; it is the first operand choice in jj_3R_905.
        /// </summary>
        private bool jj_3_353() {
            if (LookaheadFunctionCall210()) return true;
            return false;
        }

        /// <summary>
        /// Signed primary: an optional plus or minus from jj_3R_534, then one required jj_3R_535
        /// form. For example, minus followed by a number literal matches, while a lone minus
        /// misses.
        /// </summary>
        private bool jj_3R_290() {
            Token xsp;
            xsp = jj_scanpos;
            // The sign is optional. When neither operator is next, the cursor is restored and the
            // primary is tested at the same token.
            if (jj_3R_534()) jj_scanpos = xsp;
            if (jj_3R_535()) return true;
            return false;
        }

        /// <summary>
        /// Token 22, any number of opening parentheses, one of three operand forms, any number of
        /// closing parentheses, then an optional ScanFor.
        /// </summary>
        private bool jj_3R_905() {
            if (jj_scan_token(22)) return true;
            Token xsp;
            // Repeats ScanOpenParen zero or more times; the loop leaves the cursor just after the
            // last one that matched.
            while (true) {
                xsp = jj_scanpos;
                if (ScanOpenParen()) {
                    jj_scanpos = xsp;
                    break;

                }
            }
            xsp = jj_scanpos;
            // The expression tail is tried first. Token 48 is only reached when both the tail and
            // the name or literal fail.
            if (jj_3_353()) {
                jj_scanpos = xsp;
                if (jj_3R_980()) {
                    jj_scanpos = xsp;
                    if (ScanNull()) return true;
                }
            }
            // Repeats ScanCloseParen zero or more times, counted separately from the opening loop
            // above.
            while (true) {
                xsp = jj_scanpos;
                if (ScanCloseParen()) {
                    jj_scanpos = xsp;
                    break;
                }
            }
            xsp = jj_scanpos;
            // ScanFor is optional; a miss rewinds to after the last closing parenthesis.
            if (ScanFor()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Wrapper around ScanQualifiedItem2, identical to jj_3_55 and jj_3R_181.
        /// </summary>
        private bool jj_3_54() {
            if (ScanQualifiedItem2()) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 343.
        /// </summary>
        private bool ScanSequence() {
            if (jj_scan_token(343)) return true;
            return false;
        }

        /// <summary>
        /// One of the operator tokens 443, 444 or 28, followed by another signed primary through
        /// jj_3R_290. It forms one step of the chain in jj_3R_289.
        /// </summary>
        private bool jj_3_168() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(443)) {
                jj_scanpos = xsp;
                if (jj_scan_token(444)) {
                    jj_scanpos = xsp;
                    if (jj_scan_token(28)) return true;
                }
            }
            // The operand after an operator is required. An operator with no operand after it is a
            // miss, which jj_3R_289 undoes.
            if (jj_3R_290()) return true;
            return false;
        }

        /// <summary>
        /// Matches only token 442.
        /// </summary>
        private bool ScanSlash() {
            if (jj_scan_token(442)) return true;
            return false;
        }

        /// <summary>
        /// Chain of one signed primary followed by zero or more operator-and-operand steps. For
        /// example, P 443 P 28 P matches with two loop passes, and P 443 leaves the cursor after
        /// the first P.
        /// </summary>
        private bool jj_3R_289() {
            if (jj_3R_290()) return true;
            while (true) {
                Token xsp;
                xsp = jj_scanpos;
                if (jj_3_168()) {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// jj_3R_326 followed by zero or more ScanComma matches. Only the commas repeat; jj_3R_326
        /// is not checked again after them.
        /// </summary>
        private bool jj_3_246() {
            if (jj_3R_326()) return true;
            while (true) {
                Token xsp;
                xsp = jj_scanpos;
                if (ScanComma()) {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Thin wrapper whose result is exactly that of LookaheadRule921.
        /// </summary>
        private bool jj_3R_1006() {
            if (LookaheadRule921()) return true;
            return false;
        }

    }
}
