/*
 * Gathers data grid column name strings as static members of a struct, so callers read them
 * through the type name without creating an instance.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{ 
    /// <summary>
    /// DataGridColumn名称定义
    /// </summary>
    public struct DataGridColumnName
    {
        public static string None = string.Empty;
        public static string UserName = "UserName";
        public static string AccessLevel = "AccessLevel";
        public static string IpAddress = "IpAddress";
        public static string CameraControl = "CameraControl";
        public static string LiveImageDisplay = "LiveImageDisplay";
        public static string UnregisteredUser = "UnregisteredUser";
    }

}
