namespace Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums
{
    /// <summary>
    /// expand appdata  type
    /// </summary>
    public enum ExpandAppDataType
    {
        /// <summary>
        /// None
        /// </summary>
        None = -1,
        /// <summary>
        /// AreaSet
        /// </summary>
        AreaSet = 0,
        /// <summary>
        /// Notify
        /// </summary>
        Notify = 1,
        /// <summary>
        /// AreaCommon
        /// </summary>
        AreaCommon = 2,
    }
}
