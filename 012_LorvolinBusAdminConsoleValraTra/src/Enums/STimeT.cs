/*
 * Lists three choices for the Summer_time request, all enabled for every camera type.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 时间速度可变枚举型
    /// </summary>
    public enum STimeT
    {
        /// <summary>
        /// Declared first, so its ordinal is 0 while its string is "1"; STime_0 follows with
        /// ordinal 1 and string "0".
        /// </summary>
        [Enum(STimeT.STime_1, "1", 61200, CameraTypeT.All_Camera,
            new[] { CgiReqT.Summer_time })]
        STime_1,

        [Enum(STimeT.STime_0, "0", 61201, CameraTypeT.All_Camera,
            new[] { CgiReqT.Summer_time })]
        STime_0,

        [Enum(STimeT.STime_2, "2", 61202, CameraTypeT.All_Camera,
            new[] { CgiReqT.Summer_time })]
        STime_2
    }
}
