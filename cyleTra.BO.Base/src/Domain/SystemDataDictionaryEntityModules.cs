/*
 * Reads and edits which modules each entity belongs to, in the same XML data dictionary file,
 * where an entity may hold a Modules element with Module children identified by a name attribute.
 * Each method reloads the file into mxDoc. The list and lookup methods walk Entities and the
 * matching entity, while Insert and the delete-all overload find the entity with an XPath
 * predicate on its name attribute instead. Changes are written back by saving the whole document
 * to the same path, and Insert first creates a missing Modules element before adding to it.
 */
using System;
using System.Collections;
using System.Xml;


namespace cyleTra.BO.Base.Domain
{
    /// <summary>
    /// Responsável pelas operações de acesso a tabela de dicionário de dados.
    /// </summary>
    public class SystemDataDictionaryEntityModules
    {
        /// <summary>
        /// Every method reloads this, so it only holds the document from the latest call.
        /// </summary>
        private XmlDocument mxDoc;

        #region Campos para arquivos
        private string _datadictionaryfile = Files.GetSystemDataDictionaryFile();

        private string _firstnode = "/";

        /// <summary>
        /// Nome do elemento pai do dicionário de dados.
        /// </summary>
        [System.ComponentModel.Category("General"), System.ComponentModel.Description("Nome do elemento pai do dicionário de dados.")]
        public string FirstNode
        {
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
            set
            {
                this._datadictionaryfile = value;
            }
        }
        #endregion

