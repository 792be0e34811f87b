namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// CH定義構造体
    /// </summary>
    public enum ActionScheduleDataTypeT
    {
        /// <summary>
        /// These values index the five fields of one schedule entry, in this order.
        /// </summary>
        StartHour = 0, //開始時間（時）
        StartMin = 1, //開始時間（分）
        EndHour = 2, //終了時間（時）
        EndMin = 3, //終了時間（分）
        Mode = 4  // ON/OFF
    }

}
