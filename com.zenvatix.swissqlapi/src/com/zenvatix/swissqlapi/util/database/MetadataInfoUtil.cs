/*
 * Finds a column's datatype or owning table by looking names up in shared static metadata:
 * SwisSQLAPI.dataTypesFromMetaDataHT maps a table name to a table that maps column names to
 * datatype strings, and tempTableMetadata is consulted for column presence. Candidate table names
 * come from the parsed statement: SELECT FROM items, UPDATE and DELETE table clauses and FROM
 * lists, or the column's own table. Schema qualifiers and a surrounding quote, bracket or backtick
 * are removed before the case-insensitive lookups through CastingUtil.getValueIgnoreCase.
 * Candidates are tried in list order and the first hit wins; null means nothing matched.
 * getTargetDataTypeForColumn uses a separate target-type table and a variable mapping instead.
 */
using System;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.statement.update;
using com.zenvatix.swissqlapi.sql.statement.delete;
using com.zenvatix.swissqlapi.util.misc;

namespace com.zenvatix.swissqlapi.util.database
{
    public class MetadataInfoUtil
    {

        /// <summary>
        /// This is shared static state for all callers. getFromTable1 reads it only to test whether
        /// a column key exists under a table, as a second chance after the datatype metadata.
        /// </summary>
        public static Hashtable tempTableMetadata = new Hashtable();

