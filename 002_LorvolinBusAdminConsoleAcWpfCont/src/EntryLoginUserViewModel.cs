/*
 * View model for the login-user entry view. It holds the user name, the password and its
 * confirmation as SecureStrings, the option checkboxes, and the margins and wording the view binds
 * to. Each credential setter runs a validator that adds or removes an error in the base class's
 * error store and recomputes whether the confirmation box and login button are enabled. A
 * user-name change also rechecks the password, and a valid password rechecks the confirmation.
 * SetItemData and GetItemData exchange values with the caller as ID-tagged ViewItemData lists, and
 * the login command raises an admin console event before it proceeds.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections.Generic;
using System.Security;
using System.Windows;
using static Lorvolin.Bus.AdminConsole.AcCommon.CommonEnum;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ログインView 表示データを保持するViewModelクラス
    /// </summary>
    public class EntryLoginUserViewModel : ViewModelBase_Window
    {
        #region Public Enums

        /// <summary>
        /// Check OK, NG区分
        /// </summary>
        public enum InputCheckResult : int
        {
            /// <summary>
            /// Compared as ints with the codes returned by InputCheck, so each member's implicit
            /// value (NoErr 0, ErrMinLength 1 through ErrNgWord 5) must keep matching the code
            /// InputCheck uses for that case.
            /// </summary>
            NoErr = 0,
            ErrMinLength,
            ErrMaxLength,
            ErrMatch,
            ErrCharType,
            ErrNgWord
        }

        #endregion Public Enums

        #region Private Fields

        // 文言モデル
        private WordModel_EntryLoginUserView _wordModel;

        // ユーザ名
        private string _userName;

        // パスワード
        private SecureString _password;

        // パスワード（再入力用）
        private SecureString _rePassword;

        // 入力制限設定：ユーザー名
        private InputLimitSettings _inputLimitUserName;

        // 入力制限設定：パスワード
        private InputLimitSettings _inputLimitPassword;

        // 入力パスワードを表示する
        public bool _dispPasswdChecked;

        // バージョンアップの確認を行う
        private bool _versionUpCheck;

        // 匿名情報の送信を行う
        private bool _sendAnonData;

        // 再入力パスワード：有効/無効
        private bool _isEnableRePassword;

        // ログインボタン：有効/無効
        private bool _isEnableLoginBtn;

        /// <summary>
        /// ログインボタン：表示/非表示
        /// </summary>
        private Visibility _btnLoginVisible;

        // タイトル区分ワード
        private string _descriptionWord;

        /// <summary>
        /// 入力チェッククラス
        /// </summary>
        private InputCheck _inputCheckDataClass;

        /// <summary>
        /// 新規登録フラグ
        /// </summary>
        private bool _isNewEntry;

        /// <summary>
        /// 匿名情報送信 表示制御
        /// </summary>
        private Visibility _sendAnonVisibility;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// ログインボタン押下で動作するコマンド
        /// </summary>
        public DelegateCommand LoginCommand { get; private set; }

        /// <summary>
        /// 文言モデル
        /// </summary>
        public WordModel_EntryLoginUserView WordModel
        {
            get { return _wordModel; }
            set { _wordModel = value; }
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set
            {
                _userName = value;
                // Validation runs inside the setter, so every write from the TwoWay binding
                // re-checks the name and updates its error at once.
                UserNameValidate();
                // PasswordValidate is run again because its CharCheck takes the user name, so
                // renaming can add or clear the user-name error on the password. During
                // construction it returns at once, because Password is still null when UserName is
                // first set.
                PasswordValidate();
            }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public SecureString Password
        {
            get { return _password; }
            set
            {
                _password = value;
                // PasswordValidate also re-checks the confirmation when the new password is valid,
                // so the match error always reflects the current pair.
                PasswordValidate();
            }
        }

        /// <summary>
        /// パスワード(再入力用)
        /// </summary>
        public SecureString RePassword
        {
            get { return _rePassword; }
            set
            {
                _rePassword = value;
                // Only the match against Password is checked here; the length and character rules
                // apply to the first password alone.
                RePasswordValidate();
            }
        }

        /// <summary>
        /// 入力制限設定：ユーザー名
        /// </summary>
        public InputLimitSettings InputLimitUserName
        {
            get { return _inputLimitUserName; }
            set { _inputLimitUserName = value; }
        }

        /// <summary>
        /// 入力制限設定：パスワード
        /// </summary>
        public InputLimitSettings InputLimitPassword
        {
            get { return _inputLimitPassword; }
            set { _inputLimitPassword = value; }
        }

        /// <summary>
        /// 入力パスワードを表示する
        /// </summary>
        public bool DispPasswdChecked
        {
            get { return _dispPasswdChecked; }
            set
            {
                _dispPasswdChecked = value;
                RaisePropertyChanged("DispPasswdChecked");
            }
        }

        /// <summary>
        /// バージョンアップの確認を行う
        /// </summary>
        public bool VersionUpCheck
        {
            get { return _versionUpCheck; }
            set
            {
                _versionUpCheck = value;
                RaisePropertyChanged("VersionUpCheck");
            }
        }

        /// <summary>
        /// 匿名情報の送信を行う
        /// </summary>
        public bool SendAnonData
        {
            get { return _sendAnonData; }
            set
            {
                _sendAnonData = value;
                RaisePropertyChanged("SendAnonData");
            }
        }

        /// <summary>
        /// パスワード再入力 有効/無効
        /// </summary>
        public bool IsEnableRePassword
        {
            get { return _isEnableRePassword; }
            set
            {
                _isEnableRePassword = value;
                RaisePropertyChanged("IsEnableRePassword");
            }
        }

        /// <summary>
        /// ログインボタン 有効/無効
        /// </summary>
        public bool IsEnableLoginBtn
        {
            get
            {
                // The getter ignores the stored field and derives the value from HasErrors, so the
                // button is enabled exactly when no property has an error recorded. The setter
                // stores the field and raises PropertyChanged, which makes the binding read this
                // getter again.
                if (this.HasErrors)
                {
                    return false;
                }
                return true;
            }
            set
            {
                _isEnableLoginBtn = value;
                RaisePropertyChanged("IsEnableLoginBtn");
            }
        }

        /// <summary>
        /// ログインボタン 表示/非表示
        /// </summary>
        public Visibility BtnLoginVisible
        {
            get { return _btnLoginVisible; }
            set
            {
                _btnLoginVisible = value;
                RaisePropertyChanged("BtnLoginVisible");
            }
        }

        /// <summary>
        /// タイトル区分ワード
        /// </summary>
        public string DescriptionWord
        {
            get { return _descriptionWord; }
            set
            {
                _descriptionWord = value;
                RaisePropertyChanged("DescriptionWord");
            }
        }

        /// <summary>
        /// 匿名情報送信 表示制御
        /// </summary>
        public Visibility SendAnonVisibility
        {
            get { return _sendAnonVisibility; }
            set
            {
                _sendAnonVisibility = value;
                RaisePropertyChanged("SendAnonVisibility");
            }
        }

        #endregion Public Properties

        #region Binding用サイズ

        // 一番外枠のマージン
        public Thickness Margin_PnlBase { get; set; }

        // Registヘッダーのマージン
        public Thickness Margin_RegistNewUser { get; set; }

        // 入力欄（Card）のマージン
        public Thickness Margin_cdInputArea { get; set; }

        // 入力エリアのマージン
        public Thickness Margin_InputArea { get; set; }

        // 入力エリア - ユーザー名 - のマージン
        public Thickness Margin_txtUserName { get; set; }

        // 入力エリア - パスワード - のマージン
        public Thickness Margin_txtPasswd { get; set; }

        // 入力エリア - 再入力パスワード - のマージン
        public Thickness Margin_txtRePasswd { get; set; }

        // 入力エリア - パスワードを表示する - のマージン
        public Thickness Margin_VisiblePasswd { get; set; }

        // 入力エリア - 管理者アカウント名とパスワードを - のマージン
        public Thickness Margin_Annotation { get; set; }

        // ユーザー名・パスワードの注意テキストのマージン
        public Thickness Margin_Store { get; set; }

        // バージョンアップ確認チェックボックスのマージン
        public Thickness Margin_CheckVersion { get; set; }

        #endregion Binding用サイズ

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntryLoginUserViewModel(int ViewWidth, int ViewHeight, double pnlBaseWidth, double pnlBaseHeight, bool newEntry = true)
        {
            LoginCommand = new DelegateCommand(LoginCommandProcess);
            // Stored before SetWord runs, because SetWord reads it to choose the title wording.
            this._isNewEntry = newEntry;

            // 文言モデル
            this.WordModel = new WordModel_EntryLoginUserView();
            // Must run before any validator, because the validators take their error messages from
            // WordModel and would otherwise find them unset.
            this.SetWord();

            // サイズ
            SetMargin(pnlBaseWidth, pnlBaseHeight);

            // 入力チェッククラス
            this._inputCheckDataClass = new InputCheck();

            // 画面サイズ
            this.SetViewWidth(ViewWidth);
            // Assigning UserName through the property below also runs UserNameValidate, so the
            // empty name is validated from the start.
            this.SetViewHeight(ViewHeight);

            // 初期値設定
            this.UserName = string.Empty;

            //入力制限設定
            this.InputLimitUserName = AcWpfUtility.CreateInputLimit((int)EntryLoginUserInput.inpDesignatedNgString); //ユーザー名入力チェック項目

            // Assigning through the property runs PasswordValidate on an empty SecureString.
            // RePassword is still null at this point, so if that check passes, RePasswordValidate
            // returns early.
            this.Password = new SecureString();

            // 入力制限設定
            this.InputLimitPassword = AcWpfUtility.CreateInputLimit((int)EntryLoginUserInput.inpDesignatedNgStringPW); //パスワード入力チェック項目

            // Set last, so RePasswordValidate runs with both values non-null and compares the two
            // empty SecureStrings.
            this.RePassword = new SecureString();

            // 匿名情報送信 表示制御
            this.SendAnonVisibility = Visibility.Collapsed;
        }

        #endregion Constructor

        #region Public Method

        /// <summary>
        /// 文言セット
        /// </summary>
        public override void SetWord()
        {
            // 文言モデルに文言を設定する
            this.WordModel.SetWord();
            // WordModel's own properties raise nothing, so this one notification makes every
            // WordModel.* binding in the view read its text again after a word reload.
            RaisePropertyChanged("WordModel");

            // 登録パターン
            if (this._isNewEntry)
            {
                // The newEntry constructor argument decides the title: true shows the RegisterUser
                // wording, false the RegisterUserChange wording.
                this.DescriptionWord = this.WordModel.RegisterUser;
            }
            else
            {
                this.DescriptionWord = this.WordModel.RegisterUserChange;
            }
        }

        /// <summary>
        /// 各表示値設定
        /// </summary>
        /// <param name="itemDataList">各表示値保持リスト</param>
        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            // Items whose ID matches no case are ignored. Each Value is cast to the type its case
            // expects, so a value of any other type, or null, throws instead of being skipped.
            foreach (var item in itemDataList)
            {
                switch (item.ItemID)
                {
                    #region ボタン・チェックボックス処理

                    case (int)EntryLoginUserInput.inpVersionUpCheck:         // バージョンアップ公開チェックボックス
                        this.VersionUpCheck = (bool)item.Value;
                        break;
                    case (int)EntryLoginUserInput.inpSendAnonData:           // フィードバック情報送信チェックボックス
                        this.SendAnonData = (bool)item.Value;
                        break;
                    case (int)EntryLoginUserInput.outBtnLoginVisible:        // ログインビジブル
                        this.BtnLoginVisible = (Visibility)item.Value;
                        break;
                    case (int)EntryLoginUserInput.outSendAnon:               // 匿名送信の表示制御
                        // The bool is turned into a Visibility: true gives Visible, false gives
                        // Collapsed.
                        if ((bool)item.Value)
                        {
                            this.SendAnonVisibility = Visibility.Visible;
                        }
                        else
                        {
                            this.SendAnonVisibility = Visibility.Collapsed;
                        }
                        break;
                        #endregion ボタン・チェックボックス処理
                }
            }
        }

        /// <summary>
        /// 各表示値取得
        /// </summary>
        /// <returns>各表示値保持リスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            List<ViewItemData> itemDataList = new List<ViewItemData>();
            ViewItemData itemData;

            // The user name and password are added only when no validation error is recorded, so
            // valid input yields four items and invalid input yields just the two checkbox states.
            if (!this.HasErrors)
            {
                itemData = new ViewItemData();
                itemData.ItemID = (int)EntryLoginUserInput.inpUserName;
                itemData.Value = this.UserName;
                itemDataList.Add(itemData);

                itemData = new ViewItemData();
                itemData.ItemID = (int)EntryLoginUserInput.inpPassWord;
                // The SecureString instance itself goes into the list; no plain-text copy of the
                // password is made here.
                itemData.Value = this.Password;
                itemDataList.Add(itemData);
            }

            itemData = new ViewItemData();
            itemData.ItemID = (int)EntryLoginUserInput.inpVersionUpCheck;
            itemData.Value = this.VersionUpCheck;
            itemDataList.Add(itemData);

            itemData = new ViewItemData();
            itemData.ItemID = (int)EntryLoginUserInput.inpSendAnonData;
            itemData.Value = this.SendAnonData;
            itemDataList.Add(itemData);

            return itemDataList;
        }

        #endregion Public Method

        #region Private Method

        /// <summary>
        /// ログインボタン 押下時処理
        /// </summary>
        protected virtual void LoginCommandProcess()
        {
            // 登録OKのイベントハンドラ取得と実行
            AdminConsoleEventArgs e = new AdminConsoleEventArgs();
            // Raised through the base class; handlers report their outcome by setting Result_Bool
            // on the shared args object.
            this.GenerateAdminConsoleEvent(e);
            if (e.Result_Bool)
            {
                // Reached only when the handlers left Result_Bool true after the event.
                this.ExecutOKCommand();
            }
        }

        /// <summary>
        /// マージン設定
        /// </summary>
        /// <param name="pnlBaseWidth"></param>
        /// <param name="pnlBaseHeight"></param>
        public void SetMargin(double pnlBaseWidth, double pnlBaseHeight)
        {
            // Panel 基底
            this.Margin_PnlBase = new Thickness(pnlBaseWidth, pnlBaseHeight, pnlBaseWidth, this.Margin10pxH);

            // Above, pnlBaseWidth fills both the left and right sides and pnlBaseHeight the top;
            // for example, (20, 30) gives Thickness(20, 30, 20, Margin10pxH). The margins here use
            // zeros and the base class's scaled values. These auto-properties raise no
            // notification, so the view uses whatever values exist when its bindings are
            // evaluated.
            this.Margin_RegistNewUser = new Thickness(0, 0, 0, this.Margin12pxH);
            this.Margin_cdInputArea = new Thickness(0, 0, 0, this.Margin10pxH);
            this.Margin_InputArea = new Thickness(this.Margin15pxW, this.Margin13pxH, this.Margin15pxW, this.Margin13pxH);
            this.Margin_txtUserName = new Thickness(0, this.Margin4pxH, 0, 0);
            this.Margin_txtPasswd = new Thickness(0, this.Margin12pxH, 0, 0);
            this.Margin_txtRePasswd = new Thickness(0, this.Margin12pxH, 0, this.Margin8pxH);
            this.Margin_VisiblePasswd = new Thickness(0, 0, 0, this.Margin24pxH);
            this.Margin_Annotation = new Thickness(0, 0, 0, this.Margin12pxH);
            this.Margin_Store = new Thickness(0, 0, 0, this.Margin40pxH);
            this.Margin_CheckVersion = new Thickness(0, 0, 0, this.Margin8pxH);
        }

        /// <summary>
        /// ログイン新規登録 閉じる処理
        /// </summary>
        public void CloseRegisterNewUserWindow()
        {
            // Closes through the base class's cancel path, not the OK path used by the login
            // command.
            this.ExecutCancelCommand();
        }

        /// <summary>
        /// ユーザ名入力チェック
        /// </summary>
        public void UserNameValidate()
        {
            // 未入力
            if (this.UserName == null)
            {
                // A null name is skipped without touching errors or the button state; the empty
                // string the constructor assigns is checked normally.
                return;
            }

            // The name is checked against a range of 5 to 32. Only an ErrMinLength result records
            // the error; any other result clears it.
            if (InputCheck.LengthCheck(this.UserName, 5, 32) == (int)InputCheckResult.ErrMinLength)
            {
                AddError("UserName", this.WordModel.ErrMsg_UserUnderLen);
            }
            else
            {
                RemoveError("UserName");
            }

            // ログインボタン制御
            if (this.HasErrors)
            {
                // The notification matters more than the value stored: the setter's
                // PropertyChanged makes the button read its HasErrors-based getter again.
                this.IsEnableLoginBtn = false;
            }
            else
            {
                this.IsEnableLoginBtn = true;
            }

            // Raised after validation, so the view sees the updated error state together with the
            // new value.
            RaisePropertyChanged("UserName");

        }

        /// <summary>
        /// パスワード入力チェック
        /// </summary>
        private void PasswordValidate()
        {
            // 未入力
            if (this.Password == null)
            {
                // Null only before the constructor assigns the first SecureString, which happens
                // when UserName is set first.
                return;
            }

            // The password must be 8 to 32 long, the same numbers used to format the password
            // hint. A too-short password also disables the confirmation box.
            if (InputCheck.LengthCheck(this.Password, 8, 32) == (int)InputCheckResult.ErrMinLength)
            {
                AddError("Password", this.WordModel.ErrMsg_PasswdUnderLen);
                this.IsEnableRePassword = false;
            }
            else
            {
                // CharCheck also receives the user name. An ErrCharType result maps to the
                // character-type message, and an ErrNgWord result maps to ErrMsg_PasswdUserName.
                int intRtn = InputCheck.CharCheck(this.Password, this.UserName, CheckParam.ePasswordType.Matching);
                if (intRtn == (int)InputCheckResult.ErrCharType)
                {
                    AddError("Password", this.WordModel.ErrMsg_PasswdCharType);
                    this.IsEnableRePassword = false;
                }
                else if (intRtn == (int)InputCheckResult.ErrNgWord)
                {
                    AddError("Password", this.WordModel.ErrMsg_PasswdUserName);
                    this.IsEnableRePassword = false;
                }
                else
                {
                    RemoveError("Password");
                    this.IsEnableRePassword = true;
                    // A newly valid password is compared with the confirmation again, since a
                    // confirmation that matched the old password may no longer match.
                    RePasswordValidate();
                }
            }

            // ログインボタン制御
            this.IsEnableLoginBtn = !this.HasErrors;

            // By this point IsEnableLoginBtn has been recomputed from the overall error state,
            // replacing the match-only value RePasswordValidate set just before.
            RaisePropertyChanged("Password");
        }

        /// <summary>
        /// パスワード入力チェック 再入力用
        /// </summary>
        private void RePasswordValidate()
        {
            // 未入力
            if (this.RePassword == null)
            {
                return;
            }

            // Any MatchCheck result other than NoErr counts as a mismatch and records the
            // RePassword error.
            if (InputCheck.MatchCheck(this.Password, this.RePassword) == (int)InputCheckResult.NoErr)
            {
                RemoveError("RePassword");
                this.IsEnableLoginBtn = true;
            }
            else
            {
                AddError("RePassword", this.WordModel.ErrMsg_MatchRePasswd);
                this.IsEnableLoginBtn = false;
            }

            // Raised after the error is updated, so the confirmation box shows the current match
            // state.
            RaisePropertyChanged("RePassword");
        }

        #endregion Private Method

    }
}
