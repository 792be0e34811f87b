namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Compression of the selected live stream (EnlargeThumbnailViewModel.LiveStream key).
    /// The key of JPEG is not in the code, so Type_JPEG is -1 (matches no stream) until known.
    /// </summary>
    public enum CgiLiveStreamEnum
    {
        Type_JPEG = -1,
    }
}
