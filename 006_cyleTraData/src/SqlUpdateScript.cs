using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Xml.Serialization;

using cyleTra.BO.Info;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Base.Sql;
using cyleTra.BO.Base;

namespace cyleTra.Data
{
    /// <summary>
    /// Facade over the dialect-specific script writers. The writer is chosen once, in the
    /// constructor, and every public method forwards to it, so all statements for one instance go
    /// into a single script for one engine.
    /// </summary>
    internal class SqlUpdateScript
    {
        #region ISqlUpdateScript Members

        /// <summary>
        /// Contract for a script writer. The expected order is BeginTransation, any number of
        /// schema and data operations, EndTransation, and then GetScript. Each call appends to an
        /// internal buffer; nothing is executed here.
        /// </summary>
        public interface ISqlUpdateScript
        {
            void BeginTransation();
            void CreateTable(TableSchema table);
            void AlterTable(TableSchema table);
            void DropTable(TableSchema table);
            void CreateColumn(ColumnSchema column);
            void AlterColumn(ColumnSchema column);
            void DropColumn(ColumnSchema column);
            void CreateConstraint(DataRelation relation);
            void DropConstraint(DataRelation relation);
            void ReplaceDefaultValues(DataTable table);
            void UpdateDefaultValues(DataTable table);
            void EndTransation();
            StringBuilder GetScript();
        }

        #endregion

        #region MySql

        private class MySql : ISqlUpdateScript
        {
            #region ISqlUpdateScript Members
            private StringBuilder _w;

            public MySql()
            {
                _w = new StringBuilder();
            }

            /// <summary>
            /// Returns the live buffer rather than a snapshot, so anything appended after this call
            /// still shows up in the caller's builder.
            /// </summary>
            public StringBuilder GetScript()
            {
                return _w;
            }

            /// <summary>
            /// MySQL scripts get no transaction header; each statement stands on its own.
            /// </summary>
            public void BeginTransation()
            {

            }

            public void EndTransation()
            {

            }

            /// <summary>
            /// Builds CREATE TABLE from the data dictionary's columns for table.Name, not from the
            /// columns of the TableSchema object, so the dictionary must already list the entity's
            /// columns.
            /// </summary>
            public void CreateTable(TableSchema table)
            {

                // Maps a dictionary data type and size to the engine's column type text.
                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                _w.AppendLine("CREATE TABLE " + table.Name + " (");
                SystemDataDictionaryEntityColumns entities_columns = new SystemDataDictionaryEntityColumns();
                ArrayList objColumns = entities_columns.GetEntityColumnsList(table.Name);
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    string str = " " + objColumn.Name + " ";
                    str += types.GetSqlType(objColumn.DataType, objColumn.Size);
                    str += objColumn.Required ? " NOT NULL" : " NULL";
                    // Every column line ends with a comma because the PRIMARY KEY clause is always
                    // written after the last column.
                    _w.AppendLine(str + ",");
                }
                string str1 = " PRIMARY KEY (";
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    if (objColumn.PrimaryKey)
                    {
                        str1 += objColumn.Name + ",";
                    }
                }
                // Removes the trailing comma left by the loop. For example, " PRIMARY KEY
                // (ID,CODE," becomes " PRIMARY KEY (ID,CODE" before the ")" is added.
                str1 = str1.Substring(0, str1.Length - 1);
                str1 += ")";
                _w.AppendLine(str1);
                _w.AppendLine(")");
                _w.AppendLine();
            }

            public void AlterTable(TableSchema table)
            {

            }

            public void DropTable(TableSchema table)
            {
                _w.AppendLine("DROP TABLE " + table.Name);
                _w.AppendLine();
            }

            public void CreateColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                // Size is passed as text because GetSqlType receives the dictionary size in string
                // form elsewhere in this class.
                string str = "ALTER TABLE " + column.TableName + " ADD " + column.ColumnName + " " + types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                // Auto-increment is written inline as a column attribute in MySQL; no separate
                // generator object is needed.
                if (column.IsAutoIncrement)
                {
                    str += " AUTO_INCREMENT";
                }
                if (column.IsPrimaryKey)
                {
                    // The primary key is added in the same ALTER statement, joined by a comma, so
                    // the column and its key are created together.
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine();
            }

