/*
 * Holds the parts of a parsed SHOW statement: a SHOW marker, the word after SHOW (TABLES, FIELDS
 * or COLUMNS), an optional FROM table and an optional LIKE pattern. It rewrites them for each
 * target database. Each SQL builder reads the properties in a fixed order. The word after SHOW
 * picks the select columns and a catalog source. A FROM table then replaces that source with a
 * column catalog filtered by table name. A LIKE pattern is appended last to whatever WHERE exists.
 * MySQL gets a copied ShowStatement, and ANSI and TimesTen throw ConvertException. Each
 * toXxxString method renders its builder's result through ToString.
 */
namespace com.zenvatix.swissqlapi.sql.statement.misc{
	using System;
	using System.Text;
	using System.Collections;
	using com.zenvatix.swissqlapi.sql.statement;
	using com.zenvatix.swissqlapi.sql.statement.update;
	using com.zenvatix.swissqlapi.sql.statement.select;
	using com.zenvatix.swissqlapi.sql.statement.delete;
	using com.zenvatix.swissqlapi.sql.statement.create;
	using com.zenvatix.swissqlapi.sql.statement.alter;
	using com.zenvatix.swissqlapi.sql.statement.insert;
	using com.zenvatix.swissqlapi.sql.exception;

	/// <summary>
	/// ShowStatement Class which represents the SHOW statement
	/// </summary>

	public class ShowStatement : SwisSQLStatement
	{
        /// <summary>
        /// showStr, fromStr and likeStr act only as markers. The conversions and ToString test them
        /// for null and write their own keyword text, so what they store never reaches the output.
        /// </summary>
        private string showStr = null;
        private string selectColumnStr = null;
		private string fromStr = null;
        /// <summary>
        /// The table named after FROM. The conversions read its TableName as either a TableObject
        /// or a plain string.
        /// </summary>
        private FromTable fromTableItem = null;
        private string likeStr = null;
        /// <summary>
        /// Pattern text placed as-is on the right of a LIKE comparison. No quoting is added, so any
        /// quotes the target SQL needs have to be part of the stored text.
        /// </summary>
        private string likePattern = null;


        /// <summary>
        /// Only nullness matters here. A non-null value makes the SQL builders set the SELECT
        /// keyword, and makes ToString and toMySQLShow emit SHOW.
        /// </summary>
        virtual public string Show
        {
            get
            {
                return showStr;
            }

            set
            {
                showStr = value;

            }
        }


        /// <summary>
        /// The value is compared after ToUpper, so tables, Tables and TABLES all choose the table
        /// listing. ToString and toMySQLShow pass it through unchanged.
        /// </summary>
        virtual public string SelectColumn
        {
            get
            {
                return selectColumnStr;
            }

            set
            {
                this.selectColumnStr = value;
            }
        }

		/// <summary>
		/// A marker like Show. The FROM part is built only when both this and FromItem are
		/// non-null, so setting just one of them drops the table.
		/// </summary>
		virtual public string From
		{
			get
			{
				return fromStr;
			}

			set
			{
				fromStr = value;
			}
		}

		/// <summary>
		/// The SQL builders read this object's TableName. ToString renders the object itself, and
		/// toMySQLShow hands this same instance to its copy.
		/// </summary>
		virtual public FromTable FromItem
		{
			get
			{
                return fromTableItem;
			}

			set
			{
                fromTableItem = value;
			}
		}


        /// <summary>
        /// Another marker. The LIKE filter appears only when both Like and LikePattern are
        /// non-null.
        /// </summary>
        virtual public string Like
        {
            get
            {
                return likeStr;
            }

            set
            {
                likeStr = value;
            }
        }


        virtual public string LikePattern
        {
            get
            {
                return likePattern;
            }

            set
            {
                this.likePattern = value;
            }
        }


        /// <summary>
        /// Always reads as null and discards assignments, so no comment text travels with this
        /// statement.
        /// </summary>
        virtual public CommentClass CommentClass
        {
            get
            {
                return null;
            }

            set
            {
            }
        }


