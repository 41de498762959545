/*
 * Reads and writes single keyed settings in one XML config file through ConfigEditor. A fresh
 * editor is built for every call, so no editor state is kept between calls, and SetValue saves
 * after each change.
 */
using System;
using cyleTra.Util.Config;

namespace cyleTra.BO.Base.Config
{
    public class ConfigFile
    {
        private string _configfile;

        //^ Construtor
        public ConfigFile(string XMLFile)
        {
            _configfile = XMLFile;
        }
             
        public string GetValue(string Key, string DefaultValue)
        {
            string Value = GetValue(Key);

            // The default replaces only an empty string: stored "" with default "false" gives
            // "false"; stored "true" gives "true".
            if ((Value == "") && (DefaultValue != ""))
                return DefaultValue;
            else
                return Value;
        }
 
        public string GetValue(string Key)
        {
            // Built outside the try, so a failure constructing the editor propagates instead of
            // becoming "".
            ConfigEditor objConfigEditor = new ConfigEditor(_configfile);

            try
            {
                string Value = objConfigEditor.Item(Key).Value;
                return Value;
            }
            catch 
            {
                return "";
            }
        }

        public void SetValue(string Key, string Value)
        {
            try
            {
                ConfigEditor objConfigEditor = new ConfigEditor(_configfile);
                objConfigEditor.Item(Key).Value = Value;
                objConfigEditor.Save();
            }
            catch (System.Exception e) 
            {
                throw new System.Exception("Não foi possível inserir a configuração da chave '" + Key + "' (" + e.Message + ")");
            }
        }
    }
}
