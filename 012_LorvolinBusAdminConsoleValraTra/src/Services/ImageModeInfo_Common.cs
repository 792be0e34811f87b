using System.Text;

using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// ImageMode信息 (image mode number, ratio, size and frame rate of a standard camera)
    /// </summary>
    public class ImageModeInfo_Common : ImageModeInfoBase
    {
        public ImageModeT ImageMode { get; set; }
        public ImageRatioT ImageRatio { get; set; }

        public ImageModeInfo_Common(ImageModeT imageMode, ImageRatioT imageRatio, ImageSelectT imageSelect, ImageFpsT imageFps)
        {
            ImageMode = imageMode;
            ImageRatio = imageRatio;
            ImageSelect = imageSelect;
            ImageFps = imageFps;
        }

        /// <summary>
        /// "&lt;select description&gt;_&lt;fps&gt;", the mode part of the capability keys; obj is not used.
        /// </summary>
        public override string GetImageModeInfoToStr(object obj = null)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append(ImageModeInfoMgrBase.Instance.GetDescriptionByInfo(this, typeof(ImageSelectT), null));
            strBuilder.Append("_");
            strBuilder.Append(GetFpsByImageSelect(ImageSelect == ImageSelectT.Select_8));
            return strBuilder.ToString();
        }

        /// <summary>
        /// Frame rate text of the mode ("30fps", "12_5fps", ...).
        /// </summary>
        public string GetFpsByImageSelect(bool isSelect8)
        {
            return ImageModeInfoMgrBase.Instance.GetDescriptionByInfo(this, typeof(ImageFpsT), null);
        }

        public override bool IsEquals(object obj) => obj is ImageModeT imageMode && imageMode == ImageMode;
        public override object GetImageModeKey() => ImageMode;

        public bool IsRatio4_3() => ImageRatio == ImageRatioT.Ratio4_3;

        public override bool IsImageRotate90And270() => IsRotate90Enable() && CameraDataRes.IsImageRotate90And270(true);
        public override bool IsRotate90Enable() => IsRotate180Enable();

        public override bool IsFps50Or60_or_Ratio4_3_12Point5_15Fps() =>
            IsFps50Or60() || (IsRatio4_3() && (ImageFps == ImageFpsT.Fps_12Point5 || ImageFps == ImageFpsT.Fps_15));
        public override bool IsRatio16_9_50_60Fps_or_Ratio4_3() =>
            (ImageRatio == ImageRatioT.Ratio16_9 && IsFps50Or60()) || IsRatio4_3();

        public override bool Is360DegreePanoramaNotFisheye() => false;
        public override bool Is360DegreeIncludeFisheye() => false;
    }
}
