using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.Login;
using Xunit;
using static Lorvolin.Bus.AdminConsole.AcCommon.CommonEnum;

namespace Login.Tests
{
    /// <summary>
    /// Registered user (auth data) and ToolAuthentication of Login's MainModel; WPF-free paths only.
    /// </summary>
    public class MainModelAuthTests : IDisposable
    {
        private readonly string _dir;
        private readonly string _oldAppDataPath;

        public MainModelAuthTests()
        {
            _oldAppDataPath = SharedInstance.AppDataPath;
            _dir = Path.Combine(Path.GetTempPath(), "LoginTests_" + Guid.NewGuid().ToString("N"));
            SharedInstance.AppDataPath = _dir;
        }

        public void Dispose()
        {
            SharedInstance.AppDataPath = _oldAppDataPath;
            if (Directory.Exists(_dir))
            {
                Directory.Delete(_dir, true);
            }
        }

        private static SecureString Secure(string text)
        {
            SecureString s = new SecureString();
            s.AppendString(text);
            return s;
        }

        /// <summary>Registers a user the way the registration view hands it over.</summary>
        private static void Register(MainModel model, string name, string password)
        {
            model.SetItemData_EntryLoginUserView(new List<ViewItemData>
            {
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpUserName, Value = name },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpPassWord, Value = Secure(password) },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpVersionUpCheck, Value = true },
            });
        }

        [Fact]
        public void RegisteredUser_IsStoredEncrypted_AndAuthenticatesAfterReload_ButToolCheckFailsClosed()
        {
            Register(new MainModel(), "admin01", "Secret#2024");

            string stored = File.ReadAllText(Path.Combine(_dir, MainModel.AUTH_FILENAME));
            Assert.DoesNotContain("admin01", stored);
            Assert.DoesNotContain("Secret#2024", stored);

            MainModel model = new MainModel();
            Assert.True(model.IsExistsAuthData());
            Assert.True(model.LoadAuthData());
            // The name and password match; the tool validity is not decidable, so never OK.
            Assert.Equal(AcWpfDefine.AuthResult.AuthOkToolNG, model.ToolAuthentication("admin01", Secure("Secret#2024")));
        }

        [Fact]
        public void WrongPasswordOrName_OrNoLoadedUser_IsAuthNG()
        {
            MainModel model = new MainModel();
            Register(model, "admin01", "Secret#2024");

            Assert.Equal(AcWpfDefine.AuthResult.AuthNGToolNG, model.ToolAuthentication("admin01", Secure("Secret#2025")));
            Assert.Equal(AcWpfDefine.AuthResult.AuthNGToolNG, model.ToolAuthentication("Admin01", Secure("Secret#2024")));
            Assert.Equal(AcWpfDefine.AuthResult.AuthNGToolNG, new MainModel().ToolAuthentication("admin01", Secure("Secret#2024")));
        }

        [Fact]
        public void DamagedAuthData_DoesNotLoad_AndDeleteRemovesIt()
        {
            Directory.CreateDirectory(_dir);
            string path = Path.Combine(_dir, MainModel.AUTH_FILENAME);
            File.WriteAllText(path, "not encrypted data");

            MainModel model = new MainModel();
            Assert.False(model.LoadAuthData());

            // Encrypted, but not auth data.
            File.WriteAllText(path, new AESCryptographyManager(0).Encode("admin01"));
            Assert.False(model.LoadAuthData());

            model.DeleteAuthData();
            Assert.False(model.IsExistsAuthData());
            Assert.False(model.LoadAuthData());
        }
    }
}
