namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// 定規
    /// </summary>
    public enum GridRulesEnum
    {
        /// <summary>
        /// 大
        /// </summary>
        Large = 20,

        /// <summary>
        /// 小
        /// </summary>
        Small = 10
    }
}
