/*
 * Lists three level choices, marked 大, 中 and 小, in declared order; each member's Common.Enum
 * attribute pairs it with a string value, a numeric code, the camera types it applies to and the
 * CgiReqT.prvgrd_Level request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The implicit values 0, 1 and 2 equal the attribute strings "0", "1" and "2"; adding or
    /// reordering members would split the two. All three members list the same ten CameraTypeT
    /// flags, combined with | into one value.
    /// </summary>
    public enum MosLevelT
    {
        /// <summary>
        /// 大
        /// </summary>
        [Common.Enum(MosLevelT.MosLevel_0, "0", 81028, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Level })]
        MosLevel_0,

        /// <summary>
        /// 中
        /// </summary>
        [Common.Enum(MosLevelT.MosLevel_1, "1", 81029, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Level })]
        MosLevel_1,

        /// <summary>
        /// 小
        /// </summary>
        [Common.Enum(MosLevelT.MosLevel_2, "2", 81030, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Level })]
        MosLevel_2,
    }
}
