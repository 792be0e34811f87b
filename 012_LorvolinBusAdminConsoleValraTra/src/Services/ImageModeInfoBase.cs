/*
 * Abstract base for an image-mode description that holds the chosen image size (ImageSelect) and
 * frame rate (ImageFps), and declares the queries each subclass answers for its own mode. The
 * constants name the mode tokens, thumbnail sizes in pixels and frame-rate ceilings. Virtual
 * members give defaults, false for most, so a subclass overrides only what its mode changes. The
 * concrete helpers build on those answers, and IsPrivacyCardEnable also asks CameraDataRes.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services;
public abstract class ImageModeInfoBase
{
    #region 定数
    /// <summary>
    /// Tokens grouped by ratio, size selection, frame rate and capture pattern; use the values, not
    /// the names, since STR_IMAGESELECT_6 holds a pixel-size token unlike its megapixel neighbours.
    /// </summary>
    public const string STR_IMAGERATIO_1_1 = "1_1";
    public const string STR_IMAGERATIO_4_3 = "4_3";
    public const string STR_IMAGERATIO_16_9 = "16_9";
    public const string STR_IMAGESELECT_1Point3 = "1_3m";
    public const string STR_IMAGESELECT_2 = "2m";
    public const string STR_IMAGESELECT_3 = "3m";
    public const string STR_IMAGESELECT_4 = "4m";
    public const string STR_IMAGESELECT_2688x1520 = "2688x1520";
    public const string STR_IMAGESELECT_5 = "5m";
    public const string STR_IMAGESELECT_6 = "3328x1872";
    public const string STR_IMAGESELECT_8 = "8m";
    public const string STR_IMAGESELECT_9 = "9m";
    public const string STR_FPS_12Point5 = "12_5fps";
    public const string STR_FPS_15 = "15fps";
    public const string STR_FPS_25 = "25fps";
    public const string STR_FPS_30 = "30fps";
    public const string STR_FPS_50 = "50fps";
    public const string STR_FPS_60 = "60fps";
    public const string STR_FISHEYE = "fisheye";
    public const string STR_WPANORAMA = "wpanorama";
    public const string STR_CORRIDOR = "corridor";
    public const string STR_FISHEYE_WPANORAMA = "fisheye_wpanorama";
    public const string STR_FISHEYE_CORRIDOR = "fisheye_corridor";
    public const string STR_FISHEYE_QUADPTZ = "fisheye_QuadPTZ";
    public const string STR_4STREAM = "4stream";
    public const string STR_QUADPTZ = "QuadPTZ";
    public const string STR_SINGLEPTZ = "SinglePTZ";
    public const string STR_PANORAMA = "panorama";
    public const string STR_FISHEYE_PANORAMA = "fisheye_panorama";
    public const string STR_STITCH = "stitch";
    public const string STR_QUAD = "quad";

    /// <summary>
    /// Several names share a value (640, 480, 800) but are separate constants, so changing one
    /// leaves the others unchanged.
    /// </summary>
    public const int THUMB_WIDE_640 = 640;
    public const int THUMB_HIGH_360 = 360;
    public const int THUMB_HIGH_480 = 480;
    public const int THUMB_HIGH_AI_STATUS_640 = 640;
    public const int THUMB_HIGH_AI_STATUS_480 = 480;
    public const int THUMB_WIDE_AIVMD_800 = 800;
    public const int THUMB_HIGH_AIVMD_16_9_450 = 450;
    public const int THUMB_HIGH_AIVMD_4_3_600 = 600;
    public const int THUMB_OFFSET_60 = 60;
    public const int THUMB_WIDE_360DEGREE_800 = 800;
    public const int THUMB_HIGH_360DEGREE_800 = 800;
    public const int THUMB_WIDE_360DEGREE_640 = 640;
    public const int THUMB_HIGH_360DEGREE_640 = 640;
    public const int THUMB_OFFSET_360DEGREE_140 = 140;
    public const int THUMB_OFFSET_360DEGREE_80 = 80;

    /// <summary>
    /// GetUpperLimitFps returns 0 unless overridden, which matches none of these ceilings.
    /// </summary>
    public const double UpperLimitFps_6Point25 = 6.25;
    public const double UpperLimitFps_7Point5 = 7.50;
    public const double UpperLimitFps_12Point5 = 12.50;
    public const double UpperLimitFps_15 = 15;
    #endregion

    public ImageSelectT ImageSelect { get; set; }
    public ImageFpsT ImageFps { get; set; }

    /// <summary>
    /// The obj parameter is optional and defaults to null.
    /// </summary>
    public abstract string GetImageModeInfoToStr(object obj = null);
    public abstract bool IsEquals(object obj);
    public abstract object GetImageModeKey();

    public abstract bool IsImageRotate90And270();
    public abstract bool IsFps50Or60_or_Ratio4_3_12Point5_15Fps();
    public abstract bool IsRatio16_9_50_60Fps_or_Ratio4_3();
    public abstract bool Is360DegreePanoramaNotFisheye();
    public abstract bool Is360DegreeIncludeFisheye();

    public virtual bool IsRotate90Enable() => false;
    public virtual bool IsRotate180Enable() => true;
    public virtual bool IsQuadMode() => false;
    public virtual bool IsPanoramaMode() => false;
    public virtual bool IsNotFisheyePlusAndNot4Stream() => true;
    public virtual double GetUpperLimitFps() => 0;
    public virtual bool IsImageModeEquals2688() => false;
    public virtual bool IsAI360DegreeImagePatternEquals4Stream() => false;

    /// <summary>
    /// True only when one of the two privacy-guard function IDs accepts this mode and the camera
    /// reports the privacy card enabled; with short-circuiting, the second ID is skipped once the
    /// first passes, and the card check runs only if an ID passed.
    /// </summary>
    public bool IsPrivacyCardEnable() => 
        (CameraDataRes.IsExpandAppImageSelect(FunctionIDT.AiPrivacyGuard_XAE201, this) || 
         CameraDataRes.IsExpandAppImageSelect(FunctionIDT.Ai360DegreePrivacyGuard_XAE301, this)) && 
        CameraDataRes.IsPrivacyCardEnable();

    /// <summary>
    /// Composed from the two virtual queries, so it follows any subclass override of either.
    /// </summary>
    public bool IsPanoramaOrQuadMode() => IsPanoramaMode() || IsQuadMode();
    /// <summary>
    /// Example: Fps_50 gives true, Fps_30 gives false, whatever the image size.
    /// </summary>
    public bool IsFps50Or60() => (ImageFps == ImageFpsT.Fps_50 || ImageFps == ImageFpsT.Fps_60);

    /// <summary>
    /// CH2 asks IsSupportOsdNameCh2 and CH3 and CH4 share one check; any other request is true.
    /// With the defaults below, CH2 to CH4 are all false.
    /// </summary>
    public bool IsSupportOsdNameByCgiReq(CgiReqT cgiReq) => cgiReq switch
    {
        CgiReqT.OSDNAME_CH2 => IsSupportOsdNameCh2(),
        CgiReqT.OSDNAME_CH3 or CgiReqT.OSDNAME_CH4 => IsSupportOsdNameCh3AndCh4(),
        _ => true
    };

    /// <summary>
    /// Each default is false, so a feature counts as supported only where a subclass overrides it.
    /// </summary>
    public virtual bool IsAutoTrackCooperationSupport() => false;
    public virtual bool IsWall1Ptz() => false;
    public virtual bool IsFisheye() => false;
    public virtual bool IsFisheyePlus() => false;
    public virtual bool IsSupportOsdNameCh2() => false;
    public virtual bool IsSupportOsdNameCh3AndCh4() => false;
    public virtual bool IsSupportUpsideDown() => false;
}
