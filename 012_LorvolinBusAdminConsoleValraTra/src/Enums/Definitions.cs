/*
 * Defines the value sets used by an admin console. Most members carry an Enum attribute that pairs
 * the member with a text form, a number, a camera-type mask built by OR-ing CameraTypeT values,
 * and the CgiReqT requests the value belongs to. Code that reads these attributes can map a member
 * to its text form and can filter members by camera type or by request. A member's underlying
 * integer often differs from its text form, so conversions must go through the attribute, not a
 * cast. Enums without attributes are plain numbered lists.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums

{
    /// <summary>
    /// Members have explicit, non-contiguous values, so a cast to int gives 81834, 63402 or 60513
    /// rather than 0, 1 or 2. default(ColumnIDT) is 0, which matches no member.
    /// </summary>
    public enum ColumnIDT
    {
        UserName = 81834,
        IPAddr = 63402,
        AccessLevel = 60513
    }
    /// <summary>
    /// All three members carry the same camera-type mask and the same eight CgiReqT entries: Cl_bw
    /// with its CH2 to CH4 variants, and the EX form with the same variants. A new member meant for
    /// the same cameras and requests needs that mask and list copied exactly.
    /// </summary>
    public enum ClbwT
    {
        /// <summary>
        /// AUTO
        /// </summary>
        [Enum(ClbwT.auto, "auto", 62315, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                                        | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
                                        | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                                        | CameraTypeT.Next_X_Camera
               , new CgiReqT[] { CgiReqT.Cl_bw, CgiReqT.Cl_bw_CH2, CgiReqT.Cl_bw_CH3, CgiReqT.Cl_bw_CH4
                                , CgiReqT.Cl_bw_EX, CgiReqT.Cl_bw_EX_CH2, CgiReqT.Cl_bw_EX_CH3, CgiReqT.Cl_bw_EX_CH4
                            })]
        auto = 0,

        /// <summary>
        /// PRESET
        /// </summary>
        [Enum(ClbwT.preset, "preset", 62316, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                                        | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
                                        | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                                        | CameraTypeT.Next_X_Camera
               , new CgiReqT[] { CgiReqT.Cl_bw, CgiReqT.Cl_bw_CH2, CgiReqT.Cl_bw_CH3, CgiReqT.Cl_bw_CH4
                                , CgiReqT.Cl_bw_EX, CgiReqT.Cl_bw_EX_CH2, CgiReqT.Cl_bw_EX_CH3, CgiReqT.Cl_bw_EX_CH4
                            })]
        preset = 1,

        /// <summary>
        /// FIX
        /// </summary>
        [Enum(ClbwT.fix, "fix", 62317, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                                        | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
                                        | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                                        | CameraTypeT.Next_X_Camera
               , new CgiReqT[] { CgiReqT.Cl_bw, CgiReqT.Cl_bw_CH2, CgiReqT.Cl_bw_CH3, CgiReqT.Cl_bw_CH4
                                , CgiReqT.Cl_bw_EX, CgiReqT.Cl_bw_EX_CH2, CgiReqT.Cl_bw_EX_CH3, CgiReqT.Cl_bw_EX_CH4
                            })]
        fix = 2,
    }
    /// <summary>
    /// The text form is not the underlying value. DdnsRegion_Minus1 is 0 but its text is "-1", and
    /// DdnsRegion_1 is 2 but its text is "1". Reading or writing this value through an int cast
    /// therefore shifts it by one.
    /// </summary>
    public enum DdnsRegionT
    {
        /// <summary>
        /// The first attribute argument repeats the member itself. Then come the text, the number,
        /// the mask and the requests. All_Camera applies the value to every camera type.
        /// </summary>
        [Enum(DdnsRegionT.DdnsRegion_Minus1, "-1", 63703, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.Region
                                                        })]
        DdnsRegion_Minus1 = 0,
        [Enum(DdnsRegionT.DdnsRegion_0, "0", 63704, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.Region
                                                        })]
        DdnsRegion_0 = 1,
        [Enum(DdnsRegionT.DdnsRegion_1, "1", 63705, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.Region
                                                        })]
        DdnsRegion_1 = 2
    }
    /// <summary>
    /// Underlying values run 0 to 7 in order, while the text forms are "10" to "60" in steps of 10,
    /// then "360" and "1440". The text cannot be derived from the integer. Each member is tied to
    /// both DDINT and MIE_ACCESS.
    /// </summary>
    public enum DdnsIntMieT
    {
        [Enum(DdnsIntMieT.DdnsIntMie_10, "10", 63717, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_10 = 0,
        [Enum(DdnsIntMieT.DdnsIntMie_20, "20", 63718, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_20 = 1,
        [Enum(DdnsIntMieT.DdnsIntMie_30, "30", 63719, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_30 = 2,
        [Enum(DdnsIntMieT.DdnsIntMie_40, "40", 63720, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_40 = 3,
        [Enum(DdnsIntMieT.DdnsIntMie_50, "50", 63721, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_50 = 4,
        [Enum(DdnsIntMieT.DdnsIntMie_60, "60", 63722, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_60 = 5,
        /// <summary>
        /// The step of 10 in the text forms ends here: after "60" comes "360", then "1440".
        /// </summary>
        [Enum(DdnsIntMieT.DdnsIntMie_360, "360", 63723, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_360 = 6,
        [Enum(DdnsIntMieT.DdnsIntMie_1440, "1440", 63724, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDINT,
                                                                    CgiReqT.MIE_ACCESS
                                                        })]
        DdnsIntMie_1440 = 7

    }
    /// <summary>
    /// The mask holds only Next_PTZ_Camera and MultiPTZ_PTZ_Camera, so a filter by camera type
    /// finds neither member for any other camera. Both members are tied to elzoom and
    /// elzoom_Digital.
    /// </summary>
    public enum DZoomT
    {
        /// <summary>
        /// OFF
        /// </summary>
        [Enum(DZoomT.off, "off", 60503, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
                                                        new CgiReqT[] { CgiReqT.elzoom, CgiReqT.elzoom_Digital })]
        off = 0,
        /// <summary>
        /// digital
        /// </summary>
        [Enum(DZoomT.on, "on", 60504, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
                                                        new CgiReqT[] { CgiReqT.elzoom, CgiReqT.elzoom_Digital })]
        on = 1,
    }
    /// <summary>
    /// Here text and underlying value agree: "0" to "2" for 0 to 2, each tied to the single
    /// CommonSet_ivmd_info_type request.
    /// </summary>
    public enum CommonSettingIvmdInfoTypeSetupT
    {
        [Enum(CommonSettingIvmdInfoTypeSetupT.CommonSettingIvmdInfoTypeSetup_0, "0", 85125, CameraTypeT.All_Camera,
                                                        new CgiReqT[] { CgiReqT.CommonSet_ivmd_info_type })]
        CommonSettingIvmdInfoTypeSetup_0 = 0,
        [Enum(CommonSettingIvmdInfoTypeSetupT.CommonSettingIvmdInfoTypeSetup_1, "1", 85126, CameraTypeT.All_Camera,
                                                        new CgiReqT[] { CgiReqT.CommonSet_ivmd_info_type })]
        CommonSettingIvmdInfoTypeSetup_1 = 1,
        [Enum(CommonSettingIvmdInfoTypeSetupT.CommonSettingIvmdInfoTypeSetup_2, "2", 85127, CameraTypeT.All_Camera,
                                                        new CgiReqT[] { CgiReqT.CommonSet_ivmd_info_type })]
        CommonSettingIvmdInfoTypeSetup_2 = 2,
    }
    /// <summary>
    /// Uses the attribute form without the member argument and with an empty CgiReqT array. These
    /// members are therefore tied to no request and keep only a text form, a number and the
    /// All_Camera mask.
    /// </summary>
    public enum DeleteScheduleT
    {
        [Enum("0", 63935, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SELECTED_SCHEDULE = 0,
        [Enum("1", 63936, CameraTypeT.All_Camera, new CgiReqT[] { })]
        ALL_SCHEDULE = 1,
    }
    /// <summary>
    /// Carries no attributes, so it has no text form, number or mask. Its values are the plain
    /// integers 0 to 3.
    /// </summary>
    public enum DestinationT
    {
        JAPAN = 0,
        AMERICA = 1,
        EUROPE = 2,
        CHINA = 3,
    }
    /// <summary>
    /// Same attribute form as DeleteScheduleT. Text "0" and "1" match the underlying values.
    /// </summary>
    public enum DeleteDestinationT
    {
        [Enum("0", 60569, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SELECTED_DESTINATION = 0,
        [Enum("1", 60570, CameraTypeT.All_Camera, new CgiReqT[] { })]
        ALL_DESTINATION = 1,
    }
    public enum DeleteAreaT
    {
        [Enum("0", 62905, CameraTypeT.All_Camera, new CgiReqT[] { })]
        SELECTED_AREA = 0,
        [Enum("1", 60570, CameraTypeT.All_Camera, new CgiReqT[] { })]
        ALL_AREA = 1,
    }
    /// <summary>
    /// No explicit values, so the members take 0 to 4 in declaration order. Reordering or inserting
    /// members changes those integers.
    /// </summary>
    public enum CityEnumT
    {
        Japanese,
        English,
        Latitude,
        Longitude,
        Altitude
    }
    /// <summary>
    /// Text forms run "0", "2", "6", "3", "4" against underlying values 0 to 4. So DdnsService_2 is
    /// 1 and DdnsService_6 is 2, and member names follow the text form, not the integer.
    /// </summary>
    public enum DdnsServiceT
    {
        [Enum(DdnsServiceT.DdnsService_0, "0", 60503, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDNS
                                                        })]
        DdnsService_0 = 0,
        [Enum(DdnsServiceT.DdnsService_2, "2", 63711, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDNS
                                                        })]
        DdnsService_2 = 1,
        [Enum(DdnsServiceT.DdnsService_6, "6", 63712, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDNS
                                                        })]
        DdnsService_6 = 2,
        [Enum(DdnsServiceT.DdnsService_3, "3", 63713, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDNS
                                                        })]
        DdnsService_3 = 3,
        /// <summary>
        /// Last member. Its text "4" and underlying value 4 coincide, as they do for DdnsService_0
        /// and DdnsService_3, while the two members between them differ.
        /// </summary>
        [Enum(DdnsServiceT.DdnsService_4, "4", 63714, CameraTypeT.All_Camera, new CgiReqT[] {  CgiReqT.DDNS
                                                        })]
        DdnsService_4 = 4,


    }

}