            public void AlterColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                string str = "ALTER TABLE " + column.TableName + " CHANGE " + column.ColumnName + " " + column.ColumnName + " " + types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                if (column.IsAutoIncrement)
                {
                    str += " AUTO_INCREMENT";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine();
            }

            public void DropColumn(ColumnSchema column)
            {
                _w.AppendLine("ALTER TABLE " + column.TableName + " DROP COLUMN " + column.ColumnName);
                _w.AppendLine();
            }

            public void CreateConstraint(DataRelation relation)
            {
                _w.AppendLine("ALTER TABLE " + relation.ForeignKeyTableName + " ADD CONSTRAINT FK__" + relation.RelationName + " FOREIGN KEY (" + relation.ForeignKeyColumnName + ") REFERENCES " + relation.PrimaryKeyTableName + " (" + relation.PrimaryKeyColumnName + ")");
                _w.AppendLine();
            }

            public void DropConstraint(DataRelation relation)
            {
                _w.AppendLine("ALTER TABLE " + relation.ForeignKeyTableName + " DROP CONSTRAINT " + relation.RelationName);
                _w.AppendLine();
            }

            public void ReplaceDefaultValues(DataTable table)
            {

                // Writes one statement per row and nothing for a table with no rows. Each row
                // lists every column of the DataTable, including the key.
                foreach (DataRow row in table.Rows)
                {

                    string str1 = "REPLACE INTO " + table.TableName + " SET";
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        str1 += " " + column.ColumnName + " = ";
                        switch (column.DataType.ToString())
                        {
                            case "Integer":
                            case "Bit":
                            case "Boolean":
                            case "BigInt":
                            case "SmallInt":
                            case "Float":
                            case "Double":
                                str1 += row[column.ColumnName].ToString() + ",";
                                break;
                            default:
                                // Non-numeric values are quoted, with single quotes doubled so
                                // they stay inside the literal. For example, it's becomes 'it''s'.
                                str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                break;
                        }
                    }
                    // Removes the comma left after the last column value.
                    _w.AppendLine(str1.TrimEnd(','));
                }
            }

            public void UpdateDefaultValues(DataTable table)
            {

                foreach (DataRow row in table.Rows)
                {

                    string str1 = "UPDATE " + table.TableName + " SET";
                    // Only the first column of the DataTable's primary key is used. The table must
                    // declare a primary key, or GetValue(0) throws. With a composite key, the
                    // remaining key columns end up in the SET list.
                    string PrimaryKeyColumnName = ((DataColumn)table.PrimaryKey.GetValue(0)).ColumnName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        // The key column is left out of SET because it identifies the row in the
                        // WHERE clause.
                        if (!PrimaryKeyColumnName.Equals(column.ColumnName))
                        {
                            str1 += " " + column.ColumnName + " = ";
                            switch (column.DataType.ToString())
                            {
                                case "Integer":
                                case "Bit":
                                case "Boolean":
                                case "BigInt":
                                case "SmallInt":
                                case "Float":
                                case "Double":
                                    str1 += row[column.ColumnName].ToString() + ",";
                                    break;
                                default:
                                    str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                    break;
                            }
                        }
                    }
                    // The key value is appended without quotes, so the WHERE clause expects a
                    // numeric key.
                    str1 = str1.TrimEnd(',') + " WHERE " + PrimaryKeyColumnName + " = " + row[PrimaryKeyColumnName].ToString();
                    _w.AppendLine(str1);
                }
            }

            #endregion
        }

        #endregion

        #region SqlServer

        private class SqlServer : ISqlUpdateScript
        {
            #region ISqlUpdateScript Members
            private StringBuilder _w;

            public SqlServer()
            {
                _w = new StringBuilder();
            }

            public StringBuilder GetScript()
            {
                return _w;
            }

            public void BeginTransation()
            {
                // Opens a named transaction followed by GO, so that the whole script up to
                // EndTransation's COMMIT of the same name runs as one unit. The name used here
                // must match the one in EndTransation.
                _w.AppendLine("BEGIN TRANSACTION _b_");
                _w.AppendLine("GO");
                _w.AppendLine("");
                // NOCOUNT suppresses the row-count messages from every statement that follows.
                _w.AppendLine("SET NOCOUNT ON");
                _w.AppendLine("");
            }

            public void EndTransation()
            {
                _w.AppendLine();
                _w.AppendLine("COMMIT TRANSACTION _b_");
                _w.AppendLine("GO");
            }

            public void CreateTable(TableSchema table)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                // Tables are created in the dbo schema with bracketed names so that reserved words
                // can be used as names.
                _w.AppendLine("CREATE TABLE [dbo].[" + table.Name + "] (");
                SystemDataDictionaryEntityColumns entities_columns = new SystemDataDictionaryEntityColumns();
                ArrayList objColumns = entities_columns.GetEntityColumnsList(table.Name);
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    string str = " " + objColumn.Name + " ";
                    str += types.GetSqlType(objColumn.DataType, objColumn.Size);
                    if (objColumn.AutoGenerated)
                    {
                        str += " IDENTITY";
                    }
                    str += objColumn.Required ? " NOT NULL" : " NULL";
                    _w.AppendLine(str + ",");
                }
                string str1 = " PRIMARY KEY (";
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    if (objColumn.PrimaryKey)
                    {
                        str1 += objColumn.Name + ",";
                    }
                }
                str1 = str1.Substring(0, str1.Length - 1);
                str1 += ")";
                _w.AppendLine(str1);
                _w.AppendLine(")");
                _w.AppendLine();
            }

            public void AlterTable(TableSchema table)
            {
                // Writes only the table description. A null Description is written as an empty
                // comment, and embedded quotes are doubled.
                _w.AppendLine("COMMENT ON TABLE [" + table.Name + "] IS '" + (table.Description ?? string.Empty).Replace("'", "''") + "'");
                _w.AppendLine();
            }

            public void DropTable(TableSchema table)
            {
                _w.AppendLine("DROP TABLE [dbo].[" + table.Name + "]");
                _w.AppendLine();
            }

            public void CreateColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                // The same IDENTITY and inline primary-key handling as CreateTable, applied to one
                // column added to an existing table.
                string str = "ALTER TABLE [dbo].[" + column.TableName + "] ADD [" + column.ColumnName + "] " + types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                if (column.IsAutoIncrement)
                {
                    str += " IDENTITY";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine();
            }

            public void AlterColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                string str = "ALTER TABLE [dbo].[" + column.TableName + "] ALTER COLUMN [" + column.ColumnName + "] " +
                    types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                if (column.IsAutoIncrement)
                {
                    str += " IDENTITY";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine();
            }

            public void DropColumn(ColumnSchema column)
            {
                _w.AppendLine("ALTER TABLE [dbo].[" + column.TableName + "] DROP COLUMN [" + column.ColumnName + "]");
                _w.AppendLine();
            }

            public void CreateConstraint(DataRelation relation)
            {
                // The constraint name is FK__ followed by the relation name, and the constraint is
                // attached to the table that holds the foreign key.
                _w.AppendLine("ALTER TABLE [dbo].[" + relation.ForeignKeyTableName + "] ADD CONSTRAINT [FK__" +
                    relation.RelationName + "] FOREIGN KEY (" + relation.ForeignKeyColumnName + ") REFERENCES " +
                    relation.PrimaryKeyTableName + " (" + relation.PrimaryKeyColumnName + ")");
                _w.AppendLine();
            }

            public void DropConstraint(DataRelation relation)
            {
                _w.AppendLine("ALTER TABLE [dbo].[" + relation.ForeignKeyTableName + "] DROP CONSTRAINT " +
                    relation.RelationName);
                _w.AppendLine();
            }

            public void ReplaceDefaultValues(DataTable table)
            {
                // IDENTITY_INSERT is turned on so that rows can carry explicit values for identity
                // columns. SQL Server allows it on only one table per session at a time, which is
                // why it is switched off again after the rows.
                _w.AppendLine("SET IDENTITY_INSERT [dbo].[" + table.TableName + "] ON");
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "REPLACE INTO [dbo].[" + table.TableName + "]";
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        str1 += " " + column.ColumnName + " = ";
                        switch (column.DataType.ToString())
                        {
                            case "Integer":
                            case "Bit":
                            case "Boolean":
                            case "BigInt":
                            case "SmallInt":
                            case "Float":
                            case "Double":
                                str1 += row[column.ColumnName].ToString() + ",";
                                break;
                            default:
                                str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                break;
                        }
                    }
                    _w.AppendLine(str1.TrimEnd(','));
                }
                // Must run before another table's default rows turn IDENTITY_INSERT on.
                _w.AppendLine("SET IDENTITY_INSERT [dbo].[" + table.TableName + "] OFF");
            }

            public void UpdateDefaultValues(DataTable table)
            {
                // One UPDATE per row, keyed on the first primary-key column. The same rules apply
                // as in the MySQL version.
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "UPDATE [dbo].[" + table.TableName + "] SET";
                    string PrimaryKeyColumnName = ((DataColumn)table.PrimaryKey.GetValue(0)).ColumnName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        if (!PrimaryKeyColumnName.Equals(column.ColumnName))
                        {
                            str1 += " " + column.ColumnName + " = ";
                            switch (column.DataType.ToString())
                            {
                                case "Integer":
                                case "Bit":
                                case "Boolean":
                                case "BigInt":
                                case "SmallInt":
                                case "Float":
                                case "Double":
                                    str1 += row[column.ColumnName].ToString() + ",";
                                    break;
                                default:
                                    str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                    break;
                            }
                        }
                    }
                    str1 = str1.TrimEnd(',') + " WHERE " + PrimaryKeyColumnName + " = " + row[PrimaryKeyColumnName].ToString();
                    _w.AppendLine(str1);
                }
            }

            #endregion
        }

        #endregion

        #region SqlServerCE

        /// <summary>
        /// SQL Server Compact writer. It uses no transaction, and it ends each statement with GO so
        /// the script can be split into single commands.
        /// </summary>
        private class SqlServerCE : ISqlUpdateScript
        {
            #region ISqlUpdateScript Members
            private StringBuilder _w;

            public SqlServerCE()
            {
                _w = new StringBuilder();
            }

            public StringBuilder GetScript()
            {
                return _w;
            }

            /// <summary>
            /// Only a blank line is written; no transaction is opened for this engine.
            /// </summary>
            public void BeginTransation()
            {
                _w.AppendLine("");
            }

            public void EndTransation()
            {
                _w.AppendLine();
            }

            public void CreateTable(TableSchema table)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                _w.AppendLine("CREATE TABLE " + table.Name + " (");
                SystemDataDictionaryEntityColumns entities_columns = new SystemDataDictionaryEntityColumns();
                ArrayList objColumns = entities_columns.GetEntityColumnsList(table.Name);
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    string str = " " + objColumn.Name + " ";
                    str += types.GetSqlType(objColumn.DataType, objColumn.Size);
                    if (objColumn.AutoGenerated)
                    {
                        str += " IDENTITY";
                    }
                    str += objColumn.Required ? " NOT NULL" : " NULL";
                    _w.AppendLine(str + ",");
                }
                string str1 = " PRIMARY KEY (";
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    if (objColumn.PrimaryKey)
                    {
                        str1 += objColumn.Name + ",";
                    }
                }
                str1 = str1.Substring(0, str1.Length - 1);
                str1 += ")";
                _w.AppendLine(str1);
                _w.AppendLine(")");
                // GO ends each statement's batch, so every table, column and constraint change is
                // sent on its own.
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void AlterTable(TableSchema table)
            {
                // Unlike the SQL Server version, the table name is not bracketed or
                // schema-qualified here.
                _w.AppendLine("COMMENT ON TABLE " + table.Name + " IS '" + (table.Description ?? string.Empty).Replace("'", "''") + "'");
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void DropTable(TableSchema table)
            {
                _w.AppendLine("DROP TABLE " + table.Name);
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void CreateColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                string str = "ALTER TABLE " + column.TableName + " ADD [" + column.ColumnName + "] " + types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                if (column.IsAutoIncrement)
                {
                    str += " IDENTITY";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void AlterColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                string str = "ALTER TABLE " + column.TableName + " ALTER COLUMN [" + column.ColumnName + "] " + types.GetSqlType(column.DataType, column.Size.ToString());
                str += column.IsNullable ? " NULL" : " NOT NULL";
                if (column.IsAutoIncrement)
                {
                    str += " IDENTITY";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str);
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void DropColumn(ColumnSchema column)
            {
                _w.AppendLine("ALTER TABLE " + column.TableName + " DROP COLUMN [" + column.ColumnName + "]");
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void CreateConstraint(DataRelation relation)
            {
                // Column names are bracketed here, unlike the unbracketed column lists in the
                // other dialects.
                _w.AppendLine("ALTER TABLE " + relation.ForeignKeyTableName + " ADD CONSTRAINT [FK__" +
                    relation.RelationName + "] FOREIGN KEY ([" + relation.ForeignKeyColumnName + "]) REFERENCES " +
                    relation.PrimaryKeyTableName + " ([" + relation.PrimaryKeyColumnName + "])");
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void DropConstraint(DataRelation relation)
            {
                _w.AppendLine("ALTER TABLE " + relation.ForeignKeyTableName + " DROP CONSTRAINT [" +
                    relation.RelationName + "]");
                _w.AppendLine("GO");
                _w.AppendLine();
            }

            public void ReplaceDefaultValues(DataTable table)
            {
                // Explicit identity values are allowed only between this line and the OFF line
                // below, and each row is sent as its own batch.
                _w.AppendLine("SET IDENTITY_INSERT " + table.TableName + " ON");
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "REPLACE INTO " + table.TableName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        str1 += " " + column.ColumnName + " = ";
                        switch (column.DataType.ToString())
                        {
                            case "Integer":
                            case "Bit":
                            case "Boolean":
                            case "BigInt":
                            case "SmallInt":
                            case "Float":
                            case "Double":
                                str1 += row[column.ColumnName].ToString() + ",";
                                break;
                            default:
                                str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                break;
                        }
                    }
                    _w.AppendLine(str1.TrimEnd(','));
                    // Each row is its own batch, so one row failing does not stop the rows after
                    // it from being sent.
                    _w.AppendLine("GO");
                }
                _w.AppendLine("SET IDENTITY_INSERT " + table.TableName + " OFF");
                _w.AppendLine();
            }

            public void UpdateDefaultValues(DataTable table)
            {
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "UPDATE " + table.TableName + " SET";
                    string PrimaryKeyColumnName = ((DataColumn)table.PrimaryKey.GetValue(0)).ColumnName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        if (!PrimaryKeyColumnName.Equals(column.ColumnName))
                        {
                            str1 += " " + column.ColumnName + " = ";
                            switch (column.DataType.ToString())
                            {
                                case "Integer":
                                case "Bit":
                                case "Boolean":
                                case "BigInt":
                                case "SmallInt":
                                case "Float":
                                case "Double":
                                    str1 += row[column.ColumnName].ToString() + ",";
                                    break;
                                default:
                                    str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                    break;
                            }
                        }
                    }
                    str1 = str1.TrimEnd(',') + " WHERE " + PrimaryKeyColumnName + " = " + row[PrimaryKeyColumnName].ToString();
                    _w.AppendLine(str1);
                    _w.AppendLine("GO");
                }
                _w.AppendLine();
            }

            #endregion
        }

        #endregion

        #region Firebird

        /// <summary>
        /// Firebird writer. Statements end with semicolons, auto-increment columns are emulated
        /// with a generator and a BEFORE INSERT trigger, and foreign-key constraints are not
        /// scripted.
        /// </summary>
        private class Firebird : ISqlUpdateScript
        {
            #region ISqlUpdateScript Members
            private StringBuilder _w;

            public Firebird()
            {
                _w = new StringBuilder();
            }

            public StringBuilder GetScript()
            {
                return _w;
            }

            public void BeginTransation()
            {

            }

            /// <summary>
            /// Firebird scripts are committed at the end with COMMIT WORK; no explicit start
            /// statement is written.
            /// </summary>
            public void EndTransation()
            {
                _w.AppendLine("COMMIT WORK;");
            }

            public void CreateTable(TableSchema table)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                _w.AppendLine("CREATE TABLE " + table.Name + " (");
                SystemDataDictionaryEntityColumns entities_columns = new SystemDataDictionaryEntityColumns();
                ArrayList objColumns = entities_columns.GetEntityColumnsList(table.Name);
                // Holds the last primary-key column met in the loop. The generator and trigger are
                // built for that column only, even when the key has several columns.
                SystemDataDictionaryInfoEntityColumns primaryKeyColumn = null;
                foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                {
                    if (objColumn.PrimaryKey)
                    {
                        primaryKeyColumn = objColumn;
                    }
                    string str = " " + objColumn.Name + " ";
                    str += types.GetSqlType(objColumn.DataType, objColumn.Size);
                    // Firebird columns are nullable by default, so only NOT NULL is written.
                    if (objColumn.Required)
                    {
                        str += " NOT NULL";
                    }
                    _w.AppendLine(str + ",");
                }
                // The PRIMARY KEY clause, the closing of the table body, and the generator and
                // trigger are written only when at least one column is marked as a primary key.
                if (primaryKeyColumn != null)
                {
                    string str1 = " PRIMARY KEY (";
                    foreach (SystemDataDictionaryInfoEntityColumns objColumn in objColumns)
                    {
                        if (objColumn.PrimaryKey)
                        {
                            str1 += objColumn.Name + ",";
                        }
                    }
                    str1 = str1.Substring(0, str1.Length - 1);
                    str1 += ")";
                    _w.AppendLine(str1);
                    _w.AppendLine(");");
                    _w.AppendLine();

                    // The generator is named GEN_<key column>_<entity>_ID, as in the CREATE script,
                    // so it can be traced back to its table.
                    string str2 = "GEN_" + primaryKeyColumn.Name + "_" + primaryKeyColumn.EntityName + "_ID";
                    // Keeps the generator name within Firebird's 31-character identifier limit.
                    // For example, CUSTOMERINVOICEDETAIL_INVOICEDETAILID has 37 characters and is
                    // cut to its first 31.
                    str2 = str2.Substring(0, Math.Min(31, str2.Length));
                    _w.AppendLine("CREATE GENERATOR " + str2 + ";");
                    _w.AppendLine();
                    _w.AppendLine("CREATE TRIGGER " + primaryKeyColumn.EntityName + "_BI FOR " + primaryKeyColumn.EntityName);
                    _w.AppendLine("ACTIVE BEFORE INSERT POSITION 0");
                    _w.AppendLine("AS");
                    _w.AppendLine("BEGIN");
                    // The key is filled only when the insert leaves it null, so rows inserted with
                    // an explicit key keep their value.
                    _w.AppendLine("  IF (NEW." + primaryKeyColumn.Name + " IS NULL) THEN");
                    // Each insert draws the next value from the generator, which advances by 1
                    // each time.
                    _w.AppendLine("    NEW." + primaryKeyColumn.Name + " = GEN_ID(" + str2 + ",1);");
                    _w.AppendLine("END;");
                }
                _w.AppendLine();
            }

            public void AlterTable(TableSchema table)
            {
                
            }

            public void DropTable(TableSchema table)
            {
                _w.AppendLine("DROP TABLE " + table.Name + ";");
                _w.AppendLine();
            }

            public void CreateColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                string str = "ALTER TABLE " + column.TableName + " ADD " + column.ColumnName + " " + types.GetSqlType(column.DataType, column.Size.ToString());
                if (!column.IsNullable)
                {
                    str += " NOT NULL";
                }
                if (column.IsPrimaryKey)
                {
                    str += ", ADD PRIMARY KEY (" + column.ColumnName + ")";
                }
                _w.AppendLine(str + ";");
                if (column.IsAutoIncrement)
                {
                    // The generator name follows the GEN_<column>_<table>_ID pattern, and the
                    // trigger below must refer to exactly the same name.
                    _w.AppendLine("CREATE GENERATOR GEN_" + column.ColumnName + "_" + column.TableName + "_ID;");
                    _w.AppendLine();
                    _w.AppendLine("CREATE TRIGGER " + column.TableName + "_BI FOR " + column.TableName);
                    _w.AppendLine("ACTIVE BEFORE INSERT POSITION 0");
                    _w.AppendLine("AS");
                    _w.AppendLine("BEGIN");
                    _w.AppendLine("  IF (NEW." + column.ColumnName + " IS NULL) THEN");
                    _w.AppendLine("    NEW." + column.ColumnName + " = GEN_ID(GEN_" + column.ColumnName + "_" + column.TableName + "_ID,1);");
                    _w.AppendLine("END;");
                }
                _w.AppendLine();
            }

            public void AlterColumn(ColumnSchema column)
            {

                cyleTra.BO.Base.Sql.DbType types = new cyleTra.BO.Base.Sql.DbType();

                // Only the column type is changed by this statement; nullability is handled
                // separately on the next line.
                _w.AppendLine("ALTER TABLE " + column.TableName + " ALTER " + column.ColumnName + " TYPE " + types.GetSqlType(column.DataType, column.Size.ToString()) + ";");
                // Nullability is changed by writing Firebird's system table directly. A flag of 1
                // marks the column NOT NULL and 0 makes it nullable. Table and column names are
                // compared exactly as given.
                _w.AppendLine("UPDATE RDB$RELATION_FIELDS SET RDB$NULL_FLAG = " + (column.IsNullable ? 0 : 1) + " WHERE RDB$RELATION_NAME='" + column.TableName + "' AND RDB$FIELD_NAME='" + column.ColumnName + "';");

                if (column.IsAutoIncrement)
                {
                    // This generator uses GEN_<column>_<table>_ID, truncated to 31 characters, the
                    // same naming as CreateTable.
                    string str1 = "GEN_" + column.ColumnName + "_" + column.TableName + "_ID";
                    str1 = str1.Substring(0, Math.Min(31, str1.Length));
                    _w.AppendLine("CREATE GENERATOR " + str1 + ";");
                    _w.AppendLine();
                    _w.AppendLine("CREATE TRIGGER " + column.TableName + "_BI FOR " + column.TableName);
                    _w.AppendLine("ACTIVE BEFORE INSERT POSITION 0");
                    _w.AppendLine("AS");
                    _w.AppendLine("BEGIN");
                    _w.AppendLine("  IF (NEW." + column.ColumnName + " IS NULL) THEN");
                    _w.AppendLine("    NEW." + column.ColumnName + " = GEN_ID(" + str1 + ",1);");
                    _w.AppendLine("END;");
                }
                _w.AppendLine();
            }

            public void DropColumn(ColumnSchema column)
            {
                _w.AppendLine("ALTER TABLE " + column.TableName + " DROP " + column.ColumnName + ";");
                _w.AppendLine();
            }

            /// <summary>
            /// Foreign-key constraints produce no Firebird output, and neither do the drops below.
            /// </summary>
            public void CreateConstraint(DataRelation relation)
            {

            }

            public void DropConstraint(DataRelation relation)
            {

            }

            public void ReplaceDefaultValues(DataTable table)
            {
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "REPLACE INTO " + table.TableName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        str1 += " " + column.ColumnName + " = ";
                        switch (column.DataType.ToString())
                        {
                            case "Integer":
                            case "Bit":
                            case "Boolean":
                            case "BigInt":
                            case "SmallInt":
                            case "Float":
                            case "Double":
                                str1 += row[column.ColumnName].ToString() + ",";
                                break;
                            default:
                                str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                break;
                        }
                    }
                    // Each Firebird statement is ended with a semicolon.
                    _w.AppendLine(str1.TrimEnd(',') + ";");
                }
            }

            public void UpdateDefaultValues(DataTable table)
            {
                foreach (DataRow row in table.Rows)
                {
                    string str1 = "UPDATE " + table.TableName + " SET";
                    string PrimaryKeyColumnName = ((DataColumn)table.PrimaryKey.GetValue(0)).ColumnName;
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        if (!PrimaryKeyColumnName.Equals(column.ColumnName))
                        {
                            str1 += " " + column.ColumnName + " = ";
                            switch (column.DataType.ToString())
                            {
                                case "Integer":
                                case "Bit":
                                case "Boolean":
                                case "BigInt":
                                case "SmallInt":
                                case "Float":
                                case "Double":
                                    str1 += row[column.ColumnName].ToString() + ",";
                                    break;
                                default:
                                    str1 += "'" + row[column.ColumnName].ToString().Replace("'", "''") + "',";
                                    break;
                            }
                        }
                    }
                    // The WHERE clause uses only the first key column and an unquoted key value,
                    // as in the other dialects.
                    str1 = str1.TrimEnd(',') + " WHERE " + PrimaryKeyColumnName + " = " + row[PrimaryKeyColumnName].ToString() + ";";
                    _w.AppendLine(str1);
                }
            }

            #endregion
        }

        #endregion

        #region ISqlUpdateScript Members
        /// <summary>
        /// The writer for the configured engine, fixed for the life of this instance.
        /// </summary>
        private ISqlUpdateScript objFactory;

        public SqlUpdateScript()
        {
            // Se obtiene el tipo de motor de base de datos que se esta utilizando
            // para crear el elemento respectivo a la generacion de Scripts
            switch (DataBaseConfig.GetServerType())
            {
                // Any server type that is not listed here falls through to the SQL Server writer.
                case Constants.vsDataBase.MySQL: objFactory = new MySql();
                    break;
                case Constants.vsDataBase.SQLServerEverywhere: objFactory = new SqlServerCE();
                    break;
                case Constants.vsDataBase.Firebird: objFactory = new Firebird();
                    break;
                default: objFactory = new SqlServer();
                    break;
            }
        }

        public StringBuilder GetScript()
        {
            return objFactory.GetScript();
        }

        public void BeginTransation()
        {
            objFactory.BeginTransation();
        }

        public void CreateTable(TableSchema table)
        {
            objFactory.CreateTable(table);
        }

        public void AlterTable(TableSchema table)
        {
            objFactory.AlterTable(table);
        }

        public void DropTable(TableSchema table)
        {
            objFactory.DropTable(table);
        }

        public void CreateColumn(ColumnSchema column)
        {
            objFactory.CreateColumn(column);
        }

        public void AlterColumn(ColumnSchema column)
        {
            objFactory.AlterColumn(column);
        }

        public void DropColumn(ColumnSchema column)
        {
            objFactory.DropColumn(column);
        }

        public void CreateConstraint(DataRelation relation)
        {
            objFactory.CreateConstraint(relation);
        }

        public void DropConstraint(DataRelation relation)
        {
            objFactory.DropConstraint(relation);
        }

        public void ReplaceDefaultValues(DataTable table)
        {
            objFactory.ReplaceDefaultValues(table);
        }

        public void UpdateDefaultValues(DataTable table)
        {
            objFactory.UpdateDefaultValues(table);
        }

        public void EndTransation()
        {
            objFactory.EndTransation();
        }

        #endregion
    }
}
