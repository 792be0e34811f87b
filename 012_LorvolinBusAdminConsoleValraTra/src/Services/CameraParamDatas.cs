/*
 * Holds the facts about the connected camera for the whole process, read through static methods
 * that all route to one private instance. That instance has five parts: launch parameters, traits
 * taken from the model string, extension-app info, capability-file values, and getdata/Adam
 * support results. MakeCameraParamData fills the parts in a fixed order because later parts read
 * earlier ones. For example, the camera type and model string from the launch parameters feed the
 * model part and the extension-app query, and the getdata part reads the extension-app list. Most
 * getters compute on first use and cache the answer in a nullable field. All camera-type checks
 * derive from one cached CameraTypeT that is treated as a flag set.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	/// <summary>
	/// Static facade over the single instance m_Instance. The constructor is private, so every
	/// static getter reads the same shared state, and that state lasts as long as the process.
	/// </summary>
	public class CameraParamDatas
	{
		// その相対値に対応する光学ズームの値があるかどうか
		private bool? m_IsVZoomOpticalValueExists;
		// その相対値に対応する光学ズームの値
		private string m_VZoomOpticalValue;
		// CGIで取得する対象のCameraChannelNo
		private CameraChannelNoT? m_CameraChannelNo;
		// FPSが50or60の画像モードが存在するか
		private bool? m_IsFps50Or60Support;
		/// <summary>
		/// Launch values. These must be filled first by MakeCameraParamData, because the camera
		/// type and model string read from here drive the other four parts.
		/// </summary>
		private StartUpParams m_StartUpParams = new StartUpParams();
		/// <summary>
		/// Traits derived from the model string through a CameraModelMgr. Until its SetParam runs,
		/// the manager is null and most of its getters cannot be used.
		/// </summary>
		private ModelByCamera m_Model = new ModelByCamera();
		/// <summary>
		/// Extension-app data returned by GetInfoRes for the launch camera type and channel.
		/// </summary>
		private GetInfoByCamera m_GetInfo = new GetInfoByCamera();
		/// <summary>
		/// Values read from the camera capability file through CameraCapabilityInfo, each cached
		/// after first use.
		/// </summary>
		private GetCapabilityByCamera m_GetCapability = new GetCapabilityByCamera();
		/// <summary>
		/// Which getdata and Adam CGIs are supported, plus the init JSON gathered for each
		/// installed extension app.
		/// </summary>
		private GetDataByCamera m_GetData = new GetDataByCamera();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private CameraParamDatas()
		{
		}

		/// <summary>
		/// MACアドレスを取得
		/// </summary>
		/// <returns>MACアドレス</returns>
		public static string GetMacAddress()
		{
			// Returns the raw launch value, which is null until MakeCameraParamData has passed the
			// launch parameters in.
			return m_Instance.m_StartUpParams.MacAddress;
		}

		/// <summary>
		/// 保存場所ファイルパスを取得
		/// </summary>
		/// <returns>保存場所ファイルパス</returns>
		public static string GetOutputDirPath()
		{
			// Reads OptionDataClass directly, so calling this before the launch parameters are set
			// dereferences a null property.
			return m_Instance.m_StartUpParams.OptionDataClass.OutputDirPath;
		}

		/// <summary>
		/// 言語を取得
		/// </summary>
		/// <returns>言語</returns>
		public static string GetLanguage()
		{
			// The culture name is worked out once from the option language number and then cached;
			// see GetLanguagePrivate for the mapping.
			return m_Instance.m_StartUpParams.GetLanguage();
		}

		/// <summary>
		/// 最大保存件数を取得
		/// </summary>
		/// <returns>最大保存件数</returns>
		public static int GetMaxDisplayNumber()
		{
			// Read once from the ProSetting data and cached inside StartUpParams.
			return m_Instance.m_StartUpParams.GetMaxDisplayNumber();
		}

		/// <summary>
		/// 通信表示時間を取得
		/// </summary>
		/// <returns>通信表示時間</returns>
		public static int GetShowTime()
		{
			// Read once from the ProSetting data and cached, like GetMaxDisplayNumber.
			return m_Instance.m_StartUpParams.GetShowTime();
		}

		/// <summary>
		/// メインカメラのHTTPDataを取得
		/// </summary>
		/// <returns>メインカメラのHTTPData</returns>
		public static HttpData GetHttpData()
		{
			// The HttpData object is built on the first call from the launch IP, port, HTTPS flag
			// and credentials, then reused. Later changes to those values do not reach it.
			return m_Instance.m_StartUpParams.GetHttpData();
		}

		/// <summary>
		/// 副カメラのHTTPDataを取得
		/// </summary>
		/// <returns>副カメラのHTTPData</returns>
		public static HttpData GetSubHttpData()
		{
			// Can return null when no sub camera address has been set and the black-image flag is
			// off; callers must handle that.
			return m_Instance.m_StartUpParams.GetSubHttpData();
		}

		/// <summary>
		/// Getウインドウデータ（ウインドウの最大化状態を含む)
		/// </summary>
		/// <returns>ウインドウデータ（ウインドウの最大化状態を含む)</returns>
		public static WindowData GetWindowData()
		{
			// Built once from the launch window position, size and maximized flag, then reused.
			return m_Instance.m_StartUpParams.GetWindowData();
		}

		/// <summary>
		/// Getカメラタイプ
		/// </summary>
		/// <returns></returns>
		public static CameraTypeT GetCameraType()
		{
			// Every camera-type predicate below goes through this call. The type is mapped from
			// the launch string and model once, then cached in StartUpParams.m_CameraType.
			return m_Instance.m_StartUpParams.GetCameraType();
		}

		/// <summary>
		/// NextSカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextSCamera()
		{
			// Exact equality, so this does not also match other Next variants.
			return GetCameraType() == CameraTypeT.Next_S_Camera;
		}

		/// <summary>
		/// 現在のカメラがAIカメラか
		/// </summary>
		/// <returns>現在のカメラがAIカメラか</returns>
		public static bool IsAICamera()
		{
			// Only AI_X_Camera matches; the 360-degree AI camera has its own predicate.
			return GetCameraType() == CameraTypeT.AI_X_Camera;
		}

		/// <summary>
		/// AI360DegreeCameraならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsAI360DegreeCamera()
		{
			// Exact match on AI_360Degree_Camera, which is also the fallback type for an
			// unrecognised launch string.
			return GetCameraType() == CameraTypeT.AI_360Degree_Camera;
		}

		/// <summary>
		/// 現在のカメラがマルチカメラか
		/// </summary>
		/// <returns>現在のカメラがマルチカメラか</returns>
		public static bool IsMultiCamera()
		{
			// The three multi types are OR-ed into a mask, and HasFlag tests whether every bit of
			// the current type lies inside it. With single-bit members this is set membership:
			// TwoEyes_Multi_Camera gives true, Next_PTZ_Camera gives false.
			return (CameraTypeT.Next_Multi_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera).HasFlag(GetCameraType());
		}

		/// <summary>
		/// NextMultiCameraならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextMultiCamera()
		{
			return (GetCameraType() == CameraTypeT.Next_Multi_Camera);
		}

		/// <summary>
		/// HighSならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsHighSCamera()
		{
			return GetCameraType() == CameraTypeT.High_S_Camera;
		}

		/// <summary>
		/// 現在のカメラがPTZカメラか
		/// </summary>
		/// <returns>現在のカメラがPTZカメラか</returns>
		public static bool IsPTZCamera()
		{
			// Same mask test as IsMultiCamera over the two PTZ types. A MultiPTZ model launched as
			// a PTZ camera counts here, but one launched as a multi camera does not.
			return (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera).HasFlag(GetCameraType());
		}

		/// <summary>
		/// マルチカメラ機能（マルチPTZ除く)
		/// </summary>
		/// <returns>マルチカメラ機能(不支持)</returns>
		public static bool IsMultiExceptMultiPTZCamera()
		{
			// Multi types without MultiPTZ_Multi_Camera. It calls GetCameraType twice, which is
			// cheap because the type is cached.
			return GetCameraType() == CameraTypeT.Next_Multi_Camera || GetCameraType() == CameraTypeT.TwoEyes_Multi_Camera;
		}

		/// <summary>
		/// PTZ,PTカメラか
		/// </summary>
		/// <returns>PTZ,PTカメラならtrue</returns>
		public static bool IsPtzOrPtCamera()
		{
			// Adds Next_PT_Camera to the PTZ set, for features that pan and tilt without needing
			// zoom.
			return IsPTZCamera() || IsNextPTCamera();
		}

		/// <summary>
		/// マルチカメラ機能の制限（マルチPTZ除く)
		/// </summary>
		/// <returns>マルチカメラ機能制限(不支持)</returns>
		public static bool IsImageRatationLimitByMulti()
		{
			// Alias kept so that image-rotation checks read by purpose; it returns exactly
			// IsMultiExceptMultiPTZCamera.
			return IsMultiExceptMultiPTZCamera();
		}

		/// <summary>
		///  TwoEyesカメラ以外のマルチカメラ機能
		/// </summary>
		/// <returns>TwoEyesカメラ以外のマルチカメラ機能(不支持)</returns>
		public static bool IsMultiExceptTwoEyesCamera()
		{
			// Multi types without TwoEyes_Multi_Camera, i.e. Next multi and the multi side of
			// MultiPTZ.
			return GetCameraType() == CameraTypeT.Next_Multi_Camera || GetCameraType() == CameraTypeT.MultiPTZ_Multi_Camera;
		}

		/// <summary>
		/// NextPTZカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextPTZCamera()
		{
			// Plain Next PTZ only. A model matching the PTZ-multi pattern is mapped to
			// MultiPTZ_PTZ_Camera instead, so it fails this check.
			return GetCameraType() == CameraTypeT.Next_PTZ_Camera;
		}

		/// <summary>
		/// NextPTカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextPTCamera()
		{
			// Exact match on Next_PT_Camera.
			return GetCameraType() == CameraTypeT.Next_PT_Camera;
		}

		/// <summary>
		/// calvoVelカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsCalvoVelCamera()
		{
			// Exact match; the series-B variant is checked separately by IsCalvoVelLCamera.
			return GetCameraType() == CameraTypeT.CalvoVel_Camera;
		}

		/// <summary>
		/// Middle_Low_Uカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsMiddleLowUCamera()
		{
			// Exact match; the microphone-holder split is done by IsMiddleUCameraWithMic and
			// IsMiddleUCameraWithoutMic.
			return GetCameraType() == CameraTypeT.Middle_Low_U_Camera;
		}

		/// <summary>
		/// NextCompactカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextCompactCamera()
		{
			// Exact match; series U and S variants are refined by the NextCompact series helpers.
			return GetCameraType() == CameraTypeT.Next_Compact_Camera;
		}

		/// <summary>
		/// NextXカメラならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsNextXCamera()
		{
			// Exact match; used to pick capability-based answers for FHD models in
			// IsAudioMonitorSupport and to gate reconfirm handling.
			return GetCameraType() == CameraTypeT.Next_X_Camera;
		}

		/// <summary>
		/// PTZMultiCameraならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsPTZ_MultiPTZCamera()
		{
			// NextMultiCameraの場合でもModel名がMultiPTZのやつだったらPTZMultiカメラ扱いにする
			return GetCameraType() == CameraTypeT.MultiPTZ_PTZ_Camera;
		}

		/// <summary>
		/// MultiMultiPTZCameraならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsMulti_MultiPTZCamera()
		{
			// NextMultiCameraの場合でもModel名がMultiPTZのやつだったらマルチカメラはMulti扱いにし err4ダイアログを出すようにする
			return GetCameraType() == CameraTypeT.MultiPTZ_Multi_Camera;
		}

		/// <summary>
		/// TwoEyesCameraならtrueを返却する
		/// </summary>
		/// <returns></returns>
		public static bool IsTwoEyesCamera()
		{
			// Exact match; IsTwoEyesCameraSeriesU adds the series check.
			return GetCameraType() == CameraTypeT.TwoEyes_Multi_Camera;
		}

		/// <summary>
		/// standardガラケー対応かどうか
		/// </summary>
		/// <returns>standardガラケーに対応してればtrue、NextXカメラはfalse</returns>
		public static bool IsStandardSupport()
		{
			// Delegates to StartUpParams, which caches the answer; that answer decides whether the
			// getdata stage adds the basic page CGIs.
			return m_Instance.m_StartUpParams.IsStandardSupport();
		}

		/// <summary>
		/// 拡張アプリがIPro起動時に起動指定されているか
		/// true:起動指定されている
		/// false:起動指定されていない
		/// </summary>
		/// <returns></returns>
		public static bool IsExtAppStart(out FunctionIDT? funcId, out string parameter)
		{
			// ExtKind is the launch string naming an app to open. It is compared with the
			// attribute Value strings of FunctionIDT, not with enum names.
			string kind = m_Instance.m_StartUpParams.ExtKind;
			// The parameter is always copied out, even when the method returns false and funcId is
			// null.
			parameter = m_Instance.m_StartUpParams.ExtFunStartParameter;

			// A null or empty kind skips the lookup and falls through to funcId = null, false.
			if (!string.IsNullOrEmpty(kind))
			{
				// Maps each FunctionIDT member to its EnumAttribute, so the attribute's Value
				// string can be matched against the launch text.
				Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributeByType(typeof(FunctionIDT), true);
				// Checked before FirstOrDefault so the Value access below never hits a default
				// pair; if two members share a Value, the first one found wins.
				if (dic.Any(v => v.Value.Value == kind))
				{
					// EnumField carries the enum member that the attribute belongs to, so the cast
					// gives back the FunctionIDT.
					funcId = (FunctionIDT)dic.FirstOrDefault(v => v.Value.Value == kind).Value.EnumField;
					return true;
				}
			}
			// Reached for an empty kind or one matching no FunctionIDT attribute.
			funcId = null;
			return false;
		}

		/// <summary>
		/// PTZカメラかマルチPTZのマルチカメラか
		/// </summary>
		/// <returns></returns>
		public static bool NotSupportImageRotation()
		{
			// True for both PTZ types and for the multi side of MultiPTZ, the cases where image
			// rotation is not offered.
			return IsPTZCamera() || IsMulti_MultiPTZCamera();
		}

		/// <summary>
		/// カメラタイプをサポートしているかどうか
		/// </summary>
		/// <param name="cameraType">カメラタイプ</param>
		/// <returns></returns>
		public static bool IsSupportByCameraType(CameraTypeT cameraType)
		{
			// The argument is a mask. For example, passing Next_S_Camera | AI_X_Camera returns
			// true when the current camera is either one.
			return cameraType.HasFlag(GetCameraType());
		}

		/// <summary>
		/// 入力したページはStandardモードで使用可能か否か
		/// </summary>
		/// <param name="viewType">画面</param>
		/// <returns></returns>
		public static bool IsStandardViewExists(Type viewType)
		{
			// The view type must have an entry in CameraParamConsts.StandardAppTypeDic whose mask
			// includes the current camera type.
			return m_Instance.m_StartUpParams.IsStandardViewExists(viewType);
		}

		/// <summary>
		/// 360度用MQTTの画面か
		/// </summary>
		/// <param name="viewType"></param>
		/// <returns></returns>
		public static bool Is360DegreeMQTTViewNoExists(Type viewType)
		{
			// Despite the camera-type wording, this only tests whether the view is not
			// SettingPage_MQTT; the camera type is not consulted.
			return m_Instance.m_StartUpParams.Is360DegreeMQTTViewNoExists(viewType);
		}
		
		/// <summary>
		/// Getカメラナンバー
		/// </summary>
		/// <returns>GUI上で選択したカメラナンバー</returns>
		public static CameraChannelNoT GetStartUpChannelNo()
		{
			// Usually the launch channel, but SetSelectChannelNoToChannel1 can overwrite it with
			// Channel1 during startup.
			return m_Instance.m_StartUpParams.StartUpChannelNo;
		}

		/// <summary>
		/// ToolTipDisplayTimeProperty
		/// </summary>
		/// <returns></returns>
		public static int GetToolTipDisplayTime()
		{
			// Raw launch value in whatever unit the launcher passed; it is not converted here.
			return m_Instance.m_StartUpParams.ToolTipDisplayTime;
		}

		/// <summary>
		/// フォントサイズType Getter
		/// </summary>
		/// <returns>フォントサイズのタイプ</returns>
		public static int GetFontSizeType()
		{
			// Numeric font size code from the option data. IsMiddleSize treats 1 as the middle
			// size.
			return m_Instance.m_StartUpParams.OptionDataClass.FontSizeType;
		}

		/// <summary>
		/// フォントサイズ中尺True判定
		/// </summary>
		/// <returns>中尺ならTrue</returns>
		public static bool IsMiddleSize()
		{
			// Only code 1 counts as middle; any other code returns false.
			return GetFontSizeType() == 1;
		}

		/// <summary>
		/// PCに割り当てられたIPアドレスを返す
		/// </summary>
		/// <returns>PCに割り当てられたIPアドレス</returns>
		public static string GetMyPcIpAddress()
		{
			// The PC address selected in the option data, not the camera address.
			return m_Instance.m_StartUpParams.OptionDataClass.SelIpAddr;
		}

		/// <summary>
		/// SMTPのパスワード欄が暗号化されたバージョンかどうか
		/// </summary>
		/// <returns>true : SMTPのパスワード欄が暗号化されたバージョン</returns>
		public static bool IsMoreThanVersionForSmtpPassWord()
		{
			// The threshold depends on the camera type; see
			// IsMoreThanVersionForSmtpPassWordPrivate. The answer is cached after the first call.
			return m_Instance.m_StartUpParams.IsMoreThanVersionForSmtpPassWord();
		}

		/// <summary>
		/// AICameraのバージョンが1.5以下か
		/// </summary>
		/// <returns>AICameraのバージョンが1.5以下ならtrue</returns>
		public static bool IsAICameraVerLessThan1Point6()
		{
			// True only for AI_X cameras whose parsed firmware version is below 1.6. Other types
			// always get false.
			return m_Instance.m_StartUpParams.IsAICameraVerLessThan1Point6();
		}

		/// <summary>
		/// AI 360 Degree Cでファームウェアのバージョンが2.2以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsAI360DegreeCameraVerMoreThan2Point2()
		{
			// True only for the 360-degree AI camera with a parsed version of 2.2 or more.
			return m_Instance.m_StartUpParams.Is360DegreeCameraVerMoreThan2Point2();
		}

		/// <summary>
		/// GlobePTZカメラのバージョンが2.37以上か
		/// </summary>
		/// <returns>NextPTZカメラのバージョンが2.37以上ならtrue</returns>
		public static bool IsGlobePTZCameraVerLargeThan2Point37()
		{
			// Compares strictly greater than 2.37, so a parsed version of exactly 2.37 returns
			// false. The camera type is not checked here.
			return m_Instance.m_StartUpParams.IsLargeThanVersionGlobePTZV2Point37();
		}

		/// <summary>
		/// カメラ番号を取得する
		/// </summary>
		/// <returns>カメラ番号</returns>
		public static string GetCameraIndexNo()
		{
			// The camera number string from launch, also used as the first field of the title bar
			// text.
			return m_Instance.m_StartUpParams.No;
		}

		/// <summary>
		/// オプションにある保存条件定義を取得
		/// </summary>
		/// <returns>OptionDataClassデータ</returns>
		public static OptionDataClass GetOptionDataClass()
		{
			// Returns the option object itself, so any change the caller makes to it is seen by
			// every getter that reads it.
			return m_Instance.m_StartUpParams.OptionDataClass;
		}

		/// <summary>
		/// カメラタイプの文字列を取得する
		/// </summary>
		/// <returns>カメラタイプ（文字列）</returns>
		public static string GetCameraTypeInfo()
		{
			// The raw launch type string that GetCameraTypePrivate maps to CameraTypeT.
			return m_Instance.m_StartUpParams.CameraTypeInfo;
		}

		/// <summary>
		/// ProSettingの引数情報を取得する
		/// </summary>
		/// <returns>ProSettingの引数情報</returns>
		public static ValraTra.Xml.ValraTraData GetProSettingDataXml()
		{
			// The ProSetting data passed at launch, from which the display-time and count settings
			// are read.
			return m_Instance.m_StartUpParams.ProSettingDataXml;
		}

		/// <summary>
		/// ZoomFocusProgressWindowの表示時間を取得する
		/// </summary>
		/// <returns>ZoomFocusProgressWindowの表示時間</returns>
		public static int GetZoomFocusProgressWinTime()
		{
			// Read once from the ProSetting data and cached.
			return m_Instance.m_StartUpParams.GetZoomFocusProgressWinTime();
		}

		/// <summary>
		/// 協調ブラウザ対応情報を取得する
		/// </summary>
		/// <returns>対応フラグ</returns>
		public static int GetCoopBrowser()
		{
			// Numeric cooperation flag straight from the option data; not cached or converted.
			return m_Instance.m_StartUpParams.OptionDataClass.CoopBrowser;
		}

		/// <summary>
		/// 静止画保存、mmfに記録する静止画の最大容量を返す。
		/// </summary>
		public static int GetFaceBestShotMmfImageMaxLength()
		{
			// Read from the ProSetting data on every call; nothing is cached.
			return m_Instance.m_StartUpParams.ProSettingDataXml.FaceBestShotMmfImageMaxLength;
		}

		/// <summary>
		/// Getルーティング解像度
		/// </summary>
		/// <returns>解像度</returns>
		public static CameraModel7_ResolutionT GetResolution()
		{
			// Cached by ModelByCamera from the model manager, so it needs the model part set
			// first.
			return m_Instance.m_Model.GetResolution();
		}

		/// <summary>
		/// Getルーティングシリーズ
		/// </summary>
		/// <returns>シリーズ</returns>
		public static CameraModel4_SeriesT GetSeries()
		{
			// Series code parsed from the model; the series helpers below (IsSeriesU, IsSeriesS
			// and so on) test it.
			return m_Instance.m_Model.GetSeries();
		}

		/// <summary>
		/// カメラの最大チャンネル番号のEnumを取得
		/// </summary>
		/// <returns>最大チャンネル番号</returns>
		public static CameraChannelNoT GetMaxCameraChannelNo()
		{
			// Decided from the model name only, as the inner comment in ModelByCamera notes.
			return m_Instance.m_Model.GetMaxCameraChannelNo();
		}

		/// <summary>
		/// モデル名を取得
		/// </summary>
		/// <returns>モデル名</returns>
		public static string GetWholeModel()
		{
			// Returns an empty string before the model manager exists, instead of failing like the
			// other model getters.
			return m_Instance.m_Model.GetWholeModel();
		}

		/// <summary>
		/// 動画解像度がWarning表示する最低帯域を取得
		/// </summary>
		/// <returns>動画解像度がWarning表示する最低帯域</returns>
		public static int GetWarningMinBandWidth()
		{
			// Bandwidth threshold from the model, cached once.
			return m_Instance.m_Model.GetWarningMinBandWidth();
		}

		/// <summary>
		/// IRマイクロホンのIROFFが存在するか
		/// </summary>
		/// <returns>IRマイクロホンのIROFFが存在すればTrue</returns>
		public static bool IsIRLedExists()
		{
			// Model-based and cached; it does not query the capability file.
			return m_Instance.m_Model.IsIRLedExists();
		}

		/// <summary>
		/// TwoEyesかHighSか
		/// </summary>
		/// <returns></returns>
		public static bool IsLayoutCamera()
		{
			// Model-based; the method name's doc says it covers TwoEyes and HighS models.
			return m_Instance.m_Model.IsLayoutCamera();
		}

		/// <summary>
		/// Middle_Low_Uでマイクホルダーに型番か？
		/// </summary>
		/// <returns></returns>
		public static bool IsMiddleUCameraWithMic()
		{
			// Model-based and cached.
			return m_Instance.m_Model.IsMiddleUCameraWithMic();
		}

		/// <summary>
		/// Middle_Low_Uで（マイクホルダーが型番以外の形か）
		/// </summary>
		/// <returns></returns>
		public static bool IsMiddleUCameraWithoutMic()
		{
			// Both conditions are needed: a non-Middle_Low_U camera is neither with nor without
			// the mic holder.
			return IsMiddleLowUCamera() && !IsMiddleUCameraWithMic();
		}

		/// <summary>
		/// 電子防振ボタンが押せる状態か
		/// </summary>
		/// <returns>電子防振ボタンが押せる状態ならtrue</returns>
		public static bool IsStabilizerExists()
		{
			// Model-based availability of the stabilizer button; the capability-based
			// exclusive-function check is separate.
			return m_Instance.m_Model.IsStabilizerExists();
		}

		/// <summary>
		/// TwoEyesかつシリーズUのカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsTwoEyesCameraSeriesU()
		{
			// Type from launch plus series from the model string; both parts must be set.
			return GetCameraType() == CameraTypeT.TwoEyes_Multi_Camera && GetSeries().IsSeriesU();
		}

		/// <summary>
		/// NextPTZかつシリーズUorBのカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsNextPTZCameraSeriesUOrSeriesB()
		{
			// Next PTZ with series U or B. It is one of the series gates used by the Auto VIQS and
			// Smart P-Skip checks.
			return IsNextPTZCamera() && GetSeries().IsSeriesUOrSeriesB();
		}

		/// <summary>
		/// PTZかつシリーズSかつPTZカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsPTZCameraSeriesS()
		{
			// Covers both PTZ types, since it uses IsPTZCamera rather than an exact type match.
			return IsPTZCamera() && GetSeries().IsSeriesS();
		}

		/// <summary>
		/// NextPTZかつシリーズSかつ解像度が5Mカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsNextPTZCamera5M()
		{
			// Uses resolution rather than series: a Next PTZ model parsed as 5M passes whatever
			// its series.
			return IsNextPTZCamera() && GetResolution() == CameraModel7_ResolutionT.Resolution5M;
		}

		/// <summary>
		/// ALARM/AUTOTRACKメニューをサポートしているか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsSupportAlarmAutotrack()
		{
			// Example: a Next PTZ series U 5M model passes through the second term, and a MultiPTZ
			// PTZ series S model passes through the first.
			return IsPTZCameraSeriesS() || IsNextPTZCamera5M();
		}

		/// <summary>
		/// iR-PROminiのシリーズLカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsCalvoVelLCamera()
		{
			// The series test used here is IsSeriesB.
			return IsCalvoVelCamera() && GetSeries().IsSeriesB();
		}

		/// <summary>
		/// NextCompactカメラでシリーズUカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsNextCompactCameraSeriesU()
		{
			// Series U Next Compact; IsSdcardSupport also forces false for this case.
			return IsNextCompactCamera() && GetSeries().IsSeriesU();
		}

		/// <summary>
		/// NextCompactカメラでシリーズSカメラか(HWの対応)
		/// </summary>
		/// <returns></returns>
		public static bool IsNextCompactCameraSeriesS()
		{
			// Series S Next Compact, tested from the model string.
			return IsNextCompactCamera() && GetSeries().IsSeriesS();
		}

		/// <summary>
		/// Auto VIQを設定しているか（HWの対応）
		/// </summary>
		/// <returns></returns>
		public static bool IsSupportAutoViqs()
		{
			// Example: a Next PTZ series S camera fails every series term and is a listed type, so
			// it returns false even when the capability allows it. A Next S camera passes on the
			// capability alone.
			CameraTypeT cameraType = GetCameraType();

			// The capability gate always applies. For Next PTZ, calvoVel, TwoEyes and Next
			// Compact cameras, only the listed series pass. Every other camera type passes on the
			// capability alone.
			return CgiParamMgr.IsSupport(CgiReqT.AUTO_VIQS)
				&& (IsNextPTZCameraSeriesUOrSeriesB() || IsCalvoVelLCamera() || IsTwoEyesCameraSeriesU()
					|| IsNextCompactCameraSeriesU() || !(cameraType == CameraTypeT.Next_PTZ_Camera || cameraType == CameraTypeT.CalvoVel_Camera
					|| cameraType == CameraTypeT.TwoEyes_Multi_Camera || cameraType == CameraTypeT.Next_Compact_Camera));
		}

		/// <summary>
		/// スマートフェイスを設定しているか（HWの対応）
		/// </summary>
		/// <returns></returns>
		public static bool IsSupportSmartFace()
		{
			// Determined by camera type alone; no capability or CGI lookup is made.
			return IsAICamera();
		}

		/// <summary>
		/// Smart P-Skipを設定しているか（HWの対応）
		/// </summary>
		/// <returns></returns>
		public static bool IsSupportSmartPskip()
		{
			// The opposite gate to Auto VIQS for the listed series: a Next PTZ series U camera
			// with the SMART_PSKIP capability still returns false, while a Next PTZ series S one
			// returns true.
			return CgiParamMgr.IsSupport(CgiReqT.SMART_PSKIP)
				&& !(IsNextPTZCameraSeriesUOrSeriesB() || IsCalvoVelLCamera() || IsTwoEyesCameraSeriesU()
					|| IsNextCompactCameraSeriesU());
		}

		/// <summary>
		/// Getモデルが対応する最大の拡張アプリ番号
		/// </summary>
		/// <returns>最大の拡張アプリ番号</returns>
		public static ExtAppNoT GetMaxExtAppNo()
		{
			// Model-based upper bound for extension app numbers, cached.
			return m_Instance.m_Model.GetMaxExtAppNo();
		}

		/// <summary>
		/// Get仕向地
		/// </summary>
		/// <returns>仕向地</returns>
		public static DestinationT GetDestination()
		{
			// Set by GetInfoByCamera.SetParam; before that it is the enum's default value.
			return m_Instance.m_GetInfo.GetDestination();
		}

		/// <summary>
		/// Getカメラに拡張アプリケーションが1つでも存在するか
		/// </summary>
		/// <returns>カメラに拡張アプリケーションが1つでも存在する場合は、true。存在しない場合は、false</returns>
		public static bool IsAnyExtAppExists()
		{
			// Depends only on whether GetInfoRes returned an app dictionary. A dictionary left
			// empty by filtering still yields true.
			return m_Instance.m_GetInfo.IsAnyExtAppExists();
		}

		/// <summary>
		/// 機能ID対応のアプリケーションはカメラに存在するか
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns>機能ID対応のアプリケーションがカメラに存在する場合は、true。存在しない場合は、false。</returns>
		public static bool IsInstallByFuncId(FunctionIDT funcId)
		{
			// The answer is cached per function ID in GetInfoByCamera on first query.
			return m_Instance.m_GetInfo.IsInstallByFuncId(funcId);
		}

		/// <summary>
		/// 機能IDをアプリ名に変換する
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns>アプリ名</returns>
		public static string ToInstallId(FunctionIDT funcId)
		{
			// Requires the app to be present: the lookup returns null for an absent app, and
			// reading InstallId from it then throws.
			return m_Instance.m_GetInfo.ToInstallId(funcId);
		}

		/// <summary>
		/// 1つの機能IDからExtAppDataを取得する
		/// </summary>
		/// <param name="funcId">機能ID(1)</param>
		/// <returns>ExtAppData</returns>
		public static ExtAppData ToExtAppData(FunctionIDT funcId)
		{
			// Returns null when no app in the dictionary carries this function ID.
			return m_Instance.m_GetInfo.ToExtAppData(funcId);
		}

		/// <summary>
		/// 拡張アプリケーション/付加機能リレー再生を使用する機能IDから(1)を取り除いた機能IDを返却する
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns>(1)を取り除いた機能ID</returns>
		public static FunctionIDT ToRelayCameraNo1(FunctionIDT funcId)
		{
			// Pure mapping through ExtAppData; it does not depend on what is installed.
			return m_Instance.m_GetInfo.ToRelayCameraNo1(funcId);
		}

		/// <summary>
		/// 機能IDのカメラ番号を返却する
		/// </summary>
		/// <param name="functionId">機能ID</param>
		/// <returns>カメラ番号</returns>
		public static AiProcessingRelayCameraNoT ToCameraNo(FunctionIDT functionId)
		{
			// Pure mapping through ExtAppData, used by the XAE200 and AI-VMD checks to exempt
			// non-Camera1 IDs.
			return m_Instance.m_GetInfo.ToCameraNo(functionId);
		}

		/// <summary>
		/// Get拡張アプリケーション番号
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns>拡張アプリケーション番号</returns>
		public static ExtAppNoT GetExtAppNo(FunctionIDT funcId)
		{
			// Cached per function ID; action-schedule Adam IDs are pinned to ExtAppNo1 (see
			// GetInfoByCamera.GetExtAppNo).
			return m_Instance.m_GetInfo.GetExtAppNo(funcId);
		}

		/// <summary>
		/// 拡張アプリケーション番号（拡張アプリケーション／付加機能リレー再生に対応する）。
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns>拡張アプリケーション番号</returns>
		public static ExtAppNoT GetRealExtAppNo(FunctionIDT funcId)
		{
			// Uncached lookup of the app's real slot number, without the action-schedule override
			// that GetExtAppNo applies.
			return m_Instance.m_GetInfo.GetRealExtAppNo(funcId);
		}

		/// <summary>
		/// XAE300のバージョンが1.3以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsXAE300MoreThanV1Point3()
		{
			// Version of the XAE300 app parsed from its data; false when it is absent.
			return m_Instance.m_GetInfo.IsXAE300MoreThanV1Point3();
		}

		/// <summary>
		/// 拡張アプリケーションの存在を取得する
		/// </summary>
		/// <returns>拡張アプリケーションが存在するならtrue</returns>
		public static bool IsExtAppExistsWhenIProStart()
		{
			// The flag GetInfoRes reported at launch, stored without further checks.
			return m_Instance.m_GetInfo.IsExtAppExistsWhenIProStart();
		}

		/// <summary>
		/// 拡張アプリのバージョンを取得する
		/// </summary>
		/// <param name="functionID"></param>
		/// <returns></returns>
		public static string GetAiExtAppVersion(FunctionIDT functionID)
		{
			// Returns an empty string when the app is not found.
			return m_Instance.m_GetInfo.GetAiExtAppVersion(functionID);
		}

		/// <summary>
		/// XAE300のファームウェアのバージョンが1.4以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsXAE300MoreThanV1Point4()
		{
			// Same as the 1.3 check with a 1.4 threshold; each threshold has its own cache.
			return m_Instance.m_GetInfo.IsXAE300MoreThanV1Point4();
		}

		/// <summary>
		/// XAE200のファームウェアのバージョンが3.0以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsXAE200MoreThanV3Point0(string installId)
		{
			// Returns true unless XAE200 is installed, its install ID equals the argument, and its
			// version is below 3.0. Example: any other app's install ID returns true without a
			// version check.
			return !FunctionIDT.AiVmdApp_XAE200.IsInstall()
			   || !FunctionIDT.AiVmdApp_XAE200.ToInstallId().Equals(installId) || IsXAE200OnlyCam1MoreThanV3Point0();
		}

		/// <summary>
		/// Version check of the Camera1 XAE200 app only; the public overloads decide when it
		/// applies.
		/// </summary>
		private static bool IsXAE200OnlyCam1MoreThanV3Point0()
		{
			// Cached in GetInfoByCamera after the first parse.
			return m_Instance.m_GetInfo.IsXAE200MoreThanV3Point0();
		}

		/// <summary>
		/// XAE200のファームウェアのバージョンが3.0以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsXAE200MoreThanV3Point0(FunctionIDT function)
		{
			// Relay IDs for cameras other than Camera1 pass outright; only Camera1 IDs depend on
			// the installed XAE200 version.
			return function.ToCameraNo() != AiProcessingRelayCameraNoT.Camera1 || IsXAE200OnlyCam1MoreThanV3Point0();
		}

		/// <summary>
		/// XAE200のファームウェアのバージョンが3.1以上かどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsXAE200MoreThanV3Point1(FunctionIDT function)
		{
			// Same pattern as the 3.0 overload, with its own 3.1 cache.
			return function.ToCameraNo() != AiProcessingRelayCameraNoT.Camera1 || m_Instance.m_GetInfo.IsXAE200MoreThanV3Point1();
		}

		/// <summary>
		/// AIVMDappがサポートかどうか（拡張アプリと付加機能の両対応）
		/// </summary>
		/// <param name="funcId">機能ID</param>
		/// <returns></returns>
		public static bool IsAiVmdSupport(FunctionIDT funcId)
		{
			// Non-Camera1 IDs pass; Camera1 IDs need the app's FuncName to match the expected
			// AI-VMD string.
			return funcId.ToCameraNo() != AiProcessingRelayCameraNoT.Camera1 || m_Instance.m_GetInfo.IsAiVmdSupport(funcId);
		}

		/// <summary>
		/// カメラに存在する拡張アプリケーションの機能IDリストを取得する
		/// </summary>
		/// <returns>カメラに存在する拡張アプリケーションの機能IDリスト</returns>
		public static List<FunctionIDT> GetExtAppIdList()
		{
			// Cached list built from the app dictionary; the same list object is returned on each
			// call.
			return m_Instance.m_GetInfo.GetExtAppIdList();
		}

		/// <summary>
		/// Get拡張アプリケーションの中から、一番先頭の機能IDを返す
		/// </summary>
		/// <returns>拡張アプリケーションがカメラに存在する場合：適切な機能ID。拡張アプリケーションがカメラに存在しない場合：Null</returns>
		public static FunctionIDT? GetDefaultFunctionID()
		{
			// Null when no apps exist. A null result is not cached, so it is worked out again on
			// every call.
			return m_Instance.m_GetInfo.GetDefaultFunctionId();
		}

		/// <summary>
		/// SDカードが対応しているか
		/// </summary>
		/// <returns>true=対応している</returns>
		public static bool IsSdcardSupport()
		{
			// Next Compact series U is excluded before the capability is read, so the capability
			// key is never consulted for it.
			return !IsNextCompactCameraSeriesU() && m_Instance.m_GetCapability.IsSdcardSupport();
		}

		/// <summary>
		/// SDカードのメンテナンス設定に対応しているか
		/// </summary>
		/// <returns>true=対応している</returns>
		public static bool IsSdcardMaintenanceSupport()
		{
			// Capability key video_server.cam_ctrl.sdcard.maintenance_mode.supported must read
			// "yes".
			return m_Instance.m_GetCapability.IsSdcardMaintenanceSupport();
		}

		/// <summary>
		/// スーパーダイナミックが対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsSuperDynamicSupport()
		{
			// Capability key video_server.image.sensor.sd must read "yes".
			return m_Instance.m_GetCapability.IsSuperDynamicSupport();
		}

		/// <summary>
		/// BlackWhiteの種類を返す
		/// </summary>
		/// <returns>Not Supported/IRLED/Simple</returns>
		public static BlackWhiteTypeT GetBlackWhiteType()
		{
			// NotSupported, IRLED or Simple, decided from the bw capability keys.
			return m_Instance.m_GetCapability.GetBlackWhiteType();
		}

		/// <summary>
		/// 音声入力に対応しているか
		/// </summary>
		public static bool IsAudioInputSupport()
		{
			// True only when the audio input number is exactly "1".
			return m_Instance.m_GetCapability.IsAudioInputSupport();
		}

		/// <summary>
		/// 音声入力の対応値リストを取得する
		/// </summary>
		/// <returns>音声入力の対応値リスト</returns>
		public static List<AudioSensT> GetAudioInputList()
		{
			// Three built-in sensitivities, plus three line levels when the input type is not
			// internal.
			return m_Instance.m_GetCapability.GetAudioInputList();
		}

		/// <summary>
		/// 指定されたCGIで音声ビットレートに対応値を取得する
		/// </summary>
		/// <param name="cgiReq">CGI要求</param>
		/// <returns>音声ビットレートの対応値リスト</returns>
		public static List<AudioBitrateT> GetAudioInputEncodeTypeDic(CgiReqT cgiReq)
		{
			// Returns null for a CGI that has no bitrate format mapped.
			return m_Instance.m_GetCapability.GetAudioInputEncodeTypeDic(cgiReq);
		}

		/// <summary>
		/// 音声声伝送の対応値リストを取得する
		/// </summary>
		/// <returns>音声声伝送の対応値リスト</returns>
		public static List<AudioT> GetAudioTransmissionList()
		{
			// Transmission modes found in the capability, in the order of the mapping dictionary.
			return m_Instance.m_GetCapability.GetAudioTransmissionList();
		}

		/// <summary>
		/// AI360またはPTかつ内蔵モデル
		/// </summary>
		/// <returns></returns>
		public static bool IsInnerModelByAI360OrPT()
		{
			// Requires both an AI360 or PT type and the model's inner flag.
			return (IsAI360DegreeCamera() || IsNextPTCamera()) && IsInner();
		}

		/// <summary>
		/// AI360かつ内蔵モデル
		/// </summary>
		/// <returns></returns>
		public static bool IsAI360DegreeAndInnerModel()
		{
			// Narrower than IsInnerModelByAI360OrPT: it leaves out the PT camera.
			return IsAI360DegreeCamera() && IsInner();
		}

		// その相対値に対応する光学ズームの値
		/// <summary>
		/// その相対値に対応する光学ズームの値を取得
		/// </summary>
		/// <returns>その相対値に対応する光学ズームの値</returns>
		public static string GetVZoomOpticalValue()
		{
			// An empty value counts as unset, so a camera with no optical value repeats the lookup
			// on each call, though the capability layer caches the empty string.
			if (m_Instance.m_VZoomOpticalValue.IsNullOrEmpty())
			{
				m_Instance.SetVZoomOpticalValue();
			}
			return m_Instance.m_VZoomOpticalValue;
		}

		/// <summary>
		/// その相対値に対応する光学ズームの値があるかどうかを判定する
		/// </summary>
		/// <returns>True：その相対値に対応する光学ズームの値がある / False：その相対値に対応する光学ズームの値がない</returns>
		public static bool IsVZoomOpticalValue()
		{
			if (m_Instance.m_IsVZoomOpticalValueExists == null)
			{
				m_Instance.SetVZoomOpticalValue();
			}
			// Safe to cast because SetVZoomOpticalValue always assigns the flag when it is null.
			return (bool)m_Instance.m_IsVZoomOpticalValueExists;
		}

		/// <summary>
		/// 機能：光学ズームのバックフォーカスをサポートします。
		/// </summary>
		/// <returns>True：光学ズームのバックフォーカスをサポート / False：光学ズームのバックフォーカスをサポートしない</returns>
		public static bool IsPtzAbfSupport()
		{
			// Capability key video_server.cam_ctrl.ptz.abf.supported must read "yes".
			return m_Instance.m_GetCapability.IsPtzAbfSupport();
		}

		/// <summary>
		/// 仮想ズームの値があるかを判定する
		/// </summary>
		/// <returns>True：仮想ズームの値がある / False：仮想ズームの値がない</returns>
		public static bool IsHavePtzVZoom()
		{
			// True when the v_zoom capability key has a non-empty first value.
			return m_Instance.m_GetCapability.IsHavePtzVZoom();
		}

		/// <summary>
		/// その相対値に対応する光学ズームの値があるかどうかを判定する
		/// </summary>
		/// <param name="vZoomOpticalValue">その相対値に対応する光学ズームの値</param>
		/// <returns>True：その相対値に対応する光学ズームの値がある / False：その相対値に対応する光学ズームの値がない</returns>
		public static bool IsVZoomOpticalValue(ref string vZoomOpticalValue)
		{
			// Same lazy fill as GetVZoomOpticalValue; the ref parameter receives the cached
			// string.
			if (m_Instance.m_VZoomOpticalValue.IsNullOrEmpty())
			{
				m_Instance.SetVZoomOpticalValue();
			}
			vZoomOpticalValue = m_Instance.m_VZoomOpticalValue;
			// The flag is non-null here, because any call that fills the value also sets the flag.
			return (bool)m_Instance.m_IsVZoomOpticalValueExists;
		}

		/// <summary>
		/// 光学ズームの最大値を取得
		/// </summary>
		/// <returns>光学ズームの最大値</returns>
		public static OpticalZoomT GetMaxOpticalZoom()
		{
			// Capability value when present; otherwise the model's maximum optical zoom.
			return m_Instance.m_GetCapability.GetMaxOpticalZoom();
		}

		/// <summary>
		/// 現在のカメラが対応している仮想ズームによって取れる光学倍率のリストを取得
		/// </summary>
		/// <returns>現在のカメラが対応している仮想ズームによって取れる光学倍率のリスト</returns>
		public static List<double> GetAbsValueList()
		{
			// Empty when there is no virtual zoom or no ZoomAbsTypeT entry matches the camera's
			// max and middle values.
			return m_Instance.m_GetCapability.GetAbsValueList();
		}

		/// <summary>
		/// その仮想ズームの値の桁数は5桁以上か
		/// </summary>
		/// <returns>その仮想ズームの値の桁数は5桁以上か</returns>
		public static bool IsAbsCtrlWidthAdjustByValueLengthMoreThan5()
		{
			// Capability-derived width hint for the absolute zoom control, cached.
			return m_Instance.m_GetCapability.IsAbsCtrlWidthAdjustByValueLengthMoreThan5();
		}

		/// <summary>
		/// IsExclusiveFunctionStabilizer
		/// </summary>
		/// <returns></returns>
		public static bool IsExclusiveFunctionStabilizer()
		{
			// True when the exclusive_function capability is stabilizer-vzoom.
			return m_Instance.m_GetCapability.IsExclusiveFunctionStabilizer();
		}

		/// <summary>
		/// 音声出力に対応しているか
		/// </summary>
		public static bool IsAudioOutputSupport()
		{
			// False when the audio output number is "0" or the key is absent.
			return m_Instance.m_GetCapability.IsAudioOutputSupport();
		}

		/// <summary>
		/// カメラケイパビリティ情報のAuto VIQ値取得
		/// </summary>
		/// <returns>「ON」か「OFF」</returns>
		public static bool IsAutoViqsSupportedByCapability()
		{
			// Defaults to true when the exclusive_function key is absent.
			return m_Instance.m_GetCapability.IsAutoViqsSupportedByCapability();
		}

		/// <summary>
		/// プリセットが対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsPresetSupport()
		{
			// Capability key video_server.cam_ctrl.preset.supported must read "yes".
			return m_Instance.m_GetCapability.IsPresetSupport();
		}

		/// <summary>
		/// PTZが対応しているか
		/// </summary>
		public static bool IsPtzSupport()
		{
			// Capability-based, separate from the type-based IsPTZCamera.
			return m_Instance.m_GetCapability.IsPtzSupport();
		}

		/// <summary>
		/// PTZフォーカスが対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsPtzFocusSupport()
		{
			// Capability key video_server.cam_ctrl.focus.supported must read "yes".
			return m_Instance.m_GetCapability.IsPtzFocusSupport();
		}

		/// <summary>
		/// 魚眼が対応しているか
		/// </summary>
		public static bool IsFishEyeCtrlSupport()
		{
			// Capability key video_server.basic.fisheye must read "yes".
			return m_Instance.m_GetCapability.IsFishEyeCtrlSupport();
		}

		/// <summary>
		/// AUTO SCHEDULE が対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsAutoScheduleSupport()
		{
			// Capability key video_server.schedule_scene_auto.supported must read "yes".
			return m_Instance.m_GetCapability.IsAutoScheduleSupport();
		}

		/// <summary>
		/// IONumber (IO入出力ポートの数)が対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsIoNumberSupport()
		{
			// True for any value other than "0", including when the key is absent.
			return m_Instance.m_GetCapability.IsIoNumberSupport();
		}

		/// <summary>
		/// カメラケイパビリティ情報とカメラモデル情報の画像モードパリストの共通
		/// </summary>
		/// <returns>画像モードリスト</returns>
		public static List<Int32> GetImageModeList()
		{
			// Image mode numbers from ImageModeInfoMgrBase, cached in the capability part.
			return m_Instance.m_GetCapability.GetImageModelList();
		}

		/// <summary>
		/// 画像モードリストの中に、FPSが50or60の画像モードが存在するかどうか
		/// </summary>
		/// <returns>画像モードリストの中に、FPSが50or60の画像モードがある場合：True、画像モードリストの中に、FPSが50or60の画像モードがない場合：False</returns>
		public static bool IsFps50Or60Support()
		{
			// Computed once and kept for the process; GetCapabilityByCamera.InitParam does not
			// reset this field.
			if (m_Instance.m_IsFps50Or60Support == null)
			{
				// Set to false before the scan, so a list without any 50 or 60 fps mode leaves
				// false cached.
				m_Instance.m_IsFps50Or60Support = false;
				// The int image mode numbers are cast to ImageModeT by the foreach, so each must
				// correspond to an enum member the info manager knows.
				foreach (ImageModeT imageMode in GetImageModeList())
				{
					// Stops at the first mode whose info reports 50 or 60 fps; the rest of the
					// list is not checked.
					if (ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(imageMode).IsFps50Or60())
					{
						m_Instance.m_IsFps50Or60Support = true;
						break;
					}
				}
			}
			// Non-null here on every path, so the cast holds.
			return (bool)m_Instance.m_IsFps50Or60Support;
		}

		/// <summary>
		/// 制限エリア付きのカメラ
		/// </summary>
		/// <returns>True：制限エリア付きのカメラ</returns>
		public static bool IsLimitedCamera()
		{
			// The model's GlobePTZ flag wins first; otherwise the pan_range.type capability must
			// read "limited".
			return IsGlobePTZ() || m_Instance.m_GetCapability.IsLimitedCamera();
		}

		/// <summary>
		/// AUTO ATTRACK が対応しているか
		/// </summary>
		/// <returns></returns>
		public static bool IsAutoAttrackSupport()
		{
			return m_Instance.m_GetCapability.IsAutoAttrackSupport();
		}

		/// <summary>
		/// プライバシー表示モードの対応状況
		/// ケイパビリティにあるかを確認
		/// </summary>
		/// <returns></returns>
		public static bool IsPrvDispModeSupportByCapability()
		{
			// Presence of the prv_disp_mode capability key alone means support; its value is not
			// read.
			return m_Instance.m_GetCapability.IsPrvDispModeSupport();
		}

		/// <summary>
		/// プライバシーのマスク色の対応状況
		/// ケイパビリティにあるかを確認
		/// </summary>
		/// <returns></returns>
		public static bool IsPrvMaskColorSupportByCapability()
		{
			// Presence of the prv_mask_color key means support.
			return m_Instance.m_GetCapability.IsPrvMaskColorSupport();
		}

		/// <summary>
		/// プライバシーのモザイク強度の対応状況
		/// ケイパビリティにあるかを確認
		/// </summary>
		/// <returns></returns>
		public static bool IsPrvMosaicLevelSupportByCapability()
		{
			// Presence of the prv_mosaic_level key means support.
			return m_Instance.m_GetCapability.IsPrvMosaicLevelSupport();
		}

		/// <summary>
		/// Unlike the ByCapability variant, this asks CgiParamMgr about PRV_DISP_MODE as recorded
		/// at app start.
		/// </summary>
		public static bool IsPrvDispModeSupport()
		{
			// The CGI support record from app start, not the capability file.
			return CgiParamMgr.IsSupportByCgiReqWhenAppStart(CgiReqT.PRV_DISP_MODE);
		}

		/// <summary>
		/// Same capability answer as IsPrvMaskColorSupportByCapability, under a different name.
		/// </summary>
		public static bool IsPrvMaskColorSupport()
		{
			return m_Instance.m_GetCapability.IsPrvMaskColorSupport();
		}

		/// <summary>
		/// Same capability answer as IsPrvMosaicLevelSupportByCapability.
		/// </summary>
		public static bool IsPrvMosaicLevelSupport()
		{
			return m_Instance.m_GetCapability.IsPrvMosaicLevelSupport();
		}

		/// <summary>
		/// ADAMのGETDATAが対応しているかどうか
		/// </summary>
		/// <param name="cgiReq">ADAMのGETDATAのCGI</param>
		/// <returns>true:対応している</returns>
		public static bool IsSupportAdamCgi(CgiReqT cgiReq)
		{
			// Prefers the per-app answer recorded at start; falls back to plain CGI support.
			return m_Instance.m_GetData.IsSupportAdamCgi(cgiReq);
		}

		/// <summary>
		/// 起動して必要としているgetdata CGIが対応しているかどうかを取得
		/// </summary>
		/// <param name="cgiReq">CGI要求</param>
		/// <returns>ture:対応している</returns>
		public static bool IsSupportGetDataCgiWhenAppStart(CgiReqT cgiReq)
		{
			// Returns the value stored at start if there is one; otherwise plain CGI support.
			return m_Instance.m_GetData.IsSupportGetDataCgiWhenAppStart(cgiReq);
		}

		/// <summary>
		/// 起動して必要としているgetdata CGIが対応しているかどうかを更新
		/// </summary>
		/// <param name="cgiReq">CGI</param>
		/// <param name="isSpacialLimit"></param>
		public static void UpdataGetDataValueSupportWhenAppStart(CgiReqT cgiReq, bool? isSpacialLimit)
		{
			// Records the result in a static dictionary; see GetDataByCamera for the override
			// rules.
			m_Instance.m_GetData.UpdataGetDataValueExistsWhenAppStart(cgiReq, isSpacialLimit);
		}

		/// <summary>
		/// Adamで取得した値を取得する
		/// </summary>
		/// <returns>Adamで取得した値</returns>
		public static Dictionary<FunctionIDT, Dictionary<string, AppJsonData>> GetInitJsonData()
		{
			// Returns a new outer dictionary, but the inner per-app dictionaries are the same
			// objects as in the cache.
			return m_Instance.m_GetData.GetInitJsonData();
		}

		/// <summary>
		/// Empties the init JSON so that a later getdata SetParam can add the same function IDs
		/// again without a duplicate-key error.
		/// </summary>
		public static void ClearInitJsonData()
		{
			// Clears in place; copies already handed out by GetInitJsonData are not affected.
			m_Instance.m_GetData.ClearInitJsonData();
		}

		/// <summary>
		/// Adam init jsonのCGIを対応かどうかを更新
		/// </summary>
		/// <param name="functionId">鬼の機能ID</param>
		/// <param name="cgiReq">CGI</param>
		/// <param name="isExists">対応かどうか</param>
		public static void UpdataAdamValueSupportWhenAppStart(FunctionIDT functionId, CgiReqT cgiReq, bool isExists)
		{
			// Overwrites any earlier answer for the same app and CGI pair.
			m_Instance.m_GetData.UpdataAdamValueExistsWhenAppStart(functionId, cgiReq, isExists);
		}

		/// <summary>
		/// 音声受信が対応しているか
		/// </summary>
		public static bool IsAudioMonitorSupport()
		{
			// サポートしないカメラタイプだけ分けて処理する
			if (IsNextSCamera() || IsNextCompactCamera() || (IsNextXCamera() && m_Instance.m_Model.GetResolution() == CameraModel7_ResolutionT.ResolutionFHD))
			{
				//解像度に依存えず
				return m_Instance.m_GetCapability.IsAudioMonitorSupport();
			}
			else
			{
				// Other types use the model's answer. The capability branch covers Next S, Next
				// Compact, and Next X when the resolution is FHD.
				return m_Instance.m_Model.IsAudioMonitorSupport();
			}
		}

		/// <summary>
		/// Zoomの種類を返す
		/// </summary>
		/// <returns>Zoomの種類</returns>
		public static ZoomTypeT GetZoomType()
		{
			// サポートしないカメラタイプだけ分けて処理する
			if (IsNextSCamera() || IsAICamera())
			{
				//解像度に依存えず
				return m_Instance.m_GetCapability.GetZoomType();
			}
			else
			{
				// Next S and AI_X cameras take the capability answer; other types take the
				// model's.
				return m_Instance.m_Model.GetZoomType();
			}
		}

		/// <summary>
		/// IndoorBoxで動作しているカメラか
		/// </summary>
		/// <returns></returns>
		public static bool IsIndoorBox()
		{
			// サポートしないカメラタイプだけ分けて処理する
			if (IsNextSCamera() || IsNextCompactCamera())
			{
				//解像度に依存えず
				return m_Instance.m_GetCapability.IsIndoorBox();
			}
			else
			{
				// Next S and Next Compact use the capability check; other types use the model's
				// inner-box flag.
				return m_Instance.m_Model.IsIndoorBox();
			}
		}

		// normal_bosisのIsInnerを流用
		public static bool IsInner()
		{
			// Model-based inner flag, cached after first read.
			return m_Instance.m_Model.IsInner();
		}

		/// <summary>
		/// GlobePTZかどうか
		/// </summary>
		/// <returns></returns>
		public static bool IsGlobePTZ()
		{
			// Model-based and cached; also feeds IsLimitedCamera.
			return m_Instance.m_Model.IsGlobePTZ();
		}

		/// <summary>
		/// GetカメラChannelNo
		/// </summary>
		/// <returns>カメラChannelNo</returns>
		public static CameraChannelNoT GetCameraChannelNo()
		{
			// Chosen once. Until a setter below overwrites it, later calls return the first answer
			// even if StartUpChannelNo changes.
			if (m_Instance.m_CameraChannelNo == null)
			{
				// Can force the startup channel to 1 for multi cameras as a side effect (see
				// GetSelectChannelNoByUser).
				m_Instance.m_CameraChannelNo = m_Instance.GetSelectChannelNoByUser();
			}
			// Non-null after the branch above, so the cast holds.
			return (CameraChannelNoT)m_Instance.m_CameraChannelNo;
		}

		/// <summary>
		/// StartUpChannelNoを1に固定
		/// </summary>
		public static void SetSelectChannelNoToChannel1()
		{
			// Changes the launch value only. An already cached m_CameraChannelNo keeps its old
			// value until a Set…ByUser or …ToChannel1 call.
			m_Instance.m_StartUpParams.SetSelectChannelNoToChannel1();
		}

		/// <summary>
		/// 下位プロパティからCGIで取得する対象のCameraChannelNoを設定する
		/// </summary>
		public static void SetCameraChannelNoByUser()
		{
			// Copies the current startup channel into the CGI target, replacing any cached choice.
			m_Instance.m_CameraChannelNo = m_Instance.m_StartUpParams.StartUpChannelNo;
		}

		/// <summary>
		/// CGIで取得する対象のCameraChannelNoを1に固定する
		/// </summary>
		public static void SetCameraChannelNoToChannel1()
		{
			// Pins the CGI target to channel 1 regardless of the startup channel.
			m_Instance.m_CameraChannelNo = CameraChannelNoT.Channel1;
		}

		/// <summary>
		/// タイトルバーに表示するカメラ情報の取得
		/// </summary>
		/// <returns>タイトルバーに表示するカメラ情報</returns>
		public static string GetTitleDispCameraInfo(string nextMultiAddInfo)
		{
			// Result has the form "No.<No>/<IP>/<Model>/<MAC>/<Title>/<Version><extra>". For
			// example, No "3" and an empty extra string give "No.3/…/…/…/…/…" ending in the
			// version.
			return String.Format("{0}{1}/{2}/{3}/{4}/{5}/{6}{7}", "No.", m_Instance.m_StartUpParams.No, m_Instance.m_StartUpParams.IpAddress, m_Instance.m_StartUpParams.Model, m_Instance.m_StartUpParams.MacAddress, m_Instance.m_StartUpParams.CameraTitle, m_Instance.m_StartUpParams.Version, nextMultiAddInfo);
		}

		/// <summary>
		/// カメラタイトルをセットする
		/// </summary>
		/// <param name="cameraTitleByBasic">Basicから取得したカメラタイトル</param>
		public static void SetCameraTitle(string cameraTitleByBasic)
		{
			// Replaces the launch title, which changes later title bar text.
			m_Instance.m_StartUpParams.SetCameraTitle(cameraTitleByBasic);
		}

		/// <summary>
		/// その相対値に対応する光学ズームの値とその有無を設定する
		/// </summary>
		private void SetVZoomOpticalValue()
		{
			// The out argument writes the string field directly while the return value sets the
			// flag, so both are filled in one call.
			m_IsVZoomOpticalValueExists = m_GetCapability.IsVZoomOpticalValue(out m_VZoomOpticalValue);
		}

		/// <summary>
		/// ユーザーが選択したカメラChannelNoを取得する
		/// マルチカメラでケイパビリティのカメラ番号が1の場合はChannel1に固定する
		/// </summary>
		/// <returns>カメラChannelNo</returns>
		private CameraChannelNoT GetSelectChannelNoByUser()
		{
			// When a multi camera's capability reports Channel1 at app start, the startup channel
			// is overwritten with Channel1 before it is returned.
			if (IsMultiCamera() && CameraCapabilityInfo.Instance.GetMultiCameraNoWhenAppStart() == CameraChannelNoT.Channel1)
			{
				SetSelectChannelNoToChannel1();
			}
			// For all other cases the launch channel is returned unchanged.
			return m_StartUpParams.StartUpChannelNo;
		}

		/// <summary>
		/// ケイパビリティからパノラマまたはクアッドモードかを判定する
		/// </summary>
		/// <returns>パノラマまたはクアッドモードならtrue</returns>
		private bool IsPanoramaOrQuadModeByCapability()
		{
			// Same capability test as GetSelectChannelNoByUser, without the multi-camera check.
			return CameraCapabilityInfo.Instance.GetMultiCameraNoWhenAppStart() == CameraChannelNoT.Channel1;
		}

		// インスタンス
		private static CameraParamDatas m_Instance = new CameraParamDatas();

		/// <summary>
		/// IProの起動値
		/// </summary>
		private class StartUpParams : IUnchanged
		{
			/// <summary>
			/// Nullable cache of the mapped type. IsStandardSupport, IsStandardViewExists and
			/// IsSupportByCameraType read it directly, so GetCameraType must have run before them.
			/// </summary>
			public CameraTypeT? m_CameraType;
			/// <summary>
			/// Built lazily by GetHttpData and never rebuilt.
			/// </summary>
			private HttpData m_HttpData;
			/// <summary>
			/// Cleared by SetSubCameraData and rebuilt on the next GetSubHttpData call.
			/// </summary>
			private HttpData m_SubHttpData;
			/// <summary>
			/// Built lazily by GetWindowData and never rebuilt.
			/// </summary>
			private WindowData m_WindowData;


			public string CameraTypeInfo { get; private set; }

			public string ExtKind { get; private set; }

			/// <summary>
			/// Has a public setter, unlike the other launch values, so outside code can replace the
			/// extension-app start parameter.
			/// </summary>
			public string ExtFunStartParameter { get; set; }

			/// <summary>
			/// 選択カメラ情報：No.
			/// </summary>
			public string No { get; private set; }

			/// <summary>
			/// 選択カメラ情報：MACアドレス
			/// </summary>
			public string MacAddress { get; private set; }

			/// <summary>
			/// 選択カメラ情報：カメラタイトル
			/// </summary>
			public string CameraTitle { get; private set; }

			/// <summary>
			/// 選択カメラ情報：IPアドレス
			/// </summary>
			public string IpAddress { get; private set; }

			/// <summary>
			/// NextXの2眼のLite用のもう一個のIPアドレス
			/// </summary>
			public string SubIpAddress { private get; set; }

			/// <summary>
			/// ２眼Liteの裏側の通信がhttpsの状態
			/// </summary>
			public bool SubHttpsState { get; private set; }

			/// <summary>
			/// NextXの2眼のLite用ポート番号
			/// </summary>
			public int SubHttpPort { get; private set; }

			/// <summary>
			/// NextXの2眼のLite用ユーザー名
			/// </summary>
			public string SubUserName { get; private set; }

			/// <summary>
			/// NextXの2眼のLite用パスワード
			/// </summary>
			public SecureString SubPassword { get; private set; }

			/// <summary>
			/// 副カメラが微小黒映像か
			/// </summary>
			public bool SubCameraIsBlackImage { get; private set; }

			/// <summary>
			/// 選択カメラ情報：HTTPポート番号
			/// </summary>
			public int HttpPort { get; private set; }

			/// <summary>
			/// 選択カメラ情報：HTTPSの状態
			/// </summary>
			public bool HttpsState { get; private set; }


			/// <summary>
			/// 選択カメラ情報：接続先カメラユーザ名
			/// </summary>
			public string UserName { get; private set; }

			/// <summary>
			/// 選択カメラ情報：接続先カメラパスワード
			/// </summary>
			public SecureString Password { get; private set; }

			/// <summary>
			/// 選択カメラ情報：型式ツール起動引数
			/// </summary>
			public string Model { get; private set; }

			/// <summary>
			/// 選択カメラ情報：バージョン
			/// </summary>
			public string Version { get; private set; }

			/// <summary>
			/// 応答がない場合の再確認
			/// </summary>
			public string ReconfirmNoImage { get; private set; }

			/// <summary>
			/// オプション情報XML
			/// </summary>
			public OptionDataClass OptionDataClass { get; private set; }

			/// <summary>
			/// ProSetting.exe.config
			/// </summary>
			public ValraTra.Xml.ValraTraData ProSettingDataXml { get; private set; }

			/// <summary>
			/// ウインドウの最大化状態
			/// </summary>
			public bool IsOwnerWindowMaximized { get; private set; }

			/// <summary>
			/// ウィンドウ位置（上）
			/// </summary>
			public double OwnerWindowTop { get; private set; }

			/// <summary>
			/// ウィンドウ位置（左）
			/// </summary>
			public double OwnerWindowLeft { get; private set; }

			/// <summary>
			/// ウィンドウサイズ（幅）
			/// </summary>
			public double OwnerWindowWidth { get; private set; }

			/// <summary>
			/// ウィンドウサイズ（高さ）
			/// </summary>
			public double OwnerWindowHeight { get; private set; }

			/// <summary>
			/// NextMulti起動時の初期カメラ
			/// </summary>
			public CameraChannelNoT StartUpChannelNo { get; private set; }

			/// <summary>
			/// ツールチップの表示時間
			/// </summary>
			public int ToolTipDisplayTime { get; private set; }

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public StartUpParams()
			{
			}

			/// <summary>
			/// IPROS起動時パラメータのセッター
			/// </summary>
			/// <param name="param">IPROS起動時パラメータ</param>
			/// <returns>常に200を返却する</returns>
			public string SetParam(object param)
			{
				// Any argument other than this exact tuple type leaves every property unchanged,
				// yet "200" is still returned.
				if (param is Tuple<IProConfigurationToolStartUpClass, ValraTra.Xml.ValraTraData>)
				{
					Tuple<IProConfigurationToolStartUpClass, ValraTra.Xml.ValraTraData> start = (Tuple<IProConfigurationToolStartUpClass, ValraTra.Xml.ValraTraData>)param;
					IProConfigurationToolStartUpClass startUpClass = start.Item1;
					ValraTra.Xml.ValraTraData proSettingDataXml = start.Item2;

					// The launch password string is copied into a SecureString, which HttpData
					// later receives.
					SecureString password = new SecureString();
					password.AppendString(startUpClass.Password);

					this.UserName = startUpClass.UserName;
					this.Password = password;
					this.No = startUpClass.No;
					this.CameraTitle = startUpClass.Title;
					this.MacAddress = startUpClass.MacAddress;
					this.IpAddress = startUpClass.IpAddress;
					this.HttpPort = startUpClass.HttpPort;
					this.HttpsState = startUpClass.HttpsState;
					this.Model = startUpClass.Model;
					this.Version = startUpClass.Version;
					this.ExtKind = startUpClass.ExtKind;
					this.ExtFunStartParameter = startUpClass.ExtFunStartParameter;
					this.CameraTypeInfo = startUpClass.CameraType;
					// The launch channel integer is cast straight to CameraChannelNoT; the value
					// is not range-checked here.
					this.StartUpChannelNo = (CameraChannelNoT)startUpClass.ChannelNo;
					this.ToolTipDisplayTime = startUpClass.ToolTipDisplayTime;
					this.OptionDataClass = startUpClass.OptionDataClass;
					this.ProSettingDataXml = proSettingDataXml;
					this.ReconfirmNoImage = startUpClass.ReconfirmWhenNoImage;
					this.IsOwnerWindowMaximized = startUpClass.IsOwnerWindowMaximized;
					this.OwnerWindowTop = startUpClass.OwnerWindowTop;
					this.OwnerWindowLeft = startUpClass.OwnerWindowLeft;
					this.OwnerWindowWidth = startUpClass.OwnerWindowWidth;
					this.OwnerWindowHeight = startUpClass.OwnerWindowHeight;

					// Each launch starts with no sub camera; SetSubCameraData fills these later.
					this.SubIpAddress = string.Empty;
					this.SubCameraIsBlackImage = false;

					// The log line omits the user name and password.
					LogHelper.WriteLogInfo(
										   $"No={startUpClass.No}, CameraTitle={startUpClass.Title}, MacAddress={startUpClass.MacAddress}, IpAddress={startUpClass.IpAddress}, HttpPort={startUpClass.HttpPort}, HttpsState={ startUpClass.HttpsState}, Model={startUpClass.Model}, Version={startUpClass.Version}, ExtKind={ startUpClass.ExtKind}, CameraType={startUpClass.CameraType}, ChannelNo={ startUpClass.ChannelNo}, ToolTipDisplayTime={ startUpClass.ToolTipDisplayTime}, ReconfirmNoImage={ startUpClass.ReconfirmWhenNoImage}"
										  );
				}
				// Returned on both branches, so callers cannot tell from this value whether the
				// input was accepted.
				return "200";
			}

			/// <summary>
			/// カメラから取得したバージョン情報から、バージョンの数値を求める。
			/// </summary>
			/// <returns>バージョンの数値</returns>
			private double GetVersionNoPrivate()
			{
				// A null or empty version parses to 0, which fails any positive threshold in
				// IsMoreThanVersion.
				if (!String.IsNullOrEmpty(this.Version))
				{
					string strVersionNo = this.Version;

					// 先頭文字(v部分)を除去したうえで数値に変換
					if (this.Version.StartsWith("v"))
					{
						// TrimStart removes every leading 'v'. For example, "v1.40" becomes
						// "1.40", which then parses to 1.4.
						strVersionNo = this.Version.TrimStart(new char[] { 'v' });
					}

					return strVersionNo.ToDoubleValue(true);
				}

				return 0;
			}

			/// <summary>
			/// パラメータからカメラタイプ情報を生成する。
			/// </summary>
			/// <returns></returns>
			private CameraTypeT GetCameraTypePrivate()
			{
				// Compared with the launcher's type constants in order; the first match decides.
				if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_S_CAMERA)
				{
					return CameraTypeT.Next_S_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_AI_X_CAMERA)
				{
					return CameraTypeT.AI_X_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_CALVOVEL_CAMERA)
				{
					return CameraTypeT.CalvoVel_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_MULTI_CAMERA)
				{
					// The PTZ-multi model pattern is tested before the new-model pattern, so a
					// model matching both becomes MultiPTZ_Multi_Camera.
					if (CameraModelMgr.PTZMultiCameraModelRegex.IsMatch(this.Model))
					{
						return CameraTypeT.MultiPTZ_Multi_Camera;
					}
					// A model matching the new-model pattern becomes TwoEyes; otherwise it is a
					// plain Next multi camera.
					return CameraModelMgr.NewCameraModelRegex.IsMatch(this.Model) ? CameraTypeT.TwoEyes_Multi_Camera : CameraTypeT.Next_Multi_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_HIGH_S_CAMERA)
				{
					return CameraTypeT.High_S_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_PTZ_CAMERA)
				{
					// The same model pattern splits the PTZ launch type into its MultiPTZ and
					// plain Next forms.
					return CameraModelMgr.PTZMultiCameraModelRegex.IsMatch(this.Model) ? CameraTypeT.MultiPTZ_PTZ_Camera : CameraTypeT.Next_PTZ_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_MIDDLE_LOW_U_CAMERA)
				{
					return CameraTypeT.Middle_Low_U_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_PT_CAMERA)
				{
					return CameraTypeT.Next_PT_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_COMPACT_CAMERA)
				{
					return CameraTypeT.Next_Compact_Camera;
				}
				else if (this.CameraTypeInfo == IProConfigurationToolStartUpClass.CAMERA_TYPE_NEXT_X_CAMERA)
				{
					return CameraTypeT.Next_X_Camera;
				}
				else
				{
					// Every unmatched string, including null or empty, is treated as the
					// 360-degree AI camera.
					return CameraTypeT.AI_360Degree_Camera;
				}
			}

			/// <summary>
			///  HttpDataを生成する
			/// </summary>
			/// <returns></returns>
			public HttpData GetHttpData()
			{
				// Built once; the credentials and ping-check option are captured at first use.
				if (m_HttpData == null)
				{
					m_HttpData = new HttpData(OptionDataClass.PingCheck, HttpsState, IpAddress, HttpPort, UserName, Password, false);
				}

				return m_HttpData;
			}

			/// <summary>
			/// 副カメラの接続情報を設定する
			/// </summary>
			/// <param name="httpData"></param>
			public void SetSubCameraData(HttpData httpData)
			{
				// Drops the cached sub HttpData so the next GetSubHttpData builds it from the new
				// values.
				m_SubHttpData = null;
				if (httpData == null)
				{
					// A null argument clears the address, HTTPS flag and credentials and restores
					// port 80.
					SubIpAddress = string.Empty;
					SubHttpsState = false;
					SubHttpPort = 80;
					SubUserName = string.Empty;
					SubPassword = null;
				}
				else
				{
					// The black-image flag comes from the incoming data and is what lets a sub
					// HttpData be built without an address.
					this.SubCameraIsBlackImage = httpData.SubCameraIsBlackImage;
					SubIpAddress = httpData.IpAddress;
					SubHttpsState = httpData.HttpsState;
					SubHttpPort = httpData.HttpPort;
					SubUserName = httpData.UserName;
					SubPassword = httpData.Password;
				}
			}

			/// <summary>
			/// Get副カメラのHttpData
			/// </summary>
			/// <returns></returns>
			public HttpData GetSubHttpData()
			{
				// 微小黒映像
				if ((!string.IsNullOrEmpty(SubIpAddress) || SubCameraIsBlackImage) && m_SubHttpData == null)
				{
					// Built only when no cached object exists and either an address is set or the
					// black-image flag is on.
					m_SubHttpData = new HttpData(OptionDataClass.PingCheck, SubHttpsState,
						SubIpAddress, SubHttpPort, SubUserName, SubPassword, SubCameraIsBlackImage);
				}

				if (m_SubHttpData == null && string.IsNullOrEmpty(SubIpAddress))
				{
					m_SubHttpData = null;
				}

				// Null when neither an address nor the black-image flag is set.
				return m_SubHttpData;
			}

			/// <summary>
			/// ウィンドウデータを生成する。
			/// </summary>
			/// <returns></returns>
			public WindowData GetWindowData()
			{
				if (m_WindowData == null)
				{
					// The WindowData constructor takes its values in the order top, height, left,
					// width.
					m_WindowData = new WindowData(IsOwnerWindowMaximized, OwnerWindowTop, OwnerWindowHeight, OwnerWindowLeft, OwnerWindowWidth);
				}

				return m_WindowData;
			}

			/// <summary>
			/// IPROCカメラタイプ取得
			/// </summary>
			/// <returns>IPROS起動時に引き渡されたカメラタイプ</returns>
			public CameraTypeT GetCameraType()
			{
				// Mapped once; later changes to CameraTypeInfo or Model do not change the cached
				// type.
				if (m_CameraType == null)
				{
					m_CameraType = GetCameraTypePrivate();
				}

				// Non-null after the branch above, so the cast holds.
				return (CameraTypeT)m_CameraType;
			}

			/// <summary>
			/// カメラタイトルをセットする
			/// </summary>
			/// <param name="cameraTitleByBasic">Basicから取得したカメラタイトル</param>
			public void SetCameraTitle(string cameraTitleByBasic)
			{
				// Overwrites the launch title; the cached HttpData is not involved.
				this.CameraTitle = cameraTitleByBasic;
			}

			/// <summary>
			/// StartUpChannelNoを1に固定
			/// </summary>
			public void SetSelectChannelNoToChannel1()
			{
				// Changes the launch channel, which the outer class reads for CGI targeting.
				this.StartUpChannelNo = CameraChannelNoT.Channel1;
			}

			/// <summary>
			/// standardガラケー対応かどうか
			/// NextX以外 and AIカメラ１．６以上
			/// </summary>
			/// <returns>standardガラケーに対応してればtrue</returns>
			public bool IsStandardSupport()
			{
				// Cached after first use. The 360-degree AI camera needs version 2.2 or more;
				// every other type is tested against the All_Camera mask.
				if (m_IsStandardSupport == null)
				{
					m_IsStandardSupport = m_CameraType == CameraTypeT.AI_360Degree_Camera ? IsMoreThanVersion(2.2) : CameraTypeT.All_Camera.HasFlag(m_CameraType);
				}
				// Non-null after the branch above, so the cast holds.
				return (bool)m_IsStandardSupport;
			}

			/// <summary>
			/// 入力したページはStandardモードで使用可能か否か
			/// </summary>
			/// <param name="viewType">画面</param>
			/// <returns></returns>
			public bool IsStandardViewExists(Type viewType)
			{
				// ContainsKey is checked first so the indexer never throws for an unknown view.
				return CameraParamConsts.StandardAppTypeDic.ContainsKey(viewType) && CameraParamConsts.StandardAppTypeDic[viewType].HasFlag(this.m_CameraType);
			}

			public bool Is360DegreeMQTTViewNoExists(Type viewType)
			{
				// True for every view except the MQTT settings page.
				return viewType != typeof(SettingPage_MQTT);
			}

			public bool IsSupportByCameraType(CameraTypeT cameraType)
			{
				// Mask test against the cached type field without going through GetCameraType.
				return cameraType.HasFlag(this.m_CameraType);
			}

			/// <summary>
			/// SMTPのパスワード欄が暗号化されたバージョンかどうか
			/// </summary>
			/// <returns>true : SMTPのパスワード欄が暗号化されたバージョン</returns>
			public bool IsMoreThanVersionForSmtpPassWord()
			{
				// Cached after first use.
				if (m_IsMoreThanVersionForSmtpPassWord == null)
				{
					m_IsMoreThanVersionForSmtpPassWord = IsMoreThanVersionForSmtpPassWordPrivate();
				}

				return (bool)m_IsMoreThanVersionForSmtpPassWord;
			}

			/// <summary>
			/// 言語
			/// </summary>
			private string m_LocalLanguage = string.Empty;

			/// <summary>
			/// オプションの言語値に対応する言語を取得する
			/// </summary>
			/// <returns>言語</returns>
			public string GetLanguage()
			{
				// An empty cached string counts as unset. The mapping always returns a non-empty
				// culture name, so in practice it runs once.
				if (m_LocalLanguage.IsNullOrEmpty())
				{
					m_LocalLanguage = GetLanguagePrivate();
				}

				return m_LocalLanguage;
			}

			/// <summary>
			/// AICameraのバージョンが1.6未満か
			/// </summary>
			/// <returns>AICameraのバージョンが1.5以下ならtrue</returns>
			public bool IsAICameraVerLessThan1Point6()
			{
				// Cached; it asks the outer class for the type, so the type cache is filled as a
				// side effect.
				if (m_IsICameraVerLessThan1Point6 == null)
				{
					// True only for AI_X cameras below 1.6; for example "v1.50" parses to 1.5 and
					// gives true.
					m_IsICameraVerLessThan1Point6 = CameraParamDatas.IsAICamera() && !IsMoreThanVersion(1.6);
				}

				return (bool)m_IsICameraVerLessThan1Point6;
			}

			/// <summary>
			/// AI360DegreeCameraのバージョンが2.2以上か
			/// </summary>
			/// <returns>AI360DegreeCameraのバージョンが2.2以上ならtrue</returns>
			public bool Is360DegreeCameraVerMoreThan2Point2()
			{
				// Cached; false for every camera type other than the 360-degree AI camera.
				if (m_IsICameraVerLMoreThan2Point2 == null)
				{
					m_IsICameraVerLMoreThan2Point2 = CameraParamDatas.IsAI360DegreeCamera() && IsMoreThanVersion(2.2);
				}

				return (bool)m_IsICameraVerLMoreThan2Point2;
			}

			/// <summary>
			/// 最大保存件数を取得
			/// </summary>
			/// <returns>最大保存件数</returns>
			public int GetMaxDisplayNumber()
			{
				// Read once from the ProSetting data, which must have been passed in SetParam.
				if (m_MaxDisplayNumber == null)
				{
					m_MaxDisplayNumber = GetMaxDisplayNumberPrivate();
				}

				return (int)m_MaxDisplayNumber;
			}

			/// <summary>
			/// ZoomFocusProgressWindowの表示時間を取得する
			/// </summary>
			/// <returns>ZoomFocusProgressWindowの表示時間</returns>
			public int GetZoomFocusProgressWinTime()
			{
				// Read once from the ProSetting data and cached.
				if (m_ZoomFocusProgressWinTime == null)
				{
					m_ZoomFocusProgressWinTime = GetZoomFocusProgressWinTimePrivate();
				}

				return (int)m_ZoomFocusProgressWinTime;
			}

			/// <summary>
			/// 通信表示時間を取得する
			/// </summary>
			/// <returns>通信表示時間</returns>
			public int GetShowTime()
			{
				// Read once from the ProSetting data and cached.
				if (m_ShowTime == null)
				{
					m_ShowTime = GetShowTimePrivate();
				}

				return (int)m_ShowTime;
			}

			/// <summary>
			/// GlobePTZカメラのバージョンが2.37以上か
			/// </summary>
			/// <returns>GlobePTZカメラのバージョンが2.37以上ならtrue</returns>
			public bool IsLargeThanVersionGlobePTZV2Point37()
			{
				// Cached after the first comparison.
				if (m_IsGlobePTZCameraVerLargeThan2Point37 == null)
				{
					// Strictly greater, unlike the other version checks, which use
					// greater-or-equal.
					m_IsGlobePTZCameraVerLargeThan2Point37 = IsLargeThanVersion(2.37);
				}

				return (bool)m_IsGlobePTZCameraVerLargeThan2Point37;
			}

			#region Privateメソッド

			/// <summary>
			/// SMTPのパスワード欄が暗号化されたバージョンかどうか
			/// </summary>
			/// <returns>true : SMTPのパスワード欄が暗号化されたバージョン</returns>
			private bool IsMoreThanVersionForSmtpPassWordPrivate()
			{
				// double.MinValue serves as the threshold for types other than Next S and AI_X, so
				// any parsed version, even 0, passes for them.
				double version = double.MinValue;
				// Switches on the cached nullable type field; if it has not been filled yet, the
				// default branch is taken.
				switch (m_CameraType)
				{
					case CameraTypeT.Next_S_Camera:
						// Example: a Next S camera with "v1.30" parses to 1.3, below 1.4, and
						// returns false.
						version = 1.4;
						break;
					case CameraTypeT.AI_X_Camera:
						// AI_X cameras need 1.6 or more.
						version = 1.6;
						break;
					default:
						break;
				}

				// The same greater-or-equal comparison as the other version checks.
				if (IsMoreThanVersion(version))
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// 通信表示時間
			/// </summary>
			/// <returns></returns>
			private int GetShowTimePrivate()
			{
				// Delegates to the ProSetting data passed at launch.
				return ProSettingDataXml.GetShowTime();
			}

			/// <summary>
			/// 最大保存件数
			/// </summary>
			/// <returns></returns>
			private int GetMaxDisplayNumberPrivate()
			{
				// Delegates to the ProSetting data passed at launch.
				return ProSettingDataXml.GetMaxDisplayNumber();
			}

			/// <summary>
			/// ZoomFocusProgressWindowの表示時間を取得する
			/// </summary>
			/// <returns>ZoomFocusProgressWindowの表示時間</returns>
			private int GetZoomFocusProgressWinTimePrivate()
			{
				// Delegates to the ProSetting data passed at launch.
				return ProSettingDataXml.GetZoomFocusProgressWinTime();
			}

			/// <summary>
			/// 指定されたバージョン数値以上か？
			/// </summary>
			/// <param name="standardVersion"></param>
			/// <returns></returns>
			private bool IsMoreThanVersion(double standardVersion)
			{
				// Greater-or-equal: a parsed 2.2 meets a 2.2 threshold.
				return GetVersionNo() >= standardVersion;
			}

			/// <summary>
			/// 指定されたバージョン数値より大きいか？
			/// </summary>
			/// <param name="standardVersion"></param>
			/// <returns></returns>
			private bool IsLargeThanVersion(double standardVersion)
			{
				// Strict: a parsed 2.37 does not exceed 2.37.
				return GetVersionNo() > standardVersion;
			}

			/// <summary>
			/// バージョン番号数値を取得する
			/// </summary>
			/// <returns></returns>
			private double GetVersionNo()
			{
				// Parsed once from Version; every threshold check shares this cached value.
				if (m_VersionNo == null)
				{
					m_VersionNo = GetVersionNoPrivate();
				}

				// Non-null after the branch above, so the cast holds.
				return (double)m_VersionNo;
			}

			/// <summary>
			/// 言語値に対応する言語を取得する
			/// </summary>
			/// <returns>言語値に対応する言語</returns>
			private string GetLanguagePrivate()
			{
				// Maps the option language number to a culture name.
				string language = string.Empty;

				// Example: option value 3 maps to "it-IT".
				switch (OptionDataClass.Language)
				{
					case 7:
						language = "zh-CN";
						break;
					case 1:
						language = "en-US";
						break;
					case 6:
						language = "ru-RU";
						break;
					case 2:
						language = "fr-FR";
						break;
					case 5:
						language = "es-ES";
						break;
					case 4:
						language = "de-DE";
						break;
					case 3:
						language = "it-IT";
						break;
					case 9:
						language = "pt-PT";
						break;
					case 0:
					// Codes 0 and 8 and any code without a case fall through to "ja-JP".
					default:
						language = "ja-JP";
						break;
				}

				// Always a non-empty culture name, so GetLanguage's cache check succeeds after the
				// first call.
				return language;
			}

			#endregion

			#region privateValue

			/// <summary>
			/// バージョンの数値
			/// </summary>
			private double? m_VersionNo = null;

			/// <summary>
			/// standardガラケー対応かどうか
			/// NextX以外 and AIカメラ１．６以上
			/// </summary>
			private bool? m_IsStandardSupport = null;

			/// <summary>
			/// AICameraのバージョンが1.5以下か
			/// </summary>
			private bool? m_IsICameraVerLessThan1Point6 = null;

			/// <summary>
			/// AI360DegreeCameraのバージョンが2.2以上か
			/// </summary>
			private bool? m_IsICameraVerLMoreThan2Point2 = null;

			/// <summary>
			/// 最大保存件数
			/// </summary>
			private int? m_MaxDisplayNumber = null;

			/// <summary>
			/// ZoomFocusProgressWindowの表示時間
			/// </summary>
			private int? m_ZoomFocusProgressWinTime = null;

			/// <summary>
			/// 通信表示時間
			/// </summary>
			private int? m_ShowTime = null;

			/// <summary>
			/// SMTPのパスワード欄が暗号化されたバージョンかどうか
			/// </summary>
			private bool? m_IsMoreThanVersionForSmtpPassWord = null;

			/// <summary>
			/// GlobePTZカメラのバージョンが2.37より大きいか
			/// </summary>
			private bool? m_IsGlobePTZCameraVerLargeThan2Point37 = null;

			#endregion
		}

		/// <summary>
		/// カメラタイプごとのカメラ情報
		/// </summary>
		private class ModelByCamera : IUnchanged
		{
			/// <summary>
			/// Created in SetParam. Until then, every getter except GetWholeModel dereferences
			/// null.
			/// </summary>
			private CameraModelMgr m_CameraModelMgr;
			/// <summary>
			/// Each nullable field caches one answer from the model manager. None of them are reset
			/// after the first read.
			/// </summary>
			private CameraChannelNoT? m_CameraMaxChannelNo;
			private string m_WholeModel = string.Empty;
			private int? m_WarningMinBandWidth;
			private ZoomTypeT? m_ZoomType;
			private bool? m_IsAudioMonitorSupport;
			private bool? m_IsIndoorBox;
			private bool? m_IsIRLedExists;
			private bool? m_IsInner;
			/// <summary>
			/// Caches the Box flag for IsBox.
			/// </summary>
			private bool? m_IsBox;
			private CameraModel4_SeriesT? m_Series;
			private CameraModel7_ResolutionT? m_Resolution;
			private OpticalZoomT? m_MaxOpticalZoom;
			private bool? m_IsLayoutCamera;
			private bool? m_IsMiddleUCameraWithMic;
			private bool? m_IsStabilizerExists;
			private bool? m_IsGlobePTZ;
			private ExtAppNoT? m_MaxExtAppNo;

			/// <summary>
			/// Only a (CameraTypeT, string) tuple creates the manager; anything else leaves it as
			/// it was and still returns "200".
			/// </summary>
			public string SetParam(object param)
			{
				if (param is Tuple<CameraTypeT, String>)
				{
					Tuple<CameraTypeT, string> tuple = (Tuple<CameraTypeT, string>)param;
					// The factory chooses the model manager from the camera type and the model
					// string.
					m_CameraModelMgr = CameraModel_Factory.Create(tuple.Item1, tuple.Item2);
				}

				return "200";
			}

			/// <summary>
			/// カメラの最大チャンネル番号のEnumを取得
			/// </summary>
			/// <returns>最大チャンネル番号</returns>
			public CameraChannelNoT GetMaxCameraChannelNo()
			{
				// Cached after first read, like every other getter in this class.
				if (m_CameraMaxChannelNo == null)
				{
					// モデル名からのみ判断可能 「特定の範囲だけ判断」対応不可能
					m_CameraMaxChannelNo = m_CameraModelMgr.GetMaxCameraChannelNo();
				}

				return (CameraChannelNoT)m_CameraMaxChannelNo;
			}

			/// <summary>
			/// 動画解像度がWarning表示する最低帯域を取得
			/// </summary>
			/// <returns>動画解像度がWarning表示する最低帯域</returns>
			public int GetWarningMinBandWidth()
			{
				if (m_WarningMinBandWidth == null)
				{
					// Bandwidth threshold from the model manager, cached.
					m_WarningMinBandWidth = m_CameraModelMgr.GetWarningMinBandWidth();
				}

				return (int)m_WarningMinBandWidth;
			}

			/// <summary>
			/// Zoomの種類を返す
			/// </summary>
			/// <returns>Zoomの種類</returns>
			public ZoomTypeT GetZoomType()
			{
				if (m_ZoomType == null)
				{
					// Zoom type from the model manager, used for types not answered by the
					// capability part.
					m_ZoomType = m_CameraModelMgr.GetZoomType();
				}

				return (ZoomTypeT)m_ZoomType;
			}

			/// <summary>
			/// 音声受信が対応しているか
			/// </summary>
			public bool IsAudioMonitorSupport()
			{
				if (m_IsAudioMonitorSupport == null)
				{
					// Model answer used by the outer IsAudioMonitorSupport for the types not
					// routed to the capability part.
					m_IsAudioMonitorSupport = m_CameraModelMgr.IsAudioMonitorSupport();
				}

				return (bool)m_IsAudioMonitorSupport;
			}

			/// <summary>
			/// IndoorBoxで動作しているカメラか
			/// </summary>
			/// <returns></returns>
			public bool IsIndoorBox()
			{
				if (m_IsIndoorBox == null)
				{
					// The manager's inner-box check is what this class reports as IsIndoorBox.
					m_IsIndoorBox = m_CameraModelMgr.IsInnerBox();
				}

				return (bool)m_IsIndoorBox;
			}

			/// <summary>
			/// IRマイクロホンのIROFFが存在するカメラか
			/// </summary>
			/// <returns></returns>
			public bool IsIRLedExists()
			{
				if (m_IsIRLedExists == null)
				{
					m_IsIRLedExists = m_CameraModelMgr.IsIRLedExists();
				}

				return (bool)m_IsIRLedExists;
			}

			/// <summary>
			/// カメラ型番の内蔵/外付けフラグ
			/// </summary>
			/// <returns>内蔵モデルならtrue</returns>
			public bool IsInner()
			{
				if (m_IsInner == null)
				{
					// The model's built-in flag, used by the AI360 and PT inner checks.
					m_IsInner = m_CameraModelMgr.IsInner();
				}

				return (bool)m_IsInner;
			}

			/// <summary>
			/// Boxカメラか
			/// </summary>
			/// <returns>Boxカメラならtrue</returns>
			public bool IsBox()
			{
				if (m_IsBox == null)
				{
					m_IsBox = m_CameraModelMgr.IsBox();
				}

				return (bool)m_IsBox;
			}

			/// <summary>
			/// Getルーティング解像度
			/// </summary>
			/// <returns>解像度</returns>
			public CameraModel7_ResolutionT GetResolution()
			{
				if (this.m_Resolution == null)
				{
					// Resolution parsed from the model, also used by the 5M and FHD checks.
					this.m_Resolution = m_CameraModelMgr.GetResolution();
				}
				return (CameraModel7_ResolutionT)this.m_Resolution;
			}

			/// <summary>
			/// Getルーティングシリーズ
			/// </summary>
			/// <returns>シリーズ</returns>
			public CameraModel4_SeriesT GetSeries()
			{
				if (this.m_Series == null)
				{
					// Series parsed from the model, used by every series-based helper in the outer
					// class.
					this.m_Series = m_CameraModelMgr.GetSeries();
				}
				return (CameraModel4_SeriesT)this.m_Series;
			}

			/// <summary>
			/// モデル名を取得
			/// </summary>
			/// <returns>モデル名</returns>
			public string GetWholeModel()
			{
				// The only getter that guards against a missing manager; it returns an empty
				// string in that case.
				if (m_CameraModelMgr == null)
				{
					return string.Empty;
				}
				else if (m_WholeModel.IsNullOrEmpty())
				{
					m_WholeModel = m_CameraModelMgr.GetWholeModel();
				}
				return m_WholeModel;
			}

			/// <summary>
			/// 光学ズームの最大値を取得
			/// </summary>
			/// <returns>光学ズームの最大値</returns>
			public OpticalZoomT GetMaxOpticalZoom()
			{
				if (m_MaxOpticalZoom == null)
				{
					// Also the fallback for GetCapabilityByCamera when the capability file has no
					// zoom value.
					m_MaxOpticalZoom = m_CameraModelMgr.GetMaxOpticalZoom();
				}

				return (OpticalZoomT)m_MaxOpticalZoom;
			}

			/// <summary>
			/// カメラレイアウト付きのカメラか？（TwoEyes or HighS）
			/// </summary>
			/// <returns>カメラレイアウト付きのカメラならtrue</returns>
			public bool IsLayoutCamera()
			{
				if (this.m_IsLayoutCamera == null)
				{
					// Model-based flag, cached after first read.
					this.m_IsLayoutCamera = m_CameraModelMgr.IsLayoutCamera();
				}
				return (bool)this.m_IsLayoutCamera;
			}

			/// <summary>
			/// Middle_Low_Uでマイクホルダーに型番か？
			/// </summary>
			/// <returns></returns>
			public bool IsMiddleUCameraWithMic()
			{
				if (m_IsMiddleUCameraWithMic == null)
				{
					// Model-based flag, cached after first read.
					m_IsMiddleUCameraWithMic = m_CameraModelMgr.IsMiddleUCameraWithMic();
				}
				return (bool)m_IsMiddleUCameraWithMic;
			}

			/// <summary>
			/// 電子防振ボタンが押せる状態か
			/// </summary>
			/// <returns>電子防振ボタンが押せる状態ならtrue</returns>
			public bool IsStabilizerExists()
			{
				if (m_IsStabilizerExists == null)
				{
					// Model-based flag, cached after first read.
					m_IsStabilizerExists = m_CameraModelMgr.IsStabilizerExists();
				}
				return (bool)m_IsStabilizerExists;
			}

			/// <summary>
			/// GlobePTZかどうか
			/// </summary>
			/// <returns></returns>
			public bool IsGlobePTZ()
			{
				if (m_IsGlobePTZ == null)
				{
					// Model-based flag, cached after first read.
					m_IsGlobePTZ = m_CameraModelMgr.IsGlobePTZ();
				}
				return (bool)m_IsGlobePTZ;
			}

			/// <summary>
			/// モデルが対応する最大の拡張アプリ番号を取得
			/// </summary>
			/// <returns>最大の拡張アプリ番号</returns>
			public ExtAppNoT GetMaxExtAppNo()
			{
				if (m_MaxExtAppNo == null)
				{
					// Model-based upper bound, cached after first read.
					m_MaxExtAppNo = m_CameraModelMgr.GetMaxExtAppNo();
				}

				return (ExtAppNoT)m_MaxExtAppNo;
			}
		}

		/// <summary>
		/// Wraps the extension-app dictionary from GetInfoRes and caches per-app answers such as
		/// install state, slot numbers and version thresholds.
		/// </summary>
		private class GetInfoByCamera : IUnchanged
		{
			/// <summary>
			/// Set only by SetParam; until then it is the enum default.
			/// </summary>
			private DestinationT m_Destination;
			private bool m_IsExtAppExistsWhenIProStart;
			/// <summary>
			/// Keyed by app slot number. It is null when GetInfoRes returned no dictionary, and
			/// that null is what IsAnyExtAppExists reports as no apps.
			/// </summary>
			private Dictionary<ExtAppNoT, ExtAppData> m_ExtAppDic;
			private bool? m_IsXAE300MoreThanV1Point3 = null;
			private bool? m_IsXAE300MoreThanV1Point4 = null;
			private bool? m_IsXAE200MoreThanV3Point0 = null;
			private bool? m_IsXAE200MoreThanV3Point1 = null;
			/// <summary>
			/// Only the two AI-VMD IDs get entries, so any other ID yields false from
			/// IsAiVmdSupport.
			/// </summary>
			private Dictionary<FunctionIDT, bool?> m_IsAiVmdSupportDic = null;
			private bool? m_IsAnyExtAppExists = null;
			/// <summary>
			/// Holds the lowest-slot app's function ID once found; a null result is retried on the
			/// next call.
			/// </summary>
			private FunctionIDT? m_DefaultFuncId = null;
			private Dictionary<FunctionIDT, bool?> m_InstallAppDic = null;
			private Dictionary<FunctionIDT, ExtAppNoT?> m_ExtAppNoDic = null;
			private List<FunctionIDT> m_ExtAppIdList = null;

			/// <summary>
			/// Pre-seeds both per-ID caches with every FunctionIDT value mapped to null, so lookups
			/// find a key and can fill it lazily.
			/// </summary>
			public GetInfoByCamera()
			{
				//AiVmdApp:XAE200 / AI360DegreeApp:XAE300 / PeopleCountingApp
				m_InstallAppDic = new Dictionary<FunctionIDT, bool?>();
				// ExtensionApp1~8
				m_IsAiVmdSupportDic = new Dictionary<FunctionIDT, bool?>
					{
						{FunctionIDT.AiVmdApp_XAE200, null },
						{FunctionIDT.AI360DegreeApp_XAE300, null }
					};
				m_ExtAppNoDic = new Dictionary<FunctionIDT, ExtAppNoT?>();

				// Enumerates all enum members through reflection; values outside the enum are
				// handled by the else branches of the lookups.
				foreach (FunctionIDT FRExtFuncId in typeof(FunctionIDT).GetEnumValues())
				{
					m_InstallAppDic.Add(FRExtFuncId, null);
					m_ExtAppNoDic.Add(FRExtFuncId, null);
				}
			}
			/// <summary>
			/// 仕向地を設定
			/// </summary>
			/// <returns>仕向地</returns>
			public DestinationT GetDestination()
			{
				// No lookup happens here; the value was stored during SetParam.
				return m_Destination;
			}

			/// <summary>
			/// IProStartAppで拡張アプリケーションのInitで存在ありか
			/// </summary>
			/// <returns>拡張アプリケーションのInitで存在ありか</returns>
			public bool IsExtAppExistsWhenIProStart()
			{
				// No lookup happens here; the value was stored during SetParam.
				return m_IsExtAppExistsWhenIProStart;
			}

			/// <summary>
			/// XAE300のファームウェアのバージョンが1.3以上かどうか
			/// </summary>
			/// <returns></returns>
			public bool IsXAE300MoreThanV1Point3()
			{
				if (m_IsXAE300MoreThanV1Point3 == null)
				{
					// Parsed from the XAE300 app's version string; false when the app is absent.
					m_IsXAE300MoreThanV1Point3 = this.IsAppMoreThanVersion(FunctionIDT.AI360DegreeApp_XAE300, 1.3);
				}

				return (bool)m_IsXAE300MoreThanV1Point3;
			}

			/// <summary>
			/// XAE300のファームウェアのバージョンが1.4以上かどうか
			/// </summary>
			/// <returns></returns>
			public bool IsXAE300MoreThanV1Point4()
			{
				if (m_IsXAE300MoreThanV1Point4 == null)
				{
					// Same as the 1.3 check with a 1.4 threshold.
					m_IsXAE300MoreThanV1Point4 = this.IsAppMoreThanVersion(FunctionIDT.AI360DegreeApp_XAE300, 1.4);
				}

				return (bool)m_IsXAE300MoreThanV1Point4;
			}

			/// <summary>
			/// XAE200のファームウェアのバージョンが3.0以上かどうか
			/// </summary>
			/// <returns></returns>
			public bool IsXAE200MoreThanV3Point0()
			{
				if (m_IsXAE200MoreThanV3Point0 == null)
				{
					// Parsed from the XAE200 app's version string; false when the app is absent.
					m_IsXAE200MoreThanV3Point0 = this.IsAppMoreThanVersion(FunctionIDT.AiVmdApp_XAE200, 3.0);
				}
				return (bool)m_IsXAE200MoreThanV3Point0;
			}

			/// <summary>
			/// XAE200のファームウェアのバージョンが3.1以上かどうか
			/// </summary>
			/// <returns></returns>
			public bool IsXAE200MoreThanV3Point1()
			{
				if (m_IsXAE200MoreThanV3Point1 == null)
				{
					// Same as the 3.0 check with a 3.1 threshold.
					m_IsXAE200MoreThanV3Point1 = this.IsAppMoreThanVersion(FunctionIDT.AiVmdApp_XAE200, 3.1);
				}
				return (bool)m_IsXAE200MoreThanV3Point1;
			}

			/// <summary>
			/// AIVMDappがサポートかどうか（拡張アプリと付加機能の両対応）
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns></returns>
			public bool IsAiVmdSupport(FunctionIDT funcId)
			{
				// Stays false for IDs outside the two seeded AI-VMD entries.
				bool result = false;

				if (m_IsAiVmdSupportDic.ContainsKey(funcId))
				{
					if (m_IsAiVmdSupportDic[funcId] == null)
					{
						// Resolves the app data once. A missing app caches false because the
						// private overload returns false for null.
						m_IsAiVmdSupportDic[funcId] = this.IsAiVmdSupport(GetExtAppData(funcId));
					}

					result = (bool)m_IsAiVmdSupportDic[funcId];
				}

				return result;
			}

			/// <summary>
			/// アプリケーションはカメラに存在するか
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>アプリケーションがカメラに存在する場合は、true。存在しない場合は、false。</returns>
			public bool IsInstallByFuncId(FunctionIDT funcId)
			{
				// Every enum member was seeded, so the else branch only runs for integers outside
				// the enum, which are cached as not installed.
				if (m_InstallAppDic.ContainsKey(funcId))
				{
					if (m_InstallAppDic[funcId] == null)
					{
						// Installed means an app with this function ID exists in the filtered
						// dictionary.
						m_InstallAppDic[funcId] = this.GetExtAppData(funcId) != null;
					}
				}
				else
				{
					m_InstallAppDic[funcId] = false;
				}

				// Non-null here on every path, so the cast holds.
				return (bool)m_InstallAppDic[funcId];
			}

			/// <summary>
			/// 機能IDをアプリ名に変換する
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>アプリ名</returns>
			public string ToInstallId(FunctionIDT funcId)
			{
				// Throws when no app carries funcId, because the lookup returns null.
				return this.GetExtAppData(funcId).InstallId;
			}

			/// <summary>
			/// 1つの機能IDからExtAppDataを取得する
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>ExtAppData</returns>
			public ExtAppData ToExtAppData(FunctionIDT funcId)
			{
				return this.GetExtAppData(funcId);
			}

			/// <summary>
			/// 拡張アプリケーション/付加機能リレー再生を使用する機能IDから(1)を取り除いた機能IDを返却する
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>(1)を取り除いた機能ID</returns>
			public FunctionIDT ToRelayCameraNo1(FunctionIDT funcId)
			{
				// Static mapping on ExtAppData; it does not read the installed apps.
				return ExtAppData.ToRelayCameraNo1(funcId);
			}

			/// <summary>
			/// 指定された機能IDのカメラ番号を返却する
			/// </summary>
			/// <param name="functionId">機能ID</param>
			/// <returns>カメラ番号</returns>
			public AiProcessingRelayCameraNoT ToCameraNo(FunctionIDT functionId)
			{
				// Static mapping on ExtAppData; it does not read the installed apps.
				return ExtAppData.ToCameraNo(functionId);
			}

			/// <summary>
			/// カメラに拡張アプリケーションが1つでも存在するか
			/// </summary>
			/// <returns>カメラに拡張アプリケーションが1つでも存在する場合は、true。存在しない場合は、false</returns>
			public bool IsAnyExtAppExists()
			{
				if (m_IsAnyExtAppExists == null)
				{
					// Worked out once from whether the dictionary exists.
					m_IsAnyExtAppExists = this.IsAnyExtAppExistsPrivate();
				}

				return (bool)m_IsAnyExtAppExists;
			}

			/// <summary>
			/// カメラに存在する拡張アプリケーションの機能IDリストを取得する
			/// </summary>
			/// <returns>カメラに存在する拡張アプリケーションの機能IDリスト</returns>
			public List<FunctionIDT> GetExtAppIdList()
			{
				if (m_ExtAppIdList == null)
				{
					// Built once; the same list instance is handed to every caller, so changing it
					// changes the cache.
					m_ExtAppIdList = this.GetExtAppIdListPrivate();
				}

				return m_ExtAppIdList;
			}

			/// <summary>
			/// 拡張アプリケーション番号を取得する
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>拡張アプリケーション番号</returns>
			public ExtAppNoT GetExtAppNo(FunctionIDT funcId)
			{
				// Action-schedule Adam IDs are always stored and returned as ExtAppNo1, whatever
				// app lookup would give.
				if (funcId.IsActionScheduleAdam())
				{
					m_ExtAppNoDic[funcId] = ExtAppNoT.ExtAppNo1;
				}
				else if (m_ExtAppNoDic.ContainsKey(funcId))
				{
					if (m_ExtAppNoDic[funcId] == null)
					{
						// The first lookup is cached, including ExtAppNoErr when no app matches.
						m_ExtAppNoDic[funcId] = this.GetExtAppNoPrivate(funcId);
					}
				}
				else
				{
					// Only reached for integers outside the enum, since every member was seeded.
					m_ExtAppNoDic[funcId] = ExtAppNoT.ExtAppNoErr;
				}

				return (ExtAppNoT)m_ExtAppNoDic[funcId];
			}

			/// <summary>
			/// 拡張アプリケーション番号（拡張アプリケーション／付加機能リレー再生に対応する）を取得する
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>拡張アプリケーション番号</returns>
			public ExtAppNoT GetRealExtAppNo(FunctionIDT funcId)
			{
				// No cache and no action-schedule override; this is the actual slot from the
				// dictionary.
				return this.GetExtAppNoPrivate(funcId);
			}

			/// <summary>
			/// 一番先頭である機能ID（拡張アプリケーション順）
			/// </summary>
			/// <returns>拡張アプリケーションがカメラに存在する場合：適切な機能ID。拡張アプリケーションがカメラに存在しない場合：Null</returns>
			public FunctionIDT? GetDefaultFunctionId()
			{
				if (m_DefaultFuncId == null)
				{
					// A null result leaves the field null, so the lookup repeats until an app is
					// found.
					m_DefaultFuncId = this.GetDefaultFunctionIdPrivate();
				}

				return m_DefaultFuncId;
			}

			/// <summary>
			/// 拡張アプリケーションのバージョンを返す
			/// </summary>
			/// <param name="functionID">機能ID</param>
			/// <returns>拡張アプリケーションのバージョン</returns>
			public string GetAiExtAppVersion(FunctionIDT functionID)
			{
				return this.GetExtAppVersion(functionID);
			}

			#region Privateメソッド

			/// <summary>
			/// 一番先頭である機能ID（拡張アプリケーション順）
			/// </summary>
			/// <returns>拡張アプリケーションがカメラに存在する場合：適切な機能ID。拡張アプリケーションがカメラに存在しない場合：Null</returns>
			private FunctionIDT? GetDefaultFunctionIdPrivate()
			{
				// Null when there is no dictionary.
				FunctionIDT? firstFunctionId = null;
				if (this.m_ExtAppDic.IsNotNull())
				{
					// Picks the app in the lowest slot number. An empty dictionary gives a default
					// pair whose null Value turns the result into null through ?..
					firstFunctionId = this.m_ExtAppDic.OrderBy(v => v.Key).FirstOrDefault().Value?.FuncId;
				}
				return firstFunctionId;
			}

			/// <summary>
			/// カメラのExtAppNoの機能ID以外はExtAppNoT.ExtAppNoErrを返す
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <returns>拡張アプリケーション番号</returns>
			private ExtAppNoT GetExtAppNoPrivate(FunctionIDT funcId)
			{
				// ExtAppNoErr when there is no dictionary or no app carries the function ID.
				ExtAppNoT result = ExtAppNoT.ExtAppNoErr;

				if (this.m_ExtAppDic.IsNotNull() && this.m_ExtAppDic.Any(v => v.Value.FuncId == funcId))
				{
					// The slot of the first matching app; Any above guarantees a match exists.
					result = this.m_ExtAppDic.FirstOrDefault(v => v.Value.FuncId == funcId).Key;
				}

				return result;
			}

			/// <summary>
			/// カメラに存在する拡張アプリケーションの機能IDリストを取得する
			/// </summary>
			/// <returns>機能IDのList</returns>
			private List<FunctionIDT> GetExtAppIdListPrivate()
			{
				// An empty list, not null, is returned when there is no dictionary.
				List<FunctionIDT> functionId = new List<FunctionIDT>();

				if (this.m_ExtAppDic.IsNotNull())
				{
					// Apps whose FuncId is null are skipped, though MakeExtAppDic already drops
					// them.
					functionId = this.m_ExtAppDic.Values.Where(v => v.FuncId.HasValue).Select(v => v.FuncId.Value).ToList();
				}

				return functionId;
			}

			/// <summary>
			/// カメラに拡張アプリケーションが1つでも存在するか
			/// </summary>
			/// <returns>カメラに拡張アプリケーションが1つでも存在する場合は、true。存在しない場合は、false</returns>
			private bool IsAnyExtAppExistsPrivate()
			{
				// Depends only on whether the dictionary exists, not on how many apps are in it.
				return this.m_ExtAppDic.IsNotNull();
			}

			/// <summary>
			/// バージョンが引数以上かどうか
			/// </summary>
			/// <param name="funcId">機能ID</param>
			/// <param name="version">バージョン</param>
			/// <returns>バージョンが引数以上の場合はTrue</returns>
			private bool IsAppMoreThanVersion(FunctionIDT funcId, double version)
			{
				// Empty when the app is absent, which makes the check false.
				string installedAppVersion = this.GetExtAppVersion(funcId);

				// Example: version "3.10" parses to 3.1, which meets a 3.0 threshold but would
				// fail a 3.2 threshold.
				return installedAppVersion.IsNotNullOrEmpty() && installedAppVersion.ToDoubleValue(true) >= version;
			}

			/// <summary>
			/// AiVmdアプリかどうか
			/// </summary>
			/// <param name="extAppData">拡張アプリケーション情報</param>
			/// <returns>AiVmdアプリの場合はtrue</returns>
			private bool IsAiVmdSupport(ExtAppData extAppData)
			{
				// A missing app is treated as not supporting AI-VMD.
				if (extAppData == null)
				{
					return false;
				}

				// Each of the two IDs needs its own exact FuncName string; a case or spacing
				// difference gives false.
				switch (extAppData.FuncId)
				{
					case FunctionIDT.AiVmdApp_XAE200:
						return extAppData.FuncName == "AI-VMD";

					case FunctionIDT.AI360DegreeApp_XAE300:
						return extAppData.FuncName == "AI-VMD and AI People Counting";
				}

				// Any other function ID gives false.
				return false;
			}

			/// <summary>
			/// 機能IDからバージョンを取得する
			/// </summary>
			/// <param name="functionID">機能ID</param>
			/// <returns>アプリバージョン</returns>
			private string GetExtAppVersion(FunctionIDT functionID)
			{
				// An empty string stands for a missing app so callers can test it with
				// IsNotNullOrEmpty.
				ExtAppData extAppData = this.GetExtAppData(functionID);
				return extAppData != null ? extAppData.Version : String.Empty;
			}

			/// <summary>
			/// ExtAppDataを取得する
			/// </summary>
			/// <param name="functionID">機能ID</param>
			/// <returns>ExtAppData</returns>
			private ExtAppData GetExtAppData(FunctionIDT functionID)
			{
				// Null when there is no dictionary or no app matches.
				ExtAppData result = null;

				if (this.m_ExtAppDic.IsNotNull())
				{
					// Values are copied to a list so Exists and FirstOrDefault can run over them.
					List<ExtAppData> appDataList = this.m_ExtAppDic.Values.ToList();

					// Exists is checked first, so FirstOrDefault below always finds an app.
					if (appDataList.Exists((app) =>
					{
						return app.FuncId == functionID;
					}))
					{
						// The first app with this function ID in the dictionary's enumeration
						// order wins if several share it.
						result = appDataList.FirstOrDefault((app) =>
						{
							return app.FuncId == functionID;
						});
					}
				}

				return result;
			}

			#endregion

			/// <summary>
			/// 機能情報からStartUpパラメータを生成する
			/// </summary>
			/// <param name="param">Basisから取得した機能情報</param>
			/// <returns></returns>
			public string SetParam(object param)
			{
				// Only a (CameraTypeT, CameraChannelNoT) tuple triggers the query; other input
				// leaves the fields as they were.
				if (param is Tuple<CameraTypeT, CameraChannelNoT>)
				{
					Tuple<CameraTypeT, CameraChannelNoT> tuple = (Tuple<CameraTypeT, CameraChannelNoT>)param;
					// The query result is read for destination, apps and the start flag; it is not
					// kept.
					GetInfoRes getInfoRes = new GetInfoRes(tuple.Item1, tuple.Item2);
					m_Destination = getInfoRes.GetDestination();
					// A null app dictionary from the query stays null; otherwise it is filtered by
					// MakeExtAppDic.
					m_ExtAppDic = getInfoRes.ExtAppDic.IsNull() ? null : MakeExtAppDic(getInfoRes.ExtAppDic);
					m_IsExtAppExistsWhenIProStart = getInfoRes.IsExtAppExistsWhenIProStart;
				}

				// Always "200", so the outer flow does not stop at this stage.
				return "200";
			}

			// NextXに適用
			private Dictionary<ExtAppNoT, ExtAppData> MakeExtAppDic(Dictionary<ExtAppNoT, ExtAppData> getInfoResExtAppDic)
			{
				// Builds a new dictionary with the same slot keys, keeping only the apps that pass
				// the relay rules.
				Dictionary<ExtAppNoT, ExtAppData> dic = new Dictionary<ExtAppNoT, ExtAppData>();

				foreach (KeyValuePair<ExtAppNoT, ExtAppData> pair in getInfoResExtAppDic)
				{
					ExtAppData appData = pair.Value;

					// Apps with no function ID are dropped.
					if (appData.FuncId == null)
					{
						continue;
					}

					// An app is kept if it is itself a relay entry, targets Camera1, or another
					// entry is a relay for its camera number. For example, a Camera2 app is kept
					// only when a Camera2 relay entry is present.
					if (appData.IsAiProcessingRelay || appData.AiProcessingRelayCameraNo == AiProcessingRelayCameraNoT.Camera1 || IsAiProcessingRelayExists(getInfoResExtAppDic, appData.AiProcessingRelayCameraNo))
					{
						dic.Add(pair.Key, pair.Value);
					}
				}

				return dic;
			}

			private bool IsAiProcessingRelayExists(Dictionary<ExtAppNoT, ExtAppData> getInfoResExtAppDic, AiProcessingRelayCameraNoT aiProcessingRelayCameraNo)
			{
				// Scans the unfiltered input, so the relay entry's own filtering does not matter
				// here.
				return getInfoResExtAppDic.Values.ToList().Any(
					e => e.IsAiProcessingRelay && e.AiProcessingRelayCameraNo == aiProcessingRelayCameraNo);
			}
		}

		/// <summary>
		/// Reads capability-file keys through CameraCapabilityInfo and caches each derived answer
		/// in a nullable field; InitParam clears most of them.
		/// </summary>
		private class GetCapabilityByCamera : IUnchanged
		{
			#region private

			/// <summary>
			/// Static, so it is built once and shared by all instances; it lists the AudioBitrateT
			/// attributes in attribute order.
			/// </summary>
			private static List<EnumAttribute> AudioBitrateWholeList
			{
				get
				{
					if (m_AudioBitrateWholeList == null)
					{
						m_AudioBitrateWholeList = CommonResource.GetEnumAttributeByType(typeof(AudioBitrateT), true).Values.ToList();
					}

					return m_AudioBitrateWholeList;
				}
			}

			private bool? m_IsAudioMonitorSupport = null;
			private bool? m_IsAudioOutputSupport = null;
			private bool? m_IsAutoViqsSupportedByCapability = null;
			private bool? m_IsPrvDispModeSupport = null;
			private bool? m_IsPrvMaskColorSupport = null;
			private bool? m_IsPrvMosaicLevelSupport = null;
			private bool? m_IsIndoorBox = null;
			private bool? m_IsAutoScheduleSupport = null;
			private bool? m_IsSdcardSupport = null;
			private bool? m_IsSdcardMaintenanceSupport = null;
			private bool? m_IsSuperDynamicSupport = null;
			private BlackWhiteTypeT? m_BlackWhiteType = null;
			private bool? m_IsAudioInputSupport = null;
			private List<AudioSensT> m_AudioInputList = null;
			/// <summary>
			/// Format strings filled with each bitrate attribute's Value. For example, an attribute
			/// Value of 64 gives "g726_64k" and "aac-lc_64k_high".
			/// </summary>
			private static Dictionary<CgiReqT, string> m_AudioBitrateCgiAndCapabilityStrDic = new Dictionary<CgiReqT, string>
													   {
														   { CgiReqT.Audio_bitrate_g726, "g726_{0}k" },
														   { CgiReqT.Audio_bitrate_aac, "aac-lc_{0}k_high" }
													   };
			/// <summary>
			/// Filled on first request with an entry for every mapped CGI, even when its list is
			/// empty.
			/// </summary>
			private Dictionary<CgiReqT, List<AudioBitrateT>> m_AudioInputEncodeTypeDic = null;
			private static List<EnumAttribute> m_AudioBitrateWholeList = null;
			private List<AudioT> m_AudioTransmissionList = null;
			/// <summary>
			/// Capability strings for each transmission mode; GetAudioTransmissionListForPrivateSet
			/// keeps the modes that the camera lists.
			/// </summary>
			private static Dictionary<AudioT, string> m_AudioCgiAndCapabilityStrDic = new Dictionary<AudioT, string>
													   {
														   { AudioT.off, "off" },
														   { AudioT.Audio_in, "input" },
														   { AudioT.Audio_out, "output"},
														   { AudioT.inout, "half_duplex"},
														   { AudioT.inout_full, "full_duplex"}
													   };

			// 仮想ズームの値
			private string m_VZoomValue = null;
			// その相対値に対応する光学ズームの値
			private string m_VZoomOpticalValue = null;
			// 機能：光学ズームのバックフォーカスをサポートします。
			private bool? m_IsPtzAbfSupport = null;
			/// <summary>
			/// Nullable caches: null means not read yet, and InitParam sets a subset of them back
			/// to null.
			/// </summary>
			private bool? m_IsHavePtzVZoom = null;
			private ZoomTypeT? m_ZoomType = null;
			private OpticalZoomT? m_MaxOpticalZoom = null;
			private bool? m_IsLimitedCamera = null;
			private List<double> m_AbsValueList = null;
			private bool? m_IsAbsCtrlWidthAdjustByValueLengthMoreThan5 = null;
			private bool? m_IsExclusiveFunctionStabilizer = null;
			private bool? m_IsIoNumberSupport = null;

			/// <summary>
			/// 画像モードリスト
			/// </summary>
			private List<int> m_ImageModelList = null;

			/// <summary>
			/// Nullable caches for the support flags; InitParam resets each of them.
			/// </summary>
			private bool? m_IsPresetSupport = null;
			private bool? m_IsPtzSupport = null;
			private bool? m_IsPtzFocusSupport = null;
			private bool? m_IsFishEyeCtrlSupport = null;
			private bool? m_IsAutoAttrackSupport = null;

			#endregion

			/// <summary>
			/// 音声受信が対応しているか
			/// </summary>
			public bool IsAudioMonitorSupport()
			{
				// Cached; the answer depends on the indoor-box and audio-output flags.
				if (m_IsAudioMonitorSupport == null)
				{
					m_IsAudioMonitorSupport = IsAudioMonitorSupportForPrivateSet();
				}

				return (bool)m_IsAudioMonitorSupport;
			}

			/// <summary>
			/// 音声送出が対応しているか
			/// </summary>
			public bool IsAudioOutputSupport()
			{
				// Cached; reads the audio output number key.
				if (m_IsAudioOutputSupport == null)
				{
					m_IsAudioOutputSupport = IsAudioOutputSupportForPrivateSet();
				}

				return (bool)m_IsAudioOutputSupport;
			}

			/// <summary>
			/// Auto VIQ値取得
			/// </summary>
			/// <returns></returns>
			public bool IsAutoViqsSupportedByCapability()
			{
				// Cached; InitParam does not reset this flag.
				if (m_IsAutoViqsSupportedByCapability == null)
				{
					m_IsAutoViqsSupportedByCapability = IsAutoViqsSupportedByCapabilityForPrivateSet();
				}

				return (bool)m_IsAutoViqsSupportedByCapability;
			}

			/// <summary>
			/// Cached; InitParam does not reset the three privacy flags.
			/// </summary>
			public bool IsPrvDispModeSupport()
			{
				if (m_IsPrvDispModeSupport == null)
				{
					m_IsPrvDispModeSupport = IsPrvDispModeSupportForPrivateSet();
				}

				return (bool)m_IsPrvDispModeSupport;
			}

			public bool IsPrvMaskColorSupport()
			{
				if (m_IsPrvMaskColorSupport == null)
				{
					m_IsPrvMaskColorSupport = IsPrvMaskColorSupportForPrivateSet();
				}

				return (bool)m_IsPrvMaskColorSupport;
			}

			public bool IsPrvMosaicLevelSupport()
			{
				if (m_IsPrvMosaicLevelSupport == null)
				{
					m_IsPrvMosaicLevelSupport = IsPrvMosaicLevelSupportForPrivateSet();
				}

				return (bool)m_IsPrvMosaicLevelSupport;
			}

			/// <summary>
			/// IndoorBoxで動作しているカメラか
			/// </summary>
			/// <returns></returns>
			public bool IsIndoorBox()
			{
				// Cached; feeds IsAudioMonitorSupport.
				if (m_IsIndoorBox == null)
				{
					m_IsIndoorBox = IsIndoorBoxForPrivateSet();
				}

				return (bool)m_IsIndoorBox;
			}

			/// <summary>
			/// AUTO SCHEDULE が対応しているか
			/// </summary>
			/// <returns></returns>
			public bool IsAutoScheduleSupport()
			{
				// Cached; InitParam does not reset this flag.
				if (m_IsAutoScheduleSupport == null)
				{
					m_IsAutoScheduleSupport = IsAutoScheduleSupportForPrivateSet();
				}

				return (bool)m_IsAutoScheduleSupport;
			}

			/// <summary>
			/// SDカードが対応しているか
			/// </summary>
			/// <returns>true=対応している</returns>
			public bool IsSdcardSupport()
			{
				// Cached; the outer class also excludes series U Next Compact cameras.
				if (m_IsSdcardSupport == null)
				{
					m_IsSdcardSupport = IsSdcardSupportForPrivateSet();
				}

				return (bool)m_IsSdcardSupport;
			}

			/// <summary>
			/// SDカードのメンテナンス設定に対応しているか
			/// </summary>
			/// <returns>true=対応している</returns>
			public bool IsSdcardMaintenanceSupport()
			{
				// Cached; InitParam does not reset this flag.
				if (m_IsSdcardMaintenanceSupport == null)
				{
					m_IsSdcardMaintenanceSupport = IsSdcardMaintenanceSupportForPrivateSet();
				}

				return (bool)m_IsSdcardMaintenanceSupport;
			}

			/// <summary>
			/// スーパーダイナミックが対応しているか
			/// </summary>
			/// <returns></returns>
			public bool IsSuperDynamicSupport()
			{
				// Cached answer for the sensor.sd key.
				if (m_IsSuperDynamicSupport == null)
				{
					m_IsSuperDynamicSupport = IsSuperDynamicSupportForPrivateSet();
				}

				return (bool)m_IsSuperDynamicSupport;
			}

			/// <summary>
			/// BlackWhiteの種類を返す
			/// </summary>
			/// <returns>Not Supported/IRLED/Simple</returns>
			public BlackWhiteTypeT GetBlackWhiteType()
			{
				// Cached; an exception while reading leaves NotSupported.
				if (m_BlackWhiteType == null)
				{
					m_BlackWhiteType = GetBlackWhiteTypeForPrivateSet();
				}

				return (BlackWhiteTypeT)m_BlackWhiteType;
			}

			/// <summary>
			/// 音声入力に対応しているか
			/// </summary>
			public bool IsAudioInputSupport()
			{
				// Cached answer for the audio input number key.
				if (m_IsAudioInputSupport == null)
				{
					m_IsAudioInputSupport = IsAudioInputSupportForPrivateSet();
				}

				return (bool)m_IsAudioInputSupport;
			}

			/// <summary>
			/// 音声入力の対応値リストを取得する
			/// </summary>
			/// <returns>音声入力の対応値リスト</returns>
			public List<AudioSensT> GetAudioInputList()
			{
				// Cached list; the same instance is returned to every caller.
				if (m_AudioInputList == null)
				{
					m_AudioInputList = GetAudioInputListForPrivateSet();
				}

				return m_AudioInputList;
			}

			/// <summary>
			/// 指定されたCGIで音声ビットレートに対応値リストを取得する
			/// </summary>
			/// <param name="cgiReq">CGI要求</param>
			/// <returns>音声ビットレートの対応値リスト</returns>
			public List<AudioBitrateT> GetAudioInputEncodeTypeDic(CgiReqT cgiReq)
			{
				// The whole dictionary is built on the first request for any CGI.
				if (m_AudioInputEncodeTypeDic == null)
				{
					m_AudioInputEncodeTypeDic = GetAudioInputEncodeTypeDicForPrivateSet();
				}

				// Returns null, not an empty list, for a CGI without a format entry.
				if (!m_AudioInputEncodeTypeDic.ContainsKey(cgiReq))
				{
					return null;
				}

				return m_AudioInputEncodeTypeDic[cgiReq];
			}

			/// <summary>
			/// 音声声伝送の対応値リストを取得する
			/// </summary>
			/// <returns>音声声伝送の対応値リスト</returns>
			public List<AudioT> GetAudioTransmissionList()
			{
				// Cached list; the same instance is returned to every caller.
				if (m_AudioTransmissionList == null)
				{
					m_AudioTransmissionList = GetAudioTransmissionListForPrivateSet();
				}

				return m_AudioTransmissionList;
			}

			/// <summary>
			/// その仮想ズームの値に対応するその相対値に対応する光学ズームの値を取得
			/// </summary>
			/// <returns>その仮想ズームの値に対応するその相対値に対応する光学ズームの値</returns>
			public string GetVZoomOpticalValue()
			{
				// Only null counts as unset here, so an empty result is cached and not fetched
				// again.
				if (m_VZoomOpticalValue == null)
				{
					m_VZoomOpticalValue = GetVZoomOpticalValueForPrivateSet();
				}
				return m_VZoomOpticalValue;
			}

			/// <summary>
			/// 機能：光学ズームのバックフォーカスをサポートします。
			/// </summary>
			/// <returns>True：光学ズームのバックフォーカスをサポート / False：光学ズームのバックフォーカスをサポートしない</returns>
			public bool IsPtzAbfSupport()
			{
				// 光学ズームのバックフォーカスフラグを取得する。
				if (m_IsPtzAbfSupport == null)
				{
					// Cached answer for the abf.supported key.
					m_IsPtzAbfSupport = IsPtzAbfSupportForPrivateSet();
				}
				return (bool)m_IsPtzAbfSupport;
			}

			/// <summary>
			/// 仮想ズームの値があるかを判定する
			/// </summary>
			/// <returns>True：仮想ズームの値がある / False：仮想ズームの値がない</returns>
			public bool IsHavePtzVZoom()
			{
				if (m_IsHavePtzVZoom == null)
				{
					// Cached; true when the v_zoom key has a value.
					m_IsHavePtzVZoom = IsHavePtzVZoomForPrivateSet();
				}
				return (bool)m_IsHavePtzVZoom;
			}

			/// <summary>
			/// Zoomの種類を返す
			/// </summary>
			/// <returns>Zoomの種類</returns>
			public ZoomTypeT GetZoomType()
			{
				if (m_ZoomType == null)
				{
					// Worked out from the virtual-zoom and ABF flags, then cached.
					m_ZoomType = GetZoomTypeForPrivateSet();
				}

				return (ZoomTypeT)m_ZoomType;
			}

			/// <summary>
			/// その相対値に対応する光学ズームの値があるかどうかを判定する
			/// </summary>
			/// <param name="vZoomOpticalValue">その相対値に対応する光学ズームの値</param>
			/// <returns>True：その相対値に対応する光学ズームの値がある / False：その相対値に対応する光学ズームの値がない</returns>
			public bool IsVZoomOpticalValue(out string vZoomOpticalValue)
			{
				// The out value is the cached optical string, empty when absent.
				vZoomOpticalValue = GetVZoomOpticalValue();
				// An empty string, such as when the key is absent and the camera is not
				// Middle_Low_U, gives false.
				return vZoomOpticalValue.IsNotNullOrEmpty();
			}

			/// <summary>
			/// 光学ズームの最大値を取得する
			/// </summary>
			/// <returns>光学ズームの最大値</returns>
			public OpticalZoomT GetMaxOpticalZoom()
			{
				if (m_MaxOpticalZoom == null)
				{
					// Cached; may take its value from the model part.
					m_MaxOpticalZoom = GetMaxOpticalZoomPrivate();
				}
				return (OpticalZoomT)m_MaxOpticalZoom;
			}

			/// <summary>
			/// その仮想ズームの値に対応するその相対値に対応する光学ズームの値を取得
			/// </summary>
			/// <returns>その仮想ズームの値に対応するその相対値に対応する光学ズームの値</returns>
			public List<double> GetAbsValueList()
			{
				if (m_AbsValueList == null)
				{
					// Cached; empty when nothing matches.
					m_AbsValueList = GetAbsValueListForPrivateSet();
				}
				return m_AbsValueList;
			}

			/// <summary>
			/// その仮想ズームの値の桁数は5桁以上か
			/// </summary>
			/// <returns>その仮想ズームの値の桁数は5桁以上か</returns>
			public bool IsAbsCtrlWidthAdjustByValueLengthMoreThan5()
			{
				if (m_IsAbsCtrlWidthAdjustByValueLengthMoreThan5 == null)
				{
					// Cached comparison of the virtual-zoom maximum with a fixed attribute bound.
					m_IsAbsCtrlWidthAdjustByValueLengthMoreThan5 = GetIsAbsCtrlWidthAdjustByValueLengthMoreThan5ForPrivateSet();
				}
				return (bool)m_IsAbsCtrlWidthAdjustByValueLengthMoreThan5;
			}

			/// <summary>
			/// 排他機能による電子防振を設定しているか否か
			/// </summary>
			/// <returns></returns>
			public bool IsExclusiveFunctionStabilizer()
			{
				if (m_IsExclusiveFunctionStabilizer == null)
				{
					// Cached; InitParam does not reset this flag.
					m_IsExclusiveFunctionStabilizer = IsExclusiveFunctionStabilizerPrivateSet();
				}
				return (bool)m_IsExclusiveFunctionStabilizer;
			}

			/// <summary>
			/// IONumber (IO入出力ポートの数)の取得
			/// </summary>
			/// <returns></returns>
			public bool IsIoNumberSupport()
			{
				if (m_IsIoNumberSupport == null)
				{
					// Cached answer for the io.number key.
					m_IsIoNumberSupport = IsIoNumberSupportForPrivateSet();
				}

				return (bool)m_IsIoNumberSupport;
			}

			/// <summary>
			/// カメラケイパビリティ情報のの画像モードサイズリスト取得
			/// </summary>
			/// <returns></returns>
			public List<int> GetImageModelList()
			{
				// IsNull is tested rather than emptiness, so an empty mode list is cached.
				if (m_ImageModelList.IsNull())
				{
					m_ImageModelList = GetImageModeListForPrivateSet();
				}
				return m_ImageModelList;
			}

			/// <summary>
			/// プリセットが対応しているか
			/// </summary>
			/// <returns></returns>
			public bool IsPresetSupport()
			{
				if (m_IsPresetSupport == null)
				{
					// Cached answer for the preset.supported key.
					m_IsPresetSupport = IsPresetSupportForPrivateSet();
				}

				return (bool)m_IsPresetSupport;
			}

			/// <summary>
			/// PTZが対応しているか
			/// </summary>
			public bool IsPtzSupport()
			{
				if (m_IsPtzSupport == null)
				{
					// Cached answer for the ptz.supported key.
					m_IsPtzSupport = IsPtzSupportForPrivateSet();
				}

				return (bool)m_IsPtzSupport;
			}

			/// <summary>
			/// PTZフォーカスが対応しているか
			/// </summary>
			/// <returns></returns>
			public bool IsPtzFocusSupport()
			{
				if (m_IsPtzFocusSupport == null)
				{
					// Cached answer for the focus.supported key.
					m_IsPtzFocusSupport = IsPtzFocusSupportForPrivateSet();
				}

				return (bool)m_IsPtzFocusSupport;
			}

			/// <summary>
			/// 魚眼が対応しているか
			/// </summary>
			public bool IsFishEyeCtrlSupport()
			{
				if (m_IsFishEyeCtrlSupport == null)
				{
					// Cached answer for the fisheye key.
					m_IsFishEyeCtrlSupport = IsFishEyeCtrlSupportForPrivateSet();
				}

				return (bool)m_IsFishEyeCtrlSupport;
			}

			/// <summary>
			/// 制限エリア付きのカメラ
			/// </summary>
			/// <returns>True：制限エリア付きのカメラ</returns>
			public bool IsLimitedCamera()
			{
				if (m_IsLimitedCamera == null)
				{
					// Cached answer for the pan_range.type key.
					m_IsLimitedCamera = IsLimitedCameraPrivate();
				}

				return (bool)m_IsLimitedCamera;
			}

			/// <summary>
			/// AUTO ATTRACK が対応しているか
			/// </summary>
			/// <returns></returns>
			public bool IsAutoAttrackSupport()
			{
				if (m_IsAutoAttrackSupport == null)
				{
					// Cached; needs a PTZ camera type as well as the capability entry.
					m_IsAutoAttrackSupport = IsAutoAttrackSupportPrivateSet();
				}

				return (bool)m_IsAutoAttrackSupport;
			}
			/// <summary>
			/// 初期化処理
			/// </summary>
			public void InitParam()
			{
				// Clears most caches so the next read goes back to the capability file. The Auto
				// VIQ, privacy, auto-schedule, SD maintenance and stabilizer flags keep their
				// values, and so do the outer-class caches.
				m_IsAudioMonitorSupport = null;
				m_IsAudioOutputSupport = null;
				m_IsIndoorBox = null;
				m_IsSdcardSupport = null;
				m_IsSuperDynamicSupport = null;
				m_BlackWhiteType = null;
				m_IsAudioInputSupport = null;
				m_AudioInputList = null;
				m_AudioInputEncodeTypeDic = null;
				m_AudioTransmissionList = null;
				m_VZoomValue = null;
				m_VZoomOpticalValue = null;
				m_IsPtzAbfSupport = null;
				m_IsHavePtzVZoom = null;
				m_ZoomType = null;
				m_MaxOpticalZoom = null;
				m_IsLimitedCamera = null;
				m_AbsValueList = null;
				m_IsAbsCtrlWidthAdjustByValueLengthMoreThan5 = null;
				m_ImageModelList = null;
				m_IsIoNumberSupport = null;
				m_IsPresetSupport = null;
				m_IsPtzSupport = null;
				m_IsPtzFocusSupport = null;
				m_IsFishEyeCtrlSupport = null;
				m_IsAutoAttrackSupport = null;
			}

			public string SetParam(object param)
			{
				// The argument is ignored; the return value is the status of loading the
				// capability data, which the outer flow checks.
				return CameraCapabilityInfo.Instance.SetCameraCapabilityInfo();
			}

			private bool IsAudioMonitorSupportForPrivateSet()
			{
				// IsIndoorBox(屋内設置形式)が有効の場合、音声受信には対応しない
				if (IsIndoorBox())
				{
					// An indoor box camera never reports audio monitoring, whatever its audio
					// output number.
					return false;
				}
				else
				{
					// Otherwise audio monitoring follows audio output support.
					return IsAudioOutputSupport();
				}
			}

			private bool IsAudioOutputSupportForPrivateSet()
			{
				bool result = false;

				// Only the first value is used.
				List<string> values = GetCameraCapability("video_server.audio.audio_output.number", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					// Any value other than "0", such as "1" or "2", means output is supported.
					result = !values[0].Equals("0");
				}

				return result;
			}

			/// <summary>
			/// カメラケイパビリティ情報のAuto VIQ値取得
			/// </summary>
			/// <returns></returns>
			private bool IsAutoViqsSupportedByCapabilityForPrivateSet()
			{
				// Starts as true, so a camera without the exclusive_function key passes.
				bool result = true;
				List<string> values = GetCameraCapability("video_server.exclusive_function", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					// When the key exists, only the exact value "audio-autoviqs" keeps the flag
					// true.
					result = values[0].Equals("audio-autoviqs");
				}

				return result;
			}

			public bool IsPrvDispModeSupportForPrivateSet()
			{
				bool result = false;

				// Only the key's presence matters; its values are not read.
				List<string> values = GetCameraCapability("video_server.image.privacy.prv_disp_mode", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					result = true;
				}

				return result;
			}

			public bool IsPrvMaskColorSupportForPrivateSet()
			{
				bool result = false;

				// Only the key's presence matters.
				List<string> values = GetCameraCapability("video_server.image.privacy.prv_mask_color", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					result = true;
				}

				return result;
			}

			public bool IsPrvMosaicLevelSupportForPrivateSet()
			{
				bool result = false;

				// Only the key's presence matters.
				List<string> values = GetCameraCapability("video_server.image.privacy.prv_mosaic_level", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					result = true;
				}

				return result;
			}

			/// <summary>
			///IndoorBoxで動作しているカメラ
			/// </summary>
			/// <returns>IndoorBoxで動作しているカメラならtrue</returns>
			private bool IsIndoorBoxForPrivateSet()
			{
				// --with-zoom-ex configureを設定してmakeした場合にサポート
				// つまり、--with-zoom-ex を設定していない場合はBoxカメラ
				bool result = true;
				string vZoomOpticalValue;
				// All three must hold; each later check runs only if the one before it succeeds.
				if (GetCameraCapability("video_server.cam_ctrl.ptz.v_zoom.ex", CapabilityT.CAPABILITY).Any() && IsVZoomOpticalValue(out vZoomOpticalValue) && IsHavePtzVZoom())
				{
					result = false;
				}

				return result;
			}

			/// <summary>
			/// AUTO SCHEDULE が対応しているか
			/// </summary>
			/// <returns></returns>
			private bool IsAutoScheduleSupportForPrivateSet()
			{
				bool result = false;

				List<string> values = GetCameraCapability("video_server.schedule_scene_auto.supported", CapabilityT.CAPABILITY);
				// Only the exact lowercase first value "yes" enables auto schedule.
				if (values.IsNotNull() && "yes".Equals(values[0]))
				{
					result = true;
				}

				return result;
			}

			/// <summary>
			/// SDカードが対応しているか
			/// </summary>
			/// <returns>true=対応している</returns>
			private bool IsSdcardSupportForPrivateSet()
			{
				bool result = false;

				List<string> values = GetCameraCapability("video_server.sdcard.supported", CapabilityT.CAPABILITY);
				// Only the exact first value "yes" counts as SD card support.
				if (values.IsNotNull() && "yes".Equals(values[0]))
				{
					result = true;
				}

				return result;
			}

			/// <summary>
			/// SDカードのメンテナンス設定対応しているか
			/// </summary>
			/// <returns>true=対応している</returns>
			private bool IsSdcardMaintenanceSupportForPrivateSet()
			{
				bool result = false;

				List<string> values = GetCameraCapability("video_server.cam_ctrl.sdcard.maintenance_mode.supported", CapabilityT.CAPABILITY);
				// Only the exact first value "yes" counts.
				if (values.IsNotNull() && "yes".Equals(values[0]))
				{
					result = true;
				}

				return result;
			}

			/// <summary>
			/// スーパーダイナミックが対応しているか
			/// </summary>
			/// <returns></returns>
			private bool IsSuperDynamicSupportForPrivateSet()
			{
				bool result = false;

				List<string> values = GetCameraCapability("video_server.image.sensor.sd", CapabilityT.CAPABILITY);
				// Checks the count before indexing, unlike the nearby yes-checks.
				if (values != null && values.Count > 0 && "yes".Equals(values[0]))
				{
					result = true;
				}

				return result;
			}

			/// <summary>
			/// BlackWhiteの種類を返す
			/// </summary>
			/// <returns>Not Supported/IRLED/Simple</returns>
			private BlackWhiteTypeT GetBlackWhiteTypeForPrivateSet()
			{
				BlackWhiteTypeT result = BlackWhiteTypeT.NotSupported;

				// Any exception while reading is logged and leaves the result as NotSupported.
				try
				{
					List<string> valuelist = GetCameraCapability("video_server.cam_ctrl.bw.supported", CapabilityT.CAPABILITY);

					// The black-and-white type is read only when the supported key is "yes".
					if (valuelist.Any() && valuelist[0] == "yes")
					{
						List<string> typeValuelist = GetCameraCapability("video_server.cam_ctrl.bw.type", CapabilityT.CAPABILITY);
						// "IR" gives IRLED; any other value, or a missing type, gives Simple.
						if (typeValuelist.Any() && typeValuelist[0] == "IR")
						{
							result = BlackWhiteTypeT.IRLED;
						}
						else
						{
							result = BlackWhiteTypeT.Simple;
						}
					}
				}
				catch (Exception ex)
				{
					LogHelper.WriteDebugLog(ex, "");
				}

				return result;
			}

			/// <summary>
			/// 音声入力に対応しているか
			/// </summary>
			private bool IsAudioInputSupportForPrivateSet()
			{
				string audioInputNumber = string.Empty;

				List<string> values = GetCameraCapability("video_server.audio.audio_input.number", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					audioInputNumber = values[0];
				}

				// Exactly "1" is required, so "2" or a missing key gives false.
				return audioInputNumber.IsNotNullOrEmpty() && "1".Equals(audioInputNumber);
			}

			/// <summary>
			/// 音声入力の対応値リストを取得する
			/// </summary>
			/// <returns>音声入力の対応値リスト</returns>
			private List<AudioSensT> GetAudioInputListForPrivateSet()
			{
				// The three internal sensitivities are always offered.
				List<AudioSensT> audioInputEncodeTypeList = new List<AudioSensT>() { AudioSensT.high, AudioSensT.middle, AudioSensT.low };

				List<string> capabilityVals = GetCameraCapability("video_server.audio.audio_input.type", CapabilityT.CAPABILITY);
				// Any first type value other than "internal" also adds the three line-level
				// options, giving six in total.
				if (capabilityVals.IsNotNull() && !"internal".Equals(capabilityVals[0]))
				{
					// 音声入力がinternal以外の場合
					audioInputEncodeTypeList.AddRange(new List<AudioSensT>() { AudioSensT.line_high, AudioSensT.line_middle, AudioSensT.line_low });
				}

				return audioInputEncodeTypeList;
			}

			/// <summary>
			/// 指定されたCGIで音声ビットレートに対応値リストを取得する
			/// </summary>
			/// <returns>音声ビットレートの対応値リスト</returns>
			private Dictionary<CgiReqT, List<AudioBitrateT>> GetAudioInputEncodeTypeDicForPrivateSet()
			{
				Dictionary<CgiReqT, List<AudioBitrateT>> audioInputBitrateList = new Dictionary<CgiReqT, List<AudioBitrateT>>();
				List<AudioBitrateT> audioBitrate;

				// All encode types are fetched once, then tested against each CGI's format.
				List<string> capabilityVals = GetCameraCapability("video_server.audio.audio_input.encode_type", CapabilityT.CAPABILITY);
				foreach (KeyValuePair<CgiReqT, string> pair in m_AudioBitrateCgiAndCapabilityStrDic)
				{
					audioBitrate = new List<AudioBitrateT>();

					foreach (EnumAttribute audioBitrateWholeInfo in AudioBitrateWholeList)
					{
						// A bitrate is kept when its formatted string appears in the capability
						// list as an exact element.
						if (capabilityVals.Contains(string.Format(pair.Value, audioBitrateWholeInfo.Value)))
						{
							audioBitrate.Add((AudioBitrateT)audioBitrateWholeInfo.EnumField);
						}
					}

					// Added even when empty, so every mapped CGI has a key.
					audioInputBitrateList.Add(pair.Key, audioBitrate);
				}

				return audioInputBitrateList;
			}

			/// <summary>
			/// 音声声伝送の対応値リストを取得する
			/// </summary>
			/// <returns>音声声伝送の対応値リスト</returns>
			private List<AudioT> GetAudioTransmissionListForPrivateSet()
			{
				List<AudioT> audioList = new List<AudioT>();

				// The mode list is tested by exact element match for each mapped string.
				List<string> capabilityVals = GetCameraCapability("video_server.audio.transmission", CapabilityT.CAPABILITY);
				foreach (KeyValuePair<AudioT, string> pair in m_AudioCgiAndCapabilityStrDic)
				{
					if (capabilityVals.Contains(pair.Value))
					{
						audioList.Add(pair.Key);
					}
				}

				return audioList;
			}

			private string GetVZoomOpticalValueForPrivateSet()
			{
				// カメラケイパビリティ情報の光学ズームの値を取得する。
				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.v_zoom.optical", CapabilityT.CAPABILITY);
				// The capability value wins when the key exists.
				if (values != null && values.Count > 0)
				{
					return values[0];
				}
				else if (CameraParamDatas.IsMiddleLowUCamera())
				{
					// ケイパビリティで見つからない場合
					// Middle_Low_Uの場合
					return ZoomAbsAttribute.GetAbsMiddleByMiddleLowU();
				}

				// An empty string means no optical value; IsVZoomOpticalValue turns that into
				// false.
				return string.Empty;
			}

			private bool IsPtzAbfSupportForPrivateSet()
			{
				// An absent key leaves an empty string, which fails the check below.
				string value = string.Empty;
				// カメラケイパビリティ情報の光学ズームのバックフォーカスフラグを取得する。
				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.abf.supported", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					value = values[0];
				}
				// Exactly "yes" is required.
				return value.IsNotNullOrEmpty() && value.Equals("yes");
			}

			private bool IsHavePtzVZoomForPrivateSet()
			{
				// カメラケイパビリティ情報の仮想ズームの値を取得する。
				return GetVZoomValue().IsNotNullOrEmpty();
			}

			/// <summary>
			/// カメラケイパビリティ情報の仮想ズームの値を取得する。
			/// </summary>
			/// <returns>仮想ズームの値</returns>
			private string GetVZoomValue()
			{
				// An empty or null value triggers a re-read, so an absent key is queried on every
				// call.
				if (m_VZoomValue.IsNullOrEmpty())
				{
					SetVZoomValue();
				}
				return m_VZoomValue;
			}

			/// <summary>
			/// カメラケイパビリティ情報の仮想ズームの値を取得する。
			/// </summary>
			private void SetVZoomValue()
			{
				// カメラケイパビリティ情報の仮想ズームの値を取得する。
				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.v_zoom", CapabilityT.CAPABILITY);
				// The field is left as it was when the key is absent.
				if (values != null && values.Count > 0)
				{
					m_VZoomValue = values[0];
				}
			}

			private ZoomTypeT GetZoomTypeForPrivateSet()
			{
				// Virtual zoom takes priority over back focus.
				if (IsHavePtzVZoom())
				{
					return ZoomTypeT.ZoomFocusAdjust;
				}
				else if (IsPtzAbfSupport())
				{
					// Used when there is no virtual zoom but back focus is supported.
					return ZoomTypeT.EXOpticalZoomBackFocus;
				}
				else
				{
					// Used when neither virtual zoom nor back focus is present.
					return ZoomTypeT.EXOpticalZoom;
				}
			}

			private OpticalZoomT GetMaxOpticalZoomPrivate()
			{
				// カメラの性能に依存
				OpticalZoomT? opticalzoom = null;

				// The first value is converted by enum attribute lookup.
				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.zoom", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					opticalzoom = CommonResource.GetEnumField<OpticalZoomT>(values[0]);
				}

				// When the key is missing or the conversion gives null, the model part's maximum
				// is used, so the model must be set before this runs.
				return opticalzoom ?? CameraParamDatas.m_Instance.m_Model.GetMaxOpticalZoom();
			}

			private List<double> GetAbsValueListForPrivateSet()
			{
				if (IsHavePtzVZoom())
				{
					// Both the maximum and the middle value go through the same percent conversion
					// so they can be compared with the attribute table.
					double absMaxValue = GetVZoomValue().ToDoubleValue(true).ToPercent100Value(true);
					double absMiddleValue = GetVZoomOpticalValue().ToDoubleValue(true).ToPercent100Value(true);
					Dictionary<ZoomAbsTypeT, ZoomAbsAttribute> zommAbsTypeList = DescriptionHelper.GetEnumFiledDescription<ZoomAbsTypeT, ZoomAbsAttribute>();

					// A ZoomAbsTypeT entry must match on both max and middle; matching only one
					// does not count.
					if (zommAbsTypeList != null && zommAbsTypeList.Any(tmpZoomAbsType => tmpZoomAbsType.Value.AbsMaxValue == absMaxValue && tmpZoomAbsType.Value.AbsMiddleValue == absMiddleValue))
					{
						// The first matching entry's list is returned.
						return zommAbsTypeList.FirstOrDefault(tmpZoomAbsType => tmpZoomAbsType.Value.AbsMaxValue == absMaxValue && tmpZoomAbsType.Value.AbsMiddleValue == absMiddleValue).Value.AbsValueList;
					}
				}

				// A new empty list is the fallback; it is cached by the caller.
				return new List<double>();
			}

			/// <summary>
			/// Requires virtual zoom; the converted maximum must reach the attribute-defined bound.
			/// </summary>
			private bool GetIsAbsCtrlWidthAdjustByValueLengthMoreThan5ForPrivateSet()
			{
				// サポートすれば
				return IsHavePtzVZoom() && GetVZoomValue().ToDoubleValue(true).ToPercent100Value(true) >= ZoomAbsAttribute.GetAbsMaxValueWhenLengthMoreThan5();
			}

			/// <summary>
			/// 排他機能による電子防振を設定しているか否か
			/// </summary>
			/// <returns></returns>
			private bool IsExclusiveFunctionStabilizerPrivateSet()
			{
				List<string> values = GetCameraCapability("video_server.exclusive_function", CapabilityT.CAPABILITY);
				// Only the exact first value "stabilizer-vzoom" counts.
				return values != null && values.Count > 0 && values[0] == "stabilizer-vzoom";
			}

			private bool IsLimitedCameraPrivate()
			{
				bool result = false;

				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.pan_range.type", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					// Only an exact first value "limited" counts.
					result = values[0].Equals("limited");
				}
				return result;
			}

			/// <summary>
			/// IONumber (IO入出力ポートの数)の取得
			/// </summary>
			/// <returns></returns>
			private bool IsIoNumberSupportForPrivateSet()
			{
				// A missing key leaves an empty string.
				string ioNumber = string.Empty;

				List<string> values = GetCameraCapability("video_server.peripheral.io.number", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					ioNumber = values[0];
				}

				// Only an explicit "0" means no I/O. An absent key gives "", which is not "0", so
				// the result is true.
				return !"0".Equals(ioNumber);
			}

			/// <summary>
			/// 画像モードリスト取得
			/// </summary>
			/// <returns></returns>
			private List<int> GetImageModeListForPrivateSet()
			{
				// Delegates to the image-mode manager rather than a capability key.
				return ImageModeInfoMgrBase.Instance.GetImageModeList();
			}

			/// <summary>
			/// プリセットが対応しているか
			/// </summary>
			/// <returns></returns>
			private bool IsPresetSupportForPrivateSet()
			{
				string value = string.Empty;

				List<string> values = GetCameraCapability("video_server.cam_ctrl.preset.supported", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					value = values[0];
				}

				// Exactly "yes" is required.
				return value.IsNotNullOrEmpty() && "yes".Equals(value);
			}

			/// <summary>
			/// PTZが対応しているか
			/// </summary>
			private bool IsPtzSupportForPrivateSet()
			{
				string ptzValue = string.Empty;

				List<string> values = GetCameraCapability("video_server.cam_ctrl.ptz.supported", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					ptzValue = values[0];
				}

				// Exactly "yes" is required.
				return ptzValue.IsNotNullOrEmpty() && "yes".Equals(ptzValue);
			}

			/// <summary>
			/// PTZフォーカスが対応しているか
			/// </summary>
			/// <returns></returns>
			private bool IsPtzFocusSupportForPrivateSet()
			{
				string ptzFocusValue = string.Empty;

				List<string> values = GetCameraCapability("video_server.cam_ctrl.focus.supported", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					ptzFocusValue = values[0];
				}

				// Exactly "yes" is required.
				return ptzFocusValue.IsNotNullOrEmpty() && "yes".Equals(ptzFocusValue);
			}

			/// <summary>
			/// 魚眼が対応しているか
			/// </summary>
			private bool IsFishEyeCtrlSupportForPrivateSet()
			{
				string fishEyeValue = string.Empty;

				List<string> values = GetCameraCapability("video_server.basic.fisheye", CapabilityT.CAPABILITY);
				if (values != null && values.Count > 0)
				{
					fishEyeValue = values[0];
				}

				// Exactly "yes" is required.
				return fishEyeValue.IsNotNullOrEmpty() && "yes".Equals(fishEyeValue);
			}

			/// <summary>
			/// AUTO ATTRACK が対応しているか
			/// </summary>
			/// <returns></returns>
			private bool IsAutoAttrackSupportPrivateSet()
			{
				// The type check runs first, so non-PTZ cameras never query the auto_mode key.
				return CameraParamDatas.IsPTZCamera() && GetCameraCapability("video_server.cam_ctrl.auto_mode.type", CapabilityT.CAPABILITY).Contains("attrack");
			}

			/// <summary>
			/// カメラケイパビリティ情報を取得
			/// CapabilityのファイルがNULLの場合は、リストの結果はNULLを返す
			/// </summary>
			/// <param name="key">CGIの内容</param>
			/// <param name="capability">ファイル種類</param>
			/// <returns>カメラケイパビリティ情報</returns>
			private List<string> GetCameraCapability(string key, CapabilityT capability = CapabilityT.CAPABILITY)
			{
				// An empty key returns null without a lookup.
				if (key.IsNotNullOrEmpty())
				{
					// The camera capability lookup for the key; the file type defaults to
					// CAPABILITY.
					return CameraCapabilityInfo.Instance.GetCameraCapability(key, capability);
				}
				return null;
			}
		}

		/// <summary>
		/// CGIのGETAM有無、Adamを取得するクラス
		/// </summary>
		private class GetDataByCamera : IUnchanged
		{
			/// <summary>
			/// Static, so the per-app results outlive the instance and are never cleared here.
			/// </summary>
			private static Dictionary<FunctionIDT, Dictionary<CgiReqT, bool>> m_AdamCgiReqSupportResult;
			/// <summary>
			/// Static per-CGI results recorded at app start.
			/// </summary>
			private static Dictionary<CgiReqT, bool> m_GetDataCgiReqSupportResult;
			/// <summary>
			/// Filled during SetParam; entries are added and never replaced.
			/// </summary>
			private Dictionary<FunctionIDT, Dictionary<string, AppJsonData>> m_InitJsonData = new Dictionary<FunctionIDT, Dictionary<string, AppJsonData>>();

			/// <summary>
			/// ADAMのGETDATAが対応しているかどうか
			/// </summary>
			/// <param name="cgiReq">ADAMのGETDATAのCGI</param>
			/// <returns>true:対応している</returns>
			public bool IsSupportAdamCgi(CgiReqT cgiReq)
			{
				// The function ID is taken from the current extension-app data, else from the
				// thumbnail menu's selected item, else from ElementsMgr's CGI mapping.
				FunctionIDT functionID;

				if (HttpPrepareDataHelper.CurrentExtAppData != null
					&& HttpPrepareDataHelper.CurrentExtAppData.FuncId.HasValue)
				{
					functionID = HttpPrepareDataHelper.CurrentExtAppData.FuncId.Value;
				}
				else if (HttpPrepareDataHelper.EnlargeThumbnailViewModel != null
					 && HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel != null
					 && HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem != null
					 && HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.FunctionID.HasValue)
				{
					functionID = HttpPrepareDataHelper.EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.FunctionID.Value;
				}
				else if (!ElementsMgr.GetFuncIdByCgiReq(cgiReq, out functionID))
				{
					// When no function ID can be found, plain CGI support is the answer.
					return CgiParamMgr.IsSupport(cgiReq);
				}

				// A recorded per-app result takes precedence over plain CGI support.
				if (m_AdamCgiReqSupportResult != null && m_AdamCgiReqSupportResult.ContainsKey(functionID) && m_AdamCgiReqSupportResult[functionID].ContainsKey(cgiReq))
				{
					return m_AdamCgiReqSupportResult[functionID][cgiReq];
				}

				return CgiParamMgr.IsSupport(cgiReq);
			}

			/// <summary>
			/// 起動して必要としているgetdata CGIが対応しているかどうかを更新
			/// </summary>
			/// <param name="cgiReq"></param>
			/// <param name="isSpacialLimit"></param>
			public void UpdataGetDataValueExistsWhenAppStart(CgiReqT cgiReq, bool? isSpacialLimit)
			{
				// Created on first use, then shared statically.
				if (m_GetDataCgiReqSupportResult == null)
				{
					m_GetDataCgiReqSupportResult = new Dictionary<CgiReqT, bool>();
				}

				// An explicit false limit always stores false, overwriting any earlier answer.
				if (isSpacialLimit != null && !(bool)isSpacialLimit)
				{
					m_GetDataCgiReqSupportResult[cgiReq] = false;
					return;
				}

				// Otherwise the first computed answer is kept; later calls do not recompute it.
				if (!m_GetDataCgiReqSupportResult.ContainsKey(cgiReq))
				{
					// Needs both general CGI support and getdata support at position 0.
					m_GetDataCgiReqSupportResult[cgiReq] = CgiParamMgr.IsSupport(cgiReq) && CgiParamMgr.IsGetdataSupport(cgiReq, PositionT.Position_0);
				}
			}

			/// <summary>
			/// 起動して必要としているgetdata CGIが対応しているかどうかを取得
			/// </summary>
			/// <param name="cgiReq">CGI要求</param>
			/// <returns>ture:対応している</returns>
			public bool IsSupportGetDataCgiWhenAppStart(CgiReqT cgiReq)
			{
				// A recorded start-up answer wins; otherwise plain CGI support is used.
				if (m_GetDataCgiReqSupportResult != null && m_GetDataCgiReqSupportResult.ContainsKey(cgiReq))
				{
					return m_GetDataCgiReqSupportResult[cgiReq];
				}
				return CgiParamMgr.IsSupport(cgiReq);
			}

			/// <summary>
			/// Adamで取得した値を取得する
			/// </summary>
			/// <returns>Adamで取得した値</returns>
			public Dictionary<FunctionIDT, Dictionary<string, AppJsonData>> GetInitJsonData()
			{
				// A shallow copy: the caller can change the outer dictionary without affecting the
				// cache.
				return new Dictionary<FunctionIDT, Dictionary<string, AppJsonData>>(m_InitJsonData);
			}

			public void ClearInitJsonData()
			{
				m_InitJsonData.Clear();
			}

			/// <summary>
			/// Adam init jsonのCGIを対応かどうかを更新
			/// </summary>
			/// <param name="functionId">鬼の機能ID</param>
			/// <param name="cgiReq">CGI</param>
			/// <param name="isExists">対応かどうか</param>
			public void UpdataAdamValueExistsWhenAppStart(FunctionIDT functionId, CgiReqT cgiReq, bool isExists)
			{
				// Created on first use.
				if (m_AdamCgiReqSupportResult == null)
				{
					m_AdamCgiReqSupportResult = new Dictionary<FunctionIDT, Dictionary<CgiReqT, bool>>();
				}
				// The inner dictionary is created the first time an app is seen.
				if (!m_AdamCgiReqSupportResult.ContainsKey(functionId))
				{
					m_AdamCgiReqSupportResult[functionId] = new Dictionary<CgiReqT, bool>();
				}

				// Overwrites any earlier value for this app and CGI.
				m_AdamCgiReqSupportResult[functionId][cgiReq] = isExists;
			}

			public string SetParam(object param)
			{
				// Starts at "200" so non-list input moves straight to the extension-app phase.
				string retVal = "200";
				if (param is List<CgiReqT>)
				{
					List<CgiReqT> cgiReqTs = (List<CgiReqT>)param;
					// Standard-support cameras also request the basic page CGIs. This changes the
					// caller's list in place.
					if (CameraParamDatas.IsStandardSupport())
					{
						BasicPageViewModel basicPageViewModel = new BasicPageViewModel();
						cgiReqTs.AddList(basicPageViewModel.GetShowPageCgiList());
					}
					// Fetches camera data for the CGI list; its status decides whether the
					// extension-app phase runs.
					retVal = CameraDataRes.SetCameraData(cgiReqTs);
				}
				if (HttpHelper.IsResponseCode(retVal))
				{
					// Needs the extension-app part to have been filled earlier in the same
					// startup.
					if (CameraParamDatas.IsAnyExtAppExists())
					{
						List<FunctionIDT> functionIds = CameraParamDatas.GetExtAppIdList();
						for (int i = 0; i < functionIds.Count; i++)
						{
							FunctionIDT funcId = functionIds[i];
							// Support is checked against the app's Camera1 relay form of the ID.
							if (ElementsMgr.IsExtItemsSupportByFuncId(funcId.ToRelayCameraNo1()))
							{
								string appliName = CameraParamDatas.ToInstallId(funcId);
								// Uses the status-carrying call; retVal is updated by reference.
								HttpPrepareDataHelper.InitApplicationData(out Dictionary<string, AppJsonData> jsonData, ref retVal, appliName, false, false, false, true);
								if (!HttpHelper.IsResponseCode(retVal))
								{
									// The first failing app stops the loop, and its status becomes
									// the method's result.
									break;
								}
								// Add throws if this ID is already present, so ClearInitJsonData
								// has to run before a repeated SetParam.
								m_InitJsonData.Add(funcId, jsonData);
							}
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Makeパラメータ(Dictionary型に保存)
		/// </summary>
		/// <param name="IProConfigToolInfo">IProの起動値</param>
		/// <param name="SettingData">SettingData</param>
		/// <returns></returns>
		public static object[] MakeCameraParamData(AcWpfControl.IProConfigurationToolStartUpClass IProConfigToolInfo, ValraTra.Xml.ValraTraData SettingData)
		{
			// パラメータクラスへ引き渡して値生成
			m_Instance.m_StartUpParams.SetParam(Tuple.Create(IProConfigToolInfo, SettingData));
			// Needs the launch parameters from the line above: the type and model string both come
			// from them.
			m_Instance.m_Model.SetParam(Tuple.Create(GetCameraType(), GetCameraModelStr()));

			// The launch type and channel select what GetInfoRes fetches; this stage always
			// returns "200".
			string returnVal = m_Instance.m_GetInfo.SetParam(Tuple.Create(CameraParamDatas.GetCameraType(), CameraParamDatas.GetStartUpChannelNo()));

			// The capability stage runs only when the previous status is a response code;
			// otherwise the status is passed on unchanged.
			returnVal = HttpHelper.IsResponseCode(returnVal) ? m_Instance.m_GetCapability.SetParam(null) : returnVal;

			// The getdata stage receives every CGI that ElementsMgr checks at app start.
			returnVal = HttpHelper.IsResponseCode(returnVal) ? m_Instance.m_GetData.SetParam(ElementsMgr.IsItemSupportListWhenAppStart.Keys.ToList()) : returnVal;

			// 「3-3.4.4	当該CGIがカメラケイパビリティに含まれない場合（IPROS対応CGIが仕様として定められていないカメラを接続した場合）」の対応
			ElementsMgr.MakeInvalidCgiListWhenAppStart();
			// クラス返却処理
			return new object[] { !HttpHelper.IsResponseCode(returnVal), CommonFunc.GetErrorMsg<HttpStatusCodeT>(returnVal), returnVal };
		}

		/// <summary>
		/// 副カメラを取得
		/// </summary>
		/// <param name="httpData"></param>
		public static void SetSubCameraData(HttpData httpData)
		{
			// Replaces the sub camera data and drops its cached HttpData.
			m_Instance.m_StartUpParams.SetSubCameraData(httpData);
		}

		/// <summary>
		/// AppStartで取ったモデル名
		/// </summary>
		/// <returns>AppStartで取ったモデル名</returns>
		private static string GetCameraModelStr()
		{
			// The raw model string from launch, which the model factory uses.
			return m_Instance.m_StartUpParams.Model;
		}

		/// <summary>
		/// 起動時に渡されたモデル名
		/// </summary>
		/// <returns>起動時に渡されたモデル名</returns>
		public string GetWholeModelStr()
		{
			// An instance member that returns the same string as GetCameraModelStr.
			return m_StartUpParams.Model;
		}

		/// <summary>
		/// プログレス表示中に応答がない場合、再接続種別
		/// </summary>
		/// <param name="msg">再接続種別</param>
		/// <returns>true 再確認しない/ false 再確認する</returns>
		public static bool IsReconfirmWhenNoImage(out string msg)
		{
			// 「NextX以外」又は「0.10.31以上」の場合
			msg = string.Empty;
			// Every camera type other than Next X returns true with an empty message.
			if (IsNextXCamera() == false)
			{
				return true;
			}
			// For Next X, the launch reconfirm text is returned in msg and then checked.
			msg = m_Instance.GetReconfirmStr();
			return m_Instance.IsReconfirmWhenNoImage(msg);
		}

		/// <summary>
		/// プログレス表示中に応答がない場合、再接続種別の文字列
		/// </summary>
		/// <returns>再接続種別の文字列</returns>
		private string GetReconfirmStr()
		{
			// Reads the shared instance's launch value rather than this object's own field.
			return m_Instance.m_StartUpParams.ReconfirmNoImage;
		}

		/// <summary>
		/// プログレス表示中に応答がない場合、再接続種別
		/// </summary>
		/// <param name="reconfirmStr">再接続種別の文字列</param>
		/// <returns>true 再確認しない/ false 再確認する</returns>
		public bool IsReconfirmWhenNoImage(string reconfirmStr)
		{
			// 「NextX以外」又は「0.10.31以上」の場合
			if (reconfirmStr.IsNullOrEmpty()
				|| ConvertUtil.IsNextXHighResolutionImageMode50Or60FpsLimitForForceUpdate())
			{
				// An empty reconfirm text, or the conversion utility's 50/60 fps force-update
				// condition, gives true.
				return true;
			}
			return false;
		}
	}
}
