/*
 * Tests UtilBrowser's update helpers against a local web service whose files sit under Store. Each
 * test gets a fresh temporary folder. Dispose removes that folder and any patch.txt written into
 * the store, so no test leaves state behind. One test checks that the updater download copies the
 * store's bytes and write time, and is skipped when the local copy is as new or newer. The other
 * checks that UpdateCheck reports an update when a store file is missing locally or newer.
 */
using System;
using System.IO;
using Rallelix.Framework.Browser;
using Rallelix.Framework.Library;
using Xunit;

namespace Rallelix.Tests
{
    /// <summary>
    /// The start's update path: UtilBrowser against the stand-in's file store.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        static readonly string Store = Path.Combine(UI.Root, "stubs/WebService/store/rallelix");
        readonly string folder = Path.Combine(Path.GetTempPath(), "rallelix-update-" + Guid.NewGuid().ToString("N"));
        readonly UtilBrowser util = new UtilBrowser(new WebServiceBase("Local", "http://127.0.0.1:5080", "rallelix"));

        public UpdateTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // The second test adds patch.txt to the shared store, so it is removed here to keep
            // the store as the other test expects.
            File.Delete(Path.Combine(Store, "patch.txt"));
        }

        static DateTime Seconds(DateTime d)
        {
            // Drops sub-second ticks so write times from both sides compare at whole seconds, e.g.
            // 12:00:05.7 becomes 12:00:05.
            return new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond);
        }

        [Fact]
        public void NewerUpdaterIsWrittenWithTheStoresTime()
        {
            string mine = Path.Combine(folder, "RallelixUpdater.exe");
            DateTime storeTime = Seconds(File.GetLastWriteTime(Path.Combine(Store, "RallelixUpdater.exe")));

            Assert.True(util.UpdateDownloadUpdater(folder));
            Assert.Equal(storeTime, Seconds(File.GetLastWriteTime(mine)));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Store, "RallelixUpdater.exe")), File.ReadAllBytes(mine));
            // The local copy now carries the store's time, so nothing is downloaded.
            Assert.False(util.UpdateDownloadUpdater(folder));

            File.SetLastWriteTime(mine, storeTime.AddDays(1));
            Assert.False(util.UpdateDownloadUpdater(folder));
            // An old write time makes the local copy stale, so it is fetched again and takes the
            // store's time.
            File.SetLastWriteTime(mine, new DateTime(2001, 1, 1));
            Assert.True(util.UpdateDownloadUpdater(folder));
            Assert.Equal(storeTime, Seconds(File.GetLastWriteTime(mine)));
        }

        [Fact]
        public void NewerOrMissingProgramFileMakesAnUpdateDue()
        {
            File.WriteAllText(Path.Combine(folder, "RennoRio.exe"), "program");
            Assert.False(util.UpdateCheck(folder));

            File.WriteAllText(Path.Combine(Store, "patch.txt"), "new");
            // The store now has patch.txt and the folder does not, so an update is due.
            Assert.True(util.UpdateCheck(folder));
            File.WriteAllText(Path.Combine(folder, "patch.txt"), "new");
            Assert.False(util.UpdateCheck(folder));
            // Backdating the local patch.txt to before the store's copy makes it stale again.
            File.SetLastWriteTime(Path.Combine(folder, "patch.txt"), DateTime.Now.AddDays(-1));
            Assert.True(util.UpdateCheck(folder));
        }
    }
}
