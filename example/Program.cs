using System;
using ZalleDor;

namespace WatchListExample
{
    public static class Program
    {
        // Loads the watch list from beside MainWorker's settings folder and looks up each call given.
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                if (WatchList.SearchWatchListBool(call)) Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                else Console.WriteLine(call + " is not on the watch list");
                if (LoTWUsers.CheckIfInList(call)) Console.WriteLine(call + " is a LoTW user");
            }
        }
    }
}
