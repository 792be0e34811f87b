namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    // Word ids the pages, enums and messages name. Each value is the id of a row in the shipped
    // word file words_ValraTra.csv (read through AcCommon's WordingCtrl); numbered names carry
    // their own id, the others take the id given here.

    public static class GMessageCode
    {
        public const int RId_0 = 0;
        public const int ID_60503 = 60503;
        public const int ID_60554 = 60554;
        public const int ID_60591 = 60591;
        public const int ID_60637 = 60637;
        public const int ID_60638 = 60638;
        public const int ID_60639 = 60639;
        public const int ID_60640 = 60640;
        public const int ID_60641 = 60641;
        public const int ID_60642 = 60642;
        public const int ID_60643 = 60643;
        public const int ID_60644 = 60644;
        public const int ID_60645 = 60645;
        public const int ID_60646 = 60646;
        public const int ID_60647 = 60647;
        public const int ID_60648 = 60648;
        public const int ID_60649 = 60649;
        public const int ID_60666 = 60666;
        public const int ID_60899 = 60899;
        public const int ID_60908 = 60908;
        public const int ID_60931 = 60931;
        public const int ID_60932 = 60932;
        public const int ID_60933 = 60933;
        public const int ID_61015 = 61015;
        public const int ID_61016 = 61016;
        public const int ID_61017 = 61017;
        public const int ID_61018 = 61018;
        public const int ID_61019 = 61019;
        public const int ID_61042 = 61042;
        public const int ID_61043 = 61043;
        public const int ID_61613 = 61613;
        public const int ID_61614 = 61614;
        public const int ID_62331 = 62331;
        public const int ID_62332 = 62332;
        public const int ID_62334 = 62334;
        public const int ID_62403 = 62403;
        public const int ID_62404 = 62404;
        public const int ID_62405 = 62405;
        public const int ID_63027 = 63027;
        public const int ID_64500 = 64500;
        public const int ID_64501 = 64501;
        public const int ID_64502 = 64502;
        public const int ID_64503 = 64503;
        public const int ID_64504 = 64504;
        public const int ID_64505 = 64505;
        public const int ID_64506 = 64506;
        public const int ID_64507 = 64507;
        public const int ID_64521 = 64521;
        public const int ID_64522 = 64522;
        public const int ID_64523 = 64523;
        public const int ID_64524 = 64524;
        public const int ID_64525 = 64525;
        public const int ID_64526 = 64526;
        public const int ID_64527 = 64527;
        public const int ID_64528 = 64528;
        public const int ID_64529 = 64529;
        public const int ID_64530 = 64530;
        public const int ID_64531 = 64531;
        public const int ID_64532 = 64532;
        public const int ID_64533 = 64533;
        public const int ID_64534 = 64534;
        public const int ID_64535 = 64535;
        public const int ID_64536 = 64536;
        public const int ID_64537 = 64537;
        public const int ID_64538 = 64538;
        public const int ID_64539 = 64539;
        public const int ID_64541 = 64541;
        public const int ID_64543 = 64543;
        public const int ID_80245 = 80245;
        public const int ID_81240 = 81240;
        public const int ID_85510 = 85510;
        public const int ID_87007 = 87007;
        public const int ID_87008 = 87008;
        public const int ID_87009 = 87009;
        public const int ID_87330 = 87330;
    }

    public static class ConstMessages
    {
        public const int ID_60501 = 60501;
        public const int ID_60502 = 60502;
        public const int ID_60503 = 60503;
        public const int ID_60504 = 60504;
        public const int ID_61894 = 61894;
        public const int ID_61895 = 61895;
        public const int ID_61900 = 61900;
        public const int ID_61901 = 61901;
        public const int ID_61902 = 61902;
        public const int ID_61903 = 61903;
        public const int ID_61948 = 61948;
        public const int ID_61949 = 61949;
        public const int ID_61950 = 61950;
        public const int ID_61951 = 61951;
        public const int ID_61954 = 61954;
        public const int ID_61955 = 61955;
        public const int ID_62078 = 62078;
        public const int ID_62079 = 62079;
        public const int ID_62080 = 62080;
        public const int ID_62081 = 62081;
        public const int ID_62082 = 62082;
        public const int ID_62083 = 62083;
        public const int ID_62084 = 62084;
        public const int ID_62085 = 62085;
        public const int ID_62086 = 62086;
        public const int ID_62087 = 62087;
        public const int ID_62088 = 62088;
        public const int ID_62089 = 62089;
        public const int ID_62090 = 62090;
        public const int ID_62091 = 62091;
        public const int ID_62092 = 62092;
        public const int ID_62093 = 62093;
        public const int ID_62094 = 62094;
        public const int ID_62095 = 62095;
        public const int ID_62096 = 62096;
        public const int ID_62097 = 62097;
        public const int ID_62098 = 62098;
        public const int ID_62099 = 62099;
        public const int ID_62100 = 62100;
        public const int ID_62101 = 62101;
        public const int ID_62102 = 62102;
        public const int ID_62103 = 62103;
        public const int ID_62104 = 62104;
        public const int ID_62105 = 62105;
        public const int ID_62106 = 62106;
        public const int ID_63804 = 63804;
        public const int ID_63805 = 63805;
        public const int ID_63806 = 63806;
        public const int ID_63815 = 63815;
        public const int ID_63816 = 63816;
        public const int ID_63819 = 63819;
        public const int ID_63820 = 63820;
    }

    public static class MessageCode
    {
        public const int ID_60555 = 60555;
        public const int ID_60556 = 60556;
        public const int ID_60557 = 60557;
        public const int ID_60558 = 60558;
        public const int ID_60559 = 60559;
        public const int ID_60905 = 60905;
        public const int ID_60909 = 60909;
    }

    public static class WindowsInfoT
    {
        public const int T_60518 = 60518;
        public const int T_60519 = 60519;
        public const int T_61038 = 61038;
        public const int T_61039 = 61039;
        public const int T_61205 = 61205;
        public const int T_61206 = 61206;
        public const int T_61207 = 61207;
        public const int T_61208 = 61208;
        public const int T_61209 = 61209;
        public const int T_61210 = 61210;
        public const int T_61211 = 61211;
        public const int T_61212 = 61212;
        public const int T_61213 = 61213;
        public const int T_61214 = 61214;
        public const int T_61215 = 61215;
        public const int T_61216 = 61216;
        public const int T_63513 = 63513;
        public const int T_63514 = 63514;
        public const int T_63515 = 63515;
        public const int T_64167 = 64167;
        public const int T_64168 = 64168;
        public const int T_81010 = 81010;
        public const int T_81011 = 81011;
        public const int T_81847 = 81847;
        public const int T_81848 = 81848;
        public const int T_81849 = 81849;
        public const int T_81850 = 81850;
        public const int T_85020 = 85020;
        public const int T_85021 = 85021;
        public const int T_85027 = 85027;
        public const int T_85028 = 85028;
        public const int T_85353 = 85353;
        public const int T_85354 = 85354;
        public const int T_85355 = 85355;
        public const int T_85356 = 85356;
        public const int T_85357 = 85357;
        public const int T_85502 = 85502;
        public const int T_85503 = 85503;
    }

    public static class LanguageResourceID
    {
        public const int CAA0034 = 99021;
        public const int CAA0035 = 99022;
        public const int CAA0036 = 99023;
        public const int CAA0037 = 99024;
        public const int CAA0038 = 99025;
        public const int CAA0039 = 99026;
        public const int CAA0040 = 99027;
        public const int CAA0041 = 99028;
        public const int CAA0042 = 99029;
        public const int CAA0043 = 99030;
        public const int CAA0044 = 99031;
        public const int CAA0524 = 99032;
        public const int CAA0525 = 99033;
        public const int CAA0526 = 99034;
        public const int CAA0527 = 99035;
        public const int CAA0528 = 99036;
        public const int CAA0534 = 99037;
        public const int CAA0540 = 99038;
        public const int CAA0541 = 99039;
        public const int CAA0542 = 99040;
        public const int CAA0543 = 99041;
        public const int CAA0544 = 99042;
        public const int TBA9247 = 99043;
        public const int TBA9248 = 99044;
        public const int TBA9249 = 99045;
        public const int TBA9250 = 99046;
        public const int TBA9251 = 99047;
        public const int TBA9252 = 99048;
        public const int TBA9253 = 99049;
        public const int TBA9254 = 99050;
        public const int TBA9255 = 99051;
        public const int TBA9256 = 99052;
        public const int TBA9257 = 99053;
        public const int TBA9258 = 99054;
        public const int TBA9259 = 99055;
        public const int TBA9260 = 99056;
        public const int TBA9261 = 99057;
        public const int TBA9262 = 99058;
        public const int TBA9263 = 99059;
        public const int TBA9264 = 99060;
        public const int TBA9265 = 99061;
        public const int TBA9266 = 99062;
        public const int TBA9267 = 99063;
        public const int TBA9268 = 99064;
        public const int TBA9269 = 99065;
        public const int TBA9270 = 99066;
        public const int TBA9271 = 99067;
        public const int TBA9272 = 99068;
        public const int TBA9273 = 99069;
        public const int TBA9274 = 99070;
    }

    public static class L
    {
        public const int STR_60201 = 60201;
        public const int STR_60202 = 60202;
        public const int STR_60203 = 60203;
        public const int STR_60204 = 60204;
        public const int STR_60205 = 60205;
        public const int STR_60206 = 60206;
        public const int STR_60207 = 60207;
        public const int STR_60208 = 60208;
        public const int STR_60500 = 60500;
        public const int STR_60501 = 60501;
        public const int STR_60502 = 60502;
        public const int STR_60505 = 60505;
        public const int STR_60506 = 60506;
        public const int STR_60560 = 60560;
        public const int STR_60583 = 60583;
        public const int STR_60584 = 60584;
        public const int STR_60585 = 60585;
        public const int STR_60602 = 60602;
        public const int STR_80203 = 80203;
        public const int STR_80223 = 80223;
        public const int STR_82322 = 82322;
        public const int STR_85001 = 85001;
        public const int STR_85002 = 85002;
        public const int STR_85005 = 85005;
        public const int STR_85006 = 85006;
        public const int STR_85007 = 85007;
        public const int STR_85008 = 85008;
        public const int STR_85009 = 85009;
        public const int STR_85010 = 85010;
        public const int STR_85011 = 85011;
        public const int STR_85012 = 85012;
        public const int STR_85013 = 85013;
        public const int STR_85014 = 85014;
        public const int STR_85015 = 85015;
        public const int STR_85023 = 85023;
        public const int STR_85323 = 85323;
        public const int STR_85360 = 85360;
    }

    public static class LanguageEnum
    {
        public const int DE_LEARNING_STATUS = 99071;
        public const int DE_LRNMODSTART_BTN_TEXT = 99072;
        public const int DE_LRNMODSTOP_BTN_TEXT = 99073;
        public const int RecGrid_TBL_NM = 99074;
        public const int TS_CancelLearningCheckAll = 99075;
        public const int TS_CancelLearningCheckAllPage = 99076;
        public const int TS_CancelLearningCheckLearned = 99077;
        public const int TS_CancelLearningCheckNotLearn = 99078;
        public const int TS_CancelLearningUnCheckAll = 99079;
        public const int TS_CancelLearningUnCheckAllPage = 99080;
        public const int TS_DeleteSelectedImagesToolTip = 99081;
        public const int TS_GetImagesListError = 99082;
        public const int TS_GetLearningImageListError = 99083;
        public const int TS_ImageDeleteError = 99084;
        public const int TS_LearnImageResultNg = 99085;
        public const int TS_LearnPostFail = 99086;
        public const int TS_LearnProcessToolTip = 99087;
        public const int TS_LearnSelectModeToolTip = 99088;
        public const int TS_LearnSendCountError = 99089;
        public const int TS_LearnSetNgMessageText = 99090;
        public const int TS_LearnStartButtonToolTip = 99091;
        public const int TS_LearnStatus = 99092;
        public const int TS_LearnStopConfirmMessageText = 99093;
        public const int TS_LearnStopFail = 99094;
        public const int TS_LearnTooManyImageError = 99095;
        public const int TS_LoadImagesProgress = 99096;
        public const int TS_NoImagesError = 99097;
        public const int TS_OperateProcess = 99098;
        public const int TS_StatusChangeDetListCountTitle = 99099;
        public const int TS_StatusChangeDetListTitle = 99100;
        public const int TS_UpdateImagesToolTip = 99101;
    }

    public static class SubLanguageIdConst
    {
        public const int AREASETTING_ID = 60119;
        public const int STATUSCHANGEDETLEARN_ID = 60120;
        public const int ONSITELEARNINGLEARNID = 60129;
        public const int VMDAREAID = 60171;
        public const int STATUSCHANGEDETDETAILSETTING = 60172;
        public const int VMDDETAILID = 60172;
        public const int LINECOUNTID = 60187;
        public const int ALCS360 = 60188;
        public const int CONGESTIONDECTID360 = 60189;
        public const int HEATMAPID = 60190;
        public const int MASKAREASETTINGYID = 60191;
        public const int VMDAREAMASKID = 60192;
        public const int VMDCOUNTID = 60193;
        public const int ALCS = 60197;
        public const int VMDAREAID360 = 60198;
        public const int AIOPERATIONID = 99102;
        public const int APPVERID = 99103;
        public const int CONGESTIONDECTYID = 99104;
        public const int FACEBESTSHOTYID = 99105;
        public const int GUIDANCEID = 99106;
        public const int HUMANBESTSHOTYID = 99107;
        public const int LOCALALERT_SETTING_ID = 99108;
        public const int MASKNONWEAR = 99109;
        public const int ONSITELEARNINGGUIDAID = 99110;
        public const int PRIVACYGUARDYID = 99111;
        public const int VEHICLEBESTSHOTYID = 99112;
    }

    public enum LanguageTextIDT
    {
        STR_ILLEGAL_PARAM_INPUT = 99001,
        STR_SCHEDULE_TABLE_BW_INVERSION360 = 99002,
        STR_SCHEDULE_TABLE_COLOR = 99003,
    }

    public enum IPRO_LANGUAGEID
    {
        ID_60538 = 60538,
        ID_60560 = 60560,
        ID_60620 = 60620,
    }

    public enum EnlargeCameraViewMessageT
    {
        EnlargeCameraView_messagebox_title = 99004,
    }

    public enum LanguageIDT
    {
        AI_Heatmap_DrawContentPrompts = 99005,
        AI_Information_Title = 99006,
        AI_ReCountBntContent = 99007,
        AI_Reset_CountTimesTip = 99008,
        AI_Reset_Heatmap_Record = 99009,
        AI_ShowMap_Bnt = 99010,
        LoadingWords = 99011,
        TitleAIMapMode = 99012,
    }

    public enum LanguageID
    {
        SNMP_AUTHENTICATION_MD5_NOTE = 99013,
        SNMP_Alarm = 99014,
        SNMP_GenericTrap = 99015,
        SNMP_SD_Memory_Card = 99016,
        SNMP_SNMPAgentSetting = 99017,
        SNMP_SNMP_Trap_Setting = 99018,
        SNMP_SNMPv2_MIBSysytem_Setting = 99019,
        SNMP_Trap_Setting = 99020,
    }

    public enum LanguageCodeT
    {
        LAN_60201 = 60201,
        LAN_60202 = 60202,
        LAN_60203 = 60203,
        LAN_60204 = 60204,
        LAN_60205 = 60205,
        LAN_60206 = 60206,
        LAN_60207 = 60207,
        LAN_60208 = 60208,
        LAN_60506 = 60506,
        LAN_60560 = 60560,
        LAN_80001 = 80001,
        LAN_80003 = 80003,
        LAN_80146 = 80146,
        LAN_80202 = 80202,
        LAN_80203 = 80203,
        LAN_80204 = 80204,
        LAN_80205 = 80205,
        LAN_80206 = 80206,
        LAN_80207 = 80207,
        LAN_80208 = 80208,
        LAN_80209 = 80209,
        LAN_80215 = 80215,
        LAN_80217 = 80217,
        LAN_80218 = 80218,
        LAN_80221 = 80221,
        LAN_80223 = 80223,
        LAN_80225 = 80225,
        LAN_80226 = 80226,
        LAN_80227 = 80227,
        LAN_80228 = 80228,
        LAN_80229 = 80229,
        LAN_80230 = 80230,
        LAN_80231 = 80231,
        LAN_80232 = 80232,
        LAN_80233 = 80233,
        LAN_80234 = 80234,
        LAN_80235 = 80235,
        LAN_80454 = 80454,
        LAN_82322 = 82322,
        LAN_85013 = 85013,
        LAN_85400 = 85400,
        LAN_85403 = 85403,
        LAN_85404 = 85404,
        LAN_85406 = 85406,
        LAN_85407 = 85407,
        LAN_85408 = 85408,
    }

    public enum LanguageIdT
    {
        IDS_STR_10051 = 10051,
        IDS_STR_10053 = 10053,
        IDS_STR_10156 = 10156,
        IDS_STR_20099 = 20099,
        IDS_STR_20100 = 20100,
        IDS_STR_20101 = 20101,
        IDS_STR_20102 = 20102,
        IDS_STR_20104 = 20104,
        IDS_STR_20105 = 20105,
        IDS_STR_20106 = 20106,
        IDS_STR_20107 = 20107,
        IDS_STR_20108 = 20108,
        IDS_STR_20109 = 20109,
        IDS_STR_20110 = 20110,
        IDS_STR_20111 = 20111,
        IDS_STR_20112 = 20112,
        IDS_STR_20113 = 20113,
        IDS_STR_20114 = 20114,
        IDS_STR_20125 = 20125,
        IDS_STR_21278 = 21278,
        IDS_STR_21279 = 21279,
        IDS_STR_21280 = 21280,
        IDS_STR_21281 = 21281,
        IDS_STR_21282 = 21282,
        IDS_STR_21299 = 21299,
        IDS_STR_21445 = 21445,
    }

    public enum WordIdsBestShotMatching
    {
        BS_AIBestShotNotificationTitleLabel = 99113,
        BS_AINotSupportNotification = 99114,
        BS_BestMatchBtn = 99115,
        BS_BestMatchBtnTip = 99116,
        BS_Face_CalculateAngleResultTitle = 99117,
        BS_Face_DescriptionLbl1 = 99118,
        BS_Face_DescriptionLbl2 = 99119,
        BS_Face_DescriptionLbl3 = 99120,
        BS_Face_DescriptionLbl4 = 99121,
        BS_Face_DescriptionLbl5 = 99122,
        BS_Face_DescriptionLbl6 = 99123,
        BS_GuidanceBtn = 99124,
        BS_GuidanceBtnTip = 99125,
        BS_GuidanceFileNotExist = 99126,
        BS_OperationBtn = 99127,
        BS_OperationBtnTip = 99128,
        BestShot_Face_DescriptionLbl1 = 99129,
        BestShot_Face_DescriptionLbl2 = 99130,
        BestShot_Face_DescriptionLbl3 = 99131,
        BestShot_Face_DescriptionLbl4 = 99132,
    }

    public enum LanStrT
    {
        BandWidthWarning2Str = 99133,
        DataNoGoodCloseAllAppStr = 99134,
        IMAGEFPSStr = 99135,
        JPEGTitleStr = 99136,
        ModifyImageSizeHintStr = 99137,
        MultiCamera_RotatedByLimit = 99138,
        NJ_Connect_4_TwoEyesCamera = 99139,
        RestartCameraEnableStabilizerStr = 99140,
        StreamTab = 99141,
        UserOpened_ByOtherEncode1Str = 99142,
        UserOpened_ByOtherEncode1_PTZS_Str = 99143,
        UserOpened_ByOtherEncode2Str = 99144,
        UserOpened_ByOtherEncode2_PTZS_Str = 99145,
        UserOpened_ByOtherEncode4Str = 99146,
        User_Opened_ByOtherEncode_SizeStr = 99147,
    }

    public static class Definitions
    {
        public enum StringId
        {
            StrID_Backup = 99148,
            StrID_Backup_Read_Tip = 99149,
            StrID_Backup_Set_Tip = 99150,
            StrID_Backup_Tip = 99151,
            StrID_CgiGetErr = 99152,
            StrID_Down_Err = 99153,
            StrID_Down_Err_Log = 99154,
            StrID_Down_Tip = 99155,
            StrID_Download_Set = 99156,
            StrID_Local_Save_Message_PleaseChose = 99157,
            StrID_Maintenance = 99158,
            StrID_Onsite_Backup = 99159,
            StrID_Please_Choose_Onsite_Backup = 99160,
            StrID_Read = 99161,
            StrID_SD_Camera_Usage = 99162,
            StrID_SD_Camera_Usage_contents = 99163,
            StrID_SD_Camera_Usage_value = 99164,
            StrID_SD_Upload_Caution = 99165,
            StrID_SD_Upload_Progress = 99166,
            StrID_Savefile = 99167,
            StrID_Start = 99168,
            StrID_Upload_Err = 99169,
            StrID_Upload_Now = 99170,
            StrID_Upload_Tip = 99171,
        }
    }
}

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public static class Define
    {
        public const int All_60674 = 60674;
        public const int INS_80015 = 80015;
        public const int INS_80016 = 80016;
        public const int INS_80017 = 80017;
        public const int INS_80018 = 80018;
        public const int INS_80019 = 80019;
        public const int INS_80020 = 80020;
        public const int INS_80021 = 80021;
        public const int INS_80022 = 80022;
        public const int INS_80023 = 80023;
    }
}
