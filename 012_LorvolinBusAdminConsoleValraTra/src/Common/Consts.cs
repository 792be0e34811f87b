using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    /// <remarks>
    /// @since 2019/11/11
    /// </remarks>
    public static class Consts
    {
        /// <summary>
        /// 二次元配列の配列数
        /// </summary>
        public const int KeyValue_ArrayLength = 2;

        /// <summary>
        /// 二次元配列のキー位置の指定番号
        /// </summary>
        public const int KeyValue_Key = 0;

        /// <summary>
        /// 二次元配列のキー位置の指定番号
        /// </summary>
        public const int KeyValue_Value = 1;

        /// <summary>
        /// ValraTraの設定ファイル
        /// </summary>
        public const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";

        /// <summary>
        /// ValraTraの設定ファイル
        /// </summary>
        public const string XML_ConfigForGentec_FILENAME = "ConfigforPlugin.xml";

        /// <summary>
        /// プラグインのデータ格納用フォルダ名
        /// </summary>
        public const string PLUGIN_DATA_FOLDERNAME = "Data";

        /// <summary>
        /// XMLのBagShoesEnableの属性名
        /// </summary>
        public const string XML_NODE_BAGSHOESENABLE = "BagShoesEnable";

        /// <summary>
        /// 数字の正規表現
        /// </summary>
        private const string Str_CgiReq_Format = @"\d+";

        /// <summary>
        /// 比較選択値
        /// </summary>
        public const string ConverterSelectedItem = "SelectedItem";

        /// <summary>
        /// マルチ画面リズミック遷移
        /// </summary>
        public const string NextMultiCamera = "NextMultiCamera";

        /// <summary>
        /// 3画面4画面非表示
        /// </summary>
        public const string Stream3or4Collapsed = "Stream3or4Collapsed";

        /// <summary>
        /// 5画面非表示
        /// </summary>
        public const string MultiTab5Collapsed = "MultiTab5Collapsed";

        /// <summary>
        /// 矩形区域の座標数
        /// </summary>
        public const int Rectangle_Point_Count = 2;

        /// <summary>
        /// ２分の１
        /// </summary>
        public const int INT_HALF = 2;

        /// <summary>
        /// action scheduleでの検知メール送信の間隔の設定項目のトップアイテム
        /// </summary>
        public const string InfoSwitch = "info_switch";

        /// <summary>
        /// 関数Ｉｎ
        /// </summary>
        public const string LOG_FUNCIN = "FUNC_IN.";

        /// <summary>
        /// 関数Ｏｕｔ
        /// </summary>
        public const string LOG_FUNCOUT = "FUNC_OUT.";

        /// <summary>
        /// Off
        /// </summary>
        public const string String_off = "off";

        /// <summary>
        /// yes
        /// </summary>
        public const string StrCapabilityYes = "yes";

        /// <summary>
        /// 0
        /// </summary>
        public const string StrCapabilityZero = "0";

        /// <summary>
        /// 1
        /// </summary>
        public const string StrCapabilityValue1 = "1";

        /// <summary>
        /// internal
        /// </summary>
        public const string StrCapabilityValueInternal = "internal";

        /// <summary>
        /// external
        /// </summary>
        public const string StrCapabilityValueExternal = "external";

        /// <summary>
        /// PART_Root
        /// </summary>
        public const string STR_PART_ROOT = "PART_Root";

        /// <summary>
        /// STR_PART_TEXTBOX
        /// </summary>
        public const string STR_PART_TEXTBOX = "PART_TextBox";

        #region 年月日時間のフォマット

        /// <summary>
        /// yyyy/MM/dd
        /// </summary>
        public const string STR_DATE_FORMAT_YYYYMMDD = "yyyy/MM/dd";

        /// <summary>
        /// MM/dd/yyyy
        /// </summary>
        public const string STR_DATE_FORMAT_MMDDYYYY = "MM/dd/yyyy";

        /// <summary>
        /// dd/MMM/yyyy
        /// </summary>
        public const string STR_DATE_FORMAT_DDMMMYYYY = "dd/MMM/yyyy";

        /// <summary>
        /// dd/MM/yyyy
        /// </summary>
        public const string STR_DATE_FORMAT_DDMMYYYY = "dd/MM/yyyy";

        /// <summary>
        /// MMM/dd/yyyy
        /// </summary>
        public const string STR_DATE_FORMAT_MMMDDYYYY = "MMM/dd/yyyy";

        /// <summary>
        /// 「{0}-{1}-{2} {3}:{4}」 
        /// </summary>
        public const string STR_DATE_TIME_FORMAT_KEY = "{0}-{1}-{2} {3}:{4}";

        /// <summary>
        /// 日付＋時刻期間フォーマット
        /// </summary>
        public const string STR_DATE_TIME_FORMAT_KEY_PERIOD = "{0}/{1}/{2} {3}:{4} - {5}/{6}/{7} {8}:{9}";

        /// <summary>
        /// yyyy-MM-dd HH:mm ２４時間のフォーマット
        /// </summary>
        public const string STR_DATE_TIME_FORAMT_YYYYMMDDHHMM_24H = "yyyy-MM-dd HH:mm";
        #endregion
        #region 日付と時刻設定    

        /// <summary>
        /// Destination information file name
        /// </summary>
        public const string ADMIN_CONSOLE_CONFIG_FILE = "AdminConsoleConfig.xml";

        /// <summary>
        /// Destination information config key
        /// </summary>
        public const string ADMIN_CONFIG_KEY_COUNTRY_DESTINATION = "CountryDestination";

        /// <summary>
        /// IsCh configuration key
        /// </summary>
        public const string ADMIN_CONFIG_KEY_COUNTRY_IS_CH = "CountryIsCh";

        /// <summary>
        /// -2
        /// </summary>
        public const string STR_REMAINTRIAL_TIME_END_NEGATIVE2 = "-2";

        /// <summary>
        /// -4
        /// </summary>
        public const string STR_REMAINTRIAL_TIME_END_NEGATIVE4 = "-4";

        /// <summary>
        /// AI VMDデータ初期化
        /// </summary>
        public const string STR_AI_VMD_INIT_DATA = "{{initialize:1},{Language:1}}";
        #endregion
        #region IProAdvancedSettings設定
        /// <summary>
        /// iProAdvancedSettings memory
        /// </summary>
        public const string STR_MEMORY_KEY = "iProAdvancedSettingsMemory";

        /// <summary>
        /// iProAdvancedSettings memory close key
        /// </summary>
        public const string STR_MEMORY_CLOSE_KEY = "iProAdvancedSettingsMemoryClose";

        /// <summary>
        /// memory close on value
        /// </summary>
        public const string STR_MEMORY_CLOSE_ON_VALUE = "1";

        /// <summary>
        /// memory close off value
        /// </summary>
        public const string STR_MEMORY_CLOSE_OFF_VALUE = "0";

        /// <summary>
        /// Global
        /// </summary>
        public const string STR_MUTEX_GLOBAL_KEY = "Global";

        /// <summary>
        /// retry count when close exe
        /// </summary>
        public const int CLOSE_EXE_RETRY_COUNT3 = 3;

        /// <summary>
        /// 「-」
        /// </summary>
        public const string STR_SUNCAL_NULLVAULE = "-";
        #endregion
        /// <summary>
        /// iProAdvancedSettingsファイル名称
        /// </summary>
        public const string IProAdvancedSettingsName = "iProAdvancedSettings";

        /// <summary>
        /// "\\PS-API ActiveX\\bin\\"
        /// </summary>
        public const string STR_PS_API_PATH = "\\PS-API ActiveX\\bin\\";
        #region 実施項目情報カスマイズ
        /// <summary>
        /// PageList画面ID 基本設定
        /// </summary>
        public const string STR_SettingPage_Basic = "SettingPage_Basic";

        /// <summary>
        /// PageList画面ID カメラ機能
        /// </summary>
        public const string STR_SettingPage_CameraFunction = "SettingPage_CameraFunction";

        /// <summary>
        /// PageList画面ID 画質調整
        /// </summary>
        public const string STR_SettingPage_PictureQualityAdjustment = "SettingPage_PictureQualityAdjustment";

        /// <summary>
        /// PageList画面ID AIきました（動体検知）
        /// </summary>
        public const string STR_SettingPage_AI_VMDArea = "SettingPage_AI_VMDArea";

        /// <summary>
        /// "SettingPage_AI_VMD_DetailSetting"
        /// </summary>
        public const string STR_SettingPage_AI_VMD_Detail = "SettingPage_AI_VMD_DetailSetting";

        /// <summary>
        /// AI VMD360Degree
        /// "SettingPage_AI_VMD360Degree"
        /// </summary>
        public const string STR_SettingPage_AI_VMD360Degree = "SettingPage_AI_VMD360Degree";

        /// <summary>
        /// HTTP連動検知機能
        /// </summary>
        public const string STR_SettingPage_HttpNotification = "SettingPage_HttpNotification";

        /// <summary>
        /// VIQS
        /// </summary>
        public const string STR_SettingPage_VIQS = "SettingPage_VIQS";

        /// <summary>
        /// プライバシーマスク
        /// "SettingPage_Privacy"
        /// </summary>
        public const string STR_SETTINGPAGE_PRIVACY = "SettingPage_Privacy";

        /// <summary>
        /// PageList画面ID SMTP
        /// </summary>
        public const string STR_SettingPage_SMTP = "SettingPage_SMTP";

        /// <summary>
        /// スケジュール設定
        /// </summary>
        public const string STR_SettingPage_Schedule = "SettingPage_Schedule";

        /// <summary>
        /// アクションスケジュール
        /// </summary>
        public const string STR_SettingPage_Action_Schedule = "SettingPage_Action_Schedule";

        /// <summary>
        /// アラーム連動通知
        /// </summary>
        public const string STR_SettingPage_AlarmProtocolNotification = "SettingPage_AlarmProtocolNotification";

        /// <summary>
        /// ズーム／フォーカス
        /// </summary>
        public const string STR_SettingPage_ZoomOrFocus = "SettingPage_ZoomOrFocus";

        /// <summary>
        /// 高倍率ズーム／フォーカス
        /// </summary>
        public const string STR_SettingPage_ExZoomOrFocus = "SettingPage_ExZoomOrFocus";
        #endregion

        /// <summary>
        /// "en"
        /// </summary>
        public const string STR_DATE_LANGUAGE_EN = "en";

        /// <summary>
        /// "2"
        /// </summary>
        public const string STR_TWO = "2";

        /// <summary>
        /// 1:1の高さの比は1
        /// </summary>
        public const int Ratio1_1_Height = 1;

        /// <summary>
        /// 4:3の高さの比は3
        /// </summary>
        public const int Ratio4_3_Height = 3;

        /// <summary>
        /// 16:9の高さの比は9
        /// </summary>
        public const int Ratio16_9_Height = 9;

        /// <summary>
        /// 1:1の幅の比は1
        /// </summary>
        public const int Ratio1_1_Width = 1;

        /// <summary>
        /// 4:3の幅の比は4
        /// </summary>
        public const int Ratio4_3_Width = 4;

        /// <summary>
        /// 16:9の幅の比は16
        /// </summary>
        public const int Ratio16_9_Width = 16;

        /// <summary>
        /// サムネイルの個数は10
        /// </summary>
        public const int ThumbnailCtrlCnt = 10;

        /// <summary>
        /// サムネイルのキャプチャファイル名は_Thumbnail
        /// </summary>
        public const string ThumbnailPicNameStr = "_Thumbnail";

        /// <summary>
        /// 青い線
        /// </summary>
        public const int LIVE_CONTROL_COLOR_BLUE = 16711680;

        /// <summary>
        /// サムネイルの幅高さ比 条件
        /// </summary>
        public const double RATIO_0_POINT_94 = 0.94;

        /// <summary>
        /// 外部マイク入力　 音声最大SIZE
        /// </summary>
        public const double RATIO_14_POINT_0 = 14.00;

        /// <summary>
        /// 外部マイク入力　 音声Default
        /// </summary>
        public const double RATIO_13_POINT_08 = 13.08;

        /// <summary>
        /// サムネイルの幅高さ比 条件
        /// </summary>
        public const double RATIO_1_POINT_33 = 1.33;

        /// <summary>
        /// 外部マイク入力　 音声Ｇain
        /// </summary>
        public const double RATIO_18_POINT_6 = 18.6;

        /// <summary>
        /// Encryption 0
        /// </summary>
        public const string ENCRYPTION_STR_0 = "0";

        /// <summary>
        /// X
        /// </summary>
        public const string ENCRYPTION_FORMAT = "{0:X}";

        /// <summary>
        /// MAX_MASK_CODE 16
        /// </summary>
        public const int MAX_MASK_CODE = 16;
        /// <summary>
        /// サムネイルの幅
        /// </summary>
        public const double THUMBNAILWIDTH = 238;

        /// <summary>
        /// サムネイルの高さ
        /// </summary>
        public const double THUMBNAILHEIGHT = 134;

        /// <summary>
        /// 当前窗口宽高度
        /// </summary>
        public const double RESIZE_USED_DEFAULT_HEIGHT = 129;

        /// <summary>
        ///  固件版本
        /// </summary>
        public const string SYSTEM_VER = "SystemVer.";

        /// <summary>
        ///  .Xml
        /// </summary>
        public const string ExtensionXML = ".xml";

        /// <summary>
        /// ValraTra
        /// </summary>
        public const string ValraTra = "ValraTra";

        /// <summary>
        /// SceneFile
        /// </summary>
        public const string SceneFile = "SceneFile";

        /// <summary>
        /// CalculateAngle
        /// </summary>
        public const string CALCULATE_ANGLE = "CalculateAngle";

        /// <summary>
        /// BestImageAdjust
        /// </summary>
        public const string BEST_IMAGE_ADJUST = "BestImageAdjust";

        /// <summary>
        /// FaceCameraTypeInfo
        /// </summary>
        public const string FACE_CAMERA_TYPE_INFO = "FaceCameraTypeInfo";

        /// <summary>
        /// iProAdvancedSettings.exe
        /// </summary>
        public const string IProAdvancedSettings = "iProAdvancedSettings.exe";

        /// <summary>
        /// OnvifIProAdvancedSettings.exe
        /// </summary>
        public const string OnvifIProAdvancedSettings = "OnvifIProAdvancedSettings.exe";

        /// <summary>
        /// selectstat
        /// </summary>
        public const string AI_VMD_KEY_SELECTSTAT = "selectstat";

        /// <summary>
        /// {{selectstat:1}}
        /// </summary>
        public const string AI_VMD_APP_DATA_STAT1 = "{{selectstat:1}}";

        /// <summary>
        /// サムネイルファイル名
        /// </summary>
        public const string ThumbnailXmlFileName = "ImageAdjust";

        /// <summary>
        /// サムネイルファイル名
        /// </summary>
        public const string ThumbnailFileName = "Image.jpg";

        /// <summary>
        /// 全ての機能コードに対応するデフォルト文字列が－１
        /// </summary>
        public const int ErrorIndex = -1;

        /// <summary>
        /// データを取得されない場合、－１
        /// </summary>
        public const double CgiDefaultValue = -1.0;

        /// <summary>
        /// リセット「reset」文字列
        /// </summary>
        public const string ResetStr = "reset";

        /// <summary>
        /// ストリームタイプの「JPEG」文字列
        /// </summary>
        public const string STR_STREAM_TYPE_JPEG = "JPEG";

        /// <summary>
        /// ストリームタイプの「MJPEG」文字列
        /// </summary>
        public const string STR_STREAM_TYPE_MJPEG = "MJPEG";

        /// <summary>
        /// ストリームタイプの「STREAM」文字列
        /// </summary>
        public const string STR_STREAM_TYPE_STREAM = "STREAM";

        /// <summary>
        /// H.264 
        /// </summary>
        public const string STR_264_SHOW = "H.264";

        /// <summary>
        /// H264ビデオタイプ表示
        /// </summary>
        public const string STR_H_264 = "H264";

        /// <summary>
        /// all
        /// </summary>
        public const string STR_ALL = "all";

        /// <summary>
        /// 2
        /// </summary>
        public const string STR_H265 = "2";

        /// <summary>
        /// H265ビデオタイプ表示
        /// </summary>
        public const string STR_H_265 = "H265";

        /// <summary>
        /// 文字列エンター
        /// </summary>
        public const string STR_ENTER = "\r\n";

        /// <summary>
        /// "kbps"
        /// </summary>
        public const string STR_KBPS = "kbps";

        /// <summary>
        /// "fps"
        /// </summary>
        public const string STR_FPS = "fps";

        /// <summary>
        ///  ビデオタイプH264　「3」
        /// </summary>
        public const int INT_ENCODETYPE_H264 = 3;

        /// <summary>
        ///  ビデオタイプH265　「6」
        /// </summary>
        public const int INT_ENCODETYPE_H265 = 6;
        /// <summary>
        /// 取得するファイルのパラメータ名称「file」文字列
        /// </summary>
        public const string STR_GETINFO_FILE_PARAM = "file";

        /// <summary>
        /// 取得するファイルのパラメータ値「1」文字列
        /// </summary>
        public const string STR_GETINFO_FILE_VALUE = "1";
        /// <summary>
        /// "preset"
        /// </summary>
        public const string STR_CAMCTRL_PRESET = "preset";
        /// <summary>
        /// "http://"
        /// </summary>
        public const string STR_HTTP = "http://";

        /// <summary>
        /// "https://"
        /// </summary>
        public const string STR_HTTPS = "https://";
        #region 汎用通信
        /// <summary>
        /// バッファサイズ　1024定数
        /// </summary>
        public const int IO2_BUFFER_SIZE = 1024;

        /// <summary>
        /// タイムアウトdefault値　3000定数
        /// </summary>
        public const int IO2_DEFAULT_TIMEOUT = 3000;
        /// <summary>
        /// タイムアウト値
        /// </summary>
        public const int HttpPostImageTimeout = 90000;

        /// <summary>
        /// スライダー最大値
        /// </summary>
        public const int DIGITAL_ZOOM_MULTIPLE = 100;
        #endregion

        /// <summary>
        /// terminal1の文字列
        /// </summary>
        public const string STR_TERMINAL1 = "terminal1";

        /// <summary>
        /// terminal2の文字列
        /// </summary>
        public const string STR_TERMINAL2 = "terminal2";

        /// <summary>
        /// terminal3の文字列
        /// </summary>
        public const string STR_TERMINAL3 = "terminal3";

        /// <summary>
        /// path名称
        /// </summary>
        public const string STR_PREVIEW_URL = "set_vmdarea";

        /// <summary>
        /// パラメータ「mode」名称
        /// </summary>
        public const string STR_MOTIONDETECT_MODEL_KEY = "mode";

        /// <summary>
        /// パラメータの値「preview」の文字列
        /// </summary>
        public const string STR_MOTIONDETECT_MODEL_VALUE = "preview";

        #region 通知検知事項の変数
        /// <summary>
        /// 音声検知対象「audiodetect」の文字列
        /// </summary>
        public const string STR_AUDIODETECT = "audiodetect";

        /// <summary>
        /// 音声検知「audio_classification」の文字列
        /// </summary>
        public const string STR_AUDIO_CLASSIFICATION = "audio_classification";

        /// <summary>
        /// 音声結果取得パラメータ名称
        /// </summary>
        public const string STR_COMMAND = "command";

        /// <summary>
        /// 対象「motiondetect」の文字列
        /// </summary>
        public const string STR_MOTIONDETECT_CH1 = "motiondetect";

        /// <summary>
        /// 対象「motiondetect_ch2」の文字列
        /// </summary>
        public const string STR_MOTIONDETECT_CH2 = "motiondetect_ch2";

        /// <summary>
        /// 対象「motiondetect_ch3」の文字列
        /// </summary>
        public const string STR_MOTIONDETECT_CH3 = "motiondetect_ch3";

        /// <summary>
        /// 対象「motiondetect_ch4」の文字列
        /// </summary>
        public const string STR_MOTIONDETECT_CH4 = "motiondetect_ch4";

        /// <summary>
        /// 対象「scenechange」の文字列
        /// </summary>
        public const string STR_SCENECHANGE_CH1 = "scenechange";

        /// <summary>
        /// 対象「scenechange_ch2」の文字列
        /// </summary>
        public const string STR_SCENECHANGE_CH2 = "scenechange_ch2";

        /// <summary>
        /// 対象「scenechange_ch3」の文字列
        /// </summary>
        public const string STR_SCENECHANGE_CH3 = "scenechange_ch3";

        /// <summary>
        /// 対象「scenechange_ch4」の文字列
        /// </summary>
        public const string STR_SCENECHANGE_CH4 = "scenechange_ch4";

        /// <summary>
        /// 対象「intruder」の文字列
        /// </summary>
        public const string STR_INTRUDER_CH1 = "intruder";

        /// <summary>
        /// 対象「intruder_ch2」の文字列
        /// </summary>
        public const string STR_INTRUDER_CH2 = "intruder_ch2";

        /// <summary>
        /// 対象「intruder_ch3」の文字列
        /// </summary>
        public const string STR_INTRUDER_CH3 = "intruder_ch3";

        /// <summary>
        /// 対象「intruder_ch4」の文字列
        /// </summary>
        public const string STR_INTRUDER_CH4 = "intruder_ch4";

        /// <summary>
        /// 対象「loitering」の文字列
        /// </summary>
        public const string STR_LOITERING_CH1 = "loitering";

        /// <summary>
        /// 対象「loitering_ch2」の文字列
        /// </summary>
        public const string STR_LOITERING_CH2 = "loitering_ch2";

        /// <summary>
        /// 対象「loitering_ch3」の文字列
        /// </summary>
        public const string STR_LOITERING_CH3 = "loitering_ch3";

        /// <summary>
        /// 対象「loitering_ch4」の文字列
        /// </summary>
        public const string STR_LOITERING_CH4 = "loitering_ch4";

        /// <summary>
        /// 対象「direction」の文字列
        /// </summary>
        public const string STR_DIRECTION_CH1 = "direction";

        /// <summary>
        /// 対象「direction_ch2」の文字列
        /// </summary>
        public const string STR_DIRECTION_CH2 = "direction_ch2";

        /// <summary>
        /// 対象「direction_ch3」の文字列
        /// </summary>
        public const string STR_DIRECTION_CH3 = "direction_ch3";

        /// <summary>
        /// 対象「direction_ch4」の文字列
        /// </summary>
        public const string STR_DIRECTION_CH4 = "direction_ch4";

        /// <summary>
        /// 対象「crossline」の文字列
        /// </summary>
        public const string STR_CROSSLINE_CH1 = "crossline";

        /// <summary>
        /// 対象「crossline_ch2」の文字列
        /// </summary>
        public const string STR_CROSSLINE_CH2 = "crossline_ch2";

        /// <summary>
        /// 対象「crossline_ch3」の文字列
        /// </summary>
        public const string STR_CROSSLINE_CH3 = "crossline_ch3";

        /// <summary>
        /// 対象「crossline_ch4」の文字列
        /// </summary>
        public const string STR_CROSSLINE_CH4 = "crossline_ch4";

        /// <summary>
        /// 対象「object」の文字列
        /// </summary>
        public const string STR_OBJECT = "object";

        /// <summary>
        /// 対象「sdrec」の文字列
        /// </summary>
        public const string STR_SDREC = "sdrec";

        /// <summary>
        /// 対象「alarm_object」の文字列
        /// </summary>
        public const string STR_ALARM_OBJECT_CH1 = "alarm_object";

        /// <summary>
        /// 対象「alarm_object_ch2」の文字列
        /// </summary>
        public const string STR_ALARM_OBJECT_CH2 = "alarm_object_ch2";

        /// <summary>
        /// 対象「alarm_object_ch3」の文字列
        /// </summary>
        public const string STR_ALARM_OBJECT_CH3 = "alarm_object_ch3";

        /// <summary>
        /// 対象「alarm_object_ch4」の文字列
        /// </summary>
        public const string STR_ALARM_OBJECT_CH4 = "alarm_object_ch4";

        #endregion

        /// <summary>
        /// 「BtnSendCommand」送信ボタンコントロールの名称の文字列
        /// </summary>
        public const string STR_SET_BTN = "BtnSendCommand";

        /// <summary>
        /// 画像パスの文字列「image\」
        /// </summary>
        public const string STR_IMAGE_PATH = "image" + Consts.STR_SLASH;

        /// <summary>
        /// 画像線横線ライン　アイコン「h_sts_avmd_linecross_off.gif」状態ＮＯＴＯＮの文字列
        /// </summary>
        public const string STR_H_STS_AVMD_LINECROSS_OFF = "h_sts_avmd_linecross_off.gif";

        /// <summary>
        ///  画像線横線ライン　アイコン「h_sts_avmd_linecross_on.gif」状態ＯＮの文字列
        /// </summary>
        public const string STR_H_STS_AVMD_LINECROSS_ON = "h_sts_avmd_linecross_on.gif";

        /// <summary>
        /// 徘徊検知・方向検知　アイコン「h_sts_ivmd_direction_off.gif」状態ＮＯＴＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_DIRECTION_OFF = "h_sts_ivmd_direction_off.gif";

        /// <summary>
        /// 徘徊検知・方向検知アイコン「h_sts_ivmd_direction_on.gif」状態ＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_DIRECTION_ON = "h_sts_ivmd_direction_on.gif";

        /// <summary>
        /// 徘徊検知・方向検知　アイコン「h_sts_ivmd_intruder_off.gif」状態ＮＯＴＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_INTRUDER_OFF = "h_sts_ivmd_intruder_off.gif";

        /// <summary>
        /// 徘徊検知・方向検知　アイコン「h_sts_ivmd_intruder_on.gif」状態ＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_INTRUDER_ON = "h_sts_ivmd_intruder_on.gif";

        /// <summary>
        /// 徘徊検知アイコン「h_sts_ivmd_loitering_off.gif」状態ＮＯＴＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_LOITERING_OFF = "h_sts_ivmd_loitering_off.gif";

        /// <summary>
        /// 徘徊検知　アイコン「h_sts_ivmd_loitering_on.gif」状態ＯＮの文字列
        /// </summary>
        public const string STR_H_STS_IVMD_LOITERING_ON = "h_sts_ivmd_loitering_on.gif";

        /// <summary>
        /// Overlay image address
        /// </summary>
        public const string STR_OVERLAY_IMAGE_ADDRESS = @"/image/overlay_image{0}.bmp";

        #region リターンＨＴＴＰステータス情報
        /// <summary>
        /// 「200」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_200 = "200";

        /// <summary>
        /// 「200OK」　HTTPリターン：200OK
        /// </summary>
        public const string STR_HTTP_200_OK = "200OK";

        /// <summary>
        /// HTTPリターン：「204OK」　
        /// </summary>
        public const string STR_HTTP_204_OK = "204OK";

        /// <summary>
        /// 「204」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_204 = "204";

        /// <summary>
        /// 「400」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_400 = "400";

        /// <summary>
        /// 「401」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_401 = "401";

        /// <summary>
        /// 「403」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_403 = "403";

        /// <summary>
        /// 「404」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_404 = "404";

        /// <summary>
        /// 「409」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_409 = "409";

        /// <summary>
        /// 「500」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_500 = "500";

        /// <summary>
        /// 「503」　リターンＨＴＴＰステータス
        /// </summary>
        public const string STR_HTTP_503 = "503";
        #endregion

        /// <summary>
        /// 「status」　CGIパラメータステータス
        /// </summary>
        public const string STR_HTTP_STATUS = "status";

        /// <summary>
        /// selectstat
        /// </summary>
        public const string STR_HTTP_SELECTSTAT = "selectstat";

        /// <summary>
        /// sdcard パス
        /// </summary>
        public const string STR_HTTP_SDCARD_SDCARD = "sdcard";

        /// <summary>
        /// sdcard cmd名称
        /// </summary>
        public const string STR_HTTP_SDCARD_CMD = "cmd";

        /// <summary>
        /// sdcard format値
        /// </summary>
        public const string STR_HTTP_SDCARD_FORMAT = "format";

        /// <summary>
        /// sdcard Maintenance値
        /// </summary>
        public const string STR_HTTP_SDCARD_MAINTENANCE = "Maintenance";

        /// <summary>
        /// 処理ループする「３」回数
        /// </summary>
        public const int INT_MAX_LOOP_COUNT = 3;

        /// <summary>
        /// スリープ１秒
        /// </summary>
        public const int INT_SLEEP_1S = 1000;

        /// <summary>
        /// HTTP通信時スレッドスリープ
        /// </summary>
        public const int INT_HTTP_SLEEP = 1000;

        /// <summary>
        /// HTTP通信時スレッドスリープ ３秒
        /// </summary>
        public const int INT_HTTP_SLEEP_3 = 3000;

        /// <summary>
        /// VBR
        /// </summary>
        public const string STR_VBR = "vbr";

        /// <summary>
        /// freeの文字列
        /// </summary>
        public const string STR_FREE_INPUT = "free";

        /// <summary>
        /// , 「,」文字
        /// </summary>
        public const string STR_COMMA = ",";

        /// <summary>
        /// [|」文字
        /// </summary>
        public const string STR_V_LINE = "|";

        /// <summary>
        /// :「:」文字
        /// </summary>
        public const string STR_COLON = ":";

        /// <summary>
        /// 「 : (2つのスペースがあります)」文字
        /// </summary>
        public const string STR_SPACECOLON = " : ";

        /// <summary>
        /// 「=」文字列
        /// </summary>
        public const string STR_EQUALS = "=";

        /// <summary>
        /// 「/」文字
        /// </summary>
        public const string STR_BACKSLASH = "/";

        /// <summary>
        /// 「//」文字
        /// </summary>
        public const string STR_DOUBLE_BACKSLASH = STR_BACKSLASH + STR_BACKSLASH;

        /// <summary>
        /// 半角「space」文字
        /// </summary>
        public const string STR_SPACE = " ";

        /// <summary>
        /// -「マイナス」文字
        /// </summary>
        public const string STR_MINUS = "-";

        /// <summary>
        /// +「足す」文字
        /// </summary>
        public const string STR_ADDITION = "+";

        /// <summary>
        /// 名称「IRLED」の名称を取得　
        /// </summary>
        public const string STR_GetValueRange_KEY_IRLED = "IRLED";

        /// <summary>
        /// 名称「IRLEDCTRL」の名称を取得
        /// </summary>
        public const string STR_GetValueRange_KEY_IRLEDCTRL = "IRLEDCTRL";

        /// <summary>
        /// 「AutoH,AutoM,AutoL,Off」の値
        /// </summary>
        public const string STR_GetValueRange_VALUE_IRLED = "AutoH,AutoM,AutoL,Off";

        /// <summary>
        /// 「1,0」の値
        /// </summary>
        public const string STR_GetValueRange_VALUE_IRLEDCTRL = "1,0";

        /// <summary>
        /// Falseの値
        /// </summary>
        public const string STR_FALSE = "false";

        /// <summary>
        /// Trueの値
        /// </summary>
        public const string STR_TRUE = "true";

        /// <summary>
        /// noneの値
        /// </summary>
        public const string STR_NONE = "none";

        /// <summary>
        /// 洗浄結果の通知クリア文字列
        /// </summary>
        public const string STR_CLEAR_PROTOCOLNOTIFY_POINT = "、";

        /// <summary>
        /// 洗浄結果の通知値文字列
        /// </summary>
        public const string STR_CLEAR_PROTOCOLNOTIFY_ZERO = "0";

        /// <summary>
        /// 洗浄結果の通知値文字列
        /// </summary>
        public const string STR_CLEAR_PROTOCOLNOTIFY_ONE = "1";

        /// <summary>
        /// 洗浄結果の通知選択対象項目パス名文字列
        /// </summary>
        public const string STR_CLEAR_PROTOCOLNOTIFY_SELECTVALUEPATH = "Value";

        /// <summary>
        /// 音声モードパラメータ　「audio_codec」の名称
        /// </summary>
        public const string STR_AUDIO_CODEC = "audio_codec";

        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_VMD_AREA = "VMD_AREA";

        /// <summary>
        /// AI　VMD URL
        /// </summary>
        public const string STR_VMD_AREA_URL = "get_vmdarea";

        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_SCD_AREA = "SCD_AREA";

        /// <summary>
        /// VMD　VIQS URL
        /// </summary>
        public const string STR_SCD_AREA_URL = "get_scdarea";
        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_AUDIO_ALARM = "AUDIO_ALARM";
        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_SCHEDULE = "SCHEDULE_AUTOSET";
        /// <summary>
        /// 音声URL
        /// </summary>
        public const string STR_AUDIO_ALARM_URL = "get_ad";

        /// <summary>
        /// アクションスケジュールページのURL
        /// </summary>
        public const string STR_SCHEDULE_URL = "get_schedulefunc";

        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_VIQS_AREA = "VIQS_AREA";

        /// <summary>
        /// 画面ID
        /// </summary>
        public const string STR_PAGE_ID_PRIVACY_AREA = "PRIVACY_AREA";

        /// <summary>
        /// プライバシーページ
        /// </summary>
        public const string STR_PAGE_ID_PRIVACY_GUARD = "PRIVACY_GUARD";
        #region 機能名称AIきました
        /// <summary>
        /// AIきました
        /// </summary>
        public const string STR_PAGE_ID_AI_VMD_AREA = "AI_VMD";
        #region AI VMD 360degree

        /// <summary>
        /// AI VMD 360degree
        /// </summary>
        public const string STR_PAGE_ID_AI_VMD_AREA_360 = "AI_VMD_360";

        /// <summary>
        /// AI Line Count 360Degree
        /// </summary>
        public const string STR_PAGE_ID_AI_LINE_COUNT_360 = "AI_LINE_COUNT_360";

        /// <summary>
        /// AI Occupancy count
        /// </summary>
        public const string STR_PAGE_ID_OCCUPANCY_360 = "OCCUPANCY_360";

        /// <summary>
        /// AI OTHER
        /// </summary>
        public const string STR_PAGE_ID_AI_OTHER_AREA = "AI_OTHER";

        /// <summary>
        /// AI Mask Area
        /// </summary>
        public const string STR_PAGE_ID_AI_MASK_AREA_360 = "MASK_AREA_360";
        #endregion AI VMD 360degree
        #endregion
        /// <summary>
        /// Zoom/Focus画面
        /// </summary>
        public const string STR_PAGE_ID_ZOOM_OR_FOCUS_PAGE_VIEW_MODEL = "ZoomOrFocusPageViewModel";
        /// <summary>
        /// ExZoom/Focus画面
        /// </summary>
        public const string STR_PAGE_ID_EX_ZOOM_OR_FOCUS_PAGE_VIEW_MODEL = "ExZoomOrFocusPageViewModel";

        /// <summary>
        /// AI　Line Count
        /// </summary>
        public const string STR_PAGE_ID_AI_LINE_COUNT = "AI_LineCountPageViewModel";
        /// <summary>
        /// HTTP連動検知のContent-Length頭の値
        /// </summary>
        public const string STR_HTTP_CONTENT_LENGTH = "Content-Length:";

        /// <summary>
        /// HTTP連動検知のチェックボー押した時の値128
        /// </summary>
        public const string STR_HTTPALARM_CHECK_ON = "128";

        /// <summary>
        /// HTTP連動検知のAddress終わりの値
        /// </summary>
        public const string STR_HTTPALARM_ADDRESS_END = "/cgi-bin/comalarm.cgi?CMD=01";

        /// <summary>
        /// HTTP連動検知の「Func」名称
        /// </summary>
        public const string STR_HTTPALARM_FUNC = "Func";

        /// <summary>
        /// HTTP連動検知の「ImageTransfer」値
        /// </summary>
        public const string STR_HTTPALARM_FUNC_VALUE = "ImageTransfer";

        /// <summary>
        /// HTTP連動検知の「Reply」名称
        /// </summary>
        public const string STR_HTTPALARM_REPLY = "Reply";

        /// <summary>
        /// 「browser」名称
        /// </summary>
        public const string STR_HTTPALARM_REPLY_VALUE = "browser";

        /// <summary>
        /// 通知検知のfeat_switchパラメータ名称
        /// </summary>
        public const string STR_HTTPALARM_FEAT_SWITCH = "feat_switch";

        /// <summary>
        /// 通知検知のfeat_switchパラメータの値「1」
        /// </summary>
        public const string STR_HTTPALARM_FEAT_SWITCH_VALUE_1 = "1";

        /// <summary>
        /// 通知検知のfeat_switchパラメータの値「2」
        /// </summary>
        public const string STR_HTTPALARM_FEAT_SWITCH_VALUE_2 = "2";

        /// <summary>
        /// SMTPの白黒画像「IR」
        /// </summary>
        public const string STR_BLACK_WHITE_IR = "IR";

        /// <summary>
        /// SMTPの白黒画像「simple」
        /// </summary>
        public const string STR_BLACK_WHITE_SIMPLE = "simple";

        /// <summary>
        /// 全角スペース
        /// </summary>
        public const string STR_DOUBLE_SPACE = "  ";

        /// <summary>
        /// アラームSmtpアドレス文字列ALC
        /// </summary>
        public const string STR_ALC = "Alc_";

        /// <summary>
        /// SMTPカメラアラームスタート「%c%」文字列
        /// </summary>
        public const string STR_SMTP_CAMERA_ALARM_STR = "%c%";

        /// <summary>
        /// SMTPメールアラームスタート「%p%」文字列
        /// </summary>
        public const string STR_SMTP_EMAIL_ALARM_STR = "%p%";

        /// <summary>
        /// SMTP「%t%」文字列
        /// </summary>
        public const string STR_SMTP_OCCURRENCE_TIME_STR = "%t%";

        /// <summary>
        /// SMTPの文字列長さ 50
        /// </summary>
        public const int SMTP_ALARM_STR_MAXLENGTH_50 = 50;

        /// <summary>
        /// SMTPの文字列長さ 200
        /// </summary>
        public const int SMTP_ALARM_STR_MAXLENGTH_200 = 200;

        /// <summary>
        /// SMTPアラーム文字列最大値3のインスタンス
        /// </summary>
        public const int SMTP_ALARM_STR_RATIO = 3;

        /// <summary>
        /// メールアドレスパス文字列
        /// </summary>
        public const string STR_SMTP_DEL_MAIL_ADDRESS = "del_mailaddr";

        /// <summary>
        /// メール・アドレス文字列
        /// </summary>
        public const string STR_SMTP_DEL_MAIL_ADDR_PAR = "mail_addr";

        /// <summary>
        /// メニュー文字列
        /// </summary>
        public const string STR_MENU = "menu";

        /// <summary>
        /// パスワード最大長さ8
        /// </summary>
        public const int USER_PASSWORD_MAX_LENGTH = 8;

        /// <summary>
        ///  パスワード最大長さ 複雑さ2
        /// </summary>
        public const int USER_PASSWORD_COMPLICATED = 2;

        /// <summary>
        /// CGIコマンドユーザー追加のパス名
        /// </summary>
        public const string STR_ADD_USER_COMMAND = "reg_user";

        /// <summary>
        /// CGIコマンドユーザー削除のパス名
        /// </summary>
        public const string STR_DEL_USER_COMMAND = "del_user";

        /// <summary>
        /// CGIコマンドホスト追加のパス名
        /// </summary>
        public const string STR_ADD_HOST_COMMAND = "reg_host";

        /// <summary>
        /// CGIコマンドホスト削除のパス名
        /// </summary>
        public const string STR_DEL_HOST_COMMAND = "del_host";

        /// <summary>
        /// CGIコマンド削除プリセットポジションのパス名
        /// </summary>
        public const string STR_DEL_POSITION_COMMAND = "del_preposi";

        /// <summary>
        /// Default_Restriction value
        /// </summary>
        public const int DISPLAY_REGISTER_MAX_COUNT = 24;

        /// <summary>
        /// 選択されたサムネイルライン
        /// </summary>
        public const string SELECTED_THUMBNAIL_LINE = "SelectThumbnailLine";

        /// <summary>
        /// 「0:0」の値
        /// </summary>
        public const string TIME_INIT = "0:0";

        /// <summary>
        /// 「00:00」の値
        /// </summary>
        public const string DATETIME_INIT = "00:00";

        /// <summary>
        /// 「23:59」の値
        /// </summary>
        public const string DATETIME_END = "23:59";

        /// <summary>
        ///  TimePickerのFormatプロパティ値
        /// </summary>
        public const string TIME_HHMM = "HH:mm";

        /// <summary>
        /// 24時間の値
        /// </summary>
        public const int INT_24HOUR = 24;

        /// <summary>
        /// 23時間の値
        /// </summary>
        public const int INT_23HOUR = 23;

        /// <summary>
        /// 60分の値
        /// </summary>
        public const int INT_60MINUTE = 60;

        /// <summary>
        /// 59分の値
        /// </summary>
        public const int INT_59MINUTE = 59;

        /// <summary>
        /// 日付は1440
        /// </summary>
        public const int INT_DAY_MINUTE = 1440;

        /// <summary>
        /// ＨＴＴＰエラーのNOIMAGE
        /// </summary>
        public const string NO_IMAGE_NAME = "Report_NoImage.jpg";

        /// <summary>
        /// ＨＴＴＰエラー
        /// </summary>
        public const string HTTP_ERROR_IMAGE_NAME = "Report_Error.jpg";

        /// <summary>
        /// 画像拡張子「.jpg」
        /// </summary>
        public const string IMAGE_TYPE = ".jpg";

        /// <summary>
        /// 画像拡張子「.png」
        /// </summary>
        public const string IMAGE_TYPE_PNG = ".png";

        /// <summary>
        /// 画像拡張子「.jpeg」
        /// </summary>
        public const string IMAGE_TYPE_JPEG = ".jpeg";

        /// <summary>
        /// 画像拡張子「.bmp」
        /// </summary>
        public const string IMAGE_TYPE_BMP = ".bmp";

        /// <summary>
        /// Scene file情報
        /// </summary>
        public const string STR_SCENE_FILE_STATUS = "scene_file_status";

        /// <summary>
        /// Scene file情報
        /// </summary>
        public const string STR_SCENE_FILE_TITLE = "scene_file_title";

        /// <summary>
        /// IPアドレス初期値
        /// </summary>
        public const string STR_IP_INIT_VALUE = "0.0.0.0";

        /// <summary>
        /// IPアドレス初期値
        /// </summary>
        public const string STR_IP_INIT_VALUE_POINT = "...";

        /// <summary>
        /// bool値1はTrue
        /// </summary>
        public const int INT_CONTROLS_TRUE = 1;

        /// <summary>
        /// bool値0はfalse
        /// </summary>
        public const int INT_CONTROLS_FALSE = 0;

        /// <summary>
        /// bool値2はfalse
        /// </summary>
        public const int INT_CONTROLS_TRUE_IVMD3D_TYPE = 2;

        /// <summary>
        /// プリセットポジションｘデフォルトポジションは0
        /// </summary>
        public const int AREA_DEFAULT_X = 0;

        /// <summary>
        /// プリセットポジションyデフォルトポジションは0
        /// </summary>
        public const int AREA_DEFAULT_Y = 0;

        /// <summary>
        /// PD「外部OFF」キャリブレーション値Defalut入力値50
        /// </summary>
        public const double CARBIKE_DETECT_LEVEL = 50.0;

        /// <summary>
        /// 写真補正距離デフォルト値０
        /// </summary>
        public const double DIST_COMP_DEFAULT_VALUE = 0.0;

        /// <summary>
        /// 音声モードパラメータ　「2」のAACLC
        /// </summary>
        public const string AUDIO_AAC_LC_VALUE = "2";

        /// <summary>
        /// SNMPバージョン　「SNMPV3_ParamEnc」キー値
        /// </summary>
        public const string CONST_SNMPV3_PARAMENC = "SNMPV3_ParamEnc";

        /// <summary>
        /// ALARM「MLParamEnc」キー値
        /// </summary>
        public const string CONST_ML_PARAM_ENC = "MLParamEnc";

        /// <summary>
        /// APKアラーム　{{menu:1}}
        /// </summary>
        public const string MENU = "menu";

        /// <summary>
        /// 符号””
        /// </summary>
        public const string CONST_APOSTROPHE = "\"";

        /// <summary>
        /// 改行符
        /// </summary>
        public const string STR_ENTERWITHOUTSHIFT = "\n";

        /// <summary>
        /// Mask Code 6x8の場合「(?<=\G.{2})(?!$)」
        /// </summary>
        public const string STR_MASK_AREA_REGEX_6x8 = "(?<=\\G.{2})(?!$)";

        /// <summary>
        /// Mask Code 12x12の場合「(?<=\G.{3})(?!$)」
        /// </summary>
        public const string STR_MASK_AREA_REGEX_12x12 = "(?<=\\G.{3})(?!$)";

        /// <summary>
        /// 整数を16進数に文字列「X2」
        /// </summary>
        public const string STR_INT_TO_HEX_TO_STRING_00 = "X2";

        /// <summary>
        /// 整数を16進数に文字列「X3」
        /// </summary>
        public const string STR_INT_TO_HEX_TO_STRING_000 = "X3";

        /// <summary>
        /// 「0x」（数字０と文字Ｘ）
        /// </summary>
        public const string STR_HEX_STRING = "0x";

        /// <summary>
        /// 「16」
        /// </summary>
        public const int INT_HEX_16 = 16;

        /// <summary>
        /// 整数を16進数に文字列「X」
        /// </summary>
        public const string STR_INT_TO_HEX_TO_STRING = "X";

        /// <summary>
        /// 整数を16進数に文字列「X8」
        /// </summary>
        public const string STR_INT_TO_HEX_TO_STRING_8 = "X8";

        /// <summary>
        /// 文字列を整数の２進数へ変換
        /// </summary>
        public const int INT_STR_TO_INT_HEX = 2;

        /// <summary>
        /// フラグ　「mask」
        /// </summary>
        public const string STR_BLCMASK_MASK = "mask";

        /// <summary>
        /// フラグ　「mask_wb」
        /// </summary>
        public const string STR_MASKAREA_WB_16_MASK = "mask_wb";

        /// <summary>
        /// hexパースの順番
        /// </summary>
        public const string STR_MASKAREA_SET = "set";

        /// <summary>
        /// 機能コード
        /// </summary>
        public const string STR_FUNCIDNAME = "funcId";

        /// <summary>
        /// バージョン
        /// </summary>
        public const string STR_VERSION = "version";

        /// <summary>
        /// 残りの体験時間
        /// </summary>
        public const string STR_REMAINTRIALTIME = "remainTrialTime";

        /// <summary>
        /// ランセンスキー
        /// </summary>
        public const string STR_KEY = "key";

        /// <summary>
        /// 登録済アプリ一覧
        /// </summary>
        public const string STR_REGLIST = "regList";

        /// <summary>
        /// チャネル
        /// </summary>
        public const string STR_APPLIST_CHANNEL = "channel";
        #region 光学ズーム

        /// <summary>
        /// 最佳截图匹置的APP名称
        /// </summary>
        public const string CONST_BESTSHOTMATCHING_APP_NAME = "BestShotMatching";

        /// <summary>
        /// HTTP情報　「"methodName=sendDataToAdamApplication&appName=AIOccupancyDetection&s_appDataType={0}&s_appData="」
        /// </summary>
        public const string STR_HTTP_OCCUPANCYDETECTPOSTPAR = "methodName=sendDataToAdamApplication&appName=AIOccupancyDetection&s_appDataType={0}&s_appData=";

        /// <summary>
        /// HTTP情報　「"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData="」
        /// </summary>
        public const string STR_HTTP_CGIDEMOIDPATH = @"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData=";

        /// <summary>
        /// HTTP情報　「"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&appName={0}&s_appDataType={1}&s_appData="」
        /// </summary>
        public const string STR_HTTP_CGIAIDEMOPATH = @"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&appName={0}&s_appDataType={1}&s_appData=e3tMYW5ndWFnZToxfX0%3D";

        /// <summary>
        /// ブラウザ起動HTTP情報　「"/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData="」
        /// </summary>
        public const string STR_HTTP_SHOWBROWSERPATH = @"/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={0}&s_appDataType={1}&s_appData=";

        /// <summary>
        /// HTTP情報　「"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&appDataType=273&appData="
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_273 = @"273";

        /// <summary>
        /// HTTP情報　「"274"　機能リクエスト」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_274 = @"274";

        /// <summary>
        ///  HTTP情報　「"284" スタートボタンリクエスト」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_284 = @"284";

        /// <summary>
        ///  HTTP情報　「"285" 撮影した画像リクエスト」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_285 = @"285";

        /// <summary>
        ///  HTTP情報　「"286" ダウンロードボタンリクエスト」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_286 = @"286";

        /// <summary>
        ///  HTTP情報　「"0"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_0 = @"0";

        /// <summary>
        ///  HTTP情報　「"277"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_277 = @"277";

        /// <summary>
        ///  HTTP情報　「"276"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_276 = @"276";

        /// <summary>
        ///  HTTP情報　「"262"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_262 = @"262";

        /// <summary>
        ///  HTTP情報　「"259"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_259 = @"259";

        /// <summary>
        ///  HTTP情報　「"287"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_287 = @"287";

        /// <summary>
        ///  HTTP情報　「"289"」
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_289 = @"289";

        /// <summary>
        /// HTTP情報　「"/cgi-bin/adam.cgi?methodName=sendDataToAdamApplication&appDataType=3&appData="
        /// </summary>
        public const string STR_HTTP_CGIDEMOPATH_DATATYPE_3 = @"3";
        #endregion
        /// <summary>
        /// ブラウザの　「”"iexplore.exe"」　
        /// </summary>
        public const string STR_APP_NAME_IE = @"iexplore.exe";

        /// <summary>
        /// サイトパラメータキー
        /// </summary>
        public const string STR_SEL_CONDITION_KEY = "sel_condition";

        /// <summary>
        /// サイトパラメータ　「1」
        /// </summary>
        public const string STR_SEL_CONDITION1 = @"{{sel_condition:1},";

        /// <summary>
        /// サイトパラメータ　「2」
        /// </summary>
        public const string STR_SEL_CONDITION2 = @"{{sel_condition:2},";

        /// <summary>
        /// 共通パラメータ「{{Language:0}}」
        /// </summary>
        public const string STR_WEBSITE_COMMON_EN = @"{{Language:0}}";

        /// <summary>
        /// 共通パラメータ「{{Language:1}}」
        /// </summary>
        public const string STR_WEBSITE_COMMON_JP = @"{{Language:1}}";

        /// <summary>
        /// 共通パラメータ「{{Language:0},{sel_condition:1}}」
        /// </summary>
        public const string STR_WEBSITE_AI_VMD360DEGREE_EN = @"{{Language:0},{sel_condition:1}}";

        /// <summary>
        /// 共通パラメータ「{{Language:1},{sel_condition:1}}」
        /// </summary>
        public const string STR_WEBSITE_AI_VMD360DEGREE_JP = @"{{Language:1},{sel_condition:1}}";

        /// <summary>
        /// PRESETの画像のサイトのpostパラメータ
        /// </summary>
        public const string PRESET_POSTION = @"{preset_position:{0}},";

        /// <summary>
        /// AI_VMDの実施結果グラフを取得パラメータappMethodに対して値名称
        /// </summary>
        public const string STR_POST_KEY_APP_METHOD = "appMethod";

        /// <summary>
        /// AI_VMDの実施結果グラフを取得パラメータkingに対して値名称
        /// </summary>
        public const string STR_POST_KEY_KIND = "kind";

        /// <summary>
        /// AI_VMDの実施結果グラフを取得パラメータmodeに対して値名称
        /// </summary>
        public const string STR_POST_KEY_MODE = "mode";

        /// <summary>
        /// AI_VMDの実施結果グラフを取得パラメータcsvに対して値名称
        /// </summary>
        public const string STR_POST_VALUE_CSV = "csv";

        /// <summary>
        /// 移動方向グラフ画像値
        /// </summary>
        public const string STR_POST_VALUE_MOV = "heatmap_mov";

        /// <summary>
        /// 滞留分布グラフ画像値
        /// </summary>
        public const string STR_POST_VALUE_LOI = "heatmap_loi";

        /// <summary>
        /// 比較画像ファイル取得
        /// </summary>
        public const string STR_POST_VALUE_LATEST_COMP = "latest_comp";

        /// <summary>
        /// 初期化名称
        /// </summary>
        public const string STR_INITIALIZE = "initialize";

        /// <summary>
        /// 「1」
        /// </summary>
        public const string STR_INITIALIZE_VALUE_1 = "1";

        /// <summary>
        /// AI顔機能タグ名称
        /// </summary>
        public const string STR_FBS_APPLICATION = "AIFacedetection";

        /// <summary>
        /// AI人数カウントタグ名称
        /// </summary>
        public const string STR_AI_OCCUPANCY = "AIOccupancyDetection";

        /// <summary>
        /// det_fig1タグ名称
        /// </summary>
        public const string STR_C1_DET_FIG = "c1_det_fig";

        /// <summary>
        /// mask_fig1タグ名称
        /// </summary>
        public const string STR_C1_MASK_FIG = "c1_mask_fig";

        /// <summary>
        /// det_fig2タグ名称
        /// </summary>
        public const string STR_C2_DET_FIG = "c2_det_fig";

        /// <summary>
        /// mask_fig2タグ名称
        /// </summary>
        public const string STR_C2_MASK_FIG = "c2_mask_fig";

        /// <summary>
        /// CGIの通常AIVMDモード 
        /// </summary>
        public const string STR_IVMD3D_TYPE_DISABLE = "{ivmd3d_type:disable}";

        /// <summary>
        /// 手動ボタン動作モード付けキーワード
        /// </summary>
        public const string STR_MANUAL = "manual";

        /// <summary>
        /// ivmd3d_typeキーワード
        /// </summary>
        public const string STR_IVMD3D_TYPE = "ivmd3d_type";

        /// <summary>
        /// 　単位変換し、面積計算
        /// </summary>
        public const string STR_USE_INCH_AS_UNIT = "use_inch_as_unit";

        #region ワイド人数VMD 機動検知AREA1
        /// <summary>
        ///ivmd3d_area1_brx_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA1_BRX_Y = "ivmd3d_area1_brx_v";

        /// <summary>
        /// 感度ユーザー設定キーワード
        /// </summary>
        public const string STR_SENS_LEVEL = "sens_level";

        /// <summary>
        /// ivmd3d_area1_bry_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA1_BRY_Y = "ivmd3d_area1_bry_v";

        /// <summary>
        /// ivmd3d_area1_ulx_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA1_ULX_Y = "ivmd3d_area1_ulx_v";

        /// <summary>
        /// ivmd3d_area1_uly_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA1_ULY_Y = "ivmd3d_area1_uly_v";
        #endregion

        #region ワイド人数VMD 機動検知AREA2
        /// <summary>
        ///ivmd3d_area2_brx_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA2_BRX_Y = "ivmd3d_area2_brx_v";

        /// <summary>
        /// ivmd3d_area2_bry_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA2_BRY_Y = "ivmd3d_area2_bry_v";

        /// <summary>
        /// ivmd3d_area2_ulx_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA2_ULX_Y = "ivmd3d_area2_ulx_v";

        /// <summary>
        /// ivmd3d_area2_uly_vキーワード
        /// </summary>
        public const string STR_IVMD3D_AREA2_ULY_Y = "ivmd3d_area2_uly_v";
        #endregion

        /// <summary>
        /// 大きさ最小値キーワード
        /// </summary>
        public const string STR_IVMD3D_SIZE_MIN = "ivmd3d_size_min";

        /// <summary>
        /// 大きさ最大値キーワード
        /// </summary>
        public const string STR_IVMD3D_SIZE_MAX = "ivmd3d_size_max";

        /// <summary>
        /// 「ivmd3d_object2_size」キーワード
        /// </summary>
        public const string STR_IVMD3D_OBJECT2_SIZE = "ivmd3d_object2_size";

        /// <summary>
        /// 「ivmd3d_object1_size」キーワード
        /// </summary>
        public const string STR_IVMD3D_OBJECT1_SIZE = "ivmd3d_object1_size";

        /// <summary>
        /// AIVMD測定値　「ivmd_info_type」
        /// </summary>
        public const string STR_IVMD_INFO_TYPE = "ivmd_info_type";

        /// <summary>
        /// AIVMD測定値　「ivmd_info_type」 値「ivmd_info」
        /// </summary>
        public const string STR_IVMD_INFO = "ivmd_info";

        /// <summary>
        /// AI VMD方向変更時間
        /// </summary>
        public const string STR_DIRECTION_TIME = "direction_time";

        /// <summary>
        /// AI　VMD徘徊時間
        /// </summary>
        public const string STR_LOITERING_TIME = "loitering_time";

        /// <summary>
        /// AI VMD人用感度調整
        /// </summary>
        public const string STR_HUMAN_LEVEL = "human_level";

        /// <summary>
        /// AI VMD車用感度調整
        /// </summary>
        public const string STR_CAR_LEVEL = "car_level";

        /// <summary>
        /// AI VMD二輪車用感度調整
        /// </summary>
        public const string STR_BIKE_LEVEL = "bike_level";

        /// <summary>
        /// 滞留分布計測の上向きBTN
        /// </summary>
        public const string STR_U = "u";
        /// <summary>
        /// 滞留分布計測右上向きBTN
        /// </summary>
        public const string STR_UR = "ur";

        /// <summary>
        /// 滞留分布計測右向きBTN
        /// </summary>
        public const string STR_R = "r";
        #region キーワード
        /// <summary>
        /// AIVMD測定値　「2輪車用」
        /// </summary>
        public const string STR_BIKE = "_bike";

        /// <summary>
        /// AIVMD測定値　「人」
        /// </summary>
        public const string STR_HUMAN = "_human";

        /// <summary>
        /// AIVMD測定値　「戦うのマスク領域を越えて」
        /// </summary>
        public const string STR_MASK_FIG = "mask_fig";

        /// <summary>
        /// AIVMD測定値　「マスク方向のキーワード」
        /// </summary>
        public const string STR_EXP_DIRECTION = "_direction";

        /// <summary>
        /// AIVMD測定値　「ラインのキーワード」
        /// </summary>
        public const string STR_EXP_LINE = "_line";

        /// <summary>
        /// AIVMD測定値　「ガイドラインのキーワード」
        /// </summary>
        public const string STR_MODE = "_mode";

        /// <summary>
        /// AIVMD測定値　「車のキーワード」
        /// </summary>
        public const string STR_CAR = "_car";

        /// <summary>
        /// 滞留分布計測右下向きBTN
        /// </summary>
        public const string STR_BR = "br";

        /// <summary>
        /// 滞留分布計測下向きBTN
        /// </summary>
        public const string STR_B2 = "b";

        /// <summary>
        /// 滞留分布計測左下向きBTN
        /// </summary>
        public const string STR_BL = "bl";

        /// <summary>
        /// 滞留分布計測左向きBTN
        /// </summary>
        public const string STR_L = "l";

        /// <summary>
        /// 滞留分布計測左上向きBTN
        /// </summary>
        public const string STR_UL = "ul";
        #endregion
        /// <summary>
        /// 文字列のA
        /// </summary>
        public const string STR_A = "A";

        /// <summary>
        /// 文字列のB
        /// </summary>
        public const string STR_B = "B";

        /// <summary>
        /// 文字列のC
        /// </summary>
        public const string STR_C = "C";

        /// <summary>
        /// 文字列のD
        /// </summary>
        public const string STR_D = "D";

        /// <summary>
        /// 文字列のE
        /// </summary>
        public const string STR_E = "E";

        /// <summary>
        /// 文字列のF
        /// </summary>
        public const string STR_F = "F";

        /// <summary>
        /// 「-1」
        /// </summary>
        public const string STR_Minus1 = "-1";

        /// <summary>
        /// 文字列の「0」
        /// </summary>
        public const string STR_0 = "0";

        /// <summary>
        /// 文字列の「1」
        /// </summary>
        public const string STR_1 = "1";

        /// <summary>
        /// 文字列の「2」
        /// </summary>
        public const string STR_2 = "2";

        /// <summary>
        /// 文字列の「3」
        /// </summary>
        public const string STR_3 = "3";

        /// <summary>
        /// 文字列の「4」
        /// </summary>
        public const string STR_4 = "4";

        /// <summary>
        /// 文字列の「5」
        /// </summary>
        public const string STR_5 = "5";

        /// <summary>
        /// 文字列の「6」
        /// </summary>
        public const string STR_6 = "6";

        /// <summary>
        /// 文字列の「7」
        /// </summary>
        public const string STR_7 = "7";

        /// <summary>
        /// 文字列の「8」
        /// </summary>
        public const string STR_8 = "8";

        /// <summary>
        /// 文字列の「9」
        /// </summary>
        public const string STR_9 = "9";

        /// <summary>
        /// 文字列の「10」
        /// </summary>
        public const string STR_10 = "10";

        /// <summary>
        /// 文字列の「11」
        /// </summary>
        public const string STR_11 = "11";

        /// <summary>
        /// 文字列の「12」
        /// </summary>
        public const string STR_12 = "12";

        /// <summary>
        /// 文字列の「13」
        /// </summary>
        public const string STR_13 = "13";

        /// <summary>
        /// 単位「14」
        /// </summary>
        public const string STR_14 = "14";

        /// <summary>
        /// 「15」
        /// </summary>
        public const string STR_15 = "15";

        /// <summary>
        /// 「80」
        /// </summary>
        public const string STR_80 = "80";

        /// <summary>
        /// 「100」
        /// </summary>
        public const string STR_100 = "100";

        /// <summary>
        /// 文字列の「0」
        /// </summary>
        public const int INT_0 = 0;

        /// <summary>
        /// 文字列の「1」
        /// </summary>
        public const int INT_1 = 1;

        /// <summary>
        /// 文字列の「2」
        /// </summary>
        public const int INT_2 = 2;

        /// <summary>
        /// 文字列の「3」
        /// </summary>
        public const int INT_3 = 3;

        /// <summary>
        /// 文字列の「4」
        /// </summary>
        public const int INT_4 = 4;

        /// <summary>
        /// 文字列の「5」
        /// </summary>
        public const int INT_5 = 5;

        /// <summary>
        /// 文字列の「6」
        /// </summary>
        public const int INT_6 = 6;

        /// <summary>
        /// 文字列の「7」
        /// </summary>
        public const int INT_7 = 7;

        /// <summary>
        /// 文字列の「8」
        /// </summary>
        public const int INT_8 = 8;

        /// <summary>
        /// 文字列の「9」
        /// </summary>
        public const int INT_9 = 9;

        /// <summary>
        /// 文字列の「10」
        /// </summary>
        public const int INT_10 = 10;

        /// <summary>
        /// 文字列の「11」
        /// </summary>
        public const int INT_11 = 11;

        /// <summary>
        /// 文字列の「12」
        /// </summary>
        public const int INT_12 = 12;

        /// <summary>
        /// 文字列の「13」
        /// </summary>
        public const int INT_13 = 13;

        /// <summary>
        /// 文字列の「14」
        /// </summary>
        public const int INT_14 = 14;

        /// <summary>
        /// 文字列の「15」
        /// </summary>
        public const int INT_15 = 15;

        /// <summary>
        /// 文字列の「16」
        /// </summary>
        public const int INT_16 = 16;

        /// <summary>
        /// 文字列の「30」
        /// </summary>
        public const int INT_30 = 30;

        /// <summary>
        /// 文字列の「32」
        /// </summary>
        public const int INT_32 = 32;

        /// <summary>
        /// 文字列の「20」
        /// </summary>
        public const double D_20 = 20;

        /// <summary>
        /// 文字列の「25」
        /// </summary>
        public const double D_25 = 25;

        /// <summary>
        /// 文字列の「30」
        /// </summary>
        public const double D_30 = 30;

        /// <summary>
        /// ASCIIコード「0」
        /// </summary>
        public const int ASCII_CODE_0 = 0;

        /// <summary>
        /// CameraControl「alarm_preset」
        /// </summary>
        public const int AlARM_PRESET_261 = 261;

        /// <summary>
        /// ASCIIコード「126」
        /// </summary>
        public const int ASCII_CODE_126 = 126;
        #region 機能名　「attr_threshold」
        /// <summary>
        /// attr_threshold　「閾値」
        /// </summary>
        public const int ATTR_THRESHOLD = 2;
        #endregion
        #region 機能名　「sound-detect-vol」
        /// <summary>
        /// sound-detect-vol
        /// </summary>
        public const int AUDIO_MASKTIME_LENGTH = 1;
        #endregion
        #region 機能名前　「sche」
        /// <summary>
        /// sche自動長さ
        /// </summary>
        public const int AUTO_SCHEDULE_LENGTH = 6;
        #endregion
        /// <summary>
        /// 人数カウント画面ID
        /// </summary>
        public const string STR_SettingPage_AI_Occupancy_Detection = "SettingPage_AI_Occupancy_Detection";
        /// <summary>
        /// "㎝ (100-200cm)"
        /// </summary>
        public const string STR_CM = "㎝ (100-200cm)";

        /// <summary>
        /// "inch (39-79inch)"
        /// </summary>
        public const string STR_INCH = "inch (39-79inch)";

        /// <summary>
        /// 人が侵入本数パラメータ
        /// </summary>
        public const string STR_DET_FIG = @"det_fig";

        /// <summary>
        /// colorのHEX１
        /// </summary>
        public const string STR_COLOR1 = @"#ffffff";

        /// <summary>
        /// colorのHEX２
        /// </summary>
        public const string STR_COLOR2 = @"#0070c0";

        /// <summary>
        /// colorのHEX３
        /// </summary>
        public const string STR_COLOR3 = @"#00b050";

        /// <summary>
        /// colorのHEX４
        /// </summary>
        public const string STR_COLOR4 = @"#ff5f00";

        /// <summary>
        /// colorのHEX５
        /// </summary>
        public const string STR_COLOR5 = @"#ffff00";

        /// <summary>
        /// colorのHEX６
        /// </summary>
        public const string STR_COLOR6 = @"#00ffff";

        /// <summary>
        /// colorのHEX７
        /// </summary>
        public const string STR_COLOR7 = @"#7030a0";

        /// <summary>
        /// colorのHEX８
        /// </summary>
        public const string STR_COLOR8 = @"#ff66ff";

        /// <summary>
        /// 「{det_fig1:},{det_fig2:},{det_fig3:},{det_fig4:},{det_fig5:},{det_fig6:},{det_fig7:},{det_fig8:},」
        /// </summary>
        public const string STR_DET_FIG_CLEAR = @"{det_fig1:"+ "},"+ @"{det_fig2:"+ "},"+ @"{det_fig3:"+ "},"+ @"{det_fig4:"+ "},"+ @"{det_fig5:"+ "},"+ @"{det_fig6:"+ "},"+ @"{det_fig7:"+ "},"+ @"{det_fig8:"+ "},";
        /// <summary>
        /// 「{mask_fig1:},{mask_fig2:},{mask_fig3:},{mask_fig4:},{mask_fig5:},{mask_fig6:},{mask_fig7:},{mask_fig8:}」
        /// </summary>
        public const string STR_MASK_FIG_CLEAR = @"{mask_fig1:" + "},"+ @"{mask_fig2:" + "},"+ @"{mask_fig3:" + "},"+ @"{mask_fig4:" + "}," + @"{mask_fig5:" + "},"+ @"{mask_fig6:" + "},"+ @"{mask_fig7:" + "},"+ @"{mask_fig8:}";

        /// <summary>
        /// 「{det_fig1_mode:1},{det_fig2_mode:1},{det_fig3_mode:1},{det_fig4_mode:1},{det_fig5_mode:1},{det_fig6_mode:1},{det_fig7_mode:1},{det_fig8_mode:1}」
        /// </summary>
        public const string STR_DET_FIG_MODE_CLEAR = @"{det_fig1_mode:1},{det_fig2_mode:1},{det_fig3_mode:1},{det_fig4_mode:1},{det_fig5_mode:1},{det_fig6_mode:1},{det_fig7_mode:1},{det_fig8_mode:1}";

        /// <summary>
        /// 「{det_fig1_direction:l},{det_fig2_direction:l},{det_fig3_direction:l},{det_fig4_direction:l},{det_fig5_direction:l},{det_fig6_direction:l},{det_fig7_direction:l},{det_fig8_direction:l}」
        /// </summary>
        public const string STR_DET_FIG_DIRECTION = @"{det_fig1_direction:l},{det_fig2_direction:l},{det_fig3_direction:l},{det_fig4_direction:l},{det_fig5_direction:l},{det_fig6_direction:l},{det_fig7_direction:l},{det_fig8_direction:l}";

        /// <summary>
        /// 「heatmap_mov_info_{0}_{1}.csv」
        /// </summary>
        public const string STR_HEATMAP_LATEST_COMP_CSV_MOV_FILE = "heatmap_mov_info_{0}_{1}.csv";

        /// <summary>
        /// 「heatmap_loi_info_{0}_{1}.csv」
        /// </summary>
        public const string STR_HEATMAP_LATEST_COMP_CSV_LOI_FILE = "heatmap_loi_info_{0}_{1}.csv";

        /// <summary>
        /// 「heatmap_latest_comp.jpg」
        /// </summary>
        public const string STR_HEATMAP_LATEST_COMP_JPG_FILE = "heatmap_latest_comp.jpg";
        /// <summary>
        /// 「"No Data(1)."」
        /// </summary>
        public const string STR_HEATMAP_HTTPRES_NODATA1 = "No Data(1).";

        /// <summary>
        /// 「"No Data(2)."」
        /// </summary>
        public const string STR_HEATMAP_HTTPRES_NODATA2 = "No Data(2).";

        /// <summary>
        /// 「"No Data(3)."」
        /// </summary>
        public const string STR_HEATMAP_HTTPRES_NODATA3 = "No Data(3).";

        /// <summary>
        /// 「"--myboundary"」
        /// </summary>
        public const string STR_HEATMAP_HTTPRES_MYBOUNDARY = "--myboundary";

        /// <summary>
        /// 「"----/--/-- --:-- - ----/--/-- --:--"」
        /// </summary>
        public const string STR_HEATMAP_TIMEPERIOD_DEFAULT = "----/--/-- --:-- - ----/--/-- --:--";

        /// <summary>
        /// det_figの最大数8
        /// </summary>
        public const int INT_MAX_DETECT1_COUNT = 8;

        /// <summary>
        /// ズームフォーカス電動レンズ制御　「639」
        /// </summary>
        public const int CONST_ZOOM_FOCUS_ALL_AREA = 639;

        /// <summary>
        /// ワイド人数VMD 重なる対象物 大きさ 79
        /// </summary>
        public const int INT_IVMD3D_OBJECT_MAX = 79;
        /// <summary>
        /// ワイド人数VMD重なる対象物　大きさ最大値
        /// </summary>
        public const string STR_IVMD3D_OBJECT_MAXVALUE = "200";
        /// <summary>
        /// ワイド人数VMD 重なる対象物 大きさ 39
        /// </summary>
        public const int INT_IVMD3D_OBJECT_MIN = 39;
        /// <summary>
        /// ワイド人数VMD重なる対象物　大きさ最小値
        /// </summary>
        public const string STR_IVMD3D_OBJECT_MINVALUE = "100";
        /// <summary>
        /// ワイド人数VMD 重なる対象物 大きさ 1インチは2.54cm
        /// </summary>
        public const double INT_IVMD3D_OBJECT = 2.54;

        /// <summary>
        /// Depth distance(set1)とDepth distance(set2)の最初のラツンの起点の文字列
        /// </summary>
        public const string STR_DEPTH_SETTING_FIRST_LINE_START_POINT = "Line1Start";

        /// <summary>
        /// Depth distance(set1)とDepth distance(set2)の最初のラツンの終わりの文字列
        /// </summary>
        public const string STR_DEPTH_SETTING_FIRST_LINE_END_POINT = "Line1End";

        /// <summary>
        /// Depth distance(set1)とDepth distance(set2)の２番目のラツンの起点の文字列
        /// </summary>
        public const string STR_DEPTH_SETTING_SECOND_LINE_START_POINT = "Line2Start";

        /// <summary>
        /// Depth distance(set1)とDepth distance(set2)の２番目のラツンの終わりの文字列
        /// </summary>
        public const string STR_DEPTH_SETTING_SECOND_LINE_END_POINT = "Line2End";
        #region PSAPIのError
        /// <summary>
        /// PSAPIの共通エラー　value
        /// </summary>
        public const string PSAPI_ERROR_CODE_VIDEO_ERROR = "-2";

        /// <summary>
        ///  PSAPIの例外エラー 239
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_239 = "239";

        /// <summary>
        ///  PSAPIの例外エラー 398 
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_398 = "398";

        /// <summary>
        ///  PSAPIの例外エラー 799
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_799 = "799";

        /// <summary>
        ///  PSAPIの例外エラー 900
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_900 = "900";

        /// <summary>
        ///  PSAPIの例外エラー、518はリトライそしないケース
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_518 = "518";

        /// <summary>
        ///  PSAPIの例外エラー、371はリトライするケース
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_371 = "371";

        /// <summary>
        ///  PSAPIの例外エラー、373はリトライするケース
        /// </summary>
        public const string PSAPI_ERROR_CODE_EXCEPT_ERROR_373 = "373";

        /// <summary>
        ///  PSAPIの例外エラー、Invoke()は hr->－２２１１１１８８
        /// </summary>
        public const string PSAPI_ERROR_CODE_22111188 = "-22111188";

        /// <summary>
        ///  PSAPIの例外エラー、Invoke()は hr->－２２１１１０８９
        /// </summary>
        public const string PSAPI_ERROR_CODE_22111089 = "-22111089";

        /// <summary>
        ///  PSAPIの例外エラー、Invoke()は hr->－２２１１１６０３
        /// </summary>
        public const string PSAPI_ERROR_CODE_22111603 = "-22111603";

        /// <summary>
        /// PSAPIの例外エラー、Invoke()は hr->－２２１１１０８９　の場合３秒間でまたUSTREAMの処理を再実行する回数は３だけです。
        /// </summary>
        public const int PSAPI_ERROR_CODE_22111089_COUNT = 3;
        #endregion
        #region プラグインソフト
        /// <summary>
        /// プラグインソフトダウンロードの　「data_download」名称
        /// </summary>
        public const string STR_DOWNLOAD_PLUGIN_SOFTWARE = "data_download";

        /// <summary>
        /// プラグインソフトダウンロードの　「data_download」の「kind」名称
        /// </summary>
        public const string STR_DOWNLOAD_PLUGIN_SOFTWARE_PARAM_KEY = "kind";

        /// <summary>
        /// プラグインソフトダウンロードの　「data_download?kind=plugin」の「plugin」名称
        /// </summary>
        public const string STR_DOWNLOAD_PLUGIN_SOFTWARE_PARAM_VALUE = "plugin";

        /// <summary>
        /// プラグインソフトのアプリ名
        /// </summary>
        public const string STR_PLUGIN_SOFTWARE_NAME = "nwcv4Ssetup.exe";
        #endregion
        /// <summary>
        /// CameraControl　DDNSの待機時間　値「３０秒」
        /// </summary>
        public const int DDNS_WAIT_TIME = 30 * 1000;

        /// <summary>
        /// CameraControl　カメラ都再起動待機時間　値「３００」
        /// </summary>
        public const int CAMERA_RESTART_WAIT_TIME = 300;

        /// <summary>
        /// リトライ処理のスレッドの待機時間として値「３００」
        /// </summary>
        public const int CAMERA_WAIT_SLEEP_TIME = 300;

        /// <summary>
        /// CameraControl　カメラ都再起動毎に５秒待機時間　値「５秒」
        /// </summary>
        public const int CAMERA_RESTART_PER_TIME = 5 * 1000;

        /// <summary>
        /// デフォルトタイムアウトは5000
        /// </summary>
        public const int POST_DEFAULT_TIMEOUT = 5 * 1000;

        /// <summary>
        /// USTREAMのリトライの待機時間として３０秒
        /// </summary>
        public const int POST_DEFAULT_TIMEOUT_30S = 30 * 1000;
        /// <summary>
        /// スレッドの待つの時間は100毎秒
        /// </summary>
        public const int INT_THREAD_WAIT_TIME = 100;
        /// <summary>
        /// スレッドの待つ回数は30
        /// </summary>
        public const int INT_THREAD_WAIT_COUNT = 30;
        #region コントロールの最小値
        /// <summary>
        /// サムネイル再取得できるインターバル
        /// </summary>
        public const int Thumbnail_Restore_Enable_Count = 1;

        /// <summary>
        /// スケジュール設定の項目Time用のGRSのグループ数
        /// </summary>
        public const int Schedule_Time_CgiGroup_Count = 5;

        #region ＡＩきました検知機能／ＰＤ検知機能
        /// <summary>
        /// 繰り返し判定のdeactivation_time値の基準は10
        /// </summary>
        public const int Multiple_BS_Deactivation_time = 10;

        /// <summary>
        /// AIの非物検知値の１０倍
        /// </summary>
        public const int Multiple_StatusChangeDet_Score = 10;
        /// <summary>
        /// 画像RangeのMaskTimes
        /// </summary>
        public const int SpecialRange_MaskTime_1 = 1;
        /// <summary>
        /// MaksTimesの編集倍数
        /// </summary>
        public const int Multiple_MaskTime_10 = 10;
        #endregion ＡＩきました検知機能／ＰＤ検知機能
        #endregion コントロールの最小値

        /// <summary>
        /// パーセント100
        /// </summary>
        public const int PERCENT100 = 100;

        /// <summary>
        /// Double 100
        /// </summary>
        public const double DOUBLE_100 = 100.0;

        /// <summary>
        /// ツイス
        /// </summary>
        public const int INT_TWICE = 2;

        /// <summary>
        /// 音声カメラの項目点の個数
        /// </summary>
        public const int INT_AUDIO_TH_POINT_LEN = 1;
        /// <summary>
        /// 未対応表示TEXT
        /// </summary>
        public const string STR_NOT_SUPPORT_TEMP = "Not support";

        /// <summary>
        /// PCキー
        /// </summary>
        public const string PCKEY = @"YOUR_PC_KEY_HERE";

        /// <summary>
        /// 「210000000000000000」の値
        /// </summary>
        public const string STR_DET_FIG_DEFAULTVALUE = "210000000000000000";

        /// <summary>
        /// SMTPパスワードの文字の最大長さ「128」
        /// </summary>
        public const int INT_SMTP_PASSWORD_MAX_LENGTH_128 = 128;

        /// <summary>
        /// 列の個数Ratio4_3
        /// </summary>
        public const int INT_COLUMN_COUNT_Ratio4_3 = 14;

        /// <summary>
        /// 行の個数Ratio4_3
        /// </summary>
        public const int INT_ROW_COUNT_Ratio4_3 = 10;

        /// <summary>
        /// 列の個数Ratio16_9
        /// </summary>
        public const int INT_COLUMN_COUNT_Ratio16_9 = 19;

        /// <summary>
        /// 行の個数Ratio16_9
        /// </summary>
        public const int INT_ROW_COUNT_Ratio16_9 = 10;

        /// <summary>
        /// 「_」
        /// </summary>
        public const string STR_UNDER_LINE = "_";

        /// <summary>
        /// 「*」
        /// </summary>
        public const char CHR_STAR_NUMBER = '*';

        /// <summary>
        /// 「.」
        /// </summary>
        public const string STR_POINT = ".";

        /// <summary>
        /// 「;」
        /// </summary>
        public const string STR_SEMICOLON = ";";

        /// <summary>
        /// 「;」
        /// </summary>
        public const char CHR_SEMICOLON = ';';

        /// <summary>
        /// 「..」
        /// </summary>
        public const string STR_TWOPOINT = "..";

        /// <summary>
        /// 「","」
        /// </summary>
        public const string STR_APOSTROPHE_SEMICOLON_APOSTROPHE = "\",\"";

        /// <summary>
        /// 「\"」
        /// </summary>
        public const string STR_SLASH_APOSTROPHE = "\\\"";

        /// <summary>
        /// 「\」
        /// </summary>
        public const string STR_SLASH = "\\";

        /// <summary>
        /// 「:」
        /// </summary>
        public const char CHR_COLON = ':';

        /// <summary>
        /// 「::」
        /// </summary>
        public const string STR_TWO_COLON = "::";

        /// <summary>
        /// 「:::」
        /// </summary>
        public const string STR_THREE_COLON = ":::";

        /// <summary>
        /// 「.」
        /// </summary>
        public const char CHR_POINT = '.';

        /// <summary>
        /// 「,」
        /// </summary>
        public const char CHR_COMMA = ',';

        /// <summary>
        /// 「|」
        /// </summary>
        public const char CHR_V_LINE = '|';

        /// <summary>
        /// 「１」
        /// </summary>
        public const char CHR_1 = '1';

        /// <summary>
        /// 「（」
        /// </summary>
        public const string STR_LEFT_BRACKET_Small = "(";

        /// <summary>
        /// 「）」
        /// </summary>
        public const string STR_RIGHT_BRACKET_Small = ")";

        /// <summary>
        /// 「【」
        /// </summary>
        public const string STR_LEFT_BRACKET_Medium = "[";

        /// <summary>
        /// 「】」
        /// </summary>
        public const string STR_RIGHT_BRACKET_Medium = "]";

        /// <summary>
        /// 「127.0.0.1」
        /// </summary>
        public const string STR_SPECIAL_IP = "127.0.0.1";

        /// <summary>
        /// 「443」
        /// </summary>
        public const string STR_SPECIAL_PORT = "443";

        /// <summary>
        /// Host名の長さ64
        /// </summary>
        public const int INT_HOSTNAME_LENGTH = 64;

        /// <summary>
        /// 发送origin唯一外部，最小ip值为224
        /// </summary>
        public const int INT_STREAM_MIN_IP = 224;

        /// <summary>
        /// 发送origin唯一外部，最大ip值为239
        /// </summary>
        public const int INT_STREAM_MAX_IP = 239;

        /// <summary>
        /// JPEG IP数组长度是4
        /// </summary>
        public const int INT_JPEG_IPLENGTH = 4;

        /// <summary>
        /// JPEGIPV6的第一个数组值应该是65280
        /// </summary>
        public const int INT_JPEG_IPV6_START_FF00 = 65280;

        /// <summary>
        /// 端口最小值0
        /// </summary>
        public const int INT_PORT_MIN_VALUE = 0;

        /// <summary>
        /// 端口最大值65535
        /// </summary>
        public const int INT_PORT_MAX_VALUE = 65535;

        /// <summary>
        /// オーバーレイ画像の座標保存値は４で除算した。
        /// </summary>
        public const int OVERLAY_IMAGE_COORDINATE_TRUNCATION_4 = 4;

        /// <summary>
        /// シーンファイルタイトル
        /// </summary>
        public const string SCENE_FILE_TITLE = "シーンファイルタイトル";

        /// <summary>
        /// IP地址V6最大数为8
        /// </summary>
        public const int IPV6_NUMBER_OF_DIGITS = 8;

        /// <summary>
        /// Host标签最小为1
        /// </summary>
        public const int HOST_LABEL_MIN = 1;

        /// <summary>
        /// Host标签最大为63
        /// </summary>
        public const int HOST_LABEL_MAX = 63;

        /// <summary>
        /// 16进数
        /// </summary>
        public const string STR_HEX_FORMAT = "{0:X000}";

        /// <summary>
        /// 选择MaskArea
        /// </summary>
        public const int SELECTED_MASK_AREA = 1;

        /// <summary>
        /// IntToStr　2
        /// </summary>
        public const int INT_BINARY = 2;

        /// <summary>
        /// 深度  线个数
        /// </summary>
        public const int DEPTH_LINE_COUNT_1 = 1;
        #region 登录的时候返回值
        /// <summary>
        /// 正常返回值　ｏｋ
        /// </summary>
        public const string STR_OK = "ok";

        /// <summary>
        /// 异常返回值　ｎｏ
        /// </summary>
        public const string STR_NO = "no";

        /// <summary>
        /// ipaddress
        /// </summary>
        public const string STR_ADDRESS = "ipaddress";

        /// <summary>
        /// ｐｏｒｔＮｏ
        /// </summary>
        public const string STR_PORT = "portNo";

        /// <summary>
        /// 　CameraControl CameraUser
        /// </summary>
        public const string STR_CAMERA_USER = "CameraUser";

        /// <summary>
        /// cameraPassword
        /// </summary>
        public const string STR_CAMERA_PASSWORD = "cameraPassword";

        /// <summary>
        /// CameraControl　IPアドレスの備え付けモード
        /// </summary>
        public const string STR_CAMERA_URL_ADDRESS = "urlAddress";

        /// <summary>
        /// プロトコル
        /// </summary>
        public const string STR_PROTOCOL = "Protocol";
        #endregion
        /// <summary>
        /// AI OnsiteLearning アプリ名前
        /// </summary>
        public const string STR_AI_ONSITE_LEARN_APP = "AIOnSiteLearningApp";

        /// <summary>
        /// AI 状態変化検知アプリ名前
        /// </summary>
        public const string STR_AI_STATUS_CHANGE_DET_APP = "AnomalyDetApp";

        /// <summary>
        /// det_fig Default Value
        /// </summary>
        public const string DET_FIG_DEFAULT_VALUE = "0000000000000000";

        #region Event名称
        /// <summary>
        /// 画像API
        /// </summary>
        public const string STR_IMAGE = "img";

        /// <summary>
        /// SDへバッグアップ
        /// </summary>
        public const string STR_SD_BACKUP = "sd-backup";

        /// <summary>
        /// SDからインポート
        /// </summary>
        public const string STR_SD_IMPORT = "sd-import";

        /// <summary>
        /// cyclic-w/o-det-detect-listの名称
        /// </summary>
        public const string STR_LIST = "list";

        /// <summary>
        /// 「learn」
        /// </summary>
        public const string STR_LEARN = "learn";

        /// <summary>
        /// 「learned-no」
        /// </summary>
        public const string STR_LEARNED_NO = "learned-no";

        /// <summary>
        /// 「start」
        /// </summary>
        public const string STR_START = "start";

        /// <summary>
        /// 「stop」
        /// </summary>
        public const string STR_STOP = "stop";

        /// <summary>
        /// 「cancel」
        /// </summary>
        public const string STR_CANCEL = "cancel";

        /// <summary>
        /// 「del」
        /// </summary>
        public const string STR_DELETE = "del";

        /// <summary>
        /// 「list-by-model」
        /// </summary>
        public const string STR_LIST_BY_MODEL = "list-by-model";

        /// <summary>
        /// 「cyclic-status」
        /// </summary>
        public const string STR_CYCLIC_STATUS = "cyclic-status";

        /// <summary>
        /// 「image-status」
        /// </summary>
        public const string STR_IMAGE_STATUS = "image-status";

        /// <summary>
        /// 「cyclic-start」
        /// </summary>
        public const string STR_CYCLIC_START = "cyclic-start";

        /// <summary>
        /// 「cyclic-stop」
        /// </summary>
        public const string STR_CYCLIC_STOP = "cyclic-stop";

        /// <summary>
        /// 「non-det-start」
        /// </summary>
        public const string STR_NON_DET_START = "non-det-start";

        /// <summary>
        /// 「non-det-stop」
        /// </summary>
        public const string STR_NON_DET_STOP = "non-det-stop";

        /// <summary>
        /// 「1shot」
        /// </summary>
        public const string STR_1SHOT = "1shot";

        /// <summary>
        /// 「image_adjust」
        /// </summary>
        public const string STR_IMAGE_ADJUST = "image_adjust";

        /// <summary>
        /// 「slowshutter」
        /// </summary>
        public const string STR_SLOWSHUTTER = "slowshutter";

        /// <summary>
        /// 「1_30」
        /// </summary>
        public const string STR_1_30 = "1_30";

        /// <summary>
        /// 「agc」
        /// </summary>
        public const string STR_AGC = "agc";

        /// <summary>
        /// 「list-model」
        /// </summary>
        public const string STR_LIST_MODEL = "list-model";

        /// <summary>
        /// 「list-all」
        /// </summary>
        public const string STR_LIST_ALL = "list-all";

        /// <summary>
        /// 「「dir-file」」
        /// </summary>
        public const string STR_DIR_FILE = "dir-file";

        /// <summary>
        /// 「8」
        /// </summary>
        public const string STR_APP_DATA_TYPE_VALUE_8 = "8";

        /// <summary>
        /// 「model」
        /// </summary>
        public const string STR_MODEL = "model";

        /// <summary>
        /// 削除するエリアのパラメータキー
        /// </summary>
        public const string STR_DEL_AREA_KEY = "area";

        /// <summary>
        /// 「del-area」
        /// </summary>
        public const string STR_DEL_AREA = "del-area";

        /// <summary>
        /// 「set」
        /// </summary>
        public const string STR_SET = "set";

        /// <summary>
        /// 「files」
        /// </summary>
        public const string STR_FILES = "files";

        /// <summary>
        /// ZIPファイルのパス　「\AISceneDetection\{0}\」
        /// </summary>
        public const string STR_ZIP_FOLDER = "\\AISceneDetection\\{0}\\";

        /// <summary>
        /// ZIPファイルのフォルダ　「temp\」
        /// </summary>
        public const string STR_ZIP_TMP = "temp\\";

        /// <summary>
        /// ZIPファイルのファイル名　「.zip」
        /// </summary>
        public const string STR_ZIP_FILE = ".zip";

        /// <summary>
        /// 「get」
        /// </summary>
        public const string STR_MODE_GET = "get";
        #region API Status
        /// <summary>
        /// OK　(Data Size: 0)　HTTP Status 204 No Content
        /// </summary>
        public const string STR_HTTP_ERROR = "-100";
        #endregion API Status
        /// <summary>
        /// 間隔
        /// </summary>
        public const string STR_INTERVAL = "interval";

        /// <summary>
        /// area
        /// </summary>
        public const string STR_LEARN_AREA = "area";
        /// <summary>
        /// 前提のモデルと領域有効
        /// </summary>
        public const string STR_LEARN_VALID_AREA_KEY = "model{0}_learn_fig{1}";

        /// <summary>
        /// num
        /// </summary>
        public const string STR_NUM = "num";

        /// <summary>
        /// label_new
        /// </summary>
        public const string STR_LABEL_NEW = "label_new";

        /// <summary>
        /// label_existing
        /// </summary>
        public const string STR_LABEL_EXISTING = "label_existing";

        /// <summary>
        ///  image_storage_condition
        /// </summary>
        public const string STR_IMAGE_STORAGE_CONDITION = "image_storage_condition";

        /// <summary>
        ///  "%"
        /// </summary>
        public const string STR_PERCENT = "%";

        /// <summary>
        ///  オンサイト学習の画像一覧パラメータ「file=1」
        /// </summary>
        public const string STR_IMAGE_LIST_1 = "1";

        /// <summary>
        ///  オンサイト学習の画像一覧パラメータ「file=2」
        /// </summary>
        public const string STR_IMAGE_LIST_2 = "2";

        /// <summary>
        ///  オンサイト学習の画像一覧パラメータ「file=3」
        /// </summary>
        public const string STR_IMAGE_LIST_3 = "3";

        /// <summary>
        /// 待つHTTPメッセージポップアップ幅は３００インスタンス
        /// </summary>
        public const int INT_WAIT_POPUP_WIDTH = 300;

        /// <summary>
        /// 「NoOpen」
        /// </summary>
        public const string STR_NO_OPEN = "NoOpen";

        /// <summary>
        /// 图片名称 step 01
        /// </summary>
        public const string STR_STEP_01_PNG = "Guidance0-1.png";

        /// <summary>
        /// 图片名称 step 02
        /// </summary>
        public const string STR_STEP_02_PNG = "Guidance0-2.png";

        /// <summary>
        /// 图片名称 step 03
        /// </summary>
        public const string STR_STEP_03_PNG = "Guidance0-3.png";

        /// <summary>
        /// 图片名称 step 04
        /// </summary>
        public const string STR_STEP_04_PNG = "Guidance0-4.png";

        /// <summary>
        ///4 Guidance画像
        /// </summary>
        public const string STR_STEP_4_PNG = "Guidance4-1.png";

        /// <summary>
        /// 图片文件夹名称 
        /// </summary>
        public const string STR_GUIDANCE_FOLDER_NAME = "StatusChangeDetGuidance"; 
        /// <summary>
        /// 图片文件夹名称 
        /// </summary>
        public const string STR_ONSITE_LEARN_GUIDANCE_FOLDER_NAME = "OnsiteLearnGuidance";

        /// <summary>
        /// Learn resolution demo URL
        /// </summary>
        public const string STR_LEARN_RES_DEMO_URL = "{0}/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={1}&s_appDataType=1&s_appData=e3tMYW5ndWFnZToxfX0%3D";

        #endregion Event名称
        /// <summary>
        /// 图片名称 guidance 1-1
        /// </summary>
        public const string STR_STEP_GUIDANCE1_1 = "Guidance1-1.png";

        /// <summary>
        /// 图片名称 guidance 1-2
        /// </summary>
        public const string STR_STEP_GUIDANCE1_2 = "Guidance1-2.png";

        /// <summary>
        /// 图片名称 guidance 1-3
        /// </summary>
        public const string STR_STEP_GUIDANCE1_3 = "Guidance1-3.png";

        /// <summary>
        /// 图片名称 guidance 2-1
        /// </summary>
        public const string STR_STEP_GUIDANCE2_1 = "Guidance2-1.png";

        /// <summary>
        /// 图片名称 guidance 3-1
        /// </summary>
        public const string STR_STEP_GUIDANCE3_1 = "Guidance3-1.png";

        /// <summary>
        /// 图片名称 guidance 3-2-1
        /// </summary>
        public const string STR_STEP_GUIDANCE3_2_1 = "Guidance3-2-1.png";

        /// <summary>
        /// 图片名称 guidance 3-2-2
        /// </summary>
        public const string STR_STEP_GUIDANCE3_2_2 = "Guidance3-2-2.png";

        /// <summary>
        /// 图片名称 guidance 3-3
        /// </summary>
        public const string STR_STEP_GUIDANCE3_3 = "Guidance3-3.png";

        /// <summary>
        /// 图片名称 guidance 3-3-1
        /// </summary>
        public const string STR_STEP_GUIDANCE3_3_1 = "Guidance3-3-1.png";

        /// <summary>
        /// 图片名称 guidance 4-1
        /// </summary>
        public const string STR_STEP_GUIDANCE4_1 = "Guidance4-1.png";

        /// <summary>
        /// 图片名称 guidance 4-1 False
        /// </summary>
        public const string STR_STEP_GUIDANCE4_1_False = "Guidance4-1_False.png";

        /// <summary>
        /// 图片名称 guidance 4-1 Loss
        /// </summary>
        public const string STR_STEP_GUIDANCE4_1_Loss = "Guidance4-1_Loss.png";

        /// <summary>
        /// 图片名称 guidance 4-2
        /// </summary>
        public const string STR_STEP_GUIDANCE4_2 = "Guidance4-2.png";

        /// <summary>
        /// 图片名称 guidance 4-2 False
        /// </summary>
        public const string STR_STEP_GUIDANCE4_2_False = "Guidance4-2_False.png";

        /// <summary>
        /// 图片名称 guidance 4-2 Loss
        /// </summary>
        public const string STR_STEP_GUIDANCE4_2_Loss = "Guidance4-2_Loss.png";

        /// <summary>
        /// 图片名称 guidance 4-3
        /// </summary>
        public const string STR_STEP_GUIDANCE4_3 = "Guidance4-3.png";

        /// <summary>
        /// 图片名称 guidance 4-3 False
        /// </summary>
        public const string STR_STEP_GUIDANCE4_3_False = "Guidance4-3_False.png";

        /// <summary>
        /// 图片名称 guidance 4-3 Loss
        /// </summary>
        public const string STR_STEP_GUIDANCE4_3_Loss = "Guidance4-3_Loss.png";

        /// <summary>
        /// 图片名称 guidance 4-4 False
        /// </summary>
        public const string STR_STEP_GUIDANCE4_4_False = "Guidance4-4_False.png";

        
        /// <summary>
        /// 图片名称 guidance arrow
        /// </summary>
        public const string STR_ARROW_IMAGE = "Arrow.png";
        /// <summary>
        /// 图片名称 Learn sample
        /// </summary>
        public const string STR_LEARN_SAMPLE_IMAGE = "learnExtendSample.png";
        /// <summary>
        /// 图片名称 Hint 1
        /// </summary>
        public const string STR_HINT_IMAGE_1 = "Hint1.png";
        /// <summary>
        /// 图片名称 Hint 2
        /// </summary>
        public const string STR_HINT_IMAGE_2 = "Hint2.png";
        /// <summary>
        /// 图片名称 Hint 3
        /// </summary>
        public const string STR_HINT_IMAGE_3 = "Hint3.png";

        /// <summary>
        /// Ai Onsite Learn resolution demo URL
        /// </summary>
        public const string STR_AI_ONSITE_LEARN_RES_DEMO_JP_URL = "{0}/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={1}&s_appDataType=1&s_appData=e3tMYW5ndWFnZToxfX0%3D";

        /// <summary>
        /// Ai Onsite Learn resolution demo URL
        /// </summary>
        public const string STR_AI_ONSITE_LEARN_RES_DEMO_OTHER_URL = "{0}/cgi-bin/adam.cgi?Language=1&methodName=sendDataToAdamApplication&installId={1}&s_appDataType=1&s_appData=e3tMYW5ndWFnZTowfX0%3D";

        /// <summary>
        /// appMethod値「annotation」
        /// </summary>
        public const string STR_APP_METHOD_ANNOTATION = "annotation";

        /// <summary>
        /// 画像保存、ラベル付け、削除URL「img?file=1」
        /// </summary>
        public const string STR_IMAGE_ID_KEY = "file";

        /// <summary>
        /// 画像ラベル付け名「fig」
        /// </summary>
        public const string STR_IMAGE_ANNOTATION_FIG = "fig";

        /// <summary>
        /// 「backup」
        /// </summary>
        public const string STR_BACKUP = "backup";

        /// <summary>
        /// 「New」
        /// </summary>
        public const string STR_NEW = "New";

        /// <summary>
        /// 「Paging」
        /// </summary>
        public const string STR_PAGING = "Paging";

        /// <summary>
        /// 「model-status」
        /// </summary>
        public const string STR_MODEL_STATUS = "model-status";

        #region AI Onsite Learn
        /// <summary>
        /// ZIPファイルのパス　「\AIOnSiteLearning\{0}\」
        /// </summary>
        public const string STR_ONSITE_ZIP_FOLDER = "\\AIOnSiteLearning\\{0}\\";

        /// <summary>
        /// AIオンサイト学習設定、画像ラベル付け情報、画像ラベル情報格納用のJSONファイル名称(AI onsite Learning Setting)
        /// </summary>
        public const string STR_ONSITE_CGI_FILE = "AiOnsiteParameter.json";

        /// <summary>
        /// "CGI_Parameter\\"
        /// </summary>
        public const string STR_ONSITE_CGI_FOLDER = "CGI_Parameter\\";

        /// <summary>
        /// 「backup」
        /// </summary>
        public const string STR_ONSITE_BACKUP = "backup";

        /// <summary>
        /// 「import」
        /// </summary>
        public const string STR_ONSITE_IMPORT = "import";

        /// <summary>
        /// 名前「label」
        /// </summary>
        public const string STR_ONSITE_LABEL = "label";
        #endregion AI Onsite Learn
        /// <summary>
        /// 「del-label」
        /// </summary>
        public const string STR_ONSITE_DEL_LABEL = "del-label";
        /// <summary>
        /// クリックしてない時、RadioButtonのスタイル
        /// </summary>
        public const string STR_RADIO_BUTTON_STYLE = "RadioButtonElementStyle";

        /// <summary>
        /// クリックした時、RadioButtonのスタイル
        /// </summary>
        public const string STR_RADIO_BUTTON_ENABLED_STYE = "RadioButtonElementEnabledStyle";

        /// <summary>
        /// エラー情報を取る「faultString」
        /// </summary>
        public const string STR_LEARN_STATUS_MSG_KEY = "faultString";

        #region ページング
        /// <summary>
        /// 「FirstPage」
        /// </summary>
        public const string STR_FIRST_PAGE = "FirstPage";

        /// <summary>
        /// 「LastPage」
        /// </summary>
        public const string STR_LAST_PAGE = "LastPage";

        /// <summary>
        /// 「OnlyOne」
        /// </summary>
        public const string STR_ONLY_ONE_PAGE = "OnlyOne";

        /// <summary>
        /// 「PreviousPage」
        /// </summary>
        public const string STR_PREVIOUS_PAGE = "PreviousPage";

        /// <summary>
        /// 「NextPage」
        /// </summary>
        public const string STR_NEXT_PAGE= "NextPage";

        #endregion ページング
        /// <summary>
        /// CGI応答用の数字の正規表現
        /// </summary>
        public static readonly Regex NumberRegex = new Regex(Str_CgiReq_Format);
    }
}
