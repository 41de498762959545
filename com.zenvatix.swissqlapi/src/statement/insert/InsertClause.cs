/*
 * Holds the head of an INSERT statement (keyword, INTO specifier, target table expression,
 * column-name tokens, lock hint and comment) and rewrites it in place for one target database
 * through the to* methods, after which ToString renders it. Each converter receives the enclosing
 * InsertQueryStatement so it can read the VALUES list or the subquery. The Oracle and TimesTen
 * converters also read global table metadata from SwisSQLAPI to find date and national-character
 * columns, then edit those literal values inside the enclosing statement. A converter runs before
 * ToString, and the static isOracleDEFColTruncated and SelectQueryStatement.beautyTabCount are
 * shared by all instances.
 */
namespace com.zenvatix.swissqlapi.sql.statement.insert {
    using System;
    using UserObjectContext = com.zenvatix.swissqlapi.sql.statement.UserObjectContext;
    using OptionalSpecifier = com.zenvatix.swissqlapi.sql.statement.update.OptionalSpecifier;
    using TableExpression = com.zenvatix.swissqlapi.sql.statement.update.TableExpression;
    using TableClause = com.zenvatix.swissqlapi.sql.statement.update.TableClause;
    using TableObject = com.zenvatix.swissqlapi.sql.statement.update.TableObject;
    using UpdateQueryStatement = com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement;
    using DropStatement = com.zenvatix.swissqlapi.sql.statement.drop.DropStatement;
    using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
    using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
    using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
    using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
    using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
    using SwisSQLOptions = com.zenvatix.swissqlapi.config.SwisSQLOptions;
    using CastingUtil = com.zenvatix.swissqlapi.util.misc.CastingUtil;
    using CustomizeUtil = com.zenvatix.swissqlapi.util.misc.CustomizeUtil;
    using SwisSQLUtils = com.zenvatix.swissqlapi.util.SwisSQLUtils;
    using ArrayList = System.Collections.ArrayList;
    using Hashtable = System.Collections.Hashtable;

    /**
    *	Insert clause object.
    **/
    using System.Text;
    using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

    /// <summary>
    /// Converters change the fields and the column list object in place rather than returning a new
    /// clause, so the instance reflects the last conversion applied to it.
    /// </summary>
    public class InsertClause {
        /// <summary>
        /// Set to true by toOracle when it removes a column paired with a DEFAULT value. No code in
        /// this class resets it, so after the first such removal every later toOracle call in the
        /// process also runs the column-list compaction step.
        /// </summary>
        public static bool isOracleDEFColTruncated = false;

        /// <summary>
        /// Keyword text that ToString prints upper-cased. ToString calls ToUpper on it directly, so
        /// it has to be set through Insert before rendering or ToString throws a
        /// NullReferenceException.
        /// </summary>
        private string insert;

        private OptionalSpecifier optionalSpecifier;

        private TableExpression tblExp;

        /// <summary>
        /// Token list for the parenthesised column list: column names as strings mixed with "(",
        /// "," and ")" tokens. Converters rewrite only string entries, and the DEFAULT and TimesTen
        /// logic index this list in step with the VALUES token list.
        /// </summary>
        private ArrayList columnList;

        /// <summary>
        /// toOracle translates the lock hint only when both with and lock_Renamed are non-null, and
        /// it overwrites lock_Renamed with the Oracle mode name.
        /// </summary>
        private string with = null;

        private string lock_Renamed = null;

        /// <summary>
        /// Optional name mapping. When it is set, ToString passes it to the table expression and
        /// prints every column token through getEquivalent.
        /// </summary>
        private UserObjectContext context = null;

        /// <summary>
        /// Filled only by toOracle, with a separate LOCK TABLE statement. ToString does not include
        /// it, so callers read it through LockStatement.
        /// </summary>
        private string lockStatement;

        /// <summary>
        /// Comment printed right after the keyword. Every converter except toOracle sets it to
        /// null.
        /// </summary>
        private CommentClass commentObj;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public InsertClause() {
            // The converters dereference tblExp and ToString dereferences insert, so both have to
            // be supplied through the properties before either is used.
            this.insert = null;
            this.optionalSpecifier = null;
            this.tblExp = null;
            this.columnList = null;
        }

        /// <summary>
        /// Write-only; the context is read only by ToString.
        /// </summary>
        public virtual UserObjectContext ObjectContext {
            set {
                this.context = value;
            }

        }

        /// <summary>
        /// Write-only; ToString is its only reader.
        /// </summary>
        public virtual string Insert {
            set {
                this.insert = value;
            }
        }

        public virtual OptionalSpecifier OptionalSpecifier {
            get {
                return optionalSpecifier;
            }

            set {
                optionalSpecifier = value;
            }
        }

        public virtual TableExpression TableExpression {
            get {
                return tblExp;
            }

            set {
                tblExp = value;
            }
        }

