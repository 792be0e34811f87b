using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using AxIPROPSAPILib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// asks the view of a sub window (the progress window) to show window over owner
    /// </summary>
    public delegate void OpenSubWindowEventHandler(object owner, object window, EventArgs e);

    /// <summary>
    /// Base of the page, window and menu view models: change notification, the main window's
    /// view model, the page size, the values handed to the progress worker, the set-button flow
    /// (UpdateSetValue, AddChangedDic → CameraModifyHttpProcess → CameraModifyResultProcess) and the page hooks
    /// that the pages override.
    /// </summary>
    public abstract partial class BaseViewModel : INotifyPropertyChanged
    {
        private bool isAllModify;
        private double viewWidth;
        private double viewHeight;
        private bool isLoaded;

        /// <summary>
        /// 確認対象のCGI（GetCgiReqCheckListの元）: the page's requests, the same list as m_CgiReqAllList
        /// </summary>
        protected List<CgiReqT> m_CgiReqCheckList => this.m_CgiReqAllList;

        /// <summary>
        /// the page's requests (GetCgiReqAllList), taken again each time the page loads
        /// </summary>
        protected List<CgiReqT> m_CgiReqAllList = new List<CgiReqT>();

        private bool windowIsEnabled = true;
        private bool isGotoPage;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// raised by OpenWindow: the sub window's view shows it over the owner
        /// </summary>
        public event OpenSubWindowEventHandler OpenSubWindowEvent;

        /// <summary>
        /// raised by CloseWindow: the sub window's view closes it
        /// </summary>
        public event EventHandler CloseSubWindowEvent;

        #region コンストラクタ

        public BaseViewModel()
        {
            this.LoadedEventCommand = new DelegateCommand(this.LoadedEvent);
            this.UnloadedEventCommand = new DelegateCommand(this.UnLoadedEvent);
            this.OnSettingPageButtonClick = new DelegateCommand(this.ApplySetButton);
        }

        /// <summary>
        /// ウィンドウ用（更新情報の通知なし）
        /// </summary>
        public BaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel)
            : this(enlargeThumbnailViewModel, null)
        {
        }

        /// <summary>
        /// ページ用
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">main window's view model</param>
        /// <param name="setUpdateInfo">shows a result text (text, success) in the main window</param>
        public BaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : this()
        {
            this.EnlargeThumbnailViewModel = enlargeThumbnailViewModel;
            this.UpdateInfoAction = setUpdateInfo;
        }

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// main window's view model
        /// </summary>
        public EnlargeThumbnailViewModel EnlargeThumbnailViewModel { get; set; }

        /// <summary>
        /// shows a result text (text, success) in the main window
        /// </summary>
        public Action<string, bool> UpdateInfoAction { get; set; }

        /// <summary>
        /// last HTTP result code
        /// </summary>
        public string HttpRes { get; set; }

        /// <summary>
        /// values handed to the progress worker, and its results
        /// </summary>
        public object[] InputParams { get; set; }

        public object[] OutputParams { get; set; }

        /// <summary>
        /// work the progress window runs
        /// </summary>
        public ProgressTypeT ProgressType { get; set; }

        /// <summary>
        /// result of the progress work
        /// </summary>
        public bool ProgressCompletedExecute { get; set; }

        /// <summary>
        /// camera channel position of multi-sensor values
        /// </summary>
        public PositionT CurrentDataPosition { get; set; }

        /// <summary>
        /// titles of the tabs, for the error message of a tab
        /// </summary>
        private bool isSetButtonClick;

        /// <summary>
        /// the running camera job came from the Set button (not from a delete)
        /// </summary>
        public bool IsSetButtonClick
        {
            get => isSetButtonClick;
            set { isSetButtonClick = value; OnPropertyChanged(); }
        }

        private DrawLineDirectionT drawLineDirection;

        /// <summary>
        /// direction of the page's detection line (SetDrawLineDirection sets it from the angle)
        /// </summary>
        public DrawLineDirectionT DrawLineDirection
        {
            get => drawLineDirection;
            set { drawLineDirection = value; OnPropertyChanged(); }
        }

        public List<string> TabControlErrorTitleList { get; set; } = new List<string> { string.Empty, string.Empty };

        public ICommand LoadedEventCommand { get; set; }

        public ICommand UnloadedEventCommand { get; set; }

        /// <summary>
        /// the Set button (main window, and the pages' GridElement.SetButtonCommand): sends the
        /// changed values of the page shown
        /// </summary>
        public ICommand OnSettingPageButtonClick { get; set; }

        /// <summary>
        /// the window takes input (false while a page works)
        /// </summary>
        public bool WindowIsEnabled
        {
            get { return windowIsEnabled; }
            set
            {
                windowIsEnabled = value;
                OnPropertyChanged(nameof(WindowIsEnabled));
            }
        }

        /// <summary>
        /// set while the page is being left for another one (the elements' IsGotoPage)
        /// </summary>
        public bool IsGotoPage
        {
            get { return isGotoPage; }
            set
            {
                isGotoPage = value;
                OnPropertyChanged(nameof(IsGotoPage));
            }
        }

        /// <summary>
        /// set to refresh every bound element from the camera values
        /// </summary>
        public bool IsAllModify
        {
            get { return isAllModify; }
            set
            {
                isAllModify = value;
                OnPropertyChanged(nameof(IsAllModify));
            }
        }

        public double ViewWidth
        {
            get { return viewWidth; }
            set
            {
                viewWidth = value;
                OnPropertyChanged(nameof(ViewWidth));
            }
        }

        public double ViewHeight
        {
            get { return viewHeight; }
            set
            {
                viewHeight = value;
                OnPropertyChanged(nameof(ViewHeight));
            }
        }

        #endregion

        #region 公開メソッド

        public void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public EnlargeThumbnailViewModel GetEnlargeThumbnailViewMode()
        {
            return this.EnlargeThumbnailViewModel;
        }

        public EnlargeThumbnailViewModel GetEnlargeThumbnailViewModel()
        {
            return this.EnlargeThumbnailViewModel;
        }

        /// <summary>
        /// the page finished loading (clicks on the menu wait for it)
        /// </summary>
        public bool IsLoadedFlag()
        {
            return this.isLoaded;
        }

        /// <summary>
        /// shows window over owner through the view subscribed to OpenSubWindowEvent
        /// </summary>
        public void OpenWindow(System.Windows.Window owner, System.Windows.Window window)
        {
            this.OpenSubWindowEvent?.Invoke(owner, window, EventArgs.Empty);
        }

        /// <summary>
        /// closes the sub window through the view subscribed to CloseSubWindowEvent
        /// </summary>
        public void CloseWindow()
        {
            this.CloseSubWindowEvent?.Invoke(this, EventArgs.Empty);
        }

        public void SetViewWidth(double width)
        {
            this.ViewWidth = width;
        }

        public void SetViewHeight(double height)
        {
            this.ViewHeight = height;
        }

        /// <summary>
        /// line style of an area: solid when on, dashed when off
        /// </summary>
        public int GetLineStyle(bool isChecked)
        {
            return (int)(isChecked ? DrawLineStyleT.LineType_0 : DrawLineStyleT.LineType_1);
        }

        /// <summary>
        /// result text of an HTTP code; status turns false when the code is no success
        /// </summary>
        public string GetErrorMsg(string httpRes, ref bool status)
        {
            if (!HttpHelper.IsResponseCode(httpRes))
            {
                status = false;
            }
            return CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes);
        }

        /// <summary>
        /// result text of a delete request: the deleted message on success, else the HTTP
        /// code's text (status turns false)
        /// </summary>
        public string GetDelErrorMsg(string httpRes, ref bool status)
        {
            if (!HttpHelper.IsResponseCode(httpRes))
            {
                status = false;
                return CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes);
            }
            return CommonFunc.GetLanguageStr(60912);
        }

        /// <summary>
        /// line style of an area: kept in the live view's LineStyleList (redraws use it) and set
        /// on the control (a hidden area is drawn in the other style, not deleted)
        /// </summary>
        public void RefreshLineStyle(DrawAreaT area, DrawLineStyleT lineStyle)
        {
            var styles = EnlargeThumbnailViewModel?.LineStyleList;
            var index = (int)area - 1;
            if (styles != null && index >= 0 && index < styles.Length)
            {
                styles[index] = lineStyle;
            }
            DrawGraphicsHelper.SetLineStyle(area, lineStyle);
        }

        /// <summary>
        /// sets the kept line styles of areas 1 to maxArea on the control again (after the
        /// figure draw type was reset)
        /// </summary>
        public void RefreshLineStyle(DrawAreaT maxArea)
        {
            var styles = EnlargeThumbnailViewModel?.LineStyleList;
            if (styles == null)
            {
                return;
            }
            for (var index = 0; index < (int)maxArea && index < styles.Length; index++)
            {
                DrawGraphicsHelper.SetLineStyle((DrawAreaT)(index + 1), styles[index]);
            }
        }

        /// <summary>
        /// "#rrggbb" → colour
        /// </summary>
        public System.Drawing.Color ColorHx16toRGB(string hex)
        {
            return System.Drawing.ColorTranslator.FromHtml(hex);
        }

        /// <summary>
        /// draw colour of an area tab: the tab's index in ExpandDrawColorT's order
        /// (tab 1 white, tab 2 blue, ...)
        /// </summary>
        public ExpandDrawColorT GetExpandDrawColorByTabItem(object obj)
        {
            return (ExpandDrawColorT)GetTabIndex(obj);
        }

        /// <summary>
        /// the tab a mouse-down came from
        /// </summary>
        public TabItemT GetPreTabItem(object obj)
        {
            return (TabItemT)GetTabIndex(obj);
        }

        /// <summary>
        /// 0-based index of a tab: a TabControl's selected tab, a TabItem's place, or the
        /// number/enum handed as the command parameter
        /// </summary>
        private static int GetTabIndex(object obj)
        {
            if (obj is System.Windows.Controls.TabControl tabControl)
            {
                return tabControl.SelectedIndex;
            }
            if (obj is System.Windows.Controls.TabItem tabItem)
            {
                var owner = System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(tabItem);
                return owner == null ? -1 : owner.ItemContainerGenerator.IndexFromContainer(tabItem);
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// a value is to be sent when it differs from the camera's
        /// </summary>
        public bool IsNeedSendToCamera(CgiParamModel cgiParamModel)
        {
            return cgiParamModel != null && cgiParamModel.SetValue != null
                && Convert.ToString(cgiParamModel.SetValue) != cgiParamModel.CgiReq.GetStrValue(this.CurrentDataPosition);
        }

        /// <summary>
        /// the values to send include one of checkList
        /// </summary>
        public bool IsNeedCheckBeforeSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList, List<CgiReqT> checkList)
        {
            return setToCameraCgiParamModelList != null && checkList != null
                && setToCameraCgiParamModelList.Any(m => checkList.Contains(m.CgiReq));
        }

        /// <summary>
        /// every sent value now stands in the camera
        /// </summary>
        public bool IsAllChangedSuccess(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            if (setToCameraCgiParamModelList == null)
            {
                return true;
            }
            return setToCameraCgiParamModelList.Where(m => m.SetValue != null)
                .All(m => this.IsSetValueChangedSuccess(m.CgiReq.GetStrValue(this.CurrentDataPosition), m));
        }

        /// <summary>
        /// the main window is still starting (the first page is being opened)
        /// </summary>
        public bool IsAppStart()
        {
            return GetEnlargeThumbnailViewMode()?.EnlargeWindow?.IsAppStarting ?? false;
        }

        /// <summary>
        /// a choice enables what depends on it unless its key is one of disabledKeys (no choice: enabled)
        /// </summary>
        public bool GetEnable(KeyValuePair<int, string>? item, List<int> disabledKeys)
        {
            return item == null || !disabledKeys.Contains(item.Value.Key);
        }

        /// <summary>
        /// menu entry of a page type
        /// </summary>
        public SubItem GetSubItemByType(Type pageType, EnlargeThumbnailViewModel vm)
        {
            return vm?.MenuViewModel?.MenuModel?
                .SelectMany(t => t.Children ?? Enumerable.Empty<MenuTreeModel>())
                .SelectMany(m => m.Children ?? Enumerable.Empty<SubItem>())
                .FirstOrDefault(s => s.PageUrlType == pageType);
        }

        /// <summary>
        /// a page's link (LinkButtonElement.MenuChangedCommand with the target page's type name):
        /// opens that page after the page-switch checks
        /// </summary>
        protected void ChangePage(object obj)
        {
            try
            {
                Type type = CommonResource.GetTypeByName(obj.ToString());
                if (type != null)
                {
                    SubItem model = GetSubItemByType(type, GetEnlargeThumbnailViewMode());
                    GetEnlargeThumbnailViewMode().ChangePageProcess(model, false);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// opens the page of type pageType (its menu entry is selected; no switch check)
        /// </summary>
        public void ChangePageByType(Type pageType, EnlargeThumbnailViewModel vm)
        {
            SubItem subItem = vm?.GetSubItemByType(pageType, vm);
            if (subItem != null)
            {
                vm.ChangePageProcess(subItem, true);
            }
        }

        #endregion

        #region ページのロード

        protected void LoadedEvent(object obj)
        {
            try
            {
                // the requests and texts may depend on the page's state (e.g. MultiTabViewModel's PageIndex)
                this.m_CgiReqAllList = this.GetCgiReqAllList() ?? new List<CgiReqT>();
                this.InitLanguageByPage();
                this.LoadedProcessByPage(obj);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                this.isLoaded = true;
            }
            // the page's values, once it is loaded, then the page's own camera data (the AI pages
            // read their app data there)
            try
            {
                if (this.ReadCameraInfo())
                {
                    this.LoadedProcessByPageGetCameraData(this.EnlargeThumbnailViewModel == null ? string.Empty : this.GetMenuInstallId());
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// reads the page's values from the camera (InitCameraInfo, with the capability first when
        /// asked) and shows them, or shows why they could not be read; then InitCameraInfoProgressByPage
        /// </summary>
        /// <returns>the values were read</returns>
        private bool ReadCameraInfo(bool isGetCapabilityInfo = false)
        {
            object[] result = this.InitCameraInfo(isGetCapabilityInfo);
            bool isRead = result == null || !Convert.ToBoolean(result[0]);
            if (!isRead)
            {
                this.UpdateInfoAction?.Invoke(Convert.ToString(result[1]), false);
            }
            else
            {
                this.InitInfoByCameraData();
                this.IsAllModify = false;
                this.IsAllModify = true;
                this.IsAllModifyAction();
            }
            this.InitCameraInfoProgressByPage();
            return isRead;
        }

        /// <summary>
        /// install id of the app of the menu entry shown (empty for a standard page; reached only
        /// with a main window)
        /// </summary>
        private string GetMenuInstallId()
        {
            return this.EnlargeThumbnailViewModel.MenuViewModel?.MenuSelectSubItem?.GetFuncId()?.ToInstallId() ?? string.Empty;
        }

        /// <summary>
        /// restarts the live view: the control stops (LiveControl acts on a change to true) and
        /// the page starts it again (StartPsAPI); reached only with a main window
        /// </summary>
        private void RestartPsAPI()
        {
            Control.LiveControl liveControl = this.EnlargeThumbnailViewModel.EnlargeWindow?.LiveControl;
            if (liveControl != null)
            {
                liveControl.StopLivePlay = false;
                liveControl.StopLivePlay = true;
                this.StartPsAPI();
            }
        }

        /// <summary>
        /// Set: the page's models (GetCgiReqCheckList's, the page's own and its elements'; an
        /// unchanged one has no SetValue) each go through the page's UpdateSetValue and AddChangedDic
        /// (the base adds the ones that differ from the camera's), the page checks them
        /// (IsCanSubmitToCamera) and sends them, waits and reads its values again, and the result is shown
        /// (obj: the page shown, whose elements give the values they show)
        /// </summary>
        private void ApplySetButton(object obj)
        {
            this.ProgressType = ProgressTypeT.ApplySetButton;
            this.IsSetButtonClick = true;
            // the models with no SetValue: one that UpdateSetValue or AddChangedDic fills with the camera's value is sent with this Set only
            List<CgiParamModel> unsetModels = new List<CgiParamModel>();
            try
            {
                this.InitDataBeforeSetBtnClick();
                List<CgiParamModel> setToCameraCgiParamModelList = this.GetCgiReqCheckList()
                    .Select(c => c.GetCgiParamModel())
                    .Concat(this.GetPageCameraSetDataForNotView() ?? new List<CgiParamModel>())
                    .Concat(obj == null ? new List<CgiParamModel>() : this.GetElementSetData(obj))
                    .Where(m => m != null).Distinct().ToList();
                if (!this.IsCheckValueChanges() || !this.HasChangedSetData(setToCameraCgiParamModelList))
                {
                    return;
                }
                // compared with the values read before the Set
                bool isRestartPsAPI = this.IsRestartPsAPI(setToCameraCgiParamModelList, false);
                unsetModels = setToCameraCgiParamModelList.Where(m => m.SetValue == null).ToList();
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                foreach (CgiParamModel cgiParamModel in setToCameraCgiParamModelList)
                {
                    this.UpdateSetValue(cgiParamModel, changedDic);
                    this.AddChangedDic(cgiParamModel, changedDic);
                }
                // the page's check sees the values filled above (a refused Set clears them in finally too)
                if (!this.IsCanSubmitToCamera(setToCameraCgiParamModelList))
                {
                    return;
                }
                this.HttpRes = this.CameraModifyHttpProcess(changedDic);
                Thread.Sleep(this.GetSetDataSleepTime());
                this.CameraModifyResultProcessBefore();
                this.CameraModifyResultProcess(this.HttpRes, setToCameraCgiParamModelList);
                this.SettingCompletedPorcess();
                if (isRestartPsAPI && this.EnlargeThumbnailViewModel != null)
                {
                    this.RestartPsAPI();
                }
                this.ReadCameraInfo(this.IsNeedCapabilityRefresh());
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                unsetModels.ForEach(m => m.SetValue = null);
                this.IsSetButtonClick = false;
            }
        }

        /// <summary>
        /// the page's elements that have a CgiReq and are to be sent: an element whose value differs
        /// from the camera's puts it in its model's SetValue, an unchanged one clears it; its model
        /// and the other models it sends with it are returned (the elements are WPF types, reached
        /// only when a page is given)
        /// </summary>
        private List<CgiParamModel> GetElementSetData(object page)
        {
            List<CgiParamModel> result = new List<CgiParamModel>();
            foreach (Control.ElementBase element in VisualHelper.FindAllVisualChild<Control.ElementBase>(page as System.Windows.DependencyObject) ?? new List<Control.ElementBase>())
            {
                CgiParamModel model = element.CgiParamModel;
                if (element.CgiReq == CgiReqT.NONE || element.IsSubmit != true || !element.IsEnableSubmit || element.IsNotSetToCamera() || model == null)
                {
                    continue;
                }
                if (!element.EqualsCheck(false))
                {
                    model.SetValue = element.GetStringToCameraValue(false);
                }
                else
                {
                    model.SetValue = null;
                }
                result.Add(model);
                result.AddRange(element.GetOtherCgiParam() ?? new List<CgiParamModel>());
            }
            return result;
        }

        private void UnLoadedEvent(object obj)
        {
            try
            {
                this.UnLoadedProcessByPageBefore(obj);
                this.UnLoadedProcessByPage(obj);
                this.UnLoadedProcessCloseThread(obj);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                this.isLoaded = false;
            }
        }

        #endregion

        #region ページごとの処理

        /// <summary>
        /// InitLanguageByPage（ページごとに上書き）
        /// </summary>
        public virtual void InitLanguageByPage()
        {
        }
        /// <summary>
        /// GetCgiReqAllList（ページごとに上書き）
        /// </summary>
        public virtual List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>();
        }
        /// <summary>
        /// SetWindowRange（ページごとに上書き）
        /// </summary>
        public virtual void SetWindowRange(object obj = null)
        {
        }
        /// <summary>
        /// InitInfoByCameraData（ページごとに上書き）
        /// </summary>
        public virtual void InitInfoByCameraData()
        {
        }
        /// <summary>
        /// InitCommandByPage（ページごとに上書き）
        /// </summary>
        public virtual void InitCommandByPage()
        {
        }
        /// <summary>
        /// GetShowPageCgiList（ページごとに上書き）
        /// </summary>
        public virtual List<CgiReqT> GetShowPageCgiList()
        {
            return this.GetCgiReqAllList();
        }
        /// <summary>
        /// LoadedProcessByPage（ページごとに上書き）
        /// </summary>
        public virtual void LoadedProcessByPage(object obj)
        {
        }
        /// <summary>
        /// AddChangedDic（ページごとに上書き）: every model of the Set; the base adds one whose value differs from the camera's
        /// </summary>
        public virtual void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            if (!this.IsNeedSendToCamera(cgiParamModel))
            {
                return;
            }
            changedDic[cgiParamModel.CgiReq.SetKey()] = Convert.ToString(cgiParamModel.SetValue);
        }
        /// <summary>
        /// CameraModifyResultProcess（ページごとに上書き）
        /// </summary>
        public virtual bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // 送信結果：成功時はカメラ値を読み直して、全項目が変更されたか確認
            this.HttpRes = httpRes;
            if (!HttpHelper.IsResponseCode(httpRes))
            {
                this.UpdateInfoAction?.Invoke(CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes), false);
                return false;
            }
            bool isSuccess = this.IsAllChangedSuccess(setToCameraCgiParamModelList);
            this.UpdateInfoAction?.Invoke(CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes), isSuccess);
            return isSuccess;
        }
        /// <summary>
        /// CtrlEnlargeControl（ページごとに上書き）
        /// </summary>
        public virtual void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
        }
        /// <summary>
        /// IsGraphicsPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsGraphicsPage()
        {
            return false;
        }
        /// <summary>
        /// UnLoadedProcessByPage（ページごとに上書き）
        /// </summary>
        public virtual void UnLoadedProcessByPage(object obj)
        {
        }
        /// <summary>
        /// CameraModifyHttpProcess（ページごとに上書き）
        /// </summary>
        public virtual string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // 変更値をカメラへ送信
            return HttpHelper.SendCgiCommand(changedDic, "setdata");
        }
        /// <summary>
        /// IsCanSubmitToCamera（ページごとに上書き）
        /// </summary>
        public virtual bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            return true;
        }
        /// <summary>
        /// IsSetValueChangedSuccess（ページごとに上書き）
        /// </summary>
        public virtual bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            return Convert.ToString(item.SetValue) == valueRet;
        }
        /// <summary>
        /// NeedShowProgressWindow（ページごとに上書き）
        /// </summary>
        public virtual bool NeedShowProgressWindow()
        {
            return true;
        }
        /// <summary>
        /// ProgressDoWorkerInputParams（ページごとに上書き）
        /// </summary>
        public virtual void ProgressDoWorkerInputParams(object param)
        {
        }
        /// <summary>
        /// InitPsApiControlSource（ページごとに上書き）
        /// </summary>
        public virtual void InitPsApiControlSource()
        {
        }
        /// <summary>
        /// CameraModifyResultProcessBefore（ページごとに上書き）
        /// </summary>
        public virtual void CameraModifyResultProcessBefore()
        {
            // a sent page reads its values again, so that the result compares the camera's new ones
            if (HttpHelper.IsResponseCode(this.HttpRes))
            {
                CameraDataRes.SetCameraData(this);
            }
        }
        /// <summary>
        /// GetCgiWebsiteDataType（ページごとに上書き）
        /// </summary>
        public virtual string GetCgiWebsiteDataType()
        {
            return string.Empty;
        }
        /// <summary>
        /// InitDataBeforeSetBtnClick（ページごとに上書き）
        /// </summary>
        public virtual void InitDataBeforeSetBtnClick()
        {
        }
        /// <summary>
        /// GetTabControlErrMsgId（ページごとに上書き）
        /// </summary>
        public virtual int GetTabControlErrMsgId(int tabId)
        {
            return default(int);
        }
        /// <summary>
        /// UpdateSetValue（ページごとに上書き）: every model of the Set, before AddChangedDic
        /// </summary>
        public virtual void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
        }
        /// <summary>
        /// GetCgiReqCheckList（ページごとに上書き）
        /// </summary>
        public virtual List<CgiReqT> GetCgiReqCheckList()
        {
            return new List<CgiReqT>(this.m_CgiReqCheckList);
        }
        /// <summary>
        /// GetAiDetectionCmdColor（ページごとに上書き）
        /// </summary>
        public virtual void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
        }
        /// <summary>
        /// EditParameter（ページごとに上書き）
        /// </summary>
        public virtual void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
        }
        /// <summary>
        /// SetPageItemRange（ページごとに上書き）
        /// </summary>
        public virtual void SetPageItemRange(double pageWidth)
        {
        }
        /// <summary>
        /// ResetFigureDrawType（ページごとに上書き）
        /// </summary>
        public virtual void ResetFigureDrawType()
        {
        }
        /// <summary>
        /// SetAreaEventSelected（ページごとに上書き）
        /// </summary>
        public virtual void SetAreaEventSelected(int areaEventId)
        {
        }
        /// <summary>
        /// IsReDrawImagePosFigureDrawAiVMD（ページごとに上書き）
        /// </summary>
        public virtual bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return false;
        }
        /// <summary>
        /// DetectionAreaClearAfter（ページごとに上書き）
        /// </summary>
        public virtual void DetectionAreaClearAfter()
        {
        }
        /// <summary>
        /// GetCgiDemoDataType（ページごとに上書き）
        /// </summary>
        public virtual string GetCgiDemoDataType()
        {
            return string.Empty;
        }
        /// <summary>
        /// IsSettingPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsSettingPage()
        {
            return false;
        }
        /// <summary>
        /// UnLoadedProcessByPageBefore（ページごとに上書き）
        /// </summary>
        public virtual void UnLoadedProcessByPageBefore(object obj)
        {
        }
        /// <summary>
        /// IsReDrawImagePosFigureDraw（ページごとに上書き）
        /// </summary>
        public virtual bool IsReDrawImagePosFigureDraw()
        {
            return false;
        }
        /// <summary>
        /// GetPosLength（ページごとに上書き）
        /// </summary>
        public virtual int GetPosLength()
        {
            return default(int);
        }
        /// <summary>
        /// GetDrawAreaCount（ページごとに上書き）
        /// </summary>
        public virtual DrawAreaT GetDrawAreaCount()
        {
            return default(DrawAreaT);
        }
        /// <summary>
        /// LoadedProcessByPageGetCameraData（ページごとに上書き）
        /// </summary>
        public virtual void LoadedProcessByPageGetCameraData(string installId)
        {
        }
        /// <summary>
        /// GetPageCameraSetDataForNotView（ページごとに上書き）
        /// </summary>
        public virtual List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            return new List<CgiParamModel>();
        }
        /// <summary>
        /// DrawGraphics（ページごとに上書き）
        /// </summary>
        public virtual void DrawGraphics(object obj)
        {
        }
        /// <summary>
        /// GetAreaXYByPage（ページごとに上書き）
        /// </summary>
        public virtual List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            return new List<DrawPointData>();
        }
        /// <summary>
        /// InitDrawGraphByPage（ページごとに上書き）
        /// </summary>
        public virtual void InitDrawGraphByPage()
        {
        }
        /// <summary>
        /// SetDrawGraphicsByPage（ページごとに上書き）
        /// </summary>
        public virtual void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
        }
        /// <summary>
        /// DrawGraphicsEvent（ページごとに上書き）
        /// </summary>
        public virtual void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
        }
        /// <summary>
        /// ChangeTabIndex（ページごとに上書き）
        /// </summary>
        public virtual void ChangeTabIndex(TabItemT tabItemIndex)
        {
        }
        /// <summary>
        /// SelectDrawGraphics（ページごとに上書き）
        /// </summary>
        public virtual void SelectDrawGraphics(object obj)
        {
        }
        /// <summary>
        /// IsRealTimeExecuteView（ページごとに上書き）
        /// </summary>
        public virtual bool IsRealTimeExecuteView()
        {
            return false;
        }
        /// <summary>
        /// GetJsonDataForDrawGraphicsByPage（ページごとに上書き）
        /// </summary>
        public virtual List<DrawPointData> GetJsonDataForDrawGraphicsByPage(DrawAreaT drawArea)
        {
            return new List<DrawPointData>();
        }
        /// <summary>
        /// IsCamearAlarmPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsCamearAlarmPage()
        {
            return false;
        }
        /// <summary>
        /// ShowCameraAlarmLamp（ページごとに上書き）
        /// </summary>
        public virtual void ShowCameraAlarmLamp(CameraAlarmData alarmData)
        {
        }
        /// <summary>
        /// InitAreaXYByPage（ページごとに上書き）
        /// </summary>
        public virtual void InitAreaXYByPage()
        {
        }
        /// <summary>
        /// InitCameraInfo（ページごとに上書き）
        /// </summary>
        public virtual object[] InitCameraInfo(bool isGetCapabilityInfo = false)
        {
            // the capability when asked, then the page's values (getdata of its GetShowPageCgiList)
            // into CameraDataRes, where CgiParamMgr reads them: { failed, message, HTTP code }
            string httpRes = isGetCapabilityInfo ? CameraCapabilityInfo.Instance.SetCameraCapabilityInfo() : "200";
            if (HttpHelper.IsResponseCode(httpRes))
            {
                httpRes = CameraDataRes.SetCameraData(this);
            }
            bool failed = !HttpHelper.IsResponseCode(httpRes);
            return new object[] { failed, failed ? CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes) : string.Empty, httpRes };
        }
        /// <summary>
        /// PsAPIClear（ページごとに上書き）
        /// </summary>
        public virtual void PsAPIClear(int index, CgiReqT[] cgiReq, ref Dictionary<CgiReqT, string> par)
        {
        }
        /// <summary>
        /// IsAllPos（ページごとに上書き）
        /// </summary>
        public virtual bool IsAllPos()
        {
            return false;
        }
        /// <summary>
        /// IsInnerCircleExists（ページごとに上書き）
        /// </summary>
        public virtual bool IsInnerCircleExists()
        {
            return false;
        }
        /// <summary>
        /// SetAreaEventMouseDown（ページごとに上書き）
        /// </summary>
        public virtual void SetAreaEventMouseDown(int areaEventId, ref DrawAreaT dtFlg)
        {
        }
        /// <summary>
        /// ReCircleFrameDraw（ページごとに上書き）
        /// </summary>
        public virtual void ReCircleFrameDraw()
        {
        }
        /// <summary>
        /// IsStream2CanGoToView（ページごとに上書き）
        /// </summary>
        public virtual bool IsStream2CanGoToView()
        {
            return true;
        }
        /// <summary>
        /// GetPosition（ページごとに上書き）
        /// </summary>
        public virtual PositionT GetPosition()
        {
            return this.CurrentDataPosition;
        }
        /// <summary>
        /// DrawFristLineComplated（ページごとに上書き）
        /// </summary>
        public virtual void DrawFristLineComplated(object obj)
        {
        }
        /// <summary>
        /// DrawSecondLineComplated（ページごとに上書き）
        /// </summary>
        public virtual void DrawSecondLineComplated(object obj)
        {
        }
        /// <summary>
        /// IsDepthUseVisible（ページごとに上書き）
        /// </summary>
        public virtual bool IsDepthUseVisible()
        {
            return false;
        }
        /// <summary>
        /// AddDepthPos（ページごとに上書き）
        /// </summary>
        public virtual void AddDepthPos(ref List<int[]> pos, DrawAreaT area)
        {
        }
        /// <summary>
        /// IsPositionEnabledByPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsPositionEnabledByPage()
        {
            return false;
        }
        /// <summary>
        /// GetBtnDrawType4VerticeByPage（ページごとに上書き）
        /// </summary>
        public virtual DrawLineTypeT GetBtnDrawType4VerticeByPage()
        {
            return default(DrawLineTypeT);
        }
        /// <summary>
        /// DetectionAreaClearBefore（ページごとに上書き）
        /// </summary>
        public virtual void DetectionAreaClearBefore()
        {
        }
        /// <summary>
        /// SetAreaEventMouseDown（ページごとに上書き）
        /// </summary>
        public virtual void SetAreaEventMouseDown(int areaEventId)
        {
        }
        /// <summary>
        /// GetSetDataSleepTime（ページごとに上書き）
        /// </summary>
        public virtual int GetSetDataSleepTime()
        {
            return default(int);
        }
        /// <summary>
        /// IsRestartPsAPI（ページごとに上書き）
        /// </summary>
        public virtual bool IsRestartPsAPI(List<CgiParamModel> postData, bool isRestore)
        {
            return false;
        }
        /// <summary>
        /// CheckImageNumAndJPEGResolution（ページごとに上書き）
        /// </summary>
        public virtual int? CheckImageNumAndJPEGResolution(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            return null;
        }
        /// <summary>
        /// HasChangedSetData（ページごとに上書き）
        /// </summary>
        protected virtual bool HasChangedSetData(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            return setToCameraCgiParamModelList != null && setToCameraCgiParamModelList.Any(this.IsNeedSendToCamera);
        }
        /// <summary>
        /// RefreshAfterPositionChanged（ページごとに上書き）
        /// </summary>
        public virtual void RefreshAfterPositionChanged()
        {
        }
        /// <summary>
        /// IsDetectionPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsDetectionPage()
        {
            return false;
        }
        /// <summary>
        /// UnLoadedProcessCloseThread（ページごとに上書き）
        /// </summary>
        public virtual void UnLoadedProcessCloseThread(object obj)
        {
        }
        /// <summary>
        /// GetBrowserPath（ページごとに上書き）
        /// </summary>
        public virtual string GetBrowserPath()
        {
            return string.Empty;
        }
        /// <summary>
        /// GetJpegResolutionKey（ページごとに上書き）
        /// </summary>
        public virtual int GetJpegResolutionKey(ref int? pregLiveResolution, int defalutResolutionKey)
        {
            return default(int);
        }
        /// <summary>
        /// IsFaceBestShotAddChangedDic（ページごとに上書き）
        /// </summary>
        public virtual bool IsFaceBestShotAddChangedDic()
        {
            return false;
        }
        /// <summary>
        /// GetPointCountNumber（ページごとに上書き）
        /// </summary>
        public virtual int GetPointCountNumber()
        {
            return default(int);
        }
        /// <summary>
        /// GetDrawLineType（ページごとに上書き）
        /// </summary>
        public virtual DrawLineTypeT GetDrawLineType(DrawAreaT area)
        {
            return default(DrawLineTypeT);
        }
        /// <summary>
        /// SetFigureDrawTypeByPage（ページごとに上書き）
        /// </summary>
        public virtual void SetFigureDrawTypeByPage(DrawLineTypeT btnDrawType)
        {
            DrawGraphicsHelper.SetFigureDrawType(btnDrawType);
        }
        /// <summary>
        /// LastRemoveProcess（ページごとに上書き）
        /// </summary>
        public virtual void LastRemoveProcess(List<int[]> pos, DrawAreaT area)
        {
        }
        /// <summary>
        /// OnAiVMDPosChanged（ページごとに上書き）
        /// </summary>
        public virtual void OnAiVMDPosChanged(PositionT position)
        {
        }
        /// <summary>
        /// IsAiStatusChangePage（ページごとに上書き）
        /// </summary>
        public virtual bool IsAiStatusChangePage()
        {
            return false;
        }
        /// <summary>
        /// RealTimeExecuteProgressDoWorkByPage（ページごとに上書き）
        /// </summary>
        public virtual string RealTimeExecuteProgressDoWorkByPage(string setParam, object inputParam = null)
        {
            return string.Empty;
        }
        /// <summary>
        /// SettingCompletedPorcess（ページごとに上書き）
        /// </summary>
        public virtual void SettingCompletedPorcess()
        {
        }
        /// <summary>
        /// GetValueByCgiReq（ページごとに上書き）
        /// </summary>
        public virtual string GetValueByCgiReq(CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            return cgiReq.GetStrValue(position);
        }
        /// <summary>
        /// IsCheckValueChanges（ページごとに上書き）
        /// </summary>
        public virtual bool IsCheckValueChanges()
        {
            return true;
        }
        /// <summary>
        /// IsAiVmdPage（ページごとに上書き）
        /// </summary>
        public virtual bool IsAiVmdPage()
        {
            return false;
        }
        /// <summary>
        /// IsAiVmdPageButNotResize（ページごとに上書き）
        /// </summary>
        public virtual bool IsAiVmdPageButNotResize(bool isResize)
        {
            return false;
        }
        /// <summary>
        /// IsInitEnlargeInfoByCameraData（ページごとに上書き）
        /// </summary>
        public virtual bool IsInitEnlargeInfoByCameraData()
        {
            return false;
        }
        /// <summary>
        /// DeletePostProcess（ページごとに上書き）
        /// </summary>
        public virtual void DeletePostProcess(List<Dictionary<CgiReqT, string>> cgiAndVal, ref string command, ref Dictionary<string, string> commandParameter)
        {
        }
        /// <summary>
        /// DeletedRefreshPageInfo（ページごとに上書き）
        /// </summary>
        public virtual void DeletedRefreshPageInfo()
        {
        }
        /// <summary>
        /// GetChangeTabIndex（ページごとに上書き）
        /// </summary>
        public virtual TabItemT GetChangeTabIndex(int tabId)
        {
            return default(TabItemT);
        }
        /// <summary>
        /// InitializeBefore（ページごとに上書き）
        /// </summary>
        public virtual void InitializeBefore()
        {
        }
        /// <summary>
        /// SetDrawLineDirection（ページごとに上書き）
        /// </summary>
        public virtual void SetDrawLineDirection(double angleOfLine)
        {
        }
        /// <summary>
        /// InitializeAfter（ページごとに上書き）
        /// </summary>
        public virtual void InitializeAfter()
        {
        }
        /// <summary>
        /// IsAllModifyAction（ページごとに上書き）
        /// </summary>
        public virtual void IsAllModifyAction()
        {
        }
        /// <summary>
        /// GetAiVmdOtherAreaType（ページごとに上書き）
        /// </summary>
        public virtual DrawLineTypeT GetAiVmdOtherAreaType()
        {
            return default(DrawLineTypeT);
        }
        /// <summary>
        /// IsBasicAppStart（ページごとに上書き）
        /// </summary>
        public virtual bool IsBasicAppStart()
        {
            return false;
        }
        /// <summary>
        /// IsSnmpNotifyAddChangedDic（ページごとに上書き）
        /// </summary>
        public virtual bool IsSnmpNotifyAddChangedDic()
        {
            return false;
        }
        /// <summary>
        /// DataGridWidthChanged（ページごとに上書き）
        /// </summary>
        public virtual void DataGridWidthChanged(double width)
        {
        }
        /// <summary>
        /// ScheduleGraphWidthChanged (ScheduleGraphBehavior passes the schedule graph's width; pages override)
        /// </summary>
        public virtual void ScheduleGraphWidthChanged(double width)
        {
        }
        /// <summary>
        /// AddBefore（ページごとに上書き）
        /// </summary>
        public virtual void AddBefore()
        {
        }
        /// <summary>
        /// AddAfter（ページごとに上書き）
        /// </summary>
        public virtual void AddAfter()
        {
        }
        /// <summary>
        /// DeleteBefore（ページごとに上書き）
        /// </summary>
        public virtual void DeleteBefore()
        {
        }
        /// <summary>
        /// DeleteAfter（ページごとに上書き）
        /// </summary>
        public virtual void DeleteAfter()
        {
        }
        /// <summary>
        /// IsSmtpNotifyAddChangedDic（ページごとに上書き）
        /// </summary>
        public virtual bool IsSmtpNotifyAddChangedDic()
        {
            return false;
        }
        /// <summary>
        /// progress-window workers of the add, delete and refresh jobs: the background part runs
        /// the page's *Before hook (the camera request), the completion on the UI thread its
        /// *After hook (the message and the page update).
        /// </summary>
        protected void AddDoWork(object sender, DoWorkEventArgs e)
        {
            AddBefore();
        }

        protected void AddCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AddAfter();
        }

        protected void DeleteDoWork(object sender, DoWorkEventArgs e)
        {
            DeleteBefore();
        }

        protected void DeleteCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeleteAfter();
        }

        protected void RefreshDoWork(object sender, DoWorkEventArgs e)
        {
            RefreshPageDataBefore();
        }

        protected void RefreshCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RefreshPageDataAfter();
        }

        /// <summary>
        /// RefreshPageDataBefore（ページごとに上書き）
        /// </summary>
        public virtual void RefreshPageDataBefore()
        {
        }
        /// <summary>
        /// RefreshPageDataAfter（ページごとに上書き）
        /// </summary>
        public virtual void RefreshPageDataAfter()
        {
        }
        /// <summary>
        /// GetDeletionStartAreaIndex（ページごとに上書き）
        /// </summary>
        public virtual int GetDeletionStartAreaIndex()
        {
            return default(int);
        }
        /// <summary>
        /// ShouldHideSettingPage（ページごとに上書き）
        /// </summary>
        protected virtual bool ShouldHideSettingPage()
        {
            return false;
        }
        /// <summary>
        /// InitCameraInfoProgressByPage（ページごとに上書き）
        /// </summary>
        public virtual void InitCameraInfoProgressByPage()
        {
        }
        /// <summary>
        /// StartPsAPI（ページごとに上書き）: starts the live view (LiveControl acts on a change to true)
        /// </summary>
        public virtual void StartPsAPI()
        {
            Control.LiveControl liveControl = this.EnlargeThumbnailViewModel?.EnlargeWindow?.LiveControl;
            if (liveControl != null)
            {
                liveControl.StartLivePlay = false;
                liveControl.StartLivePlay = true;
            }
        }
        /// <summary>
        /// IsNeedCapabilityRefresh（ページごとに上書き）
        /// </summary>
        public virtual bool IsNeedCapabilityRefresh()
        {
            return false;
        }
        /// <summary>
        /// VmdAreaDelAddNextMultiParameter（ページごとに上書き）
        /// </summary>
        public virtual void VmdAreaDelAddNextMultiParameter(Dictionary<string, string> cgiParameterChannel)
        {
        }
        #endregion
    }
}
