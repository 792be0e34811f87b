using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Chu kỳ gửi thông tin.
    /// </summary>
    public enum MetadataTransmissionIntervalT
    {
        /// <summary>
        /// Hiển thị.
        /// /cgi-bin/admin/set_setup.cgi?Occupancy_Detection.info_interval=1005
        /// /cgi-bin/admin/system.cgi?action=get&item=Occupancy_Detection.info_interval_Expanded
        /// 1005 | 85027 | T_1005
        /// </summary>
        [Enum(MetadataTransmissionIntervalT.MetadataTransmissionInterval_1005, "1005", WindowsInfoT.T_85027, CameraTypeT.All_Camera,
            CgiReqT.Occupancy_Detection_info_interval, CgiReqT.Occupancy_Detection_info_interval_Expanded,
            CgiReqT.Info_interval_LineCount, CgiReqT.Info_interval_LineCount_Expanded,
            CgiReqT.Info_interval_360Degree, CgiReqT.Info_interval_360Degree_Expanded,
            CgiReqT.Info_interval_AI_VMD_Count)]
        MetadataTransmissionInterval_1005 = 0,

        /// <summary>
        /// Ẩn.
        /// /cgi-bin/admin/set_setup.cgi?Occupancy_Detection.info_interval=1010
        /// /cgi-bin/admin/system.cgi?action=get&item=Occupancy_Detection.info_interval_Expanded
        /// 1010 | 85028 | T_1010
        /// </summary>
        [Enum(MetadataTransmissionIntervalT.MetadataTransmissionInterval_1010, "1010", WindowsInfoT.T_85028, CameraTypeT.All_Camera,
            CgiReqT.Occupancy_Detection_info_interval, CgiReqT.Occupancy_Detection_info_interval_Expanded,
            CgiReqT.Info_interval_LineCount, CgiReqT.Info_interval_LineCount_Expanded,
            CgiReqT.Info_interval_360Degree, CgiReqT.Info_interval_360Degree_Expanded,
            CgiReqT.Info_interval_AI_VMD_Count)]
        MetadataTransmissionInterval_1010 = 1,

        /// <summary>
        /// MetadataTransmissionInterval_0.
        /// /cgi-bin/admin/set_setup.cgi?Occupancy_Detection.info_interval=0
        /// /cgi-bin/admin/system.cgi?action=get&item=Occupancy_Detection.info_interval_Expanded
        /// 0 | 85020 | T_0
        /// </summary>
        [Enum(MetadataTransmissionIntervalT.MetadataTransmissionInterval_0, "0", WindowsInfoT.T_85020, CameraTypeT.All_Camera,
            CgiReqT.Occupancy_Detection_info_interval, CgiReqT.Occupancy_Detection_info_interval_Expanded,
            CgiReqT.Info_interval_LineCount, CgiReqT.Info_interval_LineCount_Expanded,
            CgiReqT.Info_interval_360Degree, CgiReqT.Info_interval_360Degree_Expanded,
            CgiReqT.Info_interval_AI_VMD_Count)]
        MetadataTransmissionInterval_0 = 2,

        /// <summary>
        ///  MetadataTransmissionInterval_1
        ///  /cgi-bin/admin/set_setup.cgi?Occupancy_Detection.info_interval=1
        ///  /cgi-bin/admin/system.cgi?action=get&item=Occupancy_Detection.info_interval_Expanded
        ///  1 | 85021 | T_1
        /// </summary>
        [Enum(MetadataTransmissionIntervalT.MetadataTransmissionInterval_1, "1", WindowsInfoT.T_85021, CameraTypeT.All_Camera,
            CgiReqT.Occupancy_Detection_info_interval, CgiReqT.Occupancy_Detection_info_interval_Expanded,
            CgiReqT.Info_interval_LineCount, CgiReqT.Info_interval_LineCount_Expanded,
            CgiReqT.Info_interval_360Degree, CgiReqT.Info_interval_360Degree_Expanded,
            CgiReqT.Info_interval_AI_VMD_Count)]
        MetadataTransmissionInterval_1 = 3,
    }
}
