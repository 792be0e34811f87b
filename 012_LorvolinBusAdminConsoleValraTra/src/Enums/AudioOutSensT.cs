using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声出力感度 Enum
    /// </summary>
    public enum AudioOutSensT
    {
        /// <summary>
        /// 音声出力感度 Enum 高
        /// </summary>
        [Enum(AudioOutSensT.high,
            "high", 62641,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_sens)]
        high,
        /// <summary>
        /// 音声出力感度　Enum 中
        /// </summary>
        [Enum(AudioOutSensT.middle,
            "middle", 62642,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_sens)]
        middle,
        /// <summary>
        /// 音声出力感度　Enum 低
        /// </summary>
        [Enum(AudioOutSensT.low,
            "low", 62643,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_sens)]
        low,
    }
}
