namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// User Access Setting
    /// </summary>
    public enum UserAccessTypeT
    {
        /// <summary>
        /// None
        /// </summary>
        None,
        /// <summary>
        /// 操作可
        /// </summary>
        Ctrl,
        /// <summary>
        /// 映像/音声のみ
        /// </summary>
        Live,
        /// <summary>
        /// No User
        /// </summary>
        NoUser,
    }
}
