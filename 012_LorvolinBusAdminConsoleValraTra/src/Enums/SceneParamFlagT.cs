namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneParamFlagT 类
    /// </summary>
    public enum SceneParamFlagT
    {
        /// <summary>
        /// value is default 0
        /// </summary>
        Default = 0,

        /// <summary>
        /// 画質強調ON
        /// </summary>
        ImageQualityBoostOn = 1,

        /// <summary>
        /// 輝度コントラスト強調ON
        /// </summary>
        ContrastBoostOn = 2
    }
}
