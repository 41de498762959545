/*
 * Parses one drop-column clause of an ALTER statement and writes what it reads into the DropClause
 * object it is given. Parsing goes through three token choices in a fixed order: a required
 * leading keyword, then a column-name list in one of two shapes, then an optional trailing
 * keyword. Each choice reads the next token kind from jj_ntk_Renamed_Field, or from jj_ntk() when
 * that field is -1. When a required choice matches no listed kind, the method stores jj_gen in a
 * choiceGenerations slot, calls jj_consume_token(-1) and throws ParseException. The same object
 * that was passed in is returned, filled in.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
	using System.Collections;
	using TokenMgrError = com.zenvatix.swissqlapi.sql.parser.TokenMgrError;
	using com.zenvatix.swissqlapi.sql.statement.alter;

	
	public partial class ALLSQL:ALLSQLConstants
	{
        // Begin drop
        public DropClause DropColumn(DropClause dropColumn)
        {
            // A new list is made on each call, so names from an earlier parse never carry into
            // this clause; only the chosen list branch assigns it to ColumnNamesVector.
            ArrayList columnNames = new ArrayList();
            string columnName = null;		
            // First required choice: exactly one of token kinds 136 or 23 must come next, and
            // either is accepted the same way.
            switch ((jj_ntk_Renamed_Field == - 1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                
                case 136: 
                    jj_consume_token(136);
                    break;
                
                case 23: 
                    jj_consume_token(23);
                    break;
                
                default: 
                    // No accepted kind was found, so slot 569 records jj_gen before the exception
                    // is thrown and nothing is written to dropColumn.
                    choiceGenerations[569] = jj_gen;
                    jj_consume_token(- 1);
                    throw new ParseException();
                
            }
            // getToken(0) is the token just consumed, so Drop keeps the exact spelling of
            // whichever of the two kinds matched. A null dropColumn fails here with a
            // NullReferenceException, after that token has been consumed.
            dropColumn.Drop = getToken(0).image;
            // Second required choice picks the list shape by the next token kind: a bare,
            // comma-style list for the long set of kinds below, or a bracketed list starting with
            // kind 434.
            switch ((jj_ntk_Renamed_Field == - 1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                
                case 9: 
                case 16: 
                case 20: 
                case 25: 
                case 28: 
                case 29: 
                case 30: 
                case 32: 
                case 45: 
                case 46: 
                case 53: 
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
                case 108: 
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
                case 239: 
                case 240: 
                case 242: 
                case 243: 
                case 244: 
                case 245: 
                case 250: 
                case 251: 
                case 252: 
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
                case 419: 
                case 424: 
                case 425: 
                case 426: 
                case 427: 
                case 428: 
                case 438: 
                    // Kind 20 is itself in this case set, so a leading 20 may be either an
                    // optional marker or the start of a name. The two-token lookahead in jj_2_276
                    // decides: only when it succeeds is 20 consumed on its own and its image
                    // stored in Column.
                    if (jj_2_276(2))
                    {
                        jj_consume_token(20);
                        dropColumn.Column = getToken(0).image;
                    }
                    // At least one name is always read; GenericObjectName parses it and its string
                    // is added to the list.
                    columnName = GenericObjectName();
                    columnNames.Add(columnName);
                    // Further names are read only while the two-token lookahead jj_2_277 succeeds.
                    // Each round consumes a kind-19 separator and then one name, so the tokens
                    // name, 19, name give a list of two.
                    while (true)
                    {
                        if (jj_2_277(2))
                        {
                        }
                        else
                        {
                            break;
                        }
                        jj_consume_token(19);
                        columnName = GenericObjectName();
                        columnNames.Add(columnName);
                    }
                    // Column stays untouched when no separate kind-20 token was consumed.
                    dropColumn.ColumnNamesVector = columnNames;
                    break;
                
                case 434: 
                    // Bracketed shape: the opening token's image is kept in OpenBraces so it can
                    // be written out again later.
                    jj_consume_token(434);
                    dropColumn.OpenBraces = getToken(0).image;
                    columnName = GenericObjectName();
                    columnNames.Add(columnName);
                    // Unlike the bare shape, this loop needs only one token of lookahead: any next
                    // kind other than 19 ends the list and records jj_gen in slot 570. For
                    // example, a, 19, b, 435 gives the list [a, b].
                    while (true)
                    {
                        if (((jj_ntk_Renamed_Field == - 1) ? jj_ntk() : jj_ntk_Renamed_Field) != 19)
                        {
                            choiceGenerations[570] = jj_gen;
                            break;
                        }
                        jj_consume_token(19);
                        columnName = GenericObjectName();
                        columnNames.Add(columnName);
                    }
                    dropColumn.ColumnNamesVector = columnNames;
                    // A kind-435 token must close the list. Its image is stored in ClosedBraces
                    // only after the list has been assigned, so a missing closer throws with
                    // ColumnNamesVector already set.
                    jj_consume_token(435);
                    dropColumn.ClosedBraces = getToken(0).image;
                    break;
                
                default: 
                    // The next token starts neither shape, so slot 571 records jj_gen and the
                    // parse fails.
                    choiceGenerations[571] = jj_gen;
                    jj_consume_token(- 1);
                    throw new ParseException();
                
            }
            // Third choice is optional: a trailing 268 or 270 is taken when present, and any other
            // kind leaves the clause as it is.
            switch ((jj_ntk_Renamed_Field == - 1) ? jj_ntk() : jj_ntk_Renamed_Field)
            {
                
                case 268: 
                case 270: 
                    // The inner switch repeats the same test, so its default branch cannot be
                    // reached from the outer cases.
                    switch ((jj_ntk_Renamed_Field == - 1) ? jj_ntk() : jj_ntk_Renamed_Field)
                    {
                        
                        case 268: 
                            jj_consume_token(268);
                            break;
                        
                        case 270: 
                            jj_consume_token(270);
                            break;
                        
                        default: 
                            choiceGenerations[572] = jj_gen;
                            jj_consume_token(- 1);
                            throw new ParseException();
                        
                    }
                    // RestrictOrCascade keeps the image of whichever trailing kind matched; it
                    // stays unset when none did.
                    dropColumn.RestrictOrCascade = getToken(0).image;
                    break;
                
                default: 
                    // No trailing keyword is not an error: slot 573 only records jj_gen and
                    // parsing carries on to return normally.
                    choiceGenerations[573] = jj_gen;
                    break;
                
            }
            // For example, the kinds 23, 434, a, 19, b, 435, 268 set Drop, OpenBraces, the list
            // [a, b], ClosedBraces and RestrictOrCascade, and the same object comes back to the
            // caller.
            return dropColumn;
        }
	}
}
