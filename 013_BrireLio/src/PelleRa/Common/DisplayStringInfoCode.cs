/*
 * Defines one enum whose members are grouped by screen and feature, as the inline group comments
 * mark. No member is given an explicit value, so the compiler numbers them from zero in
 * declaration order, each one greater than the member above it. The order of the list is therefore
 * part of its meaning. Inserting, removing or moving a member changes the numeric value of every
 * member below it, which matters to any code that stores these values, casts them to integers, or
 * steps from one member to another by adding an offset.
 */
namespace PelleRa.Common
{
    /// <summary>
    /// The underlying type is int by default. The last member, IDS_Dummy, takes a value equal to
    /// the number of members declared before it, so it can act as an exclusive upper bound when
    /// looping over or sizing storage for the real members.
    /// </summary>
    public enum DisplayStringInfoCode
    {
        /// <summary>
        /// This member has value 0, which is also what default(DisplayStringInfoCode) yields, so an
        /// unassigned field of this type reads as this member.
        /// </summary>
        IDS_Main_AppName,                               // メイン画面AppNmae
        IDS_Environment_Ng,

        /// <summary>
        /// Group comments and blank lines do not affect numbering. Values run on from
        /// IDS_Environment_Ng (1) straight to this member (2).
        /// </summary>
        IDS_FileList_Header_Recorder,                   // ファイル選択ダイアログ表題
        IDS_FileList_Header_TimeStamp,
        IDS_FileList_Header_File,
        IDS_FileList_Message,
        IDS_FileList_Caution,

        IDS_Detail_Recorder_Message,                    // サブ画面(詳細)
        IDS_Detail_Status_Message,
        IDS_Detail_Text_Message,
        IDS_Detail_RecInfo,
        IDS_Detail_Celsius,
        IDS_Detail_Fahrenheit,
        IDS_Detail_Temp,
        IDS_Detail_HourMeter,
        IDS_Detail_BadSector,
        IDS_Detail_OtherError,
        /// <summary>
        /// These six members are contiguous, so IDS_Detail_UnitNo_0 + n reaches IDS_Detail_UnitNo_n
        /// for n from 0 to 5. Adding a member inside the run would break that arithmetic.
        /// </summary>
        IDS_Detail_UnitNo_0,
        IDS_Detail_UnitNo_1,
        IDS_Detail_UnitNo_2,
        IDS_Detail_UnitNo_3,
        IDS_Detail_UnitNo_4,
        IDS_Detail_UnitNo_5,
        /// <summary>
        /// The 54 disk members form an unbroken 6-by-9 grid, so DiskK_J equals IDS_Detail_Disk0_1 +
        /// 9*K + (J - 1). For example, Disk2_3 is Disk0_1 + 18 + 2, that is 20 members on.
        /// </summary>
        IDS_Detail_Disk0_1,
        IDS_Detail_Disk0_2,
        IDS_Detail_Disk0_3,
        IDS_Detail_Disk0_4,
        IDS_Detail_Disk0_5,
        IDS_Detail_Disk0_6,
        IDS_Detail_Disk0_7,
        IDS_Detail_Disk0_8,
        IDS_Detail_Disk0_9,
        IDS_Detail_Disk1_1,
        IDS_Detail_Disk1_2,
        IDS_Detail_Disk1_3,
        IDS_Detail_Disk1_4,
        IDS_Detail_Disk1_5,
        IDS_Detail_Disk1_6,
        IDS_Detail_Disk1_7,
        IDS_Detail_Disk1_8,
        IDS_Detail_Disk1_9,
        IDS_Detail_Disk2_1,
        IDS_Detail_Disk2_2,
        IDS_Detail_Disk2_3,
        IDS_Detail_Disk2_4,
        IDS_Detail_Disk2_5,
        IDS_Detail_Disk2_6,
        IDS_Detail_Disk2_7,
        IDS_Detail_Disk2_8,
        IDS_Detail_Disk2_9,
        IDS_Detail_Disk3_1,
        IDS_Detail_Disk3_2,
        IDS_Detail_Disk3_3,
        IDS_Detail_Disk3_4,
        IDS_Detail_Disk3_5,
        IDS_Detail_Disk3_6,
        IDS_Detail_Disk3_7,
        IDS_Detail_Disk3_8,
        IDS_Detail_Disk3_9,
        IDS_Detail_Disk4_1,
        IDS_Detail_Disk4_2,
        IDS_Detail_Disk4_3,
        IDS_Detail_Disk4_4,
        IDS_Detail_Disk4_5,
        IDS_Detail_Disk4_6,
        IDS_Detail_Disk4_7,
        IDS_Detail_Disk4_8,
        IDS_Detail_Disk4_9,
        IDS_Detail_Disk5_1,
        IDS_Detail_Disk5_2,
        IDS_Detail_Disk5_3,
        IDS_Detail_Disk5_4,
        IDS_Detail_Disk5_5,
        IDS_Detail_Disk5_6,
        IDS_Detail_Disk5_7,
        IDS_Detail_Disk5_8,
        IDS_Detail_Disk5_9,

