/*
 * Lookahead scan routines for the ALLSQL parser: each walks jj_scanpos forward over the token
 * chain with jj_scan_token, returns true as soon as the tokens cannot fit the production it
 * mirrors, and returns false once they do. Alternatives are tried by saving jj_scanpos in xsp and
 * rewinding before the next one, optional parts rewind and carry on, and repetitions loop until an
 * attempt fails and is rewound. The expression scans nest from multiplicative through exponent,
 * boolean and unary down to primary, and the table-option scans nest the same way. A scan can stop
 * partway when jj_scan_token matches at the lookahead limit and throws LookaheadSuccess, so tokens
 * past that limit are never checked. While jj_rescan is set, each scanned kind is also recorded
 * for the expected-token list.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    /// <summary>
    /// Scan routines that the lookaheads and the other scans call but that were not there, each
    /// written from the production it guards. Like the others they return true on a mismatch.
    /// </summary>
    public partial class ALLSQL : ALLSQLConstants
    {
        // SQLBooleanExpression's loop: ("=" | IS) SQLUnaryExpression.
        private bool jj_3_66() {
            Token xsp;
            xsp = jj_scanpos;
            // The operator is one of two kinds: a mismatch on the first rewinds to xsp and tries
            // the second, and a mismatch on both fails the step, which ends the loop in
            // ScanSQLBooleanExpression.
            if (jj_scan_token(445)) {
            jj_scanpos = xsp;
            if (jj_scan_token(39)) return true;
            }
            if (ScanSQLUnaryExpression()) return true;
            return false;
        }

        // DAY or DAYS after a bracketed expression.
        private bool jj_3_68() {
            Token xsp;
            xsp = jj_scanpos;
            // Either of two kinds matches; a mismatch on both returns true, which callers treat as
            // the suffix being absent and rewind.
            if (jj_scan_token(100)) {
            jj_scanpos = xsp;
            if (jj_scan_token(101)) return true;
            }
            return false;
        }

        // "(" SQLSimpleExpression ")" [DAY | DAYS]
        private bool jj_3_70() {
            // Three required parts in order: an opening token, the inner expression via
            // ScanRepeatedPrimary and a closing token. Any mismatch fails this alternative, so
            // ScanSQLPrimaryExpression moves on.
            if (jj_scan_token(434)) return true;
            if (ScanRepeatedPrimary()) return true;
            if (jj_scan_token(435)) return true;
            Token xsp;
            xsp = jj_scanpos;
            // Optional suffix: on a mismatch jj_scanpos returns to just after the closing token
            // and the scan still succeeds.
            if (jj_3_68()) jj_scanpos = xsp;
            return false;
        }

        // AddClause, [COLUMN] CreateColumn ("," CreateColumn)*. Its lookaheads read two tokens,
        // which end within the first column.
        private bool jj_3_267() {
            Token xsp;
            xsp = jj_scanpos;
            // A failed ScanColumn rewinds, so the column definitions are scanned from the same
            // token.
            if (ScanColumn()) jj_scanpos = xsp;
            if (ScanSequence316()) return true;
            // Zero or more further column definitions; a repetition that fails partway is rewound,
            // so the scan ends just after the last complete one.
            while (true) {
                xsp = jj_scanpos;
                if (ScanCommaRule316()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        // AddClause, (UNIQUE name | PRIMARY KEY | INDEX name | FULLTEXT name) "(". Its lookaheads
        // read three tokens at most.
        private bool jj_3_268() {
            Token xsp;
            xsp = jj_scanpos;
            // Each alternative is a two-token sequence joined with ||, so a mismatch on either
            // token rewinds to xsp and the next alternative starts over from the same first token.
            if (jj_scan_token(172) || jj_scan_token(419)) {
            jj_scanpos = xsp;
            if (jj_scan_token(277) || jj_scan_token(255)) {
            jj_scanpos = xsp;
            if (jj_scan_token(288) || jj_scan_token(419)) {
            jj_scanpos = xsp;
            if (jj_scan_token(140) || jj_scan_token(419)) return true;
            }
            }
            }
            // This is the third token in every path, so a lookahead limited to three tokens ends
            // here on a match by LookaheadSuccess.
            if (jj_scan_token(434)) return true;
            return false;
        }

        // AddClause, the columns: with a lookahead, or [COLUMN] "(" CreateColumn ... ")".
        private bool jj_3_269() {
            Token xsp;
            xsp = jj_scanpos;
            // The jj_3_267 form is tried first; if it fails, the scan rewinds and tries the
            // bracketed form with its own optional leading token.
            if (jj_3_267()) {
            jj_scanpos = xsp;
            // A mismatch rewinds to xsp, the same start, before the bracketed list is scanned.
            if (jj_scan_token(20)) jj_scanpos = xsp;
            if (LookaheadParenthesizedList362()) return true;
            }
            return false;
        }

        // SQLSimpleExpression's CONCAT operator.
        private bool ScanConcat() {
            if (jj_scan_token(99)) return true;
            return false;
        }

        // SQLMultiplicativeExpression
        private bool jj_3R_205() {
            // One operand, then zero or more operator-operand pairs from
            // ScanSQLMultiplicativeTail; a pair that fails is rewound, so the scan ends after the
            // last full operand.
            if (ScanSQLExpotentExpression()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (ScanSQLMultiplicativeTail()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        /// <summary>
        /// One of two operator kinds followed by an exponent-level operand; both must match for the
        /// pair to count.
        /// </summary>
        private bool ScanSQLMultiplicativeTail() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(439)) {
            jj_scanpos = xsp;
            if (jj_scan_token(442)) return true;
            }
            if (ScanSQLExpotentExpression()) return true;
            return false;
        }

        // SQLExpotentExpression
        private bool ScanSQLExpotentExpression() {
            if (ScanSQLBooleanExpression()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                // Operator and operand form one step: || skips the operand when the operator is
                // missing, and either failure rewinds and ends the loop.
                if (LookaheadPowerOperator830() || ScanSQLBooleanExpression()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        // SQLBooleanExpression
        private bool ScanSQLBooleanExpression() {
            // A unary operand, then any number of jj_3_66 steps, each an operator and another
            // unary operand.
            if (ScanSQLUnaryExpression()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (jj_3_66()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        // SQLUnaryExpression
        private bool ScanSQLUnaryExpression() {
            Token xsp;
            xsp = jj_scanpos;
            // An optional prefix of one of three kinds: each mismatch rewinds to xsp, and when
            // none matches the primary expression is scanned from the original token.
            if (jj_scan_token(53)) {
            jj_scanpos = xsp;
            if (jj_scan_token(438)) {
            jj_scanpos = xsp;
            if (jj_scan_token(446)) jj_scanpos = xsp;
            }
            }
            if (ScanSQLPrimaryExpression()) return true;
            return false;
        }

        // SQLPrimaryExpression, its alternatives in the production's order.
        private bool ScanSQLPrimaryExpression() {
            Token xsp;
            xsp = jj_scanpos;
            // Alternatives are tried in order from the same start, and the first that matches
            // returns false at once. An earlier alternative that fits a prefix of the input
            // therefore hides any later one, and true comes only when all fail.
            if (jj_scan_token(22)) {
            jj_scanpos = xsp;
            if (ScanNotNullLiteral()) {
            jj_scanpos = xsp;
            if (ScanOptionalSuffix()) {
            jj_scanpos = xsp;
            if (jj_3_70()) {
            jj_scanpos = xsp;
            if (jj_3R_213()) {
            jj_scanpos = xsp;
            if (LookaheadFunctionCall210()) {
            jj_scanpos = xsp;
            if (ScanTableColumn()) {
            jj_scanpos = xsp;
            if (ScanNumberWithDays()) {
            jj_scanpos = xsp;
            if (jj_scan_token(424)) {
            jj_scanpos = xsp;
            if (jj_scan_token(421)) {
            jj_scanpos = xsp;
            if (jj_scan_token(423)) {
            jj_scanpos = xsp;
            if (LookaheadRule829()) {
            jj_scanpos = xsp;
            if (ScanDatatype()) return true;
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

        // [NOT] NULL
        private bool ScanNotNullLiteral() {
            Token xsp;
            xsp = jj_scanpos;
            // A mismatch on the leading kind rewinds, so the required kind is checked at the same
            // token.
            if (jj_scan_token(47)) jj_scanpos = xsp;
            if (jj_scan_token(48)) return true;
            return false;
        }

        // number [DAY | DAYS]
        private bool ScanNumberWithDays() {
            if (jj_scan_token(428)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_3_68()) jj_scanpos = xsp;
            return false;
        }

        // PhysicalAttributesClause
        private bool jj_3R_326() {
            Token xsp;
            xsp = jj_scanpos;
            // One of three option groups, tried in order; true only when none fits.
            if (ScanPhysicalIndexOption()) {
            jj_scanpos = xsp;
            if (ScanPhysicalTableOption()) {
            jj_scanpos = xsp;
            if (ScanPhysicalDiskOptions()) return true;
            }
            }
            return false;
        }

        // PAD_INDEX | FILLFACTOR "=" number | IGNORE_DUP_KEY | DROP_EXISTING |
        // STATISTICS_NORECOMPUTE | SORT_IN_TEMPDB
        private bool ScanPhysicalIndexOption() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(296)) {
            jj_scanpos = xsp;
            // This alternative is a three-token sequence; a mismatch at any of its tokens rewinds
            // to xsp before the next single-token alternative.
            if (jj_scan_token(283) || jj_scan_token(445) || jj_scan_token(428)) {
            jj_scanpos = xsp;
            if (jj_scan_token(297)) {
            jj_scanpos = xsp;
            if (jj_scan_token(298)) {
            jj_scanpos = xsp;
            if (jj_scan_token(299)) {
            jj_scanpos = xsp;
            if (jj_scan_token(300)) return true;
            }
            }
            }
            }
            }
            return false;
        }

        /// <summary>
        /// An ordered choice of table options, some a single token and some sequences; the first
        /// that fits ends the scan with false, and true means none did.
        /// </summary>
        private bool ScanPhysicalTableOption() {
            Token xsp;
            xsp = jj_scanpos;
            // TABLESPACE (name | "name")
            if (jj_scan_token(289) || ScanNameOrQuotedName()) {
            jj_scanpos = xsp;
            if (jj_scan_token(22)) {
            jj_scanpos = xsp;
            // IN name [(INDEX | LONG) IN name]
            if (ScanInTablespace()) {
            jj_scanpos = xsp;
            // PCTFREE, PCTUSED, INITRANS, MAXTRANS with a number or a name
            if (ScanNumberedOption()) {
            jj_scanpos = xsp;
            // STORAGE "(" storage item+ ")"
            if (ScanStorageClause()) {
            jj_scanpos = xsp;
            if (jj_scan_token(285)) {
            jj_scanpos = xsp;
            if (jj_scan_token(286)) {
            jj_scanpos = xsp;
            if (jj_scan_token(287)) {
            jj_scanpos = xsp;
            if (jj_scan_token(303)) {
            jj_scanpos = xsp;
            if (ScanComputeStatistics()) {
            jj_scanpos = xsp;
            // A two-token pair: the option token must be followed by a token of a fixed second
            // kind, or the scan rewinds to the next alternative.
            if (jj_scan_token(306) || jj_scan_token(428)) {
            jj_scanpos = xsp;
            if (jj_scan_token(307)) {
            jj_scanpos = xsp;
            if (jj_scan_token(308)) {
            jj_scanpos = xsp;
            if (jj_scan_token(309)) return true;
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

        private bool ScanNameOrQuotedName() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(419)) {
            jj_scanpos = xsp;
            if (jj_scan_token(425)) return true;
            }
            return false;
        }

        /// <summary>
        /// Two required tokens, then an optional tail that repeats the same two-token pair after
        /// one of two kinds.
        /// </summary>
        private bool ScanInTablespace() {
            if (jj_scan_token(37) || jj_scan_token(419)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (ScanInTablespaceTail()) jj_scanpos = xsp;
            return false;
        }

        private bool ScanInTablespaceTail() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(288)) {
            jj_scanpos = xsp;
            if (jj_scan_token(398)) return true;
            }
            if (jj_scan_token(37) || jj_scan_token(419)) return true;
            return false;
        }

        /// <summary>
        /// One of four option kinds, then one of two value kinds.
        /// </summary>
        private bool ScanNumberedOption() {
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(274)) {
            jj_scanpos = xsp;
            if (jj_scan_token(275)) {
            jj_scanpos = xsp;
            if (jj_scan_token(310)) {
            jj_scanpos = xsp;
            if (jj_scan_token(311)) return true;
            }
            }
            }
            // xsp is saved again after the first token, so the value choice rewinds only to there.
            xsp = jj_scanpos;
            if (jj_scan_token(428)) {
            jj_scanpos = xsp;
            if (jj_scan_token(419)) return true;
            }
            return false;
        }

        /// <summary>
        /// Two opening tokens, then LookaheadChoice1062 items, with the first call outside the loop
        /// so at least one item is required, then the closing token.
        /// </summary>
        private bool ScanStorageClause() {
            if (jj_scan_token(290) || jj_scan_token(434)) return true;
            if (LookaheadChoice1062()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (LookaheadChoice1062()) { jj_scanpos = xsp; break; }
            }
            if (jj_scan_token(435)) return true;
            return false;
        }

        // COMPUTE [STATISTICS]
        private bool ScanComputeStatistics() {
            if (jj_scan_token(304)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(305)) jj_scanpos = xsp;
            return false;
        }

        // WITH disk attribute ([","] disk attribute)*
        private bool ScanPhysicalDiskOptions() {
            // A leading token and at least one attribute. Each attribute may end with its own
            // optional comma, so attributes may be separated by a comma or not.
            if (jj_scan_token(76)) return true;
            if (ScanDiskAttribute()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (ScanDiskAttribute()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        // One disk attribute with its optional "=" number, then an optional ",".
        private bool ScanDiskAttribute() {
            // One of eight attribute kinds, tried in order.
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(104)) {
            jj_scanpos = xsp;
            if (jj_scan_token(112)) {
            jj_scanpos = xsp;
            if (jj_scan_token(107)) {
            jj_scanpos = xsp;
            if (jj_scan_token(105)) {
            jj_scanpos = xsp;
            if (jj_scan_token(113)) {
            jj_scanpos = xsp;
            if (jj_scan_token(106)) {
            jj_scanpos = xsp;
            if (jj_scan_token(114)) {
            jj_scanpos = xsp;
            if (jj_scan_token(297)) return true;
            }
            }
            }
            }
            }
            }
            }
            // Both trailing parts are optional and rewound independently, so an attribute with a
            // value but no comma, or the reverse, still matches.
            xsp = jj_scanpos;
            if (jj_scan_token(445) || jj_scan_token(428)) jj_scanpos = xsp;
            xsp = jj_scanpos;
            if (ScanComma()) jj_scanpos = xsp;
            return false;
        }

        // computeClause: COMPUTE FunctionCall ("," FunctionCall)* [BY TableColumn ("," TableColumn)*]
        private bool jj_3R_651() {
            // A required leading token and function call, then zero or more comma-call pairs, each
            // rewound if incomplete, then an optional ScanComputeBy clause.
            if (jj_scan_token(304)) return true;
            if (LookaheadFunctionCall210()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (jj_scan_token(19) || LookaheadFunctionCall210()) { jj_scanpos = xsp; break; }
            }
            xsp = jj_scanpos;
            if (ScanComputeBy()) jj_scanpos = xsp;
            return false;
        }

        /// <summary>
        /// Same shape as the call list: a leading token, one table column, then comma-column pairs
        /// until one fails.
        /// </summary>
        private bool ScanComputeBy() {
            if (jj_scan_token(35)) return true;
            if (ScanTableColumn()) return true;
            Token xsp;
            while (true) {
                xsp = jj_scanpos;
                if (jj_scan_token(19) || ScanTableColumn()) { jj_scanpos = xsp; break; }
            }
            return false;
        }

        // OnCommitOrDelete: ON (COMMIT | DEFAULT) (DELETE | PRESERVE) ROWS
        private bool ScanCallExpression() {
            // Four positions in fixed order: a required first token, one of two kinds, one of two
            // kinds, and a required last token. A mismatch at any position fails the whole scan.
            if (jj_scan_token(49)) return true;
            Token xsp;
            xsp = jj_scanpos;
            if (jj_scan_token(261)) {
            jj_scanpos = xsp;
            if (jj_scan_token(22)) return true;
            }
            xsp = jj_scanpos;
            if (jj_scan_token(23)) {
            jj_scanpos = xsp;
            if (jj_scan_token(264)) return true;
            }
            if (jj_scan_token(243)) return true;
            return false;
        }

    }
}
