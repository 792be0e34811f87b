/*
 * Numbers schedule entries 1 to 6 by their own value; 0 is kept as the error value.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// CH定義構造体
    /// </summary>
    public enum ActionScheduleDataNoT
    {
        ActionScheduleNoErr = 0,
        ActionScheduleNo1 = 1,
        ActionScheduleNo2 = 2,
        ActionScheduleNo3 = 3,
        ActionScheduleNo4 = 4,
        ActionScheduleNo5 = 5,
        ActionScheduleNo6 = 6
    }

}
