using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 切替時刻日設定 TimeRange enum.
    /// </summary>
    public enum ExtAplDayT
    {
        /// <summary>
        /// 時刻１
        /// </summary>
        [Common.Enum(ExtAplDayT.ExtAplDay_0, "0", 81238, CameraTypeT.All_Camera, CgiReqT.EXTAPL_MON, CgiReqT.EXTAPL_TUE,
            CgiReqT.EXTAPL_WED, CgiReqT.EXTAPL_THU, CgiReqT.EXTAPL_FRI, CgiReqT.EXTAPL_SAT,
            CgiReqT.EXTAPL_SUN)]
        ExtAplDay_0,
        /// <summary>
        /// 時刻２
        /// </summary>
        [Common.Enum(ExtAplDayT.ExtAplDay_1, "1", 81239, CameraTypeT.All_Camera, CgiReqT.EXTAPL_MON, CgiReqT.EXTAPL_TUE,
            CgiReqT.EXTAPL_WED, CgiReqT.EXTAPL_THU, CgiReqT.EXTAPL_FRI, CgiReqT.EXTAPL_SAT,
            CgiReqT.EXTAPL_SUN)]
        ExtAplDay_1,
        /// <summary>
        /// 切替時刻日設定無効
        /// </summary>
        [Common.Enum(ExtAplDayT.ExtAplDay_2, "2", 60503, CameraTypeT.All_Camera, CgiReqT.EXTAPL_MON, CgiReqT.EXTAPL_TUE,
            CgiReqT.EXTAPL_WED, CgiReqT.EXTAPL_THU, CgiReqT.EXTAPL_FRI, CgiReqT.EXTAPL_SAT,
            CgiReqT.EXTAPL_SUN)]
        ExtAplDay_2,
    }
}
