/*
 * Configures a view model page for AI motion-detection areas. It declares which camera CGI
 * parameters the page reads, fixes the window size and tab header widths, and answers the base
 * class's page-behavior queries. When camera data is fetched, LoadedProcessByPageGetCameraData
 * decides whether the camera has a mode switch and, when it has none, sends an activation request
 * and records any failure in ResArray. LoadedProcessByPage later reads that m_IsModeSwitchExists
 * flag. It sets grid, area and label visibility, runs the base load, builds the mode combo lists,
 * sets the depth-area delete buttons and redraws the figures, so the camera-data step must run
 * first.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using static Lorvolin.Bus.AdminConsole.ValraTra.Common.MyExtensions;
using static Lorvolin.Bus.AdminConsole.ValraTra.Data.CommonResource;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        public ExpandDelegateCommand SettingBntClickCommand { get; set; }
        public ExpandDelegateCommand LineClickCommand { get; set; }
        public ExpandDelegateCommand Polygon1ClickCommand { get; set; }
        public ExpandDelegateCommand Polygon2ClickCommand { get; set; }
        public ExpandDelegateCommand Polygon3ClickCommand { get; set; }

        /// <summary> 
        /// Draw Detect Area 1/2
        /// </summary>
        public ExpandDelegateCommand Area1_TabItemMouseDownCmd { get; set; }

        /// <summary> 
        /// Draw Detect Area 2/2
        /// </summary>
        public ExpandDelegateCommand Area2_TabItemMouseDownCmd { get; set; }
        /// <summary>
        /// 画面3Dタイプ変更フラグ
        /// </summary>
        public bool Ivmd3d_typeModify
        {
            get { return ivmd3d_typeModify; }
            set
            {
                // The setter has no equality check, so every assignment raises a notification,
                // even one that repeats the current value; the notification string has to be
                // updated by hand if the property is renamed.
                ivmd3d_typeModify = value;
                OnPropertyChanged("Ivmd3d_typeModify");
            }
        }

        /// <summary>
        /// オブジェクトサイズ1変更フラグ
        /// </summary>
        public bool Ivmd3dObject1SizeModify
        {
            get { return ivmd3dObject1SizeModify; }
            set
            {
                ivmd3dObject1SizeModify = value;
                OnPropertyChanged("Ivmd3dObject1SizeModify");
            }
        }

        /// <summary>
        /// オブジェクトサイズ2変更フラグ
        /// </summary>
        public bool Ivmd3dObject2SizeModify
        {
            get { return ivmd3dObject2SizeModify; }
            set
            {
                ivmd3dObject2SizeModify = value;
                OnPropertyChanged("Ivmd3dObject2SizeModify");
            }
        }

        /// <summary>
        /// 検出サイズ上限変更フラグ
        /// </summary>
        public bool Ivmd3d_size_maxModify
        {
            get { return ivmd3d_size_maxModify; }
            set
            {
                ivmd3d_size_maxModify = value;
                OnPropertyChanged("Ivmd3d_size_maxModify");
            }
        }

        /// <summary>
        /// 検出サイズ下限変更フラグ
        /// </summary>
        public bool Ivmd3d_size_minModify
        {
            get { return ivmd3d_size_minModify; }
            set
            {
                ivmd3d_size_minModify = value;
                OnPropertyChanged("Ivmd3d_size_minModify");
            }
        }
        /// <summary>
        /// 利用するCgi一覧
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // The list starts with 27 fixed parameters: levels, times, ivmd info, 3D type and
            // sizes, the corners of both depth areas, and the MQTT alarm settings.
            List<CgiReqT> list = new List<CgiReqT>
            {
                CgiReqT.sens_level,
                CgiReqT.human_level,
                CgiReqT.car_level,
                CgiReqT.bike_level,
                CgiReqT.intruder_time,
                CgiReqT.loitering_time,
                CgiReqT.direction_time,
                CgiReqT.ivmd_info,
                CgiReqT.ivmd_info_type,
                CgiReqT.ivmd3d_type,
                CgiReqT.use_inch_as_unit,
                CgiReqT.ivmd3d_object1_size,
                CgiReqT.ivmd3d_object2_size,
                CgiReqT.ivmd3d_size_max,
                CgiReqT.ivmd3d_size_min,
                CgiReqT.ivmd3d_area1_ulx_v,
                CgiReqT.ivmd3d_area1_uly_v,
                CgiReqT.ivmd3d_area1_brx_v,
                CgiReqT.ivmd3d_area1_bry_v,
                CgiReqT.ivmd3d_area2_ulx_v,
                CgiReqT.ivmd3d_area2_uly_v,
                CgiReqT.ivmd3d_area2_brx_v,
                CgiReqT.ivmd3d_area2_bry_v,
                CgiReqT.AI_VMD_Mqtt_notify_alarm,
                CgiReqT.AI_VMD_Mqtt_topic_alarm,
                CgiReqT.AI_VMD_Mqtt_qos_alarm,
                CgiReqT.AI_VMD_Mqtt_retain_alarm,
            };

            // For each figure, the inner loop appends 10 CGIs per index across 8 indices, so each
            // figure adds 80 entries; with two figures the list holds 27 + 160 = 187 entries. Each
            // figure's CGI arrays must have at least 8 elements.
            for (int i = 0; i < m_figCgiDataList.Count; i++)
            {
                // 描画枠(描画枠)
                AI_VMDFigCgiData fig = m_figCgiDataList[i];

                // CGIリストを取得
                for (var j = 0; j < 8; j++)
                {
                    list.Add(fig.Det_Fig_Human_Cgi[j]);
                    list.Add(fig.Det_Fig_Car_Cgi[j]);
                    list.Add(fig.Det_Fig_Bike_Cgi[j]);
                    list.Add(fig.Det_Fig_Mode_Cgi[j]);
                    list.Add(fig.Det_Fig_Direction_Cgi[j]);
                    list.Add(fig.Det_Fig_Label1_Cgi[j]);
                    list.Add(fig.Det_Fig_Label2_Cgi[j]);
                    list.Add(fig.Det_Fig_Label3_Cgi[j]);
                    list.Add(fig.Det_Fig_Label4_Cgi[j]);
                    list.Add(fig.Det_Fig_Label5_Cgi[j]);
                }
            }
            return list;
        }

        /// <summary>
        /// 該当画面で生用のCGIリスト変更のリストを取得
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetShowPageCgiList()        
        {
            List<CgiReqT> list = new List<CgiReqT>();
            // Preset-position parameters are added only for PTZ cameras; for any other camera this
            // returns an empty list.
            if (CameraParamDatas.IsPTZCamera())
            {
                list.AddRange(EnlargeThumbnailViewModel.PresetPositionDefCGIList);
            }
            return list;
        }

        /// <summary>
        /// 該当画面に存在するCGIのリスト取得
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // Only parameters the camera reports as supported are kept, so an unsupported CGI in
            // m_CgiReqCheckList is silently dropped rather than checked.
            return new List<CgiReqT>(m_CgiReqCheckList.FindAll(delegate(CgiReqT cgi) { return CgiParamMgr.IsCameraSupport(cgi, ""); }));
        }

        /// <summary>
        /// API制御の編集画面を制御初期化
        /// </summary>
        public override void InitPsApiControlSource()
        {
            // The thumbnail view's drawing mode is switched to detection figures before the base
            // initialization runs.
            this.GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Detection;
            // Assigning -1 first means the following assignment of 1 always differs from the
            // previous value, even if the index was already 1.
            this.GetEnlargeThumbnailViewMode().PsApiControlIndex = -1;
            this.GetEnlargeThumbnailViewMode().PsApiControlIndex = 1;
            //Reset Check Box
            this.GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        /// <summary>
        /// デプス利用状態判断
        /// </summary>
        /// <returns></returns>
        public override bool IsDepthUseVisible()
        {
            return true;
        }

        /// <summary>
        /// VMD機能の「Apply」ボタンにより、ヒント表示
        /// </summary>
        /// <param name="isResize"></param>
        /// <returns></returns>
        public override bool IsAiVmdPageButNotResize(bool isResize)
        {
            // The result is simply the inverse of the argument: a resize returns false, and
            // anything else returns true.
            return !isResize;
        }

        /// <summary>
        /// ReDrawImagePos で実行済かどうかチェック
        /// </summary>
        /// <returns></returns>
        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return true;
        }

        /// <summary>
        /// ロード情報で利用する画面固有の処理の反転機能の判定
        /// </summary>
        /// <returns></returns>
        public override bool IsGraphicsPage()
        {
            // The page counts as a graphics page only while the toggle button is unchecked.
            return !ToggleButtonChecked;
        }

        /// <summary>
        /// カメラアラームを利用するかフラグ
        /// </summary>
        /// <returns></returns>
        public override bool IsCamearAlarmPage()
        {
            return true;
        }

        public override void ShowCameraAlarmLamp(CameraAlarmData alarmData)
        {
           // Alarm display is routed to the AI VMD variant of the base lamp handler instead of the
           // default one.
           base.ShowCameraAlarmLampForAiVmd(alarmData);
        }

        /// <summary>
        /// 画面窗口位置と大小の設定
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            // The window size is fixed at 304 by 830, and the argument is ignored.
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// 画面コントロール要素幅、高さの設定
        /// </summary>
        /// <param name="pageWidth"></param>
        public override void SetPageItemRange(double pageWidth)
        {
            // A zero width is treated as the initial layout pass, and widths are left unchanged.
            if (pageWidth == 0) return;//初期化

            //TabItem
            TabItemHeaderWarpWidth = pageWidth - 24;

            //Resizeで画像が表示されない問題修正
            TabItemHeaderWidth = ((int)(TabItemHeaderWarpWidth / 4)).ToDoubleValue(true);
        }

        // LoadedProcessByPageGetCameraData 純用意 ActivationAiVMD
        public override void LoadedProcessByPageGetCameraData(string installId)
        {            
            // ResArray holds {error flag, message, response code}; it is created with no error and
            // "200" when absent, so the later index accesses have three slots.
            if (null == ResArray)
            {
                ResArray = new object[] { false, "", "200" };
            }
            // The check runs only while no earlier error is recorded, so an existing failure is
            // kept and not overwritten.
            if (!Convert.ToBoolean(ResArray[0]))
            {
               // The flag defaults to true and is cleared only for cameras that fail the XAE200
               // version check; those cameras then receive the activation request.
               m_IsModeSwitchExists = true;
               if (!CameraParamDatas.IsXAE200MoreThanV3Point0(installId))
               {
                    m_IsModeSwitchExists = false;
                    HttpRes = HttpPrepareDataHelper.ActivationAiVMD(installId);
                    // When the activation response is not a success code, the error flag, a
                    // localized message and the raw response are written into ResArray for the
                    // caller to report.
                    if (!HttpHelper.IsResponseCode(HttpRes))
                    {
                        ResArray[0] = true;
                        ResArray[1] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes);
                        ResArray[2] = HttpRes;
                    }
               }
            }
        }

        public override void InitDataBeforeSetBtnClick()
        {
            // 人車バイク毎の検出範囲削除ボタンの設定
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        private void XAE200V3Point0Process()
        {  
            // With a mode switch, the detail grid is hidden and the detection area follows the
            // camera's mode_switch value; for any other value, DetectionAreaVisibility keeps its
            // previous state.
            if (m_IsModeSwitchExists)
            {
                DetailGridVisibility = Visibility.Collapsed;
                var mode = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch, null);
                if (mode == ModeSwitchT.ModeSwitch_1)
                {
                    DetectionAreaVisibility = Visibility.Visible;
                }
                else if (mode == ModeSwitchT.ModeSwitch_2)
                {
                    DetectionAreaVisibility = Visibility.Collapsed;
                }
                //Mask_Figは、CGI2つで構成され、一つは基本機能用、もう一つは拡張機能用です。
                //該当カメラは、GUI上に基本機能と拡張機能のエリア情報は一つだけ利用し、
                //データ取得時確認すると、０番目の描画枠(描画枠)には定義がありますが、１番目の省かれる場合があるため、
                //ここに基本機能のエリア情報を拡張機能のところコピーする方法で並列処理を行う
                for (int i = 0; i < 8; i++)
                {
                    m_figCgiDataList[1].Mask_Fig_Cgi[i] = m_figCgiDataList[0].Mask_Fig_Cgi[i];
                }
            }
            else
            {
                DetailGridVisibility = Visibility.Visible;
            }

            // Each of the five label visibilities is derived from that label's state and
            // add-target CGIs. CreatModeItem reads these values, so they must be set before it
            // runs.
            DetFig_Label1_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label1_stat, CgiReqT.AI_VMDDetail_label1_addtarget_switch);
            DetFig_Label2_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label2_stat, CgiReqT.AI_VMDDetail_label2_addtarget_switch);
            DetFig_Label3_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label3_stat, CgiReqT.AI_VMDDetail_label3_addtarget_switch);
            DetFig_Label4_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label4_stat, CgiReqT.AI_VMDDetail_label4_addtarget_switch);
            DetFig_Label5_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label5_stat, CgiReqT.AI_VMDDetail_label5_addtarget_switch);
        }

        public override void LoadedProcessByPage(object obj)
        {
            try
            {
                jsonObj.Clear();
                // The info message is shown only for 360-degree cameras that have no mode switch.
                // It is modal with an OK button and does not stop the load.
                if (!m_IsModeSwitchExists &&
                    CameraParamDatas.IsAI360DegreeCamera())
                {
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object>() { 80007 },
                        MessageIconT.Info, 60543, false);
                }

                // This runs before the base load and CreatModeItem because those steps depend on
                // the mask copy and the label visibilities it sets.
                XAE200V3Point0Process();

                //共通
                base.LoadedProcessByPage(obj);

                //初始化数据
                InitData();

                //モードコンボボックス設定
                CreatModeItem();

                //depth チェックボタン
                IsDrawDepth();

                #region AIVMD独自

                //info set
                EnlargeThumbnailViewModel.InfoSetViewVisibleButton = Visibility.Visible;

                string strIcfDet = CgiParamMgr.GetStrValue(CgiReqT.use_inch_as_unit, true);
                // Any value other than "0", including an empty string, turns the depth marker
                // button on.
                DepthMarkerOffButtonChecked = strIcfDet != "0";

                SetKentiByAiVMD();

                #endregion

                DrawLines(false);

                // 再描画
                this.GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
                m_IsLineOverFlg = 2;
                // Setting false and then true makes the final assignment a real change, whatever
                // the flag held before.
                C1_DetFig_DirectionModify = false;
                C1_DetFig_DirectionModify = true;

                // DisplayFlag mirrors the toggle state at load time. Any exception above is logged
                // and swallowed, so later steps, including this one, are skipped after a failure.
                DisplayFlag = ToggleButtonChecked;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// depth チェックボタン
        /// </summary>
        private void IsDrawDepth()
        {
            var topLeftX = string.Empty;
            var topLeftY = string.Empty;
            var rightDownX = string.Empty;
            var rightDownY = string.Empty;
            // With no stored depth coordinates, area 1's corners are read from the CGI values at
            // CurrentDataPosition; otherwise they come from list entries 0 and 1.
            if (GetEnlargeThumbnailViewMode().CoordinateDepthList == null ||
                GetEnlargeThumbnailViewMode().CoordinateDepthList.Count == 0)
            {
                topLeftX = CgiParamMgr.GetStrValue(Ivmd3d_area1_ulx_v, CurrentDataPosition, true);
                topLeftY = CgiParamMgr.GetStrValue(Ivmd3d_area1_uly_v, CurrentDataPosition, true);
                rightDownX = CgiParamMgr.GetStrValue(Ivmd3d_area1_ulx_v, CurrentDataPosition, true);
                rightDownY = CgiParamMgr.GetStrValue(Ivmd3d_area1_bry_v, CurrentDataPosition, true);
            }
            else
            {
                // A non-empty CoordinateDepthList must hold at least four points, since entries 0
                // to 3 are indexed without a count check.
                topLeftX = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[0].X);
                topLeftY = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[0].Y);
                rightDownX = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[1].X);
                rightDownY = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[1].Y);
            }
            // Corners are compared as strings, so only four exact "0" strings count as an empty
            // area; that case runs the delete handler, and any other value enables the delete
            // button.
            if (topLeftX == "0" && topLeftY == "0" && rightDownX == "0" && rightDownY == "0")
            {
                DeleteInfoSetClick3(null);
            }
            else
            {
                Delete3Enabled = true;
            }

            // Area 2 follows the same steps, using the area2 CGIs or list entries 2 and 3, and
            // controls delete button 4.
            if (GetEnlargeThumbnailViewMode().CoordinateDepthList == null ||
                GetEnlargeThumbnailViewMode().CoordinateDepthList.Count == 0)
            {
                topLeftX = CgiParamMgr.GetStrValue(Ivmd3d_area2_ulx_v, CurrentDataPosition, true);
                topLeftY = CgiParamMgr.GetStrValue(Ivmd3d_area2_uly_v, CurrentDataPosition, true);
                rightDownX = CgiParamMgr.GetStrValue(Ivmd3d_area2_ulx_v, CurrentDataPosition, true);
                rightDownY = CgiParamMgr.GetStrValue(Ivmd3d_area2_bry_v, CurrentDataPosition, true);
            }
            else
            {
                topLeftX = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[2].X);
                topLeftY = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[2].Y);
                rightDownX = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[3].X);
                rightDownY = Convert.ToString(GetEnlargeThumbnailViewMode().CoordinateDepthList[3].Y);
            }

            if (topLeftX == "0" && topLeftY == "0" && rightDownX == "0" && rightDownY == "0")
            {
                DeleteInfoSetClick4(null);
            }
            else
            {
                Delete4Enabled = true;
            }
        }

        /// <summary>
        /// モードコンボボックス値のセット
        /// </summary>
        private void CreatModeItem()
        {
            // The lists are rebuilt on each load. Enum entries with keys 0 to 2 go into the first
            // list and all others into the second; a duplicate key would make Dictionary.Add
            // throw.
            tmpModeList1 = new Dictionary<int, string>();
            tmpModeList2 = new Dictionary<int, string>();
            foreach (var t in GetEnumAttributeByType(typeof(DetectionModeT), true))
            {
                if (t.Key < 3)
                {
                    tmpModeList1.Add(t.Key, CommonFunc.GetLanguageStr(t.Value.LanId));
                }
                else
                {
                    tmpModeList2.Add(t.Key, CommonFunc.GetLanguageStr(t.Value.LanId));
                }
            }

            //検出範囲1/2/3
            string strDet = CgiParamMgr.GetStrValue(CgiReqT.Det_fig1, CurrentDataPosition, false);
            // Each flag is true when the label is not shown or its CGI value counts as false, so
            // all five being true means no label target is active for figure 1.
            bool label1Visibility = DetFig_Label1_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.Det_fig1_label1);
            bool label2Visibility = DetFig_Label2_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.Det_fig1_label2);
            bool label3Visibility = DetFig_Label3_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.Det_fig1_label3);
            bool label4Visibility = DetFig_Label4_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.Det_fig1_label4);
            bool label5Visibility = DetFig_Label5_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.Det_fig1_label5);
            // && binds tighter than ||, so the mode row is hidden when the detection string is
            // empty, or when human, car and bike are all off and no label is active.
            if (string.IsNullOrEmpty(strDet) ||
                (CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_human, CurrentDataPosition, false).IsStrDetFigFalse() &&
                 CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_car, CurrentDataPosition, false).IsStrDetFigFalse() &&
                 CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_bike, CurrentDataPosition, false).IsStrDetFigFalse()) &&
                (label1Visibility && label2Visibility && label3Visibility && label4Visibility && label5Visibility))
            {
                ModeItemSource1 = tmpModeList1;
                ModeVisibility1 = Visibility.Collapsed;
                DirectionVisibility1 = Visibility.Collapsed;
            }
            else if (strDet.Substring(0, 1) == "0")
            {
                ModeItemSource1 = tmpModeList1;
                ModeVisibility1 = Visibility.Visible;
                //設定値「方向判定」、「方向判定（拡張）」の際、方向判定行を表示します。
                if (CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_mode, CurrentDataPosition, false) ==
                    Convert.ToString(CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_4).Value.ToTypeDef<int>(0)) ||
                    CgiParamMgr.GetStrValue(CgiReqT.Det_fig1_mode, CurrentDataPosition, false) ==
                    Convert.ToString(CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value.ToTypeDef<int>(0)))
                {
                    DirectionVisibility1 = Visibility.Visible;
                }
                else
                {
                    DirectionVisibility1 = Visibility.Collapsed;
                }
            }
            else
            {
                // Any other first character selects the extended mode list and always shows both
                // the mode and direction rows.
                ModeItemSource1 = tmpModeList2;
                ModeVisibility1 = Visibility.Visible;
                DirectionVisibility1 = Visibility.Visible;
            }

            // The second figure repeats the same decision using the adam_cgi parameters, but it
            // sets ModeItemSource2, ModeVisibility2 and DirectionVisibility3.
            string strDetAdam = CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1, CurrentDataPosition, false);
            label1Visibility = DetFig_Label1_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.adam_cgi_Det_fig1_label1);
            label2Visibility = DetFig_Label2_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.adam_cgi_Det_fig1_label2);
            label3Visibility = DetFig_Label3_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.adam_cgi_Det_fig1_label3);
            label4Visibility = DetFig_Label4_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.adam_cgi_Det_fig1_label4);
            label5Visibility = DetFig_Label5_Visibility != Visibility.Visible || IsCgiStrDetFigFalse(CgiReqT.adam_cgi_Det_fig1_label5);
            if (string.IsNullOrEmpty(strDetAdam) ||
                 (CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_human, CurrentDataPosition, false).IsStrDetFigFalse() &&
                 CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_car, CurrentDataPosition, false).IsStrDetFigFalse() &&
                 CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_bike, CurrentDataPosition, false).IsStrDetFigFalse()) &&
                (label1Visibility && label2Visibility && label3Visibility && label4Visibility && label5Visibility))
            {
                ModeItemSource2 = tmpModeList1;
                ModeVisibility2 = Visibility.Collapsed;
                DirectionVisibility3 = Visibility.Collapsed;
                // The early return ends the method here because nothing follows the second
                // figure's checks.
                return;
            }

            if (strDetAdam.Substring(0, 1) == "0")
            {
                ModeItemSource2 = tmpModeList1;
                ModeVisibility2 = Visibility.Visible;
                //設定値「方向判定」、「方向判定（拡張）」の際、方向判定行を表示します。
                if (CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_mode, CurrentDataPosition, false) ==
                    Convert.ToString(CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_4).Value.ToTypeDef<int>(0)) ||
                    CgiParamMgr.GetStrValue(CgiReqT.adam_cgi_Det_fig1_mode, CurrentDataPosition, false) ==
                    Convert.ToString(CommonResource.GetEnumAttributeByField(DetectionModeT.DetectionMode_16).Value.ToTypeDef<int>(0)))
                {
                    DirectionVisibility3 = Visibility.Visible;
                }
                else
                {
                    DirectionVisibility3 = Visibility.Collapsed;
                }
            }
            else
            {
                ModeItemSource2 = tmpModeList2;
                ModeVisibility2 = Visibility.Visible;
                DirectionVisibility3 = Visibility.Visible;
            }
        }

      }
}
