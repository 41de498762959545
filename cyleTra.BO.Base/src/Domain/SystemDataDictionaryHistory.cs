/*
 * Keeps a version history of the system data dictionary in an XML history file, where each Version
 * element carries a number attribute and holds its own CreatedDate, Description, Entities and
 * References children. Every method reloads that file into mxDoc before it reads or writes, so
 * only the file carries state between calls. Version numbers are ordered through System.Version,
 * and the newest one chooses the Version element that the get and save methods scope their XPath
 * queries to. AddVersion appends a new Version element and then, when an older version exists,
 * copies an entity list and a reference list into the version that is now newest, through
 * SaveEntities and SaveReferences.
 */
using System;
using System.Collections;
using System.Xml;
using cyleTra.BO.Info;
using cyleTra.BO.Base.Xml;

namespace cyleTra.BO.Base.Domain
{
    public class SystemDataDictionaryHistory
    {
        /// <summary>
        /// Replaced by a freshly loaded document at the start of each method that touches the
        /// history file, so it holds only the most recent load.
        /// </summary>
        private XmlDocument mxDoc;

        /// <summary>Orders version numbers such as 1.0.0.10 after 1.0.0.9.</summary>
        private static readonly IComparer VersionOrder = System.Collections.Generic.Comparer<object>.Create((a, b) => new Version((string)a).CompareTo(new Version((string)b)));

        public SystemDataDictionaryHistory()
        {
        }


        public string GetLastVersion()
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNodeList nodeRoot = mxDoc.SelectNodes("//Version");

