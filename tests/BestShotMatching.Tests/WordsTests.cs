using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Xunit;

namespace BestShotMatching.Tests
{
    /// <summary>
    /// BestShotMatching's words: 012's word file, read from the Data folder beside the exe as App
    /// does at start-up.
    /// </summary>
    public class WordsTests
    {
        [Fact]
        public void WordsLoadFromDataFolder()
        {
            var wording = new WordingCtrl();
            int result = wording.LoadFile((int)WordingCtrl.LanguageType.ENGLISH,
                new[] { Path.Combine(SharedInstance.DataPath, "words_ValraTra.csv") });

            Assert.Equal(WordingCtrl.LOAD_OK, result);
            Assert.Equal("Matching result", wording.GetWord(BestshotMatchingLanConsts.MatchResultTitle));
            Assert.Equal("NO:7  IP:127.0.0.1", string.Format(wording.GetWord(BestshotMatchingLanConsts.NoAndIPFormat), 7, "127.0.0.1"));
        }
    }
}
