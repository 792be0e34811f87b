namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画可能エリアON/OFF
    /// </summary>
    public enum DrawFigureAreaEnableT
    {
        /// <summary>
        /// OFF[就労支援で利用]
        /// </summary>
        OnFigureAreaIDEnableOff = 0,
        /// <summary>
        /// ON[VPS/カメラ設定で利用]
        /// </summary>
        OnFigureAreaIDEnableOn = 1,
    }
}
