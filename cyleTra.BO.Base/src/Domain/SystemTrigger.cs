/*
 * Reads and writes trigger records kept in the system triggers XML file, where each child of the
 * first Trigger.System element is one record identified by its name attribute together with the
 * text of its DataBaseServerType child. Every method reloads the file into mxDoc from disk, so
 * nothing is cached between calls, and Insert, Update and Delete save the whole document back
 * after changing it. GetTriggerListByDataBaseServerType filters on this instance's
 * DataBaseServerType, so that property must be set before calling it, and it builds each result
 * through GetSystemTrigger, which fills and returns the instance it is called on.
 */
using cyleTra.BO.Base.Xml;
using System;
using System.Xml;
using System.Collections;

namespace cyleTra.BO.Base.Domain
{
    /// <summary>
	/// SystemTrigger
	/// </summary>
	public class SystemTrigger
    {

        #region Private members
            /// <summary>
            /// Replaced by a fresh document at the start of every method; it only holds the file
            /// between the load and the save of a single call.
            /// </summary>
            private XmlDocument mxDoc;
            private string _name;
            private string _description;
            /// <summary>
            /// Stored in the XML as the enum's integer value written as text, for example a member
            /// with value 2 becomes "2".
            /// </summary>
            private Constants.vsDataBase _databaseservertype;
            private string _code;

        #endregion
        #region Properties
        /// <summary>
		/// property Name
		/// </summary>
		public string Name 
		{
			set{ _name = value; }
			get{ return _name;   }
		}
        /// <summary>
		/// property Description
		/// </summary>
		public string Description 
		{
			set{ _description = value; }
			get{ return _description;   }
		}
        /// <summary>
		/// property DataBaseServerType
		/// </summary>
		public Constants.vsDataBase DataBaseServerType 
		{
			set{ _databaseservertype= value; }
			get{ return _databaseservertype; }
		}
        /// <summary>
		/// property Code
		/// </summary>
		public string Code 
		{
			set{ _code = value; }
			get{ return _code;   }
		}
        #endregion

        #region Constructor and Destructor
        /// <summary>
		/// Constructor default
		/// </summary>
		public SystemTrigger(){
		}
       
		/// <summary>
		/// Constructor by Name
		/// </summary>
		/// <param name="Name">Name</param>
		public SystemTrigger(string Name)
		{
			_name = Name;
		}
        /// <summary>
		/// Constructor by Columns
		/// </summary>
		/// <param name="Name">Name</param>
		/// <param name="Description">Description</param>
		/// <param name="DataBaseServerType">DataBaseServerType</param>
		/// <param name="Code">Code</param>
		public SystemTrigger(string Name, string Description, Constants.vsDataBase DataBaseServerType, string Code)
        {
			_name = Name;
			_description = Description;
			_databaseservertype= DataBaseServerType;
			_code = Code;
		}

        #endregion

        #region Methods
		/// <summary>
		/// All the rows of the table
		/// </summary>
		/// <returns>Return all the rows of the table</returns>
		public ArrayList GetTriggerList()
		{
			ArrayList arrRows = new ArrayList();
			
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			// The leading // matches the first Trigger.System element anywhere in the file; if
			// there is none, xnd is null and the loop throws, so the file must contain it.
			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				SystemTrigger Object = new SystemTrigger();
				// Every record must carry a name attribute, since its value is read without a null
				// check.
				Object.Name = xNode.Attributes["name"].Value;

				foreach(XmlNode xNodeChild in xNode.ChildNodes)
				{
					if (xNodeChild.Name =="Description")
						Object.Description = Convert.ToString(xNodeChild.InnerText);
					else if (xNodeChild.Name =="DataBaseServerType")
						Object.DataBaseServerType = (Constants.vsDataBase)Convert.ToInt32(xNodeChild.InnerText);
					else if (xNodeChild.Name =="Code")
						Object.Code = Convert.ToString(xNodeChild.InnerText);
				
				}
				arrRows.Add(Object);
			}

			return arrRows;
		}

		/// <summary>
		/// All the rows of the table by DataServerType
		/// </summary>
		/// <returns>Return all the rows of the table</returns>
		public ArrayList GetTriggerListByDataBaseServerType()
		{
			ArrayList arrRows = new ArrayList();
			
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				foreach(XmlNode xNodeChild in xNode.ChildNodes)
				{
					if (xNodeChild.Name =="DataBaseServerType")
					{
						// Matching is by exact string equality on the integer text, so for value 2
						// only "2" matches and a stored "02" or " 2" does not.
						if (xNodeChild.InnerText==Convert.ToInt32(this._databaseservertype).ToString())
						{
							// Each match reloads the file in a new instance, so N matching records
							// mean N + 1 loads of the file.
							SystemTrigger Object = new SystemTrigger().GetSystemTrigger(xNode.Attributes["name"].Value,Convert.ToInt32(this._databaseservertype).ToString());
							arrRows.Add(Object);
						}
					}
				
				}
				
			}

