/*
 * Holds the select-list part of a parsed SELECT (the keyword, the DISTINCT/ALL/UNIQUE/DISTINCT ON
 * qualifier, TOP/FIRST row limits with count, variable or percent, a hint, a comment, XML wrapper
 * text and the item list) and rebuilds it for each target dialect. Each to...Select method returns
 * a new SelectStatement built from this one. It reads from_sqs, the source query, for its FROM,
 * WHERE, GROUP BY, HAVING, FETCH and LIMIT parts, and writes clauses it derives into to_sqs, the
 * target query. DISTINCT ON is emulated either with GROUP BY, HAVING COUNT(*) < 2 and MAX around
 * each item, or with a ROWID IN (SELECT MIN(ROWID) ...) filter built by createQuery. ToString
 * renders the fragments in a fixed order and indents items through the shared
 * SelectQueryStatement.beautyTabCount counter.
 */
namespace com.zenvatix.swissqlapi.sql.statement.select
{

    using System.Text;
    using System.Collections;
    using com.zenvatix.swissqlapi.sql.exception;
    using com.zenvatix.swissqlapi.sql.parser;

	using com.zenvatix.swissqlapi.sql.functions;
	using com.zenvatix.swissqlapi.sql.statement.update;

    /// <summary>
    /// Conversions change some state they read: the SQL Server and Sybase conversions can clear
    /// ifxSelectRowSpecifier on this object, Sybase renames duplicate aliases on the source items,
    /// and DB2 and MySQL rewrite a bare * inside the source items' expression lists. Converting the
    /// same instance twice can therefore see state left by the first conversion. WhereColumn,
    /// string and most SelectQueryStatement items are put into the converted list as the same
    /// objects.
    /// </summary>
    public class SelectStatement
    {
        //*****************
        //Class Variables **
        //*****************

        private UserObjectContext context = null;

        /// <summary>
        /// The SELECT keyword as parsed. ToString upper-cases it without a null check, so it must
        /// be set before rendering, and every conversion copies it unchanged.
        /// </summary>
        private string selectClause = null;

        /// <summary>
        /// Compared after upper-casing. The value DISTINCT ON sends the ANSI, DB2, MySQL, SQL
        /// Server, Sybase, Informix, Oracle and TimesTen conversions into their emulation paths;
        /// PostgreSQL copies it. UNIQUE is mapped to DISTINCT by most conversions.
        /// </summary>
        private string selectQualifier = null;

        /// <summary>
        /// Columns named inside DISTINCT ON (...). Conversions cast each entry to SelectColumn,
        /// ToString joins them with commas inside parentheses, and the emulation paths reuse them
        /// as GROUP BY items.
        /// </summary>
        private ArrayList distinctList = null;

        /// <summary>
        /// TOP or FIRST as written in the usual position after the qualifier. Together with
        /// selectRowCount or rowcountVariable it forms the row limit.
        /// </summary>
        private string selectRowSpecifier = null;
        /// <summary>
        /// Row specifier rendered in the earlier position, right after the hint and comment and
        /// before the qualifier, as FIRST n. Conversions treat a FIRST here like a FIRST in
        /// selectRowSpecifier.
        /// </summary>
        private string ifxSelectRowSpecifier = null;

        /// <summary>
        /// Suffix printed after the row count when a row specifier is present. DB2, MySQL and
        /// PostgreSQL reject it with ConvertException, Oracle turns it into a count subquery, and
        /// SQL Server and Sybase copy it as is.
        /// </summary>
        private string percentSpecifier = null;

        /// <summary>
        /// Literal row count of the limit. It is an int that defaults to 0, and ToString prints it
        /// whenever a row specifier is set and no variable is present.
        /// </summary>
        private int selectRowCount;

        private string selectSpecialQualifier = null;

        /// <summary>
        /// Mixed list of SelectColumn, WhereColumn, SelectQueryStatement or string items. ToString
        /// and most conversions read it without a null check; anything not matched by an earlier
        /// type test is cast to string.
        /// </summary>
        private ArrayList selectItemList = null;

        /// <summary>
        /// Variable used as the row count instead of the literal. When set, ToString renders TOP
        /// (var) and Oracle compares ROWNUM against it directly.
        /// </summary>
        private string rowcountVariable = null;

        /// <summary>
        /// Text placed before the SELECT keyword, such as the opening parenthesis of a select
        /// nested in an INSERT. Only DB2 and TimesTen copy it to the converted statement.
        /// </summary>
        private string openBraceForSelectInInsert = null;

        /// <summary>
        /// Text appended after the qualifiers and before the first item; the matching text in
        /// endBracesForXMLString follows the last item. No conversion copies either value.
        /// </summary>
        private string xmlString = null;

        /// <summary>
        /// Closing text for xmlString, appended directly after the last select item with no
        /// separating space.
        /// </summary>
        private string endBracesForXMLString = null;

        /// <summary>
        /// Target columns of an enclosing INSERT. The DB2 conversion casts the entry at each select
        /// item's position to TableColumn, so it needs at least as many entries as the select list.
        /// </summary>
        private ArrayList insertValList = null;

        /// <summary>
        /// Hint appended directly after the SELECT keyword. Only the Oracle conversion carries it
        /// over.
        /// </summary>
        private HintClause hintClause = null;

        /// <summary>
        /// Comment rendered trimmed after the hint. Only the Oracle conversion carries it over.
        /// </summary>
        private CommentClass commentObj = null;


        //*****************
        //Class Methods   **
        //*****************

        /// <summary> <p>This method sets the UserObjectContext Object. This object is required
        /// to find if the table name is a table, view, synonym etc.
        /// </summary>

        public virtual UserObjectContext ObjectContext
        {
            // Write-only. ToString hands the context to each SelectColumn item before rendering
            // it; Sybase hands it to SelectColumn and WhereColumn items, and Sybase, Oracle and
            // TimesTen also set it on the converted statement.
            set
            {
                this.context = value;
            }

        }
        /// <summary> <p>This method sets the SelectClause
        /// </summary>

        public virtual System.String SelectClause
        {
            get
            {
                return selectClause;
            }

            set
            {
                selectClause = value;
            }

        }

        /// <summary> <p>This method sets the SelectQualifier ie Distinct | All
        /// </summary>

        public virtual System.String SelectQualifier
        {
            get
            {
                return selectQualifier;
            }

            set
            {
                selectQualifier = value;
            }

        }

        /// <summary> <p>This method sets the SelectRowSpecifier ie top | first
        /// </summary>

        public virtual System.String SelectRowSpecifier
        {
            get
            {
                return selectRowSpecifier;
            }

            set
            {
                selectRowSpecifier = value;
            }

        }

        /// <summary> <p>This method sets the SelectRowSpecifier ie top | first
        /// </summary>

        public virtual System.String InformixRowSpecifier
        {
            get
            {
                return ifxSelectRowSpecifier;
            }

            set
            {
                ifxSelectRowSpecifier = value;
            }

        }
        /// <summary> <p>This method sets the number of rows to be selected
        /// </summary>

        public virtual int SelectRowCount
        {
            get
            {
                return selectRowCount;
            }

            set
            {
                selectRowCount = value;
            }

        }

        public virtual System.String SelectRowCountVariable
        {
            get
            {
                return rowcountVariable;
            }

            set
            {
                rowcountVariable = value;
            }
        }


        /// <summary> <p>This method sets the SelectSpecialQualifier
        /// </summary>

        public virtual System.String SelectSpecialQualifier
        {
            get
            {
                return selectSpecialQualifier;
            }

            set
            {
                selectSpecialQualifier = value;
            }

        }

        /// <summary> <p>This method sets the distinct List
        /// </summary>

        public virtual System.Collections.ArrayList DistinctList
        {
            get
            {
                return distinctList;
            }

            set
            {
                this.distinctList = value;
            }

        }

        /// <summary> <p>This method is to have an '(' for statement of the following format
        /// INSERT INTO t1 SELECT * FROM t1;
        /// </summary>

        public virtual System.String OpenBraceForSelectInInsertQuery
        {
            // Write-only; ToString emits the value first, before the SELECT keyword.
            set
            {
                openBraceForSelectInInsert = value;

            }

        }
        /// <summary> <p>This method sets the PercentSpecifier
        /// </summary>

