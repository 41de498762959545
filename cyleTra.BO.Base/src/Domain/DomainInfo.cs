/*
 * Reads and writes the solution settings kept under a Solution element in the XML file given by
 * Files.GetDomainBaseDataFile(). GetDomainInfo loads the file and fills this object's fields from
 * the Solution children. If no Solution element exists, it first builds one with default values
 * under the domain element and saves it. Update reloads the file, overwrites the matching elements
 * with another instance's values, appends some missing ones, and saves. Each method starts from a
 * fresh XmlDocument in mxDoc, so nothing read earlier is reused between calls.
 */
using System;
using cyleTra.BO.Base.Xml;
using System.Xml;

namespace cyleTra.BO.Base.Domain {
    public class DomainInfo {
        // ------------------------Variáveis Xml-----------------------------

        private XmlDocument mxDoc;

        // --------------------------Variáveis----------------------------------

        private string _version;

        private string _versionstatus;

        private string _solutiontitle;

        private string _solutiondefaultnamespace;

        private string _solution_classeacessodados;

        private string _solution_classebasica;

        /// <summary>
        /// Backs SolutionClasseApresentacaoLogica and is stored in the ClasseApresentacaoLogica
        /// element.
        /// </summary>
        private string _solution_classecamadanegociologica;

        // -------------------------Propriedades----------------------------

        public string Version {

            get { return _version;}

            set { _version = value;}

        }

        public string VersionStatus {

            get { return _versionstatus;}

            set { _versionstatus = value;}

        }

        public string SolutionTitle {

            get { return _solutiontitle;}

            set { _solutiontitle = value;}

        }

        public string SolutionDefaultNamespace {

            get { return _solutiondefaultnamespace;}

            set { _solutiondefaultnamespace = value;}

        }

        public string SolutionClasseAcessoDados {

            get { return _solution_classeacessodados;}

            set { _solution_classeacessodados = value;}

        }

        public string SolutionClasseBasica {

            get { return _solution_classebasica;}

            set { _solution_classebasica = value;}

        }

        public string SolutionClasseApresentacaoLogica {

            get { return _solution_classecamadanegociologica;}

            set { _solution_classecamadanegociologica = value;}

        }

        // -----------------------------Métodos-------------------------------

        public DomainInfo() { }

        /// <summary>
        /// Takes every value from c, not from this instance, so it can be called on any DomainInfo.
        /// A Solution element must already exist, for example one created by GetDomainInfo, since
        /// domainnode is used without a null check.
        /// </summary>
        public void Update(DomainInfo c) {

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            // Each flag records whether its element was found, so the block after the loop appends
            // only what is missing. Title and DefaultNamespace have no flag, so they are updated
            // when present but never added.
            bool VersionOK = false;

            bool ClasseAcessoDadosOk = false;

            bool ClasseBasicaOk = false;

            bool ClasseApresentacaoLogicaOk = false;

            // The "//" path matches a Solution element anywhere in the document and takes the
            // first one in document order.
            XmlNode domainnode = mxDoc.SelectSingleNode("//Solution");

            foreach (XmlNode node in domainnode.ChildNodes) {

                if (node.Name == "Title") {

                    node.InnerText = c.SolutionTitle;

                } else if (node.Name == "Version") {

                    VersionOK = true;

                    // Only Number and Status under Version are written; any other child elements
                    // of Version are left as they are.
                    foreach (XmlNode node2 in node.ChildNodes) {

                        if (node2.Name == "Number") {

                            node2.InnerText = c.Version;

                        } else if (node2.Name == "Status") {

                            node2.InnerText = c.VersionStatus;

                        }

                    }

                } else if (node.Name == "DefaultNamespace") {

                    node.InnerText = c.SolutionDefaultNamespace;

                } else if (node.Name == "ClasseAcessoDados") {

                    node.InnerText = c.SolutionClasseAcessoDados;

                    ClasseAcessoDadosOk = true;

                } else if (node.Name == "ClasseBasica") {

                    node.InnerText = c.SolutionClasseBasica;

                    ClasseBasicaOk = true;

                } else if (node.Name == "ClasseApresentacaoLogica") {

                    node.InnerText = c.SolutionClasseApresentacaoLogica;

                    ClasseApresentacaoLogicaOk = true;

                }

            }

            {

                // Missing elements are added after the loop so the loop never changes the
                // ChildNodes list it is walking.
                XmlOperations nmxDoc = new XmlOperations();

                if (!VersionOK) {

                    // Number and Status under Version, as GetDomainInfo builds and reads them.
                    XmlNode versionnode = nmxDoc.InsertTextNode(mxDoc, domainnode, "Version", "");

                    nmxDoc.InsertTextNode(mxDoc, versionnode, "Number", c.Version);

                    nmxDoc.InsertTextNode(mxDoc, versionnode, "Status", c.VersionStatus);

                }

                if (!ClasseAcessoDadosOk)

                    nmxDoc.InsertTextNode(mxDoc, domainnode, "ClasseAcessoDados", c.SolutionClasseAcessoDados);

                if (!ClasseBasicaOk)

                    nmxDoc.InsertTextNode(mxDoc, domainnode, "ClasseBasica", c.SolutionClasseBasica);

                if (!ClasseApresentacaoLogicaOk)

                    nmxDoc.InsertTextNode(mxDoc, domainnode, "ClasseApresentacaoLogica", c.SolutionClasseApresentacaoLogica);

                // Saves to the same path it loaded from, replacing the whole file.
                mxDoc.Save(Files.GetDomainBaseDataFile());

            }

        }