			return arrRows;
		}

        /// <summary>
		/// Delete a specific row according to the primary key value.
		/// </summary> 
		/// <returns>void></returns>
		public void Delete()
        {
			ArrayList arrRows = new ArrayList();
			
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				// A record is removed only when both its name and its DataBaseServerType text
				// equal this instance's values; with no match the file is still saved unchanged.
				if (xNode.Attributes["name"].Value == this.Name)
				{
					foreach(XmlNode xNodeChild in xNode.ChildNodes)
					{
						if (xNodeChild.Name =="DataBaseServerType")
						{
							if (xNodeChild.InnerText==Convert.ToInt32(this._databaseservertype).ToString())
							{
								xnd.RemoveChild(xNode);
							}
						}
					}
				}
			}

			mxDoc.Save(Files.GetSystemTriggersFile());
		}
		/// <summary>
		/// Insert into the table a row
		/// </summary>
		/// <param name="pTrigger">class</param> 
		public void Insert(SystemTrigger pTrigger)
        {
			XmlOperations xOper	= new XmlOperations();

			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			// Without a Trigger.System element nothing is added and the file is not saved, with no
			// error reported.
			if (xnd!=null)
			{
				XmlElement xmlParent	= (XmlElement)xnd;
                        
				XmlElement xEle	= xOper.InsertTextNode(mxDoc, xnd, "Trigger", "");
				xEle.SetAttribute("name", pTrigger.Name);
                        
				// AppendChild places each returned element under the new Trigger element, in the
				// order Description, DataBaseServerType, Code; the read methods find these
				// children by name.
				xEle.AppendChild(xOper.InsertTextNode(mxDoc, xnd, "Description", pTrigger.Description));
				xEle.AppendChild(xOper.InsertTextNode(mxDoc, xnd, "DataBaseServerType", Convert.ToInt32(pTrigger.DataBaseServerType).ToString()));
				xEle.AppendChild(xOper.InsertTextNode(mxDoc, xnd, "Code", pTrigger.Code));
                        
				mxDoc.Save(Files.GetSystemTriggersFile());
			}
		}
		/// <summary>
		/// Update row by Primary Key
		/// </summary>
		/// <returns>void</returns>
		public void Update(SystemTrigger pTrigger)
        {
			ArrayList arrRows = new ArrayList();
			
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				if (xNode.Attributes["name"].Value == pTrigger.Name)
				{
					foreach(XmlNode xNodeChild in xNode.ChildNodes)
					{
						if (xNodeChild.Name =="DataBaseServerType")
						{
							// The type is part of the key and is rewritten with the same value;
							// Name cannot be changed here because it selects the record.
							if (xNodeChild.InnerText==Convert.ToInt32(pTrigger.DataBaseServerType).ToString())
							{
								foreach(XmlNode xChild in xNode.ChildNodes)
								{
									if (xChild.Name =="Description")
										xChild.InnerText = pTrigger.Description;
									else if (xChild.Name =="DataBaseServerType")
										xChild.InnerText = Convert.ToInt32(pTrigger.DataBaseServerType).ToString();
									else if (xChild.Name =="Code")
										xChild.InnerText = pTrigger.Code;
								}
								// The break only leaves the inner loop, so the scan continues and
								// any further record with the same name and type is updated too.
								break;
							}
						}
					}
				}
			}
  
			mxDoc.Save(Files.GetSystemTriggersFile());
		}
		/// <summary>
		/// Search a row by Primary Key
		/// </summary>
		/// <param name="pName">Trigger's name</param>
		/// <param name="pDataServerType">DataBaseServerType</param>
		public SystemTrigger GetSystemTrigger(string pName, string pDataServerType)
        {
			mxDoc = new XmlDocument();
			mxDoc.Load(Files.GetSystemTriggersFile());

			XmlNode xnd	= mxDoc.SelectSingleNode("//Trigger.System");
			
			foreach(XmlNode xNode in xnd.ChildNodes)
			{
				if (xNode.Attributes["name"].Value == pName)
				{
					foreach(XmlNode xNodeChild in xNode.ChildNodes)
					{
						if (xNodeChild.Name =="DataBaseServerType")
						{
							if (xNodeChild.InnerText==pDataServerType)
							{
								// Fields are set only on a match; if nothing matches, the instance
								// is returned with whatever values it already held.
								_name 					= pName;				
	
								foreach(XmlNode xChild in xNode.ChildNodes)
								{
									if (xChild.Name =="Description")
										_description = Convert.ToString(xChild.InnerText);
									else if (xChild.Name =="DataBaseServerType")
										_databaseservertype = (Constants.vsDataBase)Convert.ToInt32(xChild.InnerText);
                                    else if (xChild.Name =="Code")
										_code = Convert.ToString(xChild.InnerText);
								}
								break;
							}
						}
					}
				}
			}
			// Returns the same instance it was called on, not a new object, so calling it twice on
			// one instance overwrites the earlier result.
			return this;
		}
        #endregion
	}
}
