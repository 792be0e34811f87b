namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Declaration order fixes values: Off is 0, On is 1.
    /// </summary>
    public enum EncryptTypeT
    {
        /// <summary>
        /// 暗号化しない
        /// </summary>
        Off,
        /// <summary>
        /// 暗号化する
        /// </summary>
        On,
    }
}
