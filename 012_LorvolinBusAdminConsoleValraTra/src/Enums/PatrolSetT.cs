/*
 * Bit flags for four patrol sets, numbered in reverse, so PatrolSet4 is 1 and PatrolSet1 is 8.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    [Flags]
    public enum PatrolSetT
    {
        NoPatrolSet = 0b0000,

        PatrolSet4 = 0b0001,

        PatrolSet3 = 0b0010,

        PatrolSet2 = PatrolSet4 << 2,

        PatrolSet1 = PatrolSet4 << 3,

        /// <summary>
        /// Evaluates to 15, the OR of all four bits.
        /// </summary>
        AllPatrolSet = PatrolSet4 | PatrolSet3 | PatrolSet2 | PatrolSet1
    }
}
