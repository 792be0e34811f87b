/*
 * A text-box element that shows a camera setting as an integer, rejects non-numeric or over-long
 * input while typing, and clamps the value into Minimum..Maximum when focus leaves. Display fills
 * the box from GetCameraSettingValue for the element's CgiReq, and GetDispValue and
 * GetStringToCameraValue read the box text back. The prevText field is shared by the Loaded,
 * TextChanged and LostFocus handlers as the last accepted text, which is restored when an edit is
 * rejected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Interaction logic for KbpsTextBoxElement.xaml
    /// </summary>
    public partial class KbpsTextBoxElement : ElementBase
    {
        public static readonly DependencyProperty TextProperty
            = DependencyProperty.Register("Text", typeof(string), typeof(KbpsTextBoxElement));
        /// <summary>
        /// The callback runs only when the value actually changes, so toggling it either way resets
        /// both limits to their defaults, while setting the same value twice resets them once.
        /// </summary>
        public static readonly DependencyProperty ClearMaxMinValueProperty
           = DependencyProperty.Register("ClearMaxMinValue", typeof(bool), typeof(KbpsTextBoxElement), new PropertyMetadata(false, ClearMaxMinValueCallBack));
        public static readonly DependencyProperty MaximumProperty
           = DependencyProperty.Register("Maximum", typeof(int), typeof(KbpsTextBoxElement), new PropertyMetadata(CommonResource.BandWind_24576));
        public static readonly DependencyProperty MinimumProperty
            = DependencyProperty.Register("Minimum", typeof(int), typeof(KbpsTextBoxElement), new PropertyMetadata(CommonResource.BandWind_64));
        /// <summary>
        /// Last accepted text, which is written back into the box whenever an edit fails
        /// validation.
        /// </summary>
        private string prevText = "";
        public KbpsTextBoxElement()
        {
            InitializeComponent();

            // Hands the error grid and error text block to ElementBase; no tip message is used.
            this.ErrGrid = this.errMsgGrid;
            this.ErrText = this.txtError;
            this.TipMsg = null;

            // The error area starts hidden.
            this.errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            this.txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }
        private void KbpsTextBoxElement_Loaded(object sender, RoutedEventArgs e)
        {
            this.prevText = this.txtBox.Text;
        }
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }
        public bool ClearMaxMinValue
        {
            get { return (bool)this.GetValue(ClearMaxMinValueProperty); }
            set { this.SetValue(ClearMaxMinValueProperty, value); }
        }
        private static void ClearMaxMinValueCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as KbpsTextBoxElement).Minimum = CommonResource.BandWind_64;
            (d as KbpsTextBoxElement).Maximum = CommonResource.BandWind_24576;
        }
        public int Maximum
        {
            get { return (int)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }
        public int Minimum
        {
            get { return (int)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }

        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            try
            {
                // NONE means no camera setting is bound, so the box keeps its current text.
                if (CgiReq == CgiReqT.NONE)
                {
                    return;
                }
                ValueByCamera = GetCameraSettingValue(CgiReq).ToString();
                this.txtBox.Text = ValueByCamera.ToString();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        private string DisplayTextBox()
        {
            return GetDisplayLanguageStr();
        }

        public override object GetDispValue()
        {
            return this.txtBox.Text;
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            // The literal "reset" is sent in place of the typed value when a reset is requested.
            return isReset ? "reset" : this.txtBox.Text.ToString();
        }

        private void txtBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtBox.Text))
            {
                // TryParse fails on letters and on values outside the int range, so either case
                // reverts to prevText.
                if (Int32.TryParse(txtBox.Text, out int number))
                {
                    // The length check limits digits only, not the value. For example, with
                    // Maximum 1000, maxLength is 4, so "12345" reverts while "9999" is kept until
                    // LostFocus clamps it.
                    int maxLength = Maximum.ToString().Length;
                    if (txtBox.Text.Length > maxLength)
                    {
                        // Setting Text raises TextChanged again. That nested call sees valid text
                        // and leaves it unchanged.
                        txtBox.Text = prevText;
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }
                }
                else
                {
                    txtBox.Text = prevText;
                    txtBox.SelectionStart = txtBox.Text.Length;
                }
            }
            // Empty text is also accepted here, so the user can clear the box while typing.
            prevText = txtBox.Text;
        }

        public override bool IsKpbsElement()
        {
            return true;
        }

        private void txtBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtBox.Text))
            {
                if (Int32.TryParse(txtBox.Text, out int number))
                {
                    // Out-of-range values are corrected only on focus loss. For example, with
                    // Maximum 1000, "1500" becomes "1000".
                    if (number > Maximum)
                    {
                        number = Maximum;

                        txtBox.Text = number.ToString();
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }
                    else if (number < Minimum)
                    {
                        number = Minimum;
                        txtBox.Text = number.ToString();
                        txtBox.SelectionStart = txtBox.Text.Length;
                    }
                }
                else
                {
                    // Unparsable text falls back to the last accepted value.
                    txtBox.Text = prevText;
                    txtBox.SelectionStart = txtBox.Text.Length;
                }
            }
            else
            {
                // Leaving the box empty fills in Minimum, so the value read back is never blank
                // after focus leaves.
                txtBox.Text = Minimum.ToString();
                txtBox.SelectionStart = txtBox.Text.Length;
            }
            prevText = txtBox.Text;
        }
    }
}
