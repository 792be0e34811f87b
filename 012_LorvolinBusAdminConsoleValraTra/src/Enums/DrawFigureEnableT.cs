namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 図形描画が有効かどうか
    /// </summary>
    public enum DrawFigureEnableT
    {
        /// <summary>
        /// 図形描画が無効
        /// </summary>
        FigureDrawEnableOff = 0,
        /// <summary>
        /// 図形描画が有効
        /// </summary>
        FigureDrawEnableOn = 1,
    }
}
