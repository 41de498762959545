using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace cyleTra.BO.Base.Tests
{
    /// <summary>Runs the database servers' own command-line clients on this machine (127.0.0.1).</summary>
    internal static class Db
    {
        public static string Run(string programa, string argumentos, string entrada, string ambiente = null)
        {
            ProcessStartInfo psi = new ProcessStartInfo(programa, argumentos)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            if (ambiente != null)
                psi.EnvironmentVariables[ambiente.Split('=')[0]] = ambiente.Split('=')[1];
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(entrada);
                p.StandardInput.Close();
                var erro = p.StandardError.ReadToEndAsync();
                string saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, programa + " " + p.ExitCode + ": " + erro.Result + saida + "\n--- entrada:\n" + entrada);
                return saida;
            }
        }

        /// <summary>The SYSDBA password that the Debian package wrote at install.</summary>
        public static string FirebirdPassword()
        {
            string texto = File.ReadAllText("/etc/firebird/3.0/SYSDBA.password");
            return Regex.Match(texto, "ISC_PASSWORD=\"?([^\"\\n]*)").Groups[1].Value;
        }
    }
}