        /// <summary>
        /// The suffixes here are not a uniform pattern (Warn1_1 and Warn1_2 exist, and some kinds
        /// lack a Warn1 or Warn2), so these members are best picked by name rather than by offset.
        /// </summary>
        IDS_Msg_Hour_Warn1,
        IDS_Msg_Hour_Warn2,
        IDS_Msg_Hour_Error,
        IDS_Msg_Temp_Warn1_1,
        IDS_Msg_Temp_Warn1_2,
        IDS_Msg_Temp_Error,
        IDS_Msg_BadSector_Warn2,
        IDS_Msg_BadSector_Error,
        IDS_Msg_RawRead_Warn1,
        IDS_Msg_RawRead_Warn2,
        IDS_Msg_Crc_Warn1,
        IDS_Msg_Crc_Error,
        IDS_Msg_Other_Warn1,
        IDS_Msg_Other_Error,
        IDS_Msg_Version_Warn1,
        IDS_Msg_RaidDown_Warn1,
        IDS_Msg_LinkSpeed_Warn1,
        IDS_Msg_RecChOver_Warn1,
        IDS_Msg_NetworkError_Warn1,

        /// <summary>
        /// Tab_01 through Tab_10 are contiguous, and IDS_SubInfo_TabOperation follows immediately,
        /// which puts it at IDS_SubInfo_Tab_01 + 10.
        /// </summary>
        IDS_SubInfo_Tab_01,         //  システム設定
        IDS_SubInfo_Tab_02,         //  Disk情報
        IDS_SubInfo_Tab_03,         //  Slot・Slot連結
        IDS_SubInfo_Tab_04,         //  Disk Raid情報
        IDS_SubInfo_Tab_05,         //  ファームウェア情報
        IDS_SubInfo_Tab_06,         //  SMART情報
        IDS_SubInfo_Tab_07,         //  SMART生データ
        IDS_SubInfo_Tab_08,         //  Raidリカバリのみ情報
        IDS_SubInfo_Tab_09,         //  ライセンス
        IDS_SubInfo_Tab_10,         //  アラーム発生回数
        IDS_SubInfo_TabOperation,   //  操作ノート Rev5.11 ADD

        IDS_MenuItem_CopyToClipboard,               // メニュー項目
        IDS_MenuItem_Markup,
        IDS_MenuItem_MarkupAllClear,
        IDS_MenuItem_MarkupOnly,
        IDS_MenuItem_SetColorToAfterRaidRecoverComplete,
        IDS_MenuItem_DisplayOnlyColorLog,

        IDS_DiskInfo,
        IDS_DiskInfo_Compati,
        IDS_DiskInfo_CompatiUrl,

