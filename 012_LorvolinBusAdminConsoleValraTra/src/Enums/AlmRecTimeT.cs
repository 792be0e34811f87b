/*
 * Lists ten alarm recording time choices for the single CgiReqT Alm_rec_time request, all on the
 * All_Camera mask. The enum value is a position from 0 to 9, while the display text carries the
 * number from the member name.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AlmRecTimeT
    {
        /// <summary>
        /// valueCgi is 61511 plus the enum value, so AlmRecTime_10 at 0 has 61511 and
        /// AlmRecTime_300 at 9 has 61520.
        /// </summary>
        [Enum(AlmRecTimeT.AlmRecTime_10, displayText: "10", valueCgi: 61511, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_10 = 0,
        [Enum(AlmRecTimeT.AlmRecTime_20, displayText: "20", valueCgi: 61512, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_20 = 1,
        [Enum(AlmRecTimeT.AlmRecTime_30, displayText: "30", valueCgi: 61513, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_30 = 2,
        [Enum(AlmRecTimeT.AlmRecTime_40, displayText: "40", valueCgi: 61514, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_40 = 3,
        [Enum(AlmRecTimeT.AlmRecTime_50, displayText: "50", valueCgi: 61515, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_50 = 4,
        /// <summary>
        /// The numbers step by 10 up to AlmRecTime_60 and by 60 from AlmRecTime_120 on, so the
        /// display number cannot be computed from the enum value: AlmRecTime_120 is 6, not 12.
        /// </summary>
        [Enum(AlmRecTimeT.AlmRecTime_60, displayText: "60", valueCgi: 61516, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_60 = 5,
        [Enum(AlmRecTimeT.AlmRecTime_120, displayText: "120", valueCgi: 61517, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_120 = 6,
        [Enum(AlmRecTimeT.AlmRecTime_180, displayText: "180", valueCgi: 61518, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_180 = 7,
        [Enum(AlmRecTimeT.AlmRecTime_240, displayText: "240", valueCgi: 61519, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_240 = 8,
        [Enum(AlmRecTimeT.AlmRecTime_300, displayText: "300", valueCgi: 61520, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alm_rec_time })]
        AlmRecTime_300 = 9,
    }
}