        /// <summary>
        /// Returns the field itself, so edits the converters make to the list are visible to any
        /// holder of the same list object.
        /// </summary>
        public virtual ArrayList ColumnList {
            get {
                return columnList;
            }

            set {
                this.columnList = value;
            }
        }

        public virtual string With {
            get {
                return with;
            }

            set {
                this.with = value;
            }
        }

        /// <summary>
        /// After toOracle, when With was also set, the getter returns SHARE or EXCLUSIVE for the
        /// recognised hints instead of the original hint.
        /// </summary>
        public virtual string Lock {
            get {
                return lock_Renamed;
            }

            set {
                lock_Renamed = value;
            }
        }

        public virtual string LockStatement {
            get {
                return lockStatement;
            }

            set {
                this.lockStatement = value;
            }
        }

        public virtual CommentClass CommentClass {
            get {
                return commentObj;
            }
            set {
                this.commentObj = value;
            }
        }

        /// <param name="q">
        /// </param>
        /// <summary>Converts the insert clause to Oracle: quotes identifiers, translates lock hints,
        /// drops DEFAULT columns and wraps date literals in TO_DATE.
        /// </summary>
        public virtual void toOracle(InsertQueryStatement q) {
            // Keyword list for Oracle, used to decide which table and column names get quoted.
            // keys stays null when no list is available and is passed on as null.
            string[] keys = null;
            if (SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE) != null) {
                keys = SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE);
            }

            // The specifier is always replaced with a fresh INTO, so a source written as "INSERT
            // t" comes out as "INSERT INTO t".
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            // tblExp has to be non-null here. Its own Oracle conversion runs before the table name
            // is read below, so the name seen next is the converted one.
            tblExp.toOracle();
            ArrayList valuesList = new ArrayList();
            ArrayList positionsList = new ArrayList();
            ValuesClause valuesClause = q.ValuesClause;
            ArrayList tableList = tblExp.TableClauseList;
            string tableName = null;
            // Only the first table clause is considered. Its name is quoted against the Oracle
            // keywords and written back, and that quoted form is used by the LOCK TABLE text and
            // the metadata lookups below. If the list is empty or its first entry is not a
            // TableClause, tableName stays null and both later steps are skipped.
            if ((tableList != null) && (tableList.Count > 0)) {
                object obj = tableList[0];
                if (obj is TableClause) {
                    TableClause tc = (TableClause)obj;
                    TableObject tableObject = tc.TableObject;
                    tableName = tableObject.TableName;
                    tableName = CustomizeUtil.objectNamesToQuotedIdentifier(tableName, keys, null, ISQLTranslator.ORACLE);
                    tableObject.TableName = tableName;
                }
            }

            // TABLOCK and UPDLOCK become SHARE, and TABLOCKX becomes EXCLUSIVE, compared
            // case-insensitively. For table T with Lock set to TABLOCKX the text built is "LOCK
            // TABLE T IN EXCLUSIVE MODE;". A hint already written as share or exclusive passes
            // through in its original case.
            if (with != null && lock_Renamed != null) {
                if (lock_Renamed.ToUpper().Equals("TABLOCK") || lock_Renamed.ToUpper().Equals("UPDLOCK")) {
                    lock_Renamed = "SHARE";
                }

                if (lock_Renamed.ToUpper().Equals("TABLOCKX")) {
                    lock_Renamed = "EXCLUSIVE";
                }

                // Only the mapped SHARE and EXCLUSIVE modes are placed into "IN ... MODE". Any
                // other hint produces no statement.
                if (lock_Renamed.ToUpper().Equals("SHARE") || lock_Renamed.ToUpper().Equals("EXCLUSIVE")) {
                    string lockTableStatement = "LOCK TABLE " + tableName + " IN " + lock_Renamed + " MODE;";
                    // The statement is stored only when SwisSQLOptions.handleLOCK_HINTSforOracle
                    // is on. Otherwise the text is built and then discarded.
                    if (SwisSQLOptions.handleLOCK_HINTSforOracle) {
                        LockStatement = lockTableStatement;
                    }
                }
            }

            // valuesList keeps its empty initial list when there is no VALUES clause, but it
            // becomes null if the clause's list is null, which every later loop checks.
            if (valuesClause != null) {
                valuesList = valuesClause.ValuesList;
            }

            // For each DEFAULT token this records valuesList indexes to drop from the column list:
            // the DEFAULT index plus one neighbouring comma, which is the following index, or the
            // preceding one when DEFAULT is the last token before ")". Lists of 3 or fewer tokens
            // are not scanned. Example: ( 1 , DEFAULT ) has 5 tokens with DEFAULT at index 3 =
            // 5-2, so indexes 3 and 2 are recorded, and column tokens ( a , b ) lose "," and "b".
            // The indexes line up only when both lists tokenise the same way.
            if ((valuesList != null) && (valuesList.Count > 3)) {
                for (int i = 0; i < valuesList.Count; i++) {
                    if (valuesList[i].ToString().Trim().ToLower().Equals("default")) {
                        positionsList.Add(i);
                        if (i != (valuesList.Count - 2)) {
                            positionsList.Add(i + 1);
                        } else {
                            positionsList.Add(i - 1);
                        }
                    }
                }
            }