        IDS_FirmInfo,                   // ファームウェア情報
        /// <summary>
        /// The link members follow neither numeric nor alphabetical order of their suffixes, so
        /// they are best chosen by name rather than by offset from IDS_FirmInfo.
        /// </summary>
        IDS_FirmInfo_NX400Url,          // Rev5.10.01 NX400对应
        IDS_FirmInfo_NX200Url,
        IDS_FirmInfo_NX300Url,
        IDS_FirmInfo_NX100Url,
        IDS_FirmInfo_ND400Url,
        IDS_FirmInfo_NV300Url,
        IDS_FirmInfo_NV250Url,
        IDS_FirmInfo_NV200Url,
        IDS_FirmInfo_HD716Url,

        IDS_Smart_ID_Header_Disk,       // SMART情報
        IDS_Smart_ID_Header_Item,
        IDS_Smart_ID_Header_Raw,
        IDS_Smart_Now,
        IDS_Smart_Worst,
        IDS_Smart_Raw,
        /// <summary>
        /// The hex-looking suffixes are not the numeric values. IDS_Smart_ID_01 is not 1, and there
        /// is no _06, so IDS_Smart_ID_07 is just one more than IDS_Smart_ID_05. Converting an
        /// attribute number into a member by arithmetic would therefore land on the wrong member.
        /// </summary>
        IDS_Smart_ID_01,
        IDS_Smart_ID_02,
        IDS_Smart_ID_03,
        IDS_Smart_ID_04,
        IDS_Smart_ID_05,
        IDS_Smart_ID_07,
        IDS_Smart_ID_08,
        IDS_Smart_ID_09,
        IDS_Smart_ID_0A,
        IDS_Smart_ID_0B,
        IDS_Smart_ID_0C,
        IDS_Smart_ID_0D,
        IDS_Smart_ID_B7,
        IDS_Smart_ID_B8,
        IDS_Smart_ID_B9,
        IDS_Smart_ID_BA,
        IDS_Smart_ID_BB,
        IDS_Smart_ID_BC,
        IDS_Smart_ID_BD,
        IDS_Smart_ID_BE,
        IDS_Smart_ID_BF,
        IDS_Smart_ID_C0,
        IDS_Smart_ID_C1,
        IDS_Smart_ID_C2,
        IDS_Smart_ID_C3,
        IDS_Smart_ID_C4,
        IDS_Smart_ID_C5,
        IDS_Smart_ID_C6,
        IDS_Smart_ID_C7,
        IDS_Smart_ID_C8,
        IDS_Smart_ID_C9,
        IDS_Smart_ID_CA,
        IDS_Smart_ID_CB,
        IDS_Smart_ID_CC,
        IDS_Smart_ID_CD,
        IDS_Smart_ID_CE,
        IDS_Smart_ID_CF,
        IDS_Smart_ID_D0,
        IDS_Smart_ID_D1,
        IDS_Smart_ID_D2,
        IDS_Smart_ID_D3,
        IDS_Smart_ID_D4,

        /// <summary>
        /// The blank line above is cosmetic. IDS_Smart_ID_DC is exactly one more than
        /// IDS_Smart_ID_D4, even though the suffixes skip several hex values.
        /// </summary>
        IDS_Smart_ID_DC,
        IDS_Smart_ID_DD,
        IDS_Smart_ID_DE,
        IDS_Smart_ID_DF,
        IDS_Smart_ID_E0,
        IDS_Smart_ID_E2,
        IDS_Smart_ID_E3,
        IDS_Smart_ID_E4,
        IDS_Smart_ID_E6,
        IDS_Smart_ID_F0,
        IDS_Smart_ID_FA,

        IDS_SmartTxt_ID_Header_Disk,        // SMART生データ
        IDS_SmartTxt_ID_Header_Date,
        IDS_SmartTxt_ID_Header_HourMeter,
        IDS_SmartTxt_ID_Header_Temp,
        IDS_SmartTxt_ID_Header_BadSector,
        IDS_SmartTxt_ID_Header_RawReadError,
        /// <summary>
        /// Because this member sits between RawReadError and Chart_Comment, it raised the value of
        /// Chart_Comment and of every member below it by one.
        /// </summary>
        IDS_SmartTxt_ID_Header_RawReadError_Short,  // Rev5.11 ADD
        IDS_SmartTxt_ID_Chart_Comment,

