using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalreTec;
using RalreTec.Admin;
using VideoOS.Platform;
using VideoOS.Platform.Login;
using Xunit;

namespace Plugins.Tests
{
    [Collection("Host")]
    public class RalreTecTests
    {
        private const string KeyPath = @"SOFTWARE\garsaVik\iCT\Milestone\";

        /// <summary>
        /// An installed tool folder: Plugin.exe and Data\ConfigforPlugin.xml.
        /// </summary>
        private static string InstallTool(out string log)
        {
            string dir = Host.NewDir();
            log = Host.MakeTool(Path.Combine(dir, "Plugin.exe"));
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            File.WriteAllText(Path.Combine(dir, "Data", "ConfigforPlugin.xml"), "<config/>");
            Host.SetToolPath(KeyPath, dir);
            return dir;
        }

        /// <summary>
        /// The host's login: a basic user on http port 8081.
        /// </summary>
        private static void LogIn()
        {
            var site = new FQID { ServerId = new ServerId { ServerScheme = "http", Serverport = 8081 } };
            EnvironmentManager.Instance.MasterSite = site;
            EnvironmentManager.Instance.CurrentSite = site;
            LoginSettingsCache.AddLoginSettings(site, new LoginSettings { Name = "127.0.0.1", IsBasicUser = true, UserName = "operator" });
        }

        private static void SetUiCulture(string name)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
            Common.InitLanguage();
        }

        [Fact]
        public void OverviewButton_StartsPluginExeWithLogin_OncePerTwoSeconds()
        {
            InstallTool(out string log);
            LogIn();
            SetUiCulture("en-US");

            using (var form = new Form())
            {
                // GalveVio.Init hands this manager to the host; Init itself needs WPF, absent under Mono.
                Control page = new TORVEZAMilestoneItemManager().GenerateOverviewUserControl();
                form.Controls.Add(page);
                form.Show();
                var button = (Button)page.Controls.Find("btnStart", true).Single();
                Assert.Null(Host.AnswerDialog(() => { button.PerformClick(); button.PerformClick(); }));
            }

            Assert.Equal(new[]
            {
                "started", "/computer=127.0.0.1", "/authType=2", "/domain=" + Environment.UserDomainName,
                "/username=operator", "/pc=" + Environment.UserName, "/protocol=http", "/port=8081", "/language=P"
            }, Host.ReadLog(log));
        }

        [Fact]
        public void Launch_MissingPluginExe_ShowsInstallMessage()
        {
            Host.SetToolPath(KeyPath, Host.NewDir());

            Assert.Null(RegUtils.GetiCTforMilestoneExeFile());
            Assert.Equal("Application start error", Host.AnswerDialog(new ProcessStarter().Execute));
        }

        [Fact]
        public void Launch_PluginExeThatCannotStart_DoesNotBlockTheNextLaunch()
        {
            string exe = Path.Combine(InstallTool(out string log), "Plugin.exe");
            LogIn();
            var starter = new ProcessStarter();

            // Not executable: the start fails with access denied.
            Process.Start("chmod", "-x '" + exe + "'").WaitForExit();
            Assert.Throws<System.ComponentModel.Win32Exception>(() => starter.Execute());
            Process.Start("chmod", "+x '" + exe + "'").WaitForExit();
            Assert.Null(Host.AnswerDialog(starter.Execute));
            Assert.Equal("started", Host.ReadLog(log).FirstOrDefault());
        }

        [Fact]
        public void ToolFolder_WithBackslashes_IsReadAsPath()
        {
            string dir = InstallTool(out _);
            Host.SetToolPath(KeyPath, dir.Replace('/', '\\'));

            Assert.Equal(Path.Combine(dir, "Plugin.exe"), RegUtils.GetiCTforMilestoneExeFile());
        }

        [Theory]
        [InlineData("ja-JP", LanguageEnum.J, "garsaVik カメラの詳細設定ツールです。")]
        [InlineData("en-US", LanguageEnum.P, "Advanced settings utility for garsaVik cameras.")]
        public void Overview_ShowsTextsOfTheUserLanguage(string culture, LanguageEnum language, string desc)
        {
            InstallTool(out _);
            SetUiCulture(culture);

            Assert.Equal(language, Common.languageId);
            Control overview = new RalreTec.GalveVio().GenerateUserControl();
            Assert.Equal(desc, overview.Controls.Find("lbContent", true).Single().Text);
        }
    }
}
