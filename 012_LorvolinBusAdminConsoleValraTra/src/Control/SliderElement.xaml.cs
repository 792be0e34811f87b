using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Element for a numeric camera setting shown as a slider (range: the setting's Min..Max).
    /// </summary>
    public partial class SliderElement : ElementBase
    {
        public static readonly DependencyProperty SliderValueProperty =
            DependencyProperty.Register("SliderValue", typeof(int), typeof(SliderElement),
                new PropertyMetadata(0, SetSliderValue));
        public int SliderValue
        {
            get => (int)GetValue(SliderValueProperty);
            set => SetValue(SliderValueProperty, value);
        }
        private static void SetSliderValue(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (SliderElement)d;
            instance.slider.Value = instance.SliderValue;
            instance.txtValue.Text = instance.SliderValue.ToString();
        }

        public SliderElement()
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
            slider.IsEnabled = IsEnabled;
            txtToolTip.FontFamily = FontFamily;
        }

        private void ElementBase_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            slider.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// A move of the slider by the user is the new value; with a RealTimeCommand it is sent at once.
        /// </summary>
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                int value = (int)Math.Round(slider.Value);
                if (value == SliderValue)
                {
                    return;
                }
                SliderValue = value;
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
                    var model = CgiParamModel;
                    if (model?.Min != null) slider.Minimum = model.Min.Value;
                    if (model?.Max != null) slider.Maximum = model.Max.Value;
                    TipText(GetHintLanguageStr(model));
                    ValueByCamera = GetCameraSettingValue(CgiReq);
                    if (int.TryParse(Convert.ToString(ValueByCamera), out int value))
                    {
                        SliderValue = value;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }
        }

        private void TipText(string text)
        {
            txtToolTip.Text = text;
        }

        public override object GetDispValue()
        {
            return SliderValue;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            return SliderValue.ToString();
        }
    }
}
