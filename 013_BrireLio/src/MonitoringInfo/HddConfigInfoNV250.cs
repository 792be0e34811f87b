namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    class HddConfigInfoNV250 : HddConfigInfo
    {
    }
}
