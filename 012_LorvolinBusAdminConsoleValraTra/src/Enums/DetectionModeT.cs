/*
 * Lists four detection modes and attaches to each, through the Common Enum attribute, the member
 * itself, a string value, a numeric code, the camera type All_Camera and one shared set of 32
 * CgiReqT requests. The request set is identical on every member, so the modes differ only in
 * their string and code. Members carry no explicit values, so their underlying integers are 0 to 3
 * in declaration order and do not match the strings.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// A new member needs its own attribute of the same shape, with itself as the first argument.
    /// Inserting one mid-list shifts the implicit integer of every member after it, while their
    /// strings and codes stay fixed.
    /// </summary>
    public enum DetectionModeT
    {
        /// <summary>
        /// Underlying value 0, string "1", code 80217. The 32 requests are the eight fig numbers in
        /// four forms: plain Det_figN_mode, with the adam_cgi_ prefix, with the _360Degree suffix,
        /// and with both.
        /// </summary>
        [Enum((object)DetectionModeT.DetectionMode_1, "1", 80217, CameraTypeT.All_Camera, CgiReqT.Det_fig1_mode, CgiReqT.Det_fig2_mode, CgiReqT.Det_fig3_mode, CgiReqT.Det_fig4_mode, CgiReqT.Det_fig5_mode, CgiReqT.Det_fig6_mode, CgiReqT.Det_fig7_mode, CgiReqT.Det_fig8_mode, CgiReqT.adam_cgi_Det_fig1_mode, CgiReqT.adam_cgi_Det_fig2_mode, CgiReqT.adam_cgi_Det_fig3_mode, CgiReqT.adam_cgi_Det_fig4_mode, CgiReqT.adam_cgi_Det_fig5_mode, CgiReqT.adam_cgi_Det_fig6_mode, CgiReqT.adam_cgi_Det_fig7_mode, CgiReqT.adam_cgi_Det_fig8_mode, CgiReqT.Det_fig1_mode_360Degree, CgiReqT.Det_fig2_mode_360Degree, CgiReqT.Det_fig3_mode_360Degree, CgiReqT.Det_fig4_mode_360Degree, CgiReqT.Det_fig5_mode_360Degree, CgiReqT.Det_fig6_mode_360Degree, CgiReqT.Det_fig7_mode_360Degree, CgiReqT.Det_fig8_mode_360Degree, CgiReqT.adam_cgi_Det_fig1_mode_360Degree, CgiReqT.adam_cgi_Det_fig2_mode_360Degree, CgiReqT.adam_cgi_Det_fig3_mode_360Degree, CgiReqT.adam_cgi_Det_fig4_mode_360Degree, CgiReqT.adam_cgi_Det_fig5_mode_360Degree, CgiReqT.adam_cgi_Det_fig6_mode_360Degree, CgiReqT.adam_cgi_Det_fig7_mode_360Degree, CgiReqT.adam_cgi_Det_fig8_mode_360Degree)]
        DetectionMode_1,
        /// <summary>
        /// Underlying value 1 with string "2" and code 80218, one past the previous member's code.
        /// </summary>
        [Enum((object)DetectionModeT.DetectionMode_2, "2", 80218, CameraTypeT.All_Camera, CgiReqT.Det_fig1_mode, CgiReqT.Det_fig2_mode, CgiReqT.Det_fig3_mode, CgiReqT.Det_fig4_mode, CgiReqT.Det_fig5_mode, CgiReqT.Det_fig6_mode, CgiReqT.Det_fig7_mode, CgiReqT.Det_fig8_mode, CgiReqT.adam_cgi_Det_fig1_mode, CgiReqT.adam_cgi_Det_fig2_mode, CgiReqT.adam_cgi_Det_fig3_mode, CgiReqT.adam_cgi_Det_fig4_mode, CgiReqT.adam_cgi_Det_fig5_mode, CgiReqT.adam_cgi_Det_fig6_mode, CgiReqT.adam_cgi_Det_fig7_mode, CgiReqT.adam_cgi_Det_fig8_mode, CgiReqT.Det_fig1_mode_360Degree, CgiReqT.Det_fig2_mode_360Degree, CgiReqT.Det_fig3_mode_360Degree, CgiReqT.Det_fig4_mode_360Degree, CgiReqT.Det_fig5_mode_360Degree, CgiReqT.Det_fig6_mode_360Degree, CgiReqT.Det_fig7_mode_360Degree, CgiReqT.Det_fig8_mode_360Degree, CgiReqT.adam_cgi_Det_fig1_mode_360Degree, CgiReqT.adam_cgi_Det_fig2_mode_360Degree, CgiReqT.adam_cgi_Det_fig3_mode_360Degree, CgiReqT.adam_cgi_Det_fig4_mode_360Degree, CgiReqT.adam_cgi_Det_fig5_mode_360Degree, CgiReqT.adam_cgi_Det_fig6_mode_360Degree, CgiReqT.adam_cgi_Det_fig7_mode_360Degree, CgiReqT.adam_cgi_Det_fig8_mode_360Degree)]
        DetectionMode_2,
        /// <summary>
        /// Underlying value 2 but string "4", so casting DetectionMode_4 to int gives 2, not 4.
        /// Code 80219.
        /// </summary>
        [Enum((object)DetectionModeT.DetectionMode_4, "4", 80219, CameraTypeT.All_Camera, CgiReqT.Det_fig1_mode, CgiReqT.Det_fig2_mode, CgiReqT.Det_fig3_mode, CgiReqT.Det_fig4_mode, CgiReqT.Det_fig5_mode, CgiReqT.Det_fig6_mode, CgiReqT.Det_fig7_mode, CgiReqT.Det_fig8_mode, CgiReqT.adam_cgi_Det_fig1_mode, CgiReqT.adam_cgi_Det_fig2_mode, CgiReqT.adam_cgi_Det_fig3_mode, CgiReqT.adam_cgi_Det_fig4_mode, CgiReqT.adam_cgi_Det_fig5_mode, CgiReqT.adam_cgi_Det_fig6_mode, CgiReqT.adam_cgi_Det_fig7_mode, CgiReqT.adam_cgi_Det_fig8_mode, CgiReqT.Det_fig1_mode_360Degree, CgiReqT.Det_fig2_mode_360Degree, CgiReqT.Det_fig3_mode_360Degree, CgiReqT.Det_fig4_mode_360Degree, CgiReqT.Det_fig5_mode_360Degree, CgiReqT.Det_fig6_mode_360Degree, CgiReqT.Det_fig7_mode_360Degree, CgiReqT.Det_fig8_mode_360Degree, CgiReqT.adam_cgi_Det_fig1_mode_360Degree, CgiReqT.adam_cgi_Det_fig2_mode_360Degree, CgiReqT.adam_cgi_Det_fig3_mode_360Degree, CgiReqT.adam_cgi_Det_fig4_mode_360Degree, CgiReqT.adam_cgi_Det_fig5_mode_360Degree, CgiReqT.adam_cgi_Det_fig6_mode_360Degree, CgiReqT.adam_cgi_Det_fig7_mode_360Degree, CgiReqT.adam_cgi_Det_fig8_mode_360Degree)]
        DetectionMode_4,
        /// <summary>
        /// Underlying value 3 with string "16". The code jumps to 80221, so no member here uses
        /// 80220.
        /// </summary>
        [Enum((object)DetectionModeT.DetectionMode_16, "16", 80221, CameraTypeT.All_Camera, CgiReqT.Det_fig1_mode, CgiReqT.Det_fig2_mode, CgiReqT.Det_fig3_mode, CgiReqT.Det_fig4_mode, CgiReqT.Det_fig5_mode, CgiReqT.Det_fig6_mode, CgiReqT.Det_fig7_mode, CgiReqT.Det_fig8_mode, CgiReqT.adam_cgi_Det_fig1_mode, CgiReqT.adam_cgi_Det_fig2_mode, CgiReqT.adam_cgi_Det_fig3_mode, CgiReqT.adam_cgi_Det_fig4_mode, CgiReqT.adam_cgi_Det_fig5_mode, CgiReqT.adam_cgi_Det_fig6_mode, CgiReqT.adam_cgi_Det_fig7_mode, CgiReqT.adam_cgi_Det_fig8_mode, CgiReqT.Det_fig1_mode_360Degree, CgiReqT.Det_fig2_mode_360Degree, CgiReqT.Det_fig3_mode_360Degree, CgiReqT.Det_fig4_mode_360Degree, CgiReqT.Det_fig5_mode_360Degree, CgiReqT.Det_fig6_mode_360Degree, CgiReqT.Det_fig7_mode_360Degree, CgiReqT.Det_fig8_mode_360Degree, CgiReqT.adam_cgi_Det_fig1_mode_360Degree, CgiReqT.adam_cgi_Det_fig2_mode_360Degree, CgiReqT.adam_cgi_Det_fig3_mode_360Degree, CgiReqT.adam_cgi_Det_fig4_mode_360Degree, CgiReqT.adam_cgi_Det_fig5_mode_360Degree, CgiReqT.adam_cgi_Det_fig6_mode_360Degree, CgiReqT.adam_cgi_Det_fig7_mode_360Degree, CgiReqT.adam_cgi_Det_fig8_mode_360Degree)]
        DetectionMode_16,
    }
}
