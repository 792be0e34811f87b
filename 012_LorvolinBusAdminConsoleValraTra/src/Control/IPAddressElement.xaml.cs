using System.Windows;
using System.Windows.Controls;

using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// IPAddressElement.xaml 的交互逻辑
    /// </summary>
    public partial class IPAddressElement : ElementBase
    {
        public static readonly DependencyProperty IpAddr_StringProperty =
            DependencyProperty.Register("IpAddr_String", typeof(string), typeof(IPAddressElement),
                new FrameworkPropertyMetadata(string.Empty, SetIpAddr_String));

        public string IpAddr_String
        {
            get { return (string)GetValue(IpAddr_StringProperty); }
            set { SetValue(IpAddr_StringProperty, value); }
        }

        /// <summary>
        /// Null or empty clears the box. Otherwise the box is written only when it differs, so a
        /// value that just came from typing, through txtBox_TextChanged, is not written back over
        /// it.
        /// </summary>
        private static void SetIpAddr_String(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (IPAddressElement)d;
            if (string.IsNullOrEmpty(control.IpAddr_String))
            {
                control.txtIP.Text = string.Empty;
            }
            else
            {
                if (control.IpAddr_String.Equals(control.txtIP.Text) == false)
                {
                    control.txtIP.Text = control.IpAddr_String;
                }
            }
        }

        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText", typeof(string), typeof(IPAddressElement),
                new PropertyMetadata(string.Empty, SetTipText));

        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (IPAddressElement)d;
            control.txtToolTip.Text = control.TipText;
        }
        public static readonly DependencyProperty TextChangedCommandProperty =
            DependencyProperty.Register("TextChangedCommand", typeof(ICommand), typeof(IPAddressElement),
                new PropertyMetadata(null));

        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }

        /// <summary>
        /// The property is set first, so by the time TextChangedCommand runs, IpAddr_String already
        /// holds the edited text, which is also the command parameter.
        /// </summary>
        private void txtBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBoxCustom textbox = (TextBoxCustom)sender;
            IpAddr_String = textbox.Text;
            if (TextChangedCommand != null)
            {
                TextChangedCommand.Execute(textbox.Text);
            }
        }

        /// <summary>
        /// Commits the box text on focus loss, then calls RealTimeExecute(false). Any exception is
        /// logged and swallowed.
        /// </summary>
        private void txtIP_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBoxCustom boxCustom = (TextBoxCustom)sender;
                IpAddr_String = boxCustom.Text;
                if (RealTimeCommand != null)
                {
                    RealTimeExecute(false);
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public IPAddressElement()
        {
            InitializeComponent();

            //错误信息先用thumbnail控件中已预先定义的三个系统控件
            ErrGrid = errMsgGrid;
            ErrText = txtError;

            TipMsg = tipMsg;
            // The error area starts hidden, with its text loaded from the language strings up
            // front so it is ready whenever shown.
            this.errMsgGrid.Visibility = Visibility.Collapsed;
            this.txtError.Text = CommonFunc.GetLanguageStr(60534);
            SetInputErrorText();
        }

        private void IPAddressElement_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtToolTip.FontFamily = this.FontFamily;
        }

        /// <summary>
        /// A set CgiReq takes over completely and the flags are not consulted. Without one,
        /// isLanguage wins over isContent: with both true only the title is refreshed.
        /// </summary>
        public override void Display(bool isLanguage, bool isChecked, bool isContent)
        {
            if (CgiReq != CgiReqT.NONE)
            {
                IpAddressElementDisplayProcess();
                return;
            }

            //language
            if (isLanguage)
            {
                txtTitle.Text = GetLanguageStr(HintLanguageId);
            }
            else if (isContent)
            {
                txtIP.Text = IpAddr_String;
            }
        }

        /// <summary>
        /// Order matters: the camera value is stored in ValueByCamera and then pushed into
        /// IpAddr_String, whose callback fills txtIP. Setting TipText then fills the tooltip
        /// through its own callback. An exception at any step is logged and leaves the earlier
        /// steps applied.
        /// </summary>
        private void IpAddressElementDisplayProcess()
        {
            try
            {
                string disPlayControlStr = GetDisplayLanguageStr(null);
                this.txtTitle.Text = disPlayControlStr;
                this.ValueByCamera = this.GetCameraSettingValue(CgiReq).ToString();
                this.IpAddr_String = ValueByCamera.ToString();
                this.TipText = GetHintLanguageStr(CgiParamModel);
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        public override System.Object GetDispValue()
        {
            if ((!txtIP.Text.Equals("0.0.0.0")) && (!txtIP.Text.Equals("...")))
            {
                return txtIP.Text;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Uses the same placeholder rule as GetDispValue, so what is shown and what is sent to the
        /// camera agree; isReset does not change the result.
        /// </summary>
        public override string GetStringToCameraValue(bool isReset)
        {
            if ((!txtIP.Text.Equals("0.0.0.0")) && (!txtIP.Text.Equals("...")))
            {
                return txtIP.Text;
            }
            else
            {
                return string.Empty;
            }
        }
        #region Control Method

        /// <summary>
        /// IpAddressTextBox
        /// </summary>
        /// <returns></returns>
        public override FrameworkElement GetFocusElement()
        {
            return this.txtIP;
        }
        /// <summary>
        /// SetInputErrorText
        /// </summary>
        public void SetInputErrorText()
        {
            switch (CgiReq)
            {
                case CgiReqT.Notice1_addr:
                case CgiReqT.Notice3_addr:
                case CgiReqT.Notice5_addr:
                case CgiReqT.Notice7_addr:

                    break;
            }
        }

        #endregion
    }
}
