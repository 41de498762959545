/*
 * Reads and writes the database connection settings kept in the file that
 * Files.GetDataBaseConfigFile names, and builds a provider-specific connection string from them.
 * Every getter and setter resolves that path again and creates a new ConfigFile, whose calls each
 * build a fresh ConfigEditor, so nothing is cached between calls. The server type is stored as a
 * digit string that GetServerType and SetServerType translate to and from vsDataBase.
 * GetConnectionString picks its keyword layout from that type, then calls the other getters for
 * each piece.
 */
using System;
using System.Text;
using cyleTra.BO.Base.Config;
using cyleTra.BO.Base.Domain;
using static cyleTra.BO.Base.Constants;

namespace cyleTra.BO.Base.Domain
{
    /// <summary>
    /// Holds only static members; the public constructor keeps no state, so an instance adds
    /// nothing.
    /// </summary>
    public class DataBaseConfig
    {
        public DataBaseConfig()
        {
        }

        /// <summary>
        /// Matches the stored string exactly against "1" to "7". A missing key or a failed lookup
        /// (both give "" from ConfigFile), or text such as " 1" or "01", falls through to
        /// vsDataBase.Nothing. The codes must stay in step with SetServerType.
        /// </summary>
        public static vsDataBase GetServerType()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            string ServerType = objConfigFile.GetValue("DataBaseServerType");

            if (ServerType == "1")
            {
                return vsDataBase.SQLServer2000;
            }
            else if (ServerType == "2")
            {
                return vsDataBase.Oracle;
            }
            else if (ServerType == "3")
            {
                return vsDataBase.PostgreSQL;
            }
            else if (ServerType == "4")
            {
                return vsDataBase.MySQL;
            }
            else if (ServerType == "5")
            {
                return vsDataBase.SQLServer2005;
            }
            else if (ServerType == "6")
            {
                return vsDataBase.SQLServerEverywhere;
            }
            else if (ServerType == "7")
            {
                return vsDataBase.Firebird;
            }
            else
            {
                return vsDataBase.Nothing;
            }
        }

