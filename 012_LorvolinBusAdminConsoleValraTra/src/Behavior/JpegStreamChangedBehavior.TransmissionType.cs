/*
 * Decides which text boxes in a grid are shown, based on the transmission method selected in a
 * combo box. A static entry forwards a dictionary keyed by type to the instance method. That
 * method reads the stream flag, combo box and text box list from the dictionary, and returns early
 * if any of them is missing. It then works out three visibilities and a 360-degree pattern flag,
 * and passes them all to SetTextBoxElementVisibility.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interactivity;

using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 選擇JPEG時，伺服器傳送類型為自動切換 of 行為
    /// </summary>
    public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
    {
        /// <summary>
        /// Static entry point that ignores a null behavior and forwards the dictionary to the
        /// instance overload.
        /// </summary>
        private static void AutoChangeByTransmissionType(JpegStreamChangedBehavior behavior, Dictionary<Type, object> paramDic)
        {
            if (behavior != null)
            {
                behavior.AutoChangeByTransmissionType(paramDic);
            }
        }

        private void AutoChangeByTransmissionType(Dictionary<Type, object> paramDic)
        {
            // All three keys are required here, while the ImagePatternT entry is optional and
            // checked further down.
            if ((paramDic == null) || (!paramDic.ContainsKey(typeof(StreamFlagT))) || (!paramDic.ContainsKey(typeof(ComboBoxElement))) || (!paramDic.ContainsKey(typeof(TextBoxElement))))
            {
                return;
            }

            ComboBoxElement vComboBoxElement = (ComboBoxElement)paramDic[typeof(ComboBoxElement)];
            // The selected item must be a KeyValuePair<int, string>, because its integer key is
            // cast to H264MtdT.
            if ((vComboBoxElement != null) && (vComboBoxElement.SelectedItem is KeyValuePair<int, string>))
            {
                StreamFlagT vStreamFlagT = (StreamFlagT)paramDic[typeof(StreamFlagT)];
                H264MtdT vMethond = (H264MtdT)vComboBoxElement.SelectedItem.Value.Key;
                List<TextBoxElement> vTextBoxElemList = (List<TextBoxElement>)paramDic[typeof(TextBoxElement)];
                // When the combo box is not visible, the period, audio-input and picture-ratio
                // groups all collapse.
                bool vIsMeetConditionToShow = vComboBoxElement.Visibility == Visibility.Visible;
                Visibility vPeriodVisibility = (vIsMeetConditionToShow && vMethond.Equals(H264MtdT.uni_manual)) ? Visibility.Visible : Visibility.Collapsed;
                // Audio input needs the period row shown plus camera support, e.g. uni_manual on a
                // camera without audio input gives period Visible but audio Collapsed.
                Visibility vAudioInVisibility = (vIsMeetConditionToShow && vPeriodVisibility == Visibility.Visible && CameraCapabilityInfo.Instance.IsAudioInputSupport()) ? Visibility.Visible : Visibility.Collapsed;
                Visibility vPictureRatioVisibility = (vIsMeetConditionToShow && vMethond.Equals(H264MtdT.multi)) ? Visibility.Visible : Visibility.Collapsed;
                bool vIs360DegreeImagePattern = false;
                // Only Stream1 looks at the image pattern, so other streams keep the flag false.
                if ((vStreamFlagT == StreamFlagT.Stream1) && paramDic.ContainsKey(typeof(ImagePatternT)) && (paramDic[typeof(ImagePatternT)] != null))
                {
                    ImagePatternT vImagePatternT = (ImagePatternT)paramDic[typeof(ImagePatternT)];
                    vIs360DegreeImagePattern = ImageModeInfoMgrBase.Instance.IsAI360DegreeImagePatternEquals4Stream(vImagePatternT);
                }

                SetTextBoxElementVisibility(vIs360DegreeImagePattern, vTextBoxElemList, vPeriodVisibility, vAudioInVisibility, vPictureRatioVisibility);
            }
        }
    }
}
