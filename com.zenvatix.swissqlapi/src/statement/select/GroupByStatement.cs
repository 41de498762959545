/*
 * Holds one parsed GROUP BY clause and rewrites it for each target database. The clause has a
 * keyword, an ALL flag, a WITH option, and either a flat item list or, when a grouping-set keyword
 * is present, one item list per set. Each to...Select method takes the statement being built
 * (to_sqs) and the source statement (from_sqs), and returns a new GroupByStatement, or null when
 * the first grouping set is empty. Where a feature is emulated, each extra grouping set, each
 * ROLLUP prefix, or the rows added by the ALL option becomes its own SELECT, built by
 * createSetOperatorClause and appended with UNION ALL at the tail of to_sqs's set-operator chain.
 * Any set operator already on from_sqs is then reattached after those branches.
 * makeNonGroupedSelectItemsNull aligns each branch's columns by putting NULL in place of select
 * items outside that branch's grouping, and several steps edit shared objects in place: the
 * source's group-by items, and to_sqs's select list.
 */
using System;
using System.Collections;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;
using SetOperatorClause = com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause;
using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
using SwisSQLUtils = com.zenvatix.swissqlapi.util.SwisSQLUtils;
using MetadataInfoUtil = com.zenvatix.swissqlapi.util.database.MetadataInfoUtil;
namespace com.zenvatix.swissqlapi.sql.statement.select
{

    /// <summary> <B>GroupByStatement</B> class denotes what columns can be used in a group by clause.
	/// If there are more than one group by columns then the parser builds a vector 
	/// which includes all these columns. 
    /// When the query is rebuilt, the columns are looked up from the vector.
    /// A null vector case denotes zero group by columns
	/// </summary>	
    public class GroupByStatement
    {
        /// <summary>
        /// Keyword text of the clause. Every conversion copies it unchanged into the new clause.
        /// createSetOperatorClause sets it to GROUP BY on the branches it builds, and ToString
        /// prints it upper-cased.
        /// </summary>
        private string GroupClause;
        /// <summary>
        /// Object context handed to each SelectColumn item just before ToString prints it, and to
        /// the select-list clones made on the Sybase path. The Sybase, Oracle and TimesTen
        /// conversions copy it to their result. The property below only writes it.
        /// </summary>
        private UserObjectContext context = null;
        virtual public UserObjectContext ObjectContext
        {
            set
            {
                context = value;
            }

        }
        /// <summary>
        /// True when the clause carries ALL, which ToString prints after the keyword. ANSI, DB2,
        /// PostgreSQL, Informix and Oracle emulate it with an extra UNION ALL branch when the
        /// source has a WHERE. SQL Server and Sybase copy the flag, TimesTen drops it, and MySQL
        /// rejects it with ConvertException.
        /// </summary>
        private bool ALLOption;
        /// <summary>
        /// Its shape depends on GroupingSetClause. When that is null, the list holds the group-by
        /// items themselves: SelectColumn objects, and on the PostgreSQL path possibly bare
        /// FunctionCalls. Otherwise each element is an ArrayList holding one grouping set, and an
        /// empty inner list stands for the grand-total set. Most methods index this list without a
        /// null check, so it has to be set before any conversion or ToString.
        /// </summary>
        private ArrayList GroupByItemList;
        /// <summary>
        /// A non-null value puts the clause in grouping-set mode and changes how GroupByItemList is
        /// read. Every conversion branches on this before anything else. ToString prints it
        /// upper-cased in front of the parenthesised sets.
        /// </summary>
        private string GroupingSetClause;
        /// <summary>
        /// Name printed after WITH, for example ROLLUP. DB2, Oracle and TimesTen turn it into a
        /// function call that wraps all the items. SQL Server and Sybase copy it, or derive it from
        /// a CUBE or ROLLUP call among the items. MySQL rejects it.
        /// </summary>
        private string WithOption;
        /// <summary>
        /// Set to true by the SQL Server and Sybase conversions on any clause they return. Within
        /// this class it is read only through its getter.
        /// </summary>
        private bool CheckGroupByStatement;

        /// <summary>
        /// Text printed before each grouping set by ToString; closedBraces is printed after each
        /// one. A null value prints nothing. Only the DB2 conversion copies both, because DB2 is
        /// the only target here that keeps grouping sets in their nested form.
        /// </summary>
        private string openBraces;
        private string closedBraces;

        virtual public string OpenBraces
        {
            get
            {
                return openBraces;
            }

            set
            {
                openBraces = value;
            }

        }
        virtual public string ClosedBraces
        {
            get
            {
                return closedBraces;
            }

            set
            {
                closedBraces = value;
            }

        }

        /// <summary>
        /// Comment printed, trimmed and followed by a space, before the keyword. toOracleSelect is
        /// the only conversion that carries it into the result.
        /// </summary>
        private CommentClass commentObj;
        virtual public CommentClass CommentClass
        {
            get
            {
                return commentObj;
            }
            set
            {
                commentObj = value;
            }
        }
        /// <summary>
        /// Hint appended straight after the keyword and any ALL, with no separating space.
        /// toOracleSelect is the only conversion that copies it.
        /// </summary>
        private com.zenvatix.swissqlapi.sql.statement.update.HintClause hintClause;
        virtual public com.zenvatix.swissqlapi.sql.statement.update.HintClause HintClause
        {
            get
            {
                return hintClause;
            }
            set
            {
                hintClause = value;
            }
        }

        public GroupByStatement()
        {

        }

        /*
        This method is used to set the type of clause. Here it is "group by"
        */
        public virtual void setGroupClause(System.String s_gc)
        {
            GroupClause = s_gc;
        }

        /*
        This method is used to set groupby grouping set type of clause. Here it is "grouping sets"
        */
        public virtual void setGroupingSetClause(System.String s_gsc)
        {
            GroupingSetClause = s_gsc;
        }

        /*
        This method is used to set group by columns as a list.
        */
        public virtual void setGroupByItemList(System.Collections.ArrayList v_gbil)
        {
            // Stores the list reference as given, so edits made to that list later are seen by
            // this clause, and the reverse.
            GroupByItemList = v_gbil;
        }

        /*
        This method is used to check whether the group by statement is generated
        by SwisSQL. If it is then the CheckGroupByStatement is true. If it is set
        to true then only null items are added.
        */
        public virtual void setCheckGroupByStatement(bool b_cgbs)
        {
            CheckGroupByStatement = b_cgbs;
        }

        /*
        This method is used to set the "ALL" option of group by clause.
        */
        public virtual void setALLOption(bool b_ao)
        {
            ALLOption = b_ao;
        }

        /*
        This method is used to set the "WITH" option of group by clause.
        */
        public virtual void setWithOption(System.String s_wo)
        {
            WithOption = s_wo;
        }

        /*
        This method is used to get the group by check.
        */
        public virtual bool getCheckGroupByStatement()
        {
            return CheckGroupByStatement;
        }

        /*
        This method is used to get the group by type.
        */
        public virtual System.String getGroupClause()
        {
            return GroupClause;
        }

        /*
        This method is used to get the group by columns list.
        */
        public virtual System.Collections.ArrayList getGroupByItemList()
        {
            return GroupByItemList;
        }

        /*
        This method is used to get the groupby grouping set of items list.
        */
        public virtual System.String getGroupingSetClause()
        {
            return GroupingSetClause;
        }

        /*
        This method is used to get the "ALL" option of group by clause.
        */
        public virtual bool getALLOption()
        {
            return ALLOption;
        }

