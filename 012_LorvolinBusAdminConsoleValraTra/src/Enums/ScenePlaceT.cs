using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// ScenePlaceT enum class
    /// </summary>
    public enum ScenePlaceT
    {
        /// <summary>
        /// The default error value
        /// </summary>
        DefaultErrorValue = 0,

        /// <summary>
        /// Indoor50Hz
        /// </summary>
        [BaseEnum(62006)]
        Indoor50Hz = 1,

        /// <summary>
        /// Indoor60Hz
        /// </summary>
        [BaseEnum(62007)]
        Indoor60Hz = 2,

        /// <summary>
        /// Outdoor
        /// </summary>
        [BaseEnum(62008)]
        Outdoor = 3
    }
}