        IDS_Disk_ID_Header_Name,            // ファームウェアDisk情報
        IDS_Disk_ID_Header_Model,
        IDS_Disk_ID_Header_Serial,
        IDS_Disk_ID_Header_Partition,
        IDS_Disk_ID_Header_Version,
        IDS_Disk_ID_Header_Size,

        IDS_Rec_ID_Header_No,               // Disk情報
        IDS_Rec_ID_Header_Disk,
        IDS_Rec_ID_Header_Capa,
        IDS_Rec_ID_Header_Remain,
        IDS_Rec_ID_Header_StartDate,
        IDS_Rec_ID_Header_EndDate,

        IDS_Log_ID_Header_No,               // Log情報
        IDS_Log_ID_Header_Date,
        IDS_Log_ID_Header_Kind,
        IDS_Log_ID_Header_Level,
        IDS_Log_ID_Header_Value,
        IDS_Log_ID_Header_Comment,

        /// <summary>
        /// The seven kind members are contiguous, from Boot to Internal.
        /// </summary>
        IDS_Log_ID_Kind_Boot,
        IDS_Log_ID_Kind_Error,
        IDS_Log_ID_Kind_Access,
        IDS_Log_ID_Kind_Network,
        IDS_Log_ID_Kind_Event,
        IDS_Log_ID_Kind_Operation,
        IDS_Log_ID_Kind_Internal,

        /// <summary>
        /// The level members rise in value from Normal to Critical, so any numeric comparison
        /// between levels follows this declaration order.
        /// </summary>
        IDS_Log_ID_Level_Normal,
        IDS_Log_ID_Level_Warning,
        IDS_Log_ID_Level_Error,
        IDS_Log_ID_Level_Critical,

        IDS_Log_ID_Filter_Comment_Camera,   // Rev5.20 ADD
        IDS_Log_ID_Filter_Comment_Hdd,
        IDS_LogID_Filter_Kind,              // Rev5.40 ADD
        IDS_LogID_Filter_Level,
        IDS_LogID_Filter_Comment,
        IDS_Log_ID_Markup,
        IDS_Log_MarkupAllClear_Title,
        IDS_Log_MarkupAllClear_Msg,

        /// <summary>
        /// Item00 through Item58 make 59 contiguous members despite the blank lines in the run. For
        /// example, Item20 is Item00 + 20 and Item58 is Item00 + 58.
        /// </summary>
        IDS_Log_ID_Net_Item00,              // OperationNote ネットワークイベントコメント用
        IDS_Log_ID_Net_Item01,
        IDS_Log_ID_Net_Item02,
        IDS_Log_ID_Net_Item03,
        IDS_Log_ID_Net_Item04,
        IDS_Log_ID_Net_Item05,
        IDS_Log_ID_Net_Item06,
        IDS_Log_ID_Net_Item07,
        IDS_Log_ID_Net_Item08,
        IDS_Log_ID_Net_Item09,
        IDS_Log_ID_Net_Item10,
        IDS_Log_ID_Net_Item11,
        IDS_Log_ID_Net_Item12,
        IDS_Log_ID_Net_Item13,
        IDS_Log_ID_Net_Item14,
        IDS_Log_ID_Net_Item15,
        IDS_Log_ID_Net_Item16,
        IDS_Log_ID_Net_Item17,
        IDS_Log_ID_Net_Item18,
        IDS_Log_ID_Net_Item19,


