using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum OccupancyDetectionIntervalT
    {
        /// <summary>
        /// 1005(1秒開始)
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_1005, "1005", 61498, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_1005,

        /// <summary>
        /// 1010(5秒開始)
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_1010, "1010", 61500, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_1010,

        /// <summary>
        /// 1015(10秒開始)
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_1015, "1015", 61501, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_1015,

        /// <summary>
        /// 1秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_1, "1", 84820, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_1,

        /// <summary>
        /// 5秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_5, "5", 84821, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_5,

        /// <summary>
        /// 10秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_10, "10", 84822, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_10,

        /// <summary>
        /// 15秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_15, "15", 84823, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_15,

        /// <summary>
        /// 30秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_30, "30", 84824, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_30,

        /// <summary>
        /// 60秒
        /// </summary>
        [Common.Enum(OccupancyDetectionIntervalT.OccupancyDetectionInterval_60, "60", 84825, CameraTypeT.All_Camera,
            new CgiReqT[] { CgiReqT.interval1,CgiReqT.interval2,CgiReqT.interval3,CgiReqT.interval4,CgiReqT.Occupancy_Detection_Mqtt_interval,CgiReqT.CommonSet_Mqtt_interval,CgiReqT.CommonSet_interval1,CgiReqT.CommonSet_interval2,CgiReqT.CommonSet_interval3,CgiReqT.CommonSet_interval4,
                            CgiReqT.AI_VMD_Count_Mqtt_interval,CgiReqT.AI_VMD_Count_interval1,CgiReqT.AI_VMD_Count_interval2,CgiReqT.AI_VMD_Count_interval3,CgiReqT.AI_VMD_Count_interval4})]
        OccupancyDetectionInterval_60
    }
}
