/*
 * Starts the IDE: a /u=value argument runs an uninstall through msiexec, and otherwise the main
 * form opens. Static helpers build the config file path beside the assembly's first module and
 * accept a domain folder only when it holds the domain XML file.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using cyleTra.BO.Base.Domain;
using cyleTra.UI.Base.Windows.Common;
using System.Reflection;

namespace cyleTra.UI.Windows.IDE
{
    public class General
    {
        [STAThread]
        static void Main()
        {
            string[] asCommandLineArgs = Environment.GetCommandLineArgs();

            foreach (string s in asCommandLineArgs)
            {
                // Each argument is split on '=', so "/u=X" gives ["/u","X"]; the first argument is
                // the program path itself.
                string[] asCmdLine = s.Split(new char[] { '=' });
                if (asCmdLine[0] == "/u")
                {
                    string u = asCmdLine[1];
                    string sProgramFilesDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Runs msiexec from the system folder with /x and the value, then returns
                    // before any form is created.
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(sProgramFilesDir + "\\msiexec.exe ", "/x " + u);
                    Process.Start(processStartInfo);
                    Application.Exit();
                    return;
                } //fim de se achou comando
            } //fim de foreach

            Application.EnableVisualStyles();
            Application.DoEvents();
            Application.Run(new frmMain());
        }

        /// <summary>
        /// Set once when the class initializes, from the working directory at that moment.
        /// </summary>
        public static string DIRETORIO_TEMPLATES = Directory.GetCurrentDirectory() + "\\" + "Templates";

        public static string GetAppConfig()
        {
            Assembly assemb = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.Module[] m = assemb.GetModules();
            string sTmp = System.IO.Path.GetDirectoryName(m[0].FullyQualifiedName);
            // Adds a backslash only when missing, so "C:\App" and "C:\App\" both give
            // "C:\App\cyleTra.UI.Windows.IDE.exe.config".
            if (sTmp != "" && sTmp[sTmp.Length - 1] != '\\')
                sTmp += '\\';
            sTmp = sTmp + "cyleTra.UI.Windows.IDE.exe.config";

            return sTmp;
        }

        public static bool DefineDominio(string DomainPath)
        {
            if (DomainPath == "")
            {
                Tela.ExibeAviso("Não existe definição de domínio na pasta '" + DomainPath + "'. Por favor, tente outro.");
                return false;
            }

            // Plain concatenation, so DomainPath must end with a separator: "C:\D\" yields
            // "C:\D\cyleTra.Domain.xml".
            string XmlPath = DomainPath + "cyleTra.Domain.xml";

            if (System.IO.File.Exists(XmlPath))
            {
                Files.SetDomainDataDir(DomainPath);
                return true;
            }

            return false;
        }
    }
}
