using System;
using System.IO;
using cyleTra.BO.Base.Domain;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyleTra.BO.Base.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the shipped DomainData folder, chosen the way the IDE's
    /// DefineDominio does it (Files.SetDomainDataDir writes the pointer file next to the program).
    /// </summary>
    public abstract class TestDomain : IDisposable
    {
        protected readonly string Dir;

        protected TestDomain()
        {
            Dir = Path.Combine(Path.GetTempPath(), "cyletra-domain-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DomainData")))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            Files.SetDomainDataDir(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
