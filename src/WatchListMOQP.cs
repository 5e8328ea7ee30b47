/*
 * Loads callsign and description pairs from a comma-delimited text file into a shared static list,
 * then answers lookups against that list. The file sits in the settings folder with its program
 * name swapped in the path. OpenWatchListFile must run before the searches, because both read only
 * the list it fills. Load errors are shown in a message box rather than thrown.
 */
using ZalleDor;
using ZalneLix;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static QSOMO.FormMOQSOPartyMain;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string watchlistpath = QSOMO.MainWorker.userPathSettings;
            watchlistpath = watchlistpath.Replace("MO-QSO-Party", "ACLog");     //remove MO-QSO-Party from the path.
            if (!ApplicationPath.DirectoryExists(watchlistpath)) return;       //check the path exists. It won't if ACLOG isn't installed.

            watchlistpath = watchlistpath + "\\WatchList.txt";

            try
            {
                // Clearing first makes a reload replace the list rather than add to it, and a
                // missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();

                List<string> lines = new List<string>();
                if (ApplicationPath.FileExists(watchlistpath) == true)
                {
                    lines = FileFunctions.ReadAsciiFile(watchlistpath, true);

                    VariablesWatchListRecords record;

                    foreach (string data in lines)
                    {
                        record = new VariablesWatchListRecords();
                        // Each line needs at least two fields. A shorter line throws at the
                        // indexing, the catch reports it, and the records added before it stay in
                        // the list.
                        List<string> tokens = StringFunctions.ParseCommaDelimitedData(data);

                        record.Call = tokens[0];
                        record.Description = tokens[1];

                        WatchListRecords.WatchlistRecords.Add(record);

                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // The match is exact and case-sensitive, and on duplicates the first record wins. An
            // unknown callsign returns an empty string.
            VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (record != null) return record.Description;
            else return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            // Search to see if the callsign is in the list
            try
            {
                // Any exception during the search is treated as not found.
                if (WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null) return true;
                else return false;
            }
            catch { return false; }
            
        }
    }


    public class WatchListRecords
    {
        /// <summary>
        /// Holds only what the last OpenWatchListFile call loaded.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

}
