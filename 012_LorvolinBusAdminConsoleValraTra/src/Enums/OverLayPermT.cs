/*
 * Lists the two overlay choices "0" and "1" for the Transparent request and its CH2 to CH4 forms.
 * Both members share the same mask of eleven camera types ORed together. Because the mask is not
 * All_Camera, any camera type left out of it gets neither choice. The two members differ only in
 * value string and message code.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum OverLayPermT
    {
        [Enum(OverLayPermT.OverLayPerm_0, "0", GMessageCode.ID_61614,
              CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
              CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera |
              CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera|
              CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
              CgiReqT.Transparent, CgiReqT.Transparent_CH2, CgiReqT.Transparent_CH3, CgiReqT.Transparent_CH4)]
        OverLayPerm_0,

        [Enum(OverLayPermT.OverLayPerm_1, "1", GMessageCode.ID_61613,
              CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
              CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera |
              CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera|
              CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
              CgiReqT.Transparent, CgiReqT.Transparent_CH2, CgiReqT.Transparent_CH3, CgiReqT.Transparent_CH4)]
        OverLayPerm_1,
    }
}
