/*
 * Base UserControl for elements that have no CGI link. It gives them a title, tooltip text and
 * content text, each of which can be set directly or looked up by language ID. Setting
 * TitleLanguageId, ToolTipLanguageId or ContentTextLanguageId runs a static change callback that
 * replaces the matching text with CommonFunc.GetLanguageStr of the new ID. Title and TipText are
 * plain properties with no change notification, while ContentText is a dependency property. So
 * only changes to ContentText reach bindings on their own.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Web接続していないコントロール
    /// </summary>
    public abstract class NoCgiElementBase : UserControl
    {
        /// <summary>
        /// タグ見出し
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 入力値のTips表示文
        /// </summary>
        public string TipText { get; set; }

        /// <summary>
        /// タグ見出しのランゲージID
        /// </summary>
        public static readonly DependencyProperty TitleLanguageIdProperty
            = DependencyProperty.Register(nameof(TitleLanguageId), typeof(int), typeof(NoCgiElementBase), new PropertyMetadata(-1, SetTitleLanguageId));
        public int TitleLanguageId
        {
            get { return (int)GetValue(TitleLanguageIdProperty); }
            set { SetValue(TitleLanguageIdProperty, value); }
        }
        /// <summary>
        /// The callback runs only when the value actually changes, so the default of -1 never
        /// triggers a lookup. It reads the new ID through the wrapper, which already holds the new
        /// value.
        /// </summary>
        private static void SetTitleLanguageId(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NoCgiElementBase v = (NoCgiElementBase)d;
            v.Title = CommonFunc.GetLanguageStr(v.TitleLanguageId);
        }

        /// <summary>
        /// 入力値のTipsのランゲージID
        /// </summary>
        public static readonly DependencyProperty ToolTipLanguageIdProperty
            = DependencyProperty.Register(nameof(ToolTipLanguageId), typeof(int), typeof(NoCgiElementBase), new PropertyMetadata(-1, SetToolTipLanguageId));
        public int ToolTipLanguageId
        {
            get { return (int)GetValue(ToolTipLanguageIdProperty); }
            set { SetValue(ToolTipLanguageIdProperty, value); }
        }
        /// <summary>
        /// This follows the same pattern as the title callback, but it fills TipText.
        /// </summary>
        private static void SetToolTipLanguageId(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NoCgiElementBase v = (NoCgiElementBase)d;
            v.TipText = CommonFunc.GetLanguageStr(v.ToolTipLanguageId);
        }

        /// <summary>
        /// Tips表示に関する表示状態
        /// </summary>
        public static readonly DependencyProperty TipVisibilityProperty
            = DependencyProperty.Register(nameof(TipVisibility), typeof(Visibility), typeof(NoCgiElementBase), new PropertyMetadata(Visibility.Visible));
        /// <summary>
        /// The default is Visible, so tips show unless a subclass or its XAML hides them.
        /// </summary>
        public Visibility TipVisibility
        {
            get { return (Visibility)GetValue(TipVisibilityProperty); }
            set { SetValue(TipVisibilityProperty, value); }
        }

        /// <summary>
        /// 直接文字列を指定する場合の文字列
        /// </summary>
        public static readonly DependencyProperty ContentTextProperty
            = DependencyProperty.Register(nameof(ContentText), typeof(string), typeof(NoCgiElementBase), new PropertyMetadata(string.Empty));
        public string ContentText
        {
            get { return (string)GetValue(ContentTextProperty); }
            set { SetValue(ContentTextProperty, value); }
        }

        /// <summary>
        /// 文字列を指定して文字列を表示する場合の指定
        /// </summary>
        public static readonly DependencyProperty ContentTextLanguageIdProperty
            = DependencyProperty.Register(nameof(ContentTextLanguageId), typeof(int), typeof(NoCgiElementBase), new PropertyMetadata(-1, SetContentTextLanguageId));
        public int ContentTextLanguageId
        {
            get { return (int)GetValue(ContentTextLanguageIdProperty); }
            set { SetValue(ContentTextLanguageIdProperty, value); }
        }
        /// <summary>
        /// This overwrites ContentText, so whichever of ContentText and ContentTextLanguageId is
        /// set last decides the text shown.
        /// </summary>
        private static void SetContentTextLanguageId(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NoCgiElementBase v = (NoCgiElementBase)d;
            v.ContentText = CommonFunc.GetLanguageStr(v.ContentTextLanguageId);
        }
    }
}
