/*
 * Best-shot page variant that passes its arguments unchanged to AI_VehicleBestShotPageViewModel
 * and then sets IsShowCameraSet to false, which is its only difference from the base class here.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// AI_VehicleBestShot_OnlyExpand_PageViewModel Screen ViewModel
    /// </summary>
    public class AI_VehicleBestShot_OnlyExpand_PageViewModel : AI_VehicleBestShotPageViewModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enlargeThumbnailViewModel">画面选择区域的ViewModel类</param>
        /// <param name="setUpdateInfo">更新Info行显示信息的委托类</param>
        public AI_VehicleBestShot_OnlyExpand_PageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            IsShowCameraSet = false;
        }
    }
}
