namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Sizes the camera links use.
    /// </summary>
    public static class AppConsts
    {
        /// <summary>Read chunk of the alarm long poll (CameraAlarmProcess).</summary>
        public const int BUFFER_SIZE_1024 = 1024;
    }
}
