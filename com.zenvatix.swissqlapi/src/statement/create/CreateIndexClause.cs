/*
 * Models one CREATE INDEX statement as a set of optional clause fields and rewrites it for several
 * SQL dialects. Each to... method starts from copyObjectValues and then edits the copy. It maps
 * index modifier words, strips bracket or backtick quoting from name parts and double-quotes any
 * part that holds a space, and hands names, columns and attribute clauses to their own dialect
 * converters. It also nulls the clauses that the dialect drops. ToString then builds the statement
 * text from whichever fields are non-null, in a fixed order, and may shorten a long index name
 * with a counter shared across the program.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create {
using System;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement.update;
	/// <summary>
	/// Each clause of the statement is a separate field, and a null field is simply left out by
	/// ToString. Setting a field to null is therefore how every conversion drops a clause.
	/// </summary>
	public class CreateIndexClause
	{
		 /// <summary>
		 /// Carried across by copyObjectValues but never printed by ToString.
		 /// </summary>
		 private string objectName;
		 public virtual string ObjectName
		 {
			  set
			  {
					objectName = value;
			  }
			  get
			  {
					return objectName;
			  }
		 }

		 /// <summary>
		 /// Set only through the write-only ObjectContext property. ToString passes it to the index
		 /// name, the table and each column before printing them. A null context is what allows
		 /// index-name shortening in ToString.
		 /// </summary>
		 private UserObjectContext context = null;
		 public virtual UserObjectContext ObjectContext
		 {
			  set
			  {
					this.context = value;
			  }
		 }
		 /// <summary>
		 /// Holds the index modifier word, such as UNIQUE, BITMAP, CLUSTER or DISTINCT. The
		 /// conversions compare it without regard to letter case, and ToString prints it
		 /// upper-cased.
		 /// </summary>
		 private string uniqueOrBitMapString;
		 public virtual string UniqueOrBitMapString
		 {
			  get
			  {
					return uniqueOrBitMapString;
			  }
			  set
			  {
					uniqueOrBitMapString = value;
			  }
		 }
		 /// <summary>
		 /// Holds CLUSTERED or NONCLUSTERED as written. Only the SQL Server and Sybase conversions
		 /// keep it; toPostgreSQL turns it into a USING clause, and every other conversion clears
		 /// it.
		 /// </summary>
		 private string clusteredOrNonClustered;
		 public virtual string ClusteredOrNonClustered
		 {
			  get
			  {
					return clusteredOrNonClustered;
			  }
			  set
			  {
					clusteredOrNonClustered = value;
			  }
		 }
		 /// <summary>
		 /// Holds INDEX or KEY. Most conversions rewrite KEY as Index, while toMySQL keeps either
		 /// word as written.
		 /// </summary>
		 private string indexOrKey;
		 public virtual string IndexOrKey
		 {
			  get
			  {
					return indexOrKey;
			  }
			  set
			  {
					indexOrKey = value;
			  }
		 }
		 /// <summary>
		 /// The index name, stored as a TableObject so that it has owner, user and name parts like
		 /// a table reference.
		 /// </summary>
		 private TableObject indexObject;
		 public virtual TableObject IndexName
		 {
			  get
			  {
					return indexObject;
			  }
			  set
			  {
					indexObject = value;
			  }
		 }
		 /// <summary>
		 /// The ON keyword between the index name and the table. No conversion changes it.
		 /// </summary>
		 private string on;
		 public virtual string On
		 {
			  set
			  {
					on = value;
			  }
			  get
			  {
					return on;
			  }
		 }
		 /// <summary>
		 /// The table or view the index is built on. Its parts are unwrapped by some conversions
		 /// and passed straight to the dialect converter by others.
		 /// </summary>
		 private TableObject tableObject;
		 public virtual TableObject TableOrView
		 {
			  set
			  {
					tableObject = value;
			  }
			  get
			  {
					return tableObject;
			  }
		 }
		 /// <summary>
		 /// Opening text before the column list. Every conversion passes it through unchanged, and
		 /// ToString upper-cases it.
		 /// </summary>
		 private string openBraces;
		 public virtual string OpenBraces
		 {
			  set
			  {
					openBraces = value;
			  }
			  get
			  {
					return openBraces;
			  }
		 }
		 /// <summary>
		 /// Holds IndexColumn objects. Every conversion casts each element, so an element of any
		 /// other type throws InvalidCastException there.
		 /// </summary>
		 private ArrayList indexColumns;
		 public virtual ArrayList IndexColumns
		 {
			  get
			  {
					return indexColumns;
			  }
			  set
			  {
					indexColumns = value;
			  }
		 }
		 /// <summary>
		 /// Closing text after the column list, printed as stored and followed by a newline. No
		 /// conversion changes it.
		 /// </summary>
		 private string closedBrace;
		 public virtual string ClosedBraces
		 {
			  set
			  {
					closedBrace = value;
			  }
			  get
			  {
					return closedBrace;
			  }
		 }
		 /// <summary>
		 /// Cluster keyword, printed on a new line before the column list. No conversion changes
		 /// it.
		 /// </summary>
		 private string cluster;
		 public virtual string Cluster
		 {
			  get
			  {
					return cluster;
			  }
			  set
			  {
					cluster = value;
			  }
		 }
		 /// <summary>
		 /// Name printed right after the cluster keyword, followed by a newline. Like Cluster,
		 /// every conversion keeps it as it is.
		 /// </summary>
		 private string clusterName;
		 public virtual string ClusterName
		 {
			  get
			  {
					return clusterName;
			  }
			  set
			  {
					clusterName = value;
			  }
		 }
		 /// <summary>
		 /// Statement-level WITH keyword. The SQL Server and Sybase conversions keep it and may
		 /// also supply it; the rest clear it.
		 /// </summary>
		 private string with;
		 public virtual string With
		 {
			  get
			  {
					return with;
			  }
			  set
			  {
					with = value;
			  }
		 }
		 /// <summary>
		 /// True only on the object returned by toOracle. It selects the Oracle index-name limit in
		 /// ToString, and copyObjectValues resets it to false.
		 /// </summary>
		 private bool isToOracle = false;
		 public virtual bool ToOracle
		 {
			  set
			  {
					this.isToOracle = value;
			  }
		 }
		 /// <summary>
		 /// True only on the object returned by toSybase. It selects the Sybase index-name limit in
		 /// ToString, and copyObjectValues resets it.
		 /// </summary>
		 private bool isToSybase = false;
		 public virtual bool ToSybase
		 {
			  set
			  {
					this.isToSybase = value;
			  }
		 }
		 /// <summary>
		 /// PhysicalAttributesClause items printed after WITH. Only the SQL Server, Sybase and
		 /// Oracle conversions keep them, each converting them clause by clause.
		 /// </summary>
		 private ArrayList padIndexArrayList;
		 public virtual ArrayList PadIndexArrayList
		 {
			  get
			  {
					return padIndexArrayList;
			  }
			  set
			  {
					padIndexArrayList = value;
			  }
		 }
		 /// <summary>
		 /// Separator text printed between pad-index clauses. It has no effect once the pad-index
		 /// list is null.
		 /// </summary>
		 private string padIndexComma;
		 public virtual string PadIndexComma
		 {
			  get
			  {
					return padIndexComma;
			  }
			  set
			  {
					padIndexComma = value;
			  }
		 }
		 /// <summary>
		 /// PhysicalAttributesClause items printed after the pad-index list. Only the SQL Server,
		 /// Sybase and Oracle conversions keep them, and the SQL Server and Sybase conversions also
		 /// inspect the first one.
		 /// </summary>
		 private ArrayList physicalAttributes;
		 public virtual ArrayList PhysicalAttributes
		 {
			  get
			  {
					return physicalAttributes;
			  }
			  set
			  {
					physicalAttributes = value;
			  }
		 }
		 /// <summary>
		 /// Partition clause. Only toOracle keeps it, replacing it with the result of
		 /// LocalOrGlobalPartitionTable.toOracle.
		 /// </summary>
		 private LocalOrGlobalPartitionTable localOrGlobalPartitionTable;
		 public virtual LocalOrGlobalPartitionTable LocalOrGlobalPartitionTable
		 {
			  get
			  {
					return localOrGlobalPartitionTable;
			  }
			  set
			  {
					localOrGlobalPartitionTable = value;
			  }
		 }

		 /// <summary>
		 /// Printed upper-cased after the partition clause. Only the SQL Server and Sybase
		 /// conversions keep it.
		 /// </summary>
		 private string onGoIdentifier;
		 public virtual string OnGoIdentifier
		 {
			  get
			  {
					return onGoIdentifier;
			  }
			  set
			  {
					onGoIdentifier = value;
			  }
		 }
		 /// <summary>
		 /// Parallel keyword. Only toOracle keeps it, and ToString upper-cases it.
		 /// </summary>
		 private string parallelOrNoParallel;
		 public virtual string ParallelOrNoParallel
		 {
			  get
			  {
					return parallelOrNoParallel;
			  }
			  set
			  {
					parallelOrNoParallel = value;
			  }
		 }
		 /// <summary>
		 /// Value printed after the parallel keyword exactly as stored. Only toOracle keeps it.
		 /// </summary>
		 private string parallelIdentifier;
		 public virtual string ParallelIdentifier
		 {
			  get
			  {
					return parallelIdentifier;
			  }
			  set
			  {
					parallelIdentifier = value;
			  }
		 }
		 /// <summary>
		 /// USING keyword printed after the table name. Only toPostgreSQL sets it, and every other
		 /// conversion clears it.
		 /// </summary>
		 private string using_Renamed;
		 public virtual string Using
		 {
			  get
			  {
					return using_Renamed;
			  }
			  set
			  {
					using_Renamed = value;
			  }
		 }
		 /// <summary>
		 /// Index tree type printed after USING. toPostgreSQL may set it to BTree, the SQL Server
		 /// and Sybase conversions fold a Btree value into Clustered, and all other conversions
		 /// clear it.
		 /// </summary>
		 private string tree;
		 public virtual string Tree
		 {
			  get
			  {
					return tree;
			  }
			  set
			  {
					tree = value;
			  }
		 }
		 private string removeIndent_Renamed_Field;
		 /// <summary>
		 /// Replaces each newline and each tab with a single space, so the length of the text stays
		 /// the same. For example, "a\n\tb" becomes "a  b" with two spaces. A null argument throws
		 /// at the first Replace.
		 /// </summary>
		 public virtual string removeIndent(string str)
		 {
			  str = str.Replace('\n',' ');
			  str = str.Replace('\t',' ');
			  return str;
		 }
		 private bool isSoldavexRequirement = false;

		 /// <summary>
		 /// Builds the ANSI form. The modifier and clustering words are dropped outright, KEY
		 /// becomes Index, and both name objects are unwrapped and passed to toANSISQL. Columns are
		 /// converted one by one, and the storage, WITH, partition, parallel and USING/tree clauses
		 /// are all nulled. The source keeps its original column list, because the copy is given a
		 /// new ArrayList rather than having the shared list edited.
		 /// </summary>
		 public virtual CreateIndexClause toANSI()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  createIndexObject.UniqueOrBitMapString = null;
			  createIndexObject.ClusteredOrNonClustered = null;
			  // Upper-casing both sides makes the match ignore letter case, so "key", "Key" and
			  // "KEY" all become "Index". INDEX or any other word is kept as written.
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  // The owner, user and name parts are read, unwrapped, and written back to the name
			  // object before toANSISQL runs, so that method sees the unwrapped parts. A null part
			  // is skipped.
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						// A part wrapped in [ ] or in backticks loses its first and last
						// character, and if what remains holds a space it is put in double quotes.
						// For example, "[Order Lines]" becomes "Order Lines" and then "\"Order
						// Lines\"", while "[Orders]" becomes plain "Orders". A part already in
						// double quotes, or not wrapped at all, is left as it is.
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toANSISQL();
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  // The table or view name gets the same unwrapping rule as the index name before its
			  // own toANSISQL conversion.
			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   string ownerString = tableObject.Owner;
				   string userString = tableObject.User;
				   string tableString = tableObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   tableObject.Owner = ownerString;
				   tableObject.User = userString;
				   tableObject.TableName = tableString;

				   tableObject.toANSISQL();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // The loop reads this object's indexColumns field, which at this point is the
				  // same list the copy holds. It collects the ANSI form of each IndexColumn into a
				  // new list. An empty list yields an empty new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toANSIIndexColumn = indexColumn.toANSI();
						indexColumnArrayList.Add(toANSIIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  // The ANSI form keeps none of the WITH or pad-index options. After the nulls below,
			  // only the header words, names, ON, braces, columns, Cluster and ClusterName remain
			  // for ToString.
			  createIndexObject.With = null;
			  createIndexObject.PadIndexArrayList = null;
			  createIndexObject.PadIndexComma = null;
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  createIndexObject.PhysicalAttributes = null;
			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.OnGoIdentifier = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  createIndexObject.Tree = null;
			  return createIndexObject;
		 }

		 /// <summary>
		 /// Builds the DB2 form. Unlike toANSI it keeps a modifier word, turning CLUSTER, DISTINCT
		 /// or BITMAP into UNIQUE, and it may shorten a long index name with a counter suffix.
		 /// Clustering words and all storage, WITH, partition, parallel and USING/tree clauses are
		 /// dropped, and columns go through IndexColumn.toDB2.
		 /// </summary>
		 public virtual CreateIndexClause toDB2()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  /*
			   * using 'unique' in place of cluster, distinct and bitmap indexes
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   // The match ignores letter case, so "bitmap" becomes "UNIQUE". UNIQUE itself,
				   // or any other word, passes through unchanged.
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()) || uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  createIndexObject.ClusteredOrNonClustered = null;
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
						// Runs only when the SwisSQLAPI.truncateTableNameForDB2 switch is on and
						// the unwrapped name is longer than 18 characters. The name part must then
						// be non-null, because its Length is read here. An unquoted name keeps its
						// first 12 characters plus "_ADV" and the counter: with counter 0,
						// "CUSTOMER_ORDER_INDEX" (20 characters) becomes "CUSTOMER_ORD_ADV0". A
						// name holding a double quote keeps only 11 characters, and the closing
						// quote is appended after the counter.
						if (SwisSQLAPI.truncateTableNameForDB2)
						{
							 if (tableString.Length > 18)
							 {
								  if (tableString.IndexOf("\"") != -1)
								  {
										tableString = tableString.Substring(0, 11) + "_ADV" + SwisSQLAPI.truncateIndexCount + "\"";
										// The counter is the same one ToString uses for Oracle and
										// Sybase names. It is raised after each use, so two names
										// cut to the same prefix still differ, for example
										// ..._ADV0 and then ..._ADV1.
										SwisSQLAPI.truncateIndexCount++;
								  }
								  else
								  {
										tableString = tableString.Substring(0, 12) + "_ADV" + SwisSQLAPI.truncateIndexCount;
										SwisSQLAPI.truncateIndexCount++;
								  }
							 }
						}
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toDB2();
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  // The table or view name is unwrapped by the same rule as the index name before its
			  // own conversion. No length limit is applied to it here.
			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   string tableString = tableObject.TableName;
				   string ownerString = tableObject.Owner;
				   string userString = tableObject.User;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   tableObject.Owner = ownerString;
				   tableObject.User = userString;
				   tableObject.TableName = tableString;
				   tableObject.toOracle();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toDB2 form in a new list, leaving
				  // the source's list untouched.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toOracleIndexColumn = indexColumn.toDB2();
						indexColumnArrayList.Add(toOracleIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  createIndexObject.With = null;
			  createIndexObject.PadIndexArrayList = null;
			  createIndexObject.PadIndexComma = null;
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  createIndexObject.PhysicalAttributes = null;
			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.OnGoIdentifier = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  createIndexObject.Tree = null;
			  return createIndexObject;
		 }


		 /// <summary>
		 /// Builds the Informix form. Only BITMAP is mapped to UNIQUE, so CLUSTER or DISTINCT stay
		 /// as written. Clustering words and all storage, WITH, partition, parallel and USING/tree
		 /// clauses are dropped. The index name is unwrapped, but the table or view name goes
		 /// straight to TableObject.toInformix without unwrapping.
		 /// </summary>
		 public virtual CreateIndexClause toInformix()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   if (uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  createIndexObject.ClusteredOrNonClustered = null;
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toInformix();
				   createIndexObject.IndexName = indexObject;
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   tableObject.toInformix();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toInformix form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toInformixIndexColumn = indexColumn.toInformix();
						indexColumnArrayList.Add(toInformixIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  createIndexObject.With = null;
			  createIndexObject.PadIndexArrayList = null;
			  createIndexObject.PadIndexComma = null;
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  createIndexObject.PhysicalAttributes = null;
			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.OnGoIdentifier = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  createIndexObject.Tree = null;
			  return createIndexObject;
		 }

		 /// <summary>
		 /// Builds the SQL Server form, which keeps more of the source than most other targets.
		 /// CLUSTERED/NONCLUSTERED, WITH, the pad-index separator, the on-go identifier and the two
		 /// clause lists survive, and the lists are converted clause by clause. Only the partition,
		 /// parallel and USING clauses are dropped, and a tree value is folded into the clustering
		 /// word. WITH and UNIQUE may also be supplied from the first physical-attribute clause.
		 /// </summary>
		 public virtual CreateIndexClause toMSSQLServer()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  /*
			   * DISTINCT - treated as UNIQUE
			   * BITMAP - treated as UNIQUE
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   // CLUSTER, DISTINCT and BITMAP, in any letter case, all become UNIQUE.
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()) || uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  if (createIndexObject.ClusteredOrNonClustered != null)
			  {
				   string clusteredNonClustered = createIndexObject.ClusteredOrNonClustered;
				   /*
				* no change in the value of clusteredOrNonCLustered
				*/
			  }
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   // When the SwisSQLOptions.TRUNCATE_ORACLE_SCHEMA_INFORMATION option is set, the
				   // index name loses its owner and user parts entirely, so only the bare name is
				   // printed. The table name below is not affected by this option.
				   if (com.zenvatix.swissqlapi.config.SwisSQLOptions.TRUNCATE_ORACLE_SCHEMA_INFORMATION)
				   {
						userString = null;
						ownerString = null;
				   }

				   if (ownerString != null)
				   {
						// Only backtick quoting is removed here, and a part in square brackets is
						// left as written. For example, "`order lines`" becomes "\"order lines\"",
						// but "[order lines]" stays unchanged.
						if (ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }

				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toMSSQLServer();
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  // The table or view name gets the same backtick-only unwrapping as the index name,
			  // so its bracket quoting is kept too.
			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   string ownerString = tableObject.Owner;
				   string userString = tableObject.User;
				   string tableString = tableObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '`' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   tableObject.Owner = ownerString;
				   tableObject.User = userString;
				   tableObject.TableName = tableString;
				   tableObject.toMSSQLServer();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toMSSQLServer form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toMSSQLServerIndexColumn = indexColumn.toMSSQLServer();
						indexColumnArrayList.Add(toMSSQLServerIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  if (createIndexObject.With != null)
			  {
				   string withString = createIndexObject.With;
			  }

				  // Each pad-index clause is replaced by its SQL Server form in a new list. The
				  // separator in PadIndexComma stays for ToString to place between them.
				  if (createIndexObject.PadIndexArrayList != null)
				  {
						ArrayList padIndexArray = new ArrayList();
						ArrayList padIndexArrayList = createIndexObject.PadIndexArrayList;
						int size = padIndexArrayList.Count;
				   for (int i = 0; i < padIndexArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) padIndexArrayList[i];
						PhysicalAttributesClause toMSSQLServerClause = pa.toMSSQLServer();
						padIndexArray.Add(toMSSQLServerClause);
				   }
						createIndexObject.PadIndexArrayList = padIndexArray;
				  }
			  if (createIndexObject.PadIndexComma != null)
			  {
				   string PadIndexCommaString = createIndexObject.PadIndexComma;
			  }

			  if (createIndexObject.OnGoIdentifier != null)
			  {
				   string onGOString = createIndexObject.OnGoIdentifier;
			  }

				  // Each physical-attribute clause is replaced by its SQL Server form. The check
				  // below then reads the new list.
				  if (createIndexObject.PhysicalAttributes != null)
				  {
						ArrayList physicalAttributesArrayList = createIndexObject.PhysicalAttributes;
						ArrayList physicalAttributesToMSSQLServer = new ArrayList();
				   for (int i = 0; i < physicalAttributesArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) physicalAttributesArrayList[i];
						PhysicalAttributesClause toMSSQLServerClause = pa.toMSSQLServer();
						physicalAttributesToMSSQLServer.Add(toMSSQLServerClause);
				   }
						createIndexObject.PhysicalAttributes = physicalAttributesToMSSQLServer;
				   }


			  // Looks only at the first physical-attribute clause, converted once more. If that
			  // clause has no WITH of its own but sets fill factor, pad index, IGNORE_DUP_KEY,
			  // drop-existing or statistics no-recompute, the statement-level WITH keyword is
			  // supplied to introduce those options. An empty list skips this block.
			  if (createIndexObject.PhysicalAttributes != null && createIndexObject.PhysicalAttributes.Count != 0)
			  {
				   ArrayList pa1 = createIndexObject.PhysicalAttributes;
				   PhysicalAttributesClause p1 = (PhysicalAttributesClause) pa1[0];
				   PhysicalAttributesClause t1 = p1.toMSSQLServer();
				   if (t1.With == null)
				   {
						if (t1.FillFactor != null || t1.PadIndex != null || (t1.DiskAttr != null && t1.DiskAttr["IGNORE_DUP_KEY"] != null) || t1.DropExisting != null || t1.StatisticsNoreCompute != null)
						{
							 createIndexObject.With = "WITH";
						}
				   }
				   // An IGNORE_DUP_KEY entry in the disk attributes forces the modifier to UNIQUE.
				   // This overrides whatever word the source had, and also applies when it had
				   // none.
				   if (t1.DiskAttr != null && t1.DiskAttr["IGNORE_DUP_KEY"] != null)
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }

			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  // A tree value of "Btree", in any letter case, sets the clustering word to Clustered
			  // and replaces any NONCLUSTERED from the source. Every tree value, matched or not,
			  // is then cleared, so the SQL Server form never prints a tree.
			  if (createIndexObject.Tree != null)
			  {
				   string treeString = createIndexObject.Tree;
				   if (treeString.ToUpper().Equals("Btree".ToUpper()))
				   {
						createIndexObject.ClusteredOrNonClustered = "Clustered";
						createIndexObject.Tree = null;
				   }
				   else
				   {
						createIndexObject.Tree = null;
				   }
			  }
			  return createIndexObject;
		 }


		 /// <summary>
		 /// Builds the Sybase form along the same lines as toMSSQLServer, with three differences.
		 /// The copy is flagged for Sybase so that ToString may shorten a long index name. Both
		 /// bracket and backtick quoting are removed from the index name. IGNORE_DUP_KEY does not
		 /// force UNIQUE. The table or view name goes straight to TableObject.toSybase without
		 /// unwrapping.
		 /// </summary>
		 public virtual CreateIndexClause toSybase()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();
			  // The flag is set here, after copyObjectValues has reset it to false. This is what
			  // lets ToString on the returned object apply the Sybase length limit.
			  createIndexObject.ToSybase = true;
			  /*
			   * DISTINCT - treated as UNIQUE
			   * BITMAP - treated as UNIQUE
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()) || uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  if (createIndexObject.ClusteredOrNonClustered != null)
			  {
				   string clusteredNonClustered = createIndexObject.ClusteredOrNonClustered;
				   /*
				* no change in the value of clusteredOrNonCLustered
				*/
			  }
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toSybase();
				   createIndexObject.IndexName = indexObject;
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   tableObject.toSybase();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toSybase form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toSybaseIndexColumn = indexColumn.toSybase();
						indexColumnArrayList.Add(toSybaseIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  if (createIndexObject.With != null)
			  {
				   string withString = createIndexObject.With;
			  }

				  // Pad-index clauses are rebuilt from their PhysicalAttributesClause.toSybase
				  // forms, keeping their order.
				  if (createIndexObject.PadIndexArrayList != null)
				  {
						ArrayList padIndexArray = new ArrayList();
						ArrayList padIndexArrayList = createIndexObject.PadIndexArrayList;
						int size = padIndexArrayList.Count;
				   for (int i = 0; i < padIndexArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) padIndexArrayList[i];
						PhysicalAttributesClause toSybaseClause = pa.toSybase();
						padIndexArray.Add(toSybaseClause);
				   }
						createIndexObject.PadIndexArrayList = padIndexArray;
				  }
			  if (createIndexObject.PadIndexComma != null)
			  {
				   string PadIndexCommaString = createIndexObject.PadIndexComma;
			  }

			  if (createIndexObject.OnGoIdentifier != null)
			  {
				   string onGOString = createIndexObject.OnGoIdentifier;
			  }

				  if (createIndexObject.PhysicalAttributes != null)
				  {
						ArrayList physicalAttributesArrayList = createIndexObject.PhysicalAttributes;
						ArrayList physicalAttributesToSybase = new ArrayList();
				   for (int i = 0; i < physicalAttributesArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) physicalAttributesArrayList[i];
						PhysicalAttributesClause toSybaseClause = pa.toSybase();
						physicalAttributesToSybase.Add(toSybaseClause);
				   }
						createIndexObject.PhysicalAttributes = physicalAttributesToSybase;
				   }


			  // Uses the same first-clause rule as the SQL Server form to supply WITH, but any
			  // IGNORE_DUP_KEY entry leaves the modifier word alone here.
			  if (createIndexObject.PhysicalAttributes != null && createIndexObject.PhysicalAttributes.Count != 0)
			  {
				   ArrayList pa1 = createIndexObject.PhysicalAttributes;
				   PhysicalAttributesClause p1 = (PhysicalAttributesClause) pa1[0];
				   PhysicalAttributesClause t1 = p1.toSybase();
				   if (t1.With == null)
				   {
						if (t1.FillFactor != null || t1.PadIndex != null || (t1.DiskAttr != null && t1.DiskAttr["IGNORE_DUP_KEY"] != null) || t1.DropExisting != null || t1.StatisticsNoreCompute != null)
						{
							 createIndexObject.With = "WITH";
						}
				   }
			  }

			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  // As in the SQL Server form, Btree becomes Clustered and every tree value is then
			  // cleared.
			  if (createIndexObject.Tree != null)
			  {
				   string treeString = createIndexObject.Tree;
				   if (treeString.ToUpper().Equals("Btree".ToUpper()))
				   {
						createIndexObject.ClusteredOrNonClustered = "Clustered";
						createIndexObject.Tree = null;
				   }
				   else
				   {
						createIndexObject.Tree = null;
				   }
			  }
			  return createIndexObject;
		 }

		 /// <summary>
		 /// Builds the MySQL form. CLUSTER, DISTINCT and BITMAP become UNIQUE, and clustering words
		 /// and all storage, WITH, partition, parallel and USING/tree clauses are dropped. Unlike
		 /// the other targets, INDEX or KEY is kept exactly as written. Both name objects are
		 /// unwrapped from brackets or backticks before their toMySQL conversions.
		 /// </summary>
		 public virtual CreateIndexClause toMySQL()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  /*
			   * using the 'unique' as a replacement for the cluster, distinct and bitmap indexes
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()) || uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  createIndexObject.ClusteredOrNonClustered = null;
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   /*
			* there is no change in the value of indexOrKeyString
			*/
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;

				   string tableStr = indexObject.TableName;
				   indexObject.toMySQL();
				   createIndexObject.IndexName = indexObject;
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  // The table or view name is unwrapped by the same rule as the index name before
			  // TableObject.toMySQL runs.
			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   string tableObjectString = tableObject.TableName;
				   string ownerString = tableObject.Owner;
				   string userString = tableObject.User;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableObjectString != null)
				   {
						if (tableObjectString.StartsWith("[") && tableObjectString.EndsWith("]") || tableObjectString.StartsWith("`") && tableObjectString.EndsWith("`"))
						{
							 tableObjectString = tableObjectString.Substring(1, tableObjectString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableObjectString.IndexOf(" ") != -1)
							 {
								  tableObjectString = "\"" + tableObjectString + "\"";
							 }
						}
				   }
				   tableObject.Owner = ownerString;
				   tableObject.User = userString;
				   tableObject.TableName = tableObjectString;
				   tableObject.toMySQL();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toMySQL form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toMySQLIndexColumn = indexColumn.toMySQL();
						indexColumnArrayList.Add(toMySQLIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  createIndexObject.With = null;
			  createIndexObject.PadIndexArrayList = null;
			  createIndexObject.PadIndexComma = null;
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  createIndexObject.PhysicalAttributes = null;
			  createIndexObject.LocalOrGlobalPartitionTable = null;
			  createIndexObject.OnGoIdentifier = null;
			  createIndexObject.ParallelOrNoParallel = null;
			  createIndexObject.ParallelIdentifier = null;
			  createIndexObject.Using = null;
			  createIndexObject.Tree = null;

			  return createIndexObject;
		 }


		 /// <summary>
		 /// Builds the Oracle form. BITMAP is kept, because only CLUSTER and DISTINCT become
		 /// UNIQUE, and a leading # is stripped from the index name. The copy is flagged for Oracle
		 /// so that ToString may shorten a long index name. Physical attributes, pad-index clauses
		 /// and the partition clause are converted to their Oracle forms, and the parallel settings
		 /// are kept. WITH, its separator, the on-go identifier and USING/tree are dropped.
		 /// </summary>
		 public virtual CreateIndexClause toOracle()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();

			  /*
			   * using 'unique' in place of cluster, distinct indexes
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }
			  createIndexObject.ClusteredOrNonClustered = null;
			  // Set after copyObjectValues has reset the flag, so only the returned object carries
			  // the Oracle length limit into ToString.
			  createIndexObject.ToOracle = true;
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   // KEY in any letter case becomes upper-case INDEX here, where most other
				   // targets write "Index". ToString upper-cases both forms anyway.
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "INDEX";
				   }
				   else
				   {
						createIndexObject.IndexOrKey = indexORKeyString;
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   // A name such as "#tmp_idx" loses its first character and becomes "tmp_idx".
				   // The check runs after unwrapping, so "[#tmp_idx]" also ends as "tmp_idx". The
				   // name part must be non-null here, because StartsWith is called on it without a
				   // null check.
				   if (tableString.StartsWith("#"))
				   {
						tableString = tableString.Substring(1);
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;

				   string tableStr = indexObject.TableName;
				   indexObject.toOracle();
				   createIndexObject.IndexName = indexObject;
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  // The table or view name is unwrapped by the same rule as the index name, but no #
			  // prefix is removed from it.
			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   string tableObjectString = tableObject.TableName;
				   string ownerString = tableObject.Owner;
				   string userString = tableObject.User;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableObjectString != null)
				   {
						if (tableObjectString.StartsWith("[") && tableObjectString.EndsWith("]") || tableObjectString.StartsWith("`") && tableObjectString.EndsWith("`"))
						{
							 tableObjectString = tableObjectString.Substring(1, tableObjectString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableObjectString.IndexOf(" ") != -1)
							 {
								  tableObjectString = "\"" + tableObjectString + "\"";
							 }
						}
				   }
				   tableObject.Owner = ownerString;
				   tableObject.User = userString;
				   tableObject.TableName = tableObjectString;
				   tableObject.toOracle();
			  }

			  if (createIndexObject.OpenBraces != null)
			  {
				   string obString = createIndexObject.OpenBraces;
			  }

				  // Each column is replaced by its IndexColumn.toOracle form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toOracleIndexColumn = indexColumn.toOracle();
						indexColumnArrayList.Add(toOracleIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				  }
			  if (createIndexObject.ClosedBraces != null)
			  {
				   string cbString = createIndexObject.ClosedBraces;
			  }

			  if (createIndexObject.ClusterName != null)
			  {
				   string clusterString = createIndexObject.ClusterName;
			  }

				  // Both clause lists are rebuilt from their PhysicalAttributesClause.toOracle
				  // forms. Unlike the other targets, the pad-index list survives while its
				  // separator and the WITH keyword are dropped, so ToString prints those clauses
				  // back to back.
				  if (createIndexObject.PhysicalAttributes != null)
				  {
						ArrayList physicalAttributesArrayList = createIndexObject.PhysicalAttributes;
						ArrayList physicalAttributesToOracle = new ArrayList();
				   for (int i = 0; i < physicalAttributesArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) physicalAttributesArrayList[i];
						PhysicalAttributesClause toOracleClause = pa.toOracle();
						physicalAttributesToOracle.Add(toOracleClause);
				   }
						createIndexObject.PhysicalAttributes = physicalAttributesToOracle;
				  }
				  if (createIndexObject.PadIndexArrayList != null)
				  {
						ArrayList padIndexList = new ArrayList();
						ArrayList padIndexArrayList = createIndexObject.PadIndexArrayList;
				   for (int i = 0; i < padIndexArrayList.Count; i++)
				   {
						PhysicalAttributesClause pa = (PhysicalAttributesClause) padIndexArrayList[i];
						PhysicalAttributesClause toOracleClause = pa.toOracle();
						padIndexList.Add(toOracleClause);
				   }
						createIndexObject.PadIndexArrayList = padIndexList;
				   }
			  createIndexObject.With = null;
			  createIndexObject.PadIndexComma = null;

			  if (createIndexObject.ParallelOrNoParallel != null)
			  {
				   string parallelOrNoParallelString = createIndexObject.ParallelOrNoParallel;
			  }

			  if (createIndexObject.ParallelIdentifier != null)
			  {
				   string parallelIdentifierString = createIndexObject.ParallelIdentifier;
			  }

			  // The partition clause is replaced by its Oracle form. This is the only conversion
			  // that keeps a partition clause at all.
			  if (createIndexObject.LocalOrGlobalPartitionTable != null)
			  {
				   LocalOrGlobalPartitionTable loGPartitionObject = createIndexObject.LocalOrGlobalPartitionTable;
				   LocalOrGlobalPartitionTable toOracleObject = loGPartitionObject.toOracle();
				   createIndexObject.LocalOrGlobalPartitionTable = toOracleObject;
			  }

			  createIndexObject.OnGoIdentifier = null;
			  createIndexObject.Using = null;
			  createIndexObject.Tree = null;
			  return createIndexObject;
		 }

		 /// <summary>
		 /// Builds the PostgreSQL form. The clustering word becomes a USING clause: CLUSTERED gives
		 /// USING plus a BTree tree, while any other clustering word gives USING with whatever tree
		 /// value the source had. Modifiers map to UNIQUE as in toMySQL, and KEY becomes Index. The
		 /// index name is unwrapped, while the table name goes straight to
		 /// TableObject.toPostgreSQL. All storage, WITH, partition and parallel clauses are
		 /// dropped.
		 /// </summary>
		 public virtual CreateIndexClause toPostgreSQL()
		 {
			  CreateIndexClause createIndexObject = copyObjectValues();
			  /*
			   * Using 'Unique' in place of cluster, distinct and bitmap indexes
			   */
			  if (createIndexObject.UniqueOrBitMapString != null)
			  {
				   string uniqueBitMap = createIndexObject.UniqueOrBitMapString;
				   if (uniqueBitMap.ToUpper().Equals("CLUSTER".ToUpper()) || uniqueBitMap.ToUpper().Equals("DISTINCT".ToUpper()) || uniqueBitMap.ToUpper().Equals("BITMAP".ToUpper()))
				   {
						createIndexObject.UniqueOrBitMapString = "UNIQUE";
				   }
			  }

			  if (createIndexObject.ClusteredOrNonClustered != null)
			  {
				   string clusteredString = createIndexObject.ClusteredOrNonClustered;
				   // For example, "clustered" sets Tree to "BTree", and ToString later prints
				   // "USING BTREE " after the table name and before the open brace. Without a
				   // clustering word, USING stays as the source had it.
				   if (clusteredString.ToUpper().Equals("Clustered".ToUpper()))
				   {
							   createIndexObject.Tree = "BTree";
				   }
				   createIndexObject.Using = "Using";
				   createIndexObject.ClusteredOrNonClustered = null;
			  }
			  if (createIndexObject.IndexOrKey != null)
			  {
				   string indexORKeyString = createIndexObject.IndexOrKey;
				   if (indexORKeyString.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexObject.IndexOrKey = "Index";
				   }
			  }
			  if (createIndexObject.IndexName != null)
			  {
				   TableObject indexObject = createIndexObject.IndexName;
				   string ownerString = indexObject.Owner;
				   string userString = indexObject.User;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1);
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (userString != null)
				   {
						if (userString.StartsWith("[") && userString.EndsWith("]") || userString.StartsWith("`") && userString.EndsWith("`"))
						{
							 userString = userString.Substring(1, userString.Length - 1 - 1);
							 if (userString.IndexOf(" ") != -1)
							 {
								  userString = "\"" + userString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1);
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.User = userString;
				   indexObject.TableName = tableString;
				   indexObject.toPostgreSQL();
				   createIndexObject.IndexName = indexObject;
			  }

			  if (createIndexObject.On != null)
			  {
				   string onString = createIndexObject.On;
			  }

			  if (createIndexObject.TableOrView != null)
			  {
				   TableObject tableObject = createIndexObject.TableOrView;
				   tableObject.toPostgreSQL();
			  }

				  // Each column is replaced by its IndexColumn.toPostgreSQL form in a new list.
				  if (createIndexObject.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toPostgreSQLIndexColumn = indexColumn.toPostgreSQL();
						indexColumnArrayList.Add(toPostgreSQLIndexColumn);
				   }
						createIndexObject.IndexColumns = indexColumnArrayList;
				   }
				   if (createIndexObject.Using != null)
				   {
						string usingString = createIndexObject.Using;
				   }

				   if (createIndexObject.Tree != null)
				   {
						string treeString = createIndexObject.Tree;
				   }

				   if (createIndexObject.OpenBraces != null)
				   {
						string obString = createIndexObject.OpenBraces;
				   }

						createIndexObject.With = null;
						createIndexObject.PadIndexArrayList = null;
						createIndexObject.PadIndexComma = null;
				   if (createIndexObject.ClosedBraces != null)
				   {
						string cbString = createIndexObject.ClosedBraces;
				   }

						createIndexObject.PhysicalAttributes = null;
						createIndexObject.LocalOrGlobalPartitionTable = null;
						createIndexObject.OnGoIdentifier = null;
						createIndexObject.ParallelOrNoParallel = null;
						createIndexObject.ParallelIdentifier = null;
				   if (createIndexObject.Using != null)
				   {
						string usingString = createIndexObject.Using;
				   }

				   if (createIndexObject.Tree != null)
				   {
						string treeString = createIndexObject.Tree;
				   }

				   return createIndexObject;
				  }

		 /// <summary>
		 /// Builds the TimesTen form. UNIQUE is the only modifier kept, normalised to upper case,
		 /// and BITMAP, CLUSTER, DISTINCT or any other word is removed rather than mapped. KEY
		 /// becomes INDEX. The index name's owner and name parts are unwrapped, but its user part
		 /// is left alone. Every clustering, WITH, pad-index, physical, partition, parallel, USING,
		 /// on-go and tree clause is cleared.
		 /// </summary>
		 public virtual CreateIndexClause toTimesTen()
		 {
			  CreateIndexClause createIndexClause = copyObjectValues();
			  if (createIndexClause.UniqueOrBitMapString != null)
			  {
				   if ((createIndexClause.UniqueOrBitMapString.ToUpper()).Equals("unique".ToUpper()))
				   {
						createIndexClause.UniqueOrBitMapString = "UNIQUE";
				   }
				   else
				   {
						createIndexClause.UniqueOrBitMapString = null;
				   }
			  }
			  if (createIndexClause.ClusteredOrNonClustered != null)
			  {
				   createIndexClause.ClusteredOrNonClustered = null;
			  }
			  if (createIndexClause.IndexOrKey != null)
			  {
				   if (createIndexClause.IndexOrKey.ToUpper().Equals("key".ToUpper()))
				   {
						createIndexClause.IndexOrKey = "INDEX";
				   }
			  }

			  if (createIndexClause.IndexName != null)
			  {
				   TableObject indexObject = createIndexClause.IndexName;
				   string ownerString = indexObject.Owner;
				   string tableString = indexObject.TableName;
				   if (ownerString != null)
				   {
						if (ownerString.StartsWith("[") && ownerString.EndsWith("]") || ownerString.StartsWith("`") && ownerString.EndsWith("`"))
						{
							 ownerString = ownerString.Substring(1, ownerString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (ownerString.IndexOf(" ") != -1)
							 {
								  ownerString = "\"" + ownerString + "\"";
							 }
						}
				   }
				   if (tableString != null)
				   {
						if (tableString.StartsWith("[") && tableString.EndsWith("]") || tableString.StartsWith("`") && tableString.EndsWith("`"))
						{
							 tableString = tableString.Substring(1, tableString.Length - 1 - 1); //remove '[' and ']' in the beginning and the end of the string respectively
							 if (tableString.IndexOf(" ") != -1)
							 {
								  tableString = "\"" + tableString + "\"";
							 }
						}
				   }
				   indexObject.Owner = ownerString;
				   indexObject.TableName = tableString;
				   indexObject.toTimesTen();
				   createIndexClause.IndexName = indexObject;
			  }
			  // The table or view name is passed to TableObject.toTimesTen without unwrapping.
			  if (createIndexClause.TableOrView != null)
			  {
				   TableObject tableObject = createIndexClause.TableOrView;
				   tableObject.toTimesTen();
			  }
				  // Each column is replaced by its IndexColumn.toTimesTen form in a new list.
				  if (createIndexClause.IndexColumns != null)
				  {
						ArrayList indexColumnArrayList = new ArrayList();
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						IndexColumn toTimesTenIndexColumn = indexColumn.toTimesTen();
						indexColumnArrayList.Add(toTimesTenIndexColumn);
				   }
						createIndexClause.IndexColumns = indexColumnArrayList;
				  }
			  if (createIndexClause.With != null)
			  {
				   createIndexClause.With = null;
			  }
			  // PadIndexComma is not cleared, but it prints nothing once the pad-index list is
			  // gone.
			  if (createIndexClause.PadIndexArrayList != null)
			  {
				   createIndexClause.PadIndexArrayList = null;
			  }
			  if (createIndexClause.PhysicalAttributes != null)
			  {
				   createIndexClause.PhysicalAttributes = null;
			  }
			  createIndexClause.LocalOrGlobalPartitionTable = null;
			  createIndexClause.ParallelOrNoParallel = null;
			  createIndexClause.ParallelIdentifier = null;
			  createIndexClause.Using = null;
			  createIndexClause.OnGoIdentifier = null;
			  if (createIndexClause.Tree != null)
			  {
				   createIndexClause.Tree = null;
			  }
			  return createIndexClause;
		 }

		 /// <summary>
		 /// Builds the statement text from the non-null fields in a fixed order. First come the
		 /// modifier, clustering word, INDEX/KEY, index name and ON. Then, on a new line, come the
		 /// table, USING, tree, open brace, cluster clause, columns and closed brace, followed by
		 /// WITH, the pad-index and physical-attribute clauses, partition, on-go and parallel
		 /// settings. Keywords are upper-cased; names, the cluster name, the closed brace and the
		 /// parallel value are printed as stored.
		 /// </summary>
		 public override string ToString()
		 {
			  System.Text.StringBuilder sb = new System.Text.StringBuilder();
			  if (uniqueOrBitMapString != null)
			  {
				   sb.Append(uniqueOrBitMapString.ToUpper() + " ");
			  }
			  if (clusteredOrNonClustered != null)
			  {
				   sb.Append(clusteredOrNonClustered.ToUpper() + " ");
			  }
			  if (indexOrKey != null)
			  {
				   sb.Append(indexOrKey.ToUpper() + " ");
			  }
			  if (indexObject != null)
			  {
				   // The index name, table and each column receive this object's context just
				   // before they are printed. The length limits below apply only when that context
				   // is null and the Oracle or Sybase flag is set.
				   indexObject.ObjectContext = context;
				   if (context == null)
				   {
						string tableStr = indexObject.TableName;
						if (isToOracle)
						{
							 // On the Oracle path, a name over 30 characters keeps its first 26
							 // characters and gets the counter appended. With counter 3, a
							 // 40-character name becomes 27 characters ending in 3. If the name
							 // began with a double quote whose closing quote was cut away, the
							 // quote is added back, giving 28 characters.
							 if (tableStr.Length > 30)
							 {
								  tableStr = tableStr.Substring(0, 26) + SwisSQLAPI.truncateIndexCount;
								  if (tableStr.StartsWith("\"") && !tableStr.EndsWith("\""))
								  {
										tableStr = tableStr + "\"";
								  }
								  // The shortened name is written back into the index-name object,
								  // so calling ToString again sees the shorter name. While that
								  // name stays within 30 characters, a second call neither cuts it
								  // again nor raises the counter.
								  indexObject.TableName = tableStr;
								  SwisSQLAPI.truncateIndexCount++;
							 }
						}
						else if (isToSybase)
						{
							 if (tableStr.Length > 30)
							 {
								  // Sybase path: the first 27 characters plus the counter. A
								  // closing quote removed by the cut is added back.
								  tableStr = tableStr.Substring(0, 27) + SwisSQLAPI.truncateIndexCount;
								  if (tableStr.StartsWith("\"") && !tableStr.EndsWith("\""))
								  {
										tableStr = tableStr + "\"";
								  }
								  indexObject.TableName = tableStr;
								  // Same counter as the Oracle path and the DB2 conversion, so
								  // suffixes keep rising across all three.
								  SwisSQLAPI.truncateIndexCount++;
							 }
						}
				   }
				   sb.Append(indexObject + " ");
			  }
			  if (on != null)
			  {
				   // ON is printed without a trailing space. The table follows after a newline, so
				   // the two words never run together.
				   sb.Append(on.ToUpper());
			  }
			  if (tableObject != null)
			  {
				   tableObject.ObjectContext = context;
				   sb.Append("\n" + tableObject + "  ");
			  }
			  if (using_Renamed != null)
			  {
				   sb.Append(using_Renamed.ToUpper() + " ");
			  }
			  if (tree != null)
			  {
				   sb.Append(tree.ToUpper() + " ");
			  }
			  if (openBraces != null)
			  {
				   sb.Append(openBraces.ToUpper() + " ");
			  }
			  if (cluster != null)
			  {
				   sb.Append("\n" + cluster.ToUpper() + " ");
			  }
			  if (clusterName != null)
			  {
				   sb.Append(clusterName);
				   sb.Append("\n");
			  }
			  // Columns are joined with a bare comma and no space. An empty list prints nothing
			  // between the braces.
			  if (indexColumns != null)
			  {
				   int size = indexColumns.Count;
				   for (int i = 0; i < indexColumns.Count; i++)
				   {
						IndexColumn indexColumn = (IndexColumn) indexColumns[i];
						indexColumn.ObjectContext = context;
						sb.Append(indexColumn.ToString());
						if (i < size - 1)
						{
							 sb.Append(",");
						}
				   }
			  }
			  if (closedBrace != null)
			  {
				   sb.Append(closedBrace);
				   sb.Append("\n");
			  }
			  // WITH starts with a tab and is followed by two spaces, then the pad-index clauses.
			  if (with != null)
			  {
				   sb.Append("\t" + with.ToUpper() + "  ");
			  }
			  // Pad-index clauses are followed by the PadIndexComma text plus a space only when
			  // that separator is set; without it they are printed back to back. The block always
			  // ends with a newline, even for an empty list.
			  if (padIndexArrayList != null)
			  {
				   for (int i = 0; i < padIndexArrayList.Count; i++)
				   {
						int size = padIndexArrayList.Count;
						PhysicalAttributesClause clause = (PhysicalAttributesClause) padIndexArrayList[i];
						sb.Append(clause.ToString());
						if (i < size - 1 && padIndexComma != null)
						{
							 sb.Append(padIndexComma + " ");
						}
				   }
				   sb.Append("\n");
			  }
			  // Clauses are printed after a tab. Once a clause carrying its own WITH is seen, that
			  // clause and every later one except the last are followed by ", "; clauses before
			  // it, and the last one, get a single space. For example, clauses A (no WITH), B
			  // (WITH) and C print as "A B, C ".
			  if (physicalAttributes != null)
			  {
				   sb.Append("\t");
				   bool withFound = false;
				   for (int i = 0; i < physicalAttributes.Count; i++)
				   {
						PhysicalAttributesClause clause = (PhysicalAttributesClause) physicalAttributes[i];
						if (clause.With != null)
						{
							 withFound = true;
						}
						if (withFound && i != physicalAttributes.Count - 1)
						{
							 sb.Append(clause.ToString() + ", ");
						}
						else
						{
							 sb.Append(clause.ToString() + " ");
						}
				   }
				   sb.Append("\n");
			  }
			  if (localOrGlobalPartitionTable != null)
			  {
				   sb.Append(localOrGlobalPartitionTable.ToString() + " ");
			  }
			  if (onGoIdentifier != null)
			  {
				   sb.Append(onGoIdentifier.ToUpper() + " ");
			  }
			  if (parallelOrNoParallel != null)
			  {
				   sb.Append(parallelOrNoParallel.ToUpper() + " ");
			  }
			  if (parallelIdentifier != null)
			  {
				   sb.Append(parallelIdentifier + " ");
			  }
			  return sb.ToString();
		 }

		 /// <summary>
		 /// Makes a field-by-field copy of this clause. The list fields hold the same ArrayList
		 /// instances as the source, so the conversions assign new lists instead of editing them,
		 /// which leaves the source's lists intact. ObjectName and the context are carried over.
		 /// The Oracle and Sybase flags are always reset to false, so copying a converted clause
		 /// drops its index-name length limit.
		 /// </summary>
		 public virtual CreateIndexClause copyObjectValues()
		 {
			  CreateIndexClause createIndexClause = new CreateIndexClause();
			  createIndexClause.UniqueOrBitMapString = uniqueOrBitMapString;
			  createIndexClause.ClusteredOrNonClustered = clusteredOrNonClustered;
			  createIndexClause.IndexOrKey = indexOrKey;
			  createIndexClause.IndexName = indexObject;
			  createIndexClause.On = on;
			  createIndexClause.TableOrView = tableObject;
			  createIndexClause.OpenBraces = openBraces;
			  createIndexClause.IndexColumns = indexColumns;
			  createIndexClause.ClosedBraces = closedBrace;
			  createIndexClause.Cluster = cluster;
			  createIndexClause.ClusterName = clusterName;
			  createIndexClause.With = with;
			  createIndexClause.PadIndexArrayList = padIndexArrayList;
			  createIndexClause.PadIndexComma = padIndexComma;
			  createIndexClause.PhysicalAttributes = physicalAttributes;
			  createIndexClause.OnGoIdentifier = onGoIdentifier;
			  createIndexClause.ParallelOrNoParallel = parallelOrNoParallel;
			  createIndexClause.ParallelIdentifier = parallelIdentifier;
			  createIndexClause.Using = using_Renamed;
			  createIndexClause.Tree = tree;
			  createIndexClause.ObjectContext = context;
			  createIndexClause.ObjectName = objectName;
			  createIndexClause.LocalOrGlobalPartitionTable = localOrGlobalPartitionTable;
			  createIndexClause.ToOracle = false;
			  createIndexClause.ToSybase = false;
			  if (indexOrKey != null)
			  {
				   string indexORKeyString = createIndexClause.IndexOrKey;
			  }
			  if (indexColumns != null)
			  {
				   ArrayList indexColumnArrayList = createIndexClause.IndexColumns;
			  }
			  return createIndexClause;
		 }
	}
}
