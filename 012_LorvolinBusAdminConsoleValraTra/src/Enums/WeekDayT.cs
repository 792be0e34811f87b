namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Day of the week
    /// </summary>
    public enum WeekDayT
    {
        /// <summary>
        /// Monday
        /// </summary>
        Mon = 0,
        /// <summary>
        /// Tuesday
        /// </summary>
        Tue = 1,
        /// <summary>
        /// Wednesday
        /// </summary>
        Wed = 2,
        /// <summary>
        /// Thursday
        /// </summary>
        Thu = 3,
        /// <summary>
        /// Friday
        /// </summary>
        Fri = 4,
        /// <summary>
        /// Saturday
        /// </summary>
        Sat = 5,
        /// <summary>
        /// Sunday
        /// </summary>
        Sun = 6,
    };
}
