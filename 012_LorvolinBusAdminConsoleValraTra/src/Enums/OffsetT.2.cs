

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum OffsetT
    {
        /// <summary>
        /// Offset borde thichness size
        /// </summary>
        OFFSET_BORDER_THICKNESS = 2,
        /// <summary>
        /// Offset margin-size 5
        /// </summary>
        OFFSET_MARGE_5 = 5,
        /// <summary>
        /// Offset margin-size 10
        /// </summary>
        OFFSET_MARGE_10 = 10,
        /// <summary>
        /// Offset width-size 16 : 9
        /// </summary>
        OFFSET_WIDTH_16_9 = 20,
        /// <summary>
        /// Windows title offset
        /// </summary>
        OFFSET_WINDOW_TITLE = 30,
        /// <summary>
        /// Min height-size
        /// </summary>
        OFFSET_HEIGHT = 41,
        /// <summary>
        /// Menu width-size
        /// </summary>
        OFFSET_MENU_WIDTH = 320,
    }
}
