/*
 * A WPF user control that pairs a toggle button with a title text block and a tooltip text. A
 * click on the inner toggle copies its checked state into IsChecked and then into DisplayFlag. The
 * DisplayFlag change callback writes CheckedText or UnCheckedText into the title. Changes to
 * TipText are pushed into the tooltip text block by their own callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Interaction logic for ToggleButtonWithTextElement.xaml
    /// </summary>
    public partial class ToggleButtonWithTextElement : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Nullable to match ToggleButton.IsChecked. It has no change callback, so setting
        /// IsChecked alone leaves the title text unchanged.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
      DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButtonWithTextElement), new PropertyMetadata(false));
        public static readonly DependencyProperty TxtTitleProperty =
            DependencyProperty.Register("TxtTitle", typeof(string), typeof(ToggleButtonWithTextElement), new PropertyMetadata(string.Empty));
        /// <summary>
        /// Registered as "CheckedText", the name XAML and bindings use. Neither text property has a
        /// callback, so changing one shows only after DisplayFlag next changes.
        /// </summary>
        public static readonly DependencyProperty CheckedTexttProperty =
            DependencyProperty.Register("CheckedText", typeof(string), typeof(ToggleButtonWithTextElement), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty UnCheckedTexttProperty =
            DependencyProperty.Register("UnCheckedText", typeof(string), typeof(ToggleButtonWithTextElement), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty TipTextProperty =
                DependencyProperty.Register("TipText", typeof(string), typeof(ToggleButtonWithTextElement), new PropertyMetadata(string.Empty, SetTipText));
        /// <summary>
        /// WPF runs DisplayData only when the value actually changes, so the default false never
        /// fills the title until the flag is first toggled.
        /// </summary>
        public static readonly DependencyProperty DisplayFlagProperty =
                DependencyProperty.Register("DisplayFlag", typeof(bool), typeof(ToggleButtonWithTextElement), new PropertyMetadata(false, DisplayData));

        public ToggleButtonWithTextElement()
        {
            InitializeComponent();
        }
        private void ToggleButtonWithTextElement_Loaded(object sender, RoutedEventArgs e)
        {
            // Copies the font once at load time, so a later FontFamily change on the control does
            // not reach the tooltip.
            txtToolTip.FontFamily = this.FontFamily;
        }

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public string TxtTitle
        {
            get { return (string)GetValue(TxtTitleProperty); }
            set { SetValue(TxtTitleProperty, value); }
        }
        public string CheckedText
        {
            get { return (string)GetValue(CheckedTexttProperty); }
            set { SetValue(CheckedTexttProperty, value); }
        }
        public string UnCheckedText
        {
            get { return (string)GetValue(UnCheckedTexttProperty); }
            set { SetValue(UnCheckedTexttProperty, value); }
        }
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }
        /// <summary>
        /// Runs on every TipText change, including a change back to empty, and mirrors the value
        /// into the tooltip text block.
        /// </summary>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var iTem = (ToggleButtonWithTextElement)d;
            iTem.txtToolTip.Text = iTem.TipText;
        }
        public bool DisplayFlag
        {
            get
            {
                return (bool)GetValue(DisplayFlagProperty);
            }
            set
            {
                SetValue(DisplayFlagProperty, value);
            }
        }
        /// <summary>
        /// Each state falls back to the other state's text when its own is empty. For example, with
        /// DisplayFlag true, CheckedText "" and UnCheckedText "Off", the title shows "Off".
        /// </summary>
        private static void DisplayData(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var iTem = (ToggleButtonWithTextElement)d;
            if (iTem.DisplayFlag.Equals(true))
            {
                iTem.toggleButtonTitle.Text = string.IsNullOrEmpty(iTem.CheckedText) ? iTem.UnCheckedText : iTem.CheckedText;
            }
            else
            {
                iTem.toggleButtonTitle.Text = string.IsNullOrEmpty(iTem.UnCheckedText) ? iTem.CheckedText : iTem.UnCheckedText;
            }
        }
        /// <summary>
        /// IsChecked is set before DisplayFlag because the flag is read from it. If the toggle
        /// reports null, .Value throws, the catch logs it, and DisplayFlag keeps its old value.
        /// </summary>
        private void toggleBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ToggleButton item = (ToggleButton)sender;
                this.IsChecked = item.IsChecked;
                this.DisplayFlag = this.IsChecked.Value;
            }
            catch (Exception ex)
            {
                // Logs with an empty message and does not rethrow.
                LogHelper.WriteLog(ex, "");
            }
        }
    }
}
