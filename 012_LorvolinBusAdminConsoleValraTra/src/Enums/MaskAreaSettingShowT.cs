using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    ///  Hiển thị vùng giới hạn 
    /// </summary>
    public enum MaskAreaSettingShowT
    {
        /// <summary>
        /// Hiển thị
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 0                  | 85353 | T_0
        /// </summary>
        [Enum(MaskAreaSettingShowT.MaskAreaSettingShow_0, "0", WindowsInfoT.T_85353, CameraTypeT.All_Camera)]
        MaskAreaSettingShow_0 = 0,

        /// <summary>
        /// Ẩn
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 1                  | 85354 | T_1
        /// </summary>
        [Enum(MaskAreaSettingShowT.MaskAreaSettingShow_1, "1", WindowsInfoT.T_85354, CameraTypeT.All_Camera)]
        MaskAreaSettingShow_1 = 1,

        /// <summary>
        /// Hiển thị vùng(ẩn) giới hạn nếu 60s không thao tác
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 2                  | 85355 | T_2
        /// </summary>
        [Enum(MaskAreaSettingShowT.MaskAreaSettingShow_2, "2", WindowsInfoT.T_85355, CameraTypeT.All_Camera)]
        MaskAreaSettingShow_2 = 2,

        /// <summary>
        /// Hiển thị vùng(ẩn) giới hạn nếu 120s không thao tác
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 3                  | 85356 | T_3
        /// </summary>
        [Enum(MaskAreaSettingShowT.MaskAreaSettingShow_3, "3", WindowsInfoT.T_85356, CameraTypeT.All_Camera)]
        MaskAreaSettingShow_3 = 3,

        /// <summary>
        /// Hiển thị vùng(ẩn) giới hạn nếu 300s không thao tác
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 4                  | 85357 | T_4
        /// </summary>
        [Enum(MaskAreaSettingShowT.MaskAreaSettingShow_4, "4", WindowsInfoT.T_85357, CameraTypeT.All_Camera)]
        MaskAreaSettingShow_4 = 4
    }
}
