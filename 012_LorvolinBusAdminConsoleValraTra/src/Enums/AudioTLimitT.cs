using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声出力制限時間 Enum
    /// </summary>
    public enum AudioTLimitT
    {
        /// <summary>
        /// 音声出力制限時間 Enum ６秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_6,
            "6", 62652,
           CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_6,
        /// <summary>
        /// 音声出力制限時間 Enum ７秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_7,
            "7", 62653,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_7,

        /// <summary>
        /// 音声出力制限時間 Enum ８秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_8,
            "8", 62654,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_8,

        /// <summary>
        /// 音声出力制限時間 Enum ０秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_0,
            "0", 62655,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
            | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
            | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_0,
        /// <summary>
        /// 音声出力制限時間 Enum ９秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_9,
            "9", 62656,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_9,
        /// <summary>
        /// 音声出力制限時間 Enum １０秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_10,
            "10", 62657,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_10,
        /// <summary>
        /// 音声出力制限時間 Enum ２秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_2,
            "2", 62658,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_2,
        /// <summary>
        /// 音声出力制限時間 Enum １秒
        /// </summary>
        [Enum(AudioTLimitT.AudioTLimit_1,
            "1", 62659,
            CameraTypeT.AI_X_Camera | CameraTypeT.High_S_Camera
             | CameraTypeT.Next_PTZ_Camera | CameraTypeT.Next_PT_Camera
             | CameraTypeT.Next_S_Camera | CameraTypeT.Next_X_Camera
             | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
             | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera
             | CameraTypeT.Next_Multi_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera,
             CgiReqT.Out_tlimit)]
        AudioTLimit_1,
    }
}
