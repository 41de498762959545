/*
 * Keeps datatype overrides in two in-memory tables: one maps a source type to a target type for
 * all tables, and the other maps table to column to target type, with names lowercased on the way
 * in. The properties return the live tables, not copies.
 */
using System;
using System.Collections;

namespace com.zenvatix.swissqlapi.config.datatypes
{
	public class DatatypeMapping
	{
		virtual public Hashtable GlobalDatatypeMapping
		{
			get
			{
				return globalType;
			}
			
		}
		virtual public Hashtable TableSpecificDatatypeMapping
		{
			get
			{
				
				return tableMapping;
			}
			
		}
		
		public DatatypeMapping()
		{
			InitBlock();
		}
		virtual public void  addGlobalDatatypeMapping(System.String sourceDatatype, System.String mappedDatatype)
		{
			// Calls with a null argument are ignored; " VARCHAR2 " is stored under "varchar2",
			// while the target type is kept exactly as given.
			if (sourceDatatype != null && mappedDatatype != null)
				SupportClass.PutElement(globalType, sourceDatatype.Trim().ToLower(), mappedDatatype);
		}
		virtual public void  addGlobalDatatypeMapping(IDictionary datatypeMappings)
		{
			// Entries are copied with their keys as given, without the trimming and lowercasing
			// done by the single-pair overload.
			SupportClass.PutAll(globalType, datatypeMappings);
		}
		virtual public void  addTableSpecificDatatypeMapping(System.String tableName, System.String columnName, System.String mappedDatatype)
		{
			if (tableName != null && columnName != null && mappedDatatype != null)
			{
				Hashtable tpm = new Hashtable();
				// An existing inner table for the lowercased name is reused, so
				// ("EMP","Sal","NUMBER") ends up as tableMapping["emp"]["sal"]; table names are
				// lowercased but not trimmed.
				if (tableMapping != null && tableMapping.ContainsKey(tableName.ToLower()))
				{
					tpm = (Hashtable) tableMapping[tableName.ToLower()];
					SupportClass.PutElement(tpm, columnName.ToLower(), mappedDatatype);
				}
				else
				{
					SupportClass.PutElement(tpm, columnName.ToLower(), mappedDatatype);
					SupportClass.PutElement(tableMapping, tableName.ToLower(), tpm);
				}
			}
		}
		internal Hashtable globalType;
		internal Hashtable tableMapping;
		private void  InitBlock()
		{
			globalType = new Hashtable();
			tableMapping = new Hashtable();
		}
	}
}
