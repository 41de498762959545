/*
 * Lookahead tests for an SQL grammar: each method checks whether the tokens starting at jj_scanpos
 * fit one grammar fragment, returning true when they do not fit and false when they do. On
 * success, jj_scanpos sits just past the tokens consumed. Methods combine in four ways. A sequence
 * calls parts in order and stops at the first true. A choice saves jj_scanpos in xsp and restores
 * it before each next alternative. An optional part restores on failure. A repetition loops until
 * an attempt fails, then rewinds that attempt. jj_scanpos is the only state shared, so each
 * restore must come before the next attempt reads it.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        /// <summary>
        /// Single-rule wrapper that passes on ScanQualifiedItem2's result. Like the other one-line
        /// wrappers below, it never restores jj_scanpos on failure, so that is left to the calling
        /// choice or option.
        /// </summary>
        private bool ScanOperandA()
        {
            if (ScanQualifiedItem2()) return true;
            return false;
        }

        /// <summary>
        /// This tries ScanAsterisk first and falls back to ScanSlash. Whichever of the two matches,
        /// jj_3R_289 must follow.
        /// </summary>
        private bool ScanTrailingItem()
        {
            Token xsp;
            // The position is saved because a failed ScanAsterisk may already have advanced
            // jj_scanpos, and ScanSlash must start where ScanAsterisk did.
            xsp = jj_scanpos;
            if (ScanAsterisk())
            {
                jj_scanpos = xsp;
                if (ScanSlash()) return true;
            }
            // Reached only after one of the two alternatives matched. A failure here fails the
            // whole item, and the loop in ScanColumnList then rewinds it.
            if (jj_3R_289()) return true;
            return false;
        }

        private bool ScanGroupByTail()
        {
            if (jj_scan_token(76)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // On failure, jj_3_246 is undone back to just after token 76, so the method still
            // succeeds having consumed only that token.
            if (jj_3_246()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Matches one jj_3R_289 item followed by zero or more ScanTrailingItem pieces. With an
        /// item plus two trailing pieces, the loop matches twice, then the third attempt fails and
        /// is rewound, so jj_scanpos rests after the second piece.
        /// </summary>
        private bool ScanColumnList()
        {
            if (jj_3R_289()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                // The failed attempt may have consumed tokens. Without this restore, the scan
                // would resume partway into an unmatched piece.
                if (ScanTrailingItem()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanColumnListItem()
        {
            if (ScanColumnList()) return true;
            return false;
        }

        private bool ScanTermSuffix()
        {
            if (LookaheadAliasClause922()) return true;
            return false;
        }

        /// <summary>
        /// LookaheadAliasClause922 is required here, and jj_3R_1006 after it is optional. If
        /// jj_3R_1006 fails, the method succeeds with only the first part consumed.
        /// </summary>
        private bool ScanExpressionTail()
        {
            if (LookaheadAliasClause922()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3R_1006()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanCheckCondition()
        {
            // This is a strict sequence: 17, then 434, then ScanArgumentSequence. Any failing step
            // returns true with jj_scanpos left at the point of failure, for the caller to
            // restore.
            if (jj_scan_token(17)) return true;
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            return false;

        }

        /// <summary>
        /// Token 434, then a ScanExpressionList, then 435. ScanParenthesizedListItem below performs
        /// exactly the same steps.
        /// </summary>
        private bool ScanParenthesizedList5()
        {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionList()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        private bool ScanParenthesizedListItem()
        {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionList()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        private bool ScanPredicateChoice()
        {
            Token xsp;
            xsp = jj_scanpos;
            // This is an ordered choice, so the first alternative that matches wins. Once
            // ScanTermChoice succeeds, ScanExpressionTail is never tried, even if it could have
            // consumed more tokens.
            if (ScanTermChoice())
            {
                jj_scanpos = xsp;
                if (ScanExpressionTail()) return true;
            }
            return false;
        }

        private bool ScanTermChoice()
        {
            // LookaheadRule921 is required. The suffix after it is optional and consists of
            // LookaheadAliasClause922, which is also the required start of ScanExpressionTail.
            if (LookaheadRule921()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanTermSuffix()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanSelectItemGroup()
        {
            if (ScanHierarchicalClause()) return true;
            return false;
        }

        private bool ScanWhereClauseB()
        {
            if (ScanWhereClause()) return true;
            return false;
        }

        private bool ScanSubqueryHead()
        {
            if (jj_3R_326()) return true;
            return false;
        }

        /// <summary>
        /// Needs token 440 twice in a row, so a single 440 fails. ScanDoubleKeyword440Alt checks
        /// the same pair.
        /// </summary>
        private bool ScanDoubleKeyword440()
        {
            if (jj_scan_token(440)) return true;
            if (jj_scan_token(440)) return true;
            return false;
        }

        private bool ScanKeyword49Then23()
        {
            if (jj_scan_token(49)) return true;
            if (jj_scan_token(23)) return true;
            return false;
        }

        private bool ScanSearchCondition2()
        {
            if (ScanKeyword33Group()) return true;
            return false;
        }

        private bool ScanSubqueryRepeat()
        {
            // ScanSubqueryHead is itself just jj_3R_326, so this matches one or more consecutive
            // jj_3R_326 runs.
            if (jj_3R_326()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanSubqueryHead()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanOperandB()
        {
            if (ScanSequence178()) return true;
            return false;
        }

        /// <summary>
        /// This tries ScanSequence178 first and otherwise ScanWhereClause, both from the same
        /// start position.
        /// </summary>
        private bool ScanOperandChoice()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperandB())
            {
                jj_scanpos = xsp;
                if (ScanWhereClauseB()) return true;
            }
            return false;
        }

        /// <summary>
        /// ON UPDATE: 49 followed by 71 in sequence, and both tokens are required.
        /// </summary>
        private bool ScanOnUpdate()
        {
            if (jj_scan_token(49)) return true;
            if (jj_scan_token(71)) return true;
            return false;
        }

        /// <summary>
        /// Two required parts in sequence: first an operator from a nine-way ordered choice, then
        /// an operand that is either a parenthesized list item or a column-list item. If no
        /// operator matches, the method fails before any operand is examined.
        /// </summary>
        private bool ScanOperatorChoice2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOperator())
            {
                jj_scanpos = xsp;
                if (ScanMinusOperator())
                {
                    jj_scanpos = xsp;
                    if (ScanAsterisk())
                    {
                        jj_scanpos = xsp;
                        if (ScanSlash())
                        {
                            jj_scanpos = xsp;
                            // This is tried only after the four single-operator alternatives fail.
                            // It consumes two 440 tokens when both are present.
                            if (ScanDoubleKeyword440())
                            {
                                jj_scanpos = xsp;
                                if (ScanPipe())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanAmpersand())
                                    {
                                        jj_scanpos = xsp;
                                        if (ScanPercent())
                                        {
                                            jj_scanpos = xsp;
                                            if (ScanCastOp()) return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Saved again so that the operand choice starts where the matched operator stopped,
            // not where the method began.
            xsp = jj_scanpos;
            if (ScanParenthesizedListItem())
            {
                jj_scanpos = xsp;
                if (ScanColumnListItem()) return true;
            }
            return false;
        }

        private bool ScanUsing()
        {
            if (jj_scan_token(258)) return true;
            return false;
        }

        private bool ScanOptionalKeyword258()
        {
            Token xsp;
            xsp = jj_scanpos;
            // If ScanUsing fails, jj_scanpos returns to the start, so token 434 is checked there.
            // This means both "258 434" and a bare "434" succeed.
            if (ScanUsing()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// This needs the same sequence of 49 then 71 as ScanOnUpdate.
        /// </summary>
        private bool ScanOnUpdateAlt()
        {
            if (jj_scan_token(49)) return true;
            if (jj_scan_token(71)) return true;
            return false;
        }

        private bool ScanCommaArgument()
        {
            // Token 19 followed by one ScanExpressionWithOptionalTail. This is the repeated
            // element of ScanParenthesizedArgs2.
            if (jj_scan_token(19)) return true;
            if (ScanExpressionWithOptionalTail()) return true;
            return false;
        }

        private bool ScanIntoTargetB()
        {
            if (ScanIntoTarget()) return true;
            return false;
        }

        private bool ScanKeyword93Or94()
        {
            // Both tokens are required, in the order 93 then 94. Either one alone fails.
            if (jj_scan_token(93)) return true;
            if (jj_scan_token(94)) return true;
            return false;
        }

        /// <summary>
        /// Token 434, one argument, zero or more 19-prefixed arguments, then 435. For the input
        /// "434 x 19 y 435", the loop consumes "19 y" and fails on 435. That attempt is rewound to
        /// just before 435, so the closing check sees it.
        /// </summary>
        private bool ScanParenthesizedArgs2()
        {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionWithOptionalTail()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanCommaArgument()) { jj_scanpos = xsp; break; }
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

        private bool ScanArgumentWithOptional()
        {
            // ScanOperandWithTail is required. After it, either the parenthesized argument list or
            // ScanOptionalKeyword258 must match. Both of those need a 434 at some point, so a bare
            // operand fails.
            if (ScanOperandWithTail()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanParenthesizedArgs2())
            {
                jj_scanpos = xsp;
                if (ScanOptionalKeyword258()) return true;
            }
            return false;
        }

        private bool ScanKeyword49Then23Alt()
        {
            if (jj_scan_token(49)) return true;
            if (jj_scan_token(23)) return true;
            return false;
        }

        private bool ScanKeyword233Or428()
        {
            // This is a sequence, not a choice: 233 must be followed directly by 428.
            if (jj_scan_token(233)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        private bool ScanIdentifierTail()
        {
            if (ScanChoice315()) return true;
            return false;
        }

        private bool ScanKeyword49Or23Tail()
        {
            Token xsp;
            xsp = jj_scanpos;
            // Both alternatives begin with token 49. Restoring before ScanOnUpdate is what lets it
            // read that same 49 again when the 49-23 form fails.
            if (ScanKeyword49Then23Alt())
            {
                jj_scanpos = xsp;
                if (ScanOnUpdate()) return true;
            }
            return false;
        }

        private bool ScanMatch()
        {
            if (jj_scan_token(282)) return true;
            return false;
        }

        /// <summary>
        /// One optional lead-in, then required 56, two optional parts, five required parts, and
        /// eight trailing optional parts. The optional parts are tried only in this fixed order. A
        /// clause that appears earlier than its slot is not matched in this pass and stays
        /// unconsumed.
        /// </summary>
        private bool ScanPrimaryExpression2()
        {
            Token xsp;
            xsp = jj_scanpos;
            // On failure, the position is restored so that token 56 is checked where the method
            // started.
            if (ScanOpenParen()) jj_scanpos = xsp;
            if (jj_scan_token(56)) return true;
            xsp = jj_scanpos;
            if (ScanIdentifierTail()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword233Or428()) jj_scanpos = xsp;
            // Every part from here through ScanExpressionList2 is required. A failure returns true
            // without any restore.
            if (jj_3R_641()) return true;
            if (jj_3R_642()) return true;
            if (jj_3R_643()) return true;
            if (ScanExpressionList2()) return true;
            xsp = jj_scanpos;
            if (ScanKeyword93Or94()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanIntoTargetB()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanSearchCondition2()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandChoice()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanSelectItemGroup()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanPredicateChoice()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandA()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_3_54()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanKeyword278Or279()
        {
            Token xsp;
            xsp = jj_scanpos;
            // These two single-token alternatives cannot both match the same token, so their order
            // does not change the outcome.
            if (jj_scan_token(278))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(279)) return true;
            }
            return false;
        }

        private bool ScanKeyword172Group()
        {
            Token xsp;
            xsp = jj_scanpos;
            // This is a four-way choice of single tokens: 172, 178, 25 or 302. Exactly one token
            // is consumed on success.
            if (jj_scan_token(172))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(178))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(25))
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(302)) return true;
                    }
                }
            }
            return false;
        }

        private bool ScanDoubleKeyword440Alt()
        {
            if (jj_scan_token(440)) return true;
            if (jj_scan_token(440)) return true;
            return false;
        }

        private bool ScanTailClause()
        {
            if (ScanTypeDeclaration()) return true;
            return false;
        }

        private bool ScanTrailingClause()
        {
            if (ScanParenthesizedOptions()) return true;
            return false;
        }

        /// <summary>
        /// A seven-way operator choice followed by a required ScanColumnList. ScanAsterisk and
        /// ScanSlash are left out here because ScanTrailingItem consumes them inside each
        /// ScanColumnList run, so these operators only join such runs.
        /// </summary>
        private bool ScanOperatorThenColumnList()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOperator())
            {
                jj_scanpos = xsp;
                if (ScanMinusOperator())
                {
                    jj_scanpos = xsp;
                    if (ScanDoubleKeyword440Alt())
                    {
                        jj_scanpos = xsp;
                        if (ScanPipe())
                        {
                            jj_scanpos = xsp;
                            if (ScanAmpersand())
                            {
                                jj_scanpos = xsp;
                                if (ScanPercent())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanCastOp()) return true;
                                }
                            }
                        }
                    }
                }
            }
            if (ScanColumnList()) return true;
            return false;
        }

        private bool ScanOperandC()
        {
            if (ScanColumnSpec()) return true;
            return false;
        }

        private bool ScanIndexHead()
        {
            Token xsp;
            xsp = jj_scanpos;
            // The first two parts are optional and tried in this order. After them, either 288 or
            // 255 is required, so the method fails unless one of those two tokens follows.
            if (ScanKeyword172Group()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword278Or279()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(288))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(255)) return true;
            }
            return false;
        }

        private bool ScanKeyword187Or192()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(187))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(192)) return true;
            }
            return false;
        }

        private bool ScanOperandD()
        {
            if (ScanTypeSpec()) return true;
            return false;
        }

        private bool ScanComputeClauseB()
        {
            if (jj_3R_651()) return true;
            return false;
        }

        /// <summary>
        /// Matches ScanColumnList runs joined by operators. For "run, operator, run, operator,
        /// run", the loop makes two successful passes, and its third, failed pass is rewound.
        /// </summary>
        private bool ScanExpressionList()
        {
            if (ScanColumnList()) return true;
            // The loop exits only through the break. If ScanOperatorThenColumnList could match
            // without consuming a token, it would never stop here.
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanOperatorThenColumnList()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// AUDIT NONE: requires the sequence 334 then 148.
        /// </summary>
        private bool ScanAuditNone()
        {
            if (jj_scan_token(334)) return true;
            if (jj_scan_token(148)) return true;
            return false;
        }

        /// <summary>
        /// One or more COMPUTE clauses (jj_3R_651). The loop keeps going while further ones match.
        /// </summary>
        private bool ScanComputeClausesB()
        {
            if (jj_3R_651()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanComputeClauseB()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanAsterisk()
        {
            if (jj_scan_token(439)) return true;
            return false;
        }

        private bool ScanPrior()
        {
            if (jj_scan_token(165)) return true;
            return false;
        }

        /// <summary>
        /// The optional prefixes are tried in this order. With 165 then 439, both are consumed
        /// before the list. With 439 then 165, the first check fails and is undone, 439 is taken,
        /// and ScanExpressionList starts at 165.
        /// </summary>
        private bool ScanQualifiedItem()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPrior()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanAsterisk()) jj_scanpos = xsp;
            if (ScanExpressionList()) return true;
            return false;
        }

        private bool ScanKeyword338Tail()
        {
            // Token 338 is required. A following 187 or 192 is optional, and at most one of them
            // is consumed.
            if (jj_scan_token(338)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword187Or192()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanKeyword280Or255()
        {
            // Tokens 280 and 255 are both required, in sequence. Only the ScanOpenParen after them
            // is optional.
            if (jj_scan_token(280)) return true;
            if (jj_scan_token(255)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOpenParen()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanLeadingItem()
        {
            if (jj_3R_171()) return true;
            return false;
        }

        private bool ScanKeyword328Or131Or7()
        {
            Token xsp;
            xsp = jj_scanpos;
            // Three alternatives in order: the 334-148 pair, then 131, then 7. If 334 matches but
            // 148 does not, the restore lets 131 and 7 be checked from the start.
            if (ScanAuditNone())
            {
                jj_scanpos = xsp;
                if (jj_scan_token(131))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(7)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Token 281 and ScanOperandWithTail are the only required parts. The 280-255 prefix and
        /// the three trailing parts are optional, so for example "281 operand" alone succeeds.
        /// </summary>
        private bool ScanJoinClause()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword280Or255()) jj_scanpos = xsp;
            if (jj_scan_token(281)) return true;
            if (ScanOperandWithTail()) return true;
            xsp = jj_scanpos;
            if (ScanOpenParen()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanMatch()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword49Or23Tail()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// All six parts are optional and the method contains no return true, so it succeeds in
        /// every case, possibly consuming nothing. It therefore cannot reject input for its
        /// callers.
        /// </summary>
        private bool ScanOperandGroup()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanLeadingItem()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanComputeClausesB()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandD()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandC()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanTrailingClause()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanTailClause()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanParenthesizedExpressions()
        {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        private bool ScanKeyword434Or56()
        {
            // Both tokens are required, in the order 434 then 56.
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(56)) return true;
            return false;
        }

        private bool ScanOperatorChoiceOnce()
        {
            if (ScanOperatorChoice2()) return true;
            return false;
        }

        private bool ScanOperatorRepeat()
        {
            // One or more ScanOperatorChoice2 pairs. Each pass consumes an operator and an
            // operand, and the first pass that fails is rewound.
            if (ScanOperatorChoiceOnce()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanOperatorChoiceOnce()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanIdentifierOrSpec()
        {
            if (ScanKeywordChoice()) return true;
            return false;

        }

        private bool ScanKeyword337Group()
        {
            Token xsp;
            xsp = jj_scanpos;
            // A six-way ordered choice. Every alternative is a single token except
            // ScanKeyword338Tail, which may also consume a 187 or 192 after its 338.
            if (jj_scan_token(337))
            {
                jj_scanpos = xsp;
                if (ScanKeyword338Tail())
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(339))
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(340))
                        {
                            jj_scanpos = xsp;
                            if (jj_scan_token(341))
                            {
                                jj_scanpos = xsp;
                                if (jj_scan_token(342)) return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// jj_3R_213 is required. ScanOperatorRepeat needs at least one pair, and its failure is
        /// undone here, so in effect the operator chain becomes zero-or-more.
        /// </summary>
        private bool ScanArgumentOptional()
        {
            if (jj_3R_213()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperatorRepeat()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanKeyword7Or259Or242()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(7))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(259))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(242)) return true;
                }
            }
            return false;

        }

        private bool ScanKeyword316Or315()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(316))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(315)) return true;
            }
            return false;
        }

        private bool ScanOperandE()
        {
            if (jj_3R_176()) return true;
            if (ScanOperandGroup()) return true;
            return false;
        }

        private bool ScanComma()
        {
            if (jj_scan_token(19)) return true;
            return false;
        }

        private bool ScanTrailingOperand2()
        {
            if (jj_3R_317()) return true;
            return false;
        }

        private bool ScanKeyword259Or7Or242()
        {
            Token xsp;
            xsp = jj_scanpos;
            // Same single-token options as ScanKeyword7Or259Or242, in a different order, plus one
            // further alternative: the two-token sequence 434 56.
            if (jj_scan_token(259))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(7))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(242))
                    {
                        jj_scanpos = xsp;
                        if (ScanKeyword434Or56()) return true;
                    }
                }
            }
            return false;
        }

        private bool ScanRepeatedPrimary2()
        {
            if (jj_3R_326()) return true;
            return false;
        }

        private bool ScanKeyword49Or419Or425()
        {

            // Token 49 is required. One of 419, 425, 427, 22 or a ScanKeywordChoice must then
            // follow, tried in that order.
            if (jj_scan_token(49)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(419))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(425))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(427))
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(22))
                        {
                            jj_scanpos = xsp;
                            if (ScanIdentifierOrSpec()) return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool ScanKeyword574Item()
        {
            if (ScanKeywordPair291Or12()) return true;
            return false;
        }

        private bool ScanPrimaryWithSuffix()
        {
            // One or more jj_3R_326 runs. After them comes an optional 316 or 315.
            if (jj_3R_326()) return true;
            Token xsp;
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanRepeatedPrimary2()) { jj_scanpos = xsp; break; }
            }
            xsp = jj_scanpos;
            if (ScanKeyword316Or315()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanQualifiedOptional()
        {
            Token xsp;
            xsp = jj_scanpos;
            // The 7, 259 or 242 prefix is optional. The choice after it is required. If both
            // alternatives fail, the method returns true and leaves any consumed prefix for the
            // caller to rewind.
            if (ScanKeyword7Or259Or242()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanArgumentOptional())
            {
                jj_scanpos = xsp;
                if (ScanParenthesizedExpressions()) return true;
            }
            return false;
        }

        private bool ScanListItemAlt()
        {
            if (jj_3R_320()) return true;
            return false;
        }

        /// <summary>
        /// One or more jj_3R_320 runs. ScanOperandRepeat below matches the same shape.
        /// </summary>
        private bool ScanListItemRepeat()
        {
            if (ScanListItemAlt()) return true;
            Token xsp;
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanListItemAlt()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanOperandF()
        {
            if (jj_3R_319()) return true;
            return false;
        }

        private bool ScanNameTerm()
        {
            if (jj_3R_421()) return true;
            return false;
        }

        /// <summary>
        /// One of 283, 104, 105 or 106, and then token 445 is required. For example, "105 445"
        /// matches but "105" alone fails.
        /// </summary>
        private bool ScanKeyword283Or104Or105()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(283))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(104))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(105))
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(106)) return true;
                    }
                }
            }
            if (jj_scan_token(445)) return true;
            return false;
        }

        /// <summary>
        /// Tokens 115 and 245 are required. Exactly one of 116, 117 or 118 must follow.
        /// </summary>
        private bool ScanTypeSpec2()
        {
            if (jj_scan_token(115)) return true;
            if (jj_scan_token(245)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(116))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(117))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(118)) return true;
                }
            }
            return false;
        }

        private bool ScanSearchTerm()
        {
            if (ScanTypeDeclaration()) return true;
            return false;
        }

        /// <summary>
        /// ScanComparisonOperator is required after an optional 439. Then either
        /// ScanQualifiedOptional or ScanQualifiedItem must match. ScanQualifiedItem may consume
        /// another 439 of its own.
        /// </summary>
        private bool ScanQualifiedReference()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAsterisk()) jj_scanpos = xsp;
            if (ScanComparisonOperator()) return true;
            xsp = jj_scanpos;
            if (ScanQualifiedOptional())
            {
                jj_scanpos = xsp;
                if (ScanQualifiedItem()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 76, then one or more token-plus-445 items. "76 283 445 105 445" matches two items.
        /// In "76 283 445 105", the second item fails for lack of 445 and is rewound, leaving 105
        /// unconsumed.
        /// </summary>
        private bool ScanRepeatedKeyword76()
        {
            if (jj_scan_token(76)) return true;
            if (ScanKeyword283Or104Or105()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanKeyword283Or104Or105()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanFactorOperand()
        {
            if (ScanParenthesizedOptions()) return true;
            return false;
        }

        private bool ScanKeyword273Or288()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(273))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(288)) return true;
            }
            return false;
        }

        private bool ScanOperandG()
        {
            if (ScanColumnSpec()) return true;
            return false;
        }

        private bool ScanOperandH()
        {
            if (jj_3R_171()) return true;
            return false;
        }

        /// <summary>
        /// Token 262 is required. A 273 or 288 and then a jj_3R_319 may follow, each independently
        /// optional.
        /// </summary>
        private bool ScanKeyword262Group()
        {
            if (jj_scan_token(262)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword273Or288()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandF()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanCommaExpression2()
        {
            if (jj_scan_token(19)) return true;
            if (ScanExpressionList()) return true;
            return false;
        }

        /// <summary>
        /// Comma-separated ScanExpressionList items. A trailing 19 with no list after it is
        /// rewound, so it stays unconsumed.
        /// </summary>
        private bool ScanExpressionSequence()
        {
            if (ScanExpressionList()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanCommaExpression2()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanOperandI()
        {
            if (ScanTypeSpec()) return true;
            return false;
        }

        private bool ScanOperandAlternatives()
        {
            Token xsp;
            xsp = jj_scanpos;
            // A required three-way choice: a 262 group, one or more jj_3R_320, or
            // ScanKeywordPair291Or12. It is followed by an optional jj_3R_317.
            if (ScanKeyword262Group())
            {
                jj_scanpos = xsp;
                if (ScanListItemRepeat())
                {
                    jj_scanpos = xsp;
                    if (ScanKeyword574Item()) return true;
                }
            }
            xsp = jj_scanpos;
            if (ScanTrailingOperand2()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanOperandJ()
        {
            if (ScanKeywordToken76Then419()) return true;
            return false;
        }

        private bool ScanOperandK()
        {
            if (ScanKeywordPair291Or12()) return true;
            return false;

        }

        private bool ScanPrimaryAlt()
        {
            if (ScanLikeCondition()) return true;
            return false;
        }

        private bool ScanNonClustered()
        {
            if (jj_scan_token(279)) return true;
            return false;
        }

        private bool ScanCaseOperand()
        {
            if (ScanToken39Group()) return true;
            return false;
        }

        private bool ScanTrailingOperandAlt()
        {
            if (jj_3R_320()) return true;
            return false;
        }

        private bool ScanKeyword13Or24()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(13))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(24)) return true;
            }
            return false;
        }

        private bool ScanSelectItem3()
        {
            if (jj_3R_276()) return true;
            return false;
        }

        /// <summary>
        /// This tries jj_3R_276 first and then ScanLikeCondition.
        /// </summary>
        private bool ScanSelectItemAlt()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanSelectItem3())
            {
                jj_scanpos = xsp;
                if (ScanPrimaryAlt()) return true;
            }
            return false;
        }

        private bool ScanOperandL()
        {
            if (LookaheadTypeSpec172()) return true;
            return false;
        }

        private bool ScanOperandRepeat()
        {
            if (ScanTrailingOperandAlt()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanTrailingOperandAlt()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        private bool ScanComputeClause()
        {
            if (jj_3R_651()) return true;
            return false;
        }

        private bool ScanOperandM()
        {
            if (ScanKeywordToken76Then419()) return true;
            return false;
        }

        private bool ScanNameOperand()
        {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// One or more COMPUTE clauses (jj_3R_651).
        /// </summary>
        private bool ScanComputeClauses()
        {
            if (jj_3R_651()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanComputeClause()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// This requires 434 followed by a name or literal.
        /// </summary>
        private bool ScanKeyword434Name()
        {
            if (jj_scan_token(434)) return true;
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        private bool ScanOperandN()
        {
            if (jj_3R_319()) return true;
            return false;
        }

        private bool ScanSelectOperand()
        {
            if (jj_3R_277()) return true;
            return false;
        }

        /// <summary>
        /// Performs the same check as ScanKeyword13Or24: either 13 or 24.
        /// </summary>
        private bool ScanKeyword13Or24Group()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(13))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(24)) return true;
            }
            return false;
        }

        /// <summary>
        /// Combined with ScanSelectItemAlt, this forms a three-level ordered choice: jj_3R_277,
        /// then jj_3R_276, then ScanLikeCondition.
        /// </summary>
        private bool ScanSelectOperandAlt()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanSelectOperand())
            {
                jj_scanpos = xsp;
                if (ScanSelectItemAlt()) return true;
            }
            return false;
        }

        private bool ScanOperandO()
        {
            if (jj_3R_171()) return true;
            return false;
        }

        private bool ScanKeyword278Group()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(278))
            {
                jj_scanpos = xsp;
                if (ScanNonClustered()) return true;
            }
            return false;
        }

        private bool ScanOperandP()
        {
            if (LookaheadTypeSpec172()) return true;
            return false;
        }

        private bool ScanCaseTerm()
        {
            if (ScanQualifiedReference()) return true;
            return false;
        }

        private bool ScanIdentifierAlt()
        {
            if (ScanKeywordChoice()) return true;
            return false;
        }

        /// <summary>
        /// ORGANIZATION HEAP: requires the sequence 262 then 273.
        /// </summary>
        private bool ScanOrganizationHeap()
        {
            if (jj_scan_token(262)) return true;
            if (jj_scan_token(273)) return true;
            return false;
        }

        private bool ScanQuotedIdentifierInMySql()
        {
            if (jj_scan_token(426)) return true;
            return false;
        }

        /// <summary>
        /// ScanPrimaryExpression2 is required, then eleven optional parts in fixed order. Some
        /// slots test the same rule: ScanOperandO and ScanOperandH both call jj_3R_171, and
        /// ScanOperandM and ScanOperandJ both call ScanKeywordToken76Then419. Each such rule can
        /// therefore match up to twice, at those positions only.
        /// </summary>
        private bool ScanOperandBlock()
        {
            if (ScanPrimaryExpression2()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperandO()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandP()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanComputeClauses()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandM()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandI()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandJ()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandH()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanOperandG()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanFactorOperand()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanSearchTerm()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanTypeSpec2()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanOperandRepeatGroup()
        {
            Token xsp;
            xsp = jj_scanpos;
            // The 262-273 pair is tried first. If only 262 is present, the restore lets the
            // one-or-more jj_3R_320 alternative and then ScanKeywordPair291Or12 be checked from
            // the start.
            if (ScanOrganizationHeap())
            {
                jj_scanpos = xsp;
                if (ScanOperandRepeat())
                {
                    jj_scanpos = xsp;
                    if (ScanOperandK()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Either token 426 or a name or literal must be present.
        /// </summary>
        private bool ScanNameOptional()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanQuotedIdentifierInMySql())
            {
                jj_scanpos = xsp;
                if (ScanNameOperand()) return true;
            }
            return false;
        }

        private bool ScanOptionalExpression()
        {
            Token xsp;
            xsp = jj_scanpos;
            // An optional 165 may come before a required ScanExpressionList.
            if (ScanPrior()) jj_scanpos = xsp;
            if (ScanExpressionList()) return true;
            return false;
        }

        private bool ScanKeyword255Optional()
        {
            // Token 255 is required. What follows is optional, and may be 426 or a name or
            // literal.
            if (jj_scan_token(255)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNameOptional()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanKeyword49Group()
        {
            // Token 49 is required, followed by 427, 419 or a ScanKeywordChoice, tried in that
            // order.
            if (jj_scan_token(49)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(427))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(419))
                {
                    jj_scanpos = xsp;
                    if (ScanIdentifierAlt()) return true;
                }
            }
            return false;
        }

        private bool ScanKeyword172Optional()
        {
            // Token 172 is required and the rest is optional. "172", "172 255" and "172 255 426"
            // all succeed.
            if (jj_scan_token(172)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword255Optional()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanTripleClause()
        {
            // Token 434, a ScanExpressionList, then 19. The method succeeds once that 19 is seen
            // and does not look beyond it.
            if (jj_scan_token(434)) return true;
            if (ScanExpressionList()) return true;
            if (jj_scan_token(19)) return true;
            return false;
        }

        private bool ScanSearchOperand()
        {
            if (jj_3R_317()) return true;
            return false;
        }

        private bool ScanKeyword277Or255()
        {
            if (jj_scan_token(277)) return true;
            if (jj_scan_token(255)) return true;
            return false;
        }

        /// <summary>
        /// The opening choice is required: either the pair 277 255, or 172 with its optional tail.
        /// The seven parts after it are optional and tried in a fixed order, so for example "277
        /// 255" alone succeeds.
        /// </summary>
        private bool ScanPrimaryOrUniqueConstraint()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword277Or255())
            {
                jj_scanpos = xsp;
                if (ScanKeyword172Optional()) return true;
            }
            xsp = jj_scanpos;
            if (ScanKeyword278Group()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword13Or24Group()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword434Name()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanRepeatedKeyword76()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword49Or419Or425()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanKeyword337Group()) jj_scanpos = xsp;

            return false;
        }

        private bool ScanOperandChoiceAlt()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanSearchOperand())
            {
                jj_scanpos = xsp;
                if (ScanKeyword49Group()) return true;
            }
            return false;
        }

        private bool ScanParenthesizedSequence()
        {
            if (jj_scan_token(434)) return true;
            if (ScanExpressionSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Two required choices in sequence. The first is a 434-bracketed expression sequence or a
        /// plain list with an optional 165. The second is ScanCaseTerm, then ScanSelectOperandAlt,
        /// then ScanCaseOperand. Failing either choice fails the method.
        /// </summary>
        private bool ScanExpressionBlock()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanParenthesizedSequence())
            {
                jj_scanpos = xsp;
                if (ScanOptionalExpression()) return true;
            }
            xsp = jj_scanpos;
            if (ScanCaseTerm())
            {
                jj_scanpos = xsp;
                if (ScanSelectOperandAlt())
                {
                    jj_scanpos = xsp;
                    if (ScanCaseOperand()) return true;
                }
            }
            return false;
        }

        private bool ScanKeyword137Or135()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(137))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(135)) return true;
            }
            return false;
        }

        private bool ScanOperandChoiceRoot()
        {
            Token xsp;
            xsp = jj_scanpos;
            // jj_3R_317 or a 49 group is tried first. ScanOperandAlternatives is the fallback, and
            // it can itself end with an optional jj_3R_317.
            if (ScanOperandChoiceAlt())
            {
                jj_scanpos = xsp;
                if (ScanOperandAlternatives()) return true;
            }
            return false;

        }

        private bool ScanNameGroup()
        {
            if (ScanLiteralOrSuffixedToken()) return true;
            return false;
        }

        /// <summary>
        /// ScanEntryA through ScanEntryF each forward to a single rule and do no rewinding of their
        /// own.
        /// </summary>
        private bool ScanEntryA()
        {
            if (ScanIdentityOrNull()) return true;
            return false;
        }

        private bool ScanEntryB()
        {
            if (jj_3R_905()) return true;
            return false;
        }

        private bool ScanEntryC()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        private bool ScanEntryD()
        {
            if (ScanCheckCondition()) return true;
            return false;
        }

        private bool ScanEntryE()
        {
            if (ScanJoinClause()) return true;
            return false;
        }

        private bool ScanEntryF()
        {
            if (ScanPrimaryOrUniqueConstraint()) return true;
            return false;
        }

        private bool ScanOperandQ()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        private bool ScanOptionalOperand2()
        {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// Token 21 is required, and a name or literal may follow it.
        /// </summary>
        private bool ScanKeyword21Optional()
        {
            if (jj_scan_token(21)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalOperand2()) jj_scanpos = xsp;
            return false;

        }

        /// <summary>
        /// Token 19 is required, and then either ScanRepeatedPrimary or jj_3R_213 must match. "19"
        /// alone fails.
        /// </summary>
        private bool ScanKeyword19Optional()
        {
            if (jj_scan_token(19)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperandQ())
            {
                jj_scanpos = xsp;
                if (ScanEntryC()) return true;
            }
            return false;
        }

        private bool ScanOperandS()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// ScanNot is optional. Token 27 and jj_3R_213 are both required, in that order.
        /// </summary>
        private bool ScanKeyword27Optional()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(27)) return true;
            if (jj_3R_213()) return true;
            return false;
        }
    }
} // END CLASS
