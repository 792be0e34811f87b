/*
 * Choices zero to five for SdRecNumPre. Each member's Enum attribute pairs its text form with a
 * number, applies it to every camera type and ties it to the Pre_num request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums {
    public enum SdRecNumPreT {
        [Enum("0", 60503, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Pre_num})]
        SdRecNumPre_0 = 0,
        [Enum("1", 61470, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Pre_num })]
        SdRecNumPre_1 = 1,
        [Enum("2", 61471, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Pre_num })]
        SdRecNumPre_2 = 2,
        [Enum("3", 61472, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Pre_num })]
        SdRecNumPre_3 = 3,
        [Enum("4", 61473,CameraTypeT.All_Camera,new CgiReqT[]{CgiReqT.Pre_num})]
        SdRecNumPre_4 = 4,
        [Enum("5", 61474,CameraTypeT.All_Camera,new CgiReqT[]{CgiReqT.Pre_num})]
        SdRecNumPre_5 = 5
    }
}
