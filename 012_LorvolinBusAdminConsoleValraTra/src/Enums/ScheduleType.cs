/*
 * Declares two option enums whose members each carry an Enum attribute: the member itself, a
 * string, a number, a camera-type set and one or more CgiReqT requests. Sche24HT tags two options
 * against a single 24-hour request. ScheFuncT tags the schedule functions against all eight
 * SCHEFUNC requests and limits each function to a set of camera types. The attribute arguments
 * hold the data; the enum values come only from declaration order.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Sche24H_1 is 0 and Sche24H_2 is 1, but their strings are "1" and "2". Both carry the same
    /// number, the same camera set and the same single request, SCHE1_24H, and differ only in their
    /// string.
    /// </summary>
    public enum Sche24HT
    {
        [Enum(Sche24HT.Sche24H_1, "1", 0xF9AF, CameraTypeT.All_Camera, CgiReqT.SCHE1_24H)]
        Sche24H_1,
        [Enum(Sche24HT.Sche24H_2, "2", 0xF9AF, CameraTypeT.All_Camera, CgiReqT.SCHE1_24H)]
        Sche24H_2,
    }

    /// <summary>
    /// Every member from ScheFunc_0 through scene_auto lists the same eight requests, SCHEFUNC1 to
    /// SCHEFUNC8, so members differ only in their string, number and camera set. Apart from
    /// ScheFunc_0, whose string is "0", each string matches the member name, so renaming a member
    /// leaves its string unchanged. The numbers do not follow declaration order: most run in steps
    /// of one, but sftp_enable and scene_auto sit well below the others.
    /// </summary>
    public enum ScheFuncT
    {
        /// <summary>
        /// ScheFunc_0 has implicit value 0 and is the only member whose number is written in
        /// decimal rather than hex. It is open to all camera types.
        /// </summary>
        [Enum(ScheFuncT.ScheFunc_0, "0", 60503, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        ScheFunc_0,
        /// <summary>
        /// The four alarm-enable members share one set of thirteen camera types, joined with
        /// bitwise OR. A type outside the set, such as Next_Compact_Camera, is left out of all
        /// four.
        /// </summary>
        [Enum(ScheFuncT.alm_enable, "alm_enable", 0xF99F,
          CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        alm_enable,
        [Enum(ScheFuncT.alm_enable1, "alm_enable1", 0xF9A0, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        alm_enable1,
        [Enum(ScheFuncT.alm_enable2, "alm_enable2", 0xF9A1, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        alm_enable2,
        [Enum(ScheFuncT.alm_enable3, "alm_enable3", 0xF9A2, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        alm_enable3,
        /// <summary>
        /// From vmd_enable through scene_file4 every member is open to all camera types, and the
        /// numbers rise by one per member, from 0xF9A3 to 0xF9AC.
        /// </summary>
        [Enum(ScheFuncT.vmd_enable, "vmd_enable", 0xF9A3, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        vmd_enable,
        [Enum(ScheFuncT.scd_enable, "scd_enable", 0xF9A4, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scd_enable,
        [Enum(ScheFuncT.audio_alm_enable, "audio_alm_enable", 0xF9A5, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        audio_alm_enable,
        [Enum(ScheFuncT.access_disable, "access_disable", 0xF9A6, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        access_disable,
        [Enum(ScheFuncT.sd_recording, "sd_recording", 0xF9A7, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        sd_recording,
        [Enum(ScheFuncT.all_alarm, "all_alarm", 0xF9A8, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        all_alarm,
        [Enum(ScheFuncT.scene_file1, "scene_file1", 0xF9A9, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scene_file1,
        [Enum(ScheFuncT.scene_file2, "scene_file2", 0xF9AA, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scene_file2,
        [Enum(ScheFuncT.scene_file3, "scene_file3", 0xF9AB, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scene_file3,
        [Enum(ScheFuncT.scene_file4, "scene_file4", 0xF9AC, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scene_file4,
        /// <summary>
        /// ftp_enable is limited to two camera types, AI_X_Camera and AI_360Degree_Camera. Its
        /// number, 0xF9C2, falls outside the run that mail_enable and reset continue.
        /// </summary>
        [Enum(ScheFuncT.ftp_enable, "ftp_enable", 0xF9C2, CameraTypeT.AI_X_Camera|CameraTypeT.AI_360Degree_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        ftp_enable,
        /// <summary>
        /// The sftp_enable set of nine camera types differs from the alarm set: it adds
        /// Next_Compact_Camera and leaves out the AI, multi and two-eyes types.
        /// </summary>
        [Enum(ScheFuncT.sftp_enable, "sftp_enable", 0xEFE0, CameraTypeT.Next_PT_Camera | CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        sftp_enable,
        /// <summary>
        /// mail_enable and reset are open to all camera types, and their numbers, 0xF9AD and
        /// 0xF9AE, continue the run that ends at scene_file4.
        /// </summary>
        [Enum(ScheFuncT.mail_enable, "mail_enable", 0xF9AD, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        mail_enable,
        [Enum(ScheFuncT.reset, "reset", 0xF9AE, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        reset,
        /// <summary>
        /// restart and every member from attrack_enable through patrol4 share the same three camera
        /// types: Next_PT, Next_PTZ and MultiPTZ_PTZ. Their numbers rise by one from 0xF9C3 to
        /// 0xF9CC.
        /// </summary>
        [Enum(ScheFuncT.restart, "restart", 0xF9C3, CameraTypeT.Next_PTZ_Camera|CameraTypeT.MultiPTZ_PTZ_Camera|CameraTypeT.Next_PT_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        restart,
        [Enum(ScheFuncT.attrack_enable, "attrack_enable", 0xF9C4, CameraTypeT.Next_PT_Camera | CameraTypeT.Next_PTZ_Camera|CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        attrack_enable,
        [Enum(ScheFuncT.atpan, "atpan", 0xF9C5, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera|CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        atpan,
        [Enum(ScheFuncT.seq, "seq", 0xF9C6, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        seq,
        [Enum(ScheFuncT.seq2, "seq2", 0xF9C7, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        seq2,
        [Enum(ScheFuncT.seq3, "seq3", 0xF9C8, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        seq3,
        [Enum(ScheFuncT.patrol1, "patrol1", 0xF9C9, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera,
            CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        patrol1,
        [Enum(ScheFuncT.patrol2, "patrol2", 0xF9CA, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        patrol2,
        [Enum(ScheFuncT.patrol3, "patrol3", 0xF9CB, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        patrol3,
        [Enum(ScheFuncT.patrol4, "patrol4", 0xF9CC, CameraTypeT.Next_PT_Camera|CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        patrol4,

        /// <summary>
        /// scene_auto is open to all camera types and is the last member with an attribute, at
        /// implicit value 29.
        /// </summary>
        [Enum(ScheFuncT.scene_auto, "scene_auto", 0xF07A, CameraTypeT.All_Camera, CgiReqT.SCHEFUNC1, CgiReqT.SCHEFUNC2, CgiReqT.SCHEFUNC3, CgiReqT.SCHEFUNC4, CgiReqT.SCHEFUNC5, CgiReqT.SCHEFUNC6, CgiReqT.SCHEFUNC7, CgiReqT.SCHEFUNC8)]
        scene_auto,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        ScheFunc_5,
        /// <summary>
        /// ScheFunc_5 takes implicit value 30 and ScheFunc_6 takes 31, so the digit in each name
        /// does not match its value. Neither member carries an Enum attribute, so neither holds a
        /// string, number, camera set or request list.
        /// </summary>
        ScheFunc_6,
    }
}
