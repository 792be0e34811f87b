using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// ImageMode信息 of the Next Compact series: its 2688x1520 modes have their own stream rules.
    /// </summary>
    public class ImageModeInfo_Common_NextCompact : ImageModeInfo_Common
    {
        public ImageModeInfo_Common_NextCompact(ImageModeT imageMode, ImageRatioT imageRatio, ImageSelectT imageSelect, ImageFpsT imageFps)
            : base(imageMode, imageRatio, imageSelect, imageFps)
        {
        }

        public override bool IsImageModeEquals2688() => ImageSelect == ImageSelectT.Select_4;
    }
}
