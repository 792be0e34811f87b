using System;
using System.Collections.Generic;
using System.IO;

namespace PelleRa.Common
{
    /// <summary>
    /// Screen texts by identifier, in the language selected in Language.SelectedLanguage. The
    /// table is DisplayStringInfo.txt, built into the program.
    /// </summary>
    public class DisplayStringInfo
    {
        public static readonly DisplayStringInfo Instance = new DisplayStringInfo();

        private readonly Dictionary<string, string[]> m_Texts = new Dictionary<string, string[]>();

        private DisplayStringInfo()
        {
            using (Stream stream = typeof(DisplayStringInfo).Assembly.GetManifestResourceStream("PelleRa.Common.DisplayStringInfo.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }
                    string[] cols = line.Split('\t');
                    m_Texts[cols[0]] = cols;
                }
            }
        }

        public string DspString(DisplayStringInfoCode code)
        {
            string[] cols;
            if (!m_Texts.TryGetValue(code.ToString(), out cols))
            {
                return code.ToString();
            }
            if (Language.SelectedLanguage.Equals(Language.Japanese) && cols.Length > 2 && cols[2].Length > 0)
            {
                return cols[2];
            }
            return cols[1];
        }
    }
}
