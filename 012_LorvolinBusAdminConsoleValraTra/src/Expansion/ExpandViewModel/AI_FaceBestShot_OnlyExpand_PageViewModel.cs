/*
 * Face best-shot page view model that differs from its base only in setting IsShowCameraSet to
 * false once constructed.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// 人脸检测模块专属一级菜单使用（No.35）
    /// </summary>
    public class AI_FaceBestShot_OnlyExpand_PageViewModel : AI_FaceBestShotPageViewModel
    {
        /// <summary>
        /// Both arguments go straight to the base constructor before the flag is set, so this false
        /// replaces any value the base assigns.
        /// </summary>
        public AI_FaceBestShot_OnlyExpand_PageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
           : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            IsShowCameraSet = false;
        }
    }
}
