/*
 * Decides, for 115 grammar alternatives of the ALLSQL parser, whether the tokens after the current
 * one match, and returns a bool to the caller that must choose a branch. Every check has the same
 * shape. It stores its token budget xla in lookaheadLimit, points the shared cursors jj_scanpos
 * and jj_lastpos at token, and runs one scan routine whose true result means no match, so it
 * returns the negation. A LookaheadSuccess thrown out of the scan is caught and reported as a
 * match, while any other exception escapes. In every case the finally block calls jj_save with a
 * slot one less than the check's own number, so jj_2_79 uses 78 and jj_2_193 uses 192, and checks
 * that share a scan routine, such as ScanNot or ScanPrior, still keep separate slots.
 */
using com.zenvatix.swissqlapi.sql.exception;    

namespace com.zenvatix.swissqlapi.sql.parser{
	public partial class ALLSQL : ALLSQLConstants {

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_79(int xla) {
	// The budget xla goes into the shared lookaheadLimit field before the scan starts, so it is
	// already in place for any routine that reads it; nothing in this method puts back the field's
	// earlier value afterwards.
	lookaheadLimit = xla; 
	// Both cursors are fields shared by every check, so they are reset to the current token here;
	// without the reset the scan would begin wherever the last check's scan left them.
	jj_lastpos = jj_scanpos = token;
								// The scan routine reports a mismatch as true, hence the negation:
								// when LookaheadDoubleToken79 returns false, jj_2_79 returns true
								// and the caller takes this alternative.
								try  { return !LookaheadDoubleToken79(); }
					 catch(LookaheadSuccess ) { 
					 // A LookaheadSuccess thrown inside the scan counts as a match. Any other
					 // exception is not caught and leaves the method, but the finally block still
					 // hands slot 78 and xla to jj_save first.
					 return true; } finally { jj_save(78, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_80(int xla) {
	// Every jj_2_N method repeats the same three steps: set the limit, reset the
	// cursors, run the scan. Only the scan routine and the jj_save slot differ.
	lookaheadLimit = xla; 
	// The check never assigns token itself, so after it returns the parser still stands on the
	// same token; only jj_scanpos and jj_lastpos are set here.
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOptionalKeyword221(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 79 is the method number 80 less one, and jj_save gets the same xla
					 // that was stored in lookaheadLimit, so the limit it records matches the one
					 // the scan ran with.
					 return true; } finally { jj_save(79, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_81(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanSpecRef returning true makes this check return false, and
								// returning false makes it return true; apart from these two, the
								// only outcomes are the caught LookaheadSuccess and an escaping
								// exception.
								try  { return !ScanSpecRef(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 80 is used by this check alone, so its record stays apart from those
					 // of its neighbours at 79 and 81.
					 return true; } finally { jj_save(80, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_82(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// A normal return from ScanExprRef is inverted; only a
								// LookaheadSuccess escaping from it skips that inversion and lands
								// in the catch, which answers true.
								try  { return !ScanExprRef(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 81 (82 − 1) is passed on both the try exit and the catch exit.
					 return true; } finally { jj_save(81, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_83(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanTableColumnB is the only routine this check runs, so its
								// inverted result is the whole answer.
								try  { return !ScanTableColumnB(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 82 is recorded after the return value has been computed, whichever
					 // branch produced it.
					 return true; } finally { jj_save(82, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_84(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// Scan routines for the same kind of alternative, such as the
								// ScanOracleObjectName routines, are separate methods. Each
								// jj_2_N check is tied to exactly one of them.
								try  { return !ScanOracleObjectNameH(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 83 goes with ScanOracleObjectNameH. The G, F, E, D, C and B routines
					 // in later checks get slots 84, 85, 87, 88, 91 and 92, and slots 86, 89 and
					 // 90 go to other routines in between.
					 return true; } finally { jj_save(83, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_85(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOracleObjectNameG answering false makes jj_2_85 return true;
								// slot 84 records this call.
								try  { return !ScanOracleObjectNameG(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(84, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_86(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// If token has not moved between calls, ScanOracleObjectNameF
								// starts from the same token as the G and H checks, because each
								// check resets the cursors to token itself.
								try  { return !ScanOracleObjectNameF(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(85, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_87(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanTypeTail(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 86 belongs to ScanTypeTail, which is why the ScanOracleObjectName
					 // slots jump from 85 to 87.
					 return true; } finally { jj_save(86, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_88(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOracleObjectNameE is inverted like the other name scans; its
								// check resumes the run at slot 87, after the gap at 86.
								try  { return !ScanOracleObjectNameE(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(87, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_89(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOracleObjectNameD(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 88 closes the D check; the next two slots, 89 and 90, go to the
					 // dotted-name routines.
					 return true; } finally { jj_save(88, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_90(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanDoubleDotName and ScanDotName (used by method 91)
								// are separate routines with their own slots, 89 and 90. They must
								// not be merged without renumbering the slots.
								try  { return !ScanDoubleDotName(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(89, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_91(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanDotName returning false makes jj_2_91 return true, which is
								// the same inversion as every other check.
								try  { return !ScanDotName(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 90 (91 − 1) follows directly on the 89 used by ScanDoubleDotName.
					 return true; } finally { jj_save(90, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_92(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOracleObjectNameC is tested from the freshly reset cursors;
								// a false from it makes the check answer true.
								try  { return !ScanOracleObjectNameC(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 91 is for the C routine, and B follows in the next check at 92.
					 return true; } finally { jj_save(91, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_93(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOracleObjectNameB(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(92, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_94(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanNameOptionalDotName answers true for no match, and the
								// negation turns that into false for the caller.
								try  { return !ScanNameOptionalDotName(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 93 is recorded with xla on every exit path, including an exception
					 // that is not caught here.
					 return true; } finally { jj_save(93, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_95(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanDotOptionalNames is the scan for jj_2_95, and its result is
								// inverted before the check returns.
								try  { return !ScanDotOptionalNames(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(94, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_96(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanValueAny is called once from the current token; the check
								// itself neither loops nor retries.
								try  { return !ScanValueAny(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 95 (96 − 1).
					 return true; } finally { jj_save(95, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_97(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// Whether this alternative matches is decided by
								// ScanQuotedIdentifierInSqlServer alone; the check adds only the
								// reset, the inversion and the catch.
								try  { return !ScanQuotedIdentifierInSqlServer(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(96, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_98(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// A false from ScanAs makes jj_2_98 return true, and a true from
								// it makes jj_2_98 return false.
								try  { return !ScanAs(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(97, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_99(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOperandChoice3 differs from ScanOperandChoice2, which
								// jj_2_147 runs into slot 146; this check records 98.
								try  { return !ScanOperandChoice3(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(98, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_100(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanEquals runs from token with lookaheadLimit equal to xla, so
								// a caller passing 1 and one passing 3 get the same reset and
								// differ only in the stored limit.
								try  { return !ScanEquals(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 99 is 100 − 1; from here on the method numbers have three digits, but
					 // the rule stays the same.
					 return true; } finally { jj_save(99, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_101(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanDoubleParen(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 100 belongs to jj_2_101, since the offset of one holds past the
					 // hundred mark.
					 return true; } finally { jj_save(100, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_102(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanIndexHintB is a different routine from ScanIndexHint, which
								// jj_2_124 runs into slot 123; this check uses slot 101.
								try  { return !ScanIndexHintB(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(101, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_103(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanIndexedItem is inverted like the rest, so false means the
								// alternative matches.
								try  { return !ScanIndexedItem(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(102, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_104(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanBracketedArgList(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(103, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_105(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanPrefixedOperand runs once per call, and a LookaheadSuccess
								// from it is treated as a match without its return value being
								// read.
								try  { return !ScanPrefixedOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(104, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_106(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanParenthesizedGroup(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 105 for ScanParenthesizedGroup.
					 return true; } finally { jj_save(105, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_107(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanPrimaryOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(106, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_108(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanTrailingOperand3(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(107, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_109(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanSequence109 carries the same number as its check, but the
								// slot stays one lower at 108.
								try  { return !ScanSequence109(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(108, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_110(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanSequence110 likewise pairs with slot 109, not 110.
								try  { return !ScanSequence110(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(109, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_111(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRule237Alt111 here and ScanRule237Alt112 in the next check
								// are separate routines tested by separate checks, with slots 110
								// and 111.
								try  { return !ScanRule237Alt111(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(110, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_112(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanRule237Alt112(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(111, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_113(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRule240Alt113 records into slot 112.
								try  { return !ScanRule240Alt113(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(112, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_114(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// Any repetition in ScanLoop114 happens inside that routine; the
								// check calls it a single time.
								try  { return !ScanLoop114(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(113, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_115(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanChoice115(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(114, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_116(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanChoice116 and ScanChoice115 in the check before are separate
								// scans with slots 115 and 114.
								try  { return !ScanChoice116(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(115, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_117(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanSequence117(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(116, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_118(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRule239Alt118 records into slot 117.
								try  { return !ScanRule239Alt118(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(117, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_119(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRule210Alt119 records into slot 118.
								try  { return !ScanRule210Alt119(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(118, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_120(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanSequence120(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(119, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_121(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanSequence121(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(120, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_122(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanChoice122 records into slot 121.
								try  { return !ScanChoice122(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(121, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_123(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanBooleanKeyword returning false makes this check answer true.
								try  { return !ScanBooleanKeyword(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(122, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_124(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanIndexHint records into slot 123, apart from ScanIndexHintB
								// at slot 101.
								try  { return !ScanIndexHint(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(123, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_125(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanTableHint records into slot 124 (125 − 1).
								try  { return !ScanTableHint(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(124, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_126(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOperandRequired(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(125, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_127(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOptionalClosing(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(126, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_128(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanBind is inverted like every scan here, and slot 127 records
								// the call.
								try  { return !ScanBind(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(127, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_129(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRepeatedPrefix runs once from token; any repetition it
								// checks for is inside the routine.
								try  { return !ScanRepeatedPrefix(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(128, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_130(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOptionalQualifier3(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(129, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_131(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanPrefixChoice(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(130, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_132(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanSubqueryOperand records into slot 131.
								try  { return !ScanSubqueryOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(131, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_133(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanNot is also run by jj_2_134 and jj_2_150. The three checks
								// reset the cursors the same way and differ in the slot they
								// record: 132 here, then 133 and 149.
								try  { return !ScanNot(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(132, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_134(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// This is the same routine with the same reset as jj_2_133; only
								// the slot passed to jj_save, 133 against 132, tells the two calls
								// apart.
								try  { return !ScanNot(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(133, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_135(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanAndOrOnOperand2 and ScanAndOrOnOperand, which jj_2_142 runs,
								// are separate routines with slots 134 and 141.
								try  { return !ScanAndOrOnOperand2(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(134, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_136(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanNestedExpression(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(135, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_137(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanParenOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(136, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_138(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanParenthesizedCall records into slot 137.
								try  { return !ScanParenthesizedCall(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(137, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_139(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanParenthesizedOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(138, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_140(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanCompoundOperand2 records into slot 139.
								try  { return !ScanCompoundOperand2(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(139, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_141(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanTermExpression(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(140, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_142(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanAndOrOnOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(141, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_143(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanRowNumConditionB records into slot 142.
								try  { return !ScanRowNumConditionB(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(142, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_144(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanAdditiveExpression(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(143, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_145(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanParenthesizedArgument(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(144, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_146(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanBracketedExpression(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(145, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_147(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOperandChoice2 records into slot 146, while its sibling
								// ScanOperandChoice3 uses 98.
								try  { return !ScanOperandChoice2(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(146, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_148(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanParenthesizedList4 records into slot 147;
								// ScanParenthesizedList5, run by jj_2_166, uses 165.
								try  { return !ScanParenthesizedList4(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(147, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_149(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanIdentifierTerm(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(148, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_150(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// This is the third check built on ScanNot; it records slot 149,
								// so the three ScanNot callers fill slots 132, 133 and 149.
								try  { return !ScanNot(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(149, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_151(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanExpressionAlternative2(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(150, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_152(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanPrior is also run by jj_2_160; this check records 151 and
								// that one records 159.
								try  { return !ScanPrior(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(151, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_153(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanTripleClause(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(152, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_154(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanSelectItem3 records into slot 153.
								try  { return !ScanSelectItem3(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(153, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_155(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanSelectOperand(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(154, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_156(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanCommaExpression2(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(155, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_157(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanOperatorChoiceOnce and ScanOperatorRepeat in the next check
								// are separate routines, with slots 156 and 157.
								try  { return !ScanOperatorChoiceOnce(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(156, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_158(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOperatorRepeat(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(157, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_159(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanArgumentOptional(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(158, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_160(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// This is the second use of ScanPrior, recorded in slot 159 rather
								// than 151.
								try  { return !ScanPrior(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(159, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_161(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanAsterisk returning false makes jj_2_161 return true.
								try  { return !ScanAsterisk(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(160, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_162(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanKeyword259Or7Or242 records into slot 161.
								try  { return !ScanKeyword259Or7Or242(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(161, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_163(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOperatorThenColumnList(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(162, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_164(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanDoubleKeyword440Alt and ScanDoubleKeyword440 in jj_2_165 are
								// tested separately, with slots 163 and 164.
								try  { return !ScanDoubleKeyword440Alt(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(163, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_165(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanDoubleKeyword440(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(164, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_166(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanParenthesizedList5(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(165, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_167(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanTrailingItem records into slot 166.
								try  { return !ScanTrailingItem(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(166, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_168(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// From jj_2_168 to jj_2_177 the routine carries the check's own
								// number, jj_3_168 here, while the slot is one lower at 167; keep
								// the two numbers apart when editing this run.
								try  { return !jj_3_168(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(167, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_169(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_169(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(168, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_170(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_170(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(169, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_171(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// jj_3_171 pairs with slot 170, not 171.
								try  { return !jj_3_171(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(170, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_172(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_172(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(171, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_173(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_173(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(172, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_174(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// jj_3_174 pairs with slot 173.
								try  { return !jj_3_174(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(173, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_175(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_175(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(174, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_176(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !jj_3_176(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(175, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_177(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// jj_3_177 and slot 176 end that run, and jj_2_178 goes back to a
								// named routine.
								try  { return !jj_3_177(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(176, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_178(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanToken39Or47Or48 records into slot 177.
								try  { return !ScanToken39Or47Or48(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(177, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_179(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOptionalGroup298Then445(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(178, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_180(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanOptionalToken449Or451Then450(); }
					 catch(LookaheadSuccess ) { 
					 // ScanOptionalToken449Or451Then450 records into slot 179; the next check runs
					 // a different routine, ScanOptionalToken449Then451, with slot 180.
					 return true; } finally { jj_save(179, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_181(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// Its slot is 180, in line with the method-minus-one rule.
								try  { return !ScanOptionalToken449Then451(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(180, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_182(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// LookaheadRule182 follows the same contract as the Scan routines:
								// true means no match, and it is negated here.
								try  { return !LookaheadRule182(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(181, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_183(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !LookaheadRule183(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(182, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_184(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// LookaheadGroupingSets184 records into slot 183.
								try  { return !LookaheadGroupingSets184(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(183, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_185(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !LookaheadRule185(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(184, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_186(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !LookaheadChoice186(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(185, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_187(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// LookaheadChoice187 and LookaheadChoice186 in the check before
								// are separate scans with slots 186 and 185.
								try  { return !LookaheadChoice187(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(186, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_188(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !LookaheadRule188(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(187, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_189(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanKeyword25Alt records into slot 188.
								try  { return !ScanKeyword25Alt(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(188, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_190(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !ScanThreePartSeq(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(189, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_191(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// ScanFourPartSeq and ScanThreePartSeq in the check before are
								// separate routines, with slots 190 and 189.
								try  { return !ScanFourPartSeq(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(190, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_192(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								try  { return !LookaheadSequence192(); }
					 catch(LookaheadSuccess ) { 
					 return true; } finally { jj_save(191, xla); }}

/// <summary><em>Internal</em> lookahead check. </summary>
  private bool jj_2_193(int xla) {
	lookaheadLimit = xla; 
	jj_lastpos = jj_scanpos = token;
								// LookaheadConvertCall193 is the last scan run in this range, and
								// its false result makes the check answer true.
								try  { return !LookaheadConvertCall193(); }
					 catch(LookaheadSuccess ) { 
					 // Slot 192 is the highest used here; together these checks fill slots 78
					 // through 192, which is 115 slots in all.
					 return true; } finally { jj_save(192, xla); }}
}
}
