/*
 * Builds a recolourable icon by looking up a Viewbox in the WPF resources by string key and
 * painting its shapes with a given brush. The constructor fetches the Viewbox into Icon and then
 * recolours its single child. A Path or Polygon child is filled directly, while a Canvas child is
 * handed to SearchPathInCanvas, which walks nested canvases and fills every Path. Callers display
 * Icon rather than the IconItemData element itself, whose own Child is never set here. IconKind
 * holds the key strings that callers pass in.
 */
#region NameSpace

using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Shapes;

using Microsoft.Win32;

#endregion

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    #region IconItemData

    /// <summary>
    /// アイコンアイテムデータ
    /// </summary>
    public class IconItemData : Viewbox
    {
        #region プロパティ

        /// <summary>アイコン内容.</summary>
        public Viewbox Icon { get; set; }

        #endregion

        #region コンストラクタ(実装済)

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="useIconList"></param>
        public IconItemData(string useIconList, Brush color = null)
        {
            // リソースディクショナリのアイコンリストを決定し、取得する。
            this.Icon = new Viewbox();
            // The key must name a Viewbox. FindResource searches this element's resources and then
            // the application resources, and throws when the key is not found. Any other resource
            // type makes Icon null, so the Child reads below fail.
            this.Icon = FindResource(useIconList) as Viewbox;

            // 各アイコンを取得し、色を適用させる

            Path resultPath = this.Icon.Child as Path;
            // Child holds one element, so at most one of the Path, Polygon and Canvas branches
            // applies. With a null brush none of them runs, and the icon keeps the fill defined in
            // the resource.
            if (resultPath != null && color != null)
            {
                resultPath.Fill = color;
            }

            // A Polygon child is filled the same way; any other single shape, such as an Ellipse,
            // keeps its own fill.
            Polygon resultPolygon = this.Icon.Child as Polygon;
            if (resultPolygon != null && color != null)
            {
                resultPolygon.Fill = color;
            }


            Canvas canvas = this.Icon.Child as Canvas;

            // A Canvas child may hold several shapes and further canvases, so it is recoloured
            // recursively rather than as one shape.
            if (canvas != null && color != null)
            {
                SearchPathInCanvas(canvas, color);
            }
        }
        #endregion

        #region メソッド(実装済)
        /// <summary>
        /// Depth-first walk over parent.Children that sets Fill on each Path at any depth. It
        /// returns true when at least one Path was found in this canvas or any canvas below it.
        /// Only Path elements are recoloured, so a Polygon inside a canvas keeps its fill. For
        /// example, Canvas{Path, Canvas{Polygon, Path}} fills both paths and returns true, while
        /// Canvas{Polygon} changes nothing and returns false, as does an empty canvas.
        /// </summary>
        public bool SearchPathInCanvas(Canvas parent, Brush color)
        {
            // Stays false unless a Path is filled at this level or a nested call reports one.
            bool result = false;

            // Children are visited in collection order, and every Path found receives the same
            // brush instance.
            foreach (var e in parent.Children)
            {
                // A child that is neither a Path nor a Canvas falls through both checks and is
                // skipped.
                Path path = e as Path;
                if (path != null)
                {
                    path.Fill = color;
                    result = true;
                }

                // A Canvas is never a Path, so at most one of the two checks matches each child.
                Canvas canvas = e as Canvas;
                if (canvas != null)
                {
                    // Every nested Canvas is searched, and later siblings are still visited.
                    if (SearchPathInCanvas(canvas, color) == true)
                    {
                        result = true;
                    }
                }

            }

            // A true from any depth reaches the top, because each level folds the nested result
            // into its own flag.
            return result;
        }
        #endregion
        #region 列挙体
        /// <summary>
        /// Resource keys for the icons, passed as the useIconList argument; the string values, not
        /// the member names, must match the keys in the resource dictionary. Some members differ
        /// from their string, such as Navigation_AiOnsiteLearning with
        /// "navigation_AiOnsiteOffline". State_exclamation shares the "FirmNotExists" key with
        /// FirmNotExists, so both produce the same icon. As const strings, they are compiled into
        /// the call sites and need no instance of the struct.
        /// </summary>
        public struct IconKind
        {
            // タイトルバー
            /// <summary>ナビゲーションバーのアイコン ホーム.</summary>
            public const string Navigation_Home = "navigation_Home";

            /// <summary>ナビゲーションバーのアイコン IP設定.</summary>
            public const string Navigation_IpSetting = "navigation_IpSetting";

            /// <summary>ナビゲーションバーのアイコン 管理者ユーザー登録.</summary>
            public const string Navigation_AdminUser = "navigation_AdminUser";

            /// <summary>ナビゲーションバーのアイコン カメラ設定.</summary>
            public const string Navigation_CamSetting = "navigation_CamSetting";

            /// <summary>ナビゲーションバーのアイコン レコーダー設定.</summary>
            public const string Navigation_RecSetting = "navigation_RecSetting";

            /// <summary>ナビゲーションバーのアイコン 送信 CGI リスト Select.</summary>
            public const string Navigation_CgiListSend = "navigation_CgiListSend";

            /// <summary>ナビゲーションバーのアイコン CA 証明書設定.</summary>
            public const string Navigation_CaCertificate = "navigation_CaCertificate";

            /// <summary>ナビゲーションバーのアイコン 設定ダウンロード.</summary>
            public const string Navigation_Download = "navigation_Download";

            /// <summary>ナビゲーションバーのアイコン 設定アップロード.</summary>
            public const string Navigation_Upload = "navigation_Upload";

            /// <summary>ナビゲーションバーのアイコン ファーム更新.</summary>
            public const string Navigation_FirmVerUp = "navigation_FirmVerUp";

            /// <summary>ナビゲーションバーのアイコン 初期化.</summary>
            public const string Navigation_Initialize = "navigation_Initialize";

            /// <summary>ナビゲーションバーのアイコン 再起動.</summary>
            public const string Navigation_Rework = "navigation_Rework";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェア.</summary>
            public const string Navigation_ExtSoftware = "navigation_ExtSoftware";

            /// <summary>ナビゲーションバーのアイコン カメラ状態表示.</summary>
            public const string Navigation_CamStatusDisp = "navigation_CamStatusDisp";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェア インストール.</summary>
            public const string Navigation_ExtSoftInstall = "navigation_ExtSoftInstall";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェア キー発行.</summary>
            public const string Navigation_ExtSoftKeyIssue = "navigation_ExtSoftKeyIssue";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェア キー登録.</summary>
            public const string Navigation_ExtSoftKeyEntry = "navigation_ExtSoftKeyEntry";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェア 設定.</summary>
            public const string Navigation_ExtSoftSetting = "navigation_ExtSoftSetting";

            /// <summary>ナビゲーションバーのアイコン 拡張ソフトウェアアンインストール.</summary>
            public const string Navigation_ExtSoftUnInstall = "navigation_ExtSoftUnInstall";

            /// <summary>ナビゲーションバーのアイコン 特定人物検出オンサイト機械学習.</summary>
            public const string Navigation_AiOnsiteLearning = "navigation_AiOnsiteOffline";

            /// <summary>ナビゲーションバーのアイコン Extension Edge Container.</summary>
            public const string Navigation_ExtensionEdgeContainer = "navigation_platform";

            /// <summary>ボタン アイコン フォルダー.</summary>
            public const string Button_Folder = "button_Folder";

            /// <summary>ボタン アイコン ファイル.</summary>
            public const string Button_File = "button_File";

            /// <summary>ボタン アイコン 拡大.</summary>
            public const string Button_ZoomUp = "button_ZoomUp";
            /// <summary>ボタン アイコン 削除.</summary>
            public const string Button_Delete = "delete";

            /// <summary>ボタン アイコン アイコン 自動検出.</summary>
            public const string Button_AutoDetect = "autoDetect";

            /// <summary>ボタン アイコン　機器新規追加.</summary>
            public const string Button_Add = "addDevice";

            /// <summary>ボタン アイコン　機器情報更新.</summary>
            public const string Button_Update = "updateDevice";

            /// <summary>ボタン アイコン　ユーザー登録.</summary>
            public const string Button_UserModify = "userModification";

            /// <summary>ボタン アイコン　致命的エラー.</summary>
            public const string Button_DispInfo = "displayInfo";

            /// <summary>ボタン アイコン　全機器コピー.</summary>
            public const string Button_PasteAll = "pasteAllDevice";

            /// <summary>機器 カメラ.</summary>
            public const string Camera = "camera";

            /// <summary>機器 レコーダー.</summary>
            public const string Recorder = "recorder";

            /// <summary>機器 その他.</summary>
            public const string Other = "other";

            /// <summary>絞込み.</summary>
            public const string Filter = "filter";

            /// <summary>ネットワークアダプタ_有線.</summary>
            public const string Nic_Wired = "wiredNetworkAdapter";

            /// <summary>ネットワークアダプタ_無線.</summary>
            public const string Nic_Wiress = "wiressNetworkAdapter";

            /// <summary>絞込み_全ネットワーク.</summary>
            public const string Entire = "entire";

            /// <summary>成否判定_正常.</summary>
            public const string StatusOK = "statusOK";

            /// <summary>成否判定_異常.</summary>
            public const string StatusNG = "statusNG";

            /// <summary>成否判定_処理中.</summary>
            public const string StatusInprogress = "statusInprogress";

            /// <summary>成否判定_発生前.</summary>
            public const string StatusWait = "statusWait";

            /// <summary>機種_登録済.</summary>
            public const string AdminRegist = "AdminRegist";

            /// <summary>機種_登録無.</summary>
            public const string AdminNoRegist = "AdminNoRegist";

            /// <summary>機種_EasyIP無.</summary>
            public const string AdminNoEasyIp = "AdminNoEasyIp";

            /// <summary>Secure_異常.</summary>
            public const string SecureNG = "secureNG";

            /// <summary>Secure_正常.</summary>
            public const string SecureOK = "secureOK";

            /// <summary>Failover.</summary>
            public const string Failover = "failover";

            /// <summary>自動機械学習_新.</summary>
            public const string FirmNewVersion = "FirmNewVersion";

            /// <summary>自動機械学習_ダウンロード</summary>
            public const string FirmDownload = "FirmDownload";

            /// <summary>自動機械学習_ファーム規</summary>
            public const string FirmExsists = "FirmExsists";

            /// <summary>自動機械学習_ファーム無</summary>
            public const string FirmNotExists = "FirmNotExists";

            /// <summary>案内メッセージ_IP設定異常.</summary>
            public const string Same_NetworkDevice = "sameNetworkDetectDevice";

            /// <summary>共通アイコン(同一ネットワーク 可能のみ)_IP設定かつアダプタ正常.</summary>
            public const string Other_NetworkDevice = "otherNetworkDetectDevice";

            /// <summary>SD管理/ファーム更新管理 一覧ボタン.</summary>
            public const string DeviceList = "deviceList";

            /// <summary>トレイ画像.</summary>
            public const string StillImage = "stillImage";

            /// <summary>機器再起動.</summary>
            public const string DeviceRestart = "deviceRestart";

            /// <summary>保存先.</summary>
            public const string FirmVerUp_Folder = "firmVerUp_Folder";

            // ステータスアイコン
            /// <summary>黄色い三角のエクスクラメーションマーク.</summary>
            public const string State_exclamation = "FirmNotExists";

            /// <summary>ステータスアイコン Info.</summary>
            public const string MessageInfo = "MessageInfo";

            /// <summary>ステータスアイコン Warning.</summary>
            public const string MessageWarning = "MessageWarning";

            /// <summary>ステータスアイコン Error.</summary>
            public const string MessageError = "MessageError";

            /// <summary>ユーザーコントロール ボタン 検索条件設定.</summary>
            public const string Single_Setting = "single_Setting";
        }
        #endregion
    }
    #endregion
}
