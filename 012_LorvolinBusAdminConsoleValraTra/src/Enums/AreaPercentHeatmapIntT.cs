/*
 * Lists the values for Set_area_percent_heatmap on AI_360Degree_Camera, each with a string from
 * "56" to "84", the number 0 and its position as the integer value. It holds eleven of the fifteen
 * strings in AreaPercentAreacntIntT, lacking "64", "67", "69" and "72", and it carries only the
 * set request, with no detect one.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Because the two lists differ, equal strings have different integers across the two types:
    /// "70" is 3 here but 6 in AreaPercentAreacntIntT. A plain integer cast between the types
    /// therefore lands on a different string.
    /// </summary>
    public enum AreaPercentHeatmapIntT
    {
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_56, "56", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_56 = 0,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_61, "61", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_61 = 1,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_66, "66", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_66 = 2,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_70, "70", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_70 = 3,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_71, "71", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_71 = 4,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_74, "74", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_74 = 5,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_75, "75", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_75 = 6,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_77, "77", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_77 = 7,
        /// <summary>
        /// AreaPercentHeatmapInt_80 = 8 carries "80", but the matching digits are a coincidence of
        /// position. Its neighbour AreaPercentHeatmapInt_81 = 9 shows that the integer and the
        /// string are unrelated.
        /// </summary>
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_80, "80", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_80 = 8,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_81, "81", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_81 = 9,
        [Enum(AreaPercentHeatmapIntT.AreaPercentHeatmapInt_84, "84", 0, CameraTypeT.AI_360Degree_Camera, new CgiReqT[] { CgiReqT.Set_area_percent_heatmap })]
        AreaPercentHeatmapInt_84 = 10
    }
}
