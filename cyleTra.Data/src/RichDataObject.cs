/*
 * Labels and trims the columns of a query result using the system data dictionary. RichDataTable
 * uppercases the SELECT text, splits the select list on commas and reads the table names from the
 * FROM clause, including JOIN targets. It looks up each select-list position in the dictionary and
 * records it, with its friendly name and entity, in a FriendlyNamesCollection keyed by position.
 * It then matches the result columns by position: recorded columns get a caption and two extended
 * properties, and the rest are removed from the same table, which is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using cyleTra.BO;
using cyleTra.BO.Info;
using cyleTra.BO.Base.Domain;

namespace cyleTra.Data {
    public class RichDataObject {
        public DataTable RichDataTable(string sql,
                                  DataTable inputDataTable,
                                  bool AllColumns) {
            FriendlyNamesCollection friendlyNames = new FriendlyNamesCollection();
            friendlyNames.ShowAllColumns = AllColumns;

            string fieldsStr;
            string[] fields;

            // Everything after this works on uppercased text, so keywords match in any casing, and
            // table names, field names and aliases reach the dictionary and the captions in
            // uppercase.
            sql = sql.ToUpper();
            // The offsets skip SELECT plus one character and drop the character before FROM. For
            // SELECT A, B FROM T, i is 7, FROM is at 12 and the list read is A, B.
            int i = sql.IndexOf("SELECT") + 7;
            int j = sql.IndexOf("FROM", i);
            fieldsStr = sql.Substring(i, j - i - 1);
            fields = fieldsStr.Split(',');
            List<string> tables = ObterTabelasDaConsulta(sql);
            fields[0] = fields[0].Trim();
            // Only the first field is checked for a leading word. ALL or DISTINCT is stripped, so
            // DISTINCT A becomes A; any other word before a space throws.
            int p = fields[0].IndexOf(' ');
            if (p != -1) {
                string predicate = fields[0].Substring(0, p);
                switch (predicate) {
                    case "ALL":
                    case "DISTINCT":
                        fields[0] = fields[0].Substring(p + 1);
                        break;
                    default:
                        throw new Exception("Palavra-chave não suportada: " + predicate);
                }
            }

            // This is set only for a table-qualified field, and only when the collection is still
            // empty after that field's lookup.
            bool columnsNotFound = false;

            // A bare star expands every FROM table in turn, and the rest of the select list is not
            // read.
            if (fields[0] == "*") {
                foreach (string tableName in tables)
                    friendlyNames.GetFieldsInfoFromTable(tableName);
            } else {
                for (byte c = 0; c < fields.Length; c++) {
                    fields[c] = fields[c].Trim();

                    // An aliased field is always kept, whatever the dictionary's list setting. Its
                    // caption is the alias, and its column and entity names are empty.
                    string colAlias = ExtrairAliasDoCampo(fields[c]);
                    if (colAlias != null)
                        friendlyNames.AddFieldInfo(colAlias);
                    else {
                        // Unqualified names are searched across all FROM tables. A prefix before
                        // the dot is taken as the table name, and T.* expands all of that table's
                        // columns.
                        int s = fields[c].IndexOf('.');
                        if (s == -1)
                            friendlyNames.GetFieldInfo(tables, fields[c]);
                        else {
                            string tableName = fields[c].Substring(0, s);
                            string fieldName = fields[c].Substring(s + 1);
                            if (fieldName == "*")
                                friendlyNames.GetFieldsInfoFromTable(tableName);
                            else {
                                friendlyNames.GetFieldInfo(new List<string> { tableName }, fieldName);
                                if (friendlyNames.Count == 0)
                                    columnsNotFound = true;
                            }
                        }
                    }
                }
            }

            if (columnsNotFound)
                throw new Exception("Nenhuma coluna foi retornada na consulta: " + sql);

            List<DataColumn> removableColumns = new List<DataColumn>();

            // Result column c gets the entry recorded for select-list position c, so the
            // DataTable's columns must follow select-list order, with star expansions in the
            // dictionary's column order. Positions with no entry, because the column is hidden
            // from lists or was not found, are queued for removal.
            for (byte c = 0; c < inputDataTable.Columns.Count; c++) {
                if (friendlyNames.ContainsKey(c)) {
                    FriendlyNamesCollection.ColumnInfo colInfo = friendlyNames[c];
                    inputDataTable.Columns[c].Caption = colInfo.FriendlyName;
                    // PropertyCollection.Add throws on a key that is already present, so a table
                    // must not carry these keys before this call.
                    inputDataTable.Columns[c].ExtendedProperties.Add("EntityName", colInfo.Entity);
                    inputDataTable.Columns[c].ExtendedProperties.Add("ColumnName", colInfo.ColumnName);
                } else {
                    removableColumns.Add(inputDataTable.Columns[c]);
                }
            }

            // Removal waits until the loop ends so that each c still matches its original
            // position.
            foreach (DataColumn col in removableColumns)
                inputDataTable.Columns.Remove(col);

            return inputDataTable;
        }

        private List<string> ObterTabelasDaConsulta(string sql) {
            string tableSources = null;
            // The offset skips FROM and one character. The clause ends at the first match of
            // WHERE, else GROUP BY, else ORDER BY, with the character before that keyword dropped;
            // if none is found, the clause runs to the end. For SELECT * FROM A, B WHERE X, the
            // sources are A and B.
            int k = sql.IndexOf("FROM") + 5;
            int l;

            if ((l = sql.IndexOf("WHERE", k)) == -1)
                if ((l = sql.IndexOf("GROUP BY", k)) == -1)
                    if ((l = sql.IndexOf("ORDER BY", k)) == -1)
                        tableSources = sql.Substring(k);

            if (tableSources == null)
                tableSources = sql.Substring(k, l - k - 1);

            List<string> tables = new List<string>();

            string[] strTableSources = tableSources.Split(',');
            foreach (string strTableSource in strTableSources)
                tables.AddRange(ExtrairTabelasDoTableSource(strTableSource.Trim()));

            return tables;
        }

        private List<string> ExtrairTabelasDoTableSource(string tableSource) {
            List<string> tables = new List<string>();
            int f = tableSource.IndexOf(' ');

            if (f == -1) {
                tables.Add(tableSource);
            } else {
                tables.Add(tableSource.Substring(0, f));

                int h;
                // From the space before each JOIN, adding five reaches the space after it, and the
                // inner loop stops on the first character of the joined name. For A INNER JOIN B
                // ON A.X = B.Y, the match is at 7, the name starts at 13 and B is added.
                while ((h = tableSource.IndexOf(" JOIN ", f)) != -1) {
                    h += 5;
                    while (tableSource[++h] == ' ');
                    // The joined name ends at the next space (an alias or ON), or at the end of the
                    // source for a CROSS JOIN with nothing after it.
                    if ((f = tableSource.IndexOf(' ', h)) == -1)
                        f = tableSource.Length;
                    tables.Add(tableSource.Substring(h, f - h));
                }
            }
            return tables;
        }

        private string ExtrairAliasDoCampo(string campo) {
            // The alias is the text after the last space, accepted only when the last non-space
            // characters before that space are AS. For A.X AS NOME, l is 6, p stops on S at 5 and
            // NOME is returned; A.X NOME gives null.
            int l = campo.LastIndexOf(' ');

            if (l == -1)
                return null;

            int p = l;
            while (campo[--p] == ' ') ;

            if (campo.Substring(p - 1, 2) == "AS")
                return campo.Substring(l + 1);

            return null;
        }

        /// <summary>
        /// Entries exist only for shown columns, but colIndex advances for every select-list
        /// position visited, shown or not, so each entry's Index remains its column's position in
        /// the result.
        /// </summary>
        private class FriendlyNamesCollection {
            private List<ColumnInfo> friendlyNames = new List<ColumnInfo>();
            private short colIndex = 0;

            private bool showAllColumns = false;
            public bool ShowAllColumns { set { showAllColumns = value; } }

            public ColumnInfo this[int key] {
                get { return friendlyNames[ReturnIndex(key)]; }
            }

            /// <summary>
            /// Sorts the entries by Index, then binary-searches for the key and returns a negative
            /// value when no entry has it. For this reason the indexer is used only after
            /// ContainsKey has found the key.
            /// </summary>
            private int ReturnIndex(int key) {
                ColumnInfo info = new ColumnInfo(key, "", "", "");
                friendlyNames.Sort(new FriendlyNamesComparer());
                int result = friendlyNames.BinarySearch(0, friendlyNames.Count, info, new FriendlyNamesComparer());
                return result;
            }

            public int Count { get { return friendlyNames.Count; } }

            public bool ContainsKey(int key) {
                if (ReturnIndex(key) >= 0)
                    return true;
                else
                    return false;
            }

            public class ColumnInfo {
                public int Index;
                public string ColumnName;
                public string FriendlyName;
                public string Entity;

                public ColumnInfo(int Index, string ColumnName, string FriendlyName, string Entity) {
                    this.Index = Index;
                    this.ColumnName = ColumnName;
                    this.FriendlyName = FriendlyName;
                    this.Entity = Entity;
                }
            }

            private class FriendlyNamesComparer : IComparer<ColumnInfo> {
                #region IComparer<ColumnInfo> Members

                public int Compare(ColumnInfo x, ColumnInfo y) {
                    if (x == null) {
                        if (y == null) {
                            return 0;
                        } else
                            return -1;
                    } else if (y == null) {
                        return 1;
                    } else {
                        int result = x.Index.CompareTo(y.Index);
                        if (result != 0)
                            return result;
                        return x.Index.CompareTo(y.Index);
                    }
                }

                #endregion
            }

            /// <summary>
            /// Every dictionary column of the table takes a position, in the dictionary's list
            /// order. Only columns shown in lists, or all columns when ShowAllColumns is set, get
            /// an entry.
            /// </summary>
            public void GetFieldsInfoFromTable(string table) {
                SystemDataDictionaryEntityColumns SDDEntityColumns = new SystemDataDictionaryEntityColumns();
                System.Collections.ArrayList entityColumns = SDDEntityColumns.GetEntityColumnsList(table);
                foreach (SystemDataDictionaryInfoEntityColumns entityColumn in entityColumns) {
                    if (entityColumn.ShowLists || showAllColumns)
                        AddFieldInfo(new ColumnInfo(colIndex,
                                                    entityColumn.Name,
                                                    entityColumn.FriendlyName,
                                                    entityColumn.EntityName));
                    colIndex++;
                }
            }

            /// <summary>
            /// Takes the first dictionary column whose name matches, ignoring case. When found, it
            /// claims a position and returns true even if the column is hidden. With no match it
            /// returns false and leaves colIndex for the caller to advance.
            /// </summary>
            public bool GetFieldInfo(string table, string field) {
                SystemDataDictionaryEntityColumns SDDEntityColumns = new SystemDataDictionaryEntityColumns();
                System.Collections.ArrayList entityColumns = SDDEntityColumns.GetEntityColumnsList(table);
                foreach (SystemDataDictionaryInfoEntityColumns entityColumn in entityColumns) {
                    if (entityColumn.Name.Equals(field, StringComparison.OrdinalIgnoreCase)) {
                        if (entityColumn.ShowLists || showAllColumns)
                            AddFieldInfo(new ColumnInfo(colIndex,
                                                        entityColumn.Name,
                                                        entityColumn.FriendlyName,
                                                        entityColumn.EntityName));
                        colIndex++;
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Unqualified fields take the first table, in FROM order, that defines a column of
            /// that name; a field no table defines still takes its position.
            /// </summary>
            public void GetFieldInfo(List<string> tables, string field) {
                foreach (string table in tables)
                    if (GetFieldInfo(table, field))
                        return;
                colIndex++;
            }

            public void AddFieldInfo(ColumnInfo info) {
                friendlyNames.Add(info);
            }

            public void AddFieldInfo(String friendlyName) {
                // Records the current position and then advances it. The other overload leaves
                // colIndex to its caller.
                friendlyNames.Add(new ColumnInfo(colIndex++, "", friendlyName, ""));
            }
        }
    }
}
