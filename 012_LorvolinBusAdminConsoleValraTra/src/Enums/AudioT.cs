using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 音声 Enum
    /// </summary>
    public enum AudioT
    {
        /// <summary>
        /// 音声 Enum オフ
        /// </summary>
        [Enum(AudioT.off,
            "off", 60503,
            CameraTypeT.All_Camera,
             CgiReqT.Audio)]
        off,
        /// <summary>
        /// 音声 Enum 入力のみ
        /// </summary>
        [Enum(AudioT.Audio_in,
            "in", 62629,
            CameraTypeT.All_Camera,
             CgiReqT.Audio)]
        Audio_in,
        /// <summary>
        /// 音声 Enum 出力のみ
        /// </summary>
        [Enum(AudioT.Audio_out,
            "out", 62630,
            CameraTypeT.All_Camera,
             CgiReqT.Audio)]
        Audio_out,
        /// <summary>
        /// 音声 Enum 入出力のみ(二重なし)
        /// </summary>
        [Enum(AudioT.inout,
            "inout", 62631,
            CameraTypeT.All_Camera,
             CgiReqT.Audio)]
        inout,
        /// <summary>
        /// 音声 Enum 入出力のみ(二重あり)
        /// </summary>
        [Enum(AudioT.inout_full,
            "inout_full", 62632,
            CameraTypeT.All_Camera,
             CgiReqT.Audio)]
        inout_full,

    }
}
