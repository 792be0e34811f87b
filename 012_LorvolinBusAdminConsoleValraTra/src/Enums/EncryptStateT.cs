namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Encryption state of the camera's snapshots (EnlargeThumbnailViewModel.EncryptState). The value of NONE is not in the code, so it is -1 (matches no state) until known.
    /// </summary>
    public enum EncryptStateT
    {
        NONE = -1,
    }
}
