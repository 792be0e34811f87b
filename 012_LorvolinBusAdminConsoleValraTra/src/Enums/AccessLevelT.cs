using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CgiReqT;
using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CameraTypeT;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// アクセスレベル
    /// </summary>
    public enum AccessLevelT
    {
        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(AccessLevel_1,"1", 60592, All_Camera, AccessLevel,setdata_Access_level)]
        AccessLevel_1 = 0,
        /// <summary>
        /// 2
        /// </summary>
        [Common.Enum(AccessLevel_2, "2", 60593, All_Camera, AccessLevel,setdata_Access_level)]
        AccessLevel_2 = 1,
        /// <summary>
        /// 3
        /// </summary>
        [Common.Enum(AccessLevel_3, "3", 60594, All_Camera, AccessLevel, setdata_Access_level)]
        AccessLevel_3 = 2
    }


}
