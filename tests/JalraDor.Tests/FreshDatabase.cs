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
        private readonly string dir = Path.Combine(Path.GetTempPath(), "jalrador-" + Guid.NewGuid().ToString("N"));

        public FreshDatabase()
        {
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(dir, true);
        }
    }
}