        IDS_Log_ID_Net_Item20,
        IDS_Log_ID_Net_Item21,
        IDS_Log_ID_Net_Item22,
        IDS_Log_ID_Net_Item23,
        IDS_Log_ID_Net_Item24,
        IDS_Log_ID_Net_Item25,
        IDS_Log_ID_Net_Item26,
        IDS_Log_ID_Net_Item27,
        IDS_Log_ID_Net_Item28,
        IDS_Log_ID_Net_Item29,
        IDS_Log_ID_Net_Item30,
        IDS_Log_ID_Net_Item31,
        IDS_Log_ID_Net_Item32,
        IDS_Log_ID_Net_Item33,
        IDS_Log_ID_Net_Item34,
        IDS_Log_ID_Net_Item35,
        IDS_Log_ID_Net_Item36,
        IDS_Log_ID_Net_Item37,
        IDS_Log_ID_Net_Item38,
        IDS_Log_ID_Net_Item39,

     /// <summary>
     /// The differing indentation has no effect; this member is still Item00 + 40.
     /// </summary>
     IDS_Log_ID_Net_Item40,
        IDS_Log_ID_Net_Item41,
        IDS_Log_ID_Net_Item42,
        IDS_Log_ID_Net_Item43,
        IDS_Log_ID_Net_Item44,
        IDS_Log_ID_Net_Item45,
        IDS_Log_ID_Net_Item46,
        IDS_Log_ID_Net_Item47,
        IDS_Log_ID_Net_Item48,
        IDS_Log_ID_Net_Item49,
        IDS_Log_ID_Net_Item50,
        IDS_Log_ID_Net_Item51,
        IDS_Log_ID_Net_Item52,
        IDS_Log_ID_Net_Item53,
        IDS_Log_ID_Net_Item54,
        IDS_Log_ID_Net_Item55,
        IDS_Log_ID_Net_Item56,
        IDS_Log_ID_Net_Item57,
        IDS_Log_ID_Net_Item58,


        /// <summary>
        /// The sheet members from Sheet_Summary to Sheet_AlarmCount are eleven contiguous values.
        /// Reordering them changes their numbers but not their names.
        /// </summary>
        IDS_Save_Excel_NeedApp_Title,       // 表計算ソフトに関する表示
        IDS_Save_Excel_NeedApp_Msg,
        IDS_Save_Excel,
        IDS_Save_Excel_Extent,
        IDS_Save_Excel_Progress_Title,
        IDS_Save_Excel_Progress_Cancel,
        IDS_Save_Excel_Sheet_Summary,
        IDS_Save_Excel_Sheet_Recorder,
        IDS_Save_Excel_Sheet_RecTerm,
        IDS_Save_Excel_Sheet_Disk,
        IDS_Save_Excel_Sheet_Smart,
        IDS_Save_Excel_Sheet_SmartText,
        IDS_Save_Excel_Sheet_SmartTextChart,
        IDS_Save_Excel_Sheet_Log,
        IDS_Save_Excel_Sheet_RaidDown,
        IDS_Save_Excel_Sheet_License,
        IDS_Save_Excel_Sheet_AlarmCount,


        /// <summary>
        /// The two blank lines above do not leave a gap; IDS_Save_Csv is one more than
        /// IDS_Save_Excel_Sheet_AlarmCount.
        /// </summary>
        IDS_Save_Csv,                       // CSVファイル関連
        IDS_Save_Csv_Extent,

        IDS_LogWnd_Title,                   // ログウィンドウ
        IDS_LogWnd_Data,
        IDS_LogWnd_Name,
        IDS_LogWnd_Kind,
        IDS_LogWnd_Level,
        IDS_LogWnd_Detail,
        IDS_LogWnd_Measure,


