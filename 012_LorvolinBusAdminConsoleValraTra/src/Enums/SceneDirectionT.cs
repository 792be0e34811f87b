using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneDirectionT enum class
    /// </summary>
    public enum SceneDirectionT
    {
        /// <summary>
        /// The default error value
        /// </summary>
        DefaultErrorValue = 0,

        /// <summary>
        /// TakenFront
        /// </summary>
        [BaseEnum(62021)]
        TakenFront = 1,

        /// <summary>
        /// TakenBehind
        /// </summary>
        [BaseEnum(62022)]
        TakenBehind = 2
    }
}
