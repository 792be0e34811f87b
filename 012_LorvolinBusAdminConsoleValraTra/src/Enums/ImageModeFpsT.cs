using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 画像モード情報? IMAGEFPS
    /// </summary>
    public enum ImageModeFpsT
    {
        /// <summary>
        /// 25
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(ImageModeFpsT.ImageModeFps_25, "25", 61772, CameraTypeT.AI_360Degree_Camera, new CgiReqT[]
            {
                CgiReqT.IMAGEFPS
            })]
        ImageModeFps_25,

        /// <summary>
        /// 30
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(ImageModeFpsT.ImageModeFps_30, "30", 61773, CameraTypeT.AI_360Degree_Camera, new CgiReqT[]
            {
                CgiReqT.IMAGEFPS
            })]
        ImageModeFps_30,
    }
}
