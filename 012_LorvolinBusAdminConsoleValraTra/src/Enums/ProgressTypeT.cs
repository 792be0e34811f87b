namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 進捗表示ダイアログの実行処理タイプ
    /// </summary>
    public enum ProgressTypeT
    {
        /// <summary>
        /// Names the operation a progress dialog runs, one member per action, with no device string
        /// or attribute.
        /// </summary>
        DeleteInfoSetClick,
        NotifyDelete,
        AddUser,
        DelUser,
        DelHost,
        AddHost,
        ScheduleSave,
        ScheduleDelete,
        OverlayImageAdd,
        OverlayImageMove,
        InitializeData,
        RegisterPreset,
        DeletePreset,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        ApplySetButton,
    }
}
