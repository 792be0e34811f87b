namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    class HddConfigInfoNV300 : HddConfigInfo
    {
    }
}
