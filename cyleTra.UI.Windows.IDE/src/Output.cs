/*
 * Builds text in memory through appends and can write it to a file, replacing any file already at
 * that path.
 */
using System;
using System.IO;

namespace cyleTra.UI.Windows.IDE
{
    public class Output
    {
        private string strText;

        public string OutputText
        {
            get
            {
                return strText;
            }
        }

        /// <summary>
        /// A CRLF goes only before lines after the first: WriteLn("a") then WriteLn("b") gives
        /// "a\r\nb", and Write appends with no separator.
        /// </summary>
        public void WriteLn(string StringLine)
        {
            if (string.IsNullOrEmpty(strText))
                strText += StringLine;
            else
                strText += "\r\n" + StringLine;
        }

        public void Write(string String)
        {
            strText += String;
        }

        public void Clear()
        {
            strText = "";
        }

        public void Save(string Path)
        {
            if (File.Exists(Path)) File.Delete(Path);
            StreamWriter sw = File.CreateText(Path);
            sw.Write(strText);
            sw.Close();
        }
    }
}
