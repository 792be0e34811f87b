using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum MosAreaSelectionT
    {
        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(MosAreaSelectionT.MosAreaSelection_1, "1", 81034, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_MosArea_Selection })]
        MosAreaSelection_1,
        
        /// <summary>
        /// 2
        /// </summary>
        [Common.Enum(MosAreaSelectionT.MosAreaSelection_2, "2", 81035, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_MosArea_Selection })]
        MosAreaSelection_2,
    }
}
