/*
 * Lists the heatmap metadata intervals 1, 5 and 15, each tagged with its string, a number and
 * All_Camera, and each tied to the single Heatmap_map_interval request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum HeatmapMetadataIntervalT
    {
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HeatmapMetadataIntervalT.HeatmapMetadataInterval_1, "1", 85304, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.Heatmap_map_interval
        })]
        HeatmapMetadataInterval_1,

        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HeatmapMetadataIntervalT.HeatmapMetadataInterval_5, "5", 85305, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.Heatmap_map_interval
        })]
        HeatmapMetadataInterval_5,

        /// <summary>
        /// Appending a member after this one keeps the three existing implicit values 0, 1 and 2
        /// unchanged.
        /// </summary>
        [Lorvolin.Bus.AdminConsole.ValraTra.Common.Enum(HeatmapMetadataIntervalT.HeatmapMetadataInterval_15, "15", 85306, CameraTypeT.All_Camera, new CgiReqT[]
        {
            CgiReqT.Heatmap_map_interval
        })]
        HeatmapMetadataInterval_15,
    }
}
