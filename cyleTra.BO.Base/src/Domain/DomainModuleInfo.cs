/*
 * Keeps a list of named modules, each a Module element with a name attribute and a Title child,
 * under a Modules element in the file given by Files.GetDomainBaseDataFile(). Every method loads
 * the file fresh into mxDoc. The methods that change it (Insert, Update, Delete) save the whole
 * document back to the same path before returning. Modules are matched by comparing the name
 * attribute, case-sensitively.
 */
using System;
using cyleTra.BO.Base.Xml;
using System.Xml;
using System.Collections;

namespace cyleTra.BO.Base.Domain {
    public class DomainModuleInfo {
        // ------------------------Variáveis Xml-----------------------------

        private XmlDocument mxDoc;

        // --------------------------Variáveis----------------------------------

        private string _name;

        private string _title;

        /// <summary>
        /// Prepended to the paths below, so "/" + "/Modules" becomes "//Modules", which matches a
        /// Modules element at any depth.
        /// </summary>
        private string _firstnode = "/";

        //-------------------------Propriedades----------------------------

        public string Name {

            get { return _name;}

            set { _name = value;}

        }

        public string Title {

            get { return _title;}

            set { _title = value;}

        }

        //-----------------------------Métodos-------------------------------

        public DomainModuleInfo() { }

        /// <summary>
        /// Returns one new DomainModuleInfo per child of Modules, in document order.
        /// </summary>
        public ArrayList GetModuleInfoList() {

            ArrayList Aux = new ArrayList();

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode moduleroot = mxDoc.SelectSingleNode(_firstnode + "/Modules");

            foreach (XmlNode modules in moduleroot.ChildNodes) {

                DomainModuleInfo aDomainModuleInfo = new DomainModuleInfo();

                // The name attribute is read before the element name is checked, so every child of
                // Modules must carry one. Only Module elements then get a Title.
                aDomainModuleInfo.Name = modules.Attributes["name"].Value;

                if (modules.Name == "Module") {

                    foreach (XmlNode module in modules.ChildNodes) {

                        switch (module.Name) {

                            case "Title":

                                aDomainModuleInfo.Title = System.Convert.ToString(module.InnerText);

                                break;

                            default:

                                break;

                        }

                    }

                }

                Aux.Add(aDomainModuleInfo);

            }

            return Aux;

        }

        /// <summary>
        /// Removes only the first module whose name matches. The file is saved even when no module
        /// matched.
        /// </summary>
        public void Delete(string ModuleName) {

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode moduleroot = mxDoc.SelectSingleNode(_firstnode + "/Modules");

            foreach (XmlNode module in moduleroot.ChildNodes) {

                if (module.Attributes["name"].Value == ModuleName) {

                    moduleroot.RemoveChild(module);

                    // Stopping here keeps the loop from continuing over the live ChildNodes list
                    // it has just changed.
                    break;

                }

            }

            mxDoc.Save(Files.GetDomainBaseDataFile());

        }

        /// <summary>
        /// When Modules is missing, this creates it under the domain element, saves, and calls
        /// itself. The second call reloads the file, finds the new Modules element, and adds the
        /// module. Duplicate names are not checked, so a repeated Insert adds a second Module.
        /// </summary>
        public void Insert(DomainModuleInfo c) {

            XmlOperations nmxDoc = new XmlOperations();

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode moduleroot = mxDoc.SelectSingleNode(_firstnode + "/Modules");

            if (moduleroot != null) {

                XmlElement i_Root = (XmlElement)moduleroot;

                XmlElement aux = nmxDoc.InsertTextNode(mxDoc, moduleroot, "Module", "");

                // The name attribute is the key that Update, Delete and GetDomainModuleInfo look
                // up.
                aux.SetAttribute("name", c.Name);

                aux.AppendChild(nmxDoc.InsertTextNode(mxDoc, moduleroot, "Title", c.Title));

                mxDoc.Save(Files.GetDomainBaseDataFile());

            } else {

                moduleroot = mxDoc.SelectSingleNode(_firstnode + "/domain");

                XmlElement i_Root = (XmlElement)moduleroot;

                nmxDoc.InsertTextNode(mxDoc, moduleroot, "Modules", "");

                mxDoc.Save(Files.GetDomainBaseDataFile());

                Insert(c);

            }

        }

        /// <summary>
        /// Only the Title of the first matching module changes. If that module has no Title
        /// element, none is added.
        /// </summary>
        public void Update(DomainModuleInfo c) {

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode moduleroot = mxDoc.SelectSingleNode(_firstnode + "/Modules");

            foreach (XmlNode module in moduleroot.ChildNodes) {

                if (module.Attributes["name"].Value == c.Name) {

                    foreach (XmlNode modulelis in module.ChildNodes) {

                        if (modulelis.Name == "Title") {

                            modulelis.InnerText = c.Title;

                        }

                    }

                    break;

                }

            }

            mxDoc.Save(Files.GetDomainBaseDataFile());

        }

        /// <summary>
        /// If no module matches pName, a new instance is returned with Name and Title both null.
        /// </summary>
        public DomainModuleInfo GetDomainModuleInfo(string pName) {

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode moduleroot = mxDoc.SelectSingleNode(_firstnode + "/Modules");

            DomainModuleInfo aDomainModuleInfo = new DomainModuleInfo();

            foreach (XmlNode module in moduleroot.ChildNodes) {

                if (module.Attributes["name"].Value == pName) {

                    aDomainModuleInfo.Name = pName;

                    foreach (XmlNode modulelis in module.ChildNodes) {

                        if (modulelis.Name == "Title") {

                            aDomainModuleInfo.Title = System.Convert.ToString(modulelis.InnerText);

                        }

                    }

                    break;

                }

            }

            return aDomainModuleInfo;

        }

    }

}
