namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// ライセンス状態
    /// </summary>
    public enum LicenseStatus
    {
        /// <summary>
        /// The first two values are setup flags and the others are trial-status classes, yet both
        /// share one numbering, so values 0 to 7 must stay unique across the two groups.
        /// </summary>
        SETUP_OFF = 0,  // セットアップ状態：OFF
        SETUP_ON = 1,  // セットアップ状態：ON
        EXTLIC_STS_NONE = 2,  // 試用状態区分：無効
        EXTLIC_STS_REGIST_OK = 3,  // 試用状態区分：本登録済み(ライセンス正規)
        EXTLIC_STS_REGIST_PREOK = 4,  // 試用状態区分：本登録済み(試用終了)
        EXTLIC_STS_TRIAL_IMPOSSIBLE = 5,  // 試用状態区分：試用開始前
        EXTLIC_STS_TRIAL_POSSIBLE = 6,  // 試用状態区分：試用可能
        EXTLIC_STS_TRIAL_NOW = 7  // 試用状態区分：試用中
    }
}
