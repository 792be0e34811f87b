using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Image Select
    /// </summary>
    public enum ImageSelectT
    {
        /// <summary>
        /// 1 પોઇન્ટ 3 મિલિયન પિક્સેલ
        /// </summary>
        [Description("1_3m")] Select_1Point3,

        /// <summary>
        /// 200万画素
        /// </summary>
        [Description("2m")] Select_2,

        /// <summary>
        /// 300万画素
        /// </summary>
        [Description("3m")] Select_3,

        /// <summary>
        /// 2688x1520
        /// </summary>
        [Description("2688x1520")] Select_4,

        /// <summary>
        /// 500万画素
        /// </summary>
        [Description("5m")] Select_5,

        /// <summary>
        /// 3328x1872
        /// </summary>
        [Description("3328x1872")] Select_6,

        /// <summary>
        /// 800万画素
        /// </summary>
        [Description("8m")] Select_8,

        /// <summary>
        /// 900万画素
        /// </summary>
        [Description("9m")] Select_9
    }
}