            if (nodeRoot != null)
            {
                ArrayList arlist = new ArrayList();
                foreach (XmlNode i in nodeRoot)
                {
                    // Every Version element needs a number attribute for this read to succeed.
                    arlist.Add(i.Attributes["number"].Value);
                }
                // Sort is ascending by System.Version and Reverse makes it newest first; a number
                // that System.Version cannot parse makes Sort throw.
                arlist.Sort(VersionOrder);
                arlist.Reverse();

                //VersionControl Zero = 1.0.0.0
                if (arlist.Count == 1)
                {
                    // With a single version there is no earlier one, and null tells AddVersion
                    // that there is nothing to clone.
                    return null;
                }
                else
                {
                    return arlist[1].ToString();
                }
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// If no Version matches, the returned object has its default Version and CreatedDate.
        /// CreatedDate is parsed in the fixed format that AddVersion writes.
        /// </summary>
        public SystemDataDictionaryInfoHistory GetVersion(string Version)
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNodeList nodeRoot = mxDoc.SelectNodes("//Version");

            SystemDataDictionaryInfoHistory info = new SystemDataDictionaryInfoHistory();

            if (nodeRoot != null)
            {
                ArrayList arlist = new ArrayList();
                foreach (XmlNode v in nodeRoot)
                {
                    // Matched as an exact string, so the caller must pass the number exactly as it
                    // is stored.
                    if (v.Attributes["number"].Value == Version)
                    {
                        info.Version = v.Attributes["number"].Value;

                        // Only CreatedDate and Description are read; the Entities and References
                        // children that AddVersion also writes are skipped.
                        foreach (XmlNode a in v)
                        {
                            if (a.Name == "CreatedDate")
                            {
                                // Text in any other layout makes ParseExact throw FormatException.
                                info.CreatedDate = DateTime.ParseExact(a.InnerText, "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else if (a.Name == "Description")
                            {
                                info.Description = a.InnerText;
                            }
                        }
                        // Stops at the first match, so if a number was added twice, the earlier
                        // Version element in document order wins.
                        break;
                    }
                }

            }
            return info;
        }

        /// <summary>
        /// Returns the newest version number, the one that GetEntity, GetColumns, GetReferences,
        /// SaveEntity and SaveReference scope their XPath to.
        /// </summary>
        public string GetActualVersion()
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNodeList nodeRoot = mxDoc.SelectNodes("//Version");

            if (nodeRoot != null)
            {
                ArrayList arlist = new ArrayList();
                foreach (XmlNode i in nodeRoot)
                {
                    arlist.Add(i.Attributes["number"].Value);
                }
                arlist.Sort(VersionOrder);
                arlist.Reverse();

                //VersionControl Zero = 1.0.0.0
                if (arlist.Count == 1)
                {
                    return "1.0.0.0";
                }
                else
                {
                    return arlist[0].ToString();
                }
            }
            else
            {
                return "1.0.0.0";
            }

        }

        /// <summary>
        /// Returns all number attributes as strings, newest first, with duplicates kept.
        /// </summary>
        public ArrayList GetVersions()
        {
            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNodeList nodeRoot = mxDoc.SelectNodes("//Version");

            if (nodeRoot != null)
            {
                ArrayList arlist = new ArrayList();
                foreach (XmlNode i in nodeRoot)
                {
                    arlist.Add(i.Attributes["number"].Value);
                }
                arlist.Sort(VersionOrder);
                arlist.Reverse();
                return arlist;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The new Version entry is written only when the History root exists and Version is not
        /// empty, but the cloning step below runs in either case.
        /// </summary>
        public void AddVersion(SystemDataDictionaryInfoHistory InfoHistory)
        {
            XmlOperations xml = new XmlOperations();
            
            mxDoc= new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            // Relative to the document, this path matches only when the root element itself is
            // named DataDictionary.System.History.
            XmlNode nodeRoot = mxDoc.SelectSingleNode("DataDictionary.System.History");

            if (nodeRoot != null && InfoHistory.Version != "")
            {
                XmlElement rootElement = (XmlElement)nodeRoot;
                XmlElement element;

               // Besides the number attribute the element gets four children; the empty References
               // child is the parent that SystemDataDictionaryReferences.Insert looks for when
               // SaveReference later targets this version.
               element = xml.InsertTextNode(mxDoc, nodeRoot, "Version", "");
               element.SetAttribute("number", InfoHistory.Version);
               // Written as "dd/MM/yyyy HH:mm". For example, 3 March 2024 at 14:05 is stored as
               // "03/03/2024 14:05". GetVersion reads this back with the same format.
               element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "CreatedDate", InfoHistory.CreatedDate.ToString("dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture)));
               element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "Description", InfoHistory.Description));
               element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "Entities", ""));
               element.AppendChild(xml.InsertTextNode(mxDoc, nodeRoot, "References", ""));

               // Saved before the cloning step, because GetLastVersion, GetActualVersion and the
               // save methods each reload the file and must see the new version.
               mxDoc.Save(Files.GetHistorySystemDataDictionaryFile());
            }

            // ReferenceInfo keeps its default settings, so its list is read from the file
            // Files.GetSystemDataDictionaryFile returns, while the inserts go into the history
            // file under the newest version, normally the one just added.
            SystemDataDictionaryEntity EntityInfo = new SystemDataDictionaryEntity();
            SystemDataDictionaryReferences ReferenceInfo = new SystemDataDictionaryReferences();
            SystemDataDictionaryInfoHistory HistoryInfo = new SystemDataDictionaryInfoHistory();
            SystemDataDictionaryHistory HistoryAcess = new SystemDataDictionaryHistory();

            //PEGA A ULTIMA VERSÃO (ANTES DE CRIAR A NOVA)

            if (HistoryAcess.GetLastVersion() != null)
            {


                HistoryInfo.Version = HistoryAcess.GetLastVersion();

                //CLONA AS ENTIDADES DA ULTIMA VERSÃO
                HistoryAcess.SaveEntities(EntityInfo.GetEntityList());

                //CLONA AS REFERENCIAS DA ULTIMA VERSÃO
                HistoryAcess.SaveReferences(ReferenceInfo.GetReferencesList());
            }
        }

        /// <summary>
        /// Reads the entity from the newest version. Whenever that node has children, the first
        /// loop pass returns the entity lookup from the history file.
        /// </summary>
        public SystemDataDictionaryInfoEntity GetEntity(string Entity)
        {
            SystemDataDictionaryInfoEntity entityInfo = new SystemDataDictionaryInfoEntity();

            SystemDataDictionaryEntity EntityInfo = new SystemDataDictionaryEntity();
            SystemDataDictionaryInfoHistory HistoryInfo = new SystemDataDictionaryInfoHistory { Version = GetActualVersion() };
            
            // Pointing EntityInfo at the history file under the newest Version element makes the
            // lookup return the history copy of the entity.
            EntityInfo.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            EntityInfo.FirstNode = "//Version[@number='" + HistoryInfo.Version + "']/";

            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNode nodeRoot = mxDoc.SelectSingleNode("//Version[@number='" + HistoryInfo.Version + "']");

            if (nodeRoot != null)
            {
                foreach (XmlNode child in nodeRoot.ChildNodes)
                {

                    return EntityInfo.GetSystemDataDictionaryInfoEntity(Entity);
                }
            }

            return entityInfo;
        }

