using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using MaterialDesignThemes.Wpf;
using static Lorvolin.Bus.AdminConsole.AcCommon.CommonEnum;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// Data and jobs of Login.exe: the options, words and theme, the registered user (auth data,
    /// kept encrypted in AppDataPath) and the start of the main tool.
    /// </summary>
    public class MainModel
    {
        /// <summary>File of the registered user in SharedInstance.AppDataPath.</summary>
        public const string AUTH_FILENAME = "ICT_AuthData.dat";

        /// <summary>Word file of Login in SharedInstance.DataPath.</summary>
        public const string WORD_FILENAME = "words_Login.csv";

        /// <summary>Key index of AESCryptographyManager, the one the option file uses.</summary>
        private const int AUTH_KEY_INDEX = 0;

        private const int SALT_LENGTH = 16;
        private const int HASH_LENGTH = 32;
        private const int HASH_ITERATIONS = 10000;

        // Registered user, as loaded or saved: name, salt and hash of the password.
        private string _authUserName;
        private byte[] _authSalt;
        private byte[] _authHash;

        public MainModel()
        {
            // OptionDataClass writes its read and write errors to the log.
            if (SharedInstance.AppLog == null)
            {
                SharedInstance.AppLog = new AppLogCtrl(null, true);
                SharedInstance.AppLog.InitialSettintLog();
            }
            this.OptionData = new OptionDataClass();
        }

        /// <summary>Options shared with the main tool (ICT_Option.xml in AppDataPath).</summary>
        public OptionDataClass OptionData { get; private set; }

        /// <summary>Light or dark theme chosen by ChangeTheme.</summary>
        public IBaseTheme ThemeLorD { get; private set; }

        #region Options
        /// <summary>A missing file keeps the defaults; on a read error message holds the error.</summary>
        public bool LoadOption(ref string message)
        {
            bool result = this.OptionData.Load(SharedInstance.AppDataPath);
            if (!result)
            {
                message = this.OptionData.ErrMessage;
            }
            return result;
        }

        public bool SaveOption(ref string message)
        {
            bool result = this.OptionData.Save(SharedInstance.AppDataPath);
            if (!result)
            {
                message = this.OptionData.ErrMessage;
            }
            return result;
        }

        /// <summary>Deletes the option file and goes back to the defaults.</summary>
        public void DeleteOption()
        {
            this.OptionData.Delete(SharedInstance.AppDataPath);
            this.OptionData = new OptionDataClass();
        }

        /// <summary>Stores the option items of the login or registration view and saves the options.</summary>
        public void SetSaveOptionInfo(List<ViewItemData> itemDataList)
        {
            foreach (ViewItemData item in itemDataList)
            {
                switch (item.ItemID)
                {
                    case (int)EntryLoginUserInput.inpVersionUpCheck:
                        this.OptionData.VersionUpCheck = (bool)item.Value;
                        break;
                    case (int)EntryLoginUserInput.inpSendAnonData:
                        this.OptionData.SendAnonData = (bool)item.Value;
                        break;
                }
            }
            string message = string.Empty;
            this.SaveOption(ref message);
        }
        #endregion

        #region Words and theme
        /// <summary>
        /// Loads the words of the language; the font name and size are words of their own
        /// (Define.WordIds.FontName, FontSize).
        /// </summary>
        public void SetupWordEnvironment(int langId)
        {
            SharedInstance.Wording = new WordingCtrl();
            SharedInstance.Language = (WordingCtrl.LanguageType)langId;

            string[] paths = new string[] { Path.Combine(SharedInstance.DataPath, WORD_FILENAME) };
            if (!this.OptionData.WordIdDraw)
            {
                SharedInstance.Wording.LoadFile(langId, paths);
            }
            else
            {
                SharedInstance.Wording.LoadFileWithWordId(langId, paths);
            }

            string fontName = this.GetWord((int)Define.WordIds.FontName);
            if (!string.IsNullOrEmpty(fontName))
            {
                SharedInstance.StdFontFaceName = fontName;
            }
            double fontSize;
            if (double.TryParse(this.GetWord((int)Define.WordIds.FontSize), NumberStyles.Float, CultureInfo.InvariantCulture, out fontSize))
            {
                SharedInstance.FontSize14px = fontSize;
            }

            //FontSize
            SharedInstance.FontSize20px = SharedInstance.FontSize14px + 6;
            SharedInstance.FontSize13px = SharedInstance.FontSize14px - 1;
            SharedInstance.FontSize16px = SharedInstance.FontSize14px + 2;
            SharedInstance.FontSize12px = SharedInstance.FontSize14px - 2;
            SharedInstance.FontSize18px = SharedInstance.FontSize14px + 4;
        }

        /// <summary>0 = light, 1 = dark (OptionDataClass.ThemeColor).</summary>
        public void ChangeTheme(int themeColor)
        {
            this.ThemeLorD = AcWpfUtility.ChangeTheme(themeColor);
        }

        public string GetWord(int wordID)
        {
            return SharedInstance.Wording.GetWord(wordID);
        }
        #endregion

        #region Auth data
        private static string AuthFilePath
        {
            get { return Path.Combine(SharedInstance.AppDataPath, AUTH_FILENAME); }
        }

        public bool IsExistsAuthData()
        {
            return File.Exists(AuthFilePath);
        }

        /// <summary>Reads the registered user; false when the file is missing, damaged or not ours.</summary>
        public bool LoadAuthData()
        {
            try
            {
                string text = new AESCryptographyManager(AUTH_KEY_INDEX).Decode(File.ReadAllText(AuthFilePath, Encoding.UTF8));
                string[] lines = text.Split('\n');
                if (lines.Length != 3 || lines[0].Length == 0)
                {
                    return false;
                }
                byte[] salt = Convert.FromBase64String(lines[1]);
                byte[] hash = Convert.FromBase64String(lines[2]);
                if (salt.Length != SALT_LENGTH || hash.Length != HASH_LENGTH)
                {
                    return false;
                }
                this._authUserName = lines[0];
                this._authSalt = salt;
                this._authHash = hash;
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CryptographicException || ex is FormatException)
            {
                return false;
            }
        }

        public void DeleteAuthData()
        {
            this._authUserName = null;
            this._authSalt = null;
            this._authHash = null;
            if (File.Exists(AuthFilePath))
            {
                File.Delete(AuthFilePath);
            }
        }

        /// <summary>Registers the user name and password of the registration view (encrypted file).</summary>
        public void SetItemData_EntryLoginUserView(List<ViewItemData> itemDataList)
        {
            string userName = null;
            SecureString password = null;
            foreach (ViewItemData item in itemDataList)
            {
                if (item.ItemID == (int)EntryLoginUserInput.inpUserName)
                {
                    userName = item.Value as string;
                }
                else if (item.ItemID == (int)EntryLoginUserInput.inpPassWord)
                {
                    password = item.Value as SecureString;
                }
            }
            // The view hands both only when its input is valid.
            if (string.IsNullOrEmpty(userName) || password == null)
            {
                return;
            }

            byte[] salt = new byte[SALT_LENGTH];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            byte[] hash = HashPassword(password, salt);
            string text = string.Join("\n", userName, Convert.ToBase64String(salt), Convert.ToBase64String(hash));

            Directory.CreateDirectory(SharedInstance.AppDataPath);
            File.WriteAllText(AuthFilePath, new AESCryptographyManager(AUTH_KEY_INDEX).Encode(text), Encoding.UTF8);
            this._authUserName = userName;
            this._authSalt = salt;
            this._authHash = hash;
        }

        /// <summary>
        /// Checks the name and password against the registered user, and whether the tool may run.
        /// </summary>
        public AcWpfDefine.AuthResult ToolAuthentication(string userName, SecureString password)
        {
            bool authOk = this.IsRegisteredUser(userName, password);
            if (this.IsToolValid())
            {
                return authOk ? AcWpfDefine.AuthResult.OK : AcWpfDefine.AuthResult.NG;
            }
            return authOk ? AcWpfDefine.AuthResult.AuthOkToolNG : AcWpfDefine.AuthResult.AuthNGToolNG;
        }

        private bool IsRegisteredUser(string userName, SecureString password)
        {
            if (this._authUserName == null || userName == null || password == null)
            {
                return false;
            }
            byte[] hash = HashPassword(password, this._authSalt);
            int diff = 0;
            for (int i = 0; i < HASH_LENGTH; i++)
            {
                diff |= hash[i] ^ this._authHash[i];
            }
            return diff == 0 && string.Equals(userName, this._authUserName, StringComparison.Ordinal);
        }

        /// <summary>
        /// Whether this tool may still be used. The rule that decides it is not in Login's code,
        /// so the check fails closed: no name and password make ToolAuthentication return OK.
        /// </summary>
        private bool IsToolValid()
        {
            return false;
        }

        private static byte[] HashPassword(SecureString password, byte[] salt)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password.ConvertToString()), salt, HASH_ITERATIONS))
            {
                return pbkdf2.GetBytes(HASH_LENGTH);
            }
        }
        #endregion

        #region View items
        /// <summary>Option check boxes of the login view.</summary>
        public List<ViewItemData> GetItemData_LoginWindowView()
        {
            return new List<ViewItemData>
            {
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpVersionUpCheck, Value = this.OptionData.VersionUpCheck },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpSendAnonData, Value = this.OptionData.SendAnonData },
            };
        }

        /// <summary>Items of the registration view; btnLoginVisible shows its login button.</summary>
        public List<ViewItemData> GetItemData_EntryLoginUserView(Visibility btnLoginVisible)
        {
            return new List<ViewItemData>
            {
                new ViewItemData { ItemID = (int)EntryLoginUserInput.outBtnLoginVisible, Value = btnLoginVisible },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpVersionUpCheck, Value = this.OptionData.VersionUpCheck },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.inpSendAnonData, Value = this.OptionData.SendAnonData },
                new ViewItemData { ItemID = (int)EntryLoginUserInput.outSendAnon, Value = true },
            };
        }
        #endregion

        /// <summary>
        /// Starts the main tool next to Login.exe and waits until it ends, so that Login's mutexes
        /// mark the running tool.
        /// </summary>
        public void RunTool()
        {
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            using (Process process = Process.Start(Path.Combine(dir, Define.MAIN_TOOL_FILENAME)))
            {
                process.WaitForExit();
            }
        }
    }
}
