using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneSpeedT enum class
    /// </summary>
    public enum SceneSpeedT
    {
        /// <summary>
        /// The default error value
        /// </summary>
        DefaultErrorValue = 0,

        /// <summary>
        /// Morethan50
        /// </summary>
        [BaseEnum(62018)]
        Morethan50 = 1,

        /// <summary>
        /// Lessthan50
        /// </summary>
        [BaseEnum(62019)]
        Lessthan50 = 2
    }
}
