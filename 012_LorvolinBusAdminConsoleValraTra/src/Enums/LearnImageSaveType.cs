namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Save-interval choices of on-site learning (LearnSaveIntervalComboxSource keys).
    /// Which key is the FullHD 1080 interval is not in the code, so it is -1 (matches no key)
    /// until known.
    /// </summary>
    public enum LearnImageSaveType
    {
        FullHD1080_Xinterval = -1,
    }
}
