/*
 * Defines four sensitivity levels for the ScdSense request, each enabled for every camera type and
 * carrying a string value identical to its member name.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 变化检出感度枚举Invalid
    /// </summary>
    public enum ScdSenseT
    {
        /// <summary>
        /// Ordinals run from 0 for superlow up to 3 for high, in declaration order.
        /// </summary>
        [Enum(ScdSenseT.superlow, "superlow", 63004,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdSense })]
        superlow,

        [Enum(ScdSenseT.low, "low", 63005,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdSense })]
        low,

        [Enum(ScdSenseT.middle, "middle", 63006,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdSense })]
        middle,

        [Enum(ScdSenseT.high, "high", 63007,
            CameraTypeT.All_Camera, new[] { CgiReqT.ScdSense })]
        high
    }
}
