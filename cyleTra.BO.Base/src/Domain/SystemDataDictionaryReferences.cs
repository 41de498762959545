/*
 * Reads and edits the Reference entries of a data dictionary XML file, where each Reference
 * element under a References element carries a name attribute and the children Description,
 * ParentName, ParentField, ChildName, ChildField and Cardinality. Callers choose the file and an
 * XPath prefix through DataDictionaryFile and FirstNode before calling anything else, and every
 * query appends /References to that prefix. Each method reloads the file into mxDoc, and the
 * editing methods save it straight back, so calls always work on the file rather than on a cached
 * document. Delete, Update and the single lookup match names by exact string and stop at the first
 * match.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Xsl;
using System.Collections;
using System.Collections.Generic;
using cyleTra.BO.Base.Sql;
using cyleTra.BO.Base.Domain;
using cyleTra.BO.Info;
using cyleTra.BO.Base.Xml;

namespace cyleTra.BO.Base.Domain {
    public class SystemDataDictionaryReferences {
        /// <summary>
        /// Defaults to the main system dictionary file; SystemDataDictionaryHistory points this at
        /// the history file instead.
        /// </summary>
        private string _datadictionaryfile = Files.GetSystemDataDictionaryFile();
        /// <summary>
        /// With this default prefix the queries become //References, which selects the first
        /// References element anywhere in the document.
        /// </summary>
        private string _firstnode = "/";
        private XmlDocument mxDoc;

        #region Attributes

        [CategoryAttribute("General"),
        DescriptionAttribute("Nome do elemento pai do dicionário de dados.")]
        public string FirstNode {
            set { this._firstnode = value; }
        }

        [CategoryAttribute("General"),
        DescriptionAttribute("Nome do arquivo do dicionário de dados.")]
        public string DataDictionaryFile {
            set { this._datadictionaryfile = value; }
        }

        #endregion


        #region Constructor

        public SystemDataDictionaryReferences() {
        }

        #endregion

        #region Functions
	
        /// <summary>
        /// Builds one info object per Reference child, taking Name from the attribute and the six
        /// fields from whichever child elements are present, so a field whose element is missing
        /// keeps its default. A missing References element leaves nodeRoot null and the loop
        /// throws; only Insert checks for that.
        /// </summary>
        public ArrayList GetReferencesList() {

            ArrayList mArrayList = new ArrayList();

            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            foreach( XmlNode node in nodeRoot.ChildNodes) {
                SystemDataDictionaryInfoReferences infoRef = new SystemDataDictionaryInfoReferences();

		infoRef.Name = node.Attributes["name"].Value;
                foreach( XmlNode nodeAtr in node.ChildNodes) {
                    
                    if (nodeAtr.Name == "Description") {
                        infoRef.Description = System.Convert.ToString(nodeAtr.InnerText);
                    }
                    else if (nodeAtr.Name == "ParentName") {
                        infoRef.ParentName = System.Convert.ToString(nodeAtr.InnerText);
                    }
                    else if (nodeAtr.Name == "ParentField") {
                        infoRef.ParentField = System.Convert.ToString(nodeAtr.InnerText);
                    }
                    else if (nodeAtr.Name == "ChildName") {
                        infoRef.ChildName = System.Convert.ToString(nodeAtr.InnerText);
                    }
                    else if (nodeAtr.Name == "ChildField") {
                        infoRef.ChildField = System.Convert.ToString(nodeAtr.InnerText);
                    }
                    else if (nodeAtr.Name == "Cardinality") {
                        infoRef.Cardinality = System.Convert.ToString(nodeAtr.InnerText);
                    }
                }
                mArrayList.Add(infoRef);
            }

            return mArrayList;

        }

        /// <summary>
        /// Removes the first Reference with that name, then saves; the file is saved even when no
        /// name matched.
        /// </summary>
        public void Delete(String ReferenceName) {

            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            foreach( XmlNode node in nodeRoot.ChildNodes) {
                if (node.Attributes["name"].Value == ReferenceName) {
                    nodeRoot.RemoveChild(node);
                    // Leaving right after RemoveChild stops the enumeration over the child list
                    // that was just changed, and also leaves any later duplicate with the same
                    // name in place.
                    break;
                }
            }

            mxDoc.Save(this._datadictionaryfile);
        }

        /// <summary>
        /// Appends a new Reference with all six child elements, then saves. Names are not checked
        /// for duplicates, and because lookups stop at the first match, an earlier entry with the
        /// same name still wins.
        /// </summary>
        public void Insert(SystemDataDictionaryInfoReferences pInfo) {
            XmlOperations xml = new XmlOperations();
            
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            // Without a References element nothing is added and the file is not saved.
            if (nodeRoot != null) {
                XmlElement rootElement = (XmlElement) nodeRoot;

                XmlElement element;
                element = xml.InsertTextNode(mxDoc, nodeRoot, "Reference", "");
                element.SetAttribute("name", pInfo.Name);
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "Description", pInfo.Description));
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "ParentName", pInfo.ParentName));
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "ParentField", pInfo.ParentField));
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "ChildName", pInfo.ChildName));
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "ChildField", pInfo.ChildField));
                element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "Cardinality", pInfo.Cardinality));

                mxDoc.Save(this._datadictionaryfile);
            }
        }

        /// <summary>
        /// Overwrites only the child elements that already exist under the first matching
        /// Reference; a missing one is not created. The file is saved whether or not a name
        /// matched.
        /// </summary>
        public void Update(SystemDataDictionaryInfoReferences pInfo) {
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            foreach( XmlNode node in nodeRoot.ChildNodes) {
                if (node.Attributes["name"].Value == pInfo.Name) {
                    foreach( XmlNode nodeAtr in node.ChildNodes) {
                        if (nodeAtr.Name == "Description") {
                            nodeAtr.InnerText = pInfo.Description;
                        }
                        else if (nodeAtr.Name == "ParentName") {
                            nodeAtr.InnerText = pInfo.ParentName;
                        }
                        else if (nodeAtr.Name == "ParentField") {
                            nodeAtr.InnerText = pInfo.ParentField;
                        }
                        else if (nodeAtr.Name == "ChildName") {
                            nodeAtr.InnerText = pInfo.ChildName;
                        }
                        else if (nodeAtr.Name == "ChildField") {
                            nodeAtr.InnerText = pInfo.ChildField;
                        }
                        else if (nodeAtr.Name == "Cardinality") {
                            nodeAtr.InnerText = pInfo.Cardinality;
                        }
                    }
                    break;
                }
            }

            mxDoc.Save(this._datadictionaryfile);
        }

        /// <summary>
        /// Collects references in which any child element's text equals Entity, whatever field it
        /// is in; a reference whose ParentName and ChildName are both Customer matches twice for
        /// Customer and is added twice.
        /// </summary>
        public List<SystemDataDictionaryInfoReferences> GetAllSystemDataDictionaryInfoReferences(string Entity) {
            List<SystemDataDictionaryInfoReferences> items = new List<SystemDataDictionaryInfoReferences>();
            
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            SystemDataDictionaryInfoReferences info;
            // The lookup inside reassigns mxDoc to a new load, but this loop keeps walking the
            // nodes of the earlier document that nodeRoot still holds.
            foreach( XmlNode node in nodeRoot.ChildNodes) {

                foreach( XmlNode nodeAtr in node.ChildNodes) {
                    if(nodeAtr.InnerText == Entity) {
                        // Reloads through this instance, so the same file and first node
                        // settings are used for the returned data.
                        info = this.GetSystemDataDictionaryInfoReference(node.Attributes["name"].Value);
                        items.Add(info);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Returns the full info of each reference whose ParentName text equals Entity exactly,
        /// case included; each match reloads the file through GetSystemDataDictionaryInfoReference.
        /// </summary>
        public ArrayList GetSystemDataDictionaryInfoReferencesByParent(string Entity) {
            ArrayList mArrayList = new ArrayList();
            
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            SystemDataDictionaryInfoReferences info;
            foreach( XmlNode node in nodeRoot.ChildNodes) {

                foreach( XmlNode nodeAtr in node.ChildNodes) {
                    if(nodeAtr.Name == "ParentName" && nodeAtr.InnerText == Entity) {
                        info = this.GetSystemDataDictionaryInfoReference(node.Attributes["name"].Value);
                        mArrayList.Add(info);
                    }
                }
            }
            return mArrayList;
        }

        /// <summary>
        /// Works like the parent variant but matches on ChildName.
        /// </summary>
        public ArrayList GetSystemDataDictionaryInfoReferencesByChild(string Entity) {
            ArrayList mArrayList = new ArrayList();
            
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            SystemDataDictionaryInfoReferences info;
            foreach( XmlNode node in nodeRoot.ChildNodes) {

                foreach( XmlNode nodeAtr in node.ChildNodes) {
                    if(nodeAtr.Name == "ChildName" && nodeAtr.InnerText == Entity) {
                        info = this.GetSystemDataDictionaryInfoReference(node.Attributes["name"].Value);
                        mArrayList.Add(info);
                    }
                }
            }
            return mArrayList;
        }

        /// <summary>
        /// Fills a new info object from the first Reference with that name; with no match, every
        /// field, Name included, keeps its default.
        /// </summary>
        public SystemDataDictionaryInfoReferences GetSystemDataDictionaryInfoReference(string pName) {
            mxDoc= new XmlDocument();
            mxDoc.Load(this._datadictionaryfile);

            XmlNode nodeRoot = mxDoc.SelectSingleNode(this._firstnode+"/References");

            SystemDataDictionaryInfoReferences dictInfo =new SystemDataDictionaryInfoReferences();

            foreach( XmlNode node in nodeRoot.ChildNodes) {
                if(node.Attributes["name"].Value == pName) {
                    dictInfo.Name = pName;

                    foreach( XmlNode nodeAtr in node.ChildNodes) {
                        if (nodeAtr.Name == "Description") {
                            dictInfo.Description = System.Convert.ToString(nodeAtr.InnerText);
                        }
                        else if (nodeAtr.Name == "ParentName") {
                            dictInfo.ParentName = System.Convert.ToString(nodeAtr.InnerText);
                        }
                        else if (nodeAtr.Name == "ParentField") {
                            dictInfo.ParentField = System.Convert.ToString(nodeAtr.InnerText);
                        }
                        else if (nodeAtr.Name == "ChildName") {
                            dictInfo.ChildName = System.Convert.ToString(nodeAtr.InnerText);
                        }
                        else if (nodeAtr.Name == "ChildField") {
                            dictInfo.ChildField = System.Convert.ToString(nodeAtr.InnerText);
                        }
                        else if (nodeAtr.Name == "Cardinality") {
                            dictInfo.Cardinality = System.Convert.ToString(nodeAtr.InnerText);
                        }
                    }
                    break;
                }
            }
            return dictInfo;
        }

        #endregion
    }
}
