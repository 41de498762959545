/*
 * Reads database column metadata and writes it to a text file of "NAME=: value" lines. Settings
 * such as the connection string, credentials, catalog, schema and name patterns come from a
 * MetaDataProperties object through getMetaDataUtilConfiguration, or are passed straight to a
 * constructor together with an OleDbConnection. getMetaData picks the output file, falling back to
 * conf/DatabaseMetaDataFile.conf. It opens a connection only when none was supplied, then runs
 * printResultSet once for each comma-separated schema name, or once with no schema. It reports
 * success or failure to the console and to an optional list. printResultSet turns each reader row
 * into schema, table, datatype and primary-key lines.
 */
using com.zenvatix.swissqlapi.config.metadata;
using System.Data.OleDb;
using System;
using System.Data;
using System.IO;
using System.Collections;

namespace com.zenvatix.swissqlapi.util.database
{
    /// <summary>
    /// The constructors fill the connection and filter fields, and getMetaData reads them later. A
    /// null catalog, table or column filter means no filter.
    /// </summary>
    public class MetaDataUtility
    {
        //Member variables of MetaDataUtility Class
        private MetaDataProperties metaDataProperty = null;

        //Database connection parameters
        private String driverName = null;
        /// <summary>
        /// This is the base OLE DB connection string. getMetaData appends User ID and PWD to it
        /// only when it has to open its own connection.
        /// </summary>
        private String driverURL = null;
        private String userName = null;
        private String password = null;
        private String catalogname = null;
        /// <summary>
        /// This may hold several schema names separated by commas. getMetaData splits it and
        /// normalizes each name separately.
        /// </summary>
        private String schemaname = null;
        /// <summary>
        /// The explicit-filter constructor turns "null", "" and "*" into null and upper-cases
        /// anything else. getMetaDataUtilConfiguration only upper-cases, and getMetaData later
        /// resets a remaining "*" to null.
        /// </summary>
        private String tablenamepattern = null;
        private String columnnamepattern = null;

        //Output file where Metadata will be stored
        private String destinationFile = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public MetaDataUtility()
        {
            // Any exception while building the default properties or reading them is caught, and
            // only a message is printed. Fields not yet assigned stay null, so getMetaData later
            // uses the default destination file and opens no connection of its own.
            try
            {
                MetaDataProperties tmpProperty = new MetaDataProperties(null);
                metaDataProperty = tmpProperty;
                this.getMetaDataUtilConfiguration();
            }
            catch (System.IO.IOException)
            {
                System.Console.Out.WriteLine("conf/MetaDataConfiguration.conf file Not found.");
            }
            catch (System.Exception)
            {
                System.Console.Out.WriteLine("conf/MetaDataConfiguration.conf file Not found.");
            }
        }

        /// <summary>
        /// Constructor that takes property file as argument
        /// </summary>
        /// <param name="property">MetaDataProperties</param>
        public MetaDataUtility(MetaDataProperties property)
        {
            // property must not be null, because getMetaDataUtilConfiguration reads its members
            // directly.
            metaDataProperty = property;
            this.getMetaDataUtilConfiguration();
        }

        /// <summary>
        /// Constructor that takes OleDbConnection and property file as argument. Property file is 
        /// ignored if connection to the database could be established.
        /// </summary>
        public MetaDataUtility(OleDbConnection connection, MetaDataProperties property)
        {
            // A non-null connection wins over the driver settings in property: getMetaData opens
            // its own connection only when databaseConnection is null.
            metaDataProperty = property;
            databaseConnection = connection;
            this.getMetaDataUtilConfiguration();
        }

        /// <summary>
        /// catalogName, tableNamePattern and columnNamePattern must be non-null, since each is
        /// trimmed. schemaName is stored as given and normalized per entry in getMetaData.
        /// destinationFile stays null here, so output goes to the default file.
        /// </summary>
        public MetaDataUtility(OleDbConnection connection, String catalogName, String schemaName, String
            tableNamePattern, String columnNamePattern)
        {
            databaseConnection = connection;
            catalogname = catalogName;
            schemaname = schemaName;
            tablenamepattern = tableNamePattern;
            columnnamepattern = columnNamePattern;
            // Example: " * " or "null" becomes null (no filter), while "emp%" becomes "EMP%". The
            // same rule is applied to the table and column patterns below.
            if (catalogname.Trim().Equals("null") || catalogname.Trim().Equals("") || catalogname.Trim().Equals("*"))
                catalogname = null;
            else
                catalogname = catalogname.ToUpper();

            if (tablenamepattern.Trim().Equals("null") || tablenamepattern.Trim().Equals("") || tablenamepattern.Trim().Equals("*"))
                tablenamepattern = null;
            else
                tablenamepattern = tablenamepattern.ToUpper();

            if (columnnamepattern.Trim().Equals("null") || columnnamepattern.Trim().Equals("") || columnnamepattern.Trim().Equals("*"))
                columnnamepattern = null;
            else
                columnnamepattern = columnnamepattern.ToUpper();
        }

