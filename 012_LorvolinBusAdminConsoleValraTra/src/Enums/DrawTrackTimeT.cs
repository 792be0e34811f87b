namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 描画に使用するトラック時間
    /// </summary>
    public enum DrawTrackTimeT
    {
        /// <summary>
        /// トラック時間1秒
        /// </summary>
        IntelligentViewTrackTime1 = 1,
        /// <summary>
        /// トラック時間2秒
        /// </summary>
        IntelligentViewTrackTime2,
        /// <summary>
        /// トラック時間3秒
        /// </summary>
        IntelligentViewTrackTime3,
        /// <summary>
        /// トラック時間4秒
        /// </summary>
        IntelligentViewTrackTime4,
        /// <summary>
        /// トラック時間5秒
        /// </summary>
        IntelligentViewTrackTime5,
        /// <summary>
        /// トラック時間6秒
        /// </summary>
        IntelligentViewTrackTime6,
        /// <summary>
        /// トラック時間7秒
        /// </summary>
        IntelligentViewTrackTime7,
        /// <summary>
        /// トラック時間8秒
        /// </summary>
        IntelligentViewTrackTime8,
        /// <summary>
        /// トラック時間9秒
        /// </summary>
        IntelligentViewTrackTime9,
        /// <summary>
        /// トラック時間10秒
        /// </summary>
        IntelligentViewTrackTime10,
    }
}
