using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（NextX(普及機)機種）
    /// </summary>
    public class JpegStreamMgr_Next_X_FHD : JpegStreamMgr_Next_X
    {
    }
}
