/*
 * Converts SQL scripts to the dialect of a destination provider. Convert splits the script with
 * SplitStatements, passes each piece to ConvertSQL, which hands it to SwisSQLAPI with a
 * per-provider code, and then joins the results. Translate only rewrites parameter markers and
 * does not call the converter.
 */
using System;
using System.Text;
using System.Collections.Generic;
using cyleTra.Data;
using com.zenvatix.swissqlapi;

namespace cyleTra.Data
{
    public class SqlParser
    {
        #region Public Methods

        public static string Convert(Providers destinationProvider, string givenSQL)
        {
            const string SEPARATOR = ";";
            StringBuilder parsedSQL = new StringBuilder();
            string SQLCmd = givenSQL;
            // SplitStatements always returns at least one element, so multiCmd[0] exists even for
            // an empty script.
            string[] multiCmd = SplitStatements(SQLCmd, SEPARATOR[0]);

            // Faz a conversão do script separadamente para cada statement
            // na sequência informada.
            if (multiCmd.Length > 1)
            {
                // Every piece, including the last, is followed by the separator: "a;b" becomes
                // converted "a;" plus converted "b;". For "a;" the pieces are "a" and "", and both
                // are converted.
                for (int j = 0; j < multiCmd.Length; j++)
                {
                    parsedSQL.Append(ConvertSQL(destinationProvider, multiCmd[j]));
                    parsedSQL.Append(SEPARATOR);
                }
            }
            else
            {
                // With a single statement, no separator is appended.
                parsedSQL.Append(ConvertSQL(destinationProvider, multiCmd[0]));
            }
            return parsedSQL.ToString();
        }

        public static string Translate(Providers destinationProvider, string givenSQL)
        {
            string ret = givenSQL;
            switch (destinationProvider)
            {
                // Only MySql is rewritten; other providers get the text back unchanged.
                case Providers.MySql: // "?" no MySql equivale "@" no resto.
                    ret = ret.Replace("@", "?");
                    // Undoes the first replace for doubled markers: "@@IDENTITY" becomes
                    // "??IDENTITY" and is restored here, while "@id" stays "?id".
                    ret = ret.Replace("??", "@@");
                    break;
            }
            return ret;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Only these six providers are accepted; any other one throws InvalidOperationException.
        /// </summary>
        private static string ConvertSQL(Providers destinationProvider, string givenSQL)
        {
            SwisSQLAPI api = new SwisSQLAPI(givenSQL);
            string error;
            switch (destinationProvider)
            {
                case Providers.SqlServer:
                    return api.convert(2);
                case Providers.Oracle:
                    return api.convert(1);
                case Providers.MySql:
                    return api.convert(5);
                case Providers.PostgreSql:
                    return api.convert(4);
                case Providers.Firebird:
                case Providers.Ansi:
                    return api.convert(8);
                // Firebird and Ansi share the same converter code.
                default:
                    error = String.Format("Provedor de dados não suportado: '{0}'", destinationProvider.ToString());
                    throw new InvalidOperationException(error);
            }
        }

        /// <summary>
        /// Splits the script on the separator, ignoring separators inside quoted literals and comments.
        /// </summary>
        private static string[] SplitStatements(string sql, char separator)
        {
            List<string> parts = new List<string>();
            int start = 0;
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // Inside a literal, only the matching quote ends it; a doubled quote closes the
                // literal and reopens it on the next character.
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int end = sql.IndexOf('\n', i);
                    // i lands on the newline and the loop's increment moves past it; without a
                    // newline the scan ends.
                    i = end < 0 ? sql.Length : end;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    // i lands on the closing '/' so the increment resumes after the comment; an
                    // unclosed comment ends the scan.
                    i = end < 0 ? sql.Length : end + 1;
                }
                else if (c == separator)
                {
                    parts.Add(sql.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // The text after the last separator is always added, even when it is empty.
            parts.Add(sql.Substring(start));
            return parts.ToArray();
        }

        #endregion Private Methods
    }
}
