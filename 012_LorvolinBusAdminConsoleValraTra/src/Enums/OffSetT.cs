using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum OffSetT
    {
        // offset
        /// <summary>
        /// 0
        /// </summary>
        [Common.Enum(OffSetT.OffSet_0, "0", 60503, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.ivmd3d_OffSet })]
        OffSet_0,

        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(OffSetT.OffSet_1, "1", 63005, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.ivmd3d_OffSet })]
        OffSet_1,

        /// <summary>
        /// 2
        /// </summary>
        [Common.Enum(OffSetT.OffSet_2, "2", 63006, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.ivmd3d_OffSet })]
        OffSet_2,

        /// <summary>
        /// 3
        /// </summary>
        [Common.Enum(OffSetT.OffSet_3, "3", 63007, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.ivmd3d_OffSet })]
        OffSet_3,
    }
}
