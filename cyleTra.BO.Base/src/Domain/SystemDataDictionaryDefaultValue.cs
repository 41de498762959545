using System;
using System.Data;
using System.Collections;
using cyleTra.BO.Base.Xml;
using System.Xml;

namespace cyleTra.BO.Base.Domain
{
    /// <summary>
    /// Responsável pelas operações de acesso a tabela de dicionário de dados.
    /// </summary>
    public class SystemDataDictionaryDefaultValue
    {
        private XmlDocument mxDoc;

        #region Campos para arquivos
        private string _datadictionaryfile = Files.GetSystemDataDictionaryFile();

        /// <summary>
        /// Nome do arquivo do dicionário de dados.
        /// </summary>
        public string DataDictionaryFile
        {
            set
            {
                this._datadictionaryfile = value;
            }
        }
        #endregion

        /// <summary>
        /// Deleta Valores de uma entidade
        /// </summary>
        /// <param name="EntityName">Nome da entidade.</param>
        public void Delete(string EntityName)
        {
            mxDoc = new XmlDocument();
            // Default values live in a separate file from the dictionary and ignore
            // DataDictionaryFile.
            mxDoc.Load(Files.GetSystemDefaultDataFile());
            XmlNodeList itens = mxDoc.SelectNodes("//DefaultValues/Entity");
            ArrayList encontrados = new ArrayList();
            foreach (XmlNode n in itens)
            {
                encontrados.Add(n);
            }

            foreach (XmlNode item in encontrados)
            {
                if (item.Attributes["name"].Value == EntityName)
                {
                    // The nodes are copied to a separate list first, so removing them here does
                    // not affect the enumeration.
                    item.ParentNode.RemoveChild(item);
                }
            }
            mxDoc.Save(Files.GetSystemDefaultDataFile());


        }

        /// <summary>
        /// Deleta Valores de uma entidade
        /// </summary>
        /// <param name="EntityName">Nome da entidade.</param>
        /// <param name="Column">Nome da coluna.</param>
        public void DeleteColumn(string EntityName, string Column)
        {
            DataSet ds = GetListColumnsAndValues(EntityName);
            DataTable dt = ds.Tables[0];
            // Removing a column and saving rewrites every default row of the entity without that
            // value.
            if (dt.Columns.Contains(Column))
            {
                dt.Columns.Remove(Column);
                this.Save(ds, EntityName);
            }


        }

        /// <summary>
        /// Salva os valores de uma entidade.
        /// </summary>
        /// <param name="EntityName">Nome da entidade.</param>
        /// <param name="ds">DataSet com os valores.</param>
        public void Save(DataSet ds, string EntityName)
        {

            // Existing rows of the entity are removed first so that saving replaces them instead
            // of appending duplicates.
            Delete(EntityName);
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemDefaultDataFile());
            XmlNode node;
            XmlOperations xmlOperations = new cyleTra.BO.Base.Xml.XmlOperations();
            // Throws NullReferenceException on InsertTextNode if the file has no DefaultValues
            // element.
            node = mxDoc.SelectSingleNode("//DefaultValues");
            XmlElement xdValues = (XmlElement)node;

            XmlElement xdValue;

            DataTable dt = ds.Tables[0];


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                xdValue = xmlOperations.InsertTextNode(mxDoc, node, "Entity", "");
                xdValue.SetAttribute("name", EntityName);

                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Empty cells, including DBNull, are not written, so they come back empty when
                    // read.
                    if (dt.Rows[i][dt.Columns[c].ToString()].ToString() != "")
                    {
                        xdValue.AppendChild(xmlOperations.InsertTextNode(mxDoc, node, dt.Columns[c].ToString(), dt.Rows[i][dt.Columns[c].ToString()].ToString()));
                    }

                }

            }
            mxDoc.Save(Files.GetSystemDefaultDataFile());

        }

        /// <summary>
        /// Lista os valores de defaut de uma tabela
        /// </summary>
        /// <param name="EntityName">Nome da entidade.</param>
        /// <returns></returns>
        public DataSet GetListColumnsAndValues(string EntityName)
        {
            ArrayList list = new SystemDataDictionaryEntityColumns().GetEntityColumnsList(EntityName);
            DataTable dt = new DataTable();
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemDefaultDataFile());
            XmlNode node;
            node = mxDoc.SelectSingleNode("//DefaultValues");
            foreach (Info.SystemDataDictionaryInfoEntityColumns Info in list)
            {
                // Table columns come from the dictionary; a stored value whose element name is not
                // a dictionary column makes the indexer below throw ArgumentException.
                dt.Columns.Add(Info.Name);
            }
            DataRow dr;
            if (node != null)
            {
                foreach (XmlNode itemEntity in node.ChildNodes)
                {
                    if (itemEntity.Attributes["name"].Value == EntityName)
                    {
                        dr = dt.NewRow();
                        foreach (XmlNode item in itemEntity.ChildNodes)
                        {
                            dr[item.Name] = item.InnerText;
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }

            // The table is wrapped in a new DataSet so that callers read it as Tables[0].
            return new DataSet { Tables = { dt } };


        }

    }
}