        public virtual System.String PercentSpecifier
        {
            // Only meaningful with a row specifier, since ToString prints it inside the row-limit
            // branch.
            set
            {
                percentSpecifier = value;
            }

            get
            {
                return this.percentSpecifier;
            }

        }
        /// <summary> <p>This method sets the XML String
        /// </summary>

        public virtual System.String XMLString
        {
            // Write-only. The text appears only when this object itself is rendered, since no
            // conversion copies it.
            set
            {
                xmlString = value;
            }

        }
        /// <summary> <p>This method sets the XML String end tag
        /// </summary>

        public virtual System.String XMLEndTag
        {
            set
            {
                endBracesForXMLString = value;
            }

        }
        /// <summary>
        /// Write-only. It is read only by toDB2Select, which pairs its entries with select items by
        /// index.
        /// </summary>
        public virtual System.Collections.ArrayList InsertValList
        {
            set
            {
                this.insertValList = value;
            }
        }

        /// <summary>
        /// Only toOracleSelect copies the hint to the converted statement.
        /// </summary>
        public virtual HintClause HintClause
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

        /// <summary>
        /// Only toOracleSelect copies the comment to the converted statement.
        /// </summary>
        public virtual CommentClass CommentClass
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

        /// <summary> <p> This method converts the objects to a string format</p>
        /// </summary>
        /// <returns> String.
        /// </returns>
        public override System.String ToString()
        {
            // Order of output: prefix brace, SELECT keyword, hint, comment, earlier-position FIRST
            // limit, qualifier with any DISTINCT ON list, TOP/FIRST limit with percent, special
            // qualifier, XML text, items, XML closing text.
            StringBuilder sb = new StringBuilder();
            if (openBraceForSelectInInsert != null)
                sb.Append(openBraceForSelectInInsert);
            // The keyword is always upper-cased, so a parsed select is rendered as SELECT whatever
            // its input case.
            sb.Append(selectClause.ToUpper());
            if (hintClause != null)
            {
                // Appended with no separating space, so the hint's own text sets the spacing.
                sb.Append(hintClause);
            }
            if (commentObj != null)
            {
                // The comment is trimmed and followed by one space, so it sits between the keyword
                // or hint and the next fragment.
                sb.Append(commentObj.ToString().Trim() + " ");
            }
            if (ifxSelectRowSpecifier != null)
            {
                // Example: a FIRST specifier with count 5 adds " FIRST 5". The count comes from
                // selectRowCount even when it was never set, which prints 0.
                sb.Append(" " + ifxSelectRowSpecifier.ToUpper() + " " + selectRowCount);
            }
            if (selectQualifier != null)
            {
                sb.Append(" " + selectQualifier.ToUpper());

                // DISTINCT ON needs its column list, so distinctList must be non-null here. With
                // columns a and b the output is " DISTINCT ON(a,b)", with no space before the
                // parenthesis.
                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {
                    sb.Append("(");
                    // A comma follows each column except the last; an empty list gives " DISTINCT
                    // ON()".
                    for (int i = 0; i < distinctList.Count; i++)
                    {
                        if (i == (distinctList.Count - 1))
                        {
                            sb.Append(distinctList[i].ToString());
                        }
                        else
                        {
                            sb.Append(distinctList[i].ToString() + ",");
                        }
                    }
                    sb.Append(")");
                }
            }

            if (selectRowSpecifier != null)
            {
                // A variable takes priority over the literal: TOP with @n gives " TOP (@n)",
                // otherwise TOP with 10 gives " TOP 10".
                if (rowcountVariable != null)
                {
                    sb.Append(" " + selectRowSpecifier.ToUpper() + " (" + rowcountVariable + ")");
                }
                else
                {
                    sb.Append(" " + selectRowSpecifier.ToUpper() + " " + selectRowCount);
                }
                // The percent suffix is printed only here, so a percent without a row specifier
                // never appears, e.g. " TOP 10 PERCENT".
                if (percentSpecifier != null)
                    sb.Append(" " + percentSpecifier.ToUpper());
            }
            if (selectSpecialQualifier != null)
            {
                sb.Append(" " + selectSpecialQualifier.ToUpper());
            }

            if (xmlString != null)
            {
                sb.Append(" " + xmlString);
            }

            // selectItemList must be non-null; an empty list renders only the keyword and
            // qualifiers.
            int tmpLen = selectItemList.Count;
            // The shared indent level is raised by two for this list and lowered again after the
            // XML closing text, so subqueries rendered inside an item indent further than their
            // parent.
            SelectQueryStatement.beautyTabCount += 2;
            for (int i = 0; i < tmpLen; i++)
            {
                // With two or more items each one starts on a new line indented by the current tab
                // count; a single item stays on the SELECT line.
                if (tmpLen > 1)
                {
                    sb.Append("\n");
                    for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
                        sb.Append("\t");
                }
                // The context is assigned just before rendering, so each SelectColumn renders with
                // the context current on this statement.
                if (selectItemList[i] is SelectColumn)
                    ((SelectColumn)selectItemList[i]).ObjectContext = context;
                // Each item is preceded by one space. Commas between items are not added here;
                // items carry their own separators, as setSelectItemList does through EndsWith.
                sb.Append(" " + selectItemList[i].ToString());
            }
            if (endBracesForXMLString != null)
                sb.Append(endBracesForXMLString);
            SelectQueryStatement.beautyTabCount -= 2;

            return sb.ToString();
        }

        /// <summary> <p>This method sets the select Select List
        /// </summary>
        /// <param name="v">Vector
        /// </param>

        public virtual void setSelectItemList(System.Collections.ArrayList v)
        {
            // Stores the caller's list reference, so later changes to that list show up in
            // rendering and conversion.
            selectItemList = v;
        }

        /// <summary> <p>This method gets the SelectList
        /// </summary>
        /// <returns> Vector
        /// </returns>

        public virtual System.Collections.ArrayList getSelectItemList()
        {
            // Returns the stored list itself; changes made through it change this statement.
            return selectItemList;
        }

        /// <summary> <p>This method converts a string into ANSI Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // The ANSI form copies the keyword, maps UNIQUE to DISTINCT, emulates DISTINCT ON
            // through to_sqs's GROUP BY and HAVING, rejects any row limit, comments out the
            // special qualifier, and converts each SelectColumn.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;

