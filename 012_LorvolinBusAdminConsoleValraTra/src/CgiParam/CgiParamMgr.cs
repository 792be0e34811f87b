/*
 * Maps CGI request enum values to per-camera parameter models and answers questions about them. It
 * gives the read and write key strings, whether the camera supports a request, how typed text is
 * scaled before it reaches the camera, and which channel, position or ADAM variant a request has.
 * The model dictionary is built lazily from the camera type on the first lookup and then reused,
 * so the camera type must be known before any call. Most members are CgiReqT extension methods
 * that go through GetCgiParamModel, whose GetParam, SetParam and SetParamStr fields back GetKey,
 * SetKey and HttpCommand. Value reads go to CameraDataRes or to ExpandRAMData, as the caller
 * chooses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// The private static lists below group requests by how their values are transformed.
    /// GetAdamValueConvertKeyList picks one by AdamValueConvertT and drops any request the current
    /// camera's model dictionary lacks. Every request in the multiple list is one that
    /// GetMultipleValue scales by a fixed 10. The max+1 list is also read by IsMaxValueAddOneCgi.
    /// The lists are built once and never modified within this class, so adding a request to a list
    /// makes its key appear in that conversion's result on any camera type whose dictionary
    /// contains it.
    /// </summary>
    public static class CgiParamMgr
    {
        #region 图像调整

        /// <summary>
        /// 控制Level值转换的CGI
        /// </summary>
        static List<CgiReqT> m_MultipleCgiList = new()
        {
            CgiReqT.bs_deactivation_time,
            CgiReqT.StatusChangeDet_Score_Th1,
            CgiReqT.StatusChangeDet_Score_Th2,
            CgiReqT.StatusChangeDet_Score_Th3,
            CgiReqT.StatusChangeDet_Score_Th4,
            CgiReqT.StatusChangeDet_Score_Th5,
            CgiReqT.StatusChangeDet_Score_Th6,
            CgiReqT.StatusChangeDet_Score_Th7,
            CgiReqT.StatusChangeDet_Score_Th8,
            CgiReqT.StatusChangeDet_Score_Th9,
            CgiReqT.StatusChangeDet_Score_Th10,
            CgiReqT.StatusChangeDet_Score_Th11,
            CgiReqT.StatusChangeDet_Score_Th12,
            CgiReqT.StatusChangeDet_Score_Th13,
            CgiReqT.StatusChangeDet_Score_Th14,
            CgiReqT.StatusChangeDet_Score_Th15,
            CgiReqT.StatusChangeDet_Score_Th16,
        };

        /// <summary>
        /// 解码的CGI
        /// </summary>
        static List<CgiReqT> m_DecodeCgiList = new()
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
            CgiReqT.CommonSet_odpass4,
        };

        /// <summary>
        /// AI LineCount坐标转换CGI
        /// </summary>
        static List<CgiReqT> m_ConvertLineCountCgiList = new()
        {
            CgiReqT.Det_fig1_LineCount,
            CgiReqT.Det_fig2_LineCount,
            CgiReqT.Det_fig3_LineCount,
            CgiReqT.Det_fig4_LineCount,
            CgiReqT.Det_fig5_LineCount,
            CgiReqT.Det_fig6_LineCount,
            CgiReqT.Det_fig7_LineCount,
            CgiReqT.Det_fig8_LineCount
        };
        
        /// <summary>
        /// 开关变换的CGI
        /// </summary>
        static List<CgiReqT> m_ConvertCgiList = new()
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

            CgiReqT.CommonSet_Mqtt_notify_alarm,
            CgiReqT.CommonSet_Mqtt_retain_alarm,

            CgiReqT.Det_fig1_stat_LineCount,
            CgiReqT.Det_fig2_stat_LineCount,
            CgiReqT.Det_fig3_stat_LineCount,
            CgiReqT.Det_fig4_stat_LineCount,
            CgiReqT.Det_fig5_stat_LineCount,
            CgiReqT.Det_fig6_stat_LineCount,
            CgiReqT.Det_fig7_stat_LineCount,
            CgiReqT.Det_fig8_stat_LineCount,
            // AI 360度相机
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
            CgiReqT.AI_VMD_Mqtt_notify_alarm,
            CgiReqT.AI_VMD_Mqtt_retain_alarm,
            CgiReqT.alarm_notification_360Degree,
            CgiReqT.StatusChangeDet_Det_Inv1,
            CgiReqT.StatusChangeDet_Det_Inv2,
            CgiReqT.StatusChangeDet_Det_Inv3,
            CgiReqT.StatusChangeDet_Det_Inv4,
            CgiReqT.StatusChangeDet_Det_Inv5,
            CgiReqT.StatusChangeDet_Det_Inv6,
            CgiReqT.StatusChangeDet_Det_Inv7,
            CgiReqT.StatusChangeDet_Det_Inv8,
            CgiReqT.StatusChangeDet_Det_Inv9,
            CgiReqT.StatusChangeDet_Det_Inv10,
            CgiReqT.StatusChangeDet_Det_Inv11,
            CgiReqT.StatusChangeDet_Det_Inv12,
	        CgiReqT.StatusChangeDet_Det_Inv13,
            CgiReqT.StatusChangeDet_Det_Inv14,
            CgiReqT.StatusChangeDet_Det_Inv15,
            CgiReqT.StatusChangeDet_Det_Inv16,
            CgiReqT.StatusChangeDet_notify1,
            CgiReqT.StatusChangeDet_notify2,
            CgiReqT.StatusChangeDet_notify3,
            CgiReqT.StatusChangeDet_notify4,
            CgiReqT.StatusChangeDet_ssl1,
            CgiReqT.StatusChangeDet_ssl2,
            CgiReqT.StatusChangeDet_ssl3,
            CgiReqT.StatusChangeDet_ssl4,
            CgiReqT.StatusChangeDet_Mqtt_notify_alarm,
            CgiReqT.StatusChangeDet_Mqtt_retain_alarm,

            CgiReqT.AI_OnsiteLearn_Model1_image_rotation_90,
            CgiReqT.AI_OnsiteLearn_Model1_image_rotation_180,
            CgiReqT.AI_OnsiteLearn_Model1_image_rotation_270,
            CgiReqT.AI_OnsiteLearn_Model1_imade_flip_verticaly,
            CgiReqT.AI_OnsiteLearn_Model1_imade_flip_holizontally,
            CgiReqT.AI_OnsiteLearn_Model1_image_grayscale,

            CgiReqT.AI_OnsiteLearn_Model2_image_rotation_90,
            CgiReqT.AI_OnsiteLearn_Model2_image_rotation_180,
            CgiReqT.AI_OnsiteLearn_Model2_image_rotation_270,
            CgiReqT.AI_OnsiteLearn_Model2_imade_flip_verticaly,
            CgiReqT.AI_OnsiteLearn_Model2_imade_flip_holizontally,
            CgiReqT.AI_OnsiteLearn_Model2_image_grayscale,

            CgiReqT.AI_OnsiteLearn_Model3_image_rotation_90,
            CgiReqT.AI_OnsiteLearn_Model3_image_rotation_180,
            CgiReqT.AI_OnsiteLearn_Model3_image_rotation_270,
            CgiReqT.AI_OnsiteLearn_Model3_imade_flip_verticaly,
            CgiReqT.AI_OnsiteLearn_Model3_imade_flip_holizontally,
            CgiReqT.AI_OnsiteLearn_Model3_image_grayscale,
        };

        /// <summary>
        /// (上一次获取的值 - Max值 = n   return n+1)
        ///     内容：某些CGI设置值的实际需要设定到相机的数值与GUI上设定的不同
        ///          相机上设定的是(GUI上设定的上一次的getdata获取的值)
        /// </summary>
        static List<CgiReqT> m_MaxValueAddOneCgiList = new()
        {
            CgiReqT.sens_level,
            CgiReqT.human_level,
            CgiReqT.car_level,
            CgiReqT.bike_level,

            CgiReqT.AI_VMDDetail_sens_level,
            CgiReqT.AI_VMDDetail_human_level,
            CgiReqT.AI_VMDDetail_car_level,
            CgiReqT.AI_VMDDetail_bike_level,

            CgiReqT.CommonSetting_head_level_Threshold,

            CgiReqT.CommonSet_Motion_Detection_Sensitivity,
            CgiReqT.CommonSet_Car_Level,

            CgiReqT.detect_level_face,
            CgiReqT.detect_level_human,
            CgiReqT.car_detect_level,
            CgiReqT.bike_detect_level,
        };

        /// <summary>
        /// 需要加"preN_"前缀的CGI取值范围
        /// </summary>
        private const int PrePositionCgiRange1Start = 3075;
        /// <summary>
        /// Two inclusive ranges of raw CgiReqT integer values. In the default branch of
        /// GetPositonGetKey, a request whose underlying value falls in either range gets the
        /// "preN_" prefix for a non-zero position. The bounds compare against the enum's numeric
        /// value, not its name, so inserting or reordering CgiReqT members can move requests into
        /// or out of these ranges.
        /// </summary>
        private const int PrePositionCgiRange1End = 3084;
        private const int PrePositionCgiRange2Start = 4313;
        private const int PrePositionCgiRange2End = 4325;

        #region
        /// <summary>
        /// CGI命令对象
        /// </summary>
        private static Dictionary<CgiReqT, CgiParamModel> CgiParamModelDic
        {
            // Lazy initialization: the first read builds the dictionary from the camera type
            // reported at that moment, and every later read returns the same instance. Nothing in
            // this class clears the backing field, so a camera type that changes after the first
            // access is not reflected in any lookup.
            get
            {
                if (m_CgiParamModelDic == null)
                {
                    // GetCgiParamData always returns a dictionary. The empty one for an unknown
                    // camera type is cached too, and it stays in place for later calls.
                    m_CgiParamModelDic = GetCgiParamData();
                }
                return m_CgiParamModelDic;
            }
        }

        /// <summary>
        /// Backing cache for CgiParamModelDic. It is null only until the first access and is
        /// private, so only the getter above ever assigns it.
        /// </summary>
        private static Dictionary<CgiReqT, CgiParamModel> m_CgiParamModelDic = null;
        #endregion

        /// <summary>
        /// CGI命令控制实体
        /// </summary>
        private static Dictionary<CgiReqT, CgiParamModel> GetCgiParamData()
        {
            // CGI控制实体(后续可以根据信号更改值)
            CgiParamModelCtrlBase cgiModelCtrl = null;
            // 判断相机类型更改使用哪个控制实体
            switch (CameraParamDatas.GetCameraType())
            {
                // Exactly one control object is chosen per camera type. The dictionary it supplies
                // through GetCgiParamModelDic decides which requests exist at all for this
                // session, and therefore what IsSupport, GetKey, SetKey and HttpCommand return for
                // every request.
                case CameraTypeT.Next_S_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_Next_S();
                    break;
                case CameraTypeT.AI_X_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_AI_X();
                    break;
                case CameraTypeT.Next_PTZ_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_Next_PTZ();
                    break;
                case CameraTypeT.AI_360Degree_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_AI_360Degree();
                    break;
                case CameraTypeT.CalvoVel_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_CalvoVel();
                    break;
                case CameraTypeT.Next_Multi_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_Next_Multi();
                    break;
                // V3.1.2 new
                case CameraTypeT.High_S_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_High_S();
                    break;
                case CameraTypeT.Middle_Low_U_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_Middle_Low_U();
                    break;
                case CameraTypeT.MultiPTZ_PTZ_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_MultiPTZ_PTZ();
                    break;
                case CameraTypeT.TwoEyes_Multi_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_TwoEyes_Multi();
                    break;
                case CameraTypeT.MultiPTZ_Multi_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_MultiPTZ_Multi();
                    break;
                case CameraTypeT.Next_PT_Camera:
                    cgiModelCtrl = new CgiParamModelCtrl_Next_PT();
                    break;
                case CameraTypeT.Next_Compact_Camera:   //V3.2.0
                    cgiModelCtrl = new CgiParamModelCtrl_Next_Compact();
                    break;
                case CameraTypeT.Next_X_Camera://V3.8.0
                    cgiModelCtrl = new CgiParamModelCtrl_Next_X();
                    break;
            }

            // A camera type with no case leaves cgiModelCtrl null. The empty dictionary returned
            // below then makes IsSupport false, GetKey an empty string and GetCgiParamModel null
            // for every request, rather than throwing.
            if (cgiModelCtrl is not null)
            {
                // The control object's dictionary is returned as is and becomes the shared cache.
                // A change made to one of its models, for example by ClearSetValue, is therefore
                // seen by every later caller that fetches the same model.
                return cgiModelCtrl.GetCgiParamModelDic();
            }

            return new();
        }

        #endregion

        /// <summary>
        /// 通过设置转换类型获取转换的cgi list
        /// </summary>
        /// <param name="convertType">转换类型</param>
        /// <returns></returns>
        public static List<string> GetAdamValueConvertKeyList(AdamValueConvertT convertType)
        {
            // Each branch copies its static list, and FindAll below produces another new list, so
            // the static lists stay unchanged. An AdamValueConvertT value with no branch yields an
            // empty list and so an empty result.
            List<CgiReqT> cgiReqT = convertType switch
            {
                AdamValueConvertT.TrueFalseTo10 => new(m_ConvertCgiList),
                AdamValueConvertT.DecodeToEncode => new(m_DecodeCgiList),
                AdamValueConvertT.LineCountCoordinate => new(m_ConvertLineCountCgiList),
                AdamValueConvertT.MultipleDecimal => new(m_MultipleCgiList),
                AdamValueConvertT.MaxValueAddOne => new(m_MaxValueAddOneCgiList),
                _ => new()
            };

            // 找出支持的cgi
            cgiReqT = cgiReqT.FindAll(v => IsSupport(v));

            // 参数转换list
            List<string> ret = new();
            // 循环获取adam的key
            foreach (CgiReqT adRP in cgiReqT)
            {
                // GetKey returns the model's GetParam. Since the list was filtered by IsSupport,
                // each entry has a dictionary entry, and order follows the static list. For
                // example, TrueFalseTo10 on a camera whose dictionary contains only area1_state
                // and notify1 returns those two keys, area1_state's first.
                ret.Add(GetKey(adRP));
            }

            return ret;
        }

        /// <summary>
        /// 针对Scene1、2、3、4、五个cgi设置获取需要设定的文件ID的GETCGI
        /// </summary>
        /// <param name="selectedSceneFile">设定值nullable</param>
        /// <returns>文件ID的GETCGI</returns>
        public static CgiReqT GetSceneFileCgiReq(SceneFileT? selectedSceneFile)
        {
            // 获取scene_file的当前相机的值
            SceneFileT sceneFile = selectedSceneFile ?? CameraDataRes.GetCameraData<SceneFileT>(CgiReqT.Scene_File_Read, null).GetValueOrDefault();

            // Only the four scene-file values map to a name request. With no selection passed, the
            // current Scene_File_Read value is used, and default(SceneFileT) is used if that read
            // gives no value. Any unmapped value returns the CgiReqT whose underlying value is 0,
            // which callers must treat as "no request".
            return sceneFile switch
            {
                SceneFileT.SceneFile_1 => CgiReqT.Name_Scene1,// 文件1
                SceneFileT.SceneFile_2 => CgiReqT.Name_Scene2,// 文件2
                SceneFileT.SceneFile_3 => CgiReqT.Name_Scene3,// 文件3
                SceneFileT.SceneFile_4 => CgiReqT.Name_Scene4,// 文件4
                _ => 0
            };
        }

        /// <summary>
        /// 通过设置参数获取到成本的实体
        /// </summary>
        /// <param name="setParam"></param>
        /// <returns></returns>
        public static CgiParamModel GetCgiParamModelBySetParam(string setParam)
        {
            CgiParamModel paramModel = null;

            // Both passes scan the whole dictionary for a model whose SetParam equals setParam,
            // using ordinal, case-sensitive string comparison. The result is the first match in
            // dictionary enumeration order. Models that are null or have an empty SetParam are
            // skipped, and a null or unmatched setParam leaves paramModel null.
            if (CgiParamModelDic.Any(m => m.Value != null && !String.IsNullOrEmpty(m.Value.SetParam) && m.Value.SetParam.Equals(setParam)))
            {
                paramModel = CgiParamModelDic.FirstOrDefault(m => m.Value != null && !String.IsNullOrEmpty(m.Value.SetParam) && m.Value.SetParam.Equals(setParam)).Value;
            }

            return paramModel;
        }

        /// <summary>
        /// 是否是现有的CGI命令
        /// </summary>
        /// <param name="paramStr">CGI参数</param>
        /// <returns>是否存在</returns>
        public static bool IsParamStringSupport(string paramStr)
        {
            // Same scan as GetCgiParamModelBySetParam but on GetParam, the read-side key. It
            // reports only whether some model uses this exact string, not which request owns it;
            // the comparison is case-sensitive.
            return CgiParamModelDic != null && CgiParamModelDic.Any(v => v.Value != null && !String.IsNullOrEmpty(v.Value.GetParam) && v.Value.GetParam.Equals(paramStr));
        }

        #region 获取值的操作

        #region 是否执行GetCgiParamModelDic里的CGI
        /// <summary>
        /// 是否执行GetCgiParamModelDic里的CGI
        /// </summary>
        /// <param name="cgi">命令</param>
        /// <returns>是否可执行</returns>
        public static bool IsSupport(this CgiReqT cgi)
        {
            // Here "support" means only that the current camera type's dictionary has an entry for
            // the request. Capability that the camera itself reports is checked separately by
            // IsCameraSupport and IsSupportByCgiReqWhenAppStart, both of which need this check or
            // its key lookup to pass first.
            if (CgiParamModelDic == null)
            {
                return false;
            }

            return CgiParamModelDic.ContainsKey(cgi);
        }
        #endregion

        #region 密码相关的CGI
        /// <summary>
        /// 判断是否为密码相关的CGI(注：获取到密码的ENC转换到CAMERA上为DEC)
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsPasswordCgiReq(this CgiReqT cgiReq)
        {
            // 密码相关ENC转DEC：密码、验证密码、输入密码
            return cgiReq == CgiReqT.Password ||
                   cgiReq == CgiReqT.Repassword ||
                   cgiReq == CgiReqT.Inpassword ||
                   cgiReq == CgiReqT.setdata_Inpassword ||
                   cgiReq == CgiReqT.LLDP_UserKey ||
                   cgiReq == CgiReqT.SFTP_UserPassword ||
                   cgiReq == CgiReqT.SFTP_Hash ||
                   cgiReq == CgiReqT.MQTT_UserPassword;
        }
        #endregion

        /// <summary>
        /// 获取某CGI对应的config.txt里HTTP数据实体
        /// </summary>
        /// <param name="cgiReq">getdata的CGI命令</param>
        /// <returns>CGI命令获取的数据</returns>
        public static bool IsHttpDataByCgiReq(this CgiReqT cgiReq)
        {
            // HTTPDATA数据
            return cgiReq == CgiReqT.HttpData1 ||
                   cgiReq == CgiReqT.HttpData2 ||
                   cgiReq == CgiReqT.HttpData3 ||
                   cgiReq == CgiReqT.HttpData4 ||
                   cgiReq == CgiReqT.HttpData5;
        }

        /// <summary>
        /// 获取某CGI对应的config.txt里定时报警数据实体
        /// </summary>
        /// <param name="cgiReq">getdata的CGI命令</param>
        /// <returns>CGI命令获取的数据</returns>
        public static bool IsAlarmDataByCgiReq(this CgiReqT cgiReq)
        {
            // ALARM数据
            return cgiReq == CgiReqT.Alarm_Terminal_One ||
                   cgiReq == CgiReqT.Alarm_Terminal_Two ||
                   cgiReq == CgiReqT.Alarm_Terminal_Three ||
                   cgiReq == CgiReqT.Alarm_VMD_Pre ||
                   cgiReq == CgiReqT.Alarm_SCD_Pre ||
                   cgiReq == CgiReqT.Alarm_Audio_Pre ||
                   cgiReq == CgiReqT.Alarm_CMD_Pre;
        }

        #region 帧率
        /// <summary>
        /// 帧率的CGI
        /// </summary>
        /// <param name="cgiReq">CGI</param>
        /// <returns>是否帧率的CGI</returns>
        public static bool IsFrameRateByCgiReq(this CgiReqT cgiReq)
        {
            // Fixed membership test over the live-interval request and the four H264 frame-rate
            // requests, one per stream. A request outside these five returns false regardless of
            // camera.
            return cgiReq == CgiReqT.LIVEINT ||
                   cgiReq == CgiReqT.H264NRFRAMERATE ||
                   cgiReq == CgiReqT.H264NRFRAMERATE_2 ||
                   cgiReq == CgiReqT.H264NRFRAMERATE_3 ||
                   cgiReq == CgiReqT.H264NRFRAMERATE_4;
        }
        #endregion

        /// <summary>
        /// 获取某CGI对应的config.txt里HTTP URL实体
        /// </summary>
        /// <param name="cgiReq">getdata的CGI命令</param>
        /// <returns>CGI命令获取的数据</returns>
        public static bool IsHttpUrlByCgiReq(this CgiReqT cgiReq)
        {
            // HTTPURL数据
            return cgiReq == CgiReqT.HttpUrl1 ||
                   cgiReq == CgiReqT.HttpUrl2 ||
                   cgiReq == CgiReqT.HttpUrl3 ||
                   cgiReq == CgiReqT.HttpUrl4 ||
                   cgiReq == CgiReqT.HttpUrl5;
        }

        #region 是否是h264的CGI
        /// <summary>
        /// 是否是h264帧的CGI
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>是否是h264帧的CGI</returns>
        public static bool IsH264Channel1Cgi(this CgiReqT cgiReq)
        {
            // The answer depends on the camera as well as the request: on a camera that
            // CameraParamDatas does not report as multi, this is false even for H264 and H264_2.
            return CameraParamDatas.IsMultiCamera() && (cgiReq == CgiReqT.H264 || cgiReq == CgiReqT.H264_2);
        }
        #endregion

        #region 多通道版本的尾部_CH2~CH4
        /// <summary>
        /// 多通道版本的尾部_CH2~CH4
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>是否多通道的CGI</returns>
        public static bool IsMultiChannelNCgi(this CgiReqT cgiReq)
        {
            // True only on a multi camera, and only for the H264, H264_2, IMAGE_ROTATION and
            // Auto_adjust families in their base and CH2 to CH4 forms, sixteen requests in all.
            // The base channel-1 request of each family counts as well.
            return CameraParamDatas.IsMultiCamera() && (cgiReq == CgiReqT.H264 || cgiReq == CgiReqT.H264_CH2 || cgiReq == CgiReqT.H264_CH3 || cgiReq == CgiReqT.H264_CH4 ||
                                                        cgiReq == CgiReqT.H264_2 || cgiReq == CgiReqT.H264_2_CH2 || cgiReq == CgiReqT.H264_2_CH3 || cgiReq == CgiReqT.H264_2_CH4 ||
                                                        cgiReq == CgiReqT.IMAGE_ROTATION || cgiReq == CgiReqT.IMAGE_ROTATION_CH2 || cgiReq == CgiReqT.IMAGE_ROTATION_CH3 || cgiReq == CgiReqT.IMAGE_ROTATION_CH4 ||
                                                        cgiReq == CgiReqT.Auto_adjust || cgiReq == CgiReqT.Auto_adjust_CH2 || cgiReq == CgiReqT.Auto_adjust_CH3 || cgiReq == CgiReqT.Auto_adjust_CH4);
        }
        #endregion

        #region AI-VMD人车的CGI
        /// <summary>
        /// 人车CGI
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns>是否人车</returns>
        public static bool IsHumanCarCgi(this CgiReqT cgiReq)
        {
            // Thirty-two values: human and car detection for figures 1 to 8, in both the plain
            // 360-degree and adam_cgi 360-degree forms. Bike requests and the non-360 Det_fig
            // human and car requests are not part of this set.
            bool result = false;
            if (cgiReq == CgiReqT.Det_fig1_human_360Degree
                || cgiReq == CgiReqT.Det_fig1_car_360Degree
                || cgiReq == CgiReqT.Det_fig2_human_360Degree
                || cgiReq == CgiReqT.Det_fig2_car_360Degree
                || cgiReq == CgiReqT.Det_fig3_human_360Degree
                || cgiReq == CgiReqT.Det_fig3_car_360Degree
                || cgiReq == CgiReqT.Det_fig4_human_360Degree
                || cgiReq == CgiReqT.Det_fig4_car_360Degree
                || cgiReq == CgiReqT.Det_fig5_human_360Degree
                || cgiReq == CgiReqT.Det_fig5_car_360Degree
                || cgiReq == CgiReqT.Det_fig6_human_360Degree
                || cgiReq == CgiReqT.Det_fig6_car_360Degree
                || cgiReq == CgiReqT.Det_fig7_human_360Degree
                || cgiReq == CgiReqT.Det_fig7_car_360Degree
                || cgiReq == CgiReqT.Det_fig8_human_360Degree
                || cgiReq == CgiReqT.Det_fig8_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig1_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig1_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig2_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig2_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig3_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig3_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig4_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig4_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig5_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig5_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig6_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig6_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig7_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig7_car_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig8_human_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig8_car_360Degree)
            {
                result = true;
            }

            // False for anything not listed, including a request the camera does not support; the
            // list check itself does not consult the model dictionary.
            return result;
        }

        #region AIVMD关于INFO标签的显示
        /// <summary>
        /// V1.6.1 如果info_interval_support的取值是0 或者1 则info_interval_5s_10s 不显示
        /// V1.6.1 4过滤检测统计区域设置
        /// Support 5s/10s
        /// 相机中的info_interval_support值为1
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsInfoIntervalSupport5sAnd10s(this CgiReqT cgiReq)
        {
            // The camera value is read only when the request is info_interval_support itself. Any
            // other request returns false without touching the data store, so this method cannot
            // answer for a different request.
            if (cgiReq == CgiReqT.info_interval_support)
            {
                var support = cgiReq.GetStrValue();
                // An empty value, or one that ToInt with argument 0 turns into anything other than
                // 1, gives false. For example a camera value of "0" gives false and "1" gives
                // true.
                if (support.IsNotNullOrEmpty() && support.ToInt(0) == 1)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 进入、出现 BOX判断
        /// <summary>
        /// 进入、出现 BOX判断（只有AI360度）
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsModeDirectionCgi(this CgiReqT cgiReq)
        {
            // Line and mode requests for figures 1 to 8 in the 360-degree getdata and adam_cgi
            // forms, thirty-two values. The direction requests handled in GetPositonGetKey are not
            // in this set.
            bool result = false;
            if (cgiReq == CgiReqT.Det_fig1_line_360Degree
                || cgiReq == CgiReqT.Det_fig1_mode_360Degree
                || cgiReq == CgiReqT.Det_fig2_line_360Degree
                || cgiReq == CgiReqT.Det_fig2_mode_360Degree
                || cgiReq == CgiReqT.Det_fig3_line_360Degree
                || cgiReq == CgiReqT.Det_fig3_mode_360Degree
                || cgiReq == CgiReqT.Det_fig4_line_360Degree
                || cgiReq == CgiReqT.Det_fig4_mode_360Degree
                || cgiReq == CgiReqT.Det_fig5_line_360Degree
                || cgiReq == CgiReqT.Det_fig5_mode_360Degree
                || cgiReq == CgiReqT.Det_fig6_line_360Degree
                || cgiReq == CgiReqT.Det_fig6_mode_360Degree
                || cgiReq == CgiReqT.Det_fig7_line_360Degree
                || cgiReq == CgiReqT.Det_fig7_mode_360Degree
                || cgiReq == CgiReqT.Det_fig8_line_360Degree
                || cgiReq == CgiReqT.Det_fig8_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig1_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig2_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig3_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig4_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig5_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig6_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig7_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig8_mode_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig1_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig2_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig3_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig4_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig5_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig6_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig7_line_360Degree
                || cgiReq == CgiReqT.adam_cgi_Det_fig8_line_360Degree)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region aivmd_size最大值和最小值
        /// <summary>
        /// aivmd_size最大值和最小值的判断
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsAIVMDObjectSizeCgi(this CgiReqT cgiReq)
        {
            // Min and max object size in both the plain and AI_VMDDetail forms. IsIvmd3dObject
            // below accepts only the plain pair, so the two methods differ for the AI_VMDDetail
            // requests.
            bool result = false;
            if (cgiReq == CgiReqT.ivmd3d_size_min
                || cgiReq == CgiReqT.ivmd3d_size_max
                || cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_size_min
                || cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_size_max)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region ivmd3d_object1_size
        /// <summary>
        /// ivmd3d_object1_size的判断
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsAIVMDobject1Size(this CgiReqT cgiReq)
        {
            // Only the object1 size request and its AI_VMDDetail form return true; any other size
            // request returns false.
            bool result = false;
            if (cgiReq == CgiReqT.ivmd3d_object1_size
                || cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_object1_size)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region is_ivmd3d_object
        /// <summary>
        /// AI360通用
        /// 定义全局变量 is_ivmd3d_object = 0 当 ivmd3d_size_min = 0，定义全局变量 is_ivmd3d_object = 1 当 ivmd3d_size_min > 0
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsIvmd3dObject(this CgiReqT cgiReq)
        {
            // Narrower than IsAIVMDObjectSizeCgi: ivmd3d_size_min and ivmd3d_size_max return true,
            // while the AI_VMDDetail size requests return false.
            bool result = false;
            if (cgiReq == CgiReqT.ivmd3d_size_min
                || cgiReq == CgiReqT.ivmd3d_size_max)
            {
                result = true;
            }
            return result;
        }
        #endregion
        #endregion

        #region intensity相机不支持的CGI
        /// <summary>
        /// intensity相机不支持的CGI
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>是否不支持</returns>
        public static bool IsIrledctrlNotSupportCgi(this CgiReqT cgiReq)
        {
            // The IR LED intensity request for channels 1 to 4; any other request, including other
            // IR settings, returns false.
            return cgiReq == CgiReqT.Ir_led_intensity
            || cgiReq == CgiReqT.Ir_led_intensity_CH2
            || cgiReq == CgiReqT.Ir_led_intensity_CH3
            || cgiReq == CgiReqT.Ir_led_intensity_CH4;
        }
        #endregion

        #region 音频对应的CGI
        /// <summary>
        /// 音频对应的CGI
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns></returns>
        public static bool IsAudioNotSupportCgi(this CgiReqT cgiReq)
        {
            // Five audio requests: the 726 interval, output sensitivity, output 726 interval,
            // output time limit and output port. The check is by membership only and does not look
            // at the camera.
            return cgiReq == CgiReqT.Audio_interval726 ||
                cgiReq == CgiReqT.Out_sens ||
                cgiReq == CgiReqT.Out_interval726 ||
                cgiReq == CgiReqT.Out_tlimit ||
                cgiReq == CgiReqT.Out_port;
        }
        #endregion

        #region 不需要发送给CGI到相机的内容
        /// <summary>
        /// 不需要发送给CGI到相机的内容
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>是否不是发送给相机的内容</returns>
        public static bool IsNotSetToCameraByCgiReq(this CgiReqT cgiReq)
        {
            bool result = false;

            // Credential fields, stream bandwidth selectors, the host and URL fields and the two
            // address, port, path and ssl groups return true. Any request without a case falls
            // through with result still false.
            switch (cgiReq)
            {
                // 点击其他CGI不用发送给相机查询
                case CgiReqT.SelH264BWC:
                case CgiReqT.SelH264BWC_2:
                case CgiReqT.SelH264BWC_3:
                case CgiReqT.SelH264BWC_4:
                case CgiReqT.Audio_bitrate_g711:
                case CgiReqT.UserName:
                case CgiReqT.Password:
                case CgiReqT.Repassword:
                case CgiReqT.Host_addr:
                case CgiReqT.DDNS_CameraURL:
                case CgiReqT.addr1:
                case CgiReqT.port1:
                case CgiReqT.path1:
                case CgiReqT.ssl_switch1:
                case CgiReqT.addr2:
                case CgiReqT.port2:
                case CgiReqT.path2:
                case CgiReqT.ssl_switch2:
                    result = true;
                    break;
            }

            return result;
        }
        #endregion

        #region 转换为多通道或者1通道的CGI命令
        /// <summary>
        /// 转换为多通道或者1通道的CGI命令
        /// </summary>
        /// <param name="channel1CgiReq">CGI命令</param>
        /// <param name="currentChannel">通道</param>
        /// <returns>对应通道的CGI命令 不支持返回0</returns>
        public static CgiReqT ToChannelNCgiReq(this CgiReqT channel1CgiReq, CameraChannelNoT? currentChannel = null)
        {
            // The channel mapping lives in CgiChannelMgr. The doc comment states that an
            // unsupported request comes back as 0, and a null channel is passed through for
            // CgiChannelMgr to resolve.
            return CgiChannelMgr.GetCgiReqByChannel1(channel1CgiReq, currentChannel);
        }

        /// <summary>
        /// 获取多通道获取第一个通道的cgi命令
        /// </summary>
        /// <param name="channelNCgiReq">CGI</param>
        /// <returns>通道1的CgiReq</returns>
        public static CgiReqT ToChannel1CgiReq(this CgiReqT channelNCgiReq)
        {
            // Reverse of ToChannelNCgiReq: turns a channel N request back into its channel-1 form,
            // delegated entirely to CgiChannelMgr.
            return CgiChannelMgr.GetCgiReq1ByChannelN(channelNCgiReq);
        }

        /// <summary>
        /// CGI是否是多通道命令
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns>是否多通道命令</returns>
        public static bool IsChannelCgiReq(this CgiReqT cgiReq)
        {
            // Whether a request has channel variants is decided by CgiChannelMgr, not by
            // IsMultiChannelNCgi above, which uses its own fixed list and also checks the camera
            // type.
            return CgiChannelMgr.IsChannelCgiReqByChannel(cgiReq);
        }
        #endregion

        #region 人脸类型的CGI
        /// <summary>
        /// 是否是ivmd3d_type内容
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsIvmd3dType(this CgiReqT cgiReq)
        {
            // Only ivmd3d_type and its AI_VMDDetail form return true. GetPositonGetKey gives the
            // plain ivmd3d_type the "preN_" prefix for non-zero positions.
            return cgiReq == CgiReqT.ivmd3d_type
                || cgiReq == CgiReqT.AI_VMDDetail_ivmd3d_type;
        }
        #endregion

        #region 获取实体
        /// <summary>
        /// 返回当前CGI命令的实体类
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>CGIModel</returns>
        public static CgiParamModel GetCgiParamModel(this CgiReqT cgiReq)
        {
            // On a miss the model is null. The result is null both for a missing key and for a key
            // mapped to null, and GetKey, SetKey and HttpCommand turn that null into an empty
            // string.
            if (!CgiParamModelDic.TryGetValue(cgiReq, out var cgiModel))
            {
                cgiModel = null;
            }

            return cgiModel;
        }
        #endregion

        #region 获取KEY
        /// <summary>
        /// 获取KEY
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <returns>命令的key</returns>
        public static string GetKey(this CgiReqT cgiReq)
        {
            // Gives an empty string, not null, for a request without a model. Otherwise it returns
            // GetParam as stored, the name used when reading from the camera and the base for
            // position keys.
            var cgiModel = GetCgiParamModel(cgiReq);
            if (cgiModel != null)
            {
                // GETCGI字符串
                return cgiModel.GetParam;
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取KEY
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <returns>命令的key</returns>
        public static string GetKey(this CgiReqT cgiReq, PositionT position)
        {
            // The model lookup here only guards existence. The key itself is rebuilt by
            // GetPositonGetKey, which reads GetParam again and, for a non-zero position, adds the
            // position infix or prefix.
            var cgiModel = GetCgiParamModel(cgiReq);
            if (cgiModel != null)
            {
                // GETCGI字符串
                return GetPositonGetKey(cgiReq, position);
            }

            return string.Empty;
        }
        #endregion

        #region 获取SET KEY
        /// <summary>
        /// 获取SET KEY
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <returns>命令的key</returns>
        public static string SetKey(this CgiReqT cgiReq)
        {
            // Returns SetParam, the name used when writing. It can differ from GetKey's GetParam
            // for the same request, and GetCgiParamModelBySetParam performs the reverse lookup
            // from this string.
            var cgiModel = GetCgiParamModel(cgiReq);
            if (cgiModel != null)
            {
                // SETCGI字符串
                return cgiModel.SetParam;
            }

            return string.Empty;
        }
        #endregion

        #region 获取HTTP COMMAND
        /// <summary>
        /// 获取HTTP COMMAND
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <returns>命令的htt</returns>
        public static string HttpCommand(this CgiReqT cgiReq)
        {
            // SetParamStr is the CGI path. IsAdamCgi compares it with "adam.cgi", so the empty
            // path returned for a request without a model makes that request count as a getdata
            // request.
            var cgiModel = GetCgiParamModel(cgiReq);
            if (cgiModel != null)
            {
                // SETCGIPATH字符串
                return cgiModel.SetParamStr;
            }

            return string.Empty;
        }
        #endregion

        #region 获取限制实体
        /// <summary>
        /// 返回当前CGI命令的实体类
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>LimitModel</returns>
        public static InputLimitModel GetInputLimitModel(this CgiReqT cgiReq)
        {
            // Null when the request has no entry or is mapped to a null model. Otherwise the
            // method returns whatever InputLimitModel the model carries, which may itself be null,
            // so callers must check it too.
            if (!CgiParamModelDic.TryGetValue(cgiReq, out var cgiModel) || cgiModel == null)
            {
                return null;
            }

            return cgiModel.InputLimitModel;
        }
        #endregion

        #region SetCGI中对应的值
        /// <summary>
        /// SetCGI中对应的值
        /// </summary>
        /// <param name="cgiReq">命令</param>
        public static void ClearSetValue(this CgiReqT cgiReq)
        {
            // Clears the pending set value on the cached model instance. Every caller receives the
            // same instance from GetCgiParamModel, so the clear is seen by all later readers of
            // SetValue. A request without a model is ignored.
            var cgiModel = GetCgiParamModel(cgiReq);
            if (cgiModel != null)
            {
                // 设定值
                cgiModel.SetValue = null;
            }
        }
        #endregion

        #region 获取String类型的VALUE
        /// <summary>
        /// 获取String类型的VALUE
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <param name="isExpValue">是否弹出页面值</param>
        /// <returns>命令的value</returns>
        public static string GetStrValue(this CgiReqT cgiReq, bool isExpValue = false)
        {
            // isExpValue picks the store: false reads CameraDataRes, true reads ExpandRAMData.
            // ExpandRAMData is also where IsAdamSupport looks for keys.
            if (!isExpValue)
            {
                return CameraDataRes.GetDataStr(cgiReq);
            }
            else
            {
                return ExpandRAMData.Instance.GetDataStr(cgiReq);
            }
        }

        /// <summary>
        /// 获取String类型的VALUE
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <param name="pos">参数位置</param>
        /// <param name="isExpValue">是否弹出页面值</param>
        /// <returns>命令的value</returns>
        public static string GetStrValue(this CgiReqT cgiReq, PositionT pos, bool isExpValue = false)
        {
            // Same choice of store as the overload above, with the position forwarded so each
            // store can resolve the per-position value.
            if (!isExpValue)
            {
                return CameraDataRes.GetDataStr(cgiReq, pos);
            }
            else
            {
                return ExpandRAMData.Instance.GetDataStr(cgiReq, pos);
            }
        }
        #endregion

        #region 获取Default Value
        /// <summary>
        /// 获取Default Value
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <returns>命令的DefaultValue</returns>
        public static string GetDefValue(this CgiReqT cgiReq)
        {
            // The default value comes from CameraDataRes and not from the model dictionary, so
            // this call does not depend on IsSupport.
            return CameraDataRes.GetCameraDefaultValue(cgiReq);
        }
        #endregion

        #region 转换value为实际需要的类型
        /// <summary>
        /// 转换value为实际需要的类型
        /// </summary>
        /// <typeparam name="T">Enum类型</typeparam>
        /// <param name="cgiReq">命令CGI</param>
        /// <param name="strCamera">相机返回的值</param>
        /// <returns>需要的类型</returns>
        public static T? GetValueByType<T>(this CgiReqT cgiReq, string strCamera = null) where T : struct
        {
            // Conversion to T is done by CameraDataRes. strCamera is forwarded unchanged, and it
            // defaults to null when the caller gives no text.
            return CameraDataRes.GetCameraData<T>(cgiReq, strCamera);
        }

        /// <summary>
        /// 转换value为实际需要的类型
        /// </summary>
        /// <param name="cgiReq">命令CGI</param>
        /// <param name="position">位置</param>
        /// <returns>命令的value</returns>
        public static object GetObjectValue(this CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            // The position defaults to Position_0, the same position GetPositonGetKey leaves
            // unchanged.
            return CameraDataRes.GetObjectCameraData(cgiReq, position);
        }

        public static bool IsAtLeastOneMultiEqualsOn<T>(this CgiReqT cgiReq, List<T> compareValueList) where T : struct
        {
            // Forwards the request and the comparison list unchanged; CameraDataRes decides how
            // the comparison is made.
            return CameraDataRes.IsAtLeastOneMultiEqualsOn<T>(cgiReq, compareValueList);
        }
        #endregion

        #region 转换StreamCGI到StreamFlagT
        /// <summary>
        /// 转换StreamCGI到StreamFlagT,默认返回的是ERROR
        /// </summary>
        /// <param name="cgiReq">命令</param>
        /// <returns>媒体流</returns>
        public static StreamFlagT ToStreamFlag(this CgiReqT cgiReq)
        {
            // Only the four SMARTCODING requests map to a stream. Every other request returns
            // ERROR, so callers must check for that value before using the result as a stream.
            StreamFlagT stream = StreamFlagT.ERROR;

            switch (cgiReq)
            {
                case CgiReqT.SMARTCODING:
                    stream = StreamFlagT.Stream1;
                    break;
                case CgiReqT.SMARTCODING_2:
                    stream = StreamFlagT.Stream2;
                    break;
                case CgiReqT.SMARTCODING_3:
                    stream = StreamFlagT.Stream3;
                    break;
                case CgiReqT.SMARTCODING_4:
                    stream = StreamFlagT.Stream4;
                    break;
                default:
                    break;
            }

            return stream;
        }
        #endregion

        #region 获取当前CGI的倍数
        /// <summary>
        /// 获取当前CGI的倍数
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="nowText">设定文本框内容</param>
        /// <returns></returns>
        public static int? GetMultipleValue(this CgiReqT cgiReq, string nowText = "")
        {
            // Returns the factor a typed value is multiplied by before it goes to the camera, or
            // null for no scaling. A request missing from the model dictionary always gets null,
            // even one listed in the switch below.
            int? multipleNum = null;

            if (cgiReq.IsSupport())
            {
                switch (cgiReq)
                {
                    case CgiReqT.Mask_time:
                        // U系机种范围取反
                        if (!CameraParamDatas.IsNextCompactCameraSeriesU() && nowText.ToDoubleValue(true) < cgiReq.GetSpecialRange())
                        {
                            // Math.Pow(10, 1) rounded to int is 10, which moves one decimal digit
                            // into the integer part.
                            multipleNum = (int)Math.Round(Math.Pow(10, 1), MidpointRounding.AwayFromZero);
                        }
                        break;
                    // bs_deactivation_time and the sixteen score thresholds share factor 10, which
                    // matches the contents of m_MultipleCgiList.
                    case CgiReqT.bs_deactivation_time:
                        multipleNum = 10;
                        break;
                    case var n when n == CgiReqT.StatusChangeDet_Score_Th1 ||
                         n == CgiReqT.StatusChangeDet_Score_Th2 ||
                         n == CgiReqT.StatusChangeDet_Score_Th3 ||
                         n == CgiReqT.StatusChangeDet_Score_Th4 ||
                         n == CgiReqT.StatusChangeDet_Score_Th5 ||
                         n == CgiReqT.StatusChangeDet_Score_Th6 ||
                         n == CgiReqT.StatusChangeDet_Score_Th7 ||
                         n == CgiReqT.StatusChangeDet_Score_Th8 ||
                         n == CgiReqT.StatusChangeDet_Score_Th9 ||
                         n == CgiReqT.StatusChangeDet_Score_Th10 ||
                         n == CgiReqT.StatusChangeDet_Score_Th11 ||
                         n == CgiReqT.StatusChangeDet_Score_Th12 ||
                         n == CgiReqT.StatusChangeDet_Score_Th13 ||
                         n == CgiReqT.StatusChangeDet_Score_Th14 ||
                         n == CgiReqT.StatusChangeDet_Score_Th15 ||
                         n == CgiReqT.StatusChangeDet_Score_Th16:
                        multipleNum = 10;
                        break;
                    // Latitude and longitude use 10^6. In GetNumToCamera, 35.681236 becomes
                    // 35681236: six decimal digits survive, and a seventh is rounded away from
                    // zero.
                    case var n when n == CgiReqT.SCHE_latitude ||
                              n == CgiReqT.SCHE_longitude:
                        multipleNum = (int)Math.Round(Math.Pow(10, 6), MidpointRounding.AwayFromZero);
                        break;
                    default:
                        break;
                }
            }

            // Null means "send as is". Callers such as GetNumToCamera multiply only when a value
            // is present.
            return multipleNum;
        }

        #region 控件可输入 “-”
        /// <summary>
        /// 控件可输入 “-”
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static bool IsCtrlCanInputMinus(this CgiReqT cgiReq)
        {
            // A new list is built on each call. Only these five schedule requests return true, the
            // ones whose controls accept a minus sign.
            var CtrlCanInputMinusCGI = new List<CgiReqT>() {CgiReqT.SCHE_latitude,
                                                            CgiReqT.SCHE_longitude,
                                                            CgiReqT.SCHE_elevation,
                                                            CgiReqT.SCHE_sunrise_offset,
                                                            CgiReqT.SCHE_sunset_offset,
            };
            return CtrlCanInputMinusCGI.Contains(cgiReq);
        }
        #endregion

        /// <summary>
        /// 根据CGI获取特殊取值范围的值
        /// </summary>
        /// <param name="cgiReq">CGI</param>
        /// <returns>特殊取值范围的值 获取不到返回null</returns>
        public static int? GetSpecialRange(this CgiReqT cgiReq)
        {
            int? specialRange = null;
            // Only Mask_time has a special threshold, 1. Every other request gets null, and in
            // GetMultipleValue a comparison with null is false, so no threshold-based scaling
            // happens for them.
            if (cgiReq == CgiReqT.Mask_time)
            {
                // 遮挡时间
                specialRange = 1;
            }
            return specialRange;
        }

        /// <summary>
        /// 根据CGI类型对String类型进行转换
        /// </summary>
        /// <param name="cgiReq">CGI</param>
        /// <param name="strToCamera">ToCamera的值</param>
        /// <param name="dToCamera">dToCamera用于承载结果</param>
        /// <returns>转换是否成功</returns>
        public static bool GetNumToCamera(this CgiReqT cgiReq, string strToCamera, ref double dToCamera)
        {
            // Parses the text to be sent into dToCamera, applies per-request scaling, and returns
            // whether the parse succeeded. dToCamera is overwritten on every path, so a failed
            // parse leaves 0 there rather than the caller's earlier value.
            bool result;
            // 根据CGI类型进行不同的转换
            switch (cgiReq)
            {
                // On U-series cameras Mask_time takes whole numbers only. "3" sends 3, while "0.5"
                // fails Int32.TryParse, returns false and leaves 0.
                case CgiReqT.Mask_time:
                    // 遮挡时间 保持原样传输给相机(USeries除外)
                    if (CameraParamDatas.IsNextCompactCameraSeriesU())
                    {
                        // 遮挡时间U系机种继续返回整数
                        result = Int32.TryParse(strToCamera, out var intResult);
                        dToCamera = intResult;
                        break;
                    }
                    else
                    {
                        // Other cameras accept decimals. The parsed value is then scaled using the
                        // same text, so "0.5" becomes 0.5 × 10 = 5, while "1.5" is sent as 1.5
                        // because it is not below 1.
                        result = double.TryParse(strToCamera, out dToCamera);

                        if (result)
                        {
                            var multipleValue = GetMultipleValue(cgiReq, strToCamera);
                            // 存在倍数转换时计算结果
                            if (multipleValue != null)
                            {
                                // AwayFromZero rounding: 0.25 × 10 = 2.5 becomes 3, and -2.5 would
                                // become -3, rather than rounding to the even neighbour.
                                dToCamera = Math.Round(dToCamera * (multipleValue.Value), MidpointRounding.AwayFromZero);
                            }
                        }
                        break;
                    }
                // These three are scaled whenever their request is supported. bs_deactivation_time
                // "1.5" becomes 15, and latitude "-33.8688" becomes -33868800. GetMultipleValue is
                // called without text because their factor does not depend on the value.
                case CgiReqT.SCHE_latitude:
                case CgiReqT.SCHE_longitude:
                case CgiReqT.bs_deactivation_time:
                    result = double.TryParse(strToCamera, out dToCamera);

                    if (result)
                    {
                        var multipleValue = GetMultipleValue(cgiReq);
                        // 存在倍数转换时计算结果
                        if (multipleValue != null)
                        {
                            dToCamera = Math.Round(dToCamera * (multipleValue.Value), MidpointRounding.AwayFromZero);
                        }
                    }
                    break;
                // Parsed as double with no scaling, so a fractional value passes through
                // unchanged; for example "0.5" stays 0.5 and the call returns true.
                case CgiReqT.attr_threshold1_human:
                case CgiReqT.attr_threshold1_vehicle:
                case CgiReqT.attr_threshold2_human:
                case CgiReqT.attr_threshold2_vehicle:
                case CgiReqT.audio_th_gunshot:
                case CgiReqT.audio_th_scream:
                case CgiReqT.audio_th_vehicleHorn:
                case CgiReqT.audio_th_glassBreak:
                    // 上述定义取值范围为小数，但实际cgi返回值为整数，且当Slide到达所规定的Show值时，Slide的值需设定为对应小数点位数
                    result = double.TryParse(strToCamera, out dToCamera);
                    break;
                default:
                    // Every request without a case must be a whole number: "12" gives 12 and true,
                    // while "12.5" gives 0 and false.
                    result = int.TryParse(strToCamera, out var iResult);
                    dToCamera = iResult;
                    break;
            }
            return result;
        }
        #endregion

        #region 复杂CGI值转换Max+1
        /// <summary>
        /// 复杂CGI值转换Max+1
        /// </summary>
        /// <param name="cameraValue">相机的值</param>
        /// <param name="maxValue">MAX的值</param>
        /// <returns>需要设置的值</returns>
        public static int? GetMaxValueAddOne(string cameraValue, int? maxValue)
        {
            // Mirrors a value across the range: result = (max + 1) − camera value. With max 10,
            // "3" gives 8 and "10" gives 1. Applying it twice returns the original value, so the
            // same formula converts in both directions. Empty text or a null max gives null.
            int? result = null;
            if (cameraValue.IsNotNullOrEmpty() && maxValue != null)
            {
                // max + 1
                int? maxValueAddOne = maxValue + 1;
                // value转int
                var intCameraValue = cameraValue.ToInt();

                // Lifted int? arithmetic: a non-null max and the converted camera value always
                // give a number here, for example 11 − 3 = 8.
                result = maxValueAddOne - intCameraValue;
            }

            return result;
        }

        /// <summary>
        /// 判断CGI是否需要进行复杂CGI值转换Max+1
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns>false:获取value转换Max+1</returns>
        public static bool IsMaxValueAddOneCgi(this CgiReqT cgiReq)
        {
            // Membership only; callers decide whether to apply GetMaxValueAddOne. Unlike
            // GetAdamValueConvertKeyList, this check does not require the request to be in the
            // model dictionary.
            return m_MaxValueAddOneCgiList.Contains(cgiReq);
        }
        #endregion

        #region CGI是否相机支持
        /// <summary>
        /// CGI是否相机支持
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="viewType">根据页面做细分表设定</param>
        /// <returns>true:支持，false：不支持</returns>
        public static bool IsCameraSupport(this CgiReqT cgiReq, string viewType = "")
        {
            // ADAM requests are checked against the keys ExpandRAMData holds at position 0. Every
            // other request goes through the camera-model rules with viewType, including one
            // without a model, whose empty path makes it count as getdata. A getdata request
            // without a rule there is supported by default.
            if (cgiReq.IsAdamCgi())
            {
                return IsAdamSupport(cgiReq);
            }
            else if (cgiReq.IsGetdataCgi())
            {
                // 根据相机型号判断是否需要创建CGI
                if (!cgiReq.IsSupportByCameraModel(viewType))
                {
                    // 不支持
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 是否是增益设置的CGI
        /// <summary>
        /// 是否是ADAMCGI
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns>true:ADAMCGI</returns>
        public static bool IsAdamCgi(this CgiReqT cgiReq)
        {
            // Ordinal, case-sensitive match on the whole path. A request without a model yields an
            // empty path and is therefore not ADAM.
            return "adam.cgi".Equals(cgiReq.HttpCommand());
        }
        #endregion

        #region 是否是GETDATACGI
        /// <summary>
        /// 是否是GETDATACGI
        /// </summary>
        /// <param name="cgiReq">CGI命令</param>
        /// <returns>true:非ADAMCGI</returns>
        public static bool IsGetdataCgi(this CgiReqT cgiReq)
        {
            // Defined as the complement of IsAdamCgi, so every request is exactly one of the two
            // kinds.
            return !cgiReq.IsAdamCgi();
        }
        #endregion

        #region ADAMCGI是否在相机上支持
        /// <summary>
        /// 判断CGI在相机上是否支持
        /// </summary>
        /// <param name="cgiReq">Adam CGI命令</param>
        /// <returns>true:支持，false：不支持</returns>
        public static bool IsAdamSupport(this CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            // Supported when ExpandRAMData holds the request's key for the position; for a
            // non-zero position that is the infixed or prefixed form from GetPositonGetKey. A
            // request without a model looks up an empty key.
            return ExpandRAMData.Instance.IsHaveKey(cgiReq.GetKey(position));
        }
        #endregion

        #region GetdataCGI是否在相机上支持
        /// <summary>
        /// 判断CGI在相机上是否支持GetdataCGI
        /// </summary>
        /// <param name="cgiReq">Getdata CGI命令</param>
        /// <returns>true:支持，false：不支持</returns>
        public static bool IsGetdataSupport(this CgiReqT cgiReq, PositionT position = PositionT.Position_0)
        {
            // CGI不设置内容以及获取输出的是相机不支持的情况不支持该CGI
            return !"Not support".ToLower().Equals(cgiReq.GetStrValue(position).ToLower());
        }
        #endregion

        #region 启动时创建CGI是否支持
        /// <summary>
        /// CGI是否相机支持
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns>true:支持，false：不支持</returns>
        public static bool IsSupportByCgiReqWhenAppStart(this CgiReqT cgiReq)
        {
            // Needs both a model entry for the camera type and startup capability from
            // CameraParamDatas. The ADAM/getdata split chooses which CameraParamDatas check is
            // asked.
            if (cgiReq.IsSupport())
            {
                if (cgiReq.IsAdamCgi())
                {
                    return cgiReq.IsSupportAdamCgiWhenAppStart();
                }
                else
                {
                    // 相机支持的GetData判断(文件中没有配置的话会不显示)
                    return cgiReq.IsSupportGetDataCgiWhenAppStart();
                }
            }
            else
            {
                // A request missing from the model dictionary is reported unsupported without
                // asking CameraParamDatas.
                return false;
            }
        }

        /// <summary>
        /// 相机支持的GetData判断(文件中没有配置的话会不显示)
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        private static bool IsSupportGetDataCgiWhenAppStart(this CgiReqT cgiReq)
        {
            // Unlike IsSupportByCameraModel, no per-model or per-page rule is applied here; the
            // answer comes from CameraParamDatas alone.
            return CameraParamDatas.IsSupportGetDataCgiWhenAppStart(cgiReq);
        }

        /// <summary>
        /// 是否支持增益设置的CGI
        /// </summary>
        /// <param name="cgiReq">CGI</param>
        /// <returns>true:支持，false：不支持</returns>
        private static bool IsSupportAdamCgiWhenAppStart(this CgiReqT cgiReq)
        {
            // bag_shoes_enable_human also needs CommonFunc.IsBagShoesSupport, so ADAM capability
            // alone gives false for it when that check fails. Every other ADAM request depends
            // only on IsSupportAdamCgi.
            return CameraParamDatas.IsSupportAdamCgi(cgiReq)
                && !(cgiReq == CgiReqT.bag_shoes_enable_human
                    && !CommonFunc.IsBagShoesSupport());
        }
        #endregion

        #region 根据不同的相机型号的CGI命令
        /// <summary>
        /// 根据相机型号判断是否需要创建CGI
        /// </summary>
        /// <param name="cgiReq">判断cgi命令</param>
        /// <returns>true：支持，false：不支持</returns>
        public static bool IsSupportByCameraModel(this CgiReqT cgiReq, string viewType = "")
        {
            // Per-request visibility rules by camera model and settings page; any request without
            // a case is supported. The grouped cases call IsSupportByCgiReqWhenAppStart, which
            // never calls back into this method, so there is no recursion.
            switch (cgiReq)
            {
                case CgiReqT.Stabilizer:
                    return CameraParamDatas.IsStabilizerExists();
                // All audio type and audio threshold requests depend on the same audio-correction
                // capability from ConvertUtil, so they are shown or hidden together.
                case CgiReqT.audio_gunshot:
                case CgiReqT.audio_yell:
                case CgiReqT.audio_vehicleHorn:
                case CgiReqT.audio_glassBreak:
                    // 通过接口修改音频灵敏度、阈值、类型的属性
                    return ConvertUtil.IsSupportAudioCorrection();
                case CgiReqT.audio_other:
                    return ConvertUtil.IsSupportAudioCorrection();
                case CgiReqT.audio_th_gunshot:
                case CgiReqT.audio_th_scream:
                case CgiReqT.audio_th_vehicleHorn:
                case CgiReqT.audio_th_glassBreak:
                    return ConvertUtil.IsSupportAudioCorrection();
                case CgiReqT.Face_priority_level:
                    // 判断优先级是否支持
                    return ConvertUtil.IsSupportFacePriority();
                // This rule is the inverse of AUTO_VIQS below: when Auto ViQS is supported,
                // SMART_VIQS is hidden and AUTO_VIQS is shown. SMART_VIQS is also hidden whenever
                // Smart Face is supported.
                case CgiReqT.SMART_VIQS:
                    // 支持SmartFace或Auto_ViQs的机种隐藏SmartViqs按钮
                    return !CameraParamDatas.IsSupportSmartFace()
                        && !CameraParamDatas.IsSupportAutoViqs();
                case CgiReqT.AUTO_VIQS:
                    return CameraParamDatas.IsSupportAutoViqs();
                case CgiReqT.SMART_PSKIP:
                    return CameraParamDatas.IsSupportSmartPskip();
                case CgiReqT.endless:
                    return ConvertUtil.IsLimitedCamera();
                case CgiReqT.LIVEQUAL640:
                    return !ConvertUtil.IsJpeg2QualTmpCollapsed();
                // OSD name, unicast port and multicast address and port requests for streams 2 to
                // 4 are shown only on AI 360-degree cameras and hidden on every other model.
                case CgiReqT.OSDNAME_CH2:               // Basic > Stream Settings > Stream 2
                case CgiReqT.OSDNAME_CH3:               // Basic > Stream Settings > Stream 3
                case CgiReqT.OSDNAME_CH4:               // Basic > Stream Settings > Stream 4
                case CgiReqT.H264UNIPORT_CH2:           // Basic > Stream Settings > Stream 2
                case CgiReqT.H264UNIPORT_CH3:           // Basic > Stream Settings > Stream 3
                case CgiReqT.H264UNIPORT_CH4:           // Basic > Stream Settings > Stream 4
                case CgiReqT.H264MLADD_CH2:             // Basic > Stream Settings > Stream 2
                case CgiReqT.H264MLADD_CH3:             // Basic > Stream Settings > Stream 3
                case CgiReqT.H264MLADD_CH4:             // Basic > Stream Settings > Stream 4
                case CgiReqT.H264MLPORT_CH2:            // Basic > Stream Settings > Stream 2
                case CgiReqT.H264MLPORT_CH3:            // Basic > Stream Settings > Stream 3
                case CgiReqT.H264MLPORT_CH4:            // Basic > Stream Settings > Stream 4
                    return CameraParamDatas.IsAI360DegreeCamera();
                // An empty viewType always gives true. With a page name, compared with the enum
                // member's ToString text, the result is true only for Basic on an AI 360 camera at
                // V2.2 or later, or for CameraFunction on a Next PTZ camera. Any other page
                // returns false.
                case CgiReqT.upsidedown:
                    // 未指定页面时显示。
                    // 360大于等于V2.2时，页面：System Settings>>Basic>>Upsidedown显示
                    // PTZ机种显示位置位于页面：System Settings>>Camera function
                    return viewType.IsNullOrEmpty()
                           || (viewType == ViewSettingPageT.SettingPage_Basic.ToString()
                               && CameraParamDatas.IsAI360DegreeCameraVerMoreThan2Point2())
                           || (viewType == ViewSettingPageT.SettingPage_CameraFunction.ToString()
                               && CameraParamDatas.IsNextPTZCamera());
                case CgiReqT.Audio_Mic:
                case CgiReqT.AudioSens_IntMic:
                case CgiReqT.AudioSens_OutMic:
                    return CameraParamDatas.IsInnerModelByAI360OrPT();
                // All eight line-count name requests follow figure 1's startup support, so one
                // capability check shows or hides the whole group.
                case CgiReqT.Det_Fig1_Name_LineCount:
                case CgiReqT.Det_Fig2_Name_LineCount:
                case CgiReqT.Det_Fig3_Name_LineCount:
                case CgiReqT.Det_Fig4_Name_LineCount:
                case CgiReqT.Det_Fig5_Name_LineCount:
                case CgiReqT.Det_Fig6_Name_LineCount:
                case CgiReqT.Det_Fig7_Name_LineCount:
                case CgiReqT.Det_Fig8_Name_LineCount:
                    return CgiReqT.Det_Fig1_Name_LineCount.IsSupportByCgiReqWhenAppStart();
                // The eight AI VMD count name requests likewise all follow the startup support of
                // figure 1.
                case CgiReqT.Det_Fig1_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig2_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig3_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig4_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig5_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig6_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig7_Name_AI_VMD_Count:
                case CgiReqT.Det_Fig8_Name_AI_VMD_Count:
                    return CgiReqT.Det_Fig1_Name_AI_VMD_Count.IsSupportByCgiReqWhenAppStart();
                // These two requests are checked for their own startup support, so their
                // visibility comes only from the model dictionary and the capability data.
                case CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection:
                    return CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection.IsSupportByCgiReqWhenAppStart();
                case CgiReqT.CommonSet_AlarmNotifyAtTheEndOfDetection:
                    return CgiReqT.CommonSet_AlarmNotifyAtTheEndOfDetection.IsSupportByCgiReqWhenAppStart();
                // The eight alarm area names all follow the startup support of area 1.
                case CgiReqT.alarm_area1_name:
                case CgiReqT.alarm_area2_name:
                case CgiReqT.alarm_area3_name:
                case CgiReqT.alarm_area4_name:
                case CgiReqT.alarm_area5_name:
                case CgiReqT.alarm_area6_name:
                case CgiReqT.alarm_area7_name:
                case CgiReqT.alarm_area8_name:
                    return CgiReqT.alarm_area1_name.IsSupportByCgiReqWhenAppStart();
                // HTTP alarm slot 5 is hidden on multi and multi-PTZ cameras, while the PTZ
                // function settings below are shown only on those cameras.
                case CgiReqT.HttpAlarm5:
                case CgiReqT.HttpUrl5:
                case CgiReqT.HttpUser5:
                case CgiReqT.HttpPwd5:
                case CgiReqT.HttpData5:
                    return !CameraParamDatas.IsMulti_MultiPTZCamera();
                case CgiReqT.PTZFuncEnabled:
                case CgiReqT.PTZIdAddress:
                    return CameraParamDatas.IsMulti_MultiPTZCamera();
                case CgiReqT.Trm_alarm:
                case CgiReqT.AINMODE:
                case CgiReqT.Trm_alarm2:
                case CgiReqT.AINMODE2:
                case CgiReqT.Trm_alarm3:
                case CgiReqT.AINMODE3:
                case CgiReqT.Alarm_out:
                case CgiReqT.AIN_CH1:
                case CgiReqT.AIN_CH2:
                case CgiReqT.AIN_CH3:
                    // 多目机种不支持
                    return !CameraParamDatas.IsMulti_MultiPTZCamera();
                case CgiReqT.ivmd3d_OffSet:
                    // 该值显示由CGI获取是否支持值决定
                    return CgiReqT.ivmd3d_OffSet.IsSupportByCgiReqWhenAppStart();


                //V602-665
                case CgiReqT.AI_Black_white_level:
                    // X4-2,X4和P4不显示
                    return !CameraParamDatas.IsNextCompactCameraSeriesS();

                    //V5.4.0-660
                case CgiReqT.Blc_level:
                // The Blc_level case and the image-quality requests grouped with it are hidden
                // only on U-series compact cameras; AI_Black_white_level above is hidden on the S
                // series instead.
                case CgiReqT.Hlc_level:
                case CgiReqT.BLCMASK:
                case CgiReqT.Alc_elc_speed:
                case CgiReqT.Black_white_level:
                case CgiReqT.MASKAREA_WB_16:
                case CgiReqT.Wb_speed:
                case CgiReqT.Motion_priority_level:
                case CgiReqT.Contrast_level:
                case CgiReqT.Dark_revise_level:
                case CgiReqT.Highlight_revise_level:
                    //X4-2,X4不显示
                    return !CameraParamDatas.IsNextCompactCameraSeriesU();

            }

            // 默认加载CGI命令
            return true;
        }
        #endregion
        #endregion

        public static bool IsSameCgiButTwoControls(this CgiReqT cgiReq)
        {
            // True only for the four backlight-related requests whose CGI is shared between a
            // slider and a text box that each need their own value. Every other request returns
            // false.
            bool ret = false;
            switch (cgiReq)
            {
                // Blc、Blc_level、Hlc_level、BLCMASK四个控件相同的cgi，滑条和文本框需赋予不同的cgi的值
                case CgiReqT.Blc:
                case CgiReqT.Blc_level:
                case CgiReqT.Hlc_level:
                case CgiReqT.BLCMASK:
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 检测区域取不同位置的值
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static string GetPositonGetKey(CgiReqT cgiReq, PositionT position)
        {
            // Starts from GetParam, which is empty for a request without a model. Position 0
            // always returns the key unchanged; other positions change it in one of three ways
            // chosen by the switch.
            var getKey = cgiReq.GetKey();
            // 位置0保持原样
            if (position != PositionT.Position_0)
            {
                // Labels, lines, level and time settings, info settings and ivmd3d_OffSet keep the
                // same key at every position, so reads and writes for any position reach one
                // shared value.
                switch (cgiReq)
                {
                    // 检测区域的label、line以及检测等级等保持原样
                    case CgiReqT.Det_fig1_label1:
                    case CgiReqT.Det_fig1_label2:
                    case CgiReqT.Det_fig1_label3:
                    case CgiReqT.Det_fig1_label4:
                    case CgiReqT.Det_fig1_label5:
                    case CgiReqT.Det_fig2_label1:
                    case CgiReqT.Det_fig2_label2:
                    case CgiReqT.Det_fig2_label3:
                    case CgiReqT.Det_fig2_label4:
                    case CgiReqT.Det_fig2_label5:
                    case CgiReqT.Det_fig3_label1:
                    case CgiReqT.Det_fig3_label2:
                    case CgiReqT.Det_fig3_label3:
                    case CgiReqT.Det_fig3_label4:
                    case CgiReqT.Det_fig3_label5:
                    case CgiReqT.Det_fig4_label1:
                    case CgiReqT.Det_fig4_label2:
                    case CgiReqT.Det_fig4_label3:
                    case CgiReqT.Det_fig4_label4:
                    case CgiReqT.Det_fig4_label5:
                    case CgiReqT.Det_fig5_label1:
                    case CgiReqT.Det_fig5_label2:
                    case CgiReqT.Det_fig5_label3:
                    case CgiReqT.Det_fig5_label4:
                    case CgiReqT.Det_fig5_label5:
                    case CgiReqT.Det_fig6_label1:
                    case CgiReqT.Det_fig6_label2:
                    case CgiReqT.Det_fig6_label3:
                    case CgiReqT.Det_fig6_label4:
                    case CgiReqT.Det_fig6_label5:
                    case CgiReqT.Det_fig7_label1:
                    case CgiReqT.Det_fig7_label2:
                    case CgiReqT.Det_fig7_label3:
                    case CgiReqT.Det_fig7_label4:
                    case CgiReqT.Det_fig7_label5:
                    case CgiReqT.Det_fig8_label1:
                    case CgiReqT.Det_fig8_label2:
                    case CgiReqT.Det_fig8_label3:
                    case CgiReqT.Det_fig8_label4:
                    case CgiReqT.Det_fig8_label5:

                    case CgiReqT.adam_cgi_Det_fig1_label1:
                    case CgiReqT.adam_cgi_Det_fig1_label2:
                    case CgiReqT.adam_cgi_Det_fig1_label3:
                    case CgiReqT.adam_cgi_Det_fig1_label4:
                    case CgiReqT.adam_cgi_Det_fig1_label5:
                    case CgiReqT.adam_cgi_Det_fig2_label1:
                    case CgiReqT.adam_cgi_Det_fig2_label2:
                    case CgiReqT.adam_cgi_Det_fig2_label3:
                    case CgiReqT.adam_cgi_Det_fig2_label4:
                    case CgiReqT.adam_cgi_Det_fig2_label5:
                    case CgiReqT.adam_cgi_Det_fig3_label1:
                    case CgiReqT.adam_cgi_Det_fig3_label2:
                    case CgiReqT.adam_cgi_Det_fig3_label3:
                    case CgiReqT.adam_cgi_Det_fig3_label4:
                    case CgiReqT.adam_cgi_Det_fig3_label5:
                    case CgiReqT.adam_cgi_Det_fig4_label1:
                    case CgiReqT.adam_cgi_Det_fig4_label2:
                    case CgiReqT.adam_cgi_Det_fig4_label3:
                    case CgiReqT.adam_cgi_Det_fig4_label4:
                    case CgiReqT.adam_cgi_Det_fig4_label5:
                    case CgiReqT.adam_cgi_Det_fig5_label1:
                    case CgiReqT.adam_cgi_Det_fig5_label2:
                    case CgiReqT.adam_cgi_Det_fig5_label3:
                    case CgiReqT.adam_cgi_Det_fig5_label4:
                    case CgiReqT.adam_cgi_Det_fig5_label5:
                    case CgiReqT.adam_cgi_Det_fig6_label1:
                    case CgiReqT.adam_cgi_Det_fig6_label2:
                    case CgiReqT.adam_cgi_Det_fig6_label3:
                    case CgiReqT.adam_cgi_Det_fig6_label4:
                    case CgiReqT.adam_cgi_Det_fig6_label5:
                    case CgiReqT.adam_cgi_Det_fig7_label1:
                    case CgiReqT.adam_cgi_Det_fig7_label2:
                    case CgiReqT.adam_cgi_Det_fig7_label3:
                    case CgiReqT.adam_cgi_Det_fig7_label4:
                    case CgiReqT.adam_cgi_Det_fig7_label5:
                    case CgiReqT.adam_cgi_Det_fig8_label1:
                    case CgiReqT.adam_cgi_Det_fig8_label2:
                    case CgiReqT.adam_cgi_Det_fig8_label3:
                    case CgiReqT.adam_cgi_Det_fig8_label4:
                    case CgiReqT.adam_cgi_Det_fig8_label5:

                    case CgiReqT.Det_fig1_line:
                    case CgiReqT.Det_fig2_line:
                    case CgiReqT.Det_fig3_line:
                    case CgiReqT.Det_fig4_line:
                    case CgiReqT.Det_fig5_line:
                    case CgiReqT.Det_fig6_line:
                    case CgiReqT.Det_fig7_line:
                    case CgiReqT.Det_fig8_line:

                    case CgiReqT.adam_cgi_Det_fig1_line:
                    case CgiReqT.adam_cgi_Det_fig2_line:
                    case CgiReqT.adam_cgi_Det_fig3_line:
                    case CgiReqT.adam_cgi_Det_fig4_line:
                    case CgiReqT.adam_cgi_Det_fig5_line:
                    case CgiReqT.adam_cgi_Det_fig6_line:
                    case CgiReqT.adam_cgi_Det_fig7_line:
                    case CgiReqT.adam_cgi_Det_fig8_line:

                    case CgiReqT.sens_level:
                    case CgiReqT.human_level:
                    case CgiReqT.car_level:
                    case CgiReqT.bike_level:
                    case CgiReqT.intruder_time:
                    case CgiReqT.loitering_time:
                    case CgiReqT.direction_time:

                    case CgiReqT.ivmd_info:
                    case CgiReqT.ivmd_info_type:

                    case CgiReqT.ivmd3d_OffSet:
                        break;

                    // 人车、检测区域、遮挡区域、模式与方向：在前两个字符后插入"_preN"
                    case CgiReqT.Det_fig1_human:
                    case CgiReqT.Det_fig1_car:
                    case CgiReqT.Det_fig1_bike:
                    case CgiReqT.Det_fig2_human:
                    case CgiReqT.Det_fig2_car:
                    case CgiReqT.Det_fig2_bike:
                    case CgiReqT.Det_fig3_human:
                    case CgiReqT.Det_fig3_car:
                    case CgiReqT.Det_fig3_bike:
                    case CgiReqT.Det_fig4_human:
                    case CgiReqT.Det_fig4_car:
                    case CgiReqT.Det_fig4_bike:
                    case CgiReqT.Det_fig5_human:
                    case CgiReqT.Det_fig5_car:
                    case CgiReqT.Det_fig5_bike:
                    case CgiReqT.Det_fig6_human:
                    case CgiReqT.Det_fig6_car:
                    case CgiReqT.Det_fig6_bike:
                    case CgiReqT.Det_fig7_human:
                    case CgiReqT.Det_fig7_car:
                    case CgiReqT.Det_fig7_bike:
                    case CgiReqT.Det_fig8_human:
                    case CgiReqT.Det_fig8_car:
                    case CgiReqT.Det_fig8_bike:

                    case CgiReqT.adam_cgi_Det_fig1_human:
                    case CgiReqT.adam_cgi_Det_fig1_car:
                    case CgiReqT.adam_cgi_Det_fig1_bike:
                    case CgiReqT.adam_cgi_Det_fig2_human:
                    case CgiReqT.adam_cgi_Det_fig2_car:
                    case CgiReqT.adam_cgi_Det_fig2_bike:
                    case CgiReqT.adam_cgi_Det_fig3_human:
                    case CgiReqT.adam_cgi_Det_fig3_car:
                    case CgiReqT.adam_cgi_Det_fig3_bike:
                    case CgiReqT.adam_cgi_Det_fig4_human:
                    case CgiReqT.adam_cgi_Det_fig4_car:
                    case CgiReqT.adam_cgi_Det_fig4_bike:
                    case CgiReqT.adam_cgi_Det_fig5_human:
                    case CgiReqT.adam_cgi_Det_fig5_car:
                    case CgiReqT.adam_cgi_Det_fig5_bike:
                    case CgiReqT.adam_cgi_Det_fig6_human:
                    case CgiReqT.adam_cgi_Det_fig6_car:
                    case CgiReqT.adam_cgi_Det_fig6_bike:
                    case CgiReqT.adam_cgi_Det_fig7_human:
                    case CgiReqT.adam_cgi_Det_fig7_car:
                    case CgiReqT.adam_cgi_Det_fig7_bike:
                    case CgiReqT.adam_cgi_Det_fig8_human:
                    case CgiReqT.adam_cgi_Det_fig8_car:
                    case CgiReqT.adam_cgi_Det_fig8_bike:

                    case CgiReqT.Det_fig1:
                    case CgiReqT.Det_fig2:
                    case CgiReqT.Det_fig3:
                    case CgiReqT.Det_fig4:
                    case CgiReqT.Det_fig5:
                    case CgiReqT.Det_fig6:
                    case CgiReqT.Det_fig7:
                    case CgiReqT.Det_fig8:
                    case CgiReqT.adam_cgi_Det_fig1:
                    case CgiReqT.adam_cgi_Det_fig2:
                    case CgiReqT.adam_cgi_Det_fig3:
                    case CgiReqT.adam_cgi_Det_fig4:
                    case CgiReqT.adam_cgi_Det_fig5:
                    case CgiReqT.adam_cgi_Det_fig6:
                    case CgiReqT.adam_cgi_Det_fig7:
                    case CgiReqT.adam_cgi_Det_fig8:

                    case CgiReqT.Mask_fig1:
                    case CgiReqT.Mask_fig2:
                    case CgiReqT.Mask_fig3:
                    case CgiReqT.Mask_fig4:
                    case CgiReqT.Mask_fig5:
                    case CgiReqT.Mask_fig6:
                    case CgiReqT.Mask_fig7:
                    case CgiReqT.Mask_fig8:
                    case CgiReqT.adam_cgi_Mask_fig1:
                    case CgiReqT.adam_cgi_Mask_fig2:
                    case CgiReqT.adam_cgi_Mask_fig3:
                    case CgiReqT.adam_cgi_Mask_fig4:
                    case CgiReqT.adam_cgi_Mask_fig5:
                    case CgiReqT.adam_cgi_Mask_fig6:
                    case CgiReqT.adam_cgi_Mask_fig7:
                    case CgiReqT.adam_cgi_Mask_fig8:

                    case CgiReqT.Det_fig1_mode:
                    case CgiReqT.Det_fig2_mode:
                    case CgiReqT.Det_fig3_mode:
                    case CgiReqT.Det_fig4_mode:
                    case CgiReqT.Det_fig5_mode:
                    case CgiReqT.Det_fig6_mode:
                    case CgiReqT.Det_fig7_mode:
                    case CgiReqT.Det_fig8_mode:
                    case CgiReqT.adam_cgi_Det_fig1_mode:
                    case CgiReqT.adam_cgi_Det_fig2_mode:
                    case CgiReqT.adam_cgi_Det_fig3_mode:
                    case CgiReqT.adam_cgi_Det_fig4_mode:
                    case CgiReqT.adam_cgi_Det_fig5_mode:
                    case CgiReqT.adam_cgi_Det_fig6_mode:
                    case CgiReqT.adam_cgi_Det_fig7_mode:
                    case CgiReqT.adam_cgi_Det_fig8_mode:

                    case CgiReqT.Det_fig1_direction:
                    case CgiReqT.Det_fig2_direction:
                    case CgiReqT.Det_fig3_direction:
                    case CgiReqT.Det_fig4_direction:
                    case CgiReqT.Det_fig5_direction:
                    case CgiReqT.Det_fig6_direction:
                    case CgiReqT.Det_fig7_direction:
                    case CgiReqT.Det_fig8_direction:
                    case CgiReqT.adam_cgi_Det_fig1_direction:
                    case CgiReqT.adam_cgi_Det_fig2_direction:
                    case CgiReqT.adam_cgi_Det_fig3_direction:
                    case CgiReqT.adam_cgi_Det_fig4_direction:
                    case CgiReqT.adam_cgi_Det_fig5_direction:
                    case CgiReqT.adam_cgi_Det_fig6_direction:
                    case CgiReqT.adam_cgi_Det_fig7_direction:
                    case CgiReqT.adam_cgi_Det_fig8_direction:
                        // Inserts "_pre" and the position number after the first two characters,
                        // so a key "abcd" at position 2 becomes "ab_pre2cd". The key needs at
                        // least two characters, or Substring throws ArgumentOutOfRangeException.
                        getKey = getKey.Substring(0, 2) + "_pre" + ((int)position).ToString() + getKey.Substring(2);
                        break;

                    // 加"preN_"前缀
                    case CgiReqT.ivmd3d_type:
                    case CgiReqT.ivmd3d_size_max:
                    case CgiReqT.ivmd3d_size_min:
                        // Prefix form: the key "k" at position 3 becomes "pre3_k". The number is
                        // the position's underlying integer value.
                        getKey = "pre" + ((int)position).ToString() + "_" + getKey;
                        break;
                    default:
                        // Any other request gets the prefix only if its numeric enum value lies in
                        // one of the two inclusive ranges; otherwise the key is returned unchanged
                        // at every position.
                        int cgiValue = (int)cgiReq;
                        if ((cgiValue >= PrePositionCgiRange1Start && cgiValue <= PrePositionCgiRange1End)
                            || (cgiValue >= PrePositionCgiRange2Start && cgiValue <= PrePositionCgiRange2End))
                        {
                            getKey = "pre" + ((int)position).ToString() + "_" + getKey;
                        }
                        break;
                }
            }

            return getKey;
        }

        /// <summary>
        /// CGI字符串转换为CGI枚举
        /// </summary>
        /// <param name="strCgi"></param>
        /// <returns></returns>
        public static CgiReqT ToCgiReq(this string strCgi)
        {
            // Enum.TryParse is case-sensitive and also accepts numeric strings. On failure it
            // leaves the value 0, so an unknown name cannot be told apart from the enum member
            // whose value is 0.
            Enum.TryParse(strCgi, out CgiReqT cgiReqT);
            return cgiReqT;
        }

        /// <summary>
        /// 把加载的CGI转换为ADAM的CGI
        /// </summary>
        /// <param name="getdataCgiReq"></param>
        /// <returns></returns>
        public static CgiReqT ToAdamCgiReq(this CgiReqT getdataCgiReq)
        {
            // The ADAM form comes from ScheduleMgr.ActionScheduleCgiReqToAdamDic. A request not in
            // that dictionary returns 0 rather than throwing.
            if (ScheduleMgr.ActionScheduleCgiReqToAdamDic.ContainsKey(getdataCgiReq))
            {
                return ScheduleMgr.ActionScheduleCgiReqToAdamDic[getdataCgiReq];
            }
            return 0;
        }

        /// <summary>
        /// 把ADAM的CGI转换为加载的CGI
        /// </summary>
        /// <param name="adamCgiReq"></param>
        /// <returns></returns>
        public static CgiReqT ToGetdataCgiReq(this CgiReqT adamCgiReq, ExtAppNoT no)
        {
            // Two-level lookup: first the ADAM request, then the external app number. A miss at
            // either level returns 0, and checking both keys first keeps the indexers from
            // throwing KeyNotFoundException.
            if (ScheduleMgr.ActionScheduleCgiReqToGetdataDic.ContainsKey(adamCgiReq) &&
                ScheduleMgr.ActionScheduleCgiReqToGetdataDic[adamCgiReq].ContainsKey(no))
            {
                return ScheduleMgr.ActionScheduleCgiReqToGetdataDic[adamCgiReq][no];
            }
            return 0;
        }
    }
}
