namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画に使用するマウスイベント
    /// </summary>
    public enum DrawMouseEventTypeT
    {
        /// <summary>
        /// 描画箇所が選択された時に使用するイベント
        /// </summary>
        EventType_Selected = 1,
        /// <summary>
        /// 描画箇所にマウス左クリックされた時に使用するイベント
        /// </summary>
        EventType_MouseDown = 2,
    }
}
