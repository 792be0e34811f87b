/*
 * Runs the camera function settings page: it lists the CGI requests the page reads, holds the zoom
 * selections for PT and PTZ camera types, and changes how edited parameters are sent. The first
 * DZOOM or elzoom_Digital parameter that reaches AddChangedDic while m_IsPostDzoomMessage is null
 * makes IsDzoomModifyByEZoomLimit decide whether it joins the shared request or is held back. When
 * it is held back (flag true), IsCanSubmitToCamera first sends it alone through PostDzoomMessage,
 * which resets the flag to null afterwards. InitInfoByCameraData also clears the flag, and it runs
 * again after a position change.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class CameraFunctionPageViewModel : BaseViewModel
    {

        private string basicSettingLabel;
        public string BasicSettingLabel
        {
            get { return this.basicSettingLabel; }
            set
            {
                this.basicSettingLabel = value;
                this.OnPropertyChanged("BasicSettingLabel");
            }
        }

        /// <summary>
        /// IsDzoomModifyByEZoomLimit reads this with DigitalZoomSelectedItemPTZ for any camera type
        /// other than Next_PT_Camera; if either is null, that check returns true.
        /// </summary>
        private KeyValuePair<int, string>? elZoomSelectedItemPTZ;
        public KeyValuePair<int, string>? ElZoomSelectedItemPTZ
        {
            get { return this.elZoomSelectedItemPTZ; }
            set
            {
                this.elZoomSelectedItemPTZ = value;
                this.OnPropertyChanged("ElZoomSelectedItemPTZ");
            }
        }

        private KeyValuePair<int, string>? digitalZoomSelectedItemPTZ;
        public KeyValuePair<int, string>? DigitalZoomSelectedItemPTZ
        {
            get { return this.digitalZoomSelectedItemPTZ; }
            set
            {
                this.digitalZoomSelectedItemPTZ = value;
                this.OnPropertyChanged("DigitalZoomSelectedItemPTZ");
            }
        }

        /// <summary>
        /// This and DigitalZoomSelectedItemPT are checked only when the camera type is
        /// Next_PT_Camera.
        /// </summary>
        private KeyValuePair<int, string>? exZoomSelectedItemPT;
        public KeyValuePair<int, string>? ExZoomSelectedItemPT
        {
            get { return this.exZoomSelectedItemPT; }
            set
            {
                this.exZoomSelectedItemPT = value;
                this.OnPropertyChanged("ExZoomSelectedItemPT");
            }
        }

        private KeyValuePair<int, string>? digitalZoomSelectedItemPT;
        public KeyValuePair<int, string>? DigitalZoomSelectedItemPT
        {
            get { return this.digitalZoomSelectedItemPT; }
            set
            {
                this.digitalZoomSelectedItemPT = value;
                this.OnPropertyChanged("DigitalZoomSelectedItemPT");
            }
        }

        public CameraFunctionPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        public override void InitInfoByCameraData()
        {
            // Setting false first means the later assignment of true is always a change from
            // false, even when it already held true.
            this.IsAllModify = false;
            this.IsAllModify = true;
            // Clears the digital-zoom decision, so the next DZOOM or elzoom_Digital parameter
            // given to AddChangedDic makes it again.
            m_IsPostDzoomMessage = null;
        }

        public override void InitCommandByPage()
        {
        }


        public override void SetWindowRange(object obj)
        {
            // The size is fixed; obj is ignored.
            SetViewWidth(644d);
            SetViewHeight(830d);
        }


        public override List<CgiReqT> GetCgiReqAllList()
        {
            var recheckCgiReqT = new List<CgiReqT> {
                CgiReqT.hp,
                CgiReqT.atmode,
                CgiReqT.selfreturn,
                CgiReqT.upsidedown,
                CgiReqT.opticalzoom_scale,
                CgiReqT.elzoom,
                CgiReqT.elzoom_Digital,
                CgiReqT.PTZDPMODE,
                CgiReqT.DIRECTION,
                CgiReqT.display_operation,
                CgiReqT.tlimit,
                CgiReqT.EXOPTZOOM,
                CgiReqT.DZOOM,
                CgiReqT.PT_PTZDPMODE
            };
            // endless is added only for camera models that report support for it; the other
            // fourteen requests are always listed.
            if (CgiParamMgr.IsSupportByCameraModel(CgiReqT.endless))
            {
                recheckCgiReqT.Add(CgiReqT.endless);
            }
            return recheckCgiReqT;
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            // Runs after the base call, so this page's label is set on top of the base language
            // setup.
            BasicSettingLabel = CommonFunc.GetLanguageStr(85712);

        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Returns a copy, so callers can change the list without altering m_CgiReqCheckList.
            return new List<CgiReqT>(m_CgiReqCheckList);
        }
        #region CameraModifyResultProcess

        public override void CameraModifyResultProcessBefore()
        {
            // Stays true unless the refresh below throws; an exception sets it to false and is
            // logged instead of being passed on.
            this.ProgressCompletedExecute = true;
            try
            {
                // Only when HttpRes passes IsResponseCode is the current view model's camera data
                // set, and HttpRes is then replaced by that call's result.
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    HttpRes = CameraDataRes.SetCameraData(this.EnlargeThumbnailViewModel.GetCurrentViewModel());
                }
            }
            catch (Exception ex)
            {
                this.ProgressCompletedExecute = false;
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Filtered once, at type initialization, to the requests CgiParamMgr reports as supported;
        /// only parameters in this list can be held back by AddChangedDic.
        /// </summary>
        static readonly List<CgiReqT> m_DzoomPriorityList = new List<CgiReqT>{
                    CgiReqT.DZOOM,
                    CgiReqT.elzoom_Digital
                }.FindAll(cgi => CgiParamMgr.IsSupport(cgi));

        static readonly List<CgiReqT> m_ExoptzoomList = new List<CgiReqT> {
                 CgiReqT.EXOPTZOOM,
                 CgiReqT.elzoom
            }.FindAll((cgi) => CgiParamMgr.IsSupport(cgi));
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // A held-back digital-zoom change is sent on its own first; if that fails, the main
            // submission is blocked.
            if (m_IsPostDzoomMessage == true)
            {
                if (!PostDzoomMessage(setToCameraCgiParamModelList))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tri-state: null means not decided, true means the digital-zoom change is sent
        /// separately, false means it goes in the shared request.
        /// </summary>
        private bool? m_IsPostDzoomMessage;

        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isChangedSuccess;

            // While the separate digital-zoom post is in progress, IsAllChangedSuccess on the
            // given list judges success instead of the base handling.
            if (m_IsPostDzoomMessage == true)
            {
                isChangedSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (isChangedSuccess == false)
                {
                    if (UpdateInfoAction != null)
                    {
                        // GetErrorMsg takes isChangedSuccess by ref and may change it, so its
                        // decision is what gets returned; when UpdateInfoAction is null, no
                        // message is built and false is returned.
                        var msg = GetErrorMsg(httpRes, ref isChangedSuccess);
                        UpdateInfoAction(msg, isChangedSuccess);
                    }
                }
            }
            else
            {
                isChangedSuccess = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            }

            return isChangedSuccess;
        }

        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            // Only a DZOOM or elzoom_Digital parameter arriving while m_IsPostDzoomMessage is not
            // decided yet (null) goes past this check. Every other parameter, and any parameter added
            // once the decision is made (true or false), goes straight into the shared request.
            if ((m_DzoomPriorityList.Contains(cgiParamModel.CgiReq) && m_IsPostDzoomMessage == null) == false)
            {
                base.AddChangedDic(cgiParamModel, changedDic);
                return;
            }

            if (m_IsPostDzoomMessage == null)
            {
                // Decided once per cycle: true keeps this parameter out of changedDic so
                // PostDzoomMessage can send it alone; false adds it as usual.
                m_IsPostDzoomMessage = IsDzoomModifyByEZoomLimit();
                if (m_IsPostDzoomMessage == false)
                {
                    base.AddChangedDic(cgiParamModel, changedDic);
                }

            }
        }

        public override void RefreshAfterPositionChanged()
        {
            // Resets the modify flags and the digital-zoom decision after a position change.
            InitInfoByCameraData();
        }

        private bool IsDzoomModifyByEZoomLimit()
        {
            bool result = false;

            // Example: on a Next_PT_Camera where both ExZoomSelectedItemPT and
            // DigitalZoomSelectedItemPT have keys equal to PTZoomT.off and PTDZoomT.off, the
            // result is true; if either key differs, it is false.
            if (CameraParamDatas.GetCameraType() == CameraTypeT.Next_PT_Camera)
            {
                if (ExZoomSelectedItemPT != null && DigitalZoomSelectedItemPT != null)
                {
                    result = ExZoomSelectedItemPT.Value.Key == (int)PTZoomT.off && DigitalZoomSelectedItemPT.Value.Key == (int)PTDZoomT.off;
                }
                else
                {
                    // A missing selection counts as true, so the digital-zoom change is posted
                    // separately.
                    result = true;
                }
            }
            else
            {
                if (ElZoomSelectedItemPTZ != null && DigitalZoomSelectedItemPTZ != null)
                {
                    // Both PTZ selections are compared against DZoomT.off.
                    result = ElZoomSelectedItemPTZ.Value.Key == (int)DZoomT.off && DigitalZoomSelectedItemPTZ.Value.Key == (int)DZoomT.off;
                }
                else
                {
                    result = true;
                }
            }

            return result;


        }

        private bool PostDzoomMessage(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool result = true;
            // Keeps the changed digital-zoom parameters that IsNeedSendToCamera still approves;
            // only the first of them is posted.
            var dZoomCgiParamModelList = setToCameraCgiParamModelList.FindAll(m =>
                                                                                        m_DzoomPriorityList.Contains(m.CgiReq)
                                                                                        && IsNeedSendToCamera(m));

            // When there is nothing to send, result stays true and the flag is left unchanged.
            if (dZoomCgiParamModelList.Count > 0)
            {
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                // The flag is already true here, so AddChangedDic passes this parameter straight
                // to the base, which fills the new dictionary.
                AddChangedDic(dZoomCgiParamModelList[0], changedDic);
                HttpRes = CameraModifyHttpProcess(changedDic);
                CameraModifyResultProcessBefore();
                // Called while the flag is still true, so the IsAllChangedSuccess branch judges
                // this post.
                var isChangedSuccess = CameraModifyResultProcess(HttpRes, dZoomCgiParamModelList);
                // Reset only after the result check, so later results go through the base path and
                // the next AddChangedDic makes the decision again.
                m_IsPostDzoomMessage = null;
                if (isChangedSuccess == false)
                {
                    result = false;
                }
            }
            return result;
        }
        #endregion


    }
}
