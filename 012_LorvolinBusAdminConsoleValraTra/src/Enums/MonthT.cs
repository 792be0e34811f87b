using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Tháng
    /// </summary>
    public enum MonthT
    {
        /// <summary>
        /// 1月
        /// </summary>
        [Enum(MonthT.Month_1, "1", WindowsInfoT.T_61205, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_1 = 0,

        /// <summary>
        /// 2月
        /// </summary>
        [Enum(MonthT.Month_2, "2", WindowsInfoT.T_61206, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_2 = 1,

        /// <summary>
        /// 3月
        /// </summary>
        [Enum(MonthT.Month_3, "3", WindowsInfoT.T_61207, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_3 = 2,

        /// <summary>
        /// 4月
        /// </summary>
        [Enum(MonthT.Month_4, "4", WindowsInfoT.T_61208, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_4 = 3,

        /// <summary>
        /// 5月
        /// </summary>
        [Enum(MonthT.Month_5, "5", WindowsInfoT.T_61209, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_5 = 4,

        /// <summary>
        /// 6月
        /// </summary>
        [Enum(MonthT.Month_6, "6", WindowsInfoT.T_61210, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_6 = 5,

        /// <summary>
        /// Month_7
        /// </summary>
        [Enum(MonthT.Month_7, "7", WindowsInfoT.T_61211, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_7 = 6,

        /// <summary>
        /// 8月
        /// </summary>
        [Enum(MonthT.Month_8, "8", WindowsInfoT.T_61212, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_8 = 7,

        /// <summary>
        /// 9月
        /// </summary>
        [Enum(MonthT.Month_9, "9", WindowsInfoT.T_61213, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_9 = 8,

        /// <summary>
        /// 10
        /// </summary>
        [Enum(MonthT.Month_10, "10", WindowsInfoT.T_61214, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_10 = 9,

        /// <summary>
        /// 11月
        /// </summary>
        [Enum(MonthT.Month_11, "11", WindowsInfoT.T_61215, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_11 = 10,

        /// <summary>
        /// 12月
        /// </summary>
        [Enum(MonthT.Month_12, "12", WindowsInfoT.T_61216, CameraTypeT.All_Camera, CgiReqT.Start_month, CgiReqT.End_month)]
        Month_12 = 11,
    }
}
