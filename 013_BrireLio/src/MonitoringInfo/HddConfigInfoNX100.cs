namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    class HddConfigInfoNX100 : HddConfigInfo
    {
    }
}
