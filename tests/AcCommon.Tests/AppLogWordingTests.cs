using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AcCommon.Tests
{
    public class AppLogWordingTests
    {
        [Fact]
        public void AppLog_WritesRecordsToTheLogFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "aclog_" + Path.GetRandomFileName());
            string path = Path.Combine(dir, "app.log");
            try
            {
                var log = new AppLogCtrl(path, true);
                log.Write(AppLogCtrl.LogLevel.ERROR, "WV-X", "127.0.0.1", "proc", "[001A]", "Cls:Meth", "failed", "\r\nboom");
                log.Write(AppLogCtrl.LogLevel.Error, "", "", "ユーザー情報", "Load", "読込エラー", "msg");
                log.Write("CGI Err: plain text");

                string text = File.ReadAllText(path, Encoding.UTF8);
                Assert.Contains("\tERROR\tWV-X\t127.0.0.1\tproc\t[001A]\tCls:Meth\tfailed\t\r\nboom", text);
                Assert.Contains("\tERROR\t\t\tユーザー情報\t\tLoad\t読込エラー\tmsg", text);
                Assert.Contains("\tINFO\t", text);
                Assert.Contains("CGI Err: plain text", text);

                // A disabled log and a level below the minimum write nothing.
                new AppLogCtrl(path + ".off", false).Write("x");
                Assert.False(File.Exists(path + ".off"));
                log.MinLevel = AppLogCtrl.LogLevel.WARN;
                log.Write(AppLogCtrl.LogLevel.DBG, "", "", "", "", "", "hidden", "");
                Assert.DoesNotContain("hidden", File.ReadAllText(path, Encoding.UTF8));
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Wording_LoadsTheLanguageColumnAndLooksUpIds()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path,
                    "id\tJapanese\tEnglish\n" +
                    "11140001\tはい\tOK\n" +
                    "11140002\tキャンセル\tCancel\t取消\n" +
                    "13900021,\"開始, 実行\",Start\n", Encoding.UTF8);

                var ja = new WordingCtrl();
                Assert.Equal(0, ja.LoadFile((int)WordingCtrl.LanguageType.JAPANESE, new[] { path }));
                Assert.Equal("はい", ja.GetWord(11140001));
                Assert.Equal("開始, 実行", ja.GetWord(13900021));
                Assert.Equal(string.Empty, ja.GetWord(99999999));

                var en = new WordingCtrl();
                Assert.Equal(0, en.LoadFile((int)WordingCtrl.LanguageType.ENGLISH, new[] { path }));
                Assert.Equal("Cancel", en.GetWord(11140002));

                // A language with its own column reads it; one without falls back to English.
                var zh = new WordingCtrl();
                zh.LoadFile((int)WordingCtrl.LanguageType.CHINESE, new[] { path });
                Assert.Equal("取消", zh.GetWord(11140002));
                Assert.Equal("OK", zh.GetWord(11140001));

                var ids = new WordingCtrl();
                ids.LoadFileWithWordId((int)WordingCtrl.LanguageType.ENGLISH, new[] { path });
                Assert.Equal("11140001:OK", ids.GetWord(11140001));

                en.SetWord(11140001, "Yes");
                Assert.Equal("Yes", en.GetWord(11140001));

                // A missing file is reported, and the words of the readable files stay loaded.
                var partial = new WordingCtrl();
                Assert.NotEqual(0, partial.LoadFile(1, new[] { path + ".missing", path }));
                Assert.Equal("OK", partial.GetWord(11140001));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
