using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum OccupancyDetectionCountResetPercentT
    {
        /// <summary>
        /// 50%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_50, "50", 84836,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_50,

        /// <summary>
        /// 60%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_60, "60", 84837,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_60,

        /// <summary>
        /// 70%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_70, "70", 84838,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_70,

        /// <summary>
        ///  80%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_80, "80", 84839,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_80,

        /// <summary>
        /// 90%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_90, "90", 84840,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_90,

        /// <summary>
        /// 100%
        /// </summary>
        [Common.Enum(OccupancyDetectionCountResetPercentT.OccupancyDetectionCountResetPercent_100, "100", 84841,CameraTypeT.All_Camera,new CgiReqT[] { CgiReqT.count_stop_num_percent })]
        OccupancyDetectionCountResetPercent_100,
    }
}
