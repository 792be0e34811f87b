/*
 * Handles the camera-settings side of the AI VMD area page: reacting to figures drawn on the
 * picture, building the parameter list to send, posting it to the camera and reporting the result.
 * DrawGraphicsEvent turns each mouse event into a selected area and a tab. When a figure moves it
 * saves the new position and posts it at once, through ResetCgiByArea. The submit path runs in
 * order: GetPageCameraSetDataForNotView collects changed values and IsCanSubmitToCamera checks the
 * depth points. CameraModifyHttpProcess then posts base64 payloads to adam.cgi, and
 * CameraModifyResultProcessBefore and CameraModifyResultProcess reload data and report errors.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        #region Override Method

        /// <summary>
        /// Events of mouse
        /// </summary>
        /// <param name="areaEvent"></param>
        public override void DrawGraphicsEvent(AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            #region try catch
            // Any exception is logged and swallowed, so a failed step leaves SelectedArea and
            // savePos as they were before this event.
            try
            {
                base.DrawGraphicsEvent(areaEvent);
                // The draw type is captured before any handling, so it can be put back after the
                // position data is posted.
                DrawLineTypeT temp = DrawGraphicsHelper.GetFigureDrawType();

                // The thumbnail selection is cleared first and set again only when a type 1 event
                // hits a figure.
                GetEnlargeThumbnailViewMode().IsSelected = false;
                if (1 == areaEvent.type)
                {
                    // An id of 0 enables Delete only when the delete list key is 1 and IsPictures
                    // passes for the AreaId16/AreaId1 range. It marks everything for deletion and
                    // returns early, so SelectedArea and savePos are not refreshed.
                    if (0 == areaEvent.id)
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                        if (1 == EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key &&
                             DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                        {
                            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        }
                        else
                        {
                            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                        }
                        det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                        return;
                    }
                    // Figure ids 1 to 8 switch the inner tab of whichever AI tab is active, tab 0
                    // through TabSelectedIndex1 and any other through TabSelectedIndex2.
                    if (1 <= areaEvent.id && areaEvent.id <= 8)
                    {
                        if (tabSelectedIndexAI == 0)
                        {
                            TabSelectedIndex1 = areaEvent.id.ToTabSelectedIndex();
                        }
                        else
                        {
                            TabSelectedIndex2 = areaEvent.id.ToTabSelectedIndex();
                        }
                    }

                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    GetEnlargeThumbnailViewMode().IsSelected = true;
                    // SetAreaEvent is expected to update det_mask_area, which is then held in
                    // SecondSelected and becomes SelectedArea at the end of the method.
                    SetAreaEvent(areaEvent.id);
                    this.SecondSelected = det_mask_area;
                }
                // The current image position of the selected figure is compared with savePos from
                // the previous event to detect a drag.
                newPos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea, 0);
                // Saving runs for every type 2 event, or for any event where the selected figure's
                // position is non-empty and differs from the last one stored.
                if ((2 == areaEvent.type) || (newPos.IsNotNullOrEmpty() && !savePos.Equals(newPos)))
                {
                    // After a drag, the event id is replaced by the selected area, so the figure
                    // that moved is the one saved and not the id carried by the event.
                    if (!savePos.Equals(newPos) && SelectedArea != 0)
                    {
                        areaEvent.id = (int) this.SelectedArea;
                    }
                    doGraphics = (DrawAreaT) areaEvent.id;
                    // The figure is removed from the current tab's pending-delete set, because it
                    // is being saved again.
                    delGraphics[TabSelectedIndexAI].Remove(doGraphics);
                    string cgiDatas = string.Empty;
                    // The steps run in a fixed order. Flag, move position and position data come
                    // first, then ResetCgiByArea reads the doGraphics just assigned, and the
                    // collected data is posted last.
                    SetIsLineOverFlg(doGraphics, null);
                    SaveMovePos(doGraphics);
                    cgiDatas = SavePosData(doGraphics);
                    ResetCgiByArea();
                    SetAnyTimePostGraphics(cgiDatas);
                    // If the user was in select mode before the event, that draw type is applied
                    // again after posting.
                    if (temp == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        DrawGraphicsHelper.SetFigureDrawType(temp);
                    }
                    if (1 == EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key)
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    }
                    SetLineStyle();
                }
                // SecondSelected becomes the active area, and its position is stored as the
                // baseline for the next drag comparison.
                SelectedArea = this.SecondSelected;
                savePos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea, 0);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            #endregion
        }
        /// <summary>
        /// if Ocm is changed, then do init and free draw cgi reset.
        /// </summary>
        private void ResetCgiByArea()
        {
            // Figures 1 to 8 index the per-tab lists from zero, so figure 3 uses
            // Det_Fig_Mode_Cgi[2].
            var isResetFigCgi = false;
            var index = (int) doGraphics;
            // > 8 is select area
            if ((int) doGraphics >= 9)
            {
                return;
            }

            var operatingMode = CgiParamMgr.GetStrValue(m_figCgiDataList[TabSelectedIndexAI].Det_Fig_Mode_Cgi[(int) doGraphics - 1], CurrentDataPosition);
            // The device list holds both tabs' figures, 8 per tab. On tab 1 the index is shifted
            // by 8, so figure 3 reads row 10 (index 11 minus 1).
            if (TabSelectedIndexAI == 1)
            {
                index = index + 8;
            }
            // A reset is needed when the figure's mode is detection mode 1, 2 or 4 and the
            // line-over flag is 1, or when the list row's fourth info column is empty.
            if (((operatingMode == DetectionModeT.DetectionMode_1.GetEnumAttributeByField().Value || operatingMode == DetectionModeT.DetectionMode_2.GetEnumAttributeByField().Value
                || operatingMode == DetectionModeT.DetectionMode_4.GetEnumAttributeByField().Value) && m_IsLineOverFlg == 1) || string.IsNullOrEmpty(ListViewDeviceDataTable[index - 1].ListViewInfoIndex4))
            {
                isResetFigCgi = true;
            }
            if (isResetFigCgi)
            {
                // The area's detection settings are set again, then the values shown for it on the
                // current AI tab are refreshed.
                SetAreaDetection(doGraphics);
                SetCorrespondingTabValueBase(doGraphics, TabSelectedIndexAI);
            }
        }
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // set value is not null then do changedDic
                if (cgiParamModel.SetValue != null)
                {
                    //does it has to max value add one the set value 
                    var isMaxValueAddOne = CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq);
                    // For requests flagged as max-value-add-one, the value is passed through
                    // GetMaxValueAddOne with the model's Max before it is stored.
                    if (isMaxValueAddOne)
                    {
                        var dicValue = cgiParamModel.SetValue == null ? CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, GetPosition()) : cgiParamModel.SetValue.ToString();
                        changedDic[cgiParamModel.CgiReq + "," + cgiParamModel.SetParam] = CgiParamMgr.GetMaxValueAddOne(dicValue, cgiParamModel.Max).Value.ToString();
                    }
                    else
                    {
                        changedDic[cgiParamModel.CgiReq + "," + cgiParamModel.SetParam] = cgiParamModel.SetValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        public override void UpdateSetValue(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                //does it has to max value add one the set value 
                var isMaxValueAddOne = CgiParamMgr.IsMaxValueAddOneCgi(cgiParamModel.CgiReq);
                // Max-value-add-one requests keep an existing SetValue. If it is null they are
                // filled from CgiParamMgr, while all other requests use the base update.
                if (isMaxValueAddOne)
                {
                    if (cgiParamModel.SetValue == null)
                    {
                        cgiParamModel.SetValue = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, true);
                    }
                }
                else
                {
                    base.UpdateSetValue(cgiParamModel, changedDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // The value starts as "200" and each post overwrites it. When a section has nothing to
            // send, the following response check sees the last real result, or this starting
            // value.
            var returnValue = "200";
            try
            {
                var graphicsData = string.Empty;
                var graphicsData2 = string.Empty;
                var cgiDatas_2 = string.Empty;
                var nonDecimalDatas = string.Empty;
                var mqttDatas = string.Empty;
                #region base 64 encoder 1
                // Figure data is built separately for AI tab 0 and AI tab 1. Each non-empty block
                // is sent as its own AppDataType_259 post, with the matching sel_condition prefix
                // and the PTZ position.
                graphicsData = GetKentiInfoBase(0);
                graphicsData2 = GetKentiInfoBase(1);
                var htmlData = new Dictionary<string, string>();
                // The position is added only for PTZ cameras. For other cameras an empty string is
                // passed.
                string position = Services.CameraParamDatas.IsPTZCamera() ? CurrentDataPosition.GetEnumAttributeByField().Value : string.Empty;
                if (graphicsData.IsNotNullOrEmpty()) {
                    graphicsData = AddPostionInfoToSettingData("{{sel_condition:1}," , graphicsData, position);
                    var attrDetection1 = HttpPrepareDataHelper.ToBase64(graphicsData);
                    htmlData.Clear();
                    htmlData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_259, "", "", attrDetection1);
                    returnValue = HttpHelper.HttpPost("adam.cgi", htmlData, null)[0];
                }
                // The posts form a chain. The first response that fails IsResponseCode is returned
                // at once, and later payloads are not sent.
                if (!HttpHelper.IsResponseCode(returnValue)) return returnValue;
                if (graphicsData2.IsNotNullOrEmpty()) {
                    graphicsData2 = AddPostionInfoToSettingData("{{sel_condition:2}," , graphicsData2, position);
                    var attrDetection2 = HttpPrepareDataHelper.ToBase64(graphicsData2);
                    htmlData.Clear();
                    htmlData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_259, "", "", attrDetection2);
                    returnValue = HttpHelper.HttpPost("adam.cgi", htmlData, null)[0];
                }
                if (!HttpHelper.IsResponseCode(returnValue)) return returnValue;
                #endregion
                // MQTT data built from the changed values goes out as AppDataType_0.
                mqttDatas = GetMqttInfo(changedDic);
                if (mqttDatas.IsNotNullOrEmpty())
                {
                    var intelligentFrameData = HttpPrepareDataHelper.ToBase64(mqttDatas);
                    htmlData.Clear();
                    htmlData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_0, "", "", intelligentFrameData);
                    returnValue = HttpHelper.HttpPost("adam.cgi", htmlData, null)[0];
                }
                if (!HttpHelper.IsResponseCode(returnValue)) return returnValue;
                // Alarm settings are sent only while the detail grid is shown. GetSetInfo fills
                // two strings by reference, and each non-empty one becomes its own AppDataType_263
                // post.
                if (DetailGridVisibility == Visibility.Visible)
                {
                    #region base 64 encoder 2
                    GetSetInfo(changedDic,ref cgiDatas_2, ref nonDecimalDatas);
                    if (cgiDatas_2.IsNotNullOrEmpty())
                    {
                        // This payload is wrapped in braces here. The second one gets its opening
                        // through AddPostionInfoToSettingData, together with the position.
                        cgiDatas_2 = "{" + cgiDatas_2 + "}";
                        var alarmData = HttpPrepareDataHelper.ToBase64(cgiDatas_2);
                        htmlData.Clear();
                        htmlData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_263, "", "", alarmData);
                        returnValue = HttpHelper.HttpPost("adam.cgi", htmlData, null)[0];
                    }
                    if (!HttpHelper.IsResponseCode(returnValue)) return returnValue;
                    #endregion
                    #region base 64 encoder 3
                    if (nonDecimalDatas.IsNotNullOrEmpty())
                    {
                        nonDecimalDatas = AddPostionInfoToSettingData("{", nonDecimalDatas, position);
                        var alarmData = HttpPrepareDataHelper.ToBase64(nonDecimalDatas);
                        htmlData.Clear();
                        htmlData = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_263, "", "", alarmData);
                        returnValue = HttpHelper.HttpPost("adam.cgi", htmlData, null)[0];
                    }
                    if (!HttpHelper.IsResponseCode(returnValue)) return returnValue;
                    #endregion
                }
            }
            catch (Exception exception)
            {
                // An exception is only logged, so the caller receives whatever response code was
                // last assigned.
                LogHelper.WriteLog(exception);
            }
            return returnValue;
        }
        public override void CameraModifyResultProcessBefore()
        {
            // The completion flag is set before the try, so it holds even if reloading throws.
            this.ProgressCompletedExecute = true;
            try
            {
                base.CameraModifyResultProcessBefore();
                // Camera data is reloaded only after a successful response, and the reload result
                // replaces HttpRes for the next stage.
                if (HttpHelper.IsResponseCode(this.HttpRes))
                {
                    this.HttpRes = InitCameraData(true);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var isSuccess = false;
            try
            {
                // The success state starts from the per-model check. The delete or normal message
                // builder may then change it through its ref argument before it is reported.
                isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (UpdateInfoAction != null)
                {
                    String errMsg = String.Empty;
                    if (m_IsDelFlg)
                    {
                        errMsg = GetDelErrorMsg(httpRes, ref isSuccess);
                    }
                    else
                    {
                        errMsg = GetErrorMsg(httpRes, ref isSuccess);
                    }
                    UpdateInfoAction(errMsg, isSuccess);
                }
                // Mode and direction are applied even when no update callback is attached.
                SetModeDirection();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return isSuccess;
        }
        /// <summary>
        /// get Value By CgiReq.
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        public override string GetValueByCgiReq(CgiReqT cgiReq, PositionT position)
        {
            // The position argument is ignored, and the page's current data position is always
            // used.
            return CgiParamMgr.GetStrValue(cgiReq, CurrentDataPosition);
        }
        /// <summary>
        /// Gets the ptz admin function setting list for camera before modified.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            List<CgiParamModel> list = new List<CgiParamModel>();
            CgiParamModel cgiParamModel = null;
            try
            {
                // The figure draw type is restored at the end of the try block, after the depth
                // values have been read.
                DrawLineTypeT orginalFigureDrawType = DrawGraphicsHelper.GetFigureDrawType();
                string cgiData = string.Empty, orginalData = string.Empty;
                Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.use_inch_as_unit, false));
                // DepthMarkerCmInch returns the two object sizes in the current unit. Each one is
                // set on its model only if it differs from the stored value; otherwise SetValue is
                // cleared to null so nothing is sent.
                var dmCMInch = CommonFunc.DepthMarkerCmInch(false, Ivmd3dObject1Size, Ivmd3dObject2Size, Ivmd3d_object1_size, Ivmd3d_object2_size, CurrentDataPosition);
                orginalData = CgiParamMgr.GetStrValue(Ivmd3d_object1_size, CurrentDataPosition, false);
                cgiParamModel = CgiParamMgr.GetCgiParamModel(Ivmd3d_object1_size);
                if (dmCMInch[0] != orginalData)
                {
                    cgiParamModel.SetValue = dmCMInch[0];
                }
                else
                {
                    cgiParamModel.SetValue = null;
                }
                orginalData = CgiParamMgr.GetStrValue(Ivmd3d_object2_size, CurrentDataPosition, false);
                cgiParamModel = CgiParamMgr.GetCgiParamModel(Ivmd3d_object2_size);
                if (dmCMInch[1] != orginalData)
                {
                    cgiParamModel.SetValue = dmCMInch[1];
                }
                else
                {
                    cgiParamModel.SetValue = null;
                }

                List<CgiReqT> modeDirectionCgiReqList = GetModeDirectionCgiList();
                // Each AI tab's 8 figures pass all ten per-figure request lists to
                // AddCgiModelForNotView. The figure whose index equals that tab's AreaDrawColor
                // value gets false for the clear flag.
                for (int i = 0; i < m_figCgiDataList.Count; i++)
                {
                    AI_VMDFigCgiData figData = m_figCgiDataList[i];
                    for (int j = 0; j < 8; j++)
                    {
                        var isNotClearCgiData=true;
                        if (i == 0 && j == (int) AreaDrawColor1)
                        {
                            isNotClearCgiData = false;
                        }
                        if (i == 1 && j == (int) AreaDrawColor2)
                        {
                            isNotClearCgiData = false;
                        }
                        AddCgiModelForNotView(figData.Det_Fig_Human_Cgi, isNotClearCgiData,j,modeDirectionCgiReqList,list);
                        AddCgiModelForNotView(figData.Det_Fig_Car_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Bike_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Label1_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Label2_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Label3_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Label4_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Label5_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Mode_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                        AddCgiModelForNotView(figData.Det_Fig_Direction_Cgi, isNotClearCgiData, j, modeDirectionCgiReqList, list);
                    }
                }
                int coordinateDepthListIndex = 0;
                // Depth points are handled when the coordinate list exists and either the off
                // button is unchecked or more than 3 points are present. Points 0 and 2 are read
                // below.
                if (GetEnlargeThumbnailViewMode().CoordinateDepthList != null && (!DepthSettingOffButtonChecked || GetEnlargeThumbnailViewMode().CoordinateDepthList.Count > 3))
                {
                    int getTmpX = 0;
                    int getTmpY = 0;
                    CgiReqT area1X = CgiReqT.ivmd3d_area1_ulx_v;
                    CgiReqT area2X = CgiReqT.ivmd3d_area2_ulx_v;
                    CgiReqT area1Width = CgiReqT.ivmd3d_area1_brx_v;
                    CgiReqT area2Width = CgiReqT.ivmd3d_area2_brx_v;
                    CgiReqT area1Height = CgiReqT.ivmd3d_area1_bry_v;
                    CgiReqT area2Height = CgiReqT.ivmd3d_area2_bry_v;
                    // With the off button unchecked, the depth models are added as they are.
                    // Otherwise each coordinate point feeds two consecutive requests, and the
                    // point index moves on after every odd i, so i 0 and 1 use point 0.
                    for (int i = 0; i < DrawPointCgiList.Count; i++)
                    {
                        CgiReqT cgiReq = DrawPointCgiList[i];
                        cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
                        if (!DepthSettingOffButtonChecked)
                        {
                            list.Add(cgiParamModel);
                        }
                        else
                        {
                            cgiData = CgiParamMgr.GetStrValue(cgiReq, CurrentDataPosition, false);
                            getTmpX = GetEnlargeThumbnailViewMode().CoordinateDepthList[coordinateDepthListIndex].X;
                            getTmpY = GetEnlargeThumbnailViewMode().CoordinateDepthList[coordinateDepthListIndex].Y;
                            if (cgiReq == area1X || cgiReq == area2X || cgiReq == area1Width || cgiReq == area2Width)
                            {
                                // For the brx requests X is forced to 0. Other X requests use the
                                // point's X.
                                if (cgiReq == area1Width || cgiReq == area2Width)
                                {
                                    getTmpX = 0;
                                }
                                // A new value is set only if it differs from the stored one by
                                // more than 3. For example, stored 100 and point 102 leave
                                // SetValue as it is.
                                if (Math.Abs(Convert.ToInt32(cgiData) - Convert.ToInt32(getTmpX)) > 3)
                                {
                                    cgiParamModel.SetValue = getTmpX;
                                }
                            }
                            else
                            {
                                // Height is made relative to the area's top point: point 0 for
                                // area 1 and point 2 for area 2. For example, Y 250 with point 0
                                // at Y 100 gives 150.
                                if (cgiReq == area1Height)
                                {
                                    getTmpY = Convert.ToInt32(getTmpY) - GetEnlargeThumbnailViewMode().CoordinateDepthList[0].Y;
                                }
                                else if (cgiReq == area2Height)
                                {
                                    getTmpY = Convert.ToInt32(getTmpY) - GetEnlargeThumbnailViewMode().CoordinateDepthList[2].Y;
                                }
                                if (Math.Abs(Convert.ToInt32(cgiData) - Convert.ToInt32(getTmpY)) > 3)
                                {
                                    cgiParamModel.SetValue = getTmpY;
                                }
                            }
                            list.Add(cgiParamModel);
                            if (i % 2 != 0)
                            {
                                coordinateDepthListIndex++;
                            }
                        }
                    }
                }
                DrawGraphicsHelper.SetFigureDrawType(orginalFigureDrawType);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return list;
        }
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            List<bool> isErrorList = new List<bool>();
            var isCanSubmitToCamera = true;
            //if Depth setting is enabled, then do X and Y is null validation.
            try
            {
                // Validation applies only when the detail grid is visible and at least 4 depth
                // points exist. It checks points 0 and 2.
                if (DetailGridVisibility == Visibility.Visible)
                {
                    var coordinateDepthList = EnlargeThumbnailViewModel.CoordinateDepthList;
                    if (coordinateDepthList != null && coordinateDepthList.Count > 3)
                    {
                        // Both points invalid adds two entries, and exactly one invalid adds one.
                        // The count is therefore 1 only when exactly one of the two points is
                        // invalid.
                        if (!coordinateDepthList[0].IsValid && !coordinateDepthList[2].IsValid)
                        {
                            isErrorList.Add(true);
                        }
                        if (!coordinateDepthList[0].IsValid || !coordinateDepthList[2].IsValid)
                        {
                            isErrorList.Add(true);
                        }
                    }
                    // Submitting is blocked, and message 80438 is shown, only in the
                    // exactly-one-invalid case while the depth off button is checked.
                    if (isErrorList.Count() == 1 && DepthSettingOffButtonChecked)
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 80438 }, MessageIconT.Info, null, false);
                        isCanSubmitToCamera = false;
                    }
                    else
                    {
                        isCanSubmitToCamera = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return isCanSubmitToCamera;
        }

        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            // For the two brx requests, success is judged against the camera's stored ulx value
            // for the same area, not the value passed in.
            switch (item.CgiReq)
            {
                case CgiReqT.ivmd3d_area1_brx_v:
                    valueRet = CgiParamMgr.GetStrValue(CgiReqT.ivmd3d_area1_ulx_v, CurrentDataPosition, false);
                    break;
                case CgiReqT.ivmd3d_area2_brx_v:
                    valueRet = CgiParamMgr.GetStrValue(CgiReqT.ivmd3d_area2_ulx_v, CurrentDataPosition, false);
                    break;
            }
            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // The detection list is always replaced by these six AI VMD types, whether isOn is
            // true or false.
            detection = new[]{DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection,
                                DrawAttributeDetectionT.CommonType_AiVMD_IntruderDetection,
                                DrawAttributeDetectionT.CommonType_AiVMD_StagnationDetection,
                                DrawAttributeDetectionT.CommonType_AiVMD_DirectionDetection,
                                DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection,
                                DrawAttributeDetectionT.CommonType_AiVMD_DetectionTrajectory};
            // When isOn is true, mode_switch chooses the command. ModeSwitch_1 gives the Normal
            // show command on all cameras. ModeSwitch_2 gives the Under command, but only on
            // cameras that are not AI 360 degree. In every other case the command passed in is
            // left unchanged.
            if (isOn)
            {
                ModeSwitchT? modeSwitch;
                if (Services.CameraParamDatas.IsAI360DegreeCamera())
                {
                    // only show modeSwitch = 1
                    modeSwitch = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch);
                    if (modeSwitch == ModeSwitchT.ModeSwitch_1)
                    {
                        command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_ShowCharacter_Normal;
                        return;
                    }
                }
                else
                {
                    modeSwitch = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch);
                    if (modeSwitch == ModeSwitchT.ModeSwitch_1)
                    {
                        command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_ShowCharacter_Normal;
                        return;
                    }
                    modeSwitch = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch);
                    if (modeSwitch == ModeSwitchT.ModeSwitch_2)
                    {
                        command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_ShowCharacter_Under;
                    }
                }
            }
        }

        /// <summary>
        /// Always reports this page as the AI VMD page, for callers that handle that page
        /// differently.
        /// </summary>
        public override bool IsAiVmdPage()
        {
            return true;
        }
        #endregion
    }
}
