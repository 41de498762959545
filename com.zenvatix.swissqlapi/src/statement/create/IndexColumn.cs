/*
 * Represents one column entry of an index definition: a SelectColumn, an optional sort-order word,
 * and an optional UserObjectContext that is handed to the column when it is printed. Each toX
 * method starts from copyObjectvalues and converts the column through the matching SelectColumn
 * toXSelect call. Some targets then apply extra rules for names such as date and user, or for long
 * quoted names, before the copy is returned. The ANSI, DB2, Informix, MySQL and PostgreSQL forms
 * drop the sort order, while the SQL Server, Sybase, Oracle and TimesTen forms keep it. ToString
 * then joins the column and the sort order.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
    public class IndexColumn
    {
        /// <summary>
        /// Write-only; the context is read back only by ToString and copyObjectvalues.
        /// </summary>
        public virtual UserObjectContext ObjectContext
        {
            set
            {
                context = value;
            }
        }
        private UserObjectContext context = null;

        private SelectColumn selectColumn;
        private string ascOrDesc;

        public virtual SelectColumn IndexColumnName
        {
            get
            {
                return selectColumn;
            }
            set
            {
                selectColumn = value;
            }
        }
        public virtual string AscOrDesc
        {
            get
            {
                return ascOrDesc;
            }
            set
            {
                ascOrDesc = value;
            }
        }

        public IndexColumn()
        {
        }

        /// <summary>
        /// The converted column replaces the reference on the copy only, so the source IndexColumn
        /// still holds its unconverted SelectColumn. A null column is passed through as null.
        /// </summary>
        public virtual IndexColumn toANSI()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toANSISelect(null, null);
                ic.IndexColumnName = ssl;
            }
            // With the sort order cleared, ToString emits only the column: a column rendered as
            // name gives 'name ' rather than 'name DESC '.
            ic.AscOrDesc = null;
            return ic;
        }

        public virtual IndexColumn toDB2()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toDB2Select(null, null);
                ic.IndexColumnName = ssl;
            }
            ic.AscOrDesc = null;
            return ic;
        }

        public virtual IndexColumn toInformix()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toInformixSelect(null, null);
                ic.IndexColumnName = ssl;
            }
            ic.AscOrDesc = null;
            return ic;
        }

        public virtual IndexColumn toMSSQLServer()
        {
            IndexColumn ic = copyObjectvalues();
            // The test is on the whole rendered entry, column plus sort order, trimmed and
            // upper-cased. So date alone keeps its column unconverted, while 'date ASC' fails both
            // checks and goes through toMSSQLServerSelect.
            if (ic.IndexColumnName != null)
                if (ic.ToString().Trim().ToUpper().Equals("date".ToUpper()))
                    ic.IndexColumnName = ic.IndexColumnName;
                else if (ic.ToString().Trim().ToUpper().Equals("user".ToUpper()))
                {
                    // A column named user is replaced by a fresh SelectColumn whose only
                    // expression item is the bracketed text [user]. Nothing else from the original
                    // column is carried over.
                    SelectColumn selectCol = new SelectColumn();
                    ArrayList columnArr = new ArrayList(10);
                    columnArr.Add("[user]");
                    selectCol.ColumnExpression = columnArr;
                    ic.IndexColumnName = selectCol;
                }
                else
                {
                    SelectColumn sl = ic.IndexColumnName;
                    SelectColumn ssl = sl.toMSSQLServerSelect(null, null);
                    ic.IndexColumnName = ssl;
                }
            if (ic.AscOrDesc != null)
            {
                String ad = ic.AscOrDesc;
                ic.AscOrDesc = ad;

            }
            return ic;
        }

        public virtual IndexColumn toSybase()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toSybaseSelect(null, null);
                ic.IndexColumnName = ssl;
            }
            if (ic.AscOrDesc != null)
            {
                String ad = ic.AscOrDesc;
                ic.AscOrDesc = ad;
            }
            return ic;
        }

        public virtual IndexColumn toMySQL()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                ArrayList coll = sl.ColumnExpression;
                bool isColumnNameDate = false;
                if ((coll != null))
                {
                    int collSize = coll.Count;
                    for (int j = 0; j < collSize; j++)
                    {
                        Object o = coll[j];
                        // Any TableColumn whose name is DATE in any case is back-quoted, so date
                        // becomes `date`. The loop keeps scanning, so several such entries all get
                        // quoted.
                        if (o is com.zenvatix.swissqlapi.sql.statement.select.TableColumn)
                        {
                            com.zenvatix.swissqlapi.sql.statement.select.TableColumn tcol = (com.zenvatix.swissqlapi.sql.statement.select.TableColumn)o;
                            String columnName = tcol.getColumnName();
                            if (columnName != null && columnName.Trim().ToUpper().Equals("DATE".ToUpper()))
                            {
                                isColumnNameDate = true;
                                columnName = "`" + columnName + "`";
                                tcol.setColumnName(columnName);
                            }
                        }
                    }
                }
                // Once a DATE column has been quoted, toMySQLSelect is skipped and the original
                // SelectColumn, with its quoted name, is kept.
                if (!isColumnNameDate)
                {
                    SelectColumn ssl = sl.toMySQLSelect(null, null);
                    ic.IndexColumnName = ssl;
                }
            }
            ic.AscOrDesc = null;
            return ic;
        }

        public virtual IndexColumn toOracle()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toOracleSelect(null, null);
                ArrayList coll = ssl.ColumnExpression;

                // Expects toOracleSelect to return a non-null expression list. Each unqualified
                // TableColumn must also have a non-null name, since StartsWith is called on it.
                for (int i = 0; i < coll.Count; i++)
                {
                    Object o = coll[i];
                    if (o is com.zenvatix.swissqlapi.sql.statement.select.TableColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.select.TableColumn tcol = (com.zenvatix.swissqlapi.sql.statement.select.TableColumn)o;
                        String tableName = tcol.getTableName();
                        String columnName = tcol.getColumnName();
                        // Only unqualified names wrapped in double quotes are checked. The quotes
                        // are stripped, and if more than 30 characters remain, the first 30 are
                        // re-quoted, so a quoted 35-character name shrinks to 30 characters plus
                        // quotes. Names of 30 or fewer characters are left as they were, quotes
                        // included.
                        if (tableName == null && columnName.StartsWith("\"") && columnName.EndsWith("\""))
                        {
                            columnName = columnName.Substring(1, (columnName.Length - 1) - 1);
                            if (columnName.Length > 30)
                            {
                                columnName = "\"" + columnName.Substring(0, 30) + "\"";
                                tcol.setColumnName(columnName);
                            }
                        }
                    }
                }
                ic.IndexColumnName = ssl;
            }
            if (ic.AscOrDesc != null)
            {
                String ad = ic.AscOrDesc;
                ic.AscOrDesc = ad;
            }
            return ic;
        }

        public virtual IndexColumn toPostgreSQL()
        {
            IndexColumn ic = copyObjectvalues();
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
                SelectColumn ssl = sl.toPostgreSQLSelect(null, null);
                ic.IndexColumnName = ssl;
            }
            ic.AscOrDesc = null;
            return ic;
        }

        public virtual IndexColumn toTimesTen()
        {
            IndexColumn ic = copyObjectvalues();
            // The expression list is read before any null test, so this needs a non-null column
            // with at least one expression item. Two or more items, or a function call as the
            // single item, raise ConvertException; otherwise the copy is returned without
            // conversion.
            ArrayList coll = ic.IndexColumnName.ColumnExpression;
            if (coll.Count > 1)
                throw new ConvertException("\n\nIndex creation on 'Column Expressions' is not supported in TimesTen 5.1.21\n");
            else
                if (coll[0] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
                throw new ConvertException("\n\nIndex creation on 'Function Calls' is not supported in TimesTen 5.1.21\n");
            if (ic.IndexColumnName != null)
            {
                SelectColumn sl = ic.IndexColumnName;
            }
            if (ic.AscOrDesc != null)
            {
                String ad = ic.AscOrDesc;
                ic.AscOrDesc = ad;
            }
            return ic;
        }


        public override String ToString()
        {
            StringBuilder str = new StringBuilder();
            if (selectColumn != null)
            {
                // Printing has a side effect: the stored context is pushed into the SelectColumn
                // before it renders. Each present part is followed by a space, and the sort order
                // is upper-cased.
                selectColumn.ObjectContext = context;
                str.Append(selectColumn + " ");
            }
            if (ascOrDesc != null)
                str.Append(ascOrDesc.ToUpper() + " ");
            return str.ToString();
        }

        /// <summary>
        /// Shallow copy: the new entry refers to the same SelectColumn and context objects as this
        /// one, while its sort-order string is independent.
        /// </summary>
        public virtual IndexColumn copyObjectvalues()
        {
            IndexColumn indexCol = new IndexColumn();
            indexCol.IndexColumnName = selectColumn;
            indexCol.AscOrDesc = ascOrDesc;
            indexCol.ObjectContext = context;
            return indexCol;
        }
    }
}
