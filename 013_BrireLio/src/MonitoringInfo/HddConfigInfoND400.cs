namespace BrireLio.MonitoringInfo
{
    /// <summary>
    /// HddConfig情報解析クラス
    /// </summary>
    class HddConfigInfoND400 : HddConfigInfo
    {
    }
}
