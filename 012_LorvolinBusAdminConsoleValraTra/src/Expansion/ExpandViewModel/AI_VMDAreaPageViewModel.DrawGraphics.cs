/*
 * Drives the drawing and saving of detection and mask areas on the enlarged camera image for two
 * AI tabs, chosen by TabSelectedIndexAI. SetDrawGraphicsByPage resets areas 1 to 16 and then
 * applies per-area line styles taken from the stored CGI values. For the area in doGraphics,
 * SetAnyTimePostGraphics builds a brace-delimited text payload and hands it to
 * SendAnyTimePostGraphics, which posts it as base64 to adam.cgi. CheckGraphics then compares the
 * camera's stored coordinates with the moved position and redraws the area when they differ. Area
 * values above 8 are masks; values 1 to 8 index the detection arrays from zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        public override void AddDepthPos(ref List<int[]> pos, DrawAreaT area)
        {
            if (EnlargeThumbnailViewModel.IsDepthUse)
            {
                // The flag is set to false before true so that the assignment of true is always a
                // change, even if it was already true; LinesDic is read only after that.
                EnlargeThumbnailViewModel.GetLinesDic = false;
                EnlargeThumbnailViewModel.GetLinesDic = true;
                var point = EnlargeThumbnailViewModel.LinesDic;
                pos = new List<int[]>();
                pos.Add(new int[2] { 1, 0 });
                var nameList = new List<string>();
                // For any area other than AreaId1 or AreaId2, nameList stays empty, All returns
                // true on an empty list, and the loop adds nothing, so pos holds only {1, 0}.
                if (area == DrawAreaT.AreaId1)
                {
                    nameList.Add("Line1Start");
                    nameList.Add("Line1End");
                }
                else if (area == DrawAreaT.AreaId2)
                {
                    nameList.Add("Line2Start");
                    nameList.Add("Line2End");
                }
                // Both the start and end names must exist, so a line is never returned with only
                // one of its points.
                if (nameList.All(str => point.ContainsKey(str)))
                {
                    foreach (var name in nameList)
                    {
                        // If X and Y are floating point, Convert.ToInt32 rounds to the nearest
                        // integer with halves going to even (2.5 gives 2, 3.5 gives 4) rather than
                        // truncating.
                        pos.Add(new int[2] { Convert.ToInt32(point[name].X), Convert.ToInt32(point[name].Y) });
                    }
                }
            }
        }
        public override List<DrawPointData> GetJsonDataForDrawGraphicsByPage(DrawAreaT drawArea)
        {
            return GetDetFlgXYInfo(drawArea);
        }
        public override List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            // An area recorded in delGraphics for the current tab yields an empty list instead of
            // its stored coordinates.
            if (!delGraphics[TabSelectedIndexAI].Contains((DrawAreaT)areaId))
            {
                return GetDetFlgXYInfo((DrawAreaT)areaId);
            }
            return new List<DrawPointData>();
        }
        public override void InitDrawGraphByPage()
        {
            // Clearing LineStyleList to null makes SetAllLineStyle skip writing styles into it
            // until it is set again.
            DrawGraphicsHelper.CloseDrawGraphics(EnlargeThumbnailViewModel);
            GetEnlargeThumbnailViewMode().LineStyleList = null;
        }
        public override void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
            // DrawAllArea initialises every area with LineType_0 first, and SetAllLineStyle runs
            // afterwards so that its per-area styles for areas 1 to 8 are the ones left in place.
            DrawAllArea();
            SetAllLineStyle();
            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
        }
        public override bool IsPositionEnabledByPage()
        {
            return false;
        }

        /// <summary>
        /// GetCgiDemoDataType
        /// </summary>
        /// <returns>CgiDemoDataType</returns>
        public override string GetCgiDemoDataType()
        {
            // Tab 0 gets one data type; every other tab index, not just 1, gets the other.
            if (TabSelectedIndexAI == 0)
            {
                return "284";
            }
            else
            {
                return "285";
            }
        }

        /// <summary>
        /// GetCgiWebsiteDataType
        /// </summary>
        /// <returns>CgiWebsiteDataType</returns>
        public override string GetCgiWebsiteDataType()
        {
            return "259";
        }

        //
        //for any camera
        //
        private string GetMaskGraphicsInfo(ref List<CgiParamModel> setToCameraCgiParamModelList)
        {
            //遮蔽區域座標(location)X,Y
            var maskFigDic = GetMaskFigCgiDic();
            // For a doGraphics value of 9, the key is mask_fig1 and the mask CGI index is 0. The
            // trailing "}}" closes both this entry and the outer brace opened in
            // SetAnyTimePostGraphics, so the caller appends nothing after it.
            string graphicsInfo = "{mask_fig" + ((int)doGraphics - 8) + ":" + CgiParamMgr.GetStrValue(maskFigDic[TabSelectedIndexAI][(int)doGraphics - 9], CurrentDataPosition) + "}}";

            //追加発送開啟遮蔽區域1_check Cgi
            if (TabSelectedIndexAI == 0 && doGraphics == DrawAreaT.AreaId9)
            {
                // The extra Mask_fig1 model is queued only for the first tab and AreaId9.
                setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel(CgiReqT.Mask_fig1));
            }
            return graphicsInfo;
        }

        /// <summary>
        /// Builds the comma-separated {key:value} entries for one detection area (values 1 to 8)
        /// and queues the matching CGI models. Mask areas yield an empty string.
        /// </summary>
        private string GetGraphicsInfo(ref List<CgiParamModel> setToCameraCgiParamModelList)
        {
            var retStr = string.Empty;
            if ((int)doGraphics > 8)
            {
                return retStr;
            }
            // A doGraphics value of 3 selects index 2 in every Det_Fig_* array of the current tab.
            int iArrayIdx = (int)doGraphics - 1;

            AI_VMDFigCgiData figCgiData = m_figCgiDataList[TabSelectedIndexAI];
            //評判動作
            CgiReqT cgi = figCgiData.Det_Fig_Cgi[iArrayIdx];
            // The first entry has no leading comma, and each entry appended later begins with one.
            retStr = "{" + CgiParamMgr.SetKey(cgi) + ":" + CgiParamMgr.GetStrValue(cgi, CurrentDataPosition) + "}";
            // 追加発送開啟評判動作
            AddCgiModelToSetToCameraCgiParamModelList(cgi, ref setToCameraCgiParamModelList);

            //3.人体検知
            cgi = figCgiData.Det_Fig_Human_Cgi[iArrayIdx];
            // Human detection is always included, while car, bike and the five label entries are
            // included only when their UI element is Visible.
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, true);
            //4.車検知
            cgi = figCgiData.Det_Fig_Car_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetectionAreaVisibility == Visibility.Visible);
            //5.自転車検知
            cgi = figCgiData.Det_Fig_Bike_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetectionAreaVisibility == Visibility.Visible);

            //6.追跡：顯示枠
            cgi = figCgiData.Det_Fig_Label1_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetFig_Label1_Visibility == Visibility.Visible);
            //7.追跡：顯示檢知物件
            cgi = figCgiData.Det_Fig_Label2_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetFig_Label2_Visibility == Visibility.Visible);
            //8.追跡：顯示ID
            cgi = figCgiData.Det_Fig_Label3_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetFig_Label3_Visibility == Visibility.Visible);
            //9.追跡：通過履歴
            cgi = figCgiData.Det_Fig_Label4_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetFig_Label4_Visibility == Visibility.Visible);
            //10.追跡：滞留時間計
            cgi = figCgiData.Det_Fig_Label5_Cgi[iArrayIdx];
            retStr = AddCheckBoxCgiSetInfo(retStr, cgi, ref setToCameraCgiParamModelList, DetFig_Label5_Visibility == Visibility.Visible);

            //11.物件偵測模式_Det_Fig_Mode_Cgi
            cgi = figCgiData.Det_Fig_Mode_Cgi[iArrayIdx];
            // The mode value is sent as stored, not normalised to 1 or 0 like the checkbox
            // entries.
            retStr = retStr + ",{" + CgiParamMgr.SetKey(cgi) + ":" + CgiParamMgr.GetStrValue(cgi, CurrentDataPosition) + "}";
            // 追加発送開啟物件偵測模式_Det_Fig_Mode_Cgi
            AddCgiModelToSetToCameraCgiParamModelList(cgi, ref setToCameraCgiParamModelList);

            //12.行走方向
            cgi = figCgiData.Det_Fig_Direction_Cgi[iArrayIdx];
            var strDirection = CgiParamMgr.GetStrValue(cgi, CurrentDataPosition);
            var strMode = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Mode_Cgi[iArrayIdx], CurrentDataPosition);
            // Only detection modes 4 and 16 let IsSetDirectionInfo rewrite the direction value
            // through its ref parameter before it is sent.
            if (CommonResource.GetEnumAttributeByField((DetectionModeT)Enum.Parse(typeof(DetectionModeT), (string)DetectionModeT.DetectionMode_4.ToString())).Value.Equals(strMode)
                || CommonResource.GetEnumAttributeByField((DetectionModeT)Enum.Parse(typeof(DetectionModeT), (string)DetectionModeT.DetectionMode_16.ToString())).Value.Equals(strMode))
            {
                IsSetDirectionInfo(ref strDirection);
            }
            // Mode 16 sends the direction under a det_fig{n}_line key and every other mode under
            // det_fig{n}_direction. For n = 2 these are det_fig2_line and det_fig2_direction.
            if (CommonResource.GetEnumAttributeByField((DetectionModeT)Enum.Parse(typeof(DetectionModeT), (string)DetectionModeT.DetectionMode_16.ToString())).Value.Equals(strMode))
            {
                retStr = retStr + ",{det_fig" + ((int)doGraphics) + "_line:" + strDirection + "}";
            }
            else
            {
                retStr = retStr + ",{det_fig" + ((int)doGraphics) + "_direction:" + strDirection + "}";
            }
            // 追加発送開啟物件偵測模式_Det_Fig_Direction_Cgi
            AddCgiModelToSetToCameraCgiParamModelList(cgi, ref setToCameraCgiParamModelList);

            return retStr;
        }

        /// <summary>
        /// When isNeedSet is false, the string is returned unchanged and nothing is added to the
        /// model list.
        /// </summary>
        private string AddCheckBoxCgiSetInfo(string strGraphicsInfo, CgiReqT cgi, ref List<CgiParamModel> setToCameraCgiParamModelList, bool isNeedSet)
        {
            if (isNeedSet)
            {
                strGraphicsInfo = AddStrDetFigSetStrInfo(strGraphicsInfo, cgi);
                AddCgiModelToSetToCameraCgiParamModelList(cgi, ref setToCameraCgiParamModelList);
            }
            return strGraphicsInfo;
        }

        private string AddStrDetFigSetStrInfo(string strGraphicsInfo, CgiReqT cgi)
        {
            // The stored value is reduced to "1" when IsStrDetFigTrue accepts it and to "0"
            // otherwise, so any other text is sent as 0.
            var strDetFig = MyExtensions.IsStrDetFigTrue(CgiParamMgr.GetStrValue(cgi, CurrentDataPosition)) ? "1" : "0";
            strGraphicsInfo = strGraphicsInfo + ",{" + CgiParamMgr.SetKey(cgi) + ":" + strDetFig + "}";
            return strGraphicsInfo;
        }

        /// <summary>
        /// Appends one model per call, so calling twice with the same CGI adds it twice.
        /// </summary>
        private void AddCgiModelToSetToCameraCgiParamModelList(CgiReqT cgi, ref List<CgiParamModel> setToCameraCgiParamModelList)
        {
            CgiParamModel tmpModel = CgiParamMgr.GetCgiParamModel(cgi);
            // The current value is copied in only when the model already has a non-null SetValue;
            // otherwise it is added with SetValue still null.
            if (tmpModel.SetValue != null)
            {
                tmpModel.SetValue = CgiParamMgr.GetStrValue(cgi, CurrentDataPosition);
            }
            setToCameraCgiParamModelList.Add(tmpModel);
        }

        /// <summary>
        /// Reads the area's coordinate value from jsonObj, records it in CameraDataRes, and starts
        /// from IsAllChangedSuccess for the queued models. The result is forced to false when the
        /// camera value differs from movePos.
        /// </summary>
        private bool CheckGraphics(string movePos, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool result = false;

            string value = string.Empty;
            string del_key = string.Empty;

            if ((int)doGraphics > 8)//遮蔽區域
            {
                // Mask areas use the same index rule as GetMaskGraphicsInfo (value 9 gives index
                // 0), and detection areas use doGraphics minus 1.
                del_key = CgiParamMgr.GetKey(GetMaskFigCgiDic()[TabSelectedIndexAI][(int)doGraphics - 9], CurrentDataPosition);
                value = jsonObj[del_key].value;
            }
            else
            {
                del_key = CgiParamMgr.GetKey(m_figCgiDataList[TabSelectedIndexAI].Det_Fig_Cgi[(int)(doGraphics) - 1], CurrentDataPosition);
                value = jsonObj[del_key].value;
            }

            CameraDataRes.UpdateDataValue(del_key, jsonObj[del_key].value);

            result = IsAllChangedSuccess(setToCameraCgiParamModelList);
            // A null camera value counts as a match, so only a non-null, different value triggers
            // the redraw from camera data.
            if (value != null && !value.Equals(movePos))
            {
                result = false;
                CameraDataReDraw();
            }
            else
            {
                // When the values match in selection mode, the selection is restored on the
                // redrawn figure.
                if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                {
                    DrawGraphicsHelper.SelectedGraphics();
                }
            }
            return result;
        }

        /// <summary>
        /// Shows a progress window, posts the payload off the calling thread, and after the await
        /// checks the result and reports it through UpdateInfoAction. Because the method is async
        /// void, its caller continues as soon as the first await is reached and cannot wait for or
        /// observe the outcome.
        /// </summary>
        private async void SendAnyTimePostGraphics(string strData, string movePos, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // Invoke runs the opening of the progress window synchronously on the UI thread before
            // the post starts.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });

            bool strResult = false;
            string ret = string.Empty;

            { // adam.cgi
                var str64 = HttpPrepareDataHelper.ToBase64(strData);
                Dictionary<string, string> parDic = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_259, base64Data: str64);
                await Task.Run(() =>
                 {
                     // Only the first element of the HTTP response is kept, and camera data is
                     // reloaded only when IsResponseCode accepts it. After a reload, ret holds
                     // InitCameraData's return value instead of the raw response.
                     ret = HttpHelper.HttpPost("adam.cgi", parDic)[0];
                     if (HttpHelper.IsResponseCode(ret))
                     {
                         ret = InitCameraData(false);
                     }
                 });
            }

            ProgressWindowHelper.CloseProcessWindow();
            strResult = CheckGraphics(movePos, setToCameraCgiParamModelList);
            if (this.UpdateInfoAction != null)
            {
                string strInfo = string.Empty;
                // GetErrorMsg takes strResult by ref, so the success flag reported to
                // UpdateInfoAction can differ from the one CheckGraphics returned.
                strInfo = GetErrorMsg(ret, ref strResult);
                this.UpdateInfoAction(strInfo, strResult);
            }
        }

        /// <summary>
        /// A doGraphics value of 0 means no area is selected, so nothing is sent.
        /// </summary>
        private void SetAnyTimePostGraphics(string movePos)
        {
            if ((int)doGraphics == 0)
            {
                return;
            }
            var strGraphicsInfo = string.Empty;

            List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();
            if (TabSelectedIndexAI == 0)
            {
                // Example for tab 0 on a non-PTZ camera with detection area 2:
                // "{{sel_condition:1}," + "{key:value},...,{det_fig2_direction:x}" + "}". For a
                // tab index other than 0 or 1, the prefix stays empty.
                strGraphicsInfo = "{{sel_condition:1},";
            }
            else if (TabSelectedIndexAI == 1)
            {
                strGraphicsInfo = "{{sel_condition:2},";
            }

            // 在Server板等攝影機，需帶入CurrentDataPosition參數
            if (CameraParamDatas.IsPTZCamera())
            {
                // PTZ cameras also send the current preset position as its own entry.
                var strPosition = CommonResource.GetEnumAttributeByField(this.CurrentDataPosition).Value;
                // Replacing "{0}" in "{0}}" yields the value followed by "}", so a position of "3"
                // adds "{preset_position:3},".
                strGraphicsInfo = strGraphicsInfo + "{preset_position:" + "{0}}".Replace("{0}", strPosition) + ",";
            }

            // The mask branch returns right after sending, so the colour refresh and the LineClick
            // below run only for detection areas.
            if ((int)doGraphics > 8)
            {
                strGraphicsInfo = strGraphicsInfo + GetMaskGraphicsInfo(ref setToCameraCgiParamModelList);
                SendAnyTimePostGraphics(strGraphicsInfo, movePos, setToCameraCgiParamModelList);
                return;
            }
            else
            {
                // The detection entries do not close the outer brace themselves, so "}" is
                // appended here.
                strGraphicsInfo = strGraphicsInfo + GetGraphicsInfo(ref setToCameraCgiParamModelList) + "}";
                SendAnyTimePostGraphics(strGraphicsInfo, movePos, setToCameraCgiParamModelList);
            }
            // These lines run right after SendAnyTimePostGraphics reaches its first await, before
            // the post has finished.
            if (TabSelectedIndexAI == 0)
            {
                // The flag is set to false before true so that setting it to true is always a
                // change.
                IsAllModifyColor1 = false;
                IsAllModifyColor1 = true;
            }
            else if (TabSelectedIndexAI == 1)
            {
                IsAllModifyColor2 = false;
                IsAllModifyColor2 = true;
            }
            if (m_IsLineOverFlg == 1)
            {
                this.LineClick(null);
            }
        }

        /// <summary>
        /// Redraws only the current area from its stored coordinates, replacing the position the
        /// user left on screen.
        /// </summary>
        private void CameraDataReDraw()
        {
            if ((int)doGraphics == 0)
            {
                return;
            }
            List<DrawPointData> drawPointData = GetDetFlgXYInfo(doGraphics);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT>() { doGraphics }, new List<string>() { DrawGraphicsHelper.EditPosByJson(drawPointData, GetEnlargeThumbnailViewMode()) });
        }

        private void SetAllLineStyle()
        {
            try
            {
                var strHumanValue = string.Empty;
                var strCarValue = string.Empty;
                var strBikeValue = string.Empty;
                AI_VMDFigCgiData figCgiData = m_figCgiDataList[TabSelectedIndexAI];
                // The loop runs from AreaId1 while the integer value is at most 8, so masks are
                // never styled here, and the index iIdx runs from 0 to 7.
                for (DrawAreaT item = DrawAreaT.AreaId1; (int)item <= 8; item = (DrawAreaT)((int)item + 1))
                {
                    int iIdx = (int)item - 1;
                    strHumanValue = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Human_Cgi[iIdx], CurrentDataPosition);
                    strCarValue = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Car_Cgi[iIdx], CurrentDataPosition);
                    strBikeValue = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Bike_Cgi[iIdx], CurrentDataPosition);

                    // ラベルはCgiがfalse、あるいはUI非表示の場合にfalseとみなす
                    bool bLabel1IsFalseInCgi = IsCgiStrDetFigFalse(figCgiData.Det_Fig_Label1_Cgi[iIdx]) || DetFig_Label1_Visibility != Visibility.Visible;
                    bool bLabel2IsFalseInCgi = IsCgiStrDetFigFalse(figCgiData.Det_Fig_Label2_Cgi[iIdx]) || DetFig_Label2_Visibility != Visibility.Visible;
                    bool bLabel3IsFalseInCgi = IsCgiStrDetFigFalse(figCgiData.Det_Fig_Label3_Cgi[iIdx]) || DetFig_Label3_Visibility != Visibility.Visible;
                    bool bLabel4IsFalseInCgi = IsCgiStrDetFigFalse(figCgiData.Det_Fig_Label4_Cgi[iIdx]) || DetFig_Label4_Visibility != Visibility.Visible;
                    bool bLabel5IsFalseInCgi = IsCgiStrDetFigFalse(figCgiData.Det_Fig_Label5_Cgi[iIdx]) || DetFig_Label5_Visibility != Visibility.Visible;

                    // 人、車、二輪がすべてfalse、かつ全ラベルがfalseの場合、LineType_1で表示する
                    bool bOptionHumanCarBikeFig = MyExtensions.IsStrDetFigFalse(strHumanValue) && MyExtensions.IsStrDetFigFalse(strCarValue) && MyExtensions.IsStrDetFigFalse(strBikeValue);
                    bool bLabelAllFalse = bLabel1IsFalseInCgi && bLabel2IsFalseInCgi && bLabel3IsFalseInCgi && bLabel4IsFalseInCgi && bLabel5IsFalseInCgi;

                    DrawLineStyleT lineType = DrawLineStyleT.LineType_0;
                    // LineType_1 is used only when human, car and bike are all off and every label
                    // is off; any single active option gives LineType_0.
                    if (bOptionHumanCarBikeFig && bLabelAllFalse)
                    {
                        lineType = DrawLineStyleT.LineType_1;
                        DrawGraphicsHelper.SetLineStyle(item, DrawLineStyleT.LineType_1);
                    }
                    else
                    {
                        lineType = DrawLineStyleT.LineType_0;
                        DrawGraphicsHelper.SetLineStyle(item, DrawLineStyleT.LineType_0);
                    }
                    // The list is indexed by the area value minus 1, so areas 1 to 8 fill
                    // positions 0 to 7.
                    if (EnlargeThumbnailViewModel.LineStyleList != null)
                    {
                        EnlargeThumbnailViewModel.LineStyleList[(int)item - 1] = lineType;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Never returns null: a field missing from jsonObj yields a new, empty AppJsonData.
        /// </summary>
        private AppJsonData GetJsonValue(string field)
        {
            AppJsonData jsonValue = new AppJsonData();
            if (jsonObj.ContainsKey(field))
            {
                jsonValue = jsonObj[field];
            }
            return jsonValue;
        }

        //
        //for ai camera
        //
        private void DrawAllArea()
        {
            try
            {
                // Covers detection and mask areas, from AreaId1 up to the integer value 16. An
                // exception logged below skips the remaining areas.
                for (DrawAreaT item = DrawAreaT.AreaId1; (int)item <= 16; item = (DrawAreaT)((int)item + 1))
                {
                    InitLiveControlByArea(DrawLineStyleT.LineType_0, item);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Shows or hides the mode and direction controls of the current tab from the stored values
        /// of the area chosen by its draw colour, and picks the mode list to offer.
        /// </summary>
        private void SetModeDirection()
        {
            try
            {
                this.GetAreaDrawColor();
                string detFigValue = string.Empty;
                DrawAreaT area = DrawAreaT.AreaId1;
                if (TabSelectedIndexAI == 0)
                {
                    area = MyExtensions.ToDrawArea(this.AreaDrawColor1);
                }
                else
                {
                    area = MyExtensions.ToDrawArea(this.AreaDrawColor2);
                }
                int i = 0;
                // A mask area is mapped through GetDicHCBIndexByArea, whose second element minus 1
                // gives the detection index; a detection area uses its value minus 1.
                if ((int)area > 8)
                {
                    i = this.GetDicHCBIndexByArea(area)[1] - 1;
                }
                else
                {
                    i = (int)area - 1;
                }
                AI_VMDFigCgiData figCgiData = m_figCgiDataList[TabSelectedIndexAI];
                detFigValue = CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Cgi[i], CurrentDataPosition);
                // Here only Collapsed labels are skipped, so a Hidden label with a true value
                // keeps the controls shown, unlike in SetAllLineStyle. An empty detection value
                // alone hides both controls.
                if (string.IsNullOrEmpty(detFigValue)
                    || (MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Human_Cgi[i], CurrentDataPosition))
                        && MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Car_Cgi[i], CurrentDataPosition))
                        && MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Bike_Cgi[i], CurrentDataPosition))
                        && (this.DetFig_Label1_Visibility == Visibility.Collapsed
                            || MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Label1_Cgi[i], CurrentDataPosition)))
                        && (this.DetFig_Label2_Visibility == Visibility.Collapsed
                            || MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Label2_Cgi[i], CurrentDataPosition)))
                        && (this.DetFig_Label3_Visibility == Visibility.Collapsed
                            || MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Label3_Cgi[i], CurrentDataPosition)))
                        && (this.DetFig_Label4_Visibility == Visibility.Collapsed
                            || MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Label4_Cgi[i], CurrentDataPosition)))
                        && (this.DetFig_Label5_Visibility == Visibility.Collapsed
                            || MyExtensions.IsStrDetFigFalse(CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Label5_Cgi[i], CurrentDataPosition)))))
                {
                    if (TabSelectedIndexAI == 0)
                    {
                        this.ModeVisibility1 = Visibility.Collapsed;
                        this.DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        this.ModeVisibility2 = Visibility.Collapsed;
                        this.DirectionVisibility3 = Visibility.Collapsed;
                    }
                }
                else if (CommonResource.GetEnumAttributeByField((DetectionModeT)Enum.Parse(typeof(DetectionModeT), (string)DetectionModeT.DetectionMode_4.ToString())).Value
                        == CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Mode_Cgi[i], CurrentDataPosition)
                        || CommonResource.GetEnumAttributeByField((DetectionModeT)Enum.Parse(typeof(DetectionModeT), (string)DetectionModeT.DetectionMode_16.ToString())).Value
                        == CgiParamMgr.GetStrValue(figCgiData.Det_Fig_Mode_Cgi[i], CurrentDataPosition))
                {
                    if (TabSelectedIndexAI == 0)
                    {
                        this.ModeVisibility1 = Visibility.Visible;
                        this.DirectionVisibility1 = Visibility.Visible;
                    }
                    else
                    {
                        this.ModeVisibility2 = Visibility.Visible;
                        this.DirectionVisibility3 = Visibility.Visible;
                    }
                }
                else
                {
                    if (TabSelectedIndexAI == 0)
                    {
                        this.ModeVisibility1 = Visibility.Visible;
                        this.DirectionVisibility1 = Visibility.Collapsed;
                    }
                    else
                    {
                        this.ModeVisibility2 = Visibility.Visible;
                        this.DirectionVisibility3 = Visibility.Collapsed;
                    }
                }

                if (TabSelectedIndexAI == 0 && !string.IsNullOrEmpty(detFigValue))
                {
                    // A detection value starting with "0" keeps the current list unless its count
                    // differs from tmpModeList1, and a null list stays null. Any other first
                    // character always switches to tmpModeList2.
                    if (detFigValue.Substring(0, 1) == "0")
                    {
                        if (this.ModeItemSource1 != null && this.ModeItemSource1.Count != this.tmpModeList1.Count)
                        {
                            this.ModeItemSource1 = new Dictionary<int, string>();
                            this.ModeItemSource1 = tmpModeList1;
                        }
                    }
                    else
                    {
                        this.ModeItemSource1 = tmpModeList2;
                    }
                }
                else if (TabSelectedIndexAI == 1 && !string.IsNullOrEmpty(detFigValue))
                {
                    if (detFigValue.Substring(0, 1) == "0")
                    {
                        if (this.ModeItemSource2 != null && this.ModeItemSource2.Count != this.tmpModeList1.Count)
                        {
                            this.ModeItemSource2 = new Dictionary<int, string>();
                            this.ModeItemSource2 = tmpModeList1;
                        }
                    }
                    else
                    {
                        this.ModeItemSource2 = tmpModeList2;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
    }
}
