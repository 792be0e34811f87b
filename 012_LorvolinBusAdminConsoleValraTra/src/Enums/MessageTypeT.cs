namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Loại messagebox
    /// </summary>
    public enum MessageTypeT
    {
        /// <summary>
        /// OnlyText
        /// </summary>
        OnlyText = 0,

        /// <summary>
        /// RadioBtn
        /// </summary>
        RadioBtn = 1,

        /// <summary>
        /// Link to FAQ
        /// </summary>
        FAQ_Hyperlink = 2,
    }
}
