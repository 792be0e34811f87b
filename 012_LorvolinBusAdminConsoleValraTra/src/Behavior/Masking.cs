/*
 * Attaches an input-limit model to custom text boxes through a WPF attached property and validates
 * their text while typing, on focus loss and on initialization. Setting Mask runs OnMaskChanged,
 * which removes old handlers, applies IME and MaxLength settings and subscribes focus, text,
 * enabled and text-composition handlers. Each handler resolves the ElementBase (TextBoxElement, or
 * PassWordElement for password boxes) and passes current and previous text to InputLimitModelMgr.
 * It may then write corrected text back, store the result in InputLimitStatus and show or hide the
 * error grid. PrevText holds the last accepted text shared by all handlers, and ImeStatus, set by
 * composition events, pauses TextChanged checks during IME composition.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Application = System.Windows.Application;
using TextBox = Lorvolin.Bus.AdminConsole.ValraTra.Control.TextBoxCustom;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 自定义附加遮罩
    /// </summary>
    public static class Masking
    {
        // 遮罩模型DP
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.RegisterAttached("Mask", typeof(InputLimitModel), typeof(Masking),
            new FrameworkPropertyMetadata(null, OnMaskChanged));


        /// <summary>
        /// Maps each InputLimitT value, as an int, to its attribute, whose LanId selects the
        /// localized error text; it is filled once in the static constructor.
        /// </summary>
        private static Dictionary<int, BaseEnumAttribute> InputLimitDic;

        static Masking()
        {
            InputLimitDic = DescriptionHelper.GetEnumFiledDescriptionByType<BaseEnumAttribute>(typeof(InputLimitT));
        }

        /// <summary>
        /// Returns null for a null box or when no InputLimitModel is attached, and stamps the box
        /// into model.control on every read so the model always points at the control it was read
        /// from.
        /// </summary>
        public static InputLimitModel GetMask(TextBox textBox)
        {
            if (textBox == null)
            {
                return null;
            }

            var model = textBox.GetValue(MaskProperty) as InputLimitModel;
            if (model != null)
            {
                model.control = textBox;
            }
            return model;
        }

        /// <summary>
        /// A null box is ignored; control and MaxLength are applied before SetValue, which raises
        /// OnMaskChanged when the value differs from the stored one.
        /// </summary>
        public static void SetMask(TextBox textBox, InputLimitModel mask)
        {
            if (textBox == null)
            {
                return;
            }
            if (mask != null)
            {
                mask.control = textBox;
                UpdateMaxLength(textBox, mask);
            }
            textBox.SetValue(MaskProperty, mask);
        }


        /// <summary>
        /// 报错提示文本处理
        /// </summary>
        /// <param name="inputLimit"></param>
        /// <param name="elementBase"></param>
        /// <param name="limitModel"></param>
        private static void ErrorMessageDisplay(InputLimitT inputLimit, ElementBase elementBase, InputLimitModel limitModel)
        {
            // For the SFTP_Hash element every failure is reported as InputWrong, so the specific
            // rule that failed is not shown.
            var isSFTPHash = elementBase.CgiReq == CgiReqT.SFTP_Hash;
            if (isSFTPHash )
            {
                inputLimit = InputLimitT.InputWrong;
            }
            // Indexing requires inputLimit to be a key of InputLimitDic; LostFocus and
            // InitInputLimit check ContainsKey before calling.
            var Str = CommonFunc.GetLanguageStr(InputLimitDic[(int)inputLimit].LanId);
            switch (inputLimit)
            {
                // NeedInput0 fills {0} with the element's display name, PasswordMore fills it with
                // MaxLength (e.g. 16), which must then have a value; other statuses use the text
                // unchanged.
                case InputLimitT.NeedInput0:
                    {
                        var param = elementBase.GetDisplayLanguageStr(null);
                        elementBase.ErrText.Text = string.Format(Str, param);
                    }
                    break;
                case InputLimitT.PasswordMore:
                    elementBase.ErrText.Text = string.Format(Str, limitModel.MaxLength.Value);
                    break;
                default:
                    elementBase.ErrText.Text = Str;
                    break;
            }
            elementBase.ErrGrid.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 遮罩标记改变回调
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <param name="e"></param>
        private static void OnMaskChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // GetMask below reads the value already stored by WPF, so when the mask is cleared it
            // returns null and the handlers just removed stay removed; removing first means a
            // repeated assignment never subscribes twice.
            var textBox = dependencyObject as TextBox;
            //遮罩标记改变之前，先移除之前订阅的事件
            RemoveEvent(textBox);
            var limitModel = GetMask(textBox);
            if (limitModel == null)
            {
                return;
            }
            var newLimitModel = e.NewValue as InputLimitModel;

            if (newLimitModel == null)
            {
                textBox.ClearValue(MaskProperty);
            }
            else
            {
                // 夜視吹き出し回数上限設定の制約は実行時に取得した
                // モデルの製品状態に応じて変化するため初回描画時に更新をかける
                if (newLimitModel.CgiID == CgiReqT.Mask_time)
                {
                    // Only for the Mask_time parameter on that camera series is the shared CGI
                    // parameter model's limit adjusted before the box is configured.
                    if (CameraParamDatas.IsNextCompactCameraSeriesU() == true)
                    {
                        var mask_timeModel = CgiParam.CgiParamMgr.GetCgiParamModel(CgiReqT.Mask_time);
                        mask_timeModel.ChangeAlarmMaskTimeInputLimitWhenNextCompactU();
                    }
                }

                //默认禁用输入法
                EnableIme(textBox, limitModel);

                //设置限制长度为遮罩属性中配置的
                UpdateMaxLength(textBox, limitModel);
                textBox.SetValue(MaskProperty, newLimitModel);
               
                //订阅新的事件
                AddEvent(textBox);
            }
        }

        /// <summary>
        /// 默认禁用输入法
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="limitModel"></param>
        private static void EnableIme(TextBox textBox, InputLimitModel limitModel)
        {
            // The input method stays off unless WordsFlag allows non-ASCII characters; nothing
            // here turns it back on.
            if (!limitModel.WordsFlag.HasFlag(WordsFlagT.ValidExceptAscii))
            {
                InputMethod.SetIsInputMethodEnabled(textBox, false);
            }
        }
        /// <summary>
        /// 设置限制长度为遮罩属性中配置的
        /// </summary>
        public static void UpdateMaxLength(TextBox textBox, InputLimitModel limitModel)
        {
            // Without a configured MaxLength the box keeps whatever MaxLength it already had.
            if (limitModel.MaxLength.HasValue)
            {
                textBox.MaxLength = limitModel.MaxLength.Value;
            }
        }

        /// <summary>
        /// 移除TextBox的相关事件
        /// </summary>
        /// <param name="textBox"></param>
        public static void RemoveEvent(TextBox textBox)
        {
            // Removing a handler that was never added has no effect, so this can run before the
            // first AddEvent.
            textBox.GotFocus -= textBox_GotFocus;
            textBox.LostFocus -= textBox_LostFocus;
            textBox.TextChanged -= textBox_TextChanged;
            textBox.IsEnabledChanged -= textBox_IsEnabledChanged;
            //TextComposition类设计的主要目的是接收文本输入事件，以及接收来自输入法转换组件的通知
            TextCompositionManager.RemovePreviewTextInputHandler(textBox, textBox_PreviewTextInput);
            TextCompositionManager.RemovePreviewTextInputUpdateHandler(textBox, textBox_PreviewTextInputUpdate);
            TextCompositionManager.RemovePreviewTextInputStartHandler(textBox, textBox_PreviewTextInputStart);
        }


        /// <summary>
        /// 事件订阅
        /// </summary>
        /// <param name="textBox"></param>
        public static void AddEvent(TextBox textBox)
        {
            textBox.GotFocus += textBox_GotFocus;
            textBox.LostFocus += textBox_LostFocus;
            textBox.TextChanged += textBox_TextChanged;
            textBox.IsEnabledChanged += textBox_IsEnabledChanged;
            // Composition start and update mark an IME composition in progress; the final
            // PreviewTextInput clears it so TextChanged validates the committed text.
            TextCompositionManager.AddPreviewTextInputHandler(textBox, textBox_PreviewTextInput);

            TextCompositionManager.AddPreviewTextInputUpdateHandler(textBox, textBox_PreviewTextInputUpdate);

            TextCompositionManager.AddPreviewTextInputStartHandler(textBox, textBox_PreviewTextInputStart);
        }



        /// <summary>
        /// A null element is tolerated; otherwise status is reset to OK, the grid is hidden and the
        /// error text is reset to language string 60534.
        /// </summary>
        public static void CloseErrorGrid(ElementBase elementBase)
        {
            if (elementBase != null)
            {
                //2017/7/12 追加：解决报错提示的字体错误问题
                elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(elementBase.CgiReq, InputLimitT.OK);
                elementBase.ErrGrid.Visibility = Visibility.Collapsed;
                elementBase.ErrText.Text = CommonFunc.GetLanguageStr(60534);
            }
        }



        /// <summary>
        /// A re-enabled, submitted element gets a full check through InitInputLimit; a disabled or
        /// unsubmitted one has its error cleared.
        /// </summary>
        private static void textBox_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var textBox = sender as TextBox;
            // Password boxes keep their element on PasswordBoxCustom, so the sender is cast to
            // reach PassWordElement.
            ElementBase elementBase = textBox.TextBoxCustomType != TextBoxCustomType.PassWord
                ? textBox.TextBoxElement : (textBox as PasswordBoxCustom).PassWordElement;
            if (textBox.IsEnabled)
            {
                if (elementBase != null)
                {
                    if (elementBase.IsSubmit.IsTrue())
                        InitInputLimit(textBox);
                    else
                        CloseErrorGrid(elementBase);
                }
            }
            else
            {
                CloseErrorGrid(elementBase);
            }
        }

        /// <summary>
        /// Marks composition in progress so TextChanged skips intermediate IME text.
        /// </summary>
        private static void textBox_PreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            (sender as TextBox).ImeStatus = true;
        }

        private static void textBox_PreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            (sender as TextBox).ImeStatus = true;
        }

        /// <summary>
        /// Composition committed; the following TextChanged is validated normally.
        /// </summary>
        private static void textBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            (sender as TextBox).ImeStatus = false;
        }


        /// <summary>
        /// Validates the final text when focus leaves; does nothing when the global switch in
        /// InputLimitModelMgr is off.
        /// </summary>
        private static void textBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!InputLimitModelMgr.GlobleStatus)
            {
                return;
            }
            var textBox = sender as TextBox;
            ElementBase elementBase = textBox.TextBoxCustomType != TextBoxCustomType.PassWord
                ? textBox.TextBoxElement : (textBox as PasswordBoxCustom).PassWordElement;
            if (elementBase != null)
            {
                // Undoes the width caps applied in GotFocus so the box and its error text can
                // resize again.
                elementBase.ErrText.MaxWidth = int.MaxValue;
            }
            textBox.MaxWidth = int.MaxValue;
            // Password boxes and not-yet-loaded boxes stop after the width reset and are not
            // checked here.
            if (!textBox.IsTextBoxLoaded || textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                return;
            }
            var limitModel = GetMask(textBox);
            if (limitModel == null)
            {
                return;
            }
            if (elementBase == null)
            {
                return;
            }
            // Unsubmitted elements only have their error cleared.
            if (!elementBase.IsSubmit.IsTrue())
            {
                CloseErrorGrid(elementBase);
                return;
            }

            // Detached so that writing corrected text below does not re-enter textBox_TextChanged.
            textBox.TextChanged -= textBox_TextChanged;

            // text starts as the last accepted text and is passed by ref; the manager may replace
            // it with the value to restore or correct to.
            var text = textBox.PrevText;
            var selectionStart = textBox.SelectionStart;

            var prvStatus = elementBase.InputLimitStatus.HasValue
                ? elementBase.InputLimitStatus.Value.Value : InputLimitT.OK;
            var status = InputLimitModelMgr.Instance.LostFocusInputLimit(limitModel, textBox.Text, ref text,
                    textBox.TextBoxCustomType, CallCheckTypeT.LostFocus, prvStatus);

            // When the manager asks for a fix, the returned text is written back and the caret is
            // put back at its old index.
            if (InputLimitModelMgr.Instance.FixStatus)
            {
                textBox.Text = text;
                textBox.SelectionStart = selectionStart;
            }
            //2017/7/27  追加：失去焦点后 即使是错误的输入 也需要将当前输入的文本作为上一次的输入记录
            textBox.PrevText = textBox.Text;


            // Status is keyed by the model's CgiID, not the element's CgiReq.
            elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(limitModel.CgiID, status);
            if (InputLimitModelMgr.IsInputLimitNotOK(status))
            {
                // A failure status with no dictionary entry leaves the grid as it was.
                if (InputLimitDic != null && InputLimitDic.ContainsKey((int)status))
                {
                    ErrorMessageDisplay(status, elementBase, limitModel);
                }
            }
            else
            {
                elementBase.ErrGrid.Visibility = Visibility.Collapsed;
            }
            textBox.TextChanged += textBox_TextChanged;
        }

        /// <summary>
        /// Caps widths and records PrevText as the baseline that the next TextChanged compares
        /// against.
        /// </summary>
        private static void textBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            ElementBase elementBase = textBox.TextBoxCustomType != TextBoxCustomType.PassWord
                ? textBox.TextBoxElement : (textBox as PasswordBoxCustom).PassWordElement;

            // Deferred to Input priority so ActualWidth is read after pending layout work; the int
            // cast drops fractions, e.g. 120.6 becomes 120, so a long error message cannot stretch
            // the box.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                //防止出现小数点导致提示信息长度撑开
                textBox.MaxWidth = (int)textBox.ActualWidth;
                if (elementBase != null)
                {
                    elementBase.ErrText.MaxWidth = (int)textBox.ActualWidth;
                }
            }), System.Windows.Threading.DispatcherPriority.Input);

            // With the global switch off, PrevText is not recorded, though the width caps above
            // are still queued.
            if (!InputLimitModelMgr.GlobleStatus)
            {
                return;
            }

            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                // Password text is read from SecureText rather than Text.
                textBox.PrevText = (textBox as PasswordBoxCustom).SecureText.ConvertToString();
            }
            else
            {
                textBox.PrevText = textBox.Text;
            }
        }



        /// <summary>
        /// Validates each edit against PrevText and rolls back or corrects rejected input.
        /// </summary>
        public static void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!InputLimitModelMgr.GlobleStatus)
            {
                return;
            }

            var textBox = sender as TextBox;
            // Skipped while an IME composition is open; the committed text triggers a new check.
            if (textBox.ImeStatus)
            {
                return;
            }

            ElementBase elementBase = textBox.TextBoxCustomType != TextBoxCustomType.PassWord
                ? textBox.TextBoxElement : (textBox as PasswordBoxCustom).PassWordElement;

            // A missing or disabled element resets status to OK and closes the error;
            // CloseErrorGrid accepts null.
            if (elementBase == null || !elementBase.IsEnabled)
            {
                if (elementBase != null)
                {
                    elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(elementBase.CgiReq, InputLimitT.OK);
                }
                CloseErrorGrid(elementBase);
                return;
            }

            // An element that can be submitted but is not marked for submit is treated as valid
            // and not checked.
            if (!elementBase.IsSubmit.IsTrue() && elementBase.IsEnableSubmit)
            {
                elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(elementBase.CgiReq, InputLimitT.OK);
                CloseErrorGrid(elementBase);
                return;
            }

            string currentTarget;
            PasswordBoxCustom pwdControl = null;
            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                pwdControl = (PasswordBoxCustom)textBox;
                // Password boxes are only validated while IsEdit is set.
                if (!pwdControl.IsEdit)
                {
                    return;
                }
                currentTarget = pwdControl.SecureText.ConvertToString();
            }
            else
            {
                currentTarget = textBox.Text;
            }

            // Runs only when the text really differs from PrevText, so rewrites that restore the
            // same text are not re-checked.
            if (textBox.PrevText == null || !(currentTarget).Equals(textBox.PrevText))
            {
                var limitModel = GetMask(textBox);
                if (limitModel == null)
                {
                    return;
                }

                // All change hooks, including the password box's own, are detached while text may
                // be rewritten, and reattached at the end.
                textBox.TextChanged -= textBox_TextChanged;
                textBox.LostFocus -= textBox_LostFocus;
                if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
                {
                    pwdControl.RemoveTextChangedEvent();
                }

                var text = textBox.PrevText;
                var selectionStart = textBox.SelectionStart;

                var prvStatus = elementBase.InputLimitStatus.HasValue
                    ? elementBase.InputLimitStatus.Value.Value : InputLimitT.OK;
                var status = InputLimitModelMgr.Instance.InputLimit(limitModel, currentTarget, ref text,
                    textBox.TextBoxCustomType, CallCheckTypeT.InputtIng, prvStatus);



                // On failure or a requested fix the text from the manager replaces the input, and
                // the caret index is restored.
                if (InputLimitModelMgr.IsInputLimitNotOK(status) || InputLimitModelMgr.Instance.FixStatus)
                {
                    if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
                    {
                        pwdControl.UpdateSecureText(text);
                        textBox.SelectionStart = selectionStart;
                    }
                    else
                    {
                        // Boxes allowing non-ASCII (IME-enabled) are never rewritten here, only
                        // flagged.
                        if (!limitModel.WordsFlag.HasFlag(WordsFlagT.ValidExceptAscii))
                        {
                            textBox.Text = text;
                            textBox.SelectionStart = selectionStart;
                        }
                    }

                }

                // PrevText for a password always follows SecureText; for other boxes a TempOK text
                // is not accepted as the new baseline.
                if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
                {
                    textBox.PrevText = (textBox as PasswordBoxCustom).SecureText.ConvertToString();
                }
                else if (status != InputLimitT.TempOK)
                {
                    textBox.PrevText = textBox.Text;
                }

                //如果当前输入状态文本内容没有变化，则不重新构建状态模型和局部更新错误提示界面，根据具体实际情况，应该也不需要重新复写value属性
                elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(limitModel.CgiID, status);

                // Focus is read before the error UI changes and, if it was held, given back at
                // Render priority.
                var isFocuse = textBox.IsFocused;
                if (InputLimitModelMgr.IsInputLimitNotOK(status))
                {
                    ErrorMessageDisplay(status, elementBase, limitModel);
                }
                else
                {
                    // Passing input hides the error only when the manager sets UpdateErrorMsg.
                    if (InputLimitModelMgr.Instance.UpdateErrorMsg)
                    {
                        elementBase.ErrGrid.Visibility = Visibility.Collapsed;
                    }
                }
                if (isFocuse)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        textBox.Focus();
                    }), System.Windows.Threading.DispatcherPriority.Render);
                }

                if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
                {
                    pwdControl.AddTextChangedEvent();
                }
                textBox.LostFocus += textBox_LostFocus;
                textBox.TextChanged += textBox_TextChanged;
            }

        }


        /// <summary>
        /// Full check used at setup and on re-enable: runs with CallCheckTypeT.Init, an OK prior
        /// status and no comparison with PrevText.
        /// </summary>
        public static void InitInputLimit(TextBox textBox)
        {
            if (textBox == null)
            {
                return;
            }
            ElementBase elementBase = textBox.TextBoxCustomType != TextBoxCustomType.PassWord
                    ? textBox.TextBoxElement : (textBox as PasswordBoxCustom).PassWordElement;
            if (elementBase == null)
            {
                return;
            }

            // Disabled or unsubmitted elements are reset to OK with the error closed and are not
            // checked.
            if (!elementBase.IsEnabled || !elementBase.IsSubmit.IsTrue())
            {
                elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(elementBase.CgiReq, InputLimitT.OK);
                CloseErrorGrid(elementBase);
                return;
            }
            var limitModel = GetMask(textBox);
            if (limitModel == null)
            {
                return;
            }
            PasswordBoxCustom pwdControl = null;
            string currentTarget;
            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                pwdControl = (PasswordBoxCustom)textBox;
                currentTarget = pwdControl.SecureText.ConvertToString();
            }
            else
            {
                currentTarget = textBox.Text;
            }

            var text = textBox.PrevText;
            var selectionStart = textBox.SelectionStart;

            textBox.TextChanged -= textBox_TextChanged;
            textBox.LostFocus -= textBox_LostFocus;

            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                pwdControl.RemoveTextChangedEvent();
            }
            var status = InputLimitModelMgr.Instance.InputLimit(limitModel, currentTarget, ref text,
                textBox.TextBoxCustomType, CallCheckTypeT.Init, InputLimitT.OK);

            //设置界面与CGI初始化问题
            elementBase.InputLimitStatus = new KeyValuePair<CgiReqT, InputLimitT>(limitModel.CgiID, status);

            // PrevText is taken before the corrected text is written back below, so for a plain
            // box it holds the text as found.
            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                textBox.PrevText = (textBox as PasswordBoxCustom).SecureText.ConvertToString();
            }
            else if (status != InputLimitT.TempOK)
            {
                textBox.PrevText = textBox.Text;
            }

            if (InputLimitModelMgr.IsInputLimitNotOK(status) || InputLimitModelMgr.Instance.FixStatus)
            {
                if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
                {
                    pwdControl.UpdateSecureText(text);
                    textBox.SelectionStart = selectionStart;
                }
                else
                {
                    // Unlike textBox_TextChanged, the plain box is rewritten regardless of
                    // WordsFlag.
                    textBox.Text = text;
                    textBox.SelectionStart = selectionStart;
                }
            }
            if (InputLimitModelMgr.IsInputLimitNotOK(status))
            {
                if (InputLimitDic != null && InputLimitDic.ContainsKey((int)status))
                {
                    ErrorMessageDisplay(status, elementBase, limitModel);
                }
            }
            else
            {
                // A passing status hides the grid only when that status has an entry in
                // InputLimitDic.
                if (InputLimitDic != null && InputLimitDic.ContainsKey((int)status))
                {
                    elementBase.ErrGrid.Visibility = Visibility.Collapsed;
                }
            }


            // Hooks are reattached only after all rewrites, so this check raises no nested
            // validation.
            if (textBox.TextBoxCustomType == TextBoxCustomType.PassWord)
            {
                pwdControl.AddTextChangedEvent();
            }
            textBox.LostFocus += textBox_LostFocus;
            textBox.TextChanged += textBox_TextChanged;
        }
    }
}