        /// <summary>
        /// Likewise always null; an assigned context is not kept.
        /// </summary>
        virtual public UserObjectContext ObjectContext
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ShowStatement()
        {
        }


        public virtual string toOracleString()
        {
            // Renders the tree built by toOracleShow. The other toXxxString methods below follow
            // the same pattern. toANSIString and toTimesTenString let the ConvertException from
            // their builders propagate to the caller.
            return toOracleShow().ToString();
        }

        public virtual string toMSSQLServerString()
        {

            return toMSSQLServerShow().ToString();
        }

        public virtual string toSybaseString()
        {

            return toSybaseShow().ToString();
        }

        public virtual string toDB2String()
        {

            return toDB2Show().ToString();
        }

        public virtual string toPostgreSQLString()
        {

            return toPostgreSQLShow().ToString();
        }

        public virtual string toMySQLString()
        {

            return toMySQLShow().ToString();
        }

        public virtual string toANSIString()
        {

            return toANSIShow().ToString();
        }

        public virtual string toInformixString()
        {

            return toInformixShow().ToString();
        }

        public virtual string toTimesTenString()
        {

            return toTimesTenShow().ToString();
        }

        public virtual string removeIndent(string formattedSqlString)
        {
            // Swaps each newline and tab for one space, so the length is kept: "a\n\tb" becomes "a
            // b" with two spaces. Carriage returns and runs of spaces are left as they are, and a
            // null argument throws NullReferenceException.
            formattedSqlString = formattedSqlString.Replace('\n', ' ');
            formattedSqlString = formattedSqlString.Replace('\t', ' ');
            return formattedSqlString;
        }

