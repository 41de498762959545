/*
 * Stores the pieces of an XML output clause as optional strings and writes them out in ToString in
 * a fixed order, skipping any that are null.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.select
{
	public class XMLStatement
	{
		virtual public System.String For
		{
			get
			{
				return forString;
			}
			
			set
			{
				forString = value;
			}
			
		}
		virtual public System.String XML
		{
			get
			{
				return xmlString;
			}
			
			set
			{
				xmlString = value;
			}
			
		}
		virtual public System.String XMLType
		{
			get
			{
				return xmlType;
			}
			
			set
			{
				xmlType = value;
			}
			
		}
		/// <summary>
		/// Write-only: the value can be set here but is read back only through ToString.
		/// </summary>
		virtual public System.String XMLData
		{
			
			set
			{
				xmlData = value;
			}
			
		}
		virtual public System.String Elements
		{
			get
			{
				return elements;
			}
			
			set
			{
				elements = value;
			}
			
		}
		/// <summary>
		/// No fields are set here, so every part starts null and ToString on a fresh instance
		/// returns an empty string.
		/// </summary>
		public XMLStatement()
		{
		}
		/// <summary>
		/// The first three parts are each followed by a space and the last two are each preceded by
		/// ", "; For "FOR", XML "XML", XMLType "AUTO" and Elements "ELEMENTS" give "FOR XML AUTO ,
		/// ELEMENTS".
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder tempStringBuff = new System.Text.StringBuilder();
			if (forString != null)
				tempStringBuff.Append(forString + " ");
			if (xmlString != null)
				tempStringBuff.Append(xmlString + " ");
			if (xmlType != null)
				tempStringBuff.Append(xmlType + " ");
			if (xmlData != null)
				tempStringBuff.Append(", " + xmlData);
			if (elements != null)
				tempStringBuff.Append(", " + elements);
			return tempStringBuff.ToString();
		}
		private System.String forString;
		private System.String xmlString;
		private System.String xmlType;
		private System.String xmlData;
		private System.String elements;
	}
}
