/*
 * Runs trial scans at parser choice points, with one method for each point numbered 194 to 308.
 * Each method answers whether the upcoming tokens fit one alternative. Every method stores its
 * limit argument in lookaheadLimit, points jj_lastpos and jj_scanpos at the current token, and
 * calls a single scan routine. A true return from that routine means a mismatch, so the method
 * negates it, and a LookaheadSuccess thrown out of the scan also yields true. In every case the
 * finally block passes a fixed slot and the limit to jj_save, with the slot one below the method
 * number. Some scan routines serve several choice points, and each point keeps its own slot.
 */
namespace com.zenvatix.swissqlapi.sql.parser {
public partial class ALLSQL : ALLSQLConstants {

  /// <summary>
  /// Trial scan for one grammar choice point, done before the parser consumes any token. The result
  /// is true when the upcoming tokens fit the alternative and false when they do not. The method
  /// only sets scan state and never advances token, so the caller still has to parse the chosen
  /// branch after a true result. Every jj_2_N method below follows this same pattern and
  /// differs only in the scan routine it calls and the slot it saves.
  /// </summary>
  private bool jj_2_194(int xla) {
    // The limit goes into a shared field before any scanning starts. The scan below therefore runs
    // under this caller's value, not a value left behind by whichever trial ran before it.
    lookaheadLimit = xla;
    // The chained assignment runs right to left: jj_scanpos takes token, then jj_lastpos takes
    // that same reference. Both positions start at the parser's current token, and neither keeps a
    // position left by an earlier trial.
    jj_lastpos = jj_scanpos = token;
    try {
      // The negation turns the scan routine's convention into the caller's. ScanKeyword419Pair
      // returning true signals a mismatch, which becomes false here. Returning false signals a
      // fit, which becomes true.
      return !ScanKeyword419Pair();
    }
    catch(LookaheadSuccess) {
      // LookaheadSuccess can unwind out of any depth of nested scan calls. When it does, the
      // routine's boolean is never produced and the trial counts as a fit.
      return true;
    }
    finally {
      // A finally block runs after either return, and also when some other exception escapes the
      // scan. Slot 193 is therefore recorded with xla on every call, whatever the outcome.
      jj_save(193, xla);
    }
  }

  /// <summary>
  /// Trial for ScanInvocation. The slot it records, 194, is the method number 195 minus one, the
  /// same offset every method in this class uses.
  /// </summary>
  private bool jj_2_195(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      // Yields true when ScanInvocation returns false or throws LookaheadSuccess, and false only
      // when it returns true.
      return !ScanInvocation();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(194, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanConnectByFirst and slot 195.
  /// </summary>
  private bool jj_2_196(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      // Worked case: ScanConnectByFirst returns false, so the negation gives true. The finally
      // block then records slot 195 before that true reaches the caller.
      return !ScanConnectByFirst();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(195, xla);
    }
  }

  /// <summary>
  /// Trial for ScanColumnDefault, recorded in slot 196.
  /// </summary>
  private bool jj_2_197(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanColumnDefault();
    }
    catch(LookaheadSuccess) {
      // This catch handles only LookaheadSuccess. Any other exception leaves the method after the
      // finally block has recorded slot 196.
      return true;
    }
    finally {
      jj_save(196, xla);
    }
  }

  /// <summary>
  /// Trial for ScanQualifiedCall, recorded in slot 197.
  /// </summary>
  private bool jj_2_198(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanQualifiedCall();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(197, xla);
    }
  }

  /// <summary>
  /// Trial for ScanDefaultClause, recorded in slot 198.
  /// </summary>
  private bool jj_2_199(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanDefaultClause();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(198, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRule178Alt200, recorded in slot 199.
  /// </summary>
  private bool jj_2_200(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule178Alt200();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      // The slot passed to jj_save here and in every other method is a literal. It is not derived
      // from xla or from the method name, so renumbering a method means changing this literal by
      // hand to keep the one-below offset.
      jj_save(199, xla);
    }
  }

  /// <summary>
  /// Trials 201 and 202 test two alternatives through ScanRule211Alt201 and ScanRule211Alt202. They
  /// write separate slots, 200 and 201, so neither record replaces the other.
  /// </summary>
  private bool jj_2_201(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule211Alt201();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(200, xla);
    }
  }

