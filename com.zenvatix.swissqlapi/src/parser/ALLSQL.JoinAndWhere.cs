/*
 * A recursive-descent SQL parser: each public method reads tokens from the shared stream and
 * builds statement objects. IntoClause fills an IntoStatement, JOINExpression and WhereClause
 * build WhereExpression objects, and JoinItem appends columns to a list owned by the caller. Each
 * choice reads the next token's kind from jj_ntk_Renamed_Field, or from jj_ntk() when that field
 * holds -1, and the jj_2_ calls look several tokens ahead before anything is consumed. A token
 * that fits no alternative ends the parse with ParseException. IntoClause also adds target names
 * beginning with # to the shared objectNames dictionary under the key TABLE, so such names
 * accumulate across calls on the same parser.
 */
using System;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.sql.statement.select;

namespace com.zenvatix.swissqlapi.sql.parser {
	public partial class ALLSQL : ALLSQLConstants {
        /// <summary>
        /// Consumes token kind 40 and then one of several target forms, returning the filled
        /// IntoStatement or throwing ParseException. The forms are a 419 name, a chain of 421/427
        /// pairs, a single 421, 422, 425 or 427 name, or optional qualifiers before a 419 name.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.select.IntoStatement IntoClause() {
            com.zenvatix.swissqlapi.sql.statement.select.IntoStatement _itemS = new com.zenvatix.swissqlapi.sql.statement.select.IntoStatement();

            jj_consume_token(40);
            // getToken(0) is the token just consumed, so this keeps that token's own text.
            _itemS.setIntoClause( getToken(0).image );

