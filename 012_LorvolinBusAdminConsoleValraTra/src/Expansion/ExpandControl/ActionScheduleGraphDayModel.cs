using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl
{
    /// <summary>
    /// One day row of the action schedule graph (ActionSchedulePageViewModel.ScheduleList): the
    /// day and the periods of the time table that day uses.
    /// </summary>
    public class ActionScheduleGraphDayModel
    {
        public DayOfWeek Day { get; set; }

        public List<ActionScheduleGraphInfo> GraphInfos { get; set; } = new List<ActionScheduleGraphInfo>();
    }
}