        /// <summary>
        /// Like the other string getters below, returns "" when the key is absent or its lookup
        /// throws, so callers cannot tell an empty setting from a missing one.
        /// </summary>
        public static string GetHost()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("DataBaseServerHost");
        }

        public static string GetDataBaseName()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("DataBaseName");
        }

        public static string GetLogin()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("DataBaseLogin");
        }

        public static string GetPassword()
        {
            // Returned exactly as stored in the file; nothing here decodes or transforms it.
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("DataBasePassword");
        }

        public static string GetPostgreSQLEncoding()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("PostgreSQLEncoding");
        }

        public static string GetMySQLCharSet()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            return objConfigFile.GetValue("MySQLCharSet");
        }

        public static bool GetPooling()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            // The "false" default applies only when the stored value is empty. Convert.ToBoolean
            // accepts "True" or "False" in any case, as SetPooling writes them, and throws
            // FormatException on text such as "1" or "yes".
            return Convert.ToBoolean(objConfigFile.GetValue("Pooling","false"));
        }

        public static int GetServerTypeConfig()
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            // Reads the "ServerType" key, which is separate from "DataBaseServerType" and is used
            // only in the Firebird layout. An empty value becomes "0"; non-numeric text throws
            // FormatException, and a value beyond the Int32 range throws OverflowException.
            return Convert.ToInt32(objConfigFile.GetValue("ServerType", "0"));
        }


        /// <summary>
        /// Each Get* call inside the switch reopens the config file, so one connection string costs
        /// one read per value plus the read for the type. AppendFormat writes booleans as "True" or
        /// "False".
        /// </summary>
        public static string GetConnectionString()
        {
            StringBuilder ConnectionString = new StringBuilder();

            switch (GetServerType())
            {
                // Example with login "app", host "srv1", database "main" and pooling off: "Persist
                // Security Info=False;uid=app;pwd=...;min pool size=0;max pool
                // size=100;Pooling=False;Initial Catalog=main;Data Source=srv1;".
                case vsDataBase.SQLServer2000:
                    ConnectionString.Append("Persist Security Info=False;");
                    ConnectionString.AppendFormat("uid={0};", GetLogin());
                    ConnectionString.AppendFormat("pwd={0};", GetPassword());
                    ConnectionString.AppendFormat("min pool size={0};", 0);
                    ConnectionString.AppendFormat("max pool size={0};", 100);
                    ConnectionString.AppendFormat("Pooling={0};", GetPooling());
                    ConnectionString.AppendFormat("Initial Catalog={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("Data Source={0};", GetHost());
                    break;
                // Same layout as SQL Server 2000, with MultipleActiveResultSets=True appended.
                case vsDataBase.SQLServer2005:
                    ConnectionString.Append("Persist Security Info=False;");
                    ConnectionString.AppendFormat("uid={0};", GetLogin());
                    ConnectionString.AppendFormat("pwd={0};", GetPassword());
                    ConnectionString.AppendFormat("min pool size={0};", 0);
                    ConnectionString.AppendFormat("max pool size={0};", 100);
                    ConnectionString.AppendFormat("Pooling={0};", GetPooling());
                    ConnectionString.AppendFormat("Initial Catalog={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("Data Source={0};", GetHost());
                    ConnectionString.AppendFormat("MultipleActiveResultSets={0};", true);
                    break;
                // Here the database name goes into Data Source and the host into Server; no
                // pooling keywords are written.
                case vsDataBase.Oracle:
                    ConnectionString.Append("Integrated Security=no;");
                    ConnectionString.AppendFormat("User Id={0};", GetLogin());
                    ConnectionString.AppendFormat("Password={0};", GetPassword());
                    ConnectionString.AppendFormat("Data Source={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("Server={0};", GetHost());
                    break;
                // Pooling is fixed on, with 1 to 20 connections, whatever the Pooling setting
                // says; the last pair has no trailing semicolon.
                case vsDataBase.PostgreSQL:
                    ConnectionString.AppendFormat("Server={0};", GetHost());
                    ConnectionString.AppendFormat("Database={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("User Id={0};", GetLogin());
                    ConnectionString.AppendFormat("Password={0};", GetPassword());
                    ConnectionString.AppendFormat("Encoding={0};", GetPostgreSQLEncoding());
                    ConnectionString.Append("Pooling=true;MinPoolSize=1;MaxPoolSize=20");
                    break;
                // Unlike PostgreSQL, this layout follows the Pooling setting with a pool size of 0
                // to 100, and it ends without a trailing semicolon.
                case vsDataBase.MySQL:
                    ConnectionString.AppendFormat("Server={0};", GetHost());
                    ConnectionString.AppendFormat("Database={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("User ID={0};", GetLogin());
                    ConnectionString.AppendFormat("Password={0};", GetPassword());
                    ConnectionString.AppendFormat("CharSet={0};", GetMySQLCharSet());
                    ConnectionString.AppendFormat("Pooling={0};", GetPooling());
                    ConnectionString.AppendFormat("min pool size={0};", 0);
                    ConnectionString.AppendFormat("max pool size={0};", 100);
                    ConnectionString.AppendFormat("Connection Lifetime={0};", 0);
                    ConnectionString.Append("Allow User Variables=True");
                    break;
                // Only the password and host are used; the host value goes into Data Source, and
                // the login and database name are not read.
                case vsDataBase.SQLServerEverywhere:
                    ConnectionString.AppendFormat("Password={0};", GetPassword());
                    ConnectionString.AppendFormat("Data Source={0};", GetHost());
                    break;

                // The numeric ServerType comes from GetServerTypeConfig; with its "0" default, an
                // unset key writes ServerType=0.
                case vsDataBase.Firebird:
                    ConnectionString.AppendFormat("Server={0};", GetHost());
                    ConnectionString.AppendFormat("Database={0};", GetDataBaseName());
                    ConnectionString.AppendFormat("User={0};", GetLogin());
                    ConnectionString.AppendFormat("Password={0};", GetPassword());
                    ConnectionString.AppendFormat("ServerType={0};", GetServerTypeConfig());
                    ConnectionString.AppendFormat("Pooling={0};", GetPooling());
                    ConnectionString.AppendFormat("MinPoolSize={0};", 0);
                    ConnectionString.AppendFormat("MaxPoolSize={0};", 100);
                    ConnectionString.AppendFormat("Connection Lifetime={0}", 0);
                    break;
            }

            // A type with no case, such as vsDataBase.Nothing, leaves the builder empty and
            // returns "".
            return ConnectionString.ToString();
        }

        /// <summary>
        /// Inverse of GetServerType. Any value without a code, including Nothing, is stored as "0",
        /// which GetServerType reads back as Nothing. A failed write surfaces as the
        /// System.Exception thrown by ConfigFile.SetValue.
        /// </summary>
        public static void SetServerType(vsDataBase NewServerType)
        {
            string ServerType;

            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());

            if (NewServerType == vsDataBase.SQLServer2000)
            {
                ServerType = "1";
            }
            else if (NewServerType == vsDataBase.Oracle)
            {
                ServerType = "2";
            }
            else if (NewServerType == vsDataBase.PostgreSQL)
            {
                ServerType = "3";
            }
            else if (NewServerType == vsDataBase.MySQL)
            {
                ServerType = "4";
            }
            else if (NewServerType == vsDataBase.SQLServer2005)
            {
                ServerType = "5";
            }
            else if (NewServerType == vsDataBase.SQLServerEverywhere)
            {
                ServerType = "6";
            }
            else if (NewServerType == vsDataBase.Firebird)
            {
                ServerType = "7";
            }
            else
            {
                ServerType = "0";
            }

            objConfigFile.SetValue("DataBaseServerType", ServerType);
        }

        /// <summary>
        /// Each setter writes and saves at once through ConfigFile.SetValue; there is no batching,
        /// so setting several values opens and saves the file once per call.
        /// </summary>
        public static void SetHost(string NewHost)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("DataBaseServerHost", NewHost);
        }

        public static void SetDataBaseName(string NewDataBaseName)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("DataBaseName", NewDataBaseName);
        }

        public static void SetLogin(string NewLogin)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("DataBaseLogin", NewLogin);
        }

        public static void SetPassword(string NewPassword)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("DataBasePassword", NewPassword);
        }

        public static void SetPostgreSQLEncoding(string NewPostgreSQLEncoding)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("PostgreSQLEncoding", NewPostgreSQLEncoding);
        }

        public static void SetMySQLCharSet(string NewMySQLCharSet)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            objConfigFile.SetValue("MySQLCharSet", NewMySQLCharSet);
        }

        public static void SetPooling(bool NewPooling)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            // bool.ToString gives "True" or "False", which GetPooling parses back.
            objConfigFile.SetValue("Pooling", NewPooling.ToString());
        }

        public static void SetServerTypeConfig(int NewValue)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDataBaseConfigFile());
            // Written with int.ToString, so GetServerTypeConfig reads the same number back; for
            // example, 3 is stored as "3".
            objConfigFile.SetValue("ServerType", NewValue.ToString());
        }


    }
}
