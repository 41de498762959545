/*
 * Stores system procedure definitions as Procedure elements under a Procedure.System node in the
 * XML file returned by Files.GetSystemProceduresFile. Each instance serves both as one record
 * (name, description, server type, code) and as the object that reads or rewrites that file. Every
 * method reloads the whole file, walks the child elements of the first Procedure.System node, and
 * identifies a procedure by its name attribute together with its DataBaseServerType text. That
 * text holds the enum's integer value as a string. Lookups and deletes by server type use the
 * instance's own Name and DataBaseServerType, so callers set these first.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using cyleTra.BO.Base.Xml;

namespace cyleTra.BO.Base.Domain
{
    /// <summary> 
    /// Represent a Sytem Procedure
    /// </summary>
    public class SystemProcedure
    {
        /// <summary>
        /// Replaced by a freshly loaded document at the start of every method, so no XML state
        /// carries over from one call to the next.
        /// </summary>
        private XmlDocument mxDoc;

        private string _name;
        /// <summary>
        /// Get/Set the procedure's name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _description;
        /// <summary>
        /// Get/Set the procedure's description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Saved in the file as its integer value; every match compares the element's inner text
        /// with that integer's decimal text, so value 2 matches only "2", not " 2" or "02".
        /// </summary>
        private Constants.vsDataBase _databaseservertype;
        /// <summary>
        /// Get/Set the databaseservertype that append to this procedure
        /// </summary>
        public Constants.vsDataBase DataBaseServerType
        {
            get { return _databaseservertype; }
            set { _databaseservertype = value; }
        }

        private string _code;
        /// <summary>
        /// Get/Set in our source code procedure definition 
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        // Constructor
        public SystemProcedure() { }
        public SystemProcedure(string Name)
        {
            this._name = Name;
        }
        public SystemProcedure(string Name, string Description, Constants.vsDataBase DataBaseServerType, string Code)
        {
            this._name = Name;
            this._description = Description;
            this._databaseservertype = DataBaseServerType;
            this._code = Code;
        }

        /// <summary>
        /// Return all system procedures (generic version)
        /// </summary>
        /// <returns></returns>
        public ArrayList GetProcedureList()
        {
            ArrayList vArrayList = new ArrayList();
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            // The "//" path returns the first Procedure.System element anywhere in the document;
            // the loop below expects this node to exist.
            XmlNode XmlNodeSecondarySqlsRoot = mxDoc.SelectSingleNode("//Procedure.System");

            // Every child is read as a procedure entry and is expected to be an element carrying a
            // name attribute.
            foreach (XmlNode vXmlNode in XmlNodeSecondarySqlsRoot.ChildNodes)
            {
                SystemProcedure vsystemProcedure = new SystemProcedure();
                vsystemProcedure.Name = vXmlNode.Attributes["name"].Value;

                // Child elements may appear in any order and unknown ones are ignored; a missing
                // one leaves that property at its default, null for strings and zero for the enum.
                foreach (XmlNode item in vXmlNode.ChildNodes)
                {
                    if (item.Name == "Description")
                    {
                        vsystemProcedure.Description = System.Convert.ToString(item.InnerText);
                    }
                    else if (item.Name == "DataBaseServerType")
                    {
                        // The text is parsed as an integer and cast, so "1" becomes the enum
                        // member with value 1; text that is not a number makes Convert.ToInt32
                        // throw FormatException.
                        vsystemProcedure.DataBaseServerType = (Constants.vsDataBase)System.Convert.ToInt32(item.InnerText);
                    }
                    else if (item.Name == "Code")
                    {
                        vsystemProcedure.Code = System.Convert.ToString(item.InnerText);
                    }
                }

                vArrayList.Add(vsystemProcedure);
            }

            return vArrayList;
        }

        /// <summary>
        /// Return all system procedures filtered by DataBaseServerType
        /// </summary>
        /// <returns></returns>
        public ArrayList GetProcedureListByDataBaseServerType()
        {
            ArrayList vArrayList = new ArrayList();
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            XmlNode XmlNodeSecondarySqlsRoot = mxDoc.SelectSingleNode("//Procedure.System");

            foreach (XmlNode vXmlNode in XmlNodeSecondarySqlsRoot.ChildNodes)
            {
                foreach (XmlNode item in vXmlNode.ChildNodes)
                {
                    if (item.Name == "DataBaseServerType")
                    {
                        // The filter is this instance's own server type, so DataBaseServerType is
                        // set before this call; with value 1, only entries whose text is exactly
                        // "1" are added.
                        if (item.InnerText == ((int)this._databaseservertype).ToString())
                        {
                            // Builds each result through GetSystemProcedure, which reloads the
                            // file and keeps the last entry with this name and type, so two
                            // duplicate entries both yield a copy of the later one.
                            SystemProcedure vSystemProcedureItem = new SystemProcedure().GetSystemProcedure(vXmlNode.Attributes["name"].Value, ((int)this._databaseservertype).ToString());
                            vArrayList.Add(vSystemProcedureItem);
                        }
                    }
                }


            }

            return vArrayList;
        }

        /// <summary>
        /// Delete a System Procedure
        /// </summary>
        public void Delete()
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            XmlNode XmlNodeSecondarySqlsRoot = mxDoc.SelectSingleNode("//Procedure.System");

            foreach (XmlNode vXmlNode in XmlNodeSecondarySqlsRoot.ChildNodes)
            {
                // Both the name and the server type must match; an entry with the same name under
                // another server type is kept.
                if (vXmlNode.Attributes["name"].Value == this.Name)
                {
                    foreach (XmlNode item in vXmlNode.ChildNodes)
                    {
                        if (item.Name == "DataBaseServerType")
                        {
                            if (item.InnerText == ((int)this._databaseservertype).ToString())
                            {
                                // Removes the whole Procedure element from the root, children
                                // included.
                                XmlNodeSecondarySqlsRoot.RemoveChild(vXmlNode);
                            }
                        }
                    }
                }
            }
            // The file is rewritten whether or not an entry was removed.
            mxDoc.Save(Files.GetSystemProceduresFile());
        }

        /// <summary>
        /// Insert a procedure into Xml file
        /// </summary>
        /// <param name="pSystemProcedure"></param>
        public void Insert(SystemProcedure pSystemProcedure)
        {
            // Takes every value from pSystemProcedure, not from this instance; it does not look
            // for an existing entry with the same name and type before adding one.
            XmlOperations vXmlOperations = new XmlOperations();
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            XmlNode vXmlNodeProcedures = mxDoc.SelectSingleNode("//Procedure.System");
            // If the file has no Procedure.System node, nothing is written and the file is not
            // saved.
            if (vXmlNodeProcedures != null)
            {
                // The returned element becomes the new Procedure entry; the name goes into an
                // attribute and the other fields become child elements.
                XmlElement vXmlElementProcedure = vXmlOperations.InsertTextNode(mxDoc, vXmlNodeProcedures, "Procedure", "");
                vXmlElementProcedure.SetAttribute("name", pSystemProcedure.Name);

                vXmlElementProcedure.AppendChild(vXmlOperations.InsertTextNode(mxDoc, vXmlNodeProcedures, "Description", pSystemProcedure.Description));
                // Written as integer text so that later comparisons against the enum's integer
                // string find this entry.
                vXmlElementProcedure.AppendChild(vXmlOperations.InsertTextNode(mxDoc, vXmlNodeProcedures, "DataBaseServerType", ((int)pSystemProcedure.DataBaseServerType).ToString()));
                vXmlElementProcedure.AppendChild(vXmlOperations.InsertTextNode(mxDoc, vXmlNodeProcedures, "Code", pSystemProcedure.Code));
                 
                mxDoc.Save(Files.GetSystemProceduresFile());
            }
        }

        /// <summary>
        /// Update a procedure in Xml file
        /// </summary>
        /// <param name="pSystemProcedure"></param>
        public void Update(SystemProcedure pSystemProcedure)
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            XmlNode vXmlNodeProcedures = mxDoc.SelectSingleNode("//Procedure.System");
            // Entries are found by pSystemProcedure's name and server type together, and every
            // matching entry is updated.
            foreach (XmlNode vXmlNode in vXmlNodeProcedures.ChildNodes)
            {
                if (vXmlNode.Attributes["name"].Value == pSystemProcedure.Name)
                {
                    foreach (XmlNode item in vXmlNode.ChildNodes)
                    {
                        if (item.Name == "DataBaseServerType")
                        {
                            if (item.InnerText == ((int)pSystemProcedure.DataBaseServerType).ToString())
                            {
                                
                                // Once an entry matches, its children are walked again to
                                // overwrite their text; a child element that is missing is not
                                // created.
                                foreach (XmlNode itemChild in vXmlNode.ChildNodes)
                                {
                                    if (itemChild.Name == "Description")
                                    {
                                        itemChild.InnerText = pSystemProcedure.Description;
                                    }
                                    else if (itemChild.Name == "DataBaseServerType")
                                    {
                                        // Writes back the same value the entry was matched on, so
                                        // Update never moves a procedure to another server type.
                                        itemChild.InnerText = ((int)pSystemProcedure.DataBaseServerType).ToString() ;
                                    }
                                    else if (itemChild.Name == "Code")
                                    {
                                        itemChild.InnerText = pSystemProcedure.Code;
                                    }
                                }
                                // Stops scanning this entry's children after the rewrite; the
                                // outer loop still goes on to later entries.
                                break;
                            }
                        }
                    }
                }
            }
            // The file is saved even when no entry matched.
            mxDoc.Save(Files.GetSystemProceduresFile());
        }
       
        /// <summary>
        /// Return a Procedure from Xml File whit name and dataserverType params
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pDataServerType"></param>
        /// <returns></returns>
        public SystemProcedure GetSystemProcedure(string pName, string pDataServerType)
        {
            // Fills and returns this instance rather than a new object; if nothing matches, the
            // instance comes back with its earlier values unchanged.
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetSystemProceduresFile());
            XmlNode XmlNodeSecondarySqlsRoot = mxDoc.SelectSingleNode("//Procedure.System");

            foreach (XmlNode vXmlNode in XmlNodeSecondarySqlsRoot.ChildNodes)
            {
                if (vXmlNode.Attributes["name"].Value == pName)
                {
                    foreach (XmlNode item in vXmlNode.ChildNodes)
                    {
                        // pDataServerType is compared as raw text, so callers pass the enum's
                        // integer string, as GetProcedureListByDataBaseServerType does.
                        if (item.Name == "DataBaseServerType" && item.InnerText ==pDataServerType)
                        {
                            this._name = pName;
                            foreach (XmlNode itemChild in vXmlNode.ChildNodes)
                            {
                                if (itemChild.Name == "Description")
                                {
                                    this._description = System.Convert.ToString(itemChild.InnerText);
                                }
                                else if (itemChild.Name == "DataBaseServerType")
                                {
                                    this._databaseservertype = (Constants.vsDataBase)System.Convert.ToInt32(itemChild.InnerText);
                                }
                                else if (itemChild.Name == "Code")
                                {
                                    this._code = System.Convert.ToString(itemChild.InnerText);
                                }
                            }
                            // Ends the scan of this entry only; the outer loop continues, so a
                            // later entry with the same name and type overwrites the fields and
                            // the last match wins.
                            break;
                        }
                    }
                }

            }
            return this;
        }
    }
}
