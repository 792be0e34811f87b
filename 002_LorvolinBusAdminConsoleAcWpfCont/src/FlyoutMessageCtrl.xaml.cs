/*
 * A WPF user control that shows a flyout message with a close button, an optional action button
 * and an optional checkbox. Every text is looked up by numeric ID through
 * SharedInstance.Wording.GetWord. Setting CtrlMessageID, CtrlControlID or CtrlChkNextDispID runs a
 * static change callback that sets the matching text and visibility, and UpdateWord applies all
 * three texts again later. Both buttons raise the same CloseButtonClick event, so the host tells
 * them apart by reading ControlButtonFlg: true for the action button, false for close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

using Lorvolin.Bus.AdminConsole.AcCommon;
using MaterialDesignThemes.Wpf;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public partial class FlyoutMessageCtrl : UserControl
    {
        #region 定数
        /// <summary>
        /// Base sizes before scaling. The constructor multiplies them by the screen scaling ratios,
        /// so a width ratio of 1.5 gives a control width of 525.
        /// </summary>
        private int MSGWIDTH = 350;
        private int MSGHEGHT = 70;
        private int BUTTONSIZE = 30;
        #endregion
        
        #region DependencyProperty
        /// <summary>
        /// DependencyProperty CtrlMessageID
        /// </summary>
        public static readonly DependencyProperty CtrlMessageIDProperty
            = DependencyProperty.Register("CtrlMessageID", typeof(Dictionary<int, Object[]>)
                , typeof(FlyoutMessageCtrl), new PropertyMetadata(new Dictionary<int, object[]>() , ChangedCtrlMessage));

        /// <summary>
        /// DependencyProperty CtrlControlID
        /// </summary>
        public static readonly DependencyProperty CtrlControlIDProperty
            = DependencyProperty.Register("CtrlControlID", typeof(int)
                , typeof(FlyoutMessageCtrl), new PropertyMetadata(0, ChangedCtrlControl));

        /// <summary>
        /// DependencyProperty CtrlChkNextDispID
        /// </summary>
        public static readonly DependencyProperty CtrlChkNextDispIDProperty
            = DependencyProperty.Register("CtrlChkNextDispID", typeof(int)
                , typeof(FlyoutMessageCtrl), new PropertyMetadata(0, ChangedCtrlChkNextDispID));
        #endregion

        #region プロパティ

        #region  固有情報
        /// <summary>
        /// FlyoutメッセージID
        /// </summary>
        public Dictionary<int, Object[]> CtrlMessageID
        {
            get { return (Dictionary<int, Object[]>)GetValue(CtrlMessageIDProperty); }
            // WPF compares reference values by reference, so ChangedCtrlMessage runs only when a
            // different dictionary instance is assigned. Adding entries to the current dictionary
            // does not refresh the text.
            set { SetValue(CtrlMessageIDProperty, value); }
        }

        /// <summary>
        /// Flyoutボタン表示
        /// </summary>
        public int CtrlControlID
        {
            get { return (int)GetValue(CtrlControlIDProperty); }
            set { SetValue(CtrlControlIDProperty, value); }
        }

        /// <summary>
        /// Flyoutチェックボックス表示
        /// </summary>
        public int CtrlChkNextDispID
        {
            get { return (int)GetValue(CtrlChkNextDispIDProperty); }
            set { SetValue(CtrlChkNextDispIDProperty, value); }
        }

        /// <summary>
        /// 呼出元から受け取るイベントID(チェックボタンありなし対応)
        /// </summary>
        public int ChkNextDispPostEventID { get; set; }

        /// <summary>
        /// チェックボタンがチェック時のイベントID(利用機能なしがチェック時に利用停止要求を送信するため)
        /// </summary>
        public int ChkSendUserInfoEventID { get; set; }

        /// <summary>
        /// チェックボタンがチェックなし時のイベントID(利用機能なしがチェック無し時に利用停止要求を送信しないため)
        /// </summary>
        public int NoChkSendUserInfoEventID { get; set; }

        #endregion

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// CloseButtonClickイベントのデリゲート
        /// </summary>
        public delegate void CloseButtonClickEvent(object sender, RoutedEventArgs e);

        /// <summary>
        /// CloseButton_Click
        /// </summary>
        public event CloseButtonClickEvent CloseButtonClick;

        #endregion

        #region コンストラクタ、デストラクタ
        /// <summary>
        /// コンストラクター
        /// </summary>
        public FlyoutMessageCtrl()
        {
            // This must run first because btnClose, btnControl, srlMessage and iconClose are
            // created here.
            InitializeComponent();
            // ボタンクリックイベントを登録
            btnClose.Click += CloseButton_Click;
            // Both handlers raise CloseButtonClick. Only ControlButtonFlg differs between the two
            // paths.
            btnControl.Click += ControlButton_Click;

            // The flag stays false until the action button is pressed.
            ControlButtonFlg = false;

            //メッセージの操作を行う時用に格納
            MessageKind = -1;

            Width = MSGWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            srlMessage.Height = MSGHEGHT * AcWpfUtility.CalculationHeightScalingRatio();

            iconClose.Width = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();
            // The width ratio is used for the height too, which keeps the icon square even when
            // the two ratios differ.
            iconClose.Height = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();

            // -1 is the starting value of the three caller-supplied event IDs.
            ChkNextDispPostEventID   = -1;
            ChkSendUserInfoEventID   = -1;
            NoChkSendUserInfoEventID = -1;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// メッセージ種別を指定
        /// </summary>
        public int MessageKind;

        /// <summary>
        /// イベントIDの取得
        /// </summary>
        public int EventID;

        /// <summary>
        /// ポップアップボタンが「OK」だったか「キャンセル」だったか
        /// </summary>
        public bool ControlButtonFlg;

        #endregion


        #region イベント

        /// <summary>
        /// CloseButtonClick_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The flag is reset here so that a close after an earlier action click is not reported
            // as an action.
            ControlButtonFlg = false;

            // イベントがnullでないことを確認して
            // Does not opertion when null is not set for an event.
            if (CloseButtonClick != null)
            {
                // ユーザーコントロールを親ウィンドウに渡す
                // Hand over the user control to the parent window.
                CloseButtonClick(this, e);
            }
        }

        /// <summary>
        /// Control_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlButton_Click(object sender, RoutedEventArgs e)
        {
            // The host's CloseButtonClick handler reads this flag to treat the click as the action
            // rather than a plain close.
            ControlButtonFlg = true;
            // イベントがnullでないことを確認して
            // Does not opertion when null is not set for an event.
            if (CloseButtonClick != null)
            {
                // ユーザーコントロールを親ウィンドウに渡す
                // Hand over the user control to the parent window.
                CloseButtonClick(this, e);
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// CtrlMessageID
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void ChangedCtrlMessage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FlyoutMessageCtrl uc = d as FlyoutMessageCtrl;

            // The cast guard returns without changes if the callback is invoked on any object
            // other than this control.
            if (uc == null)
            {
                return;
            }

            // The text is cleared first, so an empty dictionary leaves the message blank.
            uc.lblMessage.Text = string.Empty;

            // Only the first entry in enumeration order is shown, because the loop breaks after
            // one pass. For example, with {12: ["A"]}, the word for ID 12 becomes the format
            // string and its {0} is replaced with "A".
            foreach (var messageItem in uc.CtrlMessageID)
            {
                uc.lblMessage.Text = SharedInstance.Wording.GetWord(messageItem.Key);

                if (messageItem.Value != null)
                {
                    // The object array is passed as the format arguments, so placeholder {n} takes
                    // element n of the array.
                    uc.lblMessage.Text = string.Format(uc.lblMessage.Text, messageItem.Value);
                }
                break;
            }
        }

        /// <summary>
        /// CtrlControlID
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void ChangedCtrlControl(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FlyoutMessageCtrl ins = d as FlyoutMessageCtrl;

            if (ins == null)
            {
                return;
            }

            // The old text is cleared before the new value is checked.
            ins.btnControl.Content = string.Empty;

            // The property is registered as int, so the new value can be unboxed directly.
            int val = (int)e.NewValue;

            // -1 hides the action button. Any other value shows it again and sets its text.
            if (val == -1)
            {
                // 表示しない
                ins.btnControl.Visibility = Visibility.Collapsed;
                return;
            }
      
            if (!int.TryParse(e.NewValue.ToString(), out val))
            {
                return;
            }
            // The button is made visible again, because an earlier -1 may have collapsed it.
            ins.btnControl.Visibility = Visibility.Visible;
            ins.btnControl.Content = SharedInstance.Wording.GetWord(val);

        }

        /// <summary>
        /// Shows the "next display" checkbox with a looked-up caption when the ID is positive. Zero
        /// or a negative ID only clears the caption and does not change the checkbox's visibility.
        /// </summary>
        public static void ChangedCtrlChkNextDispID(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FlyoutMessageCtrl ins = d as FlyoutMessageCtrl;

            if (ins == null)
            {
                return;
            }

            ins.chkNextDisp.Content = string.Empty;

            int val = (int)e.NewValue;

            // The default 0 leaves the checkbox untouched with empty text, while 5 makes it
            // visible with the word for ID 5.
            if (val > 0)
            {
                ins.chkNextDisp.Visibility = Visibility.Visible;
                ins.chkNextDisp.Content = SharedInstance.Wording.GetWord(val);
            }
        }

        /// <summary>
        /// Flyout表示時に文言を最新にする
        /// </summary>
        public void UpdateWord()
        {
            // 文言表示
            foreach (var messageItem in CtrlMessageID)
            {
                // This uses the same first-entry-only logic as ChangedCtrlMessage. It does not
                // clear the text first, so an empty dictionary keeps the previous message.
                lblMessage.Text = SharedInstance.Wording.GetWord(messageItem.Key);

                if (messageItem.Value != null)
                {
                    lblMessage.Text = string.Format(lblMessage.Text, messageItem.Value);
                }
                break;
            }

            // ボタンの文言を設定
            if (CtrlControlID != -1)
            {
                // The same -1 sentinel is used here, but only the caption is refreshed and
                // visibility is left as the change callback set it.
                btnControl.Content = SharedInstance.Wording.GetWord(CtrlControlID);
            }

            // チェックボタンの文言を設定
            if (CtrlChkNextDispID > 0)
            {
                // The same positive-ID rule as ChangedCtrlChkNextDispID applies, and this call
                // changes only the checkbox text.
                chkNextDisp.Content = SharedInstance.Wording.GetWord(CtrlChkNextDispID);
            }
        }
        #endregion
    }
}
