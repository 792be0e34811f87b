using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Xunit;

namespace ValraTra.Tests
{
    // The program loads the shipped words_ValraTra.csv through WordingCtrl at start and shows each
    // text through its word id constant.
    public class WordTests
    {
        private static WordingCtrl Load(WordingCtrl.LanguageType language)
        {
            var wording = new WordingCtrl();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "words_ValraTra.csv");
            Assert.Equal(WordingCtrl.LOAD_OK, wording.LoadFile((int)language, new[] { path }));
            return wording;
        }

        [Fact]
        public void WordOfAConstant_IsFoundInEitherLanguage()
        {
            foreach (var language in new[] { WordingCtrl.LanguageType.JAPANESE, WordingCtrl.LanguageType.ENGLISH })
            {
                WordingCtrl wording = Load(language);
                Assert.Equal("Heatmap", wording.GetWord(SubLanguageIdConst.HEATMAPID));
                Assert.Equal(" (Ver.1.2)", string.Format(wording.GetWord(SubLanguageIdConst.APPVERID), "1.2"));
            }
        }

        [Fact]
        public void MenuEntryName_IsItsWord()
        {
            WordingCtrl shown = SharedInstance.Wording;
            SharedInstance.Wording = Load(WordingCtrl.LanguageType.ENGLISH);
            try
            {
                // MenuViewModel names the SD memory card page by word id 60103
                Assert.Equal("SD memory card", CommonFunc.GetLanguageStr(60103));
            }
            finally
            {
                SharedInstance.Wording = shown;
            }
        }

        [Fact]
        public void EveryWordIdConstant_HasAWord()
        {
            WordingCtrl wording = Load(WordingCtrl.LanguageType.ENGLISH);
            Type[] holders =
            {
                typeof(GMessageCode), typeof(ConstMessages), typeof(MessageCode), typeof(WindowsInfoT), typeof(LanguageResourceID),
                typeof(L), typeof(LanguageEnum), typeof(SubLanguageIdConst), typeof(Define), typeof(LanguageCodeT), typeof(LanguageIdT),
                typeof(WordIdsBestShotMatching), typeof(LanStrT), typeof(LanguageIDT), typeof(LanguageID), typeof(Definitions.StringId),
                typeof(LanguageTextIDT), typeof(IPRO_LANGUAGEID), typeof(EnlargeCameraViewMessageT),
            };
            var missing = holders
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => f.IsLiteral && f.Name != "RId_0")
                    .Select(f => t.Name + "." + f.Name + "=" + Convert.ToInt32(f.GetValue(null))))
                .Where(s => wording.GetWord(int.Parse(s.Substring(s.IndexOf('=') + 1))).Length == 0)
                .ToList();
            Assert.Empty(missing);
        }
    }
}
