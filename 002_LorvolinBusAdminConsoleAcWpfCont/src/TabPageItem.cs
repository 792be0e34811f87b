/*
 * Describes one tab: header text or a word ID to look it up, an icon, font settings, and the view
 * model shown as the tab's page. Its properties raise no change events, so views pick up edits
 * only when the item is re-added or the collection is replaced.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// TabPageViewのアイテム
    /// </summary>
    public class TabPageItem
    {
        /// <summary>
        /// ヘッダ情報
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// アイコン情報
        /// </summary>
        public Viewbox HeaderIcon { get; set; }

        /// <summary>
        /// ワード情報
        /// </summary>
        public int HeaderWordID { get; set; }


        /// <summary>
        /// Pageと表示対象のViewModel
        /// </summary>
        public ViewModelBase PageViewModel { get; set; }

        /// <summary>
        /// フォント
        /// </summary>
        public FontFamily FontName { get; set; }

        /// <summary>
        /// フォントサイズ
        /// </summary>
        public double FontSize { get; set; }

        public TabPageItem()
        {
            this.Header = string.Empty;
            this.HeaderIcon = new Viewbox();
            // 0 keeps the header text as set, because TabPageViewModel.SetWord only looks up a
            // header for a non-zero ID.
            this.HeaderWordID = 0;
            // Must be set before the item reaches TabPageViewModel, whose SetWord and SetTabPage
            // read it without a null check.
            this.PageViewModel = null;
            this.FontName = new FontFamily();
            this.FontSize = 18;
        }
    }
}
