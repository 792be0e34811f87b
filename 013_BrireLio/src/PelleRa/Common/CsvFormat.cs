using System.Collections.Generic;
using System.Text;

namespace PelleRa.Common
{
    /// <summary>
    /// Comma separated text: double-quoted fields may hold the separator, "" is one quote.
    /// </summary>
    public static class CsvFormat
    {
        /// <summary>
        /// Splits text into its fields; quotes are taken off and the white space round an
        /// unquoted field (line ends between records) is dropped.
        /// </summary>
        public static List<string> Split(string text, char separator)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            bool wasQuoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    if (!wasQuoted)
                    {
                        field.Length = 0;
                    }
                    quoted = true;
                    wasQuoted = true;
                }
                else if (c == separator)
                {
                    fields.Add(wasQuoted ? field.ToString() : field.ToString().Trim());
                    field.Length = 0;
                    wasQuoted = false;
                }
                else if (!wasQuoted)
                {
                    field.Append(c);
                }
            }
            fields.Add(wasQuoted ? field.ToString() : field.ToString().Trim());
            return fields;
        }

        /// <summary>
        /// One field ready for a CSV line: quoted when it holds a comma, quote or line end.
        /// </summary>
        public static string Escape(string field)
        {
            if (field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return field;
            }
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
