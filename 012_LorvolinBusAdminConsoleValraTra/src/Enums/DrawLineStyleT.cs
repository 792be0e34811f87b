namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 線のタイプ修正
    /// </summary>
    public enum DrawLineStyleT
    {
        /// <summary>
        /// 点線の場合
        /// </summary>
        LineType_0 = 0,
        /// <summary>
        /// 実線の場合
        /// </summary>
        LineType_1 = 1,
    }
}
