using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 星期时候数
    /// </summary>
    public enum STimeWeekT
    {
        /// <summary>初次</summary>
        [Enum(STimeWeekT.STimeWeek_1, "1", 61217,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_week, CgiReqT.End_week })]
        STimeWeek_1,

        /// <summary>2次</summary>
        [Enum(STimeWeekT.STimeWeek_2, "2", 61218,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_week, CgiReqT.End_week })]
        STimeWeek_2,

        /// <summary>3次</summary>
        [Enum(STimeWeekT.STimeWeek_3, "3", 61219,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_week, CgiReqT.End_week })]
        STimeWeek_3,

        /// <summary>4次</summary>
        [Enum(STimeWeekT.STimeWeek_4, "4", 61220,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_week, CgiReqT.End_week })]
        STimeWeek_4,

        /// <summary>最后</summary>
        [Enum(STimeWeekT.STimeWeek_5, "5", 61221, CameraTypeT.All_Camera,
            new[] { CgiReqT.Start_week, CgiReqT.End_week })]
        STimeWeek_5
    }
}
