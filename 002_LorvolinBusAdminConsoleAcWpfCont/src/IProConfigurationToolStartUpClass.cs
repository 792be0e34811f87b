using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// メンテ⇔CS連携スタートアップ用構造体クラス
    /// 共通定義(SampleApp等の開発案件側)
    /// Convert From Memory Map File Only.
    /// </summary>
    [System.Serializable]
    public class IProConfigurationToolStartUpClass
    {
        /// <summary>
        /// バージョン番号の開始を意味する定数
        /// </summary>
        public const string Str_Version_Start = "v";

        /// <summary> No. </summary>
        public string No
        {
            get;
            set;
        }

        /// <summary> IPアドレス. </summary>
        public string IpAddress
        {
            get;
            set;
        }

        /// <summary> 機種 </summary>
        public string Model
        {
            get;
            set;
        }

        /// <summary> MACアドレス. </summary>
        public string MacAddress
        {
            get;
            set;
        }

        /// <summary> タイトル. </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary> FW Ver. </summary>
        public string Version
        {
            get;
            set;
        }

        /// <summary> ユーザー名. </summary>
        public string UserName
        {
            get;
            set;
        }

        /// <summary> パスワード. </summary>
        public string Password
        {
            get;
            set;
        }

        /// <summary> サムネイルイメージ. </summary>
        public string Image
        {
            get;
            set;
        }

        /// <summary> 各種オプションデータの保持クラスインスタンス. </summary>
        public OptionDataClass OptionDataClass
        {
            get;
            set;
        }

        /// <summary> 
        /// カメラの暗号化状態
        /// ※本項目は ProConfigurationTool側でカメラの暗号化状態を監視し、その状態を通知するために使用する.
        /// 暗号化状態
        /// 1:暗号化無 
        /// 2:暗号化中
        /// 3:暗号化
        /// 4:エラー
        /// 5:取得中
        /// </summary>
        public int EncryptState
        { 
            get; set; 
        }

        /// <summary> 
        /// どの端子でカメラの通信を実施するかの区別
        /// </summary>
        public int HttpPort
        {
            get;
            set;
        }
        
        /// <summary> 
        /// この値を見て https で通信を実施するか http で通信を実施するかを判別する
        /// </summary>
        public bool HttpsState
        {
            get;
            set;
        }

        /// <summary>  フォント名. </summary>
        public string FontName
        {
            get;
            set;
        }

        /// <summary>  フォントサイズ. </summary>
        public float FontSize
        {
            get;
            set;
        }

        /// <summary> エラーメッセージ. </summary>
        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary> カメラ選定種別. </summary>
        public string CameraType
        {
            get;
            set;
        }

        /// <summary> チャンネル番号 </summary>
        public Int32 ChannelNo
        {
            get;
            set;
        }

        /// <summary> CS起動拡張機能種別定数用. </summary>
        public string ExtKind
        {
            get;
            set;
        }

        /// <summary> CS起動拡張機能種別定数用. </summary>
        public string ExtFunStartParameter
        {
            get;
            set;
        }

        /// <summary> 所有者最大化状態情報 </summary>
        public bool IsOwnerWindowMaximized
        {
            get;
            set;
        }

        /// <summary>  ウィンドウTop座標. </summary>
        public Double OwnerWindowTop
        {
            get;
            set;
        }

        /// <summary> ウィンドウLeft座標. </summary>
        public Double OwnerWindowLeft
        {
            get;
            set;
        }

        /// <summary> ウィンドウ幅 </summary>
        public Double OwnerWindowWidth
        {
            get;
            set;
        }

        /// <summary> ウィンドウ高さ </summary>
        public Double OwnerWindowHeight
        {
            get;
            set;
        }

        public Int32 ToolTipDisplayTime
        {
            get;
            set;
        }

        /// <summary> プロファイルトークンH.264. </summary>
        public string OnvifProfileTokenH264
        {
            get;
            set;
        }

        /// <summary>  プロファイルトークンJPEG. </summary>
        public string OnvifProfileTokenJPEG
        {
            get;
            set;
        }

        /// <summary>  Onvif PtzサービスURI. </summary>
        public string OnvifPTZServiceURI
        {
            get;
            set;
        }

        /// <summary>
        /// Onvif サービスのURI
        /// </summary>
        public string OnvifServiceURI { get; set; }

        /// <summary>
        /// 画像なし再問合せ実行状態
        /// </summary>
        public string ReconfirmWhenNoImage { get; set; }

        /// <summary>
        /// Only ReconfirmWhenNoImage starts as an empty string. All other string properties start
        /// as null.
        /// </summary>
        public IProConfigurationToolStartUpClass()
        {
            ReconfirmWhenNoImage = string.Empty;
        }

        // 機種判別用文字列(シリーズ判別文字列含む)

        /// <summary> NextSカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_S_CAMERA = ModelCameraInfo.CameraTypeNextSCamera;

        /// <summary> AiXカメラ.  </summary>
        public static string CAMERA_TYPE_AI_X_CAMERA = ModelCameraInfo.CameraTypeAiXCamera;

        /// <summary> Ai360Degreeカメラ.  </summary>
        public static string CAMERA_TYPE_AI_360DEGREE_CAMERA = ModelCameraInfo.CameraTypeAi360DegeeCamera;

        /// <summary> CalvoVelカメラ.  </summary>
        public static string CAMERA_TYPE_CALVOVEL_CAMERA = ModelCameraInfo.CameraTypeCalvovelCamera;

        /// <summary> NextMultiカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_MULTI_CAMERA = ModelCameraInfo.CameraTypeNextMultiCamera;

        /// <summary> HighSカメラ.  </summary>
        public static string CAMERA_TYPE_HIGH_S_CAMERA = ModelCameraInfo.CameraTypeHighSCamera;

        /// <summary> NextPtzカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_PTZ_CAMERA = ModelCameraInfo.CameraTypeNextPtzCamera;

        /// <summary> MiddleLowUカメラ.  </summary>
        public static string CAMERA_TYPE_MIDDLE_LOW_U_CAMERA = ModelCameraInfo.CameraTypeMiddleLowUCamera;

        /// <summary> NextPtカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_PT_CAMERA = ModelCameraInfo.CameraTypeNextPtCamera;

        /// <summary> NextCompactカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_COMPACT_CAMERA = ModelCameraInfo.CameraTypeNextCompactCamera;

        /// <summary> NextXカメラ.  </summary>
        public static string CAMERA_TYPE_NEXT_X_CAMERA = ModelCameraInfo.CameraTypeNextXCamera;
    }

    /// <summary>
    /// BestShotマッチング起動用構造体クラス
    /// </summary>
    [System.Serializable]
    public class BestShotMatchingStartUpClass : IProConfigurationToolStartUpClass
    {
        /// <summary>ネットワーク種別.</summary>
        public string NetworkTP { get; set; }

        /// <summary>BestShot画像取得区分 ※ITS_GID_LAC_139.</summary>
        public Int32 BestshotAplSource { get; set; }

        /// <summary>顔領域画像幅指定.</summary>
        public Int32 FaceImageWidth { get; set; }

        /// <summary>BestShotGuidanceFlag.</summary>
        public bool BestShotGuidanceFlag { get; set; }

        /// <summary>共有メモリキー値.</summary>
        public string SharedMemoryKey { get; set; }

        /// <summary>追跡対象最大選択数.</summary>
        public Int32 MaxSelectedImageLength { get; set; }

        /// <summary>照合件数.</summary>
        public Int32 MatchCount { get; set; }

        /// <summary>カメラ選択.</summary>
        public Int32 CameraChannelNo { get; set; }

        /// <summary>機器情報配下のID.</summary>
        public string InstallId { get; set; }

        /// <summary>バッグ靴同時追跡ボタン表示切替フラグ.</summary>
        public bool IsShowBagShoes { get; set; }
    }
}
