namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Enum cho menu tầng 1
    /// </summary>
    public enum MenuTree1T
    {
        /// <summary>  
        /// Basic
        /// </summary>
        Basic = 0,

        /// <summary>  
        /// Image
        /// </summary>
        Image = 1,

        /// <summary>  
        /// Audio
        /// </summary>
        Audio = 2,

        /// <summary>  
        /// PTZ
        /// </summary>
        PTZ = 3,

        /// <summary>  
        /// Alarm
        /// </summary>
        Alarm = 4,

        /// <summary>  
        /// Notify
        /// </summary>
        Notify = 5,

        /// <summary>  
        /// UserManage
        /// </summary>
        UserManage = 6,

        /// <summary>  
        /// Network
        /// </summary>
        Network = 7,

        /// <summary>  
        /// Schedule
        /// </summary>
        Schedule = 8,

        /// <summary>  
        /// Extensions
        /// </summary>
        Extensions = 9,

        /// <summary>  
        /// ActionSchedule
        /// </summary>
        ActionSchedule = 10
    }
}
