/*
 * Wraps one OleDbConnection to run SQL text and to read provider schema metadata. Each public
 * query and schema method opens the connection at its start and closes it in a finally block, so
 * the connection is closed after each call. Query methods build an OleDbDataAdapter around the SQL
 * text, then either call its select command directly or Fill a DataTable or DataSet. Schema
 * methods read OLE DB schema rowsets and turn them into TableSchema, ColumnSchema and DataRelation
 * lists. GetColumnsSchema also runs a reader on the table to learn key and auto-increment flags.
 * Two helpers map OleDbType values to C# type names and to data dictionary type names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using cyleTra.Data;
using ConnectionState = System.Data.ConnectionState;
using DataRelation = cyleTra.Data.DataRelation;

namespace cyleTra.UI.Windows.IDE
{
    public class OleDb : IDisposable
    {

        /// <summary>
        /// The single connection every method uses; a constructor creates it and Dispose disposes
        /// it.
        /// </summary>
        private OleDbConnection con;

        public OleDb(String connectionString)
        {
            this.con = new OleDbConnection(connectionString);
        }
        /// <summary>
        /// Appends the credentials as User ID and Password keywords to the given string, exactly as
        /// if the caller had written them into the connection string.
        /// </summary>
        public OleDb(String connectionString, String user, String password)
        {
            this.con = new OleDbConnection(connectionString + ";User ID=" + user + ";Password=" + password);
        }

        /// <summary>
        /// Passes the text straight to executeScalarSQL, so it runs as a text command rather than
        /// as a stored procedure call.
        /// </summary>
        public Object executeScalar(String procedure)
        {
            return executeScalarSQL(procedure);
        }

        public Object executeScalar(String procedure, Hashtable parametros)
        {
            return executeScalarSQL(procedure);
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows, as
        /// ExecuteScalar does; the finally block closes the connection even when the query throws.
        /// </summary>
        public Object executeScalarSQL(String sql)
        {
            Open();

            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(sql, this.con);
                Adapter.SelectCommand.CommandType = CommandType.Text;
                Object result = Adapter.SelectCommand.ExecuteScalar();
                Adapter.Dispose();

                return result;
            }
            finally
            {
                Close();
            }

        }

        public DataTable getDataTable(String procedure)
        {
            return getDataTableSQL(procedure);
        }

        public DataTable getDataTable(String procedure, Hashtable parametros)
        {
            return getDataTableSQL(procedure);
        }

        /// <summary>
        /// Fill reads every row of the first result set into the new table; a query with no rows
        /// still gives a table with its columns but no rows.
        /// </summary>
        public DataTable getDataTableSQL(String sql)
        {
            Open();

            try
            {
                DataTable table = new DataTable();
                OleDbDataAdapter Adapter = new OleDbDataAdapter(sql, this.con);
                Adapter.SelectCommand.CommandType = CommandType.Text;
                Adapter.Fill(table);
                Adapter.Dispose();

                return table;
            }
            finally
            {
                Close();
            }

        }

        public DataSet getDataSet(String procedure)
        {
            return getDataSetSQL(procedure);
        }

        public DataSet getDataSet(String procedure, Hashtable parametros)
        {
            return getDataSetSQL(procedure);
        }

        /// <summary>
        /// Fill adds one DataTable per result set, named Table, Table1 and so on, so a batch of
        /// several SELECT statements yields several tables.
        /// </summary>
        public DataSet getDataSetSQL(String sql)
        {
            Open();

            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(sql, this.con);
                Adapter.SelectCommand.CommandType = CommandType.Text;
                DataSet result = new DataSet();
                Adapter.Fill(result);
                Adapter.Dispose();

                return result;
            }
            finally
            {
                Close();
            }

        }

        public void executeNonQuery(String procedure)
        {
            executeNonQuerySQL(procedure);
        }

        public void executeNonQuery(String procedure, Hashtable parametros)
        {
            executeNonQuerySQL(procedure);
        }

        /// <summary>
        /// The statement runs through the adapter's select command via ExecuteNonQuery, so
        /// statements that change data still run even though the command sits in the SelectCommand
        /// slot; the affected-row count is not returned.
        /// </summary>
        public void executeNonQuerySQL(String sql)
        {
            Open();

            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(sql, this.con);
                Adapter.SelectCommand.CommandType = CommandType.Text;
                Adapter.SelectCommand.ExecuteNonQuery();
                Adapter.Dispose();
            }
            finally
            {
                Close();
            }

        }

        /// <summary>
        /// Called from each finally block; closing an OleDbConnection that is already closed has no
        /// effect.
        /// </summary>
        public void Close()
        {
            this.con.Close();
        }

        /// <summary>
        /// Opens only from Closed or Broken, so a call on an open connection does nothing. Every
        /// public method still closes in its own finally, so a nested call leaves the outer caller
        /// holding a closed connection.
        /// </summary>
        public void Open()
        {
            try
            {
                if (((this.State == ConnectionState.Closed)) || (this.State == ConnectionState.Broken))
                {
                    this.con.Open();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the fixed prefix
                // plus the original message; the original exception is not attached as
                // InnerException.
                throw new Exception("Não foi possível abrir a conexão: " + ex.Message);
            }
        }

        /// <summary>
        /// OleDbConnection needs an open connection for ChangeDatabase, and every public method
        /// closes it on return, so the caller must call Open first.
        /// </summary>
        public void ChangeDatabase(string name)
        {
            this.con.ChangeDatabase(name);
        }

        public ConnectionState State
        {
            get
            {
                return this.con.State;
            }
        }

        /// <summary>
        /// OleDbConnection accepts a new connection string only while closed, which is the normal
        /// state between calls here.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.con.ConnectionString;
            }
            set
            {
                this.con.ConnectionString = value;
            }
        }

        public int ConnectionTimeout
        {
            get
            {
                return this.con.ConnectionTimeout;
            }
        }
      
        public string Database
        {
            get
            {
                return this.con.Database;
            }
        }
   
        public string DataSource
        {
            get
            {
                return this.con.DataSource;
            }
        }

        /// <summary>
        /// Like ChangeDatabase, ServerVersion needs an open connection.
        /// </summary>
        public string ServerVersion
        {
            get
            {
                return this.con.ServerVersion;
            }
        }

        /// <summary>
        /// The restriction array filters on catalog, schema, table name and table type. Only the
        /// fourth is set, so every object of type TABLE is listed and views and system tables are
        /// left out.
        /// </summary>
        public List<TableSchema> GetTablesSchema()
        {
            Open();

            try
            {
                DataTable schemaTable = this.con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                List<TableSchema> result = new List<TableSchema>(schemaTable.Rows.Count);

                foreach (DataRow dr in schemaTable.Rows)
                {
                    TableSchema ts = new TableSchema();
                    ts.Name = dr["TABLE_NAME"].ToString();
                    // A DBNull description becomes an empty string through ToString.
                    ts.Description = dr["DESCRIPTION"].ToString();
                    result.Add(ts);
                }

                return result;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Combines two sources. The Columns schema rowset gives name, type, default, nullability,
        /// description and size. The reader schema from GetDataReaderColumnInfo gives the primary
        /// key and auto-increment flags.
        /// </summary>
        public List<ColumnSchema> GetColumnsSchema(string tableName)
        {
            Open();

            try
            {

                DataTable schemaTable = this.con.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName });
                // This runs while this method holds the connection open, because
                // GetDataReaderColumnInfo neither opens nor closes it.
                DataTable readerTable = GetDataReaderColumnInfo(tableName);

                List<ColumnSchema> columns = new List<ColumnSchema>(schemaTable.Rows.Count);

                foreach (DataRow dr in schemaTable.Rows)
                {
                    ColumnSchema column = new ColumnSchema();
                    column.TableName = dr["TABLE_NAME"].ToString();
                    column.ColumnName = dr["COLUMN_NAME"].ToString();
                    // DATA_TYPE holds the OLE DB type code, whose values OleDbType mirrors, so the
                    // cast yields the matching enum member for GetDataDictionaryType.
                    column.DataType = GetDataDictionaryType((OleDbType)Convert.ToInt32(dr["DATA_TYPE"]));

                    // DefaultValue stays unset when the column has no default.
                    if (Convert.ToBoolean(dr["COLUMN_HASDEFAULT"]))
                    {
                        column.DefaultValue = dr["COLUMN_DEFAULT"].ToString();
                    }

                    column.Description = dr["DESCRIPTION"].ToString();
                    column.IsNullable = Convert.ToBoolean(dr["IS_NULLABLE"]);

                    // Precision wins over character length. A numeric column with precision 10
                    // gets Size 10, a varchar of length 50 has null precision and gets Size 50,
                    // and a column with neither keeps the default Size.
                    if (dr["NUMERIC_PRECISION"] != DBNull.Value)
                    {
                        column.Size = Convert.ToInt32(dr["NUMERIC_PRECISION"]);
                    }
                    else if (dr["CHARACTER_MAXIMUM_LENGTH"] != DBNull.Value)
                    {
                        column.Size = Convert.ToInt32(dr["CHARACTER_MAXIMUM_LENGTH"]);
                    }

                    // Matches on the exact, case-sensitive column name; a column with no match
                    // keeps the default IsPrimaryKey and IsAutoIncrement values.
                    foreach (DataRow r in readerTable.Rows)
                    {
                        if (r["ColumnName"].ToString() == column.ColumnName)
                        {
                            // Preenche PK e Auto Incremento
                            column.IsPrimaryKey = Convert.ToBoolean(r["IsKey"]);
                            column.IsAutoIncrement = Convert.ToBoolean(r["IsAutoIncrement"]);
                            break;
                        }
                    }

                    columns.Add(column);
                }

                return columns;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Reads all foreign keys and all indexes with no restrictions and builds one DataRelation
        /// per foreign key row, so a key over several columns yields several relations that share
        /// one RelationName.
        /// </summary>
        public List<DataRelation> GetDataRelations()
        {
            Open();

            try
            {
                DataTable foreignKeys = con.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, null);

                DataTable indexes = con.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);

                List<DataRelation> result = new List<DataRelation>(foreignKeys.Rows.Count);

                foreach (DataRow relationRow in foreignKeys.Rows)
                {
                    DataRelation r = new DataRelation();
                    r.RelationName = relationRow["FK_NAME"].ToString();
                    r.PrimaryKeyTableName = relationRow["PK_TABLE_NAME"].ToString();
                    r.PrimaryKeyColumnName = relationRow["PK_COLUMN_NAME"].ToString();
                    r.ForeignKeyTableName = relationRow["FK_TABLE_NAME"].ToString();
                    r.ForeignKeyColumnName = relationRow["FK_COLUMN_NAME"].ToString();

                    // The relation type comes from the first index found on the foreign key's
                    // table and column. A unique index means each parent row has at most one
                    // child, so the relation is OneToOne; otherwise it is OneToMany. With no such
                    // index, RelationType keeps its default.
                    foreach (DataRow r2 in indexes.Rows)
                    {
                        if (r2["TABLE_NAME"].ToString() == r.ForeignKeyTableName && r2["COLUMN_NAME"].ToString() == r.ForeignKeyColumnName)
                        {
                            if (Convert.ToBoolean(r2["UNIQUE"]))
                            {
                                r.RelationType = RelationType.OneToOne;
                            }
                            else
                            {
                                r.RelationType = RelationType.OneToMany;
                            }

                            break;
                        }
                    }

                    result.Add(r);
                }

                return result;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Needs a connection that is already open. QuoteIdentifier takes the quote characters from
        /// the provider, so table names with spaces still form valid SQL.
        /// </summary>
        private DataTable GetDataReaderColumnInfo(string tableName)
        {
            string quotedTableName = new OleDbCommandBuilder().QuoteIdentifier(tableName, con);

            OleDbCommand cRecordCount = new OleDbCommand("SELECT COUNT(*) FROM " + quotedTableName, con);
            Int32 iRecordCount = Convert.ToInt32(cRecordCount.ExecuteScalar());

            OleDbCommand cComTables = new OleDbCommand("SELECT * FROM " + quotedTableName, con);
            OleDbDataReader dr;

            // When the table has rows, SingleRow and SingleResult limit the read to one row.
            // KeyInfo is set in both branches so that the schema table fills IsKey.
            if (iRecordCount > 0)
            {
                dr = cComTables.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.SingleResult | CommandBehavior.KeyInfo);
            }
            else
            {
                dr = cComTables.ExecuteReader(CommandBehavior.KeyInfo);
            }

            // The schema table is taken before the reader is closed and stays readable afterwards.
            DataTable schemaTable = dr.GetSchemaTable();
            dr.Close();
            dr.Dispose(); //Clean up

            return schemaTable;
        }

        /// <summary>
        /// Returns the raw Tables rowset with the same TABLE filter as GetTablesSchema; the table
        /// is already filled, so it stays readable after the connection closes.
        /// </summary>
        public DataTable getTablesDT()
        {
            Open();

            try
            {
                DataTable SchemaTable = this.con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                return SchemaTable;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Raw Columns rowset for one table; the column-name restriction is null, so every column
        /// of the table is listed.
        /// </summary>
        public DataTable getColumnsDT(string Table)
        {
            Open();

            try
            {
                DataTable SchemaTable = this.con.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, Table, null });
                return SchemaTable;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Raw Primary_Keys rowset for one table, with one row per key column.
        /// </summary>
        public DataTable getPrimaryKeysDT(string Table)
        {
            Open();

            try
            {
                DataTable SchemaTable = this.con.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, Table });
                return SchemaTable;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Adds each Hashtable entry to the adapter's select command, named by the key's text. OLE
        /// DB text commands bind parameters by position, so the values follow the Hashtable's
        /// enumeration order, which is not tied to insertion order. An empty table adds nothing; a
        /// null table makes the Count check throw.
        /// </summary>
        protected void preencheParametros(ref OleDbDataAdapter adapter, Hashtable parametros)
        {
            if (parametros.Count > 0)
            {
                IDictionaryEnumerator iDe;

                iDe = parametros.GetEnumerator();
                while (iDe.MoveNext())
                    adapter.SelectCommand.Parameters.Add(iDe.Key.ToString(), iDe.Value);
            }
        }

        /// <summary>
        /// Expects the decimal text of an OleDbType value, as Enum.Format with "d" produces it; for
        /// example "3" for Integer gives "int". The test is exact string equality, so "03" or the
        /// name "Integer" matches nothing, and any unmatched input returns an empty string.
        /// </summary>
        public string getColumnTypeCS(String Type)
        {
            string result = "";

            // Serão traduzidos apenas os datatypes utilizadas pelo Microsoft SQL Server
            // A tradução padrão utilizou como base http://msdn2.microsoft.com/en-us/library/ms131092
            if (Type == Enum.Format(typeof(OleDbType), OleDbType.BigInt, "d"))
            {
                result = "long";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Boolean, "d"))
            {
                result = "bool";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.BSTR, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Char, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Currency, "d"))
            {
                result = "decimal";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Date, "d"))
            {
                result = "DateTime";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.DBDate, "d"))
            {
                result = "DateTime";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.DBTime, "d"))
            {
                result = "TimeSpan";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Decimal, "d"))
            {
                result = "decimal";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Double, "d"))
            {
                result = "double";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Filetime, "d"))
            {
                result = "DateTime";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Integer, "d"))
            {
                result = "int";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.LongVarBinary, "d"))
            {
                // LongVarBinary maps to a byte array.
                result = "byte[]";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.LongVarChar, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.LongVarWChar, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Numeric, "d"))
            {
                result = "decimal";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Single, "d"))
            {
                // Single is returned as the framework type name rather than the float keyword.
                result = "Single";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.SmallInt, "d"))
            {
                result = "short";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.TinyInt, "d"))
            {
                // TinyInt is signed, so it maps to sbyte; UnsignedTinyInt below maps to byte.
                result = "sbyte";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.UnsignedBigInt, "d"))
            {
                result = "ulong";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.UnsignedInt, "d"))
            {
                result = "uint";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.UnsignedSmallInt, "d"))
            {
                result = "ushort";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.UnsignedTinyInt, "d"))
            {
                result = "byte";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.VarChar, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.VarNumeric, "d"))
            {
                result = "decimal";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.VarWChar, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.WChar, "d"))
            {
                result = "string";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.DBTimeStamp, "d"))
            {
                result = "DateTime";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Binary, "d"))
            {
                result = "byte[]";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.VarBinary, "d"))
            {
                result = "byte[]";
            }
            else if (Type == Enum.Format(typeof(OleDbType), OleDbType.Guid, "d"))
            {
                result = "Guid";
            }

            return result;
        }














        /// <summary>
        /// Collapses OleDbType values into a small set of names. Signed and unsigned integers of
        /// the same width share a name, both floating types become Float, and every exact numeric
        /// type becomes Money. Any type not listed, such as Guid, falls back to Varchar.
        /// </summary>
        public static string GetDataDictionaryType(OleDbType oleDbType)
        {
            switch (oleDbType)
            {
                case OleDbType.Boolean:
                    return "Bit";
                case OleDbType.TinyInt:
                case OleDbType.SmallInt:
                case OleDbType.UnsignedTinyInt:
                case OleDbType.UnsignedSmallInt:
                    return "SmallInt";
                case OleDbType.Integer:
                case OleDbType.UnsignedInt:
                    return "Integer";
                case OleDbType.BigInt:
                case OleDbType.UnsignedBigInt:
                    return "BigInt";
                case OleDbType.Single:
                case OleDbType.Double:
                    return "Float";
                case OleDbType.Currency:
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric:
                    return "Money";
                case OleDbType.Date:
                case OleDbType.Filetime:
                case OleDbType.DBDate:
                // DBTimeStamp maps to Date here and to DateTime in getColumnTypeCS.
                case OleDbType.DBTimeStamp:
                    return "Date";
                case OleDbType.DBTime:
                    return "Time";
                case OleDbType.BSTR:
                case OleDbType.Char:
                case OleDbType.WChar:
                case OleDbType.VarChar:
                case OleDbType.VarWChar:
                    return "Varchar";
                case OleDbType.LongVarChar:
                case OleDbType.LongVarWChar:
                    return "BlobText";
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary:
                    return "BlobBinary";
                default:
                    return "Varchar";
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the connection; the object should not be used after this.
        /// </summary>
        public void Dispose()
        {
            this.con.Dispose();
        }

        #endregion
    }
}
