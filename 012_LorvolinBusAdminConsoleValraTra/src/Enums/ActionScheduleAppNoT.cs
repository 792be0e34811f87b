/*
 * Schedule app numbers one to three, with zero reserved for ActionScheduleAppNoErr.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums {
    public enum ActionScheduleAppNoT {
        ActionScheduleAppNoErr = 0,
        ActionScheduleAppNo1 = 1,
        ActionScheduleAppNo2 = 2,
        ActionScheduleAppNo3 = 3
    }
}
