using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 画像モード情報? CustomStreamによる?
    /// </summary>
    public enum ImageModeRatioT
    {
        /// <summary>
        /// 1:1
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(ImageModeRatioT.ImageModeRatio_1_1, "1_1", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[]
        {
            CgiReqT.ImageRatio1,
            CgiReqT.ImageRatio2
        })]
        ImageModeRatio_1_1,

        /// <summary>
        /// 4:3
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(ImageModeRatioT.ImageModeRatio_4_3, "4_3", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[]
        {
            CgiReqT.ImageRatio1,
            CgiReqT.ImageRatio2
        })]
        ImageModeRatio_4_3,

        /// <summary>
        /// 16:9
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(ImageModeRatioT.ImageModeRatio_16_9, "16_9", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[]
        {
            CgiReqT.ImageRatio1,
            CgiReqT.ImageRatio2
        })]
        ImageModeRatio_16_9
    }
}
