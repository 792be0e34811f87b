using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum NotificationTimingT
    {
        /// <summary>
        /// 状態変化検知時
        /// </summary>
        [Common.Enum(NotificationTimingT.NotificationTiming_0, "0", 86632,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.StatusChangeDet_Anomaly_Alarm_Notification_Timing})]
        NotificationTiming_0,

        /// <summary>
        /// アラーム継続中のみ
        /// </summary>
        [Common.Enum(NotificationTimingT.NotificationTiming_1, "1", 86633,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.StatusChangeDet_Anomaly_Alarm_Notification_Timing })]
        NotificationTiming_1,

        /// <summary>
        /// 常時
        /// </summary>
        [Common.Enum(NotificationTimingT.NotificationTiming_2, "2", 86634,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.StatusChangeDet_Anomaly_Alarm_Notification_Timing})]
        NotificationTiming_2,
    }
}
