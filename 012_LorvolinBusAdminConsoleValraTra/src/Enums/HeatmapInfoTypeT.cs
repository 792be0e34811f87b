/*
 * Pairs each heatmap info type with its string "0" or "1" for All_Camera; the request lists are
 * empty.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum HeatmapInfoTypeT
    {
        /// <summary>
        /// No CgiReqT entries here or below.
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HeatmapInfoTypeT.HeatmapInfoType_0, "0", 85314, CameraTypeT.All_Camera, new CgiReqT[]
        {
        })]
        HeatmapInfoType_0,

        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HeatmapInfoTypeT.HeatmapInfoType_1, "1", 85315, CameraTypeT.All_Camera, new CgiReqT[]
        {
        })]
        HeatmapInfoType_1,
    }
}
