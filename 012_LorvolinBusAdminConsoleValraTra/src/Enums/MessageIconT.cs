namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Loại icon của messagebox
    /// </summary>
    public enum MessageIconT
    {
        /// <summary>
        /// icon Info
        /// </summary>
        Info,

        /// <summary>
        /// icon Error
        /// </summary>
        Error,

        /// <summary>
        /// icon Warning
        /// </summary>
        Warning,
    }
}
