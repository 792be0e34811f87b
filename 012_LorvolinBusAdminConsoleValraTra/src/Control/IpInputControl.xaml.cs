/*
 * Edits one IPv4 address through four octet text boxes and mirrors it in three two-way dependency
 * properties: an int, a dotted string and an IPAddress. A value set from outside reaches
 * BaseIpAddrUpdate, which splits it into the boxes, reruns the format check and writes the other
 * two forms while m_dataUnifyFlag makes the change callbacks return early. Typed edits flow the
 * other way in the LostFocus handler, which compares the boxes with m_baseIpAddr before publishing
 * anything. The key, mouse and focus handlers share m_click, m_tab and m_jumpFocus. GotFocus uses
 * them to tell a move inside the control from focus arriving directly, and only a direct arrival
 * is redirected to the first enabled octet. Further properties pass a hint text, font size and
 * colour to lblHint, and the enable and copy-paste flags to the octet boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// IpInputControl.xaml の相互作用ロジック
    /// </summary>
    public partial class IpInputControl : System.Windows.Controls.UserControl
    {
        #region クラス
        // オクテットの入力可・不可設定クラス
        public class OctetEnableSettings
        {
            /// <summary>
            /// Each flag is copied to the IsEnabled of the matching octet box by SetOctetEnable; a
            /// new instance starts with all four true.
            /// </summary>
            public bool Octet1Enable { get; set; }
            public bool Octet2Enable { get; set; }
            public bool Octet3Enable { get; set; }
            public bool Octet4Enable { get; set; }

            public OctetEnableSettings()
            {
                this.Octet1Enable = true;
                this.Octet2Enable = true;
                this.Octet3Enable = true;
                this.Octet4Enable = true;
            }
        }

        // オクテットのテキストデータ格納クラス
        public class OctetTextDataSettings
        {
            /// <summary>
            /// A snapshot of the four box texts. Octet_TextChanged and the constructor refresh it
            /// through UpdateOctetTextData.
            /// </summary>
            public string Octet1Text { get; set; }
            public string Octet2Text { get; set; }
            public string Octet3Text { get; set; }
            public string Octet4Text { get; set; }

            public OctetTextDataSettings()
            {
                this.Octet1Text = string.Empty;
                this.Octet2Text = string.Empty;
                this.Octet3Text = string.Empty;
                this.Octet4Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// モード種別
        /// </summary>
        public enum Modes
        {
            /// <summary>
            /// CheckInputValueFormat passes the first three modes to CheckParam.IpValid, with the
            /// address as its first, second or third argument and 1, 2 or 4 as the last. Multicast
            /// uses only its own range test on the first two octets.
            /// </summary>
            IpAddress,      // IPアドレス
            SubnetMask,     // サブネットマスク
            DefaultGateway, // デフォルトゲートウェイ
            Multicast       // マルチキャストアドレス
        }

        /// <summary>
        /// Changing the mode alone does not rerun the check; FormatCheckedFlag is recomputed only
        /// in BaseIpAddrUpdate and the LostFocus handler.
        /// </summary>
        public static readonly DependencyProperty SettingModeProperty = DependencyProperty.Register(
            "SettingMode",
            typeof(Modes),
            typeof(IpInputControl),
            new FrameworkPropertyMetadata(Modes.IpAddress, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Modes SettingMode
        {
            set { SetValue(SettingModeProperty, value); }
            get { return (Modes)GetValue(SettingModeProperty); }
        }

        /// <summary>
        /// Written by the control after each check, so a two-way binding reports to the owner
        /// whether the current text passed CheckInputValueFormat. It stays true until the first
        /// check.
        /// </summary>
        public static readonly DependencyProperty FormatCheckedFlagProperty = DependencyProperty.Register(
            "FormatCheckedFlag",
            typeof(bool),
            typeof(IpInputControl),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool FormatCheckedFlag
        {
            set { SetValue(FormatCheckedFlagProperty, value); }
            get { return (bool)GetValue(FormatCheckedFlagProperty); }
        }

        /// <summary>
        /// Not refreshed when DisplayText writes the boxes, because Octet_TextChanged is detached
        /// while it does.
        /// </summary>
        public OctetTextDataSettings OctetTextData; // オクテットのテキストデータ格納クラスのインスタンス
        /// <summary>
        /// Set on any mouse press inside the control so that the GotFocus that follows a click
        /// leaves focus where the click put it.
        /// </summary>
        private bool m_click;       // マウスクリック判定用フラグ
        /// <summary>
        /// Set when Tab is pressed in an octet, so the resulting GotFocus is not redirected to the
        /// first octet.
        /// </summary>
        private bool m_tab;         // Tab押下による遷移判定用フラグ
        /// <summary>
        /// Set before the control moves focus itself (Enter, a period or a third digit); the next
        /// GotFocus consumes it.
        /// </summary>
        private bool m_jumpFocus;   // コードビハイド側のフォーカス遷移判定用フラグ

        /// <summary>
        /// コピー・ペースト機能の使用可否フラグの設定プロパティ
        /// </summary>
        public static readonly DependencyProperty EnableCopyPasteProperty = DependencyProperty.RegisterAttached(
            "EnableCopyPaste", typeof(bool), typeof(IpInputControl),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            new PropertyChangedCallback(ChangedEnableCopyPaste)));

        /// <summary>
        /// コピー・ペースト機能の使用可否フラグの設定プロパティ-値の変更イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedEnableCopyPaste(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // DependencyObjectからIpInputControlオブジェクトを取得
            IpInputControl ctl = (IpInputControl)obj;

            // コピー・ペース機能使用可否フラグの値を取得
            bool enable = (bool)(e.NewValue);

            // コピー・ペースト機能使用可否フラグの値を各TextBoxCustomのTextBoxEnableCopyPasteプロパティに反映
            ctl.SetEnableCopyPaste(enable);
        }

        /// <summary>
        /// The callback pushes the new value to all four octet boxes. Because the callback only
        /// runs on a change, the constructor pushes the default true itself.
        /// </summary>
        public bool EnableCopyPaste
        {
            set { SetValue(EnableCopyPasteProperty, value); }
            get { return (bool)GetValue(EnableCopyPasteProperty); }
        }

        /// <summary>
        /// 各オクテットの入力可・不可設定プロパティ
        /// </summary>
        public static readonly DependencyProperty OctetEnabledProperty = DependencyProperty.Register(
            "OctetEnabled", typeof(OctetEnableSettings), typeof(IpInputControl),
            new FrameworkPropertyMetadata(new OctetEnableSettings(),
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            new PropertyChangedCallback(ChangedOctetEnabled)));

        /// <summary>
        /// 各オクテットの入力可・不可設定プロパティ - 値の変更イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedOctetEnabled(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // DependencyObjectからIpInputControlオブジェクトを取得
                IpInputControl ctl = (IpInputControl)obj;

                // OctetEnabled プロパティの値を取得
                OctetEnableSettings enable;
                // Assigning null is treated as all octets enabled.
                if (null != e.NewValue)
                {
                    enable = (OctetEnableSettings)(e.NewValue);
                }
                else
                {
                    // Only assigning a new object raises this callback. Changing a flag on the
                    // instance already assigned leaves the boxes as they are. The metadata default
                    // is one instance shared by every control.
                    enable = new OctetEnableSettings();
                }

                // 各オクテットの入力可・不可設定プロパティの値を、IpInputControl内の各オクテットのIsEnabledに設定
                ctl.SetOctetEnable(enable.Octet1Enable, enable.Octet2Enable, enable.Octet3Enable, enable.Octet4Enable);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public OctetEnableSettings OctetEnabled
        {
            set { SetValue(OctetEnabledProperty, value); }
            get { return (OctetEnableSettings)GetValue(OctetEnabledProperty); }
        }

        /// <summary>
        /// IPアドレスを数値で設定するための、DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IpAddr_IntProperty = DependencyProperty.Register(
            "IpAddr_Int", typeof(int), typeof(IpInputControl),
            new FrameworkPropertyMetadata(0,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            new PropertyChangedCallback(ChangedIpAddr_Int)));

        /// <summary>
        /// IpAddr_Int 用の、DependencyProperty の変更(値の代入等で値が変わった)時に呼ばれる処理
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedIpAddr_Int(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                IpInputControl ctl = (IpInputControl)obj;
                // Echoes from BaseIpAddrUpdate are dropped by the flag test below. Otherwise the
                // value is applied only if it differs from what the boxes already encode.
                int newValue = (int)(e.NewValue);

                // 変更してIpAddr_Intを動かしたか、Formatをチェックしている間は処理しない
                if (ctl.m_dataUnifyFlag == true)
                {
                    return;
                }

                // 変化していなければ処理しない
                if (newValue == ctl.ConvertIPAddressToInt())
                {
                    return;
                }

                // 受け取った値を文字列化
                string newValueString = ConvertIp.ToString(newValue);

                // 変化していたら変更後の文字列を基本値へ代入し画面更新へ
                if (newValueString != string.Empty)
                {
                    ctl.BaseIpAddrUpdate(newValueString);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// IPアドレスを文字列で設定するための、DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IpAddr_StringProperty = DependencyProperty.Register(
            "IpAddr_String", typeof(string), typeof(IpInputControl),
            new FrameworkPropertyMetadata(string.Empty,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            new PropertyChangedCallback(ChangedIpAddr_String)));

        /// <summary>
        /// IpAddr_String 用の、DependencyProperty の変更(値の代入等で値が変わった)時に呼ばれる処理
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedIpAddr_String(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                IpInputControl ctl = (IpInputControl)obj;

                // 変更してIpAddr_Stringを動かしたか、Formatをチェックしている間は処理しない
                if (ctl.m_dataUnifyFlag == true)
                {
                    return;
                }

                // 変更後のデータが無い場合は処理しない
                if (null == e.NewValue)
                {
                    return;
                }

                string value = (string)(e.NewValue);

                // 変更して内容が変わったら画面更新へ
                if (ctl.m_baseIpAddr != value)
                {
                    ctl.BaseIpAddrUpdate(value);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// IPアドレスをIpAddressクラスで設定するための、DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IpAddr_IpAddressClassProperty = DependencyProperty.Register(
            "IpAddr_IpAddressClass", typeof(IPAddress), typeof(IpInputControl),
            new FrameworkPropertyMetadata(new IPAddress(0),
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            new PropertyChangedCallback(ChangedIpAddr_IpAddressClass)));

        /// <summary>
        /// IpAddr_IpAddressClass 用の、DependencyProperty の変更(値の代入等で値が変わった)時に呼ばれる処理
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedIpAddr_IpAddressClass(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                IpInputControl ctl = (IpInputControl)obj;
                // Checked for null only after the flag test, so the null written by
                // BaseIpAddrUpdate or LostFocus is ignored either way.
                IPAddress value = (IPAddress)(e.NewValue);

                // 変更してIpAddr_Intを動かしたか、Formatをチェックしている間は処理しない
                if (ctl.m_dataUnifyFlag == true)
                {
                    return;
                }
                // 変更後のデータが無い場合は処理しない
                if (null == value)
                {
                    return;
                }

                // IPアドレスクラスを文字列化
                string valueString = value.ToString();
                // 変更して内容が変わったら画面更新へ
                if (ctl.m_baseIpAddr != valueString)
                {
                    ctl.BaseIpAddrUpdate(valueString);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// The setter uses SetCurrentValue, which changes the value without replacing a binding set
        /// on the property. The string and IPAddress setters use SetValue.
        /// </summary>
        public int IpAddr_Int
        {
            get { return (int)GetValue(IpAddr_IntProperty); }
            // Also written by the control itself in BaseIpAddrUpdate and the LostFocus handler, so
            // a binding on it receives the typed address.
            set { SetCurrentValue(IpAddr_IntProperty, value); }
        }

        public string IpAddr_String
        {
            get { return (string)GetValue(IpAddr_StringProperty); }
            set { SetValue(IpAddr_StringProperty, value); }
        }

        public System.Net.IPAddress IpAddr_IpAddressClass
        {
            get { return (IPAddress)GetValue(IpAddr_IpAddressClassProperty); }
            set { SetValue(IpAddr_IpAddressClassProperty, value); }
        }

        /// <summary>
        /// ヒントメッセージを設定するためのプロパティ
        /// </summary>
        public static readonly DependencyProperty HintMessageProperty = DependencyProperty.RegisterAttached(
            "HintMessage", typeof(string), typeof(IpInputControl),
            new PropertyMetadata(string.Empty, HintMessage_Changed));

        /// <summary>
        /// ヒントメッセージのフォントサイズを設定するためのプロパティ
        /// </summary>
        public static readonly DependencyProperty HintMessageFontSizeProperty = DependencyProperty.RegisterAttached(
            "HintMessageFontSize", typeof(float), typeof(IpInputControl),
            new PropertyMetadata(SharedInstance.FontSize13px, HintMessageFontSize_Changed));

        /// <summary>
        /// ヒントメッセージを表示する文字色を設定するためのプロパティ
        /// </summary>
        public static readonly DependencyProperty HintMessageForeGroundProperty = DependencyProperty.RegisterAttached(
            "HintMessageForeGround", typeof(SolidColorBrush), typeof(IpInputControl),
            new PropertyMetadata(Brushes.Gray, HintMessageForeGround_Changed));

        /// <summary>
        /// ヒントメッセージを設定するプロパティのアクセッサメソッド
        /// </summary>
        public string HintMessage
        {
            get { return (string)GetValue(HintMessageProperty); }
            set { SetValue(HintMessageProperty, value); }
        }

        public float HintMessageFontSize
        {
            get { return (float)GetValue(HintMessageFontSizeProperty); }
            set { SetValue(HintMessageFontSizeProperty, value); }
        }

        public SolidColorBrush HintMessageForeGround
        {
            get { return (SolidColorBrush)GetValue(HintMessageForeGroundProperty); }
            set { SetValue(HintMessageForeGroundProperty, value); }
        }

        /// <summary>
        /// ヒントメッセージを設定するプロパティ - 値の変更イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void HintMessage_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
           // Assumes the property is set on an IpInputControl; the cast throws otherwise.
           IpInputControl ctrl = (IpInputControl)obj;

            // プロパティオブジェクトよりバインドされた値を取得(本処理では文字列として取得)
            string strvalue = (e.NewValue ?? string.Empty).ToString();

            // A non-empty hint is shown. Null or empty text collapses the label so it takes no
            // layout space.
            if (0 < strvalue.Length)
            {
                ctrl.lblHint.Text = strvalue;
                ctrl.lblHint.Visibility = Visibility.Visible;
            }
            else
            {
                ctrl.lblHint.Text = string.Empty;
                ctrl.lblHint.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// ヒントメッセージのフォントサイズを設定するプロパティ - 値の変更イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void HintMessageFontSize_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            IpInputControl ctrl = (IpInputControl)obj;

            // プロパティオブジェクトよりバインドされた値を取得(本処理ではfloatとして取得)
            float value = (float)e.NewValue;
            // The label is drawn slightly smaller than the size given: a value of 20 gives 19. The
            // constructor applies the same 0.95 factor to the default size.
            ctrl.lblHint.FontSize = value * 0.95;
        }

        /// <summary>
        /// ヒントメッセージを表示する文字色を設定するプロパティ - 値の変更イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void HintMessageForeGround_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            IpInputControl ctrl = (IpInputControl)obj;

            // プロパティオブジェクトよりバインドされた値を取得(本処理ではSolidColorBrushとして取得)
            SolidColorBrush value = (SolidColorBrush)e.NewValue;
            ctrl.lblHint.Foreground = value;
        }

        /// <summary>
        /// The dotted text last applied from outside or accepted on LostFocus; compared against to
        /// skip redundant updates.
        /// </summary>
        private string m_baseIpAddr = string.Empty;
        /// <summary>
        /// True only while BaseIpAddrUpdate writes the three address properties, so their change
        /// callbacks return without recursing into it.
        /// </summary>
        private bool m_dataUnifyFlag = false;

        /// <summary>
        /// IP アドレス形式チェック時、All0 を容認可否フラグ。
        /// </summary>
        public bool IsAll0OK { get; set; }

        public IpInputControl()
        {
            InitializeComponent();

            // Sets the hint properties before any use; lblHint itself is styled directly on the
            // next two lines.
            this.HintMessage = string.Empty;
            lblHint.FontFamily = new FontFamily(SharedInstance.StdFontFaceName);
            lblHint.FontSize = SharedInstance.FontSize13px * 0.95;

            // LostFocus and GotFocus are routed events, so these handlers run whenever any octet
            // box loses or gains focus, including moves between octets.
            this.LostFocus += IpInputControl_LostFocus;
            this.GotFocus += IpInputControl_GotFocus;
            // PreviewMouseDown is seen here before any octet box handles the press, so m_click is
            // already set when the box takes focus.
            this.PreviewMouseDown += IpInputControl_MouseDown;

            // 同時にフォーカスが出現しないように先行チェック方式を取りました
            this.Octet1.KeyDown += Octet1_KeyDown;
            this.Octet2.KeyDown += Octet2_KeyDown;
            this.Octet3.KeyDown += Octet3_KeyDown;
            this.Octet4.KeyDown += Octet4_KeyDown;

            // Matches the property default of true, which never raises ChangedEnableCopyPaste on
            // its own.
            this.SetEnableCopyPaste(true);

            // オクテットのデータ格納クラスのインスタンスを作成
            this.OctetTextData = new OctetTextDataSettings();

            // オクテットのテキストデータ格納クラスインスタンスに値を初期設定
            this.UpdateOctetTextData();

            // By default, an address that CheckParam.IpValid rejects is never accepted.
            this.IsAll0OK = false;
        }

        /// <summary>
        /// オクテットのテキストデータ格納クラスのインスタンスの更新
        /// </summary>
        private void UpdateOctetTextData()
        {
            this.OctetTextData.Octet1Text = this.Octet1.Text;
            this.OctetTextData.Octet2Text = this.Octet2.Text;
            this.OctetTextData.Octet3Text = this.Octet3.Text;
            this.OctetTextData.Octet4Text = this.Octet4.Text;
        }

        /// <summary>
        /// プロパティの値を、各TextBoxCustomのEnableCopyPasteプロパティに設定
        /// </summary>
        /// <param name="propValue"></param>
        private void SetEnableCopyPaste(bool propValue)
        {
            this.Octet1.EnableCopyPaste = propValue;
            this.Octet2.EnableCopyPaste = propValue;
            this.Octet3.EnableCopyPaste = propValue;
            this.Octet4.EnableCopyPaste = propValue;
        }

        /// <summary>
        /// プロパティの値を、IpInputControl内の各オクテットのIsEnabledに設定
        /// </summary>
        /// <param name="octet1Enable"></param>
        /// <param name="octet2Enable"></param>
        /// <param name="octet3Enable"></param>
        /// <param name="octet4Enable"></param>
        private void SetOctetEnable(bool octet1Enable, bool octet2Enable, bool octet3Enable, bool octet4Enable)
        {
            this.Octet1.IsEnabled = octet1Enable;
            this.Octet2.IsEnabled = octet2Enable;
            this.Octet3.IsEnabled = octet3Enable;
            this.Octet4.IsEnabled = octet4Enable;
        }

        /// <summary>
        /// 入力値の形式チェック
        /// </summary>
        /// <returns>判定結果</returns>
        private bool CheckInputValueFormat()
        {
            try
            {
                // Empty boxes still produce three dots, so CheckParam.IpFormat always gets a
                // four-part string.
                int nFmtRet = CheckParam.IpFormat(ConvertIPAddressToString());
                // The result passes only if it contains all bits of 5 or all bits of 6. For
                // example, 4 fails here while 5 or 6 go on.
                if ((5 != (nFmtRet & 5)) &&
                    (6 != (nFmtRet & 6)))
                {
                    return false;
                }
                // A result of exactly 7, with both combinations present, is rejected too.
                if (7 == nFmtRet)
                {
                    return false;
                }

                // 整合性チェックを実行
                int nIpAddr = ConvertIPAddressToInt();
                if (Modes.IpAddress == SettingMode)
                {
                    nFmtRet = CheckParam.IpValid(nIpAddr, 0, 0, 1);
                }
                else if (Modes.SubnetMask == SettingMode)
                {
                    nFmtRet = CheckParam.IpValid(0, nIpAddr, 0, 2);
                }
                else if (Modes.DefaultGateway == SettingMode)
                {
                    nFmtRet = CheckParam.IpValid(0, 0, nIpAddr, 4);
                }
                else if (Modes.Multicast == SettingMode)
                {
                    // TryParse leaves 0 on failure, so an empty or non-numeric first octet fails
                    // the range test below.
                    int nFirst = 0;
                    int nSecond = 0;
                    int.TryParse(this.Octet1.Text, out nFirst);
                    int.TryParse(this.Octet2.Text, out nSecond);
                    // 範囲チェック
                    if (224 > nFirst || 239 < nFirst)
                    {
                        return false;
                    }
                    if (251 < nSecond)
                    {
                        return false;
                    }
                    return true;
                }
                // A non-zero result from CheckParam.IpValid fails the check. The only exception is
                // when IsAll0OK is set and bit 1 of the result is on.
                if (0 != nFmtRet)
                {
                    if (this.IsAll0OK &&
                        (1 == (nFmtRet & 1)))
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            // Reached when every check passed or when an exception was logged above.
            return true;
        }

        #region "IPアドレスの変換メソッド"
        /// <summary>
        /// IPアドレスをString型に変換したものを出力。
        /// </summary>
        /// <returns>文字列化したIPアドレス</returns>
        private string ConvertIPAddressToString()
        {
            // Plain concatenation with no validation. Empty boxes give "..." and "192", "", "1",
            // "" gives "192..1.".
            return (Octet1.Text + "." + Octet2.Text + "." + Octet3.Text + "." + Octet4.Text);
        }

        /// <summary>
        /// IPアドレスをInt型に変換したものを出力。
        /// </summary>
        /// <returns>整数化したIPアドレス</returns>
        private int ConvertIPAddressToInt()
        {
            string oct1 = Octet1.Text;
            string oct2 = Octet2.Text;
            string oct3 = Octet3.Text;
            string oct4 = Octet4.Text;
            if (string.IsNullOrEmpty(oct1))
            {
                oct1 = "0";
            }
            if (string.IsNullOrEmpty(oct2))
            {
                oct2 = "0";
            }
            if (string.IsNullOrEmpty(oct3))
            {
                oct3 = "0";
            }
            if (string.IsNullOrEmpty(oct4))
            {
                oct4 = "0";
            }

            return (Convert.ToInt32(oct4) << 24) | (Convert.ToInt32(oct3) << 16) |
                   (Convert.ToInt32(oct2) << 8) | (Convert.ToInt32(oct1) << 0);
        }
        #endregion "IPアドレスの変換メソッド"

        /// <summary>
        /// 入力対象の文字列を各Octetに分解する処理。（空文字や不正値、桁数不足のチェックは実施しません。）
        /// </summary>
        /// <param name="ipAddr">分解する文字列</param>
        private void DisplayText(string ipAddr)
        {
            //基本情報の通知元と通知先で無限ループが発生することがあるので、イベントを一時的に消しておく。
            Octet1.TextChanged -= Octet_TextChanged;
            Octet2.TextChanged -= Octet_TextChanged;
            Octet3.TextChanged -= Octet_TextChanged;
            Octet4.TextChanged -= Octet_TextChanged;
            // An empty string clears all four boxes.
            if (ipAddr != string.Empty)
            {
                List<string> txtIpAddr = new List<string>(ipAddr.Split('.'));
                // Extra parts are ignored, so "1.2.3.4.5" shows 1, 2, 3 and 4. Fewer than four
                // parts show 0 in every box rather than a partial address.
                if (4 <= txtIpAddr.Count)
                {
                    Octet1.Text = txtIpAddr[0];
                    Octet2.Text = txtIpAddr[1];
                    Octet3.Text = txtIpAddr[2];
                    Octet4.Text = txtIpAddr[3];
                }
                else
                {
                    Octet1.Text = "0";
                    Octet2.Text = "0";
                    Octet3.Text = "0";
                    Octet4.Text = "0";
                }
            }
            else
            {
                Octet1.Clear();
                Octet2.Clear();
                Octet3.Clear();
                Octet4.Clear();
            }
            // Re-attached after writing, so text set from outside neither refreshes OctetTextData
            // nor triggers the third-digit focus jump.
            Octet1.TextChanged += Octet_TextChanged;
            Octet2.TextChanged += Octet_TextChanged;
            Octet3.TextChanged += Octet_TextChanged;
            Octet4.TextChanged += Octet_TextChanged;
        }

        /// <summary>
        /// 基本値にInt型かString型のIPアドレスを代入し、モードごとに基本値に則し画面表示を更新。
        /// </summary>
        /// <param name="newIpAddr">基本値にする値</param>
        private void BaseIpAddrUpdate(string newIpAddr)
        {
            // 基本値としてセットする。
            m_baseIpAddr = newIpAddr;

            // 各オクテットの文字列へ変換する。
            DisplayText(newIpAddr);

            // 入力値のフォーマット判定をする。
            this.FormatCheckedFlag = this.CheckInputValueFormat();

            // 本メソッドでのIpAddrを動かし始めたので、変更前にフラグを立てる
            m_dataUnifyFlag = true;

            try
            {
                // Each assignment below raises that property's change callback, which returns at
                // once because of the flag. Without the flag each write would call back into this
                // method.
                this.IpAddr_Int = ConvertIPAddressToInt();
                this.IpAddr_String = ConvertIPAddressToString();
                // Parse checks the text, so text it cannot read drops into the catch. There,
                // the properties are reset to 0, empty and null.
                IPAddress.Parse(this.IpAddr_String);
                // The uint cast keeps the bit pattern of a negative int. IPAddress reads the low
                // byte as the first octet, matching ConvertIPAddressToInt, so 167880896 becomes
                // 192.168.1.10.
                IPAddress targetIpAddr = new IPAddress((uint)this.IpAddr_Int);
                // Assigned only when the dotted forms differ, so an equal address does not replace
                // the bound instance.
                if (this.IpAddr_IpAddressClass == null ||
                    this.IpAddr_IpAddressClass.ToString() != targetIpAddr.ToString())
                {
                    this.IpAddr_IpAddressClass = targetIpAddr;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
                // These writes also run under the raised flag, so their callbacks ignore them and
                // m_baseIpAddr keeps the value passed in.
                this.IpAddr_Int = 0;
                this.IpAddr_String = "";
                this.IpAddr_IpAddressClass = null;
            }

            // 変更が終わったのでフラグを戻す
            m_dataUnifyFlag = false;
        }

        /// <summary>
        /// 全オクテットから外れた時に値を比較し、必要があれば各変数に値を代入する処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpInputControl_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // 入力値を文字列、整数型それぞれで取得し代入する
                string newIpAddrString = ConvertIPAddressToString();
                int newIpAddrInt = ConvertIPAddressToInt();

                // 基本値と入力値が同じなら処理を終了する。
                if (m_baseIpAddr == newIpAddrString)
                {
                    return;
                }

                // 基本値を入力値と同じ値にする。
                m_baseIpAddr = newIpAddrString;

                // 入力値のフォーマット判定をする。
                this.FormatCheckedFlag = this.CheckInputValueFormat();

                // 外部への値の伝達
                if (this.IpAddr_String != newIpAddrString)
                {
                    this.IpAddr_String = newIpAddrString;
                }
                // The int callback compares with the boxes, which encode the same value, so this
                // write is not applied back.
                if (this.IpAddr_Int != newIpAddrInt)
                {
                    this.IpAddr_Int = newIpAddrInt;
                }
                if (this.FormatCheckedFlag)
                {
                    System.Net.IPAddress targetIpAddr = new System.Net.IPAddress((uint)newIpAddrInt);
                    if (this.IpAddr_IpAddressClass != null)
                    {
                        if (this.IpAddr_IpAddressClass.ToString() != targetIpAddr.ToString())
                        {
                            this.IpAddr_IpAddressClass = targetIpAddr;
                        }
                    }
                    else
                    {
                        this.IpAddr_IpAddressClass = targetIpAddr;
                    }
                }
                else
                {
                    // A failed check publishes null here while the string and int properties keep
                    // the rejected text.
                    this.IpAddr_IpAddressClass = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// オクテットのクリックにより対象オクテットにフォーカスした場合にフラグを立てる処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpInputControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // No button or target test, so a click anywhere in the control, even on the hint, sets
            // the flag.
            m_click = true;
        }

        /// <summary>
        /// オクテットにフォーカスした時に処理を制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IpInputControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // Clickフラグが有効(オクテットのクリックにより対象オクテットにフォーカスした)場合は、フラグ解除のみして戻る
            if (m_click)
            {
                m_click = false;
                return;
            }

            // Tabフラグが有効(Tabキーによるフォーカスの移動)場合は、フラグ解除のみして戻る
            if (m_tab)
            {
                m_tab = false;
                return;
            }

            // JumpFocusフラグが有効(数字3文字入力or小数点入力による自動フォーカスの移動)場合は、フラグ解除のみして戻る
            if (m_jumpFocus)
            {
                m_jumpFocus = false;
                return;
            }

            // どのフラグも有効でない場合(フォーカスの直接移動)は、
            // 第一オクテットがEnableだった場合は、フォーカスをセットして戻る
            if (this.Octet1.IsEnabled)
            {
                this.Octet1.Focus();
                return;
            }

            // 第二オクテットがEnableだった場合は、フォーカスをセットして戻る
            if (this.Octet2.IsEnabled)
            {
                this.Octet2.Focus();
                return;
            }

            // 第三オクテットがEnableだった場合は、フォーカスをセットして戻る
            if (this.Octet3.IsEnabled)
            {
                this.Octet3.Focus();
                return;
            }

            // 第四オクテットがEnableだった場合は、フォーカスをセットして戻る
            if (this.Octet4.IsEnabled)
            {
                this.Octet4.Focus();
            }
        }

        /// <summary>
        /// Octet1でのキーダウン時に処理を制御
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void Octet1_KeyDown(Object obj, KeyEventArgs e)
        {
            // 数字3文字入力or小数点入力によるフォーカスの移動を判定
            if (this.IsFocusNextKey(e.Key, this.Octet1))
            {
                // JumpFocusフラグを有効にして、フォーカスをTab順に移動(数字3文字入力の場合)
                m_jumpFocus = true;

                // 第二オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet2.IsEnabled)
                {
                    this.Octet2.Focus();
                    return;
                }

                // 第三オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet3.IsEnabled)
                {
                    this.Octet3.Focus();
                    return;
                }

                // 第四オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet4.IsEnabled)
                {
                    this.Octet4.Focus();
                }
                return;
            }

            // Tabキーによるフォーカスの移動を判定
            if (e.Key == Key.Tab)
            {
                // Tabフラグを有効にして、フォーカスをTab順に移動
                m_tab = true;
                return;
            }
        }

        /// <summary>
        /// Octet2でのキーダウン時に処理を制御
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void Octet2_KeyDown(Object obj, KeyEventArgs e)
        {
            // 数字3文字入力or小数点入力によるフォーカスの移動を判定
            if (this.IsFocusNextKey(e.Key, this.Octet2))
            {
                // JumpFocusフラグを有効にして、フォーカスをTab順に移動(数字3文字入力の場合)
                m_jumpFocus = true;

                // 第三オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet3.IsEnabled)
                {
                    this.Octet3.Focus();
                    return;
                }
                // 第四オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet4.IsEnabled)
                {
                    this.Octet4.Focus();
                    return;
                }
            }

            // Tabキーによるフォーカスの移動を判定
            if (e.Key == Key.Tab)
            {
                // Tabフラグを有効にして、フォーカスをTab順に移動
                m_tab = true;
                return;
            }
        }

        /// <summary>
        /// Octet3でのキーダウン時に処理を制御
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void Octet3_KeyDown(Object obj, KeyEventArgs e)
        {
            // 数字3文字入力or小数点入力によるフォーカスの移動を判定
            if (this.IsFocusNextKey(e.Key, this.Octet3))
            {
                // JumpFocusフラグを有効にして、フォーカスをTab順に移動(数字3文字入力の場合)
                m_jumpFocus = true;

                // 第四オクテットがEnableだった場合は、フォーカスをセットして戻る
                if (this.Octet4.IsEnabled)
                {
                    this.Octet4.Focus();
                }
                return;
            }

            // Tabキーによるフォーカスの移動を判定
            if (e.Key == Key.Tab)
            {
                // Tabフラグを有効にして、フォーカスをTab順に移動
                m_tab = true;
                return;
            }
        }

        /// <summary>
        /// Octet4でのキーダウン時に処理を制御
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void Octet4_KeyDown(Object obj, KeyEventArgs e)
        {
            // 数字3文字入力or小数点入力によるフォーカスの移動を判定
            if (this.IsFocusNextKey(e.Key, this.Octet4))
            {
                // JumpFocusフラグを有効にして、次のコントロールへフォーカスを移動
                m_jumpFocus = true;

                // 強制的に次のコントロールに移動
                TextBox tb = obj as TextBox;
                // obj is the Octet4 box this handler was attached to, so the cast finds it.
                tb.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                return;
            }
        }

        /// <summary>
        /// 第1～4オクテットのTextChangedイベントのタイミングで、
        /// オクテットのテキストデータを更新し、数字の3文字目が入力された時に
        /// フォーカス移動の処理を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Octet_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // オクテットのテキストデータ格納クラスのインスタンスの更新
                this.UpdateOctetTextData();

                // sender：イベントを呼び出したオブジェクト
                // JumpFocusフラグを有効にして、フォーカスをTab順に移動
                TextBox txtBox = sender as TextBox;
                // Three or more characters move focus on. Typing "192" jumps after the third
                // digit, and from Octet4 focus leaves the control. The length is counted, not the
                // digits.
                if (3 <= txtBox.Text.Length)
                {
                    // Set before moving so the GotFocus that follows does not redirect to Octet1.
                    m_jumpFocus = true;
                    txtBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Enter、小数点入力を判定
        /// </summary>
        /// <param name="key"></param>
        /// <param name="txtBox"></param>
        /// <returns></returns>
        private bool IsFocusNextKey(Key key, TextBox txtBox)
        {
            bool ret = false;

            // Enter, the numeric-keypad decimal key and the main-keyboard period are the only keys
            // that can return true.
            switch (key)
            {
                case Key.Enter:         // Enter
                case Key.Decimal:       // .(ピリオド):テンキー側
                case Key.OemPeriod:     // .(ピリオド):テンキー以外の側
                    // 文字列が未入力の場合
                    if (0 >= txtBox.Text.Length)
                    {
                        return false;
                    }
                    // 文字列が選択されている場合
                    if (0 < txtBox.SelectedText.Length)
                    {
                        return false;
                    }
                    // フォーカスの移動
                    ret = true;
                    break;
            }
            return ret;
        }
    }
}
