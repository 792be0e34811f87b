/*
 * Switches a parent page between child view models registered by integer page ID in DispPageDic,
 * placing the chosen one in the inherited PageViewModel. Caption reloads are passed to every
 * registered child, whether it is shown or not.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ParentPageViewModelのViewModelクラス</summary>
    public class ParentPageViewModel : ViewModelBase_ParentPage
    {
        #region Constructors

        public ParentPageViewModel()
        {
            this.DispPageDic = new Dictionary<int, ViewModelBase>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 表示ページDictionary
        /// </summary>
        public Dictionary<int, ViewModelBase> DispPageDic { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// 指定ページ番号の画面を表示する</summary>
        /// <param name="pageID">
        /// 表示対象ページ番号</param>
        public void DispView(int pageID)
        {
            // An unregistered ID is ignored and the current page stays. For example, with pages 1
            // and 2 registered, DispView(3) changes nothing while DispView(2) shows page 2.
            if (this.DispPageDic.ContainsKey(pageID) != true)
            {
                return;
            }

            PageViewModel = DispPageDic[pageID];
        }

        /// <summary>
        /// Wordファイルの内容を設定する</summary>
        public override void SetWord()
        {
            // Reaches children that are not currently displayed as well, so a page switched to
            // later already has its captions reloaded.
            foreach (ViewModelBase viewModel in this.DispPageDic.Values)
            {
                viewModel.SetWord();
            }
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
        /// <returns>
        /// ViewItemDataリスト</returns>
        public override List<ViewItemData> GetItemData()
        {
            // A new empty list on each call.
            return new List<ViewItemData>();
        }

        #endregion
    }
}
