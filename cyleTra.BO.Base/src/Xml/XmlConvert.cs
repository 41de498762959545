/*
 * Converts between a DataTable and XML text. ToXmlString writes the table with its inline schema.
 * ToDataTable starts from an empty table, so it relies on that schema, and it reads through an
 * XmlReader with DTDs prohibited and no resolver.
 */
using System.IO;
using System.Data;
using System.Xml;


namespace cyleTra.BO.Base.Xml
{
    public class XmlConvert
    {

        public static DataTable ToDataTable(string XmlString)
        {
            StringReader strXmlReader = new StringReader(XmlString);

            XmlReaderSettings objSettings = new XmlReaderSettings();
            // A DTD in the input makes reading throw XmlException instead of being processed.
            objSettings.DtdProcessing = DtdProcessing.Prohibit;
            objSettings.XmlResolver = null;

            DataTable objDataTable = new DataTable();
            using (XmlReader objXmlReader = XmlReader.Create(strXmlReader, objSettings))
            {
                objDataTable.ReadXml(objXmlReader);
            }
            return objDataTable;
        }

        public static string ToXmlString(DataTable objDataTable)
        {
            StringWriter strXmlWriter = new StringWriter();
            objDataTable.WriteXml(strXmlWriter, XmlWriteMode.WriteSchema);

            return strXmlWriter.ToString();
        }

    }
}
