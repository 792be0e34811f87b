using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// ImageMode信息 of the MultiPTZ camera in MULTI mode: its quad modes are the ones built with
    /// the Quad channel; it has no panorama mode.
    /// </summary>
    public class ImageModeInfo_Common_MultiPTZ_Multi : ImageModeInfo_Common_Multi
    {
        public ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT imageMode, ImageRatioT imageRatio, ImageSelectT imageSelect, ImageFpsT imageFps, CameraChannelNoT? cameraChannelNo = null)
            : base(imageMode, imageRatio, imageSelect, imageFps, cameraChannelNo)
        {
        }

        public override bool IsQuadMode() => CameraChannelNo == CameraChannelNoT.Quad;
        public override bool IsPanoramaMode() => false;
    }
}
