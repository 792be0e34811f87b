using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneTargetT enum class
    /// </summary>
    public enum SceneTargetT
    {
        /// <summary>
        /// The default error value
        /// </summary>
        DefaultErrorValue = 0,

        /// <summary>
        /// Human
        /// </summary>
        [BaseEnum(62003)]
        Human = 1,

        /// <summary>
        /// Car
        /// </summary>
        [BaseEnum(62004)]
        Car = 2
    }
}
