/*
 * Lists twenty-eight selectable values, with texts from "1" to "86400". Each member is tagged
 * through the Enum attribute with its own member, the text, a LanguageResourceID, a bitwise-OR set
 * of CameraTypeT values and the single CgiReqT value SFTP_TC_Interval. Every member carries the
 * same ten camera types, a set that lacks the AI_X_Camera used in ImgSaveIntervalT. The integers
 * run from 0 to 27 with no gaps, in ascending order of the numeric text, and the resource IDs run
 * from TBA9247 to TBA9274 in step, so TBA9247 plus the integer gives each member's ID. The texts
 * are not evenly spaced: after "6" comes "10", and the steps between texts widen further down the
 * list.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// As in ImgSaveIntervalT, the integer is a position and the figure exists only in the text and
    /// the member name: Inertval_10 is 6 and Inertval_86400 is 27. Adding a value between existing
    /// ones would shift every later integer, breaking the TBA9247-plus-integer pattern, and any
    /// code that converts ints to this type would then land on different members.
    /// </summary>
    public enum InertvalT
    {
        /// <summary>
        /// Index 0, text "1", resource TBA9247. This is the smallest text and the base of the
        /// resource ID sequence.
        /// </summary>
        [Enum(InertvalT.Inertval_1,
          "1",
          LanguageResourceID.TBA9247,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_1 = 0,

        /// <summary>
        /// Index 1, text "2", resource TBA9248.
        /// </summary>
        [Enum(InertvalT.Inertval_2,
          "2",
          LanguageResourceID.TBA9248,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_2 = 1,

        /// <summary>
        /// Index 2, text "3", resource TBA9249. From index 0 through index 5, the text equals the
        /// integer plus one.
        /// </summary>
        [Enum(InertvalT.Inertval_3,
          "3",
          LanguageResourceID.TBA9249,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_3 = 2,

        /// <summary>
        /// Index 3, text "4" (3 + 1), resource TBA9250.
        /// </summary>
        [Enum(InertvalT.Inertval_4,
          "4",
          LanguageResourceID.TBA9250,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_4 = 3,

        /// <summary>
        /// Index 4, text "5", resource TBA9251.
        /// </summary>
        [Enum(InertvalT.Inertval_5,
          "5",
          LanguageResourceID.TBA9251,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_5 = 4,

        /// <summary>
        /// Index 5, text "6", resource TBA9252. This is the last member whose text is the integer
        /// plus one.
        /// </summary>
        [Enum(InertvalT.Inertval_6,
          "6",
          LanguageResourceID.TBA9252,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_6 = 5,

        /// <summary>
        /// Index 6, text "10", resource TBA9253. No member has a text of 7, 8 or 9, so the
        /// integer-plus-one relation ends here: 6 + 1 is 7, not 10.
        /// </summary>
        [Enum(InertvalT.Inertval_10,
          "10",
          LanguageResourceID.TBA9253,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_10 = 6,

        /// <summary>
        /// Index 7, text "15", resource TBA9254, a step of 5 from the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_15,
          "15",
          LanguageResourceID.TBA9254,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_15 = 7,

        /// <summary>
        /// Index 8, text "20", resource TBA9255, again 5 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_20,
          "20",
          LanguageResourceID.TBA9255,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_20 = 8,

        /// <summary>
        /// Index 9, text "30", resource TBA9256. The step between texts grows to 10 here.
        /// </summary>
        [Enum(InertvalT.Inertval_30,
          "30",
          LanguageResourceID.TBA9256,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_30 = 9,

        /// <summary>
        /// Index 10, text "60", resource TBA9257, double the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_60,
          "60",
          LanguageResourceID.TBA9257,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_60 = 10,

        /// <summary>
        /// Index 11, text "120", resource TBA9258, double the previous text again.
        /// </summary>
        [Enum(InertvalT.Inertval_120,
          "120",
          LanguageResourceID.TBA9258,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_120 = 11,

        /// <summary>
        /// Index 12, text "180", resource TBA9259. From here the texts rise in steps of 60 until
        /// "360".
        /// </summary>
        [Enum(InertvalT.Inertval_180,
          "180",
          LanguageResourceID.TBA9259,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_180 = 12,

        /// <summary>
        /// Index 13, text "240", resource TBA9260, 60 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_240,
          "240",
          LanguageResourceID.TBA9260,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_240 = 13,

        /// <summary>
        /// Index 14, text "300", resource TBA9261.
        /// </summary>
        [Enum(InertvalT.Inertval_300,
          "300",
          LanguageResourceID.TBA9261,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_300 = 14,

        /// <summary>
        /// Index 15, text "360", resource TBA9262. This is the last of the steps of 60; the next
        /// text jumps to 600.
        /// </summary>
        [Enum(InertvalT.Inertval_360,
          "360",
          LanguageResourceID.TBA9262,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_360 = 15,

        /// <summary>
        /// Index 16, text "600", resource TBA9263, 240 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_600,
          "600",
          LanguageResourceID.TBA9263,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_600 = 16,

        /// <summary>
        /// Index 17, text "900", resource TBA9264, 300 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_900,
          "900",
          LanguageResourceID.TBA9264,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_900 = 17,

        /// <summary>
        /// Index 18, text "1200", resource TBA9265, again 300 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_1200,
          "1200",
          LanguageResourceID.TBA9265,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_1200 = 18,

        /// <summary>
        /// Index 19, text "1800", resource TBA9266, 600 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_1800,
          "1800",
          LanguageResourceID.TBA9266,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_1800 = 19,

        /// <summary>
        /// Index 20, text "3600", resource TBA9267, double the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_3600,
          "3600",
          LanguageResourceID.TBA9267,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_3600 = 20,

        /// <summary>
        /// Index 21, text "5400", resource TBA9268, 1800 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_5400,
          "5400",
          LanguageResourceID.TBA9268,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_5400 = 21,

        /// <summary>
        /// Index 22, text "7200", resource TBA9269, again 1800 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_7200,
          "7200",
          LanguageResourceID.TBA9269,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_7200 = 22,

        /// <summary>
        /// Index 23, text "10800", resource TBA9270, 3600 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_10800,
          "10800",
          LanguageResourceID.TBA9270,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_10800 = 23,

        /// <summary>
        /// Index 24, text "14400", resource TBA9271, again 3600 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_14400,
          "14400",
          LanguageResourceID.TBA9271,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_14400 = 24,

        /// <summary>
        /// Index 25, text "21600", resource TBA9272, 7200 above the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_21600,
          "21600",
          LanguageResourceID.TBA9272,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_21600 = 25,

        /// <summary>
        /// Index 26, text "43200", resource TBA9273, double the previous text.
        /// </summary>
        [Enum(InertvalT.Inertval_43200,
          "43200",
          LanguageResourceID.TBA9273,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_43200 = 26,

        /// <summary>
        /// Index 27, text "86400", resource TBA9274 (TBA9247 + 27), the largest text and the
        /// highest integer. The trailing comma lets a new member be appended after it without
        /// touching this line.
        /// </summary>
        [Enum(InertvalT.Inertval_86400,
          "86400",
          LanguageResourceID.TBA9274,
          CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.SFTP_TC_Interval)]
        Inertval_86400 = 27,
    }
}
