/*
 * Drives the AI VMD area settings page: it sets screen defaults, fills display strings, maps
 * loaded camera values onto detection-mode images and direction visibility, wires the page
 * commands, and reacts to drawing and preset-position events. On a preset change,
 * OnAiVMDPosChanged posts to the camera (except for Position_0) and, on success, updates
 * CurrentDataPosition and rebuilds the lists and drawings for that position. GetPosition returns
 * this same position. The helpers map a drawing-area id to a frame color, to a two-part table
 * index and to the selected tab index for the current AI tab (TabSelectedIndexAI 0 or not 0).
 * While a position reload runs, m_IsChangingPosition is true. The area helpers share
 * det_mask_area, int_area and doGraphics.
 */
using System.Collections.Generic;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Windows.Controls;
using System;
using System.Threading.Tasks;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>Ai_VMD設定のVMクラス</summary>
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        /// <summary>
        ///     画面項目の初期化
        /// </summary>
        private void InitData()
        {
            // Sets the screen state before any camera data is applied.
            this.IsSetButtonClick = false;

            // Starts at Position_0, which OnAiVMDPosChanged handles without sending a camera
            // request.
            this.CurrentDataPosition = PositionT.Position_0;
            // At start only the first AI tab is visible, and the three setting tabs are hidden
            // until navigation shows them.
            this.TabSelectedIndexAIVisib = Visibility.Visible;
            this.TabSelectedIndexAISetVisib = Visibility.Collapsed;
            this.TabSelectedIndexAISet1Visib = Visibility.Collapsed;
            this.TabSelectedIndexAISet2Visib = Visibility.Collapsed;

            // The first detection set gets the Det_fig1 request keys, and the second set below
            // gets the adam_cgi variants of the same keys; note that the second set's direction
            // goes into C2_DetFig_Direction3, not a Direction2 property.
            this.C1_DetFig_Human = CgiReqT.Det_fig1_human;
            this.C1_DetFig_Car = CgiReqT.Det_fig1_car;
            this.C1_DetFig_Bike = CgiReqT.Det_fig1_bike;
            this.C1_DetFig_label1 = CgiReqT.Det_fig1_label1;
            this.C1_DetFig_label2 = CgiReqT.Det_fig1_label2;
            this.C1_DetFig_label3 = CgiReqT.Det_fig1_label3;
            this.C1_DetFig_label4 = CgiReqT.Det_fig1_label4;
            this.C1_DetFig_label5 = CgiReqT.Det_fig1_label5;
            this.C1_DetFig_Mode = CgiReqT.Det_fig1_mode;
            this.C1_DetFig_Direction1 = CgiReqT.Det_fig1_direction;

            this.C2_DetFig_Human = CgiReqT.adam_cgi_Det_fig1_human;
            this.C2_DetFig_Car = CgiReqT.adam_cgi_Det_fig1_car;
            this.C2_DetFig_Bike = CgiReqT.adam_cgi_Det_fig1_bike;
            this.C2_DetFig_label1 = CgiReqT.adam_cgi_Det_fig1_label1;
            this.C2_DetFig_label2 = CgiReqT.adam_cgi_Det_fig1_label2;
            this.C2_DetFig_label3 = CgiReqT.adam_cgi_Det_fig1_label3;
            this.C2_DetFig_label4 = CgiReqT.adam_cgi_Det_fig1_label4;
            this.C2_DetFig_label5 = CgiReqT.adam_cgi_Det_fig1_label5;
            this.C2_DetFig_Mode = CgiReqT.adam_cgi_Det_fig1_mode;
            this.C2_DetFig_Direction3 = CgiReqT.adam_cgi_Det_fig1_direction;

            // Request keys for the five label names, shared by both detection sets.
            this.Label1NameCgi = CgiReqT.AI_VMD_label1_name;
            this.Label2NameCgi = CgiReqT.AI_VMD_label2_name;
            this.Label3NameCgi = CgiReqT.AI_VMD_label3_name;
            this.Label4NameCgi = CgiReqT.AI_VMD_label4_name;
            this.Label5NameCgi = CgiReqT.AI_VMD_label5_name;

            // Both color flags are written false twice and then true twice, so they end true
            // whatever they held before.
            this.TabSelectedIndexSet = 0;
            this.IsAllModifyColor1 = false;
            this.IsAllModifyColor2 = false;
            this.IsAllModifyColor1 = true;
            this.IsAllModifyColor2 = true;
            this.TabSelectedIndexAI = 0;
            // Both frame colors start at C_ffffff, the color GetAreaColor gives AreaId1, and this
            // matches TabSelectedIndex1/2 = 0, the index SetAreaDetection derives for AreaId1
            // (area minus 1).
            this.AreaDrawColor1 = ExpandDrawColorT.C_ffffff;
            this.AreaDrawColor2 = ExpandDrawColorT.C_ffffff;
            this.TabSelectedIndex1 = 0;
            this.TabSelectedIndex2 = 0;
            this.ToggleButtonChecked = false;
            this.ToggleButton3Point1Checked = false;
            // The preset list is built only for PTZ cameras; on other cameras AIVMDPOSIItemSource
            // is left untouched.
            if (CameraParamDatas.IsPTZCamera())
            {
                // Fetches the registered preset positions with the arguments 16 and false.
                List<PresetPositionData> PresetPositionDatas = CameraDataRes.GetRegisteredPresetPositionDataList(16, false);
                // The dictionary is keyed by preset number, and key 0 is filled first with a
                // language string; Dictionary.Add throws on a repeated key, so every PositionNo
                // must differ from the others and from 0.
                Dictionary<int, string> presetPosDicList = new Dictionary <int, string> ();
                presetPosDicList.Add(0, CommonFunc.GetLanguageStr((int)IPRO_LANGUAGEID.ID_60620));
                for (int i = 0; i < PresetPositionDatas.Count; i++)
                {
                    presetPosDicList.Add(PresetPositionDatas[i].PositionNo, PresetPositionDatas[i].PositionDisplayName);
                }
                // Hands the finished list to EnlargeThumbnailViewModel, and leaves the position
                // start control disabled.
                EnlargeThumbnailViewModel.AIVMDPOSIItemSource = presetPosDicList;
                EnlargeThumbnailViewModel.IsAIVMDPositionStartEnabled = false;
            }
        }
        /// <summary>
        /// UnLoaded時処理
        /// </summary>
        /// <param name="obj">イベント引数</param>
        public override void UnLoadedProcessByPage(object obj)
        {
            // The base unload runs first; the depth drawing is then cleared so lines drawn on this
            // page do not remain on the shared enlarged view.
            base.UnLoadedProcessByPage(obj);

            this.CloseDepthDraw();
        }
        /// <summary>
        ///     row画線削除処理
        /// </summary>
        private void CloseDepthDraw()
        {
            // Each remove flag on the enlarged view model is written false and then true, so it
            // ends true even if it was already true.
            var vm = this.GetEnlargeThumbnailViewMode();
            vm.RemoveFirstLine = false;
            vm.RemoveFirstLine = true;
            vm.RemoveSecondLine = false;
            vm.RemoveSecondLine = true;

            // Drops the line dictionary and the depth coordinates, and hides the depth canvas, so
            // nothing from this page is drawn again later.
            vm.LinesDic = null;
            vm.DepthSettingDrawCanvasVisibility = Visibility.Collapsed;
            vm.CoordinateDepthList = null;
        }
        /// <summary>
        /// 表示文字列処理。
        /// </summary>
        public override void InitLanguageByPage()
        {
            // All labels load inside one try, so if one lookup throws, the exception is only
            // logged and the labels after it keep their previous text.
            try
            {
                base.InitLanguageByPage();
                // Each label is looked up by numeric id; DepthMarkerColor1 and DepthMarkerColor2
                // reuse the ids of WhiteLabel1 and BlueLabel1, so they show the same text.
                VmdPrivacyTitleLabel = CommonFunc.GetLanguageStr(80205);
                HeaderLabel1 = CommonFunc.GetLanguageStr(80206);
                HeaderLabel2 = CommonFunc.GetLanguageStr(80207);
                WhiteLabel1 = CommonFunc.GetLanguageStr(60201);
                BlueLabel1 = CommonFunc.GetLanguageStr(60202);
                GreenLabel1 = CommonFunc.GetLanguageStr(60203);
                RedLabel1 = CommonFunc.GetLanguageStr(60204);
                YellowLabel1 = CommonFunc.GetLanguageStr(60205);
                LightBlueLabel1 = CommonFunc.GetLanguageStr(60206);
                PurpleLabel1 = CommonFunc.GetLanguageStr(60207);
                PinkLabel1 = CommonFunc.GetLanguageStr(60208);
                CheckBoxText = CommonFunc.GetLanguageStr(80204);
                AccountText = CommonFunc.GetLanguageStr(80001);
                CarText = CommonFunc.GetLanguageStr(80003);
                MotorbikeText = CommonFunc.GetLanguageStr(80005);
                InfoSetText = CommonFunc.GetLanguageStr(80208);
                InfoSetTip = CommonFunc.GetLanguageStr(80256);
                OffFlg = CommonFunc.GetLanguageStr(80209);
                OnFlg = CommonFunc.GetLanguageStr(60506);
                OffFlgText = CommonFunc.GetLanguageStr(80210);
                DepthSettingHeadText = CommonFunc.GetLanguageStr(80145);
                SetLevel = CommonFunc.GetLanguageStr(80100);
                TimeSetText = CommonFunc.GetLanguageStr(80146);
                InfoTypeText = CommonFunc.GetLanguageStr(80126);
                QualitySettingHeadTest = CommonFunc.GetLanguageStr(80138);
                QualitySettingBodyTest = CommonFunc.GetLanguageStr(80139);
                SettingHeadTest = CommonFunc.GetLanguageStr(80141);
                SettingBodyTest = CommonFunc.GetLanguageStr(80142);
                DepthMarker = CommonFunc.GetLanguageStr(80401);
                DepthMarkerColor1 = CommonFunc.GetLanguageStr(60201);
                DepthMarkerColor2 = CommonFunc.GetLanguageStr(60202);
                SizeSettingText = CommonFunc.GetLanguageStr(80403);
                QualitySettingBntText = CommonFunc.GetLanguageStr(60533);
                OnsiteLearningObjectText = CommonFunc.GetLanguageStr(80014);
                OnsiteLearningObjectTip = CommonFunc.GetLanguageStr(80024);
                ShowModePageText = CommonFunc.GetLanguageStr(85013);
                ShowBtnContent = CommonFunc.GetLanguageStr(82322);
                ShowModePageTipMsg = CommonFunc.GetLanguageStr(80454);
                InfoSet3Point1Tip = CommonFunc.GetLanguageStr(80453);
                MqttNotifyText = CommonFunc.GetLanguageStr(85600);
                MqttNotifyLinkButtonSettingLabel = CommonFunc.GetLanguageStr(85602);
                MqttNotifyLinkButtonTip = CommonFunc.GetLanguageStr(85612);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
        /// <summary>
        /// 取得した情報を、取得系で使用する画面項目へ反映処理。
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // Any exception while applying camera data is logged and not rethrown, so the rest of
            // the steps in this method are skipped.
            try
            {
                // 描価課設定
                delGraphics = new Dictionary<int, List<DrawAreaT>>()
                {
                    {0, new List<DrawAreaT>{ } },
                    { 1, new List<DrawAreaT> { } },
                };

                // The object-size flags are cycled only when IsInitDataBtn is set; the type flag
                // below is cycled on every call.
                if (IsInitDataBtn)
                {
                    Ivmd3dObject1SizeModify = false;
                    Ivmd3dObject1SizeModify = true;
                    Ivmd3dObject2SizeModify = false;
                    Ivmd3dObject2SizeModify = true;
                }

                Ivmd3d_typeModify = false;
                Ivmd3d_typeModify = true;

                // All three modify flags go to false together first and then to true, so each one
                // ends true.
                IsAllModify = false;
                IsAllModifyColor1 = false;
                IsAllModifyColor2 = false;
                IsAllModify = true;
                IsAllModifyColor1 = true;
                IsAllModifyColor2 = true;

                // Runs before the mode switches below, which read ModeSelectedItem1 and
                // ModeSelectedItem2.
                SetListViewDataInfo();
                // Defaults are an empty image that is shown and a hidden direction control; the
                // switch then replaces them for the recognised modes.
                this.ImageSelected1 = string.Empty;
                this.ImageSelected1Visibility = Visibility.Visible;
                this.DirectionVisibility1 = Visibility.Collapsed;

                if (this.ModeSelectedItem1 != null)
                {
                    // Modes 1, 2, 4 and 16 each pick an image, and any other mode hides it. Modes
                    // 4 and 16 also show the direction control, but only when ModeVisibility1 is
                    // Visible. For example, mode 16 with ModeVisibility1 Visible gives the
                    // line-cross image with direction shown; with ModeVisibility1 hidden, the
                    // image still shows but direction stays collapsed.
                    switch ((DetectionModeT)this.ModeSelectedItem1.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            this.ImageSelected1 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            this.ImageSelected1 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_4:
                            if (this.ModeVisibility1 == Visibility.Visible)
                            {
                                this.DirectionVisibility1 = Visibility.Visible;
                            }
                            this.ImageSelected1 = "iproSet_AI_VMD_Direction_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (this.ModeVisibility1 == Visibility.Visible)
                            {
                                this.DirectionVisibility1 = Visibility.Visible;
                            }
                            this.ImageSelected1 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            this.ImageSelected1Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                else
                {
                    // With no selected mode the image is hidden, and ImageSelected1 stays empty.
                    this.ImageSelected1Visibility = Visibility.Collapsed;
                }

                // Repeats the same mapping for the second set, using ModeVisibility2 to decide
                // DirectionVisibility3.
                this.ImageSelected2 = string.Empty;
                this.ImageSelected2Visibility = Visibility.Visible;
                this.DirectionVisibility3 = Visibility.Collapsed;
                if (this.ModeSelectedItem2 != null)
                {
                    switch ((DetectionModeT)this.ModeSelectedItem2.Value.Key)
                    {
                        case DetectionModeT.DetectionMode_1:
                            this.ImageSelected2 = "iproSet_AI_VMD_Intrusion_detection";
                            break;
                        case DetectionModeT.DetectionMode_2:
                            this.ImageSelected2 = "iproSet_AI_VMD_Stagnation_detection";
                            break;
                        case DetectionModeT.DetectionMode_4:
                            if (this.ModeVisibility2 == Visibility.Visible)
                            {
                                this.DirectionVisibility3 = Visibility.Visible;
                            }
                            this.ImageSelected2 = "iproSet_AI_VMD_Direction_detection";
                            break;
                        case DetectionModeT.DetectionMode_16:
                            if (this.ModeVisibility2 == Visibility.Visible)
                            {
                                this.DirectionVisibility3 = Visibility.Visible;
                            }
                            this.ImageSelected2 = "iproSet_AI_VMD_Line_cross";
                            break;
                        default:
                            this.ImageSelected2Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                else
                {
                    this.ImageSelected2Visibility = Visibility.Collapsed;
                }
                // Runs after both image states are set.
                this.SetFigureEnable();

                //設定値の自動取得タイミングで、既に描画オブジェクトがある場合、線化した画線を消す
                if (this.IsLoadedFlag())
                {
                    // Only on a page that is already loaded, and when the toggle is off or the AI
                    // tab is showing: if the figure is currently in line form (m_IsLineOverFlg ==
                    // 1), LineClick(null) switches it back.
                    if (!ToggleButtonChecked ||
                        TabSelectedIndexAIVisib == Visibility.Visible)
                    {
                        //既に線化している場合
                        if (this.m_IsLineOverFlg == 1)
                        {
                            this.LineClick(null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 線化の戻すフラグ変更処理。
        /// </summary>
        public override void ResetFigureDrawType()
        {
            // After the base reset, only the line style of AreaId8 is refreshed here.
            base.ResetFigureDrawType();

            this.RefreshLineStyle(DrawAreaT.AreaId8);
        }

        /// <summary>
        /// 画面コマンドの初期化処理。
        /// <para>画面内容により、具体的な画面継承クラスに定義する。</para>
        /// </summary>
        public override void InitCommandByPage()
        {
            // Each command wraps one handler of this class; the two tab commands pass the handlers
            // without the this qualifier but bind the same way.
            this.DeleteInfoSetClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.DeleteInfoSetClick);
            this.DeleteInfoSetClickCommand3 = new Expansion.ExpandCommon.ExpandDelegateCommand(this.DeleteInfoSetClick3);
            this.DeleteInfoSetClickCommand4 = new Expansion.ExpandCommon.ExpandDelegateCommand(this.DeleteInfoSetClick4);
            this.QualitySettingBntClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.QualitySettingBtnClick);
            this.SettingBntClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.SettingBtnClick);
            this.LineClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.LineClick);
            this.Polygon1ClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.Polygon1Click);
            this.Polygon2ClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.Polygon2Click);
            this.Polygon3ClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.Polygon3Click);
            this.Area1_TabItemMouseDownCmd = new Expansion.ExpandCommon.ExpandDelegateCommand(Area1_TabItemMouseDown);
            this.Area2_TabItemMouseDownCmd = new Expansion.ExpandCommon.ExpandDelegateCommand(Area2_TabItemMouseDown);
            this.ShowBtnClickCommand = new Expansion.ExpandCommon.ExpandDelegateCommand(this.ShowCGIDemoByURL);
            this.ChangePageCmd = new Expansion.ExpandCommon.ExpandDelegateCommand(this.ChangePage);
        }
        /// <summary>
        ///     Positionが変更になったときの処理
        /// </summary>
        /// <param name="position">ポジション</param>
        public async override void OnAiVMDPosChanged(Enums.PositionT position)
        {
            // Any position other than Position_0 must first be accepted by the camera before the
            // page data switches, while Position_0 switches at once.
            base.OnAiVMDPosChanged(position);
            var isNeedChangePositionData = false;
            if (position != PositionT.Position_0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The preset number is the enum's integer value as text; for example, a position
                // with value 3 sends preset=3.
                dic.Add("preset", ((int)position).ToString());
                // Invoke blocks until the progress window is open on the UI thread, before the
                // request starts.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var enlargeWindow = this.GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, enlargeWindow, CommonFunc.GetLanguageStr((int)IPRO_LANGUAGEID.ID_60560));
                });

                string res = string.Empty;
                // The post runs on a worker thread so the UI stays responsive; only the first
                // element of the response is kept in res.
                await Task.Run(() =>
                {
                    res = HttpHelper.HttpPost("camctrl", dic)[0];
                });

                //プログレス非表示
                ProgressWindowHelper.CloseProcessWindow();

                // Only a response that IsResponseCode accepts lets the page switch; on failure an
                // error message is shown and CurrentDataPosition keeps its old value.
                if (HttpHelper.IsResponseCode(res))
                {
                    isNeedChangePositionData = true;
                }
                else
                {
                    //保存失敗
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow,
                        new List<object> { CommonFunc.GetErrorMsg<HttpStatusCodeT>(res) }, MessageIconT.Error, (int)IPRO_LANGUAGEID.ID_60538);
                }
            }
            else
            {
                isNeedChangePositionData = true;
            }

            if (isNeedChangePositionData)
            {
                // Stays true for the whole reload below and is reset to false at the end.
                this.m_IsChangingPosition = true;
                // Set before the reload steps so that they, and GetPosition, see the new position.
                this.CurrentDataPosition = position;
                // Each modify flag for the new position is cycled false then true, in the same way
                // as in InitInfoByCameraData.
                IsAllModifyColor1 = false;
                IsAllModifyColor2 = false;
                IsAllModifyColor1 = true;
                IsAllModifyColor2 = true;
                //コンボボックスの更新
                this.SetListViewDataInfo();
                
                Ivmd3d_typeModify = false;
                Ivmd3d_typeModify = true;
                Ivmd3dObject1SizeModify = false;
                Ivmd3dObject1SizeModify = true;
                Ivmd3dObject2SizeModify = false;
                Ivmd3dObject2SizeModify = true;
                Ivmd3d_size_maxModify = false;
                Ivmd3d_size_maxModify = true;
                Ivmd3d_size_minModify = false;
                Ivmd3d_size_minModify = true;

                // Redraw depends on the visible tab: the AI tab redraws all figure lines; the Set2
                // tab with the depth-off button checked redraws the depth lines; in every other
                // case nothing is redrawn.
                if (TabSelectedIndexAIVisib == Visibility.Visible)
                {
                    this.RedrawAllFigLines();
                }
                else if (DepthSettingOffButtonChecked &&
                        TabSelectedIndexAISet2Visib == Visibility.Visible)
                {
                    DrawLines(true);
                }
                this.m_IsChangingPosition = false;
            }
        }
        /// <summary>
        ///     現在のPositionを取得
        /// </summary>
        /// <returns>位置</returns>
        public override PositionT GetPosition()
        {
            // Returns Position_0 after InitData until a position change succeeds.
            return CurrentDataPosition;
        }
        /// <summary>
        /// 領域ID毎に、DB情報テーブルの、垂直幅、チャネル、ブロック情報のIndexを取得
        /// </summary>
        /// <param name="area">領域ID</param>
        /// <returns>チャネル,ブロック情報のIndex</returns>
        private int[] GetDicHCBIndexByArea(DrawAreaT area)
        {
            // Areas with a numeric value up to 8 map to [0, value] and higher values map to [1,
            // value - 8]. For example, value 12 gives [1, 4] and value 8 gives [0, 8].
            int[] sTemp = new int[] { 0, (int)area };
            if (sTemp[1] > 8)
            {
                sTemp[0] = 1;
                sTemp[1] = sTemp[1] - 8;
            }
            return sTemp;
        }
        /// <summary>
        /// 領域IDで、変数に更新
        /// </summary>
        /// <param name="id">領域ID</param>
        private void SetAreaEvent(int id)
        {
            // det_mask_area is always updated, but int_area changes only for ids below 9, as id -
            // 1. For example, id 5 gives 4, while id 12 leaves int_area unchanged and id 0 gives
            // -1.
            det_mask_area = (DrawAreaT)id;
            if (id < 9)
            {
                int_area = id - 1;
            }
        }
        /// <summary>
        /// 描画枠の色IDを取得
        /// </summary>
        /// <param name="area">描画領域ID</param>
        /// <returns>描画枠色</returns>
        private ExpandDrawColorT GetAreaColor(DrawAreaT area)
        {
            // Areas 1 to 8 each get their own color, and every other area, including all above 8,
            // gets C_ffffff, the same color as AreaId1; the starting value is overwritten in every
            // branch.
            ExpandDrawColorT col = ExpandDrawColorT.C_006ebe;
            switch (area)
            {
                case DrawAreaT.AreaId1:
                    col = ExpandDrawColorT.C_ffffff;
                    break;
                case DrawAreaT.AreaId2:
                    col = ExpandDrawColorT.C_006ebe;
                    break;
                case DrawAreaT.AreaId3:
                    col = ExpandDrawColorT.C_10a54c;
                    break;
                case DrawAreaT.AreaId4:
                    col = ExpandDrawColorT.C_fe0600;
                    break;
                case DrawAreaT.AreaId5:
                    col = ExpandDrawColorT.C_ffeb3b;
                    break;
                case DrawAreaT.AreaId6:
                    col = ExpandDrawColorT.C_29b6f6;
                    break;
                case DrawAreaT.AreaId7:
                    col = ExpandDrawColorT.C_512da8;
                    break;
                case DrawAreaT.AreaId8:
                    col = ExpandDrawColorT.C_ea80fc;
                    break;
                default:
                    col = ExpandDrawColorT.C_ffffff;
                    break;
            }
            return col;
        }
        /// <summary>
        /// 選択領域処理
        /// </summary>
        /// <param name="area">領域</param>
        private void SetAreaDetection(DrawAreaT area)
        {
            // 選択する領域ID
            var areaId = (int)area;
            // Only areas below 9 update the color, the tab index and the combo sources, and they
            // do so for whichever AI tab is selected. For example, area value 3 with
            // TabSelectedIndexAI 1 sets AreaDrawColor2 to C_10a54c and TabSelectedIndex2 to 2.
            // doGraphics is set for every area.
            if (areaId < 9)
            {
                // TabSelectedIndexAI must be a valid index into m_figCgiDataList.
                var figCgiData = m_figCgiDataList[TabSelectedIndexAI];
                if (TabSelectedIndexAI == 0)
                {
                    //描画領域色設定
                    this.AreaDrawColor1 = GetAreaColor(area);
                    this.TabSelectedIndex1 = Convert.ToInt32(area) - 1;
                    IsCoboxSourceVisibility1(figCgiData, area);
                }
                else
                {
                    //描画領域色設定
                    this.AreaDrawColor2 = GetAreaColor(area);
                    this.TabSelectedIndex2 = Convert.ToInt32(area) - 1;
                    IsCoboxSourceVisibility2(figCgiData, area);
                }
            }
            doGraphics = area;
        }
        /// <summary>
        /// 第1線の描画が完了、反映処理
        /// </summary>
        /// <param name="obj">object</param>
        public override void DrawFristLineComplated(object obj)
        {
            base.DrawFristLineComplated(obj);
            // Once the first depth line is done, its delete action is enabled and all areas from
            // AreaId1 to AreaId16 are redrawn with depth in use.
            this.Delete3Enabled = true;
            var viewMode = this.GetEnlargeThumbnailViewMode();
            viewMode.IsDepthUse = true;
            viewMode.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
        }
        /// <summary>
        /// 第2線の描画が完了、反映処理
        /// </summary>
        /// <param name="obj">object</param>
        public override void DrawSecondLineComplated(object obj)
        {
            base.DrawSecondLineComplated(obj);
            // The same as the first-line handler, but it enables the second line's delete action
            // (Delete4Enabled).
            this.Delete4Enabled = true;
            var viewMode = this.GetEnlargeThumbnailViewMode();
            viewMode.IsDepthUse = true;
            viewMode.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
        }
        /// <summary>
        /// 拡大画像コントロロール可視制御
        /// </summary>
        /// <param name="vm">拡大画像のVM</param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            // IsAreaBlack is read from GetEnlargeThumbnailViewMode(), while the visibility is
            // written to the passed vm.
            if (this.GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.InfoSetViewVisible = Visibility.Collapsed;
            }
            else
            {
                vm.InfoSetViewVisible = Visibility.Visible;
            }

            // AIVMDPOSIVisible is set to Visible only on a PTZ camera with Adam support for
            // Det_fig1_human at Position_1 and without AiProcessingRelay installed; otherwise it
            // is not changed here.
            if (CameraParamDatas.IsPTZCamera())
            {
                var valIsAdamSupport = CgiParamMgr.IsAdamSupport(CgiReqT.Det_fig1_human, PositionT.Position_1);
                if (valIsAdamSupport && !MyExtensions.IsInstall(FunctionIDT.AiProcessingRelay))
                {
                    vm.AIVMDPOSIVisible = Visibility.Visible;
                }
            }
        }
    }
}
