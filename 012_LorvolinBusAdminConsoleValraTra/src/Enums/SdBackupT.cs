/*
 * Declares two SD backup options, each tagged with a string, a number and all camera types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SdBackupT
    {
        [Enum(SdBackupT.SdBackup_0, "0", 0x15272, CameraTypeT.All_Camera)]
        SdBackup_0,
        [Enum(SdBackupT.SdBackup_1, "1", 0x15271, CameraTypeT.All_Camera)]
        SdBackup_1,
    }
}
