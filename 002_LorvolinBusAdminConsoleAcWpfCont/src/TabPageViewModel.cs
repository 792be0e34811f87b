/*
 * Holds the tabs shown by the tab page and the selected index. Tabs arrive through SetTabPage,
 * which also sizes the view to its largest page, or through AddTabPage, which then reloads
 * captions. SetWord fills each header from its word ID, applies shared font settings, cascades to
 * every page's view model and rebuilds the collection so the unchanged items redraw. It also flips
 * IsForceRefresh, which TabablzControlBehavior watches. Every write to SelectTabIndex raises both
 * a property change and a control event.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// TabPageViewのViewModelクラス</summary>
    public class TabPageViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// TabPageViewのアイテム
        /// </summary>
        public ObservableCollection<TabPageItem> TabPageItems { get; set; }

        /// <summary>
        /// 選択中のタブのインデックス
        /// </summary>
        private int _selectTabIndex;

        public int SelectTabIndex
        {
            get
            {
                return _selectTabIndex;
            }
            set
            {
                // There is no equality check, so assigning the same index still raises the
                // notification and the event; restoring the index in SetWord or Refresh therefore
                // fires both.
                _selectTabIndex = value;

                // プロパティチェンジイベント
                this.RaisePropertyChanged("SelectTabIndex");

                // 選択状態変更イベント
                this.GenerateAdminConsoleEvent((int)AcWpfControl.AdminConsoleEvent.ControlEvents.Event0005);
            }
        }


        /// <summary>
        /// 文言ファイル再読み込み時に再表示を強制するかどうか
        /// </summary>
        private bool _IsForceRefresh;
        public bool IsForceRefresh
        {
            get
            {
                return _IsForceRefresh;
            }
            set
            {
                _IsForceRefresh = value;
                RaisePropertyChanged("IsForceRefresh");
            }
        }
        #endregion

        #region Constructors

        public TabPageViewModel()
            : base()
        {
            this.TabPageItems = new ObservableCollection<TabPageItem>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Wordファイルの内容を設定する</summary>
        public override void SetWord()
        {
            // Wordを設定したTabPageItemを格納するコレクションを作成            
            ObservableCollection<TabPageItem> newTabPageItems = new ObservableCollection<TabPageItem>();
            // Each item's PageViewModel must be non-null, since its SetWord is called
            // unconditionally below.
            foreach (TabPageItem pageItem in this.TabPageItems)
            {
                // Headerの設定
                if (pageItem.HeaderWordID != 0)
                {
                    pageItem.Header = SharedInstance.Wording.GetWord((int)pageItem.HeaderWordID);
                }
                //フォント設定
                pageItem.FontName = new FontFamily(SharedInstance.StdFontFaceName);
                pageItem.FontSize = SharedInstance.FontSize18px;

                // 子コントロールのWord設定
                pageItem.PageViewModel.SetWord();

                newTabPageItems.Add(pageItem);
            }

            // Saved before the collection is cleared and written back after, so the selection
            // survives the rebuild. The write-back also fires the selection event.
            var tabSelectIndex = this.SelectTabIndex;
            // コレクションを再構築してHeaderに反映させる
            TabPageItems.Clear();
            // TabPageItem raises no change events. Clearing and re-adding the same objects is what
            // makes item views rebind to the new header and font.
            foreach (var pageItem in newTabPageItems)
            {
                TabPageItems.Add(pageItem);
            }
            this.SelectTabIndex = tabSelectIndex;

            // The collection instance is unchanged here, so a dependency property bound to it sees
            // no new value and TabablzControlBehavior's callback does not run from this. The Clear
            // and Add events above carry the item update.
            this.RaisePropertyChanged("TabPageItems");

            // NOTE: F#4対応 故障代替アナウンス(拡張端末管理)が開いている場合はForceRefreshする必要がある.
            var doCheckExtensionEdgeContainer = newTabPageItems.Any(i => i != null && i.HeaderWordID == 13600781);
            if (doCheckExtensionEdgeContainer)
            {
                // Flipping the value guarantees a change from either state, so a bound
                // IsForceRefresh reruns TabablzControlBehavior's callback. This happens only when
                // some item has HeaderWordID 13600781.
                this.IsForceRefresh = !this.IsForceRefresh;
            }
        }

        public void Refresh()
        {
            var selectTabIndex = this.SelectTabIndex;

            // The new collection instance holds the same item objects. Because the instance is
            // new, a bound TabPageItems dependency property sees a changed value and its change
            // callback runs.
            var tempTabPageItems = new ObservableCollection<TabPageItem>(this.TabPageItems);
            this.TabPageItems = tempTabPageItems; // 通知プロパティが設定されているものすべてが変更される
            this.RaisePropertyChanged("TabPageItems");

            // Written back after the swap so the selection is kept and re-announced.
            this.SelectTabIndex = selectTabIndex;
        }

        /// <summary>
        /// View項目データを設定する</summary>
        /// <param name="itemDataList"></param>
        public override void SetItemData(List<ViewItemData> itemDataList)
        {
            // 当viewでは指定データの親viewから本Viewにアレンジを受けないので処理はせず。
        }

        /// <summary>
        /// View項目データを取得する</summary>
        /// <returns>ViewItemDataリスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            // A new empty list on each call.
            return new List<ViewItemData>();
        }

        /// <summary>
        /// TabPageにPageを追加する</summary>
        /// <param name="pageItem">
        /// TabPageItem</param>
        public void AddTabPage(TabPageItem pageItem)
        {
            // SetWord then reprocesses every tab, not just the new one, and rebuilds the
            // collection.
            this.TabPageItems.Add(pageItem);
            //Wordの設定
            this.SetWord();
        }

        /// <summary>
        /// TabPageにPageを複数追加する</summary>
        /// <param name="tabPageList">TabPageItemリスト</param>
        /// <param name="firstPageIndex">最初に表示するページのインデックス</param>
        public void SetTabPage(List<TabPageItem> tabPageList, int firstPageIndex = 0)
        {
            // A null list, an empty list or an out-of-range firstPageIndex each return silently
            // before anything is added.
            if (tabPageList == null)
            {
                return;
            }

            if (tabPageList.Count <= 0)
            {
                return;
            }


            // firstPageIndex is checked against tabPageList but later assigned to SelectTabIndex,
            // which indexes TabPageItems. Items are appended, not replaced, so the two agree only
            // when TabPageItems starts empty.
            if (firstPageIndex < 0 || tabPageList.Count <= firstPageIndex)
            {
                return;
            }

            double width = 0;
            double height = 0;
            foreach (TabPageItem item in tabPageList)
            {
                // Copies the view model's own font settings onto each item. Unlike AddTabPage, no
                // SetWord runs here, so headers are not looked up from word IDs.
                item.FontName = this.FontName;
                item.FontSize = FontSize;
                this.TabPageItems.Add(item);

                // Keeps the largest page size; pages of 600x500 and 400x700 give 600 by 700. Only
                // pages in tabPageList count, not tabs added earlier.
                if (width < item.PageViewModel.ViewWidth)
                {
                    width = item.PageViewModel.ViewWidth;
                }
                if (height < item.PageViewModel.ViewHeight)
                {
                    height = item.PageViewModel.ViewHeight;
                }
            }

            ViewWidth = width;
            // A result of 0, e.g. when every page reports 0, becomes NaN instead of a fixed size
            // of 0.
            if (ViewWidth <= 0)
            {
                ViewWidth = Double.NaN;
            }
            RaisePropertyChanged("ViewWidth");

            ViewHeight = height;
            if (ViewHeight <= 0)
            {
                ViewHeight = Double.NaN;
            }
            this.RaisePropertyChanged("ViewHeight");

            this.SelectTabIndex = firstPageIndex;
        }

        #endregion
    }
}
