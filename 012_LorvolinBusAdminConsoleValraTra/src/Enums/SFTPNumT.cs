using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SFTPサーバー設定 格式数枚
    /// </summary>
    public enum SFTPNumT
    {
        /// <summary>
        /// SFTPNum_0
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_0, "0", 64240,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_0,

        /// <summary>
        /// SFTPNum_1
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_1, "1", 64241,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_1,

        /// <summary>
        /// SFTPNum_2
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_2, "2", 64242,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_2,

        /// <summary>
        /// SFTPNum_3
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_3, "3", 64243,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_3,

        /// <summary>
        /// SFTPNum_4
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_4, "4", 64244,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_4,

        /// <summary>
        /// SFTPNum_5
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_5, "5", 64245,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_5,

        /// <summary>
        /// SFTPNum_6
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_6, "6", 64246,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_6,

        /// <summary>
        /// SFTPNum_7
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_7, "7", 64247,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_7,

        /// <summary>
        /// SFTPNum_8
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_8, "8", 64248,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_8,
        
        /// <summary>
        /// SFTPNum_9
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_9, "9", 64249,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_9,

        /// <summary>
        /// SFTPNum_10
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_10, "10", 64250,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_10,

        /// <summary>
        /// SFTPNum_20
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_20, "20", 64251,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_20,

        /// <summary>
        /// SFTPNum_30
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_30, "30", 64252,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_30,

        /// <summary>
        /// SFTPNum_40
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_40, "40", 64253,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_40,

        /// <summary>
        /// SFTPNum_50
        /// </summary>
        [Enum(SFTPNumT.SFTPNum_50, "50", 64254,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                         | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera
                         | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera
                         | CameraTypeT.Next_X_Camera, new[] { CgiReqT.SFTP_ImageNum })]
        SFTPNum_50
    }
}
