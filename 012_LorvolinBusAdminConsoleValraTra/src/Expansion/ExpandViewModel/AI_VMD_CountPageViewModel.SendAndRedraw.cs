/*
 * Compares drawn detection lines and mask areas against the values held by CgiParamMgr. When they
 * differ, it sends the locally assembled values to the camera and then refreshes the page or
 * redraws the area. SendAnyTimePostGraphics drives the flow: IsSendCameraData decides whether
 * anything changed, and GetDetFigValue builds the key/value dictionary that is sent. After the
 * send, the new data is either accepted or CameraDataReDraw restores the stored shape. In each
 * method that builds or compares values, areas below AreaId9 are handled as lines through
 * DetFigDic and the rest as masks through MaskAreaCgi. NotifyDelete starts clearing a detection
 * area through the progress window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Threading.Tasks;


using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Text;
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using System.Web;
using System.Windows.Threading;
using Binding = System.Windows.Data.Binding;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        /// <summary>
        /// 判断是否摄像头返回的差区域相关信息是否与当前设定的一致
        /// 如果不一样就需要发送cgi
        /// 精度：3以内的坐标误差看成是一样的
        /// </summary>
        /// <returns></returns>
        private bool IsSendCameraData()
        {
            var result = false;
            var count = 1;
            // When ToggleButtonChecked is set, the loop runs up to the integer value of AreaId16.
            // Otherwise it checks only the single area cast from 1.
            if (ToggleButtonChecked) 
            { 
                count = (int)DrawAreaT.AreaId16;
            }

            for (int i = 0; i < count; i++)
            {
                var drawArea = (DrawAreaT)(i + 1);

                //获得绘图区域的各个检知区域的value由系统组装
                var currentDetFigValue = GetDetFigValue(drawArea);

                //摄像头返回的差区域的值
                CgiReqT? crq = null;
                // Line areas compare the first DetFigDic entry for the area, which is its
                // coordinate key. Mask areas compare their MaskAreaCgi key.
                if ((int)drawArea < (int)DrawAreaT.AreaId9)
                {
                    crq = DetFigDic[drawArea][0];
                }
                else
                {
                    crq = MaskAreaCgi[drawArea];
                }
                // strCam is the freshly assembled value from the current drawing, and strHtml is
                // the value CgiParamMgr holds for the same key; both are parsed into point lists.
                string strCam = currentDetFigValue[CgiParamMgr.SetKey(crq.Value)];
                List<DrawPointData> valueCameraList = GetPoint(strCam);

                string strHtml = CgiParamMgr.GetStrValue(crq.Value, false);
                List<DrawPointData> valueHtmlList = GetPoint(strHtml);

                // Only the first two points are compared, and each axis allows a difference of up
                // to 3. For example, X 100 against 103 counts as unchanged, while 100 against 104
                // forces a send. A null stored value also forces a send, and the first mismatch
                // ends the loop.
                if (strHtml == null
                    || Math.Abs(valueCameraList[0].X - valueHtmlList[0].X) > 3
                    || Math.Abs(valueCameraList[0].Y - valueHtmlList[0].Y) > 3
                    || Math.Abs(valueCameraList[1].X - valueHtmlList[1].X) > 3
                    || Math.Abs(valueCameraList[1].Y - valueHtmlList[1].Y) > 3)
                {
                    result = true;
                    break;
                }

            }

            return result;

        }

        /// <summary>
        /// 发送绘图区域数据给摄像头
        /// </summary>
        /// <param name="drawArea" > 需要发送的绘图区域 </param>
        /// <param name="nowLineType"></param>
        private async void SendAnyTimePostGraphics(DrawAreaT drawArea, DrawLineTypeT nowLineType)
        {
            try
            {
                // When no area differs beyond the tolerance nothing is sent, but the finally block
                // still resets IsAutoDrawLine.
                if (!IsSendCameraData())
                {
                    return;
                }
                DrawGraphicsHelper.SetLineStyle(drawArea, (DrawLineStyleT)GetLineStyle(true));

                //取得发送给摄像头com_x.cgi的数据
                var changedDic = GetDetFigValue(drawArea);
                // The progress window is opened through the dispatcher because it is a UI element,
                // while the send itself runs on a worker thread below.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var currentWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, currentWindow, CommonFunc.GetLanguageStr(60560));
                });

                string ret = string.Empty;
                // ret is overwritten by InitCameraJsonData only after a successful CameraModify,
                // so the single check after the await covers both the send and the reload.
                await Task.Run(() =>
                {
                    ret = CameraModify(changedDic);
                    if (HttpHelper.IsResponseCode(ret))
                    {
                        ret = InitCameraJsonData();
                    }
                });

                ProgressWindowHelper.CloseProcessWindow();
                // On failure, the error text from GetErrorMsg is shown through UpdateInfoAction
                // and the page is left as drawn. The checkbox, delete button and list are not
                // touched.
                if (!HttpHelper.IsResponseCode(ret))
                {
                    var result = false;
                    if (UpdateInfoAction != null)
                    {
                        var sb = string.Empty;
                        sb = GetErrorMsg(ret, ref result);
                        UpdateInfoAction(sb, result);
                    }
                    return;
                }

                //发送的cgi成功了或者没有发生误差，则不需要
                var blSendCgiSuccess = true;
                var str1 = string.Empty;
                var str2 = string.Empty;
                // str1 is the value that was sent, and str2 is what CgiParamMgr holds after the
                // worker step, read from the same key chosen by the line/mask rule.
                if ((int)drawArea < (int)DrawAreaT.AreaId9)
                {
                    str1 = changedDic[CgiParamMgr.SetKey(DetFigDic[drawArea][0])];
                    str2 = CgiParamMgr.GetStrValue(DetFigDic[drawArea][0], false);
                }
                else
                {
                    str1 = changedDic[CgiParamMgr.SetKey(MaskAreaCgi[drawArea])];
                    str2 = CgiParamMgr.GetStrValue(MaskAreaCgi[drawArea], false);
                }
                   
                // An exact string mismatch marks the send as failed and redraws the area from the
                // stored data. On a match in select mode, the graphics are selected again instead.
                if (!str1.Equals(str2))
                {
                    blSendCgiSuccess = false;
                    CameraDataReDraw(drawArea);
                }
                else if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                {
                    DrawGraphicsHelper.SelectedGraphics();
                }

                var sendCgiError = GetErrorMsg(ret, ref blSendCgiSuccess);
                // blSendCgiSuccess is passed by ref, so GetErrorMsg can change the success flag
                // that decides the refresh below.
                UpdateInfoAction(sendCgiError, blSendCgiSuccess);

                //发送cgi以后，不管cgi发送是否成功，都需要将checkbox清除掉
                GetEnlargeThumbnailViewMode().IsSelected = false;

                // 更新删除按钮为可用状态并更新删除按钮的可用状态
                ResetDeleteBtnEnabled();

                // Only a confirmed match refreshes the detection settings, using AreaId1 in step
                // mode and AreaId16 otherwise. It then restores nowLineType and reloads the list
                // view.
                if (blSendCgiSuccess)
                {
                    //相关数据需要重新获得 设定界面显示最新数据
                    if (IsStepProcess)
                    {
                        SetKentiByAiLineCount(DrawAreaT.AreaId1);
                    }
                    else
                    {
                        SetKentiByAiLineCount(DrawAreaT.AreaId16);
                    }
                    DrawGraphicsHelper.SetFigureDrawType(nowLineType);
                    SetListViewDataInfo();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex, "SendAnyTimePostGraphics Error");
            }
            finally
            {
                // This runs on every exit path, including the early returns and caught exceptions,
                // so IsAutoDrawLine is always cleared after an attempt.
                if (IsAutoDrawLine)
                {
                    IsAutoDrawLine = false;
                }
            }
        }
        /// <summary>
        /// 摄像头返回的差区域相关信息与当前设定的不一样，需要将图像重画，但是不需要发送cgi
        /// </summary>
        private void CameraDataReDraw(DrawAreaT area)
        {
            //发送cgi不成功，就要重画上一次设定的线
            if (area == DrawAreaT.AreaAll)
            {
                // AreaAll names no single shape to restore, so it is skipped.
                return;
            }
            // The stored XY info for the area is converted by EditPosByJson against the enlarge
            // view model and applied to this one area only.
            var valueList = GetDetFlgXYInfoForDrawGraphics(area);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT>() { area }, new List<string>() { DrawGraphicsHelper.EditPosByJson(valueList, GetEnlargeThumbnailViewMode()) });
        }


        /// <summary>
        /// 获得绘图区域的各个检知区域的value由系统组装
        /// </summary>
        /// <param name="drawArea">绘图区域</param>
        /// <returns>各个检知区域的value信息</returns>
        private Dictionary<string, string> GetDetFigValue(DrawAreaT drawArea)
        {
            // On an exception the error is logged, and the dictionary is returned with whatever
            // entries were added before it.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                //1 ~ 8 指的是绘图区域
                if ((int)drawArea < (int)DrawAreaT.AreaId9)
                {
                    //获得绘图区域图像的坐标采用坐标系4095座标系
                    var editCoordinateList = DrawGraphicsHelper.GetFigureDrawImageEditPos((int)drawArea);

                    //坐标位置 127.255.4095.4095
                    StringBuilder sb = new StringBuilder();
                    //固定前缀
                    sb.Append("21");
                    // Each line area owns two consecutive entries in CoordinateListInit; an area
                    // whose value is 3 uses indexes 4 and 5. The post-increment on the y1 read
                    // moves the index to the end point.
                    var x1y1Num = ((int)drawArea - 1) * 2;
                    // It is called with the same index before the coordinates are read, so the
                    // reads below see any change it makes to the stored points.
                    EditSendPosFigureDraw(x1y1Num, drawArea, false); //当终点大于起点时，兼容当起点大于终点时的情况
                    var x1 = EnlargeThumbnailViewModel.CoordinateListInit[x1y1Num].X;
                    var y1 = EnlargeThumbnailViewModel.CoordinateListInit[x1y1Num++].Y;
                    var x2 = EnlargeThumbnailViewModel.CoordinateListInit[x1y1Num].X;
                    var y2 = EnlargeThumbnailViewModel.CoordinateListInit[x1y1Num].Y;
                    // Each coordinate is zero-padded to at least four digits after the fixed
                    // prefix. For example, start (12, 345) and end (4095, 7) give
                    // "210012034540950007".
                    sb.Append(string.Format("{0:d4}", x1));
                    sb.Append(string.Format("{0:d4}", y1));
                    sb.Append(string.Format("{0:d4}", x2));
                    sb.Append(string.Format("{0:d4}", y2));
                    //取得检测区域的坐标点
                    dic.Add(CgiParamMgr.SetKey(DetFigDic[drawArea][0]), sb.ToString());
                    //取得检测区域的启用标识
                    dic.Add(CgiParamMgr.SetKey(DetFigDic[drawArea][1]), CommonResource.GetEnumAttributeByField(StatusT.Status_1).Value);
                    //线的条数和样式
                    dic.Add(CgiParamMgr.SetKey(DetFigDic[drawArea][2]), editCoordinateList.Last()[0].ToString());
                    // info_switch is always sent as "1" together with a line area.
                    dic.Add("info_switch", 1.ToString());
                }
                else 
                {
                    // Mask areas store their moved position first, then send the single value
                    // built by SavePosData.
                    SaveMovePos(drawArea) ;
                    dic.Add(CgiParamMgr.SetKey(MaskAreaCgi[drawArea]), SavePosData(drawArea));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLogError(ex, "GetDetFigValue Error drawArea=" + drawArea);
            }
            return dic;
        }
        /// <summary>
        /// 取得线条的文言与value
        /// </summary>
        /// <param name="drawArea">选择的绘图区域</param>
        /// <returns>文言与value</returns>
        private string[] GetDetFigLineValue(DrawAreaT drawArea)
        {
            //文言与value组装 文言在前value在后
            string[] detFigvalue = new string[2] { string.Empty, string.Empty };
            // Only AreaId1 to AreaId8 fill the pair; any other area returns two empty strings.
            // Each pair holds the LineInOutT label for the selected line key, followed by the key
            // itself.
            switch (drawArea)
            {
                case DrawAreaT.AreaId1:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig1Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig1Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId2:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig2Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig2Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId3:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig3Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig3Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId4:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig4Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig4Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId5:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig5Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig5Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId6:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig6Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig6Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId7:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig7Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig7Line.Key.ToString();
                    break;
                case DrawAreaT.AreaId8:
                    detFigvalue[0] = CommonResource.GetEnumAttributeByField((LineInOutT)SelectedDetFig8Line.Key).Value;
                    detFigvalue[1] = SelectedDetFig8Line.Key.ToString();
                    break;
            }
            return detFigvalue;
        }

        /// <summary>
        /// 检知区域的删除
        /// </summary>
        private void NotifyDelete(object obj)
        {
            try
            {
                // Anything other than a ComboBoxElement is ignored.
                if (obj is ComboBoxElement cb && cb != null)
                {
                    // ProgressType is set before NeedShowProgressWindow is asked. When it answers
                    // false, nothing further happens here.
                    ProgressType = ProgressTypeT.NotifyDelete;
                    if (NeedShowProgressWindow())
                    {
                        ProgressDoWorkerInputParams(cb);
                        // The element is stored through ProgressDoWorkerInputParams before the
                        // progress window is shown. The window uses DetectionAreaClearDoWork as
                        // its work and DetectionAreaClearCompleted as its completion handler.
                        ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
    }
}
