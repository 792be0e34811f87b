/*
 * Two settings, "0" and "1", shared by CgiReqT.OSDNAMEDISP and its CH2 to CH4 variants, whose
 * numbers 60503 and 61006 are not adjacent.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// TitleDisp
    /// </summary>
    public enum ViewEnableT
    {
        [Enum(ViewEnableT.ViewEnable_0, "0", 60503, CameraTypeT.All_Camera, CgiReqT.OSDNAMEDISP, CgiReqT.OSDNAMEDISP_CH2, CgiReqT.OSDNAMEDISP_CH3, CgiReqT.OSDNAMEDISP_CH4)]
        ViewEnable_0 = 0,

        [Enum(ViewEnableT.ViewEnable_1, "1", 61006, CameraTypeT.All_Camera, CgiReqT.OSDNAMEDISP, CgiReqT.OSDNAMEDISP_CH2, CgiReqT.OSDNAMEDISP_CH3, CgiReqT.OSDNAMEDISP_CH4)]
        ViewEnable_1 = 1,

    }
}
