/*
 * Lists the values offered for the SelH264BWC requests as enum members, from 64 up to 24576 and
 * then Free. Each member carries an Enum attribute that repeats the member and gives its display
 * label, a hexadecimal number, the camera types it applies to and the requests it belongs to.
 * Every member names the same four requests, SelH264BWC, SelH264BWC_2, SelH264BWC_3 and
 * SelH264BWC_4, so one list of choices serves all four. Member values and hexadecimal numbers both
 * climb by one per member, which keeps a fixed offset between them. Apart from the label and that
 * numbering, the camera mask is the only argument that varies.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Values are written out explicitly and match each member's position, from 0x0000 for the
    /// first through 0x001F for Free. A member inserted mid-list would need every later value, and
    /// every later hexadecimal number, renumbered by hand to keep both runs free of gaps and
    /// duplicates.
    /// </summary>
    public enum SelH264BwcT
    {
        /// <summary>
        /// Throughout this enum the hexadecimal argument equals 0xF193 plus the member value. Here
        /// 0xF193 + 0 gives 0xF193, and SelH264Bwc_1536 (0x0007) gets 0xF193 + 7 = 0xF19A. The
        /// label string repeats the number in the member name.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_64, "64", 0xF193, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_64 = 0x0000,

        [Enum(SelH264BwcT.SelH264Bwc_128, "128", 0xF194, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_128 = 0x0001,

        /// <summary>
        /// Labels do not follow one formula: the steps between neighbours grow from 64 to 128, 256
        /// and 512, and are mostly 1024 from 2048 upward. Mapping a label back to its member
        /// therefore takes a lookup rather than arithmetic.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_256, "256", 0xF195, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_256 = 0x0002,

        [Enum(SelH264BwcT.SelH264Bwc_384, "384", 0xF196, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_384 = 0x0003,

        [Enum(SelH264BwcT.SelH264Bwc_512, "512", 0xF197, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_512 = 0x0004,

        [Enum(SelH264BwcT.SelH264Bwc_768, "768", 0xF198, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_768 = 0x0005,

        [Enum(SelH264BwcT.SelH264Bwc_1024, "1024", 0xF199, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_1024 = 0x0006,

        [Enum(SelH264BwcT.SelH264Bwc_1536, "1536", 0xF19A, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_1536 = 0x0007,

        [Enum(SelH264BwcT.SelH264Bwc_2048, "2048", 0xF19B, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_2048 = 0x0008,

        [Enum(SelH264BwcT.SelH264Bwc_3072, "3072", 0xF19C, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_3072 = 0x0009,

        /// <summary>
        /// 4096 is the last of eleven consecutive members, counting from 64, that all use
        /// All_Camera.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_4096, "4096", 0xF19D, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_4096 = 0x000A,

        /// <summary>
        /// This is the first of twelve members whose camera mask lists eleven CameraTypeT values
        /// joined with | instead of All_Camera. The set is written out identically on each of them,
        /// so a change to it has to be repeated twelve times.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_5120, "5120", 0xF19E, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_5120 = 0x000B,

        /// <summary>
        /// 6144 returns to All_Camera. From here through 17408 the masks alternate at each step:
        /// multiples of 2048 keep All_Camera, and the members between them take the eleven-value
        /// set.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_6144, "6144", 0xF19F, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_6144 = 0x000C,

        [Enum(SelH264BwcT.SelH264Bwc_7168, "7168", 0xF1A0, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_7168 = 0x000D,

        [Enum(SelH264BwcT.SelH264Bwc_8192, "8192", 0xF1A1, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_8192 = 0x000E,

        [Enum(SelH264BwcT.SelH264Bwc_9126, "9126", 0xF1A2, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_9126 = 0x000F,

        /// <summary>
        /// 10240 (0x0010) shows the same fixed offset at a two-digit value: 0xF193 + 0x10 = 0xF1A3.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_10240, "10240", 0xF1A3, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_10240 = 0x0010,

        [Enum(SelH264BwcT.SelH264Bwc_11264, "11264", 0xF1A4, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_11264 = 0x0011,

        [Enum(SelH264BwcT.SelH264Bwc_12288, "12288", 0xF1A5, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_12288 = 0x0012,

        [Enum(SelH264BwcT.SelH264Bwc_13312, "13312", 0xF1A6, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_13312 = 0x0013,

        [Enum(SelH264BwcT.SelH264Bwc_14336, "14336", 0xF1A7, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_14336 = 0x0014,

        [Enum(SelH264BwcT.SelH264Bwc_15360, "15360", 0xF1A8, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_15360 = 0x0015,

        [Enum(SelH264BwcT.SelH264Bwc_16384, "16384", 0xF1A9, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_16384 = 0x0016,

        [Enum(SelH264BwcT.SelH264Bwc_17408, "17408", 0xF1AA, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_17408 = 0x0017,

        /// <summary>
        /// The alternation stops here: 18432, although a multiple of 2048, takes the eleven-value
        /// set like its neighbours 17408 and 19456. Above 17408, only 20480 and 24576 keep
        /// All_Camera.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_18432, "18432", 0xF1AB, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_18432 = 0x0018,

        [Enum(SelH264BwcT.SelH264Bwc_19456, "19456", 0xF1AC, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_19456 = 0x0019,

        [Enum(SelH264BwcT.SelH264Bwc_20480, "20480", 0xF1AD, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_20480 = 0x001A,

        [Enum(SelH264BwcT.SelH264Bwc_21504, "21504", 0xF1AE, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_21504 = 0x001B,

        [Enum(SelH264BwcT.SelH264Bwc_22528, "22528", 0xF1AF, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_22528 = 0x001C,

        [Enum(SelH264BwcT.SelH264Bwc_23552, "23552", 0xF1B0, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_23552 = 0x001D,

        /// <summary>
        /// 24576 is the largest numeric label, with value 0x001E and hexadecimal number 0xF1B1,
        /// that is 0xF193 + 0x1E.
        /// </summary>
        [Enum(SelH264BwcT.SelH264Bwc_24576, "24576", 0xF1B1, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        SelH264Bwc_24576 = 0x001E,

        /// <summary>
        /// Free is the only member whose label is not a number, so any integer parse of these
        /// labels fails on it. The member declared after it has no initializer and therefore takes
        /// 0x0020, one more than Free, and it carries no Enum attribute.
        /// </summary>
        [Enum(SelH264BwcT.Free, "Free", 0xF1B2, CameraTypeT.All_Camera, new[] { CgiReqT.SelH264BWC, CgiReqT.SelH264BWC_2, CgiReqT.SelH264BWC_3, CgiReqT.SelH264BWC_4 })]
        Free = 0x001F,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        OptimizedForQualityH264,
    }
}
