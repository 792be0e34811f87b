/*
 * Wraps a custom password box (txtPW) as a settings element, keeping its secure text in step with
 * a bindable SecureText property and handing the text back as a plain string for display and for
 * sending to the camera. In SPI mode (CgiReq other than NONE), Display fills the box from the
 * camera setting or, when that is empty, from a registered server default. The accept-empty,
 * minimum and maximum length properties are pushed into the input-limit model that Masking
 * attaches to the box. Clear and eye buttons reset the value or reveal it while the mouse is held
 * down.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.ComponentModel;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// PassWordElement.xaml の相互作用ロジック
    /// </summary>
    public partial class PassWordElement : ElementBase
    {
        #region Depency Property
        // check accept empty (true, false)
        public static readonly DependencyProperty InputPasswordAcceptEmptyCheckProperty =
            DependencyProperty.Register("InputPasswordAcceptEmptyCheck", typeof(bool), typeof(PassWordElement), new PropertyMetadata(true, new PropertyChangedCallback(InputPasswordAcceptEmptyCheckCallBack)));
        /// <summary>
        /// Defaults to true; a change is copied into the box's input-limit model only when Masking
        /// already has one attached to txtPW.
        /// </summary>
        public bool InputPasswordAcceptEmptyCheck
        {
            get { return (bool)GetValue(InputPasswordAcceptEmptyCheckProperty); }
            set { SetValue(InputPasswordAcceptEmptyCheckProperty, value); }
        }
        // set limit max char (int)
        public static readonly DependencyProperty InputPasswordMaxLengthProperty =
            DependencyProperty.Register("InputPasswordMaxLength", typeof(int), typeof(PassWordElement), new PropertyMetadata(0, new PropertyChangedCallback(InputPasswordMaxLengthCallBack)));
        /// <summary>
        /// Defaults to 0; a change updates both the limit model and the box's maximum length
        /// through Masking.
        /// </summary>
        public int InputPasswordMaxLength
        {
            get { return (int)GetValue(InputPasswordMaxLengthProperty); }
            set { SetValue(InputPasswordMaxLengthProperty, value); }
        }
        // set limit min char (int)
        public static readonly DependencyProperty InputPasswordMinLengthProperty =
            DependencyProperty.Register("InputPasswordMinLength", typeof(int), typeof(PassWordElement), new PropertyMetadata(0, new PropertyChangedCallback(InputPasswordMinLengthCallBack)));
        /// <summary>
        /// Defaults to 0; a change is written to the limit model and the limits are re-initialised,
        /// with no separate length update as the maximum has.
        /// </summary>
        public int InputPasswordMinLength
        {
            get { return (int)GetValue(InputPasswordMinLengthProperty); }
            set { SetValue(InputPasswordMinLengthProperty, value); }
        }
        /// <summary>
        /// Every change, including one made from inside this class, runs SetSecureText, which
        /// mirrors the value into the inner password box.
        /// </summary>
        public static readonly DependencyProperty SecureTextProperty = DependencyProperty.RegisterAttached("SecureText", typeof(SecureString), typeof(PassWordElement), new PropertyMetadata(new SecureString(), new PropertyChangedCallback(SetSecureText)));

        /// <summary>
        /// Changes are copied straight into the txtToolTip text block by SetTipText.
        /// </summary>
        public static readonly DependencyProperty TipTextProperty = DependencyProperty.Register("TipText", typeof(string), typeof(PassWordElement), new PropertyMetadata(string.Empty, new PropertyChangedCallback(SetTipText)));

        /// <summary>
        /// Registered without metadata, so it has no default value and no change callback.
        /// </summary>
        public static readonly DependencyProperty TextChangedCommandProperty = DependencyProperty.Register("TextChangedCommand", typeof(ICommand), typeof(PassWordElement));
        #endregion //End of Depency Property

        #region Constructor
        public PassWordElement()
        {
            // The error grid, error text and tip controls are handed to the base class fields so
            // that shared validation code can show and hide them.
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            // Removing the handler before adding it keeps txtPW_TextChanged attached exactly once.
            txtPW.PasswordTextChangedAction -= txtPW_TextChanged;
            txtPW.PasswordTextChangedAction += txtPW_TextChanged;

            // The box gets a back-reference to this element both as an attached property value and
            // as a plain property.
            txtPW.SetValue(Control.PasswordBoxCustom.PassWordElementProperty, this);
            txtPW.PassWordElement = this;

            // The error area starts hidden; its message is a language string looked up by id.
            errMsgGrid.SetValue(VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(System.Windows.Controls.TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }
        #endregion //End of Constructor

        /// <summary>
        /// Gets or sets the secure text.
        /// </summary>
        public SecureString SecureText
        {
            get { return (SecureString)GetValue(SecureTextProperty); }
            set { SetValue(SecureTextProperty, value); }
        }

        /// <summary>
        /// Sets the secure text.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void SetSecureText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PassWordElement)d;
            // A null or zero-length value clears the inner box with null instead of passing on an
            // empty SecureString.
            if (ctrl.SecureText !=null && ctrl.SecureText.Length > 0)
            {
                ctrl.txtPW.SecureText = ctrl.SecureText;
            }
            else
            {
                ctrl.txtPW.SecureText = null;
            }
        }

        /// <summary>
        /// On leaving the box its secure text is copied back into SecureText, which runs
        /// SetSecureText and writes the same instance back to the box.
        /// </summary>
        private void txtPW_LostFocus(object sender, RoutedEventArgs e)
        {
            var passwordBox = ((Control.PasswordBoxCustom)sender);
            SecureText = passwordBox.SecureText;
        }

        /// <summary>
        /// Gets or sets the tip text.
        /// </summary>
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        /// <summary>
        /// Sets the tip text.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PassWordElement)d;
            ctrl.txtToolTip.Text = ctrl.TipText;
        }

        /// <summary>
        /// Gets or sets the text changed command.
        /// </summary>
        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }

        #region Event
        /// <summary>
        /// Handles the Loaded event for PassWordElement.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void PassWordElement_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind ToolTip Font
            txtToolTip.FontFamily = this.FontFamily;

            // Reads the framework-wide default of the design-mode flag; in the designer the method
            // stops after copying the font, so the box flags below are never set there.
            var designer = DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject));
            if ((bool)designer.DefaultValue)
            {
                return;
            }

            try
            {
                // Marks the inner box as loaded; PassWordElement_UnLoaded sets it back to false.
                txtPW.IsTextBoxLoaded = true;
                // Are Copy/Cut/Paste are enabled in PasswordBoxCustom
                txtPW.EnableCopyPaste = false;
            }
            catch(Exception ex)
            {
                // Failures are logged and swallowed so that loading the element continues.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Display process
        /// </summary>
        /// <param name="isLanguage">update language</param>
        /// <param name="isChecked">update checked state</param>
        /// <param name="isContent">update content</param>
        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            // SPI mode rebuilds hint, value and tip on every call whatever the flags; normal mode
            // acts only on isLanguage and ignores isChecked and isContent.
            if (CgiReq != CgiReqT.NONE) // SPI mode
            {
                PassWordElementDisplayProcess();
            }
            else // Normal mode
            {
                if (isLanguage)
                {
                    txtPW.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, CommonFunc.GetLanguageStr(HintLanguageId));
                }
            }
        }

        /// <summary>
        /// Masking Display Process (String/StringGroup) Element
        /// </summary>
        private void PassWordElementDisplayProcess()
        {
            try
            {
                var hint = GetDisplayLanguageStr();
                txtPW.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, hint);

                // The camera value is kept as a string in ValueByCamera, which the empty check
                // below uses to pick between the camera value and a server default.
                ValueByCamera = GetCameraSettingValue(CgiReq).ToString();
                if (ValueByCamera == null || ValueByCamera.ToString().Equals(string.Empty))
                {
                    // An empty camera value falls back to the SPI server default only when one is
                    // registered for this CgiReq.
                    if (InputLimitModelMgr.SpiServerDefaultValue.ContainsKey(CgiReq))
                    {
                        // Masking events and the box's text-changed handler are detached while the
                        // default is written, so the assignment is not handled as user input. They
                        // are re-attached only after the secure text and PrevText match the new
                        // text.
                        Masking.RemoveEvent(txtPW);
                        txtPW.RemoveTextChangedEvent();
                        txtPW.Text = InputLimitModelMgr.SpiServerDefaultValue[CgiReq];
                        ValueByCamera = txtPW.Text;
                        txtPW.UpdateSecureText(txtPW.Text);
                        txtPW.PrevText = txtPW.Text;
                        txtPW.AddTextChangedEvent();
                        Masking.AddEvent(txtPW);

                        // Correction is allowed and any shown error is closed, since the default
                        // value counts as valid.
                        txtPW.AllowCorrection = true;
                        Masking.CloseErrorGrid(this);
                    }
                    else
                    {
                        // With no registered default, the empty camera value is written to the box
                        // as is.
                        txtPW.Text = ValueByCamera.ToString();
                    }
                }
                else
                {
                    txtPW.Text = ValueByCamera.ToString();
                }

                // The tip text comes from the parameter model and passes through SetTipText into
                // the tooltip.
                TipText = GetHintLanguageStr(CgiParamModel);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// Get display Value (String)
        /// </summary>
        /// <returns>String</returns>
        public override object GetDispValue()
        {
            // Returns the inner box's secure text converted to a plain string, not the SecureText
            // property.
            return txtPW.SecureText.ConvertToString();
        }

        /// <summary>
        /// Convert Screen String to CgiSend String
        /// </summary>
        /// <param name="isReset">isReset is True -> Get default value</param>
        /// <returns>CgiSend String (String)</returns>
        public override string GetStringToCameraValue(bool isReset)
        {

            // isReset has no effect; the result is the same string that GetDispValue returns.
            return txtPW.SecureText.ConvertToString();
        }

        /// <summary>
        /// Get Focus element (TextBox)
        /// </summary>
        /// <returns>TextBox</returns>
        public override FrameworkElement GetFocusElement()
        {
            // The inner password box is the control that receives focus for this element.
            return txtPW;
        }

        public override void ChangePassWordLength()
        {
            // Only for the Inpassword request and when the camera version check passes, the
            // parameter model's length is raised to 128.
            if(CgiReq == CgiReqT.Inpassword && CameraParamDatas.IsMoreThanVersionForSmtpPassWord())
            {
                CgiParamModel.ChangeLengthForSmtpPassword(128);
            }
        }

        private void btnClear_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting null runs SetSecureText, which clears the inner box as well.
            SecureText = null;
        }

        private void btnEye_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing the eye button shows the password in clear text; releasing it masks the
            // password again.
            txtPW.IsMasked = false;
        }

        private void btnEye_MouseUp(object sender, MouseButtonEventArgs e)
        {
            txtPW.IsMasked = true;
        }

        private void txtPW_TextChanged()
        {
            // An empty box maps to null, so SecureText is never left holding an empty SecureString
            // after an edit.
            if (string.IsNullOrEmpty(txtPW.Text))
            {
                SecureText = null;
            }
            else
            {
                SecureText = txtPW.SecureText;
            }
        }

        private void PassWordElement_UnLoaded(object sender, RoutedEventArgs e)
        {
            // Matches the IsTextBoxLoaded flag set in PassWordElement_Loaded.
            txtPW.IsTextBoxLoaded = false;
        }

        /// <summary>
        /// CtrlIsSubmitEnabled process
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">args</param>
        public override void CtrlIsSubmitEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the Password and Repassword requests take part; submit controls are enabled
            // when this element is visible and the parent passes the submit check.
            if (CgiReq == CgiReqT.Password ||
                CgiReq == CgiReqT.Repassword )
            {
                VisualHelper.SetSubmitControls<ElementBase>(this, IsVisiblility() && VisualHelper.IsParentSubmit(this, true));
            }
        }
        /// <summary>
        /// Applies the accept-empty setting to the input limit.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void InputPasswordAcceptEmptyCheckCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PassWordElement)d;
            // All three limit callbacks do nothing when no mask is attached yet; the value then
            // remains only in the dependency property.
            InputLimitModel inputLimit = Masking.GetMask(ctrl.txtPW);
            if (inputLimit != null)
            {
                inputLimit.AcceptEmpty = (bool)e.NewValue;
                // Re-initialising the input limit applies the new accept-empty setting to the box.
                Masking.InitInputLimit(ctrl.txtPW);
            }
        }

        /// <summary>
        /// Applies the maximum length to the input limit.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void InputPasswordMaxLengthCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PassWordElement)d;
            InputLimitModel inputLimit = Masking.GetMask(ctrl.txtPW);
            if (inputLimit != null)
            {
                inputLimit.MaxLength = (int)e.NewValue;
                // The box's maximum length is updated from the model before the limits are
                // re-initialised, so initialisation works with the new maximum.
                Masking.UpdateMaxLength(ctrl.txtPW, inputLimit);
                Masking.InitInputLimit(ctrl.txtPW);
            }
        }

        /// <summary>
        /// Applies the minimum length to the input limit.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The event arguments.</param>
        private static void InputPasswordMinLengthCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (PassWordElement)d;
            InputLimitModel inputLimit = Masking.GetMask(ctrl.txtPW);
            if (inputLimit != null)
            {
                // The new minimum takes effect through InitInputLimit; the box itself gets no
                // separate length update.
                inputLimit.MinLength = (int)e.NewValue;
                Masking.InitInputLimit(ctrl.txtPW);
            }
        }
    }
}
