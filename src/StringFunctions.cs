using System.Collections.Generic;
using System.Text;

namespace ZalneLix
{
    public static class StringFunctions
    {
        // Splits one comma-delimited line; a field in double quotes may hold commas, and its quotes are dropped.
        public static List<string> ParseCommaDelimitedData(string data)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in data)
            {
                if (c == '"') inQuotes = !inQuotes;
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
