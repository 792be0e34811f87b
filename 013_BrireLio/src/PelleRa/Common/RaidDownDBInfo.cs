using System.Collections.Generic;
using System.IO;

namespace PelleRa.Common
{
    /// <summary>
    /// What the RAID-degradation list shows for one code.
    /// </summary>
    public class RaidDownDBStringInfo
    {
        public bool Enable { get; set; }
        public string Message { get; set; }
        public string InternalMessage { get; set; }
        /// <summary>HTML colour of the row, empty for none.</summary>
        public string Color { get; set; }
    }

    /// <summary>
    /// The RAID-degradation code database, RaidDownDBInfo.txt built into the program. A row holds
    /// the four-digit hex code, 1/0 whether it is shown, the HTML row colour, the English and
    /// Japanese message and the internal message.
    /// </summary>
    public class RaidDownDBInfo
    {
        public static readonly RaidDownDBInfo Instance = new RaidDownDBInfo();

        private readonly Dictionary<string, string[]> m_Rows = new Dictionary<string, string[]>();

        private RaidDownDBInfo()
        {
            using (Stream stream = typeof(RaidDownDBInfo).Assembly.GetManifestResourceStream("PelleRa.Common.RaidDownDBInfo.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0 && !line.StartsWith("#"))
                    {
                        string[] row = line.Split('\t');
                        m_Rows[row[0].ToUpperInvariant()] = row;
                    }
                }
            }
        }

        /// <summary>
        /// The entry for code; found tells whether the code is in the database. An unknown code
        /// gives an empty entry.
        /// </summary>
        public RaidDownDBStringInfo GetRaidDownDBInfo(string code, out bool found)
        {
            string[] row;
            found = m_Rows.TryGetValue(code.ToUpperInvariant(), out row);
            if (!found)
            {
                return new RaidDownDBStringInfo { Enable = false, Message = string.Empty, InternalMessage = string.Empty, Color = string.Empty };
            }
            bool japanese = Language.SelectedLanguage.Equals(Language.Japanese);
            return new RaidDownDBStringInfo
            {
                Enable = row[1] == "1",
                Color = row[2],
                Message = japanese ? row[4] : row[3],
                InternalMessage = row[5],
            };
        }
    }
}
