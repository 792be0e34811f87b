/*
 * Declares the zoom absolute model variants as an enum in which each member carries a ZoomAbs
 * attribute built from that same member, so reading the attribute back by reflection yields the
 * member it decorates.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// zoom absolute機種用の定義クラス
    /// </summary>
    public enum ZoomAbsTypeT
    {
        /// <summary>
        /// Values are fixed explicitly from 0 to 8, so adding a member elsewhere never shifts
        /// existing numbers.
        /// </summary>
        [ZoomAbs(ZoomAbsTypeT.MidVal200Max600)]
        MidVal200Max600 = 0,

        [ZoomAbs(ZoomAbsTypeT.MidVal230Max690)]
        MidVal230Max690 = 1,

        [ZoomAbs(ZoomAbsTypeT.MidVal250Max750)]
        MidVal250Max750 = 2,

        [ZoomAbs(ZoomAbsTypeT.MidVal250Max1000)]
        MidVal250Max1000 = 3,

        [ZoomAbs(ZoomAbsTypeT.MidVal250Max1050)]
        MidVal250Max1050 = 4,

        [ZoomAbs(ZoomAbsTypeT.MidVal310Max930)]
        MidVal310Max930 = 5,

        [ZoomAbs(ZoomAbsTypeT.MidVal200Max1200)]
        MidVal200Max1200 = 6,

        [ZoomAbs(ZoomAbsTypeT.MidVal200Max1040)]
        MidVal200Max1040 = 7,

        [ZoomAbs(ZoomAbsTypeT.MidVal310Max1240)]
        MidVal310Max1240 = 8,
    }
}
