// BaseViewModel, second part: the area-drawing and shared page members that the
// BaseViewModel pages call, typed from their callers. Where a camera-side rule is not in the
// code, the member keeps the plainest form and says so.
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public abstract partial class BaseViewModel
    {
        /// <summary>
        /// result of the last camera call of an AI page: { errorFlag, message, httpCode }
        /// </summary>
        protected object[] ResArray;

        /// <summary>
        /// true while the live view is being resized (the mouse-up of a figure is ignored then)
        /// </summary>
        public bool IsResetSize { get; set; }

        public double IconHeight32 { get; } = 32;

        public double ButtonHeight32 { get; } = 32;

        protected T? GetValueByType<T>(CgiReqT cgiReq) where T : struct
        {
            return CgiParamMgr.GetValueByType<T>(cgiReq);
        }

        public void SetLoadedFlag(bool isLoadedFlag)
        {
            this.isLoaded = isLoadedFlag;
        }

        /// <summary>
        /// re-reads the page's data: the page's own hooks (InitInfoByCameraData, InitLanguageByPage)
        /// </summary>
        public virtual Task RefreshPageData()
        {
            InitInfoByCameraData();
            InitLanguageByPage();
            return Task.CompletedTask;
        }

        public Thickness GetNewMargin(double left, double top, double right, double bottom)
        {
            return new Thickness(left, top, right, bottom);
        }

        #region area slots (EnlargeThumbnailViewModel.CoordinateListInit: GetPosLength() slots per area)

        private int GetAreaStartIndex(DrawAreaT area)
        {
            return ((int)area - 1) * GetPosLength();
        }

        /// <summary>
        /// empties the coordinate slots (GetDrawAreaCount() areas × GetPosLength() points) and lets
        /// the page fill them (InitAreaXYByPage). The key names the page; the per-key camera read
        /// is not in the code.
        /// </summary>
        public void InitAreaXY(EnlargeThumbnailViewModel vm, string key, DrawAreaT area)
        {
            if (vm == null)
            {
                return;
            }
            int count = (int)GetDrawAreaCount() * GetPosLength();
            if (area == DrawAreaT.DeleteFigureDrawTypeAll || vm.CoordinateListInit == null || vm.CoordinateListInit.Count < count)
            {
                vm.CoordinateListInit = Enumerable.Range(0, count).Select(i => new DrawPointData()).ToList();
            }
            else
            {
                int start = GetAreaStartIndex(area);
                for (int i = start; i < start + GetPosLength() && i < vm.CoordinateListInit.Count; i++)
                {
                    vm.CoordinateListInit[i] = new DrawPointData();
                }
            }
            InitAreaXYByPage();
        }

        public void ClearInitDataForAiVMD(EnlargeThumbnailViewModel vm)
        {
            InitAreaXY(vm, string.Empty, DrawAreaT.DeleteFigureDrawTypeAll);
        }

        public void InitDataForAiVMD(EnlargeThumbnailViewModel vm, string key)
        {
            InitAreaXY(vm, key, DrawAreaT.DeleteFigureDrawTypeAll);
        }

        /// <summary>
        /// the area's points, in slot order
        /// </summary>
        public List<DrawPointData> GetPosByAiVMD(DrawAreaT area)
        {
            var list = EnlargeThumbnailViewModel?.CoordinateListInit;
            if (list == null)
            {
                return new List<DrawPointData>();
            }
            return list.Skip(GetAreaStartIndex(area)).Take(GetPosLength()).ToList();
        }

        /// <summary>
        /// true when the area has no valid point (no figure yet). The second argument's rule is not
        /// in the code; it does not change the answer.
        /// </summary>
        public bool IsZero(DrawAreaT area, bool isCheckAll = false)
        {
            return !GetPosByAiVMD(area).Any(p => p.IsValid);
        }

        /// <summary>
        /// draw data for one area from its points (box or polygon, per drawType)
        /// </summary>
        public DrawGraphicsData EditBoxModelFigureDraw(List<DrawPointData> points, int color, int lineStyle, DrawAreaT area, EnlargeThumbnailViewModel vm, DrawLineTypeT drawType)
        {
            var data = new DrawGraphicsData();
            data.EnlargeThumbnailViewModel = vm;
            data.FigureDrawEnable = DrawFigureEnableT.FigureDrawEnableOn;
            data.FigureDrawType = drawType;
            data.AreaId = new List<DrawAreaT>() { area };
            data.LineStyle = new List<DrawLineStyleT>() { (DrawLineStyleT)lineStyle };
            data.LineColor = new List<DrawColorT>() { (DrawColorT)color };
            data.Pos = new List<string>() { DrawGraphicsHelper.EditPos(points.SelectMany(p => new[] { p.X, p.Y }).ToArray()) };
            return data;
        }

        /// <summary>
        /// puts the area's coordinate slots (from index on) into the CGI list, X then Y per point,
        /// in the order of cgiReqs (their count gives the number of points; the rule of the bool
        /// argument is not in the code)
        /// </summary>
        public void SetCgiListFigureDraw(int index, CgiReqT[] cgiReqs, DrawAreaT area, bool isPolygon, ref List<CgiParamModel> cgiParamModelList)
        {
            var list = EnlargeThumbnailViewModel?.CoordinateListInit;
            if (list == null || cgiReqs == null)
            {
                return;
            }
            for (int i = 0; i + 1 < cgiReqs.Length && index + i / 2 < list.Count; i += 2)
            {
                DrawPointData point = list[index + i / 2];
                AddCgiValue(cgiReqs[i], point.X, ref cgiParamModelList);
                AddCgiValue(cgiReqs[i + 1], point.Y, ref cgiParamModelList);
            }
        }

        private static void AddCgiValue(CgiReqT cgiReq, int value, ref List<CgiParamModel> list)
        {
            CgiParamModel model = cgiReq.GetCgiParamModel();
            if (model != null)
            {
                model.SetValue = value.ToString();
                list.Add(model);
            }
        }

        /// <summary>
        /// the live view's figure positions are kept in CoordinateListInit by the figure events;
        /// the camera-side send of one point is not in the code.
        /// </summary>
        public void EditSendPosFigureDraw(int index, DrawAreaT area, bool isSend)
        {
        }

        /// <summary>
        /// a moved figure: the page re-reads its points (GetPosByAiVMD); the live-view read-back of
        /// the moved figure is not in the code.
        /// </summary>
        public void SaveMovePos(DrawAreaT area)
        {
        }

        /// <summary>
        /// the AI-VMD figure state (kenti) sent to the live view: not in the code.
        /// </summary>
        public void SetKentiByAiVMD()
        {
        }

        /// <summary>
        /// Before a set button click the delete button follows the current selection.
        /// </summary>
        public void InitDeleteBtnEnabledBeforeSetBtnClick()
        {
            IsSetButtonClick = false;
        }

        public void SetBtnClick(object obj)
        {
            IsSetButtonClick = true;
        }

        /// <summary>
        /// draws every area of the page (AllArea toggle): each area with its points and the style
        /// </summary>
        public void AllAreaExecute(string key, EnlargeThumbnailViewModel vm, DrawLineStyleT lineStyle, bool isDraw)
        {
            if (vm == null || !isDraw)
            {
                return;
            }
            for (DrawAreaT area = DrawAreaT.AreaId1; area <= GetDrawAreaCount(); area++)
            {
                if (!IsZero(area))
                {
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(GetPosByAiVMD(area), 16711680, (int)lineStyle, area, vm,
                        GetPosLength() == 2 ? DrawLineTypeT.FigureDrawType_Rectangle : DrawLineTypeT.FigureDrawType_Polygon));
                }
            }
        }

        public void DeleteInfoDataProcess(DrawAreaT fromArea, DrawAreaT toArea)
        {
            for (DrawAreaT area = fromArea; area <= toArea; area++)
            {
                InitAreaXY(EnlargeThumbnailViewModel, string.Empty, area);
            }
        }

        #endregion

        #region delete (progress worker → DetectionAreaClearBefore / After)

        public void DetectionAreaClear(object obj)
        {
            ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
        }

        protected void DetectionAreaClearDoWork(object sender, DoWorkEventArgs e)
        {
            DetectionAreaClearBefore();
        }

        protected void DetectionAreaClearCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DetectionAreaClearAfter();
        }

        /// <summary>
        /// true when the delete response list has no error (or errors are ignored)
        /// </summary>
        public bool SendDeleteCommandResErrorProcess(ComboBoxElement cmb, string viewName, List<string> httpResList, bool ignoreErrorCode)
        {
            if (ignoreErrorCode || httpResList == null)
            {
                return true;
            }
            bool isSuccess = true;
            foreach (string res in httpResList)
            {
                GetDelErrorMsg(res, ref isSuccess);
                if (!isSuccess)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// an item's error text after a set: the item's own check shows it; the reset rule is not in the code.
        /// </summary>
        public void ResetShowErrMessage(CgiParamModel item, bool isSuccess)
        {
        }

        /// <summary>
        /// the page's CGI demo (GetCgiDemoDataType): the demo URL is not in the code.
        /// </summary>
        public void ShowCGIDemoByURL(object obj)
        {
        }

        public virtual void ShowCameraAlarmLampForAiVmd(CameraAlarmData alarmData)
        {
            ShowCameraAlarmLamp(alarmData);
        }

        /// <summary>
        /// the restart confirmation (stabilizer change): asks the user, OK = restart
        /// </summary>
        protected bool IsConfirmCameraRestart()
        {
            return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode()?.EnlargeWindow,
                new List<object>() { CommonFunc.GetLanguageStr((int)LanStrT.RestartCameraEnableStabilizerStr) }) == MessageBoxResult.OK;
        }

        /// <summary>
        /// the per-channel alarm lamp of the live view: its display is not in the code.
        /// </summary>
        public void ShowCameraAlarmLamp(Dictionary<Lorvolin.Bus.AdminConsole.AcWpfControl.CameraChannelNoT, bool> alarmDic)
        {
        }

        /// <summary>
        /// the resolution text of the chosen JPEG size: the item's shown text
        /// </summary>
        protected string GetJPEGResolutionBySelectItem(KeyValuePair<int, string>? selectItem)
        {
            return selectItem?.Value;
        }

        /// <summary>
        /// the message id to show when the JPEG(1) resolution and the SFTP alarm images clash
        /// (null: no clash). The camera's rule (sizes of 3M and above, 40 fps) is not in the code
        /// in a usable form, so no clash is reported.
        /// </summary>
        protected int? CheckJpeg1ResolutionBySFTP(H264SizeT h264Size, EnableT sftpAlarm, SFTPNumT imageNum, MlPictSizeT jpeg1Size)
        {
            return null;
        }

        /// <summary>
        /// asks the user when the page reports an SFTP image count / JPEG resolution clash
        /// (CheckImageNumAndJPEGResolution gives the message id); true: go on with the submit
        /// </summary>
        protected bool ConfirmWhenSFTPImageNumAndJPEGResolution(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            int? msgId = CheckImageNumAndJPEGResolution(setToCameraCgiParamModelList);
            if (msgId == null)
            {
                return true;
            }
            return CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode()?.EnlargeWindow,
                new List<object>() { CommonFunc.GetLanguageStr(msgId.Value) }) == MessageBoxResult.OK;
        }

        /// <summary>
        /// a field of an app's JSON settings (an empty AppJsonData when it is missing)
        /// </summary>
        protected Expansion.ExpandViewModel.AppJsonData GetJsonValue(Dictionary<string, Expansion.ExpandViewModel.AppJsonData> json, string field)
        {
            if (json != null && json.TryGetValue(field, out Expansion.ExpandViewModel.AppJsonData value))
            {
                return value;
            }
            return new Expansion.ExpandViewModel.AppJsonData();
        }

        /// <summary>
        /// the picture-quality values that differ from the camera's, as one set (keyed by the set keys)
        /// </summary>
        protected List<PictureQualityAdjustmentInfo> CheckPictureQualityAdjustmentData(Dictionary<CgiReqT, string> dic)
        {
            var changed = dic.Where(p => p.Key.GetStrValue() != p.Value).ToList();
            var result = new List<PictureQualityAdjustmentInfo>();
            if (changed.Count > 0)
            {
                result.Add(new PictureQualityAdjustmentInfo()
                {
                    Dic = changed.ToDictionary(p => p.Key.SetKey(), p => p.Value),
                    ParamList = changed.Select(p => p.Key).ToList(),
                });
            }
            return result;
        }

        /// <summary>
        /// sends each set ("setdata"); stops at the first failure. httpRes: the last status;
        /// cgiReqList: the settings sent.
        /// </summary>
        protected bool UpdatePictureQualityData(List<PictureQualityAdjustmentInfo> infoList, ref string httpRes, out List<CgiReqT> cgiReqList)
        {
            cgiReqList = new List<CgiReqT>();
            foreach (PictureQualityAdjustmentInfo info in infoList)
            {
                httpRes = HttpHelper.SendCgiCommand(info.Dic, "setdata");
                if (!HttpHelper.IsResponseCode(httpRes))
                {
                    return false;
                }
                cgiReqList.AddRange(info.ParamList);
            }
            return true;
        }

        /// <summary>
        /// the resolution text of a size setting: the camera's value of it
        /// </summary>
        protected string GetResolutionStr(CgiReqT cgiSize)
        {
            return cgiSize.GetStrValue();
        }

        /// <summary>
        /// sends each delete set ("setdata"); httpResCode: the last status
        /// </summary>
        protected bool SendDeleteCommandProcess(List<Dictionary<CgiReqT, string>> deleteList, ref string httpResCode, object inParam, object outParam)
        {
            foreach (Dictionary<CgiReqT, string> pairs in deleteList)
            {
                httpResCode = HttpHelper.SendCgiCommand(pairs.ToDictionary(p => (object)p.Key, p => p.Value), "setdata");
                if (!HttpHelper.IsResponseCode(httpResCode))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
