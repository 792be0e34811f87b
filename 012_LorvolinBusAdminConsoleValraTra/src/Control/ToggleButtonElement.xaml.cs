using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Element for an on/off camera setting shown as a toggle button. The shown state is true/false;
    /// CommonResource.GetEnumCgiCommandByCgiReq turns it into the camera's token.
    /// </summary>
    public partial class ToggleButtonElement : ElementBase
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButtonElement),
                new PropertyMetadata(SetIsChecked));
        public bool? IsChecked
        {
            get => (bool?)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }
        private static void SetIsChecked(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (ToggleButtonElement)d;
            instance.toggleButton.SetValue(ToggleButton.IsCheckedProperty, instance.IsChecked);
        }

        /// <summary>
        /// run with this element after a click
        /// </summary>
        public static readonly DependencyProperty CheckedCommandProperty =
            DependencyProperty.Register("CheckedCommand", typeof(ICommand), typeof(ToggleButtonElement),
                new PropertyMetadata(null));
        public ICommand CheckedCommand
        {
            get => (ICommand)GetValue(CheckedCommandProperty);
            set => SetValue(CheckedCommandProperty, value);
        }

        public ToggleButtonElement()
        {
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            TipVisibility = Visibility.Collapsed;
            errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }

        private void ElementBase_Loaded(object sender, RoutedEventArgs e)
        {
            toggleButton.IsEnabled = IsEnabled;
            txtToolTip.FontFamily = FontFamily;
        }

        private void ElementBase_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            toggleButton.IsEnabled = IsEnabled;
        }

        private void toggleButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsChecked = toggleButton.IsChecked;
                CheckedCommand?.Execute(this);
                if (RealTimeCommand != null)
                {
                    RealTimeExecute();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            if (CgiReq != Enums.CgiReqT.NONE)
            {
                try
                {
                    txtToolTip.Text = GetHintLanguageStr(CgiParamModel);
                    ValueByCamera = GetCameraSettingValue(CgiReq);
                    // the camera's token back to its key (0 = off, 1 = on), as CheckBoxElement sends it
                    string value = Convert.ToString(ValueByCamera);
                    int key;
                    if (!int.TryParse(value, out key))
                    {
                        key = CommonResource.GetEnumAttributesByCgiReq(CgiReq).FirstOrDefault(kv => kv.Value.Value == value).Key;
                    }
                    IsChecked = key != 0;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }
            if (isLanguage)
            {
                toggleButton.SetValue(ContentControl.ContentProperty, GetDisplayLanguageStr(null));
            }
        }

        public override object GetDispValue()
        {
            return toggleButton.IsChecked == true;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            string[] command = CommonResource.GetEnumCgiCommandByCgiReq(CgiReq, typeof(ToggleButtonElement), GetDispValue().ToString());
            return string.IsNullOrEmpty(command[1]) ? command[0] : command[1];
        }
    }
}
