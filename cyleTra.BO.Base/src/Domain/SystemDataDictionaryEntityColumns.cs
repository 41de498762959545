/*
 * Reads and edits the column definitions of entities kept in an XML data dictionary file. In that
 * file, each entity under an Entities element has a name attribute and a Columns child, and each
 * Column element inside it holds the column properties as child elements. Every method loads the
 * file afresh into mxDoc and walks from Entities to the matching entity to its Columns element. It
 * then either copies the property elements into SystemDataDictionaryInfoEntityColumns objects or
 * edits them and saves the whole document back to the same path. No parsed state survives between
 * calls, so FirstNode and DataDictionaryFile only need to be set before the call that should use
 * them. GetEntityPrimaryKeyColumn builds on GetEntityColumnsList, as does
 * SystemDataDictionaryDefaultValue.GetListColumnsAndValues when it picks its table columns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;


namespace cyleTra.BO.Base.Domain
{
    /// <summary>
    /// Responsável pelas operações de acesso a tabela de dicionário de dados.
    /// </summary>
    public class SystemDataDictionaryEntityColumns
    {
        /// <summary>
        /// Every method reassigns this with a freshly loaded document, so it only holds the most
        /// recent load and carries nothing from one call to the next.
        /// </summary>
        private XmlDocument mxDoc;

        /// <summary>
        /// Path of the XML file every method loads and, for edits, saves back to. It is resolved
        /// once when the object is created, unless DataDictionaryFile replaces it.
        /// </summary>
        private string _datadictionaryfile = Files.GetSystemDataDictionaryFile();

        /// <summary>
        /// Prefix placed before "/Entities" in each XPath. With the default "/", the query becomes
        /// "//Entities" and finds the first Entities element at any depth. With FirstNode set to
        /// "/Dictionary", it becomes "/Dictionary/Entities" and only matches under that root.
        /// </summary>
        private string _firstnode = "/";

        #region Campos para arquivos

        /// <summary>
        /// Nome do elemento pai do dicionário de dados.
        /// </summary>
        [System.ComponentModel.Category("General"), System.ComponentModel.Description("Nome do elemento pai do dicionário de dados.")]
        public string FirstNode
        {
            // Write-only; the new value is read the next time a method builds its query, and
            // nothing is loaded here.
            set
            {
                _firstnode = value;
            }
        }

        /// <summary>
        /// Nome do arquivo do dicionário de dados.
        /// </summary>
        [System.ComponentModel.Category("General"), System.ComponentModel.Description("Nome do arquivo do dicionário de dados.")]
        public string DataDictionaryFile
        {
            // Write-only; the next load or save uses the new path, so set it before calling any
            // other member.
            set
            {
                this._datadictionaryfile = value;
            }
        }
        #endregion


        /// <summary>Busca a coluna de chave primária da tabela solicitada</summary>
        ///<param name="EntityName">Nome da Entidade</param>
        public cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns GetEntityPrimaryKeyColumn(string EntityName)
        {
            // The typed range variable casts each ArrayList element. This succeeds here because
            // GetEntityColumnsList only adds SystemDataDictionaryInfoEntityColumns objects.
            var list = from cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns c in GetEntityColumnsList(EntityName)
                       select c;

            // SingleOrDefault returns null when no column has PrimaryKey true and throws
            // InvalidOperationException when two or more do. An entity whose key spans several
            // columns therefore cannot be read through this method.
            var item = (from c in list
                        where c.PrimaryKey == true
                        select c).SingleOrDefault();


            return item;
        }

        /// <summary>Lista as colunas de uma tabela</summary>
        ///<param name="EntityName">Nome da Entidade</param>
        public ArrayList GetEntityColumnsList(string EntityName)
        {
            ArrayList retorno = new ArrayList();
            mxDoc = new XmlDocument();
            // The file is reparsed on every call; a missing or malformed file throws from Load
            // before anything is returned.
            mxDoc.Load(this._datadictionaryfile);

            // If no Entities element exists, the result is null and the foreach below throws
            // NullReferenceException.
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            foreach (XmlNode itemEntity in selectSingleEntities.ChildNodes)
            {
                // The entity name is matched ignoring case, but the returned objects keep the
                // caller's spelling: asking for "customer" matches name="Customer" and sets
                // EntityName to "customer". Every entity with a matching name contributes its
                // columns, and an entity without a name attribute throws here.
                if (itemEntity.Attributes["name"].Value.Equals(EntityName, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (XmlNode itemCampo in itemEntity.ChildNodes)
                    {
                        if (itemCampo.Name == "Columns")
                        {
                            foreach (XmlNode campo in itemCampo.ChildNodes)
                            {
                                // One object is created for every child of Columns, whatever its
                                // element name. Each child must carry a name attribute, or the
                                // next line throws.
                                cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns info = new cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns();
                                info.Name = campo.Attributes["name"].Value;
                                info.EntityName = EntityName;


                                // Only Column elements have their property elements read; any
                                // other child is still added below with just Name and EntityName
                                // set.
                                if (campo.Name == "Column")
                                {
                                    foreach (XmlNode item in campo.ChildNodes)
                                    {
                                        // Property elements are matched by element name, so their
                                        // order in the file does not matter and unknown elements
                                        // are ignored. A property missing from the file keeps the
                                        // object's default.
                                        switch (item.Name)
                                        {
                                            case "Description":
                                                info.Description = Convert.ToString(item.InnerText);
                                                break;
                                            case "FriendlyName":
                                                info.FriendlyName = Convert.ToString(item.InnerText);
                                                break;
                                            case "DataType":
                                                info.DataType = Convert.ToString(item.InnerText);
                                                break;
                                            case "Required":
                                                // Convert.ToBoolean accepts "True" or "False" in any
                                                // case, which matches what Insert and Update write
                                                // with bool.ToString(). Empty or other text throws
                                                // FormatException and aborts the whole list.
                                                info.Required = Convert.ToBoolean(item.InnerText);
                                                break;
                                            case "PrimaryKey":
                                                info.PrimaryKey = Convert.ToBoolean(item.InnerText);
                                                break;
                                            case "AutoGenerated":
                                                info.AutoGenerated = Convert.ToBoolean(item.InnerText);
                                                break;
                                            case "Size":
                                                info.Size = Convert.ToString(item.InnerText);
                                                break;
                                            case "DefaultValue":
                                                info.DefaultValue = Convert.ToString(item.InnerText);
                                                break;
                                            case "ShowDataEntry":
                                                info.ShowDataEntry = Convert.ToBoolean(item.InnerText);
                                                break;
                                            case "ShowLists":
                                                info.ShowLists = Convert.ToBoolean(item.InnerText);
                                                break;
                                        }
                                    }
                                }
                                retorno.Add(info);
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Lista as colunas de uma tabela em formato array Simples
        /// </summary>
        /// <param name="EntityName">Nome da Entidade</param>
        /// <returns></returns>
        public ArrayList GetEntityColumnsListSimple(string EntityName)
        {
            ArrayList retorno = new ArrayList();
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
            {
                // This lookup is case-sensitive, unlike GetEntityColumnsList: "customer" will not
                // find name="Customer", and the result is an empty list.
                if (entidade.Attributes["name"].Value == EntityName)
                {
                    foreach (XmlNode itemcolunas in entidade.ChildNodes)
                    {
                        if (itemcolunas.Name == "Columns")
                        {
                            foreach (XmlNode coluna in itemcolunas.ChildNodes)
                            {
                                // Only the name attribute of each child of Columns is returned, as
                                // plain strings, in file order.
                                retorno.Add(coluna.Attributes["name"].Value);
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Exclui uma coluna
        /// </summary>
        /// <param name="EntityName"></param>
        /// <param name="ColumnName"></param>
        public void Delete(string EntityName, string ColumnName)
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
            {
                if (entidade.Attributes["name"].Value == EntityName)
                {
                    foreach (XmlNode itemcolunas in entidade.ChildNodes)
                    {
                        if (itemcolunas.Name == "Columns")
                        {
                            foreach (XmlNode coluna in itemcolunas.ChildNodes)
                            {
                                // Column names are compared case-sensitively, and only the first
                                // match is removed.
                                if (coluna.Attributes["name"].Value == ColumnName)
                                {
                                    itemcolunas.RemoveChild(coluna);
                                    // Leaving the loop right after RemoveChild stops the
                                    // enumeration from continuing over the child list it just
                                    // changed.
                                    break;
                                }
                            }
                            // Only the first Columns element of the entity is searched, and the
                            // outer break below stops at the first entity with the name.
                            break;
                        }
                    }
                    break;
                }
            }
            // The file is rewritten even when no column matched, leaving its content unchanged.
            // Default values kept in the separate default data file are not touched here;
            // SystemDataDictionaryDefaultValue.DeleteColumn handles those.
            mxDoc.Save(this._datadictionaryfile);
        }

        /// <summary>Insere uma nova coluna</summary>
        public void Insert(Info.SystemDataDictionaryInfoEntityColumns NewSystemDataDictionaryInfoEntityColumns)
        {
            Xml.XmlOperations xmlOperations = new cyleTra.BO.Base.Xml.XmlOperations();

            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            // When no Entities element is found, the method returns without saving. When the
            // entity or its Columns element is missing, the loops end without a change, but the
            // file is still saved.
            if (selectSingleEntities != null)
            {


                foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
                {
                    if (entidade.Attributes["name"].Value == NewSystemDataDictionaryInfoEntityColumns.EntityName)
                    {
                        foreach (XmlNode itemcolunas in entidade.ChildNodes)
                        {
                            if (itemcolunas.Name == "Columns")
                            {
                                // The new Column element belongs to the entity's first Columns
                                // element, and its name attribute is what later lookups match on.
                                // A name that already exists is added again, and lookups by name
                                // stop at the first of the two.
                                XmlElement campo = xmlOperations.InsertTextNode(mxDoc, itemcolunas, "Column", "");
                                campo.SetAttribute("name", NewSystemDataDictionaryInfoEntityColumns.Name);


                                // Each property becomes a child element of the new Column through
                                // AppendChild. Booleans go through ToString, so they read back as
                                // "True" or "False" with Convert.ToBoolean. The write order need
                                // not match any read order, since the readers switch on element
                                // names.
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "Description", NewSystemDataDictionaryInfoEntityColumns.Description));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "FriendlyName", NewSystemDataDictionaryInfoEntityColumns.FriendlyName));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "DataType", NewSystemDataDictionaryInfoEntityColumns.DataType));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "Required", NewSystemDataDictionaryInfoEntityColumns.Required.ToString()));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "PrimaryKey", NewSystemDataDictionaryInfoEntityColumns.PrimaryKey.ToString()));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "Size", NewSystemDataDictionaryInfoEntityColumns.Size));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "DefaultValue", NewSystemDataDictionaryInfoEntityColumns.DefaultValue));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "ShowDataEntry", NewSystemDataDictionaryInfoEntityColumns.ShowDataEntry.ToString()));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "ShowLists", NewSystemDataDictionaryInfoEntityColumns.ShowLists.ToString()));
                                campo.AppendChild(xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "AutoGenerated", NewSystemDataDictionaryInfoEntityColumns.AutoGenerated.ToString()));
                                // Stops after the first Columns element so the column is added
                                // only once.
                                break;
                            }
                        }
                        break;
                    }
                }
                mxDoc.Save(this._datadictionaryfile);
            }
        }

        /// <summary>Atualiza uma coluna</summary>
        /// <param name="SystemDataDictionaryInfoEntityColumns">Class of entity column</param>
        public void Update(Info.SystemDataDictionaryInfoEntityColumns SystemDataDictionaryInfoEntityColumns)
        {

            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            // Without an Entities element nothing is saved; otherwise the file is saved even if
            // the entity or column was not found.
            if (selectSingleEntities != null)
            {

                foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
                {
                    if (entidade.Attributes["name"].Value == SystemDataDictionaryInfoEntityColumns.EntityName)
                    {
                        foreach (XmlNode itemcolunas in entidade.ChildNodes)
                        {
                            if (itemcolunas.Name == "Columns")
                            {
                                foreach (XmlNode item in itemcolunas.ChildNodes)
                                {
                                    // The column is found by its name attribute, compared
                                    // case-sensitively. Name and EntityName serve only as lookup
                                    // keys and are never rewritten.
                                    if (item.Attributes["name"].Value == SystemDataDictionaryInfoEntityColumns.Name)
                                    {
                                        // Only property elements already present are overwritten.
                                        // A property missing from the file is not added, so it
                                        // stays absent after the update.
                                        foreach (XmlNode atr in item.ChildNodes)
                                        {
                                            switch (atr.Name)
                                            {
                                                case "Description":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.Description;
                                                    break;
                                                case "FriendlyName":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.FriendlyName;
                                                    break;
                                                case "DataType":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.DataType;
                                                    break;
                                                case "Required":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.Required.ToString();
                                                    break;
                                                case "PrimaryKey":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.PrimaryKey.ToString();
                                                    break;
                                                case "AutoGenerated":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.AutoGenerated.ToString();
                                                    break;
                                                case "Size":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.Size;
                                                    break;
                                                case "DefaultValue":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.DefaultValue;
                                                    break;
                                                case "ShowDataEntry":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.ShowDataEntry.ToString();
                                                    break;
                                                case "ShowLists":
                                                    atr.InnerText = SystemDataDictionaryInfoEntityColumns.ShowLists.ToString();
                                                    break;
                                            }
                                        }
                                        // Only the first column with the name is updated.
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
                mxDoc.Save(this._datadictionaryfile);
            }
        }

        /// <summary>Busca uma coluna</summary>
        ///<param name="EntityName">Nome da Entidade</param>
        ///<param name="Name">Name</param>
        public cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns GetSystemDataDictionaryInfoEntityColumn(string EntityName, string Name)
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");
            // The result object is created before the search, so a missing entity or column
            // returns this object with its default values rather than null. The module lookup in
            // this namespace returns null instead.
            cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns Info = new cyleTra.BO.Info.SystemDataDictionaryInfoEntityColumns();
            if (selectSingleEntities != null)
            {

                foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
                {
                    if (entidade.Attributes["name"].Value == EntityName)
                    {
                        foreach (XmlNode itemcolunas in entidade.ChildNodes)
                        {
                            if (itemcolunas.Name == "Columns")
                            {
                                foreach (XmlNode item in itemcolunas.ChildNodes)
                                {
                                    // Entity and column names are compared case-sensitively, and
                                    // the first matching column wins.
                                    if (item.Attributes["name"].Value == Name)
                                    {
                                        Info.Name = item.Attributes["name"].Value;
                                        Info.EntityName = EntityName;
                                        foreach (XmlNode atr in item.ChildNodes)
                                        {
                                            switch (atr.Name)
                                            {
                                                case "Description":
                                                    Info.Description = atr.InnerText;
                                                    break;
                                                case "FriendlyName":
                                                    Info.FriendlyName = atr.InnerText;
                                                    break;
                                                case "DataType":
                                                    Info.DataType = atr.InnerText;
                                                    break;
                                                case "Required":
                                                    // Boolean properties go through Convert.ToBoolean,
                                                    // so any text other than True or False, in any case,
                                                    // throws FormatException. String properties are
                                                    // copied as text.
                                                    Info.Required = Convert.ToBoolean(atr.InnerText);
                                                    break;
                                                case "PrimaryKey":
                                                    Info.PrimaryKey = Convert.ToBoolean(atr.InnerText);
                                                    break;
                                                case "AutoGenerated":
                                                    Info.AutoGenerated = Convert.ToBoolean(atr.InnerText);
                                                    break;
                                                case "Size":
                                                    Info.Size = atr.InnerText;
                                                    break;
                                                case "DefaultValue":
                                                    Info.DefaultValue = atr.InnerText;
                                                    break;
                                                case "ShowDataEntry":
                                                    Info.ShowDataEntry = Convert.ToBoolean(atr.InnerText);
                                                    break;
                                                case "ShowLists":
                                                    Info.ShowLists = Convert.ToBoolean(atr.InnerText);
                                                    break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            return Info;
        }


        /// <summary>
        /// Busca o tipo de uma coluna
        /// </summary>
        /// <param name="Column">Nome da coluna</param>
        /// <param name="EntityName">Nome da entidade</param>
        /// <returns>Tipo da coluna</returns>
        public string GetColumnType(string Column, string EntityName)
        {
            ArrayList retorno = new ArrayList();

            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            // Like GetEntityColumnsList, this throws NullReferenceException when no Entities
            // element is found.
            foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
            {
                if (entidade.Attributes["name"].Value == EntityName)
                {
                    foreach (XmlNode itemcolunas in entidade.ChildNodes)
                    {
                        if (itemcolunas.Name == "Columns")
                        {
                            foreach (XmlNode coluna in itemcolunas.ChildNodes)
                            {
                                // Matching is case-sensitive on both entity and column name.
                                // Unlike the other lookups there is no break, so every entity with
                                // the name is scanned until a DataType is found.
                                if (coluna.Attributes["name"].Value == Column)
                                {
                                    foreach (XmlNode itemColuna in coluna.ChildNodes)
                                    {
                                        if (itemColuna.Name == "DataType")
                                        {
                                            // Returns at the first DataType element of the first
                                            // matching column.
                                            return itemColuna.InnerText;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A miss, whether of the entity, the column or its DataType element, returns the text
            // "null" rather than a null reference, so callers must compare against that string.
            return "null";
        }
    }
}
