/*
 * View model for the Basic settings page of the camera admin console. It gives the page its
 * localized labels and OSD style choices, lists the CGI parameters to read from the camera, and
 * checks a pending submission before it is sent. IsCanSubmitToCamera runs a fixed chain of checks,
 * and each one may ask the user to confirm. Two flags set during those checks, m_IsRestartCamera
 * and m_ChangedStabilizer, are read later by GetSetDataSleepTime and CameraModifyResultProcess.
 * Validation must therefore run before the sleep time is taken or the modify result is handled.
 * InitCameraInfo also refreshes IsNoInstallApplication on cameras where image rotation is limited.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// Basic页面逻辑对象
    /// </summary>
    public sealed class BasicPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Each bindable property below uses the same pattern: a backing field, plus a setter that
        /// raises OnPropertyChanged with the property's own name on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        private string viewTextLabel;

        /// <summary>
        /// 视频说明
        /// </summary>
        public string ViewTextLabel
        {
            get
            {
                return viewTextLabel;
            }
            set
            {
                viewTextLabel = value;
                OnPropertyChanged("ViewTextLabel");
            }
        }

        private string basicTitleLabel;

        /// <summary>
        /// 标题的国家化文字
        /// </summary>
        public string BasicTitleLabel
        {
            get
            {
                return basicTitleLabel;
            }
            set
            {
                basicTitleLabel = value;
                OnPropertyChanged("BasicTitleLabel");
            }
        }

        private string osdStyleToolTip;

        /// <summary>
        /// OSD风格控件的ToolTip
        /// </summary>
        public string OsdStyleToolTip
        {
            get
            {
                return osdStyleToolTip;
            }
            set
            {
                osdStyleToolTip = value;
                OnPropertyChanged("OsdStyleToolTip");
            }
        }

        private Dictionary<int, string> osdStyleDic;

        /// <summary>
        /// OSD风格下拉框数据源
        /// </summary>
        public Dictionary<int, string> OsdStyleDic
        {
            get
            {
                return osdStyleDic;
            }
            set
            {
                osdStyleDic = value;
                OnPropertyChanged("OsdStyleDic");
            }
        }

        /// <summary>
        /// Starts as true. InitInfoByCameraData can replace it at app start, and InitCameraInfo can
        /// replace it after it reads the installed application list.
        /// </summary>
        private bool isNoInstallApplication = true;

        /// <summary>
        /// is no install application
        /// </summary>
        public bool IsNoInstallApplication
        {
            get { return isNoInstallApplication; }
            set
            {
                isNoInstallApplication = value;
                OnPropertyChanged("IsNoInstallApplication");
            }
        }

        /// <summary>
        /// 图像旋转的绑定值
        /// </summary>
        private KeyValuePair<int, string>? upSideDownSelectedItem;

        /// <summary>
        /// 图像旋转的绑定值
        /// </summary>
        public KeyValuePair<int, string>? UpSideDownSelectedItem
        {
            get
            {
                return upSideDownSelectedItem;
            }

            set
            {
                upSideDownSelectedItem = value;
                OnPropertyChanged("UpSideDownSelectedItem");
            }
        }

        private string changeToPrivacyZoneLabel;

        /// <summary>
        /// 隐私区域的Label
        /// </summary>
        public string ChangeToPrivacyZoneLabel
        {
            get
            {
                return changeToPrivacyZoneLabel;
            }
            set
            {
                changeToPrivacyZoneLabel = value;
                OnPropertyChanged("ChangeToPrivacyZoneLabel");
            }
        }

        /// <summary>
        /// 是否需要重启照相机
        /// </summary>
        private bool m_IsRestartCamera;

        /// <summary>
        /// Stabilizer是否已改变
        /// </summary>
        private bool m_ChangedStabilizer;

        /// <summary>
        /// 跳转到其他界面的Command
        /// </summary>
        public DelegateCommand ChangePageCmd { get; set; }

        /// <summary>
        /// This overload leaves the thumbnail view model and update callback to whatever the base
        /// parameterless constructor sets. The overload below passes both to the base.
        /// </summary>
        public BasicPageViewModel() { }

        public BasicPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) :
            base(enlargeThumbnailViewModel, setUpdateInfo)
        {

        }

        /// <summary>
        /// 初始化Command
        /// </summary>
        public override void InitCommandByPage()
        {
            // The command is null until InitCommandByPage has run, so bindings made earlier see no
            // command.
            ChangePageCmd = new DelegateCommand(ChangePage);
        }

        /// <summary>
        /// 获取页面配置信息
        /// </summary>
        /// <param name="obj">页面参数</param>
        public override void SetWindowRange(object obj)
        {
            // The obj argument is ignored. The page always asks for a fixed 304 x 830 view size.
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// 根据照相机返回的信息，初始化
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // IsNoInstallApplication is only refreshed while the enlarge window is still starting.
            // Later calls keep the value found by InitCameraInfo.
            if (EnlargeThumbnailViewModel.EnlargeWindow.IsAppStarting)
            {
                IsNoInstallApplication = !CameraParamDatas.IsExtAppExistsWhenIProStart();
            }

            //is all modify
            IsAllModify = false;
            // Setting false first means the assignment of true is always a change from false, even
            // if IsAllModify was already true.
            IsAllModify = true;
        }

        /// <summary>
        /// 国际化设置设定
        /// </summary>
        public override void InitLanguageByPage()
        {
            /*基类中处理的国际化*/
            base.InitLanguageByPage();

            /*各Page做的国际化*/
            //标题栏
            BasicTitleLabel = CommonFunc.GetLanguageStr(61000);
            /*输入提示*/
            OsdStyleToolTip = CommonFunc.GetLanguageStr(61040);

            /*OSD风格下拉框数据源国际化*/
            Dictionary<int, EnumAttribute> osdStyle = CommonResource.GetEnumAttributeByType(typeof(OsdStyleT), true);
            // A fresh dictionary is built and assigned in one step. This raises OnPropertyChanged
            // once, and the bound drop-down gets the complete set. The keys come from another
            // dictionary, so Add cannot hit a duplicate key.
            Dictionary<int, string> osdStyleCache = new Dictionary<int, string>();
            foreach (KeyValuePair<int, EnumAttribute> item in osdStyle)
            {
                // The key is the enum's int value. The displayed text comes from the language
                // resource id stored in that enum member's attribute.
                osdStyleCache.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
            }
            OsdStyleDic = osdStyleCache;

            //RJ11MIC输入Label
            ViewTextLabel = CommonFunc.GetLanguageStr(61001);

            //Privacy zone label
            ChangeToPrivacyZoneLabel = CommonFunc.GetLanguageStr(60688);
        }

        /// <summary>
        /// 取得该页面需要用到的CGI参数
        /// 用于点击显示画像中的设定保存按钮时，读取并判断该画面上的设定是否都已经获取（仅New I，New I/n fisheye，New W/WIDE MT支持）
        /// </summary>
        /// <returns>该页面需要用到的CGI参数</returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies the base check list, so the items added below never change m_CgiReqCheckList
            // itself.
            List<CgiReqT> cgiReqList = new List<CgiReqT>(m_CgiReqCheckList);
            cgiReqList.Add(CgiReqT.DDNS);
            cgiReqList.Add(CgiReqT.OSDPOSI);
            cgiReqList.Add(CgiReqT.Overlay);
            cgiReqList.Add(CgiReqT.H264);
            cgiReqList.Add(CgiReqT.H264_2);
            cgiReqList.Add(CgiReqT.H264_3);
            cgiReqList.Add(CgiReqT.H264_4);
            cgiReqList.Add(CgiReqT.SMARTCODING);
            cgiReqList.Add(CgiReqT.SMARTCODING_2);

            // Auto_adjust is requested only for multi-camera models.
            if (CameraParamDatas.IsMultiCamera())
            {
                cgiReqList.Add(CgiReqT.Auto_adjust);
            }

            // The two privacy-guard parameters are requested only when PRV_DISP_MODE is supported
            // and the camera data also reports support for it.
            if (CgiParamMgr.IsSupport(CgiReqT.PRV_DISP_MODE) && CameraParamDatas.IsPrvDispModeSupport())
            {
                cgiReqList.Add(CgiReqT.prvgrd_target);
                cgiReqList.Add(CgiReqT.prvgrd_targetStream);
            }
            return cgiReqList;
        }

        /// <summary>
        /// 取得获取当前画面所有CGI参数
        /// </summary>
        /// <returns>获取当前画面所有CGI参数</returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Fixed set of parameters read for this page on every model. The optional ones are
            // appended below.
            var result = new List<CgiReqT> {
                CgiReqT.LANGUAGE,
                CgiReqT.CAMTITLE,
                CgiReqT.OSDSTYLE,
                CgiReqT.OSDSIZE,
                CgiReqT.BRIGHTNESSDISP,
                CgiReqT.IMAGE_ROTATION,
                CgiReqT.PRV_DISP_MODE,
                CgiReqT.LED,
                CgiReqT.AUDIO_MONITOR,
                CgiReqT.MONITOROUT,
                CgiReqT.OSDNAMEDISP,
                CgiReqT.OSDNAME,
                CgiReqT.OSDNAME2,
                CgiReqT.CAMIDPOSI,
                //Tilt获取用此参数
                CgiReqT.TiltPosition,
                CgiReqT.Mirror
            };
            // Stabilizer is added only when the camera model supports it.
            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.Stabilizer))
            {
                result.Add(CgiReqT.Stabilizer);
            }

            //Multi机型追加参数
            if (CameraParamDatas.IsAI360DegreeCameraVerMoreThan2Point2())
            {
                result.Add(CgiReqT.upsidedown);
                result.Add(CgiReqT.OSDNAME_CH2);
                result.Add(CgiReqT.OSDNAME_CH3);
                result.Add(CgiReqT.OSDNAME_CH4);
            }

            return result;
        }

        /// <summary>
        /// 获取获取/设置CGI参数后的休眠时间
        /// </summary>
        /// <returns>休眠时间</returns>
        public override int GetSetDataSleepTime()
        {
            // m_IsRestartCamera is true only after the user confirmed a Stabilizer On to Off
            // change on a NextX camera during the last validation. In that case a fixed 300 is
            // returned instead of the base wait.
            if (m_IsRestartCamera)
            {
                return 300;
            }
            return base.GetSetDataSleepTime();
        }

        /// <summary>
        /// 是否需要重启Lorvolin iPro API进程
        /// </summary>
        /// <param name="postData">将要设置到照相机的CGI参数集合</param>
        /// <param name="isRestore">恢复设定中是否要重启API</param>
        /// <returns>重启True，不重启false</returns>
        public override bool IsRestartPsAPI(List<CgiParamModel> postData, bool isRestore)
        {
            // isRestore is not used. The API process restarts when either the image rotation or
            // the Stabilizer value in postData differs from the camera's current value.
            return IsChangedValue(postData, CgiReqT.IMAGE_ROTATION) || IsChangedValue(postData, CgiReqT.Stabilizer);
        }

        public override bool IsBasicAppStart()
        {
            // Delegates to IsAppStart.
            return IsAppStart();
        }

        /// <summary>
        /// 验证是否可以提交到照相机
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">设定到照相机的参数</param>
        /// <returns>true：可以提交到照相机；false：不可提交到照相机</returns>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // An empty or null list has nothing to validate, so it is allowed. Otherwise the
            // checks run in a fixed order. The first one that returns false stops the chain, and
            // no later dialog is shown.
            if (setToCameraCgiParamModelList != null && setToCameraCgiParamModelList.Count > 0)
            {
                // 当OSDNAME和OSDNAME2同时为空的时候，此时改变任务一项且提交，给提示
                if (!CheckName1AndName2(setToCameraCgiParamModelList))
                {
                    return false;
                }

                // 检查图像旋转
                bool showImageRotationMirrorMsgFlag = false;
                if (CgiParamMgr.IsSupport(CgiReqT.IMAGE_ROTATION) && !CheckImageRotation(setToCameraCgiParamModelList, ref showImageRotationMirrorMsgFlag))
                {
                    return false;
                }

                // 检查镜像
                if (CgiParamMgr.IsSupport(CgiReqT.Mirror) && !CheckMirror(setToCameraCgiParamModelList, showImageRotationMirrorMsgFlag))
                {
                    return false;
                }

                // Reset before the Stabilizer check, so the wait time reflects only this
                // submission's answer. A check that fails earlier returns before this reset
                // happens.
                m_IsRestartCamera = false;
                //检查Stabilizer
                if (CgiParamMgr.IsSupport(CgiReqT.Stabilizer) && CgiParamMgr.IsSupportByCameraModel(CgiReqT.Stabilizer))
                {
                    if (!CheckStabilizer(setToCameraCgiParamModelList))
                    {
                        return false;
                    }
                }

                if (CgiParamMgr.IsSupport(CgiReqT.upsidedown) && !CheckUpSideDown(setToCameraCgiParamModelList))
                {
                    return false;
                }

                // PRV_DISP_MODE is checked only when the parameter is supported and the camera
                // data also reports support for it.
                if (CgiParamMgr.IsSupport(CgiReqT.PRV_DISP_MODE) && CameraParamDatas.IsPrvDispModeSupport() && !CheckPrvDispMode(setToCameraCgiParamModelList))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据执行的设定操作，初始化id
        /// </summary>
        /// <param name="httpRes">设定成功后执行cgi的结果（200：表示执行成功）</param>
        /// <param name="setToCameraCgiParamModelList">设定参数</param>
        /// <returns>设定是否成功</returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // The extra work runs only when the base class reports that the modify succeeded.
            bool result = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            if (result)
            {
                if (CameraParamDatas.IsNextXCamera())
                {
                    //vertical instal change--LensDistortion change
                    if (m_ChangedStabilizer)
                    {
                        m_ChangedStabilizer = false;
                        EnlargeThumbnailViewModel.MenuViewModel.ChangeLensDistortionEnable();
                    }
                }

                // 画像设定后改变影像缩略图区域头部的标签显示为cameraTitle
                EnlargeThumbnailViewModel.SetTitleDispCameraInfo(CgiParamMgr.GetStrValue(CgiReqT.CAMTITLE));
            }

            return result;
        }

        /// <summary>
        /// 初始化照相机信息
        /// </summary>
        /// <param name="isGetCapabilityInfo">是否获取能力信息</param>
        /// <returns>获取信息的结果（第一个参数为null或false表示成功 ，其他为失败时的描述信息），如果有多个返回值，第一个参数固定位是否成功的标识</returns>
        public override object[] InitCameraInfo(bool isGetCapabilityInfo = false)
        {
            object[] result = base.InitCameraInfo(isGetCapabilityInfo);
            // Continues only when result[0] is exactly false, meaning the base load succeeded. A
            // null result[0] also means success, but it skips the application check.
            if (result != null && result.Length > 0 && result[0] != null && result[0].Equals(false))
            {
                // 画像解析度小於XGA（不含XGA）以下时要檢查是否已安裝Application軟體
                if (CameraParamDatas.IsImageRatationLimitByMulti())
                {
                    // httpRes is passed by ref. The call can replace the preset "200" with its own
                    // response code, and IsResponseCode then decides success.
                    string httpRes = "200";
                    List<ExtAppData> x = PageSwitch.GetApplicationListData(ref httpRes);
                    if (!HttpHelper.IsResponseCode(httpRes))
                    {
                        // 获取失败
                        result[0] = true;
                        result[1] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(httpRes);
                        result[2] = httpRes;
                    }
                    else
                    {
                        // An empty application list means no application is installed, so the flag
                        // becomes true.
                        IsNoInstallApplication = (x.Count == 0);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 设定前验证OSDNAME和OSDNAME2同时为空后的操作
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">设定到照相机的参数</param>
        /// <returns>The no setting of name1 and name2</returns>
        private bool CheckName1AndName2(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isNeedSetName1 = false;
            bool isNeedSetName2 = false;
            bool isName1SettedNull = false;
            bool isName2SettedNull = false;
            // Only entries with a non-null SetValue count. If OSDNAME is not being submitted, the
            // name 1 flags stay false.
            CgiParamModel name1CgiParam = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.OSDNAME && item.SetValue != null);
            if (name1CgiParam != null)
            {
                // An empty string from SetValue.ToString() counts as a blank name.
                isName1SettedNull = string.IsNullOrEmpty(name1CgiParam.SetValue.ToString());
                isNeedSetName1 = IsNeedSendToCamera(name1CgiParam);
            }
            CgiParamModel name2CgiParam = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.OSDNAME2 && item.SetValue != null);
            if (name2CgiParam != null)
            {
                isName2SettedNull = string.IsNullOrEmpty(name2CgiParam.SetValue.ToString());
                isNeedSetName2 = IsNeedSendToCamera(name2CgiParam);
            }

            /*
             * 改变任务一，提交下述操作
             * 1.首先查询是否需要设定OSDNAME和OSDNAME2
             * 2.分别根据需要设定的请求判断设定OSDNAME和OSDNAME2是否同时为空
             * 3.同时为空给出提示，并跳转至此编辑框处；
             * 4.若其中一个为空则不继续进行操作
             */
            if (isNeedSetName1 && isNeedSetName2 && isName1SettedNull && isName2SettedNull)
            {
                // The dialog offers OK only, so the result is always false once it is shown.
                CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object> { 61070 }, MessageIconT.Info);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 参数是否已改变，可以发故障检查请求
        /// </summary>
        /// <param name="postData">将要设置到照相机的CGI参数集合</param>
        /// <param name="cgiReq">故障检查的CGI参数</param>
        /// <returns>是否需要故障检查</returns>
        private bool IsChangedValue(List<CgiParamModel> postData, CgiReqT cgiReq)
        {
            // True only when cgiReq is supported and postData has an entry for it whose non-null
            // SetValue differs from the current string value from GetStrValue(cgiReq, false).
            return CgiParamMgr.IsSupport(cgiReq) && postData.Exists(v => v.CgiReq == cgiReq && v.SetValue != null && !v.SetValue.Equals(CgiParamMgr.GetStrValue(v.CgiReq, false)));
        }

        /// <summary>
        /// 验证Stabilizer的有效性
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">提交给照相机的参数</param>
        /// <returns>验证结果</returns>
        private bool CheckStabilizer(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT> { CgiReqT.Stabilizer };
            // The base helper decides whether Stabilizer needs a pre-submit check at all. When it
            // says no, the method returns true.
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiReqList))
            {
                CgiParamModel cgiParamModel = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.Stabilizer && item.SetValue != null);
                if (cgiParamModel != null)
                {
                    // Both values are nullable. If either one cannot be read, neither transition
                    // below matches and the check passes.
                    EnableT? oldState = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Stabilizer);
                    EnableT? newState = CommonResource.GetEnumField<EnableT>(cgiParamModel.SetValue.ToString());
                    // NextCamera的话，提示是否进行再起动（LensDistortion Correction模块的状态改变不会实时同步）
                    if (oldState == EnableT.Off && newState == EnableT.On)
                    {
                        m_ChangedStabilizer = CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, GetStabilizerMsgList()) == MessageBoxResult.OK;
                        return m_ChangedStabilizer;
                    }
                    else if ((oldState == EnableT.On && newState == EnableT.Off) && CameraParamDatas.IsNextXCamera())
                    {
                        m_IsRestartCamera = IsConfirmCameraRestart();
                        m_ChangedStabilizer = m_IsRestartCamera;
                        return m_IsRestartCamera;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 验证Prv_disp_mode的有效性
        /// </summary>
        /// <param name="setToCameraCgiParamModelList">提交给照相机的参数</param>
        /// <returns>验证结果</returns>
        private bool CheckPrvDispMode(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT> { CgiReqT.PRV_DISP_MODE };
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiReqList))
            {
                CgiParamModel cgiParamModel = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.PRV_DISP_MODE && item.SetValue != null);
                if (cgiParamModel != null)
                {
                    // Reads the camera's current mode from CameraDataRes rather than from
                    // CgiParamMgr.
                    bool oldIsPrvModeMask = CameraDataRes.IsPrvDispModeEquals(Prv_Disp_ModeT.mask);

                    // 新参数设定（注意：此处不能提供统一的方法，原因是字符串"mosaic"既属于prv_Disp_Mode参数也属于enable参数，做处理时会造成不可预知的结果）
                    bool isNewModeMosic = CommonResource.GetEnumField<Prv_Disp_ModeT>(cgiParamModel.SetValue.ToString()) == Prv_Disp_ModeT.mosaic;

                    // Only the change from mask to mosaic asks for confirmation. Every other
                    // combination passes.
                    if (oldIsPrvModeMask && isNewModeMosic)
                    {
                        string msgStr = CommonFunc.GetLanguageStr(60689);

                        string nextStr = string.Empty;
                        // The enum values are compared as ints. At HD resolution or above, an
                        // extra localized sentence fills the placeholder in msgStr. Below HD, the
                        // placeholder gets an empty string.
                        if ((int)CameraParamDatas.GetResolution() >= (int)CameraModel7_ResolutionT.ResolutionHD)
                        {
                            nextStr = CommonFunc.GetLanguageStr(60690);
                        }

                        return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { string.Format(msgStr, nextStr) }) == MessageBoxResult.OK;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 根据照相机型号返回“Stabilizer”启用或禁用后的消息信息
        /// </summary>
        /// <returns>消息信息</returns>
        private List<object> GetStabilizerMsgList()
        {
            // Both lists share their first and third ids. The other two ids depend on whether the
            // camera is a NextX model.
            if (CameraParamDatas.IsNextXCamera())
            {
                return new List<object> { 60623, 60610, 60682, 60683 };
            }
            else
            {
                return new List<object> { 60623, 60624, 60610, 60606 };
            }
        }

        /// <summary>
        /// 检查图像旋转
        /// </summary>
        /// <returns>是否检查通过</returns>
        private bool CheckImageRotation(List<CgiParamModel> setToCameraCgiParamModelList, ref bool showImageRotationMirrorMsgFlag)
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT> { CgiReqT.IMAGE_ROTATION };
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiReqList))
            {
                CgiParamModel cgiParamModel = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.IMAGE_ROTATION && item.SetValue != null);
                if (cgiParamModel != null)
                {
                    // 从无“上下反转”的模式到其他模式反转（例如：0->90、90->180），确认信息
                    bool oldIsNormalValue = false;
                    bool newIsReverse = false;
                    if (CgiParamMgr.GetCgiParamModel(cgiParamModel.CgiReq) != null)
                    {
                        string imageRotationCurrentValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq);
                        // The current value counts as normal when it matches the attribute string
                        // of rotation 0 or 180. The new value counts as reversed when it matches
                        // the string of 90 or 270.
                        if (CommonResource.GetEnumAttributeByField(ImageRotationT.ImageRotation_0).Value.Equals(imageRotationCurrentValue) || CommonResource.GetEnumAttributeByField(ImageRotationT.ImageRotation_180).Value.Equals(imageRotationCurrentValue))
                        {
                            oldIsNormalValue = true;
                        }
                        if (CommonResource.GetEnumAttributeByField(ImageRotationT.ImageRotation_90).Value.Equals(cgiParamModel.SetValue) || CommonResource.GetEnumAttributeByField(ImageRotationT.ImageRotation_270).Value.Equals(cgiParamModel.SetValue))
                        {
                            newIsReverse = true;
                        }

                        // Asks when the orientation axis changes. Examples: 0 to 90 asks because
                        // it is normal to reversed, and 90 to 180 asks because neither flag is
                        // set. 0 to 180 and 90 to 270 pass without a dialog.
                        if ((oldIsNormalValue && newIsReverse) || (!oldIsNormalValue && !newIsReverse))
                        {
                            List<object> continueList = new List<object>();
                            // The first message id depends on whether the camera is a NextCompact
                            // model. The next two ids are always appended.
                            if (CameraParamDatas.IsNextCompactCamera())
                            {
                                continueList.Add(61064);
                            }
                            else
                            {
                                continueList.Add(60613);
                            }
                            continueList.Add(60610);
                            continueList.Add(60606);
                            // multi类型的Camera需要补充说明画像解析度和安装applcation的影响
                            if (CameraParamDatas.IsImageRatationLimitByMulti())
                            {
                                continueList.Add(60601);
                            }
                            // The flag is set before the dialog opens, so CheckMirror skips its
                            // prompt whether the user answers OK or not.
                            showImageRotationMirrorMsgFlag = true;
                            return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, continueList) == MessageBoxResult.OK;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 检查上下反转
        /// </summary>
        /// <returns>是否检查通过</returns>
        private bool CheckUpSideDown(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT> { CgiReqT.upsidedown };
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiReqList))
            {
                CgiParamModel cgiParamModel = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.upsidedown && item.SetValue != null);
                if (cgiParamModel != null)
                {
                    //只在侧挂模式下进行切换时的提示信息
                    if (SetupMethodT.SetupMethod_1.Equals(CgiParamMgr.GetValueByType<SetupMethodT>(CgiReqT.upsidedown)))
                    {
                        if (SetupMethodT.SetupMethod_0.Equals(CommonResource.GetEnumField<SetupMethodT>(cgiParamModel.SetValue.ToString())))
                        {
                            return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>
                            {
                                61061,
                                60610,
                                60606,
                                61056
                            }) == MessageBoxResult.OK;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 检查镜像
        /// </summary>
        /// <returns>是否检查通过</returns>
        private bool CheckMirror(List<CgiParamModel> setToCameraCgiParamModelList, bool showImageRotationMirrorMsgFlag)
        {
            List<CgiReqT> cgiReqList = new List<CgiReqT> { CgiReqT.Mirror };
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, cgiReqList))
            {
                CgiParamModel cgiParamModel = setToCameraCgiParamModelList.FirstOrDefault(item => item.CgiReq == CgiReqT.Mirror && item.SetValue != null);
                // Without a current Mirror value in CgiParamMgr, there is nothing to compare, and
                // the check passes.
                if (cgiParamModel != null && CgiParamMgr.GetCgiParamModel(cgiParamModel.CgiReq) != null)
                {
                    string mirrorCurrentValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq);
                    // 切换镜像的提示确认语句，从无“图像旋转->镜像”的模式到有“图像旋转->镜像”的模式切换（在上面的确认图像旋转的参数后会多给出确认“镜像”的参数,
                    // 当存在确认图像旋转的参数时不再执行镜像的确认信息）
                    // “有->无”、“无->有” 均执行确认模式（TP模式APP发来的分别为On和Off，非TP模式APP发来的为Mirroing和Normal）
                    if (!showImageRotationMirrorMsgFlag)
                    {
                        // Only a change between the On and Off attribute strings, in either
                        // direction, asks for confirmation. Any other pair of values passes.
                        if ((CommonResource.GetEnumAttributeByField(EnableT.On).Value.Equals(mirrorCurrentValue) && CommonResource.GetEnumAttributeByField(EnableT.Off).Value.Equals(cgiParamModel.SetValue)) ||
                            (CommonResource.GetEnumAttributeByField(EnableT.Off).Value.Equals(mirrorCurrentValue) && CommonResource.GetEnumAttributeByField(EnableT.On).Value.Equals(cgiParamModel.SetValue)))
                        {
                            List<object> continueList = new List<object>();
                            continueList.Add(61064);
                            continueList.Add(60610);
                            continueList.Add(60606);
                            return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, continueList) == MessageBoxResult.OK;
                        }
                    }
                }
            }
            return true;
        }
    }
}
