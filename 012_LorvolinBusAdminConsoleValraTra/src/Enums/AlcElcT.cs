/*
 * Lists the choices for the CgiReqT Alc_elc request and its CH2 to CH4 variants as members 0 to 4,
 * each tagged by an Enum attribute with its own member, a display text matching its name, a
 * valueCgi and a CameraTypeT mask.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AlcElcT
    {
        /// <summary>
        /// valueCgi is 62053 plus the enum value throughout, so elc, at value 3, carries 62056.
        /// </summary>
        [Enum(AlcElcT.shutter, displayText: "shutter", valueCgi: 62053, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alc_elc, CgiReqT.Alc_elc_CH2, CgiReqT.Alc_elc_CH3, CgiReqT.Alc_elc_CH4 })]
        shutter = 0,
        [Enum(AlcElcT.flickeress, displayText: "flickeress", valueCgi: 62054, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alc_elc, CgiReqT.Alc_elc_CH2, CgiReqT.Alc_elc_CH3, CgiReqT.Alc_elc_CH4 })]
        flickeress = 1,
        [Enum(AlcElcT.flickeress_60, displayText: "flickeress_60", valueCgi: 62055, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alc_elc, CgiReqT.Alc_elc_CH2, CgiReqT.Alc_elc_CH3, CgiReqT.Alc_elc_CH4 })]
        flickeress_60 = 2,
        [Enum(AlcElcT.elc, displayText: "elc", valueCgi: 62056, cameraType: CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.Alc_elc, CgiReqT.Alc_elc_CH2, CgiReqT.Alc_elc_CH3, CgiReqT.Alc_elc_CH4 })]
        elc = 3,
        /// <summary>
        /// alc alone gives an explicit OR of twelve camera types rather than All_Camera, so its
        /// mask is fixed to exactly the types written here.
        /// </summary>
        [Enum(AlcElcT.alc, displayText: "alc", valueCgi: 62057, cameraType: (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera |
                                                                    CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera |
                                                                    CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera),
            new CgiReqT[] { CgiReqT.Alc_elc, CgiReqT.Alc_elc_CH2, CgiReqT.Alc_elc_CH3, CgiReqT.Alc_elc_CH4 })]
        alc = 4,
    }
}
