/*
 * Lists 29 choices, one per member, each tied to the Slowshutter request and its _CH2 to _CH4
 * forms. Each member carries an Enum attribute that pairs it with a string token, a ConstMessages
 * id, the CameraTypeT mask All_Camera and the same four CgiReqT entries. No member sets a value,
 * so each underlying integer is its position in the declaration: 0 for SlowShutter_1_10000, up to
 * 28 for SlowShutter_16_30. The ConstMessages ids rise by one per member, from ID_62078 to
 * ID_62106, in that same order.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SlowShutterT
    {
        /// <summary>
        /// Value 0. The token is the member name with the SlowShutter_ prefix dropped, here
        /// "1_10000". All 29 tokens in this enum are distinct, so a token names exactly one member.
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_1_10000, "1_10000", ConstMessages.ID_62078, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_10000,

        [Enum(SlowShutterT.SlowShutter_1_4000, "1_4000", ConstMessages.ID_62079, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_4000,

        [Enum(SlowShutterT.SlowShutter_1_2000, "1_2000", ConstMessages.ID_62080, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_2000,

        [Enum(SlowShutterT.SlowShutter_1_1000, "1_1000", ConstMessages.ID_62081, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_1000,

        [Enum(SlowShutterT.SlowShutter_1_500, "1_500", ConstMessages.ID_62082, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_500,

        [Enum(SlowShutterT.SlowShutter_1_250, "1_250", ConstMessages.ID_62083, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_250,

        /// <summary>
        /// SlowShutter_1_120 is 6 and SlowShutter_1_100 is 7. The pairs for 2 and 3 that follow
        /// keep the same 120-then-100 order, with values 8 to 11.
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_1_120, "1_120", ConstMessages.ID_62084, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_120,

        [Enum(SlowShutterT.SlowShutter_1_100, "1_100", ConstMessages.ID_62085, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_100,

        [Enum(SlowShutterT.SlowShutter_2_120, "2_120", ConstMessages.ID_62086, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_2_120,

        [Enum(SlowShutterT.SlowShutter_2_100, "2_100", ConstMessages.ID_62087, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_2_100,

        [Enum(SlowShutterT.SlowShutter_3_120, "3_120", ConstMessages.ID_62088, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_3_120,

        [Enum(SlowShutterT.SlowShutter_3_100, "3_100", ConstMessages.ID_62089, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_3_100,

        [Enum(SlowShutterT.SlowShutter_1_30, "1_30", ConstMessages.ID_62090, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_30,

        [Enum(SlowShutterT.SlowShutter_1_15, "1_15", ConstMessages.ID_62091, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_15,

        /// <summary>
        /// An identifier cannot hold a dot, so the member spells this part as 7point5 while its
        /// token keeps "1_7.5". This is the only token that differs from its name by more than the
        /// dropped prefix.
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_1_7point5, "1_7.5", ConstMessages.ID_62092, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_7point5,

        [Enum(SlowShutterT.SlowShutter_1_5, "1_5", ConstMessages.ID_62093, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_5,

        [Enum(SlowShutterT.SlowShutter_1_3, "1_3", ConstMessages.ID_62094, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_3,

        /// <summary>
        /// Declared after SlowShutter_1_3, this member gets value 17. Values follow declaration
        /// order only, so inserting a member anywhere above shifts this one and every later one up
        /// by one.
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_1_50, "1_50", ConstMessages.ID_62095, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_50,

        [Enum(SlowShutterT.SlowShutter_1_25, "1_25", ConstMessages.ID_62096, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_1_25,

        /// <summary>
        /// The last ten members form two runs of five with the same first numbers 2, 4, 6, 10 and
        /// 16. One run ends in 25 (values 19 to 23) and the other in 30 (values 24 to 28).
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_2_25, "2_25", ConstMessages.ID_62097, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_2_25,

        [Enum(SlowShutterT.SlowShutter_4_25, "4_25", ConstMessages.ID_62098, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_4_25,

        [Enum(SlowShutterT.SlowShutter_6_25, "6_25", ConstMessages.ID_62099, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_6_25,

        [Enum(SlowShutterT.SlowShutter_10_25, "10_25", ConstMessages.ID_62100, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_10_25,

        [Enum(SlowShutterT.SlowShutter_16_25, "16_25", ConstMessages.ID_62101, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_16_25,

        [Enum(SlowShutterT.SlowShutter_2_30, "2_30", ConstMessages.ID_62102, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_2_30,

        [Enum(SlowShutterT.SlowShutter_4_30, "4_30", ConstMessages.ID_62103, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_4_30,

        [Enum(SlowShutterT.SlowShutter_6_30, "6_30", ConstMessages.ID_62104, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_6_30,

        [Enum(SlowShutterT.SlowShutter_10_30, "10_30", ConstMessages.ID_62105, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_10_30,

        /// <summary>
        /// Last member, with value 28 and ID_62106. A member appended after it takes 29 and leaves
        /// every existing value in place.
        /// </summary>
        [Enum(SlowShutterT.SlowShutter_16_30, "16_30", ConstMessages.ID_62106, CameraTypeT.All_Camera, CgiReqT.Slowshutter, CgiReqT.Slowshutter_CH2, CgiReqT.Slowshutter_CH3, CgiReqT.Slowshutter_CH4)]
        SlowShutter_16_30,
    }
}
