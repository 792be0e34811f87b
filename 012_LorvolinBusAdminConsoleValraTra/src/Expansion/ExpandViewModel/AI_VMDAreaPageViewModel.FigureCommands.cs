/*
 * Handles the figure-drawing commands of the AI VMD area page and turns its settings into data to
 * send or store. The toolbar handlers all go through PolygonClick, which sets the draw type on
 * DrawGraphicsHelper and records m_IsLineOverFlg. Tab clicks set the two area colours. SavePosData
 * encodes one area's points into a string and stores it in ExpandRAMData under a CGI key taken
 * from the selected tab's figure list. GetMqttInfo, GetCgiParamModelBySetValue and
 * AddCgiModelForNotView pick out the settings that differ from their saved values, and
 * RedrawAllFigLines resets drawing state and tab colours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using System.Web.Script.Serialization;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// AI VMD　Aeraページ
    /// </summary>
    public sealed partial class AI_VMDAreaPageViewModel : BaseViewModel
    {
        #region 宣言
        /// <summary>
        /// intruder_time のキー
        /// </summary>
        private static readonly string STR_INTRUDER_TIME = CgiParamMgr.SetKey(CgiReqT.intruder_time);
        #endregion 宣言

        #region プロパティ
        /// <summary>
        /// info data
        /// </summary>
        /// <param name="info"></param>
        /// <param name="sData"></param>
        private void SetInfoData(string info, string sKey, bool isSetInfoData, ref string sData)
        {
            // Appends one "{key:value}" entry to sData. sData is assigned only at the end, so if
            // formatting throws, the exception is logged and sData is left as it was.
            try
            {
                if (isSetInfoData)
                {
                    //格式変更
                    if (sKey == STR_INTRUDER_TIME)
                    {
                        // The stored intruder_time is divided by 10 before ToStrForCamera formats
                        // it, so a value of "25" is passed on as 2.5.
                        info = (MyExtensions.ToDoubleValue(info) / 10).ToStrForCamera();
                    }
                }
                // The first entry has no leading comma. For example, key k with value v gives
                // "{k:v}", and a second call with k2 and v2 gives "{k:v},{k2:v2}".
                if (string.IsNullOrEmpty(sData))
                {
                    sData = "{" + sKey + ":" + info + "}";
                }
                else
                {
                    sData = sData + ",{" + sKey + ":" + info + "}";
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// GetMqttInfo
        /// </summary>
        /// <returns></returns>
        private string GetMqttInfo(Dictionary<string, string> changedDic)
        {
            string strData = string.Empty;
            string keyCheck = string.Empty;

            // All four MQTT alarm settings are checked only when notify_alarm support was reported
            // at app start. Otherwise strData stays empty and an empty string is returned.
            if (CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.AI_VMD_Mqtt_notify_alarm))
            {
                // The value at CurrentDataPosition is compared with the restore value. That value
                // comes from changedDic under the key "EnumName,key" when present, and otherwise
                // from GetStrValue called without a position.
                var currentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_notify_alarm, CurrentDataPosition);
                keyCheck = CgiReqT.AI_VMD_Mqtt_notify_alarm.ToString() + "," + CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_notify_alarm);
                var backAndRestorVal = changedDic.ContainsKey(keyCheck) ? changedDic[keyCheck] : CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_notify_alarm);
                // Only differing settings are appended. isSetInfoData is true, but only the
                // intruder_time key is reformatted, so these MQTT values pass through unchanged.
                if (!currentValue.Equals(backAndRestorVal))
                {
                    SetInfoData(backAndRestorVal, CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_notify_alarm), true, ref strData);
                }

                var topicCurrentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_topic_alarm, CurrentDataPosition);
                keyCheck = CgiReqT.AI_VMD_Mqtt_topic_alarm.ToString() + "," + CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_topic_alarm);
                var topicBackAndRestorVal = changedDic.ContainsKey(keyCheck) ? changedDic[keyCheck] : CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_topic_alarm);
                if (!topicCurrentValue.Equals(topicBackAndRestorVal))
                {
                    SetInfoData(topicBackAndRestorVal, CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_topic_alarm), true, ref strData);
                }

                var qosCurrentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_qos_alarm, CurrentDataPosition);
                keyCheck = CgiReqT.AI_VMD_Mqtt_qos_alarm.ToString() + "," + CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_qos_alarm);
                var qosBackAndRestorVal = changedDic.ContainsKey(keyCheck) ? changedDic[keyCheck] : CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_qos_alarm);
                if (!qosCurrentValue.Equals(qosBackAndRestorVal))
                {
                    SetInfoData(qosBackAndRestorVal, CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_qos_alarm), true, ref strData);
                }

                var retainCurrentValue = CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_retain_alarm, CurrentDataPosition);
                keyCheck = CgiReqT.AI_VMD_Mqtt_retain_alarm.ToString() + "," + CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_retain_alarm);
                var retainBackAndRestorVal = changedDic.ContainsKey(keyCheck) ? changedDic[keyCheck] : CgiParamMgr.GetStrValue(CgiReqT.AI_VMD_Mqtt_retain_alarm);
                if (!retainCurrentValue.Equals(retainBackAndRestorVal))
                {
                    SetInfoData(retainBackAndRestorVal, CgiParamMgr.SetKey(CgiReqT.AI_VMD_Mqtt_retain_alarm), true, ref strData);
                }
            }

            // The collected entries are wrapped in one more pair of braces, for example
            // "{{a:1},{b:2}}". When nothing changed the result stays empty.
            if (strData.IsNotNullOrEmpty())
            {
                strData = "{" + strData + "}";
            }

            return strData;
        }
        #endregion プロパティ

        #region ICommand

        /// <summary>
        /// 点を描く
        /// </summary>
        /// <param name="lineType"></param>
        /// <param name="isLineOverFlg"></param>
        private void PolygonClick(DrawLineTypeT lineType, int isLineOverFlg)
        {
            // A flag of 0 leaves m_IsLineOverFlg untouched. The line tool therefore keeps whatever
            // value the last polygon tool set, while the polygon tools set 2, 3 or 4.
            DrawGraphicsHelper.SetFigureDrawType(lineType);
            if (isLineOverFlg != 0)
            {
                m_IsLineOverFlg = isLineOverFlg;
            }
        }

        /// <summary>
        /// ライン
        /// </summary>
        /// <param name="obj"></param>
        private void LineClick(object obj)
        {
            try
            {
                // Passes flag 0, so switching to line mode does not change m_IsLineOverFlg.
                PolygonClick(DrawLineTypeT.FigureDrawType_Line, 0);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 多角形1
        /// </summary>
        /// <param name="obj"></param>
        private void Polygon1Click(object obj)
        {
            try
            {
                // The detection polygon uses flag 2, the same value RedrawAllFigLines restores
                // after clearing.
                PolygonClick(DrawLineTypeT.FigureDrawType_Detection, 2);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 多角形2
        /// </summary>
        /// <param name="obj"></param>
        private void Polygon2Click(object obj)
        {
            try
            {
                PolygonClick(DrawLineTypeT.FigureDrawType_NotDetection, 3);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 多角形3
        /// </summary>
        /// <param name="obj"></param>
        private void Polygon3Click(object obj)
        {
            try
            {
                PolygonClick(DrawLineTypeT.FigureDrawType_SelectGraphics, 4);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }


        /// <summary>
        /// エリア2タブマウスクリック
        /// </summary>
        /// <param name="obj"></param>
        private void Area2_TabItemMouseDown(object obj)
        {
            // The colour is derived from the clicked tab item and applies to the second area tab
            // only.
            this.AreaDrawColor2 = GetExpandDrawColorByTabItem(obj);
        }

        /// <summary>
        /// エリア1タブマウスクリック
        /// </summary>
        /// <param name="obj"></param>
        private void Area1_TabItemMouseDown(object obj)
        {
            this.AreaDrawColor1 = GetExpandDrawColorByTabItem(obj);
        }


        /// <summary>
        /// 外部データ保存する
        /// </summary>
        /// <param name="area"></param>
        private String SavePosData(DrawAreaT area)
        {
            // Points are encoded only when there are at least four. The first X is written in
            // decimal and the second X through ToHexStr. Every later point adds X and then Y, each
            // left-padded with zeros to 4 digits. For example, points (100,50) and (200,75) add
            // "01000050" and "02000075". PadLeft does not truncate, so values with more than four
            // digits make longer fields.
            var pos = GetPosByAiVMD(area);

            string strData = string.Empty;
            if ((pos != null) && (pos.Count >= 4))
            {
                for (int i = 0; i < pos.Count; i++)
                {
                    if (i == 0)
                    {
                        strData = Convert.ToString(pos[i].X);
                    }
                    else if (i == 1)
                    {
                        strData = strData + MyExtensions.ToHexStr(pos[i].X);
                    }
                    else
                    {
                        strData = strData + Convert.ToString(pos[i].X).PadLeft(4, '0');
                        strData = strData + Convert.ToString(pos[i].Y).PadLeft(4, '0');
                    }
                }
            }
            //座標値登録
            var figXYCgiList = GetFigXYCgiList(TabSelectedIndexAI);
            // Even with fewer than four points the empty string is still stored. The key list is
            // Det_Fig_Cgi followed by Mask_Fig_Cgi for TabSelectedIndexAI, and (int)area - 1
            // indexes into it. This matches GetGraphicsCgi, where areas 1–8 are detection figures
            // and 9–16 are mask figures.
            ExpandRAMData.Instance.SetCameraData(figXYCgiList[(int)area - 1], strData, CurrentDataPosition);

            return strData;
        }

        /// <summary>
        /// GetModeDirectionCgiList
        /// </summary>
        /// <returns></returns>
        private List<CgiReqT> GetModeDirectionCgiList() 
        {
            List<CgiReqT> res = new List<CgiReqT>();
            // For each tab's figure data, adds the mode and direction CGI of the first 8 figures
            // in turn, mode first. Two tabs give 32 entries. GetCgiParamModelBySetValue uses this
            // list to decide which parameters need the IsDoSetValue check.
            for (int num = 0; num < m_figCgiDataList.Count; num++)
            {
                var figCgiData = m_figCgiDataList[num];
                for (int i = 0; i < 8; i++)
                {
                    res.Add(figCgiData.Det_Fig_Mode_Cgi[i]);
                    res.Add(figCgiData.Det_Fig_Direction_Cgi[i]);
                }
            }
            return res;
        }

        /// <summary>
        /// cgi
        /// </summary>
        /// <returns></returns>
        private List<CgiReqT> GetFigXYCgiList(int tabIndex)
        {
            List<CgiReqT> res = new List<CgiReqT>();
            // tabIndex must be a valid index into m_figCgiDataList.
            var figCgiData = m_figCgiDataList[tabIndex];
            res.AddRange(figCgiData.Det_Fig_Cgi.ToList());
            res.AddRange(figCgiData.Mask_Fig_Cgi.ToList());
            return res;
        }

        /// <summary>
        /// Get Mask Fig Cgi by tabIndex
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, CgiReqT[]> GetMaskFigCgiDic()
        {
          // Only tabs 0 and 1 are mapped, so m_figCgiDataList needs at least two entries.
          return new Dictionary<int, CgiReqT[]>(){
                {0, m_figCgiDataList[0].Mask_Fig_Cgi },
                {1, m_figCgiDataList[1].Mask_Fig_Cgi }
            };
        }

        /// <summary>
        /// GetGraphicsCgi
        /// </summary>
        /// <param name="iNo"></param>
        /// <param name="tabIndex"></param>
        /// <returns></returns>
        private CgiReqT GetGraphicsCgi(DrawAreaT iNo, int tabIndex)
        {
            // For example, iNo 10 maps to Mask_Fig_Cgi[1]. Any area value outside 1–16 returns the
            // zero value of CgiReqT.
            CgiReqT enumCgiReq = 0;
            var figCgiData = m_figCgiDataList[tabIndex];
            if ((1 <= (int)iNo) && ((int)iNo <= 8))
            {
                enumCgiReq = figCgiData.Det_Fig_Cgi[(int)iNo - 1];
            }
            else if ((9 <= (int)iNo) && ((int)iNo <= 16))
            {
                enumCgiReq = figCgiData.Mask_Fig_Cgi[(int)iNo - 9];
            }

            return enumCgiReq;
        }
        /// <summary>
        ///GetCgiParamModelBySetValue
        /// </summary>
        /// <param name="iNoColor"></param>
        /// <param name="cgiReq"></param>
        /// <param name="cgiModeDirectionList"></param>
        /// <returns></returns>
        private CgiParamModel GetCgiParamModelBySetValue(int iNoColor, CgiReqT cgiReq, List<CgiReqT> cgiModeDirectionList)
        {
            // SetValue gets the current value only when it differs from the backup value, which is
            // read with the false flag. Parameters in the mode/direction list must also pass
            // IsDoSetValue(iNoColor). In every other case SetValue is null, which marks the
            // parameter as unchanged.
            var cgiParamModel = CgiParamMgr.GetCgiParamModel(cgiReq);
            var currentValue = CgiParamMgr.GetStrValue(cgiReq, CurrentDataPosition);
            var backValue = CgiParamMgr.GetStrValue(cgiReq, CurrentDataPosition, false);
            var isDoSetValue = true;
            if (cgiModeDirectionList.Contains(cgiReq))
            {
                isDoSetValue = this.IsDoSetValue(iNoColor);
            }
            if (currentValue != backValue)
            {
                if (isDoSetValue)
                {
                    cgiParamModel.SetValue = currentValue;
                }
                else
                {
                    cgiParamModel.SetValue = null;
                }
            }
            else
            {
                cgiParamModel.SetValue = null;
            }
            return cgiParamModel;
        }
        /// <summary>
        /// 全部線を再描画する
        /// </summary>
        private void RedrawAllFigLines()
        {
            // SelectedArea is reset to delete-all before the figures are redrawn.
            this.SelectedArea = DrawAreaT.DeleteFigureDrawTypeAll;

            // Clearing happens only when a tab is selected and the page is loaded. m_IsLineOverFlg
            // then returns to 2, the detection-polygon value.
            if (this.TabSelectedIndexAI != -1 && IsLoadedFlag())
            {
                // VMDのクリーンラインを初期化する
                ClearInitDataForAiVMD(EnlargeThumbnailViewModel);
                DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                m_IsLineOverFlg = 2;
            }

            if (IsLoadedFlag())
            {
                // Runs whenever the page is loaded, even when no tab is selected and nothing was
                // cleared.
                SetKentiByAiVMD();
            }

            // RefreshLineTypeByBtn is given null before the tab colours and the selection are
            // reset.
            var viewModel = GetEnlargeThumbnailViewMode();
            viewModel.RefreshLineTypeByBtn(null);
            //色
            if (tabSelectedIndexAI == 0)
            {
                TabSelectedColor1Visib = Visibility.Visible;
                TabSelectedColor2Visib = Visibility.Collapsed;
            }
            else if (tabSelectedIndexAI == 1)
            {
                TabSelectedColor1Visib = Visibility.Collapsed;
                TabSelectedColor2Visib = Visibility.Visible;
            }

            //先に選択解除にする
            viewModel.IsSelected = false;
            //削除ボタンのEnabled切替
            ResetDeleteBtnEnabled();

            // The active tab's draw colour goes back to the AreaId1 colour, matching the figure
            // state after the redraw.
            if (TabSelectedIndexAI == 0)
            {
                this.AreaDrawColor1 = DrawAreaT.AreaId1.ToExpandDrawColor();
            }
            else if (TabSelectedIndexAI == 1)
            {
                this.AreaDrawColor2 = DrawAreaT.AreaId1.ToExpandDrawColor();
            }
        }

        /// <summary>
        /// 位置を追加する、JSONデータ
        /// </summary>
        /// <returns></returns>
        private string AddPostionInfoToSettingData(string prefix, string strData, string positionValue)
        {
            //JSONデータで、CommandPosition
            if (CameraParamDatas.IsPTZCamera())
            {
                // PTZ cameras get a preset_position entry in front of the data. For example,
                // prefix "P", data "{a:1}" and position "3" give "P{preset_position:3},{a:1}}".
                // Replace fills the placeholder because string.Format would reject the literal
                // braces. The trailing "}" closes whatever the prefix opened.
                strData = prefix + "{preset_position:{0}},".Replace("{0}", positionValue) + strData + "}";
            }
            else
            {
                strData = prefix + strData + "}";
            }
            return strData;
        }

        /// <summary>
        /// CgiModelを追加
        /// </summary>
        /// <param name="det_Fig_Cgi"></param>
        /// <param name="isAddCgiModel"></param>
        /// <param name="iNoColor"></param>
        /// <param name="cgiModeDirectionList"></param>
        /// <param name="res"></param>
        private void AddCgiModelForNotView(CgiReqT[] det_Fig_Cgi, bool isAddCgiModel, int iNoColor, List<CgiReqT> cgiModeDirectionList, List<CgiParamModel> res)
        {
            // iNoColor indexes det_Fig_Cgi from zero. The model is built only when the parameter
            // is supported at Position_0, and it is added to res only when isAddCgiModel is true.
            var enumCgiReq = det_Fig_Cgi[iNoColor];
            if (CgiParamMgr.IsAdamSupport(enumCgiReq, PositionT.Position_0))
            {
                var cgiParamModel = this.GetCgiParamModelBySetValue(iNoColor, enumCgiReq, cgiModeDirectionList);
                if (isAddCgiModel)
                {
                    res.Add(cgiParamModel);
                }
            }
        }
        #endregion
    }
}
