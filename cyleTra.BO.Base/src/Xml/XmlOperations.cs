using System.Xml;

namespace cyleTra.BO.Base.Xml
{
    public class XmlOperations
	{
	    /// <summary>
	    /// Makes an element named strTag under xNode that holds strText as its text. xDoc must be
	    /// the document that owns xNode, or AppendChild throws.
	    /// </summary>
	    public XmlElement InsertTextNode(XmlDocument xDoc, XmlNode xNode, string strTag, string strText)
		{
			//===========================================
			// Creates the new node and appends it to 
			// the given node. 
			//===========================================
			XmlNode objXmlNode; 
			
			// Create the node. 
			objXmlNode = xDoc.CreateElement(strTag); 
			// A text node escapes markup in strText, so '<' and '&' are stored as text and do not
			// become XML.
			objXmlNode.AppendChild(xDoc.CreateTextNode(strText)); 
			
			
			//^ add the node to the document. 
			xNode.AppendChild(objXmlNode); 

			// return the new node
            return (XmlElement)objXmlNode;			
		}
		
	}
}
