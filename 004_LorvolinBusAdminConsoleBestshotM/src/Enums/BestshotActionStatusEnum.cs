/*
 * Bit-flag action states: each member is a separate bit, so states can combine, and zero has no
 * name.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    [Flags]
    public enum BestshotActionStatusEnum
    {
        Waiting = 1,
        Started = 2,
        Paused = 4
    }
}
