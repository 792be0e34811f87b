namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// The draw model enum.
    /// </summary>
    public enum DrawModelEnum
    {
        /// <summary>
        /// NOTHING
        /// </summary>
        NOTHING = 0,
        /// <summary>
        /// SELECTED
        /// </summary>
        SELECTED = 1,

        /// <summary>
        /// DRAW_RECTANGLE
        /// </summary>
        DRAW_RECTANGLE = 2,

        /// <summary>
        /// DRAW_POLYGON
        /// </summary>
        DRAW_POLYGON = 3,

        /// <summary>
        /// LEARNING
        /// </summary>
        LEARNING = 4,

        /// <summary>
        /// HEATMAP
        /// </summary>
        HEATMAP = 5,

        /// <summary>
        /// PORTRAYA_LEARNING
        /// </summary>
        PORTRAYA_LEARNING = 6,

        /// <summary>
        /// 不活性化中のシーン上で描画する場合
        /// </summary>        	
        DISABLE = 7,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        INIT,
    }
}
