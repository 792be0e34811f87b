/*
 * Lists eleven selectable values, with texts from "0.08" up to "3". Each member is tagged through
 * the Enum attribute with its own member, a display string, a LanguageResourceID, a bitwise-OR set
 * of CameraTypeT values and a list of CgiReqT values. Every member carries the same eleven camera
 * types and the same five CgiReqT entries (Sd_interval_Manual, Sd_pre_interval, Sd_interval,
 * SFTP_FRAMERATE, SFTP_AlarmFRAMERATE), so the members differ only in integer value, text and
 * resource ID. The integers run from 0 to 10 with no gaps, in ascending order of the numeric text,
 * and the resource IDs run from CAA0034 to CAA0044 in step with them.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// A member's integer is its position in the list, not the figure in its text:
    /// ImgSaveInterval_1 is 8 and ImgSaveInterval_3 is 10. Code that casts an int to this type gets
    /// the member at that position. Inserting a value in the middle of the list or renumbering it
    /// moves every later member to a different integer, and the CAA0034-plus-integer pattern of
    /// resource IDs would no longer hold.
    /// </summary>
    public enum ImgSaveIntervalT
    {
        /// <summary>
        /// Index 0, text "0.08", resource CAA0034, the smallest text in the list. Its camera set is
        /// wrapped over more lines than the later members' sets, but it holds the same eleven
        /// CameraTypeT values.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point08,
          "0.08",
          LanguageResourceID.CAA0034,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | 
          CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point08=0,

        /// <summary>
        /// Index 1, text "0.1", resource CAA0035. Each member repeats its own name as the first
        /// attribute argument, and a new member should keep that pattern so the attribute points
        /// back at the member it decorates.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point1,
          "0.1",
          LanguageResourceID.CAA0035,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point1 = 1,

        /// <summary>
        /// Index 2, text "0.17", resource CAA0036, which is CAA0034 plus the index 2.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point17,
          "0.17",
          LanguageResourceID.CAA0036,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point17 = 2,

        /// <summary>
        /// Index 3, text "0.2", resource CAA0037. It sits between "0.17" and "0.28" in both integer
        /// order and text order.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point2,
          "0.2",
          LanguageResourceID.CAA0037,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point2 = 3,

        /// <summary>
        /// Index 4, text "0.28", resource CAA0038. The text uses a dot as the decimal separator,
        /// and the member name spells that dot as "point".
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point28,
          "0.28",
          LanguageResourceID.CAA0038,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point28 = 4,

        /// <summary>
        /// Index 5, text "0.33", resource CAA0039, again the base CAA0034 plus the index.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point33,
          "0.33",
          LanguageResourceID.CAA0039,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point33 = 5,

        /// <summary>
        /// Index 6, text "0.42", resource CAA0040.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point42,
          "0.42",
          LanguageResourceID.CAA0040,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point42 = 6,

        /// <summary>
        /// Index 7, text "0.5", resource CAA0041, the last member whose text is below 1.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_0point5,
          "0.5",
          LanguageResourceID.CAA0041,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_0point5 = 7,

        /// <summary>
        /// Index 8, text "1", resource CAA0042. This is the first whole-number text, and here the
        /// integer and the figure in the name plainly differ, 8 against 1.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_1,
          "1",
          LanguageResourceID.CAA0042,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_1 = 8,

        /// <summary>
        /// Index 9, text "2", resource CAA0043.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_2,
          "2",
          LanguageResourceID.CAA0043,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_2 = 9,

        /// <summary>
        /// Index 10, text "3", resource CAA0044, the largest text and the highest integer. C#
        /// allows the trailing comma after this member, so a value can be appended without editing
        /// this line.
        /// </summary>
        [Enum(ImgSaveIntervalT.ImgSaveInterval_3,
          "3",
          LanguageResourceID.CAA0044,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
          CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
          CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,
          CgiReqT.Sd_interval_Manual, CgiReqT.Sd_pre_interval, CgiReqT.Sd_interval,
          CgiReqT.SFTP_FRAMERATE, CgiReqT.SFTP_AlarmFRAMERATE)]
        ImgSaveInterval_3 = 10,
    }
}
