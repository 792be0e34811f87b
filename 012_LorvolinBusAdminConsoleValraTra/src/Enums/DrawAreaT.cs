/*
 * Names the drawing areas by integer. NOTHING (-1) means there is no area, 0 is used to delete
 * every drawn figure, AreaId1 to AreaId48 carry their own numbers, and 100 deletes drawn graphics.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画に使用する領
    /// </summary>
    public enum DrawAreaT
    {
        /// <summary>
        ///描画エリアが無い場合
        /// </summary>
        NOTHING = -1,
        /// <summary>
        /// 描画されている全ての図を削除時に必要
        /// </summary>
        DeleteFigureDrawTypeAll = 0,
        /// <summary>
        /// Each AreaIdN equals N, so an area number from 1 to 48 casts straight to its member.
        /// </summary>
        AreaId1 = 1,
        AreaId2 = 2,
        AreaId3 = 3,
        AreaId4 = 4,
        AreaId5 = 5,
        AreaId6 = 6,
        AreaId7 = 7,
        AreaId8 = 8,
        AreaId9 = 9,
        AreaId10 = 10,
        AreaId11 = 11,
        AreaId12 = 12,
        AreaId13 = 13,
        AreaId14 = 14,
        AreaId15 = 15,
        AreaId16 = 16,
        AreaId17 = 17,
        AreaId18 = 18,
        AreaId19 = 19,
        AreaId20 = 20,
        AreaId21 = 21,
        AreaId22 = 22,
        AreaId23 = 23,
        AreaId24 = 24,
        AreaId25 = 25,
        AreaId26 = 26,
        AreaId27 = 27,
        AreaId28 = 28,
        AreaId29 = 29,
        AreaId30 = 30,
        AreaId31 = 31,
        AreaId32 = 32,
        AreaId33 = 33,
        AreaId34 = 34,
        AreaId35 = 35,
        AreaId36 = 36,
        AreaId37 = 37,
        AreaId38 = 38,
        AreaId39 = 39,
        AreaId40 = 40,
        AreaId41 = 41,
        AreaId42 = 42,
        AreaId43 = 43,
        AreaId44 = 44,
        AreaId45 = 45,
        AreaId46 = 46,
        AreaId47 = 47,
        AreaId48 = 48,
        /// <summary>
        /// This member is set explicitly, so members added above it do not move it. The unnumbered
        /// members below count on from it.
        /// </summary>
        DelDrawingGraphics = 100,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        All,
        /// <summary>
        /// The implicit values continue after 100: All is 101, AreaAll 102, AreaId0 103 and
        /// MaskingArea1 104. AreaId0 is therefore not 0, because 0 belongs to
        /// DeleteFigureDrawTypeAll.
        /// </summary>
        AreaAll,
        AreaId0,
        MaskingArea1,
    }
}