        /*
        This method is used to get the "WITH" option of group by clause.
        */
        public virtual System.String getWithOption()
        {
            return WithOption;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate ANSI Statement. It also deletes the Group By items which are not
		consistent with ANSI.
		*/
        public virtual GroupByStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The result starts empty apart from the keyword. ALL, WITH and the grouping-set
            // keyword are never copied onto it, so ANSI output is always a flat GROUP BY, possibly
            // with extra UNION ALL branches added to to_sqs.
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList arr1 = new System.Collections.ArrayList(10);

            // A null grouping-set keyword means GroupByItemList is a flat list of items; otherwise
            // it is a list of lists.
            if (this.GroupingSetClause == null)
            {
                if (ALLOption)
                {
                    // Items that are not SelectColumn are skipped, so they vanish from the
                    // converted clause without any error.
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            arr.Add(sc.toANSISelect(to_sqs, from_sqs));
                        }
                    }

                    gbs.setGroupByItemList(arr);
                    // The source's set-operator clause is remembered before to_sqs is rewired, so
                    // it can be put back at the very end of the new chain.
                    SetOperatorClause sc_h_from_sqs = null;
                    if (from_sqs.SetOperatorClause != null)
                        sc_h_from_sqs = from_sqs.SetOperatorClause;

                    // The extra branch comes from createSetOperatorClause with a null list, which
                    // negates the WHERE. Without a WHERE no branch is built, and only the source's
                    // set operator is carried over.
                    if (from_sqs.WhereExpression != null)
                    {
                        SetOperatorClause soc = createSetOperatorClause(null, from_sqs, to_sqs, ISQLTranslator.ANSI);
                        SelectQueryStatement temp_sqs = to_sqs;
                        // temp_sqs is the same object as to_sqs, so this assignment replaces
                        // whatever set-operator clause to_sqs already held with the new branch.
                        temp_sqs.SetOperatorClause = soc;
                        // Follows SetOperatorClause.SelectQueryStatement links until it reaches a
                        // statement with no set operator. That tail statement is where the
                        // converted source set operator gets attached.
                        for (SetOperatorClause soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                        {
                            temp_sqs = soc_seg.SelectQueryStatement;
                        }
                        if (sc_h_from_sqs != null)
                            temp_sqs.SetOperatorClause = sc_h_from_sqs.toANSISelect(to_sqs, from_sqs);
                    }
                    else
                    {
                        if (sc_h_from_sqs != null)
                            to_sqs.SetOperatorClause = sc_h_from_sqs.toANSISelect(to_sqs, from_sqs);
                    }
                }
                else
                {
                    // Without ALL the conversion is a straight item-by-item ANSI conversion, with
                    // no change to to_sqs.
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            arr.Add(sc.toANSISelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                SetOperatorClause sc_h_from_sqs = null;
                // The first grouping set becomes to_sqs's own GROUP BY. If that set is empty, as
                // in GROUPING SETS((), (a)), the method returns null, so the first SELECT has no
                // GROUP BY and aggregates over all its rows.
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            arr.Add(selc.toANSISelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;
                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.ANSI);
                // The source's set operator is captured before the grouping-set branches are
                // chained, so it can follow all of them.
                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                // Every set after the first becomes a separate SELECT joined with UNION ALL and
                // appended at the current tail, which keeps the sets in order. Trace for GROUPING
                // SETS((a, b), (a), ()): to_sqs groups by a, b. A branch grouped by a is appended,
                // then a branch with no GROUP BY, in which every non-aggregate select item has
                // become NULL.
                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.ANSI);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                // One more walk finds the last statement of the finished chain. The converted
                // source set operator is placed there, after every grouping-set branch.
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toANSISelect(to_sqs, from_sqs);
            }
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate DB2 Statement. It also deletes the Group By items which are not
		consistent with DB2.
		*/
        public virtual GroupByStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // The DB2 path keeps the most source structure. WITH becomes a function call, ALL
            // becomes a UNION ALL branch, and grouping sets are passed through as nested lists.
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);
            if (this.GroupingSetClause == null)
            {
                // WITH takes precedence over ALL on this path. GROUP BY a, b WITH ROLLUP becomes
                // one group-by item whose expression is a call named ROLLUP (in the source's
                // spelling), with the converted a and b as its arguments. ToString then prints it
                // in that function form.
                if (WithOption != null)
                {
                    System.Collections.ArrayList funcargs = new System.Collections.ArrayList();
                    SelectColumn scStar = new SelectColumn();
                    System.Collections.ArrayList scStarColExp = new System.Collections.ArrayList();
                    FunctionCalls fc1 = new FunctionCalls();
                    TableColumn tc = new TableColumn();
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            // An unqualified column that matches a select-list alias is replaced
                            // by the aliased expression before conversion. This edits the source
                            // item in place.
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toDB2Select(to_sqs, from_sqs));
                        }
                    }
                    tc.setColumnName(WithOption);
                    fc1.FunctionName = tc;
                    fc1.FunctionArguments = arr;
                    scStarColExp.Add(fc1);
                    scStar.ColumnExpression = scStarColExp;
                    funcargs.Add(scStar);
                    gbs.setGroupByItemList(funcargs);
                }
                else if (ALLOption)
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toDB2Select(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                    SetOperatorClause sc_h_from_sqs = null;
                    if (from_sqs.SetOperatorClause != null)
                        sc_h_from_sqs = from_sqs.SetOperatorClause;

                    if (from_sqs.WhereExpression != null)
                    {
                        SetOperatorClause soc = createSetOperatorClause(null, from_sqs, to_sqs, ISQLTranslator.DB2);
                        SelectQueryStatement temp_sqs = to_sqs;
                        temp_sqs.SetOperatorClause = soc;
                        for (SetOperatorClause soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                        {
                            temp_sqs = soc_seg.SelectQueryStatement;
                        }
                        if (sc_h_from_sqs != null)
                            temp_sqs.SetOperatorClause = sc_h_from_sqs.toDB2Select(to_sqs, from_sqs);
                    }
                    else
                    {
                        if (sc_h_from_sqs != null)
                            to_sqs.SetOperatorClause = sc_h_from_sqs.toDB2Select(to_sqs, from_sqs);
                    }
                }
                else
                {
                    // Plain items get alias resolution and DB2 conversion; non-SelectColumn
                    // entries are dropped.
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toDB2Select(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                // DB2 keeps grouping sets as they are. The keyword and brace text are copied, and
                // each set is converted into a list of its own, so ToString prints the same nested
                // form.
                gbs.setGroupingSetClause(this.GroupingSetClause);
                gbs.OpenBraces = openBraces;
                gbs.ClosedBraces = closedBraces;

                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList tempGroupByItemList = (System.Collections.ArrayList)GroupByItemList[i];
                    // A fresh list for each set; reusing the previous one would merge sets
                    // together.
                    arr = new System.Collections.ArrayList(10);
                    for (int j = 0; j < tempGroupByItemList.Count; j++)
                    {
                        if (tempGroupByItemList[j] is SelectColumn)
                        {
                            arr.Add(((SelectColumn)tempGroupByItemList[j]).toDB2Select(to_sqs, from_sqs));
                        }
                    }
                    MutigroupList.Add(arr);
                }
                gbs.setGroupByItemList(MutigroupList);
            }
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate MYSQL Statement. It also deletes the Group By items which are not
		consistent with MYSQL.
		*/
        public virtual GroupByStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default

            // Each plain item is cast to SelectColumn without a type check, so any other item type
            // raises InvalidCastException here.
            if (this.GroupingSetClause == null)
            {
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    arr.Add(((SelectColumn)GroupByItemList[i]).toMySQLSelect(to_sqs, from_sqs));
                }
            }
            gbs.setGroupByItemList(arr);
            // Grouping sets, ALL and WITH have no MySQL form and raise ConvertException. With
            // grouping sets nothing is converted first. With ALL or WITH, the items are converted
            // before the exception is thrown.
            if (this.GroupingSetClause != null)
                throw new ConvertException();
            if (this.ALLOption)
                throw new ConvertException();
            if (this.WithOption != null)
                throw new ConvertException();

            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate MSSQLServer Statement. It also deletes the Group By items which are not
		consistent with MSSQLServer.
		*/
        public virtual GroupByStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            // ALL and WITH are copied as they are. WITH can be replaced below when an item is a
            // CUBE or ROLLUP call.
            if (ALLOption)
                gbs.setALLOption(this.ALLOption);
            if (WithOption != null)
                gbs.setWithOption(this.WithOption);

            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);
            if (this.GroupingSetClause == null)
            {
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    if (GroupByItemList[i] is SelectColumn)
                    {
                        SelectColumn sc = (SelectColumn)GroupByItemList[i];
                        System.Collections.ArrayList tempColumnList = sc.ColumnExpression;
                        // Only the first token of each item's expression is inspected to choose
                        // the conversion; any tokens after it do not affect that choice.
                        if (tempColumnList[0] is FunctionCalls)
                        {
                            FunctionCalls func = (FunctionCalls)tempColumnList[0];
                            string function_name = func.FunctionName.getColumnName();
                            // A CUBE or ROLLUP call is flattened into WITH form, matching the name
                            // case-insensitively. GROUP BY ROLLUP(a, b) becomes items a and b with
                            // WithOption set to the call's name, which ToString prints as GROUP BY
                            // a, b WITH ROLLUP. Each argument is cast to SelectColumn.
                            if (function_name.ToUpper().Equals("cube".ToUpper())
                              || function_name.ToUpper().Equals("rollup".ToUpper()))
                            {
                                gbs.setWithOption(function_name);
                                System.Collections.ArrayList temp1 = func.FunctionArguments;
                                for (int j = 0; j < temp1.Count; j++)
                                {
                                    arr.Add(((SelectColumn)temp1[j]).toMSSQLServerSelect(to_sqs, from_sqs));
                                }
                            }
                            else
                            {
                                // Any other function is converted whole, without looking at its
                                // arguments.
                                arr.Add(sc.toMSSQLServerSelect(to_sqs, from_sqs));
                            }
                        }
                        else
                            if (tempColumnList[0] is TableColumn)
                        {
                            // For a plain column, alias resolution runs first.
                            // SwisSQLUtils.checkAndReplaceGroupByItem then gets the item and the
                            // source statement before the item is converted.
                            covertAilasToTableName(sc, from_sqs);
                            SwisSQLUtils.checkAndReplaceGroupByItem(sc, from_sqs);
                            arr.Add(sc.toMSSQLServerSelect(to_sqs, from_sqs));
                        }
                        else
                        {
                            arr.Add(sc.toMSSQLServerSelect(to_sqs, from_sqs));
                        }
                    }
                }
                // Strips items that are variables or quoted literals from the converted list in
                // place. For example, GROUP BY a, @v ends up as GROUP BY a.
                processGroupByArguments(arr, arr, 0, false);
                gbs.setGroupByItemList(arr);
            }
            else
            {
                // Grouping sets are emulated as in toANSISelect: the first set is the main GROUP
                // BY and later sets become UNION ALL branches built for SQL Server. Variables and
                // literals are also stripped from the first set.
                SetOperatorClause sc_h_from_sqs = null;
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            arr.Add(selc.toMSSQLServerSelect(to_sqs, from_sqs));
                        }
                    }
                    processGroupByArguments(arr, arr, 0, false);
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;
                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.MSSQLSERVER);
                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.MSSQLSERVER);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toMSSQLServerSelect(to_sqs, from_sqs);
            }
            // The flag is set only on a clause that is actually returned. A null result, from an
            // empty first grouping set, carries nothing.
            if (gbs != null)
                gbs.setCheckGroupByStatement(true);
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate Sybase Statement. It also deletes the Group By items which are not
		consistent with Sybase.
		*/
        public virtual GroupByStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            // The object context is given to the result before any item is converted, and is also
            // put on each select-list clone below.
            gbs.ObjectContext = context;
            if (ALLOption)
                gbs.setALLOption(this.ALLOption);
            if (WithOption != null)
                gbs.setWithOption(this.WithOption);

            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);

            if (this.GroupingSetClause == null)
            {
                // Becomes true once a ROLLUP or CUBE item has gone through the branch expansion
                // below. It is declared outside the loop, so it stays true for the items that
                // follow.
                bool flag = false;
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    if (GroupByItemList[i] is SelectColumn)
                    {
                        SelectColumn sc = (SelectColumn)GroupByItemList[i];
                        System.Collections.ArrayList tempColumnList = sc.ColumnExpression;
                        if (tempColumnList[0] is FunctionCalls)
                        {
                            FunctionCalls func = (FunctionCalls)tempColumnList[0];
                            string function_name = func.FunctionName.getColumnName();
                            if (function_name.ToUpper().Equals("cube".ToUpper())
                               || function_name.ToUpper().Equals("rollup".ToUpper()))
                            {
                                // to_sqs's select list is deep-copied before expansion because
                                // processingElementsForRollup puts NULL into to_sqs's own select
                                // items for each rolled-up level. The copy is put back afterwards,
                                // so the main SELECT keeps its full column list.
                                System.Collections.ArrayList selItemList = to_sqs.SelectStatement.getSelectItemList();
                                System.Collections.ArrayList CloneList = new System.Collections.ArrayList(10);
                                if (selItemList != null)
                                {
                                    for (int j = 0; j < selItemList.Count; j++)
                                    {
                                        if (selItemList[j] is SelectColumn)
                                        {
                                            SelectColumn sc_selitem = (SelectColumn)selItemList[j];
                                            System.Collections.ArrayList cols_sc_selitem = sc_selitem.ColumnExpression;
                                            System.Collections.ArrayList ColumnExpression = new System.Collections.ArrayList(10);
                                            SelectColumn newCloneSelectColumn = new SelectColumn();
                                            copyFromOneSCToAnother(cols_sc_selitem, ColumnExpression);
                                            newCloneSelectColumn.ColumnExpression = ColumnExpression;
                                            newCloneSelectColumn.IsAS = sc_selitem.IsAS;
                                            newCloneSelectColumn.AliasName = sc_selitem.AliasName;
                                            newCloneSelectColumn.ObjectContext = context;
                                            // Every clone except the last gets a trailing comma,
                                            // so the restored list still prints comma-separated.
                                            if (selItemList.Count - 1 > j)
                                                newCloneSelectColumn.EndsWith = ",";
                                            CloneList.Add(newCloneSelectColumn);
                                        }
                                    }
                                }

                                // For ROLLUP this appends one UNION ALL branch per shorter prefix
                                // of the arguments and clears the call's function name; for CUBE
                                // it leaves to_sqs as it is.
                                processCubeAndRollupConversion(func, from_sqs, to_sqs, ISQLTranslator.SYBASE);
                                to_sqs.SelectStatement.setSelectItemList(CloneList);
                                flag = true;
                                if (func.FunctionArguments != null && func.FunctionArguments.Count > 0)
                                {
                                    // The main query groups by the call's arguments, joined with
                                    // ", " string tokens. ROLLUP(a, b) turns this item's
                                    // expression into a, ", ", b, so to_sqs gets GROUP BY a, b for
                                    // the most detailed level, which the branches do not cover.
                                    System.Collections.ArrayList given_fun_args = new System.Collections.ArrayList(10);
                                    for (int cntr = 0; cntr < func.FunctionArguments.Count; cntr++)
                                    {
                                        if (cntr > 0)
                                        {
                                            given_fun_args.Add(", ");
                                        }
                                        given_fun_args.Add(func.FunctionArguments[cntr]);
                                    }
                                    sc.ColumnExpression = given_fun_args;
                                    arr.Add(sc.toSybaseSelect(to_sqs, from_sqs));
                                }

                                if (!flag)
                                {
                                    gbs.setWithOption(function_name);
                                    System.Collections.ArrayList temp1 = func.FunctionArguments;
                                    for (int j = 0; j < temp1.Count; j++)
                                    {
                                        arr.Add(((SelectColumn)temp1[j]).toSybaseSelect(to_sqs, from_sqs));
                                    }
                                }
                            }
                            else
                            {
                                // Other functions are added as the converted FunctionCalls object
                                // itself, not wrapped in a SelectColumn.
                                arr.Add(func.toSybaseSelect(to_sqs, from_sqs));
                            }

                            // For a CUBE or ROLLUP function that was not expanded above, its
                            // name becomes the WITH option and its arguments become group-by
                            // items.
                            if (!flag && (function_name.ToUpper().Equals("cube".ToUpper())
                               || function_name.ToUpper().Equals("rollup".ToUpper())))
                            {
                                gbs.setWithOption(function_name);
                                System.Collections.ArrayList temp1 = func.FunctionArguments;
                                for (int j = 0; j < temp1.Count; j++)
                                {
                                    arr.Add(((SelectColumn)temp1[j]).toSybaseSelect(to_sqs, from_sqs));
                                }
                            }
                        }
                        else
                            if (tempColumnList[0] is TableColumn)
                        {
                            // Plain columns get alias resolution and then Sybase conversion;
                            // unlike SQL Server, there is no extra replacement check.
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toSybaseSelect(to_sqs, from_sqs));
                        }
                        else
                        {
                            arr.Add(sc.toSybaseSelect(to_sqs, from_sqs));
                        }
                    }
                }
                // Variables and quoted literals are removed from the final list, including the
                // arguments added from a ROLLUP expansion.
                processGroupByArguments(arr, arr, 0, false);
                gbs.setGroupByItemList(arr);
            }
            else
            {
                // Grouping sets follow the same UNION ALL emulation as SQL Server, with each
                // branch built for Sybase.
                SetOperatorClause sc_h_from_sqs = null;
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            arr.Add(selc.toSybaseSelect(to_sqs, from_sqs));
                        }
                    }
                    processGroupByArguments(arr, arr, 0, false);
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;
                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.SYBASE);
                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.SYBASE);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toSybaseSelect(to_sqs, from_sqs);
            }
            if (gbs != null)
                gbs.setCheckGroupByStatement(true);
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate POSTGRESQL Statement. It also deletes the Group By items which are not
		consistent with POSTGRESQL.
		*/
        public virtual GroupByStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);

            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);

            if (this.GroupingSetClause == null)
            {
                // ALL is emulated as in toANSISelect, with the branch and source set operator
                // converted for PostgreSQL.
                if (ALLOption)
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)GroupByItemList[i];
                            arr.Add(selc.toPostgreSQLSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                    SetOperatorClause sc_h_from_sqs = null;
                    if (from_sqs.SetOperatorClause != null)
                        sc_h_from_sqs = from_sqs.SetOperatorClause;

                    if (from_sqs.WhereExpression != null)
                    {
                        SetOperatorClause soc = createSetOperatorClause(null, from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                        SelectQueryStatement temp_sqs = to_sqs;
                        temp_sqs.SetOperatorClause = soc;
                        for (SetOperatorClause soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                        {
                            temp_sqs = soc_seg.SelectQueryStatement;
                        }
                        if (sc_h_from_sqs != null)
                            temp_sqs.SetOperatorClause = sc_h_from_sqs.toPostgreSQLSelect(to_sqs, from_sqs);
                    }
                    else
                    {
                        if (sc_h_from_sqs != null)
                            to_sqs.SetOperatorClause = sc_h_from_sqs.toPostgreSQLSelect(to_sqs, from_sqs);
                    }
                }
                else
                {
                    // Non-ALL items may hold CUBE or ROLLUP calls, which are expanded into UNION
                    // ALL branches the same way as on the Sybase path.
                    bool flag = false;
                    SetOperatorClause sc_h_from_sqs = null;
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            flag = false;
                            System.Collections.ArrayList tempColumnList = sc.ColumnExpression;
                            for (int j = 0; j < tempColumnList.Count; j++)
                            {
                                // Expansion is considered only when the item's expression has
                                // exactly one token and that token is a function call. An
                                // expression such as ROLLUP(a) + 1 is converted as an ordinary
                                // item.
                                if (tempColumnList.Count == 1 && tempColumnList[j] is FunctionCalls)
                                {
                                    FunctionCalls func = (FunctionCalls)tempColumnList[j];
                                    string function_name = func.FunctionName.getColumnName();
                                    if (function_name.ToUpper().Equals("cube".ToUpper())
                                       || function_name.ToUpper().Equals("rollup".ToUpper()))
                                    {
                                        // As on the Sybase path, to_sqs's select list is cloned so
                                        // it can be restored after the rollup levels have written
                                        // NULL into it. These clones get no object context.
                                        System.Collections.ArrayList selItemList = to_sqs.SelectStatement.getSelectItemList();
                                        System.Collections.ArrayList CloneList = new System.Collections.ArrayList(10);
                                        if (selItemList != null)
                                        {
                                            for (int cnt = 0; cnt < selItemList.Count; cnt++)
                                            {
                                                if (selItemList[cnt] is SelectColumn)
                                                {
                                                    SelectColumn sc_selitem = (SelectColumn)selItemList[cnt];
                                                    System.Collections.ArrayList cols_sc_selitem = sc_selitem.ColumnExpression;
                                                    System.Collections.ArrayList ColumnExpression = new System.Collections.ArrayList(10);
                                                    SelectColumn newCloneSelectColumn = new SelectColumn();
                                                    copyFromOneSCToAnother(cols_sc_selitem, ColumnExpression);
                                                    newCloneSelectColumn.ColumnExpression = ColumnExpression;
                                                    newCloneSelectColumn.IsAS = sc_selitem.IsAS;
                                                    newCloneSelectColumn.AliasName = sc_selitem.AliasName;
                                                    if (selItemList.Count - 1 > cnt)
                                                        newCloneSelectColumn.EndsWith = ",";
                                                    CloneList.Add(newCloneSelectColumn);
                                                }
                                            }
                                        }
                                        processCubeAndRollupConversion(func, from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                                        to_sqs.SelectStatement.setSelectItemList(CloneList);
                                        flag = true;
                                        // ROLLUP(a, b) leaves this item as a, ", ", b, so the main
                                        // query's GROUP BY covers the full level.
                                        if (func.FunctionArguments != null && func.FunctionArguments.Count > 0)
                                        {
                                            System.Collections.ArrayList given_fun_args = new System.Collections.ArrayList(10);
                                            for (int cntr = 0; cntr < func.FunctionArguments.Count; cntr++)
                                            {
                                                if (cntr > 0)
                                                {
                                                    given_fun_args.Add(", ");
                                                }
                                                given_fun_args.Add(func.FunctionArguments[cntr]);
                                            }
                                            sc.ColumnExpression = given_fun_args;
                                            arr.Add(sc.toPostgreSQLSelect(to_sqs, from_sqs));
                                        }
                                    }
                                    else
                                    {
                                        arr.Add(func.toPostgreSQLSelect(to_sqs, from_sqs));
                                    }
                                }

                            }

                            // Items already handled as CUBE/ROLLUP are not added again. flag is
                            // reset for each item.
                            if (!flag)
                                arr.Add(sc.toPostgreSQLSelect(to_sqs, from_sqs));
                        }
                        else
                            if (GroupByItemList[i] is FunctionCalls)
                        {
                            // A bare FunctionCalls item, not wrapped in a SelectColumn, is handled
                            // the same way. For CUBE or ROLLUP no group-by item is added for it;
                            // only the expansion and the select-list restore happen.
                            FunctionCalls gfunc = (FunctionCalls)GroupByItemList[i];
                            string function_name = gfunc.FunctionName.getColumnName();
                            if (function_name.ToUpper().Equals("cube".ToUpper())
                               || function_name.ToUpper().Equals("rollup".ToUpper()))
                            {
                                System.Collections.ArrayList selItemList = to_sqs.SelectStatement.getSelectItemList();
                                System.Collections.ArrayList CloneList = new System.Collections.ArrayList(10);
                                if (selItemList != null)
                                {
                                    for (int j = 0; j < selItemList.Count; j++)
                                    {
                                        if (selItemList[j] is SelectColumn)
                                        {
                                            SelectColumn sc_selitem = (SelectColumn)selItemList[j];
                                            System.Collections.ArrayList cols_sc_selitem = sc_selitem.ColumnExpression;
                                            System.Collections.ArrayList ColumnExpression = new System.Collections.ArrayList(10);
                                            SelectColumn newCloneSelectColumn = new SelectColumn();
                                            copyFromOneSCToAnother(cols_sc_selitem, ColumnExpression);
                                            newCloneSelectColumn.ColumnExpression = ColumnExpression;
                                            newCloneSelectColumn.IsAS = sc_selitem.IsAS;
                                            newCloneSelectColumn.AliasName = sc_selitem.AliasName;
                                            // Here the comma is set after the clone is added. The
                                            // effect is the same, because the list holds the
                                            // reference.
                                            CloneList.Add(newCloneSelectColumn);
                                            if (selItemList.Count - 1 > j)
                                                newCloneSelectColumn.EndsWith = ",";
                                        }
                                    }
                                }
                                processCubeAndRollupConversion(gfunc, from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                                to_sqs.SelectStatement.setSelectItemList(CloneList);
                            }
                            else
                            {
                                arr.Add(gfunc.toPostgreSQLSelect(to_sqs, from_sqs));
                            }
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                // Grouping sets use the common emulation: first set on to_sqs, later sets as
                // PostgreSQL UNION ALL branches, then the source set operator last.
                SetOperatorClause sc_h_from_sqs = null;
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            arr.Add(selc.toPostgreSQLSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;
                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toPostgreSQLSelect(to_sqs, from_sqs);
            }
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate Informix Statement. It also deletes the Group By items which are not
		consistent with Informix.
		*/
        public virtual GroupByStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // Informix follows the ANSI structure, but also resolves select-list aliases in
            // group-by columns before converting them.
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);

            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);

            if (this.GroupingSetClause == null)
            {
                // ALL is emulated with a negated-WHERE branch when the source has a WHERE; the
                // branch is converted for Informix.
                if (ALLOption)
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(selc, from_sqs);
                            arr.Add(selc.toInformixSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                    SetOperatorClause sc_h_from_sqs = null;
                    if (from_sqs.SetOperatorClause != null)
                        sc_h_from_sqs = from_sqs.SetOperatorClause;

                    if (from_sqs.WhereExpression != null)
                    {
                        SetOperatorClause soc = createSetOperatorClause(null, from_sqs, to_sqs, ISQLTranslator.INFORMIX);
                        SelectQueryStatement temp_sqs = to_sqs;
                        temp_sqs.SetOperatorClause = soc;
                        for (SetOperatorClause soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                        {
                            temp_sqs = soc_seg.SelectQueryStatement;
                        }
                        if (sc_h_from_sqs != null)
                            temp_sqs.SetOperatorClause = sc_h_from_sqs.toInformixSelect(to_sqs, from_sqs);
                    }
                    else
                    {
                        if (sc_h_from_sqs != null)
                            to_sqs.SetOperatorClause = sc_h_from_sqs.toInformixSelect(to_sqs, from_sqs);
                    }
                }
                else
                {
                    // Plain items get alias resolution and Informix conversion.
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toInformixSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                // Grouping sets are emulated with UNION ALL branches. Items of the first set are
                // alias-resolved before conversion, as the branch items are inside
                // createSetOperatorClause.
                SetOperatorClause sc_h_from_sqs = null;
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            covertAilasToTableName(selc, from_sqs);
                            arr.Add(selc.toInformixSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;
                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.INFORMIX);
                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.INFORMIX);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toInformixSelect(to_sqs, from_sqs);
            }
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate  Oracle Statement. It also deletes the Group By items which are not
		consistent with  Oracle.
		*/
        public virtual GroupByStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            // The Oracle result keeps the source's comment and hint; no other target copies them.
            gbs.CommentClass = this.commentObj;
            gbs.setGroupClause(this.GroupClause);
            gbs.HintClause = this.hintClause;
            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);
            if (this.GroupingSetClause == null)
            {
                // WITH becomes a function call wrapping the items, as on the DB2 path, and ALL is
                // ignored when WITH is present.
                if (WithOption != null)
                {
                    System.Collections.ArrayList funcargs = new System.Collections.ArrayList();
                    SelectColumn scStar = new SelectColumn();
                    System.Collections.ArrayList scStarColExp = new System.Collections.ArrayList();
                    FunctionCalls fc1 = new FunctionCalls();
                    TableColumn tc = new TableColumn();
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toOracleSelect(to_sqs, from_sqs));
                        }
                    }
                    tc.setColumnName(WithOption);
                    fc1.FunctionName = tc;
                    fc1.FunctionArguments = arr;
                    scStarColExp.Add(fc1);
                    scStar.ColumnExpression = scStarColExp;
                    funcargs.Add(scStar);
                    gbs.setGroupByItemList(funcargs);
                }
                else if (ALLOption)
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toOracleSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                    SetOperatorClause sc_h_from_sqs = null;
                    if (from_sqs.SetOperatorClause != null)
                        sc_h_from_sqs = from_sqs.SetOperatorClause;
                    if (from_sqs.WhereExpression != null)
                    {
                        SetOperatorClause soc = createSetOperatorClause(null, from_sqs, to_sqs, ISQLTranslator.ORACLE);
                        SelectQueryStatement temp_sqs = to_sqs;
                        temp_sqs.SetOperatorClause = soc;
                        for (SetOperatorClause soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                        {
                            temp_sqs = soc_seg.SelectQueryStatement;
                        }
                        if (sc_h_from_sqs != null)
                            temp_sqs.SetOperatorClause = sc_h_from_sqs.toOracleSelect(to_sqs, from_sqs);
                    }
                    else
                    {
                        if (sc_h_from_sqs != null)
                            to_sqs.SetOperatorClause = sc_h_from_sqs.toOracleSelect(to_sqs, from_sqs);
                    }
                }
                else
                {
                    // Plain items get alias resolution and Oracle conversion.
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toOracleSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                // Grouping sets are not kept as they are for Oracle either. The first set becomes
                // to_sqs's GROUP BY and each later set becomes its own UNION ALL branch.
                SetOperatorClause sc_h_from_sqs = null;
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            covertAilasToTableName(selc, from_sqs);
                            arr.Add(selc.toOracleSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;

                //this is must for converting to rest database since then the result set of first select statement will not have nulls in place
                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.ORACLE);

                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;

                for (int i = 1; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList singleGroupingSet = (System.Collections.ArrayList)GroupByItemList[i];
                    SetOperatorClause soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.ORACLE);
                    SelectQueryStatement temp_sqs = to_sqs;
                    SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                    for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                    {
                        temp_sqs = soc_seg.SelectQueryStatement;
                    }
                    temp_sqs.SetOperatorClause = soc;
                }
                SelectQueryStatement sc_pop_h_to_sqs = to_sqs;
                for (SetOperatorClause soc_seg = sc_pop_h_to_sqs.SetOperatorClause; soc_seg != null; soc_seg = sc_pop_h_to_sqs.SetOperatorClause)
                {
                    sc_pop_h_to_sqs = soc_seg.SelectQueryStatement;
                }
                if (sc_h_from_sqs != null)
                    sc_pop_h_to_sqs.SetOperatorClause = sc_h_from_sqs.toOracleSelect(to_sqs, from_sqs);
            }
            // The context is attached only when a clause is returned, that is, unless the first
            // grouping set was empty.
            if (gbs != null)
                gbs.ObjectContext = context;
            return gbs;
        }

        /*
		This method converts the GroupBy Statement of the SQL_Tree (parsed Oracle Statement) 
		to generate  TimesTen Statement. It also deletes the Group By items which are not
		consistent with  TimesTen.
		*/
        public virtual GroupByStatement toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            GroupByStatement gbs = new GroupByStatement();
            gbs.setGroupClause(this.GroupClause);
            System.Collections.ArrayList arr = new System.Collections.ArrayList(10); // it's null by default
            System.Collections.ArrayList MutigroupList = new System.Collections.ArrayList(10);
            // TimesTen keeps WITH in function form like DB2 and Oracle, but never builds UNION ALL
            // branches.
            if (this.GroupingSetClause == null)
            {
                if (WithOption != null)
                {
                    System.Collections.ArrayList funcargs = new System.Collections.ArrayList();
                    SelectColumn scStar = new SelectColumn();
                    System.Collections.ArrayList scStarColExp = new System.Collections.ArrayList();
                    FunctionCalls fc1 = new FunctionCalls();
                    TableColumn tc = new TableColumn();
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toTimesTenSelect(to_sqs, from_sqs));
                        }
                    }
                    tc.setColumnName(WithOption);
                    fc1.FunctionName = tc;
                    fc1.FunctionArguments = arr;
                    scStarColExp.Add(fc1);
                    scStar.ColumnExpression = scStarColExp;
                    funcargs.Add(scStar);
                    gbs.setGroupByItemList(funcargs);
                }
                else if (ALLOption)
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toTimesTenSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                {
                    for (int i = 0; i < GroupByItemList.Count; i++)
                    {
                        if (GroupByItemList[i] is SelectColumn)
                        {
                            SelectColumn sc = (SelectColumn)GroupByItemList[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toTimesTenSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
            }
            else
            {
                // Only the first grouping set is converted, and only to_sqs's select items are
                // nulled against it; the remaining sets are not turned into branches.
                if (((System.Collections.ArrayList)GroupByItemList[0]).Count != 0)
                {
                    System.Collections.ArrayList tempGroupByItemList1 = (System.Collections.ArrayList)GroupByItemList[0];
                    for (int i = 0; i < tempGroupByItemList1.Count; i++)
                    {
                        if (tempGroupByItemList1[i] is SelectColumn)
                        {
                            SelectColumn selc = (SelectColumn)tempGroupByItemList1[i];
                            covertAilasToTableName(selc, from_sqs);
                            arr.Add(selc.toTimesTenSelect(to_sqs, from_sqs));
                        }
                    }
                    gbs.setGroupByItemList(arr);
                }
                else
                    gbs = null;

                makeNonGroupedSelectItemsNull((System.Collections.ArrayList)GroupByItemList[0], from_sqs, to_sqs, ISQLTranslator.TIMESTEN);
            }
            if (gbs != null)
                gbs.ObjectContext = context;
            return gbs;
        }

        /*
		This method replaces the select items of to_sqs that are not part of the
		given grouping set with NULL values.
		*/
        private void makeNonGroupedSelectItemsNull(System.Collections.ArrayList singleGroupingSet, SelectQueryStatement from_sqs, SelectQueryStatement to_sqs, int database)
        {
            // If the source selects a star, the list to walk is the distinct group-by columns, and
            // to_sqs's select list has just been replaced by their conversion. Otherwise it is the
            // source's own select list.
            System.Collections.ArrayList SelectItemList = createNewSelectItemListIfStar(from_sqs, to_sqs);
            System.Collections.ArrayList all_select_items = null;
            if (SelectItemList == null)
                all_select_items = from_sqs.SelectStatement.getSelectItemList();
            else
                all_select_items = SelectItemList;
            // Items are matched by position: the j-th source item pairs with the j-th item of
            // to_sqs's select list, which is cast to SelectColumn. Both lists therefore need the
            // same order, and to_sqs needs at least as many entries.
            for (int j = 0; j < all_select_items.Count; j++)
            {
                if (all_select_items[j] is SelectColumn)
                {
                    SelectColumn fromSc = (SelectColumn)all_select_items[j];
                    SelectColumn toSc = (SelectColumn)to_sqs.SelectStatement.getSelectItemList()[j];
                    // If that SelectItem is an Aggregate function then we need to put NULL in their place
                    if (fromSc.AggregateFunction)
                    {
                        // Aggregates are replaced only for the ALL branch, where singleGroupingSet
                        // is null. In a grouping-set branch they keep computing over that branch's
                        // groups.
                        if (singleGroupingSet == null)
                        {
                            // DB2 and Informix get a typed NULL. Every other target gets the three
                            // tokens 0, * and NULL, in that order.
                            if (database == ISQLTranslator.DB2 || database == ISQLTranslator.INFORMIX)
                            {
                                System.Collections.ArrayList Cols = new System.Collections.ArrayList(10);
                                Cols.Add(" CAST(NULL AS INT)");
                                toSc.ColumnExpression = Cols;
                            }
                            else
                            {
                                System.Collections.ArrayList Cols = new System.Collections.ArrayList(10);
                                Cols.Add("0");
                                Cols.Add("*");
                                Cols.Add("NULL");
                                toSc.ColumnExpression = Cols;
                            }
                        }
                    }
                    // Similarly for all other select items that are not in the grouping set.
                    else
                    {
                        // The default of true leaves non-aggregate items untouched in the ALL
                        // branch; only grouping-set branches test membership.
                        bool isThesearchResultPresentInSingleGroupingSet = true;
                        if (singleGroupingSet != null)
                            isThesearchResultPresentInSingleGroupingSet = checkIfSelectItemIsPresentInSingleGroupingSet(singleGroupingSet, fromSc);
                        if (isThesearchResultPresentInSingleGroupingSet)
                        {
                            continue;
                        }
                        else
                        {
                            System.Collections.ArrayList Cols = new System.Collections.ArrayList(10);
                            bool loadAsInt = false;
                            // Only for PostgreSQL, an item that is a DECODE whose last argument is
                            // an integer becomes CAST(NULL AS INT). For example, DECODE(x, 1, 'y',
                            // 0) qualifies. Everything else becomes a bare NULL.
                            loadAsInt = checkWhetherToCastNullAsInt(fromSc);
                            if (loadAsInt && database == ISQLTranslator.POSTGRESQL)
                                Cols.Add("CAST(NULL AS INT)");
                            else
                                Cols.Add("NULL");
                            toSc.ColumnExpression = Cols;
                            // An item without an alias gets its TheCoreSelectItem text as alias on
                            // every target except PostgreSQL, where the NULL stays unaliased. An
                            // existing alias is kept as it is.
                            if (fromSc.AliasName == null)
                            {
                                if (database == ISQLTranslator.POSTGRESQL)
                                {
                                    continue;
                                }
                                else
                                {
                                    toSc.AliasName = fromSc.TheCoreSelectItem;
                                }
                            }
                        }
                    }
                }
            }
        }

        /*
		This method checks whether a particular is present in a single grouping set.
		*/
        private bool checkIfSelectItemIsPresentInSingleGroupingSet(System.Collections.ArrayList singleGroupingSet, SelectColumn selectItemSC)
        {
            // Each set entry is cast to SelectColumn. An empty set returns false, so in the
            // grand-total branch every non-aggregate select item becomes NULL.
            for (int i = 0; i < singleGroupingSet.Count; i++)
            {
                SelectColumn Itemof_singlegroupset = (SelectColumn)singleGroupingSet[i];
                if (checkSelectColumnEuality(Itemof_singlegroupset, selectItemSC))
                    return true;
            }
            return false;
        }

        /*
		This method checks the equality of two SelectColumn objects.
		*/
        private bool checkSelectColumnEuality(SelectColumn groupingSetSC, SelectColumn selectItemSC)
        {
            // Equality uses TheCoreSelectItem text on both sides, upper-cased, not the items'
            // structure.
            System.String side1 = groupingSetSC.TheCoreSelectItem;
            System.String side2 = selectItemSC.TheCoreSelectItem;
            if (side2.ToUpper().Equals(side1.ToUpper()))
                return true;
            else
                return false;
        }

        /*
		This method creates a new ArrayList of selectitems by
		exchaniging the star symbol if any with the actual columns name.
		the first time the statement is split.
		*/
        private System.Collections.ArrayList createNewSelectItemListIfStar(SelectQueryStatement from_sqs, SelectQueryStatement to_sqs)
        {
            // A star is found from the printed text: an item that prints exactly as "* ", or that
            // contains ".*" such as t.*. Without one, the method returns null and changes nothing.
            System.Collections.ArrayList selItemList = from_sqs.SelectStatement.getSelectItemList();
            bool hasStar = false;
            for (int i = 0; i < selItemList.Count; i++)
            {
                SelectColumn sc = (SelectColumn)selItemList[i];
                if (sc.ToString().Equals("* ") || sc.ToString().IndexOf(".*") != -1)
                    hasStar = true;
            }
            if (!hasStar)
                return null;
            System.Collections.ArrayList newSelColArr = new System.Collections.ArrayList();
            System.Collections.ArrayList tempArr = new System.Collections.ArrayList();

            //this loop makes sure that all select statements occur in the end of the first common select statement
            //this loop should remove all repeated group stuff throughout all grouping sets
            for (int i = 0; i < GroupByItemList.Count; i++)
            {
                // Handles both list shapes, nested grouping sets and plain items, and keeps only
                // the first occurrence of each item by its upper-cased, trimmed text. GROUPING
                // SETS((a, b), (B, c)) yields a, b, c.
                if (GroupByItemList[i] is System.Collections.ArrayList)
                {
                    System.Collections.ArrayList temp = (System.Collections.ArrayList)GroupByItemList[i];
                    for (int j = 0; j < temp.Count; j++)
                    {
                        SelectColumn sc = (SelectColumn)temp[j];
                        if (tempArr.Contains(sc.ToString().ToUpper().Trim()))
                        {
                            continue;
                        }
                        tempArr.Add(sc.ToString().ToUpper().Trim());
                        newSelColArr.Add(sc);
                    }
                }
                else
                    if (GroupByItemList[i] is SelectColumn)
                {
                    SelectColumn sc = (SelectColumn)GroupByItemList[i];

                    if (!tempArr.Contains(sc.ToString().ToUpper().Trim()))
                    {
                        tempArr.Add(sc.ToString().ToUpper().Trim());
                        newSelColArr.Add(sc);
                    }
                }

            }
            // Every kept column is converted with toANSISelect, whatever the target, and all but
            // the last get a trailing comma.
            System.Collections.ArrayList andColumnList = new System.Collections.ArrayList(10);
            for (int i = 0; i < newSelColArr.Count; i++)
            {
                SelectColumn sc = (SelectColumn)newSelColArr[i];
                SelectColumn newToSc = sc.toANSISelect(to_sqs, from_sqs);
                if (i != newSelColArr.Count - 1)
                    newToSc.EndsWith = ",";
                andColumnList.Add(newToSc);
            }

            //this is so that later rebuilded components connect to the new select item list and not to the old one which has star
            SelectStatement sstmt = to_sqs.SelectStatement;
            System.Collections.ArrayList itemArray = sstmt.getSelectItemList();
            // to_sqs's select list is replaced by the converted columns, and the unconverted
            // source columns are returned for matching. This happens on every call, so each branch
            // statement also gets its own replaced list.
            sstmt.setSelectItemList(andColumnList);
            return newSelColArr;
        }

        /*
		This method creates a set operator clause by analyzing the select statement and fixing restrictions
		such that the output will change database to database
		*/
        public virtual SetOperatorClause createSetOperatorClause(System.Collections.ArrayList v_glist, SelectQueryStatement from_sqs, SelectQueryStatement to_sqs, int database)
        {
            // Builds one UNION ALL branch: a new statement converted clause by clause from
            // from_sqs and grouped by v_glist. A null v_glist instead builds the ALL-option branch
            // over the whole source group-by list.
            SetOperatorClause soc = new SetOperatorClause();
            GroupByStatement non_soc_gbs = new GroupByStatement();
            SelectQueryStatement non_soc_sqs = new SelectQueryStatement();
            // The branch is filled in only for some combinations. Oracle, PostgreSQL, ANSI and
            // Informix accept any v_glist. SQL Server and Sybase need a non-null one, and DB2
            // needs a null one.
            if (database == ISQLTranslator.ORACLE)
            {
                // Oracle copies every clause the source has, including INTO, FOR UPDATE,
                // hierarchical and limit clauses, each converted against the new branch statement.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toOracleSelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null)
                {
                    FromClause fclause = new FromClause();
                    non_soc_sqs.FromClause = fclause;
                    non_soc_sqs.FromClause = from_sqs.FromClause.toOracleSelect(non_soc_sqs, from_sqs);
                }

                if (non_soc_sqs.WhereExpression == null)
                {
                    if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toOracleSelect(non_soc_sqs, from_sqs);
                }
                else
                {
                    non_soc_sqs.WhereExpression.addOperator("AND");
                    non_soc_sqs.WhereExpression.addWhereExpression(from_sqs.WhereExpression.toOracleSelect(non_soc_sqs, from_sqs));

                }
                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toOracleSelect(non_soc_sqs, from_sqs);

                if (from_sqs.IntoStatement != null) non_soc_sqs.IntoStatement = from_sqs.IntoStatement.toOracleSelect(non_soc_sqs, from_sqs);

                if (from_sqs.ForUpdateStatement != null) non_soc_sqs.ForUpdateStatement = from_sqs.ForUpdateStatement.toOracleSelect(non_soc_sqs, from_sqs);

                if (from_sqs.HierarchicalQueryClause != null) non_soc_sqs.HierarchicalQueryClause = from_sqs.HierarchicalQueryClause.toOracleSelect(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toOracleSelect(non_soc_sqs, from_sqs);
                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                // An empty list leaves the branch with no GROUP BY (non_soc_gbs becomes null),
                // which gives the grand-total row of an empty grouping set.
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            // Alias resolution edits the grouping-set items in the source tree
                            // before they are converted for the branch.
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toOracleSelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    // The grouping-set keyword is cleared, so the branch prints a flat GROUP BY
                    // list.
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            else
                if (database == ISQLTranslator.MSSQLSERVER && v_glist != null)
            {
                // The SQL Server branch copies the same clause kinds as Oracle, each converted for
                // SQL Server.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toMSSQLServerSelect(non_soc_sqs, from_sqs);


                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.IntoStatement != null) non_soc_sqs.IntoStatement = from_sqs.IntoStatement.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.ForUpdateStatement != null) non_soc_sqs.ForUpdateStatement = from_sqs.ForUpdateStatement.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.HierarchicalQueryClause != null) non_soc_sqs.HierarchicalQueryClause = from_sqs.HierarchicalQueryClause.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toMSSQLServerSelect(non_soc_sqs, from_sqs);

                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toMSSQLServerSelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            else
                    if (database == ISQLTranslator.SYBASE && v_glist != null)
            {
                // The Sybase branch also copies every clause kind, converted for Sybase.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toSybaseSelect(non_soc_sqs, from_sqs);


                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.IntoStatement != null) non_soc_sqs.IntoStatement = from_sqs.IntoStatement.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.ForUpdateStatement != null) non_soc_sqs.ForUpdateStatement = from_sqs.ForUpdateStatement.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.HierarchicalQueryClause != null) non_soc_sqs.HierarchicalQueryClause = from_sqs.HierarchicalQueryClause.toSybaseSelect(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toSybaseSelect(non_soc_sqs, from_sqs);

                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toSybaseSelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            else
                    if (database == ISQLTranslator.DB2 && v_glist == null)
            {
                // The DB2 branch copies only SELECT, FROM, WHERE, HAVING and the limit clause. Its
                // GROUP BY is built by the null-list step after the branches.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toDB2Select(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toDB2Select(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toDB2Select(non_soc_sqs, from_sqs);

                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toDB2Select(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toDB2Select(non_soc_sqs, from_sqs);
            }
            else
                            if (database == ISQLTranslator.POSTGRESQL)
            {
                // PostgreSQL carries SELECT, FROM, WHERE, HAVING, INTO and limit, but not FOR
                // UPDATE or hierarchical clauses.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                if (from_sqs.IntoStatement != null) non_soc_sqs.IntoStatement = from_sqs.IntoStatement.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toPostgreSQLSelect(non_soc_sqs, from_sqs);

                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toPostgreSQLSelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            else
                                if (database == ISQLTranslator.ANSI)
            {
                // The ANSI branch carries only SELECT, FROM, WHERE and HAVING.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toANSISelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toANSISelect(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toANSISelect(non_soc_sqs, from_sqs);

                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toANSISelect(non_soc_sqs, from_sqs);

                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toANSISelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            else
                                    if (database == ISQLTranslator.INFORMIX)
            {
                // Informix carries the same clause kinds as PostgreSQL.
                if (from_sqs.SelectStatement != null) non_soc_sqs.SelectStatement = from_sqs.SelectStatement.toInformixSelect(non_soc_sqs, from_sqs);

                if (from_sqs.FromClause != null) non_soc_sqs.FromClause = from_sqs.FromClause.toInformixSelect(non_soc_sqs, from_sqs);

                if (from_sqs.WhereExpression != null) non_soc_sqs.WhereExpression = from_sqs.WhereExpression.toInformixSelect(non_soc_sqs, from_sqs);

                if (from_sqs.HavingStatement != null) non_soc_sqs.HavingStatement = from_sqs.HavingStatement.toInformixSelect(non_soc_sqs, from_sqs);

                if (from_sqs.IntoStatement != null) non_soc_sqs.IntoStatement = from_sqs.IntoStatement.toInformixSelect(non_soc_sqs, from_sqs);

                if (from_sqs.LimitClause != null) non_soc_sqs.LimitClause = from_sqs.LimitClause.toInformixSelect(non_soc_sqs, from_sqs);

                System.Collections.ArrayList arr = new System.Collections.ArrayList(10);
                if (v_glist != null && v_glist.Count != 0)
                {
                    for (int i = 0; i < v_glist.Count; i++)
                    {
                        if ((v_glist[i] is SelectColumn))
                        {
                            SelectColumn sc = (SelectColumn)v_glist[i];
                            covertAilasToTableName(sc, from_sqs);
                            arr.Add(sc.toInformixSelect(non_soc_sqs, from_sqs));
                        }
                    }
                    non_soc_gbs.setGroupByItemList(arr);
                    non_soc_gbs.setGroupClause("GROUP BY");
                    non_soc_gbs.setGroupingSetClause(null);
                }
                else
                {
                    non_soc_gbs = null;
                }
            }
            // The branch's select items are nulled against its own grouping, so its columns line
            // up with the first SELECT across UNION ALL. This relies on
            // non_soc_sqs.SelectStatement having been set above.
            makeNonGroupedSelectItemsNull(v_glist, from_sqs, non_soc_sqs, database);
            System.Collections.ArrayList arr1 = new System.Collections.ArrayList(10);
            // For the ALL branch, the whole source group-by list, alias-resolved and converted,
            // becomes the branch's GROUP BY, replacing whatever was built above.
            if (v_glist == null)
            {

                // The ALL-option branch returns the rows the original WHERE rejected. Negating the
                // whole WHERE selects those.
                non_soc_sqs.WhereExpression = changeOperator(non_soc_sqs.WhereExpression);
                //add to columns
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    if (GroupByItemList[i] is SelectColumn)
                    {
                        SelectColumn sc = (SelectColumn)GroupByItemList[i];
                        covertAilasToTableName(sc, from_sqs);
                        arr1.Add(sc.toOracleSelect(non_soc_sqs, from_sqs));
                    }
                }
                non_soc_gbs = new GroupByStatement();
                non_soc_gbs.setGroupByItemList(arr1);
                non_soc_gbs.setGroupClause("GROUP BY");
                non_soc_gbs.setGroupingSetClause(null);
            }
            // The branch statement, with its GROUP BY possibly null, is wrapped in a UNION ALL
            // clause. The caller links that clause into the chain.
            non_soc_sqs.GroupByStatement = non_soc_gbs;
            soc.setSetClause("UNION ALL");
            soc.SelectQueryStatement = non_soc_sqs;
            return soc;
        }

        /*
		This method negates the whole WHERE, as NOT ( where ), for the ALL-option branch;
		the WHERE is wrapped, so a NOT it already begins with stays inside
		*/
        public virtual WhereExpression changeOperator(WhereExpression we)
        {
            // A null WHERE gives null back, so a branch without a WHERE stays without one.
            if (we == null)
                return null;
            // The original expression becomes the only sub-expression of a new one carrying NOT
            // and a pair of braces. For a = 1 OR b = 2, the negation therefore covers both
            // conditions, not just the first.
            WhereExpression notWe = new WhereExpression();
            notWe.BeginOperator = "NOT";
            notWe.OpenBrace = "(";
            notWe.CloseBrace = ")";
            notWe.addWhereExpression(we);
            return notWe;
        }

        /*
		This method changes the select column alias name which can be found in the sc.ColumnExpression 
		into the table name
		*/
        public virtual void covertAilasToTableName(SelectColumn sc, SelectQueryStatement from_sqs)
        {
            System.Collections.ArrayList sc_cols = sc.ColumnExpression;
            SelectStatement from_select_stmt = from_sqs.SelectStatement;
            System.Collections.ArrayList arr_select_item = from_select_stmt.getSelectItemList();
            System.Collections.ArrayList new_sc_cols = new System.Collections.ArrayList(10);
            // Acts only when the item is a single column token; expressions and multi-token items
            // are left unchanged.
            if (sc_cols.Count == 1 && sc_cols[0] is TableColumn)
            {
                TableColumn temp_tbl_col = (TableColumn)sc_cols[0];
                System.String colName = temp_tbl_col.getColumnName();

                // A column with a table qualifier is left alone. An unqualified one is kept if
                // metadata finds it in one of the FROM tables, because then it is a real column.
                if ((temp_tbl_col.getTableName() == null))
                {
                    FromTable from_tbl = MetadataInfoUtil.getTableOfColumn(from_sqs, colName);
                    if (from_tbl != null)
                    {
                        return;
                    }
                }
                else
                    return;

                // Otherwise the name is looked up among the select aliases, with double quotes
                // turned into spaces, trimmed, and compared ignoring case. With SELECT sal * 12 AS
                // "Annual" ... GROUP BY annual, the group-by item takes the expression sal * 12.
                // The first match wins, and the item then shares that select item's expression
                // list.
                for (int i = 0; i < arr_select_item.Count; i++)
                {
                    if (arr_select_item[i] is SelectColumn)
                    {
                        SelectColumn select_col = (SelectColumn)arr_select_item[i];
                        if (select_col.AliasName != null && select_col.AliasName.Replace('\"', ' ').Trim().ToUpper().Equals(((TableColumn)sc_cols[0]).getColumnName().ToUpper()))
                        {
                            new_sc_cols = select_col.ColumnExpression;
                            sc.ColumnExpression = new_sc_cols;
                            break;
                        }
                    }
                }
            }
        }

        public override System.String ToString()
        {
            System.Text.StringBuilder retvalue = new System.Text.StringBuilder();
            // Indentation comes from the static SelectQueryStatement.beautyTabCount, which every
            // statement being printed shares.
            for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
                retvalue.Append("\t");
            if (commentObj != null)
            {
                retvalue.Append(commentObj.ToString().Trim() + " ");
            }
            if (GroupClause != null)
                retvalue.Append(GroupClause.ToUpper());
            if (ALLOption)
                retvalue.Append(" ALL");
            if (hintClause != null)
                retvalue.Append(hintClause);
            if (GroupingSetClause == null)
            {
                // The count is raised while the items print, so continuation lines sit one tab
                // deeper, and lowered again afterwards.
                SelectQueryStatement.beautyTabCount++;
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    // Each SelectColumn receives this clause's context just before it prints,
                    // which changes the item itself.
                    if (GroupByItemList[i] is SelectColumn)
                        ((SelectColumn)GroupByItemList[i]).ObjectContext = context;
                    // The last item is preceded by two spaces and the others by one, each followed
                    // by a comma, a newline and tabs. With the count at 0 and items a and b, the
                    // output is GROUP BY a, then a newline, one tab and two spaces before b.
                    if (i == (GroupByItemList.Count - 1))
                        retvalue.Append("  " + GroupByItemList[i].ToString());
                    else
                    {
                        retvalue.Append(" " + GroupByItemList[i].ToString() + ",");
                        retvalue.Append("\n");

                        for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
                            retvalue.Append("\t");

                    }
                }

                SelectQueryStatement.beautyTabCount--;
            }
            else
            {
                // Grouping-set form has no newlines. With braces ( and ) and sets (a, b) and (a),
                // the output is GROUPING SETS(( a, b),( a)).
                retvalue.Append(" " + GroupingSetClause.ToUpper() + "(");
                for (int i = 0; i < GroupByItemList.Count; i++)
                {
                    System.Collections.ArrayList tempGroupByItemList = (System.Collections.ArrayList)GroupByItemList[i];
                    if (openBraces != null) retvalue.Append(openBraces);
                    for (int j = 0; j < tempGroupByItemList.Count; j++)
                    {
                        if (tempGroupByItemList[j] is SelectColumn)
                            ((SelectColumn)tempGroupByItemList[j]).ObjectContext = context;
                        if (j == (tempGroupByItemList.Count - 1))
                        {
                            retvalue.Append(" " + tempGroupByItemList[j].ToString());
                        }
                        else
                        {
                            retvalue.Append(" " + tempGroupByItemList[j].ToString() + ",");
                        }
                    }
                    if (closedBraces != null) retvalue.Append(closedBraces);
                    if (i != (GroupByItemList.Count - 1))
                    {
                        retvalue.Append(",");
                    }
                }
                retvalue.Append(")");
            }
            // WITH comes last and is upper-cased, for example WITH ROLLUP.
            if (WithOption != null)
                retvalue.Append(" WITH " + WithOption.ToUpper());

            return retvalue.ToString();
        }

        private void processGroupByArguments(System.Collections.ArrayList colExp, System.Collections.ArrayList orgExp, int j, bool bool_Renamed)
        {
            if (colExp != null)
            {
                for (int i = 0; i < colExp.Count; i++)
                {
                    if (!bool_Renamed)
                        j = i;
                    if (colExp[i] is TableColumn)
                    {
                        // A column token counts when its name starts with @.
                        if (((TableColumn)colExp[i]).getColumnName().StartsWith("@"))
                            orgExp.RemoveAt(j);
                    }
                    else
                        if (colExp[i] is System.String)
                    {
                        // A string token counts when, after trimming, it starts with @, or both
                        // starts and ends with a single quote, like 'x'.
                        if (((System.String)colExp[i]).Trim().StartsWith("@"))
                            orgExp.RemoveAt(j);
                        else if (((System.String)colExp[i]).Trim().StartsWith("'") && ((System.String)colExp[i]).Trim().EndsWith("'"))
                            orgExp.RemoveAt(j);
                    }
                    else
                            if (colExp[i] is SelectColumn)
                    {
                        System.Collections.ArrayList tempCol = ((SelectColumn)colExp[i]).ColumnExpression;
                        processGroupByArguments(tempCol, orgExp, j, true);
                    }

                    else
                                if (colExp[i] is FunctionCalls)
                    {
                        System.Collections.ArrayList funArg = ((FunctionCalls)colExp[i]).FunctionArguments;
                        // Functions with no arguments or with several arguments are not searched,
                        // so an item such as COALESCE(@v, a) is kept.
                        if (funArg != null && funArg.Count == 1)
                            processGroupByArguments(funArg, orgExp, j, true);
                    }
                }
            }

        }

        public virtual void processCubeAndRollupConversion(FunctionCalls cubeOrRollup, SelectQueryStatement from_sqs, SelectQueryStatement to_sqs, int convertInt)
        {
            // Only an unqualified name is treated as CUBE or ROLLUP. A call with a table or owner
            // part is left alone.
            if (cubeOrRollup.FunctionName.getTableName() == null && cubeOrRollup.FunctionName.getOwnerName() == null)
            {
                if (cubeOrRollup.FunctionName.getColumnName().ToUpper().Equals("CUBE".ToUpper()))
                {
                    System.Collections.ArrayList functionArguments = cubeOrRollup.FunctionArguments;
                }
                else if (cubeOrRollup.FunctionName.getColumnName().ToUpper().Equals("ROLLUP".ToUpper()))
                {
                    // ROLLUP arguments are expanded into branches, after which the function name
                    // on this call object is set to null.
                    System.Collections.ArrayList functionArguments = cubeOrRollup.FunctionArguments;
                    processingElementsForRollup(functionArguments, from_sqs, to_sqs, convertInt);
                    if (cubeOrRollup.FunctionName != null)
                        cubeOrRollup.FunctionName = null;
                }
            }
        }

        public virtual void processingElementsForRollup(System.Collections.ArrayList functionArguments, SelectQueryStatement from_sqs, SelectQueryStatement to_sqs, int convertInt)
        {
            SetOperatorClause sc_h_from_sqs = null;
            // Each pass takes the first i arguments as one grouping level, from the longest proper
            // prefix down to none. ROLLUP(a, b, c) gives the levels (a, b), (a) and (), appended
            // as three branches in that order. The full (a, b, c) level is left to the main
            // query's GROUP BY.
            for (int i = functionArguments.Count - 1; i >= 0; i--)
            {
                System.Collections.ArrayList soc_glist = new System.Collections.ArrayList(10);
                int j;
                for (j = 0; j < i; j++)
                    soc_glist.Add(functionArguments[j]);

                // This puts NULL into to_sqs's own select items for the level, which is why the
                // callers copy and restore to_sqs's select list around the expansion.
                makeNonGroupedSelectItemsNull(soc_glist, from_sqs, to_sqs, convertInt);

                if (from_sqs.SetOperatorClause != null)
                    sc_h_from_sqs = from_sqs.SetOperatorClause;
                System.Collections.ArrayList singleGroupingSet = soc_glist;
                SetOperatorClause soc = null;
                // A branch is built only for PostgreSQL and Sybase. For any other value soc stays
                // null, and null is what gets assigned at the tail.
                if (convertInt == ISQLTranslator.POSTGRESQL)
                    soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.POSTGRESQL);
                else if (convertInt == ISQLTranslator.SYBASE)
                    soc = createSetOperatorClause(singleGroupingSet, from_sqs, to_sqs, ISQLTranslator.SYBASE);
                SelectQueryStatement temp_sqs = to_sqs;
                SetOperatorClause soc_seg = temp_sqs.SetOperatorClause;
                for (; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                {
                    temp_sqs = soc_seg.SelectQueryStatement;
                }
                temp_sqs.SetOperatorClause = soc;
                // This second walk moves on from the statement the first walk reached, so
                // temp_sqs becomes the branch that was just appended.
                for (soc_seg = temp_sqs.SetOperatorClause; soc_seg != null; soc_seg = temp_sqs.SetOperatorClause)
                {
                    temp_sqs = soc_seg.SelectQueryStatement;
                }
                // After each branch, the source's set operator, converted for the same target, is
                // placed on the statement the second walk reached.
                if (sc_h_from_sqs != null)
                    if (convertInt == ISQLTranslator.POSTGRESQL)
                        temp_sqs.SetOperatorClause = sc_h_from_sqs.toPostgreSQLSelect(to_sqs, from_sqs);
                    else if (convertInt == ISQLTranslator.SYBASE)
                        temp_sqs.SetOperatorClause = sc_h_from_sqs.toSybaseSelect(to_sqs, from_sqs);
            }
        }

        private void copyFromOneSCToAnother(System.Collections.ArrayList orgColumnExpression, System.Collections.ArrayList cloneColumnExpression)
        {
            // Deep-copies a token list into the given target list. Strings are added as they are.
            // TableColumns, FunctionCalls and SelectColumns are rebuilt field by field, with
            // nested lists copied recursively. Tokens of any other type are not copied, and a null
            // source adds nothing.
            if (orgColumnExpression != null)
            {
                for (int index = 0; index < orgColumnExpression.Count; index++)
                    if (orgColumnExpression[index] is System.String)
                        cloneColumnExpression.Add(orgColumnExpression[index]);
                    else if (orgColumnExpression[index] is TableColumn)
                    {
                        TableColumn tempTableColumn = (TableColumn)orgColumnExpression[index];
                        TableColumn cloneTableColumn = new TableColumn();
                        cloneTableColumn.setOwnerName(tempTableColumn.getOwnerName());
                        cloneTableColumn.setTableName(tempTableColumn.getTableName());
                        cloneTableColumn.setColumnName(tempTableColumn.getColumnName());
                        cloneTableColumn.Dot = tempTableColumn.Dot;
                        cloneColumnExpression.Add(cloneTableColumn);
                    }

                    else if (orgColumnExpression[index] is FunctionCalls)
                    {

                        FunctionCalls orgFunctionCalls = (FunctionCalls)orgColumnExpression[index];
                        FunctionCalls cloneFunctionCalls = new FunctionCalls();
                        TableColumn orgFunctionName = orgFunctionCalls.FunctionName;
                        TableColumn cloneFunctionName = new TableColumn();
                        // A named function copies its name parts along with the argument
                        // qualifier, AS datatype, FOR length, FROM-in-TRIM flag and length string.
                        if (orgFunctionCalls != null && orgFunctionName != null)
                        {
                            cloneFunctionName.setOwnerName(orgFunctionName.getOwnerName());
                            cloneFunctionName.setTableName(orgFunctionName.getTableName());
                            cloneFunctionName.setColumnName(orgFunctionName.getColumnName());
                            cloneFunctionName.Dot = orgFunctionName.Dot;
                            cloneFunctionCalls.FunctionName = cloneFunctionName;
                            cloneFunctionCalls.ArgumentQualifier = orgFunctionCalls.ArgumentQualifier;
                            cloneFunctionCalls.AsDatatype = orgFunctionCalls.AsDatatype;
                            cloneFunctionCalls.ForLength = orgFunctionCalls.ForLength;
                            cloneFunctionCalls.FromInTrim = orgFunctionCalls.FromInTrim;
                            cloneFunctionCalls.LengthString = orgFunctionCalls.LengthString;
                        }
                        else if (orgFunctionCalls.ArgumentQualifier == null && orgFunctionCalls.FunctionArguments == null)
                        {
                            // A function with no name, no argument qualifier and no arguments is
                            // copied as its own printed text used as the name, printed without
                            // parentheses.
                            cloneFunctionName.setColumnName(orgFunctionCalls.ToString());
                            cloneFunctionCalls.FunctionName = cloneFunctionName;
                            cloneFunctionCalls.OpenBracesForFunctionNameRequired = false;
                            cloneFunctionCalls.AsDatatype = orgFunctionCalls.AsDatatype;
                            cloneFunctionCalls.ForLength = orgFunctionCalls.ForLength;
                            cloneFunctionCalls.FromInTrim = orgFunctionCalls.FromInTrim;
                            cloneFunctionCalls.LengthString = orgFunctionCalls.LengthString;
                        }
                        // Arguments are copied recursively in every case, so the clone never
                        // shares an argument list with the original.
                        System.Collections.ArrayList funArguments = new System.Collections.ArrayList(10);
                        System.Collections.ArrayList orgFunctionArguments = orgFunctionCalls.FunctionArguments;
                        copyFromOneSCToAnother(orgFunctionArguments, funArguments);
                        cloneFunctionCalls.FunctionArguments = funArguments;
                        cloneColumnExpression.Add(cloneFunctionCalls);
                    }
                    else if (orgColumnExpression[index] is SelectColumn)
                    {
                        // A nested select column keeps its alias and AS flag, and gets a
                        // recursively copied expression.
                        SelectColumn cloneSelCol = new SelectColumn();
                        SelectColumn orgSelCol = (SelectColumn)orgColumnExpression[index];
                        cloneSelCol.AliasName = orgSelCol.AliasName;
                        cloneSelCol.IsAS = orgSelCol.IsAS;
                        System.Collections.ArrayList cloneColExp = new System.Collections.ArrayList(10);
                        System.Collections.ArrayList orgColExp = orgSelCol.ColumnExpression;
                        copyFromOneSCToAnother(orgColExp, cloneColExp);
                        cloneSelCol.ColumnExpression = cloneColExp;
                        cloneColumnExpression.Add(cloneSelCol);
                    }
            }

        }


        private bool checkWhetherToCastNullAsInt(SelectColumn selectItemSC)
        {
            // The first DECODE call or nested SelectColumn met in the expression decides the
            // result. DECODE(x, 1, 'a', 0) gives true because 0 parses as an int, and DECODE(x, 1,
            // 'a', 'b') gives false. Names are compared ignoring case, and an expression with
            // neither returns false.
            System.Collections.ArrayList singleColumn = selectItemSC.ColumnExpression;
            for (int i = 0; i < singleColumn.Count; i++)
            {
                if (singleColumn[i] is FunctionCalls)
                {
                    FunctionCalls fc = (FunctionCalls)singleColumn[i];
                    if (fc.FunctionNameAsAString.ToUpper().Equals("decode".ToUpper()))
                    {
                        // The last DECODE argument is read as text through
                        // SupportClass.VectorLastElement and its ToString, then parsed as an int.
                        System.String lastElementOfDecode = SupportClass.VectorLastElement(fc.FunctionArguments).ToString();
                        try
                        {
                            int.Parse(lastElementOfDecode);
                            return true;
                        }
                        catch (System.FormatException)
                        {
                            return false;
                        }
                    }

                }
                else
                        if (singleColumn[i] is SelectColumn)
                {
                    return checkWhetherToCastNullAsInt((SelectColumn)singleColumn[i]);
                }
            }
            return false;
        }
    }
}
