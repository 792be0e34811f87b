/*
 * Partial view model for an AI VMD counting page that handles line drawing over a still picture.
 * It maps area clicks onto tab selection, turns stored per-area CGI values into arrow drawing
 * types, chooses the detection set and overlay command, and checks camera replies after a value is
 * written. ReCircleFrameDraw redraws through DrawWriteLine, which sets IsStepProcess before
 * drawing; the flag is cleared again afterwards when ToggleButtonChecked is true. InitData resets
 * page state, sizes the detail expander, derives Degree and loads a still picture into IconStream.
 * GetChangedDic writes default values into the models from CgiParamMgr and returns them keyed by
 * parameter name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using image = System.Windows.Controls.Image;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class AI_VMD_CountPageViewModel : ExpandModelBase, ILineCount
    {
        /// <summary>
        /// Last area id passed to SetAreaEventSelected, recorded even when the id lies outside the
        /// AreaId1 to AreaId8 tab range.
        /// </summary>
        private DrawAreaT preTabItem;
        public bool ToggleButtonChecked { get; set; }
        public Visibility DetFig_Label1_Visibility { get; set; }
        public Visibility DetFig_Label2_Visibility { get; set; }
        public Visibility DetFig_Label3_Visibility { get; set; }
        public Visibility DetFig_Label4_Visibility { get; set; }
        public Visibility DetFig_Label5_Visibility { get; set; }
        public System.Windows.Media.Imaging.BitmapImage IconStream { get; set; }
        public KeyValuePair<int, string>? DeleteListSelectedItem { get; set; }
        public Visibility DetailSettingOffVisibility { get; set; }
        public Visibility DetailSettingOnVisibility { get; set; }
        public Visibility ViewDetailSettingOnVisibility { get; set; }
        public Visibility IsNormalAngleViewMode { get; set; }
        /// <summary>
        /// Stays null unless GetPerDirection succeeds in InitData, where it becomes twice the
        /// returned direction, e.g. 45 gives 90.
        /// </summary>
        public double? Degree { get; set; }

        public override void SetAreaEventSelected(int areaEventId)
        {
            // Only drawing areas AreaId1 to AreaId8 move the tab; any other id, such as a masking
            // area, is only recorded.
            if (areaEventId >= (int)DrawAreaT.AreaId1 && areaEventId <= (int)DrawAreaT.AreaId8)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
            }
            preTabItem = (DrawAreaT)areaEventId;
        }

        public override void SetAreaEventMouseDown(int areaEventId, ref DrawAreaT dtFlg)
        {
            // The same AreaId1 to AreaId8 range guards the tab and toggle updates; outside it only
            // dtFlg is set.
            if (areaEventId >= (int)DrawAreaT.AreaId1 && areaEventId <= (int)DrawAreaT.AreaId8)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
                SetToggleBtnStatusEnabled(areaEventId, true);
                // Writing false and then true means the setter sees a change to true even when the
                // flag was already true.
                StatusToggleModelList[areaEventId.ToTabSelectedIndex()].IsModify = false;
                StatusToggleModelList[areaEventId.ToTabSelectedIndex()].IsModify = true;
            }
            // Handed back to the caller through ref for every id, in range or not.
            dtFlg = (DrawAreaT)areaEventId;
        }

        public override void ReCircleFrameDraw()
        {
            base.ReCircleFrameDraw();
            // Runs after the base redraw so the direction line is drawn last; DrawWriteLine leaves
            // IsStepProcess true.
            DrawWriteLine();
            if (ToggleButtonChecked)
            {
                IsStepProcess = false;
            }
        }

        public override DrawLineTypeT GetDrawLineType(DrawAreaT area)
        {
            // Element 1 of the stored figure value is the in/out type; an empty value falls back
            // to LineInOut_3, the two-way arrow.
            string type = GetDetFigLineValue(area)[1];
            var lineType = LineInOutT.LineInOut_3;
            if (!string.IsNullOrEmpty(type))
            {
                // Convert.ToInt32 throws on text that is not a number; a number outside 1 to 3
                // matches no case and keeps the two-way default.
                lineType = (LineInOutT)Convert.ToInt32(type);
            }
            var res = DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB;
            switch (lineType)
            {
                case LineInOutT.LineInOut_1:
                    res = DrawLineTypeT.FigureDrawType_DirectionArrowOutAToInB;
                    break;
                case LineInOutT.LineInOut_2:
                    res = DrawLineTypeT.FigureDrawType_DirectionArrowInBToOutA;
                    break;
                case LineInOutT.LineInOut_3:
                    res = DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB;
                    break;
            }
            return res;
        }

        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection,
            ref DrawAttributeDetectionT command,
            ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // The same three detection types are returned whether isOn is true or false; color and
            // colorArry are never changed here.
            detection = new[]
            {
                DrawAttributeDetectionT.CommonType_MovingObjectCount,
                DrawAttributeDetectionT.CommonType_AiVMD_AttributeDetection,
                DrawAttributeDetectionT.CommonType_AiVMD_LineCrossDetection
            };
            // When isOn is false, command keeps whatever value the caller passed in.
            if (isOn)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
                // Only non-360 cameras in ModeSwitch_2 get the white overlay command; 360 cameras
                // always get the plain one.
                if (!CameraParamDatas.IsAI360DegreeCamera())
                {
                    var mode = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch);
                    if (mode == ModeSwitchT.ModeSwitch_2)
                    {
                        command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_NoCharacter;
                    }
                }
            }
        }

        public override string GetCgiDemoDataType()
        {
            return "274";
        }

        public void DrawWriteLine()
        {
            IsStepProcess = true;
            // Draws using the fixed form of the current DrawLineDirection rather than the
            // selectable one.
            DrawGraphicsHelper.CircleFrameDraw(0, 0, ToDrawLineDirection(), 3);
        }

        /// <summary>
        /// Left, Up and Right map to their fixed forms; every other value, Down included, gives
        /// Down_fixed.
        /// </summary>
        public DrawLineDirectionT ToDrawLineDirection()
        {
            if (DrawLineDirection == DrawLineDirectionT.LineDirection_Left)
            {
                return DrawLineDirectionT.LineDirection_Left_fixed;
            }
            if (DrawLineDirection == DrawLineDirectionT.LineDirection_Up)
            {
                return DrawLineDirectionT.LineDirection_Up_fixed;
            }
            if (DrawLineDirection == DrawLineDirectionT.LineDirection_Right)
            {
                return DrawLineDirectionT.LineDirection_Right_fixed;
            }
            return DrawLineDirectionT.LineDirection_Down_fixed;
        }

        public override void SetFigureDrawTypeByPage(DrawLineTypeT btnDrawType)
        {
            // With the toggle off and no picture in AreaId1, the method returns without calling
            // the base, so no draw type is applied.
            if (!ToggleButtonChecked)
            {
                if (!DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId1, DrawAreaT.AreaId1))
                {
                    btnDrawType = DrawLineTypeT.FigureDrawType_NoGraphics;
                    return;
                }
            }
            base.SetFigureDrawTypeByPage(btnDrawType);
        }

        public override void LastRemoveProcess(List<int[]> pos, DrawAreaT area)
        {
            // Drops the last point only for drawing areas below MaskingArea1; masking areas keep
            // every point, and a null or empty list is left as it is.
            if ((int)area < (int)DrawAreaT.MaskingArea1 && pos != null && pos.Count > 0)
            {
                pos.RemoveAt(pos.Count - 1);
            }
        }

        public override CgiReqT GetDetFigCgiReq(DrawAreaT drawArea)
        {
            // Element 0 of the area's DetFigDic entry is the figure request; an area missing from
            // the dictionary throws KeyNotFoundException.
            return DetFigDic[drawArea][0];
        }

        public override List<DrawLineDirectionT> GetDrawLineDirection()
        {
            // Lists the four selectable directions in the order Left, Up, Right, Down, which
            // ToDrawLineDirection maps to their fixed forms.
            return new List<DrawLineDirectionT>
            {
                DrawLineDirectionT.LineDirection_Left,
                DrawLineDirectionT.LineDirection_Up,
                DrawLineDirectionT.LineDirection_Right,
                DrawLineDirectionT.LineDirection_Down
            };
        }

        public void SetResetDeleteBtnEnabled(bool isEnabled = true)
        {
            // Requires EnlargeThumbnailViewModel.DeleteListSelectedItem to hold a value, since
            // .Value is read directly.
            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = IsResetDeleteBtnEnabled(isEnabled,
                EnlargeThumbnailViewModel.DeleteListSelectedItem.Value, ToggleButtonChecked);
        }

        public override void ResetDeleteBtnEnabled()
        {
            SetResetDeleteBtnEnabled();
        }
        
        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            bool isSuccess = true;
            // For detection switches the reply must equal the sent value turned into a bool and
            // upper-cased, e.g. "TRUE" when ToBool yields true.
            if (DetectionObjectList().Contains(item.CgiReq))
            {
                isSuccess = valueRet == (item.SetValue.ToString().ToBool()).ToString().ToUpper();
                if (isSuccess == false)
                {
                    ResetShowErrMessage(item, isSuccess);
                }
            }
            else if (DetectionFigList().Contains(item.CgiReq) && string.Empty.Equals(item.SetValue))
            {
                // A figure cleared with an empty string counts as saved when the reply is empty or
                // equals the default string that GetChangedDic writes for 360 cameras.
                isSuccess = string.Empty.Equals(valueRet) ||
                            "210000000000000000".Equals(valueRet);
                if (isSuccess == false)
                {
                    ResetShowErrMessage(item, isSuccess);
                }
            }
            else
            {
                // All other parameters use the base comparison.
                isSuccess = base.IsSetValueChangedSuccess(valueRet, item);
            }
            return isSuccess;
        }

        private void InitData()
        {
            KeyValuePair<bool, string> imageRes = new KeyValuePair<bool, string>();
            IsSetButtonClick = false;
            TabSelectedIndex = 0;
            ToggleButtonChecked = false;
            DetailSettingOffVisibility = Visibility.Visible;
            DetailSettingOnVisibility = Visibility.Collapsed;
            ViewDetailSettingOnVisibility = Visibility.Collapsed;
            // Modes other than ModeSwitch_1 and ModeSwitch_2 leave IsNormalAngleViewMode
            // unchanged.
            var mode = CgiParamMgr.GetValueByType<ModeSwitchT>(CgiReqT.mode_switch);
            if (mode == ModeSwitchT.ModeSwitch_1)
            {
                IsNormalAngleViewMode = Visibility.Visible;
            } else if (mode == ModeSwitchT.ModeSwitch_2)
            {
                IsNormalAngleViewMode = Visibility.Collapsed;
            }
            DetFig_Label1_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label1_stat, CgiReqT.AI_VMDDetail_label1_addtarget_switch);
            DetFig_Label2_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label2_stat, CgiReqT.AI_VMDDetail_label2_addtarget_switch);
            DetFig_Label3_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label3_stat, CgiReqT.AI_VMDDetail_label3_addtarget_switch);
            DetFig_Label4_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label4_stat, CgiReqT.AI_VMDDetail_label4_addtarget_switch);
            DetFig_Label5_Visibility = CommonFunc.GetDetFigLabelVisibility(CgiReqT.AI_VMDDetail_label5_stat, CgiReqT.AI_VMDDetail_label5_addtarget_switch);
            // Closed, the expander height is 24; opened, it is 160 or 100 depending on
            // ToggleButtonChecked.
            if (ToggleButtonChecked)
            {
                GetEnlargeThumbnailViewMode().AIVMDCountDetailExpanderHeight = GetEnlargeThumbnailViewMode().AIVMDCountDetailExpanderOpened ? 160 : 24;
            }
            else
            {
                GetEnlargeThumbnailViewMode().AIVMDCountDetailExpanderHeight = GetEnlargeThumbnailViewMode().AIVMDCountDetailExpanderOpened ? 100 : 24;
            }
            if (GetPerDirection(out var direction))
            {
                Degree = 2 * direction;
            }
            // The still picture is fetched only when the area is not shown black.
            if (!GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                Image imgBak;
                // Requests the picture at the width from ImageModeInfoMgrBase and receives it
                // through imgBak.
                imageRes = HttpHelper.GetStillPicture(ImageModeInfoMgrBase.Instance.GetStillImageWidth(), out imgBak);
                // On failure the error message is shown and the method returns, so IconStream
                // keeps its previous picture.
                if (!imageRes.Key)
                {
                    string message = CommonFunc.GetErrorMsg<HttpStatusCodeT>(imageRes.Value);
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow,
                        new List<object> { message },
                        MessageIconT.Info);
                    return;
                }
                IconStream = imgBak.ToBitmapImage();
            }
        }

        /// <summary>
        /// 図形選択ボタンイベント（詳細設定オン）
        /// </summary>
        /// <param name="obj">イベント</param>
        private void SelectBtnForDetailSetOnClick(object obj)
        {
            // Exceptions from selection are logged and swallowed so the button handler does not
            // throw.
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// 線ボタンイベント
        /// </summary>
        /// <param name="obj">イベント</param>
        private void LineBtnClick(object obj)
        {
            // Always starts a two-way arrow, whatever in/out type is stored for the area.
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_DirectionArrowOutATowWayInB);
        }

        /// <summary>
        /// 図形選択ボタンイベント（詳細設定オフ）
        /// </summary>
        /// <param name="obj">イベント</param>
        private void SelectBtnForDetailSetOffClick(object obj)
        {
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// Walks every area from startDrawArea to endDrawArea inclusive by stepping the enum value.
        /// </summary>
        private Dictionary<string, string> GetChangedDic(DrawAreaT startDrawArea, DrawAreaT endDrawArea)
        {
            var ret = new Dictionary<string, string>();
            bool is360CA = CameraParamDatas.IsAI360DegreeCamera();
            for (DrawAreaT drawArea = startDrawArea; drawArea <= endDrawArea; drawArea++)
            {
                CgiReqT? cgiReq = null;
                // Drawing areas below MaskingArea1 reset three parameters, DetFigDic entries 0, 1
                // and 2; masking areas reset one, from MaskAreaCgi, so two drawing areas give six
                // entries.
                if (drawArea < DrawAreaT.MaskingArea1)
                {
                    cgiReq = DetFigDic[drawArea][0];
                    var item = CgiParamMgr.GetCgiParamModel(cgiReq.Value);
                    var defValue = CgiParamMgr.GetDefValue(cgiReq.Value);
                    if (is360CA)
                    {
                        // On 360 cameras an empty default is replaced in the model by a fixed
                        // string, but the returned dictionary still gets the raw default.
                        item.SetValue = defValue.IsNullOrEmpty() ? "210000000000000000" : defValue;
                    }
                    else
                    {
                        item.SetValue = defValue;
                    }
                    // Dictionary.Add throws ArgumentException if two requests share the same
                    // SetParam.
                    ret.Add(item.SetParam, defValue);
                    cgiReq = DetFigDic[drawArea][1];
                    var item1 = CgiParamMgr.GetCgiParamModel(cgiReq.Value);
                    var defValue1 = CgiParamMgr.GetDefValue(cgiReq.Value);
                    item1.SetValue = defValue1;
                    ret.Add(item1.SetParam, defValue1);
                    cgiReq = DetFigDic[drawArea][2];
                    var item2 = CgiParamMgr.GetCgiParamModel(cgiReq.Value);
                    var defValue2 = CgiParamMgr.GetDefValue(cgiReq.Value);
                    item2.SetValue = defValue2;
                    ret.Add(item2.SetParam, defValue2);
                }
                else
                {
                    // Masking areas take their single request from MaskAreaCgi instead of
                    // DetFigDic.
                    cgiReq = MaskAreaCgi[drawArea];
                    var item = CgiParamMgr.GetCgiParamModel(cgiReq.Value);
                    var defValue = CgiParamMgr.GetDefValue(cgiReq.Value);
                    item.SetValue = defValue;
                    ret.Add(item.SetParam, defValue);
                }
            }
            return ret;
        }
    }
}
