/*
 * Lists "20", "40", "80" and "160" for the Audio_interval726 request on All_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AudioIntT
    {
        [Enum(AudioIntT.AudioInt_20, "20", 62635, CameraTypeT.All_Camera, CgiReqT.Audio_interval726)]
        AudioInt_20 = 0,
        [Enum(AudioIntT.AudioInt_40, "40", 62636, CameraTypeT.All_Camera, CgiReqT.Audio_interval726)]
        AudioInt_40 = 1,
        [Enum(AudioIntT.AudioInt_80, "80", 62637, CameraTypeT.All_Camera, CgiReqT.Audio_interval726)]
        AudioInt_80 = 2,
        /// <summary>
        /// Each string doubles the one before while the integers rise by one, so AudioInt_160 is 3
        /// and its number 62638 closes the run that starts at 62635.
        /// </summary>
        [Enum(AudioIntT.AudioInt_160, "160", 62638, CameraTypeT.All_Camera, CgiReqT.Audio_interval726)]
        AudioInt_160 = 3
    }
}
