using System.Collections.Generic;
using System.Globalization;

namespace PelleRa.Common
{
    /// <summary>
    /// The language the screens are shown in.
    /// </summary>
    public static class Language
    {
        public static readonly CultureInfo English = new CultureInfo("en-US");
        public static readonly CultureInfo Japanese = new CultureInfo("ja-JP");

        public static CultureInfo SelectedLanguage { get; set; } = English;
    }

    /// <summary>
    /// One entry of the language choice: its name, culture and screen font.
    /// </summary>
    public class LanguageInfo
    {
        public LanguageInfo(string name, CultureInfo culture, string fontName, float fontSize)
        {
            Name = name;
            Culture = culture;
            FontName = fontName;
            FontSize = fontSize;
        }

        public string Name { get; }
        public CultureInfo Culture { get; }
        public string FontName { get; }
        public float FontSize { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The languages offered, in the order of the start switches: 0 English (-en), 1 Japanese (-jp).
    /// </summary>
    public class LanguageList
    {
        public static readonly LanguageList Instance = new LanguageList();

        private readonly List<LanguageInfo> m_List = new List<LanguageInfo>
        {
            new LanguageInfo("English", Language.English, "Microsoft Sans Serif", 9F),
            new LanguageInfo("日本語", Language.Japanese, "MS UI Gothic", 9F),
        };

        public int Count
        {
            get { return m_List.Count; }
        }

        public LanguageInfo GetLanguageInfo(int index)
        {
            return (index >= 0 && index < m_List.Count) ? m_List[index] : null;
        }
    }
}
