/*
 * Describes one multi-channel image mode by adding an optional camera channel to the common image
 * mode info. It builds a display key from the select description, the fps and a channel suffix. It
 * also classifies modes as quad or panorama and maps the configured fps to an upper limit.
 * Rotation is tied to that classification: both rotation checks are off whenever
 * IsPanoramaOrQuadMode is true.
 */
using System.Text;

using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// ImageMode信息
    /// </summary>
    public class ImageModeInfo_Common_Multi : ImageModeInfo_Common
    {
        /// <summary>
        /// Null means the display key gets no channel suffix.
        /// </summary>
        public CameraChannelNoT? CameraChannelNo { get; set; }

        public ImageModeInfo_Common_Multi(ImageModeT imageMode, ImageRatioT imageRatio, ImageSelectT imageSelect, ImageFpsT imageFps, CameraChannelNoT? cameraChannelNo = null)
                : base(imageMode, imageRatio, imageSelect, imageFps)
        {
            CameraChannelNo = cameraChannelNo;
        }
        public override string GetImageModeInfoToStr(object obj)
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append(ImageModeInfoMgrBase.Instance.GetDescriptionByInfo(this, typeof(ImageSelectT), null));
            strBuilder.Append("_");
            // Passes whether the select is Select_8 to GetFpsByImageSelect, which chooses the fps
            // text.
            strBuilder.Append(GetFpsByImageSelect(ImageSelect == Enums.ImageSelectT.Select_8));
            // Only Quad and Stitch add a suffix, giving keys like "desc_fps_quad". Any other
            // channel, or null, adds nothing.
            switch (CameraChannelNo)
            {
                case CameraChannelNoT.Quad:
                    strBuilder.Append("_quad");
                    break;
                case CameraChannelNoT.Stitch:
                    strBuilder.Append("_stitch");
                    break;
                default:
                    break;
            }

            return strBuilder.ToString();
        }

        public override bool IsQuadMode()
        {
            // Exactly six image modes count as quad: 40, 41, 46, 47, 50 and 51.
            return (ImageMode == ImageModeT.ImageMode_40) ||
                   (ImageMode == ImageModeT.ImageMode_41) ||
                   (ImageMode == ImageModeT.ImageMode_46) ||
                   (ImageMode == ImageModeT.ImageMode_47) ||
                   (ImageMode == ImageModeT.ImageMode_50) ||
                   (ImageMode == ImageModeT.ImageMode_51);
        }
        public override bool IsPanoramaMode()
        {
            // Exactly six image modes count as panorama: 38, 39, 44, 45, 48 and 49.
            return (ImageMode == ImageModeT.ImageMode_38) ||
                   (ImageMode == ImageModeT.ImageMode_39) ||
                   (ImageMode == ImageModeT.ImageMode_44) ||
                   (ImageMode == ImageModeT.ImageMode_45) ||
                   (ImageMode == ImageModeT.ImageMode_48) ||
                   (ImageMode == ImageModeT.ImageMode_49);
        }
        public override double GetUpperLimitFps()
        {
            // Any fps not listed below leaves the limit at 0.0.
            var fps = 0.0;
            switch (ImageFps)
            {
                case ImageFpsT.Fps_12Point5:
                    fps = UpperLimitFps_6Point25;
                    break;

                case ImageFpsT.Fps_15:
                    fps = UpperLimitFps_7Point5;
                    break;

                case ImageFpsT.Fps_25:
                    fps = UpperLimitFps_12Point5;
                    break;

                case ImageFpsT.Fps_30:
                    // Fps_30 maps to the literal 15.0 rather than to a named limit.
                    fps = 15.0;
                    break;

                default:
                    break;
            }
            return fps;
        }

        public override bool IsImageRotate90And270()
        {
            var rotate90And270 = false;
            // CameraDataRes is consulted only when 90-degree rotation is enabled. Otherwise the
            // result stays false.
            if (IsRotate90Enable())
            {
                rotate90And270 = CameraDataRes.IsImageRotate90And270(true);
            }
            return rotate90And270;
        }

        public override bool IsRotate180Enable()
        {
            return !IsPanoramaOrQuadMode();
        }
        public override bool IsRotate90Enable()
        {
            // 90-degree rotation follows the 180-degree rule, so both are disabled together in
            // panorama or quad modes.
            return IsRotate180Enable();
        }
    }
}
