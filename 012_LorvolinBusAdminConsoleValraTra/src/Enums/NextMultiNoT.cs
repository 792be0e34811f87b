using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 表示順・設定値のタグになる
    /// </summary>
    public enum NextMultiNoT
    {
        /// <summary>
        /// default
        /// </summary>
        Default,

        /// <summary>
        /// no.1
        /// </summary>
        MultiNo1 = 1,

        /// <summary>
        /// no.3
        /// </summary>
        MultiNo3 = 3,

        /// <summary>
        /// no.4
        /// </summary>
        MultiNo4 = 4,
    }
}
