/*
 * Lists the possible results of a page-switch check, each carrying only a GMessageCode through
 * BaseEnum. Continue comes first, so it is the integer default 0 and the only member using the
 * RId_0 code. Every other member is an ErrBy reason naming the setting that blocks the switch,
 * such as image mode, rotation, schedule, another user or the AI on-site guidance model. Several
 * reasons for multi-camera zoom and privacy are split by image mode, panorama, quad or dual, each
 * with its own message.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PageSwitchMsgT
    {
        [BaseEnum(GMessageCode.RId_0)]
        Continue,
        [BaseEnum(GMessageCode.ID_60908)]
        ErrByUnSupport,
        [BaseEnum(GMessageCode.ID_60931)]
        ErrByImgMode,
        [BaseEnum(GMessageCode.ID_60932)]
        ErrByActionSchedule,
        [BaseEnum(GMessageCode.ID_60933)]
        ErrByImageRotation,
        [BaseEnum(GMessageCode.ID_80245)]
        ErrByUseOver,
        [BaseEnum(GMessageCode.ID_60554)]
        ErrByOtherUser,
        [BaseEnum(GMessageCode.ID_81240)]
        ErrByStream2For360Degree,
        [BaseEnum(GMessageCode.ID_62334)]
        ErrByImgModePanoramaOrQuadForMultiZoom,
        [BaseEnum(GMessageCode.ID_62331)]
        ErrByImgModeQuadForMultiZoom,
        [BaseEnum(GMessageCode.ID_62332)]
        ErrByImgModeDualForMultiZoom,
        [BaseEnum(GMessageCode.ID_62403)]
        ErrByImgModePanoramaForMultiPrivacy,
        [BaseEnum(GMessageCode.ID_62404)]
        ErrByImgModeQuadForMultiPrivacy,
        [BaseEnum(GMessageCode.ID_62405)]
        ErrByImgModeDualForMultiPrivacy,
        [BaseEnum(GMessageCode.ID_63027)]
        ErrByCameraNoForMultiPrivacy,
        [BaseEnum(GMessageCode.ID_85510)]
        ErrByModeSelect,
        [BaseEnum(GMessageCode.ID_60591)]
        ErrByJpeg1OrStream1_Size_Not1280,
        [BaseEnum(GMessageCode.ID_60666)]
        ErrByImgPatternFisheyeOrStream2,
        [BaseEnum(GMessageCode.ID_87330)]
        ErrByAiOnsiteGuidanceModel,
    }
}