        /// <summary>
        /// Returns this instance with its fields filled in, not a new object. A field whose element
        /// is absent keeps whatever value it had before the call.
        /// </summary>
        public DomainInfo GetDomainInfo() {

            XmlOperations vXmlOperations = new XmlOperations();

            mxDoc = new XmlDocument();

            mxDoc.Load(Files.GetDomainBaseDataFile());

            XmlNode domainnode = mxDoc.SelectSingleNode("//Solution");

            // Builds a default Solution section under the domain element when none exists, saves
            // it, and then reads it.
            if (domainnode == null) {

                // Assumes a domain element exists to hold the new Solution section.
                domainnode = mxDoc.SelectSingleNode("//domain");

                XmlElement _root = (XmlElement)domainnode;

                XmlElement _titleelement;

                XmlNode _versionnode;

                _titleelement = vXmlOperations.InsertTextNode(mxDoc, domainnode, "Solution", "");

                // AppendChild moves each returned element under the new Solution element. For
                // example, Title ends up as Solution/Title, which is the path the read loop below
                // expects.
                _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "Title", ""));

                _versionnode = _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "Version", ""));

                vXmlOperations.InsertTextNode(mxDoc, _versionnode, "Number", "1.0.0.0");

                vXmlOperations.InsertTextNode(mxDoc, _versionnode, "Status", "Desenvolvimento");

                _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "DefaultNamespace", ""));

                _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "ClasseAcessoDados", ""));

                _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "ClasseBasica", ""));

                _titleelement.AppendChild(vXmlOperations.InsertTextNode(mxDoc, domainnode, "ClasseApresentacaoLogica", ""));

                // The default section is saved before it is read, so the next load finds it and
                // skips this branch.
                mxDoc.Save(Files.GetDomainBaseDataFile());

                // Points the read loop at the Solution element just built, so the defaults are
                // returned at once without reloading the file.
                domainnode = _titleelement;

            }

            // Matches children by element name, so their order in the file does not matter.
            // Unknown elements are ignored.
            foreach (XmlNode domaintitle in domainnode.ChildNodes) {

                if (domaintitle.Name == "Title")

                    _solutiontitle = System.Convert.ToString(domaintitle.InnerText);

                else if (domaintitle.Name == "Version") {

                    foreach (XmlNode versionnode in domaintitle.ChildNodes) {

                        if (versionnode.Name == "Number")

                            _version = versionnode.InnerText;

                        else if (versionnode.Name == "Status")

                            _versionstatus = versionnode.InnerText;

                    }

                } else if (domaintitle.Name == "DefaultNamespace")

                    _solutiondefaultnamespace = System.Convert.ToString(domaintitle.InnerText);

                else if (domaintitle.Name == "ClasseAcessoDados")

                    _solution_classeacessodados = System.Convert.ToString(domaintitle.InnerText);

                else if (domaintitle.Name == "ClasseBasica")

                    _solution_classebasica = System.Convert.ToString(domaintitle.InnerText);

                else if (domaintitle.Name == "ClasseApresentacaoLogica")

                    _solution_classecamadanegociologica = System.Convert.ToString(domaintitle.InnerText);

            }

            return this;

        }

    }

}
