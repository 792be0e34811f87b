namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// ヒートマップ描画モデルを定義しています。
    /// </summary>
    public enum DrawHeatmapModelEnum
    {
        /// <summary>
        /// Values are stored as integers, so reordering or renumbering changes what a stored value
        /// selects.
        /// </summary>
        HEATMAP_DET_AREA = 0,

        HEATMAP_NORMAL = 1,
        HEATMAP = 2,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        ALERT,
    }
}
