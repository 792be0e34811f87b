/*
 * Turns the per-area detection settings in m_figCgiDataList into what the live view shows: a line
 * style for each of eight drawn areas, the figure for one area, and a sixteen-row summary list.
 * SetLineStyle and SetListViewDataInfo read the same CGI values at CurrentDataPosition: the human,
 * car and bike flags and five label flags. Both treat a label as set only while its visibility is
 * not collapsed, and both map an area to a settings slot through GetDicHCBIndexByArea. Areas 1–8
 * use settings block 0 and areas 9–16 use block 1; for drawing, the second group is folded back
 * onto area numbers 1–8. ModoInfo and DirectionInfo turn stored mode and direction values into
 * localized text for the list. Every method here catches and logs its exceptions instead of
 * passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        #region SetLineStyle
        /// <summary>
        /// set line style
        /// </summary>
        private void SetLineStyle()
        {
            // Any exception is logged below and stops the loop at that point, and areas already
            // processed keep the style they were given.
            try
            {
                // start is the first area number of the group on the selected tab: 1 covers areas
                // 1–8, and 9 covers areas 9–16 when TabSelectedIndexAI is 1.
                int start = 1;
                if (TabSelectedIndexAI == 1)
                {
                    start = 9;
                }

                // Holds the style for the current area. It is reset to LineType_0 on each pass and
                // raised to LineType_1 only when every object and label flag is off.
                DrawLineStyleT vmdLineSetT = DrawLineStyleT.LineType_0;
                int newStart = 0;
                // LineStyleList must hold at least start + 7 entries, 8 for the first tab and 16
                // for the second, or nothing changes. The check also keeps the later write at
                // newStart - 1, at most 7, inside the array.
                if (EnlargeThumbnailViewModel.LineStyleList != null &&
                    EnlargeThumbnailViewModel.LineStyleList.Length >= start + 7)
                {
                    // Each tab has its own settings block, so the tab index chooses both the block
                    // and the area range.
                    AI_VMDFigCgiData vmdData = m_figCgiDataList[TabSelectedIndexAI];
                    // Runs eight passes, from start through start + 7 inclusive.
                    for (int i = start; i <= start + 7; i++)
                    {
                        // The second element of the lookup is a one-based slot number, so
                        // subtracting one gives the index into the per-slot CGI arrays.
                        int hcbType = GetDicHCBIndexByArea((DrawAreaT) i)[1] - 1;
                        vmdLineSetT = DrawLineStyleT.LineType_0;
                        // LineType_1 is chosen only when human, car and bike are all off and each
                        // label is hidden or off. Any one enabled flag leaves the area at
                        // LineType_0.
                        if (MyExtensions.IsStrDetFigFalse(
                            CgiParamMgr.GetStrValue(vmdData.Det_Fig_Human_Cgi[hcbType], CurrentDataPosition)) &&
                            MyExtensions.IsStrDetFigFalse(
                                CgiParamMgr.GetStrValue(vmdData.Det_Fig_Car_Cgi[hcbType], CurrentDataPosition)) &&
                            MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(
                                vmdData.Det_Fig_Bike_Cgi[hcbType], CurrentDataPosition)))
                        {
                            // A collapsed label counts as off whatever its stored value, so a
                            // hidden label can never hold the area at LineType_0.
                            if (DetFig_Label1_Visibility == Visibility.Collapsed ||
                                MyExtensions.IsStrDetFigFalse(
                                    CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label1_Cgi[hcbType], CurrentDataPosition)))
                            {
                                // Labels 2 to 5 repeat the same test, and each nested level must
                                // pass before the style changes.
                                if (DetFig_Label2_Visibility == Visibility.Collapsed || MyExtensions.IsStrDetFigFalse(
                                    CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label2_Cgi[hcbType],
                                        CurrentDataPosition)))
                                {
                                    if (DetFig_Label3_Visibility == Visibility.Collapsed ||
                                        MyExtensions.IsStrDetFigFalse(
                                            CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label3_Cgi[hcbType],
                                                CurrentDataPosition)))
                                    {
                                        if (DetFig_Label4_Visibility == Visibility.Collapsed ||
                                            MyExtensions.IsStrDetFigFalse(
                                                CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label4_Cgi[hcbType],
                                                    CurrentDataPosition)))
                                        {
                                            if (DetFig_Label5_Visibility == Visibility.Collapsed ||
                                                MyExtensions.IsStrDetFigFalse(
                                                    CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label5_Cgi[hcbType],
                                                        CurrentDataPosition)))
                                            {
                                                // Reached only when all eight flag checks above have
                                                // passed.
                                                vmdLineSetT = DrawLineStyleT.LineType_1;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Folds the area number back to 1–8 for drawing. With start 9, i = 12
                        // gives newStart = 12 - 9 + 1 = 4; with start 1, the number is used as is.
                        if (start > 8)
                        {
                            newStart = i - start + 1;
                            // The drawing helper takes the folded number, so both tabs style the
                            // same eight drawn areas.
                            DrawGraphicsHelper.SetLineStyle((DrawAreaT) newStart, vmdLineSetT);
                        }
                        else
                        {
                            newStart = i;
                            DrawGraphicsHelper.SetLineStyle((DrawAreaT) newStart, vmdLineSetT);
                        }

                        // Keeps LineStyleList in step with the helper: slot newStart - 1 holds the
                        // style of area newStart.
                        if (EnlargeThumbnailViewModel.LineStyleList != null &&
                            EnlargeThumbnailViewModel.LineStyleList.Length >= newStart - 1)
                        {
                            EnlargeThumbnailViewModel.LineStyleList[newStart - 1] = vmdLineSetT;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller is not told whether all eight
                // areas were updated.
                LogHelper.WriteLog(ex, "");
            }
        }
        #endregion

        #region InitLiveControlByArea
        /// <summary>
        /// by area init control
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            // Never set to false, so the method returns true on every path, including after a
            // logged exception.
            bool result = true;
            try
            {
                // Slot 0 of LineStyleList takes the requested style, whatever area is passed.
                EnlargeThumbnailViewModel.LineStyleList[0] = lineStyle;
                // When IsZero holds for the area, drawing is switched on and put into detection
                // mode instead of drawing stored points, and the method returns at once.
                if (IsZero(area))
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    // The helper takes parallel lists, matching one area to one style.
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT> {area},
                        new List<DrawLineStyleT> {lineStyle});
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
                    return result;
                }
                else
                {
                    // CoordinateListAIVMDCount is indexed by area - 1 and gives a start index and
                    // a point count into CoordinateListInit. An entry {8, 4}, for example, selects
                    // indices 8 through 11.
                    int vmdStartIndex = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int) area - 1][0];
                    int vmdPointCount = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int) area - 1][1];

                    List<DrawPointData> list = new List<DrawPointData>();
                    for (int i = vmdStartIndex; i < vmdStartIndex + vmdPointCount; i++)
                    {
                        // Indices past the end of CoordinateListInit and points not marked IsValid
                        // are skipped. The figure may therefore get fewer points than the count,
                        // or none.
                        if (EnlargeThumbnailViewModel.CoordinateListInit.Count > i &&
                            EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                        {
                            list.Add(EnlargeThumbnailViewModel.CoordinateListInit[i]);
                        }
                    }

                    // EditBoxModelFigureDraw builds a figure from the collected points, a fixed
                    // colour value, the style as an integer, the area and that area's
                    // CoordinateLineType entry, and DrawGrapics draws it.
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(list, 16711680, (int) lineStyle,
                        area, EnlargeThumbnailViewModel,
                        EnlargeThumbnailViewModel.CoordinateLineType[(int) area - 1]));
                }
            }
            catch (Exception ex)
            {
                // Only logged; result stays true and no figure is drawn if the failure came before
                // DrawGrapics.
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }
        #endregion

        #region SetListViewDataInfo
        /// <summary>
        /// Builds the sixteen rows of the area list, eight per settings block, and sets the five
        /// column headers on EnlargeThumbnailViewModel.
        /// </summary>
        private void SetListViewDataInfo()
        {
            try
            {
                // Colours and label text ids are both indexed by slot, not by area number, so
                // hcbType must fall in 0–7 for either table.
                string[] vmdColor = new string[]
                {
                    "#ffffff", "#0070c0", "#00b050", "#ff5f00", "#ffff00", "#00ffff", "#7030a0", "#ff66ff"
                };
                int[] strLable = new int[]
                {
                    60201, 60202, 60203, 60204, 60205, 60206, 60207, 60208
                };
                // Rows are gathered in a new collection and assigned only after the loop, so the
                // view never gets a half-filled list.
                ObservableCollection<AI_VMDDataInfo> list = new ObservableCollection<AI_VMDDataInfo>();
                string vmdHumanEnable = string.Empty;
                string vmdCarEnable = string.Empty;
                string vmdBikeEnable = string.Empty;
                string vmdLabel1Enable = string.Empty;
                bool enableLabel1 = false;
                string vmdLabel2Enable = string.Empty;
                bool enableLabel2 = false;
                string vmdLabel3Enable = string.Empty;
                bool enableLabel3 = false;
                string vmdLabel4Enable = string.Empty;
                bool enableLabel4 = false;
                string vmdLabel5Enable = string.Empty;
                bool enableLabel5 = false;
                string vmdModuleEnable = string.Empty;
                string vmdModDetectMode = string.Empty;
                string vmdDirectionSetup = string.Empty;
                AI_VMDDataInfo item = null;
                System.Drawing.Color convertColor;
                int newStart = 0;
                // Picks the delGraphics set for the group. It starts at 0, is switched to 1 from i
                // = 8 on and is never reset, which relies on the loop running upward.
                int stateRealArr = 0;
                AI_VMDFigCgiData vmdData = null;
                // i from 0 to 7 is the first group and i from 8 to 15 the second.
                for (int i = 0; i < 16; i++)
                {
                    if (i < 8)
                    {
                        // The first eight rows read block 0, the same block SetLineStyle uses for
                        // tab 0.
                        vmdData = m_figCgiDataList[0];
                    }
                    else
                    {
                        vmdData = m_figCgiDataList[1];
                    }

                    // The area number is i + 1, from 1 to 16 across both groups. The lookup's
                    // second element less one is the slot for the colour, the label and every CGI
                    // array below.
                    int hcbType = GetDicHCBIndexByArea((DrawAreaT) (i + 1))[1] - 1;
                    item = new AI_VMDDataInfo();
                    convertColor = default(System.Drawing.Color);
                    // The hex string becomes a System.Drawing.Color, whose R, G and B later build
                    // a WPF brush.
                    convertColor = ColorHx16toRGB(vmdColor[hcbType]);
                    // The row's name column is the localized text for the slot's label id.
                    item.ListViewInfoIndex2 = CommonFunc.GetLanguageStr(strLable[hcbType]);
                    // All eleven settings for the slot are read as strings at CurrentDataPosition
                    // from the group's block.
                    vmdHumanEnable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Human_Cgi[hcbType], CurrentDataPosition);
                    vmdCarEnable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Car_Cgi[hcbType], CurrentDataPosition);
                    vmdBikeEnable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Bike_Cgi[hcbType], CurrentDataPosition);
                    vmdLabel1Enable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label1_Cgi[hcbType], CurrentDataPosition);
                    vmdLabel2Enable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label2_Cgi[hcbType], CurrentDataPosition);
                    vmdLabel3Enable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label3_Cgi[hcbType], CurrentDataPosition);
                    vmdLabel4Enable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label4_Cgi[hcbType], CurrentDataPosition);
                    vmdLabel5Enable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Label5_Cgi[hcbType], CurrentDataPosition);
                    vmdModuleEnable =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Cgi[hcbType], CurrentDataPosition);
                    vmdModDetectMode =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Mode_Cgi[hcbType], CurrentDataPosition);
                    vmdDirectionSetup =
                        CgiParamMgr.GetStrValue(vmdData.Det_Fig_Direction_Cgi[hcbType], CurrentDataPosition);

                    // Color.FromRgb sets no alpha from the source, so the brush is always opaque.
                    item.Color = new SolidColorBrush(Color.FromRgb(convertColor.R, convertColor.G,
                        convertColor.B));
                    // The area number restarts at 1 within each group: i = 10 gives newStart = 3
                    // and group column "2".
                    if (i < 8)
                    {
                        newStart = i + 1;
                        item.ListViewInfoIndex1 = "1";
                    }
                    else
                    {
                        newStart = i - 7;
                        stateRealArr = 1;
                        item.ListViewInfoIndex1 = "2";
                    }

                    // A label counts as enabled only when its value is non-empty, the label is
                    // visible and the value parses to true. The empty check runs before
                    // Convert.ToBoolean, so an empty label value does not throw.
                    enableLabel1 = !string.IsNullOrEmpty(vmdLabel1Enable) &&
                                   DetFig_Label1_Visibility == Visibility.Visible &&
                                   Convert.ToBoolean(vmdLabel1Enable);
                    enableLabel2 = !string.IsNullOrEmpty(vmdLabel2Enable) &&
                                   DetFig_Label2_Visibility == Visibility.Visible &&
                                   Convert.ToBoolean(vmdLabel2Enable);
                    enableLabel3 = !string.IsNullOrEmpty(vmdLabel3Enable) &&
                                   DetFig_Label3_Visibility == Visibility.Visible &&
                                   Convert.ToBoolean(vmdLabel3Enable);
                    enableLabel4 = !string.IsNullOrEmpty(vmdLabel4Enable) &&
                                   DetFig_Label4_Visibility == Visibility.Visible &&
                                   Convert.ToBoolean(vmdLabel4Enable);
                    enableLabel5 = !string.IsNullOrEmpty(vmdLabel5Enable) &&
                                   DetFig_Label5_Visibility == Visibility.Visible &&
                                   Convert.ToBoolean(vmdLabel5Enable);
                    // Human, car and bike values go straight to Convert.ToBoolean. Null gives
                    // false, but an empty or non-boolean string throws, which ends the build in
                    // the catch with no list assigned.
                    item.ListViewInfoIndex3 = CommonFunc.HumanCarBikeLabel(Convert.ToBoolean(vmdHumanEnable),
                        Convert.ToBoolean(vmdCarEnable), Convert.ToBoolean(vmdBikeEnable), enableLabel1,
                        enableLabel2, enableLabel3, enableLabel4, enableLabel5);

                    // Mode text is set first and may be cleared again by the next test.
                    item.ListViewInfoIndex4 = ModoInfo(vmdModDetectMode);
                    // Mode and direction are blanked in three cases: the module value is empty,
                    // the area (numbered 1–8 within its group) is in that group's delGraphics set,
                    // or no object type and no visible label is enabled.
                    if (string.IsNullOrEmpty(vmdModuleEnable) ||
                        delGraphics[stateRealArr].Contains((DrawAreaT) newStart) ||
                        ((MyExtensions.IsStrDetFigFalse(vmdHumanEnable) &&
                          MyExtensions.IsStrDetFigFalse(vmdCarEnable) &&
                          MyExtensions.IsStrDetFigFalse(vmdBikeEnable)) && !enableLabel1 &&
                         !enableLabel2 && !enableLabel3 && !enableLabel4 && !enableLabel5))
                    {
                        item.ListViewInfoIndex4 = string.Empty;
                        item.ListViewInfoIndex5 = string.Empty;
                    }
                    else if ((vmdModDetectMode == CommonResource
                         .GetEnumAttributeByField(DetectionModeT.DetectionMode_16)
                         .Value && (vmdDirectionSetup == CommonResource
                                        .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9)
                                        .Value
                                    || vmdDirectionSetup == CommonResource
                                        .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10)
                                        .Value || vmdDirectionSetup
                                        == CommonResource
                                            .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11)
                                            .Value)) || (vmdModDetectMode == CommonResource
                         .GetEnumAttributeByField(DetectionModeT.DetectionMode_4).Value &&
                                                        (vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_1)
                                                             .Value || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_2)
                                                             .Value || vmdDirectionSetup
                                                         == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_3)
                                                             .Value
                                                         || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_4)
                                                             .Value
                                                         || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_5)
                                                             .Value
                                                         || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_6)
                                                             .Value
                                                         || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_7)
                                                             .Value
                                                         || vmdDirectionSetup == CommonResource
                                                             .GetEnumAttributeByField(
                                                                 DirectionSetupT.DirectionSetup_8)
                                                             .Value)))
                    {
                        // Direction text appears only for DetectionMode_16 with direction 9, 10 or
                        // 11, or for DetectionMode_4 with direction 1 to 8.
                        item.ListViewInfoIndex5 = DirectionInfo(vmdDirectionSetup);
                    }
                    else
                    {
                        // Covers every other pairing, including modes 1 and 2, which never show a
                        // direction here.
                        item.ListViewInfoIndex5 = string.Empty;
                    }

                    // Each row is added in loop order, so row k describes area k + 1.
                    list.Add(item);
                }

                // The new collection replaces the previous one instead of being merged into it.
                ListViewDeviceDataTable = list;

                // Headers for the five list columns are looked up by language id and set again on
                // every rebuild.
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance =
                    CommonFunc.GetLanguageStr(80202);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance =
                    CommonFunc.GetLanguageStr(80203);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance =
                    CommonFunc.GetLanguageStr(80204);
                EnlargeThumbnailViewModel.ListViewInfoIndex4Infoglance =
                    CommonFunc.GetLanguageStr(80215);
                EnlargeThumbnailViewModel.ListViewInfoIndex5Infoglance =
                    CommonFunc.GetLanguageStr(80223);
            }
            catch (Exception ex)
            {
                // Rows built before the failure are discarded, and headers not yet reached keep
                // their previous text.
                LogHelper.WriteLog(ex, "");
            }
        }
        #endregion

        /// <summary>
        /// 模式內容
        /// </summary>
        /// <param name="strModoInfo"></param>
        /// <returns></returns>
        private static string ModoInfo(string strModoInfo)
        {
            // Values that match no mode, including null, return this empty string.
            string resultString = string.Empty;
            try
            {
                // Each mode's attribute value is converted to int and back to a string before the
                // compare, so the stored value must equal that integer text exactly. Only
                // DetectionMode_1, 2, 4 and 16 have text.
                if (strModoInfo == Convert.ToString(CommonResource
                        .GetEnumAttributeByField(DetectionModeT.DetectionMode_1)
                        .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80217);
                }
                else if (strModoInfo == Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DetectionModeT.DetectionMode_2)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80218);
                }
                else if (strModoInfo == Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DetectionModeT.DetectionMode_4)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80219);
                }
                else if (strModoInfo == Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DetectionModeT.DetectionMode_16)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80221);
                }
            }
            catch (Exception ex)
            {
                // A failure in the attribute lookup or the conversion is logged, and the empty
                // string is returned.
                LogHelper.WriteLog(ex, "");
            }

            // Callers get either one localized mode name or an empty string.
            return resultString;
        }

        /// <summary>
        /// 方向內容
        /// </summary>
        /// <param name="strDirectionInfo"></param>
        /// <returns></returns>
        private static string DirectionInfo(string strDirectionInfo)
        {
            // Stays empty unless the value equals one of DirectionSetup_1 to DirectionSetup_11.
            string resultString = string.Empty;
            try
            {
                // The eleven directions map in order to consecutive language ids, from 80225 for
                // DirectionSetup_1 to 80235 for DirectionSetup_11. Each is compared by its
                // attribute value turned into int text.
                if (strDirectionInfo ==
                    Convert.ToString(CommonResource
                        .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_1)
                        .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80225);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_2)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80226);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_3)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80227);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_4)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80228);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_5)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80229);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_6)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80230);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_7)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80231);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_8)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80232);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_9)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80233);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_10)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80234);
                }
                else if (strDirectionInfo ==
                         Convert.ToString(CommonResource
                             .GetEnumAttributeByField(DirectionSetupT.DirectionSetup_11)
                             .Value.ToTypeDef<int>()))
                {
                    resultString = CommonFunc.GetLanguageStr(80235);
                }
            }
            catch (Exception ex)
            {
                // A failed lookup or conversion is logged, and the empty string is returned.
                LogHelper.WriteLog(ex, "");
            }

            // Callers get either one localized direction name or an empty string.
            return resultString;
        }
    }
}
