/*
 * Compares the live database schema with the data dictionary entities and writes the SQL needed to
 * bring the database in line into an SqlUpdateScript; nothing here runs that SQL, and the text is
 * read back through GetScript. ProccessUpdate makes two passes inside one script transaction. The
 * first pass walks the database tables: it drops foreign keys that are stale or unknown, alters,
 * drops or adds columns, and drops tables that are not in the dictionary. The second pass walks
 * the dictionary entities: it creates missing tables and foreign keys and, when
 * VerificaValorPadrao is set, writes default-value rows. The shared connection is disposed at the
 * end of ProccessUpdate, so read the result through GetScript afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Text;
using cyleTra.BO.Info;
using static cyleTra.BO.Base.Constants;
using cyleTra.BO.Base.Domain;


namespace cyleTra.Data
{
	/// <summary>
	/// One instance holds one connection and one script builder, and both are shared by every step
	/// of ProccessUpdate.
	/// </summary>
	public class DataBaseUpdate
	{

        #region Campos Privados
		
		
		/// <summary>
		/// Opened in the constructor with the configured connection string and provider; all schema
		/// reads and scalar queries go through it until ProccessUpdate disposes it.
		/// </summary>
		private BaseDataAccess con;
        /// <summary>
        /// Collects the generated statements; it is kept apart from the connection, so its text
        /// stays readable after the connection is disposed.
        /// </summary>
        private SqlUpdateScript script;

        #endregion

        /// <summary>
        /// When true, the second pass also loads the dictionary default values for each entity and
        /// scripts them.
        /// </summary>
        private bool _valorPadrao;
        /// <summary>
        /// Gets or sets the VerificaValorPadrao.
        /// </summary>
        /// <value>The VerificaValorPadrao.</value>
        /// <returns>[True] if it is valid</returns>
        public bool VerificaValorPadrao
        {
            get { return _valorPadrao; }
            set { _valorPadrao = value; }
        }

        /// <summary>
        /// When non-empty, only the entities of these modules and their tables are compared; when
        /// empty, every dictionary entity and every schema table is used.
        /// </summary>
        private List<string> _modulos = new List<string>();
        /// <summary>
        /// The provider comes from RetornaProviderConfigurado, so the connection class matches the
        /// configured server type.
        /// </summary>
        public DataBaseUpdate()
        {
            this.con = new BaseDataAccess
                (DataBaseConfig.GetConnectionString(), RetornaProviderConfigurado(), true);
            this.script = new SqlUpdateScript();
        }

        /// <summary>
        /// Returns the script's own builder; the Firebird branches append placeholder comments
        /// straight into it, so those lines appear in order among the generated statements.
        /// </summary>
        public StringBuilder GetScript()
        {
            return this.script.GetScript();
        }

		/// <summary>
		/// Runs the whole comparison. The result is only the accumulated script, and the connection
		/// is disposed on return.
		/// </summary>
		public void ProccessUpdate()
		{
            vsDataBase serverType = DataBaseConfig.GetServerType();

            // One row per table of the configured database, with a TABLE_NAME column that every
            // later lookup reads.
            DataTable schemaTables = con.GetSchemaTables(DataBaseConfig.GetDataBaseName());
            // Holds every schema row, or only the module tables when modules are given; the loops
            // below stop at the first null row.
            DataRow[] schemaTableRows = new DataRow[schemaTables.Rows.Count];

            // Holds SystemDataDictionaryInfoEntity items. It is filled from the modules or from
            // the full dictionary, and the second pass loops over it.
            ArrayList entities = new ArrayList();
            if (_modulos.Count > 0)
            {
                SystemDataDictionaryEntityModules entityModules =
                    new SystemDataDictionaryEntityModules();
                foreach (string module in _modulos)
                {
                    entities.AddRange(entityModules.GetEntityListByModule(module));
                }
                // Builds a quoted list for the row filter: for entities A and B it grows to
                // 'A','B', and TrimEnd leaves 'A','B'.
                string tableNames = "";
                foreach (SystemDataDictionaryInfoEntity entitie in entities)
                {
                    tableNames += "'" + entitie.Name + "',";
                }

                // Keeps only the tables that already exist in the database; module entities
                // without a table are absent here and get a CreateTable in the second pass.
                schemaTableRows = schemaTables.Select("TABLE_NAME IN (" + tableNames.TrimEnd(',') + ")");
            }
            else
            {
                // Fills the whole array, so in this case it holds no null rows.
                schemaTables.Rows.CopyTo(schemaTableRows, 0);
                entities.AddRange(new SystemDataDictionaryEntity().GetEntityList());
            }

            // Every statement from here until EndTransation falls inside the script's transaction
            // block.
            this.script.BeginTransation();

            // Tables named here are neither compared nor dropped; dtproperties is the only entry.
            List<string> ignoredTables = new List<string>();
            ignoredTables.Add("dtproperties");

            foreach (DataRow schemaTableRow in schemaTableRows)
            {
                if (schemaTableRow == null)
                    break;

                TableSchema tableSchema = new TableSchema();
                tableSchema.Name = schemaTableRow["TABLE_NAME"].ToString();
                
                //Check if the table could not be ignored
                if (!ignoredTables.Contains(tableSchema.Name))
                {
                    
                    //Check if the table exists in the Data Dictionary
                    SystemDataDictionaryInfoEntity dictionaryTable = FindTable(entities, tableSchema);

                    // Firebird gets no foreign-key removal, only a placeholder comment in the
                    // script.
                    switch (serverType)
                    {
                        case vsDataBase.Firebird:
                            // Não implementado.
                            this.script.GetScript().AppendLine();
                            this.script.GetScript().AppendLine("/* Não implementado - Remoção de relacionamentos */");
                            this.script.GetScript().AppendLine();
                            break;
                        default:
                            //Removendo referências cruzadas
                            //Remove relationship tables
                            DataRowCollection dataRelations =
                                con.GetDataRelations(ConnectionState.KeepOpen, tableSchema.Name).Rows;

                            //Current Relationships
                            ArrayList dictionaryRelations =
                                new SystemDataDictionaryReferences().GetSystemDataDictionaryInfoReferencesByChild(
                                    dictionaryTable != null ? dictionaryTable.Name : tableSchema.Name);

                            foreach (DataRow drow in dataRelations)
                            {
                                DataRelation dr = new DataRelation();
                                dr.RelationName = drow["FK_NAME"].ToString();
                                dr.PrimaryKeyTableName = drow["PKTABLE_NAME"].ToString();
                                dr.PrimaryKeyColumnName = drow["PKCOLUMN_NAME"].ToString();
                                dr.ForeignKeyTableName = drow["FKTABLE_NAME"].ToString();
                                dr.ForeignKeyColumnName = drow["FKCOLUMN_NAME"].ToString();

                                // Matches when the database FK name ends with the dictionary
                                // reference name. A constraint dropped here because it differs is
                                // created again in the second pass from the dictionary definition,
                                // because that pass finds the same mismatch.
                                SystemDataDictionaryInfoReferences related = this.FindRelation(dictionaryRelations, dr);
                                if (related != null)
                                {
                                    // Constraints with no dictionary counterpart are dropped as
                                    // well, so only dictionary-defined foreign keys survive. These
                                    // drops come before the column and table statements for the
                                    // same table.
                                    if (!dr.Equals(related))
                                    {
                                        //Remove relationship
                                        script.DropConstraint(dr);
                                    }
                                }
                                else
                                {
                                    //Remove relationship
                                    script.DropConstraint(dr);
                                }
                            }
                            break;
                    }


                    // Columns are compared only for tables known to the dictionary. Tables that
                    // are missing are dropped as a whole, so their columns are not compared.
                    if (dictionaryTable != null)
                    {
                        //Get Schema Columns
                        DataRowCollection schemaColumns = this.con.GetSchemaColumnsTable(tableSchema.Name, ConnectionState.KeepOpen).Rows;

                        //Current Columns
                        ArrayList dictionaryColumns =
                            new SystemDataDictionaryEntityColumns().GetEntityColumnsList(dictionaryTable.Name);

                        //Compare dictionary columns with database columns
                        foreach (DataRow dr in schemaColumns)
                        {
                            ColumnSchema scol = new ColumnSchema();
                            scol.TableName = dr["BaseTableName"].ToString();
                            scol.ColumnName = dr["ColumnName"].ToString();
                            // DataType holds a .NET type name. Type.GetType resolves it, and
                            // GetDataDictionaryType maps it by short name, e.g. System.Int32 gives
                            // Integer.
                            scol.DataType = this.GetDataDictionaryType(Type.GetType(dr["DataType"].ToString()));
                            scol.Size = Convert.ToInt32(dr["ColumnSize"]);
                            // Strings first map to BlobText and are relabeled Varchar here; the
                            // size check further down decides whether they go back to BlobText.
                            if (scol.DataType.Equals("BlobText") && (scol.Size != null))
                            {
                                scol.DataType = "Varchar";
                            }

                            scol.IsPrimaryKey = Convert.ToBoolean(dr["IsKey"]);
                            switch (serverType)
                            {
                                case vsDataBase.Firebird:
                                    // Firebird has no auto-increment flag, so the column counts as
                                    // auto-increment when it is a key and a generator named
                                    // GEN_column_table_ID exists, cut to 31 characters, e.g.
                                    // "GEN_ID_ORDERS_ID" matches "GEN_ID_ORDERS_ID%".
                                    string field = "GEN_" + scol.ColumnName + "_" + scol.TableName + "_ID";
                                    field = field.Substring(0, Math.Min(31, field.Length));
                                    // Turned off before the raw RDB$ query and not turned back on
                                    // in this method, so later calls on con run with it off.
                                    con.EnableSqlParser = false;
                                    string strSQL = "SELECT COUNT(RDB$GENERATOR_NAME) FROM RDB$GENERATORS WHERE RDB$GENERATOR_NAME LIKE '" + field + "%'";
                                    scol.IsAutoIncrement = Convert.ToBoolean(scol.IsPrimaryKey 
                                        && (Convert.ToInt32(con.ExecuteScalar(strSQL, ConnectionState.KeepOpen)) > 0));
                                    break;
                                default:
                                    // Other providers report the auto-increment flag directly in
                                    // the schema row.
                                    scol.IsAutoIncrement = Convert.ToBoolean(dr["IsAutoIncrement"]);
                                    break;
                            }

                            scol.IsNullable = Convert.ToBoolean(dr["AllowDBNull"]);

                            //Compare two columns
                            SystemDataDictionaryInfoEntityColumns dcol = this.FindColumn(dictionaryColumns, scol);
                            // When the column is found, it is compared with its dictionary entry.
                            // A database column with no dictionary entry is dropped.
                            if (dcol != null)
                            {
                                if (scol.DataType.Equals("Varchar"))
                                {
                                    // The dictionary size is a string compared with the schema
                                    // size as text: "50" against 50 counts as equal.
                                    if (!dcol.Size.Equals(scol.Size.ToString()))
                                    {
                                        // Turns Varchar back into BlobText only above 255
                                        // characters, or with no size (-1), and only when the
                                        // dictionary size differs.
                                        if ((scol.Size > 255 || scol.Size < 0) && scol.Size != null)
                                        {
                                            scol.DataType = "BlobText";
                                        }
                                    }
                                }

                                // When anything differs, the column is altered to the dictionary
                                // definition, so the dictionary always wins over the database.
                                if (!scol.Equals(dcol))
                                {
                                    //Alter the column
                                    script.AlterColumn(new ColumnSchema(dcol));
                                }
                            }
                            else
                            {
                                //Drop the column
                                script.DropColumn(scol);
                            }
                        }

                        //Add new columns from Dictionary to DB
                        foreach (SystemDataDictionaryInfoEntityColumns dcol in dictionaryColumns)
                        {
                            //Compare two columns
                            ColumnSchema scol = this.FindColumn(schemaColumns, dcol);
                            // Dictionary columns that the table lacks are scripted as new columns.
                            // FindColumn only reports whether a column exists here; its other
                            // fields are not used.
                            if (scol == null)
                            {
                                //Create the column
                                script.CreateColumn(new ColumnSchema(dcol));
                            }
                        }
                    }
                    else
                    {
                        //Drop the table
                        script.DropTable(tableSchema);
                    }
                }
            }

            // Second pass over the same entity list: all dictionary entities, or only the module
            // entities.
            foreach (SystemDataDictionaryInfoEntity entity in entities)
            {
                // Looks the entity up in the rows gathered above; the lookup stops at the first
                // null slot.
                TableSchema schemaTable = this.FindTable(schemaTableRows, entity);

                // No table means the whole table is scripted; its columns are not compared one by
                // one.
                if (schemaTable == null)
                {
                    //Create SQL scritp to create table
                    script.CreateTable(new TableSchema(entity));
                }

                //Create the references in tables in script
                switch (serverType)
                {
                    // Firebird again gets only a placeholder comment, and no foreign keys are
                    // created.
                    case vsDataBase.Firebird:
                        // Não implementado
                        this.script.GetScript().AppendLine();
                        this.script.GetScript().AppendLine("/* Não implementado - Adição de relacionamentos */");
                        this.script.GetScript().AppendLine();
                        break;
                    default:
                        //Relationship tables
                        DataRowCollection dataRelations =
                            this.con.GetDataRelations(ConnectionState.KeepOpen, entity.Name).Rows;

                        //Current Relationships
                        ArrayList dictionaryRelations =
                            new SystemDataDictionaryReferences().GetSystemDataDictionaryInfoReferencesByChild(entity.Name);

                        foreach (SystemDataDictionaryInfoReferences drow in dictionaryRelations)
                        {
                            DataRelation dr = new DataRelation(drow);

                            // Suffix match on FK_NAME that ignores case, the same rule as in the
                            // first pass.
                            DataRelation related = this.FindRelation(dataRelations, drow);
                            if (related != null)
                            {
                                // A mismatched or missing constraint is created from the
                                // dictionary reference. Mismatches were dropped in the first pass,
                                // so drop and create both appear in the script.
                                if (!related.Equals(drow))
                                {
                                    //Create relationship
                                    script.CreateConstraint(dr);
                                }
                            }
                            else
                            {
                                //Create relationship
                                script.CreateConstraint(dr);
                            }
                        }
                        break;
                }

                //Checar se o argumento esta setado = true.
                if (this._valorPadrao)
                {
                    //Pesquisar os valores do dicionario de dados
                    DataTable tblDefault =
                        new SystemDataDictionaryDefaultValue().GetListColumnsAndValues(
                        entity.Name).Tables[0];
                    // Names the table after the entity; the Clone below copies that name along
                    // with the columns.
                    tblDefault.TableName = entity.Name;
                    //copiando a estrutura do valor padrao
                    DataTable tblDefaultToDelete = tblDefault.Clone();
                    // For these four server types nothing is looked up, so every default row stays
                    // in tblDefault and goes to ReplaceDefaultValues.
                    switch (serverType)
                    {
                        case vsDataBase.SQLServer2000:
                        case vsDataBase.Oracle:
                        case vsDataBase.SqlServerConexaoTerceiroModuloFiscalWeb:
                        case vsDataBase.Access:
                            // Do Nothing
                            break;
                        // Any exception here is swallowed. UpdateDefaultValues is then skipped,
                        // and ReplaceDefaultValues still runs with the rows not yet moved.
                        default:
                            {
                                try
                                {
                                    //Selecionando o campo da chave primaria
                                    string field = new SystemDataDictionaryEntityColumns().GetEntityPrimaryKeyColumn(entity.Name).Name;
                                    // The clone is keyed on the entity's dictionary primary key
                                    // column, so rows added to it are identified by that key.
                                    tblDefaultToDelete.PrimaryKey = new DataColumn[] { tblDefaultToDelete.Columns[field] };
                                    // Select() returns an array of the rows, so calling
                                    // drow.Delete() inside the loop does not disturb the loop.
                                    foreach (DataRow drow in tblDefault.Select())
                                    {
                                        //Verificando se possue a chave primaria no sql
                                        this.con.AddParameter("@chave", drow[field]);
                                        if (
                                            Convert.ToInt32(con.ExecuteScalar("SELECT COUNT(*) FROM " + entity.Name + " WHERE " + field + " = @chave"
                                            , ConnectionState.KeepOpen)) > 0)
                                        {
                                            //copiando as colunas que existem
                                            tblDefaultToDelete.Rows.Add(drow.ItemArray);
                                            // Rows already present in the database move to the
                                            // update set and leave tblDefault, so
                                            // ReplaceDefaultValues writes only the new ones.
                                            drow.Delete();
                                        }
                                    }

                                    //substituindo os dados antigos pelos novos
                                    script.UpdateDefaultValues(tblDefaultToDelete);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            break;
                    }

                    // Runs for every server type whenever the flag is set, after any rows that
                    // already exist have been moved to the update set.
                    script.ReplaceDefaultValues(tblDefault);

                }
            }

            // Closes the transaction block opened before the first pass.
            this.script.EndTransation();
			// After this, the instance can no longer query the database, but GetScript still
			// returns the generated text.
			this.con.Dispose();

		}

        /// <summary>
        /// Maps by the short type name only, so the namespace is ignored. Int32 and UInt32 both
        /// give Integer, Byte[] gives BlobBinary, and any name not listed falls back to Varchar.
        /// </summary>
        public string GetDataDictionaryType(Type type)
        {
            switch (type.Name)
            {
                case "Boolean":
                    return "Bit";
                case "Int16":
                case "UInt16":
                    return "SmallInt";
                case "Int32":
                case "UInt32":
                    return "Integer";
                case "Int64":
                case "UInt64":
                    return "BigInt";
                case "Single":
                case "Double":
                    return "Float";
                case "Currency":
                case "Decimal":
                    return "Money";
                case "Date":
                case "DateTime":
                    return "Date";
                case "Time":
                    return "Time";
                case "Binary":
                case "Byte[]":
                    return "BlobBinary";
                case "String":
                    return "BlobText";
                default:
                    return "Varchar";
            }
        }


        #region Overloaded FindRelation

        /// <summary>
        /// Used in the first pass. It returns the first dictionary reference whose name is a
        /// case-insensitive suffix of the database FK name, so the list order decides between
        /// overlapping names.
        /// </summary>
        private SystemDataDictionaryInfoReferences FindRelation(ArrayList collection, DataRelation find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                SystemDataDictionaryInfoReferences relation =
                    (SystemDataDictionaryInfoReferences)collection[i];
                // Matches when the database FK name ends with the dictionary name, ignoring case.
                if (find.RelationName.EndsWith(relation.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return relation;
                }
            }

            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match on the relation name, unlike the suffix rule of the other
        /// two overloads.
        /// </summary>
        private DataRelation FindRelation(List<DataRelation> collection, SystemDataDictionaryInfoReferences find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                DataRelation relation = collection[i];
                if (relation.RelationName.Equals(find.Name))
                {
                    return relation;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a DataRelation from each FK row with RelationType Unknown and returns the first
        /// one whose FK_NAME ends with the reference name, ignoring case.
        /// </summary>
        private DataRelation FindRelation(DataRowCollection collection, SystemDataDictionaryInfoReferences find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                DataRow drow = collection[i];
                DataRelation relation = new DataRelation();
                relation.RelationName = drow["FK_NAME"].ToString();
                relation.RelationType = RelationType.Unknown;
                relation.PrimaryKeyTableName = drow["PKTABLE_NAME"].ToString();
                relation.PrimaryKeyColumnName = drow["PKCOLUMN_NAME"].ToString();
                relation.ForeignKeyTableName = drow["FKTABLE_NAME"].ToString();
                relation.ForeignKeyColumnName = drow["FKCOLUMN_NAME"].ToString();

                if (relation.RelationName.EndsWith(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return relation;
                }
            }

            return null;
        }
        #endregion


        #region Overloaded FindTable

        /// <summary>
        /// Exact name match that ignores case under the current culture; the first match wins and
        /// null means not found.
        /// </summary>
        private SystemDataDictionaryInfoEntity FindTable(ArrayList collection, TableSchema find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                SystemDataDictionaryInfoEntity table = (SystemDataDictionaryInfoEntity)collection[i];
                if (table.Name.Equals(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return table;
                }
            }
            return null;
        }

        /// <summary>
        /// Same rule as the ArrayList overload, applied to TableSchema items.
        /// </summary>
        private TableSchema FindTable(List<TableSchema> collection, SystemDataDictionaryInfoEntity find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                TableSchema table = collection[i];
                if (table.Name.Equals(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return table;
                }
            }

            return null;
        }

        /// <summary>
        /// Stops at the first null slot, matching the padding of the row array in ProccessUpdate.
        /// The TableSchema it returns carries only the table name.
        /// </summary>
        private TableSchema FindTable(DataRow[] collection, SystemDataDictionaryInfoEntity find)
        {
            for (int i = 0, il = collection.GetLength(0); i < il; ++i)
            {
                DataRow drow = collection[i];
                if (drow == null)
                    break;

                TableSchema table = new TableSchema();
                table.Name = drow["TABLE_NAME"].ToString();

                if (table.Name.Equals(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return table;
                }
            }

            return null;
        }
        #endregion


        #region Overloaded FindColumn

        /// <summary>
        /// Matches the schema column name against dictionary names, ignoring case; the first match
        /// wins.
        /// </summary>
        private SystemDataDictionaryInfoEntityColumns FindColumn(ArrayList collection, ColumnSchema find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                SystemDataDictionaryInfoEntityColumns column = (SystemDataDictionaryInfoEntityColumns)collection[i];
                if (find.ColumnName.Equals(column.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return column;
                }
            }

            return null;
        }

        /// <summary>
        /// Same case-insensitive rule over already-built ColumnSchema items.
        /// </summary>
        private ColumnSchema FindColumn(List<ColumnSchema> collection, SystemDataDictionaryInfoEntityColumns find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                ColumnSchema column = collection[i];
                if (column.ColumnName.Equals(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return column;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a full ColumnSchema for each row until one matches. IsPrimaryKey is set here only
        /// for key columns that also auto-increment, and IsAutoIncrement is read from the row for
        /// every provider.
        /// </summary>
        private ColumnSchema FindColumn(DataRowCollection collection, SystemDataDictionaryInfoEntityColumns find)
        {
            for (int i = 0, il = collection.Count; i < il; ++i)
            {
                DataRow drow = collection[i];
                ColumnSchema column = new ColumnSchema();
                column.ColumnName = drow["ColumnName"].ToString();
                column.DataType = this.GetDataDictionaryType(Type.GetType(drow["DataType"].ToString()));
                column.IsAutoIncrement = Convert.ToBoolean(drow["IsAutoIncrement"]);
                column.IsNullable = Convert.ToBoolean(drow["AllowDBNull"]);
                column.IsPrimaryKey = Convert.ToBoolean(drow["IsKey"]) && column.IsAutoIncrement;
                column.Size = Convert.ToInt32(drow["ColumnSize"]);
                column.TableName = drow["BaseTableName"].ToString();

                if (column.ColumnName.Equals(find.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return column;
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Retornar o provider da tipo de servidor do banco de dados que esta configurado
        /// </summary>
        /// <returns></returns>
        public static Providers RetornaProviderConfigurado()
        {
	        // Both SQL Server variants, and any server type not listed here (Access, for one), map
	        // to SqlServer. GetServerType is read again for each test, and the | operator
	        // evaluates both sides.
	        Providers oProvider;
            if(DataBaseConfig.GetServerType() == vsDataBase.SQLServer2000 | 
                DataBaseConfig.GetServerType() == vsDataBase.SqlServerConexaoTerceiroModuloFiscalWeb)
                oProvider = Providers.SqlServer;
            else if (DataBaseConfig.GetServerType() == vsDataBase.Oracle)
                oProvider = Providers.Oracle;
            else if (DataBaseConfig.GetServerType() == vsDataBase.MySQL)
                oProvider = Providers.MySql;
            else if (DataBaseConfig.GetServerType() == vsDataBase.Firebird)
                oProvider = Providers.Firebird;
            else if (DataBaseConfig.GetServerType() == vsDataBase.PostgreSQL)
                oProvider = Providers.PostgreSql;
            else
                oProvider = Providers.SqlServer;
            return oProvider;
        }

	}
}
