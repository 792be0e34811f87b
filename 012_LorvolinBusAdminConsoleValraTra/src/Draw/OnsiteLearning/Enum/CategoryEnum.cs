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
        AI = 5
    }
}
