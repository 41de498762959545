namespace com.zenvatix.swissqlapi.sql.parser {
  public partial class ALLSQL : ALLSQLConstants {

    /// <summary>
    /// Two optional prefixes, then a required ordered choice among ScanEntryF, E, D, B and A, then
    /// any number of ScanNameGroup matches and an optional ScanKeyword137Or135. The tail fails only
    /// when all five entries fail; the optional parts and the loop can never make it fail.
    /// </summary>
    private bool ScanStatementTail()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAutoIncrement()) jj_scanpos = xsp;
            // xsp is saved again before each optional piece, so a failed ScanKeyword21Optional
            // rewinds only its own tokens and keeps whatever ScanAutoIncrement already consumed.
            xsp = jj_scanpos;
            if (ScanKeyword21Optional()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            // Each failed entry writes back the same xsp, so every alternative starts at the token
            // after the optional prefixes; F is preferred over E, E over D, and so on, and the
            // first success ends the choice.
            if (ScanEntryF())
            {
                jj_scanpos = xsp;
                if (ScanEntryE())
                {
                    jj_scanpos = xsp;
                    if (ScanEntryD())
                    {
                        jj_scanpos = xsp;
                        if (ScanEntryB())
                        {
                            jj_scanpos = xsp;
                            if (ScanEntryA()) return true;
                        }
                    }
                }
            }
            // Zero or more ScanNameGroup matches: the loop exits on the first failure after
            // rewinding it, so with no name group present the cursor stays where the chosen entry
            // left it.
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanNameGroup())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            xsp = jj_scanpos;
            // Rewound when absent, so the tail still succeeds with the cursor just after the last
            // name group.
            if (ScanKeyword137Or135()) jj_scanpos = xsp;
            return false;
        }

    /// <summary>
    /// Passes ScanRepeatedPrimary's result and cursor through unchanged; ScanCommaSeparatedItem
    /// rewinds on failure before trying ScanOperandS.
    /// </summary>
    private bool ScanFirstOperand()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    private bool ScanCommaSeparatedItem()
        {
            // Token 57 is consumed before the cursor is saved, so the rewind below returns to the
            // token after 57, not to the start of the item.
            if (jj_scan_token(57)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanFirstOperand())
            {
                jj_scanpos = xsp;
                if (ScanOperandS()) return true;
            }
            return false;
        }

    /// <summary>
    /// The NOT token is optional: a missing NOT rewinds and still lets the expression block be
    /// scanned at the original position.
    /// </summary>
    private bool ScanNotExpressionBlock()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (ScanExpressionBlock()) return true;
            return false;
        }

    /// <summary>
    /// 417 must be followed by 437. With 417 and then some other token the pair fails and
    /// ScanGeometryType rewinds to the 417, which is then compared with 416 and fails.
    /// </summary>
    private bool ScanMdsysDot()
        {
            if (jj_scan_token(417)) return true;
            if (jj_scan_token(437)) return true;
            return false;
        }

    /// <summary>
    /// Both 22 and 121 are required in that order; ScanDefault accepts 22 on its own.
    /// </summary>
    private bool ScanJoinKeyword()
        {
            if (jj_scan_token(22)) return true;
            if (jj_scan_token(121)) return true;
            return false;
        }

    private bool ScanExpressionAlternative2()
        {
            if (ScanKeyword27Optional()) return true;
            return false;
        }

    private bool ScanExistsOrExpressionBlock()
        {
            Token xsp;
            xsp = jj_scanpos;
            // ScanExpressionAlternative2 is preferred; only when it fails is the cursor rewound
            // and the optionally negated expression block scanned from the same token.
            if (ScanExpressionAlternative2())
            {
                jj_scanpos = xsp;
                if (ScanNotExpressionBlock()) return true;
            }
            return false;
        }

    /// <summary>
    /// The MDSYS qualifier pair is optional. Token 416 is mandatory whether or not the pair is
    /// present.
    /// </summary>
    private bool ScanGeometryType()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanMdsysDot()) jj_scanpos = xsp;
            if (jj_scan_token(416)) return true;
            return false;
        }

    /// <summary>
    /// Single token 429; ScanSizeToken also accepts 429 directly as its last alternative.
    /// </summary>
    private bool ScanMemory()
        {
            if (jj_scan_token(429)) return true;
            return false;
        }

    /// <summary>
    /// NOT LOGGED: a two-token sequence, 47 followed by 224.
    /// </summary>
    private bool ScanNotLogged()
        {
            if (jj_scan_token(47)) return true;
            if (jj_scan_token(224)) return true;
            return false;
        }

    /// <summary>
    /// Single token 428, used as the preferred size inside ScanBinarySize.
    /// </summary>
    private bool ScanNumberLiteral()
        {
            if (jj_scan_token(428)) return true;
            return false;
        }

    /// <summary>
    /// Passes the result of jj_3R_213 through; ScanQualifiedName2 reaches this only after
    /// ScanIdentifierOperand2 has failed and the cursor has been rewound.
    /// </summary>
    private bool ScanColumnReference()
        {
            if (jj_3R_213()) return true;
            return false;
        }

    /// <summary>
    /// Token 47 on its own; the same 47 also opens ScanNotLogged and ScanNotLoggedAlt and is the
    /// second token of ScanCastKeyword.
    /// </summary>
    private bool ScanNot()
        {
            if (jj_scan_token(47)) return true;
            return false;
        }

    /// <summary>
    /// Optional 47, then ScanExistsOrExpressionBlock. Because ScanNotExpressionBlock has its own
    /// optional 47, two 47 tokens in a row can precede an expression block: the first is taken here
    /// and, when ScanExpressionAlternative2 fails, the second is taken inside
    /// ScanNotExpressionBlock.
    /// </summary>
    private bool ScanNumericExpression()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (ScanExistsOrExpressionBlock()) return true;
            return false;
        }

    private bool ScanIdentifierOperand2()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    /// <summary>
    /// Optional ScanVarying, then 434, exactly one of 428 or 429, then 435. Past the 434, the
    /// sequence 428 435 matches, but 428 19 428 435 fails at the 19 because, unlike
    /// ScanCharacterSize, there is no loop for further size tokens.
    /// </summary>
    private bool ScanBinarySize()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanVarying()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            xsp = jj_scanpos;
            // 428 is preferred; the rewind lets 429 be tested at the same token.
            if (ScanNumberLiteral())
            {
                jj_scanpos = xsp;
                if (ScanMemory()) return true;
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// Optional ScanComma, then a name where ScanIdentifierOperand2 is preferred and
    /// ScanColumnReference is the fallback.
    /// </summary>
    private bool ScanQualifiedName2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanComma()) jj_scanpos = xsp;
            // Saved again after the optional comma, so the fallback rewinds only the name and
            // keeps a comma that did match.
            xsp = jj_scanpos;
            if (ScanIdentifierOperand2())
            {
                jj_scanpos = xsp;
                if (ScanColumnReference()) return true;
            }
            return false;
        }

    private bool ScanBool()
        {
            if (jj_scan_token(369)) return true;
            return false;
        }

    private bool ScanBoolean()
        {
            if (jj_scan_token(368)) return true;
            return false;
        }

    /// <summary>
    /// Passes the result of jj_3R_213 through; it is the fallback operand of ScanRowNumCondition.
    /// </summary>
    private bool ScanPlainOperand()
        {
            if (jj_3R_213()) return true;
            return false;
        }

    private bool ScanTinyText()
        {
            if (jj_scan_token(408)) return true;
            return false;
        }

    private bool ScanMediumText()
        {
            if (jj_scan_token(407)) return true;
            return false;
        }

    private bool ScanIdentifierTerm()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    private bool ScanImage()
        {
            if (jj_scan_token(394)) return true;
            return false;
        }

    private bool ScanLongText()
        {
            if (jj_scan_token(406)) return true;
            return false;
        }

    private bool ScanLong()
        {
            if (jj_scan_token(398)) return true;
            return false;
        }

    private bool ScanSubqueryOperand2()
        {
            if (ScanParenthesizedList3()) return true;
            return false;
        }

    /// <summary>
    /// Passes the result of jj_3R_213 through; ScanValuesGroupStart uses it when ScanBareIdentifier
    /// fails.
    /// </summary>
    private bool ScanOperandTerm()
        {
            if (jj_3R_213()) return true;
            return false;
        }

    /// <summary>
    /// Token 167 and a comparison operator are both required before the operand. The operand then
    /// prefers the repeated-primary form over a plain name.
    /// </summary>
    private bool ScanRowNumCondition()
        {
            if (jj_scan_token(167)) return true;
            if (ScanComparisonOperator()) return true;
            // The cursor is saved only after 167 and the operator are consumed, so a failed
            // ScanIdentifierTerm rewinds to the operand's first token, not to 167.
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentifierTerm())
            {
                jj_scanpos = xsp;
                if (ScanPlainOperand()) return true;
            }
            return false;
        }

    /// <summary>
    /// Optional 398, then 403. Both 398 403 and 403 alone match; 398 followed by any other token
    /// fails here, and ScanBinaryType rewinds and moves on to ScanLongText from its saved position.
    /// </summary>
    private bool ScanLongRaw()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanLong()) jj_scanpos = xsp;
            if (jj_scan_token(403)) return true;
            return false;
        }

    /// <summary>
    /// Passes ScanNumericExpression through; ScanOperandChoice2 tries it as its last alternative.
    /// </summary>
    private bool ScanSimpleExpression()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    private bool ScanBFile()
        {
            if (jj_scan_token(402)) return true;
            return false;
        }

    private bool ScanBit()
        {
            if (jj_scan_token(401)) return true;
            return false;
        }

    private bool ScanVarBinary()
        {
            if (jj_scan_token(400)) return true;
            return false;
        }

    private bool ScanBareIdentifier()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    /// <summary>
    /// Optional 47, then an argument sequence enclosed by 434 and 435. This has the same structure
    /// as ScanBracketedArgument, ScanBracketedArgument2 and ScanParenthesizedCall.
    /// </summary>
    private bool ScanParenthesizedArgument()
        {
            Token xsp;
            xsp = jj_scanpos;
            // The optional 47 is tested with jj_scan_token directly rather than through ScanNot;
            // both accept the same token.
            if (jj_scan_token(47)) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanBinary()
        {
            if (jj_scan_token(399)) return true;
            return false;
        }

    private bool ScanTinyBlob()
        {
            if (jj_scan_token(395)) return true;
            return false;
        }

    private bool ScanMediumBlob()
        {
            if (jj_scan_token(396)) return true;
            return false;
        }

    /// <summary>
    /// Second alternative of ScanOperandChoice2, reached only after ScanUnaryOperand fails; a
    /// missing 434 or 435, or a failed argument sequence, makes it fail and the caller rewinds.
    /// </summary>
    private bool ScanBracketedArgument()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanLongBlob()
        {
            if (jj_scan_token(397)) return true;
            return false;
        }

    /// <summary>
    /// The start of a further parenthesised VALUES group: an optional leading 19, the mandatory
    /// 434, then a name or an operand.
    /// </summary>
    private bool ScanValuesGroupStart()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(19)) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            // Saved again after 434, so the fallback to ScanOperandTerm starts on the token after
            // 434 rather than before it.
            xsp = jj_scanpos;
            if (ScanBareIdentifier())
            {
                jj_scanpos = xsp;
                if (ScanOperandTerm()) return true;
            }
            return false;
        }

    /// <summary>
    /// 21 and 419 must both appear; ScanAliasedOperand treats the pair as optional, so a 21 not
    /// followed by 419 is rewound and left for ScanSequence316.
    /// </summary>
    private bool ScanAliasKeyword()
        {
            if (jj_scan_token(21)) return true;
            if (jj_scan_token(419)) return true;
            return false;
        }

    private bool ScanBlob()
        {
            if (jj_scan_token(393)) return true;
            return false;
        }

    /// <summary>
    /// Token 435 on its own, used by ScanValuesList as an optional closing token.
    /// </summary>
    private bool ScanCloseParen()
        {
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// 434 is required and consumed first; ScanNamedCall checks the same shape without the optional
    /// alias pair.
    /// </summary>
    private bool ScanAliasedOperand()
        {
            if (jj_scan_token(434)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAliasKeyword()) jj_scanpos = xsp;
            if (ScanSequence316()) return true;
            return false;
        }

    /// <summary>
    /// Fifteen binary type alternatives, each retried from the same saved position. No two
    /// alternatives begin alike, so their order matters only for clarity, not for the result.
    /// After the type, a parenthesized size and the 47/224 pair may each
    /// appear or be absent.
    /// </summary>
    private bool ScanBinaryType()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanBlob())
            {
                jj_scanpos = xsp;
                if (ScanLongBlob())
                {
                    jj_scanpos = xsp;
                    if (ScanMediumBlob())
                    {
                        jj_scanpos = xsp;
                        if (ScanTinyBlob())
                        {
                            jj_scanpos = xsp;
                            if (ScanBinary())
                            {
                                jj_scanpos = xsp;
                                if (ScanVarBinary())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanBit())
                                    {
                                        jj_scanpos = xsp;
                                        if (ScanBFile())
                                        {
                                            jj_scanpos = xsp;
                                            if (ScanLongRaw())
                                            {
                                                jj_scanpos = xsp;
                                                if (ScanLongText())
                                                {
                                                    jj_scanpos = xsp;
                                                    if (ScanImage())
                                                    {
                                                        jj_scanpos = xsp;
                                                        if (ScanMediumText())
                                                        {
                                                            jj_scanpos = xsp;
                                                            if (ScanTinyText())
                                                            {
                                                                jj_scanpos = xsp;
                                                                if (ScanBoolean())
                                                                {
                                                                    jj_scanpos = xsp;
                                                                    if (ScanBool()) return true;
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
            // These trailing pieces are checked only after one of the type alternatives has
            // matched, and each is rewound on its own, so size and the 47 224 pair may appear
            // together, singly or not at all, but only in that order.
            xsp = jj_scanpos;
            if (ScanBinarySize()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanNotLogged()) jj_scanpos = xsp;
            return false;
        }

    /// <summary>
    /// Passes ScanNumericExpression through; it is the fallback of ScanUnaryOperand after the
    /// 167-led condition fails.
    /// </summary>
    private bool ScanNumericOperand()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    private bool ScanLocal()
        {
            if (jj_scan_token(266)) return true;
            return false;
        }

    private bool ScanFunctionCall2()
        {
            if (ScanCallExpression()) return true;
            return false;
        }

    private bool ScanIdentifierChain()
        {
            if (jj_3R_213()) return true;
            return false;
        }

    private bool ScanSimpleIdentifier()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    /// <summary>
    /// 76, optional 266, then 217 and 218. Both 76 266 217 218 and 76 217 218 match; 76 266 218
    /// fails at 218 because 217 is required.
    /// </summary>
    private bool ScanWithTimeZone()
        {
            if (jj_scan_token(76)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanLocal()) jj_scanpos = xsp;
            if (jj_scan_token(217)) return true;
            if (jj_scan_token(218)) return true;
            return false;
        }

    private bool ScanCastKeyword()
        {
            if (jj_scan_token(352)) return true;
            if (jj_scan_token(47)) return true;
            return false;
        }

    /// <summary>
    /// 265 is preferred; 266 is tested at the same position when 265 is absent, and one token is
    /// consumed on success.
    /// </summary>
    private bool ScanGlobalOrLocal()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(265))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(266)) return true;
            }
            return false;
        }

    /// <summary>
    /// Exactly 434 428 435; any other token in any of the three places fails, and ScanDateType then
    /// rewinds and treats the size as absent.
    /// </summary>
    private bool ScanParenthesizedNumber()
        {
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(428)) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanTimestamp()
        {
            if (jj_scan_token(220)) return true;
            return false;
        }

    private bool ScanIntervalDayToSecond()
        {
            if (jj_scan_token(415)) return true;
            return false;
        }

    private bool ScanAdditiveExpression()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    /// <summary>
    /// One further value of a VALUES list: an optional 19, then an expression or a parenthesized
    /// query. It is used as the body of the repeat loop in ScanValuesList.
    /// </summary>
    private bool ScanOptionalCommaThenValue()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanComma()) jj_scanpos = xsp;
            // Re-saving xsp after the optional comma keeps a matched comma consumed when the
            // fallback ScanIdentifierChain is tried. Since the comma is optional, values written
            // side by side with no separator also repeat through this loop body.
            xsp = jj_scanpos;
            if (ScanSimpleIdentifier())
            {
                jj_scanpos = xsp;
                if (ScanIdentifierChain()) return true;
            }
            return false;
        }

    private bool ScanIntervalYearToMonth()
        {
            if (jj_scan_token(414)) return true;
            return false;
        }

    private bool ScanRowNumConditionB()
        {
            if (ScanRowNumCondition()) return true;
            return false;
        }

    /// <summary>
    /// GLOBAL or LOCAL is optional; token 241 is required.
    /// </summary>
    private bool ScanGlobalOrLocalTemporary()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanGlobalOrLocal()) jj_scanpos = xsp;
            // 265 241, 266 241 and 241 match; 265 or 266 followed by any token but 241 fails.
            if (jj_scan_token(241)) return true;
            return false;
        }

    private bool ScanSmallDateTime()
        {
            if (jj_scan_token(392)) return true;
            return false;
        }

    private bool ScanTime()
        {
            if (jj_scan_token(217)) return true;
            return false;
        }

    private bool ScanDateTime()
        {
            if (jj_scan_token(391)) return true;
            return false;
        }

    private bool ScanDate()
        {
            if (jj_scan_token(219)) return true;
            return false;
        }

    private bool ScanIdentifierOnly2()
        {
            if (jj_3R_213()) return true;
            return false;
        }

    /// <summary>
    /// The 167-led condition is preferred; otherwise the cursor is rewound and the numeric form is
    /// scanned from the same token.
    /// </summary>
    private bool ScanUnaryOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanRowNumConditionB())
            {
                jj_scanpos = xsp;
                if (ScanNumericOperand()) return true;
            }
            return false;
        }

    private bool ScanTemp()
        {
            if (jj_scan_token(215)) return true;
            return false;
        }

    /// <summary>
    /// Either 76 or 191 must come first, then 190 is required. For example 191 190 matches, while
    /// 76 followed by anything but 190 fails.
    /// </summary>
    private bool ScanWithOrWithoutReduced()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(76))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(191)) return true;
            }
            if (jj_scan_token(190)) return true;
            return false;
        }

    /// <summary>
    /// Ordered choice with ScanUnaryOperand first, ScanBracketedArgument second and
    /// ScanSimpleExpression last; each failure rewinds to the same xsp, so every alternative begins
    /// at the operand's first token.
    /// </summary>
    private bool ScanOperandChoice2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanUnaryOperand())
            {
                jj_scanpos = xsp;
                if (ScanBracketedArgument())
                {
                    jj_scanpos = xsp;
                    if (ScanSimpleExpression()) return true;
                }
            }
            return false;
        }

    /// <summary>
    /// 215 is preferred; otherwise ScanGlobalOrLocalTemporary must end in 241.
    /// ScanOptionalQualifier makes this whole prefix optional, so a failure here only rewinds and
    /// lets 58 be tested.
    /// </summary>
    private bool ScanOptionalPrefix2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanTemp())
            {
                jj_scanpos = xsp;
                if (ScanGlobalOrLocalTemporary()) return true;
            }
            return false;
        }

    /// <summary>
    /// Seven single-token alternatives. Each of ScanParenthesizedNumber and ScanWithTimeZone may
    /// follow or be absent.
    /// </summary>
    private bool ScanDateType()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanDate())
            {
                jj_scanpos = xsp;
                if (ScanDateTime())
                {
                    jj_scanpos = xsp;
                    if (ScanTime())
                    {
                        jj_scanpos = xsp;
                        if (ScanSmallDateTime())
                        {
                            jj_scanpos = xsp;
                            if (ScanIntervalYearToMonth())
                            {
                                jj_scanpos = xsp;
                                if (ScanIntervalDayToSecond())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanTimestamp()) return true;
                                }
                            }
                        }
                    }
                }
            }
            // Example: 220 434 428 435 76 217 218 uses both optional pieces; 220 76 217 218 skips
            // the size because ScanParenthesizedNumber fails on 76 and is rewound, and the time
            // zone part then starts at 76.
            xsp = jj_scanpos;
            if (ScanParenthesizedNumber()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanWithTimeZone()) jj_scanpos = xsp;
            return false;
        }

    private bool ScanPlainIdentifier()
        {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

    /// <summary>
    /// Token 58 is required after the optional prefix. For example 58, 215 58 and 266 241 58 all
    /// match; in the last one 215 fails, the rewind lets ScanGlobalOrLocalTemporary take 266 and
    /// 241, and 58 follows.
    /// </summary>
    private bool ScanOptionalQualifier()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalPrefix2()) jj_scanpos = xsp;
            if (jj_scan_token(58)) return true;
            return false;
        }

    /// <summary>
    /// 434, a numeric expression, then 435; ScanBracketedOperand, ScanParenthesizedOperand and
    /// ScanParenthesizedTerm check the same three-part sequence.
    /// </summary>
    private bool ScanBracketedExpression()
        {
            if (jj_scan_token(434)) return true;
            if (ScanNumericExpression()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// Same two-token check as ScanNotLogged; ScanCharacterType uses this one as its last optional
    /// piece.
    /// </summary>
    private bool ScanNotLoggedAlt()
        {
            if (jj_scan_token(47)) return true;
            if (jj_scan_token(224)) return true;
            return false;
        }

    /// <summary>
    /// An optional opening 434, then a value, then any number of further values, an optional 435,
    /// and any number of further VALUES group starts. Both loops accept zero repetitions, so a
    /// single bare value matches.
    /// </summary>
    private bool ScanValuesList()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOpenParen()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanPlainIdentifier())
            {
                jj_scanpos = xsp;
                if (ScanIdentifierOnly2()) return true;
            }
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanOptionalCommaThenValue())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            xsp = jj_scanpos;
            if (ScanCloseParen()) jj_scanpos = xsp;
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanValuesGroupStart())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

    /// <summary>
    /// 32, 401 and 133 in that order, all required. ScanBit accepts 401 alone; here it must sit
    /// between 32 and 133.
    /// </summary>
    private bool ScanForBitData()
        {
            if (jj_scan_token(32)) return true;
            if (jj_scan_token(401)) return true;
            if (jj_scan_token(133)) return true;
            return false;
        }

    private bool ScanByte()
        {
            if (jj_scan_token(294)) return true;
            return false;
        }

    private bool ScanBracketedOperand()
        {
            if (jj_scan_token(434)) return true;
            if (ScanNumericExpression()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanNamedCall()
        {
            if (jj_scan_token(434)) return true;
            if (ScanSequence316()) return true;
            return false;
        }

    private bool ScanUnicode()
        {
            if (jj_scan_token(293)) return true;
            return false;
        }

    private bool ScanAscii()
        {
            if (jj_scan_token(292)) return true;
            return false;
        }

    /// <summary>
    /// ScanValuesList fails only when its first value fails, so this wrapper fails in exactly that
    /// case too.
    /// </summary>
    private bool ScanTableReference2()
        {
            if (ScanValuesList()) return true;
            return false;
        }

    /// <summary>
    /// 292, then 293, then 294 are tested from the same position; exactly one token is consumed on
    /// success. 294 is also the optional token before 435 in ScanCharacterSize.
    /// </summary>
    private bool ScanAsciiUnicodeOrByte()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAscii())
            {
                jj_scanpos = xsp;
                if (ScanUnicode())
                {
                    jj_scanpos = xsp;
                    if (ScanByte()) return true;
                }
            }
            return false;
        }

    /// <summary>
    /// 76 followed by 65; 76 also starts ScanWithTimeZone and ScanWithOrWithoutReduced, which
    /// differ from the second token on.
    /// </summary>
    private bool ScanCharKeyword()
        {
            if (jj_scan_token(76)) return true;
            if (jj_scan_token(65)) return true;
            return false;
        }

    private bool ScanDefault()
        {
            if (jj_scan_token(22)) return true;
            return false;
        }

    private bool ScanAndOrOnOperand()
        {
            // One connecting token, 10, 50 or 49, is required, then an operand. The parenthesised
            // numeric form is tried first; if 434, a numeric expression and 435 do not line up,
            // the cursor returns to the 434 and ScanOperandChoice2 scans the same tokens.
            Token xsp;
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
            // Saved again after the connecting token, so the fallback rewinds only the operand.
            xsp = jj_scanpos;
            if (ScanBracketedOperand())
            {
                jj_scanpos = xsp;
                if (ScanOperandChoice2()) return true;
            }
            return false;
        }

    private bool ScanMaterialized()
        {
            if (jj_scan_token(75)) return true;
            return false;
        }

    private bool ScanCharLiteral()
        {
            if (jj_scan_token(424)) return true;
            return false;
        }

    /// <summary>
    /// One token out of 428, 419, 424 through ScanCharLiteral, 19, or 429, tested in that order.
    /// Because 19 is among them, the loop in ScanCharacterSize takes a run such as 428 19 428 as
    /// three size tokens.
    /// </summary>
    private bool ScanSizeToken()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(428))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(419))
                {
                    jj_scanpos = xsp;
                    if (ScanCharLiteral())
                    {
                        jj_scanpos = xsp;
                        if (jj_scan_token(19))
                        {
                            jj_scanpos = xsp;
                            if (jj_scan_token(429)) return true;
                        }
                    }
                }
            }
            return false;
        }

    private bool ScanPrimaryExpression3()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    /// <summary>
    /// Optional 271, then 272. If 271 is present but 272 is not, the whole check fails;
    /// ScanViewHead then rewinds to before the 271.
    /// </summary>
    private bool ScanNoForce()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(271)) jj_scanpos = xsp;
            if (jj_scan_token(272)) return true;
            return false;
        }

    private bool ScanLimit()
        {
            if (jj_scan_token(240)) return true;
            return false;
        }

    private bool ScanOr()
        {
            if (jj_scan_token(50)) return true;
            return false;
        }

    private bool ScanFor()
        {
            if (jj_scan_token(32)) return true;
            return false;
        }

    private bool ScanValueExpression3()
        {
            if (ScanKeywordChoice()) return true;
            return false;
        }

    /// <summary>
    /// ScanKeywordChoice is preferred; 32, 239 and 240 are each tested as single tokens from the
    /// same position after it fails. ScanTerminalOperand tries the same four and then 108 and 252.
    /// </summary>
    private bool ScanKeywordOrForOffsetLimit()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanValueExpression3())
            {
                jj_scanpos = xsp;
                if (ScanFor())
                {
                    jj_scanpos = xsp;
                    if (ScanOffset())
                    {
                        jj_scanpos = xsp;
                        if (ScanLimit()) return true;
                    }
                }
            }
            return false;
        }

    /// <summary>
    /// Three optional pieces in fixed order, then 74. For example 50 272 75 74 matches, but 271 74
    /// fails: ScanNoForce consumes 271, fails on 74 and is rewound, and 74 is then compared with
    /// 271.
    /// </summary>
    private bool ScanViewHead()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOr()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanNoForce()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanMaterialized()) jj_scanpos = xsp;
            if (jj_scan_token(74)) return true;
            return false;
        }

    /// <summary>
    /// Optional 390, then 434 and at least one size token. The first is required
    /// before the loop adds zero or more. An optional 294 may come before the closing 435.
    /// </summary>
    private bool ScanCharacterSize()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanVarying()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            if (ScanSizeToken()) return true;
            // Past the 434: 428 435 leaves the loop at once when ScanSizeToken fails on 435; 428
            // 19 428 294 435 takes 19 and 428 in the loop, which stops at 294 because 294 is no
            // size token, then the optional 294 and the closing 435 follow.
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanSizeToken())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            xsp = jj_scanpos;
            if (jj_scan_token(294)) jj_scanpos = xsp;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanBpChar()
        {
            if (jj_scan_token(413)) return true;
            return false;
        }

    private bool ScanUniVarChar()
        {
            if (jj_scan_token(412)) return true;
            return false;
        }

    /// <summary>
    /// 66 followed by 49; 49 alone is one of the connecting tokens in ScanAndOrOnOperand.
    /// </summary>
    private bool ScanOrKeyword()
        {
            if (jj_scan_token(66)) return true;
            if (jj_scan_token(49)) return true;
            return false;
        }

    private bool ScanUniChar()
        {
            if (jj_scan_token(411)) return true;
            return false;
        }

    /// <summary>
    /// Passes ScanRowNumCondition through, so it fails unless the operand begins with 167.
    /// </summary>
    private bool ScanTermExpression()
        {
            if (ScanRowNumCondition()) return true;
            return false;
        }

    /// <summary>
    /// 419 or 427, then 437. If 437 does not follow, ScanSelectItem2 rewinds, so the name token is
    /// offered to the main alternatives instead of being lost.
    /// </summary>
    private bool ScanNameThenDot()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(419))
            {
                jj_scanpos = xsp;
                if (jj_scan_token(427)) return true;
            }
            if (jj_scan_token(437)) return true;
            return false;
        }

    /// <summary>
    /// An optional name-then-dot prefix, then one of four alternatives. The keyword form is tried
    /// last.
    /// </summary>
    private bool ScanSelectItem2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNameThenDot()) jj_scanpos = xsp;
            // Saved again after the optional prefix, so each failed alternative rewinds only to
            // the token after the dot.
            xsp = jj_scanpos;
            if (ScanIdentifierToken())
            {
                jj_scanpos = xsp;
                if (ScanQuotedIdentifier())
                {
                    jj_scanpos = xsp;
                    if (ScanQuotedIdentifierInSqlServer())
                    {
                        jj_scanpos = xsp;
                        if (ScanKeywordOrForOffsetLimit()) return true;
                    }
                }
            }
            return false;
        }

    private bool ScanEnum()
        {
            if (jj_scan_token(410)) return true;
            return false;
        }

    private bool ScanNText()
        {
            if (jj_scan_token(405)) return true;
            return false;
        }

    private bool ScanText()
        {
            if (jj_scan_token(404)) return true;
            return false;
        }

    /// <summary>
    /// A term (named operand preferred over numeric), followed by zero or more AND/OR/ON operands.
    /// </summary>
    private bool ScanLogicalTerm()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanTermExpression())
            {
                jj_scanpos = xsp;
                if (ScanPrimaryExpression3()) return true;
            }
            // A term followed by 10 operand 49 operand takes both pairs; the loop stops at the
            // first token that is not 10, 50 or 49, or whose operand fails, and that attempt is
            // rewound.
            while (true)
            {
                xsp = jj_scanpos;
                if (ScanAndOrOnOperand())
                {
                    jj_scanpos = xsp;
                    break;
                }
            }
            return false;
        }

    private bool ScanDbClob()
        {
            if (jj_scan_token(388)) return true;
            return false;
        }

    /// <summary>
    /// Same check as ScanBracketedArgument; it is the third alternative of ScanCompoundOperand2,
    /// reached after ScanNestedExpression and ScanSignedNumeric fail.
    /// </summary>
    private bool ScanBracketedArgument2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNot()) jj_scanpos = xsp;
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanNClob()
        {
            if (jj_scan_token(389)) return true;
            return false;
        }

    private bool ScanClob()
        {
            if (jj_scan_token(387)) return true;
            return false;
        }

    /// <summary>
    /// 19 then another select item; a 19 with no valid item after it fails, and
    /// ScanParenthesizedList2 rewinds it before testing 435.
    /// </summary>
    private bool ScanSelectListTail()
        {
            if (jj_scan_token(19)) return true;
            if (ScanSelectItem2()) return true;
            return false;
        }

    private bool ScanNVarChar2()
        {
            if (jj_scan_token(386)) return true;
            return false;
        }

    private bool ScanNVarChar()
        {
            if (jj_scan_token(385)) return true;
            return false;
        }

    private bool ScanParenOperand()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    private bool ScanNChar()
        {
            if (jj_scan_token(384)) return true;
            return false;
        }

    private bool ScanCharacter()
        {
            if (jj_scan_token(383)) return true;
            return false;
        }

    private bool ScanVarChar()
        {
            if (jj_scan_token(381)) return true;
            return false;
        }

    private bool ScanVarChar2()
        {
            if (jj_scan_token(382)) return true;
            return false;
        }

    /// <summary>
    /// 434, one required select item, zero or more ScanSelectListTail pairs, then 435. For example
    /// 434 item 19 item 19 item 435 takes two tails, while 434 item 19 435 fails because the loop
    /// rewinds the dangling 19 and 435 is then compared with it.
    /// </summary>
    private bool ScanParenthesizedList2()
        {
            if (jj_scan_token(434)) return true;
            if (ScanSelectItem2()) return true;
            while (true)
            {
                Token xsp = jj_scanpos;
                if (ScanSelectListTail()) { jj_scanpos = xsp; break; }
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanSignedNumeric()
        {
            if (ScanNumericExpression()) return true;
            return false;
        }

    /// <summary>
    /// 398 then an optional 381, so 398 alone matches here; ScanLongOrVarChar reaches this only
    /// when ScanLongVarChar has failed.
    /// </summary>
    private bool ScanLongOptionalVarChar()
        {
            if (jj_scan_token(398)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanVarChar()) jj_scanpos = xsp;
            return false;
        }

    private bool ScanFull()
        {
            if (jj_scan_token(252)) return true;
            return false;
        }

    /// <summary>
    /// 398 is optional; 381 is required. This overlaps ScanLongOptionalVarChar when both tokens are
    /// present, and in that case the earlier alternative in ScanLongOrVarChar wins.
    /// </summary>
    private bool ScanLongVarChar()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanLong()) jj_scanpos = xsp;
            if (jj_scan_token(381)) return true;
            return false;
        }

    private bool ScanLock()
        {
            if (jj_scan_token(108)) return true;
            return false;
        }

    /// <summary>
    /// Both 398 381 and 381 are taken by ScanLongVarChar; 398 followed by another token fails there
    /// at 381, then succeeds through ScanLongOptionalVarChar, which consumes only the 398.
    /// </summary>
    private bool ScanLongOrVarChar()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanLongVarChar())
            {
                jj_scanpos = xsp;
                if (ScanLongOptionalVarChar()) return true;
            }
            return false;
        }

    private bool ScanChar()
        {
            if (jj_scan_token(380)) return true;
            return false;
        }

    private bool ScanOffset()
        {
            if (jj_scan_token(239)) return true;
            return false;
        }

    private bool ScanValueChoice()
        {
            if (ScanKeywordChoice()) return true;
            return false;
        }

    private bool ScanMinusOperator()
        {
            if (jj_scan_token(438)) return true;
            return false;
        }

    private bool ScanNestedExpression()
        {
            // Passes ScanRowNumCondition through, so it fails unless the operand begins with 167.
            if (ScanRowNumCondition()) return true;
            return false;
        }

    private bool ScanNational()
        {
            if (jj_scan_token(379)) return true;
            return false;
        }

    /// <summary>
    /// Six alternatives from the same position: ScanKeywordChoice first, then the single tokens 32,
    /// 239, 240, 108 and 252. It is the last alternative in ScanNameOrLiteral.
    /// </summary>
    private bool ScanTerminalOperand()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanValueChoice())
            {
                jj_scanpos = xsp;
                if (ScanFor())
                {
                    jj_scanpos = xsp;
                    if (ScanOffset())
                    {
                        jj_scanpos = xsp;
                        if (ScanLimit())
                        {
                            jj_scanpos = xsp;
                            if (ScanLock())
                            {
                                jj_scanpos = xsp;
                                if (ScanFull()) return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

    /// <summary>
    /// 53 is tested first, then 438 through ScanMinusOperator; one token is consumed on success.
    /// </summary>
    private bool ScanPlusOrMinus()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(53))
            {
                jj_scanpos = xsp;
                if (ScanMinusOperator()) return true;
            }
            return false;
        }

    /// <summary>
    /// ScanNestedExpression needs a leading 167, so for other input it fails and the numeric form
    /// is tried from the same token; the bracketed argument form comes last.
    /// </summary>
    private bool ScanCompoundOperand2()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNestedExpression())
            {
                jj_scanpos = xsp;
                if (ScanSignedNumeric())
                {
                    jj_scanpos = xsp;
                    if (ScanBracketedArgument2()) return true;
                }
            }
            return false;
        }

    /// <summary>
    /// An optional leading 379, then one required type keyword. ScanLongOrVarChar sits
    /// second, so 398-led forms are tested before the remaining single tokens. After that come five
    /// independent optional pieces in fixed order, each rewound when absent.
    /// </summary>
    private bool ScanCharacterType()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanNational()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanChar())
            {
                jj_scanpos = xsp;
                if (ScanLongOrVarChar())
                {
                    jj_scanpos = xsp;
                    if (ScanVarChar2())
                    {
                        jj_scanpos = xsp;
                        if (ScanCharacter())
                        {
                            jj_scanpos = xsp;
                            if (ScanNChar())
                            {
                                jj_scanpos = xsp;
                                if (ScanNVarChar())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanNVarChar2())
                                    {
                                        jj_scanpos = xsp;
                                        if (ScanClob())
                                        {
                                            jj_scanpos = xsp;
                                            if (ScanNClob())
                                            {
                                                jj_scanpos = xsp;
                                                if (ScanDbClob())
                                                {
                                                    jj_scanpos = xsp;
                                                    if (ScanText())
                                                    {
                                                        jj_scanpos = xsp;
                                                        if (ScanNText())
                                                        {
                                                            jj_scanpos = xsp;
                                                            if (ScanEnum())
                                                            {
                                                                jj_scanpos = xsp;
                                                                if (ScanUniChar())
                                                                {
                                                                    jj_scanpos = xsp;
                                                                    if (ScanUniVarChar())
                                                                    {
                                                                        jj_scanpos = xsp;
                                                                        if (ScanBpChar()) return true;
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
            // The order of these pieces is fixed: 380 32 401 133 47 224 takes both the 32 401 133
            // and the 47 224 pieces, but 380 47 224 32 401 133 stops after 47 224 because the 32
            // 401 133 check has already been passed, leaving those three tokens for the caller.
            xsp = jj_scanpos;
            if (ScanCharacterSize()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanBinary()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanAsciiUnicodeOrByte()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanForBitData()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanNotLoggedAlt()) jj_scanpos = xsp;
            return false;
        }

    /// <summary>
    /// Sign 53 or 438 is optional; token 428 is required.
    /// </summary>
    private bool ScanSignedNumber()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOrMinus()) jj_scanpos = xsp;
            if (jj_scan_token(428)) return true;
            return false;
        }

    /// <summary>
    /// 19 and 428 must appear together; ScanPrecisionAndScale makes the pair optional, so a 19 not
    /// followed by 428 is rewound.
    /// </summary>
    private bool ScanCommaScale()
        {
            if (jj_scan_token(19)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

    private bool ScanDatabase()
        {
            if (jj_scan_token(59)) return true;
            return false;
        }

    private bool ScanParenthesizedOperand()
        {
            if (jj_scan_token(434)) return true;
            if (ScanNumericExpression()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// Seven alternatives, single tokens first. ScanSignedNumber and ScanTerminalOperand run
    /// only after every single-token form has failed.
    /// </summary>
    private bool ScanNameOrLiteral()
        {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanIdentifierToken())
            {
                jj_scanpos = xsp;
                if (ScanQuotedIdentifier())
                {
                    jj_scanpos = xsp;
                    if (ScanQuotedIdentifierInSqlServer())
                    {
                        jj_scanpos = xsp;
                        if (ScanQuotedIdentifierInMySql())
                        {
                            jj_scanpos = xsp;
                            if (ScanCharLiteral())
                            {
                                jj_scanpos = xsp;
                                // A 53 or 438 with no 428 after it fails ScanSignedNumber and is
                                // rewound, so ScanTerminalOperand sees the sign token itself.
                                if (ScanSignedNumber())
                                {
                                    jj_scanpos = xsp;
                                    if (ScanTerminalOperand()) return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

    private bool ScanParenthesizedTerm()
        {
            if (jj_scan_token(434)) return true;
            if (ScanNumericExpression()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// 434 428 435 and 434 428 19 428 435 match; 434 428 19 435 fails because the scale pair is
    /// rewound, the 19 stays in place and is then compared with 435.
    /// </summary>
    private bool ScanPrecisionAndScale()
        {
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(428)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanCommaScale()) jj_scanpos = xsp;
            if (jj_scan_token(435)) return true;
            return false;
        }

    /// <summary>
    /// Token 18 is required, then one of five alternatives tried in order from the same position.
    /// The 59 form is tested first.
    /// </summary>
    private bool ScanCreateHead()
        {
            if (jj_scan_token(18)) return true;
            // Saved after 18, so every alternative starts at the token that follows it. For
            // example 18 50 74 fails ScanDatabase on 50, then ScanViewHead takes 50 as its
            // optional piece and 74.
            Token xsp;
            xsp = jj_scanpos;
            if (ScanDatabase())
            {
                jj_scanpos = xsp;
                if (ScanViewHead())
                {
                    jj_scanpos = xsp;
                    if (ScanOptionalQualifier())
                    {
                        jj_scanpos = xsp;
                        if (ScanIndexHead())
                        {
                            jj_scanpos = xsp;
                            if (ScanSequence()) return true;
                        }
                    }
                }
            }
            return false;
        }

    private bool ScanTinyInt()
        {
            if (jj_scan_token(378)) return true;
            return false;
        }

    /// <summary>
    /// Same 434, argument sequence, 435 check as ScanBracketedCall, without the optional leading 47
    /// that ScanParenthesizedArgument allows.
    /// </summary>
    private bool ScanParenthesizedCall()
        {
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanSmallInt()
        {
            if (jj_scan_token(377)) return true;
            return false;
        }

    private bool ScanMediumInt()
        {
            if (jj_scan_token(376)) return true;
            return false;
        }

    private bool ScanBigInt()
        {
            if (jj_scan_token(375)) return true;
            return false;
        }

    private bool ScanBracketedCall()
        {
            if (jj_scan_token(434)) return true;
            if (ScanArgumentSequence()) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

    private bool ScanPrecision()
        {
            if (jj_scan_token(374)) return true;
            return false;
        }

    /// <summary>
    /// 373 is required and 374 may follow; 374 alone fails here.
    /// </summary>
    private bool ScanTrailerChoice()
        {
            if (jj_scan_token(373)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPrecision()) jj_scanpos = xsp;
            return false;
        }

    private bool ScanReal()
        {
            if (jj_scan_token(372)) return true;
            return false;
        }

    private bool ScanMoney()
        {
            if (jj_scan_token(371)) return true;
            return false;
        }

    private bool ScanSmallMoney()
        {
            if (jj_scan_token(370)) return true;
            return false;
        }

    private bool ScanDecimal()
        {
            if (jj_scan_token(366)) return true;
            return false;
        }

    private bool ScanNumeric()
        {
            if (jj_scan_token(365)) return true;
            return false;
        }

    private bool ScanNum()
        {
            if (jj_scan_token(364)) return true;
            return false;
        }

    private bool ScanNumber()
        {
            if (jj_scan_token(363)) return true;
            return false;
        }
  }
}
