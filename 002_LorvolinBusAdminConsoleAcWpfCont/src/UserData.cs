/*
 * Persists two per-user XML files in a directory the caller gives: UserDataClass writes menu and
 * button click counters to ICT_UserData.xml, and OptionDataClass writes application options to
 * ICT_Option.xml. Both follow the same cycle: Load deserializes into a temporary instance and
 * copies it in through ImportData, Save serializes the current instance as UTF-8, and Delete and
 * IsExistFile work on the same combined path. A missing file leaves the instance untouched and
 * still counts as success, while an unreadable file is logged, recorded in ErrMessage, deleted and
 * reported as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
	/// <summary>
	/// ユーザーごとのMyログ保存クラス
	/// </summary>
	[XmlRoot("ICTUserData")]
	public class UserDataClass
	{
		/// <summary>
		/// Combined with the directory argument of Load, Save, Delete and IsExistFile; it is a
		/// static field, so changing it affects every instance.
		/// </summary>
		public static string FILENAME = "ICT_UserData.xml";

		/// <summary> FwUpdateMenu.xaml 各メニューの開閉状態 </summary>
		[XmlElement("MenuClicked")]
		public MenuClickData MenuClicked { get; set; }

		/// <summary> FwUpdateMenu.xaml 各ボタンのクリック回数 </summary>
		[XmlElement("ButtonClicked")]
		public ButtonClickData ButtonClicked { get; set; }

		/// <summary> オプション エラーメッセージ </summary>
		public string ErrMessage { get; set; }

		/// <summary> Default Constructor </summary>
		public UserDataClass()
		{
			// Both counter objects start non-null, so a fresh or unloaded instance serializes full
			// MenuClicked and ButtonClicked elements.
			MenuClicked = new MenuClickData();
			ButtonClicked = new ButtonClickData();
			ErrMessage = "";
		}

		/// <summary>
		/// 外部からの設定を入れるメソッド
		/// </summary>
		/// <param name="data"></param>
		public void ImportData(UserDataClass data)
		{
			// Copies the two references, not their contents, so afterwards this instance shares
			// the counter objects with data; ErrMessage is not taken over.
			MenuClicked = data.MenuClicked;
			ButtonClicked = data.ButtonClicked;
		}

		/// <summary>
		/// オブジェクトの複製を作る
		/// </summary>
		/// <returns></returns>
		public UserDataClass Clone()
		{
			UserDataClass d = new UserDataClass();

			// This is a shallow copy: the clone and the original share the same MenuClickData and
			// ButtonClickData, so a counter changed through one is seen through the other.
			d.MenuClicked = MenuClicked;
			d.ButtonClicked = ButtonClicked;

			return d;
		}

		/// <summary>
		/// 指定したパスの xml から本クラスの情報を読み込む
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Load(string path)
		{
			string filepath = Path.Combine(path, FILENAME);
			UserDataClass data = new UserDataClass();

			// ファイルが存在するか確認
			if (File.Exists(filepath))
			{
				// オプションファイル読み込み
				FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
				// The FileStream is created before this try, so an exception while opening the
				// file reaches the caller directly and skips the logging and deletion below.
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(UserDataClass));
					// Deserialization fills a separate object first, so a failure here leaves this
					// instance's values unchanged.
					data = (UserDataClass)serializer.Deserialize(fs);
					// The stream is closed before ImportData, so the file handle is released even
					// though ImportData cannot fail on reading.
					fs.Close();
					ImportData(data);
				}
				catch (Exception ex)
				{
					// Closing first releases the read handle, which otherwise would keep the
					// following File.Delete from removing the file.
					fs.Close();
					// ファイル読込に失敗すると本クラスの設定値のまま使用する
					SharedInstance.AppLog.Write(
						AppLogCtrl.LogLevel.Error,
						"", "", "ユーザー情報",
						MethodBase.GetCurrentMethod().Name,
						"読込エラー",
						ex.Message);
					ErrMessage = ex.Message;
					// 読込中にエラーが発生するとファイルを削除する
					try
					{
						// Removing the unreadable file means the next Load finds no file and
						// returns true with the current values; an error while deleting is
						// ignored.
						File.Delete(filepath);
					}
					catch
					{
					}
					// False is returned only for a file that exists but could not be read; a
					// missing file falls through to true.
					return false;
				}
			}
			// 全て終了
			return true;
		}

		/// <summary>
		///  本クラスの情報を指定したパスに xml で保存する
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Save(string path)
		{
			// 指定したパスがなければ
			if (!Directory.Exists(path))
			{
				// フォルダを作る
				Directory.CreateDirectory(path);
			}
			string filepath = Path.Combine(path, FILENAME);
			// オプションファイル書き込み
			FileStream fs = null;
			try
			{
				// FileMode.Create truncates an existing file or creates a new one; if this fails,
				// the old file is left as it was.
				fs = new FileStream(filepath, FileMode.Create);
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(
					AppLogCtrl.LogLevel.Error,
					"", "", "ユーザー情報",
					MethodBase.GetCurrentMethod().Name,
					"書込エラー",
					ex.Message);
				ErrMessage = ex.Message;
				return false;
			}
			StreamWriter fw = new StreamWriter(fs, Encoding.UTF8);
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(UserDataClass));
				// ErrMessage is public and has no XmlIgnore, so it is written as an element too,
				// although ImportData does not copy it back on Load.
				serializer.Serialize(fw, this);
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(
					AppLogCtrl.LogLevel.Error,
					"", "", "ユーザー情報",
					MethodBase.GetCurrentMethod().Name,
					"書込エラー",
					ex.Message);
				ErrMessage = ex.Message;
				return false;
			}
			finally
			{
				// This finally runs on both paths, so the writer is flushed and closed before
				// either return true or the catch's return false takes effect.
				fw.Flush();
				fw.Close();
			}
			// 全て終了
			return true;
		}

		/// <summary>
		/// 本クラスの情報を指定したパスの xml ファイルを削除する
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Delete(string path)
		{
			string filepath = Path.Combine(path, FILENAME);
			// ファイルが存在するか確認
			if (File.Exists(filepath))
			{
				try
				{
					File.Delete(filepath);
				}
				catch
				{
					// Any exception from File.Delete is turned into false; a file that does not
					// exist counts as deleted and gives true.
					return false;
				}
			}
			// 全て終了
			return true;
		}

		/// <summary>
		///  本クラスの情報で指定したパスのxmlファイルが存在するかを返す
		/// </summary>
		/// <param name="dirPath">保存先</param>
		/// <returns></returns>
		public bool IsExistFile(string dirPath)
		{
			// Checks only that the file exists, not that Load can read it.
			return File.Exists(Path.Combine(dirPath, FILENAME));
		}
	}

	/// <summary>
	/// Each counter is a ushort, so it holds 0 to 65535. When this type is nested in UserDataClass,
	/// the element name comes from the XmlElement on the MenuClicked property, and this XmlRoot
	/// applies only when the type is serialized on its own.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "xml_data")] // XMLに出力するときのタグの名前
	public class MenuClickData
	{
		/// <summary> IP Setting画面:Reset/Set ExportのClick状況 </summary>
		[XmlElement("IpSetting")]
		public ushort IpSetting { get; set; }

		/// <summary> Administration画面:Reset/Set ExportのClick状況 </summary>
		[XmlElement("AdminUser")]
		public ushort AdminUser { get; set; }

		/// <summary> カメラ設定画面:Reset/Set ExportのClick状況 </summary>
		[XmlElement("CamSetting")]
		public ushort CamSetting { get; set; }

		/// <summary> 録画設定(V6系)画面:Reset/Set ExportのClick状況 </summary>
		[XmlElement("RecSetting")]
		public ushort RecSetting { get; set; }

		/// <summary> CGIリスト送信画面:LogReadのClick状況 </summary>
		[XmlElement("CgiListSend")]
		public ushort CgiListSend { get; set; }

		/// <summary> TLS証明書画面:Reset/Set ExportのClick状況 </summary>
		[XmlElement("CaCertificate")]
		public ushort CaCertificate { get; set; }

		/// <summary> 本体設置設定(一括ダウンロード)画面:ExportCsv/Gのクリック状況 </summary>
		[XmlElement("Download")]
		public ushort Download { get; set; }

		/// <summary> 本体設置設定(手動一括アップロード)画面:ExportCsv/Gのクリック状況 </summary>
		[XmlElement("Upload")]
		public ushort Upload { get; set; }

		/// <summary> ファームウエアアップ画面:Start/Stop試験のクリック状況 </summary>
		[XmlElement("FirmVerUp")]
		public ushort FirmVerUp { get; set; }

		/// <summary> レガシー初期化:クリック状況 </summary>
		[XmlElement("Initialize")]
		public ushort Initialize { get; set; }

		/// <summary> 新レガシー初期化:クリック状況 </summary>
		[XmlElement("Initialize_pro")]
		public ushort Initialize_pro { get; set; }

		/// <summary> 再設置ウィザード:クリック状況 </summary>
		[XmlElement("ReworkWizard")]
		public ushort ReworkWizard { get; set; }

		/// <summary> 拡張ソフトウェア一括インストール:クリック状況 </summary>
		[XmlElement("ExtensionSoftware")]
		public ushort ExtensionSoftware { get; set; }

		/// <summary> カメラ状態表示:クリック状況 </summary>
		[XmlElement("CamStatusDisp")]
		public ushort CamStatusDisp { get; set; }

		/// <summary> 拡張ソフトウェアインストール:クリック状況 </summary>
		[XmlElement("ExtensionInstall")]
		public ushort ExtensionInstall { get; set; }

		/// <summary> 拡張ソフトウェアライセンス一括発行:クリック状況 </summary>
		[XmlElement("ExtensionKeyIssue")]
		public ushort ExtensionKeyIssue { get; set; }

		/// <summary> 拡張ソフトウェアライセンス登録:クリック状況 </summary>
		[XmlElement("ExtensionKeyEntry")]
		public ushort ExtensionKeyEntry { get; set; }

		/// <summary> 拡張ソフトウェア起動設定:クリック状況 </summary>
		[XmlElement("ExtensionSetting")]
		public ushort ExtensionSetting { get; set; }

		/// <summary> 拡張ソフトウェアアンインストール:クリック状況 </summary>
		[XmlElement("ExtensionUnInstall")]
		public ushort ExtensionUnInstall { get; set; }

		/// <summary> エッジコンテナ（AI向け拡張ソフト）:クリック状況 </summary>
		[XmlElement("ExtensionEdgeContainer")]
		public ushort ExtensionEdgeContainer { get; set; }

		/// <summary> ONVIFカメラメンテナンス:クリック状況 </summary>
		[XmlElement("ONVIFMaintenance")]
		public ushort ONVIFMaintenance { get; set; }

		/// <summary> ONVIFカメラIP設定:クリック状況 </summary>
		[XmlElement("ONVIFIPSetting")]
		public ushort ONVIFIPSetting { get; set; }
	}

	/// <summary>
	/// The same layout as MenuClickData, with ushort counters named by XmlElement, nested under the
	/// ButtonClicked element of UserDataClass.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "xml_data")] // XMLに出力するときのタグの名前
	public class ButtonClickData
	{
		/// <summary> NavigationView メニューが切り替わった回数 </summary>
		[XmlElement("NavigationView_Selected")]
		public ushort NavigationView_Selected {get;set;}

		/// <summary> MenuMain 取説ボタン(Button)が開かれた回数 </summary>
		[XmlElement("MainWindow_Manual")]
		public ushort MainWindow_Manual { get; set; }

		/// <summary> MenuMain 新規作成ボタン(Button)が開かれた回数 </summary>
		[XmlElement("MainWindow_NewData")]
		public ushort MainWindow_NewData { get; set; }

		/// <summary> MenuMain ファイルを開くが開かれた回数 </summary>
		[XmlElement("MainWindow_FileOpen")]
		public ushort MainWindow_FileOpen { get; set; }

		/// <summary> MenuMain ファイルを保存が開かれた回数 </summary>
		[XmlElement("MainWindow_FileSave")]
		public ushort MainWindow_FileSave { get; set; }

		/// <summary> MenuMain オプションボタンが開かれた回数 </summary>
		[XmlElement("MainWindow_Opution")]
		public ushort MainWindow_Opution {get;set;}

		/// <summary> (検出ボタン)検出実行ボタン(Btn)が押された回数 </summary>
		[XmlElement("CommandBar_Detect")]
		public ushort CommandBar_Detect {get;set;}

		/// <summary> (検出ボタン)IP設定IP範囲変更(Btn)が押された回数 </summary>
		[XmlElement("CommandBar_IPRange")]
		public ushort CommandBar_IPRange {get;set;}

		/// <summary> (検出ボタン)検出結果追加ボタン(Btn)が押された回数 </summary>
		[XmlElement("CommandBar_DeviceAdd")]
		public ushort CommandBar_DeviceAdd {get;set;}

		/// <summary> (検出ボタン)機器情報取得ボタン(Btn)が押された回数 </summary>
		[XmlElement("CommandBar_UpdateDevData")]
		public ushort CommandBar_UpdateDevData {get;set;}
	}

	/// <summary>
	/// AutoSave用 ユーザーごとのオプション設定保存クラス
	/// </summary>
	[XmlRoot("ICTOption")]
	[Serializable]
	public class OptionDataClass
	{
		/// <summary>
		/// The file name that Load, Save, Delete and IsExistFile combine with the given directory;
		/// it is separate from the user data file, so the two files can be handled independently.
		/// </summary>
		public static string FILENAME = "ICT_Option.xml";

		/// <summary> ソフトウェア更新チェック 有効/無効 </summary>
		[XmlElement("VersionUpCheck")]
		public bool VersionUpCheck { get; set; }

		/// <summary> 匿名データ送信 （XX回ごとかを決める） _1.1.18 </summary>
		[XmlElement("SendAnonData")]
		public bool SendAnonData { get; set; }

		/// <summary> 動作モード どういうモードがを決める （0:ノーマル 1:設置ウィザード支援）※追加機能 _1.7.1 </summary>
		[XmlElement("ActionMode")]
		public int ActionMode { get; set; }

		/// <summary> メインメニューリスト </summary>
		[XmlElement("MenuUsedList")]
		public List<MenuUsedOneData> MenuUsedList { get; set; }

		/// <summary> ソフトウェアを起動した時の初回自動検出 有効か無効か _1.9.5 </summary>
		[XmlElement("FirstDetect")]
		public bool FirstDetect { get; set; }

		/// <summary> 初回起動警告設定 有効か無効か(trueで非表示) _1.9.5  </summary>
		[XmlElement("NoDispFirstView")]
		public bool NoDispFirstView { get; set; }

		/// <summary> 検出時の並行処理数 _1.9.19 </summary>
		[XmlElement("ParallelCnt")]
		public int ParallelCnt { get; set; }

		/// <summary> 検出時の検出待ち時間 _1.9.19 </summary>
		[XmlElement("DetectTime")]
		public int DetectTime { get; set; }

		/// <summary> 検出時にPINGをチェックするか _1.10.0 </summary>
		[XmlElement("PingCheck")]
		public bool PingCheck { get; set; }

		/// <summary> 無線機器を検出するか _1.10.0 </summary>
		[XmlElement("Wireless")]
		public bool Wireless { get; set; }

		/// <summary> 使用NICインターフェース番号 _1.10.0 </summary>
		[XmlElement("NicNumber")]
		public int NicNumber { get; set; }

		/// <summary> 使用NICのMacアドレス _1.10.0 </summary>
		[XmlElement("NicMacAddr")]
		public string NicMacAddr { get; set; }

		/// <summary> ファームウェアアップ完了時にログ保存する / しない _2.2.17 </summary>
		[XmlElement("FirmUpWithLog")]
		public bool FirmUpWithLog { get; set; }

		/// <summary> ファイル出力先ディレクトリパス </summary>
		[XmlElement("OutputPath")]
		public string OutputDirPath { get; set; }

		/// <summary> 一括ダウンロードのJPGを固定するか _2.2.17 </summary>
		[XmlElement("JPEGDownload640Fixed")]
		public bool JPEGDownload640Fixed { get; set; }

		/// <summary> 言語 _3.0.1 </summary>
		[XmlElement("Language")]
		public int Language { get; set; }

		/// <summary> 外部ブラウザ。0=　Mozilla.Visible.Win, 1=Mozilla Firefox, 2=IE, 3=Microsoft Edge _3.0.1 </summary>
		[XmlElement("CoopBrowser")]
		public int CoopBrowser { get; set; }

		/// <summary> 0=大きめ, 1=標準(大), 2=標準(小), 3=小さめ _3.0.1 </summary>
		[XmlElement("FontSizeType")]
		public int FontSizeType { get; set; }

		/// <summary> テーマカラー。0=light, 1=dark _3.0.1 </summary>
		[XmlElement("ThemeColor")]
		public int ThemeColor { get; set; }

		[XmlElement("UseContent")]
		public bool UseContent { get; set; }

		/// <summary> カメラ設定書込で次画像描画を行うか _3.5.2 </summary>
		[XmlElement("CamSetNextDraw")]
		public bool CamSetNextDraw { get; set; }

		/// <summary> カメラ設置EVR回数の設定値 _3.8.0 </summary>
		[XmlElement("CamEvrCount")]
		public int CamEvrCount { get; set; }

		/// <summary> カメラ設置EVR待機時間の設定値 秒 _3.8.0 </summary>
		[XmlElement("CamEvrInterval")]
		public int CamEvrInterval { get; set; }

		/// <summary> 2重起動用 _3.9.5 </summary>
		[XmlElement("CheckMultipleStartup")]
		public int CheckMultipleStartup { get; set; }

		/// <summary> FTP Port番号 _3.10 </summary>
		[XmlElement("FTPPortNo")]
		public int FTPPortNo { get; set; }
		/// <summary> TelNet Port番号 _3.10 </summary>
		[XmlElement("TelNetPortNo")]
		public int TelNetPortNo { get; set; }

		/// <summary> カメラ側のソフトウェアのアップデートを促す通知を表示したか _3.9.17 </summary>
		public int CU980VerUp { get; set; }

		/// <summary> 選択IPアドレス </summary>
		public string SelIpAddr { get; set; }

		/// <summary> ファイルアップデート先 _3.10.0</summary>
		public int FileUpdateCategory { get; set; }

		/// <summary> Web広告表示日 _3.10.1 </summary>
		[XmlElement("CheckedDateNotice")]
		public int Advertisement { get; set; }

		/// <summary> 拡張ソフトインストールタイプ _3.10.5 </summary>
		[XmlElement("ExtInstallMode")]
		public int ExtInstallMode { get; set; }

		/// <summary> 拡張ソフトライセンス発行取得時に使用許諾画面を使用するか否か _3.11.0 </summary>
		[XmlElement("ExtAuthUseContent")]
		public bool ExtAuthUseContent { get; set; }

		/// <summary> 単語ID表示 </summary>
		[XmlElement("WordIdDraw")]
		public bool WordIdDraw { get; set; }

		/// <summary> 認証局証明書による検証を行うか否か </summary>
		[XmlElement("CertificateValid")]
		public bool CertificateValid { get; set; }

		/// <summary> カメラの証明書の有効期限チェックを行うか否か </summary>
		[XmlElement("CertificateValidTime")]
		public bool CertificateValidTime { get; set; }

		/// <summary> 設置場所情報に表示するメッセージ数 </summary>
		[XmlElement("UserInfoMessageCount")]
		public int UserInfoMessageCount { get; set; }
		/// <summary> ユーザーGUID </summary>
		[XmlElement("UserGUID")]
		public string UserGUID { get; set; }
		/// <summary> ログスタート日時 </summary>
		[XmlElement("LogStratTime")]
		public string LogStratTime { get; set; }
		/// <summary> ログ使用時間 </summary>
		[XmlElement("LogTime")]
		public string LogTime { get; set; }
		/// <summary> KMSとの通信可否ダイアログにチェックを入れたか </summary>
		[XmlElement("IsKmsDialogViewCheck")]
		public bool IsKmsDialogViewCheck { get; set; }
		/// <summary> オプションメニュー - 検出 - ONVIFカメラのみ検出するか </summary>
		[XmlElement("DetectOnvifCameraOnly")]
		public bool DetectOnvifCameraOnly { get; set; }

		/// <summary> オプション エラーメッセージ </summary>
		public string ErrMessage { get; set; }

		/// <summary> Default Constructor </summary>
		public OptionDataClass()
		{
			// XmlSerializer calls this parameterless constructor before assigning the elements it
			// finds, so these values also stand for any element missing from an older or partial
			// file.
			VersionUpCheck = true;
			SendAnonData = true;
			ActionMode = 0;
			MenuUsedList = new List<MenuUsedOneData>();
			FirstDetect = true;
			NoDispFirstView = false;
			ParallelCnt = 4;
			DetectTime = 2;
			PingCheck = true;
			Wireless = false;
			NicNumber = 0;
			NicMacAddr = string.Empty;
			FirmUpWithLog = false;
			UseContent = true;
			CamSetNextDraw = false;
			CU980VerUp = 0;
			CheckMultipleStartup = 1;
			CamEvrCount = 5;
			CamEvrInterval = 30;
			OutputDirPath = string.Empty;
			JPEGDownload640Fixed = true;
			FTPPortNo = 21;
			TelNetPortNo = 23;
			Language = 1;	//英語デフォルトにしている
			CoopBrowser = 0;
			FontSizeType = 1;
			ThemeColor = 0;
			FileUpdateCategory = 1;	//外部送信一部ありに
			Advertisement = 0;
			ExtInstallMode = 0;
			ExtAuthUseContent = false;
			WordIdDraw = false;
			CertificateValid = false;
			CertificateValidTime = false;
			UserInfoMessageCount = 9;
			UserGUID = "";
			LogTime = "";
			LogStratTime = "";
			IsKmsDialogViewCheck = false;
			DetectOnvifCameraOnly = false;
		}

		/// <summary>
		/// 外部からの設定を入れるメソッド
		/// </summary>
		/// <param name="data"></param>
		public void ImportData(OptionDataClass data)
		{
			VersionUpCheck = data.VersionUpCheck;
			SendAnonData = data.SendAnonData;
			ActionMode = data.ActionMode;
			// The list object is kept and its entries are replaced with the same MenuUsedOneData
			// objects held by data. data.MenuUsedList must be non-null; Load ensures this through
			// InitMenuUsedList.
			MenuUsedList.Clear();
			MenuUsedList.AddRange(data.MenuUsedList.ToArray());
			FirstDetect = data.FirstDetect;
			NoDispFirstView = data.NoDispFirstView;
			ParallelCnt = data.ParallelCnt;
			DetectTime = data.DetectTime;
			PingCheck = data.PingCheck;
			Wireless = data.Wireless;
			NicNumber = data.NicNumber;
			NicMacAddr = data.NicMacAddr;
			FirmUpWithLog = data.FirmUpWithLog;
			UseContent = data.UseContent;
			CamSetNextDraw = data.CamSetNextDraw;
			CamEvrCount = data.CamEvrCount;
			CamEvrInterval = data.CamEvrInterval;
			CU980VerUp = data.CU980VerUp;
			CheckMultipleStartup = data.CheckMultipleStartup;
			FTPPortNo = data.FTPPortNo;
			TelNetPortNo = data.TelNetPortNo;
			OutputDirPath = data.OutputDirPath;
			JPEGDownload640Fixed = data.JPEGDownload640Fixed;
			Language = data.Language;
			CoopBrowser = data.CoopBrowser;
			FontSizeType = data.FontSizeType;
			ThemeColor = data.ThemeColor;
			FileUpdateCategory = data.FileUpdateCategory;
			Advertisement = data.Advertisement;
			ExtInstallMode = data.ExtInstallMode;
			ExtAuthUseContent = data.ExtAuthUseContent;
			WordIdDraw = data.WordIdDraw;
			CertificateValid = data.CertificateValid;
			CertificateValidTime = data.CertificateValidTime;
			UserInfoMessageCount = data.UserInfoMessageCount;
			// An empty UserGUID gets a new GUID, and LogStratTime is set to today in
			// year/month/day form, where '/' is the current culture's date separator. Both values
			// are written into the argument as well as into this instance, and data.UserGUID must
			// not be null.
			if (data.UserGUID.Equals(""))
			{
				data.UserGUID = Guid.NewGuid().ToString();
				data.LogStratTime = DateTime.Now.ToString("yyyy/MM/dd");
			}
			UserGUID = data.UserGUID;
			LogTime = data.LogTime;
			LogStratTime = data.LogStratTime;
			// ImportData leaves out SelIpAddr and ErrMessage, so a loaded instance keeps its own
			// values for these two.
			IsKmsDialogViewCheck = data.IsKmsDialogViewCheck;
			DetectOnvifCameraOnly = data.DetectOnvifCameraOnly;
		}

		/// <summary>
		/// オブジェクトの複製を作る
		/// </summary>
		/// <returns></returns>
		public OptionDataClass Clone()
		{
			// The options ImportData takes are copied, including UserGUID, LogTime and LogStratTime.
			OptionDataClass d = new OptionDataClass();

			d.VersionUpCheck = VersionUpCheck;
			d.SendAnonData = SendAnonData;
			d.ActionMode = ActionMode;
			// The clone gets its own list, but the MenuUsedOneData entries in it are the same
			// objects as in the original.
			d.MenuUsedList.Clear();
			d.MenuUsedList.AddRange( MenuUsedList.ToArray());
			d.FirstDetect = FirstDetect;
			d.NoDispFirstView = NoDispFirstView;
			d.ParallelCnt = ParallelCnt;
			d.DetectTime = DetectTime;
			d.PingCheck = PingCheck;
			d.Wireless = Wireless;
			d.NicNumber = NicNumber;
			d.NicMacAddr = NicMacAddr;
			d.FirmUpWithLog = FirmUpWithLog;
			d.UseContent = UseContent;
			d.CamSetNextDraw = CamSetNextDraw;
			d.CamEvrCount = CamEvrCount;
			d.CamEvrInterval = CamEvrInterval;
			d.CU980VerUp = CU980VerUp;
			d.CheckMultipleStartup = CheckMultipleStartup;
			d.FTPPortNo = FTPPortNo;
			d.TelNetPortNo = TelNetPortNo;
			d.OutputDirPath = OutputDirPath;
			d.JPEGDownload640Fixed = JPEGDownload640Fixed;
			d.Language = Language;
			d.CoopBrowser = CoopBrowser;
			d.FontSizeType = FontSizeType;
			d.ThemeColor = ThemeColor;
			d.FileUpdateCategory = FileUpdateCategory;
			d.Advertisement = Advertisement;
			d.ExtInstallMode = ExtInstallMode;
			d.ExtAuthUseContent = ExtAuthUseContent;
			d.WordIdDraw = WordIdDraw;
			d.CertificateValid = CertificateValid;
			d.CertificateValidTime = CertificateValidTime;
			d.UserInfoMessageCount = UserInfoMessageCount;
			d.UserGUID = UserGUID;
			d.LogTime = LogTime;
			d.LogStratTime = LogStratTime;
			d.IsKmsDialogViewCheck = IsKmsDialogViewCheck;
			d.DetectOnvifCameraOnly = DetectOnvifCameraOnly;
			return d;
		}

		/// <summary>
		/// 指定したパスの xml から本クラスの情報を読み込む
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Load(string path)
		{
			string filepath = Path.Combine(path, FILENAME);
			OptionDataClass data = new OptionDataClass();
			data.MenuUsedList.Clear();
			// ファイルが存在するか確認
			if (File.Exists(filepath))
			{
				// オプションファイル読み込み
				FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(OptionDataClass));
					// After the Deserialize call, every element absent from the file keeps the
					// constructor default.
					data = (OptionDataClass)serializer.Deserialize(fs);
					fs.Close();
					// もし設定されていなかったら
					if (data.MenuUsedList == null || data.MenuUsedList.Count == 0)
					{
						// 初期化する
						data.InitMenuUsedList();
					}
					// Save writes these two values encoded with AESCryptographyManager(0), so the
					// same key index must be used here; when both are empty, decoding is skipped
					// and ImportData then creates a fresh GUID.
					if (!string.IsNullOrEmpty(data.UserGUID) || !string.IsNullOrEmpty(data.LogStratTime))
					{
						AESCryptographyManager aes2 = new AESCryptographyManager(0);
						data.UserGUID = aes2.Decode(data.UserGUID);
						data.LogStratTime = aes2.Decode(data.LogStratTime);
					}
					// The trimming below runs after the import, so it replaces the list that
					// ImportData just filled.
					ImportData(data);
					// Above 25 entries, the list is rebuilt from the end so that the latest entry
					// for each MenuID comes first and earlier duplicates are dropped. Example:
					// entries ending in 7(false), 4(true), 7(true) start the new list with
					// 7(true), 4(true). Only duplicates are removed, so more than 25 distinct IDs
					// stay in the list.
					if (MenuUsedList.Count > 25)
					{
						List<MenuUsedOneData> _menuUsedList = new List<MenuUsedOneData>();
						Dictionary<int, bool> _isFindMenuID = new Dictionary<int, bool>();
						// リスト逆順で検索し、同一IDがあるリストは除外して、新しく起動したメニューがいつも開くように後に記録したメニューがリストの前方になるように降順に並べ替える
						for (int i = data.MenuUsedList.Count - 1; i >= 0; i--)
						{
							MenuUsedOneData menu = data.MenuUsedList[i];
							if (!_isFindMenuID.ContainsKey(menu.MenuID))
							{
								_menuUsedList.Add(new MenuUsedOneData(menu.MenuID, menu.IsUsed));
								_isFindMenuID.Add(menu.MenuID, true);
							}
						}
						// This assigns a new list object; at 25 entries or fewer, the file order
						// and any duplicates are kept as read.
						MenuUsedList = _menuUsedList;
					}
				}
				catch (Exception ex)
				{
					// The same recovery as in UserDataClass.Load: close, log, record the message,
					// delete the file and report false, keeping this instance's values.
					fs.Close();
					// ファイル読込に失敗すると本クラスの設定値のまま使用する
					SharedInstance.AppLog.Write(
						AppLogCtrl.LogLevel.Error,
						"", "", "オプション",
						MethodBase.GetCurrentMethod().Name,
						"読込エラー",
						ex.Message);
					ErrMessage = ex.Message;
					// 読込中にエラーが発生するとファイルを削除する
					try
					{
						File.Delete(filepath);
					}
					catch
					{
					}
					return false;
				}
			}
			// 全て終了
			return true;
		}

		/// <summary>
		/// メインメニューリスト初期設定
		/// </summary>
		private void InitMenuUsedList()
		{
			// This runs on the deserialized temporary object when its list is null or empty, and
			// it adds six menu entries marked as never used.
			if (MenuUsedList == null)
			{
				MenuUsedList = new List<MenuUsedOneData>();
			}
			// 下記は使われたことが無い状態を設定する
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.CameraSetting, false));
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.RecodingSetting, false));
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.AdministrationPage, false));
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.CAcertificate, false));
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.CgiListSend, false));
			// The entries are appended, so calling this on a non-empty list would duplicate these
			// IDs; Load calls it only when the list is empty.
			MenuUsedList.Add(new MenuUsedOneData((int)ModelInfomation.FirmUpdate, false));
		}

		/// <summary>
		///  本クラスの情報を指定したパスに xml で保存する
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Save(string path)
		{
			// 指定したパスがなければ
			if (!Directory.Exists(path))
			{
				// フォルダを作る
				Directory.CreateDirectory(path);
			}
			string filepath = Path.Combine(path, FILENAME);
			// オプションファイル書き込み
			FileStream fs = null;
			try
			{
				// As in UserDataClass.Save, an open failure returns false without touching an
				// existing file.
				fs = new FileStream(filepath, FileMode.Create);
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(
					AppLogCtrl.LogLevel.Error,
					"", "", "オプション",
					MethodBase.GetCurrentMethod().Name,
					"書込エラー",
					ex.Message);
				ErrMessage = ex.Message;
				return false;
			}
			StreamWriter fw = new StreamWriter(fs, Encoding.UTF8);
			try
			{
				// The plain GUID and start time are kept aside, encoded for the file only and
				// restored after serialization, so the in-memory instance stays readable for the
				// rest of the program.
				string uid = this.UserGUID;
				string sTime = this.LogStratTime;
				AESCryptographyManager aes2 = new AESCryptographyManager(0);
				UserGUID = aes2.Encode(UserGUID);
				LogStratTime = aes2.Encode(LogStratTime);
				// AutoSave用のオプション保存
				XmlSerializer serializer = new XmlSerializer(typeof(OptionDataClass));
				// Public properties without XmlElement, such as CU980VerUp, SelIpAddr,
				// FileUpdateCategory and ErrMessage, are serialized under their property names.
				serializer.Serialize(fw, this);
				UserGUID = uid;
				LogStratTime = sTime;
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(
					AppLogCtrl.LogLevel.Error,
					"", "", "オプション",
					MethodBase.GetCurrentMethod().Name,
					"書込エラー",
					ex.Message);
				ErrMessage = ex.Message;
				return false;
			}
			finally
			{
				// The writer is flushed and closed before either result is returned.
				fw.Flush();
				fw.Close();
			}
			// 全て終了
			return true;
		}

		/// <summary>
		/// 本クラスの情報を指定したパスの xml ファイルを削除する
		/// </summary>
		/// <param name="path">保存先</param>
		/// <returns></returns>
		public bool Delete(string path)
		{
			string filepath = Path.Combine(path, FILENAME);
			// ファイルが存在するか確認
			if (File.Exists(filepath))
			{
				try
				{
					File.Delete(filepath);
				}
				catch
				{
					// Any delete exception gives false; a missing file counts as success.
					return false;
				}
			}
			// 全て終了
			return true;
		}

		/// <summary>
		///  本クラスの情報で指定したパスのxmlファイルが存在するかを返す
		/// </summary>
		/// <param name="dirPath">保存先</param>
		/// <returns></returns>
		public bool IsExistFile(string dirPath)
		{
			// Only the file's existence is checked, not whether it can be read or decrypted.
			return File.Exists(Path.Combine(dirPath, FILENAME));
		}
	}



	/// <summary>
	/// メインメニューリスト用のデータクラス
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "xml_data")] // XMLに出力するときのタグの名前
	[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
	public class MenuUsedOneData
	{
		/// <summary> メインメニューのID </summary>
		[XmlElement("MenuID")]
		public int MenuID { get; set; }
		/// <summary> 使われたことがリストか </summary>
		[XmlElement("IsUsed")]
		public bool IsUsed { get; set; }

		/// <summary> Default Constructor </summary>
		public MenuUsedOneData()
		{
			// XmlSerializer uses this constructor, so an entry read without an IsUsed element
			// counts as used.
			MenuID = (int)ModelInfomation.None;
			IsUsed = true;
		}
		/// <summary> Constructor </summary>
		public MenuUsedOneData(int menuID, bool isUsed)
		{
			// Used by InitMenuUsedList and by the deduplication in Load to build fresh entries.
			MenuID = menuID;
			IsUsed = isUsed;
		}
	}
}
