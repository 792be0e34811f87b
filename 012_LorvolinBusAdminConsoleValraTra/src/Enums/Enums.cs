using Lorvolin;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
 using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
  /// <summary>
  /// Only the AI X, AI 360-degree, Middle/Low U and Next Compact camera types take this option,
  /// through AI_Black_white_level. Other models do not get it.
  /// </summary>
  public enum BWLevelT : int
  {
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWLevelT.high, "high", 62130, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.AI_Black_white_level)]
    high = 0,
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWLevelT.low, "low", 62132, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera, CgiReqT.AI_Black_white_level)]
    low = 1,
  }

  /// <summary>
  /// The four modes are the combinations of full-day or not with an IR switch or not, as the member
  /// summaries state. The camera string is the ordinal as text, and every camera type accepts it.
  /// </summary>
  public enum BWModeT : int
  {
    /// <summary>
    /// - toan ngày
    /// - có công tắt hồng ngoại
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWModeT.BWMode_0, "0", 86628, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Bw_Mode)]
    BWMode_0 = 0,

    /// <summary>
    /// Toàn ngày
    /// Không có công tắt hồng ngoại
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWModeT.BWMode_1, "1", 86629, CameraTypeT.All_Camera, CgiReqT.StatusChangeDet_Bw_Mode)]
    BWMode_1 = 1,

    /// <summary>
    /// Không toàn ngày
    /// có công tắc hồng ngoại
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWModeT.BWMode_2, "2", 86630, CameraTypeT.All_Camera,CgiReqT.StatusChangeDet_Bw_Mode)]
    BWMode_2 = 2,

    /// <summary>
    /// Không toàn ngày
    /// Không có công tắc hồng
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BWModeT.BWMode_3, "3", 86631, CameraTypeT.All_Camera,CgiReqT.StatusChangeDet_Bw_Mode)]
    BWMode_3 = 3,
  }
  /// <summary>
  /// Giám sát/Chế độ trắng-đen
  /// Đảo ngược/Đen trắng_chế độ
  /// </summary>
  public enum BlackWhiteT : int
  {
    /// <summary>
    /// off.
    /// Trắng Đen Tắt.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Off, "off", 60503, CameraTypeT.All_Camera, CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Off = 0,

    /// <summary>
    /// ON.
    /// Trắng Đen Bật.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.On, "on", 60504, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    On = 1,

    /// <summary>
    /// ON,-.
    /// Trắng Đen Bật,-.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.OnIRLightOff, "on", 62112, CameraTypeT.All_Camera, CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    OnIRLightOff = 2,

    /// <summary>
    /// ON,IR.
    /// Trắng Đen Bật,IR.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.OnIRLightOn, "on_ir", 62113, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    OnIRLightOn = 3,

    /// <summary>
    /// AUTO.
    /// Trắng Đen TựĐộng.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto, "auto1", 62114, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto = 4,

    /// <summary>
    /// AUTO1,.
    /// Trắng Đen TựĐộng1,.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto1Normal, "auto1", 62115, CameraTypeT.All_Camera, CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto1Normal = 5,

    /// <summary>
    /// AUTO1,-.
    /// Trắng Đen TựĐộng1,-.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto1IRLightOff, "auto1", 62116, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto1IRLightOff = 6,

    /// <summary>
    /// AUTO2,IR.
    /// Trắng Đen TựĐộng2,IR.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto2IRLight, "auto2", 62117, CameraTypeT.All_Camera, CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto2IRLight = 7,

    /// <summary>
    /// AUTO2,IR.
    /// Trắng Đen TựĐộng2,IR.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto2IRLightOn, "auto2", 62118, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto2IRLightOn = 8,

    /// <summary>
    /// AUTO3.
    /// Trắng Đen TựĐộng3.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteT.Auto3, "auto3", 62119, CameraTypeT.All_Camera,CgiReqT.Black_white, CgiReqT.Black_white_CH2, CgiReqT.Black_white_CH3, CgiReqT.Black_white_CH4)]
    Auto3 = 9,
  }

  /// <summary>
  /// -,Đảo ngược/Đen trắng_control,Giám sát/Thời gian của đen trắng control
  /// -,Đảo ngược/Đen trắng_control,Giám sát/Thời gian của đen trắng control
  /// </summary>
  public enum BlackWhiteTimeT : int
  {
    /// <summary>
    /// 2S.
    /// 2S.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteTimeT.BlackWhiteTime_2, "2", 62122,
      CameraTypeT.All_Camera,
      CgiReqT.Black_white_time, CgiReqT.Black_white_time_CH2, CgiReqT.Black_white_time_CH3,
      CgiReqT.Black_white_time_CH4)]
    BlackWhiteTime_2 = 0,

    /// <summary>
    /// 10S.
    /// 10S.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteTimeT.BlackWhiteTime_10, "10", 62123,
      CameraTypeT.All_Camera,
      CgiReqT.Black_white_time, CgiReqT.Black_white_time_CH2, CgiReqT.Black_white_time_CH3,
      CgiReqT.Black_white_time_CH4)]
    BlackWhiteTime_10 = 1,

    /// <summary>
    /// 30S.
    /// 30S.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteTimeT.BlackWhiteTime_30, "30", 62124,
      CameraTypeT.All_Camera,
      CgiReqT.Black_white_time, CgiReqT.Black_white_time_CH2, CgiReqT.Black_white_time_CH3,
      CgiReqT.Black_white_time_CH4)]
    BlackWhiteTime_30 = 2,

    /// <summary>
    /// 60S.
    /// 60S.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BlackWhiteTimeT.BlackWhiteTime_60, "60", 62125,
      CameraTypeT.All_Camera,
      CgiReqT.Black_white_time, CgiReqT.Black_white_time_CH2, CgiReqT.Black_white_time_CH3,
      CgiReqT.Black_white_time_CH4)]
    BlackWhiteTime_60 = 3,
  }

  /// <summary>
  /// BlackWhiteTypeT carries no Enum attribute, so it has no camera string or text id. Treat it as
  /// a capability level read by code rather than a choice offered in a list.
  /// </summary>
  public enum BlackWhiteTypeT : int
  {
    NotSupported = 0,

    Simple = 1,

    /// <summary>
    /// LOW(ON),HIGH(OFF).
    /// LOW(ON),HIGH(OFF).
    /// </summary>
    NotIRLED = 2,

    IRLED = 3,
  }

  /// <summary>
  /// The camera string equals the ordinal ("0", "1", "2"). The summaries give 0.25, 0.5 and 1.0, so
  /// each step doubles the previous one. The same option list applies to both the human and the
  /// face interval requests.
  /// </summary>
  public enum BsIntervalSetupT : int
  {
    /// <summary>
    /// 0.25.
    /// 0.25.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BsIntervalSetupT.BsIntervalSetup_0, "0", 81842, CameraTypeT.All_Camera, CgiReqT.bs_interval_human, CgiReqT.bs_interval_face)]
    BsIntervalSetup_0 = 0,

    /// <summary>
    /// 0.5.
    /// 0.5.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BsIntervalSetupT.BsIntervalSetup_1, "1", 81843, CameraTypeT.All_Camera, CgiReqT.bs_interval_human, CgiReqT.bs_interval_face)]
    BsIntervalSetup_1 = 1,

    /// <summary>
    /// 1.0.
    /// 1.0.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BsIntervalSetupT.BsIntervalSetup_2, "2", 81844, CameraTypeT.All_Camera, CgiReqT.bs_interval_human, CgiReqT.bs_interval_face)]
    BsIntervalSetup_2 = 2,
  }
  /// <summary>
  /// The camera string is the ordinal. The summaries give 0.5% for "0" and 1.0% for "1".
  /// </summary>
  public enum BsSizeSetupT : int
  {
    /// <summary>
    /// 0.5%.
    /// 0.5%.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BsSizeSetupT.BsSizeSetup_0, "0", 81845, CameraTypeT.All_Camera,
      CgiReqT.bs_size)]
    BsSizeSetup_0 = 0,

    /// <summary>
    /// 1.0%.
    /// 1.0%.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(BsSizeSetupT.BsSizeSetup_1, "1", 81846, CameraTypeT.All_Camera,
      CgiReqT.bs_size)]
    BsSizeSetup_1 = 1,
  }

  /// <summary>
  /// Giám sát/Báo động ngoài hành động
  /// </summary>
  public enum CMDActionT : int
  {
    /// <summary>
    /// Tắt
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CMDActionT.off, "off", 60503,
      CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.Alarm_CMD_ACTION)]
    off = 0,

    /// <summary>
    /// Trắng Đen Đảo Ngược
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CMDActionT.black_white, "black_white", 62847,
      CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.Alarm_CMD_ACTION)]
    black_white = 1,

    /// <summary>
    /// Điều khiển thời gian của giám sát
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CMDActionT.time_adjust, "time_adjust", 62846,
      CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.Alarm_CMD_ACTION)]
    time_adjust = 2,

    /// <summary>
    /// hành động liên quan đến báo động
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CMDActionT.alarm_link_action, "alarm_link_action", 62845,
      CameraTypeT.MultiPTZ_Multi_Camera, CgiReqT.Alarm_CMD_ACTION)]
    alarm_link_action = 3,
  }

  /// <summary>
  /// This enum has no Enum attribute, so it is never sent to a camera. It tells a check whether it
  /// runs at init, while typing, or on losing focus.
  /// </summary>
  public enum CallCheckTypeT : int
  {
    Init = 0,

    InputtIng = 1,

    LostFocus = 2,
      /// <summary>
      /// Names the code uses that the list above lacked (appended: no value above moves).
      /// </summary>
      OnKeyDown,
  }

  /// <summary>
  /// CameraHeight,Giám sát/CameraHeight/
  /// </summary>
  public enum CamLayoutT : int
  {
    /// <summary>
    /// A20.
    /// A20.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_20, "20", 85163, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_20 = 0,

    /// <summary>
    /// A21.
    /// A21.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_21, "21", 85164, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_21 = 1,

    /// <summary>
    /// A22.
    /// A22.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_22, "22", 85165, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_22 = 2,

    /// <summary>
    /// A23.
    /// A23.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_23, "23", 85166, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_23 = 3,

    /// <summary>
    /// A24.
    /// A24.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_24, "24", 85167, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_24 = 4,

    /// <summary>
    /// A25.
    /// A25.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_25, "25", 85110, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_25 = 5,

    /// <summary>
    /// A26.
    /// A26.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_26, "26", 85111, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_26 = 6,

    /// <summary>
    /// A27.
    /// A27.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_27, "27", 85112, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_27 = 7,

    /// <summary>
    /// A28.
    /// A28.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_28, "28", 85113, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_28 = 8,

    /// <summary>
    /// A29.
    /// A29.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_29, "29", 85114, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_29 = 9,

    /// <summary>
    /// A30.
    /// A30.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_30, "30", 85115, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_30 = 10,

    /// <summary>
    /// A31.
    /// A31.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_31, "31", 85138, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_31 = 11,

    /// <summary>
    /// A32.
    /// A32.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_32, "32", 85139, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_32 = 12,

    /// <summary>
    /// A33.
    /// A33.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_33, "33", 85140, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_33 = 13,

    /// <summary>
    /// A34.
    /// A34.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_34, "34", 85141, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_34 = 14,

    /// <summary>
    /// A35.
    /// A35.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_35, "35", 85142, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_35 = 15,

    /// <summary>
    /// A36.
    /// A36.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_36, "36", 85143, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_36 = 16,

    /// <summary>
    /// A37.
    /// A37.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_37, "37", 85144, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_37 = 17,

    /// <summary>
    /// A38.
    /// A38.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_38, "38", 85145, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_38 = 18,

    /// <summary>
    /// A39.
    /// A39.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_39, "39", 85146, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_39 = 19,

    /// <summary>
    /// A40.
    /// A40.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_40, "40", 85147, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_40 = 20,

    /// <summary>
    /// A41.
    /// A41.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_41, "41", 85148, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_41 = 21,

    /// <summary>
    /// A42.
    /// A42.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_42, "42", 85149, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_42 = 22,

    /// <summary>
    /// A43.
    /// A43.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_43, "43", 85150, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_43 = 23,

    /// <summary>
    /// A44.
    /// A44.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_44, "44", 85151, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_44 = 24,

    /// <summary>
    /// A45.
    /// A45.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_45, "45", 85152, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_45 = 25,

    /// <summary>
    /// A46.
    /// A46.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_46, "46", 85153, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_46 = 26,

    /// <summary>
    /// A47.
    /// A47.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_47, "47", 85154, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_47 = 27,

    /// <summary>
    /// A48.
    /// A48.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_48, "48", 85155, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_48 = 28,

    /// <summary>
    /// A49.
    /// A49.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_49, "49", 85156, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_49 = 29,

    /// <summary>
    /// A50.
    /// A50.
    /// </summary>
    [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(CamLayoutT.CamLayout_50, "50", 85157, CameraTypeT.All_Camera,
      CgiReqT.CameraHeight)]
    CamLayout_50 = 30,
  }

  /// <summary>
  /// Defalut (spelled as it stands) = 0 is the series used when no series letter applies. The other
  /// values number the series letters from 1.
  /// </summary>
  public enum CameraModel4_SeriesT : int
  {
    Defalut = 0,

    X = 1,

    S = 2,

    U = 3,

    V = 4,

    B = 5,
  }

  /// <summary>
  /// No member has the value 0, so a default-initialised CameraModel5_FormT holds an unnamed value.
  /// </summary>
  public enum CameraModel5_FormT : int
  {
    Box = 1,

    Dome = 2,

    CompactDome = 3,

    Degree = 4,

    PT_VCC = 5,

    PTZ_Dome = 6,

    Mini = 7,

    Multi = 8,
  }

  /// <summary>
  /// The values skip 3, and there is no 0. A parsed model digit of 3 or 0 has no named member.
  /// </summary>
  public enum CameraModel6_EnvironmentT : int
  {
    InnerDoor = 1,

    InnerDoor_Bandal = 2,

    OutDoor = 4,

    OutDoor_IP66 = 5,

    OutDoor_Bandal = 6,
  }

  /// <summary>
  /// The values skip 2 and start at 1. A digit of 2 or 0 maps to no named resolution.
  /// </summary>
  public enum CameraModel7_ResolutionT : int
  {
    ResolutionHD = 1,

    ResolutionFHD = 3,

    Resolution4M = 4,

    Resolution5M = 5,

    Resolution6M = 6,

    /// <summary>
    /// 4K(9M、12M）.
    /// 4K(9M、12M).
    /// </summary>
    Resolution4K_9M_12M = 7,

    /// <summary>
    /// 6K(24M）.
    /// 6K(24M).
    /// </summary>
    Resolution6K_24M = 8,
      /// <summary>
      /// Names the code uses that the list above lacked (appended: no value above moves).
      /// </summary>
      Resolution1M,
      Resolution8M,
  }

  /// <summary>
  /// SerialNo0 through SerialNo99 cover the two-digit serial numbers. SerialNoZ = 100 sits outside
  /// that range and stands for the Z form named by the member itself.
  /// </summary>
  public enum CameraModel8_9_SerialT : int
  {
    SerialNo0 = 0,

    SerialNo1 = 1,

    SerialNo2 = 2,

    SerialNo3 = 3,

    SerialNo4 = 4,

    SerialNo5 = 5,

    SerialNo6 = 6,

    SerialNo7 = 7,

    SerialNo8 = 8,

    SerialNo9 = 9,

    SerialNo10 = 10,

    SerialNo11 = 11,

    SerialNo12 = 12,

    SerialNo13 = 13,

    SerialNo14 = 14,

    SerialNo15 = 15,

    SerialNo16 = 16,

    SerialNo17 = 17,

    SerialNo18 = 18,

    SerialNo19 = 19,

    SerialNo20 = 20,

    SerialNo21 = 21,

    SerialNo22 = 22,

    SerialNo23 = 23,

    SerialNo24 = 24,

    SerialNo25 = 25,

    SerialNo26 = 26,

    SerialNo27 = 27,

    SerialNo28 = 28,

    SerialNo29 = 29,

    SerialNo30 = 30,

    SerialNo31 = 31,

    SerialNo32 = 32,

    SerialNo33 = 33,

    SerialNo34 = 34,

    SerialNo35 = 35,

    SerialNo36 = 36,

    SerialNo37 = 37,

    SerialNo38 = 38,

    SerialNo39 = 39,

    SerialNo40 = 40,

    SerialNo41 = 41,

    SerialNo42 = 42,

    SerialNo43 = 43,

    SerialNo44 = 44,

    SerialNo45 = 45,

    SerialNo46 = 46,

    SerialNo47 = 47,

    SerialNo48 = 48,

    SerialNo49 = 49,

    SerialNo50 = 50,

    SerialNo51 = 51,

    SerialNo52 = 52,

    SerialNo53 = 53,

    SerialNo54 = 54,

    SerialNo55 = 55,

    SerialNo56 = 56,

    SerialNo57 = 57,

    SerialNo58 = 58,

    SerialNo59 = 59,

    SerialNo60 = 60,

    SerialNo61 = 61,

    SerialNo62 = 62,

    SerialNo63 = 63,

    SerialNo64 = 64,

    SerialNo65 = 65,

    SerialNo66 = 66,

    SerialNo67 = 67,

    SerialNo68 = 68,

    SerialNo69 = 69,

    SerialNo70 = 70,

    SerialNo71 = 71,

    SerialNo72 = 72,

    SerialNo73 = 73,

    SerialNo74 = 74,

    SerialNo75 = 75,

    SerialNo76 = 76,

    SerialNo77 = 77,

    SerialNo78 = 78,

    SerialNo79 = 79,

    SerialNo80 = 80,

    SerialNo81 = 81,

    SerialNo82 = 82,

    SerialNo83 = 83,

    SerialNo84 = 84,

    SerialNo85 = 85,

    SerialNo86 = 86,

    SerialNo87 = 87,

    SerialNo88 = 88,

    SerialNo89 = 89,

    SerialNo90 = 90,

    SerialNo91 = 91,

    SerialNo92 = 92,

    SerialNo93 = 93,

    SerialNo94 = 94,

    SerialNo95 = 95,

    SerialNo96 = 96,

    SerialNo97 = 97,

    SerialNo98 = 98,

    SerialNo99 = 99,
    SerialNoZ = 100,
  }

  /// <summary>
  /// Every suffix letter owns its own bit, so a model can carry several suffixes at once, such as L
  /// | T = 3. Default = 0 means no suffix letter.
  /// </summary>
  [Flags]
  public enum CameraModelEnd_SuffixT : int
  {
    Default = 0,

    L = 1,

    T = 2,

    V = 4,

    R = 8,

    /// <summary>
    /// D (DCR).
    /// D (DCR).
    /// </summary>
    D = 16,

    /// <summary>
    /// N.
    /// N.
    /// </summary>
    N = 32,

    /// <summary>
    /// B.
    /// B.
    /// </summary>
    B = 64,

    /// <summary>
    /// G.
    /// G.
    /// </summary>
    G = 128,

    /// <summary>
    /// S.
    /// S.
    /// </summary>
    S = 256,

    /// <summary>
    /// Q.
    /// Q.
    /// </summary>
    Q = 512,

    /// <summary>
    /// UX.
    /// UX.
    /// </summary>
    UX = 1024,

    /// <summary>
    /// ZUX.
    /// ZUX.
    /// </summary>
    ZUX = 2048,

    /// <summary>
    /// W.
    /// W.
    /// </summary>
    W = 536870912,

    /// <summary>
    /// J.
    /// J.
    /// </summary>
    J = 1073741824,

    /// <summary>
    /// A.
    /// A.
    /// </summary>
    A = -2147483648,
  }

  /// <summary>
  /// Selects which part of a model name a match uses: the whole name, its prefix, its standard part
  /// or its suffix. MultiPTZFlag marks a separate multi-PTZ check.
  /// </summary>
  public enum CameraModelFixT : int
  {
    All = 0,

    /// <summary>
    /// camera0- p-B.
    /// camera0- p-B.
    /// </summary>
    Prefix = 1,

    /// <summary>
    /// WV--S.
    /// WV--S.
    /// </summary>
    Standard = 2,

    /// <summary>
    /// P-B.
    /// P-B.
    /// </summary>
    Suffix = 3,

    MultiPTZFlag = 4,
  }

  /// <summary>
  /// Gives the order of the model name segments, one for each CameraModel4 through CameraModelEnd
  /// enum. Code that splits or builds a model name relies on this sequence, so reordering the
  /// values changes how segments are assigned.
  /// </summary>
  public enum CameraModelOrderT : int
  {
    Series = 0,

    Form = 1,

    Environment = 2,

    Resolution = 3,

    Serial = 4,

    Suffix = 5,
  }
}
