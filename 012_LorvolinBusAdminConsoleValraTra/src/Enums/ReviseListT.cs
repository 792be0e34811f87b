/*
 * Defines three choices whose attributes give each member the string "0", "1" or "2", enable it
 * for every camera type and tie it to the Blc request and its CH2, CH3 and CH4 variants.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 黑白画竖线补偿修正リストクラス
    /// </summary>
    public enum ReviseListT
    {
        /// <summary>
        /// The declaration order keeps each member's ordinal equal to its string value.
        /// </summary>
        [Enum(ReviseListT.ReviseList_0, "0", 60503,
            CameraTypeT.All_Camera, new[] { CgiReqT.Blc, CgiReqT.Blc_CH2, CgiReqT.Blc_CH3, CgiReqT.Blc_CH4 })]
        ReviseList_0,

        [Enum(ReviseListT.ReviseList_1, "1", 62040,
            CameraTypeT.All_Camera, new[] { CgiReqT.Blc, CgiReqT.Blc_CH2, CgiReqT.Blc_CH3, CgiReqT.Blc_CH4 })]
        ReviseList_1,

        [Enum(ReviseListT.ReviseList_2, "2", 62041,
            CameraTypeT.All_Camera,
            new[] { CgiReqT.Blc, CgiReqT.Blc_CH2, CgiReqT.Blc_CH3, CgiReqT.Blc_CH4 })]
        ReviseList_2
    }
}
