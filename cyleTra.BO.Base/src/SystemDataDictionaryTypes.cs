/*
 * Maps the named Type elements of the data-dictionary types file to C# type names, with the
 * namespace added on request, reloading the file on every call.
 */
using System.Xml;
using System.Collections;

namespace cyleTra.BO.Base
{
	namespace Domain
	{
		public class SystemDataDictionaryTypes
		{
			private XmlDocument mxDoc;
			private XmlNodeList mxNodeList;
			private XmlNode mxNode;

            public ArrayList GetTypeList()
			{
				ArrayList myArray = new ArrayList();
				Hashtable hashTable = new Hashtable();

				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(Files.GetSystemDataDictionaryTypesFile());

				string myString = "*";
				// "*" returns every element in the document, so each element's children are
				// inspected once, under their own parent.
				mxNodeList = mxDoc.GetElementsByTagName(myString);

				foreach (XmlNode myNode in mxNodeList)
				{
					foreach (XmlNode myChildNode in myNode.ChildNodes)
					{
                        foreach (XmlNode grandNode in myChildNode.ChildNodes)
                        {
                            if (grandNode.Name == "CSharpType")
                            {
                                // Only the first CSharpType of each child is taken; Hashtable.Add
                                // throws ArgumentException if two children carry the same name.
                                hashTable.Add(myChildNode.Attributes["name"].Value, grandNode.InnerText);
                                break;
                            }
                        }
					}
				}

                // Each item added is a DictionaryEntry of name and C# type, in hash-table order
                // rather than file order.
                myArray.AddRange(hashTable);
				return myArray;
			}

			public string GetCSharpType( string TypeName )
			{
				return GetCSharpType(TypeName,false);
			}

			public string GetCSharpType( string TypeName, bool IncludeNamespace )
			{
				string myRet = ""; string myNamespace = "";
				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(Files.GetSystemDataDictionaryTypesFile());

				string myPath = "//Type[@name='" + TypeName + "']";
				mxNode = mxDoc.SelectSingleNode(myPath);

				// Element names are matched ignoring case, and if several CSharpType elements
				// exist the last one wins.
				foreach (XmlNode myChildNode in mxNode.ChildNodes)
				{
                    if (myChildNode.Name.Equals("CSharpType", System.StringComparison.OrdinalIgnoreCase))
                    {
                        myRet = myChildNode.InnerText;
                    }
                    else if (myChildNode.Name.Equals("CSharpTypeNamespace", System.StringComparison.OrdinalIgnoreCase))
                    {
                        myNamespace = myChildNode.InnerText;
                    }
				}

				if(IncludeNamespace)
				{
					// For namespace "System" and type "Int32" this gives "System.Int32"; without a
					// namespace element the result starts with a dot, as ".Int32".
					myRet = myNamespace + "." + myRet;
				}

				return myRet;
			}
		}
	}
}
