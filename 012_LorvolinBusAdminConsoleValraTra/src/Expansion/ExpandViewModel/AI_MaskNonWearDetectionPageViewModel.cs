/*
 * Mask-wearing detection page model that builds on BaseViewModel, passing it the shared
 * enlarge-thumbnail view model and update callback. It hides the settings controls, zeroes the
 * view size and supplies the three mask detection types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_MaskNonWearDetectionPageViewModel : BaseViewModel
    {
        public AI_MaskNonWearDetectionPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, Boolean> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {

        }
        /// <summary>
        /// Runs the base setup first, then hides the settings button and settings page for this
        /// page.
        /// </summary>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            vm.SettingBtnVisibility = Visibility.Collapsed;
            vm.SettingPageVisibity = Visibility.Collapsed;
        }
    
        public override void InitCommandByPage()
        {

        }

        public override void InitInfoByCameraData()
        {
            IsAllModify = false;

            IsAllModify = true;
        }

        /// <summary>
        /// Ignores obj and always sets both view dimensions to zero.
        /// </summary>
        public override void SetWindowRange(object obj = null)
        {
            SetViewWidth(0);
            SetViewHeight(0);
        }

        /// <summary>
        /// Replaces detection with the not-wearing, wearing and unknown mask types; command, color
        /// and colorArry keep the caller's values whatever isOn is.
        /// </summary>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            detection = new[]
                {
                    DrawAttributeDetectionT.CommonType_Mask_NotWearing,
                    DrawAttributeDetectionT.CommonType_Mask_Wearing,
                    DrawAttributeDetectionT.CommonType_Mask_Unknown,
                };
        }
    }
}
