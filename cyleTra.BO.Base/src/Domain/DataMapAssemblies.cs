using cyleTra.BO.Base.Xml;
using System;
using System.Xml;
using System.Collections;

namespace cyleTra.BO.Base.Domain
{
    public class DataMapAssemblies
    {
        #region Private members
            private XmlDocument mxDoc;
            private string _name;
        #endregion

        #region Properties
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion

        #region Constructor and Destructor
        /// <summary>
		/// Constructor default
		/// </summary>
		public DataMapAssemblies(){}

        /// <summary>
        /// Constructor by Primary Key
        /// </summary>
        /// <param name="Name"></param>
        public DataMapAssemblies(string Name)
		{
			_name = Name;
		}
        #endregion

        #region Methods
        /// <summary>
        /// Return a datatable with all the rows of the table.
        /// </summary>
        /// <returns>Returns all rows of the table.</returns>
        public ArrayList GetDataMapAssembliesList()
        {
            ArrayList arrRows = new ArrayList();

            mxDoc = new XmlDocument();
            mxDoc.Load(Files.GetDomainBaseDataFile());

            // Every child of DataMapAssemblies is listed whatever its element name, and each must
            // have a name attribute.
            XmlNode xnd = mxDoc.SelectSingleNode("//DataMapAssemblies");

            foreach (XmlNode xNode in xnd.ChildNodes)
            {
                DataMapAssemblies Object = new DataMapAssemblies();
                Object.Name = xNode.Attributes["name"].Value;
                arrRows.Add(Object);
            }

            return arrRows;
        }
        /// <summary>
		/// delete a specific row according to the primary key value.
		/// </summary>
		/// <returns>void</returns>
		public void Delete()
        {
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetDomainBaseDataFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//DataMapAssemblies");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				// Names are compared exactly, case included.
				if (xNode.Attributes["name"].Value == this.Name)
				{
					xnd.RemoveChild(xNode);
					// Only the first entry with this name is removed. Later duplicates stay.
					break;
				}
			}

			// The file is saved even when no entry matched.
			mxDoc.Save(Files.GetDomainBaseDataFile());
		}
		/// <summary>
		/// Insert a row into the table.
		/// </summary>
		/// <param name="pDMapAss">class</param>
		public void Insert(DataMapAssemblies pDMapAss )
        {
			XmlOperations xOper	= new XmlOperations();

			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetDomainBaseDataFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//DataMapAssemblies");
			// Without a DataMapAssemblies element nothing is written.
			if (xnd!=null)
			{
				XmlElement xmlParent	= (XmlElement)xnd;
                        
				// Duplicate names are not checked, so inserting an existing name adds a second
				// entry.
				XmlElement xEle	= xOper.InsertTextNode(mxDoc, xnd, "DataMapAssemblie", "");
				xEle.SetAttribute("name", pDMapAss.Name);
                        
                mxDoc.Save(Files.GetDomainBaseDataFile());
			}
		}
        #endregion

    }
}
