/*
 * Deletes drawn count figures on the enlarged camera view, redraws the stored areas from camera
 * parameter values, and fills the eight-row summary list. DeleteLineClick gathers the parameter
 * models a deletion touches and removes the figures from DrawGraphicsHelper. It then sends the
 * changes through CameraModify on a background task and reloads camera data if that succeeds,
 * before redrawing or clearing the picture and rebuilding the list. SetKentiByAiLineCount walks
 * areas 1 to N, loading points with GetDetFlgXYInfo and drawing each one through DrawAllArea and
 * InitLiveControlByArea. Areas 1–8 read their values from DetFigDic and areas 9 and up from
 * MaskAreaCgi strings, while ToggleButtonChecked switches between a single-area and a multi-area
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {

        #region Public method

        #region Function common method

        /// <summary>
        /// Delete line
        /// </summary>
        /// <param name="obj"></param>
        private async void DeleteLineClick(object obj)
        {
            // The method is async void, so nothing outside sees a failure; any exception here is
            // only logged.
            try
            {
                string strCheck = string.Empty;
                string str = string.Empty;
                // Asks for the position string of each area id from 1 to 16 and joins those not
                // equal to "00". For example, if only area 3 returns something other than "00",
                // strCheck holds just that string; if every area returns "00", the method returns
                // early without asking the user.
                for (int i = 1; i <= 16; i++)
                {
                    str = DrawGraphicsHelper.GetFigureDrawImagePos((DrawAreaT)i);
                    if (!"00".Equals(str))
                    {
                        strCheck += str;
                    }
                }

                // There is no data, without the removal operation
                if (string.IsNullOrEmpty(strCheck))
                {
                    return;
                }

                // Confirmation message
                if (CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { 60602 },
                        MessageBoxButton.YesNo, MessageIconT.Info) != MessageBoxResult.Yes)
                {
                    return;
                }

                // The current draw type is saved before any figure is deleted, so select mode can
                // be put back afterwards.
                DrawLineTypeT preLineTypeT =
                    DrawGraphicsHelper.GetFigureDrawType();

                GetEnlargeThumbnailViewMode().IsSelected = false;
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                // changedDic holds the key/value pairs sent to the camera, and res collects the
                // parameter models passed to CameraModifyResultProcess together with the camera's
                // response.
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                var res = new List<CgiParamModel>();

                string ret = string.Empty;

                // In multi-area mode the delete list selection decides the scope: key 1 removes
                // every area and key 0 removes only preTabItem. With any other key, changedDic
                // stays empty apart from the info_switch entry added below.
                if (ToggleButtonChecked)
                {
                    
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        // The changed keys cover the whole range from AreaId1 to AreaId16, and
                        // each DetFigDic entry always contributes its models at indices 0–5.
                        changedDic = GetChangedDic(DrawAreaT.AreaId1, DrawAreaT.AreaId16);
                        foreach (CgiReqT[] reqArray in DetFigDic.Values)
                        {
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[0]));
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[1]));
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[2]));
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[3]));
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[4]));
                            res.Add(CgiParamMgr.GetCgiParamModel(reqArray[5]));
                            // Indices 6–10 are added only when a model exists for them, so res
                            // never receives a null from these slots.
                            if (CgiParamMgr.GetCgiParamModel(reqArray[6]) !=null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(reqArray[6]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(reqArray[7]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(reqArray[7]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(reqArray[8]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(reqArray[8]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(reqArray[9]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(reqArray[9]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(reqArray[10]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(reqArray[10]));
                            }
                        }
                        // Every mask area also contributes its single parameter model.
                        foreach (KeyValuePair<DrawAreaT, CgiReqT> item in MaskAreaCgi)
                        {
                            res.Add(CgiParamMgr.GetCgiParamModel(item.Value));
                        }
                        // Every drawn figure is cleared at once, not area by area.
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                    }
                    else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                    {
                        changedDic = GetChangedDic(preTabItem, preTabItem);
                        // Area ids below 9 are looked up in DetFigDic and the rest in MaskAreaCgi.
                        // For example, AreaId3 takes the eleven-slot path, while AreaId10 adds one
                        // mask model.
                        if ((int)preTabItem < 9)
                        {
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][0]));
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][1]));
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][2]));
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][3]));
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][4]));
                            res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][5]));
                            if (CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][6]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][6]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][7]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][7]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][8]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][8]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][9]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][9]));
                            }
                            if (CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][10]) != null)
                            {
                                res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][10]));
                            }
                        }
                        else
                        {
                            res.Add(CgiParamMgr.GetCgiParamModel(MaskAreaCgi[preTabItem]));
                        }


                        DrawGraphicsHelper.DeleteFigureDraw(preTabItem);
                        // Deleting a figure can change the draw type, so select mode is restored
                        // and the user can keep picking other figures.
                        if (preLineTypeT == DrawLineTypeT.FigureDrawType_SelectGraphics)
                        {
                            DrawGraphicsHelper.SetFigureDrawType(preLineTypeT);
                        }
                    }
                    // Both branches set info_switch to "0" in the data sent to the camera.
                    changedDic.Add("info_switch", 0.ToString());
                }
                else
                {
                    // Convert to delete the area
                    changedDic = GetChangedDic(preTabItem, preTabItem);

                    // Single-area mode reports only the first two models of the current area.
                    res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][0]));
                    res.Add(CgiParamMgr.GetCgiParamModel(DetFigDic[preTabItem][1]));
                    DrawGraphicsHelper.DeleteFigureDraw(preTabItem);
                    if (preLineTypeT == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        DrawGraphicsHelper.SetFigureDrawType(preLineTypeT);
                    }

                    changedDic.Add("info_switch", 0.ToString());
                }

                // The progress window (text 60560) is opened through the UI dispatcher before the
                // camera call starts.
                Application.Current.Dispatcher.Invoke((Action)(() =>
                {

                    var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, window,
                        CommonFunc.GetLanguageStr(60560));
                }));

                // The camera data is reloaded only when the modify response code passes. In that
                // case ret ends up holding the reload result; otherwise it keeps the modify
                // result.
                await Task.Run(() =>
                {
                    ret = CameraModify(changedDic);
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = InitCameraJsonData(true);
                    }
                });

                // The progress window closes whether or not the camera accepted the change.
                ProgressWindowHelper.CloseProcessWindow();

                // The line direction is reset when everything was deleted or area 1 was deleted,
                // and this happens before the result is checked.
                if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                {
                    DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                }
                else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                {
                    if (preTabItem == DrawAreaT.AreaId1)
                    {
                        DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                    }
                }
                // The response and the collected models are handed over together, so the result
                // handling can act on exactly the parameters this deletion touched.
                CameraModifyResultProcess(ret, res);

                if (HttpHelper.IsResponseCode(ret))
                {
                    // The steps below run only when the final response code passes.
                    GetEnlargeThumbnailViewMode().IsSelected = false;
                    
                    // In single-area mode the write line is redrawn with the circle-frame
                    // direction.
                    if (!ToggleButtonChecked)
                    {
                        DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                        DrawWriteLine();
                    }

                    //Draw All
                    if (ToggleButtonChecked)
                    {
                        // In multi-area mode all 16 areas are redrawn from the freshly loaded
                        // data. In single-area mode the drawing is cleared, the first two points
                        // of both coordinate lists are reset, and then no-graphics and select are
                        // applied.
                        SetKentiByAiLineCount(DrawAreaT.AreaId16);
                    }
                    else
                    {
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                        if (GetEnlargeThumbnailViewMode().CoordinateAIVMDList != null && GetEnlargeThumbnailViewMode().CoordinateAIVMDList.Count > 0)
                        {
                            GetEnlargeThumbnailViewMode().CoordinateAIVMDList[0] = new DrawPointData();
                            GetEnlargeThumbnailViewMode().CoordinateAIVMDList[1] = new DrawPointData();
                        }
                        if (GetEnlargeThumbnailViewMode().CoordinateList != null && GetEnlargeThumbnailViewMode().CoordinateList.Count > 0)
                        {
                            GetEnlargeThumbnailViewMode().CoordinateList[0] = new DrawPointData(); 
                            GetEnlargeThumbnailViewMode().CoordinateList[1] = new DrawPointData();
                        }
                        SetDrawGraphics();
                        DrawGraphicsHelper.SelectedGraphics();
                    }
                }
                // These run on success and on failure alike, so the delete button state and the
                // list always reflect the latest data.
                ResetDeleteBtnEnabled();
                SetListViewDataInfo();
                SelectedArea = DrawAreaT.DeleteFigureDrawTypeAll;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

        }

        /// <summary>
        /// Mouse into region, Select the corresponding coordinates
        /// </summary>
        /// <param name="obj"></param>
        private void TabItemMouseDown(object obj)
        {
            // The tab's area colour comes from GetExpandDrawColorByTabItem and is stored in
            // AreaDrawColor.
            AreaDrawColor = GetExpandDrawColorByTabItem(obj);
        }

        #endregion


        #region Function method

        // Draw lines when coming from pairing edit
        private void SetKentiByAiLineCountFirst()
        {
            // Drawing is enabled and set to no graphics before any area is drawn.
            DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
            // When the view is not yet loaded or the toggle is off, only area 1 is allowed and
            // drawn. Otherwise the maximum area id is set to 8 while areas 1–16 are drawn.
            if (!IsLoadedFlag() || !ToggleButtonChecked)
            {
                DrawLineDirection = DrawLineDirectionT.LineDirection_CircleFrameOnly;
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId1);
                SetKentiByAiLineCount((DrawAreaT.AreaId1));
            }
            else
            {
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId8);
                SetKentiByAiLineCount(DrawAreaT.AreaId16);
            }

            // IsSelected is cleared before the delete button state is recomputed.
            GetEnlargeThumbnailViewMode().IsSelected = false;
            ResetDeleteBtnEnabled();
        }

        private void SetDrawGraphics()
        {
            // Only single-area mode forces no graphics; in multi-area mode the draw type stays as
            // it was.
            if (!ToggleButtonChecked)
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
            }
        }

        /// <summary>
        /// Draw according to the current human form
        /// </summary>
        private void SetKentiByAiLineCount(DrawAreaT drawArea, bool isPsApiDrawLine = false)
        {
            // The drawing is rebuilt from scratch: the saved draw type is restored after the loop,
            // and SetDrawGraphics may then override it. For example, drawArea AreaId16 runs 16
            // passes, initialising areas 1–8 with the "AI_LineCountPageViewModel" tag and areas
            // 9–16 with "AI_VMD".
            try
            {
                DrawLineTypeT preLineTypeT =
                    DrawGraphicsHelper.GetFigureDrawType();

                DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                ClearInitDataForAiVMD(GetEnlargeThumbnailViewMode());

                // LineStyleList is indexed by area minus one in InitLiveControlByArea.
                GetEnlargeThumbnailViewMode().LineStyleList = null;

                for (int aCount = 1; aCount <= (int)drawArea; aCount++)
                {
                    List<DrawPointData> detFigCoordinateValue = GetDetFlgXYInfo((DrawAreaT) aCount);
                    // CoordinateAIVMDList is overwritten on every pass, so after the loop it holds
                    // the points of the last area.
                    GetEnlargeThumbnailViewMode().CoordinateAIVMDList = detFigCoordinateValue;
                    if (aCount < 9)
                    {
                        InitAreaXY(GetEnlargeThumbnailViewMode(), "AI_LineCountPageViewModel", (DrawAreaT)aCount);
                    }
                    else
                    {
                        InitAreaXY(GetEnlargeThumbnailViewMode(), "AI_VMD", (DrawAreaT)aCount);
                    }

                    DrawAllArea((DrawAreaT) aCount, isPsApiDrawLine);
                }

                DrawGraphicsHelper.SetFigureDrawType(preLineTypeT);
                SetDrawGraphics();

            }
            catch (Exception ee)
            {
                LogHelper.WriteLog(ee);
            }
        }

        /// <summary>
        /// Draw existing region
        /// </summary>
        /// <param name="area"></param>
        /// <param name="isPsApiDrawLine">Whether the device drawn line</param>
        private void DrawAllArea(DrawAreaT area, bool isPsApiDrawLine)
        {
            try
            {
                // Every area is drawn with the same style, taken from GetLineStyle(true).
                InitLiveControlByArea((DrawLineStyleT)(GetLineStyle(true)), area);
            }
            catch (Exception ee)
            {
                LogHelper.WriteLog(ee);
            }
        }

        /// <summary>
        /// Initialize the drawing validity area
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="area"></param>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            var ret = true;
            try
            {
                // The style is recorded at slot area minus one; for example, area 3 writes index
                // 2.
                EnlargeThumbnailViewModel.LineStyleList[(int)area - 1] = lineStyle;

                List<DrawPointData> detFigCoordinateValue = new List<DrawPointData>();
                // When IsZero reports the area, only its line style is set and no figure is drawn.
                if (IsZero(area, true))
                {
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT> { area },
                        new List<DrawLineStyleT> { lineStyle });
                    // IsZeroPoint stays true only while the toggle status of the area is updated,
                    // and is reset right after.
                    IsZeroPoint = true;
                    if ((int)area <= 8)
                    {
                        SetToggleBtnStatusEnabled((int)area, false);
                        // Setting IsModify to false and then true makes the value change even when
                        // it was already true.
                        StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = false;
                        StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = true;
                    }

                    IsZeroPoint = false;

                    // The draw type defaults to no graphics; in multi-area mode it comes from
                    // GetDrawLineType for this area.
                    DrawLineTypeT preLineTypeT = DrawLineTypeT.FigureDrawType_NoGraphics;
                    if (ToggleButtonChecked)
                    {
                        // State
                        preLineTypeT = GetDrawLineType(area);
                    }
                    DrawGraphicsHelper.SetFigureDrawType(preLineTypeT);
                }
                else
                {

                    if ((int)area < 9)
                    {
                        // Each of areas 1–8 owns two consecutive points in CoordinateListInit. For
                        // example, area 3 starts at index 4, and the pre-increment then reads
                        // index 5.
                        int coordinateHaveIndex = ((int)area - 1) * 2;
                        detFigCoordinateValue = new List<DrawPointData>()
                        {
                            EnlargeThumbnailViewModel.CoordinateListInit[coordinateHaveIndex],
                            EnlargeThumbnailViewModel.CoordinateListInit[++coordinateHaveIndex]
                        };
                    }
                    else
                    {
                        // For area 9 and up, CoordinateListAIVMDCount[area - 1] holds the start
                        // index and the point count. For example, start 16 and count 4 read
                        // indices 16–19, skipping any index past the list end and any point that
                        // is not IsValid.
                        int coordinateXyStartCount = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][0];
                        int coordinateXyCount = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][1];
                        detFigCoordinateValue = new List<DrawPointData>();

                        for (int i = coordinateXyStartCount; i < coordinateXyStartCount + coordinateXyCount; i++)
                        {
                            if (EnlargeThumbnailViewModel.CoordinateListInit.Count > i && EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                            {
                                detFigCoordinateValue.Add(EnlargeThumbnailViewModel.CoordinateListInit[i]);
                            }
                        }
                    }

                    // The figure is built from the collected points, a fixed colour value, the
                    // style, and this area's entry in CoordinateLineType.
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(detFigCoordinateValue, 16711680, (int)lineStyle, area, EnlargeThumbnailViewModel, EnlargeThumbnailViewModel.CoordinateLineType[(int)area - 1]));

                    // Once a figure is drawn, the toggle of areas 1–8 is enabled, while the zero
                    // branch above disables it.
                    if ((int)area <= 8)
                    {
                        //  Checkbox status
                        SetToggleBtnStatusEnabled((int)area, true);
                        StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = false;
                        StatusToggleModelList[((int)area).ToTabSelectedIndex()].IsModify = true;
                    }
                }
            }
            catch (Exception ee)
            {
                LogHelper.WriteLog(ee);
            }

            return ret;
        }

        /// <summary>
        /// Obtain detection of information change
        /// </summary>
        /// <returns></returns>
        private List<DrawPointData> GetDetFlgXYInfo(DrawAreaT drawArea)
        {
            // An empty list is returned when the area has no data or when parsing throws.
            List<DrawPointData> ret = new List<DrawPointData>();
            try
            {
                if ((int)drawArea < 9)
                {
                    // For areas 1–8, the two items after the first element are taken. A list with
                    // one or two elements makes GetRange throw; the exception is logged and the
                    // result stays empty.
                    List<DrawPointData> tmpXY = GetDetFlgXYInfoForDrawGraphics(drawArea);
                    if (tmpXY != null && tmpXY.Count > 0)
                    {
                        ret = tmpXY.GetRange(1, 2);
                    }
                }
                else
                {
                    // The mask string is parsed as one decimal character, one hex character, and
                    // then 8-character groups, each holding a 4-digit x and a 4-digit y.
                    string maxa =
                        CgiParamMgr.GetStrValue(MaskAreaCgi[drawArea]); //CMaskArea

                    if (!string.IsNullOrEmpty(maxa))
                    {
                        // Strings of length 2 or less add no header points, and the point count
                        // below comes out as 0 for them.
                        if (maxa.Length > 2)
                        {
                            ret.Add(new DrawPointData(Convert.ToInt32(maxa.Substring(0, 1)), false));
                            ret.Add(new DrawPointData(maxa.Substring(1, 1).ToIntHex(), true));
                        }

                        // Leftover characters that do not fill a whole group are ignored. For
                        // example, a length of 18 gives (18 - 2) / 8 = 2 points, read from
                        // characters 2–9 and 10–17.
                        int xyCount = (maxa.Length - 2) / 8;

                        for (int i = 0; i < xyCount; i++)
                        {
                            int x = 0;
                            int y = 0;
                            // A non-digit group makes Convert throw; the points already added are
                            // still returned.
                            x = Convert.ToInt32(maxa.Substring(2 + i * 8, 4));
                            y = Convert.ToInt32(maxa.Substring(2 + i * 8 + 4, 4));
                            ret.Add(new DrawPointData(x, y));
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                LogHelper.WriteLog(ee);
            }

            return ret;
        }

        private string GetStateValue(bool val)
        {
            // Language id 60502 is used for true and 60501 for false.
            return CommonFunc.GetLanguageStr(val ? 60502 : 60501);  
        }

        private string GetLineTypeLan(LineInOutT lineInOut)
        {

            // The language id comes from the LanId of the attribute on the enum field.
            return CommonFunc.GetLanguageStr(CommonResource.GetEnumAttributeByField(lineInOut).LanId);
        }

        /// <summary>
        /// Set the NAV display area 
        /// </summary>
        private void SetListViewDataInfo()
        {
            // A fresh collection of eight rows, one for each of areas 1–8, replaces
            // ListViewDeviceDataTable whole. An exception in any row skips the replacement, so the
            // old list stays in place.
            try
            {
                ObservableCollection<AI_VMDDataInfo> viewDeviceDataTable = new ObservableCollection<AI_VMDDataInfo>();
                for (int i = 0; i < 8; i++)
                {
                    AI_VMDDataInfo dataInfo = new AI_VMDDataInfo();
                    // Serial number of the corresponding color
                    dataInfo.ListViewInfoIndex1 = PageSwitch.ColorArray[i][1];
                    System.Drawing.Color colo = new System.Drawing.Color();
                    // The hex colour in ColorArray[i][0] is converted to a System.Drawing.Color
                    // and then copied into a WPF brush; the value created on the line above is
                    // discarded.
                    colo = ColorHx16toRGB(PageSwitch.ColorArray[i][0]);
                    dataInfo.Color = new SolidColorBrush(System.Windows.Media.Color.FromRgb(colo.R, colo.G, colo.B));
                    dataInfo.ListViewInfoIndex2 = GetListViewInfoIndex2Info(i);

                    // State
                    string stateVal = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(i + 1)][2]);
                    // The stored state is 1-based, so subtracting 1 gives the LineInOutT value;
                    // for example, "2" becomes 1. An empty value leaves column 3 blank.
                    if (!string.IsNullOrEmpty(stateVal))
                    {
                        int stateIndex = Convert.ToInt32(stateVal) - 1;
                        dataInfo.ListViewInfoIndex3 = GetLineTypeLan((LineInOutT)(stateIndex));
                    }

                    viewDeviceDataTable.Add(dataInfo);
                }

                ListViewDeviceDataTable = viewDeviceDataTable;
                // The three column headers use language ids 80203, 80204 and 80223.
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance = CommonFunc.GetLanguageStr(80203);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance = CommonFunc.GetLanguageStr(80204);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance = CommonFunc.GetLanguageStr(80223);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Get the previous two column information
        /// </summary>
        /// <returns></returns>
        private string GetListViewInfoIndex2Info(int tabIndex)
        {
            // Movement
            // HUMAN CAR BIKE Label1 Label2 Label3 Label4 Label5
            // String conversion

            string humanVal = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][3]);
            // tabIndex is zero-based, so row 0 reads area 1. Within an area, slots 3–5 hold the
            // three fixed kinds and slots 6–10 the five labels.
            string carVal = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][4]);
            string bikeVal = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][5]);
            string label1 = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][6]);
            string label2 = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][7]);
            string label3 = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][8]);
            string label4 = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][9]);
            string label5 = CgiParamMgr.GetStrValue(DetFigDic[(DrawAreaT)(tabIndex + 1)][10]);

            // A label flag is true only when its value is non-empty, its matching visibility
            // property is Visible, and the value parses as true.
            bool label1Hidden = !string.IsNullOrEmpty(label1) && DetFig_Label1_Visibility == Visibility.Visible && Convert.ToBoolean(label1);
            bool label2Hidden = !string.IsNullOrEmpty(label2) && DetFig_Label2_Visibility == Visibility.Visible && Convert.ToBoolean(label2);
            bool label3Hidden = !string.IsNullOrEmpty(label3) && DetFig_Label3_Visibility == Visibility.Visible && Convert.ToBoolean(label3);
            bool label4Hidden = !string.IsNullOrEmpty(label4) && DetFig_Label4_Visibility == Visibility.Visible && Convert.ToBoolean(label4);
            bool label5Hidden = !string.IsNullOrEmpty(label5) && DetFig_Label5_Visibility == Visibility.Visible && Convert.ToBoolean(label5);
            // The first three values go straight to Convert.ToBoolean, so an empty string throws
            // here and the exception surfaces in SetListViewDataInfo's catch.
            return CommonFunc.HumanCarBikeLabel(Convert.ToBoolean(humanVal), Convert.ToBoolean(carVal), Convert.ToBoolean(bikeVal), label1Hidden, label2Hidden, label3Hidden, label4Hidden, label5Hidden);
        }

        #endregion

        #endregion
    }

}
