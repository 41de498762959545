/*
 * Builds a database creation script as SQL text in memory, for one of several database servers,
 * from the data dictionary's entities, columns and references, from an XML default-data file, and
 * from stored procedure and trigger records. SqlScript picks a dialect writer in its constructor
 * and forwards every call to it. Each writer appends statements through a StreamWriter to its own
 * MemoryStream, so the order of calls is the order of statements in the script. Callers set
 * DisableConstraints and DisableAutoIncrement, call BeginCreate, then the Create methods in the
 * order they want, then EndCreate, which writes the closing commit and flushes, and finally
 * GetStream. The writers keep state between calls: both BeginCreate and EndCreate read the flags,
 * and in the SQL Server writer CreateTable sets an identity flag that CreateDefaultData reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using System.Xml;

using cyleTra.BO.Info;
using cyleTra.BO.Base.Domain;

namespace cyleTra.BO.Base.Sql
{
    /// <summary>
    /// Thin front over one dialect writer chosen at construction. Every public member forwards to
    /// that writer, so flags set here and statements written here all land in the same writer and
    /// stream.
    /// </summary>
    public class SqlScript
    {
        /// <summary>
        /// Contract each dialect writer implements. Every method appends text to the writer's
        /// single in-memory stream rather than returning it, so the script is built only by calling
        /// these methods in sequence on one instance.
        /// </summary>
        public interface ISqlSscript
        {
            /// <summary>
            /// Writes the opening of the script, such as the transaction start and, for some
            /// dialects, the constraint switches. It is expected once, before any Create method.
            /// </summary>
            void BeginCreate();

            /// <summary>
            /// An empty entity name selects every entity in the data dictionary. Any other value
            /// selects only the entity whose name matches it exactly.
            /// </summary>
            void CreateTable(string entity);
            /// <summary>
            /// Reads rows from the default-data XML file. An empty entity name writes rows for
            /// every table node in the file.
            /// </summary>
            void CreateDefaultData(string entity);
            void CreateReferences(string entity);
            /// <summary>
            /// The argument picks which stored procedure records are written, by exact match on
            /// their server type. It does not have to equal the type given to the constructor.
            /// </summary>
            void CreateStoredProcedures(Constants.vsDataBase DataBase);
            void CreateTriggers(Constants.vsDataBase DataBase);

            /// <summary>
            /// Only the SQL Server writer reads this flag. There it decides whether IDENTITY_INSERT
            /// wraps the default-data inserts.
            /// </summary>
            bool DisableAutoIncrement
            {
                get;
                set;
            }
            /// <summary>
            /// Each writer reads this flag in both BeginCreate and EndCreate. It must be set before
            /// BeginCreate and left unchanged until EndCreate, or the switch-off and switch-on
            /// statements no longer pair.
            /// </summary>
            bool DisableConstraints
            {
                get;
                set;
            }

            /// <summary>
            /// Writes the closing commit and flushes the writer. Before this call, text may still
            /// sit in the writer's buffer and be missing from the stream.
            /// </summary>
            void EndCreate();
            /// <summary>
            /// Returns the writer's own stream. Writing leaves its position at the end.
            /// </summary>
            MemoryStream GetStream();
        }


        /// <summary>
        /// Set once by the constructor and never replaced, so flag values set through this object
        /// stay on the same writer for the object's whole life.
        /// </summary>
        private ISqlSscript objFactory = null;
        

        /// <summary>
        /// Passes straight through to the writer. Set it before BeginCreate, because BeginCreate
        /// already reads it.
        /// </summary>
        public bool DisableConstraints
        {
            set { objFactory.DisableConstraints = value; }
            get { return objFactory.DisableConstraints; }
        }

        /// <summary>
        /// Passes straight through to the writer. The SQL Server writer reads it in
        /// CreateDefaultData.
        /// </summary>
        public bool DisableAutoIncrement
        {
            set { objFactory.DisableAutoIncrement = value; }
            get { return objFactory.DisableAutoIncrement; }
        }

        

        #region DataBaseTypes

        private Constants.vsDataBase _database;

        #endregion

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="DataBaseType">O tipo do banco de dados</param>
        public SqlScript(Constants.vsDataBase DataBaseType)
        {
            // Holds the server type passed to the constructor. The switch below chooses the writer
            // from it.
            _database = DataBaseType;

            // Both SQL Server versions share one writer. Distinct case labels mean they are
            // distinct enum values, so code elsewhere that compares by equality still tells them
            // apart.
            switch (_database)
            {
                case Constants.vsDataBase.SQLServer2000:
                case Constants.vsDataBase.SQLServer2005:
                    objFactory = new SqlServer();
                    break;
                case Constants.vsDataBase.MySQL:
                    objFactory = new MySql();
                    break;
                case Constants.vsDataBase.Firebird:
                    objFactory = new Firebird();
                    break;
                case Constants.vsDataBase.PostgreSQL:
                    objFactory = new PostgreSql();
                    break;
                default:
                    // Any value not listed, including one added to the enum later, gets the SQL
                    // Server writer and produces T-SQL.
                    objFactory = new SqlServer();
                    break;
            }
        }

        /// <summary>
        /// Inicia o modelo do script
        /// </summary>
        public void BeginCreate()
        {
            // Call this once, after both flags are set. The flags decide what the opening writes.
            objFactory.BeginCreate();
        }

        /// <summary>
        /// Adiciona uma entidade ao modelo de script SQL
        /// </summary>
        /// <param name="entity">A entidade para ser adicionada</param>
        public void CreateTable(string entity)
        {
            // Tables are written in data dictionary order, not in reference order. Dialects that
            // write foreign keys rely on the constraint switch or on a separate CreateReferences
            // pass.
            objFactory.CreateTable(entity);
        }

        /// <summary>
        /// Adiciona  valores padrões
        /// </summary>
        /// <param name="entity">A entidade</param>
        public void CreateDefaultData(string entity)
        {
            // In the SQL Server writer, IDENTITY_INSERT is emitted only if CreateTable has already
            // written an IDENTITY column on the same instance. Calling this before CreateTable
            // leaves it out.
            objFactory.CreateDefaultData(entity);
        }

        /// <summary>
        /// Adiciona  referências do SQL
        /// </summary>
        /// <param name="entity">A entidade para adicionaras referências</param>
        public void CreateReferences(string entity)
        {
            // Writes ALTER TABLE statements for the given child entity. Call it after the tables
            // it names have been created.
            objFactory.CreateReferences(entity);
            
        }

        /// <summary>
        /// The argument is independent of the constructor's type. Passing another server type
        /// writes that server's procedure bodies into this dialect's script.
        /// </summary>
        public void CreateStoredProcedures(Constants.vsDataBase DataBase)
        {
            objFactory.CreateStoredProcedures(DataBase);
        }

        /// <summary>
        /// Filters trigger records the same way procedures are filtered, by exact server type.
        /// </summary>
        public void CreateTriggers(Constants.vsDataBase DataBase)
        {
            objFactory.CreateTriggers(DataBase);
        }


        /// <summary>
        /// Termina o modelo do script
        /// </summary>
        public void EndCreate()
        {
            // Call this after every Create method. Anything written later falls after the commit
            // and is not flushed.
            objFactory.EndCreate();
        }

        /// <summary>
        /// Retorn o MemoryStream do script
        /// </summary>
        /// <returns></returns>
        public MemoryStream GetStream()
        {
            // Returns the live stream, not a copy. Writes leave Position at the end, so set
            // Position to 0 before reading the script from it.
            return objFactory.GetStream();
        }
    

        #region MySql

        /// <summary>
        /// MySQL writer. It wraps the script in one transaction with autocommit off, writes InnoDB
        /// tables, and adds foreign keys as separate ALTER TABLE statements.
        /// </summary>
        private class MySql : ISqlSscript
        {
            private bool _DisableAutoIncrement;
            public bool DisableAutoIncrement
            {
                get { return _DisableAutoIncrement; }
                set { _DisableAutoIncrement = value; }
            }

            private bool _DisableConstraints;
            public bool DisableConstraints
            {
                get { return _DisableConstraints; }
                set { _DisableConstraints = value; }
            }

            /// <summary>
            /// Set to true once CreateTable writes an auto_increment column. It is not reset inside
            /// this class.
            /// </summary>
            public bool _existeIdentity = false;

            private MemoryStream _stream;
            private StreamWriter _w;

            public MySql()
            {
                // The stream and writer are created together and live as long as this writer.
                // Every method writes into this one buffer.
                _stream = new MemoryStream();
                // StreamWriter keeps text in its own buffer. Text reaches _stream only when the
                // writer flushes, which EndCreate does.
                _w = new StreamWriter(_stream);
            }

            public void BeginCreate()
            {
                // Turning autocommit off before START TRANSACTION keeps the following statements
                // inside the transaction until EndCreate writes COMMIT.
                _w.WriteLine("SET AUTOCOMMIT = 0;");
                _w.WriteLine("START TRANSACTION;");
                _w.WriteLine("");

                // FOREIGN_KEY_CHECKS=0 lets rows go in without regard to reference order.
                // EndCreate writes the matching =1, but only if this flag is still true.
                if (_DisableConstraints)
                {
                    _w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                }
                _w.WriteLine("");
            }

            public void CreateTable(string entity)
            {
                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();
                SystemDataDictionaryEntity objEntity = new SystemDataDictionaryEntity();
                SystemDataDictionaryReferences objEntityReferences = new SystemDataDictionaryReferences();

                DbType objDataBase = new DbType();
                string txtWrite = "";
                // Walks the full entity list and filters by name. A name that matches nothing
                // writes only the trailing blank line.
                ArrayList objList = objEntity.GetEntityList();
                ArrayList objEntityColumnsList;

                foreach (SystemDataDictionaryInfoEntity objEntityInfo in objList)
                {
                    if ((entity == "") || (objEntityInfo.Name == entity))
                    {
                        objEntityColumnsList = objEntityColumns.GetEntityColumnsList(objEntityInfo.Name);

                        // Create Table
                        _w.WriteLine("CREATE TABLE " + objEntityInfo.Name + " (" );

                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            // Each column becomes "name type [auto_increment] NULL|NOT NULL," on
                            // its own line. The trailing comma always has something after it,
                            // because the PRIMARY KEY clause follows.
                            txtWrite = " " + objColumns.Name + " ";
                            // The type text comes from DbType.GetSqlType, given the column's data
                            // type and size. No dialect is passed, so every writer asks for the
                            // same mapping.
                            txtWrite += objDataBase.GetSqlType(objColumns.DataType, objColumns.Size);
                            
                            if (objColumns.AutoGenerated == true)
                            {
                                txtWrite += " auto_increment";
                                _existeIdentity = true;
                            }

                            if (objColumns.Required == false)
                            {
                                txtWrite += " NULL";
                            }
                            else
                            {
                                txtWrite += " NOT NULL";
                            }

                            _w.WriteLine(txtWrite + ",");
                        }

                        // PrimaryKey
                        string txtWriteTemp = " PRIMARY KEY (";
                        // Collects primary key columns in dictionary order. For example, key
                        // columns Id and Code build " PRIMARY KEY (Id,Code,".
                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            if (objColumns.PrimaryKey == true)
                            {
                                txtWriteTemp = txtWriteTemp + objColumns.Name + ",";
                            }
                        }

                        // Drops the last character, the trailing comma. The example becomes "
                        // PRIMARY KEY (Id,Code" and then, with the next line, " PRIMARY KEY
                        // (Id,Code)".
                        txtWriteTemp = txtWriteTemp.Substring(0, txtWriteTemp.Length - 1);
                        txtWriteTemp += ")";

                        _w.WriteLine(txtWriteTemp);

                        // ENGINE=InnoDB selects the engine that enforces FOREIGN KEY constraints.
                        // The ALTER TABLE statements from CreateReferences depend on it.
                        _w.WriteLine(") ENGINE=InnoDB;");
                    }
                }
                // A blank line separates this section from whatever the next call writes.
                _w.WriteLine("");
            }

            public void CreateDefaultData(string entity)
            {
                XmlDocument _doc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities that the
                // file refers to.
                _doc.XmlResolver = null;
                // The path comes from Files.GetSystemDefaultDataFile, and the file is read again
                // on every call. A missing or malformed file makes Load throw before anything is
                // written.
                _doc.Load(Files.GetSystemDefaultDataFile());
                XmlNode objNode;

                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();


                string txtColuna = "";
                string txtValue = "";
                int Contador = 0;
                
                // Selects the first DefaultValues element anywhere in the document. Its children
                // are table nodes, their child element names are column names, and their inner
                // text is the value. If the element is absent, only the blank line is written.
                objNode = _doc.SelectSingleNode("//DefaultValues");
                if (objNode != null)
                {
                    foreach (XmlNode Node in objNode.ChildNodes)
                    {
                        // Every child of DefaultValues is expected to be an element with a name
                        // attribute. A child without one, such as a comment node, makes this
                        // lookup throw.
                        if ((Node.Attributes["name"].Value == entity) || (entity == ""))
                        {
                            foreach (XmlNode NodeColumn in Node.ChildNodes)
                            {
                                // Example: a node named Status with children Id=1 and Label=Open,
                                // where Id is Integer, builds columns "Id,Label," and values
                                // "1,'Open',".
                                txtColuna = txtColuna + NodeColumn.Name + ",";
                                Contador += 1;

                                // The column type is looked up by column name and table name. The
                                // name it returns is compared with the listed numeric and boolean
                                // names, and those values are written bare.
                                switch (objEntityColumns.GetColumnType(NodeColumn.Name, Node.Attributes["name"].Value))
                                {
                                    case "Integer":
                                    case "Bit":
                                    case "Boolean":
                                    case "BigInt":
                                    case "SmallInt":
                                    case "Float":
                                    case "Double":
                                        txtValue = txtValue + NodeColumn.InnerText + ",";
                                        break;

                                    default:
                                        // Every other type is quoted, with single quotes doubled,
                                        // so text such as it's becomes 'it''s' and stays one SQL
                                        // literal.
                                        txtValue = txtValue + "'" + NodeColumn.InnerText.Replace("'", "''") + "',";
                                        break;
                                }

                            }

                            // Guards Substring against a length of -1 when a table node has no
                            // column children. That case writes an insert with empty column and
                            // value lists.
                            if (Contador > 0)
                            {
                                txtColuna = txtColuna.Substring(0, txtColuna.Length - 1);
                                txtValue = txtValue.Substring(0, txtValue.Length - 1);
                            }

                            // Each table node yields exactly one insert. A table with several
                            // default rows needs several nodes with the same name attribute.
                            _w.WriteLine("insert into " + Node.Attributes["name"].Value + "(" + txtColuna + ") values (" + txtValue + ");");
                            // Clears the accumulators so the next matching table node starts from
                            // empty lists.
                            txtColuna = "";
                            txtValue = "";
                            Contador = 0;
                        }

                    }


                }
                _w.WriteLine("");
            }

            public void CreateReferences(string entity)
            {
                SystemDataDictionaryReferences objRefences = new SystemDataDictionaryReferences();
                // References are looked up by child entity with the name as given. Each returned
                // reference becomes one ALTER TABLE statement.
                ArrayList aReturn = objRefences.GetSystemDataDictionaryInfoReferencesByChild(entity);

                foreach (SystemDataDictionaryInfoReferences objEntityReferences in aReturn)
                {
                    // Example: a reference named R1 from Item.ProductId to Product.Id writes
                    // "ALTER TABLE Item ADD CONSTRAINT FKR1 FOREIGN KEY (ProductId) REFERENCES
                    // Product (Id);".
                    _w.WriteLine("ALTER TABLE " + objEntityReferences.ChildName +
                            " ADD CONSTRAINT FK" + objEntityReferences.Name + " FOREIGN KEY (" + objEntityReferences.ChildField + ") REFERENCES " + objEntityReferences.ParentName +
                            " (" + objEntityReferences.ParentField + ");");
                }

                _w.WriteLine("");
            }

            public void CreateStoredProcedures(Constants.vsDataBase DataBase)
            {
                SystemProcedure objProcedure = new SystemProcedure();

                // Scans every procedure record. Only records whose DataBaseServerType equals the
                // argument are written.
                ArrayList objList = objProcedure.GetProcedureList();

                // Stays true until a record matches. It decides whether the placeholder comment
                // below is written.
                bool blSemProcedure = true;

                foreach (SystemProcedure objSP in objList)
                {
                    if (objSP.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objSP.Name + " **/");

                        _w.WriteLine(objSP.Code);
                        blSemProcedure = false;
                    }
                }

                // When no record matched, a SQL comment marks the empty section, so the script
                // still shows where procedures would be.
                if (blSemProcedure == true)
                {
                    _w.WriteLine("-- Nenhuma Stored Procedure para o banco de dados padrão --");
                }

                _w.WriteLine("");

            }

            public void CreateTriggers(Constants.vsDataBase DataBase)
            {
                SystemTrigger objTrigger = new SystemTrigger();

                // Triggers follow the same exact-type filter and placeholder rule as procedures.
                ArrayList objList = objTrigger.GetTriggerList();

                bool blSemTrigger = true;

                foreach (SystemTrigger objTR in objList)
                {
                    if (objTR.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objTR.Name + " **/");

                        _w.WriteLine(objTR.Code);
                        blSemTrigger = false;
                    }
                }

                if (blSemTrigger == true)
                {
                    _w.WriteLine("-- Nenhuma Trigger para o banco de dados padrão --");
                }

                _w.WriteLine("");
            }

            public void EndCreate()
            {
                // Matches the FOREIGN_KEY_CHECKS=0 from BeginCreate. It reads the flag again, so
                // changing the flag in between leaves the pair unbalanced.
                if (_DisableConstraints)
                {
                    _w.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
                }

                _w.WriteLine("");
                // Ends the transaction opened in BeginCreate.
                _w.WriteLine("COMMIT;");
                // Flush pushes the buffered text into _stream. A GetStream call made before this
                // may return a partly filled stream.
                _w.Flush();
            }

            public MemoryStream GetStream()
            {
                return _stream;
            }
        }
        
        #endregion

        #region Firebird

        /// <summary>
        /// Firebird writer. It writes primary and foreign keys inside CREATE TABLE, and for each
        /// primary key column it adds a generator and a before-insert trigger that fills that
        /// column.
        /// </summary>
        private class Firebird: ISqlSscript
        {

            /// <summary>
            /// CreateTable resets this for each entity and sets it when the entity has any primary
            /// key column. It then decides whether the PRIMARY KEY clause, the comma before the
            /// foreign keys, and the generators are written.
            /// </summary>
            public bool _existeIdentity = false;

            private MemoryStream _stream;
            private StreamWriter _w;

            private bool _DisableAutoIncrement;
            public bool DisableAutoIncrement
            {
                get { return _DisableAutoIncrement; }
                set { _DisableAutoIncrement = value; }
            }

            private bool _DisableConstraints;
            public bool DisableConstraints
            {
                get { return _DisableConstraints; }
                set { _DisableConstraints = value; }
            }

            public Firebird()
            {
                _stream = new MemoryStream();
                _w = new StreamWriter(_stream);
            }

            public void BeginCreate()
            {
                // Writes no transaction or session statement here. With constraints disabled,
                // CreateTable leaves the foreign keys out instead.
                if (_DisableConstraints)
                {
                    _w.WriteLine("");
                }
            }

            public void CreateTable(string entity)
            {
                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();
                SystemDataDictionaryEntity objEntity = new SystemDataDictionaryEntity();
                SystemDataDictionaryReferences objEntityReferences = new SystemDataDictionaryReferences();

                DbType objDataBase = new DbType();
                string txtWrite = "";
                ArrayList objList = objEntity.GetEntityList();
                ArrayList objEntityColumnsList;

                foreach (SystemDataDictionaryInfoEntity objEntityInfo in objList)
                {
                    if ((entity == "") || (objEntityInfo.Name == entity))
                    {
                        // Reset for each entity, so one table's primary key does not carry over to
                        // the next.
                        _existeIdentity = false;

                        objEntityColumnsList = objEntityColumns.GetEntityColumnsList(objEntityInfo.Name);


                        // Create Table
                        _w.WriteLine("CREATE TABLE " + objEntityInfo.Name + " (");

                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            // Unlike the other writers, optional columns get no NULL keyword here.
                            // Firebird columns accept nulls unless declared NOT NULL.
                            txtWrite = "   " + objColumns.Name + " ";
                            txtWrite += objDataBase.GetSqlType(objColumns.DataType, objColumns.Size);

                            if (objColumns.PrimaryKey == true)
                            {
                                _existeIdentity = true;
                            }

                            if (objColumns.Required == true)
                            {
                                txtWrite += " NOT NULL";
                            }

                            _w.WriteLine(txtWrite + ",");
                        }

                        
                        // PrimaryKey
                        if (_existeIdentity == true)
                        {
                            string txtWriteTemp = "   PRIMARY KEY (";
                            foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                            {
                                if (objColumns.PrimaryKey == true)
                                {
                                    txtWriteTemp = txtWriteTemp + objColumns.Name + ",";
                                }
                            }
                            
                            // Cuts at the last comma, which gives the same result as dropping the
                            // final character. " PRIMARY KEY (Id," becomes " PRIMARY KEY (Id" and
                            // then " PRIMARY KEY (Id)".
                            txtWriteTemp = txtWriteTemp.Substring(0, txtWriteTemp.LastIndexOf(','));
                            txtWriteTemp += ")";

                            _w.WriteLine(txtWriteTemp);
                        }

                        // Foreign keys are written inline only when constraints are enabled. This
                        // dialect's CreateReferences writes nothing.
                        if (_DisableConstraints == false)
                        {
                            // Foreign Keys
                            ArrayList aReturn = objEntityReferences.GetSystemDataDictionaryInfoReferencesByChild(objEntityInfo.Name);
                            // Collects one " FOREIGN KEY (child) REFERENCES parent(field),"
                            // fragment per reference of this entity.
                            StringBuilder txtWriteTemp = new StringBuilder();

                            foreach (SystemDataDictionaryInfoReferences objRefInfo in aReturn)
                            {
                                // Example: a reference from ProductId to Product.Id appends "
                                // FOREIGN KEY (ProductId) REFERENCES Product(Id),".
                                txtWriteTemp.Append(" FOREIGN KEY (" + objRefInfo.ChildField + ") REFERENCES " + objRefInfo.ParentName + "(" + objRefInfo.ParentField + "),");
                            }

                            // Removes the trailing comma only when fragments were appended. An
                            // empty builder is written as an empty line.
                            if (txtWriteTemp.Length > 1)
                            {
                                txtWriteTemp.Remove(txtWriteTemp.Length - 1, 1);
                            }

                            // After the PRIMARY KEY clause the foreign keys need a separating comma.
                            _w.WriteLine((_existeIdentity && txtWriteTemp.Length > 0 ? "," : "") + txtWriteTemp);
                        }

                        _w.WriteLine(");");

                        _w.WriteLine("");


                        // For each primary key column, writes a generator and a trigger. Example:
                        // table Item with key Id gives generator GEN_Id_Item_ID and trigger
                        // Item_BI, which sets NEW.Id from GEN_ID(GEN_Id_Item_ID,1) when an insert
                        // leaves it null.
                        if (_existeIdentity == true)
                        {
                            foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                            {
                                if (objColumns.PrimaryKey == true)
                                {
                                    _w.WriteLine("CREATE GENERATOR GEN_" + objColumns.Name + "_" + objEntityInfo.Name + "_ID;");
                                    _w.WriteLine("");

                                    // SET TERM ^ makes ^ the statement terminator, so the
                                    // semicolons inside the trigger body do not end CREATE TRIGGER
                                    // early. SET TERM ; ^ restores ; and is itself ended by the
                                    // current ^.
                                    _w.WriteLine("SET TERM ^ ;");
                                    _w.WriteLine("CREATE TRIGGER " + objEntityInfo.Name + "_BI FOR " + objEntityInfo.Name);
                                    _w.WriteLine("ACTIVE BEFORE INSERT POSITION 0");
                                    _w.WriteLine("AS");

                                    _w.WriteLine("BEGIN");
                                    // Only a null key is filled, so inserts that supply their own
                                    // key, such as the default data, keep their values.
                                    _w.WriteLine("  IF (NEW." + objColumns.Name + " IS NULL) THEN");
                                    _w.WriteLine("    NEW." + objColumns.Name + " = GEN_ID(GEN_" + objColumns.Name + "_" + objEntityInfo.Name + "_ID,1);");
                                    _w.WriteLine("END^");
                                    _w.WriteLine("SET TERM ; ^");
                                }

                            }
                        }
                    }
                }
                _w.WriteLine("");
            }

            /// <summary>
            /// Same parsing and quoting rules as the MySQL writer. The insert keywords are upper
            /// case and the statement ends with a semicolon.
            /// </summary>
            public void CreateDefaultData(string entity)
            {
                XmlDocument _doc = new XmlDocument();
                _doc.XmlResolver = null;
                _doc.Load(Files.GetSystemDefaultDataFile());
                XmlNode objNode;

                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();


                string txtColuna = "";
                string txtValue = "";
                int Contador = 0;
                
                objNode = _doc.SelectSingleNode("//DefaultValues");
                if (objNode != null)
                {
                    foreach (XmlNode Node in objNode.ChildNodes)
                    {
                        // Each child of DefaultValues needs a name attribute, or this lookup
                        // throws.
                        if ((Node.Attributes["name"].Value == entity) || (entity == ""))
                        {
                            foreach (XmlNode NodeColumn in Node.ChildNodes)
                            {
                                txtColuna = txtColuna + NodeColumn.Name + ",";
                                Contador += 1;

                                switch (objEntityColumns.GetColumnType(NodeColumn.Name, Node.Attributes["name"].Value))
                                {
                                    case "Integer":
                                    case "Bit":
                                    case "Boolean":
                                    case "BigInt":
                                    case "SmallInt":
                                    case "Float":
                                    case "Double":
                                        txtValue = txtValue + NodeColumn.InnerText + ",";
                                        break;

                                    default:
                                        // Single quotes are doubled so text values stay one
                                        // literal.
                                        txtValue = txtValue + "'" + NodeColumn.InnerText.Replace("'", "''") + "',";
                                        break;
                                }

                            }

                            // Skips trimming when a table node has no columns, avoiding Substring
                            // with length -1.
                            if (Contador > 0)
                            {
                                txtColuna = txtColuna.Substring(0, txtColuna.Length - 1);
                                txtValue = txtValue.Substring(0, txtValue.Length - 1);
                            }

                            // One insert per table node, named exactly as the name attribute.
                            _w.WriteLine("INSERT INTO " + Node.Attributes["name"].Value + "(" + txtColuna + ") VALUES (" + txtValue + ");");


                            txtColuna = "";
                            txtValue = "";
                            Contador = 0;
                        }

                    }
                }
                _w.WriteLine("");
            }

            /// <summary>
            /// Writes nothing. This dialect's foreign keys come from CreateTable when constraints
            /// are enabled.
            /// </summary>
            public void CreateReferences(string entity)
            {
            
            }

            public void CreateStoredProcedures(Constants.vsDataBase DataBase)
            {
                SystemProcedure objProcedure = new SystemProcedure();

                ArrayList objList = objProcedure.GetProcedureList();

                bool blSemProcedure = true;

                foreach (SystemProcedure objSP in objList)
                {
                    // Exact match on server type. Records for other servers are skipped.
                    if (objSP.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objSP.Name + " **/");

                        // Bodies are written verbatim. Any SET TERM they need has to be inside
                        // Code itself.
                        _w.WriteLine(objSP.Code);
                        blSemProcedure = false;
                    }
                }

                if (blSemProcedure == true)
                {
                    // Placeholder comment when no procedure matched.
                    _w.WriteLine("-- Nenhuma Stored Procedure para o banco de dados padrão --");
                }

                _w.WriteLine("");

            }

            public void CreateTriggers(Constants.vsDataBase DataBase)
            {
                SystemTrigger objTrigger = new SystemTrigger();

                ArrayList objList = objTrigger.GetTriggerList();

                bool blSemTrigger = true;

                foreach (SystemTrigger objTR in objList)
                {
                    // Same exact-type filter as procedures.
                    if (objTR.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objTR.Name + " **/");

                        _w.WriteLine(objTR.Code);
                        blSemTrigger = false;
                    }
                }

                if (blSemTrigger == true)
                {
                    _w.WriteLine("-- Nenhuma Trigger para o banco de dados padrão --");
                }

                _w.WriteLine("");
            }

            public void EndCreate()
            {
                _w.WriteLine("");
                // The only transaction statement this writer emits. BeginCreate writes none, and
                // there is no constraint switch to undo here.
                _w.WriteLine("COMMIT WORK;");
                // Flushes buffered text into _stream. Read the stream only after this.
                _w.Flush();
            }

            public MemoryStream GetStream()
            {
                return _stream;
            }
        }
        #endregion

        #region MyMSSqlServerCommand

        /// <summary>
        /// SQL Server writer. It uses a named transaction, bracketed dbo identifiers, GO batch
        /// separators, IDENTITY columns, and optional IDENTITY_INSERT around the default rows.
        /// </summary>
        private class SqlServer: ISqlSscript
        {
            private bool _DisableAutoIncrement;
            public bool DisableAutoIncrement
            {
                get { return _DisableAutoIncrement; }
                set { _DisableAutoIncrement = value; }
            }

            private bool _DisableConstraints;
            public bool DisableConstraints
            {
                get { return _DisableConstraints; }
                set { _DisableConstraints = value; }
            }

            /// <summary>
            /// Set when CreateTable writes any IDENTITY column, and not reset in this class. Once
            /// true, it stays true for every later CreateDefaultData call on this instance.
            /// </summary>
            public bool _existeIdentity = false;

            private MemoryStream _stream;
            private StreamWriter _w;

            public SqlServer()
            {
                _stream = new MemoryStream();
                _w = new StreamWriter(_stream);
            }

            public void BeginCreate()
            {
                // The transaction is named _b_, and EndCreate commits it by that name. GO is a
                // batch separator read by client tools such as sqlcmd, not a T-SQL statement.
                _w.WriteLine("BEGIN TRANSACTION _b_");
                _w.WriteLine("GO");
                _w.WriteLine("");
                // NOCOUNT ON suppresses the row-count message after each insert.
                _w.WriteLine("SET NOCOUNT ON");

                if (_DisableConstraints)
                {
                    // sp_MSforeachtable runs its command once per user table, with ? replaced by
                    // the table name. These disable constraints and triggers, and EndCreate writes
                    // the matching enable commands.
                    _w.WriteLine("exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
                    _w.WriteLine("exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'");
                }

                _w.WriteLine("");
            }

            public void CreateTable(string entity)
            {
                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();
                SystemDataDictionaryEntity objEntity = new SystemDataDictionaryEntity();
                DbType objDataBase = new DbType();

                string txtWrite = "";

                // Every entity is scanned. Only those passing the name filter are written.
                ArrayList objList = objEntity.GetEntityList();
                ArrayList objEntityColumnsList;
                
                foreach (SystemDataDictionaryInfoEntity objEntityInfo in objList)
                {
                    if ((entity == "") || (objEntityInfo.Name == entity))
                    {
                        objEntityColumnsList = objEntityColumns.GetEntityColumnsList(objEntityInfo.Name);


                        // Create Table
                        _w.WriteLine("CREATE TABLE [dbo].[" + objEntityInfo.Name + "] (");

                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            // Each column becomes "name type [IDENTITY] null|not null,". The
                            // trailing comma is followed by the primary key clause.
                            txtWrite = " " + objColumns.Name + " ";
                            txtWrite += objDataBase.GetSqlType(objColumns.DataType, objColumns.Size);

                            if (objColumns.AutoGenerated == true)
                            {
                                // IDENTITY without arguments uses seed 1 and increment 1.
                                txtWrite += " IDENTITY";
                                _existeIdentity = true;
                            }

                            if (objColumns.Required == false)
                            {
                                txtWrite += " null";
                            }
                            else
                            {
                                txtWrite += " not null";
                            }

                            _w.WriteLine(txtWrite + ",");
                        }

                        // PrimaryKey
                        string txtWriteTemp = " primary key (";
                        // Builds " primary key (Id,Code," from the key columns in dictionary
                        // order.
                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            if (objColumns.PrimaryKey == true)
                            {
                                txtWriteTemp = txtWriteTemp + objColumns.Name + ",";
                            }
                        }

                        // Drops the final comma before the closing parenthesis is added.
                        txtWriteTemp = txtWriteTemp.Substring(0, txtWriteTemp.Length - 1);
                        txtWriteTemp += ")";

                        _w.WriteLine(txtWriteTemp);
                        // Closes CREATE TABLE without a semicolon, which T-SQL accepts.
                        _w.WriteLine(")");
                    }
                }

                _w.WriteLine("");

            }

            public void CreateDefaultData(string entity)
            {
                XmlDocument _doc = new XmlDocument();
                _doc.XmlResolver = null;
                // The default-data file is read again on each call.
                _doc.Load(Files.GetSystemDefaultDataFile());
                XmlNode objNode;

                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();

                string txtColuna = "";
                string txtValue = "";
                int Contador = 0;

                // When no DefaultValues element exists, only the blank line is written.
                objNode = _doc.SelectSingleNode("//DefaultValues");
                if (objNode != null)
                {
                    foreach (XmlNode Node in objNode.ChildNodes)
                    {
                        // Each child needs a name attribute, which is also used as the dbo table
                        // name in the statements below.
                        if ((Node.Attributes["name"].Value == entity) || (entity == ""))
                        {
                            // IDENTITY_INSERT is switched on only when identity values are allowed and a
                            // CREATE TABLE in this same script wrote an IDENTITY column, so the default
                            // rows can carry their own key values. It is named with each row's table.
                            if ((_DisableAutoIncrement == true) && (_existeIdentity == true))
                            {
                                _w.WriteLine("SET IDENTITY_INSERT [dbo].[" + Node.Attributes["name"].Value + "] ON");
                            }

                            foreach (XmlNode NodeColumn in Node.ChildNodes)
                            {
                                txtColuna = txtColuna + NodeColumn.Name + ",";
                                Contador += 1;

                                // Numeric and boolean column types go in bare. Every other type is
                                // quoted with doubled single quotes.
                                switch (objEntityColumns.GetColumnType(NodeColumn.Name, Node.Attributes["name"].Value))
                                {
                                    case "Integer":
                                    case "Bit":
                                    case "Boolean":
                                    case "BigInt":
                                    case "SmallInt":
                                    case "Float":
                                    case "Double":
                                        txtValue = txtValue + NodeColumn.InnerText + ",";
                                        break;

                                    default:
                                        txtValue = txtValue + "'" + NodeColumn.InnerText.Replace("'", "''") + "',";
                                        break;
                                }
                            }
                            
                            // Avoids Substring with length -1 for a table node without columns.
                            if (Contador > 0)
                            {
                                txtColuna = txtColuna.Substring(0, txtColuna.Length - 1);
                                txtValue = txtValue.Substring(0, txtValue.Length - 1);
                            }

                            // Example: node Status with Id=1 and Label=Open writes "insert into
                            // [dbo].[Status](Id,Label) values (1,'Open')". GO then puts it in its
                            // own batch.
                            _w.WriteLine("insert into [dbo].[" + Node.Attributes["name"].Value + "](" + txtColuna + ") values (" + txtValue + ")");
                            _w.WriteLine("GO");

                            // Turns IDENTITY_INSERT off for the same table after its insert. SQL
                            // Server allows it on for only one table per session, so the next
                            // table's ON needs this one off first.
                            if ((_DisableAutoIncrement == true) && (_existeIdentity == true))
                            {
                                _w.WriteLine("SET IDENTITY_INSERT [dbo].[" + Node.Attributes["name"].Value + "] OFF");
                            }

                            // Resets the accumulators for the next table node.
                            txtColuna = "";
                            txtValue = "";
                            Contador = 0;
                        }

                    }
                }

                _w.WriteLine("");
            }

            public void CreateReferences(string entity)
            {
                SystemDataDictionaryReferences objRefences = new SystemDataDictionaryReferences();
                ArrayList aReturn = objRefences.GetSystemDataDictionaryInfoReferencesByChild(entity);

                foreach (SystemDataDictionaryInfoReferences objEntityReferences in aReturn)
                {
                    // Example: reference R1 from Item.ProductId to Product.Id writes "ALTER TABLE
                    // [dbo].[Item] ADD CONSTRAINT [FK__R1] FOREIGN KEY ([ProductId]) REFERENCES
                    // [dbo].[Product] ([Id])".
                    _w.WriteLine("ALTER TABLE [dbo].[" + objEntityReferences.ChildName +
                                 "] ADD CONSTRAINT [FK__" + objEntityReferences.Name + "] FOREIGN KEY ([" + objEntityReferences.ChildField +
                                 "]) REFERENCES [dbo].[" + objEntityReferences.ParentName +
                                 "] ([" + objEntityReferences.ParentField + "])");
                }

                _w.WriteLine("");
            }

            public void CreateStoredProcedures(Constants.vsDataBase DataBase)
            {
                
                SystemProcedure objProcedure = new SystemProcedure();

                // Every procedure record is scanned. Only exact server-type matches are written.
                ArrayList objList = objProcedure.GetProcedureList();

                bool blSemProcedure = true;

                foreach (SystemProcedure objSP in objList)
                {
                    if (objSP.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objSP.Name + " **/");

                        _w.WriteLine(objSP.Code);
                        // GO after each body keeps CREATE PROCEDURE alone in its batch, which SQL
                        // Server requires.
                        _w.WriteLine("GO");


                        blSemProcedure = false;
                    }
                }

                if (blSemProcedure == true)
                {
                    // Placeholder written as a block comment when no procedure matched.
                    _w.WriteLine("/** Nenhuma Stored Procedure para o banco de dados padrão **/");
                }

                _w.WriteLine("");
            
            }

            public void CreateTriggers(Constants.vsDataBase DataBase)
            {

                SystemTrigger objTrigger = new SystemTrigger();

                ArrayList objList = objTrigger.GetTriggerList();

                bool blSemTrigger = true;

                foreach (SystemTrigger objTR in objList)
                {
                    if (objTR.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("/** " + objTR.Name + " **/");

                        _w.WriteLine(objTR.Code);
                        // GO after each body, because CREATE TRIGGER must also be the only
                        // statement in its batch.
                        _w.WriteLine("GO");


                        blSemTrigger = false;
                    }
                }

                if (blSemTrigger == true)
                {
                    _w.WriteLine("/** Nenhuma Trigger para o banco de dados padrão **/");
                }

                _w.WriteLine("");
            }

            public void EndCreate()
            {
                if (_DisableConstraints)
                {
                    // Reverses the disabling written by BeginCreate. It reads the flag again, so
                    // the flag must be unchanged since BeginCreate.
                    _w.WriteLine("exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL'");
                    _w.WriteLine("exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'");
                }
                
                _w.WriteLine("");
                // Commits the transaction opened in BeginCreate, by the same name.
                _w.WriteLine("COMMIT TRANSACTION _b_");
                _w.WriteLine("GO");
                // Flushes the buffered text into _stream. Read the stream only after this.
                _w.Flush();
            }

            public MemoryStream GetStream()
            {
                return _stream;
            }
        }
        #endregion

        #region PostgreSql

        private class PostgreSql : ISqlSscript
        {
            private bool _DisableAutoIncrement;
            public bool DisableAutoIncrement
            {
                get { return _DisableAutoIncrement; }
                set { _DisableAutoIncrement = value; }
            }

            private bool _DisableConstraints;
            public bool DisableConstraints
            {
                get { return _DisableConstraints; }
                set { _DisableConstraints = value; }
            }

            public bool _existeIdentity = false;

            private MemoryStream _stream;
            private StreamWriter _w;

            public PostgreSql()
            {
                _stream = new MemoryStream();
                _w = new StreamWriter(_stream);
            }

            public void BeginCreate()
            {
                // BEGIN opens the transaction that EndCreate's COMMIT closes. PostgreSQL runs
                // CREATE TABLE inside a transaction as well.
                _w.WriteLine("BEGIN;");
                _w.WriteLine("");

                if (_DisableConstraints)
                {
                    // SET CONSTRAINTS lasts only until the current transaction ends, so EndCreate
                    // writes no matching statement.
                    _w.WriteLine("SET CONSTRAINTS ALL DEFERRED;");
                }

                _w.WriteLine("");
            }

            public void CreateTable(string entity)
            {
                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();
                SystemDataDictionaryEntity objEntity = new SystemDataDictionaryEntity();
                DbType objDataBase = new DbType();

                string txtWrite = "";

                ArrayList objList = objEntity.GetEntityList();
                ArrayList objEntityColumnsList;

                foreach (SystemDataDictionaryInfoEntity objEntityInfo in objList)
                {
                    if ((entity == "") || (objEntityInfo.Name == entity))
                    {
                        objEntityColumnsList = objEntityColumns.GetEntityColumnsList(objEntityInfo.Name);


                        // Create Table
                        _w.WriteLine("CREATE TABLE " + objEntityInfo.Name + " (");

                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            txtWrite = " " + objColumns.Name + " ";
                            if (objColumns.AutoGenerated == false)
                            {
                                txtWrite += objDataBase.GetSqlType(objColumns.DataType, objColumns.Size);
                            }
                            else
                            {
                                txtWrite += " SERIAL";
                                _existeIdentity = true;
                            }

                            // Optional columns get no NULL keyword, because PostgreSQL columns
                            // accept nulls unless declared NOT NULL.
                            if (objColumns.Required == true)
                            {
                                txtWrite += " NOT NULL";
                            }

                            // Each column line ends with ", ", since the CONSTRAINT line follows.
                            _w.WriteLine(txtWrite + ", ");
                        }

                        // PrimaryKey
                        string txtWriteTemp = "CONSTRAINT PK_" + objEntityInfo.Name + " PRIMARY KEY (";
                        // Example: entity Item with key Id builds "CONSTRAINT PK_Item PRIMARY KEY
                        // (Id," before trimming.
                        foreach (SystemDataDictionaryInfoEntityColumns objColumns in objEntityColumnsList)
                        {
                            if (objColumns.PrimaryKey == true)
                            {
                                txtWriteTemp = txtWriteTemp + objColumns.Name + ",";
                            }
                        }

                        // Drops the final comma, so the example ends as "CONSTRAINT PK_Item
                        // PRIMARY KEY (Id)".
                        txtWriteTemp = txtWriteTemp.Substring(0, txtWriteTemp.Length - 1);
                        txtWriteTemp += ")";

                        _w.WriteLine(txtWriteTemp);
                        _w.WriteLine(");");
                    }
                }

                _w.WriteLine("");
            }

            public void CreateDefaultData(string entity)
            {
                XmlDocument _doc = new XmlDocument();
                _doc.XmlResolver = null;
                // The file is read again on every call. Load throws if it is missing or malformed.
                _doc.Load(Files.GetSystemDefaultDataFile());
                XmlNode objNode;

                SystemDataDictionaryEntityColumns objEntityColumns = new SystemDataDictionaryEntityColumns();


                string txtColuna = "";
                string txtValue = "";
                int Contador = 0;

                objNode = _doc.SelectSingleNode("//DefaultValues");
                if (objNode != null)
                {
                    foreach (XmlNode Node in objNode.ChildNodes)
                    {
                        // Each child of DefaultValues needs a name attribute, or this lookup
                        // throws.
                        if ((Node.Attributes["name"].Value == entity) || (entity == ""))
                        {
                            foreach (XmlNode NodeColumn in Node.ChildNodes)
                            {
                                txtColuna = txtColuna + NodeColumn.Name + ",";
                                Contador += 1;

                                switch (objEntityColumns.GetColumnType(NodeColumn.Name, Node.Attributes["name"].Value))
                                {
                                    case "Integer":
                                    case "Bit":
                                    case "Boolean":
                                    case "BigInt":
                                    case "SmallInt":
                                    case "Float":
                                    case "Double":
                                        txtValue = txtValue + NodeColumn.InnerText + ",";
                                        break;

                                    default:
                                        // Text values are quoted with doubled single quotes.
                                        txtValue = txtValue + "'" + NodeColumn.InnerText.Replace("'", "''") + "',";
                                        break;
                                }

                            }

                            // Guards the trimming when a table node has no column children.
                            if (Contador > 0)
                            {
                                txtColuna = txtColuna.Substring(0, txtColuna.Length - 1);
                                txtValue = txtValue.Substring(0, txtValue.Length - 1);
                            }

                            // Identifiers are unquoted, so PostgreSQL folds them to lower case.
                            // This matches the unquoted names used by CreateTable.
                            _w.WriteLine("INSERT INTO " + Node.Attributes["name"].Value + "(" + txtColuna + ") VALUES (" + txtValue + ");");

                            txtColuna = "";
                            txtValue = "";
                            Contador = 0;
                        }

                    }
                }

                _w.WriteLine("");
            }

            public void CreateReferences(string entity)
            {
                SystemDataDictionaryReferences objRefences = new SystemDataDictionaryReferences();
                // References are looked up by child entity. Each one becomes one ALTER TABLE
                // statement.
                ArrayList aReturn = objRefences.GetSystemDataDictionaryInfoReferencesByChild(entity);

                foreach (SystemDataDictionaryInfoReferences objEntityReferences in aReturn)
                {
                    // Example: reference R1 from Item.ProductId to Product.Id writes "ALTER TABLE
                    // Item ADD CONSTRAINT FK__R1 FOREIGN KEY (ProductId) REFERENCES Product(Id);".
                    _w.WriteLine("ALTER TABLE " + objEntityReferences.ChildName +
                            " ADD CONSTRAINT FK__" + objEntityReferences.Name + " FOREIGN KEY (" + objEntityReferences.ChildField + ") REFERENCES " + objEntityReferences.ParentName +
                            "(" + objEntityReferences.ParentField + ");");
                }

                _w.WriteLine("");
            }

            public void CreateStoredProcedures(Constants.vsDataBase DataBase)
            {

                SystemProcedure objProcedure = new SystemProcedure();

                // Every procedure record is scanned. Only exact server-type matches are written.
                ArrayList objList = objProcedure.GetProcedureList();

                bool blSemProcedure = true;

                foreach (SystemProcedure objSP in objList)
                {
                    if (objSP.DataBaseServerType == DataBase)
                    {
                        // The header uses a "--" line comment rather than the block comment used
                        // by the other writers.
                        _w.WriteLine("-- " + objSP.Name + " ");

                        // The body is written with no terminator after it, so each body must end
                        // its own statement.
                        _w.WriteLine(objSP.Code);
                        

                        blSemProcedure = false;
                    }
                }

                if (blSemProcedure == true)
                {
                    // Placeholder comment when no procedure matched.
                    _w.WriteLine("-- Nenhuma Stored Procedure para o banco de dados padrão ");
                }

                _w.WriteLine("");

            }

            public void CreateTriggers(Constants.vsDataBase DataBase)
            {

                SystemTrigger objTrigger = new SystemTrigger();

                // Trigger records follow the same filter and placeholder rules as procedures.
                ArrayList objList = objTrigger.GetTriggerList();

                bool blSemTrigger = true;

                foreach (SystemTrigger objTR in objList)
                {
                    if (objTR.DataBaseServerType == DataBase)
                    {
                        _w.WriteLine("-- " + objTR.Name + " ");

                        // Written verbatim with no terminator appended, like the procedure bodies.
                        _w.WriteLine(objTR.Code);
                        

                        blSemTrigger = false;
                    }
                }

                if (blSemTrigger == true)
                {
                    _w.WriteLine("-- Nenhuma Trigger para o banco de dados padrão ");
                }

                _w.WriteLine("");
            }

            public void EndCreate()
            {
                _w.WriteLine("");
                // Ends the transaction opened by BeginCreate.
                _w.WriteLine("COMMIT;");
                // Flushes buffered text into _stream. Read the stream only after this.
                _w.Flush();
            }

            public MemoryStream GetStream()
            {
                return _stream;
            }
        }
        #endregion

    }
}
