/*
 * Defines two members, off and mask, for all camera types. Each member's Enum attribute names the
 * same 32 requests: PrvAreaMode1 to PrvAreaMode8, then the same eight with the suffixes _CH2, _CH3
 * and _CH4.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PriArbiStateEnableT
    {
        /// <summary>
        /// This request list and the one on mask match in content and order, with eight modes for
        /// each of four channel groups. A request added to or removed from one member but not the
        /// other would leave that request listed under only one of the two choices.
        /// </summary>
        [Enum(PriArbiStateEnableT.off, "off", 60501, CameraTypeT.All_Camera, new CgiReqT[]
            {
                CgiReqT.PrvAreaMode1,
                CgiReqT.PrvAreaMode2,
                CgiReqT.PrvAreaMode3,
                CgiReqT.PrvAreaMode4,
                CgiReqT.PrvAreaMode5,
                CgiReqT.PrvAreaMode6,
                CgiReqT.PrvAreaMode7,
                CgiReqT.PrvAreaMode8,
                CgiReqT.PrvAreaMode1_CH2,
                CgiReqT.PrvAreaMode2_CH2,
                CgiReqT.PrvAreaMode3_CH2,
                CgiReqT.PrvAreaMode4_CH2,
                CgiReqT.PrvAreaMode5_CH2,
                CgiReqT.PrvAreaMode6_CH2,
                CgiReqT.PrvAreaMode7_CH2,
                CgiReqT.PrvAreaMode8_CH2,
                CgiReqT.PrvAreaMode1_CH3,
                CgiReqT.PrvAreaMode2_CH3,
                CgiReqT.PrvAreaMode3_CH3,
                CgiReqT.PrvAreaMode4_CH3,
                CgiReqT.PrvAreaMode5_CH3,
                CgiReqT.PrvAreaMode6_CH3,
                CgiReqT.PrvAreaMode7_CH3,
                CgiReqT.PrvAreaMode8_CH3,
                CgiReqT.PrvAreaMode1_CH4,
                CgiReqT.PrvAreaMode2_CH4,
                CgiReqT.PrvAreaMode3_CH4,
                CgiReqT.PrvAreaMode4_CH4,
                CgiReqT.PrvAreaMode5_CH4,
                CgiReqT.PrvAreaMode6_CH4,
                CgiReqT.PrvAreaMode7_CH4,
                CgiReqT.PrvAreaMode8_CH4
            })]
        off,
        /// <summary>
        /// No explicit integers are declared, so off is 0 and mask is 1. The strings "off" and
        /// "mask" equal the member names, unlike most enums here, where the name adds a prefix to
        /// the string.
        /// </summary>
        [Enum(PriArbiStateEnableT.mask, "mask", 60502, CameraTypeT.All_Camera, new CgiReqT[]
            {
                CgiReqT.PrvAreaMode1,
                CgiReqT.PrvAreaMode2,
                CgiReqT.PrvAreaMode3,
                CgiReqT.PrvAreaMode4,
                CgiReqT.PrvAreaMode5,
                CgiReqT.PrvAreaMode6,
                CgiReqT.PrvAreaMode7,
                CgiReqT.PrvAreaMode8,
                CgiReqT.PrvAreaMode1_CH2,
                CgiReqT.PrvAreaMode2_CH2,
                CgiReqT.PrvAreaMode3_CH2,
                CgiReqT.PrvAreaMode4_CH2,
                CgiReqT.PrvAreaMode5_CH2,
                CgiReqT.PrvAreaMode6_CH2,
                CgiReqT.PrvAreaMode7_CH2,
                CgiReqT.PrvAreaMode8_CH2,
                CgiReqT.PrvAreaMode1_CH3,
                CgiReqT.PrvAreaMode2_CH3,
                CgiReqT.PrvAreaMode3_CH3,
                CgiReqT.PrvAreaMode4_CH3,
                CgiReqT.PrvAreaMode5_CH3,
                CgiReqT.PrvAreaMode6_CH3,
                CgiReqT.PrvAreaMode7_CH3,
                CgiReqT.PrvAreaMode8_CH3,
                CgiReqT.PrvAreaMode1_CH4,
                CgiReqT.PrvAreaMode2_CH4,
                CgiReqT.PrvAreaMode3_CH4,
                CgiReqT.PrvAreaMode4_CH4,
                CgiReqT.PrvAreaMode5_CH4,
                CgiReqT.PrvAreaMode6_CH4,
                CgiReqT.PrvAreaMode7_CH4,
                CgiReqT.PrvAreaMode8_CH4
            })]
        mask
    }
}