        /// <summary>
        /// returns the datatype of the particular column.
        /// </summary>
        public static String getDatatypeName(SwisSQLStatement fromSWS, TableColumn tableColumnObj)
        {
            // oldFromTables starts empty and is replaced by the SELECT FROM list. For other
            // statement kinds it stays empty, and candidates go into fromTableList instead.
            ArrayList oldFromTables = new ArrayList(10);
            ArrayList fromTableList = new ArrayList(10);
            if (fromSWS != null)
            {
                if (fromSWS is SelectQueryStatement)
                {
                    SelectQueryStatement interSql = (SelectQueryStatement)fromSWS;
                    if (interSql.FromClause != null) oldFromTables = interSql.FromClause.FromItemList;
                }
                else if (fromSWS is UpdateQueryStatement)
                {
                    // For UPDATE, only the target table names from the table clauses become
                    // candidates, without qualifier stripping. The UPDATE FROM clause is not
                    // consulted here.
                    UpdateQueryStatement interSql = (UpdateQueryStatement)fromSWS;
                    TableExpression tblExpr = interSql.TableExpression;
                    if (tblExpr != null)
                    {
                        ArrayList tblLst = tblExpr.TableClauseList;
                        if (tblLst != null)
                        {
                            for (int p = 0; p < tblLst.Count; p++)
                            {

                                Object tblCls = tblLst[p];
                                if (tblCls is TableClause)
                                {
                                    TableClause tblClse = (TableClause)tblCls;
                                    TableObject tblObjs = tblClse.TableObject;
                                    String updTab = tblObjs.TableName;
                                    fromTableList.Add(updTab);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Other statement kinds, and the case of no statement, fall back to the table
                    // name recorded on the column itself.
                    if (tableColumnObj.getTableName() != null) fromTableList.Add(tableColumnObj.getTableName().ToString());
                }

            }
            else
            {
                if (tableColumnObj.getTableName() != null) fromTableList.Add(tableColumnObj.getTableName().ToString());
            }


            IEnumerator fromTables = null;
            if (oldFromTables != null) fromTables = oldFromTables.GetEnumerator();
            if (fromTables != null)
            {
                while (fromTables.MoveNext())
                {
                    Object obj = fromTables.Current;
                    String fromTable = null;
                    //Added for Handling just table names
                    if (obj is FromTable && ((FromTable)obj).TableName != null)
                        fromTable = ((FromTable)obj).TableName.ToString();
                    if (fromTable != null && fromTable.Trim().Length > 0)
                    {
                        // The schema qualifier is removed. Example: "hr.emp" becomes "emp".
                        int index = fromTable.LastIndexOf(".");
                        if (index != -1)
                            fromTable = fromTable.Substring(index + 1, fromTable.Length - (index + 1));
                        fromTableList.Add(fromTable);
                    }
                }
            }


            try
            {
                String columnName = null;
                // The column qualifier is removed. Example: "e.salary" becomes "salary", and
                // "[salary]" becomes "salary". A blank column name leaves columnName null.
                String col = tableColumnObj.getColumnName();
                if (col.Trim().Length > 0)
                {
                    int index = col.LastIndexOf(".");
                    if (index != -1)
                        columnName = col.Substring(index + 1, col.Length - (index + 1));
                    else
                        columnName = col;
                    if (columnName.StartsWith("\"") || columnName.StartsWith("[") || columnName.StartsWith("`"))
                        if (columnName.Length > 2) columnName = columnName.Substring(1, columnName.Length - 1 - 1);
                }


                // The column's own table is tried first, before any FROM candidate. It has its
                // quote characters stripped but not its qualifier.
                String tableName = tableColumnObj.getTableName();
                if (tableName != null)
                {
                    if (tableName.StartsWith("\"") || tableName.StartsWith("[") || tableName.StartsWith("`"))
                        if (tableName.Length > 2) tableName = tableName.Substring(1, tableName.Length - 1 - 1);
                    Hashtable colDatatypeHT =
                        (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tableName);
                    if (colDatatypeHT != null)
                    {
                        String colDatatype = (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, columnName);
                        if (colDatatype != null)
                            return colDatatype;
                    }
                }
                IEnumerator ite = fromTableList.GetEnumerator();
                if (ite != null)
                {
                    while (ite.MoveNext())
                    {
                        Object element = ite.Current;
                        // Candidates are trimmed and upper-cased, and then have a single
                        // surrounding quote pair removed. Example: "[Emp]" becomes "EMP".
                        String tabName = element.ToString().Trim().ToUpper();
                        if (tabName.StartsWith("\"") || tabName.StartsWith("[") || tabName.StartsWith("`"))
                            if (tabName.Length > 2) tabName = tabName.Substring(1, tabName.Length - 1 - 1);
                        Hashtable colDatatypeHT =
                            (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tabName);
                        if (colDatatypeHT != null)
                        {
                            String colDatatype = (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, columnName);
                            if (colDatatype != null) return colDatatype;
                        }
                    }
                }
                // This last resort runs only with no statement and scans every known table. The
                // first table holding the column wins, in Hashtable key order.
                if (fromSWS == null)
                {
                    IEnumerator allTablesIte = SwisSQLAPI.dataTypesFromMetaDataHT.Keys.GetEnumerator();
                    if (allTablesIte != null)
                    {
                        while (allTablesIte.MoveNext())
                        {
                            String tableStr = allTablesIte.Current.ToString();
                            Hashtable columnMetaData = (Hashtable)CastingUtil.getValueIgnoreCase(
                                SwisSQLAPI.dataTypesFromMetaDataHT, tableStr);
                            if (columnMetaData != null)
                            {
                                String colDatatype = (String)CastingUtil.getValueIgnoreCase(columnMetaData, columnName);
                                if (colDatatype != null) return colDatatype;
                            }
                        }
                    }
                }
            }

            catch (System.Exception e)
            {
                // Any exception is written to standard error and the method returns null.
                SupportClass.WriteStackTrace(e, Console.Error);
            }
            return null;
        }

        /// <summary>
        /// For SELECT, this delegates to getFromTable1. For UPDATE, it checks table clauses and
        /// then the FROM list. For DELETE, it scans table clause names followed by FROM table
        /// names. Any other statement kind, or a null statement, returns null.
        /// </summary>
        public static FromTable getTableOfColumn(SwisSQLStatement fromSWS, TableColumn tc)
        {
            if (fromSWS != null)
            {
                if (fromSWS is SelectQueryStatement)
                {
                    SelectQueryStatement interSql = (SelectQueryStatement)fromSWS;
                    ArrayList oldFromTables = new ArrayList(10);
                    if (interSql.FromClause != null) oldFromTables = interSql.FromClause.FromItemList;
                    return getFromTable1(oldFromTables, tc);
                }
                else if (fromSWS is UpdateQueryStatement)
                {
                    UpdateQueryStatement interSql = (UpdateQueryStatement)fromSWS;
                    // Here the column name has only quotes stripped, not its qualifier. "t.col" is
                    // therefore looked up as "t.col".
                    String colName = tc.getColumnName();
                    if (colName.StartsWith("\"") || colName.StartsWith("[") || colName.StartsWith("`"))
                        if (colName.Length > 2) colName = colName.Substring(1, colName.Length - 1 - 1);
                    TableExpression tblExpr = interSql.TableExpression;
                    if (tblExpr != null)
                    {
                        ArrayList tblLst = tblExpr.TableClauseList;
                        if (tblLst != null)
                        {
                            for (int p = 0; p < tblLst.Count; p++)
                            {
                                Object tblCls = tblLst[p];
                                if (tblCls is TableClause)
                                {
                                    TableClause tblClse = (TableClause)tblCls;
                                    TableObject tblObjs = tblClse.TableObject;
                                    String tblName = tblObjs.TableName;
                                    if (tblName.StartsWith("\"") || tblName.StartsWith("[") || tblName.StartsWith("`"))
                                        if (tblName.Length > 2) tblName = tblName.Substring(1, tblName.Length - 1 - 1);
                                    try
                                    {
                                        Hashtable colDatatypeHT =
                                            (Hashtable)
                                                CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tblName);
                                        if (colDatatypeHT != null)
                                        {
                                            String colDatatype =
                                                (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, colName);
                                            if (colDatatype != null)
                                            {
                                                // A new FromTable is returned, carrying the unquoted
                                                // table name and the clause alias when there is one,
                                                // rather than the statement's own object.
                                                FromTable fromTbl = new FromTable();
                                                fromTbl.TableName = tblName;
                                                String alias = tblClse.Alias;
                                                if (alias != null) fromTbl.AliasName = alias;
                                                return fromTbl;
                                            }
                                        }
                                    }
                                    catch (System.Exception e)
                                    {
                                        SupportClass.WriteStackTrace(e, Console.Error);
                                    }
                                }
                            }//end of for loop
                        }//end of 'if tableclauselist not null'
                    }//end of 'if tableexpr not null'

                    // This is reached only when no table clause held the column. The UPDATE FROM
                    // list is then searched the same way as for SELECT.
                    FromClause fromClse = interSql.FromClause;
                    if (fromClse != null)
                    {
                        ArrayList oldFromTables = new ArrayList(10);
                        oldFromTables = fromClse.FromItemList;
                        return getFromTable1(oldFromTables, tc);
                    }
                }
                else if (fromSWS is DeleteQueryStatement)
                {
                    // This collects DELETE target names first, then FROM table names whose
                    // TableName is a String. List order sets match priority.
                    ArrayList updateTbls = new ArrayList();
                    DeleteQueryStatement interStmt = (DeleteQueryStatement)fromSWS;
                    TableExpression tblExpr = interStmt.TableExpression;
                    if (tblExpr != null)
                    {
                        ArrayList tblLst = tblExpr.TableClauseList;
                        if (tblLst != null)
                        {
                            for (int p = 0; p < tblLst.Count; p++)
                            {

                                Object tblCls = tblLst[p];
                                if (tblCls is TableClause)
                                {
                                    TableClause tblClse = (TableClause)tblCls;
                                    TableObject tblObjs = tblClse.TableObject;
                                    updateTbls.Add(tblObjs.TableName);
                                }
                            }
                        }
                    }

                    FromClause fromClse = interStmt.FromClause;
                    if (fromClse != null)
                    {
                        ArrayList fromList = fromClse.FromItemList;
                        if (fromList != null)
                        {
                            for (int p = 0; p < fromList.Count; p++)
                            {
                                Object fromCls = fromList[p];
                                if (fromCls is FromTable)
                                {
                                    FromTable fromTbl = (FromTable)fromCls;
                                    Object tableName = fromTbl.TableName;
                                    if (tableName is String) updateTbls.Add((String)tableName);
                                }
                            }
                        }
                    }

                    String colName = tc.getColumnName();
                    if (colName.StartsWith("\"") || colName.StartsWith("[") || colName.StartsWith("`"))
                        if (colName.Length > 2) colName = colName.Substring(1, colName.Length - 1 - 1);
                    for (int p = 0; p < updateTbls.Count; p++)
                    {
                        String tblName = (String)updateTbls[p];
                        if (tblName.StartsWith("\"") || tblName.StartsWith("[") || tblName.StartsWith("`"))
                            if (tblName.Length > 2) tblName = tblName.Substring(1, tblName.Length - 1 - 1);
                        try
                        {
                            Hashtable colDatatypeHT =
                                (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tblName);
                            if (colDatatypeHT != null)
                            {
                                String colDatatype = (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, colName);
                                if (colDatatype != null)
                                {
                                    // Unlike the UPDATE branch, no alias is copied onto the
                                    // returned table.
                                    FromTable fromTbl = new FromTable();
                                    fromTbl.TableName = tblName;
                                    return fromTbl;
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            SupportClass.WriteStackTrace(e, Console.Error);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This returns the matching FromTable object from the list itself, so its alias and other
        /// settings are kept. A table matches if the datatype metadata lists the column, or failing
        /// that, if tempTableMetadata does.
        /// </summary>
        private static FromTable getFromTable1(ArrayList oldFromTables, TableColumn tc)
        {
            IEnumerator fromTables = null;
            if (oldFromTables != null)
                fromTables = oldFromTables.GetEnumerator();
            if (fromTables != null)
            {
                String columnName = null;
                String col = tc.getColumnName();
                if (col.Trim().Length > 0)
                {
                    int index = col.LastIndexOf(".");
                    if (index != -1)
                        columnName = col.Substring(index + 1, col.Length - (index + 1));
                    else
                        columnName = col;
                }
                while (fromTables.MoveNext())
                {
                    // Entries that are not FromTable, or that have a null name, leave tabName null
                    // and are skipped.
                    Object tableName = fromTables.Current;
                    String tabName = null;
                    //Added for Handling just table names
                    if (tableName is FromTable && ((FromTable)tableName).TableName != null)
                        tabName = ((FromTable)tableName).TableName.ToString();
                    if (tabName != null && tabName.Trim().Length > 0)
                    {
                        int index = tabName.LastIndexOf(".");
                        if (index != -1)
                            tabName = tabName.Substring(index + 1, tabName.Length - (index + 1));
                    }
                    try
                    {
                        if (tabName != null)
                        {
                            //To check for quotes in table and column names.
                            if (tabName.StartsWith("\"") || tabName.StartsWith("[") || tabName.StartsWith("`"))
                                if (tabName.Length > 2) tabName = tabName.Substring(1, tabName.Length - 1 - 1);

                            // columnName is reassigned in place, so once "[sal]" becomes "sal",
                            // later iterations see the unquoted name.
                            if (columnName.StartsWith("\"") || columnName.StartsWith("[") || columnName.StartsWith("`"))
                                if (columnName.Length > 2) columnName = columnName.Substring(1, columnName.Length - 1 - 1);

                            Hashtable colDatatypeHT =
                                (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tabName);
                            if (colDatatypeHT != null)
                            {
                                String colDatatype = (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, columnName);
                                if (colDatatype != null) return (FromTable)tableName;
                            }

                            Hashtable tempTableHT =
                                (Hashtable)CastingUtil.getValueIgnoreCase(tempTableMetadata, tabName);
                            if (tempTableHT != null)
                            {
                                Object temp = CastingUtil.getValueIgnoreCase(tempTableHT, columnName);
                                // Only the presence of the column key counts here; its value is
                                // not used.
                                if (temp != null) return (FromTable)tableName;
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        SupportClass.WriteStackTrace(e, Console.Error);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The list must contain strings. The returned value is the cleaned table name, not the
        /// original entry. Example: "dbo.[Emp]" gives "Emp" when Emp's metadata lists the column.
        /// </summary>
        public static String getFromTable(ArrayList fromTableList, TableColumn tc)
        {
            if (fromTableList != null)
            {
                String columnName = null;
                String col = tc.getColumnName();
                if (col.Trim().Length > 0)
                {
                    int index = col.LastIndexOf(".");
                    if (index != -1)
                        columnName = col.Substring(index + 1, col.Length - (index + 1));
                    else
                        columnName = col;
                }

                // Tables are tried in list order, and the first table whose metadata holds the
                // column is returned. Null is returned when the list is null or nothing matches.
                for (int p = 0; p < fromTableList.Count; p++)
                {
                    String tableName = (String)fromTableList[p];
                    int index = tableName.LastIndexOf(".");
                    if (index != -1)
                        tableName = tableName.Substring(index + 1, tableName.Length - (index + 1));
                    try
                    {
                        if (tableName != null)
                        {
                            //To check for quotes in table and column names.
                            if (tableName.StartsWith("\"") || tableName.StartsWith("[") || tableName.StartsWith("`"))
                                if (tableName.Length > 2) tableName = tableName.Substring(1, tableName.Length - 1 - 1);

                            if (columnName.StartsWith("\"") || columnName.StartsWith("[") || columnName.StartsWith("`"))
                                if (columnName.Length > 2) columnName = columnName.Substring(1, columnName.Length - 1 - 1);

                            Hashtable colDatatypeHT =
                                (Hashtable)CastingUtil.getValueIgnoreCase(SwisSQLAPI.dataTypesFromMetaDataHT, tableName);
                            if (colDatatypeHT != null)
                            {
                                String colDatatype = (String)CastingUtil.getValueIgnoreCase(colDatatypeHT, columnName);
                                if (colDatatype != null) return tableName;
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        SupportClass.WriteStackTrace(e, Console.Error);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This wraps the bare name in a TableColumn with no table. Only the statement's tables can
        /// then match.
        /// </summary>
        public static FromTable getTableOfColumn(SwisSQLStatement fromSQS, String columnName)
        {
            TableColumn tc = new TableColumn();
            tc.setColumnName(columnName);
            return getTableOfColumn(fromSQS, tc);
        }

        /// <summary>
        /// Returns the data type for the corresponding column from the metatdata. Returns null if unable to find one
        /// </summary>
        public static String getTargetDataTypeForColumn(TableColumn tableColumn)
        {
            // Lookups here are exact-case Hashtable reads: lower-case first, then upper-case.
            // Example: Emp.Sal tries "emp"/"sal" and then "EMP"/"SAL", so keys stored in mixed
            // case are not found. Table qualifiers are not removed.
            if (SwisSQLAPI.targetDataTypesMetaDataHash == null) return null;
            else if (tableColumn == null) return null;
            else if (tableColumn.getTableName() != null)
            {
                String tableName = tableColumn.getTableName().ToLower();
                String columnName = tableColumn.getColumnName().ToLower();

                if (tableName.StartsWith("\"") || tableName.StartsWith("[") || tableName.StartsWith("`"))
                    if (tableName.Length > 2) tableName = tableName.Substring(1, tableName.Length - 1 - 1);
                if (columnName.StartsWith("\"") || columnName.StartsWith("[") || columnName.StartsWith("`"))
                    if (columnName.Length > 2) columnName = columnName.Substring(1, columnName.Length - 1 - 1);

                // The table key falls back to upper case only when the lower-case key is missing.
                // Once a table is found, the column gets the same two tries.
                Hashtable tableMetaData = (Hashtable)SwisSQLAPI.targetDataTypesMetaDataHash[tableName];
                if (tableMetaData == null)
                {
                    tableMetaData = (Hashtable)SwisSQLAPI.targetDataTypesMetaDataHash[tableName.ToUpper()];
                    if (tableMetaData == null) return null;
                }
                String dataType = (String)tableMetaData[columnName];
                if (dataType == null) dataType = (String)tableMetaData[columnName.ToUpper()];
                return dataType;
            }
            else
            {
                //Assumption: Column with no table name -> must be a user defined variable
                //For user variables
                if (tableColumn.getColumnName() != null)
                {
                    // A column without a table is looked up by its exact name in
                    // variableDatatypeMapping. The raw entry is passed through
                    // CastingUtil.getDataType.
                    if (SwisSQLAPI.variableDatatypeMapping != null)
                        return CastingUtil.getDataType((String)SwisSQLAPI.variableDatatypeMapping[tableColumn.getColumnName()]);
                }
                else
                    return null;
                // This is reached when the variable mapping is null, so no variable type can be
                // given.
                return null;
            }
        }

    }//end of class
}
