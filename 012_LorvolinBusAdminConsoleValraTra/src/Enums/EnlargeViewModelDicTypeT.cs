namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 拡大枠の種類
    /// </summary>
    public enum EnlargeViewModelDicTypeT
    {
        /// <summary>
        /// 追加用
        /// </summary>
        Add,
        /// <summary>
        /// 削除用
        /// </summary>
        Remove
    }
}
