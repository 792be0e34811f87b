using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #61770 #61974～#61975
    /// </summary>
    public enum LayoutT
    {
        /// <summary>
        /// 360°カメラ 設置パターン デスク/壁
        /// #61770のプロパティ値追加
        /// </summary>
        [Common.Enum(LayoutT.DesktopAndWall, "desktop", 61770, CameraTypeT.AI_360Degree_Camera, CgiReqT.Layout)]
        DesktopAndWall,

        /// <summary>
        /// 360°カメラ 設置パターン 床
        /// </summary>
        [Common.Enum(LayoutT.Desktop, "desktop", 61974, CameraTypeT.AI_360Degree_Camera, CgiReqT.Layout)]
        Desktop,

        /// <summary>
        /// 360°カメラ 設置パターン 壁
        /// </summary>
        [Common.Enum(LayoutT.Wall, "wall", 61975, CameraTypeT.AI_360Degree_Camera, CgiReqT.Layout)]
        Wall
    }
}
