/*
 * Maps live-playback status code strings to MessageCode entries through EnumExtend. The codes are
 * kept as strings, so "031" keeps its leading zero. The "OTHER" entry stands apart from the
 * numeric codes.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PlayLiveStatusCodeT
    {
        [EnumExtend("0", MessageCode.ID_60905)]
        PLS_0,
        [EnumExtend("164", MessageCode.ID_60555)]
        PLS_164,
        [EnumExtend("165", MessageCode.ID_60556)]
        PLS_165,
        [EnumExtend("166", MessageCode.ID_60557)]
        PLS_166,
        [EnumExtend("167", MessageCode.ID_60558)]
        PLS_167,
        [EnumExtend("031", MessageCode.ID_60559)]
        PLS_031,
        [EnumExtend("OTHER", MessageCode.ID_60909)]
        PLS_OTHER,
    }
}
