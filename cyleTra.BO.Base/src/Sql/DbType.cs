/*
 * Turns the dictionary's logical column type names into column type text for the configured
 * database server; the server kind is read once in the constructor, and GetSqlType switches first
 * on it and then on the type name.
 */
using System;
using cyleTra.BO.Base.Domain;

namespace cyleTra.BO.Base.Sql {
	public class DbType {
		/// <summary>
		/// Fixed at construction, so an instance created before the server setting changes keeps
		/// mapping for the old server.
		/// </summary>
		private Constants.vsDataBase DataBase;

		public DbType()	{
			this.DataBase = DataBaseConfig.GetServerType();
		}


	    /// <summary>
	    /// Returns an empty string when TypeName matches no case, and the match is case-sensitive,
	    /// so integer is not Integer; it is also empty for any server kind without a branch here.
	    /// Size goes inside the parentheses only for Varchar and Char, so ("Varchar", "50") gives
	    /// NVARCHAR(50) on SQL Server and varchar2(50) on Oracle.
	    /// </summary>
	    public string GetSqlType(string TypeName, string Size) {
            string sSQlType = "";
            
            // SQL Server 2000 and 2005 share one table. Varchar maps to the Unicode NVARCHAR while
            // Char stays the non-Unicode CHAR, and both Date and Time become DATETIME, so a Time
            // column also stores a date part.
            if (this.DataBase == Constants.vsDataBase.SQLServer2005 || this.DataBase == Constants.vsDataBase.SQLServer2000) {

                switch(TypeName) {
                    case "Integer":  sSQlType = "INT";
                        break;
                    case "BigInt" : sSQlType = "BIGINT";
                        break;
                    case "Float":  sSQlType = "FLOAT";
                        break;
                    // Size is concatenated as given, with no check, so an empty Size yields
                    // NVARCHAR().
                    case "Varchar" : sSQlType = "NVARCHAR(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "CHAR(" + Size + ")";
                        break;
                    case "Bit" : sSQlType = "BIT";
                        break;
                    case "SmallInt" : sSQlType = "SMALLINT";
                        break;
                    case "Money" : sSQlType = "MONEY";
                        break;
                    case "Date" : sSQlType = "DATETIME";
                        break;
                    case "Time" : sSQlType = "DATETIME";
                        break;
                    // In SQL Server, TIMESTAMP is a row version value, not a date and time.
                    case "TimeStamp" : sSQlType = "TIMESTAMP";
                        break;
                    case "BlobText" : sSQlType = "Text";
                        break;
                    case "BlobBinary" : sSQlType = "Image";
                        break;
                }
            } else if (this.DataBase == Constants.vsDataBase.SQLServerEverywhere) {

                // This table differs from the SQL Server one only in TimeStamp, mapped to BIGINT,
                // and BlobText, mapped to NText.
                switch(TypeName) {
                    case "Integer":  sSQlType = "INT";
                        break;
                    case "BigInt" : sSQlType = "BIGINT";
                        break;
                    case "Float":  sSQlType = "FLOAT";
                        break;
                    case "Varchar" : sSQlType = "NVARCHAR(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "CHAR(" + Size + ")";
                        break;
                    case "Bit" : sSQlType = "BIT";
                        break;
                    case "SmallInt" : sSQlType = "SMALLINT";
                        break;
                    case "Money" : sSQlType = "MONEY";
                        break;
                    case "Date" : sSQlType = "DATETIME";
                        break;
                    case "Time" : sSQlType = "DATETIME";
                        break;
                    case "TimeStamp" : sSQlType = "BIGINT";
                        break;
                    case "BlobText" : sSQlType = "NText";
                        break;
                    case "BlobBinary" : sSQlType = "Image";
                        break;
                }
            } else if (this.DataBase == Constants.vsDataBase.MySQL) {

                // MySQL uses plain VARCHAR rather than NVARCHAR, and MEDIUMBLOB for binary data.
                switch(TypeName) {
                    case "Integer":  sSQlType = "INT";
                        break;
                    case "BigInt" : sSQlType = "BIGINT";
                        break;
                    case "Float":  sSQlType = "FLOAT";
                        break;
                    case "Varchar" : sSQlType = "VARCHAR(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "CHAR(" + Size + ")";
                        break;
                    // MySQL stores Bit as TINYINT(1). Money keeps four decimals, as SQL Server's MONEY.
                    case "Bit" : sSQlType = "TINYINT(1)";
                        break;
                    case "SmallInt" : sSQlType = "SMALLINT";
                        break;
                    case "Money" : sSQlType = "DECIMAL(18,4)";
                        break;
                    case "Date" : sSQlType = "DATETIME";
                        break;
                    case "Time" : sSQlType = "DATETIME";
                        break;
                    case "TimeStamp" : sSQlType = "TIMESTAMP";
                        break;
                    case "BlobText" : sSQlType = "Text";
                        break;
                    case "BlobBinary" : sSQlType = "MEDIUMBLOB";
                        break;
                }
            } else if (this.DataBase == Constants.vsDataBase.Firebird) {

                // Firebird keeps Date and Time apart as DATE and TIME, stores Bit as SMALLINT, and
                // maps Float to the 8-byte DOUBLE PRECISION.
                switch(TypeName) {
                    case "Integer":  sSQlType = "INTEGER";
                        break;
                    case "BigInt" : sSQlType = "BIGINT";
                        break;
                    case "Float":  sSQlType = "DOUBLE PRECISION";
                        break;
                    case "Varchar" : sSQlType = "VARCHAR(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "CHAR(" + Size + ")";
                        break;
                    case "Bit" : sSQlType = "SMALLINT";
                        break;
                    case "SmallInt" : sSQlType = "SMALLINT";
                        break;
                    case "Money" : sSQlType = "DECIMAL(18,4)";
                        break;
                    case "Date" : sSQlType = "DATE";
                        break;
                    case "Time" : sSQlType = "TIME";
                        break;
                    case "TimeStamp" : sSQlType = "TIMESTAMP";
                        break;
                    // BLOB SUB_TYPE TEXT is the Firebird text blob.
                    case "BlobText" : sSQlType = "BLOB SUB_TYPE TEXT";
                        break;
                    case "BlobBinary" : sSQlType = "BLOB";
                        break;
                }
            } else if (this.DataBase == Constants.vsDataBase.PostgreSQL) {

                // PostgreSQL names are used: int4, int8 and int2 are the 4-, 8- and 2-byte
                // integers, and float8 is double precision. Date maps to timestamp, so a Date
                // column keeps a time of day, while Time stays time.
                switch(TypeName) {
                    case "Integer":  sSQlType = "int4";
                        break;
                    case "BigInt" : sSQlType = "int8";
                        break;
                    case "Float":  sSQlType = "float8";
                        break;
                    case "Varchar" : sSQlType = "varchar(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "char(" + Size + ")";
                        break;
                    case "Bit" : sSQlType = "boolean";
                        break;
                    case "SmallInt" : sSQlType = "int2";
                        break;
                    // This numeric has no precision or scale, unlike the DECIMAL(18,4) used for
                    // MySQL, Firebird and Oracle.
                    case "Money" : sSQlType = "numeric";
                        break;
                    case "Date" : sSQlType = "timestamp";
                        break;
                    case "Time" : sSQlType = "time";
                        break;
                    case "TimeStamp" : sSQlType = "timestamp";
                        break;
                    case "BlobText" : sSQlType = "text";
                        break;
                    case "BlobBinary" : sSQlType = "bytea";
                        break;
                }
            } else if (this.DataBase == Constants.vsDataBase.Oracle) {

                // Oracle maps BigInt to the floating double precision, Bit to int, and both Date
                // and Time to date, which in Oracle also holds a time of day.
                switch(TypeName) {
                    case "Integer":  sSQlType = "integer";
                        break;
                    case "BigInt" : sSQlType = "double precision";
                        break;
                    case "Float":  sSQlType = "float";
                        break;
                    case "Varchar" : sSQlType = "varchar2(" + Size + ")";
                        break;
                    case "Char" : sSQlType = "char(" + Size + ")";
                        break;
                    case "Bit" : sSQlType = "int";
                        break;
                    case "SmallInt" : sSQlType = "smallint";
                        break;
                    case "Money" : sSQlType = "decimal(18,4)";
                        break;
                    case "Date" : sSQlType = "date";
                        break;
                    case "Time" : sSQlType = "date";
                        break;
                    case "TimeStamp" : sSQlType = "timestamp";
                        break;
                    case "BlobText" : sSQlType = "long";
                        break;
                    case "BlobBinary" : sSQlType = "blob";
                        break;
                }
            } 
            
            // Still the empty string set at the start when no case matched.
            return sSQlType;
        }
	}
}
