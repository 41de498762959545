/*
 * Parses one SQL statement from a token stream into a tree of statement objects, by recursive
 * descent. CompilationUnit looks at the kind of the next token, sometimes backed by a multi-token
 * jj_2_N lookahead check, and hands off to a rule method such as AnalyzeStatement or
 * InsertQueryStatement. Each rule consumes tokens and fills the fields of the object it builds.
 * All rules share the current token, the cached next-token kind in jj_ntk_Renamed_Field and the
 * jj_gen counter: NextToken advances the token and resets the cache, and each default branch
 * stores jj_gen into choiceGenerations. Special tokens chained to the current token can be
 * gathered into a CommentClass object and attached to a parsed part through the write-only
 * CommentClass property.
 */
using System.Collections;
using com.zenvatix.swissqlapi.sql.functions;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.sql.statement.insert;
using com.zenvatix.swissqlapi.sql.statement.misc;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;

namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL:ALLSQLConstants
	{
		static bool rownumflag = false;
		/// <summary>
		/// Table exposed through ObjectNames; CompilationUnit swaps in a new empty table at the
		/// start of every parse.
		/// </summary>
		Hashtable objectNames;
		/// <summary>
		/// Source of new tokens; NextToken only asks it for one when the current token has no next
		/// link yet.
		/// </summary>
		public ALLSQLTokenManager token_source;
		internal JavaCharStream jj_input_stream;
		/// <summary>
		/// Current token; NextToken moves it forward along the next links before falling back to
		/// token_source.
		/// </summary>
		public Token token;
		public Token PeekToken;
		/// <summary>
		/// Cached kind of the next token. NextToken sets it to -1 after each advance, and every
		/// switch in the rules reads it directly unless it holds -1, in which case jj_ntk() is
		/// called instead.
		/// </summary>
		private int jj_ntk_Renamed_Field;
		private Token jj_scanpos;
		private Token jj_lastpos;
		private int lookaheadLimit;
		private bool semanticLookahead;
		/// <summary>
		/// Counter incremented once per NextToken call; default branches copy it into
		/// choiceGenerations, so each slot holds the generation at which that choice last fell to
		/// its default.
		/// </summary>
		private int jj_gen;
		/// <summary>
		/// One slot per choice point, indexed by the constants written in the rules (0 to 28 in the
		/// rules here); InitBlock sizes it to 846, so any new index must stay below that.
		/// </summary>
		private int[] choiceGenerations;
		/// <summary>
		/// Fifteen static int tables, jj_la1_0 through jj_la1_14, each filled once by the static
		/// constructor.
		/// </summary>
		private static int[] jj_la1_0_Renamed_Field;
		private static int[] jj_la1_1_Renamed_Field;
		private static int[] jj_la1_2_Renamed_Field;
		private static int[] jj_la1_3_Renamed_Field;
		private static int[] jj_la1_4_Renamed_Field;
		private static int[] jj_la1_5_Renamed_Field;
		private static int[] jj_la1_6_Renamed_Field;
		private static int[] jj_la1_7_Renamed_Field;
		private static int[] jj_la1_8_Renamed_Field;
		private static int[] jj_la1_9_Renamed_Field;
		private static int[] jj_la1_10_Renamed_Field;
		private static int[] jj_la1_11_Renamed_Field;
		private static int[] jj_la1_12_Renamed_Field;
		private static int[] jj_la1_13_Renamed_Field;
		private static int[] jj_la1_14_Renamed_Field;
		private JJCalls[] LookaheadCalls;
		private LookaheadSuccess lookaheadSuccess;
		private ArrayList jj_expentries;
		private int[] jj_expentry;
		private int[] jj_lasttokens;
		private int jj_endpos;

		/// <summary>
		/// Allocates the per-instance containers with fixed sizes. The rules write into
		/// choiceGenerations by index, so this must run before any rule method; otherwise the first
		/// default branch throws a NullReferenceException on the null array.
		/// </summary>
		private void InitBlock()
		{
			objectNames = new Hashtable();
			choiceGenerations = new int[846];
			LookaheadCalls = new JJCalls[368];
			lookaheadSuccess = new LookaheadSuccess();
			jj_expentries = new ArrayList();
			jj_lasttokens = new int[100];
		}

		/// <summary>
		/// Runs once for the type and calls each of the fifteen table-filling methods in order, so
		/// every jj_la1 table is filled before an instance's rules run.
		/// </summary>
		static ALLSQL()
		{
			jj_la1_0();
			jj_la1_1();
			jj_la1_2();
			jj_la1_3();
			jj_la1_4();
			jj_la1_5();
			jj_la1_6();
			jj_la1_7();
			jj_la1_8();
			jj_la1_9();
			jj_la1_10();
			jj_la1_11();
			jj_la1_12();
			jj_la1_13();
			jj_la1_14();
		}
		
        /// <summary>
        /// Returns the live table reference. CompilationUnit replaces objectNames on every call, so
        /// a reference taken before a parse does not see that parse's entries.
        /// </summary>
        public virtual Hashtable ObjectNames {
            get { return objectNames; }
        }
		
        /// <summary>
        /// Write-only: assigning a parsed object collects the special tokens hanging off
        /// getToken(0) and attaches them as a CommentClass. Nothing happens when that token has no
        /// special token, and an object of a type not listed below gets no comment at all.
        /// </summary>
        object CommentClass {
            set {
                ArrayList listComment = new ArrayList ();
                Token token = getToken (0);
                if (token.specialToken != null) {
                    // Special tokens link backwards through specialToken. With token.specialToken
                    // = C, C.specialToken = B and B.specialToken = A, this walk stops at A; the
                    // loop after it then follows next links from A, adding each image to
                    // listComment.
                    Token tempToken = token.specialToken;
                    while (tempToken.specialToken != null)
                        tempToken = tempToken.specialToken;
                    while (tempToken != null) {
						listComment.Add (tempToken.image);
                        tempToken = tempToken.next;
                    }
                    com.zenvatix.swissqlapi.sql.statement.CommentClass comment = new com.zenvatix.swissqlapi.sql.statement.CommentClass ();
                    comment.SpecialToken = listComment;                    
                    // Type tests run top-down and the first match wins, so an object matching
                    // several listed types is assigned only through the earliest matching test.
                    if (value is SwisSQLStatement)
                        ((SwisSQLStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.SelectColumn)
                        ((com.zenvatix.swissqlapi.sql.statement.select.SelectColumn)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.FromClause)
                        ((com.zenvatix.swissqlapi.sql.statement.select.FromClause)value).CommentClass = comment;
                    else if (value is SelectStatement)
                        ((SelectStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.FromTable)
                        ((com.zenvatix.swissqlapi.sql.statement.select.FromTable)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.WhereExpression)
                        ((com.zenvatix.swissqlapi.sql.statement.select.WhereExpression)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.WhereColumn)
                        ((com.zenvatix.swissqlapi.sql.statement.select.WhereColumn)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement)
                        ((com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement)
                        ((com.zenvatix.swissqlapi.sql.statement.select.GroupByStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.HavingStatement)
                        ((com.zenvatix.swissqlapi.sql.statement.select.HavingStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause)
                        ((com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause)value).CommentClass = comment;
                    else if (value is FunctionCalls)
                        ((FunctionCalls)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.CaseStatement)
                        ((com.zenvatix.swissqlapi.sql.statement.select.CaseStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.ForUpdateStatement)
                        ((com.zenvatix.swissqlapi.sql.statement.select.ForUpdateStatement)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.insert.InsertClause)
                        ((com.zenvatix.swissqlapi.sql.statement.insert.InsertClause)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.insert.ValuesClause)
                        ((com.zenvatix.swissqlapi.sql.statement.insert.ValuesClause)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.update.TableObject)
                        ((com.zenvatix.swissqlapi.sql.statement.update.TableObject)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.update.SetClause)
                        ((com.zenvatix.swissqlapi.sql.statement.update.SetClause)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.delete.DeleteClause)
                        ((com.zenvatix.swissqlapi.sql.statement.delete.DeleteClause)value).CommentClass = comment;
                    else if (value is com.zenvatix.swissqlapi.sql.statement.select.TableColumn)
                        ((com.zenvatix.swissqlapi.sql.statement.select.TableColumn)value).CommentClass = comment;
                }
            }
        }
			
        /// <summary>
        /// Advances to the following token, reusing one already linked through next before asking
        /// token_source for a new one and linking it in. Every call resets the cached next kind to
        /// -1 and increments jj_gen, so a kind read before an advance must not be reused after it.
        /// </summary>
        public virtual Token NextToken {
            get {
                if (token.next != null)
                    token = token.next;
                else
                    token = token.next = token_source.NextToken;
                jj_ntk_Renamed_Field = - 1;
                jj_gen ++;
                return token;
            }
        }
		/* Start of Sql statements implementation */
		/// <summary>Parses an SQL Statement. </summary>
		public SwisSQLStatement  CompilationUnit()
		{
			// Each parse starts with an empty objectNames table. Each statement branch below
			// parses its rule, accepts an optional token of kind 301, then consumes a token of
			// kind 0 before returning.
			objectNames = new Hashtable ();
			SwisSQLStatement stmt;
			switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
			{
				case 56: 
				// Kinds 56 and 434 first try a three-token lookahead for a plain select; if it
				// fails, only 434 may go on to SubQueryWithMultipleBraces. A 56 that fails
				// jj_2_1(3) lands in the inner default, records slot 2 and throws ParseException
				// without trying the create, alter or other rules.
				case 434:  if (jj_2_1(3))
					{
						stmt = SelectQueryStatement();
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 301: 
								jj_consume_token(301);
								break;
							
							default: 
								choiceGenerations[0] = jj_gen;
								 ;
								break;
							
						}
						jj_consume_token(0);
						// Only the select branch attaches special tokens to the returned
						// statement, and it does so after the final kind 0 token has been
						// consumed.
						CommentClass = stmt;
						{if (true) return stmt;}
					}
					else
					{
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 434: 
								stmt = SubQueryWithMultipleBraces();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[1] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							default: 
								choiceGenerations[2] = jj_gen;
								// Every failing default in this class calls jj_consume_token(-1)
								// right before throwing ParseException.
								jj_consume_token(- 1);
								throw new ParseException();
							
						}
					}
				
				case 38: 
					stmt = SQLInsertStatement();
					switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
					{
						case 301: 
							jj_consume_token(301);
							break;
						
						default: 
							choiceGenerations[3] = jj_gen;
							 ;
							break;
						
					}
					jj_consume_token(0);
					{if (true) return stmt;}
				
				case 9: 
					stmt = AnalyzeStatement();
					switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
					{
						case 301: 
							jj_consume_token(301);
							break;
						
						default: 
							choiceGenerations[4] = jj_gen;
							 ;
							break;
						
					}
					jj_consume_token(0);
					{if (true) return stmt;}
				
				case 71: 
					stmt = SQLUpdateStatement();
					switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
					{
						case 301: 
							jj_consume_token(301);
							break;
						
						default: 
							choiceGenerations[5] = jj_gen;
							 ;
							break;
						
					}
					jj_consume_token(0);
					{if (true) return stmt;}
				
				case 23: 
					stmt = DeleteQueryStatement();
					switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
					{
						case 301: 
							jj_consume_token(301);
							break;
						
						default: 
							choiceGenerations[6] = jj_gen;
							 ;
							break;
						
					}
					jj_consume_token(0);
					{if (true) return stmt;}
				
				default: 
					// Slot 17 is written before the lookahead, so it records the generation even
					// when CreateStatement is then chosen.
					choiceGenerations[17] = jj_gen;
					// Create is tried with a two-token lookahead ahead of the single-token switch,
					// so the switch below only sees input that jj_2_2(2) rejected.
					if (jj_2_2(2))
					{
						stmt = CreateStatement();
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 301: 
								jj_consume_token(301);
								break;
							
							default: 
								choiceGenerations[7] = jj_gen;
								 ;
								break;
							
						}
						jj_consume_token(0);
						{if (true) return stmt;}
					}
					else
					{
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 18: 
								// Unlike the other branches, this one takes no optional kind 301
								// token before the final kind 0 token.
								stmt = CreateSynonymStatement();
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 11: 
								stmt = alterStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[8] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 136: 
								stmt = dropStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[9] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 87: 
								stmt = GrantQueryStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[10] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 261: 
								stmt = CommitStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[11] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 57: 
								stmt = SQLPlusStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[12] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 122: 
								stmt = MergeStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[13] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 68: 
								stmt = ImportStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[14] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 160: 
								stmt = TruncateStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[15] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							case 125: 
								stmt = ShowStatement();
								switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
								{
									case 301: 
										jj_consume_token(301);
										break;
									
									default: 
										choiceGenerations[16] = jj_gen;
										 ;
										break;
									
								}
								jj_consume_token(0);
								{if (true) return stmt;}
							
							// Input whose first token is kind 0 yields a null statement instead of
							// an exception, so callers of CompilationUnit must handle null.
							case 0: 
								jj_consume_token(0);
								{if (true) return null;}
							
							default: 
								choiceGenerations[18] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
							
						}
					}
				
			}
        }
		
		/// <summary>
		/// Requires kind 9, then kind 58, then a table name, then one of two option forms. Each
		/// field is filled from getToken(0).image immediately after the consume it belongs to,
		/// before any further token is taken.
		/// </summary>
		public SwisSQLStatement  AnalyzeStatement()
		{
			AnalyzeStatement stmt = new AnalyzeStatement ();
			string name;
			jj_consume_token (9);
			stmt.AnalyzeString = getToken (0).image;
			jj_consume_token (58);
			stmt.TableString = getToken (0).image;
			// The table name comes either from AllPossibleKeyWords, for the long list of kinds
			// below, or straight from the image of a kind 419 token; any other kind records slot
			// 19 and throws.
			switch ((jj_ntk_Renamed_Field == - 1)?jj_ntk():jj_ntk_Renamed_Field) 
			{
				case 9: 
				case 16: 
				case 20: 
				case 25: 
				case 28: 
				case 29: 
				case 30: 
				case 45: 
				case 46: 
				case 55: 
				case 59: 
				case 60: 
				case 61: 
				case 62: 
				case 63: 
				case 64: 
				case 65: 
				case 66: 
				case 67: 
				case 68: 
				case 74: 
				case 75: 
				case 77: 
				case 78: 
				case 83: 
				case 84: 
				case 86: 
				case 88: 
				case 89: 
				case 90: 
				case 92: 
				case 95: 
				case 97: 
				case 98: 
				case 99: 
				case 100: 
				case 101: 
				case 103: 
				case 119: 
				case 125: 
				case 130: 
				case 131: 
				case 132: 
				case 133: 
				case 134: 
				case 137: 
				case 138: 
				case 140: 
				case 143: 
				case 145: 
				case 146: 
				case 150: 
				case 151: 
				case 152: 
				case 154: 
				case 155: 
				case 156: 
				case 160: 
				case 161: 
				case 162: 
				case 163: 
				case 165: 
				case 166: 
				case 167: 
				case 168: 
				case 170: 
				case 174: 
				case 179: 
				case 181: 
				case 182: 
				case 184: 
				case 186: 
				case 187: 
				case 193: 
				case 196: 
				case 201: 
				case 203: 
				case 204: 
				case 206: 
				case 207: 
				case 213: 
				case 214: 
				case 215: 
				case 217: 
				case 219: 
				case 220: 
				case 221: 
				case 222: 
				case 224: 
				case 225: 
				case 227: 
				case 228: 
				case 229: 
				case 230: 
				case 231: 
				case 232: 
				case 233: 
				case 234: 
				case 237: 
				case 242: 
				case 243: 
				case 244: 
				case 245: 
				case 250: 
				case 251: 
				case 255: 
				case 257: 
				case 261: 
				case 262: 
				case 263: 
				case 265: 
				case 266: 
				case 268: 
				case 269: 
				case 270: 
				case 271: 
				case 272: 
				case 274: 
				case 278: 
				case 279: 
				case 281: 
				case 282: 
				case 288: 
				case 290: 
				case 293: 
				case 295: 
				case 302: 
				case 303: 
				case 305: 
				case 306: 
				case 307: 
				case 312: 
				case 315: 
				case 319: 
				case 320: 
				case 321: 
				case 323: 
				case 328: 
				case 331: 
				case 334: 
				case 343: 
				case 344: 
				case 345: 
				case 347: 
				case 349: 
				case 352: 
				case 353: 
				case 354: 
				case 355: 
				case 356: 
				case 357: 
				case 358: 
				case 359: 
				case 360: 
				case 361: 
				case 362: 
				case 363: 
				case 364: 
				case 365: 
				case 368: 
				case 369: 
				case 371: 
				case 372: 
				case 373: 
				case 374: 
				case 375: 
				case 376: 
				case 377: 
				case 378: 
				case 379: 
				case 380: 
				case 381: 
				case 383: 
				case 390: 
				case 391: 
				case 393: 
				case 394: 
				case 395: 
				case 396: 
				case 397: 
				case 398: 
				case 399: 
				case 400: 
				case 403: 
				case 404: 
				case 406: 
				case 407: 
				case 408: 
					name = AllPossibleKeyWords();
					stmt.TableName = name;
					break;
				
				case 419: 
					jj_consume_token(419);
					stmt.TableName = getToken(0).image; 
					break;
				
				default: 
					choiceGenerations[19] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
				
			}
			// A two-token lookahead chooses between the option form (kind 30, 304 or 23, optional
			// 98, required 305, optional sample part) and the else form, which requires kind 67.
			if (jj_2_3(2))
			{
				switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
				{
					case 30: 
						jj_consume_token(30);
						stmt.AnalyzeOption = getToken(0).image;
						break;
					
					case 304: 
						jj_consume_token(304);
						stmt.AnalyzeOption = getToken(0).image;
						break;
					
					case 23: 
						jj_consume_token(23);
						stmt.AnalyzeOption = getToken(0).image;
						break;
					
					default: 
						choiceGenerations[20] = jj_gen;
						jj_consume_token(- 1);
						throw new ParseException();
					
				}
				switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
				{
					case 98: 
						jj_consume_token(98);
						break;
					
					default: 
						choiceGenerations[21] = jj_gen;
						 ;
						break;
					
				}
				jj_consume_token(305);
				switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
				{
					// Sample part: kind 168 then 428, whose image becomes SampleNumber, then
					// exactly one of 243 or 225, stored as RowsOrPercent. If 168 is present but
					// neither 243 nor 225 follows the number, slot 22 is recorded and
					// ParseException is thrown.
					case 168: 
						jj_consume_token(168);
						jj_consume_token(428);
						stmt.SampleNumber = getToken(0).image;
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 243: 
								jj_consume_token(243);
								stmt.RowsOrPercent = getToken(0).image;
								break;
							
							case 225: 
								jj_consume_token(225);
								stmt.RowsOrPercent = getToken(0).image;
								break;
							
							default: 
								choiceGenerations[22] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
							
						}
						break;
					
					default: 
						choiceGenerations[23] = jj_gen;
						 ;
						break;
					
				}
			}
			else
			{
				switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
				{
					// Else form: stores the kind 67 image as AnalyzeOption, then requires 16 and
					// 243. A following 40 must be followed by 419, and neither of those images is
					// stored on the statement.
					case 67: 
						jj_consume_token(67);
						stmt.AnalyzeOption = getToken(0).image;
						jj_consume_token(16);
						jj_consume_token(243);
						switch ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field))
						{
							case 40: 
								jj_consume_token(40);
								jj_consume_token(419);
								break;
							
							default: 
								choiceGenerations[24] = jj_gen;
								 ;
								break;
							
						}
						break;
					
					// When the lookahead failed and the next kind is not 67, parsing stops with
					// ParseException after recording slot 25.
					default: 
						choiceGenerations[25] = jj_gen;
						jj_consume_token(- 1);
						throw new ParseException();
					
				}
			}
			return stmt;
		}
		
		/// <summary>
		/// Returns InsertQueryStatement's result typed as the base statement that CompilationUnit
		/// works with.
		/// </summary>
		public SwisSQLStatement SQLInsertStatement()
		{
			com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement queryStat = InsertQueryStatement();
			return queryStat;
		}

		/// <summary>
		/// Parses the insert clause, then a run of tails in fixed order: subquery or values,
		/// returning, set, a second subquery, common table expressions, a select, and a with
		/// clause. The lookahead checks are tried in this order, so reordering them changes which
		/// inputs parse.
		/// </summary>
		public InsertQueryStatement InsertQueryStatement()
		{
			InsertQueryStatement insertStat = new InsertQueryStatement();
			InsertClause insertClause = null;
			ValuesClause valuesClause = null;
			SetClauseInsert setClause = null;
			SelectQueryStatement subQuery = null;
			ReturningClause returningStatement = null;
			ArrayList cteList = new ArrayList();
			CommonTableExpression cteClause = null;
			insertClause = InsertClause();
			insertStat.InsertClause = insertClause;
			// A three-token lookahead decides between a braced subquery and a values clause; one
			// of the two is attempted on every path.
			if(jj_2_4(3))
			{
				subQuery = SubQueryWithMultipleBraces();
				insertStat.SubQuery = subQuery;
			}
			else
			{
				valuesClause = ValuesClause();
				insertStat.ValuesClause = valuesClause;
			}
			if (jj_2_5(2)) 
			{
				returningStatement = ReturningClause();
				insertStat.ReturningClause = returningStatement;
			}
			if (jj_2_6(2)) {
				setClause = SetClauseInsert();
				insertStat.SetClause = setClause;
			}
			// A second braced subquery, when its lookahead accepts, replaces the SubQuery set
			// earlier and overwrites the local subQuery.
			if (jj_2_7(3)) {
				subQuery = SubQueryWithMultipleBraces();
				insertStat.SubQuery = subQuery;
			} 			
			// Parses one expression, accepts an optional kind 19 separator, and loops while
			// jj_2_8(2) accepts. CommonTableExprList is only assigned when jj_2_9(3) passed; for
			// example, two expressions joined by 19 give a two-entry list, and the loop ends once
			// the lookahead rejects what follows.
			if (jj_2_9(3)) {
				while(true)
				{
					cteClause = CommonTableExpression();
					cteList.Add(cteClause);

					switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
						case 19:
							jj_consume_token(19);
							break;
						default:
							choiceGenerations[26] = jj_gen;
							;
							break;
					}
					if(jj_2_8(2))
					{
						continue;
					}
					else
					{
						break;
					}
				}
				insertStat.CommonTableExprList = cteList;
			}
			// A select starting with kind 56 or 434 is stored as SelectQueryStatement and also
			// overwrites the local subQuery, which the fallback check below reads.
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				case 56:
				case 434:
					subQuery = SelectQueryStatement();
					insertStat.SelectQueryStatement = subQuery;
					break;
				default:
					choiceGenerations[27] = jj_gen;
					break;		}
			// Kind 76 hands the statement being built to withClause; any other kind records slot
			// 28 and continues.
			switch ((jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field) {
				case 76:
					withClause(insertStat);
					break;
				default:
					choiceGenerations[28] = jj_gen;
					;
					break;
			}
			// Fallback when the set, subquery and values variables all ended null; a returning
			// clause is not counted. The insert clause's column list moves into a new
			// ValuesClause: ColumnList [a, b] becomes ValuesList [a, b], and ColumnList is set to
			// null.
			if ( setClause == null && subQuery == null && valuesClause == null )
			{
				valuesClause = new ValuesClause ();
				valuesClause.ValuesList = insertClause.ColumnList;
				insertClause.ColumnList = null;
				insertStat.InsertClause = insertClause;
				insertStat.ValuesClause = valuesClause;
			}
			return insertStat;
		}
	}
}
