/*
 * Code-behind for the login-user entry view. After InitializeComponent builds the named controls,
 * the constructor binds each control's text, hint, margin, size, enabled state, visibility and
 * command to paths on the DataContext through AcWpfUtility.SetBindControl, so the view model and
 * its WordModel supply all data and layout. Two handlers act directly on the controls: the
 * show-password checkbox switches masking on both password boxes, and editing the first password
 * clears the confirmation box. On load, the user name and password boxes are written once and then
 * emptied, so that later typing reaches the bound source.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
	/// <summary>
	/// EntryLoginUserView.xaml の相互作用ロジック
	/// </summary>
	public partial class EntryLoginUserView : UserControl
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public EntryLoginUserView()
		{
			// Must run first: it creates the named controls from the XAML, and every later line in
			// the constructor dereferences them.
			this.InitializeComponent();

            // Set before the handlers below are attached, so this initial state does not run the
            // masking handler; the TwoWay binding to DispPasswdChecked further down can still
            // change it afterwards.
            this.chkVisiblePasswd.IsChecked = false;
            // Checked and Unchecked share one handler because the handler reads IsChecked itself
            // rather than relying on which event fired.
            this.chkVisiblePasswd.Checked += new RoutedEventHandler(chkVisiblePasswd_Checked);
            this.chkVisiblePasswd.Unchecked += new RoutedEventHandler(chkVisiblePasswd_Checked);

            //パスワード変更イベント設定：パスワード変更時、パスワード確認入力をクリアする
            this.txtPasswd.TextChanged = new TextChangedEventHandler(passwd_Changed);

            #region ビュー表示用コントロールのバインド処理
            // Panel：基底
            AcWpfUtility.SetBindControl(this.pnlBaseLayer, FrameworkElement.MarginProperty, "Margin_PnlBase",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // 新規入力のタイトル
            AcWpfUtility.SetBindControl(this.lblRegistNewUser, TextBlock.TextProperty, "DescriptionWord",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.lblRegistNewUser, FrameworkElement.MarginProperty, "Margin_RegistNewUser",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // 入力エリア：Card
            AcWpfUtility.SetBindControl(this.cdInputArea, FrameworkElement.MarginProperty, "Margin_cdInputArea",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // 入力エリア
            AcWpfUtility.SetBindControl(this.pnlInputArea, FrameworkElement.MarginProperty, "Margin_InputArea",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // テキストボックス（ユーザ名）
            AcWpfUtility.SetBindControl(this.txtUserName, TextBox.TextProperty, "UserName",
                                             BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
            // The custom InputLimit property receives the InputLimitSettings object that the view
            // model builds from the user-name NG-string item, so the view holds no limits of its
            // own.
            AcWpfUtility.SetBindControl(this.txtUserName, TextBoxCustom.InputLimitProperty, "InputLimitUserName",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            // Paths starting with WordModel. read through the view model's WordModel object; its
            // strings raise no change notification, so the view model raises PropertyChanged for
            // WordModel to refresh every binding of this kind at once.
            AcWpfUtility.SetBindControl(this.txtUserName, MaterialDesignThemes.Wpf.HintAssist.HintProperty, "WordModel.UserName",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.txtUserName, FrameworkElement.MarginProperty, "Margin_txtUserName",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // パスワードボックス（パスワード）
            AcWpfUtility.SetBindControl(this.txtPasswd, PasswordBoxCustom.SecureTextProperty, "Password",
                                             BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
            AcWpfUtility.SetBindControl(this.txtPasswd, PasswordBoxCustom.InputLimitExProperty, "InputLimitPassword",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.txtPasswd, PasswordBoxCustom.HintProperty, "WordModel.Password",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.txtPasswd, FrameworkElement.MarginProperty, "Margin_txtPasswd",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);

            // パスワードボックス（確認用再入力）
            AcWpfUtility.SetBindControl(this.txtRePasswd, PasswordBoxCustom.SecureTextProperty, "RePassword",
                                                BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
            // The confirmation box uses the same InputLimitPassword setting as the password box,
            // so both entries are restricted in the same way.
            AcWpfUtility.SetBindControl(this.txtRePasswd, PasswordBoxCustom.InputLimitExProperty, "InputLimitPassword",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.txtRePasswd, PasswordBoxCustom.HintProperty, "WordModel.RePassword",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            // The confirmation box is enabled only while the view model reports through
            // IsEnableRePassword that the first password passed its length and character checks.
            AcWpfUtility.SetBindControl(this.txtRePasswd, Control.IsEnabledProperty, "IsEnableRePassword",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.txtRePasswd, FrameworkElement.MarginProperty, "Margin_txtRePasswd",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // チェックボックス（パスワードを見えるようにする）
            AcWpfUtility.SetBindControl(this.chkVisiblePasswd, CheckBox.IsCheckedProperty, "DispPasswdChecked",
                                                BindingMode.TwoWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.chkVisiblePasswd, CheckBoxCustom.DispTextProperty, "WordModel.VisiblePassword",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.chkVisiblePasswd, FrameworkElement.MarginProperty, "Margin_VisiblePasswd",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // 注意テキスト
            AcWpfUtility.SetBindControl(this.lblDescPasswd, TextBlock.TextProperty, "WordModel.DescPasswd",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.lblDescPasswd, TextBlock.FontSizeProperty, "FontSize13px",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.lblDescPasswd, FrameworkElement.MarginProperty, "Margin_Annotation",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // 注意テキスト
            AcWpfUtility.SetBindControl(this.lblNotForgetUserPass, TextBlock.TextProperty, "WordModel.NotForgetUserPass",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.lblNotForgetUserPass, FrameworkElement.MarginProperty, "Margin_Store",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.lblNotForgetUserPass, TextBlock.FontSizeProperty, "FontSize13px",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);

            // チェックボックス（バージョンアップ公開済の確認を行う）
            AcWpfUtility.SetBindControl(this.chkCheckVer, CheckBox.IsCheckedProperty, "VersionUpCheck",
                                                BindingMode.TwoWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.chkCheckVer, CheckBoxCustom.DispTextProperty, "WordModel.CheckVer",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.chkCheckVer, FrameworkElement.MarginProperty, "Margin_CheckVersion",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // チェックボックス（フィードバック情報の送信）
            AcWpfUtility.SetBindControl(this.chkSendAnonData, CheckBox.IsCheckedProperty, "SendAnonData",
                                             System.Windows.Data.BindingMode.TwoWay, System.Windows.Data.UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.chkSendAnonData, CheckBoxCustom.DispTextProperty, "WordModel.AnonData",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            // Hidden at first, because the view model starts SendAnonVisibility as Collapsed; it
            // becomes visible only when a true outSendAnon item arrives through SetItemData.
            AcWpfUtility.SetBindControl(this.chkSendAnonData, CheckBoxCustom.VisibilityProperty, "SendAnonVisibility",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // ボタン（ログイン）
            AcWpfUtility.SetBindControl(this.btnLogin, Control.IsEnabledProperty, "IsEnableLoginBtn",
                                             BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
            AcWpfUtility.SetBindControl(this.btnLogin, Control.VisibilityProperty, "BtnLoginVisible",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            // Clicking runs LoginCommand, which raises the admin console event and proceeds only
            // when the result comes back positive.
            AcWpfUtility.SetBindControl(this.btnLogin, Button.CommandProperty, "LoginCommand",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.btnLogin, Button.ContentProperty, "WordModel.Login",
                                             BindingMode.OneWay, UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.btnLogin, FrameworkElement.WidthProperty, "ButtonWidth",
                                             System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            AcWpfUtility.SetBindControl(this.btnLogin, FrameworkElement.ToolTipProperty, "WordModel.LoginTooltip",
                                                BindingMode.OneWay, UpdateSourceTrigger.Default);
            #endregion ビュー表示用コントロールのバインド処理

        }

        /// <summary>
        /// 表示パスワードチェックボックス ON/OFF設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkVisiblePasswd_Checked(object sender, RoutedEventArgs e)
        {
            // チェックの有無でマスクするかを変更する
            if (true == this.chkVisiblePasswd.IsChecked)
            {
                // Both boxes are unmasked together, so the password and its confirmation always
                // share one display mode.
                this.txtPasswd.IsMasked = false;
                this.txtRePasswd.IsMasked = false;
            }
            else
            {
                // Reached for false and also for an indeterminate (null) IsChecked, because true
                // == null is false; anything other than an explicit check keeps both boxes masked.
                this.txtPasswd.IsMasked = true;
                this.txtRePasswd.IsMasked = true;
            }
        }

        /// <summary>
        /// パスワード変更時再入力パスワードをクリアする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void passwd_Changed(object sender, RoutedEventArgs e)
        {
            // The confirmation is cleared only when the password box reports IsEdit. After such a
            // change, the user has to type the confirmation again to match the new password.
            if (this.txtPasswd.IsEdit)
            {
                this.txtRePasswd.Clear();
            }
        }

        /// <summary>
        /// ログインViewが表示された時に呼ばれる。
        /// ※PasswordはBindingしていなかった為、描画後にデータの初期化を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMain_Loaded(object sender, RoutedEventArgs e)
        {
            // MEMO:テキストボックスは、TextがBindingされていないと、入力した文字が表示されないので
            //  Text=""だと、初回の入力でSourceに値が設定されないFBがあるので、ViewModelのUserNameを入れるのではなく、
            //  txtUserName.Textにサンプル文字列をセットすることで回避する。
            this.txtUserName.Text = "layoutUpdate";
            // Clearing right after the sample write makes a real text change that ends with an
            // empty box, and the TwoWay PropertyChanged binding pushes that empty value into the
            // view model's UserName.
            this.txtUserName.Text = string.Empty;

            // The same write-then-clear is done through the password box's TextEx, leaving it
            // empty after the first render.
            this.txtPasswd.TextEx = "LayoutUpdate1";
            this.txtPasswd.TextEx = string.Empty;
        }
    }
}
