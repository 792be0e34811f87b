namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 分析対象
    /// </summary>
    public enum DrawAnalyticsTargetT
    {
        /// <summary>
        /// 0:滞留分析（HeatMap)
        /// </summary>
        HeatMap = 0,
        /// <summary>
        /// 1:人数分析
        /// </summary>
        HumanNumber = 1,
    }
}
