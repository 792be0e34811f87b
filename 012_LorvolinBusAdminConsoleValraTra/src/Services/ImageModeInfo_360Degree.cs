using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// ImageMode信息 of the AI 360-degree camera: one image pattern of one layout. The aspect
    /// ratios of stream 1 and stream 2 are the camera's ImageRatio1 / ImageRatio2 settings.
    /// </summary>
    public class ImageModeInfo_360Degree : ImageModeInfoBase
    {
        public ImagePatternT ImagePattern { get; set; }
        public LayoutT Layout { get; set; }

        public ImageRatioT ImageRatio1 => GetImageRatioByCgiReq(CgiReqT.ImageRatio1);
        public ImageRatioT ImageRatio2 => GetImageRatioByCgiReq(CgiReqT.ImageRatio2);

        public ImageModeInfo_360Degree(ImageSelectT imageSelect, ImagePatternT imagePattern, LayoutT layout)
        {
            ImageSelect = imageSelect;
            ImagePattern = imagePattern;
            Layout = layout;
        }

        /// <summary>
        /// The camera's ratio value ("1_1", "4_3", "16_9"); 1:1 when it is not set.
        /// </summary>
        private static ImageRatioT GetImageRatioByCgiReq(CgiReqT cgiReq)
        {
            switch (CgiParamMgr.GetValueByType<ImageModeRatioT>(cgiReq))
            {
                case ImageModeRatioT.ImageModeRatio_4_3:
                    return ImageRatioT.Ratio4_3;
                case ImageModeRatioT.ImageModeRatio_16_9:
                    return ImageRatioT.Ratio16_9;
                default:
                    return ImageRatioT.Ratio1_1;
            }
        }

        /// <summary>
        /// The pattern text of the capability keys ("fisheye", "wpanorama", ...).
        /// </summary>
        public override string GetImageModeInfoToStr(object obj = null)
        {
            return ImageModeInfoMgrBase.Instance.GetDescriptionByInfo(this, typeof(ImagePatternT), obj);
        }

        public override bool IsEquals(object obj) => obj is ImagePatternT imagePattern && imagePattern == ImagePattern;
        public override object GetImageModeKey() => ImagePattern;

        public override bool IsImageRotate90And270() => false;
        public override bool IsFps50Or60_or_Ratio4_3_12Point5_15Fps() => false;
        public override bool IsRatio16_9_50_60Fps_or_Ratio4_3() => false;

        public override bool Is360DegreePanoramaNotFisheye() =>
            ImagePattern == ImagePatternT.Desktop_Double_Panorama ||
            ImagePattern == ImagePatternT.Desktop_Corridor ||
            ImagePattern == ImagePatternT.Wall_Panorama;
        public override bool Is360DegreeIncludeFisheye() => IsFisheye() || IsFisheyePlus();

        /// <summary>
        /// Only the fisheye image.
        /// </summary>
        public override bool IsFisheye() => ImagePattern == ImagePatternT.DesktopAndWall_FishEye;
        /// <summary>
        /// The fisheye image plus a panorama, corridor or PTZ view.
        /// </summary>
        public override bool IsFisheyePlus() =>
            ImagePattern == ImagePatternT.Desktop_FishEye_Double_Panorama ||
            ImagePattern == ImagePatternT.Desktop_FishEye_Corridor ||
            ImagePattern == ImagePatternT.Desktop_FishEye_4_PTZ ||
            ImagePattern == ImagePatternT.Wall_FishEye_Panorama;
        public override bool IsAI360DegreeImagePatternEquals4Stream() => ImagePattern == ImagePatternT.Desktop_4_Stream;
        public override bool IsNotFisheyePlusAndNot4Stream() => !IsFisheyePlus() && !IsAI360DegreeImagePatternEquals4Stream();
        public override bool IsQuadMode() => ImagePattern == ImagePatternT.Desktop_4_PTZ || ImagePattern == ImagePatternT.Wall_4_PTZ;
        public override bool IsWall1Ptz() => ImagePattern == ImagePatternT.Wall_1_PTZ;
    }
}
