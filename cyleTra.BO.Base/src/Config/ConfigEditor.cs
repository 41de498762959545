using System;
using System.IO;
using System.Xml;

namespace cyleTra.Util.Config
{
    /// <summary>
    /// Edita um arquivo XML de configurações no formato &lt;add key=".." value=".."/&gt;.
    /// O nó padrão é configuration/appSettings; CustomSingleNodeName é um XPath a partir do documento.
    /// </summary>
    public class ConfigEditor
    {
        private const string DefaultSingleNodeName = "child::configuration/child::appSettings";

        private string _filePath;
        private bool _useDefaultSingleNode = true;
        private string _customSingleNodeName = "";
        private XmlDocument _document;

        public ConfigEditor()
        {
        }

        public ConfigEditor(string FilePath)
        {
            _filePath = FilePath;
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; _document = null; }
        }

        public bool UseDefaultSingleNode
        {
            get { return _useDefaultSingleNode; }
            set { _useDefaultSingleNode = value; }
        }

        public string CustomSingleNodeName
        {
            get { return _customSingleNodeName; }
            set { _customSingleNodeName = value; }
        }

        private string SingleNodeName
        {
            get { return _useDefaultSingleNode ? DefaultSingleNodeName : _customSingleNodeName; }
        }

        //^ O arquivo é lido na primeira vez que um item é pedido; se não existe, começa vazio.
        private XmlDocument Document
        {
            get
            {
                if (_document == null)
                {
                    _document = new XmlDocument();
                    try
                    {
                        _document.Load(_filePath);
                    }
                    catch (FileNotFoundException) { }
                    catch (DirectoryNotFoundException) { }
                }
                return _document;
            }
        }

        public ConfigItem Item(string Key)
        {
            return new ConfigItem(this, Key);
        }

        /// <summary>
        /// Grava o documento, criando o arquivo quando ele não existe.
        /// </summary>
        public void Save()
        {
            Document.Save(_filePath);
        }

        internal XmlElement FindItem(string Key, bool Create)
        {
            XmlNode objNode = Document.SelectSingleNode(SingleNodeName);

            if (objNode == null)
            {
                if (!Create)
                    throw new Exception("O nó '" + SingleNodeName + "' não existe em '" + _filePath + "'");

                //^ Cria os elementos do caminho que faltam (ex.: configuration/appSettings).
                objNode = Document;
                foreach (string Step in SingleNodeName.Split('/'))
                {
                    string Name = Step.Replace("child::", "");
                    XmlNode objChild = objNode.SelectSingleNode("child::" + Name);
                    objNode = objChild ?? objNode.AppendChild(Document.CreateElement(Name));
                }
            }

            foreach (XmlNode objAdd in objNode.SelectNodes("child::add"))
            {
                if (((XmlElement)objAdd).GetAttribute("key") == Key)
                    return (XmlElement)objAdd;
            }

            if (!Create)
                throw new Exception("A chave '" + Key + "' não existe em '" + _filePath + "'");

            XmlElement objItem = Document.CreateElement("add");
            objItem.SetAttribute("key", Key);
            objNode.AppendChild(objItem);
            return objItem;
        }
    }

    /// <summary>
    /// Uma chave do arquivo; ler uma chave que não existe lança exceção, gravar cria o elemento.
    /// </summary>
    public class ConfigItem
    {
        private ConfigEditor _editor;
        private string _key;

        internal ConfigItem(ConfigEditor Editor, string Key)
        {
            _editor = Editor;
            _key = Key;
        }

        public string Value
        {
            get { return _editor.FindItem(_key, false).GetAttribute("value"); }
            set { _editor.FindItem(_key, true).SetAttribute("value", value); }
        }
    }
}
