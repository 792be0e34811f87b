using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 时间弄周/年
    /// </summary>
    public enum STimeDotwT
    {
        /// <summary>Sun</summary>
        [Enum(STimeDotwT.STimeDotw_0, "0", 61222,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_0,

        /// <summary>Mon</summary>
        [Enum(STimeDotwT.STimeDotw_1, "1", 61223,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_1,

        /// <summary>Tue</summary>
        [Enum(STimeDotwT.STimeDotw_2, "2", 61224,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_2,

        /// <summary>Wed</summary>
        [Enum(STimeDotwT.STimeDotw_3, "3", 61225,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_3,

        /// <summary>Thu</summary>
        [Enum(STimeDotwT.STimeDotw_4, "4", 61226,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_4,

        /// <summary>Fri</summary>
        [Enum(STimeDotwT.STimeDotw_5, "5", 61227,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_5,

        /// <summary>Sat</summary>
        [Enum(STimeDotwT.STimeDotw_6, "6", 61228,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_dotw, CgiReqT.End_dotw })]
        STimeDotw_6
    }
}
