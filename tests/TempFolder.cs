using System;
using System.IO;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    /// <summary>
    /// A temporary folder for the files a test writes, deleted after the test.
    /// </summary>
    public abstract class TempFolder : IDisposable
    {
        /// <summary>
        /// xUnit creates a new test class instance per test, so every test gets its own folder
        /// under a new GUID.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected TempFolder()
        {
            Directory.CreateDirectory(Folder);
        }

        protected string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        public void Dispose()
        {
            // Deletes recursively, so files a test leaves behind do not block removal.
            Directory.Delete(Folder, true);
        }
    }
}
