/*
 * Selects which detection areas to draw: one area by number, every area, or none. Members run from
 * -1 to 100 with no gaps.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// 検出エリア描画
    /// </summary>
    public enum DetectorDrawAreaEnum
    {
        /// <summary>
        /// NOTHING is -1, so it never collides with ALL or with any area number.
        /// </summary>
        NOTHING = -1,
        /// <summary>
        /// ALL is 0, which is also the value of an unset field of this type, so such a field reads
        /// as ALL.
        /// </summary>
        ALL = 0,
        /// <summary>
        /// Each AreaIdN has value N, so an area number casts straight to its member:
        /// (DetectorDrawAreaEnum)7 is AreaId7.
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

        AreaId49 = 49,

        AreaId50 = 50,
        AreaId51 = 51,
        AreaId52 = 52,

        AreaId53 = 53,

        AreaId54 = 54,

        AreaId55 = 55,

        AreaId56 = 56,

        AreaId57 = 57,

        AreaId58 = 58,

        AreaId59 = 59,

        AreaId60 = 60,

        AreaId61 = 61,

        AreaId62 = 62,

        AreaId63 = 63,

        AreaId64 = 64,

        AreaId65 = 65,

        AreaId66 = 66,

        AreaId67 = 67,

        AreaId68 = 68,

        AreaId69 = 69,

        AreaId70 = 70,

        AreaId71 = 71,

        AreaId72 = 72,

        AreaId73 = 73,

        AreaId74 = 74,

        AreaId75 = 75,

        AreaId76 = 76,

        AreaId77 = 77,

        AreaId78 = 78,

        AreaId79 = 79,

        AreaId80 = 80,

        AreaId81 = 81,

        AreaId82 = 82,

        AreaId83 = 83,
        AreaId84 = 84,
        AreaId85 = 85,

        AreaId86 = 86,

        AreaId87 = 87,

        AreaId88 = 88,

        AreaId89 = 89,

        AreaId90 = 90,

        AreaId91 = 91,

        AreaId92 = 92,

        AreaId93 = 93,

        AreaId94 = 94,

        AreaId95 = 95,

        AreaId96 = 96,

        AreaId97 = 97,

        AreaId98 = 98,

        AreaId99 = 99,

        /// <summary>
        /// AreaId100 is the highest member; casting 101 or more yields an unnamed value for which
        /// Enum.IsDefined returns false.
        /// </summary>
        AreaId100 = 100,

    }
}
