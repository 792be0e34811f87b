namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 微小解像度モード
    /// </summary>
    public enum DrawDecResolutionModeT
    {
        /// <summary>
        /// 0:微小解像度モードOFFの場合
        /// </summary>
        NoDecResolution = 0,
        /// <summary>
        /// 1:微小解像度モードONの場合
        /// </summary>
        DecResolution = 1,
    }
}
