/*
 * Runs a settings page whose tabs are grouped into pages of PageSize slots, with wrap-around
 * previous and next commands. InitCameraInfo rebuilds m_CgiReqAllList from GetCgiReqAllList for
 * the current page, and ShowPage reloads the view through LoadedEvent after changing PageIndex.
 * SwitchPage decides from the thumbnail view model's MoveMenuResult whether to show the new page
 * at once or store it in GotoPageIndex. A stored page is shown by InitInfoByCameraData once the
 * edit is saved and moved. isSwitchingPage is set while a switch is in progress and cleared after
 * the page's camera-info progress step.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public abstract class MultiTabViewModel : BaseViewModel
    {
        public static readonly string TabLanPrefix = "Con3_Tab";
        public static readonly int PropertyStartNo = 1;
        public static readonly string FirstArgumentPlaceHolder = "{0}";
        protected bool isSwitchingPage;
        protected int? GotoPageIndex { get; set; }

        public ObservableCollection<string> tabItemHeaderTexts;
        public ObservableCollection<string> TabItemHeaderTexts
        {
            get { return this.tabItemHeaderTexts; }
            set
            {
                this.tabItemHeaderTexts = value;
                OnPropertyChanged("TabItemHeaderTexts");
            }
        }

        /// <summary>
        /// When true, InitInfoByCameraData toggles IsAllModify so that all settings are treated as
        /// modified.
        /// </summary>
        protected bool isLoadAllCigReq = true;

        private int pageCount = 1;
        public int PageCount
        {
            get { return this.pageCount; }
            set
            {
                this.pageCount = value;
                OnPropertyChanged("PageCount");
            }
        }

        private int pageSize = 8;
        public int PageSize
        {
            get { return this.pageSize; }
            set
            {
                this.pageSize = value;
                OnPropertyChanged("PageSize");
            }
        }

        private int selectedTabIndex;
        public int SelectedTabIndex
        {
            get { return this.selectedTabIndex; }
            set
            {
                this.selectedTabIndex = value;
                OnPropertyChanged("SelectedTabIndex");
            }
        }

        private int pageIndex;
        public int PageIndex
        {
            get { return this.pageIndex; }
            set
            {
                this.pageIndex = value;
                OnPropertyChanged("PageIndex");
            }
        }

        private string selectedPageText;
        public string SelectedPageText
        {
            get { return this.selectedPageText; }
            set
            {
                this.selectedPageText = value;
                OnPropertyChanged("SelectedPageText");
            }
        }

        private Dictionary<int, string> deleteNotifyListSource;
        public Dictionary<int, string> DeleteNotifyListSource
        {
            get { return this.deleteNotifyListSource; }
            set
            {
                this.deleteNotifyListSource = value;
                OnPropertyChanged("DeleteNotifyListSource");
            }
        }
        private KeyValuePair<int, string>? deleteListSelectedItem;
        public KeyValuePair<int, string>? DeleteListSelectedItem
        {
            get { return this.deleteListSelectedItem; }
            set
            {
                this.deleteListSelectedItem = value;
                OnPropertyChanged("DeleteListSelectedItem");
            }
        }

        public DelegateCommand DeleteCommand { get; set; }

        public DelegateCommand PrevPageEventCommand { get; set; }
        public DelegateCommand NextPageEventCommand { get; set; }

        protected Dictionary<int, object[]> sendCgiCommand = new Dictionary<int, object[]>();
        public MultiTabViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            this.PrevPageEventCommand = new DelegateCommand(this.PrevPageEvent);
            this.NextPageEventCommand = new DelegateCommand(this.NextPageEvent);

            // The dictionary is copied so that the entry InitLanguageByPage overwrites does not
            // change the thumbnail view model's own dictionary.
            DeleteNotifyListSource = new Dictionary<int, string>(enlargeThumbnailViewModel.DeleteNotifyListSource);
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            return new List<CgiReqT>(m_CgiReqAllList.FindAll(cgi => CgiParamMgr.IsSupport(cgi)));
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            if (this.PageCount > 1)
            {
                // With more than one page, entry 1 of the delete choices gets its own text.
                DeleteNotifyListSource[1] = Common.CommonFunc.GetLanguageStr(63123);
            }

            var LanConstType = typeof(LanConsts);
            var stTabIndex = this.PageSize * this.PageIndex;
            // Header text for each tab comes from a LanConsts constant named Con3_Tab plus the
            // absolute tab number, for example Con3_Tab9 to Con3_Tab16 on page index 1 with
            // PageSize 8. If no such constant exists, GetField returns null and the call throws.
            TabItemHeaderTexts = new ObservableCollection<string>(Enumerable.Range(1, this.PageSize).Select(it => Common.CommonFunc.GetLanguageStr((int)LanConstType.GetField(TabLanPrefix + (stTabIndex + it).ToString()).GetRawConstantValue())));
            // The format receives the first slot, the last slot and the total slot count. For
            // example, page index 1 of 6 with PageSize 8 gives 9, 16 and 48.
            SelectedPageText = string.Format(Common.CommonFunc.GetLanguageStr(63122), (this.PageSize * this.PageIndex) + 1, this.PageSize * (this.PageIndex + 1), this.PageSize * this.PageCount);
        }

        public override void InitCommandByPage()
        {
            DeleteCommand = new DelegateCommand(this.Delete);
            UnloadedEventCommand = new DelegateCommand(this.PageUnloadedEvent);
        }

        public override void SetWindowRange(object obj)
        {
            SetViewWidth(644);
            SetViewHeight(830);
        }

        public override void InitInfoByCameraData()
        {
            if (isLoadAllCigReq)
            {
                IsAllModify = false;
                IsAllModify = true;
            }

            // A page stored by SwitchPage is shown only when the move result is still
            // EditingSaveAndMove.
            if (this.GotoPageIndex != null && GetEnlargeThumbnailViewMode().MoveMenuResult == MessageMoveMenuT.EditingSaveAndMove)
            {
                ShowPage(this.GotoPageIndex.Value);
            }            
        }

        public override object[] InitCameraInfo(bool isGetCapabilityInfo = false)
        {
            // The request list must be rebuilt before the base call so that the base reads the
            // current page's requests.
            m_CgiReqAllList = GetCgiReqAllList();
            return base.InitCameraInfo(isGetCapabilityInfo);
        }

        public override void ChangeTabIndex(TabItemT tabItemIndex)
        {
            if (TabItemT.Con3_Tab1 <= tabItemIndex && tabItemIndex <= TabItemT.Con3_Tab48)
            {
                // The enum's integer value splits into a tab within the page and a page number.
                // For example, a value of 19 with PageSize 8 gives tab 3 on page 2. ShowPage runs
                // only when the page changes, and it resets the tab to 0.
                var newSelectedTabIndex = (int)tabItemIndex % this.PageSize;
                var newPage = (int)tabItemIndex / this.PageSize;

                if (newSelectedTabIndex != this.SelectedTabIndex)
                {
                    this.SelectedTabIndex = newSelectedTabIndex;
                }

                if (newPage != this.PageIndex)
                {
                    ShowPage(newPage);
                }
            }
        }

        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var isHttpError = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            // After a failed write, any pending page switch is dropped.
            if (!isHttpError)
            {
                // GotoPageIndex is cleared only when the base result is false. When the base
                // result is true, the stored page remains for InitInfoByCameraData.
                this.GotoPageIndex = null;
            }

            return isHttpError;
        }

        public override bool NeedShowProgressWindow()
        {
            return base.NeedShowProgressWindow();
        }

        public override int GetTabControlErrMsgId(int tabId)
        {
            return 63520;
        }

        public override int GetDeletionStartAreaIndex()
        {
            // Returns the 0-based index of the first slot on the current page, for example 16 for
            // page index 2 with PageSize 8.
            return this.PageSize * this.PageIndex;
        }

        protected override bool ShouldHideSettingPage()
        {
            // The setting page is hidden on unload except while a page switch is in progress.
            return !isSwitchingPage;
        }

        public override void InitCameraInfoProgressByPage()
        {
            base.InitCameraInfoProgressByPage();
            // The switch is treated as finished only after the base progress step, so
            // ShouldHideSettingPage and HasChangedSetData still see it during that step.
            isSwitchingPage = false;
        }

        protected virtual void Delete(object param)
        {
            // When the progress window is not needed, nothing is cleared.
            if(this.NeedShowProgressWindow())
            {
                this.ProgressDoWorkerInputParams(param);
                ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), Common.CommonFunc.GetLanguageStr(60560), true, null);
            }
        }

        protected Visibility SetVisibilityValue(KeyValuePair<int, string>? item)
        {
            // A missing selection shows the element; any key other than EnableT.On hides it.
            if (item == null)
            {
                return Visibility.Visible;
            }

            if (item.Value.Key != Convert.ToInt32(EnableT.On))
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        private void PrevPageEvent(object obj)
        {
            // Wraps around the pages. From page 0 with PageCount 6, previous goes to page 5; from
            // page 5, next goes to page 0.
            SwitchPage(this.PageIndex <= 0 ? this.PageCount - 1 : this.PageIndex - 1);
        }

        private void NextPageEvent(object obj)
        {
            SwitchPage((this.PageIndex + 1) >= this.PageCount ? 0 : this.PageIndex + 1);
        }

        protected void SwitchPage(int newPage)
        {
            // Any earlier stored target is dropped before a new switch is considered, even when
            // the window is disabled and the method returns early.
            GotoPageIndex = null;

            if (!WindowIsEnabled)
            {
                return;
            }

            isSwitchingPage = true;
            IsGotoPage = true;
            SetBtnClick(null);
            var moveMenuResult = GetEnlargeThumbnailViewMode().MoveMenuResult;
            // Normal and EditingNoSaveButMove switch pages at once. EditingSaveAndMove only stores
            // the target for InitInfoByCameraData. Cancel and any other result leave the page
            // unchanged.
            switch (moveMenuResult)
            {
                case MessageMoveMenuT.EditingNoSaveButMove:
                case MessageMoveMenuT.Normal:
                    ShowPage(newPage);
                    break;
                case MessageMoveMenuT.EditingSaveAndMove:
                    this.GotoPageIndex = newPage;
                    break;
                case MessageMoveMenuT.Cancel:
                default:
                    break;
            }
            return;
        }

        protected void ShowPage(int newPage)
        {
            this.PageIndex = newPage;
            this.SelectedTabIndex = 0;

            this.GotoPageIndex = null;

            // Reloads the page so that InitCameraInfo builds the request list for the new
            // PageIndex.
            this.LoadedEvent(null);
        }

        protected void PageUnloadedEvent(object obj)
        {
            // Resets paging so the page opens on the first page and first tab the next time it is
            // loaded.
            this.PageIndex = 0;
            this.SelectedTabIndex = 0;
        }
    }
}
