/*
 * Builds, caches and serves the schedule CGI request definitions for the action feature, and turns
 * them into POST parameters. Each static cache starts null and is filled on the first read of its
 * property. The two action dictionaries are built together by one call, so reading either property
 * fills both. They merge per-entry maps from every schedule entry whose index is an ExtAppNoT,
 * each built against the entry indexed by the boolean true. MakePostParamDicForExtAppT1On finds an
 * entry and assembles the URL and key/value pairs for the T1=on request, copying install IDs from
 * camera data for ADAM. GetInstallIdValueForSetData chooses the install ID value to send.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// アクション機能のスケジュール関連CGI要求管理クラス
    /// </summary>
    public static class ScheduleMgr
    {
        /// <summary>
        /// アクション機能のスケジュールCGI要求定義
        /// </summary>
        private static List<ScheduleCgiReqData> m_ScheduleCgiReqDataList = null;

        /// <summary>
        /// アクション機能のスケジュールCGI要求定義(請求毎)
        /// </summary>
        private static Dictionary<CgiReqT, CgiReqT> m_ActionScheduleCgiReqToAdamDic = null;
        /// <summary>
        /// アクション機能のスケジュールCGI要求定義(要求毎)
        /// </summary>
        private static Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> m_ActionScheduleCgiReqToGetdataDic = null;

        /// <summary>
        /// 拡張/ADAM情報データと、External App ID要求(T1)のCGI要求定義(要求毎)
        /// </summary>
        public static readonly Dictionary<ExtAppNoT, CgiReqT> ExtIdDic = new Dictionary<ExtAppNoT, CgiReqT>
        {
            { ExtAppNoT.ExtAppNo1, CgiReqT.EXT1_ID },
            { ExtAppNoT.ExtAppNo2, CgiReqT.EXT2_ID },
            { ExtAppNoT.ExtAppNo3, CgiReqT.EXT3_ID },
            { ExtAppNoT.ExtAppNo4, CgiReqT.EXT4_ID },
        };

        /// <summary>
        ///各スケジュールで対象のスケジュール番号Index情報
        /// </summary>
        private static Dictionary<SchedulePerCgiReqIndexT, string> m_ScheduleCgiReqIndexDic = null;

        /// <summary>
        /// 拡張アプリごとのExternalApp IDキー文字列
        /// </summary>
        public const string STR_SCHE = "SCHE";
        public const string STR_EXT = "EXT";
        public const string STR_EXTAPL_ADAM = "EXTAPL";
        public const string STR_Param_Zero = "{0}";
        /// <summary>
        /// The pattern uses placeholder index 1, so string.Format with it needs at least two
        /// arguments, and argument 0 is ignored.
        /// </summary>
        public const string STR_T_Param_First = "T{1}";
        /// <summary>
        /// Example: string.Format(STR_EXT_FORMART, 1, 2, "A") gives "EXT1_TIME2_A".
        /// </summary>
        public const string STR_EXT_FORMART = "EXT{0}_TIME{1}_{2}";
        /// <summary>
        /// Removed from each enum member name in GetScheduleCgiReqIndexDic to form the index
        /// strings.
        /// </summary>
        private const string STR_Index = "Index";

        /// <summary>
        /// アクション機能のアクションCGI要求定義(請求毎)プロパティ
        /// </summary>
        public static Dictionary<CgiReqT, CgiReqT> ActionScheduleCgiReqToAdamDic
        {
            get
            {
                // 初回参照時に定義生成
                if (m_ActionScheduleCgiReqToAdamDic == null)
                {
                    // Fills both action fields at once, so a later read of
                    // ActionScheduleCgiReqToGetdataDic finds its field already set and does not
                    // rebuild.
                    GetActionScheduleCgiReqDic(out m_ActionScheduleCgiReqToAdamDic, out m_ActionScheduleCgiReqToGetdataDic);
                }
                return m_ActionScheduleCgiReqToAdamDic;
            }
        }

        /// <summary>
        /// アクション機能のアクションCGI要求定義(要求毎)プロパティ
        /// </summary>
        public static Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> ActionScheduleCgiReqToGetdataDic
        {
            get
            {
                // 初回参照時に定義生成
                if (m_ActionScheduleCgiReqToGetdataDic == null)
                {
                    // Uses the same builder as above, so reading either property first builds both
                    // dictionaries.
                    GetActionScheduleCgiReqDic(out m_ActionScheduleCgiReqToAdamDic, out m_ActionScheduleCgiReqToGetdataDic);
                }
                return m_ActionScheduleCgiReqToGetdataDic;
            }
        }

        /// <summary>
        /// アクション機能のスケジュールCGI要求定義プロパティ
        /// </summary>
        public static List<ScheduleCgiReqData> ScheduleCgiReqDataList
        {
            get
            {
                // 初回参照時に定義生成
                if (m_ScheduleCgiReqDataList == null)
                {
                    // Built on first read; later reads return the same list instance, so changes a
                    // caller makes to it are seen by every later reader.
                    m_ScheduleCgiReqDataList = GetScheduleCgiReqDataList();
                }
                return m_ScheduleCgiReqDataList;
            }
        }

        /// <summary>
        /// アクション機能のアクションCGI要求定義を返す
        /// </summary>
        /// <param name="actionScheduleCgiReqToAdamDic"></param>
        /// <param name="actionScheduleCgiReqToGetdataDic"></param>
        private static void GetActionScheduleCgiReqDic(out Dictionary<CgiReqT, CgiReqT> actionScheduleCgiReqToAdamDic, out Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> actionScheduleCgiReqToGetdataDic)
        {
            // Fresh dictionaries are assigned before the loop, so an empty filtered list yields
            // two empty dictionaries, not null.
            actionScheduleCgiReqToAdamDic = new Dictionary<CgiReqT, CgiReqT>();
            actionScheduleCgiReqToGetdataDic = new Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>>();
            // The entry indexed by the boolean true is passed to every per-app builder below; it
            // is null when no such entry exists.
            ScheduleCgiReqData extTimeScheModeScheduleCgiReqData = GetScheduleCgiReqData(true);

            // 拡張アプリの応用機能番号の最大数を初回に生成
            CameraParamDatas.GetMaxExtAppNo();
            // 拡張アプリ番号タイプのみ対象
            Type extAppNoType = typeof(ExtAppNoT);
            // Only entries whose ScheduleIndex is an ExtAppNoT qualify, so the entry indexed by
            // the bool true is left out here.
            foreach (ScheduleCgiReqData scheduleCgiReqData in ScheduleCgiReqDataList.FindAll(v => v.ScheduleIndex.GetType().Equals(extAppNoType)))
            {
                scheduleCgiReqData.GetActionScheduleCgiReqDic(extTimeScheModeScheduleCgiReqData, out Dictionary<CgiReqT, CgiReqT> tmpSendPostDic, out Dictionary<CgiReqT, Dictionary<ExtAppNoT, CgiReqT>> tmpGetDataDic);
                // Dictionaryを結合（Dictionaryのマージ処理）
                actionScheduleCgiReqToAdamDic.AddDic(tmpSendPostDic, true);
                // 内側のDictionaryもマージ
                actionScheduleCgiReqToGetdataDic.AddOrUpdateMultiDic(tmpGetDataDic);
            }
        }

        /// <summary>
        /// アクション機能のスケジュールCGI要求定義を返す
        /// </summary>
        /// <returns></returns>
        private static List<ScheduleCgiReqData> GetScheduleCgiReqDataList()
        {
            return ScheduleCgiReqData.CreateScheduleCgiReqDataList();
        }

        /// <summary>
        /// 各スケジュールで対象のスケジュール番号Index情報プロパティ
        /// </summary>
        public static Dictionary<SchedulePerCgiReqIndexT, string> ScheduleCgiReqIndexDic
        {
            get
            {
                // 初回参照時に定義生成
                if (m_ScheduleCgiReqIndexDic == null)
                {
                    m_ScheduleCgiReqIndexDic = GetScheduleCgiReqIndexDic();
                }
                return m_ScheduleCgiReqIndexDic;
            }
        }

        /// <summary>
        /// 各スケジュールで対象のスケジュール番号Index情報を返す
        /// </summary>
        private static Dictionary<SchedulePerCgiReqIndexT, string> GetScheduleCgiReqIndexDic()
        {
            var indexDic = new Dictionary<SchedulePerCgiReqIndexT, string>();
            var enumType = typeof(SchedulePerCgiReqIndexT);
            foreach (SchedulePerCgiReqIndexT v in enumType.GetEnumValues())
            {
                // Example: a member named, say, Sche1Index maps to "Sche1"; Replace removes every
                // occurrence of "Index" in the name, not only a suffix.
                indexDic.Add(v, v.ToString().Replace(STR_Index, string.Empty));
            }
            return indexDic;
        }

        /// <summary>
        /// スケジュール番号Index情報を返す
        /// </summary>
        /// <returns></returns>
        public static ScheduleCgiReqData GetScheduleCgiReqData(object scheduleIndex)
        {
            ScheduleCgiReqData scheduleCgiReqData = null;
            // Matching uses Equals on the stored index object, so a boxed bool matches only a bool
            // index and an ExtAppNoT only an ExtAppNoT; null is returned when nothing matches.
            if (ScheduleCgiReqDataList.Any(v => v.ScheduleIndex.Equals(scheduleIndex)))
            {
                scheduleCgiReqData = ScheduleCgiReqDataList.FirstOrDefault(v => v.ScheduleIndex.Equals(scheduleIndex));
            }
            return scheduleCgiReqData;
        }

        /// <summary>
        /// T1=On設定用Post要求用データequestタイプデータを返す
        /// </summary>
        /// <param name="isAdam"></param>
        /// <param name="extAppNo"></param>
        /// <param name="cameraDatas"></param>
        /// <returns></returns>
        public static (string httpUrl, List<CgiReqT> cgiReqTList, Dictionary<string, string> keyValues) MakePostParamDicForExtAppT1On(bool isAdam, ExtAppNoT extAppNo, Dictionary<string, CameraData> cameraDatas)
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            string httpUrl = string.Empty;
            List<CgiReqT> cgiReqTList = null;
            // Passed to GetWeekdayAndT1OnCgiReqList to collect install-ID requests; only the ADAM
            // branch below reads it.
            List<CgiReqT> installIdCgiReqList = new List<CgiReqT>();

            // When isAdam is true, the boxed value true selects the ADAM entry; otherwise extAppNo
            // selects its own entry.
            ScheduleCgiReqData scheduleCgiReqData = GetScheduleCgiReqData(isAdam ? (object)isAdam : extAppNo);
            // With no matching entry, the method returns an empty URL, a null request list and an
            // empty dictionary.
            if (scheduleCgiReqData != null)
            {
                // T1=on設定用CGI要求リストを取得
                cgiReqTList = scheduleCgiReqData.GetWeekdayAndT1OnCgiReqList(installIdCgiReqList);
                foreach (CgiReqT cgiReq in cgiReqTList)
                {
                    var type = CommonResource.GetSupportEnumTypeByCgiReq(cgiReq);
                    if (type != null)
                    {
                        // Enum-backed requests get that enum's field attribute value:
                        // ExtTimeScheModeT uses ExtTimeScheMode_1, and any other enum uses its
                        // zero value from Activator.CreateInstance.
                        var xIdValue = CommonResource.GetEnumAttributeByField(typeof(ExtTimeScheModeT) == type ? ExtTimeScheModeT.ExtTimeScheMode_1 : Activator.CreateInstance(type));
                        if (xIdValue != null)
                        {
                            keyValues.AddOrUpdate(CgiParamMgr.SetKey(cgiReq), xIdValue.Value);
                        }

                        // The URL is taken only from the first enum-backed request; it stays empty
                        // if no request is enum-backed.
                        if (httpUrl.IsNullOrEmpty())
                        {
                            httpUrl = CgiParamMgr.HttpCommand(cgiReq);
                        }
                    }
                    else
                    {
                        // Requests without a supported enum type are sent with the value "0".
                        keyValues.AddOrUpdate(CgiParamMgr.SetKey(cgiReq), "0");
                    }
                }
                // T1要求時のInstallIDがADAMの場合は拡張アプリのInstall ID情報も取得する
                if (isAdam && installIdCgiReqList.Count > 0 && cameraDatas != null)
                {
                    // Install IDs for ADAM are always looked up through the ExtAppNo1 mappings,
                    // whatever extAppNo was passed in.
                    extAppNo = ExtAppNoT.ExtAppNo1;
                    foreach (CgiReqT cgiReq in installIdCgiReqList)
                    {
                        // The property is read first, so the lazy build has run before the backing
                        // field is indexed directly in the rest of this condition.
                        if (ActionScheduleCgiReqToGetdataDic.ContainsKey(cgiReq) && m_ActionScheduleCgiReqToGetdataDic[cgiReq].ContainsKey(extAppNo))
                        {
                            var key = CgiParamMgr.GetKey(m_ActionScheduleCgiReqToGetdataDic[cgiReq][extAppNo]);
                            if (cameraDatas.ContainsKey(CgiParamMgr.GetKey(m_ActionScheduleCgiReqToGetdataDic[cgiReq][extAppNo])))
                            {
                                // AddOrUpdate replaces any value already stored for this key with
                                // the camera data value.
                                keyValues.AddOrUpdate(CgiParamMgr.SetKey(cgiReq), cameraDatas[key].Value);
                            }
                        }
                    }
                }
            }
            return (httpUrl, cgiReqTList, keyValues);
        }

        /// <summary>
        /// POST要求用に設定するInstall IDの値を取得
        /// </summary>
        /// <param name="extAppData"></param>
        /// <param name="keyValues"></param>
        /// <returns></returns>
        public static string GetInstallIdValueForSetData(ExtAppData extAppData, Dictionary<string, CameraData> keyValues)
        {
            if (extAppData != null)
            {
                if (extAppData.FuncId.HasValue)
                {
                    // 拡張情報の取得データでT1要求を実施しているか確認する(マルチカメラかつExtAppNo1～ExtAppNo4)
                    if (CameraParamDatas.IsMultiCamera() && ExtIdDic.ContainsKey(extAppData.ExtAppNo) && keyValues != null && keyValues.Count > 0)
                    {
                        // Example: ExtAppNo2 maps to CgiReqT.EXT2_ID, and that request's key is
                        // looked up in the camera data.
                        var key = CgiParamMgr.GetKey(ExtIdDic[extAppData.ExtAppNo]);
                        // Request URI [ /cgi-bin/get?EXT1_ID ]
                        if (keyValues.ContainsKey(key))
                        {
                            // A value already fetched for the EXTn_ID request takes precedence
                            // over the FuncId attribute.
                            return keyValues[key].Value;
                        }
                    }
                    // Fallback used when the setup is not multi-camera, the app is outside
                    // ExtIdDic, the camera data is null or empty, or the key is absent.
                    return CommonResource.GetEnumAttributeByField(extAppData.FuncId.Value).Value;
                }
            }
            // A null extAppData or a FuncId without a value yields an empty string.
            return string.Empty;
        }

    }
}
