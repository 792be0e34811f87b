/*
 * Face best-shot page view model that differs from its base only in setting IsShowCameraSet to
 * true once constructed.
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
    /// 小手填一个序号使用（5-1-2 人检知 ）
    /// </summary>
    public class AI_FaceBestShot_All_PageViewModel : AI_FaceBestShotPageViewModel
    {
        /// <summary>
        /// Both arguments go straight to the base constructor before the flag is set, so this value
        /// replaces any the base assigns.
        /// </summary>
        public AI_FaceBestShot_All_PageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
           : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            IsShowCameraSet = true;
        }
    }
}