        IDS_RaidDown_Header_No,     // Raid DOWN
        IDS_RaidDown_Header_UnitNo,
        /// <summary>
        /// The unit members sit between Header_UnitNo and Header_DiskNo, so the header members of
        /// this group are not contiguous and cannot be walked by offset. The six unit members
        /// themselves can: IDS_RaidDown_UnitNo_0 + n for n from 0 to 5.
        /// </summary>
        IDS_RaidDown_UnitNo_0,
        IDS_RaidDown_UnitNo_1,
        IDS_RaidDown_UnitNo_2,
        IDS_RaidDown_UnitNo_3,
        IDS_RaidDown_UnitNo_4,
        IDS_RaidDown_UnitNo_5,
        IDS_RaidDown_Header_DiskNo,
        IDS_RaidDown_Header_Code,
        IDS_RaidDown_Header_Group,
        IDS_RaidDown_Header_Value,
        IDS_RaidDown_Group_Status,
        IDS_RaidDown_Group_Step,
        IDS_RaidDown_Group_Timeout,
        IDS_RaidDown_Group_Error,
        IDS_RaidDown_Group_Reserve01,
        IDS_RaidDown_Group_Reserve02,
        IDS_RaidDown_Group_DriveDetect,
        IDS_RaidDown_Group_Resurve03,
        /// <summary>
        /// TimeInfo01 through TimeInfo08 are eight contiguous members, so TimeInfoN is
        /// IDS_RaidDown_Group_TimeInfo01 + (N - 1).
        /// </summary>
        IDS_RaidDown_Group_TimeInfo01,
        IDS_RaidDown_Group_TimeInfo02,
        IDS_RaidDown_Group_TimeInfo03,
        IDS_RaidDown_Group_TimeInfo04,
        IDS_RaidDown_Group_TimeInfo05,
        IDS_RaidDown_Group_TimeInfo06,
        IDS_RaidDown_Group_TimeInfo07,
        IDS_RaidDown_Group_TimeInfo08,
        IDS_RaidDown_TimeSpan,
        IDS_RaidDown_Note,

        IDS_License_Header_Item,    // ライセンス
        IDS_License_Header_Value,
        /// <summary>
        /// The license item members are contiguous from IDS_License_MPR_ID to
        /// IDS_License_RegistryKeyFish, with the four camera keys forming a run of four in the
        /// middle.
        /// </summary>
        IDS_License_MPR_ID,
        IDS_License_RegistryKeyMain,
        IDS_License_RegistryKeyCam1,
        IDS_License_RegistryKeyCam2,
        IDS_License_RegistryKeyCam3,
        IDS_License_RegistryKeyCam4,
        IDS_License_Ext_RegistryKey,
        IDS_License_RegistryKeyFish,

        IDS_AlarmCount_Header_Term, // アラーム発生回数
        IDS_AlarmCount_Header_Count,

        /// <summary>
        /// Basic and other configuration members share one unbroken sequence. The comment below on
        /// IDS_Config_Other does not restart the numbering.
        /// </summary>
        IDS_Config_Basic,           // 重大コンフィグ
        IDS_Config_Basic_Unit,
        IDS_Config_Basic_SerialNo,
        IDS_Config_Basic_RaidMode,
        IDS_Config_Basic_RaidMode_Dual,
        IDS_Config_Basic_Version,
        IDS_Config_Basic_Version_Main,
        IDS_Config_Basic_Version_Sub,
        IDS_Config_Basic_Version_Ext1,
        IDS_Config_Basic_Version_Ext2,
        IDS_Config_Basic_Version_Ext3,
        IDS_Config_Basic_Version_Ext4,
        IDS_Config_Basic_Version_Ext5,
        IDS_Config_Basic_NwLink,
        /// <summary>
        /// These three take consecutive values even though the suffixes are 01, 02 and 04.
        /// IDS_Config_Basic_NwLink_04 is IDS_Config_Basic_NwLink_01 + 2, so the suffix cannot be
        /// used as an offset.
        /// </summary>
        IDS_Config_Basic_NwLink_01,
        IDS_Config_Basic_NwLink_02,
        IDS_Config_Basic_NwLink_04,
        IDS_Config_Basic_NwLink_Speed,
        IDS_Config_Basic_NwLink_Mac,
        IDS_Config_File,
        IDS_Config_File_Cam,
        IDS_Config_File_Cam_Audio,
        IDS_Config_Other,           // その他コンフィグ
        IDS_Config_Other_ConfigHistory,
        IDS_Config_Other_ResolutionMode,
        IDS_Config_Other_CamInternetMode,
        IDS_Config_Other_RecChNum,
        IDS_Config_Other_UIDNum,
        IDS_Config_Other_RaidRecover,