  private bool jj_2_202(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule211Alt202();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(201, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanOpenParen and slot 202.
  /// </summary>
  private bool jj_2_203(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      // Trials 210 and 219 call this same routine and write slots 209 and 218. The three checks
      // share a scan but are recorded apart.
      return !ScanOpenParen();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(202, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRule162Alt204, recorded in slot 203.
  /// </summary>
  private bool jj_2_204(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule162Alt204();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(203, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOptionalFrom, recorded in slot 204.
  /// </summary>
  private bool jj_2_205(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOptionalFrom();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(204, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOptionalTable, recorded in slot 205.
  /// </summary>
  private bool jj_2_206(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOptionalTable();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(205, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRule213Alt207, recorded in slot 206.
  /// </summary>
  private bool jj_2_207(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule213Alt207();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(206, xla);
    }
  }

  /// <summary>
  /// Trial for ScanGroupedOperand, recorded in slot 207.
  /// </summary>
  private bool jj_2_208(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanGroupedOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(207, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandAlternate, recorded in slot 208.
  /// </summary>
  private bool jj_2_209(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandAlternate();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(208, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanOpenParen and slot 209. A single-token check still goes through
  /// the full reset and save, so it is recorded like every other trial.
  /// </summary>
  private bool jj_2_210(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOpenParen();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(209, xla);
    }
  }

  /// <summary>
  /// Trial for ScanReferenceOperand, recorded in slot 210.
  /// </summary>
  private bool jj_2_211(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanReferenceOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(210, xla);
    }
  }

  /// <summary>
  /// Trial for ScanCommaOperand, recorded in slot 211.
  /// </summary>
  private bool jj_2_212(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCommaOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(211, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAliasOperand, recorded in slot 212.
  /// </summary>
  private bool jj_2_213(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAliasOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(212, xla);
    }
  }

  /// <summary>
  /// Trial for ScanNumericOperand2, recorded in slot 213.
  /// </summary>
  private bool jj_2_214(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanNumericOperand2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(213, xla);
    }
  }

  /// <summary>
  /// Trial for ScanTypeOperand, recorded in slot 214.
  /// </summary>
  private bool jj_2_215(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanTypeOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(214, xla);
    }
  }

  /// <summary>
  /// Trial for ScanGroupOperand, recorded in slot 215.
  /// </summary>
  private bool jj_2_216(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanGroupOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(215, xla);
    }
  }

  /// <summary>
  /// Trial for ScanArithmeticOperand, recorded in slot 216.
  /// </summary>
  private bool jj_2_217(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanArithmeticOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(216, xla);
    }
  }

  /// <summary>
  /// Trial for ScanCastOperand, recorded in slot 217.
  /// </summary>
  private bool jj_2_218(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      // Worked case: ScanCastOperand returns true, so this method returns false and the caller
      // does not take the alternative. Slot 217 is recorded either way.
      return !ScanCastOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(217, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanOpenParen and slot 218. It checks the same token as the
  /// trial numbered 203, but it is a different choice point with its own slot.
  /// </summary>
  private bool jj_2_219(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOpenParen();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(218, xla);
    }
  }

  /// <summary>
  /// Trial for ScanPredicateOperand2, recorded in slot 219.
  /// </summary>
  private bool jj_2_220(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanPredicateOperand2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(219, xla);
    }
  }

  /// <summary>
  /// Trial for ScanJoinOperand, recorded in slot 220.
  /// </summary>
  private bool jj_2_221(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanJoinOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(220, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOrKeyword, recorded in slot 221.
  /// </summary>
  private bool jj_2_222(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOrKeyword();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(221, xla);
    }
  }

  /// <summary>
  /// Trial for ScanCharKeyword, recorded in slot 222.
  /// </summary>
  private bool jj_2_223(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCharKeyword();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(222, xla);
    }
  }

  /// <summary>
  /// Trial for ScanWithOrWithoutReduced, recorded in slot 223.
  /// </summary>
  private bool jj_2_224(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanWithOrWithoutReduced();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(223, xla);
    }
  }

  /// <summary>
  /// Trial for ScanNamedCall, recorded in slot 224.
  /// </summary>
  private bool jj_2_225(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanNamedCall();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(224, xla);
    }
  }

  /// <summary>
  /// Trial for ScanCastKeyword, recorded in slot 225.
  /// </summary>
  private bool jj_2_226(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCastKeyword();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(225, xla);
    }
  }

  /// <summary>
  /// Trial for ScanFunctionCall2, recorded in slot 226.
  /// </summary>
  private bool jj_2_227(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanFunctionCall2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(226, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAliasKeyword, recorded in slot 227.
  /// </summary>
  private bool jj_2_228(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAliasKeyword();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(227, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSubqueryOperand2, recorded in slot 228.
  /// </summary>
  private bool jj_2_229(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSubqueryOperand2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(228, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAliasedOperand, recorded in slot 229.
  /// </summary>
  private bool jj_2_230(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAliasedOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(229, xla);
    }
  }

  /// <summary>
  /// Trial for ScanJoinKeyword, recorded in slot 230.
  /// </summary>
  private bool jj_2_231(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanJoinKeyword();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(230, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSearchOperand, recorded in slot 231.
  /// </summary>
  private bool jj_2_232(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSearchOperand();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(231, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandN, recorded in slot 232.
  /// </summary>
  private bool jj_2_233(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandN();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(232, xla);
    }
  }

  /// <summary>
  /// Trial for ScanTrailingOperandAlt, recorded in slot 233.
  /// </summary>
  private bool jj_2_234(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanTrailingOperandAlt();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(233, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandRepeatGroup, recorded in slot 234.
  /// </summary>
  private bool jj_2_235(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandRepeatGroup();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(234, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandF, recorded in slot 235.
  /// </summary>
  private bool jj_2_236(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandF();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(235, xla);
    }
  }

  /// <summary>
  /// Trial for ScanListItemAlt, recorded in slot 236.
  /// </summary>
  private bool jj_2_237(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanListItemAlt();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(236, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandChoiceRoot, recorded in slot 237.
  /// </summary>
  private bool jj_2_238(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandChoiceRoot();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(237, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRepeatedPrimary2, recorded in slot 238.
  /// </summary>
  private bool jj_2_239(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRepeatedPrimary2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(238, xla);
    }
  }

  /// <summary>
  /// Trial for ScanPrimaryWithSuffix, recorded in slot 239.
  /// </summary>
  private bool jj_2_240(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanPrimaryWithSuffix();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(239, xla);
    }
  }

  /// <summary>
  /// Trial for ScanKeyword328Or131Or7, recorded in slot 240.
  /// </summary>
  private bool jj_2_241(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanKeyword328Or131Or7();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(240, xla);
    }
  }

  /// <summary>
  /// Trial for ScanParenthesizedArgs2, recorded in slot 241.
  /// </summary>
  private bool jj_2_242(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanParenthesizedArgs2();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(241, xla);
    }
  }

  /// <summary>
  /// Trial for ScanArgumentWithOptional, recorded in slot 242.
  /// </summary>
  private bool jj_2_243(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanArgumentWithOptional();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(242, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSubqueryHead, recorded in slot 243.
  /// </summary>
  private bool jj_2_244(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSubqueryHead();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(243, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSubqueryRepeat, recorded in slot 244.
  /// </summary>
  private bool jj_2_245(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSubqueryRepeat();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(244, xla);
    }
  }

  /// <summary>
  /// This trial's scan routine, jj_3_246, carries the method's own number. The reset, the negation
  /// and the one-below slot, 245, work exactly as in the named-routine trials.
  /// </summary>
  private bool jj_2_246(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_246();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(245, xla);
    }
  }

  /// <summary>
  /// Trial for ScanGroupByTail, recorded in slot 246.
  /// </summary>
  private bool jj_2_247(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanGroupByTail();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(246, xla);
    }
  }

  /// <summary>
  /// Trials 248 through 253 each call the jj_3 routine bearing their own number. They record slots
  /// 247 through 252 in turn.
  /// </summary>
  private bool jj_2_248(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_248();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(247, xla);
    }
  }

  private bool jj_2_249(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_249();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(248, xla);
    }
  }

  private bool jj_2_250(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_250();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(249, xla);
    }
  }

  private bool jj_2_251(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_251();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(250, xla);
    }
  }

  private bool jj_2_252(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_252();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(251, xla);
    }
  }

  private bool jj_2_253(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      // Last of that consecutive run. Slot 252 is written in the finally block even when jj_3_253
      // ends by throwing LookaheadSuccess.
      return !jj_3_253();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(252, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanCommaIdentifier and slot 253.
  /// </summary>
  private bool jj_2_254(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCommaIdentifier();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(253, xla);
    }
  }

  /// <summary>
  /// ScanCommaRule316 is also the routine for trial 261. Here it records slot 254, and there it
  /// records slot 260.
  /// </summary>
  private bool jj_2_255(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCommaRule316();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(254, xla);
    }
  }

  /// <summary>
  /// Trials 256 and 257 pair ScanOperand326 with ScanCommaOperand326, recording slots 255 and 256.
  /// </summary>
  private bool jj_2_256(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperand326();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(255, xla);
    }
  }

  private bool jj_2_257(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCommaOperand326();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(256, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOperandList, recorded in slot 257.
  /// </summary>
  private bool jj_2_258(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOperandList();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(257, xla);
    }
  }

  /// <summary>
  /// Trial for jj_3_259, recorded in slot 258.
  /// </summary>
  private bool jj_2_259(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_259();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(258, xla);
    }
  }

  /// <summary>
  /// ScanColumn serves four choice points here: trials 260, 270, 276 and 281. Those trials record
  /// slots 259, 269, 275 and 280.
  /// </summary>
  private bool jj_2_260(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanColumn();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(259, xla);
    }
  }

  /// <summary>
  /// Same routine as trial 255, but this choice point records slot 260 instead of 254.
  /// </summary>
  private bool jj_2_261(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanCommaRule316();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(260, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadRule262, recorded in slot 261.
  /// </summary>
  private bool jj_2_262(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadRule262();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(261, xla);
    }
  }

  /// <summary>
  /// The slot recorded is 262, set by the literal below. The number in the name LookaheadChoice592
  /// has no part in choosing it.
  /// </summary>
  private bool jj_2_263(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadChoice592();
    }
    catch(LookaheadSuccess) {
      // A LookaheadSuccess from within LookaheadChoice592 skips the rest of that scan and returns
      // true. The finally block still runs first.
      return true;
    }
    finally {
      jj_save(262, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadRule264, recorded in slot 263.
  /// </summary>
  private bool jj_2_264(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadRule264();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(263, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadRule265, recorded in slot 264.
  /// </summary>
  private bool jj_2_265(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadRule265();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(264, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadChoice266, recorded in slot 265.
  /// </summary>
  private bool jj_2_266(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadChoice266();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(265, xla);
    }
  }

  /// <summary>
  /// Trials 267 to 269 call jj_3_267 to jj_3_269 and record slots 266 to 268.
  /// </summary>
  private bool jj_2_267(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_267();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(266, xla);
    }
  }

  private bool jj_2_268(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_268();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(267, xla);
    }
  }

  private bool jj_2_269(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !jj_3_269();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(268, xla);
    }
  }

  /// <summary>
  /// Second of the four ScanColumn trials, recorded in slot 269.
  /// </summary>
  private bool jj_2_270(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanColumn();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(269, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadRule271, recorded in slot 270.
  /// </summary>
  private bool jj_2_271(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadRule271();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(270, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadChoice272, recorded in slot 271.
  /// </summary>
  private bool jj_2_272(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadChoice272();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(271, xla);
    }
  }

  /// <summary>
  /// Trial for LookaheadChoice273, recorded in slot 272.
  /// </summary>
  private bool jj_2_273(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadChoice273();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(272, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using LookaheadConstraintChoice274 and slot 273.
  /// </summary>
  private bool jj_2_274(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !LookaheadConstraintChoice274();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(273, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAlterSpec, recorded in slot 274.
  /// </summary>
  private bool jj_2_275(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAlterSpec();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(274, xla);
    }
  }

  /// <summary>
  /// Third of the four ScanColumn trials, recorded in slot 275.
  /// </summary>
  private bool jj_2_276(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanColumn();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(275, xla);
    }
  }

  /// <summary>
  /// ScanNamedRefC, ScanNamedRefB and ScanNamedRef are three separate routines tried at trials 277,
  /// 279 and 280. They record slots 276, 278 and 279.
  /// </summary>
  private bool jj_2_277(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanNamedRefC();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(276, xla);
    }
  }

  /// <summary>
  /// Trial for ScanKeyword21Alt, recorded in slot 277.
  /// </summary>
  private bool jj_2_278(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanKeyword21Alt();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(277, xla);
    }
  }

  private bool jj_2_279(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanNamedRefB();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(278, xla);
    }
  }

  private bool jj_2_280(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanNamedRef();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(279, xla);
    }
  }

  /// <summary>
  /// Fourth of the ScanColumn trials, recorded in slot 280.
  /// </summary>
  private bool jj_2_281(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanColumn();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(280, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAlterAction, recorded in slot 281.
  /// </summary>
  private bool jj_2_282(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAlterAction();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(281, xla);
    }
  }

  /// <summary>
  /// Trial for ScanAlterTarget, recorded in slot 282.
  /// </summary>
  private bool jj_2_283(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAlterTarget();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(282, xla);
    }
  }

  /// <summary>
  /// Same trial pattern, using ScanAddScopeOrRowGuidCol and slot 283.
  /// </summary>
  private bool jj_2_284(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAddScopeOrRowGuidCol();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(283, xla);
    }
  }

  /// <summary>
  /// Trial for ScanOptionalKeyword136, recorded in slot 284.
  /// </summary>
  private bool jj_2_285(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanOptionalKeyword136();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(284, xla);
    }
  }

  /// <summary>
  /// Trial for ScanIdentifierToken, recorded in slot 285.
  /// </summary>
  private bool jj_2_286(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanIdentifierToken();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(285, xla);
    }
  }

  /// <summary>
  /// Trials 287 and 288 call ScanSequence287 and ScanSequence288 and record slots 286 and 287.
  /// </summary>
  private bool jj_2_287(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence287();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(286, xla);
    }
  }

  private bool jj_2_288(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence288();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(287, xla);
    }
  }

  /// <summary>
  /// ScanAutoIncrement is shared with trial 296. Their slots, 288 and 295, keep the two choice
  /// points' records apart.
  /// </summary>
  private bool jj_2_289(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAutoIncrement();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(288, xla);
    }
  }

  /// <summary>
  /// Trials 290, 292, 297, 299 and 302 each test a different alternative through a ScanRule381Alt
  /// routine. They record slots 289, 291, 296, 298 and 301.
  /// </summary>
  private bool jj_2_290(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule381Alt290();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(289, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSequence291, recorded in slot 290.
  /// </summary>
  private bool jj_2_291(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence291();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(290, xla);
    }
  }

  private bool jj_2_292(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule381Alt292();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(291, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRule383Alt293, recorded in slot 292.
  /// </summary>
  private bool jj_2_293(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule383Alt293();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(292, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSequence294, recorded in slot 293.
  /// </summary>
  private bool jj_2_294(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence294();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(293, xla);
    }
  }

  /// <summary>
  /// Trial for ScanChoice295, recorded in slot 294.
  /// </summary>
  private bool jj_2_295(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanChoice295();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(294, xla);
    }
  }

  /// <summary>
  /// Same routine as trial 289, but this point records slot 295 rather than 288.
  /// </summary>
  private bool jj_2_296(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanAutoIncrement();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(295, xla);
    }
  }

  private bool jj_2_297(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule381Alt297();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(296, xla);
    }
  }

  /// <summary>
  /// Trial for ScanLoop298, recorded in slot 297.
  /// </summary>
  private bool jj_2_298(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanLoop298();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(297, xla);
    }
  }

  private bool jj_2_299(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule381Alt299();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(298, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSequence300, recorded in slot 299.
  /// </summary>
  private bool jj_2_300(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence300();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(299, xla);
    }
  }

  /// <summary>
  /// Trial for ScanChoice301, recorded in slot 300.
  /// </summary>
  private bool jj_2_301(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanChoice301();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(300, xla);
    }
  }

  private bool jj_2_302(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRule381Alt302();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(301, xla);
    }
  }

  /// <summary>
  /// Trial for ScanWithDefaultB, recorded in slot 302.
  /// </summary>
  private bool jj_2_303(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanWithDefaultB();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(302, xla);
    }
  }

  /// <summary>
  /// Trial for ScanChoice304, recorded in slot 303.
  /// </summary>
  private bool jj_2_304(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanChoice304();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(303, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSequence305, recorded in slot 304.
  /// </summary>
  private bool jj_2_305(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence305();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(304, xla);
    }
  }

  /// <summary>
  /// Trial for ScanSequence306, recorded in slot 305.
  /// </summary>
  private bool jj_2_306(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanSequence306();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(305, xla);
    }
  }

  /// <summary>
  /// Trial for ScanChoice307, recorded in slot 306.
  /// </summary>
  private bool jj_2_307(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanChoice307();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      jj_save(306, xla);
    }
  }

  /// <summary>
  /// Trial for ScanRepeatedItem, recorded in slot 307.
  /// </summary>
  private bool jj_2_308(int xla) {
    lookaheadLimit = xla;
    jj_lastpos = jj_scanpos = token;
    try {
      return !ScanRepeatedItem();
    }
    catch(LookaheadSuccess) {
      return true;
    }
    finally {
      // Slot 307 is the highest written here. Across the 115 methods, the slots run 193 through
      // 307 with no gap or repeat.
      jj_save(307, xla);
    }
  }

}
}
