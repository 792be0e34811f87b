/*
 * A WPF input element, derived from ElementBase, that shows and edits one camera setting as text.
 * Display reads the current value from CgiParamMgr, or through a unit-aware lookup for AI VMD
 * object size requests, and shows it with a localized hint and tooltip. For object size requests,
 * TextChanged and LostFocus share prevText: TextChanged rolls back input that is not an integer or
 * is too long, and LostFocus clamps the value into Minimum..Maximum. GetDispValue and
 * GetStringToCameraValue convert the box text back for output, and pass it through unchanged for
 * every other request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Interaction logic for TextBoxAIElement.xaml
    /// </summary>
    public partial class TextBoxAIElement : ElementBase
    {
        #region BingDing

        /// <summary>
        /// Error text for this element, default empty; no change callback is registered.
        /// </summary>
        public static readonly DependencyProperty TextErrorProperty =
            DependencyProperty.Register("TextError", typeof(string),
            typeof(TextBoxAIElement), new PropertyMetadata(string.Empty, null));

        public string TextError
        {
            get { return (string)GetValue(TextErrorProperty); }
            set { SetValue(TextErrorProperty, value); }
        }

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string),
            typeof(TextBoxAIElement), new PropertyMetadata(null));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Upper bound, default 24576, used in two ways: its digit count (5 by default) caps typed
        /// length in TextChanged, and its value caps the number in LostFocus.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(int),
            typeof(TextBoxAIElement), new PropertyMetadata(24576));

        public int Maximum
        {
            get { return (int)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }


        /// <summary>
        /// Lower bound, default 64; LostFocus raises smaller numbers to it, and an empty box or the
        /// clear button fills it in.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(int),
            typeof(TextBoxAIElement), new PropertyMetadata(64));

        public int Minimum
        {
            get { return (int)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText", typeof(string),
            typeof(TextBoxAIElement), new PropertyMetadata(string.Empty, SetTipText));

        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        /// <summary>
        /// Copies each new TipText into the tooltip block so the tooltip follows the bound
        /// property.
        /// </summary>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as TextBoxAIElement;
            element.txtToolTip.Text = element.TipText;
        }

        /// <summary>
        /// Last text accepted for object size requests; both handlers roll back to it when input is
        /// rejected.
        /// </summary>
        private string prevText = "";
        private void txtBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CgiParamMgr.IsAIVMDObjectSizeCgi(CgiReq))
            {
                if (!string.IsNullOrEmpty(txtBox.Text))
                {
                    int roundResult;
                    // Length limit comes from Maximum's digits, e.g. 24576 gives 5, so "123456" is
                    // rejected even though it parses.
                    int maxLength = Maximum.ToString().Length;
                    if (int.TryParse(txtBox.Text, out roundResult))
                    {
                        if (txtBox.Text.Length > maxLength)
                        {
                            // Rejected input is replaced by the last accepted text, and the caret
                            // moves to the end. Setting txtBox.Text here raises TextChanged again
                            // for the restored text.
                            txtBox.Text = prevText;
                            txtBox.SelectionStart = txtBox.Text.Length;
                        }
                    }
                    else
                    {
                        txtBox.Text = prevText;
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }
                    prevText = txtBox.Text;
                }
                else
                {
                    // When the box is emptied, the fallback for a later rollback becomes Maximum
                    // rather than the text that was just deleted.
                    prevText = Maximum.ToString();
                }
            }
        }

        /// <summary>
        /// Applies range limits only when focus leaves, so partial values below Minimum can be
        /// typed. Example with defaults: "30000" becomes "24576" and "10" becomes "64".
        /// </summary>
        private void txtBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (CgiParamMgr.IsAIVMDObjectSizeCgi(CgiReq))
            {
                if (!string.IsNullOrEmpty(txtBox.Text))
                {
                    int roundResult;
                    if (int.TryParse(txtBox.Text, out roundResult))
                    {
                        if (roundResult > Maximum)
                        {
                            roundResult = Maximum;
                            txtBox.Text = roundResult.ToString();
                            txtBox.SelectionStart = txtBox.Text.Length;
                        }
                        else if (roundResult < Minimum)
                        {
                            roundResult = Minimum;
                            txtBox.Text = roundResult.ToString();
                            txtBox.SelectionStart = txtBox.Text.Length;
                        }
                    }
                    else
                    {
                        txtBox.Text = prevText;
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }

                }
                else
                {
                    // An empty box is filled with Minimum, and prevText follows the result of
                    // every branch.
                    txtBox.Text = Minimum.ToString();
                }
                prevText = txtBox.Text;
            }
        }

        public static readonly DependencyProperty TextIsEnableProperty =
               DependencyProperty.Register("TextIsEnable", typeof(bool),
               typeof(TextBoxAIElement), new PropertyMetadata(true, SetTextIsEnable));

        public bool TextIsEnable
        {
            get { return (bool)GetValue(TextIsEnableProperty); }
            set { SetValue(TextIsEnableProperty, value); }
        }

        /// <summary>
        /// Writes IsEnabled on the inner box only when it differs from the requested value.
        /// </summary>
        private static void SetTextIsEnable(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as TextBoxAIElement;
            if (element.txtBox.IsEnabled != element.TextIsEnable)
            {
                element.txtBox.IsEnabled = element.TextIsEnable;
            }
        }

        /// <summary>
        /// Builds a binding on bindPath with the given mode and trigger (OneWay and Default if
        /// omitted) and attaches it to prop on ctrl.
        /// </summary>
        public static void SetBindControl(FrameworkElement ctrl, DependencyProperty prop, string bindPath, BindingMode mode = BindingMode.OneWay, UpdateSourceTrigger updatTrigger = UpdateSourceTrigger.Default)
        {
            Binding bind = new Binding(bindPath);
            bind.Mode = mode;
            bind.UpdateSourceTrigger = updatTrigger;
            ctrl.SetBinding(prop, bind);
        }
        #endregion BingDing

        public TextBoxAIElement()
        {
            InitializeComponent();
            // The error grid starts collapsed, and its message is the localized string for
            // TERM.INPUT_VALIDATE_ERROR_MSG.
            ErrGrid = errMsgGrid;
            TipMsg = tipMsg;

            errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr((int)TERM.INPUT_VALIDATE_ERROR_MSG));
        }

        private void TextBoxAIElement_Loaded(object sender, RoutedEventArgs e)
        {
            txtToolTip.FontFamily = this.FontFamily;
            // Seeds prevText with the text present at load, so the first rejected edit has
            // something to roll back to.
            prevText = txtBox.Text;
        }

        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            try
            {
                // Elements with no request bound do nothing.
                if (CgiReq == CgiReqT.NONE)
                {
                    return;
                }

                TipText = GetHintLanguageStr(CgiParamModel);
                // Text is emptied before the lookup, so if a later step throws, the catch leaves
                // it empty and does not show a stale value.
                Text = string.Empty;

                string hintContent = DisplayTextBox();

                txtBox.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, hintContent);

                // The camera value is kept in ValueByCamera and also shown through Text.
                ValueByCamera = GetCameraSettingValue(CgiReq).ToString();
                Text = ValueByCamera.ToString();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        private string DisplayTextBox()
        {
            return GetDisplayLanguageStr(null);
        }

        public override object GetDispValue()
        {
            if (CgiParamMgr.IsAIVMDObjectSizeCgi(CgiReq))
            {
                if (!string.IsNullOrEmpty(txtBox.Text))
                {
                    // Above 79 the text is returned as typed; 39 and 79 map to fixed strings. Any
                    // other value is multiplied by 2.54 and rounded away from zero, e.g. 50 gives
                    // 127 and 20 gives 50.8, returned as "51".
                    int objectSize = txtBox.Text.ToTypeDef<int>(0);
                    if (objectSize > 79) return txtBox.Text;
                    // This branch returns a string like every other branch.
                    if (objectSize == 39) return "100";
                    if (objectSize == 79) return "200";
                    return Convert.ToString(Math.Round(objectSize.ToDoubleValue() * 2.54, 0, MidpointRounding.AwayFromZero));
                }
                else
                {
                    return txtBox.Text;
                }
            }
            else
            {
                return txtBox.Text;
            }
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            if (CgiParamMgr.IsAIVMDObjectSizeCgi(CgiReq))
            {
                if (!string.IsNullOrEmpty(txtBox.Text))
                {
                    // Same mapping as GetDispValue, except that the scaled result is formatted
                    // through ToStrForCamera for this request.
                    int objectSize = txtBox.Text.ToTypeDef<int>(0);
                    if (objectSize > 79) return txtBox.Text;
                    if (objectSize == 39) return "100";
                    if (objectSize == 79) return "200";
                    return Math.Round(objectSize.ToDoubleValue() * 2.54, 0, MidpointRounding.AwayFromZero).ToStrForCamera(CgiReq);
                }
                else
                {
                    return txtBox.Text;
                }
            }
            else
            {
                return txtBox.Text;
            }
        }

        /// <summary>
        /// テキストボックスにFocusさせる
        /// </summary>
        public override FrameworkElement GetFocusElement()
        {
            return txtBox;
        }

        /// <summary>
        /// Lookup errors are logged and swallowed, so callers get null instead of an exception.
        /// </summary>
        public override object GetCameraSettingValue(CgiReqT cgiReq)
        {
            object cameraSetValue = null;
            try
            {
                if (CgiParamMgr.IsAIVMDObjectSizeCgi(cgiReq))
                {
                    cameraSetValue = GetIvmd3dObjectSizeValue(cgiReq);
                }
                else
                {
                    cameraSetValue = CgiParamMgr.GetObjectValue(cgiReq, PositionT.Position_0);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return cameraSetValue;
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clears the bound Text first, then puts Minimum into the box itself.
            Text = string.Empty;
            txtBox.Text = Minimum.ToString();
        }

        #region DataConvert

        /// <summary>
        /// Picks either the ivmd3d_ or the AI_VMDDetail_ group of requests for the two object sizes
        /// and the unit flag, depending on which group objectSize belongs to.
        /// </summary>
        private object GetIvmd3dObjectSizeValue(CgiReqT objectSize)
        {
            CgiReqT use_inch_as_unitReq = CgiReqT.NONE;
            CgiReqT ivmd3dObject1Req = CgiReqT.NONE;
            CgiReqT ivmd3dObject2Req = CgiReqT.NONE;
            // Index 0 selects the object1 size from the pair that DepthMarkerCmInch returns, and
            // any other request selects index 1.
            int objectSizeIndex = CgiParamMgr.IsAIVMDobject1Size(objectSize) ? 0 : 1;
            if (CgiParamMgr.IsIvmd3dObject(objectSize))
            {
                ivmd3dObject1Req = CgiReqT.ivmd3d_object1_size;
                ivmd3dObject2Req = CgiReqT.ivmd3d_object2_size;
                use_inch_as_unitReq = CgiReqT.use_inch_as_unit;
            }
            else
            {
                ivmd3dObject1Req = CgiReqT.AI_VMDDetail_ivmd3d_object1_size;
                ivmd3dObject2Req = CgiReqT.AI_VMDDetail_ivmd3d_object2_size;
                use_inch_as_unitReq = CgiReqT.AI_VMDDetail_use_inch_as_unit;
            }
            string use_inch_as_unit = CgiParamMgr.GetStrValue(use_inch_as_unitReq, true);
            // The unit flag counts as set only when its string is non-empty and not "0".
            return CommonFunc.DepthMarkerCmInch(use_inch_as_unit.IsNotNullOrEmpty() && !use_inch_as_unit.Equals("0"),
                    null, null, ivmd3dObject1Req, ivmd3dObject2Req, Position)[objectSizeIndex];
        }
        #endregion
    }
}
