/*
 * Shows one device's details as a card of title and value label pairs. Five dependency properties
 * drive it: ExtSoftDevData fills the value labels, ExtSoftDispWord fills the title labels,
 * InnerMargin sets the margin of the value labels, and ROMVisibility and RAMVisibility show or
 * hide the ROM and RAM rows. Each change callback casts the owner to the card and writes straight
 * into the named labels, so the card keeps no state of its own beyond these properties. The two
 * plain classes carry the strings, and ExtSoftwareDevData starts all nine of its fields as empty
 * strings.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ExtSoftwareDevCard.xaml の相互作用ロジック
    /// </summary>
    public partial class ExtSoftwareDevCard : UserControl
    {
        /// <summary>
        /// The default ExtSoftwareDevData is created once, at registration, and serves as the
        /// default for every card. A change callback never runs for the default value, so the value
        /// labels keep their XAML text until an object is assigned.
        /// </summary>
        public static readonly DependencyProperty ExtSoftDevDataProperty =
            DependencyProperty.Register("ExtSoftDevData",
                                        typeof(ExtSoftwareDevData),
                                        typeof(ExtSoftwareDevCard),
                                        new PropertyMetadata(new ExtSoftwareDevData(), new PropertyChangedCallback(ChangedExtSoftDevData)));

        public ExtSoftwareDevData ExtSoftDevData
        {
            get { return (ExtSoftwareDevData)GetValue(ExtSoftDevDataProperty); }
            set
            {
                SetValue(ExtSoftDevDataProperty, value);
            }
        }

        /// <summary>
        /// Supplies the title text for the same rows that ExtSoftDevData fills. As with that
        /// property, the shared default instance does not reach the labels, and only assigning an
        /// object runs ChangedExtSoftDispWord.
        /// </summary>
        public static readonly DependencyProperty ExtSoftDispWordProperty =
            DependencyProperty.Register("ExtSoftDispWord",
                                        typeof(ExtSoftwareDispWord),
                                        typeof(ExtSoftwareDevCard),
                                        new PropertyMetadata(new ExtSoftwareDispWord(), new PropertyChangedCallback(ChangedExtSoftDispWord)));

        public ExtSoftwareDispWord ExtSoftDispWord
        {
            get { return (ExtSoftwareDispWord)GetValue(ExtSoftDispWordProperty); }
            set
            {
                SetValue(ExtSoftDispWordProperty, value);
            }
        }

        /// <summary>
        /// Thickness is a struct compared by value, so assigning a margin equal to the current one
        /// (for example 2,2,2,2 after 2,2,2,2) raises no change and ChangedInnerMargin does not
        /// run.
        /// </summary>
        public static readonly DependencyProperty InnerMarginProperty =
            DependencyProperty.Register("InnerMargin",
                                        typeof(Thickness),
                                        typeof(ExtSoftwareDevCard),
                                        new PropertyMetadata(new Thickness(), new PropertyChangedCallback(ChangedInnerMargin)));

        public Thickness InnerMargin
        {
            get { return (Thickness)GetValue(InnerMarginProperty); }
            set
            {
                SetValue(InnerMarginProperty, value);
            }
        }

        /// <summary>
        /// Each visibility property controls a pair of labels, the title and the value. Collapsed
        /// also gives up their layout space, while Hidden keeps the space empty.
        /// </summary>
        public static readonly DependencyProperty ROMVisibilityProperty =
            DependencyProperty.Register("ROMVisibility",
                                        typeof(Visibility),
                                        typeof(ExtSoftwareDevCard),
                                        new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(ChangedROMVisibility)));

        public Visibility ROMVisibility
        {
            get { return (Visibility)GetValue(ROMVisibilityProperty); }
            set
            {
                SetValue(ROMVisibilityProperty, value);
            }
        }

        public static readonly DependencyProperty RAMVisibilityProperty =
            DependencyProperty.Register("RAMVisibility",
                                        typeof(Visibility),
                                        typeof(ExtSoftwareDevCard),
                                        new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback(ChangedRAMVisibility)));

        public Visibility RAMVisibility
        {
            get { return (Visibility)GetValue(RAMVisibilityProperty); }
            set
            {
                SetValue(RAMVisibilityProperty, value);
            }
        }

        public ExtSoftwareDevCard()
        {
            InitializeComponent();

            // Both rows start shown. Later assignments reach the labels through
            // ChangedROMVisibility and ChangedRAMVisibility.
            this.ROMVisibility = Visibility.Visible;
            this.RAMVisibility = Visibility.Visible;
        }

        /// <summary>
        /// 端末データプロパティ 変更時イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedExtSoftDevData(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Runs only when a different object is assigned. ExtSoftwareDevData does not override
            // Equals, so changing the fields of the object already assigned does not refresh the
            // labels. Assign a new instance to update the card.
            var extSoft = (ExtSoftwareDevCard)obj;
            var data = (ExtSoftwareDevData)e.NewValue;

            // Null leaves the labels showing whatever the previous object put there rather than
            // clearing them.
            if (data == null) return;

            // Modelの設定
            extSoft.lblModelName.Text = data.Model;

            // IpAddrの設定
            extSoft.lblIpAddr.Text = data.IpAddr;

            // MacAddrの設定
            extSoft.lblMacAddr.Text = data.MacAddr;

            // Serialの設定
            extSoft.lblSerialNo.Text = data.SerialNo;

            // CamTitleの設定
            extSoft.lblCamtitle.Text = data.CamTitle;

            // Versionの設定
            extSoft.lblVersion.Text = data.Version;

            // SDKの設定
            extSoft.lblSDK.Text = data.SDK;

            // ROMの設定
            extSoft.lblROM.Text = data.ROM;

            // RAMの設定
            extSoft.lblRAM.Text = data.RAM;
        }

        /// <summary>
        /// 表示語句プロパティ 変更時イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedExtSoftDispWord(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Mirrors ChangedExtSoftDevData, but writes into the _Title labels, so titles and
            // values can be set independently and in either order.
            var extSoft = (ExtSoftwareDevCard)obj;
            var data = (ExtSoftwareDispWord)e.NewValue;

            // As with the device data, a null word set keeps the previous titles on screen.
            if (data == null) return;

            // Modelの設定
            extSoft.lblModelName_Title.Text = data.Model;

            // IpAddrの設定
            extSoft.lblIpAddr_Title.Text = data.IpAddr;

            // MacAddrの設定
            extSoft.lblMacAddr_Title.Text = data.MacAddr;

            // Serialの設定
            extSoft.lblSerialNo_Title.Text = data.SerialNo;

            // CamTitleの設定
            extSoft.lblCamtitle_Title.Text = data.CamTitle;

            // Versionの設定
            extSoft.lblVersion_Title.Text = data.Version;

            // SDKの設定
            extSoft.lblSDK_Title.Text = data.SDK;

            // ROMの設定
            extSoft.lblROM_Title.Text = data.ROM;

            // RAMの設定
            extSoft.lblRAM_Title.Text = data.RAM;
        }

        /// <summary>
        /// 内部余白プロパティ 変更時イベント
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private static void ChangedInnerMargin(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var extSoft = (ExtSoftwareDevCard)obj;
            // Only the nine value labels take this margin; the _Title labels keep whatever margin
            // they already had.
            var margin = (Thickness)e.NewValue;

            // Modelのマージン
            extSoft.lblModelName.Margin = margin;

            // IpAddrのマージン
            extSoft.lblIpAddr.Margin = margin;

            // MacAddrのマージン
            extSoft.lblMacAddr.Margin = margin;

            // Serialのマージン
            extSoft.lblSerialNo.Margin = margin;

            // CamTitleのマージン
            extSoft.lblCamtitle.Margin = margin;

            // Versionのマージン
            extSoft.lblVersion.Margin = margin;

            // SDKのマージン
            extSoft.lblSDK.Margin = margin;

            // ROMのマージン
            extSoft.lblROM.Margin = margin;

            // RAMのマージン
            extSoft.lblRAM.Margin = margin;
        }

        private static void ChangedROMVisibility(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var extSoft = (ExtSoftwareDevCard)obj;
            // The same Visibility value goes to both the title label and the value label, so the
            // two halves of the ROM row always match.
            var visibile = (Visibility)e.NewValue;

            extSoft.lblROM_Title.Visibility = visibile;
            extSoft.lblROM.Visibility = visibile;
        }

        private static void ChangedRAMVisibility(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var extSoft = (ExtSoftwareDevCard)obj;
            // Works like the ROM callback: one value hides or shows both RAM labels together.
            var visibile = (Visibility)e.NewValue;

            extSoft.lblRAM_Title.Visibility = visibile;
            extSoft.lblRAM.Visibility = visibile;
        }

    }

    /// <summary>
    /// 拡張ソフト端末of表示項目の管理クラス
    /// </summary>
    public class ExtSoftwareDevData
    {
        // モデル名
        public string Model { get; set; }
        // IPｱﾄﾞﾚｽ
        public string IpAddr { get; set; }
        // MACｱﾄﾞﾚｽ
        public string MacAddr { get; set; }
        // ｼﾘｱﾙ番号
        public string SerialNo { get; set; }
        // ｶﾒﾗname
        public string CamTitle { get; set; }
        // ﾊﾞｰｼﾞｮﾝ情報
        public string Version { get; set; }
        // SDK情報
        public string SDK { get; set; }
        // ROM情報
        public string ROM { get; set; }
        // RAM情報
        public string RAM { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExtSoftwareDevData()
        {
            // Starting each field as an empty string means a freshly created instance, once
            // assigned to a card, blanks the value labels instead of handing them null.
            this.Model = string.Empty;
            this.IpAddr = string.Empty;
            this.MacAddr = string.Empty;
            this.SerialNo = string.Empty;
            this.CamTitle = string.Empty;
            this.Version = string.Empty;
            this.SDK = string.Empty;
            this.ROM = string.Empty;
            this.RAM = string.Empty;
        }

    }

    /// <summary>
    /// 表示項目の語句管理クラス
    /// </summary>
    public class ExtSoftwareDispWord
    {
        // モデル名
        public string Model { get; set; }
        // IPｱﾄﾞﾚｽ
        public string IpAddr { get; set; }
        // MACｱﾄﾞﾚｽ
        public string MacAddr { get; set; }
        // ｼﾘｱﾙ番号
        public string SerialNo { get; set; }
        // ｶﾒﾗname
        public string CamTitle { get; set; }
        // ﾊﾞｰｼﾞｮﾝ情報
        public string Version { get; set; }
        // SDK情報
        public string SDK { get; set; }
        // MPRID
        public string MPRID { get; set; }
        // ROM情報
        public string ROM { get; set; }
        // RAM情報
        public string RAM { get; set; }
        // 起動状況
        public int DevState { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExtSoftwareDispWord()
        {
            // When assigned to ExtSoftDispWord, these empty strings blank the title labels of the
            // nine rows the card shows.
            this.Model = string.Empty;
            this.IpAddr = string.Empty;
            this.MacAddr = string.Empty;
            this.SerialNo = string.Empty;
            this.CamTitle = string.Empty;
            this.Version = string.Empty;
            this.SDK = string.Empty;
            this.ROM = string.Empty;
            this.RAM = string.Empty;
            this.DevState = 0;
        }
    }
}
