/*
 * Static helpers that report whether a directory or a file exists at a path, via System.IO.
 */
using System.IO;

namespace ZalneLix
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
