namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum
{
    /// <summary>
    /// ラベルカテゴリ
    /// </summary>
    public enum CategoryEnum
    {
        /// <summary>
        /// AI follows the five colour categories and holds the last value, 5.
        /// </summary>
        White = 0,

        Blue = 1,

        Green = 2,

        Orange = 3,

        Yellow = 4,
        AI = 5,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        NewLabel,
    }
}