            // Finds the target table's date columns from metadata: any type containing "date",
            // which also covers "datetime". With an explicit column list, lower-cased names are
            // collected. Without one, 1-based table ordinals are collected, because the values are
            // then matched by position.
            ArrayList datePositionsList = new ArrayList();
            ArrayList dateColNameList = new ArrayList();
            if (tableName != null) {
                // Both lookups are case-insensitive on the possibly quoted table name. If either
                // lookup is missing, no column counts as a date column and no TO_DATE wrapping
                // happens.
                ArrayList columnNamesList = (ArrayList)CastingUtil.getValueIgnoreCase(SwisSQLAPI.tableColumnListMetadata, tableName);
                Hashtable colDataTypesHT = (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tableName);
                if ((columnNamesList != null) && (colDataTypesHT != null)) {
                    for (int i = 0; i < columnNamesList.Count; i++) {
                        string currCol = (string)columnNamesList[i];
                        string currColDataType = (string)CastingUtil.getValueIgnoreCase(colDataTypesHT, currCol);
                        if (currColDataType != null) {
                            if (currColDataType.ToLower().IndexOf("datetime") != -1 || currColDataType.ToLower().IndexOf("date") != -1) {
                                if (columnList != null) {
                                    dateColNameList.Add(currCol.ToLower());
                                } else {
                                    datePositionsList.Add(i + 1);
                                }
                            }
                        }
                    }
                }
            }

