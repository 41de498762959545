/*
 * Starts the program with visual styles enabled and shows the database server configuration form
 * as its main window.
 */
using System;
using System.Windows.Forms;
using cyleTra.UI.Base.Windows.Common;

namespace cyleTra.UI.Windows.DataBaseServerConfig
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            // Run returns when this form closes or Application.Exit is called.
            Application.Run( new frmDataBaseServerConfig() );
        }
    }
}