        /// <summary>
        /// Follows the same pattern as GetEntity for one column: a default object comes back when
        /// the newest Version element is missing or has no children, and otherwise the first loop
        /// pass returns the column lookup on the history file.
        /// </summary>
        public SystemDataDictionaryInfoEntityColumns GetColumns(string Entity, string Column)
        {
            SystemDataDictionaryInfoEntityColumns colInfo = new SystemDataDictionaryInfoEntityColumns();

            SystemDataDictionaryEntityColumns ColumnInfo = new SystemDataDictionaryEntityColumns();
            SystemDataDictionaryInfoHistory HistoryInfo = new SystemDataDictionaryInfoHistory { Version = GetActualVersion() };

            ColumnInfo.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            ColumnInfo.FirstNode = "//Version[@number='" + HistoryInfo.Version + "']";

            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNode nodeRoot = mxDoc.SelectSingleNode("//Version[@number='" + HistoryInfo.Version + "']");


            if (nodeRoot != null)
            {
                foreach (XmlNode child in nodeRoot.ChildNodes)
                {

                    return ColumnInfo.GetSystemDataDictionaryInfoEntityColumn(Entity, Column);
                }
            }

            return colInfo;
        }

        public SystemDataDictionaryInfoReferences GetReferences(string ReferenceName)
        {
            SystemDataDictionaryInfoReferences refInfo = new SystemDataDictionaryInfoReferences();

            SystemDataDictionaryReferences ReferenceInfo = new SystemDataDictionaryReferences();
            SystemDataDictionaryInfoHistory HistoryInfo = new SystemDataDictionaryInfoHistory { Version = GetActualVersion() };

            ReferenceInfo.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            ReferenceInfo.FirstNode = "//Version[@number='" + HistoryInfo.Version + "']";

            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetHistorySystemDataDictionaryFile());

            XmlNode nodeRoot = mxDoc.SelectSingleNode("//Version[@number='" + HistoryInfo.Version + "']");

            if (nodeRoot != null)
            {
                foreach (XmlNode child in nodeRoot.ChildNodes)
                {

                    return ReferenceInfo.GetSystemDataDictionaryInfoReference(ReferenceName);
                }
            }

            return refInfo;

        }
        
        public void SaveEntity(SystemDataDictionaryInfoEntity entity)
        {
            SystemDataDictionaryEntity EntityInfo = new SystemDataDictionaryEntity();
            EntityInfo.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            EntityInfo.FirstNode = "//Version[@number='" + GetActualVersion() + "']";
            EntityInfo.Insert(entity);

            SystemDataDictionaryEntityColumns ColumnInfo = new SystemDataDictionaryEntityColumns();
            // The column list is read before DataDictionaryFile and FirstNode are changed, so it
            // comes from the instance's default settings; moving those assignments above this call
            // would read the columns from the history version instead.
            ArrayList Entities = ColumnInfo.GetEntityColumnsList(entity.Name);

            ColumnInfo.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            ColumnInfo.FirstNode = "//Version[@number='" + GetActualVersion() + "']";

            foreach (SystemDataDictionaryInfoEntityColumns colInfo in Entities)
            {
                ColumnInfo.Insert(colInfo);
            }
        }

        /// <summary>
        /// Saves each entity together with its columns, one at a time in list order; an item that
        /// is not a SystemDataDictionaryInfoEntity makes the foreach cast throw.
        /// </summary>
        public void SaveEntities(ArrayList entities)
        {
            foreach (SystemDataDictionaryInfoEntity entity in entities)
            {
                this.SaveEntity(entity);
            }
        }

        /// <summary>
        /// Each item is inserted as a new Reference, even when one with the same name already
        /// exists in that version.
        /// </summary>
        public void SaveReferences(ArrayList references)
        {
            foreach (SystemDataDictionaryInfoReferences reference in references)
            {
                this.SaveReference(reference);
            }
        }

        public void SaveReference(SystemDataDictionaryInfoReferences reference)
        {
            SystemDataDictionaryReferences RefInfoBase = new SystemDataDictionaryReferences();
            RefInfoBase.DataDictionaryFile = Files.GetHistorySystemDataDictionaryFile();
            RefInfoBase.FirstNode = "//Version[@number='" + GetActualVersion() + "']";

            // If the newest Version element has no References child, Insert finds no parent and
            // writes nothing.
            RefInfoBase.Insert(reference);
        }
    }
}
