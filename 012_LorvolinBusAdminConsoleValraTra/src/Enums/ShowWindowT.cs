/*
 * Values match the Win32 ShowWindow command constants.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum ShowWindowT
    {
        SW_HIDE = 0,
        SW_SHOWNORMAL = 1,
        /// <summary>
        /// Aliases share values, so converting 1, 3 or 11 back to a name may yield either alias.
        /// </summary>
        SW_NORMAL = 1,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMAXIMIZED = 3,
        SW_MAXIMIZE = 3,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOW = 5,
        SW_MINIMIZE = 6,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_RESTORE = 9,
        SW_SHOWDEFAULT = 10,
        SW_FORCEMINIMIZE = 11,
        SW_MAX = 11
    }
}
