using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum OccupancyDetectionAlarmNotificationTimingT
    {
        /// <summary>
        /// 状態変化検知時
        /// </summary>
        [Common.Enum(OccupancyDetectionAlarmNotificationTimingT.OccupancyDetectionAlarmNotificationTiming_0, "0", 84846,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.alarm_notification_timing,CgiReqT.alarm_notification_timing_360Degree })]
        OccupancyDetectionAlarmNotificationTiming_0,

        /// <summary>
        /// アラーム継続中のみ
        /// </summary>
        [Common.Enum(OccupancyDetectionAlarmNotificationTimingT.OccupancyDetectionAlarmNotificationTiming_1, "1", 84847,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.alarm_notification_timing, CgiReqT.alarm_notification_timing_360Degree })]
        OccupancyDetectionAlarmNotificationTiming_1,

        /// <summary>
        /// 常時
        /// </summary>
        [Common.Enum(OccupancyDetectionAlarmNotificationTimingT.OccupancyDetectionAlarmNotificationTiming_2, "2", 84854,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.alarm_notification_timing, CgiReqT.alarm_notification_timing_360Degree })]
        OccupancyDetectionAlarmNotificationTiming_2,
    }
}
