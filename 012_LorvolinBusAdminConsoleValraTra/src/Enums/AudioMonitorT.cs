using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声出力出力 Enum
    /// </summary>
    public enum AudioMonitorT
    {
        /// <summary>
        /// 音声出力出力 Enum オフ
        /// </summary>
        [Enum(AudioMonitorT.AudioMonitor_0,
            "0", 61034,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_S_Camera
            | CameraTypeT.Next_X_Camera | CameraTypeT.Middle_Low_U_Camera
            | CameraTypeT.AI_360Degree_Camera,
             CgiReqT.AUDIO_MONITOR)]
        AudioMonitor_0,
        /// <summary>
        /// 音声出力出力 Enum オン
        /// </summary>
        [Enum(AudioMonitorT.AudioMonitor_1,
            "1", 61035,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PTZ_Camera
             | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_S_Camera
             | CameraTypeT.Next_X_Camera | CameraTypeT.Middle_Low_U_Camera
             | CameraTypeT.AI_360Degree_Camera,
             CgiReqT.AUDIO_MONITOR)]
        AudioMonitor_1,
    }
}
