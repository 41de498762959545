/*
 * Recursive-descent parsing rules for partition clauses, string storage options, an XML options
 * clause and a MERGE statement, all methods of one partial parser class. Each method peeks at the
 * next token kind, cached in jj_ntk_Renamed_Field, picks a branch, consumes tokens with
 * jj_consume_token and reads each consumed token's text through getToken(0).image. Results are
 * either concatenated strings or statement objects whose properties are filled in the order the
 * tokens appear. When no branch fits, the method writes jj_gen into its own slot of
 * choiceGenerations and throws ParseException. MergeStatement delegates its two action parts to
 * UpdateForMerge and InsertForMerge.
 */
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.parser
{
	public partial class ALLSQL:ALLSQLConstants
	{
		
		/// <summary>
		/// Returns the consumed tokens' text as a single string: the leading keyword's image plus a
		/// space, then the value token's image, and sometimes a trailing suffix token. For example,
		/// the images "A", "10" and "K" along the 320 path yield "A 10K", because the suffix is
		/// appended without a space.
		/// </summary>
		public string StringStorageClause()
		{
			string id;
			// Starts empty so every branch can append to it; the default branch throws before any
			// text is returned.
			id = "";
			
			int c;
			// Uses the cached next-token kind if one is held, otherwise asks jj_ntk to compute it.
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			switch (c)
			{
				
				case 320: 
					jj_consume_token(320);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 428: 
							jj_consume_token(428);
							break;
						
						case 429: 
							jj_consume_token(429);
							break;
						
						case 419: 
							jj_consume_token(419);
							break;
						
						default: 
							// Records the current generation in this choice's slot, then consumes
							// kind -1 and throws, so a token other than 428, 429 or 419 stops the
							// parse here.
							choiceGenerations[783] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					id = id + getToken(0).image;
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					// The 419 suffix is optional; when it is absent only the generation is
					// recorded and nothing is appended.
					if (c != 419)
					{
						choiceGenerations[784] = jj_gen;
					}
					else
					{
						jj_consume_token(419);
						id = id + getToken(0).image;
					}
					break;
				
				case 321: 
					jj_consume_token(321);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 428: 
							jj_consume_token(428);
							break;
						
						case 429: 
							jj_consume_token(429);
							break;
						
						case 419: 
							jj_consume_token(419);
							break;
						
						default: 
							choiceGenerations[785] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					id = id + getToken(0).image;
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					if (c != 419)
					{
						choiceGenerations[786] = jj_gen;
					}
					else
					{
						jj_consume_token(419);
						id = id + getToken(0).image;
					}
					break;
				
				case 322: 
					jj_consume_token(322);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 428: 
							jj_consume_token(428);
							break;
						
						case 429: 
							jj_consume_token(429);
							break;
						
						case 419: 
							jj_consume_token(419);
							break;
						
						default: 
							choiceGenerations[787] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					// Unlike the 320 and 321 paths, this path has no optional 419 suffix.
					id = id + getToken(0).image;
					break;
				
				case 323: 
					jj_consume_token(323);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					// After 323, either one value token of kind 428, 429 or 419, or a single 324
					// token, may follow; anything else is an error.
					switch (c)
					{
						
						case 428: 
						case 429: 
						case 419: 
							// Peeks at the kind again even though the outer switch has already
							// matched it; the inner switch then picks which token to consume.
							c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
							switch (c)
							{
								
								case 428: 
									jj_consume_token(428);
									break;
								
								case 429: 
									jj_consume_token(429);
									break;
								
								case 419: 
									jj_consume_token(419);
									break;
								
								default: 
									choiceGenerations[788] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
								
							}
							id = id + getToken(0).image;
							break;
						
						case 324: 
							jj_consume_token(324);
							id = id + getToken(0).image;
							break;
						
						default: 
							choiceGenerations[789] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					break;
				
				case 325: 
					jj_consume_token(325);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 428: 
							jj_consume_token(428);
							break;
						
						case 429: 
							jj_consume_token(429);
							break;
						
						case 419: 
							jj_consume_token(419);
							break;
						
						default: 
							choiceGenerations[790] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					id = id + getToken(0).image;
					break;
				
				case 326: 
					jj_consume_token(326);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 428: 
							jj_consume_token(428);
							break;
						
						case 429: 
							jj_consume_token(429);
							break;
						
						case 419: 
							jj_consume_token(419);
							break;
						
						default: 
							choiceGenerations[791] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					id = id + getToken(0).image;
					break;
				
				case 327: 
					jj_consume_token(327);
					id = id + getToken(0).image + " ";
					// A fixed sequence with no alternatives: 327, then 328, then 428, joined by
					// single spaces.
					jj_consume_token(328);
					id = id + getToken(0).image + " ";
					jj_consume_token(428);
					id = id + getToken(0).image;
					break;
				
				case 329: 
					jj_consume_token(329);
					id = id + getToken(0).image + " ";
					// After 329 the value is optional. If no kind in the list follows, the default
					// branch leaves id as the keyword plus a trailing space.
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					switch (c)
					{
						
						case 48: 
						case 419: 
						case 428: 
						case 429: 
							// The kinds 48, 419, 428 and 429 can start either sub-branch, so a
							// two-token syntactic lookahead decides between the value path and the
							// lone 48 token.
							if (jj_2_359(2))
							{
								c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
								switch (c)
								{
									
									case 428: 
										jj_consume_token(428);
										break;
									
									case 429: 
										jj_consume_token(429);
										break;
									
									case 419: 
										jj_consume_token(419);
										break;
									
									default: 
										choiceGenerations[792] = jj_gen;
										jj_consume_token(- 1);
										throw new ParseException();
									
								}
								id = id + getToken(0).image;
								c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
								if (c != 419)
								{
									choiceGenerations[793] = jj_gen;
								}
								else
								{
									jj_consume_token(419);
									// Unlike the 320 and 321 paths, this suffix is joined with a
									// space, so "A", "10" and "K" give "A 10 K".
									id = id + " " + getToken(0).image;
								}
							}
							else
							{
								c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
								if (c != 48)
								{
									// The lookahead has rejected the value path, so only token 48
									// is accepted; any other kind is a parse error.
									choiceGenerations[794] = jj_gen;
									jj_consume_token(- 1);
									throw new ParseException();
								}
								jj_consume_token(48);
								id = id + getToken(0).image;
							}
							break;
						
						default: 
							choiceGenerations[795] = jj_gen;
							break;
						
					}
					break;
				
				case 330: 
					jj_consume_token(330);
					id = id + getToken(0).image + " ";
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					// Exactly one of the kinds 331, 332 or 22 must follow 330.
					switch (c)
					{
						
						case 331: 
							jj_consume_token(331);
							id = id + getToken(0).image;
							break;
						
						case 332: 
							jj_consume_token(332);
							id = id + getToken(0).image;
							break;
						
						case 22: 
							jj_consume_token(22);
							id = id + getToken(0).image;
							break;
						
						default: 
							choiceGenerations[796] = jj_gen;
							jj_consume_token(- 1);
							throw new ParseException();
						
					}
					break;
				
				default: 
					choiceGenerations[797] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
				
			}
			
			return id;
		}
		
		/// <summary>
		/// Parses one of two forms, chosen by the first token. Kind 265 starts the global form,
		/// with a column list and one or more partition entries. Kind 266 starts the local form,
		/// with an optional name and zero or more physical attribute clauses. Only the properties
		/// of the chosen form are set on the returned object.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.create.LocalOrGlobalPartitionTable LocalOrGlobalPartitionTable()
		{
			com.zenvatix.swissqlapi.sql.statement.create.LocalOrGlobalPartitionTable partitionTable = new com.zenvatix.swissqlapi.sql.statement.create.LocalOrGlobalPartitionTable();
			com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes partitionListAttributes;
			com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause physicalAttributesClause;
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn partitionColumnList;
			System.Collections.ArrayList partitionColumnArrayList = new System.Collections.ArrayList();
			System.Collections.ArrayList partitionAttributesArrayList;
			
			string global;
			int c;
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			switch (c)
			{
				
				case 265: 
					partitionAttributesArrayList = new System.Collections.ArrayList();
					global = "";
					// Four required tokens are joined with single spaces into
					// GlobalPartitionSyntax; a missing one makes jj_consume_token fail.
					jj_consume_token(265);
					global = getToken(0).image;
					jj_consume_token(164);
					global = global + " " + getToken(0).image;
					jj_consume_token(35);
					global = global + " " + getToken(0).image;
					jj_consume_token(312);
					global = global + " " + getToken(0).image;
					partitionTable.GlobalPartitionSyntax = global;
					jj_consume_token(434);
					// At least one column is required; more follow while the next token is kind
					// 19.
					partitionColumnList = SelectItem();
					partitionColumnArrayList.Add(partitionColumnList);
					while (true)
					{
						c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
						if (c != 19)
						{
							choiceGenerations[798] = jj_gen;
							break;
						}
						jj_consume_token(19);
						partitionColumnList = SelectItem();
						partitionColumnArrayList.Add(partitionColumnList);
					}
					// Assigns the list before the closing 435 is consumed. If that consume fails,
					// the exception still leaves the method, so the partly filled object is never
					// returned.
					partitionTable.ColumnList = partitionColumnArrayList;
					jj_consume_token(435);
					jj_consume_token(434);
					partitionListAttributes = PartitionListAttributes();
					partitionAttributesArrayList.Add(partitionListAttributes);
					while (true)
					{
						// A two-token lookahead, rather than a plain check for kind 19, decides
						// whether another partition entry follows; when it fails the loop ends and
						// 435 must come next.
						if (!(jj_2_360(2)))
						{
							break;
						}
						jj_consume_token(19);
						partitionListAttributes = PartitionListAttributes();
						partitionAttributesArrayList.Add(partitionListAttributes);
					}
					partitionTable.GlobalPartitionArrayList = partitionAttributesArrayList;
					jj_consume_token(435);
					break;
				
				case 266: 
					jj_consume_token(266);
					string local;
					local = getToken(0).image;
					c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
					// The 164 token is optional. A name of kind 419 is looked for only after 164,
					// so 266 followed directly by 419 leaves LocalPartitionName unset.
					if (c != 164)
					{
						choiceGenerations[800] = jj_gen;
					}
					else
					{
						jj_consume_token(164);
						local = local + " " + getToken(0).image;
						c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
						if (c != 419)
						{
							// Slot 799 is written inside the 164 branch, slot 800 outside it; each
							// records a different skipped option.
							choiceGenerations[799] = jj_gen;
						}
						else
						{
							jj_consume_token(419);
							partitionTable.LocalPartitionName = getToken(0).image;
						}
					}
					partitionTable.LocalPartitionSyntax = local;
					// The list may remain empty; it is assigned even when no attribute clause
					// follows.
					System.Collections.ArrayList localPartitionAttributesArrayList = new System.Collections.ArrayList();
					while (true)
					{
						if (!(jj_2_361(2)))
						{
							break;
						}
						physicalAttributesClause = PhysicalAttributesClause();
						localPartitionAttributesArrayList.Add(physicalAttributesClause);
					}
					partitionTable.LocalPartitionArrayList = localPartitionAttributesArrayList;
					break;
				
				default: 
					choiceGenerations[801] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
				
			}
			return partitionTable;
		}
		
		/// <summary>
		/// Parses one partition entry: a 164 token, an optional 419 name, a fixed run of four
		/// tokens, a value list between 434 and 435, and then any physical attribute clauses.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes PartitionListAttributes()
		{
			com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes partitionListAttributes = new com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes();
			com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause physicalAttributesClause;
			com.zenvatix.swissqlapi.sql.statement.select.SelectColumn valuesList;
			System.Collections.ArrayList valuesArrayList = new System.Collections.ArrayList();
			string loc;
			loc = "";
			
			jj_consume_token(164);
			partitionListAttributes.Partition = getToken(0).image;
			int c;
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			if (c != 419)
			{
				choiceGenerations[802] = jj_gen;
			}
			else
			{
				jj_consume_token(419);
				partitionListAttributes.PartitionName = getToken(0).image;
			}
			jj_consume_token(73);
			// Each of the four tokens is followed by a space, so PartitionTableString always ends
			// with a trailing space after the 434 image.
			loc = getToken(0).image + " ";
			jj_consume_token(313);
			loc = loc + getToken(0).image + " ";
			jj_consume_token(314);
			loc = loc + getToken(0).image + " ";
			jj_consume_token(434);
			loc = loc + getToken(0).image + " ";
			partitionListAttributes.PartitionTableString = loc;
			// At least one value is required, with further values separated by kind 19; the loop
			// stops at the first token that is not 19.
			valuesList = SelectItem();
			valuesArrayList.Add(valuesList);
			while (true)
			{
				c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
				if (c != 19)
				{
					choiceGenerations[803] = jj_gen;
					break;
				}
				jj_consume_token(19);
				valuesList = SelectItem();
				valuesArrayList.Add(valuesList);
			}
			partitionListAttributes.ValuesList = valuesArrayList;
			jj_consume_token(435);
			System.Collections.ArrayList partitionAttributesArrayList = new System.Collections.ArrayList();
			while (true)
			{
				// Loops while the lookahead matches; the resulting list may be empty and is still
				// assigned.
				if (!(jj_2_362(2)))
				{
					break;
				}
				physicalAttributesClause = PhysicalAttributesClause();
				partitionAttributesArrayList.Add(physicalAttributesClause);
			}
			partitionListAttributes.PartitionPhysicalAttributes = partitionAttributesArrayList;
			return partitionListAttributes;
		}
		
		/// <summary>
		/// Requires tokens 32 and 227, then exactly one type token, then two optional suffixes that
		/// each start with kind 19. Options that are absent leave the matching properties unset.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.select.XMLStatement XMLOptionsClause()
		{
			com.zenvatix.swissqlapi.sql.statement.select.XMLStatement xmlStatement = new com.zenvatix.swissqlapi.sql.statement.select.XMLStatement();
			
			jj_consume_token(32);
			xmlStatement.For = getToken(0).image;
			jj_consume_token(227);
			xmlStatement.XML = getToken(0).image;
			int c;
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			switch (c)
			{
				
				case 403: 
					jj_consume_token(403);
					break;
				
				case 229: 
					jj_consume_token(229);
					break;
				
				case 230: 
					jj_consume_token(230);
					break;
				
				default: 
					choiceGenerations[804] = jj_gen;
					jj_consume_token(- 1);
					throw new ParseException();
				
			}
			// Reads the image after the switch, so it is whichever of 403, 229 or 230 was
			// consumed.
			xmlStatement.XMLType = getToken(0).image;
			// Both optional parts start with kind 19, so a single-token check cannot tell them
			// apart; the two-token lookahead takes this branch only when 228 follows the 19.
			if (jj_2_363(2))
			{
				jj_consume_token(19);
				jj_consume_token(228);
				xmlStatement.XMLData = getToken(0).image;
			}
			// Checked after the 228 option, so when both options appear the 228 part must come
			// first.
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			if (c != 19)
			{
				choiceGenerations[805] = jj_gen;
			}
			else
			{
				jj_consume_token(19);
				jj_consume_token(231);
				xmlStatement.Elements = getToken(0).image;
			}
			return xmlStatement;
		}
		
		/// <summary>
		/// Parses a MERGE with one fixed order: target table, optional alias, source item, a join
		/// condition between 434 and 435, then a matched action and a not-matched action. Both
		/// actions are required, and the matched one must come first.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.misc.MergeStatement MergeStatement()
		{
			com.zenvatix.swissqlapi.sql.statement.misc.MergeStatement mergestatement = new com.zenvatix.swissqlapi.sql.statement.misc.MergeStatement();
			com.zenvatix.swissqlapi.sql.statement.update.TableObject table;
			com.zenvatix.swissqlapi.sql.statement.select.FromTable ft = new com.zenvatix.swissqlapi.sql.statement.select.FromTable();
			com.zenvatix.swissqlapi.sql.statement.select.WhereExpression we = new com.zenvatix.swissqlapi.sql.statement.select.WhereExpression();
			com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement updateQueryStatement;
			com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement insertQueryStatement;
			
			jj_consume_token(122);
			jj_consume_token(40);
			// Stores fixed text rather than the consumed images, so the source's spelling and case
			// of these two tokens are not kept.
			mergestatement.MergeInto = "MERGE INTO";
			table = TableObject();
			mergestatement.TableObject = table;
			int c;
			c = jj_ntk_Renamed_Field == - 1?jj_ntk():jj_ntk_Renamed_Field;
			if (c != 419)
			{
				choiceGenerations[806] = jj_gen;
			}
			else
			{
				jj_consume_token(419);
				mergestatement.TableAlias = getToken(0).image;
			}
			jj_consume_token(258);
			mergestatement.Using = getToken(0).image;
			
				// Replaces the FromTable created at declaration; that first instance is never
				// used.
				ft = FromItem();
			
			
				mergestatement.FromTable = ft;
			
			jj_consume_token(49);
			mergestatement.ON = getToken(0).image;
			jj_consume_token(434);
			mergestatement.ONOpenBrace = getToken(0).image;
			we = SQLExpression();
			
								// Marks the parsed condition as top level before it is stored on
								// the statement.
								we.TopLevel = true;
								mergestatement.WhereExpression = we; 
							
			jj_consume_token(435);
			mergestatement.ONClosedBrace = getToken(0).image;
			jj_consume_token(78);
			jj_consume_token(123);
			jj_consume_token(69);
			// The three consumed tokens are again recorded as fixed text, not as their images.
			mergestatement.WhenMatchedThen = "WHEN MATCHED THEN";
			updateQueryStatement = UpdateForMerge();
			mergestatement.UpdateQueryStatement = updateQueryStatement;
			jj_consume_token(78);
			jj_consume_token(47);
			jj_consume_token(123);
			jj_consume_token(69);
			mergestatement.WhenNotMatchedThen = "WHEN NOT MATCHED THEN";
			insertQueryStatement = InsertForMerge();
			mergestatement.InsertQueryStatement = insertQueryStatement;
			return mergestatement;
		}
		
		/// <summary>
		/// Consumes kind 71 and then parses a SetClause. No table is parsed here: the statement
		/// receives a new, empty TableExpression.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement UpdateForMerge()
		{
			com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement updatequeryStatement = new com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement();
			com.zenvatix.swissqlapi.sql.statement.update.UpdateClause updateClause = new com.zenvatix.swissqlapi.sql.statement.update.UpdateClause();
			com.zenvatix.swissqlapi.sql.statement.update.SetClause setClause = new com.zenvatix.swissqlapi.sql.statement.update.SetClause();
			
			jj_consume_token(71);
			updateClause.Update = getToken(0).image;
			com.zenvatix.swissqlapi.sql.statement.update.TableExpression updateTableExpression = new com.zenvatix.swissqlapi.sql.statement.update.TableExpression();
			
				
						
				// The table expression and update clause are attached before SetClause runs. If
				// SetClause throws, the exception leaves the method and this object is discarded.
				updatequeryStatement.TableExpression = updateTableExpression;
				updatequeryStatement.UpdateClause = updateClause;
				setClause = SetClause();
				
				updatequeryStatement.SetClause = setClause;
				
						
			
			return updatequeryStatement;
		}
		
		/// <summary>
		/// Consumes kind 38, attaches an empty TableExpression, optionally parses a column list,
		/// and then requires a ValuesClause.
		/// </summary>
		public com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement InsertForMerge()
		{
			com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement insertqueryStatement = new com.zenvatix.swissqlapi.sql.statement.insert.InsertQueryStatement();
			com.zenvatix.swissqlapi.sql.statement.insert.InsertClause insertClause = new com.zenvatix.swissqlapi.sql.statement.insert.InsertClause();
			System.Collections.ArrayList columnList = new System.Collections.ArrayList();
			com.zenvatix.swissqlapi.sql.statement.insert.ValuesClause valuesClause = new com.zenvatix.swissqlapi.sql.statement.insert.ValuesClause();
			
			jj_consume_token(38);
			insertClause.Insert = getToken(0).image;
			com.zenvatix.swissqlapi.sql.statement.update.TableExpression tableExpression = new com.zenvatix.swissqlapi.sql.statement.update.TableExpression();
			
				insertClause.TableExpression = tableExpression;
			
			// The lookahead limit 2147483647 is int.MaxValue, so the column-list check may scan
			// any distance ahead. When it fails, ColumnList is never assigned; the empty local
			// list is not used.
			if (jj_2_364(2147483647))
			{
				columnList = TableColumnList();
				insertClause.ColumnList = columnList;
			}
			insertqueryStatement.InsertClause = insertClause;
			// Required in every case; a missing values clause makes the whole MERGE fail to parse.
			valuesClause = ValuesClause();
			insertqueryStatement.ValuesClause = valuesClause;
			return insertqueryStatement;
		}
	}
}
