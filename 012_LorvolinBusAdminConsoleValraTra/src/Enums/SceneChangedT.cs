namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// SceneChangedT enum class
    /// </summary>
    public enum SceneChangedT
    {
        /// <summary>
        /// value is default 0
        /// </summary>
        Default = 0,

        /// <summary>
        /// ItemSourceがUpdateされた
        /// </summary>
        ItemSourceUpdate = 1
    }
}
