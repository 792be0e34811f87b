namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// ログ種別
    /// </summary>
    public enum LogKind
    {
        /// <summary>
        /// Boot starts at zero and later members follow implicitly, so inserting a member would
        /// shift every later value.
        /// </summary>
        Boot = 0,
        Error,
        Access,
        Network,
        Event,
        Internal,
        Operation,
        InternalRecCh,
        /// <summary>
        /// The Internal* members after Internal are subkinds of internal logs, numbered from seven
        /// upward.
        /// </summary>
        InternalRaidRecover,
        InternalN3nGet,
        InternalN3nError,
        InternalMsecMaxOver
    }

    /// <summary>
    ///ログレベル
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Severity rises in declaration order from Normal (0) to Critical (3), so comparing values
        /// with &lt; or &gt; orders the levels by severity.
        /// </summary>
        Normal,
        Warning,
        Error,
        Critical
    }

    /// <summary>
    /// 詳細種別
    /// </summary>
    public enum LogDetail
    {
        /// <summary>
        /// The values are set explicitly, so new detail kinds can be added without shifting
        /// existing ones.
        /// </summary>
        None = 0,
        NetworkError = 1,
    }

    /// <summary>
    /// 機能ステータスコード(RAID縮退)
    /// </summary>
    public enum RaidDownGroupCode
    {
        /// <summary>
        /// 機能ステータス
        /// </summary>
        Status = 0,
        /// <summary>
        /// ステップ名称(ログ)
        /// </summary>
        StepLog = 1,
        /// <summary>
        /// RAID縮退検出時間
        /// </summary>
        Timeout = 2,
        /// <summary>
        /// 処理結果
        /// </summary>
        Error = 3,
        /// <summary>
        /// 空き
        /// </summary>
        Reserve01 = 4,
        /// <summary>
        /// 空き
        /// </summary>
        Reserve02 = 5,
        /// <summary>
        /// DRIVE検出状態                              : 正常固定
        /// </summary>
        DriveDetect = 6,
        /// <summary>
        /// 空き
        /// </summary>
        Resurve03 = 7,
        /// <summary>
        /// 機能Log処理開始日時
        /// </summary>
        TimeInfo01 = 8,
        /// <summary>
        /// 機能Log処理分割着手日時１
        /// </summary>
        TimeInfo02 = 9,
        /// <summary>
        /// 機能Log処理分割着手日時２
        /// </summary>
        TimeInfo03 = 10,
        /// <summary>
        /// 機能Log処理分割着手日時３
        /// </summary>
        TimeInfo04 = 11,
        /// <summary>
        /// 機能Log処理分割着手日時４
        /// </summary>
        TimeInfo05 = 12,
        /// <summary>
        /// 機能Log処理分割着手日時５
        /// </summary>
        TimeInfo06 = 13,
        /// <summary>
        /// 機能Log処理分割着手日時６
        /// </summary>
        TimeInfo07 = 14,
        /// <summary>
        /// 機能Log処理完了日時
        /// </summary>
        TimeInfo08 = 15,
        /// <summary>
        /// 空き
        /// </summary>
        Dummy = 16
    }

    /// <summary>
    /// S.M.A.R.Tコード(機能ID10182)
    /// </summary>
    public enum SmartID
    {
        /// <summary>
        /// Raw Read Error Rate
        /// </summary>
        RawReadErrorRate = 0x01,
        /// <summary>
        /// Throughput Performance
        /// </summary>
        ThroughputPerformance = 0x02,
        /// <summary>
        /// Spin-Up Time
        /// </summary>
        SpinUpTime = 0x03,
        /// <summary>
        /// Start/Stop Count
        /// </summary>
        StartStopCount = 0x04,
        /// <summary>
        /// Reallocated Sectors Count
        /// </summary>
        ReallocatedSectorsCount = 0x05,
        /// <summary>
        /// Seek Error Rate
        /// </summary>
        SeekErrorRate = 0x07,
        /// <summary>
        /// Seek Time Performance
        /// </summary>
        SeekTimePerformance = 0x08,
        /// <summary>
        /// Power On Hours
        /// </summary>
        PowerOnHours = 0x09,
        /// <summary>
        /// Spin Retry Count
        /// </summary>
        SpinRetryCount = 0x0A,
        /// <summary>
        /// Recalibration Retries
        /// </summary>
        RecalibrationRetries = 0x0B,
        /// <summary>
        /// Device Power Cycle Count
        /// </summary>
        DevicePowerCycleCount = 0x0C,
        /// <summary>
        /// Soft Read Error Rate
        /// </summary>
        SoftReadErrorRate1 = 0x0D,
        /// <summary>
        /// SATA Downshift Error Count or Runtime Bad Block
        /// </summary>
        SATADownshiftErrorCount = 0xB7,
        /// <summary>
        /// End-to-End error / IOEDC
        /// </summary>
        EndtoEndError = 0xB8,
        /// <summary>
        /// Head Stability(for Hitachi 1TB Platter drive) / Command Timeout(for Maxtor)
        /// </summary>
        HeadStability = 0xB9,
        /// <summary>
        /// Induced OpVibration Detection / Command Timeout(for Western Digital)
        /// </summary>
        InducedOpVibrationDetection = 0xBA,
        /// <summary>
        /// Reported Uncorrectable Errors
        /// </summary>
        ReportedUncorrectableErrors = 0xBB,
        /// <summary>
        /// Command Timeout
        /// </summary>
        CommandTimeout = 0xBC,
        /// <summary>
        /// High Fly Writes
        /// </summary>
        HighFlyWrites = 0xBD,
        /// <summary>
        /// Airflow Temperature
        /// </summary>
        AirflowTemperature = 0xBE,
        /// <summary>
        /// G-Sense Error Rate
        /// </summary>
        GSenseErrorRate1 = 0xBF,
        /// <summary>
        /// Power Off Retract Count
        /// </summary>
        PowerOffRetractCount1 = 0xC0,
        /// <summary>
        /// Load / Unload Cycle Count
        /// </summary>
        LoadUnloadCycleCount = 0xC1,
        /// <summary>
        /// Temperature
        /// </summary>
        Temperature = 0xC2,
        /// <summary>
        /// Hardware ECC Recovered
        /// </summary>
        HardwareECCRecovered = 0xC3,
        /// <summary>
        /// Reallocation Event Count
        /// </summary>
        ReallocationEventCount = 0xC4,
        /// <summary>
        /// Current Pending Sector Count
        /// </summary>
        CurrentPendingSectorCount = 0xC5,
        /// <summary>
        /// Off-Line Scan Uncorrectable Sector Count
        /// </summary>
        OffLineScanUncorrectableSectorCount = 0xC6,
        /// <summary>
        /// UltraDMA CRC Error Count
        /// </summary>
        UltraDMACRCErrorCount = 0xC7,
        /// <summary>
        /// Write Error Rate / Multi-Zone Error Rate
        /// </summary>
        WriteErrorRate = 0xC8,
        /// <summary>
        /// Soft Read Error Rate
        /// </summary>
        SoftReadErrorRate2 = 0xC9,
        /// <summary>
        /// Data Address Mark Error / TA Counter Detected(for Maxtor)
        /// </summary>
        DataAddressMarkError = 0xCA,
        /// <summary>
        /// Run Out Cancel
        /// </summary>
        RunOutCancel = 0xCB,
        /// <summary>
        /// Soft ECC Correction
        /// </summary>
        SoftECCCorrection = 0xCC,
        /// <summary>
        /// Thermal Asperity Rate / Different Sensor to Best Sensor Temperature(HGST)
        /// </summary>
        ThermalAsperityRate = 0xCD,
        /// <summary>
        /// Flying Height / Low Altitude(for Maxtor) 
        /// </summary>
        FlyingHeight = 0xCE,
        /// <summary>
        /// Spin High Current
        /// </summary>
        SpinHighCurrent = 0xCF,
        /// <summary>
        /// Spin Buzz
        /// </summary>
        SpinBuzz = 0xD0,
        /// <summary>
        /// Offline Seek Performance(HGST) / Altitude Sensor Read Fail(for Maxtor)
        /// </summary>
        OfflineSeekPerformance = 0xD1,
        /// <summary>
        /// Vibration During Write / G-Sense Error(HGST)
        /// </summary>
        VibrationDuringWrite = 0xD2,
        /// <summary>
        /// Vibration During Read
        /// </summary>
        VibrationDuringRead = 0xD3,
        /// <summary>
        /// Shock During Write
        /// </summary>
        ShockDuringWrite = 0xD4,
        /// <summary>
        /// Disk Shift
        /// </summary>
        DiskShift = 0xDC,
        /// <summary>
        /// G-Sense Error Rate(HGST)
        /// </summary>
        GSenseErrorRate2 = 0xDD,
        /// <summary>
        /// Loaded Hours
        /// </summary>
        LoadedHours = 0xDE,
        /// <summary>
        /// Load / Unload Retry Count(HGST)
        /// </summary>
        LoadUnloadRetryCount = 0xDF,
        /// <summary>
        /// Load Friction(HGST)
        /// </summary>
        LoadFriction = 0xE0,
        /// <summary>
        /// Load-in Time(HGST)
        /// </summary>
        LoadInTime = 0xE2,
        /// <summary>
        /// Torque Amplification Count(HGST)
        /// </summary>
        TorqueAmplificationCount = 0xE3,
        /// <summary>
        /// Power-Off Retract Count
        /// </summary>
        PowerOffRetractCount2 = 0xE4,
        /// <summary>
        /// GMR Head Amplitude(HGST)
        /// </summary>
        GMRHeadAmplitude = 0xE6,
        /// <summary>
        /// Head Flying Hours(HGST)
        /// </summary>
        HeadFlyingHours = 0xF0,
        /// <summary>
        /// Read Error Retry Rate(HGST)
        /// </summary>
        ReadErrorRetryRate = 0xFA,
    }
}
