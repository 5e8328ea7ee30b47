using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalneLix
{
    public static class FileFunctions
    {
        // Reads the file's lines as ASCII text; with skipEmptyLines, empty lines are left out.
        public static List<string> ReadAsciiFile(string path, bool skipEmptyLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                if (skipEmptyLines && line.Length == 0) continue;
                lines.Add(line);
            }
            return lines;
        }
    }
}
