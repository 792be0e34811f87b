using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum NtpIntervalT
    {
        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_1, "1", 61248, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_1,

        /// <summary>
        /// 2
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_2, "2", 61249, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_2,

        /// <summary>
        /// 3
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_3, "3", 61250, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_3,

        /// <summary>
        /// 4
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_4, "4", 61251, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_4,

        /// <summary>
        /// 5
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_5, "5", 61252, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_5,

        /// <summary>
        /// 6
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_6, "6", 61253, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_6,

        /// <summary>
        /// 7
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_7, "7", 61254, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_7,

        /// <summary>
        /// 8
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_8, "8", 61255, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_8,

        /// <summary>
        /// 9
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_9, "9", 61256, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_9,

        /// <summary>
        /// 10
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_10, "10", 61257, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_10,

        /// <summary>
        /// 11
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_11, "11", 61258, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_11,

        /// <summary>
        /// 12
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_12, "12", 61259, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_12,

        /// <summary>
        /// 13
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_13, "13", 61260, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_13,

        /// <summary>
        /// 14
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_14, "14", 61261, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_14,

        /// <summary>
        /// 15
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_15, "15", 61262, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_15,

        /// <summary>
        /// 16
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_16, "16", 61263, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_16,

        /// <summary>
        /// 17
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_17, "17", 61264, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_17,

        /// <summary>
        /// 18
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_18, "18", 61265, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_18,

        /// <summary>
        /// 19
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_19, "19", 61266, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_19,

        /// <summary>
        /// 20
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_20, "20", 61267, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_20,

        /// <summary>
        /// 21
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_21, "21", 61268, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_21,

        /// <summary>
        /// 22
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_22, "22", 61269, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_22,

        /// <summary>
        /// 23
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_23, "23", 61270, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_23,

        /// <summary>
        /// 24
        /// </summary>
        [Common.Enum(NtpIntervalT.NtpInterval_24, "24", 61271, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_interval })]
        NtpInterval_24,
    }
}
