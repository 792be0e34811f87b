using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 外部連携起動状態定義列挙型
    /// </summary>
    [Flags]
    public enum ActionStatusT
    {
        /// <summary>
        /// 起動
        /// </summary>
        Start = 0x1,

        /// <summary>
        /// 停止
        /// </summary>
        Stop = 0x2
    }
}
