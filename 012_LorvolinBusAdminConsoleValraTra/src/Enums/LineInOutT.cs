using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #85017,#85018,#85019
    /// </summary>
    public enum LineInOutT
    {
        /// <summary>
        /// ライン進入退出数カウント 1
        /// </summary>
        [Common.Enum(LineInOutT.LineInOut_1, "1", 85017, CameraTypeT.All_Camera,
            CgiReqT.Det_fig1_line_LineCount, CgiReqT.Det_fig2_line_LineCount,
            CgiReqT.Det_fig3_line_LineCount, CgiReqT.Det_fig4_line_LineCount,
            CgiReqT.Det_fig5_line_LineCount, CgiReqT.Det_fig6_line_LineCount,
            CgiReqT.Det_fig7_line_LineCount, CgiReqT.Det_fig8_line_LineCount,
            CgiReqT.Det_fig1_line_AI_VMD_Count, CgiReqT.Det_fig2_line_AI_VMD_Count,
            CgiReqT.Det_fig3_line_AI_VMD_Count, CgiReqT.Det_fig4_line_AI_VMD_Count,
            CgiReqT.Det_fig5_line_AI_VMD_Count, CgiReqT.Det_fig6_line_AI_VMD_Count,
            CgiReqT.Det_fig7_line_AI_VMD_Count, CgiReqT.Det_fig8_line_AI_VMD_Count)]
        LineInOut_1,

        /// <summary>
        /// ライン進入退出数カウント 2
        /// </summary>
        [Common.Enum(LineInOutT.LineInOut_2, "2", 85018, CameraTypeT.All_Camera,
            CgiReqT.Det_fig1_line_LineCount, CgiReqT.Det_fig2_line_LineCount,
            CgiReqT.Det_fig3_line_LineCount, CgiReqT.Det_fig4_line_LineCount,
            CgiReqT.Det_fig5_line_LineCount, CgiReqT.Det_fig6_line_LineCount,
            CgiReqT.Det_fig7_line_LineCount, CgiReqT.Det_fig8_line_LineCount,
            CgiReqT.Det_fig1_line_AI_VMD_Count, CgiReqT.Det_fig2_line_AI_VMD_Count,
            CgiReqT.Det_fig3_line_AI_VMD_Count, CgiReqT.Det_fig4_line_AI_VMD_Count,
            CgiReqT.Det_fig5_line_AI_VMD_Count, CgiReqT.Det_fig6_line_AI_VMD_Count,
            CgiReqT.Det_fig7_line_AI_VMD_Count, CgiReqT.Det_fig8_line_AI_VMD_Count)]
        LineInOut_2,

        /// <summary>
        /// ライン進入退出数カウント 3
        /// </summary>
        [Common.Enum(LineInOutT.LineInOut_3, "3", 85019, CameraTypeT.All_Camera,
            CgiReqT.Det_fig1_line_LineCount, CgiReqT.Det_fig2_line_LineCount,
            CgiReqT.Det_fig3_line_LineCount, CgiReqT.Det_fig4_line_LineCount,
            CgiReqT.Det_fig5_line_LineCount, CgiReqT.Det_fig6_line_LineCount,
            CgiReqT.Det_fig7_line_LineCount, CgiReqT.Det_fig8_line_LineCount,
            CgiReqT.Det_fig1_line_AI_VMD_Count, CgiReqT.Det_fig2_line_AI_VMD_Count,
            CgiReqT.Det_fig3_line_AI_VMD_Count, CgiReqT.Det_fig4_line_AI_VMD_Count,
            CgiReqT.Det_fig5_line_AI_VMD_Count, CgiReqT.Det_fig6_line_AI_VMD_Count,
            CgiReqT.Det_fig7_line_AI_VMD_Count, CgiReqT.Det_fig8_line_AI_VMD_Count)]
        LineInOut_3,
    }
}
