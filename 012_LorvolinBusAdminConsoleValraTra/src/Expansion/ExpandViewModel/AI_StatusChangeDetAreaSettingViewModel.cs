/*
 * View model for the AI status-change detection settings screen, working with the enlarged
 * thumbnail view model that holds the drawn detection areas. It loads six area-1 camera
 * parameters, converts the score threshold from the UI's 0–1 scale to the camera's scale, and
 * decides which changed values are sent. When the whole-view area is selected, the five whole-view
 * values are copied onto every drawn area whose checkbox is ticked, then posted in one adam.cgi
 * request. After a successful post it reloads the data and resets several bound properties to a
 * fixed value and back, so bound views and handlers see a change. A button opens a modal
 * area-group window that shares the same thumbnail view model.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// AI状態変化検知画面
    /// </summary>
    public class AI_StatusChangeDetAreaSettingViewModel : AI_StatusChangeDetBaseViewModel
    {
        #region Commands
        /// <summary>
        /// 检测画面上ＡＩ設定结果列表显示按钮事件
        /// </summary>
        public DelegateCommand ShowAreaGroupSettingBtnClickCommand { get; set; }
        #endregion

        #region "Properties"
        /// <summary>
        /// 在画面初期化完之后,是否执行动作
        /// </summary>
        private bool initChecked;

        /// <summary>
        /// 在画面初期化完之后,是否执行动作
        /// </summary>
        public bool InitChecked
        {
            get
            {
                return this.initChecked;
            }

            set
            {
                this.initChecked = value;
                // The notification is raised on every assignment, even when the value is
                // unchanged, so setting false then true after a save produces two notifications.
                OnPropertyChanged("InitChecked");
            }
        }

        /// <summary>
        /// 检测エリアグループ数
        /// </summary>
        private int detNumberCount;

        /// <summary>
        /// 检测エリアグループ数
        /// </summary>
        public int DetNumberCount
        {
            get
            {
                return this.detNumberCount;
            }

            set
            {
                this.detNumberCount = value;
                OnPropertyChanged("DetNumberCount");
            }
        }

        /// <summary>
        /// 编辑エリア文字列
        /// </summary>
        private string settingTitleLabel = "";

        /// <summary>
        /// 编辑エリア文字列
        /// </summary>
        public string SettingTitleLabel
        {
            get
            {
                return this.settingTitleLabel;
            }

            set
            {
                this.settingTitleLabel = value;
                OnPropertyChanged("SettingTitleLabel");
            }
        }

        /// <summary>
        /// 追加/删除文字列
        /// </summary>
        private string addDeleteLabel;

        /// <summary>
        /// 追加/删除文字列
        /// </summary>
        public string AddDeleteLabel
        {
            get
            {
                return this.addDeleteLabel;
            }

            set
            {
                this.addDeleteLabel = value;
                OnPropertyChanged("AddDeleteLabel");
            }
        }

        /// <summary>
        /// 显示按钮文字列
        /// </summary>
        private string m_showBtnContent;

        /// <summary>
        /// 显示按钮文字列
        /// </summary>
        public string ShowBtnContent
        {
            get
            {
                return this.m_showBtnContent;
            }

            set
            {
                this.m_showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        /// <summary>
        /// 显示按钮提示文字列
        /// </summary>
        private string showBtnContentTip;

        /// <summary>
        /// 显示按钮提示文字列
        /// </summary>
        public string ShowBtnContentTip
        {
            get
            {
                return this.showBtnContentTip;
            }

            set
            {
                this.showBtnContentTip = value;
                OnPropertyChanged("ShowBtnContentTip");
            }
        }

        /// <summary>
        /// エリアグループ設定控件
        /// </summary>
        private string areaGroupSettingText;

        /// <summary>
        /// エリアグループ設定控件
        /// </summary>
        public string AreaGroupSettingText
        {
            get
            {
                return this.areaGroupSettingText;
            }

            set
            {
                this.areaGroupSettingText = value;
                OnPropertyChanged("AreaGroupSettingText");
            }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public AI_StatusChangeDetAreaSettingViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // The drawing helper is set up before the language strings; both run again later, in
            // LoadedProcessByPageGetCameraData and the base initialization.
            this.InitDrawGraphicsExtHelper();
            this.InitLanguageByPage();
        }
        #endregion

        #region 共通（Base Modity工作流程）
        /// <summary>
        /// Load 时需要读取的Cgi参数
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Only the area-1 parameters are listed; the per-area parameters for areas 1–16 are
            // built by name in CameraModifyHttpProcess. A new list is built on each call.
            List<CgiReqT> list = new List<CgiReqT>
            {
                CgiReqT.StatusChangeDet_Det_Name1,  // 检测エリア名称1

                CgiReqT.StatusChangeDet_Det_Time1,  // 检测時間1

                CgiReqT.StatusChangeDet_Score_Th1,  // スコア閾値1

                CgiReqT.StatusChangeDet_Area_Th1,   // 面積閾値1

                CgiReqT.StatusChangeDet_Det_Inv1,   // 検知判始時間1

                CgiReqT.StatusChangeDet_Det_Left_Switch1,   // 解除時間使用可否1
            };

            return list;
        }

        /// <summary>
        /// 追加共通之外的特殊Cgi参数(子类共通)
        /// </summary>
        /// <param name="cgiParamModel"></param>
        /// <param name="changedDic"></param>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            // When the camera does not support this parameter at position 0, the method returns
            // before the base call, so the parameter is never put into the changed dictionary.
            if (CgiParamMgr.IsAdamSupport(cgiParamModel.CgiReq, PositionT.Position_0) == false)
            {
                return;
            }

            // スコア閾値0 - ui:0-1(0-100% Step1%), CGI:0-1000 (0-100%, Step0.1%)
            if (cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th1
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th2
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th3
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th4
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th5
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th6
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th7
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th8
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th9
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th10
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th11
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th12
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th13
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th14
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th15
                 || cgiParamModel.CgiReq == CgiReqT.StatusChangeDet_Score_Th16)
            {
                // If GetMultipleValue returns null, the score parameter falls through to the
                // whole-view check and the base method, as any other parameter does.
                int? multipleValue = CgiParamMgr.GetMultipleValue(cgiParamModel.CgiReq, "");
                if (multipleValue != null)
                {
                    // With no pending SetValue, the camera's current string is used. Example, with
                    // a multiple of 1000: a UI value of 0.85 becomes 0.85 × 1000 = 850, and
                    // Convert.ToInt32 rounds to the nearest integer, with ties to even, rather
                    // than truncating.
                    string value = Convert.ToInt32(((cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, false) : cgiParamModel.SetValue.ToString()).ToDoubleValue(false) * (double)multipleValue)).ToString();
                    changedDic[cgiParamModel.SetParam] = value;
                    // Returning here skips the base method, so the converted value is not
                    // overwritten by the base logic.
                    return;
                }
            }

            // 全体エリアの場合: an unchanged whole-view value goes in with the camera's value, for
            // CameraModifyHttpProcess to copy to the drawn areas (the base leaves a null SetValue out).
            if (this.SelectedDetArea == DetectorDrawAreaEnum.ALL && cgiParamModel.SetValue == null && this.m_CgiReqAllList.Contains(cgiParamModel.CgiReq))
            {
                // Only parameters from GetCgiReqAllList are added this way.
                // CameraModifyHttpProcess reads all five whole-view values by indexer and would
                // throw KeyNotFoundException if one were missing.
                changedDic[cgiParamModel.SetParam] = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, false);
            }

            base.AddChangedDic(cgiParamModel, changedDic);
        }

        /// <summary>
        /// 添加共通触发事件
        /// </summary>
        public override void InitCommandByPage()
        {
            // The base commands are created first; this only adds the command for the area-group
            // list button.
            base.InitCommandByPage();

            // ＡＩ設定结果列表显示按钮
            ShowAreaGroupSettingBtnClickCommand = new DelegateCommand(this.ShowAreaGroupSetting);
        }
        
        /// <summary>
        /// Permanently 时需要读取的Cgi参数
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // The permanent check uses the same six parameters as the load.
            return this.GetCgiReqAllList();
        }

        /// <summary>
        /// 检查是否改变(子类共通)
        /// </summary>
        /// <returns></returns>
        public override bool IsCheckValueChanges()
        {
            // 全体エリアの場合
            if (this.SelectedDetArea == DetectorDrawAreaEnum.ALL || this.SelectedDetArea == DetectorDrawAreaEnum.NOTHING)
            {
                // With no specific area selected, a save counts as a change only if at least one
                // whole-view checkbox is ticked. Every specific area (AreaId1..16) always counts
                // as changed.
                if (this.DetTimeIsChecked == false
                    && this.DetScoreIsChecked == false
                    && this.DetAreaIsChecked == false
                    && this.DetInvIsChecked == false
                    && this.DetLeftIsChecked == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Save Changes 按钮事件
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // Stays "200" if nothing is posted, that is, when the dictionary ends up empty.
            string httpRes = "200";
            if (this.SelectedDetArea == DetectorDrawAreaEnum.ALL)
            {
                // 检测エリア名称1
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Name1).SetParam);

                // 全体エリアの場合
                List<string> filesName = AI_StatusChangeDetGuidanceViewModel.CgiReqNameTpls;
                // The five values are read before the Remove calls below. AddChangedDic puts each
                // supported whole-view key in under ALL, an unchanged one with the camera's value.
                List<string> settingValue = new List<string> {
                                                                changedDic[CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Time1).SetParam],
                                                                changedDic[CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Score_Th1).SetParam],
                                                                changedDic[CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Area_Th1).SetParam],
                                                                changedDic[CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Inv1).SetParam],
                                                                changedDic[CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Left_Switch1).SetParam]
                                                             };
                // 删除“全体エリア”的cgi参数
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Time1).SetParam);
                // The whole-view keys are removed, so the camera only receives the per-area copies
                // built below.
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Score_Th1).SetParam);
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Area_Th1).SetParam);
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Inv1).SetParam);
                changedDic.Remove(CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_Det_Left_Switch1).SetParam);
                // 添加绘图区域的cgi参数
                for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.AreaId16; i++)
                {
                    // Only areas that have a drawn graphic get values. An undrawn area ID is
                    // skipped even when its checkbox is ticked.
                    if (this.GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExistsById(i))
                    {
                        // The per-area key comes from the template list: index 1–5 formatted with
                        // the area number, parsed to CgiReqT and mapped to its key. Index 0 is not
                        // used here. The key is computed even when its checkbox is unticked.
                        string camParamName = string.Empty;
                        // 检测時間1
                        camParamName = CgiParamMgr.GetKey((filesName[1].FormatEx((int)i)).ToEnumDef<CgiReqT>());
                        if (this.DetTimeIsChecked)
                        {
                            // Dictionary.Add throws ArgumentException if the key is already
                            // present, so this relies on no per-area key for a drawn area being in
                            // the dictionary yet.
                            changedDic.Add(camParamName, settingValue[0]);
                        }

                        // スコア閾値1
                        camParamName = CgiParamMgr.GetKey((filesName[2].FormatEx((int)i)).ToEnumDef<CgiReqT>());
                        if (this.DetScoreIsChecked)
                        {
                            changedDic.Add(camParamName, settingValue[1]);
                        }

                        // 面積閾値1
                        camParamName = CgiParamMgr.GetKey((filesName[3].FormatEx((int)i)).ToEnumDef<CgiReqT>());
                        if (this.DetAreaIsChecked)
                        {
                            changedDic.Add(camParamName, settingValue[2]);
                        }

                        // 検知判始時間1
                        camParamName = CgiParamMgr.GetKey((filesName[4].FormatEx((int)i)).ToEnumDef<CgiReqT>());
                        if (this.DetInvIsChecked)
                        {
                            changedDic.Add(camParamName, settingValue[3]);
                        }

                        // 解除時間使用可否1
                        camParamName = CgiParamMgr.GetKey((filesName[5].FormatEx((int)i)).ToEnumDef<CgiReqT>());
                        if (this.DetLeftIsChecked)
                        {
                            changedDic.Add(camParamName, settingValue[4]);
                        }
                    }
                }
            }

            if (changedDic.Count > 0)
            {
                // The copy keeps the appMethod entry out of changedDic. Both the prepared post
                // data and the raw dictionary go to HttpPost, and only the first response string
                // is used.
                Dictionary<string, string> addCommand = new Dictionary<string, string>(changedDic);
                addCommand.Add("appMethod", "set");
                var settingValues = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(addCommand, false, string.Empty);
                httpRes = HttpHelper.HttpPost("adam.cgi", new Dictionary<string, string>[] { settingValues, addCommand })[0];

                if (HttpHelper.IsResponseCode(httpRes))
                {
                    // The reload result replaces the POST response, so the caller sees the
                    // reload's code.
                    httpRes = this.GetAiStatusChangeData();
                    if (this.SelectedDetArea != DetectorDrawAreaEnum.ALL)
                    {
                        // Setting false and then true makes the notification fire even if
                        // IsAllModify was already true. This is skipped under whole-view
                        // selection.
                        this.IsAllModify = false;
                        this.IsAllModify = true;
                    }

                    this.InitChecked = false;
                    // The same toggle on InitChecked lets listeners react after every successful
                    // save.
                    this.InitChecked = true;

                    // Switching to ALL and then back to the current area forces the thumbnail to
                    // re-handle the selection, even when the area is unchanged.
                    this.GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = DetectorDrawAreaEnum.ALL;
                    this.GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = this.SelectedDetArea;
                }
            }

            // Failures of the POST are returned as-is; the reload and the refreshes only run when
            // IsResponseCode accepts the response.
            return httpRes;
        }

        /// <summary>
        /// Save Changes Before Process
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            // Adds nothing to the base behaviour.
            base.CameraModifyResultProcessBefore();
        }

        /// <summary>
        /// HTTP响应结果(OK,NG)处理
        /// </summary>
        /// <param name="httpRes"></param>
        /// <param name="setToCameraCgiParamModelList"></param>
        /// <returns></returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool retHttpRes = true;

            // For a specific area the base handles the result with the parameter list. Under
            // whole-view selection the list is ignored and only the status text is updated.
            if (this.SelectedDetArea != DetectorDrawAreaEnum.ALL)
            {
                retHttpRes = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            }
            else
            {
                try
                {
                    // 控制更新状态文本
                    if (this.UpdateInfoAction != null)
                    {
                        // GetErrorMsg builds the message and can set retHttpRes through ref; that
                        // flag is both shown and returned.
                        string showMsg = this.GetErrorMsg(httpRes, ref retHttpRes);

                        this.UpdateInfoAction(showMsg, retHttpRes);
                    }
                }
                catch (Exception ex)
                {
                    // An exception while updating the status text is logged, and retHttpRes keeps
                    // its last value, true unless GetErrorMsg had already changed it.
                    LogHelper.WriteLog(ex);
                }
            }

            return retHttpRes;
        }

        /// <summary>
        /// 画面初期化处理
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            base.LoadedProcessByPageGetCameraData(installId);

            // The helper is rebuilt after the base load, so the redraws use the newly loaded
            // camera data.
            this.InitDrawGraphicsExtHelper();
            this.ReDrawDetArea();

            //学习区域
            this.ReDrawLearningArea();

            // 全体エリアで表示する
            this.GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = DetectorDrawAreaEnum.ALL;
            // The live view ends with no area selected, while this view model selects the whole
            // view. Setting ALL first makes NOTHING a change from the previous state.
            this.GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = DetectorDrawAreaEnum.NOTHING;
            // SelectedDetArea is set last; AddChangedDic, IsCheckValueChanges and the save all
            // branch on it.
            this.SelectedDetArea = DetectorDrawAreaEnum.ALL;
        }

        /// <summary>
        /// 初期化时读取画面要修改的语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base strings are loaded first; this adds the page's own labels by language ID.
            base.InitLanguageByPage();

            // 编辑エリア文字列
            SettingTitleLabel = CommonFunc.GetLanguageStr(60119);

            // 追加/删除文字列
            AddDeleteLabel = CommonFunc.GetLanguageStr(86048);

            // エリアグループ設定控件
            AreaGroupSettingText = CommonFunc.GetLanguageStr(86600);

            // ＡＩ設定结果列表显示按钮
            ShowBtnContent = CommonFunc.GetLanguageStr(82322);

            // ＡＩ設定结果列表显示按钮提示文字列
            ShowBtnContentTip = CommonFunc.GetLanguageStr(86601);
        }

        /// <summary>
        /// 获取图像
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                // If the base initialization throws, the IsAllModify toggle below is skipped and
                // the exception is only logged.
                base.InitInfoByCameraData();

                // 全部部分执行
                this.IsAllModify = false;
                // As after a save, false then true makes sure the notification fires.
                this.IsAllModify = true;
                
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// 显示ＡＩ設定结果列表按钮处理
        /// </summary>
        /// <param name="obj"></param>
        private void ShowAreaGroupSetting(object obj)
        {
            try
            {
                // The base page load runs with the command parameter before the dialog opens.
                base.LoadedProcessByPage(obj);

                // The dialog gets the same thumbnail view model and its update callback, so its
                // changes apply to the same drawn areas and status text. The font size comes from
                // the current setting.
                AI_StatusChangeDet_AreaGroupWindow window = new AI_StatusChangeDet_AreaGroupWindow(
                    new AI_StatusChangeDet_AreaGroupWindowViewModel(this.GetEnlargeThumbnailViewMode(), this.GetEnlargeThumbnailViewMode().SetUpdateInfo)
                    {
                        FontSizeType = CameraParamDatas.GetFontSizeType()
                    });
                window.Owner = this.GetEnlargeThumbnailViewMode().EnlargeWindow;
                // ShowDialog blocks until the window closes. Owning it by the enlarged window
                // keeps it in front of that window.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors from the load or the dialog are only logged; nothing is reported to the
                // user here.
                LogHelper.WriteLog(ex);
            }
        }
        #endregion
    }
}
