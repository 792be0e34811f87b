namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// CAPABILITY種別
    /// </summary>
    public enum CapabilityT
    {
        /// <summary>
        /// CAPABILITY
        /// </summary>
        CAPABILITY = 1,

        /// <summary>
        /// CAPABILITY_2
        /// </summary>
        CAPABILITY_2 = 2,
    }
}
