using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 次变化検出まで缓慢実際枚举Invalid
    /// </summary>
    public enum ScdTimeT
    {
        /// <summary>3秒</summary>
        [Enum(ScdTimeT.ScdTime_3, "3", 63010,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdTime })]
        ScdTime_3,

        /// <summary>5秒</summary>
        [Enum(ScdTimeT.ScdTime_5, "5", 63011, CameraTypeT.All_Camera,
            new[] { CgiReqT.ScdTime })]
        ScdTime_5,

        /// <summary>10秒</summary>
        [Enum(ScdTimeT.ScdTime_10, "10", 63012, CameraTypeT.All_Camera,
            new[] { CgiReqT.ScdTime })]
        ScdTime_10,

        /// <summary>30秒</summary>
        [Enum(ScdTimeT.ScdTime_30, "30", 63013, CameraTypeT.All_Camera,
            new[] { CgiReqT.ScdTime })]
        ScdTime_30,

        /// <summary>60秒</summary>
        [Enum(ScdTimeT.ScdTime_60, "60", 63014, CameraTypeT.All_Camera,
            new[] { CgiReqT.ScdTime })]
        ScdTime_60
    }
}
