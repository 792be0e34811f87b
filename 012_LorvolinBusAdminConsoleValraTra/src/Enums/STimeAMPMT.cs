using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 时间弄AM/PM
    /// </summary>
    public enum STimeAMPMT
    {
        /// <summary>AM</summary>
        [Enum(STimeAMPMT.STimeAMPM_0, "0", 61229,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_ampm, CgiReqT.End_ampm })]
        STimeAMPM_0,

        /// <summary>PM</summary>
        [Enum(STimeAMPMT.STimeAMPM_1, "1", 61230,
            CameraTypeT.All_Camera, new[] { CgiReqT.Start_ampm, CgiReqT.End_ampm })]
        STimeAMPM_1
    }
}
