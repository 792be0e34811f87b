namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// カテゴリ種別
    /// </summary>
    public enum CategoryTypeT
    {
        /// <summary>
        /// CategoryInput
        /// </summary>
        CategoryInput = 0,

        /// <summary>
        /// CategorySelectWrong
        /// </summary>
        CategorySelectWrong = 1,

        /// <summary>
        /// CategorySelectLossDet
        /// </summary>
        CategorySelectLossDet = 2,
    }
}
