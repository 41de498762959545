/*
 * Turns characters read from a JavaCharStream into Token objects, one per NextToken call.
 * NextToken first skips leading whitespace-like characters. It then calls
 * jjMoveStringLiteralDfa0_0, which switches on the first character. Single-character symbols
 * finish at once through jjStopAtPos, other symbols and letters pass bit masks of candidate
 * literals to the next literal step, and any other character goes straight to MatchTokenNfa. When
 * a literal path dies, jjStartNfa_0 asks jjStopStringLiteralDfa_0 where automaton matching should
 * resume. All of these methods read and write the shared fields curChar, jjmatchedKind and
 * jjmatchedPos, so one instance scans one token at a time.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.parser
{
	using System.IO;


/// <summary> Token Manager. </summary>
public partial class ALLSQLTokenManager : ALLSQLConstants
{
	
	/// <summary>
	/// Set debug output.
	/// </summary>
	virtual public System.IO.StreamWriter DebugStream
	{
		// Only a setter is provided, so the writer cannot be read back through this property; it
		// is kept in the public debugStream field.
		set
		{
			this.debugStream = value;
		}
		
	}
	/// <summary>
	/// Allocates the per-instance work arrays used while stepping the automaton; jjstateSet gets
	/// twice the length of jjrounds (340 against 170).
	/// </summary>
	private void  InitBlock()
	{
		jjrounds = new int[170];
		jjstateSet = new int[340];
	}
	public System.IO.StreamWriter debugStream;
	internal static long[] jjbitVec0;
	internal static long[] jjbitVec2;
	internal static int[] jjnextStates;
	public static System.String[] jjstrLiteralImages;
	public static System.String[] lexStateNames;
	/// <summary>
	/// Holds one bit per token kind, in the layout NextToken reads: word kind &gt;&gt; 6, bit kind
	/// &amp; 63. For example, kind 449 is word 7, bit 1, because 449 = 7 * 64 + 1.
	/// </summary>
	internal static long[] jjtoToken;
	internal static long[] jjtoSkip;
	/// <summary>
	/// Uses the same per-kind bit layout as jjtoToken. A set bit makes NextToken keep a match as a
	/// special token, attached to the next returned token instead of being returned itself.
	/// </summary>
	internal static long[] jjtoSpecial;

  /// <summary>
  /// Supplies every character. BeginToken starts a token, readChar advances, backup steps back, and
  /// GetImage gives the text consumed so far.
  /// </summary>
  protected internal JavaCharStream input_stream;
  private int[] jjrounds;
  private int[] jjstateSet;
  /// <summary>
  /// Holds the most recently read character, which the dispatch switch and the whitespace loop in
  /// NextToken test.
  /// </summary>
  protected internal char curChar;
  internal int jjnewStateCnt;
  internal int jjround;
  /// <summary>
  /// Gives the zero-based position, within the current token, of the last character of the best
  /// match recorded so far; NextToken resets it to 0 before each token.
  /// </summary>
  internal int jjmatchedPos;
  /// <summary>
  /// Gives the kind of the best match recorded so far. NextToken sets it to Int32.MaxValue before
  /// scanning, and that value means no match has been found.
  /// </summary>
  internal int jjmatchedKind;

  /// <summary>
  /// Called when fixed-literal matching fails at position pos while the kinds flagged in
  /// active0..active7 are still possible. It returns the automaton state from which general
  /// matching should resume, or -1 to stop. Each case tests its masks in a fixed order and returns
  /// at the first hit, so the order of the if statements decides the state when masks overlap. Some
  /// branches also record kind 419 as the best match so far, so a prefix that already forms a
  /// complete match is kept when the literal path ends.
  /// </summary>
  private int jjStopStringLiteralDfa_0(int pos, long active0, long active1, long active2, long active3, long active4, long active5, long active6, long active7)
  {
    // pos is the zero-based index of the last character the literal step accepted. Cases exist for
    // 0 through 20, and any larger value falls to default.
    switch (pos)
    {
      
      case 0: 
        if ((active6 & 288230376151711744L) != (long) (0L) || (active7 & 1024L) != (long) (0L))
          return (3);
        if ((active0 & 18014398509481984L) != (long) (0L))
          return (170);
        // At position 0 this branch sets jjmatchedKind but leaves jjmatchedPos alone, since
        // NextToken has just reset it to 0.
        if ((active0 & -1180435683580838016L) != (long) (0L) || (active1 & -549755813889L) != (long) (0L) || (active2 & -35218735759361L) != (long) (0L) || (active3 & -8796093022209L) != (long) (0L) || (active4 & -1159676906740678657L) != (long) (0L) || (active5 & -576522328516657155L) != (long) (0L) || (active6 & 17177771992L) != (long) (0L))
          {
            jjmatchedKind = 419;
            return (171);
          }
        if ((active6 & 18014398509481984L) != (long) (0L))
          return (0);
        if ((active6 & 9007199254740992L) != (long) (0L))
          return (172);
        if ((active0 & 1153414085816090624L) != (long) (0L) || (active1 & 549755813888L) != (long) (0L) || (active2 & 35218735759360L) != (long) (0L) || (active3 & 8796093022208L) != (long) (0L) || (active4 & 1159676906740678656L) != (long) (0L) || (active5 & 576522328516657154L) != (long) (0L) || (active6 & 2097191L) != (long) (0L))
          {
            jjmatchedKind = 419;
            return (33);
          }
        if ((active6 & 4503599627370496L) != (long) (0L))
          return (18);
        if ((active6 & 17179869184L) != (long) (0L))
          return (13);
        if ((active6 & long.MinValue) != (long) (0L))
          return (173);
        return (-1);

      case 1: 
        if ((active7 & 1024L) != (long) (0L))
          return (4);
        if ((active0 & -31105080871104640L) != (long) (0L) || (active1 & -824705024001L) != (long) (0L) || (active2 & -35437428737L) != (long) (0L) || (active3 & -2378085323352571905L) != (long) (0L) || (active4 & -1177867575002955857L) != (long) (0L) || (active5 & -1073025974274L) != (long) (0L) || (active6 & 13958643711L) != (long) (0L))
          {
            // Kind 419 is written at position 1 only when the recorded match does not already end
            // there; if jjmatchedPos is already 1, the earlier kind is kept.
            if (jjmatchedPos != 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (171);
          }
        // These candidates resume at state 171 without claiming a match, so jjmatchedKind and
        // jjmatchedPos keep their earlier values.
        if ((active0 & 4083483106357248L) != (long) (0L) || (active1 & 824705024000L) != (long) (0L) || (active2 & 35437428736L) != (long) (0L) || (active3 & 2378085323352571904L) != (long) (0L) || (active4 & 1177867575002955856L) != (long) (0L) || (active5 & 1073025974273L) != (long) (0L) || (active6 & 3221225472L) != (long) (0L))
          return (171);
        return (-1);

      case 2: 
        if ((active0 & 144257032055170432L) != (long) (0L) || (active1 & -9222104643541139196L) != (long) (0L) || (active2 & 1126484156612608L) != (long) (0L) || (active3 & -8860656236543016960L) != (long) (0L) || (active4 & 69810061320L) != (long) (0L) || (active5 & 62637803077632L) != (long) (0L) || (active6 & 3221880832L) != (long) (0L))
          return (171);
        // A hit on this active1 bit only guarantees a match at least one character long. If
        // jjmatchedPos is 0, kind 419 is recorded ending at position 1, and -1 ends automaton
        // matching; a match already at 1 or beyond is left as is. Example: pos 2 with jjmatchedPos
        // 0 gives jjmatchedKind 419, jjmatchedPos 1, result -1.
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        // The broadest mask for this position resumes at state 171 and records kind 419 ending at
        // pos, unless a match ending at pos is already recorded.
        if ((active0 & -172968201234691584L) != (long) (0L) || (active1 & 9219852568849547003L) != (long) (0L) || (active2 & -1126485230354433L) != (long) (0L) || (active3 & 8860656236543016959L) != (long) (0L) || (active4 & -35254182182937L) != (long) (0L) || (active5 & -62642098044929L) != (long) (0L) || (active6 & 13957988351L) != (long) (0L))
          {
            if (jjmatchedPos != 2)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 2;
              }
            return (171);
          }
        return (-1);

      case 3: 
        if ((active0 & 6341383843848683520L) != (long) (0L) || (active1 & 2450081480605193274L) != (long) (0L) || (active2 & -6912356924930248416L) != (long) (0L) || (active3 & 5782059129942048768L) != (long) (0L) || (active4 & -8791021249946845055L) != (long) (0L) || (active5 & -8065102490510022654L) != (long) (0L) || (active6 & 72376968L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active0 & -6514350943424263680L) != (long) (0L) || (active1 & -2452334173776270655L) != (long) (0L) || (active2 & 6912356923856506591L) != (long) (0L) || (active3 & 3153047312029188095L) != (long) (0L) || (active4 & 8790986065574723430L) != (long) (0L) || (active5 & 8065083863236859901L) != (long) (0L) || (active6 & 17106836855L) != (long) (0L))
          {
            if (jjmatchedPos != 3)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 3;
              }
            return (171);
          }
        // A hit on this mask resumes at state 17 instead of 171 and records no match.
        if ((active5 & 962072674304L) != (long) (0L))
          return (17);
        return (-1);

      case 4: 
        if ((active0 & -6228407568638328320L) != (long) (0L) || (active1 & -7784490579438392701L) != (long) (0L) || (active2 & -2671305437647880481L) != (long) (0L) || (active3 & 90861248916225535L) != (long) (0L) || (active4 & 1801403725642496992L) != (long) (0L) || (active5 & -1160406933061519619L) != (long) (0L) || (active6 & 8518744534L) != (long) (0L))
          {
            if (jjmatchedPos != 4)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 4;
              }
            return (171);
          }
        if ((active0 & 290521775563999232L) != (long) (0L) || (active1 & 5476377146890944576L) != (long) (0L) || (active2 & 360325509025906688L) != (long) (0L) || (active3 & 3062749013334819328L) != (long) (0L) || (active4 & 6989586737978737670L) != (long) (0L) || (active5 & 2400234420322560L) != (long) (0L) || (active6 & 8592294945L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        // At position 4 a hit on this active0 mask also resumes at state 17, after the state-171
        // and fallback tests above have missed.
        if ((active0 & 26388279066624L) != (long) (0L))
          return (17);
        return (-1);

      case 5: 
        if ((active0 & 72057938047664128L) != (long) (0L) || (active1 & 1266074501280563840L) != (long) (0L) || (active2 & 1145184377145869L) != (long) (0L) || (active3 & 18225509038161928L) != (long) (0L) || (active4 & 4646536138990112L) != (long) (0L) || (active5 & 45044792367776000L) != (long) (0L) || (active6 & 536903696L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active5 & 6597069766656L) != (long) (0L))
          return (17);
        if ((active0 & -6300430322313903616L) != (long) (0L) || (active1 & -8474104328415533053L) != (long) (0L) || (active2 & -2672450622025009966L) != (long) (0L) || (active3 & 72635740414935031L) != (long) (0L) || (active4 & 1796757198093441472L) != (long) (0L) || (active5 & -1205451725429295363L) != (long) (0L) || (active6 & 7981840838L) != (long) (0L))
          {
            if (jjmatchedPos != 5)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 5;
              }
            return (171);
          }
        return (-1);

      case 6: 
        if ((active0 & -9187237684567784960L) != (long) (0L) || (active1 & 720575952224002048L) != (long) (0L) || (active2 & -4447159494345744230L) != (long) (0L) || (active3 & 1176842289154L) != (long) (0L) || (active4 & 9359199228938240L) != (long) (0L) || (active5 & 7206146469467001345L) != (long) (0L) || (active6 & 134217792L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active0 & 2886807362253881344L) != (long) (0L) || (active1 & -9189613731058743293L) != (long) (0L) || (active2 & 1774708872320734272L) != (long) (0L) || (active3 & 72634563573694453L) != (long) (0L) || (active4 & 1787400197887758784L) != (long) (0L) || (active5 & -8411598194896296708L) != (long) (0L) || (active6 & 7847623046L) != (long) (0L))
          {
            if (jjmatchedPos != 6)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 6;
              }
            return (171);
          }
        return (-1);

      case 7: 
        if ((active0 & 2149580800L) != (long) (0L) || (active1 & 33576886377449473L) != (long) (0L) || (active2 & 576469892164304960L) != (long) (0L) || (active3 & 72629340353930740L) != (long) (0L) || (active4 & 1155770350152188096L) != (long) (0L) || (active5 & -9132174135453572036L) != (long) (0L) || (active6 & 7793086720L) != (long) (0L))
          {
            if (jjmatchedPos != 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (171);
          }
        if ((active0 & 2886807362251784192L) != (long) (0L) || (active1 & -9223190617436192766L) != (long) (0L) || (active2 & 1198238980156429312L) != (long) (0L) || (active3 & 5223219763713L) != (long) (0L) || (active4 & 631629847739764992L) != (long) (0L) || (active5 & 720575940557537472L) != (long) (0L) || (active6 & 54536326L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active5 & 4611686018427387904L) != (long) (0L))
          return (17);
        return (-1);

      case 8: 
        // From position 8 on, a hit on these active6 bits makes sure a match reaching at least
        // position 7 is recorded. Example: pos 8 with jjmatchedPos 3 sets kind 419 and
        // jjmatchedPos 7, then returns -1 so no further automaton matching is tried.
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active1 & 4573968371613696L) != (long) (0L) || (active2 & 576461095934377984L) != (long) (0L) || (active3 & 72620544259792896L) != (long) (0L) || (active4 & 1101663305728L) != (long) (0L) || (active5 & -9133300044290326448L) != (long) (0L) || (active6 & 65536L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        // A hit on bit 4 of active6 at position 8 resumes at state 17.
        if ((active6 & 4L) != (long) (0L))
          return (17);
        if ((active0 & 2149580800L) != (long) (0L) || (active1 & 29008415563974657L) != (long) (0L) || (active2 & 8796229926976L) != (long) (0L) || (active3 & 8796094662132L) != (long) (0L) || (active4 & 1155769248488882368L) != (long) (0L) || (active5 & 1125908836754476L) != (long) (0L) || (active6 & 4571795712L) != (long) (0L))
          {
            if (jjmatchedPos != 8)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 8;
              }
            return (171);
          }
        return (-1);

      case 9: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active0 & 2097152L) != (long) (0L) || (active1 & 287309825L) != (long) (0L) || (active2 & 136380480L) != (long) (0L) || (active3 & 8796093612032L) != (long) (0L) || (active4 & 1155745059224682496L) != (long) (0L) || (active5 & 1125908836646924L) != (long) (0L) || (active6 & 276828160L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 29008415276664832L) != (long) (0L) || (active2 & 8796127100928L) != (long) (0L) || (active3 & 1050100L) != (long) (0L) || (active4 & 24189264199872L) != (long) (0L) || (active5 & 107552L) != (long) (0L) || (active6 & 4294967552L) != (long) (0L))
          {
            if (jjmatchedPos != 9)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 9;
              }
            return (171);
          }
        return (-1);

      case 10: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        // From position 10 onward these branches set kind 419 and jjmatchedPos to pos without the
        // guard used at shorter positions, so they replace any match already recorded at this
        // position.
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 19719741044164608L) != (long) (0L) || (active2 & 8796127100928L) != (long) (0L) || (active3 & 1050100L) != (long) (0L) || (active4 & 32985357222080L) != (long) (0L) || (active5 & 106496L) != (long) (0L) || (active6 & 4294967552L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 10;
            return (171);
          }
        // These candidates continue at state 171 without changing the recorded match.
        if ((active1 & 9288674232500224L) != (long) (0L) || (active5 & 8589935648L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        return (-1);

      case 11: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        // This test comes before the fallback test and returns state 171 with no match recorded,
        // so a kind in both masks takes this path.
        if ((active1 & 18027592649017344L) != (long) (0L) || (active2 & 8796127100928L) != (long) (0L) || (active3 & 16L) != (long) (0L) || (active4 & 8388672L) != (long) (0L) || (active5 & 8192L) != (long) (0L) || (active6 & 4294967296L) != (long) (0L))
          return (171);
        if ((active1 & 2251799813685248L) != (long) (0L))
          {
            if (jjmatchedPos < 1)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 1;
              }
            return (-1);
          }
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 1692148395147264L) != (long) (0L) || (active3 & 1050084L) != (long) (0L) || (active4 & 32985348833408L) != (long) (0L) || (active5 & 98304L) != (long) (0L) || (active6 & 256L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 11;
            return (171);
          }
        return (-1);

      case 12: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active1 & 1125899906842624L) != (long) (0L) || (active3 & 132L) != (long) (0L) || (active4 & 4398046511104L) != (long) (0L) || (active6 & 256L) != (long) (0L))
          return (171);
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 566248488304640L) != (long) (0L) || (active3 & 1049952L) != (long) (0L) || (active4 & 28587302322304L) != (long) (0L) || (active5 & 98304L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 12;
            return (171);
          }
        return (-1);

      case 13: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 1099511627776L) != (long) (0L) || (active3 & 1049664L) != (long) (0L) || (active4 & 8796093022208L) != (long) (0L) || (active5 & 98304L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 13;
            return (171);
          }
        // At position 13 the recording branch comes before the plain state-171 test, the reverse
        // of position 12.
        if ((active1 & 565148976676864L) != (long) (0L) || (active3 & 288L) != (long) (0L) || (active4 & 19791209300096L) != (long) (0L))
          return (171);
        return (-1);

      case 14: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active3 & 1024L) != (long) (0L) || (active5 & 32768L) != (long) (0L))
          return (171);
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 1099511627776L) != (long) (0L) || (active3 & 1048640L) != (long) (0L) || (active4 & 8796093022208L) != (long) (0L) || (active5 & 65536L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 14;
            return (171);
          }
        return (-1);

      case 15: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active3 & 1048640L) != (long) (0L))
          return (171);
        if ((active0 & 2147483648L) != (long) (0L) || (active1 & 1099511627776L) != (long) (0L) || (active4 & 8796093022208L) != (long) (0L) || (active5 & 65536L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 15;
            return (171);
          }
        return (-1);

      case 16: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active0 & 2147483648L) != (long) (0L) || (active4 & 8796093022208L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 16;
            return (171);
          }
        if ((active1 & 1099511627776L) != (long) (0L) || (active5 & 65536L) != (long) (0L))
          return (171);
        return (-1);

      case 17: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        // At position 17 a hit on this active0 bit only resumes at state 171, while at positions
        // 11 to 16 it also records kind 419.
        if ((active0 & 2147483648L) != (long) (0L))
          return (171);
        if ((active4 & 8796093022208L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 17;
            return (171);
          }
        return (-1);

      case 18: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active4 & 8796093022208L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 18;
            return (171);
          }
        return (-1);

      case 19: 
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        if ((active4 & 8796093022208L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 19;
            return (171);
          }
        return (-1);

      // At position 20 the active4 test runs before the active6 test, so it wins when both masks
      // hit.
      case 20: 
        if ((active4 & 8796093022208L) != (long) (0L))
          {
            jjmatchedKind = 419;
            jjmatchedPos = 20;
            return (171);
          }
        if ((active6 & 3221225472L) != (long) (0L))
          {
            if (jjmatchedPos < 7)
              {
                jjmatchedKind = 419;
                jjmatchedPos = 7;
              }
            return (-1);
          }
        return (-1);

      // No literal is tracked past position 20, so the automaton gets no state to resume from.
      default: 
        return (-1);

    }
  }
  /// <summary>
  /// Bridges literal matching and automaton matching. The state chosen by jjStopStringLiteralDfa_0,
  /// which may be -1, goes to MatchTokenNfa with pos + 1 characters already consumed, and
  /// MatchTokenNfa's result is returned unchanged.
  /// </summary>
  private int jjStartNfa_0(int pos, long active0, long active1, long active2, long active3, long active4, long active5, long active6, long active7)
  {
    return MatchTokenNfa(jjStopStringLiteralDfa_0(pos,active0,active1,active2,active3,active4,active5,active6,active7), pos + 1);
  }
  /// <summary>
  /// Ends a token whose length is already known. It records kind and end position and returns pos +
  /// 1, the count of characters consumed. Example: '(' at position 0 records kind 434 and returns
  /// 1.
  /// </summary>
  private int jjStopAtPos(int pos, int kind)
  {
    jjmatchedKind = kind;
    jjmatchedPos = pos;
    return pos + 1;
  }
  /// <summary>
  /// Records kind as a match ending at pos, then reads one more character so MatchTokenNfa can try
  /// a longer match starting from state.
  /// </summary>
  private int jjStartNfaWithStates_0(int pos, int kind, int state)
  {
    jjmatchedKind = kind;
    jjmatchedPos = pos;
    // If this read throws IOException, the match recorded just above stands and pos + 1 is
    // returned, so a symbol at the very end of input still yields a token. Other exception types
    // are not caught here.
    try { curChar = input_stream.readChar(); }
    catch(System.IO.IOException e) { return pos + 1; }
    // The next character sits at index pos + 1, which is where automaton matching continues.
    return MatchTokenNfa(state, pos + 1);
  }
  /// <summary>
  /// Dispatches on the first character of a token and returns the count of characters consumed,
  /// which NextToken compares with jjmatchedPos. Upper- and lower-case forms of each letter share a
  /// branch, so the first letter of a literal is matched without regard to case.
  /// </summary>
  private int jjMoveStringLiteralDfa0_0()
  {
    switch(curChar)
    {
      
      // The kind is recorded before longer literals are tried, so if the second character does not
      // extend the symbol, the lone '!' remains a match. Only active7 bits are passed on.
      case '!': 
        jjmatchedKind = 449;
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 0L, 0L, 0L, 0L, 192L);
      
      case '%': 
        return jjStopAtPos(0, 441);
      
      // '&', '-', '.', '@' and '[' are complete tokens alone, but the automaton may still extend
      // them, each from its own start state.
      case '&': 
        return jjStartNfaWithStates_0(0, 418, 13);
      
      case '(': 
        return jjStopAtPos(0, 434);
      
      case ')': 
        return jjStopAtPos(0, 435);
      
      // Both an active6 and an active7 bit stay possible after '*', with kind 439 kept as the
      // fallback.
      case '*': 
        jjmatchedKind = 439;
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 0L, 0L, 0L, 576460752303423488L, 2048L);
      
      case '+': 
        return jjStopAtPos(0, 53);
      
      case ',': 
        return jjStopAtPos(0, 19);
      
      case '-': 
        return jjStartNfaWithStates_0(0, 438, 0);
      
      case '.': 
        return jjStartNfaWithStates_0(0, 437, 172);
      
      case '/': 
        jjmatchedKind = 442;
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 0L, 0L, 0L, 0L, 1024L);
      
      // ':' records no kind first, so a lone ':' becomes a token only if the literal step or the
      // automaton finds one.
      case ':': 
        return jjMoveStringLiteralDfa1_0(0x40000000000000L, 0L, 0L, 0L, 0L, 0L, 0L, 0L);
      
      case '<': 
        return jjStopAtPos(0, 451);
      
      case '=': 
        return jjStopAtPos(0, 445);
      
      case '>': 
        return jjStopAtPos(0, 450);
      
      case '@': 
        return jjStartNfaWithStates_0(0, 436, 18);
      
      case '[': 
        return jjStartNfaWithStates_0(0, 447, 173);
      
      case ']': 
        return jjStopAtPos(0, 448);
      
      case '^': 
        jjmatchedKind = 444;
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 0L, 0L, 0L, 0L, 16L);
      
      // Each letter passes eight masks naming the literals that still fit. An all-zero word means
      // no candidate of that group begins with this letter.
      case 'A': 
      case 'a': 
        return jjMoveStringLiteralDfa1_0(16256L, -4608167581216276480L, 0L, 137438953728L, 68719485064L, 16384L, 0L, 0L);
      
      case 'B': 
      case 'b': 
        return jjMoveStringLiteralDfa1_0(34359754752L, 536870912L, 289919243191844865L, 0L, 2305843284091600896L, 36873221949096960L, 537297408L, 0L);
      
      case 'C': 
      case 'c': 
        return jjMoveStringLiteralDfa1_0(3637248L, 148618823136706560L, 1152925902653358110L, 576461851832369664L, 1477743900377120L, -8070450523121123328L, 8L, 0L);
      
      case 'D': 
      case 'd': 
        return jjMoveStringLiteralDfa1_0(576460752366338048L, 1189056060900507648L, 480L, 136578051L, 4398046511104L, 9077567999049728L, 144L, 0L);
      
      case 'E': 
      case 'e': 
        return jjMoveStringLiteralDfa1_0(2080374784L, 72066390164504576L, 3584L, 4574793005268992L, 0L, 0L, 67108864L, 0L);
      
      case 'F': 
      case 'f': 
        return jjMoveStringLiteralDfa1_0(2305843024246079488L, 275012124673L, 4503599627374592L, 1188952500649066496L, 151060480L, 148434069749952L, 0L, 0L);
      
      case 'G': 
      case 'g': 
        return jjMoveStringLiteralDfa1_0(17179869184L, 8454144L, 0L, 536870912L, 35184372089344L, 256L, 0L, 0L);
      
      case 'H': 
      case 'h': 
        return jjMoveStringLiteralDfa1_0(68719476736L, 0L, 8192L, 4398046511108L, -9223372036854644736L, 0L, 0L, 0L);
      
      case 'I': 
      case 'i': 
        return jjMoveStringLiteralDfa1_0(2061584302080L, 567348067041280L, 576460752303439872L, 2377900603251621896L, 18016601828753408L, 1069463896065L, 3221226496L, 0L);
      
      case 'J': 
      case 'j': 
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 4611686018427387904L, 0L, 0L, 0L, 0L);
      
      case 'K': 
      case 'k': 
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, long.MinValue, 0L, 2048L, 0L, 0L);
      
      case 'L': 
      case 'l': 
        return jjMoveStringLiteralDfa1_0(32985348833280L, 17592186044444L, 211106232532992L, 281479271677968L, 144115189149598721L, 17179869184L, 4218880L, 0L);
      
      case 'M': 
      case 'm': 
        return jjMoveStringLiteralDfa1_0(-9223336852482686976L, 864692227966765056L, 229376L, 144115188075862016L, 36028797086072832L, 74309394019385356L, 8598327296L, 0L);
      
      case 'N': 
      case 'n': 
        return jjMoveStringLiteralDfa1_0(1153414085816090624L, 549755813888L, 35218735759360L, 8796093022208L, 1159676906740678656L, 576522328516657154L, 2097191L, 0L);
      
      case 'O': 
      case 'o': 
        return jjMoveStringLiteralDfa1_0(3940649673949184L, 4202498L, 29360128L, 18155138149515264L, 140737488355410L, 512L, 0L, 0L);
      
      case 'P': 
      case 'p': 
        return jjMoveStringLiteralDfa1_0(0L, 4311744512L, 36029003210948608L, 8589975552L, 576461851817937152L, 18014398509482016L, 0L, 0L);
      
      case 'Q': 
      case 'q': 
        return jjMoveStringLiteralDfa1_0(0L, 0L, 72057594037927936L, 0L, 0L, 0L, 0L, 0L);
      
      case 'R': 
      case 'r': 
        return jjMoveStringLiteralDfa1_0(36028797018963968L, 2199023255552L, 4767061030406717440L, 299506967406247936L, 4692750811753615360L, 4503599627931648L, 524288L, 0L);
      
      case 'S': 
      case 's': 
        return jjMoveStringLiteralDfa1_0(4832362400168542208L, 2324138910617174016L, 18026493942693888L, 1125900981764320L, 589389772095488L, 145241087991087104L, 4294967552L, 0L);
      
      case 'T': 
      case 't': 
        return jjMoveStringLiteralDfa1_0(288230376151711744L, 270008352L, 281482492903424L, 598151815757824L, 288230934497460224L, 288230376151719936L, 17827840L, 0L);
      
      case 'U': 
      case 'u': 
        return jjMoveStringLiteralDfa1_0(0L, 9007199254741440L, 17600775979008L, 0L, 137438953476L, 16L, 436207616L, 0L);
      
      case 'V': 
      case 'v': 
        return jjMoveStringLiteralDfa1_0(0L, 1536L, 0L, 0L, 0L, 6917529027643179008L, 65600L, 0L);
      
      case 'W': 
      case 'w': 
        return jjMoveStringLiteralDfa1_0(0L, 315392L, -6917529027641081856L, 0L, 0L, 0L, 0L, 0L);
      
      case 'X': 
      case 'x': 
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 103079215104L, 0L, 0L, 0L, 0L);
      
      case 'Z': 
      case 'z': 
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 67108864L, 0L, 0L, 0L, 0L);
      
      case '{': 
        return jjStopAtPos(0, 456);
      
      case '|': 
        return jjStopAtPos(0, 440);
      
      case '}': 
        return jjStopAtPos(0, 457);
      
      case '~': 
        jjmatchedKind = 446;
        return jjMoveStringLiteralDfa1_0(0L, 0L, 0L, 0L, 0L, 0L, 0L, 32L);
      
      // Characters with no case here, including digits, quotes and the letters 'Y' and 'y', skip
      // literal matching and start the automaton at state 2 with nothing consumed.
      default: 
        return MatchTokenNfa(2, 0);
      
    }
  }
  /// <summary>
  /// Returns the next token to the parser. Skipped matches are dropped, and special matches are
  /// chained and attached to the returned token through specialToken. A TokenMgrError is thrown
  /// when no kind matches at the current position.
  /// </summary>
  public virtual Token NextToken
  {
    get
    {
      Token t;
      // Holds the most recent special token of the current run; each new special links back to it
      // and it links forward to the new one.
      Token specialToken = null;
      
      int curPos = 0;
      
				do 
				{
					try
					{
						// Failure to begin a token is taken as end of input. A kind 0 token is
						// returned, and any pending special tokens are attached to it. IOException
						// and every other exception are treated the same way.
						curChar = input_stream.BeginToken();
					}
					catch (System.IO.IOException e)
					{
						jjmatchedKind = 0;
						t = jjFillToken();
						t.specialToken = specialToken;
						return t;
					}
					catch (System.Exception e)
					{
						jjmatchedKind = 0;
						t = jjFillToken();
						t.specialToken = specialToken;
						return t;						
					}
					try
					{
						input_stream.backup(0);
						// Characters at or below code 32 whose bit is set in this mask are
						// consumed before the token starts. Each one restarts the token through
						// BeginToken, so the whitespace never becomes part of the token text.
						while (curChar <= 32 && (0x100002600L & (1L << (int) curChar)) != 0L)
							curChar = (char) input_stream.BeginToken();
					}
					catch (System.IO.IOException e1)
					{
						// An exception while skipping restarts the outer loop, so BeginToken is
						// tried again and its failure path produces the end token.
						continue;
					}
          catch (System.Exception e)
          {
						continue;
					}
					// The sentinel lets the test below tell whether any branch of the dispatch
					// recorded a match.
					jjmatchedKind = System.Int32.MaxValue;
					jjmatchedPos = 0;
					curPos = jjMoveStringLiteralDfa0_0();
					if (jjmatchedKind != System.Int32.MaxValue)
					{
						// Gives back characters read past the end of the best match. Example:
						// curPos 5 with jjmatchedPos 2 backs up 5 - 2 - 1 = 2 characters, leaving
						// a three-character token.
						if (jjmatchedPos + 1 < curPos)
							input_stream.backup(curPos - jjmatchedPos - 1);
						// Kind bits in jjtoToken mark matches that are returned to the parser,
						// with the pending special chain attached.
						if ((jjtoToken[jjmatchedKind >> 6] & (1L << (jjmatchedKind & unchecked((int) 0x3f)))) != 0L)
						{
							t = jjFillToken();
							t.specialToken = specialToken;
							return t;
						}
						else
						{
							// A special match is kept: the first one starts the chain, and each
							// later one points back to the previous one, which gets a forward next
							// link to it.
							if ((jjtoSpecial[jjmatchedKind >> 6] & (1L << (jjmatchedKind & unchecked((int) 0x3f)))) != 0L)
							{
								t = jjFillToken();
								
								if (specialToken == null)
									specialToken = t;
								else
								{
									t.specialToken = specialToken;
									specialToken = (specialToken.next = t);
								}
							}
							// Both special and skipped matches loop back to scan the next token.
							// Skipped matches are not recorded anywhere.
							continue;
						}
					}
					// No match was recorded, so the error is reported at the stream's current end
					// position.
					int error_line = input_stream.EndLine;
					int error_column = input_stream.EndColumn;
					System.String error_after = null;
					bool EOFSeen = false;
					try
					{
            // Probes for one more character only to find out whether input has run out; the backup
            // puts the stream back in place.
            input_stream.readChar(); input_stream.backup(1);
					}
					catch (System.IO.IOException e)
					{
						EOFSeen = true;
						// At end of input, the text before the offending character is reported
						// only when more than one character was consumed. A newline or carriage
						// return as the last character moves the reported position to column 0 of
						// the next line.
						error_after = curPos <= 1?"":input_stream.GetImage();
						if (curChar == '\n' || curChar == '\r')
						{
							error_line++;
							error_column = 0;
						}
						else
							error_column++;
					}
          catch (System.Exception e)
          {
            EOFSeen = true;
            error_after = curPos <= 1?"":input_stream.GetImage();
            if (curChar == '\n' || curChar == '\r')
            {
              error_line++;
              error_column = 0;
            }
            else
              error_column++;
					}
					// When input continues, the stream steps back once more before the consumed
					// text is captured for the message.
					if (!EOFSeen)
					{
						input_stream.backup(1);
						error_after = curPos <= 1?"":input_stream.GetImage();
					}					
					// Reports whether end of input was reached, the lexical state, the position,
					// the preceding text and the offending character.
					throw new TokenMgrError(EOFSeen, curLexState, error_line, error_column, error_after, curChar, TokenMgrError.LEXICAL_ERROR);
				}
				while(true);
      
    }
    
  }
}
}
