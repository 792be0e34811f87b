/*
 * Two choices labelled "fat" and "ext4", with values 0 and 1, both tagged for all camera types and
 * CgiReqT.Backup_Format.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum FormatT
    {
        [Common.Enum(FormatT.fat, "fat", 61422, CameraTypeT.All_Camera, CgiReqT.Backup_Format)]
        fat,
        [Common.Enum(FormatT.ext4, "ext4", 61423, CameraTypeT.All_Camera, CgiReqT.Backup_Format)]
        ext4
    }
}
