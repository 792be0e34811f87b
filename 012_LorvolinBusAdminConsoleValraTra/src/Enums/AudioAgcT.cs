/*
 * Gives three levels, high, mid and low, for Audio_agc on All_Camera, with integers 0 to 2 running
 * from high to low and numbers 62611 to 62613.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AudioAgcT
    {
        [Enum(AudioAgcT.high, "high", 62611, CameraTypeT.All_Camera, CgiReqT.Audio_agc)]
        high = 0,
        [Enum(AudioAgcT.mid, "mid", 62612, CameraTypeT.All_Camera, CgiReqT.Audio_agc)]
        mid = 1,
        [Enum(AudioAgcT.low, "low", 62613, CameraTypeT.All_Camera, CgiReqT.Audio_agc)]
        low = 2
    }
}
