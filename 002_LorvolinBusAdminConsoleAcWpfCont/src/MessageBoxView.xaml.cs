/*
 * Code-behind for the message box window. Right after the XAML loads, it hooks the window to the
 * open and close events of the view model found in its DataContext. It then binds each named
 * control to a view-model property by string path, and these paths match property names of
 * MessageBoxViewModel. When the view model raises its open event, the window takes a Window sender
 * as owner and blocks in ShowDialog; the close event shuts it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// MessageBoxViewのクラスです。
    /// </summary>
    public partial class MessageBoxView : MahApps.Metro.Controls.MetroWindow
    {
        #region 初期化処理
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public MessageBoxView()
        {
            //コンポーネントの初期化
            InitializeComponent();

            //ビューモデルからのオープン、クローズ通知を受け取る
            var windowVm = (ViewModelBase_Window)base.DataContext;
            // The DataContext is read right after InitializeComponent, so only a view model
            // assigned in the XAML is seen here; one set later by a caller is never subscribed.
            // The direct cast throws if the DataContext is another type, while null just skips
            // both subscriptions.
            if (windowVm != null)
            {
                windowVm.OpenSubWindowEvent += this.OpenSubWindowEvent;
                windowVm.CloseSubWindowEvent += this.CloseSubWindowEvent;
            }

            //Dictionaryで直接指定できないものを設定
            AcWpfUtility.SetBindControl(pnlMessage, FrameworkElement.MarginProperty, "Margin_pnlMessage"); //Grid
            // These paths are plain strings the compiler does not check, so renaming a
            // MessageBoxViewModel property means changing the matching string here too.
            AcWpfUtility.SetBindControl(lbIcon, Label.ContentProperty, "DispIcon");                         //Label
            // Height and width share DispIconSize so the icon stays square, e.g. 75 by 75 when the
            // view model computes 75.
            AcWpfUtility.SetBindControl(lbIcon, HeightProperty, "DispIconSize");                            //Label
            AcWpfUtility.SetBindControl(lbIcon, WidthProperty, "DispIconSize");                             //Label
            AcWpfUtility.SetBindControl(lblMessage, TextBlock.TextProperty, "TextMessage", BindingMode.TwoWay, UpdateSourceTrigger.Default); //TextBlock
            // The main text and the scroll-area text both use TextMsgWidth, which the view model
            // widens when three buttons are shown.
            AcWpfUtility.SetBindControl(lblMessage, FrameworkElement.WidthProperty, "TextMsgWidth");        //TextBlock
            AcWpfUtility.SetBindControl(lblMessage, FontSizeProperty, "FontSize16px");                      //TextBlock
            // The view model shows the scroll viewer when ScrollTextMessage is set to non-empty
            // text and collapses it for empty text.
            AcWpfUtility.SetBindControl(scrollArea, VisibilityProperty, "ScrollAreaVisible");               //ScrollViewer
            AcWpfUtility.SetBindControl(lblMessageSclArea, TextBlock.TextProperty, "ScrollTextMessage");    //TextBlock
            AcWpfUtility.SetBindControl(lblMessageSclArea, WidthProperty, "TextMsgWidth");                  //TextBlock
            AcWpfUtility.SetBindControl(lblMessageSclArea, FontSizeProperty, "FontSize16px");               //TextBlock
            // The panel and the check box inside it both follow NextViewVisible, which the view
            // model starts as Collapsed.
            AcWpfUtility.SetBindControl(pnlNextViewCheck, VisibilityProperty, "NextViewVisible");           //Grid
            // WordModel paths are re-read only when the view model raises a change for WordModel
            // itself, because the word model class raises no notifications of its own.
            AcWpfUtility.SetBindControl(chkNextView, CheckBoxCustom.DispTextProperty, "WordModel.ChkNextView");               //CheckBoxCustom
            AcWpfUtility.SetBindControl(chkNextView, ToggleButton.IsCheckedProperty, "NextViewCheck", BindingMode.TwoWay, UpdateSourceTrigger.Default); //CheckBoxCustom
            AcWpfUtility.SetBindControl(chkNextView, VisibilityProperty, "NextViewVisible");                //CheckBoxCustom
            AcWpfUtility.SetBindControl(chkNextView, FrameworkElement.MarginProperty, "Margin_pnlCheckBox");//CheckBoxCustom
            // Once the view model's button mode is set, exactly one of the single-button and
            // multi-button panels is visible; both use Margin_pnlButton.
            AcWpfUtility.SetBindControl(pnlSingleBtn, VisibilityProperty, "VisiblePnlSingleBtn");           //Grid
            AcWpfUtility.SetBindControl(pnlSingleBtn, FrameworkElement.MarginProperty, "Margin_pnlButton"); //Grid
            AcWpfUtility.SetBindControl(btnBtnS, ContentProperty, "WordModel.SingleBtn");                   //Button
            AcWpfUtility.SetBindControl(btnBtnS, Button.CommandProperty, "SBtnCommand");                    //Button
            // IsDefault picks the button that Enter activates; for every button mode the view
            // model sets exactly one of the S, M2 and M3 flags to true.
            AcWpfUtility.SetBindControl(btnBtnS, Button.IsDefaultProperty, "IsDefaultBtnS");                //Button
            AcWpfUtility.SetBindControl(pnlMultiBtn, VisibilityProperty, "VisiblePnlMultiBtn");             //Grid
            AcWpfUtility.SetBindControl(pnlMultiBtn, FrameworkElement.MarginProperty, "Margin_pnlButton"); //Grid
            AcWpfUtility.SetBindControl(btnBtnM1, ContentProperty, "WordModel.MultiBtn1");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM1, Button.CommandProperty, "M1BtnCommand");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM1, Button.IsEnabledProperty, "BtnM1IsEnabled");              //Button
            AcWpfUtility.SetBindControl(btnBtnM2, ContentProperty, "WordModel.MultiBtn2");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM2, Button.CommandProperty, "M2BtnCommand");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM2, Button.IsDefaultProperty, "IsDefaultBtnM2");              //Button
            AcWpfUtility.SetBindControl(btnBtnM3, ContentProperty, "WordModel.MultiBtn3");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM3, Button.CommandProperty, "M3BtnCommand");                  //Button
            AcWpfUtility.SetBindControl(btnBtnM3, VisibilityProperty, "VisibleBtnM3");                      //Button
            AcWpfUtility.SetBindControl(btnBtnM3, Button.IsDefaultProperty, "IsDefaultBtnM3");              //Button
        }
        #endregion

        /// <summary>
        /// サブ画面をオープンします。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void OpenSubWindowEvent(object sender, EventArgs e)
        {
            //引数が指定されている場合
            var window = sender as Window;
            // A Window sender becomes the owner, so the dialog stays above that window and closes
            // with it.
            if (window != null)
            {
                this.Owner = window;
            }
            //引数が指定されていない場合
            else
            {
                // Any other sender, including null, leaves Owner as it was and only changes the
                // startup location.
                this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            //サブ画面表示
            this.ShowDialog();
        }

        /// <summary>
        /// サブ画面をクローズします。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void CloseSubWindowEvent(object sender, EventArgs e)
        {
            //自身を閉じる
            this.Close();
        }
    }
}
