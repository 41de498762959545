/*
 * Reads and edits an XML data dictionary file that lists entities, each with a name attribute and
 * Description and FriendlyName child elements. Every public method loads the file afresh into
 * mxDoc and finds nodes with an XPath built from the root path. The editing methods then write the
 * whole document back to the same file. The two write-only properties redirect the file and the
 * root path, so they must be set before the calls that should use them.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Collections;
using cyleTra.BO.Base.Xml;
using cyleTra.BO.Info;

namespace cyleTra.BO.Base
{
	namespace Domain
	{
		public class SystemDataDictionaryEntity : IDisposable
		{
			[Category("General")]
			[Description("Nome do elemento pai do dicionário de dados.")]
			public string FirstNode
			{
				set { _firstnode = value; }
			}

			[Category("General"),Description("Nome do arquivo do dicionário de dados.")]
			public string DataDictionaryFile
			{
				set { _datadictionaryfile = value; }
			}

			private string _datadictionaryfile = Files.GetSystemDataDictionaryFile();
			/// <summary>
			/// With the default "/", the queries below become "//Entities" and "//Entity[...]",
			/// which match those elements at any depth.
			/// </summary>
			private string _firstnode = "/";
			XmlDocument mxDoc;

			public SystemDataDictionaryEntity()
			{
			}

			/// <summary>
			/// Retorna a lista de entidades no dicionário de dados.
			/// </summary>
            public ArrayList GetEntityList()
			{
				ArrayList entidades = new ArrayList();

				mxDoc = new XmlDocument();
				// Clearing the resolver keeps loading from fetching any external DTD or entity the
				// file references.
				mxDoc.XmlResolver = null;
				mxDoc.Load(_datadictionaryfile);

				XmlNode myNode = mxDoc.SelectSingleNode(_firstnode + "/Entities");
				
				// The returned list follows the document order of the Entity children; other
				// elements such as Columns are ignored, and a missing Description or FriendlyName
				// leaves that property unset.
				foreach (XmlNode myChildNode in myNode.ChildNodes)
				{
					SystemDataDictionaryInfoEntity myInfoEntity = new SystemDataDictionaryInfoEntity();

					myInfoEntity.Name = myChildNode.Attributes["name"].Value;

					foreach (XmlNode myGrandChildNode in myChildNode.ChildNodes)
					{
						if (myGrandChildNode.Name == "Description")
						{
							myInfoEntity.Description = Convert.ToString(myGrandChildNode.InnerText);
						}
						else if (myGrandChildNode.Name == "FriendlyName")
						{
							myInfoEntity.FriendlyName = Convert.ToString(myGrandChildNode.InnerText);
						}
					}

					entidades.Add(myInfoEntity);
				}
				return entidades;
			}

			/// <summary>
			/// Exclui a entidade do dicionário de dados.
			/// </summary>
			/// <param name="EntityName">Nome da entidade.</param>
			public void Delete(string EntityName)
			{
				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(_datadictionaryfile);

				XmlNode myNode = mxDoc.SelectSingleNode(_firstnode + "/Entities");

				foreach (XmlNode myChildNode in myNode.ChildNodes)
				{
					// The comparison is exact and case-sensitive; only the first match is removed,
					// and the break ends the loop at once instead of going on over the child list
					// it just changed.
					if (myChildNode.Attributes["name"].Value == EntityName)
					{
						myNode.RemoveChild(myChildNode);
						break;
					}
				}

				// The file is saved even when no name matched.
				mxDoc.Save(_datadictionaryfile);
			}

			/// <summary>
			/// Insere no dicionário de dados a entidade previamente preenchida.
			/// </summary>
			public void Insert(SystemDataDictionaryInfoEntity sInfoEntity)
			{
				XmlOperations XmlOp = new XmlOperations();

				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(_datadictionaryfile);
				
				XmlNode myNode = mxDoc.SelectSingleNode(_firstnode + "/Entities");

				// Without an Entities node nothing is added and the file is not rewritten.
				if(myNode != null)
				{
					XmlElement myElement = (XmlElement) myNode;

					//criação do elemento da entidade
					XmlElement myEntityElement = XmlOp.InsertTextNode(mxDoc,myNode,"Entity","");

					//atributos
					myEntityElement.SetAttribute("name",sInfoEntity.Name);
					
					//elementos
					myEntityElement.AppendChild(XmlOp.InsertTextNode(mxDoc,myNode,"Description",sInfoEntity.Description));
					myEntityElement.AppendChild(XmlOp.InsertTextNode(mxDoc,myNode,"FriendlyName",sInfoEntity.FriendlyName));
					myEntityElement.AppendChild(XmlOp.InsertTextNode(mxDoc,myNode,"Columns",""));

					mxDoc.Save(_datadictionaryfile);
				}
			}

			public void Update(SystemDataDictionaryInfoEntity sInfoEntity)
			{
				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(_datadictionaryfile);
			
				// The Entity is sought directly under the root path rather than under Entities,
				// with the name placed inside the quotes as given.
				XmlNode myNode = mxDoc.SelectSingleNode(_firstnode + "/Entity" 
					+ "[@name='" + sInfoEntity.Name + "']");

				if (myNode != null)
				foreach (XmlNode myChildNode in myNode.ChildNodes)
				{
					if (myChildNode.Name == "Description")
					{
						myChildNode.InnerText = sInfoEntity.Description;
					}
					else if (myChildNode.Name == "FriendlyName")
					{
						myChildNode.InnerText = sInfoEntity.FriendlyName;
					}
				}

				// The save runs whether or not an entity was found, so an unknown name still
				// rewrites the file without edits.
				mxDoc.Save(_datadictionaryfile);
			}

            /// <summary>
            /// Retorna um objeto SystemDataDictionaryInfoEntity que representa a entidade do dicionário de dados.
            /// </summary>
			public SystemDataDictionaryInfoEntity GetSystemDataDictionaryInfoEntity(string pName)
			{
				mxDoc = new XmlDocument();
				mxDoc.XmlResolver = null;
				mxDoc.Load(_datadictionaryfile);

				XmlNode myNode = mxDoc.SelectSingleNode(_firstnode + "/Entity" 
					+ "[@name='" + pName + "']");

				SystemDataDictionaryInfoEntity myInfoEntity = 
					new SystemDataDictionaryInfoEntity();

				// When no entity matches, an empty info object with no name is returned, not null.
				if (myNode != null)
				{
					myInfoEntity.Name = pName;

					foreach (XmlNode myChildNode in myNode.ChildNodes)
					{
						if (myChildNode.Name == "Description")
						{
							myInfoEntity.Description = Convert.ToString(myChildNode.InnerText);
						}
						else if (myChildNode.Name == "FriendlyName")
						{
							myInfoEntity.FriendlyName = Convert.ToString(myChildNode.InnerText);
						}
					}
				}

				return myInfoEntity;
			}

			#region IDisposable Members

			/// <summary>
			/// Nothing is released here, and the object stays usable after Dispose.
			/// </summary>
			public void Dispose()
			{
			}

			#endregion
		}
	}
}
