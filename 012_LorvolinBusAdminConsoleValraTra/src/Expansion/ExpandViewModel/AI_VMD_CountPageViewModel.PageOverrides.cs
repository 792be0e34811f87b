/*
 * Adapts the shared expansion page base to a line-count page with eight drawable two-point figures
 * and four notification tabs. The page is set up in stages: loading calls InitData, language
 * strings and commands are filled in, camera data sets the view state, and the drawing control is
 * switched on. Edits and deletes are turned into CGI parameter dictionaries built from
 * NotifyCgiDic and the detection-object list. DrawGraphicsEvent keeps SelectedArea,
 * SecondSelected, preTabItem, savePos and newPos across calls, so each drawing event is compared
 * with the position saved by the previous one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using AxIPROPSAPILib;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        public override string GetCgiWebsiteDataType()
        {
            return "277";
        }

        /// <summary>
        /// Enables figure drawing and sets the area limit to AreaId1 before the enlarge view is
        /// told which control to use.
        /// </summary>
        public override void InitPsApiControlSource()
        {
            // 设置线有效
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
            // 指定区域的有效数
            DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId1);

            // Setting -1 and then 2 makes the index pass through a different value even when it
            // already held 2. The line types are then refreshed with no button argument.
            GetEnlargeThumbnailViewMode().PsApiAIVMDCountControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiAIVMDCountControlIndex = 2;
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
        }

        public override List<CgiReqT> GetDeleteCgiList(TabItemT selectedIndex = TabItemT.TabIndexAll)
        {
            // For TabIndexAll, the lists of tabs 1 to 4 are joined into a new list, in tab order.
            // For a single tab, the list held in NotifyCgiDic is returned itself, not a copy, so
            // changing the result changes the dictionary's list.
            var cgiList = new List<CgiReqT>();
            if(TabItemT.TabIndexAll == selectedIndex)
            {
                for(TabItemT i = TabItemT.TabIndex1; i <= TabItemT.TabIndex4; i++)
                {
                    cgiList.AddRange(NotifyCgiDic[i]);
                }
            }
            else
            {
                cgiList = NotifyCgiDic[selectedIndex];
            }

            return cgiList;
        }

        public override void DeletePostProcess(List<Dictionary<CgiReqT, string>> cgiAndVal, ref string command, ref Dictionary<string, string> commandParameter)
        {
            // A null or empty outer list, or an empty first dictionary, leaves command as it was.
            // Otherwise only the first key of the first dictionary picks the HTTP command, and
            // commandParameter is never touched.
            if (null == cgiAndVal || 0 == cgiAndVal.Count || null == cgiAndVal[0] || 0 == cgiAndVal[0].Count)
            {
                return;
            }

            command = CgiParamMgr.HttpCommand(cgiAndVal[0].FirstOrDefault().Key);
        }

        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // Areas 1 to 4 map to tabs 1 to 4. Any other area, such as AreaId5, falls back to
            // TabIndexAll, so the delete defaults of all four tabs are added.
            TabItemT tabIndex;
            if (area == DrawAreaT.AreaId1)
            {
                tabIndex = TabItemT.TabIndex1;
            }
            else if (area == DrawAreaT.AreaId2)
            {
                tabIndex = TabItemT.TabIndex2;
            }
            else if (area == DrawAreaT.AreaId3)
            {
                tabIndex = TabItemT.TabIndex3;
            }
            else if (area == DrawAreaT.AreaId4)
            {
                tabIndex = TabItemT.TabIndex4;
            }
            else
            {
                tabIndex = TabItemT.TabIndexAll;
            }

            var cgiList = GetDeleteCgiList(tabIndex);
            var cgiDefaultDic = GetDeleteCgiDefaultValue(cgiList);
            foreach (var delParam in cgiDefaultDic)
            {
                // Dictionary.Add throws if par already holds one of these keys, so callers must
                // pass a dictionary without them.
                par.Add(delParam.Key, delParam.Value);
            }
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            try
            {
                // Only the notify-delete progress type builds parameters; for any other type
                // InputParams keeps its previous value.
                if (ProgressType == ProgressTypeT.NotifyDelete) 
                {
                    var lstBoxEl = (ComboBoxElement)param;

                    TabItemT tabItemT;
                    // With no selection, or a selected key of 0, only the current notify tab is
                    // deleted. Any other key deletes all four tabs.
                    if (!DeleteListSelectedItem.HasValue || DeleteListSelectedItem.Value.Key == 0)
                    {
                        tabItemT = (TabItemT)NotifySelectedTabIndex;
                    }
                    else
                    {
                        tabItemT = TabItemT.TabIndexAll;
                    }

                    // The tab number passed on is one-based: a selected tab index of 0 gives 1.
                    int idx = NotifySelectedTabIndex + 1;
                    var cgiDelDef = GetDeleteDefaultValue(GetDeleteCgiList(tabItemT));

                    var cgiParam = new Dictionary<string, string>();
                    cgiParam = GetCgiPram(cgiDelDef, ExpandAppMethodType.AppMethodAlm);
                    // The area is fixed at AreaId4 whatever tab is selected, and the tab number
                    // goes separately in the second position.
                    InputParams = new object[] { lstBoxEl, idx, DrawAreaT.AreaId4, DeleteListSelectedItem, "AI_OTHER"
                        , null, false, 63539, false, cgiParam };
                }
            }
            catch (Exception e)
            {
                // Any exception, including an invalid cast when param is not a ComboBoxElement, is
                // logged and swallowed, and InputParams stays unchanged.
                LogHelper.WriteLog(e, "");
            }
        }

        public override int GetTabControlErrMsgId(int tabId)
        {
            // Tab ID 1 gets one message ID; every other ID, including 0 and negative values, gets
            // the other.
            int ret = 0;
            if(1 == tabId)
            {
                ret = 63520;
            }
            else
            {
                ret = 62906;
            }
            return ret;
        }

        public override Dictionary<string, Func<string, string>> GetSpecialProcessFuncDic()
        {
            // Starts from the base dictionary and adds the encryption function for each special
            // CGI that is supported.
            var dic = base.GetSpecialProcessFuncDic();

            var lstFilter = SpecialProcessCgiList.FindAll((c) =>
            {
                return CgiParamMgr.IsSupport(c);
            });

            lstFilter.ForEach((cgi) =>
            {
                var key = CgiParamMgr.GetKey(cgi);
                // Dictionary.Add throws if the base dictionary already has this key, or if two
                // supported CGIs map to the same key.
                dic.Add(key, EncryptionFunc);
            });

            return dic;
        }

        public override bool IsGraphicsPage()
        {
            return true;
        }

        public override void InitInfoByCameraData()
        {
            // The base initialises first; the list view and first-line settings are then built
            // from its data.
            base.InitInfoByCameraData();
            SetListViewDataInfo();
            SetKentiByAiLineCountFirst();

            var modeSwitchOn = CameraDataRes.GetCameraData<ModeSwitchT>(CgiReqT.mode_switch);
            // ModeSwitch_1 hides the second information panel; any other mode-switch value shows
            // it.
            Information2Visibility = modeSwitchOn == ModeSwitchT.ModeSwitch_1 ? Visibility.Collapsed : Visibility.Visible;

            // False then true makes the flag change even when it was already true.
            IsAllModify = false;
            IsAllModify = true;
        }

        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);

            // IsStepProcess is set before InitData runs, so InitData sees the page in step mode.
            IsStepProcess = true;
            InitData(); 
        }

        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();

            // Each number is a string-resource ID looked up through GetLanguageStr for the current
            // language.
            InformationTitle = CommonFunc.GetLanguageStr(85001);
            InformationLine1 = CommonFunc.GetLanguageStr(85621);
            InformationLine2 = CommonFunc.GetLanguageStr(85622);
            InformationLine3 = CommonFunc.GetLanguageStr(85623);

            // Step
            Step1Header = CommonFunc.GetLanguageStr(85006);
            Step1Info = CommonFunc.GetLanguageStr(85007);

            Step2Header = CommonFunc.GetLanguageStr(85009);
            Step2Info = CommonFunc.GetLanguageStr(85010);

            Step3Header = CommonFunc.GetLanguageStr(85011);
            Step3Info = CommonFunc.GetLanguageStr(85012);

            // Button
            BackButtonText = CommonFunc.GetLanguageStr(60583);
            ContinueButtonText = CommonFunc.GetLanguageStr(60584);
            FinishedButtonText = CommonFunc.GetLanguageStr(60585);

            // Tab1
            DetailedSettingText = CommonFunc.GetLanguageStr(85005);
            DetailedSettingTip = CommonFunc.GetLanguageStr(85023);
            OffFlg = CommonFunc.GetLanguageStr(60505);
            OnFlg = CommonFunc.GetLanguageStr(60506);

            OnsiteLearningObjectText = CommonFunc.GetLanguageStr(80014);
            OnsiteLearningObjectTip = CommonFunc.GetLanguageStr(80024);

            ShowModePageText = CommonFunc.GetLanguageStr(85013);
            ShowBtnContent = CommonFunc.GetLanguageStr(82322);

            // Tab2
            AddressLabel = CommonFunc.GetLanguageStr(85162);
            AddressTip = CommonFunc.GetLanguageStr(85626);

            Notify1Label = CommonFunc.GetLanguageStr(60209);
            Notify2Label = CommonFunc.GetLanguageStr(60210);
            Notify3Label = CommonFunc.GetLanguageStr(60211);
            Notify4Label = CommonFunc.GetLanguageStr(60212);

            // Tab3
            ShowModePageTipMsg = CommonFunc.GetLanguageStr(85008);
            LineSettingText = CommonFunc.GetLanguageStr(85014);
            RadioButtonText = CommonFunc.GetLanguageStr(80204);

            MqttSendDataTip = CommonFunc.GetLanguageStr(85625);
            MqttNotifyText = CommonFunc.GetLanguageStr(85600);
            MqttNotifyLinkButtonSettingLabel = CommonFunc.GetLanguageStr(85602);
            MqttNotifyLinkButtonTip = CommonFunc.GetLanguageStr(85612);

            OtherText = CommonFunc.GetLanguageStr(85607);
            WhiteLabel = CommonFunc.GetLanguageStr(60201);
            BlueLabel = CommonFunc.GetLanguageStr(60202);
            GreenLabel = CommonFunc.GetLanguageStr(60203);
            RedLabel = CommonFunc.GetLanguageStr(60204);
            YellowLabel = CommonFunc.GetLanguageStr(60205);
            LightBlueLabel = CommonFunc.GetLanguageStr(60206);
            PurpleLabel = CommonFunc.GetLanguageStr(60207);
            PinkLabel = CommonFunc.GetLanguageStr(60208);
            InfoIntervalPrompts = CommonFunc.GetLanguageStr(85360);
        }

        public override void InitCommandByPage()
        {
            // Each command wraps a handler method of this page, so the bindings only work after
            // this method has run.
            StepperContinueNavigationCommand = new ExpandDelegateCommand(StepperContinueNavigation);
            ShowBtnClickCommand = new ExpandDelegateCommand(ShowCGIDemoByURL);
            TabItemMouseDownCmd = new ExpandDelegateCommand(TabItemMouseDown);
            SelectBtnForDetailSetOffClickCommand = new ExpandDelegateCommand(SelectBtnForDetailSetOffClick);
            LineBtnClickCommand = new ExpandDelegateCommand(LineBtnClick);
            SelectBtnForDetailSetOnClickCommand = new ExpandDelegateCommand(SelectBtnForDetailSetOnClick);
            DeleteLineClickCommand = new ExpandDelegateCommand(DeleteLineClick);
            NotifyDeleteCommand = new ExpandDelegateCommand(NotifyDelete);
            ChangePageCmd = new ExpandDelegateCommand(ChangePage);
        }

        public override void UnLoadedProcessByPage(object obj)
        {
            // The stepper is sent back to its first step before the base unloads the page. It is
            // null when the stepper was never created.
            if(LineCountStepperController != null)
            {
                LineCountStepperController.GotoStep(0);
            }

            base.UnLoadedProcessByPage(obj);
        }

        public override void SetWindowRange(object obj)
        {
            // The view size is fixed at 304 by 830. The image size is 224 times the width ratio;
            // for example, a ratio of 1.5 gives 336.
            SetViewWidth(304d);
            SetViewHeight(830d);
            InImageSize = 224 * CommonFunc.CalculationWidthScalingRatio();
        }

        public override void SetPageItemRange(double pageWidth)
        {
            // A width of 0 leaves every size unchanged.
            if (pageWidth == 0)
            {
                return;
            }

            // A 24-unit margin is taken off, and each of the four headers gets a quarter of what
            // remains, truncated to an int. For example, 401 gives 377, then 94.25, then 94.
            StepperWidth = pageWidth - 24;
            TabItemHeaderWarpWidth = pageWidth - 24;
            TabItemHeaderWidth = ((int)(TabItemHeaderWarpWidth / 4)).ToDoubleValue(true);
        }

        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // A new list is returned, so callers can change it without touching m_CgiReqCheckList.
            // Only CGIs the camera supports are kept, checked with an empty string argument.
            return new List<CgiReqT>(m_CgiReqCheckList.FindAll((cgi) =>
            {
                return CgiParamMgr.IsCameraSupport(cgi, string.Empty);
            }));
        }

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);

            // 是否明暗黑
            vm.LiveControlMemo = string.Empty;
            // When the area is black, the memo is shown, the count-info view is hidden and the
            // border turns black. Otherwise the reverse applies, with a transparent border.
            if(GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.LiveControlMemo = CommonFunc.GetLanguageStr(85323);
                vm.LiveControlMemoVisible = Visibility.Visible;
                vm.AIVMDCountInfoSetViewVisible = Visibility.Collapsed;
                BorderImageBackground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                vm.LiveControlMemoVisible = Visibility.Collapsed;
                vm.AIVMDCountInfoSetViewVisible = Visibility.Visible;
                BorderImageBackground = new SolidColorBrush(Colors.Transparent);
            }
            // The settings button follows ToggleButtonChecked on both branches.
            vm.SettingBtnVisibility = ToggleButtonChecked ? Visibility.Visible : Visibility.Collapsed;
        }

        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            base.AddChangedDic(cgiParamModel, changedDic);

            // 目标检测线需要特殊转换为int确定的，0 off、1 on (the ones the base put in: an unchanged one is not sent)
            if (DetectionObjectList().Contains(cgiParamModel.CgiReq) && changedDic.ContainsKey(cgiParamModel.SetParam))
            {
                // For example, a value that IsStrDetFigTrue judges true is sent as "1".
                changedDic[cgiParamModel.SetParam] = changedDic[cgiParamModel.SetParam].IsStrDetFigTrue().ToInt().ToString();
            }
        }

        public override int GetPointCountNumber()
        {
            // Each figure is a line of two points, matching GetPosLength.
            return 2;
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            // 目标检测线、三个区域的通知内容可根据状态变化内容变化的CGI
            var list = new List<CgiReqT> {
                CgiReqT.AI_VMD_Count_Mqtt_notify,
                CgiReqT.AI_VMD_Count_Mqtt_topic,
                CgiReqT.AI_VMD_Count_Mqtt_qos,
                CgiReqT.AI_VMD_Count_Mqtt_retain,
                CgiReqT.AI_VMD_Count_Mqtt_interval,
                CgiReqT.AI_VMD_Count_rec_interval,
                CgiReqT.Info_interval_AI_VMD_Count,
                CgiReqT.Det_fig1_line_AI_VMD_Count,
                CgiReqT.Det_fig2_line_AI_VMD_Count,
                CgiReqT.Det_fig3_line_AI_VMD_Count,
                CgiReqT.Det_fig4_line_AI_VMD_Count,
                CgiReqT.Det_fig5_line_AI_VMD_Count,
                CgiReqT.Det_fig6_line_AI_VMD_Count,
                CgiReqT.Det_fig7_line_AI_VMD_Count,
                CgiReqT.Det_fig8_line_AI_VMD_Count,
                CgiReqT.Det_Fig1_Name_AI_VMD_Count,
                CgiReqT.Det_Fig2_Name_AI_VMD_Count,
                CgiReqT.Det_Fig3_Name_AI_VMD_Count,
                CgiReqT.Det_Fig4_Name_AI_VMD_Count,
                CgiReqT.Det_Fig5_Name_AI_VMD_Count,
                CgiReqT.Det_Fig6_Name_AI_VMD_Count,
                CgiReqT.Det_Fig7_Name_AI_VMD_Count,
                CgiReqT.Det_Fig8_Name_AI_VMD_Count,
            };
            // The order is: fixed MQTT, interval, line and name CGIs, then the detection objects,
            // then the notify lists of tabs 1 to 4. Duplicates are not removed.
            list.AddRange(DetectionObjectList());
            for (TabItemT i = TabItemT.TabIndex1; i <= TabItemT.TabIndex4; i++)
            {
                list.AddRange(NotifyCgiDic[i]);
            }
            return list;
        }

        public override ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            return ExpandAppMethodType.AppMethodInfo;
        }

        public override void ResetFigureDrawType()
        {
            base.ResetFigureDrawType();
            // The base resets the draw type first; the list view order is rebuilt afterwards.
            SetListViewDataInfo(); // ListView顺序
        }

        public override void DeletedRefreshPageInfo()
        {
            // 删除刷新页面
            if (DeleteListSelectedItem == null || DeleteListSelectedItem.Value.Key == 0)
            {
                // Only the flag of the current tab is toggled. An index outside 0 to 3 refreshes
                // nothing.
                switch (NotifySelectedTabIndex)
                {
                    case 0:
                        IsNotifyModify1 = false;
                        IsNotifyModify1 = true;
                        break;
                    case 1:
                        IsNotifyModify2 = false;
                        IsNotifyModify2 = true;
                        break;
                    case 2:
                        IsNotifyModify3 = false;
                        IsNotifyModify3 = true;
                        break;
                    case 3:
                        IsNotifyModify4 = false;
                        IsNotifyModify4 = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A nonzero selected key deleted every tab, so all four notify flags are toggled
                // from false to true to force a change.
                IsNotifyModify1 = false;
                IsNotifyModify1 = true;
                IsNotifyModify2 = false;
                IsNotifyModify2 = true;
                IsNotifyModify3 = false;
                IsNotifyModify3 = true;
                IsNotifyModify4 = false;
                IsNotifyModify4 = true;
            }
        }

        public override void InitStatusToggleModelList()
        {
            // One model per drawable area 1 to 8, each paired with the tab of the same number.
            StatusToggleModelList = new List<StatusToggleModel>
            {
                new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1),
                new StatusToggleModel(DrawAreaT.AreaId2, TabItemT.TabIndex2),
                new StatusToggleModel(DrawAreaT.AreaId3, TabItemT.TabIndex3),
                new StatusToggleModel(DrawAreaT.AreaId4, TabItemT.TabIndex4),
                new StatusToggleModel(DrawAreaT.AreaId5, TabItemT.TabIndex5),
                new StatusToggleModel(DrawAreaT.AreaId6, TabItemT.TabIndex6),
                new StatusToggleModel(DrawAreaT.AreaId7, TabItemT.TabIndex7),
                new StatusToggleModel(DrawAreaT.AreaId8, TabItemT.TabIndex8),
            };
        }

        public override void UnLoadedProcessByPageBefore(object obj)
        {
            base.UnLoadedProcessByPageBefore(obj);
            // The line style list is cleared after the base's pre-unload step.
            GetEnlargeThumbnailViewMode().LineStyleList = null;
        }

        public override void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            // 设置完成后弹窗等待时的背景透明驱除移动鼠标的场景，明暗黑需要等待的
            if (IsResetSize)
            {
                return;
            }

            // The draw type is read before any send, so the send uses the type in force when the
            // event arrived.
            var drawLineType = DrawGraphicsHelper.GetFigureDrawType();
            GetEnlargeThumbnailViewMode().IsSelected = false;
            // Type 1 with id 0 means no figure is selected. The delete button is turned off and
            // preTabItem is cleared to DeleteFigureDrawTypeAll.
            if (1 == areaEvent.type)
            {
                if (0 == areaEvent.id)
                {
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                    ResetDeleteBtnEnabled();
                    preTabItem = DrawAreaT.DeleteFigureDrawTypeAll;
                }
                else
                {
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    GetEnlargeThumbnailViewMode().IsSelected = true;

                    // 记录上一次选择区域
                    SecondSelected = preTabItem;

                    // 选中选择区域
                    SetAreaEventSelected(areaEvent.id);

                    // 选择完成后需要作为选择的区域
                    SecondSelected = preTabItem;
                }
            }

            // The selected area's position is compared with the one saved by the previous event.
            // The block runs on a type-2 event, or when a non-empty position has changed.
            newPos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
            if (2 == areaEvent.type
                || (newPos.IsNotNullOrEmpty() && !savePos.Equals(newPos)))
            {
                // 如果删除所有线，当前无线，移到图像上方会自动选择Rect Id 0，导致后续判断无意义。
                if (1 == areaEvent.type
                    && 0 == areaEvent.id
                    && DrawGraphicsHelper.GetFigureMaxAreaID() < (int)SelectedArea)
                {
                    return;
                }

                // 存储数据是拖拽使用，需要将选择的并不一定是拖拽的
                if (!savePos.Equals(newPos) && (int)SelectedArea != 0)
                {
                    areaEvent.id = (int)SelectedArea;
                }

                SaveMovePos((DrawAreaT)areaEvent.id);

                // 先找出来那个移入了以便处理再发送数据，因为发了数据PS会强制更新线
                DrawAreaT movedInArea = DrawAreaT.DeleteFigureDrawTypeAll;
                SetAreaEventMouseDown(areaEvent.id, ref movedInArea);

                if (movedInArea != DrawAreaT.DeleteFigureDrawTypeAll)
                {
                    SendAnyTimePostGraphics(movedInArea, drawLineType);
                }

                SetResetDeleteBtnEnabled(false);
            }

            // 复位选择的区域，用于选择区域和复位
            SelectedArea = SecondSelected;
            savePos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
        }

        public override bool IsReDrawImagePosFigureDraw()
        {
            return true;
        }

        public override int GetPosLength()
        {
            return 2;
        }

        public override DrawAreaT GetDrawAreaCount()
        {
            // Eight drawable areas, matching the eight status toggle models.
            return DrawAreaT.AreaId8;
        }

        public override bool IsAllPos()
        {
            return true;
        }

        public override bool IsAiVmdCountPageDrawMaskArea()
        {
            // True only when more than one area is enabled; at the AreaId1 limit set during init
            // it returns false.
            return 1 < DrawGraphicsHelper.GetFigureMaxAreaID();
        }
    }
}
