namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// テキストボックス種別
    /// </summary>
    public enum TextBoxCustomType
    {
        /// <summary>
        /// デフォルト
        /// </summary>
        Default,

        /// <summary>
        /// パスワード
        /// </summary>
        PassWord
    }
}
