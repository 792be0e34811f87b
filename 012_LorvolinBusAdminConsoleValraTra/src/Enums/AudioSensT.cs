using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声感度 Enum
    /// </summary>
    public enum AudioSensT
    {
        /// <summary>
        /// 音声感度 Enum 高
        /// </summary>
        [Enum(AudioSensT.high,"high", 62603,
            CameraTypeT.All_Camera,
            CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic)]
        high, 
        /// <summary>
        /// 音声感度 Enum 中
        /// </summary>
        [Enum(AudioSensT.middle,
            "middle", 62604,
            CameraTypeT.All_Camera,
             CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic)]
        middle,
        /// <summary>
        /// 音声感度 Enum 低
        /// </summary>
        [Enum(AudioSensT.low,
            "low", 62605,
            CameraTypeT.All_Camera,
            CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic
             )]
        low,

        /// <summary>
        /// 音声感度 Enum ラインレベルIN(高)
        /// </summary>
        [Enum(AudioSensT.line_high,
            "line_high", 62606,
            CameraTypeT.All_Camera,
             CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic)]
        line_high,

        /// <summary>
        /// 音声感度 Enum ラインレベルIN(中)
        /// </summary>
        [Enum(AudioSensT.line_middle,
            "line_middle", 62607,
            CameraTypeT.All_Camera,
             CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic)]
        line_middle,

        /// <summary>
        /// 音声感度 Enum ラインレベルIN(低)
        /// </summary>
        [Enum(AudioSensT.line_low,
            "line_low", 62608,
            CameraTypeT.All_Camera,
             CgiReqT.Audio_sens, CgiReqT.AudioSens_IntMic, CgiReqT.AudioSens_OutMic)]
        line_low,
    }
}
