using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneIRConditionsT 类
    /// </summary>
    public enum SceneIRConditionsT
    {
        /// <summary>
        /// DefaultErrorValue
        /// </summary>
        DefaultErrorValue = 0,

        /// <summary>
        /// BuiltInIR
        /// </summary>
        [BaseEnum(62014)]
        BuiltInIR = 1,

        /// <summary>
        /// ExternalIR
        /// </summary>
        [BaseEnum(62015)]
        ExternalIR = 2,

        /// <summary>
        /// NoIR
        /// </summary>
        [BaseEnum(62016)]
        NoIR = 3
    }
}
