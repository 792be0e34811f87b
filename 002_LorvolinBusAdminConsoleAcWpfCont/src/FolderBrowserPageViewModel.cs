/*
 * Holds the folder browser page's state: the selected folder path and a previously selected one,
 * each raising a change notification on every set. Construction sets a 600 by 500 base size. There
 * are no captions to load, so SetWord does nothing, and item data is neither accepted nor
 * produced.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// FolderBrowserPageViewのViewModelクラス</summary>
    public class FolderBrowserPageViewModel : ViewModelBase
    {
        #region Constructors

        public FolderBrowserPageViewModel()
            : base()
        {
            this.SetViewWidth(VIEWWIDTHBASE);
            this.SetViewHeight(VIEWHEIGHTBASE);
        }

        #endregion

        #region Constants

        /// <summary>
        /// 画面サイズ（基準）
        /// </summary>
        private const int VIEWWIDTHBASE = 600;
        private const int VIEWHEIGHTBASE = 500;

        #endregion


        #region Properties

        /// <summary>
        /// 選択したフォルダ
        /// </summary>
        private string _selectedPath;


        /// <summary>
        /// 以前に選択したフォルダ
        /// </summary>
        private string _selectedPathOld;

        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                _selectedPath = value;
                // Raised on every assignment, even when the new path equals the current one.
                RaisePropertyChanged("SelectedPath");
            }
        }

        public string SelectedPathOld
        {
            get { return _selectedPathOld; }
            set
            {
                // Nothing here copies SelectedPath into SelectedPathOld; each one is set
                // separately by whoever uses this view model.
                _selectedPathOld = value;
                RaisePropertyChanged("SelectedPathOld");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Wordファイルの内容を設定する</summary>
        public override void SetWord()
        {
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