            if (selectQualifier != null)
            {
                // Read here but used only in the DISTINCT ON branch.
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                // DISTINCT ON (a) is emulated: a is added to GROUP BY, HAVING gets COUNT(*) < 2,
                // and the items become MAX(...) of the source items. The qualifier is not copied,
                // so the output has no DISTINCT.
                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        // The source GROUP BY is converted into to_sqs first because
                        // addGroupByItems reads to_sqs.GroupByStatement and appends the distinct
                        // columns to it.
                        to_sqs.GroupByStatement = groupByStmt.toANSISelect(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        // With no source GROUP BY the clause is built from distinctList alone.
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        // Same order as for GROUP BY: addHavingItem wraps what is now on to_sqs,
                        // so the converted HAVING must be set first.
                        to_sqs.HavingStatement = havingStmt.toANSISelect(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    // The MAX-wrapped list built here stays in place because the item loop below
                    // skips DISTINCT ON.
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            // Any row limit, in either position, fails the conversion with ConvertException.
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                throw new ConvertException();
            }
            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* " + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }

            // True for every qualifier except DISTINCT ON, and also when there is no qualifier.
            if ((selectQualifier != null &&!selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                // Items are collected into a new list: SelectColumn entries are converted,
                // WhereColumn entries are added as the same objects, and any other entry must be a
                // string or the cast throws.
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        if (selectItemList[i] != null && selectItemList[i] is SelectColumn)
                        {
                            tmpList.Add(((SelectColumn)selectItemList[i]).toANSISelect(to_sqs, from_sqs));
                        }
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {

                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);
            }


            return fStmt;
        }

        /// <summary> <p>This method converts a string into DB2 Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // DB2 follows the ANSI steps for the qualifier and DISTINCT ON, keeps the INSERT
            // prefix, turns a row limit into FETCH FIRST on to_sqs, and qualifies a bare * before
            // converting each item.
            SelectStatement fStmt = new SelectStatement();
            // Kept so a select inside an INSERT keeps its opening parenthesis.
            fStmt.OpenBraceForSelectInInsertQuery = openBraceForSelectInInsert;

            fStmt.SelectClause = this.selectClause;

            if (selectQualifier != null)
            {
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        to_sqs.GroupByStatement = groupByStmt.toDB2Select(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        to_sqs.HavingStatement = havingStmt.toDB2Select(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            // Either specifier becomes FETCH FIRST n ROWS ONLY on to_sqs; e.g. TOP 10 gives FETCH
            // FIRST 10 ROWS ONLY. The literal count is used and the specifier itself is not copied
            // to fStmt.
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                // A percent limit has no FETCH form here and fails the conversion.
                if (percentSpecifier != null)
                {
                    throw new ConvertException();
                }

                FetchClause fc = new FetchClause();
                // A source that already has a FETCH clause cannot take a second one, so the
                // conversion fails.
                if (from_sqs.FetchClause != null)
                    throw new ConvertException();
                fc.setFetchFirstClause("FETCH FIRST");
                fc.setFetchCount("" + selectRowCount);
                fc.setRowOnlyClause("ROWS ONLY");
                to_sqs.FetchClause = fc;
            }

            if ((selectQualifier != null && !selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                // Counts every item, whatever its type, so each item is paired with the INSERT
                // target column at the same position.
                int index = 0;
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        SelectColumn stmpSC = (SelectColumn)selectItemList[i];
                        // Each SelectColumn gets the INSERT target column at its own position; a
                        // shorter insertValList makes the index lookup throw.
                        if (insertValList != null)
                            stmpSC.CorrespondingTableColumn = (TableColumn)insertValList[index];
                        // This is the source item's own expression list, so the rewrites below
                        // change the source item.
                        ArrayList colExList = stmpSC.ColumnExpression;
                        for (int j = 0; j < colExList.Count; j++)
                        {
                            if (colExList[j] is string)
                            {
                                string stmp = (string)colExList[j];
                                // A * is rewritten only when it is the whole expression and the
                                // select list has other items, as in SELECT *, x. A lone SELECT *
                                // is left unchanged.
                                if (stmp.ToUpper().Equals(("*").ToUpper()) && colExList.Count == 1 && selectItemList.Count > 1)
                                {
                                    FromClause fcTmp = from_sqs.FromClause;

                                    ArrayList tFromItemList = fcTmp.FromItemList;
                                    // With several FROM items the * becomes one qualified star per
                                    // table: FROM a, b x gives a.*, x.* with the first replacing
                                    // the * and the rest appended after commas.
                                    if (tFromItemList.Count > 1)
                                    {
                                        for (int k = 0; k < tFromItemList.Count; k++)
                                        {
                                            if (tFromItemList[k] is FromTable)
                                            {
                                                FromTable fTable = (FromTable)tFromItemList[k];
                                                // An alias is preferred over the table name. A table
                                                // name that is not a plain string cannot be
                                                // qualified and fails the conversion.
                                                if (fTable.AliasName == null)
                                                {
                                                    object objtable = fTable.TableName;
                                                    if (!(objtable is string))
                                                        throw new ConvertException();
                                                    stmp = (string)objtable + ".*";
                                                }
                                                else
                                                {
                                                    stmp = fTable.AliasName + ".*";
                                                }
                                            }
                                            else if (tFromItemList[k] is FromClause)
                                            {
                                                // A nested group of FROM items is expanded by the
                                                // recursive helper, which qualifies the * from those
                                                // inner tables.
                                                ArrayList tmpv = ((FromClause)tFromItemList[k]).FromItemList;
                                                changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                                // Skips the replace-or-append step, since the helper
                                                // has already written into colExList.
                                                continue;
                                            }
                                            if (k == 0)
                                                colExList[j] = stmp;
                                            else
                                            {
                                                colExList.Add(",");
                                                colExList.Add("" + stmp);
                                            }
                                        }

                                    }
                                    else if (tFromItemList[0] is FromTable)
                                    {
                                        // With one FROM item that is a table, the * is replaced in
                                        // place by its qualified star, e.g. FROM emp e gives e.*.
                                        FromTable fTable = (FromTable)tFromItemList[0];
                                        if (fTable.AliasName == null)
                                        {
                                            object objtable = fTable.TableName;
                                            if (!(objtable is string))
                                                throw new ConvertException();
                                            stmp = (string)objtable + ".*";
                                        }
                                        else
                                        {
                                            stmp = fTable.AliasName + ".*";
                                        }
                                        colExList[j] = stmp;
                                    }
                                    else if (tFromItemList[0] is FromClause)
                                    {
                                        ArrayList tmpv = ((FromClause)tFromItemList[0]).FromItemList;
                                        changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                    }
                                }

                            }

                        }
                        stmpSC.ColumnExpression = colExList;
                        // The item is converted only after its expression list has been rewritten,
                        // so the DB2 form sees the qualified star.
                        tmpList.Add(((SelectColumn)selectItemList[i]).toDB2Select(to_sqs, from_sqs));

                    }
                    else if (selectItemList[i] is WhereColumn)
                    {

                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                    index++;
                }
                fStmt.setSelectItemList(tmpList);
            }


            return fStmt;
        }

        /// <summary> <p>This method converts a string into MySQL Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // MySQL follows the ANSI steps for the qualifier and DISTINCT ON, turns TOP/FIRST into
            // LIMIT on to_sqs, copies the special qualifier as is, and qualifies a bare * from a
            // single FROM table.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;

            if (selectQualifier != null)
            {
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        to_sqs.GroupByStatement = groupByStmt.toMySQLSelect(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        to_sqs.HavingStatement = havingStmt.toMySQLSelect(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            // Only the usual-position specifier is handled: TOP 5 gives LIMIT 5 on to_sqs, and an
            // earlier-position FIRST is neither converted nor copied.
            if (selectRowSpecifier != null)
            {
                // Percent limits fail the conversion here.
                if (percentSpecifier != null)
                {
                    throw new ConvertException();
                }
                LimitClause lc = new LimitClause();
                // A source that already has a LIMIT fails the conversion rather than getting a
                // second one.
                if (from_sqs.LimitClause != null)
                    throw new ConvertException();
                lc.setLimitClause("LIMIT");
                lc.LimitValue = "" + selectRowCount;
                to_sqs.LimitClause = lc;

            }
            if (selectSpecialQualifier != null)
            {
                // Copied unchanged, unlike most conversions, which turn it into a comment.
                fStmt.SelectSpecialQualifier = selectSpecialQualifier;
            }

            if ((selectQualifier != null && !selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        SelectColumn tmpSC = (SelectColumn)selectItemList[i];
                        ArrayList colExList = tmpSC.ColumnExpression;
                        for (int j = 0; j < colExList.Count; j++)
                        {
                            if (colExList[j] is string)
                            {
                                string stmp = (string)colExList[j];
                                if (stmp.ToUpper().Equals(("*").ToUpper()) && colExList.Count == 1 && selectItemList.Count > 1)
                                {
                                    FromClause fcTmp = from_sqs.FromClause;
                                    ArrayList tFromItemList = fcTmp.FromItemList;
                                    // A * with more than one FROM item fails the conversion here
                                    // instead of being expanded per table.
                                    if (tFromItemList.Count > 1)
                                        throw new ConvertException();
                                    // The single FROM item is cast to FromTable, so it must be a
                                    // table and not a nested FROM group.
                                    FromTable fTable = (FromTable)tFromItemList[0];
                                    if (fTable.AliasName == null)
                                    {
                                        object objtable = fTable.TableName;
                                        if (!(objtable is string))
                                            throw new ConvertException();
                                        stmp = (string)objtable + ".*";
                                    }
                                    else
                                    {
                                        stmp = fTable.AliasName + ".*";
                                    }

                                    // The * is replaced in the source item's own expression list,
                                    // e.g. FROM emp gives emp.*.
                                    colExList[j] = stmp;
                                }

                            }

                        }
                        tmpSC.ColumnExpression = colExList;
                        // The item is converted after the * rewrite, so the MySQL form sees the
                        // qualified name.
                        tmpList.Add(((SelectColumn)selectItemList[i]).toMySQLSelect(to_sqs, from_sqs));
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {
                        // As in the other dialects, a WhereColumn item is passed through.
                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        // Anything else must be a string, or the cast throws.
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);
            }


            return fStmt;
        }

        /// <summary> <p>This method creates new HAVING statement. Mainly used in creation of conversion of
        /// select query into MSSQLServer or Sybase etc.,</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        public virtual HavingStatement createHavingStatement()
        {
            // Builds HAVING ( COUNT(*) < 2 ) as a token list: "(", a SelectColumn holding a COUNT
            // call whose argument is a SelectColumn of *, "<", a SelectColumn holding 2, ")". It
            // keeps only groups of one row.
            HavingStatement fhavingStmt = new HavingStatement();
            ArrayList havingList = new ArrayList(10);
            ArrayList tmp = new ArrayList(10);
            SelectColumn scSC = new SelectColumn();
            SelectColumn wcSC = new SelectColumn();
            SelectColumn rightSC = new SelectColumn();
            ArrayList sList = new ArrayList(10);
            ArrayList olist = new ArrayList(10);
            TableColumn table = new TableColumn();
            FunctionCalls funCall = new FunctionCalls();
            ArrayList arg = new ArrayList(10);

            havingList.Add("(");

            // The function name is carried by a TableColumn inside FunctionCalls, the same pattern
            // used for MIN and MAX elsewhere in this class.
            table.setColumnName("COUNT");
            funCall.FunctionName = table;
            arg.Add("*");
            wcSC.ColumnExpression = arg;
            tmp.Add(wcSC);
            funCall.FunctionArguments = tmp;
            olist.Add(funCall);
            scSC.ColumnExpression = olist;
            havingList.Add(scSC);

            havingList.Add("<");

            // The bound 2 is a plain string token inside its own SelectColumn.
            sList.Add("2");
            rightSC.ColumnExpression = sList;
            havingList.Add(rightSC);
            havingList.Add(")");

            // The clause keyword is set along with the items; the HavingStatement is not attached
            // to any query here, the caller assigns it to to_sqs.
            fhavingStmt.setHavingClause("HAVING");
            fhavingStmt.setHavingItems(havingList);

            return fhavingStmt;
        }
        /// <summary> <p>This method adds new HAVING statements to the existing HAVING statements. Mainly used in creation
        /// of conversion of
        /// select query into MSSQLServer or Sybase etc,.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        public virtual void addHavingItem(SelectQueryStatement to_sqs)
        {

            // Copies the converted HAVING items and appends AND (COUNT(*) < 2). The to_sqs
            // HavingStatement must already be set, because it is read without a null check. The
            // original items are bracketed, so an OR in them does not bind with the appended AND.
            HavingStatement hStmt = to_sqs.HavingStatement;
            // The items are copied into a new list, which is set back on the same HavingStatement
            // object, so to_sqs sees the change without a new assignment.
            ArrayList havingList = hStmt.getHavingItems();

            ArrayList fList = new ArrayList(10);

            fList.Add("(");
            for (int i = 0; i < havingList.Count; i++)
            {
                fList.Add(havingList[i]);
            }
            fList.Add(")");
            fList.Add("AND");
            SelectColumn scSC = new SelectColumn();
            SelectColumn wcSC = new SelectColumn();
            SelectColumn rightSC = new SelectColumn();
            ArrayList sList = new ArrayList(10);
            ArrayList olist = new ArrayList(10);
            ArrayList tmp = new ArrayList(10);
            TableColumn table = new TableColumn();
            FunctionCalls funCall = new FunctionCalls();
            ArrayList arg = new ArrayList(10);

            // The appended term is built as in createHavingStatement. With source HAVING SUM(x) >
            // 5 the items become ( SUM(x) > 5 ) AND ( COUNT(*) < 2 ).
            fList.Add("(");

            table.setColumnName("COUNT");
            funCall.FunctionName = table;
            arg.Add("*");
            wcSC.ColumnExpression = arg;
            tmp.Add(wcSC);
            funCall.FunctionArguments = tmp;
            olist.Add(funCall);
            scSC.ColumnExpression = olist;
            fList.Add(scSC);

            fList.Add("<");

            sList.Add("2");
            rightSC.ColumnExpression = sList;
            fList.Add(rightSC);
            fList.Add(")");

            hStmt.setHavingItems(fList);


        }
        /// <summary> <p>This method converts a string into POSTGRESQL Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // PostgreSQL copies the qualifier, DISTINCT ON included, and converts the distinct
            // columns; no GROUP BY or HAVING is added, and the row limit becomes LIMIT on to_sqs.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;

            if (selectQualifier != null)
            {
                if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
                // When there is a qualifier, DistinctList is always set, empty when there are no
                // distinct columns; each entry must be a SelectColumn.
                ArrayList tmpList = new ArrayList(10);
                if (distinctList != null)
                {
                    for (int j = 0; j < distinctList.Count; j++)
                    {
                        tmpList.Add(((SelectColumn)distinctList[j]).toPostgreSQLSelect(to_sqs, from_sqs));
                    }
                }
                fStmt.DistinctList = tmpList;
            }
            // TOP 5 gives LIMIT 5; percent limits and a source that already has a LIMIT fail the
            // conversion.
            if (selectRowSpecifier != null)
            {
                if (percentSpecifier != null)
                {
                    throw new ConvertException();
                }
                LimitClause lc = new LimitClause();
                if (from_sqs.LimitClause != null)
                    throw new ConvertException();
                lc.setLimitClause("LIMIT");
                lc.LimitValue = "" + selectRowCount;
                to_sqs.LimitClause = lc;

            }
            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* " + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }

            // Unlike the other dialects the item list is null-checked, and items are converted for
            // DISTINCT ON too, since the qualifier is kept.
            if (selectItemList != null)
            {
                ArrayList tmpList = new ArrayList(10);
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        tmpList.Add(((SelectColumn)selectItemList[i]).toPostgreSQLSelect(to_sqs, from_sqs));
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {

                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);
            }
            return fStmt;
        }

        /// <summary> <p>This method converts a string into MSSQLServer Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // SQL Server follows the ANSI steps for the qualifier and DISTINCT ON, renames FIRST
            // to TOP, copies count, variable and percent, and comments out the special qualifier.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;

            if (selectQualifier != null)
            {
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        to_sqs.GroupByStatement = groupByStmt.toMSSQLServerSelect(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        to_sqs.HavingStatement = havingStmt.toMySQLSelect(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            // FIRST from either position becomes TOP in the usual position, and TOP keeps its
            // name. FIRST 3 renders as TOP 3, and with a variable @n as TOP (@n).
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals("FIRST".ToUpper()))
                    fStmt.SelectRowSpecifier = "TOP";
                else if (ifxSelectRowSpecifier != null && ifxSelectRowSpecifier.ToUpper().Equals("FIRST".ToUpper()))
                {
                    fStmt.SelectRowSpecifier = "TOP";
                    // Clears the earlier-position specifier on this source object, not only in the
                    // output.
                    this.ifxSelectRowSpecifier = null;
                }
                else
                    fStmt.SelectRowSpecifier = selectRowSpecifier;
                // Count and variable are copied together, so ToString picks the variable when both
                // are present.
                fStmt.SelectRowCount = selectRowCount;
                fStmt.SelectRowCountVariable = rowcountVariable;
            }
            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* " + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }

            if ((selectQualifier != null && !selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        tmpList.Add(((SelectColumn)selectItemList[i]).toMSSQLServerSelect(to_sqs, from_sqs));
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {
                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);

            }
            // Copied whether or not a row limit exists; ToString prints it only when a row
            // specifier is set.
            fStmt.PercentSpecifier = percentSpecifier;


            return fStmt;

        }

        /// <summary> <p>This method converts a string into Sybase Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // Sybase follows the SQL Server steps, but a source TOP is moved to
            // to_sqs.SybaseTopRowCount, the context is passed to every item, and duplicate aliases
            // are renamed.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = selectClause;
            if (selectQualifier != null)
            {
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        to_sqs.GroupByStatement = groupByStmt.toSybaseSelect(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        to_sqs.HavingStatement = havingStmt.toMySQLSelect(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else if (selectQualifier.ToUpper().Equals(("UNIQUE").ToUpper()))
                {
                    fStmt.SelectQualifier = "DISTINCT";
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }

            // FIRST in either position becomes TOP on fStmt. A usual-position TOP is not kept on
            // fStmt: its specifier is cleared and its count is stored as to_sqs.SybaseTopRowCount.
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals("FIRST".ToUpper()))
                    fStmt.SelectRowSpecifier = "TOP";
                else if (ifxSelectRowSpecifier != null && ifxSelectRowSpecifier.ToUpper().Equals("FIRST".ToUpper()))
                {
                    fStmt.SelectRowSpecifier = "TOP";
                    // As in the SQL Server conversion, the earlier-position specifier is cleared
                    // on this source object.
                    this.ifxSelectRowSpecifier = null;
                }
                else if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals("TOP".ToUpper()))
                {
                    fStmt.SelectRowSpecifier = null;
                    to_sqs.SybaseTopRowCount = selectRowCount;
                }
                else
                    fStmt.SelectRowSpecifier = selectRowSpecifier;
                // The count is copied even when the specifier was cleared; without a specifier
                // ToString does not print it.
                fStmt.SelectRowCount = selectRowCount;
            }
            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* " + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }
            // Every SelectColumn gets the context before anything else, including when DISTINCT ON
            // skips the item loop below.
            for (int i = 0; i < selectItemList.Count; i++)
            {
                if (selectItemList[i] is SelectColumn)
                    ((SelectColumn)selectItemList[i]).ObjectContext = context;
            }

            if ((selectQualifier != null && !selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                ArrayList columnNameList = new ArrayList(10);
                // Duplicate aliases get a running suffix shared across all names: aliases a, a, b,
                // a become a, a1, b, a2. The renaming is done on the source items.
                int countA = 1;
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        SelectColumn tmpSC = (SelectColumn)selectItemList[i];
                        tmpSC.ObjectContext = context;
                        if (tmpSC.AliasName != null)
                        {
                            // Only aliases seen unrenamed are recorded, so a renamed alias such as
                            // a1 is not added to the list.
                            if (columnNameList != null && columnNameList.Contains(tmpSC.AliasName))
                            {
                                tmpSC.AliasName = tmpSC.AliasName + countA;
                                countA++;
                            }
                            else
                            {
                                columnNameList.Add(tmpSC.AliasName);
                            }
                        }
                        tmpList.Add(((SelectColumn)selectItemList[i]).toSybaseSelect(to_sqs, from_sqs));
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {
                        ((WhereColumn)selectItemList[i]).ObjectContext = context;
                        // Unlike the other dialects, a WhereColumn item also receives the context
                        // before it is added.
                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);
            }
            fStmt.PercentSpecifier = percentSpecifier;

            // The converted statement carries the context, so its ToString passes it on to its own
            // items.
            fStmt.ObjectContext = context;
            return fStmt;
        }

        /// <summary> <p>This method sets the select Select List
        /// </summary>
        /// <param name="SelectStatement">ss
        /// </param>
        /// <param name="SelectQueryStatement">from_sqs
        /// </param>
        /// <param name="SelectQueryStatement">to_sqs
        /// </param>
        public virtual void setSelectItemList(SelectStatement ss, SelectQueryStatement from_sqs, SelectQueryStatement to_sqs)
        {

            // Reads the items from from_sqs.SelectStatement rather than from this object, and
            // converts each SelectColumn with the SQL Server conversion for every caller.
            SelectStatement stmt = from_sqs.SelectStatement;
            ArrayList selItemList = stmt.getSelectItemList();

            ArrayList fList = new ArrayList(10);
            for (int i = 0; i < selItemList.Count; i++)
            {
                // Each source item becomes its own SelectColumn holding a MAX call, e.g. SELECT a,
                // b becomes MAX(a), MAX(b).
                SelectColumn scSC = new SelectColumn();


                ArrayList args = new ArrayList(10);
                TableColumn tc = new TableColumn();

                FunctionCalls funCall = new FunctionCalls();
                ArrayList olist = new ArrayList(10);
                tc.setColumnName("MAX");
                funCall.FunctionName = tc;
                if (selItemList[i] is SelectColumn)
                {
                    SelectColumn tmpSc = ((SelectColumn)selItemList[i]).toMSSQLServerSelect(to_sqs, from_sqs);
                    // Separator, alias and AS of the converted item are cleared so they are not
                    // rendered inside the MAX call.
                    tmpSc.EndsWith = null;
                    tmpSc.AliasName = null;
                    tmpSc.IsAS = null;
                    args.Add(tmpSc);
                    // When the item's first expression element is a plain column, the MAX column
                    // is aliased with that column's name, so MAX(a) keeps the output name a.
                    if (tmpSc.ColumnExpression[0] is TableColumn)
                        scSC.AliasName = ((TableColumn)tmpSc.ColumnExpression[0]).getColumnName();

                }
                else
                {
                    // A non-SelectColumn item must be a string and is passed as the MAX argument
                    // directly.
                    args.Add((string)selItemList[i]);
                }


                funCall.FunctionArguments = args;
                olist.Add(funCall);
                scSC.ColumnExpression = olist;
                // Each item except the last ends with a comma, which ToString relies on because it
                // adds no separators.
                if (i != selItemList.Count - 1)
                {
                    scSC.EndsWith = ",";
                }
                fList.Add(scSC);
            }

            // Replaces the item list of the given statement, not of this object.
            ss.setSelectItemList(fList);

        }

        /// <summary> <p>This method creates new GROUP BY statement. Mainly used in creation of conversion of
        /// select query into MSSQLServer or Sybase etc.,</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> GroupByStatement.
        /// </returns>

        public virtual GroupByStatement createGroupByStatement(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // Builds GROUP BY from the DISTINCT ON columns alone, each converted with the SQL
            // Server conversion whatever the target dialect; distinctList must be non-null.
            GroupByStatement fGroupByStmt = new GroupByStatement();
            ArrayList gbList = new ArrayList(10);
            fGroupByStmt.setGroupClause("GROUP BY");

            for (int j = 0; j < distinctList.Count; j++)
            {
                gbList.Add(((SelectColumn)distinctList[j]).toMSSQLServerSelect(to_sqs, from_sqs));
            }
            fGroupByStmt.setGroupByItemList(gbList);
            return fGroupByStmt;
        }

        /// <summary> <p>This method adds items to the existing GROUP BY statements. Mainly used in creation of conversion of
        /// select query into MSSQLServer or Sybase etc.,</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        public virtual void addGroupByItems(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            // to_sqs must already hold a GROUP BY. Existing items come first and the distinct
            // columns follow, so GROUP BY x with DISTINCT ON (a) gives GROUP BY x, a.
            GroupByStatement gbStmt = to_sqs.GroupByStatement;
            ArrayList selList = gbStmt.getGroupByItemList();
            ArrayList distList = new ArrayList(10);

            for (int i = 0; i < selList.Count; i++)
            {
                distList.Add(selList[i]);
            }

            // Distinct columns are converted with the SQL Server conversion for every caller, as
            // in createGroupByStatement.
            for (int i = 0; i < distinctList.Count; i++)
            {
                distList.Add(((SelectColumn)distinctList[i]).toMSSQLServerSelect(to_sqs, from_sqs));
            }
            // The combined list is set back on the same GroupByStatement, so to_sqs sees it
            // without a new assignment.
            gbStmt.setGroupByItemList(distList);
        }

        /// <summary> <p>This method converts a string into only Oracle Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> SelectStatement.
        /// </returns>
        public virtual SelectStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // Oracle carries over the hint and comment, emulates DISTINCT ON with a ROWID filter
            // in WHERE, turns TOP/FIRST into a ROWNUM bound, writes the special qualifier as a
            // hint, and qualifies a bare * after converting each item.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;
            fStmt.HintClause = hintClause;
            fStmt.CommentClass = commentObj;
            if (selectQualifier != null)
            {
                WhereExpression wStmt = from_sqs.WhereExpression;
                WhereExpression newWE = new WhereExpression();

                // DISTINCT ON adds ROWID IN (SELECT MIN(ROWID) ...) to WHERE and drops the
                // qualifier; any other qualifier, UNIQUE included, is copied as is.
                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {
                    if (wStmt != null)
                    {
                        // The converted source WHERE is grouped by
                        // LimitClause.getGroupedWhereExpression before the ROWID filter is joined
                        // with AND.
                        to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(wStmt.toOracleSelect(to_sqs, from_sqs));
                        to_sqs.WhereExpression.addOperator("AND");
                        to_sqs.WhereExpression.addWhereExpression(createQuery(from_sqs.FromClause, to_sqs, from_sqs));
                    }
                    else
                    {
                        // With no source WHERE the ROWID filter becomes the whole WHERE of to_sqs.
                        to_sqs.WhereExpression = createQuery(from_sqs.FromClause, to_sqs, from_sqs);
                    }
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                // The Oracle row limit applies when selectRowSpecifier is TOP or FIRST, or when the
                // Informix specifier is FIRST.
                if ((selectRowSpecifier != null && (selectRowSpecifier.ToUpper().Equals(("TOP").ToUpper()) || selectRowSpecifier.ToUpper().Equals(("FIRST").ToUpper()))) || (ifxSelectRowSpecifier != null && ifxSelectRowSpecifier.ToUpper().Equals(("FIRST").ToUpper())))
                {
                    WhereExpression wStmt = from_sqs.WhereExpression;

                    // Builds ROWNUM < bound; for a literal count the bound is count plus one, so
                    // TOP 10 gives ROWNUM < 11.
                    WhereItem newWI = new WhereItem();
                    ArrayList colEx = new ArrayList(10);
                    WhereColumn wc = new WhereColumn();
                    colEx.Add("ROWNUM");
                    wc.ColumnExpression = colEx;
                    newWI.LeftWhereExp = wc;
                    newWI.Operator = "<";


                    colEx = new ArrayList(10);
                    wc = new WhereColumn();
                    if (percentSpecifier != null)
                    {
                        // A percent limit builds a count query over the source FROM, e.g. count 10
                        // gives select count(*)*(10/100) + 1 FROM ..., converts it with
                        // obj.convert(1), and uses it in parentheses as the bound.
                        string derivedQuery = "select count(*)*(" + selectRowCount + "/100) + 1 " + from_sqs.FromClause.ToString();
                        SwisSQLAPI obj = new SwisSQLAPI(derivedQuery);

                        try
                        {
                            derivedQuery = obj.convert(1);
                            derivedQuery = "(" + derivedQuery + ")";
                        }
                        catch (ParseException)
                        {
                            // A parse failure of the built query is reported as ConvertException
                            // carrying that query text; ConvertException passes through.
                            throw new ConvertException(" Could not parse the converted from clause " + derivedQuery);
                        }
                        catch (ConvertException e)
                        {
                            throw e;
                        }
                        colEx.Add(derivedQuery);
                    }
                    else
                    {
                        // A variable is used unchanged as the bound, giving ROWNUM < @n, while a
                        // literal is raised by one.
                        if (rowcountVariable != null)
                            colEx.Add(rowcountVariable);
                        else
                            colEx.Add("" + (selectRowCount + 1));
                    }

                    wc.ColumnExpression = colEx;
                    newWI.RightWhereExp = wc;

                    // When CheckWhere is set, to_sqs already holds the converted WHERE, so the
                    // condition is appended rather than converted a second time. Either WHERE is
                    // put in braces first when it joins several items.
                    if (wStmt != null && wStmt.CheckWhere)
                    {
                        to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(to_sqs.WhereExpression);
                        to_sqs.WhereExpression.addOperator("AND");
                        to_sqs.WhereExpression.addWhereItem(newWI);
                    }
                    else if (wStmt != null)
                    {
                        to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(wStmt.toOracleSelect(to_sqs, from_sqs));
                        to_sqs.WhereExpression.addOperator("AND");
                        to_sqs.WhereExpression.addWhereItem(newWI);
                    }
                    else
                    {
                        // No source WHERE: the ROWNUM term is wrapped in its own expression and
                        // joined with AND to a WHERE already on to_sqs, such as the ROWID filter
                        // set above, or else becomes the whole WHERE.
                        WhereExpression tmpNWE = new WhereExpression();
                        tmpNWE.addWhereItem(newWI);
                        if (to_sqs != null && to_sqs.WhereExpression != null)
                        {
                            to_sqs.WhereExpression.addOperator("AND");
                            to_sqs.WhereExpression.addWhereExpression(tmpNWE);
                        }
                        else
                        {
                            to_sqs.WhereExpression = tmpNWE;
                        }
                    }
                }
            }

            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* +" + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }


            // Items are converted for every qualifier, DISTINCT ON included, since the ROWID
            // filter leaves the select list in place.
            ArrayList tmpList = new ArrayList(10);
            for (int i = 0; i < selectItemList.Count; i++)
            {
                if (selectItemList[i] is SelectColumn)
                {
                    SelectColumn tmpSC = (SelectColumn)selectItemList[i];
                    // The * rewrite below works on the column returned by toOracleSelect, after
                    // conversion.
                    SelectColumn tmpSC2 = ((SelectColumn)selectItemList[i]).toOracleSelect(to_sqs, from_sqs);
                    SelectColumn tmpSC3 = tmpSC2;
                    ArrayList colExList = tmpSC3.ColumnExpression;
                    for (int j = 0; j < colExList.Count; j++)
                    {
                        if (colExList[j] is string)
                        {
                            string stmp = (string)colExList[j];
                            if (stmp.ToUpper().Equals(("*").ToUpper()) && colExList.Count == 1 && selectItemList.Count > 1)
                            {

                                FromClause fcTmp = from_sqs.FromClause;
                                ArrayList lfromItemList = fcTmp.FromItemList;


                                if (lfromItemList.Count > 1)
                                {
                                    for (int k = 0; k < lfromItemList.Count; k++)
                                    {
                                        if (lfromItemList[k] is FromTable)
                                        {
                                            FromTable fTable = (FromTable)lfromItemList[k];
                                            if (fTable.AliasName == null)
                                            {
                                                object objtable = fTable.TableName;
                                                if (!(objtable is string))
                                                    throw new ConvertException();
                                                string strTmp = (string)objtable;

                                                // A dbo. or [dbo]. owner prefix is dropped, matched
                                                // without regard to case, before qualifying: dbo.emp
                                                // gives emp.*. Other owners are kept.
                                                if (strTmp.ToLower().StartsWith("dbo."))
                                                    strTmp = strTmp.Substring(4);
                                                else if (strTmp.ToLower().StartsWith("[dbo]."))
                                                    strTmp = strTmp.Substring(6);

                                                stmp = strTmp + ".*";

                                            }
                                            else
                                            {
                                                stmp = fTable.AliasName + ".*";
                                            }
                                        }
                                        else if (lfromItemList[k] is FromClause)
                                        {
                                            ArrayList tmpv = ((FromClause)lfromItemList[k]).FromItemList;
                                            changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                            continue;
                                        }

                                        // The first table replaces the * in place, and later
                                        // tables are appended as ", t.*". A nested FromClause
                                        // item is expanded by the recursive call above and
                                        // skips this step.
                                        if (k == 0)
                                            colExList[j] = stmp;
                                        else
                                        {
                                            colExList.Add(",");
                                            colExList.Add("" + stmp);
                                        }
                                    }
                                }
                                else if (lfromItemList[0] is FromTable)
                                {
                                    // With one FROM table the * is replaced in place, after the
                                    // same dbo prefix removal.
                                    FromTable fTable = (FromTable)lfromItemList[0];
                                    if (fTable.AliasName == null)
                                    {
                                        object objtable = fTable.TableName;
                                        if (!(objtable is string))
                                            throw new ConvertException();
                                        string strTmp = (string)objtable;
                                        if (strTmp.ToLower().StartsWith("dbo."))
                                            strTmp = strTmp.Substring(4);
                                        else if (strTmp.ToLower().StartsWith("[dbo]."))
                                            strTmp = strTmp.Substring(6);
                                        stmp = strTmp + ".*";
                                    }
                                    else
                                    {
                                        stmp = fTable.AliasName + ".*";
                                    }

                                    colExList[j] = stmp;
                                }
                                else if (lfromItemList[0] is FromClause)
                                {
                                    ArrayList tmpv = ((FromClause)lfromItemList[0]).FromItemList;
                                    changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                }
                            }

                        }

                    }
                    tmpSC3.ColumnExpression = colExList;
                    tmpList.Add(tmpSC3);
                }
                else if (selectItemList[i] is WhereColumn)
                {
                    tmpList.Add((WhereColumn)selectItemList[i]);
                }
                else if (selectItemList[i] is SelectQueryStatement)
                {
                    // A subquery item is limited to one row: ROWNUM = 1 becomes its WHERE, or is
                    // joined with AND to an existing WHERE. The subquery object is changed in
                    // place and added without conversion.
                    SelectQueryStatement tmpSQ = (SelectQueryStatement)selectItemList[i];
                    if (tmpSQ.WhereExpression == null)
                    {
                        WhereExpression tmpWE = new WhereExpression();
                        tmpSQ.WhereExpression = tmpWE;
                    }
                    else
                        tmpSQ.WhereExpression.addOperator("AND");

                    WhereColumn wcol = new WhereColumn();
                    ArrayList aList1 = new ArrayList(10);
                    aList1.Add("ROWNUM");
                    wcol.ColumnExpression = aList1;

                    WhereColumn wcol1 = new WhereColumn();
                    ArrayList aList2 = new ArrayList(10);
                    aList2.Add("1");
                    wcol1.ColumnExpression = aList2;

                    WhereItem wi = new WhereItem();
                    wi.LeftWhereExp = wcol;
                    wi.RightWhereExp = wcol1;
                    wi.Operator = "=";
                    tmpSQ.WhereExpression.addWhereItem(wi);

                    tmpList.Add(tmpSQ);
                }
                else
                {
                    tmpList.Add((string)selectItemList[i]);
                }
            }
            fStmt.setSelectItemList(tmpList);

            fStmt.ObjectContext = context;

            return fStmt;
        }

        /// <summary>
        /// Recursive helper for a FROM item that is itself a group of FROM items. It qualifies a
        /// bare * that is the whole expression, while this object's select list has several items,
        /// with the tables of that group. Unlike the Oracle and TimesTen callers, it strips no dbo
        /// prefix.
        /// </summary>
        private void changeTheSelectColumnWithStarToTableNameStar(ArrayList colExList, ArrayList fromItemList, int position)
        {
            for (int i = 0; i < colExList.Count; i++)
            {
                if (colExList[i] is string)
                {
                    string stmp = (string)colExList[i];
                    // The condition reads this object's selectItemList, so the helper must be
                    // called on the statement whose items are being rewritten.
                    if (stmp.ToUpper().Equals(("*").ToUpper()) && colExList.Count == 1 && selectItemList.Count > 1)
                    {
                        if (fromItemList.Count > 1)
                        {
                            // Several inner tables: the first replaces the element at the caller's
                            // position and the rest are appended after commas; a deeper group
                            // recurses with the same position.
                            for (int k = 0; k < fromItemList.Count; k++)
                            {
                                if (fromItemList[k] is FromTable)
                                {
                                    FromTable fTable = (FromTable)fromItemList[k];
                                    if (fTable.AliasName == null)
                                    {
                                        object objtable = fTable.TableName;
                                        if (!(objtable is string))
                                            throw new ConvertException();
                                        stmp = (string)objtable + ".*";
                                    }
                                    else
                                    {
                                        stmp = fTable.AliasName + ".*";
                                    }
                                }
                                else if (fromItemList[k] is FromClause)
                                {
                                    ArrayList tmpv = ((FromClause)fromItemList[k]).FromItemList;
                                    // The recursion writes into the same colExList, then the loop
                                    // moves on to the next inner item.
                                    changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, position);
                                    continue;
                                }

                                if (k == 0)
                                    colExList[position] = stmp;
                                else
                                {
                                    colExList.Add(",");
                                    colExList.Add(stmp);
                                }
                            }
                        }
                        else if (fromItemList[0] is FromTable)
                        {
                            FromTable fTable = (FromTable)fromItemList[0];
                            if (fTable.AliasName == null)
                            {
                                object objtable = fTable.TableName;
                                if (!(objtable is string))
                                    throw new ConvertException();
                                stmp = (string)objtable + ".*";
                            }
                            else
                            {
                                stmp = fTable.AliasName + ".*";
                            }
                            // A single inner table replaces the element at the scanned index i
                            // rather than at position.
                            colExList[i] = stmp;
                        }
                        else if (fromItemList[0] is FromClause)
                        {
                            ArrayList tmpv = ((FromClause)fromItemList[0]).FromItemList;
                            changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, i);
                        }
                    }
                }
            }
        }

        /// <summary> <p>This method converts a string into Informix Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // Informix follows the ANSI steps for DISTINCT ON, copies other qualifiers, moves TOP
            // and FIRST into the earlier FIRST position, and comments out the special qualifier.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;
            if (selectQualifier != null)
            {
                GroupByStatement groupByStmt = from_sqs.GroupByStatement;
                HavingStatement havingStmt = from_sqs.HavingStatement;

                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {

                    if (groupByStmt != null)
                    {
                        to_sqs.GroupByStatement = groupByStmt.toInformixSelect(to_sqs, from_sqs);
                        addGroupByItems(to_sqs, from_sqs);
                    }
                    else
                    {
                        to_sqs.GroupByStatement = createGroupByStatement(to_sqs, from_sqs);
                    }
                    if (havingStmt != null)
                    {
                        to_sqs.HavingStatement = havingStmt.toMySQLSelect(to_sqs, from_sqs);
                        addHavingItem(to_sqs);
                    }
                    else
                    {
                        to_sqs.HavingStatement = createHavingStatement();
                    }
                    setSelectItemList(fStmt, from_sqs, to_sqs);

                }
                else
                {
                    // Any qualifier other than DISTINCT ON, UNIQUE included, is copied as is.
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                // TOP becomes FIRST in the earlier position, so TOP 5 renders as SELECT FIRST 5.
                if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals(("TOP").ToUpper()))
                {
                    fStmt.InformixRowSpecifier = "FIRST";
                    fStmt.SelectRowSpecifier = null;
                }
                else
                    fStmt.SelectRowSpecifier = selectRowSpecifier;
                // An earlier-position specifier on the source is copied and replaces the FIRST set
                // just above.
                if (ifxSelectRowSpecifier != null)
                    fStmt.InformixRowSpecifier = ifxSelectRowSpecifier;
                fStmt.SelectRowCount = selectRowCount;
            }
            if (selectSpecialQualifier != null)
            {
                StringBuilder tmpSb = new StringBuilder();
                tmpSb.Append("/* " + selectSpecialQualifier + "*/");
                fStmt.SelectSpecialQualifier = tmpSb.ToString();
            }

            if ((selectQualifier != null && !selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper())) || selectQualifier == null)
            {
                ArrayList tmpList = new ArrayList(10);
                for (int i = 0; i < selectItemList.Count; i++)
                {
                    if (selectItemList[i] is SelectColumn)
                    {
                        tmpList.Add(((SelectColumn)selectItemList[i]).toInformixSelect(to_sqs, from_sqs));
                    }
                    else if (selectItemList[i] is WhereColumn)
                    {
                        tmpList.Add((WhereColumn)selectItemList[i]);
                    }
                    else
                    {
                        tmpList.Add((string)selectItemList[i]);
                    }
                }
                fStmt.setSelectItemList(tmpList);
            }

            // A usual-position FIRST is moved to the earlier position after the items are built,
            // so FIRST 5 renders right after SELECT instead of after the qualifier.
            if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals("FIRST".ToUpper()))
            {
                fStmt.SelectRowSpecifier = null;
                fStmt.InformixRowSpecifier = "FIRST";
            }


            return fStmt;

        }
        /// <summary> <p>This method converts a string into TimesTen Select Query.</p>
        /// </summary>
        /// <param name="sqs">SelectQueryStaement
        /// </param>
        /// <returns> String.
        /// </returns>
        public virtual SelectStatement toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            // TimesTen keeps the INSERT prefix, emulates DISTINCT ON with the ROWID filter as
            // Oracle does, writes the row limit as FIRST in the usual position, drops the special
            // qualifier, and qualifies a bare * after converting each item.
            SelectStatement fStmt = new SelectStatement();
            fStmt.SelectClause = this.selectClause;
            fStmt.OpenBraceForSelectInInsertQuery = openBraceForSelectInInsert;
            if (selectQualifier != null)
            {
                WhereExpression wStmt = from_sqs.WhereExpression;
                WhereExpression newWE = new WhereExpression();

                // DISTINCT ON is emulated with the ROWID/MIN subquery from createQuery, joined
                // with AND to the converted WHERE clause, in braces when it joins several items.
                if (selectQualifier.ToUpper().Equals(("DISTINCT ON").ToUpper()))
                {
                    if (wStmt != null)
                    {
                        to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(wStmt.toTimesTenSelect(to_sqs, from_sqs));
                        to_sqs.WhereExpression.addOperator("AND");
                        to_sqs.WhereExpression.addWhereExpression(createQuery(from_sqs.FromClause, to_sqs, from_sqs));
                    }
                    else
                    {
                        to_sqs.WhereExpression = createQuery(from_sqs.FromClause, to_sqs, from_sqs);
                    }
                }
                else
                {
                    fStmt.SelectQualifier = selectQualifier;
                }
            }
            if (selectRowSpecifier != null || ifxSelectRowSpecifier != null)
            {
                // TOP 5 becomes FIRST 5; otherwise the usual-position specifier is kept, or the
                // earlier-position one is moved into the usual position.
                if (selectRowSpecifier != null && selectRowSpecifier.ToUpper().Equals(("TOP").ToUpper()))
                    fStmt.SelectRowSpecifier = "FIRST";
                else
                    fStmt.SelectRowSpecifier = selectRowSpecifier != null ? selectRowSpecifier : ifxSelectRowSpecifier;
                // Only the literal count is copied; a row-count variable is not carried over.
                fStmt.SelectRowCount = selectRowCount;
            }