        /// <summary>
        /// This is either supplied by a constructor or opened by getMetaData. It is kept in the
        /// field, so later calls reuse it.
        /// </summary>
        private OleDbConnection databaseConnection = null;
        /// <summary>
        /// getMetaData sets this only when a connection exists. The single-pass branch for a
        /// missing schema list runs only when it is non-null.
        /// </summary>
        private SupportClass.OleDBSchema dmd = null;

        /// <summary>
        /// After getMetaData runs, this reports the path actually written, including the default
        /// fallback.
        /// </summary>
        public virtual String DestinationFile
        {
            get
            {
                return destinationFile;
            }
        }

        /// <summary>
        /// Fetches the database metadata and stores it in the MetadataStorageFile specified in the conf file.
        /// </summary>
        /// <param name="outputStrings">Empty ArrayList. MetaData Success\Failure message is appended to this list.
        /// Ignored if NULL.</param>
        public virtual void getMetaData(ArrayList outputStrings)
        {
            // Both catch clauses rethrow. opStream is closed only when the method completes
            // normally.
            try
            {
                FileInfo tmpFile = null;
                if (destinationFile != null)
                    tmpFile = new FileInfo(destinationFile);
                else
                {
                    tmpFile = new FileInfo("conf/DatabaseMetaDataFile.conf");
                    destinationFile = "conf/DatabaseMetaDataFile.conf";
                    System.Console.Out.WriteLine(
                        "Default MetadataStorage file is taken as conf/DatabaseMetaDataFile.conf and proceeding...");
                }

                FileStream fos = null;
                try
                {
                    // FileMode.Create truncates an existing file, so each call replaces the
                    // previous output.
                    fos = new FileStream(tmpFile.FullName, System.IO.FileMode.Create);
                }
                catch (FileNotFoundException)
                {
                    // If the configured path cannot be found, the default path is used and
                    // recorded in destinationFile, so DestinationFile reports it.
                    System.Console.Out.WriteLine(" File Not Found : " + tmpFile +
                                                 ". Default MetadataStorage file is taken as conf/DatabaseMetaDataFile.conf");
                    fos = new FileStream("conf/DatabaseMetaDataFile.conf", System.IO.FileMode.Create);
                    destinationFile = "conf/DatabaseMetaDataFile.conf";
                }

                StreamWriter opStream = new StreamWriter(fos);

                // A connection is built only when none was supplied and both the driver name and
                // URL are set. Example: URL "Provider=P;Data Source=D" with user u gives
                // "Provider=P;Data Source=D;   User ID=u;   PWD=…". The opened connection is
                // stored for later calls.
                if ((databaseConnection == null) && (driverName != null) && (driverURL != null))
                {
                    System.Type.GetType(driverName);
                    OleDbConnection dbConn = new OleDbConnection(driverURL +
                                                                 @";   User ID=" + userName +
                                                                 @";   PWD=" + password);
                    dbConn.Open();
                    databaseConnection = dbConn;
                }

                if (databaseConnection != null)
                {
                    dmd = new SupportClass.OleDBSchema(databaseConnection);
                }
                if (schemaname != null)
                {
                    // Example: schemaname "hr, *" yields "HR" and then null. Unlike the
                    // constructor, an empty entry is not turned into null here.
                    SupportClass.Tokenizer schemaNameList = new SupportClass.Tokenizer(schemaname, ",");
                    while (schemaNameList.HasMoreTokens())
                    {
                        String schemaNameInList = schemaNameList.NextToken().Trim();
                        if (schemaNameInList.Trim().Equals("null") || schemaNameInList.Trim().Equals("*"))
                            schemaNameInList = null;
                        else
                            schemaNameInList = schemaNameInList.ToUpper();

                        // These resets repeat on every schema entry. After the first pass the
                        // filters are already null if they were "*".
                        if (catalogname != null && catalogname.Trim().Equals("*")) catalogname = null;
                        if (tablenamepattern != null && tablenamepattern.Trim().Equals("*")) tablenamepattern = null;
                        if (columnnamepattern != null && columnnamepattern.Trim().Equals("*"))
                            columnnamepattern = null;

                        OleDbDataReader rs = null;
                        // The boolean from printResultSet picks the success or failure message.
                        // The schema-specific text is used only when this entry is not null.
                        if (printResultSet(rs, opStream))
                        {
                            if (schemaNameInList == null)
                            {
                                String message = "\nMetadata successfully fetched from the database\n";
                                System.Console.Out.WriteLine(message);
                                if (outputStrings != null)
                                    outputStrings.Add(message);
                            }
                            else
                            {
                                String message = "\nMetadata for schema '" + schemaNameInList +
                                                 "' successfully fetched from the database\n";
                                System.Console.Out.WriteLine(message);
                                if (outputStrings != null)
                                    outputStrings.Add(message);
                            }
                        }
                        else
                        {
                            if (schemaNameInList == null)
                            {
                                String message = "\nFetching of Metadata failed\n";
                                System.Console.Out.WriteLine(message);
                                if (outputStrings != null)
                                    outputStrings.Add(message);
                            }
                            else
                            {
                                String message = "\nFetching of Metadata for schema '" + schemaNameInList + "' failed\n";
                                System.Console.Out.WriteLine(message);
                                if (outputStrings != null)
                                    outputStrings.Add(message);
                            }
                        }

                        // The reader is closed after each schema entry, before the next token is
                        // read.
                        rs.Close();
                    }
                }
                else if (dmd != null)
                {
                    // This branch makes a single pass without a schema list. It is reached only
                    // when schemaname is null and a connection gave a schema helper.
                    OleDbDataReader rs = null;
                    if (printResultSet(rs, opStream))
                    {
                        if (schemaname == null)
                        {
                            String message = "\nMetadata successfully fetched from the database\n";
                            System.Console.Out.WriteLine(message);
                            if (outputStrings != null) outputStrings.Add(message);
                        }
                        else
                        {
                            String message = "\nMetadata for schema '" + schemaname +
                                             "' successfully fetched from the database\n";
                            System.Console.Out.WriteLine(message);
                            if (outputStrings != null) outputStrings.Add(message);
                        }
                    }
                    else
                    {
                        if (schemaname == null)
                        {
                            String message = "\nFetching of Metadata failed\n";
                            System.Console.Out.WriteLine(message);
                            if (outputStrings != null) outputStrings.Add(message);
                        }
                        else
                        {
                            String message = "\nFetching of Metadata for schema '" + schemaname + "' failed\n";
                            System.Console.Out.WriteLine(message);
                            if (outputStrings != null) outputStrings.Add(message);
                        }
                    }
                    rs.Close();
                }
                // Closing the writer flushes the buffered lines into the destination file.
                opStream.Close();
            }
            catch (OleDbException e)
            {
                throw e;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This overload opens the destination file itself, using the same default and
        /// FileNotFoundException fallback as getMetaData, and then delegates to the two-argument
        /// overload.
        /// </summary>
        private bool printResultSet(OleDbDataReader rs)
        {
            FileInfo tmpFile = null;
            if (destinationFile != null)
                tmpFile = new FileInfo(destinationFile);
            else
            {
                tmpFile = new FileInfo("conf/DatabaseMetaDataFile.conf");
                destinationFile = "conf/DatabaseMetaDataFile.conf";
            }

            FileStream fos = null;
            try
            {
                fos = new FileStream(tmpFile.FullName, System.IO.FileMode.Create);
            }
            catch (FileNotFoundException)
            {
                System.Console.Out.WriteLine(" File Not Found : " + tmpFile +
                                             ". Default MetadataStorage file is taken as conf/DatabaseMetaDataFile.conf");
                fos = new FileStream("conf/DatabaseMetaDataFile.conf", System.IO.FileMode.Create);
                destinationFile = "conf/DatabaseMetaDataFile.conf";
            }

            StreamWriter opStream = new StreamWriter(fos);
            return printResultSet(rs, opStream);
        }

        /// <summary>
        /// PrintResultSet method that performs the main work of converting the database metadata
        /// to string and populating a properties file.
        /// </summary>
        private bool printResultSet(OleDbDataReader rs, StreamWriter pw)
        {
            // The reader's schema table supplies the output keys. dt.Rows[i]["ColumnName"] is the
            // name of reader column i, so each line reads "<column name>=: value".
            DataTable dt = rs.GetSchemaTable();

            bool metadataFetched = false;
            try
            {
                // This caches primary-key column names per schema value. The key query runs once
                // per distinct schema, not once per row.
                Hashtable tabPrimColHash = new Hashtable(10);
                while (rs.Read())
                {
                    // Reader ordinals used are: 2 for schema, 3 for table, 5 for type name, 6 for
                    // size and 8 for the scale used in the suffix.
                    String tableSchem = System.Convert.ToString(rs[2]);
                    String tableName = System.Convert.ToString(rs[3]);

                    pw.WriteLine("" + dt.Rows[2]["ColumnName"] + "=: " + tableSchem);
                    pw.WriteLine("" + dt.Rows[3]["ColumnName"] + "=: " + tableName);

                    String tableSchemaName = null;
                    if (schemaname == null || schemaname.Trim().Equals("null") || schemaname.Trim().Equals("*"))
                        tableSchemaName = null;
                    else
                        tableSchemaName = schemaname.ToUpper();


                    // The key list is fetched only the first time a schema value appears. Later
                    // rows of the same schema reuse the cached list.
                    if (!tabPrimColHash.ContainsKey(tableSchem))
                    {
                        ArrayList primKeyList = new ArrayList();
                        OleDbDataReader prim_rs = null;
                        while (prim_rs.Read())
                            primKeyList.Add(System.Convert.ToString(prim_rs[3]));
                        prim_rs.Close();
                        SupportClass.PutElement(tabPrimColHash, tableSchem, primKeyList);
                    }

                    // This builds the size suffix. Example: size 10 and scale 2 give "(10,2)";
                    // size 10 and scale "0" give "(10)".
                    String tmpString = "";
                    if (System.Convert.ToString(rs[6]) != null)
                        tmpString = "(" + System.Convert.ToString(rs[6]);
                    if (System.Convert.ToString(rs[8]) != null && !System.Convert.ToString(rs[8]).Trim().ToUpper().Equals(("0").ToUpper()))
                        tmpString = tmpString + "," + System.Convert.ToString(rs[8]) + ")";
                    else
                        tmpString = tmpString + ")";

                    // The listed types are written without a suffix. Example: "DATE" stays "DATE",
                    // while "NUMBER" with 10 and 2 becomes "NUMBER(10,2)".
                    if (System.Convert.ToString(rs[5]).ToUpper().Equals(("DATE").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("LONG").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("RAW").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("LONG RAW").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("BFILE").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("BLOB").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("CLOB").ToUpper()) ||
                        System.Convert.ToString(rs[5]).ToUpper().Equals(("TIMESTAMP").ToUpper()))
                        pw.WriteLine("" + dt.Rows[5]["ColumnName"] + "=: " + System.Convert.ToString(rs[5]));
                    else
                        pw.WriteLine("" + dt.Rows[5]["ColumnName"] + "=: " + System.Convert.ToString(rs[5]) + tmpString);

                    // The value is 1 when the list cached for this schema contains the table name,
                    // and 0 otherwise.
                    if (tabPrimColHash[tableSchem] != null && (((ArrayList)tabPrimColHash[tableSchem])).Contains(tableName))
                        pw.WriteLine("PRIMARY_KEY=: 1");
                    else
                        pw.WriteLine("PRIMARY_KEY=: 0");
                }
                // This is set only if every row is written. Any exception is swallowed and the
                // method returns false, possibly after some lines were already written.
                metadataFetched = true;
            }
            catch (System.Exception)
            {
                System.Console.Out.WriteLine(" Exception in Print Resultset. Proceeding with default handling...");
            }

            return metadataFetched;
        }

        /// <summary>
        /// This copies every setting from metaDataProperty. Catalog and schema are kept as given,
        /// and only the table and column patterns are upper-cased. "*" and "null" are not converted
        /// here.
        /// </summary>
        private void getMetaDataUtilConfiguration()
        {
            destinationFile = metaDataProperty.MetadataStorageFile;
            driverName = metaDataProperty.DriverName;
            driverURL = metaDataProperty.ConnectionURL;
            userName = metaDataProperty.UserName;
            password = metaDataProperty.Passwd;
            catalogname = metaDataProperty.CatalogName;
            schemaname = metaDataProperty.SchemaName;
            tablenamepattern = metaDataProperty.TableNamePattern;
            columnnamepattern = metaDataProperty.ColumnNamePattern;
            if (tablenamepattern != null) tablenamepattern = tablenamepattern.ToUpper();
            if (columnnamepattern != null) columnnamepattern = columnnamepattern.ToUpper();
        } //end of getMetaDataUtilConfiguration()

    }
    //end of Class MetaDataUtility
}
