/*
 * Declares the schedule enums: format strings kept in Description attributes with composite-format
 * slots {0} and {1}, and plain ordinal enums for schedule fields, schedule slots and request
 * positions. In every enum the member order fixes the implicit value.
 */
using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Each description holds two comma-separated names, and only the second takes slots, so
    /// formatting EXTAPL_MOD{0}T{1} with 2 and 1 gives EXTAPL_MOD2T1. The members follow
    /// ScheduleInfoT's order.
    /// </summary>
    public enum ScheduleAdamPreDescriptionT
    {
        [Description("_MODE,EXTAPL_MOD{0}T{1}")]
        _MOD,
        [Description("_START_H,EXTAPL_SHOUR{0}T{1}")]
        _SHOUR,
        [Description("_START_M,EXTAPL_SNMIN{0}T{1}")]
        _SNMIN,
        [Description("_END_H,EXTAPL_EHOUR{0}T{1}")]
        _EHOUR,
        [Description("_END_M,EXTAPL_ENMIN{0}T{1}")]
        _ENMIN,
    }
    /// <summary>
    /// Most descriptions put the slot after SCHE, so SCHE{0}_START_H with 3 reads SCHE3_START_H.
    /// FUNC puts it after SCHEFUNC, and the seven day members hold only the slot and a day suffix.
    /// </summary>
    public enum ScheduleDescriptionT
    {
        [Description("SCHE{0}_24H")]
        _24H,
        [Description("SCHE{0}_START_H")]
        _START_H,
        [Description("SCHE{0}_START_M")]
        _START_M,
        [Description("SCHE{0}_END_H")]
        _END_H,
        [Description("SCHE{0}_END_M")]
        _END_M,
        [Description("SCHEFUNC{0}")]
        FUNC,
        [Description("SCHE{0}_MODE")]
        _MODE,
        [Description("{0}_MON")]
        _MON,
        [Description("{0}_TUE")]
        _TUE,
        [Description("{0}_WED")]
        _WED,
        [Description("{0}_THU")]
        _THU,
        [Description("{0}_FRI")]
        _FRI,
        [Description("{0}_SAT")]
        _SAT,
        [Description("{0}_SUN")]
        _SUN,
    }
    public enum ScheduleInfoT
    {
        Mode,
        StartHour,
        StartMinute,
        EndHour,
        EndMinute
    }
    /// <summary>
    /// Explicit values 0 to 16: five common slots, then two groups of six action slots, so
    /// ActionScheduleTime2_1 is 5 + 6 = 11.
    /// </summary>
    public enum ScheduleNoT
    {
        CommonScheduleTime1 = 0,
        CommonScheduleTime2 = 1,
        CommonScheduleTime3 = 2,
        CommonScheduleTime4 = 3,
        CommonScheduleTime5 = 4,
        ActionScheduleTime1_1 = 5,
        ActionScheduleTime1_2 = 6,
        ActionScheduleTime1_3 = 7,
        ActionScheduleTime1_4 = 8,
        ActionScheduleTime1_5 = 9,
        ActionScheduleTime1_6 = 10,
        ActionScheduleTime2_1 = 11,
        ActionScheduleTime2_2 = 12,
        ActionScheduleTime2_3 = 13,
        ActionScheduleTime2_4 = 14,
        ActionScheduleTime2_5 = 15,
        ActionScheduleTime2_6 = 16,
    }
    /// <summary>
    /// Implicit values run 0 to 12 through SundayCgiReqIndex, and the two appended members take 13
    /// and 14.
    /// </summary>
    public enum SchedulePerCgiReqIndexT
    {
        ActionModeCgiReqIndex,
        IsSche24HCgiReqIndex,
        StartHourCgiReqIndex,
        StartMinuteCgiReqIndex,
        EndHourCgiReqIndex,
        EndMinuteCgiReqIndex,
        MondayCgiReqIndex,
        TuesdayCgiReqIndex,
        WednesdayCgiReqIndex,
        ThursdayCgiReqIndex,
        FridayCgiReqIndex,
        SaturdayCgiReqIndex,
        SundayCgiReqIndex,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Time1_1CgiReqIndex,
        Time1_6CgiReqIndex,
    }
}
