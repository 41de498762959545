/*
 * These methods check whether the tokens at jj_scanpos match one form of the grammar. They cover
 * data types, keyword option lists, hints, column clauses and operands. Each returns false when
 * the form matches and true when it does not, advancing jj_scanpos only over what it reads. For an
 * ordered choice, a method saves jj_scanpos in a local, tries one alternative, and restores the
 * saved position before trying the next; an optional part restores the position when it fails, and
 * a repetition loops until an attempt fails, then restores. Forms call one another, jj_3R_213 and
 * helpers such as ScanNot and ScanNameOrLiteral, all sharing the single jj_scanpos cursor.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL
    {
        /// <summary>
        /// Matches one of tokens 10, 50 or 49, then one of three operand forms.
        /// ScanBracketedArguments calls this in a loop, so each success consumes one more
        /// operator-and-operand pair after the closing 435.
        /// </summary>
        bool ScanAndOrOnOperand2()
        {
            Token xsp;
            // Each of the three operator tests starts from this saved position, so a failed test
            // for 10 leaves no trace when 50 and then 49 are tried on the same token.
            xsp = jj_scanpos;
            if (jj_scan_token(10))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(50))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(49)) return true;
                }
            }

            // A fresh save is needed because the operator choice has already moved jj_scanpos past
            // the operator token; the operand alternatives must all start just after it.
            xsp = jj_scanpos;
            if (ScanBracketedCall())
            {
                jj_scanpos = xsp;
                if (ScanParenthesizedTerm())
                {
                    jj_scanpos = xsp;
                    if (ScanCompoundOperand2()) return true;
                }
            }
            // Reached only when both an operator and an operand matched.
            return false;
        }

        /// <summary>
        /// Each of these one-token helpers matches exactly one token kind. They exist so the
        /// ordered choice in ScanNumericType can try each kind in turn.
        /// </summary>
        bool ScanFixed()
        {
            // A true result means the next token is not 367; ScanNumericType then restores its
            // saved position and tries the next kind.
            if (jj_scan_token(367)) return true;
            return false;
        }

        bool ScanFloat8()
        {
            if (jj_scan_token(362)) return true;
            return false;
        }

        bool ScanFloat4()
        {
            if (jj_scan_token(361)) return true;
            return false;
        }

        bool ScanFloat()
        {
            if (jj_scan_token(360)) return true;
            return false;
        }

        bool ScanInt8()
        {
            if (jj_scan_token(359)) return true;
            return false;
        }

        bool ScanInt4()
        {
            if (jj_scan_token(358)) return true;
            return false;
        }

        /// <summary>
        /// Passes ScanRepeatedPrimary's result through unchanged. ScanTableReference,
        /// ScanTableAlternative, ScanGroupOperand, ScanAliasOperand, ScanReferenceOperand and
        /// ScanOptionalTable have the same body, so they differ only by where they are called.
        /// </summary>
        bool ScanColumnReference2()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        bool ScanInt2()
        {
            if (jj_scan_token(357)) return true;
            return false;
        }

        bool ScanInt()
        {
            if (jj_scan_token(356)) return true;
            return false;
        }

        bool ScanInteger()
        {
            if (jj_scan_token(355)) return true;
            return false;
        }

        /// <summary>
        /// This is the same 434, argument sequence, 435 sequence that opens ScanBracketedArguments,
        /// but with no trailing operator loop, so it stops right after the 435.
        /// </summary>
        bool ScanParenthesizedList4()
        {
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        bool ScanExpressionAlternative()
        {
            // The result is jj_3R_213's unchanged. ScanArithmeticOperand, ScanExpressionOperand,
            // ScanNumericOperand2 and ScanInnerExpression make the same single call.
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// An ordered choice of twenty-one type alternatives is followed by an optional
        /// precision-and-scale part and an optional token 409. For example, a token that
        /// ScanDecimal accepts followed by 409 matches, with the precision part skipped.
        /// </summary>
        bool ScanNumericType()
        {
            Token xsp;
            // All twenty-one alternatives restart from this one saved position. The first that
            // returns false wins, and the whole form fails only when the last, ScanTinyInt, also
            // fails.
            xsp = jj_scanpos;
            if (ScanInteger())
            {
                jj_scanpos = xsp;
                if (ScanInt())
                {
                    jj_scanpos = xsp;
                    if (ScanInt2())
                    {
                        jj_scanpos = xsp;
                        if (ScanInt4())
                        {
                            jj_scanpos = xsp;
                            if (ScanInt8())
                            {
                                jj_scanpos = xsp;
                                if (ScanFloat())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanFloat4())
                                    {
                                        jj_scanpos = xsp;
                                        if (ScanFloat8())
                                        {
                                            jj_scanpos = xsp;
                                            if (ScanFixed())
                                            {
                                                jj_scanpos = xsp;
                                                if (ScanNumber())
                                                {
                                                    jj_scanpos = xsp;
                                                    if (ScanNum())
                                                    {
                                                        jj_scanpos = xsp;
                                                        if (ScanNumeric())
                                                        {
                                                            jj_scanpos = xsp;
                                                            if (ScanDecimal())
                                                            {
                                                                jj_scanpos = xsp;
                                                                if (ScanSmallMoney())
                                                                {
                                                                    jj_scanpos = xsp;
                                                                    if (ScanMoney())
                                                                    {
                                                                        jj_scanpos = xsp;
                                                                        if (ScanReal())
                                                                        {
                                                                            jj_scanpos = xsp;
                                                                            if (ScanTrailerChoice())
                                                                            {
                                                                                jj_scanpos = xsp;
                                                                                if (ScanBigInt())
                                                                                {
                                                                                    jj_scanpos = xsp;
                                                                                    if (ScanMediumInt())
                                                                                    {
                                                                                        jj_scanpos = xsp;
                                                                                        if (ScanSmallInt())
                                                                                        {
                                                                                            jj_scanpos = xsp;
                                                                                            // Returning true here means no type alternative
                                                                                            // accepted the token, so the optional suffixes below
                                                                                            // are never tried.
                                                                                            if (ScanTinyInt()) return true;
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

            // The precision-and-scale part is optional. On failure, jj_scanpos goes back to just
            // after the type keyword, so the 409 test sees that same token rather than one left
            // partway into the failed part.
            xsp = jj_scanpos;
            if (ScanPrecisionAndScale()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(409)) jj_scanpos = xsp;
            // The form matches whether or not either optional part was present.
            return false;
        }

        /// <summary>
        /// This requires 434, an argument sequence and 435, then zero or more AND/OR/ON operands.
        /// </summary>
        bool ScanBracketedArguments()
        {
            // Requiring 434 first bounds the mutual recursion with ScanArgumentSequence: each
            // nested level consumes one 434 before it recurses, so the nesting depth cannot exceed
            // the number of 434 tokens in the input.
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            // The only exit is a failed operand pair. Each success advances jj_scanpos, and the
            // first failure restores the position from before that attempt and breaks, so zero
            // pairs after 435 still counts as a match.
            while (true)
            {
                Token xsp;
                xsp = jj_scanpos;
                if (ScanAndOrOnOperand2())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// An optional ScanNot prefix comes first, then either the bracketed form or
        /// ScanLogicalTerm. ScanBracketedArguments, ScanParenthesizedList4, ScanWhereClause and
        /// ScanSubqueryOperand all reach it.
        /// </summary>
        bool ScanArgumentSequence()
        {
            Token xsp;
            xsp = jj_scanpos;
            // If ScanNot fails, the position returns to its start, so the following choice sees
            // the same first token as it would with no prefix at all.
            if (ScanNot()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // The bracketed form is tried before ScanLogicalTerm, so input that both could accept
            // is scanned as bracketed arguments. ScanLogicalTerm gets the token only after the
            // bracketed form fails.
            if (ScanBracketedArguments())
            {
                jj_scanpos = xsp;
                if (ScanLogicalTerm()) return true;
            }
            return false;
        }

        bool ScanTableReference()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        bool ScanNamedItem()
        {
            if (ScanStatementTail()) return true;
            return false;
        }

        /// <summary>
        /// Accepts a single token 217, 219 or 220. ScanOptionalSuffix is its caller here.
        /// </summary>
        bool ScanOptionalSpecifier()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(217))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(219))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(220)) return true;
                }
            }
            return false;
        }

        bool ScanCastOp()
        {
            if (jj_scan_token(54)) return true;
            return false;
        }

        /// <summary>
        /// Token 166 is required, then either a repeated primary or the jj_3R_213 form, with the
        /// repeated primary given priority.
        /// </summary>
        bool ScanSelectItem()
        {
            if (jj_scan_token(166)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanTableReference())
            {
                jj_scanpos = xsp;
                if (ScanExpressionAlternative()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 216 is required, and one of 217, 219 or 220 may follow. ScanCurrent accepts the
        /// same 216 alone.
        /// </summary>
        bool ScanOptionalSuffix()
        {
            if (jj_scan_token(216)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalSpecifier()) jj_scanpos = xsp;
            return false;
        }

        bool ScanFieldOperand()
        {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        bool ScanIdentifierOperand()
        {
            // Same call and result as ScanIdentifierAlternative; each is kept so it can sit in its
            // own caller's choice.
            if (LookaheadFunctionCall210()) return true;
            return false;
        }

        bool ScanJoinOperand()
        {
            if (ScanSequence178()) return true;
            return false;
        }

        bool ScanPredicateOperand2()
        {
            if (ScanChoice315()) return true;
            return false;
        }

        /// <summary>
        /// Four alternatives are tried in order: the LookaheadFunctionCall210 form, a name or
        /// literal, token 216 with its optional specifier, and ScanNull.
        /// </summary>
        bool ScanValueOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentifierOperand())
            {
                jj_scanpos = xsp;
                if (ScanFieldOperand())
                {
                    jj_scanpos = xsp;
                    // This is the only alternative in this choice that can read past its first
                    // token, taking 216 plus an optional 217, 219 or 220.
                    if (ScanOptionalSuffix())
                    {
                        jj_scanpos = xsp;
                        if (ScanNull()) return true;
                    }
                }
            }
            return false;
        }

        bool ScanQualifiedName()
        {
            // Requires exactly 434 followed by 53; anything else after 434 fails.
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(53)) return true;
            return false;
        }

        bool ScanPlusOperator()
        {
            if (jj_scan_token(53)) return true;
            return false;
        }

        /// <summary>
        /// Token 79 is required. An optional 53 may come before it, and an optional ScanNot may
        /// come after it, then an argument sequence. Both 53 79 and plain 79 are valid starts.
        /// </summary>
        bool ScanWhereClause()
        {
            Token xsp;
            xsp = jj_scanpos;
            // Restoring on failure means a missing 53 costs nothing, and the 79 test then runs on
            // the first token.
            if (ScanPlusOperator()) jj_scanpos = xsp;
            if (jj_scan_token(79)) return true;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (ScanArgumentSequence()) return true;
            return false;
        }

        bool ScanCurrent()
        {
            if (jj_scan_token(216)) return true;
            return false;
        }

        bool ScanNameOperand2()
        {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        bool ScanIdentifierAlternative()
        {
            if (LookaheadFunctionCall210()) return true;
            return false;
        }

        bool ScanTableAlternative()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        bool ScanOpenParen()
        {
            if (jj_scan_token(434)) return true;
            return false;
        }

        bool ScanBlock()
        {
            if (jj_scan_token(162)) return true;
            return false;
        }

        /// <summary>
        /// One or more 434 tokens are followed by one of five operand forms.
        /// </summary>
        bool ScanRepeatedOperand()
        {
            // At least one 434 is required. The loop then consumes further 434 tokens and stops at
            // the first token that is not 434, restoring jj_scanpos to that token so the operand
            // choice begins there.
            if (ScanOpenParen()) return true;
            Token xsp;
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanOpenParen()) { jj_scanpos = xsp; break; }
            }
            xsp = jj_scanpos;
            // Alternatives are tried in this order: repeated primary, the LookaheadFunctionCall210
            // form, name or literal, token 216 alone, then ScanNull. An earlier one that accepts
            // the token wins.
            if (ScanTableAlternative())
            {
                jj_scanpos = xsp;
                if (ScanIdentifierAlternative())
                {
                    jj_scanpos = xsp;
                    if (ScanNameOperand2())
                    {
                        jj_scanpos = xsp;
                        if (ScanCurrent())
                        {
                            jj_scanpos = xsp;
                            if (ScanNull()) return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Input that does not begin with 434 always fails ScanRepeatedOperand at its first token
        /// and so falls through to ScanValueOperand. Either way, an optional token 54 may follow.
        /// </summary>
        bool ScanOptionalOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanRepeatedOperand())
            {
                jj_scanpos = xsp;
                if (ScanValueOperand()) return true;
            }
            xsp = jj_scanpos;
            // The 54 after the operand is optional, so failing it restores the position and the
            // form still matches.
            if (ScanCastOp()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Token 168 is required, then an optional 162, then a required 434. Both 168 434 and 168
        /// 162 434 match, but 168 162 followed by anything else fails.
        /// </summary>
        bool ScanOrderKeyword2()
        {
            if (jj_scan_token(168)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanBlock()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            return false;
        }

        bool ScanNo()
        {
            if (jj_scan_token(271)) return true;
            return false;
        }

        bool ScanWith()
        {
            if (jj_scan_token(76)) return true;
            return false;
        }

        /// <summary>
        /// An optional 76 comes first, then a required 22, then an optional operand. ScanTableHint
        /// uses the same optional ScanWith lead-in before its 434.
        /// </summary>
        bool ScanWithDefault()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanWith()) jj_scanpos = xsp;
            if (jj_scan_token(22)) return true;
            xsp = jj_scanpos;
            // An operand after 22 is optional, so 22 alone, or 76 22 alone, is a complete match.
            if (ScanOptionalOperand()) jj_scanpos = xsp;
            return false;
        }

        bool ScanNoOrder()
        {
            if (jj_scan_token(351)) return true;
            return false;
        }

        bool ScanOrder()
        {
            if (jj_scan_token(51)) return true;
            return false;
        }

        /// <summary>
        /// An optional ScanComma comes first, then exactly one of 272, 51, 354 or 254.
        /// ScanParenthesizedOptions repeats this between its 434 and 435.
        /// </summary>
        bool ScanTypeKeyword()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanComma()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(272))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(51))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(354))
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(254)) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Requires the pair 271 284. ScanKeywordChoice2 tries it last, after ScanKeywordTwo and
        /// ScanNoCache.
        /// </summary>
        bool ScanKeywordFour()
        {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(284)) return true;
            return false;
        }

        /// <summary>
        /// Accepts 51, 351 or a bare 271. Because the bare 271 is last, and ScanStatementTail2
        /// tries this group last, a 271 reaches it only after every longer 271 pair elsewhere in
        /// that choice has failed.
        /// </summary>
        bool ScanKeywordGroupTwo()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOrder())
            {
                jj_scanpos = xsp;
                if (ScanNoOrder())
                {
                    jj_scanpos = xsp;
                    if (ScanNo()) return true;
                }
            }
            return false;
        }

        bool ScanNoCache()
        {
            if (jj_scan_token(285)) return true;
            return false;
        }

        /// <summary>
        /// Requires 284 followed by 428. Token 284 alone fails at the second test.
        /// </summary>
        bool ScanKeywordTwo()
        {
            if (jj_scan_token(284)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// The sequence is 246, 434, zero or more keyword items, then 435. For example, 246 434 435
        /// matches with an empty list, because the loop accepts zero items.
        /// </summary>
        bool ScanParenthesizedOptions()
        {
            if (jj_scan_token(246)) return true;
            if (jj_scan_token(434)) return true;
            Token xsp;
            while (true)
            {
                xsp = jj_scanpos;
                // When an item fails, the position is restored to its start, so the 435 test below
                // sees the token that ended the list.
                if (ScanTypeKeyword()) { jj_scanpos = xsp; break; }
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

        bool ScanKeywordChoice2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeywordTwo())
            {
                jj_scanpos = xsp;
                if (ScanNoCache())
                {
                    jj_scanpos = xsp;
                    if (ScanKeywordFour()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same body as ScanOptionalClose: an optional ScanNot followed by a required 48.
        /// </summary>
        bool ScanNotNullLiteral2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(48)) return true;
            return false;
        }

        /// <summary>
        /// Requires 271 followed by 349. ScanKeywordAlternatives2 tries it only after the
        /// single-token 349 and 350 forms fail.
        /// </summary>
        bool ScanKeywordOne()
        {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(349)) return true;
            return false;
        }

        bool ScanNoCycle()
        {
            if (jj_scan_token(350)) return true;
            return false;
        }

        bool ScanOptionalClose()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(48)) return true;
            return false;
        }

        bool ScanCycle()
        {
            if (jj_scan_token(349)) return true;
            return false;
        }

        /// <summary>
        /// Accepts 349, 350 or the pair 271 349. The first two start with different tokens, so only
        /// input beginning with 271 can reach the third.
        /// </summary>
        bool ScanKeywordAlternatives2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanCycle())
            {
                jj_scanpos = xsp;
                if (ScanNoCycle())
                {
                    jj_scanpos = xsp;
                    if (ScanKeywordOne()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Requires 271 followed by 347, the last alternative in ScanKeywordDelta.
        /// </summary>
        bool ScanKeywordSequence()
        {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(347)) return true;
            return false;
        }

        bool ScanNoMinValue()
        {
            if (jj_scan_token(348)) return true;
            return false;
        }

        /// <summary>
        /// Accepts 53 or 438. ScanPlusOrMinusB has the same body.
        /// </summary>
        bool ScanOptionalAlias()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(53))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(438)) return true;
            }
            return false;
        }

        /// <summary>
        /// A required 434, a table column and a required 435. ScanParenthesizedArgs tries it only
        /// after the argument-sequence form fails.
        /// </summary>
        bool ScanBracketedList()
        {
            if (jj_scan_token(434)) return true;
            if (ScanTableColumn()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Accepts 214 or 213. ScanOutfileName makes it optional before its 419.
        /// </summary>
        bool ScanOutfileOrDumpfile()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(214))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(213)) return true;
            }
            return false;
        }

        bool ScanSubqueryOperand()
        {
            if (ScanArgumentSequence()) return true;
            return false;
        }

        /// <summary>
        /// Token 347 is required, then an optional 53 or 438, then a required 428. Both 347 428 and
        /// 347 438 428 match, but 347 53 followed by anything other than 428 fails.
        /// </summary>
        bool ScanKeywordBeta()
        {
            if (jj_scan_token(347)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalAlias()) jj_scanpos = xsp;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// The argument sequence is tried first, so input beginning with 434 that
        /// ScanArgumentSequence accepts never reaches ScanBracketedList.
        /// </summary>
        bool ScanParenthesizedArgs()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanSubqueryOperand())
            {
                jj_scanpos = xsp;
                if (ScanBracketedList()) return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts 347 with its 428 value, 348 alone, or the pair 271 347. ScanStatementTail2 tries
        /// this after ScanKeywordTheta.
        /// </summary>
        bool ScanKeywordDelta()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeywordBeta())
            {
                jj_scanpos = xsp;
                if (ScanNoMinValue())
                {
                    jj_scanpos = xsp;
                    if (ScanKeywordSequence()) return true;
                }
            }
            return false;
        }

        bool ScanTable()
        {
            if (jj_scan_token(58)) return true;
            return false;
        }

        /// <summary>
        /// Accepts 241 or 215. ScanOptionalQualifier3 makes it optional.
        /// </summary>
        bool ScanOptionalPrefix()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(241))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(215)) return true;
            }
            return false;
        }

        /// <summary>
        /// An optional 214 or 213 comes first, then a required 419. Both 419 and 214 419 match.
        /// </summary>
        bool ScanOutfileName()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOutfileOrDumpfile()) jj_scanpos = xsp;
            if (jj_scan_token(419)) return true;
            return false;
        }

        bool ScanKeywordEpsilon()
        {
            if (jj_scan_token(271)) return true;
            if (jj_scan_token(345)) return true;
            return false;
        }

        bool ScanNoMaxValue()
        {
            if (jj_scan_token(346)) return true;
            return false;
        }

        bool ScanGroupOperand()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// Same body as ScanOptionalAlias: either 53 or 438. ScanKeywordEta makes it optional
        /// before 428.
        /// </summary>
        bool ScanPlusOrMinusB()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(53))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(438)) return true;
            }
            return false;
        }

        /// <summary>
        /// Two independent optional parts, 241 or 215 and then 58, come before a required 419. Each
        /// part restores on failure, so 419, 58 419, 241 419 and 241 58 419 all match.
        /// </summary>
        bool ScanOptionalQualifier3()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalPrefix()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanTable()) jj_scanpos = xsp;
            if (jj_scan_token(419)) return true;
            return false;
        }

        /// <summary>
        /// Token 345 is required, then an optional 53 or 438, then a required 428. It has the same
        /// shape as ScanKeywordBeta, with 345 in place of 347.
        /// </summary>
        bool ScanKeywordEta()
        {
            if (jj_scan_token(345)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOrMinusB()) jj_scanpos = xsp;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// ScanOptionalQualifier3 is tried first. ScanOutfileName is retried from the same saved
        /// position if it fails.
        /// </summary>
        bool ScanQualifiedOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            // Both alternatives end in 419. A bare 419 is already accepted by
            // ScanOptionalQualifier3, since all its leading parts are optional, so ScanOutfileName
            // matters only for input starting with 214 or 213.
            if (ScanOptionalQualifier3())
            {
                jj_scanpos = xsp;
                if (ScanOutfileName()) return true;
            }
            return false;
        }

        bool ScanArithmeticOperand()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// Accepts 345 with its value, 346 alone, or the pair 271 345. As the first keyword group
        /// in ScanStatementTail2, its 271 345 form gets the first try at a 271.
        /// </summary>
        bool ScanKeywordTheta()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeywordEta())
            {
                jj_scanpos = xsp;
                if (ScanNoMaxValue())
                {
                    jj_scanpos = xsp;
                    if (ScanKeywordEpsilon()) return true;
                }
            }
            return false;
        }

        bool ScanCompoundOperand()
        {
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// Passes ScanTableColumn's result through. ScanOperandAlternate and ScanGroupedOperand
        /// have the same body.
        /// </summary>
        bool ScanTypeOperand()
        {
            if (ScanTableColumn()) return true;
            return false;
        }

        bool ScanIncrement()
        {
            if (jj_scan_token(344)) return true;
            return false;
        }

        /// <summary>
        /// This is an optional 19, then either a table column or a name or literal, then a
        /// required 445.
        /// </summary>
        bool ScanCastOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanComma()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // A table column is tried before a name or literal. Whichever matches, jj_scanpos ends
            // after it, ready for the required 445.
            if (ScanTypeOperand())
            {
                jj_scanpos = xsp;
                if (ScanCompoundOperand()) return true;
            }
            if (jj_scan_token(445)) return true;
            return false;
        }

        bool ScanStart()
        {
            if (jj_scan_token(169)) return true;
            return false;
        }

        bool ScanFunctionName()
        {
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Accepts the single token 422. It is the fourth alternative in ScanPrefixChoice.
        /// </summary>
        bool ScanNumberBind()
        {
            if (jj_scan_token(422)) return true;
            return false;
        }

        /// <summary>
        /// An optional object name comes first, followed by a required 437.
        /// </summary>
        bool ScanOptionalRest()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanFunctionName()) jj_scanpos = xsp;
            if (jj_scan_token(437)) return true;
            return false;
        }

        bool ScanExpressionOperand()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// Requires 421 followed by 427, then takes an optional 19. Both 421 427 and 421 427 19 are
        /// one group.
        /// </summary>
        bool ScanPrefixTokens()
        {
            if (jj_scan_token(421)) return true;
            if (jj_scan_token(427)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(19)) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// This is a required 437, an optional ScanOptionalRest and a required object name.
        /// When the optional part fails, the position reset lets the object name test the token
        /// that ScanOptionalRest rejected.
        /// </summary>
        bool ScanOptionalTail()
        {
            if (jj_scan_token(437)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalRest()) jj_scanpos = xsp;
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Needs one prefix group and takes more while they match. For example, 421 427 19 421 427
        /// is read as two groups, and the loop stops at the following token with the position
        /// restored there.
        /// </summary>
        bool ScanRepeatedPrefix()
        {
            if (ScanPrefixTokens()) return true;
            while (true)
            {
                Token xsp;
                xsp = jj_scanpos;
                if (ScanPrefixTokens()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        bool ScanAliasOperand()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// A required object name is followed by two independent optional tails.
        /// </summary>
        bool ScanOperandWithTail()
        {
            if (ScanOracleObjectName()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalTail()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // The 421 after the optional tail is independent of it, so an object name followed
            // directly by 421 still matches.
            if (ScanBind()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// An optional 12 is followed by a required name or literal. ScanAsNameB, ScanAsNameC and
        /// ScanAsNameD have the same body.
        /// </summary>
        bool ScanAsName()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(12)) jj_scanpos = xsp;
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// Token 19 is required, then a repeated primary or, failing that, the jj_3R_213 form.
        /// ScanOptionalFrom has the same structure.
        /// </summary>
        bool ScanCommaOperand()
        {
            if (jj_scan_token(19)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAliasOperand())
            {
                jj_scanpos = xsp;
                if (ScanExpressionOperand()) return true;
            }
            return false;
        }

        /// <summary>
        /// Six alternatives are tried in order. A 421 followed by 427 is taken by
        /// ScanRepeatedPrefix before ScanBind is tried. A 421 followed by anything else fails
        /// ScanRepeatedPrefix at its second token and falls to ScanBind, which accepts the 421
        /// alone.
        /// </summary>
        bool ScanPrefixChoice()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentifierToken())
            {
                jj_scanpos = xsp;
                if (ScanRepeatedPrefix())
                {
                    jj_scanpos = xsp;
                    if (ScanBind())
                    {
                        jj_scanpos = xsp;
                        if (ScanNumberBind())
                        {
                            jj_scanpos = xsp;
                            if (ScanQuotedIdentifier())
                            {
                                jj_scanpos = xsp;
                                if (ScanQuotedIdentifierInSqlServer()) return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        bool ScanAsNameB()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(12)) jj_scanpos = xsp;
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// Token 40 is required, then ScanPrefixChoice or ScanQualifiedOperand. A bare 419 after 40
        /// is claimed by ScanIdentifierToken inside ScanPrefixChoice, before ScanQualifiedOperand
        /// is tried.
        /// </summary>
        bool ScanIntoTarget()
        {
            if (jj_scan_token(40)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPrefixChoice())
            {
                jj_scanpos = xsp;
                if (ScanQualifiedOperand()) return true;
            }
            return false;
        }

        bool ScanReferenceOperand()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// This is an ordered choice of nine statement-tail forms. ScanIncrement through
        /// ScanKeywordGroupTwo each start with different keyword tokens. Where two forms share a
        /// first token, for example 271, the earlier alternative is tried first.
        /// </summary>
        bool ScanStatementTail2()
        {
            Token xsp;
            xsp = jj_scanpos;
            // The three single-token forms come first: a number literal, 169 and 19.
            if (ScanNumberLiteral())
            {
                jj_scanpos = xsp;
                if (ScanStart())
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(19))
                    {
                        jj_scanpos = xsp;
                        if (ScanIncrement())
                        {
                            jj_scanpos = xsp;
                            // Here is how a 271 is resolved. 271 345 matches in ScanKeywordTheta
                            // and 271 347 in ScanKeywordDelta. 271 349 matches in
                            // ScanKeywordAlternatives2 and 271 284 in ScanKeywordChoice2. Only a
                            // 271 followed by none of these falls to the bare ScanNo in
                            // ScanKeywordGroupTwo.
                            if (ScanKeywordTheta())
                            {
                                jj_scanpos = xsp;
                                if (ScanKeywordDelta())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanKeywordAlternatives2())
                                    {
                                        jj_scanpos = xsp;
                                        if (ScanKeywordChoice2())
                                        {
                                            jj_scanpos = xsp;
                                            if (ScanKeywordGroupTwo()) return true;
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
        /// Token 434 is required, then one or more statement-tail items. The loop stops at the
        /// first item that fails and restores jj_scanpos to where that item began.
        /// </summary>
        bool ScanBlockBody()
        {
            if (jj_scan_token(434)) return true;
            // The first item is checked outside the loop because at least one item is required;
            // 434 with no valid item after it fails.
            if (ScanStatementTail2()) return true;
            while (true)
            {
                Token xsp;
                xsp = jj_scanpos;
                if (ScanStatementTail2()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        bool ScanBind()
        {
            if (jj_scan_token(421)) return true;
            return false;
        }

        /// <summary>
        /// Passes ScanOracleObjectName's result through. ScanFunctionName and ScanOperandRequired
        /// have the same body.
        /// </summary>
        bool ScanOperandOnly()
        {
            if (ScanOracleObjectName()) return true;
            return false;
        }

        bool ScanNumericOperand2()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// An optional object name comes first, followed by a required 437. It has the same body
        /// shape as ScanOptionalRest.
        /// </summary>
        bool ScanOptionalClosing()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperandOnly()) jj_scanpos = xsp;
            if (jj_scan_token(437)) return true;
            return false;
        }

        /// <summary>
        /// This is a required 437, an optional closing part, and then a required object name.
        /// </summary>
        bool ScanArgumentList()
        {
            if (jj_scan_token(437)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // If the optional part fails, the position returns to just after the first 437, so the
            // object-name test starts there.
            if (ScanOptionalClosing()) jj_scanpos = xsp;
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Token 276 is required, followed by two independent optional parts. 276 alone is a
        /// complete match.
        /// </summary>
        bool ScanIdentityClause()
        {
            if (jj_scan_token(276)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanBlockBody()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // This optional part is tried from wherever the block body left off, or from just
            // after 276 if the block body failed.
            if (ScanOptionalClose()) jj_scanpos = xsp;
            return false;
        }

        bool ScanAsNameC()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(12)) jj_scanpos = xsp;
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        /// <summary>
        /// The identity clause is tried first. Input that does not begin with 276 fails it at once
        /// and falls to the optional-ScanNot-then-48 form.
        /// </summary>
        bool ScanIdentityOrNull()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentityClause())
            {
                jj_scanpos = xsp;
                if (ScanNotNullLiteral2()) return true;
            }
            return false;
        }

        /// <summary>
        /// Requires 19 followed by 428. ScanBracketedPair uses it as the optional second number.
        /// </summary>
        bool ScanCommaScaleB()
        {
            if (jj_scan_token(19)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        bool ScanOperandRequired()
        {
            if (ScanOracleObjectName()) return true;
            return false;
        }

        /// <summary>
        /// Token 437 is required, followed by an optional object name and an optional argument
        /// list. Each optional part restores on failure, so 437 alone is enough.
        /// </summary>
        bool ScanCallArguments()
        {
            if (jj_scan_token(437)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperandRequired()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanArgumentList()) jj_scanpos = xsp;
            return false;
        }

        bool ScanOperandAlternate()
        {
            if (ScanTableColumn()) return true;
            return false;
        }

        /// <summary>
        /// A required object name is followed by optional call arguments and an optional token
        /// 421.
        /// </summary>
        bool ScanCallOperand()
        {
            if (ScanOracleObjectName()) return true;
            Token xsp;
            xsp = jj_scanpos;
            // The call-arguments part and the following 421 are independent. A failed arguments
            // part leaves jj_scanpos just after the object name for the 421 test.
            if (ScanCallArguments()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanBind()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Requires 171 followed by 434. ScanPartitionOrSubpartitionParen tries it only after the
        /// 164 434 form.
        /// </summary>
        bool ScanSubpartitionParen()
        {
            if (jj_scan_token(171)) return true;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// The sequence is 434, 428, an optional 19 428, then 435. Both 434 428 435 and 434 428 19
        /// 428 435 match. 434 428 19 435 fails: the optional pair needs 428 after 19, so the
        /// position is restored to 19, and 435 is then tested against 19.
        /// </summary>
        bool ScanBracketedPair()
        {
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(428)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanCommaScaleB()) jj_scanpos = xsp;
            if (jj_scan_token(435)) return true;
            return false;
        }

        bool ScanVarying()
        {
            if (jj_scan_token(390)) return true;
            return false;
        }

        /// <summary>
        /// Token 427 is required, followed by an optional 390 and an optional bracketed pair. For
        /// example, 427 434 428 435 matches with 390 skipped.
        /// </summary>
        bool ScanQuotedTypeName()
        {
            if (jj_scan_token(427)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanVarying()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanBracketedPair()) jj_scanpos = xsp;
            return false;
        }

        bool ScanGroupedOperand()
        {
            if (ScanTableColumn()) return true;
            return false;
        }

        /// <summary>
        /// An optional 76 comes first, then exactly 434 419 435. Any other token between the 434
        /// and 435 fails.
        /// </summary>
        bool ScanTableHint()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanWith()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(419)) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        bool ScanQuotedIdentifierDatatype()
        {
            if (ScanQuotedTypeName()) return true;
            return false;
        }

        bool ScanPartitionParen()
        {
            if (jj_scan_token(164)) return true;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// Accepts one token: 419, 427 or 428. ScanIndexHint uses it as the fallback to a paren
        /// group.
        /// </summary>
        bool ScanNameOrNumber()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(419))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(427))
                {
                    jj_scanpos = xsp;
                    if (jj_scan_token(428)) return true;
                }
            }
            return false;
        }

        bool ScanGeometryClass()
        {
            // This wrapper and the four that follow each pass a single type scanner's result
            // through, so ScanDatatype's choice reads as six uniform alternatives.
            if (ScanGeometryType()) return true;
            return false;
        }

        bool ScanDateClass()
        {
            if (ScanDateType()) return true;
            return false;
        }

        bool ScanCharacterClass()
        {
            if (ScanCharacterType()) return true;
            return false;
        }

        bool ScanBinClass()
        {
            if (ScanBinaryType()) return true;
            return false;
        }

        /// <summary>
        /// The 164 434 form is tried first, then 171 434. Their first tokens differ, so the order
        /// never changes which one matches.
        /// </summary>
        bool ScanPartitionOrSubpartitionParen()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPartitionParen())
            {
                jj_scanpos = xsp;
                if (ScanSubpartitionParen()) return true;
            }
            return false;
        }

        bool ScanNumericClass()
        {
            if (ScanNumericType()) return true;
            return false;
        }

        /// <summary>
        /// Token 434 is required, then one of a 419 token, a quoted identifier or a number literal,
        /// then 435. Only a single item fits between the 434 and 435.
        /// </summary>
        bool ScanParenGroup()
        {
            if (jj_scan_token(434)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentifierToken())
            {
                jj_scanpos = xsp;
                if (ScanQuotedIdentifierInSqlServer())
                {
                    jj_scanpos = xsp;
                    if (ScanNumberLiteral()) return true;
                }
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// The six data type forms of Datatype(), tried in order. The numeric form comes first, so
        /// any token it accepts is never checked by the later forms.
        /// </summary>
        bool ScanDatatype()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNumericClass())
            {
                jj_scanpos = xsp;
                if (ScanBinClass())
                {
                    jj_scanpos = xsp;
                    if (ScanCharacterClass())
                    {
                        jj_scanpos = xsp;
                        if (ScanDateClass())
                        {
                            jj_scanpos = xsp;
                            if (ScanGeometryClass())
                            {
                                jj_scanpos = xsp;
                                if (ScanQuotedIdentifierDatatype()) return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        bool ScanInnerExpression()
        {
            if (jj_3R_213()) return true;
            return false;
        }

        /// <summary>
        /// Requires 419 followed by 19. ScanIndexHint makes the pair optional.
        /// </summary>
        bool ScanIdentifierComma()
        {
            if (jj_scan_token(419)) return true;
            if (jj_scan_token(19)) return true;
            return false;
        }

        /// <summary>
        /// Token 436 is required, followed by a name or literal.
        /// </summary>
        bool ScanDbLink()
        {
            // The name or literal is tested against the token right after 436; without 436 the
            // form fails without reading further.
            if (jj_scan_token(436)) return true;
            if (ScanNameOrLiteral()) return true;
            return false;
        }

        bool ScanOrderOperand()
        {
            if (ScanOrderKeyword2()) return true;
            return false;
        }

        /// <summary>
        /// Requires 35 followed by 22. ScanGeneratedAs tries it after the single-token 81 form.
        /// </summary>
        bool ScanByDefault()
        {
            if (jj_scan_token(35)) return true;
            if (jj_scan_token(22)) return true;
            return false;
        }

        bool ScanOptionalTable()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// Either 37 or 86 comes first, then a required 250. For example, 86 250 matches and 37
        /// alone fails.
        /// </summary>
        bool ScanInOrOffRow()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(37))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(86)) return true;
            }
            if (jj_scan_token(250)) return true;
            return false;
        }

        bool ScanWithDefaultB()
        {
            if (ScanWithDefault()) return true;
            return false;
        }

        bool ScanAlways()
        {
            if (jj_scan_token(81)) return true;
            return false;
        }

        bool ScanRepeatedItem()
        {
            if (ScanNamedItem()) return true;
            return false;
        }

        /// <summary>
        /// Passes ScanKeywordChoice's result through. It is a different method from
        /// ScanKeywordChoice2.
        /// </summary>
        bool ScanDeclaration()
        {
            if (ScanKeywordChoice()) return true;
            return false;
        }

        /// <summary>
        /// This is an optional 76, a required 434 and an optional 419 19 pair. Then come a required
        /// 288, an optional 445, either a paren group or a single name or number, and finally a
        /// required 435.
        /// </summary>
        bool ScanIndexHint()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(76)) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            xsp = jj_scanpos;
            // The pair is optional as a whole. For example, 434 419 288 fails: 419 is not followed
            // by 19, so the position returns to 419, and the required 288 is then tested against
            // 419.
            if (ScanIdentifierComma()) jj_scanpos = xsp;
            if (jj_scan_token(288)) return true;
            xsp = jj_scanpos;
            // An optional 445 may sit between 288 and the value.
            if (jj_scan_token(445)) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // ScanParenGroup is tried before ScanNameOrNumber. Both can begin with tokens other
            // than 434, but only the paren group accepts 434.
            if (ScanParenGroup())
            {
                jj_scanpos = xsp;
                if (ScanNameOrNumber()) return true;
            }
            // The closing 435 is required after whichever value form matched.
            if (jj_scan_token(435)) return true;
            return false;
        }

        bool ScanOptionalFrom()
        {
            // Token 19 is required, then a repeated primary or, failing that, the jj_3R_213 form.
            if (jj_scan_token(19)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalTable())
            {
                jj_scanpos = xsp;
                if (ScanInnerExpression()) return true;
            }
            return false;
        }

        bool ScanIdentityOrNullB()
        {
            if (ScanIdentityOrNull()) return true;
            return false;
        }

        /// <summary>
        /// The three alternatives start with different tokens: 168, 436, and 164 or 171. At most
        /// one can get past its first token, so their order does not change the result.
        /// </summary>
        bool ScanFirstAlternative()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOrderOperand())
            {
                jj_scanpos = xsp;
                if (ScanDbLink())
                {
                    jj_scanpos = xsp;
                    if (ScanPartitionOrSubpartitionParen()) return true;
                }
            }
            return false;
        }

        bool ScanIdentifierToken()
        {
            if (jj_scan_token(419)) return true;
            return false;
        }

        /// <summary>
        /// Token 80 is required, then either 81 or 35 22, then a required 12. For example, 80 81 12
        /// and 80 35 22 12 match, but 80 12 fails because the middle choice is required.
        /// </summary>
        bool ScanGeneratedAs()
        {
            if (jj_scan_token(80)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAlways())
            {
                jj_scanpos = xsp;
                // ScanByDefault needs both 35 and 22, so 80 35 12 fails here.
                if (ScanByDefault()) return true;
            }
            if (jj_scan_token(12)) return true;
            return false;
        }

        /// <summary>
        /// A required IDENTITY or NULL part is followed by an optional DEFAULT part.
        /// </summary>
        bool ScanIdentityOrNullThenDefault()
        {
            // Used together with ScanDefaultThenIdentityOrNull, this lets the same two parts
            // appear in either order.
            if (ScanIdentityOrNull()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanWithDefaultB()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Accepts 234 or 235.
        /// </summary>
        bool ScanBooleanKeyword()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(234))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(235)) return true;
            }
            return false;
        }

        /// <summary>
        /// A required DEFAULT part is followed by an optional IDENTITY or NULL part.
        /// </summary>
        bool ScanDefaultThenIdentityOrNull()
        {
            if (ScanWithDefault()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentityOrNullB()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// The sequence is 19, an object name with its optional tails, an optional order, db-link
        /// or partition part, and an optional alias.
        /// </summary>
        bool ScanCommaTableItem()
        {
            if (jj_scan_token(19)) return true;
            if (ScanOperandWithTail()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanFirstAlternative()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // The alias is tried from wherever the previous optional part stopped, so an alias
            // directly after the object name still matches.
            if (ScanAsNameC()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// An optional generated-as part comes first, then one or more named items. It calls
        /// ScanNamedItem, which uses ScanStatementTail, not ScanStatementTail2.
        /// </summary>
        bool ScanRepeatedClauses()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanGeneratedAs()) jj_scanpos = xsp;
            // The first item is required; the loop then consumes further items until one fails and
            // restores jj_scanpos to that item's start.
            if (ScanRepeatedItem()) return true;
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanRepeatedItem()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// Optional 12, then a required name or literal; 12 followed by no name or literal fails.
        /// </summary>
        bool ScanAsNameD()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(12)) jj_scanpos = xsp;
            if (ScanNameOrLiteral()) return true;
            return false;
        }
    }
}
