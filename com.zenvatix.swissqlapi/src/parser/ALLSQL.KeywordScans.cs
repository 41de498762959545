/*
 * Decides, without building anything, whether the tokens at the shared cursor jj_scanpos fit one
 * grammar form of the ALLSQL parser, by chaining these private scanners with each other and with
 * jj_scan_token. Every method returns true when its form does not match and false when it does,
 * which is why each step is written as "if (X) return true". Choices, optional parts and loops
 * first save jj_scanpos in a local xsp and restore it when an attempt returns true, so a failed
 * attempt leaves the cursor where that attempt began. Alternatives are tried in written order and
 * the first one that matches is kept. If a later step then fails, the whole method fails and no
 * other alternative of that choice is retried.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
public partial class ALLSQL : ALLSQLConstants
  {
  /// <summary>
  /// Wraps ScanChoice237 as the last head alternative of ScanSimpleTerm, and fails exactly when
  /// ScanChoice237 fails.
  /// </summary>
  private bool ScanTrailingOperand3() {
    if (ScanChoice237()) return true;
    return false;
  }
  /// <summary>
  /// Fourth head alternative of ScanSimpleTerm, which delegates to ScanStatementBody, so a simple
  /// term can start with a full function declaration form.
  /// </summary>
  private bool ScanPrimaryOperand() {
    if (ScanStatementBody()) return true;
    return false;
  }
  private bool ScanNamedItem2() {
    if (jj_3R_146()) return true;
    return false;
  }
  private bool ScanRowGuidCol() {
    if (jj_scan_token(155)) return true;
    return false;
  }
  /// <summary>
  /// Matches 434, a complete simple term, then 435. Because ScanSimpleTerm lists this form as its
  /// third alternative, groups can nest, as in 434 434 x 435 435, where the inner 434 x 435 is
  /// itself matched by this method.
  /// </summary>
  private bool ScanParenthesizedGroup() {
    if (jj_scan_token(434)) return true;
    if (ScanSimpleTerm()) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// ScanValueExpressionB, C and D, ScanValueRef, ScanValueOrToken, ScanValueOnly and ScanValueAny
  /// share this one-call body, so each fails only when ScanKeywordChoice fails.
  /// </summary>
  private bool ScanValueExpression() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  private bool ScanScope() {
    if (jj_scan_token(156)) return true;
    return false;
  }
  /// <summary>
  /// One extra entry of the list in ScanBracketedArgList, made of token 19 followed by a
  /// ScanChoice237 item.
  /// </summary>
  private bool ScanCommaListItem() {
    if (jj_scan_token(19)) return true;
    if (ScanChoice237()) return true;
    return false;
  }
  private bool ScanPrefixedOperand() {
    if (jj_scan_token(257)) return true;
    if (ScanChoice237()) return true;
    return false;
  }
  /// <summary>
  /// Traced on 247 233 250 223: 247 and 233 match, and the optional number literal is tried and, if
  /// it fails, undone. Then 243 fails and the cursor resets to the 250, 250 matches, and 223
  /// completes the form, so the method returns false (matched).
  /// </summary>
  private bool ScanTypeDeclaration() {
    if (jj_scan_token(247)) return true;
    if (jj_scan_token(233)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanNumberLiteral()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    // 243 or 250 is required here. 243 is tried first, and on failure the cursor is put back so
    // that 250 is tested at the same token.
    if (jj_scan_token(243)) {
    jj_scanpos = xsp;
    if (jj_scan_token(250)) return true;
    }
    if (jj_scan_token(223)) return true;
    return false;
  }
  private bool ScanValueExpressionB() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  private bool ScanValueExpressionC() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  /// <summary>
  /// After 136, one of three parts is required, and each is tried from the same saved position. For
  /// 136 156, if ScanDefault does not match, the cursor returns to the 156 and ScanScope consumes
  /// it. Only when ScanRowGuidCol also fails does the method fail.
  /// </summary>
  private bool ScanOptionalKeyword136() {
    if (jj_scan_token(136)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanDefault()) {
    jj_scanpos = xsp;
    if (ScanScope()) {
    jj_scanpos = xsp;
    if (ScanRowGuidCol()) return true;
    }
    }
    return false;
  }
  private bool ScanValueExpressionD() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  /// <summary>
  /// 240 followed by 7 or by 428. ScanSizeSpecification has the same body and is used as the
  /// shortest alternative of ScanColumnSpec.
  /// </summary>
  private bool ScanOptionalSizeSpec() {
    if (jj_scan_token(240)) return true;
    Token xsp;
    xsp = jj_scanpos;
    // 7 is tried first. If it fails, the cursor goes back to the token after 240 and 428 must
    // match there, or the whole method fails.
    if (jj_scan_token(7)) {
    jj_scanpos = xsp;
    if (jj_scan_token(428)) return true;
    }
    return false;
  }
  private bool ScanSizeSpecification() {
    if (jj_scan_token(240)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(7)) {
    jj_scanpos = xsp;
    if (jj_scan_token(428)) return true;
    }
    return false;
  }
  /// <summary>
  /// 257 434, one required ScanChoice237 item, any number of 19-led items, then 435. For 257 434 a
  /// 19 b 435, the loop consumes 19 b, fails on the 435, restores the cursor to the 435, and the
  /// closing token then matches.
  /// </summary>
  private bool ScanBracketedArgList() {
    if (jj_scan_token(257)) return true;
    if (jj_scan_token(434)) return true;
    if (ScanChoice237()) return true;
    // The only way out is a failed item. Each pass that succeeds consumes at least the 19 that
    // ScanCommaListItem requires first, so the loop always advances while it runs.
    while (true) {
      Token xsp;
      xsp = jj_scanpos;
      if (ScanCommaListItem()) { jj_scanpos = xsp; break; }
    }
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// Token 8, then either 156 through ScanScope or 155 through ScanRowGuidCol, tried in that order
  /// from the same position.
  /// </summary>
  private bool ScanAddScopeOrRowGuidCol() {
    if (jj_scan_token(8)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanScope()) {
    jj_scanpos = xsp;
    if (ScanRowGuidCol()) return true;
    }
    return false;
  }
  /// <summary>
  /// One head form chosen from five alternatives, then zero or more ScanChoice505 suffixes, then
  /// zero or more ScanSequence506 suffixes. The two loops run one after the other, so once the
  /// first loop ends, no ScanChoice505 suffix is tried again after a ScanSequence506 suffix.
  /// </summary>
  private bool ScanSimpleTerm() {
    Token xsp;
    xsp = jj_scanpos;
    // The first two alternatives both start with 257. The 257 434 list form is tried first, so
    // ScanPrefixedOperand is reached only when the list form fails and the cursor has been reset
    // to the 257.
    if (ScanBracketedArgList()) {
    jj_scanpos = xsp;
    if (ScanPrefixedOperand()) {
    jj_scanpos = xsp;
    if (ScanParenthesizedGroup()) {
    jj_scanpos = xsp;
    if (ScanPrimaryOperand()) {
    jj_scanpos = xsp;
    if (ScanTrailingOperand3()) return true;
    }
    }
    }
    }
    // Each suffix loop stops at its first failed attempt and puts the cursor back at the start of
    // that attempt, so the term ends after the last suffix that fully matched.
    while (true) {
      xsp = jj_scanpos;
      if (ScanChoice505()) { jj_scanpos = xsp; break; }
    }
    while (true) {
      xsp = jj_scanpos;
      if (ScanSequence506()) { jj_scanpos = xsp; break; }
    }
    return false;
  }
  /// <summary>
  /// 239 428, optionally followed by the 240 size form. For 239 428 240 7, all four tokens match.
  /// For 239 428 240 19, ScanOptionalSizeSpec fails on the 19 and the cursor is restored to the
  /// 240, so the method still succeeds having consumed only 239 428.
  /// </summary>
  private bool ScanDefaultClause() {
    if (jj_scan_token(239)) return true;
    if (jj_scan_token(428)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOptionalSizeSpec()) jj_scanpos = xsp;
    return false;
  }
  /// <summary>
  /// ScanDelete, ScanCompute and ScanEstimate each match a single token and are the three leading
  /// alternatives of ScanPairedKeyword.
  /// </summary>
  private bool ScanDelete() {
    if (jj_scan_token(23)) return true;
    return false;
  }
  private bool ScanCompute() {
    if (jj_scan_token(304)) return true;
    return false;
  }
  private bool ScanEstimate() {
    if (jj_scan_token(30)) return true;
    return false;
  }
  /// <summary>
  /// 434 428 435 as a fixed three-token sequence. ScanParenthesizedNumberC has the same body.
  /// </summary>
  private bool ScanParenthesizedNumberB() {
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(428)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// 240, then 7 or 428, then 19 428. It shares its first two tokens with ScanSizeSpecification,
  /// which is why ScanColumnSpec tries this form before that shorter one.
  /// </summary>
  private bool ScanQualifiedCall() {
    if (jj_scan_token(240)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(7)) {
    jj_scanpos = xsp;
    if (jj_scan_token(428)) return true;
    }
    if (jj_scan_token(19)) return true;
    if (jj_scan_token(428)) return true;
    return false;
  }
  private bool ScanCastTarget() {
    if (ScanKeywordPair291Or12()) return true;
    return false;
  }
  /// <summary>
  /// A single 419, 424 or 425 token, else whatever ScanValueExpression accepts. ScanPrefixedNameB
  /// has the same shape but ends with ScanValueExpressionC.
  /// </summary>
  private bool ScanPrefixedName() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(419)) {
    jj_scanpos = xsp;
    if (jj_scan_token(424)) {
    jj_scanpos = xsp;
    if (jj_scan_token(425)) {
    jj_scanpos = xsp;
    if (ScanValueExpression()) return true;
    }
    }
    }
    return false;
  }
  private bool ScanAlterAction() {
    if (jj_3R_320()) return true;
    return false;
  }
  /// <summary>
  /// One of the 30, 304 or 23 alternatives, an optional 98, then a required 305. For 304 305, the
  /// 98 attempt fails on the 305 and is undone, so the required 305 is read next.
  /// </summary>
  private bool ScanPairedKeyword() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanEstimate()) {
    jj_scanpos = xsp;
    if (ScanCompute()) {
    jj_scanpos = xsp;
    if (ScanDelete()) return true;
    }
    }
    xsp = jj_scanpos;
    if (jj_scan_token(98)) jj_scanpos = xsp;
    if (jj_scan_token(305)) return true;
    return false;
  }
  /// <summary>
  /// One or more ScanAlterAction matches. The first is required, and later ones are consumed until
  /// one fails, which is then undone.
  /// </summary>
  private bool ScanRepeatedAction() {
    if (ScanAlterAction()) return true;
    while (true) {
      Token xsp;
      xsp = jj_scanpos;
      if (ScanAlterAction()) { jj_scanpos = xsp; break; }
    }
    return false;
  }
  /// <summary>
  /// One more entry of the list in ScanParenthesizedList, with the same shape as the first entry
  /// there but led by 19 instead of 434. That shape is a lead token or value, a required jj_3R_816
  /// part, then an optional ScanParenthesizedNumberB and an optional ScanPrefixedName.
  /// </summary>
  private bool ScanListSuffix() {
    if (jj_scan_token(19)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(419)) {
    jj_scanpos = xsp;
    if (jj_scan_token(427)) {
    jj_scanpos = xsp;
    if (ScanValueExpressionB()) return true;
    }
    }
    if (jj_3R_816()) return true;
    xsp = jj_scanpos;
    if (ScanParenthesizedNumberB()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanPrefixedName()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanAlterItem() {
    if (jj_3R_319()) return true;
    return false;
  }
  private bool ScanParenthesizedNumberC() {
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(428)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// Three alternatives from the same position: ScanAlterItem, then the repeated ScanAlterAction
  /// form, then ScanCastTarget, which fails only when ScanKeywordPair291Or12 fails.
  /// </summary>
  private bool ScanAlterTarget() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAlterItem()) {
    jj_scanpos = xsp;
    if (ScanRepeatedAction()) {
    jj_scanpos = xsp;
    if (ScanCastTarget()) return true;
    }
    }
    return false;
  }
  private bool ScanPrefixedNameB() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(419)) {
    jj_scanpos = xsp;
    if (jj_scan_token(424)) {
    jj_scanpos = xsp;
    if (jj_scan_token(425)) {
    jj_scanpos = xsp;
    if (ScanValueExpressionC()) return true;
    }
    }
    }
    return false;
  }
  /// <summary>
  /// 240, then 7 or 428, then 239 428. It is the longest of the four forms in ScanColumnSpec and is
  /// tried first.
  /// </summary>
  private bool ScanColumnDefault() {
    if (jj_scan_token(240)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(7)) {
    jj_scanpos = xsp;
    if (jj_scan_token(428)) return true;
    }
    if (jj_scan_token(239)) return true;
    if (jj_scan_token(428)) return true;
    return false;
  }
  /// <summary>
  /// The order matters because the first, second and fourth forms all start with 240 followed by 7
  /// or 428. For 240 428 19 428, ScanColumnDefault fails at the 19 and the cursor resets, then
  /// ScanQualifiedCall matches all four tokens. If ScanSizeSpecification came first, it would
  /// succeed after 428 and leave 19 428 unconsumed.
  /// </summary>
  private bool ScanColumnSpec() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanColumnDefault()) {
    jj_scanpos = xsp;
    if (ScanQualifiedCall()) {
    jj_scanpos = xsp;
    if (ScanDefaultClause()) {
    jj_scanpos = xsp;
    if (ScanSizeSpecification()) return true;
    }
    }
    }
    return false;
  }
  /// <summary>
  /// 434, a first entry, any number of ScanListSuffix entries, then 435. Each entry starts with
  /// 419, 427 or a ScanValueExpressionD value and requires a jj_3R_816 part, while its number and
  /// name parts are optional.
  /// </summary>
  private bool ScanParenthesizedList() {
    if (jj_scan_token(434)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(419)) {
    jj_scanpos = xsp;
    if (jj_scan_token(427)) {
    jj_scanpos = xsp;
    if (ScanValueExpressionD()) return true;
    }
    }
    if (jj_3R_816()) return true;
    xsp = jj_scanpos;
    if (ScanParenthesizedNumberC()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanPrefixedNameB()) jj_scanpos = xsp;
    // Each ScanListSuffix attempt starts with 19, so the loop ends at the first token that does
    // not begin another 19-led entry, and the cursor is restored there for the 435.
    while (true) {
      xsp = jj_scanpos;
      if (ScanListSuffix()) { jj_scanpos = xsp; break; }
    }
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// 169 76 followed by an argument sequence. ScanStartWithB has the same body and is used as the
  /// optional tail of ScanConnectByFirst.
  /// </summary>
  private bool ScanStartWith() {
    if (jj_scan_token(169)) return true;
    if (jj_scan_token(76)) return true;
    if (ScanArgumentSequence()) return true;
    return false;
  }
  /// <summary>
  /// The START WITH part is optional and precedes 170. ScanConnectByFirst puts the same part
  /// after the argument sequence instead.
  /// </summary>
  private bool ScanStartWithFirst() {
    // If ScanStartWith fails partway, for example on a 169 not followed by 76, the cursor is put
    // back on the 169 and the required 170 is then tested against it.
    Token xsp;
    xsp = jj_scanpos;
    if (ScanStartWith()) jj_scanpos = xsp;
    if (jj_scan_token(170)) return true;
    if (jj_scan_token(35)) return true;
    if (ScanArgumentSequence()) return true;
    return false;
  }
  private bool ScanEqualsParen() {
    if (jj_scan_token(445)) return true;
    if (jj_scan_token(434)) return true;
    return false;
  }
  /// <summary>
  /// A fixed header 77 434 421 19 424, then an optional 19 and an optional number literal, a
  /// required 435, an optional 76, and finally a required ScanParenthesizedList. For 77 434 421 19
  /// 424 435 434 ..., both optional attempts fail and are undone before the 435 matches.
  /// </summary>
  private bool ScanFunctionDecl() {
    if (jj_scan_token(77)) return true;
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(421)) return true;
    if (jj_scan_token(19)) return true;
    if (jj_scan_token(424)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(19)) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanNumberLiteral()) jj_scanpos = xsp;
    if (jj_scan_token(435)) return true;
    xsp = jj_scanpos;
    if (jj_scan_token(76)) jj_scanpos = xsp;
    if (ScanParenthesizedList()) return true;
    return false;
  }
  private bool ScanStartWithB() {
    if (jj_scan_token(169)) return true;
    if (jj_scan_token(76)) return true;
    if (ScanArgumentSequence()) return true;
    return false;
  }
  /// <summary>
  /// An optional ScanWith part, then 434 419 435. When ScanWith fails, the cursor returns to where
  /// it started, so 434 is tested there.
  /// </summary>
  private bool ScanIndexedItem() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanWith()) jj_scanpos = xsp;
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(419)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  private bool ScanDoubleParen() {
    if (jj_scan_token(435)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// 170 35 and an argument sequence, optionally followed by the 169 76 part. A failed tail attempt
  /// is undone, so the method still succeeds after the argument sequence.
  /// </summary>
  private bool ScanConnectByFirst() {
    if (jj_scan_token(170)) return true;
    if (jj_scan_token(35)) return true;
    if (ScanArgumentSequence()) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanStartWithB()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanEquals() {
    if (jj_scan_token(445)) return true;
    return false;
  }
  /// <summary>
  /// ScanConnectByFirst is tried first. ScanStartWithFirst also accepts input that begins with
  /// 170, so keeping this order lets a trailing START WITH be matched by the first form.
  /// </summary>
  private bool ScanHierarchicalClause() {
    Token xsp;
    // When ScanConnectByFirst fails, xsp puts the cursor back on the first token, so
    // ScanStartWithFirst sees the same input from its start.
    xsp = jj_scanpos;
    if (ScanConnectByFirst()) {
    jj_scanpos = xsp;
    if (ScanStartWithFirst()) return true;
    }
    return false;
  }
  /// <summary>
  /// An optional 76, then 434 288, a separator choice, 419, and one or two 435 tokens. For 434 288
  /// 445 419 435 435, ScanEquals takes the 445, 419 matches, and ScanDoubleParen takes both closing
  /// tokens.
  /// </summary>
  private bool ScanIndexHintB() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(76)) jj_scanpos = xsp;
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(288)) return true;
    xsp = jj_scanpos;
    // ScanEquals matches the bare 445 before ScanEqualsParen is tried. So for input 445 434,
    // the third alternative is reached only if the first two fail, which the first will not. The
    // scan then continues from the 434.
    if (ScanEquals()) {
    jj_scanpos = xsp;
    if (jj_scan_token(434)) {
    jj_scanpos = xsp;
    if (ScanEqualsParen()) return true;
    }
    }
    if (jj_scan_token(419)) return true;
    xsp = jj_scanpos;
    // The two-token 435 435 form is tried first. With a single 435, that form fails on the second
    // token, the cursor is reset, and one 435 is accepted.
    if (ScanDoubleParen()) {
    jj_scanpos = xsp;
    if (jj_scan_token(435)) return true;
    }
    return false;
  }
  private bool ScanValueRef() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  private bool ScanNoWait() {
    if (jj_scan_token(163)) return true;
    return false;
  }
  private bool ScanColumn() {
    if (jj_scan_token(20)) return true;
    return false;
  }
  private bool ScanCommaArg() {
    if (jj_scan_token(19)) return true;
    if (ScanTableColumn()) return true;
    return false;
  }
  /// <summary>
  /// Five operand alternatives tried in order from one saved position. ScanValueRef, the broad
  /// keyword choice, is reached only after the four token-specific scanners all fail.
  /// </summary>
  private bool ScanOperandChoice3() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanQuotedIdentifier()) {
    jj_scanpos = xsp;
    if (ScanQuotedIdentifierInSqlServer()) {
    jj_scanpos = xsp;
    if (ScanCharLiteral()) {
    jj_scanpos = xsp;
    if (ScanIdentifierToken()) {
    jj_scanpos = xsp;
    if (ScanValueRef()) return true;
    }
    }
    }
    }
    return false;
  }
  /// <summary>
  /// Token 260, one table column, then any number of comma-led table columns.
  /// </summary>
  private bool ScanKeyword260Group() {
    if (jj_scan_token(260)) return true;
    if (ScanTableColumn()) return true;
    // Each ScanCommaArg starts with 19, so the list ends at the first token that is not a 19
    // followed by a full table column.
    while (true) {
      Token xsp;
      xsp = jj_scanpos;
      if (ScanCommaArg()) { jj_scanpos = xsp; break; }
    }
    return false;
  }
  private bool ScanAs() {
    if (jj_scan_token(12)) return true;
    return false;
  }
  /// <summary>
  /// 32, then 71 or 245, then three optional parts in fixed order: 223, a 260 column group, and
  /// 163. For 32 245 163, the 223 and 260 attempts fail and are undone before ScanNoWait consumes
  /// the 163.
  /// </summary>
  private bool ScanTypeSpec() {
    if (jj_scan_token(32)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(71)) {
    jj_scanpos = xsp;
    if (jj_scan_token(245)) return true;
    }
    xsp = jj_scanpos;
    if (jj_scan_token(223)) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanKeyword260Group()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanNoWait()) jj_scanpos = xsp;
    return false;
  }
  /// <summary>
  /// A required ScanFunctionDecl followed by four optional parts in fixed order. Each optional part
  /// is tried from a saved position and skipped on failure, so once the function header and its
  /// list match, this method always succeeds.
  /// </summary>
  private bool ScanStatementBody() {
    if (ScanFunctionDecl()) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAs()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanOperandChoice3()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanIndexHintB()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanIndexedItem()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanAll() {
    if (jj_scan_token(7)) return true;
    return false;
  }
  /// <summary>
  /// Token 33 followed by a complete ScanSimpleTerm, including any suffixes that the term's loops
  /// consume.
  /// </summary>
  private bool ScanKeyword33Group() {
    if (jj_scan_token(33)) return true;
    if (ScanSimpleTerm()) return true;
    return false;
  }
  private bool ScanValueOrToken() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  /// <summary>
  /// A ScanKeywordChoice value first, and the single token 419 only when that fails.
  /// ScanChoiceToken419B has the same shape around ScanValueOnly.
  /// </summary>
  private bool ScanChoiceToken419() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanValueOrToken()) {
    jj_scanpos = xsp;
    if (jj_scan_token(419)) return true;
    }
    return false;
  }
  private bool ScanLeadingItem2() {
    if (ScanCreateHead()) return true;
    return false;
  }
  private bool ScanValueOnly() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  private bool ScanChoiceToken419B() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanValueOnly()) {
    jj_scanpos = xsp;
    if (jj_scan_token(419)) return true;
    }
    return false;
  }
  private bool ScanGlobalIdentifier() {
    if (jj_scan_token(423)) return true;
    return false;
  }
  private bool ScanQuotedIdentifierInSqlServer() {
    if (jj_scan_token(427)) return true;
    return false;
  }
  /// <summary>
  /// 238 followed by an optional 7 through ScanAll. ScanKeyword70Opt and ScanKeyword248Opt have the
  /// same shape with 70 and 248 as the leading token.
  /// </summary>
  private bool ScanKeyword238Opt() {
    if (jj_scan_token(238)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAll()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanMinusKeyword() {
    if (jj_scan_token(249)) return true;
    return false;
  }
  /// <summary>
  /// 421 with an optional 427 after it. A missing 427 is undone and does not make the method fail.
  /// </summary>
  private bool ScanKeyword421Opt() {
    if (jj_scan_token(421)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanQuotedIdentifierInSqlServer()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanLeft() {
    if (jj_scan_token(256)) return true;
    return false;
  }
  private bool ScanTop() {
    if (jj_scan_token(237)) return true;
    return false;
  }
  private bool ScanNamedRef() {
    if (jj_scan_token(19)) return true;
    if (ScanNameOrLiteral()) return true;
    return false;
  }
  private bool ScanKeyword70Opt() {
    if (jj_scan_token(70)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAll()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanRowNum() {
    if (jj_scan_token(167)) return true;
    return false;
  }
  private bool ScanNamedRefB() {
    if (jj_scan_token(19)) return true;
    if (ScanNameOrLiteral()) return true;
    return false;
  }
  private bool ScanValueAny() {
    if (ScanKeywordChoice()) return true;
    return false;
  }
  /// <summary>
  /// Seven alternatives from one saved position. ScanValueAny is tried first, so input it accepts
  /// is never passed to the specific keyword scanners that follow.
  /// </summary>
  private bool ScanKeywordAlternatives() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanValueAny()) {
    jj_scanpos = xsp;
    if (ScanFor()) {
    jj_scanpos = xsp;
    if (ScanOffset()) {
    jj_scanpos = xsp;
    if (ScanLimit()) {
    jj_scanpos = xsp;
    if (ScanTop()) {
    jj_scanpos = xsp;
    if (ScanLeft()) {
    jj_scanpos = xsp;
    if (ScanRight()) return true;
    }
    }
    }
    }
    }
    }
    return false;
  }
  private bool ScanKeyword248Opt() {
    if (jj_scan_token(248)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAll()) jj_scanpos = xsp;
    return false;
  }
  /// <summary>
  /// A ScanOperandBlock, an optional 301, then a required token 0. The form matches only when
  /// nothing other than a single optional 301 lies between the block and that token 0.
  /// </summary>
  private bool ScanStatementEnd2() {
    if (ScanOperandBlock()) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(301)) jj_scanpos = xsp;
    if (jj_scan_token(0)) return true;
    return false;
  }
  /// <summary>
  /// One of four leading forms, then a required ScanPrimaryExpression2. The forms are 248, 70 or
  /// 238, each with an optional 7, or 249 alone.
  /// </summary>
  private bool ScanQualifiedItem2() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanKeyword248Opt()) {
    jj_scanpos = xsp;
    if (ScanKeyword70Opt()) {
    jj_scanpos = xsp;
    if (ScanMinusKeyword()) {
    jj_scanpos = xsp;
    if (ScanKeyword238Opt()) return true;
    }
    }
    }
    if (ScanPrimaryExpression2()) return true;
    return false;
  }
  private bool ScanDeclaratorPart() {
    if (ScanChoiceToken419()) return true;
    return false;
  }
  /// <summary>
  /// Nine alternatives tried in order from one saved position, and the first match decides. Input
  /// such as 423 reaches ScanGlobalIdentifier only after all eight earlier alternatives have failed
  /// on it and been undone.
  /// </summary>
  private bool ScanOracleObjectName() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanNumberBind()) {
    jj_scanpos = xsp;
    if (ScanOrder()) {
    jj_scanpos = xsp;
    if (ScanIdentifierToken()) {
    jj_scanpos = xsp;
    if (ScanQuotedIdentifierInMySql()) {
    jj_scanpos = xsp;
    if (ScanQuotedIdentifier()) {
    jj_scanpos = xsp;
    if (ScanQuotedIdentifierInSqlServer()) {
    jj_scanpos = xsp;
    if (ScanKeywordAlternatives()) {
    jj_scanpos = xsp;
    if (ScanKeyword421Opt()) {
    jj_scanpos = xsp;
    if (ScanGlobalIdentifier()) return true;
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
  /// ScanOracleObjectNameB through H all have this same pass-through body around
  /// ScanOracleObjectName.
  /// </summary>
  private bool ScanOracleObjectNameB() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  /// <summary>
  /// 437 followed by an object name, or by 167 when no object name matches at that token.
  /// </summary>
  private bool ScanTrailingDotName() {
    if (jj_scan_token(437)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameB()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    return false;
  }
  private bool ScanNoCheck() {
    if (jj_scan_token(146)) return true;
    return false;
  }
  private bool ScanCheck() {
    if (jj_scan_token(17)) return true;
    return false;
  }
  private bool ScanOracleObjectNameC() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  /// <summary>
  /// An object name or token 167 is required. A following 437 suffix is optional.
  /// </summary>
  private bool ScanNameOptionalDotName() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameC()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    xsp = jj_scanpos;
    if (ScanTrailingDotName()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanSubexpression() {
    if (jj_3R_171()) return true;
    return false;
  }
  /// <summary>
  /// 17 or 146, then a required 21. For 146 21, the 17 attempt fails and is undone, ScanNoCheck
  /// takes the 146, and 21 follows.
  /// </summary>
  private bool ScanKeyword21Alt() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanCheck()) {
    jj_scanpos = xsp;
    if (ScanNoCheck()) return true;
    }
    if (jj_scan_token(21)) return true;
    return false;
  }
  private bool ScanOracleObjectNameD() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  /// <summary>
  /// 49, an optional 58, then a required ScanOperandWithTail. A missing 58 leaves the cursor on the
  /// token after 49.
  /// </summary>
  private bool ScanKeyword49Opt() {
    if (jj_scan_token(49)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(58)) jj_scanpos = xsp;
    if (ScanOperandWithTail()) return true;
    return false;
  }
  /// <summary>
  /// 437 with an optional name part after it, so a bare 437 is enough for this form to match.
  /// </summary>
  private bool ScanDotOptionalNames() {
    if (jj_scan_token(437)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanNameOptionalDotName()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanKeyword419Pair() {
    if (jj_scan_token(419)) return true;
    if (jj_scan_token(437)) return true;
    return false;
  }
  private bool ScanOracleObjectNameE() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  /// <summary>
  /// ScanDottedNames tries the 437 437 form before the single 437 form. Otherwise the single form
  /// would accept the first 437 and leave the second one unmatched.
  /// </summary>
  private bool ScanDotName() {
    if (jj_scan_token(437)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameD()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    return false;
  }
  /// <summary>
  /// 164 35, an optional 419 437 prefix, then a required 419. For 164 35 419 437 419, the prefix
  /// matches before the final 419. For 164 35 419, the prefix fails at the missing 437, the cursor
  /// returns to the 419, and the bare 419 matches.
  /// </summary>
  private bool ScanKeyword164Pair() {
    if (jj_scan_token(164)) return true;
    if (jj_scan_token(35)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanKeyword419Pair()) jj_scanpos = xsp;
    if (jj_scan_token(419)) return true;
    return false;
  }
  /// <summary>
  /// Two 437 tokens in a row, then an object name or 167. It is the first alternative in
  /// ScanDottedNames.
  /// </summary>
  private bool ScanDoubleDotName() {
    if (jj_scan_token(437)) return true;
    if (jj_scan_token(437)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameE()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    return false;
  }
  private bool ScanOptionalKeyword136B() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(136)) {
    jj_scanpos = xsp;
    if (jj_scan_token(23)) return true;
    }
    return false;
  }
  private bool ScanParenKeyword53() {
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(53)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// For 437 437 n, the double form matches. For 437 n 437 m, with n and m names, the double form
  /// fails at n and the cursor resets; ScanDotName then takes 437 n, and the optional
  /// ScanDotOptionalNames takes 437 m.
  /// </summary>
  private bool ScanDottedNames() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanDoubleDotName()) {
    jj_scanpos = xsp;
    if (ScanDotName()) return true;
    }
    xsp = jj_scanpos;
    if (ScanDotOptionalNames()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanOpenParenExpr() {
    if (jj_scan_token(434)) return true;
    if (ScanChoiceToken419B()) return true;
    return false;
  }
  /// <summary>
  /// The bracketed form 447 428 19 428 448 is tried before the dotted names.
  /// </summary>
  private bool ScanPositionPairOrDottedNames() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanPositionPair()) {
    jj_scanpos = xsp;
    if (ScanDottedNames()) return true;
    }
    return false;
  }
  /// <summary>
  /// 447 428 19 428 448 as a fixed five-token sequence. If any token differs, the form fails.
  /// </summary>
  private bool ScanPositionPair() {
    if (jj_scan_token(447)) return true;
    if (jj_scan_token(428)) return true;
    if (jj_scan_token(19)) return true;
    if (jj_scan_token(428)) return true;
    if (jj_scan_token(448)) return true;
    return false;
  }
  /// <summary>
  /// 151 434, an optional 164 35 part, an optional subexpression, then a required 435. For 151 434
  /// 435, both optional attempts are undone and the 435 closes the form.
  /// </summary>
  private bool ScanInvocation() {
    if (jj_scan_token(151)) return true;
    if (jj_scan_token(434)) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanKeyword164Pair()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanSubexpression()) jj_scanpos = xsp;
    if (jj_scan_token(435)) return true;
    return false;
  }
  /// <summary>
  /// 19, a required ScanPrimaryExpression, then an optional 434 53 435 group, which is the same
  /// sequence as ScanParenKeyword53B and ScanParenKeyword53C.
  /// </summary>
  private bool ScanCommaKeyword() {
    if (jj_scan_token(19)) return true;
    if (ScanPrimaryExpression()) return true;
    Token xsp;
    xsp = jj_scanpos;
    if (ScanParenKeyword53()) jj_scanpos = xsp;
    return false;
  }
  /// <summary>
  /// Parenthesized object name or 167, then 435 and 437, then another object name or 167. All of these
  /// parts are mandatory once 434 has matched.
  /// </summary>
  private bool ScanTypeTail() {
    if (jj_scan_token(434)) return true;
    Token xsp;
    xsp = jj_scanpos;
    // If no object name matches after the 434, the same token is tested as 167. Without either
    // one, the whole tail fails.
    if (ScanOracleObjectNameG()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    if (jj_scan_token(435)) return true;
    if (jj_scan_token(437)) return true;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameF()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    return false;
  }
  private bool ScanOracleObjectNameF() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  /// <summary>
  /// Always succeeds: it matches zero or more ScanCommaKeyword entries and stops at the first that
  /// fails, with the cursor restored to the start of that entry.
  /// </summary>
  private bool ScanRepeatedComma() {
    while (true) {
      Token xsp;
      xsp = jj_scanpos;
      if (ScanCommaKeyword()) { jj_scanpos = xsp; break; }
    }
    return false;
  }
  private bool ScanOracleObjectNameG() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  private bool ScanOracleObjectNameH() {
    if (ScanOracleObjectName()) return true;
    return false;
  }
  private bool ScanDatatypeB() {
    if (ScanDatatype()) return true;
    return false;
  }
  /// <summary>
  /// An object name or 167 is required. The type tail and the position pair or dotted names
  /// that follow are each optional.
  /// </summary>
  private bool ScanTableColumn() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanOracleObjectNameH()) {
    jj_scanpos = xsp;
    if (ScanRowNum()) return true;
    }
    xsp = jj_scanpos;
    // If ScanTypeTail matches its 434 but then fails, the cursor returns to the 434, so the column
    // still matches as a bare name.
    if (ScanTypeTail()) jj_scanpos = xsp;
    xsp = jj_scanpos;
    if (ScanPositionPairOrDottedNames()) jj_scanpos = xsp;
    return false;
  }
  private bool ScanParenKeyword53B() {
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(53)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
  private bool ScanWrappedRef() {
    if (ScanRepeatedPrimary()) return true;
    return false;
  }
  /// <summary>
  /// 434 followed by whatever LookaheadRule301 accepts. A 434 alone, without that part, does not
  /// match.
  /// </summary>
  private bool ScanParenthesizedExpressionStart() {
    if (jj_scan_token(434)) return true;
    if (LookaheadRule301()) return true;
    return false;
  }
  private bool ScanNamedRefC() {
    if (jj_scan_token(19)) return true;
    if (ScanNameOrLiteral()) return true;
    return false;
  }
  private bool ScanExprRef() {
    if (LookaheadFunctionCall210()) return true;
    return false;
  }
  private bool ScanSelectPart() {
    if (LookaheadRule829()) return true;
    return false;
  }
  /// <summary>
  /// Name 437 name 437 439. ScanThreePartSeq is the shorter form with a single name before 437 439.
  /// </summary>
  private bool ScanFourPartSeq() {
    if (ScanOracleObjectName()) return true;
    if (jj_scan_token(437)) return true;
    if (ScanOracleObjectName()) return true;
    if (jj_scan_token(437)) return true;
    if (jj_scan_token(439)) return true;
    return false;
  }
  /// <summary>
  /// The 20 is optional and the name or literal is required.
  /// </summary>
  private bool ScanTailRef() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanColumn()) jj_scanpos = xsp;
    if (ScanNameOrLiteral()) return true;
    return false;
  }
  private bool ScanDropOption() {
    if (ScanOptionalKeyword136B()) return true;
    return false;
  }
  private bool ScanTableColumnB() {
    if (ScanTableColumn()) return true;
    return false;
  }
  /// <summary>
  /// 136 or 23, then either ScanTailRef, which is an optional 20 and a name or literal, or
  /// ScanOpenParen. ScanTailRef is tried first from the same position.
  /// </summary>
  private bool ScanOptionalKeyword136C() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(136)) {
    jj_scanpos = xsp;
    if (jj_scan_token(23)) return true;
    }
    xsp = jj_scanpos;
    if (ScanTailRef()) {
    jj_scanpos = xsp;
    if (ScanOpenParen()) return true;
    }
    return false;
  }
  private bool ScanExprRefB() {
    if (LookaheadFunctionCall210()) return true;
    return false;
  }
  private bool ScanSpecRef() {
    if (jj_3R_213()) return true;
    return false;
  }
  private bool ScanThreePartSeq() {
    if (ScanOracleObjectName()) return true;
    if (jj_scan_token(437)) return true;
    if (jj_scan_token(439)) return true;
    return false;
  }
  private bool ScanAlterSpec() {
    if (ScanOptionalKeyword136C()) return true;
    return false;
  }
  /// <summary>
  /// Exactly one token from 25, 7 or 172, tried in that order from the same position.
  /// </summary>
  private bool ScanKeyword25Alt() {
    Token xsp;
    xsp = jj_scanpos;
    if (jj_scan_token(25)) {
    jj_scanpos = xsp;
    if (jj_scan_token(7)) {
    jj_scanpos = xsp;
    if (jj_scan_token(172)) return true;
    }
    }
    return false;
  }
  /// <summary>
  /// ScanAlterSpec starts with the same 136-or-23 choice as ScanDropOption but requires more tokens
  /// after it. It is tried first, so a 136 or 23 with nothing matching after it falls through to
  /// ScanDropOption, which accepts that single token.
  /// </summary>
  private bool ScanTailRefB() {
    Token xsp;
    xsp = jj_scanpos;
    if (ScanAlterSpec()) {
    jj_scanpos = xsp;
    if (ScanDropOption()) return true;
    }
    return false;
  }
  /// <summary>
  /// One of ScanTime, ScanDate or ScanTimestamp, tried in that order, with the cursor reset between
  /// attempts.
  /// </summary>
  private bool ScanOptionalKeyword221() {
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
  /// 87, 7 and 158 in that exact order, all three required.
  /// </summary>
  private bool ScanKeyword87Seq() {
    if (jj_scan_token(87)) return true;
    if (jj_scan_token(7)) return true;
    if (jj_scan_token(158)) return true;
    return false;
  }
  private bool ScanParenKeyword53C() {
    if (jj_scan_token(434)) return true;
    if (jj_scan_token(53)) return true;
    if (jj_scan_token(435)) return true;
    return false;
  }
}
}
