/*
 * Four recording-interval choices, "15", "60", "720" and "1440", each listing the two requests
 * CommonSet_rec_interval and AI_VMD_Count_rec_interval for all camera types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum RecIntervalT
    {
        /// <summary>
        /// The integers are positions 0 to 3, not the amounts: RecInterval_720 is 2, so the amount
        /// lives only in the name and the attribute string.
        /// </summary>
        [Enum(RecIntervalT.RecInterval_15, "15", 85130, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_interval ,CgiReqT.AI_VMD_Count_rec_interval})]
        RecInterval_15,
        [Enum(RecIntervalT.RecInterval_60, "60", 85131, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_interval ,CgiReqT.AI_VMD_Count_rec_interval})]
        RecInterval_60,
        [Enum(RecIntervalT.RecInterval_720, "720", 85132, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_interval ,CgiReqT.AI_VMD_Count_rec_interval})]
        RecInterval_720,
        [Enum(RecIntervalT.RecInterval_1440, "1440", 85133, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_interval ,CgiReqT.AI_VMD_Count_rec_interval})]
        RecInterval_1440,
    }
}
