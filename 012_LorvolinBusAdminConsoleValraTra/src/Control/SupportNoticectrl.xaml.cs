/*
 * Shows support notices in four text blocks. Each block is fed by a pair of dependency properties:
 * one holds a numeric language-resource ID and the other holds literal text. A static map ties
 * each of the eight properties to an index, and each instance maps every index to a text block, so
 * an ID index and a text index share each block. A property change goes through NoticeIdTxtChanged
 * to SetTxtByIndex, which turns the value into a string and stores it in the block's Tag. When the
 * control loads, blocks whose Tag is still null get their property's current value, and hyperlink
 * navigation starts a process for the link's URI.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System;
    using System.Linq;
    using System.Windows.Navigation;

    /// <summary>
    /// SupportNoticeCtrl.xaml の相互作用ロジック
    /// </summary>
    public partial class SupportNoticeCtrl : UserControl
    {
        #region RootGrid Dependency
        #region About Support Site
        #region Define DependencyProperty
        /// <summary>
        /// This map is static and shared by all instances. The static constructor replaces it with
        /// the filled map before any instance can raise a property callback.
        /// </summary>
        public static Dictionary<DependencyProperty, SupportCtrlTxtIndexT> DependencyPropertyChangdIndexDic = new Dictionary<DependencyProperty, SupportCtrlTxtIndexT>();

        /// <summary>
        /// The ID properties default to nonzero numbers. WPF raises no changed callback for a
        /// default value, so these defaults reach the text blocks only through UserControl_Loaded.
        /// </summary>
        public static readonly DependencyProperty JapanSupportIdProperty =
            DependencyProperty.Register("JapanSupportId", typeof(int), typeof(SupportNoticeCtrl), new PropertyMetadata(60926, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanOthersSupportIdProperty =
            DependencyProperty.Register("JapanOthersSupportId", typeof(int), typeof(SupportNoticeCtrl), new PropertyMetadata(60928, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanSupportLinkIdProperty =
            DependencyProperty.Register("JapanSupportLinkId", typeof(int), typeof(SupportNoticeCtrl), new PropertyMetadata(63883, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanOthersSupportLinkIdProperty =
            DependencyProperty.Register("JapanOthersSupportLinkId", typeof(int), typeof(SupportNoticeCtrl), new PropertyMetadata(63884, NoticeIdTxtChanged));

        /// <summary>
        /// The text properties default to empty, and SetTxtByIndex ignores empty strings, so an
        /// unset text property never overrides anything.
        /// </summary>
        public static readonly DependencyProperty JapanSupportTxtProperty =
            DependencyProperty.Register("JapanSupportTxt", typeof(string), typeof(SupportNoticeCtrl), new PropertyMetadata(string.Empty, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanOthersSupportTxtProperty =
            DependencyProperty.Register("JapanOthersSupportTxt", typeof(string), typeof(SupportNoticeCtrl), new PropertyMetadata(string.Empty, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanSupportLinkTxtProperty =
            DependencyProperty.Register("JapanSupportLinkTxt", typeof(string), typeof(SupportNoticeCtrl), new PropertyMetadata(string.Empty, NoticeIdTxtChanged));

        public static readonly DependencyProperty JapanOthersSupportLinkTxtProperty =
            DependencyProperty.Register("JapanOthersSupportLinkTxt", typeof(string), typeof(SupportNoticeCtrl), new PropertyMetadata(string.Empty, NoticeIdTxtChanged));

        /// <summary>
        /// Map each dependency property to its text index
        /// </summary>
        static SupportNoticeCtrl()
        {
            DependencyPropertyChangdIndexDic = new Dictionary<DependencyProperty, SupportCtrlTxtIndexT>
            {
                { JapanSupportIdProperty, SupportCtrlTxtIndexT.IdJapan },
                { JapanOthersSupportIdProperty, SupportCtrlTxtIndexT.IdOthers },
                { JapanSupportLinkIdProperty, SupportCtrlTxtIndexT.IdJapanUrl },
                { JapanOthersSupportLinkIdProperty, SupportCtrlTxtIndexT.IdOthersUrl },
                { JapanSupportTxtProperty, SupportCtrlTxtIndexT.TxtJapan },
                { JapanOthersSupportTxtProperty, SupportCtrlTxtIndexT.TxtOthers },
                { JapanSupportLinkTxtProperty, SupportCtrlTxtIndexT.TxtJapanUrl },
                { JapanOthersSupportLinkTxtProperty, SupportCtrlTxtIndexT.TxtOthersUrl },
            };
        }
        #endregion

        #region PropertyMetadata Static Method
        /// <summary>
        /// Update the text when a notice ID or text changed
        /// </summary>
        /// <param name="d">Object reference</param>
        /// <param name="e">Dependency Argument</param>
        private static void NoticeIdTxtChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Anything that is not this control, or whose property is not in the map, is ignored.
            if (d is SupportNoticeCtrl supp && DependencyPropertyChangdIndexDic.ContainsKey(e.Property))
            {
                supp.SetTxtByIndex(DependencyPropertyChangdIndexDic[e.Property], e.NewValue);
            }
        }
        #endregion

        #region Define CLR Property
        public int JapanSupportId
        {
            get => (int)GetValue(JapanSupportIdProperty);
            set => SetValue(JapanSupportIdProperty, value);
        }

        public int JapanOthersSupportId
        {
            get => (int)GetValue(JapanOthersSupportIdProperty);
            set => SetValue(JapanOthersSupportIdProperty, value);
        }

        public int JapanSupportLinkId
        {
            get => (int)GetValue(JapanSupportLinkIdProperty);
            set => SetValue(JapanSupportLinkIdProperty, value);
        }

        public int JapanOthersSupportLinkId
        {
            get => (int)GetValue(JapanOthersSupportLinkIdProperty);
            set => SetValue(JapanOthersSupportLinkIdProperty, value);
        }

        public string JapanSupportTxt
        {
            get => (string)GetValue(JapanSupportTxtProperty);
            set => SetValue(JapanSupportTxtProperty, value);
        }

        public string JapanOthersSupportTxt
        {
            get => (string)GetValue(JapanOthersSupportTxtProperty);
            set => SetValue(JapanOthersSupportTxtProperty, value);
        }

        public string JapanSupportLinkTxt
        {
            get => (string)GetValue(JapanSupportLinkTxtProperty);
            set => SetValue(JapanSupportLinkTxtProperty, value);
        }

        public string JapanOthersSupportLinkTxt
        {
            get => (string)GetValue(JapanOthersSupportLinkTxtProperty);
            set => SetValue(JapanOthersSupportLinkTxtProperty, value);
        }
        #endregion

        /// <summary>
        /// Per-instance map from index to text block. The initializer keeps it non-null until the
        /// constructor fills it, so an earlier lookup simply finds no key.
        /// </summary>
        private Dictionary<SupportCtrlTxtIndexT, TextBlock> TextBlockChangdIndexDic = new Dictionary<SupportCtrlTxtIndexT, TextBlock>();

        /// <summary>
        /// The default constructor
        /// </summary>
        public SupportNoticeCtrl()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the named text blocks exist only
            // then. Each block is listed twice, under its ID index and its text index, so
            // whichever of the pair is applied last sets its Tag.
            TextBlockChangdIndexDic = new Dictionary<SupportCtrlTxtIndexT, TextBlock>
            {
                { SupportCtrlTxtIndexT.IdJapan, this.txtJapan },
                { SupportCtrlTxtIndexT.IdOthers, this.txtOthers },
                { SupportCtrlTxtIndexT.IdJapanUrl, this.txtJapanUrl },
                { SupportCtrlTxtIndexT.IdOthersUrl, this.txtOthersUrl },
                { SupportCtrlTxtIndexT.TxtJapan, this.txtJapan },
                { SupportCtrlTxtIndexT.TxtOthers, this.txtOthers },
                { SupportCtrlTxtIndexT.TxtJapanUrl, this.txtJapanUrl },
                { SupportCtrlTxtIndexT.TxtOthersUrl, this.txtOthersUrl },
            };
        }

        /// <summary>
        /// Set by ID.
        /// </summary>
        /// <param name="index">Text Block index to be set.</param>
        /// <param name="value">Value need to be set.</param>
        private void SetTxtByIndex(SupportCtrlTxtIndexT index, object value)
        {
            if (TextBlockChangdIndexDic.ContainsKey(index))
            {
                var newstr = string.Empty;
                // If the value is an int of 0 or below, a null, or any other type, newstr stays
                // empty and the Tag is left as it was.
                if (value is int languageID && languageID > 0)
                {
                    // A positive int is treated as a language-resource ID and resolved through
                    // CommonFunc.
                    newstr = CommonFunc.GetLanguageStr(languageID);
                }
                else if (value is string str)
                {
                    newstr = str;
                }
                // An empty result never clears an earlier value, so setting a text property to
                // empty keeps the last stored string.
                if (newstr.IsNotNullOrEmpty())
                {
                    // The string goes into Tag, not Text, and UserControl_Loaded treats a null Tag
                    // as a block that has not been set yet.
                    TextBlockChangdIndexDic[index].Tag = newstr;
                }
            }
        }

        #region Private Method
        /// <summary>
        /// Hyperlink navigate event
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts a process for the link's absolute URI; a failure to start it throws from this
            // handler.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marks the navigation request handled so it stops routing further.
            e.Handled = true;
        }

        /// <summary>
        /// Apply the dependency property values to the text blocks whose tag is empty.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // With no removals, the dictionary in practice enumerates in insertion order, so each
            // ID index is visited before the text index for the same block.
            foreach (var item in TextBlockChangdIndexDic)
            {
                // Example: if nothing was set, IdJapan applies JapanSupportId's default, and if
                // that lookup returns text, txtJapan's Tag is filled and TxtJapan is then skipped.
                // If JapanSupportTxt was set before loading, the Tag is already set and both
                // entries are skipped.
                if (item.Value.Tag == null)
                {
                    // This is a reverse lookup in the static map. Every index in the instance map
                    // has a property there, so prop is never null.
                    var prop = DependencyPropertyChangdIndexDic.FirstOrDefault(v => v.Value == item.Key).Key;
                    SetTxtByIndex(item.Key, this.GetValue(prop));
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
