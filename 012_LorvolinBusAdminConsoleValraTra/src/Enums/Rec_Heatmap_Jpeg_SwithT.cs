/*
 * Three switch values, "0" to "2", for the request CommonSet_rec_heatmap_jpeg_switch on all camera
 * types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Rec_Heatmap_Jpeg_SwithT
    {
        [Enum(Rec_Heatmap_Jpeg_SwithT.Rec_Heatmap_Jpeg_Swith_0, "0", 85136, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_heatmap_jpeg_switch })]
        Rec_Heatmap_Jpeg_Swith_0,
        [Enum(Rec_Heatmap_Jpeg_SwithT.Rec_Heatmap_Jpeg_Swith_1, "1", 85137, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_heatmap_jpeg_switch })]
        Rec_Heatmap_Jpeg_Swith_1,
        /// <summary>
        /// Here the implicit integers 0 to 2 match the attribute strings. The number jumps from
        /// 85137 to 85173 for this third member.
        /// </summary>
        [Enum(Rec_Heatmap_Jpeg_SwithT.Rec_Heatmap_Jpeg_Swith_2, "2", 85173, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.CommonSet_rec_heatmap_jpeg_switch })]
        Rec_Heatmap_Jpeg_Swith_2,
    }
}
