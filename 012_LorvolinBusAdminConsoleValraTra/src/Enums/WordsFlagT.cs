using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Enum of words flag
    /// </summary>
    [Flags]
    public enum WordsFlagT
    {
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 0b0000,
        /// <summary>
        /// Strings validate as number
        /// </summary>
        ValidOneNumber = 0b0001,
        /// <summary>
        /// Strings validate as one-byte
        /// </summary>
        ValidOneByte = 0b0010,
        /// <summary>
        /// Strings validate except ASCII
        /// </summary>
        ValidExceptAscii = 0b0100
    };
}
