/*
 * Holds the display texts and error messages for the login-user entry view, each fetched by
 * numeric ID from SharedInstance.Wording when SetWord runs; every property stays null until then.
 * The view model calls SetWord and then raises one change for the whole object, because these
 * auto-properties notify nothing on their own.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// A plain holder without change notification; the view reaches its strings only through the
    /// view model's WordModel path.
    /// </summary>
    public class WordModel_EntryLoginUserView
    {
        #region Property

        // 新規入力
        public string RegisterUser { get; set; }

        /// <summary>
        /// 新規入力（ユーザー）の文言
        /// </summary>
        public string RegisterUserChange { get; set; }

        // ユーザー名
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 再入力パスワード
        /// </summary>
        public string RePassword { get; set; }

        /// <summary>
        /// パスワードを表示の文言
        /// </summary>
        public string VisiblePassword { get; set; }

        /// <summary>
        /// 説明パスワードの文言
        /// </summary>
        public string DescPasswd { get; set; }

        /// <summary>
        /// パスワード忘れ時の説明文
        /// </summary>
        public string NotForgetUserPass { get; set; }

        /// <summary>
        /// バージョンチェックの文言
        /// </summary>
        public string CheckVer { get; set; }

        /// <summary>
        /// 匿名データ送信の文言
        /// </summary>
        public string AnonData { get; set; }

        /// <summary>
        /// ログインの文言
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// ログインツールチップの文言
        /// </summary>
        public string LoginTooltip { get; set; }

        /// <summary>
        /// ユーザー名チェック エラーメッセージ
        /// </summary>
        public string ErrMsg_UserUnderLen { get; set; }

        /// <summary>
        /// パスワードチェック エラーメッセージ
        /// </summary>
        public string ErrMsg_PasswdUnderLen { get; set; }

        /// <summary>
        /// パスワードの文字チェック エラーメッセージ
        /// </summary>
        public string ErrMsg_PasswdCharType { get; set; }

        /// <summary>
        /// パスワードのユーザー名チェック エラーメッセージ
        /// </summary>
        public string ErrMsg_PasswdUserName { get; set; }

        /// <summary>
        /// パスワード一致チェック エラーメッセージ
        /// </summary>
        public string ErrMsg_MatchRePasswd { get; set; }

        #endregion

        #region Method
        /// <summary>
        /// 文言設定
        /// </summary>
        public void SetWord()
        {
            // Each call looks up one wording ID; most results are stored as returned, and only the
            // entries below that use string.Format are altered.
            RegisterUser = SharedInstance.Wording.GetWord(13030001);
            RegisterUserChange = SharedInstance.Wording.GetWord(13200027);

            UserName = SharedInstance.Wording.GetWord(11130001);
            // Formatted with 8 and 32, the same limits PasswordValidate passes to LengthCheck, and
            // an asterisk is appended after formatting; changing the limits requires changing both
            // places.
            Password = string.Format(SharedInstance.Wording.GetWord(11150047)
                                                           , "8"
                                                           , "32") + "*";
            RePassword = SharedInstance.Wording.GetWord(11150048);
            VisiblePassword = SharedInstance.Wording.GetWord(11150049);
            DescPasswd = SharedInstance.Wording.GetWord(13030002);
            NotForgetUserPass = SharedInstance.Wording.GetWord(13030004);
            CheckVer = SharedInstance.Wording.GetWord(13020002);
            AnonData = SharedInstance.Wording.GetWord(13020003);
            Login = SharedInstance.Wording.GetWord(11140019);
            LoginTooltip = SharedInstance.Wording.GetWord(13030006);
            // Formatted with 5, the minimum UserNameValidate checks; the password message that
            // follows is formatted with 8, the minimum PasswordValidate checks.
            ErrMsg_UserUnderLen = string.Format(SharedInstance.Wording.GetWord(11150041)
                                                                            , "5");
            ErrMsg_PasswdUnderLen = string.Format(SharedInstance.Wording.GetWord(11150042)
                                                                            , "8");
            ErrMsg_PasswdCharType = SharedInstance.Wording.GetWord(11150051);
            ErrMsg_PasswdUserName = SharedInstance.Wording.GetWord(11150052);
            // The mismatch message is stored without formatting, since RePasswordValidate shows it
            // whenever MatchCheck reports anything but NoErr.
            ErrMsg_MatchRePasswd = SharedInstance.Wording.GetWord(11150050);
        }
        #endregion
    }
}
