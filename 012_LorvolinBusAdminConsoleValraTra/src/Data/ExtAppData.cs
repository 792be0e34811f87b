/*
 * Holds the details of one extension application and resolves its function ID, either from a
 * display name or from an ApplicationData record. A display name is looked up in a name table that
 * is built lazily on first use. When CameraParamDatas.IsNextXCamera reports true, that first build
 * also fills the static relay tables. These tables map each relay variant's function ID to its
 * camera number and group the variants under their Camera1 base ID.
 * UpdateExtAppProcessingRelayInfo, ToCameraNo and ToRelayCameraNo1 read those tables, so before
 * the build they fall back to Camera1 or return the ID unchanged.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ExtAppData
    {
        //A dictionary that returns the function ID corresponding to the non-duplicated name.
        private static Dictionary<string, FunctionIDT> m_FuncIdNoNameDic = null;

        //A dictionary that returns AIProRelayNo corresponding to functionid.
        private static Dictionary<FunctionIDT, AiProcessingRelayCameraNoT> m_FuncIdNoDic = null;

        //A dictionary that returns AIProRelayFuncID corresponding to functionid.
        private static Dictionary<FunctionIDT, Dictionary<AiProcessingRelayCameraNoT, FunctionIDT>> m_FuncIdNoFuncIdDic = null;

        //Application ID list for AI processing relay
        private static List<FunctionIDT> m_AiProcessingRelayFuncIdList = null;

        /// <summary>Get or sets a application function id string.</summary>
        public string FuncIdStr { get; private set; }

        /// <summary>Get or sets a application function id.</summary>
        public FunctionIDT? FuncId { get; private set; }

        public string FuncName { get; private set; }

        public string InstallId { get; private set; }

        public string RemainTrialTime { get; private set; }

        public string Version { get; private set; }

        public int Channel { get; private set; }

        public AiProcessingRelayCameraNoT AiProcessingRelayCameraNo { get; private set; }

        public ExtAppNoT ExtAppNo { get; private set; }

        public bool IsAiProcessingRelay { get; private set; }

        /// <summary>
        /// GetFuncIdByName must run first because it triggers the table build that
        /// UpdateExtAppProcessingRelayInfo reads. ExtAppNo still holds its type default here, so
        /// that default is what gets passed.
        /// </summary>
        public ExtAppData(string funcName)
        {
            this.FuncName = funcName;
            this.FuncId = GetFuncIdByName(funcName);
            this.UpdateExtAppProcessingRelayInfo(this.ExtAppNo);
        }

        /// <summary>
        /// Fills only the reported app details, so the relay fields keep their type defaults until
        /// UpdateExtAppProcessingRelayInfo is called. FuncName takes the first entry of
        /// appNameList, or an empty string when the list is empty. The channel text is converted by
        /// ToInt with 1 supplied as the default.
        /// </summary>
        public ExtAppData(ApplicationData applicationData)
        {
            this.FuncIdStr = applicationData.funcId;
            this.FuncId = CommonResource.GetEnumField<FunctionIDT>(this.FuncIdStr);
            this.FuncName = applicationData.appInfo.appNameList.Count > 0 ? applicationData.appInfo.appNameList[0].name : string.Empty;
            this.InstallId = applicationData.appInfo.installId;
            this.RemainTrialTime = applicationData.appInfo.remainTrialTime;
            this.Version = applicationData.appInfo.version;
            this.Channel = applicationData.appInfo.channel.ToInt(1);
        }

        /// <summary>
        /// Lets Clone set the private setters through an object initializer without running the
        /// name lookup or the relay table reads.
        /// </summary>
        private ExtAppData() { }

        /// <summary>
        /// Copies the install, trial, version and channel details only when both FuncIds are equal,
        /// which includes both being null. ExtAppNo is also assigned only on a match. Name, IDs and
        /// relay fields keep this instance's values.
        /// </summary>
        public void UpdateExtAppInfo(ExtAppNoT extAppNo, ExtAppData data)
        {
            if (FuncId == data.FuncId)
            {
                this.InstallId = data.InstallId;
                this.RemainTrialTime = data.RemainTrialTime;
                this.Version = data.Version;
                this.Channel = data.Channel;
                this.ExtAppNo = extAppNo;
            }
        }

        public void UpdateExtAppProcessingRelayInfo(ExtAppNoT extAppNo)
        {
            // Camera1 is used when FuncId is null, when the tables have not been built, or when
            // FuncId is not a registered relay variant.
            this.AiProcessingRelayCameraNo = FuncId == null || m_FuncIdNoDic == null || !m_FuncIdNoDic.ContainsKey((FunctionIDT)FuncId) ?
                AiProcessingRelayCameraNoT.Camera1 : m_FuncIdNoDic[(FunctionIDT)FuncId];
            // True for the AiProcessingRelay base ID and for each of its registered variants,
            // because the list is seeded with the base ID when it is first created.
            this.IsAiProcessingRelay = FuncId != null && m_AiProcessingRelayFuncIdList != null && m_AiProcessingRelayFuncIdList.Contains((FunctionIDT)FuncId);
            this.ExtAppNo = extAppNo;
        }

        /// <summary>
        /// Copies all ten properties as they stand, without repeating the name lookup or reading
        /// the relay tables.
        /// </summary>
        public ExtAppData Clone()
        {
            return new ExtAppData
            {
                FuncIdStr = this.FuncIdStr,
                FuncId = this.FuncId,
                FuncName = this.FuncName,
                InstallId = this.InstallId,
                RemainTrialTime = this.RemainTrialTime,
                Version = this.Version,
                Channel = this.Channel,
                AiProcessingRelayCameraNo = this.AiProcessingRelayCameraNo,
                ExtAppNo = this.ExtAppNo,
                IsAiProcessingRelay = this.IsAiProcessingRelay
            };
        }

        private FunctionIDT? GetFuncIdByName(string extAppName)
        {
            FunctionIDT? functionId = null;

            // A name missing from the table leaves the result null.
            if (FuncIdNoNameDic.ContainsKey(extAppName))
            {
                functionId = FuncIdNoNameDic[extAppName];

                // AI Privacy Guard
                if (functionId == FunctionIDT.AiPrivacyGuard_XAE201)
                {
                    // Check AMERA_AI_360_DEGREE
                    if (CameraParamDatas.IsAI360DegreeCamera() == true)
                    {
                        // A name that maps to the standard privacy guard ID resolves to the
                        // 360-degree ID when the camera reports as an AI 360-degree camera.
                        functionId = FunctionIDT.Ai360DegreePrivacyGuard_XAE301;
                    }
                }
            }

            return functionId;
        }

        //A dictionary that returns the function ID corresponding to the non-duplicated name.
        private static Dictionary<string, FunctionIDT> FuncIdNoNameDic
        {
            get
            {
                // Built on first access and then cached in a static field. As a result, the camera
                // checks inside MakeFuncIdNoNameDic are read only once, and the static relay
                // tables are filled as a side effect of this first call.
                if (m_FuncIdNoNameDic == null)
                {
                    m_FuncIdNoNameDic = MakeFuncIdNoNameDic();
                }

                return m_FuncIdNoNameDic;
            }
        }

        private static Dictionary<string, FunctionIDT> MakeFuncIdNoNameDic()
        {
            // Starts from a copy of the fixed name table, so CameraParamConsts.FuncNameIdDic
            // itself is not altered by the added relay names.
            Dictionary<string, FunctionIDT> funcIdNoNameDic = new Dictionary<string, FunctionIDT>(CameraParamConsts.FuncNameIdDic);

            if (CameraParamDatas.IsNextXCamera() == true)
            {
                var enumAttribute = CommonResource.GetEnumAttributeByType(typeof(FunctionIDT), true);
                foreach (var func in CameraParamConsts.FuncNameIdDic)
                {
                    // Only functions that are listed in AiProcessingRelayAppDic and described by
                    // an enum attribute get relay variants.
                    if (enumAttribute.ContainsKey((int)func.Value) && CameraParamConsts.AiProcessingRelayAppDic.ContainsKey(func.Value))
                    {
                        string hexStr = ((int)((int)(enumAttribute[(int)func.Value].Value).ToInt(0))).ToHexStr();
                        // The last two characters of the hex string of the attribute value act as
                        // a group key. Hex strings ending in 3A and 13A share the key 3A, while 3A
                        // and 3B do not.
                        string hexString = hexStr.Substring(hexStr.Length - 2);

                        foreach (var attribute in enumAttribute.Values)
                        {
                            if (!attribute.EnumField.Equals(func.Value))
                            {
                                string valueHexStr = ((int)((int)(attribute.Value).ToInt(0))).ToHexStr();
                                string valueHexString = valueHexStr.Substring(valueHexStr.Length - 2);
                                // Any other enum field whose value ends in the same two hex
                                // characters is treated as a variant of this function.
                                if (hexString.Equals(valueHexString))
                                {
                                    string fStr = attribute.EnumField.ToString();
                                    int index = 0;
                                    List<int> numbers;
                                    // The text after the last underbar must yield a number through
                                    // ToInt32ByRegex. That number becomes the camera number, cast
                                    // directly to AiProcessingRelayCameraNoT, and a field without
                                    // such a suffix is skipped.
                                    if (fStr.Contains("_") &&
                                        fStr.Substring(fStr.LastIndexOf(CommonConst.STR_UNDERBAR) + CommonConst.STR_UNDERBAR.Length).ToInt32ByRegex(out index, out numbers) == true)
                                    {
                                        var relayFuncId = (FunctionIDT)attribute.EnumField;
                                        // The new display name runs together the base name,
                                        // CommonConst.STR_SPACE, the function's relay app text and
                                        // the camera number. For example, base name A, text B and
                                        // index 2 give A, the space string, B, 2.
                                        funcIdNoNameDic.AddOrUpdate(string.Format("{0}{1}{2}{3}", (func.Key), CommonConst.STR_SPACE, CameraParamConsts.AiProcessingRelayAppDic[func.Value], index), (FunctionIDT)attribute.EnumField);
                                        if (m_FuncIdNoDic == null)
                                        {
                                            m_FuncIdNoDic = new Dictionary<FunctionIDT, AiProcessingRelayCameraNoT>();
                                        }
                                        m_FuncIdNoDic.AddOrUpdate(relayFuncId, (AiProcessingRelayCameraNoT)index);
                                        if (m_FuncIdNoFuncIdDic == null)
                                        {
                                            m_FuncIdNoFuncIdDic = new Dictionary<FunctionIDT, Dictionary<AiProcessingRelayCameraNoT, FunctionIDT>>();
                                        }
                                        // Each base function's camera map is seeded with Camera1
                                        // pointing to the base ID itself, so ToRelayCameraNo1 also
                                        // maps a base ID to itself.
                                        if (!m_FuncIdNoFuncIdDic.ContainsKey(func.Value))
                                        {
                                            m_FuncIdNoFuncIdDic.AddOrUpdate(func.Value, new Dictionary<AiProcessingRelayCameraNoT, FunctionIDT>()
                                            {
                                                { AiProcessingRelayCameraNoT.Camera1, func.Value }
                                            });
                                        }
                                        m_FuncIdNoFuncIdDic[func.Value].AddOrUpdate((AiProcessingRelayCameraNoT)index, relayFuncId);
                                        // Only variants of AiProcessingRelay go into the list,
                                        // which is seeded with the base ID when it is created.
                                        if (func.Value == FunctionIDT.AiProcessingRelay)
                                        {
                                            if(m_AiProcessingRelayFuncIdList == null)
                                            {
                                                m_AiProcessingRelayFuncIdList = new List<FunctionIDT>();
                                                m_AiProcessingRelayFuncIdList.Add(func.Value);
                                            }
                                            m_AiProcessingRelayFuncIdList.Add(relayFuncId);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return funcIdNoNameDic;
        }

        #region Common

        /// <summary>
        /// Returns the Camera1 base ID of the first group whose camera map contains functionId. For
        /// example, a variant stored under camera 2 of base B gives B. Unknown IDs, and any call
        /// made before the tables exist, return the input unchanged.
        /// </summary>
        public static FunctionIDT ToRelayCameraNo1(FunctionIDT functionId)
        {
            if (m_FuncIdNoFuncIdDic == null)
            {
                return functionId;
            }

            foreach (var funcIdDic in m_FuncIdNoFuncIdDic)
            {
                if (funcIdDic.Value != null && funcIdDic.Value.ContainsKey(AiProcessingRelayCameraNoT.Camera1) &&
                    funcIdDic.Value.ContainsValue(functionId))
                {
                    return funcIdDic.Key;
                }
            }

            return functionId;
        }

        public static AiProcessingRelayCameraNoT ToCameraNo(FunctionIDT functionId)
        {
            // Camera1 is the default for IDs with no registered camera number, and for every ID
            // before the tables exist.
            if (m_FuncIdNoDic == null || !m_FuncIdNoDic.ContainsKey(functionId))
            {
                return AiProcessingRelayCameraNoT.Camera1;
            }

            return m_FuncIdNoDic[functionId];
        }

        #endregion
    }
}