        public virtual SwisSQLStatement toOracleShow()
        {
            // Builds a query over Oracle's dictionary views. Trace for SHOW TABLES LIKE 'E%': the
            // select list becomes TABLE_NAME, the source is USER_TABLES and bTable is true. The
            // LIKE step then adds TABLE_NAME LIKE 'E%' as the only WHERE item.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();
            // Records whether the TABLES branch ran. The LIKE step uses it to filter the
            // table-name column instead of the column-name column.
            bool bTable = false;
           
            // SelectClause stays unset when Show is null, even though the select list is still
            // built below.
            if (Show != null)
                select.SelectClause = "SELECT";
            // Without a word after SHOW, no SelectStatement is attached to showSql at all.
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                ArrayList columnVector = new ArrayList(10);
                SelectColumn column = new SelectColumn();
                ArrayList columnExpression = new ArrayList(10);
                // Upper-casing both sides makes the match case-insensitive. A word other than
                // TABLES, FIELDS or COLUMNS matches neither branch, leaving the single select
                // column with an empty expression list.
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("TABLE_NAME");
                    bTable = true;
                    // This FROM USER_TABLES clause lasts only when no FROM table was given,
                    // because the FROM step below assigns a new FromClause.
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("USER_TABLES");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper()))
                {
                    // FIELDS and COLUMNS are treated alike: select every column, and leave the
                    // source to the FROM step.
                    columnExpression.Add("*");
                    bTable = false;
                }
                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            // Both the marker and the table object must be present. This step overwrites any
            // FromClause set above, so SHOW TABLES FROM emp selects TABLE_NAME from
            // USER_TAB_COLUMNS, filtered to that table.
            if (From != null && FromItem != null)
            {
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("USER_TAB_COLUMNS");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                column.setColumnName("TABLE_NAME");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                // FromTable.TableName is untyped. A TableObject contributes its own TableName and
                // a string is used directly. Any other type leaves wc2 without an expression.
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    // Upper-cased and wrapped in single quotes, so emp becomes 'EMP'. Oracle keeps
                    // unquoted identifiers in upper case in its dictionary.
                    exp.Add("'" + tableName.ToUpper() + "'");
                    wc2.ColumnExpression = exp;
                }
                else if (tmpTable is String)
                {
                    // Same quoting and upper-casing for a table given as a plain string.
                    exp.Add("'" + tmpTable.ToString().ToUpper() + "'");
                    wc2.ColumnExpression = exp;
                }
                // Produces the single condition TABLE_NAME = 'EMP'. This step sets no operator
                // list on the WhereExpression.
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                we.WhereItem = operatorVector2;
                showSql.WhereExpression = we;
            }
            // The LIKE filter is built last so it can join whatever WHERE the earlier steps
            // produced.
            if (Like != null && LikePattern != null)
            {
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                // bTable picks the name column of the view the TABLES branch chose. After FIELDS
                // or COLUMNS, the filter uses COLUMN_NAME.
                if (bTable)
                    col3.setColumnName("TABLE_NAME");
                else
                    col3.setColumnName("COLUMN_NAME");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                // LikePattern is added as raw text, so its quoting and wildcards reach the output
                // unchanged.
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "LIKE";
                System.Collections.ArrayList itemVector2 = new System.Collections.ArrayList(10);
                itemVector2.Add(wi2);
                // When a WHERE already exists, the LIKE item is appended to its item list. AND is
                // added only when that expression already carries an operator list; a null list
                // stays null.
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi2);
                }
                else
                {
                    // With no earlier WHERE, the LIKE item forms a new expression on its own.
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector2;
                    showSql.WhereExpression = we2;
                }
            }
            // Steps that did not run leave their parts of the query unset.
            return showSql;
        }

        public virtual SwisSQLStatement toMSSQLServerShow()
        {
            // Same three steps as toOracleShow, but over INFORMATION_SCHEMA.TABLES and
            // INFORMATION_SCHEMA.COLUMNS. The table name is quoted but not upper-cased, so emp
            // becomes 'emp'.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();
            bool bTable = false;
            

            if (Show != null)
                select.SelectClause = "SELECT";
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                ArrayList columnVector = new ArrayList(10);
                SelectColumn column = new SelectColumn();
                ArrayList columnExpression = new ArrayList(10);
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("TABLE_NAME");
                    bTable = true;
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("INFORMATION_SCHEMA.TABLES");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || (selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper())))
                {
                    columnExpression.Add("*");
                    bTable = false;
                }

                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            if (From != null && FromItem != null)
            {
                // As in the Oracle builder, this replaces any source the TABLES branch set.
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("INFORMATION_SCHEMA.COLUMNS");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                column.setColumnName("TABLE_NAME");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    // Case is kept here, unlike in the Oracle and DB2 builders.
                    exp.Add("'" + tableName + "'");
                    wc2.ColumnExpression = exp;
                }
                else if (tmpTable is String)
                {
                    exp.Add("'" + tmpTable.ToString() + "'");
                    wc2.ColumnExpression = exp;
                }
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                we.WhereItem = operatorVector2;
                showSql.WhereExpression = we;
            }
            if (Like != null && LikePattern != null)
            {
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                if (bTable)
                    col3.setColumnName("TABLE_NAME");
                else
                    col3.setColumnName("COLUMN_NAME");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "LIKE";
                System.Collections.ArrayList itemVector2 = new System.Collections.ArrayList(10);
                itemVector2.Add(wi2);
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi2);
                }
                else
                {
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector2;
                    showSql.WhereExpression = we2;
                }
            }
            return showSql;
        }

        public virtual SwisSQLStatement toSybaseShow()
        {
            // Uses the sysobjects and syscolumns system tables. SHOW TABLES selects name from
            // sysobjects where type = 'U'. SHOW COLUMNS FROM emp selects syscolumns.* from
            // syscolumns and sysobjects, joined on id, with sysobjects.name = 'emp'.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();
            bool bTable = false;
           

            if (Show != null)
                select.SelectClause = "SELECT";
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                ArrayList columnVector = new ArrayList(10);
                SelectColumn column = new SelectColumn();
                ArrayList columnExpression = new ArrayList(10);
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("name");
                    bTable = true;
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("sysobjects");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                    // This type filter stays in the WHERE only while no FROM table is given,
                    // because the FROM step replaces the whole WhereExpression.
                    WhereExpression we2 = new WhereExpression();
                    ArrayList whereItemVector2 = new ArrayList(10);
                    WhereItem wi2 = new WhereItem();
                    WhereColumn wc5 = new WhereColumn();
                    ArrayList columnExp = new ArrayList(10);
                    TableColumn col4 = new TableColumn();
                    col4.setColumnName("type");
                    columnExp.Add(col4);
                    wc5.ColumnExpression = columnExp;
                    WhereColumn wc6 = new WhereColumn();
                    ArrayList exp2 = new ArrayList(10);
                    exp2.Add("'U'");
                    wc6.ColumnExpression = exp2;
                    wi2.LeftWhereExp = wc5;
                    wi2.RightWhereExp = wc6;
                    wi2.Operator = "=";
                    ArrayList operatorVector = new ArrayList(10);
                    operatorVector.Add(wi2);
                    we2.WhereItem = operatorVector;
                    showSql.WhereExpression = we2;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || (selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper())))
                {
                    // Qualified with syscolumns because the FROM step lists two tables.
                    columnExpression.Add("syscolumns.*");
                    bTable = false;
                }

                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            if (From != null && FromItem != null)
            {
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("syscolumns");
                fromTable.Add("sysobjects");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                column.setColumnName("syscolumns.id");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                // Added as plain text rather than a TableColumn, which yields the join condition
                // syscolumns.id = sysobjects.id.
                exp.Add("sysobjects.id");
                wc2.ColumnExpression = exp;
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                col3.setColumnName("sysobjects.name");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    exp4.Add("'" + tableName + "'");
                    wc4.ColumnExpression = exp4;
                }
                else if (tmpTable is String)
                {
                    exp4.Add("'" + tmpTable.ToString() + "'");
                    wc4.ColumnExpression = exp4;
                }
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                operatorVector2.Add(wi2);
                we.WhereItem = operatorVector2;
                // Two WHERE items joined by one AND. Because the list is set here, the LIKE step
                // can add a second AND. Trace for SHOW COLUMNS FROM emp LIKE 'a%': the items are
                // the id join, sysobjects.name = 'emp' and syscolumns.name LIKE 'a%', with
                // operators AND, AND.
                ArrayList oper = new ArrayList(10);
                oper.Add("AND");
                we.Operator = oper;
                showSql.WhereExpression = we;
            }
            if (Like != null && LikePattern != null)
            {
                WhereItem wi3 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                // For the table listing, name refers to sysobjects, the source that branch sets.
                // Column listings filter on syscolumns.name instead.
                if (bTable)
                    col3.setColumnName("name");
                else
                    col3.setColumnName("syscolumns.name");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi3.LeftWhereExp = wc3;
                wi3.RightWhereExp = wc4;
                wi3.Operator = "LIKE";
                System.Collections.ArrayList itemVector3 = new System.Collections.ArrayList(10);
                itemVector3.Add(wi3);
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi3);
                }
                else
                {
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector3;
                    showSql.WhereExpression = we2;
                }
            }

            return showSql;
        }


        public virtual SwisSQLStatement toDB2Show()
        {
            // Mirrors toOracleShow over SYSCAT.TABLES and SYSCAT.COLUMNS, using TABNAME for table
            // names. The table name is upper-cased before quoting, so emp becomes 'EMP'.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();
            bool bTable = false;
            
            if (Show != null)
                select.SelectClause = "SELECT";
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                System.Collections.ArrayList columnVector = new System.Collections.ArrayList(10);
                SelectColumn column = new SelectColumn();
                System.Collections.ArrayList columnExpression = new System.Collections.ArrayList(10);
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("TABNAME");
                    bTable = true;
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("SYSCAT.TABLES");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || (selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper())))
                {
                    columnExpression.Add("*");
                    bTable = false;
                }

                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            if (From != null && FromItem != null)
            {
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("SYSCAT.COLUMNS");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                // Filters SYSCAT.COLUMNS by TABNAME, the same column name the table listing
                // selects.
                column.setColumnName("TABNAME");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    exp.Add("'" + tableName.ToUpper() + "'");
                    wc2.ColumnExpression = exp;
                }
                else if (tmpTable is String)
                {
                    exp.Add("'" + tmpTable.ToString().ToUpper() + "'");
                    wc2.ColumnExpression = exp;
                }
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                we.WhereItem = operatorVector2;
                showSql.WhereExpression = we;
            }
            if (Like != null && LikePattern != null)
            {
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                // After TABLES the pattern filters TABNAME; after FIELDS or COLUMNS it filters
                // COLNAME.
                if (bTable)
                    col3.setColumnName("TABNAME");
                else
                    col3.setColumnName("COLNAME");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "LIKE";
                System.Collections.ArrayList itemVector2 = new System.Collections.ArrayList(10);
                itemVector2.Add(wi2);
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi2);
                }
                else
                {
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector2;
                    showSql.WhereExpression = we2;
                }
            }

            return showSql;
        }

        public virtual SwisSQLStatement toPostgreSQLShow()
        {
            // Works like the SQL Server builder over INFORMATION_SCHEMA, but SHOW TABLES also
            // restricts rows to TABLE_SCHEMA = 'public'. The table name is quoted without changing
            // case.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();
            bool bTable = false;

            if (Show != null)
                select.SelectClause = "SELECT";
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                ArrayList columnVector = new ArrayList(10);
                SelectColumn column = new SelectColumn();
                ArrayList columnExpression = new ArrayList(10);
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("TABLE_NAME");
                    bTable = true;
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("INFORMATION_SCHEMA.TABLES");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                    // This schema filter is replaced along with the source if a FROM table
                    // follows. Column listings therefore carry only the TABLE_NAME condition.
                    WhereExpression we2 = new WhereExpression();
                    ArrayList whereItemVector2 = new ArrayList(10);
                    WhereItem wi2 = new WhereItem();
                    WhereColumn wc5 = new WhereColumn();
                    ArrayList columnExp = new ArrayList(10);
                    TableColumn col4 = new TableColumn();
                    col4.setColumnName("TABLE_SCHEMA");
                    columnExp.Add(col4);
                    wc5.ColumnExpression = columnExp;
                    WhereColumn wc6 = new WhereColumn();
                    ArrayList exp2 = new ArrayList(10);
                    exp2.Add("'public'");
                    wc6.ColumnExpression = exp2;
                    wi2.LeftWhereExp = wc5;
                    wi2.RightWhereExp = wc6;
                    wi2.Operator = "=";
                    ArrayList operatorVector = new ArrayList(10);
                    operatorVector.Add(wi2);
                    we2.WhereItem = operatorVector;
                    showSql.WhereExpression = we2;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || (selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper())))
                {
                    columnExpression.Add("*");
                    bTable = false;
                }

                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            if (From != null && FromItem != null)
            {
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("INFORMATION_SCHEMA.COLUMNS");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                column.setColumnName("TABLE_NAME");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    exp.Add("'" + tableName + "'");
                    wc2.ColumnExpression = exp;
                }
                else if (tmpTable is String)
                {
                    exp.Add("'" + tmpTable.ToString() + "'");
                    wc2.ColumnExpression = exp;
                }
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                we.WhereItem = operatorVector2;
                showSql.WhereExpression = we;
            }
            if (Like != null && LikePattern != null)
            {
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                if (bTable)
                    col3.setColumnName("TABLE_NAME");
                else
                    col3.setColumnName("COLUMN_NAME");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "LIKE";
                System.Collections.ArrayList itemVector2 = new System.Collections.ArrayList(10);
                itemVector2.Add(wi2);
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi2);
                }
                else
                {
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector2;
                    showSql.WhereExpression = we2;
                }
            }
            return showSql;
        }

        public virtual SwisSQLStatement toMySQLShow()
        {
            // Returns a new ShowStatement rather than a SELECT. The copy takes the word after SHOW
            // and the LIKE pattern, and its markers are reset to the literal keywords. It
            // therefore renders through ToString much like the source, e.g. SHOW TABLES LIKE 'a%'
            // followed by a space.
            ShowStatement showSql = new ShowStatement();
            if (Show != null)
                showSql.Show ="SHOW";
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                showSql.SelectColumn = str;
            }
            if (From != null && FromItem != null)
            {
                showSql.From = "FROM";
                // The reference is shared, so later changes to this FromItem show up in both
                // statements.
                showSql.FromItem = FromItem;
            }
            if (Like != null && LikePattern != null)
            {
                showSql.Like = "LIKE";
                showSql.LikePattern = LikePattern;
            }

            return showSql; 
        }

        public virtual SwisSQLStatement toANSIShow()
        {
            // No ANSI form is produced; callers get a ConvertException, including through
            // toANSIString.
            throw new ConvertException("Show statement yet to be supported");
        }

        public virtual SwisSQLStatement toInformixShow()
        {
            // Works over systables and syscolumns. SHOW TABLES selects tabname from systables
            // where tabid > 99. A FROM table instead lists syscolumns.* joined to systables on
            // tabid, with systables.tabname equal to the quoted name in its original case.
            SelectQueryStatement showSql = new SelectQueryStatement();
            SelectStatement select = new SelectStatement();

            bool bTable = false;
           
            if (Show != null)
                select.SelectClause = "SELECT";
            if (SelectColumn != null)
            {
                string str = SelectColumn;
                ArrayList columnVector = new ArrayList(10);
                SelectColumn column = new SelectColumn();
                ArrayList columnExpression = new ArrayList(10);
                if (selectColumnStr.ToUpper().Equals("TABLES".ToUpper()))
                {
                    columnExpression.Add("tabname");
                    bTable = true;
                    FromClause fc = new FromClause();
                    fc.setFromClause("FROM");
                    ArrayList fromTable = new ArrayList(10);
                    fromTable.Add("systables");
                    fc.FromItemList = fromTable;
                    showSql.FromClause = fc;
                    WhereExpression we2 = new WhereExpression();
                    ArrayList whereItemVector2 = new ArrayList(10);
                    WhereItem wi2 = new WhereItem();
                    WhereColumn wc5 = new WhereColumn();
                    ArrayList columnExp = new ArrayList(10);
                    TableColumn col4 = new TableColumn();
                    col4.setColumnName("tabid");
                    columnExp.Add(col4);
                    wc5.ColumnExpression = columnExp;
                    WhereColumn wc6 = new WhereColumn();
                    ArrayList exp2 = new ArrayList(10);
                    exp2.Add("99");
                    wc6.ColumnExpression = exp2;
                    wi2.LeftWhereExp = wc5;
                    wi2.RightWhereExp = wc6;
                    // Keeps only rows whose tabid exceeds 99. As with the other TABLES filters,
                    // this WHERE is discarded if a FROM step follows.
                    wi2.Operator = ">";
                    ArrayList operatorVector = new ArrayList(10);
                    operatorVector.Add(wi2);
                    we2.WhereItem = operatorVector;
                    showSql.WhereExpression = we2;
                }
                else if (selectColumnStr.ToUpper().Equals("FIELDS".ToUpper()) || (selectColumnStr.ToUpper().Equals("COLUMNS".ToUpper())))
                {
                    columnExpression.Add("syscolumns.*");
                    bTable = false;
                }
                column.ColumnExpression = columnExpression;
                columnVector.Add(column);
                select.setSelectItemList(columnVector);
                showSql.SelectStatement = select;
            }
            if (From != null && FromItem != null)
            {
                FromClause fc = new FromClause();
                fc.setFromClause("FROM");
                ArrayList fromTable = new ArrayList(10);
                fromTable.Add("syscolumns");
                fromTable.Add("systables");
                fc.FromItemList = fromTable;
                showSql.FromClause = fc;
                WhereExpression we = new WhereExpression();
                ArrayList whereItemVector = new ArrayList(10);
                WhereItem wi1 = new WhereItem();
                WhereColumn wc1 = new WhereColumn();
                ArrayList columnExpression = new ArrayList(10);
                TableColumn column = new TableColumn();
                column.setColumnName("systables.tabid");
                columnExpression.Add(column);
                wc1.ColumnExpression = columnExpression;
                WhereColumn wc2 = new WhereColumn();
                ArrayList exp = new ArrayList(10);
                // Plain text on the right gives systables.tabid = syscolumns.tabid.
                exp.Add("syscolumns.tabid");
                wc2.ColumnExpression = exp;
                wi1.LeftWhereExp = wc1;
                wi1.RightWhereExp = wc2;
                wi1.Operator = "=";
                WhereItem wi2 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                col3.setColumnName("systables.tabname");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                FromTable fromtable = FromItem;
                Object tmpTable = fromtable.TableName;
                if (tmpTable is TableObject)
                {
                    TableObject TableObject = (TableObject)tmpTable;
                    String tableName = TableObject.TableName;
                    exp4.Add("'" + tableName + "'");
                    wc4.ColumnExpression = exp4;
                }
                else if (tmpTable is String)
                {
                    exp4.Add("'" + tmpTable.ToString() + "'");
                    wc4.ColumnExpression = exp4;
                }
                wi2.LeftWhereExp = wc3;
                wi2.RightWhereExp = wc4;
                wi2.Operator = "=";
                ArrayList operatorVector2 = new ArrayList(10);
                operatorVector2.Add(wi1);
                operatorVector2.Add(wi2);
                we.WhereItem = operatorVector2;
                // The AND list set here lets the LIKE step add a second AND. The result is three
                // items with two operators, as in toSybaseShow.
                ArrayList oper = new ArrayList(10);
                oper.Add("AND");
                we.Operator = oper;
                showSql.WhereExpression = we;
            }
            if (Like != null && LikePattern != null)
            {
                WhereItem wi3 = new WhereItem();
                WhereColumn wc3 = new WhereColumn();
                ArrayList exp3 = new ArrayList(10);
                TableColumn col3 = new TableColumn();
                // Uses unqualified tabname for table listings and syscolumns.colname for column
                // listings.
                if (bTable)
                    col3.setColumnName("tabname");
                else
                    col3.setColumnName("syscolumns.colname");
                exp3.Add(col3);
                wc3.ColumnExpression = exp3;
                WhereColumn wc4 = new WhereColumn();
                ArrayList exp4 = new ArrayList(10);
                exp4.Add(LikePattern);
                wc4.ColumnExpression = exp4;
                wi3.LeftWhereExp = wc3;
                wi3.RightWhereExp = wc4;
                wi3.Operator = "LIKE";
                System.Collections.ArrayList itemVector3 = new System.Collections.ArrayList(10);
                itemVector3.Add(wi3);
                // An existing WHERE gains the LIKE item. After the FROM step, its operators become
                // AND, AND.
                if (showSql.WhereExpression != null)
                {
                    if (showSql.WhereExpression.Operator != null)
                        showSql.WhereExpression.Operator.Add("AND");
                    showSql.WhereExpression.WhereItem.Add(wi3);
                }
                else
                {
                    WhereExpression we2 = new WhereExpression();
                    we2.WhereItem = itemVector3;
                    showSql.WhereExpression = we2;
                }
            }

            return showSql;
        }

        public virtual SwisSQLStatement toTimesTenShow()
        {
            // TimesTen has no conversion; the exception propagates through toTimesTenString.
            throw new ConvertException("Show statement yet to be supported");
        }


        public override string ToString()
        {
            // Rebuilds SHOW text from the stored parts, each followed by one space, so the result
            // ends with a space. Example: with Show and From set, SelectColumn COLUMNS, FromItem
            // rendering as emp and no LIKE, it returns SHOW COLUMNS FROM emp plus a trailing
            // space.
            StringBuilder showSql = new StringBuilder();
            if (Show != null)
                showSql.Append("SHOW ");
            if (SelectColumn != null)
            {
                String str = SelectColumn;
                showSql.Append(str + " ");
            }
            if (From != null && FromItem != null)
            {
                showSql.Append("FROM ");
                // Relies on FromTable.ToString for the table text.
                showSql.Append(FromItem.ToString()+" ");
            }
            if (Like != null && LikePattern != null)
            {
                showSql.Append("LIKE ");
                // The pattern is appended unchanged, just as the SQL builders pass it through.
                showSql.Append(LikePattern + " ");
            }
            return showSql.ToString();
        }
    }
}
