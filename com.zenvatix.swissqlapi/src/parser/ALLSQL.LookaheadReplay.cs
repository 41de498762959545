/*
 * Records lookahead attempts and later reruns the ones that are still live. jj_save stores each
 * attempt in a per-slot chain of JJCalls nodes, keeping the starting token, the lookahead amount
 * and a generation stamp, and reuses a node once its stamp is no longer ahead of jj_gen.
 * jj_rescan_token walks every slot's chain. For each live node it restores lookaheadLimit and the
 * scan cursors from the node and reruns that slot's scan routine, with jj_rescan raised for the
 * whole pass. Both methods share LookaheadCalls, jj_gen, lookaheadLimit and the token cursors, so
 * a slot's attempts can only be replayed after jj_save has filled its chain.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using System;
	
	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Reruns every live recorded attempt, slot by slot and node by node. jj_scanpos,
		/// jj_lastpos and lookaheadLimit are overwritten for each replay and are not put back
		/// afterwards, so after this returns they hold whatever the last replay left, not the
		/// values from before the call.
		/// </summary>
		private void  jj_rescan_token()
		{
			// jj_rescan stays true only from here until the line after the slot loop, so a scan
			// routine that checks it sees true only while it runs as a replay.
			jj_rescan = true;
			// The bound 368 matches the dispatch cases 0 to 367. Each index must already hold a
			// node in LookaheadCalls, because the do loop reads call.gen on the head before any
			// null check, and null is tested only when moving to next.
			for (int c = 0; c < 368; c++)
			{
				try {
				// Starts at the head of this slot's chain. The same chain that jj_save extends and
				// reuses is walked here in order through next.
				JJCalls call = LookaheadCalls[c];
				do
				{
					// A node is live while its stamp is greater than jj_gen. For example, a node
					// stamped 12 is replayed while jj_gen is 11 or less and skipped once jj_gen
					// reaches 12. Stale nodes stay linked in the chain and are passed over.
					if (call.gen > jj_gen)
					{
						// Restores the lookahead amount that jj_save stored in arg. The replay
						// then runs with that attempt's own limit rather than the value left by
						// the previous replay or by the parser.
						lookaheadLimit = call.arg;
						// Both cursors start at the token saved with the attempt. Scanning
						// therefore resumes from the attempt's original input position, wherever
						// the parser has since moved.
						jj_lastpos = jj_scanpos = call.first;
						// Case c must run the same scan routine whose attempt jj_save stored under
						// index c. The node's token and limit describe where that routine started,
						// so pairing a slot with another routine would scan from the wrong place.
						switch (c)
						{
							case 0: ScanStatementEnd2(); break;
							case 1: ScanLeadingItem2(); break;
							case 2: ScanPairedKeyword(); break;
							case 3: ScanNamedItem2(); break;
							case 4: ScanRule147Alt5(); break;
							case 5: ScanRule148Alt6(); break;
							case 6: ScanRule146Alt7(); break;
							case 7: ScanRule149Alt8(); break;
							case 8: ScanLoop9(); break;
							case 9: ScanSequence10(); break;
							case 10: ScanRule150Alt11(); break;
							case 11: ScanRule150Alt12(); break;
							case 12: ScanChoice13(); break;
							case 13: ScanChoice14(); break;
							case 14: ScanAsNameD(); break;
							case 15: ScanCommaTableItem(); break;
							case 16: ScanFirstAlternative(); break;
							case 17: ScanAsNameC(); break;
							case 18: ScanAsNameB(); break;
							case 19: ScanAsName(); break;
							case 20: ScanOptionalRest(); break;
							case 21: ScanBind(); break;
							case 22: ScanQualifiedName(); break;
							case 23: ScanTableReference(); break;
							case 24: ScanColumnReference2(); break;
							case 25: ScanSelectListTail(); break;
							case 26: ScanNameThenDot(); break;
							case 27: ScanDefault(); break;
							case 28: ScanTableReference2(); break;
							case 29: ScanOpenParen(); break;
							case 30: ScanPlainIdentifier(); break;
							case 31: ScanOptionalCommaThenValue(); break;
							case 32: ScanSimpleIdentifier(); break;
							case 33: ScanValuesGroupStart(); break;
							case 34: ScanBareIdentifier(); break;
							case 35: ScanQualifiedName2(); break;
							case 36: ScanIdentifierOperand2(); break;
							case 37: ScanFirstOperand(); break;
							case 38: ScanKeyword19Optional(); break;
							case 39: ScanOperandQ(); break;
							case 40: ScanOperandO(); break;
							case 41: ScanOperandL(); break;
							case 42: ScanOperandM(); break;
							case 43: ScanOperandI(); break;
							case 44: ScanOperandJ(); break;
							case 45: ScanOperandH(); break;
							case 46: ScanOperandG(); break;
							case 47: ScanOperandE(); break;
							case 48: ScanOperandD(); break;
							case 49: ScanOperandC(); break;
							case 50: ScanKeyword233Or428(); break;
							case 51: ScanOperandB(); break;
							case 52: ScanOperandA(); break;
							case 53: jj_3_54(); break;
							case 54: jj_3_55(); break;
							case 55: jj_3_56(); break;
							case 56: jj_3_57(); break;
							case 57: jj_3_58(); break;
							case 58: ScanToken225Optional(); break;
							case 59: jj_3_60(); break;
							case 60: ScanPairRule188(); break;
							case 61: ScanTripleRule188(); break;
							case 62: ScanSelectItemAlias(); break;
							case 63: ScanPrimaryAlternatives(); break;
							case 64: ScanPairOf440(); break;
							case 65: jj_3_66(); break;
							case 66: ScanOptionalSpecifier(); break;
							case 67: jj_3_68(); break;
							case 68: jj_3_68(); break;
							case 69: jj_3_70(); break;
							case 70: LookaheadFunctionCall210(); break;
							case 71: LookaheadFunctionCall210(); break;
							case 72: ScanTableColumn(); break;
							case 73: LookaheadRule74(); break;
							case 74: LookaheadRule75(); break;
							case 75: LookaheadRule76(); break;
							case 76: LookaheadRule77(); break;
							case 77: LookaheadOperatorGroup78(); break;
							case 78: LookaheadDoubleToken79(); break;
							case 79: ScanOptionalKeyword221(); break;
							case 80: ScanSpecRef(); break;
							case 81: ScanExprRef(); break;
							case 82: ScanTableColumnB(); break;
							case 83: ScanOracleObjectNameH(); break;
							case 84: ScanOracleObjectNameG(); break;
							case 85: ScanOracleObjectNameF(); break;
							case 86: ScanTypeTail(); break;
							case 87: ScanOracleObjectNameE(); break;
							case 88: ScanOracleObjectNameD(); break;
							case 89: ScanDoubleDotName(); break;
							case 90: ScanDotName(); break;
							case 91: ScanOracleObjectNameC(); break;
							case 92: ScanOracleObjectNameB(); break;
							case 93: ScanNameOptionalDotName(); break;
							case 94: ScanDotOptionalNames(); break;
							case 95: ScanValueAny(); break;
							case 96: ScanQuotedIdentifierInSqlServer(); break;
							case 97: ScanAs(); break;
							case 98: ScanOperandChoice3(); break;
							case 99: ScanEquals(); break;
							case 100: ScanDoubleParen(); break;
							case 101: ScanIndexHintB(); break;
							case 102: ScanIndexedItem(); break;
							case 103: ScanBracketedArgList(); break;
							case 104: ScanPrefixedOperand(); break;
							case 105: ScanParenthesizedGroup(); break;
							case 106: ScanPrimaryOperand(); break;
							case 107: ScanTrailingOperand3(); break;
							case 108: ScanSequence109(); break;
							case 109: ScanSequence110(); break;
							case 110: ScanRule237Alt111(); break;
							case 111: ScanRule237Alt112(); break;
							case 112: ScanRule240Alt113(); break;
							case 113: ScanLoop114(); break;
							case 114: ScanChoice115(); break;
							case 115: ScanChoice116(); break;
							case 116: ScanSequence117(); break;
							case 117: ScanRule239Alt118(); break;
							case 118: ScanRule210Alt119(); break;
							case 119: ScanSequence120(); break;
							case 120: ScanSequence121(); break;
							case 121: ScanChoice122(); break;
							case 122: ScanBooleanKeyword(); break;
							case 123: ScanIndexHint(); break;
							case 124: ScanTableHint(); break;
							case 125: ScanOperandRequired(); break;
							case 126: ScanOptionalClosing(); break;
							case 127: ScanBind(); break;
							case 128: ScanRepeatedPrefix(); break;
							case 129: ScanOptionalQualifier3(); break;
							case 130: ScanPrefixChoice(); break;
							case 131: ScanSubqueryOperand(); break;
							case 132: ScanNot(); break;
							case 133: ScanNot(); break;
							case 134: ScanAndOrOnOperand2(); break;
							case 135: ScanNestedExpression(); break;
							case 136: ScanParenOperand(); break;
							case 137: ScanParenthesizedCall(); break;
							case 138: ScanParenthesizedOperand(); break;
							case 139: ScanCompoundOperand2(); break;
							case 140: ScanTermExpression(); break;
							case 141: ScanAndOrOnOperand(); break;
							case 142: ScanRowNumConditionB(); break;
							case 143: ScanAdditiveExpression(); break;
							case 144: ScanParenthesizedArgument(); break;
							case 145: ScanBracketedExpression(); break;
							case 146: ScanOperandChoice2(); break;
							case 147: ScanParenthesizedList4(); break;
							case 148: ScanIdentifierTerm(); break;
							case 149: ScanNot(); break;
							case 150: ScanExpressionAlternative2(); break;
							case 151: ScanPrior(); break;
							case 152: ScanTripleClause(); break;
							case 153: ScanSelectItem3(); break;
							case 154: ScanSelectOperand(); break;
							case 155: ScanCommaExpression2(); break;
							case 156: ScanOperatorChoiceOnce(); break;
							case 157: ScanOperatorRepeat(); break;
							case 158: ScanArgumentOptional(); break;
							case 159: ScanPrior(); break;
							case 160: ScanAsterisk(); break;
							case 161: ScanKeyword259Or7Or242(); break;
							case 162: ScanOperatorThenColumnList(); break;
							case 163: ScanDoubleKeyword440Alt(); break;
							case 164: ScanDoubleKeyword440(); break;
							case 165: ScanParenthesizedList5(); break;
							case 166: ScanTrailingItem(); break;
							case 167: jj_3_168(); break;
							case 168: jj_3_169(); break;
							case 169: jj_3_170(); break;
							case 170: jj_3_171(); break;
							case 171: jj_3_172(); break;
							case 172: jj_3_173(); break;
							case 173: jj_3_174(); break;
							case 174: jj_3_175(); break;
							case 175: jj_3_176(); break;
							case 176: jj_3_177(); break;
							case 177: ScanToken39Or47Or48(); break;
							case 178: ScanOptionalGroup298Then445(); break;
							case 179: ScanOptionalToken449Or451Then450(); break;
							case 180: ScanOptionalToken449Then451(); break;
							case 181: LookaheadRule182(); break;
							case 182: LookaheadRule183(); break;
							case 183: LookaheadGroupingSets184(); break;
							case 184: LookaheadRule185(); break;
							case 185: LookaheadChoice186(); break;
							case 186: LookaheadChoice187(); break;
							case 187: LookaheadRule188(); break;
							case 188: ScanKeyword25Alt(); break;
							case 189: ScanThreePartSeq(); break;
							case 190: ScanFourPartSeq(); break;
							case 191: LookaheadSequence192(); break;
							case 192: LookaheadConvertCall193(); break;
							case 193: ScanKeyword419Pair(); break;
							case 194: ScanInvocation(); break;
							case 195: ScanConnectByFirst(); break;
							case 196: ScanColumnDefault(); break;
							case 197: ScanQualifiedCall(); break;
							case 198: ScanDefaultClause(); break;
							case 199: ScanRule178Alt200(); break;
							case 200: ScanRule211Alt201(); break;
							case 201: ScanRule211Alt202(); break;
							case 202: ScanOpenParen(); break;
							case 203: ScanRule162Alt204(); break;
							case 204: ScanOptionalFrom(); break;
							case 205: ScanOptionalTable(); break;
							case 206: ScanRule213Alt207(); break;
							case 207: ScanGroupedOperand(); break;
							case 208: ScanOperandAlternate(); break;
							case 209: ScanOpenParen(); break;
							case 210: ScanReferenceOperand(); break;
							case 211: ScanCommaOperand(); break;
							case 212: ScanAliasOperand(); break;
							case 213: ScanNumericOperand2(); break;
							case 214: ScanTypeOperand(); break;
							case 215: ScanGroupOperand(); break;
							case 216: ScanArithmeticOperand(); break;
							case 217: ScanCastOperand(); break;
							case 218: ScanOpenParen(); break;
							case 219: ScanPredicateOperand2(); break;
							case 220: ScanJoinOperand(); break;
							case 221: ScanOrKeyword(); break;
							case 222: ScanCharKeyword(); break;
							case 223: ScanWithOrWithoutReduced(); break;
							case 224: ScanNamedCall(); break;
							case 225: ScanCastKeyword(); break;
							case 226: ScanFunctionCall2(); break;
							case 227: ScanAliasKeyword(); break;
							case 228: ScanSubqueryOperand2(); break;
							case 229: ScanAliasedOperand(); break;
							case 230: ScanJoinKeyword(); break;
							case 231: ScanSearchOperand(); break;
							case 232: ScanOperandN(); break;
							case 233: ScanTrailingOperandAlt(); break;
							case 234: ScanOperandRepeatGroup(); break;
							case 235: ScanOperandF(); break;
							case 236: ScanListItemAlt(); break;
							case 237: ScanOperandChoiceRoot(); break;
							case 238: ScanRepeatedPrimary2(); break;
							case 239: ScanPrimaryWithSuffix(); break;
							case 240: ScanKeyword328Or131Or7(); break;
							case 241: ScanParenthesizedArgs2(); break;
							case 242: ScanArgumentWithOptional(); break;
							case 243: ScanSubqueryHead(); break;
							case 244: ScanSubqueryRepeat(); break;
							case 245: jj_3_246(); break;
							case 246: ScanGroupByTail(); break;
							case 247: jj_3_248(); break;
							case 248: jj_3_249(); break;
							case 249: jj_3_250(); break;
							case 250: jj_3_251(); break;
							case 251: jj_3_252(); break;
							case 252: jj_3_253(); break;
							case 253: ScanCommaIdentifier(); break;
							case 254: ScanCommaRule316(); break;
							case 255: ScanOperand326(); break;
							case 256: ScanCommaOperand326(); break;
							case 257: ScanOperandList(); break;
							case 258: jj_3_259(); break;
							case 259: ScanColumn(); break;
							case 260: ScanCommaRule316(); break;
							case 261: LookaheadRule262(); break;
							case 262: LookaheadChoice592(); break;
							case 263: LookaheadRule264(); break;
							case 264: LookaheadRule265(); break;
							case 265: LookaheadChoice266(); break;
							case 266: jj_3_267(); break;
							case 267: jj_3_268(); break;
							case 268: jj_3_269(); break;
							case 269: ScanColumn(); break;
							case 270: LookaheadRule271(); break;
							case 271: LookaheadChoice272(); break;
							case 272: LookaheadChoice273(); break;
							case 273: LookaheadConstraintChoice274(); break;
							case 274: ScanAlterSpec(); break;
							case 275: ScanColumn(); break;
							case 276: ScanNamedRefC(); break;
							case 277: ScanKeyword21Alt(); break;
							case 278: ScanNamedRefB(); break;
							case 279: ScanNamedRef(); break;
							case 280: ScanColumn(); break;
							case 281: ScanAlterAction(); break;
							case 282: ScanAlterTarget(); break;
							case 283: ScanAddScopeOrRowGuidCol(); break;
							case 284: ScanOptionalKeyword136(); break;
							case 285: ScanIdentifierToken(); break;
							case 286: ScanSequence287(); break;
							case 287: ScanSequence288(); break;
							case 288: ScanAutoIncrement(); break;
							case 289: ScanRule381Alt290(); break;
							case 290: ScanSequence291(); break;
							case 291: ScanRule381Alt292(); break;
							case 292: ScanRule383Alt293(); break;
							case 293: ScanSequence294(); break;
							case 294: ScanChoice295(); break;
							case 295: ScanAutoIncrement(); break;
							case 296: ScanRule381Alt297(); break;
							case 297: ScanLoop298(); break;
							case 298: ScanRule381Alt299(); break;
							case 299: ScanSequence300(); break;
							case 300: ScanChoice301(); break;
							case 301: ScanRule381Alt302(); break;
							case 302: ScanWithDefaultB(); break;
							case 303: ScanChoice304(); break;
							case 304: ScanSequence305(); break;
							case 305: ScanSequence306(); break;
							case 306: ScanChoice307(); break;
							case 307: ScanRepeatedItem(); break;
							case 308: ScanSequence309(); break;
							case 309: ScanInOrOffRow(); break;
							case 310: ScanBinClass(); break;
							case 311: ScanVarying(); break;
							case 312: ScanBracketedPair(); break;
							case 313: ScanKeywordTheta(); break;
							case 314: ScanKeywordDelta(); break;
							case 315: ScanKeywordAlternatives2(); break;
							case 316: ScanKeywordChoice2(); break;
							case 317: ScanOptionalClose(); break;
							case 318: ScanOpenParen(); break;
							case 319: ScanTableAlternative(); break;
							case 320: ScanIdentifierAlternative(); break;
							case 321: ScanCloseParen(); break;
							case 322: ScanIdentifierOperand(); break;
							case 323: ScanOptionalOperand(); break;
							case 324: ScanPrecision(); break;
							case 325: ScanPrecisionAndScale(); break;
							case 326: ScanVarChar(); break;
							case 327: ScanLongVarChar(); break;
							case 328: ScanCharacterSize(); break;
							case 329: ScanBinary(); break;
							case 330: ScanAsciiUnicodeOrByte(); break;
							case 331: ScanForBitData(); break;
							case 332: ScanNotLoggedAlt(); break;
							case 333: ScanParenthesizedNumber(); break;
							case 334: ScanWithTimeZone(); break;
							case 335: ScanBinarySize(); break;
							case 336: ScanNotLogged(); break;
							case 337: ScanOptionalOperand2(); break;
							case 338: ScanNameGroup(); break;
							case 339: ScanKeyword137Or135(); break;
							case 340: ScanQuotedIdentifierInMySql(); break;
							case 341: ScanNameOptional(); break;
							case 342: ScanKeyword13Or24(); break;
							case 343: ScanNameTerm(); break;
							case 344: ScanComma(); break;
							case 345: ScanKeyword283Or104Or105(); break;
							case 346: ScanRepeatedKeyword76(); break;
							case 347: ScanKeyword49Or419Or425(); break;
							case 348: ScanOnUpdateAlt(); break;
							case 349: ScanKeyword49Then23(); break;
							case 350: ScanKeyword49Then23Alt(); break;
							case 351: ScanKeyword49Or23Tail(); break;
							case 352: jj_3_353(); break;
							case 353: ScanCloseParen(); break;
							case 354: jj_3_355(); break;
							case 355: jj_3_356(); break;
							case 356: ScanComma(); break;
							case 357: ScanDiskAttribute(); break;
							case 358: LookaheadSize359(); break;
							case 359: LookaheadCommaItem360(); break;
							case 360: LookaheadRule361b(); break;
							case 361: LookaheadRule362(); break;
							case 362: LookaheadTokenPair363(); break;
							case 363: LookaheadRule364(); break;
							case 364: ScanOpenParenExpr(); break;
							case 365: ScanKeyword49Opt(); break;
							case 366: ScanDeclaratorPart(); break;
							case 367: ScanKeyword87Seq(); break;
							default: break;
						}
					}
					// Moves to the next recorded attempt for this slot. A chain holds several
					// nodes only when jj_save found every earlier node still live and had to
					// append one.
					call = call.next;
				}
				while (call != null);
				}
				// A replay that reaches its limit on a match ends with LookaheadSuccess, which
				// ends only this slot's replays.
				catch (LookaheadSuccess) { }
			}
			// Lowered only after all 368 slots have been walked, so the flag never changes between
			// the replays of one pass.
			jj_rescan = false;
		}
		
		/// <summary>
		/// Records an attempt for slot index with lookahead amount xla. It overwrites the first
		/// node in the chain that is no longer live. If every node is still live, it appends a
		/// fresh node at the tail and uses that one, so live attempts are never overwritten.
		/// </summary>
		private void  jj_save(int index, int xla)
		{
			// As in the replay loop, LookaheadCalls[index] must already hold a node, since its gen
			// is read at once.
			JJCalls call = LookaheadCalls[index];
			// The walk stops at the first node whose stamp is not above jj_gen. That node is stale
			// and can be reused in place.
			while (call.gen > jj_gen)
			{
				// Reaching the tail while every node is still live means there is no reusable
				// node, so the chain must grow by one.
				if (call.next == null)
				{
					// The new node starts with gen 0, first null and next null. It is linked
					// before its fields are set below, so the chain stays intact and the node is
					// filled in like a reused one.
					call = call.next = new JJCalls();
					break;
				}
				call = call.next;
			}
			// The stamp decides how long the node stays live. With jj_gen 10, xla 3 and
			// lookaheadLimit 1, gen becomes 12, so the node is replayed and protected from reuse
			// until jj_gen reaches 12. If lookaheadLimit still equals xla, gen equals jj_gen and
			// the node is stale at once: replays skip it and the next save on this slot may reuse
			// it.
			call.gen = jj_gen + xla - lookaheadLimit;
			// The current token becomes the replay's starting point, which jj_rescan_token copies
			// into both jj_lastpos and jj_scanpos.
			call.first = token;
			// Keeps xla so a replay can put it back into lookaheadLimit before rerunning the
			// slot's scan routine.
			call.arg = xla;
		}
		
		/// <summary>
		/// Exception type with no data of its own, used only as a signal. jj_rescan_token catches
		/// it by type to end the current slot's chain walk and go on to the next slot.
		/// </summary>
		private sealed class LookaheadSuccess : System.ApplicationException
		{
			public LookaheadSuccess()
			{
			}
		}
		
		/// <summary>
		/// One recorded attempt for a lookahead slot. Nodes for the same slot are linked through
		/// next and are reused in place once stale, so a chain only grows when all its nodes are
		/// live at save time.
		/// </summary>
		private sealed class JJCalls
		{
			/// <summary>
			/// Generation stamp set by jj_save. The node counts as live, for both replay and reuse,
			/// only while this is greater than jj_gen.
			/// </summary>
			internal int gen;
			/// <summary>
			/// Token at which the attempt began. A replay restarts both scan cursors here.
			/// </summary>
			internal Token first;
			/// <summary>
			/// Lookahead amount given to jj_save. A replay restores it into lookaheadLimit.
			/// </summary>
			internal int arg;
			/// <summary>
			/// Next attempt for the same slot, or null at the tail of the chain.
			/// </summary>
			internal JJCalls next;
			
			public JJCalls()
			{
			}
		}
	}
}
