namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
    {
    /// enum
    public enum SdRecNumT
        {
        /// Value = 0, Name = "0", Screen Resource Text Value = 60503
        [Common.Enum(SdRecNumT.SdRecNum_0, "0", 60503, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_0 = 0,

        /// Value = 1, Name = "1", Screen Resource Text Value = 61470
        [Common.Enum(SdRecNumT.SdRecNum_1, "1", 61470, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_1 = 1,

        /// Value = 2, Name = "2", Screen Resource Text Value = 61471
        [Common.Enum(SdRecNumT.SdRecNum_2, "2", 61471, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_2 = 2,

        /// Value = 3, Name = "3", Screen Resource Text Value = 61472
        [Common.Enum(SdRecNumT.SdRecNum_3, "3", 61472, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_3 = 3,

        /// Value = 4, Name = "4", Screen Resource Text Value = 61473
        [Common.Enum(SdRecNumT.SdRecNum_4, "4", 61473, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_4 = 4,

        /// Value = 5, Name = "5", Screen Resource Text Value = 61474
        [Common.Enum(SdRecNumT.SdRecNum_5, "5", 61474, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_5 = 5,

        /// Value = 6, Name = "6", Screen Resource Text Value = 64151
        [Common.Enum(SdRecNumT.SdRecNum_6, "6", 64151, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_6 = 6,

        /// Value = 7, Name = "7", Screen Resource Text Value = 64152
        [Common.Enum(SdRecNumT.SdRecNum_7, "7", 64152, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_7 = 7,

        /// Value = 8, Name = "8", Screen Resource Text Value = 64153
        [Common.Enum(SdRecNumT.SdRecNum_8, "8", 64153, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_8 = 8,

        /// Value = 9, Name = "9", Screen Resource Text Value = 64154
        [Common.Enum(SdRecNumT.SdRecNum_9, "9", 64154, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_9 = 9,

        /// Value = 10, Name = "10", Screen Resource Text Value = 61478
        [Common.Enum(SdRecNumT.SdRecNum_10, "10", 61478, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_10 = 10,

        /// Value = 20, Name = "20", Screen Resource Text Value = 61479
        [Common.Enum(SdRecNumT.SdRecNum_20, "20", 61479, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_20 = 11,

        /// Value = 30, Name = "30", Screen Resource Text Value = 61480
        [Common.Enum(SdRecNumT.SdRecNum_30, "30", 61480, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_30 = 12,

        /// Value = 50, Name = "50", Screen Resource Text Value = 61481
        [Common.Enum(SdRecNumT.SdRecNum_50, "50", 61481, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_50 = 13,

        /// Value = 100, Name = "100", Screen Resource Text Value = 61482
        [Common.Enum(SdRecNumT.SdRecNum_100, "100", 61482, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_100 = 14,

        /// Value = 200, Name = "200", Screen Resource Text Value = 61483
        [Common.Enum(SdRecNumT.SdRecNum_200, "200", 61483, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_200 = 15,

        /// Value = 300, Name = "300", Screen Resource Text Value = 61484
        [Common.Enum(SdRecNumT.SdRecNum_300, "300", 61484, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_300 = 16,

        /// Value = 500, Name = "500", Screen Resource Text Value = 61485
        [Common.Enum(SdRecNumT.SdRecNum_500, "500", 61485, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_500 = 17,

        /// Value = 1000, Name = "1000", Screen Resource Text Value = 61486
        [Common.Enum(SdRecNumT.SdRecNum_1000, "1000", 61486, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_1000 = 18,

        /// Value = 1500, Name = "1500", Screen Resource Text Value = 60615
        [Common.Enum(SdRecNumT.SdRecNum_1500, "1500", 60615, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_1500 = 19,

        /// Value = 2000, Name = "2000", Screen Resource Text Value = 61487
        [Common.Enum(SdRecNumT.SdRecNum_2000, "2000", 61487, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_2000 = 20,

        /// Value = 3000, Name = "3000", Screen Resource Text Value = 61488
        [Common.Enum(SdRecNumT.SdRecNum_3000, "3000", 61488, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Pre_num, CgiReqT.Post_num, CgiReqT.SFTP_AlarmImageNum)]
        SdRecNum_3000 = 21,
        }
    /// enum
    public enum SdRecT
        {
        /// Value = 0, Name = "sftp", Screen Resource Text Value = 61407
        [Common.Enum(SdRecT.sftp, "sftp", 61407, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Sdrec_mode )]
        sftp = 0,

        /// Value = 1, Name = "ftp", Screen Resource Text Value = 61425
        [Common.Enum(SdRecT.ftp, "ftp", 61425, CameraTypeT.AI_X_Camera | CameraTypeT.AI_360Degree_Camera, CgiReqT.Sdrec_mode )]
        ftp = 1,

        /// Value = 2, Name = "alm", Screen Resource Text Value = 61431
        [Common.Enum(SdRecT.alm, "alm", 61431, CameraTypeT.All_Camera, CgiReqT.Sdrec_mode )]
        alm = 2,

        /// Value = 3, Name = "local", Screen Resource Text Value = 61432
        [Common.Enum(SdRecT.local, "local", 61432, CameraTypeT.All_Camera, CgiReqT.Sdrec_mode )]
        local = 3,

        /// Value = 4, Name = "sdrec", Screen Resource Text Value = 61433
        [Common.Enum(SdRecT.sdrec, "sdrec", 61433, CameraTypeT.All_Camera, CgiReqT.Sdrec_mode )]
        sdrec = 4,

        /// Value = 5, Name = "nwlost_auto", Screen Resource Text Value = 61424
        [Common.Enum(SdRecT.nwlost_auto, "nwlost_auto", 61424, CameraTypeT.All_Camera, CgiReqT.Sdrec_mode )]
        nwlost_auto = 5,
        }
    /// enum
    public enum SdReccodecT
        {
        /// Value = 0, Name = "off", Screen Resource Text Value = 60503
        [Common.Enum(SdReccodecT.off, "off", 60503, CameraTypeT.All_Camera, CgiReqT.Sdrec_target )]
        off = 0,

        /// Value = 1, Name = "jpeg", Screen Resource Text Value = 60518
        [Common.Enum(SdReccodecT.jpeg, "jpeg", 60518, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Sdrec_target )]
        jpeg = 1,

        /// Value = 2, Name = "jpeg_2", Screen Resource Text Value = 60519
        [Common.Enum(SdReccodecT.jpeg_2, "jpeg_2", 60519, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Sdrec_target )]
        jpeg_2 = 2,

        /// Value = 3, Name = "h264_1", Screen Resource Text Value = 60514
        [Common.Enum(SdReccodecT.h264_1, "h264_1", 60514, CameraTypeT.All_Camera, CgiReqT.Sdrec_target )]
        h264_1 = 3,

        /// Value = 4, Name = "h264_1_ch2", Screen Resource Text Value = 61551
        [Common.Enum(SdReccodecT.h264_1_ch2, "h264_1_ch2", 61551, CameraTypeT.AI_360Degree_Camera, CgiReqT.Sdrec_target )]
        h264_1_ch2 = 4,

        /// Value = 5, Name = "h264_1_ch3", Screen Resource Text Value = 61552
        [Common.Enum(SdReccodecT.h264_1_ch3, "h264_1_ch3", 61552, CameraTypeT.AI_360Degree_Camera, CgiReqT.Sdrec_target )]
        h264_1_ch3 = 5,

        /// Value = 6, Name = "h264_1_ch4", Screen Resource Text Value = 61553
        [Common.Enum(SdReccodecT.h264_1_ch4, "h264_1_ch4", 61553, CameraTypeT.AI_360Degree_Camera, CgiReqT.Sdrec_target )]
        h264_1_ch4 = 6,

        /// Value = 7, Name = "h264_2", Screen Resource Text Value = 60515
        [Common.Enum(SdReccodecT.h264_2, "h264_2", 60515, CameraTypeT.All_Camera, CgiReqT.Sdrec_target )]
        h264_2 = 7,

        /// Value = 8, Name = "h264_3", Screen Resource Text Value = 60516
        [Common.Enum(SdReccodecT.h264_3, "h264_3", 60516, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Sdrec_target )]
        h264_3 = 8,

        /// Value = 9, Name = "h264_4", Screen Resource Text Value = 60517
        [Common.Enum(SdReccodecT.h264_4, "h264_4", 60517, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Sdrec_target )]
        h264_4 = 9,
        }
    /// enum
    public enum SdrecptnT
        {
        /// Value = 0, Name = "full", Screen Resource Text Value = 60503
        [Common.Enum(SdrecptnT.full, "full", 60503, CameraTypeT.All_Camera, CgiReqT.Sdrec_ptn )]
        full = 0,

        /// Value = 1, Name = "repeat", Screen Resource Text Value = 60504
        [Common.Enum(SdrecptnT.repeat, "repeat", 60504, CameraTypeT.All_Camera, CgiReqT.Sdrec_ptn )]
        repeat = 1,
        }
    /// enum
    public enum SdremNoticeT
        {
        /// Value = 0, Name = "50", Screen Resource Text Value = 61411
        [Common.Enum(SdremNoticeT.SdremNotice_50, "50", 61411, CameraTypeT.All_Camera, CgiReqT.Remain_notice )]
        SdremNotice_50 = 0,

        /// Value = 1, Name = "20", Screen Resource Text Value = 61412
        [Common.Enum(SdremNoticeT.SdremNotice_20, "20", 61412, CameraTypeT.All_Camera, CgiReqT.Remain_notice )]
        SdremNotice_20 = 1,

        /// Value = 2, Name = "10", Screen Resource Text Value = 61413
        [Common.Enum(SdremNoticeT.SdremNotice_10, "10", 61413, CameraTypeT.All_Camera, CgiReqT.Remain_notice )]
        SdremNotice_10 = 2,

        /// Value = 3, Name = "5", Screen Resource Text Value = 61414
        [Common.Enum(SdremNoticeT.SdremNotice_5, "5", 61414, CameraTypeT.All_Camera, CgiReqT.Remain_notice )]
        SdremNotice_5 = 3,

        /// Value = 4, Name = "2", Screen Resource Text Value = 61415
        [Common.Enum(SdremNoticeT.SdremNotice_2, "2", 61415, CameraTypeT.All_Camera, CgiReqT.Remain_notice )]
        SdremNotice_2 = 4,
        }
    }