        /// <summary>Busca na lista as tabelas de um módulo</summary>
        /// <param name="EntityName">Nome da entidade</param>
        /// <returns>ArrayList</returns>
        public ArrayList GetEntityModuleList(string EntityName)
        {
            ArrayList retorno = new ArrayList();
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            // If there is no Entities element, this is null and the loop below throws
            // NullReferenceException.
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            foreach (XmlNode itemEntity in selectSingleEntities.ChildNodes)
            {
                // The entity name is matched ignoring case, and the caller's spelling is copied
                // into each result's EntityName. Every child of Modules becomes one result that
                // holds only its name attribute.
                if (itemEntity.Attributes["name"].Value.Equals(EntityName, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (XmlNode itemCampo in itemEntity.ChildNodes)
                    {
                        if (itemCampo.Name == "Modules")
                        {
                            foreach (XmlNode campo in itemCampo.ChildNodes)
                            {
                                cyleTra.BO.Info.SystemDataDictionaryInfoEntityModules info = new cyleTra.BO.Info.SystemDataDictionaryInfoEntityModules();
                                info.Name = campo.Attributes["name"].Value;
                                info.EntityName = EntityName;
                                retorno.Add(info);
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Busca as tabelas de um módulo
        /// </summary>
        /// <param name="ModuleName">Nome do Módulo</param>
        /// <returns></returns>
        public ArrayList GetEntityListByModule(string ModuleName)
        {
            ArrayList retorno = new ArrayList();
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");

            foreach (XmlNode itemEntity in selectSingleEntities.ChildNodes)
            {
                // Every entity gets a new object, but it is added to the result only when one of
                // its Modules children has the requested name.
                cyleTra.BO.Info.SystemDataDictionaryInfoEntity infoEntity = new Info.SystemDataDictionaryInfoEntity();
                infoEntity.Name = itemEntity.Attributes["name"].Value;
                foreach (XmlNode itemCampo in itemEntity.ChildNodes)
                {
                    if (itemCampo.Name == "Description")
                    {
                        infoEntity.Description = Convert.ToString(itemCampo.InnerText);
                    }
                    else if (itemCampo.Name == "FriendlyName")
                    {
                        infoEntity.FriendlyName = Convert.ToString(itemCampo.InnerText);
                    }
                    else if (itemCampo.Name == "Modules")
                    {
                        foreach (XmlNode modulo in itemCampo.ChildNodes)
                        {
                            // Module names are compared case-sensitively.
                            if (modulo.Attributes["name"].Value == ModuleName)
                            {
                                // The object is added by reference, so Description and
                                // FriendlyName elements that come after Modules in the file still
                                // fill it. The break stops after the first match, so the entity
                                // appears once per Modules element.
                                retorno.Add(infoEntity);
                                break;
                            }
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Exclui todos os módulos de uma Entidade
        /// </summary>
        /// <param name="EntityName"></param>
        public void Delete(string EntityName)
        {
            Xml.XmlOperations xmlOperations = new cyleTra.BO.Base.Xml.XmlOperations();
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            // Unlike the list methods, the entity is located by a name predicate directly under
            // the prefix, and //Modules takes the first Modules element at any depth below it.
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entity[@name='" + EntityName + "']//Modules");

            if (selectSingleEntities != null)
            {
                // RemoveAll clears every child and attribute of the Modules element but keeps the
                // element itself, so a later Insert adds into it directly.
                selectSingleEntities.RemoveAll(); ;
            }
            // The file is saved even when nothing was found.
            mxDoc.Save(this._datadictionaryfile);
        }

        /// <summary>
        /// Exclui módulo de uma entidade
        /// </summary>
        /// <param name="EntityName"></param>
        /// <param name="ModuleName"></param>
        public void Delete(string EntityName, string ModuleName)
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
                        if (itemcolunas.Name == "Modules")
                        {
                            foreach (XmlNode modulo in itemcolunas.ChildNodes)
                            {
                                // Removes only the first module with that name, compared
                                // case-sensitively. Breaking right after RemoveChild keeps the
                                // loop from stepping over the changed child list. Only the first
                                // Modules element of the first matching entity is searched.
                                if (modulo.Attributes["name"].Value == ModuleName)
                                {
                                    itemcolunas.RemoveChild(modulo);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    break;
                }
            }

            // The file is saved whether or not a module was removed.
            mxDoc.Save(this._datadictionaryfile);
        }


        /// <summary>
        /// Insere Módulo
        /// </summary>
        /// <param name="SystemDataDictionaryInfoEntityModules">Class Module</param>
        public void Insert(Info.SystemDataDictionaryInfoEntityModules SystemDataDictionaryInfoEntityModules)
        {
            Xml.XmlOperations xmlOperations = new cyleTra.BO.Base.Xml.XmlOperations();
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            // A module whose name is already listed is added again as a second Module element.
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entity[@name='" + SystemDataDictionaryInfoEntityModules.EntityName + "']//Modules");
            if (selectSingleEntities != null)
            {
                XmlElement campo = (XmlElement)selectSingleEntities;
                XmlElement node = xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "Module", "");
                node.SetAttribute("name", SystemDataDictionaryInfoEntityModules.Name);
                mxDoc.Save(this._datadictionaryfile);
            }
            else
            {
                // When the entity has no Modules element yet, the entity itself is looked up with
                // the same name predicate.
                selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entity[@name='" + SystemDataDictionaryInfoEntityModules.EntityName + "']");
                XmlElement section = (XmlElement)selectSingleEntities;
                // If the entity itself is not found selectSingleEntities is null and nothing is
                // inserted.
                if (selectSingleEntities == null)
                {
                    return;
                }
                // Creates the Modules element under the entity through InsertTextNode and saves.
                // The recursive call then reloads the saved file and repeats the search for
                // Modules, this time expecting to take the first branch.
                xmlOperations.InsertTextNode(mxDoc, selectSingleEntities, "Modules", "");
                mxDoc.Save(this._datadictionaryfile);
                this.Insert(SystemDataDictionaryInfoEntityModules);
            }
        }


        /// <summary>Busca um módulo</summary>
        /// <param name="EntityName">Nome da entidade.</param>
        /// <param name="ModuleName">Module Name</param>
        /// <returns>SystemDataDictionaryInfoEntityModules</returns>
        public cyleTra.BO.Info.SystemDataDictionaryInfoEntityModules GetSystemDataDictionaryInfoEntityModule(string EntityName, string ModuleName)
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);
            XmlNode selectSingleEntities = mxDoc.SelectSingleNode(_firstnode + "/Entities");
            // Unlike the column lookup, a miss returns null rather than this empty object.
            cyleTra.BO.Info.SystemDataDictionaryInfoEntityModules Info = new cyleTra.BO.Info.SystemDataDictionaryInfoEntityModules();
            if (selectSingleEntities != null)
            {

                foreach (XmlNode entidade in selectSingleEntities.ChildNodes)
                {
                    if (entidade.Attributes["name"].Value == EntityName)
                    {
                        foreach (XmlNode itemcolunas in entidade.ChildNodes)
                        {
                            if (itemcolunas.Name == "Modules")
                            {
                                foreach (XmlNode item in itemcolunas.ChildNodes)
                                {
                                    // Entity and module names are compared case-sensitively. The
                                    // first match is returned with only Name and EntityName set.
                                    if (item.Attributes["name"].Value == ModuleName)
                                    {
                                        Info.Name = item.Attributes["name"].Value;
                                        Info.EntityName = EntityName;
                                        return Info;
                                    }
                                }
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            return null;
        }
    }
}
