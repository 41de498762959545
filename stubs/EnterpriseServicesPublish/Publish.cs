// Stand-in for System.EnterpriseServices.Internal.Publish (stubs/EnterpriseServicesPublish).
// Mono's System.EnterpriseServices throws NotImplementedException already in Publish's
// constructor, so GACInstall compiles this file in its place. It holds only the members
// GACInstall calls and hands the work on to Mono's own gacutil; it throws when gacutil fails.
using System;
using System.Diagnostics;

namespace System.EnterpriseServices.Internal
{
    public class Publish
    {
        public Publish() { }

        /// <summary>Installs the assembly file into the GAC (gacutil -i).</summary>
        public void GacInstall(string AssemblyPath)
        {
            RunGacUtil("-i", AssemblyPath);
        }

        /// <summary>Removes the file's assembly (by its full name) from the GAC (gacutil -us).</summary>
        public void GacRemove(string AssemblyPath)
        {
            RunGacUtil("-us", AssemblyPath);
        }

        private static void RunGacUtil(string option, string assemblyPath)
        {
            ProcessStartInfo info = new ProcessStartInfo("gacutil", option + " \"" + assemblyPath + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process gacutil = Process.Start(info))
            {
                string output = gacutil.StandardOutput.ReadToEnd() + gacutil.StandardError.ReadToEnd();
                gacutil.WaitForExit();
                if (gacutil.ExitCode != 0)
                    throw new InvalidOperationException("gacutil " + option + " failed: " + output.Trim());
            }
        }
    }
}