            // A two-token lookahead selects the first group of target forms; when it fails, the
            // else branch further down handles 419 names with qualifiers.
            if(jj_2_131(2)) {
                switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 419:
                    {
                        jj_consume_token(419);
			String sTemp = getToken(0).image;
                        _itemS.setTableOrFileName(sTemp);
						// A name starting with # is recorded in the TABLE list; only this prefix
						// is checked here, while the 425 and 427 cases below also accept [# and
						// \"#.
						if( sTemp.StartsWith("#") )
						{
							if( objectNames.ContainsKey("TABLE") )
							{
								// The TABLE entry is found by scanning every entry and comparing
								// keys as strings, then appended to in place. The cast needs the
								// stored value to be an ArrayList and throws InvalidCastException
								// otherwise.
								System.Collections.IDictionaryEnumerator tablesEnum = objectNames.GetEnumerator();
								while( tablesEnum.MoveNext() )
								{
									if( tablesEnum.Key.ToString().Equals("TABLE") )
									{
										System.Collections.ArrayList tables = (System.Collections.ArrayList)tablesEnum.Value;
										tables.Add( sTemp );
										break;
									}
								}
							}
							else
							{
								// The first such name creates the TABLE entry; later names take
								// the branch above and join the same list.
								System.Collections.ArrayList tableList = new System.Collections.ArrayList();									
								tableList.Add( sTemp );
								objectNames.Add( "TABLE", tableList );
							}
						}
                        break;
                    }
                default:
                    // No lone 419 token matched, so jj_gen is stored for choice point 230 and the
                    // remaining forms are tried.
                    choiceGenerations[230] = jj_gen;
                    if (jj_2_129(3)) {
                        bool moreNames;
                        // Each pass reads a 421 token and then a 427 token and stores their texts
                        // joined with nothing between as one varray entry; for example, texts a
                        // and b give ab. An optional kind-19 token may follow, and the loop
                        // repeats while the next token is 421.
                        do {
				System.Text.StringBuilder aName = new System.Text.StringBuilder();

                            jj_consume_token(421);
                aName.Append( getToken(0).image ); 

                            jj_consume_token(427);
                aName.Append( getToken(0).image );
                _itemS.addVarray( aName.ToString() );

                            switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 19:
                                {
                                    jj_consume_token(19);
                                    break;
                                }
                            default:
                                choiceGenerations[228] = jj_gen;
                                break;
                            }
                            switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                            case 421:
                                moreNames = true;
                                break;
                            default:
                                choiceGenerations[229] = jj_gen;
                                moreNames = false;
                                break;
                            }
                        } while (moreNames);
                    } else {
                        // Without the three-token lookahead match, exactly one name token is
                        // required; 421 and 422 names are stored with no # check.
                        switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 421:
                            {
                                jj_consume_token(421);
                                _itemS.setTableOrFileName(getToken(0).image);
                                break;
                            }
                        case 422:
                            {
                                jj_consume_token(422);
                                _itemS.setTableOrFileName(getToken(0).image);
                                break;
                            }
                        case 425:
                            {
                                jj_consume_token(425);
				String sTemp = getToken(0).image;
                                _itemS.setTableOrFileName(sTemp);
								// Besides a leading #, a name starting [# or \"# also counts, and
								// it is stored as it stands, so \"#tmp\" goes into the TABLE list
								// with its quotes.
								if( sTemp.StartsWith("#") || sTemp.StartsWith("[#") || sTemp.StartsWith("\"#") )
								{
									if( objectNames.ContainsKey("TABLE") )
									{
										System.Collections.IDictionaryEnumerator tablesEnum = objectNames.GetEnumerator();
										while( tablesEnum.MoveNext() )
										{
											if( tablesEnum.Key.ToString().Equals("TABLE") )
											{
												System.Collections.ArrayList tables = (System.Collections.ArrayList)tablesEnum.Value;
												tables.Add( sTemp );
												break;
											}
										}
									}
									else
									{
										System.Collections.ArrayList tableList = new System.Collections.ArrayList();									
										tableList.Add( sTemp );
										objectNames.Add( "TABLE", tableList );
									}
								}
                                break;
                            }
                        case 427:
                            {
                                jj_consume_token(427);
                                String sTemp = getToken(0).image;
                                _itemS.setTableOrFileName(sTemp);
								// Same registration rule as the 425 case.
								if( sTemp.StartsWith("#") || sTemp.StartsWith("[#") || sTemp.StartsWith("\"#") )
								{
									if( objectNames.ContainsKey("TABLE") )
									{
										System.Collections.IDictionaryEnumerator tablesEnum = objectNames.GetEnumerator();
										while( tablesEnum.MoveNext() )
										{
											if( tablesEnum.Key.ToString().Equals("TABLE") )
											{
												System.Collections.ArrayList tables = (System.Collections.ArrayList)tablesEnum.Value;
												tables.Add( sTemp );
												break;
											}
										}
									}
									else
									{
										System.Collections.ArrayList tableList = new System.Collections.ArrayList();									
										tableList.Add( sTemp );
										objectNames.Add( "TABLE", tableList );
									}
								}
                                break;
                            }
                        default:
                            choiceGenerations[231] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                        }
                    }
                    break;
                }
            } else {
                // Lookahead 131 failed, so the next token must be 58, 213, 214, 215, 241 or 419,
                // or the parse fails.
                switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 58:
                case 213:
                case 214:
                case 215:
                case 241:
                case 419:
                    // With the two-token lookahead matched, the order is an optional 241 or 215
                    // qualifier, an optional 58 token, then the required 419 name. For example,
                    // tokens 241 58 419 set the table qualifier, the table keyword and the name,
                    // in that order.
                    if (jj_2_130(2)) {
                        switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 215:
                        case 241:
                            {
                                switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                case 241:
                                    {
                                        jj_consume_token(241);
                                        break;
                                    }
                                case 215:
                                    {
                                        jj_consume_token(215);
                                        break;
                                    }
                                default:
                                    choiceGenerations[232] = jj_gen;
                                    jj_consume_token(-1);
                                    throw new ParseException();
                                }
                                // Whichever qualifier token was consumed, its text becomes the
                                // table qualifier.
                                _itemS.setTableQualifier(getToken(0).image);
                                break;
                            }
                        default:
                            choiceGenerations[233] = jj_gen;
                            break;
                        }
                        switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 58:
                            {
                                jj_consume_token(58);
                                _itemS.setTableKeyword(getToken(0).image);
                                break;
                            }
                        default:
                            choiceGenerations[234] = jj_gen;
                            break;
                        }
                        jj_consume_token(419);
                        _itemS.setTableOrFileName(getToken(0).image);
                    } else {
                        // Otherwise an optional 213 or 214 token sets the file qualifier before
                        // the required 419 name; a 58, 215 or 241 token reaching here throws
                        // ParseException.
                        switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                        case 213:
                        case 214:
                        case 419:
                            {
                                switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                case 213:
                                case 214:
                                    {
                                        switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                                        case 214:
                                            {
                                                jj_consume_token(214);
                                                break;
                                            }
                                        case 213:
                                            {
                                                jj_consume_token(213);
                                                break;
                                            }
                                        default:
                                            choiceGenerations[235] = jj_gen;
                                            jj_consume_token(-1);
                                            throw new ParseException();
                                        }
                                        _itemS.setFileQualifier(getToken(0).image);
                                        break;
                                    }
                                default:
                                    choiceGenerations[236] = jj_gen;
                                    break;
                                }
                                jj_consume_token(419);
                                _itemS.setTableOrFileName(getToken(0).image);
                                break;
                            }
                        default:
                            choiceGenerations[237] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                        }
                    }
                    break;
                default:
                    choiceGenerations[238] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
            return _itemS;
        }

        /// <summary>
        /// Returns a list holding exactly one WhereExpression. A five-token lookahead decides
        /// whether a full SQLExpression follows. If not, the input must be one column between
        /// tokens 434 and 435, which is wrapped as a bracketed expression.
        /// </summary>
        public System.Collections.ArrayList JOINExpression() {
            System.Collections.ArrayList JoinExpression = new System.Collections.ArrayList();
            System.Collections.ArrayList LitVec = new System.Collections.ArrayList();                  //E - Literal Vector
            System.Collections.ArrayList JoinExpVector = new System.Collections.ArrayList();           //JEX - Join Expression Vector

            com.zenvatix.swissqlapi.sql.statement.select.WhereExpression _wexpr;
            com.zenvatix.swissqlapi.sql.statement.select.TableColumn TblVec;
            if (jj_2_132(5)) {
                _wexpr = SQLExpression();
                JoinExpression.Add(_wexpr);
                {
                    if (true) return JoinExpression;
                }
            } else {
                switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
                case 434:
                    {
                        jj_consume_token(434);
                        TblVec = TableColumn();

                        jj_consume_token(435);
                        // The wrapper has braces ( and ) and one WhereItem; the item's left side
                        // is a WhereColumn whose ColumnExpression list holds only the parsed
                        // TableColumn.
                        _wexpr  = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
                        _wexpr.OpenBrace = "(";
                        _wexpr.CloseBrace = ")";
                        com.zenvatix.swissqlapi.sql.statement.select.WhereItem _item = new com.zenvatix.swissqlapi.sql.statement.select.WhereItem();
                        com.zenvatix.swissqlapi.sql.statement.select.WhereColumn _wc = new com.zenvatix.swissqlapi.sql.statement.select.WhereColumn();

                        System.Collections.ArrayList array = new System.Collections.ArrayList();
                        array.Add(TblVec);
                        _wc.ColumnExpression = array;
                        _item.LeftWhereExp = _wc;


                        _wexpr.addWhereItem(_item);
                        JoinExpression.Add(_wexpr);
                        {
                            if (true) return JoinExpression;
                        }
                    }
                default:
                    choiceGenerations[239] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                }
            }
        }

        /// <summary>
        /// Appends either one TableColumn to the caller's list or, when token 445 follows, the
        /// three elements column, the string =, column. The list therefore mixes TableColumn
        /// objects and strings, so its readers must check each element's type. The = stored is a
        /// fixed string, whatever the 445 token's text.
        /// </summary>
        public void JoinItem(System.Collections.ArrayList v_jex) {
            com.zenvatix.swissqlapi.sql.statement.select.TableColumn x = new com.zenvatix.swissqlapi.sql.statement.select.TableColumn();
            x = TableColumn();
            v_jex.Add(x);
            switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 445:
                {
                    jj_consume_token(445);
                    v_jex.Add("=");
                    com.zenvatix.swissqlapi.sql.statement.select.TableColumn y = TableColumn();
                    v_jex.Add(y);
                    break;
                }
            default:
                choiceGenerations[240] = jj_gen;
                break;
            }
        }

        /// <summary>
        /// Reads an optional 53 token, the required 79 token, an optional 47 token and then an
        /// SQLExpression, and returns that expression marked TopLevel. The object created here is
        /// only a placeholder: SQLExpression's result replaces it, so only the values copied across
        /// survive.
        /// </summary>
        public com.zenvatix.swissqlapi.sql.statement.select.WhereExpression WhereClause() {
            com.zenvatix.swissqlapi.sql.statement.select.WhereExpression _wexpr = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
            bool BeginOperator_is = false;
            bool concatenation_is = false;
            com.zenvatix.swissqlapi.sql.statement.CommentClass _prevCommentClass = null;
            {
            switch(jj_ntk_Renamed_Field==-1 ? jj_ntk() : jj_ntk_Renamed_Field) {
            case 53:
                {
                    jj_consume_token(53);
                    // This text is lost when _wexpr is replaced below; only the flag set next
                    // carries over, and it puts a fixed + on the result.
                    _wexpr.Concatenation = getToken(0).image;
                    concatenation_is=true;
                    break;
                }
            default:
                choiceGenerations[241] = jj_gen;
                break;
            }
            jj_consume_token(79);


                                                // The parser's CommentClass is set to the
                                                // placeholder before SQLExpression runs. The
                                                // placeholder's own CommentClass is saved so it can
                                                // be copied onto the returned expression.
                                                CommentClass = _wexpr;
                                                _prevCommentClass = _wexpr.CommentClass;

            // A two-token lookahead checks for a leading 47 token; when present it is consumed
            // here and survives only as BeginOperator NOT on the result.
            if (jj_2_133(2)) {
                jj_consume_token(47);
                BeginOperator_is = true;
            }
            _wexpr = SQLExpression();
            _wexpr.CommentClass = _prevCommentClass;
            // Concatenation is + whenever token 53 was present, whatever that token's text.
            if(concatenation_is) _wexpr.Concatenation ="+";
            if (BeginOperator_is)
                 _wexpr.BeginOperator = "NOT";
            // Only the returned outermost expression is flagged TopLevel here.
            _wexpr.TopLevel = true;
            {
                if (true) return _wexpr;
            }
            }
        }
    }
}
