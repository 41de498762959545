/*
 * Runs the parser's first seventy-eight syntactic lookaheads, each a yes-or-no test of whether the
 * tokens ahead fit one grammar alternative. Every method has the same shape: set the token limit,
 * put both scan pointers on the current token, run one scan routine, and turn its answer around.
 * The scan routines return true on a mismatch, so a method returns true only when its scan ends
 * without one or is cut short by LookaheadSuccess. The methods themselves only read token and move
 * the scan pointers, so a failed test leaves the parser's position as it was.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
    public partial class ALLSQL : ALLSQLConstants
    {
        /// <summary>
        /// The lookaheads jj_2_1 to jj_2_78, in the pattern of jj_2_79 to jj_2_368: each runs
        /// the scan that jj_rescan_token replays for its slot (its number less one) and records the
        /// attempt in that slot. True when the tokens ahead fit.
        /// </summary>
        private bool jj_2_1(int xla) {
            // lookaheadLimit bounds how far the scan may look. Callers pass small counts such as 2
            // or 3 to decide on the first few tokens, or 2147483647, the largest int, for the
            // unbounded checks such as jj_2_145 in SQLLogicalOperand. Both scan pointers start at
            // token, the parser's current position, so every test begins where the real parse will
            // begin.
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // ScanStatementEnd2 reports a mismatch as true, and the negation turns that into the
            // predicate's answer. A scan that fails on some token gives false, and the caller
            // takes its other branch, as SQLCondition falls back to WherePriorExpression when
            // jj_2_153 is false. A LookaheadSuccess thrown out of the scan means the tokens fit as
            // far as the limit allows, so the catch returns true.
            try { return !ScanStatementEnd2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(0, xla); }
        }

        /// <summary>
        /// jj_2_2 saves into slot 1, as each method here saves into the slot one below its own
        /// number. The slot is fixed by the method, not chosen by the caller.
        /// </summary>
        private bool jj_2_2(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            // The finally clause runs after this return value is computed and also when the scan
            // throws. The attempt is therefore saved on a match, on a mismatch, and on any
            // exception other than LookaheadSuccess that leaves the method.
            try { return !ScanLeadingItem2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(1, xla); }
        }

        /// <summary>
        /// The limit passed in is saved unchanged with the slot, so a call as jj_2_3(2) records 2
        /// and an unbounded call records 2147483647.
        /// </summary>
        private bool jj_2_3(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPairedKeyword(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(2, xla); }
        }

        private bool jj_2_4(int xla) {
            // lookaheadLimit, jj_lastpos and jj_scanpos are shared fields. Each call overwrites
            // them and none restores earlier values, so after a test they hold what its own scan
            // left, whatever the caller held before.
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNamedItem2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(3, xla); }
        }

        private bool jj_2_5(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule147Alt5(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(4, xla); }
        }

        private bool jj_2_6(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule148Alt6(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(5, xla); }
        }

        private bool jj_2_7(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule146Alt7(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(6, xla); }
        }

        private bool jj_2_8(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule149Alt8(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(7, xla); }
        }

        private bool jj_2_9(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanLoop9(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(8, xla); }
        }

        private bool jj_2_10(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanSequence10(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(9, xla); }
        }

        /// <summary>
        /// jj_2_11 and jj_2_12 run two different routines, ScanRule150Alt11 and ScanRule150Alt12,
        /// so each has its own test and its own slot, 10 and 11.
        /// </summary>
        private bool jj_2_11(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule150Alt11(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(10, xla); }
        }

        private bool jj_2_12(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanRule150Alt12(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(11, xla); }
        }

        private bool jj_2_13(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanChoice13(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(12, xla); }
        }

        private bool jj_2_14(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanChoice14(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(13, xla); }
        }

        /// <summary>
        /// ScanAsNameD, ScanAsNameC, ScanAsNameB and ScanAsName are run by jj_2_15, jj_2_18,
        /// jj_2_19 and jj_2_20 and saved in slots 14, 17, 18 and 19. Between them, jj_2_16 and
        /// jj_2_17 run ScanCommaTableItem and ScanFirstAlternative.
        /// </summary>
        private bool jj_2_15(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanAsNameD(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(14, xla); }
        }

        private bool jj_2_16(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanCommaTableItem(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(15, xla); }
        }

        private bool jj_2_17(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanFirstAlternative(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(16, xla); }
        }

        private bool jj_2_18(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanAsNameC(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(17, xla); }
        }

        private bool jj_2_19(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanAsNameB(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(18, xla); }
        }

        /// <summary>
        /// Traced for jj_2_20(2): lookaheadLimit becomes 2, both pointers go to token, and
        /// ScanAsName runs. If it returns true the method returns false; if it throws
        /// LookaheadSuccess the method returns true. In either case jj_save(19, 2) follows.
        /// </summary>
        private bool jj_2_20(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanAsName(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(19, xla); }
        }

        private bool jj_2_21(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalRest(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(20, xla); }
        }

        private bool jj_2_22(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBind(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(21, xla); }
        }

        private bool jj_2_23(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanQualifiedName(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(22, xla); }
        }

        /// <summary>
        /// ScanTableReference here and ScanTableReference2 in jj_2_29 are separate routines, saved
        /// in slots 23 and 28.
        /// </summary>
        private bool jj_2_24(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanTableReference(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(23, xla); }
        }

        private bool jj_2_25(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanColumnReference2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(24, xla); }
        }

        private bool jj_2_26(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanSelectListTail(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(25, xla); }
        }

        private bool jj_2_27(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanNameThenDot(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(26, xla); }
        }

        private bool jj_2_28(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanDefault(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(27, xla); }
        }

        private bool jj_2_29(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanTableReference2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(28, xla); }
        }

        private bool jj_2_30(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOpenParen(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(29, xla); }
        }

        /// <summary>
        /// ScanPlainIdentifier, ScanSimpleIdentifier and ScanBareIdentifier are three distinct
        /// routines, run by jj_2_31, jj_2_33 and jj_2_35 and saved in slots 30, 32 and 34.
        /// </summary>
        private bool jj_2_31(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPlainIdentifier(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(30, xla); }
        }

        private bool jj_2_32(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalCommaThenValue(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(31, xla); }
        }

        private bool jj_2_33(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanSimpleIdentifier(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(32, xla); }
        }

        private bool jj_2_34(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanValuesGroupStart(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(33, xla); }
        }

        private bool jj_2_35(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanBareIdentifier(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(34, xla); }
        }

        /// <summary>
        /// ScanQualifiedName2 is its own routine, apart from the ScanQualifiedName that jj_2_23
        /// runs. The two are saved in slots 35 and 22.
        /// </summary>
        private bool jj_2_36(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanQualifiedName2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(35, xla); }
        }

        private bool jj_2_37(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanIdentifierOperand2(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(36, xla); }
        }

        private bool jj_2_38(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanFirstOperand(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(37, xla); }
        }

        private bool jj_2_39(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword19Optional(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(38, xla); }
        }

        /// <summary>
        /// jj_2_40 to jj_2_53 run the ScanOperand routines in the order Q, O, L, M, I, J, H, G, E,
        /// D, C, then B and A, with jj_2_51 running ScanKeyword233Or428 between C and B. Slots stay
        /// one below the method number throughout, so ScanOperandA is saved in slot 52.
        /// </summary>
        private bool jj_2_40(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandQ(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(39, xla); }
        }

        private bool jj_2_41(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandO(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(40, xla); }
        }

        private bool jj_2_42(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandL(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(41, xla); }
        }

        private bool jj_2_43(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandM(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(42, xla); }
        }

        private bool jj_2_44(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandI(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(43, xla); }
        }

        private bool jj_2_45(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandJ(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(44, xla); }
        }

        private bool jj_2_46(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandH(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(45, xla); }
        }

        private bool jj_2_47(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandG(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(46, xla); }
        }

        private bool jj_2_48(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandE(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(47, xla); }
        }

        private bool jj_2_49(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandD(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(48, xla); }
        }

        private bool jj_2_50(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandC(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(49, xla); }
        }

        private bool jj_2_51(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanKeyword233Or428(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(50, xla); }
        }

        private bool jj_2_52(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandB(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(51, xla); }
        }

        private bool jj_2_53(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOperandA(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(52, xla); }
        }

        /// <summary>
        /// jj_2_54 to jj_2_58, jj_2_60, jj_2_66, jj_2_68 and jj_2_70 each call a jj_3_ routine
        /// numbered like the method. The one exception is jj_2_69, which also calls jj_3_68.
        /// </summary>
        private bool jj_2_54(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_54(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(53, xla); }
        }

        private bool jj_2_55(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_55(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(54, xla); }
        }

        private bool jj_2_56(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_56(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(55, xla); }
        }

        private bool jj_2_57(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_57(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(56, xla); }
        }

        private bool jj_2_58(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_58(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(57, xla); }
        }

        /// <summary>
        /// Between those, jj_2_59 runs ScanToken225Optional and saves into slot 58.
        /// </summary>
        private bool jj_2_59(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanToken225Optional(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(58, xla); }
        }

        private bool jj_2_60(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_60(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(59, xla); }
        }

        /// <summary>
        /// jj_2_61 and jj_2_62 run ScanPairRule188 and ScanTripleRule188, saved in slots 60 and 61.
        /// </summary>
        private bool jj_2_61(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPairRule188(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(60, xla); }
        }

        private bool jj_2_62(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanTripleRule188(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(61, xla); }
        }

        private bool jj_2_63(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanSelectItemAlias(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(62, xla); }
        }

        private bool jj_2_64(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPrimaryAlternatives(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(63, xla); }
        }

        private bool jj_2_65(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanPairOf440(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(64, xla); }
        }

        private bool jj_2_66(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_66(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(65, xla); }
        }

        private bool jj_2_67(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanOptionalSpecifier(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(66, xla); }
        }

        private bool jj_2_68(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_68(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(67, xla); }
        }

        /// <summary>
        /// jj_2_69 runs the same scan as jj_2_68 but saves into slot 68 instead of 67. For the same
        /// tokens and limit the two give the same answer, while their attempts are recorded apart.
        /// </summary>
        private bool jj_2_69(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_68(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(68, xla); }
        }

        private bool jj_2_70(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !jj_3_70(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(69, xla); }
        }

        private bool jj_2_71(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadFunctionCall210(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(70, xla); }
        }

        /// <summary>
        /// Like jj_2_69, jj_2_72 repeats the scan of the method before it,
        /// LookaheadFunctionCall210, in its own slot, 71. jj_2_71 and jj_2_72 therefore agree for
        /// the same tokens and limit.
        /// </summary>
        private bool jj_2_72(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadFunctionCall210(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(71, xla); }
        }

        private bool jj_2_73(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !ScanTableColumn(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(72, xla); }
        }

        /// <summary>
        /// jj_2_74 to jj_2_77 call LookaheadRule74 to LookaheadRule77, each routine numbered like
        /// its method, and save in slots 73 to 76.
        /// </summary>
        private bool jj_2_74(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule74(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(73, xla); }
        }

        private bool jj_2_75(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule75(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(74, xla); }
        }

        private bool jj_2_76(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule76(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(75, xla); }
        }

        private bool jj_2_77(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadRule77(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(76, xla); }
        }

        /// <summary>
        /// jj_2_78 runs LookaheadOperatorGroup78 and saves into slot 77. As with every test here, a
        /// true answer consumes nothing: the caller still reads the tokens through its own
        /// productions, as SQLLogicalOperand consumes the bracket after jj_2_145.
        /// </summary>
        private bool jj_2_78(int xla) {
            lookaheadLimit = xla; jj_lastpos = jj_scanpos = token;
            try { return !LookaheadOperatorGroup78(); }
            catch (LookaheadSuccess) { return true; }
            finally { jj_save(77, xla); }
        }
    }
}
