/*
 * Declares eleven pass-direction choices as an enum whose underlying values run from 0 to 10, each
 * tagged with an Enum attribute declared outside this file. Every attribute repeats the same
 * shape: the member it decorates, a text label one above the underlying value, a number that rises
 * by one per member from 80225 to 80235, CameraTypeT.All_Camera, and one list of 48 CgiReqT
 * values. That CgiReqT list is the same in all eleven members. The members therefore differ only
 * in their label, their number and their integer value. Editing one member's block means checking
 * the other ten so the pattern stays aligned.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 通行方向設定 要素Class
    /// </summary>
    public enum DirectionSetupT
    {
        /// <summary>
        /// First member, with underlying value 0, so default(DirectionSetupT) and any field of this
        /// type that is never assigned land here. Worked numbers: value 0, label "1", number 80225.
        /// The CgiReqT list is six rows of eight, each row one name pattern for fig1 through fig8.
        /// The rows run in this order: Det_figN_direction, adam_cgi_Det_figN_direction,
        /// Det_figN_line, adam_cgi_Det_figN_line, Det_figN_line_360Degree, and
        /// adam_cgi_Det_figN_line_360Degree. That gives 6 × 8 = 48 entries in total.
        /// </summary>
        [Enum(DirectionSetup_1, "1", 80225, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_1 = 0,

        /// <summary>
        /// Value 1, label "2", number 80226, which is 80225 + 1. The CgiReqT list matches the first
        /// member's entry for entry. Adding, removing or reordering an entry here without doing the
        /// same in the other ten blocks would make one direction choice carry a different set of
        /// CgiReqT values from the rest.
        /// </summary>
        [Enum(DirectionSetup_2, "2", 80226, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_2 = 1,

        /// <summary>
        /// Value 2, label "3", number 80227. The first attribute argument names the member it
        /// decorates. When a block is copied to make a new member, this argument has to be renamed
        /// too. Otherwise DirectionSetup_3 would be tagged with another member's name while keeping
        /// its own integer value.
        /// </summary>
        [Enum(DirectionSetup_3, "3", 80227, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_3 = 2,

        /// <summary>
        /// Value 3, label "4", number 80228. CameraTypeT.All_Camera is passed in every member of
        /// this enum. None of the eleven choices is tied to a narrower CameraTypeT value, and the
        /// CgiReqT list stays the same whatever the camera argument.
        /// </summary>
        [Enum(DirectionSetup_4, "4", 80228, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_4 = 3,

        /// <summary>
        /// Value 4, label "5", number 80229. Attribute arguments in C# have to be compile-time
        /// constants, so these labels, numbers and CgiReqT entries are fixed when the assembly is
        /// built. Changing any of them takes a rebuild, not a configuration change.
        /// </summary>
        [Enum(DirectionSetup_5, "5", 80229, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_5 = 4,

        /// <summary>
        /// Value 5, label "6", number 80230. Each member's integer is set explicitly. Moving this
        /// declaration above or below its neighbours would not change it, so any integer already
        /// stored or sent for DirectionSetup_6 keeps meaning the same member.
        /// </summary>
        [Enum(DirectionSetup_6, "6", 80230, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_6 = 5,

        /// <summary>
        /// Value 6, label "7", number 80231. The label is always the underlying value plus one,
        /// written in decimal. Turning the text "7" back into this member means subtracting one to
        /// reach 6. Casting the parsed 7 directly would give DirectionSetup_8 instead.
        /// </summary>
        [Enum(DirectionSetup_7, "7", 80231, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_7 = 6,

        /// <summary>
        /// Value 7, label "8", number 80232. The digit in each member's name matches its label, not
        /// its underlying value, so DirectionSetup_8 is the integer 7. The offset between the
        /// number and the underlying value is 80225 for every member: 80225 + 7 = 80232.
        /// </summary>
        [Enum(DirectionSetup_8, "8", 80232, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_8 = 7,

        /// <summary>
        /// Value 8, label "9", number 80233. Across the eleven members, each number from 80225 to
        /// 80235 appears exactly once, with no gaps and no repeats. A member added after
        /// DirectionSetup_11 would follow the pattern with value 11, label "12" and number 80236.
        /// </summary>
        [Enum(DirectionSetup_9, "9", 80233, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_9 = 8,

        /// <summary>
        /// Value 9, label "10", number 80234. This is the first member whose label has two
        /// characters. Sorting members by their label text puts "10" and "11" before "2", which
        /// differs from sorting by underlying value. Comparisons meant to follow member order
        /// should use the integer or the number instead.
        /// </summary>
        [Enum(DirectionSetup_10, "10", 80234, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_10 = 9,

        /// <summary>
        /// Last member: value 10, label "11", number 80235. Casting any integer outside 0 to 10 to
        /// DirectionSetupT still compiles and yields a value with no declared member, so it carries
        /// no Enum attribute and Enum.IsDefined returns false for it. The trailing comma after this
        /// member is allowed by C#.
        /// </summary>
        [Enum(DirectionSetup_11, "11", 80235, CameraTypeT.All_Camera, CgiReqT.Det_fig1_direction, CgiReqT.Det_fig2_direction, CgiReqT.Det_fig3_direction, CgiReqT.Det_fig4_direction, CgiReqT.Det_fig5_direction, CgiReqT.Det_fig6_direction, CgiReqT.Det_fig7_direction, CgiReqT.Det_fig8_direction,
            CgiReqT.adam_cgi_Det_fig1_direction, CgiReqT.adam_cgi_Det_fig2_direction, CgiReqT.adam_cgi_Det_fig3_direction, CgiReqT.adam_cgi_Det_fig4_direction, CgiReqT.adam_cgi_Det_fig5_direction, CgiReqT.adam_cgi_Det_fig6_direction, CgiReqT.adam_cgi_Det_fig7_direction, CgiReqT.adam_cgi_Det_fig8_direction,
            CgiReqT.Det_fig1_line, CgiReqT.Det_fig2_line, CgiReqT.Det_fig3_line, CgiReqT.Det_fig4_line, CgiReqT.Det_fig5_line, CgiReqT.Det_fig6_line, CgiReqT.Det_fig7_line, CgiReqT.Det_fig8_line,
            CgiReqT.adam_cgi_Det_fig1_line, CgiReqT.adam_cgi_Det_fig2_line, CgiReqT.adam_cgi_Det_fig3_line, CgiReqT.adam_cgi_Det_fig4_line, CgiReqT.adam_cgi_Det_fig5_line, CgiReqT.adam_cgi_Det_fig6_line, CgiReqT.adam_cgi_Det_fig7_line, CgiReqT.adam_cgi_Det_fig8_line,
            CgiReqT.Det_fig1_line_360Degree, CgiReqT.Det_fig2_line_360Degree, CgiReqT.Det_fig3_line_360Degree, CgiReqT.Det_fig4_line_360Degree, CgiReqT.Det_fig5_line_360Degree, CgiReqT.Det_fig6_line_360Degree, CgiReqT.Det_fig7_line_360Degree, CgiReqT.Det_fig8_line_360Degree,
            CgiReqT.adam_cgi_Det_fig1_line_360Degree, CgiReqT.adam_cgi_Det_fig2_line_360Degree, CgiReqT.adam_cgi_Det_fig3_line_360Degree, CgiReqT.adam_cgi_Det_fig4_line_360Degree, CgiReqT.adam_cgi_Det_fig5_line_360Degree, CgiReqT.adam_cgi_Det_fig6_line_360Degree, CgiReqT.adam_cgi_Det_fig7_line_360Degree, CgiReqT.adam_cgi_Det_fig8_line_360Degree
        )]
        DirectionSetup_11 = 10,
    }
}
