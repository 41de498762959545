/*
 * Holds the parts of a CREATE SYNONYM statement as separate strings plus a TableObject target, and
 * renders them as one line of SQL. Each toXString builds a fresh statement, copies the parts that
 * are present, adjusts them for the target and returns that statement's ToString text. PUBLIC is
 * kept only for Oracle, SQL Server output is wrapped in a block comment, and TimesTen throws. Only
 * the Sybase translation carries the context over, so only its output renders the synonym name
 * through the context.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
    using System;
    using UserObjectContext = com.zenvatix.swissqlapi.sql.statement.UserObjectContext;
    using TableObject = com.zenvatix.swissqlapi.sql.statement.update.TableObject;
    using CommentClass = com.zenvatix.swissqlapi.sql.statement.CommentClass;

    public class CreateSynonymStatement : SwisSQLStatement
    {

        private UserObjectContext context = null;
        /// <summary>
        /// Each string is clause text as parsed, or null, and ToString skips null ones. comment has
        /// no property and is set only by toMSSQLServerString. schemaName is read and written
        /// through SchemaName but is neither copied by the translations nor printed.
        /// </summary>
        private System.String createString = null, synonymString = null, publicString = null, synonymName = null, forString = null, schemaName = null, comment = null;
        private com.zenvatix.swissqlapi.sql.statement.update.TableObject tableName = null;

        public virtual string Create
        {

            get
            {
                return createString;
            }

            set
            {
                this.createString = value;
            }

        }

        public virtual string Synonym
        {

            get
            {
                return synonymString;
            }

            set
            {
                this.synonymString = value;
            }

        }

        public virtual System.String Public
        {

            get
            {
                return publicString;
            }

            set
            {
                this.publicString = value;
            }

        }

        public virtual System.String SynonymName
        {

            get
            {
                return synonymName;
            }

            set
            {
                this.synonymName = value;
            }

        }

        public virtual System.String For
        {

            get
            {
                return forString;
            }

            set
            {
                this.forString = value;
            }

        }

        public virtual com.zenvatix.swissqlapi.sql.statement.update.TableObject TableName
        {

            get
            {
                return tableName;
            }

            set
            {
                this.tableName = value;
            }

        }

        public virtual System.String SchemaName
        {

            get
            {
                return schemaName;
            }

            set
            {
                this.schemaName = value;
            }

        }

        /// <summary>
        /// Always reads as null and ignores writes, so this statement keeps no comment object.
        /// </summary>
        public virtual CommentClass CommentClass
        {
            get
            {
                return null;
            }

            set
            {
            }

        }

        public virtual UserObjectContext ObjectContext
        {
            // Always returns null, even after a set. The stored context is used only inside this
            // class, by ToString and toSybaseString.
            get
            {
                return null;
            }

            set
            {
                this.context = value;
            }

        }

        /// <summary>
        /// Returns the text unchanged; ToString already writes a single line apart from its leading
        /// newline.
        /// </summary>
        public virtual string removeIndent(string str)
        {
            return str;
        }


        //Translation of CreateSynonym to ANSI
        public virtual System.String toANSIString()
        {
            // A fresh statement, not a copy, so its context stays null. ToString then writes the
            // synonym name as stored and sets the shared TableObject's context to null.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            // The fresh object's Public is already null; assigning null makes the dropped PUBLIC
            // keyword explicit.
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ANSI_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to DB2
        public virtual System.String toDB2String()
        {
            // DB2 output is identical to the ANSI output: the same parts are copied and PUBLIC is
            // dropped.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //TableName
            return synonym.ToString();
        }

        //Translation of CreateSynonym to Informix
        public virtual System.String toInformixString()
        {
            // Same handling as ANSI.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ANSI_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to MSSQLServer
        public virtual System.String toMSSQLServerString()
        {
            // The SQL Server statement is commented out, not converted: the prefix opens a block
            // comment, and the comment field set below closes it after the table name.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = "/* Synonym does not exists in SQL Server -- " + createString; //MSSQLSERVER_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //MSSQLSERVER_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //MSSQLSERVER_NAME
            if (forString != null)
                synonym.For = forString; //MSSQLSERVER_FOR
            if (tableName != null)
                synonym.TableName = tableName; //MSSQLSERVER_SYNTAX

            // Written to the private field directly, which works because the new object is of the
            // same class.
            synonym.comment = " */";
            return synonym.ToString();
        }

        //Translation of CreateSynonym to MySQL
        public virtual System.String toMySQLString()
        {
            // Same handling as ANSI.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ANSI_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to Oracle
        public virtual System.String toOracleString()
        {
            // Oracle is the only target that keeps the PUBLIC keyword, printed between CREATE and
            // SYNONYM.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ORACLE_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = publicString; //ORACLE_TYPE
            if (synonymString != null)
                synonym.Synonym = synonymString; //ORACLE_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ORACLE_NAME
            if (forString != null)
                synonym.For = forString; //ORACLE_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ORACLE_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to PostgreSQL
        public virtual System.String
        toPostgreSQLString()
        {
            // Same handling as ANSI.
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ANSI_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to Sybase
        public virtual System.String toSybaseString()
        {
            CreateSynonymStatement synonym = new CreateSynonymStatement();
            // The only translation that passes the context on. The synonym name is rendered
            // through getEquivalent, and the TableObject receives this context when it is printed.
            synonym.ObjectContext = context;
            if (createString != null)
                synonym.Create = createString; //ANSI_OR_REPLACE(REPLACE or nothing)
            if (publicString != null)
                synonym.Public = null;
            if (synonymString != null)
                synonym.Synonym = synonymString; //ANSI_TYPE
            if (synonymName != null)
                synonym.SynonymName = synonymName; //ANSI_NAME
            if (forString != null)
                synonym.For = forString; //ANSI_FOR
            if (tableName != null)
                synonym.TableName = tableName; //ANSI_SYNTAX
            return synonym.ToString();
        }

        //Translation of CreateSynonym to TimesTen
        public virtual System.String toTimesTenString()
        {
            // Every call throws ConvertException, so there is no TimesTen output for a synonym.
            throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("\nUnsupported SQL\n");
        }
        public override String ToString()
        {
            // Parts are appended in a fixed order, each only when non-null: CREATE, PUBLIC,
            // SYNONYM, name, FOR, table, comment. Keywords are uppercased, but the synonym name
            // and the table are not. The output starts with a newline only when createString is
            // set.
            System.Text.StringBuilder stringBuffer = new System.Text.StringBuilder();

            String nextLine = "\n";

            if (createString != null)
                stringBuffer.Append(nextLine + createString.ToUpper());
            if (publicString != null)
                stringBuffer.Append(" " + publicString.ToUpper());
            if (synonymString != null)
                stringBuffer.Append(" " + synonymString.ToUpper());
            if (synonymName != null)
            {
                if (context != null)
                {
                    // With a context, the name is replaced by the string form of getEquivalent's
                    // result. A null result would throw NullReferenceException here.
                    String str = context.getEquivalent(synonymName).ToString();
                    stringBuffer.Append(" " + str);
                }
                else
                {
                    stringBuffer.Append(" " + synonymName);
                }
            }
            if (forString != null)
                stringBuffer.Append(" " + forString.ToUpper());
            if (tableName != null)
            {
                // Gives the TableObject this statement's context, which is null unless it was set,
                // before rendering it. Translations share the TableObject, so the most recent
                // rendering decides which context it keeps.
                tableName.ObjectContext = context;
                stringBuffer.Append(" " + tableName);
            }
            if (comment != null)
                stringBuffer.Append(" " + comment);
            return stringBuffer.ToString();
        }
    }
}
