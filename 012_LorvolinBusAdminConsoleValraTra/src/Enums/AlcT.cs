/*
 * Lists sixteen shutter choices, values 0 to 15, for the CgiReqT Shutter request and its CH2 to
 * CH4 variants. Each member's Enum attribute repeats the member and gives a display text, a
 * valueCgi, the All_Camera mask and the same four requests. The numbers in the names are kept as
 * written and are not sorted, so the enum value is a position in the list, not a measure.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AlcT
    {
        /// <summary>
        /// valueCgi equals 62060 plus the enum value across the whole list: Alc_1_25 at 0 gets
        /// 62060, Alc_1_250 at 8 gets 62068 and Alc_1_60 at 15 gets 62075. From Alc_1_25 through
        /// Alc_1_10000, the display text is the member name without its Alc_ prefix.
        /// </summary>
        [Enum(AlcT.Alc_1_25, displayText: "1_25", valueCgi: 62060, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_25 = 0,
        [Enum(AlcT.Alc_1_30, displayText: "1_30", valueCgi: 62061, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_30 = 1,
        /// <summary>
        /// 3_100 and 3_120 come before 2_100 and 2_120 in value, so ordering by enum value does not
        /// group members by their leading number.
        /// </summary>
        [Enum(AlcT.Alc_3_100, displayText: "3_100", valueCgi: 62062, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_3_100 = 2,
        [Enum(AlcT.Alc_3_120, displayText: "3_120", valueCgi: 62063, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_3_120 = 3,
        [Enum(AlcT.Alc_2_100, displayText: "2_100", valueCgi: 62064, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_2_100 = 4,
        [Enum(AlcT.Alc_2_120, displayText: "2_120", valueCgi: 62065, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_2_120 = 5,
        /// <summary>
        /// From Alc_1_100 to Alc_1_10000, the second number rises with the enum value, from 100 at
        /// value 6 up to 10000 at value 13.
        /// </summary>
        [Enum(AlcT.Alc_1_100, displayText: "1_100", valueCgi: 62066, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_100 = 6,
        [Enum(AlcT.Alc_1_120, displayText: "1_120", valueCgi: 62067, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_120 = 7,
        [Enum(AlcT.Alc_1_250, displayText: "1_250", valueCgi: 62068, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_250 = 8,
        [Enum(AlcT.Alc_1_500, displayText: "1_500", valueCgi: 62069, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_500 = 9,
        [Enum(AlcT.Alc_1_1000, displayText: "1_1000", valueCgi: 62070, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_1000 = 10,
        [Enum(AlcT.Alc_1_2000, displayText: "1_2000", valueCgi: 62071, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_2000 = 11,
        [Enum(AlcT.Alc_1_4000, displayText: "1_4000", valueCgi: 62072, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_4000 = 12,
        [Enum(AlcT.Alc_1_10000, displayText: "1_10000", valueCgi: 62073, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_10000 = 13,
        /// <summary>
        /// Alc_1_50 and Alc_1_60 come last, at 14 and 15, after Alc_1_10000 rather than next to
        /// Alc_1_25 and Alc_1_30, so any list in enum order shows them at the end.
        /// </summary>
        [Enum(AlcT.Alc_1_50, displayText: "2_100", valueCgi: 62074, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_50 = 14,
        [Enum(AlcT.Alc_1_60, displayText: "2_120", valueCgi: 62075, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Shutter, CgiReqT.Shutter_CH2, CgiReqT.Shutter_CH3, CgiReqT.Shutter_CH4 })]
        Alc_1_60 = 15,
    }
}