            // Items are converted for every qualifier, DISTINCT ON included, as in the Oracle
            // conversion.
            ArrayList tmpList = new ArrayList(10);
            for (int i = 0; i < selectItemList.Count; i++)
            {
                if (selectItemList[i] is SelectColumn)
                {
                    SelectColumn tmpSC = (SelectColumn)selectItemList[i];
                    SelectColumn tmpSC2 = ((SelectColumn)selectItemList[i]).toTimesTenSelect(to_sqs, from_sqs);
                    SelectColumn tmpSC3 = tmpSC2;
                    ArrayList colExList = tmpSC3.ColumnExpression;
                    for (int j = 0; j < colExList.Count; j++)
                    {
                        if (colExList[j] is string)
                        {
                            string stmp = (string)colExList[j];
                            if (stmp.ToUpper().Equals(("*").ToUpper()) && colExList.Count == 1 && selectItemList.Count > 1)
                            {

                                FromClause fcTmp = from_sqs.FromClause;
                                ArrayList lfromItemList = fcTmp.FromItemList;


                                if (lfromItemList.Count > 1)
                                {
                                    for (int k = 0; k < lfromItemList.Count; k++)
                                    {
                                        if (lfromItemList[k] is FromTable)
                                        {
                                            FromTable fTable = (FromTable)lfromItemList[k];
                                            if (fTable.AliasName == null)
                                            {
                                                object objtable = fTable.TableName;
                                                if (!(objtable is string))
                                                    throw new ConvertException();
                                                string strTmp = (string)objtable;

                                                // A dbo. or [dbo]. owner prefix is dropped before
                                                // qualifying, as in the Oracle conversion: [dbo].emp
                                                // gives emp.*.
                                                if (strTmp.ToLower().StartsWith("dbo."))
                                                    strTmp = strTmp.Substring(4);
                                                else if (strTmp.ToLower().StartsWith("[dbo]."))
                                                    strTmp = strTmp.Substring(6);

                                                stmp = strTmp + ".*";

                                            }
                                            else
                                            {
                                                stmp = fTable.AliasName + ".*";
                                            }
                                        }
                                        else if (lfromItemList[k] is FromClause)
                                        {
                                            ArrayList tmpv = ((FromClause)lfromItemList[k]).FromItemList;
                                            changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                            continue;
                                        }


                                        if (k == 0)
                                            colExList[j] = stmp;
                                        else
                                        {
                                            colExList.Add(",");
                                            colExList.Add("" + stmp);
                                        }
                                    }

                                }
                                else if (lfromItemList[0] is FromTable)
                                {
                                    FromTable fTable = (FromTable)lfromItemList[0];
                                    if (fTable.AliasName == null)
                                    {
                                        object objtable = fTable.TableName;
                                        if (!(objtable is string))
                                            throw new ConvertException();
                                        string strTmp = (string)objtable;

                                        if (strTmp.ToLower().StartsWith("dbo."))
                                            strTmp = strTmp.Substring(4);
                                        else if (strTmp.ToLower().StartsWith("[dbo]."))
                                            strTmp = strTmp.Substring(6);

                                        stmp = strTmp + ".*";

                                    }
                                    else
                                    {
                                        stmp = fTable.AliasName + ".*";
                                    }

                                    // A single FROM table replaces the * in place.
                                    colExList[j] = stmp;
                                }
                                else if (lfromItemList[0] is FromClause)
                                {
                                    ArrayList tmpv = ((FromClause)lfromItemList[0]).FromItemList;
                                    changeTheSelectColumnWithStarToTableNameStar(colExList, tmpv, j);
                                }
                            }

                        }

                    }
                    tmpSC3.ColumnExpression = colExList;
                    tmpList.Add(tmpSC3);
                }
                else if (selectItemList[i] is WhereColumn)
                {
                    tmpList.Add((WhereColumn)selectItemList[i]);
                }
                else if (selectItemList[i] is SelectQueryStatement)
                {
                    // Unlike Oracle, a subquery item is added unchanged, with no ROWNUM bound and
                    // no conversion.
                    SelectQueryStatement tmpSQ = (SelectQueryStatement)selectItemList[i];
                    tmpList.Add((SelectQueryStatement)tmpSQ);
                }
                else
                {
                    tmpList.Add((string)selectItemList[i]);
                }
            }
            fStmt.setSelectItemList(tmpList);
            fStmt.ObjectContext = context;

