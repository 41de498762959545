/*
 * Resolves the paths of the application's data files in two steps. A small config file in the
 * application's base folder gives the data folder (GetDomainDataDir), and cyleTra.Domain.xml
 * inside that folder maps each role, such as database config or license, to a file name under
 * domain/Files. Each file getter reads that index and joins the name to the data folder,
 * re-reading both files on every call, since nothing is cached. The getters that read settings
 * turn failures into "", while SetDomainDataDir lets write errors throw.
 */
using System;
using System.IO;
using cyleTra.BO.Base.Config;
using cyleTra.Util.Config;
using cyleTra.BO.Base.Xml;

namespace cyleTra.BO.Base.Domain
{
    /// <summary>
    /// Define todos os arquivos que podem ser usados por todos os projetos.
    ///^ Nota: 
    ///  Em 09/08/2008 o caminho dos arquivos ganhou uma configuração chamada de 
    ///  Cyletra.DomainDataDir, essa configuração será setada no projeto de GUI
    /// </summary>
    public class Files
    {
        public Files()
        {
        }

        /// <summary>
        /// The folder the current AppDomain loads assemblies from; everything else here is located
        /// relative to it or to the folder it names.
        /// </summary>
        public static string GetBaseDir()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetDomainDataDirConfigFile()
        {
            // For example, a base folder "C:\App\" gives "C:\App\cyleTra.DomainDataDir.config";
            // nothing checks that the file exists.
            return Path.Combine(GetBaseDir(), "cyleTra.DomainDataDir.config");
        }

        /// <summary>
        /// Returns the DomainDataDir setting with a trailing backslash, or "" on any failure,
        /// including a missing file or key. A null value also ends as "", since indexing it throws
        /// inside the try.
        /// </summary>
        public static string GetDomainDataDir()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            // The XPath targets configuration/appSettings, the same layout as a standard .NET
            // application config file.
            objConfigEditor.CustomSingleNodeName = "child::configuration/child::appSettings";
            objConfigEditor.FilePath = Files.GetDomainDataDirConfigFile();

            try
            {
                string Path = objConfigEditor.Item("DomainDataDir").Value;

                //^ Se a pasta não tem '\' no final, então coloco. Se já está com '\' no final
                //^ nada fazemos, para não ficar com dois '\'.
                if ((Path != "") && (Path[Path.Length - 1] != '\\'))
                {
                    Path += '\\';
                }

                // For example, "D:\Data" comes back as "D:\Data\", while "" is returned unchanged;
                // callers then pass "" to Path.Combine, which gives paths relative to the working
                // directory.
                return Path;
            }
            catch 
            {
                return "";
            }

        }
        
        public static void CreateDomainDataDirConfigFile(string Path)
        {
        }

        /// <summary>
        /// Writes through ConfigFile.SetValue, so unlike the getters, a failure throws a
        /// System.Exception naming the key. The value is stored as given; the trailing backslash is
        /// added only when it is read.
        /// </summary>
        public static void SetDomainDataDir(string NewDomainDataDir)
        {
            ConfigFile objConfigFile = new ConfigFile(Files.GetDomainDataDirConfigFile());
            objConfigFile.SetValue("DomainDataDir", NewDomainDataDir);
        }

       
        public static string GetDatabaseScriptsDir()
        {
            // Path.Combine adds no separator when the data folder already ends in one, so
            // "D:\Data\" gives "D:\Data\DatabaseScripts\"; with an empty data folder the result is
            // the relative "DatabaseScripts\".
            return Path.Combine(GetDomainDataDir(), "DatabaseScripts\\");
        }


        public static string GetDomainBaseDataFile()
        {
            // The index file that every getter below opens; its location depends only on the data
            // folder, for example "D:\Data\cyleTra.Domain.xml".
            return Path.Combine(GetDomainDataDir(), "cyleTra.Domain.xml");
        }

        /// <summary>
        /// Each of the following getters reads one entry under domain/Files in cyleTra.Domain.xml
        /// and joins it to the data folder. Any failure gives "", not an exception.
        /// </summary>
        public static string GetSystemDataDictionaryTypesFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            // Each getter resolves the data folder twice: once here, for the index path, and once
            // more to combine the entry's value.
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("SystemDataDictionaryTypes").Value;
                // If the entry holds a rooted path, Path.Combine returns it unchanged and the data
                // folder is ignored; a null value throws ArgumentNullException and ends in the
                // catch.
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetHistorySystemDataDictionaryFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("HistorySystemDataDictionary").Value;
                // For example, data folder "D:\Data\" and entry "History.xml" give
                // "D:\Data\History.xml".
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetSystemDataDictionaryFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("SystemDataDictionary").Value;
                // SystemDataDictionary.GetAllText reads the file named here and treats "" like a
                // missing file.
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetCustomDataDictionaryFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("CustomDataDictionary").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetSystemProceduresFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("SystemProcedures").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetSystemTriggersFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("SystemTriggers").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetDataBaseConfigFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                // DataBaseConfig opens this path for every setting; when it is "", each of its
                // getters and setters passes "" to ConfigFile.
                string Value = objConfigEditor.Item("DataBaseConfig").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetSystemDefaultDataFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("SystemDefaultData").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetCustomDefaultDataFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("CustomDefaultData").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetModulesFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("Modules").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }
        
        public static string GetScriptsFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("Scripts").Value;
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

        public static string GetLicenseFile()
        {
            ConfigEditor objConfigEditor = new ConfigEditor();
            objConfigEditor.UseDefaultSingleNode = false;
            objConfigEditor.CustomSingleNodeName = "child::domain/child::Files";
            objConfigEditor.FilePath = GetDomainBaseDataFile();

            try
            {
                string Value = objConfigEditor.Item("License").Value;
                // As with the other getters, nothing checks that the returned file exists; callers
                // must test it themselves.
                return Path.Combine(GetDomainDataDir(), Value);
            }
            catch 
            {
                return "";
            }
        }

    }

}
