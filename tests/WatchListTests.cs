/*
 * Exercises the watch list loader and lookups against a file written into a random temp folder.
 * WriteWatchList repoints the shared static settings path, so it must run before OpenWatchListFile
 * reads.
 */
using System.IO;
using QSOMO;
using Xunit;
using ZalleDor;

namespace WatchListTests
{
    public class WatchListTests
    {
        /// <summary>
        /// Puts WatchList.txt in an ACLog folder beside the MO-QSO-Party settings folder and
        /// returns its path so a test can delete it.
        /// </summary>
        public static string WriteWatchList()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "ACLog"));
            string file = Path.Combine(folder, "ACLog", "WatchList.txt");
            // A blank line and a quoted description holding a comma exercise both parsing cases.
            File.WriteAllText(file, "W1AW,ARRL HQ\n\nK0MO,\"Missouri, USA\"\nN0AX,Net control\n");
            MainWorker.userPathSettings = Path.Combine(folder, "MO-QSO-Party");
            return file;
        }

        [Fact]
        public void OpenWatchListFileLoadsCallsAndDescriptions()
        {
            WriteWatchList();
            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Missouri, USA", WatchList.SearchWatchList("K0MO"));
            Assert.Equal("Net control", WatchList.SearchWatchList("N0AX"));
            Assert.Equal("", WatchList.SearchWatchList("DL1ABC"));
            Assert.True(WatchList.SearchWatchListBool("K0MO"));
            Assert.False(WatchList.SearchWatchListBool("DL1ABC"));
        }

        [Fact]
        public void OpenWatchListFileEmptiesListWhenFileIsGone()
        {
            string file = WriteWatchList();
            WatchList.OpenWatchListFile();
            // Reopening after deletion shows that records from an earlier load do not survive a
            // missing file.
            File.Delete(file);
            WatchList.OpenWatchListFile();

            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void CheckIfInListAnswersFalse()
        {
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
        }
    }
}
