using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #60503 #62130～#62132
    /// </summary>
    public enum IrLedSyncT : int
    {
        /// <summary>
        /// LED同期発光OFF
        /// </summary>
        [Common.Enum(IrLedSyncT.Off, "Off", 60503, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ir_led_sync })]
        Off = 0,

        /// <summary>
        /// LED同期発光ON
        /// </summary>
        [Common.Enum(IrLedSyncT.AutoH, "AutoH", 62130, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ir_led_sync })]
        AutoH = 1,

        /// <summary>
        /// LED同期発光ON
        /// </summary>
        [Common.Enum(IrLedSyncT.AutoM, "AutoM", 62131, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ir_led_sync })]
        AutoM = 2,

        /// <summary>
        /// LED同期発光ON
        /// </summary>
        [Common.Enum(IrLedSyncT.AutoL, "AutoL", 62132, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ir_led_sync })]
        AutoL = 3
    }
}
