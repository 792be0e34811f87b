/*
 * Defines a two-valued enumeration, FALSE as 0 and TRUE as 1, and tags each value with an Enum
 * attribute. Each attribute pairs its value with a display string, a numeric code,
 * CameraTypeT.All_Camera and a long list of CgiReqT request kinds. Both attributes list the same
 * request kinds in the same order, so the two values are tied to one shared set of requests. The
 * list is grouped by request family, with the Det_fig slots and their adam_cgi counterparts,
 * AI_VMD and AI_VMDDetail label entries, 360Degree entries and AI_VMD_Count entries.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The underlying type is int by default, and the members are given explicit values, so FALSE
    /// is always 0 and TRUE is always 1. Casting any other int to Det_FigT still compiles, but it
    /// yields an unnamed value. Such a value has no member field, so no Enum attribute is attached
    /// to it. Renumbering a member changes the int that any stored or cast value maps to.
    /// </summary>
    public enum Det_FigT
    {
        /// <summary>
        /// The first argument is the member itself, which C# allows because enum members are
        /// constants. The string repeats the member name, and 60505 and All_Camera follow. The
        /// request list runs in seven groups. First come 64 Det_fig entries: eight slots, each with
        /// human, car, bike and label1 to label5. Then the same 64 under the adam_cgi prefix, and
        /// 20 AI_VMD entries: five labels, each with falsepositive, lostreport and addtarget
        /// switches plus stat. Next are 16 Det_fig 360Degree entries and 16 adam_cgi 360Degree
        /// entries, each slot with human and car only. Last are 64 AI_VMD_Count entries and 10
        /// AI_VMDDetail entries, each label with addtarget and stat only.
        /// </summary>
        [Enum(Det_FigT.FALSE, "FALSE", 60505, CameraTypeT.All_Camera, CgiReqT.Det_fig1_human, CgiReqT.Det_fig1_car, CgiReqT.Det_fig1_bike, CgiReqT.Det_fig1_label1, CgiReqT.Det_fig1_label2, CgiReqT.Det_fig1_label3, CgiReqT.Det_fig1_label4, CgiReqT.Det_fig1_label5,
        CgiReqT.Det_fig2_human, CgiReqT.Det_fig2_car, CgiReqT.Det_fig2_bike, CgiReqT.Det_fig2_label1, CgiReqT.Det_fig2_label2, CgiReqT.Det_fig2_label3, CgiReqT.Det_fig2_label4, CgiReqT.Det_fig2_label5,
        CgiReqT.Det_fig3_human, CgiReqT.Det_fig3_car, CgiReqT.Det_fig3_bike, CgiReqT.Det_fig3_label1, CgiReqT.Det_fig3_label2, CgiReqT.Det_fig3_label3, CgiReqT.Det_fig3_label4, CgiReqT.Det_fig3_label5,
        CgiReqT.Det_fig4_human, CgiReqT.Det_fig4_car, CgiReqT.Det_fig4_bike, CgiReqT.Det_fig4_label1, CgiReqT.Det_fig4_label2, CgiReqT.Det_fig4_label3, CgiReqT.Det_fig4_label4, CgiReqT.Det_fig4_label5,
        CgiReqT.Det_fig5_human, CgiReqT.Det_fig5_car, CgiReqT.Det_fig5_bike, CgiReqT.Det_fig5_label1, CgiReqT.Det_fig5_label2, CgiReqT.Det_fig5_label3, CgiReqT.Det_fig5_label4, CgiReqT.Det_fig5_label5,
        CgiReqT.Det_fig6_human, CgiReqT.Det_fig6_car, CgiReqT.Det_fig6_bike, CgiReqT.Det_fig6_label1, CgiReqT.Det_fig6_label2, CgiReqT.Det_fig6_label3, CgiReqT.Det_fig6_label4, CgiReqT.Det_fig6_label5,
        CgiReqT.Det_fig7_human, CgiReqT.Det_fig7_car, CgiReqT.Det_fig7_bike, CgiReqT.Det_fig7_label1, CgiReqT.Det_fig7_label2, CgiReqT.Det_fig7_label3, CgiReqT.Det_fig7_label4, CgiReqT.Det_fig7_label5,
        CgiReqT.Det_fig8_human, CgiReqT.Det_fig8_car, CgiReqT.Det_fig8_bike, CgiReqT.Det_fig8_label1, CgiReqT.Det_fig8_label2, CgiReqT.Det_fig8_label3, CgiReqT.Det_fig8_label4, CgiReqT.Det_fig8_label5,

        CgiReqT.adam_cgi_Det_fig1_human, CgiReqT.adam_cgi_Det_fig1_car, CgiReqT.adam_cgi_Det_fig1_bike, CgiReqT.adam_cgi_Det_fig1_label1, CgiReqT.adam_cgi_Det_fig1_label2, CgiReqT.adam_cgi_Det_fig1_label3, CgiReqT.adam_cgi_Det_fig1_label4, CgiReqT.adam_cgi_Det_fig1_label5,
        CgiReqT.adam_cgi_Det_fig2_human, CgiReqT.adam_cgi_Det_fig2_car, CgiReqT.adam_cgi_Det_fig2_bike, CgiReqT.adam_cgi_Det_fig2_label1, CgiReqT.adam_cgi_Det_fig2_label2, CgiReqT.adam_cgi_Det_fig2_label3, CgiReqT.adam_cgi_Det_fig2_label4, CgiReqT.adam_cgi_Det_fig2_label5,
        CgiReqT.adam_cgi_Det_fig3_human, CgiReqT.adam_cgi_Det_fig3_car, CgiReqT.adam_cgi_Det_fig3_bike, CgiReqT.adam_cgi_Det_fig3_label1, CgiReqT.adam_cgi_Det_fig3_label2, CgiReqT.adam_cgi_Det_fig3_label3, CgiReqT.adam_cgi_Det_fig3_label4, CgiReqT.adam_cgi_Det_fig3_label5,
        CgiReqT.adam_cgi_Det_fig4_human, CgiReqT.adam_cgi_Det_fig4_car, CgiReqT.adam_cgi_Det_fig4_bike, CgiReqT.adam_cgi_Det_fig4_label1, CgiReqT.adam_cgi_Det_fig4_label2, CgiReqT.adam_cgi_Det_fig4_label3, CgiReqT.adam_cgi_Det_fig4_label4, CgiReqT.adam_cgi_Det_fig4_label5,
        CgiReqT.adam_cgi_Det_fig5_human, CgiReqT.adam_cgi_Det_fig5_car, CgiReqT.adam_cgi_Det_fig5_bike, CgiReqT.adam_cgi_Det_fig5_label1, CgiReqT.adam_cgi_Det_fig5_label2, CgiReqT.adam_cgi_Det_fig5_label3, CgiReqT.adam_cgi_Det_fig5_label4, CgiReqT.adam_cgi_Det_fig5_label5,
        CgiReqT.adam_cgi_Det_fig6_human, CgiReqT.adam_cgi_Det_fig6_car, CgiReqT.adam_cgi_Det_fig6_bike, CgiReqT.adam_cgi_Det_fig6_label1, CgiReqT.adam_cgi_Det_fig6_label2, CgiReqT.adam_cgi_Det_fig6_label3, CgiReqT.adam_cgi_Det_fig6_label4, CgiReqT.adam_cgi_Det_fig6_label5,
        CgiReqT.adam_cgi_Det_fig7_human, CgiReqT.adam_cgi_Det_fig7_car, CgiReqT.adam_cgi_Det_fig7_bike, CgiReqT.adam_cgi_Det_fig7_label1, CgiReqT.adam_cgi_Det_fig7_label2, CgiReqT.adam_cgi_Det_fig7_label3, CgiReqT.adam_cgi_Det_fig7_label4, CgiReqT.adam_cgi_Det_fig7_label5,
        CgiReqT.adam_cgi_Det_fig8_human, CgiReqT.adam_cgi_Det_fig8_car, CgiReqT.adam_cgi_Det_fig8_bike, CgiReqT.adam_cgi_Det_fig8_label1, CgiReqT.adam_cgi_Det_fig8_label2, CgiReqT.adam_cgi_Det_fig8_label3, CgiReqT.adam_cgi_Det_fig8_label4, CgiReqT.adam_cgi_Det_fig8_label5,


        CgiReqT.AI_VMD_label1_falsepositive_switch, CgiReqT.AI_VMD_label1_lostreport_switch, CgiReqT.AI_VMD_label1_addtarget_switch, CgiReqT.AI_VMD_label1_stat,
        CgiReqT.AI_VMD_label2_falsepositive_switch, CgiReqT.AI_VMD_label2_lostreport_switch, CgiReqT.AI_VMD_label2_addtarget_switch, CgiReqT.AI_VMD_label2_stat,
        CgiReqT.AI_VMD_label3_falsepositive_switch, CgiReqT.AI_VMD_label3_lostreport_switch, CgiReqT.AI_VMD_label3_addtarget_switch, CgiReqT.AI_VMD_label3_stat,
        CgiReqT.AI_VMD_label4_falsepositive_switch, CgiReqT.AI_VMD_label4_lostreport_switch, CgiReqT.AI_VMD_label4_addtarget_switch, CgiReqT.AI_VMD_label4_stat,
        CgiReqT.AI_VMD_label5_falsepositive_switch, CgiReqT.AI_VMD_label5_lostreport_switch, CgiReqT.AI_VMD_label5_addtarget_switch, CgiReqT.AI_VMD_label5_stat,

        CgiReqT.Det_fig1_human_360Degree, CgiReqT.Det_fig1_car_360Degree,
        CgiReqT.Det_fig2_human_360Degree, CgiReqT.Det_fig2_car_360Degree,
        CgiReqT.Det_fig3_human_360Degree, CgiReqT.Det_fig3_car_360Degree,
        CgiReqT.Det_fig4_human_360Degree, CgiReqT.Det_fig4_car_360Degree,
        CgiReqT.Det_fig5_human_360Degree, CgiReqT.Det_fig5_car_360Degree,
        CgiReqT.Det_fig6_human_360Degree, CgiReqT.Det_fig6_car_360Degree,
        CgiReqT.Det_fig7_human_360Degree, CgiReqT.Det_fig7_car_360Degree,
        CgiReqT.Det_fig8_human_360Degree, CgiReqT.Det_fig8_car_360Degree,

        CgiReqT.adam_cgi_Det_fig1_human_360Degree, CgiReqT.adam_cgi_Det_fig1_car_360Degree,
        CgiReqT.adam_cgi_Det_fig2_human_360Degree, CgiReqT.adam_cgi_Det_fig2_car_360Degree,
        CgiReqT.adam_cgi_Det_fig3_human_360Degree, CgiReqT.adam_cgi_Det_fig3_car_360Degree,
        CgiReqT.adam_cgi_Det_fig4_human_360Degree, CgiReqT.adam_cgi_Det_fig4_car_360Degree,
        CgiReqT.adam_cgi_Det_fig5_human_360Degree, CgiReqT.adam_cgi_Det_fig5_car_360Degree,
        CgiReqT.adam_cgi_Det_fig6_human_360Degree, CgiReqT.adam_cgi_Det_fig6_car_360Degree,
        CgiReqT.adam_cgi_Det_fig7_human_360Degree, CgiReqT.adam_cgi_Det_fig7_car_360Degree,
        CgiReqT.adam_cgi_Det_fig8_human_360Degree, CgiReqT.adam_cgi_Det_fig8_car_360Degree,

        CgiReqT.Det_fig1_human_AI_VMD_Count, CgiReqT.Det_fig1_car_AI_VMD_Count, CgiReqT.Det_fig1_bike_AI_VMD_Count,
        CgiReqT.Det_fig1_label1_AI_VMD_Count, CgiReqT.Det_fig1_label2_AI_VMD_Count, CgiReqT.Det_fig1_label3_AI_VMD_Count,
        CgiReqT.Det_fig1_label4_AI_VMD_Count, CgiReqT.Det_fig1_label5_AI_VMD_Count,
        CgiReqT.Det_fig2_human_AI_VMD_Count, CgiReqT.Det_fig2_car_AI_VMD_Count, CgiReqT.Det_fig2_bike_AI_VMD_Count,
        CgiReqT.Det_fig2_label1_AI_VMD_Count, CgiReqT.Det_fig2_label2_AI_VMD_Count, CgiReqT.Det_fig2_label3_AI_VMD_Count,
        CgiReqT.Det_fig2_label4_AI_VMD_Count, CgiReqT.Det_fig2_label5_AI_VMD_Count,
        CgiReqT.Det_fig3_human_AI_VMD_Count, CgiReqT.Det_fig3_car_AI_VMD_Count, CgiReqT.Det_fig3_bike_AI_VMD_Count,
        CgiReqT.Det_fig3_label1_AI_VMD_Count, CgiReqT.Det_fig3_label2_AI_VMD_Count, CgiReqT.Det_fig3_label3_AI_VMD_Count,
        CgiReqT.Det_fig3_label4_AI_VMD_Count, CgiReqT.Det_fig3_label5_AI_VMD_Count,
        CgiReqT.Det_fig4_human_AI_VMD_Count, CgiReqT.Det_fig4_car_AI_VMD_Count, CgiReqT.Det_fig4_bike_AI_VMD_Count,
        CgiReqT.Det_fig4_label1_AI_VMD_Count, CgiReqT.Det_fig4_label2_AI_VMD_Count, CgiReqT.Det_fig4_label3_AI_VMD_Count,
        CgiReqT.Det_fig4_label4_AI_VMD_Count, CgiReqT.Det_fig4_label5_AI_VMD_Count,
        CgiReqT.Det_fig5_human_AI_VMD_Count, CgiReqT.Det_fig5_car_AI_VMD_Count, CgiReqT.Det_fig5_bike_AI_VMD_Count,
        CgiReqT.Det_fig5_label1_AI_VMD_Count, CgiReqT.Det_fig5_label2_AI_VMD_Count, CgiReqT.Det_fig5_label3_AI_VMD_Count,
        CgiReqT.Det_fig5_label4_AI_VMD_Count, CgiReqT.Det_fig5_label5_AI_VMD_Count,
        CgiReqT.Det_fig6_human_AI_VMD_Count, CgiReqT.Det_fig6_car_AI_VMD_Count, CgiReqT.Det_fig6_bike_AI_VMD_Count,
        CgiReqT.Det_fig6_label1_AI_VMD_Count, CgiReqT.Det_fig6_label2_AI_VMD_Count, CgiReqT.Det_fig6_label3_AI_VMD_Count,
        CgiReqT.Det_fig6_label4_AI_VMD_Count, CgiReqT.Det_fig6_label5_AI_VMD_Count,
        CgiReqT.Det_fig7_human_AI_VMD_Count, CgiReqT.Det_fig7_car_AI_VMD_Count, CgiReqT.Det_fig7_bike_AI_VMD_Count,
        CgiReqT.Det_fig7_label1_AI_VMD_Count, CgiReqT.Det_fig7_label2_AI_VMD_Count, CgiReqT.Det_fig7_label3_AI_VMD_Count,
        CgiReqT.Det_fig7_label4_AI_VMD_Count, CgiReqT.Det_fig7_label5_AI_VMD_Count,
        CgiReqT.Det_fig8_human_AI_VMD_Count, CgiReqT.Det_fig8_car_AI_VMD_Count, CgiReqT.Det_fig8_bike_AI_VMD_Count,
        CgiReqT.Det_fig8_label1_AI_VMD_Count, CgiReqT.Det_fig8_label2_AI_VMD_Count, CgiReqT.Det_fig8_label3_AI_VMD_Count,
        CgiReqT.Det_fig8_label4_AI_VMD_Count, CgiReqT.Det_fig8_label5_AI_VMD_Count,

        CgiReqT.AI_VMDDetail_label1_addtarget_switch, CgiReqT.AI_VMDDetail_label1_stat,
        CgiReqT.AI_VMDDetail_label2_addtarget_switch, CgiReqT.AI_VMDDetail_label2_stat,
        CgiReqT.AI_VMDDetail_label3_addtarget_switch, CgiReqT.AI_VMDDetail_label3_stat,
        CgiReqT.AI_VMDDetail_label4_addtarget_switch, CgiReqT.AI_VMDDetail_label4_stat,
        CgiReqT.AI_VMDDetail_label5_addtarget_switch, CgiReqT.AI_VMDDetail_label5_stat)]
        FALSE = 0,

        /// <summary>
        /// This attribute differs from the one on FALSE only in the member passed, the string
        /// "TRUE" and the code 60506, which is one higher than FALSE's 60505. The request list
        /// repeats FALSE's list group by group and entry by entry: the same 254 CgiReqT values in
        /// the same order. Any request added to or removed from one list has to change in the other
        /// too. For example, if a new Det_fig9_human were appended only to FALSE's list, FALSE
        /// would be tagged with that request and TRUE would not. The two values would then no
        /// longer cover the same set of requests.
        /// </summary>
        [Enum(Det_FigT.TRUE, "TRUE", 60506, CameraTypeT.All_Camera, CgiReqT.Det_fig1_human, CgiReqT.Det_fig1_car, CgiReqT.Det_fig1_bike, CgiReqT.Det_fig1_label1, CgiReqT.Det_fig1_label2, CgiReqT.Det_fig1_label3, CgiReqT.Det_fig1_label4, CgiReqT.Det_fig1_label5,
            CgiReqT.Det_fig2_human, CgiReqT.Det_fig2_car, CgiReqT.Det_fig2_bike, CgiReqT.Det_fig2_label1, CgiReqT.Det_fig2_label2, CgiReqT.Det_fig2_label3, CgiReqT.Det_fig2_label4, CgiReqT.Det_fig2_label5,
            CgiReqT.Det_fig3_human, CgiReqT.Det_fig3_car, CgiReqT.Det_fig3_bike, CgiReqT.Det_fig3_label1, CgiReqT.Det_fig3_label2, CgiReqT.Det_fig3_label3, CgiReqT.Det_fig3_label4, CgiReqT.Det_fig3_label5,
            CgiReqT.Det_fig4_human, CgiReqT.Det_fig4_car, CgiReqT.Det_fig4_bike, CgiReqT.Det_fig4_label1, CgiReqT.Det_fig4_label2, CgiReqT.Det_fig4_label3, CgiReqT.Det_fig4_label4, CgiReqT.Det_fig4_label5,
            CgiReqT.Det_fig5_human, CgiReqT.Det_fig5_car, CgiReqT.Det_fig5_bike, CgiReqT.Det_fig5_label1, CgiReqT.Det_fig5_label2, CgiReqT.Det_fig5_label3, CgiReqT.Det_fig5_label4, CgiReqT.Det_fig5_label5,
            CgiReqT.Det_fig6_human, CgiReqT.Det_fig6_car, CgiReqT.Det_fig6_bike, CgiReqT.Det_fig6_label1, CgiReqT.Det_fig6_label2, CgiReqT.Det_fig6_label3, CgiReqT.Det_fig6_label4, CgiReqT.Det_fig6_label5,
            CgiReqT.Det_fig7_human, CgiReqT.Det_fig7_car, CgiReqT.Det_fig7_bike, CgiReqT.Det_fig7_label1, CgiReqT.Det_fig7_label2, CgiReqT.Det_fig7_label3, CgiReqT.Det_fig7_label4, CgiReqT.Det_fig7_label5,
            CgiReqT.Det_fig8_human, CgiReqT.Det_fig8_car, CgiReqT.Det_fig8_bike, CgiReqT.Det_fig8_label1, CgiReqT.Det_fig8_label2, CgiReqT.Det_fig8_label3, CgiReqT.Det_fig8_label4, CgiReqT.Det_fig8_label5,

            CgiReqT.adam_cgi_Det_fig1_human, CgiReqT.adam_cgi_Det_fig1_car, CgiReqT.adam_cgi_Det_fig1_bike, CgiReqT.adam_cgi_Det_fig1_label1, CgiReqT.adam_cgi_Det_fig1_label2, CgiReqT.adam_cgi_Det_fig1_label3, CgiReqT.adam_cgi_Det_fig1_label4, CgiReqT.adam_cgi_Det_fig1_label5,
            CgiReqT.adam_cgi_Det_fig2_human, CgiReqT.adam_cgi_Det_fig2_car, CgiReqT.adam_cgi_Det_fig2_bike, CgiReqT.adam_cgi_Det_fig2_label1, CgiReqT.adam_cgi_Det_fig2_label2, CgiReqT.adam_cgi_Det_fig2_label3, CgiReqT.adam_cgi_Det_fig2_label4, CgiReqT.adam_cgi_Det_fig2_label5,
            CgiReqT.adam_cgi_Det_fig3_human, CgiReqT.adam_cgi_Det_fig3_car, CgiReqT.adam_cgi_Det_fig3_bike, CgiReqT.adam_cgi_Det_fig3_label1, CgiReqT.adam_cgi_Det_fig3_label2, CgiReqT.adam_cgi_Det_fig3_label3, CgiReqT.adam_cgi_Det_fig3_label4, CgiReqT.adam_cgi_Det_fig3_label5,
            CgiReqT.adam_cgi_Det_fig4_human, CgiReqT.adam_cgi_Det_fig4_car, CgiReqT.adam_cgi_Det_fig4_bike, CgiReqT.adam_cgi_Det_fig4_label1, CgiReqT.adam_cgi_Det_fig4_label2, CgiReqT.adam_cgi_Det_fig4_label3, CgiReqT.adam_cgi_Det_fig4_label4, CgiReqT.adam_cgi_Det_fig4_label5,
            CgiReqT.adam_cgi_Det_fig5_human, CgiReqT.adam_cgi_Det_fig5_car, CgiReqT.adam_cgi_Det_fig5_bike, CgiReqT.adam_cgi_Det_fig5_label1, CgiReqT.adam_cgi_Det_fig5_label2, CgiReqT.adam_cgi_Det_fig5_label3, CgiReqT.adam_cgi_Det_fig5_label4, CgiReqT.adam_cgi_Det_fig5_label5,
            CgiReqT.adam_cgi_Det_fig6_human, CgiReqT.adam_cgi_Det_fig6_car, CgiReqT.adam_cgi_Det_fig6_bike, CgiReqT.adam_cgi_Det_fig6_label1, CgiReqT.adam_cgi_Det_fig6_label2, CgiReqT.adam_cgi_Det_fig6_label3, CgiReqT.adam_cgi_Det_fig6_label4, CgiReqT.adam_cgi_Det_fig6_label5,
            CgiReqT.adam_cgi_Det_fig7_human, CgiReqT.adam_cgi_Det_fig7_car, CgiReqT.adam_cgi_Det_fig7_bike, CgiReqT.adam_cgi_Det_fig7_label1, CgiReqT.adam_cgi_Det_fig7_label2, CgiReqT.adam_cgi_Det_fig7_label3, CgiReqT.adam_cgi_Det_fig7_label4, CgiReqT.adam_cgi_Det_fig7_label5,
            CgiReqT.adam_cgi_Det_fig8_human, CgiReqT.adam_cgi_Det_fig8_car, CgiReqT.adam_cgi_Det_fig8_bike, CgiReqT.adam_cgi_Det_fig8_label1, CgiReqT.adam_cgi_Det_fig8_label2, CgiReqT.adam_cgi_Det_fig8_label3, CgiReqT.adam_cgi_Det_fig8_label4, CgiReqT.adam_cgi_Det_fig8_label5,

            CgiReqT.AI_VMD_label1_falsepositive_switch, CgiReqT.AI_VMD_label1_lostreport_switch, CgiReqT.AI_VMD_label1_addtarget_switch, CgiReqT.AI_VMD_label1_stat,
            CgiReqT.AI_VMD_label2_falsepositive_switch, CgiReqT.AI_VMD_label2_lostreport_switch, CgiReqT.AI_VMD_label2_addtarget_switch, CgiReqT.AI_VMD_label2_stat,
            CgiReqT.AI_VMD_label3_falsepositive_switch, CgiReqT.AI_VMD_label3_lostreport_switch, CgiReqT.AI_VMD_label3_addtarget_switch, CgiReqT.AI_VMD_label3_stat,
            CgiReqT.AI_VMD_label4_falsepositive_switch, CgiReqT.AI_VMD_label4_lostreport_switch, CgiReqT.AI_VMD_label4_addtarget_switch, CgiReqT.AI_VMD_label4_stat,
            CgiReqT.AI_VMD_label5_falsepositive_switch, CgiReqT.AI_VMD_label5_lostreport_switch, CgiReqT.AI_VMD_label5_addtarget_switch, CgiReqT.AI_VMD_label5_stat,

            CgiReqT.Det_fig1_human_360Degree, CgiReqT.Det_fig1_car_360Degree,
            CgiReqT.Det_fig2_human_360Degree, CgiReqT.Det_fig2_car_360Degree,
            CgiReqT.Det_fig3_human_360Degree, CgiReqT.Det_fig3_car_360Degree,
            CgiReqT.Det_fig4_human_360Degree, CgiReqT.Det_fig4_car_360Degree,
            CgiReqT.Det_fig5_human_360Degree, CgiReqT.Det_fig5_car_360Degree,
            CgiReqT.Det_fig6_human_360Degree, CgiReqT.Det_fig6_car_360Degree,
            CgiReqT.Det_fig7_human_360Degree, CgiReqT.Det_fig7_car_360Degree,
            CgiReqT.Det_fig8_human_360Degree, CgiReqT.Det_fig8_car_360Degree,

            CgiReqT.adam_cgi_Det_fig1_human_360Degree, CgiReqT.adam_cgi_Det_fig1_car_360Degree,
            CgiReqT.adam_cgi_Det_fig2_human_360Degree, CgiReqT.adam_cgi_Det_fig2_car_360Degree,
            CgiReqT.adam_cgi_Det_fig3_human_360Degree, CgiReqT.adam_cgi_Det_fig3_car_360Degree,
            CgiReqT.adam_cgi_Det_fig4_human_360Degree, CgiReqT.adam_cgi_Det_fig4_car_360Degree,
            CgiReqT.adam_cgi_Det_fig5_human_360Degree, CgiReqT.adam_cgi_Det_fig5_car_360Degree,
            CgiReqT.adam_cgi_Det_fig6_human_360Degree, CgiReqT.adam_cgi_Det_fig6_car_360Degree,
            CgiReqT.adam_cgi_Det_fig7_human_360Degree, CgiReqT.adam_cgi_Det_fig7_car_360Degree,
            CgiReqT.adam_cgi_Det_fig8_human_360Degree, CgiReqT.adam_cgi_Det_fig8_car_360Degree,

            CgiReqT.Det_fig1_human_AI_VMD_Count, CgiReqT.Det_fig1_car_AI_VMD_Count, CgiReqT.Det_fig1_bike_AI_VMD_Count,
            CgiReqT.Det_fig1_label1_AI_VMD_Count, CgiReqT.Det_fig1_label2_AI_VMD_Count, CgiReqT.Det_fig1_label3_AI_VMD_Count,
            CgiReqT.Det_fig1_label4_AI_VMD_Count, CgiReqT.Det_fig1_label5_AI_VMD_Count,
            CgiReqT.Det_fig2_human_AI_VMD_Count, CgiReqT.Det_fig2_car_AI_VMD_Count, CgiReqT.Det_fig2_bike_AI_VMD_Count,
            CgiReqT.Det_fig2_label1_AI_VMD_Count, CgiReqT.Det_fig2_label2_AI_VMD_Count, CgiReqT.Det_fig2_label3_AI_VMD_Count,
            CgiReqT.Det_fig2_label4_AI_VMD_Count, CgiReqT.Det_fig2_label5_AI_VMD_Count,
            CgiReqT.Det_fig3_human_AI_VMD_Count, CgiReqT.Det_fig3_car_AI_VMD_Count, CgiReqT.Det_fig3_bike_AI_VMD_Count,
            CgiReqT.Det_fig3_label1_AI_VMD_Count, CgiReqT.Det_fig3_label2_AI_VMD_Count, CgiReqT.Det_fig3_label3_AI_VMD_Count,
            CgiReqT.Det_fig3_label4_AI_VMD_Count, CgiReqT.Det_fig3_label5_AI_VMD_Count,
            CgiReqT.Det_fig4_human_AI_VMD_Count, CgiReqT.Det_fig4_car_AI_VMD_Count, CgiReqT.Det_fig4_bike_AI_VMD_Count,
            CgiReqT.Det_fig4_label1_AI_VMD_Count, CgiReqT.Det_fig4_label2_AI_VMD_Count, CgiReqT.Det_fig4_label3_AI_VMD_Count,
            CgiReqT.Det_fig4_label4_AI_VMD_Count, CgiReqT.Det_fig4_label5_AI_VMD_Count,
            CgiReqT.Det_fig5_human_AI_VMD_Count, CgiReqT.Det_fig5_car_AI_VMD_Count, CgiReqT.Det_fig5_bike_AI_VMD_Count,
            CgiReqT.Det_fig5_label1_AI_VMD_Count, CgiReqT.Det_fig5_label2_AI_VMD_Count, CgiReqT.Det_fig5_label3_AI_VMD_Count,
            CgiReqT.Det_fig5_label4_AI_VMD_Count, CgiReqT.Det_fig5_label5_AI_VMD_Count,
            CgiReqT.Det_fig6_human_AI_VMD_Count, CgiReqT.Det_fig6_car_AI_VMD_Count, CgiReqT.Det_fig6_bike_AI_VMD_Count,
            CgiReqT.Det_fig6_label1_AI_VMD_Count, CgiReqT.Det_fig6_label2_AI_VMD_Count, CgiReqT.Det_fig6_label3_AI_VMD_Count,
            CgiReqT.Det_fig6_label4_AI_VMD_Count, CgiReqT.Det_fig6_label5_AI_VMD_Count,
            CgiReqT.Det_fig7_human_AI_VMD_Count, CgiReqT.Det_fig7_car_AI_VMD_Count, CgiReqT.Det_fig7_bike_AI_VMD_Count,
            CgiReqT.Det_fig7_label1_AI_VMD_Count, CgiReqT.Det_fig7_label2_AI_VMD_Count, CgiReqT.Det_fig7_label3_AI_VMD_Count,
            CgiReqT.Det_fig7_label4_AI_VMD_Count, CgiReqT.Det_fig7_label5_AI_VMD_Count,
            CgiReqT.Det_fig8_human_AI_VMD_Count, CgiReqT.Det_fig8_car_AI_VMD_Count, CgiReqT.Det_fig8_bike_AI_VMD_Count,
            CgiReqT.Det_fig8_label1_AI_VMD_Count, CgiReqT.Det_fig8_label2_AI_VMD_Count, CgiReqT.Det_fig8_label3_AI_VMD_Count,
            CgiReqT.Det_fig8_label4_AI_VMD_Count, CgiReqT.Det_fig8_label5_AI_VMD_Count,

            CgiReqT.AI_VMDDetail_label1_addtarget_switch, CgiReqT.AI_VMDDetail_label1_stat,
            CgiReqT.AI_VMDDetail_label2_addtarget_switch, CgiReqT.AI_VMDDetail_label2_stat,
            CgiReqT.AI_VMDDetail_label3_addtarget_switch, CgiReqT.AI_VMDDetail_label3_stat,
            CgiReqT.AI_VMDDetail_label4_addtarget_switch, CgiReqT.AI_VMDDetail_label4_stat,
            CgiReqT.AI_VMDDetail_label5_addtarget_switch, CgiReqT.AI_VMDDetail_label5_stat)]
        TRUE = 1,
    }
}
