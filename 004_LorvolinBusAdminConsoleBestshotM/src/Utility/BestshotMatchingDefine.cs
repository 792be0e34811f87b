/*
 * Holds shared constants and enumerations for the bestshot matching admin console. They include a
 * CSV file name pattern, IP-address regular expressions, numeric input limits, grid column keys
 * and small enums for sort order, on/off settings, model codes and error kinds. Nothing here
 * carries behaviour or per-instance state. ThumbnailCtrlCnt and the DataGridColumnName members are
 * static fields rather than constants, so any caller can reassign them at run time; everything
 * else is const or an enum. Several enums number their members implicitly from zero and end with a
 * Max member, whose value equals the count of the members before it.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Utility
{
    /// <summary>
    /// 定数情報のクラス
    /// </summary>
    public class BestshotMatchingDefine
    {
        #region 定数
		
		/// <summary>
        /// IPAddrIntのMAX値（カメラ台数最大 2000台）
        /// </summary>
        public const int DEVICEID_MAX = 2000;
        /// <summary>グループファイルアップロード</summary>
        public const string GROUPFILEUPLOAD = "GroupFileUpload";
        /// <summary>表示するパスワードをマスクした値（●が5つ）</summary>
        public const string PASSWORD_MASK_VIEW = "●●●●●";
		
		/// <summary>サムネイルコントロール数</summary>
        public static int ThumbnailCtrlCnt = 20;
		
		/// <summary>
        /// カメラ一覧保存ファイル名
        /// </summary>
        public const string CAMERALIST_FILE_NAME = "DeviceConfig_{0}.csv";
		
        /// <summary>
        /// カメラ一覧保存ファイル  ファイルタイプ
        /// </summary>
        public const string CAMERALIST_FILETYPE = "CameraConfig2";
		
        /// <summary>
        /// カメラ一覧保存ファイル  ファイルバージョン
        /// </summary>
        public const string CAMERALIST_FILEVER = "1";

        /// <summary>
        /// カメラ一覧保存ファイル  表示言語
        /// </summary>
        public const string CAMERALIST_LANGUAGE = "Language";
		
        /// <summary>
        /// IPアドレス正規表現
        /// </summary>
        public const string IPADRR_REGULAR_EXPRESSION = "\t[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\t";

        /// <summary>
        /// 数字　ドット
        /// </summary>
        public const string NUMBER_DOT = "\t[0-9\\.]\t";

        /// <summary>
        /// 特定プロダクト採用メッセージ配信先アドレス用の文字入力制限リスト
        /// </summary>
        public const string ValidStringsDeviceAccessNoticeAddr = "._-";

        /// <summary>
        /// デバイスアクセス NTPサーバアドレス／タイムゾーン用の文字入力制限リスト
        /// </summary>
        public const string ValidStringsDeviceAccessNTPServerAddress = ":._-";

        /// <summary>
        /// デフォルトWEBサーバ接続ポート番号
        /// </summary>
        public const int Http_PortNo = 80;

        /// <summary>
        /// WEBサーバ接続方式　SSL・TLS使用
        /// </summary>
        public const bool Https_State = false; //=HTTP

        #endregion

        //IP割り振り範囲設定でエラーった時のエラーの種類
        /// <summary>
        /// Errorの種類定義
        /// </summary>
        public enum ErrCode
        {
            /// <summary>
            /// OK is 0, so a default-initialised ErrCode reads as success until one of the two
            /// nonzero codes is assigned.
            /// </summary>
            OK = 0,
            IPRange_IPCntOver = 1,          //IPレンジ：始点・終点の範囲
            IPRange_InputErr = 2,           //IPレンジ：入力エラー
        }

        /// <summary>
        /// The identifiers are const members of a struct, so they are read through the type name
        /// and no instance of sBootMonitorId is ever needed.
        /// </summary>
        public struct sBootMonitorId
        {
            public const string FirmVerup = "firmVersionup";
            public const string FirmDownload = "firmDownload";
            public const string ToolDownload = "toolDownload";
            public const string DeviceListConf = "DeviceListConf";
        }

        /// <summary>
        /// AIVMDファイル名の構成要素
        /// </summary>
        public enum eAIVMDFileNameParts
        {
            /// <summary>
            /// Indexes the parts of an AIVMD file name in order from 0, so FileCategory is part 0,
            /// ModelName part 3 and FirmVer part 5.
            /// </summary>
            FileCategory = 0,
            FuncID,
            ExtVersion,
            ModelName,
            IPAddr,
            FirmVer,
            /// <summary>
            /// Max takes the value 6, one past FirmVer, so it equals the number of parts and can
            /// size an array holding one entry per part.
            /// </summary>
            Max
        }

        /// <summary>
        /// モニター設定　Monitor Out
        /// </summary>
        public enum MonitorOutType
        {
            /// <summary>
            /// With Unknown fixed at -1, implicit numbering gives NTSC 0 and PAL 1, keeping Unknown
            /// outside the range of real output types.
            /// </summary>
            Unknown = -1,
            NTSC,
            PAL,
        }

        /// <summary>
        /// Column keys are static string fields rather than constants, so a caller reads whatever
        /// value the field currently holds; the trailing notes give each column's meaning.
        /// </summary>
        public struct DataGridColumnName
        {
            /// <summary>
            /// None is the empty string, which is distinct from every other key in this struct.
            /// </summary>
            public static string None = string.Empty;
            public static string Index = "Index";                   // 番号
            public static string RegState = "RegistState";          // 登録状態
            public static string IPAddrInt = "IPAddrInt";           // 隠蔽 IPAddressの数値型：ソート用    FilterDataのみに使用
            public static string Check = "check";                   // 選択チェックボックス
            public static string IPAddr = "IPAddr";                 // IPアドレス
            public static string IPAddrPcPort = "IPAddrPcPort";     // IPAddrのPCポート接続
            /// <summary>
            /// IPAddrPcPortInt pairs with IPAddrPcPort in the same way that IPAddrInt pairs with
            /// IPAddr: the Int column holds the numeric form of the address beside its text form.
            /// </summary>
            public static string IPAddrPcPortInt = "IPAddrPcPortInt";     // IPAddrのPCポート接続Int
            public static string MachineState = "MachineState";     // 機器情報の状態形
            public static string ModelName = "ModelName";           // 機種名
            public static string CamTitle = "CamTitle";             // カメラ名
            public static string MacAddr = "MacAddr";               // MACアドレス
            public static string SubNet = "SubNet";                 // サブネットマスク
            public static string SubNetPcPort = "SubNetPcPort";     // サブネットマスクのPCポート接続
            public static string Gateway = "Gateway";               // ゲートウエイ
            /// <summary>
            /// The member is named Http but its key is upper-case HTTP, so a grid lookup must use
            /// the field value, not the member name.
            /// </summary>
            public static string Http = "HTTP";                     // HTTP
            public static string SerialNo = "SerialNo";             // 製造番号
            public static string Version = "Version";               // 現在インストールされている機器のバージョン
            public static string VersionBefore = "VersionBefore";   // 機器登録情報取得時のバージョン番号  ※ツール起動時に取得したバージョン番号
            public static string Version_Icon = "Version_Icon";     // バージョンの矢印の有無
            public static string UserName = "UserName";             // ユーザ名
            public static string Password = "Password";             // パスワード
            public static string PasswordHidden = "PasswordHidden";             // パスワード（認証成功時に取っておく用）
            public static string Message = "Message";               // メッセージ
            public static string ModelNo = "ModelNo";               // 型番
            public static string DevType = "DevType";               // カメラレコーダ区分
            public static string IntegrateModel = "IntegrateModel"; // カメラ連携情報
            public static string IpAddrInfo = "IpAddrInfo";         // IPアドレスCheckボックスの名前（常設カメラ名＋[IPアドレス]のフォーマットで格納する用
            public static string HttpState = "HttpState";           // HTTPリクエスト状態
            public static string State = "State";                   // 状態
            public static string DeviceState = "DeviceState";       // 状態（アイコン表示用）
            public static string FWState = "FWState";               // FW更新
            public static string ConnectMode = "ConnectMode";       // ConnectMode：リンク＠ＵＩ表示は「状態」
            public static string DNS = "DNS";                       // DNS
            public static string ChangeIP = "ChangeIP";             // ChangeIP
            public static string MngAdmUsr = "ManageAdminUser";     // 管理者ユーザの管理
            public static string DevRep = "DeviceReport";           // 機器レポート出力
            public static string SetCam = "SettingCamera";          // カメラの設定（カメラレコーダ機器）ModelID扱い、だが個体ID不可。pc300フラグ判定要
            public static string SetCamSub = "SettingCammeraSubWindow";          // カメラの設定（PTZカメラ設定）
            public static string SetRec = "SettingRecorder";        // レコーダの設定
            public static string SendCgi = "SendCGI";               // CGIコマンド送信
            public static string MngCert = "ManageCertificate";     // 認証局証明書の管理
            public static string DLSet = "DownloadSettingLog";      // 設定値、ログのダウンロード
            public static string ULSet = "UploadSetting";           // 設定値のアップロード
            public static string VerUpSoft = "VersionUpSoftware";   // カメラ連携ソフトのバージョンアップ
            public static string InitReset = "SettingInitialRestart";   // 初期化
            public static string Process = "ProcessComplete";       // 作業終了
            public static string MenuIcon = "MenuIcon";             // 初期化メニューの左アイコン部
            public static string MenuName = "MenuName";             // 初期化用メニュー名称
            public static string ToggleButton = "ToggleButton";     // 初期化用ToggleButtonの状態
            public static string Quantity = "Quantity";             // 一括処理対象機器数
            public static string CurrentVersion = "CurrentVersion";     // 現在のバージョン情報
            public static string SelectionFirmVersion = "SelectionFirmVersion"; // 選択したファームのバージョン情報
            public static string LatestEdition = "LatestEdition";   // 最新版バージョン情報
            public static string StartTime = "StartTime";           // 開始時刻
            public static string FinishTime = "FinishTime";         // 終了時刻
            public static string ProgressBar = "ProgressBar";       // プログレスバー情報
            public static string FileName = "FileName";             // ファイル名
            public static string MacAddrHidden = "MacAddrHidden";   // MACアドレス編集前のMACアドレス（機器情報＋接続情報で取得したのを保持しておくのに使用  必ず認証前の元ソース的なものを隠蔽してそこから扱う）
            public static string VersionHidden = "VersionHidden";   // 取得したバージョンの退避（取得したのを保持しておくのに使用  必ず認証前の元ソース的なものを隠蔽してそこから扱う）
            public static string CamTitleHidden = "CamTitleHidden"; // カメラ名の退避（取得したのを保持しておくのに使用  必ず認証前の元ソース的なものを隠蔽してそこから扱う）
            public static string SerialNoHidden = "SerialNoHidden"; // シリアルNOの退避（取得したのを保持しておくのに使用  必ず認証前の元ソース的なものを隠蔽してそこから扱う）

            // AIVMD APIインタフェース仕様書_Ver0.3.docのMPRID
            public static string MprId = "MprId";
            /// <summary>
            /// Each AI-related key from MprId down to AiPrivacyGuardInstallState is exactly its
            /// member name. Earlier keys do not always follow that pattern; for example, RegState
            /// maps to "RegistState" and Check maps to "check".
            /// </summary>
            public static string AiPrivacyGuardKey = "AiPrivacyGuardKey";
            public static string AiPrivacyGuardVer = "AiPrivacyGuardVer";
            public static string AiVMDKey = "AiVMDKey";
            public static string AiVMDVer = "AiVMDVer";
            public static string RomRemainSize = "RomRemainSize";
            public static string RamRemainSize = "RamRemainSize";
            public static string AiVMDInstallId = "AiVMDInstallId";
            public static string AiPrivacyGuardId = "AiPrivacyGuardId";
            public static string AiVMDInstallState = "AiVMDInstallState";
            public static string AiPrivacyGuardInstallState = "AiPrivacyGuardInstallState";

        }

        /// <summary>
        /// Indefinite takes 0, so Ch1 to Ch4 carry the values 1 to 4, matching their channel
        /// numbers, and Max is 5.
        /// </summary>
        public enum eChNoUI
        {
            Indefinite,
            Ch1,
            Ch2,
            Ch3,
            Ch4,
            Max
        }
        /// <summary>
        /// ソートを行う列挙体
        /// </summary>
        public enum SortType
        {
            /// <summary>昇順</summary>
            Ascending,
            /// <summary>降順</summary>
            Descending
        }

        /// <summary>
        /// 設定のオン／オフ
        /// </summary>
        public enum SetOnOff
        {
            /// <summary>
            /// Off is 0 and On is 1, so casting a 0 or 1 integer yields the matching setting, and a
            /// default SetOnOff is Off.
            /// </summary>
            Off,
            On
        }

        /// <summary>
        /// 文言ID
        /// </summary>
        public enum WordIds
        {
            /// <summary>
            /// Dummy is 0, so a default WordIds value is not one of the listed word IDs. The other
            /// three are consecutive values that differ only in their en, ja and zh suffixes.
            /// </summary>
            Dummy = 0,
            defGuidancePdfFile_en = 82339,
            defGuidancePdfFile_ja = 82340,
            defGuidancePdfFile_zh = 82341,
        }

        /// <summary>
        /// 機種コード列挙型
        /// </summary>
        public enum ModelCode
        {
            /// <summary>
            /// Implicit values run from 0 to 10 in declaration order, which is not sorted by name.
            /// For example, NX400 is 7, NX200 is 8, NX300 is 9 and NX100 is 10. All is 11 and comes
            /// after every model.
            /// </summary>
            ND400,
            ND300,
            ND200,
            HD600,
            HD700,
            NV300,
            NV250,
            NX400,
            NX200,
            NX300,
            NX100,
            All

        }

        /// <summary>
        /// 間隔秒数
        /// </summary>
        public enum IntervalSec
        {
            /// <summary>
            /// Each member's value is its number of seconds, so casting gives the interval
            /// directly; for example, Sec30 casts to 30, which is 30000 when multiplied into
            /// milliseconds.
            /// </summary>
            Sec1 = 1,
            Sec3 = 3,
            Sec5 = 5,
            Sec10 = 10,
            Sec30 = 30,
            Sec60 = 60,
        }

        /// <summary>
        /// 通知盤の種類
        /// </summary>
        public enum NotificateKind
        {
            /// <summary>
            /// Values are set explicitly from 0 to 3, so reordering or inserting members does not
            /// change the numbers of the existing kinds.
            /// </summary>
            NewToolVer = 0,         // ソフトウェア 最新バージョンのお知らせ
            NewFirmVer = 1,         // カメラ連携ソフト用 ファームウェア 最新バージョンのお知らせ
            FirmVerUp = 2,          // カメラ連携ソフト対象デバイスへのファームウェア更新完了通知
            DiskSizeErr = 3,        // ストレージ空き容量不足通知
        }


        /// <summary>
        /// 再設定の対象
        /// </summary>
        public enum ReworkID
        {
            /// <summary>
            /// Members take implicit values 0 to 7 in declaration order, and Max becomes 8, the
            /// number of rework targets listed before it.
            /// </summary>
            Detect,
            AutoIP,
            IPSetting,                     //「IP,サブネットマスク設定（機器固有の設定を取得できた時だけ表示）」行に対応
            AuthConfig,
            FirmVerup,
            SettingInit,
            IPInit,
            ConfirmInit,
            Max
        }

        /// <summary>
        /// エラーハンドリングの対象
        /// </summary>
        public enum ErrHandlingID
        {
            /// <summary>
            /// NoErr is 0, so a default ErrHandlingID means no error. The other six members take 1
            /// to 6 in declaration order, with FailedConnect at 6.
            /// </summary>
            NoErr,
            IpDoubleRegist,
            ModelUnsettled,
            Unauthorized,
            DevNotRegistAdmin,
            CamDiffItem,
            FailedConnect
        }

        /// <summary>
        /// ファイル名の構成要素
        /// </summary>
        public enum eFileNameParts
        {
            /// <summary>
            /// Orders four file name parts from 0, and Max is 4. Unlike eAIVMDFileNameParts, there
            /// are no FileCategory, FuncID or ExtVersion parts here, so ModelName is index 0 here
            /// but index 3 there.
            /// </summary>
            ModelName = 0,
            IPAddr,
            FirmVer,
            FaceFile,
            Max
        }

        /// <summary>
        /// ファイルカテゴリ
        /// </summary>
        public enum eFileCategory
        {
            /// <summary>
            /// V010 is fixed at 0 and V011 follows as 1. There is no Max member, unlike the file
            /// name part enums.
            /// </summary>
            V010 = 0,
            V011,
        }


        /// <summary>
        /// 文字数
        /// </summary>
        public enum eLimitLength
        {
            /// <summary> 合計 </summary>
            TtlLength = 3,
            /// <summary> IR投光器入力レベル設定値を入力してください。（有効範囲：1～255） </summary>
            AdaptiveBlackStretchLength = 3,
            /// <summary> 赤外線出力レベル設定値を入力してください。（有効範囲：1～31） </summary>
            AGCLength = 2,
            /// <summary> スモークシーン撮影時の補正レベル値を入力してください。（有効範囲：1～255） </summary>
            FogLevelLength = 3,
            /// <summary> IR投光器が制御する入力輝度レベル設定値を入力してください（有効範囲：1～255） </summary>
            HLCLevelLength = 2,
            /// <summary> ノイズリダクションの強度値を入力してください（有効範囲：1～255） </summary>
            DNRLength = 3,
            /// <summary> カラー記録のゲイン値を入力してください。（有効範囲：1～255） </summary>
            ChromaLevelLength = 3,
            /// <summary> 輪郭補正値を入力してください。（有効範囲：1～255） </summary>
            ApertureLevelLength = 2,
            /// <summary> ペデスタルレベル値を入力してください（有効範囲：1～255） </summary>
            PedestalLevelLength = 3,
            /// <summary> アラーム設定（感度・持続時間）の値を入力してください。（有効範囲：1～255） </summary>
            AlarmMaskLength = 3,
            /// <summary> 配信先IPアドレスのリストの最大数 </summary>
            MaximumNoticeAdder = 128,
            /// <summary> NTPサーバアドレスのリストの最大数 </summary>
            MaximumNTPAdderNo = 128,
            /// <summary> 帯域設定値の最大桁数 </summary>
            FreeBandwidthLength = 5,
        }

        /// <summary>
        /// IP設定制限値
        /// </summary>
        public enum eLimitNum
        {
            /// <summary> IP設定値の最小値 </summary>
            IpMin = 0,          // "0"
            /// <summary> IP設定値の制限値 </summary>
            Ip001 = 1,          // "1"
            /// <summary> IP設定値の制限値 </summary>
            Ip254 = 254,        // "254"
            /// <summary> IP設定値の制限値 </summary>
            IpMax = 255,        // "255"
        }

        /// <summary>
        /// 帯域設定値の制限値
        /// </summary>
        public enum eLimitFreeBandwidth
        {
            /// <summary>
            /// Bounds for the bandwidth value run from 128 to 12288. The upper bound has five
            /// digits, which fits FreeBandwidthLength = 5 in eLimitLength.
            /// </summary>
            MinNum = 128,
            MaxNum = 12288,
        }

        /// <summary>
        /// 機能識別ID
        /// </summary>
        public enum FuncId
        {
            /// <summary>
            /// The two function identifiers are explicit, adjacent values, so they do not depend on
            /// member order. A FuncID slot also appears among the parts in eAIVMDFileNameParts.
            /// </summary>
            AIVMD = 272,
            AIPrivacyGuard = 273
        }

        /// <summary>
        /// ツールで使用する拡張機能のインストール設定
        /// </summary>
        public enum ExtSoftInstallState
        {
            /// <summary>無効</summary>
            Disable,
            /// <summary>有効</summary>
            Enable
        }
    }
}
