/*
 * Defines ten levels, 0 to 9, whose strings, integer values and name suffixes all agree. Each
 * level is tied to CgiReqT.ViqsLevel and its CH2, CH3 and CH4 variants, so one list of choices
 * serves all four channels. The number is 62455 plus the value, giving ViqsLevel_0 62455 and
 * ViqsLevel_9 62464.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// Viqs
    /// </summary>
    public enum ViqsLevelT
    {
        /// <summary>
        /// ViqsLevel_0 is the lowest level, and since its value is 0, default(ViqsLevelT) gives
        /// this member.
        /// </summary>
        [Enum(ViqsLevelT.ViqsLevel_0, "0", 62455, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_0 = 0,

        [Enum(ViqsLevelT.ViqsLevel_1, "1", 62456, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_1 = 1,

        [Enum(ViqsLevelT.ViqsLevel_2, "2", 62457, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_2 = 2,

        [Enum(ViqsLevelT.ViqsLevel_3, "3", 62458, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_3 = 3,

        [Enum(ViqsLevelT.ViqsLevel_4, "4", 62459, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_4 = 4,

        /// <summary>
        /// The midpoint of the range keeps the same pattern: value 5, string "5" and number 62460,
        /// which is 62455 + 5.
        /// </summary>
        [Enum(ViqsLevelT.ViqsLevel_5, "5", 62460, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_5 = 5,

        [Enum(ViqsLevelT.ViqsLevel_6, "6", 62461, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_6 = 6,

        [Enum(ViqsLevelT.ViqsLevel_7, "7", 62462, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_7 = 7,

        [Enum(ViqsLevelT.ViqsLevel_8, "8", 62463, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_8 = 8,

        /// <summary>
        /// ViqsLevel_9 closes the range. Its number, 62464, is 62455 + 9, the same offset pattern
        /// as every earlier level.
        /// </summary>
        [Enum(ViqsLevelT.ViqsLevel_9, "9", 62464, CameraTypeT.All_Camera, CgiReqT.ViqsLevel, CgiReqT.ViqsLevel_CH2, CgiReqT.ViqsLevel_CH3, CgiReqT.ViqsLevel_CH4)]
        ViqsLevel_9 = 9,

    }
}
