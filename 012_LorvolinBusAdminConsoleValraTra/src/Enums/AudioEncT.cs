/*
 * Lists four codecs, g726, g711, aac and opus, for the Audio_encode2 request on All_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AudioEncT
    {
        [Enum(AudioEncT.g726, "g726", 62665, CameraTypeT.All_Camera, CgiReqT.Audio_encode2)]
        g726 = 0,
        [Enum(AudioEncT.g711, "g711", 62666, CameraTypeT.All_Camera, CgiReqT.Audio_encode2)]
        g711 = 1,
        [Enum(AudioEncT.aac, "aac", 62667, CameraTypeT.All_Camera, CgiReqT.Audio_encode2)]
        aac = 2,
        /// <summary>
        /// The number 62687 on opus breaks the 62665 to 62667 run of the other three members. Its
        /// integer is 3 as the fourth entry.
        /// </summary>
        [Enum(AudioEncT.opus, "opus", 62687, CameraTypeT.All_Camera, CgiReqT.Audio_encode2)]
        opus = 3
    }
}
