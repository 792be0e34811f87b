using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// One schedule entry shown by WeekControlElement / TimePeriodElement: its week days and its
    /// time span (or all day).
    /// </summary>
    public class ScheduleModel
    {
        public Dictionary<WeekDayT, bool?> WeekDaysCheck { get; set; }

        public bool IsAllDay { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
