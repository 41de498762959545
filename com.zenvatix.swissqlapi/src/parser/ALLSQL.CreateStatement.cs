/*
 * Parses one CREATE-style statement into a CreateQueryStatement. It starts at a token of kind 18,
 * then branches on the next token into a sequence, database object, view, table or index form.
 * Each branch consumes tokens, copies chosen token images into the result or its sub-objects, and
 * throws ParseException when no alternative fits. Sequence, view, table and index names are
 * appended to the shared objectNames table, and some tables' column types go into
 * MetadataInfoUtil.tempTableMetadata. Every form then ends with an optional select query,
 * check-option group and lock group, in that order.
 */
using System;
using System.Collections;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL : ALLSQLConstants
	{
		/// <summary>
		/// Returns one freshly built CreateQueryStatement per call. Each branch either hangs a
		/// sub-object on it (CreateSequenceStatement, DatabaseObject or CreateIndexClause) or sets
		/// the table/view fields on it directly. Unlike the other branches, the database branch
		/// attaches its DatabaseObject before filling it, so a ParseException there leaves that
		/// object partly filled. Besides the return value, the method adds to objectNames and can
		/// add to MetadataInfoUtil.tempTableMetadata, so callers that parse several statements see
		/// those collections grow across calls.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.SwisSQLStatement CreateStatement()
		{
			// The single result object. All branches and the shared tail write into this same
			// instance, and it is returned at the end only when no ParseException was thrown on
			// the way.
			com.zenvatix.swissqlapi.sql.statement.create.CreateQueryStatement createStatement = new com.zenvatix.swissqlapi.sql.statement.create.CreateQueryStatement();
			// Holds the TableObject for the created object's name in the sequence, view and table
			// branches. The table branch reads it back later for the temporary-table check, and
			// the index branch reuses it for the indexed table.
			com.zenvatix.swissqlapi.sql.statement.update.TableObject schemaname = null;
			// sb builds the two-token create-or-replace text in the view branch. sb2 builds the
			// check-option text in the shared tail, so it starts empty on every call.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
			System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
			string query = new System.String("".ToCharArray());
			// Reassigned once per parsed column. The initial instance is only a placeholder and is
			// never added to a list unless CreateColumn() replaces it.
			com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createColumn = new com.zenvatix.swissqlapi.sql.statement.create.CreateColumn();
			// Collects the CreateColumn results in source order. The view and table branches store
			// this same list as ColumnNames. In the table branch, the temporary-table step walks
			// it by index, so its order decides the insertion order into the metadata table.
			System.Collections.ArrayList createColumnVector = new System.Collections.ArrayList();
			string onComitOrDelete = null;
			com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement selectqueryStatement;
			System.Collections.ArrayList indexArrayList = new System.Collections.ArrayList();
			// The index branch fills this default instance directly. In the table branch, each
			// inline index definition replaces the variable with a new CreateTableIndexColumn()
			// result, which goes into indexArrayList instead.
			com.zenvatix.swissqlapi.sql.statement.create.CreateIndexClause createIndexClause = new com.zenvatix.swissqlapi.sql.statement.create.CreateIndexClause();
			com.zenvatix.swissqlapi.sql.statement.create.IndexColumn indexColumn;
			System.Collections.ArrayList physicalAttributesVector = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause physicalAttributesClause;
			com.zenvatix.swissqlapi.sql.statement.create.LocalOrGlobalPartitionTable localOrGlobalPartitionTable;
			com.zenvatix.swissqlapi.sql.statement.update.TableObject indexName = null;
			System.Collections.ArrayList tempColumn = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.create.DatabaseObject databaseObject = null;
			System.Collections.ArrayList tableExpressionArrayList = new System.Collections.ArrayList();
			System.Collections.ArrayList columnNamesArrayList = new System.Collections.ArrayList();
			// Allocated on every call, but attached to the result only in the sequence branch.
			// Other forms leave CreateSequenceStatement unset.
			com.zenvatix.swissqlapi.sql.statement.create.CreateSequenceStatement createSequenceStatement = new com.zenvatix.swissqlapi.sql.statement.create.CreateSequenceStatement();
			com.zenvatix.swissqlapi.sql.statement.create.Datatype datatype = null;
			System.Collections.IDictionaryEnumerator enumeratorKeyValue;
			System.Collections.ArrayList tempArrayListValue;
			System.Collections.ArrayList objectArrayListValue;
			System.Text.StringBuilder forceString;
			System.Text.StringBuilder tempString;
			System.Text.StringBuilder heapString;
			System.Text.StringBuilder physicalCharacteristicsString;
			string diskAttributes;
			string tableName;
			System.Collections.Hashtable tempTableColumns;
			object columnObject;
			com.zenvatix.swissqlapi.sql.statement.create.CreateColumn tempCreateColumn;
			string columnName;
			com.zenvatix.swissqlapi.sql.statement.create.Datatype columnDatatype;
			com.zenvatix.swissqlapi.sql.statement.update.TableObject ownerTable;
			System.Collections.ArrayList indexColumns;
			System.Collections.ArrayList indexPhysicalAttributes;
			System.Collections.ArrayList padArrayList;
			string parallel;
			string parallelNumber;
			string onGoIdentifier;
			string incrementString;
			string maxValueString;
			string minValueString;
			string cycleString;
			string cacheString;
			string orderString;
			// Loop flag shared by several option loops. Each loop sets it before use, and the
			// storage-clause case in the view branch has to reset it after its inner loop.
			bool repeat;
			// The statement must begin with a token of kind 18. Its image is stored as-is in
			// Create, so the caller keeps the source spelling of that first word.
			jj_consume_token(18);
			createStatement.Create = getToken(0).image;
			// Main dispatch on the next token kind. The ternary reuses the cached kind in
			// jj_ntk_Renamed_Field unless it is -1, in which case jj_ntk() supplies it. The same
			// pattern appears at every choice point below.
			switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			{
				// Sequence form. The name comes from TableObject(), and any combination of options
				// may follow in any order.
				case 343:
					jj_consume_token(343);
					createSequenceStatement.Sequence = getToken(0).image;
					schemaname = TableObject();
					createSequenceStatement.SchemaName = schemaname;
					// Registers the sequence name under the "SEQUENCE" key. If the key exists, the
					// enumeration finds its ArrayList and appends the name. Otherwise a new
					// one-element list is added under that key. No duplicate check is made, so
					// creating sequence s1 twice leaves ["s1", "s1"].
					if(objectNames.ContainsKey("SEQUENCE"))
					{
						enumeratorKeyValue = objectNames.GetEnumerator();
						while(enumeratorKeyValue.MoveNext())
						{
							if(enumeratorKeyValue.Key.ToString().Equals("SEQUENCE"))
							{
								tempArrayListValue = (System.Collections.ArrayList)enumeratorKeyValue.Value;
								tempArrayListValue.Add(schemaname.TableName);
								break;
							}
						}
					}
					else
					{
						objectArrayListValue = new System.Collections.ArrayList();
						objectArrayListValue.Add(schemaname.TableName);
						objectNames.Add("SEQUENCE",objectArrayListValue);
					}
					// With a two-token lookahead, an optional kind-12 token followed by a datatype
					// is parsed. Its image goes to As and the parsed Datatype to DataType.
					if(jj_2_248(2))
					{
						jj_consume_token(12);
						createSequenceStatement.As = getToken(0).image;
						datatype = Datatype();
						createSequenceStatement.DataType = datatype;
					}
					// The option loop runs only if the next token is one of the listed kinds.
					// Otherwise choice slot 508 is stamped with jj_gen and the sequence has no
					// options.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 51: case 169: case 271: case 284: case 285:
						case 344: case 345: case 346: case 347: case 348: case 349: case 350: case 351:
							// Each pass parses exactly one option. Every option setter assigns
							// rather than appends, so repeating an option keeps only the last one.
							// For example, two start options with values 5 and then 10 leave
							// StartValue as "10".
							do
							{
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									// Start option. A kind-169 token is stored in Start, an
									// optional kind-76 token in With, and the kind-428 token that
									// must follow becomes StartValue. When the kind-76 token is
									// absent, slot 499 is stamped.
									case 169:
										jj_consume_token(169);
										createSequenceStatement.Start = getToken(0).image;
										if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 76)
										{
											jj_consume_token(76);
											createSequenceStatement.With = getToken(0).image;
										}
										else
										{
											choiceGenerations[499] = jj_gen;
										}
										jj_consume_token(428);
										createSequenceStatement.StartValue = getToken(0).image;
										break;

									// Increment option. The images of the kind-344 and kind-35
									// tokens are joined with one space into IncrementString, and
									// the following kind-428 token's image goes to IncrementValue.
									// Tokens with images "A" and "B" therefore give "A B".
									case 344:
										jj_consume_token(344);
										incrementString = getToken(0).image;
										jj_consume_token(35);
										incrementString = incrementString + " " + getToken(0).image;
										jj_consume_token(428);
										createSequenceStatement.IncrementValue = getToken(0).image;
										createSequenceStatement.IncrementString = incrementString;
										break;

									// No direct match, so two-token lookaheads are tried in a
									// fixed order: max, min, cycle, cache, then the order group.
									// Several of these groups can start with a kind-271 token, so
									// the check on the second token is what picks the group.
									default:
										choiceGenerations[505] = jj_gen;
										if(jj_2_249(2))
										{
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												// Each of the three max variants leaves its whole
												// text, joined with single spaces, in
												// MaxValueOrNoMaxValue: kind 345 with a value, kind
												// 346 alone, or kind 271 followed by kind 345.
												case 345:
													jj_consume_token(345);
													maxValueString = getToken(0).image;
													jj_consume_token(428);
													maxValueString = maxValueString + " " + getToken(0).image;
													createSequenceStatement.MaxValueOrNoMaxValue = maxValueString;
													break;

												case 346:
													jj_consume_token(346);
													createSequenceStatement.MaxValueOrNoMaxValue = getToken(0).image;
													break;

												case 271:
													jj_consume_token(271);
													maxValueString = getToken(0).image;
													jj_consume_token(345);
													maxValueString = maxValueString + " " + getToken(0).image;
													createSequenceStatement.MaxValueOrNoMaxValue = maxValueString;
													break;

												default:
													// No max variant matched. Slot 500 is stamped, and
													// the failure is raised through jj_consume_token(-1)
													// and a ParseException. Every default below that
													// ends in a throw follows the same pattern.
													choiceGenerations[500] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										else if(jj_2_250(2))
										{
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												// The min variants mirror the max ones with kinds
												// 347 and 348. The result lands in
												// MinValueOrNoMinValue as one space-joined string.
												case 347:
													jj_consume_token(347);
													minValueString = getToken(0).image;
													jj_consume_token(428);
													minValueString = minValueString + " " + getToken(0).image;
													createSequenceStatement.MinValueOrNoMinValue = minValueString;
													break;

												case 348:
													jj_consume_token(348);
													createSequenceStatement.MinValueOrNoMinValue = getToken(0).image;
													break;

												case 271:
													jj_consume_token(271);
													minValueString = getToken(0).image;
													jj_consume_token(347);
													minValueString = minValueString + " " + getToken(0).image;
													createSequenceStatement.MinValueOrNoMinValue = minValueString;
													break;

												default:
													choiceGenerations[501] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										else if(jj_2_251(2))
										{
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												// Cycle variants: kind 349 or 350 alone, or kind 271
												// followed by kind 349. The image, or the two joined
												// images, goes to CycleOrNoCycle.
												case 349:
													jj_consume_token(349);
													createSequenceStatement.CycleOrNoCycle = getToken(0).image;
													break;

												case 350:
													jj_consume_token(350);
													createSequenceStatement.CycleOrNoCycle = getToken(0).image;
													break;

												case 271:
													jj_consume_token(271);
													cycleString = getToken(0).image;
													jj_consume_token(349);
													cycleString = cycleString + " " + getToken(0).image;
													createSequenceStatement.CycleOrNoCycle = cycleString;
													break;

												default:
													choiceGenerations[502] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										else if(jj_2_252(2))
										{
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												// Cache variants: kind 284 with a kind-428 value,
												// kind 285 alone, or kind 271 followed by kind 284.
												// The text goes to CacheOrNoCache.
												case 284:
													jj_consume_token(284);
													cacheString = getToken(0).image;
													jj_consume_token(428);
													cacheString = cacheString + " " + getToken(0).image;
													createSequenceStatement.CacheOrNoCache = cacheString;
													break;

												case 285:
													jj_consume_token(285);
													createSequenceStatement.CacheOrNoCache = getToken(0).image;
													break;

												case 271:
													jj_consume_token(271);
													cacheString = getToken(0).image;
													jj_consume_token(284);
													cacheString = cacheString + " " + getToken(0).image;
													createSequenceStatement.CacheOrNoCache = cacheString;
													break;

												default:
													choiceGenerations[503] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										else
										{
											// Last resort. Only kinds 51, 271 and 351 are accepted
											// here and stored in OrderOrNoOrder. Any other token
											// throws, even though the loop's entry test admitted
											// it.
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												case 51:
												case 271:
												case 351:
													switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
													{
														case 51:
															jj_consume_token(51);
															createSequenceStatement.OrderOrNoOrder = getToken(0).image;
															break;

														case 351:
															jj_consume_token(351);
															createSequenceStatement.OrderOrNoOrder = getToken(0).image;
															break;

														case 271:
															jj_consume_token(271);
															orderString = getToken(0).image;
															jj_consume_token(51);
															orderString = orderString + " " + getToken(0).image;
															createSequenceStatement.OrderOrNoOrder = orderString;
															break;

														default:
															choiceGenerations[504] = jj_gen;
															jj_consume_token(- 1);
															throw new ParseException();
													}
													break;

												default:
													choiceGenerations[506] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										break;
								}
								// The loop continues while the next token is in the same set that
								// let it start. The first token outside that set ends the options
								// and stamps slot 507.
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 51: case 169: case 271: case 284: case 285:
									case 344: case 345: case 346: case 347: case 348: case 349: case 350: case 351:
										repeat = true;
										break;

									default:
										choiceGenerations[507] = jj_gen;
										repeat = false;
										break;
								}
							}
							while (repeat);
							break;

						default:
							choiceGenerations[508] = jj_gen;
							break;
					}
					// Attaches the filled sequence sub-object. This happens only after every
					// option parsed without an exception.
					createStatement.CreateSequenceStatement = createSequenceStatement;
					break;

				// Database-object form. A DatabaseObject is created and attached at once, and its
				// Name is the image of the required kind-419 token.
				case 59:
					jj_consume_token(59);
					databaseObject = new com.zenvatix.swissqlapi.sql.statement.create.DatabaseObject();
					createStatement.DatabaseObject = databaseObject;
					jj_consume_token(419);
					databaseObject.Name = getToken(0).image;
					// After the name, a kind-0 token alone ends this form. A kind-49 token starts
					// a size specification instead, and anything else throws.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 0:
							jj_consume_token(0);
							break;

						case 49:
							jj_consume_token(49);
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								// Bracketed form. The fixed sequence between kinds 434 and 435
								// ends with a kind-428 or kind-419 token whose image becomes Size.
								// The other tokens are checked for order but not stored.
								case 434:
									jj_consume_token(434);
									jj_consume_token(60);
									jj_consume_token(445);
									jj_consume_token(424);
									jj_consume_token(19);
									jj_consume_token(61);
									jj_consume_token(445);
									jj_consume_token(424);
									jj_consume_token(19);
									jj_consume_token(62);
									jj_consume_token(445);
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 428:
											jj_consume_token(428);
											databaseObject.Size = getToken(0).image;
											break;

										case 419:
											jj_consume_token(419);
											databaseObject.Size = getToken(0).image;
											break;

										default:
											choiceGenerations[410] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									// Optional extra entries, each introduced by a kind-19
									// separator: kind 63 or 64, then kind 445, then a kind-428 or
									// kind-419 value. The loop runs while separators keep coming,
									// and none of these values is stored.
									if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
									{
										do
										{
											jj_consume_token(19);
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												case 63:
													jj_consume_token(63);
													jj_consume_token(445);
													switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
													{
														case 428:
															jj_consume_token(428);
															break;

														case 419:
															jj_consume_token(419);
															break;

														default:
															choiceGenerations[411] = jj_gen;
															jj_consume_token(- 1);
															throw new ParseException();
													}
													break;

												case 64:
													jj_consume_token(64);
													jj_consume_token(445);
													switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
													{
														case 428:
															jj_consume_token(428);
															break;

														case 419:
															jj_consume_token(419);
															break;

														default:
															choiceGenerations[412] = jj_gen;
															jj_consume_token(- 1);
															throw new ParseException();
													}
													break;

												default:
													choiceGenerations[413] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
										}
										while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19);
										choiceGenerations[414] = jj_gen;
									}
									else
									{
										choiceGenerations[415] = jj_gen;
									}
									jj_consume_token(435);
									// Optional second bracketed group introduced by kinds 66 and
									// 49. It has the same shape as the first group, but its extra
									// entries accept kind 429 or 428 as values, and nothing from
									// it is recorded.
									if(jj_2_222(2))
									{
										jj_consume_token(66);
										jj_consume_token(49);
										jj_consume_token(434);
										jj_consume_token(60);
										jj_consume_token(445);
										jj_consume_token(424);
										jj_consume_token(19);
										jj_consume_token(61);
										jj_consume_token(445);
										jj_consume_token(424);
										jj_consume_token(19);
										jj_consume_token(62);
										jj_consume_token(445);
										switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
										{
											case 428:
												jj_consume_token(428);
												break;

											case 419:
												jj_consume_token(419);
												break;

											default:
												choiceGenerations[416] = jj_gen;
												jj_consume_token(- 1);
												throw new ParseException();
										}
										if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
										{
											do
											{
												jj_consume_token(19);
												switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
												{
													case 63:
														jj_consume_token(63);
														jj_consume_token(445);
														switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
														{
															case 429:
																jj_consume_token(429);
																break;

															case 428:
																jj_consume_token(428);
																break;

															default:
																choiceGenerations[417] = jj_gen;
																jj_consume_token(- 1);
																throw new ParseException();
														}
														break;

													case 64:
														jj_consume_token(64);
														jj_consume_token(445);
														switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
														{
															case 429:
																jj_consume_token(429);
																break;

															case 428:
																jj_consume_token(428);
																break;

															default:
																choiceGenerations[418] = jj_gen;
																jj_consume_token(- 1);
																throw new ParseException();
														}
														break;

													default:
														choiceGenerations[419] = jj_gen;
														jj_consume_token(- 1);
														throw new ParseException();
												}
											}
											while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19);
											choiceGenerations[420] = jj_gen;
										}
										else
										{
											choiceGenerations[421] = jj_gen;
										}
										jj_consume_token(435);
									}
									break;

								// Unbracketed form. A kind-22 or kind-419 token, then kind 445,
								// then a kind-428 token whose image becomes Size.
								case 22:
								case 419:
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 22:
											jj_consume_token(22);
											break;

										case 419:
											jj_consume_token(419);
											break;

										default:
											choiceGenerations[422] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									jj_consume_token(445);
									jj_consume_token(428);
									databaseObject.Size = getToken(0).image;
									// A kind-19 separator after the size commits the parser to
									// more entries. Once at least one comma entry has been read,
									// the group led by kinds 66 and 49 is required. After it, two
									// optional pairs are skipped: kinds 76 and 65 by lookahead,
									// and kinds 32 and 68 when kind 32 is next.
									if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
									{
										do
										{
											jj_consume_token(19);
											jj_consume_token(419);
											jj_consume_token(445);
											jj_consume_token(428);
										}
										while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19);
										choiceGenerations[423] = jj_gen;
										jj_consume_token(66);
										jj_consume_token(49);
										jj_consume_token(419);
										jj_consume_token(445);
										jj_consume_token(428);
										if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
										{
											do
											{
												jj_consume_token(19);
												jj_consume_token(419);
												jj_consume_token(445);
												jj_consume_token(428);
											}
											while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19);
											choiceGenerations[424] = jj_gen;
										}
										else
										{
											choiceGenerations[425] = jj_gen;
										}
										if(jj_2_223(2))
										{
											jj_consume_token(76);
											jj_consume_token(65);
										}
										if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 32)
										{
											jj_consume_token(32);
											jj_consume_token(68);
										}
										else
										{
											choiceGenerations[426] = jj_gen;
										}
									}
									else
									{
										choiceGenerations[427] = jj_gen;
									}
									break;

								default:
									choiceGenerations[428] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							// Trailing skip loop. Any run of tokens from the listed keyword set
							// (via AllPossibleKeyWords) or of kind 419 is consumed without
							// storing. The first other token stops the loop and stamps slot 429.
							repeat = true;
							while (repeat)
							{
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 45: case 46: case 55:
									case 59: case 60: case 61: case 62: case 63: case 64: case 65: case 66: case 67: case 68:
									case 74: case 75: case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
									case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103: case 119: case 125:
									case 130: case 131: case 132: case 133: case 134: case 137: case 138: case 140: case 143: case 145:
									case 146: case 150: case 151: case 152: case 154: case 155: case 156: case 160: case 161: case 162:
									case 163: case 165: case 166: case 167: case 168: case 170: case 174: case 179: case 181: case 182:
									case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204: case 206: case 207:
									case 213: case 214: case 215: case 217: case 219: case 220: case 221: case 222: case 224: case 225:
									case 227: case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 237: case 242:
									case 243: case 244: case 245: case 250: case 251: case 255: case 257: case 261: case 262: case 263:
									case 265: case 266: case 268: case 269: case 270: case 271: case 272: case 274: case 278: case 279:
									case 281: case 282: case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
									case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328: case 331: case 334:
									case 343: case 344: case 345: case 347: case 349: case 352: case 353: case 354: case 355: case 356:
									case 357: case 358: case 359: case 360: case 361: case 362: case 363: case 364: case 365: case 368:
									case 369: case 371: case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
									case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395: case 396: case 397:
									case 398: case 399: case 400: case 403: case 404: case 406: case 407: case 408:
										AllPossibleKeyWords();
										break;

									case 419:
										jj_consume_token(419);
										break;

									default:
										choiceGenerations[429] = jj_gen;
										repeat = false;
										break;
								}
							}
							break;

						default:
							choiceGenerations[431] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
					}
					break;

				// View form. Optional create-or-replace, force and materialized prefixes come
				// first, then a required kind-74 token and the object name.
				case 50:
				case 74:
				case 75:
				case 271:
				case 272:
					// A kind-50 token followed by the required kind-55 token puts both images,
					// space-joined, into CreateOrReplace through sb.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 50)
					{
						jj_consume_token(50);
						sb.Append(getToken(0).image);
						jj_consume_token(55);
						sb.Append(" " + getToken(0).image);
						createStatement.CreateOrReplace = sb.ToString();
					}
					else
					{
						choiceGenerations[432] = jj_gen;
					}
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 271:
						case 272:
							forceString = new System.Text.StringBuilder();
							if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 271)
							{
								jj_consume_token(271);
							}
							else
							{
								choiceGenerations[433] = jj_gen;
							}
							forceString.Append(getToken(0).image);
							jj_consume_token(272);
							forceString.Append(" " + getToken(0).image);
							createStatement.Force = forceString.ToString();
							break;

						default:
							choiceGenerations[434] = jj_gen;
							break;
					}
					// An optional kind-75 token has its image kept in Materialized. Kind 74 then
					// has to follow, and its image goes to TableOrView.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 75)
					{
						jj_consume_token(75);
						createStatement.Materialized = getToken(0).image;
					}
					else
					{
						choiceGenerations[435] = jj_gen;
					}
					jj_consume_token(74);
					createStatement.TableOrView = getToken(0).image;
					schemaname = TableObject();
					createStatement.TableObject = schemaname;
					// Registers the view name under "VIEW", appending to any existing list without
					// checking for duplicates, the same way as for sequences.
					if(objectNames.ContainsKey("VIEW"))
					{
						enumeratorKeyValue = objectNames.GetEnumerator();
						while(enumeratorKeyValue.MoveNext())
						{
							if(enumeratorKeyValue.Key.ToString().Equals("VIEW"))
							{
								tempArrayListValue = (System.Collections.ArrayList)enumeratorKeyValue.Value;
								tempArrayListValue.Add(schemaname.TableName);
								break;
							}
						}
					}
					else
					{
						objectArrayListValue = new System.Collections.ArrayList();
						objectArrayListValue.Add(schemaname.TableName);
						objectNames.Add("VIEW",objectArrayListValue);
					}
					// Option loop over fixed token sequences. None of them is stored on the
					// result, and the first token matching no case ends the loop.
					repeat = true;
					while (repeat)
					{
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 32:
								jj_consume_token(32);
								jj_consume_token(71);
								break;

							case 49:
								jj_consume_token(49);
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 261:
										jj_consume_token(261);
										break;

									case 183:
										jj_consume_token(183);
										break;

									default:
										choiceGenerations[441] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 58)
								{
									jj_consume_token(58);
								}
								else
								{
									choiceGenerations[442] = jj_gen;
								}
								if(jj_2_224(2))
								{
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 76:
											jj_consume_token(76);
											break;

										case 191:
											jj_consume_token(191);
											break;

										default:
											choiceGenerations[443] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									jj_consume_token(190);
									jj_consume_token(374);
								}
								break;

							case 135:
							case 137:
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 135:
										jj_consume_token(135);
										break;

									case 137:
										jj_consume_token(137);
										break;

									default:
										choiceGenerations[444] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								jj_consume_token(184);
								jj_consume_token(185);
								break;

							case 179:
								jj_consume_token(179);
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 180:
										jj_consume_token(180);
										break;

									case 188:
										jj_consume_token(188);
										break;

									default:
										choiceGenerations[437] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								break;

							case 186:
								jj_consume_token(186);
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 187:
										jj_consume_token(187);
										break;

									case 192:
										jj_consume_token(192);
										break;

									default:
										choiceGenerations[440] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								break;

							case 189:
								jj_consume_token(189);
								break;

							case 258:
								jj_consume_token(258);
								if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 271)
								{
									jj_consume_token(271);
								}
								else
								{
									choiceGenerations[438] = jj_gen;
								}
								jj_consume_token(288);
								break;

							case 274:
							case 275:
								// Results of DiskSegmentationClause and TablespaceClause are
								// discarded here. Their tokens are consumed only so parsing can
								// continue.
								DiskSegmentationClause();
								break;

							case 289:
								TablespaceClause();
								break;

							case 290:
								jj_consume_token(290);
								jj_consume_token(434);
								// One or more StringStorageClause calls inside a kind-434/kind-435
								// pair. The inner loop goes on while the next token is one of the
								// listed kinds.
								do
								{
									StringStorageClause();
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 320: case 321: case 322: case 323: case 325:
										case 326: case 327: case 329: case 330:
											repeat = true;
											break;

										default:
											choiceGenerations[439] = jj_gen;
											repeat = false;
											break;
									}
								}
								while (repeat);
								// The inner do-while exits with repeat false. Resetting it here
								// keeps the outer option loop running after the closing kind-435
								// token, which would otherwise stop early.
								repeat = true;
								jj_consume_token(435);
								break;

							case 315:
								jj_consume_token(315);
								jj_consume_token(428);
								break;

							case 316:
								jj_consume_token(316);
								break;

							default:
								choiceGenerations[436] = jj_gen;
								repeat = false;
								break;
						}
					}
					// Optional bracketed column list, checked with a two-token lookahead. At least
					// one CreateColumn is required. Further columns follow kind-19 separators, and
					// the list is stored as ColumnNames together with the bracket markers.
					if(jj_2_225(2))
					{
						jj_consume_token(434);
						createStatement.OpenBraces = "(";
						createColumn = CreateColumn();
						createColumnVector.Add(createColumn);
						tableExpressionArrayList.Add(createColumn.ColumnName);
						while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
						{
							jj_consume_token(19);
							createColumn = CreateColumn();
							createColumnVector.Add(createColumn);
							tableExpressionArrayList.Add(createColumn.ColumnName);
						}
						choiceGenerations[446] = jj_gen;
						jj_consume_token(435);
						createStatement.ClosedBraces = ")";
						createStatement.ColumnNames = createColumnVector;
					}
					break;

				// Table form. There is an optional temporary prefix, a required kind-58 token and
				// the name, an optional bracketed column/index list, then many optional storage
				// and option clauses in a fixed order.
				case 58:
				case 215:
				case 241:
				case 265:
				case 266:
					// The prefix is either a single kind-215 token, or an optional kind-265/266
					// token followed by kind 241. In the second case the images are joined with
					// one space, so tokens "G" and "T" give Temp "G T".
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 215:
						case 241:
						case 265:
						case 266:
							tempString = new System.Text.StringBuilder();
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 215:
									jj_consume_token(215);
									tempString.Append(getToken(0).image);
									break;

								case 241:
								case 265:
								case 266:
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 265:
										case 266:
											switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
											{
												case 265:
													jj_consume_token(265);
													break;

												case 266:
													jj_consume_token(266);
													break;

												default:
													choiceGenerations[447] = jj_gen;
													jj_consume_token(- 1);
													throw new ParseException();
											}
											tempString.Append(getToken(0).image + " ");
											break;

										default:
											choiceGenerations[448] = jj_gen;
											break;
									}
									jj_consume_token(241);
									tempString.Append(getToken(0).image);
									break;

								default:
									choiceGenerations[449] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							createStatement.Temp = tempString.ToString();
							break;

						default:
							choiceGenerations[450] = jj_gen;
							break;
					}
					jj_consume_token(58);
					createStatement.TableOrView = getToken(0).image;
					// An optional sequence of kinds 352, 47 and 27 after the table keyword is
					// consumed by lookahead and not recorded.
					if(jj_2_226(2))
					{
						jj_consume_token(352);
						jj_consume_token(47);
						jj_consume_token(27);
					}
					schemaname = TableObject();
					createStatement.TableObject = schemaname;
					// Registers the table name under "TABLE" with the same append-or-create logic
					// as the other forms.
					if(objectNames.ContainsKey("TABLE"))
					{
						enumeratorKeyValue = objectNames.GetEnumerator();
						while(enumeratorKeyValue.MoveNext())
						{
							if(enumeratorKeyValue.Key.ToString().Equals("TABLE"))
							{
								tempArrayListValue = (System.Collections.ArrayList)enumeratorKeyValue.Value;
								tempArrayListValue.Add(schemaname.TableName);
								break;
							}
						}
					}
					else
					{
						objectArrayListValue = new System.Collections.ArrayList();
						objectArrayListValue.Add(schemaname.TableName);
						objectNames.Add("TABLE",objectArrayListValue);
					}
					// An on-commit clause may appear before the column list. A later one, parsed
					// further down, overwrites OnCondition.
					if(jj_2_227(2))
					{
						onComitOrDelete = OnCommitOrDelete();
						createStatement.OnCondition = onComitOrDelete;
					}
					// Bracketed body. An optional kind-21 constraint with a kind-419 name may
					// lead. The first item must then be a column, and the items after each
					// separator may be columns or index definitions.
					if(jj_2_230(2))
					{
						jj_consume_token(434);
						createStatement.OpenBraces = "(";
						if(jj_2_228(2))
						{
							jj_consume_token(21);
							createStatement.Constraint = getToken(0).image;
							jj_consume_token(419);
							createStatement.ConstraintName = getToken(0).image;
						}
						createColumn = CreateColumn();
						createColumnVector.Add(createColumn);
						tableExpressionArrayList.Add(createColumn.ColumnName);
						while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
						{
							jj_consume_token(19);
							// Lookahead of int.MaxValue means the whole CreateTableIndexColumn
							// syntax must match before that path is taken. A full match sends the
							// item to indexArrayList and sets CreateIndexClauseBooleanValue;
							// otherwise it must start like a column.
							if(jj_2_229(int.MaxValue))
							{
								createIndexClause = CreateTableIndexColumn();
								indexArrayList.Add(createIndexClause);
								createStatement.CreateIndexClauseBooleanValue = true;
							}
							else
							{
								// Tokens that may begin a column definition. Anything else after a
								// separator throws ParseException, stamping slot 452.
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 9: case 16: case 17: case 20: case 21: case 22: case 25: case 28: case 29: case 30:
									case 32: case 45: case 46: case 47: case 48: case 53: case 55: case 59: case 60: case 61:
									case 62: case 63: case 64: case 65: case 66: case 67: case 68: case 74: case 75: case 77:
									case 78: case 80: case 83: case 84: case 86: case 88: case 89: case 90: case 92: case 95:
									case 97: case 98: case 99: case 100: case 101: case 103: case 108: case 119: case 125: case 130:
									case 131: case 132: case 133: case 134: case 137: case 138: case 140: case 143: case 145: case 146:
									case 150: case 151: case 152: case 154: case 155: case 156: case 160: case 161: case 162: case 163:
									case 165: case 166: case 167: case 168: case 170: case 172: case 174: case 179: case 181: case 182:
									case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204: case 206: case 207:
									case 213: case 214: case 215: case 217: case 219: case 220: case 221: case 222: case 224: case 225:
									case 227: case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 237: case 239:
									case 240: case 242: case 243: case 244: case 245: case 250: case 251: case 252: case 255: case 257:
									case 261: case 262: case 263: case 265: case 266: case 268: case 269: case 270: case 271: case 272:
									case 274: case 276: case 277: case 278: case 279: case 280: case 281: case 282: case 288: case 290:
									case 293: case 295: case 302: case 303: case 305: case 306: case 307: case 312: case 315: case 319:
									case 320: case 321: case 323: case 328: case 331: case 334: case 343: case 344: case 345: case 347:
									case 349: case 352: case 353: case 354: case 355: case 356: case 357: case 358: case 359: case 360:
									case 361: case 362: case 363: case 364: case 365: case 368: case 369: case 371: case 372: case 373:
									case 374: case 375: case 376: case 377: case 378: case 379: case 380: case 381: case 383: case 390:
									case 391: case 393: case 394: case 395: case 396: case 397: case 398: case 399: case 400: case 403:
									case 404: case 406: case 407: case 408: case 419: case 424: case 425: case 426: case 427: case 428:
									case 438:
										createColumn = CreateColumn();
										createColumnVector.Add(createColumn);
										tableExpressionArrayList.Add(createColumn.ColumnName);
										break;

									default:
										choiceGenerations[452] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
							}
						}
						// After the closing bracket, columns and inline index clauses are stored
						// in separate lists. The index list is stored even when empty.
						choiceGenerations[451] = jj_gen;
						jj_consume_token(435);
						createStatement.ClosedBraces = ")";
						createStatement.ColumnNames = createColumnVector;
						createStatement.CreateIndexVector = indexArrayList;
						tableName = schemaname.TableName;
						// Only tables whose name starts with "#", "[#" or "\"#" and that have a
						// parsed column list are recorded. The name is matched exactly as written,
						// brackets or quotes included.
						if(tableName.StartsWith("#") || tableName.StartsWith("[#") || tableName.StartsWith("\"#"))
						{
							tempTableColumns = new System.Collections.Hashtable();
							// The empty column map is registered under the table name first and
							// filled afterwards. Later puts into it therefore show up through
							// tempTableMetadata.
							SupportClass.PutElement(com.zenvatix.swissqlapi.util.database.MetadataInfoUtil.tempTableMetadata, tableName, tempTableColumns);
							for (int columnIndex = 0; columnIndex < createColumnVector.Count; columnIndex++)
							{
								columnObject = createColumnVector[columnIndex];
								if (columnObject is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
								{
									tempCreateColumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)columnObject;
									columnName = tempCreateColumn.ColumnName;
									// Columns without a name are skipped. For named ones, the
									// value is the Datatype's ToString(), else
									// UserDefinedDatatype, else the literal "type". Column a INT
									// with b of user type money gives a→INT's text and b→"money".
									if (columnName != null)
									{
										columnDatatype = tempCreateColumn.Datatype;
										if (columnDatatype != null)
											SupportClass.PutElement(tempTableColumns, columnName, columnDatatype.ToString());
										else if (tempCreateColumn.UserDefinedDatatype != null)
											SupportClass.PutElement(tempTableColumns, columnName, tempCreateColumn.UserDefinedDatatype);
										else
											SupportClass.PutElement(tempTableColumns, columnName, "type");
									}
								}
							}
						}
					}
					// Type/engine-style option loop. Each match overwrites TypeString with the key
					// token's image and TypeIdentifier with " = " plus the value image. Value v
					// gives " = v", and only the last option survives.
					repeat = true;
					while (repeat)
					{
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 120:
							case 295:
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 295:
										jj_consume_token(295);
										break;

									case 120:
										jj_consume_token(120);
										break;

									default:
										choiceGenerations[454] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								createStatement.TypeString = getToken(0).image;
								jj_consume_token(445);
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 273:
										jj_consume_token(273);
										break;

									case 419:
										jj_consume_token(419);
										break;

									default:
										choiceGenerations[455] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								createStatement.TypeIdentifier = " = " + getToken(0).image;
								// Optional trailing group of kinds 22, 121, 445 and 419, checked
								// by lookahead and skipped.
								if(jj_2_231(2))
								{
									jj_consume_token(22);
									jj_consume_token(121);
									jj_consume_token(445);
									jj_consume_token(419);
								}
								break;

							// A second option family with a wider choice of value tokens. It uses
							// the same TypeString and TypeIdentifier fields, so it also overwrites
							// anything set earlier in the loop.
							case 132: case 200: case 201: case 202: case 203: case 204:
							case 205: case 206: case 207: case 208: case 263:
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 263:
										jj_consume_token(263);
										break;

									case 200:
										jj_consume_token(200);
										break;

									case 201:
										jj_consume_token(201);
										break;

									case 202:
										jj_consume_token(202);
										break;

									case 203:
										jj_consume_token(203);
										break;

									case 204:
										jj_consume_token(204);
										break;

									case 205:
										jj_consume_token(205);
										break;

									case 206:
										jj_consume_token(206);
										break;

									case 207:
										jj_consume_token(207);
										break;

									case 208:
										jj_consume_token(208);
										break;

									case 132:
										jj_consume_token(132);
										break;

									default:
										choiceGenerations[456] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								createStatement.TypeString = getToken(0).image;
								jj_consume_token(445);
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 428:
										jj_consume_token(428);
										break;

									case 426:
										jj_consume_token(426);
										break;

									case 425:
										jj_consume_token(425);
										break;

									case 424:
										jj_consume_token(424);
										break;

									case 419:
										jj_consume_token(419);
										break;

									case 22:
										jj_consume_token(22);
										break;

									case 209:
										jj_consume_token(209);
										break;

									case 210:
										jj_consume_token(210);
										break;

									case 211:
										jj_consume_token(211);
										break;

									default:
										choiceGenerations[457] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								createStatement.TypeIdentifier = " = " + getToken(0).image;
								break;

							default:
								choiceGenerations[453] = jj_gen;
								repeat = false;
								break;
						}
					}
					// An optional kind-195 or kind-55 token is stored as IgnoreOrReplace. Once
					// this group is entered, a kind-212 token is required, and its image goes to
					// SelectStatementString.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 55:
						case 195:
						case 212:
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 55:
								case 195:
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 195:
											jj_consume_token(195);
											break;

										case 55:
											jj_consume_token(55);
											break;

										default:
											choiceGenerations[459] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									createStatement.IgnoreOrReplace = getToken(0).image;
									break;

								default:
									choiceGenerations[460] = jj_gen;
									break;
							}
							jj_consume_token(212);
							createStatement.SelectStatementString = getToken(0).image;
							break;

						default:
							choiceGenerations[461] = jj_gen;
							break;
					}
					// Storage block, taken only if the two-token lookahead matches. It starts
					// either with kind 49 (on-clause first) or directly with a storage clause.
					if(jj_2_238(2))
					{
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							// After kind 49, the lookahead first tries OnCommitOrDelete. Otherwise
							// the kind-49 image goes to OnForQuotedIdentifier and the following
							// keyword, kind-427 or kind-419 token's image to
							// QuotedIdentifierCondition.
							case 49:
								if(jj_2_232(2))
								{
									onComitOrDelete = OnCommitOrDelete();
									createStatement.OnCondition = onComitOrDelete;
								}
								else if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 49)
								{
									jj_consume_token(49);
									createStatement.OnForQuotedIdentifier = getToken(0).image;
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 45: case 46: case 55:
										case 59: case 60: case 61: case 62: case 63: case 64: case 65: case 66: case 67: case 68:
										case 74: case 75: case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
										case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103: case 119: case 125:
										case 130: case 131: case 132: case 133: case 134: case 137: case 138: case 140: case 143: case 145:
										case 146: case 150: case 151: case 152: case 154: case 155: case 156: case 160: case 161: case 162:
										case 163: case 165: case 166: case 167: case 168: case 170: case 174: case 179: case 181: case 182:
										case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204: case 206: case 207:
										case 213: case 214: case 215: case 217: case 219: case 220: case 221: case 222: case 224: case 225:
										case 227: case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 237: case 242:
										case 243: case 244: case 245: case 250: case 251: case 255: case 257: case 261: case 262: case 263:
										case 265: case 266: case 268: case 269: case 270: case 271: case 272: case 274: case 278: case 279:
										case 281: case 282: case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
										case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328: case 331: case 334:
										case 343: case 344: case 345: case 347: case 349: case 352: case 353: case 354: case 355: case 356:
										case 357: case 358: case 359: case 360: case 361: case 362: case 363: case 364: case 365: case 368:
										case 369: case 371: case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
										case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395: case 396: case 397:
										case 398: case 399: case 400: case 403: case 404: case 406: case 407: case 408:
											AllPossibleKeyWords();
											break;

										case 427:
											jj_consume_token(427);
											break;

										case 419:
											jj_consume_token(419);
											break;

										default:
											choiceGenerations[462] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									createStatement.QuotedIdentifierCondition = getToken(0).image;
								}
								else
								{
									choiceGenerations[463] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
								}
								// After the on-clause, one storage clause may follow. It can be a
								// heap pair (with optional disk attributes), a run of physical
								// characteristics, or a store-as clause.
								if(jj_2_235(2))
								{
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 262:
											heapString = new System.Text.StringBuilder();
											jj_consume_token(262);
											heapString.Append(getToken(0).image);
											jj_consume_token(273);
											heapString.Append(" " + getToken(0).image);
											createStatement.Heap = heapString.ToString();
											if(jj_2_233(2))
											{
												diskAttributes = DiskSegmentationClause();
												createStatement.DiskAttributes = diskAttributes;
											}
											break;

										// Each PhysicalCharacteristics result is followed by
										// "\n\t", so the stored text keeps a trailing separator.
										// Clauses "A" and "B" give "A\n\tB\n\t".
										case 144: case 147: case 284: case 285: case 286: case 287:
										case 288: case 289: case 290: case 315: case 316: case 335: case 336:
											physicalCharacteristicsString = new System.Text.StringBuilder();
											do
											{
												query = PhysicalCharacteristics();
												physicalCharacteristicsString.Append(query + "\n\t");
											}
											while (jj_2_234(2));
											createStatement.PhysicalCharacteristics = physicalCharacteristicsString.ToString();
											break;

										// The store-as text is put into PhysicalCharacteristics
										// directly, without the "\n\t" suffix used for the run
										// above.
										case 291:
											query = StoreAsClause();
											createStatement.PhysicalCharacteristics = query;
											break;

										default:
											choiceGenerations[464] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
								}
								break;

							// Storage-first variant. Here the second heap token is optional, so
							// Heap can hold just one image. An on-commit clause may follow
							// whenever kind 49 is next.
							case 144: case 147: case 262: case 284: case 285: case 286: case 287:
							case 288: case 289: case 290: case 291: case 315: case 316: case 335: case 336:
								heapString = new System.Text.StringBuilder();
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 262:
										jj_consume_token(262);
										heapString.Append(getToken(0).image);
										switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
										{
											case 273:
											case 288:
												switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
												{
													case 273:
														jj_consume_token(273);
														break;

													case 288:
														jj_consume_token(288);
														break;

													default:
														choiceGenerations[465] = jj_gen;
														jj_consume_token(- 1);
														throw new ParseException();
												}
												heapString.Append(" " + getToken(0).image);
												break;

											default:
												choiceGenerations[466] = jj_gen;
												break;
										}
										createStatement.Heap = heapString.ToString();
										if(jj_2_236(2))
										{
											diskAttributes = DiskSegmentationClause();
											createStatement.DiskAttributes = diskAttributes;
										}
										break;

									case 144: case 147: case 284: case 285: case 286: case 287:
									case 288: case 289: case 290: case 315: case 316: case 335: case 336:
										physicalCharacteristicsString = new System.Text.StringBuilder();
										do
										{
											query = PhysicalCharacteristics();
											physicalCharacteristicsString.Append(query + "\n\t");
										}
										while (jj_2_237(2));
										createStatement.PhysicalCharacteristics = physicalCharacteristicsString.ToString();
										break;

									case 291:
										query = StoreAsClause();
										createStatement.PhysicalCharacteristics = query;
										break;

									default:
										choiceGenerations[467] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 49)
								{
									onComitOrDelete = OnCommitOrDelete();
									createStatement.OnCondition = onComitOrDelete;
								}
								else
								{
									choiceGenerations[468] = jj_gen;
								}
								break;

							default:
								choiceGenerations[469] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
						}
					}
					// One or more physical attribute clauses, each checked by lookahead, collected
					// in order into PhysicalAttributesVector. A kind-315 or kind-316 token may
					// follow and is consumed without storing.
					if(jj_2_240(2))
					{
						physicalAttributesClause = PhysicalAttributesClause();
						physicalAttributesVector.Add(physicalAttributesClause);
						while (jj_2_239(2))
						{
							physicalAttributesClause = PhysicalAttributesClause();
							physicalAttributesVector.Add(physicalAttributesClause);
						}
						createStatement.PhysicalAttributesVector = physicalAttributesVector;
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 315:
							case 316:
								switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
								{
									case 316:
										jj_consume_token(316);
										break;

									case 315:
										jj_consume_token(315);
										break;

									default:
										choiceGenerations[470] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
								}
								break;

							default:
								choiceGenerations[471] = jj_gen;
								break;
						}
					}
					// An optional kind-333 token followed by a kind-419 or kind-427 token is
					// skipped without storing.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 333)
					{
						jj_consume_token(333);
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 419:
								jj_consume_token(419);
								break;

							case 427:
								jj_consume_token(427);
								break;

							default:
								choiceGenerations[472] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
						}
					}
					else
					{
						choiceGenerations[473] = jj_gen;
					}
					// Kinds 37, 59 and 419 set User on the TableObject stored earlier. This
					// changes the same instance that schemaname and objectNames' caller-visible
					// name came from.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 37)
					{
						jj_consume_token(37);
						jj_consume_token(59);
						jj_consume_token(419);
						ownerTable = createStatement.TableObject;
						ownerTable.User = getToken(0).image;
					}
					else
					{
						choiceGenerations[474] = jj_gen;
					}
					// Two optional trailing option groups are consumed for syntax only. Nothing
					// from them reaches the result.
					if(jj_2_241(2))
					{
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 334:
								jj_consume_token(334);
								jj_consume_token(148);
								break;

							case 131:
								jj_consume_token(131);
								break;

							case 7:
								jj_consume_token(7);
								break;

							default:
								choiceGenerations[475] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
						}
					}
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 131:
						case 133:
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 133:
									jj_consume_token(133);
									jj_consume_token(129);
									jj_consume_token(148);
									break;

								case 131:
									jj_consume_token(131);
									break;

								default:
									choiceGenerations[476] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							break;

						default:
							choiceGenerations[477] = jj_gen;
							break;
					}
					break;

				// Index form. Optional prefix words come first, then a required kind-288 or
				// kind-255 token, the index name and a kind-49 token, followed by either a table
				// with columns or a cluster target.
				case 25:
				case 172:
				case 178:
				case 255:
				case 278:
				case 279:
				case 288:
				case 302:
					// A kind-172, 178, 25 or 302 token is kept in UniqueOrBitMapString, and an
					// optional kind-278/279 token in ClusteredOrNonClustered.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 25:
						case 172:
						case 178:
						case 302:
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 172:
									jj_consume_token(172);
									break;

								case 178:
									jj_consume_token(178);
									break;

								case 25:
									jj_consume_token(25);
									break;

								case 302:
									jj_consume_token(302);
									break;

								default:
									choiceGenerations[478] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							createIndexClause.UniqueOrBitMapString = getToken(0).image;
							break;

						default:
							choiceGenerations[479] = jj_gen;
							break;
					}
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 278:
						case 279:
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 278:
									jj_consume_token(278);
									break;

								case 279:
									jj_consume_token(279);
									break;

								default:
									choiceGenerations[480] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							createIndexClause.ClusteredOrNonClustered = getToken(0).image;
							break;

						default:
							choiceGenerations[481] = jj_gen;
							break;
					}
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 288:
							jj_consume_token(288);
							break;

						case 255:
							jj_consume_token(255);
							break;

						default:
							choiceGenerations[482] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
					}
					createIndexClause.IndexOrKey = getToken(0).image;
					indexName = TableObject();
					createIndexClause.IndexName = indexName;
					// Registers the index name, taken from indexName.TableName, under "INDEX",
					// appending without a duplicate check.
					if(objectNames.ContainsKey("INDEX"))
					{
						enumeratorKeyValue = objectNames.GetEnumerator();
						while(enumeratorKeyValue.MoveNext())
						{
							if(enumeratorKeyValue.Key.ToString().Equals("INDEX"))
							{
								tempArrayListValue = (System.Collections.ArrayList)enumeratorKeyValue.Value;
								tempArrayListValue.Add(indexName.TableName);
								break;
							}
						}
					}
					else
					{
						objectArrayListValue = new System.Collections.ArrayList();
						objectArrayListValue.Add(indexName.TableName);
						objectNames.Add("INDEX",objectArrayListValue);
					}
					jj_consume_token(49);
					createIndexClause.On = getToken(0).image;
					// Two-token lookahead chooses between a table target and a cluster target. If
					// it fails, only a kind-302 token followed by a name is accepted; anything
					// else throws.
					if(jj_2_243(2))
					{
						schemaname = TableObject();
						createIndexClause.TableOrView = schemaname;
						indexColumns = new System.Collections.ArrayList();
						// A four-token lookahead picks the direct bracketed column list. Otherwise
						// an optional kind-258 Using with an optional tree kind (317, 318 or 319)
						// may come before the same list.
						if(jj_2_242(4))
						{
							jj_consume_token(434);
							createIndexClause.OpenBraces = "(";
							indexColumn = IndexColumn();
							indexColumns.Add(indexColumn);
							while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
							{
								jj_consume_token(19);
								indexColumn = IndexColumn();
								indexColumns.Add(indexColumn);
							}
							choiceGenerations[483] = jj_gen;
							createIndexClause.IndexColumns = indexColumns;
							jj_consume_token(435);
							createIndexClause.ClosedBraces = ")";
						}
						else
						{
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 258:
								case 434:
									if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 258)
									{
										jj_consume_token(258);
										createIndexClause.Using = getToken(0).image;
										switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
										{
											case 317:
											case 318:
											case 319:
												switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
												{
													case 317:
														jj_consume_token(317);
														createIndexClause.Tree = getToken(0).image;
														break;

													case 318:
														jj_consume_token(318);
														createIndexClause.Tree = getToken(0).image;
														break;

													case 319:
														jj_consume_token(319);
														createIndexClause.Tree = getToken(0).image;
														break;

													default:
														choiceGenerations[484] = jj_gen;
														jj_consume_token(- 1);
														throw new ParseException();
												}
												break;

											default:
												choiceGenerations[485] = jj_gen;
												break;
										}
									}
									else
									{
										choiceGenerations[486] = jj_gen;
									}
									jj_consume_token(434);
									createIndexClause.OpenBraces = "(";
									indexColumn = IndexColumn();
									indexColumns.Add(indexColumn);
									while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
									{
										jj_consume_token(19);
										indexColumn = IndexColumn();
										indexColumns.Add(indexColumn);
									}
									choiceGenerations[487] = jj_gen;
									createIndexClause.IndexColumns = indexColumns;
									jj_consume_token(435);
									createIndexClause.ClosedBraces = ")";
									break;

								default:
									choiceGenerations[488] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
						}
					}
					else
					{
						if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 302)
						{
							jj_consume_token(302);
							createIndexClause.Cluster = getToken(0).image;
							jj_consume_token(419);
							createIndexClause.ClusterName = getToken(0).image;
						}
						else
						{
							choiceGenerations[489] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						}
					}
					// An optional group of kinds 142, 39 and 419, with an optional kind-437 plus
					// kind-419 tail, is consumed and not stored.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 142)
					{
						jj_consume_token(142);
						jj_consume_token(39);
						jj_consume_token(419);
						if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 437)
						{
							jj_consume_token(437);
							jj_consume_token(419);
						}
						else
						{
							choiceGenerations[490] = jj_gen;
						}
					}
					else
					{
						choiceGenerations[491] = jj_gen;
					}
					// Index physical attributes form their own list, separate from the table-level
					// vector. It is set only when at least one clause parsed.
					if(jj_2_245(2))
					{
						indexPhysicalAttributes = new System.Collections.ArrayList();
						physicalAttributesClause = PhysicalAttributesClause();
						indexPhysicalAttributes.Add(physicalAttributesClause);
						while (jj_2_244(2))
						{
							physicalAttributesClause = PhysicalAttributesClause();
							indexPhysicalAttributes.Add(physicalAttributesClause);
						}
						createIndexClause.PhysicalAttributes = indexPhysicalAttributes;
					}
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 265:
						case 266:
							localOrGlobalPartitionTable = LocalOrGlobalPartitionTable();
							createIndexClause.LocalOrGlobalPartitionTable = localOrGlobalPartitionTable;
							break;

						default:
							choiceGenerations[492] = jj_gen;
							break;
					}
					// For the bracketed parallel form, images "(", "n", "4" and ")" build "(" +
					// "n" with no space, then " 4" and " )", giving "(n 4 )". The plain form
					// stores just the kind-428 image.
					switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
					{
						case 315:
						case 316:
							switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
							{
								case 315:
									jj_consume_token(315);
									parallel = getToken(0).image;
									parallelNumber = "";
									switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
									{
										case 434:
											jj_consume_token(434);
											parallelNumber = getToken(0).image;
											jj_consume_token(419);
											parallelNumber += getToken(0).image;
											jj_consume_token(428);
											parallelNumber = parallelNumber + " " + getToken(0).image;
											jj_consume_token(435);
											parallelNumber = parallelNumber + " " + getToken(0).image;
											break;

										case 428:
											jj_consume_token(428);
											parallelNumber = getToken(0).image;
											break;

										default:
											choiceGenerations[493] = jj_gen;
											jj_consume_token(- 1);
											throw new ParseException();
									}
									createIndexClause.ParallelOrNoParallel = parallel;
									createIndexClause.ParallelIdentifier = parallelNumber;
									break;

								case 316:
									jj_consume_token(316);
									createIndexClause.ParallelOrNoParallel = getToken(0).image;
									break;

								default:
									choiceGenerations[494] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
							}
							break;

						default:
							choiceGenerations[495] = jj_gen;
							break;
					}
					// A kind-76 group sets With and always stores PadIndexArrayList, even when no
					// attribute followed. PadIndexComma becomes "," as soon as any separator is
					// seen.
					if(jj_2_247(2))
					{
						padArrayList = new System.Collections.ArrayList();
						jj_consume_token(76);
						createIndexClause.With = getToken(0).image;
						if(jj_2_246(2))
						{
							physicalAttributesClause = PhysicalAttributesClause();
							padArrayList.Add(physicalAttributesClause);
							while (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 19)
							{
								jj_consume_token(19);
								createIndexClause.PadIndexComma = ",";
								physicalAttributesClause = PhysicalAttributesClause();
								padArrayList.Add(physicalAttributesClause);
							}
							choiceGenerations[496] = jj_gen;
						}
						createIndexClause.PadIndexArrayList = padArrayList;
					}
					// Optional trailing on-group. The kind-49 image and the next identifier-like
					// image are joined with one space into OnGoIdentifier.
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 49)
					{
						jj_consume_token(49);
						onGoIdentifier = getToken(0).image;
						switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
						{
							case 9: case 16: case 20: case 25: case 28: case 29: case 30: case 45: case 46: case 55:
							case 59: case 60: case 61: case 62: case 63: case 64: case 65: case 66: case 67: case 68:
							case 74: case 75: case 77: case 78: case 83: case 84: case 86: case 88: case 89: case 90:
							case 92: case 95: case 97: case 98: case 99: case 100: case 101: case 103: case 119: case 125:
							case 130: case 131: case 132: case 133: case 134: case 137: case 138: case 140: case 143: case 145:
							case 146: case 150: case 151: case 152: case 154: case 155: case 156: case 160: case 161: case 162:
							case 163: case 165: case 166: case 167: case 168: case 170: case 174: case 179: case 181: case 182:
							case 184: case 186: case 187: case 193: case 196: case 201: case 203: case 204: case 206: case 207:
							case 213: case 214: case 215: case 217: case 219: case 220: case 221: case 222: case 224: case 225:
							case 227: case 228: case 229: case 230: case 231: case 232: case 233: case 234: case 237: case 242:
							case 243: case 244: case 245: case 250: case 251: case 255: case 257: case 261: case 262: case 263:
							case 265: case 266: case 268: case 269: case 270: case 271: case 272: case 274: case 278: case 279:
							case 281: case 282: case 288: case 290: case 293: case 295: case 302: case 303: case 305: case 306:
							case 307: case 312: case 315: case 319: case 320: case 321: case 323: case 328: case 331: case 334:
							case 343: case 344: case 345: case 347: case 349: case 352: case 353: case 354: case 355: case 356:
							case 357: case 358: case 359: case 360: case 361: case 362: case 363: case 364: case 365: case 368:
							case 369: case 371: case 372: case 373: case 374: case 375: case 376: case 377: case 378: case 379:
							case 380: case 381: case 383: case 390: case 391: case 393: case 394: case 395: case 396: case 397:
							case 398: case 399: case 400: case 403: case 404: case 406: case 407: case 408:
								AllPossibleKeyWords();
								break;

							case 419:
								jj_consume_token(419);
								break;

							case 427:
								jj_consume_token(427);
								break;

							default:
								choiceGenerations[497] = jj_gen;
								jj_consume_token(- 1);
								throw new ParseException();
						}
						onGoIdentifier = onGoIdentifier + " " + getToken(0).image;
						createIndexClause.OnGoIdentifier = onGoIdentifier;
					}
					else
					{
						choiceGenerations[498] = jj_gen;
					}
					// The index sub-object is attached only after all its optional parts parsed.
					createStatement.CreateIndexClause = createIndexClause;
					break;

				default:
					choiceGenerations[509] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
			}
			// Shared tail for every form. A kind-12, kind-56 or kind-434 token starts a select
			// query, with the kind-12 image kept in As. A following group of kinds 76, 245 and 223
			// stores the literal "WITH READ ONLY".
			switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
			{
				case 12:
				case 56:
				case 434:
					if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 12)
					{
						jj_consume_token(12);
						createStatement.As = getToken(0).image;
					}
					else
					{
						choiceGenerations[510] = jj_gen;
					}
					selectqueryStatement = NewSelectQueryStatement();
					if(jj_2_253(2))
					{
						jj_consume_token(76);
						jj_consume_token(245);
						jj_consume_token(223);
						createStatement.WithReadOnly = "WITH READ ONLY";
					}
					createStatement.SelectQueryStatement = selectqueryStatement;
					break;

				default:
					choiceGenerations[511] = jj_gen;
					break;
			}
			// A group of kinds 76, 17 and 246 stores its three images, each followed by a space.
			// Images "A", "B" and "C" give "A B C ", trailing space included.
			if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 76)
			{
				jj_consume_token(76);
				sb2.Append(getToken(0).image + " ");
				jj_consume_token(17);
				sb2.Append(getToken(0).image + " ");
				jj_consume_token(246);
				sb2.Append(getToken(0).image + " ");
				createStatement.WithCheckOption = sb2.ToString();
			}
			else
			{
				choiceGenerations[512] = jj_gen;
			}
			// Lock group. The kind-108 image goes to Lock and a required kind-109, 110 or 111
			// image to LockData. Any other token after kind 108 throws.
			if (((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field) == 108)
			{
				jj_consume_token(108);
				createStatement.Lock = getToken(0).image;
				switch ((jj_ntk_Renamed_Field == -1) ? jj_ntk() : jj_ntk_Renamed_Field)
				{
					case 109:
						jj_consume_token(109);
						break;

					case 110:
						jj_consume_token(110);
						break;

					case 111:
						jj_consume_token(111);
						break;

					default:
						choiceGenerations[513] = jj_gen;
						jj_consume_token(- 1);
						throw new ParseException();
				}
				createStatement.LockData = getToken(0).image;
			}
			else
			{
				choiceGenerations[514] = jj_gen;
			}
			// Nothing is checked after the lock group. Any tokens left over stay unconsumed for
			// the caller.
			return createStatement;
		}
	}
}
