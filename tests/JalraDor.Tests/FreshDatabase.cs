using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalraDor.Tests
{
    /// <summary>
    /// Points |DataDirectory| of the connection string at a new folder, so each test starts on
    /// an empty database made from the schema.
    /// </summary>
    public class FreshDatabase : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "ixdadex-" + Guid.NewGuid().ToString("N"));

        public FreshDatabase()
        {
            Directory.CreateDirectory(Dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(Dir, true);
        }
    }
}
