/*
 * Decides, for the parser's choice points 309 to 368, whether the upcoming tokens fit a given
 * alternative by trial-scanning them without consuming input. Each jj_2_N entry point resets the
 * scan cursor to the parser's current token, runs one Scan or Lookahead routine, and reports the
 * outcome through jj_save under index N-1. The Scan routines read tokens only through
 * jj_scan_token and move only jj_scanpos. Every choice therefore saves that position in xsp and
 * restores it before the next try, or after an optional piece fails. Optional pieces take the form
 * "if (X) jj_scanpos = xsp", choices are nested ifs that rewind between tries, and repetitions are
 * while loops that rewind and stop on the first failed iteration.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        /// <summary>
        /// The scan helpers return true on a mismatch and false on a match. The leading "!" turns
        /// that into the usual sense, so true means the upcoming tokens fit this alternative. Every
        /// jj_2_N method below follows the same pattern.
        /// </summary>
        private bool jj_2_309(int xla) {
            // lookaheadLimit bounds how far this trial may read. jj_lastpos and jj_scanpos both
            // start at the parser's current token, so the scan looks only at tokens after it and
            // rewinds here never go past that starting point.
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // A LookaheadSuccess thrown from inside the scan is caught below and counts as a fit,
            // the same as a false return from the scanner.
            try { return !ScanSequence309(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(308, xla); }
	    }

        private bool jj_2_310(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanInOrOffRow(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(309, xla); }
	    }

        private bool jj_2_311(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBinClass(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(310, xla); }
	    }

        private bool jj_2_312(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanVarying(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(311, xla); }
	    }

        private bool jj_2_313(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBracketedPair(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(312, xla); }
	    }

        private bool jj_2_314(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeywordTheta(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(313, xla); }
	    }

        private bool jj_2_315(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeywordDelta(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(314, xla); }
	    }

        private bool jj_2_316(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeywordAlternatives2(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(315, xla); }
	    }

        private bool jj_2_317(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeywordChoice2(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(316, xla); }
	    }

        private bool jj_2_318(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalClose(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(317, xla); }
	    }

        private bool jj_2_319(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOpenParen(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(318, xla); }
	    }

        private bool jj_2_320(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanTableAlternative(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(319, xla); }
	    }

        private bool jj_2_321(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanIdentifierAlternative(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(320, xla); }
	    }

        private bool jj_2_322(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // The same ScanCloseParen scanner backs jj_2_354 as well; the two entry points differ
            // only in the jj_save index, 321 here and 353 there, so each choice point keeps its
            // own record.
            try { return !ScanCloseParen(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(321, xla); }
	    }

        private bool jj_2_323(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanIdentifierOperand(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(322, xla); }
	    }

        private bool jj_2_324(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalOperand(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(323, xla); }
	    }

        private bool jj_2_325(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPrecision(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(324, xla); }
	    }

        private bool jj_2_326(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPrecisionAndScale(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(325, xla); }
	    }

        private bool jj_2_327(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanVarChar(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(326, xla); }
	    }
	
        private bool jj_2_328(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanLongVarChar(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(327, xla); }
	    }

        private bool jj_2_329(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanCharacterSize(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(328, xla); }
	    }
	
        private bool jj_2_330(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBinary(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(329, xla); }
	    }

        private bool jj_2_331(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanAsciiUnicodeOrByte(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(330, xla); }
	    }

        private bool jj_2_332(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanForBitData(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(331, xla); }
	    }

        private bool jj_2_333(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNotLoggedAlt(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(332, xla); }
	    }

        private bool jj_2_334(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanParenthesizedNumber(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(333, xla); }
	    }

        private bool jj_2_335(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanWithTimeZone(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(334, xla); }
	    }

        private bool jj_2_336(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBinarySize(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(335, xla); }
	    }
	
        private bool jj_2_337(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNotLogged(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(336, xla); }
	    }
	
        private bool jj_2_338(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalOperand2(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(337, xla); }
	    }

        private bool jj_2_339(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNameGroup(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(338, xla); }
	    }

        private bool jj_2_340(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword137Or135(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(339, xla); }
	    }

        private bool jj_2_341(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanQuotedIdentifierInMySql(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(340, xla); }
	    }

        private bool jj_2_342(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNameOptional(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(341, xla); }
	    }

        private bool jj_2_343(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword13Or24(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(342, xla); }
	    }

        private bool jj_2_344(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNameTerm(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(343, xla); }
	    }

        private bool jj_2_345(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // ScanComma is shared with jj_2_357; the routines are interchangeable in what they
            // accept, and only the save index, 344 versus 356, tells the two choice points apart.
            try { return !ScanComma(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(344, xla); }
	    }
	
        private bool jj_2_346(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword283Or104Or105(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(345, xla); }
	    }

        private bool jj_2_347(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRepeatedKeyword76(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(346, xla); }
	    }
	
        private bool jj_2_348(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword49Or419Or425(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(347, xla); }
	    }

        private bool jj_2_349(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOnUpdateAlt(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(348, xla); }
	    }
	
        private bool jj_2_350(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword49Then23(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(349, xla); }
	    }

        private bool jj_2_351(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword49Then23Alt(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(350, xla); }
	    }

        private bool jj_2_352(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword49Or23Tail(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(351, xla); }
	    }

        private bool jj_2_353(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // Unlike most neighbours, this entry point calls the jj_3_353 routine directly rather
            // than a named Scan helper; the reset, catch and save steps are the same.
            try { return !jj_3_353(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(352, xla); }
	    }

        private bool jj_2_354(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanCloseParen(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(353, xla); }
	    }

        private bool jj_2_355(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_355(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(354, xla); }
	    }

        private bool jj_2_356(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_356(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(355, xla); }
	    }

        private bool jj_2_357(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanComma(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(356, xla); }
	    }

        private bool jj_2_358(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanDiskAttribute(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(357, xla); }
	    }

        private bool jj_2_359(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadSize359(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(358, xla); }
	    }

        private bool jj_2_360(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadCommaItem360(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(359, xla); }
	    }

        private bool jj_2_361(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule361b(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(360, xla); }
	    }
	
        private bool jj_2_362(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule362(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(361, xla); }
	    }

        private bool jj_2_363(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadTokenPair363(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(362, xla); }
	    }

        private bool jj_2_364(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule364(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(363, xla); }
	    }

        private bool jj_2_365(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOpenParenExpr(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(364, xla); }
	    }

        private bool jj_2_366(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword49Opt(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(365, xla); }
	    }

        private bool jj_2_367(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanDeclaratorPart(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(366, xla); }
	    }
	
        private bool jj_2_368(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword87Seq(); }
            catch (LookaheadSuccess ls) { return true; }
		    finally { jj_save(367, xla); }
	    }
	
        /// <summary>
        /// Returns true, the mismatch signal, whenever the next token is not kind 440.
        /// </summary>
        private bool ScanPipe() {
            if (jj_scan_token(440)) return true;
            return false;
        }

        /// <summary>
        /// Token 76 is required. After it, ScanNoCheck is tried first and ScanCheck second; the
        /// cursor is reset between them so the second starts at the same token as the first.
        /// </summary>
        private bool ScanOptionalQualifier2() {
            // Without token 76 the whole qualifier fails, and ScanSelectItemPrefix then rewinds
            // and treats the qualifier as absent.
            if (jj_scan_token(76)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // If ScanNoCheck fits, ScanCheck is never tried; the routine fails only when token 76
            // is present and both follow-ups fail.
            if (ScanNoCheck()) {
            jj_scanpos = xsp;
            if (ScanCheck()) return true;
            }
            return false;
        }

        /// <summary>
        /// A primary expression followed by an optional ScanKeyword13Or24 tail. If the tail fails, the
        /// cursor goes back to the end of the expression and the scan still succeeds.
        /// </summary>
        private bool ScanExpressionWithOptionalTail() {
            // A failed primary expression fails this routine outright; only the tail after it is
            // optional. ScanCommaExpression and ScanParenthesizedList3 both rely on this shape for
            // list elements.
            if (ScanPrimaryExpression()) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanKeyword13Or24()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Needs two consecutive 440 tokens; if only the first is present, the routine fails and
        /// the caller's rewind puts the cursor back before that first 440.
        /// </summary>
        private bool ScanPairOf440() {
            if (jj_scan_token(440)) return true;
            if (jj_scan_token(440)) return true;
            return false;
        }

        /// <summary>
        /// Layout is an optional 76-led qualifier, a required token 8, then exactly one of four
        /// alternatives tried in order.
        /// </summary>
        private bool ScanSelectItemPrefix() {
            Token xsp;
            xsp = jj_scanpos;
            // If the qualifier fails after reading some tokens, the rewind here discards them, so
            // "8 ..." and "76 ... 8 ..." both reach the token-8 check.
            if (ScanOptionalQualifier2()) jj_scanpos = xsp;
            if (jj_scan_token(8)) return true;
            xsp = jj_scanpos;
            // Each of the four tries starts from the position just after token 8, because xsp is
            // re-saved on the line above.
            if (jj_3_268()) {
            jj_scanpos = xsp;
            if (jj_3_269()) {
            jj_scanpos = xsp;
            if (LookaheadChoice586()) {
            jj_scanpos = xsp;
            // If ScanOverflow, the last try, also fails, the routine fails even though token 8 was
            // already matched.
            if (ScanOverflow()) return true;
            }
            }
            }
            return false;
        }

        /// <summary>
        /// Thin wrapper so ScanParenthesizedList3 can treat LookaheadChoice734 as its optional
        /// final piece.
        /// </summary>
        private bool ScanTrailingOperand() {
            if (LookaheadChoice734()) return true;
            return false;
        }

        /// <summary>
        /// Wrapper around jj_3R_326, used as the repeated item in the second loop of
        /// ScanParenthesizedList3.
        /// </summary>
        private bool ScanListItem() {
            if (jj_3R_326()) return true;
            return false;
        }

        /// <summary>
        /// A chain of nine alternatives, tried in order, each from the saved position. jj_3R_205
        /// must follow whichever one fits. The order matters. ScanPairOf440 comes before
        /// ScanPipe: with the order swapped, the single match would win on "440 440" and
        /// leave the second 440 for jj_3R_205.
        /// </summary>
        private bool ScanPrimaryAlternatives() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPlusOperator()) {
            jj_scanpos = xsp;
            if (ScanMinusOperator()) {
            jj_scanpos = xsp;
            if (ScanPairOf440()) {
            jj_scanpos = xsp;
            if (ScanPipe()) {
            jj_scanpos = xsp;
            if (ScanAmpersand()) {
            jj_scanpos = xsp;
            if (ScanPercent()) {
            jj_scanpos = xsp;
            if (ScanCastOp()) {
            jj_scanpos = xsp;
            if (ScanConcat()) {
            jj_scanpos = xsp;
            // Only when ScanComparisonOperator, the ninth try, also fails does the routine fail
            // without reaching jj_3R_205.
            if (ScanComparisonOperator()) return true;
            }
            }
            }
            }
            }
            }
            }
            }
            // The operand is read after whichever operator fit. An operator with no acceptable
            // operand after it fails this call, and ScanRepeatedPrimary then rewinds to before the
            // operator.
            if (jj_3R_205()) return true;
            return false;
        }

        /// <summary>
        /// Token 19 followed by an expression with optional tail; this is the repeated element of
        /// the comma-separated list inside ScanParenthesizedList3.
        /// </summary>
        private bool ScanCommaExpression() {
            if (jj_scan_token(19)) return true;
            if (ScanExpressionWithOptionalTail()) return true;
            return false;
        }

        /// <summary>
        /// Reads one jj_3R_205 operand and then any number of operator-and-operand pairs from
        /// ScanPrimaryAlternatives.
        /// </summary>
        private bool ScanRepeatedPrimary() {
            if (jj_3R_205()) return true;
            while (true) {
                Token xsp = jj_scanpos;
                // Example: operand, 440, 440, operand is consumed whole, with ScanPairOf440 taking
                // both 440s. Now take operand, 440, then a token jj_3R_205 rejects. The pair check
                // fails at that token, ScanPipe takes the single 440, and jj_3R_205 then fails.
                // The iteration returns the cursor to just after the first operand, and the
                // routine still succeeds with one operand.
                if (ScanPrimaryAlternatives()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// Token 140 is optional and 255 is required, so "140 255" and "255" both fit but "140"
        /// followed by anything else does not.
        /// </summary>
        private bool ScanFulltextKey() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(140)) jj_scanpos = xsp;
            if (jj_scan_token(255)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper used by ScanParenthesizedList3 as its optional piece after the prefix.
        /// </summary>
        private bool ScanRule157() {
            if (ScanOperandWithTail()) return true;
            return false;
        }

        /// <summary>
        /// A sequence from ScanTableColumn, then 434, 53 and 435 in that order. Any missing
        /// token fails the whole scan.
        /// </summary>
        private bool ScanOuterJoinColumn() {
            if (ScanTableColumn()) return true;
            // The three fixed tokens are checked only after ScanTableColumn succeeds, and the
            // first one missing stops the scan.
            if (jj_scan_token(434)) return true;
            if (jj_scan_token(53)) return true;
            if (jj_scan_token(435)) return true;
            return false;
        }

        /// <summary>
        /// Requires one of 172, 178, 25 or 302. Each try is a single token, so the order of the
        /// tries does not change which inputs fit.
        /// </summary>
        private bool ScanOptionalKeywordPrefix() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(172)) {
            jj_scanpos = xsp;
            if (jj_scan_token(178)) {
            jj_scanpos = xsp;
            if (jj_scan_token(25)) {
            jj_scanpos = xsp;
            if (jj_scan_token(302)) return true;
            }
            }
            }
            return false;
        }

        /// <summary>
        /// Requires 278 or 279; it becomes optional only because ScanOptionalPrefixes rewinds when
        /// it fails.
        /// </summary>
        private bool ScanSortOrderOptional() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(278)) {
            jj_scanpos = xsp;
            if (jj_scan_token(279)) return true;
            }
            return false;
        }

        /// <summary>
        /// Strict sequence of token 19 and a jj_3R_326 operand; a missing operand fails the pair.
        /// </summary>
        private bool ScanCommaOperand326() {
            if (jj_scan_token(19)) return true;
            if (jj_3R_326()) return true;
            return false;
        }

        /// <summary>
        /// Example: "172 279 288" fits, and so does plain "288". "172 178 288" does not, because
        /// only one prefix keyword is taken before the sort-order slot, leaving 178 where 288 is
        /// required.
        /// </summary>
        private bool ScanOptionalPrefixes() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalKeywordPrefix()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanSortOrderOptional()) jj_scanpos = xsp;
            if (jj_scan_token(288)) return true;
            return false;
        }

        private bool ScanOperand326() {
            if (jj_3R_326()) return true;
            return false;
        }

        /// <summary>
        /// Single-token match on kind 453; this is the last alternative of ScanComparisonOperator.
        /// </summary>
        private bool ScanTildeAsterisk() {
            if (jj_scan_token(453)) return true;
            return false;
        }

        /// <summary>
        /// Single-token match on kind 446, tried just before ScanTildeAsterisk in
        /// ScanComparisonOperator.
        /// </summary>
        private bool ScanTilde() {
            if (jj_scan_token(446)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper over ScanKeywordChoice, tried as the sixth of the name forms in
        /// ScanSelectItemAlias.
        /// </summary>
        private bool ScanRule229() {
            if (ScanKeywordChoice()) return true;
            return false;
        }

        /// <summary>
        /// Shape: a required prefix, an optional ScanRule157 piece, then 434, one or more
        /// expressions separated by 19, then 435. After that come any number of jj_3R_326 items and
        /// an optional trailing operand. Example: "288 434 e 19 e 435" fits, where e is anything
        /// ScanExpressionWithOptionalTail accepts.
        /// </summary>
        private bool ScanParenthesizedList3() {
            Token xsp;
            xsp = jj_scanpos;
            // One of the two prefixes must fit: the 288-ending prefix group first, then the
            // optional-140-plus-255 form. If neither fits, the scan fails here.
            if (ScanOptionalPrefixes()) {
            jj_scanpos = xsp;
            if (ScanFulltextKey()) return true;
            }
            xsp = jj_scanpos;
            if (ScanRule157()) jj_scanpos = xsp;
            // The opening 434 is required; without it nothing after the prefix is examined.
            if (jj_scan_token(434)) return true;
            if (ScanExpressionWithOptionalTail()) return true;
            // Zero or more "19 expression" pairs. A 19 not followed by a valid expression is
            // rewound, which then leaves the 19 where 435 is expected and fails the scan.
            while (true) {
                xsp = jj_scanpos;
                if (ScanCommaExpression()) { jj_scanpos = xsp; break; }
            }
            // The closing 435 is required right after the last comma-separated expression.
            if (jj_scan_token(435)) return true;
            // Any number of trailing items, including none; a failed item is rewound and ends the
            // loop.
            while (true) {
                xsp = jj_scanpos;
                if (ScanListItem()) { jj_scanpos = xsp; break; }
            }
            xsp = jj_scanpos;
            // The trailing operand is optional and is undone if it fails, so the routine succeeds
            // once 435 and the item loop are read.
            if (ScanTrailingOperand()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// One or more jj_3R_326 operands back to back; the first is required and further ones are
        /// taken while they fit.
        /// </summary>
        private bool ScanOperandList() {
            if (ScanOperand326()) return true;
            while (true) {
                Token xsp = jj_scanpos;
                if (ScanOperand326()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// Strict sequence: 76 then 419; either one missing fails the pair.
        /// </summary>
        private bool ScanKeywordToken76Then419() {
            if (jj_scan_token(76)) return true;
            if (jj_scan_token(419)) return true;
            return false;
        }

        private bool ScanNoCompress() {
            if (jj_scan_token(307)) return true;
            return false;
        }

        /// <summary>
        /// Requires either 308 or 309. Inside ScanSuffixedToken it is the last alternative, so its
        /// failure fails that routine.
        /// </summary>
        private bool ScanOptionalToken308Or309() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(308)) {
            jj_scanpos = xsp;
            if (jj_scan_token(309)) return true;
            }
            return false;
        }

        private bool ScanCaretEquals() {
            if (jj_scan_token(452)) return true;
            return false;
        }

        /// <summary>
        /// Strict two-token sequence, 306 then 428.
        /// </summary>
        private bool ScanToken306Or428() {
            if (jj_scan_token(306)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        private bool ScanStatistics() {
            if (jj_scan_token(305)) return true;
            return false;
        }

        private bool ScanExclamation() {
            if (jj_scan_token(449)) return true;
            return false;
        }

        /// <summary>
        /// "306 428" is tried before 307. The two tries begin with different tokens, so at most one
        /// can get past its first token.
        /// </summary>
        private bool ScanAlternativeToken304() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanToken306Or428()) {
            jj_scanpos = xsp;
            if (ScanNoCompress()) return true;
            }
            return false;
        }

        /// <summary>
        /// Token 449 is optional and 451 required, so both "449 451" and "451" fit.
        /// </summary>
        private bool ScanOptionalToken449Then451() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanExclamation()) jj_scanpos = xsp;
            if (jj_scan_token(451)) return true;
            return false;
        }

        private bool ScanCommaRule316() {
            if (jj_scan_token(19)) return true;
            if (ScanSequence316()) return true;
            return false;
        }

        /// <summary>
        /// An optional token from ScanAs, then one of seven name forms tried in order from the same
        /// position. If ScanAs matched but no name form follows, the whole alias fails, and
        /// ScanPrimaryExpression's rewind removes the ScanAs token as well.
        /// </summary>
        private bool ScanSelectItemAlias() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanAs()) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanQuotedIdentifier()) {
            jj_scanpos = xsp;
            if (ScanQuotedIdentifierInSqlServer()) {
            jj_scanpos = xsp;
            if (ScanCharLiteral()) {
            jj_scanpos = xsp;
            if (ScanIdentifierToken()) {
            jj_scanpos = xsp;
            if (ScanQuotedIdentifierInMySql()) {
            jj_scanpos = xsp;
            if (ScanRule229()) {
            jj_scanpos = xsp;
            // ScanOffset is the last try; failing it fails the alias, and the caller treats the
            // alias as absent.
            if (ScanOffset()) return true;
            }
            }
            }
            }
            }
            }
            return false;
        }

        private bool ScanLessThan() {
            if (jj_scan_token(451)) return true;
            return false;
        }

        /// <summary>
        /// Wrapper used as the fourth alternative of ScanPrimaryExpression.
        /// </summary>
        private bool ScanRule162() {
            if (ScanRepeatedPrimary()) return true;
            return false;
        }

        /// <summary>
        /// Requires 304, then takes 305 when present, so "304" and "304 305" both fit.
        /// </summary>
        private bool ScanToken304OrOptional305() {
            if (jj_scan_token(304)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanStatistics()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Requires one token, 449 or 451, tried in that order.
        /// </summary>
        private bool ScanExclamationOrLess() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanExclamation()) {
            jj_scanpos = xsp;
            if (ScanLessThan()) return true;
            }
            return false;
        }

        private bool ScanOnline() {
            if (jj_scan_token(303)) return true;
            return false;
        }

        /// <summary>
        /// Example: "451 450" fits with 451 taken by the optional group, and plain "450" fits with
        /// the group skipped. "449 451 450" does not fit, because only one optional token is taken
        /// before 450 is required.
        /// </summary>
        private bool ScanOptionalToken449Or451Then450() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanExclamationOrLess()) jj_scanpos = xsp;
            if (jj_scan_token(450)) return true;
            return false;
        }

        /// <summary>
        /// Either 303 alone, or 304 with an optional 305 after it.
        /// </summary>
        private bool ScanToken303Or304() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOnline()) {
            jj_scanpos = xsp;
            if (ScanToken304OrOptional305()) return true;
            }
            return false;
        }

        private bool ScanGreaterThan() {
            if (jj_scan_token(450)) return true;
            return false;
        }

        /// <summary>
        /// Requires one token, 286 or 287.
        /// </summary>
        private bool ScanToken286Or287() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(286)) {
            jj_scanpos = xsp;
            if (jj_scan_token(287)) return true;
            }
            return false;
        }

        /// <summary>
        /// Requires one of 449, 450 or 451; ScanOptionalGroup298Then445 uses it as an optional
        /// prefix.
        /// </summary>
        private bool ScanOperatorGroup() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanExclamation()) {
            jj_scanpos = xsp;
            if (ScanGreaterThan()) {
            jj_scanpos = xsp;
            if (ScanLessThan()) return true;
            }
            }
            return false;
        }

        /// <summary>
        /// Object name, 437, object name, 437, then 439. Any step missing fails the whole sequence.
        /// </summary>
        private bool ScanTripleRule188() {
            if (ScanOracleObjectName()) return true;
            if (jj_scan_token(437)) return true;
            if (ScanOracleObjectName()) return true;
            if (jj_scan_token(437)) return true;
            if (jj_scan_token(439)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence: token 19 then 419.
        /// </summary>
        private bool ScanCommaIdentifier() {
            if (jj_scan_token(19)) return true;
            if (jj_scan_token(419)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence: 290 then 434; this is the fifth try of ScanPrefixedToken.
        /// </summary>
        private bool ScanToken290Then434() {
            if (jj_scan_token(290)) return true;
            if (jj_scan_token(434)) return true;
            return false;
        }

        /// <summary>
        /// Example: "450 445" fits with 450 taken by ScanOperatorGroup, and plain "445" fits with
        /// the group skipped and rewound.
        /// </summary>
        private bool ScanOptionalGroup298Then445() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOperatorGroup()) jj_scanpos = xsp;
            if (jj_scan_token(445)) return true;
            return false;
        }

        /// <summary>
        /// Six tries from the same position, and the first fit wins. Trace "451 450": try one takes
        /// 451 and then fails on 450 where 445 is needed, so the cursor rewinds; try two takes 451
        /// and then 450. With "451" followed by some other token, tries one and two both fail, and
        /// try three matches the lone 451. Plain "445" fits try one with its optional group
        /// skipped.
        /// </summary>
        private bool ScanComparisonOperator() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanOptionalGroup298Then445()) {
            jj_scanpos = xsp;
            if (ScanOptionalToken449Or451Then450()) {
            jj_scanpos = xsp;
            if (ScanOptionalToken449Then451()) {
            jj_scanpos = xsp;
            if (ScanCaretEquals()) {
            jj_scanpos = xsp;
            if (ScanTilde()) {
            jj_scanpos = xsp;
            if (ScanTildeAsterisk()) return true;
            }
            }
            }
            }
            }
            return false;
        }

        /// <summary>
        /// Strict sequence 311 then 428, the fourth try of ScanPrefixedToken.
        /// </summary>
        private bool ScanToken311Then428() {
            if (jj_scan_token(311)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence 310 then 428, the third try of ScanPrefixedToken.
        /// </summary>
        private bool ScanToken310Then428() {
            if (jj_scan_token(310)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Reads choice, 437, 439. Both this and ScanTripleRule188 begin with ScanOracleObjectName
        /// and 437.
        /// </summary>
        private bool ScanPairRule188() {
            if (ScanOracleObjectName()) return true;
            if (jj_scan_token(437)) return true;
            if (jj_scan_token(439)) return true;
            return false;
        }

        private bool ScanToken39Or48() {
            if (jj_scan_token(39)) return true;
            if (jj_scan_token(48)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence 275 then 428, the second try of ScanPrefixedToken.
        /// </summary>
        private bool ScanToken275Then428() {
            if (jj_scan_token(275)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence 274 then 428, the first try of ScanPrefixedToken.
        /// </summary>
        private bool ScanToken274Then428() {
            if (jj_scan_token(274)) return true;
            if (jj_scan_token(428)) return true;
            return false;
        }

        /// <summary>
        /// Each of the five tries needs two tokens. The first four share 428 as their second token
        /// and differ only in the first; the fifth is 290 then 434. Since all five begin
        /// differently, at most one can get past its first token.
        /// </summary>
        private bool ScanPrefixedToken() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanToken274Then428()) {
            jj_scanpos = xsp;
            if (ScanToken275Then428()) {
            jj_scanpos = xsp;
            if (ScanToken310Then428()) {
            jj_scanpos = xsp;
            if (ScanToken311Then428()) {
            jj_scanpos = xsp;
            if (ScanToken290Then434()) return true;
            }
            }
            }
            }
            return false;
        }

        /// <summary>
        /// Single-token match on kind 300.
        /// </summary>
        private bool ScanSortInTempDb() {
            if (jj_scan_token(300)) return true;
            return false;
        }

        /// <summary>
        /// A pair rule, a triple rule, a lone 439, or a repeated primary, tried in that order;
        /// after it, an optional alias. If the alias fails it is undone, and
        /// the expression still fits without it.
        /// </summary>
        private bool ScanPrimaryExpression() {
            Token xsp;
            xsp = jj_scanpos;
            // The shorter pair form comes first. For "name 437 name 437 439", the pair reads name
            // and 437, then finds a name where 439 is needed and fails. The cursor rewinds and the
            // triple form matches all five tokens.
            if (ScanPairRule188()) {
            jj_scanpos = xsp;
            if (ScanTripleRule188()) {
            jj_scanpos = xsp;
            if (ScanAsterisk()) {
            jj_scanpos = xsp;
            if (ScanRule162()) return true;
            }
            }
            }
            // xsp is re-saved after the chosen alternative, so a failed alias rewinds only to the
            // end of the expression, not to its start.
            xsp = jj_scanpos;
            if (ScanSelectItemAlias()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Five alternatives from the same position, in order: a two-token prefixed form, 286 or
        /// 287, 303 or 304 forms, "306 428" or 307, then 308 or 309. The routine fails only when
        /// all five fail.
        /// </summary>
        private bool ScanSuffixedToken() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanPrefixedToken()) {
            jj_scanpos = xsp;
            if (ScanToken286Or287()) {
            jj_scanpos = xsp;
            if (ScanToken303Or304()) {
            jj_scanpos = xsp;
            if (ScanAlternativeToken304()) {
            jj_scanpos = xsp;
            if (ScanOptionalToken308Or309()) return true;
            }
            }
            }
            }
            return false;
        }

        /// <summary>
        /// Single-token match on kind 299.
        /// </summary>
        private bool ScanStatisticsNoRecompute() {
            if (jj_scan_token(299)) return true;
            return false;
        }

        /// <summary>
        /// Strict three-token sequence 39, 47, 48.
        /// </summary>
        private bool ScanToken39Or47Or48() {
            if (jj_scan_token(39)) return true;
            if (jj_scan_token(47)) return true;
            if (jj_scan_token(48)) return true;
            return false;
        }

        /// <summary>
        /// The three-token form is tried first. For "39 48", that try reads 39 and fails on 48
        /// where 47 is needed; the cursor rewinds and the two-token form then matches. For "39 47
        /// 48", the first try fits and the second is never run.
        /// </summary>
        private bool ScanToken39Group() {
            Token xsp;
            xsp = jj_scanpos;
            if (ScanToken39Or47Or48()) {
            jj_scanpos = xsp;
            if (ScanToken39Or48()) return true;
            }
            return false;
        }

        /// <summary>
        /// Single-token match on kind 298.
        /// </summary>
        private bool ScanDropExisting() {
            if (jj_scan_token(298)) return true;
            return false;
        }

        /// <summary>
        /// Token 19 then a primary expression, without the optional ScanKeyword13Or24 tail that
        /// ScanCommaExpression allows.
        /// </summary>
        private bool ScanCommaExpression305() {
            if (jj_scan_token(19)) return true;
            if (ScanPrimaryExpression()) return true;
            return false;
        }

        /// <summary>
        /// Single-token match on kind 297.
        /// </summary>
        private bool ScanIgnoreDupKey() {
            if (jj_scan_token(297)) return true;
            return false;
        }

        /// <summary>
        /// Strict sequence 283 then 445.
        /// </summary>
        private bool ScanToken283Then445() {
            if (jj_scan_token(283)) return true;
            if (jj_scan_token(445)) return true;
            return false;
        }

        /// <summary>
        /// Requires exactly one of 41, 45, 42, 43 or 44. Each try is a single token, so the listed
        /// order does not change which inputs fit.
        /// </summary>
        private bool ScanLikeOperator() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(41)) {
            jj_scanpos = xsp;
            if (jj_scan_token(45)) {
            jj_scanpos = xsp;
            if (jj_scan_token(42)) {
            jj_scanpos = xsp;
            if (jj_scan_token(43)) {
            jj_scanpos = xsp;
            if (jj_scan_token(44)) return true;
            }
            }
            }
            }
            return false;
        }

        /// <summary>
        /// At least one primary expression, then any number of comma-separated ones. A trailing 19
        /// with no valid expression after it is rewound and left unread, and the routine still
        /// succeeds.
        /// </summary>
        private bool ScanExpressionList2() {
            if (ScanPrimaryExpression()) return true;
            while (true) {
                Token xsp = jj_scanpos;
                if (ScanCommaExpression305()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

    }
}