            // Rewrites quoted literals that target date columns. Only SelectColumn entries with
            // exactly one expression element are examined. pos counts their non-punctuation
            // entries and is never reset, so in a multi-row VALUES list it keeps counting past the
            // first row.
            if (valuesList != null) {
                int pos = 0;
                for (int i = 0; i < valuesList.Count; i++) {
                    object obj = valuesList[i];
                    if (obj is SelectColumn && ((SelectColumn)obj).ColumnExpression.Count == 1) {
                        string str = obj.ToString().Trim();
                        if (!str.Equals(",") && !str.Equals("(") && !str.Equals(")")) {
                            pos++;
                        }

                        string colname = null;
                        // The column name is matched by the same index only when the column token
                        // list and the VALUES token list have exactly the same length. Otherwise
                        // colname stays null and only positional matching applies. A name starting
                        // with " or [ loses its first and last character, so [OrderDate] becomes
                        // orderdate.
                        if ((columnList != null) && (valuesList.Count == columnList.Count)) {
                            colname = columnList[i].ToString().Trim().ToLower();
                            if (colname.StartsWith("\"") || colname.StartsWith("[")) {
                                colname = colname.Substring(1, (colname.Length - 1) - 1);
                            }
                        }

                        // Only values whose text starts with a single quote are candidates, and
                        // only when they match a date column either by position or by name.
                        if (str.StartsWith("'")) {
                            if (datePositionsList.Contains(pos) || ((colname != null) && dateColNameList.Contains(colname))) {
                                object selCol = valuesList[i];
                                if (selCol is SelectColumn) {
                                    string dateFormat = SwisSQLUtils.getDateFormat(str, ISQLTranslator.ORACLE);
                                    FunctionCalls fc = new FunctionCalls();
                                    TableColumn tableColumn = new TableColumn();
                                    tableColumn.setColumnName("TO_DATE");
                                    ArrayList paramValuesArrList = new ArrayList(10);
                                    // With F returned by getDateFormat, the value becomes
                                    // TO_DATE(value, F). When F itself starts with '1900, F takes
                                    // the value's place under the fixed 'YYYY-MM-DD HH24:MI:SS'
                                    // mask. A null F leaves the literal unchanged.
                                    if (dateFormat != null) {
                                        if (dateFormat.StartsWith("'1900")) {
                                            paramValuesArrList.Add(dateFormat);
                                            paramValuesArrList.Add("'YYYY-MM-DD HH24:MI:SS'");
                                        } else {
                                            paramValuesArrList.Add(str);
                                            paramValuesArrList.Add(dateFormat);
                                        }
                                        fc.FunctionName = tableColumn;
                                        fc.FunctionArguments = paramValuesArrList;
                                        ((SelectColumn)selCol).ColumnExpression[0] = fc;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Normalises each column name for Oracle. The "," tokens skip keyword quoting but
            // still pass through the remaining steps, which leave them unchanged.
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        if (!colname.Trim().Equals(",")) {
                            colname = CustomizeUtil.objectNamesToQuotedIdentifier(colname, keys, null, ISQLTranslator.ORACLE);
                        }

                        // Brackets and backticks are stripped only when both ends match. A name
                        // with a space is then double-quoted, so the next step treats it as
                        // case-sensitive.
                        if ((colname.StartsWith("[") && colname.EndsWith("]")) || (colname.StartsWith("`") && colname.EndsWith("`"))) {
                            // Column name enclosed in [ ] or ` `
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                        }

                        if (!colname.StartsWith("\"") && colname.IndexOf(' ') != -1) {
                            colname = "\"" + colname + "\"";
                        }

                        // Truncation counts only the text inside double quotes: the quotes are
                        // removed, the name is cut to 30 characters, and the quotes are put back.
                        // A name that leaves the quoting call as [Order Date Of The Very First
                        // Shipment] (37 characters inside) ends as "Order Date Of The Very First
                        // S".
                        bool isCaseSensitive = false;
                        if (colname.StartsWith("\"") && colname.EndsWith("\"")) {
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                            isCaseSensitive = true;
                        }

                        if (colname.Length > 30) {
                            colname = colname.Substring(0, 30);
                        }

                        if (isCaseSensitive) {
                            colname = "\"" + colname + "\"";
                        }

                        // Entries at recorded DEFAULT positions are set to null instead of
                        // removed, so the indexes for the rest of this loop stay aligned with
                        // positionsList.
                        if (!positionsList.Contains(i)) {
                            columnList[i] = colname;
                        } else {
                            isOracleDEFColTruncated = true;
                            columnList[i] = null;
                        }
                    }
                }

                // Each pass removes the first remaining null, and the loop bound is re-read as the
                // list shrinks. When i reaches Count-2 and that entry is ",", it is removed, which
                // drops a comma left just before ")". For the list ( a null null ), the first pass
                // leaves ( a null ), the second leaves ( a ), and the loop then ends.
                if (isOracleDEFColTruncated) {
                    for (int i = 0; i < columnList.Count; i++) {
                        columnList.Remove(null);
                        if (i == (columnList.Count - 2)) {
                            if (columnList[i] != null) {
                                string tempVal = (string)columnList[i];
                                if (tempVal.Equals(",")) {
                                    columnList.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
            }

            // For INSERT ... SELECT, date columns are located by 1-based position in the column
            // list, where pos counts non-punctuation tokens, and the subquery select item at that
            // position is wrapped in TO_DATE. dateColNameList is filled only when a column list
            // exists, so without one nothing is converted here.
            if (q.SubQuery != null) {
                int pos = 0;
                ArrayList datePosList = new ArrayList();
                if (columnList != null) {
                    for (int i = 0; i < columnList.Count; i++) {
                        if (columnList[i] is string) {
                            string str = columnList[i].ToString();
                            if (!str.Equals(",") && !str.Equals("(") && !str.Equals(")")) {
                                pos++;
                            }

                            if (dateColNameList.Contains(str.ToLower())) {
                                datePosList.Add(pos);
                            }
                        }
                    }
                }

                SelectQueryStatement query = q.SubQuery;
                ArrayList subQueryColList = query.SelectStatement.getSelectItemList();
                // Select item i sits at position i+1, which matches the 1-based positions held in
                // datePosList.
                for (int i = 0; i < subQueryColList.Count; i++) {
                    if (datePosList.Contains(i + 1)) {
                        object selCol = subQueryColList[i];
                        if (selCol is SelectColumn) {
                            string str = selCol.ToString();
                            if (str.StartsWith("'")) {
                                // When the item's text ends with a comma and contains no other
                                // comma, that comma is dropped before the format is looked up.
                                if (str.IndexOf(",") == (str.Length - 1)) {
                                    str = str.Substring(0, str.Length - 1);
                                }

                                // Same TO_DATE rule as for VALUES literals: a format starting with
                                // '1900 takes the value's place under a fixed mask, and a null
                                // format leaves the item unchanged.
                                string dateFormat = SwisSQLUtils.getDateFormat(str, ISQLTranslator.ORACLE);
                                FunctionCalls fc = new FunctionCalls();
                                TableColumn tableColumn = new TableColumn();
                                tableColumn.setColumnName("TO_DATE");
                                ArrayList paramValuesArrList = new ArrayList(10);
                                if (dateFormat != null) {
                                    if (dateFormat.StartsWith("'1900")) {
                                        paramValuesArrList.Add(dateFormat);
                                        paramValuesArrList.Add("'YYYY-MM-DD HH24:MI:SS'");
                                    } else {
                                        paramValuesArrList.Add(str);
                                        paramValuesArrList.Add(dateFormat);
                                    }
                                    fc.FunctionName = tableColumn;
                                    fc.FunctionArguments = paramValuesArrList;
                                    ((SelectColumn)selCol).ColumnExpression[0] = fc;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <param name="q">
        /// </param>
        /// <summary>SQL Server suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toSQLServer(InsertQueryStatement q) {
            // The comment is dropped. A fresh bare INTO is kept only if the source specifier's
            // text contained INTO; otherwise the specifier is removed. optionalSpecifier has to be
            // non-null here, since its ToString is called.
            commentObj = null;
            if (optionalSpecifier.ToString().IndexOf("INTO") != -1) {
                optionalSpecifier = new OptionalSpecifier();
                optionalSpecifier.Into = "INTO";
            } else
                optionalSpecifier = null;
            tblExp.toMSSQLServer();
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        if (!colname.Trim().Equals(",")) {
                            // Names other than "," are bracketed against the SQL Server keyword
                            // list. Backtick-quoted names are then unwrapped and double-quoted if
                            // they contain a space.
                            colname = CustomizeUtil.objectNamesToBracedIdentifier(colname, SwisSQLUtils.getKeywords(ISQLTranslator.MSSQLSERVER), null);
                        }

                        if (colname.StartsWith("`") && colname.EndsWith("`")) {
                            // Column name enclosed in ` `                                        
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                            if (colname.IndexOf(' ') != -1) {
                                colname = "\"" + colname + "\"";
                            }
                        }

                        columnList[i] = colname;
                    }
                }
            }
        }

        /// <param name="q">
        /// </param>
        /// <summary>SybaseASE suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toSybase(InsertQueryStatement q) {
            // The specifier is handled as in toSQLServer, but no keyword quoting is applied. Only
            // backtick-quoted names change: `qty` becomes qty and `order date` becomes "order
            // date".
            commentObj = null;
            if (optionalSpecifier.ToString().IndexOf("INTO") != -1) {
                optionalSpecifier = new OptionalSpecifier();
                optionalSpecifier.Into = "INTO";
            } else
                optionalSpecifier = null;
            tblExp.toSybase();
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        if (colname.StartsWith("`") && colname.EndsWith("`")) {
                            // Column name enclosed in ` `                                        
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                            if (colname.IndexOf(' ') != -1) {
                                colname = "\"" + colname + "\"";
                            }
                        }

                        columnList[i] = colname;
                    }
                }
            }
        }

        /// <param name="q">
        /// </param>
        /// <summary>DB2 suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toDB2(InsertQueryStatement q) {
            // DB2 always gets a fresh INTO, whatever the source had.
            commentObj = null;
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            //Alias name of the tablename is used as correlation name. It is not allowed in DB2.
            tblExp.TableNameforAliasNameInDB2Insert = true;
            // The alias flag is set before toDB2 so that the table expression's conversion takes
            // it into account.
            tblExp.toDB2();
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        // For example [Order Date] is unwrapped here and then double-quoted as
                        // "Order Date" by the step below, while [Qty] simply becomes Qty.
                        if ((colname.StartsWith("[") && colname.EndsWith("]")) || (colname.StartsWith("`") && colname.EndsWith("`"))) {
                            // Column name enclosed in [ ] or ` `
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                        }

                        // Any name containing a space is double-quoted here, unless it already
                        // carries quotes.
                        if (!colname.StartsWith("\"") && colname.IndexOf(' ') != -1) {
                            colname = "\"" + colname + "\"";
                        }

                        columnList[i] = colname;
                    }
                }
            }

        }

        /// <param name="q">
        /// </param>
        /// <summary>Postgres suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toPostgres(InsertQueryStatement q) {
            commentObj = null;
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            // The table and column names lose their [] quotes and the dbo owner, as in UPDATE.
            UpdateQueryStatement.convertTables(tblExp, ISQLTranslator.POSTGRESQL);
            // columnList is reassigned to whatever convertNames returns, instead of being edited
            // entry by entry as in the other converters.
            columnList = DropStatement.convertNames(columnList, ISQLTranslator.POSTGRESQL);
        }

        /// <param name="q">
        /// </param>
        /// <summary>ANSI SQL suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toANSISQL(InsertQueryStatement q) {
            // Uses the same column-name rules as toDB2, but no alias flag is set before the table
            // conversion.
            commentObj = null;
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            tblExp.toANSISQL();
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        if ((colname.StartsWith("[") && colname.EndsWith("]")) || (colname.StartsWith("`") && colname.EndsWith("`")))
                        // Column name enclosed in [ ] or ` `
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                        if (!colname.StartsWith("\"") && colname.IndexOf(' ') != -1)
                            colname = "\"" + colname + "\"";
                        columnList[i] = colname;
                    }
                }
            }
        }

        /// <param name="q">
        /// </param>
        /// <summary>MySQL suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toMySQL(InsertQueryStatement q) {
            // optionalSpecifier is left as the source had it, possibly null, so INTO is neither
            // added nor removed.
            commentObj = null;
            tblExp.toMySQL();
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        // Only [ ] is unwrapped here. Backtick-quoted names are kept as written,
                        // and a name with a space is double-quoted only if it came from brackets.
                        if ((colname.StartsWith("[") && colname.EndsWith("]")))
                        // Column name enclosed in [ ]
                        {
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                            if (colname.IndexOf(' ') != -1)
                                colname = "\"" + colname + "\"";
                        }
                        columnList[i] = colname;
                    }
                }
            }


        }

        /// <param name="q">
        /// </param>
        /// <summary>Informix suports insert...select.
        /// Insert into <table_name> <Column_list> <sql string>
        /// </summary>
        public virtual void toInformix(InsertQueryStatement q) {
            // Only the table expression and INTO are converted. Column names pass through
            // unchanged.
            commentObj = null;
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            tblExp.toInformix();
        }

        /// <param name="q">
        /// </param>
        /// <summary>TimeTen suports insert...select.
        /// To convert input values(Date,Time,DateTime and Unicode) in datatype DATE,TIME,DATETIME and N string .
        /// </summary>
        public virtual void toTimesTen(InsertQueryStatement q) {
            commentObj = null;
            optionalSpecifier = new OptionalSpecifier();
            optionalSpecifier.Into = "INTO";
            tblExp.toTimesTen();
            ArrayList valuesList = new ArrayList();
            ValuesClause valuesClause = q.ValuesClause;
            ArrayList tableList = tblExp.TableClauseList;
            // Unlike toOracle, the table name is read without keyword quoting and is not written
            // back.
            string tableName = null;
            if ((tableList != null) && (tableList.Count > 0)) {
                object obj = tableList[0];
                if (obj is TableClause)
                    tableName = ((TableClause)obj).TableObject.TableName;
            }

            // Three pairs of lists. Each pair is filled by lower-cased name when an explicit
            // column list exists and by 1-based table position otherwise: date/time columns,
            // DATETIME columns (a subset of those), and national-character columns.
            ArrayList datePositionsList = new ArrayList();
            ArrayList dateColList = new ArrayList();
            ArrayList dateTimePositionsList = new ArrayList();
            ArrayList dateTimeColList = new ArrayList();
            ArrayList nPositionsList = new ArrayList();
            ArrayList nColList = new ArrayList();
            if (tableName != null) {
                ArrayList columnNamesList = (ArrayList)CastingUtil.getValueIgnoreCase(SwisSQLAPI.tableColumnListMetadata, tableName);
                Hashtable colDataTypesHT = (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tableName);
                if ((columnNamesList != null) && (colDataTypesHT != null)) {
                    for (int i = 0; i < columnNamesList.Count; i++) {
                        string currCol = (string)columnNamesList[i];
                        string currColDataType = (string)CastingUtil.getValueIgnoreCase(colDataTypesHT, currCol);
                        if (currColDataType != null) {
                            // A lower-cased type containing "date" or "time" (so "timestamp" too)
                            // makes a date column, and "datetime" also marks it for full date-time
                            // padding. The national-character tests are case-sensitive and run
                            // only for non-date types.
                            if (currColDataType.ToLower().IndexOf("date") != -1 || currColDataType.ToLower().IndexOf("time") != -1) {
                                if (columnList != null)
                                    dateColList.Add(currCol.ToLower());
                                else
                                    datePositionsList.Add(i + 1);
                                if (currColDataType.ToLower().IndexOf("datetime") != -1) {
                                    if (columnList != null)
                                        dateTimeColList.Add(currCol.ToLower());
                                    else
                                        dateTimePositionsList.Add(i + 1);
                                }
                            } else if (currColDataType.IndexOf("unichar") != -1 || currColDataType.IndexOf("univarchar") != -1 || currColDataType.IndexOf("nchar") != -1 || currColDataType.IndexOf("nvarchar") != -1) {
                                if (columnList != null)
                                    nColList.Add(currCol.ToLower());
                                else
                                    nPositionsList.Add(i + 1);
                            }
                        }
                    }
                }
            }

            // Names are unwrapped from [ ] or ` ` and double-quoted if they contain a space. Each
            // step writes its result back to the list.
            if (columnList != null) {
                for (int i = 0; i < columnList.Count; i++) {
                    if (columnList[i] is string) {
                        string colname = (string)columnList[i];
                        if ((colname.StartsWith("[") && colname.EndsWith("]")) || (colname.StartsWith("`") && colname.EndsWith("`"))) {
                            // Column name enclosed in [ ] or ` `
                            colname = colname.Substring(1, (colname.Length - 1) - 1);
                            columnList[i] = colname;
                        }

                        if (!colname.StartsWith("\"") && colname.IndexOf(' ') != -1) {
                            colname = "\"" + colname + "\"";
                            columnList[i] = colname;
                        }
                    }
                }
            }

            if (valuesClause != null) {
                valuesList = valuesClause.ValuesList;
            }

            if (valuesList != null) {
                //Variable to hold the current column position and where the current row starts
                int pos = 0, row = 0;
                // Any DEFAULT token aborts with a ConvertException. Rewrites already made to
                // earlier tokens stay in place.
                for (int i = 0; i < valuesList.Count; i++) {
                    //Thows an exception if the "DEFAULT" value exists in the Insert...Select statement
                    if (valuesList[i].ToString().Trim().ToLower().Equals("default"))
                        throw new ConvertException("\n DEFAULT values are not supported in TimesTen 5.1.21\n");
                    string str = valuesList[i].ToString().Trim();
                    // pos is the 1-based column ordinal within the current row, and row is the
                    // index of that row's "(", so i - row is the token's offset inside the row and
                    // is used to index columnList. For tokens ( '2020-01-31' , 'x' ), pos is 1 at
                    // offset 1 and 2 at offset 3, which match the names in columnList ( a , b ).
                    if (str.Equals("(")) {
                        row = i;
                        pos = 0;
                    }
                    if (!str.Equals(",") && !str.Equals("(") && !str.Equals(")"))
                        pos++;
                    // Only quoted literals are rewritten. A literal in a date column takes the
                    // date branch; any other goes to the national-character branch below.
                    if (str.StartsWith("'")) {
                        // Indexing columnList from the row's "(" assumes it has at least as many
                        // tokens as the row. A shorter list throws an index exception.
                        if (datePositionsList.Contains(pos) || (columnList != null && dateColList.Contains(columnList[i - row].ToString().Trim().ToLower()))) {
                            object selCol = valuesList[i];
                            if (selCol is SelectColumn) {
                                string dateFormat = SwisSQLUtils.getDateFormat(str, ISQLTranslator.TIMESTEN);
                                if (dateFormat != null) {
                                    if (dateFormat.Equals("YYYY-MM-DD") || dateFormat.Equals("HH24:MI:SS")) {
                                        //If Date value is given, then it is converted to the DATETIME format with '00:00:00' as Time
                                        //If Time value is given, DATETIME is selected as 1900-01-01
                                        if (dateTimePositionsList.Contains(pos) || (columnList != null && dateTimeColList.Contains(columnList[i - row].ToString().Trim().ToLower()))) {
                                            // In a DATETIME column, '2020-01-31' becomes
                                            // '2020-01-31 00:00:00' and '10:30:00' becomes
                                            // '1900-01-01 10:30:00'. In other date or time columns
                                            // these literals stay as written.
                                            if (dateFormat.Equals("YYYY-MM-DD"))
                                                str = str.Substring(0, str.Length - 1) + " 00:00:00'";
                                            else
                                                str = "'1900-01-01 " + str.Substring(1);
                                            ((SelectColumn)selCol).ColumnExpression[0] = str;
                                        }
                                        //If Date or Time then assigning null to dateFormat
                                        dateFormat = null;
                                    }
                                }
                                // A format starting with '1900 takes the value's place. A format
                                // equal to the literal itself sends the value to the
                                // digit-reformatting branch. Any other format is applied through
                                // TO_DATE(literal, format).
                                if (dateFormat != null) {
                                    //If input Datatype is 8,6 digit numeric 
                                    if (dateFormat.StartsWith("'1900"))
                                        ((SelectColumn)selCol).ColumnExpression[0] = dateFormat;
                                    //If input Datatype is 8 or 6 digit numeric
                                    else if (dateFormat.Equals(str)) {
                                        //Removing single quotes from the Numeric value
                                        str = str.Substring(1, (str.Length - 1) - 1);
                                        string date = "";
                                        int space = 0;
                                        //If the input value contains '00:00:00' Time format in it, then 
                                        //separating date-time and assigning them to date and time variables
                                        if ((space = str.IndexOf(" ")) != -1) {
                                            // The split is at the first space. The part before it
                                            // is reformatted, and the part after it, held in the
                                            // variable date, is appended back unchanged.
                                            date = str.Substring(space + 1);
                                            str = str.Substring(0, space);
                                        }
                                        int len = str.Length;
                                        //If the length of the string is 8 digit then changing the format to YYYY-MM-DD and assigning it to str variable
                                        if (len == 8) {
                                            str = str.Substring(0, 4) + "-" + str.Substring(4, 2) + "-" + str.Substring(6);
                                        }
                                        //If the length of the string is 6 digit then checking the digit(YY). If it is less than '50'
                                        //adding '20' to the start of '20' else adding '19'. Changing the format to YYYY-MM-DD and assigning it to str variable
                                        else if (len == 6) {
                                            // '20200131' becomes '2020-01-31' in the branch above,
                                            // while here '990131' becomes '1999-01-31' and
                                            // '200131' becomes '2020-01-31'. Int32.Parse throws a
                                            // FormatException if the first two characters are not
                                            // digits. Lengths other than 8 or 6 are kept as
                                            // written.
                                            string first2 = str.Substring(0, 2);
                                            int first2Digit = System.Int32.Parse(first2);
                                            if (first2Digit < 50)
                                                first2 = "20" + first2;
                                            else
                                                first2 = "19" + first2;
                                            str = first2 + "-" + str.Substring(2, 2) + "-" + str.Substring(4);
                                        }
                                        //If the input value contains '00:00:00' Time format then adding it to date value.
                                        //If the input value did not contain '00:00:00' Time format then adding ' 00:00:00' 
                                        //to date value if alias name or column name is in the DATETIME Datatype
                                        if (date.Equals("")) {
                                            if (dateTimePositionsList.Contains(pos) || (columnList != null && dateTimeColList.Contains(columnList[i - row].ToString().Trim().ToLower()))) {
                                                str += " 00:00:00";
                                            }
                                        } else
                                            str = str + " " + date;
                                        //Adding single quotes to the date value
                                        ((SelectColumn)selCol).ColumnExpression[0] = "'" + str + "'";
                                    }
                                    //For other Date values
                                    else {
                                        // Built the same way as in toOracle, except that the '1900
                                        // case was already handled above.
                                        FunctionCalls fc = new FunctionCalls();
                                        TableColumn tableColumn = new TableColumn();
                                        tableColumn.setColumnName("TO_DATE");
                                        ArrayList paramValuesArrList = new ArrayList(10);
                                        paramValuesArrList.Add(str);
                                        paramValuesArrList.Add(dateFormat);
                                        fc.FunctionName = tableColumn;
                                        fc.FunctionArguments = paramValuesArrList;
                                        ((SelectColumn)selCol).ColumnExpression[0] = fc;
                                    }
                                }
                            }
                        }
                        //Appending 'N' in from of the value of an Alias name or column name in NCHAR, NVARCHAR, UNICHAR, UNIVARCHAR Datatype
                        else if (nPositionsList.Contains(pos) || (columnList != null && nColList.Contains(columnList[i - row].ToString().Trim().ToLower()))) {
                            object selCol = valuesList[i];
                            if (selCol is SelectColumn) {
                                ArrayList selColExp = ((SelectColumn)selCol).ColumnExpression;
                                // Only a value made of one plain element is prefixed, so 'abc'
                                // becomes N'abc'. The else-if binds to the date test, so a date
                                // column never gets the prefix.
                                if (selColExp.Count == 1) {
                                    selColExp[0] = "N" + str;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders the keyword, comment, specifier, table and then each column token followed by a
        /// space. With specifier INTO, table T, columns ( a , b ) and beautyTabCount 0, the result
        /// is "INSERT INTO T \n\t\t( a , \n\t\tb ) ".
        /// </summary>
        public override string ToString() {
            StringBuilder buf = new StringBuilder();
            buf.Append(insert.ToUpper());
            buf.Append(" ");
            if (commentObj != null) {
                buf.Append(commentObj.ToString().Trim() + " ");
            }

            if (optionalSpecifier != null) {
                buf.Append(optionalSpecifier.ToString());
                buf.Append(" ");
            }
            if (tblExp != null) {
                // When a context is set, it is pushed to the table expression on every render.
                if (context != null)
                    tblExp.ObjectContext = context;
                buf.Append(tblExp.ToString());
                buf.Append(" ");
            }
            if (columnList != null) {
                int j = columnList.Count;
                // The column list is indented two tabs deeper than the current shared level, and
                // the counter is lowered again once the list is printed.
                SelectQueryStatement.beautyTabCount += 2;
                for (int i = 0; i < j; i++) {
                    // Non-string tokens leave currColumnName empty, so they never cause line
                    // breaks. A newline and tabs come before "(" and after ",".
                    string currColumnName = "";
                    if (columnList[i] is string)
                        currColumnName = ((string)columnList[i]);

                    if (currColumnName.Trim().Equals("(")) {
                        buf.Append("\n");
                        for (int k = 0; k < SelectQueryStatement.beautyTabCount; k++) {
                            buf.Append("\t");
                        }
                    }
                    // With a context, every token, separators included, is printed as its
                    // getEquivalent mapping instead of its own text.
                    if (context != null) {
                        string var = context.getEquivalent(columnList[i]).ToString();
                        buf.Append(var + " ");
                    } else
                        buf.Append(columnList[i] + " ");
                    if ((currColumnName.Equals(","))) {
                        buf.Append("\n");
                        for (int k = 0; k < SelectQueryStatement.beautyTabCount; k++) {
                            buf.Append("\t");
                        }
                    }
                }
                SelectQueryStatement.beautyTabCount -= 2;
            }

            return buf.ToString();
        }
    }
}
