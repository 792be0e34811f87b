/*
 * Lists bitrates from "16" to "128" shared by four requests, Audio_bitrate_g726,
 * Audio_bitrate_g711, Audio_bitrate_aac and OPUS_BITRATE, on All_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AudioBitrateT
    {
        /// <summary>
        /// Every member attaches to all four requests, so this list offers the same choices
        /// whichever encoder request is used. The integers 0 to 4 are positions, so AudioBitrate_64
        /// is 2 and AudioBitrate_128 is 4.
        /// </summary>
        [Enum(AudioBitrateT.AudioBitrate_16, "16", 62617, CameraTypeT.All_Camera, CgiReqT.Audio_bitrate_g726, CgiReqT.Audio_bitrate_g711, CgiReqT.Audio_bitrate_aac, CgiReqT.OPUS_BITRATE)]
        AudioBitrate_16 = 0,
        [Enum(AudioBitrateT.AudioBitrate_32, "32", 62618, CameraTypeT.All_Camera, CgiReqT.Audio_bitrate_g726, CgiReqT.Audio_bitrate_g711, CgiReqT.Audio_bitrate_aac, CgiReqT.OPUS_BITRATE)]
        AudioBitrate_32 = 1,
        [Enum(AudioBitrateT.AudioBitrate_64, "64", 62619, CameraTypeT.All_Camera, CgiReqT.Audio_bitrate_g726, CgiReqT.Audio_bitrate_g711, CgiReqT.Audio_bitrate_aac, CgiReqT.OPUS_BITRATE)]
        AudioBitrate_64 = 2,
        [Enum(AudioBitrateT.AudioBitrate_96, "96", 62620, CameraTypeT.All_Camera, CgiReqT.Audio_bitrate_g726, CgiReqT.Audio_bitrate_g711, CgiReqT.Audio_bitrate_aac, CgiReqT.OPUS_BITRATE)]
        AudioBitrate_96 = 3,
        [Enum(AudioBitrateT.AudioBitrate_128, "128", 62621, CameraTypeT.All_Camera, CgiReqT.Audio_bitrate_g726, CgiReqT.Audio_bitrate_g711, CgiReqT.Audio_bitrate_aac, CgiReqT.OPUS_BITRATE)]
        AudioBitrate_128 = 4
    }
}
