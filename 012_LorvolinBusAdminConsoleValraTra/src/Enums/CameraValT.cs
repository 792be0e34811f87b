namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Object size limits in inches for the object-size boxes; the camera keeps centimetres, and
    /// these two are sent as the exact 100 cm and 200 cm (39 and 79 inches would round to 99 and
    /// 201 cm).
    /// </summary>
    public enum CameraValT
    {
        LargestObjectSize_MIN = 39,
        LargestObjectSize = 79,
    }
}
