/*
 * Keeps an in-memory cache of setting values for each camera, keyed by MAC and then by CGI
 * parameter name, and answers string, typed and yes/no queries against it. Values reach the cache
 * in two ways. InitCameraData reads a list of CGIs from the camera through
 * HttpHelper.GetDataByColumn and replaces the entries whose IsAppValue is false.
 * ExpandInitCameraData and ExpandInitCameraAdamData turn extension JSON items into CameraData
 * through GetCgiValue and replace the entries whose IsAppValue is true. A second cache holds
 * per-channel data for multi-channel CGIs. Most readers map a CgiReqT to its parameter name
 * through CgiParamMgr before looking up the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Singleton holding both per-MAC caches, the lazily built parameter-name lists used by
    /// GetCgiValue, and the map from scene file to scene-name CGI.
    /// </summary>
    public class CameraInfo
    {
        #region インスタンス

        /// <summary>
        /// Built when the type is first used. The constructor is private, so this is the only
        /// instance and every caller shares its dictionaries.
        /// </summary>
        private static readonly CameraInfo instance = new CameraInfo();

        /// <summary>
        /// m_SceneNameDic is static but has no initializer. This assignment, run once when the
        /// singleton is built, is what fills it, mapping scene files 1 to 4 to their name CGIs.
        /// SceneFile_0 has no entry.
        /// </summary>
        private CameraInfo()
        {

            m_SceneNameDic = new Dictionary<SceneFileT, CgiReqT>();
            m_SceneNameDic.Add(SceneFileT.SceneFile_1, CgiReqT.Name_Scene1);
            m_SceneNameDic.Add(SceneFileT.SceneFile_2, CgiReqT.Name_Scene2);
            m_SceneNameDic.Add(SceneFileT.SceneFile_3, CgiReqT.Name_Scene3);
            m_SceneNameDic.Add(SceneFileT.SceneFile_4, CgiReqT.Name_Scene4);


        }

        public static CameraInfo Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        #region 全てのカメラの設定状態を保持するデータ
        // camera data by acccess url
        private Dictionary<string, Dictionary<string, CameraData>> cameraDataByMac = new Dictionary<string, Dictionary<string, CameraData>>();

        /// <summary>
        /// 各カメラの設定状態を保持するデータ
        /// </summary>
        private Dictionary<string, Dictionary<string, CameraData>> CameraDataByMac
        {
            get
            {
                return cameraDataByMac;
            }
        }

        // camera data by acccess url
        private Dictionary<string, Dictionary<string, CameraData>> multiCameraDataByMac = new Dictionary<string, Dictionary<string, CameraData>>();

        /// <summary>
        /// 各カメラの設定状態を保持するデータ
        /// </summary>
        private Dictionary<string, Dictionary<string, CameraData>> MultiCameraDataByMac
        {
            get
            {
                return multiCameraDataByMac;
            }
        }

        #endregion

        /// <summary>
        /// 指定したカメラの設定状態を設定する
        /// </summary>
        /// <param name="camera">カメラ</param>
        /// <param name="cgiList">カメラから読み込むCGIのリスト</param>
        /// <returns></returns>
        public string SetCameraData(string mac, BaseViewModel viewModel)
        {
            // The view model supplies the CGIs its shown page needs. The result is the status
            // string from InitCameraData, "200" unless a response failed
            // HttpHelper.IsResponseCode.
            return InitCameraData(mac, viewModel.GetShowPageCgiList());
        }

        /// <summary>
        /// 指定したカメラの設定状態を設定する
        /// </summary>
        /// <param name="camera">カメラ</param>
        /// <param name="cgiList">カメラから読み込むCGIのリスト</param>
        /// <returns></returns>
        public string SetCameraData(string mac, List<CgiReqT> cgiList)
        {
            return InitCameraData(mac, cgiList);
        }

        /// <summary>
        /// 拡張機能から
        /// 指定したカメラの設定状態を設定する
        /// </summary>
        /// <param name="mac">カメラ</param>
        /// <param name="jsonData">拡張機能から読み込むCGIのjsonリスト</param>
        public void ExpandInitCameraData(string mac, Dictionary<string, AI_VMDAreaJsonData> jsonDic, bool isCopy = true)
        {
            // Replaces the extension-sourced part of one camera's cache with values converted from
            // JSON. Any exception is logged and swallowed, so the cache may be left partly
            // refilled.
            try
            {
                // 更新データを取る
                Dictionary<string, CameraData> cameraDataDic = null;
                if (CameraDataByMac.ContainsKey(mac))//カメラデータがすでにある
                {
                    cameraDataDic = CameraDataByMac[mac];

                    // Only entries whose IsAppValue is true are dropped, so values read from the
                    // camera stay. A stale extension value would otherwise survive when the new
                    // JSON lacks its key.
                    RemoveAll(cameraDataDic, true);
                }
                else//カメラデータがすでに無い
                {
                    cameraDataDic = new Dictionary<string, CameraData>();

                    //更新用データのMACと同じデータがない場合、取得したカメラデータを格納します。
                    CameraDataByMac.Add(mac, cameraDataDic);
                }

                // A null or empty jsonDic still clears the old extension entries above and, with
                // isCopy, still copies the now smaller dictionary to ExpandRAMData.
                if (jsonDic != null && jsonDic.Count > 0)
                {
                    foreach (KeyValuePair<string, AI_VMDAreaJsonData> item in jsonDic)
                    {
                        CameraData data = GetCgiValue(item);

                        // The JSON key is used as-is as the cache key, so it must equal the CGI
                        // parameter name that later lookups derive through CgiParamMgr.
                        cameraDataDic.AddOrUpdate(item.Key, data);
                    }
                }

                if (isCopy)
                {
                    // Passes the live cache dictionary for this MAC, not a snapshot built here.
                    ExpandRAMData.Instance.SetExpandRAMData(mac, cameraDataDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 拡張機能から
        /// 指定したカメラの設定状態を設定する
        /// </summary>
        /// <param name="mac">カメラ</param>
        /// <param name="jsonData">拡張機能から読み込むCGIのjsonリスト</param>
        public void ExpandInitCameraAdamData(string mac, Dictionary<string, AI_VMDAreaJsonData> jsonDic, bool isAdamToSetData,EnlargeThumbnailViewModel viewModel)
        {
            // When isAdamToSetData is true, JSON keys named after screen parameters are translated
            // to the CGIs of the selected extension app before caching. Otherwise the call is
            // handed to ExpandInitCameraData. Exceptions are logged and swallowed.
            try
            {
                if (isAdamToSetData)
                {
                    if (jsonDic != null && jsonDic.Count > 0)
                    {
                        ExtAppNoT extAppIndex = ExtAppNoT.ExtAppNoErr;
                        // With a function selected, the key of the installed item is cast to
                        // FunctionIDT and mapped to an app slot. With no selection the first slot
                        // is assumed. If the mapping yields ExtAppNoErr, only CGIs that map that
                        // value produce entries.
                        if (viewModel.ActionSchedulePageViewModel.SelectedFunctionId != null)
                        {
                            FunctionIDT sel = (FunctionIDT)viewModel.ActionSchedulePageViewModel.InstallIdSelectItem.Value.Key;
                            extAppIndex = CameraInfoModelMgr.Instance.GetCameraModelInfo().GetExtAppIndexByFuncId(sel, true);
                        }
                        else
                        {
                            extAppIndex = ExtAppNoT.ExtAppNo1;
                        }
                        // Results are collected first so the cache is touched only when at least
                        // one entry was produced.
                        Dictionary<string, CameraData> newDatadic = new Dictionary<string, CameraData>();

                        ChangeAdamCgiToGetData(extAppIndex, jsonDic, ref newDatadic);

                        // Unlike ExpandInitCameraData, an empty result leaves the existing
                        // extension entries in place and nothing is copied to ExpandRAMData.
                        if (newDatadic.Count > 0)
                        {
                            Dictionary<string, CameraData> cameraDataDic = null;
                            if (CameraDataByMac.ContainsKey(mac))//カメラデータがすでにある
                            {
                                cameraDataDic = CameraDataByMac[mac];

                                //更新データがある場合
                                //ちょっと時間かかるだ
                                RemoveAll(cameraDataDic, true);
                            }
                            else//カメラデータがすでに無い
                            {
                                cameraDataDic = new Dictionary<string, CameraData>();

                                //更新用データのMACと同じデータがない場合、取得したカメラデータを格納します。
                                CameraDataByMac.Add(mac, cameraDataDic);
                            }

                            // newDatadic is already keyed by the app-specific parameter names from
                            // ChangeAdamCgiToGetData.
                            foreach (KeyValuePair<string, CameraData> item in newDatadic)
                            {
                                cameraDataDic.AddOrUpdate(item.Key, item.Value);
                            }
                        }
                    }
                }
                else
                {
                    // Uses the default isCopy of true, so this path also copies to ExpandRAMData.
                    ExpandInitCameraData(mac, jsonDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// For each CGI in AdamCgiReqMgrDic, finds the screen parameter name for it and then the
        /// JSON item with that name. It converts the item and stores the result under the parameter
        /// name of the CGI mapped to extAppIndex. Existing keys in newDatadic are overwritten.
        /// </summary>
        public void ChangeAdamCgiToGetData(ExtAppNoT extAppIndex, Dictionary<string, AI_VMDAreaJsonData> jsonDic, ref Dictionary<string, CameraData> newDatadic)
        {
            //画面の読み込みジャソンデータ
            Dictionary<CgiReqT, CgiParamModel> s_CgiParamModelDic = ActionScheduleAdamPageViewModel.s_CgiParamModelDic;
            //カメラに送信するCGI参数
            Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> s_AdamCgiReqMgrDic = ActionSchedulePageViewModel.AdamCgiReqMgrDic;
            foreach (CgiReqT enItem in s_AdamCgiReqMgrDic.Keys)
            {
                string param = string.Empty;
                // CGIs without a screen model, an empty screen parameter name, or no matching JSON
                // item are skipped.
                if (s_CgiParamModelDic.ContainsKey(enItem))
                {
                    param = s_CgiParamModelDic[enItem].GetParam;

                    if (!string.IsNullOrEmpty(param) && jsonDic.ContainsKey(param))
                    {
                        AI_VMDAreaJsonData ExpandItem = jsonDic[param];


                        // The conversion is keyed by the screen parameter name, so GetCgiValue's
                        // boolean, line-count, decode and scaling rules match on that name, not on
                        // the app-specific one.
                        var data = GetCgiValue(new KeyValuePair<string, AI_VMDAreaJsonData>(param, ExpandItem));


                        Dictionary<ExtAppNoT, CgiReqT> dicCgiReq = s_AdamCgiReqMgrDic[enItem];
                        // A CGI with no mapping for the chosen app slot adds nothing.
                        if (dicCgiReq.ContainsKey(extAppIndex))
                        {
                            CgiParamModel model = CgiParamMgr.GetCgiParamModelByIndex(dicCgiReq[extAppIndex]);

                            
                            newDatadic.AddOrUpdate(model.GetParam, data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 指定したIsAppValueのデータを削除する
        /// </summary>
        /// <param name="dic">カメラデータ</param>
        /// <param name="isAppValue">削除対象のIsAppValue</param>
        private void RemoveAll(Dictionary<string, CameraData> dic, bool isAppValue)
        {
            // Keys are collected into a separate list before removal, because removing from a
            // Dictionary while enumerating it would throw.
            var delKeys = dic.ToList().FindAll(v => v.Value.IsAppValue == isAppValue).Select(item => item.Key).ToList();

            foreach (var item in delKeys)
            {
                dic.Remove(item);
            }
        }


        /// <summary>
        /// ユーザー名・パスワードの復号に使用するキー
        /// </summary>
        private const string PASSWORD_KEY = "YOUR_DECODE_KEY";
        
       
        #region Parame list

        /// <summary>
        /// CGIs whose JSON values are boolean text and must be stored as "1" or "0". GetCgiValue
        /// compares parameter names, so this list is turned into names by ConvertParamList.
        /// </summary>
        private List<CgiReqT> m_ConvertCgiList = new List<CgiReqT>()
        {
                CgiReqT.area1_state,
                CgiReqT.area2_state,
                CgiReqT.area3_state,
                CgiReqT.area4_state,

                CgiReqT.notify1,
                CgiReqT.notify2,
                CgiReqT.notify3,
                CgiReqT.notify4,

                CgiReqT.ssl1,
                CgiReqT.ssl2,
                CgiReqT.ssl3,
                CgiReqT.ssl4,

                CgiReqT.CommonSet_notify1,
                CgiReqT.CommonSet_notify2,
                CgiReqT.CommonSet_notify3,
                CgiReqT.CommonSet_notify4,
                
                CgiReqT.CommonSet_ssl1,
                CgiReqT.CommonSet_ssl2,
                CgiReqT.CommonSet_ssl3,
                CgiReqT.CommonSet_ssl4,
                
                CgiReqT.CommonSetting_alm_switch,
                CgiReqT.CommonSetting_area_switch,      
                CgiReqT.CommonSetting_info_switch,      
                CgiReqT.CommonSetting_map_switch,

                CgiReqT.CommonSet_rec_heatmap_jpeg_switch,

                CgiReqT.Det_fig1_stat_LineCount,
                CgiReqT.Det_fig2_stat_LineCount,
                CgiReqT.Det_fig3_stat_LineCount,
                CgiReqT.Det_fig4_stat_LineCount,
                CgiReqT.Det_fig5_stat_LineCount,
                CgiReqT.Det_fig6_stat_LineCount,
                CgiReqT.Det_fig7_stat_LineCount,
                CgiReqT.Det_fig8_stat_LineCount,

                CgiReqT.area1_state_360Degree,
                CgiReqT.area2_state_360Degree,
                CgiReqT.area3_state_360Degree,
                CgiReqT.area4_state_360Degree,
                CgiReqT.area5_state_360Degree,
                CgiReqT.area6_state_360Degree,
                CgiReqT.area7_state_360Degree,
                CgiReqT.area8_state_360Degree,

                CgiReqT.AI_VMD_Count_Mqtt_notify,
                CgiReqT.AI_VMD_Count_Mqtt_retain,
                CgiReqT.alarm_notification_360Degree
        };
        private List<string> m_ConvertParamList;
        /// <summary>
        /// Built on first use and then kept for the life of the singleton. CGIs that
        /// CgiParamMgr.IsCgiSupport rejects are left out, so their names never get the boolean
        /// conversion.
        /// </summary>
        private List<string> ConvertParamList
        {
            get
            {
                if (m_ConvertParamList == null)
                {
                    m_ConvertParamList = new List<string>();
                    foreach (CgiReqT cgiReq in m_ConvertCgiList)
                    {
                        if (CgiParamMgr.IsCgiSupport(cgiReq))
                        {
                            m_ConvertParamList.Add(CgiParamMgr.GetCgiParamModelByIndex(cgiReq).GetParam);
                        }
                    }
                }

                return m_ConvertParamList;
            }
        }


        /// <summary>
        /// Line-count CGIs whose empty JSON value is replaced by a fixed default string in
        /// GetCgiValue.
        /// </summary>
        private List<CgiReqT> m_ConvertLineCountCgiList
            = new List<CgiReqT>() {

                CgiReqT.Det_fig1_LineCount,
                CgiReqT.Det_fig2_LineCount,
                CgiReqT.Det_fig3_LineCount,
                CgiReqT.Det_fig4_LineCount,
                CgiReqT.Det_fig5_LineCount,
                CgiReqT.Det_fig6_LineCount,
                CgiReqT.Det_fig7_LineCount,
                CgiReqT.Det_fig8_LineCount,

            };
        private List<string> m_ConvertLineCountParamList;
        /// <summary>
        /// Lazily resolved parameter names for the line-count CGIs, built once and limited to
        /// supported CGIs, like ConvertParamList.
        /// </summary>
        private List<string> ConvertLineCountParamList
        {
            get
            {
                if (m_ConvertLineCountParamList == null)
                {
                    m_ConvertLineCountParamList = new List<string>();
                    foreach (CgiReqT cgiReq in m_ConvertLineCountCgiList)
                    {
                        if (CgiParamMgr.IsCgiSupport(cgiReq))
                        {
                            m_ConvertLineCountParamList.Add(CgiParamMgr.GetCgiParamModelByIndex(cgiReq).GetParam);
                        }
                    }
                }

                return m_ConvertLineCountParamList;
            }
        }


        /// <summary>
        /// Line-cross-direction CGIs, both the standard set and the set the extension app uses.
        /// Their default value is derived when the JSON value is empty.
        /// </summary>
        private List<CgiReqT> m_ConvertLineCrossDirectionCgiList
            = new List<CgiReqT>() {

                CgiReqT.Det_fig1_line_360Degree,
                CgiReqT.Det_fig2_line_360Degree,
                CgiReqT.Det_fig3_line_360Degree,
                CgiReqT.Det_fig4_line_360Degree,
                CgiReqT.Det_fig5_line_360Degree,
                CgiReqT.Det_fig6_line_360Degree,
                CgiReqT.Det_fig7_line_360Degree,
                CgiReqT.Det_fig8_line_360Degree,

                //adam's det_fig_line
                CgiReqT.adam_cgi_Det_fig1_line_360Degree,
                CgiReqT.adam_cgi_Det_fig2_line_360Degree,
                CgiReqT.adam_cgi_Det_fig3_line_360Degree,
                CgiReqT.adam_cgi_Det_fig4_line_360Degree,
                CgiReqT.adam_cgi_Det_fig5_line_360Degree,
                CgiReqT.adam_cgi_Det_fig6_line_360Degree,
                CgiReqT.adam_cgi_Det_fig7_line_360Degree,
                CgiReqT.adam_cgi_Det_fig8_line_360Degree,
        };
        private List<string> m_ConvertLineCrossDirectionParamList;
        /// <summary>
        /// Lazily resolved parameter names for the line-cross-direction CGIs, cached after first
        /// use and limited to supported CGIs.
        /// </summary>
        private List<string> ConvertConvertLineCrossDirectionParamList
        {
            get
            {
                if (m_ConvertLineCrossDirectionParamList == null)
                {
                    m_ConvertLineCrossDirectionParamList = new List<string>();
                    foreach (CgiReqT cgiReq in m_ConvertLineCrossDirectionCgiList)
                    {
                        if (CgiParamMgr.IsCgiSupport(cgiReq))
                        {
                            m_ConvertLineCrossDirectionParamList.Add(CgiParamMgr.GetCgiParamModelByIndex(cgiReq).GetParam);
                        }
                    }
                }

                return m_ConvertLineCrossDirectionParamList;
            }
        }


        /// <summary>
        /// User-name and password CGIs whose JSON values are decoded with PASSWORD_KEY in
        /// GetCgiValue.
        /// </summary>
        private List<CgiReqT> m_DecodeCgiList = new List<CgiReqT>()
        {
                CgiReqT.odusr1,
                CgiReqT.odusr2,
                CgiReqT.odusr3,
                CgiReqT.odusr4,

                CgiReqT.odpass1,
                CgiReqT.odpass2,
                CgiReqT.odpass3,
                CgiReqT.odpass4,

                CgiReqT.CommonSet_odusr1,
                CgiReqT.CommonSet_odpass1,
                CgiReqT.CommonSet_odusr2,
                CgiReqT.CommonSet_odpass2,

                CgiReqT.CommonSet_odusr3,
                CgiReqT.CommonSet_odpass3,
                CgiReqT.CommonSet_odusr4,
                CgiReqT.CommonSet_odpass4
        };
        private List<string> m_DecodeParamList;
        /// <summary>
        /// Lazily resolved parameter names for the decode list, cached after first use and limited
        /// to supported CGIs.
        /// </summary>
        private List<string> DecodeParamList
        {
            get
            {
                if (m_DecodeParamList == null)
                {
                    m_DecodeParamList = new List<string>();
                    foreach (CgiReqT cgiReq in m_DecodeCgiList)
                    {
                        if (CgiParamMgr.IsCgiSupport(cgiReq))
                        {
                            m_DecodeParamList.Add(CgiParamMgr.GetCgiParamModelByIndex(cgiReq).GetParam);
                        }
                    }
                }

                return m_DecodeParamList;
            }
        }

        /// <summary>
        /// Maps a CGI to the divisor applied to its JSON value before caching. bs_deactivation_time
        /// uses 10. The field is public and read again in GetCgiValue to fetch the divisor.
        /// </summary>
        public Dictionary<CgiReqT, int> MultipleCgiDic = new Dictionary<CgiReqT, int>()
        {
                { CgiReqT.bs_deactivation_time,  10},
        };

        /// <summary>
        /// Reverse lookup from parameter name to CGI for the scaled entries. It is built once on
        /// first use, so entries added to MultipleCgiDic later are ignored, and Dictionary.Add
        /// throws if two CGIs share a parameter name.
        /// </summary>
        private Dictionary<string, CgiReqT> m_MultipleParamDic;
        private Dictionary<string, CgiReqT> MultipleParamDic
        {
            get
            {
                if (m_MultipleParamDic == null)
                {
                    m_MultipleParamDic = new Dictionary<string, CgiReqT>();
                    foreach (CgiReqT req in MultipleCgiDic.Keys)
                    {
                        if (CgiParamMgr.IsCgiSupport(req))
                        {
                            m_MultipleParamDic.Add(CgiParamMgr.GetCgiParamModelByIndex(req).GetParam, req);
                        }
                    }
                }
                return m_MultipleParamDic;
            }
        }

        #endregion
        
        /// <summary>
        /// Turns one JSON item into a CameraData. The boolean, line-count and line-direction rules
        /// are exclusive and chosen by parameter name. Decoding and scaling are checked afterwards,
        /// each on its own.
        /// </summary>
        public CameraData GetCgiValue(KeyValuePair<string, AI_VMDAreaJsonData> item)
        {
            string valueStr = item.Value.value;
            string defaultValue = item.Value.defaultValue;

            if (ConvertParamList.Contains(item.Key))
            {
                // "true" in any case gives "1"; anything else, null included, gives "0".
                valueStr = ("true".Equals(valueStr, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0).ToString();
                defaultValue = ("true".Equals(defaultValue, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0).ToString();
            }
            else if (ConvertLineCountParamList.Contains(item.Key))
            {
                // Only an empty value is replaced. The default value is left as the JSON gave it.
                if (string.IsNullOrEmpty(valueStr))
                {
                    valueStr = "210000000000000000";
                }
            }
            else if (ConvertConvertLineCrossDirectionParamList.Contains(item.Key))
            {
                // Only when the value is empty is the default value replaced, derived from that
                // empty value through GetDetFigDirectionValueToCamera. The value itself stays
                // empty.
                if (string.IsNullOrEmpty(valueStr))
                {
                    defaultValue = valueStr.GetDetFigDirectionValueToCamera();
                }
            }

            if (DecodeParamList.Contains(item.Key))
            {
                // The default value is decoded only when the current value is non-empty, and each
                // string is decoded using its own length.
                if (!string.IsNullOrEmpty(valueStr))
                {
                    valueStr = valueStr.ChkDecode(PASSWORD_KEY, valueStr.Length);
                    defaultValue = defaultValue.ChkDecode(PASSWORD_KEY, defaultValue.Length);
                }
            }

            // Example: bs_deactivation_time arriving as "150" becomes 150 / 10 = 15, then is
            // formatted by ToStrForCamera for that CGI. Only the value is scaled, not the default
            // value.
            if (MultipleParamDic.Keys.Contains(item.Key) && !string.IsNullOrEmpty(valueStr))
            {
                CgiReqT cgiReq = MultipleParamDic[item.Key];
                valueStr = (CommonFunc.ToDouble(valueStr) / MultipleCgiDic[cgiReq])
                    .ToStrForCamera(cgiReq);
            }

            // Every JSON-derived entry gets status "200", matching InitCameraData's default
            // success code, so the response-code scan there never stops on an extension value.
            return new CameraData("200", valueStr, defaultValue, true);
        }

        /// <summary>
        /// UIの値変更時に呼ばれる
        /// DataCacheのValueのみ変更する
        /// </summary>
        public void UpdateDataValue(string mac, string key, string value)
        {
            // Only the Value of an existing entry changes. An unknown MAC or key is ignored, no
            // entry is created, and DefaultValue and the status stay as they were.
            if (CameraDataByMac.ContainsKey(mac) && CameraDataByMac[mac].ContainsKey(key))
            {
                CameraDataByMac[mac][key].Value = value;
            }
        }



        /// <summary>
        /// 指定したカメラの設定状態を設定する
        /// </summary>
        /// <param name="camera">カメラ</param>
        /// <param name="cgi">カメラから読み込むCGIのリスト</param>
        /// <returns></returns>
        private string InitCameraData(string mac, List<CgiReqT> cgi)
        {
            // Starts as "200" and keeps whatever was last assigned if an exception is caught,
            // since the catch only logs.
            string response = "200";
            try
            {
                // A null list returns success without touching either cache.
                if (cgi == null)
                {
                    return response;
                }

                // Handed to GetDataByColumn with the request, then stored whole as this MAC's
                // per-channel cache.
                Dictionary<string, CameraData> multiChannelList = new Dictionary<string, CameraData>();

                Dictionary<string, CameraData> cameraDataDic = HttpHelper.GetDataByColumn(cgi, mac, multiChannelList);

                if (CameraDataByMac.ContainsKey(mac))
                {
                    // Only camera-read entries are cleared, so values loaded from the extension
                    // survive a camera refresh. Fresh values then overwrite any key that collides.
                    RemoveAll(CameraDataByMac[mac], false);

                    foreach (KeyValuePair<string, CameraData> entry in cameraDataDic)
                    {
                        CameraDataByMac[mac].AddOrUpdate(entry.Key, entry.Value);
                    }
                }
                else
                {
                    // A first read stores the returned dictionary itself as this MAC's cache.
                    CameraDataByMac.Add(mac, cameraDataDic);
                }

                // Replaces the previous per-channel dictionary for this MAC wholesale.
                MultiCameraDataByMac.AddOrUpdate(mac, multiChannelList);

                // Stops at the first entry whose status fails HttpHelper.IsResponseCode and
                // returns that code. If every entry passes, the last entry's code is returned. An
                // empty result keeps "200".
                foreach (KeyValuePair<string, CameraData> entry in cameraDataDic)
                {
                    response = cameraDataDic[entry.Key].StatusCode;
                    if (!HttpHelper.IsResponseCode(response))
                    {
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                LogHelper.WriteLog(ex);
            }


            return response;
        }

        /// <summary>
        /// True only when the MAC has per-channel data, the CGI is a multi-channel one, its
        /// parameter has a name, and the stored value converts to a T found in compareValueList.
        /// Every other case, exceptions included, gives false.
        /// </summary>
        private bool GetMultiCameraDataByParam<T>(string mac, CgiReqT cgiReq, List<T> compareValueList)
            where T : struct
        {
            bool result = false;

            try
            {
                if (mac != null && MultiCameraDataByMac.ContainsKey(mac) && cgiReq.IsMultiChannelNCgi())
                {
                    Dictionary<string, CameraData> cameraDataDicForActualChs = MultiCameraDataByMac[mac];

                    if (cameraDataDicForActualChs != null)
                    {
                        CgiParamModel model = CgiParamMgr.GetCgiParamModelByIndex(cgiReq);
                        if (model != null)
                        {
                            string camParamKey = model.GetParam;
                            if (camParamKey.IsNotNullOrEmpty())
                            {
                                string cameraValue = string.Empty;
                                if (cameraDataDicForActualChs.ContainsKey(camParamKey))
                                {
                                    cameraValue = cameraDataDicForActualChs[camParamKey].Value;
                                }

                                // A parameter missing from the per-channel cache is still passed
                                // on as an empty string. It counts only if StrToEnumByCgiReq
                                // returns a value for it.
                                T? getVal = cameraValue.StrToEnumByCgiReq<T>(mac, cgiReq);

                                if (getVal != null && compareValueList != null)
                                {
                                    result = compareValueList.Contains(getVal.Value);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        //全部チャンネルチェック
        public bool IsAtLeastOneMultiEqualsOn<T>(string mac, CgiReqT cgiReq, List<T> compareValueList)
            where T : struct
        {
            // Returns true as soon as any channel's value is in the list. An empty channel list
            // gives false.
            List<CgiReqT> cgiReqList = null;

            // In panorama or quad mode only the given CGI is checked. Otherwise it is expanded to
            // the per-channel CGIs derived from the channel-1 CGI.
            if (ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode())
            {
                cgiReqList = new List<CgiReqT> { cgiReq };
            }
            else
            {
                cgiReqList = CgiChannelMgr.GetCgiChannelListByChannel1(cgiReq);
            }

            foreach (CgiReqT item in cgiReqList)
            {
                if (GetMultiCameraDataByParam(mac, item, compareValueList))
                {
                    return true;
                }
            }

            return false;

        }



        /// <summary>
        /// カメラデータを取得する
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="param">取得したいCGIの名前</param>
        /// <returns>取得したいCGIの文字列</returns>
        public string GetCameraDataByParam(string mac, string param)
        {
            // Looks up a raw parameter name directly, with no CgiParamMgr mapping and no URL
            // trimming. Missing or empty inputs give an empty string.
            string result = string.Empty;
            if (!string.IsNullOrEmpty(mac) && !string.IsNullOrEmpty(param))
            {
                if (CameraDataByMac.ContainsKey(mac))
                {
                    var cameraDataDics = CameraDataByMac[mac];
                    if (cameraDataDics.ContainsKey(param))
                    {
                        result = cameraDataDics[param].Value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// カメラデータを取得する
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="index"></param>
        /// <returns>取得したいCGIの文字列</returns>
        public string GetCameraDataByIndex(string mac, CgiReqT cgiReq)
        {
            // Resolves the CGI to its parameter name and returns the cached value, trimmed for
            // URL-type CGIs. Anything missing, or any exception, gives an empty string.
            string result = string.Empty;

            try
            {
                if (mac != null && CameraDataByMac.ContainsKey(mac))
                {
                    Dictionary<string, CameraData> cameraDataDic = CameraDataByMac[mac];
                    if (cameraDataDic != null)
                    {
                        CgiParamModel model = CgiParamMgr.GetCgiParamModelByIndex(cgiReq);
                        if (model != null)
                        {
                            string param = model.GetParam;
                            if (!string.IsNullOrEmpty(param) && cameraDataDic.ContainsKey(param))
                            {
                                if (MyExtensions.IsHttpUrlByCgiReq(cgiReq))
                                {
                                    //今のカメラから（スクリーンショット）CGIのアドレスを起動していない場合
                                    //カメラ互換性改善対応
                                    int index = cameraDataDic[param].Value.IndexOf("//");
                                    if (index > 0)
                                    {
                                        string tmp = cameraDataDic[param].Value.Substring(index + "//".Length);
                                        if (tmp.Contains("/"))
                                        {
                                            result = cameraDataDic[param].Value.Substring(0, index + "//".Length) + tmp.Substring(0, tmp.IndexOf("/"));
                                        }
                                        else
                                        {
                                            result = cameraDataDic[param].Value.Substring(0, index + "//".Length);
                                        }
                                    }
                                    else
                                    {
                                        result = "http://";
                                    }
                                }
                                else if (MyExtensions.IsHttpDataByCgiReq(cgiReq))//スクリーンショットの場合
                                {
                                    //今のカメラから（スクリーンショット）CGIのアドレスを起動していない場合
                                    //カメラ互換性改善対応
                                    int index = cameraDataDic[param].Value.IndexOf("//");
                                    if (index > 0)
                                    {
                                        string tmp = cameraDataDic[param].Value.Substring(index + "//".Length);
                                        if (tmp.Contains("/"))
                                        {
                                            result = tmp.Substring(tmp.IndexOf("/"));
                                        }
                                    }
                                    else
                                    {
                                        // A value with no scheme separator is taken to already be
                                        // a path and is returned unchanged.
                                        result = cameraDataDic[param].Value;
                                    }
                                }
                                else
                                {
                                    result = cameraDataDic[param].Value;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// カメラデータのデフォルト値を取得する
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="index"></param>
        /// <returns>取得したいCGIの文字列</returns>
        public string GetCameraDefaultValueByIndex(string mac, CgiReqT cgiReq)
        {
            // Same lookup as GetCameraDataByIndex but returns DefaultValue, with no URL trimming.
            string result = string.Empty;

            try
            {
                if (mac != null && CameraDataByMac.ContainsKey(mac))
                {
                    Dictionary<string, CameraData> cameraDataDic = CameraDataByMac[mac];
                    if (cameraDataDic != null)
                    {
                        CgiParamModel model = CgiParamMgr.GetCgiParamModelByIndex(cgiReq);
                        if (model != null)
                        {
                            string param = model.GetParam;
                            if (!string.IsNullOrEmpty(param) && cameraDataDic.ContainsKey(param))
                            {
                                result = cameraDataDic[param].DefaultValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// カメラから帰って取得したROC（検証したエラーコード）を取得する
        /// <param name="camera"></param>
        /// <returns>取得したいCGIの文字列</returns>
        /// </summary>
        public string GetCameraDataForResponseCode(string mac)
        {
            // Reads the literal "responseCode" entry. A null MAC makes ContainsKey throw, which is
            // logged, and an empty string is returned.
            string result = string.Empty;
            try
            {
                if (CameraDataByMac.ContainsKey(mac))
                {
                    if (CameraDataByMac[mac] != null && CameraDataByMac[mac].ContainsKey("responseCode"))
                    {
                        result = CameraDataByMac[mac]["responseCode"].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// カメラデータを取得する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="camera">カメラ</param>
        /// <param name="cgiReq">Cgiインデックス</param>
        /// <param name="strCamera">cameraDataByMac[camera.Mac][param].Value</param>
        /// <returns></returns>
        public T? GetCameraDataByCgiReq<T>(string mac, CgiReqT cgiReq, string strCamera = null) where T : struct
        {
            // strCamera lets a caller that already holds the raw value skip a second lookup. An
            // empty raw value, or one that does not convert, gives null.
            T? result = null;
            if (strCamera == null)
            {
                strCamera = GetCameraDataByIndex(mac, cgiReq);
            }

            if (!string.IsNullOrEmpty(strCamera))
            {
                result = strCamera.StrToEnumByCgiReq<T>(mac, cgiReq);
            }

            return result;
        }

        public object GetCameraDataByCgiReq(string mac, CgiReqT cgiReq)
        {
            object result;

            // The raw value is fetched once and reused for the integer attempt.
            string camRawData = GetCameraDataByIndex(mac, cgiReq);
            int? req = GetCameraDataByCgiReq<int>(mac, cgiReq, camRawData);//enumが整数以外の値を表しているかどうか場合は
            // If the value does not convert as int, the raw string is returned instead, so callers
            // get either a boxed int or a string, and an empty string when nothing is cached.
            if (req == null)
            {
                result = camRawData;
            }
            else
            {
                result = req.Value;
            }

            return result;
        }

        public void SetCameraDataByDic(string mac, Dictionary<string, CameraData> cgiDicData)
        {
            // A null dictionary is a no-op.
            if (CameraDataByMac == null || cgiDicData == null)
            {
                return ;
            }

            // Entries are overwritten or added by key and none are removed first, unlike
            // InitCameraData and the extension paths. A new MAC stores the caller's dictionary
            // object itself.
            if (CameraDataByMac.ContainsKey(mac))
            {
                Dictionary<string, CameraData> cgiDicOldData = CameraDataByMac[mac];

                foreach (KeyValuePair<string, CameraData>  item in cgiDicData)
                {
                    cgiDicOldData[item.Key] = item.Value;
                }
            }
            else
            {
                CameraDataByMac.Add(mac, cgiDicData);
            }

        }


        private static Dictionary<SceneFileT, CgiReqT> m_SceneNameDic;

        
        /// <summary>
        /// True only when the privacy-guard function is installed and neither the target nor the
        /// target stream reads as its "no masking" value. A value that cannot be read counts as
        /// enabled. Example: target off gives false whatever the stream says.
        /// </summary>
        public bool IsPrivacyCardEnable(string mac)
        {
            bool result = false;
            if (CameraInfoModelMgr.Instance.GetCameraModelInfoByMac(mac).IsInstallByFuncId(FunctionIDT.AiPrivacyGuard_XAE201))
            {
                PrvTargetT? prvgrdTarget = GetCameraDataByCgiReq<PrvTargetT>(mac, CgiReqT.prvgrd_target);
                //０：マスキング無し
                if (prvgrdTarget != PrvTargetT.off || prvgrdTarget==null)
                {
                    PrvTargetStreamT? privacyCstreamT = GetCameraDataByCgiReq<PrvTargetStreamT>(mac, CgiReqT.prvgrd_targetStream);
                    //０：マスキング無し
                    if (privacyCstreamT != PrvTargetStreamT.PrvTargetStream_0 || privacyCstreamT == null)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        public bool IsSelectedSdReccodecSameByStreamFlag(string mac, StreamFlagT streamFlag)
        {
            bool result = false;
            // Missing values fall back to card unused and extended mode off, so an empty cache
            // gives false.
            UseT sdcard = GetCameraDataByCgiReq<UseT>(mac, CgiReqT.Sdcard) ?? UseT.Use_0;
            EnableT extmode = GetCameraDataByCgiReq<EnableT>(mac, CgiReqT.SDREC_EXTMODE) ?? EnableT.Off;
            // The stream flag is compared only when the card is in use and extended mode is off.
            // Otherwise the result stays false.
            if(sdcard == UseT.Use_1 && extmode == EnableT.Off)
            {
                SdReccodecT? sdRecT = GetCameraDataByCgiReq<SdReccodecT>(mac, CgiReqT.Sdrec_target);
                StreamFlagT sdRecTStreamFlag = sdRecT.ConventToStreamFlag();
                result = (sdRecTStreamFlag == streamFlag);
            }
            return result;
        }

        /// <summary>
        /// With isNeedMultiCamera, any channel rotated 90 or 270 in the per-channel cache gives
        /// true. Otherwise only the main cache value is checked. An empty MAC gives false.
        /// </summary>
        public bool IsImageRotate90And270(string mac, bool isNeedMultiCamera = false)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(mac))
            {
                if (isNeedMultiCamera)
                {
                    result = IsAtLeastOneMultiEqualsOn(mac, CgiReqT.IMAGE_ROTATION, new List<ImageRotationT>() { ImageRotationT.ImageRotation_90, ImageRotationT.ImageRotation_270 });
                }
                else
                {
                    var imageRotationT = GetCameraDataByCgiReq<ImageRotationT>(mac, CgiReqT.IMAGE_ROTATION);
                    result = (imageRotationT == ImageRotationT.ImageRotation_90 || imageRotationT == ImageRotationT.ImageRotation_270);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the name CGI for the scene file that was passed in or, when none is passed, the
        /// scene file read from the cache. default(CgiReqT) marks "no name", which is the case for
        /// SceneFile_0, for an unreadable scene and for an empty MAC.
        /// </summary>
        public CgiReqT GetCgiReqSelectedSceneFile(string mac, SceneFileT? selectedSceneFile = null)
        {
            CgiReqT result = default(CgiReqT);
            SceneFileT? selItem = SceneFileT.SceneFile_0;
            if (!string.IsNullOrEmpty(mac))
            {
                if (selectedSceneFile == null)
                {
                    // An unreadable scene file falls back to SceneFile_0, which has no name CGI.
                    selItem = GetCameraDataByCgiReq<SceneFileT>(mac, CgiReqT.Scene_File_Read);
                    if (selItem == null)
                    {
                        selItem = SceneFileT.SceneFile_0;
                    }
                }
                else
                {
                    selItem = selectedSceneFile.Value;
                }

                if (m_SceneNameDic.ContainsKey(selItem.Value))
                {
                    result = m_SceneNameDic[selItem.Value];
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an empty string when there is no name CGI, for example for SceneFile_0.
        /// Otherwise it returns the cached value of Name_Scene1 to Name_Scene4.
        /// </summary>
        public string GetSelectedSceneFileName(string mac, SceneFileT? selectedSceneFile = null)
        {
            string result = string.Empty;
            CgiReqT nameSceneCgi = GetCgiReqSelectedSceneFile(mac, selectedSceneFile);
            // default(CgiReqT) is the no-name marker returned by GetCgiReqSelectedSceneFile.
            if (nameSceneCgi != default(CgiReqT))
            {
                if (!string.IsNullOrEmpty(mac))
                {
                    result = GetCameraDataByIndex(mac, nameSceneCgi);
                }
            }

            return result;
        }

        /// <summary>
        /// Falls back to the current image mode when none is given.
        /// </summary>
        public bool IsExpandAppImageSelect(string mac, FunctionIDT funcId, ImageModeInfoBase imageModeInfo = null)
        {
            if (imageModeInfo == null)
            {
                imageModeInfo = ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo();
            }

            // The rotation argument is enum value 1 when the image mode reports 90 or 270 degrees
            // for this MAC, and 0 otherwise.
            return ImageModeInfoMgrBase.Instance.IsExtAppSupportByImgModeAndRotation(funcId, imageModeInfo
                , (ImageRotationT?)(ImageRotationT)(imageModeInfo.IsImageRotate90And270(mac) ? 1 : 0));
        }


        /// <summary>
        /// Compares the raw cached image pattern with the string Value attribute of the fisheye
        /// enum field. A missing value returns an empty string, which fails the match.
        /// </summary>
        public bool IsImageModeEqualsFisheye(string mac)
        {
            return this.GetCameraDataByIndex(mac, CgiReqT.ImagePattern) == CommonResource.GetEnumAttributeByField(ImagePatternT.DesktopAndWall_FishEye).Value;
        }

        /// <summary>
        /// Same raw-string comparison for the layout against the Value attribute of the wall field.
        /// </summary>
        public bool IsImageModeEqualsWall(string mac)
        {
            return this.GetCameraDataByIndex(mac, CgiReqT.Layout) == CommonResource.GetEnumAttributeByField(LayoutT.Wall).Value;
        }
    }
}
