using System;
using System.Collections.Generic;
using System.IO;

namespace PelleRa.Common
{
    /// <summary>
    /// What the log list shows for one log entry: its name, level, detail and measure.
    /// </summary>
    public class LogDBStringInfo
    {
        public int Level { get; set; }
        public string Name { get; set; }
        public string Detail { get; set; }
        public string Measure { get; set; }
    }

    /// <summary>
    /// The log database, LogDBInfo.txt built into the program. A row holds the log kind
    /// (BrireLio.MonitoringInfo.LogKind as a number), the log text it stands for (a leading or
    /// trailing * matches any text there), the level (LogLevel as a number) and the English and
    /// Japanese name, detail and measure; {0} in them is the log text. The first row that
    /// matches is taken.
    /// </summary>
    public class LogDBInfo
    {
        public static readonly LogDBInfo Instance = new LogDBInfo();

        private readonly List<string[]> m_Rows = new List<string[]>();

        private LogDBInfo()
        {
            using (Stream stream = typeof(LogDBInfo).Assembly.GetManifestResourceStream("PelleRa.Common.LogDBInfo.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0 && !line.StartsWith("#"))
                    {
                        m_Rows.Add(line.Split('\t'));
                    }
                }
            }
        }

        public LogDBStringInfo GetLogDBInfo(int kind, string value)
        {
            bool japanese = Language.SelectedLanguage.Equals(Language.Japanese);
            foreach (string[] row in m_Rows)
            {
                if (row[0] != kind.ToString() || !Matches(row[1], value))
                {
                    continue;
                }
                int col = japanese ? 4 : 3;
                return new LogDBStringInfo
                {
                    Level = int.Parse(row[2]),
                    Name = string.Format(row[col], value),
                    Detail = string.Format(row[col + 2], value),
                    Measure = string.Format(row[col + 4], value),
                };
            }
            return new LogDBStringInfo { Level = -1, Name = value, Detail = string.Empty, Measure = string.Empty };
        }

        private static bool Matches(string pattern, string value)
        {
            bool anyStart = pattern.StartsWith("*");
            bool anyEnd = pattern.Length > 1 && pattern.EndsWith("*");
            string core = pattern.Trim('*');
            if (anyStart && anyEnd) return value.Contains(core);
            if (anyStart) return value.EndsWith(core, StringComparison.Ordinal);
            if (anyEnd) return value.StartsWith(core, StringComparison.Ordinal);
            return value == core;
        }
    }
}