            return fStmt;
        }

        /// <summary>
        /// Builds the WHERE term ROWID IN (SELECT MIN(ROWID) FROM &lt;source tables&gt; GROUP BY
        /// &lt;distinct columns&gt;), keeping in each group of distinct values only the row with
        /// the lowest ROWID.
        /// </summary>
        internal virtual WhereExpression createQuery(FromClause t_fc, SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            WhereItem whereItem = new WhereItem();
            WhereColumn wcol1 = new WhereColumn();
            ArrayList aList1 = new ArrayList(10);
            SelectQueryStatement sqstmt = new SelectQueryStatement();
            SelectStatement selStmt = new SelectStatement();
            FunctionCalls lFunctionCalls = new FunctionCalls();
            FromClause fc = new FromClause();
            GroupByStatement gbsTmp = new GroupByStatement();
            TableColumn tc = new TableColumn();
            WhereExpression wExpTmp = new WhereExpression();
            // Left side ROWID, operator IN, and the subquery as the right side.
            aList1.Add("ROWID");
            wcol1.ColumnExpression = aList1;
            whereItem.LeftWhereExp = wcol1;
            whereItem.Operator = "IN";

            // MIN(ROWID) is built as a FunctionCalls named by a TableColumn with a SelectColumn
            // argument, then wrapped in another SelectColumn as the only select item.
            tc.setColumnName("MIN");
            lFunctionCalls.FunctionName = tc;
            SelectColumn tmpSC = new SelectColumn();
            aList1 = new ArrayList(10);
            aList1.Add("ROWID");
            tmpSC.ColumnExpression = aList1;
            aList1 = new ArrayList(10);
            aList1.Add(tmpSC);
            lFunctionCalls.FunctionArguments = aList1;
            tmpSC = new SelectColumn();
            aList1 = new ArrayList(10);
            aList1.Add(lFunctionCalls);
            tmpSC.ColumnExpression = aList1;
            aList1 = new ArrayList(10);
            aList1.Add(tmpSC);
            selStmt.SelectClause = "select";
            selStmt.setSelectItemList(aList1);
            // The FROM keyword is copied from the source FROM clause, while the items are rebuilt
            // into a new list.
            fc.setFromClause(t_fc.getFromClause());
            ArrayList fc_list = t_fc.FromItemList;
            ArrayList fin_list = new ArrayList(10);

            // Every source FROM item must be a FromTable or the cast throws; IsAS is cleared on
            // each before it is added.
            for (int i = 0; i < fc_list.Count; i++)
            {
                FromTable fTable = (FromTable)fc_list[i];
                fTable.IsAS = false;
                fin_list.Add(fTable);
            }

            fc.FromItemList = fin_list;
            gbsTmp.setGroupClause("group by");
            // The distinct columns are used unconverted as GROUP BY items, and the list reference
            // itself is shared with this object.
            gbsTmp.setGroupByItemList(distinctList);
            sqstmt.SelectStatement = selStmt;
            sqstmt.FromClause = fc;
            sqstmt.GroupByStatement = gbsTmp;
            // The subquery is converted with toOracleSelect for the TimesTen caller as well.
            whereItem.RightWhereSubQuery = sqstmt.toOracleSelect();
            wExpTmp.addWhereItem(whereItem);

            return wExpTmp;
        }
    }

}
