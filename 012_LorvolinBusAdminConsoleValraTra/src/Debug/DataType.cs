namespace Lorvolin.Bus.AdminConsole.ValraTra.Debug
{
    /// <summary>
    /// データ種別定義
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// センサーから取得した各値
        /// </summary>
        GetData = 0,

        /// <summary>
        /// そのセンサーで設定可能な値
        /// </summary>
        GetCapability = 1,

        /// <summary>
        /// そのセンサーで設定可能な値(hexで)
        /// </summary>
        GetCapability4M = 2
    }
}
