/*
 * Loads the whole system data dictionary file, whose path comes from Files, as one string, and
 * gives "" when the path is empty or the file is absent.
 */
using cyleTra.BO.Base.Domain;
using System.IO;

namespace cyleTra.BO.Base.Domain
{
    public class SystemDataDictionary
    {
        public SystemDataDictionary()
        {
        }

        public string GetAllText()
        {
            string SystemDefinitionFile = Files.GetSystemDataDictionaryFile();

            // File.Exists returns false for "", so an unresolved path also lands in the empty
            // branch.
            if (File.Exists(SystemDefinitionFile))
            {
                StreamReader objStreamReader = File.OpenText(SystemDefinitionFile);
                string strData = objStreamReader.ReadToEnd();

                if (strData != null)
                {
                    objStreamReader.Close();
                    return strData;
                }
                else
                {
                    objStreamReader.Close();
                    return "";
                }
            }
            else
            {
                return "";
            }
        }


    }
}
