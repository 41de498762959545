/*
 * Holds the connection and lookup settings used to read database metadata; they can be filled
 * through the setters or by loadMetaDataConfiguration. The loader first checks that the named path
 * exists. It then takes its values from the application's configuration app settings, matching
 * nine known keys without regard to case and ignoring all others. A setting with no matching key
 * keeps its earlier value, which is null on a new instance.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Configuration;

namespace com.zenvatix.swissqlapi.config.metadata
{
	public class MetaDataProperties
	{
		virtual public System.String ConnectionURL
		{
			get
			{
				return connectionURL;
			}
			
			set
			{
				connectionURL = value;
			}
			
		}
		virtual public System.String DriverName
		{
			get
			{
				return driverName;
			}
			
			set
			{
				this.driverName = value;
			}
			
		}
		virtual public System.String UserName
		{
			get
			{
				return userName;
			}
			
			set
			{
				this.userName = value;
			}
			
		}
		virtual public System.String Passwd
		{
			get
			{
				return passwd;
			}
			
			set
			{
				this.passwd = value;
			}
			
		}
		virtual public System.String CatalogName
		{
			get
			{
				return catalogName;
			}
			
			set
			{
				this.catalogName = value;
			}
			
		}
		virtual public System.String SchemaName
		{
			get
			{
				return schemaName;
			}
			
			set
			{
				this.schemaName = value;
			}
			
		}
		/// <summary>
		/// Pattern strings are stored exactly as given; nothing here interprets them.
		/// </summary>
		virtual public System.String TableNamePattern
		{
			get
			{
				return tableNamePattern;
			}
			
			set
			{
				this.tableNamePattern = value;
			}
			
		}
		virtual public System.String ColumnNamePattern
		{
			get
			{
				
				return columnNamePattern;
			}
			
			set
			{
				this.columnNamePattern = value;
			}
			
		}
		virtual public System.String MetadataStorageFile
		{
			get
			{
				return destinationFile;
			}
			
			set
			{
				this.destinationFile = value;
			}
			
		}
		private System.String connectionURL;
		private System.String driverName;
		private System.String userName;
		private System.String passwd;
		private System.String catalogName;
		private System.String schemaName;
		private System.String tableNamePattern;
		private System.String columnNamePattern;
		private System.String destinationFile;
		
		public MetaDataProperties()
		{
		}
		
		/// <summary>
		/// A null name falls back to the relative path conf/MetaDataConfiguration.conf, which is
		/// resolved against the current working directory.
		/// </summary>
		public MetaDataProperties(System.String fileName)
		{
			if (fileName == null)
				loadMetaDataConfiguration("conf/MetaDataConfiguration.conf");
			else
				loadMetaDataConfiguration(fileName);
		}
		public virtual void  loadMetaDataConfiguration(System.String fileName)
		{
			FileInfo file = null;
			if (fileName == null)
				file = new FileInfo("conf/MetaDataConfiguration.conf");
			else
				file = new FileInfo(fileName);

			// The check passes for an existing file or directory; when neither exists, only a
			// console message with the given name is printed and no property changes.
			if (System.IO.File.Exists(file.FullName) || System.IO.Directory.Exists(file.FullName))
			{
				FileStream raf = new FileStream(file.FullName, FileMode.Open, FileAccess.Read);
				NameValueCollection appSettings = new NameValueCollection();
				
				// Values come from a copy of the application's configuration AppSettings
				// collection.
				appSettings = new NameValueCollection(ConfigurationSettings.AppSettings);
				foreach (string parameterName in appSettings.Keys)
				{
					string val = appSettings[parameterName];
					// Each key is compared in upper case, so "User", "USER" and "user" all set
					// UserName; the key "password" sets Passwd and "metadatastoragefile" sets
					// MetadataStorageFile.
					if (parameterName.ToUpper().Equals(("connectionurl").ToUpper()))
						ConnectionURL = val;
					else if (parameterName.ToUpper().Equals(("drivername").ToUpper()))
						DriverName = val;
					else if (parameterName.ToUpper().Equals(("user").ToUpper()))
						UserName = val;
					else if (parameterName.ToUpper().Equals(("password").ToUpper()))
						Passwd = val;
					else if (parameterName.ToUpper().Equals(("catalogname").ToUpper()))
						CatalogName = val;
					else if (parameterName.ToUpper().Equals(("schemaname").ToUpper()))
						SchemaName = val;
					else if (parameterName.ToUpper().Equals(("tablenamepattern").ToUpper()))
						TableNamePattern = val;
					else if (parameterName.ToUpper().Equals(("columnnamepattern").ToUpper()))
						ColumnNamePattern = val;
					else if (parameterName.ToUpper().Equals(("metadatastoragefile").ToUpper()))
						MetadataStorageFile = val;
				}
			}
			else
				Console.Out.WriteLine(fileName + " file is not found ...");
		}
	}
}
