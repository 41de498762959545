/*
 * Builds throwaway assemblies with Reflection.Emit into the test output folder, runs
 * GACInstall.exe on them through mono, and checks its exit codes and what gacutil lists
 * afterwards. Run is the one process helper, GacInstall wraps it with the quoted path to the
 * program, and MakeAssembly supplies the input files. The strong-named test runs gacutil -u in a
 * finally block, so a failed assertion does not leave the assembly in the GAC for later runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using Xunit;

namespace GACInstall.Tests
{
    // Runs the built GACInstall.exe under mono, as a user would, against Mono's GAC.
    public class GACInstallTests
    {
        /// <summary>
        /// Both GACInstall.exe and the emitted assemblies live here, and it is the working
        /// directory of every started process, so relative names such as a.dll or GACInstall.exe
        /// resolve against it.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Standard error is not redirected, so only stdout reaches output. Stdout is read to its
        /// end before WaitForExit, so a child that fills the pipe cannot block while the test
        /// waits.
        /// </summary>
        static int Run(string program, string arguments, out string output)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Dir };
            using (var p = Process.Start(info))
            {
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        static int GacInstall(string arguments, out string output) =>
            Run("mono", "\"" + Path.Combine(Dir, "GACInstall.exe") + "\" " + arguments, out output);

        // Writes a small assembly file; signed with a fresh key pair when strongName is true.
        static string MakeAssembly(string name, bool strongName)
        {
            var assemblyName = new AssemblyName(name) { Version = new Version(1, 2, 3, 4) };
            if (strongName)
                assemblyName.KeyPair = new StrongNameKeyPair(new RSACryptoServiceProvider(1024).ExportCspBlob(true));
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Save, Dir);
            // The module's file name must be the same name.dll that Save writes, or the module
            // lands in a separate file.
            builder.DefineDynamicModule(name, name + ".dll").DefineType(name + ".Empty", TypeAttributes.Public).CreateType();
            builder.Save(name + ".dll");
            return Path.Combine(Dir, name + ".dll");
        }

        [Theory]
        [InlineData("install a.dll b.dll", 1)]
        [InlineData("install missing.dll", 2)]
        [InlineData("Install GACInstall.exe", 3)]
        public void BadCommandLinesGiveTheirExitCodes(string arguments, int exitCode)
        {
            Assert.Equal(exitCode, GacInstall(arguments, out string output));
            // Only the two-file row expects the usage example in stdout; the other exit codes must
            // come without it.
            Assert.Equal(exitCode == 1, output.Contains("gacinstall install helloworld.dll"));
        }

        [Fact]
        public void InstallsAndRemovesStrongNamedAssembly()
        {
            string file = MakeAssembly("GACInstallTestSigned", true);
            try
            {
                Assert.Equal(0, GacInstall("install \"" + file + "\"", out _));
                Run("gacutil", "-l GACInstallTestSigned", out string listed);
                Assert.Contains("GACInstallTestSigned, Version=1.2.3.4", listed);

                Assert.Equal(0, GacInstall("remove \"" + file + "\"", out _));
                Run("gacutil", "-l GACInstallTestSigned", out listed);
                Assert.DoesNotContain("GACInstallTestSigned, Version", listed);
            }
            finally
            {
                // Its exit code is ignored, since after a passing test the assembly is already
                // gone.
                Run("gacutil", "-u GACInstallTestSigned", out _);
            }
        }

        [Fact]
        public void UnsignedAssemblyGives4()
        {
            Assert.Equal(4, GacInstall("install \"" + MakeAssembly("GACInstallTestUnsigned", false) + "\"", out _));
        }
    }
}
