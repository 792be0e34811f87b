/*
 * Decides which console elements (ElementsModel entries) are hidden or disabled for the connected
 * camera, and exposes that as a per-element validity check. A camera-type switch builds the full
 * element list once and caches it. CreateInvalidModule and MakeInvalidCgiListWhenAppStart then put
 * CGI lists, language-text-ID lists and page types into three invalid sets, based on capability
 * checks, per-app JSON data and firmware version. GetElementModuleValidStatus reads those sets, so
 * an element is hidden as soon as any registered list holds its CGI, or its LanWordTxtId when it
 * has no CGI. The sets store list references, so later edits to a registered list, such as those
 * made by ChangeInvalidModuleForAppStartByCgi, take effect without registering it again.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// 参数管理类
    /// 将UI元素ContentControl中的控制类实例化成ElementsModel对象保存至ElementsModelList列表中所有模块共用
    /// </summary>
    public static class ElementsMgr
    {
        /// <summary>
        /// 功能块ID对应的是否存在支持有扩展功能项字典
        /// </summary>
        private static readonly Dictionary<FunctionIDT, Dictionary<ExtItemSupportT, object>> FuncId1ExtItemSupportAdamCgiDic = new Dictionary<FunctionIDT, Dictionary<ExtItemSupportT, object>>
        {
            //Ai-VMD Start
            {
                FunctionIDT.AiVmdApp_XAE200, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        {
                            CgiReqT.Det_Fig1_Name_AI_VMD_Count, CgiReqT.ivmd3d_OffSet, CgiReqT.AI_VMD_AlarmNotifyAtTheEndOfDetection,
                            CgiReqT.Aivmd_demo_support
                        }
                    },
                    {
                        ExtItemSupportT.IsAdamListSupport, new List<CgiReqT>
                        {
                            CgiReqT.AI_VMD_Mqtt_notify_alarm, CgiReqT.AI_VMD_Mqtt_topic_alarm,
                            CgiReqT.AI_VMD_Mqtt_qos_alarm, CgiReqT.AI_VMD_Mqtt_retain_alarm
                        }
                    }
                }
            },
            //Ai-VMD End
            //Ai-VMD(360°) Start
            {
                FunctionIDT.AI360DegreeApp_XAE300, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        {
                            CgiReqT.CommonSetting_head_level_Threshold, CgiReqT.Det_Fig1_Name_LineCount, CgiReqT.Info_interval_LineCount,
                            CgiReqT.Info_interval_LineCount_Expanded, CgiReqT.alarm_area1_name, CgiReqT.Info_interval_360Degree,
                            CgiReqT.Info_interval_360Degree_Expanded, CgiReqT.Aivmd_demo_support, CgiReqT.aivmd_alm_frequency_360Degree,
                            CgiReqT.CommonSet_AlarmNotifyAtTheEndOfDetection
                        }
                    },
                    {
                        ExtItemSupportT.IsAdamListSupport, new List<CgiReqT>
                        { CgiReqT.CommonSet_Mqtt_notify_alarm, CgiReqT.CommonSet_Mqtt_topic_alarm, CgiReqT.CommonSet_Mqtt_qos_alarm, CgiReqT.CommonSet_Mqtt_retain_alarm }

                    },
                    {
                        ExtItemSupportT.IsXae300VersionMoreThan1point3, new List<CgiReqT>
                        { CgiReqT.CommonSet_Mqtt_notify, CgiReqT.CommonSet_Mqtt_topic, CgiReqT.CommonSet_Mqtt_qos, CgiReqT.CommonSet_Mqtt_retain, CgiReqT.CommonSet_Mqtt_interval }

                    },
                    {
                        ExtItemSupportT.IsExtName,CgiReqT.CommonSetting_alm_switch
                    }
                }
            },
            //Ai-VMD(360°) End
            //FaceBestshotApp Start
            {
                FunctionIDT.FaceBestshotApp_XAE204, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        { CgiReqT.additional_info_type_face }
                    }
                }
            },
            //FaceBestshotApp End
            //FaceBestshotOptionApp Start
            {
                FunctionIDT.FaceBestShotOptionApp_SAEASF, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        { CgiReqT.additional_info_type_face }
                    }
                }
            },
            //FaceBestshotOptionApp End
            //Human BestShot detection Start
            {
                FunctionIDT.HumanBestshotApp_XAE205, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        {
                            CgiReqT.bs_min_move_dist_Human, CgiReqT.bs_deactivation_time, CgiReqT.bag_shoes_enable_human,
                            CgiReqT.additional_info_type_Human
                        }
                    }
                }
            },
            //Human BestShot detection End
            //Vehicle BestShot detection Start
            {
                FunctionIDT.VehicleBestshotApp_XAE206, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        { CgiReqT.bs_min_move_dist_Vehicle, CgiReqT.additional_info_type_Vehicle }
                    }
                }
            },
            //Vehicle BestShot detection End
            //Occupancy Detection Start
            {
                FunctionIDT.CongestionDetection_XAE207, new Dictionary<ExtItemSupportT, object>
                {
                    {
                        ExtItemSupportT.IsAdamItemSupport, new List<CgiReqT>
                        {
                            CgiReqT.OccupancyDetection_area1_name, CgiReqT.min_det_size_pixel, CgiReqT.saving_csv_enable,
                            CgiReqT.Occupancy_Detection_additional_info_type_area, CgiReqT.Occupancy_Detection_info_interval,
                            CgiReqT.Occupancy_Detection_info_interval_Expanded
                        }
                    },
                    {
                        ExtItemSupportT.IsAdamListSupport, new List<List<CgiReqT>>
                        { new List<CgiReqT>
                            {
                                // Each inner group is judged only by its first CGI. If
                                // Occupancy_Detection_Mqtt_notify fails, all five items of this
                                // group become unsupported, while the alarm group below is judged
                                // separately by Occupancy_Detection_notify_alarm.
                                CgiReqT.Occupancy_Detection_Mqtt_notify, CgiReqT.Occupancy_Detection_Mqtt_topic, CgiReqT.Occupancy_Detection_Mqtt_qos,
                                CgiReqT.Occupancy_Detection_Mqtt_retain, CgiReqT.Occupancy_Detection_Mqtt_interval
                            },
                            new List<CgiReqT>
                            {
                                CgiReqT.Occupancy_Detection_notify_alarm, CgiReqT.Occupancy_Detection_topic_alarm, CgiReqT.Occupancy_Detection_qos_alarm,
                                CgiReqT.Occupancy_Detection_retain_alarm
                            }
                        }
                    }
                }
            },
            //Occupancy Detection End
        };

        /// <summary>
        /// 启动APP时支持获取数据项
        /// </summary>
        public static List<CgiReqT> ItemSupportListWhenAppStartCgiList = new List<CgiReqT>();

        /// <summary>
        /// 启动APP时支持获取数据项需要判断函数委托
        /// </summary>
        public static Dictionary<CgiReqT, Func<bool>> IsItemSupportListWhenAppStart = new Dictionary<CgiReqT, Func<bool>>
        {
            { CgiReqT.SFTP_Alarm, null },
            { CgiReqT.MQTT_Startup, null },
            { CgiReqT.LLDP_onoff, null },
            { CgiReqT.SRTP_onoff, null },
            { CgiReqT.SDREC_EXTMODE, null },
            { CgiReqT.HttpAlarmSelf1, null },
            { CgiReqT.FTP_SFTP, null },
            { CgiReqT.Snmp_onoff, null },
            { CgiReqT.Backup_Format, null },
            { CgiReqT.prvgrd_Sensitivity, null },
            { CgiReqT.prvgrd_Level, null },
            { CgiReqT.prvgrd_MosArea_Selection, null },
            { CgiReqT.prvgrd_MosStatePolygon1, null },
            { CgiReqT.Auto_Schedule_Mode, null },
            { CgiReqT.PRV_DISP_MODE, () => CameraParamDatas.IsPrvDispModeSupportByCapability() },
            { CgiReqT.PRV_MASK_COLOR, () => CameraParamDatas.IsPrvMaskColorSupportByCapability() },
            { CgiReqT.PRV_MOSAIC_LEVEL, () => CameraParamDatas.IsPrvMosaicLevelSupportByCapability() },
        };

        /// <summary>
        /// 模块ElementsModel参数缓存
        /// </summary>
        private static List<ElementsModel> m_ElementsModelList = null;

        /// <summary>
        /// 初始化模块ElementsModel参数（仅调用一次）
        /// </summary>
        public static List<ElementsModel> ElementsModelList
        {
            // Lazy cache: GetElementsData runs on the first read, and its result is kept for the
            // rest of the process, even an empty list for an unknown camera type. A camera type
            // that changes after the first read is therefore not reflected here.
            get
            {
                if (m_ElementsModelList == null)
                {
                    m_ElementsModelList = GetElementsData();
                }
                return m_ElementsModelList;
            }
        }

        /// <summary>
        /// 根据摄像机类型获取模块ElementsModel参数
        /// </summary>
        /// <returns></returns>
        private static List<ElementsModel> GetElementsData()
        {
            // Stays null when the camera type matches no case below, which leads to the empty list
            // at the end.
            ElementCtrlBase elementCtrl = null;
            // Each handled camera type maps to exactly one ElementCtrlBase subclass; a camera type
            // without a case here gets no elements at all.
            switch (CameraParamDatas.GetCameraType())
            {
                case CameraTypeT.Next_S_Camera:
                    elementCtrl = new ElementCtrl_Next_S();
                    break;
                case CameraTypeT.AI_X_Camera:
                    elementCtrl = new ElementCtrl_AI_X();
                    break;
                case CameraTypeT.Next_PTZ_Camera:
                    elementCtrl = new ElementCtrl_Next_PTZ();
                    break;
                case CameraTypeT.AI_360Degree_Camera:
                    elementCtrl = new ElementCtrl_AI_360Degree();
                    break;
                case CameraTypeT.CalvoVel_Camera:
                    elementCtrl = new ElementCtrl_CalvoVel();
                    break;
                case CameraTypeT.Next_Multi_Camera:
                    elementCtrl = new ElementCtrl_Next_Multi();
                    break;
                case CameraTypeT.High_S_Camera:
                    elementCtrl = new ElementCtrl_High_S();
                    break;
                case CameraTypeT.Middle_Low_U_Camera:
                    elementCtrl = new ElementCtrl_Middle_Low_U();
                    break;
                case CameraTypeT.MultiPTZ_PTZ_Camera:
                    elementCtrl = new ElementCtrl_MultiPTZ_PTZ();
                    break;
                case CameraTypeT.TwoEyes_Multi_Camera:
                    elementCtrl = new ElementCtrl_TwoEyes_Multi();
                    break;
                case CameraTypeT.MultiPTZ_Multi_Camera:
                    elementCtrl = new ElementCtrl_MultiPTZ_Multi();
                    break;
                case CameraTypeT.Next_PT_Camera:
                    elementCtrl = new ElementCtrl_Next_PT();
                    break;
                case CameraTypeT.Next_Compact_Camera:
                    elementCtrl = new ElementCtrl_Next_Compact();
                    break;
                case CameraTypeT.Next_X_Camera:
                    elementCtrl = new ElementCtrl_Next_X();
                    break;
            }
            if (elementCtrl != null)
            {
                // The invalid sets are not applied here; GetElementModuleValidStatus checks them
                // per element when asked.
                return elementCtrl.GetElementsModelList();
            }
            return new List<ElementsModel>();
        }

        /// <summary>
        /// CGI指令无效模块列表
        /// </summary>
        private static List<List<CgiReqT>> InvalidModuleCgiList = new List<List<CgiReqT>>();

        /// <summary>
        /// LanID无效模块列表
        /// </summary>
        private static List<List<int>> InvalidModuleLanIdList = new List<List<int>>();

        /// <summary>
        /// 有效的模块
        /// </summary>
        private static List<Type> ValidModulePageList = new List<Type>();

        /// <summary>
        /// 日期和NTP （P）
        /// </summary>
        public static List<CgiReqT> DateNTPPageList = new List<CgiReqT>()
        {
            CgiReqT.Time_adjust,
            CgiReqT.Ntp_addr_dhcp,
            CgiReqT.Ntp_addr,
            CgiReqT.Ntp_port,
            CgiReqT.Ntp_interval,
        };

        /// <summary>
        /// SD卡（A）
        /// </summary>
        public static List<CgiReqT> SdCardModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Sdcard,
            CgiReqT.Sdrec_ptn,
            CgiReqT.Remain_notice,
            CgiReqT.External_led,
            CgiReqT.Sdrec_target,
            CgiReqT.Audio_codec,
            CgiReqT.Sdrec_mode,
            CgiReqT.Sd_filename_Manual,
            CgiReqT.Sd_filename,
            CgiReqT.Sd_interval_Manual,
            CgiReqT.Pre_num,
            CgiReqT.Sd_pre_interval,
            CgiReqT.Sd_interval,
            CgiReqT.Post_num,
            CgiReqT.Alm_rec_time_pre,
            CgiReqT.Alm_rec_time,
            CgiReqT.Mode,
            CgiReqT.SDREC_EXTMODE,
            CgiReqT.Sd_text,
            CgiReqT.Mail_self_subject
        };

        /// <summary>
        /// AudioMonitor功能（C）
        /// </summary>
        public static List<CgiReqT> AudioMonitorModuleCgiList = new List<CgiReqT>()
        {
             CgiReqT.AUDIO_MONITOR
        };

        /// <summary>
        /// SdCardAlarm功能（C）
        /// </summary>
        public static List<CgiReqT> SdCardAlarmModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.External_led
        };

        /// <summary>
        /// SDCardExtMode功能（C）
        /// </summary>
        public static List<CgiReqT> SdCardExtMode = new List<CgiReqT>()
        {
            CgiReqT.SDREC_EXTMODE
        };

        /// <summary>
        /// FTP功能（D）
        /// </summary>
        public static List<CgiReqT> FTPCgi = new List<CgiReqT>()
        {
            CgiReqT.FTP_SFTP

        };

        /// <summary>
        /// Snmp功能（D）
        /// </summary>
        public static List<CgiReqT> SnmpCgi = new List<CgiReqT>()
        {
            CgiReqT.Snmp_onoff
        };

        /// <summary>
        /// ZoomFocus功能（E）
        /// </summary>
        public static List<CgiReqT> ZoomFocusModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.VZOOM,
            CgiReqT.Cl_bw,
        };

        /// <summary>
        /// XT180无变倍调整ZoomFocus功能（E）
        /// </summary>
        public static List<CgiReqT> EXOpticalZoomBackFocusModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Cl_bw_EX,
        };

        /// <summary>
        /// EX-Zoom 功能（E）
        /// </summary>
        public static List<CgiReqT> ExZoomModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.VZOOM,
            CgiReqT.Cl_bw,
            CgiReqT.Cl_bw_EX,
        };

        /// <summary>
        /// Terminal (F)
        /// </summary>
        public static List<CgiReqT> TerminalModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Trm_alarm,
            CgiReqT.AINMODE,
            CgiReqT.Trm_alarm2,
            CgiReqT.AINMODE2,
            CgiReqT.Trm_alarm3,
            CgiReqT.AINMODE3,
            CgiReqT.Alarm_out,
            CgiReqT.Alarm_sd,
            CgiReqT.Alarm_trm,
            CgiReqT.Alarm_OutMode,
            CgiReqT.Pulse_width,
            CgiReqT.AUXNAME,
            CgiReqT.AUXONAME,
            CgiReqT.AUXCNAME,
            CgiReqT.Name_terminal1,
            CgiReqT.Name_terminal2,
            CgiReqT.Name_terminal3,
            CgiReqT.Terminal01_text,
            CgiReqT.Terminal02_text,
            CgiReqT.Terminal03_text,
            CgiReqT.MQTT_Terminal1_Payload,
            CgiReqT.MQTT_Terminal1_QoS,
            CgiReqT.MQTT_Terminal1_Retain,
            CgiReqT.MQTT_Terminal1_Topic,
            CgiReqT.MQTT_Terminal2_Payload,
            CgiReqT.MQTT_Terminal2_QoS,
            CgiReqT.MQTT_Terminal2_Retain,
            CgiReqT.MQTT_Terminal2_Topic,
            CgiReqT.MQTT_Terminal3_Payload,
            CgiReqT.MQTT_Terminal3_QoS,
            CgiReqT.MQTT_Terminal3_Retain,
            CgiReqT.MQTT_Terminal3_Topic
        };

        /// <summary>
        /// 音喀斗（G）
        /// </summary>
        public static List<CgiReqT> SoundDetectionModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.H264UNIPORT2,
            CgiReqT.Audio_sens,
            CgiReqT.Audio_agc,
            CgiReqT.Audio_bitrate_g726,
            CgiReqT.Audio_bitrate_g711,
            CgiReqT.Audio_bitrate_aac,
            CgiReqT.Audio,
            CgiReqT.Audio_interval726,
            CgiReqT.Out_sens,
            CgiReqT.Out_interval726,
            CgiReqT.Out_tlimit,
            CgiReqT.Out_port,
            CgiReqT.audio_detection,
            CgiReqT.audio_th_gunshot,
            CgiReqT.audio_th_scream,
            CgiReqT.audio_th_vehicleHorn,
            CgiReqT.audio_th_glassBreak,
            CgiReqT.audio_volumeLevel,
            CgiReqT.MQTT_Audio_Payload,
            CgiReqT.MQTT_Audio_QoS,
            CgiReqT.MQTT_Audio_Retain,
            CgiReqT.MQTT_Audio_Topic
        };

        /// <summary>
        /// 白黑功能(M)
        /// </summary>
        public static List<CgiReqT> BlackwhiteNotSupportedModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Black_white,
            CgiReqT.Black_white_level,
            CgiReqT.AI_Black_white_level,
            CgiReqT.Black_white_time,
            CgiReqT.Ir_led_sync,
            CgiReqT.Ir_led_intensity
        };

        /// <summary>
        /// 白黑功能(M)
        /// </summary>
        public static List<CgiReqT> BlackwhiteSimpleModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Black_white_level,
            CgiReqT.AI_Black_white_level,
            CgiReqT.Black_white_time,
            CgiReqT.Ir_led_sync,
            CgiReqT.Ir_led_intensity
        };

        /// <summary>
        /// 白黑功能(M)
        /// </summary>
        public static List<CgiReqT> BlackwhiteNotIRLEDModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Ir_led_sync,
            CgiReqT.Ir_led_intensity
        };

        /// <summary>
        /// 音喀斗(G)
        /// </summary>
        public static List<CgiReqT> SoundDetection2ModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.audio_detection,
            CgiReqT.audio_th_gunshot,
            CgiReqT.audio_th_scream,
            CgiReqT.audio_th_vehicleHorn,
            CgiReqT.audio_th_glassBreak,
            CgiReqT.audio_volumeLevel,
            CgiReqT.Alarm_Audio_Pre
        };

        /// <summary>
        /// 音喀斗(G)
        /// </summary>
        public static List<CgiReqT> SoundDetectionMQTTModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.MQTT_Audio,
            CgiReqT.MQTT_Audio_Topic,
            CgiReqT.MQTT_Audio_Payload,
            CgiReqT.MQTT_Audio_QoS,
            CgiReqT.MQTT_Audio_Retain
        };

        /// <summary>
        /// Viqs功能(B)
        /// </summary>
        public static List<CgiReqT> ViqsModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.ViqsAreaMode1,
            CgiReqT.ViqsLevel,
            CgiReqT.ViqsStream1,
            CgiReqT.ViqsStream2,
            CgiReqT.ViqsStream3,
            CgiReqT.ViqsStream4
        };

        /// <summary>
        /// AiVmd功能(U)
        /// </summary>
        public static List<CgiReqT> AiVmdModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.area1_state,
            CgiReqT.area1_alarm_num,
            CgiReqT.area1_alarm_sec,
            CgiReqT.odaddr1,
            CgiReqT.odpath1,
            CgiReqT.ssl1,
            CgiReqT.interval1,
            CgiReqT.odport1,
            CgiReqT.odusr1,
            CgiReqT.odpass1,
            CgiReqT.count_stop_num_percent,
            CgiReqT.count_stop_time,
            CgiReqT.alarm_notification_timing
        };

        /// <summary>
        /// Language text IDs matched against LanWordTxtId of elements that have no CgiReq.
        /// CreateInvalidModule toggles this list together with TerminalModuleCgiList from
        /// IsIoNumberSupport.
        /// </summary>
        public static List<int> TerminalModuleLanList = new List<int>()
        {
            62751
        };

        /// <summary>
        /// Like the other int lists, it affects an element only while it sits in
        /// InvalidModuleLanIdList, and only elements without a CgiReq are checked against it.
        /// </summary>
        public static List<int> SoundDetectionModuleLanList = new List<int>()
        {
            62761
        };

        /// <summary>
        /// Shown only when the destination is CHINA; CreateInvalidModule toggles it together with
        /// MailSSLModuleLanList.
        /// </summary>
        public static List<CgiReqT> MailSSLModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Mail_ssl
        };

        /// <summary>
        /// Text-ID twin of MailSSLModuleCgiList. It is passed the same flag, so CGI-bound and
        /// text-only elements of this setting change together.
        /// </summary>
        public static List<int> MailSSLModuleLanList = new List<int>()
        {
            63518
        };

        /// <summary>
        /// Shown only when the destination is CHINA and IsAICamera is true; otherwise these items
        /// are hidden along with SNMPv3ModuleLanList.
        /// </summary>
        public static List<CgiReqT> SNMPv3ModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.Snmp_ver,
            CgiReqT.setdata_Inuser_name,
            CgiReqT.setdata_Auth_method,
            CgiReqT.Encryption,
            CgiReqT.setdata_Inpassword
        };

        /// <summary>
        /// Hidden unless CameraParamDatas.IsLimitedCamera returns true.
        /// </summary>
        public static List<CgiReqT> CameraFunctionCgiList = new List<CgiReqT>()
        {
            CgiReqT.display_operation,
        };

        /// <summary>
        /// Shown only with auto attrack support. NotSupportNoticeVmdOnOffCgiList gets the opposite
        /// flag, so exactly one of the two groups is visible at a time.
        /// </summary>
        public static List<CgiReqT> AutoAttrackCgiList = new List<CgiReqT>()
        {
            CgiReqT.SNMPTRAP_AT_text,
            CgiReqT.MQTT_AT_TOPIC,
            CgiReqT.MQTT_AT_PAYLOAD,
            CgiReqT.MQTT_AT_QOS,
            CgiReqT.ORGAT1,
            CgiReqT.ORGAT2,
            CgiReqT.ORGAT3,
            CgiReqT.ORGAT4,
            CgiReqT.ORGAT5,
            CgiReqT.ORGAT6,
            CgiReqT.ORGAT7,
            CgiReqT.ORGAT8,
        };

        /// <summary>
        /// Hidden when ConvertUtil.IsTmpCollapsedByPTZ returns true, because CreateInvalidModule
        /// passes the negation of that result as isEnable.
        /// </summary>
        public static List<CgiReqT> TmpPTZCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.atmode,
            CgiReqT.Alarm_Terminal_One,
            CgiReqT.Alarm_Terminal_Two,
            CgiReqT.Alarm_Terminal_Three,
            CgiReqT.Alarm_Audio_Pre,
            CgiReqT.Alarm_CMD_Pre,
            CgiReqT.Alarm_VMD_Pre,
            CgiReqT.Alarm_SCD_Pre
        };

        /// <summary>
        /// Hidden on Next PT cameras. atmode, Alarm_VMD_Pre and Alarm_SCD_Pre also sit in the PTZ
        /// list, and an item stays hidden while either list is registered.
        /// </summary>
        public static List<CgiReqT> TmpPTCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.atmode,
            CgiReqT.Alarm_VMD_Pre,
            CgiReqT.Alarm_SCD_Pre
        };

        /// <summary>
        /// Filled once by CreateInvalidModule with the CGIs that IsSupportByCameraModel rejects;
        /// null means that check has not run yet.
        /// </summary>
        public static List<CgiReqT> TmpModelCgiList = null;

        /// <summary>
        /// Hidden on globe PTZ cameras.
        /// </summary>
        public static List<CgiReqT> TmpGlobePTZCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.elzoom_Digital
        };

        /// <summary>
        /// Hidden whenever GetCameraChannelNo is not CameraChannel1. Ir_led_intensity also belongs
        /// to two black/white lists, so those can hide it as well.
        /// </summary>
        public static List<CgiReqT> TmpMultiNotChannel1CollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.Ir_led_intensity
        };

        /// <summary>
        /// Paired with the CGI list above and always given the same channel flag.
        /// </summary>
        public static List<int> TmpMultiNotChannel1CollapsedLanList = new List<int>()
        {
            62758,
        };

        /// <summary>
        /// Hidden with Tmp360DegreeCollapsedLanList when IsTmpCollapsedBy360Degree is true. Cl_bw
        /// and Cl_bw_EX also belong to the zoom lists, so either source can hide them.
        /// </summary>
        public static List<CgiReqT> Tmp360DegreeCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.LANGUAGE,
            CgiReqT.BRIGHTNESSDISP,
            CgiReqT.LED,
            CgiReqT.MONITOROUT,
            CgiReqT.CAMIDPOSI,
            CgiReqT.AUDIO_MONITOR,
            CgiReqT.Display_format,
            CgiReqT.Time_display,
            CgiReqT.Summer_time,
            CgiReqT.Start_month,
            CgiReqT.End_month,
            CgiReqT.H264UNIPORT_CH2,
            CgiReqT.H264UNIPORT_CH3,
            CgiReqT.H264UNIPORT_CH4,
            CgiReqT.H264MLADD_CH2,
            CgiReqT.H264MLADD_CH3,
            CgiReqT.H264MLADD_CH4,
            CgiReqT.H264MLPORT_CH2,
            CgiReqT.H264MLPORT_CH3,
            CgiReqT.H264MLPORT_CH4,
            CgiReqT.Audio_bitrate_g726,
            CgiReqT.Audio_bitrate_aac,
            CgiReqT.Out_interval726,
            CgiReqT.Out_tlimit,
            CgiReqT.Out_port,
            CgiReqT.Cl_bw,
            CgiReqT.Cl_bw_EX,
            CgiReqT.Host,
        };

        /// <summary>
        /// Holds the same CGIs as AutoScheduleModeList, but it is a separate instance. The invalid
        /// set compares list references, so registering one does not register the other.
        /// </summary>
        public static List<CgiReqT> AutoScheduleCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.Auto_Schedule_Mode,
            CgiReqT.SCHE_latitude,
            CgiReqT.SCHE_longitude,
            CgiReqT.SCHE_elevation,
            CgiReqT.SCHE_sunrise_offset,
            CgiReqT.SCHE_sunset_offset
        };

        /// <summary>
        /// Hidden together with the CGI list above when auto schedule is not supported.
        /// </summary>
        public static List<int> AutoScheduleCollapsedLanList = new List<int>()
        {
            64076,
            64078
        };

        /// <summary>
        /// Holds the same IDs as TmpCollapsedLanList but is a separate instance, so it is
        /// registered and removed independently of that list.
        /// </summary>
        public static List<int> Tmp360DegreeCollapsedLanList = new List<int>()
        {
            62755,
            62758,
        };

        /// <summary>
        /// 中低画质U（フレーム補間レート）
        /// </summary>
        public static List<CgiReqT> TmpMiddleLowUCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.LIVEQUAL640,
        };

        /// <summary>
        /// CreateInvalidModule toggles this list from both the middle-low U check and the Next
        /// Compact series U check.
        /// </summary>
        public static List<int> TmpCollapsedLanList = new List<int>()
        {
            62755,
            62758,
        };
        
        /// <summary>
        /// Hidden on Next Compact series U cameras.
        /// </summary>
        public static List<int> TmpNextCompactAlarmCollapsedLanList = new List<int>()
        {
            62761,
        };

        /// <summary>
        /// Hidden on Next Compact series U cameras. Face_priority_level is also a candidate in the
        /// camera-model check, so either source can hide it.
        /// </summary>
        public static List<CgiReqT> TmpNextCompactCollapsedSeriesUCgiList = new List<CgiReqT>()
        {
            CgiReqT.OSDSTYLE,
            CgiReqT.OSDNAME2,
            CgiReqT.Black_white_level,
            CgiReqT.Blc_level,
            CgiReqT.Hlc_level,
            CgiReqT.BLCMASK,
            CgiReqT.MASKAREA_WB_16,
            CgiReqT.Alc_elc_speed,
            CgiReqT.Wb_speed,
            CgiReqT.Motion_priority_level,
            CgiReqT.Contrast_level,
            CgiReqT.Dark_revise_level,
            CgiReqT.Highlight_revise_level,
            CgiReqT.Face_priority_level,
        };

        /// <summary>
        /// Hidden on Next Compact series S cameras.
        /// </summary>
        public static List<CgiReqT> TmpNextCompactCollapsedSeriesSCgiList = new List<CgiReqT>()
        {
            CgiReqT.AI_Black_white_level,
        };

        public static List<int> TmpSceneSelectionCollapsedLanList = new List<int>
        {
            62002,
            62005,
            62013
        };

        /// <summary>
        /// AI360度外部マイク時の項目
        /// </summary>
        public static List<CgiReqT> AI360DegreeAudioExternalCgiList = new List<CgiReqT>
        {
            CgiReqT.Audio_Mic,
            CgiReqT.AudioSens_IntMic,
            CgiReqT.AudioSens_OutMic
        };

        /// <summary>
        /// Used only on AI 360-degree cameras. When IsInner is true this list is hidden and the
        /// external list is shown; when IsInner is false it is the reverse.
        /// </summary>
        public static List<CgiReqT> AI360DegreeAudioInnerCgiList = new List<CgiReqT>
        {
            CgiReqT.Audio_sens
        };

        /// <summary>
        /// Text-ID twin of SNMPv3ModuleCgiList; both receive the same flag, which requires a CHINA
        /// destination and an AI camera.
        /// </summary>
        public static List<int> SNMPv3ModuleLanList = new List<int>()
        {
            63802,
            63803,
            63805,
            63806,
            63811,
            63812,
            63813,
            63814,
            63815,
            63816,
            63817,
            63818,
            63819,
            63820,
            63821,
            63822
        };

        /// <summary>
        /// Added as a whole to the app-start unsupported list when Auto_Schedule_Mode fails its
        /// check, so the five SCHE_ items are dropped together with the mode item.
        /// </summary>
        public static List<CgiReqT> AutoScheduleModeList = new List<CgiReqT>()
        {
            CgiReqT.Auto_Schedule_Mode,
            CgiReqT.SCHE_latitude,
            CgiReqT.SCHE_longitude,
            CgiReqT.SCHE_elevation,
            CgiReqT.SCHE_sunrise_offset,
            CgiReqT.SCHE_sunset_offset
        };

        /// <summary>
        /// Ai-VMD menu存在详细设置cgi列表
        /// </summary>
        public static List<CgiReqT> AIVMDDetailSettingModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.sens_level,
            CgiReqT.human_level,
            CgiReqT.car_level,
            CgiReqT.bike_level,
            CgiReqT.intruder_time,
            CgiReqT.loitering_time,
            CgiReqT.direction_time,
            CgiReqT.ivmd_info,
            CgiReqT.ivmd_info_type,
            CgiReqT.ivmd3d_size_max,
            CgiReqT.ivmd3d_size_min,
            CgiReqT.ivmd3d_object1_size,
            CgiReqT.ivmd3d_object2_size
        };
        /// <summary>
        /// 5版本新增CommonSetting/CommonSet/门球报警/ALM_SWITCH
        /// </summary>
        public static List<CgiReqT> CommonSetmAIVMDModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.CommonSetting_alm_switch
        };
        /// <summary>
        /// 5版本新增CommonSetting/CommonSet/门球报警/MQTT报警
        /// </summary>
        public static List<CgiReqT> CommonSetmMqttModuleCgiList = new List<CgiReqT>()
        {
            CgiReqT.CommonSet_Mqtt_notify,
            CgiReqT.CommonSet_Mqtt_topic,
            CgiReqT.CommonSet_Mqtt_qos,
            CgiReqT.CommonSet_Mqtt_retain,
            CgiReqT.CommonSet_Mqtt_interval
        };
        /// <summary>
        /// V1.4 CommonSetting 存在CGIList
        /// </summary>
        public static List<CgiReqT> CommonSetV1point4AddCgiList = new List<CgiReqT>()
        {
            CgiReqT.CommonSetting_head_level_Threshold,
            CgiReqT.CommonSet_Mqtt_notify_alarm,
            CgiReqT.CommonSet_Mqtt_topic_alarm,
            CgiReqT.CommonSet_Mqtt_qos_alarm,
            CgiReqT.CommonSet_Mqtt_retain_alarm
        };

        /// <summary>
        /// V1.4 カメラタイプではない列表
        /// </summary>
        public static List<CgiReqT> NotSupportByCameraModelCollapsedCgiList = new List<CgiReqT>()
        {
            CgiReqT.Stabilizer,
            CgiReqT.SMART_VIQS,
            CgiReqT.SMART_PSKIP,
            CgiReqT.AUTO_VIQS,
            CgiReqT.Face_priority_level,
            CgiReqT.audio_th_gunshot,
            CgiReqT.audio_th_scream,
            CgiReqT.audio_th_vehicleHorn,
            CgiReqT.audio_th_glassBreak
        };

        /// <summary>
        /// 不支持Det_Fig*_Name_LineCount列表
        /// </summary>
        public static List<CgiReqT> NotSupportDetFileCgiList = new List<CgiReqT>()
        {
            CgiReqT.Det_Fig1_Name_LineCount,
            CgiReqT.Det_Fig2_Name_LineCount,
            CgiReqT.Det_Fig3_Name_LineCount,
            CgiReqT.Det_Fig4_Name_LineCount,
            CgiReqT.Det_Fig5_Name_LineCount,
            CgiReqT.Det_Fig6_Name_LineCount,
            CgiReqT.Det_Fig7_Name_LineCount,
            CgiReqT.Det_Fig8_Name_LineCount
        };

        /// <summary>
        /// 不支持alarm_area*_name列表
        /// </summary>
        public static List<CgiReqT> NotSupportAreaFileCgiList = new List<CgiReqT>()
        {
            CgiReqT.alarm_area1_name,
            CgiReqT.alarm_area2_name,
            CgiReqT.alarm_area3_name,
            CgiReqT.alarm_area4_name,
            CgiReqT.alarm_area5_name,
            CgiReqT.alarm_area6_name,
            CgiReqT.alarm_area7_name,
            CgiReqT.alarm_area8_name
        };

        /// <summary>
        /// 不支持Notice*_vmd_onoff列表
        /// </summary>
        public static List<CgiReqT> NotSupportNoticeVmdOnOffCgiList = new List<CgiReqT>()
        {
            CgiReqT.Notice1_vmd_onoff,
            CgiReqT.Notice2_vmd_onoff,
            CgiReqT.Notice3_vmd_onoff,
            CgiReqT.Notice4_vmd_onoff,
            CgiReqT.Notice5_vmd_onoff,
            CgiReqT.Notice6_vmd_onoff,
            CgiReqT.Notice7_vmd_onoff,
            CgiReqT.Notice8_vmd_onoff,
        };

        /// <summary>
        /// 不支持调整报警协议时的列表
        /// </summary>
        public static List<CgiReqT> NotSupportAlarmProtocolCgiList = new List<CgiReqT>()
        {
            CgiReqT.ORGAT1,
            CgiReqT.ORGAT2,
            CgiReqT.ORGAT3,
            CgiReqT.ORGAT4,
            CgiReqT.ORGAT5,
            CgiReqT.ORGAT6,
            CgiReqT.ORGAT7,
            CgiReqT.ORGAT8,
        };

        public static List<CgiReqT> DetailSettingCgiList = new List<CgiReqT>()
        {
            CgiReqT.ivmd3d_OffSet
        };

        /// <summary>
        /// 高画質(無音声U-Mic)
        /// </summary>
        public static List<CgiReqT> MiddleUWithoutMicCgiList = new List<CgiReqT>()
        {
            CgiReqT.H264UNIPORT2,
        };

        /// <summary>
        /// 功能块ID是否存在扩展功能项
        /// </summary>
        /// <param name="funcId"></param>
        /// <returns></returns>
        public static bool IsExtItemsSupportByFuncId(FunctionIDT funcId)
        {
            // Only apps that have an entry in FuncId1ExtItemSupportAdamCgiDic count as having
            // extension items; any other ID, such as NumCatchApp_XAE202, gives false.
            return FuncId1ExtItemSupportAdamCgiDic.ContainsKey(funcId);
        }

        /// <summary>
        /// 以CGI获取所属的功能块ID
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="funcId"></param>
        /// <returns></returns>
        public static bool GetFuncIdByCgiReq(CgiReqT cgiReq, out FunctionIDT funcId)
        {
            // Searches every app entry and every extension kind, and the first match found while
            // enumerating the dictionary wins. This matters for CGIs listed under two apps, such
            // as Aivmd_demo_support or additional_info_type_face.
            foreach (var func in FuncId1ExtItemSupportAdamCgiDic)
            {
                foreach (var item in func.Value)
                {
                    // Flat groups match here. IsExtName values are a single CgiReqT and match
                    // neither branch, so CommonSetting_alm_switch is never found by this search.
                    if (item.Value is List<CgiReqT> reqList)
                    {
                        if (reqList.Contains(cgiReq))
                        {
                            funcId = func.Key;
                            return true;
                        }
                    }
                    else if (item.Value is List<List<CgiReqT>> lists)
                    {
                        // Nested groups, as used by the Occupancy Detection list entry; every
                        // inner group is searched.
                        foreach (var reqLists in lists)
                        {
                            if (reqLists.Contains(cgiReq))
                            {
                                funcId = func.Key;
                                return true;
                            }
                        }
                    }
                }
            }
            // When nothing matches, the method returns false and sets funcId to
            // NumCatchApp_XAE202, an ID that has no entry in the dictionary.
            funcId = FunctionIDT.NumCatchApp_XAE202;
            return false;
        }

        /// <summary>
        /// 获取模块ElementsModel参数
        /// </summary>
        /// <returns></returns>
        public static List<ElementsModel> GetElementsModelList()
        {
            // Takes only elements flagged MenuSearch whose XamlName page type was collected by
            // SetMenuSearchSupportList. Before that method has run, the support list is empty and
            // the result holds only rebootModel. Reading ElementsModelList may trigger the
            // one-time build.
            List<ElementsModel> elementsModelList = new List<ElementsModel>(
                ElementsModelList.FindAll(m => (m.MenuSearch && m_MenuSearchSupportList.Contains(m.XamlName)))
            );
            // Extra entry appended after the filtered elements, built from a text ID alone.
            ElementsModel rebootModel = new ElementsModel(
                    LanWordTxtId: 60910,
                    IsEnabled: true);
            rebootModel.InitLanguage();
            elementsModelList.Add(rebootModel);
            // Every entry with text ID 60910 ends up disabled, including rebootModel despite its
            // IsEnabled: true argument; all other entries are enabled. InitLanguage is called on
            // each entry, and so a second time on rebootModel.
            elementsModelList.ForEach(m =>
            {
                m.IsEnabled = (m.LanWordTxtId != 60910);
                m.InitLanguage();
            });
            return elementsModelList;
        }

        /// <summary>
        /// Menu检索支持的元素
        /// </summary>
        private static List<Type> m_MenuSearchSupportList = new List<Type>();
        /// <summary>
        /// Rebuilds the page-type filter from the menu tree, taking only third-level items
        /// (MenuModel, then Children, then Children). The list is cleared first, so repeated calls
        /// replace it rather than add to it. A null view model keeps the previous list.
        /// </summary>
        public static void SetMenuSearchSupportList(MenuViewModel vm)
        {
            if (vm != null)
            {
                m_MenuSearchSupportList.Clear();
                foreach (var TreesModel in vm.MenuModel)
                {
                    foreach (var MenuTreeModel in TreesModel.Children)
                    {
                        foreach (var SubItem in MenuTreeModel.Children)
                        {
                            m_MenuSearchSupportList.Add(SubItem.PageUrlType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 以Cgi值获取菜单栏, IPROSW-2179应对
        /// </summary>
        /// <param name="cgi"></param>
        /// <returns></returns>
        public static int? GetTabItemByCgi(CgiReqT cgi)
        {
            // Searches the full cached element list, not the menu-search subset, and takes the
            // first element whose CgiReq matches. Elements without a CgiReq never match, and no
            // match yields null.
            ElementsModel elementModel = ElementsModelList.FirstOrDefault(model => model.CgiReq == cgi);
            return elementModel?.ViewTabTxtId;
        }

        /// <summary>
        /// 获取模块的有效性
        /// </summary>
        /// <param name="elementModel"></param>
        /// <returns></returns>
        public static bool GetElementModuleValidStatus(ElementsModel elementModel)
        {
            // An element whose page type was registered through the Type form of
            // DoInvalidModuleList is invalid, whatever its CGI or text ID.
            if (elementModel.XamlName != null && ValidModulePageList.Contains(elementModel.XamlName))
            {
                return false;
            }
            // Elements bound to a CGI are checked only against the CGI lists. The text-ID lists
            // are used only when CgiReq is null, and then LanWordTxtId must have a value, or
            // .Value throws.
            if (elementModel.CgiReq != null)
            {
                // Any registered list that holds the CGI hides the element. A CGI in several
                // lists, such as VZOOM in two zoom lists, stays hidden until every one of those
                // lists is removed.
                foreach (var list in InvalidModuleCgiList)
                {
                    if (list.Contains(elementModel.CgiReq.Value))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (var list in InvalidModuleLanIdList)
                {
                    if (list.Contains(elementModel.LanWordTxtId.Value))
                    {
                        return false;
                    }
                }
            }

            // Valid because neither the page type nor the CGI or text ID was found in any
            // registered set.
            return true;
        }

        /// <summary>
        /// 将目标对象在列表中添加或删除
        /// 方式1：传入CgiReqT集合及目标CgiReqT
        /// 方式2：传入int集合及目标int
        /// 方式3：传入Type类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target">目标对象</param>
        /// <param name="isEnable">添加或删除</param>
        public static void DoInvalidModuleList<T>(T target, bool isEnable)
        {
            // Dispatch uses the compile-time type T. A List<CgiReqT> passed as object therefore
            // falls into the last branch, where the cast to Type fails and the call does nothing.
            Type t = typeof(T);
            if (typeof(List<CgiReqT>) == t)
            {
                var list = target as List<CgiReqT>;
                // The list instance itself, not its items, is registered. Later changes to that
                // instance affect validity at once, and another list with the same items is a
                // separate entry.
                DoInvalidModuleList(InvalidModuleCgiList, list, isEnable);
            }
            else if (typeof(List<int>) == t)
            {
                var list = target as List<int>;
                DoInvalidModuleList(InvalidModuleLanIdList, list, isEnable);
            }
            else
            {
                // Any other T that is not a Type is ignored silently.
                var type = target as Type;
                if (type != null)
                {
                    DoInvalidModuleList(ValidModulePageList, type, isEnable);
                }
            }
        }
        /// <summary>
        /// isEnable true removes the first occurrence of target; false adds it only if it is
        /// absent, so repeated false calls register it once. Lists match by reference, since
        /// List&lt;T&gt; does not override Equals.
        /// </summary>
        private static void DoInvalidModuleList<T>(List<T> allList, T target, bool isEnable)
        {
            if (allList != null && target != null)
            {
                if (isEnable)
                {
                    allList.Remove(target);
                }
                else if (!allList.Contains(target))
                {
                    allList.Add(target);
                }
            }
        }

        /// <summary>
        /// IsItemSupportListWhenAppStart工程初始化时的调用
        /// </summary>
        public static void MakeInvalidCgiListWhenAppStart()
        {
            // Runs the app-start checks. Each entry whose data CGI is reported unsupported goes
            // into ItemSupportListWhenAppStartCgiList, which collects the unsupported items.
            if (IsItemSupportListWhenAppStart.Count > 0)
            {
                foreach (var item in IsItemSupportListWhenAppStart)
                {
                    if (!MakeGetDataValueSupportWhenAppStart(item.Key, item.Value))
                    {
                        // Auto_Schedule_Mode brings in the whole AutoScheduleModeList, so the five
                        // SCHE_ items are dropped together with it.
                        if (item.Key == CgiReqT.Auto_Schedule_Mode)
                        {
                            ItemSupportListWhenAppStartCgiList.AddList(AutoScheduleModeList);
                        }
                        else
                        {
                            ItemSupportListWhenAppStartCgiList.Add(item.Key);
                        }
                    }
                }
                // Clearing the dictionary makes later calls skip this block, so each delegate runs
                // at most once unless entries are added again.
                IsItemSupportListWhenAppStart.Clear();
            }
            // Second source: per-app JSON keyed by function ID. Each app's extension items are
            // checked against that app's own key/value data.
            Dictionary<FunctionIDT, Dictionary<string, AppJsonData>> jsonParams = CameraParamDatas.GetInitJsonData();
            if (jsonParams.Count > 0)
            {
                foreach (var app in jsonParams)
                {
                    // The key is mapped with ToRelayCameraNo1 only for the dictionary lookup. The
                    // helpers below receive the unmapped app.Key, so support is recorded under
                    // that key.
                    FunctionIDT funcID = app.Key.ToRelayCameraNo1();
                    // FuncId1ExtItemSupportAdamCgiDic中装载有特殊的功能截取点
                    if (FuncId1ExtItemSupportAdamCgiDic.ContainsKey(funcID))
                    {
                        foreach (var item in FuncId1ExtItemSupportAdamCgiDic[funcID])
                        {
                            // An app entry can carry several extension kinds, each handled by its
                            // own helper. All of them append unsupported CGIs to the same list.
                            switch (item.Key)
                            {
                                // Adam节点需要判断是否存在有扩展功能项支持,若不存在，就将列表内所有的CGI填加入列表静态类中
                                case ExtItemSupportT.IsAdamListSupport:
                                    MakeAdamListSupport(ItemSupportListWhenAppStartCgiList, app.Key, app.Value, item.Value);
                                    break;

                                case ExtItemSupportT.IsExtName:
                                    MakeExtNameSupport(ItemSupportListWhenAppStartCgiList, app.Key, item.Value);
                                    break;
                                case ExtItemSupportT.IsXae300VersionMoreThan1point3:
                                    MakeXae300VersionMoreThan1point3Support(ItemSupportListWhenAppStartCgiList, app.Key, item.Value);
                                    break;

                                // IsAdamItemSupport, and any kind not listed above, judge each CGI
                                // on its own.
                                case ExtItemSupportT.IsAdamItemSupport:
                                default:
                                    MakeAdamItemSupport(ItemSupportListWhenAppStartCgiList, app.Key, app.Value, item.Value);
                                    break;
                            }
                        }
                    }
                }
                // Runs after every app has been processed; this method does not read the JSON data
                // again. The collected list is then registered as one invalid set by the call that
                // follows.
                CameraParamDatas.ClearInitJsonData();
            }
            // 实际CGI合并处理
            DoInvalidModuleList(ItemSupportListWhenAppStartCgiList, false);
        }

        /// <summary>
        /// 使模块失效
        /// </summary>
        public static void CreateInvalidModule()
        {
            // Each call passes a support flag as isEnable: true removes the list from the invalid
            // set so its items show, and false adds it so they hide. The method can run again and
            // simply re-applies the current flags.
            DoInvalidModuleList(AudioMonitorModuleCgiList, CameraParamDatas.IsAudioMonitorSupport());
            DoInvalidModuleList(SdCardModuleCgiList, CameraParamDatas.IsSdcardSupport());
            // External_led is hidden unless ConvertUtil.IsIndoorBox returns true. It also sits in
            // SdCardModuleCgiList, so a camera without SD card support hides it too.
            DoInvalidModuleList(SdCardAlarmModuleCgiList, ConvertUtil.IsIndoorBox());
            ZoomTypeT zoomType = ConvertUtil.GetZoomType();
            //ZoomTypeT.None时无效项
            DoInvalidModuleList(EXOpticalZoomBackFocusModuleCgiList, true);
            // All three zoom lists are first made visible, so a change of zoom type never leaves
            // an old list registered; the switch then hides at most one of them. With any zoom
            // type not handled below, all three stay visible.
            DoInvalidModuleList(ZoomFocusModuleCgiList, true);
            DoInvalidModuleList(ExZoomModuleCgiList, true);
            switch (zoomType)
            {
                //模块被删除
                case ZoomTypeT.ZoomFocusAdjust:
                    // ZoomFocusAdjust hides only Cl_bw_EX.
                    DoInvalidModuleList(EXOpticalZoomBackFocusModuleCgiList, false);
                    break;
                // 模块被删除
                case ZoomTypeT.EXOpticalZoomBackFocus:
                case ZoomTypeT.OnlyBackFocus:
                    // Hides VZOOM and Cl_bw. Cl_bw_EX stays visible because both lists that hold
                    // it were made visible above.
                    DoInvalidModuleList(ZoomFocusModuleCgiList, false);
                    break;
                // 模块被删除
                case ZoomTypeT.EXOpticalZoom:
                case ZoomTypeT.EXZoom:
                    // Hides all three items: VZOOM, Cl_bw and Cl_bw_EX.
                    DoInvalidModuleList(ExZoomModuleCgiList, false);
                    break;
            }

            bool isIoNumberSupport = CameraParamDatas.IsIoNumberSupport();
            // CGI-bound and text-only terminal elements are switched by the same I/O flag.
            DoInvalidModuleList(TerminalModuleCgiList, isIoNumberSupport);
            DoInvalidModuleList(TerminalModuleLanList, isIoNumberSupport);

            bool isAudioInputSupport = CameraCapabilityInfo.Instance.IsAudioInputSupport();
            // Both sound-detection CGI lists follow audio input support. Alarm_Audio_Pre is in
            // SoundDetection2ModuleCgiList and in TmpPTZCollapsedCgiList, so either list can hide
            // it.
            DoInvalidModuleList(SoundDetectionModuleCgiList, isAudioInputSupport);
            DoInvalidModuleList(SoundDetection2ModuleCgiList, isAudioInputSupport);
            // The sound-detection MQTT items are hidden on Next Compact series U cameras, which have
            // no audio alarm (ConvertUtil.IsAudioAlarmSupport).
            DoInvalidModuleList(SoundDetectionMQTTModuleCgiList, !CameraParamDatas.IsNextCompactCameraSeriesU());

            BlackWhiteTypeT blackWhiteType = CameraCapabilityInfo.Instance.GetBlackWhiteType();
            // Same reset-then-hide pattern as the zoom lists: all three black/white lists are made
            // visible, then the type picks at most one to hide, and IRLED hides none.
            DoInvalidModuleList(BlackwhiteNotSupportedModuleCgiList, true);   //(BWLED)
            DoInvalidModuleList(BlackwhiteSimpleModuleCgiList, true);         //白黑(BWLED_MONO)
            DoInvalidModuleList(BlackwhiteNotIRLEDModuleCgiList, true);       //白黑无IRLED(BWNONIR)
            switch (blackWhiteType)
            {
                //白黑Hide
                case BlackWhiteTypeT.NotSupported:
                    // NotSupported hides all six items, including the Black_white switch itself.
                    DoInvalidModuleList(BlackwhiteNotSupportedModuleCgiList, false);
                    break;
                //白黑+BW时间（TF）Hide
                case BlackWhiteTypeT.Simple:
                    // Simple keeps the Black_white switch but hides its level, time and IR LED
                    // items.
                    DoInvalidModuleList(BlackwhiteSimpleModuleCgiList, false);
                    break;
                //白黑+IRLED(IR LED同期，IR LED强度)Hide
                case BlackWhiteTypeT.NotIRLED:
                    // NotIRLED hides only the two IR LED items.
                    DoInvalidModuleList(BlackwhiteNotIRLEDModuleCgiList, false);
                    break;
                case BlackWhiteTypeT.IRLED:
                    break;
            }
            DoInvalidModuleList(BlackwhiteNotIRLEDModuleCgiList, ConvertUtil.IsSceneSelectionSupportForForceUpdate());

            // Mail SSL support depends only on the destination. isAICamera also requires a CHINA
            // destination, so SNMP v3 is shown only for AI cameras with that destination.
            bool isMailSSLSupport = (CameraParamDatas.GetDestination() == DestinationT.CHINA);
            bool isAICamera = isMailSSLSupport && CameraParamDatas.IsAICamera();
            DoInvalidModuleList(MailSSLModuleCgiList, isMailSSLSupport);
            DoInvalidModuleList(MailSSLModuleLanList, isMailSSLSupport);
            DoInvalidModuleList(SNMPv3ModuleCgiList, isAICamera);
            DoInvalidModuleList(SNMPv3ModuleLanList, isAICamera);
            DoInvalidModuleList(CameraFunctionCgiList, CameraParamDatas.IsLimitedCamera());

            bool isAutoAttrackSupport = CameraParamDatas.IsAutoAttrackSupport();
            DoInvalidModuleList(AutoAttrackCgiList, isAutoAttrackSupport);
            DoInvalidModuleList(NotSupportNoticeVmdOnOffCgiList, !isAutoAttrackSupport);

            DoInvalidModuleList(TmpPTZCollapsedCgiList, !ConvertUtil.IsTmpCollapsedByPTZ());
            DoInvalidModuleList(TmpPTCollapsedCgiList, !CameraParamDatas.IsNextPTCamera());
            DoInvalidModuleList(TmpMiddleLowUCollapsedCgiList, !ConvertUtil.IsJpeg2QualTmpCollapsed());
            bool isMiddleLowUCamera = CameraParamDatas.IsMiddleLowUCamera();
            DoInvalidModuleList(TmpCollapsedLanList, !isMiddleLowUCamera);
            DoInvalidModuleList(DateNTPPageList, !isMiddleLowUCamera);

            // These audio lists change only on AI 360-degree cameras; on other models they keep
            // whatever registration state they already had.
            if (CameraParamDatas.IsAI360DegreeCamera())
            {
                bool isInner = CameraParamDatas.IsInner();
                // Example: IsInner true gives isEnable false here, so Audio_sens is hidden, while
                // the external list gets true and its three items are shown.
                DoInvalidModuleList(AI360DegreeAudioInnerCgiList, !isInner);
                DoInvalidModuleList(AI360DegreeAudioExternalCgiList, isInner);
            }

            bool isTmpCollapsedBy360Degree = ConvertUtil.IsTmpCollapsedBy360Degree();
            DoInvalidModuleList(Tmp360DegreeCollapsedCgiList, !isTmpCollapsedBy360Degree);
            DoInvalidModuleList(Tmp360DegreeCollapsedLanList, !isTmpCollapsedBy360Degree);

            // Channel 1 shows Ir_led_intensity and the paired text ID; any other channel hides
            // both.
            bool isChannel1 = CameraParamDatas.GetCameraChannelNo() == AcWpfControl.CameraChannelNoT.CameraChannel1;
            DoInvalidModuleList(TmpMultiNotChannel1CollapsedCgiList, isChannel1);
            DoInvalidModuleList(TmpMultiNotChannel1CollapsedLanList, isChannel1);
            //AutoSchedule
            bool isAutoScheduleSupport = ConvertUtil.IsAutoScheduleSupport();
            DoInvalidModuleList(AutoScheduleCollapsedCgiList, isAutoScheduleSupport);
            DoInvalidModuleList(AutoScheduleCollapsedLanList, isAutoScheduleSupport);
            // Hides H264UNIPORT2 on middle U cameras without a microphone. The same CGI is also in
            // SoundDetectionModuleCgiList, which audio input support controls.
            DoInvalidModuleList(MiddleUWithoutMicCgiList, !CameraParamDatas.IsMiddleUCameraWithoutMic());

            //Col No1201_DateNtpItemFilter_CGI_Quest
            bool isNextCompactCameraSeriesU = CameraParamDatas.IsNextCompactCameraSeriesU();
            DoInvalidModuleList(DateNTPPageList, !isNextCompactCameraSeriesU);

            // The three series U lists below share this one flag, so they are shown or hidden
            // together.
            DoInvalidModuleList(TmpNextCompactCollapsedSeriesUCgiList, !isNextCompactCameraSeriesU);
            DoInvalidModuleList(TmpCollapsedLanList, !isNextCompactCameraSeriesU);
            DoInvalidModuleList(TmpNextCompactAlarmCollapsedLanList, !isNextCompactCameraSeriesU);
            // Series S hides only AI_Black_white_level, which also belongs to two black/white
            // lists.
            DoInvalidModuleList(TmpNextCompactCollapsedSeriesSCgiList, !CameraParamDatas.IsNextCompactCameraSeriesS());

            DoInvalidModuleList(TmpGlobePTZCollapsedCgiList, !CameraParamDatas.IsGlobePTZ());

            // The model check runs once per process, and the cached list is reused on every later
            // call. IsSupportByCameraModel is queried with an empty second argument for each
            // candidate. If no CGI is unsupported, the empty list is released and nothing is
            // hidden.
            if (TmpModelCgiList == null)
            {
                TmpModelCgiList = new List<CgiReqT>();
                foreach (var cgiReq in NotSupportByCameraModelCollapsedCgiList)
                {
                    if (!CgiParamMgr.IsSupportByCameraModel(cgiReq, ""))
                    {
                        TmpModelCgiList.Add(cgiReq);
                    }
                }
            }
            // The same instance is passed on every call, so a non-empty list is registered only
            // once in the invalid set.
            DoInvalidModuleList(TmpModelCgiList, TmpModelCgiList.Count == 0);
        }

        /// <summary>
        /// APP启动时需要对模块有效性进行改变（IsItemSupportListWhenAppStart）
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="isSupport"></param>
        public static void ChangeInvalidModuleForAppStartByCgi(CgiReqT cgiReq, bool isSupport)
        {
            // Edits the app-start list that MakeInvalidCgiListWhenAppStart registers, so once that
            // method has run the change affects validity at once. The Add branch skips duplicates,
            // but List.Remove drops only one occurrence, and the app-start scan adds a CGI once
            // per app that lists it and finds it unsupported.
            if (isSupport)
            {
                ItemSupportListWhenAppStartCgiList.Remove(cgiReq);
            }
            else
            {
                if (!ItemSupportListWhenAppStartCgiList.Contains(cgiReq)) ItemSupportListWhenAppStartCgiList.Add(cgiReq);
            }
        }

        /// <summary>
        /// 启动APP时需要设置支持变量（IsItemSupportListWhenAppStart）
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="func"></param>
        private static bool MakeGetDataValueSupportWhenAppStart(CgiReqT cgiReq, Func<bool> func)
        {
            // Stays null for entries without a delegate, so the update below receives null rather
            // than false in that case.
            bool? isSupport = null;

            if (func != null)
            {
                isSupport = func();
            }
            CameraParamDatas.UpdataGetDataValueSupportWhenAppStart(cgiReq, isSupport);

            // The answer comes from CameraParamDatas after the update, not directly from the
            // delegate.
            return CameraParamDatas.IsSupportGetDataCgiWhenAppStart(cgiReq);
        }

        /// <summary>
        /// 判断XAE200 Ai-VMD系列CGI当前机种是否支持
        /// </summary>
        /// <param name="initJsonData"></param>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        private static bool IsInvalidCgiBySupport(Dictionary<string, AppJsonData> initJsonData, CgiReqT cgiReq)
        {
            // Returns true when the CGI is supported: its key must appear in the app's JSON and it
            // must pass the special checks. A CGI whose key is absent is unsupported even if the
            // special check would pass.
            return initJsonData.ContainsKey(CgiParamMgr.GetKey(cgiReq)) && IsInvalidCgiBySupportForSpecial(initJsonData, cgiReq);
        }

        /// <summary>
        /// 判断XAE200 Ai-VMD系列CGI当前机种是否支持
        /// </summary>
        /// <param name="initJsonData"></param>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        private static bool IsInvalidCgiBySupportForSpecial(Dictionary<string, AppJsonData> initJsonData, CgiReqT cgiReq)
        {
            bool isSuppoert;
            switch (cgiReq)
            {
                // Once the key exists, support depends only on CommonFunc.IsBagShoesSupport.
                case CgiReqT.bag_shoes_enable_human:
                    isSuppoert = CommonFunc.IsBagShoesSupport();
                    break;

                case CgiReqT.Occupancy_Detection_info_interval:
                case CgiReqT.Info_interval_LineCount:
                case CgiReqT.Info_interval_360Degree:
                    {
                        var key = CgiParamMgr.GetKey(CgiReqT.info_interval_support);
                        // Plain interval items are supported when info_interval_support is absent
                        // or 0; for example, a value of 1 makes them unsupported.
                        isSuppoert = !initJsonData.ContainsKey(key) || initJsonData[key].value.ToInt() == 0;
                    }
                    break;

                case CgiReqT.Occupancy_Detection_info_interval_Expanded:
                case CgiReqT.Info_interval_LineCount_Expanded:
                case CgiReqT.Info_interval_360Degree_Expanded:
                    {
                        var key = CgiParamMgr.GetKey(CgiReqT.info_interval_support);
                        // Expanded items need info_interval_support present and equal to 1. So a
                        // value of 0 or no key selects the plain item, 1 selects the expanded
                        // item, and any other value selects neither.
                        isSuppoert = initJsonData.ContainsKey(key) && initJsonData[key].value.ToInt() == 1;
                    }
                    break;

                default:
                    // Any other CGI is supported as soon as its key is present.
                    isSuppoert = true;
                    break;
            }

            return isSuppoert;
        }

        /// <summary>
        /// 使模块无效（IsItemSupportListWhenAppStart）
        /// </summary>
        /// <param name="invalidCgiListWhenAppStart"></param>
        /// <param name="funcId"></param>
        /// <param name="cgiReq"></param>
        /// <param name="isSupport"></param>
        private static void MakeInvalidCgiList(List<CgiReqT> invalidCgiListWhenAppStart, FunctionIDT funcId, CgiReqT cgiReq, bool isSupport)
        {
            // Support is recorded for every CGI under the given function ID, supported or not.
            // Only unsupported CGIs are appended, with no duplicate check.
            CameraParamDatas.UpdataAdamValueSupportWhenAppStart(funcId, cgiReq, isSupport);

            if (!isSupport)
            {
                invalidCgiListWhenAppStart.Add(cgiReq);
            }
        }

        /// <summary>
        /// Adam节点需要判断是否存在有扩展功能项支持CGI，若不存在，就仅将目标CGI填加入列表静态类中
        /// </summary>
        /// <param name="invalidCgiListWhenAppStart"></param>
        /// <param name="funcId"></param>
        /// <param name="initJsonData"></param>
        /// <param name="cgiReqList"></param>
        private static void MakeAdamItemSupport(List<CgiReqT> invalidCgiListWhenAppStart, FunctionIDT funcId, Dictionary<string, AppJsonData> initJsonData, object cgiReqList)
        {
            // Values of any other shape, such as a single CgiReqT or nested lists, are ignored
            // here.
            if (cgiReqList is List<CgiReqT> reqList && reqList.Count > 0)
            {
                foreach (var cgiReq in reqList)
                {
                    // Each CGI is judged by its own key, so one missing key hides only that item.
                    bool isSupport = IsInvalidCgiBySupport(initJsonData, cgiReq);
                    MakeInvalidCgiList(invalidCgiListWhenAppStart, funcId, cgiReq, isSupport);
                }
            }
        }

        /// <summary>
        /// Adam节点需要判断是否存在有扩展功能项支持CGI，若不存在，就将列表内所有的CGI填加入列表静态类中
        /// </summary>
        /// <param name="invalidCgiListWhenAppStart"></param>
        /// <param name="funcId"></param>
        /// <param name="cgiReqList"></param>
        private static void MakeAdamListSupport(List<CgiReqT> invalidCgiListWhenAppStart, FunctionIDT funcId, Dictionary<string, AppJsonData> initJsonData, object cgiReqList)
        {
            // 实际CGI结构为List<CgiReqT>,用CGI组成list
            if (cgiReqList is List<CgiReqT> reqList && reqList.Count > 0)
            {
                // The whole group follows its first CGI. For the AI-VMD MQTT group, a missing
                // AI_VMD_Mqtt_notify_alarm key makes all four items unsupported even if the other
                // keys exist.
                bool isSupport = IsInvalidCgiBySupport(initJsonData, reqList[0]);
                foreach (var cgiReq in reqList)
                {
                    MakeInvalidCgiList(invalidCgiListWhenAppStart, funcId, cgiReq, isSupport);
                }
            }
            // 实际CGI结构为List<List<CgiReqT>>,用list封装成一个新list
            else if (cgiReqList is List<List<CgiReqT>> lists && lists.Count > 0)
            {
                foreach (var reqLists in lists)
                {
                    // Null or empty inner groups are skipped; each non-empty group is judged
                    // separately by its first element.
                    if (reqLists != null && reqLists.Count > 0)
                    {
                        bool isSupport = IsInvalidCgiBySupport(initJsonData, reqLists[0]);
                        foreach (var cgiReq in reqLists)
                        {
                            MakeInvalidCgiList(invalidCgiListWhenAppStart, funcId, cgiReq, isSupport);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当当前Func下存在Scene1 Scene2扩展功能项名时需要解析
        /// </summary>
        /// <param name="invalidCgiListWhenAppStart"></param>
        /// <param name="funcId"></param>
        /// <param name="cgiReq"></param>
        private static void MakeExtNameSupport(List<CgiReqT> invalidCgiListWhenAppStart, FunctionIDT funcId, object cgiReq)
        {
            // Handles only the CommonSetting_alm_switch value. Its support comes from
            // ConvertUtil.IsAiVmdSupport, not from the app JSON.
            if (cgiReq is CgiReqT c && c == CgiReqT.CommonSetting_alm_switch)
            {
                MakeInvalidCgiList(invalidCgiListWhenAppStart, funcId, c, ConvertUtil.IsAiVmdSupport());
            }
        }

        /// <summary>
        /// 当XAE300版本大于1Point3时的控制
        /// </summary>
        /// <param name="invalidCgiListWhenAppStart"></param>
        /// <param name="funcId"></param>
        /// <param name="cgiReqList"></param>
        private static void MakeXae300VersionMoreThan1point3Support(List<CgiReqT> invalidCgiListWhenAppStart, FunctionIDT funcId, object cgiReqList)
        {
            if (cgiReqList is List<CgiReqT> reqList && reqList.Count > 0)
            {
                // One check decides the whole group without reading the app JSON: when
                // IsXAE300MoreThanV1Point3 returns false, all five CommonSet MQTT items are
                // recorded as unsupported.
                bool isSupport = CameraParamDatas.IsXAE300MoreThanV1Point3();
                foreach (var cgiReq in reqList)
                {
                    MakeInvalidCgiList(invalidCgiListWhenAppStart, funcId, cgiReq, isSupport);
                }
            }
        }
    }
}
