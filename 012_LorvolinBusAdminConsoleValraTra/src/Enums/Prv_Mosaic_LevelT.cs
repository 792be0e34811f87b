/*
 * Three mosaic levels for CgiReqT.PRV_MOSAIC_LEVEL, on CameraTypeT.Next_X_Camera only.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Prv_Mosaic_LevelT
    {
        /// <summary>
        /// high comes first, so the integers run high 0, mid 1, low 2, the reverse of the level
        /// order the names suggest.
        /// </summary>
        [Enum(Prv_Mosaic_LevelT.high, "high", 62418, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MOSAIC_LEVEL
            })]
        high,
        [Enum(Prv_Mosaic_LevelT.mid, "mid", 62419, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MOSAIC_LEVEL
            })]
        mid,
        [Enum(Prv_Mosaic_LevelT.low, "low", 62420, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_MOSAIC_LEVEL
            })]
        low
    }
}
