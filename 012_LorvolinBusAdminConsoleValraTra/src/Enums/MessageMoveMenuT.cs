namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// MessageMoveMenu
    /// </summary>
    public enum MessageMoveMenuT
    {
        /// <summary>
        /// Không cần show messsage
        /// </summary>
        None,

        /// <summary>
        /// Hiển thị messsage: "設定値を変更しました。保存してよろしいですか？"
        /// </summary>
        EditingSaveAndMove,

        /// <summary>
        /// Hiển thị messsage: "画面を見たまま自動的に反映されるようになっています。コード欄の値に注意してください"
        /// </summary>
        EditingNoSaveButMove,

        /// <summary>
        /// Hiển thị messsage: "設定値を変更しました。保存しないで移動してよろしいですか？"
        /// </summary>
        EditingNoSaveNoMove,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Cancel,
        Normal,
        MenuTypeMain,
        MenuTypeHistory,
    }
}
