using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Image ratio
    /// </summary>
    public enum ImageRatioT
    {
        /// <summary>
        /// Get or set 16:9
        /// </summary>
        [Description("16_9")]  Ratio16_9,

        /// <summary>
        /// Get or set 4:3
        /// </summary>
        [Description("4_3")] Ratio4_3,

        /// <summary>
        /// Get or set 1:1 only AW-UE80
        /// </summary>
        [Description("1_1")] Ratio1_1

    }
}
