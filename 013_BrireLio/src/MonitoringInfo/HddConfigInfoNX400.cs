namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    class HddConfigInfoNX400 : HddConfigInfo
    {
    }
}
