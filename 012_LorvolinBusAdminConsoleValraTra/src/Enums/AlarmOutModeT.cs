using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CgiReqT;
using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CameraTypeT;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 出力モード
    /// </summary>
    public enum AlarmOutModeT
    {
        /// <summary>
        /// open
        /// </summary>
        [Common.Enum(open, "open", 62798, Next_S_Camera | AI_X_Camera | Next_PTZ_Camera | AI_360Degree_Camera | CalvoVel_Camera | Next_Multi_Camera | High_S_Camera | Middle_Low_U_Camera | MultiPTZ_PTZ_Camera | TwoEyes_Multi_Camera | MultiPTZ_Multi_Camera | Next_PT_Camera | Next_X_Camera, Alarm_OutMode)]
        open = 0,

        /// <summary>
        /// close
        /// </summary>
        [Common.Enum(close, "close", 62799, Next_S_Camera | AI_X_Camera | Next_PTZ_Camera | AI_360Degree_Camera | CalvoVel_Camera | Next_Multi_Camera | High_S_Camera | Middle_Low_U_Camera | MultiPTZ_PTZ_Camera | TwoEyes_Multi_Camera | MultiPTZ_Multi_Camera | Next_PT_Camera | Next_X_Camera, Alarm_OutMode)]
        close = 1
    }
}
