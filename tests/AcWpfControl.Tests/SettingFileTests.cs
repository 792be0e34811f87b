using System;
using System.Collections.Generic;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Xunit;

namespace AcWpfControl.Tests
{
    /// <summary>The option, user and Edge site-list files.</summary>
    public class SettingFileTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "AcWpfControlTests_" + Guid.NewGuid().ToString("N"));

        public SettingFileTests()
        {
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(this._dir, "log.txt"), false);
        }

        public void Dispose()
        {
            if (Directory.Exists(this._dir))
            {
                Directory.Delete(this._dir, true);
            }
        }

        [Fact]
        public void OptionFile_round_trip_keeps_settings_and_stores_the_user_id_encrypted()
        {
            var option = new OptionDataClass { Language = 4, ThemeColor = 1, PingCheck = false, UserGUID = "guid-1234", LogStratTime = "2026/12/01" };
            option.MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.CgiListSend, true));

            Assert.True(option.Save(this._dir));
            string xml = File.ReadAllText(Path.Combine(this._dir, OptionDataClass.FILENAME));
            Assert.DoesNotContain("guid-1234", xml);
            // The object keeps the plain values after saving.
            Assert.Equal("guid-1234", option.UserGUID);

            var loaded = new OptionDataClass();
            Assert.True(loaded.Load(this._dir));
            Assert.Equal(4, loaded.Language);
            Assert.Equal(1, loaded.ThemeColor);
            Assert.False(loaded.PingCheck);
            Assert.Equal("guid-1234", loaded.UserGUID);
            Assert.Equal("2026/12/01", loaded.LogStratTime);
            Assert.Equal((int)ModelInfomation.CgiListSend, Assert.Single(loaded.MenuUsedList).MenuID);

            Assert.True(loaded.Delete(this._dir));
            Assert.False(loaded.IsExistFile(this._dir));
        }

        [Fact]
        public void Clone_keeps_the_certificate_checks_and_the_user_id()
        {
            var option = new OptionDataClass { CertificateValid = true, CertificateValidTime = true, UserGUID = "guid-1234", LogTime = "12", LogStratTime = "2026/12/01" };
            OptionDataClass clone = option.Clone();
            Assert.True(clone.CertificateValid);
            Assert.True(clone.CertificateValidTime);
            Assert.Equal("guid-1234", clone.UserGUID);
            Assert.Equal("12", clone.LogTime);
            Assert.Equal("2026/12/01", clone.LogStratTime);
        }

        [Fact]
        public void OptionFile_without_menus_gets_the_unused_menu_list_and_a_long_list_is_made_unique()
        {
            var empty = new OptionDataClass();
            Assert.True(empty.Save(this._dir));
            var loaded = new OptionDataClass();
            Assert.True(loaded.Load(this._dir));
            Assert.Equal(6, loaded.MenuUsedList.Count);
            Assert.All(loaded.MenuUsedList, m => Assert.False(m.IsUsed));

            var many = new OptionDataClass();
            for (int i = 0; i < 30; i++)
            {
                many.MenuUsedList.Add(new MenuUsedOneData(i % 3, i == 29));
            }
            Assert.True(many.Save(this._dir));
            var trimmed = new OptionDataClass();
            Assert.True(trimmed.Load(this._dir));
            // Newest first, one entry per menu id.
            Assert.Equal(new[] { 2, 1, 0 }, trimmed.MenuUsedList.ConvertAll(m => m.MenuID));
            Assert.True(trimmed.MenuUsedList[0].IsUsed);
        }

        [Fact]
        public void Broken_option_file_is_reported_and_deleted_and_a_missing_one_keeps_defaults()
        {
            var option = new OptionDataClass();
            Assert.True(option.Load(this._dir));
            Assert.Equal(1, option.Language);

            Directory.CreateDirectory(this._dir);
            string path = Path.Combine(this._dir, OptionDataClass.FILENAME);
            File.WriteAllText(path, "<ICTOption><Language>x</Language>");
            Assert.False(option.Load(this._dir));
            Assert.False(string.IsNullOrEmpty(option.ErrMessage));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void UserFile_round_trip_keeps_the_click_counts()
        {
            var user = new UserDataClass();
            user.MenuClicked.ONVIFIPSetting = 3;
            user.ButtonClicked.CommandBar_UpdateDevData = 5;
            Assert.True(user.Save(this._dir));

            var loaded = new UserDataClass();
            Assert.True(loaded.Load(this._dir));
            Assert.Equal(3, loaded.MenuClicked.ONVIFIPSetting);
            Assert.Equal(5, loaded.ButtonClicked.CommandBar_UpdateDevData);

            File.WriteAllText(Path.Combine(this._dir, UserDataClass.FILENAME), "not xml");
            Assert.False(new UserDataClass().Load(this._dir));
            Assert.False(loaded.IsExistFile(this._dir));
        }

        [Fact]
        public void SiteList_round_trip_and_a_broken_site_list_is_deleted()
        {
            string path = Path.Combine(this._dir, "sub", "sites.xml");
            var sites = new List<Tuple<string, string>> { Tuple.Create("http://127.0.0.1/", "IE8Enterprise") };
            Assert.True(new SiteListClass().Save(path, sites));
            Assert.Contains("<site-list version=\"2\">", File.ReadAllText(path));

            var site = Assert.Single(new SiteListClass().Load(path));
            Assert.Equal("http://127.0.0.1/", site.Item1);
            Assert.Equal("IE8Enterprise", site.Item2);

            File.WriteAllText(path, "<site-list");
            var reader = new SiteListClass();
            Assert.Empty(reader.Load(path));
            Assert.False(string.IsNullOrEmpty(reader.ErrMessage));
            Assert.False(File.Exists(path));
            Assert.False(new SiteListClass().Save(path, null));
        }
    }
}
