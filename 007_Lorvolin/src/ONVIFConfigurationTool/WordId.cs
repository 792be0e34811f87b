namespace ONVIFConfigurationTool
{
	/// <summary>
	/// Ids of the localized text entries. The numbers act as keys, so existing values must not
	/// change.
	/// </summary>
	public enum WordId
	{
		Dummy,
		/// <summary>
		/// Message-box texts run from 1000 to 1025 (MSGBOX_INCOMPATIBLE2). They must stay below
		/// 1101, where the titles start.
		/// </summary>
		MSGBOX_NULLARGS = 1000,    // MessageBox用
		MSGBOX_INVALIDARGS,        // MessageBox用
		MSGBOX_DELETE_DEVICE,      // MessageBox用
		MSGBOX_FAILED_UPDATE_PROFILE,      //MessageBox用
		MSGBOX_DELETE_PROFILE,     //MessageBox用
		MSGBOX_RESET_PROFILE,     //MessageBox用
		MSGBOX_FAILED_COMM,    // MessageBox用
		MSGBOX_FAILED_UPDATE_CONFIGURATION,    // MessageBox用
		MSGBOX_FAILED_CREATE_PROFILE,    // MessageBox用
		MSGBOX_NEED_SELECT_CONFIGURATION,    // MessageBox用
		MSGBOX_CANT_DELETE_FIXEDPROFILE,    // MessageBox用
		MSGBOX_NO_NIC,    // MessageBox用
		MSGBOX_NEEDAUTH,    // MessageBox用
		MSGBOX_MAXDEVICE,    // MessageBox用
		MSGBOX_INCOMPATIBLE,    // MessageBox用
		MSGBOX_CONFLICT_VIDEOSRC1,
		MSGBOX_CONFLICT_VIDEOSRC2,
		MSGBOX_CONFLICT_VIDEOSRC3,
		MSGBOX_CONFLICT_AUDIOSRC1,
		MSGBOX_CONFLICT_AUDIOSRC2,
		MSGBOX_CONFLICT_AUDIOSRC3,
		MSGBOX_CONFLICT_AUDIOOUT1,
		MSGBOX_CONFLICT_AUDIOOUT2,
		MSGBOX_CONFLICT_AUDIOOUT3,
		MSGBOX_CONFLICT,    // MessageBox用
		MSGBOX_INCOMPATIBLE2, // MessageBox用
		/// <summary>
		/// Message-box titles start at 1101.
		/// </summary>
		MSGBOXTITLE_ERRMSG = 1101, // MessageBox用
		MSGBOXTITLE_CONFIRM, // MessageBox用
		/// <summary>
		/// Application-level strings start at 2000.
		/// </summary>
		ToolName = 2000,
		LorvolinONVIFURL,
		/// <summary>
		/// UI labels start at 3000 and count up one per member through Button_OK, which is 3187.
		/// </summary>
		None = 3000,
		All,
		Profile,
		VideoSource,
		AudioSource,
		AudioOutput,
		PTZNode,
		Name,
		Token,
		UseCount,
		MulticastSettings,
		MulticastIPType,
		MulticastIPv4,
		MulticastIPv6,
		MulticastPort,
		MulticastTTL,
		MulticastAutoStart,
		SourceToken,
		Framerate,
		Resolution,
		Imaging,
		Bounds,
		BacklightCompensation,
		Brightness,
		ColorSaturation,
		Contrast,
		Exposure,
		Focus,
		IrCutFilter,
		Sharpness,
		WideDynamicRange,
		WhiteBalance,
		Mode,
		Level,
		Priority,
		Window,
		MinExposureTime,
		MaxExposureTime,
		MinGain,
		MaxGain,
		MinIris,
		MaxIris,
		ExposureTime,
		Gain,
		Iris,
		AutoFocusMode,
		DefaultSpeed,
		NearLimit,
		FarLimit,
		CrGain,
		CbGain,
		bottom,
		top,
		right,
		left,
		Channels,
		Encoding,       //Codec
		EncodingSettings,
		RateControl,     // VideoRateControl
		FrameRateLimit,
		EncodingInterval,
		BitrateLimit,
		Quality,
		Large_MIN,
		Large_MAX,
		H264,
		GovLength,
		H264Profile,
		MPEG4,
		Mpeg4Profile,        // MPEG4Profile
		SessionTimeout,
		Bitrate,
		SampleRate,
		SendPrimacy,
		OutputToken,
		OutputLevel,
		Events,
		TopicExpression,      // (TopicName)
		EventTopic,
		PTZSpaces,
		AbsolutePositionSpaces,
		DefaultAbsolutePantTiltPositionSpace,         // DefaultAbsolutePantTiltPositionSpace
		DefaultAbsoluteZoomPositionSpace,
		RelativeTranslationSpaces,
		DefaultRelativePanTiltTranslationSpace,      // DefaultRelativePanTiltTranslationSpace
		DefaultRelativeZoomTranslationSpace,
		ContinuousVelocitySpaces,
		DefaultContinuousPanTiltVelocitySpace,       // DefaultContinuousPanTiltVelocitySpace
		DefaultContinuousZoomVelocitySpace,
		DefaultPTZTimeout,
		PanTiltLimits,
		spaceURI,
		XRange_Min,
		XRange_Max,
		YRange_Min,
		YRange_Max,
		ZoomLimits,
		NodeToken,
		SupportedPTZSpaces,
		MaximumNumberOfPresets,
		HomeSupported,
		AbsolutePanTiltPositionSpace,          // AbsolutePanTiltPositionSpace
		AbsoluteZoomPositionSpace,
		RelativePanTiltTranslationSpace,       // RelativePanTiltTranslationSpace
		RelativeZoomTranslationSpace,
		ContinuousPanTiltVelocitySpace,        // ContinuousPanTiltVelocitySpace
		ContinuousZoomVelocitySpace,
		URI,
		XRange,
		YRange,
		Small_Min,
		Small_Max,
		ProfileName,         // ProfileName
		ProfileToken,        // ProfileToken
		Profilefixed,        // Profilefixed
		VideoSourceConfiguration,     // VideoSourceConfiguration
		VideoEncoderConfiguration,    // VideoEncoderConfiguration
		AudioSourceConfiguration,     // AudioSourceConfiguration
		AudioEncoderConfiguration,    // AudioEncoderConfiguration
		AudioOutputConfiguration,     // AudioOutputConfiguration
		AudioDecoderConfiguration,    // AudioDecoderConfiguration
		MetadataConfiguration,        // MetadataConfiguration
		PTZConfiguration,             // PTZConfiguration
		Multicast,           // Multicast
		Address,             // Address
		Filter,              // Filter
		Expression,          // Expression
		Range,                        // [範囲]
		ONVIFAccessURI,               // ONVIF Access URI
		ONVIFAccessURI_Ex,            // ONVIF Access URI (ご参考)
		Button_Add,                   // ボタン デバイスの追加
		Model,                        // モデル
		Version,                      // バージョン
		HelpMenu,
		VersionMenu,
		DeviceList,                   // デバイス一覧
		NIC,                          // NIC
		Button_Search,                // ボタン
		Button_Remove,                // ボタン
		NoItem,        // 該当なし
		IPAddress,         // IPアドレス
		Firmware,          // ファームウェア(Identification)
		WebPage,           // WebPage(Identification)
		User,         // 認 証
		Password,          // パスワード
		Profiles,           // Profiles
		ProfilesSTEP1,      // Profiles
		Create,             // 作成
		Delete,             // 削除
		StreamURI,          // StreamURI
		ProfilesSTEP2,      // Profiles
		Edit,               // 編集
		VideoEncoder,       // VideoEncoder
		AudioEncoder,       // AudioEncoder
		AudioDecoder,       // AudioDecoder
		Metadata,           // Metadata
		PTZ,                // PTZ
		Button_Reset,       // ボタン 初期状態にリセットする
		Identification,     // Identification
		Location,           // 設置場所
		Manufacture,        // 製造元
		Hardware,           // ハードウェア
		DeviceID,       // デバイスID
		MACAddress,         // MACアドレス
		ONVIFVersion,       // ONVIFバージョン
		Report,         // Report
		ReportInformation,     // Information
		ReportLabel,    // Label
		Button_GetReport,     // ボタン Get Report
		Log,            // Log
		Button_SaveLog,    // ボタン Save Log
		Form_EditVideoSourceConfiguration,    // Form EditVideoSourceConfiguration
		Form_EditVideoEncoderConfiguration,    // Form EditVideoEncoderConfiguration
		Form_EditAudioSourceConfiguration,    // Form EditAudioSourceConfiguration
		Form_EditAudioEncoderConfiguration,    // Form EditAudioEncoderConfiguration
		Form_EditAudioOutputConfiguration,    // Form EditAudioOutputConfiguration
		Form_EditAudioDecoderConfiguration,    // Form EditAudioDecoderConfiguration
		Form_EditMetadataConfiguration,    // Form EditMetadataConfiguration
		Form_EditPTZConfiguration,    // Form EditPTZConfiguration
		Form_CrateProfile,
		Form_SaveLog,
		Form_CancelReport,    // Form 終了確認のダイアログ
		Form_AddDevice,    // Form DeviceAddForm
		Form_Version,    // Form VersionForm
		LogFile_Filter,    // LogFile_Filter
		ReportFile_Filter,
		Status,    // Status
		/// <summary>
		/// Button_OK is 3187, and 3188 is unused. Adding two or more members between None and here
		/// would collide with Button_Cancel at 3189.
		/// </summary>
		Button_OK,    // ボタン OK
		/// <summary>
		/// Explicit value taken from the free slot after ConstantBitRate, which is 3210.
		/// </summary>
		Button_Update2 = 3211,
		/// <summary>
		/// Restarts numbering at 3189, so Button_Create through ConstantBitRate are 3190 to 3210.
		/// </summary>
		Button_Cancel = 3189,    // ボタン キャンセル
		Button_Create,    // ボタン 作成
		CheckBox_enabled,    // チェックボックス 有効状態
		NameGUI,    // ラベル 名前
		Button_Update,
		ProfilesT,
		ViewMode,
		Rotate,
		Extension,
		Degree,
		LensDescription,
		FocalLength,
		Offset,
		x,
		y,
		Projection,
		Angle,
		Radius,
		Transmittance,
		SceneOrientation,
		Orientation,
		ConstantBitRate,
		/// <summary>
		/// Extension2 is 3215. ToolTipS restarts at 3212, so ToolTipT is 3213 and Save is 3214,
		/// which avoids any duplicate.
		/// </summary>
		Extension2 = 3215,
		ToolTipS = 3212,
		ToolTipT,
		Save,
		/// <summary>
		/// 3216 is the next free value after Extension2.
		/// </summary>
		Readme = 3216,
	}
}