        IDS_Operation_Note_Message,     // Rev5.11 ADD 操作ノート

        /// <summary>
        /// NetworkID_0 through NetworkID_58 are 59 contiguous members, the same count as the
        /// Net_Item run. Index n reaches the matching member of either run by adding n to its first
        /// member, and the two runs sit a fixed distance apart as long as nothing is inserted
        /// between them.
        /// </summary>
        IDS_LogDisp_NetworkID_0,
        IDS_LogDisp_NetworkID_1,
        IDS_LogDisp_NetworkID_2,
        IDS_LogDisp_NetworkID_3,
        IDS_LogDisp_NetworkID_4,
        IDS_LogDisp_NetworkID_5,
        IDS_LogDisp_NetworkID_6,
        IDS_LogDisp_NetworkID_7,
        IDS_LogDisp_NetworkID_8,
        IDS_LogDisp_NetworkID_9,
        IDS_LogDisp_NetworkID_10,
        IDS_LogDisp_NetworkID_11,
        IDS_LogDisp_NetworkID_12,
        IDS_LogDisp_NetworkID_13,
        IDS_LogDisp_NetworkID_14,
        IDS_LogDisp_NetworkID_15,
        IDS_LogDisp_NetworkID_16,
        IDS_LogDisp_NetworkID_17,
        IDS_LogDisp_NetworkID_18,
        IDS_LogDisp_NetworkID_19,
        IDS_LogDisp_NetworkID_20,
        IDS_LogDisp_NetworkID_21,
        IDS_LogDisp_NetworkID_22,
        IDS_LogDisp_NetworkID_23,
        IDS_LogDisp_NetworkID_24,
        IDS_LogDisp_NetworkID_25,
        IDS_LogDisp_NetworkID_26,
        IDS_LogDisp_NetworkID_27,
        IDS_LogDisp_NetworkID_28,
        IDS_LogDisp_NetworkID_29,
        IDS_LogDisp_NetworkID_30,
        IDS_LogDisp_NetworkID_31,
        IDS_LogDisp_NetworkID_32,
        IDS_LogDisp_NetworkID_33,
        IDS_LogDisp_NetworkID_34,
        IDS_LogDisp_NetworkID_35,
        IDS_LogDisp_NetworkID_36,
        IDS_LogDisp_NetworkID_37,
        IDS_LogDisp_NetworkID_38,
        IDS_LogDisp_NetworkID_39,
        IDS_LogDisp_NetworkID_40,
        IDS_LogDisp_NetworkID_41,
        IDS_LogDisp_NetworkID_42,
        IDS_LogDisp_NetworkID_43,
        IDS_LogDisp_NetworkID_44,
        IDS_LogDisp_NetworkID_45,
        IDS_LogDisp_NetworkID_46,
        IDS_LogDisp_NetworkID_47,
        IDS_LogDisp_NetworkID_48,
        IDS_LogDisp_NetworkID_49,
        IDS_LogDisp_NetworkID_50,
        IDS_LogDisp_NetworkID_51,
        IDS_LogDisp_NetworkID_52,
        IDS_LogDisp_NetworkID_53,
        IDS_LogDisp_NetworkID_54,
        IDS_LogDisp_NetworkID_55,
        IDS_LogDisp_NetworkID_56,
        IDS_LogDisp_NetworkID_57,
        IDS_LogDisp_NetworkID_58,

        /// <summary>
        /// This member stays last only if new members are added above it. The trailing comma after
        /// it is legal and has no effect on values.
        /// </summary>
        IDS_Dummy,
    }
}
